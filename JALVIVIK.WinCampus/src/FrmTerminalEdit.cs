/*
 * A WinForms dialog for adding or editing a terminal record, built on a confirm-form base. The
 * parameterless constructor binds every lookup list from service calls; the record-taking
 * constructor chains to it, copies an existing record into the controls and keeps it in editModel.
 * btnOK_Click checks the function password, builds a fresh Terminal_Info from the controls and
 * assembles a log line. It then runs MyValidated for required fields and uniqueness, and inserts
 * when editModel is null or updates when it is not. BtnDisplay_Click folds or unfolds the
 * optional-fields panel and re-centres the form.
 */
using System;
using JALVIVIK.Models;
using System.Collections.Generic;
using System.Windows.Forms;
using Sunny.UI;
using System.Data;
using JALVIVIK.IWcfService;
using System.Linq;
using JALVIVIK.Common;
using System.Text;
using System.Drawing;
using System.Text.RegularExpressions;

namespace JALVIVIK.WinCampus
{
    /// <summary>
    /// 添加/编辑终端信息
    /// </summary>
    public class FrmTerminalEdit : JALVIVIK.WinUtils.FrmConfirm
    {
        #region 构造方法及变量

        //终端当前编辑
        private JALVIVIK.Models.Terminal_Info editModel = null;

        /// <summary>
        /// Used directly for adding and chained by the edit constructor, so every combo box is
        /// bound before any record value is selected into it.
        /// </summary>
        public FrmTerminalEdit()
        {
            InitializeComponent();
            // Starts folded at 155 pixels, showing only the fixed top fields; BtnDisplay_Click
            // switches between this height and 491.
            this.Height = 155;

            // Subscribed before SelectedIndex is set below, so a value change raised by that
            // assignment already relabels the two communication-parameter fields.
            this.cbCommMode.SelectedValueChanged += CbCommMode_SelectedValueChanged;
            // Keys 0, 1 and 2 are the values CbCommMode_SelectedValueChanged and the "before" part
            // of the update log branch on; any other key falls into their last branch.
            base.BindingDataToComboBox(this.cbCommMode, new List<KeyValuePair<int, string>>()
            {
                new KeyValuePair<int,string>(0,"COM口通讯"),
                new KeyValuePair<int,string>(1,"TCP通信"),
                new KeyValuePair<int,string>(2,"无线通讯")
            }, "key", "value");
            cbCommMode.SelectedIndex = 0;

            // Terminal types are the data-dictionary entries whose ParentNode is 1, ordered by
            // Node; with no logged-in user the merchant filter falls back to an empty string.
            base.BindingDataToComboBox(this.cbTerminalType, Create<IDataDictionaryWcfService>()
                .GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "")
                .Where(a => a.ParentNode == 1).OrderBy(o => o.Node)
                .ToList(), "ID", "DictionaryContent");
            // Selecting index 0 requires the dictionary query to return at least one entry.
            cbTerminalType.SelectedIndex = 0;

            // Outlets are bound as a tree from enabled rows ordered by Node, with ID and
            // BusinessName as value and text and Node/ParentNode forming the hierarchy;
            // btnOK_Click reads the chosen node's Tag as BusinessID.
            base.BindingDataToComboBox(this.cbtBusinessID, this.Create<IBusinessWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,BusinessName,Node,ParentNode"), "ID", "BusinessName", "Node", "ParentNode");
            // The first root node is preselected so SelectedNode is set when btnOK_Click
            // dereferences it; this needs at least one enabled outlet row.
            this.cbtBusinessID.SelectedNode = this.cbtBusinessID.Nodes[0];

            // A placeholder with an empty ID is put first so that choosing no trading time is
            // possible; saving with it selected stores its ID.
            List<TradingTime_Info> tradingTimes = new List<TradingTime_Info>() { new TradingTime_Info() { ID = "", TimeName = "请选择" } };
            tradingTimes.AddRange(Create<ITradingTimeWcfService>().GetDataTable("IsEnabled=1", "ID,TimeName").ToList<TradingTime_Info>());
            base.BindingDataToComboBox(this.cbTradingTimeID, tradingTimes, "ID", "TimeName");
        }

        /// <summary>
        /// Edit constructor: runs this() first so all lists are bound, hides save-and-continue, and
        /// fills the controls only when m is non-null; passing null leaves an add form without
        /// save-and-continue.
        /// </summary>
        public FrmTerminalEdit(JALVIVIK.Models.Terminal_Info m)
            : this()
        {
            // Flags are stored as ints where only 1 means true, so null or any other value shows
            // unchecked.
            const int EBool_True = 1;
            base.CheckSaveAndContinueVisible = false;

            //当前编辑
            this.editModel = m;
            if (this.editModel != null)
            {
                //填充数据
                this.txtTerminalCode.Text = this.editModel.TerminalCode;
                // The serial number cannot be changed while editing, but btnOK_Click still copies
                // its text back into the saved record.
                this.txtTerminalCode.ReadOnly = true;
                txtTerminalNo.Text = editModel.TerminalNo;
                txtTerminalName.Text = editModel.TerminalName;
                cbTerminalType.SelectedValue = this.editModel.TerminalType;
                // A null CommMode is shown as key 0, the COM port mode.
                cbCommMode.SelectedValue = this.editModel.CommMode ?? 0;
                txtIPSerialNo.Text = this.editModel.IPSerialNo;
                txtBaudRatePort.Text = this.editModel.BaudRatePort.ToStringEx();
                // The tree combo is positioned through the base helper by matching BusinessID.
                base.SelectComboTreeNode(this.cbtBusinessID, this.editModel.BusinessID);
                cbTradingTimeID.SelectedValue = this.editModel.TradingTimeID;
                txtAddress.Text = this.editModel.Address;
                txtPurchase.Text = this.editModel.Purchase;
                // The stored password is 3DES-encrypted with SysHelper.GetKey(); when Decrypt
                // returns null the box shows "12345". btnOK_Click encrypts with the same key, so
                // the two calls must keep using one key.
                txtFunctionPassWord.Text = Crypto3Des.Decrypt(this.editModel.FunctionPassWord, SysHelper.GetKey()) ?? ("12345");//显示时解密
                txtSingleCardInterval.IntValue = this.editModel.SingleCardInterval ?? 0;
                txtIPAddress.Text = this.editModel.IPAddress;
                txtSubnetMask.Text = this.editModel.SubnetMask;
                txtMacAddress.Text = this.editModel.MacAddress;
                txtGateway.Text = this.editModel.Gateway;
                txtRemarks.Text = this.editModel.Remarks;
                // Only a stored 1 shows as enabled, so null or 0 checks the disabled button on the
                // next line.
                rbIsEnabled1.Checked = this.editModel.IsEnabled == EBool_True;
                rbIsEnabled0.Checked = !rbIsEnabled1.Checked;
                checkIsCardTypelimit.Checked = this.editModel.IsCardTypelimit == EBool_True;
                checkIsCardTypeCount.Checked = this.editModel.IsCardTypeCount == EBool_True;
                checkIsCardTypeTimeConsum.Checked = this.editModel.IsCardTypeTimeConsum == EBool_True;
                checkIsCardTypeTerminal.Checked = this.editModel.IsCardTypeTerminal == EBool_True;
            }
        }

