/*
 * Gives CardBusiness_Info records the generic AbsDal data access through ICardBusinessDal and adds
 * nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;


namespace JALVIVIK.Dal
{
    /// <summary>
    /// 个人卡开卡操作
    /// </summary>
    public class CardBusinessDal : AbsDal<CardBusiness_Info>, ICardBusinessDal
    {
        public CardBusinessDal()
        {

        }
    }
}
