using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 终端分组 业务逻辑接口
    /// </summary>
    public interface ITerminalGroupBll : IAbsBll<TerminalGroup_Info>
    {
    }
}
