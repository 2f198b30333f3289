/*
 * Pre-creates one copy of each quarter-partitioned table for every calendar quarter from the
 * quarter containing date through the quarter containing date plus months, and returns the names
 * built. Other databases get an empty list.
 */
using JALVIVIK.DBUtility;
using JALVIVIK.IDBUtility;
using System;
using System.Collections.Generic;

namespace JALVIVIK.Host
{
    /// <summary>
    /// 季度分表：按季度分的表（DbSqlParse.GetTableNameListByQuarter）提前建好，写入时表已存在
    /// </summary>
    public static class QuarterTables
    {
        #region Create 建表
        /// <summary>
        /// 从 date 所在季度起到 months 个月后所在季度，每个季度建 表名+年季度_Info（CREATE TABLE IF NOT EXISTS ... LIKE 原表，已有的不动）
        /// </summary>
        /// <returns>各季度的表名</returns>
        public static List<string> Create(DateTime date, int months)
        {
            var tables = new List<string>();
            // LIKE 建表为 MySql（MariaDB）语法
            if (DbCommon.Factory.Broker.DatabaseType != DatabaseType.MySql)
                return tables;
            var parse = new DbSqlParse();
            DateTime end = date.AddMonths(months);
            // The start month rounds down to a quarter: May gives (5-1)/3*3+1 = 4, April. With
            // months = 7 from May 10, end is December 10, so the April, July and October quarters
            // are built.
            for (DateTime quarter = new DateTime(date.Year, (date.Month - 1) / 3 * 3 + 1, 1); quarter <= end; quarter = quarter.AddMonths(3))
            {
                foreach (string table in parse.GetTableNameListByQuarter())
                {
                    string name = parse.GenerateTableName(table, parse.GenerateQuarter(quarter));
                    // IF NOT EXISTS makes the daily rerun harmless for tables that already exist.
                    DbCommon.Factory.Broker.ExecuteNonQuery(string.Format("CREATE TABLE IF NOT EXISTS {0} LIKE {1}", name, table));
                    tables.Add(name);
                }
            }
            return tables;
        }
        #endregion
    }
}
