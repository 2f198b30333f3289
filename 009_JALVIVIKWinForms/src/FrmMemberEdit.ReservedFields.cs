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
        private bool IsMemberCardType(CardType_Info a) => a.ID == MemberModel.CardType;

        private void cbReservedFieldsFri_SelectedIndexChanged(object s, EventArgs e)
        {
            // Reserved option 1 locks the top-up inputs; ToIntEx(0) is given 0 as the fallback, so
            // a null or non-numeric selection behaves like any other value and leaves them
            // unlocked.
            bool flag = cbReservedFieldsFri.SelectedValue.ToIntEx(0) == 1;
            UIButton uIButton = btn_10;
            UIButton uIButton2 = btn_20;
            UIButton uIButton3 = btn_50;
            bool enabled;
            bool enabled3;
            // Chained assignment gives all five quick top-up buttons the same Enabled value,
            // !flag.
            btn_100.Enabled = (enabled3 = (btn_200.Enabled = !flag));
            uIButton3.Enabled = (enabled = enabled3);
            uIButton2.Enabled = enabled;
            uIButton.Enabled = enabled;
            txtRechargeAmount.ReadOnly = flag;
            txtGivenAmount.ReadOnly = flag;
            checkIsGiven.Enabled = !flag;
            txtRechargeTimes.ReadOnly = flag;
            // The amount is cleared only when locking; unlocking keeps whatever value is in the
            // box.
            if (!flag) return;
            txtRechargeAmount.DoubleValue = 0.0;
        }
    }
}
