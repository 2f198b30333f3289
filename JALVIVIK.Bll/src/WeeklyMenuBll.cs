/*
 * Provides restaurant weekly menu records through AbsBll, setting the injected data layer as
 * Channel.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 餐厅每周饮食信息设置 业务逻辑处理类
    /// </summary>
    public class WeeklyMenuBll : AbsBll<WeeklyMenu_Info, IWeeklyMenuDal>, IWeeklyMenuBll, ICore<WeeklyMenu_Info>
    {
        public WeeklyMenuBll(IWeeklyMenuDal dal)
        {
            Channel = dal;
        }
    }
}
