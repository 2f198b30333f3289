/*
 * Gives MealDelivery_Info records the generic AbsDal data access through IMealDeliveryDal and adds
 * nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 补贴发放
    /// </summary>
    public class MealDeliveryDal : AbsDal<MealDelivery_Info>, IMealDeliveryDal
    {
        public MealDeliveryDal()
        {

        }
    }
}
