/*
 * Business-logic class for MenuPermissions_Info records. It only stores the IMenuPermissionsDal as
 * the channel for the operations inherited from AbsBll.
 */
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 
    /// </summary>
    public class MenuPermissionsBll : AbsBll<MenuPermissions_Info, JALVIVIK.IDal.IMenuPermissionsDal>, IBll.IMenuPermissionsBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public MenuPermissionsBll(JALVIVIK.IDal.IMenuPermissionsDal dal)
        {
            this.Channel = dal;
        }
    }
}
