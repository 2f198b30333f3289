/*
 * Builds a query filter bar whose visible rows depend on the mode number passed to the public
 * constructor. The constructor shows panels and gives each picker a TagString key, then Initialize
 * fills every visible picker from services or fixed key/value lists and selects its first entry.
 * When the query button is clicked, btnQuery_Click reads each visible, non-empty selection into a
 * dictionary keyed by TagString and adds scope defaults based on the current user's
 * PermissionsType. It then raises DoQuery with that dictionary. Both Initialize and the click
 * handler test panel Visible, so panel visibility must be set before Initialize runs.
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
using Sunny.UI;

namespace JALVIVIK.WinCampus
{
    [ToolboxItem(false)]
    public sealed partial class QueryConditions : UserControl
    {
        /// <summary>
        /// Keeps the constructor's mode so Initialize can choose which in/out list goes into
        /// cbQC_02. It is assigned before Initialize is called.
        /// </summary>
        private int State { get; set; }
        /// <summary>
        /// Only builds the designer controls. The public constructor chains through it so every
        /// field exists before visibility or TagString is touched.
        /// </summary>
        private QueryConditions()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="state">0:基础资料,1:上学数据,2:上车数据,3:餐厅数据</param>
        public QueryConditions(int state) : this()
        {
            State = state;
            if (state == 0)
            {
                // The org and business tree pickers appear only when PermissionsType is 0 or 2.
                // For any other value their panels stay hidden, so Initialize skips loading them
                // and btnQuery_Click uses its own defaults instead.
                if (CurrentUser.UserModel?.PermissionsType == 0 || CurrentUser.UserModel?.PermissionsType == 2)
                {
                    pnlOrgID.Visible = true;
                    // TagString becomes the dictionary key in btnQuery_Click. "OrgID" also yields
                    // the extra key "OrgIDSub".
                    cbtOrgID.TagString = "OrgID";
                    pnlBusinessID.Visible = true;
                    cbtBusinessID.TagString = "BusinessID";
                }
                // In mode 0 the four condition rows filter card level, card state, face template
                // and photo.
                pnlQC_01.Visible = true;
                lbQC_01.Text = "卡级别";
                cbQC_01.TagString = "CardType";
                pnlQC_02.Visible = true;
                lbQC_02.Text = "卡状态";
                cbQC_02.TagString = "MemberState";
                pnlQC_03.Visible = true;
                lbQC_03.Text = "有无模板";
                cbQC_03.TagString = "FaceFeatureCode";
                pnlQC_04.Visible = true;
                lbQC_04.Text = "有无照片";
                cbQC_04.TagString = "MemberPic";
            }
            else if (state == 1 || state == 2 || state == 3)
            {
                if (CurrentUser.UserModel?.PermissionsType == 0 || CurrentUser.UserModel?.PermissionsType == 2)
                {
                    pnlOrgID.Visible = true;
                    cbtOrgID.TagString = "OrgID";
                    pnlBusinessID.Visible = true;
                    cbtBusinessID.TagString = "BusinessID";
                }
                pnlQC_01.Visible = true;
                lbQC_01.Text = "卡级别";
                cbQC_01.TagString = "CardType";
                // This row is shown only for modes 1 and 2. In mode 3 its TagString is still set,
                // but Initialize and the click handler ignore it because the panel stays hidden.
                pnlQC_02.Visible = state == 1 || state == 2;
                lbQC_02.Text = "进出标识";
                cbQC_02.TagString = "TimeNo";
                // pnlQC_03 is left hidden in modes 1–3, so no template filter is ever sent for
                // record queries.
                pnlQC_04.Visible = true;
                lbQC_04.Text = "记录类型";
                cbQC_04.TagString = "IsGreyRecord";
                pnlQC_05.Visible = true;
                lbQC_05.Text = "采集方式";
                cbQC_05.TagString = "CollectionType";
            }
            // This must come after all visibility and TagString assignments, because each branch
            // of Initialize tests both. For a state outside 0–3 no panel is shown and Initialize
            // loads nothing.
            Initialize();
        }

        public void Initialize()
        {
            if (pnlOrgID.Visible)
            {
                // PermissionsType 0 loads every enabled org, ordered by Node. Type 2 loads only
                // the tree rooted at the user's OrgID. Any other value leaves the picker empty.
                if (CurrentUser.UserModel?.PermissionsType == 0)
                    Util.BindingDataToComboBox(cbtOrgID, Create<IOrgWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,OrgName,Node,ParentNode"), "ID", "OrgName", "Node", "ParentNode");
                else if (CurrentUser.UserModel?.PermissionsType == 2)
                    Util.BindingDataToComboBox(cbtOrgID, Create<IOrgWcfService>().GetListTree("ID,Node,ParentNode,OrgName", "Org_Info", $"ID='{CurrentUser.UserModel?.OrgID}'", "Node", "ParentNode"), "ID", "OrgName", "Node", "ParentNode");
            }
            if (pnlBusinessID.Visible)
            {
                // Type 0 starts the business tree at the node whose Node is 1. Type 2 roots it at
                // the user's own BusinessID.
                if (CurrentUser.UserModel?.PermissionsType == 0)
                    Util.BindingDataToComboBox(cbtBusinessID, Create<IBusinessWcfService>().GetListTree("ID,Node,ParentNode,BusinessName", "Business_Info", $"Node='{1}'", "Node", "ParentNode"), "ID", "BusinessName", "Node", "ParentNode");
                else if (CurrentUser.UserModel?.PermissionsType == 2)
                    Util.BindingDataToComboBox(cbtBusinessID, Create<IBusinessWcfService>().GetListTree("ID,Node,ParentNode,BusinessName", "Business_Info", $"ID='{CurrentUser.UserModel?.BusinessID}'", "Node", "ParentNode"), "ID", "BusinessName", "Node", "ParentNode");
            }
            if (pnlRechargeType.Visible)
            {
                // Keeps dictionary entries of the current merchant whose ParentNode is 20, ordered
                // by Node. An empty merchant string is passed when no user is loaded.
                var rechargeTypes = Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "").Where(a => a.ParentNode == 20).OrderBy(o => o.Node);
                foreach (var item in rechargeTypes)
                {
                    var tn = cbtRechargeType.Nodes.Add(item.ID, item.DictionaryContent);
                    // Each node carries its DataDictionary_Info so btnQuery_Click can read the ID
                    // back from checked nodes.
                    tn.Tag = item;
                }
            }
            if (pnlQC_01.Visible)
            {
                if (cbQC_01.TagString == "CardType")
                {
                    // The "all" entry with an empty ID goes first, so selecting index 0 means no
                    // filter. The click handler skips empty SelectedValue.
                    List<CardType_Info> list = new List<CardType_Info> { new CardType_Info { ID = "", CardsName = "全部" } };
                    list.AddRange(Create<ICardTypeWcfService>().GetDataTable($"t.IsEnabled=1 order by t.CardsNo asc", "").ToList<CardType_Info>());
                    Util.BindingDataToComboBox(cbQC_01, list, "ID", "CardsName");
                }
                // Every list built in this method starts with an empty-key "all" entry, so index 0
                // resets each visible picker to "no filter".
                cbQC_01.SelectedIndex = 0;
            }
            if (pnlQC_02.Visible)
            {
                if (cbQC_02.TagString == "MemberState")
                {
                    Util.BindingDataToComboBox(cbQC_02, new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("8", "正常卡"), new KeyValuePair<string, string>("0", "注销卡"), new KeyValuePair<string, string>("1", "未提交卡"), new KeyValuePair<string, string>("2", "坏卡"), new KeyValuePair<string, string>("3", "挂失卡") }, "key", "value");
                }
                else if (cbQC_02.TagString == "TimeNo")
                {
                    // Mode 1 offers keys 1 and 2, and mode 2 offers keys 3 and 4. Mode 3 never
                    // reaches here because pnlQC_02 is hidden.
                    if (State == 1)
                    {
                        Util.BindingDataToComboBox(cbQC_02, new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("1", "上学"), new KeyValuePair<string, string>("2", "放学") }, "key", "value");
                    }
                    else if (State == 2)
                    {
                        Util.BindingDataToComboBox(cbQC_02, new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("3", "上车"), new KeyValuePair<string, string>("4", "下车") }, "key", "value");
                    }
                }
                cbQC_02.SelectedIndex = 0;
            }
            if (pnlQC_03.Visible)
            {
                if (cbQC_03.TagString == "FaceFeatureCode")
                {
                    Util.BindingDataToComboBox(cbQC_03, new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "有模板"), new KeyValuePair<string, string>("1", "无模板") }, "key", "value");
                }
                cbQC_03.SelectedIndex = 0;
            }
            if (pnlQC_04.Visible)
            {
                if (cbQC_04.TagString == "IsGreyRecord")
                {
                    Util.BindingDataToComboBox(cbQC_04, new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "正常记录"), new KeyValuePair<string, string>("1", "灰记录"), new KeyValuePair<string, string>("-1", "废记录") }, "key", "value");
                }
                else if (cbQC_04.TagString == "MemberPic")
                {
                    Util.BindingDataToComboBox(cbQC_04, new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "有照片"), new KeyValuePair<string, string>("1", "无照片") }, "key", "value");
                }
                cbQC_04.SelectedIndex = 0;
            }
            if (pnlQC_05.Visible)
            {
                if (cbQC_05.TagString == "CollectionType")
                {
                    Util.BindingDataToComboBox(cbQC_05, new List<KeyValuePair<string, string>> {
                        new KeyValuePair<string, string>("", "全部"),
                        new KeyValuePair<string, string>("0", "实时"),
                        new KeyValuePair<string, string>("1", "自动采集"),
                        new KeyValuePair<string, string>("2", "232采集"),
                        new KeyValuePair<string, string>("3", "TCP人工采集")
                    }, "key", "value");
                }
                else if (cbQC_05.TagString == "BusinessType")
                {
                    Util.BindingDataToComboBox(cbQC_05, new List<KeyValuePair<string, string>> {
                        new KeyValuePair<string, string>("", "全部"),
                        new KeyValuePair<string, string>("0", "开户"),
                        new KeyValuePair<string, string>("1", "坏卡登记"),
                        new KeyValuePair<string, string>("2", "挂失"),
                        new KeyValuePair<string, string>("3", "解挂"),
                        new KeyValuePair<string, string>("4", "退卡"),
                        new KeyValuePair<string, string>("5", "补卡"),
                        new KeyValuePair<string, string>("6", "改卡"),
                        new KeyValuePair<string, string>("7", "提交卡")
                    }, "key", "value");
                }
                cbQC_05.SelectedIndex = 0;
            }
            if (pnlQC_06.Visible)
            {
                if (cbQC_06.TagString == "OperatorName")
                {
                    List<Admin_Info> list = new List<Admin_Info> { new Admin_Info { ID = "", AdminName = "全部" } };
                    // PermissionsType 0 lists the enabled admins under the whole business tree
                    // from Node 1. Every other type lists admins under the user's BusinessID only.
                    if (CurrentUser.UserModel?.PermissionsType == 0)
                        list.AddRange(Create<IAdminWcfService>().GetDataTableRecursiveTree($"tree.ID=t.BusinessID and t.IsEnabled=1 order by t.AdminName asc", "", "ID,Node,ParentNode,BusinessName", "Business_Info", $"Node='{1}'", "Node", "ParentNode").ToList<Admin_Info>());
                    else
                        list.AddRange(Create<IAdminWcfService>().GetDataTableRecursiveTree($"tree.ID=t.BusinessID and t.IsEnabled=1 order by t.AdminName asc", "", "ID,Node,ParentNode,BusinessName", "Business_Info", $"ID='{CurrentUser.UserModel?.BusinessID}'", "Node", "ParentNode").ToList<Admin_Info>());

                    Util.BindingDataToComboBox(cbQC_06, list, "ID", "AdminName");
                }
                cbQC_06.SelectedIndex = 0;
            }
        }

        public T Create<T>()
        {
            // Resolves a service proxy for interface T through WcfBase.FuncCreate and casts it.
            // Every service call in this control goes through this method.
            return (T)WcfBase.FuncCreate(typeof(T));
        }

        /// <summary>
        /// Raised with the filter dictionary as sender, not this control. Handlers must cast sender
        /// to Dictionary&lt;string, string&gt; to read the conditions.
        /// </summary>
        public event EventHandler DoQuery;

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled and a wait cursor shown. The finally block restores both,
                // including after the early returns that follow a warning.
                btnQuery.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                var di = new Dictionary<string, string>();
                if (pnlOrgID.Visible && CheckOrgID.Checked)
                {
                    // If a checked picker has no text, the query stops with a warning and DoQuery
                    // is not raised.
                    if (string.IsNullOrEmpty(cbtOrgID.Text))
                    {
                        UIMessageTip.ShowWarning(this, $"请选择{CheckOrgID.Text}");
                        return;
                    }
                    // The value is the Tag of the selected tree node converted with ToStringEx. It
                    // is read only after Text was found non-empty.
                    di[cbtOrgID.TagString] = cbtOrgID.SelectedNode.Tag.ToStringEx();
                    // "1" or "0" from the include-children box. This key is added only when the
                    // org filter itself is applied.
                    di[cbtOrgID.TagString + "Sub"] = CheckOrgIDSub.Checked ? "1" : "0";
                }
                if (pnlBusinessID.Visible && CheckBusinessID.Checked)
                {
                    if (string.IsNullOrEmpty(cbtBusinessID.Text))
                    {
                        UIMessageTip.ShowWarning(this, $"请选择{CheckBusinessID.Text}");
                        return;
                    }
                    di[cbtBusinessID.TagString] = cbtBusinessID.SelectedNode.Tag.ToStringEx();
                }
                if (pnlRechargeType.Visible)
                {
                    if (!string.IsNullOrEmpty(cbtRechargeType.Text))
                    {
                        // Joins the IDs of the checked nodes as a quoted list. For example,
                        // checked IDs 7 and 9 give "'7','9',", and trimming the last comma leaves
                        // "'7','9'".
                        StringBuilder seriesFilter = new StringBuilder();
                        foreach (TreeNode tn in cbtRechargeType.Nodes)
                        {
                            if (tn.Checked && tn.Tag is DataDictionary_Info item)
                            {
                                seriesFilter.AppendFormat("'{0}',", item.ID);
                            }
                        }
                        di[cbtRechargeType.TagString] = seriesFilter.ToString().TrimEnd(',');
                    }
                }
                // IsNullOrEmptyEx drops the empty key of the "all" entry, so an "all" selection
                // adds no key at all.
                if (pnlQC_01.Visible && !cbQC_01.SelectedValue.IsNullOrEmptyEx())
                {
                    di[cbQC_01.TagString] = cbQC_01.SelectedValue.ToStringEx();
                }
                if (pnlQC_02.Visible && !cbQC_02.SelectedValue.IsNullOrEmptyEx())
                {
                    di[cbQC_02.TagString] = cbQC_02.SelectedValue.ToStringEx();
                }
                if (pnlQC_03.Visible && !cbQC_03.SelectedValue.IsNullOrEmptyEx())
                {
                    di[cbQC_03.TagString] = cbQC_03.SelectedValue.ToStringEx();
                }
                if (pnlQC_04.Visible && !cbQC_04.SelectedValue.IsNullOrEmptyEx())
                {
                    di[cbQC_04.TagString] = cbQC_04.SelectedValue.ToStringEx();
                }
                if (pnlQC_05.Visible && !cbQC_05.SelectedValue.IsNullOrEmptyEx())
                {
                    di[cbQC_05.TagString] = cbQC_05.SelectedValue.ToStringEx();
                }
                if (pnlQC_06.Visible && !cbQC_06.SelectedValue.IsNullOrEmptyEx())
                {
                    di[cbQC_06.TagString] = cbQC_06.SelectedValue.ToStringEx();
                }
                // Applies a business scope when the user did not pick one. Types 1 and 3 get their
                // own BusinessID. Type 2 gets a quoted list of the IDs in the tree under its
                // BusinessID; for example, rows 5 and 6 give "'5','6'". Type 0 gets no key, so
                // there is no business restriction.
                if (!di.ContainsKey("BusinessID"))
                {
                    if (CurrentUser.UserModel?.PermissionsType == 1 || CurrentUser.UserModel?.PermissionsType == 3)
                    {
                        di["BusinessID"] = CurrentUser.UserModel?.BusinessID;
                    }
                    else if (CurrentUser.UserModel?.PermissionsType == 2)
                    {
                        var dt = Create<IBusinessWcfService>().GetListTree("ID,Node,ParentNode", "Business_Info", $"ID='{CurrentUser.UserModel?.BusinessID}'", "Node", "ParentNode");
                        StringBuilder seriesFilter = new StringBuilder();
                        foreach (DataRow row in dt?.Rows)
                        {
                            seriesFilter.AppendFormat("'{0}',", row["ID"]);
                        }
                        di["BusinessID"] = seriesFilter.ToString().TrimEnd(',');
                    }
                }
                // For PermissionsType 1, when no operator filter was chosen, results are limited
                // to the current user's UserID.
                if (!di.ContainsKey("OperatorName"))
                {
                    if (CurrentUser.UserModel?.PermissionsType == 1)
                    {
                        di["OperatorName"] = CurrentUser.UserModel?.UserID;
                    }
                }
                // Passes the dictionary in the sender slot together with the click's EventArgs.
                // Nothing is raised if there are no subscribers.
                DoQuery?.Invoke(di, e);
            }
            catch (Exception ex)
            {
                // Failures from service calls, or from DoQuery handlers, are shown through
                // Util.ShowException instead of being thrown to the caller.
                Util.ShowException(sender, ex);
            }
            finally
            {
                btnQuery.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
    }
}
