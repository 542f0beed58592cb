// Rules of the staff and patient reports RP_01..RP_04: their filters, figures and error paths,
// run from the stand-in host as the user runs them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using ExControls;
using ISevicesLib.Factories.ImplementFactories;
using ReportManager.Functions.Forms;
using ReportManager.Functions.Forms.EmployeeListReport;
using ReportManager.Functions.Forms.PatientListReport;
using ReportManager.Functions.Forms.SalaryEmployee;
using Xunit;

namespace ReportManager.Tests
{
    /// <summary>
    /// Drives the report screens RP_01 to RP_04 by opening each through its function code, setting
    /// filter controls by name, clicking buttons and then reading the DataTables behind the shown
    /// report. The assertions check which rows a filter keeps, that STT is renumbered 1..n after
    /// filtering, how dates and amounts are formatted, and which refusal messages the harness
    /// collected. A refused search is checked by comparing the viewer's ReportSource by reference,
    /// so it must be the very object of the last good search. The debt report loads in the
    /// background, so its tests wait after every search until its search button is enabled again
    /// before reading tables.
    /// </summary>
    public class StaffPatientRuleTests
    {
        private const string Toan = "Nguyễn Văn Toàn", Hong = "Trần Thị Hồng", Son = "Lê Văn Sơn", Lan = "Phạm Thị Lan";

        /// <summary>
        /// Sets the Text of the control found by name; an empty string clears that filter so later
        /// searches ignore it.
        /// </summary>
        private static void SetText(Form form, string box, string text)
        {
            Harness.Get<Control>(form, box).Text = text;
        }

        /// <summary>
        /// Single requires exactly one CrystalReportViewer on the form; the refusal tests compare
        /// this object by reference to prove no new report was built.
        /// </summary>
        private static object Source(Form form)
        {
            return Harness.Find<CrystalReportViewer>(form).Single().ReportSource;
        }

        /// <summary>
        /// Joins the chosen columns of each row with "|" so one string compares a whole row;
        /// Convert.ToString turns DBNull into an empty string, which is why missing values appear
        /// as adjacent bars such as "||".
        /// </summary>
        private static List<string> Rows(Form form, string table, params string[] columns)
        {
            return Harness.Table(form, table).Rows.Cast<DataRow>()
                .Select(row => string.Join("|", columns.Select(c => Convert.ToString(row[c])))).ToList();
        }

        /// <summary>
        /// Clicks, then reads the column at once without waiting, which fits the forms that search
        /// synchronously; the debt report uses Debtors instead.
        /// </summary>
        private static List<string> Search(Harness h, Form form, string button, string table, string column)
        {
            h.Click(form, button);
            return Harness.Column(Harness.Table(form, table), column);
        }

