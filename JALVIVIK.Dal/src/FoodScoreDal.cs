/*
 * Gives FoodScore_Info records the generic AbsDal data access through IFoodScoreDal and adds
 * nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 食物评分表；
    /// </summary>
    public class FoodScoreDal : AbsDal<FoodScore_Info>, IFoodScoreDal
    {
        public FoodScoreDal()
        {

        }
    }
}
