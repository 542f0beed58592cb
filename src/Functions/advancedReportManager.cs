namespace ReportManager.Functions {
    using System.Windows.Forms;
    using BaseImplementModule.Commons.Functions;
    using ReportManager.Functions.Forms;

    /// <summary>
    /// Menu function whose start method opens the advanced report form through its module;
    /// Description and FunctionName return the same text.
    /// </summary>
    internal class advancedReportManager : AbsFunction {
        public override string Description {
            get {
                return "Báo cáo nâng cao";
            }
        }

        public override string FunctionID {
            get {
                return "MD_08_02";
            }
        }

        public override string FunctionName {
            get {
                return "Báo cáo nâng cao";
            }
        }

        public override void start() {
            // Only the form's type is passed, not an instance, so creating and showing the form is
            // left to the module's Show method.
            base.Module.Show(typeof(advancedReportForm));
        }

        public override Shortcut ShortCutKey {
            get {
                // Shortcut.None binds no keyboard shortcut to this function.
                return Shortcut.None;
            }
        }
    }
}
