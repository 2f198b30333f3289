namespace JALVIVIK.WinForms
{
    partial class FrmFoodEdit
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
            this.lbCostPrice = new System.Windows.Forms.Label();
            this.txtCostPrice = new Sunny.UI.UITextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.lbNo = new System.Windows.Forms.Label();
            this.txtName = new Sunny.UI.UITextBox();
            this.txtNo = new Sunny.UI.UITextBox();
            this.lbDiscountPrice = new System.Windows.Forms.Label();
            this.txtDiscountPrice = new Sunny.UI.UITextBox();
            this.lbNutritive = new System.Windows.Forms.Label();
            this.txtNutritive = new Sunny.UI.UITextBox();
            this.lbFoodDetailed = new System.Windows.Forms.Label();
            this.txtFoodDetailed = new Sunny.UI.UITextBox();
            this.lbPackingFee = new System.Windows.Forms.Label();
            this.txtPackingFee = new Sunny.UI.UITextBox();
            this.lbFoodMaterials = new System.Windows.Forms.Label();
            this.txtFoodMaterials = new Sunny.UI.UITextBox();
            this.lbQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new Sunny.UI.UITextBox();
            this.lbPersonliable = new System.Windows.Forms.Label();
            this.txtPersonliable = new Sunny.UI.UITextBox();
            this.lbTips = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.lbFoodPic1 = new System.Windows.Forms.Label();
            this.pbFoodPic1 = new System.Windows.Forms.PictureBox();
            this.uiGroupBox4 = new Sunny.UI.UIGroupBox();
            this.lbFoodPic4 = new System.Windows.Forms.Label();
            this.pbFoodPic4 = new System.Windows.Forms.PictureBox();
            this.uiGroupBox3 = new Sunny.UI.UIGroupBox();
            this.lbFoodPic3 = new System.Windows.Forms.Label();
            this.pbFoodPic3 = new System.Windows.Forms.PictureBox();
            this.uiGroupBox2 = new Sunny.UI.UIGroupBox();
            this.lbFoodPic2 = new System.Windows.Forms.Label();
            this.pbFoodPic2 = new System.Windows.Forms.PictureBox();
            this.cbFoodTypeID = new Sunny.UI.UIComboTreeView();
            this.lbFoodTypeID = new Sunny.UI.UILabel();
            this.lbDeliveryFee = new System.Windows.Forms.Label();
            this.txtDeliveryFee = new Sunny.UI.UITextBox();
            this.lbCanteenID = new System.Windows.Forms.Label();
            this.cbCanteenID = new Sunny.UI.UIComboBox();
            this.pnlMain.SuspendLayout();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoodPic1)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoodPic4)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoodPic3)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoodPic2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lbCanteenID);
            this.pnlMain.Controls.Add(this.cbCanteenID);
            this.pnlMain.Controls.Add(this.lbDeliveryFee);
            this.pnlMain.Controls.Add(this.txtDeliveryFee);
            this.pnlMain.Controls.Add(this.cbFoodTypeID);
            this.pnlMain.Controls.Add(this.lbFoodTypeID);
            this.pnlMain.Controls.Add(this.uiGroupBox4);
            this.pnlMain.Controls.Add(this.uiGroupBox3);
            this.pnlMain.Controls.Add(this.uiGroupBox2);
            this.pnlMain.Controls.Add(this.uiGroupBox1);
            this.pnlMain.Controls.Add(this.lbTips);
            this.pnlMain.Controls.Add(this.lbPersonliable);
            this.pnlMain.Controls.Add(this.txtPersonliable);
            this.pnlMain.Controls.Add(this.lbQuantity);
            this.pnlMain.Controls.Add(this.txtQuantity);
            this.pnlMain.Controls.Add(this.lbPackingFee);
            this.pnlMain.Controls.Add(this.txtPackingFee);
            this.pnlMain.Controls.Add(this.lbFoodMaterials);
            this.pnlMain.Controls.Add(this.txtFoodMaterials);
            this.pnlMain.Controls.Add(this.lbFoodDetailed);
            this.pnlMain.Controls.Add(this.txtFoodDetailed);
            this.pnlMain.Controls.Add(this.lbNutritive);
            this.pnlMain.Controls.Add(this.txtNutritive);
            this.pnlMain.Controls.Add(this.lbDiscountPrice);
            this.pnlMain.Controls.Add(this.txtDiscountPrice);
            this.pnlMain.Controls.Add(this.lbCostPrice);
            this.pnlMain.Controls.Add(this.txtCostPrice);
            this.pnlMain.Controls.Add(this.lbName);
            this.pnlMain.Controls.Add(this.lbNo);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.txtNo);
            this.pnlMain.Size = new System.Drawing.Size(800, 506);
            // 
            // lbCostPrice
            // 
            this.lbCostPrice.AutoSize = true;
            this.lbCostPrice.Location = new System.Drawing.Point(33, 49);
            this.lbCostPrice.Name = "lbCostPrice";
            this.lbCostPrice.Size = new System.Drawing.Size(42, 21);
            this.lbCostPrice.TabIndex = 43;
            this.lbCostPrice.Text = "原价";
            // 
            // txtCostPrice
            // 
            this.txtCostPrice.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCostPrice.FillColor = System.Drawing.Color.White;
            this.txtCostPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCostPrice.Location = new System.Drawing.Point(146, 46);
            this.txtCostPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCostPrice.Maximum = 2147483647D;
            this.txtCostPrice.Minimum = 0D;
            this.txtCostPrice.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.Padding = new System.Windows.Forms.Padding(5);
            this.txtCostPrice.Size = new System.Drawing.Size(190, 29);
            this.txtCostPrice.Style = Sunny.UI.UIStyle.Custom;
            this.txtCostPrice.TabIndex = 42;
            this.txtCostPrice.Text = "0.00";
            this.txtCostPrice.Type = Sunny.UI.UITextBox.UIEditType.Float;
            this.txtCostPrice.Watermark = "请输入";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(455, 10);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(42, 21);
            this.lbName.TabIndex = 41;
            this.lbName.Text = "名称";
            // 
            // lbNo
            // 
            this.lbNo.AutoSize = true;
            this.lbNo.Location = new System.Drawing.Point(33, 10);
            this.lbNo.Name = "lbNo";
            this.lbNo.Size = new System.Drawing.Size(42, 21);
            this.lbNo.TabIndex = 40;
            this.lbNo.Text = "编号";
            // 
            // txtName
            // 
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(568, 7);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(190, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 39;
            this.txtName.Watermark = "请输入";
            // 
            // txtNo
            // 
            this.txtNo.CanEmpty = true;
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.Location = new System.Drawing.Point(146, 7);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647D;
            this.txtNo.Minimum = 0D;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(190, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 38;
            this.txtNo.Watermark = "请输入";
            // 
            // lbDiscountPrice
            // 
            this.lbDiscountPrice.AutoSize = true;
            this.lbDiscountPrice.Location = new System.Drawing.Point(455, 49);
            this.lbDiscountPrice.Name = "lbDiscountPrice";
            this.lbDiscountPrice.Size = new System.Drawing.Size(58, 21);
            this.lbDiscountPrice.TabIndex = 47;
            this.lbDiscountPrice.Text = "折扣价";
            // 
            // txtDiscountPrice
            // 
            this.txtDiscountPrice.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountPrice.FillColor = System.Drawing.Color.White;
            this.txtDiscountPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountPrice.Location = new System.Drawing.Point(568, 46);
            this.txtDiscountPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountPrice.Maximum = 2147483647D;
            this.txtDiscountPrice.Minimum = 0D;
            this.txtDiscountPrice.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountPrice.Name = "txtDiscountPrice";
            this.txtDiscountPrice.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountPrice.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountPrice.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountPrice.TabIndex = 46;
            this.txtDiscountPrice.Text = "0.00";
            this.txtDiscountPrice.Type = Sunny.UI.UITextBox.UIEditType.Float;
            this.txtDiscountPrice.Watermark = "请输入";
            // 
            // lbNutritive
            // 
            this.lbNutritive.AutoSize = true;
            this.lbNutritive.Location = new System.Drawing.Point(33, 128);
            this.lbNutritive.Name = "lbNutritive";
            this.lbNutritive.Size = new System.Drawing.Size(74, 21);
            this.lbNutritive.TabIndex = 49;
            this.lbNutritive.Text = "营业价值";
            // 
            // txtNutritive
            // 
            this.txtNutritive.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNutritive.FillColor = System.Drawing.Color.White;
            this.txtNutritive.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNutritive.Location = new System.Drawing.Point(146, 125);
            this.txtNutritive.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNutritive.Maximum = 2147483647D;
            this.txtNutritive.Minimum = -2147483648D;
            this.txtNutritive.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNutritive.Name = "txtNutritive";
            this.txtNutritive.Padding = new System.Windows.Forms.Padding(5);
            this.txtNutritive.Size = new System.Drawing.Size(190, 29);
            this.txtNutritive.Style = Sunny.UI.UIStyle.Custom;
            this.txtNutritive.TabIndex = 48;
            this.txtNutritive.Watermark = "请输入";
            // 
            // lbFoodDetailed
            // 
            this.lbFoodDetailed.AutoSize = true;
            this.lbFoodDetailed.Location = new System.Drawing.Point(455, 128);
            this.lbFoodDetailed.Name = "lbFoodDetailed";
            this.lbFoodDetailed.Size = new System.Drawing.Size(74, 21);
            this.lbFoodDetailed.TabIndex = 51;
            this.lbFoodDetailed.Text = "菜品介绍";
            // 
            // txtFoodDetailed
            // 
            this.txtFoodDetailed.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFoodDetailed.FillColor = System.Drawing.Color.White;
            this.txtFoodDetailed.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFoodDetailed.Location = new System.Drawing.Point(568, 125);
            this.txtFoodDetailed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFoodDetailed.Maximum = 2147483647D;
            this.txtFoodDetailed.Minimum = -2147483648D;
            this.txtFoodDetailed.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFoodDetailed.Name = "txtFoodDetailed";
            this.txtFoodDetailed.Padding = new System.Windows.Forms.Padding(5);
            this.txtFoodDetailed.Size = new System.Drawing.Size(190, 29);
            this.txtFoodDetailed.Style = Sunny.UI.UIStyle.Custom;
            this.txtFoodDetailed.TabIndex = 50;
            this.txtFoodDetailed.Watermark = "请输入";
            // 
            // lbPackingFee
            // 
            this.lbPackingFee.AutoSize = true;
            this.lbPackingFee.Location = new System.Drawing.Point(455, 88);
            this.lbPackingFee.Name = "lbPackingFee";
            this.lbPackingFee.Size = new System.Drawing.Size(58, 21);
            this.lbPackingFee.TabIndex = 55;
            this.lbPackingFee.Text = "包装费";
            // 
            // txtPackingFee
            // 
            this.txtPackingFee.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPackingFee.FillColor = System.Drawing.Color.White;
            this.txtPackingFee.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPackingFee.Location = new System.Drawing.Point(568, 85);
            this.txtPackingFee.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPackingFee.Maximum = 2147483647D;
            this.txtPackingFee.Minimum = -2147483648D;
            this.txtPackingFee.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPackingFee.Name = "txtPackingFee";
            this.txtPackingFee.Padding = new System.Windows.Forms.Padding(5);
            this.txtPackingFee.Size = new System.Drawing.Size(190, 29);
            this.txtPackingFee.Style = Sunny.UI.UIStyle.Custom;
            this.txtPackingFee.TabIndex = 54;
            this.txtPackingFee.Text = "0.00";
            this.txtPackingFee.Type = Sunny.UI.UITextBox.UIEditType.Float;
            this.txtPackingFee.Watermark = "请输入";
            // 
            // lbFoodMaterials
            // 
            this.lbFoodMaterials.AutoSize = true;
            this.lbFoodMaterials.Location = new System.Drawing.Point(33, 167);
            this.lbFoodMaterials.Name = "lbFoodMaterials";
            this.lbFoodMaterials.Size = new System.Drawing.Size(74, 21);
            this.lbFoodMaterials.TabIndex = 53;
            this.lbFoodMaterials.Text = "食材公示";
            // 
            // txtFoodMaterials
            // 
            this.txtFoodMaterials.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFoodMaterials.FillColor = System.Drawing.Color.White;
            this.txtFoodMaterials.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFoodMaterials.Location = new System.Drawing.Point(146, 164);
            this.txtFoodMaterials.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFoodMaterials.Maximum = 2147483647D;
            this.txtFoodMaterials.Minimum = -2147483648D;
            this.txtFoodMaterials.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFoodMaterials.Name = "txtFoodMaterials";
            this.txtFoodMaterials.Padding = new System.Windows.Forms.Padding(5);
            this.txtFoodMaterials.Size = new System.Drawing.Size(190, 29);
            this.txtFoodMaterials.Style = Sunny.UI.UIStyle.Custom;
            this.txtFoodMaterials.TabIndex = 52;
            this.txtFoodMaterials.Watermark = "请输入";
            // 
            // lbQuantity
            // 
            this.lbQuantity.AutoSize = true;
            this.lbQuantity.Location = new System.Drawing.Point(33, 88);
            this.lbQuantity.Name = "lbQuantity";
            this.lbQuantity.Size = new System.Drawing.Size(42, 21);
            this.lbQuantity.TabIndex = 57;
            this.lbQuantity.Text = "数量";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQuantity.FillColor = System.Drawing.Color.White;
            this.txtQuantity.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtQuantity.Location = new System.Drawing.Point(146, 85);
            this.txtQuantity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtQuantity.Maximum = 2147483647D;
            this.txtQuantity.Minimum = 0D;
            this.txtQuantity.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Padding = new System.Windows.Forms.Padding(5);
            this.txtQuantity.Size = new System.Drawing.Size(190, 29);
            this.txtQuantity.Style = Sunny.UI.UIStyle.Custom;
            this.txtQuantity.TabIndex = 56;
            this.txtQuantity.Text = "0.00";
            this.txtQuantity.Type = Sunny.UI.UITextBox.UIEditType.Float;
            this.txtQuantity.Watermark = "请输入";
            // 
            // lbPersonliable
            // 
            this.lbPersonliable.AutoSize = true;
            this.lbPersonliable.Location = new System.Drawing.Point(455, 167);
            this.lbPersonliable.Name = "lbPersonliable";
            this.lbPersonliable.Size = new System.Drawing.Size(58, 21);
            this.lbPersonliable.TabIndex = 59;
            this.lbPersonliable.Text = "责任人";
            // 
            // txtPersonliable
            // 
            this.txtPersonliable.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPersonliable.FillColor = System.Drawing.Color.White;
            this.txtPersonliable.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPersonliable.Location = new System.Drawing.Point(568, 164);
            this.txtPersonliable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPersonliable.Maximum = 2147483647D;
            this.txtPersonliable.Minimum = -2147483648D;
            this.txtPersonliable.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPersonliable.Name = "txtPersonliable";
            this.txtPersonliable.Padding = new System.Windows.Forms.Padding(5);
            this.txtPersonliable.Size = new System.Drawing.Size(190, 29);
            this.txtPersonliable.Style = Sunny.UI.UIStyle.Custom;
            this.txtPersonliable.TabIndex = 58;
            this.txtPersonliable.Watermark = "请输入";
            // 
            // lbTips
            // 
            this.lbTips.AutoSize = true;
            this.lbTips.ForeColor = System.Drawing.Color.Red;
            this.lbTips.Location = new System.Drawing.Point(18, 479);
            this.lbTips.Name = "lbTips";
            this.lbTips.Size = new System.Drawing.Size(444, 21);
            this.lbTips.TabIndex = 60;
            this.lbTips.Text = "注意：数量应用于销售数量限制(0 不限制 其他值 限制数量)。";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.lbFoodPic1);
            this.uiGroupBox1.Controls.Add(this.pbFoodPic1);
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox1.Location = new System.Drawing.Point(82, 281);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox1.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox1.TabIndex = 83;
            this.uiGroupBox1.Text = "菜品照片";
            this.uiGroupBox1.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbFoodPic1
            // 
            this.lbFoodPic1.AutoSize = true;
            this.lbFoodPic1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbFoodPic1.ForeColor = System.Drawing.Color.Gray;
            this.lbFoodPic1.Location = new System.Drawing.Point(42, 97);
            this.lbFoodPic1.Name = "lbFoodPic1";
            this.lbFoodPic1.Size = new System.Drawing.Size(65, 20);
            this.lbFoodPic1.TabIndex = 92;
            this.lbFoodPic1.Text = "添加图片";
            // 
            // pbFoodPic1
            // 
            this.pbFoodPic1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFoodPic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbFoodPic1.Location = new System.Drawing.Point(1, 32);
            this.pbFoodPic1.Name = "pbFoodPic1";
            this.pbFoodPic1.Size = new System.Drawing.Size(151, 161);
            this.pbFoodPic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFoodPic1.TabIndex = 0;
            this.pbFoodPic1.TabStop = false;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.lbFoodPic4);
            this.uiGroupBox4.Controls.Add(this.pbFoodPic4);
            this.uiGroupBox4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox4.Location = new System.Drawing.Point(565, 281);
            this.uiGroupBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox4.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox4.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox4.TabIndex = 86;
            this.uiGroupBox4.Text = "菜品照片";
            this.uiGroupBox4.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbFoodPic4
            // 
            this.lbFoodPic4.AutoSize = true;
            this.lbFoodPic4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbFoodPic4.ForeColor = System.Drawing.Color.Gray;
            this.lbFoodPic4.Location = new System.Drawing.Point(48, 97);
            this.lbFoodPic4.Name = "lbFoodPic4";
            this.lbFoodPic4.Size = new System.Drawing.Size(65, 20);
            this.lbFoodPic4.TabIndex = 92;
            this.lbFoodPic4.Text = "添加图片";
            // 
            // pbFoodPic4
            // 
            this.pbFoodPic4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFoodPic4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbFoodPic4.Location = new System.Drawing.Point(1, 32);
            this.pbFoodPic4.Name = "pbFoodPic4";
            this.pbFoodPic4.Size = new System.Drawing.Size(151, 161);
            this.pbFoodPic4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFoodPic4.TabIndex = 0;
            this.pbFoodPic4.TabStop = false;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.lbFoodPic3);
            this.uiGroupBox3.Controls.Add(this.pbFoodPic3);
            this.uiGroupBox3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox3.Location = new System.Drawing.Point(404, 281);
            this.uiGroupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox3.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox3.TabIndex = 85;
            this.uiGroupBox3.Text = "菜品照片";
            this.uiGroupBox3.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbFoodPic3
            // 
            this.lbFoodPic3.AutoSize = true;
            this.lbFoodPic3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbFoodPic3.ForeColor = System.Drawing.Color.Gray;
            this.lbFoodPic3.Location = new System.Drawing.Point(47, 97);
            this.lbFoodPic3.Name = "lbFoodPic3";
            this.lbFoodPic3.Size = new System.Drawing.Size(65, 20);
            this.lbFoodPic3.TabIndex = 92;
            this.lbFoodPic3.Text = "添加图片";
            // 
            // pbFoodPic3
            // 
            this.pbFoodPic3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFoodPic3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbFoodPic3.Location = new System.Drawing.Point(1, 32);
            this.pbFoodPic3.Name = "pbFoodPic3";
            this.pbFoodPic3.Size = new System.Drawing.Size(151, 161);
            this.pbFoodPic3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFoodPic3.TabIndex = 0;
            this.pbFoodPic3.TabStop = false;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.lbFoodPic2);
            this.uiGroupBox2.Controls.Add(this.pbFoodPic2);
            this.uiGroupBox2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox2.Location = new System.Drawing.Point(243, 281);
            this.uiGroupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox2.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox2.TabIndex = 84;
            this.uiGroupBox2.Text = "菜品照片";
            this.uiGroupBox2.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbFoodPic2
            // 
            this.lbFoodPic2.AutoSize = true;
            this.lbFoodPic2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbFoodPic2.ForeColor = System.Drawing.Color.Gray;
            this.lbFoodPic2.Location = new System.Drawing.Point(50, 97);
            this.lbFoodPic2.Name = "lbFoodPic2";
            this.lbFoodPic2.Size = new System.Drawing.Size(65, 20);
            this.lbFoodPic2.TabIndex = 92;
            this.lbFoodPic2.Text = "添加图片";
            // 
            // pbFoodPic2
            // 
            this.pbFoodPic2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFoodPic2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbFoodPic2.Location = new System.Drawing.Point(1, 32);
            this.pbFoodPic2.Name = "pbFoodPic2";
            this.pbFoodPic2.Size = new System.Drawing.Size(151, 161);
            this.pbFoodPic2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFoodPic2.TabIndex = 0;
            this.pbFoodPic2.TabStop = false;
            // 
            // cbFoodTypeID
            // 
            this.cbFoodTypeID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbFoodTypeID.FillColor = System.Drawing.Color.White;
            this.cbFoodTypeID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbFoodTypeID.Location = new System.Drawing.Point(146, 203);
            this.cbFoodTypeID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbFoodTypeID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbFoodTypeID.Name = "cbFoodTypeID";
            this.cbFoodTypeID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbFoodTypeID.ShowLines = true;
            this.cbFoodTypeID.Size = new System.Drawing.Size(190, 29);
            this.cbFoodTypeID.Style = Sunny.UI.UIStyle.Custom;
            this.cbFoodTypeID.TabIndex = 90;
            this.cbFoodTypeID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoodTypeID
            // 
            this.lbFoodTypeID.AutoSize = true;
            this.lbFoodTypeID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbFoodTypeID.Location = new System.Drawing.Point(33, 205);
            this.lbFoodTypeID.Name = "lbFoodTypeID";
            this.lbFoodTypeID.Size = new System.Drawing.Size(74, 21);
            this.lbFoodTypeID.Style = Sunny.UI.UIStyle.Custom;
            this.lbFoodTypeID.TabIndex = 89;
            this.lbFoodTypeID.Text = "菜品系列";
            this.lbFoodTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDeliveryFee
            // 
            this.lbDeliveryFee.AutoSize = true;
            this.lbDeliveryFee.Location = new System.Drawing.Point(455, 206);
            this.lbDeliveryFee.Name = "lbDeliveryFee";
            this.lbDeliveryFee.Size = new System.Drawing.Size(58, 21);
            this.lbDeliveryFee.TabIndex = 92;
            this.lbDeliveryFee.Text = "派送费";
            // 
            // txtDeliveryFee
            // 
            this.txtDeliveryFee.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDeliveryFee.FillColor = System.Drawing.Color.White;
            this.txtDeliveryFee.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDeliveryFee.Location = new System.Drawing.Point(568, 203);
            this.txtDeliveryFee.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDeliveryFee.Maximum = 2147483647D;
            this.txtDeliveryFee.Minimum = -2147483648D;
            this.txtDeliveryFee.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDeliveryFee.Name = "txtDeliveryFee";
            this.txtDeliveryFee.Padding = new System.Windows.Forms.Padding(5);
            this.txtDeliveryFee.Size = new System.Drawing.Size(190, 29);
            this.txtDeliveryFee.Style = Sunny.UI.UIStyle.Custom;
            this.txtDeliveryFee.TabIndex = 91;
            this.txtDeliveryFee.Text = "0.00";
            this.txtDeliveryFee.Type = Sunny.UI.UITextBox.UIEditType.Float;
            this.txtDeliveryFee.Watermark = "请输入";
            // 
            // lbCanteenID
            // 
            this.lbCanteenID.AutoSize = true;
            this.lbCanteenID.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCanteenID.Location = new System.Drawing.Point(33, 244);
            this.lbCanteenID.Name = "lbCanteenID";
            this.lbCanteenID.Size = new System.Drawing.Size(74, 21);
            this.lbCanteenID.TabIndex = 94;
            this.lbCanteenID.Text = "供应食堂";
            this.lbCanteenID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbCanteenID.Visible = false;
            // 
            // cbCanteenID
            // 
            this.cbCanteenID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbCanteenID.FillColor = System.Drawing.Color.White;
            this.cbCanteenID.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCanteenID.Location = new System.Drawing.Point(146, 242);
            this.cbCanteenID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCanteenID.MaxDropDownItems = 5;
            this.cbCanteenID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbCanteenID.Name = "cbCanteenID";
            this.cbCanteenID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbCanteenID.Size = new System.Drawing.Size(190, 29);
            this.cbCanteenID.Style = Sunny.UI.UIStyle.Custom;
            this.cbCanteenID.TabIndex = 93;
            this.cbCanteenID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCanteenID.Visible = false;
            // 
            // FrmFoodEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 585);
            this.MaximumSize = new System.Drawing.Size(800, 585);
            this.Name = "FrmFoodEdit";
            this.Text = "FrmFoodEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoodPic1)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoodPic4)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoodPic3)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoodPic2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbCostPrice;
        private Sunny.UI.UITextBox txtCostPrice;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lbNo;
        private Sunny.UI.UITextBox txtName;
        private Sunny.UI.UITextBox txtNo;
        private System.Windows.Forms.Label lbDiscountPrice;
        private Sunny.UI.UITextBox txtDiscountPrice;
        private System.Windows.Forms.Label lbFoodDetailed;
        private Sunny.UI.UITextBox txtFoodDetailed;
        private System.Windows.Forms.Label lbNutritive;
        private Sunny.UI.UITextBox txtNutritive;
        private System.Windows.Forms.Label lbPackingFee;
        private Sunny.UI.UITextBox txtPackingFee;
        private System.Windows.Forms.Label lbFoodMaterials;
        private Sunny.UI.UITextBox txtFoodMaterials;
        private System.Windows.Forms.Label lbQuantity;
        private Sunny.UI.UITextBox txtQuantity;
        private System.Windows.Forms.Label lbPersonliable;
        private Sunny.UI.UITextBox txtPersonliable;
        private System.Windows.Forms.Label lbTips;
        private Sunny.UI.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.PictureBox pbFoodPic1;
        private Sunny.UI.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.PictureBox pbFoodPic4;
        private Sunny.UI.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.PictureBox pbFoodPic3;
        private Sunny.UI.UIGroupBox uiGroupBox2;
        private System.Windows.Forms.PictureBox pbFoodPic2;
        private Sunny.UI.UIComboTreeView cbFoodTypeID;
        private Sunny.UI.UILabel lbFoodTypeID;
        private System.Windows.Forms.Label lbFoodPic4;
        private System.Windows.Forms.Label lbFoodPic3;
        private System.Windows.Forms.Label lbFoodPic2;
        private System.Windows.Forms.Label lbFoodPic1;
        private System.Windows.Forms.Label lbDeliveryFee;
        private Sunny.UI.UITextBox txtDeliveryFee;
        private System.Windows.Forms.Label lbCanteenID;
        private Sunny.UI.UIComboBox cbCanteenID;
    }
}
