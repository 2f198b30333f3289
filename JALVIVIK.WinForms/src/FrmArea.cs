/*
 * Shows the area hierarchy as a tree on the left and a grid of areas on the right, both read from
 * the area service. Clicking a tree node stores it in ActionNode and ActionModel, and GetList then
 * fills the grid with that node's area and its descendants; a typed keyword instead filters the
 * whole table. Add and edit open FrmAreaEdit, whose RefreshGrid and RefreshTreeList events call
 * back here to reload the grid and either patch or rebuild the tree. Delete removes the selected
 * area together with its subtree, but not while any of those areas has admin rows. An extra "绑定"
 * button lets the user pick people and saves them as admins of the selected grid area.
 */
using JALVIVIK.Common;
using JALVIVIK.Exporting;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmArea : PageSingle
    {
        /// <summary>
        /// Area of the last clicked tree node; null stands for the top level, so Node 0 is used as
        /// the parent for new areas and as the root for the grid.
        /// </summary>
        private Area_Info ActionModel = null;

        public FrmArea()
        {
            InitializeComponent();

            // The button is created in code rather than in the designer and appended to flPnlLeft,
            // which is widened to fit it.
            UISymbolButton uiBtnRight = new UISymbolButton()
            {
                Cursor = Cursors.Hand,
                Font = new System.Drawing.Font("微软雅黑", 12F),
                Name = "btn",
                Size = new System.Drawing.Size(75, 35),
                Style = UIStyle.Green,
                StyleCustomMode = true,
                Symbol = 61543,
                Text = "绑定",
            };

            uiBtnRight.Click += (s, e) =>
            {
                // Requires both EditValidated and a grid selection that is an Area_Info; otherwise
                // only a warning tip is shown.
                if (EditValidated() && GridSelected is Area_Info model)
                {
                    FrmAreaAdminTransfer frm = new FrmAreaAdminTransfer(model)
                    {
                        Text = "选择人员"
                    };
                    frm.Initialize();
                    // The picker reports the chosen people through this event, with the sender
                    // holding the selected items as a list of objects.
                    frm.RefreshGrid += (ss, ee) =>
                    {
                        List<object> list = ss as List<object>;
                        List<string> memberids = new List<string>();
                        // Every chosen member is stored with AdminType 0 against the selected
                        // area's ID.
                        AreaAdmin_Info info = new AreaAdmin_Info() { AdminType = 0, AreaID = model.ID };

                        //  操作日志
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat("{0}:{1}【", "区域名称", model.AreaName);

                        // Skips empty IDs and repeats, so items with IDs A, A and "" give
                        // memberids [A].
                        foreach (object item in list)
                        {
                            string id = SysHelper.GetPropertyValue(item, "ID");
                            if (string.IsNullOrEmpty(id) || memberids.Contains(id))
                            {
                                continue;
                            }
                            else
                            {
                                memberids.Add(id);
                                sb.AppendFormat("{0}|", SysHelper.GetPropertyValue(item, "MemberName"));
                            }
                        }
                        sb.Append("】");
                        info.MemberIDArray = memberids.ToArray();
                        // All members are sent in a single Insert call, and its boolean result
                        // decides which tip is shown.
                        if (Create<IAreaAdminWcfService>().Insert(info))
                        {
                            ShowSuccessTip(this, "操作成功！");
                        }
                        else
                        {
                            ShowErrorTip(this, "操作失败！");
                        }
                    };
                    // The dialog result is ignored, because the saving already happens in the
                    // RefreshGrid handler.
                    if (frm.ShowDialog() == DialogResult.OK)
                    { }
                }
                else
                {
                    ShowWarningTip(this, "请选择编辑项");
                }
            };
            this.flPnlLeft.Controls.Add(uiBtnRight);
            // Adds the button width plus a 5 px gap so the new button does not push the existing
            // buttons out of view.
            this.flPnlLeft.Width += uiBtnRight.Width + 5;
        }

        public override void InitializeData()
        {
            // Set before base.InitializeData so the base class already sees the value when it
            // runs.
            base.TreeType = 0;
            pnlTreeTitle.Text = "区域列表";

            base.InitializeData();

            this.myPagination.Visible = false;//  区域树不需要分页显示
            this.TreeMenuList.ClearAll();

            // The condition 1=1 matches every row, and ordering by Node gives the tree builder its
            // siblings in a stable order.
            var alldata = Create<IAreaWcfService>().GetDataTable("1=1 order by Node asc", "");

            IList<Area_Info> list = Area_Info.ToList(alldata);

            // Top-level areas are the rows whose ParentNode is 0.
            this.InitTreeMenuList(list, parentnode: 0, treeNode: null);

            this.TreeMenuList.ExpandSelectFirst = false; // 默认不自动选择第一个节点

            this.TreeMenuList.MenuItemClick += TreeMenuList_MenuItemClick;

            // Binds "key" as the value and "value" as the displayed text, so SelectedValue is a
            // column name (AreaNo or AreaName) that GetList places into its where clause.
            this.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("AreaNo", "区域编号"),
                new KeyValuePair<string, string>("AreaName", "区域名称"),
            }, "key", "value");

            //  默认查询条件
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is "精确" (exact) and index 1 is "模糊" (fuzzy), matching the items set in the
            // designer.
            cbKeyWordSec.SelectedIndex = 0;
            this.ShowMoreQuery = false;

            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "AreaNo", Title = "区域编号", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "AreaName", Title = "区域名称", Width = 0 });
            FieldList.Add(new FieldInfo() { Field = "RegionalScope", Title = "区域说明" });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // A new area becomes a child of the clicked tree node, or a top-level area (ParentNode
            // 0) when no node has been clicked.
            FrmAreaEdit frmEdit = new FrmAreaEdit()
            {
                Text = "新增区域",
                ParentNode = Convert.ToInt32(ActionModel?.Node ?? 0),
            };

            frmEdit.RefreshGrid += Frm_RefreshGrid;

            frmEdit.RefreshTreeList += Frm_RefreshTreeList;
            if (frmEdit.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// First drops ActionNode if its area no longer exists. With a node still held, an added
        /// area (OperationType 1) is appended under it and an edited one (OperationType 2) is
        /// renamed in place. In every other case the whole tree is rebuilt from the service.
        /// </summary>
        private void Frm_RefreshTreeList(object sender, EventArgs e)
        {
            if (ActionNode != null && ActionNode.Tag is Area_Info model)
            {
                if (!Create<IAreaWcfService>().Exists(string.Format("ID='{0}'", model.ID)))
                    ActionNode = null;
            }

            if (ActionNode != null && sender is Area_Info info)
            {
                if (info.OperationType == 1)
                {
                    //  如果是新增，需要重新构造树结构
                    TreeNode newNode = this.TreeMenuList.CreateChildNode(ActionNode, 0, 24, info.AreaName, Convert.ToInt32(info.Node ?? 0));
                    newNode.Tag = info;
                }
                else if (info.OperationType == 2)
                {
                    ActionNode.Text = info.AreaName;
                }
            }
            else
            {
                TreeMenuList.ClearAll();
                var alldata = Create<IAreaWcfService>().GetDataTable("1=1 order by Node asc", "");

                IList<Area_Info> list = Area_Info.ToList(alldata);

                this.InitTreeMenuList(list, parentnode: 0, treeNode: null);
            }
        }

        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Reloads the grid with the current paging values after an edit form saves.
            GetList(Offset, Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            if (EditValidated() && GridSelected is Area_Info model)
            {
                FrmAreaEdit frmEdit = new FrmAreaEdit(model)
                {
                    Text = "编辑区域"
                };

                frmEdit.RefreshGrid += Frm_RefreshGrid;
                frmEdit.RefreshTreeList += Frm_RefreshTreeList;

                //  如果是编辑，需要重新创建树控件
                ActionNode = null;

                // Because ActionNode was cleared above, Frm_RefreshTreeList takes its full-rebuild
                // branch after an edit instead of patching a node.
                if (frmEdit.ShowDialog() == DialogResult.OK)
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
                if (DeleteValidated() && GridSelected is Area_Info model)
                {
                    if (QueryMessage(sender, "确认要删除？"))
                    {
                        // queryWhere is a shared field, so it is cleared both before use and after
                        // the delete finishes.
                        queryWhere.Clear();
                        queryWhere.AppendFormat("ID='{0}'", model.ID);

                        //获取本节点和它的子节点
                        var data = Create<IAreaWcfService>().GetListTree("", "Area_Info", queryWhere.ToString(), "Node", "ParentNode");

                        StringBuilder sb = new StringBuilder();
                        StringBuilder sb2 = new StringBuilder();
                        // Builds a quoted ID list and a log text; for IDs 1 and 2 the list becomes
                        // '1','2', once the trailing comma is trimmed.
                        if (data != null && data.Rows.Count > 0)
                        {
                            foreach (DataRow r in data.Rows)
                            {
                                sb.AppendFormat("'{0}',", r["ID"]);
                                sb2.AppendFormat("{0}[{1}],", r["AreaName"], r["AreaNo"]);
                            }
                        }

                        //  使用判断:配送人员表
                        if (Create<IAreaAdminWcfService>().Exists(string.Format("AreaID in ({0})", sb.ToString().TrimEnd(','))))
                        {
                            // Refuses the delete when any area in the subtree still has admin
                            // rows, and nothing is removed.
                            ShowWarningTip(this, "此区域在使用中，不可删除");
                            return;
                        }

                        // The whole subtree is deleted in a single call using the same quoted ID
                        // list.
                        bool flag = Create<IAreaWcfService>().DeleteList(sb.ToString().TrimEnd(','));
                        if (flag)
                        {
                            ShowSuccessTip(this, "删除成功！");
                            GetList(Offset, Limit);

                            // After a successful delete the tree is rebuilt from scratch, since
                            // removed nodes cannot simply be patched out.
                            this.TreeMenuList.ClearAll();

                            var alldata = Create<IAreaWcfService>().GetDataTable("1=1 order by Node asc", "");

                            IList<Area_Info> list = Area_Info.ToList(alldata);

                            this.InitTreeMenuList(list, parentnode: 0, treeNode: null);
                        }
                        else
                        {
                            ShowWarningTip(this, "操作失败！");
                        }

                        //  操作日志
                        WriteLog("删除", string.Format("删除送水区域：{0}，状态：{1}", sb2.ToString().TrimEnd(','), flag ? "成功" : "失败"), 1, "");

                        // The log above is written whether the delete succeeded or failed, with
                        // the outcome recorded in its text.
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
                this.ShowException(sender, ex);
            }
        }

        /// <summary>
        /// Has two paths. With a keyword it filters the whole table. Without one it shows the rows
        /// for the clicked node's Node value (0 if none) plus its descendants, found by the
        /// SysHelper tree helpers. Either way the result is sorted by Node and bound to the grid.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                queryWhere.Clear();
                queryWhere.Append("1=1");
                DataTable resultTB = null;

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Doubles single quotes so a value such as O'Neil stays inside the SQL string
                    // literal as O''Neil.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    // Fuzzy mode (index 1) uses a LIKE '%keyword%' match; any other choice uses an
                    // equality match on the selected column.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }

                    resultTB = Create<IAreaWcfService>().GetDataTable(queryWhere.ToString(), "");
                }
                else
                {
                    DataTable MainTB = Create<IAreaWcfService>().GetDataTable("1=1", "");
                    // An empty or missing table clears the grid and returns null.
                    if (MainTB == null || MainTB.Rows.Count == 0)
                    {
                        bindingSource.DataSource = null;
                        return null;
                    }

                    int code = Convert.ToInt32(ActionModel?.Node ?? 0);

                    resultTB = SysHelper.GetDataByTable(MainTB, "Node", code, "Node");

                    DataTable newTB = SysHelper.GetTreeList(MainTB, "Node", "ParentNode", code, "Node");
                    resultTB.Merge(newTB);
                }

                // The ?. lets a null result from ToList leave the grid with no data source.
                bindingSource.DataSource = Area_Info.ToList(resultTB)?.OrderBy(c => c.Node).ToList();

                return bindingSource.DataSource;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and null is returned in place of data.
                this.ShowException(this, ex);
                return null;
            }
        }

        /// <summary>
        /// Recursive: creates a node for each area whose ParentNode equals parentnode, then
        /// recurses with that area's Node. For example, A (Node 1, Parent 0) and B (Node 2, Parent
        /// 1) give A as a root and B as A's child. An empty source also clears the current
        /// selection.
        /// </summary>
        private void InitTreeMenuList(IList<Area_Info> source, decimal? parentnode, TreeNode treeNode)
        {
            if (source == null || source.Count == 0)
            {
                ActionModel = null;
                ActionNode = null;
                return;
            }

            TreeNode parent = null;

            foreach (Area_Info item in source.Where(c => c.ParentNode == parentnode).OrderBy(c => c.Node))
            {
                if (treeNode == null)
                    parent = TreeMenuList.CreateNode(item.AreaName, 0, 24, Convert.ToInt32(item.Node ?? 0));
                else
                    parent = TreeMenuList.CreateChildNode(treeNode, 0, 24, item.AreaName, Convert.ToInt32(item.Node ?? 0));
                parent.Tag = item;
                InitTreeMenuList(source, item.Node, parent);
            }
        }

        /// <summary>
        /// 菜单项选择
        /// </summary>
        private void TreeMenuList_MenuItemClick(TreeNode node, NavMenuItem item, int pageIndex)
        {
            try
            {
                // ActionNode is updated on every click, but ActionModel only changes when the node
                // carries an Area_Info.
                ActionNode = node;
                if (item != null && node != null && node.Tag is Area_Info)
                {
                    ActionModel = node.Tag as Area_Info;
                    queryWhere.Clear();
                    queryWhere.AppendFormat("ID='{0}'", ActionModel.ID);
                    // GetList reads ActionModel.Node, so the grid now shows this area and its
                    // subtree.
                    this.GetList(this.Offset, this.Limit);
                }
            }
            catch (Exception ex)
            {
                // Errors here appear as a dialog rather than a tip.
                ShowErrorDialog(ex.Message);
            }
        }
    }
}
