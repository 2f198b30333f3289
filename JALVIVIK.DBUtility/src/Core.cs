namespace JALVIVIK.DBUtility
{
    using JALVIVIK.IDBUtility;
    using System;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// 操作基类集合
    /// </summary>
    /// <typeparam name="TModel"></typeparam>
    public abstract class Core<TModel, TChannel> : Core<string, TModel, TChannel>
    {
        protected Core() {}
    }
    /// <summary>
    /// 操作基类集合
    /// </summary>
    /// <typeparam name="TModel"></typeparam>
    public abstract class Core<TKey, TModel, TChannel> : ICore<TKey, TModel>
    {
        /// <summary>
        /// Only set here to its default; derived classes are expected to assign it.
        /// </summary>
        protected TChannel Channel = default(TChannel);

        /// <summary>
        /// 数据库访问对象
        /// </summary>
        protected IDbCommon db = new DbCommon();

        protected Core() {}
        #region CRUD
        ///<summary>
        ///是否存在
        ///</summary>
        ///<param name="strWhere"></param>
        ///<returns></returns>
        public virtual bool Exists(string strWhere)
        {
            return db.Exists<TModel>(strWhere);
        }
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="value"></param>
        /// <returns>成功 true,失败 false</returns>
        public virtual bool Insert(TModel value)
        {
            return db.Insert(value);
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public virtual bool Update(TModel value)
        {
            return db.Update(value);
        }
        /// <summary>
        /// 根据条件更新数据
        /// </summary>
        /// <param name="set">更新字段</param>
        /// <param name="where">whee条件</param>
        /// <returns>成功 true,失败 false </returns>
        public virtual bool Update(List<Tuple<string,object>> set,List<Tuple<string,string,object>> where)
        {
            return db.Update<TModel>(set,where);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public virtual bool Delete(TKey value)
        {
            return db.Delete<TModel>(value);
        }
        /// <summary>
        /// 根据条件删除
        /// </summary>
        /// <param name="where">条件</param>
        /// <returns>成功 true,失败 false</returns>
        public virtual bool Delete(List<Tuple<string,string,object>> where)
        {
            return db.Delete<TModel>(where);
        }
        /// <summary>
        /// 得到单个实体
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public virtual TModel GetModel(string strWhere)
        {
            return db.GetModel<TModel>(strWhere);
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public virtual int GetRecordCount(string strWhere)
        {
            return db.GetRecordCount<TModel>(strWhere);
        }
        /// <summary>
        /// 获取数据表，不分页
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="queryField"></param>
        /// <returns></returns>
        public virtual DataTable GetDataTable(string strWhere,string queryField="")
        {
            return db.GetDataTable<TModel>(strWhere,queryField);
        }
        /// <summary>
        /// 获取数据表，分页
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="orderby">排序字段</param>
        /// <param name="offset">记录起始位置</param>
        /// <param name="limit">记录长度</param>
        /// <param name="bpage">是否分页</param>
        /// <param name="queryField">查询字段</param>
        /// <returns></returns>
        public virtual Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            // An empty group-by string means no grouping.
            return db.GetDataTable<TModel>(strWhere, orderby, "", offset, limit, bpage, queryField);
        }

        /// <summary>
        /// 获取数据表，分页
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="orderby">排序字段</param>
        /// <param name="groupby">分组字段</param>
        /// <param name="offset">记录起始位置</param>
        /// <param name="limit">记录长度</param>
        /// <param name="bpage">是否分页</param>
        /// <param name="queryField">查询字段</param>
        /// <returns></returns>
        public virtual Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return db.GetDataTable<TModel>(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }
        #endregion

        #region 通用
        /// <summary>
        /// 执行Sql，无结果集
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public virtual bool ExecuteSql(string sql)
        {
            return db.ExecuteSql(sql);
        }
        /// <summary>
        /// 执行Sql，返回数据表
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public virtual DataTable GetList(string strSql)
        {
            return db.GetList(strSql);
        }
        /// <summary>
        /// 获取层次数据表
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="queryField">查询字段</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="nodeName">节点名称</param>
        /// <param name="parentNodeName">父节点名称</param>
        /// <returns></returns>
        public virtual DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return db.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }
        /// <summary>
        /// 多条SQL语句实务处理
        /// </summary>
        /// <param name="listCommandInfo"></param>
        /// <returns></returns>
        public virtual bool ExecuteNonQueryByTrans(List<IDbCommandInfo> listCommandInfo)
        {
            return db.ExecuteNonQueryByTrans(listCommandInfo);
        }
        /// <summary>
        /// 执行多SQL语句，实现数据库事务
        /// </summary>
        /// <param name="listSql">多条sql语句</param>
        /// <returns></returns>
        public virtual bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return db.ExecuteNonQueryByTrans(listSql);
        }
        /// <summary>
        /// These helpers return SQL fragments in the dialect of the configured broker, so the same
        /// calling code works against different database backends.
        /// </summary>
        public virtual string ConvertToDate(DateTime dt)
        {
            return DbCommon.Factory.Broker.ConvertToDate(dt);
        }
        public virtual string ConvertDateFormat(string fieldName, string format = "")
        {
            return DbCommon.Factory.Broker.ConvertDateFormat(fieldName, format);
        }
        public virtual string ConvertDateValueFormat(string value, string format = "")
        {
            return DbCommon.Factory.Broker.ConvertDateValueFormat(value, format);
        }
        public virtual string ConvertDecodeFormat(string fieldName, Dictionary<object, object> dic, string defaultValue = "")
        {
            return DbCommon.Factory.Broker.ConvertDecodeFormat(fieldName, dic, defaultValue);
        }
        public virtual string ConvertDecodeFormat(string fieldName)
        {
            return DbCommon.Factory.Broker.ConvertDecodeFormat(fieldName);
        }
        public virtual string ConvertNumberFormat(string fieldName)
        {
            return DbCommon.Factory.Broker.ConvertNumberFormat(fieldName);
        }
        public virtual string ConvertNullFormat(string fieldName, string defaultValue = "")
        {
            return DbCommon.Factory.Broker.ConvertNullFormat(fieldName, defaultValue);
        }
        #endregion
    }
}
