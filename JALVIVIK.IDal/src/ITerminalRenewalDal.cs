using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 终端续费 数据访问接口
    /// </summary>
    public interface ITerminalRenewalDal : IAbsDal<TerminalRenewal_Info>
    {
    }
}
