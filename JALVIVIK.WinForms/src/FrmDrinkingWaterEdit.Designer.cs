namespace JALVIVIK.WinForms
{
    partial class FrmDrinkingWaterEdit
    {
        /// <summary>
        ///  Required designer variable.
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
            this.lbDeliveryFee = new System.Windows.Forms.Label();
            this.txtDeliveryFee = new Sunny.UI.UITextBox();
            this.uiGroupBox3 = new Sunny.UI.UIGroupBox();
            this.lbFoodPic3 = new System.Windows.Forms.Label();
            this.pbFoodPic3 = new System.Windows.Forms.PictureBox();
            this.uiGroupBox2 = new Sunny.UI.UIGroupBox();
            this.lbFoodPic2 = new System.Windows.Forms.Label();
            this.pbFoodPic2 = new System.Windows.Forms.PictureBox();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.lbFoodPic1 = new System.Windows.Forms.Label();
            this.pbFoodPic1 = new System.Windows.Forms.PictureBox();
            this.lbTips = new System.Windows.Forms.Label();
            this.lbQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new Sunny.UI.UITextBox();
            this.lbFoodDetailed = new System.Windows.Forms.Label();
            this.txtFoodDetailed = new Sunny.UI.UITextBox();
            this.lbNutritive = new System.Windows.Forms.Label();
            this.txtNutritive = new Sunny.UI.UITextBox();
            this.lbDiscountPrice = new System.Windows.Forms.Label();
            this.txtDiscountPrice = new Sunny.UI.UITextBox();
            this.lbCostPrice = new System.Windows.Forms.Label();
            this.txtCostPrice = new Sunny.UI.UITextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.lbNo = new System.Windows.Forms.Label();
            this.txtName = new Sunny.UI.UITextBox();
            this.txtNo = new Sunny.UI.UITextBox();
            this.pnlMain.SuspendLayout();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoodPic3)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoodPic2)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoodPic1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lbDeliveryFee);
            this.pnlMain.Controls.Add(this.txtDeliveryFee);
            this.pnlMain.Controls.Add(this.uiGroupBox3);
            this.pnlMain.Controls.Add(this.uiGroupBox2);
            this.pnlMain.Controls.Add(this.uiGroupBox1);
            this.pnlMain.Controls.Add(this.lbTips);
            this.pnlMain.Controls.Add(this.lbQuantity);
            this.pnlMain.Controls.Add(this.txtQuantity);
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
            this.pnlMain.Size = new System.Drawing.Size(800, 421);
            // 
            // lbDeliveryFee
            // 
            this.lbDeliveryFee.AutoSize = true;
            this.lbDeliveryFee.Location = new System.Drawing.Point(462, 90);
            this.lbDeliveryFee.Name = "lbDeliveryFee";
            this.lbDeliveryFee.Size = new System.Drawing.Size(58, 21);
            this.lbDeliveryFee.TabIndex = 123;
            this.lbDeliveryFee.Text = "派送费";
            // 
            // txtDeliveryFee
            // 
            this.txtDeliveryFee.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDeliveryFee.FillColor = System.Drawing.Color.White;
            this.txtDeliveryFee.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDeliveryFee.Location = new System.Drawing.Point(575, 87);
            this.txtDeliveryFee.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDeliveryFee.Maximum = 2147483647;
            this.txtDeliveryFee.Minimum = -2147483648;
            this.txtDeliveryFee.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDeliveryFee.Name = "txtDeliveryFee";
            this.txtDeliveryFee.Padding = new System.Windows.Forms.Padding(5);
            this.txtDeliveryFee.Size = new System.Drawing.Size(190, 29);
            this.txtDeliveryFee.Style = Sunny.UI.UIStyle.Custom;
            this.txtDeliveryFee.TabIndex = 122;
            this.txtDeliveryFee.Text = "0.00";
            this.txtDeliveryFee.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtDeliveryFee.Watermark = "请输入";
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.lbFoodPic3);
            this.uiGroupBox3.Controls.Add(this.pbFoodPic3);
            this.uiGroupBox3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox3.Location = new System.Drawing.Point(456, 194);
            this.uiGroupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox3.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox3.TabIndex = 118;
            this.uiGroupBox3.Text = "照片";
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
            this.uiGroupBox2.Location = new System.Drawing.Point(295, 194);
            this.uiGroupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox2.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox2.TabIndex = 117;
            this.uiGroupBox2.Text = "照片";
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
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.lbFoodPic1);
            this.uiGroupBox1.Controls.Add(this.pbFoodPic1);
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox1.Location = new System.Drawing.Point(134, 194);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox1.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox1.TabIndex = 116;
            this.uiGroupBox1.Text = "照片";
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
            // lbTips
            // 
            this.lbTips.AutoSize = true;
            this.lbTips.ForeColor = System.Drawing.Color.Red;
            this.lbTips.Location = new System.Drawing.Point(70, 392);
            this.lbTips.Name = "lbTips";
            this.lbTips.Size = new System.Drawing.Size(444, 21);
            this.lbTips.TabIndex = 115;
            this.lbTips.Text = "注意：数量应用于销售数量限制(0 不限制 其他值 限制数量)。";
            // 
            // lbQuantity
            // 
            this.lbQuantity.AutoSize = true;
            this.lbQuantity.Location = new System.Drawing.Point(40, 90);
            this.lbQuantity.Name = "lbQuantity";
            this.lbQuantity.Size = new System.Drawing.Size(42, 21);
            this.lbQuantity.TabIndex = 112;
            this.lbQuantity.Text = "数量";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQuantity.FillColor = System.Drawing.Color.White;
            this.txtQuantity.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtQuantity.Location = new System.Drawing.Point(153, 87);
            this.txtQuantity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtQuantity.Maximum = 2147483647;
            this.txtQuantity.Minimum = 0;
            this.txtQuantity.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Padding = new System.Windows.Forms.Padding(5);
            this.txtQuantity.Size = new System.Drawing.Size(190, 29);
            this.txtQuantity.Style = Sunny.UI.UIStyle.Custom;
            this.txtQuantity.TabIndex = 111;
            this.txtQuantity.Text = "0.00";
            this.txtQuantity.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtQuantity.Watermark = "请输入";
            // 
            // lbFoodDetailed
            // 
            this.lbFoodDetailed.AutoSize = true;
            this.lbFoodDetailed.Location = new System.Drawing.Point(462, 130);
            this.lbFoodDetailed.Name = "lbFoodDetailed";
            this.lbFoodDetailed.Size = new System.Drawing.Size(74, 21);
            this.lbFoodDetailed.TabIndex = 106;
            this.lbFoodDetailed.Text = "产品介绍";
            // 
            // txtFoodDetailed
            // 
            this.txtFoodDetailed.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFoodDetailed.FillColor = System.Drawing.Color.White;
            this.txtFoodDetailed.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFoodDetailed.Location = new System.Drawing.Point(575, 127);
            this.txtFoodDetailed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFoodDetailed.Maximum = 2147483647;
            this.txtFoodDetailed.Minimum = -2147483648;
            this.txtFoodDetailed.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFoodDetailed.Name = "txtFoodDetailed";
            this.txtFoodDetailed.Padding = new System.Windows.Forms.Padding(5);
            this.txtFoodDetailed.Size = new System.Drawing.Size(190, 29);
            this.txtFoodDetailed.Style = Sunny.UI.UIStyle.Custom;
            this.txtFoodDetailed.TabIndex = 105;
            this.txtFoodDetailed.Watermark = "请输入";
            // 
            // lbNutritive
            // 
            this.lbNutritive.AutoSize = true;
            this.lbNutritive.Location = new System.Drawing.Point(40, 130);
            this.lbNutritive.Name = "lbNutritive";
            this.lbNutritive.Size = new System.Drawing.Size(74, 21);
            this.lbNutritive.TabIndex = 104;
            this.lbNutritive.Text = "营业价值";
            // 
            // txtNutritive
            // 
            this.txtNutritive.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNutritive.FillColor = System.Drawing.Color.White;
            this.txtNutritive.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNutritive.Location = new System.Drawing.Point(153, 127);
            this.txtNutritive.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNutritive.Maximum = 2147483647;
            this.txtNutritive.Minimum = -2147483648;
            this.txtNutritive.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNutritive.Name = "txtNutritive";
            this.txtNutritive.Padding = new System.Windows.Forms.Padding(5);
            this.txtNutritive.Size = new System.Drawing.Size(190, 29);
            this.txtNutritive.Style = Sunny.UI.UIStyle.Custom;
            this.txtNutritive.TabIndex = 103;
            this.txtNutritive.Watermark = "请输入";
            // 
            // lbDiscountPrice
            // 
            this.lbDiscountPrice.AutoSize = true;
            this.lbDiscountPrice.Location = new System.Drawing.Point(462, 51);
            this.lbDiscountPrice.Name = "lbDiscountPrice";
            this.lbDiscountPrice.Size = new System.Drawing.Size(58, 21);
            this.lbDiscountPrice.TabIndex = 102;
            this.lbDiscountPrice.Text = "折扣价";
            // 
            // txtDiscountPrice
            // 
            this.txtDiscountPrice.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountPrice.FillColor = System.Drawing.Color.White;
            this.txtDiscountPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountPrice.Location = new System.Drawing.Point(575, 48);
            this.txtDiscountPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountPrice.Maximum = 2147483647;
            this.txtDiscountPrice.Minimum = 0;
            this.txtDiscountPrice.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountPrice.Name = "txtDiscountPrice";
            this.txtDiscountPrice.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountPrice.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountPrice.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountPrice.TabIndex = 101;
            this.txtDiscountPrice.Text = "0.00";
            this.txtDiscountPrice.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtDiscountPrice.Watermark = "请输入";
            // 
            // lbCostPrice
            // 
            this.lbCostPrice.AutoSize = true;
            this.lbCostPrice.Location = new System.Drawing.Point(40, 51);
            this.lbCostPrice.Name = "lbCostPrice";
            this.lbCostPrice.Size = new System.Drawing.Size(42, 21);
            this.lbCostPrice.TabIndex = 100;
            this.lbCostPrice.Text = "原价";
            // 
            // txtCostPrice
            // 
            this.txtCostPrice.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCostPrice.FillColor = System.Drawing.Color.White;
            this.txtCostPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCostPrice.Location = new System.Drawing.Point(153, 48);
            this.txtCostPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCostPrice.Maximum = 2147483647;
            this.txtCostPrice.Minimum = 0;
            this.txtCostPrice.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.Padding = new System.Windows.Forms.Padding(5);
            this.txtCostPrice.Size = new System.Drawing.Size(190, 29);
            this.txtCostPrice.Style = Sunny.UI.UIStyle.Custom;
            this.txtCostPrice.TabIndex = 99;
            this.txtCostPrice.Text = "0.00";
            this.txtCostPrice.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtCostPrice.Watermark = "请输入";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(462, 12);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(42, 21);
            this.lbName.TabIndex = 98;
            this.lbName.Text = "名称";
            // 
            // lbNo
            // 
            this.lbNo.AutoSize = true;
            this.lbNo.Location = new System.Drawing.Point(40, 12);
            this.lbNo.Name = "lbNo";
            this.lbNo.Size = new System.Drawing.Size(42, 21);
            this.lbNo.TabIndex = 97;
            this.lbNo.Text = "编号";
            // 
            // txtName
            // 
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(575, 9);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647;
            this.txtName.Minimum = -2147483648;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(190, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 96;
            this.txtName.Watermark = "请输入";
            // 
            // txtNo
            // 
            this.txtNo.CanEmpty = true;
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.Location = new System.Drawing.Point(153, 9);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647;
            this.txtNo.Minimum = 0;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(190, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 95;
            this.txtNo.Watermark = "请输入";
            // 
            // FrmDrinkingWaterEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.MaximumSize = new System.Drawing.Size(800, 500);
            this.Name = "FrmDrinkingWaterEdit";
            this.Text = "FrmDrinkingWaterEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoodPic3)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoodPic2)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoodPic1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
