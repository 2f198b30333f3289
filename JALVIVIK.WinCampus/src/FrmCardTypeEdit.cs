/*
 * A dialog that creates a new card-type record or edits an existing one, then saves it through a
 * WCF card-type service. The parameterless constructor builds a collapsed form that shows only the
 * base tab and fills the trading-time combo box. The model constructor chains to it and loads an
 * existing record. The editModel field decides every later branch: null means insert, and non-null
 * means update plus a before/after log. On OK, the form builds a fresh model from the controls and
 * checks it in MyValidated, which shows its own warnings. It then inserts or updates, writes an
 * operation log, refreshes the owner's grid and either closes or resets for the next entry.
 */
using System;
using System.Text;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JALVIVIK.WinUtils;
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.IWcfService;

namespace JALVIVIK.WinCampus
{
    public partial class FrmCardTypeEdit : JALVIVIK.WinUtils.FrmConfirm
    {
        private Sunny.UI.UITextBox txtDeposit;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UITextBox txtName;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox txtNo;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox txtSubsidies;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UITextBox txtExCardFee;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox txtPeriodDays;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UITextBox txtSingleTimeCount;
        private Sunny.UI.UILabel uiLabel9;
        private Sunny.UI.UITextBox txtMaxSingles;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UITextBox txtMonLimitNumber;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox txtMonLimitAmount;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UITextBox txtLimitTime;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UITextBox txtLimitMoney;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UITextBox txtReservedAmount;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UITextBox txtOverdraftAmount;
        private Sunny.UI.UILabel uiLabel14;
        private Sunny.UI.UITextBox txtOrderingMealsRefunCount;
        private Sunny.UI.UILabel uiLabel15;
        private Sunny.UI.UIComboBox cbDeductionPriority;
        private Sunny.UI.UILabel uiLabel16;
        private Sunny.UI.UIComboBox cbTradingTimeID;
        private Sunny.UI.UILabel uiLabel17;
        private Sunny.UI.UIComboBox cbSubsidyMode;
        private Sunny.UI.UILabel uiLabel18;
        private Sunny.UI.UILabel uiLabel19;
        private Sunny.UI.UIDatetimePicker dpStartSubsidyTime;
        private Sunny.UI.UITimePicker tpSubsidyTime;
        private Sunny.UI.UILabel uiLabel21;
        private Sunny.UI.UILabel uiLabel20;
        private Sunny.UI.UIDatetimePicker dpEndSubsidyTime;
        private Sunny.UI.UILabel uiLabel22;
        private Sunny.UI.UIComboBox cbZeroMode;
        private Sunny.UI.UILabel uiLabel23;
        private Sunny.UI.UITextBox txtWechatRate;
        private Sunny.UI.UILabel uiLabel24;
        private Sunny.UI.UITextBox txtAlipayRate;
        private Sunny.UI.UILabel uiLabel25;
        private Sunny.UI.UIRadioButton rbIsEnabled0;
        private Sunny.UI.UIRadioButton rbIsEnabled1;
        private Sunny.UI.UILabel uiLabel26;
        private Sunny.UI.UICheckBox checkIsRealName;
        private Sunny.UI.UICheckBox checkIsReturnDeposit;
        private Sunny.UI.UICheckBox checkIsDiscount;
        private Sunny.UI.UICheckBox checkIsSubsidy;
        private Sunny.UI.UICheckBox checkIsRefund;
        private Sunny.UI.UICheckBox checkIsTrade;
        private Sunny.UI.UITextBox txtDiscountRate1;
        private Sunny.UI.UILabel uiLabel27;
        private Sunny.UI.UITextBox txtDiscountRate31;
        private Sunny.UI.UILabel uiLabel57;
        private Sunny.UI.UITextBox txtDiscountRate30;
        private Sunny.UI.UILabel uiLabel54;
        private Sunny.UI.UITextBox txtDiscountRate29;
        private Sunny.UI.UILabel uiLabel55;
        private Sunny.UI.UITextBox txtDiscountRate28;
        private Sunny.UI.UILabel uiLabel56;
        private Sunny.UI.UITextBox txtDiscountRate27;
        private Sunny.UI.UILabel uiLabel51;
        private Sunny.UI.UITextBox txtDiscountRate26;
        private Sunny.UI.UILabel uiLabel52;
        private Sunny.UI.UITextBox txtDiscountRate25;
        private Sunny.UI.UILabel uiLabel53;
        private Sunny.UI.UITextBox txtDiscountRate24;
        private Sunny.UI.UILabel uiLabel48;
        private Sunny.UI.UITextBox txtDiscountRate23;
        private Sunny.UI.UILabel uiLabel49;
        private Sunny.UI.UITextBox txtDiscountRate22;
        private Sunny.UI.UILabel uiLabel50;
        private Sunny.UI.UITextBox txtDiscountRate21;
        private Sunny.UI.UILabel uiLabel45;
        private Sunny.UI.UITextBox txtDiscountRate20;
        private Sunny.UI.UILabel uiLabel46;
        private Sunny.UI.UITextBox txtDiscountRate19;
        private Sunny.UI.UILabel uiLabel47;
        private Sunny.UI.UITextBox txtDiscountRate18;
        private Sunny.UI.UILabel uiLabel42;
        private Sunny.UI.UITextBox txtDiscountRate17;
        private Sunny.UI.UILabel uiLabel43;
        private Sunny.UI.UITextBox txtDiscountRate16;
        private Sunny.UI.UILabel uiLabel44;
        private Sunny.UI.UITextBox txtDiscountRate15;
        private Sunny.UI.UILabel uiLabel39;
        private Sunny.UI.UITextBox txtDiscountRate14;
        private Sunny.UI.UILabel uiLabel40;
        private Sunny.UI.UITextBox txtDiscountRate13;
        private Sunny.UI.UILabel uiLabel41;
        private Sunny.UI.UITextBox txtDiscountRate12;
        private Sunny.UI.UILabel uiLabel36;
        private Sunny.UI.UITextBox txtDiscountRate11;
        private Sunny.UI.UILabel uiLabel37;
        private Sunny.UI.UITextBox txtDiscountRate10;
        private Sunny.UI.UILabel uiLabel38;
        private Sunny.UI.UITextBox txtDiscountRate9;
        private Sunny.UI.UILabel uiLabel33;
        private Sunny.UI.UITextBox txtDiscountRate8;
        private Sunny.UI.UILabel uiLabel34;
        private Sunny.UI.UITextBox txtDiscountRate7;
        private Sunny.UI.UILabel uiLabel35;
        private Sunny.UI.UITextBox txtDiscountRate6;
        private Sunny.UI.UILabel uiLabel32;
        private Sunny.UI.UITextBox txtDiscountRate5;
        private Sunny.UI.UILabel uiLabel31;
        private Sunny.UI.UITextBox txtDiscountRate4;
        private Sunny.UI.UILabel uiLabel30;
        private Sunny.UI.UITextBox txtDiscountRate3;
        private Sunny.UI.UILabel uiLabel29;
        private Sunny.UI.UITextBox txtDiscountRate2;
        private Sunny.UI.UILabel uiLabel28;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Sunny.UI.UIComboBox cbSubsidyDay;
        private Sunny.UI.UIPanel pnlDisplay;
        private Sunny.UI.UISymbolButton BtnDisplay;
        private Sunny.UI.UITabControl tabCardType;
        private System.Windows.Forms.TabPage tabp_base;
        private System.Windows.Forms.TabPage tabp_date;
        /// <summary>
        /// Set only by the model constructor. Null puts the form in insert mode. Otherwise its ID
        /// is carried into the update and its untouched fields supply the "before" half of the log.
        /// </summary>
        CardType_Info editModel = null;
        private System.ComponentModel.IContainer components = null;
        public FrmCardTypeEdit()
        {
            InitializeComponent();
            this.Height = 155;

            // Clearing the pages and re-adding only tabp_base leaves a single page in the tab
            // control; tabp_date is not among the pages after this step.
            this.tabCardType.TabPages.Clear();
            this.tabCardType.Controls.Add(this.tabp_base);
            // Tab headers stay hidden while the form is collapsed; BtnDisplay_Click shows them
            // when the optional section is expanded.
            this.tabCardType.TabVisible = false;
            // Only enabled trading times are listed ("IsEnabled=1"). ID is the bound value and
            // TimeName the displayed text, so SelectedValue later holds an ID.
            BindingDataToComboBox(cbTradingTimeID, Create<ITradingTimeWcfService>().GetDataTable("IsEnabled=1", "ID,TimeName"), "ID", "TimeName");
        }
        private void PnlMain_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the tab control 2 pixels narrower and 1 pixel shorter than pnlMain whenever
            // the panel resizes.
            this.tabCardType.Size = new System.Drawing.Size(this.pnlMain.Size.Width - 2, this.pnlMain.Height - 1);
        }
        /// <summary>
        /// Chaining to this() binds cbTradingTimeID before SelectedValue is assigned below;
        /// assigning it to an unbound combo box would select nothing.
        /// </summary>
        public FrmCardTypeEdit(CardType_Info m) : this()
        {
            // Turns off save-and-continue for edits. The reset branch in btnOK_Click checks this
            // property before clearing the form.
            this.CheckSaveAndContinueVisible = false;
            this.editModel = m;
            // A null model leaves the form in insert mode with blank fields.
            if (this.editModel != null)
            {
                this.txtNo.Text = this.editModel.CardsNo;
                // The number cannot be changed while editing. MyValidated still checks it for
                // uniqueness but skips this record by ID.
                this.txtNo.ReadOnly = true;
                this.txtName.Text = this.editModel.CardsName;
                // Null counts load as 0, so a record with no LimitTime shows 0 and is saved back
                // as 0.
                this.txtLimitTime.IntValue = Convert.ToInt32(this.editModel.LimitTime == null ? 0 : this.editModel.LimitTime);
                this.txtMonLimitNumber.IntValue = Convert.ToInt32(this.editModel.MonLimitNumber == null ? 0 : this.editModel.MonLimitNumber);
                this.txtSingleTimeCount.IntValue = Convert.ToInt32(this.editModel.SingleTimeCount == null ? 0 : this.editModel.SingleTimeCount);
                this.txtPeriodDays.IntValue = Convert.ToInt32(this.editModel.PeriodDays == null ? 0 : this.editModel.PeriodDays);
                this.cbTradingTimeID.SelectedValue = this.editModel.TradingTimeID;
                // Only a value equal to 1 checks rbIsEnabled1; any other value, including 0,
                // checks rbIsEnabled0, so exactly one button is set.
                this.rbIsEnabled1.Checked = this.editModel.IsEnabled == 1M;
                this.rbIsEnabled0.Checked = !this.rbIsEnabled1.Checked;
                this.checkIsRealName.Checked = this.editModel.IsRealName == 1;
            }
        }
        /// <summary>
        /// Builds a new CardType_Info instead of changing editModel, so editModel keeps the
        /// pre-edit values for the log. Any exception from conversion, validation or the service is
        /// caught and shown, and the form stays open.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                bool isSuccess = false;
                CardType_Info m = new CardType_Info();
                // Creator, creation date and merchant are filled only on insert. The ?. operator
                // leaves them null when no user model is present. An update sends the existing ID
                // and the modify fields instead.
                if (this.editModel == null)
                {
                    m.CreateBy = Models.CurrentUser.UserModel?.UserID;
                    m.CreateDate = DateTime.Now;
                    m.MerchantID = Models.CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    m.ID = this.editModel.ID;
                }
                m.CardsNo = this.txtNo.Text;
                m.CardsName = this.txtName.Text;
                m.LimitTime = this.txtLimitTime.IntValue;
                m.MonLimitNumber = this.txtMonLimitNumber.IntValue;
                m.SingleTimeCount = this.txtSingleTimeCount.IntValue;
                m.PeriodDays = this.txtPeriodDays.IntValue;
                m.TradingTimeID = this.cbTradingTimeID.SelectedValue.ToStringEx();
                // IsEnabled and IsRealName are stored as 1 or 0, matching the == 1 tests used when
                // loading.
                m.IsEnabled = this.rbIsEnabled1.Checked ? 1 : 0;
                m.IsRealName = this.checkIsRealName.Checked ? 1 : 0;
                m.ModifyBy = Models.CurrentUser.UserModel?.UserID;
                m.ModifyDate = DateTime.Now;

