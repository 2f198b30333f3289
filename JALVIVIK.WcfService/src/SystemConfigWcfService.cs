namespace JALVIVIK.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ServiceModel;

    using JALVIVIK.IBll;
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;

    /// <summary>
    /// IncludeExceptionDetailInFaults returns full exception details to the client. That includes
    /// failures from the payment and refund calls below.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior]
    public class SystemConfigWcfService : AbsWcfService<SystemConfig_Info, ISystemConfigBll>, ISystemConfigWcfService, IAbsWcfService<SystemConfig_Info>
    {
        /// <summary>
        /// There is no parameterless constructor, so the ISystemConfigBll must be supplied by
        /// whatever creates the instance. WCF's default activation cannot.
        /// </summary>
        public SystemConfigWcfService(ISystemConfigBll bll)
        {
            // Every operation, including payments and refunds, forwards to Channel. If bll is
            // null, each call throws a NullReferenceException.
            this.Channel = bll;
        }
        /// <summary>
        /// 根据条件判断该记录是否存在
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns>true or false</returns>
        public bool Exists(string strWhere)
        {
            return Channel.Exists(strWhere);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="value">数据实体</param>
        /// <returns>true or false</returns>
        public bool Insert(SystemConfig_Info value)
        {
            return Channel.Insert(value);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="value">数据实体</param>
        /// <returns>true or false</returns>
        public bool Update(SystemConfig_Info value)
        {
            return Channel.Update(value);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="value">条件</param>
        /// <returns>true or false</returns>
        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }
        /// <summary>
        /// 得到一个实体
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns>data</returns>
        public new SystemConfig_Info GetModel(string strWhere)
        {
            // `new` hides the base GetModel. A reference typed as the base class still calls the
            // base version. Only the re-listed IAbsWcfService<SystemConfig_Info> and this class's
            // own type reach this one.
            return Channel.GetModel(strWhere);
        }
        /// <summary>
        /// 得到一个查询总记录数
        /// </summary>
        /// <param name="strWhere">条件</param> 
        /// <returns>data</returns>
        public new int GetRecordCount(string strWhere)
        {
            return Channel.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <param name="queryField">字段</param>
        /// <returns>data</returns>
        public new DataTable GetDataTable(string strWhere, string queryField = "")
        {
            return Channel.GetDataTable(strWhere, queryField);
        }
        /// <summary>
        ///  获取分页数据列表
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <param name="orderby">排序</param>
        /// <param name="groupby">分组</param>
        /// <param name="offset">起始数</param>
        /// <param name="limit">查询数量</param>
        /// <param name="bpage">true 使用分页 false 不使用</param>
        /// <param name="queryField">字段</param>
        /// <returns>Tuple封装</returns>
        public new Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            // Defaults apply only when the call site's static type is this class. Interface
            // callers and WCF clients pass their own values.
            return Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }
        /// <summary>
        /// 执行数据操作命令
        /// </summary>
        /// <param name="sql">查询SQL</param>
        /// <returns>true or false</returns>
        public new bool ExecuteSql(string sql)
        {
            return Channel.ExecuteSql(sql);
        }
        /// <summary>
        /// 根据SQL查询语句获得数据集合
        /// </summary>
        /// <param name="strSql">查询SQL</param>
        /// <returns>data</returns>
        public new DataTable GetList(string strSql)
        {
            return Channel.GetList(strSql);
        }

        /// <summary>
        /// 转换为树形结构数据
        /// </summary>
        /// <param name="queryField">查询字段</param>
        /// <param name="tableName">表名</param>
        /// <param name="strWhere">条件</param>
        /// <param name="nodeName">当前节点</param>
        /// <param name="parentNodeName">父节点</param>
        /// <returns>data</returns>
        public new DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }
        /// <summary>
        /// 执行事务功能
        /// </summary>
        /// <param name="listSql">SQL语句集合</param>
        /// <returns>true or false</returns>
        public new bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return Channel.ExecuteNonQueryByTrans(listSql);
        }

        /// <summary>
        /// The whole list goes to Channel in one call. Empty or null lists are not checked here.
        /// </summary>
        public bool UpdateSystemConfigList(List<SystemConfig_Info> listModel)
        {
            return Channel.UpdateSystemConfigList(listModel);
        }

        public DataTable GetSystemConfig(string merchantID)
        {
            return this.Channel.GetSystemConfig(merchantID);
        }

        public SysParameters GetSysParameters(string merchantID)
        {
            return this.Channel.GetSysParameters(merchantID);
        }

        public PayParameters GetPayParameters(string merchantID)
        {
            return this.Channel.GetPayParameters(merchantID);
        }

        /// <summary>
        /// filePath defaults to "" and is forwarded unchanged. Nothing here decides which file an
        /// empty path means.
        /// </summary>
        public bool SetAppSettingsValue(string key, string value, string filePath = "")
        {
            return this.Channel.SetAppSettingsValue(key, value, filePath);
        }

        public string GetAppSettingsValue(string key, string def = "")
        {
            return this.Channel.GetAppSettingsValue(key, def);
        }

        public string SaveCerFile(string fileName, string fileContext)
        {
            return this.Channel.SaveCerFile(fileName, fileContext);
        }

        /// <summary>
        /// 微信刷卡支付
        /// </summary>
        /// <param name="orderNo">订单号</param>
        /// <param name="orderFee">订单金额</param>
        /// <param name="authCode">授权码</param>
        /// <param name="orderDescribe">订单说明</param>
        /// <param name="merchantID">小卖部ID</param>
        /// <returns>提示信息</returns>
        public string MicroPayByWeChat(string orderNo, string orderFee, string authCode, string orderDescribe, string merchantID)
        {
            // orderFee arrives as text, not a number. It is not parsed or range-checked here, so
            // the string reaches Channel exactly as the client sent it.
            return this.Channel.MicroPayByWeChat(orderNo, orderFee, authCode, orderDescribe, merchantID);
        }

        /// <summary>
        /// 支付宝刷卡支付
        /// </summary>
        /// <param name="orderNo">订单号</param>
        /// <param name="orderFee">订单金额</param>
        /// <param name="authCode">授权码</param>
        /// <param name="orderDescribe">订单说明</param>
        /// <param name="merchantID">小卖部ID</param>
        /// <returns>提示信息</returns>
        public string MicroPayByAli(string orderNo, string orderFee, string authCode, string orderDescribe, string merchantID)
        {
            return this.Channel.MicroPayByAli(orderNo, orderFee, authCode, orderDescribe, merchantID);
        }

        /// <summary>
        /// 扫呗支付
        /// </summary>
        public string MicroPayBySaoBei(string orderNo, string orderFee, string authCode, string orderDescribe, DateTime orderTime, string merchantID)
        {
            // Only the SaoBei payment takes orderTime. The WeChat and Ali payment methods have no
            // time parameter.
            return this.Channel.MicroPayBySaoBei(orderNo, orderFee, authCode, orderDescribe, orderTime, merchantID);
        }


        /// <summary>
        /// 检查当前订单业务结果
        /// </summary>
        /// <param name="orderNo">订单号</param>
        /// <param name="payType">支付方式</param>
        /// <param name="orderTime">订单时间</param>
        /// <param name="merchantID">小卖部ID</param>
        /// <returns>检查结果</returns>
        public string CheckedOrder(string orderNo, int payType, DateTime orderTime, string merchantID)
        {
            // payType is an int forwarded without checking, so any value the client sends reaches
            // Channel.
            return this.Channel.CheckedOrder(orderNo, payType, orderTime, merchantID);
        }

        /// <summary>
        /// 微信订单退款
        /// </summary>
        /// <param name="trade_no">微信交易号</param>
        /// <param name="out_trade_no">订单号</param>
        /// <param name="out_refund_no">退款单号</param>
        /// <param name="refund_fee">退款金额</param>
        /// <param name="total_fee">订单金额</param>
        /// <param name="merchantID">小卖部ID</param>
        /// <returns>退款提示信息</returns>
        public string RefundByWeChat(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string total_fee, string merchantID)
        {
            // Only the WeChat refund carries total_fee alongside refund_fee. The Ali and SaoBei
            // refunds take just the refund amount. Both fees are strings and are not compared or
            // parsed here.
            return this.Channel.RefundByWeChat(trade_no, out_trade_no, out_refund_no, refund_fee, total_fee, merchantID);
        }
        /// <summary>
        /// 支付宝订单退款
        /// </summary>
        /// <param name="trade_no">阿里交易号</param>
        /// <param name="out_trade_no">订单号</param>
        /// <param name="out_refund_no">退款单号</param>
        /// <param name="refund_fee">退款金额</param>
        /// <param name="merchantID">小卖部ID</param>
        /// <returns>退款提示信息</returns>
        public string RefundByAli(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string merchantID)
        {
            // refund_fee is text forwarded unchanged. No check against the original order amount
            // happens in this method.
            return this.Channel.RefundByAli(trade_no, out_trade_no, out_refund_no, refund_fee, merchantID);
        }
        /// <summary>
        /// 扫呗订单退款
        /// </summary>
        /// <param name="trade_no">扫呗交易号</param>
        /// <param name="out_trade_no">订单号</param>
        /// <param name="out_refund_no">退款单号</param>
        /// <param name="refund_fee">退款金额</param>
        /// <param name="merchantID">小卖部ID</param>
        /// <returns>退款提示信息</returns>
        public string RefundBySaoBei(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string merchantID)
        {
            return this.Channel.RefundBySaoBei(trade_no, out_trade_no, out_refund_no, refund_fee, merchantID);
        }
    }
}
