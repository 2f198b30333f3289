using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 餐厅机构关系表 数据访问接口
    /// </summary>
    public interface IMealDeliveryOrgDal : IAbsDal<MealDeliveryOrg_Info>
    {
        /// <summary>
        /// 批量插入，先删除，后插入，行为包含在事务之中
        /// </summary>
        bool InsertList(MealDeliveryOrg_Info model, List<string> list);
    }
}
