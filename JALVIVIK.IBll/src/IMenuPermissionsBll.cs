using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 菜单权限表 业务逻辑接口
    /// </summary>
    public interface IMenuPermissionsBll : IAbsBll<MenuPermissions_Info>
    {
    }
}
