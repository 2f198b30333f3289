/*
 * Business-logic class for IntegralExchange_Info records. It only sets the IIntegralExchangeDal as
 * the channel that the inherited AbsBll operations use.
 */
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 积分兑换
    /// </summary>
    public class IntegralExchangeBll : AbsBll<IntegralExchange_Info, JALVIVIK.IDal.IIntegralExchangeDal>, IBll.IIntegralExchangeBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public IntegralExchangeBll(JALVIVIK.IDal.IIntegralExchangeDal dal)
        {
            this.Channel = dal;
        }
    }
}
