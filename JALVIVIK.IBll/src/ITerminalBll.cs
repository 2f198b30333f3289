/*
 * Defines the terminal business contract with bulk insert.
 */
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 终端 业务逻辑接口
    /// </summary>
    public interface ITerminalBll : IAbsBll<Terminal_Info>
    {
        /// <summary>
        /// Takes a whole list of terminals.
        /// </summary>
        bool InsertList(List<Terminal_Info> modelList);

        /// <summary>
        /// Takes an untyped object, so its shape is not checked at compile time.
        /// </summary>
        bool InsertBWList(object obj);
    }
}
