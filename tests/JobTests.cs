// Tests of the jobs that the rule tests do not run: the start, the sections, the report list, printing and the cached report.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GenericCommandLink;
using ReportManager.Functions.Forms;
using ReportManager.Functions.Forms.ActEmployeeListReport;
using ReportManager.Functions.Forms.EmployeeListReport;
using ReportManager.Functions.Forms.PatientListReport;
using ReportManager.Functions.Forms.SalaryEmployee;
using ReportManager.Report;
using Xunit;

namespace ReportManager.Tests
{
    /// <summary>
    /// All but the last test run inside Harness.Run, so each one starts from a fresh load of
    /// test-data.xml and a new main window. Message boxes go to h.Messages and return OK instead of
    /// blocking, which is why refusals are checked through that list.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void Start_ShowsBasicSectionWithItsLinksAndReportList()
        {
            Harness.Run(h =>
            {
                FormSpaceHolder panel = (FormSpaceHolder)h.Module.SpaceHolder;
                // At the start, the fCoBan link is active and fNangCao is not. bntEventLog stays
                // hidden until fNangCao is clicked, as the next test shows.
                Assert.True(Harness.Get<CommandLink>(panel, "fCoBan").IsActive);
                Assert.False(Harness.Get<CommandLink>(panel, "fNangCao").IsActive);
                Assert.False(Harness.Get<CommandLink>(panel, "bntEventLog").Visible);
                ReportManager_Form list = Harness.Find<ReportManager_Form>(panel).Single();
                ListView view = Harness.Get<ListView>(list, "listView_ReportList");
                // Items are compared by their Tag, which holds the function id, not by their text.
                // A missing, extra or reordered report fails here even if the shown texts stay the
                // same.
                Assert.Equal(new[] { "RP_01", "RP_02", "RP_03", "RP_04", "RP_05", "RP_06", "RP_07", "RP_08", "RP_09" },
                    view.Items.Cast<ListViewItem>().Select(i => (string)i.Tag));
            });
        }

        [Fact]
        public void SwitchSections_AdvancedShowsOnlyEventLogs_BasicBringsListBack()
        {
            Harness.Run(h =>
            {
                FormSpaceHolder panel = (FormSpaceHolder)h.Module.SpaceHolder;
                CommandLink basic = Harness.Get<CommandLink>(panel, "fCoBan");
                CommandLink advanced = Harness.Get<CommandLink>(panel, "fNangCao");
                // CommandLink is not a Button, so the click is raised through Control.OnClick by
                // reflection. Pump then handles the window messages the switch produced before the
                // panel is read.
                Harness.Raise(advanced, "OnClick", EventArgs.Empty);
                h.Pump();
                Assert.Equal("MD_08_02", h.Module.ActiveFunction.FunctionID);
                // VisibleBodyLinks looks only at the panel's direct CommandLink children that are
                // visible, so this asserts that bntEventLog is the only one of them shown.
                Assert.Equal(new[] { "bntEventLog" }, VisibleBodyLinks(panel));
                Assert.True(Harness.Find<advancedReportForm>(panel).Single().Visible);
                Assert.Empty(Harness.Find<ReportManager_Form>(panel));
                Assert.True(advanced.IsActive);
                Assert.False(basic.IsActive);

                Harness.Raise(basic, "OnClick", EventArgs.Empty);
                h.Pump();
                Assert.Equal("MD_08_01", h.Module.ActiveFunction.FunctionID);
                // Back in fCoBan, nine links show again (as many as the nine RP items at the
                // start), and bntEventLog is hidden.
                Assert.Equal(9, VisibleBodyLinks(panel).Count);
                Assert.DoesNotContain("bntEventLog", VisibleBodyLinks(panel));
                Assert.True(Harness.Find<ReportManager_Form>(panel).Single().Visible);
                Assert.True(basic.IsActive);
                Assert.False(advanced.IsActive);
            });
        }

        [Fact]
        public void BasicList_DoubleClickOpensReport_ReadOnlyUserRefusedStaffList()
        {
            Harness.Run(h =>
            {
                ListView view = ReportList(h, "RP_02");
                Harness.Raise(view, "OnDoubleClick", EventArgs.Empty);
                // Window waits up to ten seconds for a visible PatientPrint and throws a
                // TimeoutException if none appears, so the wait itself is the main check.
                Assert.NotNull(h.Window<PatientPrint>());
            });
            // A second run on changed data. The Replace turns every ReadOnly="false" in the XML
            // into "true", and then opening RP_01 from the list must give the refusal text and
            // leave no EmployeePrint open.
            Harness.Run(h =>
            {
                ListView view = ReportList(h, "RP_01");
                // Enter is sent through OnKeyUp, the keyboard route to open the selected item,
                // instead of a double click.
                Harness.Raise(view, "OnKeyUp", new KeyEventArgs(Keys.Enter));
                h.Pump();
                Assert.Equal(new[] { "Bạn không có quyền xem báo cáo" }, h.Messages);
                Assert.Empty(Application.OpenForms.OfType<EmployeePrint>());
            }, xml => xml.Replace("ReadOnly=\"false\"", "ReadOnly=\"true\""));
        }

