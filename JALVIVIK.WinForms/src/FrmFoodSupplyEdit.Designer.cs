namespace JALVIVIK.WinForms
{
    partial class FrmFoodSupplyEdit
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
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.gridLeft = new Sunny.UI.UIDataGridView();
            this.bindingSourceLeft = new System.Windows.Forms.BindingSource(this.components);
            this.pnlRight = new System.Windows.Forms.Panel();
            this.gridRight = new Sunny.UI.UIDataGridView();
            this.bindingSourceRight = new System.Windows.Forms.BindingSource(this.components);
            this.BtnToRight = new Sunny.UI.UISymbolButton();
            this.BtnToLeft = new Sunny.UI.UISymbolButton();
            this.BtnClear = new Sunny.UI.UISymbolButton();
            this.pnlMain.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlQC_02.SuspendLayout();
            this.pnlQC_01.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLeft)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRight)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.BtnClear);
            this.pnlMain.Controls.Add(this.BtnToLeft);
            this.pnlMain.Controls.Add(this.BtnToRight);
            this.pnlMain.Controls.Add(this.pnlRight);
            this.pnlMain.Controls.Add(this.pnlLeft);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.pnlMain.Size = new System.Drawing.Size(980, 421);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlQC_02);
            this.pnlTop.Controls.Add(this.btnQuery);
            this.pnlTop.Controls.Add(this.pnlQC_01);
            this.pnlTop.Controls.Add(this.pnlKeyWord);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(1, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(978, 49);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlQC_02
            // 
            this.pnlQC_02.Controls.Add(this.lbQC_02);
            this.pnlQC_02.Controls.Add(this.cbQC_02);
            this.pnlQC_02.Location = new System.Drawing.Point(303, 7);
            this.pnlQC_02.Name = "pnlQC_02";
            this.pnlQC_02.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_02.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_02.TabIndex = 147;
            this.pnlQC_02.Visible = false;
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
            this.btnQuery.Location = new System.Drawing.Point(536, 3);
            this.btnQuery.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 35);
            this.btnQuery.StyleCustomMode = true;
            this.btnQuery.Symbol = 61442;
            this.btnQuery.TabIndex = 146;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // pnlQC_01
            // 
            this.pnlQC_01.Controls.Add(this.lbQC_01);
            this.pnlQC_01.Controls.Add(this.cbQC_01);
            this.pnlQC_01.Location = new System.Drawing.Point(699, 7);
            this.pnlQC_01.Name = "pnlQC_01";
            this.pnlQC_01.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_01.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_01.TabIndex = 145;
            this.pnlQC_01.Visible = false;
            // 
            // lbQC_01
            // 
            this.lbQC_01.AutoSize = true;
            this.lbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_01.Location = new System.Drawing.Point(2, 2);
            this.lbQC_01.Name = "lbQC_01";
            this.lbQC_01.Size = new System.Drawing.Size(65, 20);
            this.lbQC_01.TabIndex = 1;
            this.lbQC_01.Text = "供应餐别";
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
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.gridLeft);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(1, 49);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(434, 372);
            this.pnlLeft.TabIndex = 1;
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
            this.gridLeft.Size = new System.Drawing.Size(434, 372);
            this.gridLeft.Style = Sunny.UI.UIStyle.Custom;
            this.gridLeft.StyleCustomMode = true;
            this.gridLeft.TabIndex = 141;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.gridRight);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(523, 49);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(456, 372);
            this.pnlRight.TabIndex = 2;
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
            this.gridRight.Size = new System.Drawing.Size(456, 372);
            this.gridRight.Style = Sunny.UI.UIStyle.Custom;
            this.gridRight.StyleCustomMode = true;
            this.gridRight.TabIndex = 141;
            // 
            // BtnToRight
            // 
            this.BtnToRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnToRight.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnToRight.Location = new System.Drawing.Point(439, 151);
            this.BtnToRight.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnToRight.Name = "BtnToRight";
            this.BtnToRight.Size = new System.Drawing.Size(75, 35);
            this.BtnToRight.StyleCustomMode = true;
            this.BtnToRight.Symbol = 0;
            this.BtnToRight.TabIndex = 147;
            this.BtnToRight.Text = "选择";
            this.BtnToRight.Click += new System.EventHandler(this.BtnToRight_Click);
            // 
            // BtnToLeft
            // 
            this.BtnToLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnToLeft.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnToLeft.Location = new System.Drawing.Point(438, 219);
            this.BtnToLeft.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnToLeft.Name = "BtnToLeft";
            this.BtnToLeft.Size = new System.Drawing.Size(75, 35);
            this.BtnToLeft.StyleCustomMode = true;
            this.BtnToLeft.Symbol = 0;
            this.BtnToLeft.TabIndex = 148;
            this.BtnToLeft.Text = "移除";
            this.BtnToLeft.Click += new System.EventHandler(this.BtnToLeft_Click);
            // 
            // BtnClear
            // 
            this.BtnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnClear.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnClear.Location = new System.Drawing.Point(439, 280);
            this.BtnClear.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(75, 35);
            this.BtnClear.StyleCustomMode = true;
            this.BtnClear.Symbol = 0;
            this.BtnClear.TabIndex = 149;
            this.BtnClear.Text = "清空";
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // FrmFoodSupplyEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(980, 500);
            this.MaximumSize = new System.Drawing.Size(980, 500);
            this.Name = "FrmFoodSupplyEdit";
            this.Text = "FrmFoodSupplyEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlQC_02.ResumeLayout(false);
            this.pnlQC_02.PerformLayout();
            this.pnlQC_01.ResumeLayout(false);
            this.pnlQC_01.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLeft)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlKeyWord;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
        private System.Windows.Forms.Panel pnlQC_01;
        private System.Windows.Forms.Label lbQC_01;
        private Sunny.UI.UIComboBox cbQC_01;
        private Sunny.UI.UISymbolButton BtnToLeft;
        private Sunny.UI.UISymbolButton BtnToRight;
        private Sunny.UI.UISymbolButton btnQuery;
        protected Sunny.UI.UIDataGridView gridRight;
        protected Sunny.UI.UIDataGridView gridLeft;
        protected System.Windows.Forms.BindingSource bindingSourceRight;
        protected System.Windows.Forms.BindingSource bindingSourceLeft;
        private System.Windows.Forms.Panel pnlQC_02;
        private System.Windows.Forms.Label lbQC_02;
        private Sunny.UI.UIComboBox cbQC_02;
        private Sunny.UI.UISymbolButton BtnClear;
    }
}
