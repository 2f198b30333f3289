/*
 * Manages the department hierarchy: a left-hand tree of every Org_Info record and a right-hand
 * grid of the enabled departments under the selected tree node. Clicking a tree node stores it in
 * ActionNode and its record in ActionModel, and GetList rebuilds the grid from that record's Node.
 * Adding needs a selected tree node as the parent, while edit, delete and meal-delivery binding
 * act on the grid selection. The edit dialog calls back through RefreshGrid and RefreshTreeList to
 * update both views, and filter strings are built by concatenation with SqlQuote escaping embedded
 * values.
 */
using System;
using System.Windows.Forms;
using JALVIVIK.Common;
using System.Collections.Generic;
using JALVIVIK.Models;
using JALVIVIK.IWcfService;
using System.Data;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System.Text;
using System.Linq;
using Sunny.UI.Win32;

namespace JALVIVIK.WinForms
{
    public partial class FrmOrg : PageSingle
    {
        /// <summary>
        /// 操作
        /// </summary>
        Org_Info ActionModel = null;
        /// <summary>
        /// ActionModel stays null until a tree node is clicked, so adding is blocked and GetList
        /// starts from Node 0 until then.
        /// </summary>
        public FrmOrg()
        {
            InitializeComponent();
            // Configures which of the base page's standard toolbar buttons are shown, then adds a
            // custom button that opens the meal-delivery binding dialog for the selected grid row.
            SetBtnVisible(true, true, true, false, false, false, false);
            AddToolButton("绑定送餐点", 61708, BindMealDelivery_Click);
        }

