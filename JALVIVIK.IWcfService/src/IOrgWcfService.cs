/*
 * WCF contract for organisations, adding a bulk delete whose IDs arrive in one string.
 */
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 组织表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IOrgWcfService : IAbsWcfService<Org_Info>
    {
        [OperationContract]
        bool DeleteList(string IdList);
    }
}
