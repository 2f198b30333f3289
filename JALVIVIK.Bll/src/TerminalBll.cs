/*
 * Manages terminal records on top of the shared AbsBll base and, after each successful write,
 * posts change notices onto shared queues in SysKeys while holding their lock objects. Insert,
 * Update and Delete put a "code,,flag" string on OnlineDeviceList: the flag is 1 after an insert
 * or update and 3 after a delete. Inserting one or many terminals also runs InsertBWList.
 * InsertBWList copies black/white list entries from a source terminal onto the new terminal
 * numbers as one batch, then queues the affected terminal codes on DownBackListModList. Every
 * value spliced into SQL text passes through EscapeSql first.
 */
using JALVIVIK.Common;
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 终端机 业务逻辑处理类
    /// </summary>
    public class TerminalBll : AbsBll<Terminal_Info, ITerminalDal>, ITerminalBll, ICore<Terminal_Info>
    {
        /// <summary>
        /// Used only by InsertBWList to read the merchant's UseCardType; a null reference is
        /// tolerated there and counts as 0.
        /// </summary>
        ISystemConfigBll systemConfigBll;//系统配置
        public TerminalBll(ITerminalDal dal,ISystemConfigBll systemConfigBll)
        {
            Channel = dal;
            this.systemConfigBll = systemConfigBll;
        }
        /// <summary>
        /// 添加Model数据(更新设备)
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool Insert(Terminal_Info value)
        {
            // List copying and the device notice follow only a successful base insert; the
            // InsertBWList result is not checked, so the return value reflects the terminal row
            // alone.
            bool rtn = base.Insert(value);
            if (rtn)
            {
                InsertBWList(value);
                //更新设备
                lock (SysKeys.synObj_Device)
                {
                    // The middle field stays empty; for example, TerminalCode T01 gives "T01,,1".
                    SysKeys.OnlineDeviceList.Enqueue(string.Format("{0},{1},{2}", value.TerminalCode, "", "1"));
                }
            }
            return rtn;
        }

        /// <summary>
        /// 更改Model数据(更新设备)
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool Update(Terminal_Info value)
        {
            bool rtn = base.Update(value);
            if (rtn)
            {
                //更新设备
                lock (SysKeys.synObj_Device)
                {
                    SysKeys.OnlineDeviceList.Enqueue(string.Format("{0},{1},{2}", value.TerminalCode, "", "1"));
                }
            }
            return rtn;
        }

        /// <summary>
        /// 删除Model数据(更新设备)
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool Delete(string value)
        {
            // The row is read before deleting because its TerminalCode is needed afterwards for
            // the queue entry and the authority cleanup, and it cannot be looked up once the row
            // is gone.
            Terminal_Info model = GetModel(string.Format("ID='{0}'", EscapeSql(value)));
            bool rtn = base.Delete(value);
            if (rtn && model != null)
            {
                //更新设备
                lock (SysKeys.synObj_Device)
                {
                    // Flag 3 marks a removal, where Insert and Update use 1.
                    SysKeys.OnlineDeviceList.Enqueue(string.Format("{0},{1},{2}", model.TerminalCode, "", "3"));
                }
                // Authority rows are matched on TerminalNo against this terminal's TerminalCode;
                // the outcome of this delete does not change the returned value.
                db.ExecuteSql("delete from "+ nameof(CardTypeTerminalAuthority_Info)+" where TerminalNo='" + EscapeSql(model.TerminalCode) + "'");
            }
            return rtn;
        }

        public bool InsertList(List<Terminal_Info> modelList)
        {
            // A List<Terminal_Info> takes the IList branch of InsertBWList, giving one copy
            // statement per element; no OnlineDeviceList entries are queued here.
            bool rtn = Channel.InsertList(modelList);
            if (rtn)
                InsertBWList(modelList);
            return rtn;
        }

        /// <summary>
        /// Accepts a DataTable with a TerminalNo column, a single terminal number string, a
        /// Terminal_Info, an ArrayList of numbers, or an IList holding Terminal_Info and string
        /// items. It builds one INSERT…SELECT per target number and returns the batch result.
        /// </summary>
        public bool InsertBWList(object obj)
        {
            // The BWList_Info row returned here is the template: its MerchantID selects the system
            // parameters and its TerminalNo names the terminal whose entries get copied; when no
            // row comes back, nothing is done.
            BWList_Info model = db.GetModel<BWList_Info>("");
            if (model == null)
                return false;
            //黑白名单默认黑白名单状态=启动状态 1：启用 0：禁用
            int Status = systemConfigBll?.GetSysParameters(model.MerchantID)?.UseCardType ?? 0;
            // Inverts the setting: UseCardType 1 copies entries with Status 0, and any other
            // value, including a missing config read as 0, copies Status 1.
            Status = Status == 1 ? 0 : 1;

            // The doubled braces survive interpolation as {0}, {1} and {2}, which string.Format
            // later fills per target with the new TerminalNo, the Status and the source terminal.
            // Rows whose OperationalStatus is 2 are left out of the copy.
            string sqlString = $"insert into {nameof(BWList_Info)}(TerminalNo,MerchantID,MemberID,MemberCardNo,Status,OperationalModel,IsEnabled,CreateBy,CreateDate, ModifyBy, ModifyDate, Remarks)" +
                               $" select '{{0}}',MerchantID,MemberID,MemberCardNo,Status,OperationalModel,IsEnabled,CreateBy," +
                               $"CreateDate,ModifyBy,ModifyDate,Remarks from {nameof(BWList_Info)} " +
                               $" where Status = {{1}} and OperationalStatus<>2 and TerminalNo = '{{2}}'";

            string sourceNo = EscapeSql(model.TerminalNo);
            List<string> strList = new List<string>();
            List<string> listMod = new List<string>();
            // ArrayList is tested before IList because it also implements IList. In its branch
            // every item is converted to text, while the IList branch handles only Terminal_Info
            // and string items and skips any others.
            if (obj is DataTable)
            {
                DataTable list = obj as DataTable;
                foreach (DataRow row in list.Rows)
                {
                    // This is checked per row, so a table without the TerminalNo column yields no
                    // statements.
                    if (list.Columns.Contains("TerminalNo"))
                    {
                        strList.Add(string.Format(sqlString, EscapeSql(row["TerminalNo"]), Status, sourceNo));
                        // A code is queued only when a matching terminal row exists; the copy
                        // statement is added either way.
                        Terminal_Info mod = GetModel(string.Format("TerminalNo='{0}'", EscapeSql(row["TerminalNo"])));
                        if (mod != null)
                        {
                            listMod.Add(mod.TerminalCode);
                        }
                    }
                }
            }
            else if (obj is string)
            {
                string no = obj as string;
                strList.Add(string.Format(sqlString, EscapeSql(no), Status, sourceNo));
                Terminal_Info mod = GetModel(string.Format("TerminalNo='{0}'", EscapeSql(no)));
                if (mod != null)
                {
                    listMod.Add(mod.TerminalCode);
                }
            }
            else if (obj is Terminal_Info)
            {
                Terminal_Info mod = obj as Terminal_Info;

                strList.Add(string.Format(sqlString, EscapeSql(mod.TerminalNo), Status, sourceNo));
                // The model already carries its TerminalCode, so no lookup is needed.
                listMod.Add(mod.TerminalCode);
            }
            else if (obj is ArrayList)
            {
                ArrayList list = obj as ArrayList;
                foreach (var item in list)
                {
                    strList.Add(string.Format(sqlString, EscapeSql(item), Status, sourceNo));
                    Terminal_Info mod = GetModel(string.Format("TerminalNo='{0}'", EscapeSql(item)));
                    if (mod != null)
                    {
                        listMod.Add(mod.TerminalCode);
                    }
                }
            }
            else if (obj is IList)
            {
                IList list = obj as IList;
                foreach (var item in list)
                {
                    if (item is Terminal_Info)
                    {
                        Terminal_Info mod = item as Terminal_Info;
                        strList.Add(string.Format(sqlString, EscapeSql(mod.TerminalNo), Status, sourceNo));
                        listMod.Add(mod.TerminalCode);
                    }
                    else if (item is string)
                    {
                        string no = item as string;
                        strList.Add(string.Format(sqlString, EscapeSql(no), Status, sourceNo));
                        Terminal_Info mod = GetModel(string.Format("TerminalNo='{0}'", EscapeSql(no)));
                        if (mod != null)
                        {
                            listMod.Add(mod.TerminalCode);
                        }
                    }
                }
            }

            // All statements go to db.ExecuteNonQueryByTrans together as one batch.
            bool rtn = db.ExecuteNonQueryByTrans(strList);
            if (rtn && listMod.Count > 0)
            {
                lock (SysKeys.synObj_DownBackList)
                {
                    foreach (var item in listMod)
                    {
                        // Codes are queued only after the batch succeeds.
                        SysKeys.DownBackListModList.Enqueue(item);
                    }
                }
            }
            return rtn;
        }

        private static string EscapeSql(object value)
        {
            // Doubles single quotes so a value stays inside its quoted literal; for example, A'1
            // becomes A''1, and a null becomes an empty string through Convert.ToString.
            return Convert.ToString(value).Replace("'", "''");
        }

    }
}
