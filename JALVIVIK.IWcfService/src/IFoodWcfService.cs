/*
 * WCF contract for food records, adding image save and image fetch operations and a single-string
 * bulk delete to the shared generic ones.
 */
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 食物信息 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IFoodWcfService : IAbsWcfService<Food_Info>
    {
        [OperationContract]
        string SaveImageFile(string fileName, string fileContext);

        [OperationContract]
        string GetImageFile(string filePath);

        [OperationContract]
        bool DeleteList(string IdList);
    }
}
