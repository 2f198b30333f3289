/*
 * Event handlers that switch a member-edit popup between operation modes and keep its recharge
 * fields in step. The Shown handler resets the form, then uses PageNum (0 to 8) to add one tab
 * page to TabC_Op, relabel its buttons and enable or show the fields that mode needs. It then sets
 * how the card number is entered, based on sysParameters.UseReadCard. Picking a wallet type
 * restores or zeroes the real and given amounts from values kept in each control's Tag, and
 * rebinds the funds-source list from data dictionary entries filtered by Node. Quick buttons copy
 * their Tag into the recharge amount, F9 prints receipts from ReceiptsDataCache, and F8 opens the
 * receipt template in the designer.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JALVIVIK.WinCampus
{
    public partial class FrmMemberEdit : FrmPopup
    {

        private void CbWalletType_SelectedValueChanged(object sender, EventArgs e)
        {
            int y = cbWalletType.SelectedValue.ToIntEx(1);
            #region 默认（在正常充值时会被执行的方法）
            // Three cases are handled: wallet type 3, wallet type 2, and any other value.
            if (y == 3)
            {
                // Type 3 restores the real amount from the value kept in its Tag, clears the given
                // amount and shows the recharge-times fields.
                txtRealAmount.DoubleValue = txtRealAmount.Tag.ToDoubleEx();
                txtGivenAmount.DoubleValue = 0;
                lbRechargeTimes.Visible = txtRechargeTimes.Visible = true;
            }
            else if (y == 2)
            {
                // Type 2 zeroes both amounts and hides the recharge-times fields.
                txtRealAmount.DoubleValue = 0;
                txtGivenAmount.DoubleValue = 0;
                lbRechargeTimes.Visible = txtRechargeTimes.Visible = false;
            }
            else
            {
                // Every other type restores both amounts from their Tags.
                txtRealAmount.DoubleValue = txtRealAmount.Tag.ToDoubleEx();
                txtGivenAmount.DoubleValue = txtGivenAmount.Tag.ToDoubleEx();
                lbRechargeTimes.Visible = txtRechargeTimes.Visible = false;
            }
            if (y == 2)
            {
                // Uses the current merchant ID, or an empty string when there is no user model.
                // Type 2 lists only Node 16 entries as funds sources.
                var dd = Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "")
                   .Where(a => a.Node == 16).OrderBy(o => o.Node).ToList();
                BindingDataToComboBox(cbFundsSource, dd, "ID", "DictionaryContent");
            }
            else
            {
                // Other types list Nodes 10, 11, 12, 13 and 42, ordered by node so entries of one
                // node stay together.
                var dd = Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "")
                    .Where(a => a.Node == 10 || a.Node == 11 || a.Node == 12 || a.Node == 13 || a.Node == 42).OrderBy(o => o.Node).ToList();
                BindingDataToComboBox(cbFundsSource, dd, "ID", "DictionaryContent");
            }
            // After each rebind, the funds source goes back to the first entry.
            cbFundsSource.SelectedIndex = 0;
            #endregion
        }

        /// <summary>
        /// 充值页面 快捷按钮 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_SelectYuan_Click(object sender, EventArgs e)
        {
           // Senders that are not a UIButton are ignored.
           var btn= sender as UIButton;
            if (btn!=null)
            {
                // Each quick button's Tag holds its amount. For example, a button with Tag 100
                // sets the recharge amount to 100.
                txtRechargeAmount.DoubleValue = btn.Tag.ToDoubleEx();
            }
        }
        

        private void FrmMemberEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                // The warning does not end the handler, so the print step that follows depends
                // only on checkPrintReceipts.
                if (ReceiptsDataCache.DataTableDataSource == null || ReceiptsDataCache.DictionaryDataSource == null)
                    ShowWarningTip(this, "无数据", 1000, true);
                // Reprints the receipt from the table and dictionary held in ReceiptsDataCache.
                if (checkPrintReceipts.Checked) PrintReport(@"Receipts.frx", "0", ReceiptsDataCache.DataTableDataSource, ReceiptsDataCache.DictionaryDataSource);

            }
            else if (e.KeyCode == Keys.F8)
            {
                // F8 opens the same Receipts.frx template in the report designer.
                DesignReport(@"Receipts.frx");
            }
        }

        private void FrmMemberEdit_Shown(object sender, EventArgs e)
        {
            // Resets the form: first user tab, fields disabled, and all operation tabs removed, so
            // each mode shows only its own page.
            TabC_User.SelectedIndex = 0;
            SetEnabled(false);
            TabC_Op.TabPages.Clear();
            //0开户1充值2修改信息3注销4更换卡片5坏卡登记6挂失7解挂8补卡
            if (PageNum == 0)
            {
                // Only open mode (0) and modify mode (2) re-enable the fields that
                // SetEnabled(false) just turned off.
                SetEnabled(true);
                tp_Open.Text = "开户";
                btnOpen.Text = "开户";
                btnOpen.Enabled = true;
                btnReadCard.Text = @"读卡";
                TabC_Op.TabPages.Add(tp_Open);
                TabC_Op.SelectedTab = tp_Open;
                lbRechargeAmount.Text = "预存金额";
                //初始化数据
                if (cbtOrgID.Nodes.Count > 0) this.SelectComboTreeNode(cbtOrgID, cbtOrgID.Nodes[0].Tag.ToStringEx());
                cbIDType.SelectedIndex = 0;
                cbCardType.SelectedIndex = 0;
                btnSelectImage.Visible = true;
                btnTakingPic.Visible = true;
                BtnDelImage.Visible = true;
                // Open mode starts with the card number read-only. The manual-entry branch below
                // makes it editable again when no card reader is used.
                txtMemberCardNo.ReadOnly = true;
                lbCardNo.Visible = txtCardNo.Visible = true;
            }
            else if (PageNum == 1)
            {
                // Recharge mode reuses the open page with new labels. It skips SetEnabled(true),
                // so only the card number, member number and name are enabled for looking up the
                // member.
                tp_Open.Text = "充值";
                btnOpen.Text = "充值";
                TabC_Op.TabPages.Add(tp_Open);
                TabC_Op.SelectedTab = tp_Open;
                lbRechargeAmount.Text = "充值金额";
                txtMemberCardNo.ReadOnly = false;
                txtMemberCardNo.Enabled = true;
                txtMemberCardNo.Focus();
                txtMemberNo.Enabled = true;
                txtMemberName.Enabled = true;
                lbAuthType.Visible = cbAuthType.Visible = false;
            }
            else if (PageNum == 2)
            {
                SetEnabled(true);
                tp_Modify.Text = "信息修改";
                TabC_Op.TabPages.Add(tp_Modify);
                TabC_Op.SelectedTab = tp_Modify;
                // Card-related modify fields are shown only when the member has a card.
                lbCardTypeModify.Visible = lbCardTypeModify1.Visible = IsHaveCard;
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

                // Card fields on the main panel stay disabled, so card data can be changed only
                // through the modify controls.
                txtPinCode.Enabled =false;
                cbCardType.Enabled = false;
                txtMemberCardNo.Enabled = false;
                txtLimitMoney.Enabled = false;
                txtLimitTime.Enabled = false;
                txtReservedAmount.Enabled =false;
                datePeriod.Enabled = false;
                txtDeposit.Enabled = false;
                txtMemberCardSN.Enabled = false;

                btnSelectImage.Visible = true;
                btnTakingPic.Visible = true;
                BtnDelImage.Visible = true;
            }
            else if (PageNum == 3)
            {
                TabC_Op.TabPages.Add(tp_Logout);
                TabC_Op.SelectedTab = tp_Logout;
            }
            else if (PageNum == 4)
            {
                btnReadCard.Text = @"读卡";
                btnChangecard.Enabled = false;
                TabC_Op.TabPages.Add(tp_Changecard);
                TabC_Op.SelectedTab = tp_Changecard;
                lbCardNo.Visible = txtCardNo.Visible = true;
            }
            else if (PageNum == 5 || PageNum == 6 || PageNum == 7)
            {
                // Modes 5, 6 and 7 share one page; only the page and button captions differ.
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
                btnReadCard.Text = @"读卡";
                // The commit button stays disabled until a card number exists. It is enabled below
                // when the number is typed by hand.
                btnCommitcard.Enabled = false;
                TabC_Op.TabPages.Add(tp_Commitcard);
                TabC_Op.SelectedTab = tp_Commitcard;
                lbCardNo.Visible = txtCardNo.Visible = true;
            }

            // When a card reader is in use (UseReadCard 1), the read button is shown only if the
            // member has a card.
            if (sysParameters.UseReadCard == 1)
            {
                btnReadCard.Visible = IsHaveCard;
            }
            else//手工输入卡号时 允许手工编辑
            {
                // Otherwise, the card-number box that the current mode uses becomes editable and
                // takes the focus.
                if (PageNum == 4)
                {
                    txtChangeCardNo.ReadOnly = false;
                    txtChangeCardNo.Enabled = true;
                    txtChangeCardNo.Focus();
                    btnChangecard.Enabled = true;
                }
                else if (PageNum == 8)
                {
                    txtMemberCardNoCommitCard.ReadOnly = false;
                    txtMemberCardNoCommitCard.Enabled = true;
                    txtMemberCardNoCommitCard.Focus();
                    btnCommitcard.Enabled = true;
                }
                else
                {
                    // Every mode other than 4 and 8, including open mode, enters the card number
                    // in txtMemberCardNo.
                    txtMemberCardNo.ReadOnly = false;
                    txtMemberCardNo.Enabled = true;
                    txtMemberCardNo.Focus();
                }
            }
        }
    }
}
