/*
 * Registers the patient procedure summary report as function RP_06 with its display texts, and
 * opens PatientReportForm through the owning module when the function is started.
 */
using BaseImplementModule.Commons.Functions;
using System.Reflection;
using ReportManager.Report;
using ReportManager.DataSet;
using System.Windows.Forms;
using ReportManager.Functions.Forms;

namespace ReportManager.Functions
{
    class CombineParamActPatientManager : AbsFunction
    {
        public override string Description
        {
            get { return "Báo cáo tổng hợp thủ thuật của bệnh nhân"; }
        }

        public override string FunctionID
        {
            get { return "RP_06"; }
        }

        public override string FunctionName
        {
            get { return "Báo cáo tổng hợp thủ thuật của bệnh nhân"; }
        }

        /// <summary>
        /// Passes the form type, not an instance, to the module's Show method.
        /// </summary>
        public override void start()
        {
            this.Module.Show(typeof(PatientReportForm));
        }
    }
}
