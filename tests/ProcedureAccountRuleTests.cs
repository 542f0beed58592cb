// Rules of the receipts/expenses, procedure, appointment, lab expense and event log reports (RP_05..RP_10),
// run through the forms as the user runs them.
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ExControls;
using GenericCommandLink;
using ReportManager.Functions.Forms;
using ReportManager.Functions.Forms.ActEmployeeListReport;
using ReportManager.Functions.Forms.Reports;
using Xunit;

namespace ReportManager.Tests
{
    /// <summary>
    /// Each test opens a report by its function id, sets the form's filters as a user would, and
    /// reads the DataTables the form gave the Crystal viewer. Harness sets the en-US culture, so
    /// amounts compare as text with comma thousands, for example "1,800,000". Expected rows come
    /// from test-data.xml, and the closing Assert.Empty(h.Messages) checks that no message box was
    /// raised.
    /// </summary>
    public class ProcedureAccountRuleTests
    {
        [Fact]
        public void SummarizeSpend_Receipts_ExamFeesThenOtherReceiptsNumberedWithRunningTotal()
        {
            Harness.Run(h =>
            {
                frmSummarizeSpendForm form = h.Open<frmSummarizeSpendForm>("RP_05");
                Harness.Dates(form, "dtFromDate", "dtToDate", D(6, 1), D(6, 30));
                // "Thu" with June dates lists two exam-fee receipts and then one other receipt.
                // Each RunningTotal adds the row's Amount to the one above: 800,000, then 800,000
                // + 1,000,000 = 1,800,000, then + 200,000 = 2,000,000.
                h.Choose(form, "cboLoaiThuChi", "Thu");
                h.Click(form, "btSearch");
                Assert.Equal(new[] { "1", "2", "3" }, Col(form, "tbSummarizeSpend", "STT"));
                Assert.Equal(new[] { "800,000", "1,000,000", "200,000" }, Col(form, "tbSummarizeSpend", "Amount"));
                Assert.Equal(new[] { "800,000", "1,800,000", "2,000,000" }, Col(form, "tbSummarizeSpend", "RunningTotal"));
                Assert.Equal(new[] { "Thu tiền khám bệnh", "Thu tiền khám bệnh", "Thu các khoản khác" },
                    Col(form, "tbSummarizeSpend", "Category"));
                Assert.Equal(new[] { "Trần Thị Hồng", "Nguyễn Văn Toàn", "Đỗ Văn Quản" }, Col(form, "tbSummarizeSpend", "Counterpart"));
                Assert.Equal(new[] { "Thu tiền trám", "Thu tiền khám", "Chị Hoa" }, Col(form, "tbSummarizeSpend", "Description"));
                Assert.All(Col(form, "tbSummarizeSpend", "Title"), t => Assert.Equal("BÁO CÁO TỔNG HỢP CÁC KHOẢN THU", t));
                // FromDate repeats on every row, in the form dd-MM-yyyy.
                Assert.All(Col(form, "tbSummarizeSpend", "FromDate"), t => Assert.Equal("01-06-2025", t));

                // Picking a category keeps the June dates and the type. Numbering restarts at 1,
                // the running total stops at 1,800,000, the title becomes the category's name in
                // capitals, and Caption2 names the patient column.
                h.Choose(form, "cboPhanLoaiThuChi", "Thu tiền khám bệnh");
                h.Click(form, "btSearch");
                Assert.Equal(new[] { "1", "2" }, Col(form, "tbSummarizeSpend", "STT"));
                Assert.Equal(new[] { "800,000", "1,800,000" }, Col(form, "tbSummarizeSpend", "RunningTotal"));
                Assert.Equal("BÁO CÁO TỔNG HỢP THU TIỀN KHÁM BỆNH", Col(form, "tbSummarizeSpend", "Title")[0]);
                Assert.Equal("Bệnh nhân", Col(form, "tbSummarizeSpend", "Caption2")[0]);

                h.Choose(form, "cboPhanLoaiThuChi", "Thu các khoản khác");
                h.Click(form, "btSearch");
                // A single row, so its running total equals its own amount.
                Assert.Equal(new[] { "1" }, Col(form, "tbSummarizeSpend", "STT"));
                Assert.Equal(new[] { "200,000" }, Col(form, "tbSummarizeSpend", "RunningTotal"));
                Assert.Equal(new[] { "Chị Hoa" }, Col(form, "tbSummarizeSpend", "Description"));
                Assert.Empty(h.Messages);
            });
        }

