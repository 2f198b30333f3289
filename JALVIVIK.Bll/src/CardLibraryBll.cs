/*
 * Card library business class whose batch methods pass a list or a DataTable straight to the
 * data-access Channel for insert, update or delete.
 */
using System.Collections.Generic;
using JALVIVIK.Common;
using JALVIVIK.IDal;
using JALVIVIK.Models;
using JALVIVIK.IBll;
using System.Data;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：卡库信息表
    /// </summary>
    public class CardLibraryBll : AbsBll<CardLibrary_Info, ICardLibraryDal>, ICardLibraryBll
    {
        public CardLibraryBll(ICardLibraryDal dal)
        {
            base.Channel = dal;
        }

        /// <summary>
        /// 批量导入卡库数据
        /// </summary>
        /// <param name="modelList">对象列表</param>
        /// <returns></returns>
        public bool InsertList(List<CardLibrary_Info> modelList)
        {
            // The data layer's result is returned as is; no checks on the list happen at this
            // level.
            return Channel.InsertList(modelList);
        }

        public bool InsertDataTable(DataTable dataSource)
        {
            return Channel.InsertDataTable(dataSource);
        }

        public bool UpdateDataTable(DataTable dataSource)
        {
            return Channel.UpdateDataTable(dataSource);
        }

        public bool DeleteDataTable(DataTable dataSource)
        {
            return Channel.DeleteDataTable(dataSource);
        }
    }
}
