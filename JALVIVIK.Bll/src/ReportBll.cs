/*
 * Report business layer. Most of its methods forward their arguments unchanged to the IReportDal
 * channel set in the constructor, so paging, filtering, grouping and date-range text are all built
 * in the data layer. Two methods handle report images on disk: one decodes base64 into a file and
 * returns its path, and the other reads a file back as base64.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using JALVIVIK.Common;
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    public class ReportBll : AbsBll<Report, IReportDal>, IReportBll
    {
        public ReportBll(IReportDal dal) { Channel = dal; }


        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public int GetRecordCount(string tableName, string strWhere)
        {
            // The count comes straight from the channel; tableName and strWhere are passed through
            // as given, with no escaping in this class.
            return Channel.GetRecordCount(tableName, strWhere);
        }

        /// <summary>
        /// 获取Table
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="strWhere">查询条件</param>
        /// <returns>DataTable</returns>
        public DataTable GetList(string fieldName, string tableName, string strWhere, string orderby, string groupby)
        {
            return Channel.GetList(fieldName, tableName, strWhere, orderby, groupby);
        }

        /// <summary>
        /// 分页获取Table
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="strWhere">查询条件</param>
        /// <returns>DataTable</returns>
        public DataTable GetListByPage(string fieldName, string tableName, string strWhere, string orderby, string groupby, int offset, int limit, bool bpage)
        {
            // offset, limit and bpage are forwarded as they are; the channel decides how the page
            // is cut.
            return Channel.GetListByPage(fieldName, tableName, strWhere, orderby, groupby, offset, limit, bpage);
        }

        /// <summary>
        /// 根据日期类型获取指定的开始和结束日期
        /// </summary>
        /// <param name="dateField"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public string GetQueryDate(string dateField, DateTime startDate, DateTime endDate)
        {
            // Returns the channel's text for the given date field and range; this class adds no
            // checks on the dates.
            return Channel.GetQueryDate(dateField, startDate, endDate);
        }

        /// <summary>
        /// 获取统计报表
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetReportByPage(string queryType, DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            // recordcount is passed by ref, so a total set by the channel reaches the caller along
            // with the page.
            return Channel.GetReportByPage(queryType, startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
        }

        /// <summary>
        /// 获取特殊消费记录
        /// </summary>
        /// <param name="queryDate"></param>
        /// <param name="queryDateField"></param>
        /// <param name="strWhereExt"></param>
        /// <param name="queryField"></param>
        /// <param name="strWhere"></param>
        /// <param name="orderby"></param>
        /// <param name="groupby"></param>
        /// <param name="offset"></param>
        /// <param name="limit"></param>
        /// <param name="recordcount"></param>
        /// <param name="bpage"></param>
        /// <returns></returns>
        public DataTable GetSpecialConsumeRecord(List<string> queryDate, string queryDateField, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            // Forwards in the same way as GetReportByPage, with a list of query dates in place of
            // a start and end date.
            return Channel.GetSpecialConsumeRecord(queryDate, queryDateField, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="fileName">文件名称</param>
        /// <param name="fileContext">文件base64</param>
        /// <param name="filePath">文件路径</param>
        /// <returns></returns>
        public string SaveImageFile(string fileName, string fileContext, string filePath)
        {
            try
            {
                // With no folder given, files go to an ImageFile folder under the application's
                // base directory, which is created on first use.
                if (string.IsNullOrEmpty(filePath))
                {
                    filePath = Path.Combine(SysHelper.BaseDirectory, @"ImageFile");
                }

                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }
                // Only the file name part of fileName is kept, so the file lands in the chosen
                // folder, and File.Create replaces an existing file of that name.
                string newFilePath = Path.Combine(filePath, Path.GetFileName(fileName));

                // Invalid base64 throws here, before any file is created.
                byte[] imageBytes = Convert.FromBase64String(fileContext);
                using (FileStream fs = System.IO.File.Create(newFilePath))
                {
                    fs.Write(imageBytes, 0, imageBytes.Length);
                    fs.Close();
                }
                // The returned full path is the form that GetImageFile takes back.
                return newFilePath;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取文件字符串
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns>文件字符串</returns>
        public string GetImageFile(string filePath)
        {
            try
            {
                // A null, empty or missing path yields an empty string instead of an error.
                if (string.IsNullOrEmpty(filePath)) return "";
                if (!File.Exists(filePath)) return "";
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    //创建文件长度缓冲区
                    byte[] bytes = new byte[fs.Length];
                    //读取文件
                    fs.Read(bytes, 0, bytes.Length);
                    fs.Close();
                    fs.Dispose();
                    // The whole file is returned as one base64 string.
                    return Convert.ToBase64String(bytes);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
