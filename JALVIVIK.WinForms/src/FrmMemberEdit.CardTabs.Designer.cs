using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    public partial class FrmMemberEdit : FrmPopup
    {
        private void InitializeComponentPart2()
        {
            txtPinCodeModify.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtPinCodeModify.PasswordChar = '*';
            txtPinCodeModify.Size = new System.Drawing.Size(122, 26);
            txtPinCodeModify.TabIndex = 113;
            txtPinCodeModify.Watermark = "请输入";
            // 
            // lbPeriodModify
            // 
            lbPeriodModify.AutoSize = true;
            lbPeriodModify.Location = new System.Drawing.Point(238, 41);
            lbPeriodModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbPeriodModify.Name = "lbPeriodModify";
            lbPeriodModify.Size = new System.Drawing.Size(65, 20);
            lbPeriodModify.TabIndex = 112;
            lbPeriodModify.Text = "卡有效期";
            // 
            // datePeriodModify
            // 
            datePeriodModify.DropDownStyle = UIDropDownStyle.DropDownList;
            datePeriodModify.FillColor = System.Drawing.Color.White;
            datePeriodModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            datePeriodModify.Location = new System.Drawing.Point(336, 38);
            datePeriodModify.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            datePeriodModify.MaxLength = 10;
            datePeriodModify.MinimumSize = new System.Drawing.Size(63, 0);
            datePeriodModify.Mode = "day";
            datePeriodModify.Name = "datePeriodModify";
            datePeriodModify.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            datePeriodModify.Size = new System.Drawing.Size(122, 26);
            datePeriodModify.SymbolDropDown = 61555;
            datePeriodModify.SymbolNormal = 61555;
            datePeriodModify.TabIndex = 111;
            datePeriodModify.Text = "2020-12-28";
            datePeriodModify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            datePeriodModify.Value = new DateTime(2020, 12, 28, 0, 0, 0, 0);
            // 
            // lbDepositModify
            // 
            lbDepositModify.AutoSize = true;
            lbDepositModify.Location = new System.Drawing.Point(9, 41);
            lbDepositModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbDepositModify.Name = "lbDepositModify";
            lbDepositModify.Size = new System.Drawing.Size(65, 20);
            lbDepositModify.TabIndex = 109;
            lbDepositModify.Text = "押       金";
            // 
            // txtDepositModify
            // 
            txtDepositModify.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtDepositModify.FillColor = System.Drawing.Color.White;
            txtDepositModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtDepositModify.Location = new System.Drawing.Point(107, 38);
            txtDepositModify.Margin = new System.Windows.Forms.Padding(5);
            txtDepositModify.Maximum = 2147483647D;
            txtDepositModify.Minimum = -2147483648D;
            txtDepositModify.MinimumSize = new System.Drawing.Size(1, 1);
            txtDepositModify.Name = "txtDepositModify";
            txtDepositModify.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtDepositModify.Size = new System.Drawing.Size(122, 26);
            txtDepositModify.TabIndex = 108;
            txtDepositModify.Text = "0.00";
            txtDepositModify.Type = UITextBox.UIEditType.Double;
            // 
            // lbLimitTimeModify
            // 
            lbLimitTimeModify.AutoSize = true;
            lbLimitTimeModify.Location = new System.Drawing.Point(467, 8);
            lbLimitTimeModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbLimitTimeModify.Name = "lbLimitTimeModify";
            lbLimitTimeModify.Size = new System.Drawing.Size(65, 20);
            lbLimitTimeModify.TabIndex = 107;
            lbLimitTimeModify.Text = "每日限次";
            // 
            // txtLimitTimeModify
            // 
            txtLimitTimeModify.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtLimitTimeModify.FillColor = System.Drawing.Color.White;
            txtLimitTimeModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtLimitTimeModify.Location = new System.Drawing.Point(565, 5);
            txtLimitTimeModify.Margin = new System.Windows.Forms.Padding(5);
            txtLimitTimeModify.Maximum = 2147483647D;
            txtLimitTimeModify.Minimum = -2147483648D;
            txtLimitTimeModify.MinimumSize = new System.Drawing.Size(1, 1);
            txtLimitTimeModify.Name = "txtLimitTimeModify";
            txtLimitTimeModify.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtLimitTimeModify.Size = new System.Drawing.Size(122, 26);
            txtLimitTimeModify.TabIndex = 106;
            txtLimitTimeModify.Text = "0";
            txtLimitTimeModify.Type = UITextBox.UIEditType.Integer;
            // 
            // lbLimitMoneyModify
            // 
            lbLimitMoneyModify.AutoSize = true;
            lbLimitMoneyModify.Location = new System.Drawing.Point(238, 8);
            lbLimitMoneyModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbLimitMoneyModify.Name = "lbLimitMoneyModify";
            lbLimitMoneyModify.Size = new System.Drawing.Size(65, 20);
            lbLimitMoneyModify.TabIndex = 105;
            lbLimitMoneyModify.Text = "每日限额";
            // 
            // txtLimitMoneyModify
            // 
            txtLimitMoneyModify.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtLimitMoneyModify.FillColor = System.Drawing.Color.White;
            txtLimitMoneyModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtLimitMoneyModify.Location = new System.Drawing.Point(336, 5);
            txtLimitMoneyModify.Margin = new System.Windows.Forms.Padding(5);
            txtLimitMoneyModify.Maximum = 2147483647D;
            txtLimitMoneyModify.Minimum = -2147483648D;
            txtLimitMoneyModify.MinimumSize = new System.Drawing.Size(1, 1);
            txtLimitMoneyModify.Name = "txtLimitMoneyModify";
            txtLimitMoneyModify.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtLimitMoneyModify.Size = new System.Drawing.Size(122, 26);
            txtLimitMoneyModify.TabIndex = 104;
            txtLimitMoneyModify.Text = "0.00";
            txtLimitMoneyModify.Type = UITextBox.UIEditType.Double;
            // 
            // lbCardTypeModify
            // 
            lbCardTypeModify.AutoSize = true;
            lbCardTypeModify.Location = new System.Drawing.Point(9, 8);
            lbCardTypeModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbCardTypeModify.Name = "lbCardTypeModify";
            lbCardTypeModify.Size = new System.Drawing.Size(69, 20);
            lbCardTypeModify.TabIndex = 102;
            lbCardTypeModify.Text = "卡片级别 ";
            // 
            // lbCardTypeModify1
            // 
            lbCardTypeModify1.AutoSize = true;
            lbCardTypeModify1.ForeColor = System.Drawing.Color.Red;
            lbCardTypeModify1.Location = new System.Drawing.Point(82, 8);
            lbCardTypeModify1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbCardTypeModify1.Name = "lbCardTypeModify1";
            lbCardTypeModify1.Size = new System.Drawing.Size(15, 20);
            lbCardTypeModify1.TabIndex = 103;
            lbCardTypeModify1.Text = "*";
            // 
            // cbCardTypeModify
            // 
            cbCardTypeModify.DropDownStyle = UIDropDownStyle.DropDownList;
            cbCardTypeModify.FillColor = System.Drawing.Color.White;
            cbCardTypeModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cbCardTypeModify.Location = new System.Drawing.Point(107, 5);
            cbCardTypeModify.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbCardTypeModify.MinimumSize = new System.Drawing.Size(63, 0);
            cbCardTypeModify.Name = "cbCardTypeModify";
            cbCardTypeModify.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbCardTypeModify.Size = new System.Drawing.Size(122, 26);
            cbCardTypeModify.TabIndex = 101;
            cbCardTypeModify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tp_Logout
            // 
            tp_Logout.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            tp_Logout.Controls.Add(checkIsRefundDepositSub);
            tp_Logout.Controls.Add(txtRefundDepositSub);
            tp_Logout.Controls.Add(lbFundsSourceLogout);
            tp_Logout.Controls.Add(cbFundsSourceLogout);
            tp_Logout.Controls.Add(btnLogout);
            tp_Logout.Controls.Add(lbAmountRefund);
            tp_Logout.Controls.Add(txtAmountRefund);
            tp_Logout.Controls.Add(checkIsRefundGiven);
            tp_Logout.Controls.Add(txtRefundGiven);
            tp_Logout.Controls.Add(checkIsRefundSubsidies);
            tp_Logout.Controls.Add(txtRefundSubsidies);
            tp_Logout.Controls.Add(checkIsRefundBalance);
            tp_Logout.Controls.Add(txtRefundBalance);
            tp_Logout.Controls.Add(checkIsRefundDeposit);
            tp_Logout.Controls.Add(txtRefundDeposit);
            tp_Logout.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            tp_Logout.Location = new System.Drawing.Point(0, 32);
            tp_Logout.Name = "tp_Logout";
            tp_Logout.Size = new System.Drawing.Size(946, 133);
            tp_Logout.TabIndex = 3;
            tp_Logout.Text = "注销";
            // 
            // checkIsRefundDepositSub
            // 
            checkIsRefundDepositSub.Cursor = System.Windows.Forms.Cursors.Hand;
            checkIsRefundDepositSub.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkIsRefundDepositSub.Location = new System.Drawing.Point(467, 44);
            checkIsRefundDepositSub.MinimumSize = new System.Drawing.Size(1, 1);
            checkIsRefundDepositSub.Name = "checkIsRefundDepositSub";
            checkIsRefundDepositSub.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            checkIsRefundDepositSub.Size = new System.Drawing.Size(132, 20);
            checkIsRefundDepositSub.TabIndex = 153;
            checkIsRefundDepositSub.Text = "退还子账号押金";
            checkIsRefundDepositSub.Visible = false;
            // 
            // txtRefundDepositSub
            // 
            txtRefundDepositSub.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRefundDepositSub.FillColor = System.Drawing.Color.White;
            txtRefundDepositSub.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtRefundDepositSub.Location = new System.Drawing.Point(607, 41);
            txtRefundDepositSub.Margin = new System.Windows.Forms.Padding(5);
            txtRefundDepositSub.Maximum = 2147483647D;
            txtRefundDepositSub.Minimum = -2147483648D;
            txtRefundDepositSub.MinimumSize = new System.Drawing.Size(1, 1);
            txtRefundDepositSub.Name = "txtRefundDepositSub";
            txtRefundDepositSub.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtRefundDepositSub.Size = new System.Drawing.Size(122, 26);
            txtRefundDepositSub.TabIndex = 152;
            txtRefundDepositSub.Text = "0.00";
            txtRefundDepositSub.Type = UITextBox.UIEditType.Double;
            txtRefundDepositSub.Visible = false;
            // 
            // lbFundsSourceLogout
            // 
            lbFundsSourceLogout.AutoSize = true;
            lbFundsSourceLogout.Location = new System.Drawing.Point(238, 44);
            lbFundsSourceLogout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbFundsSourceLogout.Name = "lbFundsSourceLogout";
            lbFundsSourceLogout.Size = new System.Drawing.Size(69, 20);
            lbFundsSourceLogout.TabIndex = 151;
            lbFundsSourceLogout.Text = "资金来源 ";
            // 
            // cbFundsSourceLogout
            // 
            cbFundsSourceLogout.DropDownStyle = UIDropDownStyle.DropDownList;
            cbFundsSourceLogout.FillColor = System.Drawing.Color.White;
            cbFundsSourceLogout.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cbFundsSourceLogout.Location = new System.Drawing.Point(336, 41);
            cbFundsSourceLogout.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbFundsSourceLogout.MinimumSize = new System.Drawing.Size(63, 0);
            cbFundsSourceLogout.Name = "cbFundsSourceLogout";
            cbFundsSourceLogout.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbFundsSourceLogout.Size = new System.Drawing.Size(122, 26);
            cbFundsSourceLogout.TabIndex = 150;
            cbFundsSourceLogout.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnLogout
            // 
            btnLogout.Cursor = System.Windows.Forms.Cursors.Hand;
            btnLogout.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnLogout.Location = new System.Drawing.Point(737, 90);
            btnLogout.MinimumSize = new System.Drawing.Size(1, 1);
            btnLogout.Name = "btnLogout";
            btnLogout.Size = new System.Drawing.Size(68, 32);
            btnLogout.TabIndex = 149;
            btnLogout.Text = "注销";
            btnLogout.Click += btnLogout_Click;
            // 
            // lbAmountRefund
            // 
            lbAmountRefund.AutoSize = true;
            lbAmountRefund.Location = new System.Drawing.Point(9, 44);
            lbAmountRefund.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbAmountRefund.Name = "lbAmountRefund";
            lbAmountRefund.Size = new System.Drawing.Size(65, 20);
            lbAmountRefund.TabIndex = 148;
            lbAmountRefund.Text = "应退总额";
            // 
            // txtAmountRefund
            // 
            txtAmountRefund.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtAmountRefund.FillColor = System.Drawing.Color.White;
            txtAmountRefund.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtAmountRefund.ForeColor = System.Drawing.Color.Red;
            txtAmountRefund.Location = new System.Drawing.Point(107, 41);
            txtAmountRefund.Margin = new System.Windows.Forms.Padding(5);
            txtAmountRefund.Maximum = 2147483647D;
            txtAmountRefund.Minimum = -2147483648D;
            txtAmountRefund.MinimumSize = new System.Drawing.Size(1, 1);
            txtAmountRefund.Name = "txtAmountRefund";
            txtAmountRefund.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtAmountRefund.Size = new System.Drawing.Size(122, 26);
            txtAmountRefund.Style = UIStyle.Custom;
            txtAmountRefund.TabIndex = 147;
            txtAmountRefund.Text = "0.00";
            txtAmountRefund.Type = UITextBox.UIEditType.Double;
            // 
            // checkIsRefundGiven
            // 
            checkIsRefundGiven.Cursor = System.Windows.Forms.Cursors.Hand;
            checkIsRefundGiven.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkIsRefundGiven.Location = new System.Drawing.Point(698, 8);
            checkIsRefundGiven.MinimumSize = new System.Drawing.Size(1, 1);
            checkIsRefundGiven.Name = "checkIsRefundGiven";
            checkIsRefundGiven.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            checkIsRefundGiven.Size = new System.Drawing.Size(88, 20);
            checkIsRefundGiven.TabIndex = 146;
            checkIsRefundGiven.Text = "退还赠送";
            // 
            // txtRefundGiven
            // 
            txtRefundGiven.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRefundGiven.FillColor = System.Drawing.Color.White;
            txtRefundGiven.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtRefundGiven.Location = new System.Drawing.Point(794, 5);
            txtRefundGiven.Margin = new System.Windows.Forms.Padding(5);
            txtRefundGiven.Maximum = 2147483647D;
            txtRefundGiven.Minimum = -2147483648D;
            txtRefundGiven.MinimumSize = new System.Drawing.Size(1, 1);
            txtRefundGiven.Name = "txtRefundGiven";
            txtRefundGiven.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtRefundGiven.Size = new System.Drawing.Size(122, 26);
            txtRefundGiven.TabIndex = 145;
            txtRefundGiven.Text = "0.00";
            txtRefundGiven.Type = UITextBox.UIEditType.Double;
            // 
            // checkIsRefundSubsidies
            // 
            checkIsRefundSubsidies.Cursor = System.Windows.Forms.Cursors.Hand;
            checkIsRefundSubsidies.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkIsRefundSubsidies.Location = new System.Drawing.Point(467, 8);
            checkIsRefundSubsidies.MinimumSize = new System.Drawing.Size(1, 1);
            checkIsRefundSubsidies.Name = "checkIsRefundSubsidies";
            checkIsRefundSubsidies.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            checkIsRefundSubsidies.Size = new System.Drawing.Size(88, 20);
            checkIsRefundSubsidies.TabIndex = 144;
            checkIsRefundSubsidies.Text = "退还补贴";
            // 
            // txtRefundSubsidies
            // 
            txtRefundSubsidies.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRefundSubsidies.FillColor = System.Drawing.Color.White;
            txtRefundSubsidies.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtRefundSubsidies.Location = new System.Drawing.Point(565, 5);
            txtRefundSubsidies.Margin = new System.Windows.Forms.Padding(5);
            txtRefundSubsidies.Maximum = 2147483647D;
            txtRefundSubsidies.Minimum = -2147483648D;
            txtRefundSubsidies.MinimumSize = new System.Drawing.Size(1, 1);
            txtRefundSubsidies.Name = "txtRefundSubsidies";
            txtRefundSubsidies.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtRefundSubsidies.Size = new System.Drawing.Size(122, 26);
            txtRefundSubsidies.TabIndex = 143;
            txtRefundSubsidies.Text = "0.00";
            txtRefundSubsidies.Type = UITextBox.UIEditType.Double;
            // 
            // checkIsRefundBalance
            // 
            checkIsRefundBalance.Cursor = System.Windows.Forms.Cursors.Hand;
            checkIsRefundBalance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkIsRefundBalance.Location = new System.Drawing.Point(238, 8);
            checkIsRefundBalance.MinimumSize = new System.Drawing.Size(1, 1);
            checkIsRefundBalance.Name = "checkIsRefundBalance";
            checkIsRefundBalance.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            checkIsRefundBalance.Size = new System.Drawing.Size(88, 20);
            checkIsRefundBalance.TabIndex = 142;
            checkIsRefundBalance.Text = "退还余额";
            // 
            // txtRefundBalance
            // 
            txtRefundBalance.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRefundBalance.FillColor = System.Drawing.Color.White;
            txtRefundBalance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtRefundBalance.Location = new System.Drawing.Point(336, 5);
            txtRefundBalance.Margin = new System.Windows.Forms.Padding(5);
            txtRefundBalance.Maximum = 2147483647D;
            txtRefundBalance.Minimum = -2147483648D;
            txtRefundBalance.MinimumSize = new System.Drawing.Size(1, 1);
            txtRefundBalance.Name = "txtRefundBalance";
            txtRefundBalance.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtRefundBalance.Size = new System.Drawing.Size(122, 26);
            txtRefundBalance.TabIndex = 141;
            txtRefundBalance.Text = "0.00";
            txtRefundBalance.Type = UITextBox.UIEditType.Double;
            // 
            // checkIsRefundDeposit
            // 
            checkIsRefundDeposit.Cursor = System.Windows.Forms.Cursors.Hand;
            checkIsRefundDeposit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkIsRefundDeposit.Location = new System.Drawing.Point(9, 8);
            checkIsRefundDeposit.MinimumSize = new System.Drawing.Size(1, 1);
            checkIsRefundDeposit.Name = "checkIsRefundDeposit";
            checkIsRefundDeposit.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            checkIsRefundDeposit.Size = new System.Drawing.Size(88, 20);
            checkIsRefundDeposit.TabIndex = 140;
            checkIsRefundDeposit.Text = "退还押金";
            // 
            // txtRefundDeposit
            // 
            txtRefundDeposit.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRefundDeposit.FillColor = System.Drawing.Color.White;
            txtRefundDeposit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtRefundDeposit.Location = new System.Drawing.Point(107, 5);
            txtRefundDeposit.Margin = new System.Windows.Forms.Padding(5);
            txtRefundDeposit.Maximum = 2147483647D;
            txtRefundDeposit.Minimum = -2147483648D;
            txtRefundDeposit.MinimumSize = new System.Drawing.Size(1, 1);
            txtRefundDeposit.Name = "txtRefundDeposit";
            txtRefundDeposit.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtRefundDeposit.Size = new System.Drawing.Size(122, 26);
            txtRefundDeposit.TabIndex = 139;
            txtRefundDeposit.Text = "0.00";
            txtRefundDeposit.Type = UITextBox.UIEditType.Double;
            // 
            // tp_Changecard
            // 
            tp_Changecard.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            tp_Changecard.Controls.Add(lbChangeCardSN);
            tp_Changecard.Controls.Add(txtChangeCardSN);
            tp_Changecard.Controls.Add(btnChangecard);
            tp_Changecard.Controls.Add(lbFundsSourceChangeCard);
            tp_Changecard.Controls.Add(cbFundsSourceChangeCard);
            tp_Changecard.Controls.Add(lbExCardFee);
            tp_Changecard.Controls.Add(txtExCardFee);
            tp_Changecard.Controls.Add(label46);
            tp_Changecard.Controls.Add(lbChangeCardNo);
            tp_Changecard.Controls.Add(txtChangeCardNo);
            tp_Changecard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            tp_Changecard.Location = new System.Drawing.Point(0, 32);
            tp_Changecard.Name = "tp_Changecard";
            tp_Changecard.Size = new System.Drawing.Size(946, 133);
            tp_Changecard.TabIndex = 4;
            tp_Changecard.Text = "补卡";
            // 
            // lbChangeCardSN
            // 
            lbChangeCardSN.AutoSize = true;
            lbChangeCardSN.Location = new System.Drawing.Point(238, 8);
            lbChangeCardSN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbChangeCardSN.Name = "lbChangeCardSN";
            lbChangeCardSN.Size = new System.Drawing.Size(65, 20);
            lbChangeCardSN.TabIndex = 152;
            lbChangeCardSN.Text = "卡序列号";
            // 
            // txtChangeCardSN
            // 
            txtChangeCardSN.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtChangeCardSN.Enabled = false;
            txtChangeCardSN.FillColor = System.Drawing.Color.White;
            txtChangeCardSN.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtChangeCardSN.Location = new System.Drawing.Point(336, 5);
            txtChangeCardSN.Margin = new System.Windows.Forms.Padding(5);
            txtChangeCardSN.Maximum = 2147483647D;
            txtChangeCardSN.Minimum = -2147483648D;
            txtChangeCardSN.MinimumSize = new System.Drawing.Size(1, 1);
            txtChangeCardSN.Name = "txtChangeCardSN";
            txtChangeCardSN.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtChangeCardSN.ReadOnly = true;
            txtChangeCardSN.Size = new System.Drawing.Size(122, 26);
            txtChangeCardSN.TabIndex = 151;
            // 
            // btnChangecard
            // 
            btnChangecard.Cursor = System.Windows.Forms.Cursors.Hand;
            btnChangecard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnChangecard.Location = new System.Drawing.Point(737, 90);
            btnChangecard.MinimumSize = new System.Drawing.Size(1, 1);
            btnChangecard.Name = "btnChangecard";
            btnChangecard.Size = new System.Drawing.Size(68, 32);
            btnChangecard.TabIndex = 150;
            btnChangecard.Text = "补卡";
            btnChangecard.Click += btnChangecard_Click;
            // 
            // lbFundsSourceChangeCard
            // 
            lbFundsSourceChangeCard.AutoSize = true;
            lbFundsSourceChangeCard.Location = new System.Drawing.Point(695, 8);
            lbFundsSourceChangeCard.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbFundsSourceChangeCard.Name = "lbFundsSourceChangeCard";
            lbFundsSourceChangeCard.Size = new System.Drawing.Size(69, 20);
            lbFundsSourceChangeCard.TabIndex = 139;
            lbFundsSourceChangeCard.Text = "资金来源 ";
            // 
            // cbFundsSourceChangeCard
            // 
            cbFundsSourceChangeCard.DropDownStyle = UIDropDownStyle.DropDownList;
            cbFundsSourceChangeCard.FillColor = System.Drawing.Color.White;
            cbFundsSourceChangeCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cbFundsSourceChangeCard.Location = new System.Drawing.Point(793, 5);
            cbFundsSourceChangeCard.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbFundsSourceChangeCard.MinimumSize = new System.Drawing.Size(63, 0);
            cbFundsSourceChangeCard.Name = "cbFundsSourceChangeCard";
            cbFundsSourceChangeCard.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbFundsSourceChangeCard.Size = new System.Drawing.Size(122, 26);
            cbFundsSourceChangeCard.TabIndex = 138;
            cbFundsSourceChangeCard.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbExCardFee
            // 
            lbExCardFee.AutoSize = true;
            lbExCardFee.Location = new System.Drawing.Point(466, 8);
            lbExCardFee.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbExCardFee.Name = "lbExCardFee";
            lbExCardFee.Size = new System.Drawing.Size(59, 20);
            lbExCardFee.TabIndex = 108;
            lbExCardFee.Text = "补 卡 费";
            // 
            // txtExCardFee
            // 
            txtExCardFee.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtExCardFee.FillColor = System.Drawing.Color.White;
            txtExCardFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtExCardFee.Location = new System.Drawing.Point(564, 5);
            txtExCardFee.Margin = new System.Windows.Forms.Padding(5);
            txtExCardFee.Maximum = 2147483647D;
            txtExCardFee.Minimum = -2147483648D;
            txtExCardFee.MinimumSize = new System.Drawing.Size(1, 1);
            txtExCardFee.Name = "txtExCardFee";
            txtExCardFee.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtExCardFee.Size = new System.Drawing.Size(122, 26);
            txtExCardFee.TabIndex = 107;
            txtExCardFee.Text = "0.00";
            txtExCardFee.Type = UITextBox.UIEditType.Double;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.ForeColor = System.Drawing.Color.Red;
            label46.Location = new System.Drawing.Point(82, 8);
            label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(15, 20);
            label46.TabIndex = 106;
            label46.Text = "*";
            // 
            // lbChangeCardNo
            // 
            lbChangeCardNo.AutoSize = true;
            lbChangeCardNo.Location = new System.Drawing.Point(9, 8);
            lbChangeCardNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbChangeCardNo.Name = "lbChangeCardNo";
            lbChangeCardNo.Size = new System.Drawing.Size(65, 20);
            lbChangeCardNo.TabIndex = 105;
            lbChangeCardNo.Text = "卡       号";
            // 
            // txtChangeCardNo
            // 
            txtChangeCardNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtChangeCardNo.FillColor = System.Drawing.Color.White;
            txtChangeCardNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtChangeCardNo.Location = new System.Drawing.Point(107, 5);
            txtChangeCardNo.Margin = new System.Windows.Forms.Padding(5);
            txtChangeCardNo.Maximum = 2147483647D;
            txtChangeCardNo.Minimum = -2147483648D;
            txtChangeCardNo.MinimumSize = new System.Drawing.Size(1, 1);
            txtChangeCardNo.Name = "txtChangeCardNo";
            txtChangeCardNo.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtChangeCardNo.Size = new System.Drawing.Size(122, 26);
            txtChangeCardNo.TabIndex = 104;
            // 
            // tp_LossOff
            // 
            tp_LossOff.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            tp_LossOff.Controls.Add(btnLossOff);
            tp_LossOff.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            tp_LossOff.Location = new System.Drawing.Point(0, 32);
            tp_LossOff.Name = "tp_LossOff";
            tp_LossOff.Size = new System.Drawing.Size(946, 133);
            tp_LossOff.TabIndex = 5;
            tp_LossOff.Text = "坏卡登记/挂失/解挂";
            // 
            // btnLossOff
            // 
            btnLossOff.Cursor = System.Windows.Forms.Cursors.Hand;
            btnLossOff.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnLossOff.Location = new System.Drawing.Point(743, 90);
            btnLossOff.MinimumSize = new System.Drawing.Size(1, 1);
            btnLossOff.Name = "btnLossOff";
            btnLossOff.Size = new System.Drawing.Size(68, 32);
            btnLossOff.TabIndex = 151;
            btnLossOff.Text = "坏卡登记";
            btnLossOff.Click += btnLossOff_Click;
            // 
            // TabC_User
            // 
            TabC_User.Controls.Add(tp_BaseInfo);
            TabC_User.Controls.Add(tp_OtherInfo);
            TabC_User.Controls.Add(tp_ThirdPartyInfo);
            TabC_User.Cursor = System.Windows.Forms.Cursors.Default;
            TabC_User.Dock = System.Windows.Forms.DockStyle.Top;
            TabC_User.DrawMode = TabDrawMode.OwnerDrawFixed;
            TabC_User.Font = new System.Drawing.Font("微软雅黑", 12F);
            TabC_User.ItemSize = new System.Drawing.Size(150, 32);
            TabC_User.Location = new System.Drawing.Point(0, 37);
            TabC_User.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            TabC_User.MenuStyle = UIMenuStyle.Custom;
            TabC_User.Name = "TabC_User";
            TabC_User.SelectedIndex = 0;
            TabC_User.Size = new System.Drawing.Size(946, 378);
            TabC_User.SizeMode = TabSizeMode.Fixed;
            TabC_User.Style = UIStyle.Custom;
            TabC_User.StyleCustomMode = true;
            TabC_User.TabBackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            TabC_User.TabIndex = 0;
            TabC_User.TabSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            TabC_User.TabSelectedForeColor = System.Drawing.Color.FromArgb(3, 150, 136);
            TabC_User.TabSelectedHighColor = System.Drawing.Color.FromArgb(8, 195, 186);
            TabC_User.TabUnSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            TabC_User.TabUnSelectedForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            // 
            // tp_BaseInfo
            // 
            tp_BaseInfo.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            tp_BaseInfo.Controls.Add(flpBaseInfo);
            tp_BaseInfo.Controls.Add(BtnDelImage);
            tp_BaseInfo.Controls.Add(btnReadCard);
            tp_BaseInfo.Controls.Add(lbMemberCardSN);
            tp_BaseInfo.Controls.Add(txtMemberCardSN);
            tp_BaseInfo.Controls.Add(label55);
            tp_BaseInfo.Controls.Add(checkPrintReceipts);
            tp_BaseInfo.Controls.Add(btnTakingPic);
            tp_BaseInfo.Controls.Add(btnSelectImage);
            tp_BaseInfo.Controls.Add(label14);
            tp_BaseInfo.Controls.Add(lbMemberCardNo);
            tp_BaseInfo.Controls.Add(txtMemberCardNo);
            tp_BaseInfo.Controls.Add(uiGroupBox1);
            tp_BaseInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            tp_BaseInfo.Location = new System.Drawing.Point(0, 32);
            tp_BaseInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tp_BaseInfo.Name = "tp_BaseInfo";
            tp_BaseInfo.Size = new System.Drawing.Size(946, 346);
            tp_BaseInfo.TabIndex = 0;
            tp_BaseInfo.Text = "基本信息";
            // 
            // flpBaseInfo
            // 
            flpBaseInfo.Controls.Add(pnlMemberNo);
            flpBaseInfo.Controls.Add(pnlOrgID);
            flpBaseInfo.Controls.Add(pnlMemberName);
            flpBaseInfo.Controls.Add(pnlSex);
            flpBaseInfo.Controls.Add(pnlIDType);
            flpBaseInfo.Controls.Add(pnlIDNO);
            flpBaseInfo.Controls.Add(pnlPostID);
            flpBaseInfo.Controls.Add(pnlPhone);
            flpBaseInfo.Controls.Add(pnlPinCode);
            flpBaseInfo.Controls.Add(pnlCardType);
            flpBaseInfo.Controls.Add(pnlLimitMoney);
            flpBaseInfo.Controls.Add(pnlLimitTime);
            flpBaseInfo.Controls.Add(pnlDeposit);
            flpBaseInfo.Controls.Add(pnlReservedAmount);
            flpBaseInfo.Controls.Add(pnlPeriod);
            flpBaseInfo.Controls.Add(pnlBalance);
            flpBaseInfo.Controls.Add(pnlSubsidies);
            flpBaseInfo.Controls.Add(pnlGiftBalance);
            flpBaseInfo.Controls.Add(pnlTimes);
            flpBaseInfo.Controls.Add(pnlIntegral);
            flpBaseInfo.Controls.Add(pnlMemberState);
            flpBaseInfo.Location = new System.Drawing.Point(5, 3);
            flpBaseInfo.Name = "flpBaseInfo";
            flpBaseInfo.Size = new System.Drawing.Size(718, 244);
            flpBaseInfo.TabIndex = 148;
            // 
            // pnlMemberNo
            // 
            pnlMemberNo.Controls.Add(CheckNumberingRules);
            pnlMemberNo.Controls.Add(txtMemberNo);
            pnlMemberNo.Controls.Add(lbMemberNo);
            pnlMemberNo.Location = new System.Drawing.Point(1, 1);
            pnlMemberNo.Margin = new System.Windows.Forms.Padding(1);
            pnlMemberNo.Name = "pnlMemberNo";
            pnlMemberNo.Size = new System.Drawing.Size(228, 32);
            pnlMemberNo.TabIndex = 10;
            // 
            // CheckNumberingRules
            // 
            CheckNumberingRules.Checked = true;
            CheckNumberingRules.Cursor = System.Windows.Forms.Cursors.Hand;
            CheckNumberingRules.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            CheckNumberingRules.Location = new System.Drawing.Point(74, 5);
            CheckNumberingRules.MinimumSize = new System.Drawing.Size(1, 1);
            CheckNumberingRules.Name = "CheckNumberingRules";
            CheckNumberingRules.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            CheckNumberingRules.Size = new System.Drawing.Size(20, 22);
            CheckNumberingRules.TabIndex = 140;
            CheckNumberingRules.Visible = false;
            // 
            // txtMemberNo
            // 
            txtMemberNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtMemberNo.FillColor = System.Drawing.Color.White;
            txtMemberNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtMemberNo.ImeMode = ImeMode.Disable;
            txtMemberNo.Location = new System.Drawing.Point(101, 3);
            txtMemberNo.Margin = new System.Windows.Forms.Padding(5);
            txtMemberNo.Maximum = 2147483647D;
            txtMemberNo.Minimum = -2147483648D;
            txtMemberNo.MinimumSize = new System.Drawing.Size(1, 1);
            txtMemberNo.Name = "txtMemberNo";
            txtMemberNo.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtMemberNo.Size = new System.Drawing.Size(122, 26);
            txtMemberNo.TabIndex = 74;
            txtMemberNo.Watermark = "请输入";
            // 
            // lbMemberNo
            // 
            lbMemberNo.AutoSize = true;
            lbMemberNo.Location = new System.Drawing.Point(3, 6);
            lbMemberNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbMemberNo.Name = "lbMemberNo";
            lbMemberNo.Size = new System.Drawing.Size(65, 20);
            lbMemberNo.TabIndex = 73;
            lbMemberNo.Text = "人员编号";
            // 
            // pnlOrgID
            // 
            pnlOrgID.Controls.Add(cbtOrgID);
            pnlOrgID.Controls.Add(label2);
            pnlOrgID.Controls.Add(lbOrgID);
            pnlOrgID.Location = new System.Drawing.Point(231, 1);
            pnlOrgID.Margin = new System.Windows.Forms.Padding(1);
            pnlOrgID.Name = "pnlOrgID";
            pnlOrgID.Size = new System.Drawing.Size(228, 32);
            pnlOrgID.TabIndex = 11;
            // 
            // cbtOrgID
            // 
            cbtOrgID.DropDownStyle = UIDropDownStyle.DropDownList;
            cbtOrgID.FillColor = System.Drawing.Color.White;
            cbtOrgID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cbtOrgID.Location = new System.Drawing.Point(102, 3);
            cbtOrgID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbtOrgID.MinimumSize = new System.Drawing.Size(63, 0);
            cbtOrgID.Name = "cbtOrgID";
            cbtOrgID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbtOrgID.Size = new System.Drawing.Size(122, 26);
            cbtOrgID.TabIndex = 76;
            cbtOrgID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.Red;
            label2.Location = new System.Drawing.Point(77, 6);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(15, 20);
            label2.TabIndex = 78;
            label2.Text = "*";
            // 
            // lbOrgID
            // 
            lbOrgID.AutoSize = true;
            lbOrgID.Location = new System.Drawing.Point(4, 6);
            lbOrgID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbOrgID.Name = "lbOrgID";
            lbOrgID.Size = new System.Drawing.Size(65, 20);
            lbOrgID.TabIndex = 77;
            lbOrgID.Text = "所属组织";
            // 
            // pnlMemberName
            // 
            pnlMemberName.Controls.Add(txtMemberName);
            pnlMemberName.Controls.Add(lbMemberName);
            pnlMemberName.Location = new System.Drawing.Point(461, 1);
            pnlMemberName.Margin = new System.Windows.Forms.Padding(1);
            pnlMemberName.Name = "pnlMemberName";
            pnlMemberName.Size = new System.Drawing.Size(228, 32);
            pnlMemberName.TabIndex = 12;
            // 
            // txtMemberName
            // 
            txtMemberName.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtMemberName.FillColor = System.Drawing.Color.White;
            txtMemberName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtMemberName.Location = new System.Drawing.Point(102, 3);
            txtMemberName.Margin = new System.Windows.Forms.Padding(5);
            txtMemberName.Maximum = 2147483647D;
            txtMemberName.Minimum = -2147483648D;
            txtMemberName.MinimumSize = new System.Drawing.Size(1, 1);
            txtMemberName.Name = "txtMemberName";
            txtMemberName.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtMemberName.Size = new System.Drawing.Size(122, 26);
            txtMemberName.TabIndex = 81;
            txtMemberName.Watermark = "请输入";
            // 
            // lbMemberName
            // 
            lbMemberName.AutoSize = true;
            lbMemberName.Location = new System.Drawing.Point(4, 6);
            lbMemberName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbMemberName.Name = "lbMemberName";
            lbMemberName.Size = new System.Drawing.Size(65, 20);
            lbMemberName.TabIndex = 80;
            lbMemberName.Text = "人员姓名";
            // 
            // pnlSex
            // 
            pnlSex.Controls.Add(cbSex);
            pnlSex.Controls.Add(lbSex);
            pnlSex.Location = new System.Drawing.Point(1, 35);
            pnlSex.Margin = new System.Windows.Forms.Padding(1);
            pnlSex.Name = "pnlSex";
            pnlSex.Size = new System.Drawing.Size(228, 32);
            pnlSex.TabIndex = 13;
            // 
            // cbSex
            // 
            cbSex.DropDownStyle = UIDropDownStyle.DropDownList;
            cbSex.FillColor = System.Drawing.Color.White;
            cbSex.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cbSex.Location = new System.Drawing.Point(101, 3);
            cbSex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbSex.MinimumSize = new System.Drawing.Size(63, 0);
            cbSex.Name = "cbSex";
            cbSex.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbSex.Size = new System.Drawing.Size(122, 26);
            cbSex.TabIndex = 84;
            cbSex.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSex
            // 
            lbSex.AutoSize = true;
            lbSex.Location = new System.Drawing.Point(3, 6);
            lbSex.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbSex.Name = "lbSex";
            lbSex.Size = new System.Drawing.Size(65, 20);
            lbSex.TabIndex = 83;
            lbSex.Text = "性       别";
            // 
            // pnlIDType
            // 
            pnlIDType.Controls.Add(cbIDType);
            pnlIDType.Controls.Add(lbIDType);
            pnlIDType.Location = new System.Drawing.Point(231, 35);
            pnlIDType.Margin = new System.Windows.Forms.Padding(1);
            pnlIDType.Name = "pnlIDType";
            pnlIDType.Size = new System.Drawing.Size(228, 32);
            pnlIDType.TabIndex = 14;
            // 
            // cbIDType
            // 
            cbIDType.DropDownStyle = UIDropDownStyle.DropDownList;
            cbIDType.FillColor = System.Drawing.Color.White;
            cbIDType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cbIDType.Location = new System.Drawing.Point(102, 3);
            cbIDType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbIDType.MinimumSize = new System.Drawing.Size(63, 0);
            cbIDType.Name = "cbIDType";
            cbIDType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbIDType.Size = new System.Drawing.Size(122, 26);
            cbIDType.TabIndex = 86;
            cbIDType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbIDType
            // 
            lbIDType.AutoSize = true;
            lbIDType.Location = new System.Drawing.Point(4, 6);
            lbIDType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbIDType.Name = "lbIDType";
            lbIDType.Size = new System.Drawing.Size(65, 20);
            lbIDType.TabIndex = 85;
            lbIDType.Text = "证件类型";
            // 
            // pnlIDNO
            // 
            pnlIDNO.Controls.Add(txtIDNO);
            pnlIDNO.Controls.Add(lbIDNO);
            pnlIDNO.Location = new System.Drawing.Point(461, 35);
            pnlIDNO.Margin = new System.Windows.Forms.Padding(1);
            pnlIDNO.Name = "pnlIDNO";
            pnlIDNO.Size = new System.Drawing.Size(228, 32);
            pnlIDNO.TabIndex = 15;
            // 
            // txtIDNO
            // 
            txtIDNO.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtIDNO.FillColor = System.Drawing.Color.White;
            txtIDNO.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtIDNO.Location = new System.Drawing.Point(102, 3);
            txtIDNO.Margin = new System.Windows.Forms.Padding(5);
            txtIDNO.Maximum = 2147483647D;
            txtIDNO.Minimum = -2147483648D;
            txtIDNO.MinimumSize = new System.Drawing.Size(1, 1);
            txtIDNO.Name = "txtIDNO";
            txtIDNO.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtIDNO.Size = new System.Drawing.Size(122, 26);
            txtIDNO.TabIndex = 88;
            txtIDNO.Watermark = "请输入";
            // 
            // lbIDNO
            // 
            lbIDNO.AutoSize = true;
            lbIDNO.Location = new System.Drawing.Point(4, 6);
            lbIDNO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbIDNO.Name = "lbIDNO";
            lbIDNO.Size = new System.Drawing.Size(65, 20);
            lbIDNO.TabIndex = 87;
            lbIDNO.Text = "证件号码";
            // 
            // pnlPostID
            // 
            pnlPostID.Controls.Add(cbPostID);
            pnlPostID.Controls.Add(lbPostID);
            pnlPostID.Location = new System.Drawing.Point(1, 69);
            pnlPostID.Margin = new System.Windows.Forms.Padding(1);
            pnlPostID.Name = "pnlPostID";
            pnlPostID.Size = new System.Drawing.Size(228, 32);
            pnlPostID.TabIndex = 16;
            // 
            // cbPostID
            // 
            cbPostID.DropDownStyle = UIDropDownStyle.DropDownList;
            cbPostID.FillColor = System.Drawing.Color.White;
            cbPostID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cbPostID.Location = new System.Drawing.Point(101, 3);
            cbPostID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbPostID.MinimumSize = new System.Drawing.Size(63, 0);
            cbPostID.Name = "cbPostID";
            cbPostID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbPostID.Size = new System.Drawing.Size(122, 26);
            cbPostID.TabIndex = 90;
        }
    }
}
