/*
 * Handles terminal renewal records through AbsBll only; the constructor stores the injected data
 * layer as Channel for the base methods.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 终端机续费 业务逻辑处理类
    /// </summary>
    public class TerminalRenewalBll : AbsBll<TerminalRenewal_Info, ITerminalRenewalDal>, ITerminalRenewalBll, ICore<TerminalRenewal_Info>
    {
        public TerminalRenewalBll(ITerminalRenewalDal dal)
        {
            Channel = dal;
        }
    }
}
