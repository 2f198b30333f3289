namespace JALVIVIK.WinForms
{
    using System.Drawing;
    using System.Windows.Forms;
    using Sunny.UI;

    public partial class FrmMemberEdit
    {
        private void InitializeComponentPart4()
        {
            this.lbBusinessID.Location = new System.Drawing.Point(4, 6);
            this.lbBusinessID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbBusinessID.Name = "lbBusinessID";
            this.lbBusinessID.Size = new System.Drawing.Size(65, 20);
            this.lbBusinessID.TabIndex = 118;
            this.lbBusinessID.Text = "所属区域";
            // 
            // pnlCanteen
            // 
            this.pnlCanteen.Controls.Add(this.cbCanteen);
            this.pnlCanteen.Controls.Add(this.lbCanteen);
            this.pnlCanteen.Location = new System.Drawing.Point(691, 35);
            this.pnlCanteen.Margin = new System.Windows.Forms.Padding(1);
            this.pnlCanteen.Name = "pnlCanteen";
            this.pnlCanteen.Size = new System.Drawing.Size(228, 32);
            this.pnlCanteen.TabIndex = 7;
            this.pnlCanteen.Visible = false;
            // 
            // cbCanteen
            // 
            this.cbCanteen.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbCanteen.FillColor = System.Drawing.Color.White;
            this.cbCanteen.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCanteen.Location = new System.Drawing.Point(101, 3);
            this.cbCanteen.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCanteen.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbCanteen.Name = "cbCanteen";
            this.cbCanteen.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbCanteen.Size = new System.Drawing.Size(122, 26);
            this.cbCanteen.TabIndex = 120;
            this.cbCanteen.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCanteen
            // 
            this.lbCanteen.AutoSize = true;
            this.lbCanteen.Location = new System.Drawing.Point(3, 6);
            this.lbCanteen.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbCanteen.Name = "lbCanteen";
            this.lbCanteen.Size = new System.Drawing.Size(65, 20);
            this.lbCanteen.TabIndex = 119;
            this.lbCanteen.Text = "绑定食堂";
            // 
            // pnlRemarks
            // 
            this.pnlRemarks.Controls.Add(this.txtRemarks);
            this.pnlRemarks.Controls.Add(this.lbRemarks);
            this.pnlRemarks.Location = new System.Drawing.Point(1, 69);
            this.pnlRemarks.Margin = new System.Windows.Forms.Padding(1);
            this.pnlRemarks.Name = "pnlRemarks";
            this.pnlRemarks.Size = new System.Drawing.Size(228, 32);
            this.pnlRemarks.TabIndex = 4;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRemarks.FillColor = System.Drawing.Color.White;
            this.txtRemarks.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemarks.Location = new System.Drawing.Point(101, 3);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(5);
            this.txtRemarks.Maximum = 2147483647D;
            this.txtRemarks.Minimum = -2147483648D;
            this.txtRemarks.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtRemarks.Size = new System.Drawing.Size(122, 26);
            this.txtRemarks.TabIndex = 114;
            // 
            // lbRemarks
            // 
            this.lbRemarks.AutoSize = true;
            this.lbRemarks.Location = new System.Drawing.Point(3, 6);
            this.lbRemarks.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbRemarks.Name = "lbRemarks";
            this.lbRemarks.Size = new System.Drawing.Size(65, 20);
            this.lbRemarks.TabIndex = 113;
            this.lbRemarks.Text = "备       注";
            // 
            // pnlSerialNo
            // 
            this.pnlSerialNo.Controls.Add(this.txtSerialNo);
            this.pnlSerialNo.Controls.Add(this.lbSerialNo);
            this.pnlSerialNo.Location = new System.Drawing.Point(231, 69);
            this.pnlSerialNo.Margin = new System.Windows.Forms.Padding(1);
            this.pnlSerialNo.Name = "pnlSerialNo";
            this.pnlSerialNo.Size = new System.Drawing.Size(228, 32);
            this.pnlSerialNo.TabIndex = 22;
            this.pnlSerialNo.Visible = false;
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSerialNo.FillColor = System.Drawing.Color.White;
            this.txtSerialNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSerialNo.Location = new System.Drawing.Point(102, 3);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(5);
            this.txtSerialNo.Maximum = 2147483647D;
            this.txtSerialNo.Minimum = -2147483648D;
            this.txtSerialNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtSerialNo.Size = new System.Drawing.Size(122, 26);
            this.txtSerialNo.TabIndex = 104;
            this.txtSerialNo.Text = "0";
            this.txtSerialNo.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            // 
            // lbSerialNo
            // 
            this.lbSerialNo.AutoSize = true;
            this.lbSerialNo.Location = new System.Drawing.Point(4, 6);
            this.lbSerialNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbSerialNo.Name = "lbSerialNo";
            this.lbSerialNo.Size = new System.Drawing.Size(65, 20);
            this.lbSerialNo.TabIndex = 105;
            this.lbSerialNo.Text = "流水编号";
            // 
            // pnlReservedFieldsFri
            // 
            this.pnlReservedFieldsFri.Controls.Add(this.cbReservedFieldsFri);
            this.pnlReservedFieldsFri.Controls.Add(this.lbReservedFieldsFri);
            this.pnlReservedFieldsFri.Location = new System.Drawing.Point(461, 69);
            this.pnlReservedFieldsFri.Margin = new System.Windows.Forms.Padding(1);
            this.pnlReservedFieldsFri.Name = "pnlReservedFieldsFri";
            this.pnlReservedFieldsFri.Size = new System.Drawing.Size(228, 32);
            this.pnlReservedFieldsFri.TabIndex = 10;
            this.pnlReservedFieldsFri.Visible = false;
            // 
            // cbReservedFieldsFri
            // 
            this.cbReservedFieldsFri.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbReservedFieldsFri.FillColor = System.Drawing.Color.White;
            this.cbReservedFieldsFri.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbReservedFieldsFri.Location = new System.Drawing.Point(102, 3);
            this.cbReservedFieldsFri.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbReservedFieldsFri.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbReservedFieldsFri.Name = "cbReservedFieldsFri";
            this.cbReservedFieldsFri.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbReservedFieldsFri.Size = new System.Drawing.Size(122, 26);
            this.cbReservedFieldsFri.TabIndex = 122;
            this.cbReservedFieldsFri.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbReservedFieldsFri
            // 
            this.lbReservedFieldsFri.AutoSize = true;
            this.lbReservedFieldsFri.Location = new System.Drawing.Point(4, 6);
            this.lbReservedFieldsFri.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbReservedFieldsFri.Name = "lbReservedFieldsFri";
            this.lbReservedFieldsFri.Size = new System.Drawing.Size(73, 20);
            this.lbReservedFieldsFri.TabIndex = 121;
            this.lbReservedFieldsFri.Text = "备用字段1";
            // 
            // pnlReservedFieldsSec
            // 
            this.pnlReservedFieldsSec.Controls.Add(this.cbReservedFieldsSec);
            this.pnlReservedFieldsSec.Controls.Add(this.lbReservedFieldsSec);
            this.pnlReservedFieldsSec.Location = new System.Drawing.Point(691, 69);
            this.pnlReservedFieldsSec.Margin = new System.Windows.Forms.Padding(1);
            this.pnlReservedFieldsSec.Name = "pnlReservedFieldsSec";
            this.pnlReservedFieldsSec.Size = new System.Drawing.Size(228, 32);
            this.pnlReservedFieldsSec.TabIndex = 8;
            this.pnlReservedFieldsSec.Visible = false;
            // 
            // cbReservedFieldsSec
            // 
            this.cbReservedFieldsSec.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbReservedFieldsSec.FillColor = System.Drawing.Color.White;
            this.cbReservedFieldsSec.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbReservedFieldsSec.Location = new System.Drawing.Point(102, 3);
            this.cbReservedFieldsSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbReservedFieldsSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbReservedFieldsSec.Name = "cbReservedFieldsSec";
            this.cbReservedFieldsSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbReservedFieldsSec.Size = new System.Drawing.Size(122, 26);
            this.cbReservedFieldsSec.TabIndex = 122;
            this.cbReservedFieldsSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbReservedFieldsSec
            // 
            this.lbReservedFieldsSec.AutoSize = true;
            this.lbReservedFieldsSec.Location = new System.Drawing.Point(4, 6);
            this.lbReservedFieldsSec.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbReservedFieldsSec.Name = "lbReservedFieldsSec";
            this.lbReservedFieldsSec.Size = new System.Drawing.Size(73, 20);
            this.lbReservedFieldsSec.TabIndex = 121;
            this.lbReservedFieldsSec.Text = "备用字段2";
            // 
            // pnlReservedFieldsThri
            // 
            this.pnlReservedFieldsThri.Controls.Add(this.cbReservedFieldsThri);
            this.pnlReservedFieldsThri.Controls.Add(this.lbReservedFieldsThri);
            this.pnlReservedFieldsThri.Location = new System.Drawing.Point(1, 103);
            this.pnlReservedFieldsThri.Margin = new System.Windows.Forms.Padding(1);
            this.pnlReservedFieldsThri.Name = "pnlReservedFieldsThri";
            this.pnlReservedFieldsThri.Size = new System.Drawing.Size(228, 32);
            this.pnlReservedFieldsThri.TabIndex = 11;
            this.pnlReservedFieldsThri.Visible = false;
            // 
            // cbReservedFieldsThri
            // 
            this.cbReservedFieldsThri.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbReservedFieldsThri.FillColor = System.Drawing.Color.White;
            this.cbReservedFieldsThri.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbReservedFieldsThri.Location = new System.Drawing.Point(102, 3);
            this.cbReservedFieldsThri.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbReservedFieldsThri.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbReservedFieldsThri.Name = "cbReservedFieldsThri";
            this.cbReservedFieldsThri.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbReservedFieldsThri.Size = new System.Drawing.Size(122, 26);
            this.cbReservedFieldsThri.TabIndex = 122;
            this.cbReservedFieldsThri.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbReservedFieldsThri
            // 
            this.lbReservedFieldsThri.AutoSize = true;
            this.lbReservedFieldsThri.Location = new System.Drawing.Point(4, 6);
            this.lbReservedFieldsThri.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbReservedFieldsThri.Name = "lbReservedFieldsThri";
            this.lbReservedFieldsThri.Size = new System.Drawing.Size(73, 20);
            this.lbReservedFieldsThri.TabIndex = 121;
            this.lbReservedFieldsThri.Text = "备用字段3";
            // 
            // pnlReservedFieldsFri1
            // 
            this.pnlReservedFieldsFri1.Controls.Add(this.txtReservedFieldsFri);
            this.pnlReservedFieldsFri1.Controls.Add(this.lbReservedFieldsFri1);
            this.pnlReservedFieldsFri1.Location = new System.Drawing.Point(231, 103);
            this.pnlReservedFieldsFri1.Margin = new System.Windows.Forms.Padding(1);
            this.pnlReservedFieldsFri1.Name = "pnlReservedFieldsFri1";
            this.pnlReservedFieldsFri1.Size = new System.Drawing.Size(228, 32);
            this.pnlReservedFieldsFri1.TabIndex = 23;
            this.pnlReservedFieldsFri1.Visible = false;
            // 
            // txtReservedFieldsFri
            // 
            this.txtReservedFieldsFri.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtReservedFieldsFri.FillColor = System.Drawing.Color.White;
            this.txtReservedFieldsFri.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReservedFieldsFri.Location = new System.Drawing.Point(102, 3);
            this.txtReservedFieldsFri.Margin = new System.Windows.Forms.Padding(5);
            this.txtReservedFieldsFri.Maximum = 2147483647D;
            this.txtReservedFieldsFri.Minimum = -2147483648D;
            this.txtReservedFieldsFri.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtReservedFieldsFri.Name = "txtReservedFieldsFri";
            this.txtReservedFieldsFri.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtReservedFieldsFri.Size = new System.Drawing.Size(122, 26);
            this.txtReservedFieldsFri.TabIndex = 116;
            // 
            // lbReservedFieldsFri1
            // 
            this.lbReservedFieldsFri1.AutoSize = true;
            this.lbReservedFieldsFri1.Location = new System.Drawing.Point(4, 6);
            this.lbReservedFieldsFri1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbReservedFieldsFri1.Name = "lbReservedFieldsFri1";
            this.lbReservedFieldsFri1.Size = new System.Drawing.Size(73, 20);
            this.lbReservedFieldsFri1.TabIndex = 115;
            this.lbReservedFieldsFri1.Text = "备用字段1";
            // 
            // pnlReservedFieldsSec1
            // 
            this.pnlReservedFieldsSec1.Controls.Add(this.txtReservedFieldsSec);
            this.pnlReservedFieldsSec1.Controls.Add(this.lbReservedFieldsSec1);
            this.pnlReservedFieldsSec1.Location = new System.Drawing.Point(461, 103);
            this.pnlReservedFieldsSec1.Margin = new System.Windows.Forms.Padding(1);
            this.pnlReservedFieldsSec1.Name = "pnlReservedFieldsSec1";
            this.pnlReservedFieldsSec1.Size = new System.Drawing.Size(228, 32);
            this.pnlReservedFieldsSec1.TabIndex = 24;
            this.pnlReservedFieldsSec1.Visible = false;
            // 
            // txtReservedFieldsSec
            // 
            this.txtReservedFieldsSec.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtReservedFieldsSec.FillColor = System.Drawing.Color.White;
            this.txtReservedFieldsSec.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReservedFieldsSec.Location = new System.Drawing.Point(102, 3);
            this.txtReservedFieldsSec.Margin = new System.Windows.Forms.Padding(5);
            this.txtReservedFieldsSec.Maximum = 2147483647D;
            this.txtReservedFieldsSec.Minimum = -2147483648D;
            this.txtReservedFieldsSec.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtReservedFieldsSec.Name = "txtReservedFieldsSec";
            this.txtReservedFieldsSec.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtReservedFieldsSec.Size = new System.Drawing.Size(122, 26);
            this.txtReservedFieldsSec.TabIndex = 116;
            // 
            // lbReservedFieldsSec1
            // 
            this.lbReservedFieldsSec1.AutoSize = true;
            this.lbReservedFieldsSec1.Location = new System.Drawing.Point(4, 6);
            this.lbReservedFieldsSec1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbReservedFieldsSec1.Name = "lbReservedFieldsSec1";
            this.lbReservedFieldsSec1.Size = new System.Drawing.Size(73, 20);
            this.lbReservedFieldsSec1.TabIndex = 115;
            this.lbReservedFieldsSec1.Text = "备用字段2";
            // 
            // pnlReservedFieldsThri1
            // 
            this.pnlReservedFieldsThri1.Controls.Add(this.txtReservedFieldsThri);
            this.pnlReservedFieldsThri1.Controls.Add(this.lbReservedFieldsThri1);
            this.pnlReservedFieldsThri1.Location = new System.Drawing.Point(691, 103);
            this.pnlReservedFieldsThri1.Margin = new System.Windows.Forms.Padding(1);
            this.pnlReservedFieldsThri1.Name = "pnlReservedFieldsThri1";
            this.pnlReservedFieldsThri1.Size = new System.Drawing.Size(228, 32);
            this.pnlReservedFieldsThri1.TabIndex = 25;
            this.pnlReservedFieldsThri1.Visible = false;
            // 
            // txtReservedFieldsThri
            // 
            this.txtReservedFieldsThri.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtReservedFieldsThri.FillColor = System.Drawing.Color.White;
            this.txtReservedFieldsThri.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReservedFieldsThri.Location = new System.Drawing.Point(102, 3);
            this.txtReservedFieldsThri.Margin = new System.Windows.Forms.Padding(5);
            this.txtReservedFieldsThri.Maximum = 2147483647D;
            this.txtReservedFieldsThri.Minimum = -2147483648D;
            this.txtReservedFieldsThri.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtReservedFieldsThri.Name = "txtReservedFieldsThri";
            this.txtReservedFieldsThri.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtReservedFieldsThri.Size = new System.Drawing.Size(122, 26);
            this.txtReservedFieldsThri.TabIndex = 116;
            // 
            // lbReservedFieldsThri1
            // 
            this.lbReservedFieldsThri1.AutoSize = true;
            this.lbReservedFieldsThri1.Location = new System.Drawing.Point(4, 6);
            this.lbReservedFieldsThri1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbReservedFieldsThri1.Name = "lbReservedFieldsThri1";
            this.lbReservedFieldsThri1.Size = new System.Drawing.Size(73, 20);
            this.lbReservedFieldsThri1.TabIndex = 115;
            this.lbReservedFieldsThri1.Text = "备用字段3";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(1, 137);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(228, 32);
            this.panel1.TabIndex = 9;
            // 
            // tp_ThirdPartyInfo
            // 
            this.tp_ThirdPartyInfo.Controls.Add(this.flpThirdPartyInfo);
            this.tp_ThirdPartyInfo.Location = new System.Drawing.Point(0, 32);
            this.tp_ThirdPartyInfo.Name = "tp_ThirdPartyInfo";
            this.tp_ThirdPartyInfo.Size = new System.Drawing.Size(946, 346);
            this.tp_ThirdPartyInfo.TabIndex = 2;
            this.tp_ThirdPartyInfo.Text = "送物人信息";
            this.tp_ThirdPartyInfo.UseVisualStyleBackColor = true;
            // 
            // flpThirdPartyInfo
            // 
            this.flpThirdPartyInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.flpThirdPartyInfo.Controls.Add(this.pnlDeliveriesName);
            this.flpThirdPartyInfo.Controls.Add(this.pnlDeliveriesIDNO);
            this.flpThirdPartyInfo.Controls.Add(this.pnlDeliveriesAddr);
            this.flpThirdPartyInfo.Controls.Add(this.pnlDeliveriesPhone);
            this.flpThirdPartyInfo.Controls.Add(this.pnlDeliveryMethod);
            this.flpThirdPartyInfo.Controls.Add(this.pnlFamilyRelations);
            this.flpThirdPartyInfo.Controls.Add(this.pnlJSH);
            this.flpThirdPartyInfo.Controls.Add(this.pnlDAH);
            this.flpThirdPartyInfo.Controls.Add(this.pnlGoodsInfo);
            this.flpThirdPartyInfo.Controls.Add(this.pnlGoodsInfoList);
            this.flpThirdPartyInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpThirdPartyInfo.Location = new System.Drawing.Point(0, 0);
            this.flpThirdPartyInfo.Name = "flpThirdPartyInfo";
            this.flpThirdPartyInfo.Size = new System.Drawing.Size(946, 346);
            this.flpThirdPartyInfo.TabIndex = 0;
            // 
            // pnlDeliveriesName
            // 
            this.pnlDeliveriesName.Controls.Add(this.txtDeliveriesName);
            this.pnlDeliveriesName.Controls.Add(this.lbDeliveriesName);
            this.pnlDeliveriesName.Location = new System.Drawing.Point(1, 1);
            this.pnlDeliveriesName.Margin = new System.Windows.Forms.Padding(1);
            this.pnlDeliveriesName.Name = "pnlDeliveriesName";
            this.pnlDeliveriesName.Size = new System.Drawing.Size(188, 32);
            this.pnlDeliveriesName.TabIndex = 1;
            // 
            // txtDeliveriesName
            // 
            this.txtDeliveriesName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDeliveriesName.FillColor = System.Drawing.Color.White;
            this.txtDeliveriesName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDeliveriesName.Location = new System.Drawing.Point(80, 2);
            this.txtDeliveriesName.Margin = new System.Windows.Forms.Padding(5);
            this.txtDeliveriesName.Maximum = 2147483647D;
            this.txtDeliveriesName.Minimum = -2147483648D;
            this.txtDeliveriesName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDeliveriesName.Name = "txtDeliveriesName";
            this.txtDeliveriesName.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtDeliveriesName.Size = new System.Drawing.Size(103, 26);
            this.txtDeliveriesName.TabIndex = 77;
            // 
            // lbDeliveriesName
            // 
            this.lbDeliveriesName.AutoSize = true;
            this.lbDeliveriesName.Location = new System.Drawing.Point(4, 5);
            this.lbDeliveriesName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDeliveriesName.Name = "lbDeliveriesName";
            this.lbDeliveriesName.Size = new System.Drawing.Size(58, 21);
            this.lbDeliveriesName.TabIndex = 76;
            this.lbDeliveriesName.Text = "寄送人";
            // 
            // pnlDeliveriesIDNO
            // 
            this.pnlDeliveriesIDNO.Controls.Add(this.txtDeliveriesIDNO);
            this.pnlDeliveriesIDNO.Controls.Add(this.lbDeliveriesIDNO);
            this.pnlDeliveriesIDNO.Controls.Add(this.btnCVR);
            this.pnlDeliveriesIDNO.Location = new System.Drawing.Point(191, 1);
            this.pnlDeliveriesIDNO.Margin = new System.Windows.Forms.Padding(1);
            this.pnlDeliveriesIDNO.Name = "pnlDeliveriesIDNO";
            this.pnlDeliveriesIDNO.Size = new System.Drawing.Size(312, 32);
            this.pnlDeliveriesIDNO.TabIndex = 3;
            // 
            // txtDeliveriesIDNO
            // 
            this.txtDeliveriesIDNO.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDeliveriesIDNO.FillColor = System.Drawing.Color.White;
            this.txtDeliveriesIDNO.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDeliveriesIDNO.Location = new System.Drawing.Point(80, 2);
            this.txtDeliveriesIDNO.Margin = new System.Windows.Forms.Padding(5);
            this.txtDeliveriesIDNO.Maximum = 2147483647D;
            this.txtDeliveriesIDNO.Minimum = -2147483648D;
            this.txtDeliveriesIDNO.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDeliveriesIDNO.Name = "txtDeliveriesIDNO";
            this.txtDeliveriesIDNO.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtDeliveriesIDNO.Size = new System.Drawing.Size(155, 26);
            this.txtDeliveriesIDNO.TabIndex = 92;
            // 
            // lbDeliveriesIDNO
            // 
            this.lbDeliveriesIDNO.AutoSize = true;
            this.lbDeliveriesIDNO.Location = new System.Drawing.Point(2, 6);
            this.lbDeliveriesIDNO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDeliveriesIDNO.Name = "lbDeliveriesIDNO";
            this.lbDeliveriesIDNO.Size = new System.Drawing.Size(74, 21);
            this.lbDeliveriesIDNO.TabIndex = 91;
            this.lbDeliveriesIDNO.Text = "身份证号";
            // 
            // btnCVR
            // 
            this.btnCVR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCVR.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnCVR.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnCVR.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnCVR.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnCVR.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCVR.Location = new System.Drawing.Point(239, 0);
            this.btnCVR.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnCVR.Name = "btnCVR";
            this.btnCVR.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnCVR.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnCVR.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnCVR.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnCVR.Size = new System.Drawing.Size(68, 30);
            this.btnCVR.Style = Sunny.UI.UIStyle.Orange;
            this.btnCVR.TabIndex = 140;
            this.btnCVR.Text = "读证件";
            this.btnCVR.Click += new System.EventHandler(this.btnCVR_Click);
            // 
            // pnlDeliveriesAddr
            // 
            this.pnlDeliveriesAddr.Controls.Add(this.txtDeliveriesAddr);
            this.pnlDeliveriesAddr.Controls.Add(this.lbDeliveriesAddr);
            this.pnlDeliveriesAddr.Location = new System.Drawing.Point(505, 1);
            this.pnlDeliveriesAddr.Margin = new System.Windows.Forms.Padding(1);
            this.pnlDeliveriesAddr.Name = "pnlDeliveriesAddr";
            this.pnlDeliveriesAddr.Size = new System.Drawing.Size(419, 32);
            this.pnlDeliveriesAddr.TabIndex = 4;
            // 
            // txtDeliveriesAddr
            // 
            this.txtDeliveriesAddr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDeliveriesAddr.FillColor = System.Drawing.Color.White;
            this.txtDeliveriesAddr.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDeliveriesAddr.Location = new System.Drawing.Point(51, 2);
            this.txtDeliveriesAddr.Margin = new System.Windows.Forms.Padding(5);
            this.txtDeliveriesAddr.Maximum = 2147483647D;
            this.txtDeliveriesAddr.Minimum = -2147483648D;
            this.txtDeliveriesAddr.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDeliveriesAddr.Name = "txtDeliveriesAddr";
            this.txtDeliveriesAddr.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtDeliveriesAddr.Size = new System.Drawing.Size(360, 26);
            this.txtDeliveriesAddr.TabIndex = 92;
            // 
            // lbDeliveriesAddr
            // 
            this.lbDeliveriesAddr.AutoSize = true;
            this.lbDeliveriesAddr.Location = new System.Drawing.Point(2, 6);
            this.lbDeliveriesAddr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDeliveriesAddr.Name = "lbDeliveriesAddr";
            this.lbDeliveriesAddr.Size = new System.Drawing.Size(42, 21);
            this.lbDeliveriesAddr.TabIndex = 91;
            this.lbDeliveriesAddr.Text = "住址";
            // 
            // pnlDeliveriesPhone
            // 
            this.pnlDeliveriesPhone.Controls.Add(this.txtDeliveriesPhone);
            this.pnlDeliveriesPhone.Controls.Add(this.lbDeliveriesPhone);
            this.pnlDeliveriesPhone.Location = new System.Drawing.Point(1, 35);
            this.pnlDeliveriesPhone.Margin = new System.Windows.Forms.Padding(1);
            this.pnlDeliveriesPhone.Name = "pnlDeliveriesPhone";
            this.pnlDeliveriesPhone.Size = new System.Drawing.Size(188, 32);
            this.pnlDeliveriesPhone.TabIndex = 5;
            // 
            // txtDeliveriesPhone
            // 
            this.txtDeliveriesPhone.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDeliveriesPhone.FillColor = System.Drawing.Color.White;
            this.txtDeliveriesPhone.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDeliveriesPhone.Location = new System.Drawing.Point(80, 3);
            this.txtDeliveriesPhone.Margin = new System.Windows.Forms.Padding(5);
            this.txtDeliveriesPhone.Maximum = 2147483647D;
            this.txtDeliveriesPhone.Minimum = -2147483648D;
            this.txtDeliveriesPhone.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDeliveriesPhone.Name = "txtDeliveriesPhone";
            this.txtDeliveriesPhone.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtDeliveriesPhone.Size = new System.Drawing.Size(103, 26);
            this.txtDeliveriesPhone.TabIndex = 92;
            // 
            // lbDeliveriesPhone
            // 
            this.lbDeliveriesPhone.AutoSize = true;
            this.lbDeliveriesPhone.Location = new System.Drawing.Point(2, 6);
            this.lbDeliveriesPhone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDeliveriesPhone.Name = "lbDeliveriesPhone";
            this.lbDeliveriesPhone.Size = new System.Drawing.Size(74, 21);
            this.lbDeliveriesPhone.TabIndex = 91;
            this.lbDeliveriesPhone.Text = "联系电话";
            // 
            // pnlDeliveryMethod
            // 
            this.pnlDeliveryMethod.Controls.Add(this.cbDeliveryMethod);
            this.pnlDeliveryMethod.Controls.Add(this.lbDeliveryMethod);
            this.pnlDeliveryMethod.Location = new System.Drawing.Point(191, 35);
            this.pnlDeliveryMethod.Margin = new System.Windows.Forms.Padding(1);
            this.pnlDeliveryMethod.Name = "pnlDeliveryMethod";
            this.pnlDeliveryMethod.Size = new System.Drawing.Size(188, 32);
            this.pnlDeliveryMethod.TabIndex = 11;
            // 
            // cbDeliveryMethod
            // 
            this.cbDeliveryMethod.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbDeliveryMethod.FillColor = System.Drawing.Color.White;
            this.cbDeliveryMethod.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDeliveryMethod.Location = new System.Drawing.Point(80, 4);
            this.cbDeliveryMethod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDeliveryMethod.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbDeliveryMethod.Name = "cbDeliveryMethod";
            this.cbDeliveryMethod.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbDeliveryMethod.Size = new System.Drawing.Size(103, 26);
            this.cbDeliveryMethod.TabIndex = 122;
            this.cbDeliveryMethod.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDeliveryMethod
            // 
            this.lbDeliveryMethod.AutoSize = true;
            this.lbDeliveryMethod.Location = new System.Drawing.Point(4, 6);
            this.lbDeliveryMethod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDeliveryMethod.Name = "lbDeliveryMethod";
            this.lbDeliveryMethod.Size = new System.Drawing.Size(74, 21);
            this.lbDeliveryMethod.TabIndex = 121;
            this.lbDeliveryMethod.Text = "寄送方式";
            // 
            // pnlFamilyRelations
            // 
            this.pnlFamilyRelations.Controls.Add(this.txtFamilyRelations);
            this.pnlFamilyRelations.Controls.Add(this.lbFamilyRelations);
            this.pnlFamilyRelations.Location = new System.Drawing.Point(381, 35);
            this.pnlFamilyRelations.Margin = new System.Windows.Forms.Padding(1);
            this.pnlFamilyRelations.Name = "pnlFamilyRelations";
            this.pnlFamilyRelations.Size = new System.Drawing.Size(177, 32);
            this.pnlFamilyRelations.TabIndex = 6;
            // 
            // txtFamilyRelations
            // 
            this.txtFamilyRelations.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFamilyRelations.FillColor = System.Drawing.Color.White;
            this.txtFamilyRelations.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFamilyRelations.Location = new System.Drawing.Point(49, 3);
            this.txtFamilyRelations.Margin = new System.Windows.Forms.Padding(5);
            this.txtFamilyRelations.Maximum = 2147483647D;
            this.txtFamilyRelations.Minimum = -2147483648D;
            this.txtFamilyRelations.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFamilyRelations.Name = "txtFamilyRelations";
            this.txtFamilyRelations.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtFamilyRelations.Size = new System.Drawing.Size(122, 26);
            this.txtFamilyRelations.TabIndex = 92;
            // 
            // lbFamilyRelations
            // 
            this.lbFamilyRelations.AutoSize = true;
            this.lbFamilyRelations.Location = new System.Drawing.Point(2, 6);
            this.lbFamilyRelations.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbFamilyRelations.Name = "lbFamilyRelations";
            this.lbFamilyRelations.Size = new System.Drawing.Size(42, 21);
            this.lbFamilyRelations.TabIndex = 91;
            this.lbFamilyRelations.Text = "关系";
            // 
            // pnlJSH
            // 
            this.pnlJSH.Controls.Add(this.txtJSH);
            this.pnlJSH.Controls.Add(this.lbJSH);
            this.pnlJSH.Location = new System.Drawing.Point(560, 35);
            this.pnlJSH.Margin = new System.Windows.Forms.Padding(1);
            this.pnlJSH.Name = "pnlJSH";
            this.pnlJSH.Size = new System.Drawing.Size(173, 32);
            this.pnlJSH.TabIndex = 12;
            // 
            // txtJSH
            // 
            this.txtJSH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtJSH.FillColor = System.Drawing.Color.White;
            this.txtJSH.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtJSH.Location = new System.Drawing.Point(66, 3);
            this.txtJSH.Margin = new System.Windows.Forms.Padding(5);
            this.txtJSH.Maximum = 2147483647D;
            this.txtJSH.Minimum = -2147483648D;
            this.txtJSH.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtJSH.Name = "txtJSH";
            this.txtJSH.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtJSH.Size = new System.Drawing.Size(103, 26);
            this.txtJSH.TabIndex = 92;
            // 
            // lbJSH
            // 
            this.lbJSH.AutoSize = true;
            this.lbJSH.Location = new System.Drawing.Point(2, 6);
            this.lbJSH.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbJSH.Name = "lbJSH";
            this.lbJSH.Size = new System.Drawing.Size(58, 21);
            this.lbJSH.TabIndex = 91;
            this.lbJSH.Text = "监室号";
            // 
            // pnlDAH
            // 
            this.pnlDAH.Controls.Add(this.txtDAH);
            this.pnlDAH.Controls.Add(this.lbDAH);
            this.pnlDAH.Location = new System.Drawing.Point(735, 35);
            this.pnlDAH.Margin = new System.Windows.Forms.Padding(1);
            this.pnlDAH.Name = "pnlDAH";
            this.pnlDAH.Size = new System.Drawing.Size(189, 32);
            this.pnlDAH.TabIndex = 13;
            // 
            // txtDAH
            // 
            this.txtDAH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDAH.FillColor = System.Drawing.Color.White;
            this.txtDAH.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDAH.Location = new System.Drawing.Point(66, 3);
            this.txtDAH.Margin = new System.Windows.Forms.Padding(5);
            this.txtDAH.Maximum = 2147483647D;
            this.txtDAH.Minimum = -2147483648D;
            this.txtDAH.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDAH.Name = "txtDAH";
            this.txtDAH.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtDAH.Size = new System.Drawing.Size(103, 26);
            this.txtDAH.TabIndex = 92;
            // 
            // lbDAH
            // 
            this.lbDAH.AutoSize = true;
            this.lbDAH.Location = new System.Drawing.Point(2, 6);
            this.lbDAH.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDAH.Name = "lbDAH";
            this.lbDAH.Size = new System.Drawing.Size(58, 21);
            this.lbDAH.TabIndex = 91;
            this.lbDAH.Text = "档案号";
            // 
            // pnlGoodsInfo
            // 
            this.pnlGoodsInfo.Controls.Add(this.btnGoodsDel);
            this.pnlGoodsInfo.Controls.Add(this.btnGoodsAdd);
            this.pnlGoodsInfo.Controls.Add(this.txtGoodsOther);
            this.pnlGoodsInfo.Controls.Add(this.lbGoodsOther);
            this.pnlGoodsInfo.Controls.Add(this.txtGoodsQuantity);
            this.pnlGoodsInfo.Controls.Add(this.lbGoodsQuantity);
            this.pnlGoodsInfo.Controls.Add(this.txtGoodsColor);
            this.pnlGoodsInfo.Controls.Add(this.lbGoodsColor);
            this.pnlGoodsInfo.Controls.Add(this.txtGoodsName);
            this.pnlGoodsInfo.Controls.Add(this.lbGoodsName);
            this.pnlGoodsInfo.Location = new System.Drawing.Point(1, 69);
            this.pnlGoodsInfo.Margin = new System.Windows.Forms.Padding(1);
            this.pnlGoodsInfo.Name = "pnlGoodsInfo";
            this.pnlGoodsInfo.Size = new System.Drawing.Size(923, 32);
            this.pnlGoodsInfo.TabIndex = 9;
            // 
            // btnGoodsDel
            // 
            this.btnGoodsDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGoodsDel.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.btnGoodsDel.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(127)))), ((int)(((byte)(128)))));
            this.btnGoodsDel.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.btnGoodsDel.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.btnGoodsDel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGoodsDel.Location = new System.Drawing.Point(804, 0);
            this.btnGoodsDel.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnGoodsDel.Name = "btnGoodsDel";
            this.btnGoodsDel.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.btnGoodsDel.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(127)))), ((int)(((byte)(128)))));
            this.btnGoodsDel.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.btnGoodsDel.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.btnGoodsDel.Size = new System.Drawing.Size(68, 30);
            this.btnGoodsDel.Style = Sunny.UI.UIStyle.Red;
            this.btnGoodsDel.TabIndex = 143;
            this.btnGoodsDel.Text = "删除";
            this.btnGoodsDel.Click += new System.EventHandler(this.btnGoodsDel_Click);
            // 
            // btnGoodsAdd
            // 
            this.btnGoodsAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGoodsAdd.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.btnGoodsAdd.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.btnGoodsAdd.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnGoodsAdd.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnGoodsAdd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGoodsAdd.Location = new System.Drawing.Point(730, 0);
            this.btnGoodsAdd.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnGoodsAdd.Name = "btnGoodsAdd";
            this.btnGoodsAdd.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.btnGoodsAdd.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.btnGoodsAdd.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnGoodsAdd.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnGoodsAdd.Size = new System.Drawing.Size(68, 30);
            this.btnGoodsAdd.Style = Sunny.UI.UIStyle.Green;
            this.btnGoodsAdd.TabIndex = 142;
            this.btnGoodsAdd.Text = "添加";
            this.btnGoodsAdd.Click += new System.EventHandler(this.btnGoodsAdd_Click);
            // 
            // txtGoodsOther
            // 
            this.txtGoodsOther.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGoodsOther.FillColor = System.Drawing.Color.White;
            this.txtGoodsOther.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsOther.Location = new System.Drawing.Point(575, 3);
            this.txtGoodsOther.Margin = new System.Windows.Forms.Padding(5);
            this.txtGoodsOther.Maximum = 2147483647D;
            this.txtGoodsOther.Minimum = -2147483648D;
            this.txtGoodsOther.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtGoodsOther.Name = "txtGoodsOther";
            this.txtGoodsOther.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtGoodsOther.Size = new System.Drawing.Size(148, 26);
            this.txtGoodsOther.TabIndex = 98;
            // 
            // lbGoodsOther
            // 
            this.lbGoodsOther.AutoSize = true;
            this.lbGoodsOther.Location = new System.Drawing.Point(526, 5);
            this.lbGoodsOther.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbGoodsOther.Name = "lbGoodsOther";
            this.lbGoodsOther.Size = new System.Drawing.Size(42, 21);
            this.lbGoodsOther.TabIndex = 97;
            this.lbGoodsOther.Text = "款式";
            // 
            // txtGoodsQuantity
            // 
            this.txtGoodsQuantity.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGoodsQuantity.FillColor = System.Drawing.Color.White;
            this.txtGoodsQuantity.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsQuantity.Location = new System.Drawing.Point(440, 3);
            this.txtGoodsQuantity.Margin = new System.Windows.Forms.Padding(5);
            this.txtGoodsQuantity.Maximum = 2147483647D;
            this.txtGoodsQuantity.Minimum = -2147483648D;
            this.txtGoodsQuantity.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtGoodsQuantity.Name = "txtGoodsQuantity";
            this.txtGoodsQuantity.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtGoodsQuantity.Size = new System.Drawing.Size(81, 26);
            this.txtGoodsQuantity.TabIndex = 96;
            // 
            // lbGoodsQuantity
            // 
            this.lbGoodsQuantity.AutoSize = true;
            this.lbGoodsQuantity.Location = new System.Drawing.Point(393, 6);
            this.lbGoodsQuantity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbGoodsQuantity.Name = "lbGoodsQuantity";
            this.lbGoodsQuantity.Size = new System.Drawing.Size(42, 21);
            this.lbGoodsQuantity.TabIndex = 95;
            this.lbGoodsQuantity.Text = "数量";
            // 
            // txtGoodsColor
            // 
            this.txtGoodsColor.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGoodsColor.FillColor = System.Drawing.Color.White;
            this.txtGoodsColor.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsColor.Location = new System.Drawing.Point(277, 3);
            this.txtGoodsColor.Margin = new System.Windows.Forms.Padding(5);
            this.txtGoodsColor.Maximum = 2147483647D;
            this.txtGoodsColor.Minimum = -2147483648D;
            this.txtGoodsColor.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtGoodsColor.Name = "txtGoodsColor";
            this.txtGoodsColor.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtGoodsColor.Size = new System.Drawing.Size(111, 26);
            this.txtGoodsColor.TabIndex = 94;
            // 
            // lbGoodsColor
            // 
            this.lbGoodsColor.AutoSize = true;
            this.lbGoodsColor.Location = new System.Drawing.Point(232, 5);
            this.lbGoodsColor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbGoodsColor.Name = "lbGoodsColor";
            this.lbGoodsColor.Size = new System.Drawing.Size(42, 21);
            this.lbGoodsColor.TabIndex = 93;
            this.lbGoodsColor.Text = "颜色";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGoodsName.FillColor = System.Drawing.Color.White;
            this.txtGoodsName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsName.Location = new System.Drawing.Point(80, 3);
            this.txtGoodsName.Margin = new System.Windows.Forms.Padding(5);
            this.txtGoodsName.Maximum = 2147483647D;
            this.txtGoodsName.Minimum = -2147483648D;
            this.txtGoodsName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtGoodsName.Size = new System.Drawing.Size(148, 26);
            this.txtGoodsName.TabIndex = 92;
            // 
            // lbGoodsName
            // 
            this.lbGoodsName.AutoSize = true;
            this.lbGoodsName.Location = new System.Drawing.Point(2, 6);
            this.lbGoodsName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbGoodsName.Name = "lbGoodsName";
            this.lbGoodsName.Size = new System.Drawing.Size(74, 21);
            this.lbGoodsName.TabIndex = 91;
            this.lbGoodsName.Text = "物品名称";
            // 
            // pnlGoodsInfoList
            // 
            this.pnlGoodsInfoList.Controls.Add(this.lvList);
            this.pnlGoodsInfoList.Location = new System.Drawing.Point(1, 103);
            this.pnlGoodsInfoList.Margin = new System.Windows.Forms.Padding(1);
            this.pnlGoodsInfoList.Name = "pnlGoodsInfoList";
            this.pnlGoodsInfoList.Size = new System.Drawing.Size(923, 234);
            this.pnlGoodsInfoList.TabIndex = 8;
            // 
            // lvList
            // 
            this.lvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvList.GridLines = true;
            this.lvList.HideSelection = false;
            this.lvList.Location = new System.Drawing.Point(0, 0);
            this.lvList.Name = "lvList";
            this.lvList.Size = new System.Drawing.Size(923, 234);
            this.lvList.TabIndex = 1;
            this.lvList.UseCompatibleStateImageBehavior = false;
            this.lvList.View = System.Windows.Forms.View.Details;
            // 
            // FrmMemberEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 580);
            this.Controls.Add(this.TabC_Op);
            this.Controls.Add(this.TabC_User);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximumSize = new System.Drawing.Size(946, 580);
            this.Name = "FrmMemberEdit";
            this.Padding = new System.Windows.Forms.Padding(0, 37, 0, 0);
            this.Text = "FrmMemberEdit";
            this.Shown += new System.EventHandler(this.FrmMemberEdit_Shown);
            this.TabC_Op.ResumeLayout(false);
            this.tp_Open.ResumeLayout(false);
            this.tp_Open.PerformLayout();
            this.pnlDeliveriesBtn.ResumeLayout(false);
            this.tp_Modify.ResumeLayout(false);
            this.tp_Modify.PerformLayout();
            this.tp_Logout.ResumeLayout(false);
            this.tp_Logout.PerformLayout();
            this.tp_Changecard.ResumeLayout(false);
            this.tp_Changecard.PerformLayout();
            this.tp_LossOff.ResumeLayout(false);
            this.TabC_User.ResumeLayout(false);
            this.tp_BaseInfo.ResumeLayout(false);
            this.tp_BaseInfo.PerformLayout();
            this.flpBaseInfo.ResumeLayout(false);
            this.pnlMemberNo.ResumeLayout(false);
            this.pnlMemberNo.PerformLayout();
            this.pnlOrgID.ResumeLayout(false);
            this.pnlOrgID.PerformLayout();
            this.pnlMemberName.ResumeLayout(false);
            this.pnlMemberName.PerformLayout();
            this.pnlSex.ResumeLayout(false);
            this.pnlSex.PerformLayout();
            this.pnlIDType.ResumeLayout(false);
            this.pnlIDType.PerformLayout();
            this.pnlIDNO.ResumeLayout(false);
            this.pnlIDNO.PerformLayout();
            this.pnlPostID.ResumeLayout(false);
            this.pnlPostID.PerformLayout();
            this.pnlPhone.ResumeLayout(false);
            this.pnlPhone.PerformLayout();
            this.pnlPinCode.ResumeLayout(false);
            this.pnlPinCode.PerformLayout();
            this.pnlCardType.ResumeLayout(false);
            this.pnlCardType.PerformLayout();
            this.pnlLimitMoney.ResumeLayout(false);
            this.pnlLimitMoney.PerformLayout();
            this.pnlLimitTime.ResumeLayout(false);
            this.pnlLimitTime.PerformLayout();
            this.pnlDeposit.ResumeLayout(false);
            this.pnlDeposit.PerformLayout();
            this.pnlReservedAmount.ResumeLayout(false);
            this.pnlReservedAmount.PerformLayout();
            this.pnlPeriod.ResumeLayout(false);
            this.pnlPeriod.PerformLayout();
            this.pnlBalance.ResumeLayout(false);
            this.pnlBalance.PerformLayout();
            this.pnlSubsidies.ResumeLayout(false);
            this.pnlSubsidies.PerformLayout();
            this.pnlGiftBalance.ResumeLayout(false);
            this.pnlGiftBalance.PerformLayout();
            this.pnlTimes.ResumeLayout(false);
            this.pnlTimes.PerformLayout();
            this.pnlIntegral.ResumeLayout(false);
            this.pnlIntegral.PerformLayout();
            this.pnlMemberState.ResumeLayout(false);
            this.pnlMemberState.PerformLayout();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMemberPic)).EndInit();
            this.tp_OtherInfo.ResumeLayout(false);
            this.flpOtherInfo.ResumeLayout(false);
            this.pnlEnglishNames.ResumeLayout(false);
            this.pnlEnglishNames.PerformLayout();
            this.pnlNation.ResumeLayout(false);
            this.pnlNation.PerformLayout();
            this.pnlNativeplace.ResumeLayout(false);
            this.pnlNativeplace.PerformLayout();
            this.pnlAddress.ResumeLayout(false);
            this.pnlAddress.PerformLayout();
            this.pnlBirthday.ResumeLayout(false);
            this.pnlBirthday.PerformLayout();
            this.pnlCardNo.ResumeLayout(false);
            this.pnlCardNo.PerformLayout();
            this.pnlBusinessID.ResumeLayout(false);
            this.pnlBusinessID.PerformLayout();
            this.pnlCanteen.ResumeLayout(false);
            this.pnlCanteen.PerformLayout();
            this.pnlRemarks.ResumeLayout(false);
            this.pnlRemarks.PerformLayout();
            this.pnlSerialNo.ResumeLayout(false);
            this.pnlSerialNo.PerformLayout();
            this.pnlReservedFieldsFri.ResumeLayout(false);
            this.pnlReservedFieldsFri.PerformLayout();
            this.pnlReservedFieldsSec.ResumeLayout(false);
            this.pnlReservedFieldsSec.PerformLayout();
            this.pnlReservedFieldsThri.ResumeLayout(false);
            this.pnlReservedFieldsThri.PerformLayout();
            this.pnlReservedFieldsFri1.ResumeLayout(false);
            this.pnlReservedFieldsFri1.PerformLayout();
            this.pnlReservedFieldsSec1.ResumeLayout(false);
            this.pnlReservedFieldsSec1.PerformLayout();
            this.pnlReservedFieldsThri1.ResumeLayout(false);
            this.pnlReservedFieldsThri1.PerformLayout();
            this.tp_ThirdPartyInfo.ResumeLayout(false);
            this.flpThirdPartyInfo.ResumeLayout(false);
            this.pnlDeliveriesName.ResumeLayout(false);
            this.pnlDeliveriesName.PerformLayout();
            this.pnlDeliveriesIDNO.ResumeLayout(false);
            this.pnlDeliveriesIDNO.PerformLayout();
            this.pnlDeliveriesAddr.ResumeLayout(false);
            this.pnlDeliveriesAddr.PerformLayout();
            this.pnlDeliveriesPhone.ResumeLayout(false);
            this.pnlDeliveriesPhone.PerformLayout();
            this.pnlDeliveryMethod.ResumeLayout(false);
            this.pnlDeliveryMethod.PerformLayout();
            this.pnlFamilyRelations.ResumeLayout(false);
            this.pnlFamilyRelations.PerformLayout();
            this.pnlJSH.ResumeLayout(false);
            this.pnlJSH.PerformLayout();
            this.pnlDAH.ResumeLayout(false);
            this.pnlDAH.PerformLayout();
            this.pnlGoodsInfo.ResumeLayout(false);
            this.pnlGoodsInfo.PerformLayout();
            this.pnlGoodsInfoList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
