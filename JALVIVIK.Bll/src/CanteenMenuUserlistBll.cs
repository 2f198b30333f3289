/*
 * Business class for the menu-authorized-member table, holding its data-access object as Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IBll;
using JALVIVIK.IDal;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：餐厅菜谱授权人表
    /// </summary>
    public class CanteenMenuUserlistBll : AbsBll<CanteenMenuUserlist_Info, ICanteenMenuUserlistDal>, ICanteenMenuUserlistBll
    {
        public CanteenMenuUserlistBll(ICanteenMenuUserlistDal dal)
        {
            base.Channel = dal;
        }
    }
}
