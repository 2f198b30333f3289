/*
 * Rewrites report SQL written in SQL Server syntax so it runs on MySql, and leaves it unchanged
 * for any other database type. ToDialect applies a fixed sequence of regex rewrites, and
 * ExecuteDialect runs the rewritten statement through Factory.Broker. RollupToUnion replaces a
 * group by rollup(...) query with a detail query joined by union all to a single total row, using
 * SplitTop to split the column list on top-level commas.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using JALVIVIK.IDBUtility;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 数据访问：报表语句的 MySql 方言（报表与页面按 SQL Server 写法拼接的语句，在 MySql 下改写后执行）
    /// </summary>
    public partial class ReportDal
    {
        #region MySql 方言
        /// <summary>
        /// SQL Server CONVERT 日期样式对应的 DATE_FORMAT 格式
        /// </summary>
        private static readonly Dictionary<string, string> DateStyles = new Dictionary<string, string>
        {
            { "8", "%H:%i:%s" }, { "108", "%H:%i:%s" }, { "20", "%Y-%m-%d %H:%i:%s" }, { "120", "%Y-%m-%d %H:%i:%s" },
            { "23", "%Y-%m-%d" }, { "111", "%Y/%m/%d" }, { "112", "%Y%m%d" }
        };

        /// <summary>
        /// MySql 下改写 SQL Server 专有写法：CONVERT(varchar(n), 字段, 样式)、isnull、select * into、IF EXISTS ... DROP TABLE；其他数据库原样返回
        /// </summary>
        private string ToDialect(string sql)
        {
            if (Factory.Broker.DatabaseType != DatabaseType.MySql || string.IsNullOrEmpty(sql)) return sql;
            // For example CONVERT(varchar(10), t.d, 120) becomes LEFT(DATE_FORMAT(t.d, '%Y-%m-%d
            // %H:%i:%s'), 10). An unlisted style uses style 20's format. The field part cannot
            // contain commas or parentheses, so a nested expression such as CONVERT(varchar(10),
            // getdate(), 120) is left as it is.
            sql = Regex.Replace(sql, @"CONVERT\(\s*varchar\((\d+)\)\s*,\s*([^,()]+?)\s*,\s*(\d+)\s*\)",
                m => string.Format("LEFT(DATE_FORMAT({0}, '{1}'), {2})", m.Groups[2].Value, DateStyles.TryGetValue(m.Groups[3].Value, out string f) ? f : DateStyles["20"], m.Groups[1].Value), RegexOptions.IgnoreCase);
            // The \b boundary stops a name that merely ends in "isnull" from being rewritten.
            sql = Regex.Replace(sql, @"\bisnull\s*\(", "ifnull(", RegexOptions.IgnoreCase);
            // Without Multiline, ^ anchors to the start of the whole text, so only a statement
            // that begins with select * into is turned into create table ... as select.
            sql = Regex.Replace(sql, @"^\s*select \* into (\w+) from", "create table $1 as select * from", RegexOptions.IgnoreCase);
            // The table name is taken from the OBJECT_ID argument; the pattern requires this exact
            // layout of the existence check, and only its letter case may differ.
            return Regex.Replace(sql, @"IF\s+EXISTS \(SELECT \* FROM sys\.objects WHERE object_id = OBJECT_ID\(N'\[dbo\]\.\[(\w+)\]'\) AND type in \(N'U'\)\) DROP TABLE \[dbo\]\.\[\w+\]", "drop table if exists $1", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// 执行（MySql 下先改写方言）
        /// </summary>
        private int ExecuteDialect(string sql)
        {
            return Factory.Broker.ExecuteNonQuery(ToDialect(sql));
        }

        /// <summary>
        /// MySql 无 GROUPING 与 group by rollup(...)：明细按分组列分组，再 union all 一行合计（分组列为 null、GROUPING 为 1）
        /// </summary>
        private string RollupToUnion(string fieldName, string tableName, string strWhere, string orderby, string groupby)
        {
            // Takes the text after the first '(' that follows "rollup"; for example "group by
            // rollup(a, b)" gives "a, b)". If groupby has no "rollup", IndexOf starts at -1 and
            // throws.
            string inner = groupby.Substring(groupby.IndexOf('(', groupby.IndexOf("rollup", System.StringComparison.OrdinalIgnoreCase)) + 1);
            inner = inner.Substring(0, inner.LastIndexOf(')')).Trim();
            List<string> columns = SplitTop(inner);
            // Unwraps the rollup((a, b)) form: a single parenthesised group is split again without
            // its outer parentheses.
            if (columns.Count == 1 && inner.StartsWith("(") && inner.EndsWith(")")) columns = SplitTop(inner.Substring(1, inner.Length - 2));
            string detail = fieldName, total = fieldName;
            foreach (string col in columns.Select(c => c.Trim()))
            {
                string grouping = @"GROUPING\(\s*" + Regex.Escape(col) + @"\s*\)";
                // In detail rows no column is rolled up, so each GROUPING(col) becomes 0.
                detail = Regex.Replace(detail, grouping, "0", RegexOptions.IgnoreCase);
                // In the total row GROUPING(col) becomes 1, and then bare references to col become
                // NULL. The lookarounds skip matches inside longer names or after a dot. For
                // example, with col a, "a, GROUPING(a) g, sum(x)" becomes "NULL, 1 g, sum(x)".
                total = Regex.Replace(Regex.Replace(total, grouping, "1", RegexOptions.IgnoreCase), @"(?<![\w.])" + Regex.Escape(col) + @"(?!\w)", "NULL", RegexOptions.IgnoreCase);
            }
            string where = string.IsNullOrEmpty(strWhere) ? "1=1" : strWhere;
            // A bare column list such as "a desc" is prefixed so it reads " order by a desc".
            if (!string.IsNullOrEmpty(orderby?.Trim()) && !orderby.ToLower().Contains("order by")) orderby = " order by " + orderby;
            // MySQL ignores ORDER BY inside a parenthesised union member unless it has a LIMIT, so
            // the unsigned 64-bit maximum keeps the detail order without dropping rows. The total
            // part has no group by, so its aggregates cover every row that matches the where
            // clause.
            return string.Format("(select {0} from {1} where {2} group by {3}{4} limit 18446744073709551615) union all (select {5} from {1} where {2})",
                detail, tableName, where, string.Join(",", columns), orderby ?? "", total);
        }

        /// <summary>
        /// 按顶层逗号拆分（括号内的逗号不拆）
        /// </summary>
        private static List<string> SplitTop(string text)
        {
            // For example "a, f(b,c), d" splits into "a", " f(b,c)" and " d"; items are not
            // trimmed, and empty text gives one empty item.
            var result = new List<string>();
            var sb = new StringBuilder();
            int depth = 0;
            foreach (char c in text)
            {
                if (c == '(') depth++;
                else if (c == ')') depth--;
                if (c == ',' && depth == 0) { result.Add(sb.ToString()); sb.Clear(); }
                else sb.Append(c);
            }
            result.Add(sb.ToString());
            return result;
        }
        #endregion
    }
}
