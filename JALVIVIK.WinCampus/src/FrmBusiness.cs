/*
 * Manages region records (Business_Info) as a tree beside a grid. InitializeData loads every
 * record into the tree through the recursive InitTreeMenuList and sets up the search fields and
 * grid columns. Clicking a tree node stores ActionNode and ActionModel, and GetList uses them to
 * show the selected region with the rows below it; a keyword search instead filters all records.
 * Add and edit open FrmBusinessEdit, whose events reload the grid or append a child node. Delete
 * gathers the region's subtree, refuses if admins or members still reference it, then deletes and
 * rebuilds the tree.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinCampus
{
    public partial class FrmBusiness : PageSingle
    {
        /// <summary>
        /// Region of the last clicked tree node. It is null until a node is clicked and again after
        /// a successful delete; add needs it as the parent, and GetList roots the grid at its Node
        /// (0 when null).
        /// </summary>
        Business_Info ActionModel = null;
        public FrmBusiness()
        {
            InitializeComponent();
        }
        public override void InitializeData()
        {
            TreeType = 0;
            pnlTreeTitle.Text = "区域列表";
            base.InitializeData();
            // The pager is hidden because GetList never uses offset or limit to slice rows.
            myPagination.Visible = false;
            TreeMenuList.ClearAll();
            // Empty filter and ordering arguments fetch every record. The tree is then built from
            // records whose ParentNode is 0.
            var source = Business_Info.ToList(Create<IBusinessWcfService>().GetDataTable("", ""));
            InitTreeMenuList(source, 0, null);
            TreeMenuList.ExpandSelectFirst = false;
            TreeMenuList.MenuItemClick += TreeMenuList_MenuItemClick;
            // The keys are column names that GetList splices into the where clause as t.{key}, so
            // they must match real columns.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("BusinessNo","区域编号"),
                new KeyValuePair<string, string>("BusinessName","区域名称"),
                new KeyValuePair<string, string>("Personliable","负责人")
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is exact match and index 1 is fuzzy match, which is the branch GetList
            // tests.
            cbKeyWordSec.SelectedIndex = 0;
            ShowMoreQuery = false;
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "BusinessNo", Title = "区域编号", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "BusinessName", Title = "区域名称", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "BusinessSynopsis", Title = "简介说明" });
            FieldList.Add(new FieldInfo() { Field = "Personliable", Title = "负责人", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ContactPhp", Title = "联系电话", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            // The ModifyDate column is shown with this date-time format.
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // Users of permission type 1 or 3 cannot add. If UserModel is null, both comparisons
            // are false, so the add goes ahead.
            if ((CurrentUser.UserModel?.PermissionsType == 1) ||
                    CurrentUser.UserModel?.PermissionsType == 3)
            {
                ShowWarningTip(this, "您无权限操作");
                return;
            }
            if (ActionModel == null) { ShowWarningTip(this, "请选择父级节点"); return; }
            // The new region's ParentNode is the Node number of the selected tree node.
            var frm = new FrmBusinessEdit() { Text = "新增区域", ParentNode = Convert.ToInt32(ActionModel.Node) };
            frm.RefreshGrid += Frm_RefreshGrid;
            frm.RefreshTreeList += Frm_RefreshTreeList;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
            }
        }
        /// <summary>
        /// Appends the saved record as a child of ActionNode without reloading the whole tree.
        /// Nothing happens when no node is selected or the sender is not a Business_Info.
        /// </summary>
        private void Frm_RefreshTreeList(object sender, EventArgs e)
        {
            if (ActionNode != null && sender is Business_Info model)
            {
                var newNode = TreeMenuList.CreateChildNode(ActionNode, 0, 24, model.BusinessName, Convert.ToInt32(model.Node));
                newNode.Tag = model;
            }
        }
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Reloads the grid with the current selection and paging values.
            GetList(Offset, Limit);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            if (EditValidated() && GridSelected is Business_Info model)
            {
                // Users of type 1 or 3 may edit only the region whose ID equals their own
                // BusinessID. Other users may edit any region.
                if (CurrentUser.UserModel?.PermissionsType == 1 ||
                    CurrentUser.UserModel?.PermissionsType == 3)
                {
                    if (CurrentUser.UserModel?.BusinessID != model.ID)
                    {
                        ShowWarningTip(this, "您无权限操作");
                        return;
                    }
                }
                var frm = new FrmBusinessEdit(model) { Text = "编辑区域" };
                frm.RefreshGrid += Frm_RefreshGrid;
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                }
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DeleteValidated() && GridSelected is Business_Info model)
                {
                    if ((CurrentUser.UserModel?.PermissionsType == 1) ||
                        CurrentUser.UserModel?.PermissionsType == 3)
                    {
                        ShowWarningTip(this, "您无权限操作");
                        return;
                    }
                    // The region with ID "admin" is never deletable.
                    if (model.ID == "admin")
                    {
                        ShowWarningTip(this, "此区域不可删除");
                        return;
                    }
                    if (QueryMessage(sender, "确认要删除？"))
                    {
                        queryWhere.Clear();
                        queryWhere.AppendFormat("ID='{0}'", model.ID);
                        // Given the Node and ParentNode column names, this returns the rows
                        // treated as the region and its descendants, so the whole subtree is
                        // checked and deleted together.
                        var dt = Create<IBusinessWcfService>().GetListTree("", "Business_Info", queryWhere.ToString(), "Node", "ParentNode");
                        StringBuilder ids = new StringBuilder();
                        StringBuilder remark = new StringBuilder();
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            foreach (DataRow item in dt.Rows)
                            {
                                // Builds a quoted list such as "'7','9',". TrimEnd later strips
                                // the last comma, giving "'7','9'" for the IN clauses.
                                ids.AppendFormat("'{0}',", item["ID"]);
                                remark.AppendFormat("{0}[{1}],", item["BusinessName"], item["BusinessNo"]);
                            }
                        }
                        // Deletion stops if any admin or member references any region in the
                        // subtree.
                        if (Create<IAdminWcfService>().Exists(string.Format("BusinessID in ({0})", ids.ToString().TrimEnd(',')))) { ShowWarningTip(this, "此区域在使用中，不可删除"); return; }
                        if (Create<IMemberWcfService>().Exists(string.Format("BusinessID in ({0})", ids.ToString().TrimEnd(',')))) { ShowWarningTip(this, "此区域在使用中，不可删除"); return; }
                        //直接删除子选项
                        bool bol = Create<IBusinessWcfService>().DeleteList(ids.ToString().TrimEnd(','));
                        if (bol)
                        {
                            ShowSuccessTip(this, "删除成功！");
                            // Clears the selection so GetList roots at Node 0, then rebuilds the
                            // tree from fresh data.
                            ActionModel = null;
                            ActionNode = null;
                            GetList(Offset, Limit);
                            TreeMenuList.ClearAll();
                            var source = Business_Info.ToList(Create<IBusinessWcfService>().GetDataTable("", ""));
                            InitTreeMenuList(source, 0, null);
                        }
                        else
                        {
                            ShowWarningTip(this, "操作失败！");
                        }
                        // A log entry is written for both success and failure, listing each region
                        // as Name[No].
                        WriteLog("删除", string.Format("删除区域：{0}，状态：{1}", remark.ToString().TrimEnd(','), bol ? "成功" : "失败"), 1, "");
                        queryWhere.Clear();
                    }
                }
                else
                {
                    ShowWarningTip(this, "请选择编辑项");
                }
            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
        }
        /// <summary>
        /// 数据加载
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // queryWhere is shared with delete and the node click handler; it is cleared here,
                // so anything they appended is replaced.
                queryWhere.Clear();
                queryWhere.Append("1=1");
                DataTable dt = null;
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled for the SQL literal, so O'Neil becomes O''Neil.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    //模糊
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                    // A keyword search ignores the tree selection and the IsEnabled filter.
                    dt = Create<IBusinessWcfService>().GetDataTable(queryWhere.ToString(), "");
                }
                else
                {
                    // With no keyword, only enabled records are used; an empty result clears the
                    // grid.
                    DataTable _dt = Create<IBusinessWcfService>().GetDataTable("t.IsEnabled=1", "");
                    if (_dt == null || _dt.Rows.Count == 0)
                    {
                        bindingSource.DataSource = null;
                        return null;
                    }
                    int node = 0;
                    if (ActionModel != null)
                    {
                        node = Convert.ToInt32(ActionModel.Node);
                    }
                    // Takes the rows whose Node equals the selected value and merges in the rows
                    // GetTreeList finds beneath it by ParentNode. The grid thus shows the selected
                    // region plus its subtree.
                    dt = SysHelper.GetDataByTable(_dt, "Node", node, "Node");
                    var tree = SysHelper.GetTreeList(_dt, "Node", "ParentNode", node, "Node");
                    dt.Merge(tree);
                }
                // Rows are sorted by Node before binding; the bound sequence is also returned.
                bindingSource.DataSource = Business_Info.ToList(dt)?.OrderBy(c => c.Node);
                return bindingSource.DataSource;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
            }
            return null;
        }
        /// <summary>
        /// Each call adds the records whose ParentNode equals parentnode, sorted by Node, then
        /// recurses on each one's Node. For example, A (Node 1, ParentNode 0) becomes a root node
        /// and B (ParentNode 1) becomes A's child.
        /// </summary>
        private void InitTreeMenuList(IList<Business_Info> source, decimal? parentnode, TreeNode treeNode)
        {
            if (source == null) return;
            TreeNode node = null;
            foreach (var item in source.Where(c => c.ParentNode == parentnode).OrderBy(c => c.Node))
            {
                if (treeNode == null)
                {
                    node = TreeMenuList.CreateNode(item.BusinessName, 0, 24, Convert.ToInt32(item.Node));
                }
                else
                {
                    node = TreeMenuList.CreateChildNode(treeNode, 0, 24, item.BusinessName, Convert.ToInt32(item.Node));
                }
                // The tag carries the record so the click handler and add can read it back.
                node.Tag = item;
                InitTreeMenuList(source, item.Node, node);
            }
        }
        private void TreeMenuList_MenuItemClick(TreeNode node, Sunny.UI.NavMenuItem item, int pageIndex)
        {
            try
            {
                // ActionNode is updated even when the node carries no Business_Info, while
                // ActionModel keeps its old value.
                ActionNode = node;
                if (item != null && node != null && node.Tag is Business_Info)
                {
                    ActionModel = node.Tag as Business_Info;
                    queryWhere.Clear();
                    queryWhere.AppendFormat("ID='{0}'", ActionModel.ID);
                    GetList(Offset, Limit);
                }
            }
            catch (Exception val)
            {
                ShowErrorDialog(val.Message, true);
            }
        }
    }
}
