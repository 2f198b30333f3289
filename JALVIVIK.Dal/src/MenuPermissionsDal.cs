using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 菜单权限表数据制作类
    /// </summary>
    public class MenuPermissionsDal : AbsDal<MenuPermissions_Info>, IMenuPermissionsDal
    {
    }
}
