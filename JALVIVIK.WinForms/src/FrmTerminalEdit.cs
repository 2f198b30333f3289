/*
 * Builds and saves one terminal record. The parameterless constructor fills every drop-down from
 * fixed lists or data services and hides the optional panel group. The overload taking a
 * Terminal_Info then copies an existing record into the controls, which puts the form in edit
 * mode. btnOK_Click reads the controls into a new Terminal_Info, checks it with MyValidated, and
 * calls Insert or Update depending on whether editModel is null. It then writes a log line of
 * label:value pairs; for an update, that line also carries the values from before the change.
 * BtnDisplay_Click shows or hides the optional fields and resizes the form, and SetWaterDevice
 * toggles the subset of panels tied to one terminal type.
 */
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmTerminalEdit : JALVIVIK.WinUtils.FrmConfirm
    {
        /// <summary>
        /// Null means the form inserts a new terminal; non-null means it updates this record's ID,
        /// and the record also supplies the "before" half of the update log.
        /// </summary>
        private JALVIVIK.Models.Terminal_Info editModel = null;
        /// <summary>
        /// Holds the same key/value pairs bound to cbDeductionPriority, so the update log can turn
        /// the stored priority number back into its display text.
        /// </summary>
        private List<KeyValuePair<int, string>> DeductionPriorityList;
        /// <summary>
        /// ID of the data-dictionary entry whose Node is 51; a terminal type whose selected value
        /// equals it shows the panels handled by SetWaterDevice.
        /// </summary>
        private string Key_51 = "";
        private List<Counter_Info> counters;

        public FrmTerminalEdit()
        {
            InitializeComponent();

            // 155 is the collapsed height that shows only the top two rows; BtnDisplay_Click
            // switches between this and 568, the full client height set by the designer.
            this.Height = 155;
            this.pnlDisplay.Visible = false;
            this.pnlReservedFieldsFri.Visible = false;

            // Key 0 is placed ahead of the utility-provided priorities so a new terminal defaults
            // to the first entry, and so a null stored priority (mapped to 0 when editing) still
            // matches an item.
            DeductionPriorityList = new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(0,"卡级别")
            };
            DeductionPriorityList.AddRange(JALVIVIK.WinUtils.Util.GetDeductionPriority());

            this.BindingDataToComboBox(cbDeductionPriority, DeductionPriorityList, "key", "value");
            this.cbDeductionPriority.SelectedIndex = 0;

            // The handler is attached before binding and setting SelectedIndex, so the two
            // parameter labels are already set for COM mode when the form first appears.
            this.cbCommMode.SelectedValueChanged += CbCommMode_SelectedValueChanged;
            this.BindingDataToComboBox(cbCommMode, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(0,"COM口通讯") ,
                new KeyValuePair<int, string>(1,"TCP通信"),
                new KeyValuePair<int, string>(2,"无线通讯") }, "key", "value");
            this.cbCommMode.SelectedIndex = 0;

            // Attached before the initial selection so cbDecMethod's enabled state matches the
            // first consumption mode straight away.
            this.cbConsumptionMode.SelectedValueChanged += ConsumptionMode_SelectedValueChanged;
            this.BindingDataToComboBox(cbConsumptionMode, WinUtils.Util.GetConsumptionModel(), "key", "value");
            this.cbConsumptionMode.SelectedIndex = 0;

            this.BindingDataToComboBox(cbDecMethod, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(0,"无") ,
                new KeyValuePair<int, string>(1,"自由"),
                new KeyValuePair<int, string>(2,"定额") }, "key", "value");
            this.cbDecMethod.SelectedIndex = 0;
            // Disabled here and re-enabled only by ConsumptionMode_SelectedValueChanged for
            // certain modes.
            this.cbDecMethod.Enabled = false;

            // Hides the terminal-type-specific panels until a matching type is picked; the
            // terminal-type handler below then decides from the actual selection.
            this.SetWaterDevice(false);

            // A single dictionary fetch, scoped to the current user's merchant (an empty ID when
            // no user is set), feeds both Key_51 and the terminal-type list.
            IList<DataDictionary_Info> d = this.Create<JALVIVIK.IWcfService.IDataDictionaryWcfService>().GetDataDictionary(JALVIVIK.Models.CurrentUser.UserModel?.MerchantID ?? "");
            this.Key_51 = d.FirstOrDefault(a => a.Node == 51)?.ID;
            // The handler is attached before the list is bound, so the SelectedIndex assignment
            // below already runs SetWaterDevice for the first type.
            cbTerminalType.SelectedValueChanged += (s, e) => { SetWaterDevice((cbTerminalType.SelectedValue).ToStringEx() == this.Key_51); };

            // When the system parameter is not 1, node 51 is left out of the list, so Key_51 can
            // never be selected and those panels stay hidden.
            if (base.SysParameters?.IsUseWaterDevice == 1)
            {
                // Only children of dictionary node 1 are terminal types, sorted by Node so the
                // list order matches the dictionary order.
                this.BindingDataToComboBox(cbTerminalType, d.Where(a => a.ParentNode == 1).OrderBy(o => o.Node).ToList(), "ID", "DictionaryContent");
            }
            else
            {
                this.BindingDataToComboBox(cbTerminalType, d.Where(a => a.ParentNode == 1 && a.Node != 51).OrderBy(o => o.Node).ToList(), "ID", "DictionaryContent");
            }

            this.cbTerminalType.SelectedIndex = 0;

            // The business list is bound as a tree by Node/ParentNode, and the first root node is
            // preselected, which requires at least one enabled business.
            this.BindingDataToComboBox(cbtBusinessID, this.Create<JALVIVIK.IWcfService.IBusinessWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,BusinessName,Node,ParentNode"), "ID", "BusinessName", "Node", "ParentNode");
            this.cbtBusinessID.SelectedNode = this.cbtBusinessID.Nodes[0];

            // A placeholder with an empty ID comes first, so leaving the trading time unchosen
            // saves an empty TradingTimeID.
            List<TradingTime_Info> tradingTimes = new List<TradingTime_Info>() { new TradingTime_Info() { ID = "", TimeName = "请选择" } };
            tradingTimes.AddRange(this.Create<JALVIVIK.IWcfService.ITradingTimeWcfService>().GetDataTable("IsEnabled=1", "ID,TimeName").ToList<TradingTime_Info>());
            this.BindingDataToComboBox(cbTradingTimeID, tradingTimes, "ID", "TimeName");

            #region 增加出水等逻辑 
            this.BindingDataToComboBox(cbWordMode, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(1,"计时") ,
                new KeyValuePair<int, string>(2,"计量")}, "key", "value");
            this.cbWordMode.SelectedIndex = 0;

            this.BindingDataToComboBox(cbConnectionMode, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(1,"IP") ,
                new KeyValuePair<int, string>(2,"域名")}, "key", "value");
            this.cbConnectionMode.SelectedIndex = 0;

            this.BindingDataToComboBox(cbisFixedAmount, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(1,"关闭") ,
                new KeyValuePair<int, string>(2,"开启")}, "key", "value");
            this.cbisFixedAmount.SelectedIndex = 0; 
            #endregion
        }

        /// <summary>
        /// Runs the full parameterless setup first, so every list is bound before the stored values
        /// are selected. Save-and-continue is turned off, so a successful edit always closes the
        /// form.
        /// </summary>
        public FrmTerminalEdit(Terminal_Info m) : this()
        {
            const int isEnabled = 1;

            this.CheckSaveAndContinueVisible = false;
            this.editModel = m;

            if (this.editModel != null)
            {
                this.txtTerminalCode.Text = this.editModel.TerminalCode;
                // The serial number is locked in edit mode, so MyValidated's duplicate check on it
                // only guards new records and values typed before saving.
                this.txtTerminalCode.ReadOnly = true;//机器序列号不允许修改
                this.txtTerminalNo.Text = this.editModel.TerminalNo;
                this.txtTerminalName.Text = this.editModel.TerminalName;
                // Setting this fires the terminal-type handler, so the type-specific panels appear
                // or hide to match the stored type.
                this.cbTerminalType.SelectedValue = this.editModel.TerminalType;
                this.cbDeductionPriority.SelectedValue = this.editModel.DeductionPriority ?? 0;
                // Setting this fires CbCommMode_SelectedValueChanged, so the two parameter labels
                // are renamed before their values are shown.
                this.cbCommMode.SelectedValue = this.editModel.CommMode ?? 0;
                this.txtIPSerialNo.Text = this.editModel.IPSerialNo;
                this.txtBaudRatePort.Text = this.editModel.BaudRatePort.ToStringEx();
                this.SelectComboTreeNode(cbtBusinessID, this.editModel.BusinessID);
                this.cbTradingTimeID.SelectedValue = this.editModel.TradingTimeID;
                this.txtAddress.Text = this.editModel.Address;
                this.txtPurchase.Text = this.editModel.Purchase;
                // The stored password is decrypted with the shared system key; if Decrypt returns
                // null, the box falls back to a fixed default.
                this.txtFunctionPassWord.Text = JALVIVIK.Common.Crypto3Des.Decrypt(this.editModel.FunctionPassWord, SysHelper.GetKey()) ?? "12345";
                this.txtSingleCardInterval.IntValue = this.editModel.SingleCardInterval ?? 0;
                // This must come before the DecMethod assignment: the consumption handler resets
                // DecMethod to 0 for modes that disable it, and the next line then restores the
                // stored value.
                this.cbConsumptionMode.SelectedValue = this.editModel.ConsumptionMode ?? 1;
                this.cbDecMethod.SelectedValue = this.editModel.DecMethod ?? 0;
                this.txtIPAddress.Text = this.editModel.IPAddress;
                this.txtSubnetMask.Text = this.editModel.SubnetMask;
                this.txtMacAddress.Text = this.editModel.MacAddress;
                this.txtGateway.Text = this.editModel.Gateway;
                this.txtRemarks.Text = this.editModel.Remarks;
                this.rbIsEnabled1.Checked = this.editModel.IsEnabled == isEnabled ? true : false;
                // Derived from the other button, so exactly one of the pair is checked even when
                // IsEnabled holds a value other than 0 or 1.
                this.rbIsEnabled0.Checked = !this.rbIsEnabled1.Checked;
                this.checkIsCardTypelimit.Checked = this.editModel.IsCardTypelimit == 1;
                this.checkIsCardTypeCount.Checked = this.editModel.IsCardTypeCount == 1;
                this.checkIsCardTypeQuota.Checked = this.editModel.IsCardTypeQuota == 1;
                this.checkIsCardTypeTimeConsum.Checked = this.editModel.IsCardTypeTimeConsum == 1;
                this.checkIsCardTypeDiscount.Checked = this.editModel.IsCardTypeDiscount == 1;
                this.checkIsCardTypeTerminal.Checked = this.editModel.IsCardTypeTerminal == 1;


                this.cbWordMode.SelectedValue = this.editModel.WordMode ?? 0;
                this.cbConnectionMode.SelectedValue = this.editModel.ConnectionMode ?? 0;
                this.cbisFixedAmount.SelectedValue = this.editModel.IsFixedAmount ?? 0;
                this.txtUnitPrice.DoubleValue = this.editModel.UnitPrice.ToDoubleEx(0);
                this.txtBillingCycle.IntValue = this.editModel.BillingCycle ?? 0;
                this.txtFeeDeductionDelay.IntValue = this.editModel.FeeDeductionDelay ?? 0;
                this.txtCalibrationPulse.IntValue = this.editModel.CalibrationPulse ?? 0;
                this.txtDailyLimit.DoubleValue = this.editModel.DailyLimit.ToDoubleEx(0);
                this.txtMonthlyLimit.DoubleValue = this.editModel.MonthlyLimit.ToDoubleEx(0);
            }
        }

        private void CbCommMode_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null or non-numeric selection counts as 0, which gives the COM labels.
            int key = this.cbCommMode.SelectedValue.ToIntEx(0);
            if (key == 0)
            {
                this.lbIPSerialNo.Text = "COM口号";
                this.lbBaudRatePort.Text = "波特率";
            }
            else if (key == 1)
            {
                this.lbIPSerialNo.Text = "服务器IP地址";
                this.lbBaudRatePort.Text = "端口号";
            }
            else
            {
                this.lbIPSerialNo.Text = "网络名称";
                this.lbBaudRatePort.Text = "网络密码";
            }
        }

        private void ConsumptionMode_SelectedValueChanged(object sender, EventArgs e)
        {
            if (sender is Sunny.UI.UIComboBox cb)
            {
                int key = cb.SelectedValue.ToIntEx(0);
                // Compares by control name, so this handler only acts when it is wired to
                // cbConsumptionMode, even though it accepts any UIComboBox.
                if (cb.Name == this.cbConsumptionMode.Name)
                {
                    // Only consumption modes 1, 4, 5 and 7 let the user pick a deduction method.
                    // For example, switching from 4 to 2 forces DecMethod back to key 0 and locks
                    // it.
                    if (key == 1 || key == 4 || key == 5 || key == 7)
                    {
                        this.cbDecMethod.Enabled = true;
                    }
                    else
                    {
                        this.cbDecMethod.SelectedValue = 0;
                        this.cbDecMethod.Enabled = false;
                    }
                }
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            const int isEnabled = 1;
            try
            {
                // The wait cursor is always reset in the finally block, including after the early
                // returns below.
                this.Cursor = Cursors.WaitCursor;

                // An empty password is allowed; anything else must be exactly five digits. For
                // example, "1234" and "12a45" are rejected, and "01234" passes.
                if (!string.IsNullOrEmpty(txtFunctionPassWord.Text) && !Regex.IsMatch(txtFunctionPassWord.Text, @"^\d{5}$"))
                {
                    this.ShowWarningTip(this, $"请输入5位数字{this.lbFunctionPassWord.Text}");

                    return;
                }

                bool IsSuccess = false;
                JALVIVIK.Models.Terminal_Info model = new JALVIVIK.Models.Terminal_Info();
                // The creator, creation date and merchant are filled only for inserts; updates
                // send only the existing ID plus the modify fields.
                if (this.editModel == null)
                {
                    model.CreateBy = JALVIVIK.Models.CurrentUser.UserModel?.UserID;
                    model.CreateDate = DateTime.Now;
                    model.MerchantID = JALVIVIK.Models.CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    model.ID = this.editModel.ID;
                }

                model.TerminalCode = this.txtTerminalCode.Text;
                model.TerminalNo = this.txtTerminalNo.Text;
                model.TerminalName = this.txtTerminalName.Text;
                model.TerminalType = this.cbTerminalType.SelectedValue.ToStringEx();
                model.DeductionPriority = this.cbDeductionPriority.SelectedValue.ToIntEx(0);
                model.CommMode = this.cbCommMode.SelectedValue.ToIntEx(0);
                model.IPSerialNo = this.txtIPSerialNo.Text;
                model.BaudRatePort = this.txtBaudRatePort.Text.ToIntEx(0);
                // The business ID is read from the selected tree node's Tag, so a tree node must
                // be selected at this point.
                model.BusinessID = this.cbtBusinessID.SelectedNode.Tag.ToStringEx();
                model.TradingTimeID = this.cbTradingTimeID.SelectedValue.ToStringEx();
                model.Address = this.txtAddress.Text;
                model.Purchase = this.txtPurchase.Text;
                // The password is encrypted with the same system key used to decrypt it in the
                // edit constructor.
                model.FunctionPassWord = JALVIVIK.Common.Crypto3Des.Encrypt(this.txtFunctionPassWord.Text ?? "12345", SysHelper.GetKey());
                // Integer and double boxes are read through IntValue/DoubleValue or parsed text
                // with a 0 fallback, so empty numeric fields are stored as 0.
                model.SingleCardInterval = this.txtSingleCardInterval.IntValue;
                model.ConsumptionMode = this.cbConsumptionMode.SelectedValue.ToIntEx(0);
                model.DecMethod = this.cbDecMethod.SelectedValue.ToIntEx(0);
                model.IPAddress = this.txtIPAddress.Text;
                model.SubnetMask = this.txtSubnetMask.Text;
                model.MacAddress = this.txtMacAddress.Text;
                model.Gateway = this.txtGateway.Text;
                model.Remarks = this.txtRemarks.Text;
                model.IsEnabled = this.rbIsEnabled1.Checked ? 1 : 0;
                model.IsCardTypelimit = checkIsCardTypelimit.Checked ? 1 : 0;
                model.IsCardTypeCount = checkIsCardTypeCount.Checked ? 1 : 0;
                model.IsCardTypeQuota = checkIsCardTypeQuota.Checked ? 1 : 0;
                model.IsCardTypeTimeConsum = checkIsCardTypeTimeConsum.Checked ? 1 : 0;
                model.IsCardTypeDiscount = checkIsCardTypeDiscount.Checked ? 1 : 0;
                model.IsCardTypeTerminal = checkIsCardTypeTerminal.Checked ? 1 : 0;

                model.WordMode = this.cbWordMode.SelectedValue.ToIntEx(0);
                model.ConnectionMode = this.cbConnectionMode.SelectedValue.ToIntEx(0);
                model.IsFixedAmount = this.cbisFixedAmount.SelectedValue.ToIntEx(0);
                model.UnitPrice = this.txtUnitPrice.Text.ToDecimalEx(0);
                model.BillingCycle = this.txtBillingCycle.IntValue;
                model.FeeDeductionDelay = this.txtFeeDeductionDelay.IntValue;
                model.CalibrationPulse = this.txtCalibrationPulse.IntValue;
                model.DailyLimit = this.txtDailyLimit.Text.ToDecimalEx(0);
                model.MonthlyLimit = this.txtMonthlyLimit.Text.ToDecimalEx(0);

                model.ModifyBy = JALVIVIK.Models.CurrentUser.UserModel?.UserID;
                model.ModifyDate = DateTime.Now;

                // The log text is built before validation and uses each label's current text; the
                // COM/TCP labels change with cbCommMode, so the log names them as shown on screen.
                var remark = new System.Text.StringBuilder();
                remark.AppendFormat("{0}:{1},", this.lbTerminalCode.Text, model.TerminalCode);
                remark.AppendFormat("{0}:{1},", this.lbTerminalNo.Text, model.TerminalNo);
                remark.AppendFormat("{0}:{1},", this.lbTerminalName.Text, model.TerminalName);
                remark.AppendFormat("{0}:{1},", this.lbTerminalType.Text, this.cbTerminalType.Text);
                remark.AppendFormat("{0}:{1},", this.lbDeductionPriority.Text, this.cbDeductionPriority.Text);
                remark.AppendFormat("{0}:{1},", this.lbCommMode.Text, this.cbCommMode.Text);
                remark.AppendFormat("{0}:{1},", this.lbIPSerialNo.Text, model.IPSerialNo);
                remark.AppendFormat("{0}:{1},", this.lbBaudRatePort.Text, model.BaudRatePort);
                remark.AppendFormat("{0}:{1},", this.lbBusinessID.Text, this.cbtBusinessID.Text);
                remark.AppendFormat("{0}:{1},", this.lbTradingTimeID.Text, this.cbTradingTimeID.Text);
                remark.AppendFormat("{0}:{1},", this.lbAddress.Text, model.Address);
                remark.AppendFormat("{0}:{1},", this.lbPurchase.Text, model.Purchase);
                // The password is always logged as a mask, never as its value.
                remark.AppendFormat("{0}:{1},", this.lbFunctionPassWord.Text, "******");
                remark.AppendFormat("{0}:{1},", this.lbSingleCardInterval.Text, model.SingleCardInterval);
                remark.AppendFormat("{0}:{1},", this.lbConsumptionMode.Text, model.ConsumptionModeText);
                remark.AppendFormat("{0}:{1},", this.lbDecMethod.Text, model.DecMethodText);
                remark.AppendFormat("{0}:{1},", this.lbIPAddress.Text, model.IPAddress);
                remark.AppendFormat("{0}:{1},", this.lbSubnetMask.Text, model.SubnetMask);
                remark.AppendFormat("{0}:{1},", this.lbMacAddress.Text, model.MacAddress);
                remark.AppendFormat("{0}:{1},", this.lbGateway.Text, model.Gateway);
                remark.AppendFormat("{0}:{1},", this.lbRemarks.Text, model.Remarks);
                remark.AppendFormat("{0}:{1},", this.lbIsEnabled.Text, model.IsEnabled == isEnabled ? "启用" : "禁用");
                remark.AppendFormat("{0}:{1},", this.checkIsCardTypelimit.Text, model.IsCardTypelimit == 1 ? "启用" : "禁用");
                remark.AppendFormat("{0}:{1},", this.checkIsCardTypeCount.Text, model.IsCardTypeCount == 1 ? "启用" : "禁用");
                remark.AppendFormat("{0}:{1},", this.checkIsCardTypeQuota.Text, model.IsCardTypeQuota == 1 ? "启用" : "禁用");
                remark.AppendFormat("{0}:{1},", this.checkIsCardTypeTimeConsum.Text, model.IsCardTypeTimeConsum == 1 ? "启用" : "禁用");
                remark.AppendFormat("{0}:{1},", this.checkIsCardTypeDiscount.Text, model.IsCardTypeDiscount == 1 ? "启用" : "禁用");
                remark.AppendFormat("{0}:{1},", this.checkIsCardTypeTerminal.Text, model.IsCardTypeTerminal == 1 ? "启用" : "禁用");
                remark.AppendFormat("{0}:{1},", this.lbWordMode.Text, this.cbWordMode.Text);
                remark.AppendFormat("{0}:{1},", this.lbUnitPrice.Text, model.UnitPrice);
                remark.AppendFormat("{0}:{1},", this.lbBillingCycle.Text, model.BillingCycle);
                remark.AppendFormat("{0}:{1},", this.lbisFixedAmount.Text, this.cbisFixedAmount.Text);
                remark.AppendFormat("{0}:{1},", this.lbFeeDeductionDelay.Text, model.FeeDeductionDelay);
                remark.AppendFormat("{0}:{1},", this.lbConnectionMode.Text, this.cbConnectionMode.Text);
                remark.AppendFormat("{0}:{1},", this.lbCalibrationPulse.Text, model.CalibrationPulse);
                remark.AppendFormat("{0}:{1},", this.lbDailyLimit.Text, model.DailyLimit);
                remark.AppendFormat("{0}:{1},", this.lbMonthlyLimit.Text, model.MonthlyLimit);

                // Validation runs after the model is filled because MyValidated checks the model's
                // own TerminalCode, TerminalNo and ID.
                if (!MyValidated(model))
                {
                    return;
                }

                if (this.editModel == null)
                {
                    IsSuccess = this.Create<JALVIVIK.IWcfService.ITerminalWcfService>().Insert(model);
                    // The log is written whether Insert succeeded or not, with the outcome at the
                    // end.
                    this.WriteLog("新增", $"新增终端：{remark.ToString()}。操作状态：{(IsSuccess ? "成功" : "失败")}");
                }
                else
                {
                    IsSuccess = this.Create<JALVIVIK.IWcfService.ITerminalWcfService>().Update(model);

                    // Everything after this marker describes the record as it was loaded, so a
                    // single log line holds the new and the old values.
                    remark.Append(" 修改前 -> ");
                    remark.AppendFormat("{0}:{1},", this.lbTerminalCode.Text, this.editModel.TerminalCode);
                    remark.AppendFormat("{0}:{1},", this.lbTerminalNo.Text, this.editModel.TerminalNo);
                    remark.AppendFormat("{0}:{1},", this.lbTerminalName.Text, this.editModel.TerminalName);
                    remark.AppendFormat("{0}:{1},", this.lbTerminalType.Text, this.editModel.TerminalTypeName);
                    // Finds the display text for the old priority, treating null as 0. If no key
                    // matches, the priority entry is left out of the "before" part.
                    foreach (var item in DeductionPriorityList)
                    {
                        if (item.Key == this.editModel.DeductionPriority.ToIntEx(0))
                        {
                            remark.AppendFormat("{0}:{1},", this.lbDeductionPriority.Text, item.Value);
                            break;
                        }
                    }
                    // The old communication mode is turned into text by hand here: 0 is COM, 1 is
                    // TCP, and any other value is wireless, matching the combo list.
                    remark.AppendFormat("{0}:{1},", this.lbCommMode.Text, this.editModel.CommMode == 0 ? "COM口通讯" : (this.editModel.CommMode == 1 ? "TCP通信" : "无线通讯"));
                    remark.AppendFormat("{0}:{1},", this.lbIPSerialNo.Text, this.editModel.IPSerialNo);
                    remark.AppendFormat("{0}:{1},", this.lbBaudRatePort.Text, this.editModel.BaudRatePort);
                    remark.AppendFormat("{0}:{1},", this.lbBusinessID.Text, this.editModel.BusinessName);
                    remark.AppendFormat("{0}:{1},", this.lbTradingTimeID.Text, this.editModel.TimeName);
                    remark.AppendFormat("{0}:{1},", this.lbAddress.Text, this.editModel.Address);
                    remark.AppendFormat("{0}:{1},", this.lbPurchase.Text, this.editModel.Purchase);
                    remark.AppendFormat("{0}:{1},", this.lbFunctionPassWord.Text, "******");
                    remark.AppendFormat("{0}:{1},", this.lbSingleCardInterval.Text, this.editModel.SingleCardInterval);
                    remark.AppendFormat("{0}:{1},", this.lbConsumptionMode.Text, this.editModel.ConsumptionModeText);
                    remark.AppendFormat("{0}:{1},", this.lbDecMethod.Text, this.editModel.DecMethodText);
                    remark.AppendFormat("{0}:{1},", this.lbIPAddress.Text, this.editModel.IPAddress);
                    remark.AppendFormat("{0}:{1},", this.lbSubnetMask.Text, this.editModel.SubnetMask);
                    remark.AppendFormat("{0}:{1},", this.lbMacAddress.Text, this.editModel.MacAddress);
                    remark.AppendFormat("{0}:{1},", this.lbGateway.Text, this.editModel.Gateway);
                    remark.AppendFormat("{0}:{1},", this.lbRemarks.Text, this.editModel.Remarks);
                    remark.AppendFormat("{0}:{1},", this.lbIsEnabled.Text, this.editModel.IsEnabled == isEnabled ? "启用" : "禁用");
                    remark.AppendFormat("{0}:{1},", this.checkIsCardTypelimit.Text, this.editModel.IsCardTypelimit == 1 ? "启用" : "禁用");
                    remark.AppendFormat("{0}:{1},", this.checkIsCardTypeCount.Text, this.editModel.IsCardTypeCount == 1 ? "启用" : "禁用");
                    remark.AppendFormat("{0}:{1},", this.checkIsCardTypeQuota.Text, this.editModel.IsCardTypeQuota == 1 ? "启用" : "禁用");
                    remark.AppendFormat("{0}:{1},", this.checkIsCardTypeTimeConsum.Text, this.editModel.IsCardTypeTimeConsum == 1 ? "启用" : "禁用");
                    remark.AppendFormat("{0}:{1},", this.checkIsCardTypeDiscount.Text, this.editModel.IsCardTypeDiscount == 1 ? "启用" : "禁用");
                    remark.AppendFormat("{0}:{1},", this.checkIsCardTypeTerminal.Text, this.editModel.IsCardTypeTerminal == 1 ? "启用" : "禁用");
                    // Values outside 1 and 2 are logged as empty text, because these hand-written
                    // mappings only know the two combo entries.
                    remark.AppendFormat("{0}:{1},", this.lbWordMode.Text, this.editModel.WordMode == 1 ? "计时" : (this.editModel.WordMode == 2 ? "计量" : ""));
                    remark.AppendFormat("{0}:{1},", this.lbUnitPrice.Text, this.editModel.UnitPrice);
                    remark.AppendFormat("{0}:{1},", this.lbBillingCycle.Text, this.editModel.BillingCycle);
                    remark.AppendFormat("{0}:{1},", this.lbisFixedAmount.Text, this.editModel.IsFixedAmount == 1 ? "关闭" : (this.editModel.IsFixedAmount == 2 ? "开启" : ""));
                    remark.AppendFormat("{0}:{1},", this.lbFeeDeductionDelay.Text, this.editModel.FeeDeductionDelay);
                    remark.AppendFormat("{0}:{1},", this.lbConnectionMode.Text, this.editModel.ConnectionMode == 1 ? "IP" : (this.editModel.ConnectionMode == 2 ? "域名" : ""));
                    remark.AppendFormat("{0}:{1},", this.lbCalibrationPulse.Text, this.editModel.CalibrationPulse);
                    remark.AppendFormat("{0}:{1},", this.lbDailyLimit.Text, this.editModel.DailyLimit);
                    remark.AppendFormat("{0}:{1},", this.lbMonthlyLimit.Text, this.editModel.MonthlyLimit);
                    this.WriteLog("修改", $"修改终端：{remark.ToString()}。操作状态：{(IsSuccess ? "成功" : "失败")}");
                }

                if (IsSuccess)
                {
                    this.ShowSuccessTip(this, "操作成功！");
                    this.OnRefreshGrid(sender, e);
                    // Save-and-continue is possible only in insert mode. It clears just the serial
                    // number, terminal number and name and re-checks Enabled, so every other field
                    // carries over to the next terminal.
                    if (this.CheckSaveAndContinueVisible == true && this.SaveAndContinue == true)
                    {
                        model = null;
                        this.txtTerminalCode.Text = "";
                        this.txtTerminalNo.Text = "";
                        this.txtTerminalName.Text = "";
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
            catch (Exception ee)
            {
                // Service or conversion errors are shown to the user instead of escaping the click
                // handler.
                this.ShowException(this, ee);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 检查数据的合法性
        /// </summary>
        /// <param name="value"></param>
        private bool MyValidated(Terminal_Info value)
        {
            // Returns false after showing a warning and focusing the offending box, so btnOK_Click
            // can simply stop.
            if (value == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(value.TerminalCode))
            {
                this.ShowWarningTip(this, "请输入" + this.lbTerminalCode.Text);
                this.txtTerminalCode.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(value.TerminalNo))
            {
                this.ShowWarningTip(this, "请输入" + this.lbTerminalNo.Text);
                this.txtTerminalNo.Focus();
                return false;
            }

            // Loads every terminal (empty filter and field list) and compares on the client side.
            System.Data.DataTable dt = this.Create<JALVIVIK.IWcfService.ITerminalWcfService>().GetDataTable("", "");
            IList<JALVIVIK.Models.Terminal_Info> LT = dt.ToList<JALVIVIK.Models.Terminal_Info>();
            if (LT != null)
            {
                foreach (var item in LT)
                {
                    // Skips the record being edited so it does not clash with itself. A new model
                    // has no ID, so it is compared against every row.
                    if (value.ID == item.ID)
                    {
                        continue;
                    }

                    // Rows are checked in list order, and the serial number is checked before the
                    // terminal number on each row. For example, if row A has the same number and a
                    // later row B the same code, the number warning from A is shown.
                    if (item.TerminalCode == value.TerminalCode)
                    {
                        this.ShowWarningTip(this, this.lbTerminalCode.Text + "已经存在");
                        this.txtTerminalCode.SelectAll();
                        txtTerminalCode.Focus();
                        return false;
                    }
                    else if (item.TerminalNo == value.TerminalNo)
                    {
                        this.ShowWarningTip(this, this.lbTerminalNo.Text + "已经存在");
                        this.txtTerminalNo.SelectAll();
                        txtTerminalNo.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        private void BtnDisplay_Click(object sender, EventArgs e)
        {
            // Toggles the FlowLayoutPanel that holds every optional row, including the
            // type-specific panels, which keep their own visibility.
            this.pnlDisplay.Visible = !this.pnlDisplay.Visible;

            if (this.pnlDisplay.Visible)
            {
                this.Height = 568;
                this.BtnDisplay.Symbol = 61698;
                this.lbSpreadOut.Text = "收缩非必选项";
            }
            else
            {
                this.Height = 155;
                this.BtnDisplay.Symbol = 61699;
                this.lbSpreadOut.Text = "展开非必选项";
            }

            // Recenters only the location on the current screen. For example, on a 1920×1080
            // screen a 902×568 form is placed at (509, 256).
            this.SetBounds(System.Windows.Forms.Screen.GetBounds(this).Width / 2 - this.Width / 2, System.Windows.Forms.Screen.GetBounds(this).Height / 2 - this.Height / 2, this.Width, this.Height, BoundsSpecified.Location);
        }

        /// <summary>
        /// All nine listed panels share one flag; because they sit in a FlowLayoutPanel, hiding
        /// them lets the later rows such as remarks move up into the gap.
        /// </summary>
        private void SetWaterDevice(bool flag)
        {
            this.pnlWordMode.Visible = flag;
            this.pnlConnectionMode.Visible = flag;
            this.pnlisFixedAmount.Visible = flag;
            this.pnlUnitPrice.Visible = flag;
            this.pnlBillingCycle.Visible = flag;
            this.pnlFeeDeductionDelay.Visible = flag;
            this.pnlCalibrationPulse.Visible = flag;
            this.pnlDailyLimit.Visible = flag;
            this.pnlMonthlyLimit.Visible = flag;
        }

        private List<Counter_Info> GetCounters(string business_id)
        {
            // The placeholder entry with an empty ID always comes first, so an empty business ID
            // returns just that one item.
            List<Counter_Info> counters = new List<Counter_Info>() { new Counter_Info() { ID = "", VPosID = "请选择" } };

            if (!string.IsNullOrEmpty(business_id))
            {
                // Only enabled counters of that business are fetched; single quotes in the ID are
                // doubled before it is placed into the filter text.
                counters.AddRange(this.Create<JALVIVIK.IWcfService.ICounterWcfService>().GetDataTable(string.Format("IsEnabled=1 and BusinessID='{0}'", business_id.Replace("'", "''")), "ID,VPosID,PosID").ToList<Counter_Info>());
            }

            return counters;
        }

        private void CbtBusinessID_NodeSelected(object sender, TreeNode node)
        {
            // Rebinds the reserved combo to the counters of the chosen business, with the node's
            // Tag used as the business ID, and then selects the placeholder.
            this.BindingDataToComboBox(cbReservedFieldsFri, GetCounters(node.Tag.ToStringEx()), "ID", "VPosID");
            this.cbReservedFieldsFri.SelectedIndex = 0;
        }
    }
}
