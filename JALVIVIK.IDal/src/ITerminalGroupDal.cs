using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 终端分组 数据访问接口
    /// </summary>
    public interface ITerminalGroupDal : IAbsDal<TerminalGroup_Info>
    {
    }
}
