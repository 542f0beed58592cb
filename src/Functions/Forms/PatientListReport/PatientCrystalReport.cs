namespace ReportManager.Functions.Forms.PatientListReport
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Strongly typed wrapper over the report layout PatientCrystalReport.rpt, named by the resource names below.
    /// </summary>
    public class PatientCrystalReport : ReportClass
    {
        public PatientCrystalReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "PatientCrystalReport.rpt";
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
                return @"ReportManager.Functions.Forms.PatientListReport.PatientCrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
