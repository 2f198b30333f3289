/*
 * Terminal maintenance page built on PageSingle. InitializeData sets up the toolbar, a "更多操作"
 * drop-down menu, the keyword and online-status filters, and the grid column list; ten extra
 * water-device columns are added when the system parameter equals 1. GetList builds a WHERE clause
 * from the filters and calls the terminal service. When FileType is set, it also builds a SELECT
 * list whose CASE expressions turn codes into text, and it exports the result instead of binding
 * it to the grid. Grid_CellFormatting applies the same code-to-text mapping for on-screen display.
 * Each GetList call clears FileType and PrintFileType when it finishes, so an export happens only
 * on the call that follows setting FileType.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using JALVIVIK.Common;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;
using JALVIVIK.IWcfService;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 终端维护
    /// </summary>
    public partial class FrmTerminal : PageSingle
    {
        /// <summary>
        /// 关键字容器 
        /// </summary>
        private Panel pnlKeyWord;
        /// <summary>
        /// Match mode for the keyword search: index 0 ("精确") gives an equality test and index 1
        /// ("模糊") gives a LIKE test in GetList.
        /// </summary>
        private UIComboBox cbKeyWordSec;
        /// <summary>
        /// Column to search; its SelectedValue is a column name (TerminalCode, TerminalNo or
        /// TerminalName) placed after "t." in the WHERE clause.
        /// </summary>
        private UIComboBox cbKeyWord;
        /// <summary>
        /// Search text; when empty, GetList adds no keyword condition at all.
        /// </summary>
        private UITextBox txtKeyWord;
        /// <summary>
        /// 快捷条件容器
        /// </summary>
        private Panel pnlQC_01;
        /// <summary>
        /// 快捷条件1标签
        /// </summary>
        private Label lbQC_01;
        /// <summary>
        /// 快捷条件1下拉
        /// </summary>
        private UIComboBox cbQC_01;

        #region 构造器
        /// <summary>
        /// Only creates the designer controls; filters, menu and columns are configured in
        /// InitializeData.
        /// </summary>
        public FrmTerminal()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Set in InitializeData from SysParameters; when true, the water-device columns are
        /// inserted before the status, operator and date columns.
        /// </summary>
        private bool IsUseWaterDevice = false;
        public override void InitializeData()
        {
            // Assigned before calling the base, so the value is already in place when the base
            // initialisation runs.
            TreeType = -1;
            base.InitializeData();
            SetBtnVisible(true, true, true, true, false, true, false);

            // Key is stored in each menu item's Tag and dispatched by
            // ToolStripMenuItemClickCallback, and Value is the menu text; a new entry needs a
            // matching case there, or clicking it does nothing.
            var moreFileTypeList = new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("TerminalTime", "终端时间段"),
                new KeyValuePair<string, string>("Load", "导入终端信息"),
                new KeyValuePair<string, string>("Ini", "初始化黑名单"),
                new KeyValuePair<string, string>("Upgrade", "终端升级")
            };
            // The list above has four entries, so the button is created; the check keeps it off
            // the toolbar if the list is ever empty.
            if (moreFileTypeList.Count > 0)
            {
                var btn_more = new UISymbolButton
                {
                    Cursor = Cursors.Hand,
                    FillColor = System.Drawing.Color.FromArgb(156, 38, 176),
                    FillHoverColor = System.Drawing.Color.FromArgb(184, 47, 208),
                    FillPressColor = System.Drawing.Color.FromArgb(184, 47, 208),
                    FillSelectedColor = System.Drawing.Color.FromArgb(184, 47, 208),
                    Font = new System.Drawing.Font("微软雅黑", 12F),
                    Name = "btn_more",
                    RectColor = System.Drawing.Color.FromArgb(156, 38, 176),
                    RectHoverColor = System.Drawing.Color.FromArgb(184, 47, 208),
                    RectPressColor = System.Drawing.Color.FromArgb(184, 47, 208),
                    RectSelectedColor = System.Drawing.Color.FromArgb(184, 47, 208),
                    Size = new System.Drawing.Size(116, 35),
                    Style = UIStyle.Custom,
                    StyleCustomMode = true,
                    Symbol = 62137,
                    Text = "更多操作"
                };
                // The context menu and its items are rebuilt on every click, so changes to
                // moreFileTypeList show up without extra bookkeeping.
                btn_more.Click += (object s, EventArgs e) => {
                    UIContextMenuStrip contextMenu = new UIContextMenuStrip();
                    foreach (KeyValuePair<string, string> item in moreFileTypeList)
                    {
                        ToolStripMenuItem TsMenu = new ToolStripMenuItem(item.Value);
                        TsMenu.Tag = item.Key;
                        TsMenu.Click += ToolStripMenuItemClickCallback;
                        if (item.Key == "SOLMEREN")
                        {
                            TsMenu.DropDownItems.AddRange(new ToolStripItem[] {
                                new ToolStripMenuItem("挂失"){
                                    Tag = item.Key + "Off"
                                },
                                new ToolStripMenuItem("解挂"){
                                    Tag = item.Key + "On"
                                },
                            });
                            //遍历下级菜单实现点击回调
                            foreach (var item2 in TsMenu.DropDownItems)
                            {
                                (item2 as ToolStripMenuItem).Click += ToolStripMenuItemClickCallback;
                            }
                        }
                        contextMenu.Items.Add(TsMenu);
                    }
                    // Offsets (0, Height) are relative to the button, so the menu opens just under
                    // its lower-left corner.
                    contextMenu.Show(btn_more, 0, btn_more.Height);
                };
                // Widening flPnlLeft by the button width plus a 10-pixel gap (116 + 10 = 126)
                // leaves room for the new button next to the existing ones.
                flPnlLeft.Controls.Add(btn_more);
                flPnlLeft.Width += (btn_more.Width+10);
            }

            // Key is the column name that GetList writes into SQL, and value is the text shown in
            // the drop-down.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("TerminalCode", "机器序列号"), new KeyValuePair<string, string>("TerminalNo", "终端号"), new KeyValuePair<string, string>("TerminalName", "终端名称") }, "key", "value");
            // Defaults the search to TerminalCode with exact matching.
            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;

            // The designer hides this panel; this page reuses it as the online-status filter.
            pnlQC_01.Visible = true;
            lbQC_01.Text = "在线状态";
            // TagString holds the column name that GetList uses in the condition " and
            // t.IsOnline='…'".
            cbQC_01.TagString = "IsOnline";
            // The empty key for "全部" makes SelectedValue empty, so GetList adds no status
            // condition; "0" and "1" filter offline and online terminals.
            BindingDataToComboBox(cbQC_01, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "全部"), new KeyValuePair<string, string>("0", "离线"), new KeyValuePair<string, string>("1", "在线") }, "key", "value");

            ShowMoreQuery = false;

            // With a null SysParameters the lifted comparison is null == 1, which is false, so the
            // water columns stay hidden.
            IsUseWaterDevice = this.SysParameters?.IsUseWaterDevice == 1;
            // Cleared so the list holds exactly the columns below in this order; GetList walks
            // this same order when building the export column list.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "BusinessName", Title = "营业网点", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "TerminalCode", Title = "机器序列号", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "TerminalNo", Title = "终端号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "TerminalName", Title = "终端名称", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "TerminalTypeName", Title = "终端类型", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "CommMode", Title = "通讯方式", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IPSerialNo", Title = "COM口号/IP/网络名称", Width = 180 });
            FieldList.Add(new FieldInfo() { Field = "BaudRatePort", Title = "波特率/端口号/密码", Width = 180 });
            FieldList.Add(new FieldInfo() { Field = "Purchase", Title = "用途", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "Address", Title = "安放地址", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "TimeName", Title = "交易时段", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "SingleCardInterval", Title = "单卡间隔", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ConsumptionModeText", Title = "消费模式", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IPAddress", Title = "终端IP地址", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "SubnetMask", Title = "子网掩码", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "MacAddress", Title = "Mac地址", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "Gateway", Title = "网关", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "IsOnline", Title = "在线状态", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "LastIP", Title = "最后在线IP", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "LastTime", Title = "最后在线时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "DeductionPriority", Title = "优先扣费", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IsCardTypelimit", Title = "卡类型限制", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IsCardTypeCount", Title = "卡类型限次", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IsCardTypeQuota", Title = "卡类型限额", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IsCardTypeTimeConsum", Title = "卡类时段消费", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "IsCardTypeDiscount", Title = "卡类打折", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IsCardTypeTerminal", Title = "卡类终端限制", Width = 120 });
            // These ten columns only appear, and are only exported, when IsUseWaterDevice is true.
            if (IsUseWaterDevice)
            {
                FieldList.Add(new FieldInfo() { Field = "WorkState", Title = "工作状态", Width = 100 });
                FieldList.Add(new FieldInfo() { Field = "WordMode", Title = "工作模式", Width = 100 });
                FieldList.Add(new FieldInfo() { Field = "UnitPrice", Title = "单位价格", Width = 100, Format = "N2" });
                FieldList.Add(new FieldInfo() { Field = "BillingCycle", Title = "计费周期", Width = 100 });
                FieldList.Add(new FieldInfo() { Field = "isFixedAmount", Title = "定值出水", Width = 100 });
                FieldList.Add(new FieldInfo() { Field = "FeeDeductionDelay", Title = "扣费延时", Width = 100 });
                FieldList.Add(new FieldInfo() { Field = "ConnectionMode", Title = "连接方式", Width = 100 });
                FieldList.Add(new FieldInfo() { Field = "CalibrationPulse", Title = "校准脉冲", Width = 100 });
                FieldList.Add(new FieldInfo() { Field = "DailyLimit", Title = "日限额", Width = 100, Format = "N2" });
                FieldList.Add(new FieldInfo() { Field = "MonthlyLimit", Title = "月限额", Width = 100, Format = "N2" });
            }
            // Added after the optional water columns so that status, operator and modify date
            // always stay at the end.
            FieldList.Add(new FieldInfo() { Field = "IsEnabled", Title = "状态", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        /// <summary>
        /// Dispatches on the clicked menu item's Tag, which holds the key from moreFileTypeList; a
        /// tag without a matching case falls through the switch and does nothing.
        /// </summary>
        private void ToolStripMenuItemClickCallback(object s, EventArgs e)
        {
            Terminal_Info model = null;
            if (s is ToolStripMenuItem menu)
            {
                switch (menu.Tag.ToStringEx())
                {
                    case "TerminalTime":
                        // The pattern test fails when no row is selected or the selection is not a
                        // Terminal_Info, and then the warning is shown.
                        if (GridSelected is Terminal_Info model1)
                        {
                            if (model1 != null)
                            {
                                // Opens the time-period editor modally for the selected terminal;
                                // the grid is not reloaded afterwards.
                                FrmTerminalTimeEdit frm = new FrmTerminalTimeEdit(model1) { Text = "终端时间段" };
                                frm.ShowDialog();
                            }
                            else
                            {
                                ShowErrorTip("操作失败");
                            }
                        }
                        else
                        {
                            ShowWarningTip("请选择操作项");
                        }

                        break;
                    case "Load":
                        // The import dialog runs modally; the list is refreshed only when it
                        // returns OK.
                        FrmTerminalLoad frmLoad = new FrmTerminalLoad();
                        if (frmLoad.ShowDialog() == DialogResult.OK)
                        {
                            // Offset is used as a page number here: going back to page 1 and
                            // reloading shows the imported rows from the start, with a fresh total
                            // count.
                            Offset = 1;
                            myPagination.CurrPage = Offset;
                            GetList(Offset, Limit);
                        }

                        break;
                    case "Ini":
                        // Both EditValidated and a Terminal_Info selection are required; otherwise
                        // model stays null and the "请选择编辑项" warning is shown.
                        if (EditValidated() == true)
                        {
                            if (GridSelected is Terminal_Info model2)
                                model = model2;
                        }
                        if (model != null)
                        {
                            // The list service is called with the terminal number and serial code,
                            // and its boolean result decides between the success and failure tips.
                            var wcf = Create<IBWListWcfService>();
                            if(wcf.IniBWList(model.TerminalNo, model.TerminalCode))
                            {
                                ShowSuccessTip("初始化黑名单成功");
                            }
                            else
                            {
                                ShowWarningTip("初始化黑名单失败");
                            }
                        }
                        else
                        {
                            ShowWarningTip("请选择编辑项");
                        }
                        break;
                    case "Authority":
                        if (GridSelected is Terminal_Info model4)
                        {
                            try
                            {
                                bool ischeng1 = false;
                                bool ischeng2 = false;
                            }
                            catch (Exception ex)
                            {
                                HideWaitForm();
                                this.ShowException(s, ex);
                            }
                        }
                        else
                        {
                            ShowWarningTip("请选择操作项");
                        }

                        break;
                    case "Upgrade":
                        // Initialize must run before ShowDialog; this action works independently
                        // of the grid selection.
                        FrmTerminalUpgrade frmUpg = new FrmTerminalUpgrade() { Text = "终端升级" };
                        frmUpg.Initialize();
                        frmUpg.ShowDialog();
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the editor with no model for a new terminal; the grid is reloaded through the
        /// RefreshGrid event rather than through the dialog result.
        /// </summary>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmTerminalEdit() { Text = "新增终端" };
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// FileType is cleared first so that GetList binds to the grid instead of exporting; the
        /// current page is then reloaded with the same Offset and Limit.
        /// </summary>
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            FileType = "";
            GetList(Offset, Limit);
        }

        /// <summary>
        /// Both the base validation and a Terminal_Info selection must succeed before the editor
        /// opens with that row.
        /// </summary>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            if (EditValidated() == true && GridSelected is Terminal_Info model)
            {
                var frm = new FrmTerminalEdit(model) { Text = "编辑终端" };
                frm.RefreshGrid += Frm_RefreshGrid;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
            else
            {
                ShowWarningTip("请选择编辑项");
            }
        }

        /// <summary>
        /// Asks for confirmation, deletes by ID through the terminal service, and reloads the
        /// current page only when the delete succeeds.
        /// </summary>
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated() == true && GridSelected is Terminal_Info model)
            {
                if (!QueryMessage(sender, "确认要删除？")) { return; }
                bool bol = Create<ITerminalWcfService>().Delete(model.ID);
                if (bol)
                {
                    ShowSuccessTip("删除成功！");
                    GetList(Offset, Limit);
                }
                else
                {
                    ShowWarningTip("删除失败！");
                }
                // The log entry is written for both outcomes, for example "删除终端：SN01[3]，操作状态：失败"
                // when the service returns false.
                WriteLog("删除", $"删除终端：{model.TerminalCode}[{model.TerminalNo}]，操作状态：{(bol ? "成功" : "失败")}");
            }
            else
            {
                ShowWarningTip("请选择编辑项");
            }
        }

        /// <summary>
        /// Works in two modes. With FileType empty it fills the grid and pagination; with FileType
        /// set it also builds a column list and hands the table to the export. Returns the
        /// service's (count, table) tuple, or null after an exception.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // Cleared on every call so that columns don't pile up from earlier exports; in
                // grid mode it stays empty and is sent as an empty string.
                QueryField.Clear();
                var isQueryMark = true;
                if (!string.IsNullOrEmpty(FileType))
                {
                    // For RecordType 2 or 3, offset and limit take IndexMin and IndexMax instead
                    // of the page arguments, and isQueryMark is sent as false.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        isQueryMark = false;
                    }
                    foreach (var field in FieldList)
                    {
                        // Row-number and checkbox helper columns and hidden fields are never
                        // exported.
                        if (field.Field.Equals("RowIndex", StringComparison.OrdinalIgnoreCase)
                            || field.Field.Equals("RowCheck", StringComparison.OrdinalIgnoreCase)
                            || (field.Visible == false))
                        {
                            continue;
                        }

                        // These seven flag columns are turned into text inside SQL; a value other
                        // than 0 or 1 matches no WHEN branch, and a CASE without ELSE yields NULL.
                        if (field.Field.Equals("IsEnabled", StringComparison.OrdinalIgnoreCase)
                            || field.Field.Equals("IsCardTypelimit", StringComparison.OrdinalIgnoreCase)
                            || field.Field.Equals("IsCardTypeCount", StringComparison.OrdinalIgnoreCase)
                            || field.Field.Equals("IsCardTypeQuota", StringComparison.OrdinalIgnoreCase)
                            || field.Field.Equals("IsCardTypeTimeConsum", StringComparison.OrdinalIgnoreCase)
                            || field.Field.Equals("IsCardTypeDiscount", StringComparison.OrdinalIgnoreCase)
                            || field.Field.Equals("IsCardTypeTerminal", StringComparison.OrdinalIgnoreCase)
                            )
                        {
                            // For example, IsEnabled with title 状态 produces "case IsEnabled when 0
                            // then '禁用' when 1 then '启用' end as '状态',"; the trailing comma is
                            // trimmed before the call.
                            QueryField.AppendFormat(
                                "case {0} when 0 then '禁用' when 1 then '启用' end as '{1}',",
                                field.Field, field.Title);
                        }
                        else if (field.Field.Equals("CommMode", StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case {0} when 0 then 'COM口通讯' when 1 then 'TCP通信' when 2 then '无线通讯' end as '{1}'," ,
                                field.Field, field.Title);
                        }
                        else if (field.Field.Equals("WorkState", StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case {0} when 0 then '空闲' when 1 then '工作中' end as '{1}',",
                                field.Field, field.Title);
                        }
                        else if (field.Field.Equals("WordMode", StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case {0} when 1 then '计时' when 2 then '计量' end as '{1}',",
                                field.Field, field.Title);
                        }
                        else if (field.Field.Equals("isFixedAmount", StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case {0} when 1 then '关闭' when 2 then '开启' end as '{1}',",
                                field.Field, field.Title);
                        }
                        else if (field.Field.Equals("ConnectionMode", StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case {0} when 1 then 'IP' when 2 then '域名' end as '{1}',",
                                field.Field, field.Title);
                        }
                        else if (field.Field.Equals("DeductionPriority", StringComparison.OrdinalIgnoreCase))
                        {
                            // The WHEN branches come from Util.GetDeductionPriority, followed by a
                            // fixed 0 → 卡级别 branch; a pair (1, "X") would give "case
                            // DeductionPriority when 1 then 'X' when 0 then '卡级别' end as '优先扣费',".
                            QueryField.AppendFormat("case {0} ", field.Field);
                            var prioritylst = Util.GetDeductionPriority();
                            foreach (var item in prioritylst)
                            {
                                QueryField.AppendFormat("when {0} then '{1}' ", item.Key, item.Value);
                            }
                            QueryField.AppendFormat("when 0 then '卡级别' end as '{0}',", field.Title);
                        }
                        else if (field.Field.Equals("ConsumptionModeText", StringComparison.OrdinalIgnoreCase))
                        {
                            // ConsumptionModeText is the grid's property name, but the SQL reads
                            // the ConsumptionMode column and labels it through
                            // Util.GetConsumptionModel.
                            QueryField.AppendFormat("case {0} ", "ConsumptionMode");
                            var constype = Util.GetConsumptionModel();
                            foreach (var item in constype)
                            {
                                QueryField.AppendFormat("when {0} then '{1}' ", item.Key, item.Value);
                            }
                            QueryField.AppendFormat("when 0 then '卡级别' end as '{0}',", field.Title);
                        }
                        else
                        {
                            // Slashes in titles become "或" in the alias, so IPSerialNo is exported
                            // as "IPSerialNo as 'COM口号或IP或网络名称',".
                            QueryField.AppendFormat("{0} as '{1}',", field.Field, field.Title.Replace("/", "或"));
                        }
                    }
                }

                // queryWhere starts as "1=1" so that every later condition can simply begin with "
                // and ".
                queryWhere.Clear();
                /*初始化SQL参数，必填，否则会有问题*/
                queryWhere.Append("1=1");
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Fuzzy mode wraps the text in %…%, so TerminalName with "A1" gives " and
                    // t.TerminalName like '%A1%'". Single quotes are doubled, so O'K becomes
                    // 'O''K'.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                }
                // Skipped for "全部" because its value is empty; "1" adds " and t.IsOnline='1'".
                if (!cbQC_01.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and t.{0}='{1}'", cbQC_01.TagString, cbQC_01.SelectedValue);
                }

                // The builder that GetPermissionsList returns replaces queryWhere, so its result
                // is what gets sent to the service.
                queryWhere = GetPermissionsList(queryWhere,"");

                // Casting TerminalNo to int sorts it numerically, so "10" comes after "9" instead
                // of after "1".
                Orderby = "cast(t.TerminalNo as int) asc";
                // Trim(',') removes the comma left by the last appended column; in grid mode it
                // turns the empty builder into "".
                var res = Create<ITerminalWcfService>().GetDataTable(queryWhere.ToString(), Orderby, Groupby, offset, limit, isQueryMark, QueryField.ToString().Trim(','));

                /*导出Execl表格*/
                if (!string.IsNullOrEmpty(FileType))
                {
                    // In export mode the table goes to the file writer, and the pagination and
                    // grid are left untouched.
                    LoadingDataToFile(res.Item2, Text, "", FileType);
                }
                else
                {
                    // Pagination gets the requested page and the total row count (Item1), and the
                    // table rows are converted to Terminal_Info for binding.
                    myPagination.CurrPage = offset;
                    myPagination.Count = res.Item1;
                    bindingSource.DataSource = res.Item2.ToList<Terminal_Info>();
                }
                return res;
            }
            catch (Exception ex)
            {
                // The error is shown to the user and null is returned; the finally block still
                // resets the export flags.
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Runs even after a failure, so the next call (for example a page change) lists
                // rows instead of exporting again.
                PrintFileType = "";
                FileType = "";
            }
        }

        /// <summary>
        /// Runs the base formatting first, then replaces numeric codes with the same labels that
        /// GetList writes into the export SQL. Null cell values are left untouched.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (e.Value != null)
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsEnabled"
                || grid.Columns[e.ColumnIndex].DataPropertyName == "IsCardTypelimit"
                || grid.Columns[e.ColumnIndex].DataPropertyName == "IsCardTypeCount"
                || grid.Columns[e.ColumnIndex].DataPropertyName == "IsCardTypeQuota"
                || grid.Columns[e.ColumnIndex].DataPropertyName == "IsCardTypeTimeConsum"
                || grid.Columns[e.ColumnIndex].DataPropertyName == "IsCardTypeDiscount"
                || grid.Columns[e.ColumnIndex].DataPropertyName == "IsCardTypeTerminal")
                {
                    // Codes other than 0 and 1 are shown as an empty string, which matches the
                    // NULL the export CASE gives for them.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "禁用";
                            break;
                        case 1:
                            e.Value = "启用";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "CommMode")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "COM口通讯";
                            break;
                        case 1:
                            e.Value = "TCP通信";
                            break;
                        case 2:
                            e.Value = "无线通讯";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }

                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "DeductionPriority")
                {
                    // Here 0 becomes 卡级别 and other codes are looked up in
                    // Util.GetDeductionPriority; a code with no match keeps its number rather than
                    // being blanked.
                    if (Convert.ToInt32(e.Value) == 0)
                        e.Value = "卡级别";
                    else
                    {
                        foreach (var item in Util.GetDeductionPriority())
                        {
                            if (item.Key == Convert.ToInt32(e.Value))
                            {
                                e.Value = item.Value;
                                break;
                            }
                        }
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "WorkState")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "空闲";
                            break;
                        case 1:
                            e.Value = "工作中";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "WordMode")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 1:
                            e.Value = "计时";
                            break;
                        case 2:
                            e.Value = "计量";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName.Equals("isFixedAmount", StringComparison.OrdinalIgnoreCase))
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 1:
                            e.Value = "关闭";
                            break;
                        case 2:
                            e.Value = "开启";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "ConnectionMode")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 1:
                            e.Value = "IP";
                            break;
                        case 2:
                            e.Value = "域名";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
            }
        }
    }
}
