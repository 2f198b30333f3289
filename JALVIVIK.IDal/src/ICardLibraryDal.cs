using System.Collections.Generic;
using System.Data;
using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 卡资源池子表 数据访问接口
    /// </summary>
    public interface ICardLibraryDal : IAbsDal<CardLibrary_Info>
    {
        /// <summary>
        /// 批量插入，事务处理；
        /// 生成sql,带参数insert语句，插入每一行；
        /// </summary>
        bool InsertList(List<CardLibrary_Info> modelList);

        /// <summary>
        /// 批量导入卡信息，要求dataTable中列与表中列完全对应；
        /// </summary>
        bool InsertDataTable(DataTable dataSource);

        /// <summary>
        /// 此操作一般用于数据恢复操作
        /// 新的datatable中，主键字段的数据，如果在表中存在，将更新之；
        /// 否则，直接插入表中
        /// 字段一定要有PrimaryKey，且表结构与数据表中完全一致
        /// </summary>
        bool UpdateDataTable(DataTable dataSource);

        /// <summary>
        /// 精确删除与DataTable完全匹配的表数据(包括结构和值)
        /// 新的datatable中，主键字段的数据，如果在表中存们，将从数据表中删除它；
        /// 否则，什么都不做
        /// 字段一定要有PrimaryKey，且表结构与数据表中完全一致
        /// </summary>
        bool DeleteDataTable(DataTable dataSource);
    }
}
