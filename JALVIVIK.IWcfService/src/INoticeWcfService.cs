/*
 * WCF contract for notices: the shared generic operations plus image save and fetch, both
 * returning strings, and a bulk delete keyed by one ID string.
 */
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 通知表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface INoticeWcfService : IAbsWcfService<Notice_Info>
    {
        [OperationContract]
        string SaveImageFile(string fileName, string fileContext);

        [OperationContract]
        string GetImageFile(string filePath);

        [OperationContract]
        bool DeleteList(string IdList);
    }
}
