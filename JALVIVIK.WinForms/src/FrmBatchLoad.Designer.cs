namespace JALVIVIK.WinForms
{
    partial class FrmBatchLoad
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label19 = new System.Windows.Forms.Label();
            this.txt01 = new Sunny.UI.UITextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSheetIndex = new Sunny.UI.UITextBox();
            this.btnLoadTemplate = new Sunny.UI.UIButton();
            this.lbSubsidies = new System.Windows.Forms.Label();
            this.txtTotalRows = new Sunny.UI.UITextBox();
            this.btnSave = new Sunny.UI.UIButton();
            this.btnSelectFile = new Sunny.UI.UIButton();
            this.lbBalance = new System.Windows.Forms.Label();
            this.txtStartRow = new Sunny.UI.UITextBox();
            this.lbMemberNo = new System.Windows.Forms.Label();
            this.txtFileName = new Sunny.UI.UITextBox();
            this.uiLine2 = new Sunny.UI.UILine();
            this.uiLine1 = new Sunny.UI.UILine();
            this.Col_01 = new Sunny.UI.UIComboBox();
            this.Col_02 = new Sunny.UI.UIComboBox();
            this.txt02 = new Sunny.UI.UITextBox();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.Col_02);
            this.pnlMain.Controls.Add(this.txt02);
            this.pnlMain.Controls.Add(this.Col_01);
            this.pnlMain.Controls.Add(this.label19);
            this.pnlMain.Controls.Add(this.txt01);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.txtSheetIndex);
            this.pnlMain.Controls.Add(this.btnLoadTemplate);
            this.pnlMain.Controls.Add(this.lbSubsidies);
            this.pnlMain.Controls.Add(this.txtTotalRows);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.btnSelectFile);
            this.pnlMain.Controls.Add(this.lbBalance);
            this.pnlMain.Controls.Add(this.txtStartRow);
            this.pnlMain.Controls.Add(this.lbMemberNo);
            this.pnlMain.Controls.Add(this.txtFileName);
            this.pnlMain.Controls.Add(this.uiLine2);
            this.pnlMain.Controls.Add(this.uiLine1);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(175, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(392, 17);
            this.label19.TabIndex = 203;
            this.label19.Text = "说明：红色标注为必填项，其他项若不需要导入，则对应的字段值不填。";
            // 
            // txt01
            // 
            this.txt01.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt01.DoubleValue = 1D;
            this.txt01.FillColor = System.Drawing.Color.White;
            this.txt01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt01.IntValue = 1;
            this.txt01.Location = new System.Drawing.Point(221, 151);
            this.txt01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt01.Maximum = 2147483647D;
            this.txt01.Minimum = 0D;
            this.txt01.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt01.Name = "txt01";
            this.txt01.Padding = new System.Windows.Forms.Padding(5);
            this.txt01.Size = new System.Drawing.Size(135, 29);
            this.txt01.Style = Sunny.UI.UIStyle.Custom;
            this.txt01.TabIndex = 169;
            this.txt01.Text = "1";
            this.txt01.Watermark = "编号所属列";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(555, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 21);
            this.label5.TabIndex = 168;
            this.label5.Text = "Sheet序号";
            // 
            // txtSheetIndex
            // 
            this.txtSheetIndex.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSheetIndex.DoubleValue = 1D;
            this.txtSheetIndex.FillColor = System.Drawing.Color.White;
            this.txtSheetIndex.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSheetIndex.IntValue = 1;
            this.txtSheetIndex.Location = new System.Drawing.Point(647, 86);
            this.txtSheetIndex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSheetIndex.Maximum = 2147483647D;
            this.txtSheetIndex.Minimum = 0D;
            this.txtSheetIndex.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSheetIndex.Name = "txtSheetIndex";
            this.txtSheetIndex.Padding = new System.Windows.Forms.Padding(5);
            this.txtSheetIndex.Size = new System.Drawing.Size(135, 29);
            this.txtSheetIndex.Style = Sunny.UI.UIStyle.Custom;
            this.txtSheetIndex.TabIndex = 167;
            this.txtSheetIndex.Text = "1";
            this.txtSheetIndex.Watermark = "1";
            // 
            // btnLoadTemplate
            // 
            this.btnLoadTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoadTemplate.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnLoadTemplate.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnLoadTemplate.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnLoadTemplate.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnLoadTemplate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnLoadTemplate.Location = new System.Drawing.Point(700, 51);
            this.btnLoadTemplate.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnLoadTemplate.Name = "btnLoadTemplate";
            this.btnLoadTemplate.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnLoadTemplate.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnLoadTemplate.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnLoadTemplate.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnLoadTemplate.Size = new System.Drawing.Size(82, 29);
            this.btnLoadTemplate.Style = Sunny.UI.UIStyle.Orange;
            this.btnLoadTemplate.StyleCustomMode = true;
            this.btnLoadTemplate.TabIndex = 166;
            this.btnLoadTemplate.Text = "下载模板";
            this.btnLoadTemplate.Click += new System.EventHandler(this.btnLoadTemplate_Click);
            // 
            // lbSubsidies
            // 
            this.lbSubsidies.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbSubsidies.AutoSize = true;
            this.lbSubsidies.ForeColor = System.Drawing.Color.Red;
            this.lbSubsidies.Location = new System.Drawing.Point(282, 89);
            this.lbSubsidies.Name = "lbSubsidies";
            this.lbSubsidies.Size = new System.Drawing.Size(90, 21);
            this.lbSubsidies.TabIndex = 165;
            this.lbSubsidies.Text = "导入总行数";
            // 
            // txtTotalRows
            // 
            this.txtTotalRows.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalRows.FillColor = System.Drawing.Color.White;
            this.txtTotalRows.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTotalRows.Location = new System.Drawing.Point(379, 86);
            this.txtTotalRows.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTotalRows.Maximum = 2147483647D;
            this.txtTotalRows.Minimum = 0D;
            this.txtTotalRows.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTotalRows.Name = "txtTotalRows";
            this.txtTotalRows.Padding = new System.Windows.Forms.Padding(5);
            this.txtTotalRows.Size = new System.Drawing.Size(135, 29);
            this.txtTotalRows.Style = Sunny.UI.UIStyle.Custom;
            this.txtTotalRows.TabIndex = 164;
            this.txtTotalRows.Watermark = "";
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(488, 51);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 29);
            this.btnSave.Style = Sunny.UI.UIStyle.Custom;
            this.btnSave.TabIndex = 163;
            this.btnSave.Text = "导入";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectFile.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.btnSelectFile.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.btnSelectFile.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnSelectFile.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnSelectFile.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSelectFile.Location = new System.Drawing.Point(390, 51);
            this.btnSelectFile.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.btnSelectFile.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.btnSelectFile.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnSelectFile.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnSelectFile.Size = new System.Drawing.Size(82, 29);
            this.btnSelectFile.Style = Sunny.UI.UIStyle.Green;
            this.btnSelectFile.StyleCustomMode = true;
            this.btnSelectFile.TabIndex = 162;
            this.btnSelectFile.Text = "选择文件";
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // lbBalance
            // 
            this.lbBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbBalance.AutoSize = true;
            this.lbBalance.ForeColor = System.Drawing.Color.Red;
            this.lbBalance.Location = new System.Drawing.Point(52, 89);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(58, 21);
            this.lbBalance.TabIndex = 161;
            this.lbBalance.Text = "起始行";
            // 
            // txtStartRow
            // 
            this.txtStartRow.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStartRow.FillColor = System.Drawing.Color.White;
            this.txtStartRow.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStartRow.Location = new System.Drawing.Point(117, 86);
            this.txtStartRow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtStartRow.Maximum = 2147483647D;
            this.txtStartRow.Minimum = 0D;
            this.txtStartRow.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtStartRow.Name = "txtStartRow";
            this.txtStartRow.Padding = new System.Windows.Forms.Padding(5);
            this.txtStartRow.Size = new System.Drawing.Size(135, 29);
            this.txtStartRow.Style = Sunny.UI.UIStyle.Custom;
            this.txtStartRow.TabIndex = 160;
            this.txtStartRow.Watermark = "";
            // 
            // lbMemberNo
            // 
            this.lbMemberNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbMemberNo.AutoSize = true;
            this.lbMemberNo.ForeColor = System.Drawing.Color.Red;
            this.lbMemberNo.Location = new System.Drawing.Point(52, 54);
            this.lbMemberNo.Name = "lbMemberNo";
            this.lbMemberNo.Size = new System.Drawing.Size(58, 21);
            this.lbMemberNo.TabIndex = 159;
            this.lbMemberNo.Text = "文件名";
            // 
            // txtFileName
            // 
            this.txtFileName.CanEmpty = true;
            this.txtFileName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFileName.FillColor = System.Drawing.Color.White;
            this.txtFileName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFileName.Location = new System.Drawing.Point(117, 51);
            this.txtFileName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFileName.Maximum = 2147483647D;
            this.txtFileName.Minimum = 0D;
            this.txtFileName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Padding = new System.Windows.Forms.Padding(5);
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(255, 29);
            this.txtFileName.Style = Sunny.UI.UIStyle.Custom;
            this.txtFileName.TabIndex = 156;
            this.txtFileName.Watermark = "";
            // 
            // uiLine2
            // 
            this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(136)))));
            this.uiLine2.Location = new System.Drawing.Point(18, 123);
            this.uiLine2.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new System.Drawing.Size(192, 29);
            this.uiLine2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine2.StyleCustomMode = true;
            this.uiLine2.TabIndex = 158;
            this.uiLine2.Text = "列数据定义";
            // 
            // uiLine1
            // 
            this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(136)))));
            this.uiLine1.Location = new System.Drawing.Point(18, 9);
            this.uiLine1.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(151, 29);
            this.uiLine1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine1.StyleCustomMode = true;
            this.uiLine1.TabIndex = 157;
            this.uiLine1.Text = "文件信息";
            // 
            // Col_01
            // 
            this.Col_01.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.Col_01.FillColor = System.Drawing.Color.White;
            this.Col_01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Col_01.Location = new System.Drawing.Point(78, 151);
            this.Col_01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Col_01.MinimumSize = new System.Drawing.Size(63, 0);
            this.Col_01.Name = "Col_01";
            this.Col_01.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.Col_01.Size = new System.Drawing.Size(135, 29);
            this.Col_01.Style = Sunny.UI.UIStyle.Custom;
            this.Col_01.TabIndex = 204;
            this.Col_01.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Col_02
            // 
            this.Col_02.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.Col_02.FillColor = System.Drawing.Color.White;
            this.Col_02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Col_02.Location = new System.Drawing.Point(447, 151);
            this.Col_02.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Col_02.MinimumSize = new System.Drawing.Size(63, 0);
            this.Col_02.Name = "Col_02";
            this.Col_02.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.Col_02.Size = new System.Drawing.Size(135, 29);
            this.Col_02.Style = Sunny.UI.UIStyle.Custom;
            this.Col_02.TabIndex = 206;
            this.Col_02.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt02
            // 
            this.txt02.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt02.DoubleValue = 2D;
            this.txt02.FillColor = System.Drawing.Color.White;
            this.txt02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt02.IntValue = 2;
            this.txt02.Location = new System.Drawing.Point(590, 151);
            this.txt02.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt02.Maximum = 2147483647D;
            this.txt02.Minimum = 0D;
            this.txt02.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt02.Name = "txt02";
            this.txt02.Padding = new System.Windows.Forms.Padding(5);
            this.txt02.Size = new System.Drawing.Size(135, 29);
            this.txt02.Style = Sunny.UI.UIStyle.Custom;
            this.txt02.TabIndex = 205;
            this.txt02.Text = "2";
            this.txt02.Watermark = "编号所属列";
            // 
            // FrmBatchLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmBatchLoad";
            this.Text = "FrmBatchLoad";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label19;
        private Sunny.UI.UITextBox txt01;
        private System.Windows.Forms.Label label5;
        private Sunny.UI.UITextBox txtSheetIndex;
        private Sunny.UI.UIButton btnLoadTemplate;
        private System.Windows.Forms.Label lbSubsidies;
        private Sunny.UI.UITextBox txtTotalRows;
        private Sunny.UI.UIButton btnSave;
        private Sunny.UI.UIButton btnSelectFile;
        private System.Windows.Forms.Label lbBalance;
        private Sunny.UI.UITextBox txtStartRow;
        private System.Windows.Forms.Label lbMemberNo;
        private Sunny.UI.UITextBox txtFileName;
        private Sunny.UI.UILine uiLine2;
        private Sunny.UI.UILine uiLine1;
        private Sunny.UI.UIComboBox Col_02;
        private Sunny.UI.UITextBox txt02;
        private Sunny.UI.UIComboBox Col_01;
    }
}
