namespace JALVIVIK.WinForms
{
    partial class FrmMemberLoadImage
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlOT1 = new System.Windows.Forms.Panel();
            this.lbOT1 = new System.Windows.Forms.Label();
            this.cbOT1 = new Sunny.UI.UIComboBox();
            this.btnUploadImage = new Sunny.UI.UIButton();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lvList = new System.Windows.Forms.ListView();
            this.pnlTop.SuspendLayout();
            this.pnlOT1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlOT1);
            this.pnlTop.Controls.Add(this.btnUploadImage);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(1, 35);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(798, 83);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlOT1
            // 
            this.pnlOT1.Controls.Add(this.lbOT1);
            this.pnlOT1.Controls.Add(this.cbOT1);
            this.pnlOT1.Location = new System.Drawing.Point(13, 12);
            this.pnlOT1.Name = "pnlOT1";
            this.pnlOT1.Padding = new System.Windows.Forms.Padding(2);
            this.pnlOT1.Size = new System.Drawing.Size(267, 28);
            this.pnlOT1.TabIndex = 133;
            // 
            // lbOT1
            // 
            this.lbOT1.AutoSize = true;
            this.lbOT1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOT1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lbOT1.Location = new System.Drawing.Point(2, 3);
            this.lbOT1.Name = "lbOT1";
            this.lbOT1.Size = new System.Drawing.Size(65, 20);
            this.lbOT1.TabIndex = 1;
            this.lbOT1.Text = "匹配方式";
            this.lbOT1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbOT1
            // 
            this.cbOT1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbOT1.FillColor = System.Drawing.Color.White;
            this.cbOT1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbOT1.Location = new System.Drawing.Point(71, 0);
            this.cbOT1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbOT1.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbOT1.Name = "cbOT1";
            this.cbOT1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbOT1.Size = new System.Drawing.Size(190, 26);
            this.cbOT1.Style = Sunny.UI.UIStyle.Custom;
            this.cbOT1.TabIndex = 5;
            this.cbOT1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnUploadImage
            // 
            this.btnUploadImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUploadImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUploadImage.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnUploadImage.Location = new System.Drawing.Point(692, 50);
            this.btnUploadImage.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnUploadImage.Name = "btnUploadImage";
            this.btnUploadImage.Size = new System.Drawing.Size(100, 27);
            this.btnUploadImage.Style = Sunny.UI.UIStyle.Custom;
            this.btnUploadImage.TabIndex = 3;
            this.btnUploadImage.Text = "上传照片";
            this.btnUploadImage.Click += new System.EventHandler(this.btnUploadImage_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lvList);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(1, 118);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(798, 331);
            this.pnlMain.TabIndex = 1;
            // 
            // lvList
            // 
            this.lvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvList.GridLines = true;
            this.lvList.Location = new System.Drawing.Point(0, 0);
            this.lvList.Name = "lvList";
            this.lvList.Size = new System.Drawing.Size(798, 331);
            this.lvList.TabIndex = 1;
            this.lvList.UseCompatibleStateImageBehavior = false;
            this.lvList.View = System.Windows.Forms.View.Details;
            // 
            // FrmMemberLoadImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmMemberLoadImage";
            this.Padding = new System.Windows.Forms.Padding(1, 35, 1, 1);
            this.Text = "FrmMemberLoadImage";
            this.pnlTop.ResumeLayout(false);
            this.pnlOT1.ResumeLayout(false);
            this.pnlOT1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ListView lvList;
        private Sunny.UI.UIButton btnUploadImage;
        private System.Windows.Forms.Panel pnlOT1;
        private System.Windows.Forms.Label lbOT1;
        private Sunny.UI.UIComboBox cbOT1;
    }
}
