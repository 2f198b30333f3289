/*
 * Counter/window business class that deletes counters by one business ID or by a list of them.
 */
using System;
using System.Linq;
using System.Text;
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.IBll;
using JALVIVIK.IDal;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：窗口信息表
    /// </summary>
    public class CounterBll : AbsBll<Counter_Info, ICounterDal>, ICounterBll
    {
        public CounterBll(ICounterDal dal)
        {
            base.Channel = dal;
        }

        public bool DeleteByBusinessID(string business_id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from  Counter_Info");
            // A comma or a quote is taken to mean a list and uses IN; anything else is a single ID
            // matched with equality. For example, "'x'" contains a quote and becomes IN ('x').
            if (business_id.Contains(",") || business_id.Contains("'"))//多个Id,传过来的参数已经封装了'  
            {
                strSql.Append(" where BusinessID in (" + ToSqlInList(business_id) + ") ");
            }
            else
            {
                strSql.AppendFormat(" where BusinessID = '{0}'", EscapeSql(business_id));
            }

            return db.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// " a ,'b'" becomes 'a','b': each piece is trimmed, unquoted, escaped and requoted.
        /// </summary>
        private static string ToSqlInList(string idList)
        {
            return string.Join(",", idList.Split(',').Select(id => "'" + EscapeSql(id.Trim().Trim('\'')) + "'"));
        }
    }
}