        [Fact]
        public void EmployeePrint_FiltersByGroupSexCurrentSalaryAndJoinDates()
        {
            Harness.Run(h =>
            {
                // Opening the form already fills the table with all four employees before any
                // search is run.
                EmployeePrint form = h.Open<EmployeePrint>("RP_01");
                Assert.Equal(new[] { "Đỗ Văn Quản", "Bùi Thị Mai", "Ngô Văn Khoa", "Lý Thị Thu" },
                    Harness.Column(Harness.Table(form, "Employee"), "FullName"));

                h.Choose(form, "cbb_group", "Bác sĩ");
                h.Click(form, "bt_search");
                // STT restarts at 1 within the filtered result rather than keeping the position
                // from the full list.
                Assert.Equal(new[] { "Bùi Thị Mai|Bác sĩ|Nữ|1", "Ngô Văn Khoa|Bác sĩ|Nam|2" },
                    Rows(form, "Employee", "FullName", "GroupName", "Sex", "STT"));
                h.Choose(form, "cbb_sex", "Nữ");
                Assert.Equal(new[] { "Bùi Thị Mai" }, Search(h, form, "bt_search", "Employee", "FullName"));
                h.Choose(form, "cbb_group", "");
                Assert.Equal(new[] { "Bùi Thị Mai", "Lý Thị Thu" }, Search(h, form, "bt_search", "Employee", "FullName"));
                h.Choose(form, "cbb_sex", "");

                // Current salaries: Quản 10,000,000 (June; May was 8,000,000), Mai 12,000,000,
                // Khoa 9,000,000 (May), Thu 6,000,000. Both bounds are inclusive.
                SetText(form, "txt_SalaryFrom", "9000000");
                // Only the latest salary counts: employee 000001 matches on 10,000,000, whereas
                // the earlier 8,000,000 would fall below 9,000,000; 12,000,000 and 6,000,000 fall
                // outside.
                SetText(form, "txt_SalaryTo", "10000000");
                h.Click(form, "bt_search");
                Assert.Equal(new[] { "Đỗ Văn Quản|1", "Ngô Văn Khoa|2" }, Rows(form, "Employee", "FullName", "STT"));
                SetText(form, "txt_SalaryTo", "");
                // With only the lower bound the range is open upward: 12,000,000 now passes, while
                // 6,000,000 still fails.
                Assert.Equal(new[] { "Đỗ Văn Quản", "Bùi Thị Mai", "Ngô Văn Khoa" },
                    Search(h, form, "bt_search", "Employee", "FullName"));
                SetText(form, "txt_SalaryFrom", "");

                // Join dates, both days included: Mai joined 10-05-2021, Khoa 15-08-2023.
                Harness.Get<CheckBox>(form, "cb_fromDate").Checked = true;
                Harness.Get<ExDateTimePicker>(form, "dtp_fromDate").Value = new DateTime(2021, 5, 10);
                Harness.Get<ExDateTimePicker>(form, "dtp_ToDate").Value = new DateTime(2023, 8, 15);
                h.Click(form, "bt_search");
                // DateJoin is formatted dd-MM-yyyy, and the exact end days appear, so both picker
                // values are included.
                Assert.Equal(new[] { "Bùi Thị Mai|10-05-2021", "Ngô Văn Khoa|15-08-2023" },
                    Rows(form, "Employee", "FullName", "DateJoin"));
                // Unchecking cb_toDate drops the upper date bound while the lower one still
                // applies; employee 000004 appears only now, so its join date lies after
                // 15-08-2023, and 000001 stays out, so it joined before 10-05-2021.
                Harness.Get<CheckBox>(form, "cb_toDate").Checked = false;
                Assert.Equal(new[] { "Bùi Thị Mai", "Ngô Văn Khoa", "Lý Thị Thu" },
                    Search(h, form, "bt_search", "Employee", "FullName"));
            });
        }

        [Fact]
        public void EmployeePrint_NonNumericOrNegativeSalaryBoundIsRefusedAndReportKept()
        {
            Harness.Run(h =>
            {
                EmployeePrint form = h.Open<EmployeePrint>("RP_01");
                h.Choose(form, "cbb_sex", "Nữ");
                h.Click(form, "bt_search");
                // The report from this valid female-only search is the one the refused searches
                // below must leave in place.
                object shown = Source(form);
                const string refusal = "Hãy nhập thông tin mức lương tìm kiếm.\n Mức lương nhân viên là số lớn hơn 0";

                // Switching to the other sex makes the check meaningful: had a refused search
                // still run, the table would no longer hold the two female rows.
                h.Choose(form, "cbb_sex", "Nam");
                SetText(form, "txt_SalaryFrom", "mười triệu");
                h.Click(form, "bt_search");
                SetText(form, "txt_SalaryFrom", "");
                SetText(form, "txt_SalaryTo", "-5");
                h.Click(form, "bt_search");

                // A non-numeric lower bound and a negative upper bound each produce the same
                // refusal once, and neither replaces the report or its table.
                Assert.Equal(new[] { refusal, refusal }, h.Messages);
                Assert.Same(shown, Source(form));
                Assert.Equal(new[] { "Bùi Thị Mai", "Lý Thị Thu" }, Harness.Column(Harness.Table(form, "Employee"), "FullName"));
            });
        }

