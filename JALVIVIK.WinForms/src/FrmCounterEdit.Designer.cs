namespace JALVIVIK.WinForms
{
    partial class FrmCounterEdit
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.grid = new Sunny.UI.UIDataGridView();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlMrchId = new System.Windows.Forms.Panel();
            this.txtMrchId = new Sunny.UI.UITextBox();
            this.lbMrchId = new System.Windows.Forms.Label();
            this.pnlPosAmount = new System.Windows.Forms.Panel();
            this.txtPosAmount = new Sunny.UI.UITextBox();
            this.lbPosAmount = new System.Windows.Forms.Label();
            this.btnAdd = new Sunny.UI.UISymbolButton();
            this.pnlBusinessName = new System.Windows.Forms.Panel();
            this.txtBusinessName = new Sunny.UI.UITextBox();
            this.lbBusinessName = new System.Windows.Forms.Label();
            this.pnlMobile = new System.Windows.Forms.Panel();
            this.txtMobile = new Sunny.UI.UITextBox();
            this.lbMobile = new System.Windows.Forms.Label();
            this.pnlBranchId = new System.Windows.Forms.Panel();
            this.txtBranchId = new Sunny.UI.UITextBox();
            this.lbBranchId = new System.Windows.Forms.Label();
            this.pnlPosIds = new System.Windows.Forms.Panel();
            this.txtPosIds = new Sunny.UI.UITextBox();
            this.lbPosIds = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.cbStatus = new Sunny.UI.UIComboBox();
            this.lbStatus = new System.Windows.Forms.Label();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlMrchId.SuspendLayout();
            this.pnlPosAmount.SuspendLayout();
            this.pnlBusinessName.SuspendLayout();
            this.pnlMobile.SuspendLayout();
            this.pnlBranchId.SuspendLayout();
            this.pnlPosIds.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.grid);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 251);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox1.Size = new System.Drawing.Size(1000, 329);
            this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox1.TabIndex = 155;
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
            this.grid.Size = new System.Drawing.Size(998, 296);
            this.grid.Style = Sunny.UI.UIStyle.Custom;
            this.grid.StyleCustomMode = true;
            this.grid.TabIndex = 141;
            // 
            // pnlMrchId
            // 
            this.pnlMrchId.Controls.Add(this.txtMrchId);
            this.pnlMrchId.Controls.Add(this.lbMrchId);
            this.pnlMrchId.Location = new System.Drawing.Point(30, 80);
            this.pnlMrchId.Name = "pnlMrchId";
            this.pnlMrchId.Size = new System.Drawing.Size(283, 32);
            this.pnlMrchId.TabIndex = 174;
            // 
            // txtMrchId
            // 
            this.txtMrchId.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMrchId.FillColor = System.Drawing.Color.White;
            this.txtMrchId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMrchId.Location = new System.Drawing.Point(116, 2);
            this.txtMrchId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMrchId.Maximum = 2147483647D;
            this.txtMrchId.Minimum = -2147483648D;
            this.txtMrchId.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMrchId.Name = "txtMrchId";
            this.txtMrchId.Padding = new System.Windows.Forms.Padding(5);
            this.txtMrchId.Size = new System.Drawing.Size(160, 29);
            this.txtMrchId.Style = Sunny.UI.UIStyle.Custom;
            this.txtMrchId.TabIndex = 83;
            this.txtMrchId.Watermark = "请输入";
            // 
            // lbMrchId
            // 
            this.lbMrchId.AutoSize = true;
            this.lbMrchId.Location = new System.Drawing.Point(3, 5);
            this.lbMrchId.Name = "lbMrchId";
            this.lbMrchId.Size = new System.Drawing.Size(102, 21);
            this.lbMrchId.TabIndex = 84;
            this.lbMrchId.Text = "建行商户号 *";
            // 
            // pnlPosAmount
            // 
            this.pnlPosAmount.Controls.Add(this.txtPosAmount);
            this.pnlPosAmount.Controls.Add(this.lbPosAmount);
            this.pnlPosAmount.Location = new System.Drawing.Point(30, 119);
            this.pnlPosAmount.Name = "pnlPosAmount";
            this.pnlPosAmount.Size = new System.Drawing.Size(283, 32);
            this.pnlPosAmount.TabIndex = 173;
            // 
            // txtPosAmount
            // 
            this.txtPosAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPosAmount.FillColor = System.Drawing.Color.White;
            this.txtPosAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPosAmount.Location = new System.Drawing.Point(116, 2);
            this.txtPosAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPosAmount.Maximum = 2147483647D;
            this.txtPosAmount.Minimum = -2147483648D;
            this.txtPosAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPosAmount.Name = "txtPosAmount";
            this.txtPosAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtPosAmount.Size = new System.Drawing.Size(160, 29);
            this.txtPosAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtPosAmount.TabIndex = 83;
            this.txtPosAmount.Text = "0";
            this.txtPosAmount.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtPosAmount.Watermark = "请输入";
            // 
            // lbPosAmount
            // 
            this.lbPosAmount.AutoSize = true;
            this.lbPosAmount.Location = new System.Drawing.Point(3, 5);
            this.lbPosAmount.Name = "lbPosAmount";
            this.lbPosAmount.Size = new System.Drawing.Size(106, 21);
            this.lbPosAmount.TabIndex = 84;
            this.lbPosAmount.Text = "商家柜台数量";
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
            this.btnAdd.Location = new System.Drawing.Point(840, 46);
            this.btnAdd.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnAdd.RectHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnAdd.RectPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnAdd.RectSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnAdd.Size = new System.Drawing.Size(78, 33);
            this.btnAdd.Style = Sunny.UI.UIStyle.Green;
            this.btnAdd.StyleCustomMode = true;
            this.btnAdd.Symbol = 61543;
            this.btnAdd.TabIndex = 169;
            this.btnAdd.Text = "创建";
            // 
            // pnlBusinessName
            // 
            this.pnlBusinessName.Controls.Add(this.txtBusinessName);
            this.pnlBusinessName.Controls.Add(this.lbBusinessName);
            this.pnlBusinessName.Location = new System.Drawing.Point(30, 41);
            this.pnlBusinessName.Name = "pnlBusinessName";
            this.pnlBusinessName.Size = new System.Drawing.Size(283, 32);
            this.pnlBusinessName.TabIndex = 168;
            // 
            // txtBusinessName
            // 
            this.txtBusinessName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBusinessName.FillColor = System.Drawing.Color.White;
            this.txtBusinessName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBusinessName.Location = new System.Drawing.Point(116, 2);
            this.txtBusinessName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBusinessName.Maximum = 2147483647D;
            this.txtBusinessName.Minimum = -2147483648D;
            this.txtBusinessName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtBusinessName.Name = "txtBusinessName";
            this.txtBusinessName.Padding = new System.Windows.Forms.Padding(5);
            this.txtBusinessName.Size = new System.Drawing.Size(160, 29);
            this.txtBusinessName.Style = Sunny.UI.UIStyle.Custom;
            this.txtBusinessName.TabIndex = 83;
            this.txtBusinessName.Watermark = "请输入";
            // 
            // lbBusinessName
            // 
            this.lbBusinessName.AutoSize = true;
            this.lbBusinessName.Location = new System.Drawing.Point(3, 5);
            this.lbBusinessName.Name = "lbBusinessName";
            this.lbBusinessName.Size = new System.Drawing.Size(74, 21);
            this.lbBusinessName.TabIndex = 84;
            this.lbBusinessName.Text = "商家名称";
            // 
            // pnlMobile
            // 
            this.pnlMobile.Controls.Add(this.txtMobile);
            this.pnlMobile.Controls.Add(this.lbMobile);
            this.pnlMobile.Location = new System.Drawing.Point(316, 41);
            this.pnlMobile.Name = "pnlMobile";
            this.pnlMobile.Size = new System.Drawing.Size(283, 32);
            this.pnlMobile.TabIndex = 176;
            // 
            // txtMobile
            // 
            this.txtMobile.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMobile.FillColor = System.Drawing.Color.White;
            this.txtMobile.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMobile.Location = new System.Drawing.Point(116, 2);
            this.txtMobile.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMobile.Maximum = 2147483647D;
            this.txtMobile.Minimum = -2147483648D;
            this.txtMobile.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Padding = new System.Windows.Forms.Padding(5);
            this.txtMobile.Size = new System.Drawing.Size(160, 29);
            this.txtMobile.Style = Sunny.UI.UIStyle.Custom;
            this.txtMobile.TabIndex = 83;
            this.txtMobile.Watermark = "请输入";
            // 
            // lbMobile
            // 
            this.lbMobile.AutoSize = true;
            this.lbMobile.Location = new System.Drawing.Point(3, 5);
            this.lbMobile.Name = "lbMobile";
            this.lbMobile.Size = new System.Drawing.Size(90, 21);
            this.lbMobile.TabIndex = 84;
            this.lbMobile.Text = "商家手机号";
            // 
            // pnlBranchId
            // 
            this.pnlBranchId.Controls.Add(this.txtBranchId);
            this.pnlBranchId.Controls.Add(this.lbBranchId);
            this.pnlBranchId.Location = new System.Drawing.Point(316, 80);
            this.pnlBranchId.Name = "pnlBranchId";
            this.pnlBranchId.Size = new System.Drawing.Size(283, 32);
            this.pnlBranchId.TabIndex = 177;
            // 
            // txtBranchId
            // 
            this.txtBranchId.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBranchId.FillColor = System.Drawing.Color.White;
            this.txtBranchId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBranchId.Location = new System.Drawing.Point(116, 2);
            this.txtBranchId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBranchId.Maximum = 2147483647D;
            this.txtBranchId.Minimum = -2147483648D;
            this.txtBranchId.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtBranchId.Name = "txtBranchId";
            this.txtBranchId.Padding = new System.Windows.Forms.Padding(5);
            this.txtBranchId.Size = new System.Drawing.Size(160, 29);
            this.txtBranchId.Style = Sunny.UI.UIStyle.Custom;
            this.txtBranchId.TabIndex = 83;
            this.txtBranchId.Watermark = "请输入";
            // 
            // lbBranchId
            // 
            this.lbBranchId.AutoSize = true;
            this.lbBranchId.Location = new System.Drawing.Point(3, 5);
            this.lbBranchId.Name = "lbBranchId";
            this.lbBranchId.Size = new System.Drawing.Size(102, 21);
            this.lbBranchId.TabIndex = 84;
            this.lbBranchId.Text = "建行分行号 *";
            // 
            // pnlPosIds
            // 
            this.pnlPosIds.Controls.Add(this.txtPosIds);
            this.pnlPosIds.Controls.Add(this.lbPosIds);
            this.pnlPosIds.Location = new System.Drawing.Point(316, 118);
            this.pnlPosIds.Name = "pnlPosIds";
            this.pnlPosIds.Size = new System.Drawing.Size(608, 32);
            this.pnlPosIds.TabIndex = 179;
            // 
            // txtPosIds
            // 
            this.txtPosIds.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPosIds.FillColor = System.Drawing.Color.White;
            this.txtPosIds.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPosIds.Location = new System.Drawing.Point(116, 2);
            this.txtPosIds.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPosIds.Maximum = 2147483647D;
            this.txtPosIds.Minimum = -2147483648D;
            this.txtPosIds.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPosIds.Name = "txtPosIds";
            this.txtPosIds.Padding = new System.Windows.Forms.Padding(5);
            this.txtPosIds.Size = new System.Drawing.Size(486, 29);
            this.txtPosIds.Style = Sunny.UI.UIStyle.Custom;
            this.txtPosIds.TabIndex = 83;
            this.txtPosIds.Watermark = "请输入";
            // 
            // lbPosIds
            // 
            this.lbPosIds.AutoSize = true;
            this.lbPosIds.Location = new System.Drawing.Point(3, 5);
            this.lbPosIds.Name = "lbPosIds";
            this.lbPosIds.Size = new System.Drawing.Size(102, 21);
            this.lbPosIds.TabIndex = 84;
            this.lbPosIds.Text = "商户柜台号 *";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(26, 198);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(782, 47);
            this.label1.TabIndex = 180;
            this.label1.Text = "备注：如需建行钱包代扣，则带*为必填项，且需要先到商户网银申请商户柜台。多个柜台号使用“,”区隔，需要与柜台号数量保持一致。";
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.cbStatus);
            this.pnlStatus.Controls.Add(this.lbStatus);
            this.pnlStatus.Location = new System.Drawing.Point(30, 157);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(280, 34);
            this.pnlStatus.TabIndex = 181;
            this.pnlStatus.Visible = false;
            // 
            // cbStatus
            // 
            this.cbStatus.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbStatus.FillColor = System.Drawing.Color.White;
            this.cbStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbStatus.Location = new System.Drawing.Point(116, 2);
            this.cbStatus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbStatus.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbStatus.Size = new System.Drawing.Size(160, 29);
            this.cbStatus.Style = Sunny.UI.UIStyle.Custom;
            this.cbStatus.TabIndex = 114;
            this.cbStatus.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Location = new System.Drawing.Point(4, 5);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(42, 21);
            this.lbStatus.TabIndex = 84;
            this.lbStatus.Text = "状态";
            // 
            // FrmCounterEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 580);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlPosIds);
            this.Controls.Add(this.pnlBranchId);
            this.Controls.Add(this.pnlMobile);
            this.Controls.Add(this.pnlMrchId);
            this.Controls.Add(this.pnlPosAmount);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.pnlBusinessName);
            this.Controls.Add(this.uiGroupBox1);
            this.Name = "FrmCounterEdit";
            this.Text = "FrmCounterEdit";
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlMrchId.ResumeLayout(false);
            this.pnlMrchId.PerformLayout();
            this.pnlPosAmount.ResumeLayout(false);
            this.pnlPosAmount.PerformLayout();
            this.pnlBusinessName.ResumeLayout(false);
            this.pnlBusinessName.PerformLayout();
            this.pnlMobile.ResumeLayout(false);
            this.pnlMobile.PerformLayout();
            this.pnlBranchId.ResumeLayout(false);
            this.pnlBranchId.PerformLayout();
            this.pnlPosIds.ResumeLayout(false);
            this.pnlPosIds.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private Sunny.UI.UIGroupBox uiGroupBox1;
        protected Sunny.UI.UIDataGridView grid;
        private System.Windows.Forms.Panel pnlMrchId;
        private Sunny.UI.UITextBox txtMrchId;
        private System.Windows.Forms.Label lbMrchId;
        private System.Windows.Forms.Panel pnlPosAmount;
        private Sunny.UI.UITextBox txtPosAmount;
        private System.Windows.Forms.Label lbPosAmount;
        private Sunny.UI.UISymbolButton btnAdd;
        private System.Windows.Forms.Panel pnlBusinessName;
        private Sunny.UI.UITextBox txtBusinessName;
        private System.Windows.Forms.Label lbBusinessName;
        private System.Windows.Forms.Panel pnlMobile;
        private Sunny.UI.UITextBox txtMobile;
        private System.Windows.Forms.Label lbMobile;
        private System.Windows.Forms.Panel pnlBranchId;
        private Sunny.UI.UITextBox txtBranchId;
        private System.Windows.Forms.Label lbBranchId;
        private System.Windows.Forms.Panel pnlPosIds;
        private Sunny.UI.UITextBox txtPosIds;
        private System.Windows.Forms.Label lbPosIds;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Panel pnlStatus;
        private Sunny.UI.UIComboBox cbStatus;
        private System.Windows.Forms.Label lbStatus;
    }
}
