/*
 * Registers the staff list report as a module function. It gives its ID and texts and, on start,
 * has the owning module show EmployeePrint by type.
 */
namespace ReportManager.Functions
{
    using BaseImplementModule.Commons.Functions;
    using ReportManager.Functions.Forms.EmployeeListReport;

    internal class EmployeeListManager : AbsFunction
    {
        public override string Description
        {
            get
            {
                // Description and FunctionName return the same text.
                return "Danh sách nhân viên";
            }
        }

        public override string FunctionID
        {
            get
            {
                return "RP_01";
            }
        }

        public override string FunctionName
        {
            get
            {
                return "Danh sách nhân viên";
            }
        }

        public override void start()
        {
            base.Module.Show(typeof(EmployeePrint));
        }
    }
}
