using System;
using System.Windows.Forms;

namespace DockingPane
{
    /// <summary>
    /// The form that a docking pane hosts.
    /// </summary>
    public class frmPane : System.Windows.Forms.Form
    {
        public frmPane()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmPane
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.Name = "frmPane";
            this.ResumeLayout(false);

        }
    }
}
