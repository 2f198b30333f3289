using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 周菜谱 业务逻辑接口
    /// </summary>
    public interface IWeeklyMenuDetailsBll : IAbsBll<WeeklyMenuDetails_Info>
    {
    }
}
