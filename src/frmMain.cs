/*
 * A Windows Forms main window hosts an ActiveX docking-pane control and runs the application. The
 * designer code builds that control and wires its Load and Action handlers. On Load the control's
 * options and theme are set, then two panes are created, each showing its own frmPane window, and
 * the first is attached to the second. The Action handler reacts to a single action code by
 * selecting the pane the event reports.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DockingPane
{
    /// <summary>
    /// Summary description for frmMain.
    /// </summary>
    public class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// ActiveX host for the docking control; its options, theme and panes are all set in
        /// frmMain_Load rather than here in the designer code.
        /// </summary>
        private AxXtremeDockingPane.AxDockingPane DockingManager;
        private System.ComponentModel.IContainer components;

        public frmMain()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket the property assignments so the control takes its OcxState
        /// and settings as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.DockingManager = new AxXtremeDockingPane.AxDockingPane();
            ((System.ComponentModel.ISupportInitialize)(this.DockingManager)).BeginInit();
            this.SuspendLayout();
            // 
            // DockingPaneManager
            // 
            this.DockingManager.Enabled = true;
            this.DockingManager.Location = new System.Drawing.Point(8, 32);
            this.DockingManager.Name = "DockingPaneManager";
            this.DockingManager.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("DockingPaneManager.OcxState")));
            this.DockingManager.Size = new System.Drawing.Size(24, 24);
            this.DockingManager.TabIndex = 2;
            this.DockingManager.Action += new AxXtremeDockingPane._DDockingPaneEvents_ActionEventHandler(this.DockingPaneManager_Action);
            // 
            // frmMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 601);
            this.Controls.Add(this.DockingManager);
            this.Name = "frmMain";
            this.Text = "DockingPane Sample";
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DockingManager)).EndInit();
            this.ResumeLayout(false);

        }
        #region Main Entry Point

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Runs the message loop on the STA thread that ActiveX hosting needs; returns when the
            // main form closes.
            Application.Run(new frmMain());
        }
        #endregion

        private void frmMain_Load(object sender, System.EventArgs e)
        {
            DockingManager.Options.CloseGroupOnButtonClick = false;
            DockingManager.Options.StickyFloatingFrames = true;
            DockingManager.Options.AlphaDockingContext = true;
            DockingManager.Options.ShowCaptionMaximizeButton = false;
            DockingManager.Options.ShowCloseTabButton = 0;
            DockingManager.Options.ShowFloatingFramePinButton = false;
            DockingManager.Options.ShowContentsWhileDragging = true;
            DockingManager.Options.ShowDockingContextStickers = true;
            DockingManager.Options.HideGroupOnButtonClick = true;
            DockingManager.Options.ClientMargin = 0;
            DockingManager.Options.HideClient = true;
            DockingManager.Options.ThemedFloatingFrames = true;
            DockingManager.Options.LunaColors = false;
            DockingManager.Options.FloatingFrameCaption = "Panes";
            DockingManager.VisualTheme = (XtremeDockingPane.VisualTheme)19;

            // Pane ids 1 and 2 differ, so the two calls create two separate panes, both docked on
            // the right.
            XtremeDockingPane.Pane paneA = DockingManager.CreatePane(1, 200, 120, XtremeDockingPane.DockingDirection.xtpPaneDockRight, null);

            paneA.Title = "Pane A";

            frmPane childA = new frmPane();
            // Reading Handle creates the frmPane window if it does not exist yet; the pane gets
            // that native handle as a 32-bit integer.
            paneA.Handle = childA.Handle.ToInt32();


            XtremeDockingPane.Pane paneB = DockingManager.CreatePane(2, 200, 120, XtremeDockingPane.DockingDirection.xtpPaneDockRight, null);

            paneB.Title = "Pane B";

            frmPane childB = new frmPane();
            paneB.Handle = childB.Handle.ToInt32();

            // Runs only after both panes have their content windows.
            paneA.AttachTo(paneB);

            // Sets the same theme again, now that the panes exist.
            DockingManager.VisualTheme = (XtremeDockingPane.VisualTheme)19;
        }

        private void DockingPaneManager_Action(object sender, AxXtremeDockingPane._DDockingPaneEvents_ActionEvent e)
        {
            // Only action code 14 is handled; every other action is ignored.
            if (e.action == 14)
            {
                e.pane.Select();  
            }
        }
    }
}
