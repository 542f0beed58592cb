namespace ReportManager.Functions.Forms.ActEmployeeListReport
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Strongly typed wrapper over the report layout Act_EmployeeReport.rpt, named by the resource names below.
    /// </summary>
    public class Act_EmployeeReport : ReportClass
    {
        public Act_EmployeeReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Act_EmployeeReport.rpt";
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
                return @"ReportManager.Functions.Forms.ActEmployeeListReport.Act_EmployeeReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
