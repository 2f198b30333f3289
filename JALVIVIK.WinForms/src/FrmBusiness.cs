/*
 * Manages a tree of business areas and a grid of their records. The tree on the left is built from
 * every record ordered by Node. The grid shows either keyword search results or the clicked node
 * together with the rows below it. Clicking a tree node stores ActionNode and ActionModel, which
 * Add uses as the parent and GetList uses as the subtree root. Add and Edit open FrmBusinessEdit,
 * whose RefreshGrid and RefreshTreeList events call back here to reload the grid and to patch or
 * rebuild the tree. Delete gathers the area and its subordinates, refuses if enabled admins or
 * active members use any of them, then deletes and rebuilds both views.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    public class FrmBusiness : PageSingle
    {
        private Panel pnlKeyWord;
        private UIComboBox cbKeyWordSec;
        private UIComboBox cbKeyWord;
        private UITextBox txtKeyWord;

        /// <summary>
        /// 上次点击的实体
        /// </summary>
        private Business_Info ActionModel = null;

        private IContainer components = null;

        public FrmBusiness()
        {
            InitializeComponent();
            // Adds a toolbar button wired to CounterSetting_Click, which works on the selected
            // grid row rather than the tree node.
            AddToolButton("门店设置", 61459, CounterSetting_Click);
        }

        /// <summary>
        /// 初始化界面上数据的静态源
        /// </summary>
        public override void InitializeData()
        {
            TreeType = 0;
            pnlTreeTitle.Text = "区域列表";
            base.InitializeData();
            this.myPagination.Visible = false;
            TreeMenuList.ClearAll();
            // The where clause "1=1" matches every row, so the whole table is loaded in Node
            // order. The tree starts from items whose ParentNode equals 0; items with a null
            // ParentNode never become roots.
            var businessList = Business_Info.ToList(this.Create<IBusinessWcfService>().GetDataTable("1=1 order by Node asc"));
            //初始化树节点
            InitTreeMenuList(businessList, decimal.Zero, null);
            TreeMenuList.ExpandSelectFirst = false;
            TreeMenuList.MenuItemClick += TreeMenuList_MenuItemClick;

            // The keys are column names that GetList inserts into its where clause as t.{key}, so
            // they must match real columns.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("BusinessNo","区域编号"),
                new KeyValuePair<string, string>("BusinessName","区域名称"),
                new KeyValuePair<string, string>("Personliable","负责人"),
            });
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is exact match and index 1 is fuzzy match, following the item order set in
            // InitializeComponent; GetList relies on this order.
            cbKeyWordSec.SelectedIndex = 0;

            //更多查询显示
            ShowMoreQuery = false;

            //列表
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "BusinessNo", Title = "区域编号", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "BusinessName", Title = "区域名称", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "BusinessSynopsis", Title = "简介说明" });
            FieldList.Add(new FieldInfo { Field = "Personliable", Title = "负责人", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ContactPhp", Title = "联系电话", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            // The last column holds delete and edit links whose texts come from the style
            // expression.
            FieldList.Add(new FieldInfo
            {
                FrozenColumn = -1,
                HeaderText = "操作", Width = 120, Name = "操作", UseColumnTextForButtonValue = false,
                Style = StyleExpression.TextExpression("删除", "编辑"),
                Type = "linkcolumn"
            });
        }


        /// <summary>
        /// 新增
        /// </summary>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // Users with PermissionsType 1 or 3 may not add. When UserModel is null, both checks
            // are false and the add goes ahead.
            if (CurrentUser.UserModel?.PermissionsType == 1 || CurrentUser.UserModel?.PermissionsType == 3)
                this.ShowWarningTip(this, "您无权限操作");
            else if (ActionModel == null)
            {
                this.ShowWarningTip(this, "请选择父级节点");
            }
            else
            {
                // The new area becomes a child of the clicked tree node, whose Node is passed as
                // ParentNode.
                FrmBusinessEdit frm = new FrmBusinessEdit { Text = "新增区域", ParentNode = Convert.ToInt32(ActionModel.Node) };
                frm.RefreshGrid += Frm_RefreshGrid;
                frm.RefreshTreeList += Frm_RefreshTreeList;
                if (frm.ShowDialog() == DialogResult.OK) { }
            }
        }

        /// <summary>
        /// 刷新树
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_RefreshTreeList(object sender, EventArgs e)
        {
            // If the clicked node's record was removed on the server, ActionNode is cleared, which
            // forces the full rebuild below.
            if (ActionNode != null && ActionNode.Tag is Business_Info actionModel)
            {
                if (!this.Create<IBusinessWcfService>().Exists($"ID='{actionModel.ID}'")) ActionNode = null;
            }
            // The edit dialog sends the saved record as sender. OperationType 1 appends a child
            // under ActionNode and OperationType 2 renames ActionNode. Any other value changes
            // nothing.
            if (ActionNode != null && sender is Business_Info model)
            {
                if (model.OperationType == 1)
                {
                    TreeMenuList.CreateChildNode(ActionNode, 0, 24, model.BusinessName, Convert.ToInt32(model.Node)).Tag = model;
                }
                else if (model.OperationType == 2)
                {
                    ActionNode.Text = model.BusinessName;
                }
            }
            else
            {
                // Fallback path: the tree is rebuilt from the server, the same way InitializeData
                // does it.
                TreeMenuList.ClearAll();
                var businessList = Business_Info.ToList(this.Create<IBusinessWcfService>().GetDataTable("1=1 order by Node asc"));
                //初始化树节点
                InitTreeMenuList(businessList, decimal.Zero, null);
            }
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Reloads using the page's current Offset and Limit.
            GetList(Offset, Limit);
        }

        /// <summary>
        /// 菜单编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            if (EditValidated() && GridSelected is Business_Info model)
            {
                // Users with PermissionsType 1 or 3 may edit only the area whose ID equals their
                // own BusinessID. Other users, and a null UserModel, may edit any row.
                if ((CurrentUser.UserModel?.PermissionsType == 1 || CurrentUser.UserModel?.PermissionsType == 3) &&
                    CurrentUser.UserModel?.BusinessID != model.ID)
                    this.ShowWarningTip(this, "您无权限操作");
                else
                {
                    FrmBusinessEdit frm = new FrmBusinessEdit(model) { Text = "编辑区域" };
                    frm.RefreshGrid += Frm_RefreshGrid;
                    frm.RefreshTreeList += Frm_RefreshTreeList;
                    if (frm.ShowDialog() == DialogResult.OK) { }
                }
            }
            else this.ShowWarningTip(this, "请选择编辑项");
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
                if (DeleteValidated() && GridSelected is Business_Info info)
                {
                    if (CurrentUser.UserModel?.PermissionsType == 1 || CurrentUser.UserModel?.PermissionsType == 3)
                    {
                        this.ShowWarningTip(this, "您无权限操作");
                        return;
                    }
                    // The area with ID "admin" can never be deleted.
                    if (info.ID == "admin")
                    {
                        this.ShowWarningTip(this, "此区域不可删除");
                        return;
                    }
                    if (QueryMessage(sender, "确认要删除？"))
                    {
                        //查询子级区域
                        queryWhere.Clear();
                        // queryWhere is a shared builder, so it is cleared before use here and
                        // again after the delete. GetListTree walks Node/ParentNode from this ID.
                        // The code treats the returned rows as the area plus its subordinates.
                        queryWhere.AppendFormat("ID='{0}'", info.ID);
                        var dytb = this.Create<IBusinessWcfService>().GetListTree("", nameof(Business_Info), queryWhere.ToString(), "Node", "ParentNode");
                        var subordinateID = new StringBuilder();
                        var subordinateName = new StringBuilder();
                        if (dytb != null && dytb.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dytb.Rows)
                            {
                                // Builds quoted, comma-joined lists such as 'a','b', and for names
                                // Name[No],Name[No]. The trailing commas are trimmed where the
                                // lists are used.
                                subordinateID.AppendFormat("'{0}',", dr["ID"]);
                                subordinateName.AppendFormat("{0}[{1}],", dr["BusinessName"], dr["BusinessNo"]);
                            }
                        }
                        // Deletion is blocked if any enabled admin, or any member with MemberState
                        // above 0, belongs to one of the collected areas.
                        if (this.Create<IAdminWcfService>().Exists($"IsEnabled=1 and {nameof(Admin_Info.BusinessID)} in ({subordinateID.ToString().TrimEnd(',')})"))
                        {
                            ShowWarningTip(this, "此区域在使用中，不可删除");
                            return;
                        }
                        if (this.Create<IMemberWcfService>().Exists($"{nameof(Member_Info.MemberState)}>0 and {nameof(Member_Info.BusinessID)} in ({subordinateID.ToString().TrimEnd(',')})"))
                        {
                            ShowWarningTip(this, "此区域在使用中，不可删除");
                            return;
                        }
                        // The whole subtree is deleted in one call using the same ID list.
                        var state = this.Create<IBusinessWcfService>().DeleteList(subordinateID.ToString().TrimEnd(','));
                        if (state)
                        {
                            ShowSuccessTip(this, "删除成功！");

                            // The grid is refreshed first, then the tree is cleared and rebuilt so
                            // that removed nodes disappear.
                            GetList(Offset, Limit);
                            TreeMenuList.ClearAll();
                            var businessList = Business_Info.ToList(this.Create<IBusinessWcfService>().GetDataTable("1=1 order by Node asc"));
                            //初始化树节点
                            InitTreeMenuList(businessList, decimal.Zero, null);
                        }
                        else ShowWarningTip(this, "操作失败！");

                        // A log entry is written for both success and failure and lists every area
                        // in the deleted subtree.
                        WriteLog("删除", $"删除区域：{subordinateName.ToString().TrimEnd(',')}，状态：{(state ? "成功" : "失败")}", 1, string.Empty);
                        queryWhere.Clear();
                    }
                }
                else this.ShowWarningTip(this, "请选择编辑项");
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
        }

        /// <summary>
        /// 获取列表数据
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="limit"></param>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // Offset and limit are not used in the query, and the pager is hidden in
                // InitializeData, so all matching rows are bound at once.
                queryWhere.Clear();
                queryWhere.Append("1=1");
                DataTable dt = null;
                if (!string.IsNullOrEmpty(this.txtKeyWord.Text))
                {
                    // Keyword search covers the whole table, regardless of IsEnabled or the tree
                    // selection. Index 1 uses LIKE '%text%' and index 0 uses equality. Single
                    // quotes are doubled, so O'Neil becomes O''Neil.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", this.cbKeyWord.SelectedValue, this.txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", this.cbKeyWord.SelectedValue, this.txtKeyWord.Text.Replace("'", "''"));
                    }
                    dt = this.Create<IBusinessWcfService>().GetDataTable(queryWhere.ToString());
                }
                else
                {
                    // Without a keyword, only enabled records are loaded. If there are none, the
                    // grid is cleared and null is returned.
                    var dtAll = this.Create<IBusinessWcfService>().GetDataTable("t.IsEnabled=1");
                    if (dtAll == null || dtAll.Rows.Count == 0)
                    {
                        bindingSource.DataSource = null;
                        return null;
                    }
                    int node = 0;
                    if (ActionModel != null) node = Convert.ToInt32(ActionModel.Node);
                    // dt starts from GetDataByTable on the Node column for the chosen node. Rows
                    // from GetTreeList, which follows Node/ParentNode below that node, are merged
                    // in. For example, clicking node 5 shows rows for node 5 and those beneath it.
                    // With no selection, node 0 is used.
                    dt = SysHelper.GetDataByTable(dtAll, "Node", node, nameof(Business_Info.Node));
                    //只查下级
                    var subordinate = SysHelper.GetTreeList(dtAll, "Node", "ParentNode", node, nameof(Business_Info.Node));
                    dt.Merge(subordinate);
                }
                // The final list is sorted by Node whichever path produced dt.
                this.bindingSource.DataSource = Business_Info.ToList(dt)?.OrderBy(c => c.Node).ToList();
                return bindingSource.DataSource;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
        }

        /// <summary>
        /// 初始化左侧树状菜单
        /// </summary>
        /// <param name="source"></param>
        /// <param name="parentnode"></param>
        /// <param name="treeNode"></param>
        private void InitTreeMenuList(IList<Business_Info> source, decimal? parentnode, TreeNode treeNode)
        {
            // An empty source resets both selection fields, so Add then asks for a parent node.
            if (source == null || source.Count == 0)
            {
                ActionModel = null;
                ActionNode = null;
            }
            else
            {
                TreeNode node = null;
                // Recursive: each call takes the items whose ParentNode equals parentnode, in Node
                // order, and recurses with each item's Node. For example, with parentnode 0, item
                // Node 1 becomes a root and items with ParentNode 1 become its children.
                foreach (var item in source.Where(c => c.ParentNode == parentnode).OrderBy(c => c.Node))
                {
                    if (treeNode == null) node = TreeMenuList.CreateNode(item.BusinessName, 0, 24, Convert.ToInt32(item.Node));
                    else node = TreeMenuList.CreateChildNode(treeNode, 0, 24, item.BusinessName, Convert.ToInt32(item.Node));
                    // The tag carries the record so that click and refresh handlers can read it
                    // back.
                    node.Tag = item;
                    InitTreeMenuList(source, item.Node, node);
                }
            }
        }

        /// <summary>
        /// 左侧树点击后事件
        /// </summary>
        /// <param name="node"></param>
        /// <param name="item"></param>
        /// <param name="pageIndex"></param>
        private void TreeMenuList_MenuItemClick(TreeNode node, NavMenuItem item, int pageIndex)
        {
            try
            {
                // ActionNode is stored even when the node carries no Business_Info. ActionModel
                // changes only for tagged nodes, so the grid reloads only then.
                ActionNode = node;
                if (item != null && node != null && node.Tag is Business_Info)
                {
                    ActionModel = node.Tag as Business_Info;
                    queryWhere.Clear();
                    queryWhere.AppendFormat("ID='{0}'", ActionModel.ID);
                    // GetList rebuilds queryWhere itself. The grid is filtered through
                    // ActionModel, which was set just above.
                    GetList(Offset, Limit);
                }
            }
            catch (Exception ex)
            {
                ShowErrorDialog(ex.Message);
            }
        }

        /// <summary>
        /// 门店设置
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void CounterSetting_Click(object s, EventArgs e)
        {
            // Requires a selected grid row. Initialize runs before the dialog is shown, and only
            // RefreshGrid is wired, so the tree is not refreshed afterward.
            if (EditValidated() && GridSelected is Business_Info model)
            {
                FrmCounterEdit frm = new FrmCounterEdit(model) { Text = "创建商家信息" };
                frm.Initialize();
                frm.RefreshGrid += Frm_RefreshGrid;
                if (frm.ShowDialog() == DialogResult.OK) { }
            }
            else this.ShowWarningTip(this, "请选择编辑项");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 组件

        /// <summary>
        /// Designer layout: the keyword panel is placed into pnlTop at child index 0. The
        /// cbKeyWordSec items fix the exact/fuzzy index order that GetList reads. ShowMoreQuery set
        /// here is later overridden to false in InitializeData.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlKeyWord = new Panel();
            this.cbKeyWordSec = new UIComboBox();
            this.cbKeyWord = new UIComboBox();
            this.txtKeyWord = new UITextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPagination
            // 
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            this.myPagination.Size = new System.Drawing.Size(800, 35);
            this.myPagination.Style = Sunny.UI.UIStyle.Blue;
            // 
            // pnlTool
            // 
            this.pnlTool.Location = new System.Drawing.Point(0, 34);
            this.pnlTool.Size = new System.Drawing.Size(800, 41);
            this.pnlTool.Style = Sunny.UI.UIStyle.Blue;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlKeyWord);
            this.pnlTop.Size = new System.Drawing.Size(800, 34);
            this.pnlTop.Visible = true;
            this.pnlTop.Controls.SetChildIndex(this.pnlKeyWord, 0);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(800, 450);
            // 
            // pnlRight
            // 
            this.pnlRight.FillColor = Color.FromArgb(235, 243, 255);
            this.pnlRight.RectColor = Color.FromArgb(80, 160, 255);
            this.pnlRight.Size = new System.Drawing.Size(800, 450);
            this.pnlRight.Style = Sunny.UI.UIStyle.Blue;
            // 
            // pnlKeyWord
            // 
            this.pnlKeyWord.Controls.Add(this.cbKeyWordSec);
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new System.Drawing.Point(12, 3);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new Padding(2);
            this.pnlKeyWord.Size = new System.Drawing.Size(286, 28);
            this.pnlKeyWord.TabIndex = 141;
            // 
            // cbKeyWordSec
            // 
            this.cbKeyWordSec.DropDownStyle = UIDropDownStyle.DropDownList;
            this.cbKeyWordSec.FillColor = Color.White;
            this.cbKeyWordSec.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cbKeyWordSec.Items.AddRange(new object[] {
            "精确",
            "模糊"});
            this.cbKeyWordSec.Location = new System.Drawing.Point(97, 0);
            this.cbKeyWordSec.Margin = new Padding(4, 5, 4, 5);
            this.cbKeyWordSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWordSec.Name = "cbKeyWordSec";
            this.cbKeyWordSec.Padding = new Padding(0, 0, 30, 2);
            this.cbKeyWordSec.Size = new System.Drawing.Size(63, 26);
            this.cbKeyWordSec.Style = UIStyle.Custom;
            this.cbKeyWordSec.StyleCustomMode = true;
            this.cbKeyWordSec.TabIndex = 5;
            this.cbKeyWordSec.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // cbKeyWord
            // 
            this.cbKeyWord.DropDownStyle = UIDropDownStyle.DropDownList;
            this.cbKeyWord.FillColor = Color.White;
            this.cbKeyWord.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cbKeyWord.Location = new System.Drawing.Point(1, 0);
            this.cbKeyWord.Margin = new Padding(4, 5, 4, 5);
            this.cbKeyWord.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWord.Name = "cbKeyWord";
            this.cbKeyWord.Padding = new Padding(0, 0, 30, 2);
            this.cbKeyWord.Size = new System.Drawing.Size(95, 26);
            this.cbKeyWord.Style = UIStyle.Custom;
            this.cbKeyWord.StyleCustomMode = true;
            this.cbKeyWord.TabIndex = 3;
            this.cbKeyWord.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.CanEmpty = true;
            this.txtKeyWord.Cursor = Cursors.IBeam;
            this.txtKeyWord.FillColor = Color.White;
            this.txtKeyWord.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtKeyWord.Location = new System.Drawing.Point(161, 0);
            this.txtKeyWord.Margin = new Padding(4, 5, 4, 5);
            this.txtKeyWord.Maximum = 2147483647D;
            this.txtKeyWord.Minimum = -2147483648D;
            this.txtKeyWord.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Padding = new Padding(5);
            this.txtKeyWord.Size = new System.Drawing.Size(122, 26);
            this.txtKeyWord.TabIndex = 4;
            this.txtKeyWord.Watermark = "请输入";
            // 
            // FrmBusiness
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pnlRight);
            this.Name = "FrmBusiness";
            this.ShowMoreQuery = true;
            this.Text = "FrmBusiness";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlKeyWord.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
