namespace JALVIVIK.WinForms
{
    partial class FrmWeeklyFoodEdit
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
            this.pnlStartDate = new System.Windows.Forms.Panel();
            this.lbWeekNo = new System.Windows.Forms.Label();
            this.dateStartDate = new Sunny.UI.UIDatePicker();
            this.lbStartDate = new System.Windows.Forms.Label();
            this.pnlFoodPackage1 = new System.Windows.Forms.Panel();
            this.txtPackagePrice1 = new Sunny.UI.UITextBox();
            this.lbPackagePrice1 = new System.Windows.Forms.Label();
            this.txtFoodPackage1 = new Sunny.UI.UITextBox();
            this.lbFoodPackage1 = new System.Windows.Forms.Label();
            this.pnlFoodPackage2 = new System.Windows.Forms.Panel();
            this.txtPackagePrice2 = new Sunny.UI.UITextBox();
            this.lbPackagePrice2 = new System.Windows.Forms.Label();
            this.txtFoodPackage2 = new Sunny.UI.UITextBox();
            this.lbFoodPackage2 = new System.Windows.Forms.Label();
            this.pnlFoodPackage3 = new System.Windows.Forms.Panel();
            this.txtPackagePrice3 = new Sunny.UI.UITextBox();
            this.lbPackagePrice3 = new System.Windows.Forms.Label();
            this.txtFoodPackage3 = new Sunny.UI.UITextBox();
            this.lbFoodPackage3 = new System.Windows.Forms.Label();
            this.pnlFoodPackage4 = new System.Windows.Forms.Panel();
            this.txtPackagePrice4 = new Sunny.UI.UITextBox();
            this.lbPackagePrice4 = new System.Windows.Forms.Label();
            this.txtFoodPackage4 = new Sunny.UI.UITextBox();
            this.lbFoodPackage4 = new System.Windows.Forms.Label();
            this.pnlFoodPackage5 = new System.Windows.Forms.Panel();
            this.txtPackagePrice5 = new Sunny.UI.UITextBox();
            this.lbPackagePrice5 = new System.Windows.Forms.Label();
            this.txtFoodPackage5 = new Sunny.UI.UITextBox();
            this.lbFoodPackage5 = new System.Windows.Forms.Label();
            this.pnlBtn = new System.Windows.Forms.Panel();
            this.btnMinus = new Sunny.UI.UISymbolButton();
            this.btnPlus = new Sunny.UI.UISymbolButton();
            this.pnlFoodPackage6 = new System.Windows.Forms.Panel();
            this.txtPackagePrice6 = new Sunny.UI.UITextBox();
            this.lbPackagePrice6 = new System.Windows.Forms.Label();
            this.txtFoodPackage6 = new Sunny.UI.UITextBox();
            this.lbFoodPackage6 = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlStartDate.SuspendLayout();
            this.pnlFoodPackage1.SuspendLayout();
            this.pnlFoodPackage2.SuspendLayout();
            this.pnlFoodPackage3.SuspendLayout();
            this.pnlFoodPackage4.SuspendLayout();
            this.pnlFoodPackage5.SuspendLayout();
            this.pnlBtn.SuspendLayout();
            this.pnlFoodPackage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlFoodPackage6);
            this.pnlMain.Controls.Add(this.pnlBtn);
            this.pnlMain.Controls.Add(this.pnlFoodPackage5);
            this.pnlMain.Controls.Add(this.pnlFoodPackage4);
            this.pnlMain.Controls.Add(this.pnlFoodPackage3);
            this.pnlMain.Controls.Add(this.pnlFoodPackage2);
            this.pnlMain.Controls.Add(this.pnlFoodPackage1);
            this.pnlMain.Controls.Add(this.pnlStartDate);
            // 
            // pnlStartDate
            // 
            this.pnlStartDate.Controls.Add(this.lbWeekNo);
            this.pnlStartDate.Controls.Add(this.dateStartDate);
            this.pnlStartDate.Controls.Add(this.lbStartDate);
            this.pnlStartDate.Location = new System.Drawing.Point(73, 30);
            this.pnlStartDate.Name = "pnlStartDate";
            this.pnlStartDate.Size = new System.Drawing.Size(551, 34);
            this.pnlStartDate.TabIndex = 135;
            // 
            // lbWeekNo
            // 
            this.lbWeekNo.AutoSize = true;
            this.lbWeekNo.Location = new System.Drawing.Point(287, 5);
            this.lbWeekNo.Name = "lbWeekNo";
            this.lbWeekNo.Size = new System.Drawing.Size(58, 21);
            this.lbWeekNo.TabIndex = 129;
            this.lbWeekNo.Text = "第几周";
            // 
            // dateStartDate
            // 
            this.dateStartDate.FillColor = System.Drawing.Color.White;
            this.dateStartDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dateStartDate.Location = new System.Drawing.Point(116, 2);
            this.dateStartDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateStartDate.MaxLength = 10;
            this.dateStartDate.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateStartDate.Mode = "day";
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateStartDate.Size = new System.Drawing.Size(143, 29);
            this.dateStartDate.Style = Sunny.UI.UIStyle.Custom;
            this.dateStartDate.SymbolDropDown = 61555;
            this.dateStartDate.SymbolNormal = 61555;
            this.dateStartDate.TabIndex = 128;
            this.dateStartDate.Text = "2022-06-27";
            this.dateStartDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateStartDate.Value = new System.DateTime(2022, 6, 27, 23, 15, 0, 0);
            // 
            // lbStartDate
            // 
            this.lbStartDate.AutoSize = true;
            this.lbStartDate.Location = new System.Drawing.Point(3, 5);
            this.lbStartDate.Name = "lbStartDate";
            this.lbStartDate.Size = new System.Drawing.Size(74, 21);
            this.lbStartDate.TabIndex = 84;
            this.lbStartDate.Text = "发布日期";
            // 
            // pnlFoodPackage1
            // 
            this.pnlFoodPackage1.Controls.Add(this.txtPackagePrice1);
            this.pnlFoodPackage1.Controls.Add(this.lbPackagePrice1);
            this.pnlFoodPackage1.Controls.Add(this.txtFoodPackage1);
            this.pnlFoodPackage1.Controls.Add(this.lbFoodPackage1);
            this.pnlFoodPackage1.Location = new System.Drawing.Point(73, 70);
            this.pnlFoodPackage1.Name = "pnlFoodPackage1";
            this.pnlFoodPackage1.Size = new System.Drawing.Size(551, 34);
            this.pnlFoodPackage1.TabIndex = 136;
            // 
            // txtPackagePrice1
            // 
            this.txtPackagePrice1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPackagePrice1.FillColor = System.Drawing.Color.White;
            this.txtPackagePrice1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPackagePrice1.Location = new System.Drawing.Point(400, 2);
            this.txtPackagePrice1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPackagePrice1.Maximum = 2147483647D;
            this.txtPackagePrice1.Minimum = -2147483648D;
            this.txtPackagePrice1.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPackagePrice1.Name = "txtPackagePrice1";
            this.txtPackagePrice1.Padding = new System.Windows.Forms.Padding(5);
            this.txtPackagePrice1.Size = new System.Drawing.Size(143, 29);
            this.txtPackagePrice1.Style = Sunny.UI.UIStyle.Custom;
            this.txtPackagePrice1.TabIndex = 83;
            this.txtPackagePrice1.Text = "0.00";
            this.txtPackagePrice1.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtPackagePrice1.Watermark = "请输入";
            // 
            // lbPackagePrice1
            // 
            this.lbPackagePrice1.AutoSize = true;
            this.lbPackagePrice1.Location = new System.Drawing.Point(287, 5);
            this.lbPackagePrice1.Name = "lbPackagePrice1";
            this.lbPackagePrice1.Size = new System.Drawing.Size(90, 21);
            this.lbPackagePrice1.TabIndex = 84;
            this.lbPackagePrice1.Text = "套餐一价格";
            // 
            // txtFoodPackage1
            // 
            this.txtFoodPackage1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFoodPackage1.FillColor = System.Drawing.Color.White;
            this.txtFoodPackage1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFoodPackage1.Location = new System.Drawing.Point(116, 2);
            this.txtFoodPackage1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFoodPackage1.Maximum = 2147483647D;
            this.txtFoodPackage1.Minimum = -2147483648D;
            this.txtFoodPackage1.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFoodPackage1.Name = "txtFoodPackage1";
            this.txtFoodPackage1.Padding = new System.Windows.Forms.Padding(5);
            this.txtFoodPackage1.Size = new System.Drawing.Size(143, 29);
            this.txtFoodPackage1.Style = Sunny.UI.UIStyle.Custom;
            this.txtFoodPackage1.TabIndex = 83;
            this.txtFoodPackage1.Watermark = "请输入";
            // 
            // lbFoodPackage1
            // 
            this.lbFoodPackage1.AutoSize = true;
            this.lbFoodPackage1.Location = new System.Drawing.Point(3, 5);
            this.lbFoodPackage1.Name = "lbFoodPackage1";
            this.lbFoodPackage1.Size = new System.Drawing.Size(90, 21);
            this.lbFoodPackage1.TabIndex = 84;
            this.lbFoodPackage1.Text = "套餐一名称";
            // 
            // pnlFoodPackage2
            // 
            this.pnlFoodPackage2.Controls.Add(this.txtPackagePrice2);
            this.pnlFoodPackage2.Controls.Add(this.lbPackagePrice2);
            this.pnlFoodPackage2.Controls.Add(this.txtFoodPackage2);
            this.pnlFoodPackage2.Controls.Add(this.lbFoodPackage2);
            this.pnlFoodPackage2.Location = new System.Drawing.Point(73, 110);
            this.pnlFoodPackage2.Name = "pnlFoodPackage2";
            this.pnlFoodPackage2.Size = new System.Drawing.Size(551, 34);
            this.pnlFoodPackage2.TabIndex = 137;
            // 
            // txtPackagePrice2
            // 
            this.txtPackagePrice2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPackagePrice2.FillColor = System.Drawing.Color.White;
            this.txtPackagePrice2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPackagePrice2.Location = new System.Drawing.Point(400, 2);
            this.txtPackagePrice2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPackagePrice2.Maximum = 2147483647D;
            this.txtPackagePrice2.Minimum = -2147483648D;
            this.txtPackagePrice2.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPackagePrice2.Name = "txtPackagePrice2";
            this.txtPackagePrice2.Padding = new System.Windows.Forms.Padding(5);
            this.txtPackagePrice2.Size = new System.Drawing.Size(143, 29);
            this.txtPackagePrice2.Style = Sunny.UI.UIStyle.Custom;
            this.txtPackagePrice2.TabIndex = 83;
            this.txtPackagePrice2.Text = "0.00";
            this.txtPackagePrice2.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtPackagePrice2.Watermark = "请输入";
            // 
            // lbPackagePrice2
            // 
            this.lbPackagePrice2.AutoSize = true;
            this.lbPackagePrice2.Location = new System.Drawing.Point(287, 5);
            this.lbPackagePrice2.Name = "lbPackagePrice2";
            this.lbPackagePrice2.Size = new System.Drawing.Size(90, 21);
            this.lbPackagePrice2.TabIndex = 84;
            this.lbPackagePrice2.Text = "套餐二价格";
            // 
            // txtFoodPackage2
            // 
            this.txtFoodPackage2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFoodPackage2.FillColor = System.Drawing.Color.White;
            this.txtFoodPackage2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFoodPackage2.Location = new System.Drawing.Point(116, 2);
            this.txtFoodPackage2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFoodPackage2.Maximum = 2147483647D;
            this.txtFoodPackage2.Minimum = -2147483648D;
            this.txtFoodPackage2.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFoodPackage2.Name = "txtFoodPackage2";
            this.txtFoodPackage2.Padding = new System.Windows.Forms.Padding(5);
            this.txtFoodPackage2.Size = new System.Drawing.Size(143, 29);
            this.txtFoodPackage2.Style = Sunny.UI.UIStyle.Custom;
            this.txtFoodPackage2.TabIndex = 83;
            this.txtFoodPackage2.Watermark = "请输入";
            // 
            // lbFoodPackage2
            // 
            this.lbFoodPackage2.AutoSize = true;
            this.lbFoodPackage2.Location = new System.Drawing.Point(3, 5);
            this.lbFoodPackage2.Name = "lbFoodPackage2";
            this.lbFoodPackage2.Size = new System.Drawing.Size(90, 21);
            this.lbFoodPackage2.TabIndex = 84;
            this.lbFoodPackage2.Text = "套餐二名称";
            // 
            // pnlFoodPackage3
            // 
            this.pnlFoodPackage3.Controls.Add(this.txtPackagePrice3);
            this.pnlFoodPackage3.Controls.Add(this.lbPackagePrice3);
            this.pnlFoodPackage3.Controls.Add(this.txtFoodPackage3);
            this.pnlFoodPackage3.Controls.Add(this.lbFoodPackage3);
            this.pnlFoodPackage3.Location = new System.Drawing.Point(73, 150);
            this.pnlFoodPackage3.Name = "pnlFoodPackage3";
            this.pnlFoodPackage3.Size = new System.Drawing.Size(551, 34);
            this.pnlFoodPackage3.TabIndex = 138;
            // 
            // txtPackagePrice3
            // 
            this.txtPackagePrice3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPackagePrice3.FillColor = System.Drawing.Color.White;
            this.txtPackagePrice3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPackagePrice3.Location = new System.Drawing.Point(400, 2);
            this.txtPackagePrice3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPackagePrice3.Maximum = 2147483647D;
            this.txtPackagePrice3.Minimum = -2147483648D;
            this.txtPackagePrice3.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPackagePrice3.Name = "txtPackagePrice3";
            this.txtPackagePrice3.Padding = new System.Windows.Forms.Padding(5);
            this.txtPackagePrice3.Size = new System.Drawing.Size(143, 29);
            this.txtPackagePrice3.Style = Sunny.UI.UIStyle.Custom;
            this.txtPackagePrice3.TabIndex = 83;
            this.txtPackagePrice3.Text = "0.00";
            this.txtPackagePrice3.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtPackagePrice3.Watermark = "请输入";
            // 
            // lbPackagePrice3
            // 
            this.lbPackagePrice3.AutoSize = true;
            this.lbPackagePrice3.Location = new System.Drawing.Point(287, 5);
            this.lbPackagePrice3.Name = "lbPackagePrice3";
            this.lbPackagePrice3.Size = new System.Drawing.Size(90, 21);
            this.lbPackagePrice3.TabIndex = 84;
            this.lbPackagePrice3.Text = "套餐三价格";
            // 
            // txtFoodPackage3
            // 
            this.txtFoodPackage3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFoodPackage3.FillColor = System.Drawing.Color.White;
            this.txtFoodPackage3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFoodPackage3.Location = new System.Drawing.Point(116, 2);
            this.txtFoodPackage3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFoodPackage3.Maximum = 2147483647D;
            this.txtFoodPackage3.Minimum = -2147483648D;
            this.txtFoodPackage3.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFoodPackage3.Name = "txtFoodPackage3";
            this.txtFoodPackage3.Padding = new System.Windows.Forms.Padding(5);
            this.txtFoodPackage3.Size = new System.Drawing.Size(143, 29);
            this.txtFoodPackage3.Style = Sunny.UI.UIStyle.Custom;
            this.txtFoodPackage3.TabIndex = 83;
            this.txtFoodPackage3.Watermark = "请输入";
            // 
            // lbFoodPackage3
            // 
            this.lbFoodPackage3.AutoSize = true;
            this.lbFoodPackage3.Location = new System.Drawing.Point(3, 5);
            this.lbFoodPackage3.Name = "lbFoodPackage3";
            this.lbFoodPackage3.Size = new System.Drawing.Size(90, 21);
            this.lbFoodPackage3.TabIndex = 84;
            this.lbFoodPackage3.Text = "套餐三名称";
            // 
            // pnlFoodPackage4
            // 
            this.pnlFoodPackage4.Controls.Add(this.txtPackagePrice4);
            this.pnlFoodPackage4.Controls.Add(this.lbPackagePrice4);
            this.pnlFoodPackage4.Controls.Add(this.txtFoodPackage4);
            this.pnlFoodPackage4.Controls.Add(this.lbFoodPackage4);
            this.pnlFoodPackage4.Location = new System.Drawing.Point(73, 190);
            this.pnlFoodPackage4.Name = "pnlFoodPackage4";
            this.pnlFoodPackage4.Size = new System.Drawing.Size(551, 34);
            this.pnlFoodPackage4.TabIndex = 139;
            // 
            // txtPackagePrice4
            // 
            this.txtPackagePrice4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPackagePrice4.FillColor = System.Drawing.Color.White;
            this.txtPackagePrice4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPackagePrice4.Location = new System.Drawing.Point(400, 2);
            this.txtPackagePrice4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPackagePrice4.Maximum = 2147483647D;
            this.txtPackagePrice4.Minimum = -2147483648D;
            this.txtPackagePrice4.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPackagePrice4.Name = "txtPackagePrice4";
            this.txtPackagePrice4.Padding = new System.Windows.Forms.Padding(5);
            this.txtPackagePrice4.Size = new System.Drawing.Size(143, 29);
            this.txtPackagePrice4.Style = Sunny.UI.UIStyle.Custom;
            this.txtPackagePrice4.TabIndex = 83;
            this.txtPackagePrice4.Text = "0.00";
            this.txtPackagePrice4.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtPackagePrice4.Watermark = "请输入";
            // 
            // lbPackagePrice4
            // 
            this.lbPackagePrice4.AutoSize = true;
            this.lbPackagePrice4.Location = new System.Drawing.Point(287, 5);
            this.lbPackagePrice4.Name = "lbPackagePrice4";
            this.lbPackagePrice4.Size = new System.Drawing.Size(90, 21);
            this.lbPackagePrice4.TabIndex = 84;
            this.lbPackagePrice4.Text = "套餐四价格";
            // 
            // txtFoodPackage4
            // 
            this.txtFoodPackage4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFoodPackage4.FillColor = System.Drawing.Color.White;
            this.txtFoodPackage4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFoodPackage4.Location = new System.Drawing.Point(116, 2);
            this.txtFoodPackage4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFoodPackage4.Maximum = 2147483647D;
            this.txtFoodPackage4.Minimum = -2147483648D;
            this.txtFoodPackage4.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFoodPackage4.Name = "txtFoodPackage4";
            this.txtFoodPackage4.Padding = new System.Windows.Forms.Padding(5);
            this.txtFoodPackage4.Size = new System.Drawing.Size(143, 29);
            this.txtFoodPackage4.Style = Sunny.UI.UIStyle.Custom;
            this.txtFoodPackage4.TabIndex = 83;
            this.txtFoodPackage4.Watermark = "请输入";
            // 
            // lbFoodPackage4
            // 
            this.lbFoodPackage4.AutoSize = true;
            this.lbFoodPackage4.Location = new System.Drawing.Point(3, 5);
            this.lbFoodPackage4.Name = "lbFoodPackage4";
            this.lbFoodPackage4.Size = new System.Drawing.Size(90, 21);
            this.lbFoodPackage4.TabIndex = 84;
            this.lbFoodPackage4.Text = "套餐四名称";
            // 
            // pnlFoodPackage5
            // 
            this.pnlFoodPackage5.Controls.Add(this.txtPackagePrice5);
            this.pnlFoodPackage5.Controls.Add(this.lbPackagePrice5);
            this.pnlFoodPackage5.Controls.Add(this.txtFoodPackage5);
            this.pnlFoodPackage5.Controls.Add(this.lbFoodPackage5);
            this.pnlFoodPackage5.Location = new System.Drawing.Point(73, 230);
            this.pnlFoodPackage5.Name = "pnlFoodPackage5";
            this.pnlFoodPackage5.Size = new System.Drawing.Size(551, 34);
            this.pnlFoodPackage5.TabIndex = 140;
            // 
            // txtPackagePrice5
            // 
            this.txtPackagePrice5.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPackagePrice5.FillColor = System.Drawing.Color.White;
            this.txtPackagePrice5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPackagePrice5.Location = new System.Drawing.Point(400, 2);
            this.txtPackagePrice5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPackagePrice5.Maximum = 2147483647D;
            this.txtPackagePrice5.Minimum = -2147483648D;
            this.txtPackagePrice5.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPackagePrice5.Name = "txtPackagePrice5";
            this.txtPackagePrice5.Padding = new System.Windows.Forms.Padding(5);
            this.txtPackagePrice5.Size = new System.Drawing.Size(143, 29);
            this.txtPackagePrice5.Style = Sunny.UI.UIStyle.Custom;
            this.txtPackagePrice5.TabIndex = 83;
            this.txtPackagePrice5.Text = "0.00";
            this.txtPackagePrice5.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtPackagePrice5.Watermark = "请输入";
            // 
            // lbPackagePrice5
            // 
            this.lbPackagePrice5.AutoSize = true;
            this.lbPackagePrice5.Location = new System.Drawing.Point(287, 5);
            this.lbPackagePrice5.Name = "lbPackagePrice5";
            this.lbPackagePrice5.Size = new System.Drawing.Size(90, 21);
            this.lbPackagePrice5.TabIndex = 84;
            this.lbPackagePrice5.Text = "套餐五价格";
            // 
            // txtFoodPackage5
            // 
            this.txtFoodPackage5.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFoodPackage5.FillColor = System.Drawing.Color.White;
            this.txtFoodPackage5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFoodPackage5.Location = new System.Drawing.Point(116, 2);
            this.txtFoodPackage5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFoodPackage5.Maximum = 2147483647D;
            this.txtFoodPackage5.Minimum = -2147483648D;
            this.txtFoodPackage5.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFoodPackage5.Name = "txtFoodPackage5";
            this.txtFoodPackage5.Padding = new System.Windows.Forms.Padding(5);
            this.txtFoodPackage5.Size = new System.Drawing.Size(143, 29);
            this.txtFoodPackage5.Style = Sunny.UI.UIStyle.Custom;
            this.txtFoodPackage5.TabIndex = 83;
            this.txtFoodPackage5.Watermark = "请输入";
            // 
            // lbFoodPackage5
            // 
            this.lbFoodPackage5.AutoSize = true;
            this.lbFoodPackage5.Location = new System.Drawing.Point(3, 5);
            this.lbFoodPackage5.Name = "lbFoodPackage5";
            this.lbFoodPackage5.Size = new System.Drawing.Size(90, 21);
            this.lbFoodPackage5.TabIndex = 84;
            this.lbFoodPackage5.Text = "套餐五名称";
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnMinus);
            this.pnlBtn.Controls.Add(this.btnPlus);
            this.pnlBtn.Location = new System.Drawing.Point(630, 70);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(93, 34);
            this.pnlBtn.TabIndex = 141;
            // 
            // btnMinus
            // 
            this.btnMinus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMinus.FillColor = System.Drawing.Color.White;
            this.btnMinus.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btnMinus.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btnMinus.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btnMinus.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnMinus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(98)))), ((int)(((byte)(102)))));
            this.btnMinus.ForeHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btnMinus.ForePressColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.btnMinus.ForeSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.btnMinus.Location = new System.Drawing.Point(48, 2);
            this.btnMinus.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.btnMinus.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.btnMinus.Size = new System.Drawing.Size(33, 29);
            this.btnMinus.Style = Sunny.UI.UIStyle.Custom;
            this.btnMinus.Symbol = 61544;
            this.btnMinus.SymbolSize = 18;
            this.btnMinus.TabIndex = 87;
            // 
            // btnPlus
            // 
            this.btnPlus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlus.FillColor = System.Drawing.Color.White;
            this.btnPlus.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btnPlus.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btnPlus.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btnPlus.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPlus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(98)))), ((int)(((byte)(102)))));
            this.btnPlus.ForeHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btnPlus.ForePressColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.btnPlus.ForeSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.btnPlus.Location = new System.Drawing.Point(9, 2);
            this.btnPlus.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.btnPlus.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.btnPlus.Size = new System.Drawing.Size(33, 29);
            this.btnPlus.Style = Sunny.UI.UIStyle.Custom;
            this.btnPlus.Symbol = 61543;
            this.btnPlus.SymbolSize = 18;
            this.btnPlus.TabIndex = 85;
            // 
            // pnlFoodPackage6
            // 
            this.pnlFoodPackage6.Controls.Add(this.txtPackagePrice6);
            this.pnlFoodPackage6.Controls.Add(this.lbPackagePrice6);
            this.pnlFoodPackage6.Controls.Add(this.txtFoodPackage6);
            this.pnlFoodPackage6.Controls.Add(this.lbFoodPackage6);
            this.pnlFoodPackage6.Location = new System.Drawing.Point(73, 269);
            this.pnlFoodPackage6.Name = "pnlFoodPackage6";
            this.pnlFoodPackage6.Size = new System.Drawing.Size(551, 34);
            this.pnlFoodPackage6.TabIndex = 142;
            // 
            // txtPackagePrice6
            // 
            this.txtPackagePrice6.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPackagePrice6.FillColor = System.Drawing.Color.White;
            this.txtPackagePrice6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPackagePrice6.Location = new System.Drawing.Point(400, 2);
            this.txtPackagePrice6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPackagePrice6.Maximum = 2147483647D;
            this.txtPackagePrice6.Minimum = -2147483648D;
            this.txtPackagePrice6.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPackagePrice6.Name = "txtPackagePrice6";
            this.txtPackagePrice6.Padding = new System.Windows.Forms.Padding(5);
            this.txtPackagePrice6.Size = new System.Drawing.Size(143, 29);
            this.txtPackagePrice6.Style = Sunny.UI.UIStyle.Custom;
            this.txtPackagePrice6.TabIndex = 83;
            this.txtPackagePrice6.Text = "0.00";
            this.txtPackagePrice6.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtPackagePrice6.Watermark = "请输入";
            // 
            // lbPackagePrice6
            // 
            this.lbPackagePrice6.AutoSize = true;
            this.lbPackagePrice6.Location = new System.Drawing.Point(287, 5);
            this.lbPackagePrice6.Name = "lbPackagePrice6";
            this.lbPackagePrice6.Size = new System.Drawing.Size(90, 21);
            this.lbPackagePrice6.TabIndex = 84;
            this.lbPackagePrice6.Text = "套餐六价格";
            // 
            // txtFoodPackage6
            // 
            this.txtFoodPackage6.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFoodPackage6.FillColor = System.Drawing.Color.White;
            this.txtFoodPackage6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFoodPackage6.Location = new System.Drawing.Point(116, 2);
            this.txtFoodPackage6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFoodPackage6.Maximum = 2147483647D;
            this.txtFoodPackage6.Minimum = -2147483648D;
            this.txtFoodPackage6.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFoodPackage6.Name = "txtFoodPackage6";
            this.txtFoodPackage6.Padding = new System.Windows.Forms.Padding(5);
            this.txtFoodPackage6.Size = new System.Drawing.Size(143, 29);
            this.txtFoodPackage6.Style = Sunny.UI.UIStyle.Custom;
            this.txtFoodPackage6.TabIndex = 83;
            this.txtFoodPackage6.Watermark = "请输入";
            // 
            // lbFoodPackage6
            // 
            this.lbFoodPackage6.AutoSize = true;
            this.lbFoodPackage6.Location = new System.Drawing.Point(3, 5);
            this.lbFoodPackage6.Name = "lbFoodPackage6";
            this.lbFoodPackage6.Size = new System.Drawing.Size(90, 21);
            this.lbFoodPackage6.TabIndex = 84;
            this.lbFoodPackage6.Text = "套餐六名称";
            // 
            // FrmWeeklyFoodEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmWeeklyFoodEdit";
            this.Text = "FrmWeeklyFoodEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlStartDate.ResumeLayout(false);
            this.pnlStartDate.PerformLayout();
            this.pnlFoodPackage1.ResumeLayout(false);
            this.pnlFoodPackage1.PerformLayout();
            this.pnlFoodPackage2.ResumeLayout(false);
            this.pnlFoodPackage2.PerformLayout();
            this.pnlFoodPackage3.ResumeLayout(false);
            this.pnlFoodPackage3.PerformLayout();
            this.pnlFoodPackage4.ResumeLayout(false);
            this.pnlFoodPackage4.PerformLayout();
            this.pnlFoodPackage5.ResumeLayout(false);
            this.pnlFoodPackage5.PerformLayout();
            this.pnlBtn.ResumeLayout(false);
            this.pnlFoodPackage6.ResumeLayout(false);
            this.pnlFoodPackage6.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlStartDate;
        private Sunny.UI.UIDatePicker dateStartDate;
        private System.Windows.Forms.Label lbStartDate;
        private System.Windows.Forms.Panel pnlFoodPackage1;
        private Sunny.UI.UITextBox txtFoodPackage1;
        private System.Windows.Forms.Label lbFoodPackage1;
        private Sunny.UI.UITextBox txtPackagePrice1;
        private System.Windows.Forms.Label lbPackagePrice1;
        private System.Windows.Forms.Panel pnlBtn;
        private Sunny.UI.UISymbolButton btnMinus;
        private Sunny.UI.UISymbolButton btnPlus;
        private System.Windows.Forms.Panel pnlFoodPackage5;
        private Sunny.UI.UITextBox txtPackagePrice5;
        private System.Windows.Forms.Label lbPackagePrice5;
        private Sunny.UI.UITextBox txtFoodPackage5;
        private System.Windows.Forms.Label lbFoodPackage5;
        private System.Windows.Forms.Panel pnlFoodPackage4;
        private Sunny.UI.UITextBox txtPackagePrice4;
        private System.Windows.Forms.Label lbPackagePrice4;
        private Sunny.UI.UITextBox txtFoodPackage4;
        private System.Windows.Forms.Label lbFoodPackage4;
        private System.Windows.Forms.Panel pnlFoodPackage3;
        private Sunny.UI.UITextBox txtPackagePrice3;
        private System.Windows.Forms.Label lbPackagePrice3;
        private Sunny.UI.UITextBox txtFoodPackage3;
        private System.Windows.Forms.Label lbFoodPackage3;
        private System.Windows.Forms.Panel pnlFoodPackage2;
        private Sunny.UI.UITextBox txtPackagePrice2;
        private System.Windows.Forms.Label lbPackagePrice2;
        private Sunny.UI.UITextBox txtFoodPackage2;
        private System.Windows.Forms.Label lbFoodPackage2;
        private System.Windows.Forms.Panel pnlFoodPackage6;
        private Sunny.UI.UITextBox txtPackagePrice6;
        private System.Windows.Forms.Label lbPackagePrice6;
        private Sunny.UI.UITextBox txtFoodPackage6;
        private System.Windows.Forms.Label lbFoodPackage6;
        private System.Windows.Forms.Label lbWeekNo;
    }
}
