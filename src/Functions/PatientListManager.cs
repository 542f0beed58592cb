/*
 * Registers the patient list report as module function RP_02; starting it has the module show the
 * PatientPrint form.
 */
namespace ReportManager.Functions
{
    class PatientListManager : BaseImplementModule.Commons.Functions.AbsFunction
    {
        public override string Description
        {
            get { return "Báo cáo danh sách bệnh nhân"; }
        }

        public override string FunctionID
        {
            get { return "RP_02"; }
        }

        public override string FunctionName
        {
            get { return "Báo cáo danh sách bệnh nhân"; }
        }

        public override void start()
        {
            base.Module.Show(typeof(Forms.PatientListReport.PatientPrint));
        }
    }
}
