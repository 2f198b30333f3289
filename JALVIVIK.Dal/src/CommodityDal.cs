/*
 * Inserts a batch of Commodity_Info rows in one transaction: DbSqlParse turns each item into an
 * insert command, and the broker runs the whole list together.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;
using System.Collections.Generic;
using JALVIVIK.IDBUtility;
using JALVIVIK.DBUtility;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 交易商品表
    /// </summary>
    public class CommodityDal : AbsDal<Commodity_Info>, ICommodityDal
    {
        //添加交易商品
        public bool InsertList(List<Commodity_Info> modelList)
        {
            // A null or empty list returns false before any command is built or the broker is
            // called.
            if (modelList == null || modelList.Count == 0)
            {
                return false;
            }
            List<IDbCommandInfo> commandInfoList = new List<IDbCommandInfo>();
            IDbSqlParse sqlParse = new DbSqlParse();
            foreach (var item in modelList)
            {
                commandInfoList.Add(sqlParse.Insert(item));
            }
            // True only when the count returned for the batch is above zero.
            var backValue = Factory.Broker.ExecuteNonQueryByTrans(commandInfoList)>0?true:false;
            return backValue;
        }

    }
}
