/*
 * Gives FoodSupply_Info records the generic AbsDal data access through IFoodSupplyDal and adds
 * nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 提供的食物信息
    /// </summary>
    public class FoodSupplyDal : AbsDal<FoodSupply_Info>, IFoodSupplyDal
    {
        public FoodSupplyDal()
        {

        }
    }
}
