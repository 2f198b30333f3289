using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// WCF服务基础契约：各实体服务共用的增删改查操作
    /// </summary>
    /// <typeparam name="T">实体类型</typeparam>
    [ServiceContract]
    public interface IAbsWcfService<T>
    {
        /// <summary>
        /// 根据条件判断该记录是否存在
        /// </summary>
        [OperationContract]
        bool Exists(string strWhere);

        /// <summary>
        /// 增加一条数据
        /// </summary>
        [OperationContract]
        bool Insert(T value);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        [OperationContract]
        bool Update(T value);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        [OperationContract]
        bool Delete(string value);

        /// <summary>
        /// 得到一个实体
        /// </summary>
        [OperationContract]
        T GetModel(string strWhere);

        /// <summary>
        /// 得到一个查询总记录数
        /// </summary>
        [OperationContract]
        int GetRecordCount(string strWhere);

        /// <summary>
        /// 获得数据列表，不分页
        /// </summary>
        [OperationContract]
        DataTable GetDataTable(string strWhere, string queryField = "");

        /// <summary>
        /// 获取分页数据列表，Item1 为总记录数
        /// </summary>
        [OperationContract(Name = "GetDataTableByPage")]
        Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "");

        /// <summary>
        /// 执行数据操作命令
        /// </summary>
        [OperationContract]
        bool ExecuteSql(string sql);

        /// <summary>
        /// 根据SQL查询语句获得数据集合
        /// </summary>
        [OperationContract]
        DataTable GetList(string strSql);

        /// <summary>
        /// 转换为树形结构数据
        /// </summary>
        [OperationContract]
        DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode");

        /// <summary>
        /// 执行事务功能
        /// </summary>
        [OperationContract]
        bool ExecuteNonQueryByTrans(List<string> listSql);
    }
}
