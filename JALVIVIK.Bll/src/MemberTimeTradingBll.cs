/*
 * Business-logic class for MemberTimeTrading_Info records. It adds nothing to AbsBll and only sets
 * the IMemberTimeTradingDal passed in as its channel.
 */
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 会员交易记录
    /// </summary>
    public class MemberTimeTradingBll : AbsBll<MemberTimeTrading_Info, JALVIVIK.IDal.IMemberTimeTradingDal>, IBll.IMemberTimeTradingBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public MemberTimeTradingBll(JALVIVIK.IDal.IMemberTimeTradingDal dal)
        {
            this.Channel = dal;
        }
    }
}