        [Fact]
        public void SummarizeSpend_Expenses_SalaryThenOtherExpenseNumberedWithRunningTotal()
        {
            Harness.Run(h =>
            {
                frmSummarizeSpendForm form = h.Open<frmSummarizeSpendForm>("RP_05");
                Harness.Dates(form, "dtFromDate", "dtToDate", D(6, 1), D(6, 30));
                // For "Chi", the salary row comes before the other expense: 9,000,000 + 500,000 =
                // 9,500,000. EmployeePerform holds the person who paid out, and Caption2 changes
                // to "Người lĩnh".
                h.Choose(form, "cboLoaiThuChi", "Chi");
                h.Click(form, "btSearch");
                Assert.Equal(new[] { "1", "2" }, Col(form, "tbSummarizeSpend", "STT"));
                Assert.Equal(new[] { "Chi lương nhân viên", "Chi các khoản khác" }, Col(form, "tbSummarizeSpend", "Category"));
                Assert.Equal(new[] { "9,000,000", "500,000" }, Col(form, "tbSummarizeSpend", "Amount"));
                Assert.Equal(new[] { "9,000,000", "9,500,000" }, Col(form, "tbSummarizeSpend", "RunningTotal"));
                Assert.Equal(new[] { "Lương tháng 6 Mai", "Cửa hàng Y tế" }, Col(form, "tbSummarizeSpend", "Description"));
                Assert.Equal(new[] { "Bùi Thị Mai", "Lý Thị Thu" }, Col(form, "tbSummarizeSpend", "EmployeePerform"));
                Assert.Equal("Người lĩnh", Col(form, "tbSummarizeSpend", "Caption2")[0]);

                // As for receipts, the title follows the chosen category and the total stops at
                // that category's rows.
                h.Choose(form, "cboPhanLoaiThuChi", "Chi lương nhân viên");
                h.Click(form, "btSearch");
                Assert.Equal(new[] { "9,000,000" }, Col(form, "tbSummarizeSpend", "RunningTotal"));
                Assert.Equal("BÁO CÁO TỔNG HỢP CHI LƯƠNG NHÂN VIÊN", Col(form, "tbSummarizeSpend", "Title")[0]);

                h.Choose(form, "cboPhanLoaiThuChi", "Chi các khoản khác");
                h.Click(form, "btSearch");
                Assert.Equal(new[] { "1" }, Col(form, "tbSummarizeSpend", "STT"));
                Assert.Equal(new[] { "500,000" }, Col(form, "tbSummarizeSpend", "RunningTotal"));
                Assert.Equal(new[] { "Cửa hàng Y tế" }, Col(form, "tbSummarizeSpend", "Description"));
                Assert.Empty(h.Messages);
            });
        }

        [Fact]
        public void SummarizeSpend_AllDatesWhenPickersCleared_EmptyRangeKeepsHeading()
        {
            Harness.Run(h =>
            {
                frmSummarizeSpendForm form = h.Open<frmSummarizeSpendForm>("RP_05");
                // Null picker values drop the date filter. A May receipt then comes first, and
                // every FromDate is empty.
                Harness.Dates(form, "dtFromDate", "dtToDate", null, null);
                h.Choose(form, "cboLoaiThuChi", "Thu");
                h.Click(form, "btSearch");
                Assert.Equal(new[] { "1", "2", "3", "4" }, Col(form, "tbSummarizeSpend", "STT"));
                Assert.Equal(new[] { "20-05-2025", "05-06-2025", "10-06-2025", "20-06-2025" }, Col(form, "tbSummarizeSpend", "OccurringDate"));
                // The amounts follow from the differences: 400,000, 800,000, 1,000,000 and
                // 200,000. The three June rows keep the order of the first test.
                Assert.Equal(new[] { "400,000", "1,200,000", "2,200,000", "2,400,000" }, Col(form, "tbSummarizeSpend", "RunningTotal"));
                Assert.All(Col(form, "tbSummarizeSpend", "FromDate"), t => Assert.Equal("", t));

                // July has no expenses, but the table still gets one row with an empty STT, so the
                // heading prints. The title keeps a trailing space, and this FromDate uses
                // slashes, "01/07/2025", not the dashes seen when rows exist.
                Harness.Dates(form, "dtFromDate", "dtToDate", D(7, 1), D(7, 31));
                h.Choose(form, "cboLoaiThuChi", "Chi");
                h.Click(form, "btSearch");
                Assert.Equal(new[] { "" }, Col(form, "tbSummarizeSpend", "STT"));
                Assert.Equal(new[] { "BÁO CÁO TỔNG HỢP CÁC KHOẢN CHI " }, Col(form, "tbSummarizeSpend", "Title"));
                Assert.Equal(new[] { "01/07/2025" }, Col(form, "tbSummarizeSpend", "FromDate"));
                Assert.Empty(h.Messages);
            });
        }

