/*
 * Card pool business interface that adds bulk import from a model list and insert, update and
 * delete operations driven by DataTable rows, each reporting success as a bool.
 */
using System.Collections.Generic;
using System.Data;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 卡资源池子表 业务逻辑接口
    /// </summary>
    public interface ICardLibraryBll : IAbsBll<CardLibrary_Info>
    {
        /// <summary>
        /// 批量导入卡库数据
        /// </summary>
        bool InsertList(List<CardLibrary_Info> modelList);

        bool InsertDataTable(DataTable dataSource);

        bool UpdateDataTable(DataTable dataSource);

        bool DeleteDataTable(DataTable dataSource);
    }
}
