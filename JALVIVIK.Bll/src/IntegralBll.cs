/*
 * Business-logic class for Integral_Info records that relies entirely on AbsBll, with the
 * IIntegralDal supplied to the constructor as its channel.
 */
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 积分配置
    /// </summary>
    public class IntegralBll : AbsBll<Integral_Info, JALVIVIK.IDal.IIntegralDal>, IBll.IIntegralBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public IntegralBll(JALVIVIK.IDal.IIntegralDal dal)
        {
            this.Channel = dal;
        }
    }
}