        [Fact]
        public void PatientReport_StatusComboMapsToActStatesWithDatesAndTotals()
        {
            Harness.Run(h =>
            {
                PatientReportForm form = h.Open<PatientReportForm>("RP_06");
                // With the filters the form opens with, every act is listed: six rows totalling
                // 3,000,000.
                h.Click(form, "bt_in");
                Assert.Equal(6, Col(form, "dt_Patient", "ActName").Length);
                Assert.Equal(new[] { "3,000,000" }, Col(form, "dt_PriceAmoun", "TotalPrice"));

                // "Đã thực hiện" between 1 and 30 June leaves three acts. TotalPrice 1,300,000 and
                // TotalPromotion 100,000 are summed over those rows only.
                h.Choose(form, "cboStatusExamineAct", "Đã thực hiện");
                Harness.Dates(form, "dt_StartDay", "dt_EndDay", D(6, 1), D(6, 30));
                h.Click(form, "bt_in");
                Assert.Equal(new[] { "Cạo vôi", "Bọc sứ", "Chụp phim" }, Col(form, "dt_Patient", "ActName"));
                Assert.Equal(new[] { "Nguyễn Văn Toàn", "Nguyễn Văn Toàn", "Lê Văn Sơn" }, Col(form, "dt_Patient", "FullName"));
                Assert.All(Col(form, "dt_Patient", "State"), s => Assert.Equal("Đã thực hiện", s));
                Assert.All(Col(form, "dt_Patient", "FromDate"), s => Assert.Equal("01-06-2025", s));
                Assert.Equal(new[] { "1,300,000" }, Col(form, "dt_PriceAmoun", "TotalPrice"));
                Assert.Equal(new[] { "100,000" }, Col(form, "dt_PriceAmoun", "TotalPromotion"));

                // The June dates set above still apply; only the state changes.
                h.Choose(form, "cboStatusExamineAct", "Chưa hoàn thành");
                h.Click(form, "bt_in");
                Assert.Equal(new[] { "Trám răng" }, Col(form, "dt_Patient", "ActName"));
                Assert.Equal(new[] { "Chưa hoàn thành" }, Col(form, "dt_Patient", "State"));

                h.Choose(form, "cboStatusExamineAct", "Chưa thực hiện");
                // Choosing "Chưa thực hiện" by itself empties dt_StartDay, as this check made
                // before the click shows.
                Assert.False(Harness.Get<ExDateTimePicker>(form, "dt_StartDay").Value.HasValue);
                h.Click(form, "bt_in");
                Assert.Equal(new[] { "Trần Thị Hồng" }, Col(form, "dt_Patient", "FullName"));
                Assert.Equal(new[] { "Chưa thực hiện" }, Col(form, "dt_Patient", "State"));
                // The one remaining act costs 800,000, so the total equals that row.
                Assert.Equal(new[] { "800,000" }, Col(form, "dt_PriceAmoun", "TotalPrice"));
                Assert.Empty(h.Messages);
            });
        }

