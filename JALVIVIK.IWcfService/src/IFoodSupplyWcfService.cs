/*
 * WCF contract for supplied food records, adding a bulk delete and a bulk insert to the shared
 * generic operations.
 */
using System.Collections.Generic;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 提供的食物信息 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IFoodSupplyWcfService : IAbsWcfService<FoodSupply_Info>
    {
        /// <summary>
        /// The IDs for the bulk delete arrive as a single string, not as a list.
        /// </summary>
        [OperationContract]
        bool DeleteList(string IdList);

        [OperationContract]
        bool InsertFoodSupplyList(List<string> list, int mealType);
    }
}
