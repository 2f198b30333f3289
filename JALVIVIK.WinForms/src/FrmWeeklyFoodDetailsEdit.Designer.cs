namespace JALVIVIK.WinForms
{
    partial class FrmWeeklyFoodDetailsEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Sunny.UI.UISymbolButton btnQuery;
        private Sunny.UI.UISymbolButton btnAdd;
        private Sunny.UI.UISymbolButton btnEdit;
        private Sunny.UI.UISymbolButton btnDelete;
        private Sunny.UI.UIGroupBox uiGroupBox1;
        protected Sunny.UI.UIDataGridView grid;
        private System.Windows.Forms.Panel pnlMealType;
        private Sunny.UI.UIComboBox cbMealType;
        private System.Windows.Forms.Label lbMealType;
        private System.Windows.Forms.Panel pnlFoodName;
        private Sunny.UI.UITextBox txtFoodName;
        private System.Windows.Forms.Label lbFoodName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lbFoodDate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Sunny.UI.UIPanel pnlSunday;
        private Sunny.UI.UIPanel pnlMonday;
        private Sunny.UI.UIPanel pnlTuesday;
        private Sunny.UI.UIPanel pnlWednesday;
        private Sunny.UI.UIPanel pnlThursday;
        private Sunny.UI.UIPanel pnlFriday;
        private Sunny.UI.UIPanel pnlSaturday;
        private Sunny.UI.UIPanel pnl0;
        private Sunny.UI.UIPanel pnl1;
        private Sunny.UI.UIPanel pnl2;
        private Sunny.UI.UIPanel pnl3;
        private Sunny.UI.UIPanel pnl4;
        private Sunny.UI.UIPanel pnl5;
        private Sunny.UI.UIPanel pnl6;
        protected System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Panel pnlFoodType;
        private Sunny.UI.UIComboBox cbFoodType;
        private System.Windows.Forms.Label lbFoodType;
        private System.Windows.Forms.Panel pnlAmount;
        private Sunny.UI.UITextBox txtAmount;
        private System.Windows.Forms.Label lbAmount;
        private System.Windows.Forms.Panel pnlDishContent;
        private Sunny.UI.UITextBox txtDishContent;
        private System.Windows.Forms.Label lbDishContent;
        private Sunny.UI.UISymbolButton btnImport;
        private Sunny.UI.UISymbolButton btnSave;
        private System.Windows.Forms.Panel pnlAllowedOrdersCount;
        private Sunny.UI.UITextBox txtAllowedOrdersCount;
        private System.Windows.Forms.Label lbAllowedOrdersCount;
        private System.Windows.Forms.Panel pnlCheck;
        private Sunny.UI.UICheckBox CheckIsFourCopies;
        private Sunny.UI.UICheckBox CheckIsThreeCopies;
        private Sunny.UI.UICheckBox CheckIsTwoCopies;
        private Sunny.UI.UICheckBox CheckIsOneCopies;
        private Sunny.UI.UICheckBox CheckIsHalfCopies;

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
            this.btnQuery = new Sunny.UI.UISymbolButton();
            this.btnAdd = new Sunny.UI.UISymbolButton();
            this.btnEdit = new Sunny.UI.UISymbolButton();
            this.btnDelete = new Sunny.UI.UISymbolButton();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.grid = new Sunny.UI.UIDataGridView();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlMealType = new System.Windows.Forms.Panel();
            this.cbMealType = new Sunny.UI.UIComboBox();
            this.lbMealType = new System.Windows.Forms.Label();
            this.pnlFoodName = new System.Windows.Forms.Panel();
            this.txtFoodName = new Sunny.UI.UITextBox();
            this.lbFoodName = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlSunday = new Sunny.UI.UIPanel();
            this.pnlMonday = new Sunny.UI.UIPanel();
            this.pnlTuesday = new Sunny.UI.UIPanel();
            this.pnlWednesday = new Sunny.UI.UIPanel();
            this.pnlThursday = new Sunny.UI.UIPanel();
            this.pnlFriday = new Sunny.UI.UIPanel();
            this.pnlSaturday = new Sunny.UI.UIPanel();
            this.lbFoodDate = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnl0 = new Sunny.UI.UIPanel();
            this.pnl1 = new Sunny.UI.UIPanel();
            this.pnl2 = new Sunny.UI.UIPanel();
            this.pnl3 = new Sunny.UI.UIPanel();
            this.pnl4 = new Sunny.UI.UIPanel();
            this.pnl5 = new Sunny.UI.UIPanel();
            this.pnl6 = new Sunny.UI.UIPanel();
            this.pnlFoodType = new System.Windows.Forms.Panel();
            this.cbFoodType = new Sunny.UI.UIComboBox();
            this.lbFoodType = new System.Windows.Forms.Label();
            this.pnlAmount = new System.Windows.Forms.Panel();
            this.txtAmount = new Sunny.UI.UITextBox();
            this.lbAmount = new System.Windows.Forms.Label();
            this.pnlDishContent = new System.Windows.Forms.Panel();
            this.txtDishContent = new Sunny.UI.UITextBox();
            this.lbDishContent = new System.Windows.Forms.Label();
            this.btnImport = new Sunny.UI.UISymbolButton();
            this.btnSave = new Sunny.UI.UISymbolButton();
            this.pnlAllowedOrdersCount = new System.Windows.Forms.Panel();
            this.txtAllowedOrdersCount = new Sunny.UI.UITextBox();
            this.lbAllowedOrdersCount = new System.Windows.Forms.Label();
            this.pnlCheck = new System.Windows.Forms.Panel();
            this.CheckIsFourCopies = new Sunny.UI.UICheckBox();
            this.CheckIsThreeCopies = new Sunny.UI.UICheckBox();
            this.CheckIsTwoCopies = new Sunny.UI.UICheckBox();
            this.CheckIsOneCopies = new Sunny.UI.UICheckBox();
            this.CheckIsHalfCopies = new Sunny.UI.UICheckBox();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlMealType.SuspendLayout();
            this.pnlFoodName.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.pnlFoodType.SuspendLayout();
            this.pnlAmount.SuspendLayout();
            this.pnlDishContent.SuspendLayout();
            this.pnlAllowedOrdersCount.SuspendLayout();
            this.pnlCheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnQuery.Location = new System.Drawing.Point(743, 67);
            this.btnQuery.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 35);
            this.btnQuery.StyleCustomMode = true;
            this.btnQuery.Symbol = 61442;
            this.btnQuery.TabIndex = 158;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.btnAdd.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.btnAdd.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnAdd.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnAdd.Location = new System.Drawing.Point(743, 133);
            this.btnAdd.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.btnAdd.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.btnAdd.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnAdd.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnAdd.Size = new System.Drawing.Size(75, 35);
            this.btnAdd.Style = Sunny.UI.UIStyle.Green;
            this.btnAdd.StyleCustomMode = true;
            this.btnAdd.Symbol = 61543;
            this.btnAdd.TabIndex = 155;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnEdit.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnEdit.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnEdit.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnEdit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnEdit.Location = new System.Drawing.Point(824, 133);
            this.btnEdit.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnEdit.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnEdit.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnEdit.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnEdit.Size = new System.Drawing.Size(75, 35);
            this.btnEdit.Style = Sunny.UI.UIStyle.Orange;
            this.btnEdit.StyleCustomMode = true;
            this.btnEdit.Symbol = 61508;
            this.btnEdit.TabIndex = 156;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.btnDelete.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(127)))), ((int)(((byte)(128)))));
            this.btnDelete.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.btnDelete.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDelete.Location = new System.Drawing.Point(824, 171);
            this.btnDelete.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.btnDelete.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(127)))), ((int)(((byte)(128)))));
            this.btnDelete.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.btnDelete.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.btnDelete.Size = new System.Drawing.Size(75, 35);
            this.btnDelete.Style = Sunny.UI.UIStyle.Red;
            this.btnDelete.StyleCustomMode = true;
            this.btnDelete.Symbol = 61460;
            this.btnDelete.TabIndex = 157;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.grid);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 253);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox1.Size = new System.Drawing.Size(1000, 327);
            this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox1.TabIndex = 154;
            this.uiGroupBox1.Text = "详情";
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(182)))), ((int)(((byte)(185)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(182)))), ((int)(((byte)(185)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid.ColumnHeadersHeight = 32;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EnableHeadersVisualStyles = false;
            this.grid.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.grid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(182)))), ((int)(((byte)(185)))));
            this.grid.Location = new System.Drawing.Point(1, 32);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(182)))), ((int)(((byte)(185)))));
            this.grid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grid.RowTemplate.Height = 29;
            this.grid.SelectedIndex = -1;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowRect = false;
            this.grid.Size = new System.Drawing.Size(998, 294);
            this.grid.Style = Sunny.UI.UIStyle.Custom;
            this.grid.StyleCustomMode = true;
            this.grid.TabIndex = 141;
            // 
            // pnlMealType
            // 
            this.pnlMealType.Controls.Add(this.cbMealType);
            this.pnlMealType.Controls.Add(this.lbMealType);
            this.pnlMealType.Location = new System.Drawing.Point(378, 67);
            this.pnlMealType.Name = "pnlMealType";
            this.pnlMealType.Size = new System.Drawing.Size(280, 34);
            this.pnlMealType.TabIndex = 152;
            // 
            // cbMealType
            // 
            this.cbMealType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbMealType.FillColor = System.Drawing.Color.White;
            this.cbMealType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbMealType.Location = new System.Drawing.Point(116, 2);
            this.cbMealType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbMealType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbMealType.Name = "cbMealType";
            this.cbMealType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbMealType.Size = new System.Drawing.Size(160, 29);
            this.cbMealType.Style = Sunny.UI.UIStyle.Custom;
            this.cbMealType.TabIndex = 114;
            this.cbMealType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMealType
            // 
            this.lbMealType.AutoSize = true;
            this.lbMealType.Location = new System.Drawing.Point(3, 5);
            this.lbMealType.Name = "lbMealType";
            this.lbMealType.Size = new System.Drawing.Size(42, 21);
            this.lbMealType.TabIndex = 84;
            this.lbMealType.Text = "餐别";
            // 
            // pnlFoodName
            // 
            this.pnlFoodName.Controls.Add(this.txtFoodName);
            this.pnlFoodName.Controls.Add(this.lbFoodName);
            this.pnlFoodName.Location = new System.Drawing.Point(92, 132);
            this.pnlFoodName.Name = "pnlFoodName";
            this.pnlFoodName.Size = new System.Drawing.Size(280, 34);
            this.pnlFoodName.TabIndex = 151;
            // 
            // txtFoodName
            // 
            this.txtFoodName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFoodName.FillColor = System.Drawing.Color.White;
            this.txtFoodName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFoodName.Location = new System.Drawing.Point(116, 2);
            this.txtFoodName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFoodName.Maximum = 2147483647D;
            this.txtFoodName.Minimum = -2147483648D;
            this.txtFoodName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFoodName.Name = "txtFoodName";
            this.txtFoodName.Padding = new System.Windows.Forms.Padding(5);
            this.txtFoodName.Size = new System.Drawing.Size(160, 29);
            this.txtFoodName.Style = Sunny.UI.UIStyle.Custom;
            this.txtFoodName.TabIndex = 83;
            this.txtFoodName.Watermark = "请输入";
            // 
            // lbFoodName
            // 
            this.lbFoodName.AutoSize = true;
            this.lbFoodName.Location = new System.Drawing.Point(3, 5);
            this.lbFoodName.Name = "lbFoodName";
            this.lbFoodName.Size = new System.Drawing.Size(74, 21);
            this.lbFoodName.TabIndex = 84;
            this.lbFoodName.Text = "菜品名称";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlMonday);
            this.flowLayoutPanel1.Controls.Add(this.pnlTuesday);
            this.flowLayoutPanel1.Controls.Add(this.pnlWednesday);
            this.flowLayoutPanel1.Controls.Add(this.pnlThursday);
            this.flowLayoutPanel1.Controls.Add(this.pnlFriday);
            this.flowLayoutPanel1.Controls.Add(this.pnlSaturday);
            this.flowLayoutPanel1.Controls.Add(this.pnlSunday);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(92, 60);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(223, 30);
            this.flowLayoutPanel1.TabIndex = 159;
            // 
            // pnlSunday
            // 
            this.pnlSunday.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnlSunday.Location = new System.Drawing.Point(182, 2);
            this.pnlSunday.Margin = new System.Windows.Forms.Padding(1);
            this.pnlSunday.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnlSunday.Name = "pnlSunday";
            this.pnlSunday.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnlSunday.Size = new System.Drawing.Size(28, 26);
            this.pnlSunday.Style = Sunny.UI.UIStyle.Custom;
            this.pnlSunday.TabIndex = 162;
            this.pnlSunday.Text = "日";
            // 
            // pnlMonday
            // 
            this.pnlMonday.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnlMonday.Location = new System.Drawing.Point(2, 2);
            this.pnlMonday.Margin = new System.Windows.Forms.Padding(1);
            this.pnlMonday.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnlMonday.Name = "pnlMonday";
            this.pnlMonday.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnlMonday.Size = new System.Drawing.Size(28, 26);
            this.pnlMonday.Style = Sunny.UI.UIStyle.Custom;
            this.pnlMonday.TabIndex = 163;
            this.pnlMonday.Text = "一";
            // 
            // pnlTuesday
            // 
            this.pnlTuesday.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnlTuesday.Location = new System.Drawing.Point(32, 2);
            this.pnlTuesday.Margin = new System.Windows.Forms.Padding(1);
            this.pnlTuesday.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnlTuesday.Name = "pnlTuesday";
            this.pnlTuesday.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnlTuesday.Size = new System.Drawing.Size(28, 26);
            this.pnlTuesday.Style = Sunny.UI.UIStyle.Custom;
            this.pnlTuesday.TabIndex = 164;
            this.pnlTuesday.Text = "二";
            // 
            // pnlWednesday
            // 
            this.pnlWednesday.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnlWednesday.Location = new System.Drawing.Point(62, 2);
            this.pnlWednesday.Margin = new System.Windows.Forms.Padding(1);
            this.pnlWednesday.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnlWednesday.Name = "pnlWednesday";
            this.pnlWednesday.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnlWednesday.Size = new System.Drawing.Size(28, 26);
            this.pnlWednesday.Style = Sunny.UI.UIStyle.Custom;
            this.pnlWednesday.TabIndex = 165;
            this.pnlWednesday.Text = "三";
            // 
            // pnlThursday
            // 
            this.pnlThursday.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnlThursday.Location = new System.Drawing.Point(92, 2);
            this.pnlThursday.Margin = new System.Windows.Forms.Padding(1);
            this.pnlThursday.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnlThursday.Name = "pnlThursday";
            this.pnlThursday.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnlThursday.Size = new System.Drawing.Size(28, 26);
            this.pnlThursday.Style = Sunny.UI.UIStyle.Custom;
            this.pnlThursday.TabIndex = 166;
            this.pnlThursday.Text = "四";
            // 
            // pnlFriday
            // 
            this.pnlFriday.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnlFriday.Location = new System.Drawing.Point(122, 2);
            this.pnlFriday.Margin = new System.Windows.Forms.Padding(1);
            this.pnlFriday.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnlFriday.Name = "pnlFriday";
            this.pnlFriday.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnlFriday.Size = new System.Drawing.Size(28, 26);
            this.pnlFriday.Style = Sunny.UI.UIStyle.Custom;
            this.pnlFriday.TabIndex = 167;
            this.pnlFriday.Text = "五";
            // 
            // pnlSaturday
            // 
            this.pnlSaturday.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnlSaturday.Location = new System.Drawing.Point(152, 2);
            this.pnlSaturday.Margin = new System.Windows.Forms.Padding(1);
            this.pnlSaturday.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnlSaturday.Name = "pnlSaturday";
            this.pnlSaturday.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnlSaturday.Size = new System.Drawing.Size(28, 26);
            this.pnlSaturday.Style = Sunny.UI.UIStyle.Custom;
            this.pnlSaturday.TabIndex = 168;
            this.pnlSaturday.Text = "六";
            // 
            // lbFoodDate
            // 
            this.lbFoodDate.AutoSize = true;
            this.lbFoodDate.Location = new System.Drawing.Point(161, 36);
            this.lbFoodDate.Name = "lbFoodDate";
            this.lbFoodDate.Size = new System.Drawing.Size(71, 21);
            this.lbFoodDate.TabIndex = 160;
            this.lbFoodDate.Text = "2022-06";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel2.Controls.Add(this.pnl0);
            this.flowLayoutPanel2.Controls.Add(this.pnl1);
            this.flowLayoutPanel2.Controls.Add(this.pnl2);
            this.flowLayoutPanel2.Controls.Add(this.pnl3);
            this.flowLayoutPanel2.Controls.Add(this.pnl4);
            this.flowLayoutPanel2.Controls.Add(this.pnl5);
            this.flowLayoutPanel2.Controls.Add(this.pnl6);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(92, 92);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(223, 30);
            this.flowLayoutPanel2.TabIndex = 161;
            // 
            // pnl0
            // 
            this.pnl0.BackColor = System.Drawing.Color.White;
            this.pnl0.FillColor = System.Drawing.Color.Transparent;
            this.pnl0.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnl0.Location = new System.Drawing.Point(1, 1);
            this.pnl0.Margin = new System.Windows.Forms.Padding(1);
            this.pnl0.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnl0.Name = "pnl0";
            this.pnl0.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnl0.Size = new System.Drawing.Size(28, 26);
            this.pnl0.Style = Sunny.UI.UIStyle.Custom;
            this.pnl0.TabIndex = 169;
            this.pnl0.Text = "26";
            // 
            // pnl1
            // 
            this.pnl1.BackColor = System.Drawing.Color.White;
            this.pnl1.FillColor = System.Drawing.Color.Transparent;
            this.pnl1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnl1.Location = new System.Drawing.Point(31, 1);
            this.pnl1.Margin = new System.Windows.Forms.Padding(1);
            this.pnl1.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnl1.Name = "pnl1";
            this.pnl1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnl1.Size = new System.Drawing.Size(28, 26);
            this.pnl1.Style = Sunny.UI.UIStyle.Custom;
            this.pnl1.TabIndex = 170;
            this.pnl1.Text = "27";
            // 
            // pnl2
            // 
            this.pnl2.BackColor = System.Drawing.Color.White;
            this.pnl2.FillColor = System.Drawing.Color.Transparent;
            this.pnl2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnl2.Location = new System.Drawing.Point(61, 1);
            this.pnl2.Margin = new System.Windows.Forms.Padding(1);
            this.pnl2.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnl2.Name = "pnl2";
            this.pnl2.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnl2.Size = new System.Drawing.Size(28, 26);
            this.pnl2.Style = Sunny.UI.UIStyle.Custom;
            this.pnl2.TabIndex = 171;
            this.pnl2.Text = "28";
            // 
            // pnl3
            // 
            this.pnl3.BackColor = System.Drawing.Color.White;
            this.pnl3.FillColor = System.Drawing.Color.Transparent;
            this.pnl3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnl3.Location = new System.Drawing.Point(91, 1);
            this.pnl3.Margin = new System.Windows.Forms.Padding(1);
            this.pnl3.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnl3.Name = "pnl3";
            this.pnl3.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnl3.Size = new System.Drawing.Size(28, 26);
            this.pnl3.Style = Sunny.UI.UIStyle.Custom;
            this.pnl3.TabIndex = 172;
            this.pnl3.Text = "29";
            // 
            // pnl4
            // 
            this.pnl4.BackColor = System.Drawing.Color.White;
            this.pnl4.FillColor = System.Drawing.Color.Transparent;
            this.pnl4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnl4.Location = new System.Drawing.Point(121, 1);
            this.pnl4.Margin = new System.Windows.Forms.Padding(1);
            this.pnl4.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnl4.Name = "pnl4";
            this.pnl4.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnl4.Size = new System.Drawing.Size(28, 26);
            this.pnl4.Style = Sunny.UI.UIStyle.Custom;
            this.pnl4.TabIndex = 173;
            this.pnl4.Text = "30";
            // 
            // pnl5
            // 
            this.pnl5.BackColor = System.Drawing.Color.White;
            this.pnl5.FillColor = System.Drawing.Color.Transparent;
            this.pnl5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnl5.Location = new System.Drawing.Point(151, 1);
            this.pnl5.Margin = new System.Windows.Forms.Padding(1);
            this.pnl5.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnl5.Name = "pnl5";
            this.pnl5.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnl5.Size = new System.Drawing.Size(28, 26);
            this.pnl5.Style = Sunny.UI.UIStyle.Custom;
            this.pnl5.TabIndex = 174;
            this.pnl5.Text = "1";
            // 
            // pnl6
            // 
            this.pnl6.BackColor = System.Drawing.Color.White;
            this.pnl6.FillColor = System.Drawing.Color.Transparent;
            this.pnl6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnl6.Location = new System.Drawing.Point(181, 1);
            this.pnl6.Margin = new System.Windows.Forms.Padding(1);
            this.pnl6.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnl6.Name = "pnl6";
            this.pnl6.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnl6.Size = new System.Drawing.Size(28, 26);
            this.pnl6.Style = Sunny.UI.UIStyle.Custom;
            this.pnl6.TabIndex = 175;
            this.pnl6.Text = "2";
            // 
            // pnlFoodType
            // 
            this.pnlFoodType.Controls.Add(this.cbFoodType);
            this.pnlFoodType.Controls.Add(this.lbFoodType);
            this.pnlFoodType.Location = new System.Drawing.Point(378, 132);
            this.pnlFoodType.Name = "pnlFoodType";
            this.pnlFoodType.Size = new System.Drawing.Size(280, 34);
            this.pnlFoodType.TabIndex = 162;
            // 
            // cbFoodType
            // 
            this.cbFoodType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbFoodType.FillColor = System.Drawing.Color.White;
            this.cbFoodType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFoodType.Location = new System.Drawing.Point(116, 2);
            this.cbFoodType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbFoodType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbFoodType.Name = "cbFoodType";
            this.cbFoodType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbFoodType.Size = new System.Drawing.Size(160, 29);
            this.cbFoodType.Style = Sunny.UI.UIStyle.Custom;
            this.cbFoodType.TabIndex = 114;
            this.cbFoodType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoodType
            // 
            this.lbFoodType.AutoSize = true;
            this.lbFoodType.Location = new System.Drawing.Point(3, 5);
            this.lbFoodType.Name = "lbFoodType";
            this.lbFoodType.Size = new System.Drawing.Size(74, 21);
            this.lbFoodType.TabIndex = 84;
            this.lbFoodType.Text = "菜品种类";
            // 
            // pnlAmount
            // 
            this.pnlAmount.Controls.Add(this.txtAmount);
            this.pnlAmount.Controls.Add(this.lbAmount);
            this.pnlAmount.Location = new System.Drawing.Point(92, 172);
            this.pnlAmount.Name = "pnlAmount";
            this.pnlAmount.Size = new System.Drawing.Size(280, 34);
            this.pnlAmount.TabIndex = 163;
            // 
            // txtAmount
            // 
            this.txtAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAmount.FillColor = System.Drawing.Color.White;
            this.txtAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAmount.Location = new System.Drawing.Point(116, 2);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAmount.Maximum = 2147483647D;
            this.txtAmount.Minimum = -2147483648D;
            this.txtAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtAmount.Size = new System.Drawing.Size(160, 29);
            this.txtAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtAmount.TabIndex = 83;
            this.txtAmount.Text = "0.00";
            this.txtAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtAmount.Watermark = "请输入";
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.Location = new System.Drawing.Point(3, 5);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(74, 21);
            this.lbAmount.TabIndex = 84;
            this.lbAmount.Text = "菜品价格";
            // 
            // pnlDishContent
            // 
            this.pnlDishContent.Controls.Add(this.txtDishContent);
            this.pnlDishContent.Controls.Add(this.lbDishContent);
            this.pnlDishContent.Location = new System.Drawing.Point(378, 171);
            this.pnlDishContent.Name = "pnlDishContent";
            this.pnlDishContent.Size = new System.Drawing.Size(280, 34);
            this.pnlDishContent.TabIndex = 164;
            // 
            // txtDishContent
            // 
            this.txtDishContent.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDishContent.FillColor = System.Drawing.Color.White;
            this.txtDishContent.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDishContent.Location = new System.Drawing.Point(116, 2);
            this.txtDishContent.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDishContent.Maximum = 2147483647D;
            this.txtDishContent.Minimum = -2147483648D;
            this.txtDishContent.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDishContent.Name = "txtDishContent";
            this.txtDishContent.Padding = new System.Windows.Forms.Padding(5);
            this.txtDishContent.Size = new System.Drawing.Size(160, 29);
            this.txtDishContent.Style = Sunny.UI.UIStyle.Custom;
            this.txtDishContent.TabIndex = 83;
            this.txtDishContent.Watermark = "请输入";
            // 
            // lbDishContent
            // 
            this.lbDishContent.AutoSize = true;
            this.lbDishContent.Location = new System.Drawing.Point(3, 5);
            this.lbDishContent.Name = "lbDishContent";
            this.lbDishContent.Size = new System.Drawing.Size(74, 21);
            this.lbDishContent.TabIndex = 84;
            this.lbDishContent.Text = "菜品内容";
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImport.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(230)))), ((int)(((byte)(243)))));
            this.btnImport.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(226)))), ((int)(((byte)(137)))));
            this.btnImport.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(137)))));
            this.btnImport.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(137)))));
            this.btnImport.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnImport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.btnImport.ForeHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.btnImport.ForePressColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.btnImport.ForeSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.btnImport.Location = new System.Drawing.Point(824, 67);
            this.btnImport.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnImport.Name = "btnImport";
            this.btnImport.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(192)))), ((int)(((byte)(211)))));
            this.btnImport.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(201)))), ((int)(((byte)(88)))));
            this.btnImport.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(118)))), ((int)(((byte)(43)))));
            this.btnImport.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(118)))), ((int)(((byte)(43)))));
            this.btnImport.Size = new System.Drawing.Size(75, 35);
            this.btnImport.Style = Sunny.UI.UIStyle.LayuiGreen;
            this.btnImport.StyleCustomMode = true;
            this.btnImport.Symbol = 0;
            this.btnImport.TabIndex = 166;
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(743, 171);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 35);
            this.btnSave.StyleCustomMode = true;
            this.btnSave.Symbol = 61639;
            this.btnSave.TabIndex = 167;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlAllowedOrdersCount
            // 
            this.pnlAllowedOrdersCount.Controls.Add(this.txtAllowedOrdersCount);
            this.pnlAllowedOrdersCount.Controls.Add(this.lbAllowedOrdersCount);
            this.pnlAllowedOrdersCount.Location = new System.Drawing.Point(705, 212);
            this.pnlAllowedOrdersCount.Name = "pnlAllowedOrdersCount";
            this.pnlAllowedOrdersCount.Size = new System.Drawing.Size(280, 34);
            this.pnlAllowedOrdersCount.TabIndex = 168;
            // 
            // txtAllowedOrdersCount
            // 
            this.txtAllowedOrdersCount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAllowedOrdersCount.FillColor = System.Drawing.Color.White;
            this.txtAllowedOrdersCount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAllowedOrdersCount.Location = new System.Drawing.Point(116, 2);
            this.txtAllowedOrdersCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAllowedOrdersCount.Maximum = 2147483647D;
            this.txtAllowedOrdersCount.Minimum = -2147483648D;
            this.txtAllowedOrdersCount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAllowedOrdersCount.Name = "txtAllowedOrdersCount";
            this.txtAllowedOrdersCount.Padding = new System.Windows.Forms.Padding(5);
            this.txtAllowedOrdersCount.Size = new System.Drawing.Size(160, 29);
            this.txtAllowedOrdersCount.Style = Sunny.UI.UIStyle.Custom;
            this.txtAllowedOrdersCount.TabIndex = 83;
            this.txtAllowedOrdersCount.Text = "0.00";
            this.txtAllowedOrdersCount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtAllowedOrdersCount.Watermark = "请输入";
            // 
            // lbAllowedOrdersCount
            // 
            this.lbAllowedOrdersCount.AutoSize = true;
            this.lbAllowedOrdersCount.Location = new System.Drawing.Point(3, 5);
            this.lbAllowedOrdersCount.Name = "lbAllowedOrdersCount";
            this.lbAllowedOrdersCount.Size = new System.Drawing.Size(106, 21);
            this.lbAllowedOrdersCount.TabIndex = 84;
            this.lbAllowedOrdersCount.Text = "允许订餐份数";
            // 
            // pnlCheck
            // 
            this.pnlCheck.Controls.Add(this.CheckIsFourCopies);
            this.pnlCheck.Controls.Add(this.CheckIsThreeCopies);
            this.pnlCheck.Controls.Add(this.CheckIsTwoCopies);
            this.pnlCheck.Controls.Add(this.CheckIsOneCopies);
            this.pnlCheck.Controls.Add(this.CheckIsHalfCopies);
            this.pnlCheck.Location = new System.Drawing.Point(68, 212);
            this.pnlCheck.Name = "pnlCheck";
            this.pnlCheck.Size = new System.Drawing.Size(615, 34);
            this.pnlCheck.TabIndex = 169;
            // 
            // CheckIsFourCopies
            // 
            this.CheckIsFourCopies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckIsFourCopies.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.CheckIsFourCopies.Location = new System.Drawing.Point(491, 3);
            this.CheckIsFourCopies.MinimumSize = new System.Drawing.Size(1, 1);
            this.CheckIsFourCopies.Name = "CheckIsFourCopies";
            this.CheckIsFourCopies.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.CheckIsFourCopies.Size = new System.Drawing.Size(117, 29);
            this.CheckIsFourCopies.Style = Sunny.UI.UIStyle.Custom;
            this.CheckIsFourCopies.TabIndex = 4;
            this.CheckIsFourCopies.Text = "允许订四份";
            // 
            // CheckIsThreeCopies
            // 
            this.CheckIsThreeCopies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckIsThreeCopies.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.CheckIsThreeCopies.Location = new System.Drawing.Point(372, 2);
            this.CheckIsThreeCopies.MinimumSize = new System.Drawing.Size(1, 1);
            this.CheckIsThreeCopies.Name = "CheckIsThreeCopies";
            this.CheckIsThreeCopies.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.CheckIsThreeCopies.Size = new System.Drawing.Size(117, 29);
            this.CheckIsThreeCopies.Style = Sunny.UI.UIStyle.Custom;
            this.CheckIsThreeCopies.TabIndex = 3;
            this.CheckIsThreeCopies.Text = "允许订三份";
            // 
            // CheckIsTwoCopies
            // 
            this.CheckIsTwoCopies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckIsTwoCopies.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.CheckIsTwoCopies.Location = new System.Drawing.Point(249, 3);
            this.CheckIsTwoCopies.MinimumSize = new System.Drawing.Size(1, 1);
            this.CheckIsTwoCopies.Name = "CheckIsTwoCopies";
            this.CheckIsTwoCopies.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.CheckIsTwoCopies.Size = new System.Drawing.Size(117, 29);
            this.CheckIsTwoCopies.Style = Sunny.UI.UIStyle.Custom;
            this.CheckIsTwoCopies.TabIndex = 2;
            this.CheckIsTwoCopies.Text = "允许订二份";
            // 
            // CheckIsOneCopies
            // 
            this.CheckIsOneCopies.Checked = true;
            this.CheckIsOneCopies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckIsOneCopies.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.CheckIsOneCopies.Location = new System.Drawing.Point(126, 3);
            this.CheckIsOneCopies.MinimumSize = new System.Drawing.Size(1, 1);
            this.CheckIsOneCopies.Name = "CheckIsOneCopies";
            this.CheckIsOneCopies.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.CheckIsOneCopies.Size = new System.Drawing.Size(117, 29);
            this.CheckIsOneCopies.Style = Sunny.UI.UIStyle.Custom;
            this.CheckIsOneCopies.TabIndex = 1;
            this.CheckIsOneCopies.Text = "允许订一份";
            // 
            // CheckIsHalfCopies
            // 
            this.CheckIsHalfCopies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckIsHalfCopies.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.CheckIsHalfCopies.Location = new System.Drawing.Point(3, 3);
            this.CheckIsHalfCopies.MinimumSize = new System.Drawing.Size(1, 1);
            this.CheckIsHalfCopies.Name = "CheckIsHalfCopies";
            this.CheckIsHalfCopies.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.CheckIsHalfCopies.Size = new System.Drawing.Size(117, 29);
            this.CheckIsHalfCopies.Style = Sunny.UI.UIStyle.Custom;
            this.CheckIsHalfCopies.TabIndex = 0;
            this.CheckIsHalfCopies.Text = "允许订半份";
            // 
            // FrmWeeklyFoodDetailsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 580);
            this.Controls.Add(this.pnlCheck);
            this.Controls.Add(this.pnlAllowedOrdersCount);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.pnlDishContent);
            this.Controls.Add(this.pnlAmount);
            this.Controls.Add(this.pnlFoodType);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.lbFoodDate);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.pnlMealType);
            this.Controls.Add(this.pnlFoodName);
            this.Name = "FrmWeeklyFoodDetailsEdit";
            this.Text = "FrmWeeklyFoodDetailsEdit";
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlMealType.ResumeLayout(false);
            this.pnlMealType.PerformLayout();
            this.pnlFoodName.ResumeLayout(false);
            this.pnlFoodName.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.pnlFoodType.ResumeLayout(false);
            this.pnlFoodType.PerformLayout();
            this.pnlAmount.ResumeLayout(false);
            this.pnlAmount.PerformLayout();
            this.pnlDishContent.ResumeLayout(false);
            this.pnlDishContent.PerformLayout();
            this.pnlAllowedOrdersCount.ResumeLayout(false);
            this.pnlAllowedOrdersCount.PerformLayout();
            this.pnlCheck.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public delegate void SetTextHandler(string text);
    }
}
