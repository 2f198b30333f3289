/*
 * Area WCF contract that adds a delete taking several ids packed into one string.
 */
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 区域模块 操作 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IAreaWcfService : IAbsWcfService<Area_Info>
    {
        [OperationContract]
        bool DeleteList(string IdList);
    }
}
