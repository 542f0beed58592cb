/*
 * Lists the advanced reports and opens the chosen one: LoadData fills the list view with one item
 * whose tag is a report code, and Enter or a double-click calls selectReportType, which compares
 * the selected item's tag with that code and shows the matching screen through Module.
 */
using System;
using System.Windows.Forms;
using BaseImplementModule.Commons.Forms;

namespace ReportManager.Functions.Forms
{
    /// <summary>
    /// The advanced counterpart of ReportManager_Form: lists the advanced reports.
    /// </summary>
    public partial class advancedReportForm : BaseForm
    {
        public advancedReportForm()
        {
            InitializeComponent();

            this.FunctionID = "MD_08_02";
        }

        public override void LoadData()
        {
            listView_ReportList.Items.Clear();
            // The Tag holds the report code that selectReportType checks.
            ListViewItem item = new ListViewItem("EventLogs");
            item.Tag = "RP_10";
            listView_ReportList.Items.Add(item);
        }

        public void selectReportType()
        {
            // With nothing selected the method returns at once, and a tag other than RP_10 also
            // does nothing.
            if (listView_ReportList.SelectedItems.Count <= 0) return;
            if ((string)listView_ReportList.SelectedItems[0].Tag == "RP_10")
            {
                Module.Show(typeof(frmEventLogs));
            }
        }

        private void listView_ReportList_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) selectReportType();
        }

        private void listView_ReportList_DoubleClick(object sender, EventArgs e)
        {
            selectReportType();
        }
    }
}
