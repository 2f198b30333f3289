/*
 * Serves terminal group list records through AbsBll and adds two calls that pass straight through
 * to the data layer.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 终端机群组列表 业务逻辑处理类
    /// </summary>
    public class TerminalGrouplistBll : AbsBll<TerminalGrouplist_Info, ITerminalGrouplistDal>, ITerminalGrouplistBll, ICore<TerminalGrouplist_Info>
    {
        public TerminalGrouplistBll(ITerminalGrouplistDal dal)
        {
            Channel = dal;
        }
        /// <summary>
        /// recordCount is passed on by ref, so any value the data layer writes into it reaches the
        /// caller.
        /// </summary>
        public System.Data.DataTable GetListByPage(string field, string groupid, string orderby, int offset, int limit, ref int recordCount)
        {
            return Channel.GetListByPage(field, groupid, orderby, offset, limit, ref recordCount);
        }

        /// <summary>
        /// Both arrays are forwarded unchanged along with the model.
        /// </summary>
        public bool InsertTerminalGrouplist(TerminalGrouplist_Info model, string[] idList, string[] checkedList)
        {
            return Channel.InsertTerminalGrouplist(model, idList, checkedList);
        }
    }
}
