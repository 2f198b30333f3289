/*
 * Food listing business interface that adds deletion by an ID string and bulk insert of a string
 * list combined with one model.
 */
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 食物量化上架信息 业务逻辑接口
    /// </summary>
    public interface IFoodGroundingBll : IAbsBll<FoodGrounding_Info>
    {
        bool DeleteList(string IdList);

        bool InsertList(List<string> list,FoodGrounding_Info model);
    }
}
