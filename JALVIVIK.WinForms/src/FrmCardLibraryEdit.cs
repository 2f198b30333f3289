/*
 * Adds one card to the card library. The constructor fills the card type list from the data
 * dictionary and selects a default type. btnReadCard_Click reads the card's ID from the reader
 * into the serial number box. btnOK_Click checks that the serial is not already stored, builds a
 * CardLibrary_Info with an encrypted CardSerialNo, inserts it through the service and writes an
 * operation log. After a successful save, the form either clears its inputs for the next card or
 * closes.
 */
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 卡库编辑
    /// </summary>
    public class FrmCardLibraryEdit : FrmConfirm
    {
        public FrmCardLibraryEdit()
        {
            // Required designer variable.
            components = null;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The list shows the current merchant's dictionary entries whose ParentNode is 32,
            // sorted by Node. An empty merchant ID is used when there is no user model. ID is the
            // bound value and DictionaryContent is the shown text.
            BindingDataToComboBox(cbCardClass, Create<IWcfService.IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "").Where(a => a.ParentNode == 32).OrderBy(o => o.Node).ToList(), "ID", "DictionaryContent");
            //获取卡片类别并赋值
            cbCardClass.SelectedValue = GetDataDictionaryID(33);
            SetXFCardFactoryParameters();
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Stays 1, so every card added here is stored as enabled.
            int isEnale = 1;
            try
            {
                if (!CheckEmpty(txtCardSN, "请读卡序列号"))
                return;
                // Single quotes are doubled so the serial stays one quoted literal in the
                // condition. For example, ab'c becomes CardSN='ab''c'.
                if (Create<IWcfService.ICardLibraryWcfService>().Exists($"CardSN='{txtCardSN.Text.Replace("'", "''")}'"))
                {
                    ShowErrorTip(this, "卡片已入库");
                    return;
                }
                //保存
                bool result = false;
                CardLibrary_Info model = new CardLibrary_Info();
                model.CreateBy = CurrentUser.UserModel.UserID;
                model.CreateDate = DateTime.Now;
                model.ModifyBy = CurrentUser.UserModel.UserID;
                model.ModifyDate = DateTime.Now;
                model.IsEnabled = isEnale;
                // New cards start in the 归还 status with the same user and time as creator and
                // modifier.
                model.CardSate = (int)CARD_STATUS.归还;
                model.CardSN = txtCardSN.Text;
                model.CardNo = txtCardNo.Text;
                model.Remarks = txtRemarks.Text;
                //系统规则：EDI金额作为卡片序列号，如果卡与卡之间的值一样将会无法充值，
                //所以用卡片序列号为EDI金额
                model.CardSerialNo = Crypto3Des.Encrypt(model.CardSN, SysHelper.GetKey());
                model.CardClass = cbCardClass.SelectedValue.ToStringEx();
                // The log text pairs each label caption with its value, for example
                // "卡序列号:123,卡片类型:…,".
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0}:{1},", lbCardSN.Text, model.CardSN);
                sb.AppendFormat("{0}:{1},", lbCardClass.Text, cbCardClass.Text);
                sb.AppendFormat("{0}:{1},", lbCardNo.Text, model.CardNo);
                sb.AppendFormat("{0}:{1},", lbRemarks.Text, model.Remarks);
                result = Create<IWcfService.ICardLibraryWcfService>().Insert(model);
                // The log is written after both a successful and a failed insert, and the outcome
                // is appended to the text.
                WriteLog("新增", string.Format("新增卡库：{0}{1}。操作状态：", sb.ToString(), result ? "成功" : "失败"), 1, "");
                if (result)
                {
                    ShowSuccessTip(this, OperationTip.Success);
                    OnRefreshGrid(sender, e);
                    // In save-and-continue mode, only the three text boxes are cleared. The card
                    // type stays selected and the form stays open for the next card.
                    if (this.CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        model = null;
                        txtCardSN.Text = "";
                        txtRemarks.Text = "";
                        txtCardNo.Text = "";
                    }
                    else
                        Close();
                }
                else
                    ShowErrorTip(this, OperationTip.Fail);
            }
            catch (Exception ex)
            {
                // A service or encryption exception is shown here and the form stays open.
                this.ShowException(this, ex);
            }
        }
        /// <summary>
        /// 读卡序列号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor and disabled button block a second read while the reader is
                // busy. The finally block restores both even if the read throws.
                this.Cursor = Cursors.WaitCursor;
                btnReadCard.Enabled = false;
                // HLReverse is passed to the reader, or 0 when SysParameters is null. Only a
                // successful read beeps and fills the serial box.
                if (XFCardFactory.Instance.ReadCardID(SysParameters?.HLReverse ?? 0))
                {
                    XFCardFactory.Instance.Beep(1);
                    txtCardSN.Text = XFCardFactory.Instance.CardID;
                }
                else
                {
                    ShowErrorTip(this, "读卡序号失败");
                }
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                btnReadCard.Enabled = true;
            }
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The constructor sets components to null, so normally only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. It also wires the read button's Click handler and turns on
        /// CheckSaveAndContinueVisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbCardSN = new System.Windows.Forms.Label();
            this.lbCardClass = new System.Windows.Forms.Label();
            this.cbCardClass = new Sunny.UI.UIComboBox();
            this.btnReadCard = new Sunny.UI.UIButton();
            this.txtCardSN = new Sunny.UI.UITextBox();
            this.txtRemarks = new Sunny.UI.UITextBox();
            this.lbRemarks = new System.Windows.Forms.Label();
            this.txtCardNo = new Sunny.UI.UITextBox();
            this.lbCardNo = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.txtCardNo);
            this.pnlMain.Controls.Add(this.lbCardNo);
            this.pnlMain.Controls.Add(this.txtRemarks);
            this.pnlMain.Controls.Add(this.lbRemarks);
            this.pnlMain.Controls.Add(this.txtCardSN);
            this.pnlMain.Controls.Add(this.btnReadCard);
            this.pnlMain.Controls.Add(this.cbCardClass);
            this.pnlMain.Controls.Add(this.lbCardClass);
            this.pnlMain.Controls.Add(this.lbCardSN);
            this.pnlMain.Size = new System.Drawing.Size(480, 371);
            // 
            // lbCardSN
            // 
            this.lbCardSN.AutoSize = true;
            this.lbCardSN.Location = new System.Drawing.Point(40, 39);
            this.lbCardSN.Name = "lbCardSN";
            this.lbCardSN.Size = new System.Drawing.Size(74, 21);
            this.lbCardSN.TabIndex = 0;
            this.lbCardSN.Text = "卡序列号";
            // 
            // lbCardClass
            // 
            this.lbCardClass.AutoSize = true;
            this.lbCardClass.Location = new System.Drawing.Point(40, 78);
            this.lbCardClass.Name = "lbCardClass";
            this.lbCardClass.Size = new System.Drawing.Size(74, 21);
            this.lbCardClass.TabIndex = 1;
            this.lbCardClass.Text = "卡片类型";
            // 
            // cbCardClass
            // 
            this.cbCardClass.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbCardClass.FillColor = System.Drawing.Color.White;
            this.cbCardClass.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbCardClass.Location = new System.Drawing.Point(131, 75);
            this.cbCardClass.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCardClass.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbCardClass.Name = "cbCardClass";
            this.cbCardClass.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbCardClass.ReadOnly = true;
            this.cbCardClass.Size = new System.Drawing.Size(190, 29);
            this.cbCardClass.Style = Sunny.UI.UIStyle.Custom;
            this.cbCardClass.TabIndex = 2;
            this.cbCardClass.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnReadCard
            // 
            this.btnReadCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadCard.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.btnReadCard.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.btnReadCard.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnReadCard.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnReadCard.Location = new System.Drawing.Point(343, 32);
            this.btnReadCard.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.btnReadCard.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.btnReadCard.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnReadCard.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnReadCard.Size = new System.Drawing.Size(100, 35);
            this.btnReadCard.Style = Sunny.UI.UIStyle.Custom;
            this.btnReadCard.StyleCustomMode = true;
            this.btnReadCard.TabIndex = 3;
            this.btnReadCard.Text = "读卡序列号";
            this.btnReadCard.Click += btnReadCard_Click;
            // 
            // txtCardSN
            // 
            this.txtCardSN.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCardSN.FillColor = System.Drawing.Color.White;
            this.txtCardSN.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCardSN.Location = new System.Drawing.Point(131, 36);
            this.txtCardSN.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCardSN.Maximum = 2147483647D;
            this.txtCardSN.Minimum = -2147483648D;
            this.txtCardSN.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtCardSN.Name = "txtCardSN";
            this.txtCardSN.Padding = new System.Windows.Forms.Padding(5);
            this.txtCardSN.Size = new System.Drawing.Size(190, 29);
            this.txtCardSN.Style = Sunny.UI.UIStyle.Custom;
            this.txtCardSN.TabIndex = 4;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRemarks.FillColor = System.Drawing.Color.White;
            this.txtRemarks.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRemarks.Location = new System.Drawing.Point(131, 153);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRemarks.Maximum = 2147483647D;
            this.txtRemarks.Minimum = -2147483648D;
            this.txtRemarks.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Padding = new System.Windows.Forms.Padding(5);
            this.txtRemarks.Size = new System.Drawing.Size(190, 29);
            this.txtRemarks.Style = Sunny.UI.UIStyle.Custom;
            this.txtRemarks.TabIndex = 6;
            // 
            // lbRemarks
            // 
            this.lbRemarks.AutoSize = true;
            this.lbRemarks.Location = new System.Drawing.Point(72, 156);
            this.lbRemarks.Name = "lbRemarks";
            this.lbRemarks.Size = new System.Drawing.Size(42, 21);
            this.lbRemarks.TabIndex = 5;
            this.lbRemarks.Text = "备注";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCardNo.FillColor = System.Drawing.Color.White;
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCardNo.Location = new System.Drawing.Point(131, 114);
            this.txtCardNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCardNo.Maximum = 2147483647D;
            this.txtCardNo.Minimum = -2147483648D;
            this.txtCardNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtCardNo.Size = new System.Drawing.Size(190, 29);
            this.txtCardNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtCardNo.TabIndex = 8;
            // 
            // lbCardNo
            // 
            this.lbCardNo.AutoSize = true;
            this.lbCardNo.Location = new System.Drawing.Point(40, 117);
            this.lbCardNo.Name = "lbCardNo";
            this.lbCardNo.Size = new System.Drawing.Size(74, 21);
            this.lbCardNo.TabIndex = 7;
            this.lbCardNo.Text = "卡面编号";
            // 
            // FrmCardLibraryEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(480, 450);
            this.Name = "FrmCardLibraryEdit";
            this.Text = "FrmCardLibraryEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private Sunny.UI.UITextBox txtRemarks;
        private System.Windows.Forms.Label lbRemarks;
        private Sunny.UI.UITextBox txtCardSN;
        private Sunny.UI.UIButton btnReadCard;
        private Sunny.UI.UIComboBox cbCardClass;
        private System.Windows.Forms.Label lbCardClass;
        private System.Windows.Forms.Label lbCardSN;
        private Sunny.UI.UITextBox txtCardNo;
        private System.Windows.Forms.Label lbCardNo;
    }
}
