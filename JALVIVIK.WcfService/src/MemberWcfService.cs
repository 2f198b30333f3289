/*
 * Exposes member-information operations as a WCF service by forwarding every call, with its
 * arguments unchanged, to the IMemberBll object given to the constructor, and returning whatever
 * that object returns. The constructor stores that object in Channel, which each method reads, so
 * Channel must be set before any operation runs. The ServiceBehavior attribute sets
 * IncludeExceptionDetailInFaults, so exceptions thrown below this layer reach WCF clients as
 * faults carrying their details. No method adds checks, conversions or state of its own, so
 * filters, SQL text, operation codes and file paths are handled entirely by the IMemberBll
 * implementation.
 */
using JALVIVIK.IBll;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace JALVIVIK.WcfService
{
    /// <summary>
    /// 会员詳細情報服务
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior]
    public class MemberWcfService : AbsWcfService<Member_Info, IMemberBll>, IMemberWcfService
    {
        /// <summary>
        /// The service has no parameterless constructor, so whatever creates it must supply an
        /// IMemberBll.
        /// </summary>
        public MemberWcfService(IMemberBll bll)
        {
            // The value is stored as given, with no null check, and every operation below calls
            // through it.
            Channel = bll;
        }

        #region 常用方法

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string strWhere)
        {
            // The filter text is forwarded exactly as received; GetModel and GetRecordCount pass
            // their strWhere the same way.
            return Channel.Exists(strWhere);
        }

        /// <summary>
        /// 增加记录
        /// </summary>
        public bool Insert(Member_Info value)
        {
            // Success is the bool from the business layer; exceptions it throws are not caught
            // here and reach the client as faults.
            return Channel.Insert(value);
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        public bool Update(Member_Info value)
        {
            return Channel.Update(value);
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public bool Delete(string value)
        {
            // Delete takes a string rather than an entity, and the string is forwarded as is.
            return Channel.Delete(value);
        }

        /// <summary>
        /// 获取对象实体
        /// </summary>
        public Member_Info GetModel(string strWhere)
        {
            return Channel.GetModel(strWhere);
        }

        /// <summary>
        /// 获取一共多少条记录
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            return Channel.GetRecordCount(strWhere);
        }

        /// <summary>
        /// 获取记录集
        /// </summary>
        public DataTable GetDataTable(string strWhere, string queryField = "")
        {
            // A C# caller that omits queryField sends an empty string, and the business layer's
            // table is returned without change.
            var result = Channel.GetDataTable(strWhere, queryField);
            return result;
        }

        /// <summary>
        /// 获取分页记录集
        /// </summary>
        public System.Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            // All seven arguments are forwarded in the same order, so an offset of 20 and a limit
            // of 10 reach Channel as 20 and 10, and the tuple comes back untouched.
            var result = Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);

            return result;
        }

        /// <summary>
        /// 执行Sql(增删改)
        /// </summary>
        public bool ExecuteSql(string sql)
        {
            // The SQL text goes straight to the business layer; GetList forwards strSql the same
            // way.
            return Channel.ExecuteSql(sql);
        }

        /// <summary>
        /// 获得数据列表【DataTable格式】
        /// </summary>
        public DataTable GetList(string strSql)
        {
            return Channel.GetList(strSql);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            // The two node-name parameters have defaults only for C# callers that omit them, and
            // all five values pass through in order.
            return Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        /// <summary>
        /// 批量执行Sql（事务）
        /// </summary>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            // The whole list goes over in one call, so any grouping of the statements into a
            // transaction happens in the business layer.
            return Channel.ExecuteNonQueryByTrans(listSql);
        }

        #endregion

        #region 特殊方法

        /// <summary>
        /// 开卡(新卡or折損卡)
        /// </summary>
        /// <param name="type">1:新規 2:退会復活</param>
        /// <param name="memberModel">会员</param>
        /// <param name="cardBusinessModel">会员业务记录</param>
        /// <param name="rechargeModelList">冲值记录</param>
        /// <param name="cardLibraryModelList">卡号库</param>
        /// <param name="netrechargeModel">享クーボ</param>
        /// <returns>成功或失败</returns>
        public bool OpenCard(int type, Member_Info memberModel, CardBusiness_Info cardBusinessModel,
            List<Recharge_Info> rechargeModelList, List<CardLibrary_Info> cardLibraryModelList, NetRecharge_Info netrechargeModel)
        {
            // The type code and all five models pass through unchanged, so what 1 and 2 mean, and
            // how a null netrechargeModel is treated, depend only on the business layer.
            return Channel.OpenCard(type, memberModel, cardBusinessModel, rechargeModelList, cardLibraryModelList, netrechargeModel);
        }

        /// <summary>
        /// 挂失、退会、折损
        /// </summary>
        /// <param name="memberModelList">会员实体</param>
        /// <param name="cardBusinessModelList">会员业务记录</param>
        /// <param name="backlistModelList">黑名单</param>
        /// <param name="rechargeModelList">冲值记录</param>
        /// <param name="cardLibraryModelList">卡号库</param>
        /// <returns>成功or失败</returns>
        public bool BackListCard(List<Member_Info> memberModelList, List<CardBusiness_Info> cardBusinessModelList,
            List<BWList_Info> backlistModelList, List<Recharge_Info> rechargeModelList, List<CardLibrary_Info> cardLibraryModelList)
        {
            // The five lists are forwarded in their declared order; nothing here checks that their
            // lengths match.
            return Channel.BackListCard(memberModelList, cardBusinessModelList, backlistModelList, rechargeModelList, cardLibraryModelList);
        }

        /// <summary>
        /// 处理会员、卡、会员业务记录（和主体无关）
        /// </summary>
        /// <param name="memberOptype">1:insert 2:updata 3:delete</param>
        /// <param name="listmemberModel">会员实体</param>
        /// <param name="rechargeOptype">1:insert 2:updata 3:delete</param>
        /// <param name="listRechargeModel">充值实体</param>
        /// <param name="cardLibraryOptype">1:insert 2:updata 3:delete</param>
        /// <param name="cardLibraryModelList">卡号库</param>
        /// <returns>成功or失败</returns>
        public bool HandleTable(int memberOptype, List<Member_Info> listmemberModel, int rechargeOptype, List<Recharge_Info> listRechargeModel,
            int cardLibraryOptype, List<CardLibrary_Info> cardLibraryModelList)
        {
            // Each operation code travels beside its own list, so a call with memberOptype 1 and
            // rechargeOptype 3 reaches Channel with exactly those codes.
            return Channel.HandleTable(memberOptype, listmemberModel, rechargeOptype, listRechargeModel, cardLibraryOptype, cardLibraryModelList);
        }

        /// <summary>
        /// 保存图片
        /// </summary>
        public string SaveImageFile(string fileName, string fileContext)
        {
            // The file content arrives as a string and the business layer's string result is
            // returned as is.
            return Channel.SaveImageFile(fileName, fileContext);
        }

        /// <summary>
        /// 获取图片
        /// </summary>
        public string GetImageFile(string filePath)
        {
            // The path is forwarded unchanged and the returned string is not altered.
            return Channel.GetImageFile(filePath);
        }

        /// <summary>
        /// 删除图片
        /// </summary>
        public bool DeleteImageFile(string filePath)
        {
            // The bool from the business layer is the only report of whether the image was
            // deleted.
            return Channel.DeleteImageFile(filePath);
        }

        /// <summary>
        /// 批量保存订餐信息（餐会）
        /// </summary>
        public bool HandleBatchOrderingMeals(List<Member_Info> listmemberModel, List<OrderingMeals_Info> listOrderingMealsModel, List<Record_Info> listRecordModel)
        {
            // The three lists go to the business layer in one call, in the order received.
            return Channel.HandleBatchOrderingMeals(listmemberModel, listOrderingMealsModel, listRecordModel);
        }

        /// <summary>
        /// 获取Excel模板
        /// </summary>
        public byte[] GetTemplateFile(string fileName)
        {

            // The template bytes come back exactly as the business layer supplies them.
            return Channel.GetTemplateFile(fileName);
        }

        /// <summary>
        /// 处理订餐扣款、享チケット使用
        /// </summary>
        public bool HandleDeduction(List<Member_Info> listmemberModel, List<Record_Info> listRecordModel)
        {
            // Members and records are forwarded together in one call.
            return Channel.HandleDeduction(listmemberModel, listRecordModel);
        }

        /// <summary>
        /// 删除logoutCard当前的记录
        /// </summary>
        public bool DelLogoutCardCurrent(string member_id)
        {

            // The member id is passed through with no check here.
            return Channel.DelLogoutCardCurrent(member_id);
        }

        /// <summary>
        /// 删除logoutCard所有除当前的记录
        /// </summary>
        public bool DelLogoutCardAll()
        {
            // The business layer alone decides which logoutCard records count as current.
            return Channel.DelLogoutCardAll();
        }

        /// <summary>
        /// 査找最大的IC卡的卡号再加一
        /// </summary>
        public string NumberingRules(string numberPrefix, int numberDigits)
        {
            // The prefix and digit count are forwarded, and the generated number string is
            // returned without change.
            return Channel.NumberingRules(numberPrefix, numberDigits);
        }

        #endregion
    }
}
