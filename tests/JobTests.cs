// One short test for each job of the module, run from the stand-in host as the example host runs it.
using System.Linq;
using System.Windows.Forms;
using GenericCommandLink;
using ReportManager.Functions.Forms;
using Xunit;

namespace ReportManager.Tests
{
    public class JobTests
    {
        [Fact]
        public void Start_ShowsBasicSectionWithItsLinksAndReportList()
        {
            Harness.Run(h =>
            {
                FormSpaceHolder panel = (FormSpaceHolder)h.Module.SpaceHolder;
                Assert.True(Harness.Get<CommandLink>(panel, "fCoBan").IsActive);
                Assert.False(Harness.Get<CommandLink>(panel, "fNangCao").IsActive);
                Assert.False(Harness.Get<CommandLink>(panel, "bntEventLog").Visible);
                ReportManager_Form list = Harness.Find<ReportManager_Form>(panel).Single();
                ListView view = Harness.Get<ListView>(list, "listView_ReportList");
                Assert.Equal(new[] { "RP_01", "RP_02", "RP_03", "RP_04", "RP_05", "RP_06", "RP_07", "RP_08", "RP_09" },
                    view.Items.Cast<ListViewItem>().Select(i => (string)i.Tag));
            });
        }
    }
}
