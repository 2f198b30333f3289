/*
 * Business class for related-business records that only stores its data-access object as Channel.
 */
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.IBll;
using JALVIVIK.IDal;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：关联业务信息表
    /// </summary>
    public class CardBusinessBll : AbsBll<CardBusiness_Info, ICardBusinessDal>, ICardBusinessBll
    {
        public CardBusinessBll(ICardBusinessDal dal)
        {
            base.Channel = dal;
        }
    }
}
