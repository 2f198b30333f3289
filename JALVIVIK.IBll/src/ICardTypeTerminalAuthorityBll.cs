using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 卡类型可用终端授权表 业务逻辑接口
    /// </summary>
    public interface ICardTypeTerminalAuthorityBll : IAbsBll<CardTypeTerminalAuthority_Info>
    {
        /// <summary>
        /// 批量导入卡类型可用终端授权表数据
        /// </summary>
        bool InsertList(CardTypeTerminalAuthority_Info model, List<string> list);
    }
}
