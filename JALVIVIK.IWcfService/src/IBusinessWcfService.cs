/*
 * Business object WCF contract that adds a delete taking several ids packed into one string.
 */
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 系统操作对象信息 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IBusinessWcfService : IAbsWcfService<Business_Info>
    {
        [OperationContract]
        bool DeleteList(string IdList);
    }
}