        /// <summary>
        /// 通讯方式选择改变
        /// </summary>
        private void CbCommMode_SelectedValueChanged(object sender, EventArgs e)
        {
            // ToIntEx(0) turns a null or non-numeric selection into 0, which gives the COM labels.
            int val = cbCommMode.SelectedValue.ToIntEx(0);
            // Only the captions change: key 0 gives COM port and baud rate, 1 gives server IP and
            // port, any other key gives network name and password, while the same two text boxes
            // hold the values in every mode.
            if (val == 0)
            {
                this.lbIPSerialNo.Text = "COM口号";
                this.lbBaudRatePort.Text = "波特率";
            }
            else if (val == 1)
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

        /// <summary>
        /// 消费方式选择更改
        /// </summary>
        private void ConsumptionMode_SelectedValueChanged(object sender, EventArgs e)
        {
            // Acts only on combo boxes, and below only when the sender is cbConsumptionMode.
            if (sender is UIComboBox cb)
            {
                int val = cb.SelectedValue.ToIntEx(0);
                if (cb.Name == this.cbConsumptionMode.Name)
                {
                    // Modes 1, 4, 5 and 7 allow a deduction method; for any other mode the box is
                    // reset to 0 before being disabled, so a disabled box always holds 0.
                    if (val == 1 || val == 4 || val == 5 || val == 7)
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
        #endregion

        #region  保存操作

        /// <summary>
        /// 点击确定按钮
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Flags are written back as 1 and 0, matching how the constructor reads them.
            const int EBool_True = 1;
            const int EBool_False = 0;
            // The finally block restores the cursor on the early returns below as well as after
            // exceptions.
            try
            {
                Cursor = Cursors.WaitCursor;
                // An empty password passes; otherwise it must be exactly five digits, so "01234"
                // passes while "1234" or "12a45" is rejected before any record is built.
                if (!string.IsNullOrEmpty(txtFunctionPassWord.Text) && !Regex.IsMatch(txtFunctionPassWord.Text, @"^\d{5}$"))
                {
                    ShowWarningTip(this, "请输入5位数字" + lbFunctionPassWord.Text, 1000);
                    return;
                }

                //数据处理
                bool result = false;
                // A new object is filled rather than editModel, so editModel keeps the old values
                // the update log lists after " 修改前 -> ".
                JALVIVIK.Models.Terminal_Info m = new JALVIVIK.Models.Terminal_Info();
                // A new record gets creator, creation date and merchant; an edited one only
                // carries its ID, which the update and MyValidated's self-skip rely on.
                if (this.editModel == null)
                {
                    m.CreateBy = JALVIVIK.Models.CurrentUser.UserModel?.UserID;
                    m.CreateDate = DateTime.Now;
                    m.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    m.ID = this.editModel.ID;
                }

                m.TerminalCode = txtTerminalCode.Text;
                m.TerminalNo = txtTerminalNo.Text;
                m.TerminalName = txtTerminalName.Text;
                m.TerminalType = cbTerminalType.SelectedValue.ToStringEx();
                m.CommMode = cbCommMode.SelectedValue.ToIntEx(0);
                m.IPSerialNo = txtIPSerialNo.Text;
                m.BaudRatePort = txtBaudRatePort.Text.ToIntEx(0);
                m.BusinessID = this.cbtBusinessID.SelectedNode.Tag.ToStringEx();
                m.TradingTimeID = cbTradingTimeID.SelectedValue.ToStringEx();
                m.Address = txtAddress.Text;
                m.Purchase = txtPurchase.Text;
                // The "12345" fallback applies only when Text is null; an empty box is encrypted
                // as it stands.
                m.FunctionPassWord = Crypto3Des.Encrypt(txtFunctionPassWord.Text ?? ("12345"), SysHelper.GetKey());//数据入库时加密
                m.SingleCardInterval = txtSingleCardInterval.IntValue;
                m.IPAddress = txtIPAddress.Text;
                m.SubnetMask = txtSubnetMask.Text;
                m.MacAddress = txtMacAddress.Text;
                m.Gateway = txtGateway.Text;
                m.Remarks = txtRemarks.Text;
                m.IsEnabled = rbIsEnabled1.Checked ? EBool_True : EBool_False;
                m.IsCardTypelimit = checkIsCardTypelimit.Checked ? EBool_True : EBool_False;
                m.IsCardTypeCount = checkIsCardTypeCount.Checked ? EBool_True : EBool_False;
                m.IsCardTypeTimeConsum = checkIsCardTypeTimeConsum.Checked ? EBool_True : EBool_False;
                m.IsCardTypeTerminal = checkIsCardTypeTerminal.Checked ? EBool_True : EBool_False;
                // Modifier and modification date are stamped for both inserts and updates.
                m.ModifyBy = JALVIVIK.Models.CurrentUser.UserModel?.UserID;
                m.ModifyDate = DateTime.Now;

                //日志记录显示
                StringBuilder strLog = new StringBuilder();
                // Log entries use the label captions, so their wording follows the UI; combo boxes
                // are logged by display text rather than stored ID.
                strLog.AppendFormat("{0}:{1},", lbTerminalCode.Text, m.TerminalCode);
                strLog.AppendFormat("{0}:{1},", lbTerminalNo.Text, m.TerminalNo);
                strLog.AppendFormat("{0}:{1},", lbTerminalName.Text, m.TerminalName);
                strLog.AppendFormat("{0}:{1},", lbTerminalType.Text, this.cbTerminalType.Text);
                strLog.AppendFormat("{0}:{1},", lbCommMode.Text, this.cbCommMode.Text);
                strLog.AppendFormat("{0}:{1},", lbIPSerialNo.Text, m.IPSerialNo);
                strLog.AppendFormat("{0}:{1},", lbBaudRatePort.Text, m.BaudRatePort);
                strLog.AppendFormat("{0}:{1},", lbBusinessID.Text, this.cbtBusinessID.Text);
                strLog.AppendFormat("{0}:{1},", lbTradingTimeID.Text, this.cbTradingTimeID.Text);
                strLog.AppendFormat("{0}:{1},", lbAddress.Text, m.Address);
                strLog.AppendFormat("{0}:{1},", lbPurchase.Text, m.Purchase);
                // The password is always masked in the log, in both the new and the old values.
                strLog.AppendFormat("{0}:{1},", lbFunctionPassWord.Text, "******");
                strLog.AppendFormat("{0}:{1},", this.lbSingleCardInterval.Text, m.SingleCardInterval);
                strLog.AppendFormat("{0}:{1},", this.lbIPAddress.Text, m.IPAddress);
                strLog.AppendFormat("{0}:{1},", this.lbSubnetMask.Text, m.SubnetMask);
                strLog.AppendFormat("{0}:{1},", this.lbMacAddress.Text, m.MacAddress);
                strLog.AppendFormat("{0}:{1},", this.lbGateway.Text, m.Gateway);
                strLog.AppendFormat("{0}:{1},", this.lbRemarks.Text, m.Remarks);
                strLog.AppendFormat("{0}:{1},", this.lbIsEnabled.Text, m.IsEnabled == EBool_True ? "启用" : "禁用");
                strLog.AppendFormat("{0}:{1},", this.checkIsCardTypelimit.Text, m.IsCardTypelimit == EBool_True ? "启用" : "禁用");
                strLog.AppendFormat("{0}:{1},", this.checkIsCardTypeCount.Text, m.IsCardTypeCount == EBool_True ? "启用" : "禁用");
                strLog.AppendFormat("{0}:{1},", this.checkIsCardTypeTimeConsum.Text, m.IsCardTypeTimeConsum == EBool_True ? "启用" : "禁用");
                strLog.AppendFormat("{0}:{1},", this.checkIsCardTypeTerminal.Text, m.IsCardTypeTerminal== EBool_True ? "启用" : "禁用");

                // Validation runs after the log text is built; on failure nothing is saved and
                // nothing is logged.
                if (!MyValidated(m))
                {
                    return;
                }
                else
                {
                    if (this.editModel == null)
                    {
                        // The insert is logged whether it succeeds or not, with 成功 or 失败 as the
                        // status.
                        result = Create<ITerminalWcfService>().Insert(m);
                        WriteLog("新增", string.Format("新增终端：{0}。操作状态：{1}", strLog.ToString(), result == true ? "成功" : "失败"));
                    }
                    else
                    {
                        // The update is sent before the old values are appended, so the log reads
                        // new values, then " 修改前 -> ", then the values held in editModel.
                        result = Create<ITerminalWcfService>().Update(m);

                        strLog.Append(" 修改前 -> ");
                        strLog.AppendFormat("{0}:{1},", lbTerminalCode.Text, this.editModel.TerminalCode);
                        strLog.AppendFormat("{0}:{1},", lbTerminalNo.Text, this.editModel.TerminalNo);
                        strLog.AppendFormat("{0}:{1},", lbTerminalName.Text, this.editModel.TerminalName);
                        strLog.AppendFormat("{0}:{1},", lbTerminalType.Text, this.editModel.TerminalTypeName);
                        // The same 0/1/other mapping as the constructor's list; a null CommMode
                        // compares unequal to both 0 and 1 and is logged as 无线通讯.
                        strLog.AppendFormat("{0}:{1},", lbCommMode.Text, editModel.CommMode == 0 ? "COM口通讯" : editModel.CommMode == 1 ? "TCP通信" : "无线通讯");
                        strLog.AppendFormat("{0}:{1},", lbIPSerialNo.Text, this.editModel.IPSerialNo);
                        strLog.AppendFormat("{0}:{1},", lbBaudRatePort.Text, this.editModel.BaudRatePort);
                        strLog.AppendFormat("{0}:{1},", lbBusinessID.Text, this.editModel.BusinessName);
                        strLog.AppendFormat("{0}:{1},", lbTradingTimeID.Text, this.editModel.TimeName);
                        strLog.AppendFormat("{0}:{1},", lbAddress.Text, this.editModel.Address);
                        strLog.AppendFormat("{0}:{1},", lbPurchase.Text, this.editModel.Purchase);
                        strLog.AppendFormat("{0}:{1},", lbFunctionPassWord.Text, "******");
                        strLog.AppendFormat("{0}:{1},", this.lbSingleCardInterval.Text, this.editModel.SingleCardInterval);
                        strLog.AppendFormat("{0}:{1},", this.lbIPAddress.Text, this.editModel.IPAddress);
                        strLog.AppendFormat("{0}:{1},", this.lbSubnetMask.Text, this.editModel.SubnetMask);
                        strLog.AppendFormat("{0}:{1},", this.lbMacAddress.Text, this.editModel.MacAddress);
                        strLog.AppendFormat("{0}:{1},", this.lbGateway.Text, this.editModel.Gateway);
                        strLog.AppendFormat("{0}:{1},", this.lbRemarks.Text, this.editModel.Remarks);
                        strLog.AppendFormat("{0}:{1},", this.lbIsEnabled.Text, this.editModel.IsEnabled == EBool_True ? "启用" : "禁用");
                        strLog.AppendFormat("{0}:{1},", this.checkIsCardTypelimit.Text, this.editModel.IsCardTypelimit == EBool_True ? "启用" : "禁用");
                        strLog.AppendFormat("{0}:{1},", this.checkIsCardTypeCount.Text, this.editModel.IsCardTypeCount == EBool_True ? "启用" : "禁用");
                        strLog.AppendFormat("{0}:{1},", this.checkIsCardTypeTimeConsum.Text, this.editModel.IsCardTypeTimeConsum == EBool_True ? "启用" : "禁用");
                        strLog.AppendFormat("{0}:{1},", this.checkIsCardTypeTerminal.Text, this.editModel.IsCardTypeTerminal == EBool_True ? "启用" : "禁用");
                        WriteLog("修改", string.Format("修改终端：{0}。操作状态：{1}", strLog.ToString(), result == true ? "成功" : "失败"));
                    }
                }

                // On success the owner's grid is refreshed via OnRefreshGrid, then the form either
                // resets for another entry or closes.
                if (result)
                {
                    ShowSuccessTip(this, "操作成功！", 1000);
                    OnRefreshGrid(sender, e);
                    // Save-and-continue needs the option visible, which only the add form has
                    // because the edit constructor hides it, and also checked.
                    if (base.CheckSaveAndContinueVisible && base.SaveAndContinue)
                    {
                        // Only code, number, name and status are reset; the other fields keep
                        // their values for the next entry, and editModel stays null so the next
                        // save inserts again.
                        m = null;
                        txtTerminalCode.Text = "";
                        txtTerminalNo.Text = "";
                        txtTerminalName.Text = "";
                        rbIsEnabled1.Checked = true;
                        rbIsEnabled0.Checked = false;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    ShowErrorTip(this, "操作失败！", 1000);
                }
            }
            catch (Exception ex)
            {
                // Failures from the service calls or the crypto helper end up here, and the
                // finally block still restores the cursor.
                ShowException(this, ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

        }

        #endregion

        #region 验证数据
        /// <summary>
        /// 验证数据
        /// </summary>
        private bool MyValidated(JALVIVIK.Models.Terminal_Info value)
        {
            // A null record fails silently with no message.
            if (value == null)
            {
                return false;
            }

            // Required fields are checked in order, code before number, and the first empty one
            // gets focus.
            if (string.IsNullOrEmpty(value.TerminalCode))
            {
                ShowWarningTip(this, "请输入" + lbTerminalCode.Text, 1000);
                this.txtTerminalCode.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(value.TerminalNo))
            {
                ShowWarningTip(this, "请输入" + lbTerminalNo.Text, 1000);
                this.txtTerminalNo.Focus();
                return false;
            }

            // Empty filter and field arguments are passed so that all terminals come back;
            // uniqueness is then checked in memory, so the cost grows with the table.
            DataTable tdt = Create<ITerminalWcfService>().GetDataTable("", "");
            IList<JALVIVIK.Models.Terminal_Info> dtlist = tdt.ToList<JALVIVIK.Models.Terminal_Info>();
            if (dtlist != null)
            {
                foreach (Terminal_Info m in dtlist)
                {
                    // The record with the same ID is skipped so an edited terminal is not reported
                    // as clashing with itself.
                    if (value.ID == m.ID)
                    {
                        continue;
                    }
                    else
                    {
                        // The code is checked before the number on each row, so a row matching
                        // both reports only the code. String == is case-sensitive, so an existing
                        // "A1" does not block a new "a1".
                        if (m.TerminalCode == value.TerminalCode)
                        {
                            ShowWarningTip(this, this.lbTerminalCode.Text + "已经存在", 1000);
                            this.txtTerminalCode.SelectAll();
                            this.txtTerminalCode.Focus();
                            return false;
                        }
                        else if (m.TerminalNo == value.TerminalNo)
                        {
                            ShowWarningTip(this, this.lbTerminalNo.Text + "已经存在", 1000);
                            this.txtTerminalNo.SelectAll();
                            this.txtTerminalNo.Focus();
                            return false;
                        }
                    }
                }
            }

            // Reached only when both required fields are present and neither clashes with another
            // terminal.
            return true;
        }
        #endregion

        #region Display扩展面板
        /// <summary>
        /// Shows or hides the optional panel, swaps the button icon and caption, and resizes
        /// between 491 and 155 pixels.
        /// </summary>
        private void BtnDisplay_Click(object sender, EventArgs e)
        {
            this.pnlDisplay.Visible = !this.pnlDisplay.Visible;
            if (this.pnlDisplay.Visible)
            {
                this.Height = 491;
                BtnDisplay.Symbol = 61698;
                this.lbSpreadOut.Text = "收缩非必选项";
            }
            else
            {
                this.Height = 155;
                BtnDisplay.Symbol = 61699;
                this.lbSpreadOut.Text = "展开非必选项";
            }
            // Re-centres the form on its screen and applies only the location; for example a
            // 1920-wide screen and an 800-wide form give x = 960 - 400 = 560.
            this.SetBounds(Screen.GetBounds(this).Width / 2 - this.Width / 2, Screen.GetBounds(this).Height / 2 - this.Height / 2, this.Width, this.Height, BoundsSpecified.Location);
        }
        #endregion

        #region 设计器代码
        private Sunny.UI.UITextBox txtTerminalName;
        private Sunny.UI.UITextBox txtTerminalNo;
        private Sunny.UI.UITextBox txtTerminalCode;
        private System.Windows.Forms.Label lbTerminalName;
        private System.Windows.Forms.Label lbTerminalNo;
        private System.Windows.Forms.Label lbTerminalCode;
        private System.Windows.Forms.Label lbIPSerialNo;
        private Sunny.UI.UITextBox txtIPSerialNo;
        private System.Windows.Forms.Label lbTerminalType;
        /// <summary>
        /// Container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private List<KeyValuePair<int, string>> DeductionPriorityList;
        private System.Windows.Forms.Label lbBaudRatePort;
        private Sunny.UI.UITextBox txtBaudRatePort;
        private Sunny.UI.UIComboBox cbCommMode;
        private System.Windows.Forms.Label lbCommMode;
        private Sunny.UI.UIComboBox cbDeductionPriority;
        private System.Windows.Forms.Label lbDeductionPriority;
        private Sunny.UI.UIComboBox cbTerminalType;
        private System.Windows.Forms.Label lbRemarks;
        private Sunny.UI.UITextBox txtRemarks;
        private System.Windows.Forms.Label lbPurchase;
        private Sunny.UI.UITextBox txtPurchase;
        private Sunny.UI.UIComboBox cbTradingTimeID;
        private System.Windows.Forms.Label lbTradingTimeID;
        private System.Windows.Forms.Label lbAddress;
        private Sunny.UI.UITextBox txtAddress;
        private System.Windows.Forms.Label lbBusinessID;
        /// <summary>
        /// Tree combo whose selected node's Tag supplies BusinessID on save.
        /// </summary>
        private Sunny.UI.UIComboTreeView cbtBusinessID;
        private System.Windows.Forms.Label lbIsEnabled;
        private Sunny.UI.UIRadioButton rbIsEnabled0;
        private Sunny.UI.UIRadioButton rbIsEnabled1;
        private Sunny.UI.UICheckBox checkIsCardTypeTerminal;
        private Sunny.UI.UICheckBox checkIsCardTypeDiscount;
        private Sunny.UI.UICheckBox checkIsCardTypeTimeConsum;
        private Sunny.UI.UICheckBox checkIsCardTypeQuota;
        private Sunny.UI.UICheckBox checkIsCardTypeCount;
        private Sunny.UI.UICheckBox checkIsCardTypelimit;
        private System.Windows.Forms.Label lbGateway;
        private Sunny.UI.UITextBox txtGateway;
        private System.Windows.Forms.Label lbMacAddress;
        private Sunny.UI.UITextBox txtMacAddress;
        private System.Windows.Forms.Label lbSubnetMask;
        private Sunny.UI.UITextBox txtSubnetMask;
        private System.Windows.Forms.Label lbIPAddress;
        private Sunny.UI.UITextBox txtIPAddress;
        private System.Windows.Forms.Label lbConsumptionMode;
        private System.Windows.Forms.Label lbSingleCardInterval;
        private Sunny.UI.UITextBox txtSingleCardInterval;
        private System.Windows.Forms.Label lbDecMethod;
        private System.Windows.Forms.Label lbFunctionPassWord;
        private Sunny.UI.UITextBox txtFunctionPassWord;
        private Sunny.UI.UIComboBox cbConsumptionMode;
        private Sunny.UI.UIComboBox cbDecMethod;
        private Sunny.UI.UIPanel pnlDisplay;
        private Sunny.UI.UISymbolButton BtnDisplay;
        private System.Windows.Forms.Label lbSpreadOut;

        /// <summary>
        /// Disposes the components container when disposing, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtTerminalName = new Sunny.UI.UITextBox();
            this.txtTerminalNo = new Sunny.UI.UITextBox();
            this.txtTerminalCode = new Sunny.UI.UITextBox();
            this.lbTerminalCode = new System.Windows.Forms.Label();
            this.lbTerminalNo = new System.Windows.Forms.Label();
            this.lbTerminalName = new System.Windows.Forms.Label();
            this.lbIPSerialNo = new System.Windows.Forms.Label();
            this.txtIPSerialNo = new Sunny.UI.UITextBox();
            this.lbTerminalType = new System.Windows.Forms.Label();
            this.cbTerminalType = new Sunny.UI.UIComboBox();
            this.cbDeductionPriority = new Sunny.UI.UIComboBox();
            this.lbDeductionPriority = new System.Windows.Forms.Label();
            this.cbCommMode = new Sunny.UI.UIComboBox();
            this.lbCommMode = new System.Windows.Forms.Label();
            this.lbBaudRatePort = new System.Windows.Forms.Label();
            this.txtBaudRatePort = new Sunny.UI.UITextBox();
            this.cbtBusinessID = new Sunny.UI.UIComboTreeView();
            this.lbBusinessID = new System.Windows.Forms.Label();
            this.lbAddress = new System.Windows.Forms.Label();
            this.txtAddress = new Sunny.UI.UITextBox();
            this.cbTradingTimeID = new Sunny.UI.UIComboBox();
            this.lbTradingTimeID = new System.Windows.Forms.Label();
            this.lbPurchase = new System.Windows.Forms.Label();
            this.txtPurchase = new Sunny.UI.UITextBox();
            this.lbRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new Sunny.UI.UITextBox();
            this.rbIsEnabled0 = new Sunny.UI.UIRadioButton();
            this.rbIsEnabled1 = new Sunny.UI.UIRadioButton();
            this.lbIsEnabled = new System.Windows.Forms.Label();
            this.checkIsCardTypelimit = new Sunny.UI.UICheckBox();
            this.checkIsCardTypeCount = new Sunny.UI.UICheckBox();
            this.checkIsCardTypeQuota = new Sunny.UI.UICheckBox();
            this.checkIsCardTypeTimeConsum = new Sunny.UI.UICheckBox();
            this.checkIsCardTypeDiscount = new Sunny.UI.UICheckBox();
            this.checkIsCardTypeTerminal = new Sunny.UI.UICheckBox();
            this.lbDecMethod = new System.Windows.Forms.Label();
            this.lbFunctionPassWord = new System.Windows.Forms.Label();
            this.txtFunctionPassWord = new Sunny.UI.UITextBox();
            this.lbConsumptionMode = new System.Windows.Forms.Label();
            this.lbSingleCardInterval = new System.Windows.Forms.Label();
            this.txtSingleCardInterval = new Sunny.UI.UITextBox();
            this.lbSubnetMask = new System.Windows.Forms.Label();
            this.txtSubnetMask = new Sunny.UI.UITextBox();
            this.lbIPAddress = new System.Windows.Forms.Label();
            this.txtIPAddress = new Sunny.UI.UITextBox();
            this.lbGateway = new System.Windows.Forms.Label();
            this.txtGateway = new Sunny.UI.UITextBox();
            this.lbMacAddress = new System.Windows.Forms.Label();
            this.txtMacAddress = new Sunny.UI.UITextBox();
            this.cbConsumptionMode = new Sunny.UI.UIComboBox();
            this.cbDecMethod = new Sunny.UI.UIComboBox();
            this.pnlDisplay = new Sunny.UI.UIPanel();
            this.BtnDisplay = new Sunny.UI.UISymbolButton();
            this.lbSpreadOut = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlDisplay.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lbSpreadOut);
            this.pnlMain.Controls.Add(this.BtnDisplay);
            this.pnlMain.Controls.Add(this.pnlDisplay);
            this.pnlMain.Controls.Add(this.cbTerminalType);
            this.pnlMain.Controls.Add(this.lbTerminalType);
            this.pnlMain.Controls.Add(this.lbTerminalName);
            this.pnlMain.Controls.Add(this.lbTerminalNo);
            this.pnlMain.Controls.Add(this.lbTerminalCode);
            this.pnlMain.Controls.Add(this.txtTerminalName);
            this.pnlMain.Controls.Add(this.txtTerminalNo);
            this.pnlMain.Controls.Add(this.txtTerminalCode);
            this.pnlMain.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlMain.Size = new System.Drawing.Size(800, 412);
            // 
            // lbTerminalCode
            // 
            this.lbTerminalCode.AutoSize = true;
            this.lbTerminalCode.Location = new System.Drawing.Point(41, 10);
            this.lbTerminalCode.Name = "lbTerminalCode";
            this.lbTerminalCode.Size = new System.Drawing.Size(79, 20);
            this.lbTerminalCode.TabIndex = 27;
            this.lbTerminalCode.Text = "机器序列号";
            // 
            // lbTerminalNo
            // 
            this.lbTerminalNo.AutoSize = true;
            this.lbTerminalNo.Location = new System.Drawing.Point(415, 10);
            this.lbTerminalNo.Name = "lbTerminalNo";
            this.lbTerminalNo.Size = new System.Drawing.Size(51, 20);
            this.lbTerminalNo.TabIndex = 28;
            this.lbTerminalNo.Text = "终端号";
            // 
            // lbTerminalName
            // 
            this.lbTerminalName.AutoSize = true;
            this.lbTerminalName.Location = new System.Drawing.Point(41, 43);
            this.lbTerminalName.Name = "lbTerminalName";
            this.lbTerminalName.Size = new System.Drawing.Size(65, 20);
            this.lbTerminalName.TabIndex = 29;
            this.lbTerminalName.Text = "终端名称";
            // 
            // lbIPSerialNo
            // 
            this.lbIPSerialNo.AutoSize = true;
            this.lbIPSerialNo.Location = new System.Drawing.Point(37, 37);
            this.lbIPSerialNo.Name = "lbIPSerialNo";
            this.lbIPSerialNo.Size = new System.Drawing.Size(90, 21);
            this.lbIPSerialNo.TabIndex = 31;
            this.lbIPSerialNo.Text = "通讯参数一";
            // 
            // lbTerminalType
            // 
            this.lbTerminalType.AutoSize = true;
            this.lbTerminalType.Location = new System.Drawing.Point(415, 43);
            this.lbTerminalType.Name = "lbTerminalType";
            this.lbTerminalType.Size = new System.Drawing.Size(65, 20);
            this.lbTerminalType.TabIndex = 32;
            this.lbTerminalType.Text = "终端类型";
            // 
            // lbDeductionPriority
            // 
            this.lbDeductionPriority.AutoSize = true;
            this.lbDeductionPriority.Location = new System.Drawing.Point(411, 268);
            this.lbDeductionPriority.Name = "lbDeductionPriority";
            this.lbDeductionPriority.Size = new System.Drawing.Size(90, 21);
            this.lbDeductionPriority.TabIndex = 48;
            this.lbDeductionPriority.Text = "扣费优先级";
            this.lbDeductionPriority.Visible = false;
            // 
            // lbCommMode
            // 
            this.lbCommMode.AutoSize = true;
            this.lbCommMode.Location = new System.Drawing.Point(411, 4);
            this.lbCommMode.Name = "lbCommMode";
            this.lbCommMode.Size = new System.Drawing.Size(74, 21);
            this.lbCommMode.TabIndex = 50;
            this.lbCommMode.Text = "通讯方式";
            // 
            // lbBaudRatePort
            // 
            this.lbBaudRatePort.AutoSize = true;
            this.lbBaudRatePort.Location = new System.Drawing.Point(411, 37);
            this.lbBaudRatePort.Name = "lbBaudRatePort";
            this.lbBaudRatePort.Size = new System.Drawing.Size(90, 21);
            this.lbBaudRatePort.TabIndex = 53;
            this.lbBaudRatePort.Text = "通讯参数二";
            // 
            // lbBusinessID
            // 
            this.lbBusinessID.AutoSize = true;
            this.lbBusinessID.Location = new System.Drawing.Point(37, 4);
            this.lbBusinessID.Name = "lbBusinessID";
            this.lbBusinessID.Size = new System.Drawing.Size(74, 21);
            this.lbBusinessID.TabIndex = 78;
            this.lbBusinessID.Text = "营业网点";
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Location = new System.Drawing.Point(37, 105);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(74, 21);
            this.lbAddress.TabIndex = 80;
            this.lbAddress.Text = "安放地址";
            // 
            // lbTradingTimeID
            // 
            this.lbTradingTimeID.AutoSize = true;
            this.lbTradingTimeID.Location = new System.Drawing.Point(37, 71);
            this.lbTradingTimeID.Name = "lbTradingTimeID";
            this.lbTradingTimeID.Size = new System.Drawing.Size(74, 21);
            this.lbTradingTimeID.TabIndex = 81;
            this.lbTradingTimeID.Text = "进出时段";
            // 
            // lbPurchase
            // 
            this.lbPurchase.AutoSize = true;
            this.lbPurchase.Location = new System.Drawing.Point(411, 105);
            this.lbPurchase.Name = "lbPurchase";
            this.lbPurchase.Size = new System.Drawing.Size(42, 21);
            this.lbPurchase.TabIndex = 84;
            this.lbPurchase.Text = "用途";
            // 
            // lbRemarks
            // 
            this.lbRemarks.AutoSize = true;
            this.lbRemarks.Location = new System.Drawing.Point(411, 204);
            this.lbRemarks.Name = "lbRemarks";
            this.lbRemarks.Size = new System.Drawing.Size(42, 21);
            this.lbRemarks.TabIndex = 86;
            this.lbRemarks.Text = "备注";
            // 
            // rbIsEnabled0
            // 
            this.rbIsEnabled0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled0.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbIsEnabled0.GroupIndex = 1;
            this.rbIsEnabled0.Location = new System.Drawing.Point(240, 234);
            this.rbIsEnabled0.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled0.Name = "rbIsEnabled0";
            this.rbIsEnabled0.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled0.Size = new System.Drawing.Size(78, 23);
            this.rbIsEnabled0.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled0.TabIndex = 89;
            this.rbIsEnabled0.Text = "禁用";
            // 
            // rbIsEnabled1
            // 
            this.rbIsEnabled1.Checked = true;
            this.rbIsEnabled1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbIsEnabled1.GroupIndex = 1;
            this.rbIsEnabled1.Location = new System.Drawing.Point(150, 234);
            this.rbIsEnabled1.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled1.Name = "rbIsEnabled1";
            this.rbIsEnabled1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled1.Size = new System.Drawing.Size(79, 23);
            this.rbIsEnabled1.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled1.TabIndex = 88;
            this.rbIsEnabled1.Text = "启用";
            // 
            // lbIsEnabled
            // 
            this.lbIsEnabled.AutoSize = true;
            this.lbIsEnabled.Location = new System.Drawing.Point(37, 234);
            this.lbIsEnabled.Name = "lbIsEnabled";
            this.lbIsEnabled.Size = new System.Drawing.Size(42, 21);
            this.lbIsEnabled.TabIndex = 90;
            this.lbIsEnabled.Text = "状态";
            // 
            // checkIsCardTypelimit
            // 
            this.checkIsCardTypelimit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsCardTypelimit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkIsCardTypelimit.Location = new System.Drawing.Point(3, 299);
            this.checkIsCardTypelimit.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsCardTypelimit.Name = "checkIsCardTypelimit";
            this.checkIsCardTypelimit.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsCardTypelimit.Size = new System.Drawing.Size(124, 22);
            this.checkIsCardTypelimit.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsCardTypelimit.TabIndex = 91;
            this.checkIsCardTypelimit.Text = "启用卡类型限制";
            // 
            // checkIsCardTypeCount
            // 
            this.checkIsCardTypeCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsCardTypeCount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkIsCardTypeCount.Location = new System.Drawing.Point(133, 299);
            this.checkIsCardTypeCount.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsCardTypeCount.Name = "checkIsCardTypeCount";
            this.checkIsCardTypeCount.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsCardTypeCount.Size = new System.Drawing.Size(124, 22);
            this.checkIsCardTypeCount.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsCardTypeCount.TabIndex = 92;
            this.checkIsCardTypeCount.Text = "启用卡类型限次";
            // 
            // checkIsCardTypeQuota
            // 
            this.checkIsCardTypeQuota.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsCardTypeQuota.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkIsCardTypeQuota.Location = new System.Drawing.Point(551, 299);
            this.checkIsCardTypeQuota.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsCardTypeQuota.Name = "checkIsCardTypeQuota";
            this.checkIsCardTypeQuota.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsCardTypeQuota.Size = new System.Drawing.Size(124, 22);
            this.checkIsCardTypeQuota.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsCardTypeQuota.TabIndex = 93;
            this.checkIsCardTypeQuota.Text = "启用卡类型限额";
            this.checkIsCardTypeQuota.Visible = false;
            // 
            // checkIsCardTypeTimeConsum
            // 
            this.checkIsCardTypeTimeConsum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsCardTypeTimeConsum.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkIsCardTypeTimeConsum.Location = new System.Drawing.Point(407, 299);
            this.checkIsCardTypeTimeConsum.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsCardTypeTimeConsum.Name = "checkIsCardTypeTimeConsum";
            this.checkIsCardTypeTimeConsum.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsCardTypeTimeConsum.Size = new System.Drawing.Size(138, 22);
            this.checkIsCardTypeTimeConsum.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsCardTypeTimeConsum.TabIndex = 94;
            this.checkIsCardTypeTimeConsum.Text = "启用卡类进出时段";
            // 
            // checkIsCardTypeDiscount
            // 
            this.checkIsCardTypeDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsCardTypeDiscount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkIsCardTypeDiscount.Location = new System.Drawing.Point(681, 299);
            this.checkIsCardTypeDiscount.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsCardTypeDiscount.Name = "checkIsCardTypeDiscount";
            this.checkIsCardTypeDiscount.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsCardTypeDiscount.Size = new System.Drawing.Size(110, 22);
            this.checkIsCardTypeDiscount.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsCardTypeDiscount.TabIndex = 95;
            this.checkIsCardTypeDiscount.Text = "启用卡类打折";
            this.checkIsCardTypeDiscount.Visible = false;
            // 
            // checkIsCardTypeTerminal
            // 
            this.checkIsCardTypeTerminal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsCardTypeTerminal.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkIsCardTypeTerminal.Location = new System.Drawing.Point(263, 299);
            this.checkIsCardTypeTerminal.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsCardTypeTerminal.Name = "checkIsCardTypeTerminal";
            this.checkIsCardTypeTerminal.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsCardTypeTerminal.Size = new System.Drawing.Size(138, 22);
            this.checkIsCardTypeTerminal.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsCardTypeTerminal.TabIndex = 96;
            this.checkIsCardTypeTerminal.Text = "启用卡类终端限制";
            // 
            // lbDecMethod
            // 
            this.lbDecMethod.AutoSize = true;
            this.lbDecMethod.Location = new System.Drawing.Point(411, 236);
            this.lbDecMethod.Name = "lbDecMethod";
            this.lbDecMethod.Size = new System.Drawing.Size(74, 21);
            this.lbDecMethod.TabIndex = 100;
            this.lbDecMethod.Text = "扣费方式";
            this.lbDecMethod.Visible = false;
            // 
            // lbFunctionPassWord
            // 
            this.lbFunctionPassWord.AutoSize = true;
            this.lbFunctionPassWord.Location = new System.Drawing.Point(37, 138);
            this.lbFunctionPassWord.Name = "lbFunctionPassWord";
            this.lbFunctionPassWord.Size = new System.Drawing.Size(74, 21);
            this.lbFunctionPassWord.TabIndex = 98;
            this.lbFunctionPassWord.Text = "功能密码";
            // 
            // txtFunctionPassWord
            // 
            this.txtFunctionPassWord.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFunctionPassWord.FillColor = System.Drawing.Color.White;
            this.txtFunctionPassWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFunctionPassWord.Location = new System.Drawing.Point(150, 135);
            this.txtFunctionPassWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFunctionPassWord.Maximum = 2147483647D;
            this.txtFunctionPassWord.Minimum = -2147483648D;
            this.txtFunctionPassWord.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFunctionPassWord.Name = "txtFunctionPassWord";
            this.txtFunctionPassWord.Padding = new System.Windows.Forms.Padding(5);
            this.txtFunctionPassWord.PasswordChar = '*';
            this.txtFunctionPassWord.Size = new System.Drawing.Size(190, 26);
            this.txtFunctionPassWord.Style = Sunny.UI.UIStyle.Custom;
            this.txtFunctionPassWord.TabIndex = 97;
            this.txtFunctionPassWord.Watermark = "请输入";
            // 
            // lbConsumptionMode
            // 
            this.lbConsumptionMode.AutoSize = true;
            this.lbConsumptionMode.Location = new System.Drawing.Point(38, 268);
            this.lbConsumptionMode.Name = "lbConsumptionMode";
            this.lbConsumptionMode.Size = new System.Drawing.Size(74, 21);
            this.lbConsumptionMode.TabIndex = 104;
            this.lbConsumptionMode.Text = "消费模式";
            this.lbConsumptionMode.Visible = false;
            // 
            // lbSingleCardInterval
            // 
            this.lbSingleCardInterval.AutoSize = true;
            this.lbSingleCardInterval.Location = new System.Drawing.Point(411, 138);
            this.lbSingleCardInterval.Name = "lbSingleCardInterval";
            this.lbSingleCardInterval.Size = new System.Drawing.Size(74, 21);
            this.lbSingleCardInterval.TabIndex = 102;
            this.lbSingleCardInterval.Text = "单卡间隔";
            // 
            // lbSubnetMask
            // 
            this.lbSubnetMask.AutoSize = true;
            this.lbSubnetMask.Location = new System.Drawing.Point(411, 171);
            this.lbSubnetMask.Name = "lbSubnetMask";
            this.lbSubnetMask.Size = new System.Drawing.Size(74, 21);
            this.lbSubnetMask.TabIndex = 108;
            this.lbSubnetMask.Text = "子网掩码";
            // 
            // lbIPAddress
            // 
            this.lbIPAddress.AutoSize = true;
            this.lbIPAddress.Location = new System.Drawing.Point(411, 71);
            this.lbIPAddress.Name = "lbIPAddress";
            this.lbIPAddress.Size = new System.Drawing.Size(89, 21);
            this.lbIPAddress.TabIndex = 106;
            this.lbIPAddress.Text = "终端IP地址";
            // 
            // lbGateway
            // 
            this.lbGateway.AutoSize = true;
            this.lbGateway.Location = new System.Drawing.Point(37, 206);
            this.lbGateway.Name = "lbGateway";
            this.lbGateway.Size = new System.Drawing.Size(42, 21);
            this.lbGateway.TabIndex = 112;
            this.lbGateway.Text = "网关";
            // 
            // lbMacAddress
            // 
            this.lbMacAddress.AutoSize = true;
            this.lbMacAddress.Location = new System.Drawing.Point(37, 171);
            this.lbMacAddress.Name = "lbMacAddress";
            this.lbMacAddress.Size = new System.Drawing.Size(75, 21);
            this.lbMacAddress.TabIndex = 110;
            this.lbMacAddress.Text = "Mac地址";
            // 
            // pnlDisplay
            // 
            this.pnlDisplay.Controls.Add(this.cbDeductionPriority);
            this.pnlDisplay.Controls.Add(this.cbDecMethod);
            this.pnlDisplay.Controls.Add(this.txtIPSerialNo);
            this.pnlDisplay.Controls.Add(this.cbConsumptionMode);
            this.pnlDisplay.Controls.Add(this.lbIPSerialNo);
            this.pnlDisplay.Controls.Add(this.lbGateway);
            this.pnlDisplay.Controls.Add(this.lbDeductionPriority);
            this.pnlDisplay.Controls.Add(this.txtGateway);
            this.pnlDisplay.Controls.Add(this.lbCommMode);
            this.pnlDisplay.Controls.Add(this.lbMacAddress);
            this.pnlDisplay.Controls.Add(this.cbCommMode);
            this.pnlDisplay.Controls.Add(this.txtMacAddress);
            this.pnlDisplay.Controls.Add(this.txtBaudRatePort);
            this.pnlDisplay.Controls.Add(this.lbSubnetMask);
            this.pnlDisplay.Controls.Add(this.lbBaudRatePort);
            this.pnlDisplay.Controls.Add(this.txtSubnetMask);
            this.pnlDisplay.Controls.Add(this.cbtBusinessID);
            this.pnlDisplay.Controls.Add(this.lbIPAddress);
            this.pnlDisplay.Controls.Add(this.lbBusinessID);
            this.pnlDisplay.Controls.Add(this.txtIPAddress);
            this.pnlDisplay.Controls.Add(this.txtAddress);
            this.pnlDisplay.Controls.Add(this.lbConsumptionMode);
            this.pnlDisplay.Controls.Add(this.lbAddress);
            this.pnlDisplay.Controls.Add(this.lbSingleCardInterval);
            this.pnlDisplay.Controls.Add(this.lbTradingTimeID);
            this.pnlDisplay.Controls.Add(this.txtSingleCardInterval);
            this.pnlDisplay.Controls.Add(this.cbTradingTimeID);
            this.pnlDisplay.Controls.Add(this.lbDecMethod);
            this.pnlDisplay.Controls.Add(this.txtPurchase);
            this.pnlDisplay.Controls.Add(this.lbFunctionPassWord);
            this.pnlDisplay.Controls.Add(this.lbPurchase);
            this.pnlDisplay.Controls.Add(this.txtFunctionPassWord);
            this.pnlDisplay.Controls.Add(this.txtRemarks);
            this.pnlDisplay.Controls.Add(this.checkIsCardTypeTerminal);
            this.pnlDisplay.Controls.Add(this.lbRemarks);
            this.pnlDisplay.Controls.Add(this.checkIsCardTypeDiscount);
            this.pnlDisplay.Controls.Add(this.rbIsEnabled1);
            this.pnlDisplay.Controls.Add(this.checkIsCardTypeTimeConsum);
            this.pnlDisplay.Controls.Add(this.rbIsEnabled0);
            this.pnlDisplay.Controls.Add(this.checkIsCardTypeQuota);
            this.pnlDisplay.Controls.Add(this.lbIsEnabled);
            this.pnlDisplay.Controls.Add(this.checkIsCardTypeCount);
            this.pnlDisplay.Controls.Add(this.checkIsCardTypelimit);
            this.pnlDisplay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnlDisplay.Location = new System.Drawing.Point(4, 76);
            this.pnlDisplay.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlDisplay.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnlDisplay.Name = "pnlDisplay";
            this.pnlDisplay.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.pnlDisplay.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnlDisplay.Size = new System.Drawing.Size(792, 332);
            this.pnlDisplay.Style = Sunny.UI.UIStyle.Custom;
            this.pnlDisplay.TabIndex = 115;
            this.pnlDisplay.Text = null;
            this.pnlDisplay.Visible = false;
            // 
            // txtTerminalName
            // 
            this.txtTerminalName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTerminalName.FillColor = System.Drawing.Color.White;
            this.txtTerminalName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTerminalName.Location = new System.Drawing.Point(154, 40);
            this.txtTerminalName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTerminalName.Maximum = 2147483647D;
            this.txtTerminalName.Minimum = -2147483648D;
            this.txtTerminalName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTerminalName.Name = "txtTerminalName";
            this.txtTerminalName.Padding = new System.Windows.Forms.Padding(5);
            this.txtTerminalName.Size = new System.Drawing.Size(190, 26);
            this.txtTerminalName.Style = Sunny.UI.UIStyle.Custom;
            this.txtTerminalName.TabIndex = 26;
            this.txtTerminalName.Watermark = "请输入";
            // 
            // txtTerminalNo
            // 
            this.txtTerminalNo.CanEmpty = true;
            this.txtTerminalNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTerminalNo.FillColor = System.Drawing.Color.White;
            this.txtTerminalNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTerminalNo.Location = new System.Drawing.Point(528, 7);
            this.txtTerminalNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTerminalNo.Maximum = 2147483647D;
            this.txtTerminalNo.Minimum = 0D;
            this.txtTerminalNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTerminalNo.Name = "txtTerminalNo";
            this.txtTerminalNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtTerminalNo.Size = new System.Drawing.Size(190, 26);
            this.txtTerminalNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtTerminalNo.TabIndex = 24;
            this.txtTerminalNo.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtTerminalNo.Watermark = "请输入";
            // 
            // txtTerminalCode
            // 
            this.txtTerminalCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTerminalCode.FillColor = System.Drawing.Color.White;
            this.txtTerminalCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTerminalCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTerminalCode.Location = new System.Drawing.Point(154, 7);
            this.txtTerminalCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTerminalCode.Maximum = 2147483647D;
            this.txtTerminalCode.Minimum = -2147483648D;
            this.txtTerminalCode.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTerminalCode.Name = "txtTerminalCode";
            this.txtTerminalCode.Padding = new System.Windows.Forms.Padding(5);
            this.txtTerminalCode.Size = new System.Drawing.Size(190, 26);
            this.txtTerminalCode.Style = Sunny.UI.UIStyle.Custom;
            this.txtTerminalCode.TabIndex = 22;
            this.txtTerminalCode.Watermark = "请输入";
            // 
            // txtIPSerialNo
            // 
            this.txtIPSerialNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIPSerialNo.FillColor = System.Drawing.Color.White;
            this.txtIPSerialNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIPSerialNo.Location = new System.Drawing.Point(150, 34);
            this.txtIPSerialNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIPSerialNo.Maximum = 2147483647D;
            this.txtIPSerialNo.Minimum = -2147483648D;
            this.txtIPSerialNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtIPSerialNo.Name = "txtIPSerialNo";
            this.txtIPSerialNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtIPSerialNo.Size = new System.Drawing.Size(190, 26);
            this.txtIPSerialNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtIPSerialNo.TabIndex = 30;
            this.txtIPSerialNo.Watermark = "请输入";
            // 
            // cbTerminalType
            // 
            this.cbTerminalType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbTerminalType.FillColor = System.Drawing.Color.White;
            this.cbTerminalType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbTerminalType.Location = new System.Drawing.Point(528, 40);
            this.cbTerminalType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbTerminalType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbTerminalType.Name = "cbTerminalType";
            this.cbTerminalType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbTerminalType.Size = new System.Drawing.Size(190, 26);
            this.cbTerminalType.Style = Sunny.UI.UIStyle.Custom;
            this.cbTerminalType.TabIndex = 47;
            this.cbTerminalType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbDeductionPriority
            // 
            this.cbDeductionPriority.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbDeductionPriority.FillColor = System.Drawing.Color.White;
            this.cbDeductionPriority.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDeductionPriority.Location = new System.Drawing.Point(524, 265);
            this.cbDeductionPriority.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDeductionPriority.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbDeductionPriority.Name = "cbDeductionPriority";
            this.cbDeductionPriority.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbDeductionPriority.Size = new System.Drawing.Size(190, 26);
            this.cbDeductionPriority.Style = Sunny.UI.UIStyle.Custom;
            this.cbDeductionPriority.TabIndex = 49;
            this.cbDeductionPriority.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbDeductionPriority.Visible = false;
            // 
            // cbCommMode
            // 
            this.cbCommMode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbCommMode.FillColor = System.Drawing.Color.White;
            this.cbCommMode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCommMode.Location = new System.Drawing.Point(524, 1);
            this.cbCommMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCommMode.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbCommMode.Name = "cbCommMode";
            this.cbCommMode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbCommMode.Size = new System.Drawing.Size(190, 26);
            this.cbCommMode.Style = Sunny.UI.UIStyle.Custom;
            this.cbCommMode.TabIndex = 51;
            this.cbCommMode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBaudRatePort
            // 
            this.txtBaudRatePort.CanEmpty = true;
            this.txtBaudRatePort.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBaudRatePort.FillColor = System.Drawing.Color.White;
            this.txtBaudRatePort.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBaudRatePort.Location = new System.Drawing.Point(524, 34);
            this.txtBaudRatePort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBaudRatePort.Maximum = 2147483647D;
            this.txtBaudRatePort.Minimum = -2147483648D;
            this.txtBaudRatePort.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtBaudRatePort.Name = "txtBaudRatePort";
            this.txtBaudRatePort.Padding = new System.Windows.Forms.Padding(5);
            this.txtBaudRatePort.Size = new System.Drawing.Size(190, 26);
            this.txtBaudRatePort.Style = Sunny.UI.UIStyle.Custom;
            this.txtBaudRatePort.TabIndex = 52;
            this.txtBaudRatePort.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtBaudRatePort.Watermark = "请输入";
            // 
            // cbtBusinessID
            // 
            this.cbtBusinessID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbtBusinessID.FillColor = System.Drawing.Color.White;
            this.cbtBusinessID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbtBusinessID.Location = new System.Drawing.Point(150, 1);
            this.cbtBusinessID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbtBusinessID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbtBusinessID.Name = "cbtBusinessID";
            this.cbtBusinessID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbtBusinessID.Size = new System.Drawing.Size(190, 26);
            this.cbtBusinessID.Style = Sunny.UI.UIStyle.Custom;
            this.cbtBusinessID.TabIndex = 77;
            this.cbtBusinessID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAddress
            // 
            this.txtAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAddress.FillColor = System.Drawing.Color.White;
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAddress.Location = new System.Drawing.Point(150, 102);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAddress.Maximum = 2147483647D;
            this.txtAddress.Minimum = -2147483648D;
            this.txtAddress.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Padding = new System.Windows.Forms.Padding(5);
            this.txtAddress.Size = new System.Drawing.Size(190, 26);
            this.txtAddress.Style = Sunny.UI.UIStyle.Custom;
            this.txtAddress.TabIndex = 79;
            this.txtAddress.Watermark = "请输入";
            // 
            // cbTradingTimeID
            // 
            this.cbTradingTimeID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbTradingTimeID.FillColor = System.Drawing.Color.White;
            this.cbTradingTimeID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbTradingTimeID.Location = new System.Drawing.Point(150, 68);
            this.cbTradingTimeID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbTradingTimeID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbTradingTimeID.Name = "cbTradingTimeID";
            this.cbTradingTimeID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbTradingTimeID.Size = new System.Drawing.Size(190, 26);
            this.cbTradingTimeID.Style = Sunny.UI.UIStyle.Custom;
            this.cbTradingTimeID.TabIndex = 82;
            this.cbTradingTimeID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPurchase
            // 
            this.txtPurchase.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPurchase.FillColor = System.Drawing.Color.White;
            this.txtPurchase.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPurchase.Location = new System.Drawing.Point(524, 102);
            this.txtPurchase.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPurchase.Maximum = 2147483647D;
            this.txtPurchase.Minimum = -2147483648D;
            this.txtPurchase.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPurchase.Name = "txtPurchase";
            this.txtPurchase.Padding = new System.Windows.Forms.Padding(5);
            this.txtPurchase.Size = new System.Drawing.Size(190, 26);
            this.txtPurchase.Style = Sunny.UI.UIStyle.Custom;
            this.txtPurchase.TabIndex = 83;
            this.txtPurchase.Watermark = "请输入";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRemarks.FillColor = System.Drawing.Color.White;
            this.txtRemarks.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemarks.Location = new System.Drawing.Point(524, 201);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRemarks.Maximum = 2147483647D;
            this.txtRemarks.Minimum = -2147483648D;
            this.txtRemarks.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Padding = new System.Windows.Forms.Padding(5);
            this.txtRemarks.Size = new System.Drawing.Size(190, 26);
            this.txtRemarks.Style = Sunny.UI.UIStyle.Custom;
            this.txtRemarks.TabIndex = 85;
            this.txtRemarks.Watermark = "请输入";
            // 
            // cbConsumptionMode
            // 
            this.cbConsumptionMode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbConsumptionMode.FillColor = System.Drawing.Color.White;
            this.cbConsumptionMode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbConsumptionMode.Location = new System.Drawing.Point(151, 265);
            this.cbConsumptionMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbConsumptionMode.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbConsumptionMode.Name = "cbConsumptionMode";
            this.cbConsumptionMode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbConsumptionMode.Size = new System.Drawing.Size(190, 26);
            this.cbConsumptionMode.Style = Sunny.UI.UIStyle.Custom;
            this.cbConsumptionMode.TabIndex = 113;
            this.cbConsumptionMode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbConsumptionMode.Visible = false;
            // 
            // cbDecMethod
            // 
            this.cbDecMethod.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbDecMethod.FillColor = System.Drawing.Color.White;
            this.cbDecMethod.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDecMethod.Location = new System.Drawing.Point(524, 233);
            this.cbDecMethod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDecMethod.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbDecMethod.Name = "cbDecMethod";
            this.cbDecMethod.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbDecMethod.Size = new System.Drawing.Size(190, 26);
            this.cbDecMethod.Style = Sunny.UI.UIStyle.Custom;
            this.cbDecMethod.TabIndex = 114;
            this.cbDecMethod.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbDecMethod.Visible = false;
            // 
            // txtSingleCardInterval
            // 
            this.txtSingleCardInterval.CanEmpty = true;
            this.txtSingleCardInterval.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSingleCardInterval.FillColor = System.Drawing.Color.White;
            this.txtSingleCardInterval.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSingleCardInterval.Location = new System.Drawing.Point(524, 135);
            this.txtSingleCardInterval.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSingleCardInterval.Maximum = 2147483647D;
            this.txtSingleCardInterval.Minimum = 0D;
            this.txtSingleCardInterval.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSingleCardInterval.Name = "txtSingleCardInterval";
            this.txtSingleCardInterval.Padding = new System.Windows.Forms.Padding(5);
            this.txtSingleCardInterval.Size = new System.Drawing.Size(190, 26);
            this.txtSingleCardInterval.Style = Sunny.UI.UIStyle.Custom;
            this.txtSingleCardInterval.TabIndex = 101;
            this.txtSingleCardInterval.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtSingleCardInterval.Watermark = "请输入";
            // 
            // txtSubnetMask
            // 
            this.txtSubnetMask.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSubnetMask.FillColor = System.Drawing.Color.White;
            this.txtSubnetMask.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSubnetMask.Location = new System.Drawing.Point(524, 168);
            this.txtSubnetMask.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSubnetMask.Maximum = 2147483647D;
            this.txtSubnetMask.Minimum = -2147483648D;
            this.txtSubnetMask.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSubnetMask.Name = "txtSubnetMask";
            this.txtSubnetMask.Padding = new System.Windows.Forms.Padding(5);
            this.txtSubnetMask.Size = new System.Drawing.Size(190, 26);
            this.txtSubnetMask.Style = Sunny.UI.UIStyle.Custom;
            this.txtSubnetMask.TabIndex = 107;
            this.txtSubnetMask.Watermark = "请输入";
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIPAddress.FillColor = System.Drawing.Color.White;
            this.txtIPAddress.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIPAddress.Location = new System.Drawing.Point(524, 68);
            this.txtIPAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIPAddress.Maximum = 2147483647D;
            this.txtIPAddress.Minimum = -2147483648D;
            this.txtIPAddress.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Padding = new System.Windows.Forms.Padding(5);
            this.txtIPAddress.Size = new System.Drawing.Size(190, 26);
            this.txtIPAddress.Style = Sunny.UI.UIStyle.Custom;
            this.txtIPAddress.TabIndex = 105;
            this.txtIPAddress.Watermark = "请输入";
            // 
            // txtGateway
            // 
            this.txtGateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGateway.FillColor = System.Drawing.Color.White;
            this.txtGateway.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGateway.Location = new System.Drawing.Point(150, 203);
            this.txtGateway.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtGateway.Maximum = 2147483647D;
            this.txtGateway.Minimum = -2147483648D;
            this.txtGateway.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Padding = new System.Windows.Forms.Padding(5);
            this.txtGateway.Size = new System.Drawing.Size(190, 26);
            this.txtGateway.Style = Sunny.UI.UIStyle.Custom;
            this.txtGateway.TabIndex = 111;
            this.txtGateway.Watermark = "请输入";
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMacAddress.FillColor = System.Drawing.Color.White;
            this.txtMacAddress.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMacAddress.Location = new System.Drawing.Point(150, 168);
            this.txtMacAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMacAddress.Maximum = 2147483647D;
            this.txtMacAddress.Minimum = -2147483648D;
            this.txtMacAddress.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Padding = new System.Windows.Forms.Padding(5);
            this.txtMacAddress.Size = new System.Drawing.Size(190, 26);
            this.txtMacAddress.Style = Sunny.UI.UIStyle.Custom;
            this.txtMacAddress.TabIndex = 109;
            this.txtMacAddress.Watermark = "请输入";
            // 
            // BtnDisplay
            // 
            this.BtnDisplay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnDisplay.FillColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillDisableColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillHoverColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillPressColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillSelectedColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnDisplay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.BtnDisplay.ForeHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.BtnDisplay.ForePressColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.BtnDisplay.ForeSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.BtnDisplay.Location = new System.Drawing.Point(746, 43);
            this.BtnDisplay.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnDisplay.Name = "BtnDisplay";
            this.BtnDisplay.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.BtnDisplay.RectColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectDisableColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectHoverColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectPressColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectSelectedColor = System.Drawing.Color.Empty;
            this.BtnDisplay.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.BtnDisplay.Size = new System.Drawing.Size(27, 29);
            this.BtnDisplay.Style = Sunny.UI.UIStyle.Custom;
            this.BtnDisplay.StyleCustomMode = true;
            this.BtnDisplay.Symbol = 61699;
            this.BtnDisplay.TabIndex = 116;
            this.BtnDisplay.Click += new System.EventHandler(this.BtnDisplay_Click);
            // 
            // lbSpreadOut
            // 
            this.lbSpreadOut.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSpreadOut.Location = new System.Drawing.Point(737, 2);
            this.lbSpreadOut.Name = "lbSpreadOut";
            this.lbSpreadOut.Size = new System.Drawing.Size(50, 38);
            this.lbSpreadOut.TabIndex = 117;
            this.lbSpreadOut.Text = "展开非必选项";
            // 
            // FrmTerminalEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 491);
            this.Name = "FrmTerminalEdit";
            this.Text = "FrmTerminalEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlDisplay.ResumeLayout(false);
            this.pnlDisplay.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
