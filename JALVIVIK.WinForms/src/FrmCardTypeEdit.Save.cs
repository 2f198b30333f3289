/*
 * Builds a CardType_Info from every control on the card-type form when the confirm button is
 * pressed. It checks the record with MyValidated, saves it through ICardTypeWcfService, and writes
 * an operation log summarising the values. A null editModel means a new record is inserted;
 * otherwise the record with editModel's ID is updated, and the log also records the values
 * editModel held before the edit. After a successful save the grid is refreshed, and the form
 * either closes or clears its number and name for another entry. A second handler expands or
 * collapses the optional-settings panel, then re-centres the form on its screen.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using JALVIVIK.Exporting;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmCardTypeEdit : FrmConfirm
    {
        #region 确定
        /// <summary>
        /// 确定
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Any exception raised while reading controls, validating, calling the service or
            // logging is caught at the bottom and shown to the user, and the form stays open.
            try
            {
                #region 保存
                // Stays false unless Insert or Update returns true, so a failed or skipped call
                // leads to the error tip.
                bool isSuccess = false;

                // A new object is filled on every click rather than editing editModel in place,
                // which keeps editModel's old values available for the "修改前" part of the log.
                CardType_Info value = new CardType_Info();
                #region 不能修改的只在新增上保存
                // Add mode: creator, creation time and merchant are set only here. In edit mode
                // only the ID is copied, so these fields keep their defaults on the object passed
                // to Update.
                if (editModel == null)
                {
                    value.CreateBy = CurrentUser.UserModel.UserID;
                    value.CreateDate = DateTime.Now;
                    value.MerchantID = CurrentUser.UserModel.MerchantID;
                }
                else
                {
                    // The ID tells Update which record to change and lets MyValidated skip this
                    // record when it checks for duplicates.
                    value.ID = editModel.ID;
                }
                #endregion
                // Number and name are taken untrimmed; MyValidated rejects blank values, and it
                // rejects any number that is not all digits.
                value.CardsNo = txtNo.Text;
                value.CardsName = txtName.Text;

                // Money fields are read as double and converted with ToDecimalEx; count fields
                // below are read with IntValue.
                value.Deposit = txtDeposit.DoubleValue.ToDecimalEx();
                value.LimitMoney = txtLimitMoney.DoubleValue.ToDecimalEx();
                value.LimitTime = txtLimitTime.IntValue;

                value.MonLimitAmount = txtMonLimitAmount.DoubleValue.ToDecimalEx();
                value.MonLimitNumber = txtMonLimitNumber.IntValue;
                value.MaxSingles = txtMaxSingles.DoubleValue.ToDecimalEx();
                value.SingleTimeCount = txtSingleTimeCount.IntValue;

                value.PeriodDays = txtPeriodDays.IntValue;
                value.ExCardFee = txtExCardFee.DoubleValue.ToDecimalEx();
                value.ReservedAmount = txtReservedAmount.DoubleValue.ToDecimalEx();
                value.Subsidies = txtSubsidies.DoubleValue.ToDecimalEx();

                value.OverdraftAmount = txtOverdraftAmount.DoubleValue.ToDecimalEx();
                value.OrderingMealsRefunCount = txtOrderingMealsRefunCount.IntValue;
                // Deduction priority is converted with 1 as the argument to ToIntEx, while the
                // other combo boxes below pass 0.
                value.DeductionPriority = cbDeductionPriority.SelectedValue.ToIntEx(1);
                // The trading-time selection is stored as a string, not an int.
                value.TradingTimeID = cbTradingTimeID.SelectedValue.ToStringEx();

                value.SubsidyMode = cbSubsidyMode.SelectedValue.ToIntEx(0);
                // The three subsidy times come straight from the pickers; the log later treats
                // them as nullable and prints "-" for null.
                value.StartSubsidyTime = dpStartSubsidyTime.Value;
                value.EndSubsidyTime = dpEndSubsidyTime.Value;
                value.SubsidyTime = tpSubsidyTime.Value;
                value.SubsidyDay = cbSubsidyDay.SelectedValue.ToIntEx(0);
                value.ZeroMode = cbZeroMode.SelectedValue.ToIntEx(0);

                // WeChat and Alipay rates are stored as integers.
                value.WechatRate = txtWechatRate.IntValue;
                value.AlipayRate = txtAlipayRate.IntValue;
                // Enabled is stored as 1 when rbIsEnabled1 is checked and 0 otherwise; the flags
                // below use the same 1/0 scheme, and the log reads them back with "== 1".
                value.IsEnabled = rbIsEnabled1.Checked ? 1 : 0;

                //--是否实名制
                value.IsRealName = checkIsRealName.Checked ? 1 : 0;
                // Each check box becomes 1 when checked and 0 when not.
                value.IsDiscount = checkIsDiscount.Checked ? 1 : 0;
                value.IsRefund = checkIsRefund.Checked ? 1 : 0;
                value.IsReturnDeposit = checkIsReturnDeposit.Checked ? 1 : 0;
                value.IsSubsidy = checkIsSubsidy.Checked ? 1 : 0;
                value.IsTrade = checkIsTrade.Checked ? 1 : 0;
                // Thirty-one discount rates, one per numbered day as the log labels show, each
                // copied from its matching text box.
                value.DiscountRate1 = txtDiscountRate1.IntValue;
                value.DiscountRate2 = txtDiscountRate2.IntValue;
                value.DiscountRate3 = txtDiscountRate3.IntValue;
                value.DiscountRate4 = txtDiscountRate4.IntValue;
                value.DiscountRate5 = txtDiscountRate5.IntValue;
                value.DiscountRate6 = txtDiscountRate6.IntValue;
                value.DiscountRate7 = txtDiscountRate7.IntValue;
                value.DiscountRate8 = txtDiscountRate8.IntValue;
                value.DiscountRate9 = txtDiscountRate9.IntValue;
                value.DiscountRate10 = txtDiscountRate10.IntValue;
                value.DiscountRate11 = txtDiscountRate11.IntValue;
                value.DiscountRate12 = txtDiscountRate12.IntValue;
                value.DiscountRate13 = txtDiscountRate13.IntValue;
                value.DiscountRate14 = txtDiscountRate14.IntValue;
                value.DiscountRate15 = txtDiscountRate15.IntValue;
                value.DiscountRate16 = txtDiscountRate16.IntValue;
                value.DiscountRate17 = txtDiscountRate17.IntValue;
                value.DiscountRate18 = txtDiscountRate18.IntValue;
                value.DiscountRate19 = txtDiscountRate19.IntValue;
                value.DiscountRate20 = txtDiscountRate20.IntValue;
                value.DiscountRate21 = txtDiscountRate21.IntValue;
                value.DiscountRate22 = txtDiscountRate22.IntValue;
                value.DiscountRate23 = txtDiscountRate23.IntValue;
                value.DiscountRate24 = txtDiscountRate24.IntValue;
                value.DiscountRate25 = txtDiscountRate25.IntValue;
                value.DiscountRate26 = txtDiscountRate26.IntValue;
                value.DiscountRate27 = txtDiscountRate27.IntValue;
                value.DiscountRate28 = txtDiscountRate28.IntValue;
                value.DiscountRate29 = txtDiscountRate29.IntValue;
                value.DiscountRate30 = txtDiscountRate30.IntValue;
                value.DiscountRate31 = txtDiscountRate31.IntValue;

                // Water-control limits are read only when IsUseWaterDevice is set; otherwise they
                // keep their defaults on the saved object. The log adds its water section under
                // the same flag.
                if (IsUseWaterDevice)
                {
                    value.WaterLimitMoney = txtWaterLimitMoney.DoubleValue.ToDecimalEx();
                    value.WaterLimitTime = txtWaterLimitTime.IntValue;

                    value.WaterMonLimitAmount = txtWaterMonLimitAmount.DoubleValue.ToDecimalEx();
                    value.WaterMonLimitNumber = txtWaterMonLimitNumber.IntValue;
                }

                //--共有
                value.ModifyBy = CurrentUser.UserModel.UserID;
                // Modifier and time are stamped in both modes before validation, so a rejected
                // save changes nothing but this local object.
                value.ModifyDate = DateTime.Now;
                // MyValidated has already shown a tip and focused the bad field, so a failed check
                // just ends the click quietly with nothing saved.
                if (MyValidated(value) == false)
                {
                    return;
                }

                // Collects a readable summary for the log: "label:value," pairs, a ";" after the
                // status, then an optional bracketed water section. In edit mode the old values
                // are appended to the same builder after the save.
                StringBuilder builder = new StringBuilder();
                builder.AppendFormat("编号:{0},", value.CardsNo);
                builder.AppendFormat("名称:{0},", value.CardsName);
                // "0.00" prints money with two decimals, e.g. 12.5 becomes 12.50.
                builder.AppendFormat("押金:{0:0.00},", value.Deposit);
                builder.AppendFormat("日限额:{0:0.00},", value.LimitMoney);
                builder.AppendFormat("日限次:{0},", value.LimitTime);

                builder.AppendFormat("月限额:{0:0.00},", value.MonLimitAmount);
                builder.AppendFormat("月限次:{0},", value.MonLimitNumber);
                builder.AppendFormat("单笔限额:{0:0.00},", value.MaxSingles);
                builder.AppendFormat("单笔限次:{0},", value.SingleTimeCount);

                builder.AppendFormat("有效期(天):{0},", value.PeriodDays);
                builder.AppendFormat("换卡费:{0:0.00},", value.ExCardFee);
                builder.AppendFormat("补贴金额:{0:0.00},", value.Subsidies);
                builder.AppendFormat("保留金额:{0:0.00},", value.ReservedAmount);
                builder.AppendFormat("透支金额:{0:0.00},", value.OverdraftAmount);
                builder.AppendFormat("月可退订餐次数:{0},", value.OrderingMealsRefunCount);

                builder.AppendFormat("微信费率:{0},", value.WechatRate);
                builder.AppendFormat("支付宝费率:{0},", value.AlipayRate);

                // Trading time, priority and subsidy mode are logged by their combo-box display
                // text, not by the stored values.
                builder.AppendFormat("消费时段:{0},", cbTradingTimeID.Text);
                builder.AppendFormat("优先扣费:{0},", cbDeductionPriority.Text);
                builder.AppendFormat("补贴方式:{0},", cbSubsidyMode.Text);
                builder.AppendFormat("补贴时间起始:{0},", value.StartSubsidyTime == null ? "-" : value.StartSubsidyTime.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                builder.AppendFormat("补贴时间结束:{0},", value.EndSubsidyTime == null ? "-" : value.EndSubsidyTime.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                // Only day of month and time of day are printed for the daily subsidy time.
                builder.AppendFormat("按天补贴:{0},", value.SubsidyTime == null ? "-" : value.SubsidyTime.Value.ToString("dd HH:mm:ss"));
                builder.AppendFormat("按月补贴:{0},", value.SubsidyDay);
                // The per-period subsidy label reuses the trading-time combo text.
                builder.AppendFormat("按时段补贴:{0},", cbTradingTimeID.Text);
                // ZeroMode 1 prints 清零; any other value prints 累加. The yes/no flags below likewise
                // print 是 only for 1.
                builder.AppendFormat("清零方式:{0},", value.ZeroMode == 1 ? "清零" : "累加");
                builder.AppendFormat("实名制:{0},", value.IsRealName == 1 ? "是" : "否");
                builder.AppendFormat("退款:{0},", value.IsRefund == 1 ? "是" : "否");
                builder.AppendFormat("退押金:{0},", value.IsReturnDeposit == 1 ? "是" : "否");
                builder.AppendFormat("允许打折:{0},", value.IsDiscount == 1 ? "是" : "否");
                builder.AppendFormat("允许交易:{0},", value.IsTrade == 1 ? "是" : "否");
                builder.AppendFormat("允许补贴:{0},", value.IsSubsidy == 1 ? "是" : "否");
                builder.AppendFormat("1日折扣:{0},", value.DiscountRate1);
                builder.AppendFormat("2日折扣:{0},", value.DiscountRate2);
                builder.AppendFormat("3日折扣:{0},", value.DiscountRate3);
                builder.AppendFormat("4日折扣:{0},", value.DiscountRate4);
                builder.AppendFormat("5日折扣:{0},", value.DiscountRate5);
                builder.AppendFormat("6日折扣:{0},", value.DiscountRate6);
                builder.AppendFormat("7日折扣:{0},", value.DiscountRate7);
                builder.AppendFormat("8日折扣:{0},", value.DiscountRate8);
                builder.AppendFormat("9日折扣:{0},", value.DiscountRate9);
                builder.AppendFormat("10日折扣:{0},", value.DiscountRate10);
                builder.AppendFormat("11日折扣:{0},", value.DiscountRate11);
                builder.AppendFormat("12日折扣:{0},", value.DiscountRate12);
                builder.AppendFormat("13日折扣:{0},", value.DiscountRate13);
                builder.AppendFormat("14日折扣:{0},", value.DiscountRate14);
                builder.AppendFormat("15日折扣:{0},", value.DiscountRate15);
                builder.AppendFormat("16日折扣:{0},", value.DiscountRate16);
                builder.AppendFormat("17日折扣:{0},", value.DiscountRate17);
                builder.AppendFormat("18日折扣:{0},", value.DiscountRate18);
                builder.AppendFormat("19日折扣:{0},", value.DiscountRate19);
                builder.AppendFormat("20日折扣:{0},", value.DiscountRate20);
                builder.AppendFormat("21日折扣:{0},", value.DiscountRate21);
                builder.AppendFormat("22日折扣:{0},", value.DiscountRate22);
                builder.AppendFormat("23日折扣:{0},", value.DiscountRate23);
                builder.AppendFormat("24日折扣:{0},", value.DiscountRate24);
                builder.AppendFormat("25日折扣:{0},", value.DiscountRate25);
                builder.AppendFormat("26日折扣:{0},", value.DiscountRate26);
                builder.AppendFormat("27日折扣:{0},", value.DiscountRate27);
                builder.AppendFormat("28日折扣:{0},", value.DiscountRate28);
                builder.AppendFormat("29日折扣:{0},", value.DiscountRate29);
                builder.AppendFormat("30日折扣:{0},", value.DiscountRate30);
                builder.AppendFormat("31日折扣:{0},", value.DiscountRate31);

                builder.AppendFormat("状态:{0};", value.IsEnabled == 1 ? "启用" : "禁用");
                if (IsUseWaterDevice)
                {
                    builder.AppendFormat("水控属性[");
                    builder.AppendFormat("日限额:{0:0.00},", value.WaterLimitMoney);
                    builder.AppendFormat("日限次:{0},", value.WaterLimitTime);
                    builder.AppendFormat("月限额:{0:0.00},", value.WaterMonLimitAmount);
                    builder.AppendFormat("月限次:{0},", value.WaterMonLimitNumber);
                    builder.AppendFormat("]");
                }

                // The log is written after Insert returns, so its status text reflects the service
                // result; it is written on failure too.
                if (editModel == null)
                {
                    //--新增保存
                    isSuccess = Create<ICardTypeWcfService>().Insert(value);
                    WriteLog("新增", string.Format("新增卡级别：{0}。操作状态：{1}", builder.ToString(), isSuccess ? "成功" : "失败"), 1, "");

                }
                else
                {
                    //--修改保存
                    isSuccess = Create<ICardTypeWcfService>().Update(value);

                    // Old values are added only after Update has run, to the same builder, so one
                    // log line shows the new values, then "修改前 ->" and the previous ones. With
                    // water control on, the new values' closing "]" sits directly before "修改前".
                    builder.AppendFormat("修改前 -> 编号:{0},", editModel.CardsNo);
                    builder.AppendFormat("名称:{0},", editModel.CardsName);
                    builder.AppendFormat("押金:{0:0.00},", editModel.Deposit);
                    builder.AppendFormat("日限额:{0:0.00},", editModel.LimitMoney);
                    builder.AppendFormat("日限次:{0},", editModel.LimitTime);

                    builder.AppendFormat("月限额:{0:0.00},", editModel.MonLimitAmount);
                    builder.AppendFormat("月限次:{0},", editModel.MonLimitNumber);
                    builder.AppendFormat("单笔限额:{0:0.00},", editModel.MaxSingles);
                    builder.AppendFormat("单笔限次:{0},", editModel.SingleTimeCount);

                    builder.AppendFormat("有效期(天):{0},", editModel.PeriodDays);
                    builder.AppendFormat("换卡费:{0:0.00},", editModel.ExCardFee);
                    builder.AppendFormat("补贴金额:{0:0.00},", editModel.Subsidies);
                    builder.AppendFormat("保留金额:{0:0.00},", editModel.ReservedAmount);
                    builder.AppendFormat("透支金额:{0:0.00},", editModel.OverdraftAmount);
                    builder.AppendFormat("月可退订餐次数:{0},", editModel.OrderingMealsRefunCount);

                    builder.AppendFormat("微信费率:{0},", editModel.WechatRate);
                    builder.AppendFormat("支付宝费率:{0},", editModel.AlipayRate);

                    // For the old values the trading time comes from editModel.TimeName, since the
                    // combo box now shows the new choice.
                    builder.AppendFormat("消费时段:{0},", editModel.TimeName);
                    // The old priority's text is found by matching its int value against the keys
                    // from GetDeductionPriority; if no key matches, the priority pair is left out
                    // of the log.
                    var deductionPriority = WinUtils.Util.GetDeductionPriority();
                    foreach (var item in deductionPriority)
                    {
                        if (item.Key == editModel.DeductionPriority.ToIntEx(0))
                        {
                            builder.AppendFormat("优先扣费:{0},", item.Value);
                            break;
                        }
                    }
                    // Subsidy mode 0, 1 and 2 map to daily, monthly and per-period labels; any
                    // other value logs an empty label, e.g. 3 gives "补贴方式:,".
                    builder.AppendFormat("补贴方式:{0},", editModel.SubsidyMode == 0 ? "按天补贴" : (editModel.SubsidyMode == 1 ? "按月补贴" : editModel.SubsidyMode == 2 ? "按时段补贴" : ""));
                    builder.AppendFormat("补贴时间起始:{0},", editModel.StartSubsidyTime == null ? "-" : editModel.StartSubsidyTime.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                    builder.AppendFormat("补贴时间结束:{0},", editModel.EndSubsidyTime == null ? "-" : editModel.EndSubsidyTime.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                    builder.AppendFormat("按天补贴:{0},", editModel.SubsidyTime == null ? "-" : editModel.SubsidyTime.Value.ToString("dd HH:mm:ss"));
                    builder.AppendFormat("按月补贴:{0},", editModel.SubsidyDay);
                    builder.AppendFormat("按时段补贴:{0},", editModel.TimeName);
                    builder.AppendFormat("清零方式:{0},", editModel.ZeroMode == 1 ? "清零" : "累加");
                    builder.AppendFormat("实名制:{0},", editModel.IsRealName == 1 ? "是" : "否");
                    builder.AppendFormat("退款:{0},", editModel.IsRefund == 1 ? "是" : "否");
                    builder.AppendFormat("退押金:{0},", editModel.IsReturnDeposit == 1 ? "是" : "否");
                    builder.AppendFormat("允许打折:{0},", editModel.IsDiscount == 1 ? "是" : "否");
                    builder.AppendFormat("允许交易:{0},", editModel.IsTrade == 1 ? "是" : "否");
                    builder.AppendFormat("允许补贴:{0},", editModel.IsSubsidy == 1 ? "是" : "否");
                    builder.AppendFormat("1日折扣:{0},", editModel.DiscountRate1);
                    builder.AppendFormat("2日折扣:{0},", editModel.DiscountRate2);
                    builder.AppendFormat("3日折扣:{0},", editModel.DiscountRate3);
                    builder.AppendFormat("4日折扣:{0},", editModel.DiscountRate4);
                    builder.AppendFormat("5日折扣:{0},", editModel.DiscountRate5);
                    builder.AppendFormat("6日折扣:{0},", editModel.DiscountRate6);
                    builder.AppendFormat("7日折扣:{0},", editModel.DiscountRate7);
                    builder.AppendFormat("8日折扣:{0},", editModel.DiscountRate8);
                    builder.AppendFormat("9日折扣:{0},", editModel.DiscountRate9);
                    builder.AppendFormat("10日折扣:{0},", editModel.DiscountRate10);
                    builder.AppendFormat("11日折扣:{0},", editModel.DiscountRate11);
                    builder.AppendFormat("12日折扣:{0},", editModel.DiscountRate12);
                    builder.AppendFormat("13日折扣:{0},", editModel.DiscountRate13);
                    builder.AppendFormat("14日折扣:{0},", editModel.DiscountRate14);
                    builder.AppendFormat("15日折扣:{0},", editModel.DiscountRate15);
                    builder.AppendFormat("16日折扣:{0},", editModel.DiscountRate16);
                    builder.AppendFormat("17日折扣:{0},", editModel.DiscountRate17);
                    builder.AppendFormat("18日折扣:{0},", editModel.DiscountRate18);
                    builder.AppendFormat("19日折扣:{0},", editModel.DiscountRate19);
                    builder.AppendFormat("20日折扣:{0},", editModel.DiscountRate20);
                    builder.AppendFormat("21日折扣:{0},", editModel.DiscountRate21);
                    builder.AppendFormat("22日折扣:{0},", editModel.DiscountRate22);
                    builder.AppendFormat("23日折扣:{0},", editModel.DiscountRate23);
                    builder.AppendFormat("24日折扣:{0},", editModel.DiscountRate24);
                    builder.AppendFormat("25日折扣:{0},", editModel.DiscountRate25);
                    builder.AppendFormat("26日折扣:{0},", editModel.DiscountRate26);
                    builder.AppendFormat("27日折扣:{0},", editModel.DiscountRate27);
                    builder.AppendFormat("28日折扣:{0},", editModel.DiscountRate28);
                    builder.AppendFormat("29日折扣:{0},", editModel.DiscountRate29);
                    builder.AppendFormat("30日折扣:{0},", editModel.DiscountRate30);
                    builder.AppendFormat("31日折扣:{0},", editModel.DiscountRate31);

                    builder.AppendFormat("状态:{0};", editModel.IsEnabled == 1 ? "启用" : "禁用");
                    if (IsUseWaterDevice)
                    {
                        builder.AppendFormat("水控属性[");
                        builder.AppendFormat("日限额:{0:0.00},", editModel.WaterLimitMoney);
                        builder.AppendFormat("日限次:{0},", editModel.WaterLimitTime);
                        builder.AppendFormat("月限额:{0:0.00},", editModel.WaterMonLimitAmount);
                        builder.AppendFormat("月限次:{0},", editModel.WaterMonLimitNumber);
                        builder.AppendFormat("]");
                    }
                    WriteLog("修改", string.Format("修改卡级别：{0}。操作状态：{1}", builder.ToString(), isSuccess ? "成功" : "失败"), 1, "");
                }
                // On success a one-second tip is shown and the grid refreshed before the form
                // either resets or closes.
                if (isSuccess == true)
                {
                    ShowSuccessTip(this, "操作成功！", 1000, true);
                    OnRefreshGrid(sender, e); //刷新表格
                    // Save-and-continue applies only when its check box is visible and ticked.
                    // Number and name are cleared and the enabled radio is reset, while every
                    // other field keeps its value for the next entry.
                    if (CheckSaveAndContinueVisible && SaveAndContinue == true)
                    {
                        value = null;
                        txtNo.Text = "";     //清空编号
                        txtName.Text = "";     //清空名称

                        rbIsEnabled1.Checked = true;
                        rbIsEnabled0.Checked = false;
                    }
                    else
                    {
                        // Without save-and-continue the form closes after a successful save.
                        Close();
                    }
                }
                else
                {
                    // On failure the form stays open with all entries intact, so the user can
                    // correct them and retry.
                    ShowErrorTip(this, "操作失败！", 1000, true);
                }

                #endregion 保存
            }
            catch (Exception ex)
            {
                // Shows any exception from the save path in this form.
                this.ShowException(this, ex);
            }
        }
        #endregion
        #region 验证方法
        /// <summary>
        /// 验证值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool MyValidated(CardType_Info value)
        {
            // A null record fails validation without a tip.
            if (value == null) { return false; }

            // The Trim check also rejects a number made only of spaces.
            if (string.IsNullOrEmpty(value.CardsNo) || string.IsNullOrEmpty(value.CardsNo.Trim()))
            {
                ShowWarningTip(this, "请输入编号", 1000, true);
                txtNo.Focus();
                return false;
            }

            // Only ASCII digits are allowed; the empty case is already caught above. The value is
            // untrimmed, so "A01" or "12 " fails, the box is cleared and focused.
            if (Regex.IsMatch(value.CardsNo, @"^[0-9]*$") == false)
            {
                ShowWarningTip(this, "请输入数字", 1000, true);
                txtNo.Text = "";
                txtNo.Focus();
                return false;
            }

            // A name made only of spaces is rejected; other names are compared untrimmed below.
            if (string.IsNullOrEmpty(value.CardsName) || string.IsNullOrEmpty(value.CardsName.Trim()))
            {
                ShowWarningTip(this, "请输入名称", 1000, true);
                txtName.Focus();
                return false;
            }

            // Existing card types are fetched from the service on every validation, so the
            // duplicate check uses the service's current data rather than the grid's.
            var dtValue = Create<ICardTypeWcfService>().GetDataTable(String.Empty, String.Empty);
            var lisitData = CardType_Info.ToList(dtValue);
            // If the conversion yields null, no duplicate check runs and validation passes.
            if (lisitData != null)
            {
                foreach (var listItem in lisitData)
                {
                    // The record whose ID matches the one being saved is skipped, so saving an
                    // edit without renaming does not clash with itself.
                    if (value.ID == listItem.ID)
                    {
                        continue; //--编辑状态,跳过自己
                    }

                    // The number is checked before the name for each record, so the first clash
                    // found is the one reported. Both use exact, case-sensitive string equality.
                    if (listItem.CardsNo == value.CardsNo)
                    {
                        ShowWarningTip(this, "编号已经存在", 1000, true);
                        txtNo.SelectAll();
                        txtNo.Focus();
                        return false;
                    }

                    if (listItem.CardsName == value.CardsName)
                    {
                        ShowWarningTip(this, "名称已经存在", 1000, true);
                        txtName.SelectAll();
                        txtName.Focus();
                        return false;
                    }
                }
            }
            // Reached only when the required fields are present, the number is all digits and no
            // other record shares the number or name.
            return true;
        }
        #endregion
        /// <summary>
        /// Toggles the optional-settings panel and sizes the form to match.
        /// </summary>
        private void BtnDisplay_Click(object sender, EventArgs e)
        {
            pnlDisplay.Visible = !pnlDisplay.Visible;
            if (pnlDisplay.Visible)
            {
                // Expanded: the form grows to 546 pixels tall, the button shows the collapse text
                // and icon, and the tab headers appear at 100×28.
                this.Height = 546;
                BtnDisplay.Symbol = 61698;
                BtnDisplay.Text = "收缩非必选项";
                tabCardType.TabVisible = true;
                tabCardType.ItemSize = new Size(100, 28);
            }
            else
            {
                // Collapsed: the form shrinks to 155 pixels and the tab headers are hidden.
                this.Height = 155;
                BtnDisplay.Symbol = 61699;
                BtnDisplay.Text = "展开非必选项";
                tabCardType.TabVisible = false;
            }
            // Re-centres the form on the whole bounds of its current screen, moving only its
            // location. Example on a 1920×1080 screen with an 800-wide form: X = 960 − 400 = 560;
            // expanded Y = 540 − 273 = 267; collapsed Y = 540 − 77 = 463, since 155 / 2 rounds
            // down to 77.
            this.SetBounds(Screen.GetBounds(this).Width / 2 - this.Width / 2, Screen.GetBounds(this).Height / 2 - this.Height / 2, this.Width, this.Height, BoundsSpecified.Location);
        }
    }
}
