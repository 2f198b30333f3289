/*
 * Business-logic class for Menu_Info records that relies entirely on AbsBll, with the IMenuDal
 * passed to the constructor as its channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 菜单
    /// </summary>
    public class MenuBll : AbsBll<Menu_Info, JALVIVIK.IDal.IMenuDal>, IBll.IMenuBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public MenuBll(JALVIVIK.IDal.IMenuDal dal)
        {
            this.Channel = dal;
        }
    }
}
