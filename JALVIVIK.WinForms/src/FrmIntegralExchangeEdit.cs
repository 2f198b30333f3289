/*
 * Implements a dialog that exchanges a member's points for a gift. A member is found either by
 * typing a card number and pressing Enter or by reading a physical card. Both paths run
 * GetMemberInfo, which fills the member fields and lists only the gifts the balance can cover.
 * Choosing a gift copies its cost into the required-points box. Confirming checks the inputs,
 * inserts an exchange record, writes a log entry, and then stores the reduced balance on the
 * member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    public class FrmIntegralExchangeEdit : FrmConfirm
    {
        /// <summary>
        /// Every gift, ordered by GiftNo, loaded once when the form loads. Each lookup filters this
        /// list in memory instead of querying again. It stays null until Load has run.
        /// </summary>
        private IList<Gift_Info> gifts;
        /// <summary>
        /// The member found by the last lookup. Null means no member is selected, and btnOK_Click
        /// refuses to save in that case. It is cleared after a save-and-continue.
        /// </summary>
        Member_Info MemberModel { get; set; }

        public FrmIntegralExchangeEdit()
        {
            InitializeComponent();
            // With KeyPreview on, the form receives key events before the focused control.
            this.KeyPreview = true;
            this.txtMemberCardNo.KeyDown += Txt_KeyDown;
            this.Load += FrmIntegralExchangeEdit_Load;
            this.cbGiftID.SelectedValueChanged += CbGiftID_SelectedValueChanged; ;
        }

        /// <summary>
        /// Copies the chosen gift's cost into the disabled required-points box, so the cost comes
        /// only from the gift record. A gift with no cost shows 0.
        /// </summary>
        private void CbGiftID_SelectedValueChanged(object sender, EventArgs e)
        {
            if(cbGiftID.SelectedItem is Gift_Info m)
            {
                txtIntegration.IntValue = m.Integral ?? 0;
            }
        }

        private void FrmIntegralExchangeEdit_Load(object sender, EventArgs e)
        {
            // The filter "1=1" matches every row, so this returns the whole gift table.
            gifts = Create<IGiftWcfService>().GetDataTable("1=1 order by GiftNo asc").ToList<Gift_Info>();
        }

        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                UITextBox txt = sender as UITextBox;
                // Only the card-number box is wired to this handler. The name check keeps any
                // other sender from starting a lookup. Empty text is ignored.
                if (txt.Name == this.txtMemberCardNo.Name)
                {
                    if(!string.IsNullOrEmpty(this.txtMemberCardNo.Text))
                    {
                        GetMemberInfo("MemberCardNo", this.txtMemberCardNo.Text);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a filter string for members whose state is above 1 and whose field equals the
        /// value. Quotes in the value are doubled, so O'Neil becomes O''Neil inside the literal.
        /// Rows are ordered with the latest AccountTime first.
        /// </summary>
        private void GetMemberInfo(string field, string value)
        {
            StringBuilder sb = new StringBuilder("T.MemberState>1");
            sb.AppendFormat(" and T.{0}='{1}' ", field, value?.Replace("'", "''"));
            sb.Append(" order by T.AccountTime desc");
            MemberModel = Create<IMemberWcfService>().GetModel(sb.ToString());
            if (MemberModel == null)
            {
                ShowWarningTip("无此人员信息");
            }
            else
            {
                this.txtMemberNo.Text = MemberModel.MemberNo;
                this.txtMemberName.Text = MemberModel.MemberName;
                this.txtIntegral.IntValue = MemberModel.Integral ?? 0;
                // Replaces the typed card number with the stored one.
                this.txtMemberCardNo.Text = MemberModel.MemberCardNo;
                this.txtStatusName.Text = MemberModel?.StatusName ?? "";
                this.txtStatusName.TagString = MemberModel?.StatusColor ?? "#000000";
                // The colour is expected as "#RRGGBB", with at least six hex digits after the '#'.
                // For example, "#FF8000" becomes red 255, green 128 and blue 0. Values without a
                // leading '#' leave the text colour unchanged.
                if (this.txtStatusName.TagString.StartsWith("#"))
                {

                    this.txtStatusName.ForeColor = System.Drawing.Color.FromArgb(
                            int.Parse(this.txtStatusName.TagString.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                            int.Parse(this.txtStatusName.TagString.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                            int.Parse(this.txtStatusName.TagString.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                this.cbGiftID.Items.Clear();
                // Reset after a save-and-continue makes the gift list read-only. It is unlocked
                // again here once a member is loaded.
                this.cbGiftID.ReadOnly = false;
                // Keeps gifts whose cost is at most the displayed balance. With a balance of 300
                // and costs of 100, 250 and 400, only the first two remain. A gift with a null
                // cost is dropped because comparing null gives false. If gifts is still null,
                // datas is null and the warning branch runs.
                var datas = this.gifts?.Where(g=>g.Integral <= this.txtIntegral.IntValue).ToList() ;
                if (datas?.Count() > 0)
                {
                    // The combo's value is the gift ID and its display text is GiftName.
                    // btnOK_Click reads SelectedValue as the GiftID.
                    BindingDataToComboBox(this.cbGiftID, datas, "ID", "GiftName");
                }
                else
                {
                    ShowWarningTip("无满足兑换条件的礼品信息");
                }
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Checks run in order: a member, then a gift, then enough points. The first
                // failure shows a tip and stops the save.
                if (MemberModel == null)
                {
                    ShowWarningTip("请输入卡号或读卡");
                    return;
                }
                if (string.IsNullOrEmpty(this.cbGiftID.Text))
                {
                    ShowWarningTip($"请选择{this.lbGiftID.Text}");
                    return;
                }
                // Compares the gift cost with the balance shown at lookup. For example, a cost of
                // 120 against a balance of 100 is refused.
                if (this.txtIntegration.IntValue > this.txtIntegral.IntValue)
                {
                    ShowWarningTip($"积分不足！");
                    return;
                }
                bool success = false;
                IntegralExchange_Info IntegralExchange_Info = new IntegralExchange_Info();
                IntegralExchange_Info.MemberID = this.MemberModel?.ID;
                IntegralExchange_Info.GiftID = this.cbGiftID.SelectedValue.ToStringEx();
                IntegralExchange_Info.Integral = this.txtIntegration.IntValue;
                IntegralExchange_Info.ExchangeReason = this.txtExchangeReason.Text;
                IntegralExchange_Info.CreateBy = CurrentUser.UserModel?.UserID;
                IntegralExchange_Info.CreateDate = DateTime.Now;
                IntegralExchange_Info.MerchantID = CurrentUser.UserModel?.MerchantID;
                IntegralExchange_Info.ModifyBy = CurrentUser.UserModel?.UserID;
                IntegralExchange_Info.ModifyDate = DateTime.Now;
                IntegralExchange_Info.IsEnabled = 1;
                // Builds "label:value," pairs for each field, using the on-screen label texts as
                // keys.
                StringBuilder logmsg = new StringBuilder();
                logmsg.AppendFormat("{0}:{1},", this.lbMemberNo.Text, this.txtMemberNo.Text);
                logmsg.AppendFormat("{0}:{1},", this.lbMemberName.Text, this.txtMemberName.Text);
                logmsg.AppendFormat("{0}:{1},", this.lbMemberCardNo.Text, this.txtMemberCardNo.Text);
                logmsg.AppendFormat("{0}:{1},", this.lbIntegral.Text, this.txtIntegral.Text);
                logmsg.AppendFormat("{0}:{1},", this.lbGiftID.Text, this.cbGiftID.Text);
                logmsg.AppendFormat("{0}:{1},", this.lbIntegration.Text, this.txtIntegration.Text);
                logmsg.AppendFormat("{0}:{1},", this.lbExchangeReason.Text, this.txtExchangeReason.Text);
                success = Create<IIntegralExchangeWcfService>().Insert(IntegralExchange_Info);
                // The log is written whether or not the insert succeeded, with the outcome
                // appended.
                WriteLog("新增", $"新增积分兑换：{logmsg.ToString()}。操作状态：{(success ? "成功" : "失败")}");
                if (success)
                {
                    // Points are deducted only after the exchange row is inserted. The new balance
                    // is taken from the member reloaded just before saving, for example 500 - 120 = 380.
                    var latestMember = Create<IMemberWcfService>().GetModel($"T.ID='{MemberModel.ID}'");
                    // If the reload finds no member, the deduction uses the member loaded at
                    // lookup.
                    if (latestMember != null)
                    {
                        MemberModel = latestMember;
                    }
                    MemberModel.Integral = MemberModel.Integral - this.txtIntegration.IntValue;
                    if (!Create<IMemberWcfService>().Update(MemberModel))
                    {
                        ShowErrorTip("操作失败！");
                        return;
                    }
                    ShowSuccessTip("操作成功！");
                    // Asks the owner to refresh its grid before this form is cleared or closed.
                    base.OnRefreshGrid(sender, e);
                    // Save-and-continue clears all member and exchange fields and nulls
                    // MemberModel, so the next exchange needs a new lookup. Otherwise the dialog
                    // closes.
                    if (this.CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        this.txtMemberNo.Text = "";
                        this.txtMemberName.Text = "";
                        this.txtMemberCardNo.Text = "";
                        this.txtIntegral.Text = "";

                        this.cbGiftID.SelectedIndex = -1;
                        this.cbGiftID.ReadOnly = true;
                        this.txtIntegration.Text = "";
                        this.txtExchangeReason.Text = "";
                        MemberModel = null;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    ShowErrorTip("操作失败！");
                }
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The button stays disabled during the read, so repeated clicks cannot start a
                // second read. The finally block enables it again, even on failure.
                this.btnRead.Enabled = false;
                this.SetXFCardFactoryParameters();
                // The HLReverse parameter defaults to 0 when no system parameters are set.
                if (XFCardFactory.Instance.ReadCardID(SysParameters?.HLReverse ?? 0))
                {
                    XFCardFactory.Instance.Beep(1);
                    // A card read looks the member up by MemberCardSN, the ID read from the card,
                    // rather than by the printed card number.
                    GetMemberInfo("MemberCardSN", XFCardFactory.Instance.CardID);
                }
                else
                {
                    this.ShowErrorTip("读卡失败");
                }
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
            finally
            {
                this.btnRead.Enabled = true;
                Cursor = Cursors.Default;
            }
        }


        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two sections of controls. The member number, name, balance, status and
        /// required-points boxes are disabled for display only. The user can type only the card
        /// number and exchange reason.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiLine1 = new Sunny.UI.UILine();
            this.uiLine2 = new Sunny.UI.UILine();
            this.lbMemberName = new System.Windows.Forms.Label();
            this.lbMemberNo = new System.Windows.Forms.Label();
            this.txtMemberName = new Sunny.UI.UITextBox();
            this.txtMemberNo = new Sunny.UI.UITextBox();
            this.lbIntegral = new System.Windows.Forms.Label();
            this.txtIntegral = new Sunny.UI.UITextBox();
            this.lbStatusName = new System.Windows.Forms.Label();
            this.txtStatusName = new Sunny.UI.UITextBox();
            this.lbMemberCardNo = new System.Windows.Forms.Label();
            this.txtMemberCardNo = new Sunny.UI.UITextBox();
            this.btnRead = new Sunny.UI.UIButton();
            this.cbGiftID = new Sunny.UI.UIComboBox();
            this.lbGiftID = new System.Windows.Forms.Label();
            this.lbIntegration = new System.Windows.Forms.Label();
            this.txtIntegration = new Sunny.UI.UITextBox();
            this.lbExchangeReason = new System.Windows.Forms.Label();
            this.txtExchangeReason = new Sunny.UI.UITextBox();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lbExchangeReason);
            this.pnlMain.Controls.Add(this.txtExchangeReason);
            this.pnlMain.Controls.Add(this.lbIntegration);
            this.pnlMain.Controls.Add(this.txtIntegration);
            this.pnlMain.Controls.Add(this.cbGiftID);
            this.pnlMain.Controls.Add(this.lbGiftID);
            this.pnlMain.Controls.Add(this.btnRead);
            this.pnlMain.Controls.Add(this.lbMemberCardNo);
            this.pnlMain.Controls.Add(this.txtMemberCardNo);
            this.pnlMain.Controls.Add(this.lbStatusName);
            this.pnlMain.Controls.Add(this.txtStatusName);
            this.pnlMain.Controls.Add(this.lbIntegral);
            this.pnlMain.Controls.Add(this.txtIntegral);
            this.pnlMain.Controls.Add(this.lbMemberName);
            this.pnlMain.Controls.Add(this.lbMemberNo);
            this.pnlMain.Controls.Add(this.txtMemberName);
            this.pnlMain.Controls.Add(this.txtMemberNo);
            this.pnlMain.Controls.Add(this.uiLine2);
            this.pnlMain.Controls.Add(this.uiLine1);
            // 
            // uiLine1
            // 
            this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine1.Location = new System.Drawing.Point(22, 3);
            this.uiLine1.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(192, 29);
            this.uiLine1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine1.TabIndex = 0;
            this.uiLine1.Text = "人事信息";
            // 
            // uiLine2
            // 
            this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine2.Location = new System.Drawing.Point(22, 150);
            this.uiLine2.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new System.Drawing.Size(192, 29);
            this.uiLine2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine2.TabIndex = 1;
            this.uiLine2.Text = "兑换信息";
            // 
            // lbMemberName
            // 
            this.lbMemberName.AutoSize = true;
            this.lbMemberName.Location = new System.Drawing.Point(393, 35);
            this.lbMemberName.Name = "lbMemberName";
            this.lbMemberName.Size = new System.Drawing.Size(74, 21);
            this.lbMemberName.TabIndex = 33;
            this.lbMemberName.Text = "人员姓名";
            // 
            // lbMemberNo
            // 
            this.lbMemberNo.AutoSize = true;
            this.lbMemberNo.Location = new System.Drawing.Point(40, 35);
            this.lbMemberNo.Name = "lbMemberNo";
            this.lbMemberNo.Size = new System.Drawing.Size(74, 21);
            this.lbMemberNo.TabIndex = 32;
            this.lbMemberNo.Text = "人员编号";
            // 
            // txtMemberName
            // 
            this.txtMemberName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberName.Enabled = false;
            this.txtMemberName.FillColor = System.Drawing.Color.White;
            this.txtMemberName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMemberName.Location = new System.Drawing.Point(506, 32);
            this.txtMemberName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMemberName.Maximum = 2147483647D;
            this.txtMemberName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberName.Minimum = -2147483648D;
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Padding = new System.Windows.Forms.Padding(5);
            this.txtMemberName.Size = new System.Drawing.Size(190, 29);
            this.txtMemberName.Style = Sunny.UI.UIStyle.Custom;
            this.txtMemberName.TabIndex = 31;
            this.txtMemberName.Watermark = "";
            // 
            // txtMemberNo
            // 
            this.txtMemberNo.CanEmpty = true;
            this.txtMemberNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberNo.Enabled = false;
            this.txtMemberNo.FillColor = System.Drawing.Color.White;
            this.txtMemberNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMemberNo.Location = new System.Drawing.Point(153, 32);
            this.txtMemberNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMemberNo.Maximum = 2147483647D;
            this.txtMemberNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberNo.Minimum = 0D;
            this.txtMemberNo.Name = "txtMemberNo";
            this.txtMemberNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtMemberNo.Size = new System.Drawing.Size(190, 29);
            this.txtMemberNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtMemberNo.TabIndex = 30;
            this.txtMemberNo.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtMemberNo.Watermark = "";
            // 
            // lbIntegral
            // 
            this.lbIntegral.AutoSize = true;
            this.lbIntegral.Location = new System.Drawing.Point(40, 70);
            this.lbIntegral.Name = "lbIntegral";
            this.lbIntegral.Size = new System.Drawing.Size(74, 21);
            this.lbIntegral.TabIndex = 35;
            this.lbIntegral.Text = "卡内积分";
            // 
            // txtIntegral
            // 
            this.txtIntegral.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIntegral.Enabled = false;
            this.txtIntegral.FillColor = System.Drawing.Color.White;
            this.txtIntegral.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtIntegral.Location = new System.Drawing.Point(153, 67);
            this.txtIntegral.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIntegral.Maximum = 2147483647D;
            this.txtIntegral.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtIntegral.Minimum = 0D;
            this.txtIntegral.Name = "txtIntegral";
            this.txtIntegral.Padding = new System.Windows.Forms.Padding(5);
            this.txtIntegral.Size = new System.Drawing.Size(190, 29);
            this.txtIntegral.Style = Sunny.UI.UIStyle.Custom;
            this.txtIntegral.TabIndex = 34;
            this.txtIntegral.Watermark = "";
            // 
            // lbStatusName
            // 
            this.lbStatusName.AutoSize = true;
            this.lbStatusName.Location = new System.Drawing.Point(393, 70);
            this.lbStatusName.Name = "lbStatusName";
            this.lbStatusName.Size = new System.Drawing.Size(74, 21);
            this.lbStatusName.TabIndex = 37;
            this.lbStatusName.Text = "卡片状态";
            // 
            // txtStatusName
            // 
            this.txtStatusName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStatusName.Enabled = false;
            this.txtStatusName.FillColor = System.Drawing.Color.White;
            this.txtStatusName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStatusName.Location = new System.Drawing.Point(506, 67);
            this.txtStatusName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtStatusName.Maximum = 2147483647D;
            this.txtStatusName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtStatusName.Minimum = -2147483648D;
            this.txtStatusName.Name = "txtStatusName";
            this.txtStatusName.Padding = new System.Windows.Forms.Padding(5);
            this.txtStatusName.Size = new System.Drawing.Size(190, 29);
            this.txtStatusName.Style = Sunny.UI.UIStyle.Custom;
            this.txtStatusName.TabIndex = 36;
            this.txtStatusName.Watermark = "";
            // 
            // lbMemberCardNo
            // 
            this.lbMemberCardNo.AutoSize = true;
            this.lbMemberCardNo.Location = new System.Drawing.Point(40, 106);
            this.lbMemberCardNo.Name = "lbMemberCardNo";
            this.lbMemberCardNo.Size = new System.Drawing.Size(42, 21);
            this.lbMemberCardNo.TabIndex = 39;
            this.lbMemberCardNo.Text = "卡号";
            // 
            // txtMemberCardNo
            // 
            this.txtMemberCardNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberCardNo.FillColor = System.Drawing.Color.White;
            this.txtMemberCardNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMemberCardNo.Location = new System.Drawing.Point(153, 103);
            this.txtMemberCardNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMemberCardNo.Maximum = 2147483647D;
            this.txtMemberCardNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberCardNo.Minimum = -2147483648D;
            this.txtMemberCardNo.Name = "txtMemberCardNo";
            this.txtMemberCardNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtMemberCardNo.Size = new System.Drawing.Size(190, 29);
            this.txtMemberCardNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtMemberCardNo.TabIndex = 38;
            this.txtMemberCardNo.Watermark = "请输入卡号或读卡";
            // 
            // btnRead
            // 
            this.btnRead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRead.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnRead.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnRead.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnRead.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnRead.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnRead.Location = new System.Drawing.Point(350, 103);
            this.btnRead.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnRead.Name = "btnRead";
            this.btnRead.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnRead.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnRead.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnRead.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnRead.Size = new System.Drawing.Size(65, 29);
            this.btnRead.Style = Sunny.UI.UIStyle.Orange;
            this.btnRead.StyleCustomMode = true;
            this.btnRead.TabIndex = 40;
            this.btnRead.Text = "读卡";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // cbGiftID
            // 
            this.cbGiftID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbGiftID.FillColor = System.Drawing.Color.White;
            this.cbGiftID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbGiftID.Location = new System.Drawing.Point(153, 179);
            this.cbGiftID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbGiftID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbGiftID.Name = "cbGiftID";
            this.cbGiftID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbGiftID.Size = new System.Drawing.Size(190, 29);
            this.cbGiftID.Style = Sunny.UI.UIStyle.Custom;
            this.cbGiftID.TabIndex = 49;
            this.cbGiftID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbGiftID
            // 
            this.lbGiftID.AutoSize = true;
            this.lbGiftID.Location = new System.Drawing.Point(40, 182);
            this.lbGiftID.Name = "lbGiftID";
            this.lbGiftID.Size = new System.Drawing.Size(74, 21);
            this.lbGiftID.TabIndex = 48;
            this.lbGiftID.Text = "礼品名称";
            // 
            // lbIntegration
            // 
            this.lbIntegration.AutoSize = true;
            this.lbIntegration.Location = new System.Drawing.Point(393, 182);
            this.lbIntegration.Name = "lbIntegration";
            this.lbIntegration.Size = new System.Drawing.Size(74, 21);
            this.lbIntegration.TabIndex = 51;
            this.lbIntegration.Text = "所需积分";
            // 
            // txtIntegration
            // 
            this.txtIntegration.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIntegration.Enabled = false;
            this.txtIntegration.FillColor = System.Drawing.Color.White;
            this.txtIntegration.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtIntegration.Location = new System.Drawing.Point(506, 179);
            this.txtIntegration.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIntegration.Maximum = 2147483647D;
            this.txtIntegration.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtIntegration.Minimum = 0D;
            this.txtIntegration.Name = "txtIntegration";
            this.txtIntegration.Padding = new System.Windows.Forms.Padding(5);
            this.txtIntegration.Size = new System.Drawing.Size(190, 29);
            this.txtIntegration.Style = Sunny.UI.UIStyle.Custom;
            this.txtIntegration.TabIndex = 50;
            this.txtIntegration.Watermark = "";
            // 
            // lbExchangeReason
            // 
            this.lbExchangeReason.AutoSize = true;
            this.lbExchangeReason.Location = new System.Drawing.Point(40, 219);
            this.lbExchangeReason.Name = "lbExchangeReason";
            this.lbExchangeReason.Size = new System.Drawing.Size(74, 21);
            this.lbExchangeReason.TabIndex = 53;
            this.lbExchangeReason.Text = "兑换原因";
            // 
            // txtExchangeReason
            // 
            this.txtExchangeReason.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtExchangeReason.FillColor = System.Drawing.Color.White;
            this.txtExchangeReason.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtExchangeReason.Location = new System.Drawing.Point(153, 216);
            this.txtExchangeReason.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtExchangeReason.Maximum = 2147483647D;
            this.txtExchangeReason.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtExchangeReason.Minimum = -2147483648D;
            this.txtExchangeReason.Name = "txtExchangeReason";
            this.txtExchangeReason.Padding = new System.Windows.Forms.Padding(5);
            this.txtExchangeReason.Size = new System.Drawing.Size(190, 29);
            this.txtExchangeReason.Style = Sunny.UI.UIStyle.Custom;
            this.txtExchangeReason.TabIndex = 52;
            this.txtExchangeReason.Watermark = "请输入";
            // 
            // FrmIntegralExchangeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmIntegralExchangeEdit";
            this.Text = "FrmIntegralExchangeEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        private UILine uiLine1;
        private UILine uiLine2;
        private UIButton btnRead;
        private Label lbMemberCardNo;
        private UITextBox txtMemberCardNo;
        private Label lbStatusName;
        private UITextBox txtStatusName;
        private Label lbIntegral;
        private UITextBox txtIntegral;
        private Label lbMemberName;
        private Label lbMemberNo;
        private UITextBox txtMemberName;
        private UITextBox txtMemberNo;
        private Label lbExchangeReason;
        private UITextBox txtExchangeReason;
        private Label lbIntegration;
        private UITextBox txtIntegration;
        private UIComboBox cbGiftID;
        private Label lbGiftID;
    }
}