        public override void InitializeData()
        {
            // Tree type and title are set before base.InitializeData so the base setup sees them;
            // pagination is hidden afterwards because GetList loads the whole subtree at once.
            TreeType = PageSingle.TreeTypeEnum.FULLPATH;
            pnlTreeTitle.Text = "部门列表";
            base.InitializeData();
            myPagination.Visible = false;

            // The tree holds every record, enabled or not, ordered by Node; the recursion starts
            // from parent node 0, so records whose ParentNode is 0 become the top-level entries.
            TreeMenuList.ClearAll();
            IList<Org_Info> list = Org_Info.ToList(Create<IOrgWcfService>().GetDataTable($"1=1 order by Node asc", ""));
            decimal node = 0;
            InitTreeMenuList(list, node, null);

            TreeMenuList.ExpandSelectFirst = false;
            TreeMenuList.MenuItemClick += TreeMenuList_MenuItemClick;

            // Each Field names an Org_Info property bound as a grid column; entries without a
            // Width take the grid's default.
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "OrgName", Title = "部门名称", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "OrgSynopsis", Title = "简介说明" });
            FieldList.Add(new FieldInfo { Field = "Personliable", Title = "负责人", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ContactPhp", Title = "联系电话", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "FullPath", Title = "全路径", Width = 200 });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        private static string SqlQuote(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted filter literal, e.g. O'Neil
            // becomes O''Neil; null passes through as null.
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// 新增
        /// </summary>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // A new department is always created under the clicked tree node, so without one there
            // is no parent to give the dialog.
            if (ActionModel==null)
            {
                ShowWarningTip(this, "请选择父级节点",1000,true);
                return;
            }

            FrmOrgEdit frm = new FrmOrgEdit();
            frm.Text = "新增部门";
            frm.ParentNode = Convert.ToInt32(ActionModel?.Node);
            frm.RefreshGrid += Frm_RefreshGrid;//添加修改后的刷新事件
            frm.RefreshTreeList += Frm_RefreshTreeList;
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        //刷新treelist
        private void Frm_RefreshTreeList(object sender, EventArgs e)
        {
            // If the record behind the clicked node has been removed on the server, ActionNode is
            // cleared so the code below falls through to a full tree rebuild.
            if (ActionNode != null && ActionNode.Tag is Org_Info model) //找准操作节点（即数据记录）
            {
                if (!Create<IOrgWcfService>().Exists("ID='" + SqlQuote(model.ID) + "'") ) //判断数据记录是否有变动
                    ActionNode = null;
            }
             // The dialog raises this event with the saved Org_Info as sender; an Add grows one
             // child node and an Edit renames the node in place, any other operation type changes
             // nothing, and a missing sender or node reloads the whole tree.
             if (ActionNode != null &&  sender is Org_Info c) //根据操作判断刷新还是新增节点
            {
                if (c.OperationType == (int)Org_Info.OperationTypeEnum.Add)
                {
                    // The new record is kept in Tag so later clicks on this node can read it back
                    // as ActionModel.
                    TreeMenuList.CreateChildNode(ActionNode, 0, 24, c.OrgName, Convert.ToInt32(c.Node)).Tag = c;
                }
                else if (c.OperationType == (int)Org_Info.OperationTypeEnum.Edit)
                {
                    ActionNode.Text = c.OrgName;
                }
            }
            else
            {
                TreeMenuList.ClearAll();
                IList<Org_Info> list = Org_Info.ToList(Create<IOrgWcfService>().GetDataTable($"1=1 order by Node asc", ""));
                decimal node = 0;
                InitTreeMenuList(list, node, null);
            }
        }

        //添加修改后的刷新事件
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            
            // Reloads the grid for the current ActionModel; offset and limit are passed through
            // from the base page.
            GetList(Offset, Limit);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            if (EditValidated() && GridSelected is Org_Info model)
            {
                FrmOrgEdit frm = new FrmOrgEdit(model);
                frm.Text = "编辑部门";
                frm.ParentNode = Convert.ToInt32(model.ParentNode);
                frm.RefreshGrid += Frm_RefreshGrid;//添加修改后的刷新事件
                frm.RefreshTreeList += Frm_RefreshTreeList;//修改树的刷新事件
                // Clearing ActionNode makes Frm_RefreshTreeList take its full-rebuild branch after
                // an edit, since the edited row may sit anywhere in the tree, not under the
                // clicked node.
                ActionNode = null;//为编辑时对应的treenode指定空值，以便刷新树是能判断是否存在对应的treenode（treenode是编辑记录的在前端的节点，节点无变化删除情况，否则为null，新增就能找到对应节点）
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            } 
            else
            {
                ShowWarningTip(this, "请选择编辑项", 1000, true);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DeleteValidated() && GridSelected is Org_Info model)
                {
                    if (QueryMessage(sender, "确认要删除？"))
                    {
                        // The department whose ID is "admin" is protected; the check runs after
                        // confirmation and before any server call.
                        if (model.ID == "admin")
                        {
                            ShowWarningTip(this, "此部门不可删除", 1000, true);
                            return;
                        }
                        // queryWhere is a shared builder, so it is cleared before use and again
                        // after the delete.
                        queryWhere.Clear();
                        queryWhere.AppendFormat("ID='{0}'", SqlQuote(model.ID));
                        // Fetches the chosen department together with its subtree by following
                        // Node and ParentNode, so deleting a parent removes all of its
                        // descendants.
                        DataTable dt = Create<IOrgWcfService>().GetListTree("", "Org_Info", queryWhere.ToString(), "Node", "ParentNode");
                        StringBuilder IDs = new StringBuilder();
                        StringBuilder Names = new StringBuilder();
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            foreach (DataRow item in dt.Rows)
                            {
                                // Builds a quoted IN list, e.g. rows A and B give "'A','B'," which
                                // TrimEnd turns into "'A','B'"; names are gathered the same way
                                // for the log entry.
                                IDs.AppendFormat("'{0}',", SqlQuote(Convert.ToString(item["ID"])));
                                Names.AppendFormat("{0},", item["OrgName"]);
                            }
                        }

                        // Any member assigned to any department in the subtree blocks the whole
                        // deletion.
                        if (Create<IMemberWcfService>().Exists($"OrgID in ({IDs.ToString().TrimEnd(',')})"))
                        {
                            ShowWarningTip(this, "此部门在使用中，不可删除", 1000, true);
                            return;
                        }
                        bool b = Create<IOrgWcfService>().DeleteList(IDs.ToString().TrimEnd(','));

                        if (b)
                        {
                            ShowSuccessTip(this, "删除成功！", 1000, true);

                            // Selection is reset after a delete, so the grid reloads from Node 0
                            // and the tree is rebuilt from scratch.
                            ActionNode = null;
                            ActionModel = null;
                            GetList(Offset, Limit);
                            TreeMenuList.ClearAll();
                            IList<Org_Info> list = Org_Info.ToList(Create<IOrgWcfService>().GetDataTable($"1=1 order by Node asc", ""));
                            decimal node = 0;
                            InitTreeMenuList(list, node, null);
                        }
                        else
                        {
                            ShowWarningTip(this, "操作失败！", 1000, true);
                        }

                        // The log entry is written for both success and failure, with the outcome
                        // in the text.
                        WriteLog("删除", $"删除部门：{Names.ToString().TrimEnd(',')}，状态：{(b ? "成功" : "失败")}");



                        queryWhere.Clear();
                    }
                }
                else
                {
                    ShowWarningTip(this, "请选择编辑项", 1000, true);
                }

            }
            catch (Exception ex)
            {

                ShowException(this, ex);
            }
        }

        protected override object GetList(int offset, int limit)
        {
            try
            {
                // Unlike the tree, the grid lists only enabled departments.
                DataTable dt = Create<IOrgWcfService>().GetDataTable($"t.IsEnabled=1","");
                if (dt == null || dt.Rows.Count == 0)
                {
                    bindingSource.DataSource = null;
                    return null;
                }
                // Convert.ToInt32 of a null object gives 0, so with no node selected the grid is
                // built from root level 0.
                int node = Convert.ToInt32(ActionModel?.Node);
                /*根据树形结构重组*/
                DataTable temp = dt.GetDataByTable("Node", node, "Node");
                // The row set found by Node and the tree list found by walking ParentNode from the
                // same node are merged into one table and then ordered by Node for display.
                DataTable temp2 = dt.GetTreeList("Node", "ParentNode", node, "Node");
                temp.Merge(temp2);
                bindingSource.DataSource = (Org_Info.ToList(temp))?.OrderBy(c => c.Node).ToList();
                return bindingSource.DataSource;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                return null;
            }
        }
        /// <summary>
        /// 初始化菜单树
        /// </summary>
        /// <param name="source">源数据</param>
        /// <param name="parentnode">父顺序码</param>
        /// <param name="treeNode">菜单树对应treenode</param>
        private void InitTreeMenuList(IList<Org_Info> source, decimal? parentnode, TreeNode treeNode)
        {
            // An empty source also drops the current selection, so no stale node or record is left
            // behind.
            if (source == null || source.Count == 0)
            {
                ActionModel = null;
                ActionNode = null;
            }
            else
            {
                TreeNode tn = null;
                // Depth-first: each child of parentnode is added in Node order and its own
                // children are added right after it, e.g. with parent 0 the call adds node 1, then
                // every child of 1, before node 2.
                foreach (var item in source.Where(c => c.ParentNode == parentnode).OrderBy(c => c.Node))
                {
                    // A null treeNode means this call is at the top level, so nodes are added to
                    // the tree root rather than as children.
                    if (treeNode == null)
                        tn = TreeMenuList.CreateNode(item.OrgName, 0, 24, Convert.ToInt32(item.Node));
                    else
                        tn = TreeMenuList.CreateChildNode(treeNode, 0, 24, item.OrgName, Convert.ToInt32(item.Node));
                    tn.Tag = item;
                    InitTreeMenuList(source, item.Node, tn);
                }
            }
        }

        private void TreeMenuList_MenuItemClick(TreeNode node, Sunny.UI.NavMenuItem item, int pageIndex)
        {
            try
            {
                // ActionNode is recorded even when the node has no Org_Info, while ActionModel and
                // the grid only change for nodes that carry one.
                ActionNode = node;
                if (item != null && node != null && node.Tag is Org_Info) //对应数据记录有值
                {
                    ActionModel = node.Tag as Org_Info;
                    queryWhere.Clear();
                    queryWhere.AppendFormat("ID='{0}'", SqlQuote(ActionModel.ID));
                    GetList(Offset, Limit);
                }
            }
            catch (Exception ex)
            {
                ShowErrorDialog(ex.Message);
            }
        }

        private void BindMealDelivery_Click(object s, EventArgs e)
        {
            if (GridSelected is Org_Info model)
            {
                try
                {
                    // The wait form covers the dialog's loading in Initialize and is hidden before
                    // ShowDialog so it does not sit over the modal window; the catch hides it too
                    // if loading fails.
                    UIWaitFormService.ShowWaitForm("努力加载中...", false);
                    FrmMealDeliveryOrg frm = new FrmMealDeliveryOrg();
                    frm.Text = "部门绑定送餐点";
                    frm.OrgID = model.ID;
                    frm.OrgName = model.OrgName;
                    frm.Initialize();
                    HideWaitForm();
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    HideWaitForm();
                    ShowException(s, ex);
                }
                finally
                {
                }
            }
            else
            {
                ShowWarningTip(this, "请选择操作项", 1000, true);
            }
        }
    }
}
