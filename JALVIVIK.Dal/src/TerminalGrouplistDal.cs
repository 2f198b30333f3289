/*
 * Serves the terminal-group editor. GetListByPage pages through enabled terminals that belong to a
 * given group or to no group, and InsertTerminalGrouplist rewrites a group's membership. Paging
 * first counts a union query to fill recordCount, then wraps the same union in ROW_NUMBER and
 * filters by row range. Field and order-by text is checked term by term with IsTermList before it
 * goes into the SQL.
 */
using JALVIVIK.DBUtility;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 终端组明细-数据访问层
    /// </summary>
    public class TerminalGrouplistDal : AbsDal<TerminalGrouplist_Info>, ITerminalGrouplistDal
    {
        /// <summary>
        /// 获取终端分组数据
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetListByPage(string field, string groupid, string orderby, int offset, int limit, ref int recordCount)
        {
            // Each comma-separated field term must be *, a column name, or an alias-qualified
            // column or *, such as x.Name. A whitespace-only field fails the check and throws.
            if (!string.IsNullOrEmpty(field) && !IsTermList(field, @"^\s*(\*|(\w+\.)?(\w+|\*))\s*$"))
                throw new ArgumentException("Invalid field list.", nameof(field));
            // Order terms may carry an optional alias and asc or desc, matched case-insensitively.
            // A blank orderby skips this check and later falls back to the default.
            if (!string.IsNullOrEmpty(orderby?.Trim()) && !IsTermList(orderby, @"^\s*(\w+\.)?\w+(\s+(asc|desc))?\s*$"))
                throw new ArgumentException("Invalid order by list.", nameof(orderby));
            // offset is a 1-based page number, so zero or negative values become page 1.
            if (!(offset > 0))
                offset = 1;
            var strSql = new StringBuilder();

            var strSqlCount = new StringBuilder();
            //以ID为分页对象返回所有需要的数据
            var typeInfo = Factory.Get("Terminal_Info");
            strSqlCount.Append(" select ");
            foreach (var members in typeInfo.Properties)
            {
                strSqlCount.Append("x.").Append(members.DbFieldInfoName).Append(",");
            }
            // This first branch returns enabled terminals in the requested group, each carrying
            // its TerminalID from the group list.
            strSqlCount.AppendFormat(" y.TerminalID from Terminal_Info x , (select b.TerminalID from TerminalGroup_Info a,TerminalGrouplist_Info b where a.ID=b.TerminalGroupID and a.ID='{0}') y where x.ID=y.TerminalID and x.IsEnabled=1 ", groupid?.Replace("'", "''"));
            strSqlCount.Append(" union all ");
            strSqlCount.Append(" select ");
            foreach (var members in typeInfo.Properties)
            {
                strSqlCount.Append("x.").Append(members.DbFieldInfoName).Append(",");
            }
            // This second branch returns enabled terminals that are in no group, with an empty
            // TerminalID. Terminals in other groups appear in neither branch, so a non-empty
            // TerminalID marks membership in this group.
            strSqlCount.AppendFormat(" '' as TerminalID from Terminal_Info x where x.IsEnabled=1 and x.ID not in ( select b.TerminalID from TerminalGroup_Info a,TerminalGrouplist_Info b  where a.ID=b.TerminalGroupID ) ");
            // A null scalar sets recordCount to 0 and returns null.
            var objCount = Factory.Broker.ExecuteScalar(string.Format("select count(T.ID) FROM ({0}) T", strSqlCount.ToString()));

            if (objCount == null)
            {
                recordCount = 0;
                return null;
            }
            else
                recordCount = Convert.ToInt32(objCount);
            int minRow = 0;
            int maxRow = 10;
            // The row range is inclusive: offset 3 with limit 20 gives minRow 41 and maxRow 60,
            // which is exactly 20 rows.
            minRow = (offset - 1) * limit;
            maxRow = minRow + limit;
            minRow++;

            strSql.Append("SELECT ");
            if (string.IsNullOrEmpty(field))
            {
                foreach (var members in typeInfo.Properties)
                {
                    strSql.Append(members.DbFieldInfoName).Append(",");
                }
                strSql.Append("TerminalID,DictionaryContent");
            }
            else
                strSql.Append(field);

            strSql.Append(" FROM ( SELECT ROW_NUMBER() OVER (");
            // A null or blank orderby uses the default, which sorts by ID descending.
            if (!string.IsNullOrEmpty(orderby?.Trim()))
            {
                strSql.Append("order by " + orderby);
            }
            else
            {
                strSql.Append("order by T.ID desc");
            }
            // ROW_NUMBER is computed inside the derived table so the outer between filter can use
            // it. An order term can therefore name T columns or a.DictionaryContent.
            strSql.Append(")AS ROW_NUMBER,");
            foreach (var members in typeInfo.Properties)
            {
                strSql.Append("T.").Append(members.DbFieldInfoName).Append(",");
            }
            strSql.Append(" T.TerminalID,a.DictionaryContent ");
            strSql.Append(" from ( ");
            strSql.Append(strSqlCount.ToString());
            strSql.Append("  ) T ");
            // The left join keeps terminals whose TerminalType has no dictionary entry, with a
            // null DictionaryContent.
            strSql.Append(" left join DataDictionary_Info a on T.TerminalType=a.ID ");
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.ROW_NUMBER between {0} and {1}", minRow, maxRow);


            var data = Factory.Broker.ExecuteDataTable(strSql.ToString());
            return data;
        }

        /// <summary>
        /// Requires every comma-separated term to match the anchored pattern. A trailing comma
        /// produces an empty term, which fails both patterns.
        /// </summary>
        private static bool IsTermList(string text, string termPattern)
        {
            foreach (var term in text.Split(','))
            {
                if (!Regex.IsMatch(term, termPattern, RegexOptions.IgnoreCase))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 插入TerminalGrouplist客户终端表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="idList"></param>
        /// <param name="checkedList"></param>
        /// <returns></returns>
        public bool InsertTerminalGrouplist(TerminalGrouplist_Info model, string[] idList, string[] checkedList)
        {
            var sqlList = new List<IDbCommandInfo>();

            var str = new StringBuilder();
            // Non-empty IDs are quoted, with any single quotes doubled, and joined into an IN
            // list. A null idList throws.
            foreach (var id in idList)
            {
                if (!string.IsNullOrEmpty(id))
                {
                    str.AppendFormat("'{0}',", id.Replace("'", "''"));
                }
            }

            // Rows of this group are deleted for every listed terminal, so unchecked terminals
            // leave the group and checked ones are re-created below. No delete is queued when
            // idList holds no non-empty ID.
            if (str.Length > 0)
            {
                var strDeleteSql = new StringBuilder();
                strDeleteSql.Append("delete from TerminalGrouplist_Info ");
                strDeleteSql.AppendFormat(" where TerminalGroupID={0}TerminalGroupID and TerminalID in ({1})", Factory.Broker.ParameterChar, str.ToString().TrimEnd(','));
                var cmdParams = new[]
                {
                    Factory.Broker.CreateDbParameter("TerminalGroupID",model.TerminalGroupID),
                }
                ;
                sqlList.Add(new DbCommandInfo(strDeleteSql.ToString(), cmdParams));
            }


            var strConfirmSql = new StringBuilder();
            strConfirmSql.AppendFormat("insert into TerminalGrouplist_Info(ID,TerminalGroupID,TerminalID,IsEnabled,CreateBy,CreateDate,ModifyBy,ModifyDate,Remarks)  values ({0}ID,{0}TerminalGroupID,{0}TerminalID,{0}IsEnabled,{0}CreateBy,{0}CreateDate,{0}ModifyBy,{0}ModifyDate,{0}Remarks)", Factory.Broker.ParameterChar);
            // Each checkedList entry gets a new row with a fresh hyphen-free Guid ID, and empty or
            // duplicate entries are not filtered out.
            foreach (var item in checkedList)
            {
                var cmdParams = new[]
                   {
                   Factory.Broker.CreateDbParameter("ID",Guid.NewGuid().ToString().Replace("-","")),
                    Factory.Broker.CreateDbParameter("TerminalGroupID",model.TerminalGroupID),
                    Factory.Broker.CreateDbParameter("TerminalID",item),
                    Factory.Broker.CreateDbParameter("IsEnabled",model.IsEnabled),
                    Factory.Broker.CreateDbParameter("CreateBy",model.CreateBy),
                    Factory.Broker.CreateDbParameter("CreateDate",model.CreateDate),
                    Factory.Broker.CreateDbParameter("ModifyBy",model.ModifyBy),
                    Factory.Broker.CreateDbParameter("ModifyDate",model.ModifyDate),
                     Factory.Broker.CreateDbParameter("Remarks",model.Remarks),
                }
                    ;

                sqlList.Add(new DbCommandInfo(strConfirmSql.ToString(), cmdParams));
            }
            var row = Factory.Broker.ExecuteNonQueryByTrans(sqlList);
            return row > 0 ? true : false;
        }
    }
}
