namespace JALVIVIK.WinCampus
{
    partial class FrmBatch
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
            this.dateStart = new Sunny.UI.UIDatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateEnd = new Sunny.UI.UIDatePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.cbCardType = new Sunny.UI.UIComboBox();
            this.cbtOrgID = new Sunny.UI.UIComboTreeView();
            this.cbKeyWord = new Sunny.UI.UIComboBox();
            this.txtKeyWord = new Sunny.UI.UITextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.IsQueryDate = new Sunny.UI.UICheckBox();
            this.pnlKeyWord = new System.Windows.Forms.Panel();
            this.pnlCardType = new System.Windows.Forms.Panel();
            this.pnlOrgID = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlPostID = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cbPostID = new Sunny.UI.UIComboBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlOperatType = new System.Windows.Forms.Panel();
            this.lbOperatType = new System.Windows.Forms.Label();
            this.cbOperatType = new Sunny.UI.UIComboBox();
            this.pnlOT1 = new System.Windows.Forms.Panel();
            this.lbOT1 = new System.Windows.Forms.Label();
            this.cbOT1 = new Sunny.UI.UIComboBox();
            this.pnlOT2 = new System.Windows.Forms.Panel();
            this.lbOT2 = new System.Windows.Forms.Label();
            this.cbOT2 = new Sunny.UI.UIComboBox();
            this.pnlOrderingMealID = new System.Windows.Forms.Panel();
            this.lbOrderingMealID = new System.Windows.Forms.Label();
            this.cbOrderingMealID = new Sunny.UI.UIComboBox();
            this.pnlAmount = new System.Windows.Forms.Panel();
            this.txtAmount = new Sunny.UI.UITextBox();
            this.lbAmount = new System.Windows.Forms.Label();
            this.pnlTakeMealsTime = new System.Windows.Forms.Panel();
            this.dateOrderingMtealsTime = new Sunny.UI.UIDatePicker();
            this.lbOrderingMtealsTime = new System.Windows.Forms.Label();
            this.pnlOrgIDModify = new System.Windows.Forms.Panel();
            this.lbOrgIDModify = new System.Windows.Forms.Label();
            this.cbtOrgIDModify = new Sunny.UI.UIComboTreeView();
            this.pnlTimes = new System.Windows.Forms.Panel();
            this.txtTimes = new Sunny.UI.UITextBox();
            this.lbTimes = new System.Windows.Forms.Label();
            this.pnlLogout = new System.Windows.Forms.Panel();
            this.checkIsRefundGiven = new Sunny.UI.UICheckBox();
            this.checkIsRefundSubsidies = new Sunny.UI.UICheckBox();
            this.checkIsRefundBalance = new Sunny.UI.UICheckBox();
            this.checkIsRefundDeposit = new Sunny.UI.UICheckBox();
            this.btnSave = new Sunny.UI.UISymbolButton();
            this.btnQuery = new Sunny.UI.UISymbolButton();
            this.BtnLoad = new Sunny.UI.UISymbolButton();
            this.pnlFaceFeatureCode = new System.Windows.Forms.Panel();
            this.lbFaceFeatureCode = new System.Windows.Forms.Label();
            this.cbFaceFeatureCode = new Sunny.UI.UIComboBox();
            this.pnlMemberPic = new System.Windows.Forms.Panel();
            this.lbMemberPic = new System.Windows.Forms.Label();
            this.cbMemberPic = new Sunny.UI.UIComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlBtn.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.pnlCardType.SuspendLayout();
            this.pnlOrgID.SuspendLayout();
            this.pnlPostID.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.pnlOperatType.SuspendLayout();
            this.pnlOT1.SuspendLayout();
            this.pnlOT2.SuspendLayout();
            this.pnlOrderingMealID.SuspendLayout();
            this.pnlAmount.SuspendLayout();
            this.pnlTakeMealsTime.SuspendLayout();
            this.pnlOrgIDModify.SuspendLayout();
            this.pnlTimes.SuspendLayout();
            this.pnlLogout.SuspendLayout();
            this.pnlFaceFeatureCode.SuspendLayout();
            this.pnlMemberPic.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPagination
            // 
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            this.myPagination.Size = new System.Drawing.Size(816, 35);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.flowLayoutPanel2);
            this.pnlTop.Controls.Add(this.flowLayoutPanel1);
            this.pnlTop.Size = new System.Drawing.Size(816, 172);
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.BtnLoad);
            this.pnlBtn.Controls.Add(this.btnSave);
            this.pnlBtn.Controls.Add(this.btnQuery);
            this.pnlBtn.Location = new System.Drawing.Point(0, 172);
            this.pnlBtn.Size = new System.Drawing.Size(816, 44);
            // 
            // dateStart
            // 
            this.dateStart.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.dateStart.FillColor = System.Drawing.Color.White;
            this.dateStart.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateStart.Location = new System.Drawing.Point(92, 0);
            this.dateStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateStart.MaxLength = 10;
            this.dateStart.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateStart.Name = "dateStart";
            this.dateStart.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateStart.Size = new System.Drawing.Size(122, 26);
            this.dateStart.SymbolDropDown = 61555;
            this.dateStart.SymbolNormal = 61555;
            this.dateStart.TabIndex = 1;
            this.dateStart.Text = "2020-12-28";
            this.dateStart.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateStart.Value = new System.DateTime(2020, 12, 28, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(217, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 17);
            this.label3.TabIndex = 113;
            this.label3.Text = "~";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateEnd
            // 
            this.dateEnd.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.dateEnd.FillColor = System.Drawing.Color.White;
            this.dateEnd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateEnd.Location = new System.Drawing.Point(235, 0);
            this.dateEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateEnd.MaxLength = 10;
            this.dateEnd.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateEnd.Size = new System.Drawing.Size(122, 26);
            this.dateEnd.SymbolDropDown = 61555;
            this.dateEnd.SymbolNormal = 61555;
            this.dateEnd.TabIndex = 2;
            this.dateEnd.Text = "2020-12-28";
            this.dateEnd.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateEnd.Value = new System.DateTime(2020, 12, 28, 0, 0, 0, 0);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(2, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 20);
            this.label9.TabIndex = 1;
            this.label9.Text = "卡片级别";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbCardType
            // 
            this.cbCardType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbCardType.FillColor = System.Drawing.Color.White;
            this.cbCardType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCardType.Location = new System.Drawing.Point(71, 0);
            this.cbCardType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCardType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbCardType.Name = "cbCardType";
            this.cbCardType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbCardType.Size = new System.Drawing.Size(122, 26);
            this.cbCardType.TabIndex = 5;
            this.cbCardType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbtOrgID
            // 
            this.cbtOrgID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbtOrgID.FillColor = System.Drawing.Color.White;
            this.cbtOrgID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbtOrgID.Location = new System.Drawing.Point(71, 0);
            this.cbtOrgID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbtOrgID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbtOrgID.Name = "cbtOrgID";
            this.cbtOrgID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbtOrgID.Size = new System.Drawing.Size(122, 26);
            this.cbtOrgID.TabIndex = 6;
            this.cbtOrgID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbKeyWord
            // 
            this.cbKeyWord.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbKeyWord.FillColor = System.Drawing.Color.White;
            this.cbKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWord.Location = new System.Drawing.Point(0, 0);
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
            this.txtKeyWord.Location = new System.Drawing.Point(103, 0);
            this.txtKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtKeyWord.Maximum = 2147483647D;
            this.txtKeyWord.Minimum = -2147483648D;
            this.txtKeyWord.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Padding = new System.Windows.Forms.Padding(5);
            this.txtKeyWord.Size = new System.Drawing.Size(122, 26);
            this.txtKeyWord.TabIndex = 4;
            this.txtKeyWord.Watermark = "请输入";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlDate);
            this.flowLayoutPanel1.Controls.Add(this.pnlKeyWord);
            this.flowLayoutPanel1.Controls.Add(this.pnlCardType);
            this.flowLayoutPanel1.Controls.Add(this.pnlOrgID);
            this.flowLayoutPanel1.Controls.Add(this.pnlPostID);
            this.flowLayoutPanel1.Controls.Add(this.pnlFaceFeatureCode);
            this.flowLayoutPanel1.Controls.Add(this.pnlMemberPic);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(816, 68);
            this.flowLayoutPanel1.TabIndex = 128;
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.IsQueryDate);
            this.pnlDate.Controls.Add(this.dateEnd);
            this.pnlDate.Controls.Add(this.label3);
            this.pnlDate.Controls.Add(this.dateStart);
            this.pnlDate.Location = new System.Drawing.Point(3, 3);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Padding = new System.Windows.Forms.Padding(2);
            this.pnlDate.Size = new System.Drawing.Size(360, 28);
            this.pnlDate.TabIndex = 129;
            // 
            // IsQueryDate
            // 
            this.IsQueryDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IsQueryDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsQueryDate.Location = new System.Drawing.Point(1, 2);
            this.IsQueryDate.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsQueryDate.Name = "IsQueryDate";
            this.IsQueryDate.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.IsQueryDate.Size = new System.Drawing.Size(81, 22);
            this.IsQueryDate.TabIndex = 148;
            this.IsQueryDate.Text = "查询日期";
            // 
            // pnlKeyWord
            // 
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new System.Drawing.Point(369, 3);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            this.pnlKeyWord.Size = new System.Drawing.Size(227, 28);
            this.pnlKeyWord.TabIndex = 129;
            // 
            // pnlCardType
            // 
            this.pnlCardType.Controls.Add(this.label9);
            this.pnlCardType.Controls.Add(this.cbCardType);
            this.pnlCardType.Location = new System.Drawing.Point(602, 3);
            this.pnlCardType.Name = "pnlCardType";
            this.pnlCardType.Padding = new System.Windows.Forms.Padding(2);
            this.pnlCardType.Size = new System.Drawing.Size(196, 28);
            this.pnlCardType.TabIndex = 129;
            // 
            // pnlOrgID
            // 
            this.pnlOrgID.Controls.Add(this.label6);
            this.pnlOrgID.Controls.Add(this.cbtOrgID);
            this.pnlOrgID.Location = new System.Drawing.Point(3, 37);
            this.pnlOrgID.Name = "pnlOrgID";
            this.pnlOrgID.Padding = new System.Windows.Forms.Padding(2);
            this.pnlOrgID.Size = new System.Drawing.Size(196, 28);
            this.pnlOrgID.TabIndex = 131;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(2, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "所属组织";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPostID
            // 
            this.pnlPostID.Controls.Add(this.label4);
            this.pnlPostID.Controls.Add(this.cbPostID);
            this.pnlPostID.Location = new System.Drawing.Point(205, 37);
            this.pnlPostID.Name = "pnlPostID";
            this.pnlPostID.Padding = new System.Windows.Forms.Padding(2);
            this.pnlPostID.Size = new System.Drawing.Size(196, 28);
            this.pnlPostID.TabIndex = 130;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(2, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            this.label4.TabIndex = 1;
            this.label4.Text = "所属职务";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbPostID
            // 
            this.cbPostID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbPostID.FillColor = System.Drawing.Color.White;
            this.cbPostID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbPostID.Location = new System.Drawing.Point(71, 0);
            this.cbPostID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbPostID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbPostID.Name = "cbPostID";
            this.cbPostID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbPostID.Size = new System.Drawing.Size(122, 26);
            this.cbPostID.TabIndex = 5;
            this.cbPostID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.pnlOperatType);
            this.flowLayoutPanel2.Controls.Add(this.pnlOT1);
            this.flowLayoutPanel2.Controls.Add(this.pnlOT2);
            this.flowLayoutPanel2.Controls.Add(this.pnlOrderingMealID);
            this.flowLayoutPanel2.Controls.Add(this.pnlAmount);
            this.flowLayoutPanel2.Controls.Add(this.pnlTakeMealsTime);
            this.flowLayoutPanel2.Controls.Add(this.pnlOrgIDModify);
            this.flowLayoutPanel2.Controls.Add(this.pnlTimes);
            this.flowLayoutPanel2.Controls.Add(this.pnlLogout);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 68);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(816, 104);
            this.flowLayoutPanel2.TabIndex = 129;
            // 
            // pnlOperatType
            // 
            this.pnlOperatType.Controls.Add(this.lbOperatType);
            this.pnlOperatType.Controls.Add(this.cbOperatType);
            this.pnlOperatType.Location = new System.Drawing.Point(3, 3);
            this.pnlOperatType.Name = "pnlOperatType";
            this.pnlOperatType.Padding = new System.Windows.Forms.Padding(2);
            this.pnlOperatType.Size = new System.Drawing.Size(196, 28);
            this.pnlOperatType.TabIndex = 131;
            // 
            // lbOperatType
            // 
            this.lbOperatType.AutoSize = true;
            this.lbOperatType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOperatType.ForeColor = System.Drawing.Color.Red;
            this.lbOperatType.Location = new System.Drawing.Point(2, 2);
            this.lbOperatType.Name = "lbOperatType";
            this.lbOperatType.Size = new System.Drawing.Size(65, 20);
            this.lbOperatType.TabIndex = 1;
            this.lbOperatType.Text = "操作类型";
            this.lbOperatType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbOperatType
            // 
            this.cbOperatType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbOperatType.FillColor = System.Drawing.Color.White;
            this.cbOperatType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbOperatType.Location = new System.Drawing.Point(71, 0);
            this.cbOperatType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbOperatType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbOperatType.Name = "cbOperatType";
            this.cbOperatType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbOperatType.Size = new System.Drawing.Size(122, 26);
            this.cbOperatType.TabIndex = 5;
            this.cbOperatType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlOT1
            // 
            this.pnlOT1.Controls.Add(this.lbOT1);
            this.pnlOT1.Controls.Add(this.cbOT1);
            this.pnlOT1.Location = new System.Drawing.Point(205, 3);
            this.pnlOT1.Name = "pnlOT1";
            this.pnlOT1.Padding = new System.Windows.Forms.Padding(2);
            this.pnlOT1.Size = new System.Drawing.Size(196, 28);
            this.pnlOT1.TabIndex = 132;
            this.pnlOT1.Visible = false;
            // 
            // lbOT1
            // 
            this.lbOT1.AutoSize = true;
            this.lbOT1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOT1.ForeColor = System.Drawing.Color.Red;
            this.lbOT1.Location = new System.Drawing.Point(2, 2);
            this.lbOT1.Name = "lbOT1";
            this.lbOT1.Size = new System.Drawing.Size(65, 20);
            this.lbOT1.TabIndex = 1;
            this.lbOT1.Text = "增减类型";
            this.lbOT1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbOT1
            // 
            this.cbOT1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbOT1.FillColor = System.Drawing.Color.White;
            this.cbOT1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbOT1.Location = new System.Drawing.Point(71, 0);
            this.cbOT1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbOT1.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbOT1.Name = "cbOT1";
            this.cbOT1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbOT1.Size = new System.Drawing.Size(122, 26);
            this.cbOT1.TabIndex = 5;
            this.cbOT1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlOT2
            // 
            this.pnlOT2.Controls.Add(this.lbOT2);
            this.pnlOT2.Controls.Add(this.cbOT2);
            this.pnlOT2.Location = new System.Drawing.Point(407, 3);
            this.pnlOT2.Name = "pnlOT2";
            this.pnlOT2.Padding = new System.Windows.Forms.Padding(2);
            this.pnlOT2.Size = new System.Drawing.Size(196, 28);
            this.pnlOT2.TabIndex = 136;
            this.pnlOT2.Visible = false;
            // 
            // lbOT2
            // 
            this.lbOT2.AutoSize = true;
            this.lbOT2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOT2.ForeColor = System.Drawing.Color.Red;
            this.lbOT2.Location = new System.Drawing.Point(2, 2);
            this.lbOT2.Name = "lbOT2";
            this.lbOT2.Size = new System.Drawing.Size(65, 20);
            this.lbOT2.TabIndex = 1;
            this.lbOT2.Text = "清零方式";
            this.lbOT2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbOT2
            // 
            this.cbOT2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbOT2.FillColor = System.Drawing.Color.White;
            this.cbOT2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbOT2.Location = new System.Drawing.Point(71, 0);
            this.cbOT2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbOT2.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbOT2.Name = "cbOT2";
            this.cbOT2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbOT2.Size = new System.Drawing.Size(122, 26);
            this.cbOT2.TabIndex = 5;
            this.cbOT2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlOrderingMealID
            // 
            this.pnlOrderingMealID.Controls.Add(this.lbOrderingMealID);
            this.pnlOrderingMealID.Controls.Add(this.cbOrderingMealID);
            this.pnlOrderingMealID.Location = new System.Drawing.Point(609, 3);
            this.pnlOrderingMealID.Name = "pnlOrderingMealID";
            this.pnlOrderingMealID.Padding = new System.Windows.Forms.Padding(2);
            this.pnlOrderingMealID.Size = new System.Drawing.Size(196, 28);
            this.pnlOrderingMealID.TabIndex = 139;
            this.pnlOrderingMealID.Visible = false;
            // 
            // lbOrderingMealID
            // 
            this.lbOrderingMealID.AutoSize = true;
            this.lbOrderingMealID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOrderingMealID.ForeColor = System.Drawing.Color.Red;
            this.lbOrderingMealID.Location = new System.Drawing.Point(2, 2);
            this.lbOrderingMealID.Name = "lbOrderingMealID";
            this.lbOrderingMealID.Size = new System.Drawing.Size(65, 20);
            this.lbOrderingMealID.TabIndex = 1;
            this.lbOrderingMealID.Text = "订餐套餐";
            this.lbOrderingMealID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbOrderingMealID
            // 
            this.cbOrderingMealID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbOrderingMealID.FillColor = System.Drawing.Color.White;
            this.cbOrderingMealID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbOrderingMealID.Location = new System.Drawing.Point(71, 0);
            this.cbOrderingMealID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbOrderingMealID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbOrderingMealID.Name = "cbOrderingMealID";
            this.cbOrderingMealID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbOrderingMealID.Size = new System.Drawing.Size(122, 26);
            this.cbOrderingMealID.TabIndex = 5;
            this.cbOrderingMealID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAmount
            // 
            this.pnlAmount.Controls.Add(this.txtAmount);
            this.pnlAmount.Controls.Add(this.lbAmount);
            this.pnlAmount.Location = new System.Drawing.Point(3, 37);
            this.pnlAmount.Name = "pnlAmount";
            this.pnlAmount.Padding = new System.Windows.Forms.Padding(2);
            this.pnlAmount.Size = new System.Drawing.Size(196, 28);
            this.pnlAmount.TabIndex = 135;
            this.pnlAmount.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAmount.FillColor = System.Drawing.Color.White;
            this.txtAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAmount.Location = new System.Drawing.Point(71, 0);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAmount.Maximum = 2147483647D;
            this.txtAmount.Minimum = 0D;
            this.txtAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtAmount.Size = new System.Drawing.Size(122, 26);
            this.txtAmount.TabIndex = 128;
            this.txtAmount.Text = "0.00";
            this.txtAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtAmount.Watermark = "0.00";
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAmount.ForeColor = System.Drawing.Color.Red;
            this.lbAmount.Location = new System.Drawing.Point(2, 2);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(65, 20);
            this.lbAmount.TabIndex = 1;
            this.lbAmount.Text = "操作金额";
            this.lbAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTakeMealsTime
            // 
            this.pnlTakeMealsTime.Controls.Add(this.dateOrderingMtealsTime);
            this.pnlTakeMealsTime.Controls.Add(this.lbOrderingMtealsTime);
            this.pnlTakeMealsTime.Location = new System.Drawing.Point(205, 37);
            this.pnlTakeMealsTime.Name = "pnlTakeMealsTime";
            this.pnlTakeMealsTime.Padding = new System.Windows.Forms.Padding(2);
            this.pnlTakeMealsTime.Size = new System.Drawing.Size(196, 28);
            this.pnlTakeMealsTime.TabIndex = 140;
            this.pnlTakeMealsTime.Visible = false;
            // 
            // dateOrderingMtealsTime
            // 
            this.dateOrderingMtealsTime.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.dateOrderingMtealsTime.FillColor = System.Drawing.Color.White;
            this.dateOrderingMtealsTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateOrderingMtealsTime.Location = new System.Drawing.Point(71, 0);
            this.dateOrderingMtealsTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateOrderingMtealsTime.MaxLength = 10;
            this.dateOrderingMtealsTime.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateOrderingMtealsTime.Name = "dateOrderingMtealsTime";
            this.dateOrderingMtealsTime.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateOrderingMtealsTime.Size = new System.Drawing.Size(122, 26);
            this.dateOrderingMtealsTime.SymbolDropDown = 61555;
            this.dateOrderingMtealsTime.SymbolNormal = 61555;
            this.dateOrderingMtealsTime.TabIndex = 2;
            this.dateOrderingMtealsTime.Text = "2020-12-28";
            this.dateOrderingMtealsTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateOrderingMtealsTime.Value = new System.DateTime(2020, 12, 28, 0, 0, 0, 0);
            // 
            // lbOrderingMtealsTime
            // 
            this.lbOrderingMtealsTime.AutoSize = true;
            this.lbOrderingMtealsTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOrderingMtealsTime.ForeColor = System.Drawing.Color.Red;
            this.lbOrderingMtealsTime.Location = new System.Drawing.Point(2, 2);
            this.lbOrderingMtealsTime.Name = "lbOrderingMtealsTime";
            this.lbOrderingMtealsTime.Size = new System.Drawing.Size(65, 20);
            this.lbOrderingMtealsTime.TabIndex = 1;
            this.lbOrderingMtealsTime.Text = "订餐时间";
            this.lbOrderingMtealsTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlOrgIDModify
            // 
            this.pnlOrgIDModify.Controls.Add(this.lbOrgIDModify);
            this.pnlOrgIDModify.Controls.Add(this.cbtOrgIDModify);
            this.pnlOrgIDModify.Location = new System.Drawing.Point(407, 37);
            this.pnlOrgIDModify.Name = "pnlOrgIDModify";
            this.pnlOrgIDModify.Padding = new System.Windows.Forms.Padding(2);
            this.pnlOrgIDModify.Size = new System.Drawing.Size(196, 28);
            this.pnlOrgIDModify.TabIndex = 141;
            // 
            // lbOrgIDModify
            // 
            this.lbOrgIDModify.AutoSize = true;
            this.lbOrgIDModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOrgIDModify.ForeColor = System.Drawing.Color.Red;
            this.lbOrgIDModify.Location = new System.Drawing.Point(2, 2);
            this.lbOrgIDModify.Name = "lbOrgIDModify";
            this.lbOrgIDModify.Size = new System.Drawing.Size(65, 20);
            this.lbOrgIDModify.TabIndex = 1;
            this.lbOrgIDModify.Text = "所属组织";
            this.lbOrgIDModify.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbtOrgIDModify
            // 
            this.cbtOrgIDModify.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbtOrgIDModify.FillColor = System.Drawing.Color.White;
            this.cbtOrgIDModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbtOrgIDModify.Location = new System.Drawing.Point(71, 0);
            this.cbtOrgIDModify.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbtOrgIDModify.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbtOrgIDModify.Name = "cbtOrgIDModify";
            this.cbtOrgIDModify.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbtOrgIDModify.Size = new System.Drawing.Size(122, 26);
            this.cbtOrgIDModify.TabIndex = 6;
            this.cbtOrgIDModify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTimes
            // 
            this.pnlTimes.Controls.Add(this.txtTimes);
            this.pnlTimes.Controls.Add(this.lbTimes);
            this.pnlTimes.Location = new System.Drawing.Point(609, 37);
            this.pnlTimes.Name = "pnlTimes";
            this.pnlTimes.Padding = new System.Windows.Forms.Padding(2);
            this.pnlTimes.Size = new System.Drawing.Size(196, 28);
            this.pnlTimes.TabIndex = 143;
            this.pnlTimes.Visible = false;
            // 
            // txtTimes
            // 
            this.txtTimes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTimes.FillColor = System.Drawing.Color.White;
            this.txtTimes.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTimes.Location = new System.Drawing.Point(71, 0);
            this.txtTimes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTimes.Maximum = 2147483647D;
            this.txtTimes.Minimum = 0D;
            this.txtTimes.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTimes.Name = "txtTimes";
            this.txtTimes.Padding = new System.Windows.Forms.Padding(5);
            this.txtTimes.Size = new System.Drawing.Size(122, 26);
            this.txtTimes.TabIndex = 128;
            this.txtTimes.Text = "0";
            this.txtTimes.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtTimes.Watermark = "0.00";
            // 
            // lbTimes
            // 
            this.lbTimes.AutoSize = true;
            this.lbTimes.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTimes.ForeColor = System.Drawing.Color.Red;
            this.lbTimes.Location = new System.Drawing.Point(2, 2);
            this.lbTimes.Name = "lbTimes";
            this.lbTimes.Size = new System.Drawing.Size(65, 20);
            this.lbTimes.TabIndex = 1;
            this.lbTimes.Text = "操作次数";
            this.lbTimes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLogout
            // 
            this.pnlLogout.Controls.Add(this.checkIsRefundGiven);
            this.pnlLogout.Controls.Add(this.checkIsRefundSubsidies);
            this.pnlLogout.Controls.Add(this.checkIsRefundBalance);
            this.pnlLogout.Controls.Add(this.checkIsRefundDeposit);
            this.pnlLogout.Location = new System.Drawing.Point(3, 71);
            this.pnlLogout.Name = "pnlLogout";
            this.pnlLogout.Padding = new System.Windows.Forms.Padding(2);
            this.pnlLogout.Size = new System.Drawing.Size(356, 28);
            this.pnlLogout.TabIndex = 142;
            this.pnlLogout.Visible = false;
            // 
            // checkIsRefundGiven
            // 
            this.checkIsRefundGiven.Checked = true;
            this.checkIsRefundGiven.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsRefundGiven.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkIsRefundGiven.ForeColor = System.Drawing.Color.Red;
            this.checkIsRefundGiven.Location = new System.Drawing.Point(264, 4);
            this.checkIsRefundGiven.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsRefundGiven.Name = "checkIsRefundGiven";
            this.checkIsRefundGiven.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsRefundGiven.Size = new System.Drawing.Size(81, 22);
            this.checkIsRefundGiven.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsRefundGiven.StyleCustomMode = true;
            this.checkIsRefundGiven.TabIndex = 147;
            this.checkIsRefundGiven.Text = "退还赠送";
            // 
            // checkIsRefundSubsidies
            // 
            this.checkIsRefundSubsidies.Checked = true;
            this.checkIsRefundSubsidies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsRefundSubsidies.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkIsRefundSubsidies.ForeColor = System.Drawing.Color.Red;
            this.checkIsRefundSubsidies.Location = new System.Drawing.Point(177, 4);
            this.checkIsRefundSubsidies.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsRefundSubsidies.Name = "checkIsRefundSubsidies";
            this.checkIsRefundSubsidies.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsRefundSubsidies.Size = new System.Drawing.Size(81, 22);
            this.checkIsRefundSubsidies.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsRefundSubsidies.StyleCustomMode = true;
            this.checkIsRefundSubsidies.TabIndex = 145;
            this.checkIsRefundSubsidies.Text = "退还补贴";
            // 
            // checkIsRefundBalance
            // 
            this.checkIsRefundBalance.Checked = true;
            this.checkIsRefundBalance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsRefundBalance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkIsRefundBalance.ForeColor = System.Drawing.Color.Red;
            this.checkIsRefundBalance.Location = new System.Drawing.Point(90, 4);
            this.checkIsRefundBalance.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsRefundBalance.Name = "checkIsRefundBalance";
            this.checkIsRefundBalance.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsRefundBalance.Size = new System.Drawing.Size(81, 22);
            this.checkIsRefundBalance.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsRefundBalance.StyleCustomMode = true;
            this.checkIsRefundBalance.TabIndex = 143;
            this.checkIsRefundBalance.Text = "退还余额";
            // 
            // checkIsRefundDeposit
            // 
            this.checkIsRefundDeposit.Checked = true;
            this.checkIsRefundDeposit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsRefundDeposit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkIsRefundDeposit.ForeColor = System.Drawing.Color.Red;
            this.checkIsRefundDeposit.Location = new System.Drawing.Point(3, 4);
            this.checkIsRefundDeposit.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsRefundDeposit.Name = "checkIsRefundDeposit";
            this.checkIsRefundDeposit.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsRefundDeposit.Size = new System.Drawing.Size(81, 22);
            this.checkIsRefundDeposit.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsRefundDeposit.StyleCustomMode = true;
            this.checkIsRefundDeposit.TabIndex = 141;
            this.checkIsRefundDeposit.Text = "退还押金";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(169)))), ((int)(((byte)(153)))));
            this.btnSave.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(185)))), ((int)(((byte)(168)))));
            this.btnSave.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(146)))), ((int)(((byte)(133)))));
            this.btnSave.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(146)))), ((int)(((byte)(133)))));
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(730, 4);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(169)))), ((int)(((byte)(153)))));
            this.btnSave.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(185)))), ((int)(((byte)(168)))));
            this.btnSave.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(146)))), ((int)(((byte)(133)))));
            this.btnSave.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(146)))), ((int)(((byte)(133)))));
            this.btnSave.Size = new System.Drawing.Size(75, 35);
            this.btnSave.Style = Sunny.UI.UIStyle.Custom;
            this.btnSave.StyleCustomMode = true;
            this.btnSave.Symbol = 61639;
            this.btnSave.TabIndex = 53;
            this.btnSave.Text = "提交";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnQuery.Location = new System.Drawing.Point(649, 4);
            this.btnQuery.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 35);
            this.btnQuery.StyleCustomMode = true;
            this.btnQuery.Symbol = 61442;
            this.btnQuery.TabIndex = 52;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // BtnLoad
            // 
            this.BtnLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnLoad.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.BtnLoad.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.BtnLoad.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.BtnLoad.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.BtnLoad.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnLoad.Location = new System.Drawing.Point(18, 4);
            this.BtnLoad.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnLoad.Name = "BtnLoad";
            this.BtnLoad.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.BtnLoad.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.BtnLoad.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.BtnLoad.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.BtnLoad.Size = new System.Drawing.Size(75, 35);
            this.BtnLoad.Style = Sunny.UI.UIStyle.Green;
            this.BtnLoad.StyleCustomMode = true;
            this.BtnLoad.Symbol = 61587;
            this.BtnLoad.TabIndex = 54;
            this.BtnLoad.Text = "导入";
            this.BtnLoad.Click += new System.EventHandler(this.BtnLoad_Click);
            // 
            // pnlFaceFeatureCode
            // 
            this.pnlFaceFeatureCode.Controls.Add(this.lbFaceFeatureCode);
            this.pnlFaceFeatureCode.Controls.Add(this.cbFaceFeatureCode);
            this.pnlFaceFeatureCode.Location = new System.Drawing.Point(407, 37);
            this.pnlFaceFeatureCode.Name = "pnlFaceFeatureCode";
            this.pnlFaceFeatureCode.Padding = new System.Windows.Forms.Padding(2);
            this.pnlFaceFeatureCode.Size = new System.Drawing.Size(196, 28);
            this.pnlFaceFeatureCode.TabIndex = 132;
            // 
            // lbFaceFeatureCode
            // 
            this.lbFaceFeatureCode.AutoSize = true;
            this.lbFaceFeatureCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFaceFeatureCode.Location = new System.Drawing.Point(2, 2);
            this.lbFaceFeatureCode.Name = "lbFaceFeatureCode";
            this.lbFaceFeatureCode.Size = new System.Drawing.Size(65, 20);
            this.lbFaceFeatureCode.TabIndex = 1;
            this.lbFaceFeatureCode.Text = "有无模板";
            this.lbFaceFeatureCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbFaceFeatureCode
            // 
            this.cbFaceFeatureCode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbFaceFeatureCode.FillColor = System.Drawing.Color.White;
            this.cbFaceFeatureCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFaceFeatureCode.Location = new System.Drawing.Point(71, 0);
            this.cbFaceFeatureCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbFaceFeatureCode.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbFaceFeatureCode.Name = "cbFaceFeatureCode";
            this.cbFaceFeatureCode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbFaceFeatureCode.Size = new System.Drawing.Size(122, 26);
            this.cbFaceFeatureCode.TabIndex = 5;
            this.cbFaceFeatureCode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMemberPic
            // 
            this.pnlMemberPic.Controls.Add(this.lbMemberPic);
            this.pnlMemberPic.Controls.Add(this.cbMemberPic);
            this.pnlMemberPic.Location = new System.Drawing.Point(609, 37);
            this.pnlMemberPic.Name = "pnlMemberPic";
            this.pnlMemberPic.Padding = new System.Windows.Forms.Padding(2);
            this.pnlMemberPic.Size = new System.Drawing.Size(196, 28);
            this.pnlMemberPic.TabIndex = 133;
            // 
            // lbMemberPic
            // 
            this.lbMemberPic.AutoSize = true;
            this.lbMemberPic.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMemberPic.Location = new System.Drawing.Point(2, 2);
            this.lbMemberPic.Name = "lbMemberPic";
            this.lbMemberPic.Size = new System.Drawing.Size(65, 20);
            this.lbMemberPic.TabIndex = 1;
            this.lbMemberPic.Text = "有无照片";
            this.lbMemberPic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbMemberPic
            // 
            this.cbMemberPic.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbMemberPic.FillColor = System.Drawing.Color.White;
            this.cbMemberPic.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbMemberPic.Location = new System.Drawing.Point(71, 0);
            this.cbMemberPic.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbMemberPic.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbMemberPic.Name = "cbMemberPic";
            this.cbMemberPic.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbMemberPic.Size = new System.Drawing.Size(122, 26);
            this.cbMemberPic.TabIndex = 5;
            this.cbMemberPic.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 450);
            this.Name = "FrmBatch";
            this.Text = "FrmBatch";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlBtn.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.pnlCardType.ResumeLayout(false);
            this.pnlCardType.PerformLayout();
            this.pnlOrgID.ResumeLayout(false);
            this.pnlOrgID.PerformLayout();
            this.pnlPostID.ResumeLayout(false);
            this.pnlPostID.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.pnlOperatType.ResumeLayout(false);
            this.pnlOperatType.PerformLayout();
            this.pnlOT1.ResumeLayout(false);
            this.pnlOT1.PerformLayout();
            this.pnlOT2.ResumeLayout(false);
            this.pnlOT2.PerformLayout();
            this.pnlOrderingMealID.ResumeLayout(false);
            this.pnlOrderingMealID.PerformLayout();
            this.pnlAmount.ResumeLayout(false);
            this.pnlAmount.PerformLayout();
            this.pnlTakeMealsTime.ResumeLayout(false);
            this.pnlTakeMealsTime.PerformLayout();
            this.pnlOrgIDModify.ResumeLayout(false);
            this.pnlOrgIDModify.PerformLayout();
            this.pnlTimes.ResumeLayout(false);
            this.pnlTimes.PerformLayout();
            this.pnlLogout.ResumeLayout(false);
            this.pnlFaceFeatureCode.ResumeLayout(false);
            this.pnlFaceFeatureCode.PerformLayout();
            this.pnlMemberPic.ResumeLayout(false);
            this.pnlMemberPic.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIDatePicker dateStart;
        private System.Windows.Forms.Label label3;
        private Sunny.UI.UIDatePicker dateEnd;
        private System.Windows.Forms.Label label9;
        private Sunny.UI.UIComboBox cbCardType;
        private Sunny.UI.UIComboTreeView cbtOrgID;
        private Sunny.UI.UITextBox txtKeyWord;
        private Sunny.UI.UIComboBox cbKeyWord;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlDate;
        private System.Windows.Forms.Panel pnlKeyWord;
        private System.Windows.Forms.Panel pnlCardType;
        private System.Windows.Forms.Panel pnlPostID;
        private System.Windows.Forms.Label label4;
        private Sunny.UI.UIComboBox cbPostID;
        private System.Windows.Forms.Panel pnlOperatType;
        private System.Windows.Forms.Label lbOperatType;
        private Sunny.UI.UIComboBox cbOperatType;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel pnlOrgID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlOT1;
        private System.Windows.Forms.Label lbOT1;
        private Sunny.UI.UIComboBox cbOT1;
        private System.Windows.Forms.Panel pnlAmount;
        private Sunny.UI.UITextBox txtAmount;
        private System.Windows.Forms.Label lbAmount;
        private System.Windows.Forms.Panel pnlOT2;
        private System.Windows.Forms.Label lbOT2;
        private Sunny.UI.UIComboBox cbOT2;
        private System.Windows.Forms.Panel pnlOrderingMealID;
        private System.Windows.Forms.Label lbOrderingMealID;
        private Sunny.UI.UIComboBox cbOrderingMealID;
        private System.Windows.Forms.Panel pnlTakeMealsTime;
        private Sunny.UI.UIDatePicker dateOrderingMtealsTime;
        private System.Windows.Forms.Label lbOrderingMtealsTime;
        private System.Windows.Forms.Panel pnlOrgIDModify;
        private System.Windows.Forms.Label lbOrgIDModify;
        private Sunny.UI.UIComboTreeView cbtOrgIDModify;
        private System.Windows.Forms.Panel pnlLogout;
        private Sunny.UI.UICheckBox checkIsRefundGiven;
        private Sunny.UI.UICheckBox checkIsRefundSubsidies;
        private Sunny.UI.UICheckBox checkIsRefundBalance;
        private Sunny.UI.UICheckBox checkIsRefundDeposit;
        private Sunny.UI.UISymbolButton btnSave;
        private Sunny.UI.UISymbolButton btnQuery;
        private Sunny.UI.UICheckBox IsQueryDate;
        private Sunny.UI.UISymbolButton BtnLoad;
        private System.Windows.Forms.Panel pnlTimes;
        private Sunny.UI.UITextBox txtTimes;
        private System.Windows.Forms.Label lbTimes;
        private System.Windows.Forms.Panel pnlFaceFeatureCode;
        private System.Windows.Forms.Label lbFaceFeatureCode;
        private Sunny.UI.UIComboBox cbFaceFeatureCode;
        private System.Windows.Forms.Panel pnlMemberPic;
        private System.Windows.Forms.Label lbMemberPic;
        private Sunny.UI.UIComboBox cbMemberPic;
    }
}
