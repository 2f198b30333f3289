using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 周食物营养信息 数据访问接口
    /// </summary>
    public interface IWeeklyFoodDetailsDal : IAbsDal<WeeklyFoodDetails_Info>
    {
    }
}