        [Fact]
        public void PatientReport_AgeBounds_FromAloneAcceptedAndAgeOnlyPatientsChecked()
        {
            Harness.Run(h =>
            {
                PatientReportForm form = h.Open<PatientReportForm>("RP_06");
                // Only Toàn (born 1980) is at least as old as someone born in 1985; Lan is 30.
                Harness.Get<TextBox>(form, "txt_oldfrom").Text = (DateTime.Now.Year - 1985).ToString();
                // The existing count depends on the clock: in 2025 the bound is 40. ClickNoModal
                // is used because a real modal box raised on this path would keep Click from
                // returning. Distinct folds Toàn's several acts into one name.
                ClickNoModal(h, form, "bt_in");
                Assert.Equal(new[] { "Nguyễn Văn Toàn" }, Col(form, "dt_Patient", "FullName").Distinct());
                Assert.Equal(new[] { "1,500,000" }, Col(form, "dt_PriceAmoun", "TotalPrice"));
                Assert.Equal(new[] { "100,000" }, Col(form, "dt_PriceAmoun", "TotalPromotion"));

                // Lan has no birth year, only an age of 30.
                Harness.Get<TextBox>(form, "txt_oldfrom").Text = "";
                Harness.Get<TextBox>(form, "txt_oldTo").Text = "30";
                // "lan" in lower case finds "Phạm Thị Lan", so the name filter ignores case.
                Harness.Get<TextBox>(form, "txt_patientName").Text = "lan";
                ClickNoModal(h, form, "bt_in");
                Assert.Equal(new[] { "Phạm Thị Lan" }, Col(form, "dt_Patient", "FullName"));
                // At 30 she was listed, and at 29 she is not, so the upper bound is inclusive.
                // With no rows, the totals table still holds one row reading "0".
                Harness.Get<TextBox>(form, "txt_oldTo").Text = "29";
                ClickNoModal(h, form, "bt_in");
                Assert.Empty(Col(form, "dt_Patient", "FullName"));
                Assert.Equal(new[] { "0" }, Col(form, "dt_PriceAmoun", "TotalPrice"));
                Assert.Empty(h.Messages);
            });
        }

        [Fact]
        public void PatientReport_BadAgeRefusedWithItsMessageAndReportKept()
        {
            Harness.Run(h =>
            {
                PatientReportForm form = h.Open<PatientReportForm>("RP_06");
                // A first search fills the report. Then "abc" (not a number) and "-2" (negative)
                // are each refused with the same text, which contains a newline followed by a
                // space.
                h.Click(form, "bt_in");
                System.Data.DataTable before = Harness.Table(form, "dt_Patient");
                Harness.Get<TextBox>(form, "txt_oldfrom").Text = "abc";
                h.Click(form, "bt_in");
                Harness.Get<TextBox>(form, "txt_oldfrom").Text = "";
                Harness.Get<TextBox>(form, "txt_oldTo").Text = "-2";
                h.Click(form, "bt_in");
                string message = "Hãy nhập lại giá trị tìm kiếm tuổi bệnh nhân.\n Tuổi bệnh nhân là kiểu số nguyên không âm";
                Assert.Equal(new[] { message, message }, h.Messages);
                // Assert.Same checks that the DataTable object is unchanged, so a refused search
                // leaves the viewer's data untouched.
                Assert.Same(before, Harness.Table(form, "dt_Patient"));
            });
        }

