using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 周菜谱-数据访问层
    /// </summary>
    public class WeeklyMenuDal : AbsDal<WeeklyMenu_Info>, IWeeklyMenuDal
    {
    }
}
