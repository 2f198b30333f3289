namespace JALVIVIK.WinForms
{
    partial class FrmMemberLoad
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
            this.btnLoadTemplate = new Sunny.UI.UIButton();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSheetIndex = new Sunny.UI.UITextBox();
            this.lb01 = new System.Windows.Forms.Label();
            this.txt01 = new Sunny.UI.UITextBox();
            this.lb02 = new System.Windows.Forms.Label();
            this.txt02 = new Sunny.UI.UITextBox();
            this.lb03 = new System.Windows.Forms.Label();
            this.txt03 = new Sunny.UI.UITextBox();
            this.lb04 = new System.Windows.Forms.Label();
            this.txt04 = new Sunny.UI.UITextBox();
            this.lb05 = new System.Windows.Forms.Label();
            this.txt05 = new Sunny.UI.UITextBox();
            this.lb06 = new System.Windows.Forms.Label();
            this.txt06 = new Sunny.UI.UITextBox();
            this.lb07 = new System.Windows.Forms.Label();
            this.txt07 = new Sunny.UI.UITextBox();
            this.lb08 = new System.Windows.Forms.Label();
            this.txt08 = new Sunny.UI.UITextBox();
            this.lb09 = new System.Windows.Forms.Label();
            this.txt09 = new Sunny.UI.UITextBox();
            this.lb10 = new System.Windows.Forms.Label();
            this.txt10 = new Sunny.UI.UITextBox();
            this.lb11 = new System.Windows.Forms.Label();
            this.txt11 = new Sunny.UI.UITextBox();
            this.lb12 = new System.Windows.Forms.Label();
            this.txt12 = new Sunny.UI.UITextBox();
            this.lb13 = new System.Windows.Forms.Label();
            this.txt13 = new Sunny.UI.UITextBox();
            this.lb16 = new System.Windows.Forms.Label();
            this.txt16 = new Sunny.UI.UITextBox();
            this.lb17 = new System.Windows.Forms.Label();
            this.txt17 = new Sunny.UI.UITextBox();
            this.lb14 = new System.Windows.Forms.Label();
            this.txt14 = new Sunny.UI.UITextBox();
            this.lb18 = new System.Windows.Forms.Label();
            this.txt18 = new Sunny.UI.UITextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lb15 = new System.Windows.Forms.Label();
            this.txt15 = new Sunny.UI.UITextBox();
            this.lb19 = new System.Windows.Forms.Label();
            this.txt19 = new Sunny.UI.UITextBox();
            this.lb20 = new System.Windows.Forms.Label();
            this.txt20 = new Sunny.UI.UITextBox();
            this.SuspendLayout();
            // 
            // lbSubsidies
            // 
            this.lbSubsidies.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbSubsidies.AutoSize = true;
            this.lbSubsidies.ForeColor = System.Drawing.Color.Red;
            this.lbSubsidies.Location = new System.Drawing.Point(273, 92);
            this.lbSubsidies.Name = "lbSubsidies";
            this.lbSubsidies.Size = new System.Drawing.Size(90, 21);
            this.lbSubsidies.TabIndex = 108;
            this.lbSubsidies.Text = "导入总行数";
            // 
            // txtTotalRows
            // 
            this.txtTotalRows.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTotalRows.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalRows.FillColor = System.Drawing.Color.White;
            this.txtTotalRows.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTotalRows.Location = new System.Drawing.Point(370, 89);
            this.txtTotalRows.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTotalRows.Maximum = 2147483647D;
            this.txtTotalRows.Minimum = 0D;
            this.txtTotalRows.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTotalRows.Name = "txtTotalRows";
            this.txtTotalRows.Padding = new System.Windows.Forms.Padding(5);
            this.txtTotalRows.Size = new System.Drawing.Size(135, 29);
            this.txtTotalRows.TabIndex = 107;
            this.txtTotalRows.Watermark = "";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(479, 54);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 29);
            this.btnSave.TabIndex = 101;
            this.btnSave.Text = "导入";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSelectFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectFile.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.btnSelectFile.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.btnSelectFile.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnSelectFile.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnSelectFile.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSelectFile.Location = new System.Drawing.Point(381, 54);
            this.btnSelectFile.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.btnSelectFile.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.btnSelectFile.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnSelectFile.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnSelectFile.Size = new System.Drawing.Size(82, 29);
            this.btnSelectFile.Style = Sunny.UI.UIStyle.Green;
            this.btnSelectFile.StyleCustomMode = true;
            this.btnSelectFile.TabIndex = 95;
            this.btnSelectFile.Text = "选择文件";
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // lbBalance
            // 
            this.lbBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbBalance.AutoSize = true;
            this.lbBalance.ForeColor = System.Drawing.Color.Red;
            this.lbBalance.Location = new System.Drawing.Point(43, 92);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(58, 21);
            this.lbBalance.TabIndex = 90;
            this.lbBalance.Text = "起始行";
            // 
            // txtStartRow
            // 
            this.txtStartRow.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtStartRow.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStartRow.FillColor = System.Drawing.Color.White;
            this.txtStartRow.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStartRow.Location = new System.Drawing.Point(108, 89);
            this.txtStartRow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtStartRow.Maximum = 2147483647D;
            this.txtStartRow.Minimum = 0D;
            this.txtStartRow.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtStartRow.Name = "txtStartRow";
            this.txtStartRow.Padding = new System.Windows.Forms.Padding(5);
            this.txtStartRow.Size = new System.Drawing.Size(135, 29);
            this.txtStartRow.TabIndex = 89;
            this.txtStartRow.Watermark = "";
            // 
            // lbMemberNo
            // 
            this.lbMemberNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbMemberNo.AutoSize = true;
            this.lbMemberNo.ForeColor = System.Drawing.Color.Red;
            this.lbMemberNo.Location = new System.Drawing.Point(43, 57);
            this.lbMemberNo.Name = "lbMemberNo";
            this.lbMemberNo.Size = new System.Drawing.Size(58, 21);
            this.lbMemberNo.TabIndex = 87;
            this.lbMemberNo.Text = "文件名";
            // 
            // txtFileName
            // 
            this.txtFileName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtFileName.CanEmpty = true;
            this.txtFileName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFileName.FillColor = System.Drawing.Color.White;
            this.txtFileName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFileName.Location = new System.Drawing.Point(108, 54);
            this.txtFileName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFileName.Maximum = 2147483647D;
            this.txtFileName.Minimum = 0D;
            this.txtFileName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Padding = new System.Windows.Forms.Padding(5);
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(255, 29);
            this.txtFileName.TabIndex = 83;
            this.txtFileName.Watermark = "";
            // 
            // uiLine2
            // 
            this.uiLine2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(136)))));
            this.uiLine2.Location = new System.Drawing.Point(9, 126);
            this.uiLine2.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new System.Drawing.Size(192, 29);
            this.uiLine2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine2.StyleCustomMode = true;
            this.uiLine2.TabIndex = 86;
            this.uiLine2.Text = "列数据定义";
            // 
            // uiLine1
            // 
            this.uiLine1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(136)))));
            this.uiLine1.Location = new System.Drawing.Point(9, 12);
            this.uiLine1.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(151, 29);
            this.uiLine1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine1.StyleCustomMode = true;
            this.uiLine1.TabIndex = 85;
            this.uiLine1.Text = "文件信息";
            // 
            // btnLoadTemplate
            // 
            this.btnLoadTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnLoadTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoadTemplate.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnLoadTemplate.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnLoadTemplate.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnLoadTemplate.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnLoadTemplate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnLoadTemplate.Location = new System.Drawing.Point(691, 54);
            this.btnLoadTemplate.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnLoadTemplate.Name = "btnLoadTemplate";
            this.btnLoadTemplate.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnLoadTemplate.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnLoadTemplate.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnLoadTemplate.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnLoadTemplate.Size = new System.Drawing.Size(82, 29);
            this.btnLoadTemplate.Style = Sunny.UI.UIStyle.Orange;
            this.btnLoadTemplate.StyleCustomMode = true;
            this.btnLoadTemplate.TabIndex = 114;
            this.btnLoadTemplate.Text = "下载模板";
            this.btnLoadTemplate.Click += new System.EventHandler(this.btnLoadTemplate_Click);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(551, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 21);
            this.label5.TabIndex = 116;
            this.label5.Text = "表格名称";
            // 
            // txtSheetIndex
            // 
            this.txtSheetIndex.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSheetIndex.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSheetIndex.FillColor = System.Drawing.Color.White;
            this.txtSheetIndex.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSheetIndex.Location = new System.Drawing.Point(632, 89);
            this.txtSheetIndex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSheetIndex.Maximum = 2147483647D;
            this.txtSheetIndex.Minimum = 0D;
            this.txtSheetIndex.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSheetIndex.Name = "txtSheetIndex";
            this.txtSheetIndex.Padding = new System.Windows.Forms.Padding(5);
            this.txtSheetIndex.Size = new System.Drawing.Size(135, 29);
            this.txtSheetIndex.TabIndex = 115;
            this.txtSheetIndex.Text = "Sheet1";
            this.txtSheetIndex.Watermark = "1";
            // 
            // lb01
            // 
            this.lb01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb01.AutoSize = true;
            this.lb01.ForeColor = System.Drawing.Color.Red;
            this.lb01.Location = new System.Drawing.Point(59, 158);
            this.lb01.Name = "lb01";
            this.lb01.Size = new System.Drawing.Size(42, 21);
            this.lb01.TabIndex = 118;
            this.lb01.Text = "编号";
            // 
            // txt01
            // 
            this.txt01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt01.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt01.DoubleValue = 1D;
            this.txt01.FillColor = System.Drawing.Color.White;
            this.txt01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt01.IntValue = 1;
            this.txt01.Location = new System.Drawing.Point(108, 154);
            this.txt01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt01.Maximum = 2147483647D;
            this.txt01.Minimum = 0D;
            this.txt01.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt01.Name = "txt01";
            this.txt01.Padding = new System.Windows.Forms.Padding(5);
            this.txt01.Size = new System.Drawing.Size(135, 29);
            this.txt01.TabIndex = 117;
            this.txt01.Text = "1";
            this.txt01.Watermark = "编号所属列";
            // 
            // lb02
            // 
            this.lb02.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb02.AutoSize = true;
            this.lb02.ForeColor = System.Drawing.Color.Red;
            this.lb02.Location = new System.Drawing.Point(321, 158);
            this.lb02.Name = "lb02";
            this.lb02.Size = new System.Drawing.Size(42, 21);
            this.lb02.TabIndex = 120;
            this.lb02.Text = "姓名";
            // 
            // txt02
            // 
            this.txt02.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt02.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt02.DoubleValue = 2D;
            this.txt02.FillColor = System.Drawing.Color.White;
            this.txt02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt02.IntValue = 2;
            this.txt02.Location = new System.Drawing.Point(370, 154);
            this.txt02.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt02.Maximum = 2147483647D;
            this.txt02.Minimum = 0D;
            this.txt02.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt02.Name = "txt02";
            this.txt02.Padding = new System.Windows.Forms.Padding(5);
            this.txt02.Size = new System.Drawing.Size(135, 29);
            this.txt02.TabIndex = 119;
            this.txt02.Text = "2";
            this.txt02.Watermark = "姓名所属列";
            // 
            // lb03
            // 
            this.lb03.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb03.AutoSize = true;
            this.lb03.ForeColor = System.Drawing.Color.Red;
            this.lb03.Location = new System.Drawing.Point(551, 158);
            this.lb03.Name = "lb03";
            this.lb03.Size = new System.Drawing.Size(74, 21);
            this.lb03.TabIndex = 122;
            this.lb03.Text = "卡片类型";
            // 
            // txt03
            // 
            this.txt03.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt03.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt03.DoubleValue = 3D;
            this.txt03.FillColor = System.Drawing.Color.White;
            this.txt03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt03.IntValue = 3;
            this.txt03.Location = new System.Drawing.Point(632, 154);
            this.txt03.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt03.Maximum = 2147483647D;
            this.txt03.Minimum = 0D;
            this.txt03.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt03.Name = "txt03";
            this.txt03.Padding = new System.Windows.Forms.Padding(5);
            this.txt03.Size = new System.Drawing.Size(135, 29);
            this.txt03.TabIndex = 121;
            this.txt03.Text = "3";
            this.txt03.Watermark = "卡片类型所属列";
            // 
            // lb04
            // 
            this.lb04.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb04.AutoSize = true;
            this.lb04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb04.Location = new System.Drawing.Point(27, 196);
            this.lb04.Name = "lb04";
            this.lb04.Size = new System.Drawing.Size(74, 21);
            this.lb04.TabIndex = 124;
            this.lb04.Text = "证件类型";
            // 
            // txt04
            // 
            this.txt04.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt04.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt04.FillColor = System.Drawing.Color.White;
            this.txt04.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt04.Location = new System.Drawing.Point(108, 192);
            this.txt04.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt04.Maximum = 2147483647D;
            this.txt04.Minimum = 0D;
            this.txt04.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt04.Name = "txt04";
            this.txt04.Padding = new System.Windows.Forms.Padding(5);
            this.txt04.Size = new System.Drawing.Size(135, 29);
            this.txt04.TabIndex = 123;
            this.txt04.Watermark = "证件类型所属列";
            // 
            // lb05
            // 
            this.lb05.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb05.AutoSize = true;
            this.lb05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb05.Location = new System.Drawing.Point(289, 196);
            this.lb05.Name = "lb05";
            this.lb05.Size = new System.Drawing.Size(74, 21);
            this.lb05.TabIndex = 126;
            this.lb05.Text = "证件号码";
            // 
            // txt05
            // 
            this.txt05.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt05.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt05.FillColor = System.Drawing.Color.White;
            this.txt05.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt05.Location = new System.Drawing.Point(370, 192);
            this.txt05.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt05.Maximum = 2147483647D;
            this.txt05.Minimum = 0D;
            this.txt05.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt05.Name = "txt05";
            this.txt05.Padding = new System.Windows.Forms.Padding(5);
            this.txt05.Size = new System.Drawing.Size(135, 29);
            this.txt05.TabIndex = 125;
            this.txt05.Watermark = "证件号码所属列";
            // 
            // lb06
            // 
            this.lb06.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb06.AutoSize = true;
            this.lb06.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb06.Location = new System.Drawing.Point(551, 196);
            this.lb06.Name = "lb06";
            this.lb06.Size = new System.Drawing.Size(74, 21);
            this.lb06.TabIndex = 128;
            this.lb06.Text = "出生年月";
            // 
            // txt06
            // 
            this.txt06.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt06.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt06.FillColor = System.Drawing.Color.White;
            this.txt06.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt06.Location = new System.Drawing.Point(632, 192);
            this.txt06.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt06.Maximum = 2147483647D;
            this.txt06.Minimum = 0D;
            this.txt06.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt06.Name = "txt06";
            this.txt06.Padding = new System.Windows.Forms.Padding(5);
            this.txt06.Size = new System.Drawing.Size(135, 29);
            this.txt06.TabIndex = 127;
            this.txt06.Watermark = "出生年月所属列";
            // 
            // lb07
            // 
            this.lb07.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb07.AutoSize = true;
            this.lb07.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb07.Location = new System.Drawing.Point(27, 232);
            this.lb07.Name = "lb07";
            this.lb07.Size = new System.Drawing.Size(74, 21);
            this.lb07.TabIndex = 130;
            this.lb07.Text = "所属组织";
            // 
            // txt07
            // 
            this.txt07.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt07.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt07.FillColor = System.Drawing.Color.White;
            this.txt07.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt07.Location = new System.Drawing.Point(108, 228);
            this.txt07.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt07.Maximum = 2147483647D;
            this.txt07.Minimum = 0D;
            this.txt07.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt07.Name = "txt07";
            this.txt07.Padding = new System.Windows.Forms.Padding(5);
            this.txt07.Size = new System.Drawing.Size(135, 29);
            this.txt07.TabIndex = 129;
            this.txt07.Watermark = "所属组织所属列";
            // 
            // lb08
            // 
            this.lb08.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb08.AutoSize = true;
            this.lb08.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb08.Location = new System.Drawing.Point(321, 232);
            this.lb08.Name = "lb08";
            this.lb08.Size = new System.Drawing.Size(42, 21);
            this.lb08.TabIndex = 132;
            this.lb08.Text = "职务";
            // 
            // txt08
            // 
            this.txt08.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt08.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt08.FillColor = System.Drawing.Color.White;
            this.txt08.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt08.Location = new System.Drawing.Point(370, 228);
            this.txt08.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt08.Maximum = 2147483647D;
            this.txt08.Minimum = 0D;
            this.txt08.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt08.Name = "txt08";
            this.txt08.Padding = new System.Windows.Forms.Padding(5);
            this.txt08.Size = new System.Drawing.Size(135, 29);
            this.txt08.TabIndex = 131;
            this.txt08.Watermark = "职务所属列";
            // 
            // lb09
            // 
            this.lb09.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb09.AutoSize = true;
            this.lb09.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb09.Location = new System.Drawing.Point(583, 232);
            this.lb09.Name = "lb09";
            this.lb09.Size = new System.Drawing.Size(42, 21);
            this.lb09.TabIndex = 134;
            this.lb09.Text = "民族";
            // 
            // txt09
            // 
            this.txt09.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt09.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt09.FillColor = System.Drawing.Color.White;
            this.txt09.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt09.Location = new System.Drawing.Point(632, 228);
            this.txt09.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt09.Maximum = 2147483647D;
            this.txt09.Minimum = 0D;
            this.txt09.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt09.Name = "txt09";
            this.txt09.Padding = new System.Windows.Forms.Padding(5);
            this.txt09.Size = new System.Drawing.Size(135, 29);
            this.txt09.TabIndex = 133;
            this.txt09.Watermark = "民族所属列";
            // 
            // lb10
            // 
            this.lb10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb10.AutoSize = true;
            this.lb10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb10.Location = new System.Drawing.Point(59, 268);
            this.lb10.Name = "lb10";
            this.lb10.Size = new System.Drawing.Size(42, 21);
            this.lb10.TabIndex = 136;
            this.lb10.Text = "籍贯";
            // 
            // txt10
            // 
            this.txt10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt10.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt10.FillColor = System.Drawing.Color.White;
            this.txt10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt10.Location = new System.Drawing.Point(108, 264);
            this.txt10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt10.Maximum = 2147483647D;
            this.txt10.Minimum = 0D;
            this.txt10.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt10.Name = "txt10";
            this.txt10.Padding = new System.Windows.Forms.Padding(5);
            this.txt10.Size = new System.Drawing.Size(135, 29);
            this.txt10.TabIndex = 135;
            this.txt10.Watermark = "籍贯所属列";
            // 
            // lb11
            // 
            this.lb11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb11.AutoSize = true;
            this.lb11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb11.Location = new System.Drawing.Point(289, 268);
            this.lb11.Name = "lb11";
            this.lb11.Size = new System.Drawing.Size(74, 21);
            this.lb11.TabIndex = 138;
            this.lb11.Text = "联系电话";
            // 
            // txt11
            // 
            this.txt11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt11.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt11.FillColor = System.Drawing.Color.White;
            this.txt11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt11.Location = new System.Drawing.Point(370, 264);
            this.txt11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt11.Maximum = 2147483647D;
            this.txt11.Minimum = 0D;
            this.txt11.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt11.Name = "txt11";
            this.txt11.Padding = new System.Windows.Forms.Padding(5);
            this.txt11.Size = new System.Drawing.Size(135, 29);
            this.txt11.TabIndex = 137;
            this.txt11.Watermark = "联系电话所属列";
            // 
            // lb12
            // 
            this.lb12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb12.AutoSize = true;
            this.lb12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb12.Location = new System.Drawing.Point(551, 268);
            this.lb12.Name = "lb12";
            this.lb12.Size = new System.Drawing.Size(74, 21);
            this.lb12.TabIndex = 140;
            this.lb12.Text = "联系地址";
            // 
            // txt12
            // 
            this.txt12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt12.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt12.FillColor = System.Drawing.Color.White;
            this.txt12.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt12.Location = new System.Drawing.Point(632, 264);
            this.txt12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt12.Maximum = 2147483647D;
            this.txt12.Minimum = 0D;
            this.txt12.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt12.Name = "txt12";
            this.txt12.Padding = new System.Windows.Forms.Padding(5);
            this.txt12.Size = new System.Drawing.Size(135, 29);
            this.txt12.TabIndex = 139;
            this.txt12.Watermark = "联系地址所属列";
            // 
            // lb13
            // 
            this.lb13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb13.AutoSize = true;
            this.lb13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb13.Location = new System.Drawing.Point(59, 305);
            this.lb13.Name = "lb13";
            this.lb13.Size = new System.Drawing.Size(42, 21);
            this.lb13.TabIndex = 142;
            this.lb13.Text = "性别";
            // 
            // txt13
            // 
            this.txt13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt13.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt13.FillColor = System.Drawing.Color.White;
            this.txt13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt13.Location = new System.Drawing.Point(108, 301);
            this.txt13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt13.Maximum = 2147483647D;
            this.txt13.Minimum = 0D;
            this.txt13.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt13.Name = "txt13";
            this.txt13.Padding = new System.Windows.Forms.Padding(5);
            this.txt13.Size = new System.Drawing.Size(135, 29);
            this.txt13.TabIndex = 141;
            this.txt13.Watermark = "性别所属列";
            // 
            // lb16
            // 
            this.lb16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb16.AutoSize = true;
            this.lb16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb16.Location = new System.Drawing.Point(27, 344);
            this.lb16.Name = "lb16";
            this.lb16.Size = new System.Drawing.Size(74, 21);
            this.lb16.TabIndex = 144;
            this.lb16.Text = "现金钱包";
            this.lb16.Visible = false;
            // 
            // txt16
            // 
            this.txt16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt16.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt16.FillColor = System.Drawing.Color.White;
            this.txt16.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt16.Location = new System.Drawing.Point(108, 340);
            this.txt16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt16.Maximum = 2147483647D;
            this.txt16.Minimum = 0D;
            this.txt16.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt16.Name = "txt16";
            this.txt16.Padding = new System.Windows.Forms.Padding(5);
            this.txt16.Size = new System.Drawing.Size(135, 29);
            this.txt16.TabIndex = 143;
            this.txt16.Visible = false;
            this.txt16.Watermark = "现金钱包所属列";
            // 
            // lb17
            // 
            this.lb17.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb17.AutoSize = true;
            this.lb17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb17.Location = new System.Drawing.Point(289, 344);
            this.lb17.Name = "lb17";
            this.lb17.Size = new System.Drawing.Size(74, 21);
            this.lb17.TabIndex = 146;
            this.lb17.Text = "补贴钱包";
            this.lb17.Visible = false;
            // 
            // txt17
            // 
            this.txt17.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt17.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt17.FillColor = System.Drawing.Color.White;
            this.txt17.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt17.Location = new System.Drawing.Point(370, 340);
            this.txt17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt17.Maximum = 2147483647D;
            this.txt17.Minimum = 0D;
            this.txt17.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt17.Name = "txt17";
            this.txt17.Padding = new System.Windows.Forms.Padding(5);
            this.txt17.Size = new System.Drawing.Size(135, 29);
            this.txt17.TabIndex = 145;
            this.txt17.Visible = false;
            this.txt17.Watermark = "补贴钱包所属列";
            // 
            // lb14
            // 
            this.lb14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb14.AutoSize = true;
            this.lb14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb14.Location = new System.Drawing.Point(321, 381);
            this.lb14.Name = "lb14";
            this.lb14.Size = new System.Drawing.Size(42, 21);
            this.lb14.TabIndex = 148;
            this.lb14.Text = "卡号";
            this.lb14.Visible = false;
            // 
            // txt14
            // 
            this.txt14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt14.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt14.FillColor = System.Drawing.Color.White;
            this.txt14.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt14.Location = new System.Drawing.Point(370, 377);
            this.txt14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt14.Maximum = 2147483647D;
            this.txt14.Minimum = 0D;
            this.txt14.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt14.Name = "txt14";
            this.txt14.Padding = new System.Windows.Forms.Padding(5);
            this.txt14.Size = new System.Drawing.Size(135, 29);
            this.txt14.TabIndex = 147;
            this.txt14.Visible = false;
            this.txt14.Watermark = "卡号所属列";
            // 
            // lb18
            // 
            this.lb18.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb18.AutoSize = true;
            this.lb18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb18.Location = new System.Drawing.Point(551, 344);
            this.lb18.Name = "lb18";
            this.lb18.Size = new System.Drawing.Size(74, 21);
            this.lb18.TabIndex = 150;
            this.lb18.Text = "次数钱包";
            this.lb18.Visible = false;
            // 
            // txt18
            // 
            this.txt18.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt18.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt18.FillColor = System.Drawing.Color.White;
            this.txt18.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt18.Location = new System.Drawing.Point(632, 340);
            this.txt18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt18.Maximum = 2147483647D;
            this.txt18.Minimum = 0D;
            this.txt18.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt18.Name = "txt18";
            this.txt18.Padding = new System.Windows.Forms.Padding(5);
            this.txt18.Size = new System.Drawing.Size(135, 29);
            this.txt18.TabIndex = 149;
            this.txt18.Visible = false;
            this.txt18.Watermark = "次数钱包所属列";
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(166, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(572, 17);
            this.label19.TabIndex = 151;
            this.label19.Text = "说明：红色标注为必填项，其他项若不需要导入，则对应的字段值不填。次数钱包须缴费则次数缴费项必填";
            // 
            // lb15
            // 
            this.lb15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb15.AutoSize = true;
            this.lb15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb15.Location = new System.Drawing.Point(289, 305);
            this.lb15.Name = "lb15";
            this.lb15.Size = new System.Drawing.Size(74, 21);
            this.lb15.TabIndex = 153;
            this.lb15.Text = "卡序列号";
            // 
            // txt15
            // 
            this.txt15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt15.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt15.FillColor = System.Drawing.Color.White;
            this.txt15.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt15.Location = new System.Drawing.Point(370, 301);
            this.txt15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt15.Maximum = 2147483647D;
            this.txt15.Minimum = 0D;
            this.txt15.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt15.Name = "txt15";
            this.txt15.Padding = new System.Windows.Forms.Padding(5);
            this.txt15.Size = new System.Drawing.Size(135, 29);
            this.txt15.TabIndex = 152;
            this.txt15.Watermark = "卡序列号所属列";
            // 
            // lb19
            // 
            this.lb19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb19.AutoSize = true;
            this.lb19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb19.Location = new System.Drawing.Point(27, 381);
            this.lb19.Name = "lb19";
            this.lb19.Size = new System.Drawing.Size(74, 21);
            this.lb19.TabIndex = 155;
            this.lb19.Text = "次数缴费";
            this.lb19.Visible = false;
            // 
            // txt19
            // 
            this.txt19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt19.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt19.FillColor = System.Drawing.Color.White;
            this.txt19.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt19.Location = new System.Drawing.Point(108, 377);
            this.txt19.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt19.Maximum = 2147483647D;
            this.txt19.Minimum = 0D;
            this.txt19.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt19.Name = "txt19";
            this.txt19.Padding = new System.Windows.Forms.Padding(5);
            this.txt19.Size = new System.Drawing.Size(135, 29);
            this.txt19.TabIndex = 154;
            this.txt19.Visible = false;
            this.txt19.Watermark = "次数缴费所属列";
            // 
            // lb20
            // 
            this.lb20.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb20.AutoSize = true;
            this.lb20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb20.Location = new System.Drawing.Point(551, 305);
            this.lb20.Name = "lb20";
            this.lb20.Size = new System.Drawing.Size(74, 21);
            this.lb20.TabIndex = 159;
            this.lb20.Text = "卡片状态";
            // 
            // txt20
            // 
            this.txt20.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt20.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt20.FillColor = System.Drawing.Color.White;
            this.txt20.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt20.Location = new System.Drawing.Point(632, 301);
            this.txt20.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt20.Maximum = 2147483647D;
            this.txt20.Minimum = 0D;
            this.txt20.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt20.Name = "txt20";
            this.txt20.Padding = new System.Windows.Forms.Padding(5);
            this.txt20.Size = new System.Drawing.Size(135, 29);
            this.txt20.TabIndex = 158;
            this.txt20.Watermark = "卡片状态所属列";
            // 
            // FrmMemberLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lb20);
            this.Controls.Add(this.txt20);
            this.Controls.Add(this.lb19);
            this.Controls.Add(this.txt19);
            this.Controls.Add(this.lb15);
            this.Controls.Add(this.txt15);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lb18);
            this.Controls.Add(this.txt18);
            this.Controls.Add(this.lb14);
            this.Controls.Add(this.txt14);
            this.Controls.Add(this.lb17);
            this.Controls.Add(this.txt17);
            this.Controls.Add(this.lb16);
            this.Controls.Add(this.txt16);
            this.Controls.Add(this.lb13);
            this.Controls.Add(this.txt13);
            this.Controls.Add(this.lb12);
            this.Controls.Add(this.txt12);
            this.Controls.Add(this.lb11);
            this.Controls.Add(this.txt11);
            this.Controls.Add(this.lb10);
            this.Controls.Add(this.txt10);
            this.Controls.Add(this.lb09);
            this.Controls.Add(this.txt09);
            this.Controls.Add(this.lb08);
            this.Controls.Add(this.txt08);
            this.Controls.Add(this.lb07);
            this.Controls.Add(this.txt07);
            this.Controls.Add(this.lb06);
            this.Controls.Add(this.txt06);
            this.Controls.Add(this.lb05);
            this.Controls.Add(this.txt05);
            this.Controls.Add(this.lb04);
            this.Controls.Add(this.txt04);
            this.Controls.Add(this.lb03);
            this.Controls.Add(this.txt03);
            this.Controls.Add(this.lb02);
            this.Controls.Add(this.txt02);
            this.Controls.Add(this.lb01);
            this.Controls.Add(this.txt01);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSheetIndex);
            this.Controls.Add(this.btnLoadTemplate);
            this.Controls.Add(this.lbSubsidies);
            this.Controls.Add(this.txtTotalRows);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.lbBalance);
            this.Controls.Add(this.txtStartRow);
            this.Controls.Add(this.lbMemberNo);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.uiLine2);
            this.Controls.Add(this.uiLine1);
            this.Name = "FrmMemberLoad";
            this.Text = "FrmLoadMember";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private Sunny.UI.UIButton btnLoadTemplate;
        private System.Windows.Forms.Label label5;
        private Sunny.UI.UITextBox txtSheetIndex;
        private System.Windows.Forms.Label lb01;
        private Sunny.UI.UITextBox txt01;
        private System.Windows.Forms.Label lb02;
        private Sunny.UI.UITextBox txt02;
        private System.Windows.Forms.Label lb03;
        private Sunny.UI.UITextBox txt03;
        private System.Windows.Forms.Label lb04;
        private Sunny.UI.UITextBox txt04;
        private System.Windows.Forms.Label lb05;
        private Sunny.UI.UITextBox txt05;
        private System.Windows.Forms.Label lb06;
        private Sunny.UI.UITextBox txt06;
        private System.Windows.Forms.Label lb07;
        private Sunny.UI.UITextBox txt07;
        private System.Windows.Forms.Label lb08;
        private Sunny.UI.UITextBox txt08;
        private System.Windows.Forms.Label lb09;
        private Sunny.UI.UITextBox txt09;
        private System.Windows.Forms.Label lb10;
        private Sunny.UI.UITextBox txt10;
        private System.Windows.Forms.Label lb11;
        private Sunny.UI.UITextBox txt11;
        private System.Windows.Forms.Label lb12;
        private Sunny.UI.UITextBox txt12;
        private System.Windows.Forms.Label lb13;
        private Sunny.UI.UITextBox txt13;
        private System.Windows.Forms.Label lb16;
        private Sunny.UI.UITextBox txt16;
        private System.Windows.Forms.Label lb17;
        private Sunny.UI.UITextBox txt17;
        private System.Windows.Forms.Label lb14;
        private Sunny.UI.UITextBox txt14;
        private System.Windows.Forms.Label lb18;
        private Sunny.UI.UITextBox txt18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lb15;
        private Sunny.UI.UITextBox txt15;
        private System.Windows.Forms.Label lb19;
        private Sunny.UI.UITextBox txt19;
        private System.Windows.Forms.Label lb20;
        private Sunny.UI.UITextBox txt20;
    }
}
