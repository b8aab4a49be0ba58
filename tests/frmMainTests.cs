/*
 * Shows frmMain and finds its pane group as the only TabControl on the form, then checks the tabs'
 * titles and windows, and that picking Pane A's tab brings it forward with the focus.
 */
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
                // Sorting the titles keeps the check independent of tab order.
                Assert.Equal(new[] { "Pane A", "Pane B" }, group.TabPages.Cast<TabPage>().Select(page => page.Text).OrderBy(text => text));
                Assert.All(group.TabPages.Cast<TabPage>(), page => Assert.IsType<frmPane>(page.Controls.Cast<Control>().Single()));
            }
        }

        [Fact]
        public void PickingPaneATabBringsItForwardWithTheFocusInItsWindow()
        {
            using (frmMain form = new frmMain())
            {
                form.Show();
                TabControl group = form.Controls.OfType<TabControl>().Single();
                TabPage paneA = group.TabPages.Cast<TabPage>().Single(page => page.Text == "Pane A");
                // Pane B starts in front, so setting Pane A really changes the selection.
                Assert.Equal("Pane B", group.SelectedTab.Text);
                group.SelectedTab = paneA;
                // Runs queued messages, so work posted with BeginInvoke during the selection is
                // done before the focus is checked.
                Application.DoEvents();
                Assert.Same(paneA, group.SelectedTab);
                Assert.True(paneA.Controls[0].Focused);
            }
        }
    }
}
