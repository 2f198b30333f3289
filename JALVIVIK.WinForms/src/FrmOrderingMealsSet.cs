/*
 * Loads the single ordering-meal settings record through the WCF service when the form is shown,
 * fills the controls for four meal periods plus the deduction and day options, and writes them
 * back on save. The field OrderingMealsSet is the shared state between the handlers: null means no
 * record is known, so save inserts, and otherwise save updates using its ID. The controls suffixed
 * Fri, Second, Third and Fourth form the first to fourth period rows, and the load code maps the
 * first row to the IsBreakfast group. Save also builds a log text with the new values and, on
 * update, the previous values. The binding and parameter-download buttons do nothing until a
 * record exists.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 订餐设置
    /// </summary>
    public partial class FrmOrderingMealsSet : PageBase
    {
        /// <summary>
        /// Last record loaded or saved. It stays null until GetModel returns a record or an insert
        /// succeeds, and btnBinding_Click and BtnDownPara_Click both refuse to continue while it is
        /// null.
        /// </summary>
        private OrderingMealsSet_Info OrderingMealsSet = null;
        /// <summary>
        /// Only binds the combo boxes and hooks Shown here; the record itself is fetched in
        /// FrmOrderingMealsSet_Shown, after InitializeComponent has created every control it writes
        /// to.
        /// </summary>
        public FrmOrderingMealsSet()
        {
            InitializeComponent();

            #region 扣费
            //扣费类型
            List<KeyValuePair<int, string>> listSource = new List<KeyValuePair<int, string>>();

            // Keys 0 and 1 are what ends up in ChargingType; the update log maps 0 back to "订餐扣费"
            // and any other value, null included, to "取餐扣费", so new keys need matching text there.
            listSource.Add(new KeyValuePair<int, string>(0, "订餐扣费"));
            listSource.Add(new KeyValuePair<int, string>(1, "取餐扣费"));

            // Binding with "key"/"value" makes SelectedValue return the int key, which save reads
            // with ToIntEx(0) and load sets from ChargingType.
            base.BindingDataToComboBox(cbChargingType, listSource, "key", "value");
            // Default for a form with no stored record; FrmOrderingMealsSet_Shown overwrites it
            // when a record is found.
            cbChargingType.SelectedIndex = 0;

            //优先扣费
            base.BindingDataToComboBox(cbDeductionPriority, JALVIVIK.WinUtils.Util.GetDeductionPriority(), "key", "value");
            // The first item of GetDeductionPriority is the default here, while load and the log
            // fall back to key 1 when DeductionPriority is null.
            cbDeductionPriority.SelectedIndex = 0;
            #endregion

            this.Shown += FrmOrderingMealsSet_Shown;

            // The return-days controls are hidden, but load still fills txtReturndays and save
            // still reads it, so the stored Returndays passes through a save unchanged.
            this.lbReturndays1.Visible = lbReturndays2.Visible = this.txtReturndays.Visible = false;


        }

        private void FrmOrderingMealsSet_Shown(object sender, EventArgs e)
        {
            // A null result leaves the constructor defaults on screen and OrderingMealsSet null,
            // so the next save takes the insert path.
            OrderingMealsSet = Create<IOrderingMealsSetWcfService>().GetModel("");
            if (OrderingMealsSet != null)
            {
                #region 扣费
                // The fallbacks 0 and 1 match the defaults that btnSave_Click passes to ToIntEx,
                // so a null stored value and an unreadable selection resolve the same way.
                this.cbChargingType.SelectedValue = OrderingMealsSet.ChargingType ?? 0;
                this.cbDeductionPriority.SelectedValue = OrderingMealsSet.DeductionPriority ?? 1;
                #endregion

                #region 早餐
                // The int flags are compared with 1, so 0, null or any other number shows the
                // switch as inactive.
                IsBreakfast.Active = OrderingMealsSet.IsBreakfast == 1;
                this.txtPeriodNameFirst.Text = OrderingMealsSet.PeriodNameFirst;
                // The time pickers take the stored text directly; save writes the picker Text
                // back, so values keep the "HH:mm" form set in the designer.
                this.StartTimeFri.Text = OrderingMealsSet.StartTimeFri;
                this.EndTimeFri.Text = OrderingMealsSet.EndTimeFri;
                // The decimal fee is turned into a double for DoubleValue. On save the Text is
                // parsed back with ToDecimalEx(0), so a fee of 12.5 round-trips as 12.5.
                txtOrderingFeeFri.DoubleValue = OrderingMealsSet.OrderingFeeFri.ToDoubleEx();

                this.TakeMealStartTimeFri.Text = OrderingMealsSet.TakeMealStartTimeFri;
                this.TakeMealEndTimeFri.Text = OrderingMealsSet.TakeMealEndTimeFri;
                // The meal count is stored as a decimal and shown in a Double-type box, which is
                // why its default text is "0.00".
                this.txtOrderMealsCountFri.DoubleValue = OrderingMealsSet.OrderMealsCountFri.ToDoubleEx();
                // A null minute limit shows as 0, and save writes 0 back instead of null.
                this.txtNotAllowedReturnMealMinuteFri.IntValue = OrderingMealsSet.NotAllowedReturnMealMinuteFri ?? 0;

                // The order-count boxes are hidden in the designer, yet they are loaded here and
                // saved through IntValue, so their stored values are kept.
                this.txtOrderCountsFirst.IntValue = OrderingMealsSet.OrderCountsFirst ?? 0;
                #endregion

                #region 中餐
                IsLunch.Active = OrderingMealsSet.IsLunch == 1;
                this.txtPeriodNameSecond.Text = OrderingMealsSet.PeriodNameSecond;
                this.StartTimeSecond.Text = OrderingMealsSet.StartTimeSecond;
                this.EndTimeSecond.Text = OrderingMealsSet.EndTimeSecond;
                // The second period's fee is named OrderingSecond on both the control and the
                // model, not OrderingFeeSecond; keep both names when editing this row.
                txtOrderingSecond.DoubleValue = OrderingMealsSet.OrderingSecond.ToDoubleEx();

                this.TakeMealStartTimeSecond.Text = OrderingMealsSet.TakeMealStartTimeSecond;
                this.TakeMealEndTimeSecond.Text = OrderingMealsSet.TakeMealEndTimeSecond;
                this.txtOrderMealsCountSecond.DoubleValue = OrderingMealsSet.OrderMealsCountSecond.ToDoubleEx();
                this.txtNotAllowedReturnMealMinuteSecond.IntValue = OrderingMealsSet.NotAllowedReturnMealMinuteSecond ?? 0;

                this.txtOrderCountsSecond.IntValue = OrderingMealsSet.OrderCountsSecond ?? 0;
                #endregion

                #region 晚餐
                IsDinner.Active = OrderingMealsSet.IsDinner == 1;
                this.txtPeriodNameThird.Text = OrderingMealsSet.PeriodNameThird;
                this.StartTimeThird.Text = OrderingMealsSet.StartTimeThird;
                this.EndTimeThird.Text = OrderingMealsSet.EndTimeThird;
                txtOrderingFeeThird.DoubleValue = OrderingMealsSet.OrderingFeeThird.ToDoubleEx();

                this.TakeMealStartTimeThird.Text = OrderingMealsSet.TakeMealStartTimeThird;
                this.TakeMealEndTimeThird.Text = OrderingMealsSet.TakeMealEndTimeThird;
                this.txtOrderMealsCountThird.DoubleValue = OrderingMealsSet.OrderMealsCountThird.ToDoubleEx();
                this.txtNotAllowedReturnMealMinuteThird.IntValue = OrderingMealsSet.NotAllowedReturnMealMinuteThird ?? 0;

                this.txtOrderCountsThird.IntValue = OrderingMealsSet.OrderCountsThird ?? 0;
                #endregion

                #region 夜宵
                IsMidnightSnack.Active = OrderingMealsSet.IsMidnightSnack == 1;
                this.txtPeriodNameFourth.Text = OrderingMealsSet.PeriodNameFourth;
                this.StartTimeFourth.Text = OrderingMealsSet.StartTimeFourth;
                this.EndTimeFourth.Text = OrderingMealsSet.EndTimeFourth;
                txtOrderingFeeFourth.DoubleValue = OrderingMealsSet.OrderingFeeFourth.ToDoubleEx();

                this.TakeMealStartTimeFourth.Text = OrderingMealsSet.TakeMealStartTimeFourth;
                this.TakeMealEndTimeFourth.Text = OrderingMealsSet.TakeMealEndTimeFourth;
                this.txtOrderMealsCountFourth.DoubleValue = OrderingMealsSet.OrderMealsCountFourth.ToDoubleEx();
                this.txtNotAllowedReturnMealMinuteFourth.IntValue = OrderingMealsSet.NotAllowedReturnMealMinuteFourth ?? 0;

                this.txtOrderCountsFourth.IntValue = OrderingMealsSet.OrderCountsFourth ?? 0;
                #endregion

                // Weekend and out-of-time flags follow the same rule: only a stored 1 ticks the
                // box.
                this.IsSaturday.Checked = (OrderingMealsSet.IsSaturday == 1);
                this.IsSunday.Checked = (OrderingMealsSet.IsSunday == 1);

                this.IsBindingMenu.Checked = (OrderingMealsSet.IsBindingMenu == 1);
                // Null falls back to 0 here, so saving an untouched form stores 0 where the record
                // held null.
                this.txtReturndays.IntValue = OrderingMealsSet.Returndays ?? 0;
                this.txtOrderMealDays.IntValue = OrderingMealsSet.OrderMealDays ?? 0;

                this.IsOutTime.Checked = (OrderingMealsSet.IsOutTime==1);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The finally block re-enables the button and restores the cursor on success, failure
            // and exception alike.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Disabled for the duration of the service call so a second click cannot start
                // another insert or update.
                btnSave.Enabled = false;

                bool ret = false;

                #region 设置
                // Built from the controls. Numeric text goes through ToDecimalEx(0) or ToIntEx(0),
                // so empty or unparsable text becomes 0. ID, CreateBy, CreateDate and MerchantID
                // are left unset here and filled below, depending on whether the save inserts or
                // updates.
                OrderingMealsSet_Info model = new OrderingMealsSet_Info()
                {
                    #region 扣费
                    ChargingType = cbChargingType.SelectedValue.ToIntEx(0),
                    DeductionPriority = cbDeductionPriority.SelectedValue.ToIntEx(1),
                    #endregion

                    #region 早餐
                    IsBreakfast = IsBreakfast.Active ? 1 : 0,
                    PeriodNameFirst = this.txtPeriodNameFirst.Text,
                    StartTimeFri = this.StartTimeFri.Text,
                    EndTimeFri = this.EndTimeFri.Text,
                    OrderingFeeFri = this.txtOrderingFeeFri.Text.ToDecimalEx(0),
                    #endregion

                    #region 中餐
                    IsLunch = IsLunch.Active ? 1 : 0,
                    PeriodNameSecond = this.txtPeriodNameSecond.Text,
                    StartTimeSecond = this.StartTimeSecond.Text,
                    EndTimeSecond = this.EndTimeSecond.Text,
                    OrderingSecond = this.txtOrderingSecond.Text.ToDecimalEx(0),
                    #endregion

                    #region 晚餐
                    IsDinner = IsDinner.Active ? 1 : 0,
                    PeriodNameThird = this.txtPeriodNameThird.Text,
                    StartTimeThird = this.StartTimeThird.Text,
                    EndTimeThird = this.EndTimeThird.Text,
                    OrderingFeeThird = this.txtOrderingFeeThird.Text.ToDecimalEx(0),
                    #endregion

                    #region 夜宵
                    IsMidnightSnack = IsMidnightSnack.Active ? 1 : 0,
                    PeriodNameFourth = this.txtPeriodNameFourth.Text,
                    StartTimeFourth = this.StartTimeFourth.Text,
                    EndTimeFourth = this.EndTimeFourth.Text,
                    OrderingFeeFourth = this.txtOrderingFeeFourth.Text.ToDecimalEx(0),
                    #endregion

                    IsSaturday = IsSaturday.Checked ? 1 : 0,
                    IsSunday = IsSunday.Checked ? 1 : 0,
                    IsBindingMenu = IsBindingMenu.Checked ? 1 : 0,
                    IsOutTime = IsOutTime.Checked ? 1 : 0,

                    Returndays = this.txtReturndays.IntValue,
                    OrderMealDays = this.txtOrderMealDays.IntValue,

                    ModifyBy = CurrentUser.UserModel?.UserID,
                    ModifyDate = DateTime.Now,


                    #region 时间范围 取餐时间范围 订餐份数

                    TakeMealStartTimeFri = this.TakeMealStartTimeFri.Text,
                    TakeMealEndTimeFri = this.TakeMealEndTimeFri.Text,
                    TakeMealStartTimeSecond = this.TakeMealStartTimeSecond.Text,
                    TakeMealEndTimeSecond = this.TakeMealEndTimeSecond.Text,
                    TakeMealStartTimeThird = this.TakeMealStartTimeThird.Text,
                    TakeMealEndTimeThird = this.TakeMealEndTimeThird.Text,
                    TakeMealStartTimeFourth = this.TakeMealStartTimeFourth.Text,
                    TakeMealEndTimeFourth = this.TakeMealEndTimeFourth.Text,

                    OrderMealsCountFri = this.txtOrderMealsCountFri.Text.ToDecimalEx(0),
                    OrderMealsCountSecond = this.txtOrderMealsCountSecond.Text.ToDecimalEx(0),
                    OrderMealsCountThird = this.txtOrderMealsCountThird.Text.ToDecimalEx(0),
                    OrderMealsCountFourth = this.txtOrderMealsCountFourth.Text.ToDecimalEx(0),

                    NotAllowedReturnMealMinuteFri = this.txtNotAllowedReturnMealMinuteFri.Text.ToIntEx(0),
                    NotAllowedReturnMealMinuteSecond = this.txtNotAllowedReturnMealMinuteSecond.Text.ToIntEx(0),
                    NotAllowedReturnMealMinuteThird = this.txtNotAllowedReturnMealMinuteThird.Text.ToIntEx(0),
                    NotAllowedReturnMealMinuteFourth = this.txtNotAllowedReturnMealMinuteFourth.Text.ToIntEx(0),

                    OrderCountsFirst = this.txtOrderCountsFirst.IntValue,
                    OrderCountsSecond = this.txtOrderCountsSecond.IntValue,
                    OrderCountsThird = this.txtOrderCountsThird.IntValue,
                    OrderCountsFourth = this.txtOrderCountsFourth.IntValue,
                    #endregion
                };

                #region 修改日记
                // The log is built from the model after parsing, so it records the values actually
                // sent, while the two combo entries use their displayed text.
                StringBuilder builder = new StringBuilder();
                builder.AppendFormat("扣费类型:{0},", cbChargingType.Text);
                builder.AppendFormat("优先扣费:{0},", cbDeductionPriority.Text);
                // {4:0.00} and {7:0.00} format the decimals with two places; for example a fee of
                // 12.5 is logged as "12.50" and a count of 1 as "1.00".
                builder.AppendFormat("时间段一：状态[{0}]，名称[{1}]，时间[{2}~{3}],金额[{4:0.00}]，取餐时间[{5}~{6}],订餐份数[{7:0.00}],退餐分钟[{8}];",
                    model.IsBreakfast == 1 ? "是" : "否",model.PeriodNameFirst,
                    model.StartTimeFri,model.EndTimeFri,model.OrderingFeeFri,
                    model.TakeMealStartTimeFri,model.TakeMealEndTimeFri,
                    model.OrderMealsCountFri,model.NotAllowedReturnMealMinuteFri);
                builder.AppendFormat("时间段二：状态[{0}]，名称[{1}]，时间[{2}~{3}],金额[{4:0.00}]，取餐时间[{5}~{6}],订餐份数[{7:0.00}],退餐分钟[{8}];",
                    model.IsLunch==1 ?"是" :"否",model.PeriodNameSecond,
                     model.StartTimeSecond, model.EndTimeSecond, model.OrderingSecond,
                     model.TakeMealStartTimeSecond, model.TakeMealEndTimeSecond,
                     model.OrderMealsCountSecond, model.NotAllowedReturnMealMinuteSecond);
                builder.AppendFormat("时间段三：状态[{0}]，名称[{1}]，时间[{2}~{3}],金额[{4:0.00}]，取餐时间[{5}~{6}],订餐份数[{7:0.00}],退餐分钟[{8}];",
                    model.IsDinner==1 ?"是" :"否",model.PeriodNameThird,
                     model.StartTimeThird, model.EndTimeThird, model.OrderingFeeThird,
                     model.TakeMealStartTimeThird, model.TakeMealEndTimeThird,
                     model.OrderMealsCountThird, model.NotAllowedReturnMealMinuteThird);
                builder.AppendFormat("时间段四：状态[{0}]，名称[{1}]，时间[{2}~{3}],金额[{4:0.00}]，取餐时间[{5}~{6}],订餐份数[{7:0.00}],退餐分钟[{8}];",
                    model.IsMidnightSnack==1 ?"是" :"否",model.PeriodNameFourth,
                     model.StartTimeFourth, model.EndTimeFourth, model.OrderingFeeFourth,
                     model.TakeMealStartTimeFourth, model.TakeMealEndTimeFourth,
                     model.OrderMealsCountFourth, model.NotAllowedReturnMealMinuteFourth);

                builder.AppendFormat("可订多少天内订餐:{0},", model.OrderMealDays);
                // The interpolated result is passed to AppendFormat as a format string, so it must
                // not contain braces; only the fixed words 是/否 are inserted here.
                builder.AppendFormat($"可否订周六餐:{(model.IsSaturday == 1 ? "是" : "否")},");
                builder.AppendFormat($"可否订周日餐:{(model.IsSunday == 1 ? "是" : "否")},");
                builder.AppendFormat($"时间段外是否允许订餐:{(model.IsOutTime == 1 ? "是" : "否")},");
                builder.AppendFormat($"是否关联套餐:{(model.IsBindingMenu == 1 ? "是" : "否")},");
                #endregion

                // Insert path for a form that has neither loaded nor inserted a record.
                if (OrderingMealsSet == null)
                {
                    // A new GUID, the creator and the merchant are set only on insert; the update
                    // path copies these fields from the loaded record instead.
                    model.ID = SysHelper.GetNewGuid();
                    model.CreateBy = CurrentUser.UserModel?.UserID;
                    model.CreateDate = DateTime.Now;

                    model.MerchantID = CurrentUser.UserModel?.MerchantID;

                    ret = Create<IOrderingMealsSetWcfService>().Insert(model);
                    // This is assigned only when the insert succeeded, so every later save on
                    // this form goes through Update with this ID.
                    if (ret) OrderingMealsSet = model;
                    // The log is written whether or not the insert succeeded, with the result
                    // shown as 成功 or 失败.
                    base.WriteLog("新增", $"新增订餐设置：{builder.ToString()}。操作状态：{(ret ? "成功" : "失败")}");
                }
                else
                {
                    // Reusing the loaded ID makes Update target the existing record rather than
                    // create one.
                    model.ID = OrderingMealsSet.ID;

                    // The loaded record is replaced after a successful update, once the log has
                    // been written. The "before" part of later logs and the IsBindingMenu check
                    // in btnBinding_Click both read the last saved values.
                    ret = Create<IOrderingMealsSetWcfService>().Update(model);

                    #region 日记修改前
                    // The "before" values are read from OrderingMealsSet, which still holds the
                    // previous record at this point because it is replaced only after the log is
                    // written.
                    builder.Append(" 修改前 -> ");
                    // Unlike the new-value part, which uses the combo text, this maps the stored
                    // key itself: 0 gives "订餐扣费" and anything else gives "取餐扣费".
                    builder.AppendFormat($"扣费类型:{(OrderingMealsSet.ChargingType == 0 ? "订餐扣费" : "取餐扣费")},");
                    // Finds the display text for the stored priority, treating null as 1. If no
                    // key matches, nothing is appended for this item.
                    foreach (var item in Util.GetDeductionPriority())
                    {
                        if (item.Key == (OrderingMealsSet.DeductionPriority ?? 1))
                        {
                            builder.AppendFormat("优先扣费:{0},", item.Value);
                            break;
                        }
                    }

                    // The previous values are logged raw from the record; a null decimal formats
                    // as empty text inside the brackets.
                    builder.AppendFormat("时间段一：状态[{0}]，名称[{1}]，时间[{2}~{3}],金额[{4:0.00}]，取餐时间[{5}~{6}],订餐份数[{7:0.00}],退餐分钟[{8}];",
                    OrderingMealsSet.IsBreakfast == 1 ? "是" : "否", OrderingMealsSet.PeriodNameFirst,
                    OrderingMealsSet.StartTimeFri, OrderingMealsSet.EndTimeFri, OrderingMealsSet.OrderingFeeFri,
                    OrderingMealsSet.TakeMealStartTimeFri,OrderingMealsSet.TakeMealEndTimeFri,
                    OrderingMealsSet.OrderMealsCountFri, OrderingMealsSet.NotAllowedReturnMealMinuteFri);
                    builder.AppendFormat("时间段二：状态[{0}]，名称[{1}]，时间[{2}~{3}],金额[{4:0.00}]，取餐时间[{5}~{6}],订餐份数[{7:0.00}],退餐分钟[{8}];",
                        OrderingMealsSet.IsLunch == 1 ? "是" : "否", OrderingMealsSet.PeriodNameSecond,
                         OrderingMealsSet.StartTimeSecond, OrderingMealsSet.EndTimeSecond, OrderingMealsSet.OrderingSecond,
                          OrderingMealsSet.TakeMealStartTimeSecond, OrderingMealsSet.TakeMealEndTimeSecond,
                          OrderingMealsSet.OrderMealsCountSecond, OrderingMealsSet.NotAllowedReturnMealMinuteSecond);
                    builder.AppendFormat("时间段三：状态[{0}]，名称[{1}]，时间[{2}~{3}],金额[{4:0.00}]，取餐时间[{5}~{6}],订餐份数[{7:0.00}],退餐分钟[{8}];",
                        OrderingMealsSet.IsDinner == 1 ? "是" : "否", OrderingMealsSet.PeriodNameThird,
                         OrderingMealsSet.StartTimeThird, OrderingMealsSet.EndTimeThird, OrderingMealsSet.OrderingFeeThird,
                         OrderingMealsSet.TakeMealStartTimeThird,OrderingMealsSet.TakeMealEndTimeThird,
                         OrderingMealsSet.OrderMealsCountThird, OrderingMealsSet.NotAllowedReturnMealMinuteThird);
                    builder.AppendFormat("时间段四：状态[{0}]，名称[{1}]，时间[{2}~{3}],金额[{4:0.00}]，取餐时间[{5}~{6}],订餐份数[{7:0.00}],退餐分钟[{8}];",
                        OrderingMealsSet.IsMidnightSnack == 1 ? "是" : "否", OrderingMealsSet.PeriodNameFourth,
                         OrderingMealsSet.StartTimeFourth, OrderingMealsSet.EndTimeFourth, OrderingMealsSet.OrderingFeeFourth,
                         OrderingMealsSet.TakeMealStartTimeFourth,OrderingMealsSet.TakeMealEndTimeFourth,
                         OrderingMealsSet.OrderMealsCountFourth, OrderingMealsSet.NotAllowedReturnMealMinuteFourth);

                    // Null day counts are logged as 0, matching what load showed on screen.
                    builder.AppendFormat($"可订多少天内订餐:{(OrderingMealsSet.OrderMealDays ?? 0)},");
                    builder.AppendFormat($"可否订周六餐:{(OrderingMealsSet.IsSaturday == 1 ? "是" : "否")},");
                    builder.AppendFormat($"可否订周日餐:{(OrderingMealsSet.IsSunday == 1 ? "是" : "否")},");
                    builder.AppendFormat($"时间段外是否允许订餐:{(OrderingMealsSet.IsOutTime == 1 ? "是" : "否")},");
                    builder.AppendFormat($"是否关联套餐:{(OrderingMealsSet.IsBindingMenu == 1 ? "是" : "否")},");



                    // The log is written before the in-memory record is replaced, and it is
                    // written on failure as well.
                    base.WriteLog("修改", $"修改订餐设置：{builder.ToString()}。操作状态：{(ret ? "成功" : "失败")}");
                    if (ret)
                    {
                        // The update model was built without the creation fields, so they are
                        // copied from the previous record to keep OrderingMealsSet complete for
                        // later saves and for FrmSetMealBinding.
                        model.CreateBy = OrderingMealsSet.CreateBy;
                        model.CreateDate = OrderingMealsSet.CreateDate;
                        model.MerchantID = OrderingMealsSet.MerchantID;
                        OrderingMealsSet = model;
                    }


                    #endregion
                }

                // Both branches leave ret set, so one tip covers both insert and update.
                if (ret)
                {
                    base.ShowSuccessTip(this, "保存成功", 1000, true);
                }
                else
                {
                    base.ShowErrorTip(this, "保存失败", 1000, true);
                }
            #endregion

            }
            catch (Exception ex)
            {
                // Errors thrown while building the model, calling the service or writing the log
                // all end here; the record held in OrderingMealsSet keeps its previous state.
                ShowException(sender, ex);
            }
            finally
            {
                btnSave.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// 绑定套餐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBinding_Click(object sender, EventArgs e)
        {
            // Same cursor and button handling as save; the finally block also runs on the early
            // returns below.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                btnBinding.Enabled = false;

                // Binding needs a stored record to pass on, so an unsaved form only gets a
                // warning.
                if (OrderingMealsSet == null)
                {
                    base.ShowWarningTip(this, "请先保存，在操作此项", 1000, true);
                    return;
                }
                // This checks the saved IsBindingMenu flag, not the checkbox, so ticking 关联套餐
                // without saving still shows the warning.
                if (OrderingMealsSet.IsBindingMenu != 1)
                {
                    base.ShowWarningTip(this, "请先启用关联套餐并保存", 1000, true);
                    return;
                }

                // The binding form receives the same record instance that this form holds.
                FrmSetMealBinding frmSetMealBinding = new FrmSetMealBinding()
                {
                    OrderingMealsSet = OrderingMealsSet
                };

                // Modal, so this form waits and btnBinding stays disabled until the binding form
                // closes.
                frmSetMealBinding.ShowDialog();

            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
            finally
            {
                btnBinding.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the parameter download dialog once a settings record exists; the record itself is
        /// not passed on.
        /// </summary>
        private void BtnDownPara_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                BtnDownPara.Enabled = false;

                // Same guard as btnBinding_Click, but without the IsBindingMenu check.
                if (OrderingMealsSet == null)
                {
                    base.ShowWarningTip(this, "请先保存，在操作此项", 1000, true);
                    return;
                }

               
                FrmMemberFaceData frmMemberData = new FrmMemberFaceData();

                // The operation type is assigned before Initialize and ShowDialog are called; keep
                // that order when changing this call sequence.
                frmMemberData.OprateType = 3;
                frmMemberData.Initialize();
                frmMemberData.ShowDialog();


            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
            finally
            {
                // Re-enabled after the modal dialog closes or on any exception, together with the
                // default cursor.
                BtnDownPara.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
    }
}
