/*
 * Gives IntegralExchange_Info records the generic AbsDal data access through IIntegralExchangeDal
 * and adds nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 积分兑换
    /// </summary>
    public class IntegralExchangeDal : AbsDal<IntegralExchange_Info>, IIntegralExchangeDal
    {
        public IntegralExchangeDal()
        {

        }
    }
}
