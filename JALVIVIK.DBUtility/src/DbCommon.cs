/*
 * Builds SQL text for mapped model types and runs it through the broker held by a lazily created,
 * process-wide factory. Table names, columns, primary keys and foreign-join descriptions come from
 * Factory.Get. Insert and update commands come from SqlParse. Every statement runs on
 * Factory.Broker. Select methods can add joins and joined columns from RecursionForeignInfo, and
 * the paged variants run a count query first and then a ROW_NUMBER() subquery filtered to a row
 * range. ActRegisteModels must be assigned before Factory is first read, because it runs only at
 * the moment the factory is created.
 */
using JALVIVIK.IDBUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Text;

namespace JALVIVIK.DBUtility
{
    /// <summary>
    /// Instances hold no state of their own; the factory and parser are static, so every instance
    /// shares them.
    /// </summary>
    public class DbCommon : IDbCommon
    {
        #region Factory

        /// <summary>
        /// One lock object serves both lazy properties, so creating the factory and creating the
        /// parser never run at the same time.
        /// </summary>
        private static readonly object locker = new object();
        /// <summary>
        /// Stays null until SqlParse is first read; after that the same parser is returned for the
        /// life of the process.
        /// </summary>
        private static IDbSqlParse sqlParse = null;

        /// <summary>
        /// Protected so a derived class can assign its own factory; if it does so before Factory is
        /// first read, the lazy path, and with it the ActRegisteModels callback, never runs.
        /// </summary>
        protected static IDbFactory dbFactory = null;

