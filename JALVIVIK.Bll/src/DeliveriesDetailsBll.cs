/*
 * Delivery detail business class that only stores its data-access object as Channel.
 */
using JALVIVIK.Common;
using JALVIVIK.IDal;
using JALVIVIK.Models;
using JALVIVIK.IBll;

namespace JALVIVIK.Bll
{
    public class DeliveriesDetailsBll : AbsBll<DeliveriesDetails_Info, IDeliveriesDetailsDal>, IDeliveriesDetailsBll
    {
        public DeliveriesDetailsBll(IDeliveriesDetailsDal dal)
        {
            base.Channel = dal;
        }
    }
}
