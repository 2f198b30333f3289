/*
 * Handles the member edit popup's control events. Most of them rewrite the form's amount, date and
 * label fields from whichever card type, operation type, wallet type or checkbox just changed. The
 * shared CardTypeModel field is set by either card-type combo, and the handlers then read it. The
 * integer PageNum chooses the form's mode. FrmMemberEdit_Shown uses it to build one operation tab,
 * and several handlers check it before acting. Amounts kept in a control's Tag are restored when a
 * wallet type or refund option is switched back. The receipt data cache feeds the F9 reprint.
 */
using JALVIVIK.Common;
using JALVIVIK.Exporting;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmMemberEdit : FrmPopup
    {


        /// <summary>
        /// Serves both cbCardType and cbCardTypeModify, telling them apart by control name. An
        /// empty selected value returns before CardTypeModel is touched.
        /// </summary>
        private void CbCardType_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (sender is UIComboBox obj)
            {
                string cardTypeID = obj.SelectedValue.ToStringEx();
                if (string.IsNullOrEmpty(cardTypeID)) return;

                // CardTypeModel becomes null when no card type has this ID. Every read below falls
                // back to 0 through ?? in that case.
                CardTypeModel = cardTypes.FirstOrDefault(c => c.ID == cardTypeID);
                if (obj.Name == cbCardType.Name)
                {
                    // The opening fields are zeroed first, so a value from the previous card type
                    // can't survive. On PageNum 4 only the exchange fee is reloaded, so deposit
                    // and limits stay at zero there.
                    txtDeposit.DoubleValue = 0;
                    txtLimitMoney.DoubleValue = 0;
                    txtLimitTime.IntValue = 0;
                    txtRechargeAmount.DoubleValue = 0;
                    txtRealAmount.DoubleValue = 0;
                    txtGivenAmount.DoubleValue = 0;

                    if (PageNum == 4)
                    {
                        txtExCardFee.DoubleValue = Convert.ToDouble(CardTypeModel?.ExCardFee ?? 0);
                    }
                    else
                    {
                        txtDeposit.DoubleValue = Convert.ToDouble(CardTypeModel?.Deposit ?? 0);
                        txtLimitMoney.DoubleValue = Convert.ToDouble(CardTypeModel?.LimitMoney ?? 0);
                        txtLimitTime.IntValue = CardTypeModel?.LimitTime ?? 0;
                        txtReservedAmount.DoubleValue = Convert.ToDouble(CardTypeModel?.ReservedAmount ?? 0);
                        // The expiry is the end of today plus the card type's PeriodDays. For
                        // example, PeriodDays 30 gives 23:59:59 thirty days from now. With no
                        // model it is 23:59:59 today.
                        datePeriod.Value = (Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59")).AddDays(CardTypeModel?.PeriodDays ?? 0);
                    }
                }
                else if (obj.Name == cbCardTypeModify.Name)
                {
                    // The modify combo only refreshes fields on PageNum 2, where the modify tab is
                    // the one shown.
                    if (PageNum == 2)
                    {
                        // When the modify selection compares equal to the member's current card
                        // type, the member's existing values are copied back. This undoes a change
                        // instead of loading the card type's template values.
                        if (cbCardType.SelectedValue == cbCardTypeModify.SelectedValue)
                        {
                            txtDepositModify.DoubleValue = txtDeposit.DoubleValue;
                            txtLimitMoneyModify.DoubleValue = txtLimitMoney.DoubleValue;
                            txtLimitTimeModify.IntValue = txtLimitTime.IntValue;
                            txtReservedAmountModify.DoubleValue = txtReservedAmount.DoubleValue;
                            datePeriodModify.Value = datePeriod.Value;
                        }
                        else
                        {
                            txtDepositModify.DoubleValue = Convert.ToDouble(CardTypeModel?.Deposit ?? 0);
                            txtLimitMoneyModify.DoubleValue = Convert.ToDouble(CardTypeModel?.LimitMoney ?? 0);
                            txtLimitTimeModify.IntValue = CardTypeModel?.LimitTime ?? 0;
                            txtReservedAmountModify.DoubleValue = Convert.ToDouble(CardTypeModel?.ReservedAmount ?? 0);
                            datePeriodModify.Value = (Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59")).AddDays(CardTypeModel?.PeriodDays ?? 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// One handler for several checkboxes, split by control name. Each refund option makes its
        /// amount field editable and fills it with the full source value, or clears it to 0 when
        /// unchecked.
        /// </summary>
        private void Checked_ValueChanged(object sender, bool value)
        {
            if (sender is UICheckBox checkBox)
            {
                if (checkBox.Name == checkIsGiven.Name)
                {
                    txtGivenAmount.ReadOnly = !checkIsGiven.Checked;
                }
                else if (checkBox.Name == checkIsRefundDeposit.Name)
                {
                    txtRefundDeposit.ReadOnly = !checkIsRefundDeposit.Checked;
                    if (checkIsRefundDeposit.Checked)
                    {
                        // The deposit refund starts at the whole current deposit. The user may
                        // then lower it, because the field is no longer read-only.
                        txtRefundDeposit.DoubleValue = txtDeposit.DoubleValue;
                    }
                    else
                    {
                        txtRefundDeposit.DoubleValue = 0;
                    }

                    // The refund total counts the sub-deposit only while its field is visible. For
                    // example, deposit 50 plus balance 120.5 plus a visible sub-deposit of 10
                    // gives 180.5, and without the sub-deposit it gives 170.5.
                    if (txtRefundDepositSub.Visible)
                        txtAmountRefund.DoubleValue = txtRefundDeposit.DoubleValue + txtRefundBalance.DoubleValue + txtRefundDepositSub.DoubleValue;
                    else
                        txtAmountRefund.DoubleValue = txtRefundDeposit.DoubleValue + txtRefundBalance.DoubleValue;
                }
                else if (checkBox.Name == checkIsRefundBalance.Name)
                {
                    txtRefundBalance.ReadOnly = !checkIsRefundBalance.Checked;
                    if (checkIsRefundBalance.Checked)
                    {
                        // The balance refund defaults to the whole current balance, and the total
                        // is recomputed the same way as for the deposit.
                        txtRefundBalance.DoubleValue = txtBalance.DoubleValue;
                    }
                    else
                    {
                        txtRefundBalance.DoubleValue = 0;
                    }
                    if (txtRefundDepositSub.Visible)
                        txtAmountRefund.DoubleValue = txtRefundDeposit.DoubleValue + txtRefundBalance.DoubleValue + txtRefundDepositSub.DoubleValue;
                    else
                        txtAmountRefund.DoubleValue = txtRefundDeposit.DoubleValue + txtRefundBalance.DoubleValue;
                }
                else if (checkBox.Name == checkIsRefundSubsidies.Name)
                {
                    // Subsidy and gift refunds fill their own fields, but the refund total is not
                    // recomputed for them here.
                    txtRefundSubsidies.ReadOnly = !checkIsRefundSubsidies.Checked;
                    if (checkIsRefundSubsidies.Checked)
                    {
                        txtRefundSubsidies.DoubleValue = txtSubsidies.DoubleValue;
                    }
                    else
                    {
                        txtRefundSubsidies.DoubleValue = 0;
                    }
                }
                else if (checkBox.Name == checkIsRefundGiven.Name)
                {
                    txtRefundGiven.ReadOnly = !checkIsRefundGiven.Checked;
                    if (checkIsRefundGiven.Checked)
                    {
                        txtRefundGiven.DoubleValue = txtGiftBalance.DoubleValue;
                    }
                    else
                    {
                        txtRefundGiven.DoubleValue = 0;
                    }
                }
                else if (checkBox.Name == checkIsRefundDepositSub.Name && txtRefundDepositSub.Visible)
                {
                    txtRefundDepositSub.ReadOnly = !checkIsRefundDepositSub.Checked;
                    if (checkIsRefundDepositSub.Checked)
                    {
                        // The full sub-deposit amount is read from the field's Tag, so checking
                        // the box again after a manual edit brings back the original figure.
                        txtRefundDepositSub.DoubleValue = txtRefundDepositSub.Tag.ToDoubleEx();
                    }
                    else
                    {
                        txtRefundDepositSub.DoubleValue = 0;
                    }
                    // Because this branch runs only when the sub-deposit field is visible, the
                    // total always includes it here.
                    txtAmountRefund.DoubleValue = txtRefundDeposit.DoubleValue + txtRefundBalance.DoubleValue + txtRefundDepositSub.DoubleValue;
                }
                else if (checkBox.Name == CheckNumberingRules.Name)
                {
                    // While the numbering-rules box is checked, the member number can't be typed
                    // by hand.
                    txtMemberNo.Enabled = !CheckNumberingRules.Checked;
                }
            }
        }


        /// <summary>
        /// Funds source is unlocked on every change, so leaving operation type 5 releases the lock
        /// that type 5 sets. The rest only applies on PageNum 1, the recharge page.
        /// </summary>
        private void CbOperatType_SelectedValueChanged(object sender, System.EventArgs e)
        {
            cbFundsSource.Enabled = true;
            if (PageNum == 1)
            {
                int type = cbOperatType.SelectedValue.ToIntEx(1);
                // Types 1 and 5 deduct rather than credit. Only these two set TradingWalletType to
                // 0 and GiftWalletType to 2, and the other types leave whatever wallet values were
                // there before.
                if (type == 1)
                {
                    tp_Open.Text = "提现";
                    btnOpen.Text = "提现";
                    lbRechargeAmount.Text = "提现金额";
                    lbRealAmount.Text = "实提金额";
                    lbRechargeTimes.Text = "扣除次数";

                    checkIsGiven.Text = "扣除赠送";
                    // The terminal number is shown only for the correction-refund types 2 to 4.
                    lbTerminalNo.Visible = txtTerminalNo.Visible = false;
                    // The gift amount and its saved Tag are cleared for types 1 to 5. The default
                    // branch does not clear them, so a value set earlier stays.
                    txtGivenAmount.DoubleValue = 0;
                    txtGivenAmount.Tag = 0;

                    TradingWalletType = 0;
                    GiftWalletType = 2;
                }
                else if (type == 2)
                {
                    tp_Open.Text = "现金因错退还";
                    btnOpen.Text = "退还";
                    lbRechargeAmount.Text = "退还金额";
                    lbRealAmount.Text = "实退金额";
                    lbRechargeTimes.Text = "退还次数";

                    checkIsGiven.Text = "退还赠送";
                    lbTerminalNo.Visible = txtTerminalNo.Visible = true;
                    txtGivenAmount.DoubleValue = 0;
                    txtGivenAmount.Tag = 0;
                }
                else if (type == 3)
                {
                    tp_Open.Text = "补贴因错退还";
                    btnOpen.Text = "退还";
                    lbRechargeAmount.Text = "退还金额";
                    lbRealAmount.Text = "实退金额";
                    lbRechargeTimes.Text = "退还次数";

                    checkIsGiven.Text = "退还赠送";
                    lbTerminalNo.Visible = txtTerminalNo.Visible = true;
                    txtGivenAmount.DoubleValue = 0;
                    txtGivenAmount.Tag = 0;
                }
                else if (type == 4)
                {
                    tp_Open.Text = "次数因错退还";
                    btnOpen.Text = "退还";
                    lbRechargeAmount.Text = "退还金额";
                    lbRealAmount.Text = "实退金额";
                    lbRechargeTimes.Text = "退还次数";

                    checkIsGiven.Text = "退还赠送";
                    lbTerminalNo.Visible = txtTerminalNo.Visible = true;
                    txtGivenAmount.DoubleValue = 0;
                    txtGivenAmount.Tag = 0;
                }
                else if (type == 5)
                {
                    tp_Open.Text = "充正扣除";
                    btnOpen.Text = "充正";
                    lbRechargeAmount.Text = "充正金额";
                    lbRealAmount.Text = "实扣金额";
                    lbRechargeTimes.Text = "扣除次数";

                    checkIsGiven.Text = "扣除赠送";
                    lbTerminalNo.Visible = txtTerminalNo.Visible = false;
                    txtGivenAmount.DoubleValue = 0;
                    txtGivenAmount.Tag = 0;

                    TradingWalletType = 0;
                    GiftWalletType = 2;
                    // Type 5 fixes funds source to the entry GetDataDictionaryID returns for 10
                    // and disables the combo, so the user can't choose another source.
                    cbFundsSource.SelectedValue = GetDataDictionaryID(10);
                    cbFundsSource.Enabled = false;
                }
                else
                {
                    tp_Open.Text = "充值";
                    btnOpen.Text = "充值";
                    lbRechargeAmount.Text = "充值金额";
                    lbRealAmount.Text = "实收金额";
                    lbRechargeTimes.Text = "充值次数";

                    checkIsGiven.Text = "充值赠送";
                    lbTerminalNo.Visible = txtTerminalNo.Visible = false;
                }
            }
        }
        /// <summary>
        /// Switches amount fields by wallet type and reloads the funds-source choices that fit that
        /// wallet.
        /// </summary>
        private void CbWalletType_SelectedValueChanged(object sender, EventArgs e)
        {
            int type = cbWalletType.SelectedValue.ToIntEx(1);
            if (type == 3)//账户类型为次数
            {
                // The times wallet (3) takes the real amount back from its Tag, drops the gift
                // amount and shows the times field.
                txtRealAmount.DoubleValue = txtRealAmount.Tag.ToDoubleEx();
                txtGivenAmount.DoubleValue = 0;
                lbRechargeTimes.Visible = txtRechargeTimes.Visible = true;
            }
            else if (type == 2)//账户类型为赠送
            {
                // The gift wallet (2) zeroes both real and gift amounts.
                txtRealAmount.DoubleValue = 0;
                txtGivenAmount.DoubleValue = 0;
                lbRechargeTimes.Visible = txtRechargeTimes.Visible = false;
            }
            else
            {
                // The other wallet types restore both amounts from the values kept in their Tags.
                txtRealAmount.DoubleValue = txtRealAmount.Tag.ToDoubleEx();
                txtGivenAmount.DoubleValue = txtGivenAmount.Tag.ToDoubleEx();
                lbRechargeTimes.Visible = txtRechargeTimes.Visible = false;
            }

            if (type == 2)
            {
                // The funds-source list is fetched from the data dictionary service on each
                // change, filtered by the current merchant's ID, or an empty string when there is
                // no user model. The gift wallet gets node 16 entries only.
                BindingDataToComboBox(cbFundsSource, Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "").Where(a => a.Node == 16).OrderBy(o => o.Node).ToList(), "ID", "DictionaryContent");
            }
            else
            {
                // The other wallets get entries from nodes 10 to 13 and 42, ordered by node, so
                // node 10 entries come first.
                BindingDataToComboBox(cbFundsSource, Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "").Where(a => a.Node == 10
                        || a.Node == 11 || a.Node == 12 || a.Node == 13 || a.Node == 42).OrderBy(o => o.Node).ToList(), "ID", "DictionaryContent");
            }
            // The first funds source is selected after each rebind, so an earlier choice is not
            // kept.
            cbFundsSource.SelectedIndex = 0;
        }

        /// <summary>
        /// Preset amount buttons keep their amount in Tag. A click writes that value into the
        /// recharge amount.
        /// </summary>
        private void Btn_SelectYuan_Click(object sender, EventArgs e)
        {
            if (sender is UIButton button)
            {
                txtRechargeAmount.DoubleValue = button.Tag.ToDoubleEx();
            }
        }


        private void FrmMemberEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // F9 reprints the last cached receipt. Both cached sources must be set, otherwise a
            // warning tip is shown. Printing also needs the print-receipts box to be checked.
            if (e.KeyCode == Keys.F9)
            {
                if (ReceiptsDataCache.DataTableDataSource == null || ReceiptsDataCache.DictionaryDataSource==null) { ShowWarningTip(this, "无数据"); return; }
                if (checkPrintReceipts.Checked)
                {
                    PrintReport(PrintFileTemplate, "0", ReceiptsDataCache.DataTableDataSource, ReceiptsDataCache.DictionaryDataSource);
                }
            }
            else if (e.KeyCode == Keys.F8)
            {
                // F8 opens the designer for the same receipt template that F9 prints.
                DesignReport(PrintFileTemplate);
            }
        }



        /// <summary>
        /// Every mode starts from the first user tab, with inputs disabled and no operation tabs.
        /// Each PageNum branch then adds exactly one tab and re-enables only what that mode needs.
        /// </summary>
        private void FrmMemberEdit_Shown(object sender, EventArgs e)
        {
            TabC_User.SelectedIndex = 0;
            SetEnabled(false);
            TabC_Op.TabPages.Clear();

            // PageNum 0 opens a new account. Inputs are enabled, the card number field is
            // read-only until a card is read, and the member-state panel is hidden.
            if (PageNum == 0)
            {
                SetEnabled(true);

                tp_Open.Text = "开户";
                btnOpen.Text = "开户";
                btnOpen.Enabled = true;
                btnReadCard.Text = "读卡";
                TabC_Op.TabPages.Add(tp_Open);
                TabC_Op.SelectedTab = tp_Open;

                lbRechargeAmount.Text = "预存金额";
                // The first organisation node is preselected only when the tree has nodes.
                if (cbtOrgID.Nodes.Count > 0)
                    SelectComboTreeNode(cbtOrgID, cbtOrgID.Nodes[0].Tag.ToStringEx());

                cbIDType.SelectedIndex = 0;
                // Selecting the first card type fires CbCardType_SelectedValueChanged, which fills
                // deposit, limits and expiry from that type.
                cbCardType.SelectedIndex = 0;

                btnSelectImage.Visible = Util.AllowsSavePhotos;
                btnTakingPic.Visible = Util.AllowsSavePhotos;
                BtnDelImage.Visible = Util.AllowsSavePhotos;

                txtMemberCardNo.ReadOnly = true;
                pnlCardNo.Visible = lbCardNo.Visible = txtCardNo.Visible = true;

                pnlMemberState.Visible = false;
            }
            else if (PageNum == 1)
            {
                tp_Open.Text = "充值";
                btnOpen.Text = "充值";

                TabC_Op.TabPages.Add(tp_Open);
                TabC_Op.SelectedTab = tp_Open;

                lbRechargeAmount.Text = "充值金额";

                // On recharge the card number is typed in and focused, and inputs stay otherwise
                // disabled.
                txtMemberCardNo.ReadOnly = false;
                txtMemberCardNo.Enabled = true;
                txtMemberCardNo.Focus();

                txtMemberNo.Enabled = true;
                txtMemberName.Enabled = true;

                lbAuthType.Visible = cbAuthType.Visible = false;
            }
            else if (PageNum == 2)
            {
                // PageNum 2 edits member details. The card-related modify fields appear only when
                // IsHaveCard is set.
                SetEnabled(true);

                tp_Modify.Text = "信息修改";
                TabC_Op.TabPages.Add(tp_Modify);
                TabC_Op.SelectedTab = tp_Modify;

                lbCardTypeModify.Visible = IsHaveCard;
                lbCardTypeModify1.Visible = IsHaveCard;
                cbCardTypeModify.Visible = IsHaveCard;

                lbLimitMoneyModify.Visible = IsHaveCard;
                txtLimitMoneyModify.Visible = IsHaveCard;
                lbLimitTimeModify.Visible = IsHaveCard;
                txtLimitTimeModify.Visible = IsHaveCard;
                lbReservedAmountModify.Visible = IsHaveCard;
                txtReservedAmountModify.Visible = IsHaveCard;
                lbDepositModify.Visible = IsHaveCard;
                txtDepositModify.Visible = IsHaveCard;
                lbPeriodModify.Visible = IsHaveCard;
                datePeriodModify.Visible = IsHaveCard;
                lbPinCodeModify.Visible = IsHaveCard;
                txtPinCodeModify.Visible = IsHaveCard;
                lbFundsSourceModify.Visible = IsHaveCard;
                cbFundsSourceModify.Visible = IsHaveCard;


                // The current card fields are locked so only the modify tab can change card
                // settings. The derived modify amounts are read-only because they come from the
                // card type.
                txtPinCode.Enabled = false;
                cbCardType.Enabled = false;
                txtMemberCardNo.Enabled = false;

                txtLimitMoney.Enabled = false;
                txtLimitTime.Enabled = false;
                txtReservedAmount.Enabled = false;
                datePeriod.Enabled = false;
                txtDeposit.Enabled = false;

                txtMemberCardSN.Enabled = false;

                btnSelectImage.Visible = Util.AllowsSavePhotos;
                btnTakingPic.Visible = Util.AllowsSavePhotos;
                BtnDelImage.Visible = Util.AllowsSavePhotos;

                txtLimitMoneyModify.ReadOnly = true;
                txtLimitTimeModify.ReadOnly = true;
                txtReservedAmountModify.ReadOnly = true;
                txtDepositModify.ReadOnly = true;
            }
            else if (PageNum == 3)
            {
                TabC_Op.TabPages.Add(tp_Logout);
                TabC_Op.SelectedTab = tp_Logout;
            }
            else if (PageNum == 4)
            {
                // For a card change, the change button starts disabled. It is enabled below only
                // when manual card entry is used.
                btnReadCard.Text = "读卡";
                btnChangecard.Enabled = false;
                TabC_Op.TabPages.Add(tp_Changecard);
                TabC_Op.SelectedTab = tp_Changecard;

                pnlCardNo.Visible = lbCardNo.Visible = txtCardNo.Visible = true;
            }
            else if (PageNum == 5 || PageNum == 6 || PageNum == 7)//坏卡、挂失
            {
                if (PageNum == 5)
                {
                    tp_LossOff.Text = "坏卡登记";
                    btnLossOff.Text = "坏卡登记";
                }
                else if (PageNum == 6)
                {
                    tp_LossOff.Text = "挂失";
                    btnLossOff.Text = "挂失";
                }
                else if (PageNum == 7)
                {
                    tp_LossOff.Text = "解挂";
                    btnLossOff.Text = "解挂";
                }

                TabC_Op.TabPages.Add(tp_LossOff);
                TabC_Op.SelectedTab = tp_LossOff;
            }
            else if (PageNum == 8)
            {
                // PageNum 8 works like account opening but uses the submit-card caption and shows
                // the PIN field.
                SetEnabled(true);

                tp_Open.Text = "提交卡";
                btnOpen.Text = "提交卡";
                btnOpen.Enabled = true;
                btnReadCard.Text = "读卡";
                TabC_Op.TabPages.Add(tp_Open);
                TabC_Op.SelectedTab = tp_Open;

                lbRechargeAmount.Text = "预存金额";

                btnSelectImage.Visible = Util.AllowsSavePhotos;
                btnTakingPic.Visible = Util.AllowsSavePhotos;
                BtnDelImage.Visible = Util.AllowsSavePhotos;

                txtMemberCardNo.ReadOnly = true;
                pnlCardNo.Visible = lbCardNo.Visible = txtCardNo.Visible = true;
                lbPinCode.Visible = txtPinCode.Visible = true;

                pnlMemberState.Visible = false;
            }

            // When UseReadCard is not 1, the card number is typed by hand. That field is unlocked
            // and focused, and on a card change the change button is enabled at once.
            if (sysParameters.UseReadCard != 1)
            {
                if (PageNum == 4)
                {
                    txtChangeCardNo.ReadOnly = false;
                    txtChangeCardNo.Enabled = true;
                    txtChangeCardNo.Focus();

                    btnChangecard.Enabled = true;
                }
                else
                {
                    txtMemberCardNo.ReadOnly = false;
                    txtMemberCardNo.Enabled = true;
                    txtMemberCardNo.Focus();
                }
            }
            else
            {
                // With a card reader, the read button is shown only when IsHaveCard is set.
                btnReadCard.Visible = IsHaveCard;
            }
        }
    }
}
