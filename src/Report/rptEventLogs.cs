namespace ReportManager.Report
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Strongly typed wrapper over the report layout rptEventLogs.rpt, named by the resource names below.
    /// </summary>
    public class rptEventLogs : ReportClass
    {
        public rptEventLogs()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptEventLogs.rpt";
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
                return @"ReportManager.Report.rptEventLogs.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
