/*
 * Deliveries business class that only stores its data-access object as Channel.
 */
using JALVIVIK.Common;
using JALVIVIK.IDal;
using JALVIVIK.Models;
using JALVIVIK.IBll;

namespace JALVIVIK.Bll
{
    public class DeliveriesBll : AbsBll<Deliveries_Info, IDeliveriesDal>, IDeliveriesBll
    {
        public DeliveriesBll(IDeliveriesDal dal)
        {
            base.Channel = dal;
        }
    }
}
