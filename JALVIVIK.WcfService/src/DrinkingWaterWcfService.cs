/*
 * Serves DrinkingWater_Info operations over WCF, including saving image files and deleting many
 * records at once. It passes every call unchanged to the IDrinkingWaterBll that the constructor
 * places in Channel. No parameterless constructor exists, so the host has to supply that bll.
 * Results and exceptions are the bll's own, and IncludeExceptionDetailInFaults makes any exception
 * reach the client as a fault with details.
 */
using System;
using System.Collections.Generic;
using JALVIVIK.IWcfService;
using System.ServiceModel;
using JALVIVIK.IBll;
using JALVIVIK.Models;
using System.Data;

namespace JALVIVIK.WcfService
{
    /// <summary>
    /// DrinkingWaterWcfService 服务业务类
    /// <para> DrinkingWater_Info</para>
    /// <para> 版本号: 1.0</para>
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior]
    public class DrinkingWaterWcfService : AbsWcfService<DrinkingWater_Info, IDrinkingWaterBll>, IDrinkingWaterWcfService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="bll"></param>
        public DrinkingWaterWcfService(IDrinkingWaterBll bll) { Channel = bll;}
        /// <summary>
        /// 检查Model是否存在
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns>是否存在(True/False)</returns>
        public bool Exists(string strWhere)
        {
            // No validation of strWhere happens in this layer.
            return Channel.Exists(strWhere);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Insert(DrinkingWater_Info value)
        {
            // value goes to the bll without any checks here.
            return Channel.Insert(value);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(DrinkingWater_Info value)
        {
            return Channel.Update(value);
        }   

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }

        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public DrinkingWater_Info GetModel(string strWhere)
        {
            // A missing record produces whatever the bll returns; nothing is substituted here.
            return Channel.GetModel(strWhere);
        }

        /// <summary>
        /// 获得数据列表的总条数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            return Channel.GetRecordCount(strWhere);
        }


        /// <summary>
        ///  获得数据列表
        /// </summary>
        public DataTable GetDataTable(string strWhere, string queryField = "")
        {
            // An omitted queryField arrives at the bll as an empty string. The returned table
            // needs a TableName to serialize.
            return Channel.GetDataTable(strWhere, queryField);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            // Paging values go unchecked to the bll, and its tuple comes back as built.
            return Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }

        /// <summary>
        /// 执行增、删、改语句
        /// </summary>
        public bool ExecuteSql(string sql)
        {
            // The statement is executed by the bll with no inspection here.
            return Channel.ExecuteSql(sql);
        }

        /// <summary>
        /// 执行sql返回一个DataTable
        /// </summary>
        public DataTable GetList(string strSql)
        {
            return Channel.GetList(strSql);
        }

        /// <summary>
        /// 得到树结构
        /// </summary>
        /// <param name="queryField">查询的字段</param>
        /// <param name="tableName">表名字</param>
        /// <param name="strWhere">strWhere条件</param>
        ///  <param name="nodeName">节点名称</param>
        ///  <param name="parentNodeName">父节点名称</param>
        /// <returns>list</returns>
        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            // The bll gets Node and ParentNode when the caller leaves those arguments out.
            return Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }


        /// <summary>
        /// 事务批量执行sql语句
        /// </summary>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            // All statements reach the bll in one call, so commit behaviour across them is set
            // there.
            return Channel.ExecuteNonQueryByTrans(listSql);
        }

        /// <summary>
        /// 保存文件到图片库
        /// </summary>
        public string SaveImageFile(string fileName, string fileContext)
        {
            // fileName and fileContext are forwarded untouched, and the bll's returned string is
            // passed back to the caller as is.
            return Channel.SaveImageFile(fileName, fileContext);
        }

        /// <summary>
        /// 批量删除饮水记录,逗号分割Id
        /// </summary>
        public bool DeleteList(string IdList)
        {
            // The Id list travels to the bll as one string. Neither splitting it nor handling
            // empty or repeated Ids is done in this layer.
            return Channel.DeleteList(IdList);
        }
    }
}
