/*
 * Gives DeliveriesDetails_Info records the generic AbsDal data access through
 * IDeliveriesDetailsDal and adds nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 快递机历史
    /// </summary>
    public class DeliveriesDetailsDal : AbsDal<DeliveriesDetails_Info>, IDeliveriesDetailsDal
    {
        public DeliveriesDetailsDal()
        {

        }
    }
}