        /// <summary>
        /// 模型注册回调
        /// </summary>
        public static Action<IDbFactory> ActRegisteModels = null;
        /// <summary>
        /// 数据库工厂类
        /// </summary>
        public static IDbFactory Factory
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the factory exists,
                // and the inner test stops a second waiting thread from creating another one.
                if (dbFactory == null)
                {
                    lock (locker)
                    {
                        if (dbFactory == null)
                        {
                            dbFactory = new DbFactory();
                            // Runs once, inside the lock, right after creation; assigning
                            // ActRegisteModels later has no effect on the existing factory.
                            ActRegisteModels?.Invoke(dbFactory);
                        }
                    }
                }
                return dbFactory;
            }
        }

        /// <summary>
        /// 数据库帮助类
        /// </summary>
        public static IDbSqlParse SqlParse
        {
            get
            {
                // Same double-checked pattern as Factory, sharing its lock.
                if (sqlParse == null)
                {
                    lock (locker)
                    {
                        if (sqlParse == null)
                        {
                            sqlParse = new DbSqlParse();
                        }
                    }
                }
                return sqlParse;
            }
        }

        #endregion
        /// <summary>
        /// 检查是否存在该记录
        /// </summary>
        public bool Exists<TModel>(string strWhere)
        {
            IDbTypeInfo info = Factory.Get(typeof(TModel));
            // An empty or null condition becomes "1=1" so the statement stays valid; the table
            // gets no alias here, so the condition must use bare column names.
            return Factory.Broker.Exists(string.Format("select count(1) from {0} where {1}", info.Name, string.IsNullOrEmpty(strWhere) ? "1=1" : strWhere));
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Insert<TModel>(TModel value)
        {
            IDbCommandInfo info = SqlParse.Insert<TModel>(value);
            // True when at least one row was inserted; zero affected rows gives false.
            return Factory.Broker.ExecuteNonQuery(info.CommandTextString, info.Parameters) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update<TModel>(TModel value)
        {
            // Builds the update from the whole model object through SqlParse; true only if some
            // row changed.
            IDbCommandInfo info = SqlParse.Update<TModel>(value);
            return Factory.Broker.ExecuteNonQuery(info.CommandTextString, info.Parameters) > 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update<TModel>(List<Tuple<string, object>> set, List<Tuple<string, string, object>> where)
        {
            // The column/value pairs and the (column, operator, value) conditions are turned into
            // SQL and parameters by SqlParse.
            IDbCommandInfo info = SqlParse.Update<TModel>(set, where);
            return Factory.Broker.ExecuteNonQuery(info.CommandTextString, info.Parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete<TModel>(object value)
        {
            IDbTypeInfo info = Factory.Get(typeof(TModel));
            List<DbParameter> prmList = new List<DbParameter>();
            // The parameter is named after the key column; if ParameterChar is '@' and the key is
            // ID, the statement becomes "delete from Tbl where ID=@ID".
            DbParameter prm = Factory.Broker.CreateDbParameter(info.PrimaryKey.DbFieldInfoName, value);
            prmList.Add(prm);
            return Factory.Broker.ExecuteNonQuery(string.Format("delete from {0} where {1}={2}", info.Name, info.PrimaryKey.DbFieldInfoName, Factory.Broker.ParameterChar + info.PrimaryKey.DbFieldInfoName), prmList.ToArray()) > 0;
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool Delete<TModel>(List<Tuple<string, string, object>> where)
        {
            // Each where tuple is (column, operator, value) and the conditions are joined with
            // "and".
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from {0} ", Factory.Get(typeof(TModel)).Name);
            List<DbParameter> prmList = new List<DbParameter>();
            sb.Append(" where ");
            bool bAppend = false;
            foreach (var item in where)
            {
                if (bAppend) sb.Append(" and ");
                // The pattern repeats the column as the parameter name: ("Age", ">", 18) with '@'
                // as ParameterChar gives "Age>@Age"; two conditions on the same column would
                // produce two parameters with the same name.
                sb.AppendFormat("{0}{1}{2}{0}", item.Item1, item.Item2, Factory.Broker.ParameterChar);
                prmList.Add(Factory.Broker.CreateDbParameter(item.Item1, item.Item3));
                bAppend = true;
            }
            return Factory.Broker.ExecuteNonQuery(sb.ToString(), prmList.ToArray()) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public TModel GetModel<TModel>(string strWhere)
        {
            // An empty queryField selects every mapped column, and only the first returned row is
            // converted.
            DataTable dt = GetDataTable<TModel>(strWhere, "");
            if (dt != null && dt.Rows.Count > 0)
            {
                // Conversion falls back in order: the row-based entity converter, then a static
                // method registered under the type's full name and given the DataRow, then the
                // table-based model converter.
                try
                {
                    TModel model = Common.EntityConverter.ToEntity<TModel>(dt.Rows[0]);
                    return model;
                }
                catch (Exception)
                {
                    MethodInfo method = DbCommon.Factory.GetFunc(typeof(TModel).FullName);
                    if(method != null)
                    {
                        // The method is invoked with a null target, so it must be static, and its
                        // return value must cast to TModel.
                        return (TModel)method.Invoke(null, new object[] { (dt.Rows[0]) });
                    }
                    return Common.ModelConverter.ToEntity<TModel>(dt);
                }
            }
            else
            {
                // A null result or no matching row gives default(TModel), which is null for class
                // models.
                return default(TModel);
            }
        }

        /// <summary>
        /// 得到一个对象集合
        /// </summary>
        public DataTable GetDataTable<TModel>(string strWhere, string queryField)
        {
            StringBuilder sbField = new StringBuilder();
            IDbTypeInfo info = Factory.Get(typeof(TModel));
            Tuple<StringBuilder, StringBuilder, StringBuilder> straring = null;
            // Joins are added only when the condition mentions the main alias "t." or "T.";
            // otherwise all three builders are empty. strWhere must not be null, since Contains
            // runs before any empty check.
            if (strWhere.Contains("t.") || strWhere.Contains("T."))
            {
                straring = RecursionForeignInfo(info, "t");
            }
            else
            {
                straring = new Tuple<StringBuilder, StringBuilder, StringBuilder>(new StringBuilder(), new StringBuilder(), new StringBuilder());
            }

            if (string.IsNullOrEmpty(queryField))
            {
                // With no mapped properties the query falls back to "t.*".
                if (info.Properties == null || info.Properties.Count == 0)
                {
                    sbField.Append(string.Format("{0}.*,", "t"));
                }
                else
                {
                    foreach (var item in info.Properties)
                    {
                        sbField.Append(string.Format("{0}.", "t")).Append(item.DbFieldInfoName + ",");
                    }
                }
                // Joined columns (Item3) follow the model's own columns; the trailing comma is
                // trimmed when the statement is formatted.
                sbField.Append(straring.Item3);
            }
            else
            {
                // A caller-supplied field list is used verbatim and no joined columns are added to
                // it.
                sbField.Append(queryField);
            }
            // Example: properties ID and Name on table User, no joins, empty condition gives
            // "select t.ID,t.Name from User t  where 1=1".
            var dataTable = Factory.Broker.ExecuteDataTable(string.Format("select {0} from {1} t {2} where {3}", sbField.ToString().TrimEnd(new char[] { ',' }), info.Name, straring.Item1, string.IsNullOrEmpty(strWhere)? "1=1": strWhere));
            // The result table is named after the model's table.
            if(dataTable != null) dataTable.TableName = info.Name;
            return dataTable;
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount<TModel>(string strWhere)
        {
            IDbTypeInfo info = Factory.Get(typeof(TModel));

            // The alias t lets the condition use "t." names, but no joins are added, so joined
            // aliases are not available here.
            object obj = Factory.Broker.ExecuteScalar(string.Format("select count(1) from {0} t where {1}", info.Name, string.IsNullOrEmpty(strWhere) ? "1=1" : strWhere));
            // A null or DBNull scalar is reported as a count of 0.
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public Tuple<int, DataTable> GetDataTable<TModel>(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage, string queryField)
        {
            IDbTypeInfo info = Factory.Get(typeof(TModel));

            StringBuilder sbCount = new StringBuilder(string.Format("select count(1) from {0} t ", info.Name));
            // Joins are always built here, so the count and the page query see the same joined
            // rows.
            Tuple<StringBuilder, StringBuilder, StringBuilder> straring = RecursionForeignInfo(info, "t");
            sbCount.Append(straring.Item1);

            // The count query gets a where clause only when a condition is supplied.
            if (!string.IsNullOrEmpty(strWhere))
            {
                sbCount.Append(" where ").Append(strWhere);
            }
            int iRowsCount = 0;
            object obj = Factory.Broker.ExecuteScalar(sbCount.ToString());
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                // A missing or zero count returns a null table and skips the page query entirely.
                return new Tuple<int, DataTable>(iRowsCount, null);
            }
            iRowsCount = Convert.ToInt32(obj);
            if (iRowsCount == 0)
            {
                return new Tuple<int, DataTable>(iRowsCount, null);
            }
            // Offsets below 1 are raised to 1 before the row range is worked out.
            if (offset <= 0) offset = 1;
            int Index = 0;
            int Index2 = 10;
            // In page mode offset is a 1-based page number and limit is the page size: offset 3,
            // limit 20 gives Index 40 and Index2 60, then Index becomes 41, so rows 41 to 60 are
            // selected. Otherwise offset and limit are the first and last row numbers themselves.
            if (bpage)
            {
                Index = (offset - 1) * limit;
                Index2 = Index + limit;
                Index++;
            }
            else
            {
                Index = offset;
                Index2 = limit;
            }

            StringBuilder sbField = new StringBuilder();
            // The inner query's columns are qualified with the main alias t; without mapped
            // properties it selects t.*.
            if (info.Properties == null || info.Properties.Count == 0)
            {
                sbField.Append(string.Format("{0}.*,", "t"));
            }
            else
            {
                foreach (var item in info.Properties)
                {
                    sbField.Append(string.Format("{0}.", "t")).Append(item.DbFieldInfoName).Append(",");
                }
            }
            StringBuilder strSql2 = new StringBuilder();
            strSql2.Append("SELECT ");
            // The outer select reads the subquery's columns by bare name, so "t." and "T."
            // prefixes are removed textually from the field list.
            if (!string.IsNullOrEmpty(queryField))
            {
                strSql2.Append(queryField.Replace("t.", "").Replace("T.", ""));
            }
            else
            {
                strSql2.Append(sbField.ToString().Replace("t.", "").Replace("T.", ""));
                // Joined columns appear in the outer list under their output names (Item2), which
                // are the part after " as " when one was given.
                strSql2.Append(straring.Item2.ToString().TrimEnd(new char[] { ',' }));
            }

            strSql2.Append(" FROM ( SELECT ROW_NUMBER() OVER (");
            // The sort may be passed with or without the "order by" keyword; without one, rows are
            // numbered by t.ID descending, so the table needs an ID column in that case.
            if (!string.IsNullOrEmpty(orderby))
            {
                if (orderby.ToLower().Contains("order by"))
                {
                    strSql2.Append(orderby);
                }
                else
                {
                    strSql2.Append("order by ").Append(orderby);
                }
            }
            else
            {
                strSql2.Append(" order by t.ID desc");
            }
            strSql2.Append(") AS ROWNUMBER,");
            // The inner select carries the row number, the alias-qualified model columns and the
            // alias-qualified joined columns (Item3).
            strSql2.Append(sbField);
            strSql2.Append(straring.Item3.ToString().TrimEnd(new char[] { ',' }));
            strSql2.AppendFormat(" from {0} t ", info.Name);
            strSql2.Append(straring.Item1);
            // strWhere must not be null here, since Trim is called on it.
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql2.Append(" WHERE " + strWhere);
            };
            strSql2.Append(" ) ZRJ");
            // BETWEEN is inclusive at both ends, which matches the 1-based range computed above.
            strSql2.AppendFormat(" WHERE ZRJ.ROWNUMBER between {0} and {1}", Index, Index2);
            // The grouping clause is appended after the row-range filter and so applies to the
            // outer select.
            if (!string.IsNullOrEmpty(groupby))
            {
                if (groupby.ToLower().Contains("group by"))
                {
                    strSql2.Append(" ").Append(groupby);
                }
                else
                {
                    strSql2.Append(" group by ").Append(groupby);
                }
            }
            var dataTable = Factory.Broker.ExecuteDataTable(strSql2.ToString());
            if (dataTable != null) dataTable.TableName = info.Name;
            // The total is the count from the first query, not the number of rows on this page.
            return new Tuple<int, DataTable>(iRowsCount, dataTable);
        }

        /// <summary>
        /// 执行Sql语句
        /// </summary>
        public bool ExecuteSql(string sql)
        {
            // True when the statement reported at least one affected row.
            return Factory.Broker.ExecuteNonQuery(sql.ToString()) > 0;
        }

        /// <summary>
        /// 返回DataTable，通过Sql语句查询
        /// </summary>
        public DataTable GetList(string strSql)
        {
            // The text is run as given and the broker's table is returned without renaming.
            DataTable dataTable = Factory.Broker.ExecuteDataTable(strSql);
            return dataTable;
        }

        /// <summary>
        /// 查询一个数据的树形列表
        /// </summary>
        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName, string parentNodeName)
        {
            StringBuilder strSql = new StringBuilder();
            // Without a field list, every mapped column of the table, looked up by table name, is
            // used without any alias.
            if (string.IsNullOrEmpty(queryField))
            {
                StringBuilder sbField = new StringBuilder();
                IDbTypeInfo info = Factory.Get(tableName);
                foreach (var item in info.Properties)
                {
                    sbField.Append(item.DbFieldInfoName + ",");
                }
                queryField = sbField.ToString().TrimEnd(new char[] { ',' });
            }

            // Oracle uses START WITH / CONNECT BY; the other listed databases use a recursive CTE,
            // with MySQL needing the RECURSIVE keyword. Any other database type leaves the
            // statement empty.
            switch (Factory.Broker.DatabaseType)
            {
                case DatabaseType.Data_Oracle:
                    strSql.AppendFormat(" select {0} from {1} start with ", queryField, tableName);
                    // The start row is the one whose node column equals the value picked by the
                    // condition; an empty condition picks the node whose value is 1.
                    strSql.AppendFormat(" {0}=(select {0} from  {1} where ", nodeName, tableName);
                    if (strWhere.Trim() != "")
                    {
                        strSql.Append(strWhere);
                    }
                    else
                    {
                        strSql.AppendFormat(" {0}=1 ", nodeName);
                    }
                    // "prior node = parent" walks from each found row down to its children, and
                    // the result is ordered by node.
                    strSql.AppendFormat(" )  connect by prior {0}={1} order by {0} ", nodeName, parentNodeName);
                    break;
                case DatabaseType.Data_SqlServer:
                case DatabaseType.Data_MsAccess:
                case DatabaseType.Data_MySql:
                    // The CTE's column list is queryField itself, so it must be a plain
                    // comma-separated list of column names.
                    strSql.AppendFormat(Factory.Broker.DatabaseType == DatabaseType.Data_MySql ? " WITH RECURSIVE ListTree({0}) AS ( " : " WITH ListTree({0}) AS ( ", queryField);
                    strSql.AppendFormat(" SELECT {0} from {1} where ", queryField, tableName);
                    if (strWhere.Trim() != "")
                    {
                        strSql.Append(strWhere);
                    }
                    else
                    {
                        strSql.AppendFormat(" {0}=1 ", nodeName);
                    }
                    strSql.Append(" UNION ALL ");
                    // Inserting "A." after each comma and before the first name qualifies every
                    // column: "ID,PID,Name" becomes "A.ID,A.PID,A.Name".
                    strSql.AppendFormat(" SELECT A.{0} from ListTree ", queryField.Replace(",", ",A."));
                    // Each pass adds rows whose parent column equals the node of a row already
                    // found, so the CTE collects the start node and all its descendants.
                    strSql.AppendFormat(" JOIN {0} A on ListTree.{1} = A.{2} )", tableName, nodeName, parentNodeName);
                    //再次查询            
                    strSql.AppendFormat(" SELECT {0} FROM ListTree where 1=1  order by {1} ", queryField, nodeName);
                    break;
            }
            DataTable dataTable = Factory.Broker.ExecuteDataTable(strSql.ToString());
            dataTable.TableName = tableName;
            return dataTable;
        }

        /// <summary>
        /// 递归父节点查数据
        /// </summary>
        public DataTable GetDataTableRecursiveTree<TModel>(string strWhere, string queryField, string queryFieldTree, string tableNameTree, string strWhereTree, string nodeNameTree, string parentNodeNameTree)
        {
            // Builds the same recursive ListTree CTE as GetListTree, always using plain "WITH",
            // and then selects model rows alongside it.
            StringBuilder strSql = new StringBuilder();

            if (string.IsNullOrEmpty(queryFieldTree))
            {
                StringBuilder sbFieldTree = new StringBuilder();
                IDbTypeInfo infoTree = Factory.Get(tableNameTree);
                foreach (var item in infoTree.Properties)
                {
                    sbFieldTree.Append(item.DbFieldInfoName + ",");
                }
                queryFieldTree = sbFieldTree.ToString().TrimEnd(new char[] { ',' });
            }
            strSql.AppendFormat(" WITH ListTree({0}) AS ( ", queryFieldTree);
            strSql.AppendFormat(" SELECT {0} from {1} where ", queryFieldTree, tableNameTree);
            if (strWhereTree.Trim() != "")
            {
                strSql.Append(strWhereTree);
            }
            else
            {
                strSql.AppendFormat(" {0}=1 ", nodeNameTree);
            }
            strSql.Append(" UNION ALL ");
            strSql.AppendFormat(" SELECT A.{0} from ListTree ", queryFieldTree.Replace(",", ",A."));
            // Descendant rows are added by matching their parent column to the node column of rows
            // already in the tree.
            strSql.AppendFormat(" JOIN {0} A on ListTree.{1} = A.{2} )", tableNameTree, nodeNameTree, parentNodeNameTree);

            StringBuilder sbField = new StringBuilder();
            var info = Factory.Get(typeof(TModel));
            Tuple<StringBuilder, StringBuilder, StringBuilder> straring;
            // As in GetDataTable, joins are added only when the condition mentions "t."; strWhere
            // must not be null.
            if (strWhere.Contains("t.") || strWhere.Contains("T."))
            {
                straring = RecursionForeignInfo(info, "t");
            }
            else
            {
                straring = new Tuple<StringBuilder, StringBuilder, StringBuilder>(new StringBuilder(), new StringBuilder(), new StringBuilder());
            }

            if (string.IsNullOrEmpty(queryField))
            {
                
                foreach (var item in info.Properties)
                {
                    sbField.Append(string.Format("{0}.", "t")).Append(item.DbFieldInfoName + ",");
                }
                sbField.Append(straring.Item3);
            }
            else
            {
                sbField.Append(queryField);
            }
            // ListTree is added as a comma (cross) join under the alias tree, so the link between
            // t and tree must be given in strWhere, for example "t.DeptId=tree.ID"; with an empty
            // condition every model row pairs with every tree row.
            strSql.AppendFormat(" select {0} from {1} t {2} ,ListTree tree where {3}", sbField.ToString().TrimEnd(new char[] { ',' }), info.Name, straring.Item1, string.IsNullOrEmpty(strWhere) ? "1=1" : strWhere);
            var dataTable = Factory.Broker.ExecuteDataTable(strSql.ToString());
            if (dataTable != null) dataTable.TableName = info.Name;
            return dataTable;
        }

        /// <summary>
        /// 递归父节点查数据分页
        /// </summary>
        public Tuple<int, DataTable> GetDataTableRecursiveTreeByPage<TModel>(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage, string queryField, string queryFieldTree, string tableNameTree, string strWhereTree, string nodeNameTree, string parentNodeNameTree)
        {
            // The CTE prefix is built once and then placed in front of both the count query and
            // the page query, because a CTE exists only for the one statement that follows it.
            StringBuilder strSql = new StringBuilder();

            if (string.IsNullOrEmpty(queryFieldTree))
            {
                StringBuilder sbFieldTree = new StringBuilder();
                IDbTypeInfo infoTree = Factory.Get(tableNameTree);
                foreach (var item in infoTree.Properties)
                {
                    sbFieldTree.Append(item.DbFieldInfoName + ",");
                }
                queryFieldTree = sbFieldTree.ToString().TrimEnd(new char[] { ',' });
            }
            strSql.AppendFormat(" WITH ListTree({0}) AS ( ", queryFieldTree);
            strSql.AppendFormat(" SELECT {0} from {1} where ", queryFieldTree, tableNameTree);
            if (strWhereTree.Trim() != "")
            {
                strSql.Append(strWhereTree);
            }
            else
            {
                strSql.AppendFormat(" {0}=1 ", nodeNameTree);
            }
            strSql.Append(" UNION ALL ");
            strSql.AppendFormat(" SELECT A.{0} from ListTree ", queryFieldTree.Replace(",", ",A."));
            strSql.AppendFormat(" JOIN {0} A on ListTree.{1} = A.{2} )", tableNameTree, nodeNameTree, parentNodeNameTree);

            IDbTypeInfo info = Factory.Get(typeof(TModel));

            StringBuilder sbCount = new StringBuilder();
            // The count is taken over the model table joined to its foreign tables and
            // cross-joined with ListTree, filtered by strWhere.
            sbCount.Append(strSql).AppendFormat(" select count(1) from {0} t ", info.Name);
            Tuple<StringBuilder, StringBuilder, StringBuilder> straring = RecursionForeignInfo(info, "t");
            sbCount.Append(straring.Item1);
            sbCount.Append(",ListTree tree");
            if (!string.IsNullOrEmpty(strWhere))
            {
                sbCount.Append(" where ").Append(strWhere);
            }
            int iRowsCount = 0;
            object obj = Factory.Broker.ExecuteScalar(sbCount.ToString());
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                return new Tuple<int, DataTable>(iRowsCount, null);
            }
            iRowsCount = Convert.ToInt32(obj);
            if (iRowsCount == 0)
            {
                return new Tuple<int, DataTable>(iRowsCount, null);
            }
            // Offset and limit map to a row range exactly as in the non-tree paged GetDataTable:
            // page 2 of size 10 covers rows 11 to 20.
            if (offset <= 0) offset = 1;
            int Index = 0;
            int Index2 = 10;
            if (bpage)
            {
                Index = (offset - 1) * limit;
                Index2 = Index + limit;
                Index++;
            }
            else
            {
                Index = offset;
                Index2 = limit;
            }

            StringBuilder sbField = new StringBuilder();
            foreach (var item in info.Properties)
            {
                sbField.Append("t.").Append(item.DbFieldInfoName).Append(",");
            }
            StringBuilder strSql2 = new StringBuilder();
            strSql2.Append(strSql);
            strSql2.Append(" SELECT ");
            if (!string.IsNullOrEmpty(queryField))
            {
                // A supplied field list goes into the outer select unchanged, so it must name
                // columns as the subquery exposes them, without the t alias.
                strSql2.Append(queryField);
            }
            else
            {
                // Without a field list, the outer select uses the model columns with "t." removed,
                // followed by the joined output names.
                strSql2.Append(sbField.ToString().Replace("t.", ""));
                strSql2.Append(straring.Item2.ToString().TrimEnd(new char[] { ',' }));
            }
            strSql2.Append(" FROM ( SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby))
            {
                if (orderby.ToLower().Contains("order by"))
                {
                    strSql2.Append(orderby);
                }
                else
                {
                    strSql2.Append("order by ").Append(orderby);
                }
            }
            else
            {
                strSql2.Append(" order by t.ID desc");
            }
            strSql2.Append(") AS ROWNUMBER, ");
            strSql2.Append(sbField);
            strSql2.Append(straring.Item3.ToString().TrimEnd(new char[] { ',' }));
            strSql2.AppendFormat(" from {0} t ", info.Name);
            strSql2.Append(straring.Item1);
            // ListTree is cross-joined inside the numbered subquery, so the condition must also
            // relate t to tree here.
            strSql2.Append(",ListTree tree");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql2.Append(" WHERE " + strWhere);
            };
            strSql2.Append(" ) ZRJ");
            // The inclusive row-number range selects the page; any grouping clause follows it.
            strSql2.AppendFormat(" WHERE ZRJ.ROWNUMBER between {0} and {1}", Index, Index2);
            if (!string.IsNullOrEmpty(groupby))
            {
                if (groupby.ToLower().Contains("group by"))
                {
                    strSql2.Append(" ").Append(groupby);
                }
                else
                {
                    strSql2.Append(" group by ").Append(groupby);
                }
            }
            var dataTable = Factory.Broker.ExecuteDataTable(strSql2.ToString());
            if (dataTable != null) dataTable.TableName = info.Name;
            return new Tuple<int, DataTable>(iRowsCount, dataTable);
        }

        #region 执行事务

        /// <summary>
        /// 通过CommandInfo创建事务
        /// </summary>
        public bool ExecuteNonQueryByTrans(List<IDbCommandInfo> listCommandInfo)
        {
            // True when the broker's transactional run reports more than zero affected rows in
            // total.
            return Factory.Broker.ExecuteNonQueryByTrans(listCommandInfo) > 0;
        }

        /// <summary>
        /// 通过Sql创建事务
        /// </summary>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            // Same as the command-info overload but with raw SQL strings; true when the reported
            // count is above zero.
            return Factory.Broker.ExecuteNonQueryByTrans(listSql) > 0;
        }
        #endregion

        /// <summary>
        /// 创建数据库连接
        /// </summary>
        public DbConnection CreateDbConnection()
        {
            // The connection is only created and returned, never stored here, so the caller opens
            // and disposes it.
            return Factory.Broker.CreateConnection();
        }

        /// <summary>
        /// 创建数据库连接
        /// </summary>
        public DbConnection CreateDbConnection(string connectionString)
        {
            // Same as the parameterless overload, but with the given connection string instead of
            // the broker's own.
            return Factory.Broker.CreateConnection(connectionString);
        }
        #region 辅助函数

        /// <summary>
        /// 递归返回外键信息
        /// </summary>
        public Tuple<StringBuilder, StringBuilder, StringBuilder> RecursionForeignInfo(IDbTypeInfo info, string aliasName)
        {
            // Item1 collects join clauses, Item2 the column names for an outer select, and Item3
            // the alias-qualified columns for an inner select; with no foreign info all three stay
            // empty.
            Tuple<StringBuilder, StringBuilder, StringBuilder> tuple = new Tuple<StringBuilder, StringBuilder, StringBuilder>(new StringBuilder(), new StringBuilder(), new StringBuilder());
            if (info.ForeignInfo != null && info.ForeignInfo.Count > 0)
            {
                foreach (var item2 in info.ForeignInfo)
                {
                    // Example: JoinType "left join", Name "Dept", field DeptId, alias d, join
                    // field ID and parent alias t give " left join Dept d on t.DeptId=d.ID".
                    tuple.Item1.AppendFormat(" {0} {1} {3} on {5}.{2}={3}.{4}", item2.JoinType, item2.Name, item2.DbFieldInfoName, item2.AliasName, item2.JoinField, aliasName);
                    // A join that lists display fields contributes columns; one with none
                    // contributes no columns of its own and instead recurses into the joined
                    // table's own foreign joins.
                    if (!string.IsNullOrEmpty(item2.ShowFields))
                    {
                        if (item2.ShowFields.Contains(" as "))
                        {
                            // For "Name as DeptName,Code" the output names are "DeptName,Code,": "
                            // as " is swapped for '#' and the part after it is kept.
                            string[] fileds = item2.ShowFields.Split(new char[] { ',' });
                            for (int i = 0; i < fileds.Length; i++)
                            {
                                if (fileds[i].Contains(" as "))
                                {
                                    tuple.Item2.Append(fileds[i].Replace(" as ", "#").Split(new char[] { '#' })[1]).Append(",");
                                }
                                else
                                {
                                    tuple.Item2.Append(fileds[i]).Append(",");
                                }
                            }
                        }
                        else
                        {
                            tuple.Item2.Append(item2.ShowFields).Append(",");
                        }
                        // Prefixing the alias and each comma qualifies every field: with alias d,
                        // "Name as DeptName,Code" becomes "d.Name as DeptName,d.Code,".
                        tuple.Item3.Append(item2.AliasName + ".").Append(item2.ShowFields.Replace(",", string.Format(",{0}.", item2.AliasName))).Append(",");
                    }
                    else
                    {
                        // The nested joins use this join's alias as their parent alias, so a chain
                        // such as t to d to c links each table to the one before it.
                        var item = RecursionForeignInfo(Factory.Get(item2.Name), item2.AliasName);
                        tuple.Item1.Append(item.Item1);
                        tuple.Item2.Append(item.Item2);
                        tuple.Item3.Append(item.Item3);
                    }
                }
            }
            return tuple;
        }
        #endregion
    }
}
