/*
 * Replaces the whole device meal-plan binding table in one transaction. A null or empty list
 * returns false without touching the database. Otherwise a delete of every SetMealBinding_Info row
 * is queued, followed by one DbSqlParse insert per item.
 */
using JALVIVIK.DBUtility;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 设备套餐绑定-数据访问层
    /// </summary>
    public class SetMealBindingDal : AbsDal<SetMealBinding_Info>, ISetMealBindingDal
    {
        public bool InsertList(IList<SetMealBinding_Info> list)
        {
            if (list == null || list.Count == 0)
                return false;
            var sqlList = new List<IDbCommandInfo>();
            sqlList.Add(new DbCommandInfo("delete from SetMealBinding_Info "));
            IDbSqlParse parser = new DbSqlParse();
            foreach (var item in list)
            {
                var cmd = parser.Insert(item);
                sqlList.Add(cmd);
            }
            var row = Factory.Broker.ExecuteNonQueryByTrans(sqlList);
            return row > 0 ? true : false;
        }
    }
}
