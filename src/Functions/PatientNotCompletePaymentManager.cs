/*
 * Defines the module function with ID RP_03, the same ID the patient debt link on the report menu
 * passes to the module. Its name and description are the same fixed text, and start asks the
 * module to show PatientotCompletedPayment_Form.
 */
namespace ReportManager.Functions
{
    using BaseImplementModule.Commons.Functions;
    using ReportManager.Functions.Forms;

    internal class PatientNotCompletePaymentManager : AbsFunction
    {
        public override string Description
        {
            get
            {
                return "Báo cáo tổng hợp công nợ của bệnh nhân";
            }
        }

        public override string FunctionID
        {
            get
            {
                return "RP_03";
            }
        }

        public override string FunctionName
        {
            get
            {
                return "Báo cáo tổng hợp công nợ của bệnh nhân";
            }
        }

        public override void start()
        {
            base.Module.Show(typeof(PatientotCompletedPayment_Form));
        }
    }
}
