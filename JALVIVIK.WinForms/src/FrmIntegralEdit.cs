/*
 * Dialog for creating or editing one integral (points) rule: card type, integral type, integral
 * method, integral value, start and end amounts, and description. The default constructor fills
 * three combo boxes. Card types come from ICardTypeWcfService behind a leading "全部" entry; the
 * other two use fixed key/value lists. The editing constructor runs it first and then copies an
 * existing Integral_Info into the controls. btnOK_Click builds a fresh Integral_Info from the
 * controls and calls Insert when no model was given, or Update otherwise. It logs the labelled
 * values, calls OnRefreshGrid on success, and then either closes or stays open for another entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using JALVIVIK.WinUtils;
using JALVIVIK.Exporting;

using Sunny.UI;

using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 新增编辑窗口
    /// </summary>
    public class FrmIntegralEdit : FrmConfirm
    {

        /// <summary>
        /// Record being edited; null means a new record. This one field decides Insert versus
        /// Update, whether ID and IsEnabled are copied, and whether the "修改前" part of the log is
        /// written.
        /// </summary>
        Integral_Info editModel = null;
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public FrmIntegralEdit()
        {
            InitializeComponent();

            //绑定卡级别
            List<CardType_Info> cards = new List<CardType_Info>();
            // The empty-ID "全部" entry sits at index 0 and is the default selection, so a new rule
            // gets the empty ID as its card type unless the user picks one.
            cards.Add(new CardType_Info() { ID = "", CardsName = "全部" });
            // Only card types matching "IsEnabled=1" are listed, and only the ID and CardsName
            // columns are fetched, which is all the binding needs.
            cards.AddRange(ModelConverter.ToList<CardType_Info>(Create<ICardTypeWcfService>().GetDataTable("IsEnabled=1", "ID,CardsName")));
            BindingDataToComboBox(cbCardTypeID, cards, "ID", "CardsName");
            cbCardTypeID.SelectedIndex = 0;

            //绑定积分类型
            BindingDataToComboBox(cbIntegralType, new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(0, "消费"), new KeyValuePair<int, string>(1, "其他") }, "key", "value");
            // Keys 0 and 1 are the values saved in IntegralType and matched by SelectedValue when
            // editing.
            cbIntegralType.SelectedIndex = 0;

            //绑定积分方式
            BindingDataToComboBox(cbIntegralMethod, new List<KeyValuePair<int, string>> 
            { 
                new KeyValuePair<int, string>(0, "按定值"), 
                new KeyValuePair<int, string>(1, "按比例") 
            }, "key", "value");
            cbIntegralMethod.SelectedIndex = 0;
        }

        /// <summary>
        /// 编辑构造函数
        /// </summary>
        /// <param name="m"></param>
        public FrmIntegralEdit(Integral_Info m)
            : this()
        {
            // Hiding the option makes the condition in btnOK_Click false for every edit, so a
            // successful update always closes the form.
            CheckSaveAndContinueVisible = false;
            editModel = m;
            // A null m leaves the defaults from the first constructor, and saving then inserts a
            // new record, though without the save-and-continue option.
            if (editModel != null)
            {
                cbCardTypeID.SelectedValue = editModel.CardTypeID;
                cbIntegralType.SelectedValue = editModel.IntegralType;
                cbIntegralMethod.SelectedValue = editModel.IntegralMethod;
                // The amounts are shown through DoubleValue with 0.0 as fallback, but they are
                // read back from Text as decimal when saving.
                txtStartAmount.DoubleValue = editModel.StartAmount.ToDoubleEx(0.0);
                txtEndAmount.DoubleValue = editModel.EndAmount.ToDoubleEx(0.0);
                // A null Integral is shown as 0.
                txtIntegral.IntValue = editModel.Integral ?? 0;
                txtIntegralDesc.Text = editModel.IntegralDesc;
            }
        }

        /// <summary>
        /// 保存编辑记录，SaveAndContinue为false，且Model为null时新增记录
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // A new rule is saved with IsEnabled as 1; an update keeps the rule's existing value.
            int status = 1;//默认启用
            // Building the model and calling the service share this try, so any exception is shown
            // and the finally block always restores the cursor.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                bool res = false;
                Integral_Info model = new Integral_Info();
                if (editModel == null)
                {
                    // Creator, creation date and merchant are set only for a new record; an update
                    // sends the ID and the modify fields instead.
                    model.CreateBy = CurrentUser.UserModel?.UserID;
                    model.CreateDate = DateTime.Now;
                    model.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    model.ID = editModel.ID;
                }
                model.CardTypeID = cbCardTypeID.SelectedValue.ToStringEx();
                model.IntegralType = cbIntegralType.SelectedValue.ToIntEx();
                model.IntegralMethod = cbIntegralMethod.SelectedValue.ToIntEx();
                model.Integral = txtIntegral.IntValue;
                // Text is parsed by ToDecimalEx with zero as fallback, so text that fails to parse
                // is saved as 0.
                model.StartAmount = txtStartAmount.Text.ToDecimalEx(decimal.Zero);
                model.EndAmount = txtEndAmount.Text.ToDecimalEx(decimal.Zero);
                model.IntegralDesc = txtIntegralDesc.Text;
                // Example: a new rule gets 1; editing a rule whose IsEnabled is 0 keeps 0, because
                // this form has no control for it.
                model.IsEnabled = editModel == null ? status : editModel.IsEnabled;
                model.ModifyBy = CurrentUser.UserModel?.UserID;
                model.ModifyDate = DateTime.Now;

                // Each entry pairs a label caption with the shown combo text or saved value, such
                // as "积分值:10,", so the log reads as the user saw it.
                StringBuilder logContent = new StringBuilder();
                logContent.AppendFormat("{0}:{1},", lbCardTypeID.Text, cbCardTypeID.Text);
                logContent.AppendFormat("{0}:{1},", lbIntegralType.Text, cbIntegralType.Text);
                logContent.AppendFormat("{0}:{1},", lbIntegralMethod.Text, cbIntegralMethod.Text);
                logContent.AppendFormat("{0}:{1},", lbIntegral.Text, model.Integral);
                logContent.AppendFormat("{0}:{1},", lbStartAmount.Text, model.StartAmount);
                logContent.AppendFormat("{0}:{1},", lbEndAmount.Text, model.EndAmount);
                logContent.AppendFormat("{0}:{1},", lbIntegralDesc.Text, model.IntegralDesc);

                if (editModel == null)
                {
                    res = Create<IIntegralWcfService>().Insert(model);
                    // The log is written whether the insert succeeded or not, with 成功 or 失败
                    // appended.
                    WriteLog("新增", string.Format("新增积分信息：{0}。操作状态：{1}", logContent.ToString(), res ? "成功" : "失败"), gLogType.Logistics.ToGInt());
                }
                else
                {
                    res = Create<IIntegralWcfService>().Update(model);

                    // The previous values come from the editModel's own text properties, and a
                    // null CardsName is logged as "全部" to match the empty-ID entry.
                    logContent.Append(" 修改前 -> ");
                    logContent.AppendFormat("{0}:{1},", lbCardTypeID.Text, editModel.CardsName ?? "全部");
                    logContent.AppendFormat("{0}:{1},", lbIntegralType.Text, editModel.IntegralTypeText);
                    logContent.AppendFormat("{0}:{1},", lbIntegralMethod.Text, editModel.IntegralMethodText);
                    logContent.AppendFormat("{0}:{1},", lbIntegral.Text, editModel.Integral);
                    logContent.AppendFormat("{0}:{1},", lbStartAmount.Text, editModel.StartAmount);
                    logContent.AppendFormat("{0}:{1},", lbEndAmount.Text, editModel.EndAmount);
                    logContent.AppendFormat("{0}:{1},", lbIntegralDesc.Text, editModel.IntegralDesc);

                    WriteLog("修改", string.Format("修改积分信息：{0}。操作状态：{1}", logContent.ToString(), res ? "成功" : "失败"), gLogType.Logistics.ToGInt());
                }
                if (res)
                {
                    ShowSuccessTip("操作成功！");
                    OnRefreshGrid(sender, e);
                    // Only the local model is cleared and the controls keep their values;
                    // editModel stays null, so the next click inserts another record with the same
                    // input unless the user changes it.
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        model = null;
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
                this.Cursor = Cursors.Default;
            }
        }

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
            // Releases the designer container only on an explicit dispose, then lets the base form
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要删除或修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbIntegralDesc = new System.Windows.Forms.Label();
            this.txtIntegralDesc = new Sunny.UI.UITextBox();
            this.lbIntegral = new System.Windows.Forms.Label();
            this.txtIntegral = new Sunny.UI.UITextBox();
            this.cbCardTypeID = new Sunny.UI.UIComboBox();
            this.lbCardTypeID = new System.Windows.Forms.Label();
            this.cbIntegralType = new Sunny.UI.UIComboBox();
            this.lbIntegralType = new System.Windows.Forms.Label();
            this.lbEndAmount = new System.Windows.Forms.Label();
            this.txtEndAmount = new Sunny.UI.UITextBox();
            this.lbStartAmount = new System.Windows.Forms.Label();
            this.txtStartAmount = new Sunny.UI.UITextBox();
            this.cbIntegralMethod = new Sunny.UI.UIComboBox();
            this.lbIntegralMethod = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.cbIntegralMethod);
            this.pnlMain.Controls.Add(this.lbIntegralMethod);
            this.pnlMain.Controls.Add(this.lbEndAmount);
            this.pnlMain.Controls.Add(this.txtEndAmount);
            this.pnlMain.Controls.Add(this.lbStartAmount);
            this.pnlMain.Controls.Add(this.txtStartAmount);
            this.pnlMain.Controls.Add(this.cbIntegralType);
            this.pnlMain.Controls.Add(this.lbIntegralType);
            this.pnlMain.Controls.Add(this.cbCardTypeID);
            this.pnlMain.Controls.Add(this.lbCardTypeID);
            this.pnlMain.Controls.Add(this.lbIntegralDesc);
            this.pnlMain.Controls.Add(this.txtIntegralDesc);
            this.pnlMain.Controls.Add(this.lbIntegral);
            this.pnlMain.Controls.Add(this.txtIntegral);
            // 
            // lbIntegralDesc
            // 
            this.lbIntegralDesc.AutoSize = true;
            this.lbIntegralDesc.Location = new System.Drawing.Point(52, 125);
            this.lbIntegralDesc.Name = "lbIntegralDesc";
            this.lbIntegralDesc.Size = new System.Drawing.Size(74, 21);
            this.lbIntegralDesc.TabIndex = 45;
            this.lbIntegralDesc.Text = "积分说明";
            // 
            // txtIntegralDesc
            // 
            this.txtIntegralDesc.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIntegralDesc.FillColor = System.Drawing.Color.White;
            this.txtIntegralDesc.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtIntegralDesc.Location = new System.Drawing.Point(165, 122);
            this.txtIntegralDesc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIntegralDesc.Maximum = 2147483647D;
            this.txtIntegralDesc.Minimum = -2147483648D;
            this.txtIntegralDesc.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtIntegralDesc.Name = "txtIntegralDesc";
            this.txtIntegralDesc.Padding = new System.Windows.Forms.Padding(5);
            this.txtIntegralDesc.Size = new System.Drawing.Size(190, 29);
            this.txtIntegralDesc.Style = Sunny.UI.UIStyle.Custom;
            this.txtIntegralDesc.TabIndex = 44;
            this.txtIntegralDesc.Watermark = "请输入";
            // 
            // lbIntegral
            // 
            this.lbIntegral.AutoSize = true;
            this.lbIntegral.Location = new System.Drawing.Point(433, 49);
            this.lbIntegral.Name = "lbIntegral";
            this.lbIntegral.Size = new System.Drawing.Size(58, 21);
            this.lbIntegral.TabIndex = 43;
            this.lbIntegral.Text = "积分值";
            // 
            // txtIntegral
            // 
            this.txtIntegral.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIntegral.FillColor = System.Drawing.Color.White;
            this.txtIntegral.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtIntegral.Location = new System.Drawing.Point(546, 46);
            this.txtIntegral.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIntegral.Maximum = 2147483647D;
            this.txtIntegral.Minimum = 0D;
            this.txtIntegral.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtIntegral.Name = "txtIntegral";
            this.txtIntegral.Padding = new System.Windows.Forms.Padding(5);
            this.txtIntegral.Size = new System.Drawing.Size(190, 29);
            this.txtIntegral.Style = Sunny.UI.UIStyle.Custom;
            this.txtIntegral.TabIndex = 42;
            this.txtIntegral.Text = "0";
            this.txtIntegral.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtIntegral.Watermark = "请输入";
            // 
            // cbCardTypeID
            // 
            this.cbCardTypeID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbCardTypeID.FillColor = System.Drawing.Color.White;
            this.cbCardTypeID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbCardTypeID.Location = new System.Drawing.Point(165, 7);
            this.cbCardTypeID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCardTypeID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbCardTypeID.Name = "cbCardTypeID";
            this.cbCardTypeID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbCardTypeID.Size = new System.Drawing.Size(190, 29);
            this.cbCardTypeID.Style = Sunny.UI.UIStyle.Custom;
            this.cbCardTypeID.TabIndex = 49;
            this.cbCardTypeID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCardTypeID
            // 
            this.lbCardTypeID.AutoSize = true;
            this.lbCardTypeID.Location = new System.Drawing.Point(52, 10);
            this.lbCardTypeID.Name = "lbCardTypeID";
            this.lbCardTypeID.Size = new System.Drawing.Size(58, 21);
            this.lbCardTypeID.TabIndex = 48;
            this.lbCardTypeID.Text = "卡级别";
            // 
            // cbIntegralType
            // 
            this.cbIntegralType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbIntegralType.FillColor = System.Drawing.Color.White;
            this.cbIntegralType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbIntegralType.Location = new System.Drawing.Point(546, 7);
            this.cbIntegralType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbIntegralType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbIntegralType.Name = "cbIntegralType";
            this.cbIntegralType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbIntegralType.Size = new System.Drawing.Size(190, 29);
            this.cbIntegralType.Style = Sunny.UI.UIStyle.Custom;
            this.cbIntegralType.TabIndex = 51;
            this.cbIntegralType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbIntegralType
            // 
            this.lbIntegralType.AutoSize = true;
            this.lbIntegralType.Location = new System.Drawing.Point(433, 10);
            this.lbIntegralType.Name = "lbIntegralType";
            this.lbIntegralType.Size = new System.Drawing.Size(74, 21);
            this.lbIntegralType.TabIndex = 50;
            this.lbIntegralType.Text = "积分类型";
            // 
            // lbEndAmount
            // 
            this.lbEndAmount.AutoSize = true;
            this.lbEndAmount.Location = new System.Drawing.Point(433, 87);
            this.lbEndAmount.Name = "lbEndAmount";
            this.lbEndAmount.Size = new System.Drawing.Size(74, 21);
            this.lbEndAmount.TabIndex = 55;
            this.lbEndAmount.Text = "结束金额";
            // 
            // txtEndAmount
            // 
            this.txtEndAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEndAmount.FillColor = System.Drawing.Color.White;
            this.txtEndAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtEndAmount.Location = new System.Drawing.Point(546, 84);
            this.txtEndAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtEndAmount.Maximum = 2147483647D;
            this.txtEndAmount.Minimum = 0D;
            this.txtEndAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtEndAmount.Name = "txtEndAmount";
            this.txtEndAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtEndAmount.Size = new System.Drawing.Size(190, 29);
            this.txtEndAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtEndAmount.TabIndex = 54;
            this.txtEndAmount.Text = "0.00";
            this.txtEndAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtEndAmount.Watermark = "请输入";
            // 
            // lbStartAmount
            // 
            this.lbStartAmount.AutoSize = true;
            this.lbStartAmount.Location = new System.Drawing.Point(52, 87);
            this.lbStartAmount.Name = "lbStartAmount";
            this.lbStartAmount.Size = new System.Drawing.Size(74, 21);
            this.lbStartAmount.TabIndex = 53;
            this.lbStartAmount.Text = "起始金额";
            // 
            // txtStartAmount
            // 
            this.txtStartAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStartAmount.FillColor = System.Drawing.Color.White;
            this.txtStartAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStartAmount.Location = new System.Drawing.Point(165, 84);
            this.txtStartAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtStartAmount.Maximum = 2147483647D;
            this.txtStartAmount.Minimum = 0D;
            this.txtStartAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtStartAmount.Name = "txtStartAmount";
            this.txtStartAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtStartAmount.Size = new System.Drawing.Size(190, 29);
            this.txtStartAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtStartAmount.TabIndex = 52;
            this.txtStartAmount.Text = "0.00";
            this.txtStartAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtStartAmount.Watermark = "请输入";
            // 
            // cbIntegralMethod
            // 
            this.cbIntegralMethod.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbIntegralMethod.FillColor = System.Drawing.Color.White;
            this.cbIntegralMethod.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbIntegralMethod.Location = new System.Drawing.Point(165, 46);
            this.cbIntegralMethod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbIntegralMethod.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbIntegralMethod.Name = "cbIntegralMethod";
            this.cbIntegralMethod.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbIntegralMethod.Size = new System.Drawing.Size(190, 29);
            this.cbIntegralMethod.Style = Sunny.UI.UIStyle.Custom;
            this.cbIntegralMethod.TabIndex = 57;
            this.cbIntegralMethod.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbIntegralMethod
            // 
            this.lbIntegralMethod.AutoSize = true;
            this.lbIntegralMethod.Location = new System.Drawing.Point(52, 49);
            this.lbIntegralMethod.Name = "lbIntegralMethod";
            this.lbIntegralMethod.Size = new System.Drawing.Size(74, 21);
            this.lbIntegralMethod.TabIndex = 56;
            this.lbIntegralMethod.Text = "积分方式";
            // 
            // FrmIntegralEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximumSize = new System.Drawing.Size(2267, 1274);
            this.Name = "FrmIntegralEdit";
            this.Text = "FrmIntegralEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The labels' Text values also serve as field names in the log written by btnOK_Click, so
        /// renaming a caption changes the log text.
        /// </summary>
        private System.Windows.Forms.Label lbIntegralDesc;
        private Sunny.UI.UITextBox txtIntegralDesc;
        private System.Windows.Forms.Label lbIntegral;
        private Sunny.UI.UITextBox txtIntegral;
        private UIComboBox cbCardTypeID;
        private System.Windows.Forms.Label lbCardTypeID;
        private System.Windows.Forms.Label lbEndAmount;
        private Sunny.UI.UITextBox txtEndAmount;
        private System.Windows.Forms.Label lbStartAmount;
        private Sunny.UI.UITextBox txtStartAmount;
        private UIComboBox cbIntegralType;
        private System.Windows.Forms.Label lbIntegralType;
        private UIComboBox cbIntegralMethod;
        private System.Windows.Forms.Label lbIntegralMethod;
    }
}
