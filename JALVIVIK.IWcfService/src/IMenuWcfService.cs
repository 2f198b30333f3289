using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 系统菜单表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IMenuWcfService : IAbsWcfService<Menu_Info>
    {
    }
}
