/*
 * Defines the terminal-group detail business contract, with paging and bulk insert.
 */
using System.Data;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 终端组明细 业务逻辑接口
    /// </summary>
    public interface ITerminalGrouplistBll : IAbsBll<TerminalGrouplist_Info>
    {
        /// <summary>
        /// The total row count is written back through the ref argument.
        /// </summary>
        DataTable GetListByPage(string field, string groupid, string orderby, int offset, int limit, ref int recordCount);

        /// <summary>
        /// Takes a model with two string arrays, idList and checkedList.
        /// </summary>
        bool InsertTerminalGrouplist(TerminalGrouplist_Info model, string[] idList, string[] checkedList);
    }
}
