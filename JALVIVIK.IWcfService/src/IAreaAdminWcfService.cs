/*
 * Area admin WCF contract that adds a query returning a DataTable of members for one area id.
 */
using System.Data;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 区域管理操作 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IAreaAdminWcfService : IAbsWcfService<AreaAdmin_Info>
    {
        [OperationContract]
        DataTable GetMemberList(string areaID);
    }
}
