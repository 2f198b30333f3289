using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 系统菜单表 业务逻辑接口
    /// </summary>
    public interface IMenuBll : IAbsBll<Menu_Info>
    {
    }
}
