namespace ReportManager.Report
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Strongly typed wrapper over the report layout rptExpenseLabo.rpt, named by the resource names below.
    /// </summary>
    public class rptExpenseLabo : ReportClass
    {
        public rptExpenseLabo()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptExpenseLabo.rpt";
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
                return @"ReportManager.Report.rptExpenseLabo.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
