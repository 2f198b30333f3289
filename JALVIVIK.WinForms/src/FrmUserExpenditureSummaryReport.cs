/*
 * Builds a user expenditure summary report from consumption records and shows it in a paged grid,
 * or sends it to a file export or a printed report. The constructor fixes the summary mode, kept
 * in CountType, to "tabp_TimeNamemembernoT" and hides the tab strip, so the user cannot switch
 * modes. InitializeData fills the filter combos, wires card reading, and caches the trading-period
 * details. IniFieldList uses CountType and the cached period of the selected trading time to
 * decide which grid columns exist. GetList uses the same CountType and period row to compose SQL
 * select, group-by and where fragments and calls the report service. The cache must be loaded
 * before IniFieldList runs. Any change of the trading-time combo rebuilds the fields and the grid
 * columns and then queries again, in that order.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EVRIREX.DriveLib;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 用户支出汇总表
    /// </summary>
    public class FrmUserExpenditureSummaryReport : PageSummaryReport
    {
        #region 窗体变量
        /// <summary>
        /// 交易时段明细
        /// </summary>
        IList<TradingTimedetails_Info> tradingTimedetails = new List<TradingTimedetails_Info>();
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmUserExpenditureSummaryReport()
        {
            // Must run first: the lines below assign values to dateStart and dateEnd, and the
            // resize handler reads the panel positions, and all of these controls are created
            // here.
            InitializeComponent();
            this.Text = "用户支出汇总表";
            this.ShowMoreQuery = true;// 扩展查询
            // The placeholder values set in the designer are replaced by the base page's default
            // query range.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            #region 窗体大小改变时，调整控件位置
            //窗体大小改变时，调整控件位置
            this.SizeChanged += (s, e) =>
            {
                // flowLayoutPanel1 wraps pnlDate, pnlKeyWord and pnlQC_01 onto new rows as the
                // form narrows. When pnlKeyWord starts at the same X as pnlDate, it has wrapped,
                // and the top panel gets three rows of height. With the designer positions (X = 3,
                // 459, 820), none of these tests match, so one row is kept.
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 3;
                }
                else if (pnlDate.Location.X == pnlQC_01.Location.X)
                {
                    // Here pnlKeyWord is still beside pnlDate but pnlQC_01 has wrapped to
                    // pnlDate's column, so two rows of height are enough.
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };
            #endregion

            #region 汇总方式
            #region  自定义TabControl控件
            // With the tab strip hidden and only one tab added below, the summary mode cannot be
            // changed by the user. CountType stays at the value set on the next line.
            TabC_Report.TabVisible = false;// 隐藏汇总标签列表
            // Both IniFieldList and GetList branch on this string, so it selects the date, member
            // and trading-period layout in both places.
            CountType = "tabp_TimeNamemembernoT";// 默认汇总标签
            // 自定义添加标签
            MoreCountType.Clear();
            MoreCountType["tabp_TimeNamemembernoT"] = "按日期人员时间段";

            // 添加标签
            foreach (var item in MoreCountType)
            {
                // Each tab's Name is the CountType key, which lets the next loop find the page
                // again by name.
                TabC_Report.Controls.Add(new TabPage() { Name = item.Key, Text = item.Value });
            }

            // 调用添加的标签
            foreach (TabPage item in TabC_Report.TabPages)
            {
                // Selecting the tab matters beyond display: GetList puts
                // TabC_Report.SelectedTab.Text into the export header and the print parameter
                // "汇总方式".
                if (item.Name == "tabp_TimeNamemembernoT")
                {
                    TabC_Report.SelectTab(item);
                }
            }
            #endregion

            #endregion
        }

        #endregion
        #region 数据初始化

        /// <summary>
        /// 数据初始化
        /// </summary>
        public override void InitializeData()
        {
            // The base setup runs before this form's bindings are added on top of it.
            base.InitializeData();
            #region 查询日期
            // The keys are record column names. GetList inserts the selected key as "t.{key}" into
            // the date-range filter, so a new entry must name a real column of the report source.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string,string>("ConsumeTime","消费时间"),
                new KeyValuePair<string,string>("RequestTime","刷卡时间"),
                new KeyValuePair<string,string>("CreateDate","记录时间")
            }, "key", "value");
            // Index 0 makes ConsumeTime the default date column.
            cbQueryDate.SelectedIndex = 0;

            // As with the date combo, each key is written directly into GetList's keyword filter
            // as "t.{key}", so it must be a column name.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string,string>("MemberCardNo","卡号"),
                new KeyValuePair<string,string>("MemberCardSN","卡序列号"),
                new KeyValuePair<string,string>("MemberNo","人员编号"),
                new KeyValuePair<string,string>("MemberName","人员姓名"),
                new KeyValuePair<string,string>("IDNO","证件号"),
                new KeyValuePair<string,string>("TerminalNo","终端号")
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // The designer fills cbKeyWordSec with "精确" and "模糊". GetList treats index 1 as a LIKE
            // search and any other index as an exact match.
            cbKeyWordSec.SelectedIndex = 0;

            // 读卡
            btnReadCard.Click += (s, ev) =>
            {
                // The read-card handler copies the card value that matches the chosen keyword
                // column into txtKeyWord. Reading a card does not start a query.
                try
                {
                    // The wait cursor is set and the button is disabled to block a second read
                    // while one runs. The finally block restores both, even when the read throws.
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    // Parameters are applied before InitData and ReadCard, because the read uses
                    // the state these calls set up.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    // When SysParameters is null, 0 is passed as the HLReverse value.
                    bool b = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);

                    if (b)
                    {
                        XFCardFactory.Instance.Beep();

                        // The value copied follows the keyword column: card number for
                        // MemberCardNo, serial for MemberCardSN, holder name for MemberName.
                        if (Extend.ToStringEx(cbKeyWord.SelectedValue).Equals("MemberCardNo", StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        else if (Extend.ToStringEx(cbKeyWord.SelectedValue).Equals("MemberCardSN", StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else if (Extend.ToStringEx(cbKeyWord.SelectedValue).Equals("MemberName", StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        }
                        else
                        {
                            // For other columns (MemberNo, IDNO, TerminalNo), the combo is
                            // switched to MemberCardNo so the text and the searched column agree.
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // A failed ReadCard can still leave a serial in CardID. In that case the
                        // search falls back to the serial, and the combo is forced to
                        // MemberCardSN.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep();

                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // With neither a card read nor a serial, the tip reads the button text
                            // plus "失败", for example "读卡失败", and focus moves to the text box for
                            // manual input.
                            ShowErrorTip(this, $"{btnReadCard.Text}失败");
                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any exception from the card library is shown rather than rethrown. The
                    // finally block still re-enables the button.
                    ShowException(s, e);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };
            #endregion

            #region 交易时段
            // The designer hides this panel. It is shown here because the only summary mode
            // offered needs a trading time.
            pnlQC_01.Visible = true;
            // The placeholder item "请选择" sits at index 0, ahead of the loaded trading times.
            var tt = new List<TradingTime_Info>() { new TradingTime_Info() { ID = "", TimeName = "请选择" } };
            // The condition string returns only enabled trading times, sorted by TimeNo, so the
            // list order follows their numbering.
            tt.AddRange(Create<ITradingTimeWcfService>().GetDataTable("t.IsEnabled=1 order by t.TimeNo asc", "").ToList<TradingTime_Info>());
            BindingDataToComboBox(cbQC_01, tt, "ID", "TimeName");
            // The index is set before the SelectedValueChanged handler below is attached, so this
            // initial selection does not trigger a query.
            cbQC_01.SelectedIndex = 0;

            // Every change of trading time rebuilds FieldList first, then the grid columns, then
            // reruns the query. This way the per-period column names match the aliases that
            // GetList will produce for the new period.
            cbQC_01.SelectedValueChanged += (s, e) =>
            {
                IniFieldList();
                IniGridColumn();
                BtnQuery_Click(s, e);
            };

            // All detail rows are fetched once with empty arguments and kept in the field.
            // IniFieldList looks up the selected period in this list instead of calling the
            // service again.
            tradingTimedetails = Create<ITradingTimedetailsWcfService>().GetDataTable("", "").ToList<TradingTimedetails_Info>();
            // Runs after the cache is filled. With the placeholder selected, no detail row
            // matches, so only the fixed columns are built.
            IniFieldList();
            #endregion
        }
        #region 统计方式
        /// <summary>
        /// 设置查询字段：无查询为空
        /// </summary>
        protected override void IniFieldList()
        {
            // Clearing first keeps repeated calls from the combo handler from stacking duplicate
            // columns.
            FieldList.Clear();
            //设置需要显示的字段
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            // The frozen key columns depend on CountType. Each Field must equal the alias GetList
            // gives that key (for example 操作日期 or 人员编号), or the column finds no data in the
            // returned table.
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_month", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_cardtype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "卡级别", Title = "卡级别", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase))
            {
                // The field name 营业网点 matches the SQL alias, while the title shown to the user is
                // 所属区域.
                FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "所属区域", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "终端号", Title = "终端号", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
            }
            else if (CountType.Equals("tabp_TimeName", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "时段名", Title = "时段名", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_TimeNamememberno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "时段名", Title = "时段名", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_TimeNamebusiness", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "所属区域", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "时段名", Title = "时段名", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_TimeNameT", StringComparison.OrdinalIgnoreCase))//"按日期时段",
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_TimeNamemembernoT", StringComparison.OrdinalIgnoreCase))
            {
                // This is the active mode. Its four key columns match the aliases 操作日期, 人员编号, 人员姓名
                // and 所属组织 built in GetList for the same CountType.
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_TimeNamebusinessT", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "所属区域", Width = 145, Frozen = true });
            }

            // In the three period modes, columns come from the selected trading time. Each enabled
            // period adds a count, an amount, a company expenditure and a user expenditure column.
            if (CountType.Equals("tabp_TimeNameT", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamemembernoT", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamebusinessT", StringComparison.OrdinalIgnoreCase))
            {
                //交易时段
                var tts = tradingTimedetails.FirstOrDefault(a => a.TradingTimeID == Extend.ToStringEx(cbQC_01.SelectedValue));
                if (tts?.IsTimeFirst == 1)
                {
                    // Names fall back to 时间段一 when TimeNameFirst is null. For example, a period
                    // named 早餐 yields the columns 早餐次数, 早餐金额, 早餐公司支出金额 and 早餐用户支出金额, matching the
                    // aliases built in GetList.
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameFirst ?? "时间段一"}次数", Title = $"{tts?.TimeNameFirst ?? "时间段一"}次数", Width = 145 });
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameFirst ?? "时间段一"}金额", Title = $"{tts?.TimeNameFirst ?? "时间段一"}金额", Width = 145, Format = "N2" });
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameFirst ?? "时间段一"}公司支出金额", Title = $"{tts?.TimeNameFirst ?? "时间段一"}公司支出金额", Width = 200, Format = "N2" });
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameFirst ?? "时间段一"}用户支出金额", Title = $"{tts?.TimeNameFirst ?? "时间段一"}用户支出金额", Width = 200, Format = "N2", });
                }
                // The second period follows the same pattern, with 时间段二 as its fallback name. Its
                // columns appear only when IsTimeSec is 1.
                if (tts?.IsTimeSec == 1)
                {
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameSec ?? "时间段二"}次数", Title = $"{tts?.TimeNameSec ?? "时间段二"}次数", Width = 145 });
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameSec ?? "时间段二"}金额", Title = $"{tts?.TimeNameSec ?? "时间段二"}金额", Width = 145, Format = "N2" });
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameSec ?? "时间段二"}公司支出金额", Title = $"{tts?.TimeNameSec ?? "时间段二"}公司支出金额", Width = 200, Format = "N2" });
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameSec ?? "时间段二"}用户支出金额", Title = $"{tts?.TimeNameSec ?? "时间段二"}用户支出金额", Width = 200, Format = "N2", });
                }
                // The third period follows the same pattern, with 时间段三 as its fallback name.
                if (tts?.IsTimeThird == 1)
                {
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameThird ?? "时间段三"}次数", Title = $"{tts?.TimeNameThird ?? "时间段三"}次数", Width = 145 });
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameThird ?? "时间段三"}金额", Title = $"{tts?.TimeNameThird ?? "时间段三"}金额", Width = 145, Format = "N2" });
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameThird ?? "时间段三"}公司支出金额", Title = $"{tts?.TimeNameThird ?? "时间段三"}公司支出金额", Width = 200, Format = "N2" });
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameThird ?? "时间段三"}用户支出金额", Title = $"{tts?.TimeNameThird ?? "时间段三"}用户支出金额", Width = 200, Format = "N2" });
                }
                // The fourth period follows the same pattern, with 时间段四 as its fallback name.
                if (tts?.IsTimeFourth == 1)
                {
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameFourth ?? "时间段四"}次数", Title = $"{tts?.TimeNameFourth ?? "时间段四"}次数", Width = 145 });
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameFourth ?? "时间段四"}金额", Title = $"{tts?.TimeNameFourth ?? "时间段四"}金额", Width = 145, Format = "N2" });
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameFourth ?? "时间段四"}公司支出金额", Title = $"{tts?.TimeNameFourth ?? "时间段四"}公司支出金额", Width = 200, Format = "N2" });
                    FieldList.Add(new FieldInfo() { Field = $"{tts?.TimeNameFourth ?? "时间段四"}用户支出金额", Title = $"{tts?.TimeNameFourth ?? "时间段四"}用户支出金额", Width = 200, Format = "N2" });
                }
            }
            else
            {
                // Modes without trading periods show cash, subsidy and gift spending instead.
                // These names match the aliases of GetList's non-period select list.
                FieldList.Add(new FieldInfo() { Field = "现金消费次数", Title = "现金消费次数", Width = 145 });
                FieldList.Add(new FieldInfo() { Field = "现金消费金额", Title = "现金消费金额", Width = 145, Format = "N2" });

                FieldList.Add(new FieldInfo() { Field = "补贴消费次数", Title = "补贴消费次数", Width = 145 });
                FieldList.Add(new FieldInfo() { Field = "补贴消费金额", Title = "补贴消费金额", Width = 145, Format = "N2" });

                FieldList.Add(new FieldInfo() { Field = "赠送消费次数", Title = "赠送消费次数", Width = 145 });
                FieldList.Add(new FieldInfo() { Field = "赠送消费金额", Title = "赠送消费金额", Width = 145, Format = "N2" });
            }
            // These four total columns are added in every mode. GetList produces aliases with the
            // same names in both of its branches.
            FieldList.Add(new FieldInfo() { Field = "扣次次数", Title = "扣次次数", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "扣次笔数", Title = "扣次笔数", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "合计次数", Title = "合计次数", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "合计金额", Title = "合计金额", Width = 100, Format = "N2" });

            // Only the period modes compute company and user expenditure totals, so only they get
            // these two columns.
            if (CountType.Equals("tabp_TimeNameT", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamemembernoT", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamebusinessT", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "合计公司支出金额", Title = "合计公司支出金额", Width = 200, Format = "N2" });
                FieldList.Add(new FieldInfo() { Field = "合计用户支出金额", Title = "合计用户支出金额", Width = 200, Format = "N2" });
            }
        }
        #endregion
        #endregion

        #region 扩展查询
        /// <summary>
        /// 点击扩展查询按钮附着方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            // The base behaviour runs first. The popup below is created only on the first hover.
            base.BtnMore_MouseEnter(sender, e);

            // M_frmAnchor holds the popup after the first hover, so later hovers reuse the same
            // QueryConditions instance and keep its entered values.
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    QueryConditions ucond = new QueryConditions(2);
                    // The popup raises DoQuery with its condition dictionary as the sender. The
                    // handler hides the popup, replaces MoreCondition with those conditions, and
                    // reruns the query.
                    ucond.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();

                        // Clearing before the union makes the popup's current set replace the old
                        // one, so removed conditions do not linger. If the sender is not a
                        // dictionary, MoreCondition stays empty.
                        MoreCondition.Clear();

                        if (s is Dictionary<string, string> qcond)
                        {
                            MoreCondition = MoreCondition.Union(qcond).ToDictionary(k => k.Key, v => v.Value);
                        }

                        // The query runs with the sender and arguments captured from the original
                        // hover, not with DoQuery's own arguments.
                        BtnQuery_Click(sender, e);
                    };
                    // The popup is anchored to the filter row and copies its background colour and
                    // width. KeyPreview lets the popup see key presses before its child controls
                    // do.
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, ucond) { KeyPreview = true, BackColor = flowLayoutPanel1.BackColor, Width = flowLayoutPanel1.Width };
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        // Hiding the popup by any route runs the mouse-leave behaviour, so the
                        // More button returns to its normal state.
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }

            // The width is set to the form width each time the popup is shown, so it follows
            // resizes that happened while it was hidden.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }
        #endregion

        #region 统计搜索
        /// <summary>
        /// 查询数据
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // Both condition builders are reset and seeded with "1=1", so every later
                // condition can start with " and" no matter which ones apply. queryWhere and
                // queryWhereEx travel as separate arguments to the report service.
                queryWhere.Clear();// 查询条件
                queryWhereEx.Clear();// 查询条件2
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");

                //增加查询条件
                StringBuilder strFeild = new StringBuilder();
                DataTable dt;
                // Period modes need the selected trading time's definition before any aggregate
                // can be written, because each period's range and subsidy become literals in the
                // SQL.
                if (CountType.Equals("tabp_TimeNameT", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamemembernoT", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_TimeNamebusinessT", StringComparison.OrdinalIgnoreCase))
                {
                    //交易时段
                    if (Extend.IsNullOrEmptyEx(cbQC_01.SelectedValue))
                    {
                        // Without a trading time, the grid is emptied and null is returned, so no
                        // report call is made.
                        ShowWarningTip(this, $"请选择{lbQC_01.Text}");
                        bindingSource.DataSource = null;
                        return null;
                    }

                    // The template turns a text time into seconds since midnight: the first two
                    // characters are hours times 3600, plus the two characters after the first ':'
                    // times 60. For example, "07:30" gives 7*3600 + 30*60 = 27000. Seconds in the
                    // text are ignored.
                    string ff = " cast(left({0},2) as int)*3600 + cast(substring({0}, charindex(':', {0}, 0) + 1, 2) as int) * 60 as '{1}'";
                    strFeild.Append("select");
                    // For each of the four periods, this fetches its enabled flag, name and
                    // subsidy amount, plus start and end converted by the template above. The
                    // aliases keep the original column names so the DataRow can be read by those
                    // names.
                    strFeild.Append(" IsTimeFirst,TimeNameFirst,SubsidyAmountFirst").Append(",");
                    strFeild.AppendFormat(ff, "TimeStartFirst", "TimeStartFirst").Append(",");
                    strFeild.AppendFormat(ff, "TimeEndFirst", "TimeEndFirst").Append(",");
                    strFeild.Append(" IsTimeSec,TimeNameSec,SubsidyAmountSec").Append(",");
                    strFeild.AppendFormat(ff, "TimeStartSec", "TimeStartSec").Append(",");
                    strFeild.AppendFormat(ff, "TimeEndSec", "TimeEndSec").Append(",");
                    strFeild.Append(" IsTimeThird,TimeNameThird,SubsidyAmountThird").Append(",");
                    strFeild.AppendFormat(ff, "TimeStartThird", "TimeStartThird").Append(",");
                    strFeild.AppendFormat(ff, "TimeEndThird", "TimeEndThird").Append(",");
                    strFeild.Append(" IsTimeFourth,TimeNameFourth,SubsidyAmountFourth").Append(",");
                    strFeild.AppendFormat(ff, "TimeStartFourth", "TimeStartFourth").Append(",");
                    strFeild.AppendFormat(ff, "TimeEndFourth", "TimeEndFourth");
                    // The selected trading-time ID limits the query to that trading time's detail
                    // row.
                    strFeild.AppendFormat(" from TradingTimedetails_Info where TradingTimeID='{0}'", cbQC_01.SelectedValue);
                    // The service returns a DataTable for the raw select. Only its first row is
                    // used below.
                    var tts = Create<ITradingTimedetailsWcfService>().GetList(strFeild.ToString());

                    // A missing detail row stops the query with an error tip and an empty grid.
                    if (tts == null || tts.Rows.Count == 0)
                    {
                        ShowErrorTip(this, "未获取到此交易时段信息");
                        bindingSource.DataSource = null;
                        return null;
                    }

                    // The builder is cleared and reused, this time for the aggregate columns of
                    // the report.
                    strFeild.Clear();
                    StringBuilder timesFeild = new StringBuilder();
                    StringBuilder amountFeild = new StringBuilder();

                    DataRow dr = tts.Rows[0];
                    // The template sums, over the grouped records, a CASE that is non-zero only
                    // when ConsumeTimeInt falls inside the period bounds, both ends included.
                    // Argument {2} supplies "THEN 1 else 0" for a count or "THEN ConsumeAmount
                    // else 0" for an amount, and {3} is the column alias.
                    string s1 = ",sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end) as '{3}'";
                    if (Extend.ToIntEx(dr["IsTimeFirst"], 0) == 1)
                    {
                        // Adds the period's record count and summed amount. The alias falls back
                        // to 时间段一 when the name is empty, mirroring IniFieldList.
                        strFeild.AppendFormat(s1, Extend.ToIntEx(dr["TimeStartFirst"], 0), Extend.ToIntEx(dr["TimeEndFirst"], 0), "THEN 1 else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameFirst"]) ? dr["TimeNameFirst"].ToString() : "时间段一")}次数");
                        strFeild.AppendFormat(s1, Extend.ToIntEx(dr["TimeStartFirst"], 0), Extend.ToIntEx(dr["TimeEndFirst"], 0), "THEN ConsumeAmount else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameFirst"]) ? dr["TimeNameFirst"].ToString() : "时间段一")}金额");
                        // Company expenditure is the average, over all rows in the group, of the
                        // period's subsidy amount for rows inside the period and 0 for the others.
                        // The result is cast to decimal(10,2).
                        strFeild.AppendFormat(",cast(avg(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end) as decimal(10, 2)) as '{3}'", Extend.ToIntEx(dr["TimeStartFirst"], 0), Extend.ToIntEx(dr["TimeEndFirst"], 0), $"THEN {Extend.ToDecimalEx(dr["SubsidyAmountFirst"],0)} else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameFirst"]) ? dr["TimeNameFirst"].ToString() : "时间段一")}公司支出金额");
                        // User expenditure is the period's summed amount plus the subsidy when
                        // that total is negative, and 0 otherwise. For example, an amount sum of
                        // -12 with a subsidy of 5 gives -7, while -3 with 5 gives 0. Argument {4}
                        // is the subsidy and {3} the alias.
                        strFeild.AppendFormat(",cast(case WHEN (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{4})<0 then (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{4}) else 0 end as decimal(10, 2)) as '{3}'", Extend.ToIntEx(dr["TimeStartFirst"], 0), Extend.ToIntEx(dr["TimeEndFirst"], 0), "THEN ConsumeAmount else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameFirst"]) ? dr["TimeNameFirst"].ToString() : "时间段一")}用户支出金额", Extend.ToDecimalEx(dr["SubsidyAmountFirst"],0));
                    }
                    // The second period builds the same four columns from its own bounds, subsidy
                    // and name, with the fallback 时间段二.
                    if (Extend.ToIntEx(dr["IsTimeSec"], 0) == 1)
                    {
                        strFeild.AppendFormat(s1, Extend.ToIntEx(dr["TimeStartSec"], 0), Extend.ToIntEx(dr["TimeEndSec"], 0), "THEN 1 else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameSec"]) ? dr["TimeNameSec"].ToString() : "时间段二")}次数");
                        strFeild.AppendFormat(s1, Extend.ToIntEx(dr["TimeStartSec"], 0), Extend.ToIntEx(dr["TimeEndSec"], 0), "THEN ConsumeAmount else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameSec"]) ? dr["TimeNameSec"].ToString() : "时间段二")}金额");
                        strFeild.AppendFormat(",cast(avg(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end) as decimal(10, 2)) as '{3}'", Extend.ToIntEx(dr["TimeStartSec"], 0), Extend.ToIntEx(dr["TimeEndSec"], 0), $"THEN {Extend.ToDecimalEx(dr["SubsidyAmountSec"],0)} else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameSec"]) ? dr["TimeNameSec"].ToString() : "时间段二")}公司支出金额");
                        strFeild.AppendFormat(",cast(case WHEN (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{4})<0 then (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{4}) else 0 end as decimal(10, 2)) as '{3}'", Extend.ToIntEx(dr["TimeStartSec"], 0), Extend.ToIntEx(dr["TimeEndSec"], 0), "THEN ConsumeAmount else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameSec"]) ? dr["TimeNameSec"].ToString() : "时间段二")}用户支出金额", Extend.ToDecimalEx(dr["SubsidyAmountSec"],0));
                    }
                    // The third period builds the same four columns, with the fallback 时间段三.
                    if (Extend.ToIntEx(dr["IsTimeThird"], 0) == 1)
                    {
                        strFeild.AppendFormat(s1, Extend.ToIntEx(dr["TimeStartThird"], 0), Extend.ToIntEx(dr["TimeEndThird"], 0), "THEN 1 else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameThird"]) ? dr["TimeNameThird"].ToString() : "时间段三")}次数");
                        strFeild.AppendFormat(s1, Extend.ToIntEx(dr["TimeStartThird"], 0), Extend.ToIntEx(dr["TimeEndThird"], 0), "THEN ConsumeAmount else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameThird"]) ? dr["TimeNameThird"].ToString() : "时间段三")}金额");
                        strFeild.AppendFormat(",cast(avg(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end) as decimal(10, 2)) as '{3}'", Extend.ToIntEx(dr["TimeStartThird"], 0), Extend.ToIntEx(dr["TimeEndThird"], 0), $"THEN {Extend.ToDecimalEx(dr["SubsidyAmountThird"],0)} else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameThird"]) ? dr["TimeNameThird"].ToString() : "时间段三")}公司支出金额");
                        strFeild.AppendFormat(",cast(case WHEN (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{4})<0 then (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{4}) else 0 end as decimal(10, 2)) as '{3}'", Extend.ToIntEx(dr["TimeStartThird"], 0), Extend.ToIntEx(dr["TimeEndThird"], 0), "THEN ConsumeAmount else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameThird"]) ? dr["TimeNameThird"].ToString() : "时间段三")}用户支出金额", Extend.ToDecimalEx(dr["SubsidyAmountThird"],0));
                    }
                    // The fourth period builds the same four columns, with the fallback 时间段四.
                    if (Extend.ToIntEx(dr["IsTimeFourth"], 0) == 1)
                    {
                        strFeild.AppendFormat(s1, Extend.ToIntEx(dr["TimeStartFourth"], 0), Extend.ToIntEx(dr["TimeEndFourth"], 0), "THEN 1 else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameFourth"]) ? dr["TimeNameFourth"].ToString() : "时间段四")}次数");
                        strFeild.AppendFormat(s1, Extend.ToIntEx(dr["TimeStartFourth"], 0), Extend.ToIntEx(dr["TimeEndFourth"], 0), "THEN ConsumeAmount else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameFourth"]) ? dr["TimeNameFourth"].ToString() : "时间段四")}金额");
                        strFeild.AppendFormat(",cast(avg(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end) as decimal(10, 2)) as '{3}'", Extend.ToIntEx(dr["TimeStartFourth"], 0), Extend.ToIntEx(dr["TimeEndFourth"], 0), $"THEN {Extend.ToDecimalEx(dr["SubsidyAmountFourth"],0)} else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameFourth"]) ? dr["TimeNameFourth"].ToString() : "时间段四")}公司支出金额");
                        strFeild.AppendFormat(",cast(case WHEN (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{4})<0 then (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{4}) else 0 end as decimal(10, 2)) as '{3}'", Extend.ToIntEx(dr["TimeStartFourth"], 0), Extend.ToIntEx(dr["TimeEndFourth"], 0), "THEN ConsumeAmount else 0", $"{(!Extend.IsNullOrEmptyEx(dr["TimeNameFourth"]) ? dr["TimeNameFourth"].ToString() : "时间段四")}用户支出金额", Extend.ToDecimalEx(dr["SubsidyAmountFourth"],0));
                    }

                    // Same inclusive range test as s1, but without an alias, so several instances
                    // can be joined with "+" into a single total expression.
                    string s2 = "sum(case WHEN t.ConsumeTimeInt >={0} AND t.ConsumeTimeInt <= {1} {2} end)";
                    if (Extend.ToIntEx(dr["IsTimeFirst"], 0) == 1)
                    {
                        // For each enabled period, the Times total and the count of ChargingModel
                        // = 1 rows are added, each followed by a "+".
                        timesFeild.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartFirst"], 0), Extend.ToIntEx(dr["TimeEndFirst"], 0), "THEN Times else 0").Append("+");
                        amountFeild.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartFirst"], 0), Extend.ToIntEx(dr["TimeEndFirst"], 0), "and ChargingModel = 1 THEN 1 else 0").Append("+");//补贴扣次
                    }
                    if (Extend.ToIntEx(dr["IsTimeSec"], 0) == 1)
                    {
                        timesFeild.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartSec"], 0), Extend.ToIntEx(dr["TimeEndSec"], 0), "THEN Times else 0").Append("+");
                        amountFeild.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartSec"], 0), Extend.ToIntEx(dr["TimeEndSec"], 0), "and ChargingModel = 1 THEN 1 else 0").Append("+");//补贴扣次
                    }
                    if (Extend.ToIntEx(dr["IsTimeThird"], 0) == 1)
                    {
                        timesFeild.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartThird"], 0), Extend.ToIntEx(dr["TimeEndThird"], 0), "THEN Times else 0").Append("+");
                        amountFeild.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartThird"], 0), Extend.ToIntEx(dr["TimeEndThird"], 0), "and ChargingModel = 1 THEN 1 else 0").Append("+");//补贴扣次
                    }
                    if (Extend.ToIntEx(dr["IsTimeFourth"], 0) == 1)
                    {
                        timesFeild.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartFourth"], 0), Extend.ToIntEx(dr["TimeEndFourth"], 0), "THEN Times else 0").Append("+");
                        amountFeild.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartFourth"], 0), Extend.ToIntEx(dr["TimeEndFourth"], 0), "and ChargingModel = 1 THEN 1 else 0").Append("+");//补贴扣次
                    }
                    // Trim('+') removes the trailing plus, so two enabled periods give
                    // "sum(...)+sum(...)". With no period enabled, the builders are empty and both
                    // totals become the literal 0.
                    strFeild.AppendFormat(",({0}) as 扣次次数,({1}) as 扣次笔数", timesFeild.Length > 0 ? timesFeild.ToString().Trim('+') : "0", amountFeild.Length > 0 ? amountFeild.ToString().Trim('+') : "0");
                    timesFeild.Clear();
                    amountFeild.Clear();


                    // These four builders produce the grand totals across enabled periods: record
                    // count, amount, company expenditure and user expenditure.
                    StringBuilder times = new StringBuilder();
                    StringBuilder amounts = new StringBuilder();
                    StringBuilder times1 = new StringBuilder();
                    StringBuilder amounts1 = new StringBuilder();
                    if (Extend.ToIntEx(dr["IsTimeFirst"], 0) == 1)
                    {
                        times.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartFirst"], 0), Extend.ToIntEx(dr["TimeEndFirst"], 0), "THEN 1 else 0").Append("+");
                        amounts.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartFirst"], 0), Extend.ToIntEx(dr["TimeEndFirst"], 0), "THEN ConsumeAmount else 0").Append("+");
                        // times1 adds up each period's company-average expression, and amounts1
                        // adds up each period's clamped user-expenditure expression, so the totals
                        // repeat the per-period formulas.
                        times1.AppendFormat("cast(avg(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end) as decimal(10, 2))", Extend.ToIntEx(dr["TimeStartFirst"], 0), Extend.ToIntEx(dr["TimeEndFirst"], 0), $"THEN {Extend.ToDecimalEx(dr["SubsidyAmountFirst"],0)} else 0").Append("+");
                        amounts1.AppendFormat("cast(case WHEN (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{3})<0 then (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{3}) else 0 end as decimal(10, 2))", Extend.ToIntEx(dr["TimeStartFirst"], 0), Extend.ToIntEx(dr["TimeEndFirst"], 0), "THEN ConsumeAmount else 0", Extend.ToDecimalEx(dr["SubsidyAmountFirst"],0)).Append("+");
                    }
                    if (Extend.ToIntEx(dr["IsTimeSec"], 0) == 1)
                    {
                        times.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartSec"], 0), Extend.ToIntEx(dr["TimeEndSec"], 0), "THEN 1 else 0").Append("+");
                        amounts.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartSec"], 0), Extend.ToIntEx(dr["TimeEndSec"], 0), "THEN ConsumeAmount else 0").Append("+");
                        times1.AppendFormat("cast(avg(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end) as decimal(10, 2))", Extend.ToIntEx(dr["TimeStartSec"], 0), Extend.ToIntEx(dr["TimeEndSec"], 0), $"THEN {Extend.ToDecimalEx(dr["SubsidyAmountSec"],0)} else 0").Append("+");
                        amounts1.AppendFormat("cast(case WHEN (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{3})<0 then (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{3}) else 0 end as decimal(10, 2))", Extend.ToIntEx(dr["TimeStartSec"], 0), Extend.ToIntEx(dr["TimeEndSec"], 0), "THEN ConsumeAmount else 0", Extend.ToDecimalEx(dr["SubsidyAmountSec"],0)).Append("+");
                    }
                    if (Extend.ToIntEx(dr["IsTimeThird"], 0) == 1)
                    {
                        times.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartThird"], 0), Extend.ToIntEx(dr["TimeEndThird"], 0), "THEN 1 else 0").Append("+");
                        amounts.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartThird"], 0), Extend.ToIntEx(dr["TimeEndThird"], 0), "THEN ConsumeAmount else 0").Append("+");
                        times1.AppendFormat("cast(avg(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end) as decimal(10, 2))", Extend.ToIntEx(dr["TimeStartThird"], 0), Extend.ToIntEx(dr["TimeEndThird"], 0), $"THEN {Extend.ToDecimalEx(dr["SubsidyAmountThird"],0)} else 0").Append("+");
                        amounts1.AppendFormat("cast(case WHEN (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{3})<0 then (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{3}) else 0 end as decimal(10, 2))", Extend.ToIntEx(dr["TimeStartThird"], 0), Extend.ToIntEx(dr["TimeEndThird"], 0), "THEN ConsumeAmount else 0", Extend.ToDecimalEx(dr["SubsidyAmountThird"],0)).Append("+");
                    }
                    if (Extend.ToIntEx(dr["IsTimeFourth"], 0) == 1)
                    {
                        times.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartFourth"], 0), Extend.ToIntEx(dr["TimeEndFourth"], 0), "THEN 1 else 0").Append("+");
                        amounts.AppendFormat(s2, Extend.ToIntEx(dr["TimeStartFourth"], 0), Extend.ToIntEx(dr["TimeEndFourth"], 0), "THEN ConsumeAmount else 0").Append("+");
                        times1.AppendFormat("cast(avg(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end) as decimal(10, 2))", Extend.ToIntEx(dr["TimeStartFourth"], 0), Extend.ToIntEx(dr["TimeEndFourth"], 0), $"THEN {Extend.ToDecimalEx(dr["SubsidyAmountFourth"],0)} else 0").Append("+");
                        amounts1.AppendFormat("cast(case WHEN (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{3})<0 then (sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end)+{3}) else 0 end as decimal(10, 2))", Extend.ToIntEx(dr["TimeStartFourth"], 0), Extend.ToIntEx(dr["TimeEndFourth"], 0), "THEN ConsumeAmount else 0", Extend.ToDecimalEx(dr["SubsidyAmountFourth"],0)).Append("+");
                    }
                    // The aliases 合计次数, 合计金额, 合计公司支出金额 and 合计用户支出金额 must match the total fields
                    // added by IniFieldList for the period modes.
                    strFeild.AppendFormat(",({0}) as 合计次数,({1}) as 合计金额,({2}) as 合计公司支出金额,({3}) as 合计用户支出金额", times.Length > 0 ? times.ToString().Trim('+') : "0", amounts.Length > 0 ? amounts.ToString().Trim('+') : "0",times1.Length > 0 ? times1.ToString().Trim('+') : "0",amounts1.Length > 0 ? amounts1.ToString().Trim('+') : "0");
                }
                else
                {
                    //现金
                    strFeild.AppendFormat(",sum(case when T.Amount<0 then 1 else 0 end) as '现金消费次数',sum(T.Amount) as '现金消费金额',sum(case when T.SubsidiesAmount<0 then 1 else 0 end) as '补贴消费次数',sum(T.SubsidiesAmount) as '补贴消费金额',sum(case when T.GiftAmount<0 then 1 else 0 end) as '赠送消费次数',sum(T.GiftAmount) as '赠送消费金额',sum(T.Times) as '扣次次数',sum(case when ChargingModel = 1 then 1 else 0 end) as '扣次笔数',(sum(case when T.ConsumeAmount<=0 then 1 else 0 end)) as '合计次数',sum(T.ConsumeAmount) as '合计金额'");
                }

                // Each CountType block writes the group key, then strFeild. GROUPING(...) = 1
                // marks the super-aggregate row that ROLLUP adds, and that row's key shows "合计：".
                // For example, grouping by day yields one row per day plus one total row.
                QueryField.Clear();
                #region 按日期
                if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                {
                    // CONVERT style 111 cut to varchar(10) gives yyyy/mm/dd, so records are
                    // grouped per calendar day.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", strFeild);
                    Groupby = " group by rollup(CONVERT(varchar(10) , T.ConsumeTime, 111 )) ";
                    Orderby = "";
                }
                #endregion
                #region 按月
                if (CountType.Equals("tabp_month", StringComparison.OrdinalIgnoreCase))
                {
                    // Style 120 cut to varchar(7) keeps yyyy-mm, so records are grouped per month.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期{1}", "CONVERT(varchar(7) , T.ConsumeTime, 120 )", strFeild);
                    Groupby = " group by rollup(CONVERT(varchar(7) , T.ConsumeTime, 120 )) ";
                    Orderby = "";
                }
                #endregion
                #region 按卡级别
                if (CountType.Equals("tabp_cardtype", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 卡级别{1}", "T.CardsName", strFeild);
                    Groupby = " group by rollup(T.CardsName)";
                    Orderby = " T.CardsName desc";
                }
                #endregion
                #region 按所属组织
                if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 所属组织{1}", "T.OrgName", strFeild);
                    Groupby = " group by rollup(T.OrgName)";
                    Orderby = " T.OrgName desc";
                }
                #endregion
                #region 按营业网点
                if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 营业网点{1}", "T.BusinessName", strFeild);
                    Groupby = " group by rollup(T.BusinessName)";
                    Orderby = " T.BusinessName desc";
                }
                #endregion
                #region 按终端号
                if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 终端号{1}", "T.TerminalNo", strFeild);
                    Groupby = " group by rollup(T.TerminalNo)";
                    Orderby = " T.TerminalNo desc";
                }
                #endregion
                #region 按人员编号
                if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                {
                    // Rolling up the composite (MemberNo, MemberName) gives one row per member
                    // plus a single grand total, with no partial subtotals. MemberName is NULL on
                    // the total row.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 人员编号,t.MemberName as 人员姓名{1}", "T.MemberNo", strFeild);
                    Groupby = " group by rollup((T.MemberNo,t.MemberName))";
                    Orderby = " T.MemberNo desc";
                }
                #endregion
                #region 按时段
                if (CountType.Equals("tabp_TimeName", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,t.TimeName as 时段名{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", strFeild);
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),t.TimeName))";
                    Orderby = "";
                    // Modes grouped by TimeName exclude records without a period name. This filter
                    // travels in queryWhereEx, not queryWhere.
                    queryWhereEx.AppendFormat(" and TimeName is not null and TimeName <>''");
                }
                #endregion
                #region 按时段姓名
                if (CountType.Equals("tabp_TimeNamememberno", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 人员编号,t.MemberName as 人员姓名,t.TimeName as 时段名{1}", "T.MemberNo", strFeild);
                    Groupby = " group by rollup((T.MemberNo,t.MemberName,t.TimeName))";
                    Orderby = "T.MemberNo desc";
                    queryWhereEx.AppendFormat(" and TimeName is not null and TimeName <>''");
                }
                #endregion
                #region 按时段区域
                if (CountType.Equals("tabp_TimeNamebusiness", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 营业网点,t.TimeName as 时段名{1}", "t.BusinessName", strFeild);
                    Groupby = " group by rollup((t.BusinessName,t.TimeName))";
                    Orderby = "T.BusinessName desc";
                    queryWhereEx.AppendFormat(" and TimeName is not null and TimeName <>''");
                }
                #endregion

                #region 按日期时段
                if (CountType.Equals("tabp_TimeNameT", StringComparison.OrdinalIgnoreCase))
                {
                    // Here strFeild already holds the period aggregates built above, so each day's
                    // row shows per-period counts and amounts.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", strFeild.ToString());
                    Groupby = " group by rollup(CONVERT(varchar(10) , T.ConsumeTime, 111 ))";
                    Orderby = " CONVERT(varchar(10) , T.ConsumeTime, 111 ) desc";
                }
                #endregion
                #region 按日期人员时间段
                if (CountType.Equals("tabp_TimeNamemembernoT", StringComparison.OrdinalIgnoreCase))
                {
                    // The composite rollup of day, member number, name and organisation gives one
                    // row per member per day plus one grand-total row. On that row, only 操作日期
                    // carries "合计：" and the other keys are NULL.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.MemberNo as 人员编号,t.MemberName as 人员姓名,t.OrgName as 所属组织{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", strFeild.ToString());
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.MemberNo,t.MemberName,t.OrgName))";
                    Orderby = " CONVERT(varchar(10) , T.ConsumeTime, 111 ) desc";
                }
                #endregion
                #region 按日期时段区域
                if (CountType.Equals("tabp_TimeNamebusinessT", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 营业网点{1}", "t.BusinessName", strFeild.ToString());
                    // The single-column composite rollup gives one row per business name plus the
                    // total row.
                    Groupby = " group by rollup((t.BusinessName))";
                    Orderby = " t.BusinessName desc";
                }
                #endregion


                //查询日期
                if (!Extend.IsNullOrEmptyEx(cbQueryDate.SelectedValue))
                {
                    // The report service supplies the database-specific literal for the two date
                    // texts and the expression for the chosen column, and the range is tested
                    // inclusively with BETWEEN.
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat($"{dateStart.Text}", ""), Create<IReportWcfService>().ConvertDateValueFormat($"{dateEnd.Text}", ""), Create<IReportWcfService>().ConvertDateFormat($"t.{cbQueryDate.SelectedValue}", ""));
                }

                #region 精确查询
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Index 1 of cbKeyWordSec (fuzzy) wraps the text in % for LIKE. Any other
                    // index gives equality. Single quotes are doubled in both cases.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                }
                #endregion

                #region 扩展查询
                // Of the popup's conditions, the five keys listed next go into queryWhereEx
                // without the t. prefix. OrgID, BusinessID and OperatorName go into queryWhere
                // with it. Other keys, such as OrgIDSub, are only read as companions and add no
                // condition of their own.
                foreach (var key in MoreCondition.Keys)
                {
                    if (key == "CardType" || key == "ConsumeModel" || key == "IsGreyRecord" || key == "IncDec" || key == "CollectionType")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                    }
                    else if (key == "OrgID")
                    {
                        // When the companion entry OrgIDSub is "1", the organisation filter is
                        // built by GetPermissionsListByOrg. Otherwise it is a plain equality on
                        // t.OrgID.
                        if (MoreCondition[$"{key}Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], $"t.{key}");
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                        }
                    }
                    else if (key == "BusinessID")
                    {
                        // A comma in BusinessID means several IDs. Quotes are stripped and
                        // ToSqlInList builds an IN list, for example "A, B" becomes in ('A','B').
                        if (MoreCondition[key].Contains(","))
                        {
                            queryWhere.AppendFormat(" and t.{0} in ({1})", key, ToSqlInList(MoreCondition[key].Replace("'", "")));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key].Trim().Replace("'", ""));
                        }
                    }
                    else if (key == "OperatorName")
                    {
                        // The operator name is matched against the CreateBy column, not against a
                        // column named OperatorName.
                        queryWhere.AppendFormat(" and t.{0}='{1}'", "CreateBy", MoreCondition[key]?.Replace("'", "''"));
                    }
                }
                #endregion

                //获取权限下的终端号
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    queryWhere = GetPermissionsList(queryWhere);
                }

                /* 获取报表 */
                dt = Create<IReportWcfService>().GetReportByPage($"GetConsumeRecord", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount, false);

                #region 导出
                // Export takes precedence over both print and grid binding. The file header
                // carries the date range and the summary mode, and the grid keeps its previous
                // data.
                if (!string.IsNullOrEmpty(FileType))
                {
                    string templateHead = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||{(TabC_Report.SelectedTab != null ? $"汇总方式：{TabC_Report.SelectedTab.Text}" : "")}";
                    LoadingDataToFile(dt, this.Text, "", FileType, "", templateHead, "");
                    return dt;
                }
                #endregion

                #region 打印
                if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing requires rows. An empty or null result shows a warning and returns
                    // null.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }

                    // The table is renamed ReportData before it goes to the print template.
                    dt.TableName = "ReportData";

                    //删除RowIndex、RowCheck和Visible=false的列
                    foreach (var item in FieldList)
                    {
                        // Only columns that FieldList marks as row index, row check or hidden, and
                        // that actually exist in the table, are removed. Columns unknown to
                        // FieldList are printed as they are.
                        if (("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible) && dt.Columns.Contains(item.Field))
                        {
                            dt.Columns.Remove(item.Field);
                        }
                    }

                    //报表参数：报表统一设置
                    var reportParameters = new Dictionary<string, string>() {
                        { "ReportName",this.Text},//报表名称
                        {"QueryDate",$"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}" },
                        { "CountType", $"汇总方式：{TabC_Report.SelectedTab?.Text}"},//汇总方式
                        {"OperatorName",$"制表人：{CurrentUser.UserModel?.UserName}" }//制表人
                    };

                    // The template, print type, data and the four named parameters go to the base
                    // print routine. Like export, the grid is not rebound.
                    PrintReport(PrintFileTemplate, PrintFileType, dt, reportParameters);
                    return dt;
                }
                #endregion

                // Binding happens only on the normal path, after export and print have had their
                // chance to return.
                bindingSource.DataSource = dt;//分页数据加载查询结果为RecordCount

                return dt;
            }
            catch (Exception ex)
            {
                // Errors are shown instead of thrown, and null is returned so the caller sees no
                // data.
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both modes are reset on every exit, including early returns and errors, so the
                // next plain query binds the grid instead of exporting or printing again.
                PrintFileType = "";//清除打印文件类型
                FileType = "";//清除导出文件类型
            }
        }

        /// <summary>
        /// 将逗号分隔的值转换为SQL字符串列表
        /// </summary>
        private static string ToSqlInList(string value)
        {
            // Each comma-separated piece is trimmed, has its quotes doubled, and is wrapped in
            // single quotes. For example, "A,,B" gives 'A','','B', so an empty piece becomes an
            // empty-string item.
            return string.Join(",", value.Split(',').Select(v => $"'{v.Trim().Replace("'", "''")}'"));
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// flowLayoutPanel1 hosts the three filter panels in order: pnlDate, pnlKeyWord, pnlQC_01.
        /// The resize handler in the constructor relies on that order to detect wrapped rows.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlDate;
        private Sunny.UI.UIComboBox cbQueryDate;
        private Sunny.UI.UIDatetimePicker dateEnd;
        private Sunny.UI.UIDatetimePicker dateStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlKeyWord;
        private Sunny.UI.UIButton btnReadCard;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
        private System.Windows.Forms.Panel pnlQC_01;
        private System.Windows.Forms.Label lbQC_01;
        private Sunny.UI.UIComboBox cbQC_01;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose. The base class then
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.cbQueryDate = new Sunny.UI.UIComboBox();
            this.dateEnd = new Sunny.UI.UIDatetimePicker();
            this.dateStart = new Sunny.UI.UIDatetimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlKeyWord = new System.Windows.Forms.Panel();
            this.btnReadCard = new Sunny.UI.UIButton();
            this.cbKeyWordSec = new Sunny.UI.UIComboBox();
            this.cbKeyWord = new Sunny.UI.UIComboBox();
            this.txtKeyWord = new Sunny.UI.UITextBox();
            this.pnlQC_01 = new System.Windows.Forms.Panel();
            this.lbQC_01 = new System.Windows.Forms.Label();
            this.cbQC_01 = new Sunny.UI.UIComboBox();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.pnlQC_01.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPagination
            // 
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            this.myPagination.Size = new System.Drawing.Size(1144, 35);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.flowLayoutPanel1);
            this.pnlTop.Size = new System.Drawing.Size(1144, 34);
            this.pnlTop.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            // 
            // TabC_Report
            // 
            this.TabC_Report.Size = new System.Drawing.Size(1144, 340);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlDate);
            this.flowLayoutPanel1.Controls.Add(this.pnlKeyWord);
            this.flowLayoutPanel1.Controls.Add(this.pnlQC_01);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1084, 34);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.cbQueryDate);
            this.pnlDate.Controls.Add(this.dateEnd);
            this.pnlDate.Controls.Add(this.dateStart);
            this.pnlDate.Controls.Add(this.label4);
            this.pnlDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlDate.Location = new System.Drawing.Point(3, 3);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Padding = new System.Windows.Forms.Padding(2);
            this.pnlDate.Size = new System.Drawing.Size(450, 28);
            this.pnlDate.TabIndex = 139;
            // 
            // cbQueryDate
            // 
            this.cbQueryDate.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbQueryDate.FillColor = System.Drawing.Color.White;
            this.cbQueryDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbQueryDate.Location = new System.Drawing.Point(1, 1);
            this.cbQueryDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQueryDate.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbQueryDate.Name = "cbQueryDate";
            this.cbQueryDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQueryDate.Size = new System.Drawing.Size(86, 26);
            this.cbQueryDate.Style = Sunny.UI.UIStyle.Custom;
            this.cbQueryDate.StyleCustomMode = true;
            this.cbQueryDate.TabIndex = 5;
            this.cbQueryDate.Text = "查询日期";
            this.cbQueryDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateEnd
            // 
            this.dateEnd.FillColor = System.Drawing.Color.White;
            this.dateEnd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateEnd.Location = new System.Drawing.Point(279, 1);
            this.dateEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateEnd.MaxLength = 19;
            this.dateEnd.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateEnd.Size = new System.Drawing.Size(168, 26);
            this.dateEnd.SymbolDropDown = 61555;
            this.dateEnd.SymbolNormal = 61555;
            this.dateEnd.TabIndex = 4;
            this.dateEnd.Text = "2021-01-27 17:08:00";
            this.dateEnd.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateEnd.Value = new System.DateTime(2021, 1, 27, 17, 8, 0, 0);
            // 
            // dateStart
            // 
            this.dateStart.FillColor = System.Drawing.Color.White;
            this.dateStart.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateStart.Location = new System.Drawing.Point(89, 1);
            this.dateStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateStart.MaxLength = 19;
            this.dateStart.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateStart.Name = "dateStart";
            this.dateStart.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateStart.Size = new System.Drawing.Size(168, 26);
            this.dateStart.SymbolDropDown = 61555;
            this.dateStart.SymbolNormal = 61555;
            this.dateStart.TabIndex = 1;
            this.dateStart.Text = "2021-01-27 17:08:00";
            this.dateStart.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateStart.Value = new System.DateTime(2021, 1, 27, 17, 8, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(260, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "~";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlKeyWord
            // 
            this.pnlKeyWord.Controls.Add(this.btnReadCard);
            this.pnlKeyWord.Controls.Add(this.cbKeyWordSec);
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new System.Drawing.Point(459, 3);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            this.pnlKeyWord.Size = new System.Drawing.Size(355, 28);
            this.pnlKeyWord.TabIndex = 146;
            // 
            // btnReadCard
            // 
            this.btnReadCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadCard.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnReadCard.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnReadCard.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadCard.Location = new System.Drawing.Point(287, 0);
            this.btnReadCard.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnReadCard.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnReadCard.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnReadCard.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.Size = new System.Drawing.Size(64, 26);
            this.btnReadCard.Style = Sunny.UI.UIStyle.Orange;
            this.btnReadCard.StyleCustomMode = true;
            this.btnReadCard.TabIndex = 144;
            this.btnReadCard.Text = "读卡";
            // 
            // cbKeyWordSec
            // 
            this.cbKeyWordSec.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbKeyWordSec.FillColor = System.Drawing.Color.White;
            this.cbKeyWordSec.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWordSec.Items.AddRange(new object[] {
            "精确",
            "模糊"});
            this.cbKeyWordSec.Location = new System.Drawing.Point(97, 0);
            this.cbKeyWordSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbKeyWordSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWordSec.Name = "cbKeyWordSec";
            this.cbKeyWordSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbKeyWordSec.Size = new System.Drawing.Size(63, 26);
            this.cbKeyWordSec.Style = Sunny.UI.UIStyle.Custom;
            this.cbKeyWordSec.StyleCustomMode = true;
            this.cbKeyWordSec.TabIndex = 5;
            this.cbKeyWordSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbKeyWord
            // 
            this.cbKeyWord.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbKeyWord.FillColor = System.Drawing.Color.White;
            this.cbKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWord.Location = new System.Drawing.Point(1, 0);
            this.cbKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbKeyWord.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWord.Name = "cbKeyWord";
            this.cbKeyWord.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbKeyWord.Size = new System.Drawing.Size(95, 26);
            this.cbKeyWord.Style = Sunny.UI.UIStyle.Custom;
            this.cbKeyWord.StyleCustomMode = true;
            this.cbKeyWord.TabIndex = 3;
            this.cbKeyWord.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.CanEmpty = true;
            this.txtKeyWord.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtKeyWord.FillColor = System.Drawing.Color.White;
            this.txtKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKeyWord.Location = new System.Drawing.Point(161, 0);
            this.txtKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtKeyWord.Maximum = 2147483647D;
            this.txtKeyWord.Minimum = -2147483648D;
            this.txtKeyWord.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Padding = new System.Windows.Forms.Padding(5);
            this.txtKeyWord.Size = new System.Drawing.Size(122, 26);
            this.txtKeyWord.TabIndex = 4;
            this.txtKeyWord.Watermark = "请输入";
            // 
            // pnlQC_01
            // 
            this.pnlQC_01.Controls.Add(this.lbQC_01);
            this.pnlQC_01.Controls.Add(this.cbQC_01);
            this.pnlQC_01.Location = new System.Drawing.Point(820, 3);
            this.pnlQC_01.Name = "pnlQC_01";
            this.pnlQC_01.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_01.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_01.TabIndex = 144;
            this.pnlQC_01.Visible = false;
            // 
            // lbQC_01
            // 
            this.lbQC_01.AutoSize = true;
            this.lbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_01.Location = new System.Drawing.Point(2, 3);
            this.lbQC_01.Name = "lbQC_01";
            this.lbQC_01.Size = new System.Drawing.Size(65, 20);
            this.lbQC_01.TabIndex = 1;
            this.lbQC_01.Text = "交易时段";
            this.lbQC_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbQC_01
            // 
            this.cbQC_01.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbQC_01.FillColor = System.Drawing.Color.White;
            this.cbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbQC_01.Location = new System.Drawing.Point(89, 0);
            this.cbQC_01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQC_01.MaxDropDownItems = 5;
            this.cbQC_01.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbQC_01.Name = "cbQC_01";
            this.cbQC_01.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQC_01.Size = new System.Drawing.Size(122, 26);
            this.cbQC_01.TabIndex = 0;
            this.cbQC_01.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmUserExpenditureSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 450);
            this.Name = "FrmUserExpenditureSummaryReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmUserExpenditureSummaryReport";
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.pnlQC_01.ResumeLayout(false);
            this.pnlQC_01.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
