using System.Collections.Generic;
using System.Data;
using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 角色维护 数据访问接口
    /// </summary>
    public interface IRoleDal : IAbsDal<Role_Info>
    {
        /// <summary>
        /// 判断角色是否被使用
        /// </summary>
        bool CheckRoleIsUseState(string roleId);

        /// <summary>
        /// 获取角色菜单，显示已启用就好
        /// </summary>
        DataTable GetRoleMenuList(string roleId);

        /// <summary>
        /// 菜单权限列表
        /// </summary>
        DataTable GetRoleMenuAuthorityList(string roleId);

        /// <summary>
        /// 将菜单权限插入数据库
        /// </summary>
        bool InsertMenupermissionsList(MenuPermissions_Info model, List<string> listMenuId);
    }
}
