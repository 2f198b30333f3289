/*
 * Builds a query-condition strip whose visible fields depend on a screen code passed to the
 * constructor, and hands the chosen values to the host as a dictionary. The constructor shows a
 * subset of the prebuilt panels and stores a query key in each combo's TagString. It then calls
 * Initialize, which fills every visible combo from WCF services or fixed lists, choosing the list
 * by that key. When the query button is clicked, the visible, non-empty selections are collected
 * under their keys, permission-based defaults for BusinessID and OperatorName are added, and the
 * result is raised through DoQuery.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;

namespace JALVIVIK.WinForms
{
    [ToolboxItem(false)]
    public sealed partial class QueryConditions : UserControl
    {
        /// <summary>
        /// Only reached through the public constructor's this() chain, so every instance gets a
        /// state-driven layout and is initialized.
        /// </summary>
        private QueryConditions()
        {
            // Creates all panels hidden; only the panels the public constructor turns on take part
            // in binding and querying.
            InitializeComponent();
        }

        /// <summary>
        /// Unknown state values match no branch, leaving every condition panel hidden, so
        /// Initialize binds nothing and a click sends only the permission defaults.
        /// </summary>
        public QueryConditions(int state) : this()
        {
            if (state == 0)
            {
                // TagString is the dictionary key btnQuery_Click uses for this field, so it must
                // match what the DoQuery handler expects.
                this.pnlOrgID.Visible = true; this.cbtOrgID.TagString = "OrgID";
                // The region picker is offered only to permission types 0 and 2; for other types
                // btnQuery_Click may add a BusinessID key on its own.
                if (CurrentUser.UserModel?.PermissionsType == 0 || CurrentUser.UserModel?.PermissionsType == 2)
                {
                    this.pnlBusinessID.Visible = true; this.cbtBusinessID.TagString = "BusinessID";
                }
                // Each slot's label and key are reassigned per state, so the same combo carries
                // different meanings on different screens.
                this.pnlQC_01.Visible = true; this.lbQC_01.Text = "卡级别"; this.cbQC_01.TagString = "CardType";
                this.pnlQC_02.Visible = true; this.lbQC_02.Text = "卡状态"; this.cbQC_02.TagString = "MemberState";
                this.pnlQC_03.Visible = true; this.lbQC_03.Text = "有无模板"; this.cbQC_03.TagString = "FaceFeatureCode";
                this.pnlQC_04.Visible = true; this.lbQC_04.Text = "有无照片"; this.cbQC_04.TagString = "MemberPic";
            }
            else if (state == 1)
            {
                this.pnlOrgID.Visible = true; this.cbtOrgID.TagString = "OrgID";
                if (CurrentUser.UserModel?.PermissionsType == 0 || CurrentUser.UserModel?.PermissionsType == 2)
                {
                    this.pnlBusinessID.Visible = true; this.cbtBusinessID.TagString = "BusinessID";
                }
                // The recharge-type tree has CheckBoxes enabled, so several entries can be
                // selected and sent together.
                this.lbRechargeType.Text = "增减方式"; this.pnlRechargeType.Visible = true; this.cbtRechargeType.TagString = "RechargeType";
                this.pnlQC_01.Visible = true; this.lbQC_01.Text = "卡级别"; this.cbQC_01.TagString = "CardType";
                this.pnlQC_02.Visible = true; this.lbQC_02.Text = "支付方式"; this.cbQC_02.TagString = "PayType";
                this.pnlQC_03.Visible = true; this.lbQC_03.Text = "充值模式"; this.cbQC_03.TagString = "RechargeModel";
                this.pnlQC_04.Visible = true; this.lbQC_04.Text = "记录类型"; this.cbQC_04.TagString = "IsGreyRecord";
                // When the operator picker is hidden for permission type 1, btnQuery_Click fills
                // OperatorName with the current user's ID instead.
                if (CurrentUser.UserModel?.PermissionsType != 1)
                { this.pnlQC_06.Visible = true; this.lbQC_06.Text = "操作员"; this.cbQC_06.TagString = "OperatorName"; }
            }
            else if (state == 2)
            {
                // This state fills all six numbered slots plus org and region, the fullest layout
                // after state 12.
                this.pnlOrgID.Visible = true; this.cbtOrgID.TagString = "OrgID";
                if (CurrentUser.UserModel?.PermissionsType == 0 || CurrentUser.UserModel?.PermissionsType == 2)
                {
                    this.pnlBusinessID.Visible = true; this.cbtBusinessID.TagString = "BusinessID";
                }
                this.pnlQC_01.Visible = true; this.lbQC_01.Text = "卡级别"; this.cbQC_01.TagString = "CardType";
                this.pnlQC_02.Visible = true; this.lbQC_02.Text = "消费模式"; this.cbQC_02.TagString = "ConsumeModel";
                this.pnlQC_03.Visible = true; this.lbQC_03.Text = "增减模式"; this.cbQC_03.TagString = "IncDec";
                this.pnlQC_04.Visible = true; this.lbQC_04.Text = "记录类型"; this.cbQC_04.TagString = "IsGreyRecord";
                this.pnlQC_05.Visible = true; this.lbQC_05.Text = "采集方式"; this.cbQC_05.TagString = "CollectionType";
                this.pnlQC_06.Visible = true; this.lbQC_06.Text = "支付方式"; this.cbQC_06.TagString = "PayType";
            }
            else if (state == 3)
            {
                this.pnlOrgID.Visible = true; this.cbtOrgID.TagString = "OrgID";
                if (CurrentUser.UserModel?.PermissionsType == 0 || CurrentUser.UserModel?.PermissionsType == 2)
                {
                    this.pnlBusinessID.Visible = true; this.cbtBusinessID.TagString = "BusinessID";
                }
                this.pnlQC_05.Visible = true; this.lbQC_05.Text = "业务类型"; this.cbQC_05.TagString = "BusinessType";
                if (CurrentUser.UserModel?.PermissionsType != 1)
                { this.pnlQC_06.Visible = true; this.lbQC_06.Text = "操作员"; this.cbQC_06.TagString = "OperatorName"; }
            }
            else if (state == 4)
            {
                this.pnlOrgID.Visible = true; this.cbtOrgID.TagString = "OrgID";
                if (CurrentUser.UserModel?.PermissionsType == 0 || CurrentUser.UserModel?.PermissionsType == 2)
                {
                    this.pnlBusinessID.Visible = true; this.cbtBusinessID.TagString = "BusinessID";
                }
                // The key is spelled OrderingMtealsType here and must match the identical string
                // checked in Initialize.
                this.pnlQC_01.Visible = true; this.lbQC_01.Text = "订餐类型"; this.cbQC_01.TagString = "OrderingMtealsType";
                this.pnlQC_02.Visible = true; this.lbQC_02.Text = "扣费类型"; this.cbQC_02.TagString = "ChargingType";
                this.pnlQC_03.Visible = true; this.lbQC_03.Text = "订餐餐别"; this.cbQC_03.TagString = "MealType";
                this.pnlQC_04.Visible = true; this.lbQC_04.Text = "是否取餐"; this.cbQC_04.TagString = "IsTakeMeals";
            }
            else if (state == 5 || state == 55)
            {
                // Both codes share one layout; the org key is set either way, but the org panel is
                // visible only for 55, and a hidden panel is skipped both when binding and when
                // querying.
                this.pnlOrgID.Visible = state == 55; this.cbtOrgID.TagString = "OrgID"; 
                this.pnlQC_01.Visible = true; this.lbQC_01.Text = "支付状态"; this.cbQC_01.TagString = "PayState";
                this.pnlQC_03.Visible = true; this.lbQC_03.Text = "支付方式"; this.cbQC_03.TagString = "PayType";
            }
            else if (state == 6)
            {
                this.pnlOrgID.Visible = true; this.cbtOrgID.TagString = "OrgID";
                if (CurrentUser.UserModel?.PermissionsType == 0 || CurrentUser.UserModel?.PermissionsType == 2)
                {
                    this.pnlBusinessID.Visible = true; this.cbtBusinessID.TagString = "BusinessID";
                }
                this.pnlQC_04.Visible = true; this.lbQC_04.Text = "增减模式"; this.cbQC_04.TagString = "IncDec";
            }
            else if (state == 7)
            {
                this.pnlOrgID.Visible = true; this.cbtOrgID.TagString = "OrgID";
                if (CurrentUser.UserModel?.PermissionsType == 0 || CurrentUser.UserModel?.PermissionsType == 2)
                {
                    this.pnlBusinessID.Visible = true; this.cbtBusinessID.TagString = "BusinessID";
                }
                this.pnlQC_01.Visible = true; this.lbQC_01.Text = "卡级别"; this.cbQC_01.TagString = "CardType";
                if (CurrentUser.UserModel?.PermissionsType != 1)
                { this.pnlQC_06.Visible = true; this.lbQC_06.Text = "操作员"; this.cbQC_06.TagString = "OperatorName"; }
            }
            else if (state == 8)
            {
                this.pnlOrgID.Visible = true; this.cbtOrgID.TagString = "OrgID";
                // PayState8 only selects a longer item list in Initialize, which then renames the
                // key to PayState.
                this.pnlQC_01.Visible = true; this.lbQC_01.Text = "支付状态"; this.cbQC_01.TagString = "PayState8";
                this.pnlQC_03.Visible = true; this.lbQC_03.Text = "订餐餐别"; this.cbQC_03.TagString = "MealType";
                this.pnlQC_04.Visible = true; this.lbQC_04.Text = "是否取餐"; this.cbQC_04.TagString = "IsTakeMeals";
                this.pnlQC_05.Visible = true; this.lbQC_05.Text = "支付方式"; this.cbQC_05.TagString = "PayType";
            }
            else if (state == 9)
            {
                // A single pay-result filter with no org, region or permission picker.
                this.pnlQC_01.Visible = true; this.lbQC_01.Text = "对账结果"; this.cbQC_01.TagString = "ReconciliationState";
            }
            else if (state == 10 || state == 11 || state == 14)
            {
                this.pnlOrgID.Visible = true; this.cbtOrgID.TagString = "OrgID";
                this.pnlQC_01.Visible = true; this.lbQC_01.Text = "支付状态"; this.cbQC_01.TagString = "PayState10";
                // The key embeds the state number, e.g. state 14 gives OrderState14, so Initialize
                // can pick the matching status list before renaming it to OrderState.
                this.pnlQC_04.Visible = true; this.lbQC_04.Text = "订单状态"; this.cbQC_04.TagString = "OrderState" + state.ToString();
                this.pnlQC_05.Visible = true; this.lbQC_05.Text = "支付方式"; this.cbQC_05.TagString = "PayType";
                // Only state 11 adds the charging-type and meal-type slots; states 10 and 14 leave
                // panels 2 and 3 hidden.
                if (state == 11)
                {
                    this.pnlQC_02.Visible = true; this.lbQC_02.Text = "扣费类型"; this.cbQC_02.TagString = "ChargingType";
                    this.pnlQC_03.Visible = state == 11; this.lbQC_03.Text = "订餐餐别"; this.cbQC_03.TagString = "MealType";
                }
            }
            else if (state == 12)
            {
                this.pnlOrgID.Visible = true; this.cbtOrgID.TagString = "OrgID";
                if (CurrentUser.UserModel?.PermissionsType == 0 || CurrentUser.UserModel?.PermissionsType == 2)
                {
                    this.pnlBusinessID.Visible = true; this.cbtBusinessID.TagString = "BusinessID";
                }
                // Panel 1 is left hidden here, so no card-level filter is sent.
                this.pnlQC_02.Visible = true; this.lbQC_02.Text = "工作模式"; this.cbQC_02.TagString = "WorkingMode";
                this.pnlQC_03.Visible = true; this.lbQC_03.Text = "透支记录"; this.cbQC_03.TagString = "IsOverdrawRecord";
                this.pnlQC_04.Visible = true; this.lbQC_04.Text = "记录类型"; this.cbQC_04.TagString = "IsGreyRecord";
                this.pnlQC_05.Visible = true; this.lbQC_05.Text = "采集方式"; this.cbQC_05.TagString = "CollectionType";
                this.pnlQC_06.Visible = true; this.lbQC_06.Text = "支付方式"; this.cbQC_06.TagString = "PayType";
            }
            else if (state == 13)
            {
                this.pnlOrgID.Visible = true; this.cbtOrgID.TagString = "OrgID";
                if (CurrentUser.UserModel?.PermissionsType == 0 || CurrentUser.UserModel?.PermissionsType == 2)
                {
                    this.pnlBusinessID.Visible = true; this.cbtBusinessID.TagString = "BusinessID";
                }
                this.pnlQC_01.Visible = true; this.lbQC_01.Text = "支付状态"; this.cbQC_01.TagString = "PayState";
                this.pnlQC_02.Visible = true; this.lbQC_02.Text = "订单类型"; this.cbQC_02.TagString = "OrderType";
                // OrderState13 and the PayType13 key below select screen-specific lists and are
                // renamed to the plain keys in Initialize.
                this.pnlQC_04.Visible = true; this.lbQC_04.Text = "订单状态"; this.cbQC_04.TagString = "OrderState13";
                this.pnlQC_05.Visible = true; this.lbQC_05.Text = "支付方式"; this.cbQC_05.TagString = "PayType13";
            }
            else if (state == 15 || state == 16)
            {//校园出入（取自 JALVIVIK.WinCampus：15 含进出标识，16 不含）
                this.pnlOrgID.Visible = true; this.cbtOrgID.TagString = "OrgID";
                if (CurrentUser.UserModel?.PermissionsType == 0 || CurrentUser.UserModel?.PermissionsType == 2)
                {
                    this.pnlBusinessID.Visible = true; this.cbtBusinessID.TagString = "BusinessID";
                }
                this.pnlQC_01.Visible = true; this.lbQC_01.Text = "卡级别"; this.cbQC_01.TagString = "CardType";
                // The label and key are set for both codes, but only state 15 shows the panel, so
                // state 16 never sends TimeNo.
                this.pnlQC_02.Visible = state == 15; this.lbQC_02.Text = "进出标识"; this.cbQC_02.TagString = "TimeNo";
                this.pnlQC_04.Visible = true; this.lbQC_04.Text = "记录类型"; this.cbQC_04.TagString = "IsGreyRecord";
                this.pnlQC_05.Visible = true; this.lbQC_05.Text = "采集方式"; this.cbQC_05.TagString = "CollectionType";
            }
            // Must run last, because it decides what to bind from the Visible flags and TagString
            // values set above.
            this.Initialize();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Initialize()
        {

            // Binds org rows enabled and sorted by Node as a tree; Node and ParentNode give the
            // hierarchy, ID is the value and OrgName the text.
            if (this.pnlOrgID.Visible)
            {//绑定组织信息
                cbtOrgID.BindingDataToComboBox(this.Create<IOrgWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,OrgName,Node,ParentNode"), "ID", "OrgName", "Node", "ParentNode");
            }
            if (this.pnlBusinessID.Visible)
            {//绑定区域信息
                // For type 0 the tree is rooted at the filter Node='1' (the interpolated literal
                // 1); for type 2 it is rooted at the user's own BusinessID, so the picker offers
                // only that region and what the service returns beneath it.
                if (CurrentUser.UserModel?.PermissionsType == 0)
                    cbtBusinessID.BindingDataToComboBox(this.Create<IBusinessWcfService>().GetListTree("ID,Node,ParentNode,BusinessName", nameof(Business_Info), $"Node='{1}'", "Node", "ParentNode"), "ID", "BusinessName", "Node", "ParentNode");
                else if (CurrentUser.UserModel?.PermissionsType == 2)
                    cbtBusinessID.BindingDataToComboBox(this.Create<IBusinessWcfService>().GetListTree("ID,Node,ParentNode,BusinessName", nameof(Business_Info), $"ID='{CurrentUser.UserModel?.BusinessID}'", "Node", "ParentNode"), "ID", "BusinessName", "Node", "ParentNode");
            }
            if (this.pnlRechargeType.Visible)
            {//绑定充值类型
                // Takes the merchant's dictionary entries whose ParentNode is 20, sorted by Node;
                // with no logged-in user the merchant ID falls back to an empty string.
                foreach (DataDictionary_Info item in this.Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "").Where(a => a.ParentNode == 20).OrderBy(o => o.Node))
                {
                    // Each node is keyed by the entry ID and tagged with the whole entry;
                    // btnQuery_Click reads the ID back from Tag for every checked node.
                    var node = this.cbtRechargeType.Nodes.Add(item.ID, item.DictionaryContent);
                    node.Tag = item;
                }
            }
            if (this.pnlQC_01.Visible)
            {//绑定卡级别
                // Each list-building branch below puts an "all" entry with an empty key first, so
                // selecting index 0 later means no filter for this field.
                if (this.cbQC_01.TagString == "CardType")
                {
                    List<CardType_Info> list = new List<CardType_Info>() { new CardType_Info() { ID = "", CardsName = "全部" } };
                    // Enabled card types ordered by CardsNo are appended after the "all" entry and
                    // converted to CardType_Info objects.
                    list.AddRange(this.Create<ICardTypeWcfService>().GetDataTable("t.IsEnabled=1 order by t.CardsNo asc", "").ToList<CardType_Info>());
                    cbQC_01.BindingDataToComboBox(list, "ID", "CardsName");
                }
                else if (this.cbQC_01.TagString == "OrderingMtealsType")
                    cbQC_01.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "普通"), new KeyValuePair<string, string>("1", "套餐") }, "key", "value");
                else if (this.cbQC_01.TagString == "PayState")//绑定支付状态
                    cbQC_01.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "未支付"), new KeyValuePair<string, string>("1", "已支付"), new KeyValuePair<string, string>("2", "已退款") }, "key", "value");
                else if (this.cbQC_01.TagString == "PayState8")//绑定支付状态
                {
                    // The key is renamed before binding so the query dictionary uses PayState; a
                    // second call to Initialize would then take the plain PayState branch and its
                    // shorter list.
                    this.cbQC_01.TagString = "PayState";
                    cbQC_01.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "未支付"), new KeyValuePair<string, string>("1", "已支付"), new KeyValuePair<string, string>("2", "已取消") , new KeyValuePair<string, string>("3", "已退款"), new KeyValuePair<string, string>("4", "部分退款") }, "key", "value");
                }
                else if (this.cbQC_01.TagString == "PayState10")//绑定支付状态
                {
                    this.cbQC_01.TagString = "PayState";
                    cbQC_01.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "未支付"), new KeyValuePair<string, string>("1", "已支付"), new KeyValuePair<string, string>("2", "已取消"), new KeyValuePair<string, string>("3", "已退款") }, "key", "value");
                }
                else if (this.cbQC_01.TagString == "ReconciliationState")//绑定对账结果
                    cbQC_01.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "未匹配"), new KeyValuePair<string, string>("1", "对账成功") }, "key", "value");
                // Preselects the leading "all" entry, which btnQuery_Click treats as empty and
                // leaves out of the dictionary.
                cbQC_01.SelectedIndex = 0;
            }
            if (this.pnlQC_02.Visible)
            {//绑定支付方式
                if (this.cbQC_02.TagString == "PayType")
                {
                    // Pay types here come from the merchant's dictionary entries whose ParentNode
                    // is 2, sorted by Node, unlike the fixed PayType lists in panels 3 and 5.
                    List<DataDictionary_Info> list = new List<DataDictionary_Info>() { new DataDictionary_Info() { ID = "", DictionaryContent = "全部" } };
                    list.AddRange(this.Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "").Where(a => a.ParentNode == 2).OrderBy(o => o.Node).ToList());
                    cbQC_02.BindingDataToComboBox(list, "ID", "DictionaryContent");
                }
                else if (this.cbQC_02.TagString == "MemberState")
                    cbQC_02.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("8", "正常卡"), new KeyValuePair<string, string>("0", "注销卡"), new KeyValuePair<string, string>("1", "未提交卡"), new KeyValuePair<string, string>("2", "坏卡"), new KeyValuePair<string, string>("3", "挂失卡") }, "key", "value");
                else if (this.cbQC_02.TagString == "ConsumeModel")
                {
                    var list = new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部") };
                    // Integer keys from Util.GetConsumptionModel are converted to strings so all
                    // items share the string key type the combo is bound with.
                    foreach (KeyValuePair<int, string> item in Util.GetConsumptionModel()) { list.Add(new KeyValuePair<string, string>(item.Key.ToString(), item.Value)); }
                    // Code 99 is appended after the service-provided modes, so it is always the
                    // last item.
                    list.Add(new KeyValuePair<string, string>("99", "因错退还"));
                    cbQC_02.BindingDataToComboBox(list, "key", "value");
                }
                else if (this.cbQC_02.TagString == "ChargingType")
                    cbQC_02.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("","全部"), new KeyValuePair<string, string>("0", "订餐扣费"), new KeyValuePair<string, string>("1", "取餐扣费") }, "key", "value");
                else if (this.cbQC_02.TagString == "WorkingMode")
                    cbQC_02.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("","全部"), new KeyValuePair<string, string>("1", " 计时"), new KeyValuePair<string, string>("2", " 计量") }, "key", "value");
                else if (this.cbQC_02.TagString == "TimeNo")
                    cbQC_02.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("1", "上学"), new KeyValuePair<string, string>("2", "放学") }, "key", "value");
                else if (this.cbQC_02.TagString == "OrderType")
                    cbQC_02.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("","全部"), new KeyValuePair<string, string>("0", "微信"), new KeyValuePair<string, string>("1", "刷卡"), new KeyValuePair<string, string>("2", "离线")}, "key", "value");
                cbQC_02.SelectedIndex = 0;
            }
            if (this.pnlQC_03.Visible)
            {//绑定充值模式
                if (this.cbQC_03.TagString == "RechargeModel")
                    cbQC_03.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "增款"), new KeyValuePair<string, string>("1", "减款") }, "key", "value");
                else if (this.cbQC_03.TagString == "IncDec")
                    cbQC_03.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "减款"), new KeyValuePair<string, string>("1", "增款") }, "key", "value");
                else if (this.cbQC_03.TagString == "MealType")
                {
                    // Meal names come from the ordering settings; when the model or a name is
                    // null, the fixed default name for that period is used instead.
                    var settingInfo = this.Create<IOrderingMealsSetWcfService>().GetModel("");
                    cbQC_03.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", settingInfo?.PeriodNameFirst ?? "早餐"), new KeyValuePair<string, string>("1", settingInfo?.PeriodNameSecond ?? "午餐"), new KeyValuePair<string, string>("2", settingInfo?.PeriodNameThird ?? "晚餐"), new KeyValuePair<string, string>("3", settingInfo?.PeriodNameFourth ?? "宵夜") }, "key", "value");
                }
                else if (this.cbQC_03.TagString == "PayType")
                    cbQC_03.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "支付宝"), new KeyValuePair<string, string>("1", "微信"), new KeyValuePair<string, string>("2", "银联"), new KeyValuePair<string, string>("3", "扫呗") }, "key", "value");
                else if (this.cbQC_03.TagString == "FaceFeatureCode")
                    cbQC_03.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "有模板"), new KeyValuePair<string, string>("1", "无模板") }, "key", "value");
                else if (this.cbQC_03.TagString == "IsOverdrawRecord")
                    cbQC_03.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "否"), new KeyValuePair<string, string>("1", "是") }, "key", "value");
                // As in the other slots, index 0 is the "all" entry for every branch that binds a
                // list here.
                this.cbQC_03.SelectedIndex = 0;
            }
            if (this.pnlQC_04.Visible)
            {//绑定记录类型
                if (this.cbQC_04.TagString == "IsGreyRecord")
                    cbQC_04.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "正常记录"), new KeyValuePair<string, string>("1", "灰记录"), new KeyValuePair<string, string>("-1", "废记录") }, "key", "value");
                else if (this.cbQC_04.TagString == "IsTakeMeals")
                    cbQC_04.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "未取餐"), new KeyValuePair<string, string>("1", "已取餐"), new KeyValuePair<string, string>("2", "取消订餐") }, "key", "value");
                else if (this.cbQC_04.TagString == "IncDec")
                    cbQC_04.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "增加"), new KeyValuePair<string, string>("1", "减少") }, "key", "value");
                else if (this.cbQC_04.TagString == "MemberPic")
                    cbQC_04.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "有照片"), new KeyValuePair<string, string>("1", "无照片") }, "key", "value");
                else if (this.cbQC_04.TagString == "OrderState10")//绑定订单状态
                {
                    // Renamed after selection so that all three order-status variants reach the
                    // query as OrderState.
                    this.cbQC_04.TagString = "OrderState";
                    cbQC_04.BindingDataToComboBox( new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "未派送"), new KeyValuePair<string, string>("1", "已签收"), new KeyValuePair<string, string>("2", "已取消") }, "key", "value");
                }
                else if (this.cbQC_04.TagString == "OrderState11" || this.cbQC_04.TagString == "OrderState14")//绑定订单状态
                {
                    this.cbQC_04.TagString = "OrderState";
                    cbQC_04.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "未取餐"), new KeyValuePair<string, string>("1", "已取餐"), new KeyValuePair<string, string>("2", "已取消") }, "key", "value");
                }
                else if (this.cbQC_04.TagString == "OrderState13")//绑定订单状态
                {
                    this.cbQC_04.TagString = "OrderState";
                    cbQC_04.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "未使用"), new KeyValuePair<string, string>("1", "使用中"), new KeyValuePair<string, string>("2", "已结算"), new KeyValuePair<string, string>("3", "暂停中"), new KeyValuePair<string, string>("4", "已取消"), new KeyValuePair<string, string>("5", "已结束") }, "key", "value");
                }
                cbQC_04.SelectedIndex = 0;
            }
            if (this.pnlQC_05.Visible)
            {//绑定采集方式
                if (this.cbQC_05.TagString == "CollectionType")
                    cbQC_05.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("","全部"), new KeyValuePair<string, string>("0", "实时"), new KeyValuePair<string, string>("1", "自动采集"), new KeyValuePair<string, string>("2", "232采集"), new KeyValuePair<string, string>("3", "TCP人工采集") }, "key", "value");
                else if (this.cbQC_05.TagString == "BusinessType")
                    cbQC_05.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("","全部"), new KeyValuePair<string, string>("0", "开户"), new KeyValuePair<string, string>("1", "坏卡登记"), new KeyValuePair<string, string>("2", "挂失"), new KeyValuePair<string, string>("3", "解挂"), new KeyValuePair<string, string>("4", "退卡"), new KeyValuePair<string, string>("5", "补卡"), new KeyValuePair<string, string>("6", "改卡"), new KeyValuePair<string, string>("7", "提交卡") }, "key", "value");
                else if (this.cbQC_05.TagString == "PayType")
                    cbQC_05.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("","全部"), new KeyValuePair<string, string>("0", "账户"), new KeyValuePair<string, string>("1", "微信"), new KeyValuePair<string, string>("2", "支付宝"), new KeyValuePair<string, string>("3", "扫呗") }, "key", "value");
                else if (this.cbQC_05.TagString == "PayType13")
                {
                    this.cbQC_05.TagString = "PayType";
                    // Codes here are not in numeric order: the account entry uses 6 and the list
                    // mixes 0 to 4, so the value is the code and not the position.
                    cbQC_05.BindingDataToComboBox(new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("","全部"), new KeyValuePair<string, string>("6", "账户"), new KeyValuePair<string, string>("1", "微信"), new KeyValuePair<string, string>("0", "支付宝"), new KeyValuePair<string, string>("3", "扫呗"), new KeyValuePair<string, string>("4", "随行付"), new KeyValuePair<string, string>("2", "银联") }, "key", "value");
                }
                else if (this.cbQC_05.TagString == "ReservedFieldsFri" && this.lbQC_05.Text == "绑定食堂")
                {
                    // Taken only when both the key and the label text match; canteens enabled and
                    // ordered by CanteenNo follow the "all" entry.
                    List<Canteen_Info> list = new List<Canteen_Info>() { new Canteen_Info() { ID = "", CanteenName = "全部" } };
                    list.AddRange(this.Create<ICanteenWcfService>().GetDataTable("t.IsEnabled=1 order by t.CanteenNo asc", "").ToList<Canteen_Info>());
                    cbQC_05.BindingDataToComboBox(list, "ID", "CanteenName");
                }
                this.cbQC_05.SelectedIndex = 0;
            }
            if (this.pnlQC_06.Visible)
            {//绑定操作员
                if (this.cbQC_06.TagString == "OperatorName")
                {
                    List<Admin_Info> list = new List<Admin_Info>() { new Admin_Info() { ID = "", AdminName = "全部" } };
                    // Type 0 lists enabled admins whose BusinessID lies in the region tree rooted
                    // at Node='1'; every other type uses the tree rooted at the user's own
                    // BusinessID.
                    if (CurrentUser.UserModel?.PermissionsType == 0)
                        list.AddRange(this.Create<IAdminWcfService>().GetDataTableRecursiveTree("tree.ID=t.BusinessID and t.IsEnabled=1 order by t.AdminName asc", "", "ID,Node,ParentNode,BusinessName", nameof(Business_Info), $"Node='{1}'", "Node", "ParentNode").ToList<Admin_Info>());
                    else
                        list.AddRange(this.Create<IAdminWcfService>().GetDataTableRecursiveTree("tree.ID=t.BusinessID and t.IsEnabled=1 order by t.AdminName asc", "", "ID,Node,ParentNode,BusinessName", nameof(Business_Info), $"ID='{CurrentUser.UserModel?.BusinessID}'", "Node", "ParentNode").ToList<Admin_Info>());
                    // Admin IDs are the bound values, so the OperatorName key carries an admin ID,
                    // matching the user ID btnQuery_Click fills in for type 1.
                    cbQC_06.BindingDataToComboBox(list, "ID", "AdminName");
                }
                else if (this.cbQC_06.TagString == "PayType")
                {
                    // Same merchant dictionary source and ParentNode 2 filter as the PayType
                    // branch of panel 2.
                    List<DataDictionary_Info> list = new List<DataDictionary_Info>() { new DataDictionary_Info() { ID = "", DictionaryContent = "全部" } };
                    list.AddRange(this.Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "").Where(a => a.ParentNode == 2).OrderBy(o => o.Node).ToList());
                    cbQC_06.BindingDataToComboBox(list, "ID", "DictionaryContent");
                }
                this.cbQC_06.SelectedIndex = 0;
            }
        }
        #region WCF服务调用基础方法 
        /// <summary>
        /// 创建并返回WCF服务代理实例
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T Create<T>()
        {
            // Casts whatever WcfBase.FuncCreate returns for the interface type; a result of
            // another type makes the cast throw.
            return (T)WcfBase.FuncCreate(typeof(T));
        }
        #endregion

        /// <summary>
        /// Collects the current selections into a key-to-value dictionary and passes it to DoQuery
        /// as the sender.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button blocks repeat clicks while services are called; the finally
                // block restores it and the cursor, including after the early returns below.
                this.btnQuery.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                #region 基础条件检验
                // A ticked org box with nothing chosen shows a warning and stops without raising
                // DoQuery.
                if (this.pnlOrgID.Visible && this.CheckOrgID.Checked)
                {
                    if (string.IsNullOrEmpty(this.cbtOrgID.Text))
                    {
                        Sunny.UI.UIMessageTip.ShowWarning(this, "请选择" + this.CheckOrgID.Text); return;
                    }
                }
                if (this.pnlBusinessID.Visible && this.CheckBusinessID.Checked)
                {
                    if (string.IsNullOrEmpty(this.cbtBusinessID.Text))
                    {
                        Sunny.UI.UIMessageTip.ShowWarning(this, "请选择" + this.CheckBusinessID.Text); return;
                    }
                }
                #endregion 
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (this.pnlOrgID.Visible && this.CheckOrgID.Checked)
                {
                    // The org ID is sent without quotes, while the region ID below is wrapped in
                    // single quotes.
                    dic[this.cbtOrgID.TagString] = this.cbtOrgID.SelectedNode.Tag.ToStringEx();
                    // The companion key is OrgID plus Sub, "1" when the include-children box is
                    // ticked, otherwise "0".
                    dic[this.cbtOrgID.TagString + "Sub"] = this.CheckOrgIDSub.Checked ? "1" : "0";
                }
                if (this.pnlBusinessID.Visible && this.CheckBusinessID.Checked)
                {
                    // Quoted so the value has the same 'id' form as the permission-based default
                    // built further down.
                    dic[this.cbtBusinessID.TagString] = $"'{this.cbtBusinessID.SelectedNode.Tag.ToStringEx()}'";
                }
                if (this.pnlRechargeType.Visible && !string.IsNullOrEmpty(this.cbtRechargeType.Text))
                {
                    // Checked entries become a quoted, comma-separated list; IDs a and b give
                    // 'a','b' after TrimEnd drops the final comma.
                    StringBuilder stringBuilder = new StringBuilder();
                    foreach (TreeNode node in this.cbtRechargeType.Nodes)
                    { if (node.Checked && node.Tag is DataDictionary_Info info) { stringBuilder.AppendFormat("'{0}',", info.ID); } }
                    dic[this.cbtRechargeType.TagString] = stringBuilder.ToString().TrimEnd(',');
                }
                // The "all" entry has an empty key, so it adds nothing; a combo whose
                // SelectedValue is null is skipped the same way.
                if (this.pnlQC_01.Visible && !this.cbQC_01.SelectedValue.IsNullOrEmptyEx())
                {
                    dic[this.cbQC_01.TagString] = this.cbQC_01.SelectedValue.ToStringEx();
                }
                if (this.pnlQC_02.Visible && !this.cbQC_02.SelectedValue.IsNullOrEmptyEx())
                {
                    dic[this.cbQC_02.TagString] = this.cbQC_02.SelectedValue.ToStringEx();
                }
                if (this.pnlQC_03.Visible && !this.cbQC_03.SelectedValue.IsNullOrEmptyEx())
                {
                    dic[this.cbQC_03.TagString] = this.cbQC_03.SelectedValue.ToStringEx();
                }
                if (this.pnlQC_04.Visible && !this.cbQC_04.SelectedValue.IsNullOrEmptyEx())
                {
                    dic[this.cbQC_04.TagString] = this.cbQC_04.SelectedValue.ToStringEx();
                }
                if (this.pnlQC_05.Visible && !this.cbQC_05.SelectedValue.IsNullOrEmptyEx())
                {
                    dic[this.cbQC_05.TagString] = this.cbQC_05.SelectedValue.ToStringEx();
                }
                if (this.pnlQC_06.Visible && !this.cbQC_06.SelectedValue.IsNullOrEmptyEx())
                {
                    dic[this.cbQC_06.TagString] = this.cbQC_06.SelectedValue.ToStringEx();
                }
                // A region chosen in the picker takes precedence; otherwise the user's permission
                // type decides the default, and type 0 gets no BusinessID key.
                if (!dic.ContainsKey("BusinessID"))
                {
                    if (CurrentUser.UserModel?.PermissionsType == 1 || CurrentUser.UserModel?.PermissionsType == 3)
                    {
                        // Types 1 and 3 are limited to their own region, sent in the quoted form
                        // 'id'.
                        dic["BusinessID"] = $"'{CurrentUser.UserModel?.BusinessID}'";
                    }
                    else if (CurrentUser.UserModel?.PermissionsType == 2)
                    {
                        // Type 2 is limited to its own region tree as returned by GetListTree.
                        var dt = this.Create<IBusinessWcfService>().GetListTree("ID,Node,ParentNode", nameof(Business_Info), $"ID='{CurrentUser.UserModel?.BusinessID}'", "Node", "ParentNode");
                        StringBuilder stringBuilder = new StringBuilder();
                        foreach (DataRow item in dt?.Rows)
                        {
                            // Rows with IDs 7 and 9 give '7','9' once the trailing comma is
                            // trimmed.
                            stringBuilder.AppendFormat("'{0}',", item["ID"]);
                        }
                        dic["BusinessID"] = stringBuilder.ToString().TrimEnd(',');
                    }
                }  
                // A value picked in the operator combo is kept; only type 1 without one gets its
                // own user ID.
                if (!dic.ContainsKey("OperatorName"))
                {
                    if (CurrentUser.UserModel?.PermissionsType == 1)
                    {
                        dic["OperatorName"] = CurrentUser.UserModel?.UserID;
                    }
                }
                // Subscribers get the dictionary as sender and the original click args; with no
                // subscriber nothing happens.
                DoQuery?.Invoke(dic, e);
            }
            catch (Exception ex)
            {
                // Errors from services or selections are reported through Util.ShowException and
                // no query is raised.
                Util.ShowException(sender, ex);
            }
            finally
            {
                this.btnQuery.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// 提供查询事件
        /// </summary>
        public event EventHandler DoQuery;
    }
}
