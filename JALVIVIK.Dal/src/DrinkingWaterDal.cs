/*
 * Gives DrinkingWater_Info records the generic AbsDal data access through IDrinkingWaterDal and
 * adds nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 饮水机信息
    /// </summary>
    public class DrinkingWaterDal : AbsDal<DrinkingWater_Info>, IDrinkingWaterDal
    {
        public DrinkingWaterDal()
        {

        }
    }
}
