// Stand-in for Crystal Reports (CrystalDecisions.Windows.Forms.CrystalReportViewer), written from the module's calls.
// The .rpt layouts are not rebuilt: the viewer shows every non-empty table of its report's DataSet in a
// read-only grid (one tab per table, the grid named after the table), and PrintReport writes those tables
// as plain text to standard output.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly ToolStripButton printButton = new ToolStripButton("In");
        private readonly TabControl tabs = new TabControl();
        private object reportSource;
        private bool showPrintButton = true;

        public CrystalReportViewer()
        {
            printButton.Click += delegate { PrintReport(); };
            toolStrip.Items.Add(printButton);
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
            Controls.Add(toolStrip);
        }

        // Designer settings of the real viewer; the stand-in only keeps them.
        public int ActiveViewIndex { get; set; }

        public bool DisplayGroupTree { get; set; }

        public string SelectionFormula { get; set; }

        public string ViewTimeSelectionFormula { get; set; }

        public bool ShowCloseButton { get; set; }

        public bool ShowGotoPageButton { get; set; }

        public bool ShowGroupTreeButton { get; set; }

        public bool ShowRefreshButton { get; set; }

        public bool ShowTextSearchButton { get; set; }

        // Nothing exports in the stand-in; the flag is only kept.
        public bool ShowExportButton { get; set; } = true;

        public bool ShowPrintButton
        {
            get { return showPrintButton; }
            set
            {
                showPrintButton = value;
                toolStrip.Visible = value;
            }
        }

        // The report to show, a ReportDocument; anything else shows nothing.
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ShowReport();
            }
        }

        // Reads the report's DataSet again and redraws the grids.
        public void RefreshReport()
        {
            ShowReport();
        }

        // Stands in for the printer: writes the report's tables to standard output.
        public void PrintReport()
        {
            if (reportSource == null)
            {
                return;
            }
            Console.Out.WriteLine(reportSource.GetType().Name);
            foreach (DataTable table in ShownTables())
            {
                Console.Out.WriteLine("[" + table.TableName + "]");
                List<string> names = new List<string>();
                foreach (DataColumn column in table.Columns)
                {
                    names.Add(column.ColumnName);
                }
                Console.Out.WriteLine(string.Join("\t", names));
                foreach (DataRow row in table.Rows)
                {
                    Console.Out.WriteLine(string.Join("\t", Cells(row)));
                }
            }
            Console.Out.WriteLine();
            Console.Out.Flush();
        }

        private void ShowReport()
        {
            while (tabs.TabPages.Count > 0)
            {
                tabs.TabPages[0].Dispose();
            }

            // The tab with the most rows is selected, so the rows the report computed show first.
            TabPage largest = null;
            int largestCount = 0;
            foreach (DataTable table in ShownTables())
            {
                TabPage page = new TabPage(table.TableName);
                page.Controls.Add(NewGrid(table));
                tabs.TabPages.Add(page);
                if (table.Rows.Count > largestCount)
                {
                    largest = page;
                    largestCount = table.Rows.Count;
                }
            }
            if (largest != null)
            {
                tabs.SelectedTab = largest;
            }
        }

        private static DataGridView NewGrid(DataTable table)
        {
            DataGridView grid = new DataGridView();
            grid.Name = table.TableName;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            foreach (DataColumn column in table.Columns)
            {
                grid.Columns.Add(column.ColumnName, column.ColumnName);
            }
            foreach (DataRow row in table.Rows)
            {
                grid.Rows.Add(Cells(row));
            }
            return grid;
        }

        private IEnumerable<DataTable> ShownTables()
        {
            ReportDocument report = reportSource as ReportDocument;
            if (report == null || report.DataSource == null)
            {
                yield break;
            }
            foreach (DataTable table in report.DataSource.Tables)
            {
                if (table.Rows.Count > 0)
                {
                    yield return table;
                }
            }
        }

        // The text of each cell; pictures (byte arrays) are given by their size.
        private static string[] Cells(DataRow row)
        {
            string[] cells = new string[row.Table.Columns.Count];
            for (int i = 0; i < cells.Length; i++)
            {
                object value = row[i];
                byte[] bytes = value as byte[];
                cells[i] = bytes != null ? "(" + bytes.Length + " bytes)" : Convert.ToString(value);
            }
            return cells;
        }
    }
}
