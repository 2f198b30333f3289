/*
 * Covers weekly food detail records with inherited AbsBll methods only, backed by the data layer
 * assigned to Channel.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 每周饮食详情 业务逻辑处理类
    /// </summary>
    public class WeeklyFoodDetailsBll : AbsBll<WeeklyFoodDetails_Info, IWeeklyFoodDetailsDal>, IWeeklyFoodDetailsBll, ICore<WeeklyFoodDetails_Info>
    {
        public WeeklyFoodDetailsBll(IWeeklyFoodDetailsDal dal)
        {
            Channel = dal;
        }
    }
}
