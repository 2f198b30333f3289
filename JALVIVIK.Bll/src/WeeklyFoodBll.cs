/*
 * Handles weekly food records through AbsBll, with the constructor storing the injected data layer
 * in Channel.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 每周饮食 业务逻辑处理类
    /// </summary>
    public class WeeklyFoodBll : AbsBll<WeeklyFood_Info, IWeeklyFoodDal>, IWeeklyFoodBll, ICore<WeeklyFood_Info>
    {
        public WeeklyFoodBll(IWeeklyFoodDal dal)
        {
            Channel = dal;
        }
    }
}
