/*
 * Food listing WCF contract that adds a delete of several ids in one string.
 */
using System.Collections.Generic;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 食物量化上架信息 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IFoodGroundingWcfService : IAbsWcfService<FoodGrounding_Info>
    {
        [OperationContract]
        bool DeleteList(string IdList);

        /// <summary>
        /// Inserts by pairing a list of strings with one shared model.
        /// </summary>
        [OperationContract]
        bool InsertList(List<string> list, FoodGrounding_Info model);
    }
}
