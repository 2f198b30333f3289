/*
 * Interface for the restaurant-organisation relation that adds bulk insert of a string list
 * combined with one model.
 */
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 餐厅机构关系表 业务逻辑接口
    /// </summary>
    public interface IMealDeliveryOrgBll : IAbsBll<MealDeliveryOrg_Info>
    {
        bool InsertList(MealDeliveryOrg_Info model, List<string> list);
    }
}
