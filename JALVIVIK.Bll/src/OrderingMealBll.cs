/*
 * Binds OrderingMeal_Info records to AbsBll by storing the injected data-access object in Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class OrderingMealBll : AbsBll<OrderingMeal_Info, IOrderingMealDal>, IOrderingMealBll
    {
        public OrderingMealBll(IOrderingMealDal dal)
        {
            base.Channel = dal;
        }
    }
}
