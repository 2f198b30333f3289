namespace JALVIVIK.WinForms
{
    partial class FrmCamera
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new Sunny.UI.UIButton();
            this.btnTakingPic = new Sunny.UI.UIButton();
            this.pbPreview = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnTakingPic);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 436);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 44);
            this.panel1.TabIndex = 1;
            //
            // btnClose
            //
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnClose.Location = new System.Drawing.Point(371, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 35);
            this.btnClose.Style = Sunny.UI.UIStyle.Orange;
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // btnTakingPic
            //
            this.btnTakingPic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTakingPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTakingPic.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnTakingPic.Location = new System.Drawing.Point(265, 4);
            this.btnTakingPic.Name = "btnTakingPic";
            this.btnTakingPic.Size = new System.Drawing.Size(100, 35);
            this.btnTakingPic.TabIndex = 0;
            this.btnTakingPic.Text = "拍照";
            this.btnTakingPic.Click += new System.EventHandler(this.btnTakingPic_Click);
            //
            // pbPreview
            //
            this.pbPreview.BackColor = System.Drawing.Color.Black;
            this.pbPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbPreview.Location = new System.Drawing.Point(0, 35);
            this.pbPreview.Name = "pbPreview";
            this.pbPreview.Size = new System.Drawing.Size(480, 401);
            this.pbPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPreview.TabIndex = 0;
            this.pbPreview.TabStop = false;
            //
            // FrmCamera
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 480);
            this.Controls.Add(this.pbPreview);
            this.Controls.Add(this.panel1);
            this.Name = "FrmCamera";
            this.Text = "拍照";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UIButton btnClose;
        private Sunny.UI.UIButton btnTakingPic;
        private System.Windows.Forms.PictureBox pbPreview;
    }
}
