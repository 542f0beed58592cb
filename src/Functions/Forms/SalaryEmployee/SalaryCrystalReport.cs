namespace ReportManager.Functions.Forms.SalaryEmployee
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Strongly typed wrapper over the report layout SalaryCrystalReport.rpt, named by the resource names below.
    /// </summary>
    public class SalaryCrystalReport : ReportClass
    {
        public SalaryCrystalReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "SalaryCrystalReport.rpt";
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
                return @"ReportManager.Functions.Forms.SalaryEmployee.SalaryCrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
