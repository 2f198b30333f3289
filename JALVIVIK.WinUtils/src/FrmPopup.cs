/*
 * Base form for popup windows that keeps them off the taskbar.
 */
using System.Windows.Forms;

namespace JALVIVIK.WinUtils
{
    public class FrmPopup : FrmBase
    {
        private System.ComponentModel.IContainer components = null;

        public FrmPopup()
        {
            InitializeComponent();
            // Set after InitializeComponent, so the value holds even if designer settings change.
            base.ShowInTaskbar = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmPopup";
            this.Text = "FrmPopup";
            this.ResumeLayout(false);
        }
    }
}
