/*
 * Inserts a batch of terminals in one transaction, using one DbSqlParse insert per item and no
 * prior delete. A null or empty list returns false at once; otherwise the result is true when the
 * affected count is positive.
 */
using JALVIVIK.DBUtility;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 终端-数据访问层
    /// </summary>
    public class TerminalDal : AbsDal<Terminal_Info>, ITerminalDal
    {
        public bool InsertList(List<Terminal_Info> modelList)
        {
            if (modelList == null || modelList.Count == 0)
                return false;
            var sqlList = new List<IDbCommandInfo>();
            IDbSqlParse parser = new DbSqlParse();
            foreach (var item in modelList)
            {
                var cmd = parser.Insert(item);
                sqlList.Add(cmd);
            }
            var row = Factory.Broker.ExecuteNonQueryByTrans(sqlList);
            return row > 0 ? true : false;
        }
    }
}