        [Fact]
        public void Print_TrialRefusedWhereChecked_OtherwiseViewerPrints()
        {
            Harness.Run(h =>
            {
                SalaryPrint salary = h.Open<SalaryPrint>("RP_04");
                // Printed returns what the viewer wrote to the console. An empty string means
                // nothing was printed, and the trial refusal is the only message.
                Assert.Equal("", Printed(h, salary, "bt_Print"));
                Assert.Equal(new[] { "Bản Trial không cho phép bạn in" }, h.Messages);

                ActEmployeeReportForm acts = h.Open<ActEmployeeReportForm>("RP_07");
                // Dates are set and a search is run first, so the viewer holds rows. The printed
                // text then names the Act_Employee table and contains a procedure from June.
                Harness.Dates(acts, "dtp_DayTo", "dtp_DateForm", new DateTime(2025, 6, 1), new DateTime(2025, 6, 30));
                h.Click(acts, "bt_Search");
                string printed = Printed(h, acts, "bt_Print");
                Assert.Contains("[Act_Employee]", printed);
                Assert.Contains("Bọc sứ", printed);

                EmployeePrint staff = h.Open<EmployeePrint>("RP_01");
                Assert.Contains("Ngô Văn Khoa", Printed(h, staff, "bt_Print"));
                // Still one message, so printing RP_07 and RP_01 added none; only the RP_04
                // refusal is there.
                Assert.Single(h.Messages);
            });
        }

        [Fact]
        public void Print_StaffListRefusesReadOnlyUser()
        {
            Harness.Run(h =>
            {
                // For the read-only user, opening through Module.activeWithFunction still shows
                // the staff list, unlike opening from the report list. The refusal comes at
                // printing, with its own text.
                EmployeePrint staff = h.Open<EmployeePrint>("RP_01");
                Assert.Equal("", Printed(h, staff, "bt_Print"));
                Assert.Equal(new[] { "Bạn không có quyền in báo cáo !" }, h.Messages);
            }, xml => xml.Replace("ReadOnly=\"false\"", "ReadOnly=\"true\""));
        }

        [Fact]
        public void CachedReport_CreatesNewPatientReportWithComponentSite()
        {
            // This test runs without Harness. Adding the component to a Container gives it a Site.
            // CreateReport must hand that Site to a new PatientReport on every call, which the
            // NotSame check confirms.
            using (Container container = new Container())
            {
                CachedPatientReport cached = new CachedPatientReport();
                container.Add(cached);
                PatientReport report = Assert.IsType<PatientReport>(cached.CreateReport());
                Assert.NotNull(cached.Site);
                Assert.Same(cached.Site, report.Site);
                Assert.NotSame(report, cached.CreateReport());
            }
        }

        // What the viewer printed (to standard output) when the button was clicked.
        private static string Printed(Harness h, Form form, string button)
        {
            // Console.Out is swapped only for the click. The finally puts the old writer back even
            // when Click or Pump throws, so later output does not end up in this StringWriter.
            TextWriter original = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                h.Click(form, button);
            }
            finally
            {
                Console.SetOut(original);
            }
            return output.ToString();
        }

        private static List<string> VisibleBodyLinks(FormSpaceHolder panel)
        {
            // Only direct children of the panel count; links nested deeper are not looked at.
            return panel.Controls.OfType<CommandLink>().Where(l => l.Visible).Select(l => l.Name).ToList();
        }

        // The basic report list with the item of that report selected.
        private static ListView ReportList(Harness h, string report)
        {
            ReportManager_Form list = Harness.Find<ReportManager_Form>(h.Module.SpaceHolder).Single();
            ListView view = Harness.Get<ListView>(list, "listView_ReportList");
            // Single throws when no item, or more than one, carries that tag. The item is
            // selected, not clicked, because the double-click and Enter paths act on the
            // selection.
            view.Items.Cast<ListViewItem>().Single(i => (string)i.Tag == report).Selected = true;
            return view;
        }
    }
}
