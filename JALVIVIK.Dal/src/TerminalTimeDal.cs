using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 终端时段-数据访问层
    /// </summary>
    public class TerminalTimeDal : AbsDal<TerminalTime_Info>, ITerminalTimeDal
    {
    }
}
