using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 楼栋管理操作 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IBuildingWcfService : IAbsWcfService<Building_Info>
    {
    }
}
