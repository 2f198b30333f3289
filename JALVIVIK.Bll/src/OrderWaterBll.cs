/*
 * Binds OrderWater_Info records to AbsBll, handing the injected data-access object to Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class OrderWaterBll : AbsBll<OrderWater_Info, IOrderWaterDal>, IOrderWaterBll
    {
        public OrderWaterBll(IOrderWaterDal dal)
        {
            base.Channel = dal;
        }
    }
}
