using System;
using System.Collections.Generic;
using System.Data;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 角色维护 业务逻辑接口
    /// </summary>
    public interface IRoleBll : IAbsBll<Role_Info>
    {
        /// <summary>
        /// 根据角色Id查询角色是否启用
        /// </summary>
        Boolean CheckRoleIsUseState(string roleId);

        /// <summary>
        /// 获取角色菜单列表
        /// </summary>
        DataTable GetRoleMenuList(string roleId);

        /// <summary>
        /// 获取角色菜单权限列表
        /// </summary>
        DataTable GetRoleMenuAuthorityList(string roleId);

        /// <summary>
        /// 保存权限
        /// </summary>
        bool InsertMenupermissionsList(MenuPermissions_Info model, List<string> listMenuId);
    }
}
