/*
 * WCF contract for food types, adding a bulk delete whose IDs arrive packed into one string.
 */
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 食物类型 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IFoodTypeWcfService : IAbsWcfService<FoodType_Info>
    {
        [OperationContract]
        bool DeleteList(string IdList);
    }
}
