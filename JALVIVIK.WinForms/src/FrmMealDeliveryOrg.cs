/*
 * Lists every meal delivery point as a checkbox node and saves which ones are assigned to one
 * organization. Initialize uses OrgID to load the points and the organization's existing
 * assignments, ticks the assigned ones and records their names in log. User clicks cascade ticks
 * through SetCheckedChildNodes and SetCheckedParentNodes via AfterCheck, and the select-all box
 * calls both directly. Saving passes the ticked root nodes' IDs to the service and logs them next
 * to the load-time names.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Sunny.UI;

namespace JALVIVIK.WinForms {
    public partial class FrmMealDeliveryOrg : FrmPopup {
        public string OrgID { get; set; }
        public string OrgName { get; set; }
        /// <summary>
        /// Filled once in Initialize with the names ticked at load, so repeated saves all report
        /// that set as the state before assignment.
        /// </summary>
        private StringBuilder log = new StringBuilder();

        public FrmMealDeliveryOrg() {
            InitializeComponent();
            tvList.FillColor = System.Drawing.Color.FromArgb(235, 243, 255);
            tvList.AfterCheck += TvList_AfterCheck;
        }

        public override void Initialize() {
            base.Initialize();
            // "1 = 1" is a filter that matches every row, so all points are listed, ordered by
            // MealDeliveryNo.
            var whereText = new StringBuilder("1 = 1");
            whereText.Append(" order by MealDeliveryNo asc");
            IList<MealDelivery_Info> list = Create<IMealDeliveryWcfService>().GetDataTable(whereText.ToString(), "").ToList<MealDelivery_Info>();
            // TerminalList holds the organization's assignment rows. Doubling quotes keeps OrgID
            // inside one literal, and a null OrgID becomes OrgID=''.
            IList<MealDeliveryOrg_Info> TerminalList = Create<IMealDeliveryOrgWcfService>().GetDataTable($"OrgID='{OrgID?.Replace("'", "''")}'", "").ToList<MealDeliveryOrg_Info>();
            foreach (var item in list) {
                var node = tvList.Nodes.Add(item.ID, item.MealDeliveryName);
                node.Tag = item;
                // A point starts ticked when any assignment row has its ID. This assignment in
                // code reports action Unknown, so AfterCheck does not cascade during loading.
                node.Checked = TerminalList.FirstOrDefault(a => a.MealDeliveryID == item.ID) != null;
                if (node.Checked) log.Append($"{node.Text}; ");
            }
        }

        private void TvList_AfterCheck(object sender, TreeViewEventArgs e) {
            if (tvList.CheckBoxes) {
                // Cascades only for user-driven changes. Every Checked assignment inside the
                // cascade methods reports Unknown, which keeps the handler from cascading again.
                if (e.Action != TreeViewAction.Unknown || e.Action == TreeViewAction.ByMouse) {  // 判断是通过鼠标修改CheckBox状态的，去掉则全选操作的时候不执行
                    SetCheckedChildNodes(e.Node, e.Node.Checked);
                    SetCheckedParentNodes(e.Node, e.Node.Checked);
                }
            }
        }

        /// <summary>
        /// 选中节点事件中调用，用于实现选中父节点时该节点的子节点也被始终选中
        /// 选中节点事件中调用，用于实现未选中父节点时该节点的子节点也显示未被选中状态
        /// 未选中节点事件中调用，用于实现未选中子节点时取消该节点父节点的选中状态
        /// </summary>
        /// <param name="node">父节点</param>
        /// <param name="check">是否选中</param>
        private void SetCheckedChildNodes(TreeNode node, bool check) {
            // Walks depth-first, giving every descendant the same state as node. Nodes built in
            // Initialize have no children, so for them this loop finds nothing.
            for (int i = 0; i < node.Nodes.Count; i++) {
                // 这行代码是把父节点下所有节点，状态变为和父节点一致
                node.Nodes[i].Checked = check;
                if (node.Nodes[i].Nodes.Count > 0) {
                    // [递归]如果该节点还包含子节点则继续获取和设置子节点的状态
                    this.SetCheckedChildNodes(node.Nodes[i], check);
                }
            }
        }

        /// <summary>
        /// 选中节点事件中调用，用于实现选中子节点时该节点的父节点也被始终选中
        /// 未选中节点事件中调用，用于实现未选中子节点时取消该节点父节点的选中状态
        /// </summary>
        /// <param name="node">子节点</param>
        /// <param name="check">是否选中</param>
        private void SetCheckedParentNodes(TreeNode node, bool check) {
            if (node.Parent != null)// 根节点会为null 结束递归
            {
                bool b = false;
                for (int i = 0; i < node.Parent.Nodes.Count; i++) {
                    bool a = node.Parent.Nodes[i].Checked;
                    if (!check.Equals(a)) {
                        // 子节点不相等则设为选中状态不相等
                        b = !b;
                        break;
                    }
                }
                // The parent becomes ticked when check is true or when any sibling still differs
                // from check. For example, unticking one of two ticked siblings leaves the parent
                // ticked until the other is unticked too. The original check, not the parent's
                // result, is then passed upward.
                node.Parent.Checked = b ? b : check;
                // [递归]如果父节点还有父节点则继续获取和设置的父节点的状态
                this.SetCheckedParentNodes(node.Parent, check);
            }
        }

        private void btnSave_Click(object sender, EventArgs e) {
            int no = 1;
            try {
                Cursor = Cursors.WaitCursor;
                btnSave.Enabled = false;
                var s = new StringBuilder();
                List<string> ids = new List<string>();
                // Only root nodes are read, and these are all the point nodes Initialize created.
                foreach (TreeNode node in tvList.Nodes) {
                    if (node.Checked) {
                        s.Append($"{node.Text}; ");
                        ids.Add(((MealDelivery_Info)node.Tag).ID);
                    }
                }
                // One template row holds the organization, enabled flag 1, the current user and
                // the time; the ticked IDs go alongside it in ids.
                var info = new MealDeliveryOrg_Info() {
                    OrgID = OrgID,
                    IsEnabled = no,
                    CreateBy = CurrentUser.UserModel?.UserID,
                    ModifyBy = CurrentUser.UserModel?.UserID,
                    CreateDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss"),
                    ModifyDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss")
                };
                var res = Create<IMealDeliveryOrgWcfService>().InsertList(info, ids);
                if (res) {
                    ShowSuccessTip("操作成功！");
                } else {
                    ShowErrorTip("操作失败！");
                }
                // Logged on success and on a false result alike. An exception skips this line and
                // reaches ShowException, and the finally block restores the cursor and the button.
                WriteLog("绑定", $"送餐点：{OrgName}。 -> {s} 分配前 -> {log} 操作状态：{(res ? "成功" : "失败")}。");
            } catch (Exception ex) {
                this.ShowException(sender, ex);
            } finally {
                Cursor = Cursors.Default;
                btnSave.Enabled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void CheckSelectedAll_ValueChanged(object sender, bool value) {
            CheckSelectedAll.Text = value ? "取消" : "全选";
            foreach (TreeNode node in tvList.Nodes) {
                // Setting Checked in code gives action Unknown, so AfterCheck skips the cascade
                // and both methods run here instead. For root nodes, SetCheckedParentNodes ends
                // immediately.
                node.Checked = value;
                SetCheckedChildNodes(node, node.Checked);
                SetCheckedParentNodes(node, node.Checked);
            }
        }
    }
}
