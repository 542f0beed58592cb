/*
 * Registers the event log report as a module function. It gives its ID and texts and, on start,
 * has the owning module show frmEventLogs by type.
 */
namespace ReportManager.Functions
{
    using BaseImplementModule.Commons.Functions;
    using ReportManager.Functions.Forms;

    internal class EventLogsManager : AbsFunction
    {
        public override string Description
        {
            get
            {
                // Both texts are the English word EventLogs, unlike the Vietnamese titles of the
                // other report functions.
                return "EventLogs";
            }
        }

        public override string FunctionID
        {
            get
            {
                return "RP_10";
            }
        }

        public override string FunctionName
        {
            get
            {
                return "EventLogs";
            }
        }

        public override void start()
        {
            base.Module.Show(typeof(frmEventLogs));
        }
    }
}
