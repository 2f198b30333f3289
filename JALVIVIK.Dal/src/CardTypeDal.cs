/*
 * Gives CardType_Info records the generic AbsDal data access through ICardTypeDal, unchanged.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 卡类型表
    /// </summary>
    public class CardTypeDal : AbsDal<CardType_Info>, ICardTypeDal
    {
        public CardTypeDal()
        {

        }
    }
}
