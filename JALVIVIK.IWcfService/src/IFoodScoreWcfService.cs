/*
 * WCF contract for food score records: the shared generic operations plus one image-saving
 * operation that returns a string.
 */
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 食物评分表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IFoodScoreWcfService : IAbsWcfService<FoodScore_Info>
    {
        [OperationContract]
        string SaveImageFile(string fileName, string fileContext);
    }
}
