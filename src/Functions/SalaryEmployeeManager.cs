/*
 * Registers the employee salary report as module function RP_04; when the host activates it, start
 * opens the SalaryPrint window through Module, so Module must be set before start runs.
 */
namespace ReportManager.Functions
{
    using BaseImplementModule.Commons.Functions;
    using ReportManager.Functions.Forms.SalaryEmployee;

    internal class SalaryEmployeeManager : AbsFunction
    {
        public override string Description
        {
            get
            {
                return "Bảng lương nhân viên";
            }
        }

        public override string FunctionID
        {
            get
            {
                return "RP_04";
            }
        }

        public override string FunctionName
        {
            get
            {
                return "Bảng lương nhân viên";
            }
        }

        public override void start()
        {
            base.Module.Show(typeof(SalaryPrint));
        }
    }
}
