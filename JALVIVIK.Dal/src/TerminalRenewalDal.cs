using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 终端续费-数据访问层
    /// </summary>
    public class TerminalRenewalDal : AbsDal<TerminalRenewal_Info>, ITerminalRenewalDal
    {
    }
}