        [Fact]
        public void PatientPrint_FiltersByProfessionInsurerInsuranceNumberAndName()
        {
            Harness.Run(h =>
            {
                PatientPrint form = h.Open<PatientPrint>("RP_02");
                Assert.Equal(new[] { Toan, Hong, Son, Lan }, Harness.Column(Harness.Table(form, "Patient"), "FullName"));

                // The profession filter keeps the two teachers in their original order.
                h.Choose(form, "cbb_profession", "Giáo viên");
                Assert.Equal(new[] { Toan, Son }, Search(h, form, "bt_search", "Patient", "FullName"));
                h.Choose(form, "cbb_profession", "");
                // Choosing an insurer alone keeps only that insurer's one patient.
                h.Choose(form, "cboInsuranceBranch", "PVI");
                Assert.Equal(new[] { Hong }, Search(h, form, "bt_search", "Patient", "FullName"));
                h.Choose(form, "cboInsuranceBranch", "");

                // Sơn and Lan have no insurance number, so they never match one.
                SetText(form, "txtNumberInsurance", "-");
                Assert.Equal(new[] { Toan, Hong }, Search(h, form, "bt_search", "Patient", "FullName"));
                // The number filter matches by containment: "-" occurs in both "BV-100" and
                // "PV-200", while "100" occurs only in the first.
                SetText(form, "txtNumberInsurance", "100");
                Assert.Equal(new[] { Toan }, Search(h, form, "bt_search", "Patient", "FullName"));
                SetText(form, "txtNumberInsurance", "");

                // Name search ignores case and diacritics: "VAN" matches both names containing
                // "Văn", and STT is renumbered 1 and 2.
                SetText(form, "txt_patientName", "VAN");
                h.Click(form, "bt_search");
                Assert.Equal(new[] { Toan + "|1", Son + "|2" }, Rows(form, "Patient", "FullName", "STT"));
                // A lower-case, unaccented full name still matches exactly one patient.
                SetText(form, "txt_patientName", "tran thi hong");
                Assert.Equal(new[] { Hong }, Search(h, form, "bt_search", "Patient", "FullName"));
                Assert.Empty(h.Messages);
                // bt_Close both removes the form from Application.OpenForms and disposes it.
                h.Click(form, "bt_Close");
                Assert.Empty(Application.OpenForms.OfType<PatientPrint>());
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void PatientPrint_FiltersByAgeAndBirthDate_BadAgeIsRefused()
        {
            Harness.Run(h =>
            {
                PatientPrint form = h.Open<PatientPrint>("RP_02");
                // Age is checked against the birth year and the current year: with from = now-1995
                // and to = now-1980, births in 1995 and 1980 sit on the bounds and are kept, 2010
                // is too young, and an unknown year never matches.
                int now = DateTime.Now.Year;
                // Born 1980, 1995, 2010; Lan's year is not known.
                SetText(form, "txt_oldfrom", (now - 1995).ToString());
                SetText(form, "txt_oldTo", (now - 1980).ToString());
                Assert.Equal(new[] { Toan, Hong }, Search(h, form, "bt_search", "Patient", "FullName"));
                SetText(form, "txt_oldfrom", "");
                // With only the upper bound, births in 1995 and 2010 are at most now-1995 years
                // old; the patient with no year still stays out.
                SetText(form, "txt_oldTo", (now - 1995).ToString());
                Assert.Equal(new[] { Hong, Son }, Search(h, form, "bt_search", "Patient", "FullName"));
                SetText(form, "txt_oldTo", "");
                // Filters combine: teacher plus an age of at least now-1980 leaves the 1980-born
                // teacher and drops the one born in 2010.
                h.Choose(form, "cbb_profession", "Giáo viên");
                SetText(form, "txt_oldfrom", (now - 1980).ToString());
                Assert.Equal(new[] { Toan }, Search(h, form, "bt_search", "Patient", "FullName"));

                object shown = Source(form);
                const string refusal = "Hãy nhập lại giá trị tìm kiếm tuổi bệnh nhân.\n Tuổi bệnh nhân là kiểu số nguyên không âm";
                h.Choose(form, "cbb_profession", "");
                SetText(form, "txt_oldfrom", "ba mươi");
                h.Click(form, "bt_search");
                SetText(form, "txt_oldfrom", "");
                SetText(form, "txt_oldTo", "-1");
                h.Click(form, "bt_search");
                // Text and a negative number are refused with the same message, and the earlier
                // report object stays in the viewer.
                Assert.Equal(new[] { refusal, refusal }, h.Messages);
                Assert.Same(shown, Source(form));

                SetText(form, "txt_oldTo", "");
                Harness.Get<ExDateTimePicker>(form, "dtBirthdayOfPatient").Value = new DateTime(1980, 4, 15);
                h.Click(form, "bt_search");
                Assert.Equal(new[] { Toan + "|15-04-1980" }, Rows(form, "Patient", "FullName", "Birthday"));
                // The birthday filter matches the exact date, so one day later yields no rows at
                // all rather than a blank row.
                Harness.Get<ExDateTimePicker>(form, "dtBirthdayOfPatient").Value = new DateTime(1980, 4, 16);
                Assert.Empty(Search(h, form, "bt_search", "Patient", "FullName"));
            });
        }

        [Fact]
        public void PatientPrint_RowsCarryBirthDateSeparatorsInsuranceAndProcedures()
        {
            Harness.Run(h =>
            {
                // Each birth date is split into day, month and year, each followed by its own
                // separator column; a part that is not known leaves both its value and its
                // separator empty, and the patient with nothing known keeps only Sex.
                PatientPrint form = h.Open<PatientPrint>("RP_02");
                // Sơn has a day but no month: the day keeps its separator, the month has none.
                Assert.Equal(new[]
                {
                    "000001|15|/|04|/|1980|Giáo viên|Bảo Việt|BV-100|Nam",
                    "000002|02|/|09|/|1995|Kỹ sư|PVI|PV-200|Nữ",
                    "000003|07|/|||2010|Giáo viên|||Nam",
                    "000004|||||||||Nữ",
                }, Rows(form, "Patient", "PatientID", "Day", "DaySep", "Month", "MonthSep", "Year", "Profession",
                    "InsuranceBranch", "NumberInsurance", "Sex"));
                // Procedure names are joined with " - " including a trailing one; the third
                // patient's procedure appears in ActsText with ActsNames empty, while the others
                // fill only ActsNames.
                Assert.Equal(new[]
                {
                    "|Cạo vôi - Bọc sứ - Trám răng - ",
                    "|Cạo vôi - ",
                    "Chụp phim|",
                    "|Trám răng - ",
                }, Rows(form, "Patient", "ActsText", "ActsNames"));
            });
        }

        /// <summary>
        /// RP_03 is opened through activeWithFunction instead of Open, so the form is then looked
        /// up in Application.OpenForms; vary, when given, goes to Harness.Run as a rewrite of the
        /// XML data text, letting one test change a single record.
        /// </summary>
        private static void RunDebts(Action<Harness, PatientotCompletedPayment_Form> test, Func<string, string> vary = null)
        {
            Harness.Run(h =>
            {
                h.Module.activeWithFunction("RP_03");
                PatientotCompletedPayment_Form form = Application.OpenForms.OfType<PatientotCompletedPayment_Form>().Single();
                // Loading runs in the background: searching is blocked and nothing is shown until it ends.
                Assert.False(Harness.Get<Button>(form, "bt_Search").Enabled);
                Assert.Null(Source(form));
                // The test body starts only after the first background load has re-enabled
                // searching.
                Loaded(h, form);
                test(h, form);
            }, vary);
        }

        /// <summary>
        /// Pumps with bt_Search.Enabled as the condition, since the button is enabled again only
        /// when a background load ends.
        /// </summary>
        private static void Loaded(Harness h, Form form)
        {
            h.Pump(() => Harness.Get<Button>(form, "bt_Search").Enabled);
        }

        /// <summary>
        /// Clicks search, waits for the load, then returns the patient numbers shown.
        /// </summary>
        private static List<string> Debtors(Harness h, Form form)
        {
            h.Click(form, "bt_Search");
            Loaded(h, form);
            return Harness.Column(Harness.Table(form, "tb_Patient"), "PatientID");
        }

        [Fact]
        public void DebtReport_ListsUnsettledPatientsWithBalancesAndTotals()
        {
            // Toàn's receipt carries a 50,000 discount: 1,500,000 - 1,000,000 - 50,000 - 100,000 = 350,000.
            RunDebts((h, form) =>
            {
                // Hồng and Lan (the last patient) are settled: no rows, not in the totals, no blank row,
                // and the rows shown are numbered 1..n.
                Assert.Equal(new[]
                {
                    "1|000001|Nguyễn Văn Toàn|02-06-2025|10-06-2025|1,500,000|1,000,000|100,000|50,000|350,000",
                    "2|000003|Lê Văn Sơn|12-06-2025|12-06-2025|300,000|0|0|0|300,000",
                }, Rows(form, "tb_Patient", "STT", "PatientID", "FullName", "FirstTime", "EndTime", "TotalAmount", "Receipt",
                    "Promotion", "ReceiptPromotion", "Remain"));
                // Totals cover only the shown rows: 1,500,000 + 300,000 = 1,800,000 and 350,000 +
                // 300,000 = 650,000; the receipt's 50,000 lands in ReceiptPromotion, apart from
                // the 100,000 Promotion.
                Assert.Equal(new[] { "1,800,000|1,000,000|100,000|50,000|650,000" }, Rows(form, "tb_Summary",
                    "TotalAmount", "TotalReceipt", "TotalPromotion", "TotalReceiptPromotion", "TotalRemain"));
                Assert.Empty(h.Messages);
            }, xml => xml.Replace("Amount=\"1000000\" Promotion=\"0\" OccurringDate", "Amount=\"1000000\" Promotion=\"50000\" OccurringDate"));
        }

        [Fact]
        public void DebtReport_FiltersByNumberNameInsuranceInsurerAndLastVisit_EmptyDateWarned()
        {
            RunDebts((h, form) =>
            {
                // Typing "3" finds the padded number "000003".
                SetText(form, "txt_patientId", "3");
                Assert.Equal(new[] { "000003" }, Debtors(h, form));
                SetText(form, "txt_patientId", "");
                // Upper-case, unaccented text still matches the accented name.
                SetText(form, "txt_patientName", "TOAN");
                Assert.Equal(new[] { "000001" }, Debtors(h, form));
                SetText(form, "txt_patientName", "");
                // Sơn owes but has no insurance number, so he never matches one.
                SetText(form, "txtNumberInsurance", "0");
                // "0" occurs in both insurance numbers, but only the first of those patients owes
                // anything.
                Assert.Equal(new[] { "000001" }, Debtors(h, form));
                SetText(form, "txtNumberInsurance", "");

                // Choosing an insurer reloads at once. PVI's only patient (Hồng) is settled:
                // a single blank row and no totals.
                h.Choose(form, "cboInsuranceBranch", "PVI");
                Loaded(h, form);
                // The blank row compares as "|" because both of its columns are empty.
                Assert.Equal(new[] { "|" }, Rows(form, "tb_Patient", "PatientID", "FullName"));
                Assert.Empty(Harness.Table(form, "tb_Summary").Rows);
                h.Choose(form, "cboInsuranceBranch", "Bảo Việt");
                Loaded(h, form);
                Assert.Equal(new[] { "000001" }, Harness.Column(Harness.Table(form, "tb_Patient"), "PatientID"));
                // Clearing the insurer also reloads at once, so the test waits again before the
                // date checks.
                h.Choose(form, "cboInsuranceBranch", "");
                Loaded(h, form);

                // Last visits: Toàn 10-06, Sơn 12-06 (the chosen day is included).
                ExDateTimePicker lastVisit = Harness.Get<ExDateTimePicker>(form, "dtp_LastVisit");
                // The date 11-06 excludes 000003, last seen on 12-06; without vary the receipt has
                // no discount, so the total remain is 1,500,000 - 1,000,000 - 100,000 = 400,000.
                lastVisit.Value = new DateTime(2025, 6, 11);
                Assert.Equal(new[] { "000001" }, Debtors(h, form));
                Assert.Equal(new[] { "400,000" }, Harness.Column(Harness.Table(form, "tb_Summary"), "TotalRemain"));
                lastVisit.Value = new DateTime(2025, 6, 12);
                Assert.Equal(new[] { "000001", "000003" }, Debtors(h, form));
                Assert.Empty(h.Messages);

                // An empty last-visit date gives one blank row and a single warning, the first
                // message of this test.
                lastVisit.Value = null;
                Assert.Equal(new[] { "" }, Debtors(h, form));
                Assert.Equal(new[] { "Ngày chưa đến khám lại không được phép trống .!" }, h.Messages);

                // A load that fails on the server shows its error, and searching is open again.
                ClinicData.Current.Patients = null;
                h.Click(form, "bt_Search");
                h.Pump(() => h.Messages.Count == 2);
                Assert.StartsWith("Đã xảy ra lỗi", h.Messages[1]);
                h.Pump();
                Assert.True(Harness.Get<Button>(form, "bt_Search").Enabled);
                Assert.True(lastVisit.Enabled);
            });
        }

        [Fact]
        public void SalaryPrint_ShowsEachEmployeeForTheChosenMonth()
        {
            Harness.Run(h =>
            {
                SalaryPrint form = h.Open<SalaryPrint>("RP_04");
                // Salary rows are compared on these columns in this order.
                string[] columns = { "STT", "EmployeeID", "FullName", "SalaryByWorkTime", "AdditionalPayroll", "SubtractPayroll", "Salary", "PayStatus" };
                // Khoa has a payroll but no salary record in June: his total is 0, not Mai's.
                // Thu has a salary but no payroll: total 0, not paid.
                View(h, form, 6, 2025);
                // Worked for June: 10,000,000 + 1,000,000 = 11,000,000 and 6,000,000 - 500,000 =
                // 5,500,000, while Salary is 0 wherever either the salary record or the payroll
                // for the month is missing.
                Assert.Equal(new[]
                {
                    "1|000001|Đỗ Văn Quản|10,000,000|1,000,000|0|11,000,000|Đã trả",
                    "2|000002|Bùi Thị Mai|6,000,000|0|500,000|5,500,000|Chưa trả",
                    "3|000003|Ngô Văn Khoa|0|200,000|0|0|Chưa trả",
                    "4|000004|Lý Thị Thu|6,000,000|0|0|0|Chưa trả",
                }, Rows(form, "Salary", columns));
                // DateSalary pads the month to two digits.
                Assert.Equal(new[] { "06|2025" }, Rows(form, "DateSalary", "Month", "Year"));

                // May uses that month's figures: 000001 earns 8,000,000 and is paid, while
                // 000003's 9,000,000 still yields a total of 0 and is not paid.
                View(h, form, 5, 2025);
                Assert.Equal(new[]
                {
                    "1|000001|Đỗ Văn Quản|8,000,000|0|0|8,000,000|Đã trả",
                    "2|000002|Bùi Thị Mai|0|0|0|0|Chưa trả",
                    "3|000003|Ngô Văn Khoa|9,000,000|0|0|0|Chưa trả",
                    "4|000004|Lý Thị Thu|0|0|0|0|Chưa trả",
                }, Rows(form, "Salary", columns));
                Assert.Equal(new[] { "05|2025" }, Rows(form, "DateSalary", "Month", "Year"));
            });
        }

        /// <summary>
        /// Chooses month and year by SelectedValue rather than by shown text, then clicks bt_View
        /// to build the report.
        /// </summary>
        private static void View(Harness h, Form form, int month, int year)
        {
            Harness.Get<ComboBox>(form, "cbb_Month").SelectedValue = month;
            Harness.Get<ComboBox>(form, "cbb_Year").SelectedValue = year;
            h.Click(form, "bt_View");
        }
    }
}
