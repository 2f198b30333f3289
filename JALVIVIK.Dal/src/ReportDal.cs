/*
 * Builds and runs the reporting queries over card, consumption, recharge, ordering and
 * water-control data, and returns the results as DataTables. GetReportByPage maps a report key to
 * a private builder. Most builders compose a source query, often a union of per-quarter tables
 * from GetUnionTableByQuarter with signed amount columns from GetFields, join lookup tables to it,
 * and pass the text to GetRecordList. GetRecordList wraps that text as derived table T, counts it,
 * and then either pages through GetListByPage or reads everything through GetList; both adjust the
 * syntax to the current database type. Builders that need intermediate results write them into
 * GUID-named tables with select into and drop those tables in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JALVIVIK.IDal;
using JALVIVIK.Models;
using JALVIVIK.DBUtility;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using JALVIVIK.IDBUtility;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 数据访问:
    /// </summary>
    public partial class ReportDal : AbsDal<Report>, IReportDal
    {
        /// <summary>
        /// Counts the rows of tableName, which GetRecordList passes as a wrapped subquery such as "
        /// (select ...) T ", so the count covers the whole report before paging. strWhere is
        /// trimmed before it is tested, so it must not be null; a blank or whitespace value adds no
        /// where clause. A null scalar gives 0, and any other value is converted with
        /// Convert.ToInt32.
        /// </summary>
        public int GetRecordCount(string tableName, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM  " + tableName);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            object obj =  Factory.Broker.ExecuteScalar(ToDialect(strSql.ToString()));
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// Runs one unpaged select. fieldName defaults to "*". A missing filter becomes "where
        /// 1=1", so any group by or order by text always follows a where. groupby and orderby may
        /// be passed bare or with their keyword. If the text already contains "group by" or "order
        /// by" in any case, it is appended as is; otherwise the keyword is added. For example,
        /// "MemberID" becomes " group by MemberID".
        /// </summary>
        public DataTable GetList(string fieldName, string tableName, string strWhere, string orderby, string groupby)
        {
            if (string.IsNullOrEmpty(fieldName)) fieldName = "*";
            // On MySQL, a group-by text containing rollup followed by an opening parenthesis is
            // not appended here. The check ignores case and allows spaces before the parenthesis,
            // and rollup must start at a word boundary. In that case RollupToUnion builds the
            // whole query from the same arguments, and the rest of this method is skipped.
            if (Factory.Broker.DatabaseType == DatabaseType.MySql && System.Text.RegularExpressions.Regex.IsMatch(groupby ?? "", @"\brollup\s*\(", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                return Factory.Broker.ExecuteDataTable(ToDialect(RollupToUnion(fieldName, tableName, strWhere, orderby, groupby)));
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + fieldName);
            strSql.Append(" FROM " + tableName);
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            else
            {
                strSql.Append(" where 1=1");
            }
            // The group by text is appended before the order by text, which is the clause order
            // SQL requires.
            if (!string.IsNullOrEmpty(groupby))
            {
                if (groupby.ToLower().Contains("group by"))
                {
                    strSql.Append(" ").Append(groupby);
                }
                else
                {
                    strSql.Append(" group by ").Append(groupby);
                }
            }
            if (!string.IsNullOrEmpty(orderby))
            {
                if (orderby.ToLower().Contains("order by"))
                {
                    strSql.Append(" ").Append(orderby);
                }
                else
                { 
                    strSql.Append(" order by ").Append(orderby); 
                }
            }

            DataTable dt =  Factory.Broker.ExecuteDataTable(ToDialect(strSql.ToString()));
            return dt;
        }

        /// <summary>
        /// Fetches one window of rows in the current database's dialect. With bpage true, offset is
        /// a 1-based page number and limit is the page size. With bpage false, offset and limit are
        /// the first and last 1-based row positions, both inclusive. An offset at or below zero is
        /// treated as 1. Database types without a branch return null and run no query.
        /// </summary>
        public DataTable GetListByPage(string fieldName, string tableName, string strWhere, string orderby, string groupby, int offset, int limit, bool bpage)
        {
            if (offset <= 0) offset = 1;
            if (string.IsNullOrEmpty(fieldName)) fieldName = "*";
            StringBuilder strSql = new StringBuilder();
            DataTable dt;
            switch (Factory.Broker.DatabaseType)
            {
                case DatabaseType.MSSql:
                case DatabaseType.SQLite:
                    // Rows are numbered with ROW_NUMBER over the requested order and then filtered
                    // with between, which includes both ends. Paging example: offset 3 and limit
                    // 20 give startIndex (3-1)*20 = 40 and endIndex 60; startIndex then becomes
                    // 41, so rows 41 to 60 are returned. Range example: offset 5 and limit 12
                    // select rows 5 to 12.
                    int startIndex, endIndex;
                    if (bpage)
                    {
                        startIndex = ((offset - 1) * limit);
                        endIndex = startIndex + limit;
                        // The increment turns the zero-based skip count into the first 1-based row
                        // number, so the window is exactly limit rows long.
                        startIndex++;
                    }
                    else
                    {
                        startIndex = offset;
                        endIndex = limit;
                    }
                    strSql.Append("SELECT * FROM ( ");
                    strSql.Append(" SELECT ROW_NUMBER() OVER (");
                    // ROW_NUMBER requires an ordering. When orderby is empty the rows are numbered
                    // by ID, so the source must expose an ID column in that case.
                    if (!string.IsNullOrEmpty(orderby))
                    {
                        if (orderby.ToLower().Contains("order by"))
                        {
                            strSql.Append(orderby);
                        }
                        else
                        {
                            strSql.Append("order by " + orderby);
                        }
                    }
                    else
                    {
                        strSql.Append("order by ID");
                    }
                    // The row number is selected next to fieldName, so the outer select * returns
                    // ROWNUMBER as an extra column in the result table.
                    strSql.Append(") AS ROWNUMBER, " + fieldName + " from " + tableName);
                    // strWhere is trimmed here, so this branch also requires it to be non-null.
                    if (!string.IsNullOrEmpty(strWhere.Trim()))
                    {
                        strSql.Append(" WHERE " + strWhere);
                    }
                    if (!string.IsNullOrEmpty(groupby))
                    {
                        if (groupby.ToLower().Contains("group by"))
                        {
                            strSql.Append(" ").Append(groupby);
                        }
                        else
                        {
                            strSql.Append(" group by " + groupby);
                        }
                    }
                    // The derived table needs an alias before its ROWNUMBER column can be filtered
                    // in the outer where.
                    strSql.Append(" ) ZRJ");
                    strSql.AppendFormat(" WHERE ZRJ.ROWNUMBER between {0} and {1}", startIndex, endIndex);
                    break;
                // MySQL uses limit start,count with a zero-based start. Paging example: offset 3
                // and limit 20 give limit 40,20. Range example: offset 5 and limit 12 give start 4
                // and count 12-5+1 = 8, which is rows 5 to 12, the same window the between filter
                // gives in the other branch.
                case DatabaseType.MySql:
                    int offsetStart = 0;
                    int offsetEnd = 10;
                    if (bpage)
                    {
                        offsetStart = ((offset - 1) * limit);
                        offsetEnd = limit;
                    }
                    else
                    { 
                        offsetStart = offset - 1;
                        offsetEnd = limit - offset + 1;
                    }
                    // This branch selects directly, without a row-number wrapper. A blank strWhere
                    // becomes where 1=1.
                    strSql.AppendFormat("select {0} FROM {1} ", fieldName, tableName);
                    if (strWhere.Trim() != "")
                    {
                        strSql.Append(" where " + strWhere);
                    }
                    else
                    {
                        strSql.Append(" where 1=1 ");
                    }
                    // Here orderby is placed after a literal order by keyword, with no check for a
                    // keyword already in the text, so a bare column list is expected.
                    if (!string.IsNullOrEmpty(orderby?.Trim()))
                    {
                        strSql.Append(" order by " + orderby);
                    }
                    strSql.AppendFormat(" limit {0},{1}", offsetStart, offsetEnd);
                    break;
                // This branch takes the top limit rows whose id is not among the first
                // (offset-1)*limit ids ordered by id. For offset 3 and limit 20 it skips 40 ids
                // and takes the next 20.
                case DatabaseType.Oracle:
                    strSql.Append("select * from (");
                    strSql.AppendFormat("select top {0} {2} from {3} where (T.id not in (select top {1} id from {4} order by id))", limit, ((offset - 1) * limit), fieldName, tableName, tableName.TrimEnd('T'));
                    if (strWhere.Trim() != "")
                    {
                        strSql.AppendFormat(" and ({0}) order by id )", strWhere);
                    }
                    if (!string.IsNullOrEmpty(orderby?.Trim()))
                    {
                        strSql.Append(" order by " + orderby);
                    }
                    break;
                // Any other database type returns null instead of a table.
                default:
                    return null;
            }
            dt =  Factory.Broker.ExecuteDataTable(ToDialect(strSql.ToString()));
            return dt;
        }

        /// <summary>
        /// Shared pager for the report builders. queryTable is a complete select and is wrapped as
        /// " (queryTable) T ". queryField, strWhere, orderby and groupby therefore refer to the
        /// report's output columns, not to the base tables. The count is returned through the ref
        /// recordcount.
        /// </summary>
        private DataTable GetRecordList(string queryTable, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            DataTable dtResult = null;
            // bpage false with offset and limit both 0 means return everything. That takes a
            // single GetList call, and recordcount becomes the number of rows returned, so no
            // separate count query is run.
            if (!bpage && offset == 0 && limit == 0)
            {
                dtResult = GetList(queryField, string.Format(" ({0}) T ", queryTable), strWhere, orderby, groupby);
                if (dtResult != null) recordcount = dtResult.Rows.Count;
                return dtResult;
            }
            // Otherwise the total is counted first with the same filter. recordcount is therefore
            // the size of the whole result, not of the page.
            recordcount = GetRecordCount(string.Format(" ({0}) T ", queryTable), strWhere);
            // An empty result returns null rather than an empty table, so callers must treat null
            // as no rows.
            if (recordcount == 0)
            {
                return null;
            }
            // In range mode, a start row past the end returns null, and the end row is clamped to
            // the total. Example: with 30 rows, offset 25 and limit 50, limit becomes 30 and rows
            // 25 to 30 are returned. Page mode is not clamped, so a page beyond the end yields no
            // rows from the query.
            if (!bpage)
            {
                if (offset > recordcount)
                {
                    return null;
                }
                if (limit > recordcount) limit = recordcount;
            }
            // The same wrapped text and filter go to GetListByPage, so the page is drawn from
            // exactly the rows that were counted.
            dtResult = GetListByPage(queryField, string.Format(" ({0}) T ", queryTable), strWhere, orderby, groupby, offset, limit, bpage);
            return dtResult;
        }

        /// <summary>
        /// Builds a union all with one select per calendar month from startDate to endDate. Each
        /// select is restricted, through the SQL Server partition function of its table, to the
        /// partition that the month's date falls in. type 0 reads Record_Info, 1 reads
        /// Recharge_Info and 2 reads SweepCode_Info. The month count ignores days: a start in
        /// November and an end in February of the next year give 12 + (2 - 11) = 3, so four selects
        /// joined by three union all.
        /// </summary>
        private string GetUnionTable(int type, DateTime startDate, DateTime endDate, string strWhere = "", string queryField = "")
        {
            int monthCount = ((endDate.Year - startDate.Year) * 12) + (endDate.Month - startDate.Month);
            StringBuilder strsql = new StringBuilder();
            for (int m = 0; m <= monthCount; m++)
            {
                // When queryField is empty, a default column list is filled in on the first pass.
                // Later months reuse it because queryField now holds it. The default casts money
                // columns to decimal(10, 2).
                if (type == 0)
                {
                    if (string.IsNullOrEmpty(queryField)) queryField = "ID,MemberID,TerminalNo,TerminalCode,cast(Amount as decimal(10, 2)) as Amount,cast(SubsidiesAmount as decimal(10, 2)) as SubsidiesAmount,Times,cast(GiftAmount as decimal(10, 2)) as GiftAmount,cast(GiftBalance as decimal(10, 2)) as GiftBalance,cast(Balance as decimal(10, 2)) as Balance,cast(Subsidies as decimal(10, 2)) as Subsidies,SurplusTimes,ConsumeTime,ConsumeModel,ChargingModel,IncDec,CardType,SerialNo,RequestTime,CollectionType,IsGreyRecord,PayType,TimeNo,TimeName,OSerialNo,ORequestTime,TerminalType,ReservedFieldsFri,ReservedFieldsSec,ReservedFieldsThri,IsEnabled,CreateBy,CreateDate,ModifyBy,ModifyDate,Remarks,(Amount+SubsidiesAmount+GiftAmount) as ConsumeAmount";
                    // The literal is startDate moved on by m months and formatted yyyy-MM-dd.
                    // $PARTITION maps both ConsumeTime and that literal to partition numbers, so
                    // the equality keeps the rows in the same partition as that month's date.
                    strsql.AppendFormat(" select {0}  from Record_Info where $PARTITION.f_Record(ConsumeTime)=$PARTITION.f_Record('{1}') ", queryField, startDate.AddMonths(m).ToString("yyyy-MM-dd"));
                }
                else if (type == 1)
                {
                    if (string.IsNullOrEmpty(queryField)) queryField = "ID,MemberID,TerminalNo,BusinessID,cast(Amount as decimal(10, 2)) as Amount,cast(ReceiptsAmount as decimal(10, 2)) as ReceiptsAmount,Times,cast(ServiceFee as decimal(10, 2)) as ServiceFee,cast(Balance as decimal(10, 2)) as Balance,cast(Subsidies as decimal(10, 2)) as Subsidies,cast(GiftBalance as decimal(10, 2)) as GiftBalance,SurplusTimes,RechargeTime,ChargeType,RechargeType,RechargeModel,CardType,SerialNo,RequestTime,IsGreyRecord,PayType,BusinessType,OrderID,TerminalType,ReservedFieldsFri,ReservedFieldsSec,ReservedFieldsThri,IsEnabled,CreateBy,CreateDate,ModifyBy,ModifyDate,Remarks";
                    strsql.AppendFormat(" select {0} from Recharge_Info where $PARTITION.f_RECHARGE(RechargeTime)=$PARTITION.f_RECHARGE('{1}') ", queryField, startDate.AddMonths(m).ToString("yyyy-MM-dd"));
                }
                else if (type == 2)
                {
                    if (string.IsNullOrEmpty(queryField)) queryField = "ID,MerchantID,MemberID,TerminalNo,TerminalCode,QRCode,OrderNo,cast(Amount as decimal(10, 2)) as Amount,PayState,PayOrderNo,PayTime,PayType,BuyerUserId,cast(RefundAmount as decimal(10, 2)) as RefundAmount,RefundOrderNo,RefundTime,IsEnabled,CreateBy,CreateDate,ModifyBy,ModifyDate,Remarks";
                    strsql.AppendFormat(" select {0} from SweepCode_Info where $PARTITION.f_SweepCode(CreateDate)=$PARTITION.f_SweepCode('{1}') ", queryField, startDate.AddMonths(m).ToString("yyyy-MM-dd"));
                }
                // strWhere is joined with and, because each select already has a where for the
                // partition test.
                if (!string.IsNullOrEmpty(strWhere))
                {
                    strsql.AppendFormat(" and {0}", strWhere);
                }
                // union all is placed between selects, never after the last one.
                if (m < monthCount)
                {
                    strsql.Append(" union all ");
                }
            }
            return strsql.ToString();
        }
        /// <summary>
        /// Builds a union all over those per-quarter copies of a base table that exist for the
        /// months from startDate to endDate; if none exist, it reads the base table itself. type
        /// selects the table: 0 consumption records, 1 recharges, 2 sweep-code payments, 3, 8 and 9
        /// water-control records, anomalies and failures, 10 water-control orders, and 4 to 7 the
        /// group, water, member meal and member food order tables. strWhere is applied inside each
        /// select, before the union. An empty queryField gets a per-type default.
        /// </summary>
        private string GetUnionTableByQuarter(int type, DateTime startDate, DateTime endDate, string strWhere = "", string queryField = "")
        {
            // Months are counted from year and month only. A November start and a February end in
            // the next year give 3, so four months (m = 0 to 3) are turned into table names.
            int monthCount = ((endDate.Year - startDate.Year) * 12) + (endDate.Month - startDate.Month);
            var tableList = new List<string>();
            // The existing table names are fetched once and used to skip quarter tables that do
            // not exist.
            var tables =  Factory.Broker.GetTableName();
            string nameFormat = "";
            string originalTable = "";
            // This is captured before any default is applied, so the Usage column below is added
            // only to a default list and never to a list the caller supplied.
            bool defaultField = string.IsNullOrEmpty(queryField);
            if (type == 0)
            {
                originalTable = "Record_Info";
                if (string.IsNullOrEmpty(queryField))
                {
                    // The consumption default adds two computed columns to the signed list from
                    // GetFields. ConsumeAmount is the total of the three amounts: negated for
                    // IncDec 0, kept for IncDec 1, and 0 when IsGreyRecord is not 0.
                    // ConsumeTimeInt is the number of seconds since midnight, read from the style
                    // 8 hh:mi:ss text of ConsumeTime. Example: 13:05:09 gives 13*3600 + 5*60 + 9 =
                    // 47109.
                    queryField = GetFields(typeof(Record_Info)) + ",cast(case when IsGreyRecord=0 and IncDec=0 then -(Amount+SubsidiesAmount+GiftAmount) when IsGreyRecord = 0 and IncDec = 1 then (Amount+SubsidiesAmount+GiftAmount) else 0 end as decimal(10, 2)) as ConsumeAmount,cast(left(CONVERT(varchar(100), ConsumeTime, 8),2) as int)*3600 + cast(substring(CONVERT(varchar(100), ConsumeTime, 8), charindex(':', CONVERT(varchar(100), ConsumeTime, 8), 0) + 1, 2) as int) * 60 + cast(right(CONVERT(varchar(100), ConsumeTime, 8),2) as int) as ConsumeTimeInt";
                }
            }
            else if (type == 1)
            {
                originalTable = "Recharge_Info";
                if (string.IsNullOrEmpty(queryField)) queryField = GetFields(typeof(Recharge_Info));
            }
            else if (type == 2)
            {
                originalTable = "SweepCode_Info";
                if (string.IsNullOrEmpty(queryField)) queryField = GetFields(typeof(SweepCode_Info));
            }
            else if (type == 3)
            {
                originalTable = "WaterControlRecord_Info";
                if (string.IsNullOrEmpty(queryField))
                {
                    // The water-control default negates the three-amount total for rows with
                    // IsGreyRecord 0, whatever IncDec is, and adds the same seconds-since-midnight
                    // column.
                    queryField = string.Format("{0},cast(case when IsGreyRecord=0 then -(Amount+SubsidiesAmount+GiftAmount) else 0 end as decimal(10, 2)) as ConsumeAmount,cast(left(CONVERT(varchar(100), ConsumeTime, 8),2) as int)*3600 + cast(substring(CONVERT(varchar(100), ConsumeTime, 8), charindex(':', CONVERT(varchar(100), ConsumeTime, 8), 0) + 1, 2) as int) * 60 + cast(right(CONVERT(varchar(100), ConsumeTime, 8),2) as int) as ConsumeTimeInt", GetFields(typeof(WaterControlRecord_Info)));
                }
            }
            else if (type == 4)
            {
                originalTable = "GroupOrdering_Info";
                if (string.IsNullOrEmpty(queryField)) queryField = GetFields(typeof(GroupOrdering_Info));
            }
            else if (type == 5)
            {
                originalTable = "OrderWater_Info";
                if (string.IsNullOrEmpty(queryField)) queryField = GetFields(typeof(OrderWater_Info));
            }
            else if (type == 6)
            {
                originalTable = "MemberOrderMeal_Info";
                if (string.IsNullOrEmpty(queryField)) queryField = GetFields(typeof(MemberOrderMeal_Info));
            }
            else if (type == 7)
            {
                originalTable = "MemberOrderFood_Info";
                if (string.IsNullOrEmpty(queryField)) queryField = GetFields(typeof(MemberOrderFood_Info));
            }
            else if (type == 8)
            {
                originalTable = "WaterControlAnomalyRecord_Info";
                if (string.IsNullOrEmpty(queryField))
                {
                    // Same computed columns as the water-control record default, over the anomaly
                    // table's fields.
                    queryField = string.Format("{0},cast(case when IsGreyRecord=0 then -(Amount+SubsidiesAmount+GiftAmount) else 0 end as decimal(10, 2)) as ConsumeAmount,cast(left(CONVERT(varchar(100), ConsumeTime, 8),2) as int)*3600 + cast(substring(CONVERT(varchar(100), ConsumeTime, 8), charindex(':', CONVERT(varchar(100), ConsumeTime, 8), 0) + 1, 2) as int) * 60 + cast(right(CONVERT(varchar(100), ConsumeTime, 8),2) as int) as ConsumeTimeInt", GetFields(typeof(WaterControlAnomalyRecord_Info)));
                }
            }
            else if (type == 9)
            {
                originalTable = "WaterControlFailRecord_Info";
                if (string.IsNullOrEmpty(queryField))
                {
                    // Same computed columns as the water-control record default, over the failure
                    // table's fields.
                    queryField = string.Format("{0},cast(case when IsGreyRecord=0 then -(Amount+SubsidiesAmount+GiftAmount) else 0 end as decimal(10, 2)) as ConsumeAmount,cast(left(CONVERT(varchar(100), ConsumeTime, 8),2) as int)*3600 + cast(substring(CONVERT(varchar(100), ConsumeTime, 8), charindex(':', CONVERT(varchar(100), ConsumeTime, 8), 0) + 1, 2) as int) * 60 + cast(right(CONVERT(varchar(100), ConsumeTime, 8),2) as int) as ConsumeTimeInt", GetFields(typeof(WaterControlFailRecord_Info)));
                }
            }
            else if (type == 10)
            {
                originalTable = "WaterControlOrder_Info";
                if (string.IsNullOrEmpty(queryField))
                {
                    queryField = GetFields(typeof(WaterControlOrder_Info));
                }                
            }
            //水控记录的用量（Usage 为 MySql 保留字，加引号）
            if (defaultField && (type == 3 || type == 8 || type == 9)) queryField += Factory.Broker.DatabaseType == DatabaseType.MySql ? ",`Usage`" : ",Usage";
            // Months that produce the same table name are kept only once through the Contains
            // check. A name is used only if it also appears, ignoring case, in the fetched table
            // list, so months without a created table add nothing.
            for (int m = 0; m <= monthCount; m++)
            {
                nameFormat = GenerateTableName(originalTable, startDate.AddMonths(m));
                if (!tableList.Contains(nameFormat) && !string.IsNullOrEmpty(tables.FirstOrDefault(a => nameFormat.Equals(a, StringComparison.OrdinalIgnoreCase)))) tableList.Add(nameFormat);
            }
            StringBuilder sbResult = new StringBuilder();
            // With no matching quarter table the base table is read instead, so the result still
            // has a source for the range.
            if (tableList.Count == 0)
            {
                sbResult.AppendFormat(" select {0}  from {1}", queryField, originalTable);
                if (!string.IsNullOrEmpty(strWhere)) sbResult.AppendFormat(" where {0}", strWhere);
            }
            else
            {
                // One select per existing table, each with its own where, joined by union all;
                // identical rows from different tables are all kept.
                for (int i = 0; i < tableList.Count; i++)
                {
                    sbResult.AppendFormat(" select {0}  from {1}", queryField, tableList[i]);
                    if (!string.IsNullOrEmpty(strWhere)) sbResult.AppendFormat(" where {0}", strWhere);
                    if (i < tableList.Count - 1) sbResult.Append(" union all ");
                }
            }
            return sbResult.ToString();
        }

        /// <summary>
        /// Builds a comma-separated column list from the column metadata of a model type. If the
        /// type has both IsGreyRecord and IncDec, Amount, SubsidiesAmount and GiftAmount are
        /// replaced by a broker-built decode aliased back to the original name. The decode negates
        /// the value for IsGreyRecord = 0 and IncDec = 0, keeps it for IncDec = 1, and gives 0
        /// otherwise. If IsGreyRecord is present, the balance-style columns keep their value for
        /// non-grey rows and read 0 for others. All other columns pass through unchanged.
        /// </summary>
        private string GetFields(Type type)
        {
            IDbTypeInfo mDbTypeInfo = DbCommon.Factory.Get(type);
            StringBuilder fields = new StringBuilder();
            // Both flags are checked once before the loop, because the rewrite of one column
            // depends on which other columns exist in the same type.
            bool isIsGreyRecord = (mDbTypeInfo.Properties.FirstOrDefault(a => a.DbFieldInfoName == "IsGreyRecord") != null);
            bool isIncDec = (mDbTypeInfo.Properties.FirstOrDefault(a => a.DbFieldInfoName == "IncDec") != null);
            foreach (var dbcolunInfo in mDbTypeInfo.Properties)
            {
                if ("".Equals(mDbTypeInfo.Name, StringComparison.OrdinalIgnoreCase))
                {
                    fields.AppendFormat(dbcolunInfo.DbFieldInfoName).Append(',');
                }
                else if ("Amount".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) ||
                    "SubsidiesAmount".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) ||
                    "GiftAmount".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) ||
                    "Balance".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) ||
                    "Subsidies".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) ||
                    "GiftBalance".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) ||
                    "ReceiptsAmount".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) ||
                    "RefundAmount".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase))
                {
                    if (isIsGreyRecord && isIncDec && ("Amount".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) || "SubsidiesAmount".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) || "GiftAmount".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase)))
                    {
                        var tempDic = new Dictionary<object, object>()
                        { { "IsGreyRecord = 0 and IncDec = 0", "-" + dbcolunInfo.DbFieldInfoName }, { "IsGreyRecord = 0 and IncDec = 1", dbcolunInfo.DbFieldInfoName } };
                        // Example: a non-grey row with IncDec 0 and Amount 8.50 reads -8.50, with
                        // IncDec 1 it reads 8.50, and a grey row reads 0. Because the alias keeps
                        // the name Amount, outer queries need no change.
                        fields.Append(Factory.Broker.ConvertDecodeFormat(tempDic, "0")).AppendFormat(" as {0},", dbcolunInfo.DbFieldInfoName);
                    }
                    else if (isIsGreyRecord && ("Balance".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) || "Subsidies".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) || "GiftBalance".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) || "ReceiptsAmount".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) || "RefundAmount".Equals(dbcolunInfo.DbFieldInfoName, StringComparison.OrdinalIgnoreCase)))
                    {
                        // Balance, Subsidies, GiftBalance, ReceiptsAmount and RefundAmount need
                        // only IsGreyRecord. For a type without IncDec, the amount columns fall
                        // through to the plain branch unchanged.
                        var tempDic = new Dictionary<object, object>() { { "IsGreyRecord=0", dbcolunInfo.DbFieldInfoName ?? "" } };
                        fields.Append(Factory.Broker.ConvertDecodeFormat(tempDic, "0")).AppendFormat(" as {0},", dbcolunInfo.DbFieldInfoName);
                    }
                    else
                    {
                        fields.AppendFormat(dbcolunInfo.DbFieldInfoName).Append(',');
                    }
                }
                else
                {
                    fields.AppendFormat(dbcolunInfo.DbFieldInfoName).Append(',');
                }
            }
            // Trimming commas removes the trailing separator the loop leaves behind.
            string fieldsResult = fields.ToString().Trim(',');
            return fieldsResult;
        }

        /// <summary>
        /// Derives the quarter of date_time through SqlParse and builds the quarter table name for
        /// originalTable. GetUnionTableByQuarter calls this for each month and matches the result
        /// against the existing tables.
        /// </summary>
        public string GenerateTableName(string originalTable, DateTime date_time)
        {
            return DbCommon.SqlParse.GenerateTableName(originalTable, DbCommon.SqlParse.GenerateQuarter(date_time));
        }

        /// <summary>
        /// Reads a column as text. A null row gives an empty string, and a database null cell also
        /// gives an empty string because DBNull converts to "". A column name that is not in the
        /// row throws from the DataRow indexer.
        /// </summary>
        private string ParseDataRowValue(DataRow dr, string name)
        {
            return (dr != null && dr[name] != null) ? dr[name].ToString() : string.Empty;
        }

        /// <summary>
        /// Parses report text as a decimal using the current culture and returns 0 for empty or
        /// unparseable text, so an empty SUM in the summary prints as 0.00.
        /// </summary>
        private decimal ParseDecimal(string s)
        {
            decimal result;
            if (decimal.TryParse(s, out result))
            {
                return result;
            }
            return 0m;
        }

        /// <summary>
        /// Same fallback for counts: empty or non-integer text becomes 0.
        /// </summary>
        private int ParseInt(string s)
        {
            int result;
            if (int.TryParse(s, out result))
            {
                return result;
            }
            return 0;
        }

        /// <summary>
        /// Returns an inclusive between test on dateField, wrapped in parentheses and padded with
        /// spaces so it can follow an and or a where. Both bounds are rendered to the second, and
        /// they and the field go through the broker's date conversion for the current database.
        /// </summary>
        public string GetQueryDate(string dateField, DateTime startDate, DateTime endDate)
        {
            return string.Format(" ({0} between {1} and {2}) ", Factory.Broker.ConvertDateFormat(dateField, "yyyy-MM-dd HH:mm:ss"), Factory.Broker.ConvertDateValueFormat(startDate.ToString("yyyy-MM-dd HH:mm:ss"), "yyyy-MM-dd HH:mm:ss"), Factory.Broker.ConvertDateValueFormat(endDate.ToString("yyyy-MM-dd HH:mm:ss"), "yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// Public entry point for the paged reports. queryType picks a builder by exact,
        /// case-sensitive name; an unknown name returns null and leaves recordcount unchanged.
        /// Where a builder uses strWhereExt, it usually filters the source rows before the joins.
        /// strWhere, orderby and groupby act on the joined result through GetRecordList.
        /// </summary>
        public DataTable GetReportByPage(string queryType, DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            DataTable dtResult = null;
            switch (queryType)
            {
                // This builder receives no strWhereExt; its filters arrive only through strWhere
                // on the finished member query.
                case "GetAccountBalance":
                    dtResult = GetAccountBalance(startDate, endDate, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetConsumeRecord":
                    dtResult = GetConsumeRecord(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetRecharge":
                    dtResult = GetRecharge(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetNetRecharge":
                    dtResult = GetNetRecharge(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetConsumeRecordEx":
                    dtResult = GetConsumeRecordEx(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetConsumeRecordYL":
                    dtResult = GetConsumeRecordYL(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                // The two short keys share one builder, which chooses recharge data for cz and
                // consumption data for xf.
                case "cz":
                case "xf":
                    dtResult = GetReadCardInfoByPage(queryType, startDate, endDate, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetCardBusiness":
                    dtResult = GetCardBusiness(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetCardStatistics":
                    dtResult = GetCardStatistics(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetTransaction":
                    dtResult = GetTransaction(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetOrderingMeals":
                    dtResult = GetOrderingMeals(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetSweepCode":
                    dtResult = GetSweepCode(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetSweepCodeEx":
                    dtResult = GetSweepCodeEx(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetIntegralReport":
                    dtResult = GetIntegralReport(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetAbnormalConsum":
                    dtResult = GetAbnormalConsum(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetOrderFoodList":
                    dtResult = GetOrderFoodList(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetCCBReconciliation":
                    dtResult = GetCCBReconciliation(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetFoodScore":
                    dtResult = GetFoodScore(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetGroupOrdering":
                    dtResult = GetGroupOrdering(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetOrderWater":
                    dtResult = GetOrderWater(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetMemberOrderMeal":
                    dtResult = GetMemberOrderMeal(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetMemberOrderFood":
                    dtResult = GetMemberOrderFood(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetMemberOrderFoodV1":
                    dtResult = GetMemberOrderFoodV1(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetMemberOrderFoodV2":
                    dtResult = GetMemberOrderFoodV2(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetMemberOrderFoodDetails":
                    dtResult = GetMemberOrderFoodDetails(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                // This builder returns a preformatted five-column text table rather than a paged
                // query result.
                case "GetMoneySummary":
                    dtResult = GetMoneySummary(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetWaterControlRecord":
                    dtResult = GetWaterControlRecord(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetWaterControlRecordAnomaly":
                    dtResult = GetWaterControlRecordAnomaly(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetWaterControlRecordFail":
                    dtResult = GetWaterControlRecordFail(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetWaterControlOrder":
                    dtResult = GetWaterControlOrder(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
                case "GetDeliveries":
                    dtResult = GetDeliveries(startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                    break;
            }
            return dtResult;
        }

        /// <summary>
        /// Builds a joined recharge or consumption listing limited to rows whose T.CreateDate lies
        /// in the range; T is the alias GetRecordList gives the wrapped query. The date test is
        /// appended to strWhere, or to 1=1 when strWhere is blank, so it is applied on both paths.
        /// Any other queryType returns null.
        /// </summary>
        private DataTable GetReadCardInfoByPage(string queryType, DateTime startDate, DateTime endDate, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string queryTable;
            // The test can target T.CreateDate because both source queries expose a CreateDate
            // column.
            string queryDate = " and " + GetQueryDate("T.CreateDate", startDate, endDate);
            if (queryType == "cz")
            {
                // The default column list addresses the wrapped query through the t prefix.
                if (string.IsNullOrEmpty(queryField)) queryField = "t.ID,t.MemberID,t.MemberCardNo,t.TerminalNo,t.BusinessID,t.Amount,t.ReceiptsAmount,t.Times,t.ServiceFee,t.Balance,t.Subsidies,t.GiftBalance,t.SurplusTimes,t.RechargeTime,t.ChargeType,t.RechargeType,t.RechargeModel,t.CardType,t.SerialNo,t.RequestTime,t.IsGreyRecord,t.PayType,t.BusinessType,t.OrderID,t.TerminalType,t.ReservedFieldsFri,t.ReservedFieldsSec,t.ReservedFieldsThri,t.IsEnabled,t.CreateBy,t.CreateDate,t.ModifyBy,t.ModifyDate,t.Remarks,t.OperatorName,t.BusinessName,t.MemberNo,t.MemberName,t.IDNO,t.CardsName,t.RechargeTypeT,t.PayTypeT,t.OrgName,t.FullPath";
                // Recharges are read from Recharge_Info directly, without quarter tables, and
                // joined to the operator, business, member, card type, two dictionary lookups and
                // the member's organisation. The member's card number is renamed MemberCardNoM so
                // it does not clash with the record's own MemberCardNo.
                queryTable = "select x.ID,x.MemberID,x.MemberCardNo,x.TerminalNo,x.BusinessID,x.Amount,x.ReceiptsAmount,x.Times,x.ServiceFee,x.Balance,x.Subsidies,x.GiftBalance,x.SurplusTimes,x.RechargeTime,x.ChargeType,x.RechargeType,x.RechargeModel,x.CardType,x.SerialNo,x.RequestTime,x.IsGreyRecord,x.PayType,x.BusinessType,x.OrderID,x.TerminalType,x.ReservedFieldsFri,x.ReservedFieldsSec,x.ReservedFieldsThri,x.IsEnabled,x.CreateBy,x.CreateDate,x.ModifyBy,x.ModifyDate,x.Remarks,a.AdminName as OperatorName,b.BusinessName,c.MemberNo,c.MemberName,c.MemberCardNo as MemberCardNoM,c.IDNO,d.CardsName,e.DictionaryContent as RechargeTypeT,f.DictionaryContent as PayTypeT,org.OrgName,org.FullPath from Recharge_Info x left join Admin_Info a on x.ModifyBy=a.id left join Business_Info b on x.BusinessID=b.id left join Member_Info c on x.MemberID=c.id left join CardType_Info d on x.CardType=d.ID left join DataDictionary_Info e on x.RechargeType=e.ID left join DataDictionary_Info f on x.PayType=f.ID left join Org_Info org on c.OrgID=org.ID";
            }
            else if (queryType == "xf")
            {
                if (string.IsNullOrEmpty(queryField)) queryField = "t.ID,t.MemberID,t.MemberCardNo,t.TerminalNo,t.Amount,t.SubsidiesAmount,t.Times,t.GiftAmount,t.GiftBalance,t.Balance,t.Subsidies,t.SurplusTimes,t.ConsumeTime,t.ConsumeModel,t.ChargingModel,t.IncDec,t.CardType,t.SerialNo,t.CollectionType,t.IsGreyRecord,t.PayType,t.ReservedFieldsFri,t.ReservedFieldsSec,t.ReservedFieldsThri,t.RequestTime,t.TimeNo,t.TimeName,t.IsEnabled,t.CreateBy,t.CreateDate,t.ModifyBy,t.ModifyDate,t.Remarks,t.MemberNo,t.MemberName,t.CardsName,t.BusinessID,t.BusinessName,t.OrgName,t.FullPath";
                // Consumption rows come from the quarter tables, using the signed default columns
                // built by GetUnionTableByQuarter.
                string originalTable = GetUnionTableByQuarter(0, startDate, endDate);
                if (string.IsNullOrEmpty(originalTable))
                {
                    originalTable = "select ID,MemberID,MemberCardNo,TerminalNo,TerminalCode,cast(case when IsGreyRecord=0 and IncDec=0 then -Amount when IsGreyRecord = 0 and IncDec = 1 then Amount else 0 end as decimal(10, 2)) as Amount,cast(case when IsGreyRecord=0 and IncDec=0 then -SubsidiesAmount when IsGreyRecord = 0 and IncDec = 1 then SubsidiesAmount else 0 end as decimal(10, 2)) as SubsidiesAmount,case when IsGreyRecord=0 and IncDec=0 then -Times when IsGreyRecord = 0 and IncDec = 1 then Times else 0 end as Times,cast(case when IsGreyRecord=0 and IncDec=0 then -GiftAmount when IsGreyRecord = 0 and IncDec = 1 then GiftAmount else 0 end as decimal(10, 2)) as GiftAmount,cast(GiftBalance as decimal(10, 2)) as GiftBalance,cast(Balance as decimal(10, 2)) as Balance,cast(Subsidies as decimal(10, 2)) as Subsidies,SurplusTimes,ConsumeTime,ConsumeModel,ChargingModel,IncDec,CardType,SerialNo,RequestTime,CollectionType,IsGreyRecord,PayType,TimeNo,TimeName,OSerialNo,ORequestTime,TerminalType,ReservedFieldsFri,ReservedFieldsSec,ReservedFieldsThri,IsEnabled,CreateBy,CreateDate,ModifyBy,ModifyDate,Remarks,cast(case when IsGreyRecord=0 and IncDec=0 then -(Amount+SubsidiesAmount+GiftAmount) when IsGreyRecord = 0 and IncDec = 1 then (Amount+SubsidiesAmount+GiftAmount) else 0 end as decimal(10, 2)) as ConsumeAmount from Record_Info";
                }
                // The business is reached through the terminal: the record's TerminalCode finds a
                // Terminal_Info row, whose BusinessID links to Business_Info.
                queryTable = string.Format("select x.ID,x.MemberID,x.MemberCardNo,x.TerminalNo,x.Amount,x.SubsidiesAmount,x.Times,x.GiftAmount,x.GiftBalance,x.Balance,x.Subsidies,x.SurplusTimes,x.ConsumeTime,x.ConsumeModel,x.ChargingModel,x.IncDec,x.CardType,x.SerialNo,x.CollectionType,x.IsGreyRecord,x.PayType,x.ReservedFieldsFri,x.ReservedFieldsSec,x.ReservedFieldsThri,x.RequestTime,x.TimeNo,x.TimeName,x.IsEnabled,x.CreateBy,x.CreateDate,x.ModifyBy,x.ModifyDate,x.Remarks,b.MemberNo,b.MemberName,b.MemberCardNo as MemberCardNoM,c.CardsName,d.BusinessID,e.BusinessName,org.OrgName,org.FullPath from ({0}) x left join Member_Info b on x.MemberID=b.id left join CardType_Info c on x.CardType=c.ID left join Terminal_Info d on x.TerminalCode=d.TerminalCode left join Business_Info e on d.BusinessID=e.ID left join Org_Info org on b.OrgID=org.ID", originalTable);
            }
            else
            {
                return null;
            }
            // Example: with strWhere "MemberID=5" the filter becomes "MemberID=5 and (
            // T.CreateDate between ... )".
            DataTable dtResult = GetRecordList(queryTable, queryField, (string.IsNullOrWhiteSpace(strWhere) ? "1=1" : strWhere) + queryDate, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dtResult;
        }

        /// <summary>
        /// Reports each member's balances as of endDate. The latest balance snapshot per member is
        /// taken from consumption records, recharges and paid account meal orders and joined to
        /// Member_Info; members with no snapshot still appear, with zero balances. Any exception
        /// returns null, and the scratch table is dropped in finally on both paths.
        /// </summary>
        private DataTable GetAccountBalance(DateTime startDate, DateTime endDate, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            // A GUID without hyphens gives a table name that is valid as an identifier and unique
            // to this call, so two calls do not share a scratch table.
            string recordTable = string.Format("AccountBalance{0}", Guid.NewGuid().ToString().Replace("-", ""));
            try
            {
                StringBuilder strSql = new StringBuilder();
                StringBuilder strSql2 = new StringBuilder();
                // Consumption snapshots come from the unfiltered quarter union, while recharges
                // and meal orders are also limited to the date range. Every branch exposes the
                // same six columns, with sj as the event time, so union all lines them up.
                strSql2.Append(GetUnionTableByQuarter(0, startDate, endDate, "", "MemberID,Balance,Subsidies,GiftBalance,SurplusTimes,ConsumeTime as sj"));
                strSql2.Append(" union all ");
                strSql2.Append(" select MemberID,Balance,Subsidies,GiftBalance,SurplusTimes,RechargeTime as sj from Recharge_Info where 1=1 and ").Append(GetQueryDate("RechargeTime", startDate, endDate));
                strSql2.Append(" union all ");
                // Meal orders count only with PayType 0 and PayState 1, 3 or 4, and contribute 0
                // remaining times.
                strSql2.Append("select MemberID,Balance,Subsidies,GiftBalance,0 as SurplusTimes,CreateDate as sj from OrderingMeals_Info where PayType=0 and (PayState=1 or PayState=3 or PayState=4) and ").Append(GetQueryDate("CreateDate", startDate, endDate));
                // select into creates and fills the scratch table in one statement; the outer
                // where keeps only snapshots at or before endDate.
                ExecuteDialect(string.Format("select * into {0} from ({1}) as A where {2}<={3}", recordTable, strSql2.ToString(), Factory.Broker.ConvertDateFormat("A.sj", "yyyy-MM-dd HH:mm:ss"), Factory.Broker.ConvertDateValueFormat(endDate.ToString("yyyy-MM-dd HH:mm:ss"), "yyyy-MM-dd HH:mm:ss")));

                // The case expressions turn a missing snapshot, which arrives as null through the
                // left join, into zero balances.
                strSql.AppendFormat(" select x.ID,x.MemberNo,x.MemberName,x.MemberCardNo,x.MemberCardSN,x.IDNO,case when y.Balance is null then 0 else y.Balance end as Balance,case when y.Subsidies is null then 0 else y.Subsidies end as Subsidies,case when y.GiftBalance is null then 0 else y.GiftBalance end as GiftBalance,case when y.SurplusTimes is null then 0 else y.SurplusTimes end as SurplusTimes,x.IsEnabled,x.MemberState,x.OrgID,z.OrgName,z.FullPath,x.BusinessID,v.BusinessName,x.Deposit,x.AccountTime,x.CardType from Member_Info x ");
                strSql.AppendFormat(" left join ( ");
                strSql.AppendFormat(" select a.MemberID,a.sj,b.Balance,b.Subsidies,b.GiftBalance,b.SurplusTimes from ");
                // For each member, the maximum sj is joined back to the scratch table to recover
                // the balances recorded at that moment.
                strSql.AppendFormat(" (select MemberID,MAX(sj) as sj from {0} group by MemberID) as a, ", recordTable);
                strSql.AppendFormat(" {0} as b ", recordTable);
                strSql.AppendFormat(" where a.MemberID=b.MemberID and a.sj=b.sj ");
                strSql.AppendFormat(" ) y on x.ID=y.MemberID");
                strSql.AppendFormat(" left join Org_Info z on x.OrgID=z.ID ");
                strSql.AppendFormat(" left join Business_Info v on x.BusinessID=v.ID ");

                // The finished member query is paged by GetRecordList, so queryField, strWhere and
                // orderby use output column names such as Balance and OrgName.
                DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                // The drop runs in finally even after a return. It is guarded by an existence
                // check on sys.objects, so a failed select into does not cause a second error
                // here.
                ExecuteDialect(string.Format("IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[{0}]') AND type in (N'U')) DROP TABLE [dbo].[{0}]", recordTable));
            }
        }

        /// <summary>
        /// Lists consumption records with signed amounts, member, card type, terminal business,
        /// organisation and pay type text. It adds company and user expenditure derived from the
        /// subsidy of the terminal's trading time. strWhereExt filters each quarter table before
        /// the union.
        /// </summary>
        private DataTable GetConsumeRecord(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string originalTable = GetUnionTableByQuarter(0, startDate, endDate, strWhereExt);
            if (string.IsNullOrEmpty(originalTable))
            {
                // Fallback source: Record_Info read directly with the same signed columns and the
                // computed ConsumeAmount and ConsumeTimeInt, filtered by strWhereExt when one is
                // given.
                originalTable = "select ID,MemberID,MemberCardNo,TerminalNo,TerminalCode,cast(case when IsGreyRecord=0 and IncDec=0 then -Amount when IsGreyRecord = 0 and IncDec = 1 then Amount else 0 end as decimal(10, 2)) as Amount,cast(case when IsGreyRecord=0 and IncDec=0 then -SubsidiesAmount when IsGreyRecord = 0 and IncDec = 1 then SubsidiesAmount else 0 end as decimal(10, 2)) as SubsidiesAmount,case when IsGreyRecord=0 and IncDec=0 then -Times when IsGreyRecord = 0 and IncDec = 1 then Times else 0 end as Times,cast(case when IsGreyRecord=0 and IncDec=0 then -GiftAmount when IsGreyRecord = 0 and IncDec = 1 then GiftAmount else 0 end as decimal(10, 2)) as GiftAmount,cast(GiftBalance as decimal(10, 2)) as GiftBalance,cast(Balance as decimal(10, 2)) as Balance,cast(Subsidies as decimal(10, 2)) as Subsidies,SurplusTimes,ConsumeTime,ConsumeModel,ChargingModel,IncDec,CardType,SerialNo,RequestTime,CollectionType,IsGreyRecord,PayType,TimeNo,TimeName,OSerialNo,ORequestTime,TerminalType,ReservedFieldsFri,ReservedFieldsSec,ReservedFieldsThri,IsEnabled,CreateBy,CreateDate,ModifyBy,ModifyDate,Remarks,cast(case when IsGreyRecord=0 and IncDec=0 then -(Amount+SubsidiesAmount+GiftAmount) when IsGreyRecord = 0 and IncDec = 1 then (Amount+SubsidiesAmount+GiftAmount) else 0 end as decimal(10, 2)) as ConsumeAmount,cast(left(CONVERT(varchar(100), ConsumeTime, 8),2) as int)*3600 + cast(substring(CONVERT(varchar(100), ConsumeTime, 8), charindex(':', CONVERT(varchar(100), ConsumeTime, 8), 0) + 1, 2) as int) * 60 + cast(right(CONVERT(varchar(100), ConsumeTime, 8),2) as int) as ConsumeTimeInt from Record_Info";
                if (!string.IsNullOrEmpty(strWhereExt)) originalTable += " where " + strWhereExt;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // ReservedFieldsThri is exposed as SDKT, so outer filters and orderings must use that
            // alias.
            strSql.Append(" x.ID,x.MemberCardNo,x.TerminalNo,x.TerminalCode,x.Amount,x.SubsidiesAmount,x.Times,x.GiftAmount,x.GiftBalance,x.Balance,x.Subsidies,x.SurplusTimes,x.ConsumeTime,x.ConsumeModel,x.ChargingModel,x.IncDec,x.SerialNo,x.CollectionType,x.RequestTime,x.TimeNo,x.TimeName,x.CreateDate,x.Remarks,x.ConsumeAmount,x.IsGreyRecord,x.ConsumeTimeInt,x.ModifyBy,x.ReservedFieldsThri as SDKT,x.ReservedFieldsSec,x.MemberID,x.CardType");
            strSql.Append(",b.MemberNo,b.MemberName,b.MemberCardNo as MemberCardNoM,b.MemberCardSN,b.OrgID,b.IDNO,b.MemberState,c.CardsName,d.BusinessID,e.BusinessName,f.OrgName,f.FullPath,g.DictionaryContent as PayTypeText ");
            //公司支出：终端交易时段中本时段的补贴额；用户支出：消费金额扣除公司支出后的部分（同用户支出汇总）
            string company = "coalesce(case x.TimeNo when 1 then h.SubsidyAmountFirst when 2 then h.SubsidyAmountSec when 3 then h.SubsidyAmountThird when 4 then h.SubsidyAmountFourth end, 0)";
            // The company value is the subsidy column matching the record's TimeNo 1 to 4, and 0
            // for any other slot or when there is no match. Example: ConsumeAmount -12.00 with a
            // subsidy of 5.00 gives CompanyExpenditure 5.00 and UserExpenditure -12.00 + 5.00 =
            // -7.00. ConsumeAmount -3.00 with the same subsidy sums to 2.00, which is not below
            // zero, so UserExpenditure is 0.
            strSql.AppendFormat(",cast({0} as decimal(10, 2)) as CompanyExpenditure,cast(case when x.ConsumeAmount+{0}<0 then x.ConsumeAmount+{0} else 0 end as decimal(10, 2)) as UserExpenditure ", company);
            // The union, or the fallback, becomes derived table x, and the joins hang off x or off
            // the member row b.
            strSql.AppendFormat(" from ({0}) x ", originalTable);
            strSql.AppendFormat(" left join Member_Info b on x.MemberID=b.id ");
            strSql.AppendFormat(" left join CardType_Info c on x.CardType=c.ID ");
            strSql.AppendFormat(" left join Terminal_Info d on x.TerminalCode=d.TerminalCode ");
            strSql.AppendFormat(" left join Business_Info e on d.BusinessID=e.ID ");
            strSql.AppendFormat(" left join Org_Info f on b.OrgID=f.id ");
            strSql.AppendFormat(" left join DataDictionary_Info g on x.PayType=g.id ");
            // The trading time details are found through the terminal's TradingTimeID.
            strSql.AppendFormat(" left join TradingTimedetails_Info h on d.TradingTimeID=h.TradingTimeID ");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Builds a per-member consumption summary for the range. Sq columns hold opening balances
        /// as of startDate, Bq columns hold closing balances as of endDate, and the rest are counts
        /// and sums of signed consumption. Data is staged in three scratch tables: stepTable for
        /// consumption snapshots, recordTable for opening candidates and bqTable for closing
        /// candidates. Because the three sets are combined with inner joins, only members present
        /// in all three appear. Any exception returns null, and all three tables are dropped in
        /// finally.
        /// </summary>
        private DataTable GetConsumeRecordEx(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string recordTable = string.Format("AccountBalance{0}", Guid.NewGuid().ToString().Replace("-", ""));
            string bqTable = string.Format("AccountBalance{0}", Guid.NewGuid().ToString().Replace("-", ""));
            string stepTable = string.Format("AccountBalance{0}", Guid.NewGuid().ToString().Replace("-", ""));
            try
            {
                // stepTable holds consumption snapshots from twelve months before startDate up to
                // endDate; the .999 suffix includes the milliseconds of the last second. The
                // opening search looks back only within this window.
                ExecuteDialect(string.Format("select * into {0} from ({1}) as A where A.ConsumeTime<='{2}.999'", stepTable, GetUnionTableByQuarter(0, startDate.AddMonths(-12), endDate, "", "MemberID,Balance,Subsidies,GiftBalance,SurplusTimes,ConsumeTime"), endDate.ToString("yyyy-MM-dd HH:mm:ss")));
                StringBuilder strSql = new StringBuilder();
                StringBuilder strSql2 = new StringBuilder();
                // Opening candidates are consumption, recharge and paid account meal snapshots at
                // or before startDate, with the event time as sj.
                strSql2.AppendFormat("select MemberID,Balance,Subsidies,GiftBalance,SurplusTimes,ConsumeTime as sj from {0} where ConsumeTime <= '{1}'", stepTable, startDate.ToString("yyyy-MM-dd HH:mm:ss"));
                strSql2.Append(" union all ");
                strSql2.AppendFormat(" select MemberID,Balance,Subsidies,GiftBalance,SurplusTimes,RechargeTime as sj from Recharge_Info where RechargeTime <= '{0}'", startDate.ToString("yyyy-MM-dd HH:mm:ss"));
                strSql2.Append(" union all ");
                strSql2.AppendFormat("select MemberID,Balance,Subsidies,GiftBalance,0 as SurplusTimes,ModifyDate as sj from OrderingMeals_Info where PayType=0 and (PayState=1 or PayState=3 or PayState=4) and ModifyDate<='{0}'", startDate.ToString("yyyy-MM-dd HH:mm:ss"));
                StringBuilder strSql3 = new StringBuilder();
                // With select into in the first branch of a union, the whole union's result is
                // inserted, so recordTable also receives the three extra sets below. union removes
                // exact duplicate rows.
                strSql3.AppendFormat("select * into {0} from ({1}) as A where A.sj<='{2}'", recordTable, strSql2.ToString(), startDate.ToString("yyyy-MM-dd HH:mm:ss"));
                // A member with no recharge at or before startDate gets their earliest recharge as
                // a candidate, so they still have an opening row.
                strSql3.AppendFormat(" union select a.MemberID,Balance,Subsidies,GiftBalance,SurplusTimes,RechargeTime as sj from Recharge_Info a,(select MemberID, MIN(RechargeTime) as sj from Recharge_Info where MemberID in(select ID from Member_Info where ID not in(select MemberID from Recharge_Info where RechargeTime <= '{0}')) group by MemberID) b where a.MemberID = b.MemberID and a.RechargeTime = b.sj", startDate.ToString("yyyy-MM-dd HH:mm:ss"));
                // A member with no recharge inside the range gets their last recharge up to
                // endDate as a candidate.
                strSql3.AppendFormat(" union select a.MemberID,Balance,Subsidies,GiftBalance,SurplusTimes,RechargeTime as sj from Recharge_Info a,( select MemberID, max(RechargeTime) as sj from Recharge_Info where MemberID in(select ID from Member_Info where ID not in(select MemberID from Recharge_Info where RechargeTime between '{0}' and '{1}')) and RechargeTime <= '{1}' group by MemberID) b where a.MemberID = b.MemberID and a.RechargeTime = b.sj", startDate.ToString("yyyy-MM-dd HH:mm:ss"), endDate.ToString("yyyy-MM-dd HH:mm:ss"));
                // A member with no consumption inside the range gets their last consumption
                // snapshot up to endDate, taken from stepTable.
                strSql3.AppendFormat(" union select a.MemberID,Balance,Subsidies,GiftBalance,SurplusTimes,ConsumeTime as sj from {0} a,(select MemberID, max(ConsumeTime) as sj from {0} where MemberID in(select ID from Member_Info where ID not in(select MemberID from {0} where ConsumeTime between '{1}' and '{2}')) and ConsumeTime <= '{2}' group by MemberID) b where a.MemberID = b.MemberID and a.ConsumeTime = b.sj", stepTable, startDate.ToString("yyyy-MM-dd HH:mm:ss"), endDate.ToString("yyyy-MM-dd HH:mm:ss"));
                ExecuteDialect(strSql3.ToString());

                // Opening balance per member is the row at that member's latest sj in recordTable.
                strSql.AppendFormat("select b.MemberID,b.Balance,b.Subsidies,b.GiftBalance from (select MemberID, MAX(sj) as sj from {0} group by MemberID) a,{0} b where a.MemberID = b.MemberID and a.sj = b.sj", recordTable);

                StringBuilder strsql5 = new StringBuilder();
                StringBuilder strsql6 = new StringBuilder();
                // Closing candidates are consumption in the range, recharges in the range to the
                // millisecond, and all paid account meal orders. The select into below keeps only
                // those at or before endDate.
                strsql6.Append(GetUnionTableByQuarter(0, startDate, endDate, "", "MemberID,Balance,Subsidies,GiftBalance,SurplusTimes,ConsumeTime as sj"));
                strsql6.Append(" union all ");
                strsql6.AppendFormat(" select MemberID,Balance,Subsidies,GiftBalance,SurplusTimes,RechargeTime as sj from Recharge_Info where RechargeTime between '{0}.000' and '{1}.999'", startDate.ToString("yyyy-MM-dd HH:mm:ss"), endDate.ToString("yyyy-MM-dd HH:mm:ss"));
                strsql6.Append(" union all ");
                strsql6.Append("select MemberID,Balance,Subsidies,GiftBalance,0 as SurplusTimes,ModifyDate as sj from OrderingMeals_Info where PayType=0 and (PayState=1 or PayState=3 or PayState=4)");
                ExecuteDialect(string.Format("select * into {0} from ({1}) as A where A.sj<='{2}.999'", bqTable, strsql6.ToString(), endDate.ToString("yyyy-MM-dd HH:mm:ss")));
                // Closing balance per member is the row at that member's latest sj in bqTable.
                strsql5.AppendFormat("select b.MemberID,b.Balance,b.Subsidies,b.GiftBalance from (select MemberID, MAX(sj) as sj from {0} group by MemberID) a,{0} b where a.MemberID = b.MemberID and a.sj = b.sj", bqTable);

                string originalTable = GetUnionTableByQuarter(0, startDate, endDate, strWhereExt);
                StringBuilder strSql4 = new StringBuilder();
                // Per-member aggregates over the signed quarter union for the range. xjxfcs counts
                // rows with a negative Amount or with all three amounts zero; btxfcs and zsxfcs
                // count negative SubsidiesAmount and GiftAmount; kcbs counts ChargingModel 1; hjcs
                // counts ConsumeAmount at or below zero. The je columns and kccs are plain sums.
                // Example: Amounts -5, 0 (with the other two amounts zero) and 3 give xjxfcs 2 and
                // xjxfje -2.
                strSql4.AppendFormat("select MemberID,sum(case when a.Amount < 0 then 1 when a.Amount = 0 and a.SubsidiesAmount = 0 and a.GiftAmount = 0 then 1 else 0 end) as xjxfcs,sum(a.Amount) as xjxfje,sum(case when a.SubsidiesAmount < 0 then 1 else 0 end) as btxfcs,sum(a.SubsidiesAmount) as btxfje,sum(case when a.GiftAmount < 0 then 1 else 0 end) as zsxfcs,sum(a.GiftAmount) as zsxfje,sum(a.Times) as kccs,sum(case when ChargingModel = 1 then 1 else 0 end) as kcbs,(sum(case when a.ConsumeAmount<=0 then 1 else 0 end)) as hjcs,sum(a.ConsumeAmount) as hjje from ({0}) a where a.ConsumeTime between CONVERT(varchar(100), '{1}', 20) and CONVERT(varchar(100), '{2}', 20) group by MemberID", originalTable, startDate.ToString("yyyy-MM-dd HH:mm:ss"), endDate.ToString("yyyy-MM-dd HH:mm:ss"));

                StringBuilder strSql3b = new StringBuilder();
                StringBuilder strSql3a = new StringBuilder();
                // The inner joins on MemberID drop any member missing from the opening, closing or
                // aggregate set; balances are cast to decimal(10, 2).
                strSql3a.AppendFormat("select aa.MemberID,cast(aa.Balance as decimal(10, 2)) as SqBalance, cast(aa.Subsidies as decimal(10, 2)) as SqSubsidies, cast(aa.GiftBalance as decimal(10, 2)) as SqGiftBalance,cast(bb.Balance as decimal(10, 2)) as BqBalance, cast(bb.Subsidies as decimal(10, 2)) as BqSubsidies, cast(bb.GiftBalance as decimal(10, 2)) as BqGiftBalance,cc.btxfcs,cc.btxfje,cc.xjxfcs,cc.xjxfje,cc.zsxfcs,cc.zsxfje,cc.kccs,cc.kcbs,cc.hjcs,cc.hjje from({0}) aa, ({1}) bb,({2}) cc where aa.MemberID = bb.MemberID and bb.MemberID = cc.MemberID ", strSql, strsql5, strSql4);

                // Member, card type and organisation details are joined last. CardType comes from
                // Member_Info here, not from the records.
                strSql3b.Append("select x.SqBalance,x.SqSubsidies,x.SqGiftBalance,x.BqBalance,x.BqSubsidies,x.BqGiftBalance,x.btxfcs,x.btxfje,x.xjxfcs,x.xjxfje,x.zsxfcs,x.zsxfje,x.kccs, x.kcbs,x.hjcs,x.hjje");
                strSql3b.Append(",b.MemberNo,b.MemberName,b.MemberCardNo,b.MemberCardSN,b.OrgID,b.IDNO,c.CardsName,f.OrgName,f.FullPath");
                strSql3b.AppendFormat(" from ({0}) x", strSql3a);
                strSql3b.AppendFormat(" left join Member_Info b on x.MemberID=b.id");
                strSql3b.AppendFormat(" left join CardType_Info c on b.CardType=c.ID");
                strSql3b.AppendFormat(" left join Org_Info f on b.OrgID=f.id");

                DataTable dt = GetRecordList(strSql3b.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                ExecuteDialect(string.Format("IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[{0}]') AND type in (N'U')) DROP TABLE [dbo].[{0}]", recordTable));
                ExecuteDialect(string.Format("IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[{0}]') AND type in (N'U')) DROP TABLE [dbo].[{0}]", bqTable));
                ExecuteDialect(string.Format("IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[{0}]') AND type in (N'U')) DROP TABLE [dbo].[{0}]", stepTable));
            }
        }

        /// <summary>
        /// Lists recharges read straight from Recharge_Info, with amounts signed by RechargeModel:
        /// 0 keeps the value, 1 negates it, and grey records read 0. Example: a non-grey row with
        /// RechargeModel 1, Amount 20.00 and ServiceFee 1.00 shows Amount -20.00 and ServiceFee
        /// -1.00.
        /// </summary>
        private DataTable GetRecharge(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string originalTable = "select ID,MemberID,MemberCardNo,TerminalNo,TerminalCode,BusinessID,cast(case when IsGreyRecord=0 and RechargeModel=0 then Amount when IsGreyRecord = 0 and RechargeModel = 1 then - Amount else 0 end as decimal(10, 2)) as Amount,cast(case when IsGreyRecord=0 and RechargeModel=0 then ReceiptsAmount when IsGreyRecord = 0 and RechargeModel = 1 then - ReceiptsAmount else 0 end as decimal(10, 2)) as ReceiptsAmount,case when IsGreyRecord=0 and RechargeModel=0 then Times when IsGreyRecord = 0 and RechargeModel = 1 then - Times else 0 end as Times,cast(case when IsGreyRecord=0 and RechargeModel=0 then ServiceFee when IsGreyRecord = 0 and RechargeModel = 1 then - ServiceFee else 0 end as decimal(10, 2)) as ServiceFee,cast(Balance as decimal(10, 2)) as Balance,cast(Subsidies as decimal(10, 2)) as Subsidies,cast(GiftBalance as decimal(10, 2)) as GiftBalance,SurplusTimes,RechargeTime,ChargeType,RechargeType,RechargeModel,CardType,SerialNo,RequestTime,IsGreyRecord,PayType,BusinessType,OrderID,TerminalType,ReservedFieldsFri,ReservedFieldsSec,ReservedFieldsThri,IsEnabled,CreateBy,CreateDate,ModifyBy,ModifyDate,Remarks from Recharge_Info ";
            if (!string.IsNullOrEmpty(strWhereExt))
            {
                // strWhereExt filters Recharge_Info inside the subquery, on raw column values and
                // before the joins.
                originalTable += " where " + strWhereExt;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" x.MemberCardNo,x.TerminalNo,x.TerminalCode,x.Amount,x.ReceiptsAmount,x.Balance,x.Subsidies,x.GiftBalance,x.ServiceFee,x.Times,x.SurplusTimes,x.RechargeModel,x.IsGreyRecord,x.RechargeTime,x.SerialNo,x.BusinessType,x.ModifyDate,x.Remarks,x.BusinessID,x.ModifyBy,x.CreateDate,x.RechargeType,x.ChargeType ");
            // Two DataDictionary_Info joins supply the RechargeType and PayType text; the operator
            // is the admin recorded in ModifyBy.
            strSql.Append(" ,b.AdminName as OperatorName,c.MemberNo,c.MemberName,c.IDNO,c.OrgID,c.MemberCardNo as MemberCardNoM,c.MemberCardSN,d.CardsName,e.DictionaryContent as RechargeTypeContent,f.DictionaryContent as PayTypeContent,g.BusinessName,h.OrgName,h.FullPath ");
            strSql.AppendFormat(" from ({0}) x ", originalTable);
            strSql.AppendFormat(" left join Admin_Info b on x.ModifyBy=b.id ");
            strSql.AppendFormat(" left join Member_Info c on x.MemberID=c.id ");
            strSql.AppendFormat(" left join CardType_Info d on x.CardType=d.ID ");
            strSql.AppendFormat(" left join DataDictionary_Info e on x.RechargeType=e.ID ");
            strSql.AppendFormat(" left join DataDictionary_Info f on x.PayType=f.ID ");
            strSql.AppendFormat(" left join Business_Info g on x.BusinessID=g.ID ");
            strSql.AppendFormat(" left join Org_Info h on c.OrgID=h.id ");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Lists online recharge orders from NetRecharge_Info with member and organisation. PayType
        /// codes 0 to 3 and PayState codes 0 to 2 are mapped to display text, and other codes to
        /// empty text. strWhereExt is added as a where after the joins, so it may use the b and c
        /// aliases.
        /// </summary>
        private DataTable GetNetRecharge(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" x.ID,x.MemberID,x.OrderNo,cast(x.Amount as decimal(10, 2)) as Amount,x.PayState,x.PayOrderNo,x.PayTime,x.PayType,cast(x.RefundAmount as decimal(10, 2)) as RefundAmount,x.RefundOrderNo,x.RefundTime,x.IsEnabled,x.CreateBy,x.CreateDate,x.ModifyBy,x.ModifyDate,x.Remarks ");
            strSql.Append(",b.MemberNo,b.MemberName,b.MemberCardNo,b.MemberCardSN,b.OrgID,c.OrgName,c.FullPath ");
            strSql.Append(",case x.PayType when 0 then '支付宝' when 1 then '微信' when 2 then '银联' when 3 then '扫呗' else '' end as PayTypeText ");
            strSql.Append(",case x.PayState when 0 then '未支付' when 1 then '已支付' when 2 then '已退款' else '' end as PayStateText ");
            strSql.AppendFormat(" from NetRecharge_Info x ");
            strSql.Append(" left join Member_Info b on x.MemberID=b.id ");
            strSql.Append(" left join Org_Info c on b.OrgID=c.id ");
            if (!string.IsNullOrEmpty(strWhereExt))
            {
                strSql.AppendFormat(" where  {0}", strWhereExt);
            }

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Lists card operations with operator (CreateBy), business, member and organisation. Two
        /// text columns with non-ASCII aliases are computed: one maps BusinessType 0 to 7 to a
        /// label, and the other also uses OperationType to split types 4 and 5 into two labels
        /// each. Neither case has an else, so unmapped codes give null. Filters and orderings on
        /// these columns must use the same aliases.
        /// </summary>
        private DataTable GetCardBusiness(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" x.ID,x.TerminalNo,x.MemberID,x.MemberCardNo,x.BusinessID,x.BusinessType,x.OldCardNo,cast(x.Balance as decimal(10, 2)) as Balance,cast(x.Subsidies as decimal(10, 2)) as Subsidies,cast(x.Deposit as decimal(10, 2)) as Deposit,cast(x.CardFee as decimal(10, 2)) as CardFee,cast(x.RefundBalance as decimal(10, 2)) as RefundBalance,cast(x.RefundSubsidies as decimal(10, 2)) as RefundSubsidies,cast(x.RefundDeposit as decimal(10, 2)) as RefundDeposit,x.OperationType,x.IsEnabled,x.CreateBy,x.CreateDate,x.ModifyBy,x.ModifyDate,x.Remarks ");
            strSql.Append(",a.AdminName as OperatorName,b.BusinessName,c.MemberNo,c.MemberName,c.MemberCardNo as MemberCardNoM,c.MemberCardSN,c.IDNO,c.AccountTime,d.OrgName,d.FullPath ");
            strSql.Append(",case x.BusinessType when 0 then '开户' when 1 then '坏卡登记' when 2 then '挂失' when 3 then '解挂' when 4 then '退卡' when 5 then '补卡' when 6 then '改卡' when 7 then '提交卡' end as 业务类型 ");
            strSql.Append(",case when x.BusinessType=4 and x.OperationType=0 then '有卡退卡' when x.BusinessType=4 and x.OperationType=1 then '无卡退卡' when x.BusinessType=5 and x.OperationType=0 then '补卡' when x.BusinessType=5 and x.OperationType=1 then '挂失卡' when x.BusinessType=0 then '开户' when x.BusinessType=1 then '坏卡登记' when x.BusinessType=2 then '挂失' when x.BusinessType=3 then '解挂' when x.BusinessType=6 then '改卡' when x.BusinessType=7 then '提交卡' end as 操作类型 ");
            strSql.AppendFormat(" from CardBusiness_Info x ");
            strSql.Append(" left join Admin_Info a on x.CreateBy=a.id ");
            strSql.Append(" left join Business_Info b on x.BusinessID=b.id ");
            strSql.Append(" left join Member_Info c on x.MemberID=c.id ");
            strSql.Append(" left join Org_Info d on c.OrgID=d.id ");
            if (!string.IsNullOrEmpty(strWhereExt))
            {
                strSql.AppendFormat(" where  {0}", strWhereExt);
            }

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Lists all Member_Info columns with operator, business, card type and organisation names.
        /// strWhereExt is applied after the joins, so it can use their aliases.
        /// </summary>
        private DataTable GetCardStatistics(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" x.* ");
            strSql.Append(",a.AdminName as OperatorName,b.BusinessName,c.CardsName,d.OrgName,d.FullPath ");
            strSql.AppendFormat(" from Member_Info x ");
            strSql.Append(" left join Admin_Info a on x.CreateBy=a.id ");
            strSql.Append(" left join Business_Info b on x.BusinessID=b.id ");
            strSql.Append(" left join CardType_Info c on x.CardType=c.ID ");
            strSql.Append(" left join Org_Info d on x.OrgID=d.ID ");
            if (!string.IsNullOrEmpty(strWhereExt))
            {
                strSql.AppendFormat(" where  {0}", strWhereExt);
            }

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Lists enabled merchant transaction lines created within the range. Each line has
        /// TotalMenuAmount = MenuAmount * Quantity, so 12.50 * 3 gives 37.50, and is joined by
        /// RecordID to its consumption record from the quarter union. strWhereExt filters the
        /// consumption side inside each quarter select. Because the join is a left join, a line
        /// whose record is filtered out keeps null consumption columns.
        /// </summary>
        private DataTable GetTransaction(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            StringBuilder strSql = new StringBuilder();
            string queryTable = GetUnionTableByQuarter(0, startDate, endDate, strWhereExt);
            // The creation range is compared with two yyyy-MM-dd HH:mm:ss literals and includes
            // both ends.
            strSql.AppendFormat(" select x.*,y.TerminalCode,y.TerminalNo,y.ConsumeAmount,y.Amount,y.SubsidiesAmount,y.Times,y.GiftAmount,y.GiftBalance,y.Balance,y.Subsidies,y.SurplusTimes,y.ConsumeTime,y.ConsumeModel,y.ChargingModel,y.IncDec,y.CardType,y.SerialNo,y.CollectionType,y.PayType,y.RequestTime,y.TimeNo,y.TimeName,y.IsGreyRecord,b.MemberNo,b.MemberCardNo,b.MemberCardSN,b.MemberName,b.IDNO,b.OrgID,c.CardsName,d.BusinessID,e.BusinessName,f.OrgName,f.FullPath,g.CommodityName,h.DictionaryContent as PayTypeText from (select ID,MerchantID,RecordID,MenuNo,cast(MenuAmount as decimal(10, 2)) as MenuAmount,Quantity,cast(MenuAmount*Quantity as decimal(10, 2)) as TotalMenuAmount,IsEnabled,CreateBy,CreateDate,ModifyBy,ModifyDate,Remarks from MerchantTransaction_Info where IsEnabled = 1 and CreateDate between '{0}' and '{1}') x left join ({2}) y on x.RecordID=y.ID left join Member_Info b on y.MemberID=b.id left join CardType_Info c on y.CardType=c.ID left join Terminal_Info d on y.TerminalCode=d.TerminalCode left join Business_Info e on d.BusinessID=e.ID left join Org_Info f on b.OrgID=f.id left join Commodity_Info g on x.MenuNo=g.CommodityNo left join DataDictionary_Info h on y.PayType=h.id ", startDate.ToString("yyyy-MM-dd HH:mm:ss"), endDate.ToString("yyyy-MM-dd HH:mm:ss"), queryTable);
            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Lists meal orders with member, organisation and the ordered meal's name, amount and
        /// sales count, with nulls read as 0. The Member_Info metadata may declare a foreign join
        /// named Canteen_Info. When it does, its show fields and the member's linking column are
        /// added to the select, and the join is appended using the declared join type, alias and
        /// fields.
        /// </summary>
        private DataTable GetOrderingMeals(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            StringBuilder strSql = new StringBuilder();
            var mDbTypeInfo = Factory.Get(typeof(Member_Info));
            var foreign = mDbTypeInfo.ForeignInfo.FirstOrDefault(a => a.Name == "Canteen_Info");

            strSql.AppendFormat(" select x.ID,x.TerminalNo,x.TerminalCode,x.OrderingMtealsType,x.MealType,x.OrderingMtealsTime,x.ChargingType,x.IsTakeMeals,x.TakeMealsTime,x.CancelTime,x.Amount,x.DecAmount,x.DecSubsidiesAmount,x.DecGiftAmount,x.Balance,x.Subsidies,x.GiftBalance,x.OrderingMealID,x.PayState,x.PayType,x.OrderNo,x.PayOrderNo,x.PayTime,x.RefundAmount,x.RefundOrderNo,x.RefundTime,x.CreateBy,x.CreateDate,x.IsEnabled,x.Remarks,x.StorageMealState,x.StorageMealTime,x.PickupMealTime,b.MemberNo,b.MemberName,b.MemberCardNo,b.MemberCardSN,b.IDNO,b.OrgID,e.OrgName,e.FullPath,o.OrderingMealName,case when o.OrderingMealAmount is null then 0 else o.OrderingMealAmount end as OrderingMealAmount,case when o.SalesCount is null then 0 else o.SalesCount end as SalesCount");
            if (foreign != null)
            {
                // The show fields are qualified with the foreign alias, and the member's linking
                // column with b.
                strSql.AppendFormat(",{0}.{1},b.{2}", foreign.AliasName, foreign.ShowFields, foreign.DbFieldInfoName);
            }
            strSql.AppendFormat(" from ( select ID,MerchantID,MemberID,TerminalNo,TerminalCode,OrderingMtealsType,MealType,OrderingMtealsTime,ChargingType,IsTakeMeals,TakeMealsTime,CancelTime,Amount,DecAmount,DecSubsidiesAmount,DecGiftAmount,Balance,Subsidies,GiftBalance,OrderingMealID,PayState,PayType,OrderNo,PayOrderNo,PayTime,RefundAmount,RefundOrderNo,RefundTime,IsEnabled,CreateBy,CreateDate,ModifyBy,ModifyDate,Remarks,StorageMealState,StorageMealTime,PickupMealTime from OrderingMeals_Info "
                                , startDate.ToString("yyyy-MM-dd HH:mm:ss")
                                , endDate.ToString("yyyy-MM-dd HH:mm:ss"));
            // strWhereExt goes inside the subquery over OrderingMeals_Info, so it must use that
            // table's column names.
            if (!string.IsNullOrEmpty(strWhereExt)) strSql.Append(" where ").Append(strWhereExt);
            strSql.AppendFormat(") x left join Member_Info b on x.MemberID=b.id left join Org_Info e on b.OrgID=e.id left join OrderingMeal_Info o on x.OrderingMealID=o.id ");
            if (foreign != null)
            {
                // The join text is the join type, the table name and its alias, then b.<member
                // column> = alias.<JoinField>.
                strSql.AppendFormat(" {0} {1} {2} on b.{3}={2}.{4}", foreign.JoinType, foreign.Name, foreign.AliasName, foreign.DbFieldInfoName, foreign.JoinField);
            }

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Lists sweep-code payments from the type 2 quarter tables with the terminal's business
        /// and a PayType label for codes 0 to 3. strWhereExt filters each quarter select.
        /// </summary>
        private DataTable GetSweepCode(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string queryTable = GetUnionTableByQuarter(2, startDate, endDate, strWhereExt);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" x.ID,x.TerminalNo,x.TerminalCode,x.QRCode,x.OrderNo,cast(x.Amount as decimal(10, 2)) as Amount,x.PayState,x.PayOrderNo,x.PayTime,x.PayType,x.BuyerUserId,cast(x.RefundAmount as decimal(10, 2)) as RefundAmount,x.RefundOrderNo,x.RefundTime,x.CreateDate,x.Remarks,x.ModifyBy");
            strSql.Append(",case x.PayType when 0 then '支付宝' when 1 then '微信' when 2 then '银联' when 3 then '扫呗' else '' end as PayTypeText ");
            strSql.Append(" ,b.BusinessID,c.BusinessName ");
            strSql.AppendFormat(" from ({0}) x ", queryTable);
            strSql.AppendFormat(" left join Terminal_Info b on x.TerminalCode=b.TerminalCode ");
            strSql.AppendFormat(" left join Business_Info c on b.BusinessID=c.ID ");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Same as GetSweepCode, with an extra label for PayType 4 and added member and
        /// organisation columns.
        /// </summary>
        private DataTable GetSweepCodeEx(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string queryTable = GetUnionTableByQuarter(2, startDate, endDate, strWhereExt);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" x.ID,x.TerminalNo,x.TerminalCode,x.QRCode,x.OrderNo,cast(x.Amount as decimal(10, 2)) as Amount,x.PayState,x.PayOrderNo,x.PayTime,x.PayType,x.BuyerUserId,cast(x.RefundAmount as decimal(10, 2)) as RefundAmount,x.RefundOrderNo,x.RefundTime,x.CreateDate,x.Remarks,x.ModifyBy");
            strSql.Append(",case x.PayType when 0 then '支付宝' when 1 then '微信' when 2 then '银联' when 3 then '扫呗' when 4 then '银行卡代扣' else '' end as PayTypeText ");
            strSql.Append(" ,b.BusinessID,c.BusinessName,d.MemberNo,d.MemberName,d.OrgID,e.OrgName,e.FullPath");
            strSql.AppendFormat(" from ({0}) x ", queryTable);
            strSql.AppendFormat(" left join Terminal_Info b on x.TerminalCode=b.TerminalCode ");
            strSql.AppendFormat(" left join Business_Info c on b.BusinessID=c.ID ");
            strSql.AppendFormat(" left join Member_Info d on x.MemberID=d.id ");
            strSql.AppendFormat(" left join Org_Info e on d.OrgID=e.id ");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Lists points records with operator, member, organisation and the business reached
        /// through the terminal. strWhereExt is appended after the joins, so it can use any of
        /// those aliases.
        /// </summary>
        private DataTable GetIntegralReport(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" x.ID,x.MerchantID,x.MemberID,x.MemberCardNo,x.TerminalNo,x.TerminalCode,x.Integral,x.SurpIntegral,x.IncDec,x.IntegralSource,x.IsEnabled,x.CreateBy,x.CreateDate,x.ModifyBy,x.ModifyDate,x.Remarks ");
            strSql.Append(" ,a.AdminName as OperatorName,b.MemberNo,b.MemberName,b.MemberCardSN,b.IDNO,b.OrgID,c.OrgName,c.FullPath,e.ID as BusinessID,e.BusinessName ");
            strSql.Append(" from IntegralRecord_Info x ");
            strSql.Append(" left join Admin_Info a on x.CreateBy=a.id ");
            strSql.Append(" left join Member_Info b on x.MemberID=b.id ");
            strSql.Append(" left join Org_Info c on b.OrgID=c.id ");
            strSql.Append(" left join Terminal_Info d on x.TerminalCode=d.TerminalCode ");
            strSql.Append(" left join Business_Info e on d.BusinessID=e.ID ");
            if (!string.IsNullOrEmpty(strWhereExt))
            {
                strSql.AppendFormat(" where  {0}", strWhereExt);
                strWhereExt = "";
            }

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Lists rows of AbnormalConsum_Info signed by IncDec alone: 0 negates, 1 keeps, and
        /// anything else gives 0. IsGreyRecord plays no part in the sign here. The where clause
        /// always has a condition, 1=1 when xfStrWhere is empty.
        /// </summary>
        private DataTable GetAbnormalConsum(DateTime startDate, DateTime endDate, string xfStrWhere, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            StringBuilder strSql2 = new StringBuilder();
            strSql2.AppendFormat(" select ID,MerchantID,MemberID,MemberCardNo,TerminalNo,TerminalCode,cast(case when  IncDec=0 then -Amount when IncDec = 1 then Amount else 0 end as decimal(10, 2)) as Amount,cast(case when IncDec=0 then -SubsidiesAmount when IncDec = 1 then SubsidiesAmount else 0 end as decimal(10, 2)) as SubsidiesAmount,case when IncDec=0 then -Times when IncDec = 1 then Times else 0 end as Times,cast(case when IncDec=0 then -GiftAmount when IncDec = 1 then GiftAmount else 0 end as decimal(10, 2)) as GiftAmount,cast(GiftBalance as decimal(10, 2)) as GiftBalance,cast(Balance as decimal(10, 2)) as Balance,cast(Subsidies as decimal(10, 2)) as Subsidies,SurplusTimes,ConsumeTime,ConsumeModel,ChargingModel,IncDec,CardType,SerialNo,RequestTime,CollectionType,IsGreyRecord,PayType,TimeNo,TimeName,OSerialNo,ORequestTime,TerminalType,ReocrdType,ReservedFieldsFri,ReservedFieldsSec,ReservedFieldsThri,IsEnabled,CreateBy,CreateDate,ModifyBy,ModifyDate,Remarks,cast(case when IncDec=0 then -(Amount+SubsidiesAmount+GiftAmount) when IncDec = 1 then (Amount+SubsidiesAmount+GiftAmount) else 0 end as decimal(10, 2)) as ConsumeAmount from AbnormalConsum_Info where ");
            if (!string.IsNullOrEmpty(xfStrWhere))
            {
                strSql2.Append(xfStrWhere);
            }
            else
            {
                strSql2.Append("1=1");
            }

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" x.MemberCardNo,x.TerminalNo,x.TerminalCode,x.Amount,x.SubsidiesAmount,x.Times,x.GiftAmount,x.GiftBalance,x.Balance,x.Subsidies,x.SurplusTimes,x.ConsumeTime,x.ConsumeModel,x.ChargingModel,x.IncDec,x.SerialNo,x.CollectionType,x.RequestTime,x.TimeNo,x.TimeName,x.OSerialNo,x.ORequestTime,x.ReocrdType,x.CreateDate,x.Remarks,x.PayType,x.ConsumeAmount");
            strSql.Append(",b.MemberNo,b.MemberName,b.MemberCardSN,b.IDNO,b.OrgID,c.CardsName,d.BusinessID,e.BusinessName,f.OrgName,f.FullPath,g.DictionaryContent as PayTypeText ");
            strSql.AppendFormat(" from ({0}) x ", strSql2);
            strSql.AppendFormat(" left join Member_Info b on x.MemberID=b.id ");
            strSql.AppendFormat(" left join CardType_Info c on x.CardType=c.ID ");
            strSql.AppendFormat(" left join Terminal_Info d on x.TerminalCode=d.TerminalCode ");
            strSql.AppendFormat(" left join Business_Info e on d.BusinessID=e.ID ");
            strSql.AppendFormat(" left join Org_Info f on b.OrgID=f.id ");
            strSql.AppendFormat(" left join DataDictionary_Info g on x.PayType=g.id ");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Lists ordered food lines with the food's number and name, the parent order's delivery
        /// and payment fields, and the ordering member. strWhereExt filters OrderFoodList_Info
        /// inside the subquery.
        /// </summary>
        private DataTable GetOrderFoodList(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select x.ID,x.Copies,x.FoodPrice,x.IsTakeMeals,x.TakeMealsTime,x.CancelTime,x.IsRefund,x.RefundCopies,x.RefundAmount,x.RefundOrderNo,x.RefundTime,x.CreateBy,x.CreateDate,x.IsEnabled,x.Remarks");
            strSql.Append(",fd.FoodNo,fd.FoodName");
            strSql.Append(",om.TerminalNo,om.TerminalCode,om.MealType,om.OrderingMtealsTime,om.MealMode,om.ContactsUser,om.ContactsPhp,om.DeliveryAddress,om.PackingFee,om.DeliveryFee,om.Notes,om.PayState,om.PayType,om.OrderNo,om.PayOrderNo,om.PayTime");
            strSql.Append(",mb.MemberNo,mb.MemberName,mb.MemberCardNo,mb.MemberCardSN,mb.IDNO,mb.OrgID,org.OrgName,org.FullPath ");
            strSql.AppendFormat(" from ( select ID,OrderingMealsID,FoodID,Copies,FoodPrice,FoodNo,IsTakeMeals,TakeMealsTime,CancelTime,IsRefund,RefundCopies,RefundAmount,RefundOrderNo,RefundTime,IsEnabled,CreateBy,CreateDate,ModifyBy,ModifyDate,Remarks from OrderFoodList_Info ", startDate.ToString("yyyy-MM-dd HH:mm:ss"), endDate.ToString("yyyy-MM-dd HH:mm:ss"));
            if (!string.IsNullOrEmpty(strWhereExt)) strSql.Append(" where ").Append(strWhereExt);
            strSql.AppendFormat(") x left join Food_Info fd on x.FoodID=fd.id left join OrderingMeals_Info om on x.OrderingMealsID=om.id left join Member_Info mb on om.MemberID = mb.id left join Org_Info org on mb.OrgID = org.id ");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Lists rows from a single reconciliation table; filtering, ordering and paging come
        /// entirely from GetRecordList through strWhere, orderby and the paging arguments.
        /// </summary>
        private DataTable GetCCBReconciliation(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat(" select ID,MerchantID,UserNo,PayCategory,BankSerialNo,PayAmount,PayTime,ReconciliationState,RecordID,IsEnabled,CreateBy,CreateDate,ModifyBy,ModifyDate,Remarks from CCBReconciliation_Info ", startDate.ToString("yyyy-MM-dd HH:mm:ss"), endDate.ToString("yyyy-MM-dd HH:mm:ss"));

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Lists consumption records for a set of individual days. Each parseable entry of
        /// queryDate selects from the table named Record + four-digit year + two-digit quarter +
        /// _Info, keeping rows whose queryDateField (ConsumeTime by default) falls on that day.
        /// Entries that do not parse are skipped. Example: a day in month 8 gives quarter (8 - 1) /
        /// 3 + 1 = 3, written 03.
        /// </summary>
        public DataTable GetSpecialConsumeRecord(List<string> queryDate, string queryDateField, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            if (string.IsNullOrEmpty(queryDateField)) queryDateField = "ConsumeTime";
            // x below already gives the signed amounts, so the default takes its columns as they are.
            if (string.IsNullOrEmpty(queryField)) queryField = "*";
            var queryTable = new List<string>();
            foreach (var item in queryDate)
            {
                DateTime dateValue;
                if (DateTime.TryParse(item, out dateValue))
                {
                    // Style 23 converts the field to yyyy-mm-dd text, which is compared as a
                    // string with the day formatted the same way.
                    queryTable.Add(string.Format("select * from Record{0}{1}_Info where CONVERT(varchar(10) , {2}, 23 )='{3}'", dateValue.Year.ToString("D4"), (((dateValue.Month - 1) / 3) + 1).ToString("D2"), queryDateField, dateValue.ToString("yyyy-MM-dd")));
                }
            }

            StringBuilder strsql = new StringBuilder();
            // With no parseable day, the base Record_Info is read with queryField and strWhere
            // instead.
            if (queryTable.Count == 0)
            {
                strsql.AppendFormat(" select {0} from Record_Info", queryField);
                if (!string.IsNullOrEmpty(strWhere)) strsql.AppendFormat(" where {0}", strWhere);
            }
            else
            {
                // Each day gets its own select, including days in the same quarter, and the
                // selects are joined by union all.
                for (int i = 0; i < queryTable.Count; i++)
                {
                    strsql.Append(queryTable[i]);
                    if (i < queryTable.Count - 1) strsql.Append(" union all ");
                }
            }

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // Signs and computed columns are applied here at the outer level, because the day
            // selects return raw columns.
            strSql.Append("x.ID,x.MemberID,x.TerminalNo,x.TerminalCode,cast(case when x.IsGreyRecord=0 and x.IncDec=0 then -x.Amount when x.IsGreyRecord = 0 and x.IncDec = 1 then x.Amount else 0 end as decimal(10, 2)) as Amount,cast(case when x.IsGreyRecord=0 and x.IncDec=0 then -x.SubsidiesAmount when x.IsGreyRecord = 0 and x.IncDec = 1 then x.SubsidiesAmount else 0 end as decimal(10, 2)) as SubsidiesAmount,case when x.IsGreyRecord=0 and x.IncDec=0 then -x.Times when x.IsGreyRecord = 0 and x.IncDec = 1 then x.Times else 0 end as Times,cast(case when x.IsGreyRecord=0 and x.IncDec=0 then -x.GiftAmount when x.IsGreyRecord = 0 and x.IncDec = 1 then x.GiftAmount else 0 end as decimal(10, 2)) as GiftAmount,cast(x.GiftBalance as decimal(10, 2)) as GiftBalance,cast(x.Balance as decimal(10, 2)) as Balance,cast(x.Subsidies as decimal(10, 2)) as Subsidies,x.SurplusTimes,x.ConsumeTime,x.ConsumeModel,x.ChargingModel,x.IncDec,x.CardType,x.SerialNo,x.RequestTime,x.CollectionType,x.IsGreyRecord,x.PayType,x.TimeNo,x.TimeName,x.OSerialNo,x.ORequestTime,x.TerminalType,x.ReservedFieldsFri,x.ReservedFieldsSec,x.ReservedFieldsThri,x.IsEnabled,x.CreateBy,x.CreateDate,x.ModifyBy,x.ModifyDate,x.Remarks,cast(case when x.IsGreyRecord=0 and x.IncDec=0 then -(x.Amount+x.SubsidiesAmount+x.GiftAmount) when x.IsGreyRecord = 0 and x.IncDec = 1 then (x.Amount+x.SubsidiesAmount+x.GiftAmount) else 0 end as decimal(10, 2)) as ConsumeAmount,cast(left(CONVERT(varchar(100), x.ConsumeTime, 8),2) as int)*3600 + cast(substring(CONVERT(varchar(100), x.ConsumeTime, 8), charindex(':', CONVERT(varchar(100), x.ConsumeTime, 8), 0) + 1, 2) as int) * 60 + cast(right(CONVERT(varchar(100), x.ConsumeTime, 8),2) as int) as ConsumeTimeInt");
            strSql.Append(",b.MemberNo,b.MemberName,b.MemberCardNo,b.MemberCardSN,b.OrgID,b.IDNO,b.MemberState,c.CardsName,d.BusinessID,e.BusinessName,f.OrgName,f.FullPath,g.DictionaryContent as PayTypeText ");
            strSql.AppendFormat(" from ({0}) x ", strsql);
            strSql.AppendFormat(" left join Member_Info b on x.MemberID=b.id ");
            strSql.AppendFormat(" left join CardType_Info c on x.CardType=c.ID ");
            strSql.AppendFormat(" left join Terminal_Info d on x.TerminalCode=d.TerminalCode ");
            strSql.AppendFormat(" left join Business_Info e on d.BusinessID=e.ID ");
            strSql.AppendFormat(" left join Org_Info f on b.OrgID=f.id ");
            strSql.AppendFormat(" left join DataDictionary_Info g on x.PayType=g.id ");
            // strWhereExt filters after the joins, so it can use the b to g aliases.
            if (!string.IsNullOrEmpty(strWhereExt))
            {
                strSql.AppendFormat(" where  {0}", strWhereExt);
                strWhereExt = "";
            }

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Lists dish ratings with the grounding's chef and date, the food, the rating member with
        /// organisation, and the canteen reached through the food's CanteenID. strWhereExt filters
        /// FoodScore_Info inside the subquery.
        /// </summary>
        private DataTable GetFoodScore(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select x.ID,x.Satisfaction,x.DishEvaluation,x.UploadPic1,x.UploadPic2,x.UploadPic3,x.CreateBy,x.CreateDate,x.ModifyDate,x.IsEnabled,x.Remarks");
            strSql.Append(",fg.CookingChef,fg.GroundingDate");
            strSql.Append(",fd.FoodNo,fd.FoodName");
            strSql.Append(",mb.MemberNo,mb.MemberName,mb.MemberCardNo,mb.MemberCardSN,mb.IDNO,mb.OrgID,org.OrgName,org.FullPath");
            strSql.Append(",cn.CanteenName");
            strSql.AppendFormat(" from ( select ID,MemberID,FoodGroundingID,Satisfaction,DishEvaluation,UploadPic1,UploadPic2,UploadPic3,IsEnabled,CreateBy,CreateDate,ModifyBy,ModifyDate,Remarks from FoodScore_Info ", startDate.ToString("yyyy-MM-dd HH:mm:ss"), endDate.ToString("yyyy-MM-dd HH:mm:ss"));
            if (!string.IsNullOrEmpty(strWhereExt)) strSql.Append(" where ").Append(strWhereExt);
            strSql.AppendFormat(") x left join FoodGrounding_Info fg on x.FoodGroundingID=fg.id left join Food_Info fd on fg.FoodID=fd.id left join Member_Info mb on x.MemberID = mb.id left join Org_Info org on mb.OrgID = org.id ");
            strSql.AppendFormat("left join Canteen_Info cn on fd.CanteenID=cn.ID ");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Group orders from the type 4 quarter tables with member and organisation; strWhereExt
        /// filters each quarter select.
        /// </summary>
        private DataTable GetGroupOrdering(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string queryTable = GetUnionTableByQuarter(4, startDate, endDate, strWhereExt);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select x.*");
            strSql.Append(",mb.MemberNo,mb.MemberName,mb.MemberCardNo,mb.MemberCardSN,mb.IDNO,mb.OrgID,org.OrgName,org.FullPath");
            strSql.AppendFormat(" from ({0}) x", queryTable);
            strSql.AppendFormat(" left join Member_Info mb on x.MemberID = mb.id");
            strSql.AppendFormat(" left join Org_Info org on mb.OrgID = org.id ");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Water orders from the type 5 quarter tables with a PayType label for codes 0 to 3, plus
        /// member, organisation, drinking water and area names.
        /// </summary>
        private DataTable GetOrderWater(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string queryTable = GetUnionTableByQuarter(5, startDate, endDate, strWhereExt);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select x.*");
            strSql.Append(",case x.PayType when 0 then '账户' when 1 then '微信' when 2 then '支付宝' when 3 then '扫呗' else '' end as PayTypeText");
            strSql.Append(",mb.MemberNo,mb.MemberName,mb.MemberCardNo,mb.MemberCardSN,mb.IDNO,mb.OrgID,org.OrgName,org.FullPath,dw.WaterName,area.AreaName");
            strSql.AppendFormat(" from ({0}) x", queryTable);
            strSql.AppendFormat(" left join Member_Info mb on x.MemberID = mb.id");
            strSql.AppendFormat(" left join Org_Info org on mb.OrgID = org.id ");
            strSql.AppendFormat(" left join DrinkingWater_Info dw on x.DrinkingWaterID = dw.id ");
            strSql.AppendFormat(" left join Area_Info area on x.AreaID = area.id ");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Member meal orders from the type 6 quarter tables with member and organisation.
        /// </summary>
        private DataTable GetMemberOrderMeal(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string queryTable = GetUnionTableByQuarter(6, startDate, endDate, strWhereExt);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select x.*");
            strSql.Append(",mb.MemberNo,mb.MemberName,mb.MemberCardNo,mb.MemberCardSN,mb.IDNO,mb.OrgID,org.OrgName,org.FullPath");
            strSql.AppendFormat(" from ({0}) x", queryTable);
            strSql.AppendFormat(" left join Member_Info mb on x.MemberID = mb.id");
            strSql.AppendFormat(" left join Org_Info org on mb.OrgID = org.id ");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Member food orders from the type 7 quarter tables with PayType and MealType labels for
        /// codes 0 to 3 each, plus member and organisation.
        /// </summary>
        private DataTable GetMemberOrderFood(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string queryTable = GetUnionTableByQuarter(7, startDate, endDate, strWhereExt);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select x.*");
            strSql.Append(",case x.PayType when 0 then '账户' when 1 then '微信' when 2 then '支付宝' when 3 then '扫呗' else '' end as PayTypeText");
            strSql.Append(",case x.MealType when 0 then '早餐' when 1 then '午餐' when 2 then '晚餐' when 3 then '夜宵' else '' end as MealTypeText");
            strSql.Append(",mb.MemberNo,mb.MemberName,mb.MemberCardNo,mb.MemberCardSN,mb.IDNO,mb.OrgID,org.OrgName,org.FullPath");
            strSql.AppendFormat(" from ({0}) x", queryTable);
            strSql.AppendFormat(" left join Member_Info mb on x.MemberID = mb.id");
            strSql.AppendFormat(" left join Org_Info org on mb.OrgID = org.id ");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Like GetMemberOrderFood, but joined to the order's detail lines, so an order with three
        /// lines returns three rows, each counting 1 in MemberCount. Delivery and cart names come
        /// from MealDelivery_Info and MealCart_Info.
        /// </summary>
        private DataTable GetMemberOrderFoodV1(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string queryTable = GetUnionTableByQuarter(7, startDate, endDate, strWhereExt);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select x.*");
            strSql.Append(",case x.PayType when 0 then '账户' when 1 then '微信' when 2 then '支付宝' when 3 then '扫呗' else '' end as PayTypeText");
            strSql.Append(",case x.MealType when 0 then '早餐' when 1 then '午餐' when 2 then '晚餐' when 3 then '夜宵' else '' end as MealTypeText");
            strSql.Append(",mb.MemberNo,mb.MemberName,mb.MemberCardNo,mb.MemberCardSN,mb.IDNO,mb.OrgID,org.OrgName,org.FullPath");
            strSql.Append(",1 as MemberCount");
            // Detail amount, copies and state come from MemberOrderFoodDetails_Info, and the food
            // name from WeeklyFoodDetails_Info.
            strSql.Append(",mfd.Amount,mfd.CopiesNo,mfd.TotalAmount,mfd.State,wfd.FoodName");
            strSql.Append(",md.MealDeliveryName,md.MealCartID,mc.MealCartName");
            strSql.AppendFormat(" from ({0}) x", queryTable);
            strSql.AppendFormat(" left join Member_Info mb on x.MemberID = mb.id");
            strSql.AppendFormat(" left join Org_Info org on mb.OrgID = org.id");
            strSql.AppendFormat(" left join MemberOrderFoodDetails_Info mfd on  x.id=mfd.MemberOrderFoodID ");
            strSql.AppendFormat(" left join WeeklyFoodDetails_Info wfd on mfd.WeeklyFoodDetailsID = wfd.id ");
            strSql.AppendFormat(" left join MealDelivery_Info md on x.MealDeliveryID = md.id");
            strSql.AppendFormat(" left join MealCart_Info mc on md.MealCartID = mc.id");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Returns one row per order: detail lines are folded into a single FoodDetails text rather
        /// than joined. Sex 0 and 1 map to two labels and any other value to a third. OrderAmount
        /// and OrderDate are exposed again as FoodAmount and LaunchDate.
        /// </summary>
        private DataTable GetMemberOrderFoodV2(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string queryTable = GetUnionTableByQuarter(7, startDate, endDate, strWhereExt);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select x.*");
            strSql.Append(",case x.PayType when 0 then '账户' when 1 then '微信' when 2 then '支付宝' when 3 then '扫呗' else '' end as PayTypeText");
            strSql.Append(",case x.MealType when 0 then '早餐' when 1 then '午餐' when 2 then '晚餐' when 3 then '夜宵' else '' end as MealTypeText");
            strSql.Append(",mb.MemberNo,mb.MemberName,mb.MemberCardNo,mb.MemberCardSN,mb.IDNO,mb.OrgID,org.OrgName,org.FullPath");
            strSql.Append(",1 as MemberCount");
            strSql.Append(",md.MealDeliveryName,md.MealCartID,mc.MealCartName");
            //性别、金额、餐次、开餐日期（页面列）
            strSql.Append(",case mb.Sex when 0 then '男' when 1 then '女' else '保密' end as Sex,x.OrderAmount as FoodAmount,case x.MealType when 0 then '早餐' when 1 then '午餐' when 2 then '晚餐' when 3 then '夜宵' else '' end as MealTypeName,x.OrderDate as LaunchDate");
            // The fold depends on the database. MySQL uses group_concat with an empty separator,
            // and the others concatenate through FOR XML PATH(''). Each piece is the food name, a
            // space, the copies, the unit literal and a semicolon, so two lines give two such
            // pieces in one text.
            if (Factory.Broker.DatabaseType == DatabaseType.MySql) strSql.Append(",(select group_concat(concat(r.FoodName,' ',z.CopiesNo,'份; ') separator '') from MemberOrderFoodDetails_Info z, WeeklyFoodDetails_Info r where z.WeeklyFoodDetailsID = r.id and z.MemberOrderFoodID = x.ID) as FoodDetails");
            else
            strSql.Append(",(select convert(varchar,r.foodname)+' '+ convert(varchar,z.CopiesNo,0)+'份; ' from MemberOrderFoodDetails_Info z, WeeklyFoodDetails_Info r where z.WeeklyFoodDetailsID = r.id and z.MemberOrderFoodID = x.ID FOR XML PATH('')) as FoodDetails");
            strSql.AppendFormat(" from ({0}) x", queryTable);
            strSql.AppendFormat(" left join Member_Info mb on x.MemberID = mb.id");
            strSql.AppendFormat(" left join Org_Info org on mb.OrgID = org.id");
            strSql.AppendFormat(" left join MealDelivery_Info md on x.MealDeliveryID = md.id");
            strSql.AppendFormat(" left join MealCart_Info mc on md.MealCartID = mc.id");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Lists detail lines of member food orders with the weekly food's name. strWhereExt is
        /// appended after the join and may use the x and wfd aliases.
        /// </summary>
        private DataTable GetMemberOrderFoodDetails(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select x.*");
            strSql.Append(",wfd.FoodName");
            strSql.AppendFormat(" from MemberOrderFoodDetails_Info x", startDate.ToString("yyyy-MM-dd HH:mm:ss"), endDate.ToString("yyyy-MM-dd HH:mm:ss"));
            strSql.AppendFormat(" left join WeeklyFoodDetails_Info wfd on x.WeeklyFoodDetailsID = wfd.id ");
            if (!string.IsNullOrWhiteSpace(strWhereExt))
            {
                strSql.Append(" where ").Append(strWhereExt);
            }

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Builds a printable money summary as a five-column string table named ReportData. It has
        /// a current-balance section, then recharge, consumption, merchant, water order and meal
        /// order sections for the range. Each section stages rows in a GUID-named scratch table,
        /// aggregates them per category with unioned selects, adds a total row computed in memory,
        /// and copies the formatted rows in, followed by blank spacer rows. Paging arguments are
        /// not applied. Any exception yields null with recordcount 0, and the scratch tables are
        /// dropped in finally.
        /// </summary>
        private DataTable GetMoneySummary(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string czTable = string.Format("CZ{0}", Guid.NewGuid().ToString().Replace("-", ""));
            string xfTable = string.Format("XF{0}", Guid.NewGuid().ToString().Replace("-", ""));
            string xsxfTable = string.Format("XSXF{0}", Guid.NewGuid().ToString().Replace("-", ""));
            string dsxfTable = string.Format("DS{0}", Guid.NewGuid().ToString().Replace("-", ""));
            string dcxfTable = string.Format("DC{0}", Guid.NewGuid().ToString().Replace("-", ""));
            string jcTable = string.Format("JC{0}", Guid.NewGuid().ToString().Replace("-", ""));

            // Every value is stored as already-formatted text: counts as integers and money with
            // two decimals.
            DataTable dt = new DataTable() { TableName = "ReportData" };
            dt.Columns.Add("Col01", typeof(string));
            dt.Columns.Add("Col02", typeof(string));
            dt.Columns.Add("Col03", typeof(string));
            dt.Columns.Add("Col04", typeof(string));
            dt.Columns.Add("Col05", typeof(string));
            try
            {
                string tempQueryField;
                StringBuilder strsql1 = new StringBuilder();
                StringBuilder strsql2 = new StringBuilder();
                DataTable dt2 = null;

                tempQueryField = "*";
                // Header row for the balance section. It is followed by one row from Member_Info
                // that counts members with MemberState above 1 and sums their Balance and
                // Subsidies.
                dt.Rows.Add(new object[] { "结存", "账户数", "现金余额", "补贴余额", "" });
                dt2 = GetList("'当前结存' as Col01, COUNT(ID) as Col02,SUM(Balance) as Col03,SUM(Subsidies) as Col04", "Member_Info", "MemberState>1", "", "");
                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    foreach (DataRow row in dt2.Rows)
                    {
                        // Counts go through ParseInt and money through ParseDecimal with two
                        // decimals, so a null from an empty sum prints as 0 or 0.00.
                        dt.Rows.Add(new object[] { row["Col01"], ParseInt(ParseDataRowValue(row, "Col02")).ToString(), ParseDecimal(ParseDataRowValue(row, "Col03")).ToString("0.00"), ParseDecimal(ParseDataRowValue(row, "Col04")).ToString("0.00"), "" });
                    }
                }
                else
                {
                    // With no result row the section still shows a zero line, so the layout keeps
                    // its shape.
                    dt.Rows.Add(new object[] { "当前结存", "0", "0.00", "0.00", "" });
                }
                // Blank rows separate the sections in the printed layout.
                dt.Rows.Add(new object[] { "", "", "", "", "" });
                strsql1.Clear();
                strsql2.Clear();

                dt.Rows.Add(new object[] { "", "", "", "", "" });
                dt.Rows.Add(new object[] { "操作明细", "发生次数", "收入金额", "支出金额", "" });
                // Recharge categories are the dictionary entries whose ParentNode is 20, ordered
                // by Node. A null list ends the report with null, and the finally block still
                // runs.
                var rechargeType = DataDictionary_Info.ToList(GetList("*", "DataDictionary_Info", "ParentNode=" + 20, "Node", ""));
                if (rechargeType == null)
                {
                    return null;
                }

                //基础充值
                ExecuteDialect(string.Format("select * into {0} from ({1}) as T where 1=1 and {2}", czTable, GetUnionTableByQuarter(1, startDate, endDate, "IsGreyRecord = 0", "Amount,ReceiptsAmount,RechargeTime as QueryDate,RechargeType"), GetQueryDate("QueryDate", startDate, endDate)));
                // czTable holds non-grey recharges in the range, taken from the type 1 quarter
                // union and limited by GetQueryDate. Each dictionary entry whose Node is in one of
                // four fixed groups adds one aggregate select over czTable for its RechargeType.
                // The first group sums ReceiptsAmount as income and the second negates
                // ReceiptsAmount as expense; both go to strsql1. The third sums Amount as income
                // and the fourth negates Amount as expense; both go to strsql2. Nodes outside the
                // groups are left out.
                foreach (DataDictionary_Info item in rechargeType)
                {
                    if (item.Node == 21 || item.Node == 22 || item.Node == 23 || item.Node == 24 || item.Node == 44 || item.Node == 20001 || item.Node == 20009)
                    {
                        if (strsql1.Length > 0) strsql1.Append(" union ");
                        // The dictionary text is embedded as a quoted literal, with single quotes
                        // doubled so the SQL stays well formed.
                        strsql1.AppendFormat("select '{0}' as Col01,sum(case RechargeType when '{1}' then 1 else 0 end) as Col02,sum(case RechargeType when '{1}' then ReceiptsAmount else 0 end) as Col03,0 as Col04 from {2}", (item.DictionaryContent ?? "").Replace("'", "''"), item.ID, czTable);
                    }
                    else if (item.Node == 25 || item.Node == 26 || item.Node == 40 || item.Node == 45 || item.Node == 20002)
                    {
                        if (strsql1.Length > 0) strsql1.Append(" union ");
                        strsql1.AppendFormat(" select '{0}' as Col01,sum(case RechargeType when '{1}' then 1 else 0 end) as Col02,0 as Col03,sum(case RechargeType when '{1}' then - ReceiptsAmount else 0 end) as Col04 from {2}", (item.DictionaryContent ?? "").Replace("'", "''"), item.ID, czTable);
                    }
                    else if (item.Node == 27 || item.Node == 29 || item.Node == 30 || item.Node == 31 || item.Node == 46)
                    {
                        if (strsql2.Length > 0) strsql2.Append(" union ");
                        strsql2.AppendFormat(" select '{0}' as Col01,sum(case RechargeType when '{1}' then 1 else 0 end) as Col02,sum(case RechargeType when '{1}' then Amount else 0 end) as Col03,0 as Col04 from {2}", (item.DictionaryContent ?? "").Replace("'", "''"), item.ID, czTable);
                    }
                    else if (item.Node == 28 || item.Node == 43)
                    {
                        if (strsql2.Length > 0) strsql2.Append(" union ");
                        strsql2.AppendFormat(" select '{0}' as Col01,sum(case RechargeType when '{1}' then 1 else 0 end) as Col02,0 as Col03,sum(case RechargeType when '{1}' then - Amount else 0 end) as Col04 from {2}", (item.DictionaryContent ?? "").Replace("'", "''"), item.ID, czTable);
                    }
                }
                // Runs the strsql1 union as a derived table and appends a total row. Compute sums
                // each numeric column over the fetched rows before the new row is added. Example:
                // counts 3 and 5 with income 100.00 and 40.00 give a total row of 8 and 140.00.
                dt2 = GetList(tempQueryField, string.Format(" ({0}) T ", strsql1.ToString()), "", "", "");
                if (dt2 != null && dt2.Rows.Count > 0)//充值汇总
                {
                    // The total row is built from dt2's own schema, so it matches the columns the
                    // union returned.
                    DataRow newRow = dt2.NewRow();
                    foreach (DataColumn col in dt2.Columns)
                    {
                        if ("Col01".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            newRow[col.ColumnName] = "充值汇总";
                        }
                        if ("Col02".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "Col03".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "Col04".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            newRow[col.ColumnName] = dt2.Compute(string.Format("sum({0})", col.ColumnName), "");
                        }
                    }
                    dt2.Rows.Add(newRow);
                    dt2.AcceptChanges();
                    foreach (DataRow row in dt2.Rows)
                    {
                        dt.Rows.Add(new object[] { row["Col01"], ParseInt(ParseDataRowValue(row, "Col02")).ToString(), ParseDecimal(ParseDataRowValue(row, "Col03")).ToString("0.00"), ParseDecimal(ParseDataRowValue(row, "Col04")).ToString("0.00"), "" });
                    }
                    dt.Rows.Add(new object[] { "", "", "", "", "" });
                }
                // Same aggregation and total row for the strsql2 group.
                dt2 = GetList(tempQueryField, string.Format(" ({0}) T ", strsql2.ToString()), "", "", "");
                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    DataRow newRow = dt2.NewRow();
                    foreach (DataColumn col in dt2.Columns)
                    {
                        if ("Col01".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            newRow[col.ColumnName] = "汇总";
                        }
                        if ("Col02".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "Col03".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "Col04".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            newRow[col.ColumnName] = dt2.Compute(string.Format("sum({0})", col.ColumnName), "");
                        }
                    }
                    dt2.Rows.Add(newRow);
                    dt2.AcceptChanges();
                    foreach (DataRow row in dt2.Rows)
                    {
                        dt.Rows.Add(new object[] { row["Col01"], ParseInt(ParseDataRowValue(row, "Col02")).ToString(), ParseDecimal(ParseDataRowValue(row, "Col03")).ToString("0.00"), ParseDecimal(ParseDataRowValue(row, "Col04")).ToString("0.00"), "" });
                    }
                    dt.Rows.Add(new object[] { "", "", "", "", "" });
                }

                // The builders are cleared before the next section reuses them; otherwise the next
                // union would be appended to the previous section's text.
                strsql1.Clear();
                strsql2.Clear();

                //消费
                ExecuteDialect(string.Format("select * into {0} from ({1}) as T where 1=1 and {2}", xfTable, GetUnionTableByQuarter(0, startDate, endDate, "IsGreyRecord = 0", "Amount,SubsidiesAmount,GiftAmount,Times,ConsumeTime as QueryDate,ConsumeModel"), GetQueryDate("QueryDate", startDate, endDate)));
                // xfTable holds non-grey consumption rows in the range from the type 0 quarter
                // union. This section's header uses the fifth column for gift amounts.
                dt.Rows.Add(new object[] { "", "", "", "", "" });
                dt.Rows.Add(new object[] { "操作明细", "发生次数", "消费现金", "消费补贴", "消费赠送" });
                // Fixed ConsumeModel codes 1 to 7 with their labels; each becomes one aggregate
                // select over xfTable.
                var xfType = new List<KeyValuePair<int, string>>() {
                    new KeyValuePair<int, string>( 1, "普通消费"),
                new KeyValuePair<int, string>(2, "时段固定消费"),
                new KeyValuePair<int, string>(3, "菜单消费"), 
                new KeyValuePair<int, string>(4, "充值机"), 
                new KeyValuePair<int, string>(5, "退款机"), 
                new KeyValuePair<int, string>(6, "计时消费"), 
                new KeyValuePair<int, string>(7, "计次消费"),
                };

                foreach (KeyValuePair<int, string> item in xfType)
                {
                    if (strsql1.Length > 0) strsql1.Append(" union ");
                    // Amounts are summed negated: a stored value v contributes -v to its column.
                    strsql1.AppendFormat("select '{0}' as Col01,sum(case ConsumeModel when {1} then 1 else 0 end) as Col02,sum(case ConsumeModel when {1} then -Amount else 0 end) as Col03,sum(case ConsumeModel when {1} then -SubsidiesAmount else 0 end) as Col04,sum(case ConsumeModel when {1} then -GiftAmount else 0 end) as Col05 from {2}", item.Value, item.Key, xfTable);
                }
                dt2 = GetList(tempQueryField, string.Format(" ({0}) T ", strsql1.ToString()), "", "", "");
                // The total row here covers Col02 to Col05.
                if (dt2 != null && dt2.Rows.Count > 0)//消费汇总
                {
                    DataRow newRow = dt2.NewRow();
                    foreach (DataColumn col in dt2.Columns)
                    {
                        if ("Col01".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            newRow[col.ColumnName] = "消费汇总";
                        }
                        if ("Col02".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "Col03".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "Col04".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "Col05".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            newRow[col.ColumnName] = dt2.Compute(string.Format("sum({0})", col.ColumnName), "");
                        }
                    }
                    dt2.Rows.Add(newRow);
                    dt2.AcceptChanges();
                    foreach (DataRow row in dt2.Rows)
                    {
                        dt.Rows.Add(new object[] { row["Col01"], ParseInt(ParseDataRowValue(row, "Col02")).ToString(), ParseDecimal(ParseDataRowValue(row, "Col03")).ToString("0.00"), ParseDecimal(ParseDataRowValue(row, "Col04")).ToString("0.00"), ParseDecimal(ParseDataRowValue(row, "Col05")).ToString("0.00") });
                    }
                    dt.Rows.Add(new object[] { "", "", "", "", "" });
                }
                strsql1.Clear();
                strsql2.Clear();

                //商户消费
                ExecuteDialect(string.Format("select * into {0} from ({1}) as T where 1=1 and {2}", xsxfTable, GetUnionTableByQuarter(2, startDate, endDate, "PayState > 0", "Amount,RefundAmount,CreateDate as QueryDate,PayType"), GetQueryDate("QueryDate", startDate, endDate)));
                // xsxfTable holds sweep-code payments with PayState above 0 created in the range,
                // from the type 2 quarter union.
                dt.Rows.Add(new object[] { "", "", "", "", "" });
                dt.Rows.Add(new object[] { "操作明细", "发生次数", "消费金额", "退款金额", "" });

                // Only PayType 1 is reported in this section; other pay types are not included in
                // its totals.
                var xsxfType = new List<KeyValuePair<int, string>>() {
                 new KeyValuePair<int, string>(1, "微信")
                };

                foreach (KeyValuePair<int, string> item in xsxfType)
                {
                    if (strsql1.Length > 0) strsql1.Append(" union ");
                    // Amount is counted as income, and RefundAmount is negated into the second
                    // money column.
                    strsql1.AppendFormat("select '{0}' as Col01,sum(case PayType when {1} then 1 else 0 end) as Col02,sum(case PayType when {1} then Amount else 0 end) as Col03,sum(case PayType when {1} then -RefundAmount else 0 end) as Col04 from {2}", item.Value, item.Key, xsxfTable);
                }
                // Same total-row pattern as the recharge sections, under this section's label.
                dt2 = GetList(tempQueryField, string.Format(" ({0}) T ", strsql1.ToString()), "", "", "");
                if (dt2 != null && dt2.Rows.Count > 0)//线上消费汇总
                {
                    DataRow newRow = dt2.NewRow();
                    foreach (DataColumn col in dt2.Columns)
                    {
                        if ("Col01".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            newRow[col.ColumnName] = "线上消费汇总";
                        }
                        if ("Col02".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "Col03".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "Col04".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            newRow[col.ColumnName] = dt2.Compute(string.Format("sum({0})", col.ColumnName), "");
                        }
                    }
                    dt2.Rows.Add(newRow);
                    dt2.AcceptChanges();
                    foreach (DataRow row in dt2.Rows)
                    {
                        dt.Rows.Add(new object[] { row["Col01"], ParseInt(ParseDataRowValue(row, "Col02")).ToString(), ParseDecimal(ParseDataRowValue(row, "Col03")).ToString("0.00"), ParseDecimal(ParseDataRowValue(row, "Col04")).ToString("0.00"), "" });
                    }
                    dt.Rows.Add(new object[] { "", "", "", "", "" });
                }
                strsql1.Clear();
                strsql2.Clear();

                //订水
                ExecuteDialect(string.Format("select * into {0} from ({1}) as T where 1=1 and {2}", dsxfTable, GetUnionTableByQuarter(5, startDate, endDate, "(PayState = 1 or PayState = 3)", "OrderAmount as Amount,RefundAmount,CreateDate as QueryDate,PayType"), GetQueryDate("QueryDate", startDate, endDate)));
                // dsxfTable holds water orders with PayState 1 or 3 in the range, from type 5.
                // OrderAmount is renamed Amount, so both order sections share one select shape;
                // PayType 0 and 1 are reported.
                dt.Rows.Add(new object[] { "", "", "", "", "" });
                dt.Rows.Add(new object[] { "操作明细", "发生次数", "消费金额", "退款金额", "" });

                var dsxfType = new List<KeyValuePair<int, string>>() {
                 new KeyValuePair<int, string>(0, "账户"),  new KeyValuePair<int, string>(1, "微信")
                };

                foreach (KeyValuePair<int, string> item in dsxfType)
                {
                    if (strsql1.Length > 0) strsql1.Append(" union ");
                    strsql1.AppendFormat("select '{0}' as Col01,sum(case PayType when {1} then 1 else 0 end) as Col02,sum(case PayType when {1} then Amount else 0 end) as Col03,sum(case PayType when {1} then -RefundAmount else 0 end) as Col04 from {2}", item.Value, item.Key, dsxfTable);
                }
                // Same total-row pattern, under the water order label.
                dt2 = GetList(tempQueryField, string.Format(" ({0}) T ", strsql1.ToString()), "", "", "");
                if (dt2 != null && dt2.Rows.Count > 0)//订水汇总
                {
                    DataRow newRow = dt2.NewRow();
                    foreach (DataColumn col in dt2.Columns)
                    {
                        if ("Col01".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            newRow[col.ColumnName] = "订水汇总";
                        }
                        if ("Col02".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "Col03".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "Col04".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            newRow[col.ColumnName] = dt2.Compute(string.Format("sum({0})", col.ColumnName), "");
                        }
                    }
                    dt2.Rows.Add(newRow);
                    dt2.AcceptChanges();
                    foreach (DataRow row in dt2.Rows)
                    {
                        dt.Rows.Add(new object[] { row["Col01"], ParseInt(ParseDataRowValue(row, "Col02")).ToString(), ParseDecimal(ParseDataRowValue(row, "Col03")).ToString("0.00"), ParseDecimal(ParseDataRowValue(row, "Col04")).ToString("0.00"), "" });
                    }
                    dt.Rows.Add(new object[] { "", "", "", "", "" });
                }
                strsql1.Clear();
                strsql2.Clear();

                //订餐
                ExecuteDialect(string.Format("select * into {0} from ({1}) as T where 1=1 and {2}", dcxfTable, GetUnionTableByQuarter(7, startDate, endDate, "(PayState = 1 or PayState = 3)", "OrderAmount as Amount,RefundAmount,CreateDate as QueryDate,PayType"), GetQueryDate("QueryDate", startDate, endDate)));
                // dcxfTable holds member food orders from type 7 with PayState 1 or 3 in the
                // range, shaped like the water order section.
                dt.Rows.Add(new object[] { "", "", "", "", "" });
                dt.Rows.Add(new object[] { "操作明细", "发生次数", "消费金额", "退款金额", "" });

                var dcxfType = new List<KeyValuePair<int, string>>() {
                  new KeyValuePair<int, string>(0, "账户"),  new KeyValuePair<int, string>(1, "微信")
                };

                foreach (KeyValuePair<int, string> item in dcxfType)
                {
                    if (strsql1.Length > 0) strsql1.Append(" union ");
                    strsql1.AppendFormat("select '{0}' as Col01,sum(case PayType when {1} then 1 else 0 end) as Col02,sum(case PayType when {1} then Amount else 0 end) as Col03,sum(case PayType when {1} then -RefundAmount else 0 end) as Col04 from {2}", item.Value, item.Key, dcxfTable);
                }
                // Same total-row pattern, under the meal order label.
                dt2 = GetList(tempQueryField, string.Format(" ({0}) T ", strsql1.ToString()), "", "", "");
                if (dt2 != null && dt2.Rows.Count > 0)//订餐汇总
                {
                    DataRow newRow = dt2.NewRow();
                    foreach (DataColumn col in dt2.Columns)
                    {
                        if ("Col01".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            newRow[col.ColumnName] = "订餐汇总";
                        }
                        if ("Col02".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "Col03".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "Col04".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            newRow[col.ColumnName] = dt2.Compute(string.Format("sum({0})", col.ColumnName), "");
                        }
                    }
                    dt2.Rows.Add(newRow);
                    dt2.AcceptChanges();
                    foreach (DataRow row in dt2.Rows)
                    {
                        dt.Rows.Add(new object[] { row["Col01"], ParseInt(ParseDataRowValue(row, "Col02")).ToString(), ParseDecimal(ParseDataRowValue(row, "Col03")).ToString("0.00"), ParseDecimal(ParseDataRowValue(row, "Col04")).ToString("0.00"), "" });
                    }
                    dt.Rows.Add(new object[] { "", "", "", "", "" });
                }
                // recordcount counts every row added to the table, including headers and spacers.
                recordcount = dt.Rows.Count;
                return dt;
            }
            catch (Exception)
            {
                // On failure recordcount is reset to 0, and the partly filled table is discarded.
                recordcount = 0;
                return null;
            }
            finally
            {
                // Five scratch tables are dropped here, each only if it exists, so a section that
                // never ran causes no error.
                ExecuteDialect(string.Format("IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[{0}]') AND type in (N'U')) DROP TABLE [dbo].[{0}]", czTable));
                ExecuteDialect(string.Format("IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[{0}]') AND type in (N'U')) DROP TABLE [dbo].[{0}]", xfTable));
                ExecuteDialect(string.Format("IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[{0}]') AND type in (N'U')) DROP TABLE [dbo].[{0}]", xsxfTable));
                ExecuteDialect(string.Format("IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[{0}]') AND type in (N'U')) DROP TABLE [dbo].[{0}]", dsxfTable));
                ExecuteDialect(string.Format("IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[{0}]') AND type in (N'U')) DROP TABLE [dbo].[{0}]", dcxfTable));
            }
        }

        /// <summary>
        /// Same source and joins as GetConsumeRecord, without the expenditure columns. It adds
        /// MemberNameSub, the name of the member whose ID is stored in the record's
        /// ReservedFieldsSec.
        /// </summary>
        private DataTable GetConsumeRecordYL(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string originalTable = GetUnionTableByQuarter(0, startDate, endDate, strWhereExt);
            if (string.IsNullOrEmpty(originalTable))
            {
                originalTable = "select ID,MemberID,MemberCardNo,TerminalNo,TerminalCode,cast(case when IsGreyRecord=0 and IncDec=0 then -Amount when IsGreyRecord = 0 and IncDec = 1 then Amount else 0 end as decimal(10, 2)) as Amount,cast(case when IsGreyRecord=0 and IncDec=0 then -SubsidiesAmount when IsGreyRecord = 0 and IncDec = 1 then SubsidiesAmount else 0 end as decimal(10, 2)) as SubsidiesAmount,case when IsGreyRecord=0 and IncDec=0 then -Times when IsGreyRecord = 0 and IncDec = 1 then Times else 0 end as Times,cast(case when IsGreyRecord=0 and IncDec=0 then -GiftAmount when IsGreyRecord = 0 and IncDec = 1 then GiftAmount else 0 end as decimal(10, 2)) as GiftAmount,cast(GiftBalance as decimal(10, 2)) as GiftBalance,cast(Balance as decimal(10, 2)) as Balance,cast(Subsidies as decimal(10, 2)) as Subsidies,SurplusTimes,ConsumeTime,ConsumeModel,ChargingModel,IncDec,CardType,SerialNo,RequestTime,CollectionType,IsGreyRecord,PayType,TimeNo,TimeName,OSerialNo,ORequestTime,TerminalType,ReservedFieldsFri,ReservedFieldsSec,ReservedFieldsThri,IsEnabled,CreateBy,CreateDate,ModifyBy,ModifyDate,Remarks,cast(case when IsGreyRecord=0 and IncDec=0 then -(Amount+SubsidiesAmount+GiftAmount) when IsGreyRecord = 0 and IncDec = 1 then (Amount+SubsidiesAmount+GiftAmount) else 0 end as decimal(10, 2)) as ConsumeAmount,cast(left(CONVERT(varchar(100), ConsumeTime, 8),2) as int)*3600 + cast(substring(CONVERT(varchar(100), ConsumeTime, 8), charindex(':', CONVERT(varchar(100), ConsumeTime, 8), 0) + 1, 2) as int) * 60 + cast(right(CONVERT(varchar(100), ConsumeTime, 8),2) as int) as ConsumeTimeInt from Record_Info";
                if (!string.IsNullOrEmpty(strWhereExt)) originalTable += " where " + strWhereExt;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" x.ID,x.MemberCardNo,x.TerminalNo,x.TerminalCode,x.Amount,x.SubsidiesAmount,x.Times,x.GiftAmount,x.GiftBalance,x.Balance,x.Subsidies,x.SurplusTimes,x.ConsumeTime,x.ConsumeModel,x.ChargingModel,x.IncDec,x.SerialNo,x.CollectionType,x.RequestTime,x.TimeNo,x.TimeName,x.CreateDate,x.Remarks,x.ConsumeAmount,x.IsGreyRecord,x.ConsumeTimeInt,x.ModifyBy,x.ReservedFieldsThri as SDKT,x.ReservedFieldsSec,x.MemberID,x.CardType");
            strSql.Append(",b.MemberNo,b.MemberName,b.MemberCardNo as MemberCardNoM,b.MemberCardSN,b.OrgID,b.IDNO,b.MemberState,c.CardsName,d.BusinessID,e.BusinessName,f.OrgName,f.FullPath,g.DictionaryContent as PayTypeText,h.MemberName as MemberNameSub");
            strSql.AppendFormat(" from ({0}) x ", originalTable);
            strSql.AppendFormat(" left join Member_Info b on x.MemberID=b.id ");
            strSql.AppendFormat(" left join CardType_Info c on x.CardType=c.ID ");
            strSql.AppendFormat(" left join Terminal_Info d on x.TerminalCode=d.TerminalCode ");
            strSql.AppendFormat(" left join Business_Info e on d.BusinessID=e.ID ");
            strSql.AppendFormat(" left join Org_Info f on b.OrgID=f.id ");
            strSql.AppendFormat(" left join DataDictionary_Info g on x.PayType=g.id ");
            strSql.AppendFormat(" left join Member_Info h on x.ReservedFieldsSec=h.id ");
            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Water-control records from the type 3 quarter tables, whose default columns include the
        /// signed ConsumeAmount, ConsumeTimeInt and Usage. They are joined to member, organisation,
        /// terminal name and business, and to the dictionary text for PayType.
        /// </summary>
        private DataTable GetWaterControlRecord(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string queryTable = GetUnionTableByQuarter(3, startDate, endDate, strWhereExt);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select x.*");
            strSql.Append(",mb.MemberNo,mb.MemberName,mb.MemberCardNo as MemberCardNoM,mb.MemberCardSN,mb.IDNO,mb.OrgID,org.OrgName,org.FullPath");
            strSql.Append(",tl.TerminalName,tl.BusinessID,bi.BusinessName,dd.DictionaryContent as PayTypeText");
            strSql.AppendFormat(" from ({0}) x", queryTable);
            strSql.AppendFormat(" left join Member_Info mb on x.MemberID = mb.id");
            strSql.AppendFormat(" left join Org_Info org on mb.OrgID = org.id ");
            strSql.AppendFormat(" left join Terminal_Info tl on x.TerminalCode = tl.TerminalCode ");
            strSql.AppendFormat(" left join Business_Info bi on tl.BusinessID=bi.ID ");
            strSql.AppendFormat(" left join DataDictionary_Info dd on x.PayType = dd.id ");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Same joins over the type 8 anomaly tables.
        /// </summary>
        private DataTable GetWaterControlRecordAnomaly(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string queryTable = GetUnionTableByQuarter(8, startDate, endDate, strWhereExt);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select x.*");
            strSql.Append(",mb.MemberNo,mb.MemberName,mb.MemberCardNo as MemberCardNoM,mb.MemberCardSN,mb.IDNO,mb.OrgID,org.OrgName,org.FullPath");
            strSql.Append(",tl.TerminalName,tl.BusinessID,bi.BusinessName,dd.DictionaryContent as PayTypeText");
            strSql.AppendFormat(" from ({0}) x", queryTable);
            strSql.AppendFormat(" left join Member_Info mb on x.MemberID = mb.id");
            strSql.AppendFormat(" left join Org_Info org on mb.OrgID = org.id ");
            strSql.AppendFormat(" left join Terminal_Info tl on x.TerminalCode = tl.TerminalCode ");
            strSql.AppendFormat(" left join Business_Info bi on tl.BusinessID=bi.ID ");
            strSql.AppendFormat(" left join DataDictionary_Info dd on x.PayType = dd.id ");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Same joins over the type 9 failure tables.
        /// </summary>
        private DataTable GetWaterControlRecordFail(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string queryTable = GetUnionTableByQuarter(9, startDate, endDate, strWhereExt);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select x.*");
            strSql.Append(",mb.MemberNo,mb.MemberName,mb.MemberCardNo as MemberCardNoM,mb.MemberCardSN,mb.IDNO,mb.OrgID,org.OrgName,org.FullPath");
            strSql.Append(",tl.TerminalName,tl.BusinessID,bi.BusinessName,dd.DictionaryContent as PayTypeText");
            strSql.AppendFormat(" from ({0}) x", queryTable);
            strSql.AppendFormat(" left join Member_Info mb on x.MemberID = mb.id");
            strSql.AppendFormat(" left join Org_Info org on mb.OrgID = org.id ");
            strSql.AppendFormat(" left join Terminal_Info tl on x.TerminalCode = tl.TerminalCode ");
            strSql.AppendFormat(" left join Business_Info bi on tl.BusinessID=bi.ID ");
            strSql.AppendFormat(" left join DataDictionary_Info dd on x.PayType = dd.id ");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Water-control orders from the type 10 quarter tables with a PayType label for codes 0 to
        /// 4 and 6, plus member, organisation, terminal and business.
        /// </summary>
        private DataTable GetWaterControlOrder(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            string queryTable = GetUnionTableByQuarter(10, startDate, endDate, strWhereExt);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select x.*");
            strSql.Append(",case x.PayType when 0 then '支付宝' when 1 then '微信' when 2 then '银联' when 3 then '扫呗' when 4 then '随行付' when 6 then '账户余额' else '' end as PayTypeText");
            strSql.Append(",mb.MemberNo,mb.MemberName,mb.MemberCardNo,mb.MemberCardSN,mb.IDNO,mb.OrgID,org.OrgName,org.FullPath");
            strSql.Append(",tl.TerminalName,tl.TerminalNo,tl.BusinessID,bi.BusinessName");
            strSql.AppendFormat(" from ({0}) x", queryTable);
            strSql.AppendFormat(" left join Member_Info mb on x.MemberID = mb.id");
            strSql.AppendFormat(" left join Org_Info org on mb.OrgID = org.id ");
            strSql.AppendFormat(" left join Terminal_Info tl on x.TerminalCode = tl.TerminalCode ");
            strSql.AppendFormat(" left join Business_Info bi on tl.BusinessID=bi.ID ");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }

        /// <summary>
        /// Lists deliveries from Deliveries_Info with the member. Each delivery's detail lines are
        /// folded into one DeliveriesDetails text as name, colour, X and quantity, followed by a
        /// semicolon. MySQL uses group_concat and other databases use FOR XML PATH(''). Example:
        /// lines Cup Red 2 and Pen Blue 1 give "Cup Red X2; Pen Blue X1; ".
        /// </summary>
        private DataTable GetDeliveries(DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select x.ID,x.MemberID,x.DeliveriesName,x.DeliveriesIDNO,x.DeliveriesPhone,x.DeliveriesAddr,x.FamilyRelations,x.Amount,x.ReceiptsAmount,x.DeliveryMethod,x.CreateBy,x.CreateDate,x.Remarks,x.DeliveriesJSH,x.DeliveriesDAH");
            strSql.Append(",mb.MemberNo,mb.MemberName,mb.MemberCardNo,mb.MemberCardSN,mb.IDNO,mb.ReservedFieldsFri,mb.ReservedFieldsSec");
            if (Factory.Broker.DatabaseType == DatabaseType.MySql) strSql.Append(",(select group_concat(concat(z.GoodsName,' ',z.GoodsColor,' X',z.Quantity,'; ') separator '') from DeliveriesDetails_Info z where z.DeliveriesID = x.ID) as DeliveriesDetails");
            else
            strSql.Append(",(select convert(varchar,z.GoodsName)+' '+convert(varchar,z.GoodsColor)+' X'+ convert(varchar,z.Quantity,0)+'; ' from DeliveriesDetails_Info z where z.DeliveriesID = x.ID FOR XML PATH('')) as DeliveriesDetails");
            strSql.AppendFormat(" from Deliveries_Info x", startDate.ToString("yyyy-MM-dd HH:mm:ss"), endDate.ToString("yyyy-MM-dd HH:mm:ss"));
            strSql.AppendFormat(" left join Member_Info mb on x.MemberID = mb.ID");

            DataTable dt = GetRecordList(strSql.ToString(), queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
            return dt;
        }
    }
}
