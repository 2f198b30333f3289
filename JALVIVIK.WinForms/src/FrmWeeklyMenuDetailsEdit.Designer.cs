namespace JALVIVIK.WinForms
{
    partial class FrmWeeklyMenuDetailsEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new Sunny.UI.UIPanel();
            this.btnQuery = new Sunny.UI.UISymbolButton();
            this.btnAdd = new Sunny.UI.UISymbolButton();
            this.btnEdit = new Sunny.UI.UISymbolButton();
            this.btnDelete = new Sunny.UI.UISymbolButton();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.grid = new Sunny.UI.UIDataGridView();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlMenuDate = new System.Windows.Forms.Panel();
            this.dateMenuDate = new Sunny.UI.UIDatePicker();
            this.lbMenuDate = new System.Windows.Forms.Label();
            this.pnlMealType = new System.Windows.Forms.Panel();
            this.cbMealType = new Sunny.UI.UIComboBox();
            this.lbMealType = new System.Windows.Forms.Label();
            this.pnlDishes = new System.Windows.Forms.Panel();
            this.txtDishes = new Sunny.UI.UITextBox();
            this.lbDishes = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlMenuDate.SuspendLayout();
            this.pnlMealType.SuspendLayout();
            this.pnlDishes.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnQuery);
            this.pnlMain.Controls.Add(this.btnAdd);
            this.pnlMain.Controls.Add(this.btnEdit);
            this.pnlMain.Controls.Add(this.btnDelete);
            this.pnlMain.Controls.Add(this.uiGroupBox1);
            this.pnlMain.Controls.Add(this.pnlMenuDate);
            this.pnlMain.Controls.Add(this.pnlMealType);
            this.pnlMain.Controls.Add(this.pnlDishes);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnlMain.Location = new System.Drawing.Point(0, 35);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlMain.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5, 0, 5, 1);
            this.pnlMain.Size = new System.Drawing.Size(1000, 515);
            this.pnlMain.Style = Sunny.UI.UIStyle.Custom;
            this.pnlMain.TabIndex = 134;
            this.pnlMain.Text = null;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnQuery.Location = new System.Drawing.Point(829, 14);
            this.btnQuery.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 35);
            this.btnQuery.StyleCustomMode = true;
            this.btnQuery.Symbol = 61442;
            this.btnQuery.TabIndex = 150;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnAdd.FillHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnAdd.FillPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnAdd.FillSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnAdd.Location = new System.Drawing.Point(667, 64);
            this.btnAdd.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnAdd.RectHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnAdd.RectPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnAdd.RectSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnAdd.Size = new System.Drawing.Size(75, 35);
            this.btnAdd.Style = Sunny.UI.UIStyle.Green;
            this.btnAdd.StyleCustomMode = true;
            this.btnAdd.Symbol = 61543;
            this.btnAdd.TabIndex = 147;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnEdit.FillHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnEdit.FillPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnEdit.FillSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnEdit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnEdit.Location = new System.Drawing.Point(748, 64);
            this.btnEdit.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnEdit.RectHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnEdit.RectPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnEdit.RectSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnEdit.Size = new System.Drawing.Size(75, 35);
            this.btnEdit.Style = Sunny.UI.UIStyle.Orange;
            this.btnEdit.StyleCustomMode = true;
            this.btnEdit.Symbol = 61508;
            this.btnEdit.TabIndex = 148;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.FillColor = System.Drawing.Color.FromArgb(230, 80, 80);
            this.btnDelete.FillHoverColor = System.Drawing.Color.FromArgb(232, 127, 128);
            this.btnDelete.FillPressColor = System.Drawing.Color.FromArgb(202, 87, 89);
            this.btnDelete.FillSelectedColor = System.Drawing.Color.FromArgb(202, 87, 89);
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDelete.Location = new System.Drawing.Point(829, 64);
            this.btnDelete.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RectColor = System.Drawing.Color.FromArgb(230, 80, 80);
            this.btnDelete.RectHoverColor = System.Drawing.Color.FromArgb(232, 127, 128);
            this.btnDelete.RectPressColor = System.Drawing.Color.FromArgb(202, 87, 89);
            this.btnDelete.RectSelectedColor = System.Drawing.Color.FromArgb(202, 87, 89);
            this.btnDelete.Size = new System.Drawing.Size(75, 35);
            this.btnDelete.Style = Sunny.UI.UIStyle.Red;
            this.btnDelete.StyleCustomMode = true;
            this.btnDelete.Symbol = 61460;
            this.btnDelete.TabIndex = 149;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.grid);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox1.Location = new System.Drawing.Point(5, 107);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox1.Size = new System.Drawing.Size(990, 407);
            this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox1.TabIndex = 132;
            this.uiGroupBox1.Text = "详情";
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(73, 182, 185);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(43, 182, 185);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid.ColumnHeadersHeight = 32;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(155, 200, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EnableHeadersVisualStyles = false;
            this.grid.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.grid.GridColor = System.Drawing.Color.FromArgb(73, 182, 185);
            this.grid.Location = new System.Drawing.Point(1, 32);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RectColor = System.Drawing.Color.FromArgb(73, 182, 185);
            this.grid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grid.RowTemplate.Height = 29;
            this.grid.SelectedIndex = -1;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowRect = false;
            this.grid.Size = new System.Drawing.Size(988, 374);
            this.grid.Style = Sunny.UI.UIStyle.Custom;
            this.grid.StyleCustomMode = true;
            this.grid.TabIndex = 141;
            // 
            // pnlMenuDate
            // 
            this.pnlMenuDate.Controls.Add(this.dateMenuDate);
            this.pnlMenuDate.Controls.Add(this.lbMenuDate);
            this.pnlMenuDate.Location = new System.Drawing.Point(46, 15);
            this.pnlMenuDate.Name = "pnlMenuDate";
            this.pnlMenuDate.Size = new System.Drawing.Size(280, 34);
            this.pnlMenuDate.TabIndex = 131;
            // 
            // dateMenuDate
            // 
            this.dateMenuDate.FillColor = System.Drawing.Color.White;
            this.dateMenuDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dateMenuDate.Location = new System.Drawing.Point(116, 2);
            this.dateMenuDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateMenuDate.MaxLength = 10;
            this.dateMenuDate.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateMenuDate.Mode = "day";
            this.dateMenuDate.Name = "dateMenuDate";
            this.dateMenuDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateMenuDate.Size = new System.Drawing.Size(160, 29);
            this.dateMenuDate.Style = Sunny.UI.UIStyle.Custom;
            this.dateMenuDate.SymbolDropDown = 61555;
            this.dateMenuDate.SymbolNormal = 61555;
            this.dateMenuDate.TabIndex = 128;
            this.dateMenuDate.Text = "2022-05-27";
            this.dateMenuDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateMenuDate.Value = new System.DateTime(2022, 5, 27, 23, 15, 37, 979);
            // 
            // lbMenuDate
            // 
            this.lbMenuDate.AutoSize = true;
            this.lbMenuDate.Location = new System.Drawing.Point(3, 5);
            this.lbMenuDate.Name = "lbMenuDate";
            this.lbMenuDate.Size = new System.Drawing.Size(74, 21);
            this.lbMenuDate.TabIndex = 84;
            this.lbMenuDate.Text = "菜谱日期";
            // 
            // pnlMealType
            // 
            this.pnlMealType.Controls.Add(this.cbMealType);
            this.pnlMealType.Controls.Add(this.lbMealType);
            this.pnlMealType.Location = new System.Drawing.Point(349, 15);
            this.pnlMealType.Name = "pnlMealType";
            this.pnlMealType.Size = new System.Drawing.Size(280, 34);
            this.pnlMealType.TabIndex = 130;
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
            // pnlDishes
            // 
            this.pnlDishes.Controls.Add(this.txtDishes);
            this.pnlDishes.Controls.Add(this.lbDishes);
            this.pnlDishes.Location = new System.Drawing.Point(349, 64);
            this.pnlDishes.Name = "pnlDishes";
            this.pnlDishes.Size = new System.Drawing.Size(280, 34);
            this.pnlDishes.TabIndex = 129;
            // 
            // txtDishes
            // 
            this.txtDishes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDishes.FillColor = System.Drawing.Color.White;
            this.txtDishes.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDishes.Location = new System.Drawing.Point(116, 2);
            this.txtDishes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDishes.Maximum = 2147483647D;
            this.txtDishes.Minimum = -2147483648D;
            this.txtDishes.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDishes.Name = "txtDishes";
            this.txtDishes.Padding = new System.Windows.Forms.Padding(5);
            this.txtDishes.Size = new System.Drawing.Size(160, 29);
            this.txtDishes.Style = Sunny.UI.UIStyle.Custom;
            this.txtDishes.TabIndex = 83;
            this.txtDishes.Watermark = "请输入";
            // 
            // lbDishes
            // 
            this.lbDishes.AutoSize = true;
            this.lbDishes.Location = new System.Drawing.Point(3, 5);
            this.lbDishes.Name = "lbDishes";
            this.lbDishes.Size = new System.Drawing.Size(74, 21);
            this.lbDishes.TabIndex = 84;
            this.lbDishes.Text = "菜品名称";
            // 
            // FrmWeeklyMenuDetailsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 550);
            this.Controls.Add(this.pnlMain);
            this.Name = "FrmWeeklyMenuDetailsEdit";
            this.Text = "FrmWeeklyMenuDetailsEdit";
            this.pnlMain.ResumeLayout(false);
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlMenuDate.ResumeLayout(false);
            this.pnlMenuDate.PerformLayout();
            this.pnlMealType.ResumeLayout(false);
            this.pnlMealType.PerformLayout();
            this.pnlDishes.ResumeLayout(false);
            this.pnlDishes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIPanel pnlMain;
        private System.Windows.Forms.Panel pnlMenuDate;
        private Sunny.UI.UIDatePicker dateMenuDate;
        private System.Windows.Forms.Label lbMenuDate;
        private System.Windows.Forms.Panel pnlMealType;
        private System.Windows.Forms.Label lbMealType;
        private System.Windows.Forms.Panel pnlDishes;
        private Sunny.UI.UITextBox txtDishes;
        private System.Windows.Forms.Label lbDishes;
        private Sunny.UI.UIComboBox cbMealType;
        private Sunny.UI.UIGroupBox uiGroupBox1;
        protected Sunny.UI.UIDataGridView grid;
        private Sunny.UI.UISymbolButton btnAdd;
        private Sunny.UI.UISymbolButton btnEdit;
        private Sunny.UI.UISymbolButton btnDelete;
        private Sunny.UI.UISymbolButton btnQuery;
        protected System.Windows.Forms.BindingSource bindingSource;
    }
}
