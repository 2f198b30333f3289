/*
 * Defines the member business contract on top of IAbsBll<Member_Info>. Several operations take
 * lists of related records together, such as members, recharges, card-library rows, meal orders
 * and consumption records, so that callers pass everything for one business action in a single
 * call. The interface also covers storing and reading image files as strings, returning template
 * files as bytes, clearing logout records, and generating numbers from a prefix and a digit count.
 */
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 会员信息 业务逻辑接口
    /// </summary>
    public interface IMemberBll : IAbsBll<Member_Info>
    {
        /// <summary>
        /// Opening a card takes an int type together with the member, card-business, recharge list,
        /// card-library list and net-recharge models in one call.
        /// </summary>
        bool OpenCard(int type, Member_Info memberModel, CardBusiness_Info cardBusinessModel, List<Recharge_Info> rechargeModelList,List<CardLibrary_Info> cardLibraryModelList, NetRecharge_Info netrechargeModel);

        /// <summary>
        /// All five lists are passed together: members, card business, black/white list entries,
        /// recharges and card-library rows.
        /// </summary>
        bool BackListCard(List<Member_Info> memberModelList, List<CardBusiness_Info> cardBusinessModelList, List<BWList_Info> backlistModelList, List<Recharge_Info> rechargeModelList, List<CardLibrary_Info> cardLibraryModelList);

        /// <summary>
        /// Each list has its own int operation type, so members, recharges and card-library rows
        /// can each receive a different kind of change in the same call.
        /// </summary>
        bool HandleTable(int memberOptype, List<Member_Info> listmemberModel, int rechargeOptype, List<Recharge_Info> listRechargeModel, int cardLibraryOptype, List<CardLibrary_Info> cardLibraryModelList);

        /// <summary>
        /// 保存图片文件
        /// </summary>
        string SaveImageFile(string fileName, string fileContext);

        /// <summary>
        /// 得到图片文件
        /// </summary>
        string GetImageFile(string filePath);

        /// <summary>
        /// 删除图片文件
        /// </summary>
        bool DeleteImageFile(string filePath);

        /// <summary>
        /// Member, meal-order and consumption-record lists are passed together for one batch.
        /// </summary>
        bool HandleBatchOrderingMeals(List<Member_Info> listmemberModel, List<OrderingMeals_Info> listOrderingMealsModel, List<Record_Info> listRecordModel);

        /// <summary>
        /// 得到模版文件
        /// </summary>
        byte[] GetTemplateFile(string fileName);

        /// <summary>
        /// Member rows and consumption records are passed together.
        /// </summary>
        bool HandleDeduction(List<Member_Info> listmemberModel, List<Record_Info> listRecordModel);

        /// <summary>
        /// 删除持卡退出记录(会员)
        /// </summary>
        bool DelLogoutCardCurrent(string member_id);

        /// <summary>
        /// 删除持卡退出记录
        /// </summary>
        bool DelLogoutCardAll();

        /// <summary>
        /// 生成编号
        /// </summary>
        string NumberingRules(string numberPrefix, int numberDigits);
    }
}
