/*
 * Card library WCF contract that adds batch work over model lists and whole DataTables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 卡资源池子表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ICardLibraryWcfService : IAbsWcfService<CardLibrary_Info>
    {
        /// <summary>
        /// WCF cannot publish two operations under one name, so this Update overload is exposed as
        /// UpdateByWhere. The set argument holds name-value pairs, and each where entry holds two
        /// strings and a value.
        /// </summary>
        [OperationContract(Name = "UpdateByWhere")]
        bool Update(List<Tuple<string, object>> set, List<Tuple<string, string, object>> where);

        [OperationContract]
        bool InsertList(List<CardLibrary_Info> modelList);

        [OperationContract]
        bool InsertDataTable(DataTable dataSource);

        [OperationContract]
        bool UpdateDataTable(DataTable dataSource);

        [OperationContract]
        bool DeleteDataTable(DataTable dataSource);
    }
}
