// Stand-in for the docking-pane ActiveX control (AxXtremeDockingPane and XtremeDockingPane), which
// can't be had here: plain Windows Forms, with only the members that frmMain.cs uses. A pane group is
// a TabControl docked to a side of the manager's form, a pane one of its tabs. Options and
// VisualTheme only keep what is set, beside HideClient: floating frames, docking stickers, captions
// and themes are not there.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxXtremeDockingPane
{
    public delegate void _DDockingPaneEvents_ActionEventHandler(object sender, _DDockingPaneEvents_ActionEvent e);

    public class _DDockingPaneEvents_ActionEvent
    {
        public int action;
        public XtremeDockingPane.Pane pane;

        public _DDockingPaneEvents_ActionEvent(int action, XtremeDockingPane.Pane pane)
        {
            this.action = action;
            this.pane = pane;
        }
    }

    public class AxDockingPane : Control, ISupportInitialize
    {
        private readonly List<TabControl> groups = new List<TabControl>();

        public event _DDockingPaneEvents_ActionEventHandler Action;

        public AxDockingPane()
        {
            // The manager's own control stays out of sight; its panes dock to the form that holds it.
            Visible = false;
        }

        public AxHost.State OcxState { get; set; }

        public XtremeDockingPane.DockingPaneOptions Options { get; } = new XtremeDockingPane.DockingPaneOptions();

        public XtremeDockingPane.VisualTheme VisualTheme { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        public XtremeDockingPane.Pane CreatePane(int id, int cx, int cy, XtremeDockingPane.DockingDirection direction, XtremeDockingPane.Pane neighbour)
        {
            TabControl group = new TabControl();
            group.Size = new System.Drawing.Size(cx, cy);
            group.Tag = (DockStyle)direction;
            XtremeDockingPane.Pane pane = new XtremeDockingPane.Pane(this);
            group.TabPages.Add(pane.Page);
            group.Selected += new TabControlEventHandler(Group_Selected);
            groups.Add(group);
            Parent.Controls.Add(group);
            group.BringToFront();
            Arrange();
            return pane;
        }

        private void Group_Selected(object sender, TabControlEventArgs e)
        {
            // Picking a tab that was not in front activates its pane: action 14.
            if (Action != null)
            {
                Action(this, new _DDockingPaneEvents_ActionEvent(14, (XtremeDockingPane.Pane)e.TabPage.Tag));
            }
        }

        internal void RemoveGroup(TabControl group)
        {
            groups.Remove(group);
            group.Dispose();
            Arrange();
        }

        private void Arrange()
        {
            // The newest group docks innermost; with HideClient it takes the client area's room.
            foreach (TabControl group in groups)
            {
                group.Dock = (DockStyle)group.Tag;
            }
            if (Options.HideClient && groups.Count > 0)
            {
                groups[groups.Count - 1].Dock = DockStyle.Fill;
            }
        }
    }
}

namespace XtremeDockingPane
{
    public enum VisualTheme { }

    public enum DockingPaneTabButtonFlags { }

    public enum DockingDirection
    {
        xtpPaneDockRight = DockStyle.Right
    }

    public class DockingPaneOptions
    {
        public bool CloseGroupOnButtonClick { get; set; }
        public bool StickyFloatingFrames { get; set; }
        public bool AlphaDockingContext { get; set; }
        public bool ShowCaptionMaximizeButton { get; set; }
        public DockingPaneTabButtonFlags ShowCloseTabButton { get; set; }
        public bool ShowFloatingFramePinButton { get; set; }
        public bool ShowContentsWhileDragging { get; set; }
        public bool ShowDockingContextStickers { get; set; }
        public bool HideGroupOnButtonClick { get; set; }
        public int ClientMargin { get; set; }
        public bool HideClient { get; set; }
        public bool ThemedFloatingFrames { get; set; }
        public bool LunaColors { get; set; }
        public string FloatingFrameCaption { get; set; }
    }

    public class Pane
    {
        internal readonly TabPage Page = new TabPage();
        private readonly AxXtremeDockingPane.AxDockingPane manager;

        internal Pane(AxXtremeDockingPane.AxDockingPane manager)
        {
            this.manager = manager;
            Page.Tag = this;
        }

        public string Title
        {
            get { return Page.Text; }
            set { Page.Text = value; }
        }

        public int Handle
        {
            set
            {
                // The window becomes a child that fills the pane, no longer a top-level one.
                Form window = (Form)Control.FromHandle(new IntPtr(value));
                window.TopLevel = false;
                window.FormBorderStyle = FormBorderStyle.None;
                window.Dock = DockStyle.Fill;
                Page.Controls.Add(window);
                window.Show();
            }
        }

        public void AttachTo(Pane pane)
        {
            TabControl group = (TabControl)Page.Parent;
            ((TabControl)pane.Page.Parent).TabPages.Add(Page);
            if (group.TabCount == 0)
            {
                manager.RemoveGroup(group);
            }
        }

        public void Select()
        {
            TabControl group = (TabControl)Page.Parent;
            group.SelectedTab = Page;
            // Under Mono a clicked tab strip takes the focus after the selection events, and the page
            // shows only then: the focus moves once they are done.
            group.BeginInvoke(new MethodInvoker(delegate { Page.Controls[0].Focus(); }));
        }
    }
}
