/*
 * Handles the member edit popup's reserved-field combo: a selected value of 1 locks the recharge
 * and top-up inputs and zeroes the recharge amount, and any other value unlocks them.
 */
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using JALVIVIK.IWcfService;
using Sunny.UI;
using System;

namespace JALVIVIK.WinForms
{
    public partial class FrmMemberEdit : FrmPopup
    {
        /// <summary>
        /// True when the given card type's ID matches the member's card type.
        /// </summary>
        private bool IsMemberCardType(CardType_Info cardType) => cardType.ID == MemberModel.CardType;

        private void cbReservedFieldsFri_SelectedIndexChanged(object s, EventArgs e)
        {
            bool flag = cbReservedFieldsFri.SelectedValue.ToIntEx(0) == 1;
            // The five quick top-up buttons all get !flag.
            btn_10.Enabled = btn_20.Enabled = btn_50.Enabled = btn_100.Enabled = btn_200.Enabled = !flag;
            txtRechargeAmount.ReadOnly = flag;
            txtGivenAmount.ReadOnly = flag;
            checkIsGiven.Enabled = !flag;
            txtRechargeTimes.ReadOnly = flag;
            // When unlocking, the entered amount is left as it was.
            if (!flag) return;
            txtRechargeAmount.DoubleValue = 0.0;
        }
    }
}
