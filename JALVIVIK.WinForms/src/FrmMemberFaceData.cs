/*
 * Sends people, ordering parameters or dishes to the face terminals checked in a tree, with one
 * HTTP POST for each terminal and item. A constructor fills the member list or the food list. The
 * caller sets OprateType (and DownType for dishes) and calls Initialize, which loads the
 * permitted, enabled terminals as checked nodes. On save, btnSave_Click turns the chosen list into
 * key/name pairs, sends each pair to each checked terminal under the name from GetOperateName, and
 * logs every result.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 人脸终端数据下发：人员人脸（上传/下传/删除）、订餐参数、菜品，经设备接口发往选中的人脸终端
    /// </summary>
    public partial class FrmMemberFaceData : FrmPopup
    {
        /// <summary>
        /// 操作类型：0上传，1下传，2删除（人员）；3下订餐参数；4下传菜品（DownType）
        /// </summary>
        public int OprateType { get; set; }

        /// <summary>
        /// 菜品下传方式：0新增，1修改，2删除
        /// </summary>
        public int DownType { get; set; }

        /// <summary>
        /// Filled only by the member constructor and read only when OprateType is 2 or less.
        /// </summary>
        private readonly List<Member_Info> members = new List<Member_Info>();
        private readonly List<Food_Info> foods = new List<Food_Info>();

        public FrmMemberFaceData()
        {
            InitializeComponent();
            tvList.FillColor = System.Drawing.Color.FromArgb(235, 243, 255);
        }

        /// <summary>
        /// this() runs the designer setup and tree colour first. A null list leaves members empty,
        /// so saving sends nothing and shows the choose-a-terminal warning.
        /// </summary>
        public FrmMemberFaceData(List<Member_Info> memberList) : this()
        {
            if (memberList != null) members.AddRange(memberList);
        }

        public FrmMemberFaceData(List<Food_Info> foodList) : this()
        {
            if (foodList != null) foods.AddRange(foodList);
        }

        /// <summary>
        /// 加载有权限的人脸终端（终端类型为数据字典节点47），全部勾选
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            // GetDataDictionaryID returns an empty string when node 47 is missing, so the filter
            // then matches only terminals whose TerminalType is empty.
            StringBuilder strWhere = new StringBuilder($"t.IsEnabled=1 and t.TerminalType='{GetDataDictionaryID(47)}'");
            strWhere = GetPermissionsList(strWhere, "");
            // The cast sorts numerically, so terminal 10 comes after 9 rather than after 1.
            strWhere.Append(" order by cast(t.TerminalNo as int) asc");
            foreach (var item in ModelConverter.ToList<Terminal_Info>(Create<ITerminalWcfService>().GetDataTable(strWhere.ToString(), "")))
            {
                // The node key is the terminal ID and the text is code|number|name. Tag holds the
                // Terminal_Info that btnSave_Click reads back.
                TreeNode node = tvList.Nodes.Add(item.ID, string.Format("{0}|{1}|{2}", item.TerminalCode, item.TerminalNo, item.TerminalName));
                node.Tag = item;
                node.Checked = true;
            }
        }

        /// <summary>
        /// 设备接口的操作名（S_Type）
        /// </summary>
        private string GetOperateName()
        {
            // Values 0–3 map directly. Any other value is a dish operation, where DownType 0 adds,
            // 1 updates and any other value deletes.
            switch (OprateType)
            {
                case 0: return "Upload";
                case 1: return "Add";
                case 2: return "Delete";
                case 3: return "OrderingParameters";
                default: return DownType == 0 ? "FoodAdd" : (DownType == 1 ? "FoodUpdate" : "FoodDelete");
            }
        }

        /// <summary>
        /// 逐个终端、逐条数据发送，每次结果写日志
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                btnSave.Enabled = false;
                string url = Path.Combine(Util.ApiUrl, "api/v1/Face/", "SetUserData");
                // 人员操作逐人发送；订餐参数发一次；菜品逐个发送
                var items = new List<KeyValuePair<string, string>>();
                // Members are keyed by MemberNo. Type 3 sends one item with an empty key. Anything
                // above 3 sends foods. A null name is sent as an empty string.
                if (OprateType <= 2) members.ForEach(m => items.Add(new KeyValuePair<string, string>(m.MemberNo, m.MemberName ?? "")));
                else if (OprateType == 3) items.Add(new KeyValuePair<string, string>("", "订餐参数"));
                else foods.ForEach(f => items.Add(new KeyValuePair<string, string>(f.FoodNo, f.FoodName ?? "")));
                int success = 0, failure = 0;
                // Requests = checked terminals × items; for example, 2 checked terminals and 3
                // members give 6 POSTs, each counted and logged on its own.
                foreach (TreeNode node in tvList.Nodes)
                {
                    if (!node.Checked) continue;
                    Terminal_Info terminal = (Terminal_Info)node.Tag;
                    foreach (var item in items)
                    {
                        var parameters = new Dictionary<string, object>
                        {
                            ["S_Type"] = GetOperateName(),
                            ["S_UserID"] = item.Key,
                            ["S_Name"] = item.Value,
                            ["SN"] = terminal.TerminalCode
                        };
                        ResponseBase response = JsonNetHelper.ToObject<ResponseBase>(RequestAllInOne.Execute(url, "post", parameters, RequestAllInOne.GetAuthkey(), 8));
                        // A request succeeds only when a response was parsed, its Status is 200
                        // and Success is true. A null response counts as a failure.
                        bool ok = response != null && response.Status == 200 && response.Success;
                        if (ok) success++; else failure++;
                        WriteLog(Text, $"[编号:]{item.Key} [名称:]{item.Value} [机器序列号:]{terminal.TerminalCode} [终端号:]{terminal.TerminalNo} [操作状态:]{(ok ? "成功" : "失败")} {(ok ? "" : response?.Message)}", 1, "");
                    }
                }
                // The total is zero when no terminal is checked, and also when the item list is
                // empty.
                if (success + failure == 0) ShowWarningTip(this, "请选择终端");
                else if (failure == 0) ShowSuccessTip(this, $"操作成功！共{success}条");
                else ShowErrorTip(this, $"成功{success}条，失败{failure}条");
            }
            catch (Exception ex)
            {
                // An exception stops the remaining sends. Requests already made have been logged.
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

        private void CheckSelectedAll_ValueChanged(object sender, bool value)
        {
            // The caption switches to the opposite action, and every node takes the new checked
            // value.
            CheckSelectedAll.Text = value ? "取消" : "全选";
            foreach (TreeNode node in tvList.Nodes)
            {
                node.Checked = value;
            }
        }
    }
}
