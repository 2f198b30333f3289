/*
 * Edits the four daily time periods of one terminal, where each period has a start and end time, a
 * consumption mode, a deduction amount and a pay type. On Shown, the form fetches the permitted,
 * enabled time records through ITerminalTimeWcfService. It fills the editors from the record whose
 * TerminalID matches the terminal passed in, and lists every other record as a checkable node in
 * ctvTerminal. btnSave_Click builds a TerminalTime_Info from the editors, calls Update when a
 * record was found and Insert otherwise, and writes an operation log. On success it can copy the
 * same settings onto each checked terminal, while ConsumptionMode_SelectedValueChanged keeps each
 * pay type combo enabled only for the modes that allow one.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public sealed partial class FrmTerminalTimeEdit : FrmPopup
    {
        /// <summary>
        /// Pay type choices shared by all four pay type combos. Key 0, 1 or 2 is the value stored
        /// in the PayType fields, and key 0 is also what ConsumptionMode_SelectedValueChanged
        /// forces when a mode disallows a pay type.
        /// </summary>
        List<KeyValuePair<int, string>> paytypeList;

        /// <summary>
        /// Private so the form is built only through the public constructor, which chains here
        /// first. The mode handlers are attached before the mode combos are bound and set to index
        /// 0, so those steps may already run the handler. The pay type combos are bound afterwards,
        /// and each is set to index 0 (key 0) on its own.
        /// </summary>
        private FrmTerminalTimeEdit()
        {
            InitializeComponent();
            this.Load += new System.EventHandler(this.FrmTerminalTimeEdit_Load);
            this.Shown += new System.EventHandler(this.FrmTerminalTimeEdit_Shown);
            ConsumptionModeFirst.SelectedValueChanged += new System.EventHandler(ConsumptionMode_SelectedValueChanged);
            ConsumptionModeSec.SelectedValueChanged += new System.EventHandler(ConsumptionMode_SelectedValueChanged);
            ConsumptionModeThird.SelectedValueChanged += new System.EventHandler(ConsumptionMode_SelectedValueChanged);
            ConsumptionModeFourth.SelectedValueChanged += new System.EventHandler(ConsumptionMode_SelectedValueChanged);
            this.BindingDataToComboBox(ConsumptionModeFirst, Util.GetConsumptionModel(), "key", "value");
            ConsumptionModeFirst.SelectedIndex = 0;
            this.BindingDataToComboBox(ConsumptionModeSec, Util.GetConsumptionModel(), "key", "value");
            ConsumptionModeSec.SelectedIndex = 0;
            this.BindingDataToComboBox(ConsumptionModeThird, Util.GetConsumptionModel(), "key", "value");
            ConsumptionModeThird.SelectedIndex = 0;
            this.BindingDataToComboBox(ConsumptionModeFourth, Util.GetConsumptionModel(), "key", "value");
            ConsumptionModeFourth.SelectedIndex = 0;
            paytypeList = new List<KeyValuePair<int, string>>();
            paytypeList.Add(new KeyValuePair<int, string>(0, "无"));
            paytypeList.Add(new KeyValuePair<int, string>(1, "自由"));
            paytypeList.Add(new KeyValuePair<int, string>(2, "定额"));
            this.BindingDataToComboBox(PayTypeFirst, paytypeList, "key", "value");
            PayTypeFirst.SelectedIndex = 0;
            this.BindingDataToComboBox(PayTypeSec, paytypeList, "key", "value");
            PayTypeSec.SelectedIndex = 0;
            this.BindingDataToComboBox(PayTypeThird, paytypeList, "key", "value");
            PayTypeThird.SelectedIndex = 0;
            this.BindingDataToComboBox(PayTypeFourth, paytypeList, "key", "value");
            PayTypeFourth.SelectedIndex = 0;
        }
        /// <summary>
        /// Shared by all four consumption mode combos; the sender's Name picks the matching pay
        /// type combo. Any mode outside the allowed set, including a value ToIntEx turns into its
        /// fallback 0, resets that pay type to key 0 and disables it.
        /// </summary>
        private void ConsumptionMode_SelectedValueChanged(object sender, EventArgs e)
        {
            if (sender is UIComboBox cb)
            {
                int mode = JALVIVIK.Common.Extend.ToIntEx(cb.SelectedValue, 0);
                if (cb.Name == ConsumptionModeFirst.Name)
                {
                    // Mode 7 is accepted only for the first period. For example, mode 7 leaves
                    // PayTypeFirst editable, but on the second period the same mode resets
                    // PayTypeSec to 0 and greys it out.
                    if (mode == 1 || mode == 4 || mode == 5 || mode == 7)
                    {
                        PayTypeFirst.Enabled = true;
                    }
                    else
                    {
                        // The value is reset before disabling so a disabled combo does not keep a
                        // pay type the mode rejects; btnSave_Click reads SelectedValue whether the
                        // combo is enabled or not.
                        PayTypeFirst.SelectedValue = 0;
                        PayTypeFirst.Enabled = false;
                    }
                }
                else if (cb.Name == ConsumptionModeSec.Name)
                {
                    if (mode == 1 || mode == 4 || mode == 5)
                    {
                        PayTypeSec.Enabled = true;
                    }
                    else
                    {
                        PayTypeSec.SelectedValue = 0;
                        PayTypeSec.Enabled = false;
                    }
                }
                else if (cb.Name == ConsumptionModeThird.Name)
                {
                    if (mode == 1 || mode == 4 || mode == 5)
                    {
                        PayTypeThird.Enabled = true;
                    }
                    else
                    {
                        PayTypeThird.SelectedValue = 0;
                        PayTypeThird.Enabled = false;
                    }
                }
                else if (cb.Name == ConsumptionModeFourth.Name)
                {
                    if (mode == 1 || mode == 4 || mode == 5)
                    {
                        PayTypeFourth.Enabled = true;
                    }
                    else
                    {
                        PayTypeFourth.SelectedValue = 0;
                        PayTypeFourth.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Time record of the edited terminal, loaded in FrmTerminalTimeEdit_Shown. It stays null
        /// when none is found, and that null makes btnSave_Click insert instead of update. When
        /// set, it also supplies the old values for the update log.
        /// </summary>
        TerminalTime_Info terminalTimeModel = null;

        /// <summary>
        /// Terminal being edited, set by the public constructor; its ID links the time record. It
        /// is read only through ?., so a null terminal gives a null ID instead of an exception.
        /// </summary>
        Terminal_Info editModel = null;

        /// <summary>
        /// this() runs first, so the controls, handlers and combo bindings exist before editModel
        /// is stored.
        /// </summary>
        public FrmTerminalTimeEdit(Terminal_Info model) : this()
        {
            editModel = model;
        }

        private void FrmTerminalTimeEdit_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs once the form is visible, after the constructor has set editModel. The filter
        /// starts with enabled terminals, and GetPermissionsList extends the builder. The order
        /// clause is appended last, so it follows anything that call added. Casting TerminalNo to
        /// int sorts numerically, so terminal 10 comes after 9 rather than after 1.
        /// </summary>
        private void FrmTerminalTimeEdit_Shown(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder("t.IsEnabled = 1");
            sb = base.GetPermissionsList(sb);
            sb.Append(" order by cast(tert.TerminalNo as int) asc");
            // The built text is sent as the filter to GetDataTable, and the table is converted to
            // a list of time records. This one list feeds both the editors and the sync tree.
            var list = JALVIVIK.Common.ModelConverter.ToList<TerminalTime_Info>(base.Create<ITerminalTimeWcfService>().GetDataTable(
                sb.ToString()));

            // FirstOrDefault takes the first match in the sorted list. With no match, the editors
            // keep their constructor defaults and saving becomes an insert.
            terminalTimeModel = list.FirstOrDefault(c => c.TerminalID == editModel?.ID);
            if (terminalTimeModel != null)
            {
                // Missing times fall back to 00:00, the same text the designer gives the pickers.
                TimeStartFirst.Text = terminalTimeModel.TimeStartFirst ?? "00:00";
                TimeStartSec.Text = terminalTimeModel.TimeStartSec ?? "00:00";
                TimeStartThird.Text = terminalTimeModel.TimeStartThird ?? "00:00";
                TimeStartFourth.Text = terminalTimeModel.TimeStartFourth ?? "00:00";
                TimeEndFirst.Text = terminalTimeModel.TimeEndFirst ?? "00:00";
                TimeEndSec.Text = terminalTimeModel.TimeEndSec ?? "00:00";
                TimeEndThird.Text = terminalTimeModel.TimeEndThird ?? "00:00";
                TimeEndFourth.Text = terminalTimeModel.TimeEndFourth ?? "00:00";
                txtDecAmountFirst.DoubleValue = terminalTimeModel.DecAmountFirst.ToDoubleEx();
                txtDecAmountSec.DoubleValue = terminalTimeModel.DecAmountSec.ToDoubleEx();
                txtDecAmountThird.DoubleValue = terminalTimeModel.DecAmountThird.ToDoubleEx();
                txtDecAmountFourth.DoubleValue = terminalTimeModel.DecAmountFourth.ToDoubleEx();

                // Modes are set before pay types because changing a mode can run
                // ConsumptionMode_SelectedValueChanged, which may reset the pay type to 0. The
                // stored pay type is applied afterwards so it is not overwritten.
                ConsumptionModeFirst.SelectedValue = terminalTimeModel.ConsumptionModeFirst;
                ConsumptionModeSec.SelectedValue = terminalTimeModel.ConsumptionModeSec;
                ConsumptionModeThird.SelectedValue = terminalTimeModel.ConsumptionModeThird;
                ConsumptionModeFourth.SelectedValue = terminalTimeModel.ConsumptionModeFourth;

                PayTypeFirst.SelectedValue = terminalTimeModel.PayTypeFirst;
                PayTypeSec.SelectedValue = terminalTimeModel.PayTypeSec;
                PayTypeThird.SelectedValue = terminalTimeModel.PayTypeThird;
                PayTypeFourth.SelectedValue = terminalTimeModel.PayTypeFourth;
            }

            // Only terminals that already have a time record appear, since the list comes from the
            // time service, and the edited terminal is left out. Each node's key is the record ID
            // and its text is number|name. Its Tag keeps the record for the sync loop in
            // btnSave_Click.
            var dataList = list.Where(c => c.TerminalID != editModel?.ID).ToList();
            foreach (var item in dataList)
            {
                var node = ctvTerminal.Nodes.Add(item.ID, $"{item.TerminalNo}|{item.TerminalName}");
                node.Tag = item;
            }
        }

        /// <summary>
        /// Gathers the editors into a TerminalTime_Info, saves and logs it, and optionally pushes
        /// the same settings to checked terminals. The button stays disabled and the wait cursor
        /// shown for the whole call. The finally block restores both even when a service call
        /// throws, and any exception goes to ShowException.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                btnSave.Enabled = false;
                Cursor = Cursors.WaitCursor;
                TerminalTime_Info model = new TerminalTime_Info();
                // With no loaded record, the model gets creation stamps and the edited terminal's
                // ID for Insert. Otherwise it carries only the existing record's ID for Update.
                if (terminalTimeModel == null)
                {
                    
                    model=new TerminalTime_Info();
                    model.CreateBy = CurrentUser.UserModel?.UserID;
                    model.CreateDate = DateTime.Now;
                    model.TerminalID = editModel?.ID;
                }
                else
                {
                    model.ID = terminalTimeModel.ID;
                }
                model.ModifyBy = CurrentUser.UserModel?.UserID;
                model.ModifyDate = DateTime.Now;
                // Times are taken as picker text in HH:mm format. Amounts go from double to
                // decimal, and combo values become ints.
                model.TimeStartFirst = TimeStartFirst.Text;
                model.TimeStartSec = TimeStartSec.Text;
                model.TimeStartThird = TimeStartThird.Text;
                model.TimeStartFourth = TimeStartFourth.Text;
                model.TimeEndFirst=TimeEndFirst.Text;
                model.TimeEndSec = TimeEndSec.Text;
                model.TimeEndThird = TimeEndThird.Text;
                model.TimeEndFourth = TimeEndFourth.Text;
                model.DecAmountFirst = txtDecAmountFirst.DoubleValue.ToDecimalEx();
                model.DecAmountSec = txtDecAmountSec.DoubleValue.ToDecimalEx();
                model.DecAmountThird = txtDecAmountThird.DoubleValue.ToDecimalEx();
                model.DecAmountFourth = txtDecAmountFourth.DoubleValue.ToDecimalEx();

                model.ConsumptionModeFirst = ConsumptionModeFirst.SelectedValue.ToIntEx();
                model.ConsumptionModeSec = ConsumptionModeSec.SelectedValue.ToIntEx();
                model.ConsumptionModeThird = ConsumptionModeThird.SelectedValue.ToIntEx();
                model.ConsumptionModeFourth = ConsumptionModeFourth.SelectedValue.ToIntEx();

                model.PayTypeFirst = PayTypeFirst.SelectedValue.ToIntEx();
                model.PayTypeSec = PayTypeSec.SelectedValue.ToIntEx();
                model.PayTypeThird = PayTypeThird.SelectedValue.ToIntEx();
                model.PayTypeFourth = PayTypeFourth.SelectedValue.ToIntEx();
                // The log text is built from the new values before saving, one sentence per
                // period. Amounts print with two decimals, so 2.5 becomes 2.50.
                StringBuilder strlog = new StringBuilder();
                strlog.AppendFormat("时间段一、 时间：{0}~{1},消费模式：{2},扣费金额：{3:0.00},支付方式：{4}。", model.TimeStartFirst, model.TimeEndFirst, model.ConsumptionModeFirstText, model.DecAmountFirst, model.PayTypeFirstText);
                strlog.AppendFormat("时间段二、 时间：{0}~{1},消费模式：{2},扣费金额：{3:0.00},支付方式：{4}。", model.TimeStartSec, model.TimeEndSec, model.ConsumptionModeSecText, model.DecAmountSec, model.PayTypeSecText);
                strlog.AppendFormat("时间段三、 时间：{0}~{1},消费模式：{2},扣费金额：{3:0.00},支付方式：{4}。", model.TimeStartThird, model.TimeEndThird, model.ConsumptionModeThirdText, model.DecAmountThird, model.PayTypeThirdText);
                strlog.AppendFormat("时间段四、 时间：{0}~{1},消费模式：{2},扣费金额：{3:0.00},支付方式：{4}。", model.TimeStartFourth, model.TimeEndFourth, model.ConsumptionModeFourthText, model.DecAmountFourth, model.PayTypeFourthText);
                bool b = false;
                if (terminalTimeModel != null)
                {
                    // For an update, the old values from terminalTimeModel are appended after the
                    // new ones, giving one before/after log entry. The entry records success or
                    // failure either way.
                    b = base.Create<ITerminalTimeWcfService>().Update(model);
                    strlog.Append(" 修改前 -> ");
                    strlog.AppendFormat("时间段一、 时间：{0}~{1},消费模式：{2},扣费金额：{3:0.00},支付方式：{4}。", terminalTimeModel.TimeStartFirst, terminalTimeModel.TimeEndFirst, terminalTimeModel.ConsumptionModeFirstText, terminalTimeModel.DecAmountFirst, terminalTimeModel.PayTypeFirstText);
                    strlog.AppendFormat("时间段二、 时间：{0}~{1},消费模式：{2},扣费金额：{3:0.00},支付方式：{4}。", terminalTimeModel.TimeStartSec, terminalTimeModel.TimeEndSec, terminalTimeModel.ConsumptionModeSecText, terminalTimeModel.DecAmountSec, terminalTimeModel.PayTypeSecText);
                    strlog.AppendFormat("时间段三、 时间：{0}~{1},消费模式：{2},扣费金额：{3:0.00},支付方式：{4}。", terminalTimeModel.TimeStartThird, terminalTimeModel.TimeEndThird, terminalTimeModel.ConsumptionModeThirdText, terminalTimeModel.DecAmountThird, terminalTimeModel.PayTypeThirdText);
                    strlog.AppendFormat("时间段四、 时间：{0}~{1},消费模式：{2},扣费金额：{3:0.00},支付方式：{4}。", terminalTimeModel.TimeStartFourth, terminalTimeModel.TimeEndFourth, terminalTimeModel.ConsumptionModeFourthText, terminalTimeModel.DecAmountFourth, terminalTimeModel.PayTypeFourthText);
                    base.WriteLog("修改", $"修改终端时段：{strlog.ToString()}。操作状态：{(b ? "成功" : "失败")}");
                }
                else
                {
                    // An insert logs only the new values, since there is no earlier record to
                    // compare with.
                    b = base.Create<ITerminalTimeWcfService>().Insert(model);
                    base.WriteLog("新增", $"新增终端时段：{strlog.ToString()}。操作状态：{(b ? "成功" : "失败")}");
                }
                if (b)
                {
                    base.ShowSuccessTip(this, "操作成功！");
                    // Syncing runs only after the edited terminal saved successfully, and it walks
                    // the top-level nodes of ctvTerminal. Each checked target is updated and
                    // logged on its own. A failed update is only logged and the loop goes on,
                    // while an exception leaves the remaining targets unsent.
                    if (CheckDataSyn.Checked)
                    {
                        foreach (TreeNode treeNode in ctvTerminal.Nodes)
                        {
                            if (treeNode.Checked && treeNode.Tag is TerminalTime_Info mdl)
                            {
                                // One model object is reused for every checked terminal, and its
                                // ID, terminal link and create stamp are taken from the target.
                                // All other fields, including ModifyBy and ModifyDate, are sent
                                // exactly as set for the edited terminal.
                                // After the loop, model.ID holds the last target's ID.
                                model.ID = mdl.ID;
                                model.TerminalID = mdl.TerminalID;
                                model.CreateBy = mdl.CreateBy;
                                model.CreateDate = mdl.CreateDate;
                                strlog.Clear();
                                strlog.Append(CheckDataSyn.Text).Append(" -> ");
                                strlog.AppendFormat("终端序列号：{0}，终端号：{1}，终端名称：{2}。", mdl.TerminalCode, mdl.TerminalNo, mdl.TerminalName);
                                strlog.AppendFormat("时间段一、 时间：{0}~{1},消费模式：{2},扣费金额：{3:0.00},支付方式：{4}。", model.TimeStartFirst, model.TimeEndFirst, model.ConsumptionModeFirstText, model.DecAmountFirst, model.PayTypeFirstText);
                                strlog.AppendFormat("时间段二、 时间：{0}~{1},消费模式：{2},扣费金额：{3:0.00},支付方式：{4}。", model.TimeStartSec, model.TimeEndSec, model.ConsumptionModeSecText, model.DecAmountSec, model.PayTypeSecText);
                                strlog.AppendFormat("时间段三、 时间：{0}~{1},消费模式：{2},扣费金额：{3:0.00},支付方式：{4}。", model.TimeStartThird, model.TimeEndThird, model.ConsumptionModeThirdText, model.DecAmountThird, model.PayTypeThirdText);
                                strlog.AppendFormat("时间段四、 时间：{0}~{1},消费模式：{2},扣费金额：{3:0.00},支付方式：{4}。", model.TimeStartFourth, model.TimeEndFourth, model.ConsumptionModeFourthText, model.DecAmountFourth, model.PayTypeFourthText);
                                if (base.Create<ITerminalTimeWcfService>().Update(model))
                                {
                                    strlog.Append("同步数据状态：成功。");
                                }
                                else
                                {
                                    strlog.Append("同步数据状态：失败。");
                                }
                                base.WriteLog("修改", strlog.ToString());
                            }
                        }
                    }
                }
                else
                {
                    // Nothing is synced when the main save fails.
                    base.ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
            finally
            {
                Cursor = Cursors.Default;
                btnSave.Enabled = true;
            }
        }
    }
}
