/*
 * Role business layer whose extra methods each forward to the IRoleDal channel set in the
 * constructor: checking whether a role is enabled, listing a role's menus and menu permissions,
 * and saving menu permissions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    public class RoleBll : AbsBll<Role_Info, IRoleDal>, IRoleBll
    {
        public RoleBll(IRoleDal dal) { Channel = dal; }

        /// <summary>
        /// 根据角色Id查询角色是否启用
        /// </summary>
        /// <param name="roleId">角色Id</param>
        /// <returns></returns>
        public Boolean CheckRoleIsUseState(string roleId)
        {
            return Channel.CheckRoleIsUseState(roleId);
        }

        /// <summary>
        /// 获取角色菜单列表 
        /// </summary>
        /// <returns></returns>
        public DataTable GetRoleMenuList(string roleId)
        {
            return Channel.GetRoleMenuList(roleId);
        }

        /// <summary>
        /// 获取角色菜单权限列表 
        /// </summary>
        /// <returns></returns>
        public DataTable GetRoleMenuAuthorityList(string roleId)
        {
            return Channel.GetRoleMenuAuthorityList(roleId);
        }

        /// <summary>
        /// 保存权限
        /// </summary>
        /// <returns></returns>
        public bool InsertMenupermissionsList(MenuPermissions_Info model, List<string> listMenuId)
        {
            // The permission model and the list of menu IDs are handed over together, and the
            // channel's result is returned unchanged.
            return Channel.InsertMenupermissionsList(model, listMenuId);
        }
    }
}
