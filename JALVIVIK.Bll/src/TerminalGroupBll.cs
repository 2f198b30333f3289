/*
 * Provides terminal group records through AbsBll, with the injected data layer assigned to Channel
 * and no logic of its own.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 终端机群组 业务逻辑处理类
    /// </summary>
    public class TerminalGroupBll : AbsBll<TerminalGroup_Info, ITerminalGroupDal>, ITerminalGroupBll, ICore<TerminalGroup_Info>
    {
        public TerminalGroupBll(ITerminalGroupDal dal)
        {
            Channel = dal;
        }
    }
}
