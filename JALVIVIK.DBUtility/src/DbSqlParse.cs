/*
 * Builds parameterized insert and update statements for model types from the metadata
 * DbCommon.Factory returns for each type, using the active broker's ParameterChar and
 * CreateDbParameter. Insert and the model-based Update read property values by reflection and skip
 * null values, so only populated columns appear. The target table comes from GenerateTableName,
 * which maps the few quarter-partitioned names listed by GetTableNameListByQuarter to a
 * per-quarter name built by GenerateQuarter; every other type keeps its own name. Each result is a
 * DbCommandInfo pairing the SQL text with its parameters.
 */
using JALVIVIK.Common;
using JALVIVIK.IDBUtility;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace JALVIVIK.DBUtility
{
    /// <summary>
    /// 数据库操作sql解析
    /// </summary>
    public class DbSqlParse : IDbSqlParse
    {
        #region 新增

        /// <summary>
        /// 生成insert sql语句
        /// </summary>
        /// <typeparam name="TModel">类类型</typeparam>
        /// <param name="value">实例</param>
        /// <returns></returns>
        public IDbCommandInfo Insert<TModel>(TModel value)
        {
            // Column names and placeholders go into two builders in the same order, each followed
            // by a comma, so the column list and the values list stay aligned; parameters are
            // created from the bare field name, and both brokers shown here add the ParameterChar
            // prefix themselves.
            IDbTypeInfo typeInfo = DbCommon.Factory.Get(typeof(TModel));
            StringBuilder sql1 = new StringBuilder();
            StringBuilder sql2 = new StringBuilder();
            List<DbParameter> ls_dps = new List<DbParameter>();
            foreach (var prop in typeInfo.Properties)
            {
                // Properties flagged IdentityInsert never appear in the column list, even when
                // they hold a value.
                if (prop.IdentityInsert)
                    continue;
                var val = prop.Property.GetValue(value, null);
                if (val != null)
                {
                    sql1.Append(prop.DbFieldInfoName + ",");
                    sql2.Append(DbCommon.Factory.Broker.ParameterChar + prop.DbFieldInfoName + ",");
                    DbParameter dp = DbCommon.Factory.Broker.CreateDbParameter(prop.DbFieldInfoName, val);
                    ls_dps.Add(dp);
                }
                else if (prop.DbFieldInfoName == typeInfo.PrimaryKey.DbFieldInfoName)
                {
                    // A null primary key is still inserted, with a new 32-character hex string
                    // from a Guid with its dashes removed; the generated value is not written back
                    // to the model instance.
                    sql1.Append(prop.DbFieldInfoName + ",");
                    sql2.Append(DbCommon.Factory.Broker.ParameterChar + prop.DbFieldInfoName + ",");
                    DbParameter dp = DbCommon.Factory.Broker.CreateDbParameter(prop.DbFieldInfoName, Guid.NewGuid().ToString().Replace("-", ""));
                    ls_dps.Add(dp);
                }
            }
            // Each builder drops its trailing comma; if every property was null or skipped, both
            // lists stay empty and the statement ends up with empty parentheses.
            if (sql1.Length > 0)
                sql1.Remove(sql1.Length - 1, 1);
            if (sql2.Length > 0)
                sql2.Remove(sql2.Length - 1, 1);

            // The table is resolved from the instance itself, so a partitioned record goes to the
            // quarter table of its own date column.
            string tableName = GenerateTableName<TModel>(value);

            return new DbCommandInfo(string.Format("insert into {0}({1})  values ({2})", tableName, sql1, sql2), ls_dps.ToArray());
        }

        #endregion

        #region 修改

        /// <summary>
        /// 生成update sql语句
        /// </summary>
        /// <typeparam name="TModel">类类型</typeparam>
        /// <param name="value">实例</param>
        /// <returns></returns>
        public IDbCommandInfo Update<TModel>(TModel value)
        {
            // With ParameterChar '?', a type with key ID and values Name and Qty gives 'update T
            // set Name=?Name,Qty=?Qty where ID=?ID'; the key parameter is appended after all set
            // parameters.
            IDbTypeInfo typeInfo = DbCommon.Factory.Get(typeof(TModel));
            var ls_dps = new List<DbParameter>();
            DbParameter dbp = null;
            StringBuilder sb_sets = new StringBuilder();
            foreach (var prop in typeInfo.Properties)
            {
                // Identity columns are skipped unless they are the primary key, whose value is
                // still needed for the where clause.
                if (prop.IdentityInsert && prop.DbFieldInfoName != typeInfo.PrimaryKey.DbFieldInfoName)
                    continue;
                var val = prop.Property.GetValue(value, null);
                // The primary key never enters the set list; its value, even when null, becomes
                // the where parameter.
                if (prop.DbFieldInfoName == typeInfo.PrimaryKey.DbFieldInfoName)
                {
                    dbp = DbCommon.Factory.Broker.CreateDbParameter(typeInfo.PrimaryKey.DbFieldInfoName, val);
                    continue;
                }
                // Null properties leave their columns unchanged instead of setting them to NULL.
                if (val == null)
                    continue;
                sb_sets.Append(prop.DbFieldInfoName + "=" + DbCommon.Factory.Broker.ParameterChar + prop.DbFieldInfoName + ",");
                DbParameter dp = DbCommon.Factory.Broker.CreateDbParameter(prop.DbFieldInfoName, val);
                ls_dps.Add(dp);
            }
            // When every non-key value is null, the set list stays empty after the trailing comma
            // is removed.
            if (sb_sets.Length > 0)
                sb_sets.Remove(sb_sets.Length - 1, 1);
            ls_dps.Add(dbp);

            string tableName = GenerateTableName<TModel>(value);

            return new DbCommandInfo(string.Format("update {0} set {1} where {2}={3}", tableName,
                sb_sets.ToString(), typeInfo.PrimaryKey.DbFieldInfoName, DbCommon.Factory.Broker.ParameterChar + typeInfo.PrimaryKey.DbFieldInfoName),
                ls_dps.ToArray());
        }

        /// <summary>
        /// Builds the update from explicit column/value pairs and (column, operator, value)
        /// conditions joined with 'and'; with ParameterChar '?', set [(Status,1)] and where
        /// [(ID,"=",5)] give 'update T set Status=?Status where ID=?w_ID'.
        /// </summary>
        public IDbCommandInfo Update<TModel>(List<Tuple<string, object>> set, List<Tuple<string, string, object>> where)
        {
            StringBuilder sb_sql = new StringBuilder();
            // Unlike the model overload, the quarter always comes from DateTime.Now, so for a
            // partitioned type only the current quarter's table is targeted.
            string tableName = GenerateTableName(typeof(TModel).Name, GenerateQuarter(DateTime.Now));
            sb_sql.AppendFormat("update {0} set ", tableName);
            List<DbParameter> ls_dps = new List<DbParameter>();
            bool hasWrite = false;
            foreach (var item in set)
            {
                if (hasWrite)
                    sb_sql.Append(",");
                // Each set parameter takes the column name. Where parameters carry a "w_" prefix,
                // so a column used in both set and where gets two distinct parameters.
                sb_sql.AppendFormat("{0}={1}{0}", item.Item1, DbCommon.Factory.Broker.ParameterChar);
                ls_dps.Add(DbCommon.Factory.Broker.CreateDbParameter(item.Item1, item.Item2));
                hasWrite = true;
            }
            // The where keyword is written even when the condition list is empty.
            sb_sql.Append(" where ");
            hasWrite = false;
            foreach (var item in where)
            {
                if (hasWrite)
                    sb_sql.Append(" and ");
                sb_sql.AppendFormat("{0}{1}{2}w_{0}", item.Item1,item.Item2, DbCommon.Factory.Broker.ParameterChar);
                ls_dps.Add(DbCommon.Factory.Broker.CreateDbParameter("w_" + item.Item1, item.Item3));
                hasWrite = true;
            }

            return new DbCommandInfo(sb_sql.ToString(),ls_dps.ToArray());
        }

        #endregion

        /// <summary>
        /// 生成符合条件的表格名称
        /// </summary>
        /// <typeparam name="TModel"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public string GenerateTableName<TModel>(TModel value)
        {
            // For partitioned types the quarter is taken from the instance's date column:
            // ConsumeTime for Record_Info, compared case-insensitively, and CreateDate for the
            // other listed names.
            string table = "";
            IDbTypeInfo typeInfo = DbCommon.Factory.Get(typeof(TModel));
            if (GetTableNameListByQuarter().Contains(typeInfo.Name))
            {
                //不同的表格判断标准不一样
                string queryField = "CreateDate";
                if ("Record_Info".Equals(typeInfo.Name, StringComparison.OrdinalIgnoreCase))
                    queryField = "ConsumeTime";

                // GetColumnInfo returns null only when the type has no Properties list and throws
                // when the property is absent, so the DateTime.Now fallback covers just the first
                // case.
                IDbColumnInfo columnInfo = typeInfo.GetColumnInfo(queryField);
                if (columnInfo == null)
                    table = GenerateTableName(typeInfo.Name, GenerateQuarter(DateTime.Now));
                else
                {
                    var time = columnInfo.Property.GetValue(value, null);
                    table = GenerateTableName(typeInfo.Name, GenerateQuarter(time.ToDateEx()));
                }
            }
            else
                table = typeInfo.Name;

            return table;
        }

        /// <summary>
        /// 生成年度+季度格式类似 201603
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public string GenerateQuarter(DateTime dateTime)
        {
            // Integer division groups months into quarters, padded after a four-digit year: August
            // 2016 gives (8-1)/3+1 = 3, so "201603"; December gives (12-1)/3+1 = 4.
            return dateTime.Year.ToString("D4") + (((dateTime.Month - 1) / 3) + 1).ToString("D2");
        }

        /// <summary>
        /// 生成表明
        /// 注：因为只有统计表格才需要按照季度存储，像设备表、人员表等等都是不存储的，所以不需要为实体添加Quarter特性
        /// 只要是处理这些表格的时候才去判断
        /// 按季度统计的表格名称格式是统一的，格式类似：Record+年份+季度+_Info: Record201401_Info(第一季度);Record201402_Info(第二季度)
        /// </summary>
        /// <param name="originalTable"></param>
        /// <param name="year_quarter"></param>
        /// <returns></returns>
        public string GenerateTableName(string originalTable, string year_quarter = "")
        {
            // Only listed names are changed, and an empty year_quarter returns the name unchanged.
            // Otherwise the quarter is inserted after the first '_'-separated part:
            // WaterControlRecord_Info with 201402 gives WaterControlRecord201402_Info. A name
            // without '_' gets "_Info" appended, and only the first two parts are kept.
            if (GetTableNameListByQuarter().Contains(originalTable))
            {
                if (string.IsNullOrEmpty(year_quarter))
                    return originalTable;
                else
                {
                    string[] tmp = originalTable.Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                    return tmp[0].Trim() + year_quarter + "_" + (tmp.Length == 1 ? "Info" : tmp[1].Trim());
                }
            }
            else
                return originalTable;
        }

        /// <summary>
        /// 获取按照季度分的表格名称
        /// </summary>
        /// <returns></returns>
        public List<string> GetTableNameListByQuarter()
        {
            // A new list is built on each call, and List.Contains checks names case-sensitively.
            List<string> ls = new List<string>(){
                "Record_Info",//告警表
                "WaterControlRecord_Info",//单控表
                "GroupOrdering_Info"//远程输油单控流水表
            };
            return ls;
        }

    }



}
