using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 终端时段 数据访问接口
    /// </summary>
    public interface ITerminalTimeDal : IAbsDal<TerminalTime_Info>
    {
    }
}