                // Validation runs before any write. MyValidated shows its own warning and focus
                // change, so this just returns.
                if (!MyValidated(m)) return;

                // The log shows the trading time by its display text (cbTradingTimeID.Text), not
                // by the ID that is saved.
                StringBuilder sbLog = new StringBuilder();
                sbLog.AppendFormat("编号:{0},", m.CardsNo);
                sbLog.AppendFormat("名称:{0},", m.CardsName);
                sbLog.AppendFormat("日限次:{0},", m.LimitTime);
                sbLog.AppendFormat("月限次:{0},", m.MonLimitNumber);
                sbLog.AppendFormat("单笔限次:{0},", m.SingleTimeCount);
                sbLog.AppendFormat("有效期(天):{0},", m.PeriodDays);
                sbLog.AppendFormat("进出时段:{0},", this.cbTradingTimeID.Text);
                sbLog.AppendFormat("实名制:{0},", m.IsRealName == 1 ? "是" : "否");
                sbLog.AppendFormat("状态:{0};", m.IsEnabled == 1 ? "启用" : "禁用");

                if (this.editModel == null)
                {
                    // The log entry is written whether the insert succeeded or failed; isSuccess
                    // only changes the status text at its end.
                    isSuccess = Create<ICardTypeWcfService>().Insert(m);
                    this.WriteLog("新增", $"新增卡级别：{sbLog.ToString()}。操作状态：{(isSuccess ? "成功" : "失败")}");
                }
                else
                {
                    isSuccess = Create<ICardTypeWcfService>().Update(m);
                    // The old values are appended to the same builder after the new ones, so an
                    // update log reads new values first, then "before" values.
                    sbLog.AppendFormat("修改前 -> 编号:{0},", this.editModel.CardsNo);
                    sbLog.AppendFormat("名称:{0},", this.editModel.CardsName);
                    sbLog.AppendFormat("日限次:{0},", this.editModel.LimitTime);
                    sbLog.AppendFormat("月限次:{0},", this.editModel.MonLimitNumber);
                    sbLog.AppendFormat("单笔限次:{0},", this.editModel.SingleTimeCount);
                    sbLog.AppendFormat("有效期(天):{0},", this.editModel.PeriodDays);
                    // The before-value of the trading time comes from editModel.TimeName, while
                    // the new value above comes from the combo text.
                    sbLog.AppendFormat("进出时段:{0},", this.editModel.TimeName);
                    sbLog.AppendFormat("实名制:{0},", this.editModel.IsRealName == 1 ? "是" : "否");
                    sbLog.AppendFormat("状态:{0};", this.editModel.IsEnabled == 1 ? "启用" : "禁用");

                    this.WriteLog("修改", $"修改卡级别：{sbLog.ToString()}。操作状态：{(isSuccess ? "成功" : "失败")}");
                }

