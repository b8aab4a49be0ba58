using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DockingPane.Tests
{
    public class frmMainTests
    {
        [Fact]
        public void ShownWindowHoldsBothPanesAsTabsOfOneGroup()
        {
            using (frmMain form = new frmMain())
            {
                form.Show();
                TabControl group = form.Controls.OfType<TabControl>().Single();
                Assert.Equal(new[] { "Pane A", "Pane B" }, group.TabPages.Cast<TabPage>().Select(page => page.Text).OrderBy(text => text));
                Assert.All(group.TabPages.Cast<TabPage>(), page => Assert.IsType<frmPane>(page.Controls.Cast<Control>().Single()));
            }
        }
    }
}
