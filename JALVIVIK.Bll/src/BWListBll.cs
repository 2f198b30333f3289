/*
 * Black/white list business class. Its reset rewrites a terminal's list rows in the database, then
 * queues the terminal's machine code on SysKeys.DownBackListModList for processing outside this
 * class.
 */
using JALVIVIK.Models;
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.Common;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：黑白名单信息表
    /// </summary>
    public class BWListBll : AbsBll<BWList_Info, IBWListDal>, IBWListBll
    {
        public BWListBll(IBWListDal dal)
        {
            base.Channel = dal;
        }

        /// <summary>
        /// 恢复终端的初始黑白名单,两步操作：修改数据库和不纳入管理
        /// </summary>
        /// <param name="terminalNo">终端编号</param>
        /// <param name="terminalCode">终端机器号</param>
        public bool IniBWList(string terminalNo, string terminalCode)
        {
            // Sets OperationalStatus to 0 on every row for the terminal except rows at status 2,
            // which are left as they are.
            bool ret = db.ExecuteSql(string.Format("update BWList_Info set OperationalStatus=0 where TerminalNo='{0}' and OperationalStatus<>2", EscapeSql(terminalNo)));
            // The code is queued only if the update succeeded. The shared lock object serializes
            // enqueues with other users of the same queue.
            if (ret)
                lock (SysKeys.synObj_DownBackList)//放入待管理队列中
                {
                    SysKeys.DownBackListModList.Enqueue(terminalCode);
                }
            return ret;
        }
    }
}
