/*
 * Builds a summary report of consumption records that the user can group by month, card level,
 * organization, outlet, terminal, person, time slot, or by combinations of these. The constructor
 * creates one tab page per entry in MoreCountType. InitializeData binds the query combo boxes,
 * wires the card-read button, loads the time-slot names from configuration, and then calls
 * IniFieldList. IniFieldList turns the current CountType into FieldList columns plus merged-header
 * spans in header, and IniGridColumn turns the visible FieldList entries into grid columns.
 * GetList builds aggregate SQL fragments, WHERE clauses and a ROLLUP group-by for the same
 * CountType, then sends the resulting table to a file export, a print job or the grid. The field
 * names in FieldList and the column aliases in GetList must stay identical, or data will not land
 * in the columns built for it.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EVRIREX.DriveLib;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 消费记录汇总统计查询表
    /// </summary>
    public partial class FrmRecordSummaryReport : PageSummaryReport
    {
        /// <summary>
        /// Searched by TradingTimeID against cbQC_01's selected value when IniFieldList builds
        /// per-slot columns for the "T" count types. If no entry matches, the lookup yields null,
        /// every IsTime check compares null with 1 and fails, and no slot columns are added.
        /// </summary>
        private IList<TradingTimedetails_Info> tradingTimedetails = new List<TradingTimedetails_Info>();
        /// <summary>
        /// Maps a time-slot number to its display name. The number is the name's position in the
        /// configured pipe-separated list, so the default list gives 0→时段外, 1→时段一 and so on.
        /// IniFieldList uses the names for column fields, and GetList uses each key as the TimeNo
        /// value in SQL and each name in the column aliases.
        /// </summary>
        private Dictionary<int, string> TimeNameDisplay = new Dictionary<int, string>();
        /// <summary>
        /// Holds the merged-title spans as start column index, width and title. IniFieldList and
        /// the filter callback fill it, IniGridColumn asks it which titles are already spanned,
        /// Grid_CellPainting draws it, and grid scroll events are passed to it.
        /// </summary>
        private MultiTableHeader header = new MultiTableHeader();

        public FrmRecordSummaryReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;

            // Replaces the designer's fixed picker values with the range provided by
            // QueryStartDate and QueryEndDate.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;
            // The flow panel wraps its three query panels onto extra rows when the form narrows,
            // so pnlTop is resized to a whole number of rows of MinimumSize.Height. The pnlKeyWord
            // check comes first: if pnlKeyWord starts at pnlDate's X, three rows are assumed. If
            // only pnlQC_01 does, two rows are used; otherwise one.
            this.SizeChanged += (s, e) =>
            {
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 3;
                }
                else if (pnlDate.Location.X == pnlQC_01.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };

            // The base list is cleared so that only these groupings get tabs. Each key is also a
            // string that IniFieldList and GetList compare CountType against, so a new grouping
            // needs a matching branch in both methods.
            MoreCountType.Clear();
            MoreCountType["tabp_month"] = "按月份";
            MoreCountType["tabp_cardtype"] = "按卡级别";
            MoreCountType["tabp_org"] = "按组织";
            MoreCountType["tabp_business"] = "按营业网点";
            MoreCountType["tabp_terminalno"] = "按终端";
            MoreCountType["tabp_memberno"] = "按人员";
            MoreCountType["tabp_TimeName"] = "按时段";
            MoreCountType["tabp_TimeNamememberno"] = "按人员时段";
            MoreCountType["tabp_TimeNamebusiness"] = "按区域时段";
            MoreCountType["tabp_dateorg"] = "按日期组织";
            MoreCountType["tabp_monthorg"] = "按月份组织";
            MoreCountType["tabp_TimeNameorg"] = "按时段组织";
            MoreCountType["tabp_datecardtype"] = "按日期卡级别";
            MoreCountType["tabp_datebusiness"] = "按日期营业网点";
            MoreCountType["tabp_dateterminalno"] = "按日期终端";
            MoreCountType["tabp_dateTimeNamebusiness"] = "按日期区域时段";
            MoreCountType["tabp_membernodz"] = "按人员对账";
            MoreCountType["tabp_dateTimeNamememberno"] = "按日期人员时段";

            // Each entry becomes a TabPage whose Name is the key and whose Text is the label shown
            // to the user.
            foreach (KeyValuePair<string, string> item in MoreCountType)
            {
                this.TabC_Report.Controls.Add(new TabPage() { Name = item.Key, Text = item.Value });
            }
            //标题设置2倍高
            grid.ColumnHeadersHeight = grid.ColumnHeadersHeight * 2;
            // The doubled header height leaves room for a merged title drawn above each
            // count/amount pair. DisableResizing keeps that height from being changed by
            // auto-sizing or by the user.
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Grid scroll events are passed to header so that the merged titles it draws are
            // handled as the grid scrolls.
            grid.Scroll += new ScrollEventHandler(header.DataGridView_Scroll);
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitializeData()
        {
            // The base setup runs first; the combo bindings, the card handler and the field list
            // below come after it.
            base.InitializeData();

            //查询
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string> ( "ConsumeTime", "消费时间" ),
                new KeyValuePair<string, string> ( "RequestTime", "刷卡时间"),
                new KeyValuePair<string, string> ( "CreateDate", "记录时间" )
            }, "key", "value");
            //默认“时间”
            cbQueryDate.SelectedIndex = 0;
            //查询
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
                    {
                         new KeyValuePair<string , string> ( "MemberCardNo" , "卡号" ),
                         new KeyValuePair<string , string> ( "MemberCardSN" , "卡序列号" ),
                         new KeyValuePair<string , string> ( "MemberNo" , "人员编号" ),
                         new KeyValuePair<string , string> ( "MemberName" , "人员姓名" ),
                         new KeyValuePair<string , string> ( "IDNO" , "证件号" ),
                         new KeyValuePair<string , string> ( "TerminalNo" , "终端号" ),
                         new KeyValuePair<string , string> ( "Remarks" , "备注" )
                    }, "key", "value");
            // The defaults are card number as the keyword field and index 0 of cbKeyWordSec, the
            // exact-match item. GetList uses a LIKE match only when index 1 is selected.
            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;

            // Reads a card and puts a value from it into the keyword box. The button is disabled
            // and a wait cursor is shown for the duration, and the finally block restores both
            // even when reading throws.
            btnReadCard.Click += (s, ev) =>
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    // Reader parameters are set before InitData and ReadCard because those two
                    // calls run against the shared XFCardFactory.Instance.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    // When SysParameters is null, 0 is passed as the HLReverse value.
                    bool isOk = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (isOk)
                    {
                        XFCardFactory.Instance.Beep();
                        // After a successful read, the card field that matches the selected
                        // keyword type is copied into the box: card number, serial or user name.
                        if ("MemberCardNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        else if ("MemberCardSN".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else if ("MemberName".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        }
                        else
                        {
                            // For the other keyword types (person number, ID number, terminal,
                            // remarks), the selection is switched to card number so that the box
                            // and the field agree.
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // A failed read that still produced a CardID is treated as a partial
                        // success: it beeps and searches by card serial.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep();
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // No data at all gives a one-second error tip built from the button
                            // text, and focus returns to the box for manual entry.
                            ShowErrorTip(this, btnReadCard.Text + "失败", 1000, true);
                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the reader is shown with the button as its source; the
                    // finally block still re-enables the button.
                    ShowException(s, ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            //初始化“交易时段”
            pnlQC_01.Visible = false;

            //初始化“时段显示”
            var systemConfigWcfService = Create<ISystemConfigWcfService>();
            // The configured names are split on '|', and each name's position becomes its slot
            // number. A five-name default list is passed along with the key.
            var TimeNameDisplays = systemConfigWcfService.GetAppSettingsValue("TimeNameDisplay", "时段外|时段一|时段二|时段三|时段四").Split(new char[] { '|' });
            // Clearing first means a shorter configured list cannot leave stale high-numbered
            // slots from an earlier call.
            TimeNameDisplay.Clear();
            for (int i = 0; i < TimeNameDisplays.Length; i++)
            {
                // Slot i takes the i-th name; for example, index 2 of the default list gives
                // TimeNameDisplay[2] = "时段二".
                TimeNameDisplay[i] = TimeNameDisplays[i];
            }

            // This must run after TimeNameDisplay is filled, because the time-slot count types
            // build one column pair per entry.
            IniFieldList();
        }
        //表格列字段信息
        protected override void IniFieldList()
        {
            // FieldList is rebuilt from scratch for the current CountType. The leading frozen
            // columns depend on the grouping, and each Field must equal the alias of the grouping
            // column or columns that GetList selects for that CountType.
            FieldList.Clear();
            //序号
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            // tabp_date and tabp_month share one 操作日期 column; GetList fills it with a yyyy/mm/dd
            // day or a yyyy-mm month.
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_month", StringComparison.OrdinalIgnoreCase))
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
            else if (CountType.Equals("tabp_cardtype", StringComparison.OrdinalIgnoreCase))
                FieldList.Add(new FieldInfo() { Field = "卡级别", Title = "卡级别", Width = 145, Frozen = true });
            else if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase))
                FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "所属区域", Width = 145, Frozen = true });
            else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
                FieldList.Add(new FieldInfo() { Field = "终端号", Title = "终端号", Width = 145, Frozen = true });
            else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_membernodz", StringComparison.OrdinalIgnoreCase))
            {
                // Person groupings show number, name, card number and organization. GetList groups
                // on all four together, so each person takes one row.
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "卡号", Title = "卡号", Width = 120, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_TimeName", StringComparison.OrdinalIgnoreCase))
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
            else if (CountType.Equals("tabp_TimeNamememberno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "卡号", Title = "卡号", Width = 120, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateTimeNamememberno", StringComparison.OrdinalIgnoreCase))
            {
                // This grouping has seven frozen key columns, matching the seven expressions
                // GetList places inside one ROLLUP tuple for tabp_dateTimeNamememberno.
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "卡号", Title = "卡号", Width = 120, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "证件号", Title = "证件号", Width = 120, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "卡级别", Title = "卡级别", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_TimeNamebusiness", StringComparison.OrdinalIgnoreCase))
                FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "所属区域", Width = 145, Frozen = true });
            else if (CountType.Equals("tabp_TimeNameT", StringComparison.OrdinalIgnoreCase))
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
            else if (CountType.Equals("tabp_TimeNamemembernoT", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "卡号", Title = "卡号", Width = 120, Frozen = true });
            }
            else if (CountType.Equals("tabp_TimeNamebusinessT", StringComparison.OrdinalIgnoreCase))
                FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "所属区域", Width = 145, Frozen = true });
            else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_monthorg", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_TimeNameorg", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_datecardtype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "卡级别", Title = "卡级别", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "所属区域", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "终端号", Title = "终端号", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateTimeNamebusiness", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "所属区域", Width = 145, Frozen = true });
            }

            // Spans are column indexes into this FieldList, so the old ones are cleared before new
            // ones are added. columnWidth actually holds the start index of the next span and
            // counts the RowIndex column. For tabp_org, RowIndex and 所属组织 give a start of 2, so
            // the cash, subsidy and gift pairs span columns 2–3, 4–5 and 6–7.
            header.ClearSpanHeader();
            //金额统计字段
            int columnWidth;
            // For the "T" groupings, columns come from the trading-time record chosen in cbQC_01.
            // Each enabled slot adds a count column and an amount column under its name, or under
            // a numbered fallback name when the slot's name is null.
            if (CountType.Equals("tabp_TimeNameT", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamemembernoT", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamebusinessT", StringComparison.OrdinalIgnoreCase))
            {
                columnWidth = FieldList.Count;
                var timedetail = tradingTimedetails.FirstOrDefault(a => a.TradingTimeID == cbQC_01.SelectedValue.ToStringEx());
                if (timedetail?.IsTimeFirst == 1)
                {
                    FieldList.Add(new FieldInfo() { Field = (timedetail?.TimeNameFirst ?? "时间段一") + "次数", Title = "次数", Width = 145, MergerTitle = timedetail?.TimeNameFirst ?? "时间段一" });
                    FieldList.Add(new FieldInfo() { Field = (timedetail?.TimeNameFirst ?? "时间段一") + "金额", Title = "金额", Width = 145, Format = "N2", MergerTitle = timedetail?.TimeNameFirst ?? "时间段一" });
                    header.AddSpanHeader(columnWidth, 2, timedetail?.TimeNameFirst ?? "时间段一");
                    columnWidth += 2;
                }
                if (timedetail?.IsTimeSec == 1)
                {
                    FieldList.Add(new FieldInfo() { Field = (timedetail?.TimeNameSec ?? "时间段二") + "次数", Title = "次数", Width = 145, MergerTitle = timedetail?.TimeNameSec ?? "时间段二" });
                    FieldList.Add(new FieldInfo() { Field = (timedetail?.TimeNameSec ?? "时间段二") + "金额", Title = "金额", Width = 145, Format = "N2", MergerTitle = timedetail?.TimeNameSec ?? "时间段二" });
                    header.AddSpanHeader(columnWidth, 2, timedetail?.TimeNameSec ?? "时间段二");
                    columnWidth += 2;
                }
                if (timedetail?.IsTimeThird == 1)
                {
                    FieldList.Add(new FieldInfo() { Field = (timedetail?.TimeNameThird ?? "时间段三") + "次数", Title = (timedetail?.TimeNameThird ?? "时间段三") + "次数", Width = 145, MergerTitle = timedetail?.TimeNameThird ?? "时间段三" });
                    FieldList.Add(new FieldInfo() { Field = (timedetail?.TimeNameThird ?? "时间段三") + "金额", Title = (timedetail?.TimeNameThird ?? "时间段三") + "金额", Width = 100, Format = "N2", MergerTitle = timedetail?.TimeNameThird ?? "时间段三" });
                    header.AddSpanHeader(columnWidth, 2, timedetail?.TimeNameThird ?? "时间段三");
                    columnWidth += 2;
                }
                if (timedetail?.IsTimeFourth == 1)
                {
                    FieldList.Add(new FieldInfo() { Field = (timedetail?.TimeNameFourth ?? "时间段四") + "次数", Title = (timedetail?.TimeNameFourth ?? "时间段四") + "次数", Width = 145, MergerTitle = timedetail?.TimeNameFourth ?? "时间段四" });
                    FieldList.Add(new FieldInfo() { Field = (timedetail?.TimeNameFourth ?? "时间段四") + "金额", Title = (timedetail?.TimeNameFourth ?? "时间段四") + "金额", Width = 145, Format = "N2", MergerTitle = timedetail?.TimeNameFourth ?? "时间段四" });
                    header.AddSpanHeader(columnWidth, 2, timedetail?.TimeNameFourth ?? "时间段四");
                    columnWidth += 2;
                }
            }
            else if (CountType.Equals("tabp_TimeName", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamememberno", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamebusiness", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNameorg", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_dateTimeNamebusiness", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_dateTimeNamememberno", StringComparison.OrdinalIgnoreCase))
            {
                // Time-slot groupings add one count/amount pair per configured slot name. With the
                // five default names, tabp_TimeName starts at index 2 and adds spans at 2, 4, 6, 8
                // and 10, so 扣次 lands at 12 and 合计 at 14.
                columnWidth = FieldList.Count;
                foreach (var item in TimeNameDisplay)
                {
                    FieldList.Add(new FieldInfo() { Field = item.Value + "次数", Title = "次数", Width = 145, MergerTitle = item.Value });
                    FieldList.Add(new FieldInfo() { Field = item.Value + "金额", Title = "金额", Width = 145, Format = "N2", MergerTitle = item.Value });
                    header.AddSpanHeader(columnWidth, 2, item.Value);
                    columnWidth += 2;
                }
            }
            else
            {
                // All other groupings show cash, subsidy and gift consumption, each as a count
                // column plus an N2-formatted amount column.
                columnWidth = FieldList.Count;
                FieldList.Add(new FieldInfo() { Field = "现金消费次数", Title = "次数", Width = 145, MergerTitle = "现金消费" });
                FieldList.Add(new FieldInfo() { Field = "现金消费金额", Title = "金额", Width = 145, Format = "N2", MergerTitle = "现金消费" });
                header.AddSpanHeader(columnWidth, 2, "现金消费");
                columnWidth += 2;
                FieldList.Add(new FieldInfo() { Field = "补贴消费次数", Title = "次数", Width = 145, MergerTitle = "补贴消费" });
                FieldList.Add(new FieldInfo() { Field = "补贴消费金额", Title = "金额", Width = 145, Format = "N2", MergerTitle = "补贴消费" });
                header.AddSpanHeader(columnWidth, 2, "补贴消费");
                columnWidth += 2;
                FieldList.Add(new FieldInfo() { Field = "赠送消费次数", Title = "次数", Width = 145, MergerTitle = "赠送消费" });
                FieldList.Add(new FieldInfo() { Field = "赠送消费金额", Title = "金额", Width = 145, Format = "N2", MergerTitle = "赠送消费" });
                header.AddSpanHeader(columnWidth, 2, "赠送消费");
                columnWidth += 2;
            }
            // The reconciliation grouping also shows previous-period and current-period cash and
            // subsidy balances. Their fields match the balance aliases GetList builds from
            // GetConsumeRecordEx.
            if (CountType.Equals("tabp_membernodz", StringComparison.OrdinalIgnoreCase))
            {
                columnWidth = FieldList.Count;
                FieldList.Add(new FieldInfo() { Field = "上期现金余额", Title = "现金余额", Width = 100, MergerTitle = "上期" });
                FieldList.Add(new FieldInfo() { Field = "上期补贴余额", Title = "补贴余额", Width = 100, MergerTitle = "上期" });
                header.AddSpanHeader(columnWidth, 2, "上期");
                columnWidth += 2;
                FieldList.Add(new FieldInfo() { Field = "本期现金余额", Title = "现金余额", Width = 100, MergerTitle = "本期" });
                FieldList.Add(new FieldInfo() { Field = "本期补贴余额", Title = "补贴余额", Width = 100, MergerTitle = "本期" });
                header.AddSpanHeader(columnWidth, 2, "本期");
                columnWidth += 2;
            }
            // Every grouping ends with the deducted-times pair and the grand-total pair, starting
            // at whatever index the branches above reached.
            columnWidth = FieldList.Count;
            FieldList.Add(new FieldInfo() { Field = "扣次次数", Title = "次数", Width = 100, MergerTitle = "扣次" });
            FieldList.Add(new FieldInfo() { Field = "扣次笔数", Title = "笔数", Width = 100, MergerTitle = "扣次" });
            header.AddSpanHeader(columnWidth, 2, "扣次");
            columnWidth += 2;
            FieldList.Add(new FieldInfo() { Field = "合计次数", Title = "次数", Width = 100, MergerTitle = "合计" });
            FieldList.Add(new FieldInfo() { Field = "合计金额", Title = "金额", Width = 100, Format = "N2", MergerTitle = "合计" });
            header.AddSpanHeader(columnWidth, 2, "合计");
            columnWidth += 2;
        }
        //筛选
        protected override void BtnFilter_Click(object sender, EventArgs e)
        {
            // Opens the column filter on the live FieldList. When the user confirms, the spans are
            // rebuilt from the visible columns only, and the grid columns are rebuilt to match.
            try
            {
                FrmFilter frm = new FrmFilter(FieldList);
                frm.DoSelected += (s, ev) =>
                {
                    //固定MultiTableHeader合并显示的列
                    var index = 0;
                    header.ClearSpanHeader();
                    foreach (var item in FieldList)
                    {
                        if (!item.Visible)
                            continue;

                        if (!string.IsNullOrEmpty(item.MergerTitle))
                        {
                            // A span is added once per merged title, at the first visible member
                            // and as wide as the count of visible members. When only one member is
                            // visible, no span is made, and IniGridColumn gives that column a
                            // combined header such as "现金消费次数". This works only while the members
                            // of a group sit next to each other in FieldList.
                            if (!header.ContainsSpanHeader(item.MergerTitle))
                            {
                                var list = FieldList.FindAll(a => a.MergerTitle == item.MergerTitle && a.Visible == true);
                                if (list?.Count > 1)
                                {
                                    header.AddSpanHeader(index, list.Count, item.MergerTitle);
                                }
                            }
                        }
                        index++;
                    }

                    // The columns are rebuilt after the spans, because IniGridColumn checks header
                    // to choose each column's header text.
                    IniGridColumn();
                };
                // The dialog is modal, and DoSelected runs while it is open.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
        }

        //设置表格的标题
        protected override void IniGridColumn()
        {
            // The grid columns are cleared and recreated from the visible FieldList entries. i
            // counts the added columns and serves as each column's grid index; tolColumnWidth sums
            // the declared widths, and auto-sized columns add 0 to it.
            grid.ClearColumns();
            var i = 0;
            var tolColumnWidth = 0;
            foreach (var item in FieldList)
            {
                if (!item.Visible)
                    continue;

                DataGridViewColumn column = null;
                // A checkbox column gets a real CheckBox control laid over its header cell. The
                // rectangle for row -1 at column i is that header cell, and the control sits 10
                // and 6 pixels inside it.
                if (item.IsCheckBoxCol)
                {
                    column = grid.AddCheckBoxColumn(item.Title, item.Field, 100, true, 1, 0);
                    //仿照DataGridView的表头添加一个标题为CheckBox;
                    System.Drawing.Rectangle rect = grid.GetCellDisplayRectangle(i, -1, true);
                    CheckBox checkbox = new CheckBox();
                    checkbox.Text = "";
                    checkbox.Checked = false;
                    checkbox.BackColor = System.Drawing.Color.Transparent;
                    checkbox.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    checkbox.Size = new System.Drawing.Size(22, 22);
                    checkbox.Location = new System.Drawing.Point(rect.Location.X + 10, rect.Location.Y + 6);
                    checkbox.Tag = item.Field;
                    var chk = checkbox;
                    // Ticking the header box writes its state into the cell of every row, in the
                    // column named by the box's Tag, which is the field name.
                    chk.CheckedChanged += (s, e) =>
                    {
                        CheckBox header = (CheckBox)s;
                        for (int j = 0; j < grid.Rows.Count; j++)
                        {
                            grid.Rows[j].Cells[header.Tag?.ToString()].Value = header.Checked;
                        }
                        grid.EndEdit();//这个很重要 否则可能会出现全选时CheckBox不能正常显示的问题
                    };
                    grid.Controls.Add(chk);
                }
                else if (item.IsButtonCol)
                {
                    column = grid.AddButtonColumn(item.Title, item.Field, 100);
                }
                else
                {
                    column = grid.AddColumn(item.Title, item.Field, 100, DataGridViewContentAlignment.MiddleCenter);
                }

                // A column in a spanned group keeps only its sub-title, because the merged title
                // is drawn above it. A column whose title has no span gets the two joined, for
                // example "合计" + "金额".
                if (!string.IsNullOrEmpty(item.MergerTitle))
                {
                    if (!header.ContainsSpanHeader(item.MergerTitle))
                    {
                        column.HeaderText = item.MergerTitle + item.Title;
                    }
                }
                // The column Name is set to the field so that Cells[field] lookups, such as the
                // header checkbox handler's, find the column.
                column.Name = item.Field;
                column.Visible = item.Visible;
                column.Frozen = item.Frozen;
                column.ReadOnly = item.ReadOnly;
                // A positive Width fixes the size, and 0 auto-sizes to the cells with a floor of
                // 100. A negative Width leaves the width set when the column was added.
                if (item.Width > 0)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    column.Width = item.Width;
                }
                else if (item.Width == 0)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    column.MinimumWidth = 100;
                }
                if (item.Sort)
                {
                    column.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                // Format strings apply to the whole column; "N2" shows 1234.5 as 1,234.50 under a
                // culture that uses comma grouping.
                if (!string.IsNullOrEmpty(item.Format))
                {
                    DataGridViewCellStyle cellStyleTime = new DataGridViewCellStyle();
                    cellStyleTime.Format = item.Format;
                    column.DefaultCellStyle = cellStyleTime;
                }
                i++;
                tolColumnWidth += item.Width;
            }
            // When the fixed widths do not fill the grid, the last visible column stretches to
            // take the rest. The i > 0 check avoids indexing an empty column set.
            if (tolColumnWidth < this.grid.Width && i > 0)
            {
                grid.Columns[i - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);

            // The anchored popup is created only once and then reused on later hovers.
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)//如果窗体没有实例化
                {
                    QueryConditions control = new QueryConditions(2);
                    // When the popup runs a query, it is hidden first. MoreCondition is then
                    // replaced by a copy of the dictionary passed as the sender, and the normal
                    // query runs with the hover event's arguments.
                    control.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> dic)
                        {
                            MoreCondition = MoreCondition.Union(dic).ToDictionary(k => k.Key, v => v.Value);
                        }
                        BtnQuery_Click(sender, e);
                    };
                    // The popup is anchored to the query flow panel and takes its background
                    // color. Its width is changed to the form's width just before each show.
                    M_frmAnchor = new FrmAnchor(this.flowLayoutPanel1, control) { KeyPreview = true, BackColor = flowLayoutPanel1.BackColor, Width = flowLayoutPanel1.Width };
                    // Hiding the popup runs the same handler as the mouse leaving the More button.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // The popup is shown only when it exists and is hidden; `?? true` keeps a null popup
            // from being shown.
            if (!(M_frmAnchor?.Visible ?? true))//如果窗体未显示
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        //查询
        protected override object GetList(int offset, int limit)
        {
            // Builds and runs the report query for the current CountType. Returns the table, or
            // null when a slot is missing, the slot lookup fails, a print has no data, or an
            // exception occurs.
            try
            {
                queryWhere.Clear();
                queryWhereEx.Clear();
                // Seeding both clauses with "1=1" lets every later condition start with " and "
                // without checking whether it is first.
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                // Holds the aggregate column list. Each fragment starts with a comma so that it
                // can follow the grouping columns in QueryField directly.
                StringBuilder sbMoneyField = new StringBuilder();
                // The default source name; the reconciliation grouping switches it to
                // GetConsumeRecordEx.
                var tbName = "GetConsumeRecord";
                //金额统计字段
                if (CountType.Equals("tabp_TimeNameT", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamemembernoT", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamebusinessT", StringComparison.OrdinalIgnoreCase))
                {
                    // The "T" groupings cannot run without a chosen trading-time set; the grid is
                    // cleared so that stale rows do not stay on screen.
                    if (cbQC_01.SelectedValue.IsNullOrEmptyEx())
                    {
                        ShowWarningTip(this, "请选择交易时段", 1000, true);
                        bindingSource.DataSource = null;
                        return null;
                    }

                    // Turns an "HH:mm" text column into seconds since midnight: the first two
                    // characters times 3600, plus the two characters after the colon times 60. For
                    // example, "07:30" gives 7×3600 + 30×60 = 27000.
                    var sql = @" cast(left({0},2) as int)*3600 + cast(substring({0}, charindex(':', {0}, 0) + 1, 2) as int) * 60 as '{1}'";
                    sbMoneyField.Append("select");
                    sbMoneyField.Append(" IsTimeFirst,TimeNameFirst").Append(",");
                    sbMoneyField.AppendFormat(sql, "TimeStartFirst", "TimeStartFirst").Append(",");
                    sbMoneyField.AppendFormat(sql, "TimeEndFirst", "TimeEndFirst").Append(",");
                    sbMoneyField.Append(" IsTimeSec,TimeNameSec").Append(",");
                    sbMoneyField.AppendFormat(sql, "TimeStartSec", "TimeStartSec").Append(",");
                    sbMoneyField.AppendFormat(sql, "TimeEndSec", "TimeEndSec").Append(",");
                    sbMoneyField.Append(" IsTimeThird,TimeNameThird").Append(",");
                    sbMoneyField.AppendFormat(sql, "TimeStartThird", "TimeStartThird").Append(",");
                    sbMoneyField.AppendFormat(sql, "TimeEndThird", "TimeEndThird").Append(",");
                    sbMoneyField.Append(" IsTimeFourth,TimeNameFourth").Append(",");
                    sbMoneyField.AppendFormat(sql, "TimeStartFourth", "TimeStartFourth").Append(",");
                    sbMoneyField.AppendFormat(sql, "TimeEndFourth", "TimeEndFourth");
                    // Single quotes in the selected ID are doubled before the ID is put into the
                    // literal.
                    sbMoneyField.AppendFormat(" from TradingTimedetails_Info where TradingTimeID='{0}'", cbQC_01.SelectedValue.ToStringEx().Replace("'", "''"));
                    var ds = Create<ITradingTimedetailsWcfService>().GetList(sbMoneyField.ToString());
                    // If no configuration row exists for the chosen set, an error tip is shown,
                    // the grid is cleared and null is returned.
                    if (ds == null || ds.Rows.Count == 0)
                    {
                        ShowErrorTip(this, "未获取到此交易时段信息", 1000, true);
                        bindingSource.DataSource = null;
                        return null;
                    }
                    sbMoneyField.Clear();
                    var sbMoneyCount = new StringBuilder();
                    StringBuilder sbKc = new StringBuilder();//扣次笔数
                    var dr = ds.Rows[0];

                    // Each enabled slot gets a count column and an amount column, both summing
                    // rows whose ConsumeTimeInt lies between the slot's start and end, ends
                    // included. The column alias is the slot name, or a numbered fallback when the
                    // name is null or empty, followed by 次数 or 金额.
                    string sqlTotal = ",sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end) as '{3}'";
                    if (dr["IsTimeFirst"].ToIntEx() == 1)
                    {
                        sbMoneyField.AppendFormat(sqlTotal, dr["TimeStartFirst"].ToIntEx(), dr["TimeEndFirst"].ToIntEx(), "THEN 1 else 0", $"{(!dr["TimeNameFirst"].IsNullOrEmptyEx() ? dr["TimeNameFirst"].ToString() : "时间段一")}次数");
                        sbMoneyField.AppendFormat(sqlTotal, dr["TimeStartFirst"].ToIntEx(), dr["TimeEndFirst"].ToIntEx(), "THEN ConsumeAmount else 0", $"{(!dr["TimeNameFirst"].IsNullOrEmptyEx() ? dr["TimeNameFirst"].ToString() : "时间段一")}金额");
                    }
                    if (dr["IsTimeSec"].ToIntEx() == 1)
                    {
                        sbMoneyField.AppendFormat(sqlTotal, dr["TimeStartSec"].ToIntEx(), dr["TimeEndSec"].ToIntEx(), "THEN 1 else 0", $"{(!dr["TimeNameSec"].IsNullOrEmptyEx() ? dr["TimeNameSec"].ToString() : "时间段二")}次数");
                        sbMoneyField.AppendFormat(sqlTotal, dr["TimeStartSec"].ToIntEx(), dr["TimeEndSec"].ToIntEx(), "THEN ConsumeAmount else 0", $"{(!dr["TimeNameSec"].IsNullOrEmptyEx() ? dr["TimeNameSec"].ToString() : "时间段二")}金额");
                    }
                    if (dr["IsTimeThird"].ToIntEx() == 1)
                    {
                        sbMoneyField.AppendFormat(sqlTotal, dr["TimeStartThird"].ToIntEx(), dr["TimeEndThird"].ToIntEx(), "THEN 1 else 0", $"{(!dr["TimeNameThird"].IsNullOrEmptyEx() ? dr["TimeNameThird"].ToString() : "时间段三")}次数");
                        sbMoneyField.AppendFormat(sqlTotal, dr["TimeStartThird"].ToIntEx(), dr["TimeEndThird"].ToIntEx(), "THEN ConsumeAmount else 0", $"{(!dr["TimeNameThird"].IsNullOrEmptyEx() ? dr["TimeNameThird"].ToString() : "时间段三")}金额");
                    }
                    if (dr["IsTimeFourth"].ToIntEx() == 1)
                    {
                        sbMoneyField.AppendFormat(sqlTotal, dr["TimeStartFourth"].ToIntEx(), dr["TimeEndFourth"].ToIntEx(), "THEN 1 else 0", $"{(!dr["TimeNameFourth"].IsNullOrEmptyEx() ? dr["TimeNameFourth"].ToString() : "时间段四")}次数");
                        sbMoneyField.AppendFormat(sqlTotal, dr["TimeStartFourth"].ToIntEx(), dr["TimeEndFourth"].ToIntEx(), "THEN ConsumeAmount else 0", $"{(!dr["TimeNameFourth"].IsNullOrEmptyEx() ? dr["TimeNameFourth"].ToString() : "时间段四")}金额");
                    }

                    // Builds an unaliased sum per enabled slot. The slot sums are joined with '+'
                    // to make the 扣次 and 合计 columns over all enabled slots.
                    string sqlTotalCs = "sum(case WHEN t.ConsumeTimeInt >={0} AND t.ConsumeTimeInt <= {1} {2} end)";
                    if (dr["IsTimeFirst"].ToIntEx() == 1)
                    {
                        // The first three slots append a trailing '+', and the fourth does not.
                        // The Trim call below removes a leftover '+' when a later slot is
                        // disabled: with only the first two enabled, "sum(..)+sum(..)+" becomes
                        // "sum(..)+sum(..)".
                        sbMoneyCount.AppendFormat(sqlTotalCs, dr["TimeStartFirst"].ToIntEx(), dr["TimeEndFirst"].ToIntEx(), "THEN Times else 0").Append("+");
                        sbKc.AppendFormat(sqlTotalCs, dr["TimeStartFirst"].ToIntEx(), dr["TimeEndFirst"].ToIntEx(), "and ChargingModel = 1 THEN 1 else 0").Append("+");
                    }
                    if (dr["IsTimeSec"].ToIntEx() == 1)
                    {
                        sbMoneyCount.AppendFormat(sqlTotalCs, dr["TimeStartSec"].ToIntEx(), dr["TimeEndSec"].ToIntEx(), "THEN Times else 0").Append("+");
                        sbKc.AppendFormat(sqlTotalCs, dr["TimeStartSec"].ToIntEx(), dr["TimeEndSec"].ToIntEx(), "and ChargingModel = 1 THEN 1 else 0").Append("+");
                    }
                    if (dr["IsTimeThird"].ToIntEx() == 1)
                    {
                        sbMoneyCount.AppendFormat(sqlTotalCs, dr["TimeStartThird"].ToIntEx(), dr["TimeEndThird"].ToIntEx(), "THEN Times else 0").Append("+");
                        sbKc.AppendFormat(sqlTotalCs, dr["TimeStartThird"].ToIntEx(), dr["TimeEndThird"].ToIntEx(), "and ChargingModel = 1 THEN 1 else 0").Append("+");
                    }
                    if (dr["IsTimeFourth"].ToIntEx() == 1)
                    {
                        sbMoneyCount.AppendFormat(sqlTotalCs, dr["TimeStartFourth"].ToIntEx(), dr["TimeEndFourth"].ToIntEx(), "THEN Times else 0");
                        sbKc.AppendFormat(sqlTotalCs, dr["TimeStartFourth"].ToIntEx(), dr["TimeEndFourth"].ToIntEx(), "and ChargingModel = 1 THEN 1 else 0");
                    }
                    // The deducted-times column adds up Times, and the deducted-count column
                    // counts rows with ChargingModel 1, both limited to enabled slots. With no
                    // slot enabled, both become the literal 0.
                    sbMoneyField.AppendFormat(",({0}) as 扣次次数,({1}) as 扣次笔数", sbMoneyCount.Length > 0 ? sbMoneyCount.ToString().Trim(new char[] { '+' }) : "0", sbKc.Length > 0 ? sbKc.ToString().Trim(new char[] { '+' }) : "0");
                    sbMoneyCount.Clear();
                    sbKc.Clear();

                    // The builders are reused for the totals: 合计次数 counts every in-slot row, and
                    // 合计金额 sums its ConsumeAmount.
                    if (dr["IsTimeFirst"].ToIntEx() == 1)
                    {
                        sbMoneyCount.AppendFormat(sqlTotalCs, dr["TimeStartFirst"].ToIntEx(), dr["TimeEndFirst"].ToIntEx(), "THEN 1 else 0").Append("+");
                        sbKc.AppendFormat(sqlTotalCs, dr["TimeStartFirst"].ToIntEx(), dr["TimeEndFirst"].ToIntEx(), "THEN ConsumeAmount else 0").Append("+");
                    }
                    if (dr["IsTimeSec"].ToIntEx() == 1)
                    {
                        sbMoneyCount.AppendFormat(sqlTotalCs, dr["TimeStartSec"].ToIntEx(), dr["TimeEndSec"].ToIntEx(), "THEN 1 else 0").Append("+");
                        sbKc.AppendFormat(sqlTotalCs, dr["TimeStartSec"].ToIntEx(), dr["TimeEndSec"].ToIntEx(), "THEN ConsumeAmount else 0").Append("+");
                    }
                    if (dr["IsTimeThird"].ToIntEx() == 1)
                    {
                        sbMoneyCount.AppendFormat(sqlTotalCs, dr["TimeStartThird"].ToIntEx(), dr["TimeEndThird"].ToIntEx(), "THEN 1 else 0").Append("+");
                        sbKc.AppendFormat(sqlTotalCs, dr["TimeStartThird"].ToIntEx(), dr["TimeEndThird"].ToIntEx(), "THEN ConsumeAmount else 0").Append("+");
                    }
                    if (dr["IsTimeFourth"].ToIntEx() == 1)
                    {
                        sbMoneyCount.AppendFormat(sqlTotalCs, dr["TimeStartFourth"].ToIntEx(), dr["TimeEndFourth"].ToIntEx(), "THEN 1 else 0");
                        sbKc.AppendFormat(sqlTotalCs, dr["TimeStartFourth"].ToIntEx(), dr["TimeEndFourth"].ToIntEx(), "THEN ConsumeAmount else 0");
                    }
                    sbMoneyField.AppendFormat(",({0}) as 合计次数,({1}) as 合计金额", sbMoneyCount.Length > 0 ? sbMoneyCount.ToString().Trim(new char[] { '+' }) : "0", sbKc.Length > 0 ? sbKc.ToString().Trim(new char[] { '+' }) : "0");
                }
                else if (CountType.Equals("tabp_TimeName", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamememberno", StringComparison.OrdinalIgnoreCase)
                    || CountType.Equals("tabp_TimeNamebusiness", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNameorg", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_dateTimeNamebusiness", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_dateTimeNamememberno", StringComparison.OrdinalIgnoreCase))
                {
                    // Per configured slot, the count column counts rows with that TimeNo and
                    // ConsumeAmount at or below zero, and the amount column sums ConsumeAmount for
                    // that TimeNo. For example, key 1 named 时段一 gives '时段一次数' and '时段一金额', the
                    // same fields IniFieldList created.
                    foreach (var item in TimeNameDisplay)
                    {
                        sbMoneyField.AppendFormat(",SUM(case when TimeNo={0} and ConsumeAmount<=0 then 1 else 0 end) as '{1}次数'", item.Key, item.Value);
                        sbMoneyField.AppendFormat(",SUM(case when TimeNo={0} then ConsumeAmount else 0 end) as '{1}金额'", item.Key, item.Value);
                    }
                    // The deducted-times and grand-total columns for the slot groupings are not
                    // limited by slot.
                    sbMoneyField.Append(",sum(T.Times) as '扣次次数',sum(case when ChargingModel = 1 then 1 else 0 end) as '扣次笔数',(sum(case when T.ConsumeAmount<=0 then 1 else 0 end)) as '合计次数',sum(T.ConsumeAmount) as '合计金额'");
                }
                else
                {
                    // A cash consumption is counted when Amount is negative, or when Amount,
                    // SubsidiesAmount and GiftAmount are all zero. Subsidy and gift consumptions
                    // are counted when their own amount is negative. The amount columns sum the
                    // signed values.
                    sbMoneyField.AppendFormat(",sum(case when T.Amount<0 then 1 when T.Amount=0 and T.SubsidiesAmount=0 and T.GiftAmount=0 then 1 else 0 end) as '现金消费次数',sum(T.Amount) as '现金消费金额',sum(case when T.SubsidiesAmount<0 then 1 else 0 end) as '补贴消费次数',sum(T.SubsidiesAmount) as '补贴消费金额',sum(case when T.GiftAmount<0 then 1 else 0 end) as '赠送消费次数',sum(T.GiftAmount) as '赠送消费金额',sum(T.Times) as '扣次次数',sum(case when ChargingModel = 1 then 1 else 0 end) as '扣次笔数',(sum(case when T.ConsumeAmount<=0 then 1 else 0 end)) as '合计次数',sum(T.ConsumeAmount) as '合计金额'");
                }
                //获取统计值
                QueryField.Clear();
                // Each grouping sets the leading select column, the GROUP BY and the ORDER BY.
                // ROLLUP adds a grand-total row whose grouping expression is NULL, and the CASE on
                // GROUPING() labels that row '合计：'. Style 111 with varchar(10) yields yyyy/mm/dd.
                if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", sbMoneyField);
                    Groupby = $" group by rollup(CONVERT(varchar(10) , T.ConsumeTime, 111 )) ";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_month", StringComparison.OrdinalIgnoreCase))
                {
                    // varchar(7) with style 120 keeps just the yyyy-mm part, so rows group by
                    // calendar month.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期{1}", "CONVERT(varchar(7) , T.ConsumeTime, 120 )", sbMoneyField);
                    Groupby = $" group by rollup(CONVERT(varchar(7) , T.ConsumeTime, 120 )) ";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_cardtype", StringComparison.OrdinalIgnoreCase))
                {
                    // Single-column groupings sort descending on the grouping column.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 卡级别{1}", "T.CardsName", sbMoneyField);
                    Groupby = $" group by rollup(T.CardsName)";
                    Orderby = $" T.CardsName desc";
                }
                else if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 所属组织{1}", "T.FullPath", sbMoneyField);
                    Groupby = $" group by rollup(T.FullPath)";
                    Orderby = $" T.FullPath desc";
                }
                else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 营业网点{1}", "T.BusinessName", sbMoneyField);
                    Groupby = $" group by rollup(T.BusinessName)";
                    Orderby = $" T.BusinessName desc";
                }
                else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 终端号{1}", "T.TerminalNo", sbMoneyField);
                    Groupby = $" group by rollup(T.TerminalNo)";
                    Orderby = $" T.TerminalNo desc";
                }
                else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_membernodz", StringComparison.OrdinalIgnoreCase))
                {
                    // The reconciliation grouping replaces the aggregate list with sums of columns
                    // already provided by GetConsumeRecordEx, then adds the four balance columns.
                    // The aliases must keep matching the fields IniFieldList adds for
                    // tabp_membernodz.
                    if (CountType.Equals("tabp_membernodz", StringComparison.OrdinalIgnoreCase))
                    {
                        sbMoneyField.Clear();
                        sbMoneyField.AppendFormat(",sum(t.xjxfcs) as '现金消费次数',sum(T.xjxfje) as '现金消费金额',sum(t.btxfcs) as '补贴消费次数',sum(T.btxfje) as '补贴消费金额',sum(t.zsxfcs) as '赠送消费次数',sum(T.zsxfje) as '赠送消费金额',sum(T.kccs) as '扣次次数',sum(t.kcbs) as '扣次笔数',sum(t.hjcs) as '合计次数',sum(T.hjje) as '合计金额'");
                        sbMoneyField.Append(",sum(t.SqBalance) as '上期现金余额',sum(t.SqSubsidies) as '上期补贴余额',sum(t.BqBalance) as '本期现金余额',sum(t.BqSubsidies) as '本期补贴余额'");
                        tbName = "GetConsumeRecordEx";
                    }
                    // The double parentheses make the four person columns a single ROLLUP unit.
                    // The result is one row per person plus one grand total, with no partial
                    // subtotals. Only the person number is labelled '合计：'; the other columns are
                    // NULL on the total row.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '人员编号',t.MemberName as '人员姓名',t.MemberCardNo as '卡号',T.OrgName as '所属组织'{1}", "T.MemberNo", sbMoneyField);
                    Groupby = $" group by rollup((T.MemberNo,t.MemberName,t.MemberCardNo,T.OrgName))";
                    Orderby = $" T.MemberNo desc";
                }
                else if (CountType.Equals("tabp_TimeName", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '操作日期'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", sbMoneyField);
                    Groupby = $" group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 )))";
                    Orderby = "操作日期 asc";
                    // Time-slot groupings keep only rows whose TimeName is present and not empty.
                    queryWhereEx.AppendFormat($" and TimeName is not null and TimeName <>''");
                }
                else if (CountType.Equals("tabp_TimeNamememberno", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0} end as '人员编号',t.MemberName as '人员姓名',t.MemberCardNo as '卡号',T.FullPath as '所属组织'{1}", "T.MemberNo", sbMoneyField);
                    Groupby = $" group by rollup((T.MemberNo,t.MemberName,t.MemberCardNo,T.FullPath))";
                    Orderby = "T.MemberNo desc";
                    queryWhereEx.AppendFormat($" and TimeName is not null and TimeName <>''");
                }
                else if (CountType.Equals("tabp_dateTimeNamememberno", StringComparison.OrdinalIgnoreCase))
                {
                    // All seven key columns are rolled up as one tuple, so the grand-total row is
                    // the only extra row.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0} end as '操作日期',T.MemberNo as'人员编号',t.MemberName as '人员姓名',t.MemberCardNo as '卡号',t.IDNO as '证件号',T.FullPath as '所属组织',T.CardsName as '卡级别'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", sbMoneyField);
                    Groupby = $" group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.MemberNo,t.MemberName,t.MemberCardNo,t.IDNO,T.FullPath,T.CardsName))";
                    Orderby = "";
                    queryWhereEx.AppendFormat($" and TimeName is not null and TimeName <>''");
                }
                else if (CountType.Equals("tabp_TimeNamebusiness", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '营业网点'{1}", "t.BusinessName", sbMoneyField);
                    Groupby = $" group by rollup((t.BusinessName))";
                    Orderby = "T.BusinessName desc";
                    queryWhereEx.AppendFormat($" and TimeName is not null and TimeName <>''");
                }
                else if (CountType.Equals("tabp_TimeNameT", StringComparison.OrdinalIgnoreCase))
                {
                    // The "T" groupings group by day; their slot filtering is done inside the
                    // aggregates, not in the WHERE clause.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", sbMoneyField.ToString());
                    Groupby = $" group by rollup(CONVERT(varchar(10) , T.ConsumeTime, 111 ))";
                    Orderby = $" ";
                }
                else if (CountType.Equals("tabp_TimeNamemembernoT", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 人员编号,t.MemberName as 人员姓名,t.MemberCardNo as 卡号{1}", "T.MemberNo", sbMoneyField.ToString());
                    Groupby = $" group by rollup((T.MemberNo,t.MemberName,t.MemberCardNo))";
                    Orderby = $" T.MemberNo desc";
                }
                else if (CountType.Equals("tabp_TimeNamebusinessT", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 营业网点{1}", "t.BusinessName", sbMoneyField.ToString());
                    Groupby = $" group by rollup((t.BusinessName))";
                    Orderby = $" t.BusinessName desc";
                }
                else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.OrgName as '所属组织'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", sbMoneyField);
                    Groupby = $" group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.OrgName)) ";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_monthorg", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.OrgName as '所属组织'{1}", "CONVERT(varchar(7) , T.ConsumeTime, 120 )", sbMoneyField);
                    Groupby = $" group by rollup((CONVERT(varchar(7) , T.ConsumeTime, 120 ),T.OrgName)) ";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_TimeNameorg", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '操作日期',T.FullPath as '所属组织'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", sbMoneyField);
                    Groupby = $" group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.FullPath))";
                    Orderby = "操作日期 asc";
                    queryWhereEx.AppendFormat($" and TimeName is not null and TimeName <>''");
                }
                else if (CountType.Equals("tabp_datecardtype", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.CardsName as '卡级别'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", sbMoneyField);
                    Groupby = $" group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.CardsName)) ";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.BusinessName as '营业网点'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", sbMoneyField);
                    Groupby = $" group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.BusinessName)) ";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.TerminalNo as '终端号'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", sbMoneyField);
                    Groupby = $" group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.TerminalNo)) ";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_dateTimeNamebusiness", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '操作日期',t.BusinessName as '营业网点'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", sbMoneyField);
                    Groupby = $" group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),t.BusinessName))";
                    Orderby = "";
                    queryWhereEx.AppendFormat($" and TimeName is not null and TimeName <>''");
                }

                //日期范围
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // For these slot groupings, rows whose trimmed SDKT is '时段跨天' are compared by
                    // the selected date column minus one before the BETWEEN test.
                    if (CountType.Equals("tabp_TimeName", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamememberno", StringComparison.OrdinalIgnoreCase)
                    || CountType.Equals("tabp_TimeNamebusiness", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNameorg", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_dateTimeNamebusiness", StringComparison.OrdinalIgnoreCase))
                    {
                        // Both ends come from the picker text, formatted by the report service.
                        // The selected combo key, such as ConsumeTime, is the column compared.
                        queryWhere.AppendFormat(" and ((case when ltrim(rtrim(t.SDKT))='时段跨天' then t.{2}-1 else t.{2} end) between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text), cbQueryDate.SelectedValue);
                    }
                    else if (CountType.Equals("tabp_membernodz", StringComparison.OrdinalIgnoreCase))
                    {
                        // The reconciliation grouping places its date condition in queryWhereEx,
                        // on the unqualified column formatted by ConvertDateFormat.
                        queryWhereEx.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text), Create<IReportWcfService>().ConvertDateFormat((cbQueryDate.SelectedValue + "")));
                    }
                    else
                    {
                        // The other groupings filter on the t-qualified column, formatted through
                        // ConvertDateFormat.
                        queryWhere.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text), Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue));
                    }
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes in the keyword are doubled because the keyword is placed
                    // inside SQL string literals.
                    var keyWord = txtKeyWord.Text.Replace("'", "''");
                    // Terminal and remarks conditions go to queryWhereEx without a table prefix;
                    // every other keyword field goes to queryWhere qualified with t.
                    if ("TerminalNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase) || "Remarks".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                    {
                        if ("TerminalNo".Equals(cbKeyWord.SelectedValue.ToStringEx()))
                        {
                            // Terminal numbers may be separated by ASCII comma, full-width comma
                            // or '|'. Several items become an IN list, for example "101,102|103"
                            // gives in ('101','102','103'). A single item gives an equality test
                            // on the whole keyword, and the match-mode selector is not used for
                            // terminals.
                            var items = keyWord.Split(new char[] { ',', '，', '|' }, StringSplitOptions.RemoveEmptyEntries);
                            if (items.Length == 1)
                            {
                                queryWhereEx.AppendFormat(" and {0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                            }
                            else
                            {
                                StringBuilder sb = new StringBuilder();
                                foreach (var item in items)
                                {
                                    sb.AppendFormat("'{0}',", item);
                                }
                                queryWhereEx.AppendFormat(" and {0} in ({1})", cbKeyWord.SelectedValue, sb.ToString().TrimEnd(new char[] { ',' }));
                            }
                        }
                        else
                        {
                            // Remarks use a contains-style LIKE when the second match mode is
                            // selected, and equality otherwise.
                            if (cbKeyWordSec.SelectedIndex == 1)
                            {
                                queryWhereEx.AppendFormat(" and {0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                            }
                            else
                            {
                                queryWhereEx.AppendFormat(" and {0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                            }
                        }
                    }
                    else
                    {
                        // The other keyword fields follow the same exact-or-fuzzy rule against the
                        // t-qualified column.
                        if (cbKeyWordSec.SelectedIndex == 1)
                        {
                            queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                        }
                    }
                }
                //更多查询条件
                foreach (string key in MoreCondition.Keys)
                {
                    // These extra conditions are plain equality tests in queryWhereEx, with quotes
                    // doubled.
                    if (key == "CardType" || key == "ConsumeModel" || key == "IsGreyRecord" || key == "IncDec" || key == "CollectionType")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                    }
                    else if (key == "OrgID")
                    {
                        // OrgID expects a companion "OrgIDSub" entry. When it is "1", the
                        // condition is built by GetPermissionsListByOrg; otherwise the
                        // organization is matched exactly.
                        if (MoreCondition[key + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], string.Format("t.{0}", key));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                        }
                    }
                    else if (key == "BusinessID" && !CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                    {
                        // Outlet IDs are ignored for tabp_memberno. A comma-separated value has
                        // its quotes removed and becomes a quoted IN list through
                        // ToSqlLiteralList; a single value is trimmed and stripped of quotes.
                        if (MoreCondition[key].Contains(","))
                        {
                            queryWhere.AppendFormat(" and t.{0} in ({1})", key, ToSqlLiteralList(MoreCondition[key].Replace("'", "")));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Trim().Replace("'", ""));
                        }
                    }
                    else if (key == "OperatorName")
                    {
                        // The operator name filter is applied to the CreateBy column.
                        queryWhereEx.AppendFormat(" and {0}='{1}'", "CreateBy", MoreCondition[key]?.Replace("'", "''"));
                    }
                }
                // The general permission filter is added unless an outlet condition was applied
                // above. tabp_memberno ignores BusinessID, so it always gets the filter, and the
                // reconciliation grouping never does.
                if ((!MoreCondition.Keys.Contains("BusinessID") || CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase)) && !CountType.Equals("tabp_membernodz", StringComparison.OrdinalIgnoreCase))
                    queryWhere = GetPermissionsList(queryWhere);
                DataTable dt = null;
                // These slot groupings pass an end date one month after dateEnd to the report
                // service, while the other groupings pass dateEnd unchanged. In both cases
                // QueryField loses any leading or trailing commas.
                if (CountType.Equals("tabp_TimeName", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamememberno", StringComparison.OrdinalIgnoreCase)
                    || CountType.Equals("tabp_TimeNamebusiness", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNameorg", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_dateTimeNamebusiness", StringComparison.OrdinalIgnoreCase))
                {
                    dt = Create<IReportWcfService>().GetReportByPage(tbName, dateStart.Value, dateEnd.Value.AddMonths(1), queryWhereEx.ToString(), QueryField.ToString().Trim(new char[] { ',' }), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount, false);
                }
                else
                    dt = Create<IReportWcfService>().GetReportByPage(tbName, dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(new char[] { ',' }), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount, false);

                // The same query feeds three outputs: a file export when FileType is set, a print
                // when PrintFileType is set, and the grid otherwise.
                if (!string.IsNullOrEmpty(FileType))
                {
                    // The export header shows the date range and, when a tab is selected, the
                    // grouping label.
                    string conditionText = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||{(TabC_Report.SelectedTab != null ? "汇总方式：" + TabC_Report.SelectedTab.Text : "")}";
                    LoadingDataToFile(dt, this.Text, "", FileType, "", conditionText);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing needs at least one row; an empty result shows a warning and returns
                    // null.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】", 1000, true);
                        return null;
                    }
                    // The table is named ReportData before it goes to the print template.
                    dt.TableName = "ReportData";
                    foreach (var item in FieldList)
                    {
                        // The row-number, checkbox and hidden columns are removed so that the
                        // printout matches the columns visible on screen.
                        if (("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || item.Visible == false) && dt.Columns.Contains(item.Field))
                        {
                            dt.Columns.Remove(item.Field);
                        }
                    }
                    if ((CountType.Equals("tabp_TimeName", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamememberno", StringComparison.OrdinalIgnoreCase)
                    || CountType.Equals("tabp_TimeNamebusiness", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNameorg", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_dateTimeNamebusiness", StringComparison.OrdinalIgnoreCase)) && dt.Columns.Contains("TimeNo"))
                    {
                        dt.Columns.Remove("TimeNo");
                    }
                    // Header values for the print template: report name, date range, grouping
                    // label and the current user's name.
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic["ReportName"] = this.Text;
                    dic["QueryDate"] = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}";
                    dic["CountType"] = $"汇总方式：{TabC_Report.SelectedTab?.Text}";
                    dic["OperatorName"] = $"制表人：" + CurrentUser.UserModel?.UserName;
                    PrintReport(PrintFileTemplate, PrintFileType, dt, dic);
                }
                else
                {
                    bindingSource.DataSource = dt;
                }
                // The table is returned in all three output paths, including after an export or a
                // print.
                return dt;
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user, and null is returned instead of being
                // rethrown.
                ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both output flags are reset even after an early return or an exception, so the
                // next query goes to the grid unless a flag is set again.
                PrintFileType = "";
                FileType = "";
            }
        }

        protected override void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The base painting runs first, and header then draws the merged titles over the
            // header cells.
            base.Grid_CellPainting(sender, e);
            header.DrawHeader(sender, e);
        }

        /// <summary>
        /// Splits on commas, trims each part, doubles any single quotes and wraps each part in
        /// quotes. For example, "a, b" becomes 'a','b', and an empty part between two commas
        /// becomes ''.
        /// </summary>
        private static string ToSqlLiteralList(string values)
        {
            return string.Join(",", values.Split(',').Select(v => "'" + v.Trim().Replace("'", "''") + "'"));
        }
    }
}
