namespace JALVIVIK.WinForms
{
    partial class QueryConditions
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnQuery = new Sunny.UI.UISymbolButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlOrgID = new System.Windows.Forms.Panel();
            this.CheckOrgID = new Sunny.UI.UICheckBox();
            this.cbtOrgID = new Sunny.UI.UIComboTreeView();
            this.pnlBusinessID = new System.Windows.Forms.Panel();
            this.CheckBusinessID = new Sunny.UI.UICheckBox();
            this.cbtBusinessID = new Sunny.UI.UIComboTreeView();
            this.pnlRechargeType = new System.Windows.Forms.Panel();
            this.lbRechargeType = new System.Windows.Forms.Label();
            this.cbtRechargeType = new Sunny.UI.UIComboTreeView();
            this.pnlQC_01 = new System.Windows.Forms.Panel();
            this.lbQC_01 = new System.Windows.Forms.Label();
            this.cbQC_01 = new Sunny.UI.UIComboBox();
            this.pnlQC_02 = new System.Windows.Forms.Panel();
            this.lbQC_02 = new System.Windows.Forms.Label();
            this.cbQC_02 = new Sunny.UI.UIComboBox();
            this.pnlQC_03 = new System.Windows.Forms.Panel();
            this.lbQC_03 = new System.Windows.Forms.Label();
            this.cbQC_03 = new Sunny.UI.UIComboBox();
            this.pnlQC_04 = new System.Windows.Forms.Panel();
            this.lbQC_04 = new System.Windows.Forms.Label();
            this.cbQC_04 = new Sunny.UI.UIComboBox();
            this.pnlQC_05 = new System.Windows.Forms.Panel();
            this.lbQC_05 = new System.Windows.Forms.Label();
            this.cbQC_05 = new Sunny.UI.UIComboBox();
            this.pnlQC_06 = new System.Windows.Forms.Panel();
            this.lbQC_06 = new System.Windows.Forms.Label();
            this.cbQC_06 = new Sunny.UI.UIComboBox();
            this.CheckOrgIDSub = new Sunny.UI.UICheckBox();
            this.pnlBottom.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlOrgID.SuspendLayout();
            this.pnlBusinessID.SuspendLayout();
            this.pnlRechargeType.SuspendLayout();
            this.pnlQC_01.SuspendLayout();
            this.pnlQC_02.SuspendLayout();
            this.pnlQC_03.SuspendLayout();
            this.pnlQC_04.SuspendLayout();
            this.pnlQC_05.SuspendLayout();
            this.pnlQC_06.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnQuery);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 108);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(754, 38);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnQuery.Location = new System.Drawing.Point(672, 3);
            this.btnQuery.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 32);
            this.btnQuery.StyleCustomMode = true;
            this.btnQuery.Symbol = 61442;
            this.btnQuery.TabIndex = 1;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlOrgID);
            this.flowLayoutPanel1.Controls.Add(this.pnlBusinessID);
            this.flowLayoutPanel1.Controls.Add(this.pnlRechargeType);
            this.flowLayoutPanel1.Controls.Add(this.pnlQC_01);
            this.flowLayoutPanel1.Controls.Add(this.pnlQC_02);
            this.flowLayoutPanel1.Controls.Add(this.pnlQC_03);
            this.flowLayoutPanel1.Controls.Add(this.pnlQC_04);
            this.flowLayoutPanel1.Controls.Add(this.pnlQC_05);
            this.flowLayoutPanel1.Controls.Add(this.pnlQC_06);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(754, 108);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // pnlOrgID
            // 
            this.pnlOrgID.Controls.Add(this.CheckOrgIDSub);
            this.pnlOrgID.Controls.Add(this.CheckOrgID);
            this.pnlOrgID.Controls.Add(this.cbtOrgID);
            this.pnlOrgID.Location = new System.Drawing.Point(3, 3);
            this.pnlOrgID.Name = "pnlOrgID";
            this.pnlOrgID.Padding = new System.Windows.Forms.Padding(2);
            this.pnlOrgID.Size = new System.Drawing.Size(306, 28);
            this.pnlOrgID.TabIndex = 0;
            this.pnlOrgID.Visible = false;
            // 
            // CheckOrgID
            // 
            this.CheckOrgID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckOrgID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CheckOrgID.Location = new System.Drawing.Point(1, 3);
            this.CheckOrgID.MinimumSize = new System.Drawing.Size(1, 1);
            this.CheckOrgID.Name = "CheckOrgID";
            this.CheckOrgID.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.CheckOrgID.Size = new System.Drawing.Size(81, 22);
            this.CheckOrgID.TabIndex = 1;
            this.CheckOrgID.Text = "所属组织";
            // 
            // cbtOrgID
            // 
            this.cbtOrgID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbtOrgID.FillColor = System.Drawing.Color.White;
            this.cbtOrgID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbtOrgID.Location = new System.Drawing.Point(89, 0);
            this.cbtOrgID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbtOrgID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbtOrgID.Name = "cbtOrgID";
            this.cbtOrgID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbtOrgID.Size = new System.Drawing.Size(122, 26);
            this.cbtOrgID.TabIndex = 0;
            this.cbtOrgID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlBusinessID
            // 
            this.pnlBusinessID.Controls.Add(this.CheckBusinessID);
            this.pnlBusinessID.Controls.Add(this.cbtBusinessID);
            this.pnlBusinessID.Location = new System.Drawing.Point(315, 3);
            this.pnlBusinessID.Name = "pnlBusinessID";
            this.pnlBusinessID.Padding = new System.Windows.Forms.Padding(2);
            this.pnlBusinessID.Size = new System.Drawing.Size(214, 28);
            this.pnlBusinessID.TabIndex = 2;
            this.pnlBusinessID.Visible = false;
            // 
            // CheckBusinessID
            // 
            this.CheckBusinessID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckBusinessID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CheckBusinessID.Location = new System.Drawing.Point(1, 3);
            this.CheckBusinessID.MinimumSize = new System.Drawing.Size(1, 1);
            this.CheckBusinessID.Name = "CheckBusinessID";
            this.CheckBusinessID.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.CheckBusinessID.Size = new System.Drawing.Size(81, 22);
            this.CheckBusinessID.TabIndex = 2;
            this.CheckBusinessID.Text = "所属区域";
            // 
            // cbtBusinessID
            // 
            this.cbtBusinessID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbtBusinessID.FillColor = System.Drawing.Color.White;
            this.cbtBusinessID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbtBusinessID.Location = new System.Drawing.Point(89, 0);
            this.cbtBusinessID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbtBusinessID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbtBusinessID.Name = "cbtBusinessID";
            this.cbtBusinessID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbtBusinessID.Size = new System.Drawing.Size(122, 26);
            this.cbtBusinessID.TabIndex = 0;
            this.cbtBusinessID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRechargeType
            // 
            this.pnlRechargeType.Controls.Add(this.lbRechargeType);
            this.pnlRechargeType.Controls.Add(this.cbtRechargeType);
            this.pnlRechargeType.Location = new System.Drawing.Point(535, 3);
            this.pnlRechargeType.Name = "pnlRechargeType";
            this.pnlRechargeType.Padding = new System.Windows.Forms.Padding(2);
            this.pnlRechargeType.Size = new System.Drawing.Size(214, 28);
            this.pnlRechargeType.TabIndex = 7;
            this.pnlRechargeType.Visible = false;
            // 
            // lbRechargeType
            // 
            this.lbRechargeType.AutoSize = true;
            this.lbRechargeType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRechargeType.Location = new System.Drawing.Point(2, 2);
            this.lbRechargeType.Name = "lbRechargeType";
            this.lbRechargeType.Size = new System.Drawing.Size(65, 20);
            this.lbRechargeType.TabIndex = 1;
            this.lbRechargeType.Text = "充值类型";
            this.lbRechargeType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbtRechargeType
            // 
            this.cbtRechargeType.CheckBoxes = true;
            this.cbtRechargeType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbtRechargeType.FillColor = System.Drawing.Color.White;
            this.cbtRechargeType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbtRechargeType.Location = new System.Drawing.Point(89, 0);
            this.cbtRechargeType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbtRechargeType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbtRechargeType.Name = "cbtRechargeType";
            this.cbtRechargeType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbtRechargeType.Size = new System.Drawing.Size(122, 26);
            this.cbtRechargeType.TabIndex = 0;
            this.cbtRechargeType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlQC_01
            // 
            this.pnlQC_01.Controls.Add(this.lbQC_01);
            this.pnlQC_01.Controls.Add(this.cbQC_01);
            this.pnlQC_01.Location = new System.Drawing.Point(3, 37);
            this.pnlQC_01.Name = "pnlQC_01";
            this.pnlQC_01.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_01.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_01.TabIndex = 1;
            this.pnlQC_01.Visible = false;
            // 
            // lbQC_01
            // 
            this.lbQC_01.AutoSize = true;
            this.lbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_01.Location = new System.Drawing.Point(2, 2);
            this.lbQC_01.Name = "lbQC_01";
            this.lbQC_01.Size = new System.Drawing.Size(51, 20);
            this.lbQC_01.TabIndex = 1;
            this.lbQC_01.Text = "条件一";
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
            this.cbQC_01.TabIndex = 0;
            this.cbQC_01.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlQC_02
            // 
            this.pnlQC_02.Controls.Add(this.lbQC_02);
            this.pnlQC_02.Controls.Add(this.cbQC_02);
            this.pnlQC_02.Location = new System.Drawing.Point(223, 37);
            this.pnlQC_02.Name = "pnlQC_02";
            this.pnlQC_02.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_02.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_02.TabIndex = 6;
            this.pnlQC_02.Visible = false;
            // 
            // lbQC_02
            // 
            this.lbQC_02.AutoSize = true;
            this.lbQC_02.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_02.Location = new System.Drawing.Point(2, 2);
            this.lbQC_02.Name = "lbQC_02";
            this.lbQC_02.Size = new System.Drawing.Size(51, 20);
            this.lbQC_02.TabIndex = 1;
            this.lbQC_02.Text = "条件二";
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
            this.cbQC_02.TabIndex = 0;
            this.cbQC_02.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlQC_03
            // 
            this.pnlQC_03.Controls.Add(this.lbQC_03);
            this.pnlQC_03.Controls.Add(this.cbQC_03);
            this.pnlQC_03.Location = new System.Drawing.Point(443, 37);
            this.pnlQC_03.Name = "pnlQC_03";
            this.pnlQC_03.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_03.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_03.TabIndex = 4;
            this.pnlQC_03.Visible = false;
            // 
            // lbQC_03
            // 
            this.lbQC_03.AutoSize = true;
            this.lbQC_03.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_03.Location = new System.Drawing.Point(2, 2);
            this.lbQC_03.Name = "lbQC_03";
            this.lbQC_03.Size = new System.Drawing.Size(51, 20);
            this.lbQC_03.TabIndex = 1;
            this.lbQC_03.Text = "条件三";
            this.lbQC_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbQC_03
            // 
            this.cbQC_03.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbQC_03.FillColor = System.Drawing.Color.White;
            this.cbQC_03.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbQC_03.Location = new System.Drawing.Point(89, 0);
            this.cbQC_03.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQC_03.MaxDropDownItems = 5;
            this.cbQC_03.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbQC_03.Name = "cbQC_03";
            this.cbQC_03.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQC_03.Size = new System.Drawing.Size(122, 26);
            this.cbQC_03.TabIndex = 0;
            this.cbQC_03.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlQC_04
            // 
            this.pnlQC_04.Controls.Add(this.lbQC_04);
            this.pnlQC_04.Controls.Add(this.cbQC_04);
            this.pnlQC_04.Location = new System.Drawing.Point(3, 71);
            this.pnlQC_04.Name = "pnlQC_04";
            this.pnlQC_04.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_04.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_04.TabIndex = 3;
            this.pnlQC_04.Visible = false;
            // 
            // lbQC_04
            // 
            this.lbQC_04.AutoSize = true;
            this.lbQC_04.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_04.Location = new System.Drawing.Point(2, 2);
            this.lbQC_04.Name = "lbQC_04";
            this.lbQC_04.Size = new System.Drawing.Size(51, 20);
            this.lbQC_04.TabIndex = 1;
            this.lbQC_04.Text = "条件四";
            this.lbQC_04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbQC_04
            // 
            this.cbQC_04.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbQC_04.FillColor = System.Drawing.Color.White;
            this.cbQC_04.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbQC_04.Location = new System.Drawing.Point(89, 0);
            this.cbQC_04.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQC_04.MaxDropDownItems = 5;
            this.cbQC_04.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbQC_04.Name = "cbQC_04";
            this.cbQC_04.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQC_04.Size = new System.Drawing.Size(122, 26);
            this.cbQC_04.TabIndex = 0;
            this.cbQC_04.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlQC_05
            // 
            this.pnlQC_05.Controls.Add(this.lbQC_05);
            this.pnlQC_05.Controls.Add(this.cbQC_05);
            this.pnlQC_05.Location = new System.Drawing.Point(223, 71);
            this.pnlQC_05.Name = "pnlQC_05";
            this.pnlQC_05.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_05.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_05.TabIndex = 5;
            this.pnlQC_05.Visible = false;
            // 
            // lbQC_05
            // 
            this.lbQC_05.AutoSize = true;
            this.lbQC_05.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_05.Location = new System.Drawing.Point(2, 2);
            this.lbQC_05.Name = "lbQC_05";
            this.lbQC_05.Size = new System.Drawing.Size(51, 20);
            this.lbQC_05.TabIndex = 1;
            this.lbQC_05.Text = "条件五";
            this.lbQC_05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbQC_05
            // 
            this.cbQC_05.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbQC_05.FillColor = System.Drawing.Color.White;
            this.cbQC_05.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbQC_05.Location = new System.Drawing.Point(89, 0);
            this.cbQC_05.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQC_05.MaxDropDownItems = 5;
            this.cbQC_05.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbQC_05.Name = "cbQC_05";
            this.cbQC_05.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQC_05.Size = new System.Drawing.Size(122, 26);
            this.cbQC_05.TabIndex = 0;
            this.cbQC_05.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlQC_06
            // 
            this.pnlQC_06.Controls.Add(this.lbQC_06);
            this.pnlQC_06.Controls.Add(this.cbQC_06);
            this.pnlQC_06.Location = new System.Drawing.Point(443, 71);
            this.pnlQC_06.Name = "pnlQC_06";
            this.pnlQC_06.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_06.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_06.TabIndex = 2;
            this.pnlQC_06.Visible = false;
            // 
            // lbQC_06
            // 
            this.lbQC_06.AutoSize = true;
            this.lbQC_06.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_06.Location = new System.Drawing.Point(2, 2);
            this.lbQC_06.Name = "lbQC_06";
            this.lbQC_06.Size = new System.Drawing.Size(51, 20);
            this.lbQC_06.TabIndex = 1;
            this.lbQC_06.Text = "条件六";
            this.lbQC_06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbQC_06
            // 
            this.cbQC_06.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbQC_06.FillColor = System.Drawing.Color.White;
            this.cbQC_06.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbQC_06.Location = new System.Drawing.Point(89, 0);
            this.cbQC_06.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQC_06.MaxDropDownItems = 5;
            this.cbQC_06.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbQC_06.Name = "cbQC_06";
            this.cbQC_06.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQC_06.Size = new System.Drawing.Size(122, 26);
            this.cbQC_06.TabIndex = 0;
            this.cbQC_06.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CheckOrgIDSub
            // 
            this.CheckOrgIDSub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckOrgIDSub.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CheckOrgIDSub.Location = new System.Drawing.Point(218, 2);
            this.CheckOrgIDSub.MinimumSize = new System.Drawing.Size(1, 1);
            this.CheckOrgIDSub.Name = "CheckOrgIDSub";
            this.CheckOrgIDSub.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.CheckOrgIDSub.Size = new System.Drawing.Size(81, 22);
            this.CheckOrgIDSub.TabIndex = 2;
            this.CheckOrgIDSub.Text = "包含子级";
            // 
            // QueryConditions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.pnlBottom);
            this.Name = "QueryConditions";
            this.Size = new System.Drawing.Size(754, 146);
            this.pnlBottom.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlOrgID.ResumeLayout(false);
            this.pnlBusinessID.ResumeLayout(false);
            this.pnlRechargeType.ResumeLayout(false);
            this.pnlRechargeType.PerformLayout();
            this.pnlQC_01.ResumeLayout(false);
            this.pnlQC_01.PerformLayout();
            this.pnlQC_02.ResumeLayout(false);
            this.pnlQC_02.PerformLayout();
            this.pnlQC_03.ResumeLayout(false);
            this.pnlQC_03.PerformLayout();
            this.pnlQC_04.ResumeLayout(false);
            this.pnlQC_04.PerformLayout();
            this.pnlQC_05.ResumeLayout(false);
            this.pnlQC_05.PerformLayout();
            this.pnlQC_06.ResumeLayout(false);
            this.pnlQC_06.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlOrgID;
        private Sunny.UI.UIComboTreeView cbtOrgID;
        private System.Windows.Forms.Panel pnlBusinessID;
        private Sunny.UI.UIComboTreeView cbtBusinessID;
        private System.Windows.Forms.Panel pnlRechargeType;
        private Sunny.UI.UIComboTreeView cbtRechargeType;
        private System.Windows.Forms.Panel pnlQC_01;
        private System.Windows.Forms.Label lbQC_01;
        private Sunny.UI.UIComboBox cbQC_01;
        private System.Windows.Forms.Panel pnlQC_02;
        private System.Windows.Forms.Label lbQC_02;
        private Sunny.UI.UIComboBox cbQC_02;
        private System.Windows.Forms.Panel pnlQC_03;
        private System.Windows.Forms.Label lbQC_03;
        private Sunny.UI.UIComboBox cbQC_03;
        private System.Windows.Forms.Panel pnlQC_04;
        private System.Windows.Forms.Label lbQC_04;
        private Sunny.UI.UIComboBox cbQC_04;
        private System.Windows.Forms.Panel pnlQC_05;
        private System.Windows.Forms.Label lbQC_05;
        private Sunny.UI.UIComboBox cbQC_05;
        private System.Windows.Forms.Panel pnlQC_06;
        private System.Windows.Forms.Label lbQC_06;
        private Sunny.UI.UIComboBox cbQC_06;
        private Sunny.UI.UISymbolButton btnQuery;
        private Sunny.UI.UICheckBox CheckOrgID;
        private Sunny.UI.UICheckBox CheckBusinessID;
        private System.Windows.Forms.Label lbRechargeType;
        private Sunny.UI.UICheckBox CheckOrgIDSub;
    }
}
