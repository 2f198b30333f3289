/*
 * Shows posts as a tree beside a grid, both loaded through IPostWcfService. InitializeData builds
 * the tree from every row ordered by Node, hanging each row under the row whose Node equals its
 * ParentNode, and sets the grid columns. Clicking a tree node stores it in ActionNode and
 * ActionModel, and GetList then shows the enabled rows rooted at that node's Node. Add and Edit
 * open FrmPostEdit and subscribe to its RefreshGrid and RefreshTreeList events, so both views
 * follow a save. Delete removes the selected post together with the rows returned as its subtree,
 * unless a member's PostID points at any of them.
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.WinUtils;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 职务
    /// </summary>
    public class FrmPost : PageSingle
    {
        /// <summary>
        /// Post_Info of the last clicked tree node. It is null until a click, and again after a
        /// reload that finds no rows. Its Node is the parent for new posts and the root for
        /// GetList.
        /// </summary>
        private Post_Info ActionModel = null;

        private System.ComponentModel.IContainer components = null;

        public FrmPost()
        {
            InitializeComponent();
            SetBtnVisible(true, true, true, false, false, false, false);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitializeData()
        {
            TreeType = 0;
            this.pnlTreeTitle.Text = "职务列表";
            base.InitializeData();
            // Paging is hidden because GetList ignores offset and limit and binds every matching
            // enabled row at once.
            this.myPagination.Visible = false;
            TreeMenuList.ClearAll();
            var source = Post_Info.ToList(base.Create<IPostWcfService>().GetDataTable("1=1 order by Node asc"));
            // Starting from 0, only rows whose ParentNode equals 0 become top-level nodes; all
            // others are reached through recursion.
            decimal parentNode = default(decimal);
            InitTreeMenuList(source, parentNode);
            TreeMenuList.ExpandSelectFirst = false;
            TreeMenuList.MenuItemClick += TreeMenuList_MenuItemClick;

            this.FieldList.Clear();
            this.FieldList.Add(new FieldInfo() { Field = "PostNo", Title = "职务编号", Width = 150 });
            this.FieldList.Add(new FieldInfo() { Field = "PostName", Title = "职务名称" });
            this.FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            this.FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmPostEdit frm = new FrmPostEdit();
            frm.Text = "新增职务";
            // A new post goes under the clicked node, or under 0 (top level) when no node has been
            // clicked.
            frm.ParentNode = Convert.ToInt32(ActionModel?.Node ?? 0);
            frm.RefreshGrid += Frm_RefreshGrid;
            frm.RefreshTreeList += Frm_RefreshTreeList;
            var a = frm.ShowDialog();
            if (a == DialogResult.OK)
            {

            }
        }

        /// <summary>
        /// 刷新树列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_RefreshTreeList(object sender, EventArgs e)
        {
            // Sender is the saved Post_Info that FrmPostEdit passes to RefreshTreeList. If the
            // last clicked node's row no longer exists on the server, ActionNode is cleared so the
            // full rebuild below runs.
            Post_Info modelIsEnabled;
            if (ActionNode != null &&
                ActionNode.Tag is Post_Info &&
                (modelIsEnabled = ActionNode.Tag as Post_Info) != null)
            {
                if (!base.Create<IPostWcfService>().Exists(string.Format("ID='{0}'", modelIsEnabled.ID)))
                    ActionNode = null;
            }
            Post_Info model;
            // OperationType 1 (insert) adds a child under ActionNode and 2 (update) renames it in
            // place. BtnEdit_Click clears ActionNode before opening the editor, so after an edit
            // this takes the rebuild branch instead.
            if (ActionNode != null && (model = sender as Post_Info) != null)
            {
                if (model.OperationType == 1)
                {
                    TreeMenuList.CreateChildNode(ActionNode, 0, 24, model.PostName, Convert.ToInt32(model.Node ?? 0)).Tag = model;
                }
                else if (model.OperationType == 2)
                {
                    ActionNode.Text = model.PostName;
                }
            }
            else
            {
                // Rebuilds the whole tree from the server, as InitializeData does.
                TreeMenuList.ClearAll();
                var source = Post_Info.ToList(base.Create<IPostWcfService>().GetDataTable("1=1 order by Node asc"));
                decimal parentNode = default(decimal);
                InitTreeMenuList(source, parentNode);
            }
        }

        /// <summary>
        /// 刷新表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Reloads the grid rooted at the current ActionModel.
            GetList(Offset, Limit);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // Editing needs a Post_Info row selected in the grid; anything else only shows a
            // warning.
            if (EditValidated() && GridSelected is Post_Info)
            {
                Post_Info db_item = GridSelected as Post_Info;
                FrmPostEdit frm = new FrmPostEdit(db_item);
                frm.Text = "编辑职务";
                frm.RefreshGrid += Frm_RefreshGrid;
                frm.RefreshTreeList += Frm_RefreshTreeList;
                ActionNode = null;
                var a = frm.ShowDialog();
                if (a == DialogResult.OK)
                {

                }
            }
            else
            {
                ShowWarningTip("请选择编辑项");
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
                Post_Info editModel;
                if (DeleteValidated() && (editModel = GridSelected as Post_Info) != null)
                {
                    if (!QueryMessage(sender, "确认要删除？"))
                    {
                        return;
                    }
                    // A post whose ID is "admin" is refused, and this check runs only after the
                    // user has confirmed.
                    if (editModel.ID == "admin")
                    {
                        ShowWarningTip("此职务不可删除");
                        return;
                    }
                    if (DeleteValidating())
                    {
                        queryWhere.Clear();
                        // queryWhere holds the ID filter passed to GetListTree and is cleared
                        // again once the delete finishes.
                        queryWhere.AppendFormat("ID='{0}'", editModel.ID);

                        DataTable tree = base.Create<IPostWcfService>().GetListTree("", "Post_Info", queryWhere.ToString(), "Node", "ParentNode");
                        StringBuilder sbIDs = new StringBuilder();
                        StringBuilder sbLogs = new StringBuilder();
                        if (tree != null && tree.Rows.Count > 0)
                        {
                            foreach (DataRow dr2 in tree.Rows)
                            {
                                // Builds a quoted, comma-separated ID list. For example, rows a
                                // and b give "'a','b',", and TrimEnd(',') later turns it into
                                // "'a','b'" for both the usage check and DeleteList.
                                sbIDs.AppendFormat("'{0}',", dr2["ID"]);
                                // Collects "name[code]" pairs for the log entry.
                                sbLogs.AppendFormat("{0}[{1}],", dr2["PostName"], dr2["PostNo"]);
                            }
                        }
                        //删除职务前，判断是否被使用
                        if (base.Create<IMemberWcfService>().Exists(string.Format("PostID in ({0})", sbIDs.ToString().TrimEnd(','))))
                        {
                            ShowWarningTip("此职务在使用中，不可删除");
                            return;
                        }
                        // Nothing is deleted if any member's PostID matches any ID in the subtree.
                        bool a = base.Create<IPostWcfService>().DeleteList(sbIDs.ToString().TrimEnd(','));
                        if (a)
                        {
                            ShowSuccessTip("删除成功！");
                            // The grid is refreshed first and the tree is then rebuilt from the
                            // server, because several nodes may have disappeared at once.
                            GetList(Offset, Limit);
                            this.TreeMenuList.ClearAll();
                            var source = Post_Info.ToList(base.Create<IPostWcfService>().GetDataTable("1=1 order by Node asc"));
                            decimal parentNode = default(decimal);
                            InitTreeMenuList(source, parentNode);
                        }
                        else
                        {
                            ShowWarningTip("操作失败！");
                        }
                        // The log is written whether or not the delete succeeded, with the outcome
                        // recorded in the message.
                        WriteLog("删除", string.Format("删除职务：{0}，状态：{1}", sbLogs.ToString().TrimEnd(','), a ? "成功" : "失败"));
                        queryWhere.Clear();
                    }
                }
                else
                {
                    ShowWarningTip("请选择编辑项");
                }
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
            }
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="offset">当前页</param>
        /// <param name="limit">当前页数据量</param>
        /// <returns></returns>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // Only enabled rows are loaded, while the tree itself is built from all rows.
                var dt = base.Create<IPostWcfService>().GetDataTable("t.IsEnabled=1");
                if (dt == null || dt.Rows.Count == 0)
                {
                    this.bindingSource.DataSource = null;
                    return null;
                }
                else
                {
                    // The root is the clicked post's Node, or 0 when nothing has been clicked.
                    int parentnode = 0;
                    if (ActionModel != null)
                    {
                        parentnode = Convert.ToInt32(ActionModel.Node ?? 0);
                    }
                    // Rows picked by the root Node value and rows reached from it through
                    // ParentNode links are merged into one table. That table is sorted by Node
                    // before binding.
                    var data = Common.SysHelper.GetDataByTable(dt, "Node", parentnode, "Node");
                    var tree = Common.SysHelper.GetTreeList(dt, "Node", "ParentNode", parentnode, "Node");
                    data.Merge(tree);
                    // When ToList returns null, the grid's data source becomes null.
                    this.bindingSource.DataSource = Post_Info.ToList(data)?.OrderBy(c => c.Node).ToList();
                    return bindingSource.DataSource;
                }
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                return null;
            }
        }

        /// <summary>
        /// 加载树形菜单
        /// </summary>
        /// <param name="source"></param>
        /// <param name="parentnode"></param>
        /// <param name="treeNode"></param>
        private void InitTreeMenuList(IList<Post_Info> source, decimal? parentnode = default(decimal?), TreeNode treeNode = null)
        {
            // An empty source clears the selection, so later adds go to the top level and GetList
            // starts from 0.
            if (source == null || source.Count == 0)
            {
                ActionModel = null;
                ActionNode = null;
                return;
            }
            TreeNode node = null;
            // Each call takes the rows whose ParentNode equals parentnode, in Node order, and
            // recurses with each row's Node. For example, rows (Node 1, parent 0) and (Node 2,
            // parent 1) give root 1 with child 2. A row whose Node equalled its own ParentNode
            // would recurse without end, and MyValidated in FrmPostEdit refuses to save such a
            // row.
            foreach (var item in source.Where(c => c.ParentNode == parentnode).OrderBy(c => c.Node))
            {
                if (treeNode == null)
                {
                    // With no parent tree node, a top-level node is created; otherwise a child
                    // node is created under it.
                    node = TreeMenuList.CreateNode(item.PostName, 0, 24, Convert.ToInt32(item.Node ?? 0));
                }
                else
                {
                    node = TreeMenuList.CreateChildNode(treeNode, 0, 24, item.PostName, Convert.ToInt32(item.Node ?? 0));
                }
                // The tag carries the row, which the click handler and Frm_RefreshTreeList read
                // back.
                node.Tag = item;
                InitTreeMenuList(source, item.Node, node);
            }
        }

        /// <summary>
        /// 点击菜单
        /// </summary>
        /// <param name="node"></param>
        /// <param name="item"></param>
        /// <param name="pageIndex"></param>
        private void TreeMenuList_MenuItemClick(TreeNode node, Sunny.UI.NavMenuItem item, int pageIndex)
        {
            try
            {
                // ActionNode is set even when the node carries no Post_Info; in that case
                // ActionModel keeps its old value.
                ActionNode = node;
                if (item != null && node != null && node.Tag is Post_Info)
                {
                    ActionModel = node.Tag as Post_Info;
                    queryWhere.Clear();
                    queryWhere.AppendFormat("ID='{0}'", ActionModel.ID);
                    // The grid now shows the clicked post's subtree.
                    GetList(Offset, Limit);
                }
            }
            catch (Exception ex)
            {
                // Errors here appear in a dialog instead of through ShowException.
                ShowErrorDialog(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts the sizes of panels inherited from PageSingle and hides pnlTop. Layout stays
        /// suspended until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPagination
            // 
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            this.myPagination.Size = new System.Drawing.Size(596, 35);
            // 
            // pnlTool
            // 
            this.pnlTool.Size = new System.Drawing.Size(700, 41);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(596, 50);
            this.pnlTop.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Size = new System.Drawing.Size(800, 450);
            // 
            // pnlRight
            // 
            this.pnlRight.Size = new System.Drawing.Size(596, 450);
            // 
            // FrmPost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmPost";
            this.Text = "FrmPost";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
