/*
 * Reports whether a card type matches the member's card type, comparing the card type's ID against
 * MemberModel.CardType.
 */
using JALVIVIK.WinUtils;
using JALVIVIK.Common;
using JALVIVIK.Models;
using FKLib;

namespace JALVIVIK.WinCampus {
    public partial class FrmMemberEdit : JALVIVIK.WinUtils.FrmPopup {
        bool IsMemberCardType(JALVIVIK.Models.CardType_Info cardType) {
            // The cast reaches ID through AbsModel; a null cardType throws here rather than
            // returning false.
            return ((JALVIVIK.Models.AbsModel)cardType).ID == MemberModel.CardType;
        }
    }
}
