/*
 * Food supply business interface that adds deletion by an ID string and inserting a list of
 * supplied dishes for one meal type.
 */
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 提供的食物信息 业务逻辑接口
    /// </summary>
    public interface IFoodSupplyBll : IAbsBll<FoodSupply_Info>
    {
        bool DeleteList(string IdList);

        /// <summary>
        /// 插入可供应菜品
        /// </summary>
        bool InsertFoodSupplyList(List<string> list,int mealType);
    }
}
