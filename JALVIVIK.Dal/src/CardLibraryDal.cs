/*
 * Adds bulk writes for CardLibrary_Info on top of the AbsDal base. A typed list is turned into one
 * insert command per item by DbSqlParse, and the whole batch goes to Factory.Broker in a single
 * ExecuteNonQueryByTrans call. DataTable input is instead handed straight to the broker's
 * SqlBulkCopyInsert, SqlBulkCopyUpdate or SqlBulkCopyDelete method. Each entry point returns false
 * before reaching the broker when its input is null or has no rows.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;
using JALVIVIK.IDBUtility;
using JALVIVIK.DBUtility;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 卡资源池子表
    /// </summary>
    public class CardLibraryDal : AbsDal<CardLibrary_Info>, ICardLibraryDal
    {
        /// <summary>
        /// 批量插入，事务处理；
        /// 生成sql,带参数insert语句，插入每一行；
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public bool InsertList(List<CardLibrary_Info> modelList)
        {
            // Returning here means no command is built and the broker is never called for an empty
            // request.
            if (modelList == null || modelList.Count == 0)
            {
                return false;
            }
            // Commands are gathered first so that all inserts run inside one transactional call
            // rather than one at a time.
            List<IDbCommandInfo> commandInfoList = new List<IDbCommandInfo>();
            IDbSqlParse sqlParse = new DbSqlParse();
            foreach (var item in modelList)
            {
                commandInfoList.Add(sqlParse.Insert(item));
            }
            // The result is true only when the count returned for the whole batch is above zero;
            // for example, three items that each insert one row give 3, which yields true.
            var backValue = Factory.Broker.ExecuteNonQueryByTrans(commandInfoList) > 0 ? true : false;
            return backValue;
        }
        /// <summary>
        /// 批量导入卡信息，要求dataTable中列与表中列完全对应；
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public bool InsertDataTable(DataTable dataSource)
        {
            if (dataSource == null || dataSource.Rows.Count == 0)
            {
                return false;
            }

            // The boolean comes directly from the broker; this method adds no column checks of its
            // own.
            return Factory.Broker.SqlBulkCopyInsert(dataSource);
        }

        /// <summary>
        /// 此操作一般用于数据恢复操作
        /// 新的datatable中，主键字段的数据，如果在表中存在，将更新之；
        /// 否则，直接插入表中
        /// 字段一定要有PrimaryKey，且表结构与数据表中完全一致
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public bool UpdateDataTable(DataTable dataSource)
        {
            if (dataSource == null || dataSource.Rows.Count == 0)
            {
                return false;
            }

            // Rows are matched on the table's primary key by the broker, so the DataTable must
            // define one before this call.
            return Factory.Broker.SqlBulkCopyUpdate(dataSource);
        }
        /// <summary>
        /// 精确删除与DataTable完全匹配的表数据(包括结构和值)
        /// 新的datatable中，主键字段的数据，如果在表中存们，将从数据表中删除它；
        /// 否则，什么都不做
        /// 字段一定要有PrimaryKey，且表结构与数据表中完全一致
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public bool DeleteDataTable(DataTable dataSource)
        {
            if (dataSource == null || dataSource.Rows.Count == 0)
            {
                return false;
            }

            // As with the update, the broker's result is returned unchanged, and rows with no
            // matching key are expected to be left alone.
            return Factory.Broker.SqlBulkCopyDelete(dataSource);
        }
    }
}
