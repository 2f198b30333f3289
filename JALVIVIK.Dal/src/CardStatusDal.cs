/*
 * Gives CardStatus_Info records the generic AbsDal data access through ICardStatusDal and adds
 * nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 卡状态维护表
    /// </summary>
    public class CardStatusDal : AbsDal<CardStatus_Info>, ICardStatusDal
    {
        public CardStatusDal()
        {

        }
    }
}
