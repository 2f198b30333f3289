/*
 * A popup form that links one terminal to one card type and gives that link four trading-time
 * attributes. Initialize loads the time attributes into four combo boxes and the enabled card
 * types into the card-type combo. Picking a card type looks up any existing link for this terminal
 * and card type, keeps it in editModel, and shows its attributes. Saving updates that link under
 * its existing ID, or inserts a new one when none is found, then writes an operation log and
 * refreshes the parent grid on success. The caller sets TerminalID, TerminalName and TerminalCode;
 * they are used in the lookup filter, the saved model and the log.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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
    public class FrmTerminalCardType : FrmPopup
    {
        public string TerminalID { get; set; }
        public string TerminalName { get; set; }
        public string TerminalCode { get; set; }
        private StringBuilder log = new StringBuilder();

        public FrmTerminalCardType()
        {
            InitializeComponent();
            this.Text = "终端绑定卡类型";
            // The handler is attached after InitializeComponent, so selecting a card type reloads
            // the stored attributes for that terminal and card type.
            CardTypeID.SelectedValueChanged += CardTypeID_SelectedValueChanged;
        }
        private void CardTypeID_SelectedValueChanged(object sender, EventArgs e)
        {
            var id = CardTypeID.SelectedValue.ToStringEx();

            // Single quotes are doubled before the values go into the filter string, so O'B
            // becomes O''B. The result goes into editModel, which btnSave_Click uses to choose
            // between insert and update.
            editModel = Create<ITerminalCardTypeWcfService>().GetModel(string.Format("TerminalID='{0}' and CardTypeID='{1}'", (this.TerminalID ?? "").Replace("'", "''"), (id ?? "").Replace("'", "''")));
            if (editModel != null)
            {
                // A link exists, so each attribute combo is set to the stored attribute ID.
                TimeAttributeFirst.SelectedValue = editModel.TimeAttributeFirst;
                TimeAttributeSec.SelectedValue = editModel.TimeAttributeSec;
                TimeAttributeThird.SelectedValue = editModel.TimeAttributeThird;
                TimeAttributeFourth.SelectedValue = editModel.TimeAttributeFourth;
            }
            else if(tradingTimeAttributes.Count>0)
            {
                // No link exists, so each combo falls back to its first entry, the lowest
                // TimeAttributesNo. If the list is empty, the combos keep whatever they showed
                // before.
                TimeAttributeFirst.SelectedIndex = 0;
                TimeAttributeSec.SelectedIndex = 0;
                TimeAttributeThird.SelectedIndex = 0;
                TimeAttributeFourth.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Holds the time attributes shown in all four combos. GetTimeAttributeName also searches
        /// it to turn stored IDs into names for the log.
        /// </summary>
        List<TradingTimeAttribute_Info> tradingTimeAttributes = new List<TradingTimeAttribute_Info>();
        public override void Initialize()
        {
            base.Initialize();
            // Entries are appended after sorting by TimeAttributesNo, so each call to Initialize
            // adds to the list rather than replacing it.
            tradingTimeAttributes.AddRange(Create<ITradingTimeAttributeWcfService>().GetDataTable("", "").ToList<TradingTimeAttribute_Info>().OrderBy(t => t.TimeAttributesNo));
            // All four combos bind the same list, with ID as the value and TimeAttributesName as
            // the displayed text.
            BindingDataToComboBox(TimeAttributeFirst, tradingTimeAttributes, "ID", "TimeAttributesName");
            BindingDataToComboBox(TimeAttributeSec, tradingTimeAttributes, "ID", "TimeAttributesName");
            BindingDataToComboBox(TimeAttributeThird, tradingTimeAttributes, "ID", "TimeAttributesName");
            BindingDataToComboBox(TimeAttributeFourth, tradingTimeAttributes, "ID", "TimeAttributesName");

            StringBuilder sb = new StringBuilder("t.IsEnabled = 1");
            // CardsNo is cast to int before ordering, so "10" sorts after "9" rather than after
            // "1".
            sb.Append(" order by cast(t.CardsNo as int) asc");
            IList<CardType_Info> list = Create<ICardTypeWcfService>().GetDataTable(sb.ToString(), "").ToList<CardType_Info>();
            BindingDataToComboBox(CardTypeID, list, "ID", "CardsName");
        }
        /// <summary>
        /// Returns "" when the ID is empty or the list has no entries. Returns null when no entry
        /// has that ID, because of the ?. after Find.
        /// </summary>
        private string GetTimeAttributeName(string id)
        {
            if (string.IsNullOrEmpty(id) || tradingTimeAttributes == null || tradingTimeAttributes.Count == 0)
            {
                return "";
            }
            else
            {
                return tradingTimeAttributes.Find(c => c.ID == id)?.TimeAttributesName;
             } 

        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // ss is never reassigned, so every save writes IsEnabled = 1.
            int ss = 1;
            try
            {
                if (CardTypeID.IsEmpty)
                {
                    ShowWarningTip(this, "请选择卡类型！");
                    return;
                }
                // The cursor and button state set here are restored in the finally block, even
                // when an exception is thrown.
                this.Cursor = Cursors.WaitCursor;
                btnSave.Enabled = false;
                TerminalCardType_Info model = new TerminalCardType_Info();

                if (editModel == null)
                {
                    // editModel is still null when no link was found on selection, so the lookup
                    // is repeated with the currently selected card type just before saving.
                    editModel = Create<ITerminalCardTypeWcfService>().GetModel(string.Format("TerminalID='{0}' and CardTypeID='{1}'", (this.TerminalID ?? "").Replace("'", "''"), (CardTypeID.SelectedValue.ToStringEx() ?? "").Replace("'", "''")));
                }

                if (editModel == null)
                {
                    // Only new records get a fresh GUID, creator, creation date and merchant. An
                    // existing record passes on only its ID.
                    model.ID = SysHelper.GetNewGuid();
                    model.CreateBy = CurrentUser.UserModel?.UserID;
                    model.CreateDate = DateTime.Now;
                    model.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    model.ID = editModel.ID;
                }

                model.TerminalID = this.TerminalID;
                model.TerminalCode = this.TerminalCode;
                model.CardTypeID = this.CardTypeID.SelectedValue.ToStringEx();
                model.TimeAttributeFirst=this.TimeAttributeFirst.SelectedValue.ToStringEx();
                model.TimeAttributeSec = this.TimeAttributeSec.SelectedValue.ToStringEx();
                model.TimeAttributeThird = this.TimeAttributeThird.SelectedValue.ToStringEx();
                model.TimeAttributeFourth = this.TimeAttributeFourth.SelectedValue.ToStringEx();
                model.Remarks = "";
                model.IsEnabled = ss;
                model.ModifyBy = CurrentUser.UserModel?.UserID;
                model.ModifyDate = DateTime.Now;
                // This local builder shadows the field of the same name. Each entry pairs a
                // label's text with the combo's displayed text, such as "卡类型:<name>,".
                StringBuilder log = new StringBuilder();
                log.AppendFormat("终端名称:{0},", this.TerminalName);
                log.AppendFormat("机器序列号:{0},", this.TerminalCode);
                log.AppendFormat("{0}:{1},", lbCardTypeID.Text, CardTypeID.Text);
                log.AppendFormat("{0}:{1},", lbTimeAttributeFirst.Text, TimeAttributeFirst.Text);
                log.AppendFormat("{0}:{1},", lbTimeAttributeSec.Text, TimeAttributeSec.Text);
                log.AppendFormat("{0}:{1},", lbTimeAttributeThird.Text, TimeAttributeThird.Text);
                log.AppendFormat("{0}:{1},", lbTimeAttributeFourth.Text, TimeAttributeFourth.Text);

                bool result = false;
                if (editModel == null)
                {
                    result = Create<ITerminalCardTypeWcfService>().Insert(model);
                    WriteLog("新增", string.Format("新增终端绑定卡类型：{0}。操作状态：{1}", log.ToString(), result ? "成功" : "失败"));
                }
                else
                {
                    result = Create<ITerminalCardTypeWcfService>().Update(model);
                    // On update, the values before the change are added after the new ones,
                    // resolved from editModel's IDs through GetTimeAttributeName.
                    log.Append(" 修改前 -> ");
                    log.AppendFormat("{0}:{1},", lbTimeAttributeFirst.Text, GetTimeAttributeName(editModel.TimeAttributeFirst));
                    log.AppendFormat("{0}:{1},", lbTimeAttributeSec.Text, GetTimeAttributeName(editModel.TimeAttributeSec));
                    log.AppendFormat("{0}:{1},", lbTimeAttributeThird.Text, GetTimeAttributeName(editModel.TimeAttributeThird));
                    log.AppendFormat("{0}:{1},", lbTimeAttributeFourth.Text, GetTimeAttributeName(editModel.TimeAttributeFourth));
                    WriteLog("修改", string.Format("修改终端绑定卡类型：{0}。操作状态：{1}", log.ToString(), result ? "成功" : "失败"));
                }
                if (result)
                {
                    ShowSuccessTip(this, "操作成功！");
                    // The parent grid is refreshed only after a successful insert or update.
                    OnRefreshGrid(sender, e);
                }
                else
                {
                    ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                // Any exception from the service calls is shown to the user rather than
                // propagated.
                ShowException(sender, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Holds the link last found for the current terminal and card type, or null. It is set on
        /// selection change and again in btnSave_Click, and is null before any card type is chosen.
        /// </summary>
        private TerminalCardType_Info editModel = null;

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the card-type combo and the four attribute combos in one column, each with a
        /// label to its left. The Save and Close buttons sit in a panel docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new Sunny.UI.UIButton();
            this.btnSave = new Sunny.UI.UIButton();
            this.TimeAttributeFourth = new Sunny.UI.UIComboBox();
            this.TimeAttributeThird = new Sunny.UI.UIComboBox();
            this.TimeAttributeSec = new Sunny.UI.UIComboBox();
            this.TimeAttributeFirst = new Sunny.UI.UIComboBox();
            this.lbTimeAttributeFirst = new System.Windows.Forms.Label();
            this.CardTypeID = new Sunny.UI.UIComboBox();
            this.lbCardTypeID = new System.Windows.Forms.Label();
            this.lbTimeAttributeSec = new System.Windows.Forms.Label();
            this.lbTimeAttributeThird = new System.Windows.Forms.Label();
            this.lbTimeAttributeFourth = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(1, 366);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(478, 44);
            this.panel1.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnClose.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnClose.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnClose.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnClose.Location = new System.Drawing.Point(369, 4);
            this.btnClose.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnClose.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnClose.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnClose.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnClose.Size = new System.Drawing.Size(100, 35);
            this.btnClose.Style = Sunny.UI.UIStyle.Orange;
            this.btnClose.StyleCustomMode = true;
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(263, 4);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 35);
            this.btnSave.Style = Sunny.UI.UIStyle.Custom;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // TimeAttributeFourth
            // 
            this.TimeAttributeFourth.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.TimeAttributeFourth.FillColor = System.Drawing.Color.White;
            this.TimeAttributeFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeAttributeFourth.Location = new System.Drawing.Point(141, 207);
            this.TimeAttributeFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeAttributeFourth.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeAttributeFourth.Name = "TimeAttributeFourth";
            this.TimeAttributeFourth.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeAttributeFourth.Size = new System.Drawing.Size(223, 29);
            this.TimeAttributeFourth.Style = Sunny.UI.UIStyle.Custom;
            this.TimeAttributeFourth.TabIndex = 126;
            this.TimeAttributeFourth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimeAttributeThird
            // 
            this.TimeAttributeThird.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.TimeAttributeThird.FillColor = System.Drawing.Color.White;
            this.TimeAttributeThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeAttributeThird.Location = new System.Drawing.Point(141, 168);
            this.TimeAttributeThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeAttributeThird.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeAttributeThird.Name = "TimeAttributeThird";
            this.TimeAttributeThird.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeAttributeThird.Size = new System.Drawing.Size(223, 29);
            this.TimeAttributeThird.Style = Sunny.UI.UIStyle.Custom;
            this.TimeAttributeThird.TabIndex = 125;
            this.TimeAttributeThird.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimeAttributeSec
            // 
            this.TimeAttributeSec.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.TimeAttributeSec.FillColor = System.Drawing.Color.White;
            this.TimeAttributeSec.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeAttributeSec.Location = new System.Drawing.Point(141, 129);
            this.TimeAttributeSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeAttributeSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeAttributeSec.Name = "TimeAttributeSec";
            this.TimeAttributeSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeAttributeSec.Size = new System.Drawing.Size(223, 29);
            this.TimeAttributeSec.Style = Sunny.UI.UIStyle.Custom;
            this.TimeAttributeSec.TabIndex = 124;
            this.TimeAttributeSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimeAttributeFirst
            // 
            this.TimeAttributeFirst.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.TimeAttributeFirst.FillColor = System.Drawing.Color.White;
            this.TimeAttributeFirst.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeAttributeFirst.Location = new System.Drawing.Point(141, 90);
            this.TimeAttributeFirst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeAttributeFirst.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeAttributeFirst.Name = "TimeAttributeFirst";
            this.TimeAttributeFirst.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeAttributeFirst.Size = new System.Drawing.Size(223, 29);
            this.TimeAttributeFirst.Style = Sunny.UI.UIStyle.Custom;
            this.TimeAttributeFirst.TabIndex = 123;
            this.TimeAttributeFirst.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTimeAttributeFirst
            // 
            this.lbTimeAttributeFirst.AutoSize = true;
            this.lbTimeAttributeFirst.Location = new System.Drawing.Point(26, 98);
            this.lbTimeAttributeFirst.Name = "lbTimeAttributeFirst";
            this.lbTimeAttributeFirst.Size = new System.Drawing.Size(58, 21);
            this.lbTimeAttributeFirst.TabIndex = 122;
            this.lbTimeAttributeFirst.Text = "属性一";
            // 
            // CardTypeID
            // 
            this.CardTypeID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.CardTypeID.FillColor = System.Drawing.Color.White;
            this.CardTypeID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.CardTypeID.Location = new System.Drawing.Point(141, 51);
            this.CardTypeID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CardTypeID.MinimumSize = new System.Drawing.Size(63, 0);
            this.CardTypeID.Name = "CardTypeID";
            this.CardTypeID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CardTypeID.Size = new System.Drawing.Size(223, 29);
            this.CardTypeID.Style = Sunny.UI.UIStyle.Custom;
            this.CardTypeID.TabIndex = 128;
            this.CardTypeID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCardTypeID
            // 
            this.lbCardTypeID.AutoSize = true;
            this.lbCardTypeID.Location = new System.Drawing.Point(26, 59);
            this.lbCardTypeID.Name = "lbCardTypeID";
            this.lbCardTypeID.Size = new System.Drawing.Size(58, 21);
            this.lbCardTypeID.TabIndex = 127;
            this.lbCardTypeID.Text = "卡类型";
            // 
            // lbTimeAttributeSec
            // 
            this.lbTimeAttributeSec.AutoSize = true;
            this.lbTimeAttributeSec.Location = new System.Drawing.Point(26, 137);
            this.lbTimeAttributeSec.Name = "lbTimeAttributeSec";
            this.lbTimeAttributeSec.Size = new System.Drawing.Size(58, 21);
            this.lbTimeAttributeSec.TabIndex = 129;
            this.lbTimeAttributeSec.Text = "属性二";
            // 
            // lbTimeAttributeThird
            // 
            this.lbTimeAttributeThird.AutoSize = true;
            this.lbTimeAttributeThird.Location = new System.Drawing.Point(26, 176);
            this.lbTimeAttributeThird.Name = "lbTimeAttributeThird";
            this.lbTimeAttributeThird.Size = new System.Drawing.Size(58, 21);
            this.lbTimeAttributeThird.TabIndex = 130;
            this.lbTimeAttributeThird.Text = "属性三";
            // 
            // lbTimeAttributeFourth
            // 
            this.lbTimeAttributeFourth.AutoSize = true;
            this.lbTimeAttributeFourth.Location = new System.Drawing.Point(26, 215);
            this.lbTimeAttributeFourth.Name = "lbTimeAttributeFourth";
            this.lbTimeAttributeFourth.Size = new System.Drawing.Size(58, 21);
            this.lbTimeAttributeFourth.TabIndex = 131;
            this.lbTimeAttributeFourth.Text = "属性四";
            // 
            // FrmTerminalCardType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 411);
            this.Controls.Add(this.lbTimeAttributeFourth);
            this.Controls.Add(this.lbTimeAttributeThird);
            this.Controls.Add(this.lbTimeAttributeSec);
            this.Controls.Add(this.CardTypeID);
            this.Controls.Add(this.lbCardTypeID);
            this.Controls.Add(this.TimeAttributeFourth);
            this.Controls.Add(this.TimeAttributeThird);
            this.Controls.Add(this.TimeAttributeSec);
            this.Controls.Add(this.TimeAttributeFirst);
            this.Controls.Add(this.lbTimeAttributeFirst);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(480, 480);
            this.Name = "FrmTerminalCardType";
            this.Padding = new System.Windows.Forms.Padding(1, 35, 1, 1);
            this.Text = "FrmTerminalCardType";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UIButton btnClose;
        private Sunny.UI.UIButton btnSave;
        private Sunny.UI.UIComboBox TimeAttributeFourth;
        private Sunny.UI.UIComboBox TimeAttributeThird;
        private Sunny.UI.UIComboBox TimeAttributeSec;
        private Sunny.UI.UIComboBox TimeAttributeFirst;
        private System.Windows.Forms.Label lbTimeAttributeFirst;
        private Sunny.UI.UIComboBox CardTypeID;
        private System.Windows.Forms.Label lbCardTypeID;
        private System.Windows.Forms.Label lbTimeAttributeSec;
        private System.Windows.Forms.Label lbTimeAttributeThird;
        private System.Windows.Forms.Label lbTimeAttributeFourth;
    }
}
