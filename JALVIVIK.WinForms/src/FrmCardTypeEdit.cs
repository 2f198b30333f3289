/*
 * Sets up a form for creating or editing a card type record, showing limits, subsidy settings,
 * discount rates and water limits across tab pages. The parameterless constructor fills every
 * combo box with fixed or service-loaded lists and sets default dates. It also drops the water tab
 * when system parameters do not enable water devices. The constructor that takes a CardType_Info
 * runs the parameterless one first. It then overwrites those defaults with the record's values, so
 * a null record leaves the form in its new-record state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using JALVIVIK.IWcfService;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    public partial class FrmCardTypeEdit : FrmConfirm
    {
        /// <summary>
        /// Holds the record passed to the editing constructor; it stays null when the form is
        /// opened for a new card type.
        /// </summary>
        CardType_Info editModel = null;

        /// <summary>
        /// Set once in the constructor and true only when the system parameter IsUseWaterDevice
        /// equals 1.
        /// </summary>
        bool IsUseWaterDevice = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCardTypeEdit()
        {
            InitializeComponent();
            this.Height = 155;
            tabCardType.TabVisible = false;

            // The third argument names the value member and the fourth the display member, so
            // SelectedValue later carries the stored number rather than the label.
            BindingDataToComboBox(cbDeductionPriority, Util.GetDeductionPriority(), "key", "value");
            cbDeductionPriority.SelectedIndex = 0;

            // Keys 0, 1 and 2 are the SubsidyMode values that the editing constructor selects by
            // SelectedValue; index 0 makes 0 the default for a new record.
            var lsubsidyModes = new List<KeyValuePair<int, string>>();
            lsubsidyModes.Add(new KeyValuePair<int, string>(0, "按天补贴"));
            lsubsidyModes.Add(new KeyValuePair<int, string>(1, "按月补贴"));
            lsubsidyModes.Add(new KeyValuePair<int, string>(2, "按时段补贴"));
            BindingDataToComboBox(cbSubsidyMode, lsubsidyModes, "key", "value");
            cbSubsidyMode.SelectedIndex = 0;

            // Keys 0 and 1 are the ZeroMode values; a null ZeroMode on an edited record falls back
            // to 0.
            var lzeroModes = new List<KeyValuePair<int, string>>();
            lzeroModes.Add(new KeyValuePair<int, string>(0, "累加"));
            lzeroModes.Add(new KeyValuePair<int, string>(1, "清零"));
            BindingDataToComboBox(cbZeroMode, lzeroModes, "key", "value");
            cbZeroMode.SelectedIndex = 0;

            // Key and value are both the day number, so a stored SubsidyDay maps straight onto an
            // item: SubsidyDay 15 selects the entry at index 14.
            IList<KeyValuePair<int, int>> daysList = new List<KeyValuePair<int, int>>();
            for (int i = 1; i <= 31; i++)
            {
                daysList.Add(new KeyValuePair<int, int>(i, i));
            }
            BindingDataToComboBox(cbSubsidyDay, daysList, "key", "value");
            cbSubsidyDay.SelectedIndex = 0;

            // Only enabled trading times are loaded, so an edited record whose TradingTimeID is
            // not among them finds no matching item.
            BindingDataToComboBox(cbTradingTimeID, this.Create<ITradingTimeWcfService>().GetDataTable("IsEnabled=1", "ID,TimeName"), "ID", "TimeName");
            this.dpStartSubsidyTime.Value = DateTime.Now;
            // A new record gets a subsidy period starting now and ending at the fixed far-off
            // date, and the editing constructor reuses that date when EndSubsidyTime is null.
            this.dpEndSubsidyTime.Value = DateTime.Parse("2099-12-31 23:59:59");
            this.tpSubsidyTime.Value = DateTime.Now;

            // With SysParameters null the null-conditional gives null, which is not equal to 1, so
            // water devices count as off.
            this.IsUseWaterDevice = this.SysParameters?.IsUseWaterDevice == 1;
            if (!this.IsUseWaterDevice) {
                this.tabCardType.TabPages.Remove(this.tabp_water);
            }
        }

        /// <summary>
        /// Keeps the tab control two pixels narrower and one pixel shorter than the panel: a 600 by
        /// 400 panel gives a 598 by 399 tab control.
        /// </summary>
        void PnlMain_SizeChanged(object sender, EventArgs e)
        {
            tabCardType.Size = new Size(pnlMain.Size.Width - 2, (pnlMain.Height - 1));
        }
        

        /// <summary>
        /// The this() chain runs first, so combo lists exist before SelectedValue is set and every
        /// field left unset keeps its default.
        /// </summary>
        public FrmCardTypeEdit(CardType_Info m)
            : this()
        {
            // Flag value compared against IsEnabled when choosing the enabled radio button.
            int N1 = 1;
            
            this.CheckSaveAndContinueVisible = false;
            editModel = m;
            if (editModel != null)
            {
                txtNo.Text = editModel.CardsNo;
                // The card number is shown but locked, so editing cannot change it.
                txtNo.ReadOnly = true;
                txtName.Text = editModel.CardsName;
                // Each nullable amount or count falls back to 0 before conversion, so a missing
                // value shows as zero rather than failing.
                txtDeposit.DoubleValue = Convert.ToDouble(editModel.Deposit ?? 0);
                txtLimitMoney.DoubleValue = Convert.ToDouble(editModel.LimitMoney ?? 0);
                txtLimitTime.IntValue = Convert.ToInt32(editModel.LimitTime ?? 0);
                txtMonLimitAmount.DoubleValue = Convert.ToDouble(editModel.MonLimitAmount ?? 0);
                txtMonLimitNumber.IntValue = Convert.ToInt32(editModel.MonLimitNumber ?? 0);
                txtMaxSingles.DoubleValue = Convert.ToDouble(editModel.MaxSingles ?? 0);
                txtSingleTimeCount.IntValue = Convert.ToInt32(editModel.SingleTimeCount ?? 0);
                txtPeriodDays.IntValue = Convert.ToInt32(editModel.PeriodDays ?? 0);
                txtExCardFee.DoubleValue = Convert.ToDouble(editModel.ExCardFee ?? 0);

                txtSubsidies.DoubleValue = Convert.ToDouble(editModel.Subsidies ?? 0); //补贴金额
                txtReservedAmount.DoubleValue = Convert.ToDouble(editModel.ReservedAmount ?? 0); //保留金额
                txtOverdraftAmount.DoubleValue = Convert.ToDouble(editModel.OverdraftAmount ?? 0);
                txtOrderingMealsRefunCount.IntValue = Convert.ToInt32(editModel.OrderingMealsRefunCount ?? 0);

                // Deduction priority falls back to 1, while subsidy mode and zero mode fall back
                // to 0.
                cbDeductionPriority.SelectedValue = editModel.DeductionPriority ?? 1;
                cbSubsidyMode.SelectedValue = editModel.SubsidyMode ?? 0;
                cbZeroMode.SelectedValue = editModel.ZeroMode ?? 0;
                
                cbTradingTimeID.SelectedValue = editModel.TradingTimeID;
                dpStartSubsidyTime.Value = editModel.StartSubsidyTime ?? DateTime.Now;
                dpEndSubsidyTime.Value = editModel.EndSubsidyTime ?? DateTime.Parse("2099-12-31 23:59:59");
                // A null SubsidyTime falls back to a fixed date at midnight, unlike a new record,
                // which uses the current time.
                tpSubsidyTime.Value = editModel.SubsidyTime ?? DateTime.Parse("2020-12-24 00:00:00");
                cbSubsidyDay.SelectedValue = editModel.SubsidyDay ?? 1;

                txtWechatRate.IntValue = Convert.ToInt32(editModel.WechatRate ?? 0);
                txtAlipayRate.IntValue = Convert.ToInt32(editModel.AlipayRate ?? 0);

                // Any IsEnabled other than 1, null included, checks the disabled button; deriving
                // the second button from the first keeps the pair exclusive.
                rbIsEnabled1.Checked = editModel.IsEnabled == N1;
                rbIsEnabled0.Checked = !rbIsEnabled1.Checked;
                // Each flag is true only for the value 1; null or any other number leaves the box
                // unchecked.
                checkIsRealName.Checked = editModel.IsRealName == 1;
                checkIsDiscount.Checked = editModel.IsDiscount == 1;
                checkIsRefund.Checked = editModel.IsRefund == 1;
                checkIsReturnDeposit.Checked = editModel.IsReturnDeposit == 1;
                checkIsTrade.Checked = editModel.IsTrade == 1;
                checkIsSubsidy.Checked = editModel.IsSubsidy == 1;

                //折扣
                txtDiscountRate1.IntValue = editModel.DiscountRate1 ?? 100;
                // The 31 discount rates are assigned without conversion and default to 100 when
                // null.
                txtDiscountRate2.IntValue = editModel.DiscountRate2 ?? 100;
                txtDiscountRate3.IntValue = editModel.DiscountRate3 ?? 100;
                txtDiscountRate4.IntValue = editModel.DiscountRate4 ?? 100;
                txtDiscountRate5.IntValue = editModel.DiscountRate5 ?? 100;
                txtDiscountRate6.IntValue = editModel.DiscountRate6 ?? 100;
                txtDiscountRate7.IntValue = editModel.DiscountRate7 ?? 100;
                txtDiscountRate8.IntValue = editModel.DiscountRate8 ?? 100;
                txtDiscountRate9.IntValue = editModel.DiscountRate9 ?? 100;
                txtDiscountRate10.IntValue = editModel.DiscountRate10 ?? 100;
                txtDiscountRate11.IntValue = editModel.DiscountRate11 ?? 100;
                txtDiscountRate12.IntValue = editModel.DiscountRate12 ?? 100;
                txtDiscountRate13.IntValue = editModel.DiscountRate13 ?? 100;
                txtDiscountRate14.IntValue = editModel.DiscountRate14 ?? 100;
                txtDiscountRate15.IntValue = editModel.DiscountRate15 ?? 100;
                txtDiscountRate16.IntValue = editModel.DiscountRate16 ?? 100;
                txtDiscountRate17.IntValue = editModel.DiscountRate17 ?? 100;
                txtDiscountRate18.IntValue = editModel.DiscountRate18 ?? 100;
                txtDiscountRate19.IntValue = editModel.DiscountRate19 ?? 100;
                txtDiscountRate20.IntValue = editModel.DiscountRate20 ?? 100;
                txtDiscountRate21.IntValue = editModel.DiscountRate21 ?? 100;
                txtDiscountRate22.IntValue = editModel.DiscountRate22 ?? 100;
                txtDiscountRate23.IntValue = editModel.DiscountRate23 ?? 100;
                txtDiscountRate24.IntValue = editModel.DiscountRate24 ?? 100;
                txtDiscountRate25.IntValue = editModel.DiscountRate25 ?? 100;
                txtDiscountRate26.IntValue = editModel.DiscountRate26 ?? 100;
                txtDiscountRate27.IntValue = editModel.DiscountRate27 ?? 100;
                txtDiscountRate28.IntValue = editModel.DiscountRate28 ?? 100;
                txtDiscountRate29.IntValue = editModel.DiscountRate29 ?? 100;
                txtDiscountRate30.IntValue = editModel.DiscountRate30 ?? 100;
                txtDiscountRate31.IntValue = editModel.DiscountRate31 ?? 100;

                //水控
                txtWaterLimitMoney.DoubleValue = Convert.ToDouble(editModel.WaterLimitMoney ?? 0); //限制单次/日―金额
                // The water fields are filled even when the water tab was removed in the
                // parameterless constructor.
                txtWaterLimitTime.IntValue = Convert.ToInt32(editModel.WaterLimitTime ?? 0); //限制单次/日―次数
                txtWaterMonLimitAmount.DoubleValue = Convert.ToDouble(editModel.WaterMonLimitAmount ?? 0); //限制消费金额
                txtWaterMonLimitNumber.IntValue = Convert.ToInt32(editModel.WaterMonLimitNumber ?? 0); //限制消费次数
            }
        }
    }
}
