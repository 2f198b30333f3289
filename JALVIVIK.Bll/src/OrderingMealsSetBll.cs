/*
 * Binds OrderingMealsSet_Info records to AbsBll by storing the injected data-access object in the
 * inherited Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class OrderingMealsSetBll : AbsBll<OrderingMealsSet_Info, IOrderingMealsSetDal>, IOrderingMealsSetBll
    {
        public OrderingMealsSetBll(IOrderingMealsSetDal dal)
        {
            base.Channel = dal;
        }
    }
}
