/*
 * Lets the user choose which enabled terminals a card type may be used at. Initialize fills a
 * checkable tree with one top-level node per terminal, ticks those already linked to CardTypeID
 * and records their text in log. The save handler reads the ticked nodes back and sends their
 * terminal numbers to the service in one InsertList call, then writes a log line comparing the new
 * set with the old one. CardTypeID and CardTypeName must be set before Initialize runs.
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

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 卡级别终端权限：设置一个卡级别可在哪些终端使用
    /// </summary>
    public partial class FrmCardTypeTerminalAuthority : FrmPopup
    {
        /// <summary>
        /// 卡级别ID
        /// </summary>
        public string CardTypeID { get; set; }

        /// <summary>
        /// 卡级别名称（写日志用）
        /// </summary>
        public string CardTypeName { get; set; }

        /// <summary>
        /// 修改前已授权的终端（写日志用）
        /// </summary>
        private StringBuilder log = new StringBuilder();

        public FrmCardTypeTerminalAuthority()
        {
            InitializeComponent();
            tvList.FillColor = System.Drawing.Color.FromArgb(235, 243, 255);
        }

        /// <summary>
        /// 加载启用的终端（按权限过滤），勾选已授权的终端
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            // The filter starts with enabled terminals and is then passed through
            // GetPermissionsList. The order clause is appended last, so it must stay at the end of
            // the text.
            StringBuilder whereText = new StringBuilder("t.IsEnabled = 1");
            whereText = GetPermissionsList(whereText, "");
            // Casting TerminalNo to int sorts the numbers numerically, so 10 comes after 9 rather
            // than after 1.
            whereText.Append(" order by cast(t.TerminalNo as int) asc");
            IList<Terminal_Info> terminals = ModelConverter.ToList<Terminal_Info>(Create<ITerminalWcfService>().GetDataTable(whereText.ToString(), ""));
            // Single quotes in CardTypeID are doubled before the ID is placed inside the quoted
            // filter. A null ID becomes an empty value.
            IList<CardTypeTerminalAuthority_Info> authorities = ModelConverter.ToList<CardTypeTerminalAuthority_Info>(
                Create<ICardTypeTerminalAuthorityWcfService>().GetDataTable($"CardTypeID='{CardTypeID?.Replace("'", "''")}'", ""));
            foreach (var item in terminals)
            {
                TreeNode node = tvList.Nodes.Add(item.ID, string.Format("{0}|{1}", item.TerminalNo, item.TerminalName));
                // Tag keeps the Terminal_Info so the save handler can read TerminalNo without
                // parsing the node text. Existing links are matched by TerminalNo, not by terminal
                // ID.
                node.Tag = item;
                node.Checked = authorities.Any(a => a.TerminalNo == item.TerminalNo);
                if (node.Checked) log.Append($"{node.Text}; ");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                btnSave.Enabled = false;
                var s = new StringBuilder();
                List<string> terminalNos = new List<string>();
                foreach (TreeNode node in tvList.Nodes)
                {
                    if (node.Checked)
                    {
                        s.Append($"{node.Text}; ");
                        terminalNos.Add(((Terminal_Info)node.Tag).TerminalNo);
                    }
                }
                // 先删除该卡级别的全部终端权限，再按勾选的终端号逐条新增
                var info = new CardTypeTerminalAuthority_Info()
                {
                    CardTypeID = CardTypeID,
                    IsEnabled = 1,
                    MerchantID = CurrentUser.UserModel?.MerchantID,
                    CreateBy = CurrentUser.UserModel?.UserID,
                    ModifyBy = CurrentUser.UserModel?.UserID,
                    CreateDate = DateTime.Now,
                    ModifyDate = DateTime.Now
                };
                // info carries only the fields shared by every row. The terminal numbers go to the
                // service separately, and the list is empty when nothing is ticked.
                bool res = Create<ICardTypeTerminalAuthorityWcfService>().InsertList(info, terminalNos);
                if (res)
                {
                    ShowSuccessTip("操作成功！");
                }
                else
                {
                    ShowErrorTip("操作失败！");
                }
                // The log line is written for both outcomes. s holds the new selection and log
                // holds the one loaded in Initialize.
                WriteLog("终端权限", $"卡级别：{CardTypeName}。可用终端 -> {s} 修改前 -> {log} 操作状态：{(res ? "成功" : "失败")}。");
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
            finally
            {
                // Runs after errors too, so the cursor and button are restored.
                Cursor = Cursors.Default;
                btnSave.Enabled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CheckSelectedAll_ValueChanged(object sender, bool value)
        {
            // Checking the box ticks every top-level node and relabels the box 取消. Unchecking
            // clears every node and restores 全选.
            CheckSelectedAll.Text = value ? "取消" : "全选";
            foreach (TreeNode node in tvList.Nodes)
            {
                node.Checked = value;
            }
        }
    }
}
