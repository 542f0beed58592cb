/*
 * Registers the appointment report as a module function. It supplies an ID and display texts and,
 * when started, asks the owning module to show AppointmentReportForm.
 */
namespace ReportManager.Functions
{
    using BaseImplementModule.Commons.Functions;
    using ReportManager.Functions.Forms.Reports;

    internal class AppointmentReportManager : AbsFunction
    {
        public override string Description
        {
            get
            {
                return "Báo cáo lịch hẹn";
            }
        }

        public override string FunctionID
        {
            get
            {
                return "RP_08";
            }
        }

        public override string FunctionName
        {
            get
            {
                return "Báo cáo lịch hẹn";
            }
        }

        public override void start()
        {
            // Module is inherited from AbsFunction. The form is passed by its type, not as an
            // instance.
            base.Module.Show(typeof(AppointmentReportForm));
        }
    }
}
