namespace ReportManager.Report
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Strongly typed wrapper over the report layout rptSummarizeSpend.rpt, named by the resource names below.
    /// </summary>
    public class rptSummarizeSpend : ReportClass
    {
        public rptSummarizeSpend()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptSummarizeSpend.rpt";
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
                return @"ReportManager.Report.rptSummarizeSpend.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
