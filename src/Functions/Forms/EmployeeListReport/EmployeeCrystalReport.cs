namespace ReportManager.Functions.Forms.EmployeeListReport
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Strongly typed wrapper over the report layout EmployeeCrystalReport.rpt, named by the resource names below.
    /// </summary>
    public class EmployeeCrystalReport : ReportClass
    {
        public EmployeeCrystalReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "EmployeeCrystalReport.rpt";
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
                return @"ReportManager.Functions.Forms.EmployeeListReport.EmployeeCrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
