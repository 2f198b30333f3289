/*
 * Counts each person's consume records in the enabled time windows of a chosen trading period,
 * plus a total per person and a grand total. InitializeData fills the filter combos, loads every
 * period's window details into tradingTimedetails and hooks the period combo, so that a new choice
 * rebuilds FieldList, rebuilds the grid and queries again. GetList reads the chosen period's
 * windows as seconds from midnight, builds one counting column per enabled window and a total,
 * adds the keyword and MoreCondition filters, and calls the report service. The result then goes
 * to export, print or the grid. The column titles that IniFieldList builds must equal the SQL
 * aliases that GetList writes, because both are built from the same window names and defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    /// <summary>
    /// 人员分时段消费次数统计报表
    /// </summary>
    public partial class FrmSpecialRecordReport : PageReport
    {

        /// <summary>
        /// Sets the default query date and keeps pnlTop tall enough for the rows that
        /// flowLayoutPanel1 wraps into.
        /// </summary>
        public FrmSpecialRecordReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;
            // DateTime.Now.Date is today at midnight, replacing the fixed value that the designer
            // set.
            dateQuery.Value = DateTime.Now.Date;

            // When the form narrows, flowLayoutPanel1 wraps panels onto new rows. A wrapped panel
            // starts at the same X as pnlDate, which is always the first control on a row.
            SizeChanged += (s, e) =>
            {
                // pnlQC_01 at the start of a row means the last panel has wrapped, so the top bar
                // needs two rows. For example, the three panels fit on one line at a width of 1084
                // (3+450+6+355+6+214), and they stop fitting once the width drops below that.
                if (pnlDate.Location.X == pnlQC_01.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    // Reached only when pnlQC_01 is not at the start of a row but pnlKeyWord is.
                    // This branch sets three rows.
                    pnlTop.Height = pnlTop.MinimumSize.Height * 3;
                }
                else
                {
                    // Nothing has wrapped, so one row of minimum height is enough.
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };
        }

        /// <summary>
        /// Binds the filter combos, wires the card button and the trading-period combo, and loads
        /// the period details. All of this must happen before IniFieldList, which reads them.
        /// </summary>
        public override void InitializeData()
        {
            // The keys are database column names. GetList passes the selected key to the report
            // service as the column that the date range filters on.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("ConsumeTime","消费时间"),
                new KeyValuePair<string, string>("RequestTime","刷卡时间"),
                new KeyValuePair<string, string>("CreateDate","记录时间")
            }, "key", "value");
            // Index 0 makes ConsumeTime the default date column.
            cbQueryDate.SelectedIndex = 0;
            // Each key is inserted into the WHERE clause as t.{key}, so it must name a column of
            // the queried records.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("MemberCardNo","卡号"),
                new KeyValuePair<string, string>("MemberCardSN","卡序列号"),
                new KeyValuePair<string, string>("MemberNo","人员编号"),
                new KeyValuePair<string, string>("MemberName","人员姓名"),
                new KeyValuePair<string, string>("IDNO","证件号"),
                new KeyValuePair<string, string>("TerminalNo","终端号")
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is exact match. GetList switches to a LIKE '%text%' search only when index 1
            // is selected.
            cbKeyWordSec.SelectedIndex = 0;
            // Reads a card and puts the value that matches the selected keyword field into
            // txtKeyWord.
            btnReadCard.Click += (s, e) =>
            {
                try
                {
                    //读卡 异常处理
                    this.Cursor = Cursors.WaitCursor;
                    // Disabling the button stops a second read from starting while this one runs.
                    // The finally block enables it again.
                    btnReadCard.Enabled = false;
                    // The reader parameters are set and InitData runs before ReadCard, in that
                    // order, on every click.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();

                    // HLReverse falls back to 0 when SysParameters is null or has no value.
                    var result = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    // On success, only card number, card serial and person name can come from the
                    // card. Any other selected field is switched to card number.
                    if (result)
                    {
                        XFCardFactory.Instance.Beep(1);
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
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // A failed read can still yield a CardID. In that case the search falls
                        // back to the card serial instead of reporting an error.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // The message is the button text followed by "失败". Focus moves to the
                            // text box so the value can be typed by hand.
                            ShowErrorTip(this, btnReadCard.Text + "失败");
                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ev)
                {
                    ShowException(s, ev);
                }
                finally
                {
                    // Always restores the cursor and the button, even when ReadCard throws.
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };
            // The designer hides this panel, so the trading-period filter only appears once its
            // data is bound here.
            pnlQC_01.Visible = true;
            // The placeholder row has an empty ID. That lets index 0 mean "no period", which
            // GetList rejects with a warning.
            var timeList = new List<TradingTime_Info>() {
              new TradingTime_Info()
              {
                  ID="",
                  TimeName="请选择"
              }
            };
            // Only enabled periods are offered, ordered by TimeNo. They are appended after the
            // placeholder, so the placeholder stays first.
            timeList.AddRange(Create<ITradingTimeWcfService>().GetDataTable("t.IsEnabled=1 order by t.TimeNo asc", "").ToList<TradingTime_Info>());
            BindingDataToComboBox(cbQC_01, timeList, "ID", "TimeName");
            cbQC_01.SelectedIndex = 0;
            // The handler is attached after SelectedIndex is set to 0, so the initial selection
            // does not start a query. Each later change rebuilds FieldList, then the grid columns,
            // then runs the query, so the new window columns exist before data arrives.
            cbQC_01.SelectedValueChanged += (s, e) =>
            {
                IniFieldList();
                IniGridColumn();
                BtnQuery_Click(s, e);
            };
            // Loads details for all periods without a filter. IniFieldList then picks the chosen
            // period's row from memory, with no service call per change.
            tradingTimedetails = Create<ITradingTimedetailsWcfService>().GetDataTable("", "").ToList<TradingTimedetails_Info>();

            base.InitializeData();
            // At this point cbQC_01 shows the placeholder, so only the fixed columns and the total
            // are listed.
            IniFieldList();
        }
        /// <summary>
        /// Starts as an empty list, so a lookup before InitializeData loads the data finds nothing
        /// instead of failing.
        /// </summary>
        IList<TradingTimedetails_Info> tradingTimedetails = new List<TradingTimedetails_Info>();
        /// <summary>
        /// Rebuilds the report columns: four fixed columns, one column per enabled window of the
        /// selected period, and a total. For example, a period with only its first and third
        /// windows enabled and named A and C gives 序号, 人员编号, 人员姓名, 所属组织, A次数, C次数, 合计次数. These
        /// titles equal the aliases that GetList gives its SQL columns.
        /// </summary>
        void IniFieldList()
        {
            // Clearing first keeps repeated calls on each period change from stacking duplicate
            // columns.
            FieldList.Clear();

            // RowIndex is frozen while scrolling. When printing, GetList drops it from the table.
            FieldList.Add(new FieldInfo()
            {
                Field = "RowIndex",
                Title = "序号",
                Width = 100,
                Frozen = true,
            });
            FieldList.Add(new FieldInfo()
            {
                Field = "人员编号",
                Title = "人员编号",
                Width = 100,
            });
            FieldList.Add(new FieldInfo()
            {
                Field = "人员姓名",
                Title = "人员姓名",
                Width = 100,
            });
            FieldList.Add(new FieldInfo()
            {
                Field = "所属组织",
                Title = "所属组织",
                Width = 100,
            });
            // The placeholder's empty ID matches no detail row, so onewMoel is null. Each IsTime
            // check below then compares null with 1, which is false, so no window columns are
            // added.
            var onewMoel = tradingTimedetails.FirstOrDefault(a => (a.TradingTimeID == cbQC_01.SelectedValue.ToStringEx()));

            if (onewMoel?.IsTimeFirst == 1)
            {
                // The default title applies only when TimeNameFirst is null. The title must match
                // GetList's alias for this window.
                FieldList.Add(new FieldInfo()
                {
                    Field = $"{(onewMoel?.TimeNameFirst ?? "时间段一")}次数",
                    Title = $"{(onewMoel?.TimeNameFirst ?? "时间段一")}次数",
                    Width = 145,
                });
            }
            if (onewMoel?.IsTimeSec == 1)
            {
                FieldList.Add(new FieldInfo()
                {
                    Field = $"{(onewMoel?.TimeNameSec ?? "时间段二")}次数",
                    Title = $"{(onewMoel?.TimeNameSec ?? "时间段二")}次数",
                    Width = 145,
                });
            }
            if (onewMoel?.IsTimeThird == 1)
            {
                FieldList.Add(new FieldInfo()
                {
                    Field = $"{(onewMoel?.TimeNameThird ?? "时间段三")}次数",
                    Title = $"{(onewMoel?.TimeNameThird ?? "时间段三")}次数",
                    Width = 145,
                });
            }
            if (onewMoel?.IsTimeFourth == 1)
            {
                FieldList.Add(new FieldInfo()
                {
                    Field = $"{(onewMoel?.TimeNameFourth ?? "时间段四")}次数",
                    Title = $"{(onewMoel?.TimeNameFourth ?? "时间段四")}次数",
                    Width = 145,
                });
            }
            // The total column is always added last, even when no window is enabled.
            FieldList.Add(new FieldInfo()
            {
                Field = "合计次数",
                Title = "合计次数",
                Width = 100,
            });
        }
        /// <summary>
        /// 显示或隐藏，更多查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            // On first hover, creates the more-conditions popup and keeps it in M_frmAnchor for
            // reuse. Later hovers only show it again.
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    var qc = new QueryConditions(2);
                    // Runs when the popup submits. The sender is expected to be the chosen
                    // conditions as a dictionary.
                    qc.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();

                        // MoreCondition is cleared first, so conditions from an earlier submit do
                        // not carry over.
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> md)
                        {
                            // Merging into the emptied dictionary just copies md. Union drops
                            // duplicate pairs, so ToDictionary gets unique keys.
                            MoreCondition = MoreCondition.Union(md).ToDictionary(k => k.Key, v => v.Value);
                        }
                        // Uses the sender and e captured from the hover event, not those of
                        // DoQuery.
                        BtnQuery_Click(sender, e);
                    };

                    // The popup is anchored to flowLayoutPanel1 and takes its colour and width at
                    // creation.
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, qc, null, false);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;
                    // Hiding the popup runs the leave handler, so the More button's state follows
                    // the popup.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (M_frmAnchor.Visible == false)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }

            // Shows the popup only when it is hidden, and widens it to the whole form each time.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }
        /// <summary>
        /// 打印(自定义报表)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnPrint_Click(object sender, EventArgs e)
        {
            // GetList passes PrintFileTemplate to PrintReport, so the template has to be set
            // before the base handler starts the print.
            PrintFileTemplate = "SpecialReport.frx";
            base.BtnPrint_Click(sender, e);
        }

        /// <summary>
        /// Validates the filters, builds the counting SQL for the chosen period, and fetches the
        /// data. It then exports, prints or binds the result depending on which of FileType and
        /// PrintFileType is set. On a failed check it clears the grid and returns null.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {

                // dateQuery allows empty text (CanEmpty), so an empty range is caught here before
                // any query runs.
                if (dateQuery.Text.IsNullOrEmptyEx())
                {
                    ShowWarningTip(this, "请选择查询时间");
                    bindingSource.DataSource = null;
                    return null;
                }
                // Catches the placeholder row, whose ID is empty.
                if (cbQC_01.SelectedValue.IsNullOrEmptyEx())
                {
                    ShowWarningTip(this, "请选择交易时段");
                    bindingSource.DataSource = null;
                    return null;
                }
                // The builders are fields reused on every call, so they are reset here. The
                // leading "1=1" lets every later condition start with " and ".
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                var sql = new StringBuilder();
                // Turns "HH:mm" text into seconds from midnight: the first two characters are
                // hours and the two after the first colon are minutes. For example, "07:30" gives
                // 7*3600 + 30*60 = 27000. Seconds are ignored, and hours must be two digits.
                string strTemplet = " cast(left({0},2) as int)*3600 + cast(substring({0}, charindex(':', {0}, 0) + 1, 2) as int) * 60 as '{1}'";
                sql.Append("select");
                sql.Append(" IsTimeFirst,TimeNameFirst").Append(",");
                sql.AppendFormat(strTemplet, "TimeStartFirst", "TimeStartFirst").Append(",");
                sql.AppendFormat(strTemplet, "TimeEndFirst", "TimeEndFirst").Append(",");
                sql.Append(" IsTimeSec,TimeNameSec").Append(",");
                sql.AppendFormat(strTemplet, "TimeStartSec", "TimeStartSec").Append(",");
                sql.AppendFormat(strTemplet, "TimeEndSec", "TimeEndSec").Append(",");
                sql.Append(" IsTimeThird,TimeNameThird").Append(",");
                sql.AppendFormat(strTemplet, "TimeStartThird", "TimeStartThird").Append(",");
                sql.AppendFormat(strTemplet, "TimeEndThird", "TimeEndThird").Append(",");
                sql.Append(" IsTimeFourth,TimeNameFourth").Append(",");
                sql.AppendFormat(strTemplet, "TimeStartFourth", "TimeStartFourth").Append(",");
                sql.AppendFormat(strTemplet, "TimeEndFourth", "TimeEndFourth");
                // The period ID chosen in cbQC_01 selects the detail row.
                sql.AppendFormat(" from TradingTimedetails_Info where TradingTimeID='{0}'", cbQC_01.SelectedValue);
                var dtTimeValue = Create<ITradingTimedetailsWcfService>().GetList(sql.ToString());
                // Without a detail row there are no windows to count by, so the query stops here.
                if (dtTimeValue == null || dtTimeValue.Rows.Count == 0)
                {
                    ShowErrorTip(this, "未获取到此交易时段信息");
                    bindingSource.DataSource = null;
                    return null;
                }
                sql.Clear();
                var stb = new StringBuilder();
                // Only the first detail row of the period is used.
                var onerow = dtTimeValue.Rows[0];//时间区间
                // Each enabled window becomes a SUM that counts 1 for each record whose
                // ConsumeTimeInt lies between start and end, both inclusive. For example, a
                // 07:00–09:00 window becomes 25200..32400, so ConsumeTimeInt must use the same
                // seconds-from-midnight scale. The alias is the window name plus 次数.
                strTemplet = ",sum(case WHEN t.ConsumeTimeInt >= {0} AND t.ConsumeTimeInt <= {1} {2} end) as '{3}'";
                if (onerow["IsTimeFirst"].ToIntEx(0) == 1)
                {
                    // An empty or null name falls back to the default name, matching the column
                    // title in IniFieldList.
                    sql.AppendFormat(strTemplet, onerow["TimeStartFirst"].ToIntEx(0), onerow["TimeEndFirst"].ToIntEx(0), "THEN 1 else 0", $"{(!onerow["TimeNameFirst"].IsNullOrEmptyEx() ? onerow["TimeNameFirst"].ToString() : "时间段一")}次数");
                }
                if (onerow["IsTimeSec"].ToIntEx(0) == 1)
                {
                    sql.AppendFormat(strTemplet, onerow["TimeStartSec"].ToIntEx(0), onerow["TimeEndSec"].ToIntEx(0), "THEN 1 else 0", $"{(!onerow["TimeNameSec"].IsNullOrEmptyEx() ? onerow["TimeNameSec"].ToString() : "时间段二")}次数");
                }
                if (onerow["IsTimeThird"].ToIntEx(0) == 1)
                {
                    sql.AppendFormat(strTemplet, onerow["TimeStartThird"].ToIntEx(0), onerow["TimeEndThird"].ToIntEx(0), "THEN 1 else 0", $"{(!onerow["TimeNameThird"].IsNullOrEmptyEx() ? onerow["TimeNameThird"].ToString() : "时间段三")}次数");
                }
                if (onerow["IsTimeFourth"].ToIntEx(0) == 1)
                {
                    sql.AppendFormat(strTemplet, onerow["TimeStartFourth"].ToIntEx(0), onerow["TimeEndFourth"].ToIntEx(0), "THEN 1 else 0", $"{(!onerow["TimeNameFourth"].IsNullOrEmptyEx() ? onerow["TimeNameFourth"].ToString() : "时间段四")}次数");
                }
                // Builds the same sums without aliases, joined with "+", to form the total.
                strTemplet = "sum(case WHEN t.ConsumeTimeInt >={0} AND t.ConsumeTimeInt <= {1} {2} end)";
                stb.Clear();
                if (onerow["IsTimeFirst"].ToIntEx(0) == 1)
                {
                    stb.AppendFormat(strTemplet, onerow["TimeStartFirst"].ToIntEx(0), onerow["TimeEndFirst"].ToIntEx(0), "THEN 1 else 0").Append("+");
                }
                if (onerow["IsTimeSec"].ToIntEx(0) == 1)
                {
                    stb.AppendFormat(strTemplet, onerow["TimeStartSec"].ToIntEx(0), onerow["TimeEndSec"].ToIntEx(0), "THEN 1 else 0").Append("+");
                }
                if (onerow["IsTimeThird"].ToIntEx(0) == 1)
                {
                    stb.AppendFormat(strTemplet, onerow["TimeStartThird"].ToIntEx(0), onerow["TimeEndThird"].ToIntEx(0), "THEN 1 else 0").Append("+");
                }
                if (onerow["IsTimeFourth"].ToIntEx(0) == 1)
                {
                    stb.AppendFormat(strTemplet, onerow["TimeStartFourth"].ToIntEx(0), onerow["TimeEndFourth"].ToIntEx(0), "THEN 1 else 0");
                }
                // Trim('+') removes the trailing "+" left when the last enabled window is not the
                // fourth. With no window enabled, the total is the constant 0.
                sql.AppendFormat(",({0}) as 合计次数", stb.Length > 0 ? stb.ToString().Trim('+') : "0");
                QueryField.Clear();
                // The member-number column shows '合计：' on the summary row. GROUPING(T.MemberNo) is
                // 1 only on that row.
                QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '人员编号',t.MemberName as '人员姓名',t.OrgName as '所属组织'{1}", "T.MemberNo", sql);
                // ROLLUP over the grouped tuple gives one row per person plus one grand-total row,
                // with no partial subtotals.
                Groupby = " group by rollup((t.MemberNo,t.MemberName,t.OrgName))";
                Orderby = "T.MemberNo desc";
                // Only records with a non-empty TimeName are counted.
                queryWhereEx.AppendFormat(" and TimeName is not null and TimeName <>''");
                // Falls back to ConsumeTime when no date column is selected.
                string queryDate = "";
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryDate = cbQueryDate.SelectedValue.ToString();
                }
                else
                {
                    queryDate = "ConsumeTime";
                }
                // Single quotes are doubled before the text is put into the literal. Index 1 of
                // cbKeyWordSec selects a LIKE search; anything else selects equality.
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat($" and t.{cbKeyWord.SelectedValue}" + @" like '%{0}%'", txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                        queryWhere.AppendFormat($" and t.{cbKeyWord.SelectedValue}" + "='{0}'", txtKeyWord.Text.Replace("'", "''"));
                }
                // Only the keys named below are applied. Any other key in MoreCondition is
                // ignored.
                foreach (var k in MoreCondition.Keys)
                {
                    // These record-level codes go into queryWhereEx without the t. prefix, unlike
                    // the member filters.
                    if (k == "CardType" || k == "ConsumeModel" || k == "IsGreyRecord" || k == "IncDec" || k == "CollectionType")
                    {
                        queryWhereEx.AppendFormat($" and {k}" + "='{0}'", MoreCondition[k]?.Replace("'", "''"));
                    }
                    else if (k == "OrgID")
                    {
                        // Expects an OrgIDSub entry next to OrgID. A missing entry throws, and the
                        // catch below reports it. A value of "1" also includes child
                        // organisations.
                        if (MoreCondition[k + "Sub"] == "1")//查询子组织
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[k], string.Format("t.{0}", k));
                        }
                        else
                        {
                            queryWhere.AppendFormat($" and t.{k}" + "='{0}'", MoreCondition[k]?.Replace("'", "''"));
                        }

                    }
                    else if (k == "BusinessID")
                    {
                        // A comma list becomes an IN list. Quotes are stripped first, then
                        // QuoteSqlList trims and quotes each item. For example, "a, b" becomes
                        // 'a','b'.
                        if (MoreCondition[k].Contains(","))
                        {
                            queryWhere.AppendFormat($" and t.{k}" + @" in ({0})", QuoteSqlList(MoreCondition[k].Replace("'", "")));
                        }
                        else
                        {
                            queryWhere.AppendFormat($" and t.{k}" + "='{0}'", MoreCondition[k].Trim().Replace("'", ""));
                        }


                    }
                    else if (k == "OperatorName")
                    {
                        // The operator filter is applied to the CreateBy column.
                        queryWhere.AppendFormat(" and t.{0}" + "='{1}'", "CreateBy", MoreCondition[k]?.Replace("'", "''"));
                    }

                }


                //人员权限
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    // The user's permission filter is added only when no BusinessID filter was
                    // chosen.
                    queryWhere = GetPermissionsList(queryWhere);
                }
                // The multiselect date box joins its picked days with ';'. The first and last
                // entries are shown as the range in export and print headers.
                var queryDates = dateQuery.Text.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                // Paging arguments of 0 are passed. QueryField is trimmed of stray commas, and
                // RecordCount is filled by reference.
                var dt = Create<IReportWcfService>().GetSpecialConsumeRecord(queryDates, queryDate, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount);

                //导出
                if (!string.IsNullOrEmpty(FileType))
                {

                    // The header holds the date range, followed by "||" and an empty second part.
                    var dict = $"查询日期：{ queryDates[0] }~{ queryDates[queryDates.Count - 1] }||{ ""}";
                    LoadingDataToFile(dt, this.Text, "", FileType, "", dict);
                }
                //打印
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // An empty result is not sent to the printer. The finally block still resets
                    // the print flag.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }
                    // The table name and the parameter keys below are what the print template
                    // receives.
                    dt.TableName = "ReportData";
                    //打印时排除自动字段[序号,操作]和不可见字段
                    foreach (var fi in FieldList)
                    {
                        // Drops the automatic columns and any invisible ones, but only those the
                        // table actually contains.
                        if ((fi.Field.Equals("RowIndex", StringComparison.OrdinalIgnoreCase) || fi.Field.Equals("RowCheck", StringComparison.OrdinalIgnoreCase) || !fi.Visible) && dt.Columns.Contains(fi.Field))
                        {
                            dt.Columns.Remove(fi.Field);
                        }
                    }
                    Dictionary<string, string> parameter = new Dictionary<string, string>()
                    {
                        ["ReportName"] = this.Text,
                        ["QueryDate"] = $"查询日期：{queryDates[0]}~{queryDates[queryDates.Count - 1]}",
                        ["CountType"] = " ",
                        ["OperatorName"] = "制表人：" + CurrentUser.UserModel?.UserName
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, dt, parameter);
                }
                else
                {
                    // Only a plain query binds the grid. Export and print leave the grid as it
                    // was.
                    bindingSource.DataSource = dt;
                }
                return dt;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                return null;
            }
            finally
            {
                // Resetting both flags makes the next call a plain grid query, even after an
                // exception.
                PrintFileType = "";
                FileType = "";
            }
        }

        /// <summary>
        /// Splits on commas, trims each part, doubles its quotes and wraps it in quotes. The parts
        /// are joined with commas for an IN list.
        /// </summary>
        private static string QuoteSqlList(string value)
        {
            return string.Join(",", value.Split(',').Select(p => "'" + p.Trim().Replace("'", "''") + "'"));
        }

        /// <summary>
        /// 单元格格式化事件（重写绑定的数据）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Replaces numeric codes in the known code columns with their display text. Null and
            // DBNull cells are left as they are.
            base.Grid_CellFormatting(sender, e);
            if (!object.Equals(e.Value, null) && !Object.Equals(e.Value, DBNull.Value))
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "ConsumeModel")
                {
                    int v = Convert.ToInt32(e.Value);
                    switch (v)
                    {
                        // 99 is mapped here. Other codes are looked up in
                        // Util.GetConsumptionModel, and a code that is not found shows empty.
                        case 99:
                            e.Value = "因错退还";
                            break;
                        default:
                            e.Value = "";
                            foreach (var k in Util.GetConsumptionModel())
                            {
                                if (k.Key == v)
                                {
                                    e.Value = k.Value;
                                    break;
                                }
                            }
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "ChargingModel")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "扣现";
                            break;
                        case 1:
                            e.Value = "扣次";
                            break;
                        // In this and the following columns, any code without a case shows empty.
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "IncDec")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "减款";
                            break;
                        case 1:
                            e.Value = "增款";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "CollectionType")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "实时";
                            break;
                        case 1:
                            e.Value = "自动采集";
                            break;
                        case 2:
                            e.Value = "232采集";
                            break;
                        case 3:
                            e.Value = "TCP人工采集";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsGreyRecord")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "正常记录";
                            break;
                        case 1:
                            e.Value = "灰记录";
                            break;
                        case -1:
                            e.Value = "废记录";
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
