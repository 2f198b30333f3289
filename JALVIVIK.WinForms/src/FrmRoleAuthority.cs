/*
 * Lets a user assign menu permissions to one role through a checkbox tree. Initialize loads the
 * role's menu list from the role service and drops the water-control report forms unless the
 * system parameters enable water devices. It then builds the tree from the ParentNode/Node links
 * and records the names checked at that moment in log. AfterCheck cascades user clicks down to
 * descendants and up to ancestors. btnSave_Click gathers every checked node's ID in tree order and
 * sends them with the role to InsertMenupermissionsList, then logs the new selection beside the
 * one captured at load.
 */
using System;
using System.Collections.Generic;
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
    public partial class FrmRoleAuthority : FrmPopup
    {
        /// <summary>
        /// Holds the names of the menus checked when the tree was loaded, each followed by "; ",
        /// and is written as the before-state in the save log entry; it is not refreshed after a
        /// save, so later saves in the same session report the same before-state.
        /// </summary>
        private StringBuilder log = new StringBuilder();

        /// <summary>
        /// Read by Initialize to load the tree and by btnSave_Click as the role being saved, so it
        /// has to be set before the form initializes.
        /// </summary>
        public string RoleID { get; set; }

        /// <summary>
        /// Used only in the text of the save log entry.
        /// </summary>
        public string RoleName { get; set; }

        public FrmRoleAuthority()
        {
            InitializeComponent();
            // Overrides the designer's white fill so the tree matches the background of the button
            // panel.
            tvList.FillColor = System.Drawing.Color.FromArgb(235, 243, 255);
            // Subscribed before Initialize fills the tree; the handler ignores programmatic check
            // changes, so the Checked values set while loading do not cascade.
            tvList.AfterCheck += TvList_AfterCheck;
        }

        public override void Initialize()
        {
            base.Initialize();

            var result = ModelConverter.ToList<Menu_Info>(Create<IRoleWcfService>().GetRoleMenuAuthorityList(RoleID));
            IList<string> filterList = new List<string>();

            // A null SysParameters counts as no water devices, so the four water-control reports
            // are hidden.
            bool isUseWaterDevice = (base.SysParameters != null && base.SysParameters.IsUseWaterDevice == 1);
            if (!isUseWaterDevice)
            {
                filterList.Add("FrmWaterControlOrderReport");
                filterList.Add("FrmWaterControlOrderSummaryReport");
                filterList.Add("FrmWaterControlRecordReport");
                filterList.Add("FrmWaterControlRecordSummaryReport");
            }

            // Keeps a menu only if its FormName matches no filter entry, compared
            // case-insensitively; a null FormName never matches, so such menus stay.
            result = result.Where(c => string.IsNullOrEmpty(filterList.FirstOrDefault(f => f.Equals(c.FormName, StringComparison.OrdinalIgnoreCase)))).ToList();

            if (result.Count > 0)
            {
                // The first item's ParentNode is taken as the root level, so only items reachable
                // from it through Node/ParentNode links appear in the tree.
                LoadTreeData(result.ToList(), tvList.Nodes, (result[0].ParentNode).ToIntEx());
                foreach (TreeNode n in tvList.Nodes)
                {
                    // Top-level nodes are appended here because AddChildNodeText covers
                    // descendants only; the IDs it returns are not needed at load.
                    if (n.Checked) log.Append(n.Text + "; ");
                    AddChildNodeText(n, log);//先将父节点现有的勾选的子节点的文本压入log
                }
            }
        }

        /// <summary>
        /// 绑定树
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="treeNodeCollection"></param>
        /// <param name="parentnode"></param>
        private void LoadTreeData(List<Menu_Info> dataSource, TreeNodeCollection treeNodeCollection, int parentnode)
        {
            // Selects the direct children of parentnode; the list is fixed before the loop, so
            // reassigning parentnode below only changes the value passed to the recursive call.
            List<Menu_Info> cList = dataSource.FindAll(a => a.ParentNode == parentnode);
            foreach (var item in cList)
            {
                parentnode = Convert.ToInt32(item.Node);
                // The item's ID becomes the node key and MenuName its text; the whole Menu_Info is
                // kept in Tag, where btnSave_Click reads the ID back.
                TreeNode newTreeNode = treeNodeCollection.Add(item.ID, item.MenuName);

                newTreeNode.Tag = item;
                // A menu counts as already granted to the role when its MenuID is non-empty.
                newTreeNode.Checked = item.MenuID.IsNullOrEmptyEx() ? false : true;

                LoadTreeData(dataSource, newTreeNode.Nodes, parentnode);
            }
        }

        /// <summary>
        /// 添加子节点文本
        /// </summary>
        /// <param name="node"></param>
        /// <param name="sb"></param>
        private List<string> AddChildNodeText(TreeNode node, StringBuilder sb)
        {
            // Walks the descendants of node depth-first, appending each checked descendant's text
            // to sb and collecting its ID in the same order; node itself is not included, and a
            // node without children yields an empty list.
            List<string> ids = new List<string>();
            if (node.Nodes.Count > 0)
            {
                foreach (TreeNode c in node.Nodes)
                {
                    if (c.Checked)
                    {
                        sb.Append(c.Text + "; "); ids.Add((c.Tag as Menu_Info).ID);
                    }

                    if (c.Nodes.Count > 0) ids.AddRange(AddChildNodeText(c, sb));
                }
            }
            return ids;
        }

        /// <summary>
        /// 选择父节点的子节点联动动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvList_AfterCheck(object sender, TreeViewEventArgs e)
        {
            //控制只有在点击的CheckBox才有联动动作
            if (tvList.CheckBoxes && (e.Action != TreeViewAction.Unknown || e.Action == TreeViewAction.ByMouse))
            {
                // Only user actions reach here: programmatic changes arrive with Action Unknown
                // and are skipped, which also keeps the Checked assignments made by the two
                // cascade methods from re-entering this handler. Descendants are set first, then
                // ancestors are recomputed.
                SetCheckedChildNodes(e.Node, e.Node.Checked);
                SetCheckedParentNodes(e.Node, e.Node.Checked);
            }
        }

        /// <summary>
        /// 子节点选中状态联动
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedChildNodes(TreeNode node, bool check)
        {
            // Sets every descendant to check, recursing depth-first.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].Checked = check;
                if (node.Nodes[i].Nodes.Count > 0)
                {
                    this.SetCheckedChildNodes(node.Nodes[i], check);
                }
            }
        }

        /// <summary>
        /// 父节点选中状态联动
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedParentNodes(TreeNode node, bool check)
        {
            if (node.Parent != null)
            {
                // b becomes true as soon as one child of the parent, node included, differs from
                // check.
                bool b = false;
                for (int i = 0; i < node.Parent.Nodes.Count; i++)
                {
                    bool current = node.Parent.Nodes[i].Checked;
                    if (!check.Equals(current))
                    {
                        b = !b;
                        break;
                    }
                }
                // A parent ends up checked whenever any child is checked: mixed children check it,
                // otherwise it takes check. Example: unchecking one of three checked children
                // leaves the parent checked; unchecking the last checked one clears it.
                node.Parent.Checked = b ? b : check;

                //递归调用该方法一直到根节点
                this.SetCheckedParentNodes(node.Parent, check);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saved as IsEnabled on the permission record; this handler always sends 1.
            int isEnabled = 1;
            try
            {
                Cursor = Cursors.WaitCursor;
                // The finally block restores the button and the cursor whether or not the service
                // call throws.
                btnSave.Enabled = false;
                StringBuilder sb = new StringBuilder();
                List<string> ids = new List<string>();

                // Top-level nodes are handled here and their descendants by AddChildNodeText,
                // giving all checked IDs in tree order, including ancestors that the cascade
                // checked.
                foreach (TreeNode n in tvList.Nodes)
                {
                    if (n.Checked)
                    {
                        sb.Append(n.Text + "; "); ids.Add((n.Tag as Menu_Info).ID);
                    }

                    if (n.Nodes.Count > 0) ids.AddRange(AddChildNodeText(n, sb));

                }

                // CreateBy, ModifyBy and MerchantID become null when no user model is loaded; both
                // dates are the same formatted string.
                MenuPermissions_Info model = new MenuPermissions_Info
                {
                    RoleID = this.RoleID,
                    IsEnabled = isEnabled,
                    CreateBy = CurrentUser.UserModel?.UserID,
                    ModifyBy = CurrentUser.UserModel?.UserID,
                    MerchantID = CurrentUser.UserModel?.MerchantID,
                    CreateDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss"),
                    ModifyDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss")
                };

                // Sends the role record together with the collected IDs; the result only selects
                // the tip and the status text in the log.
                bool f = Create<IRoleWcfService>().InsertMenupermissionsList(model, ids);
                if (f) { ShowSuccessTip(this, "操作成功！"); }
                else { ShowErrorTip(this, "操作失败！"); }
                // sb holds the selection being saved and log the one captured at load.
                WriteLog("分配权限", string.Format("角色名：{0}。分配权限 -> {1} 分配前 -> {2} 操作状态：{3}。", RoleName, sb, log, f ? "成功" : "失败"));
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
            finally
            {
                Cursor = Cursors.Default;
                btnSave.Enabled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
