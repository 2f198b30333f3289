/*
 * Gives Deliveries_Info records the generic AbsDal data access through IDeliveriesDal and adds
 * nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;
namespace JALVIVIK.Dal
{
    /// <summary>
    /// 快递机
    /// </summary>
    public class DeliveriesDal : AbsDal<Deliveries_Info>, IDeliveriesDal
    {
        public DeliveriesDal()
        {

        }
    }
}
