namespace JALVIVIK.IDBUtility
{
    /// <summary>
    /// 数据库类型。连接字符串的 providerName 按成员名解析（MsSql、MySql、Oracle、OleDb）。
    /// </summary>
    public enum DatabaseType
    {
        MsSql,
        MySql,
        Oracle,
        OleDb,
        SQLite,
        /// <summary>
        /// MsSql 的另一种写法（报表分页按此判断 SQL Server）；Data_* 为树查询所用的同义名
        /// </summary>
        MSSql = MsSql,
        Data_SqlServer = MsSql,
        Data_MySql = MySql,
        Data_Oracle = Oracle,
        Data_MsAccess = OleDb
    }
}
