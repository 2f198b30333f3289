/*
 * Lets an operator place one meal order for one member: the member is found by a typed card number
 * or by the card reader, the meal period and the order kind (plain or set meal) decide the fee,
 * and saving takes that fee from the member's wallets and submits the order. On load the form
 * reads one ordering-settings record, the set-meal bindings filtered by that record's ID, and the
 * enabled meal items. The period and order-kind combo boxes then call each other's handlers to
 * refill the item list and the amount box. MemberModel is the shared state: a lookup sets it (or
 * clears it when nothing is found), save requires it, and a successful save clears it. The date
 * rules from OrderingMealsSet are checked when the date changes and again, with weekday and
 * cut-off rules, on save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Sql;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;
using JALVIVIK.IWcfService;
using EVRIREX.DriveLib;
using JALVIVIK.Common;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    public partial class FrmIndividualMeal : PageBase
    {
        /// <summary>
        /// 人员信息
        /// </summary>
        Member_Info MemberModel = null;
        /// <summary>
        /// 订餐参数
        /// </summary>
        OrderingMealsSet_Info OrderingMealsSet = null;
        /// <summary>
        ///绑定餐别列表、订餐餐别类型列表，
        /// </summary>
        IList<SetMealBinding_Info> setMealBindings = null;
        /// <summary>
        /// 订餐项列表
        /// </summary>
        IList<OrderingMeal_Info> orderingMeals = null;

        /// <summary>
        /// Handlers are attached after InitializeComponent, so values set by the designer don't run
        /// them. The picker gets today's date before its ValueChanged handler is attached, so that
        /// first assignment skips the range check.
        /// </summary>
        public FrmIndividualMeal()
        {
            InitializeComponent();
            this.KeyPreview = true;

            txtMemberCardNo.KeyDown += Txt_KeyDown;
            this.Load += FrmIndividualMeal_Load;
            cbOrderingMtealsType.SelectedValueChanged += CbOrderingMtealsType_SelectedValueChanged;
            cbMealType.SelectedValueChanged += CbMealType_SelectedValueChanged;
            cbOrderingMealID.SelectedValueChanged += CbOrderingMealID_SelectedValueChanged;
            dpOrderingMtealsTime.Value = DateTime.Now;
            dpOrderingMtealsTime.ValueChanged += DpOrderingMtealsTime_ValueChanged;
        }

        /// <summary>
        /// Order matters. The settings are loaded first because GetSetMealBindings filters on their
        /// ID and BindingMealType reads their flags. Both lists must exist before the combo boxes
        /// are bound, because the selection handlers read them.
        /// </summary>
        private void FrmIndividualMeal_Load(object sender, EventArgs e)
        {
            OrderingMealsSet = Create<IOrderingMealsSetWcfService>().GetModel("");
            setMealBindings = GetSetMealBindings();
            orderingMeals = GetOrderingMeal();

            BindingDataToComboBox(cbOrderingMtealsType, new List<KeyValuePair<int, string>>() { new KeyValuePair<int, string>(0, "普通"), new KeyValuePair<int, string>(1, "套餐") }, "key", "value");
            cbOrderingMtealsType.SelectedIndex = 0;

            BindingMealType();
        }
        /// <summary>
        /// 订餐时间改变时触发验证
        /// </summary>
        private void DpOrderingMtealsTime_ValueChanged(object sender, DateTime value)
        {
            // Only whole dates are compared: each value is formatted as yyyy-MM-dd and parsed
            // back, which drops the time of day. The allowed range is today through today plus
            // OrderMealDays. Without settings the range is today only. Example: with OrderMealDays
            // = 3 on a Monday, Monday to Thursday pass and Friday is rejected.
            DateTime dtStart = ("" + DateTime.Now.ToString("yyyy-MM-dd")).ToDateEx();
            DateTime dtEnd = ("" + DateTime.Now.ToString("yyyy-MM-dd")).ToDateEx().AddDays(OrderingMealsSet?.OrderMealDays ?? 0);
            DateTime dtTime = ("" + value.ToString("yyyy-MM-dd")).ToDateEx();

            if (dtTime < dtStart)
            {
                this.ShowWarningTip(this, "已过订餐时间");
                // Resetting to now raises this handler again with today's date. Today lies inside
                // the range, so the reset doesn't loop.
                dpOrderingMtealsTime.Value = DateTime.Now;
            }
            else if (dtTime > dtEnd)
            {
                this.ShowWarningTip(this, "未到订餐时间");
                dpOrderingMtealsTime.Value = DateTime.Now;
            }
        }
        /// <summary>
        /// 订餐餐别改变时触发，显示对应订餐信息
        /// </summary>
        private void CbOrderingMealID_SelectedValueChanged(object sender, EventArgs e)
        {
            // The amount changes only when a real meal item is selected. When the box is cleared
            // or rebound, SelectedItem isn't an OrderingMeal_Info, and the amount keeps its last
            // value.
            if (cbOrderingMealID.SelectedItem is OrderingMeal_Info model)
            {
                txtAmount.DoubleValue = model.OrderingMealAmount.ToDoubleEx(0);
            }
        }

        private void CbMealType_SelectedValueChanged(object sender, EventArgs e)
        {
            // The period key comes from the KeyValuePair list bound in BindingMealType, so 0 to 3
            // always mean the same four periods whatever their shown names.
            int mealType = cbMealType.SelectedValue.ToIntEx();

            if (cbOrderingMtealsType.SelectedValue.ToIntEx() == 1)
            {
                /*
                   套餐：根据餐别，显示对应的订餐项
               */
                BindingOrderingMeal(mealType);
            }
            else
            {
                /*
                    普通：餐别对应哪一次金额
                    0:OrderingFeeFri
                    1:OrderingSecond
                    2:OrderingFeeThird
                    3:OrderingFeeFourth
                 */

                if (mealType == 0)
                {
                    // When settings are missing, each fee falls back to 0.00. A key outside 0 to 3
                    // leaves the amount unchanged.
                    txtAmount.DoubleValue = (OrderingMealsSet?.OrderingFeeFri ?? 0.00M).ToDoubleEx(0);
                }
                else if (mealType == 1)
                {
                    txtAmount.DoubleValue = (OrderingMealsSet?.OrderingSecond ?? 0.00M).ToDoubleEx(0);
                }
                else if (mealType == 2)
                {
                    txtAmount.DoubleValue = (OrderingMealsSet?.OrderingFeeThird ?? 0.00M).ToDoubleEx(0);
                }
                else if (mealType == 3)
                {
                    txtAmount.DoubleValue = (OrderingMealsSet?.OrderingFeeFourth ?? 0.00M).ToDoubleEx(0);
                }
            }
        }

        /// <summary>
        /// Switching the order kind must also refresh the amount. A set meal takes its price from
        /// the chosen item, and a plain order takes its price from the period fee.
        /// </summary>
        private void CbOrderingMtealsType_SelectedValueChanged(object sender, EventArgs e)
        {
            /*
               普通：订餐项名称改成订餐金额，可编辑 ，餐别类型由餐别定义决定
               套餐：可编辑 
           */
            if (cbOrderingMtealsType.SelectedValue.ToIntEx() == 1)
            {
                cbOrderingMealID.ReadOnly = false;

                BindingOrderingMeal(cbMealType.SelectedValue.ToIntEx());
            }
            else
            {
                // The selection is cleared before the box is made read-only. Save copies
                // cbOrderingMealID.SelectedValue into the order, so no item stays attached to a
                // plain order. The period handler is then called directly to replace any item
                // price with the period fee.
                cbOrderingMealID.SelectedIndex = -1;
                cbOrderingMealID.ReadOnly = true;
                CbMealType_SelectedValueChanged(cbMealType, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 绑定订餐项
        /// </summary>
        /// <param name="mealType">餐别</param>
        private void BindingOrderingMeal(int mealType)
        {
            // The box is emptied first, so a missing list leaves it blank instead of showing the
            // items of the previous period.
            cbOrderingMealID.DataSource = null;
            cbOrderingMealID.SelectedIndex = -1;
            cbOrderingMealID.Text = "";

            if (setMealBindings == null)
                return;
            if (orderingMeals == null)
                return;

            // This inner join keeps only enabled items that are bound to this period. Join keeps
            // the outer order, so items stay sorted by OrderingMealNo. An item bound twice to the
            // same period appears twice.
            var data = orderingMeals.Join(setMealBindings.Where(a => a.MealType == mealType), o => o.ID, s => s.OrderingMealID, (o, s) => o)
                .ToList();

            BindingDataToComboBox(cbOrderingMealID, data, "ID", "OrderingMealName");
            // The first item is auto-selected only when one exists. Selecting it runs
            // CbOrderingMealID_SelectedValueChanged, which sets the amount to that item's price.
            if (data.Count > 0)
                cbOrderingMealID.SelectedIndex = 0;
        }
        /// <summary>
        /// 绑定餐别
        /// </summary>
        private void BindingMealType()
        {
            // With no settings, all four periods are offered under default names. Otherwise only
            // periods whose flag equals 1 are added, each keeping its fixed key 0 to 3 and using
            // the configured name, or the default name when that is null.
            List<KeyValuePair<int, string>> data = new List<KeyValuePair<int, string>>();

            if (OrderingMealsSet == null)
            {
                data.Add(new KeyValuePair<int, string>(0, "早餐"));
                data.Add(new KeyValuePair<int, string>(1, "午餐"));
                data.Add(new KeyValuePair<int, string>(2, "晚餐"));
                data.Add(new KeyValuePair<int, string>(3, "宵夜"));
            }
            else
            {
                if (OrderingMealsSet?.IsBreakfast == 1)
                {
                    data.Add(new KeyValuePair<int, string>(0, OrderingMealsSet?.PeriodNameFirst ?? "早餐"));
                }
                if (OrderingMealsSet?.IsLunch == 1)
                {
                    data.Add(new KeyValuePair<int, string>(1, OrderingMealsSet?.PeriodNameSecond ?? "午餐"));
                }
                if (OrderingMealsSet?.IsDinner == 1)
                {
                    data.Add(new KeyValuePair<int, string>(2, OrderingMealsSet?.PeriodNameThird ?? "晚餐"));
                }
                if (OrderingMealsSet?.IsMidnightSnack == 1)
                {
                    data.Add(new KeyValuePair<int, string>(3, OrderingMealsSet?.PeriodNameFourth ?? "宵夜"));
                }
            }

            BindingDataToComboBox(cbMealType, data, "key", "value");
            cbMealType.SelectedIndex = 0;
        }

        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup, and only from the card-number box with some text in it.
            // The name check lets this handler be shared with other text boxes without triggering
            // a lookup.
            if (e.KeyCode == Keys.Enter)
            {
                var txt = sender as UITextBox;

                if (txt.Name == txtMemberCardNo.Name)
                {
                    if (!String.IsNullOrEmpty(txtMemberCardNo.Text))
                    {
                        GetMemberInfo("MemberCardNo", txtMemberCardNo.Text);
                    }
                }

                return;
            }
        }

        //根据条件查询人员信息
        private void GetMemberInfo(string field, string value)
        {
            // The condition text keeps members whose MemberState is above 1, matches the given
            // column against the value with single quotes doubled, and sorts by newest
            // AccountTime. The column is chosen by the callers: MemberCardNo from the text box,
            // MemberCardSN from the reader.
            StringBuilder sb = new StringBuilder("T.MemberState>1");
            sb.AppendFormat(" and T.{0}='{1}' ", field, value?.Replace("'", "''"));
            sb.Append(" order by T.AccountTime desc");
            // MemberModel is replaced even when the lookup fails, so a miss leaves it null and
            // save then refuses until a member is found again.
            MemberModel = Create<IMemberWcfService>().GetModel(sb.ToString());

            if (MemberModel == null)
            {
                this.ShowWarningTip(this, "无此人员信息");
                return;
            }

            txtMemberNo.Text = MemberModel.MemberNo;
            txtMemberName.Text = MemberModel.MemberName;
            txtBalance.DoubleValue = MemberModel.Balance.ToDoubleEx(0);
            txtSubsidies.DoubleValue = MemberModel.Subsidies.ToDoubleEx(0);
            txtGiftBalance.DoubleValue = MemberModel.GiftBalance.ToDoubleEx(0);
            txtMemberCardNo.Text = MemberModel.MemberCardNo;
            txtStatusName.Text = MemberModel?.StatusName ?? "";
            txtStatusName.TagString = MemberModel?.StatusColor ?? "#000000";
            // A colour in the form #RRGGBB is split into three hex pairs: "#ff12ff" gives red 255,
            // green 18, blue 255. Missing colours default to "#000000", which is black. Values
            // without a leading # leave the text colour as it was.
            if (txtStatusName.TagString.StartsWith("#"))
            {
                //#ff12ff
                txtStatusName.ForeColor = System.Drawing.Color.FromArgb(int.Parse(txtStatusName.TagString.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier), int.Parse(txtStatusName.TagString.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier), int.Parse(txtStatusName.TagString.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
            }
        }
        /// <summary>
        /// 查询订餐餐别绑定信息
        /// </summary>
        private IList<SetMealBinding_Info> GetSetMealBindings()
        {
            // Without settings the condition stays empty, so bindings from every settings record
            // are loaded.
            StringBuilder sbWhere = new StringBuilder();
            if (OrderingMealsSet != null)
                sbWhere.AppendFormat("OrderingMealsSetID='{0}'", OrderingMealsSet.ID);
            var data = Create<ISetMealBindingWcfService>().GetDataTable(sbWhere.ToString(), "");
            return ModelConverter.ToList<SetMealBinding_Info>(data);
        }
        /// <summary>
        /// 查询订餐项
        /// </summary>
        private IList<OrderingMeal_Info> GetOrderingMeal()
        {
            // The condition text also carries the sort clause, so items arrive ordered by
            // OrderingMealNo.
            StringBuilder sbWhere = new StringBuilder("IsEnabled=1 order by OrderingMealNo asc");
            var data = Create<IOrderingMealWcfService>().GetDataTable(sbWhere.ToString(), "");
            return ModelConverter.ToList<OrderingMeal_Info>(data);
        }

        /// <summary>
        /// Returns true when there are no settings or IsOutTime is 1; otherwise it rejects Saturday
        /// or Sunday when those days aren't allowed. The cut-off check runs only when the chosen
        /// date equals today in the picker's own format. Only the period's end time can reject an
        /// order; the start time only decides whether the end rolls over to the next day.
        /// </summary>
        private bool CheckOrderingMtealsTime()
        {
            /*
                1、若不限制，则符合规则
                2、时间对比
             */

            if (OrderingMealsSet == null)
                return true;

            if (OrderingMealsSet.IsOutTime == 1)
                return true;

            DateTime dtNow = DateTime.Now;
            if (OrderingMealsSet.IsSaturday != 1 && dpOrderingMtealsTime.Value.DayOfWeek == DayOfWeek.Saturday)
            {
                this.ShowWarningTip(this, "不可订周六餐");
                return false;
            }

            if (OrderingMealsSet.IsSunday != 1 && dpOrderingMtealsTime.Value.DayOfWeek == DayOfWeek.Sunday)
            {
                this.ShowWarningTip(this, "不可订周日餐");
                return false;
            }

            if (dtNow.ToString(dpOrderingMtealsTime.DateFormat) == dpOrderingMtealsTime.Text)
            {
                DateTime dtStart = DateTime.Now, dtEnd = DateTime.Now;
                int mealType = cbMealType.SelectedValue.ToIntEx();
                if (mealType == 0)
                {
                    dtStart = (dpOrderingMtealsTime.Text + " " + OrderingMealsSet.StartTimeFri).ToDateEx();
                    dtEnd = (dpOrderingMtealsTime.Text + " " + OrderingMealsSet.EndTimeFri).ToDateEx();
                }
                else if (mealType == 1)
                {
                    dtStart = (dpOrderingMtealsTime.Text + " " + OrderingMealsSet.StartTimeSecond).ToDateEx();
                    dtEnd = (dpOrderingMtealsTime.Text + " " + OrderingMealsSet.EndTimeSecond).ToDateEx();
                }
                else if (mealType == 2)
                {
                    dtStart = (dpOrderingMtealsTime.Text + " " + OrderingMealsSet.StartTimeThird).ToDateEx();
                    dtEnd = (dpOrderingMtealsTime.Text + " " + OrderingMealsSet.EndTimeThird).ToDateEx();
                }
                else if (mealType == 3)
                {
                    dtStart = (dpOrderingMtealsTime.Text + " " + OrderingMealsSet.StartTimeFourth).ToDateEx();
                    dtEnd = (dpOrderingMtealsTime.Text + " " + OrderingMealsSet.EndTimeFourth).ToDateEx();
                }

                // A period that crosses midnight has its end moved to the next day. Example: 22:00
                // to 02:00 becomes today 22:00 to tomorrow 02:00, so ordering at 23:00 still
                // passes.
                if (dtStart > dtEnd)
                    dtEnd = dtEnd.AddDays(1);

                if (dtNow >= dtEnd)
                {
                    this.ShowWarningTip(this, "已过订" + cbMealType.Text + "时间");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 读卡信息
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                btnReadCard.Enabled = false;

                SetXFCardFactoryParameters();

                // HLReverse is passed as read from the system parameters, or 0 when they are
                // absent.
                if (XFCardFactory.Instance.ReadCardID(SysParameters?.HLReverse ?? 0))
                {
                    XFCardFactory.Instance.Beep(1);
                    GetMemberInfo("MemberCardSN", XFCardFactory.Instance.CardID);
                }
                else
                {
                    this.ShowErrorTip(this, "读卡失败");
                }
            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
            finally
            {
                btnReadCard.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The checks run in order: member loaded, item chosen for a set meal, date present, then
        /// the time rules. Each early return still passes through finally, which re-enables the
        /// button.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                btnSave.Enabled = false;

                if (MemberModel == null)
                {
                    this.ShowWarningTip(this, "请输入卡号或读卡");
                    return;
                }

                if (cbOrderingMtealsType.SelectedValue.ToIntEx() == 1 && String.IsNullOrEmpty(cbOrderingMealID.Text))
                {
                    this.ShowWarningTip(this, "请选择" + lbOrderingMealID.Text);
                    return;
                }

                if (String.IsNullOrEmpty(dpOrderingMtealsTime.Text))
                {
                    this.ShowWarningTip(this, "请选择" + lbOrderingMtealsTime.Text);
                    return;
                }

                if (!CheckOrderingMtealsTime())
                    return;

                //明细
                decimal Amount = MemberModel.Balance ?? 0;
                // These snapshots of the balances, Times and Integral are written back onto
                // MemberModel if the submit fails.
                decimal AmountSubsidy = MemberModel.Subsidies ?? 0;
                decimal AmountGift = MemberModel.GiftBalance ?? 0;
                int Times = MemberModel.Times ?? 0;
                int Integral = MemberModel.Integral ?? 0;
                decimal BalanceBefore = Amount, SubsidiesBefore = AmountSubsidy, GiftBalanceBefore = AmountGift;
                decimal ReservedAmount = MemberModel.ReservedAmount ?? 0;

                // The fee is read from the text box, not from the settings, so a value typed by
                // the operator is charged as shown.
                decimal OrderingMealFee = txtAmount.DoubleValue.ToDecimalEx();//订餐金额

                decimal dctDeductMonery = 0;
                decimal dctDeductMoneryS = 0;
                decimal dctDeductMoneryG = 0;

                bool result = false;

                string ID = Common.SysHelper.GetNewGuid();
                string MemberID = MemberModel?.ID;
                int MealsType = cbMealType.SelectedValue.ToIntEx();
                int OrderingMealsType = cbOrderingMtealsType.SelectedValue.ToIntEx();
               

                // ChargingType comes from the settings, or 0 when there are none. The picker's
                // full value, including the time of day, is passed as the order date.
                OrderingMeals_Info orderingMealsModel = Util.CreateOrderingMeals(ID, MemberID, MealsType, OrderingMealsType, OrderingMealFee, OrderingMealsSet?.ChargingType ?? 0, dpOrderingMtealsTime.Value, "", "");
                orderingMealsModel.OrderingMealID = cbOrderingMealID.SelectedValue.ToStringEx();
                orderingMealsModel.TerminalCode = "";

                List<Record_Info> recordsList = new List<Record_Info>();
                // Only ChargingType 0 deducts money and writes a record. For other types the
                // deduction amounts stay 0 and recordsList is empty.
                if (orderingMealsModel.ChargingType == 0)//订餐账户类型 现金支出
                {
                    // CalculatedAmount gets the wallets by ref, along with the priority, the fee
                    // and ReservedAmount, and it fills the three deduction amounts. This code
                    // treats any nonzero return as a shortage and names the wallet: 1 is cash, 2
                    // is gift, 3 is subsidy.
                    int IsLackOfBalance = Util.CalculatedAmount(OrderingMealsSet?.DeductionPriority ?? 1, OrderingMealFee, ReservedAmount, ref Amount, ref AmountSubsidy, ref AmountGift
                     , ref dctDeductMonery, ref dctDeductMoneryS, ref dctDeductMoneryG);
                    if (IsLackOfBalance != 0)
                    {
                        this.ShowWarningTip(this, $"{(IsLackOfBalance == 1 ? "现金" : IsLackOfBalance == 2 ? "赠送" : IsLackOfBalance == 3 ? "补贴" : "")}余额不足");
                        return;
                    }

                    // The record stores each deduction with the wallet balance after it.
                    recordsList.Add(Util.CreateRecordModel(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, dctDeductMonery, Amount, dctDeductMoneryS, AmountSubsidy, dctDeductMoneryG, AmountGift, 0, Times, SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff"), 0, 0, 0, MemberModel.CardType, MemberModel.SerialNo ?? 0, GetDataDictionaryID(14), "", "", ""));
                }

                // The member is submitted with only its change amounts set for this operation
                // type. Times and points are left at zero change.
                MemberModel.OperationType = 2;
                MemberModel.IncDecAmount = dctDeductMonery;
                MemberModel.IncDecSubsidies = dctDeductMoneryS;
                MemberModel.IncDecGiftAmount = dctDeductMoneryG;
                MemberModel.IncDecTimes = 0;
                MemberModel.IncDecIntegral = 0;

                // The log text is built as label:value pairs from the visible controls, so it
                // records what the operator saw.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0}:{1},", lbMemberNo.Text, txtMemberNo.Text);
                sb.AppendFormat("{0}:{1},", lbMemberName.Text, txtMemberName.Text);
                sb.AppendFormat("{0}:{1},", lbMemberCardNo.Text, txtMemberCardNo.Text);
                sb.AppendFormat("{0}:{1},", lbMealType.Text, cbMealType.Text);
                sb.AppendFormat("{0}:{1},", lbOrderingMtealsType.Text, cbOrderingMtealsType.Text);
                sb.AppendFormat("{0}:{1},", lbOrderingMealID.Text, cbOrderingMealID.Text);
                sb.AppendFormat("{0}:{1},", lbAmount.Text, txtAmount.Text);
                sb.AppendFormat("{0}:{1},", lbOrderingMtealsTime.Text, dpOrderingMtealsTime.Text);

                // The member, the order and the records go together in one batch call, each as a
                // single-item list, and one bool reports the outcome.
                result = Create<IMemberWcfService>().HandleBatchOrderingMeals(new List<Member_Info>() { MemberModel }, new List<OrderingMeals_Info>() { orderingMealsModel }, recordsList);

                WriteLog("新增", String.Format("个人订餐：{0}{1}。操作状态：", sb.ToString(), result ? "成功" : "失败"), 1);

                if (result)
                {
                    this.ShowSuccessTip(this, "操作成功！");

                    // On success every member field is cleared and MemberModel is set to null.
                    // Focus returns to the card box, so the next order needs a new lookup.
                    txtMemberNo.Text = "";
                    txtMemberName.Text = "";
                    txtMemberCardNo.Text = "";
                    txtBalance.DoubleValue = 0;
                    txtSubsidies.DoubleValue = 0;
                    txtGiftBalance.DoubleValue = 0;
                    txtStatusName.Text = "";
                    txtStatusName.ForeColor = txtGiftBalance.ForeColor;
                    MemberModel = null;

                    txtMemberCardNo.Focus();
                }
                else
                {
                    // On failure the snapshot values are written back onto MemberModel, so a retry
                    // starts from the balances read at lookup.
                    MemberModel.Balance = BalanceBefore;
                    MemberModel.Subsidies = SubsidiesBefore;
                    MemberModel.GiftBalance = GiftBalanceBefore;
                    MemberModel.Times = Times;
                    MemberModel.Integral = Integral;

                    this.ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
            finally
            {
                btnSave.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
    }
}
