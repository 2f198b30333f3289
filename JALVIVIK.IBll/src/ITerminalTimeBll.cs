using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 终端时段 业务逻辑接口
    /// </summary>
    public interface ITerminalTimeBll : IAbsBll<TerminalTime_Info>
    {
    }
}