        [Fact]
        public void PatientReport_ProcedureGroupListsItsProceduresAndReportsTheChosenOne()
        {
            Harness.Run(h =>
            {
                PatientReportForm form = h.Open<PatientReportForm>("RP_06");
                ComboBox procedures = Harness.Get<ComboBox>(form, "cbb_ParamACt");
                // Choosing a group fills cbb_ParamACt with that group's procedures and reruns the
                // report with no button click.
                h.Choose(form, "cbb_Hothuthat", "Nha chu");
                Assert.Equal(new[] { "Cạo vôi", "Trám răng" }, procedures.Items.Cast<object>().Select(procedures.GetItemText));
                Assert.Equal(new[] { "Nguyễn Văn Toàn", "Trần Thị Hồng" }, Col(form, "dt_Patient", "FullName"));
                Assert.Equal(new[] { "1,100,000" }, Col(form, "dt_PriceAmoun", "TotalPrice"));

                // Choosing a procedure reruns the report again, now for that procedure only: two
                // rows totalling 900,000.
                h.Choose(form, "cbb_ParamACt", "Trám răng");
                Assert.Equal(new[] { "Nguyễn Văn Toàn", "Phạm Thị Lan" }, Col(form, "dt_Patient", "FullName"));
                Assert.Equal(new[] { "900,000" }, Col(form, "dt_PriceAmoun", "TotalPrice"));

                // Switching the group replaces the rows. The single Bọc sứ act carries the 100,000
                // promotion.
                h.Choose(form, "cbb_Hothuthat", "Phục hình");
                Assert.Equal(new[] { "Bọc sứ" }, Col(form, "dt_Patient", "ActName"));
                Assert.Equal(new[] { "700,000" }, Col(form, "dt_PriceAmoun", "TotalPrice"));
                Assert.Equal(new[] { "100,000" }, Col(form, "dt_PriceAmoun", "TotalPromotion"));

                // A blank group leaves the procedure combo on a blank item and brings back all six
                // acts, as at the start.
                h.Choose(form, "cbb_Hothuthat", "");
                Assert.Equal("", procedures.GetItemText(procedures.SelectedItem));
                Assert.Equal(6, Col(form, "dt_Patient", "ActName").Length);
                Assert.Empty(h.Messages);
            });
        }

