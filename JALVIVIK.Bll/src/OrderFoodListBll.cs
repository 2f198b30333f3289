/*
 * Binds OrderFoodList_Info records to AbsBll by storing the injected data-access object in
 * Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class OrderFoodListBll : AbsBll<OrderFoodList_Info, IOrderFoodListDal>, IOrderFoodListBll
    {
        public OrderFoodListBll(IOrderFoodListDal dal)
        {
            base.Channel = dal;
        }
    }
}