                if (isSuccess)
                {
                    this.ShowSuccessTip(this, "操作成功！");
                    // Lets the owning list reload after a successful save, before the form closes
                    // or resets.
                    this.OnRefreshGrid(sender, e);
                    // Save-and-continue clears only number, name and the enabled state. The other
                    // fields keep their values for the next entry.
                    if (this.CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        m = null;
                        this.txtNo.Text = "";
                        this.txtName.Text = "";
                        this.rbIsEnabled1.Checked = true;
                        this.rbIsEnabled0.Checked = false;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Checks run in a fixed order: number present, number numeric, name present, then
        /// uniqueness. The first failure shows a warning, moves focus and returns false.
        /// </summary>
        private bool MyValidated(CardType_Info value)
        {
            if (value == null)
                return false;

            // A value of only whitespace counts as empty, so "   " is rejected here.
            if (string.IsNullOrEmpty(value.CardsNo) || string.IsNullOrEmpty(value.CardsNo.Trim()))
            {
                this.ShowWarningTip(this, $"请输入编号");
                this.txtNo.Focus();
                return false;
            }
            // Only digits pass, and spaces are not stripped: "12a" or " 12" fails and clears the
            // box, while "0012" passes. An empty string would match, but it is already rejected
            // above.
            if (!Regex.IsMatch(value.CardsNo, "^[0-9]*$"))
            {
                this.ShowWarningTip(this, $"请输入数字");
                this.txtNo.Text = "";
                this.txtNo.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(value.CardsName) || string.IsNullOrEmpty(value.CardsName.Trim()))
            {
                this.ShowWarningTip(this, $"请输入名称");
                this.txtName.Focus();
                return false;
            }

            // Every save fetches the full card-type table with an empty filter and field list,
            // then compares in memory.
            DataTable dt = this.Create<ICardTypeWcfService>().GetDataTable("", "");
            var infoList = CardType_Info.ToList(dt);
            if (infoList != null)
            {
                foreach (var m in infoList)
                {
                    // In edit mode this skips the record being edited, so an unchanged number or
                    // name is not reported as its own duplicate.
                    if (value.ID == m.ID) { continue; }
                    // Comparisons are exact and case-sensitive. For each record, the number is
                    // checked before the name, so the first clashing record in list order decides
                    // which warning appears.
                    if (m.CardsNo == value.CardsNo)
                    {
                        this.ShowWarningTip(this, $"编号已经存在");
                        this.txtNo.SelectAll();
                        this.txtNo.Focus();
                        return false;
                    }
                    if (m.CardsName == value.CardsName)
                    {
                        this.ShowWarningTip(this, $"名称已经存在");
                        this.txtName.SelectAll();
                        this.txtName.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Toggles the optional section. The collapsed height of 155 matches the constructor, and
        /// 546 is the expanded height.
        /// </summary>
        private void BtnDisplay_Click(object sender, EventArgs e)
        {
            this.pnlDisplay.Visible = !this.pnlDisplay.Visible;
            if (this.pnlDisplay.Visible)
            {
                this.Height = 546;
                this.BtnDisplay.Symbol = 61698;
                this.BtnDisplay.Text = "收缩非必选项";

                this.tabCardType.TabVisible = true;
                // The tab header size is set again on each expand, after the headers are made
                // visible.
                this.tabCardType.ItemSize = new System.Drawing.Size(100, 28);
            }
            else
            {
                this.Height = 155;
                this.BtnDisplay.Symbol = 61699;
                this.BtnDisplay.Text = "展开非必选项";

                this.tabCardType.TabVisible = false;
            }
            // Recenters the form on its own screen after the height change. For example, on a
            // 1920×1080 screen a form 800 wide at the expanded height of 546 moves to x = 960 −
            // 400 = 560 and y = 540 − 273 = 267. Only the location changes.
            this.SetBounds(Screen.GetBounds(this).Width / 2 - this.Width / 2, Screen.GetBounds(this).Height / 2 - this.Height / 2, this.Width, this.Height, BoundsSpecified.Location);
        }
        /// <summary>
        /// Disposes the designer component container when disposing is requested, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
