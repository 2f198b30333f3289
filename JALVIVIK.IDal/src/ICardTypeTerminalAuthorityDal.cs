using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 卡类型可用终端授权表 数据访问接口
    /// </summary>
    public interface ICardTypeTerminalAuthorityDal : IAbsDal<CardTypeTerminalAuthority_Info>
    {
        /// <summary>
        /// 批量插入，先删除，后插入，行为包含在事务之中
        /// </summary>
        bool InsertList(CardTypeTerminalAuthority_Info model, List<string> list);
    }
}
