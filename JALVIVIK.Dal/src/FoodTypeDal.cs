/*
 * Gives FoodType_Info records the generic AbsDal data access through IFoodTypeDal, unchanged.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 食物类型
    /// </summary>
    public class FoodTypeDal : AbsDal<FoodType_Info>, IFoodTypeDal
    {
        public FoodTypeDal()
        {

        }
    }
}
