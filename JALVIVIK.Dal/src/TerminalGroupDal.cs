using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 终端分组-数据访问层
    /// </summary>
    public class TerminalGroupDal : AbsDal<TerminalGroup_Info>, ITerminalGroupDal
    {
    }
}
