/*
 * Gives Food_Info records the generic AbsDal data access through IFoodDal, unchanged.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 食物信息
    /// </summary>
    public class FoodDal : AbsDal<Food_Info>, IFoodDal
    {
        public FoodDal()
        {

        }
    }
}
