using Sunny.UI;

namespace JALVIVIK.WinForms
{
	partial class FrmWeeklyMenuLoad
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
			this.label1 = new System.Windows.Forms.Label();
			this.lbEndDate = new System.Windows.Forms.Label();
			this.lbStartDate = new System.Windows.Forms.Label();
			this.lb04 = new System.Windows.Forms.Label();
			this.txtMenuName = new Sunny.UI.UITextBox();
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
			this.uiLine3 = new Sunny.UI.UILine();
			this.dateStartDate = new Sunny.UI.UIDatePicker();
			this.dateEndDate = new Sunny.UI.UIDatePicker();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(27, 347);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(477, 55);
			this.label1.TabIndex = 283;
			this.label1.Text = "备注：餐别（ 0早餐 1午餐 2晚餐 3宵夜）\r\n         菜品名称多个用\'|\'分割（ 红烧肉" +
    "|芹菜炒牛肉|小炒黄牛肉）";
			// 
			// lbEndDate
			// 
			this.lbEndDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lbEndDate.AutoSize = true;
			this.lbEndDate.ForeColor = System.Drawing.Color.Black;
			this.lbEndDate.Location = new System.Drawing.Point(556, 271);
			this.lbEndDate.Name = "lbEndDate";
			this.lbEndDate.Size = new System.Drawing.Size(74, 21);
			this.lbEndDate.TabIndex = 282;
			this.lbEndDate.Text = "结束日期";
			// 
			// lbStartDate
			// 
			this.lbStartDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lbStartDate.AutoSize = true;
			this.lbStartDate.ForeColor = System.Drawing.Color.Black;
			this.lbStartDate.Location = new System.Drawing.Point(288, 271);
			this.lbStartDate.Name = "lbStartDate";
			this.lbStartDate.Size = new System.Drawing.Size(74, 21);
			this.lbStartDate.TabIndex = 280;
			this.lbStartDate.Text = "起始日期";
			// 
			// lb04
			// 
			this.lb04.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lb04.AutoSize = true;
			this.lb04.ForeColor = System.Drawing.Color.Black;
			this.lb04.Location = new System.Drawing.Point(26, 271);
			this.lb04.Name = "lb04";
			this.lb04.Size = new System.Drawing.Size(74, 21);
			this.lb04.TabIndex = 278;
			this.lb04.Text = "菜谱名称";
			// 
			// txtMenuName
			// 
			this.txtMenuName.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtMenuName.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtMenuName.FillColor = System.Drawing.Color.White;
			this.txtMenuName.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtMenuName.Location = new System.Drawing.Point(107, 267);
			this.txtMenuName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.txtMenuName.Maximum = 2147483647D;
			this.txtMenuName.Minimum = 0D;
			this.txtMenuName.MinimumSize = new System.Drawing.Size(1, 1);
			this.txtMenuName.Name = "txtMenuName";
			this.txtMenuName.Padding = new System.Windows.Forms.Padding(5);
			this.txtMenuName.Size = new System.Drawing.Size(135, 29);
			this.txtMenuName.Style = UIStyle.Custom;
			this.txtMenuName.TabIndex = 277;
			this.txtMenuName.Watermark = "请输入";
			// 
			// BtnClose
			// 
			this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BtnClose.FillColor = System.Drawing.Color.White;
			this.BtnClose.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
			this.BtnClose.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
			this.BtnClose.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
			this.BtnClose.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.BtnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(98)))), ((int)(((byte)(102)))));
			this.BtnClose.ForeHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
			this.BtnClose.ForePressColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
			this.BtnClose.ForeSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
			this.BtnClose.Location = new System.Drawing.Point(690, 414);
			this.BtnClose.MinimumSize = new System.Drawing.Size(1, 1);
			this.BtnClose.Name = "BtnClose";
			this.BtnClose.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
			this.BtnClose.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
			this.BtnClose.Size = new System.Drawing.Size(92, 29);
			this.BtnClose.Style = UIStyle.White;
			this.BtnClose.StyleCustomMode = true;
			this.BtnClose.TabIndex = 276;
			this.BtnClose.Text = "关闭";
			this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
			// 
			// label19
			// 
			this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label19.ForeColor = System.Drawing.Color.Red;
			this.label19.Location = new System.Drawing.Point(180, 46);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(392, 17);
			this.label19.TabIndex = 275;
			this.label19.Text = "说明：红色标注为必填项，其他项若不需要导入，则对应的字段值不填。";
			// 
			// lb03
			// 
			this.lb03.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lb03.AutoSize = true;
			this.lb03.ForeColor = System.Drawing.Color.Red;
			this.lb03.Location = new System.Drawing.Point(556, 178);
			this.lb03.Name = "lb03";
			this.lb03.Size = new System.Drawing.Size(74, 21);
			this.lb03.TabIndex = 274;
			this.lb03.Text = "菜品名称";
			// 
			// txt03
			// 
			this.txt03.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txt03.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txt03.DoubleValue = 3D;
			this.txt03.FillColor = System.Drawing.Color.White;
			this.txt03.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txt03.IntValue = 3;
			this.txt03.Location = new System.Drawing.Point(637, 174);
			this.txt03.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.txt03.Maximum = 2147483647D;
			this.txt03.Minimum = 0D;
			this.txt03.MinimumSize = new System.Drawing.Size(1, 1);
			this.txt03.Name = "txt03";
			this.txt03.Padding = new System.Windows.Forms.Padding(5);
			this.txt03.Size = new System.Drawing.Size(135, 29);
			this.txt03.Style = UIStyle.Custom;
			this.txt03.TabIndex = 273;
			this.txt03.Text = "3";
			this.txt03.Watermark = "终端名称所属列";
			// 
			// lb02
			// 
			this.lb02.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lb02.AutoSize = true;
			this.lb02.ForeColor = System.Drawing.Color.Red;
			this.lb02.Location = new System.Drawing.Point(288, 178);
			this.lb02.Name = "lb02";
			this.lb02.Size = new System.Drawing.Size(42, 21);
			this.lb02.TabIndex = 272;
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
			this.txt02.Location = new System.Drawing.Point(369, 174);
			this.txt02.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.txt02.Maximum = 2147483647D;
			this.txt02.Minimum = 0D;
			this.txt02.MinimumSize = new System.Drawing.Size(1, 1);
			this.txt02.Name = "txt02";
			this.txt02.Padding = new System.Windows.Forms.Padding(5);
			this.txt02.Size = new System.Drawing.Size(135, 29);
			this.txt02.Style = UIStyle.Custom;
			this.txt02.TabIndex = 271;
			this.txt02.Text = "2";
			this.txt02.Watermark = "终端号所属列";
			// 
			// lb01
			// 
			this.lb01.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lb01.AutoSize = true;
			this.lb01.ForeColor = System.Drawing.Color.Red;
			this.lb01.Location = new System.Drawing.Point(26, 178);
			this.lb01.Name = "lb01";
			this.lb01.Size = new System.Drawing.Size(42, 21);
			this.lb01.TabIndex = 270;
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
			this.txt01.Location = new System.Drawing.Point(107, 174);
			this.txt01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.txt01.Maximum = 2147483647D;
			this.txt01.Minimum = 0D;
			this.txt01.MinimumSize = new System.Drawing.Size(1, 1);
			this.txt01.Name = "txt01";
			this.txt01.Padding = new System.Windows.Forms.Padding(5);
			this.txt01.Size = new System.Drawing.Size(135, 29);
			this.txt01.Style = UIStyle.Custom;
			this.txt01.TabIndex = 269;
			this.txt01.Text = "1";
			this.txt01.Watermark = "机器序列号所属列";
			// 
			// label5
			// 
			this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.Color.Red;
			this.label5.Location = new System.Drawing.Point(556, 113);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(74, 21);
			this.label5.TabIndex = 268;
			this.label5.Text = "表格名称";
			// 
			// txtSheetIndex
			// 
			this.txtSheetIndex.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtSheetIndex.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtSheetIndex.FillColor = System.Drawing.Color.White;
			this.txtSheetIndex.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtSheetIndex.Location = new System.Drawing.Point(637, 109);
			this.txtSheetIndex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.txtSheetIndex.Maximum = 2147483647D;
			this.txtSheetIndex.Minimum = 0D;
			this.txtSheetIndex.MinimumSize = new System.Drawing.Size(1, 1);
			this.txtSheetIndex.Name = "txtSheetIndex";
			this.txtSheetIndex.Padding = new System.Windows.Forms.Padding(5);
			this.txtSheetIndex.Size = new System.Drawing.Size(135, 29);
			this.txtSheetIndex.Style = UIStyle.Custom;
			this.txtSheetIndex.TabIndex = 267;
			this.txtSheetIndex.Text = "Sheet1";
			this.txtSheetIndex.Watermark = "1";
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
			this.btnLoadTemplate.Location = new System.Drawing.Point(690, 74);
			this.btnLoadTemplate.MinimumSize = new System.Drawing.Size(1, 1);
			this.btnLoadTemplate.Name = "btnLoadTemplate";
			this.btnLoadTemplate.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
			this.btnLoadTemplate.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
			this.btnLoadTemplate.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
			this.btnLoadTemplate.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
			this.btnLoadTemplate.Size = new System.Drawing.Size(82, 29);
			this.btnLoadTemplate.Style = UIStyle.Orange;
			this.btnLoadTemplate.StyleCustomMode = true;
			this.btnLoadTemplate.TabIndex = 266;
			this.btnLoadTemplate.Text = "下载模板";
			this.btnLoadTemplate.Click += new System.EventHandler(this.btnLoadTemplate_Click);
			// 
			// lbSubsidies
			// 
			this.lbSubsidies.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lbSubsidies.AutoSize = true;
			this.lbSubsidies.ForeColor = System.Drawing.Color.Red;
			this.lbSubsidies.Location = new System.Drawing.Point(272, 113);
			this.lbSubsidies.Name = "lbSubsidies";
			this.lbSubsidies.Size = new System.Drawing.Size(90, 21);
			this.lbSubsidies.TabIndex = 265;
			this.lbSubsidies.Text = "导入总行数";
			// 
			// txtTotalRows
			// 
			this.txtTotalRows.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtTotalRows.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtTotalRows.FillColor = System.Drawing.Color.White;
			this.txtTotalRows.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtTotalRows.Location = new System.Drawing.Point(369, 109);
			this.txtTotalRows.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.txtTotalRows.Maximum = 2147483647D;
			this.txtTotalRows.Minimum = 0D;
			this.txtTotalRows.MinimumSize = new System.Drawing.Size(1, 1);
			this.txtTotalRows.Name = "txtTotalRows";
			this.txtTotalRows.Padding = new System.Windows.Forms.Padding(5);
			this.txtTotalRows.Size = new System.Drawing.Size(135, 29);
			this.txtTotalRows.Style = UIStyle.Custom;
			this.txtTotalRows.TabIndex = 264;
			this.txtTotalRows.Watermark = "";
			// 
			// btnSave
			// 
			this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.btnSave.Location = new System.Drawing.Point(470, 74);
			this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(92, 29);
			this.btnSave.Style = UIStyle.Custom;
			this.btnSave.TabIndex = 263;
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
			this.btnSelectFile.Location = new System.Drawing.Point(380, 74);
			this.btnSelectFile.MinimumSize = new System.Drawing.Size(1, 1);
			this.btnSelectFile.Name = "btnSelectFile";
			this.btnSelectFile.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
			this.btnSelectFile.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
			this.btnSelectFile.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
			this.btnSelectFile.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
			this.btnSelectFile.Size = new System.Drawing.Size(82, 29);
			this.btnSelectFile.Style = UIStyle.Green;
			this.btnSelectFile.StyleCustomMode = true;
			this.btnSelectFile.TabIndex = 262;
			this.btnSelectFile.Text = "选择文件";
			this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
			// 
			// lbBalance
			// 
			this.lbBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lbBalance.AutoSize = true;
			this.lbBalance.ForeColor = System.Drawing.Color.Red;
			this.lbBalance.Location = new System.Drawing.Point(42, 113);
			this.lbBalance.Name = "lbBalance";
			this.lbBalance.Size = new System.Drawing.Size(58, 21);
			this.lbBalance.TabIndex = 261;
			this.lbBalance.Text = "起始行";
			// 
			// txtStartRow
			// 
			this.txtStartRow.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtStartRow.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtStartRow.FillColor = System.Drawing.Color.White;
			this.txtStartRow.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtStartRow.Location = new System.Drawing.Point(107, 109);
			this.txtStartRow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.txtStartRow.Maximum = 2147483647D;
			this.txtStartRow.Minimum = 0D;
			this.txtStartRow.MinimumSize = new System.Drawing.Size(1, 1);
			this.txtStartRow.Name = "txtStartRow";
			this.txtStartRow.Padding = new System.Windows.Forms.Padding(5);
			this.txtStartRow.Size = new System.Drawing.Size(135, 29);
			this.txtStartRow.Style = UIStyle.Custom;
			this.txtStartRow.TabIndex = 260;
			this.txtStartRow.Watermark = "";
			// 
			// lbMemberNo
			// 
			this.lbMemberNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lbMemberNo.AutoSize = true;
			this.lbMemberNo.ForeColor = System.Drawing.Color.Red;
			this.lbMemberNo.Location = new System.Drawing.Point(42, 78);
			this.lbMemberNo.Name = "lbMemberNo";
			this.lbMemberNo.Size = new System.Drawing.Size(58, 21);
			this.lbMemberNo.TabIndex = 259;
			this.lbMemberNo.Text = "文件名";
			// 
			// txtFileName
			// 
			this.txtFileName.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtFileName.CanEmpty = true;
			this.txtFileName.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFileName.FillColor = System.Drawing.Color.White;
			this.txtFileName.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtFileName.Location = new System.Drawing.Point(107, 74);
			this.txtFileName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.txtFileName.Maximum = 2147483647D;
			this.txtFileName.Minimum = 0D;
			this.txtFileName.MinimumSize = new System.Drawing.Size(1, 1);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Padding = new System.Windows.Forms.Padding(5);
			this.txtFileName.ReadOnly = true;
			this.txtFileName.Size = new System.Drawing.Size(255, 29);
			this.txtFileName.Style = UIStyle.Custom;
			this.txtFileName.TabIndex = 256;
			this.txtFileName.Watermark = "";
			// 
			// uiLine2
			// 
			this.uiLine2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.uiLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(136)))));
			this.uiLine2.Location = new System.Drawing.Point(8, 146);
			this.uiLine2.MinimumSize = new System.Drawing.Size(2, 2);
			this.uiLine2.Name = "uiLine2";
			this.uiLine2.Size = new System.Drawing.Size(163, 29);
			this.uiLine2.Style = UIStyle.Custom;
			this.uiLine2.StyleCustomMode = true;
			this.uiLine2.TabIndex = 258;
			this.uiLine2.Text = "列数据定义";
			// 
			// uiLine1
			// 
			this.uiLine1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.uiLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(136)))));
			this.uiLine1.Location = new System.Drawing.Point(8, 40);
			this.uiLine1.MinimumSize = new System.Drawing.Size(2, 2);
			this.uiLine1.Name = "uiLine1";
			this.uiLine1.Size = new System.Drawing.Size(151, 29);
			this.uiLine1.Style = UIStyle.Custom;
			this.uiLine1.StyleCustomMode = true;
			this.uiLine1.TabIndex = 257;
			this.uiLine1.Text = "文件信息";
			// 
			// uiLine3
			// 
			this.uiLine3.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.uiLine3.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.uiLine3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(136)))));
			this.uiLine3.Location = new System.Drawing.Point(8, 230);
			this.uiLine3.MinimumSize = new System.Drawing.Size(2, 2);
			this.uiLine3.Name = "uiLine3";
			this.uiLine3.Size = new System.Drawing.Size(151, 29);
			this.uiLine3.Style = UIStyle.Custom;
			this.uiLine3.StyleCustomMode = true;
			this.uiLine3.TabIndex = 284;
			this.uiLine3.Text = "菜谱数据";
			// 
			// dateStartDate
			// 
			this.dateStartDate.FillColor = System.Drawing.Color.White;
			this.dateStartDate.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.dateStartDate.Location = new System.Drawing.Point(369, 267);
			this.dateStartDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.dateStartDate.MaxLength = 10;
			this.dateStartDate.MinimumSize = new System.Drawing.Size(63, 0);
			this.dateStartDate.Mode = "day";
			this.dateStartDate.Name = "dateStartDate";
			this.dateStartDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
			this.dateStartDate.Size = new System.Drawing.Size(143, 29);
			this.dateStartDate.Style = UIStyle.Custom;
			this.dateStartDate.SymbolDropDown = 61555;
			this.dateStartDate.SymbolNormal = 61555;
			this.dateStartDate.TabIndex = 285;
			this.dateStartDate.Text = "2022-05-27";
			this.dateStartDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.dateStartDate.Value = new System.DateTime(2022, 5, 27, 23, 15, 37, 979);
			// 
			// dateEndDate
			// 
			this.dateEndDate.FillColor = System.Drawing.Color.White;
			this.dateEndDate.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.dateEndDate.Location = new System.Drawing.Point(637, 267);
			this.dateEndDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.dateEndDate.MaxLength = 10;
			this.dateEndDate.MinimumSize = new System.Drawing.Size(63, 0);
			this.dateEndDate.Mode = "day";
			this.dateEndDate.Name = "dateEndDate";
			this.dateEndDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
			this.dateEndDate.Size = new System.Drawing.Size(143, 29);
			this.dateEndDate.Style = UIStyle.Custom;
			this.dateEndDate.SymbolDropDown = 61555;
			this.dateEndDate.SymbolNormal = 61555;
			this.dateEndDate.TabIndex = 286;
			this.dateEndDate.Text = "2022-05-27";
			this.dateEndDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.dateEndDate.Value = new System.DateTime(2022, 5, 27, 23, 15, 37, 979);
			// 
			// FrmWeeklyMenuLoad
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 450);
			this.Controls.Add(this.dateEndDate);
			this.Controls.Add(this.dateStartDate);
			this.Controls.Add(this.uiLine3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lbEndDate);
			this.Controls.Add(this.lbStartDate);
			this.Controls.Add(this.lb04);
			this.Controls.Add(this.txtMenuName);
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
			this.Name = "FrmWeeklyMenuLoad";
			this.Text = "FrmWeeklyMenuLoad";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lbEndDate;
		private System.Windows.Forms.Label lbStartDate;
		private System.Windows.Forms.Label lb04;
		private UITextBox txtMenuName;
		private UIButton BtnClose;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label lb03;
		private UITextBox txt03;
		private System.Windows.Forms.Label lb02;
		private UITextBox txt02;
		private System.Windows.Forms.Label lb01;
		private UITextBox txt01;
		private System.Windows.Forms.Label label5;
		private UITextBox txtSheetIndex;
		private UIButton btnLoadTemplate;
		private System.Windows.Forms.Label lbSubsidies;
		private UITextBox txtTotalRows;
		private UIButton btnSave;
		private UIButton btnSelectFile;
		private System.Windows.Forms.Label lbBalance;
		private UITextBox txtStartRow;
		private System.Windows.Forms.Label lbMemberNo;
		private UITextBox txtFileName;
		private UILine uiLine2;
		private UILine uiLine1;
		private UILine uiLine3;
		private UIDatePicker dateStartDate;
		private UIDatePicker dateEndDate;
	}
}
