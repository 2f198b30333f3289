using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 终端续费 业务逻辑接口
    /// </summary>
    public interface ITerminalRenewalBll : IAbsBll<TerminalRenewal_Info>
    {
    }
}
