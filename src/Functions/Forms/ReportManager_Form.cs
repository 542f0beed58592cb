/*
 * Presents a tiled list of report entries and opens the report screen the user picks. LoadData
 * replaces whatever the designer placed in the list with nine entries, each using one code as both
 * its image key and its Tag. selectReportType reads the Tag of the first selected entry and opens
 * the matching screen. Double-clicking the list or releasing Enter on it both lead to
 * selectReportType, so the Tag strings in LoadData and the case labels there must stay in step.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Entities;
using SupportLibrary.Forms;
using AppcationExceptions;
using Translator;
using SupportLibrary;
using BaseImplementModule.Commons;
using BaseImplementModule.Commons.Forms;
using SupportLibrary.Reports;
using ReportManager.Functions.Forms.PatientListReport;
using ReportManager.Functions.Forms.EmployeeListReport;
using ReportManager.Functions.Forms.SalaryEmployee;
using ReportManager.Functions.Forms.ActEmployeeListReport;
using ReportManager.Functions.Forms.Reports;

namespace ReportManager.Functions.Forms
{
    public partial class ReportManager_Form : BaseForm
    {
        public ReportManager_Form()
        {
            InitializeComponent();    
             
            this.FunctionID = "MD_08_01";
        }

        public override void LoadData()
        {
            // Clearing first drops the seven items built in InitializeComponent, whose texts and
            // image indexes differ from these, and keeps repeated calls from stacking duplicate
            // entries.
            listView_ReportList.Items.Clear();
            // The second argument is an image key looked up in imageList_LargeIcon by the names
            // given through SetKeyName, so "RP_01" draws the image at index 2 there; the Tag
            // repeats the code for the switch in selectReportType.
            ListViewItem item = new ListViewItem("Danh sách nhân viên", "RP_01");
            item.Tag = "RP_01";
            listView_ReportList.Items.Add(item);

            item = new ListViewItem("Danh sách bệnh nhân", "RP_02");
            item.Tag = "RP_02";
            listView_ReportList.Items.Add(item);

            item = new ListViewItem("Tổng hợp công nợ theo bệnh nhân", "RP_03");
            item.Tag = "RP_03";
            listView_ReportList.Items.Add(item);

            item = new ListViewItem("Bảng lương nhân viên", "RP_04");
            item.Tag = "RP_04";
            listView_ReportList.Items.Add(item);

            item = new ListViewItem("Tổng hợp thu chi", "RP_05");
            item.Tag = "RP_05";
            listView_ReportList.Items.Add(item);

            item = new ListViewItem("Tổng hợp thủ thuật của bệnh nhân", "RP_06");
            item.Tag = "RP_06";
            listView_ReportList.Items.Add(item);

            item = new ListViewItem("Tổng hợp thủ thuật theo nhân viên", "RP_07");
            item.Tag = "RP_07";
            listView_ReportList.Items.Add(item);

            item = new ListViewItem("Báo cáo lịch hẹn", "RP_08");
            item.Tag = "RP_08";
            listView_ReportList.Items.Add(item);

            item = new ListViewItem("Báo cáo chi vật liệu", "RP_09");
            item.Tag = "RP_09";
            listView_ReportList.Items.Add(item);            

        }

        public void selectReportType()
        {
            // With nothing selected there is nothing to open; with several selected, only the
            // first one is used.
            if (listView_ReportList.SelectedItems.Count <= 0) return;
            switch ((string)listView_ReportList.SelectedItems[0].Tag)
            {
                case "RP_01":
                    // Of all the cases, only this one checks IsReadOnly before opening its report.
                    if (IsReadOnly)
                    {
                        ExMessageBox.Show("Bạn không có quyền xem báo cáo");                        
                        return;
                    }
                    Module.Show(typeof(EmployeePrint));
                    break;
                case "RP_02":
                    Module.Show(typeof(PatientPrint));
                    break;
                case "RP_03":
                    Module.Show(typeof(PatientotCompletedPayment_Form));
                    break;
                case "RP_04":
                    Module.Show(typeof(SalaryPrint));
                    break;
                case "RP_05":
                    Module.Show(typeof(frmSummarizeSpendForm));
                    break;
                case "RP_06":
                    Module.Show(typeof(PatientReportForm));
                    break;
                case "RP_07":
                    Module.Show(typeof(ActEmployeeReportForm));
                    break;
                case "RP_08":
                    // The last two reports are built here and shown as modal dialogs, then
                    // disposed once closed, while the others are handed to Module.Show by their
                    // type.
                    AppointmentReportForm ARFrom = new AppointmentReportForm();
                    ARFrom.ShowDialog();
                    ARFrom.Dispose();
                    break;
                case "RP_09":
                    frmExpenseLaboReport frmErp = new frmExpenseLaboReport();
                    frmErp.ShowDialog();
                    frmErp.Dispose();
                    break;
                // A Tag that matches no case opens nothing.
                default:
                    break;
            }
        }
        private void listView_ReportList_KeyUp(object sender, KeyEventArgs e)
        {
            // This handler runs on KeyUp, so the report opens when Enter is released rather than
            // when it is pressed.
            if (e.KeyCode == Keys.Enter) selectReportType();
        }

        private void listView_ReportList_DoubleClick(object sender, EventArgs e)
        {
            selectReportType();
        }


        private void listView_ReportList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
