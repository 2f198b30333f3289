using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 收银台支持卡类型表 业务逻辑接口
    /// </summary>
    public interface ICashierTerminalCardTypeBll : IAbsBll<CashierTerminalCardType_Info>
    {
        /// <summary>
        /// 批量导入收银台支持卡类型表数据
        /// </summary>
        bool InsertList(CashierTerminalCardType_Info model, List<string> list);
    }
}
