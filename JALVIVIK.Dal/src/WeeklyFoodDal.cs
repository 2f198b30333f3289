using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 周食物营养信息-数据访问层
    /// </summary>
    public class WeeklyFoodDal : AbsDal<WeeklyFood_Info>, IWeeklyFoodDal
    {
    }
}