        [Fact]
        public void ActEmployee_PerformedActsBetweenDatesPerDoctorWithTotal()
        {
            Harness.Run(h =>
            {
                ActEmployeeReportForm form = h.Open<ActEmployeeReportForm>("RP_07");
                // dtp_DayTo is the left (start) picker, dtp_DateForm the right (end) one.
                Harness.Dates(form, "dtp_DayTo", "dtp_DateForm", D(6, 2), D(6, 30));
                // Between 2 and 30 June, two performed acts are numbered 1 and 2, and TotalMoney
                // is their sum. PriceAmoun shows its dates as dd/MM/yyyy.
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "1", "2" }, Col(form, "Act_Employee", "STT"));
                Assert.Equal(new[] { "Bùi Thị Mai", "Ngô Văn Khoa" }, Col(form, "Act_Employee", "DoctorName"));
                Assert.Equal(new[] { "Cạo vôi", "Bọc sứ" }, Col(form, "Act_Employee", "ActName"));
                Assert.Equal(new[] { "1,000,000" }, Col(form, "PriceAmoun", "TotalMoney"));
                Assert.Equal(new[] { "02/06/2025" }, Col(form, "PriceAmoun", "FromDate"));
                Assert.Equal(new[] { "30/06/2025" }, Col(form, "PriceAmoun", "ToDate"));

                // Choosing a doctor reruns without a click. Khoa's act alone is 700,000, so Mai's
                // Cạo vôi is 1,000,000 − 700,000 = 300,000.
                h.Choose(form, "cbb_Employee", "Ngô Văn Khoa");
                Assert.Equal(new[] { "Nguyễn Văn Toàn" }, Col(form, "Act_Employee", "PatientName"));
                Assert.Equal(new[] { "700,000" }, Col(form, "PriceAmoun", "TotalMoney"));

                // Only Sơn's act, which has no procedure, was performed that day.
                h.Choose(form, "cbb_Employee", "");
                // The same day as both bounds still covers that day, yet the act found has no
                // procedure and is not listed. One placeholder row with an empty STT and a
                // TotalMoney of 0 is all that remains.
                Harness.Dates(form, "dtp_DayTo", "dtp_DateForm", D(6, 12), D(6, 12));
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "" }, Col(form, "Act_Employee", "STT"));
                Assert.Equal(new[] { "0" }, Col(form, "PriceAmoun", "TotalMoney"));
                Assert.Empty(h.Messages);
            });
        }

        [Fact]
        public void Appointments_BetweenDatesFilteredByDoctorNameAndState()
        {
            Harness.Run(h =>
            {
                AppointmentReportForm form = h.Open<AppointmentReportForm>("RP_08");
                Harness.Dates(form, "dtp_fromDate", "dtp_toDate", D(6, 1), D(6, 30));
                // The three June appointments come ordered by date and then by start time.
                // tb_CommonData holds the heading's date range.
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "1", "2", "3" }, Col(form, "tb_appointment", "STT"));
                Assert.Equal(new[] { "03-06-2025", "03-06-2025", "20-06-2025" }, Col(form, "tb_appointment", "Date"));
                Assert.Equal(new[] { "09:00", "14:00", "08:00" }, Col(form, "tb_appointment", "StartTime"));
                Assert.Equal(new[] { "Khám định kỳ", "Trám răng", "Tái khám" }, Col(form, "tb_appointment", "Content"));
                Assert.Equal(new[] { "01-06-2025" }, Col(form, "tb_CommonData", "FromDate"));

                // With the doctor filter, only Mai's two patients stay.
                h.Choose(form, "cbb_employee", "Bùi Thị Mai");
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "Nguyễn Văn Toàn", "Lê Văn Sơn" }, Col(form, "tb_appointment", "PatientName"));

                h.Choose(form, "cbb_employee", "");
                // "hong" finds "Trần Thị Hồng", so the name match ignores both case and the
                // Vietnamese marks.
                Harness.Get<TextBox>(form, "txt_fullName").Text = "hong";
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "Trần Thị Hồng" }, Col(form, "tb_appointment", "PatientName"));

                Harness.Get<TextBox>(form, "txt_fullName").Text = "";
                // The name is cleared before the state filter is applied. Numbering restarts, so
                // the single missed appointment is number 1.
                h.Choose(form, "cbb_State", "Lỡ hẹn");
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "Lê Văn Sơn" }, Col(form, "tb_appointment", "PatientName"));
                Assert.Equal(new[] { "1" }, Col(form, "tb_appointment", "STT"));

                // "toan" together with "Lỡ hẹn" matches nothing. The table still gets one row,
                // with an empty PatientName.
                Harness.Get<TextBox>(form, "txt_fullName").Text = "toan";
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "" }, Col(form, "tb_appointment", "PatientName"));
                Assert.Empty(h.Messages);
            });
        }

        [Fact]
        public void Appointments_AllDatesWhenPickersCleared_ByPatientNumber()
        {
            Harness.Run(h =>
            {
                AppointmentReportForm form = h.Open<AppointmentReportForm>("RP_08");
                // Cleared pickers list all four appointments, and the heading's FromDate is empty.
                Harness.Dates(form, "dtp_fromDate", "dtp_toDate", null, null);
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "1", "2", "3", "4" }, Col(form, "tb_appointment", "STT"));
                Assert.Equal(new[] { "" }, Col(form, "tb_CommonData", "FromDate"));

                // Typing "4" finds the patient whose id is shown as "000004", zero-padded to six
                // digits.
                Harness.Get<TextBox>(form, "txt_patientID").Text = "4";
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "Phạm Thị Lan" }, Col(form, "tb_appointment", "PatientName"));
                Assert.Equal(new[] { "000004" }, Col(form, "tb_appointment", "PatientID"));
                Assert.Equal(new[] { "Ngô Văn Khoa" }, Col(form, "tb_appointment", "DoctorName"));
                Assert.Empty(h.Messages);
            });
        }

        [Fact]
        public void ExpenseLabo_BySupplierMaterialAndDatesWithGrandTotal()
        {
            Harness.Run(h =>
            {
                frmExpenseLaboReport form = h.Open<frmExpenseLaboReport>("RP_09");
                // The form fills its report as it opens: four lines, each carrying the grand total
                // 6,900,000.
                Assert.Equal(4, Col(form, "tb_ExpenseLabo", "STT").Length);
                Assert.All(Col(form, "tb_ExpenseLabo", "TotalAmount"), t => Assert.Equal("6,900,000", t));

                h.Choose(form, "cboLaboSearch", "Labo Sao Mai");
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "Sứ Titan", "Sứ Zirconia" }, Col(form, "tb_ExpenseLabo", "MaterialsName"));
                // Amount is Quantity × Price: 2 × 1,000,000 = 2,000,000 and 1 × 3,000,000 =
                // 3,000,000. Their sum, 5,000,000, repeats as TotalAmount on each row.
                Assert.Equal(new[] { "2", "1" }, Col(form, "tb_ExpenseLabo", "Quantity"));
                Assert.Equal(new[] { "1,000,000", "3,000,000" }, Col(form, "tb_ExpenseLabo", "Price"));
                Assert.Equal(new[] { "2,000,000", "3,000,000" }, Col(form, "tb_ExpenseLabo", "Amount"));
                Assert.All(Col(form, "tb_ExpenseLabo", "TotalAmount"), t => Assert.Equal("5,000,000", t));

                // The material narrows the supplier's rows to one, numbered 1.
                h.Choose(form, "cboMaterialLaboSearch", "Sứ Zirconia");
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "1" }, Col(form, "tb_ExpenseLabo", "STT"));
                Assert.Equal(new[] { "18-06-2025" }, Col(form, "tb_ExpenseLabo", "ExpenseDate"));

                h.Choose(form, "cboMaterialLaboSearch", "");
                // Dates only count once chkDate is ticked. From 1 to 10 June, only the 4 June line
                // stays, and its amount becomes the total.
                Harness.Get<CheckBox>(form, "chkDate").Checked = true;
                Harness.Dates(form, "dtFromDate", "dtToDate", D(6, 1), D(6, 10));
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "04-06-2025" }, Col(form, "tb_ExpenseLabo", "ExpenseDate"));
                Assert.Equal(new[] { "2,000,000" }, Col(form, "tb_ExpenseLabo", "TotalAmount"));
                Assert.Equal(new[] { "01-06-2025" }, Col(form, "tbHeader", "FromDate"));

                h.Choose(form, "cboLaboSearch", "");
                // With no supplier and the range ending on 15 June, one line from each of two labs
                // is left. Given the four lines, Hàm nhựa costs 6,900,000 − 5,000,000 − 400,000
                // (Labo Mới's line in the next test) = 1,500,000.
                Harness.Get<ExDateTimePicker>(form, "dtToDate").Value = D(6, 15);
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "Sứ Titan", "Hàm nhựa" }, Col(form, "tb_ExpenseLabo", "MaterialsName"));
                Assert.Equal(new[] { "Labo Sao Mai", "Labo Hoàn Mỹ" }, Col(form, "tb_ExpenseLabo", "SupplierName"));
                Assert.Empty(h.Messages);
            });
        }

        [Fact]
        public void ExpenseLabo_SupplierWithoutLinkedMaterialsCountsAsAllItsMaterials()
        {
            Harness.Run(h =>
            {
                frmExpenseLaboReport form = h.Open<frmExpenseLaboReport>("RP_09");
                Harness.Get<CheckBox>(form, "chkDate").Checked = true;
                Harness.Dates(form, "dtFromDate", "dtToDate", D(6, 1), D(6, 30));
                // Labo Mới is searched with no material chosen and still gives its one line of
                // 400,000.
                h.Choose(form, "cboLaboSearch", "Labo Mới");
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "Labo Mới" }, Col(form, "tb_ExpenseLabo", "SupplierName"));
                Assert.Equal(new[] { "400,000" }, Col(form, "tb_ExpenseLabo", "TotalAmount"));

                // Without dates, after a search that listed other rows.
                Harness.Get<CheckBox>(form, "chkDate").Checked = false;
                // A Sao Mai search runs first, so the Labo Mới search that follows starts from a
                // form that has just listed other rows.
                h.Choose(form, "cboLaboSearch", "Labo Sao Mai");
                h.Click(form, "bt_Search");
                Assert.Equal(2, Col(form, "tb_ExpenseLabo", "STT").Length);
                h.Choose(form, "cboLaboSearch", "Labo Mới");
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "Labo Mới" }, Col(form, "tb_ExpenseLabo", "SupplierName"));
                Assert.Equal(new[] { "25-06-2025" }, Col(form, "tb_ExpenseLabo", "ExpenseDate"));
                // With chkDate unticked, the heading's FromDate is empty.
                Assert.Equal(new[] { "" }, Col(form, "tbHeader", "FromDate"));
                Assert.Empty(h.Messages);
            });
        }

        [Fact]
        public void EventLogs_FromAdvancedLink_BetweenDatesNumbered_AllWhenDateBoxUnticked()
        {
            Harness.Run(h =>
            {
                Control panel = h.Module.SpaceHolder;
                // bntEventLog is only reached after switching to fNangCao, so both links are
                // clicked, in this order.
                Harness.Raise(Harness.Get<CommandLink>(panel, "fNangCao"), "OnClick", EventArgs.Empty);
                Harness.Raise(Harness.Get<CommandLink>(panel, "bntEventLog"), "OnClick", EventArgs.Empty);
                frmEventLogs form = h.Window<frmEventLogs>();
                // The test never ticks chkDate, yet these dates filter the logs, so the box starts
                // ticked.
                Harness.Dates(form, "dtFromDate", "dtToDate", D(6, 1), D(6, 30));
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "1", "2" }, Col(form, "tbEventLogs", "STT"));
                Assert.Equal(new[] { "quan", "mai" }, Col(form, "tbEventLogs", "LogUser"));
                Assert.Equal(new[] { "Đăng nhập", "Thêm bệnh nhân" }, Col(form, "tbEventLogs", "LogMessage"));
                // The log time is compared with DateTime.ToString in the en-US culture set by
                // Harness.
                Assert.Equal(new DateTime(2025, 6, 15, 10, 0, 0).ToString(), Col(form, "tbEventLogs", "LogDateTime")[1]);
                Assert.Equal(new[] { "01-06-2025" }, Col(form, "tbHeader", "FromDate"));

                // Unticking chkDate lists all three logs, including one outside June.
                Harness.Get<CheckBox>(form, "chkDate").Checked = false;
                h.Click(form, "bt_Search");
                Assert.Equal(new[] { "1", "2", "3" }, Col(form, "tbEventLogs", "STT"));
                Assert.Equal(new[] { "quan", "mai", "thu" }, Col(form, "tbEventLogs", "LogUser"));
                Assert.Equal(new[] { "" }, Col(form, "tbHeader", "FromDate"));
                Assert.Empty(h.Messages);
            });
        }

        [Fact]
        public void Print_TrialEditionRefusedInTheFormsThatCheckIt()
        {
            Harness.Run(h =>
            {
                // Each of the three forms adds one trial refusal when its print button is clicked.
                // StartsWith allows text after the refusal phrase.
                h.Click(h.Open<frmSummarizeSpendForm>("RP_05"), "bt_Print");
                h.Click(h.Open<PatientReportForm>("RP_06"), "bt_Print");
                frmExpenseLaboReport labo = h.Open<frmExpenseLaboReport>("RP_09");
                h.Click(labo, "bt_Print");
                Assert.Equal(3, h.Messages.Count);
                // Nor does the viewer's own toolbar offer to print.
                Assert.False(Harness.Find<ToolStrip>(labo).Single().Visible);
                Assert.All(h.Messages, m => Assert.StartsWith("Bản Trial không cho phép bạn in", m));
            });
        }

        /// <summary>
        /// Clicks, failing (instead of hanging) if the form opens a real modal box meanwhile.
        /// </summary>
        private static void ClickNoModal(Harness h, Form form, string button)
        {
            // The WinForms timer ticks on this UI thread while Pump runs DoEvents, every 200 ms.
            // If the click opens a modal form, a tick closes it so Click can return, and the flag
            // records that it happened. The using disposes the timer once the click is done.
            bool modal = false;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        modal = true;
                        open.Close();
                    }
                };
                timer.Start();
                h.Click(form, button);
            }
            Assert.False(modal, "a modal message box was shown");
        }

        /// <summary>
        /// Every date in the test data falls in 2025, so only the month and day vary.
        /// </summary>
        private static DateTime D(int month, int day)
        {
            return new DateTime(2025, month, day);
        }

        /// <summary>
        /// Reads the table the form gave its viewer and turns each cell of the column into a
        /// string. It returns an array so Assert.Equal can compare it with array literals.
        /// </summary>
        private static string[] Col(Form form, string table, string column)
        {
            return Harness.Column(Harness.Table(form, table), column).ToArray();
        }
    }
}
