/*
 * Lists every enabled card type as a checkbox node and saves which ones are bound to one cashier
 * terminal. Initialize uses TerminalID to load the card types and the terminal's existing
 * bindings, ticks the bound ones and records their names in log. When the user ticks a box, the
 * AfterCheck handler cascades the change through SetCheckedChildNodes and SetCheckedParentNodes;
 * the select-all box calls both directly. Saving sends the IDs of the ticked root nodes to the
 * service and logs them beside the names recorded at load.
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
    public partial class FrmCashierTerminalCardType : FrmPopup {
        public string TerminalID { get; set; }
        public string TerminalCode { get; set; }
        public string TerminalName { get; set; }
        /// <summary>
        /// Names ticked at load, each followed by "; ". Only Initialize fills it, so every save
        /// made while the form is open logs this load-time set as the previous state.
        /// </summary>
        private StringBuilder log = new StringBuilder();

        public FrmCashierTerminalCardType() {
            InitializeComponent();
            tvList.FillColor = System.Drawing.Color.FromArgb(235, 243, 255);
            tvList.AfterCheck += TvList_AfterCheck;
        }

        public override void Initialize() {
            base.Initialize();
            var whereText = new StringBuilder($"t.IsEnabled = 1");
            // 权限
            whereText = GetPermissionsList(whereText);
            // GetPermissionsList receives the builder before this clause is appended, so anything
            // it adds comes before the ordering. The cast sorts CardsNo numerically, so 2 comes
            // before 10.
            whereText.Append(" order by cast(t.CardsNo as int) asc");
            IList<CardType_Info> list = Create<ICardTypeWcfService>().GetDataTable(whereText.ToString(), "").ToList<CardType_Info>();
            // Quotes in TerminalID are doubled so the ID stays one string literal; a null
            // TerminalID yields TerminalID=''.
            IList<CashierTerminalCardType_Info> CardTypelist = Create<ICashierTerminalCardTypeWcfService>().GetDataTable($"TerminalID='{TerminalID?.Replace("'", "''")}'", "").ToList<CashierTerminalCardType_Info>();
            foreach (var item in list) {
                // Each card type becomes a root node keyed by its ID, with its CardType_Info in
                // Tag for btnSave_Click to read back; no node gets children here.
                var node = tvList.Nodes.Add(item.ID, item.CardsName);
                node.Tag = item;
                // A node starts ticked when any binding row carries this card type's ID. This
                // assignment raises AfterCheck with action Unknown, so no cascade runs while
                // loading.
                node.Checked = CardTypelist.FirstOrDefault(a => a.CardTypeID == item.ID) != null;
                if (node.Checked) log.Append($"{node.Text}; ");
            }
        }

        private void TvList_AfterCheck(object sender, TreeViewEventArgs e) {
            if (tvList.CheckBoxes) {
                // Only changes whose action is not Unknown, such as a mouse click, cascade. The
                // cascade methods' own Checked assignments report Unknown, so they do not cascade
                // again.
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
                // b is true if any sibling, the changed node included, differs from check. Ticking
                // therefore always ticks the parent, while unticking clears it only once all
                // siblings are clear. For example, with A and B ticked, unticking A keeps the
                // parent ticked, and unticking B then clears it.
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
                foreach (TreeNode node in tvList.Nodes) {
                    if (node.Checked) {
                        s.Append($"{node.Text}; ");
                        ids.Add(((CardType_Info)node.Tag).ID);
                    }
                }
                // One template row carries the terminal, enabled flag 1, the user and the time.
                // CardTypeID stays empty because the selected IDs are passed separately in ids.
                var info = new CashierTerminalCardType_Info() {
                    TerminalID = TerminalID,
                    TerminalCode = TerminalCode,
                    CardTypeID = "",
                    IsEnabled = no,
                    CreateBy = CurrentUser.UserModel?.UserID,
                    ModifyBy = CurrentUser.UserModel?.UserID,
                    CreateDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss"),
                    ModifyDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss")
                };
                var res = Create<ICashierTerminalCardTypeWcfService>().InsertList(info, ids);
                if (res) {
                    ShowSuccessTip("操作成功！");
                } else {
                    ShowErrorTip("操作失败！");
                }
                // Written whether or not the save succeeded; an exception skips it and goes to
                // ShowException.
                WriteLog("绑定卡类型", $"终端名称：{TerminalName}。绑定卡类型 -> {s} 绑定前 -> {log} 操作状态：{(res ? "成功" : "失败")}。");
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
                // Assigning Checked in code raises AfterCheck with action Unknown, which skips the
                // cascade, so both methods are called here. SetCheckedParentNodes returns at once
                // for root nodes.
                node.Checked = value;
                SetCheckedChildNodes(node, node.Checked);
                SetCheckedParentNodes(node, node.Checked);
            }
        }
    }
}
