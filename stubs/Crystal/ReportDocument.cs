// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine), written from the module's calls.
// No .rpt layout is loaded: a report only keeps the DataSet it is given, and the viewer stand-in shows it.
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly ReportDefinition reportDefinition = new ReportDefinition();

        // The DataSet handed to SetDataSource; the viewer reads it when it draws the report.
        public DataSet DataSource { get; private set; }

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        // Keeps the DataSet itself (not a copy), so rows refilled later show on RefreshReport.
        public virtual void SetDataSource(object dataSet)
        {
            DataSource = (DataSet)dataSet;
        }
    }

    // Base of the module's strongly typed report classes.
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        public virtual string FullResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        internal ReportDefinition()
        {
        }

        public Sections Sections
        {
            get { return sections; }
        }
    }

    public class Sections
    {
        // Sections come from a layout; none is loaded, so the list stays empty and the indexer
        // throws ArgumentOutOfRangeException.
        private readonly System.Collections.Generic.List<Section> items = new System.Collections.Generic.List<Section>();

        internal Sections()
        {
        }

        public Section this[int index]
        {
            get { return items[index]; }
        }
    }

    public class Section
    {
        internal Section()
        {
        }
    }
}
