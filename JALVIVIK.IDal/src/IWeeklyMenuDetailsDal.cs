using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 周菜谱 数据访问接口
    /// </summary>
    public interface IWeeklyMenuDetailsDal : IAbsDal<WeeklyMenuDetails_Info>
    {
    }
}
