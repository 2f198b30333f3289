/*
 * Gives FoodGrounding_Info records the generic AbsDal data access through IFoodGroundingDal and
 * adds nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 食物量化上架信息
    /// </summary>
    public class FoodGroundingDal : AbsDal<FoodGrounding_Info>, IFoodGroundingDal
    {
        public FoodGroundingDal()
        {

        }
    }
}
