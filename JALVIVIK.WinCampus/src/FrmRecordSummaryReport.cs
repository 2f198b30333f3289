/*
 * Builds a summary report of card records, counting for each group the rows with TimeNo 3, the
 * rows with TimeNo 4 and both together, plus a rollup row labelled '合计：' that holds the grand
 * totals. The constructor adds four grouping tabs to the base report, and InitializeData fills the
 * date-field and keyword pickers and wires the card-read button. IniFieldList builds grid columns
 * for the current CountType, and GetList builds the matching select, group-by and two where
 * strings for the same CountType, so the field names in one must match the column aliases in the
 * other. GetList then exports, prints or binds the result, depending on FileType and
 * PrintFileType, and clears both flags when it finishes.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EVRIREX.DriveLib;

namespace JALVIVIK.WinCampus
{
    public partial class FrmRecordSummaryReport : PageSummaryReport
    {
        public FrmRecordSummaryReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;

            // Replaces the fixed designer dates with the base form's QueryStartDate and
            // QueryEndDate.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;
            // The flow panel wraps its child panels onto new rows as the width shrinks, and pnlTop
            // is resized to a whole number of rows. With pnlDate at X 3 and pnlKeyWord at X 459,
            // pnlQC_01 starts at X 820 and ends near 1037, so a flow panel narrower than that
            // pushes it to X 3 on a second row and pnlTop doubles in height.
            SizeChanged += (s, e) =>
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
            // The base entries are cleared so that only these four groupings get tabs. Each key
            // becomes a tab Name and is one of the CountType strings that IniFieldList and GetList
            // compare against.
            MoreCountType.Clear();
            MoreCountType["tabp_memberno"] = "按人员";
            MoreCountType["tabp_dateorg"] = "按日期组织";
            MoreCountType["tabp_datebusiness"] = "按日期营业网点";
            MoreCountType["tabp_dateterminalno"] = "按日期终端";
            foreach (var item in MoreCountType)
            {
                TabC_Report.Controls.Add(new TabPage() { Name = item.Key, Text = item.Value });
            }
        }

        private IList<TradingTimedetails_Info> tradingTimedetails = new List<TradingTimedetails_Info>();
        private Dictionary<int, string> TimeNameDisplay = new Dictionary<int, string>();
        private MultiTableHeader header = new MultiTableHeader();


        /// <summary>
        /// The base initialisation runs first. Each key in the date list is a column name that
        /// GetList inserts as t.{key} in the date-range filter.
        /// </summary>
        public override void InitializeData()
        {
            base.InitializeData();
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("ConsumeTime","上下时间"),
                new KeyValuePair<string, string>("RequestTime","刷卡时间"),
                new KeyValuePair<string, string>("CreateDate","记录时间")
            }, "key", "value");
            // Selecting the first entry means a date column is always set, so GetList applies the
            // date range by default.
            cbQueryDate.SelectedIndex = 0;

            // The keys are record column names: TerminalNo and Remarks are filtered through
            // queryWhereEx without a table prefix, and every other key goes into queryWhere as
            // t.{key}.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("MemberCardNo","卡号"),
                new KeyValuePair<string, string>("MemberCardSN","卡序列号"),
                new KeyValuePair<string, string>("MemberNo","人员编号"),
                new KeyValuePair<string, string>("MemberName","人员姓名"),
                new KeyValuePair<string, string>("IDNO", "证件号"),
                new KeyValuePair<string, string>("TerminalNo", "终端号"),
                new KeyValuePair<string, string>("Remarks", "备注"),
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is the exact-match entry and index 1 the 'like' entry; GetList checks only
            // whether the index is 1.
            cbKeyWordSec.SelectedIndex = 0;
            // The button is disabled and the wait cursor shown while the card reader runs, and the
            // finally block restores both even when reading throws.
            btnReadCard.Click += (s, ev) =>
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    SetXFCardFactoryParameters();
                    ((FKQ)XFCardFactory.Instance).InitData();
                    // When SysParameters is null, 0 is passed to ReadCard.
                    bool bln = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (bln)
                    {
                        ((FKQ)XFCardFactory.Instance).Beep(1);
                        // After a good read, the keyword box gets the card field that matches the
                        // selected keyword type. For any other type, such as 人员编号, the type is
                        // switched to card number first, so the search stays consistent with the
                        // text.
                        if ("MemberCardNo".Equals(Extend.ToStringEx(cbKeyWord.SelectedValue), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        else if ("MemberCardSN".Equals(Extend.ToStringEx(cbKeyWord.SelectedValue), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else if ("MemberName".Equals(Extend.ToStringEx(cbKeyWord.SelectedValue), StringComparison.OrdinalIgnoreCase))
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
                        // A failed read that still returned a CardID falls back to a search by
                        // card serial number; with no CardID at all, an error tip is shown and
                        // focus moves to the keyword box.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            ((FKQ)XFCardFactory.Instance).Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            ShowErrorTip(this, btnReadCard.Text + "失败", 1000);
                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    ShowException(s, ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            // The extra 交易时段 filter stays hidden, and the columns are built once for the initial
            // CountType.
            pnlQC_01.Visible = false;
            IniFieldList();
        }


        /// <summary>
        /// Rebuilds the grid columns from scratch: RowIndex first, then the frozen key columns for
        /// the current CountType, then the three count columns. Each Field must equal the alias
        /// that GetList gives the column; for tabp_datebusiness, for example, the field 营业网点
        /// matches the SQL alias while the header reads 所属区域.
        /// </summary>
        protected override void IniFieldList()
        {
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_month", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "日期", Title = "日期", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "卡号", Title = "卡号", Width = 120, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_monthorg", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "日期", Title = "日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "日期", Title = "日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "所属区域", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "日期", Title = "日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "终端号", Title = "终端号", Width = 145, Frozen = true });
            }

            // These three fields match the aliases produced by the sum expressions in GetList and
            // follow the key columns for every CountType.
            FieldList.Add(new FieldInfo() { Field = "上车次数", Title = "上车次数", Width = 145, MergerTitle = "" });
            FieldList.Add(new FieldInfo() { Field = "下车次数", Title = "下车次数", Width = 145, MergerTitle = "" });
            FieldList.Add(new FieldInfo() { Field = "合计次数", Title = "合计次数", Width = 100, MergerTitle = "" });
        }

        /// <summary>
        /// The extra-conditions popup is created only on the first hover and reused afterwards;
        /// each later hover just shows it again if it is hidden.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);

            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    QueryConditions queryConditions = new QueryConditions(2);
                    // When the popup submits, it passes its conditions as the sender dictionary.
                    // MoreCondition is emptied and refilled from that dictionary, so earlier extra
                    // conditions never carry over, and then the query runs again.
                    queryConditions.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> dic)
                        {
                            MoreCondition = MoreCondition.Union(dic).ToDictionary(k => k.Key, v => v.Value);
                        }
                        BtnQuery_Click(sender, e);
                    };
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, queryConditions) { KeyPreview = true, BackColor = flowLayoutPanel1.BackColor, Width = flowLayoutPanel1.Width };
                    // Hiding the popup by any means is forwarded to BtnMore_MouseLeave with the
                    // original hover arguments.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // The popup is resized to the current form width each time it is shown, so it follows
            // any resize that happened while it was hidden.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// The builders are shared fields, so they are cleared on every call. queryWhere holds
        /// filters on record columns written as t.{column}, while queryWhereEx holds unprefixed
        /// filters and already limits rows to TimeNo 3 and 4. The two strings go to the service as
        /// separate arguments.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1 and (TimeNo between 3 and 4)");

                StringBuilder sbsum = new StringBuilder();
                // The leading comma lets this text follow the key columns directly. For example, a
                // group with two TimeNo 3 rows and one TimeNo 4 row yields 2, 1 and 3.
                sbsum.AppendFormat(",sum(case when T.TimeNo=3 then 1 else 0 end) as '上车次数',sum(case when T.TimeNo=4 then 1 else 0 end) as '下车次数',(sum(case when T.TimeNo=3 or T.TimeNo=4 then 1 else 0 end)) as '合计次数'");
                this.QueryField.Clear();

                var StoreProcedure = "GetConsumeRecord";
                if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                {
                    // Style 111 formats the date as yyyy/mm/dd in ten characters, so rows are
                    // grouped by calendar day. GROUPING() returns 1 only on the rollup total row,
                    // which therefore shows '合计：' in the key column.
                    this.QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 日期{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", sbsum);
                    this.Groupby = " group by rollup(CONVERT(varchar(10) , T.ConsumeTime, 111 )) ";
                    this.Orderby = "";
                }
                else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                {
                    this.QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '人员编号',t.MemberName as '人员姓名',t.MemberCardNo as '卡号',T.OrgName as '所属组织'{1}", "T.MemberNo", sbsum);
                    // The extra parentheses make rollup treat the four columns as one unit. The
                    // result is one row per member plus a single grand-total row, with no partial
                    // subtotals: two members give three rows.
                    this.Groupby = " group by rollup((T.MemberNo,t.MemberName,t.MemberCardNo,T.OrgName))";
                    this.Orderby = " T.MemberNo desc";
                }
                else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
                {
                    this.QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 日期,T.OrgName as '所属组织'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", sbsum);
                    // The same single-unit rollup over day and organisation gives one total row at
                    // the end instead of a subtotal for each day.
                    this.Groupby = " group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.OrgName)) ";
                    this.Orderby = "";
                }
                else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
                {
                    this.QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 日期,T.BusinessName as '营业网点'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", sbsum);
                    this.Groupby = " group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.BusinessName)) ";
                    this.Orderby = "";
                }
                else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
                {
                    this.QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 日期,T.TerminalNo as '终端号'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", sbsum);
                    this.Groupby = " group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.TerminalNo)) ";
                    this.Orderby = "";
                }

                // The selected date column is compared with both picker texts after the report
                // service converts them to its date literal format.
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and (t.{2} between {0} and {1})",
                        Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text),
                        Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text),
                        cbQueryDate.SelectedValue);
                }
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // TerminalNo and Remarks go into queryWhereEx without a prefix; every other
                    // keyword column goes into queryWhere with the t. prefix.
                    if ("TerminalNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase)
                        || "Remarks".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                    {
                        if (cbKeyWordSec.SelectedIndex == 1)
                        {
                            queryWhereEx.AppendFormat(" and {0} like '%{1}%'", cbKeyWord.SelectedValue, EscapeSql(txtKeyWord.Text));
                        }
                        else
                        {
                            queryWhereEx.AppendFormat(" and {0}='{1}'", cbKeyWord.SelectedValue, EscapeSql(txtKeyWord.Text));
                        }
                    }
                    else
                    {
                        if (cbKeyWordSec.SelectedIndex == 1)
                        {
                            queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, EscapeSql(txtKeyWord.Text));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, EscapeSql(txtKeyWord.Text));
                        }
                    }
                }
                // Each extra condition is routed by its key, and any key not named here is
                // ignored. OrgIDSub is read only together with OrgID.
                foreach (var item in MoreCondition.Keys)
                {
                    if (item == "CardType" || item == "ConsumeModel" || item == "IsGreyRecord" || item == "IncDec" || item == "CollectionType")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", item, EscapeSql(MoreCondition[item]));
                    }
                    else if (item == "TimeNo")
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", item, EscapeSql(MoreCondition[item]));
                    }
                    else if (item == "OrgID")
                    {
                        //组织添加是否包含子级查询
                        if (MoreCondition[item + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[item], $"t.{item}");
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", item, EscapeSql(MoreCondition[item]));
                        }
                    }
                    else if (item == "BusinessID")
                    {
                        // A comma-separated value becomes an IN list: "a, 'b'" turns into 'a','b'.
                        if (MoreCondition[item].Contains(","))
                        {
                            queryWhere.AppendFormat(" and t.{0} in ({1})", item, ToSqlInList(MoreCondition[item]));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", item, EscapeSql(MoreCondition[item]));
                        }
                    }
                    else if (item == "OperatorName")
                    {
                        // The operator name is matched against the CreateBy column.
                        queryWhereEx.AppendFormat(" and {0}='{1}'", "CreateBy", EscapeSql(MoreCondition[item]));
                    }
                }

                // Permission filters are added only when the user has not picked an organisation
                // or business point explicitly.
                if (!MoreCondition.Keys.Contains("OrgID"))
                {
                    queryWhere = GetPermissionsListByOrgAuth(queryWhere, "", "t.OrgID", "", "");
                }
                // 营业点
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    queryWhere = GetPermissionsList(queryWhere, "");
                }


                // Any leading or trailing comma is trimmed from the select list before it is sent.
                var dt = Create<IReportWcfService>().GetReportByPage(StoreProcedure,
                    dateStart.Value, dateEnd.Value,
                    queryWhereEx.ToString(), this.QueryField.ToString().Trim(','),
                    queryWhere.ToString(),
                    Orderby, Groupby,
                    0, 0, ref RecordCount);


                // Export mode writes the table to a file, with the date range and the grouping
                // tab's text as the header condition.
                if (!string.IsNullOrEmpty(FileType))
                {
                    var ReportCondition = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||{(TabC_Report.SelectedTab != null ? "汇总方式：" + TabC_Report.SelectedTab.Text : "")}";
                    LoadingDataToFile(dt, Text, "", FileType, "", ReportCondition, "");
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing an empty result stops here with a warning; the finally block still
                    // clears the mode flags.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】", 1000);
                        return null;
                    }
                    dt.TableName = "ReportData";
                    // The row-number, check and hidden columns are dropped from the printed table.
                    foreach (var field in FieldList)
                    {
                        if (("RowIndex".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || !field.Visible) && dt.Columns.Contains(field.Field))
                        {
                            dt.Columns.Remove(field.Field);
                        }
                    }
                    var prs = new Dictionary<string, string>
                    {
                       ["ReportName"] = Text,
                        ["QueryDate"] = string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}", dateStart.Value, dateEnd.Value),
                        ["CountType"] = $"汇总方式：{TabC_Report.SelectedTab?.Text}",
                        ["OperatorName"] = $"制表人：{ CurrentUser.UserModel?.UserName }",
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, dt, prs);
                }
                else
                {
                    // When neither export nor print is requested, the grid is bound to the result.
                    bindingSource.DataSource = dt;
                }

                return dt;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both flags are cleared on every path, so the next query binds to the grid unless
                // export or print is requested again.
                PrintFileType = "";
                FileType = "";
            }
        }

        protected override void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            base.Grid_CellPainting(sender, e);
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null input returns null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Each item is trimmed of spaces and outer quotes, escaped and quoted again: " x ,'y'"
        /// gives 'x','y'. A null value throws.
        /// </summary>
        private static string ToSqlInList(string value)
        {
            return string.Join(",", value.Split(',').Select(v => "'" + EscapeSql(v.Trim().Trim('\'')) + "'"));
        }
    }
}
