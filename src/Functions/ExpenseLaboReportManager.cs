/*
 * Registers the lab material expense report as a module function. It gives its ID and texts and,
 * on start, has the owning module show frmExpenseLaboReport by type.
 */
namespace ReportManager.Functions
{
    using BaseImplementModule.Commons.Functions;
    using ReportManager.Functions.Forms;

    internal class ExpenseLaboReportManager : AbsFunction
    {
        public override string Description
        {
            get
            {
                return "Báo cáo chi vật liệu";
            }
        }

        public override string FunctionID
        {
            get
            {
                return "RP_09";
            }
        }

        public override string FunctionName
        {
            get
            {
                return "Báo cáo chi vật liệu";
            }
        }

        public override void start()
        {
            // The form type is handed to the inherited Module; no form instance is created in this
            // class.
            base.Module.Show(typeof(frmExpenseLaboReport));
        }
    }
}
