using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 收银台支持卡类型表 数据访问接口
    /// </summary>
    public interface ICashierTerminalCardTypeDal : IAbsDal<CashierTerminalCardType_Info>
    {
        /// <summary>
        /// 批量插入，先删除，后插入，行为包含在事务之中
        /// </summary>
        bool InsertList(CashierTerminalCardType_Info model, List<string> list);
    }
}
