/*
 * Replaces the set of card types a terminal accepts. The terminal's existing TerminalCardType_Info
 * rows are deleted and one row per card type ID is inserted, all in one transaction. The insert
 * statements are built from the mapped properties that Factory.Get returns, so the columns follow
 * the model's mapping rather than a fixed list.
 */
using JALVIVIK.DBUtility;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;
using System;
using System.Collections.Generic;
using System.Text;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 终端支持卡片类型-数据访问层
    /// </summary>
    public class TerminalCardTypeDal : AbsDal<TerminalCardType_Info>, ITerminalCardTypeDal
    {
        /// <summary>
        /// 根据终端编号添加终端支持的卡片名称集合
        /// </summary>
        /// <param name="model"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool InsertList(TerminalCardType_Info model, List<string> list)
        {
            var sqlList = new List<IDbCommandInfo>();
            var strSql = string.Format(" select count(ID) from TerminalCardType_Info where TerminalID={0}TerminalID", Factory.Broker.ParameterChar);
            var cmdExists = new[]
                {
                    Factory.Broker.CreateDbParameter("TerminalID",model.TerminalID),
                }
                ;
            // The delete is queued only when rows exist, and it reuses the count query's
            // TerminalID parameters. With a null or empty list, the terminal is left with no card
            // types.
            if (Factory.Broker.Exists(strSql, cmdExists))
            {
                strSql = string.Format("delete from TerminalCardType_Info where TerminalID={0}TerminalID ", Factory.Broker.ParameterChar);
                sqlList.Add(new DbCommandInfo(strSql, cmdExists));
            }

            if (list != null && 0 < list.Count)
            {
                IDbTypeInfo typeInfo = Factory.Get(typeof(TerminalCardType_Info));
                var sb1 = new StringBuilder();
                var sb2 = new StringBuilder();
                List<System.Data.Common.DbParameter> cmdParams = new List<System.Data.Common.DbParameter>();
                foreach (var item in list)
                {
                    // The builders and the parameter list are cleared for each item. This is
                    // harmless because ToArray below copies the parameters into a new array for
                    // each command.
                    sb1.Clear();
                    sb2.Clear();
                    cmdParams.Clear();

                    foreach (var members in typeInfo.Properties)
                    {
                        // Each mapped property is handled in one of three ways. CardTypeID takes
                        // the current list item, and the primary key takes a fresh hyphen-free
                        // Guid. Every other property takes the model's value and is left out of
                        // the statement when that value is null.
                        if (members.DbFieldInfoName.Equals("CardTypeID", StringComparison.OrdinalIgnoreCase))
                        {
                            sb1.Append(members.DbFieldInfoName + ",");
                            sb2.Append(Factory.Broker.ParameterChar + members.DbFieldInfoName + ",");
                            cmdParams.Add(Factory.Broker.CreateDbParameter(members.DbFieldInfoName, item));
                        }
                        else if (members.DbFieldInfoName == typeInfo.PrimaryKey.DbFieldInfoName)
                        {
                            sb1.Append(members.DbFieldInfoName + ",");
                            sb2.Append(Factory.Broker.ParameterChar + members.DbFieldInfoName + ",");
                            cmdParams.Add(Factory.Broker.CreateDbParameter(members.DbFieldInfoName, Guid.NewGuid().ToString().Replace("-", "")));
                        }
                        else
                        {
                            object value = members.Property.GetValue(model, null);
                            if (value != null)
                            {
                                sb1.Append(members.DbFieldInfoName + ",");
                                sb2.Append(Factory.Broker.ParameterChar + members.DbFieldInfoName + ",");
                                cmdParams.Add(Factory.Broker.CreateDbParameter(members.DbFieldInfoName, value));
                            }
                        }
                    }
                    // Trailing commas are trimmed from both lists, so 'ID,CardTypeID,TerminalID,'
                    // becomes 'ID,CardTypeID,TerminalID'. Items are not filtered, so empty strings
                    // also get rows.
                    sqlList.Add(new DbCommandInfo($"insert into TerminalCardType_Info({sb1.ToString().TrimEnd(',')})  values ({sb2.ToString().TrimEnd(',')})", cmdParams.ToArray()));
                }
            }
            return Factory.Broker.ExecuteNonQueryByTrans(sqlList) > 0;
        }
    }
}
