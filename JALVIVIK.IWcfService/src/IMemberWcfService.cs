using System.Collections.Generic;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 会员信息 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IMemberWcfService : IAbsWcfService<Member_Info>
    {
        /// <summary>
        /// 开卡(新卡or折損卡)
        /// </summary>
        [OperationContract]
        bool OpenCard(int type, Member_Info memberModel, CardBusiness_Info cardBusinessModel, List<Recharge_Info> rechargeModelList, List<CardLibrary_Info> cardLibraryModelList, NetRecharge_Info netrechargeModel = null);

        /// <summary>
        /// 挂失、退会、折损
        /// </summary>
        [OperationContract]
        bool BackListCard(List<Member_Info> memberModelList, List<CardBusiness_Info> cardBusinessModelList, List<BWList_Info> backlistModelList, List<Recharge_Info> rechargeModelList, List<CardLibrary_Info> cardLibraryModelList);

        /// <summary>
        /// 处理会员、卡、会员业务记录（和主体无关）
        /// </summary>
        [OperationContract]
        bool HandleTable(int memberOptype, List<Member_Info> listmemberModel, int rechargeOptype, List<Recharge_Info> listRechargeModel, int cardLibraryOptype = 0, List<CardLibrary_Info> cardLibraryModelList = null);

        /// <summary>
        /// 保存图片
        /// </summary>
        [OperationContract]
        string SaveImageFile(string fileName, string fileContext);

        /// <summary>
        /// 获取图片
        /// </summary>
        [OperationContract]
        string GetImageFile(string filePath);

        /// <summary>
        /// 删除图片
        /// </summary>
        [OperationContract]
        bool DeleteImageFile(string filePath);

        /// <summary>
        /// 批量保存订餐信息（餐会）
        /// </summary>
        [OperationContract]
        bool HandleBatchOrderingMeals(List<Member_Info> listmemberModel, List<OrderingMeals_Info> listOrderingMealsModel, List<Record_Info> listRecordModel);

        /// <summary>
        /// 获取Excel模板
        /// </summary>
        [OperationContract]
        byte[] GetTemplateFile(string fileName);

        /// <summary>
        /// 处理订餐扣款、享チケット使用
        /// </summary>
        [OperationContract]
        bool HandleDeduction(List<Member_Info> listmemberModel, List<Record_Info> listRecordModel);

        /// <summary>
        /// 删除logoutCard当前的记录
        /// </summary>
        [OperationContract]
        bool DelLogoutCardCurrent(string member_id);

        /// <summary>
        /// 删除logoutCard所有除当前的记录
        /// </summary>
        [OperationContract]
        bool DelLogoutCardAll();

        /// <summary>
        /// 査找最大的IC卡的卡号再加一
        /// </summary>
        [OperationContract]
        string NumberingRules(string numberPrefix, int numberDigits);
    }
}
