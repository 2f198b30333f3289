namespace JALVIVIK.WinUtils
{
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// 服务器数据缓存
    /// </summary>
    public class ReceiptsDataCache
    {
        /// <summary>
        /// 缓存1
        /// </summary>
        /// <value>The dictionary data source.</value>
        public static Dictionary<string, string> DictionaryDataSource { get; set; }

        /// <summary>
        /// 缓存2
        /// </summary>
        /// <value>The table data source.</value>
        public static DataTable DataTableDataSource { get; set; }

        /// <summary>
        /// 缓存3
        /// </summary>
        /// <value>The set data source.</value>
        public static DataSet DataSetDataSource { get; set; }
    }
}
