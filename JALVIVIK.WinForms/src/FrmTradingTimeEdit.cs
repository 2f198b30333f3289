/*
 * Implements a dialog that creates or edits a trading time record (number, name, out-of-slot
 * amount, status) together with one detail record holding up to four named time slots. The
 * parameterless constructor loads the time attribute list from a service, binds it to the four
 * slot combo boxes and hides the subsidy column. The editing constructor then fills the fields
 * from the given model and from the detail record found by its ID. On OK, the main record is built
 * from the fields, checked for a duplicate number or name, and inserted or updated. Only if that
 * succeeds are the four slots saved as the detail record. The editModel and TradingTimedetailModel
 * fields decide insert versus update at each step, and every save writes a log line with the new
 * values and, on update, the old ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using JALVIVIK.Common;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 交易时段编辑窗口
    /// </summary>
    public class FrmTradingTimeEdit : JALVIVIK.WinUtils.FrmConfirm
    {
        #region UI

        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lbNo;
        private Sunny.UI.UITextBox txtName;
        private Sunny.UI.UITextBox txtNo;
        private System.Windows.Forms.Label lbRemarks;
        private Sunny.UI.UITextBox txtRemarks;
        private System.Windows.Forms.Label lbAmount;
        private Sunny.UI.UITextBox txtAmount;
        private System.Windows.Forms.Label lbIsEnabled;
        private Sunny.UI.UIRadioButton rbIsEnabled0;
        private Sunny.UI.UIRadioButton rbIsEnabled1;
        private Sunny.UI.UISwitch IsTimeFirst;
        private System.Windows.Forms.Label label1;
        private Sunny.UI.UICheckBox checkOutTimeIsConsum;
        private Sunny.UI.UITimePicker TimeEndFirst;
        private System.Windows.Forms.Label label4;
        private Sunny.UI.UITimePicker TimeStartFirst;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Sunny.UI.UITextBox TimeNameFirst;
        private Sunny.UI.UIComboBox TimeAttributeFourth;
        private Sunny.UI.UITimePicker TimeEndFourth;
        private System.Windows.Forms.Label label7;
        private Sunny.UI.UITimePicker TimeStartFourth;
        private Sunny.UI.UITextBox TimeNameFourth;
        private Sunny.UI.UISwitch IsTimeFourth;
        private Sunny.UI.UIComboBox TimeAttributeThird;
        private Sunny.UI.UITimePicker TimeEndThird;
        private System.Windows.Forms.Label label6;
        private Sunny.UI.UITimePicker TimeStartThird;
        private Sunny.UI.UITextBox TimeNameThird;
        private Sunny.UI.UISwitch IsTimeThird;
        private Sunny.UI.UIComboBox TimeAttributeSec;
        private Sunny.UI.UITimePicker TimeEndSec;
        private System.Windows.Forms.Label label5;
        private Sunny.UI.UITimePicker TimeStartSec;
        private Sunny.UI.UITextBox TimeNameSec;
        private Sunny.UI.UISwitch IsTimeSec;
        private Sunny.UI.UIComboBox TimeAttributeFirst;
        private Sunny.UI.UITextBox SubsidyAmountFirst;
        private Sunny.UI.UITextBox SubsidyAmountFourth;
        private Sunny.UI.UITextBox SubsidyAmountThird;
        private Sunny.UI.UITextBox SubsidyAmountSec;
        private System.Windows.Forms.Label lbSubsidyAmount;

        #endregion

        /// <summary>
        /// The record being edited, or null for a new one; btnOK_Click and the editing constructor
        /// branch on it.
        /// </summary>
        TradingTime_Info editModel = null;
        /// <summary>
        /// The existing detail record loaded in the editing constructor. SaveTradingTimeDetails
        /// inserts a new detail record while this is null and updates this one otherwise.
        /// </summary>
        TradingTimedetails_Info TradingTimedetailModel = null;

        /// <summary>
        /// Attribute list shared by the four combo boxes and by GetTimeAttributeName, which maps a
        /// stored attribute ID back to its display name for the "before" part of the log.
        /// </summary>
        List<TradingTimeAttribute_Info> tradingTimeAttributes = new List<TradingTimeAttribute_Info>();

        private System.ComponentModel.IContainer components = null;

        public FrmTradingTimeEdit()
        {
            this.InitializeComponent();
            // Keeps the out-of-slot amount box editable only while its checkbox is ticked.
            this.checkOutTimeIsConsum.ValueChanged += CheckOutTimeIsConsum_ValueChanged;

            // All four slot switches share one handler, which tells them apart by control Name.
            IsTimeFirst.ValueChanged += Switch_ValueChanged;
            IsTimeSec.ValueChanged += Switch_ValueChanged;
            IsTimeThird.ValueChanged += Switch_ValueChanged;
            IsTimeFourth.ValueChanged += Switch_ValueChanged;
            // Each slot starts switched off; the editing constructor may turn them on from the
            // stored detail record.
            IsTimeFirst.Active = false;
            IsTimeSec.Active = false;
            IsTimeThird.Active = false;
            IsTimeFourth.Active = false;

            // Loads every time attribute and sorts it by TimeAttributesNo, so all four drop-downs
            // list the attributes in the same order.
            tradingTimeAttributes.AddRange(JALVIVIK.Common.ModelConverter.ToList<TradingTimeAttribute_Info>(this.Create<ITradingTimeAttributeWcfService>().GetDataTable("", "")).OrderBy(t=>t.TimeAttributesNo));
            // Each combo box shows TimeAttributesName and yields the attribute ID as
            // SelectedValue, which is what gets saved and restored.
            this.BindingDataToComboBox(TimeAttributeFirst, tradingTimeAttributes, "ID", "TimeAttributesName");
            this.BindingDataToComboBox(TimeAttributeSec, tradingTimeAttributes, "ID", "TimeAttributesName");
            this.BindingDataToComboBox(TimeAttributeThird, tradingTimeAttributes, "ID", "TimeAttributesName");
            this.BindingDataToComboBox(TimeAttributeFourth, tradingTimeAttributes, "ID", "TimeAttributesName");

            // The subsidy label and boxes stay hidden. Subsidy values are still read and saved,
            // but the log includes them only while their box is visible.
            this.lbSubsidyAmount.Visible = false;
            this.SubsidyAmountFirst.Visible = false;
            this.SubsidyAmountSec.Visible = false;
            this.SubsidyAmountThird.Visible = false;
            this.SubsidyAmountFourth.Visible = false;
        }

        /// <summary>
        /// 切换选中监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="value"></param>
        private void Switch_ValueChanged(object sender, bool value)
        {
            // Any sender that is not a UISwitch is ignored.
            Sunny.UI.UISwitch uISwitch = sender as Sunny.UI.UISwitch;
            if (uISwitch != null)
            {
                // When a switch is on, its row's name, start, end, attribute and subsidy fields
                // become editable; when it is off, they become read-only.
                if (uISwitch.Name == IsTimeFirst.Name)
                {
                    TimeNameFirst.ReadOnly = !value;
                    TimeStartFirst.ReadOnly = !value;
                    TimeEndFirst.ReadOnly = !value;
                    TimeAttributeFirst.ReadOnly = !value;
                    this.SubsidyAmountFirst.ReadOnly = !value;
                }
                else if (uISwitch.Name == IsTimeSec.Name)
                {
                    TimeNameSec.ReadOnly = !value;
                    TimeStartSec.ReadOnly = !value;
                    TimeEndSec.ReadOnly = !value;
                    TimeAttributeSec.ReadOnly = !value;
                    this.SubsidyAmountSec.ReadOnly = !value;
                }
                else if (uISwitch.Name == IsTimeThird.Name)
                {
                    TimeNameThird.ReadOnly = !value;
                    TimeStartThird.ReadOnly = !value;
                    TimeEndThird.ReadOnly = !value;
                    TimeAttributeThird.ReadOnly = !value;
                    this.SubsidyAmountThird.ReadOnly = !value;
                }
                else if (uISwitch.Name == IsTimeFourth.Name)
                {
                    TimeNameFourth.ReadOnly = !value;
                    TimeStartFourth.ReadOnly = !value;
                    TimeEndFourth.ReadOnly = !value;
                    TimeAttributeFourth.ReadOnly = !value;
                    this.SubsidyAmountFourth.ReadOnly = !value;
                }
            }
        }
        /// <summary>
        /// 是否启用非时段消费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="value"></param>
        private void CheckOutTimeIsConsum_ValueChanged(object sender, bool value)
        {
            // Reads the checkbox itself rather than the event value, so the result follows the
            // control's current Checked state.
            this.txtAmount.ReadOnly = !this.checkOutTimeIsConsum.Checked;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the attribute lists are bound before
        /// SelectedValue is restored below. A null model leaves the form in create mode with
        /// save-and-continue hidden.
        /// </summary>
        public FrmTradingTimeEdit(TradingTime_Info m) : this()
        {
            // Status is stored as 1 for enabled and 0 for disabled.
            int uiStatus = 1;

            // Save-and-continue is offered only when creating, because the designer sets it to
            // true and only this constructor turns it off.
            CheckSaveAndContinueVisible = false;

            editModel = m;

            if (editModel != null)
            {
                txtNo.Text = editModel.TimeNo;
                // The number is locked while editing; MyValidated still checks it against the
                // other records.
                txtNo.ReadOnly = true;
                txtName.Text = editModel.TimeName;
                txtAmount.DoubleValue = editModel.Amount.ToDoubleEx(0);
                // Stored as 1 for ticked and 0 for unticked; btnOK_Click writes it back the same
                // way.
                this.checkOutTimeIsConsum.Checked = editModel.OutTimeIsConsum == 1;
                txtRemarks.Text = editModel.Remarks;
                rbIsEnabled1.Checked = editModel.IsEnabled == uiStatus;
                // Keeps the two radio buttons mutually exclusive, so exactly one reflects the
                // stored status.
                rbIsEnabled0.Checked = !rbIsEnabled1.Checked;
                // Looks up the single detail record whose TradingTimeID is this record's ID. If
                // none exists, the slot fields keep their defaults and a later save inserts a new
                // one.
                TradingTimedetailModel = this.Create<ITradingTimedetailsWcfService>().GetModel(string.Format("TradingTimeID='{0}'", editModel.ID));
                if (TradingTimedetailModel != null)
                {
                    // A slot counts as enabled only when its stored flag equals exactly 1.
                    IsTimeFirst.Active = TradingTimedetailModel.IsTimeFirst == 1;
                    IsTimeSec.Active = TradingTimedetailModel.IsTimeSec == 1;
                    IsTimeThird.Active = TradingTimedetailModel.IsTimeThird == 1;
                    IsTimeFourth.Active = TradingTimedetailModel.IsTimeFourth == 1;

                    this.TimeNameFirst.Text = TradingTimedetailModel.TimeNameFirst;
                    this.TimeNameSec.Text = TradingTimedetailModel.TimeNameSec;
                    this.TimeNameThird.Text = TradingTimedetailModel.TimeNameThird;
                    this.TimeNameFourth.Text = TradingTimedetailModel.TimeNameFourth;

                    this.TimeStartFirst.Text = TradingTimedetailModel.TimeStartFirst;
                    this.TimeStartSec.Text = TradingTimedetailModel.TimeStartSec;
                    this.TimeStartThird.Text = TradingTimedetailModel.TimeStartThird;
                    this.TimeStartFourth.Text = TradingTimedetailModel.TimeStartFourth;

                    this.TimeEndFirst.Text = TradingTimedetailModel.TimeEndFirst;
                    this.TimeEndSec.Text = TradingTimedetailModel.TimeEndSec;
                    this.TimeEndThird.Text = TradingTimedetailModel.TimeEndThird;
                    this.TimeEndFourth.Text = TradingTimedetailModel.TimeEndFourth;

                    // Selecting by attribute ID works because the combo boxes were bound on "ID"
                    // in the parameterless constructor.
                    this.TimeAttributeFirst.SelectedValue = TradingTimedetailModel.TimeAttributeFirst;
                    this.TimeAttributeSec.SelectedValue = TradingTimedetailModel.TimeAttributeSec;
                    this.TimeAttributeThird.SelectedValue = TradingTimedetailModel.TimeAttributeThird;
                    this.TimeAttributeFourth.SelectedValue = TradingTimedetailModel.TimeAttributeFourth;
                    
                    this.SubsidyAmountFirst.DoubleValue = TradingTimedetailModel.SubsidyAmountFirst.ToDoubleEx(0);
                    this.SubsidyAmountSec.DoubleValue = TradingTimedetailModel.SubsidyAmountSec.ToDoubleEx(0);
                    this.SubsidyAmountThird.DoubleValue = TradingTimedetailModel.SubsidyAmountThird.ToDoubleEx(0);
                    this.SubsidyAmountFourth.DoubleValue = TradingTimedetailModel.SubsidyAmountFourth.ToDoubleEx(0);
                }
            }
        }

        /// <summary>
        /// 点击确认事件（用于添加/修改操作等）
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            int uiStatus = 1;

            try
            {
                bool sucess = false;
                // Always starts from a new object, so fields not copied from the form or from
                // editModel keep their defaults.
                var currentMhodel = new TradingTime_Info();

                // Creator, creation time and merchant are filled in only for a new record. The ID
                // is newly generated here and reused by SaveTradingTimeDetails as the detail
                // record's TradingTimeID.
                if (editModel == null)
                {
                    currentMhodel.ID = JALVIVIK.Common.SysHelper.GetNewGuid();
                    currentMhodel.CreateBy = CurrentUser.UserModel?.UserID;
                    currentMhodel.CreateDate = DateTime.Now;
                    currentMhodel.MerchantID = JALVIVIK.Models.CurrentUser.UserModel?.MerchantID;
                }
                else
                    currentMhodel.ID = editModel.ID;


                currentMhodel.TimeNo = txtNo.Text;
                currentMhodel.TimeName = txtName.Text;
                // Parses the amount text, passing 0 to ToDecimalEx.
                currentMhodel.Amount = txtAmount.Text.ToDecimalEx(0);
                currentMhodel.OutTimeIsConsum = this.checkOutTimeIsConsum.Checked ? 1 : 0;
                currentMhodel.Remarks = txtRemarks.Text;
                currentMhodel.IsEnabled = rbIsEnabled1.Checked ? uiStatus : 0;
                currentMhodel.ModifyBy = CurrentUser.UserModel?.UserID;
                currentMhodel.ModifyDate = DateTime.Now;

                // Builds the log text as "label:value," pairs, for example "编号:T1,名称:Lunch,"
                // followed by the amount, flag, remarks and status.
                StringBuilder details = new StringBuilder();
                details.AppendFormat("{0}:{1},", lbNo.Text, currentMhodel.TimeNo);
                details.AppendFormat("{0}:{1},", lbName.Text, currentMhodel.TimeName);
                details.AppendFormat("{0}:{1},", lbAmount.Text, currentMhodel.Amount);
                details.AppendFormat("{0}:{1},", this.checkOutTimeIsConsum.Text, currentMhodel.OutTimeIsConsum == 1 ? "是" : "否");
                details.AppendFormat("{0}:{1},", lbRemarks.Text, currentMhodel.Remarks);
                details.AppendFormat("{0}:{1},", lbIsEnabled.Text, currentMhodel.IsEnabled == uiStatus ? "启用" : "禁用");

                // Validation runs after the log text is built but before any service call, so a
                // rejected save writes nothing and no log.
                if (!MyValidated(currentMhodel)) return;

                if (editModel == null)
                {
                    // For an insert, only the new values are logged together with the result.
                    sucess = this.Create<ITradingTimeWcfService>().Insert(currentMhodel);
                    WriteLog("新增", string.Format("新增交易时段：{0}。操作状态：{1}", details.ToString(), sucess ? "成功" : "失败"), 1, "");
                }
                else
                {
                    sucess = this.Create<ITradingTimeWcfService>().Update(currentMhodel);
                    // For an update, the same pairs from editModel follow the " 修改前 -> " marker,
                    // giving a new-then-old line such as "编号:T1,... 修改前 -> 编号:T1,...".
                    details.Append(" 修改前 -> ");
                    details.AppendFormat("{0}:{1},", lbNo.Text, editModel.TimeNo);
                    details.AppendFormat("{0}:{1},", lbName.Text, editModel.TimeName);
                    details.AppendFormat("{0}:{1},", lbAmount.Text, editModel.Amount);
                    details.AppendFormat("{0}:{1},", this.checkOutTimeIsConsum.Text, editModel.OutTimeIsConsum == 1 ? "是" : "否");
                    details.AppendFormat("{0}:{1},", lbRemarks.Text, editModel.Remarks);
                    details.AppendFormat("{0}:{1},", lbIsEnabled.Text, editModel.IsEnabled == uiStatus ? "启用" : "禁用");
                    WriteLog("修改", string.Format("修改交易时段：{0}。操作状态：{1}", details.ToString(), sucess ? "成功" : "失败"), 1, "");
                }

                // The detail record is saved only after the main record succeeded, because it is
                // keyed by the main record's ID. The details save result is only logged; this
                // method does not read it.
                if (sucess)
                {
                    //保存交易时段详情
                    this.SaveTradingTimeDetails(currentMhodel.ID);

                    this.ShowSuccessTip(this, "操作成功！", 1000, true);
                    // Lets the owning list refresh before the dialog closes or is reset.
                    this.OnRefreshGrid(sender, e);
                    //保存继续
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        // Save-and-continue clears only the number and name and resets status to
                        // enabled. Amount, remarks and slot fields keep their values for the next
                        // entry.
                        currentMhodel = null;
                        txtNo.Text = "";
                        txtName.Text = "";
                        rbIsEnabled1.Checked = true;
                        rbIsEnabled0.Checked = false;
                    }
                    else
                        Close();
                }
                else
                {
                    // A false result from Insert or Update leaves the dialog open with the entered
                    // values.
                    this.ShowErrorTip(this, "操作失败！", 1000, true);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the services or from the detail save is shown to the user
                // instead of being thrown.
                this.ShowException(this, ex);
            }
        }

        /// <summary>
        /// 验证并赋值
        /// </summary>
        /// <returns></returns>
        private bool MyValidated(TradingTime_Info value)
        {
            // Checks run in order: a number is required, then a name, then both must be unique.
            // The first failure shows a tip, focuses the field and returns false.
            if (value == null) return false;
            if (string.IsNullOrEmpty(value.TimeNo))
            {
                this.ShowWarningTip(this, "请输入" + lbNo.Text, 1000, true);
                txtNo.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(value.TimeName))
            {
                this.ShowWarningTip(this, "请输入" + lbName.Text, 1000, true);
                txtName.Focus();
                return false;
            }
            else
            {
                // Fetches all trading time records and checks uniqueness on the client side. A
                // null list passes.
                DataTable dt = this.Create<ITradingTimeWcfService>().GetDataTable("", "");
                IList<TradingTime_Info> list = JALVIVIK.Common.ModelConverter.ToList<TradingTime_Info>(dt);
                if (list != null)
                {
                    // Records are checked one at a time, and the number is compared before the
                    // name. A record with both the same number and the same name is reported as a
                    // duplicate number.
                    foreach (var item in list)
                    {
                        //排除他本身
                        if (value.ID == item.ID)
                        {
                            continue;
                        }

                        // Uses exact, case-sensitive string equality, so "t1" and "T1" count as
                        // different numbers.
                        if (item.TimeNo == value.TimeNo)
                        {
                            this.ShowWarningTip(this, lbNo.Text + "已经存在", 1000, true);
                            this.txtNo.SelectAll();
                            txtNo.Focus();
                            return false;
                        }

                        if (item.TimeName == value.TimeName)
                        {
                            this.ShowWarningTip(this, lbName.Text + "已经存在", 1000, true);
                            this.txtName.SelectAll();
                            txtName.Focus();
                            return false;
                        }
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Builds the detail record from the current state of all four slot rows, whether each
        /// switch is on or off, and links it to the given trading time ID.
        /// </summary>
        private void SaveTradingTimeDetails(string tradingtimeid)
        {
            TradingTimedetails_Info currentMhodel = new TradingTimedetails_Info();
            currentMhodel.IsTimeFirst = IsTimeFirst.Active ? 1 : 0;
            currentMhodel.TimeNameFirst = TimeNameFirst.Text;
            currentMhodel.TimeStartFirst = TimeStartFirst.Text;
            currentMhodel.TimeEndFirst = TimeEndFirst.Text;
            // Stores the selected attribute ID as a string.
            currentMhodel.TimeAttributeFirst = TimeAttributeFirst.SelectedValue.ToStringEx();
            currentMhodel.SubsidyAmountFirst = this.SubsidyAmountFirst.Text.ToDecimalEx(0);
            currentMhodel.IsTimeSec = IsTimeSec.Active ? 1 : 0;
            currentMhodel.TimeNameSec = TimeNameSec.Text;
            currentMhodel.TimeStartSec = TimeStartSec.Text;
            currentMhodel.TimeEndSec = TimeEndSec.Text;
            currentMhodel.TimeAttributeSec = TimeAttributeSec.SelectedValue.ToStringEx();
            currentMhodel.SubsidyAmountSec = this.SubsidyAmountSec.Text.ToDecimalEx(0);

            currentMhodel.IsTimeThird = IsTimeThird.Active ? 1 : 0;
            currentMhodel.TimeNameThird = TimeNameThird.Text;
            currentMhodel.TimeStartThird = TimeStartThird.Text;
            currentMhodel.TimeEndThird = TimeEndThird.Text;
            currentMhodel.TimeAttributeThird = TimeAttributeThird.SelectedValue.ToStringEx();
            currentMhodel.SubsidyAmountThird = this.SubsidyAmountThird.Text.ToDecimalEx(0);

            currentMhodel.IsTimeFourth = IsTimeFourth.Active ? 1 : 0;
            currentMhodel.TimeNameFourth = TimeNameFourth.Text;
            currentMhodel.TimeStartFourth = TimeStartFourth.Text;
            currentMhodel.TimeEndFourth = TimeEndFourth.Text;
            currentMhodel.TimeAttributeFourth = TimeAttributeFourth.SelectedValue.ToStringEx();
            currentMhodel.SubsidyAmountFourth = this.SubsidyAmountFourth.Text.ToDecimalEx(0);

            // Detail records are always saved as enabled with empty remarks, whatever was there
            // before.
            currentMhodel.Remarks = "";
            currentMhodel.IsEnabled = 1;
            currentMhodel.TradingTimeID = tradingtimeid;


            // Log text per slot: name, start~end, attribute display text and enabled state. For
            // example "时间段一：Lunch，时间：11:00~13:00,属性：…,状态：启用".
            StringBuilder details = new StringBuilder();
            details.AppendFormat("时间段一：{0}，时间：{1}~{2},属性：{3},状态：{4}", currentMhodel.TimeNameFirst,
                currentMhodel.TimeStartFirst, currentMhodel.TimeEndFirst,
                this.TimeAttributeFirst.Text, currentMhodel.IsTimeFirst == 1 ? "启用" : "禁用");
            // The subsidy part is appended with two decimals only while that box is visible. The
            // constructor hides all four, so it is left out unless something shows them.
            if (this.SubsidyAmountFirst.Visible)
                details.AppendFormat(",补贴金额：{0:0.00}", currentMhodel.SubsidyAmountFirst ?? 0);

            details.AppendFormat("。时间段二：{0}，时间：{1}~{2},属性：{3},状态：{4}", currentMhodel.TimeNameSec,
                 currentMhodel.TimeStartSec, currentMhodel.TimeEndSec,
                 this.TimeAttributeSec.Text, currentMhodel.IsTimeSec == 1 ? "启用" : "禁用");
            if (this.SubsidyAmountSec.Visible)
                details.AppendFormat(",补贴金额：{0:0.00}", currentMhodel.SubsidyAmountSec ?? 0);

            details.AppendFormat("。时间段三：{0}，时间：{1}~{2},属性：{3},状态：{4}", currentMhodel.TimeNameThird,
                 currentMhodel.TimeStartThird, currentMhodel.TimeEndThird,
                 this.TimeAttributeThird.Text, currentMhodel.IsTimeThird == 1 ? "启用" : "禁用");
            if (this.SubsidyAmountThird.Visible)
                details.AppendFormat(",补贴金额：{0:0.00}", currentMhodel.SubsidyAmountThird ?? 0);

            details.AppendFormat("。时间段四：{0}，时间：{1}~{2},属性：{3},状态：{4}", currentMhodel.TimeNameFourth,
                 currentMhodel.TimeStartFourth, currentMhodel.TimeEndFourth,
                 this.TimeAttributeFourth.Text, currentMhodel.IsTimeFourth == 1 ? "启用" : "禁用");
            if (this.SubsidyAmountFourth.Visible)
                details.AppendFormat(",补贴金额：{0:0.00}", currentMhodel.SubsidyAmountFourth ?? 0);


            bool sucess = false;

            // Insert when the editing constructor found no detail record (always the case when
            // creating); otherwise update that record by its ID.
            if (TradingTimedetailModel == null)
            {
                currentMhodel.ID = JALVIVIK.Common.SysHelper.GetNewGuid();
                currentMhodel.CreateBy = CurrentUser.UserModel?.UserID;
                currentMhodel.CreateDate = DateTime.Now;
                currentMhodel.ModifyBy = CurrentUser.UserModel?.UserID;
                // Unlike CreateDate, ModifyDate comes from SysHelper.DateTimeFormat with a
                // millisecond pattern.
                currentMhodel.ModifyDate = JALVIVIK.Common.SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");

                sucess = this.Create<ITradingTimedetailsWcfService>().Insert(currentMhodel);
                WriteLog("新增", string.Format("新增交易时段详情：{0}。操作状态：{1}", details.ToString(), sucess ? "成功" : "失败"), 1, "");
            }
            else
            {
                currentMhodel.ID = TradingTimedetailModel.ID;
                sucess = this.Create<ITradingTimedetailsWcfService>().Update(currentMhodel);
                // The "before" values come from the record loaded at open time. Attribute IDs are
                // turned back into names through GetTimeAttributeName, because the combo text now
                // shows the new choice.
                details.Append(" 修改前 -> ");
                details.AppendFormat("时间段一：{0}，时间：{1}~{2},属性：{3},状态：{4}", TradingTimedetailModel.TimeNameFirst, TradingTimedetailModel.TimeStartFirst,
                    TradingTimedetailModel.TimeEndFirst, GetTimeAttributeName(TradingTimedetailModel.TimeAttributeFirst),
                    TradingTimedetailModel.IsTimeFirst == 1 ? "启用" : "禁用");

                if (this.SubsidyAmountFirst.Visible)
                    details.AppendFormat(",补贴金额：{0:0.00}", TradingTimedetailModel.SubsidyAmountFirst ?? 0);

                details.AppendFormat("。时间段二：{0}，时间：{1}~{2},属性：{3},状态：{4}", TradingTimedetailModel.TimeNameSec,
                     TradingTimedetailModel.TimeStartSec, TradingTimedetailModel.TimeEndSec
                     , GetTimeAttributeName(TradingTimedetailModel.TimeAttributeSec), TradingTimedetailModel.IsTimeSec == 1 ? "启用" : "禁用");

                if (this.SubsidyAmountSec.Visible)
                    details.AppendFormat(",补贴金额：{0:0.00}", TradingTimedetailModel.SubsidyAmountSec ?? 0);

                details.AppendFormat("。时间段三：{0}，时间：{1}~{2},属性：{3},状态：{4}", TradingTimedetailModel.TimeNameThird,
                     TradingTimedetailModel.TimeStartThird, TradingTimedetailModel.TimeEndThird
                     , GetTimeAttributeName(TradingTimedetailModel.TimeAttributeThird), TradingTimedetailModel.IsTimeThird == 1 ? "启用" : "禁用");

                if (this.SubsidyAmountThird.Visible)
                    details.AppendFormat(",补贴金额：{0:0.00}", TradingTimedetailModel.SubsidyAmountThird ?? 0);

                details.AppendFormat("。时间段四：{0}，时间：{1}~{2},属性：{3},状态：{4}", TradingTimedetailModel.TimeNameFourth,
                    TradingTimedetailModel.TimeStartFourth, TradingTimedetailModel.TimeEndFourth
                     , GetTimeAttributeName(TradingTimedetailModel.TimeAttributeFourth), TradingTimedetailModel.IsTimeFourth == 1 ? "启用" : "禁用");

                if (this.SubsidyAmountFourth.Visible)
                    details.AppendFormat(",补贴金额：{0:0.00}", TradingTimedetailModel.SubsidyAmountFourth ?? 0);
                WriteLog("修改", string.Format("修改交易时段详情：{0}。操作状态：{1}", details.ToString(), sucess ? "成功" : "失败"), 1, "");
            }
        }

        /// <summary>
        /// Returns "" for an empty ID or an empty attribute list, and null when no attribute has
        /// that ID; AppendFormat prints null as empty.
        /// </summary>
        private string GetTimeAttributeName(string id)
        {
            if (string.IsNullOrEmpty(id) || tradingTimeAttributes == null || tradingTimeAttributes.Count == 0) return "";
            return tradingTimeAttributes.Find(c => c.ID == id)?.TimeAttributesName;
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It sets CheckSaveAndContinueVisible to true, which the editing
        /// constructor later turns off, and starts the subsidy controls hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbName = new System.Windows.Forms.Label();
            this.lbNo = new System.Windows.Forms.Label();
            this.txtName = new Sunny.UI.UITextBox();
            this.txtNo = new Sunny.UI.UITextBox();
            this.lbAmount = new System.Windows.Forms.Label();
            this.txtAmount = new Sunny.UI.UITextBox();
            this.lbRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new Sunny.UI.UITextBox();
            this.lbIsEnabled = new System.Windows.Forms.Label();
            this.rbIsEnabled0 = new Sunny.UI.UIRadioButton();
            this.rbIsEnabled1 = new Sunny.UI.UIRadioButton();
            this.checkOutTimeIsConsum = new Sunny.UI.UICheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.IsTimeFirst = new Sunny.UI.UISwitch();
            this.TimeNameFirst = new Sunny.UI.UITextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TimeStartFirst = new Sunny.UI.UITimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.TimeEndFirst = new Sunny.UI.UITimePicker();
            this.TimeAttributeFirst = new Sunny.UI.UIComboBox();
            this.TimeAttributeSec = new Sunny.UI.UIComboBox();
            this.TimeEndSec = new Sunny.UI.UITimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.TimeStartSec = new Sunny.UI.UITimePicker();
            this.TimeNameSec = new Sunny.UI.UITextBox();
            this.IsTimeSec = new Sunny.UI.UISwitch();
            this.TimeAttributeThird = new Sunny.UI.UIComboBox();
            this.TimeEndThird = new Sunny.UI.UITimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.TimeStartThird = new Sunny.UI.UITimePicker();
            this.TimeNameThird = new Sunny.UI.UITextBox();
            this.IsTimeThird = new Sunny.UI.UISwitch();
            this.TimeAttributeFourth = new Sunny.UI.UIComboBox();
            this.TimeEndFourth = new Sunny.UI.UITimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.TimeStartFourth = new Sunny.UI.UITimePicker();
            this.TimeNameFourth = new Sunny.UI.UITextBox();
            this.IsTimeFourth = new Sunny.UI.UISwitch();
            this.SubsidyAmountFirst = new Sunny.UI.UITextBox();
            this.SubsidyAmountSec = new Sunny.UI.UITextBox();
            this.SubsidyAmountThird = new Sunny.UI.UITextBox();
            this.SubsidyAmountFourth = new Sunny.UI.UITextBox();
            this.lbSubsidyAmount = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lbSubsidyAmount);
            this.pnlMain.Controls.Add(this.SubsidyAmountFourth);
            this.pnlMain.Controls.Add(this.SubsidyAmountThird);
            this.pnlMain.Controls.Add(this.SubsidyAmountSec);
            this.pnlMain.Controls.Add(this.SubsidyAmountFirst);
            this.pnlMain.Controls.Add(this.TimeAttributeFourth);
            this.pnlMain.Controls.Add(this.TimeEndFourth);
            this.pnlMain.Controls.Add(this.label7);
            this.pnlMain.Controls.Add(this.TimeStartFourth);
            this.pnlMain.Controls.Add(this.TimeNameFourth);
            this.pnlMain.Controls.Add(this.IsTimeFourth);
            this.pnlMain.Controls.Add(this.TimeAttributeThird);
            this.pnlMain.Controls.Add(this.TimeEndThird);
            this.pnlMain.Controls.Add(this.label6);
            this.pnlMain.Controls.Add(this.TimeStartThird);
            this.pnlMain.Controls.Add(this.TimeNameThird);
            this.pnlMain.Controls.Add(this.IsTimeThird);
            this.pnlMain.Controls.Add(this.TimeAttributeSec);
            this.pnlMain.Controls.Add(this.TimeEndSec);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.TimeStartSec);
            this.pnlMain.Controls.Add(this.TimeNameSec);
            this.pnlMain.Controls.Add(this.IsTimeSec);
            this.pnlMain.Controls.Add(this.TimeAttributeFirst);
            this.pnlMain.Controls.Add(this.TimeEndFirst);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.TimeStartFirst);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.TimeNameFirst);
            this.pnlMain.Controls.Add(this.IsTimeFirst);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.checkOutTimeIsConsum);
            this.pnlMain.Controls.Add(this.lbIsEnabled);
            this.pnlMain.Controls.Add(this.rbIsEnabled0);
            this.pnlMain.Controls.Add(this.rbIsEnabled1);
            this.pnlMain.Controls.Add(this.lbRemarks);
            this.pnlMain.Controls.Add(this.txtRemarks);
            this.pnlMain.Controls.Add(this.lbAmount);
            this.pnlMain.Controls.Add(this.txtAmount);
            this.pnlMain.Controls.Add(this.lbName);
            this.pnlMain.Controls.Add(this.lbNo);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.txtNo);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(425, 10);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(42, 21);
            this.lbName.TabIndex = 32;
            this.lbName.Text = "名称";
            // 
            // lbNo
            // 
            this.lbNo.AutoSize = true;
            this.lbNo.Location = new System.Drawing.Point(56, 10);
            this.lbNo.Name = "lbNo";
            this.lbNo.Size = new System.Drawing.Size(42, 21);
            this.lbNo.TabIndex = 31;
            this.lbNo.Text = "编号";
            // 
            // txtName
            // 
            this.txtName.CanEmpty = true;
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(528, 6);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(190, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 30;
            this.txtName.Watermark = "请输入";
            // 
            // txtNo
            // 
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNo.Location = new System.Drawing.Point(159, 7);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647D;
            this.txtNo.Minimum = -2147483648D;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(190, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 29;
            this.txtNo.Watermark = "请输入";
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.Location = new System.Drawing.Point(399, 84);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(122, 21);
            this.lbAmount.TabIndex = 34;
            this.lbAmount.Text = "非时段消费金额";
            // 
            // txtAmount
            // 
            this.txtAmount.CanEmpty = true;
            this.txtAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAmount.FillColor = System.Drawing.Color.White;
            this.txtAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAmount.HasMaximum = true;
            this.txtAmount.HasMinimum = true;
            this.txtAmount.Location = new System.Drawing.Point(528, 80);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAmount.Maximum = 2147483647D;
            this.txtAmount.Minimum = 0D;
            this.txtAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtAmount.Size = new System.Drawing.Size(190, 29);
            this.txtAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtAmount.TabIndex = 33;
            this.txtAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtAmount.Watermark = "请输入";
            // 
            // lbRemarks
            // 
            this.lbRemarks.AutoSize = true;
            this.lbRemarks.Location = new System.Drawing.Point(56, 48);
            this.lbRemarks.Name = "lbRemarks";
            this.lbRemarks.Size = new System.Drawing.Size(42, 21);
            this.lbRemarks.TabIndex = 36;
            this.lbRemarks.Text = "备注";
            // 
            // txtRemarks
            // 
            this.txtRemarks.CanEmpty = true;
            this.txtRemarks.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRemarks.FillColor = System.Drawing.Color.White;
            this.txtRemarks.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRemarks.Location = new System.Drawing.Point(159, 43);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRemarks.Maximum = 2147483647D;
            this.txtRemarks.Minimum = -2147483648D;
            this.txtRemarks.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Padding = new System.Windows.Forms.Padding(5);
            this.txtRemarks.Size = new System.Drawing.Size(190, 29);
            this.txtRemarks.Style = Sunny.UI.UIStyle.Custom;
            this.txtRemarks.TabIndex = 35;
            this.txtRemarks.Watermark = "请输入";
            // 
            // lbIsEnabled
            // 
            this.lbIsEnabled.AutoSize = true;
            this.lbIsEnabled.Location = new System.Drawing.Point(425, 46);
            this.lbIsEnabled.Name = "lbIsEnabled";
            this.lbIsEnabled.Size = new System.Drawing.Size(42, 21);
            this.lbIsEnabled.TabIndex = 93;
            this.lbIsEnabled.Text = "状态";
            // 
            // rbIsEnabled0
            // 
            this.rbIsEnabled0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled0.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbIsEnabled0.GroupIndex = 1;
            this.rbIsEnabled0.Location = new System.Drawing.Point(618, 46);
            this.rbIsEnabled0.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled0.Name = "rbIsEnabled0";
            this.rbIsEnabled0.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled0.Size = new System.Drawing.Size(78, 23);
            this.rbIsEnabled0.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled0.TabIndex = 92;
            this.rbIsEnabled0.Text = "禁用";
            // 
            // rbIsEnabled1
            // 
            this.rbIsEnabled1.Checked = true;
            this.rbIsEnabled1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbIsEnabled1.GroupIndex = 1;
            this.rbIsEnabled1.Location = new System.Drawing.Point(528, 46);
            this.rbIsEnabled1.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled1.Name = "rbIsEnabled1";
            this.rbIsEnabled1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled1.Size = new System.Drawing.Size(79, 23);
            this.rbIsEnabled1.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled1.TabIndex = 91;
            this.rbIsEnabled1.Text = "启用";
            // 
            // checkOutTimeIsConsum
            // 
            this.checkOutTimeIsConsum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkOutTimeIsConsum.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkOutTimeIsConsum.Location = new System.Drawing.Point(60, 80);
            this.checkOutTimeIsConsum.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkOutTimeIsConsum.Name = "checkOutTimeIsConsum";
            this.checkOutTimeIsConsum.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkOutTimeIsConsum.Size = new System.Drawing.Size(145, 29);
            this.checkOutTimeIsConsum.Style = Sunny.UI.UIStyle.Custom;
            this.checkOutTimeIsConsum.TabIndex = 94;
            this.checkOutTimeIsConsum.Text = "启用非时段消费";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(141, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 21);
            this.label1.TabIndex = 95;
            this.label1.Text = "时间段名称";
            // 
            // IsTimeFirst
            // 
            this.IsTimeFirst.ActiveText = "启用";
            this.IsTimeFirst.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsTimeFirst.InActiveText = "禁用";
            this.IsTimeFirst.Location = new System.Drawing.Point(33, 165);
            this.IsTimeFirst.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsTimeFirst.Name = "IsTimeFirst";
            this.IsTimeFirst.Size = new System.Drawing.Size(75, 29);
            this.IsTimeFirst.Style = Sunny.UI.UIStyle.Custom;
            this.IsTimeFirst.TabIndex = 96;
            // 
            // TimeNameFirst
            // 
            this.TimeNameFirst.CanEmpty = true;
            this.TimeNameFirst.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TimeNameFirst.FillColor = System.Drawing.Color.White;
            this.TimeNameFirst.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeNameFirst.Location = new System.Drawing.Point(115, 165);
            this.TimeNameFirst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeNameFirst.Maximum = 2147483647D;
            this.TimeNameFirst.Minimum = -2147483648D;
            this.TimeNameFirst.MinimumSize = new System.Drawing.Size(1, 1);
            this.TimeNameFirst.Name = "TimeNameFirst";
            this.TimeNameFirst.Padding = new System.Windows.Forms.Padding(5);
            this.TimeNameFirst.Size = new System.Drawing.Size(157, 29);
            this.TimeNameFirst.Style = Sunny.UI.UIStyle.Custom;
            this.TimeNameFirst.TabIndex = 97;
            this.TimeNameFirst.Watermark = "请输入时间段一";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(331, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 21);
            this.label2.TabIndex = 98;
            this.label2.Text = "时间范围";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(514, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 21);
            this.label3.TabIndex = 99;
            this.label3.Text = "属性";
            // 
            // TimeStartFirst
            // 
            this.TimeStartFirst.FillColor = System.Drawing.Color.White;
            this.TimeStartFirst.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeStartFirst.Location = new System.Drawing.Point(281, 165);
            this.TimeStartFirst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeStartFirst.MaxLength = 5;
            this.TimeStartFirst.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeStartFirst.Name = "TimeStartFirst";
            this.TimeStartFirst.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeStartFirst.Size = new System.Drawing.Size(78, 29);
            this.TimeStartFirst.Style = Sunny.UI.UIStyle.Custom;
            this.TimeStartFirst.SymbolDropDown = 61555;
            this.TimeStartFirst.SymbolNormal = 61555;
            this.TimeStartFirst.TabIndex = 100;
            this.TimeStartFirst.Text = "00:00";
            this.TimeStartFirst.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeStartFirst.TimeFormat = "HH:mm";
            this.TimeStartFirst.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(364, 169);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 21);
            this.label4.TabIndex = 101;
            this.label4.Text = "~";
            // 
            // TimeEndFirst
            // 
            this.TimeEndFirst.FillColor = System.Drawing.Color.White;
            this.TimeEndFirst.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeEndFirst.Location = new System.Drawing.Point(391, 165);
            this.TimeEndFirst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeEndFirst.MaxLength = 5;
            this.TimeEndFirst.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeEndFirst.Name = "TimeEndFirst";
            this.TimeEndFirst.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeEndFirst.Size = new System.Drawing.Size(78, 29);
            this.TimeEndFirst.Style = Sunny.UI.UIStyle.Custom;
            this.TimeEndFirst.SymbolDropDown = 61555;
            this.TimeEndFirst.SymbolNormal = 61555;
            this.TimeEndFirst.TabIndex = 102;
            this.TimeEndFirst.Text = "00:00";
            this.TimeEndFirst.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeEndFirst.TimeFormat = "HH:mm";
            this.TimeEndFirst.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // TimeAttributeFirst
            // 
            this.TimeAttributeFirst.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.TimeAttributeFirst.FillColor = System.Drawing.Color.White;
            this.TimeAttributeFirst.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeAttributeFirst.Location = new System.Drawing.Point(477, 165);
            this.TimeAttributeFirst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeAttributeFirst.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeAttributeFirst.Name = "TimeAttributeFirst";
            this.TimeAttributeFirst.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeAttributeFirst.Size = new System.Drawing.Size(140, 29);
            this.TimeAttributeFirst.Style = Sunny.UI.UIStyle.Custom;
            this.TimeAttributeFirst.TabIndex = 103;
            this.TimeAttributeFirst.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimeAttributeSec
            // 
            this.TimeAttributeSec.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.TimeAttributeSec.FillColor = System.Drawing.Color.White;
            this.TimeAttributeSec.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeAttributeSec.Location = new System.Drawing.Point(477, 200);
            this.TimeAttributeSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeAttributeSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeAttributeSec.Name = "TimeAttributeSec";
            this.TimeAttributeSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeAttributeSec.Size = new System.Drawing.Size(140, 29);
            this.TimeAttributeSec.Style = Sunny.UI.UIStyle.Custom;
            this.TimeAttributeSec.TabIndex = 109;
            this.TimeAttributeSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimeEndSec
            // 
            this.TimeEndSec.FillColor = System.Drawing.Color.White;
            this.TimeEndSec.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeEndSec.Location = new System.Drawing.Point(391, 200);
            this.TimeEndSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeEndSec.MaxLength = 5;
            this.TimeEndSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeEndSec.Name = "TimeEndSec";
            this.TimeEndSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeEndSec.Size = new System.Drawing.Size(78, 29);
            this.TimeEndSec.Style = Sunny.UI.UIStyle.Custom;
            this.TimeEndSec.SymbolDropDown = 61555;
            this.TimeEndSec.SymbolNormal = 61555;
            this.TimeEndSec.TabIndex = 108;
            this.TimeEndSec.Text = "00:00";
            this.TimeEndSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeEndSec.TimeFormat = "HH:mm";
            this.TimeEndSec.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(364, 204);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 21);
            this.label5.TabIndex = 107;
            this.label5.Text = "~";
            // 
            // TimeStartSec
            // 
            this.TimeStartSec.FillColor = System.Drawing.Color.White;
            this.TimeStartSec.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeStartSec.Location = new System.Drawing.Point(281, 200);
            this.TimeStartSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeStartSec.MaxLength = 5;
            this.TimeStartSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeStartSec.Name = "TimeStartSec";
            this.TimeStartSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeStartSec.Size = new System.Drawing.Size(78, 29);
            this.TimeStartSec.Style = Sunny.UI.UIStyle.Custom;
            this.TimeStartSec.SymbolDropDown = 61555;
            this.TimeStartSec.SymbolNormal = 61555;
            this.TimeStartSec.TabIndex = 106;
            this.TimeStartSec.Text = "00:00";
            this.TimeStartSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeStartSec.TimeFormat = "HH:mm";
            this.TimeStartSec.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // TimeNameSec
            // 
            this.TimeNameSec.CanEmpty = true;
            this.TimeNameSec.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TimeNameSec.FillColor = System.Drawing.Color.White;
            this.TimeNameSec.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeNameSec.Location = new System.Drawing.Point(115, 200);
            this.TimeNameSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeNameSec.Maximum = 2147483647D;
            this.TimeNameSec.Minimum = -2147483648D;
            this.TimeNameSec.MinimumSize = new System.Drawing.Size(1, 1);
            this.TimeNameSec.Name = "TimeNameSec";
            this.TimeNameSec.Padding = new System.Windows.Forms.Padding(5);
            this.TimeNameSec.Size = new System.Drawing.Size(157, 29);
            this.TimeNameSec.Style = Sunny.UI.UIStyle.Custom;
            this.TimeNameSec.TabIndex = 105;
            this.TimeNameSec.Watermark = "请输入时间段二";
            // 
            // IsTimeSec
            // 
            this.IsTimeSec.ActiveText = "启用";
            this.IsTimeSec.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsTimeSec.InActiveText = "禁用";
            this.IsTimeSec.Location = new System.Drawing.Point(33, 200);
            this.IsTimeSec.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsTimeSec.Name = "IsTimeSec";
            this.IsTimeSec.Size = new System.Drawing.Size(75, 29);
            this.IsTimeSec.Style = Sunny.UI.UIStyle.Custom;
            this.IsTimeSec.TabIndex = 104;
            // 
            // TimeAttributeThird
            // 
            this.TimeAttributeThird.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.TimeAttributeThird.FillColor = System.Drawing.Color.White;
            this.TimeAttributeThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeAttributeThird.Location = new System.Drawing.Point(477, 235);
            this.TimeAttributeThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeAttributeThird.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeAttributeThird.Name = "TimeAttributeThird";
            this.TimeAttributeThird.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeAttributeThird.Size = new System.Drawing.Size(140, 29);
            this.TimeAttributeThird.Style = Sunny.UI.UIStyle.Custom;
            this.TimeAttributeThird.TabIndex = 115;
            this.TimeAttributeThird.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimeEndThird
            // 
            this.TimeEndThird.FillColor = System.Drawing.Color.White;
            this.TimeEndThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeEndThird.Location = new System.Drawing.Point(391, 235);
            this.TimeEndThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeEndThird.MaxLength = 5;
            this.TimeEndThird.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeEndThird.Name = "TimeEndThird";
            this.TimeEndThird.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeEndThird.Size = new System.Drawing.Size(78, 29);
            this.TimeEndThird.Style = Sunny.UI.UIStyle.Custom;
            this.TimeEndThird.SymbolDropDown = 61555;
            this.TimeEndThird.SymbolNormal = 61555;
            this.TimeEndThird.TabIndex = 114;
            this.TimeEndThird.Text = "00:00";
            this.TimeEndThird.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeEndThird.TimeFormat = "HH:mm";
            this.TimeEndThird.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(364, 239);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 21);
            this.label6.TabIndex = 113;
            this.label6.Text = "~";
            // 
            // TimeStartThird
            // 
            this.TimeStartThird.FillColor = System.Drawing.Color.White;
            this.TimeStartThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeStartThird.Location = new System.Drawing.Point(281, 235);
            this.TimeStartThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeStartThird.MaxLength = 5;
            this.TimeStartThird.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeStartThird.Name = "TimeStartThird";
            this.TimeStartThird.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeStartThird.Size = new System.Drawing.Size(78, 29);
            this.TimeStartThird.Style = Sunny.UI.UIStyle.Custom;
            this.TimeStartThird.SymbolDropDown = 61555;
            this.TimeStartThird.SymbolNormal = 61555;
            this.TimeStartThird.TabIndex = 112;
            this.TimeStartThird.Text = "00:00";
            this.TimeStartThird.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeStartThird.TimeFormat = "HH:mm";
            this.TimeStartThird.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // TimeNameThird
            // 
            this.TimeNameThird.CanEmpty = true;
            this.TimeNameThird.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TimeNameThird.FillColor = System.Drawing.Color.White;
            this.TimeNameThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeNameThird.Location = new System.Drawing.Point(115, 235);
            this.TimeNameThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeNameThird.Maximum = 2147483647D;
            this.TimeNameThird.Minimum = -2147483648D;
            this.TimeNameThird.MinimumSize = new System.Drawing.Size(1, 1);
            this.TimeNameThird.Name = "TimeNameThird";
            this.TimeNameThird.Padding = new System.Windows.Forms.Padding(5);
            this.TimeNameThird.Size = new System.Drawing.Size(157, 29);
            this.TimeNameThird.Style = Sunny.UI.UIStyle.Custom;
            this.TimeNameThird.TabIndex = 111;
            this.TimeNameThird.Watermark = "请输入时间段三";
            // 
            // IsTimeThird
            // 
            this.IsTimeThird.ActiveText = "启用";
            this.IsTimeThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsTimeThird.InActiveText = "禁用";
            this.IsTimeThird.Location = new System.Drawing.Point(33, 235);
            this.IsTimeThird.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsTimeThird.Name = "IsTimeThird";
            this.IsTimeThird.Size = new System.Drawing.Size(75, 29);
            this.IsTimeThird.Style = Sunny.UI.UIStyle.Custom;
            this.IsTimeThird.TabIndex = 110;
            // 
            // TimeAttributeFourth
            // 
            this.TimeAttributeFourth.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.TimeAttributeFourth.FillColor = System.Drawing.Color.White;
            this.TimeAttributeFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeAttributeFourth.Location = new System.Drawing.Point(477, 270);
            this.TimeAttributeFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeAttributeFourth.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeAttributeFourth.Name = "TimeAttributeFourth";
            this.TimeAttributeFourth.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeAttributeFourth.Size = new System.Drawing.Size(140, 29);
            this.TimeAttributeFourth.Style = Sunny.UI.UIStyle.Custom;
            this.TimeAttributeFourth.TabIndex = 121;
            this.TimeAttributeFourth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimeEndFourth
            // 
            this.TimeEndFourth.FillColor = System.Drawing.Color.White;
            this.TimeEndFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeEndFourth.Location = new System.Drawing.Point(391, 270);
            this.TimeEndFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeEndFourth.MaxLength = 5;
            this.TimeEndFourth.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeEndFourth.Name = "TimeEndFourth";
            this.TimeEndFourth.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeEndFourth.Size = new System.Drawing.Size(78, 29);
            this.TimeEndFourth.Style = Sunny.UI.UIStyle.Custom;
            this.TimeEndFourth.SymbolDropDown = 61555;
            this.TimeEndFourth.SymbolNormal = 61555;
            this.TimeEndFourth.TabIndex = 120;
            this.TimeEndFourth.Text = "00:00";
            this.TimeEndFourth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeEndFourth.TimeFormat = "HH:mm";
            this.TimeEndFourth.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(364, 274);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 21);
            this.label7.TabIndex = 119;
            this.label7.Text = "~";
            // 
            // TimeStartFourth
            // 
            this.TimeStartFourth.FillColor = System.Drawing.Color.White;
            this.TimeStartFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeStartFourth.Location = new System.Drawing.Point(281, 270);
            this.TimeStartFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeStartFourth.MaxLength = 5;
            this.TimeStartFourth.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeStartFourth.Name = "TimeStartFourth";
            this.TimeStartFourth.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeStartFourth.Size = new System.Drawing.Size(78, 29);
            this.TimeStartFourth.Style = Sunny.UI.UIStyle.Custom;
            this.TimeStartFourth.SymbolDropDown = 61555;
            this.TimeStartFourth.SymbolNormal = 61555;
            this.TimeStartFourth.TabIndex = 118;
            this.TimeStartFourth.Text = "00:00";
            this.TimeStartFourth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeStartFourth.TimeFormat = "HH:mm";
            this.TimeStartFourth.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // TimeNameFourth
            // 
            this.TimeNameFourth.CanEmpty = true;
            this.TimeNameFourth.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TimeNameFourth.FillColor = System.Drawing.Color.White;
            this.TimeNameFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeNameFourth.Location = new System.Drawing.Point(115, 270);
            this.TimeNameFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeNameFourth.Maximum = 2147483647D;
            this.TimeNameFourth.Minimum = -2147483648D;
            this.TimeNameFourth.MinimumSize = new System.Drawing.Size(1, 1);
            this.TimeNameFourth.Name = "TimeNameFourth";
            this.TimeNameFourth.Padding = new System.Windows.Forms.Padding(5);
            this.TimeNameFourth.Size = new System.Drawing.Size(157, 29);
            this.TimeNameFourth.Style = Sunny.UI.UIStyle.Custom;
            this.TimeNameFourth.TabIndex = 117;
            this.TimeNameFourth.Watermark = "请输入时间段四";
            // 
            // IsTimeFourth
            // 
            this.IsTimeFourth.ActiveText = "启用";
            this.IsTimeFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsTimeFourth.InActiveText = "禁用";
            this.IsTimeFourth.Location = new System.Drawing.Point(33, 270);
            this.IsTimeFourth.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsTimeFourth.Name = "IsTimeFourth";
            this.IsTimeFourth.Size = new System.Drawing.Size(75, 29);
            this.IsTimeFourth.Style = Sunny.UI.UIStyle.Custom;
            this.IsTimeFourth.TabIndex = 116;
            // 
            // SubsidyAmountFirst
            // 
            this.SubsidyAmountFirst.CanEmpty = true;
            this.SubsidyAmountFirst.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SubsidyAmountFirst.FillColor = System.Drawing.Color.White;
            this.SubsidyAmountFirst.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.SubsidyAmountFirst.HasMaximum = true;
            this.SubsidyAmountFirst.HasMinimum = true;
            this.SubsidyAmountFirst.Location = new System.Drawing.Point(628, 165);
            this.SubsidyAmountFirst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SubsidyAmountFirst.Maximum = 2147483647D;
            this.SubsidyAmountFirst.Minimum = 0D;
            this.SubsidyAmountFirst.MinimumSize = new System.Drawing.Size(1, 1);
            this.SubsidyAmountFirst.Name = "SubsidyAmountFirst";
            this.SubsidyAmountFirst.Padding = new System.Windows.Forms.Padding(5);
            this.SubsidyAmountFirst.Size = new System.Drawing.Size(140, 29);
            this.SubsidyAmountFirst.Style = Sunny.UI.UIStyle.Custom;
            this.SubsidyAmountFirst.TabIndex = 122;
            this.SubsidyAmountFirst.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.SubsidyAmountFirst.Visible = false;
            this.SubsidyAmountFirst.Watermark = "请输入";
            // 
            // SubsidyAmountSec
            // 
            this.SubsidyAmountSec.CanEmpty = true;
            this.SubsidyAmountSec.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SubsidyAmountSec.FillColor = System.Drawing.Color.White;
            this.SubsidyAmountSec.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.SubsidyAmountSec.HasMaximum = true;
            this.SubsidyAmountSec.HasMinimum = true;
            this.SubsidyAmountSec.Location = new System.Drawing.Point(628, 200);
            this.SubsidyAmountSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SubsidyAmountSec.Maximum = 2147483647D;
            this.SubsidyAmountSec.Minimum = 0D;
            this.SubsidyAmountSec.MinimumSize = new System.Drawing.Size(1, 1);
            this.SubsidyAmountSec.Name = "SubsidyAmountSec";
            this.SubsidyAmountSec.Padding = new System.Windows.Forms.Padding(5);
            this.SubsidyAmountSec.Size = new System.Drawing.Size(140, 29);
            this.SubsidyAmountSec.Style = Sunny.UI.UIStyle.Custom;
            this.SubsidyAmountSec.TabIndex = 123;
            this.SubsidyAmountSec.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.SubsidyAmountSec.Visible = false;
            this.SubsidyAmountSec.Watermark = "请输入";
            // 
            // SubsidyAmountThird
            // 
            this.SubsidyAmountThird.CanEmpty = true;
            this.SubsidyAmountThird.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SubsidyAmountThird.FillColor = System.Drawing.Color.White;
            this.SubsidyAmountThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.SubsidyAmountThird.HasMaximum = true;
            this.SubsidyAmountThird.HasMinimum = true;
            this.SubsidyAmountThird.Location = new System.Drawing.Point(628, 235);
            this.SubsidyAmountThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SubsidyAmountThird.Maximum = 2147483647D;
            this.SubsidyAmountThird.Minimum = 0D;
            this.SubsidyAmountThird.MinimumSize = new System.Drawing.Size(1, 1);
            this.SubsidyAmountThird.Name = "SubsidyAmountThird";
            this.SubsidyAmountThird.Padding = new System.Windows.Forms.Padding(5);
            this.SubsidyAmountThird.Size = new System.Drawing.Size(140, 29);
            this.SubsidyAmountThird.Style = Sunny.UI.UIStyle.Custom;
            this.SubsidyAmountThird.TabIndex = 124;
            this.SubsidyAmountThird.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.SubsidyAmountThird.Visible = false;
            this.SubsidyAmountThird.Watermark = "请输入";
            // 
            // SubsidyAmountFourth
            // 
            this.SubsidyAmountFourth.CanEmpty = true;
            this.SubsidyAmountFourth.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SubsidyAmountFourth.FillColor = System.Drawing.Color.White;
            this.SubsidyAmountFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.SubsidyAmountFourth.HasMaximum = true;
            this.SubsidyAmountFourth.HasMinimum = true;
            this.SubsidyAmountFourth.Location = new System.Drawing.Point(628, 270);
            this.SubsidyAmountFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SubsidyAmountFourth.Maximum = 2147483647D;
            this.SubsidyAmountFourth.Minimum = 0D;
            this.SubsidyAmountFourth.MinimumSize = new System.Drawing.Size(1, 1);
            this.SubsidyAmountFourth.Name = "SubsidyAmountFourth";
            this.SubsidyAmountFourth.Padding = new System.Windows.Forms.Padding(5);
            this.SubsidyAmountFourth.Size = new System.Drawing.Size(140, 29);
            this.SubsidyAmountFourth.Style = Sunny.UI.UIStyle.Custom;
            this.SubsidyAmountFourth.TabIndex = 125;
            this.SubsidyAmountFourth.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.SubsidyAmountFourth.Visible = false;
            this.SubsidyAmountFourth.Watermark = "请输入";
            // 
            // lbSubsidyAmount
            // 
            this.lbSubsidyAmount.AutoSize = true;
            this.lbSubsidyAmount.Location = new System.Drawing.Point(644, 134);
            this.lbSubsidyAmount.Name = "lbSubsidyAmount";
            this.lbSubsidyAmount.Size = new System.Drawing.Size(106, 21);
            this.lbSubsidyAmount.TabIndex = 126;
            this.lbSubsidyAmount.Text = "公司支出金额";
            this.lbSubsidyAmount.Visible = false;
            // 
            // FrmTradingTimeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmTradingTimeEdit";
            this.Text = "FrmTradingTimeEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
