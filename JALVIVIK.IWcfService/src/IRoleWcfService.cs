using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 角色维护 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IRoleWcfService : IAbsWcfService<Role_Info>
    {
        /// <summary>
        /// Takes the role ID as a string and reports the check as a bool.
        /// </summary>
        [OperationContract]
        bool CheckRoleIsUseState(string roleId);

        [OperationContract]
        DataTable GetRoleMenuList(string roleId);

        [OperationContract]
        DataTable GetRoleMenuAuthorityList(string roleId);

        /// <summary>
        /// Sends one shared MenuPermissions_Info and all menu IDs in a single call instead of one
        /// call per menu.
        /// </summary>
        [OperationContract]
        bool InsertMenupermissionsList(MenuPermissions_Info model, List<string> listMenuId);
    }
}
