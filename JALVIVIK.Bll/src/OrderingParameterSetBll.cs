/*
 * Binds OrderingParameterSet_Info records to AbsBll by placing the injected data-access object in
 * the inherited Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class OrderingParameterSetBll : AbsBll<OrderingParameterSet_Info, IOrderingParameterSetDal>, IOrderingParameterSetBll
    {
        public OrderingParameterSetBll(IOrderingParameterSetDal dal)
        {
            base.Channel = dal;
        }
    }
}
