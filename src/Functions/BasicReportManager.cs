/*
 * Registers the basic report as a module function. It supplies its ID and display texts and, when
 * started, asks the owning module to show ReportManager_Form by type.
 */
namespace ReportManager.Functions
{
    using BaseImplementModule.Commons.Functions;
    using ReportManager.Functions.Forms;

    internal class BasicReportManager : AbsFunction
    {
        public override string Description
        {
            get
            {
                return "Báo cáo cơ bản";
            }
        }

        public override string FunctionID
        {
            get
            {
                // This ID has the MD_08_01 form, while the other report functions in this module
                // use RP_ numbers.
                return "MD_08_01";
            }
        }

        public override string FunctionName
        {
            get
            {
                return "Báo cáo cơ bản";
            }
        }

        public override void start()
        {
            base.Module.Show(typeof(ReportManager_Form));
        }
    }
}
