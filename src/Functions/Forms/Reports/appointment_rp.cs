namespace ReportManager.Functions.Forms.Reports
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Strongly typed wrapper over the report layout appointment_rp.rpt, named by the resource names below.
    /// </summary>
    public class appointment_rp : ReportClass
    {
        public appointment_rp()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "appointment_rp.rpt";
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
                return @"ReportManager.Functions.Forms.Reports.appointment_rp.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
