/*
 * Manages departments with a tree of all departments on the left and a grid of Org_Info rows on
 * the right. InitializeData builds the tree recursively from the full department list and defines
 * the grid columns. Clicking a tree node stores it in ActionNode and ActionModel and reloads the
 * grid around that node's Node value. Add and edit open FrmOrgEdit: its RefreshGrid event reloads
 * the grid, and on add its RefreshTreeList event attaches the new department under the selected
 * node. Delete collects the ID set returned for the selected row, refuses if any member references
 * those IDs, then deletes them, clears the selection and rebuilds the tree.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinCampus
{
    /// <summary>
    /// 部门管理
    /// </summary>
    public class FrmOrg : PageSingle
    {
        /// <summary>
        /// 当前选中的节点实体
        /// </summary>
        Org_Info ActionModel = null;

        private System.ComponentModel.IContainer components = null;

        public FrmOrg()
        {
            this.InitializeComponent();
            base.SetBtnVisible(true, true, true, false, false, false, false);
        }

        #region 初始化事件及方法
        public override void InitializeData()
        {
            // TreeType and the tree title are set before base.InitializeData runs. Pagination is
            // hidden afterwards because GetList loads every matching row at once and never uses
            // offset or limit.
            this.TreeType = 0;
            pnlTreeTitle.Text = "部门列表";
            base.InitializeData();
            this.myPagination.Visible = false;

            // The tree is emptied and rebuilt from the full department list. Roots are rows whose
            // ParentNode equals 0, so a row with a null ParentNode never matches and gets no node.
            TreeMenuList.ClearAll();
            var list = Org_Info.ToList(base.Create<IOrgWcfService>().GetDataTable("", ""));
            InitTreeMenuList(list, 0, null);
            TreeMenuList.ExpandSelectFirst = false;
            TreeMenuList.MenuItemClick += TreeMenuList_MenuItemClick;

            // Grid columns: a column with no Width is left to size itself, and ModifyDate is shown
            // with seconds.
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "OrgName", Title = "部门名称", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "OrgSynopsis", Title = "简介说明" });
            FieldList.Add(new FieldInfo { Field = "Personliable", Title = "负责人", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ContactPhp", Title = "联系电话", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // A new department needs a parent, so a tree node must be selected first. Its Node
            // value becomes the new row's ParentNode.
            if (ActionModel == null)
            {
                this.ShowWarningTip(this, "请选择父级节点", 1000);
                return;
            }
            var frmedit = new FrmOrgEdit();
            frmedit.Text = "新增部门";
            frmedit.ParentNode = Convert.ToInt32(ActionModel?.Node ?? 0);
            frmedit.RefreshGrid += Frm_RefreshGrid;
            // Only the add path subscribes RefreshTreeList, so the tree gains a node for a new
            // department without a full rebuild.
            frmedit.RefreshTreeList += Frm_RefreshTreeList;
            if (frmedit.ShowDialog() == DialogResult.OK)
            {

            }
        }
        /// <summary>
        /// 刷新方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_RefreshTreeList(object sender, EventArgs e)
        {
            // The edit form must raise this event with the saved Org_Info as sender. Any other
            // sender, or no selected tree node, adds nothing. The Tag lets the new node be clicked
            // and selected like the rest.
            if (ActionNode != null && sender is Org_Info model)
            {
                var node = TreeMenuList.CreateChildNode(ActionNode, 0, 24, model.OrgName, Convert.ToInt32(model.Node ?? 0));
                node.Tag = model;
            }
        }

        /// <summary>
        /// 刷新方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Reloads the grid for the currently selected node.
            GetList(Offset, Limit);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // Needs both the base's edit check and a grid row of type Org_Info. If either is
            // missing, the same warning appears. The form keeps the row's own ParentNode, not the
            // tree selection.
            if (EditValidated() && GridSelected is Org_Info model)
            {
                var frmedit = new FrmOrgEdit(model);
                frmedit.Text = "编辑部门";
                frmedit.ParentNode = Convert.ToInt32(model.ParentNode ?? 0);
                frmedit.RefreshGrid += Frm_RefreshGrid;
                if (frmedit.ShowDialog() == DialogResult.OK)
                {

                }
            }
            else
            {
                this.ShowWarningTip(this, "请选择编辑项", 1000);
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
                if (DeleteValidated() && GridSelected is Org_Info model)
                {
                    if (this.QueryMessage(sender, "确认要删除？"))
                    {
                        // The department whose ID is "admin" is refused even after the user
                        // confirms.
                        if (model.ID == "admin")
                        {
                            this.ShowWarningTip(this, "此部门不可删除", 1000);
                            return;
                        }

                        queryWhere.Clear();
                        // Single quotes are doubled so the ID stays inside the SQL string literal.
                        // For example, O'Neil becomes O''Neil.
                        queryWhere.AppendFormat("ID='{0}'", model.ID?.Replace("'", "''"));
                        // Each returned row adds a quoted ID and a name. For IDs a and b, ids
                        // becomes "'a','b'" once the trailing comma is trimmed, and the same list
                        // drives both the member check and the delete.
                        var dtall = base.Create<IOrgWcfService>().GetListTree("", "Org_Info", queryWhere.ToString(), "Node", "ParentNode");
                        StringBuilder ids = new StringBuilder();
                        StringBuilder orgs = new StringBuilder();
                        if (dtall != null && dtall.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtall.Rows)
                            {
                                ids.AppendFormat("'{0}',", Convert.ToString(dr["ID"]).Replace("'", "''"));
                                orgs.AppendFormat("{0},", dr["OrgName"]);
                            }
                        }
                        //在职人员查找
                        bool used = base.Create<IMemberWcfService>().Exists(string.Format("OrgID in ({0})", ids.ToString().TrimEnd(',')));
                        if (used)
                        {
                            this.ShowWarningTip(this, "此部门在使用中，不可删除", 1000);
                            return;
                        }

                        var b = base.Create<IOrgWcfService>().DeleteList(ids.ToString().TrimEnd(','));

                        // After a delete the selection is cleared and the tree is fully rebuilt,
                        // since the removed rows may include nodes below the one that was chosen.
                        if (b)
                        {
                            this.ShowSuccessTip(this, "删除成功！", 1000);
                            ActionModel = null;
                            ActionNode = null;
                            GetList(Offset, Limit);
                            TreeMenuList.ClearAll();
                            var list = Org_Info.ToList(base.Create<IOrgWcfService>().GetDataTable("", ""));
                            InitTreeMenuList(list, 0, null);
                        }
                        else
                        {
                            this.ShowWarningTip(this, "操作失败！", 1000);
                        }
                        // The log entry records every listed department name and whether the
                        // delete succeeded or failed.
                        base.WriteLog("删除", string.Format("删除部门：{0}，状态：{1}", orgs.ToString().TrimEnd(','), b ? "成功" : "失败"), 1);
                        queryWhere.Clear();
                    }
                }
                else
                {
                    this.ShowWarningTip(this, "请选择编辑项", 1000);
                }
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
        }

        protected override object GetList(int offset, int limit)
        {
            try
            {
                // Only enabled rows are read. With no rows, the grid is cleared and null is
                // returned.
                var dt = base.Create<IOrgWcfService>().GetDataTable("t.IsEnabled=1", "");
                if (dt == null || dt.Rows.Count == 0)
                {
                    this.bindingSource.DataSource = null;
                    return null;
                }
                // With nothing selected, selectnode is 0.
                var selectnode = Convert.ToInt32(ActionModel?.Node ?? 0);
                // The rows matched on Node and the rows found through Node/ParentNode for the same
                // selectnode are merged into one table and bound sorted by Node.
                var dtself = SysHelper.GetDataByTable(dt, "Node", selectnode, "Node");
                var dtparent = SysHelper.GetTreeList(dt, "Node", "ParentNode", selectnode, "Node");
                dtself.Merge(dtparent);                         //合并
                this.bindingSource.DataSource = Org_Info.ToList(dtself)?.OrderBy(c => c.Node);
                return this.bindingSource.DataSource;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
        }

        /// <summary>
        /// Depth-first build: every row whose ParentNode equals parentnode becomes a node (a root
        /// when treeNode is null, otherwise a child), then its own children are added beneath it.
        /// For example, A (Node 1, ParentNode 0) becomes a root, and B (Node 2, ParentNode 1)
        /// becomes A's child.
        /// </summary>
        private void InitTreeMenuList(IList<Org_Info> source, decimal? parentnode, TreeNode treeNode)
        {
            if (source == null)
            {
                return;
            }
            TreeNode node = null;
            foreach (var o in source.Where(c => c.ParentNode == parentnode).OrderBy(c => c.Node))
            {
                if (treeNode == null)
                {
                    node = TreeMenuList.CreateNode(o.OrgName, 0, 24, Convert.ToInt32(o.Node ?? 0));
                }
                else
                {
                    node = TreeMenuList.CreateChildNode(treeNode, 0, 24, o.OrgName, Convert.ToInt32(o.Node ?? 0));
                }
                node.Tag = o;
                InitTreeMenuList(source, o.Node, node);
            }
        }

        /// <summary>
        /// ActionNode is stored on every click. ActionModel and the grid change only when an item
        /// is present and the node's Tag holds an Org_Info.
        /// </summary>
        private void TreeMenuList_MenuItemClick(TreeNode node, Sunny.UI.NavMenuItem item, int pageIndex)
        {
            try
            {
                //记录选中节点
                ActionNode = node;

                //加载栏目对应显示信息
                if (item != null)
                {
                    if (node != null)
                    {
                        if (node.Tag is Org_Info model)
                        {
                            //记录编辑对象,方便新增节点
                            ActionModel = model;
                            //查询数据
                            queryWhere.Clear();
                            queryWhere.AppendFormat("ID='{0}'", model.ID?.Replace("'", "''"));
                            GetList(Offset, Limit);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors during selection appear in a dialog instead of propagating.
                this.ShowErrorDialog(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, then the base page.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: resizes the inherited pagination, toolbar and panels, and hides pnlTop.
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
            // FrmOrg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmOrg";
            this.Text = "FrmOrg";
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
