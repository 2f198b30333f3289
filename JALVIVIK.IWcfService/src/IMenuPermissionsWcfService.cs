using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 菜单权限表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IMenuPermissionsWcfService : IAbsWcfService<MenuPermissions_Info>
    {
    }
}
