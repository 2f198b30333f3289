/*
 * Binds OrderingMeals_Info records to AbsBll by storing the injected data-access object in
 * Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class OrderingMealsBll : AbsBll<OrderingMeals_Info, IOrderingMealsDal>, IOrderingMealsBll
    {
        public OrderingMealsBll(IOrderingMealsDal dal)
        {
            base.Channel = dal;
        }
    }
}
