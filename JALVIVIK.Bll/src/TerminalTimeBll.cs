/*
 * Handles terminal trading time records through AbsBll, setting the injected data layer as Channel
 * and adding nothing else.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 终端机交易时间 业务逻辑处理类
    /// </summary>
    public class TerminalTimeBll : AbsBll<TerminalTime_Info, ITerminalTimeDal>, ITerminalTimeBll, ICore<TerminalTime_Info>
    {
        public TerminalTimeBll(ITerminalTimeDal dal)
        {
            Channel = dal;
        }
    }
}
