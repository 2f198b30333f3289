/*
 * Runs the data dictionary page. A tree on the left lists dictionary entries fetched through
 * IDataDictionaryWcfService, and a grid on the right shows the subtree under the entry picked in
 * the tree. Two pieces of state link the handlers: ActionModel, the entry whose subtree GetList
 * loads, and the inherited ActionNode, the tree node picked last. Clicking a node sets both and
 * reloads the grid. Add and edit open FrmDictionariesEdit, which calls back through RefreshGrid
 * and RefreshTreeList so both views catch up. Delete checks the "system" mark and child entries
 * before calling the service, then rebuilds the grid and tree.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 数据字典
    /// </summary>
    public partial class FrmDictionaries : PageSingle
    {
        /// <summary>
        /// 关联在树上的模型
        /// </summary>
        DataDictionary_Info ActionModel = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmDictionaries()
        {
            InitializeComponent();
            //显示按钮
            SetBtnVisible(true, true, true, false, false, false, false);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitializeData()
        {
            // TreeType is set before base.InitializeData runs, so the base setup sees the value
            // chosen here.
            TreeType = 0;
            this.pnlTreeTitle.Text = "字典列表";
            base.InitializeData();
            this.myPagination.Visible = false;
            this.TreeMenuList.ClearAll();
            // Only entries with ParentNode 0 are kept. Since InitTreeMenuList looks for children
            // only inside this filtered list, the tree built here shows the top-level entries.
            List<DataDictionary_Info> source = Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "").Where(a => a.ParentNode == 0).ToList();
            InitTreeMenuList(source, 0);
            this.TreeMenuList.ShowOneNode = true;
            this.TreeMenuList.ExpandSelectFirst = false;
            // Selecting the first node gives the page an initial selection before the user clicks
            // anything.
            this.TreeMenuList.SelectFirst();
            this.TreeMenuList.MenuItemClick += TreeMenuList_MenuItemClick;
            //字段列表
            this.FieldList.Clear();
            // Each Field must match a DataDictionary_Info property name for the grid column to
            // bind. ModifyDate is shown with the given date-time format.
            this.FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "序号", Width = 100 });
            this.FieldList.Add(new FieldInfo { Field = "DictionaryContent", Title = "字典内容", Width = 150 });
            this.FieldList.Add(new FieldInfo { Field = "Dictionarydescribe", Title = "字典说明" });
            this.FieldList.Add(new FieldInfo { Field = "DictionarySort", Title = "排序" });
            this.FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            this.FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        #region 菜单按钮事件处理

        /// <summary>
        /// 新增
        /// </summary>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // New entries are created as children, so a tree selection is required to know the
            // parent.
            if (ActionModel == null)
            {
                ShowWarningTip(this, "请选择父级节点");
                return;
            }
            // A "system" entry below the top level cannot take children, compared ignoring case.
            // Top-level "system" entries (ParentNode 0) still can.
            if (ActionModel.ParentNode > 0 && "system".Equals(ActionModel.Remarks, StringComparison.OrdinalIgnoreCase))
            {
                ShowWarningTip(this, "此节点不可新增子级节点");
                return;
            }
            FrmDictionariesEdit frm = new FrmDictionariesEdit();
            frm.Text = "新增数据字典";
            // The new entry's parent is the selected entry's Node. A null Node becomes 0, the top
            // level.
            frm.ParentNode = Convert.ToInt32(ActionModel.Node ?? 0);
            // The editor raises these events to make this page reload the grid and the tree after
            // it saves.
            frm.RefreshGrid += new EventHandler(this.Frm_RefreshGrid);
            frm.RefreshTreeList += new EventHandler(this.Frm_RefreshTreeList);
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_RefreshTreeList(object sender, EventArgs e)
        {

            // If the selected node's entry no longer exists on the server, the selection is
            // dropped. The ID is placed inside a quoted condition with each single quote doubled,
            // so the value stays within the literal.
            if (ActionNode != null && ActionNode.Tag is DataDictionary_Info model)
            {
                if (!Create<IDataDictionaryWcfService>().Exists($"ID='{Convert.ToString(model.ID)?.Replace("'", "''")}'"))
                    ActionNode = null;
            }

            // When the selection survives and the editor passes the saved entry as sender, only
            // one child node is appended. This avoids rebuilding the whole tree.
            if (ActionNode != null && sender is DataDictionary_Info nextModel)
            {
                int imageIndex = 0, selectIndex = 24;
                TreeMenuList.CreateChildNode(ActionNode, imageIndex, selectIndex, nextModel.DictionaryContent, Convert.ToInt32(nextModel.Node ?? 0));
            }
            else
            {
                // Otherwise the tree is rebuilt from every row, ordered by Node, starting at
                // parent 0.
                this.TreeMenuList.ClearAll();
                var list = DataDictionary_Info.ToList(Create<IDataDictionaryWcfService>().GetDataTable("1=1 order by Node asc", ""));
                InitTreeMenuList(list, 0);
            }
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            GetList(Offset, Limit);
        }

        /// <summary>
        /// 更新
        /// </summary>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            if (EditValidated() && GridSelected is DataDictionary_Info model)
            {
                FrmDictionariesEdit frm = new FrmDictionariesEdit(model);
                frm.Text = "编辑数据字典";
                frm.RefreshGrid += new EventHandler(Frm_RefreshGrid);
                frm.RefreshTreeList += new EventHandler(this.Frm_RefreshTreeList);
                //强制刷新节点
                ActionNode = null;
                if (frm.ShowDialog() == DialogResult.OK)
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
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                //数据验证失败
                if (!DeleteValidating())
                {
                    ShowWarningTip(this, "请选择编辑项");
                    return;
                }
                DataDictionary_Info model = GridSelected as DataDictionary_Info;
                // Entries marked "system" (compared ignoring case) are blocked from deletion
                // before the user is even asked to confirm.
                if (!string.IsNullOrEmpty(model.Remarks) && "system".Equals(model.Remarks, StringComparison.OrdinalIgnoreCase))
                {
                    ShowWarningTip(this, "此字典不可删除");
                    return;
                }
                if (!QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }
                var list = Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "");
                string dicount = string.Empty;
                if (list != null)
                {
                    // An entry with children cannot be deleted. The check uses the full list for
                    // the current merchant.
                    if (list.Where(o => o.ParentNode == model.Node).Any())
                    {
                        ShowWarningTip(this, "请先删除子级");
                        return;
                    }
                    // The parent's content is kept for the log. The parent also becomes
                    // ActionModel, so the GetList call after deletion shows the parent's subtree.
                    foreach (var item in list.Where(o => o.Node == model.ParentNode))
                    {
                        dicount = item.DictionaryContent;
                        ActionModel = item;
                        break;
                    }
                }
                bool sucess = Create<IDataDictionaryWcfService>().Delete(model.ID);
                if (sucess)
                {
                    ShowSuccessTip(this, "删除成功！");
                    GetList(Offset, Limit);
                    this.TreeMenuList.ClearAll();
                    var newList = Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "");
                    InitTreeMenuList(newList, 0);
                }
                else ShowWarningTip(this, "操作失败！");
                // The log is written whether the delete succeeded or failed, with the outcome in
                // the message.
                WriteLog("删除", $"删除数字字典[{dicount}]：{model.DictionaryContent}[{model.Dictionarydescribe}]，状态：{(sucess ? "成功" : "失败")}");
            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
        }

        /// <summary>
        /// 删除验证
        /// </summary>
        protected override bool DeleteValidating()
        {
            // The base checks run first. This form additionally requires that the grid selection
            // is a DataDictionary_Info.
            if (!base.DeleteValidating()) return false;
            return GridSelected is DataDictionary_Info;
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// 返回表格对象
        /// </summary>
        /// <param name="offset">起始索引</param>
        /// <param name="limit">每页记录条数</param>
        /// <returns></returns>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // All enabled rows are loaded once, and the subtree is cut out of them locally.
                var sourceDt = Create<IDataDictionaryWcfService>().GetDataTable("t.IsEnabled=1", "");
                if (sourceDt == null || sourceDt.Rows.Count == 0)
                {
                    // With no rows, the grid is cleared and null is returned.
                    bindingSource.DataSource = null;
                    return null;
                }
                // Without a selected entry, or when its Node is null, the subtree is rooted at
                // node 1.
                var parnode = 1;
                if (ActionModel != null)
                {
                    parnode = Convert.ToInt32(ActionModel.Node ?? 1);
                }
                //获取选择的子类的数据 
                DataTable newdtSource = sourceDt.Clone();
                var chilodltemp = SysHelper.GetTreeList(sourceDt, "Node", "ParentNode", parnode, "Node");
                newdtSource.Merge(chilodltemp);

                var list = ModelConverter.ToList<DataDictionary_Info>(newdtSource);
                // LINQ OrderBy is stable, so the second OrderBy makes DictionarySort the main key
                // and keeps Node order among equal sort values. For example, sorts 2,1,1 on nodes
                // 5,3,4 give nodes 3,4,5.
                IList<DataDictionary_Info> data = list?.OrderBy(c => c.Node).OrderBy(c => c.DictionarySort).ToList();
                this.bindingSource.DataSource = data;
                return data;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                return null;
            }
        }

        /// <summary>
        /// 初始化树形菜单列表
        /// </summary>
        /// <param name="source"></param>
        /// <param name="parentnode"></param>
        /// <param name="treeNode">父级树节点</param>
        void InitTreeMenuList(IList<DataDictionary_Info> source, decimal? parentnode = null, TreeNode treeNode = null)
        {
            // An empty source also clears the selection state, so later handlers see no selected
            // entry.
            if (source == null || source.Count == 0)
            {
                ActionModel = null;
                ActionNode = null;
                return;
            }
            TreeNode node = null;
            // ParentNode is compared as a nullable decimal. With the default null argument, only
            // entries whose ParentNode is null match.
            var childlist = source.Where(c => (decimal?)c.ParentNode == parentnode).OrderBy(c => c.Node);
            foreach (var item in childlist)
            {
                // With no parent tree node the entry becomes a root node. Otherwise it becomes a
                // child. Image index 0 and selected image index 24 are used in both cases.
                if (treeNode == null)
                    node = TreeMenuList.CreateNode(item.DictionaryContent, 0, 24, Convert.ToInt32(item.Node ?? 0));
                else
                {
                    node = TreeMenuList.CreateChildNode(treeNode, 0, 24, item.DictionaryContent, Convert.ToInt32(item.Node ?? 0));
                }
                node.Tag = item;
                //当前节点下是否还有子级
                InitTreeMenuList(source, item.Node, node);
            }
        }

        /// <summary>
        /// TreeMenuList的点击事件
        /// </summary>
        /// <param name="node">点击的节点</param>
        /// <param name="item"></param>
        /// <param name="pageIndex">当前页索引</param>
        void TreeMenuList_MenuItemClick(TreeNode node, NavMenuItem item, int pageIndex)
        {
            try
            {
                // ActionNode follows every click, but ActionModel and the grid change only when
                // the node carries a dictionary entry.
                ActionNode = node;
                if (item != null && node != null && node.Tag is DataDictionary_Info dataInfo1)
                {
                    ActionModel = node.Tag as DataDictionary_Info;
                    //数据刷新
                    GetList(Offset, Limit);
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown as a dialog rather than passed on to the tree control.
                ShowErrorDialog(ex.Message);
            }
        }

        #endregion
    }
}
