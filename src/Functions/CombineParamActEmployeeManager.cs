/*
 * Defines the report function with ID RP_07, giving it a fixed description and name, and when
 * started it opens ActEmployeeReportForm through Module.Show.
 */
using BaseImplementModule.Commons.Functions;
using BaseImplementModule.Commons.Forms;
using ReportManager.Functions.Forms.ActEmployeeListReport;

namespace ReportManager.Functions
{
    internal class CombineParamActEmployeeManager : AbsFunction
    {
        public override string Description
        {
            get { return "Báo cáo tổng hợp thủ thuật theo nhân viên"; }
        }

        public override string FunctionID
        {
            get { return "RP_07"; }
        }

        public override string FunctionName
        {
            get { return "Báo cáo tổng hợp thủ thuật theo nhân viên"; }
        }

        public override void start()
        {
            // Passes the form's type rather than an instance, so creating and showing the form is
            // left to Module.Show.
            Module.Show(typeof(ActEmployeeReportForm));
        }
    }
}
