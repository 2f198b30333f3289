namespace JALVIVIK.WinForms {
    partial class FrmTerminalSettingFilter {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlDeductionPriority = new System.Windows.Forms.Panel();
            this.lbTerminalCode = new System.Windows.Forms.Label();
            this.txtTerminalCode = new Sunny.UI.UITextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbTerminalNo = new System.Windows.Forms.Label();
            this.txtTerminalNo = new Sunny.UI.UITextBox();
            this.lbTerminalName = new System.Windows.Forms.Label();
            this.txtTerminalName = new Sunny.UI.UITextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbTerminalType = new Sunny.UI.UIComboBox();
            this.lbTerminalType = new System.Windows.Forms.Label();
            this.pnlBusinessID = new System.Windows.Forms.Panel();
            this.cbtBusinessID = new Sunny.UI.UIComboTreeView();
            this.CheckBoxBusinessID = new Sunny.UI.UICheckBox();
            this.pnlMain.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlDeductionPriority.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlBusinessID.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.flowLayoutPanel1);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.flowLayoutPanel1.Controls.Add(this.pnlDeductionPriority);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.pnlBusinessID);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(102, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(575, 315);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // pnlDeductionPriority
            // 
            this.pnlDeductionPriority.Controls.Add(this.lbTerminalCode);
            this.pnlDeductionPriority.Controls.Add(this.txtTerminalCode);
            this.pnlDeductionPriority.Location = new System.Drawing.Point(3, 3);
            this.pnlDeductionPriority.Name = "pnlDeductionPriority";
            this.pnlDeductionPriority.Size = new System.Drawing.Size(279, 30);
            this.pnlDeductionPriority.TabIndex = 119;
            // 
            // lbTerminalCode
            // 
            this.lbTerminalCode.AutoSize = true;
            this.lbTerminalCode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTerminalCode.Location = new System.Drawing.Point(4, 5);
            this.lbTerminalCode.Name = "lbTerminalCode";
            this.lbTerminalCode.Size = new System.Drawing.Size(90, 21);
            this.lbTerminalCode.TabIndex = 29;
            this.lbTerminalCode.Text = "机器序列号";
            // 
            // txtTerminalCode
            // 
            this.txtTerminalCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTerminalCode.FillColor = System.Drawing.Color.White;
            this.txtTerminalCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTerminalCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTerminalCode.Location = new System.Drawing.Point(116, 2);
            this.txtTerminalCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTerminalCode.Maximum = 2147483647D;
            this.txtTerminalCode.Minimum = -2147483648D;
            this.txtTerminalCode.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTerminalCode.Name = "txtTerminalCode";
            this.txtTerminalCode.Padding = new System.Windows.Forms.Padding(5);
            this.txtTerminalCode.Size = new System.Drawing.Size(160, 26);
            this.txtTerminalCode.Style = Sunny.UI.UIStyle.Custom;
            this.txtTerminalCode.TabIndex = 28;
            this.txtTerminalCode.Watermark = "请输入";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbTerminalNo);
            this.panel1.Controls.Add(this.txtTerminalNo);
            this.panel1.Location = new System.Drawing.Point(288, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(279, 30);
            this.panel1.TabIndex = 120;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbTerminalName);
            this.panel2.Controls.Add(this.txtTerminalName);
            this.panel2.Location = new System.Drawing.Point(3, 39);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(279, 30);
            this.panel2.TabIndex = 121;
            // 
            // lbTerminalNo
            // 
            this.lbTerminalNo.AutoSize = true;
            this.lbTerminalNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTerminalNo.Location = new System.Drawing.Point(5, 5);
            this.lbTerminalNo.Name = "lbTerminalNo";
            this.lbTerminalNo.Size = new System.Drawing.Size(58, 21);
            this.lbTerminalNo.TabIndex = 30;
            this.lbTerminalNo.Text = "终端号";
            // 
            // txtTerminalNo
            // 
            this.txtTerminalNo.CanEmpty = true;
            this.txtTerminalNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTerminalNo.FillColor = System.Drawing.Color.White;
            this.txtTerminalNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTerminalNo.Location = new System.Drawing.Point(115, 2);
            this.txtTerminalNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTerminalNo.Maximum = 2147483647D;
            this.txtTerminalNo.Minimum = 0D;
            this.txtTerminalNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTerminalNo.Name = "txtTerminalNo";
            this.txtTerminalNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtTerminalNo.Size = new System.Drawing.Size(160, 26);
            this.txtTerminalNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtTerminalNo.TabIndex = 29;
            this.txtTerminalNo.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtTerminalNo.Watermark = "请输入";
            // 
            // lbTerminalName
            // 
            this.lbTerminalName.AutoSize = true;
            this.lbTerminalName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTerminalName.Location = new System.Drawing.Point(4, 5);
            this.lbTerminalName.Name = "lbTerminalName";
            this.lbTerminalName.Size = new System.Drawing.Size(74, 21);
            this.lbTerminalName.TabIndex = 31;
            this.lbTerminalName.Text = "终端名称";
            // 
            // txtTerminalName
            // 
            this.txtTerminalName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTerminalName.FillColor = System.Drawing.Color.White;
            this.txtTerminalName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTerminalName.Location = new System.Drawing.Point(116, 2);
            this.txtTerminalName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTerminalName.Maximum = 2147483647D;
            this.txtTerminalName.Minimum = -2147483648D;
            this.txtTerminalName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTerminalName.Name = "txtTerminalName";
            this.txtTerminalName.Padding = new System.Windows.Forms.Padding(5);
            this.txtTerminalName.Size = new System.Drawing.Size(160, 26);
            this.txtTerminalName.Style = Sunny.UI.UIStyle.Custom;
            this.txtTerminalName.TabIndex = 30;
            this.txtTerminalName.Watermark = "请输入";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cbTerminalType);
            this.panel3.Controls.Add(this.lbTerminalType);
            this.panel3.Location = new System.Drawing.Point(288, 39);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(279, 30);
            this.panel3.TabIndex = 122;
            // 
            // cbTerminalType
            // 
            this.cbTerminalType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbTerminalType.FillColor = System.Drawing.Color.White;
            this.cbTerminalType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbTerminalType.Location = new System.Drawing.Point(115, 2);
            this.cbTerminalType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbTerminalType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbTerminalType.Name = "cbTerminalType";
            this.cbTerminalType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbTerminalType.Size = new System.Drawing.Size(160, 26);
            this.cbTerminalType.Style = Sunny.UI.UIStyle.Custom;
            this.cbTerminalType.TabIndex = 49;
            this.cbTerminalType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTerminalType
            // 
            this.lbTerminalType.AutoSize = true;
            this.lbTerminalType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTerminalType.Location = new System.Drawing.Point(5, 5);
            this.lbTerminalType.Name = "lbTerminalType";
            this.lbTerminalType.Size = new System.Drawing.Size(74, 21);
            this.lbTerminalType.TabIndex = 48;
            this.lbTerminalType.Text = "终端类型";
            // 
            // pnlBusinessID
            // 
            this.pnlBusinessID.Controls.Add(this.cbtBusinessID);
            this.pnlBusinessID.Controls.Add(this.CheckBoxBusinessID);
            this.pnlBusinessID.Location = new System.Drawing.Point(3, 75);
            this.pnlBusinessID.Name = "pnlBusinessID";
            this.pnlBusinessID.Size = new System.Drawing.Size(280, 30);
            this.pnlBusinessID.TabIndex = 123;
            // 
            // cbtBusinessID
            // 
            this.cbtBusinessID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbtBusinessID.FillColor = System.Drawing.Color.White;
            this.cbtBusinessID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbtBusinessID.Location = new System.Drawing.Point(116, 2);
            this.cbtBusinessID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbtBusinessID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbtBusinessID.Name = "cbtBusinessID";
            this.cbtBusinessID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbtBusinessID.Size = new System.Drawing.Size(160, 26);
            this.cbtBusinessID.Style = Sunny.UI.UIStyle.Custom;
            this.cbtBusinessID.TabIndex = 77;
            this.cbtBusinessID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CheckBoxBusinessID
            // 
            this.CheckBoxBusinessID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckBoxBusinessID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.CheckBoxBusinessID.Location = new System.Drawing.Point(4, 5);
            this.CheckBoxBusinessID.MinimumSize = new System.Drawing.Size(1, 1);
            this.CheckBoxBusinessID.Name = "CheckBoxBusinessID";
            this.CheckBoxBusinessID.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.CheckBoxBusinessID.Size = new System.Drawing.Size(112, 22);
            this.CheckBoxBusinessID.TabIndex = 124;
            this.CheckBoxBusinessID.Text = "营业网点";
            // 
            // FrmTerminalSettingFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmTerminalSettingFilter";
            this.Text = "FrmTerminalSettingFilter";
            this.pnlMain.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDeductionPriority.ResumeLayout(false);
            this.pnlDeductionPriority.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBusinessID.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlDeductionPriority;
        private System.Windows.Forms.Label lbTerminalCode;
        private Sunny.UI.UITextBox txtTerminalCode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbTerminalNo;
        private Sunny.UI.UITextBox txtTerminalNo;
        private System.Windows.Forms.Label lbTerminalName;
        private Sunny.UI.UITextBox txtTerminalName;
        private System.Windows.Forms.Panel panel3;
        private Sunny.UI.UIComboBox cbTerminalType;
        private System.Windows.Forms.Label lbTerminalType;
        private System.Windows.Forms.Panel pnlBusinessID;
        private Sunny.UI.UIComboTreeView cbtBusinessID;
        private Sunny.UI.UICheckBox CheckBoxBusinessID;
    }
}
