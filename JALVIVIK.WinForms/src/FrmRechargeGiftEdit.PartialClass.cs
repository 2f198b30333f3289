/*
 * Edits one RechargeGift_Info record through IRechargeGiftWcfService: the parameterless
 * constructor binds the four combo boxes, and the one-argument constructor chains to it and loads
 * an existing record into the controls. The editModel field decides the mode: null means add,
 * otherwise edit. On OK, btnOK_Click builds a fresh model from the controls and assembles a log
 * text. It then runs MyValidated, which fetches every stored record to check uniqueness and
 * amount-range overlap. Only after that does it insert or update, log, and either reset the form
 * for another entry or close.
 */
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmRechargeGiftEdit : FrmConfirm
    {
        #region 构造函数和初始化
        /// <summary>
        /// Binds all combo boxes before any caller sets SelectedValue, which the edit constructor
        /// relies on by chaining here.
        /// </summary>
        public FrmRechargeGiftEdit()
        {
            editModel = null;
            InitializeComponent();

            // The first entry has an empty ID and stands for every card type; btnOK_Click stores
            // that empty string as CardTypeID when it stays selected.
            List<CardType_Info> cardList = new List<CardType_Info> { };
            cardList.Add(new CardType_Info() { ID = "", CardsName = "全部" });
            // The filter keeps enabled card types and casts CardsNo to int for ordering, so "10"
            // sorts after "9" rather than before "2".
            cardList.AddRange(JALVIVIK.Common.ModelConverter.ToList<CardType_Info>(Create<JALVIVIK.IWcfService.ICardTypeWcfService>().GetDataTable("IsEnabled=1 order by cast(CardsNo as int) asc", "ID,CardsName")));
            this.BindingDataToComboBox(cbCardTypeID, cardList, "ID", "CardsName");
            cbCardTypeID.SelectedIndex = 0;

            // Keys 0 and 1 are the stored GiftType values; btnOK_Click reads SelectedValue back
            // with 0 as the fallback.
            this.BindingDataToComboBox(cbGiftType, new List<KeyValuePair<int, string>>() { new KeyValuePair<int, string>(0, "按比例"), new KeyValuePair<int, string>(1, "按金额") }, "key", "value");
            cbGiftType.SelectedIndex = 0;

            this.BindingDataToComboBox(cbTradingWallet, new List<KeyValuePair<int, string>>() { new KeyValuePair<int, string>(0, "现金"), new KeyValuePair<int, string>(1, "补贴"), new KeyValuePair<int, string>(2, "赠送") }, "key", "value");
            cbTradingWallet.SelectedIndex = 0;

            this.BindingDataToComboBox(cbGiftWallet, new List<KeyValuePair<int, string>>() { new KeyValuePair<int, string>(0, "现金"), new KeyValuePair<int, string>(1, "补贴"), new KeyValuePair<int, string>(2, "赠送") }, "key", "value");
            // Selected by value, not index, so the default stays on key 2 even if the list order
            // changes; 2 is also the fallback used when loading and saving.
            cbGiftWallet.SelectedValue = 2;
        }

        RechargeGift_Info editModel;
        /// <summary>
        /// The edit constructor hides save-and-continue, so after a successful save this form
        /// always closes. If m is null, the form behaves as add mode but still without that option.
        /// </summary>
        public FrmRechargeGiftEdit(RechargeGift_Info m) : this()
        {
            int isEnabled = 1;
            CheckSaveAndContinueVisible = false;
            editModel = m;

            if (editModel != null)
            {
                this.txtNo.Text = editModel.RechargeGiftNo;
                // The number cannot be changed while editing, so the record keeps the identifier
                // it was listed under.
                this.txtNo.ReadOnly = true;

                this.txtName.Text = editModel.RechargeGiftName;
                this.cbCardTypeID.SelectedValue = editModel.CardTypeID;
                // Null fields fall back to the same defaults the parameterless constructor
                // selects, so a partly empty record still shows a valid choice.
                this.cbGiftType.SelectedValue = editModel.GiftType ?? 0;
                this.cbTradingWallet.SelectedValue = editModel.TradingWallet ?? 0;
                this.cbGiftWallet.SelectedValue = editModel.GiftWallet ?? 2;
                // A missing start or end time shows the current time instead.
                this.dpStartTime.Value = editModel.StartTime ?? DateTime.Now;
                this.dpEndTime.Value = editModel.EndTime ?? DateTime.Now;

                this.txtStartAmount.DoubleValue = Extend.ToDoubleEx(editModel.StartAmount);
                this.txtEndAmount.DoubleValue = Extend.ToDoubleEx(editModel.EndAmount);
                this.txtGiftAmount.DoubleValue = Extend.ToDoubleEx(editModel.GiftAmount);
                this.txtGiftRatio.IntValue = editModel.GiftRatio ?? 0;
                // Only an IsEnabled of exactly 1 checks the enabled button. Any other value,
                // including null, leaves the disabled button checked.
                this.rbIsEnabled1.Checked = (editModel.IsEnabled == isEnabled);
                this.rbIsEnabled0.Checked = !rbIsEnabled1.Checked;
            }
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// Reads the controls into a new model, validates it, saves it, and logs the outcome. The
        /// model's StartAmount and EndAmount come from parsing the text boxes' Text, not from their
        /// DoubleValue.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            int enabled = 1;
            try
            {
                bool isOk = false;
                RechargeGift_Info model = new RechargeGift_Info();
                // Creator and merchant fields are set only for a new record; an edit carries over
                // just the ID from editModel.
                if (editModel == null)
                {
                    model.CreateBy = CurrentUser.UserModel.UserID;
                    model.CreateDate = DateTime.Now;
                    model.MerchantID = CurrentUser.UserModel.MerchantID;
                }
                else
                {
                    model.ID = editModel.ID;
                }
                model.RechargeGiftNo = this.txtNo.Text;
                model.RechargeGiftName = this.txtName.Text;
                // An empty string here means the "all card types" entry, which MyValidated treats
                // as having no card type.
                model.CardTypeID = Extend.ToStringEx(cbCardTypeID.SelectedValue);
                model.GiftType = Extend.ToIntEx(cbGiftType.SelectedValue, 0);
                model.TradingWallet = Extend.ToIntEx(cbTradingWallet.SelectedValue, 0);
                model.GiftWallet = Extend.ToIntEx(cbGiftWallet.SelectedValue, 2);
                model.StartTime = this.dpStartTime.Value;
                model.EndTime = this.dpEndTime.Value;
                model.StartAmount = Extend.ToDecimalEx(this.txtStartAmount.Text);
                model.EndAmount = Extend.ToDecimalEx(txtEndAmount.Text);
                model.GiftAmount = Extend.ToDecimalEx(this.txtGiftAmount.Text);
                model.GiftRatio = Extend.ToIntEx(this.txtGiftRatio.Text);
                model.IsEnabled = rbIsEnabled1.Checked ? 1 : 0;
                model.ModifyBy = CurrentUser.UserModel.UserID;
                model.ModifyDate = DateTime.Now;

                // Each field is logged as "caption:value," using the label captions, e.g. a number
                // A01 yields "编号:A01,". The text is built before validation but written only if
                // validation passes.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0}:{1},", lbNo.Text, model.RechargeGiftNo);
                sb.AppendFormat("{0}:{1},", lbName.Text, model.RechargeGiftName);
                sb.AppendFormat("{0}:{1},", lbCardTypeID.Text, this.cbCardTypeID.Text);
                sb.AppendFormat("{0}:{1},", lbGiftType.Text, this.cbGiftType.Text);
                sb.AppendFormat("{0}:{1},", lbTradingWallet.Text, this.cbTradingWallet.Text);
                sb.AppendFormat("{0}:{1},", lbGiftWallet.Text, this.cbGiftWallet.Text);
                sb.AppendFormat("{0}:{1},", lbStartTime.Text, dpStartTime.Text);
                sb.AppendFormat("{0}:{1},", lbEndTime.Text, dpEndTime.Text);
                sb.AppendFormat("{0}:{1:0.00},", lbStartAmount.Text, model.StartAmount);
                sb.AppendFormat("{0}:{1:0.00},", lbEndAmount.Text, model.EndAmount);
                sb.AppendFormat("{0}:{1:0.00},", lbGiftAmount.Text, model.GiftAmount);
                sb.AppendFormat("{0}:{1},", lbGiftRatio.Text, model.GiftRatio);
                sb.AppendFormat("{0}:{1},", lbIsEnabled.Text, model.IsEnabled == enabled ? "启用" : "禁用");

                // On a validation failure MyValidated has already shown the warning and focused
                // the control, so nothing is saved or logged.
                if (!MyValidated(model))
                    return;
                if (editModel == null)
                {
                    isOk = Create<JALVIVIK.IWcfService.IRechargeGiftWcfService>().Insert(model);
                    WriteLog("新增", "新增优惠管理：" + sb.ToString() + "。操作状态：" + (isOk ? "成功" : "失败"));
                }
                else
                {
                    isOk = Create<JALVIVIK.IWcfService.IRechargeGiftWcfService>().Update(model);

                    // Old values are appended after the new ones in the same entry, so one log
                    // line shows the record both after and before the change.
                    sb.Append(" 修改前 -> ");
                    sb.AppendFormat("{0}:{1},", lbNo.Text, editModel.RechargeGiftNo);
                    sb.AppendFormat("{0}:{1},", lbName.Text, editModel.RechargeGiftName);
                    // A null card name is logged as the same "all" caption the combo box uses for
                    // the empty ID.
                    sb.AppendFormat("{0}:{1},", lbCardTypeID.Text, editModel.CardsName ?? "全部");
                    sb.AppendFormat("{0}:{1},", lbGiftType.Text, editModel.GiftTypeText);
                    sb.AppendFormat("{0}:{1},", lbTradingWallet.Text, editModel.TradingWalletText);
                    sb.AppendFormat("{0}:{1},", lbGiftWallet.Text, editModel.GiftWalletText);
                    sb.AppendFormat("{0}:{1},", lbStartTime.Text, editModel.StartTime.HasValue ? editModel.StartTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : "");
                    sb.AppendFormat("{0}:{1},", lbEndTime.Text, editModel.EndTime.HasValue ? editModel.EndTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : "");
                    sb.AppendFormat("{0}:{1:0.00},", lbStartAmount.Text, editModel.StartAmount);
                    sb.AppendFormat("{0}:{1:0.00},", lbEndAmount.Text, editModel.EndAmount);
                    sb.AppendFormat("{0}:{1:0.00},", lbGiftAmount.Text, editModel.GiftAmount);
                    sb.AppendFormat("{0}:{1},", lbGiftRatio.Text, editModel.GiftRatio);
                    sb.AppendFormat("{0}:{1},", lbIsEnabled.Text, editModel.IsEnabled == enabled ? "启用" : "禁用");

                    WriteLog("修改", string.Format("修改优惠管理：{0}。操作状态：{1}", sb.ToString(), isOk ? "成功" : "失败"));
                }
                if (isOk)
                {
                    ShowSuccessTip(this, "操作成功！", 1000, true);
                    OnRefreshGrid(sender, e);
                    // Save-and-continue applies only when the option is visible, which is add
                    // mode, and the base form's flag is set. Only number, name and status are
                    // reset, so the other fields stay filled for the next rule.
                    if (CheckSaveAndContinueVisible && base.SaveAndContinue)
                    {
                        model = null;
                        this.txtNo.Text = "";
                        this.txtName.Text = "";
                        this.rbIsEnabled1.Checked = true;
                        this.rbIsEnabled0.Checked = false;
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    ShowErrorTip(this, "操作失败！", 1000, true);
                }
            }
            catch (Exception ex)
            {
                // Service or conversion exceptions are shown to the user instead of escaping the
                // click handler.
                ShowException(this, ex);
            }
        }
        /// <summary>
        /// Checks run in a fixed order. The first failure shows a warning, focuses the offending
        /// control and returns false, so only one problem is reported per click.
        /// </summary>
        private bool MyValidated(RechargeGift_Info value)
        {
            if (value == null)
                return false;
            if (string.IsNullOrEmpty(value.RechargeGiftNo))
            {
                ShowWarningTip(this, "请输入" + lbNo.Text, 1000, true);
                this.txtNo.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(value.RechargeGiftName))
            {
                ShowWarningTip(this, "请输入" + lbName.Text, 1000, true);
                this.txtName.Focus();
                return false;
            }
            // Equal start and end times pass; only a start strictly later than the end is
            // rejected.
            if (value.StartTime > value.EndTime)
            {
                ShowWarningTip(this, lbStartTime.Text + "不能大于" + lbEndTime.Text, 1000, true);
                this.dpEndTime.Focus();
                return false;
            }
            // Equal amounts pass, giving a range that holds no amount under the half-open checks
            // below.
            if (value.StartAmount > value.EndAmount)
            {
                ShowWarningTip(this, lbStartAmount.Text + "不能大于" + lbEndAmount.Text, 1000, true);
                this.txtEndAmount.Focus();
                return false;
            }
            
            // All records are fetched with empty filter and field arguments and compared in
            // memory, so each save costs a full read of the table.
            DataTable dt = Create<JALVIVIK.IWcfService.IRechargeGiftWcfService>().GetDataTable("", "");
            var list = JALVIVIK.Common.ModelConverter.ToList<RechargeGift_Info>(dt);
            if (list != null)
            {
                foreach (var info in list)
                {
                    // Skips the stored copy of the record being edited, so it is not reported as a
                    // duplicate of itself.
                    if (value.ID == info.ID)
                    {
                        continue;
                    }
                    if (info.RechargeGiftNo == value.RechargeGiftNo)
                    {
                        ShowWarningTip(this, lbNo.Text + "已经存在", 1000, true);
                        this.txtNo.SelectAll();
                        this.txtNo.Focus();
                        return false;
                    }
                    if (info.RechargeGiftName == value.RechargeGiftName)
                    {
                        ShowWarningTip(this, lbName.Text + "已经存在", 1000, true);
                        this.txtName.SelectAll();
                        this.txtName.Focus();
                        return false;
                    }
                    // && binds tighter than ||, so the second operand alone decides: any stored
                    // range [StartAmount, EndAmount) containing the new start is rejected,
                    // whatever the card type. Example: stored 100–500, new start 200 is rejected,
                    // while new start 500 passes because the end comparison is strict.
                    if (!string.IsNullOrEmpty(value.CardTypeID) && info.CardTypeID == value.CardTypeID
                        && info.StartAmount <= value.StartAmount && info.EndAmount > value.StartAmount
                        || info.StartAmount <= value.StartAmount && info.EndAmount > value.StartAmount)
                    {
                        ShowWarningTip(this, this.lbStartAmount.Text + "已存在区间", 1000, true);
                        this.txtStartAmount.SelectAll();
                        this.txtStartAmount.Focus();
                        return false;
                    }
                    // Rejects a new end inside a stored [StartAmount, EndAmount), or a new range
                    // that starts below a stored one and reaches its end. Example: stored 100–500,
                    // new 50–600 passes the start check, but 50 < 100 and 600 >= 500 rejects it
                    // here. New 500–800 passes both checks.
                    if (!string.IsNullOrEmpty(value.CardTypeID) && info.CardTypeID == value.CardTypeID
                        && info.StartAmount <= value.EndAmount && info.EndAmount > value.EndAmount
                        || info.StartAmount <= value.EndAmount && info.EndAmount > value.EndAmount
                        || value.StartAmount < info.StartAmount && value.EndAmount >= info.EndAmount)
                    {
                        ShowWarningTip(this, this.lbEndAmount.Text + "已存在区间", 1000, true);
                        this.txtEndAmount.SelectAll();
                        this.txtEndAmount.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion 窗体事件
        
    }
}
