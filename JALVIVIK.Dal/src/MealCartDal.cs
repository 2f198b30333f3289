/*
 * Gives MealCart_Info records the generic AbsDal data access through IMealCartDal, unchanged.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 饭卡补贴
    /// </summary>
    public class MealCartDal : AbsDal<MealCart_Info>, IMealCartDal
    {
        public MealCartDal()
        {

        }
    }
}
