/*
 * Member data access contract that adds operations spanning several tables at once. Each method
 * takes the rows for the related tables together, such as members, card business, recharge, card
 * library, blacklist, ordering and consumption records, and reports one overall success as a bool.
 */
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 会员信息 数据访问接口
    /// </summary>
    public interface IMemberDal : IAbsDal<Member_Info>
    {
        /// <summary>
        /// The int type selects the kind of opening. The lists and the net recharge model are
        /// passed alongside the single member and card business record.
        /// </summary>
        bool OpenCard(int type, Member_Info memberModel, CardBusiness_Info cardBusinessModel, List<Recharge_Info> rechargeModelList, List<CardLibrary_Info> cardLibraryModelList, NetRecharge_Info netrechargeModel);

        bool BackListCard(List<Member_Info> memberModelList, List<CardBusiness_Info> cardBusinessModelList, List<BWList_Info> backlistModelList, List<Recharge_Info> rechargeModelList, List<CardLibrary_Info> cardLibraryModelList);

        /// <summary>
        /// 统一处理会员信息、充值信息、卡库信息表操作
        /// </summary>
        bool HandleTable(int memberOptype, List<Member_Info> listmemberModel, int rechargeOptype, List<Recharge_Info> listRechargeModel, int cardLibraryOptype, List<CardLibrary_Info> cardLibraryModelList);

        bool HandleBatchOrderingMeals(List<Member_Info> listmemberModel, List<OrderingMeals_Info> listOrderingMealsModel, List<Record_Info> listRecordModel);

        bool HandleDeduction(List<Member_Info> listmemberModel, List<Record_Info> listRecordModel);

        /// <summary>
        /// Takes a single member id, whereas DelLogoutCardAll below takes no filter.
        /// </summary>
        bool DelLogoutCardCurrent(string member_id);

        bool DelLogoutCardAll();

        /// <summary>
        /// Returns a string built from the given prefix and digit count.
        /// </summary>
        string NumberingRules(string numberPrefix, int numberDigits);
    }
}
