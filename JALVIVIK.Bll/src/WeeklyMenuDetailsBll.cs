/*
 * Handles restaurant weekly menu detail records through AbsBll alone, using the data layer given
 * to the constructor as Channel.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 餐厅每周饮食详情 业务逻辑处理类
    /// </summary>
    public class WeeklyMenuDetailsBll : AbsBll<WeeklyMenuDetails_Info, IWeeklyMenuDetailsDal>, IWeeklyMenuDetailsBll, ICore<WeeklyMenuDetails_Info>
    {
        public WeeklyMenuDetailsBll(IWeeklyMenuDetailsDal dal)
        {
            Channel = dal;
        }
    }
}
