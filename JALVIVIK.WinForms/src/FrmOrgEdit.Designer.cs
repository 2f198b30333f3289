namespace JALVIVIK.WinForms
{
    partial class FrmOrgEdit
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
            this.txtContactPhp = new Sunny.UI.UITextBox();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.txtPersonliable = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.txtSynopsis = new Sunny.UI.UITextBox();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.txtName = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.cbName = new Sunny.UI.UIComboTreeView();
            this.lbName = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlMain
            //
            this.pnlMain.Controls.Add(this.lbName);
            this.pnlMain.Controls.Add(this.cbName);
            this.pnlMain.Controls.Add(this.txtContactPhp);
            this.pnlMain.Controls.Add(this.uiLabel5);
            this.pnlMain.Controls.Add(this.txtPersonliable);
            this.pnlMain.Controls.Add(this.uiLabel3);
            this.pnlMain.Controls.Add(this.txtSynopsis);
            this.pnlMain.Controls.Add(this.uiLabel4);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.uiLabel2);
            this.pnlMain.Size = new System.Drawing.Size(452, 242);
            //
            // txtContactPhp
            //
            this.txtContactPhp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtContactPhp.FillColor = System.Drawing.Color.White;
            this.txtContactPhp.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtContactPhp.Location = new System.Drawing.Point(145, 130);
            this.txtContactPhp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtContactPhp.Maximum = 2147483647;
            this.txtContactPhp.Minimum = -2147483648;
            this.txtContactPhp.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtContactPhp.Name = "txtContactPhp";
            this.txtContactPhp.Padding = new System.Windows.Forms.Padding(5);
            this.txtContactPhp.Size = new System.Drawing.Size(245, 29);
            this.txtContactPhp.Style = Sunny.UI.UIStyle.Custom;
            this.txtContactPhp.TabIndex = 30;
            this.txtContactPhp.Watermark = "请输入";
            //
            // uiLabel5
            //
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel5.Location = new System.Drawing.Point(39, 133);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(95, 23);
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel5.TabIndex = 29;
            this.uiLabel5.Text = "联系电话";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtPersonliable
            //
            this.txtPersonliable.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPersonliable.FillColor = System.Drawing.Color.White;
            this.txtPersonliable.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPersonliable.Location = new System.Drawing.Point(145, 91);
            this.txtPersonliable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPersonliable.Maximum = 2147483647;
            this.txtPersonliable.Minimum = -2147483648;
            this.txtPersonliable.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPersonliable.Name = "txtPersonliable";
            this.txtPersonliable.Padding = new System.Windows.Forms.Padding(5);
            this.txtPersonliable.Size = new System.Drawing.Size(245, 29);
            this.txtPersonliable.Style = Sunny.UI.UIStyle.Custom;
            this.txtPersonliable.TabIndex = 28;
            this.txtPersonliable.Watermark = "请输入";
            //
            // uiLabel3
            //
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(39, 94);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(95, 23);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 27;
            this.uiLabel3.Text = "负责人";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtSynopsis
            //
            this.txtSynopsis.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSynopsis.FillColor = System.Drawing.Color.White;
            this.txtSynopsis.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSynopsis.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSynopsis.Location = new System.Drawing.Point(145, 53);
            this.txtSynopsis.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSynopsis.Maximum = 2147483647;
            this.txtSynopsis.Minimum = -2147483648;
            this.txtSynopsis.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSynopsis.Name = "txtSynopsis";
            this.txtSynopsis.Padding = new System.Windows.Forms.Padding(5);
            this.txtSynopsis.Size = new System.Drawing.Size(245, 29);
            this.txtSynopsis.Style = Sunny.UI.UIStyle.Custom;
            this.txtSynopsis.TabIndex = 26;
            this.txtSynopsis.Watermark = "请输入";
            //
            // uiLabel4
            //
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel4.Location = new System.Drawing.Point(39, 55);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(95, 23);
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.TabIndex = 25;
            this.uiLabel4.Text = "简介说明";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtName
            //
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(145, 15);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647;
            this.txtName.Minimum = -2147483648;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(245, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 24;
            this.txtName.Watermark = "请输入";
            //
            // uiLabel2
            //
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(39, 15);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(95, 23);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 23;
            this.uiLabel2.Text = "部门名称";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cbName
            //
            this.cbName.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbName.FillColor = System.Drawing.Color.White;
            this.cbName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbName.Location = new System.Drawing.Point(145, 170);
            this.cbName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbName.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbName.Name = "cbName";
            this.cbName.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbName.ShowLines = true;
            this.cbName.Size = new System.Drawing.Size(245, 29);
            this.cbName.Style = Sunny.UI.UIStyle.Custom;
            this.cbName.TabIndex = 50;
            this.cbName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbName.Visible = false;
            //
            // lbName
            //
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(39, 174);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(74, 21);
            this.lbName.TabIndex = 51;
            this.lbName.Text = "上级部门";
            this.lbName.Visible = false;
            //
            // FrmOrgEdit
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(452, 321);
            this.Name = "FrmOrgEdit";
            this.Text = "FrmOrgEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }
        private Sunny.UI.UITextBox txtContactPhp;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UITextBox txtPersonliable;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UITextBox txtSynopsis;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UITextBox txtName;
        private Sunny.UI.UILabel uiLabel2;
        private System.Windows.Forms.Label lbName;
        private Sunny.UI.UIComboTreeView cbName;

        #endregion
    }
}
