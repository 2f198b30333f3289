using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 菜单权限表 数据访问接口
    /// </summary>
    public interface IMenuPermissionsDal : IAbsDal<MenuPermissions_Info>
    {
    }
}
