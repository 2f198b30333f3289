namespace JALVIVIK.WinForms
{
    partial class FrmWeeklyFoodDetailsLoad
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
            this.BtnClose = new Sunny.UI.UIButton();
            this.label19 = new System.Windows.Forms.Label();
            this.lb03 = new System.Windows.Forms.Label();
            this.txt03 = new Sunny.UI.UITextBox();
            this.lb02 = new System.Windows.Forms.Label();
            this.txt02 = new Sunny.UI.UITextBox();
            this.lb01 = new System.Windows.Forms.Label();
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
            this.lb04 = new System.Windows.Forms.Label();
            this.txt04 = new Sunny.UI.UITextBox();
            this.lb05 = new System.Windows.Forms.Label();
            this.txt05 = new Sunny.UI.UITextBox();
            this.lb06 = new System.Windows.Forms.Label();
            this.txt06 = new Sunny.UI.UITextBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnClose.FillColor = System.Drawing.Color.White;
            this.BtnClose.FillHoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.BtnClose.FillPressColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.BtnClose.FillSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.BtnClose.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnClose.ForeColor = System.Drawing.Color.FromArgb(96, 98, 102);
            this.BtnClose.ForeHoverColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.BtnClose.ForePressColor = System.Drawing.Color.FromArgb(74, 131, 229);
            this.BtnClose.ForeSelectedColor = System.Drawing.Color.FromArgb(74, 131, 229);
            this.BtnClose.Location = new System.Drawing.Point(694, 412);
            this.BtnClose.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.RectColor = System.Drawing.Color.FromArgb(216, 219, 227);
            this.BtnClose.RectHoverColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.BtnClose.Size = new System.Drawing.Size(92, 29);
            this.BtnClose.Style = Sunny.UI.UIStyle.White;
            this.BtnClose.StyleCustomMode = true;
            this.BtnClose.TabIndex = 248;
            this.BtnClose.Text = "关闭";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(184, 44);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(392, 17);
            this.label19.TabIndex = 247;
            this.label19.Text = "说明：红色标注为必填项，其他项若不需要导入，则对应的字段值不填。";
            // 
            // lb03
            // 
            this.lb03.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb03.AutoSize = true;
            this.lb03.ForeColor = System.Drawing.Color.Red;
            this.lb03.Location = new System.Drawing.Point(560, 176);
            this.lb03.Name = "lb03";
            this.lb03.Size = new System.Drawing.Size(42, 21);
            this.lb03.TabIndex = 246;
            this.lb03.Text = "种类";
            // 
            // txt03
            // 
            this.txt03.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt03.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt03.DoubleValue = 3D;
            this.txt03.FillColor = System.Drawing.Color.White;
            this.txt03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt03.IntValue = 3;
            this.txt03.Location = new System.Drawing.Point(641, 172);
            this.txt03.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt03.Maximum = 2147483647D;
            this.txt03.Minimum = 0D;
            this.txt03.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt03.Name = "txt03";
            this.txt03.Padding = new System.Windows.Forms.Padding(5);
            this.txt03.Size = new System.Drawing.Size(135, 29);
            this.txt03.Style = Sunny.UI.UIStyle.Custom;
            this.txt03.TabIndex = 245;
            this.txt03.Text = "3";
            this.txt03.Watermark = "种类所属列";
            // 
            // lb02
            // 
            this.lb02.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb02.AutoSize = true;
            this.lb02.ForeColor = System.Drawing.Color.Red;
            this.lb02.Location = new System.Drawing.Point(292, 176);
            this.lb02.Name = "lb02";
            this.lb02.Size = new System.Drawing.Size(42, 21);
            this.lb02.TabIndex = 244;
            this.lb02.Text = "餐别";
            // 
            // txt02
            // 
            this.txt02.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt02.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt02.DoubleValue = 2D;
            this.txt02.FillColor = System.Drawing.Color.White;
            this.txt02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt02.IntValue = 2;
            this.txt02.Location = new System.Drawing.Point(373, 172);
            this.txt02.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt02.Maximum = 2147483647D;
            this.txt02.Minimum = 0D;
            this.txt02.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt02.Name = "txt02";
            this.txt02.Padding = new System.Windows.Forms.Padding(5);
            this.txt02.Size = new System.Drawing.Size(135, 29);
            this.txt02.Style = Sunny.UI.UIStyle.Custom;
            this.txt02.TabIndex = 243;
            this.txt02.Text = "2";
            this.txt02.Watermark = "餐别所属列";
            // 
            // lb01
            // 
            this.lb01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb01.AutoSize = true;
            this.lb01.ForeColor = System.Drawing.Color.Red;
            this.lb01.Location = new System.Drawing.Point(30, 176);
            this.lb01.Name = "lb01";
            this.lb01.Size = new System.Drawing.Size(42, 21);
            this.lb01.TabIndex = 242;
            this.lb01.Text = "日期";
            // 
            // txt01
            // 
            this.txt01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt01.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt01.DoubleValue = 1D;
            this.txt01.FillColor = System.Drawing.Color.White;
            this.txt01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt01.IntValue = 1;
            this.txt01.Location = new System.Drawing.Point(111, 172);
            this.txt01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt01.Maximum = 2147483647D;
            this.txt01.Minimum = 0D;
            this.txt01.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt01.Name = "txt01";
            this.txt01.Padding = new System.Windows.Forms.Padding(5);
            this.txt01.Size = new System.Drawing.Size(135, 29);
            this.txt01.Style = Sunny.UI.UIStyle.Custom;
            this.txt01.TabIndex = 241;
            this.txt01.Text = "1";
            this.txt01.Watermark = "日期所属列";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(560, 111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 21);
            this.label5.TabIndex = 240;
            this.label5.Text = "表格名称";
            // 
            // txtSheetIndex
            // 
            this.txtSheetIndex.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSheetIndex.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSheetIndex.FillColor = System.Drawing.Color.White;
            this.txtSheetIndex.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSheetIndex.Location = new System.Drawing.Point(641, 107);
            this.txtSheetIndex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSheetIndex.Maximum = 2147483647D;
            this.txtSheetIndex.Minimum = 0D;
            this.txtSheetIndex.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSheetIndex.Name = "txtSheetIndex";
            this.txtSheetIndex.Padding = new System.Windows.Forms.Padding(5);
            this.txtSheetIndex.Size = new System.Drawing.Size(135, 29);
            this.txtSheetIndex.Style = Sunny.UI.UIStyle.Custom;
            this.txtSheetIndex.TabIndex = 239;
            this.txtSheetIndex.Text = "Sheet1";
            this.txtSheetIndex.Watermark = "1";
            // 
            // btnLoadTemplate
            // 
            this.btnLoadTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnLoadTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoadTemplate.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnLoadTemplate.FillHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnLoadTemplate.FillPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnLoadTemplate.FillSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnLoadTemplate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnLoadTemplate.Location = new System.Drawing.Point(694, 72);
            this.btnLoadTemplate.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnLoadTemplate.Name = "btnLoadTemplate";
            this.btnLoadTemplate.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnLoadTemplate.RectHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnLoadTemplate.RectPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnLoadTemplate.RectSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnLoadTemplate.Size = new System.Drawing.Size(82, 29);
            this.btnLoadTemplate.Style = Sunny.UI.UIStyle.Orange;
            this.btnLoadTemplate.StyleCustomMode = true;
            this.btnLoadTemplate.TabIndex = 238;
            this.btnLoadTemplate.Text = "下载模板";
            this.btnLoadTemplate.Click += new System.EventHandler(this.btnLoadTemplate_Click);
            // 
            // lbSubsidies
            // 
            this.lbSubsidies.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbSubsidies.AutoSize = true;
            this.lbSubsidies.ForeColor = System.Drawing.Color.Red;
            this.lbSubsidies.Location = new System.Drawing.Point(276, 111);
            this.lbSubsidies.Name = "lbSubsidies";
            this.lbSubsidies.Size = new System.Drawing.Size(90, 21);
            this.lbSubsidies.TabIndex = 237;
            this.lbSubsidies.Text = "导入总行数";
            // 
            // txtTotalRows
            // 
            this.txtTotalRows.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTotalRows.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalRows.FillColor = System.Drawing.Color.White;
            this.txtTotalRows.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTotalRows.Location = new System.Drawing.Point(373, 107);
            this.txtTotalRows.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTotalRows.Maximum = 2147483647D;
            this.txtTotalRows.Minimum = 0D;
            this.txtTotalRows.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTotalRows.Name = "txtTotalRows";
            this.txtTotalRows.Padding = new System.Windows.Forms.Padding(5);
            this.txtTotalRows.Size = new System.Drawing.Size(135, 29);
            this.txtTotalRows.Style = Sunny.UI.UIStyle.Custom;
            this.txtTotalRows.TabIndex = 236;
            this.txtTotalRows.Watermark = "";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(474, 72);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 29);
            this.btnSave.Style = Sunny.UI.UIStyle.Custom;
            this.btnSave.TabIndex = 235;
            this.btnSave.Text = "导入";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSelectFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectFile.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnSelectFile.FillHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnSelectFile.FillPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnSelectFile.FillSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnSelectFile.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSelectFile.Location = new System.Drawing.Point(384, 72);
            this.btnSelectFile.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnSelectFile.RectHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnSelectFile.RectPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnSelectFile.RectSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnSelectFile.Size = new System.Drawing.Size(82, 29);
            this.btnSelectFile.Style = Sunny.UI.UIStyle.Green;
            this.btnSelectFile.StyleCustomMode = true;
            this.btnSelectFile.TabIndex = 234;
            this.btnSelectFile.Text = "选择文件";
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // lbBalance
            // 
            this.lbBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbBalance.AutoSize = true;
            this.lbBalance.ForeColor = System.Drawing.Color.Red;
            this.lbBalance.Location = new System.Drawing.Point(46, 111);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(58, 21);
            this.lbBalance.TabIndex = 233;
            this.lbBalance.Text = "起始行";
            // 
            // txtStartRow
            // 
            this.txtStartRow.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtStartRow.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStartRow.FillColor = System.Drawing.Color.White;
            this.txtStartRow.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStartRow.Location = new System.Drawing.Point(111, 107);
            this.txtStartRow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtStartRow.Maximum = 2147483647D;
            this.txtStartRow.Minimum = 0D;
            this.txtStartRow.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtStartRow.Name = "txtStartRow";
            this.txtStartRow.Padding = new System.Windows.Forms.Padding(5);
            this.txtStartRow.Size = new System.Drawing.Size(135, 29);
            this.txtStartRow.Style = Sunny.UI.UIStyle.Custom;
            this.txtStartRow.TabIndex = 232;
            this.txtStartRow.Watermark = "";
            // 
            // lbMemberNo
            // 
            this.lbMemberNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbMemberNo.AutoSize = true;
            this.lbMemberNo.ForeColor = System.Drawing.Color.Red;
            this.lbMemberNo.Location = new System.Drawing.Point(46, 76);
            this.lbMemberNo.Name = "lbMemberNo";
            this.lbMemberNo.Size = new System.Drawing.Size(58, 21);
            this.lbMemberNo.TabIndex = 231;
            this.lbMemberNo.Text = "文件名";
            // 
            // txtFileName
            // 
            this.txtFileName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtFileName.CanEmpty = true;
            this.txtFileName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFileName.FillColor = System.Drawing.Color.White;
            this.txtFileName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFileName.Location = new System.Drawing.Point(111, 72);
            this.txtFileName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFileName.Maximum = 2147483647D;
            this.txtFileName.Minimum = 0D;
            this.txtFileName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Padding = new System.Windows.Forms.Padding(5);
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(255, 29);
            this.txtFileName.Style = Sunny.UI.UIStyle.Custom;
            this.txtFileName.TabIndex = 228;
            this.txtFileName.Watermark = "";
            // 
            // uiLine2
            // 
            this.uiLine2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine2.ForeColor = System.Drawing.Color.FromArgb(0, 170, 136);
            this.uiLine2.Location = new System.Drawing.Point(12, 144);
            this.uiLine2.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new System.Drawing.Size(192, 29);
            this.uiLine2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine2.StyleCustomMode = true;
            this.uiLine2.TabIndex = 230;
            this.uiLine2.Text = "列数据定义";
            // 
            // uiLine1
            // 
            this.uiLine1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine1.ForeColor = System.Drawing.Color.FromArgb(0, 170, 136);
            this.uiLine1.Location = new System.Drawing.Point(12, 38);
            this.uiLine1.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(151, 29);
            this.uiLine1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine1.StyleCustomMode = true;
            this.uiLine1.TabIndex = 229;
            this.uiLine1.Text = "文件信息";
            // 
            // lb04
            // 
            this.lb04.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb04.AutoSize = true;
            this.lb04.ForeColor = System.Drawing.Color.Red;
            this.lb04.Location = new System.Drawing.Point(30, 215);
            this.lb04.Name = "lb04";
            this.lb04.Size = new System.Drawing.Size(42, 21);
            this.lb04.TabIndex = 250;
            this.lb04.Text = "名称";
            // 
            // txt04
            // 
            this.txt04.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt04.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt04.DoubleValue = 4D;
            this.txt04.FillColor = System.Drawing.Color.White;
            this.txt04.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt04.IntValue = 4;
            this.txt04.Location = new System.Drawing.Point(111, 211);
            this.txt04.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt04.Maximum = 2147483647D;
            this.txt04.Minimum = 0D;
            this.txt04.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt04.Name = "txt04";
            this.txt04.Padding = new System.Windows.Forms.Padding(5);
            this.txt04.Size = new System.Drawing.Size(135, 29);
            this.txt04.Style = Sunny.UI.UIStyle.Custom;
            this.txt04.TabIndex = 249;
            this.txt04.Text = "4";
            this.txt04.Watermark = "名称所属列";
            // 
            // lb05
            // 
            this.lb05.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb05.AutoSize = true;
            this.lb05.ForeColor = System.Drawing.Color.Red;
            this.lb05.Location = new System.Drawing.Point(292, 215);
            this.lb05.Name = "lb05";
            this.lb05.Size = new System.Drawing.Size(42, 21);
            this.lb05.TabIndex = 252;
            this.lb05.Text = "价格";
            // 
            // txt05
            // 
            this.txt05.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt05.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt05.DoubleValue = 5D;
            this.txt05.FillColor = System.Drawing.Color.White;
            this.txt05.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt05.IntValue = 5;
            this.txt05.Location = new System.Drawing.Point(373, 211);
            this.txt05.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt05.Maximum = 2147483647D;
            this.txt05.Minimum = 0D;
            this.txt05.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt05.Name = "txt05";
            this.txt05.Padding = new System.Windows.Forms.Padding(5);
            this.txt05.Size = new System.Drawing.Size(135, 29);
            this.txt05.Style = Sunny.UI.UIStyle.Custom;
            this.txt05.TabIndex = 251;
            this.txt05.Text = "5";
            this.txt05.Watermark = "价格所属列";
            // 
            // lb06
            // 
            this.lb06.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb06.AutoSize = true;
            this.lb06.ForeColor = System.Drawing.Color.Black;
            this.lb06.Location = new System.Drawing.Point(560, 215);
            this.lb06.Name = "lb06";
            this.lb06.Size = new System.Drawing.Size(74, 21);
            this.lb06.TabIndex = 254;
            this.lb06.Text = "菜品内容";
            // 
            // txt06
            // 
            this.txt06.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt06.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt06.DoubleValue = 6D;
            this.txt06.FillColor = System.Drawing.Color.White;
            this.txt06.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt06.IntValue = 6;
            this.txt06.Location = new System.Drawing.Point(641, 211);
            this.txt06.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt06.Maximum = 2147483647D;
            this.txt06.Minimum = 0D;
            this.txt06.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt06.Name = "txt06";
            this.txt06.Padding = new System.Windows.Forms.Padding(5);
            this.txt06.Size = new System.Drawing.Size(135, 29);
            this.txt06.Style = Sunny.UI.UIStyle.Custom;
            this.txt06.TabIndex = 253;
            this.txt06.Text = "6";
            this.txt06.Watermark = "菜品内容所属列";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(31, 342);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(477, 55);
            this.label1.TabIndex = 255;
            this.label1.Text = "备注：餐别（ 0早餐 1午餐 2晚餐 3宵夜）\r\n         菜品种类（ 0单品 1套餐 2主食）\r\n         可订餐份数（ 0否 1是）";
            // 
            // lb07
            // 
            this.lb07.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb07.AutoSize = true;
            this.lb07.ForeColor = System.Drawing.Color.Black;
            this.lb07.Location = new System.Drawing.Point(30, 254);
            this.lb07.Name = "lb07";
            this.lb07.Size = new System.Drawing.Size(74, 21);
            this.lb07.TabIndex = 257;
            this.lb07.Text = "可订半份";
            // 
            // txt07
            // 
            this.txt07.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt07.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt07.DoubleValue = 7D;
            this.txt07.FillColor = System.Drawing.Color.White;
            this.txt07.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt07.IntValue = 7;
            this.txt07.Location = new System.Drawing.Point(111, 250);
            this.txt07.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt07.Maximum = 2147483647D;
            this.txt07.Minimum = 0D;
            this.txt07.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt07.Name = "txt07";
            this.txt07.Padding = new System.Windows.Forms.Padding(5);
            this.txt07.Size = new System.Drawing.Size(135, 29);
            this.txt07.Style = Sunny.UI.UIStyle.Custom;
            this.txt07.TabIndex = 256;
            this.txt07.Text = "7";
            this.txt07.Watermark = "允许订餐份数所属列";
            // 
            // lb08
            // 
            this.lb08.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb08.AutoSize = true;
            this.lb08.ForeColor = System.Drawing.Color.Black;
            this.lb08.Location = new System.Drawing.Point(292, 254);
            this.lb08.Name = "lb08";
            this.lb08.Size = new System.Drawing.Size(74, 21);
            this.lb08.TabIndex = 259;
            this.lb08.Text = "可订一份";
            // 
            // txt08
            // 
            this.txt08.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt08.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt08.DoubleValue = 8D;
            this.txt08.FillColor = System.Drawing.Color.White;
            this.txt08.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt08.IntValue = 8;
            this.txt08.Location = new System.Drawing.Point(373, 250);
            this.txt08.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt08.Maximum = 2147483647D;
            this.txt08.Minimum = 0D;
            this.txt08.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt08.Name = "txt08";
            this.txt08.Padding = new System.Windows.Forms.Padding(5);
            this.txt08.Size = new System.Drawing.Size(135, 29);
            this.txt08.Style = Sunny.UI.UIStyle.Custom;
            this.txt08.TabIndex = 258;
            this.txt08.Text = "8";
            this.txt08.Watermark = "允许订餐一份所属列";
            // 
            // lb09
            // 
            this.lb09.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb09.AutoSize = true;
            this.lb09.ForeColor = System.Drawing.Color.Black;
            this.lb09.Location = new System.Drawing.Point(560, 254);
            this.lb09.Name = "lb09";
            this.lb09.Size = new System.Drawing.Size(74, 21);
            this.lb09.TabIndex = 261;
            this.lb09.Text = "可订二份";
            // 
            // txt09
            // 
            this.txt09.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt09.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt09.DoubleValue = 9D;
            this.txt09.FillColor = System.Drawing.Color.White;
            this.txt09.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt09.IntValue = 9;
            this.txt09.Location = new System.Drawing.Point(641, 250);
            this.txt09.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt09.Maximum = 2147483647D;
            this.txt09.Minimum = 0D;
            this.txt09.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt09.Name = "txt09";
            this.txt09.Padding = new System.Windows.Forms.Padding(5);
            this.txt09.Size = new System.Drawing.Size(135, 29);
            this.txt09.Style = Sunny.UI.UIStyle.Custom;
            this.txt09.TabIndex = 260;
            this.txt09.Text = "9";
            this.txt09.Watermark = "允许订餐二份所属列";
            // 
            // lb10
            // 
            this.lb10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb10.AutoSize = true;
            this.lb10.ForeColor = System.Drawing.Color.Black;
            this.lb10.Location = new System.Drawing.Point(30, 293);
            this.lb10.Name = "lb10";
            this.lb10.Size = new System.Drawing.Size(74, 21);
            this.lb10.TabIndex = 263;
            this.lb10.Text = "可订三份";
            // 
            // txt10
            // 
            this.txt10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt10.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt10.DoubleValue = 10D;
            this.txt10.FillColor = System.Drawing.Color.White;
            this.txt10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt10.IntValue = 10;
            this.txt10.Location = new System.Drawing.Point(111, 289);
            this.txt10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt10.Maximum = 2147483647D;
            this.txt10.Minimum = 0D;
            this.txt10.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt10.Name = "txt10";
            this.txt10.Padding = new System.Windows.Forms.Padding(5);
            this.txt10.Size = new System.Drawing.Size(135, 29);
            this.txt10.Style = Sunny.UI.UIStyle.Custom;
            this.txt10.TabIndex = 262;
            this.txt10.Text = "10";
            this.txt10.Watermark = "允许订餐三份所属列";
            // 
            // lb11
            // 
            this.lb11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb11.AutoSize = true;
            this.lb11.ForeColor = System.Drawing.Color.Black;
            this.lb11.Location = new System.Drawing.Point(292, 293);
            this.lb11.Name = "lb11";
            this.lb11.Size = new System.Drawing.Size(74, 21);
            this.lb11.TabIndex = 265;
            this.lb11.Text = "可订四份";
            // 
            // txt11
            // 
            this.txt11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt11.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt11.DoubleValue = 11D;
            this.txt11.FillColor = System.Drawing.Color.White;
            this.txt11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt11.IntValue = 11;
            this.txt11.Location = new System.Drawing.Point(373, 289);
            this.txt11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt11.Maximum = 2147483647D;
            this.txt11.Minimum = 0D;
            this.txt11.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt11.Name = "txt11";
            this.txt11.Padding = new System.Windows.Forms.Padding(5);
            this.txt11.Size = new System.Drawing.Size(135, 29);
            this.txt11.Style = Sunny.UI.UIStyle.Custom;
            this.txt11.TabIndex = 264;
            this.txt11.Text = "11";
            this.txt11.Watermark = "允许订餐四份所属列";
            // 
            // FrmWeeklyFoodDetailsLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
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
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lb06);
            this.Controls.Add(this.txt06);
            this.Controls.Add(this.lb05);
            this.Controls.Add(this.txt05);
            this.Controls.Add(this.lb04);
            this.Controls.Add(this.txt04);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.label19);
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
            this.Name = "FrmWeeklyFoodDetailsLoad";
            this.Text = "FrmWeeklyFoodDetailsLoad";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Sunny.UI.UIButton BtnClose;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lb03;
        private Sunny.UI.UITextBox txt03;
        private System.Windows.Forms.Label lb02;
        private Sunny.UI.UITextBox txt02;
        private System.Windows.Forms.Label lb01;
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
        private System.Windows.Forms.Label lb04;
        private Sunny.UI.UITextBox txt04;
        private System.Windows.Forms.Label lb05;
        private Sunny.UI.UITextBox txt05;
        private System.Windows.Forms.Label lb06;
        private Sunny.UI.UITextBox txt06;
        private System.Windows.Forms.Label label1;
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
    }
}
