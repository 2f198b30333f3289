namespace JALVIVIK.WinForms
{
    partial class FrmDictionariesEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtName = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.txtNo = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.txtSort = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.txtSort);
            this.pnlMain.Controls.Add(this.uiLabel3);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.uiLabel2);
            this.pnlMain.Controls.Add(this.txtNo);
            this.pnlMain.Controls.Add(this.uiLabel1);
            this.pnlMain.Size = new System.Drawing.Size(480, 233);
            // 
            // txtName
            // 
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(155, 55);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(245, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 18;
            this.txtName.Watermark = "请输入";
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(49, 58);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(95, 23);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 17;
            this.uiLabel2.Text = "字典说明";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNo
            // 
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtNo.Location = new System.Drawing.Point(155, 16);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647D;
            this.txtNo.Minimum = -2147483648D;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(245, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 16;
            this.txtNo.Watermark = "请输入";
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(49, 18);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(95, 23);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 15;
            this.uiLabel1.Text = "字典内容";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSort
            // 
            this.txtSort.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSort.FillColor = System.Drawing.Color.White;
            this.txtSort.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSort.Location = new System.Drawing.Point(155, 96);
            this.txtSort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSort.Maximum = 2147483647D;
            this.txtSort.Minimum = -2147483648D;
            this.txtSort.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSort.Name = "txtSort";
            this.txtSort.Padding = new System.Windows.Forms.Padding(5);
            this.txtSort.Size = new System.Drawing.Size(245, 29);
            this.txtSort.Style = Sunny.UI.UIStyle.Custom;
            this.txtSort.TabIndex = 20;
            this.txtSort.Text = "0";
            this.txtSort.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtSort.Watermark = "请输入";
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(49, 99);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(95, 23);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 19;
            this.uiLabel3.Text = "排序";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmDictionariesEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(480, 312);
            this.Name = "FrmDictionariesEdit";
            this.Text = "FrmDictionariesEdit";
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UITextBox txtName;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox txtNo;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox txtSort;
        private Sunny.UI.UILabel uiLabel3;
    }
}
