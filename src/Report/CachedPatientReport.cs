namespace ReportManager.Report
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;

    // This is the CachedReport class for the PatientReport report. The report
    // cached using this class will have the knowledge about how to create an instance 
    // of the base ReportClass for the PatientReport.
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")] 
    public class CachedPatientReport : Component, ICachedReport
    {
        public CachedPatientReport()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // Setter ignores assignments, so the report stays cacheable whatever the viewer
            // assigns.
            set 
            {
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // False means each cached report keeps its own database logon instead of sharing
                // one.
                return false;
            }
            set
            {
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // The timeout is fixed to the library default; assignments are ignored.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }

        public virtual ReportDocument CreateReport()
        {
            PatientReport report = new PatientReport();

            // Passing the component's site lets the new report resolve designer services the same
            // way this component does.
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // A null key leaves the cache to build its default key from the request.
            string key = null;
            return key;
        }
    }
}
