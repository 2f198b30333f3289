using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmMemberEdit : FrmPopup
    {
        /// <summary>
        /// Lays out card, wallet and photo controls; wallet fields start disabled, photo buttons
        /// hidden.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.cbPostID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbPostID.AutoSize = true;
            this.lbPostID.Location = new System.Drawing.Point(3, 6);
            this.lbPostID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPostID.Name = "lbPostID";
            this.lbPostID.Size = new System.Drawing.Size(65, 20);
            this.lbPostID.TabIndex = 89;
            this.lbPostID.Text = "所属职务";
            //
            // pnlPhone
            //
            this.pnlPhone.Controls.Add(this.txtPhone);
            this.pnlPhone.Controls.Add(this.lbPhone);
            this.pnlPhone.Location = new System.Drawing.Point(231, 69);
            this.pnlPhone.Margin = new System.Windows.Forms.Padding(1);
            this.pnlPhone.Name = "pnlPhone";
            this.pnlPhone.Size = new System.Drawing.Size(228, 32);
            this.pnlPhone.TabIndex = 17;
            //
            // txtPhone
            //
            this.txtPhone.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPhone.FillColor = System.Drawing.Color.White;
            this.txtPhone.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPhone.Location = new System.Drawing.Point(102, 3);
            this.txtPhone.Margin = new System.Windows.Forms.Padding(5);
            this.txtPhone.Maximum = 2147483647;
            this.txtPhone.Minimum = -2147483648;
            this.txtPhone.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtPhone.Size = new System.Drawing.Size(122, 26);
            this.txtPhone.TabIndex = 92;
            this.txtPhone.Watermark = "请输入";
            //
            // lbPhone
            //
            this.lbPhone.AutoSize = true;
            this.lbPhone.Location = new System.Drawing.Point(4, 6);
            this.lbPhone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(65, 20);
            this.lbPhone.TabIndex = 91;
            this.lbPhone.Text = "联系电话";
            //
            // pnlPinCode
            //
            this.pnlPinCode.Controls.Add(this.txtPinCode);
            this.pnlPinCode.Controls.Add(this.lbPinCode);
            this.pnlPinCode.Location = new System.Drawing.Point(461, 69);
            this.pnlPinCode.Margin = new System.Windows.Forms.Padding(1);
            this.pnlPinCode.Name = "pnlPinCode";
            this.pnlPinCode.Size = new System.Drawing.Size(228, 32);
            this.pnlPinCode.TabIndex = 18;
            //
            // txtPinCode
            //
            this.txtPinCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPinCode.DoubleValue = 123456D;
            this.txtPinCode.FillColor = System.Drawing.Color.White;
            this.txtPinCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPinCode.IntValue = 123456;
            this.txtPinCode.Location = new System.Drawing.Point(102, 3);
            this.txtPinCode.Margin = new System.Windows.Forms.Padding(5);
            this.txtPinCode.Maximum = 2147483647;
            this.txtPinCode.Minimum = -2147483648;
            this.txtPinCode.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtPinCode.PasswordChar = '*';
            this.txtPinCode.Size = new System.Drawing.Size(122, 26);
            this.txtPinCode.TabIndex = 101;
            this.txtPinCode.Text = "123456";
            this.txtPinCode.Watermark = "请输入";
            //
            // lbPinCode
            //
            this.lbPinCode.AutoSize = true;
            this.lbPinCode.Location = new System.Drawing.Point(4, 6);
            this.lbPinCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPinCode.Name = "lbPinCode";
            this.lbPinCode.Size = new System.Drawing.Size(65, 20);
            this.lbPinCode.TabIndex = 102;
            this.lbPinCode.Text = "个人密码";
            //
            // pnlCardType
            //
            this.pnlCardType.Controls.Add(this.cbCardType);
            this.pnlCardType.Controls.Add(this.label10);
            this.pnlCardType.Controls.Add(this.lbCardType);
            this.pnlCardType.Location = new System.Drawing.Point(1, 103);
            this.pnlCardType.Margin = new System.Windows.Forms.Padding(1);
            this.pnlCardType.Name = "pnlCardType";
            this.pnlCardType.Size = new System.Drawing.Size(228, 32);
            this.pnlCardType.TabIndex = 19;
            //
            // cbCardType
            //
            this.cbCardType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbCardType.FillColor = System.Drawing.Color.White;
            this.cbCardType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCardType.Location = new System.Drawing.Point(101, 3);
            this.cbCardType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCardType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbCardType.Name = "cbCardType";
            this.cbCardType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbCardType.Size = new System.Drawing.Size(122, 26);
            this.cbCardType.Style = Sunny.UI.UIStyle.Custom;
            this.cbCardType.TabIndex = 94;
            this.cbCardType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(76, 6);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(15, 20);
            this.label10.TabIndex = 97;
            this.label10.Text = "*";
            //
            // lbCardType
            //
            this.lbCardType.AutoSize = true;
            this.lbCardType.Location = new System.Drawing.Point(3, 6);
            this.lbCardType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbCardType.Name = "lbCardType";
            this.lbCardType.Size = new System.Drawing.Size(65, 20);
            this.lbCardType.TabIndex = 95;
            this.lbCardType.Text = "卡片级别";
            //
            // pnlLimitMoney
            //
            this.pnlLimitMoney.Controls.Add(this.txtLimitMoney);
            this.pnlLimitMoney.Controls.Add(this.lbLimitMoney);
            this.pnlLimitMoney.Location = new System.Drawing.Point(231, 103);
            this.pnlLimitMoney.Margin = new System.Windows.Forms.Padding(1);
            this.pnlLimitMoney.Name = "pnlLimitMoney";
            this.pnlLimitMoney.Size = new System.Drawing.Size(228, 32);
            this.pnlLimitMoney.TabIndex = 20;
            //
            // txtLimitMoney
            //
            this.txtLimitMoney.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLimitMoney.FillColor = System.Drawing.Color.White;
            this.txtLimitMoney.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLimitMoney.Location = new System.Drawing.Point(102, 3);
            this.txtLimitMoney.Margin = new System.Windows.Forms.Padding(5);
            this.txtLimitMoney.Maximum = 2147483647;
            this.txtLimitMoney.Minimum = -2147483648;
            this.txtLimitMoney.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtLimitMoney.Name = "txtLimitMoney";
            this.txtLimitMoney.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtLimitMoney.Size = new System.Drawing.Size(122, 26);
            this.txtLimitMoney.TabIndex = 99;
            this.txtLimitMoney.Text = "0.00";
            this.txtLimitMoney.Type = Sunny.UI.UITextBox.UIEditType.Double;
            //
            // lbLimitMoney
            //
            this.lbLimitMoney.AutoSize = true;
            this.lbLimitMoney.Location = new System.Drawing.Point(4, 6);
            this.lbLimitMoney.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbLimitMoney.Name = "lbLimitMoney";
            this.lbLimitMoney.Size = new System.Drawing.Size(65, 20);
            this.lbLimitMoney.TabIndex = 100;
            this.lbLimitMoney.Text = "每日限额";
            //
            // pnlLimitTime
            //
            this.pnlLimitTime.Controls.Add(this.txtLimitTime);
            this.pnlLimitTime.Controls.Add(this.lbLimitTime);
            this.pnlLimitTime.Location = new System.Drawing.Point(461, 103);
            this.pnlLimitTime.Margin = new System.Windows.Forms.Padding(1);
            this.pnlLimitTime.Name = "pnlLimitTime";
            this.pnlLimitTime.Size = new System.Drawing.Size(228, 32);
            this.pnlLimitTime.TabIndex = 21;
            //
            // txtLimitTime
            //
            this.txtLimitTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLimitTime.FillColor = System.Drawing.Color.White;
            this.txtLimitTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLimitTime.Location = new System.Drawing.Point(102, 3);
            this.txtLimitTime.Margin = new System.Windows.Forms.Padding(5);
            this.txtLimitTime.Maximum = 2147483647;
            this.txtLimitTime.Minimum = -2147483648;
            this.txtLimitTime.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtLimitTime.Name = "txtLimitTime";
            this.txtLimitTime.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtLimitTime.Size = new System.Drawing.Size(122, 26);
            this.txtLimitTime.TabIndex = 104;
            this.txtLimitTime.Text = "0";
            this.txtLimitTime.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            //
            // lbLimitTime
            //
            this.lbLimitTime.AutoSize = true;
            this.lbLimitTime.Location = new System.Drawing.Point(4, 6);
            this.lbLimitTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbLimitTime.Name = "lbLimitTime";
            this.lbLimitTime.Size = new System.Drawing.Size(65, 20);
            this.lbLimitTime.TabIndex = 105;
            this.lbLimitTime.Text = "每日限次";
            //
            // pnlDeposit
            //
            this.pnlDeposit.Controls.Add(this.txtDeposit);
            this.pnlDeposit.Controls.Add(this.lbDeposit);
            this.pnlDeposit.Location = new System.Drawing.Point(1, 137);
            this.pnlDeposit.Margin = new System.Windows.Forms.Padding(1);
            this.pnlDeposit.Name = "pnlDeposit";
            this.pnlDeposit.Size = new System.Drawing.Size(228, 32);
            this.pnlDeposit.TabIndex = 22;
            //
            // txtDeposit
            //
            this.txtDeposit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDeposit.Enabled = false;
            this.txtDeposit.FillColor = System.Drawing.Color.White;
            this.txtDeposit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDeposit.Location = new System.Drawing.Point(101, 3);
            this.txtDeposit.Margin = new System.Windows.Forms.Padding(5);
            this.txtDeposit.Maximum = 2147483647;
            this.txtDeposit.Minimum = -2147483648;
            this.txtDeposit.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtDeposit.Size = new System.Drawing.Size(122, 26);
            this.txtDeposit.TabIndex = 108;
            this.txtDeposit.Text = "0.00";
            this.txtDeposit.Type = Sunny.UI.UITextBox.UIEditType.Double;
            //
            // lbDeposit
            //
            this.lbDeposit.AutoSize = true;
            this.lbDeposit.Location = new System.Drawing.Point(3, 6);
            this.lbDeposit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDeposit.Name = "lbDeposit";
            this.lbDeposit.Size = new System.Drawing.Size(65, 20);
            this.lbDeposit.TabIndex = 109;
            this.lbDeposit.Text = "押       金";
            //
            // pnlReservedAmount
            //
            this.pnlReservedAmount.Controls.Add(this.txtReservedAmount);
            this.pnlReservedAmount.Controls.Add(this.lbReservedAmount);
            this.pnlReservedAmount.Location = new System.Drawing.Point(231, 137);
            this.pnlReservedAmount.Margin = new System.Windows.Forms.Padding(1);
            this.pnlReservedAmount.Name = "pnlReservedAmount";
            this.pnlReservedAmount.Size = new System.Drawing.Size(228, 32);
            this.pnlReservedAmount.TabIndex = 10;
            //
            // txtReservedAmount
            //
            this.txtReservedAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtReservedAmount.FillColor = System.Drawing.Color.White;
            this.txtReservedAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReservedAmount.Location = new System.Drawing.Point(102, 3);
            this.txtReservedAmount.Margin = new System.Windows.Forms.Padding(5);
            this.txtReservedAmount.Maximum = 2147483647;
            this.txtReservedAmount.Minimum = -2147483648;
            this.txtReservedAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtReservedAmount.Name = "txtReservedAmount";
            this.txtReservedAmount.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtReservedAmount.Size = new System.Drawing.Size(122, 26);
            this.txtReservedAmount.TabIndex = 106;
            this.txtReservedAmount.Text = "0.00";
            this.txtReservedAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            //
            // lbReservedAmount
            //
            this.lbReservedAmount.AutoSize = true;
            this.lbReservedAmount.Location = new System.Drawing.Point(4, 6);
            this.lbReservedAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbReservedAmount.Name = "lbReservedAmount";
            this.lbReservedAmount.Size = new System.Drawing.Size(65, 20);
            this.lbReservedAmount.TabIndex = 107;
            this.lbReservedAmount.Text = "保留金额";
            //
            // pnlPeriod
            //
            this.pnlPeriod.Controls.Add(this.datePeriod);
            this.pnlPeriod.Controls.Add(this.lbPeriod);
            this.pnlPeriod.Location = new System.Drawing.Point(461, 137);
            this.pnlPeriod.Margin = new System.Windows.Forms.Padding(1);
            this.pnlPeriod.Name = "pnlPeriod";
            this.pnlPeriod.Size = new System.Drawing.Size(228, 32);
            this.pnlPeriod.TabIndex = 23;
            //
            // datePeriod
            //
            this.datePeriod.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.datePeriod.FillColor = System.Drawing.Color.White;
            this.datePeriod.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.datePeriod.Location = new System.Drawing.Point(102, 3);
            this.datePeriod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.datePeriod.MaxLength = 10;
            this.datePeriod.MinimumSize = new System.Drawing.Size(63, 0);
            this.datePeriod.Mode = "day";
            this.datePeriod.Name = "datePeriod";
            this.datePeriod.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.datePeriod.Size = new System.Drawing.Size(122, 26);
            this.datePeriod.SymbolDropDown = 61555;
            this.datePeriod.SymbolNormal = 61555;
            this.datePeriod.TabIndex = 79;
            this.datePeriod.Text = "2020-12-28";
            this.datePeriod.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datePeriod.Value = new System.DateTime(2020, 12, 28, 0, 0, 0, 0);
            //
            // lbPeriod
            //
            this.lbPeriod.AutoSize = true;
            this.lbPeriod.Location = new System.Drawing.Point(4, 6);
            this.lbPeriod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPeriod.Name = "lbPeriod";
            this.lbPeriod.Size = new System.Drawing.Size(65, 20);
            this.lbPeriod.TabIndex = 110;
            this.lbPeriod.Text = "卡有效期";
            //
            // pnlBalance
            //
            this.pnlBalance.Controls.Add(this.txtBalance);
            this.pnlBalance.Controls.Add(this.lbBalance);
            this.pnlBalance.Location = new System.Drawing.Point(1, 171);
            this.pnlBalance.Margin = new System.Windows.Forms.Padding(1);
            this.pnlBalance.Name = "pnlBalance";
            this.pnlBalance.Size = new System.Drawing.Size(228, 32);
            this.pnlBalance.TabIndex = 24;
            //
            // txtBalance
            //
            this.txtBalance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBalance.Enabled = false;
            this.txtBalance.FillColor = System.Drawing.Color.White;
            this.txtBalance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBalance.Location = new System.Drawing.Point(101, 3);
            this.txtBalance.Margin = new System.Windows.Forms.Padding(5);
            this.txtBalance.Maximum = 2147483647;
            this.txtBalance.Minimum = -2147483648;
            this.txtBalance.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtBalance.Size = new System.Drawing.Size(122, 26);
            this.txtBalance.TabIndex = 111;
            this.txtBalance.Text = "0.00";
            this.txtBalance.Type = Sunny.UI.UITextBox.UIEditType.Double;
            //
            // lbBalance
            //
            this.lbBalance.AutoSize = true;
            this.lbBalance.Location = new System.Drawing.Point(3, 6);
            this.lbBalance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(65, 20);
            this.lbBalance.TabIndex = 112;
            this.lbBalance.Text = "现金钱包";
            //
            // pnlSubsidies
            //
            this.pnlSubsidies.Controls.Add(this.txtSubsidies);
            this.pnlSubsidies.Controls.Add(this.lbSubsidies);
            this.pnlSubsidies.Location = new System.Drawing.Point(231, 171);
            this.pnlSubsidies.Margin = new System.Windows.Forms.Padding(1);
            this.pnlSubsidies.Name = "pnlSubsidies";
            this.pnlSubsidies.Size = new System.Drawing.Size(228, 32);
            this.pnlSubsidies.TabIndex = 25;
            //
            // txtSubsidies
            //
            this.txtSubsidies.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSubsidies.Enabled = false;
            this.txtSubsidies.FillColor = System.Drawing.Color.White;
            this.txtSubsidies.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSubsidies.Location = new System.Drawing.Point(102, 3);
            this.txtSubsidies.Margin = new System.Windows.Forms.Padding(5);
            this.txtSubsidies.Maximum = 2147483647;
            this.txtSubsidies.Minimum = -2147483648;
            this.txtSubsidies.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSubsidies.Name = "txtSubsidies";
            this.txtSubsidies.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtSubsidies.Size = new System.Drawing.Size(122, 26);
            this.txtSubsidies.TabIndex = 113;
            this.txtSubsidies.Text = "0.00";
            this.txtSubsidies.Type = Sunny.UI.UITextBox.UIEditType.Double;
            //
            // lbSubsidies
            //
            this.lbSubsidies.AutoSize = true;
            this.lbSubsidies.Location = new System.Drawing.Point(4, 6);
            this.lbSubsidies.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbSubsidies.Name = "lbSubsidies";
            this.lbSubsidies.Size = new System.Drawing.Size(65, 20);
            this.lbSubsidies.TabIndex = 114;
            this.lbSubsidies.Text = "补贴钱包";
            //
            // pnlGiftBalance
            //
            this.pnlGiftBalance.Controls.Add(this.txtGiftBalance);
            this.pnlGiftBalance.Controls.Add(this.lbGiftBalance);
            this.pnlGiftBalance.Location = new System.Drawing.Point(461, 171);
            this.pnlGiftBalance.Margin = new System.Windows.Forms.Padding(1);
            this.pnlGiftBalance.Name = "pnlGiftBalance";
            this.pnlGiftBalance.Size = new System.Drawing.Size(228, 32);
            this.pnlGiftBalance.TabIndex = 26;
            //
            // txtGiftBalance
            //
            this.txtGiftBalance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGiftBalance.Enabled = false;
            this.txtGiftBalance.FillColor = System.Drawing.Color.White;
            this.txtGiftBalance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGiftBalance.Location = new System.Drawing.Point(102, 3);
            this.txtGiftBalance.Margin = new System.Windows.Forms.Padding(5);
            this.txtGiftBalance.Maximum = 2147483647;
            this.txtGiftBalance.Minimum = -2147483648;
            this.txtGiftBalance.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtGiftBalance.Name = "txtGiftBalance";
            this.txtGiftBalance.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtGiftBalance.Size = new System.Drawing.Size(122, 26);
            this.txtGiftBalance.TabIndex = 115;
            this.txtGiftBalance.Text = "0.00";
            this.txtGiftBalance.Type = Sunny.UI.UITextBox.UIEditType.Double;
            //
            // lbGiftBalance
            //
            this.lbGiftBalance.AutoSize = true;
            this.lbGiftBalance.Location = new System.Drawing.Point(4, 6);
            this.lbGiftBalance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbGiftBalance.Name = "lbGiftBalance";
            this.lbGiftBalance.Size = new System.Drawing.Size(65, 20);
            this.lbGiftBalance.TabIndex = 116;
            this.lbGiftBalance.Text = "赠送钱包";
            //
            // pnlTimes
            //
            this.pnlTimes.Controls.Add(this.txtTimes);
            this.pnlTimes.Controls.Add(this.lbTimes);
            this.pnlTimes.Location = new System.Drawing.Point(1, 205);
            this.pnlTimes.Margin = new System.Windows.Forms.Padding(1);
            this.pnlTimes.Name = "pnlTimes";
            this.pnlTimes.Size = new System.Drawing.Size(228, 32);
            this.pnlTimes.TabIndex = 148;
            //
            // txtTimes
            //
            this.txtTimes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTimes.Enabled = false;
            this.txtTimes.FillColor = System.Drawing.Color.White;
            this.txtTimes.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTimes.Location = new System.Drawing.Point(101, 3);
            this.txtTimes.Margin = new System.Windows.Forms.Padding(5);
            this.txtTimes.Maximum = 2147483647;
            this.txtTimes.Minimum = -2147483648;
            this.txtTimes.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTimes.Name = "txtTimes";
            this.txtTimes.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtTimes.Size = new System.Drawing.Size(122, 26);
            this.txtTimes.TabIndex = 117;
            this.txtTimes.Text = "0";
            this.txtTimes.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            //
            // lbTimes
            //
            this.lbTimes.AutoSize = true;
            this.lbTimes.Location = new System.Drawing.Point(3, 6);
            this.lbTimes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbTimes.Name = "lbTimes";
            this.lbTimes.Size = new System.Drawing.Size(65, 20);
            this.lbTimes.TabIndex = 118;
            this.lbTimes.Text = "次数钱包";
            //
            // pnlIntegral
            //
            this.pnlIntegral.Controls.Add(this.txtIntegral);
            this.pnlIntegral.Controls.Add(this.lbIntegral);
            this.pnlIntegral.Location = new System.Drawing.Point(231, 205);
            this.pnlIntegral.Margin = new System.Windows.Forms.Padding(1);
            this.pnlIntegral.Name = "pnlIntegral";
            this.pnlIntegral.Size = new System.Drawing.Size(228, 32);
            this.pnlIntegral.TabIndex = 149;
            //
            // txtIntegral
            //
            this.txtIntegral.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIntegral.Enabled = false;
            this.txtIntegral.FillColor = System.Drawing.Color.White;
            this.txtIntegral.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIntegral.Location = new System.Drawing.Point(102, 3);
            this.txtIntegral.Margin = new System.Windows.Forms.Padding(5);
            this.txtIntegral.Maximum = 2147483647;
            this.txtIntegral.Minimum = -2147483648;
            this.txtIntegral.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtIntegral.Name = "txtIntegral";
            this.txtIntegral.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtIntegral.Size = new System.Drawing.Size(122, 26);
            this.txtIntegral.TabIndex = 119;
            //
            // lbIntegral
            //
            this.lbIntegral.AutoSize = true;
            this.lbIntegral.Location = new System.Drawing.Point(4, 6);
            this.lbIntegral.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbIntegral.Name = "lbIntegral";
            this.lbIntegral.Size = new System.Drawing.Size(65, 20);
            this.lbIntegral.TabIndex = 120;
            this.lbIntegral.Text = "卡片积分";
            //
            // pnlMemberState
            //
            this.pnlMemberState.Controls.Add(this.txtMemberState);
            this.pnlMemberState.Controls.Add(this.lbMemberState);
            this.pnlMemberState.Location = new System.Drawing.Point(461, 205);
            this.pnlMemberState.Margin = new System.Windows.Forms.Padding(1);
            this.pnlMemberState.Name = "pnlMemberState";
            this.pnlMemberState.Size = new System.Drawing.Size(228, 32);
            this.pnlMemberState.TabIndex = 150;
            //
            // txtMemberState
            //
            this.txtMemberState.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberState.Enabled = false;
            this.txtMemberState.FillColor = System.Drawing.Color.White;
            this.txtMemberState.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemberState.Location = new System.Drawing.Point(102, 3);
            this.txtMemberState.Margin = new System.Windows.Forms.Padding(5);
            this.txtMemberState.Maximum = 2147483647;
            this.txtMemberState.Minimum = -2147483648;
            this.txtMemberState.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberState.Name = "txtMemberState";
            this.txtMemberState.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtMemberState.Size = new System.Drawing.Size(122, 26);
            this.txtMemberState.TabIndex = 121;
            //
            // lbMemberState
            //
            this.lbMemberState.AutoSize = true;
            this.lbMemberState.Location = new System.Drawing.Point(4, 6);
            this.lbMemberState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMemberState.Name = "lbMemberState";
            this.lbMemberState.Size = new System.Drawing.Size(65, 20);
            this.lbMemberState.TabIndex = 122;
            this.lbMemberState.Text = "卡片状态";
            //
            // BtnDelImage
            //
            this.BtnDelImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnDelImage.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.BtnDelImage.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(127)))), ((int)(((byte)(128)))));
            this.BtnDelImage.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.BtnDelImage.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.BtnDelImage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnDelImage.Location = new System.Drawing.Point(860, 202);
            this.BtnDelImage.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnDelImage.Name = "BtnDelImage";
            this.BtnDelImage.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.BtnDelImage.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(127)))), ((int)(((byte)(128)))));
            this.BtnDelImage.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.BtnDelImage.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.BtnDelImage.Size = new System.Drawing.Size(49, 32);
            this.BtnDelImage.Style = Sunny.UI.UIStyle.Red;
            this.BtnDelImage.StyleCustomMode = true;
            this.BtnDelImage.TabIndex = 144;
            this.BtnDelImage.Text = "清空";
            this.BtnDelImage.Visible = false;
            this.BtnDelImage.Click += new System.EventHandler(this.BtnDelImage_Click);
            //
            // btnReadCard
            //
            this.btnReadCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadCard.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnReadCard.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnReadCard.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadCard.Location = new System.Drawing.Point(477, 248);
            this.btnReadCard.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnReadCard.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnReadCard.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.Size = new System.Drawing.Size(64, 32);
            this.btnReadCard.Style = Sunny.UI.UIStyle.Orange;
            this.btnReadCard.StyleCustomMode = true;
            this.btnReadCard.TabIndex = 143;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            //
            // lbMemberCardSN
            //
            this.lbMemberCardSN.AutoSize = true;
            this.lbMemberCardSN.Location = new System.Drawing.Point(240, 255);
            this.lbMemberCardSN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMemberCardSN.Name = "lbMemberCardSN";
            this.lbMemberCardSN.Size = new System.Drawing.Size(65, 20);
            this.lbMemberCardSN.TabIndex = 142;
            this.lbMemberCardSN.Text = "卡序列号";
            //
            // txtMemberCardSN
            //
            this.txtMemberCardSN.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberCardSN.Enabled = false;
            this.txtMemberCardSN.FillColor = System.Drawing.Color.White;
            this.txtMemberCardSN.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemberCardSN.Location = new System.Drawing.Point(338, 252);
            this.txtMemberCardSN.Margin = new System.Windows.Forms.Padding(5);
            this.txtMemberCardSN.Maximum = 2147483647;
            this.txtMemberCardSN.Minimum = -2147483648;
            this.txtMemberCardSN.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberCardSN.Name = "txtMemberCardSN";
            this.txtMemberCardSN.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtMemberCardSN.ReadOnly = true;
            this.txtMemberCardSN.Size = new System.Drawing.Size(122, 26);
            this.txtMemberCardSN.TabIndex = 141;
            //
            // label55
            //
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label55.Location = new System.Drawing.Point(666, 254);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(109, 20);
            this.label55.TabIndex = 140;
            this.label55.Text = "(F8设计 F9补打)";
            //
            // checkPrintReceipts
            //
            this.checkPrintReceipts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkPrintReceipts.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkPrintReceipts.Location = new System.Drawing.Point(572, 254);
            this.checkPrintReceipts.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkPrintReceipts.Name = "checkPrintReceipts";
            this.checkPrintReceipts.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkPrintReceipts.Size = new System.Drawing.Size(81, 22);
            this.checkPrintReceipts.TabIndex = 139;
            this.checkPrintReceipts.Text = "打印小票";
            //
            // btnTakingPic
            //
            this.btnTakingPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTakingPic.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTakingPic.Location = new System.Drawing.Point(803, 203);
            this.btnTakingPic.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnTakingPic.Name = "btnTakingPic";
            this.btnTakingPic.Size = new System.Drawing.Size(49, 32);
            this.btnTakingPic.TabIndex = 124;
            this.btnTakingPic.Text = "拍照";
            this.btnTakingPic.Visible = false;
            this.btnTakingPic.Click += new System.EventHandler(this.btnTakingPic_Click);
            //
            // btnSelectImage
            //
            this.btnSelectImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectImage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectImage.Location = new System.Drawing.Point(747, 203);
            this.btnSelectImage.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSelectImage.Name = "btnSelectImage";
            this.btnSelectImage.Size = new System.Drawing.Size(49, 32);
            this.btnSelectImage.TabIndex = 123;
            this.btnSelectImage.Text = "相片";
            this.btnSelectImage.Visible = false;
            this.btnSelectImage.Click += new System.EventHandler(this.btnSelectImage_Click);
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(82, 255);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 20);
            this.label14.TabIndex = 103;
            this.label14.Text = "*";
            //
            // lbMemberCardNo
            //
            this.lbMemberCardNo.AutoSize = true;
            this.lbMemberCardNo.Location = new System.Drawing.Point(9, 255);
            this.lbMemberCardNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMemberCardNo.Name = "lbMemberCardNo";
            this.lbMemberCardNo.Size = new System.Drawing.Size(65, 20);
            this.lbMemberCardNo.TabIndex = 98;
            this.lbMemberCardNo.Text = "卡       号";
            //
            // txtMemberCardNo
            //
            this.txtMemberCardNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberCardNo.FillColor = System.Drawing.Color.White;
            this.txtMemberCardNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemberCardNo.Location = new System.Drawing.Point(107, 252);
            this.txtMemberCardNo.Margin = new System.Windows.Forms.Padding(5);
            this.txtMemberCardNo.Maximum = 2147483647;
            this.txtMemberCardNo.Minimum = -2147483648;
            this.txtMemberCardNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberCardNo.Name = "txtMemberCardNo";
            this.txtMemberCardNo.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtMemberCardNo.Size = new System.Drawing.Size(122, 26);
            this.txtMemberCardNo.TabIndex = 96;
            //
            // uiGroupBox1
            //
            this.uiGroupBox1.Controls.Add(this.pbMemberPic);
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox1.Location = new System.Drawing.Point(750, -3);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox1.Size = new System.Drawing.Size(153, 201);
            this.uiGroupBox1.TabIndex = 82;
            this.uiGroupBox1.Text = "人员照片";
            this.uiGroupBox1.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // pbMemberPic
            //
            this.pbMemberPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbMemberPic.Location = new System.Drawing.Point(1, 32);
            this.pbMemberPic.Name = "pbMemberPic";
            this.pbMemberPic.Size = new System.Drawing.Size(151, 168);
            this.pbMemberPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMemberPic.TabIndex = 0;
            this.pbMemberPic.TabStop = false;
            //
            // tp_OtherInfo
            //
            this.tp_OtherInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tp_OtherInfo.Controls.Add(this.flpOtherInfo);
            this.tp_OtherInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tp_OtherInfo.Location = new System.Drawing.Point(0, 32);
            this.tp_OtherInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_OtherInfo.Name = "tp_OtherInfo";
            this.tp_OtherInfo.Size = new System.Drawing.Size(946, 346);
            this.tp_OtherInfo.TabIndex = 1;
            this.tp_OtherInfo.Text = "其他信息";
            //
            // flpOtherInfo
            //
            this.flpOtherInfo.Controls.Add(this.pnlEnglishNames);
            this.flpOtherInfo.Controls.Add(this.pnlNation);
            this.flpOtherInfo.Controls.Add(this.pnlNativeplace);
            this.flpOtherInfo.Controls.Add(this.pnlAddress);
            this.flpOtherInfo.Controls.Add(this.pnlBirthday);
            this.flpOtherInfo.Controls.Add(this.pnlCardNo);
            this.flpOtherInfo.Controls.Add(this.pnlBusinessID);
            this.flpOtherInfo.Controls.Add(this.pnlCanteen);
            this.flpOtherInfo.Controls.Add(this.pnlRemarks);
            this.flpOtherInfo.Controls.Add(this.pnlSerialNo);
            this.flpOtherInfo.Controls.Add(this.pnlReservedFieldsFri);
            this.flpOtherInfo.Controls.Add(this.pnlReservedFieldsSec);
            this.flpOtherInfo.Controls.Add(this.pnlReservedFieldsThri);
            this.flpOtherInfo.Controls.Add(this.pnlReservedFieldsFri1);
            this.flpOtherInfo.Controls.Add(this.pnlReservedFieldsSec1);
            this.flpOtherInfo.Controls.Add(this.pnlReservedFieldsThri1);
            this.flpOtherInfo.Controls.Add(this.panel1);
            this.flpOtherInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpOtherInfo.Location = new System.Drawing.Point(0, 0);
            this.flpOtherInfo.Name = "flpOtherInfo";
            this.flpOtherInfo.Size = new System.Drawing.Size(946, 346);
            this.flpOtherInfo.TabIndex = 123;
            //
            // pnlEnglishNames
            //
            this.pnlEnglishNames.Controls.Add(this.txtEnglishNames);
            this.pnlEnglishNames.Controls.Add(this.lbEnglishNames);
            this.pnlEnglishNames.Location = new System.Drawing.Point(1, 1);
            this.pnlEnglishNames.Margin = new System.Windows.Forms.Padding(1);
            this.pnlEnglishNames.Name = "pnlEnglishNames";
            this.pnlEnglishNames.Size = new System.Drawing.Size(228, 32);
            this.pnlEnglishNames.TabIndex = 0;
            //
            // txtEnglishNames
            //
            this.txtEnglishNames.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEnglishNames.FillColor = System.Drawing.Color.White;
            this.txtEnglishNames.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEnglishNames.Location = new System.Drawing.Point(102, 2);
            this.txtEnglishNames.Margin = new System.Windows.Forms.Padding(5);
            this.txtEnglishNames.Maximum = 2147483647;
            this.txtEnglishNames.Minimum = -2147483648;
            this.txtEnglishNames.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtEnglishNames.Name = "txtEnglishNames";
            this.txtEnglishNames.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtEnglishNames.Size = new System.Drawing.Size(122, 26);
            this.txtEnglishNames.TabIndex = 77;
            //
            // lbEnglishNames
            //
            this.lbEnglishNames.AutoSize = true;
            this.lbEnglishNames.Location = new System.Drawing.Point(4, 5);
            this.lbEnglishNames.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbEnglishNames.Name = "lbEnglishNames";
            this.lbEnglishNames.Size = new System.Drawing.Size(65, 20);
            this.lbEnglishNames.TabIndex = 76;
            this.lbEnglishNames.Text = "英文姓名";
            //
            // pnlNation
            //
            this.pnlNation.Controls.Add(this.cbNation);
            this.pnlNation.Controls.Add(this.lbNation);
            this.pnlNation.Location = new System.Drawing.Point(231, 1);
            this.pnlNation.Margin = new System.Windows.Forms.Padding(1);
            this.pnlNation.Name = "pnlNation";
            this.pnlNation.Size = new System.Drawing.Size(228, 32);
            this.pnlNation.TabIndex = 1;
            //
            // cbNation
            //
            this.cbNation.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbNation.FillColor = System.Drawing.Color.White;
            this.cbNation.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbNation.Location = new System.Drawing.Point(102, 2);
            this.cbNation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbNation.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbNation.Name = "cbNation";
            this.cbNation.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbNation.Size = new System.Drawing.Size(122, 26);
            this.cbNation.TabIndex = 88;
            this.cbNation.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbNation
            //
            this.lbNation.AutoSize = true;
            this.lbNation.Location = new System.Drawing.Point(4, 5);
            this.lbNation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbNation.Name = "lbNation";
            this.lbNation.Size = new System.Drawing.Size(65, 20);
            this.lbNation.TabIndex = 87;
            this.lbNation.Text = "民       族";
            //
            // pnlNativeplace
            //
            this.pnlNativeplace.Controls.Add(this.cbNativeplace);
            this.pnlNativeplace.Controls.Add(this.lbNativeplace);
            this.pnlNativeplace.Location = new System.Drawing.Point(461, 1);
            this.pnlNativeplace.Margin = new System.Windows.Forms.Padding(1);
            this.pnlNativeplace.Name = "pnlNativeplace";
            this.pnlNativeplace.Size = new System.Drawing.Size(228, 32);
            this.pnlNativeplace.TabIndex = 1;
            //
            // cbNativeplace
            //
            this.cbNativeplace.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbNativeplace.FillColor = System.Drawing.Color.White;
            this.cbNativeplace.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbNativeplace.Location = new System.Drawing.Point(102, 2);
            this.cbNativeplace.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbNativeplace.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbNativeplace.Name = "cbNativeplace";
            this.cbNativeplace.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbNativeplace.Size = new System.Drawing.Size(122, 26);
            this.cbNativeplace.TabIndex = 90;
            this.cbNativeplace.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbNativeplace
            //
            this.lbNativeplace.AutoSize = true;
            this.lbNativeplace.Location = new System.Drawing.Point(4, 5);
            this.lbNativeplace.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbNativeplace.Name = "lbNativeplace";
            this.lbNativeplace.Size = new System.Drawing.Size(65, 20);
            this.lbNativeplace.TabIndex = 89;
            this.lbNativeplace.Text = "籍       贯";
            //
            // pnlAddress
            //
            this.pnlAddress.Controls.Add(this.txtAddress);
            this.pnlAddress.Controls.Add(this.lbAddress);
            this.pnlAddress.Location = new System.Drawing.Point(691, 1);
            this.pnlAddress.Margin = new System.Windows.Forms.Padding(1);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.Size = new System.Drawing.Size(228, 32);
            this.pnlAddress.TabIndex = 2;
            //
            // txtAddress
            //
            this.txtAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAddress.FillColor = System.Drawing.Color.White;
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAddress.Location = new System.Drawing.Point(102, 3);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(5);
            this.txtAddress.Maximum = 2147483647;
            this.txtAddress.Minimum = -2147483648;
            this.txtAddress.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtAddress.Size = new System.Drawing.Size(122, 26);
            this.txtAddress.TabIndex = 92;
            //
            // lbAddress
            //
            this.lbAddress.AutoSize = true;
            this.lbAddress.Location = new System.Drawing.Point(2, 6);
            this.lbAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(65, 20);
            this.lbAddress.TabIndex = 91;
            this.lbAddress.Text = "联系地址";
            //
            // pnlBirthday
            //
            this.pnlBirthday.Controls.Add(this.dateBirthday);
            this.pnlBirthday.Controls.Add(this.lbBirthday);
            this.pnlBirthday.Location = new System.Drawing.Point(1, 35);
            this.pnlBirthday.Margin = new System.Windows.Forms.Padding(1);
            this.pnlBirthday.Name = "pnlBirthday";
            this.pnlBirthday.Size = new System.Drawing.Size(228, 32);
            this.pnlBirthday.TabIndex = 3;
            //
            // dateBirthday
            //
            this.dateBirthday.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.dateBirthday.FillColor = System.Drawing.Color.White;
            this.dateBirthday.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateBirthday.Location = new System.Drawing.Point(102, 3);
            this.dateBirthday.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateBirthday.MaxLength = 10;
            this.dateBirthday.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateBirthday.Mode = "day";
            this.dateBirthday.Name = "dateBirthday";
            this.dateBirthday.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateBirthday.Size = new System.Drawing.Size(122, 26);
            this.dateBirthday.SymbolDropDown = 61555;
            this.dateBirthday.SymbolNormal = 61555;
            this.dateBirthday.TabIndex = 111;
            this.dateBirthday.Text = "2020-12-28";
            this.dateBirthday.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateBirthday.Value = new System.DateTime(2020, 12, 28, 0, 0, 0, 0);
            //
            // lbBirthday
            //
            this.lbBirthday.AutoSize = true;
            this.lbBirthday.Location = new System.Drawing.Point(4, 6);
            this.lbBirthday.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbBirthday.Name = "lbBirthday";
            this.lbBirthday.Size = new System.Drawing.Size(65, 20);
            this.lbBirthday.TabIndex = 112;
            this.lbBirthday.Text = "出生年月";
            //
            // pnlCardNo
            //
            this.pnlCardNo.Controls.Add(this.txtCardNo);
            this.pnlCardNo.Controls.Add(this.lbCardNo);
            this.pnlCardNo.Location = new System.Drawing.Point(231, 35);
            this.pnlCardNo.Margin = new System.Windows.Forms.Padding(1);
            this.pnlCardNo.Name = "pnlCardNo";
            this.pnlCardNo.Size = new System.Drawing.Size(228, 32);
            this.pnlCardNo.TabIndex = 5;
            //
            // txtCardNo
            //
            this.txtCardNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCardNo.FillColor = System.Drawing.Color.White;
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.Location = new System.Drawing.Point(102, 3);
            this.txtCardNo.Margin = new System.Windows.Forms.Padding(5);
            this.txtCardNo.Maximum = 2147483647;
            this.txtCardNo.Minimum = -2147483648;
            this.txtCardNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtCardNo.Size = new System.Drawing.Size(122, 26);
            this.txtCardNo.TabIndex = 116;
            //
            // lbCardNo
            //
            this.lbCardNo.AutoSize = true;
            this.lbCardNo.Location = new System.Drawing.Point(4, 6);
            this.lbCardNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbCardNo.Name = "lbCardNo";
            this.lbCardNo.Size = new System.Drawing.Size(65, 20);
            this.lbCardNo.TabIndex = 115;
            this.lbCardNo.Text = "卡面编号";
            //
            // pnlBusinessID
            //
            this.pnlBusinessID.Controls.Add(this.cbBusinessID);
            this.pnlBusinessID.Controls.Add(this.lbBusinessID);
            this.pnlBusinessID.Location = new System.Drawing.Point(461, 35);
            this.pnlBusinessID.Margin = new System.Windows.Forms.Padding(1);
            this.pnlBusinessID.Name = "pnlBusinessID";
            this.pnlBusinessID.Size = new System.Drawing.Size(228, 32);
            this.pnlBusinessID.TabIndex = 6;
            this.pnlBusinessID.Visible = false;
            //
            // cbBusinessID
            //
            this.cbBusinessID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbBusinessID.FillColor = System.Drawing.Color.White;
            this.cbBusinessID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBusinessID.Location = new System.Drawing.Point(102, 3);
            this.cbBusinessID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbBusinessID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbBusinessID.Name = "cbBusinessID";
            this.cbBusinessID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbBusinessID.Size = new System.Drawing.Size(122, 26);
            this.cbBusinessID.TabIndex = 117;
            this.cbBusinessID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbBusinessID
            //
            this.lbBusinessID.AutoSize = true;
        }
    }
}
