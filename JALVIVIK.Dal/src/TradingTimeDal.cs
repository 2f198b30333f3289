/*
 * Deletes a trading period together with its detail rows.
 */
using JALVIVIK.DBUtility;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 交易时段-数据访问层
    /// </summary>
    public class TradingTimeDal : AbsDal<TradingTime_Info>, ITradingTimeDal
    {
        /// <summary>
        /// 删除方法实现
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool Delete(string value)
        {
            // The TradingTime_Info row and its TradingTimedetails_Info rows are deleted in one
            // transaction, so a failure removes neither. The result is true when the summed count
            // is positive, which also holds when only detail rows matched.
            var cmdCraftList = new List<IDbCommandInfo>();
            cmdCraftList.Add(new DbCommandInfo("delete from TradingTime_Info where ID=" + Factory.Broker.ParameterChar + "ID", new[] { Factory.Broker.CreateDbParameter("ID", value) }));
            cmdCraftList.Add(new DbCommandInfo("delete from TradingTimedetails_Info where TradingTimeID=" + Factory.Broker.ParameterChar + "TradingTimeID", new[] { Factory.Broker.CreateDbParameter("TradingTimeID", value) }));
            var cmdList = cmdCraftList;
            return Factory.Broker.ExecuteNonQueryByTrans(cmdList) > 0 ? true : false;
        }
    }
}
