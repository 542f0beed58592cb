/*
 * Registers the income and expense summary as module function RP_05, giving the same text for its
 * description and name; start shows frmSummarizeSpendForm through the module the host assigned.
 */
namespace ReportManager.Functions
{
    using BaseImplementModule.Commons.Functions;
    using ReportManager.Functions.Forms;

    internal class SummarizeSpendManager : AbsFunction
    {
        public override string Description
        {
            get
            {
                return "Tổng hợp thu chi";
            }
        }

        public override string FunctionID
        {
            get
            {
                return "RP_05";
            }
        }

        public override string FunctionName
        {
            get
            {
                return "Tổng hợp thu chi";
            }
        }

        public override void start()
        {
            base.Module.Show(typeof(frmSummarizeSpendForm));
        }
    }
}
