using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 周食物营养信息 业务逻辑接口
    /// </summary>
    public interface IWeeklyFoodBll : IAbsBll<WeeklyFood_Info>
    {
    }
}
