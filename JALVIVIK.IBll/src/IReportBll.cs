using System;
using System.Collections.Generic;
using System.Data;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 报表 业务逻辑接口
    /// </summary>
    public interface IReportBll : IAbsBll<Report>
    {
        /// <summary>
        /// 获取记录总数
        /// </summary>
        int GetRecordCount(string tableName, string strWhere);

        /// <summary>
        /// 获取Table
        /// </summary>
        DataTable GetList(string fieldName, string tableName, string strWhere, string orderby, string groupby);

        /// <summary>
        /// 分页获取Table
        /// </summary>
        DataTable GetListByPage(string fieldName, string tableName, string strWhere, string orderby, string groupby, int offset, int limit, bool bpage);

        /// <summary>
        /// 根据日期类型获取指定的开始和结束日期
        /// </summary>
        string GetQueryDate(string dateField, DateTime startDate, DateTime endDate);

        /// <summary>
        /// 获取统计报表
        /// </summary>
        DataTable GetReportByPage(string queryType, DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage);

        /// <summary>
        /// 获取特殊消费记录
        /// </summary>
        DataTable GetSpecialConsumeRecord(List<string> queryDate, string queryDateField, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage);

        /// <summary>
        /// 保存文件
        /// </summary>
        string SaveImageFile(string fileName, string fileContext, string filePath);

        /// <summary>
        /// 获取文件字符串
        /// </summary>
        string GetImageFile(string filePath);
    }
}
