namespace ReportManager.Report
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Strongly typed wrapper over the report layout PatientNotPaymentCompleted.rpt, named by the resource names below.
    /// </summary>
    public class PatientNotPaymentCompleted : ReportClass
    {
        public PatientNotPaymentCompleted()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "PatientNotPaymentCompleted.rpt";
            }
            set
            {
                // do nothing
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                return @"ReportManager.Report.PatientNotPaymentCompleted.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
