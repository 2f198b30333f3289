namespace JALVIVIK.WinUtils
{
    partial class FrmTransfer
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlTopBtn = new System.Windows.Forms.Panel();
            this.btnQuery = new Sunny.UI.UISymbolButton();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.gridLeft = new Sunny.UI.UIDataGridView();
            this.bindingSourceLeft = new System.Windows.Forms.BindingSource(this.components);
            this.PagingLeft = new Sunny.UI.UIPaging();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.gridRight = new Sunny.UI.UIDataGridView();
            this.bindingSourceRight = new System.Windows.Forms.BindingSource(this.components);
            this.PagingRight = new Sunny.UI.UIPaging();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.BtnReMoveRight = new Sunny.UI.UISymbolButton();
            this.BtnToLeft = new Sunny.UI.UISymbolButton();
            this.BtnToRight = new Sunny.UI.UISymbolButton();
            this.pnlMain.SuspendLayout();
            this.pnlTopBtn.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLeft)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRight)).BeginInit();
            this.pnlMiddle.SuspendLayout();
            this.SuspendLayout();
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlRight);
            this.pnlMain.Controls.Add(this.pnlLeft);
            this.pnlMain.Controls.Add(this.pnlTopBtn);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Padding = new System.Windows.Forms.Padding(1);
            this.pnlMain.Size = new System.Drawing.Size(1040, 371);
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(1, 1);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.pnlTop.Size = new System.Drawing.Size(1038, 49);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlTopBtn
            // 
            this.pnlTopBtn.Controls.Add(this.btnQuery);
            this.pnlTopBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopBtn.Location = new System.Drawing.Point(1, 50);
            this.pnlTopBtn.Name = "pnlTopBtn";
            this.pnlTopBtn.Size = new System.Drawing.Size(1038, 41);
            this.pnlTopBtn.TabIndex = 1;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnQuery.Location = new System.Drawing.Point(947, 3);
            this.btnQuery.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 35);
            this.btnQuery.StyleCustomMode = true;
            this.btnQuery.Symbol = 61442;
            this.btnQuery.TabIndex = 146;
            this.btnQuery.Text = "查询";
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.gridLeft);
            this.pnlLeft.Controls.Add(this.PagingLeft);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(1, 91);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(466, 279);
            this.pnlLeft.TabIndex = 2;
            // 
            // gridLeft
            // 
            this.gridLeft.AllowUserToAddRows = false;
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
            this.gridLeft.Size = new System.Drawing.Size(466, 244);
            this.gridLeft.Style = Sunny.UI.UIStyle.Custom;
            this.gridLeft.StyleCustomMode = true;
            this.gridLeft.TabIndex = 7;
            // 
            // PagingLeft
            // 
            this.PagingLeft.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagingLeft.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.PagingLeft.Limits = new int[] {
        10,
        20,
        30,
        40,
        50};
            this.PagingLeft.Location = new System.Drawing.Point(0, 244);
            this.PagingLeft.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PagingLeft.MinimumSize = new System.Drawing.Size(1, 1);
            this.PagingLeft.Name = "PagingLeft";
            this.PagingLeft.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.PagingLeft.ShowJumpButton = false;
            this.PagingLeft.Size = new System.Drawing.Size(466, 35);
            this.PagingLeft.Style = Sunny.UI.UIStyle.Custom;
            this.PagingLeft.TabIndex = 3;
            this.PagingLeft.Text = "uiPaging1";
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.gridRight);
            this.pnlRight.Controls.Add(this.PagingRight);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(586, 91);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(453, 279);
            this.pnlRight.TabIndex = 3;
            // 
            // gridRight
            // 
            this.gridRight.AllowUserToAddRows = false;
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
            this.gridRight.Size = new System.Drawing.Size(453, 244);
            this.gridRight.Style = Sunny.UI.UIStyle.Custom;
            this.gridRight.StyleCustomMode = true;
            this.gridRight.TabIndex = 8;
            // 
            // PagingRight
            // 
            this.PagingRight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagingRight.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.PagingRight.Limits = new int[] {
        10,
        20,
        30,
        40,
        50};
            this.PagingRight.Location = new System.Drawing.Point(0, 244);
            this.PagingRight.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PagingRight.MinimumSize = new System.Drawing.Size(1, 1);
            this.PagingRight.Name = "PagingRight";
            this.PagingRight.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.PagingRight.ShowJumpButton = false;
            this.PagingRight.Size = new System.Drawing.Size(453, 35);
            this.PagingRight.Style = Sunny.UI.UIStyle.Custom;
            this.PagingRight.TabIndex = 4;
            this.PagingRight.Text = "uiPaging1";
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.BtnReMoveRight);
            this.pnlMiddle.Controls.Add(this.BtnToLeft);
            this.pnlMiddle.Controls.Add(this.BtnToRight);
            this.pnlMiddle.Location = new System.Drawing.Point(480, 138);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(88, 146);
            this.pnlMiddle.TabIndex = 4;
            // 
            // BtnReMoveRight
            // 
            this.BtnReMoveRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnReMoveRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnReMoveRight.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnReMoveRight.Location = new System.Drawing.Point(6, 106);
            this.BtnReMoveRight.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnReMoveRight.Name = "BtnReMoveRight";
            this.BtnReMoveRight.Size = new System.Drawing.Size(75, 35);
            this.BtnReMoveRight.StyleCustomMode = true;
            this.BtnReMoveRight.Symbol = 61852;
            this.BtnReMoveRight.TabIndex = 149;
            // 
            // BtnToLeft
            // 
            this.BtnToLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnToLeft.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnToLeft.Location = new System.Drawing.Point(6, 56);
            this.BtnToLeft.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnToLeft.Name = "BtnToLeft";
            this.BtnToLeft.Size = new System.Drawing.Size(75, 35);
            this.BtnToLeft.StyleCustomMode = true;
            this.BtnToLeft.Symbol = 61696;
            this.BtnToLeft.TabIndex = 148;
            // 
            // BtnToRight
            // 
            this.BtnToRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnToRight.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnToRight.Location = new System.Drawing.Point(6, 5);
            this.BtnToRight.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnToRight.Name = "BtnToRight";
            this.BtnToRight.Size = new System.Drawing.Size(75, 35);
            this.BtnToRight.StyleCustomMode = true;
            this.BtnToRight.Symbol = 61697;
            this.BtnToRight.TabIndex = 147;
            // 
            // FrmTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(1040, 450);
            this.Name = "FrmTransfer";
            this.Text = "FrmTransfer";
            this.pnlMain.ResumeLayout(false);
            this.pnlTopBtn.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLeft)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRight)).EndInit();
            this.pnlMiddle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
