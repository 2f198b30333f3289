namespace JALVIVIK.WinForms
{
    partial class FrmFoodGroundingEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlGroundingDate = new System.Windows.Forms.Panel();
            this.dateGroundingDate = new Sunny.UI.UIDatePicker();
            this.lbGroundingDate = new System.Windows.Forms.Label();
            this.pnlCookingChef = new System.Windows.Forms.Panel();
            this.txtCookingChef = new Sunny.UI.UITextBox();
            this.lbCookingChef = new System.Windows.Forms.Label();
            this.pnlQC_02 = new System.Windows.Forms.Panel();
            this.lbQC_02 = new System.Windows.Forms.Label();
            this.cbQC_02 = new Sunny.UI.UIComboBox();
            this.btnQuery = new Sunny.UI.UISymbolButton();
            this.pnlQC_01 = new System.Windows.Forms.Panel();
            this.lbQC_01 = new System.Windows.Forms.Label();
            this.cbQC_01 = new Sunny.UI.UIComboBox();
            this.pnlKeyWord = new System.Windows.Forms.Panel();
            this.cbKeyWordSec = new Sunny.UI.UIComboBox();
            this.cbKeyWord = new Sunny.UI.UIComboBox();
            this.txtKeyWord = new Sunny.UI.UITextBox();
            this.BtnClear = new Sunny.UI.UISymbolButton();
            this.BtnToLeft = new Sunny.UI.UISymbolButton();
            this.BtnToRight = new Sunny.UI.UISymbolButton();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.gridLeft = new Sunny.UI.UIDataGridView();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.gridRight = new Sunny.UI.UIDataGridView();
            this.bindingSourceLeft = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceRight = new System.Windows.Forms.BindingSource(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlGroundingDate.SuspendLayout();
            this.pnlCookingChef.SuspendLayout();
            this.pnlQC_02.SuspendLayout();
            this.pnlQC_01.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLeft)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRight)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlRight);
            this.pnlMain.Controls.Add(this.pnlLeft);
            this.pnlMain.Controls.Add(this.BtnClear);
            this.pnlMain.Controls.Add(this.BtnToLeft);
            this.pnlMain.Controls.Add(this.BtnToRight);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.pnlMain.Size = new System.Drawing.Size(980, 412);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlGroundingDate);
            this.pnlTop.Controls.Add(this.pnlCookingChef);
            this.pnlTop.Controls.Add(this.pnlQC_02);
            this.pnlTop.Controls.Add(this.btnQuery);
            this.pnlTop.Controls.Add(this.pnlQC_01);
            this.pnlTop.Controls.Add(this.pnlKeyWord);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(1, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(978, 92);
            this.pnlTop.TabIndex = 1;
            // 
            // pnlGroundingDate
            // 
            this.pnlGroundingDate.Controls.Add(this.dateGroundingDate);
            this.pnlGroundingDate.Controls.Add(this.lbGroundingDate);
            this.pnlGroundingDate.Location = new System.Drawing.Point(238, 58);
            this.pnlGroundingDate.Name = "pnlGroundingDate";
            this.pnlGroundingDate.Padding = new System.Windows.Forms.Padding(2);
            this.pnlGroundingDate.Size = new System.Drawing.Size(230, 28);
            this.pnlGroundingDate.TabIndex = 149;
            // 
            // dateGroundingDate
            // 
            this.dateGroundingDate.FillColor = System.Drawing.Color.White;
            this.dateGroundingDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateGroundingDate.Location = new System.Drawing.Point(74, 1);
            this.dateGroundingDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateGroundingDate.MaxLength = 10;
            this.dateGroundingDate.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateGroundingDate.Name = "dateGroundingDate";
            this.dateGroundingDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateGroundingDate.Size = new System.Drawing.Size(150, 26);
            this.dateGroundingDate.Style = Sunny.UI.UIStyle.Custom;
            this.dateGroundingDate.SymbolDropDown = 61555;
            this.dateGroundingDate.SymbolNormal = 61555;
            this.dateGroundingDate.TabIndex = 2;
            this.dateGroundingDate.Text = "2022-05-02";
            this.dateGroundingDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateGroundingDate.Value = new System.DateTime(2022, 5, 2, 11, 47, 32, 977);
            // 
            // lbGroundingDate
            // 
            this.lbGroundingDate.AutoSize = true;
            this.lbGroundingDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGroundingDate.Location = new System.Drawing.Point(2, 2);
            this.lbGroundingDate.Name = "lbGroundingDate";
            this.lbGroundingDate.Size = new System.Drawing.Size(65, 20);
            this.lbGroundingDate.TabIndex = 1;
            this.lbGroundingDate.Text = "上架日期";
            this.lbGroundingDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlCookingChef
            // 
            this.pnlCookingChef.Controls.Add(this.txtCookingChef);
            this.pnlCookingChef.Controls.Add(this.lbCookingChef);
            this.pnlCookingChef.Location = new System.Drawing.Point(4, 58);
            this.pnlCookingChef.Name = "pnlCookingChef";
            this.pnlCookingChef.Padding = new System.Windows.Forms.Padding(2);
            this.pnlCookingChef.Size = new System.Drawing.Size(214, 28);
            this.pnlCookingChef.TabIndex = 148;
            // 
            // txtCookingChef
            // 
            this.txtCookingChef.CanEmpty = true;
            this.txtCookingChef.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCookingChef.FillColor = System.Drawing.Color.White;
            this.txtCookingChef.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCookingChef.Location = new System.Drawing.Point(74, 1);
            this.txtCookingChef.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCookingChef.Maximum = 2147483647D;
            this.txtCookingChef.Minimum = -2147483648D;
            this.txtCookingChef.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtCookingChef.Name = "txtCookingChef";
            this.txtCookingChef.Padding = new System.Windows.Forms.Padding(5);
            this.txtCookingChef.Size = new System.Drawing.Size(134, 26);
            this.txtCookingChef.Style = Sunny.UI.UIStyle.Custom;
            this.txtCookingChef.TabIndex = 5;
            this.txtCookingChef.Watermark = "请输入";
            // 
            // lbCookingChef
            // 
            this.lbCookingChef.AutoSize = true;
            this.lbCookingChef.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCookingChef.Location = new System.Drawing.Point(2, 2);
            this.lbCookingChef.Name = "lbCookingChef";
            this.lbCookingChef.Size = new System.Drawing.Size(65, 20);
            this.lbCookingChef.TabIndex = 1;
            this.lbCookingChef.Text = "炒菜师傅";
            this.lbCookingChef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlQC_02
            // 
            this.pnlQC_02.Controls.Add(this.lbQC_02);
            this.pnlQC_02.Controls.Add(this.cbQC_02);
            this.pnlQC_02.Location = new System.Drawing.Point(293, 7);
            this.pnlQC_02.Name = "pnlQC_02";
            this.pnlQC_02.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_02.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_02.TabIndex = 147;
            // 
            // lbQC_02
            // 
            this.lbQC_02.AutoSize = true;
            this.lbQC_02.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_02.Location = new System.Drawing.Point(2, 2);
            this.lbQC_02.Name = "lbQC_02";
            this.lbQC_02.Size = new System.Drawing.Size(65, 20);
            this.lbQC_02.TabIndex = 1;
            this.lbQC_02.Text = "菜品系列";
            this.lbQC_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbQC_02
            // 
            this.cbQC_02.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbQC_02.FillColor = System.Drawing.Color.White;
            this.cbQC_02.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbQC_02.Location = new System.Drawing.Point(89, 0);
            this.cbQC_02.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQC_02.MaxDropDownItems = 5;
            this.cbQC_02.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbQC_02.Name = "cbQC_02";
            this.cbQC_02.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQC_02.Size = new System.Drawing.Size(122, 26);
            this.cbQC_02.Style = Sunny.UI.UIStyle.Custom;
            this.cbQC_02.TabIndex = 0;
            this.cbQC_02.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnQuery.Location = new System.Drawing.Point(746, 3);
            this.btnQuery.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 35);
            this.btnQuery.StyleCustomMode = true;
            this.btnQuery.Symbol = 61442;
            this.btnQuery.TabIndex = 146;
            this.btnQuery.Text = "查询";
            // 
            // pnlQC_01
            // 
            this.pnlQC_01.Controls.Add(this.lbQC_01);
            this.pnlQC_01.Controls.Add(this.cbQC_01);
            this.pnlQC_01.Location = new System.Drawing.Point(511, 7);
            this.pnlQC_01.Name = "pnlQC_01";
            this.pnlQC_01.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_01.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_01.TabIndex = 145;
            // 
            // lbQC_01
            // 
            this.lbQC_01.AutoSize = true;
            this.lbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_01.Location = new System.Drawing.Point(2, 2);
            this.lbQC_01.Name = "lbQC_01";
            this.lbQC_01.Size = new System.Drawing.Size(65, 20);
            this.lbQC_01.TabIndex = 1;
            this.lbQC_01.Text = "供应食堂";
            this.lbQC_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbQC_01
            // 
            this.cbQC_01.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbQC_01.FillColor = System.Drawing.Color.White;
            this.cbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbQC_01.Location = new System.Drawing.Point(89, 0);
            this.cbQC_01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQC_01.MaxDropDownItems = 5;
            this.cbQC_01.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbQC_01.Name = "cbQC_01";
            this.cbQC_01.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQC_01.Size = new System.Drawing.Size(122, 26);
            this.cbQC_01.Style = Sunny.UI.UIStyle.Custom;
            this.cbQC_01.TabIndex = 0;
            this.cbQC_01.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlKeyWord
            // 
            this.pnlKeyWord.Controls.Add(this.cbKeyWordSec);
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new System.Drawing.Point(3, 7);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            this.pnlKeyWord.Size = new System.Drawing.Size(286, 28);
            this.pnlKeyWord.TabIndex = 144;
            // 
            // cbKeyWordSec
            // 
            this.cbKeyWordSec.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbKeyWordSec.FillColor = System.Drawing.Color.White;
            this.cbKeyWordSec.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWordSec.Items.AddRange(new object[] {
            "精确",
            "模糊"});
            this.cbKeyWordSec.Location = new System.Drawing.Point(97, 0);
            this.cbKeyWordSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbKeyWordSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWordSec.Name = "cbKeyWordSec";
            this.cbKeyWordSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbKeyWordSec.Size = new System.Drawing.Size(63, 26);
            this.cbKeyWordSec.Style = Sunny.UI.UIStyle.Custom;
            this.cbKeyWordSec.StyleCustomMode = true;
            this.cbKeyWordSec.TabIndex = 5;
            this.cbKeyWordSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbKeyWord
            // 
            this.cbKeyWord.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbKeyWord.FillColor = System.Drawing.Color.White;
            this.cbKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWord.Location = new System.Drawing.Point(1, 0);
            this.cbKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbKeyWord.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWord.Name = "cbKeyWord";
            this.cbKeyWord.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbKeyWord.Size = new System.Drawing.Size(95, 26);
            this.cbKeyWord.Style = Sunny.UI.UIStyle.Custom;
            this.cbKeyWord.StyleCustomMode = true;
            this.cbKeyWord.TabIndex = 3;
            this.cbKeyWord.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.CanEmpty = true;
            this.txtKeyWord.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtKeyWord.FillColor = System.Drawing.Color.White;
            this.txtKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKeyWord.Location = new System.Drawing.Point(161, 0);
            this.txtKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtKeyWord.Maximum = 2147483647D;
            this.txtKeyWord.Minimum = -2147483648D;
            this.txtKeyWord.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Padding = new System.Windows.Forms.Padding(5);
            this.txtKeyWord.Size = new System.Drawing.Size(122, 26);
            this.txtKeyWord.Style = Sunny.UI.UIStyle.Custom;
            this.txtKeyWord.TabIndex = 4;
            this.txtKeyWord.Watermark = "请输入";
            // 
            // BtnClear
            // 
            this.BtnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnClear.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnClear.Location = new System.Drawing.Point(441, 293);
            this.BtnClear.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(75, 35);
            this.BtnClear.StyleCustomMode = true;
            this.BtnClear.Symbol = 0;
            this.BtnClear.TabIndex = 154;
            this.BtnClear.Text = "清空";
            // 
            // BtnToLeft
            // 
            this.BtnToLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnToLeft.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnToLeft.Location = new System.Drawing.Point(440, 232);
            this.BtnToLeft.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnToLeft.Name = "BtnToLeft";
            this.BtnToLeft.Size = new System.Drawing.Size(75, 35);
            this.BtnToLeft.StyleCustomMode = true;
            this.BtnToLeft.Symbol = 0;
            this.BtnToLeft.TabIndex = 153;
            this.BtnToLeft.Text = "移除";
            // 
            // BtnToRight
            // 
            this.BtnToRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnToRight.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnToRight.Location = new System.Drawing.Point(441, 164);
            this.BtnToRight.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnToRight.Name = "BtnToRight";
            this.BtnToRight.Size = new System.Drawing.Size(75, 35);
            this.BtnToRight.StyleCustomMode = true;
            this.BtnToRight.Symbol = 0;
            this.BtnToRight.TabIndex = 152;
            this.BtnToRight.Text = "选择";
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.gridLeft);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(1, 92);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(434, 320);
            this.pnlLeft.TabIndex = 155;
            // 
            // gridLeft
            // 
            this.gridLeft.AllowUserToAddRows = false;
            this.gridLeft.AllowUserToDeleteRows = false;
            this.gridLeft.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.gridLeft.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridLeft.AutoGenerateColumns = false;
            this.gridLeft.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridLeft.BackgroundColor = System.Drawing.Color.White;
            this.gridLeft.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridLeft.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridLeft.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(182)))), ((int)(((byte)(185)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(182)))), ((int)(((byte)(185)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridLeft.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridLeft.ColumnHeadersHeight = 32;
            this.gridLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridLeft.DataSource = this.bindingSourceLeft;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridLeft.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLeft.EnableHeadersVisualStyles = false;
            this.gridLeft.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.gridLeft.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(182)))), ((int)(((byte)(185)))));
            this.gridLeft.Location = new System.Drawing.Point(0, 0);
            this.gridLeft.MultiSelect = false;
            this.gridLeft.Name = "gridLeft";
            this.gridLeft.ReadOnly = true;
            this.gridLeft.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(182)))), ((int)(((byte)(185)))));
            this.gridLeft.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.gridLeft.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridLeft.RowTemplate.Height = 29;
            this.gridLeft.SelectedIndex = -1;
            this.gridLeft.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLeft.ShowRect = false;
            this.gridLeft.Size = new System.Drawing.Size(434, 320);
            this.gridLeft.Style = Sunny.UI.UIStyle.Custom;
            this.gridLeft.StyleCustomMode = true;
            this.gridLeft.TabIndex = 141;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.gridRight);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(523, 92);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(456, 320);
            this.pnlRight.TabIndex = 156;
            // 
            // gridRight
            // 
            this.gridRight.AllowUserToAddRows = false;
            this.gridRight.AllowUserToDeleteRows = false;
            this.gridRight.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.gridRight.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridRight.AutoGenerateColumns = false;
            this.gridRight.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRight.BackgroundColor = System.Drawing.Color.White;
            this.gridRight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridRight.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridRight.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(182)))), ((int)(((byte)(185)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(182)))), ((int)(((byte)(185)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridRight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridRight.ColumnHeadersHeight = 32;
            this.gridRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridRight.DataSource = this.bindingSourceRight;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridRight.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRight.EnableHeadersVisualStyles = false;
            this.gridRight.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.gridRight.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(182)))), ((int)(((byte)(185)))));
            this.gridRight.Location = new System.Drawing.Point(0, 0);
            this.gridRight.MultiSelect = false;
            this.gridRight.Name = "gridRight";
            this.gridRight.ReadOnly = true;
            this.gridRight.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(182)))), ((int)(((byte)(185)))));
            this.gridRight.RowHeadersVisible = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.gridRight.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.gridRight.RowTemplate.Height = 29;
            this.gridRight.SelectedIndex = -1;
            this.gridRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRight.ShowRect = false;
            this.gridRight.Size = new System.Drawing.Size(456, 320);
            this.gridRight.Style = Sunny.UI.UIStyle.Custom;
            this.gridRight.StyleCustomMode = true;
            this.gridRight.TabIndex = 141;
            // 
            // FrmFoodGroundingEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(980, 491);
            this.MaximumSize = new System.Drawing.Size(980, 500);
            this.Name = "FrmFoodGroundingEdit";
            this.Text = "FoodGroundingEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlGroundingDate.ResumeLayout(false);
            this.pnlGroundingDate.PerformLayout();
            this.pnlCookingChef.ResumeLayout(false);
            this.pnlCookingChef.PerformLayout();
            this.pnlQC_02.ResumeLayout(false);
            this.pnlQC_02.PerformLayout();
            this.pnlQC_01.ResumeLayout(false);
            this.pnlQC_01.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLeft)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlQC_02;
        private System.Windows.Forms.Label lbQC_02;
        private Sunny.UI.UIComboBox cbQC_02;
        private Sunny.UI.UISymbolButton btnQuery;
        private System.Windows.Forms.Panel pnlQC_01;
        private System.Windows.Forms.Label lbQC_01;
        private Sunny.UI.UIComboBox cbQC_01;
        private System.Windows.Forms.Panel pnlKeyWord;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
        private Sunny.UI.UISymbolButton BtnClear;
        private Sunny.UI.UISymbolButton BtnToLeft;
        private Sunny.UI.UISymbolButton BtnToRight;
        private System.Windows.Forms.Panel pnlLeft;
        protected Sunny.UI.UIDataGridView gridLeft;
        private System.Windows.Forms.Panel pnlRight;
        protected Sunny.UI.UIDataGridView gridRight;
        protected System.Windows.Forms.BindingSource bindingSourceLeft;
        protected System.Windows.Forms.BindingSource bindingSourceRight;
        private System.Windows.Forms.Panel pnlCookingChef;
        private Sunny.UI.UITextBox txtCookingChef;
        private System.Windows.Forms.Label lbCookingChef;
        private System.Windows.Forms.Panel pnlGroundingDate;
        private System.Windows.Forms.Label lbGroundingDate;
        private Sunny.UI.UIDatePicker dateGroundingDate;
    }
}
