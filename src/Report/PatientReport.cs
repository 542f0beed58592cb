/*
 * Defines a report type over the Crystal Reports ReportClass whose resource names are fixed
 * strings for PatientReport.rpt, and exposes the first five sections of its ReportDefinition as
 * typed properties.
 */
namespace ReportManager.Report
{
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    public class PatientReport : ReportClass
    {
        public PatientReport()
        {
        }

        /// <summary>
        /// Returns the same file name on every read and ignores assignments, so the name cannot be
        /// changed at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "PatientReport.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Always returns true and drops any assigned value.
        /// </summary>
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

        /// <summary>
        /// The namespace-qualified form of the ResourceName value; the setter likewise ignores
        /// input.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return @"ReportManager.Report.PatientReport.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// SectionN reads Sections[N-1], so Section1 is index 0; the attributes hide these from the
        /// property grid and from designer serialization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Section5 reads index 4, the last one exposed here; any later sections are reached
        /// through ReportDefinition.Sections directly.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
    }
}
