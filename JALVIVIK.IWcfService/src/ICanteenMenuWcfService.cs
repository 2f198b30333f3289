/*
 * Charge standard WCF contract that adds saving and reading image files, with names, content and
 * paths passed as strings. It also adds a multi-id delete.
 */
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 收费标准表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ICanteenMenuWcfService : IAbsWcfService<CanteenMenu_Info>
    {
        [OperationContract]
        string SaveImageFile(string fileName, string fileContext);

        [OperationContract]
        string GetImageFile(string filePath);

        [OperationContract]
        bool DeleteList(string IdList);
    }
}
