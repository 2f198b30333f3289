/*
 * A page that lists a merchant's data dictionary as a tree of entries beside a grid.
 * InitializeData builds the tree from the entries whose ParentNode is 0 and defines the grid
 * columns. Clicking a tree node stores its entry in ActionModel and its node in ActionNode, and
 * GetList then fills the grid with the rows under that node. Add and edit open
 * FrmDictionariesEdit, whose RefreshGrid and RefreshTreeList events reload the grid or append a
 * tree child. Delete refuses "system" entries and entries with children, and rebuilds the tree
 * from all entries after a successful delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using JALVIVIK.Exporting;
using Sunny.UI;

namespace JALVIVIK.WinCampus
{
    public class FrmDictionaries : PageSingle
    {
        /// <summary>
        /// Entry behind the last clicked tree node, or null before any click; new entries become
        /// its children, and GetList starts from its Node.
        /// </summary>
        private DataDictionary_Info ActionModel = null;
        
        public FrmDictionaries()
        {
            InitializeComponent();
            SetBtnVisible(true, true, true, false, false, false, false);
        }
        /// <summary>初始化数据</summary>
        public override void InitializeData()
        {
            TreeType = 0;
            pnlTreeTitle.Text = "字典列表";
            base.InitializeData();
            //不显示分页按钮
            myPagination.Visible = false;
            TreeMenuList.ClearAll();
            // With no logged-in user the merchant id is an empty string; only root entries are
            // kept.
            var list = Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "").Where(a => a.ParentNode == 0).ToList();
            //源数据字典初始化根目录
            decimal i = 0;
            InitTreeMenuList(list, i, null);
            TreeMenuList.ShowOneNode = true;
            TreeMenuList.ExpandSelectFirst = false;

            TreeMenuList.SelectFirst();
            TreeMenuList.MenuItemClick += TreeMenuList_MenuItemClick;
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "序号", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "DictionaryContent", Title = "字典内容", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "Dictionarydescribe", Title = "字典说明" });
            FieldList.Add(new FieldInfo { Field = "DictionarySort", Title = "排序" });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员",Width=100 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }
        
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // A parent must be chosen in the tree first, because the new entry's ParentNode comes
            // from ActionModel.Node.
            if (ActionModel == null)
            {
                ShowWarningTip(this, "请选择父级节点");
                return;
            }
            // Case-insensitive: a "system" entry below the root level cannot get children, but one
            // at the root level (ParentNode 0) can.
            if (ActionModel.ParentNode>0 && "system".Equals(ActionModel.Remarks, StringComparison.OrdinalIgnoreCase))
            {
                ShowWarningTip(this, "此节点不可新增子级节点");
                return;
            }

            // A null Node gives ParentNode 0, which puts the new entry at the root level.
            var frm = new FrmDictionariesEdit { Text = "新增数据字典", ParentNode = Convert.ToInt32(ActionModel.Node ?? 0) };
            frm.RefreshGrid += Frm_RefreshGrid;
            // The edit form raises RefreshTreeList with the saved entry as sender, so it can be
            // added to the tree without a reload.
            frm.RefreshTreeList += Frm_RefreshTreeList;
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
            
        }
        
        
        private void Frm_RefreshTreeList(object sender, EventArgs e)
        {
            // Nothing is added unless a node was clicked first and the sender really is an entry.
            if(ActionNode==null || !(sender is DataDictionary_Info)) return;
            var ret = sender as DataDictionary_Info;
            var newNode = TreeMenuList.CreateChildNode(ActionNode, 0x0000, 0x0018, ret.DictionaryContent, Convert.ToInt32(ret.Node ?? 0));
            // The Tag lets a later click on the new node load its own subtree into the grid.
            newNode.Tag = ret;
        }
        
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            GetList(Offset, Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            if (EditValidated() && GridSelected is DataDictionary_Info model)
            {
                var frm = new FrmDictionariesEdit(model) { Text = "编辑数据字典" };
                frm.RefreshGrid += Frm_RefreshGrid;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }

        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DeleteValidating())
                {
                    var model = GridSelected as DataDictionary_Info;
                    // Entries marked "system", in any letter case, cannot be deleted.
                    if (!string.IsNullOrEmpty(model.Remarks)  && "system".Equals(model.Remarks, StringComparison.OrdinalIgnoreCase))
                    {
                        ShowWarningTip(this, "此字典不可删除");
                        return;
                    }

                    if (!QueryMessage(sender, "确认要删除？")) return;
                
                    // A fresh copy of the dictionary is loaded so the check for children uses
                    // current data, not the grid rows.
                    var ret = Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "");
                    var textContent = string.Empty;
                    if (ret != null)
                    {
                        var hasChildDict = ret.Where(o => o.ParentNode == model.Node).ToList();
                        if (hasChildDict != null && hasChildDict.Any())
                        {
                            ShowWarningTip(this, "请先删除子级");
                            return;
                        }
                    
                        // The first entry whose Node equals the deleted entry's ParentNode gives
                        // the parent name for the log and becomes ActionModel, so the grid reload
                        // below shows the parent's rows. If there is none, textContent stays empty
                        // and ActionModel keeps its value.
                        var dict = ret.Where(o => o.Node == model.ParentNode).ToList();
                        foreach (var o in dict)
                        {
                            textContent = o.DictionaryContent;
                            ActionModel = o;
                            break;
                        }
                    }

                    var result = Create<IDataDictionaryWcfService>().Delete(model.ID);
                    if (result)
                    {
                        ShowSuccessTip(this, "删除成功！");
                        GetList(Offset, Limit);
                        // Unlike InitializeData, the rebuild passes every entry, so the recursion
                        // adds child nodes under each root.
                        TreeMenuList.ClearAll();
                        var ds = Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "");
                        decimal i = 0;
                        InitTreeMenuList(ds, i, null);
                    }
                    else
                    {
                        ShowWarningTip(this, "操作失败！");
                    }
                    // The log entry is written whether the delete succeeded or failed.
                    WriteLog("删除", $"删除数字字典[{textContent}]：{model.DictionaryContent}[{model.Dictionarydescribe}]，状态：{(result ? "成功" : "失败")}");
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
        protected override bool DeleteValidating()
        {
            // Also requires the grid selection to be an entry, so the cast in BtnDelete_Click
            // never yields null.
            return base.DeleteValidating() && GridSelected is DataDictionary_Info;
        }
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // Loads all enabled entries, with no merchant filter.
                var dt = Create<IDataDictionaryWcfService>().GetDataTable($"t.IsEnabled=1", "");

                if (dt == null || dt.Rows.Count == 0)
                {
                    bindingSource.DataSource = null;
                    return null;
                }
                
                // Node 1 is the start point when nothing is selected or the selected entry's Node
                // is null.
                var parentnode = 1;
                if (ActionModel != null)
                {
                    parentnode=Convert.ToInt32((ActionModel.Node ?? 1));
                }
                // GetTreeList takes the Node and ParentNode column names and the start node. Its
                // rows are merged into an empty copy of dt's schema, so ToList maps them with the
                // original columns.
                var temp = dt.Clone();
                var tree = dt.GetTreeList("Node", "ParentNode", parentnode, "Node");
                temp.Merge(tree);
                IList<DataDictionary_Info> source = temp.ToList<DataDictionary_Info>();
                
               // The second OrderBy replaces the first as the main key, and because OrderBy is
               // stable, ties keep Node order. Example: nodes 5 (sort 2), 3 (sort 1) and 4 (sort
               // 1) come out as 3, 4, 5.
               IList<DataDictionary_Info> results=source?.OrderBy(c => c.Node).OrderBy(c=>c.DictionarySort).ToList();
                bindingSource.DataSource = results;
                return results;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                return null;
            }
        }
        /// <summary>
        /// Recursive depth-first build: the entries whose ParentNode equals parentnode are added in
        /// Node order. They become top-level nodes when treeNode is null and child nodes otherwise,
        /// and each one's own children are added before the next sibling.
        /// </summary>
        private void InitTreeMenuList(IList<DataDictionary_Info> source, decimal? parentnode, TreeNode treeNode)
        {
            if (source == null) return;
            TreeNode node = null;
            var list = source.Where(c =>c.ParentNode == parentnode).OrderBy(c => c.Node).ToList();
            foreach (var area in list)
            {
                if (treeNode == null)
                {
                    node = TreeMenuList.CreateNode(area.DictionaryContent, 0x0000, 0x0018, Convert.ToInt32(area.Node ?? 0));
                }
                else
                {
                    node = TreeMenuList.CreateChildNode(treeNode, 0x0000, 0x0018, area.DictionaryContent, Convert.ToInt32(area.Node ?? 0));
                }

                node.Tag = area;
                InitTreeMenuList(source, area.Node, node);
            }
        }
        
        private void TreeMenuList_MenuItemClick(TreeNode node, NavMenuItem item, int pageIndex)
        {
            try
            {
                // ActionNode is set even when the node has no entry, but ActionModel and the grid
                // change only for nodes tagged with an entry.
                ActionNode = node;
                if (item != null && node != null && node.Tag is DataDictionary_Info)
                {
                    ActionModel = node.Tag as DataDictionary_Info;
                    GetList(Offset, Limit);
                }
            }
            catch (Exception ex)
            {
                // Errors from loading the grid are shown in a dialog, not passed on to the menu
                // control.
                ShowErrorDialog(ex.Message);
            }
        }

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: sizes of the inherited panels. pnlTop is hidden, and the pagination
        /// settings here are overridden when InitializeData hides the control.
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
            // FrmDictionaries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmDictionaries";
            this.Text = "FrmDictionaries";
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
