/*
 * Binds OrderingOrders_Info records to AbsBll by storing the injected data-access object in
 * Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class OrderingOrdersBll : AbsBll<OrderingOrders_Info, IOrderingOrdersDal>, IOrderingOrdersBll
    {
        public OrderingOrdersBll(IOrderingOrdersDal dal)
        {
            base.Channel = dal;
        }
    }
}
