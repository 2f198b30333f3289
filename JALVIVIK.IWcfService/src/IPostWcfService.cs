/*
 * WCF contract for posts, adding a bulk delete whose IDs arrive in one string.
 */
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 岗位表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IPostWcfService : IAbsWcfService<Post_Info>
    {
        [OperationContract]
        bool DeleteList(string IdList);
    }
}
