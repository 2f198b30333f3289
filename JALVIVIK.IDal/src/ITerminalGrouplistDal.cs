using System.Data;
using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 终端组明细 数据访问接口
    /// </summary>
    public interface ITerminalGrouplistDal : IAbsDal<TerminalGrouplist_Info>
    {
        /// <summary>
        /// 获取终端分组数据
        /// </summary>
        DataTable GetListByPage(string field, string groupid, string orderby, int offset, int limit, ref int recordCount);

        /// <summary>
        /// 插入TerminalGrouplist客户终端表
        /// </summary>
        bool InsertTerminalGrouplist(TerminalGrouplist_Info model, string[] idList, string[] checkedList);
    }
}
