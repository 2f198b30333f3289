/*
 * Defines the terminal-card-type business contract.
 */
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 终端支持卡片类型 业务逻辑接口
    /// </summary>
    public interface ITerminalCardTypeBll : IAbsBll<TerminalCardType_Info>
    {
        /// <summary>
        /// Takes one model together with a list of string ids.
        /// </summary>
        bool InsertList(TerminalCardType_Info model, List<string> list);
    }
}
