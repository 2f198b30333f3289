/*
 * Builds a card statistics report whose rows count cards by state, grouped by card level,
 * organisation, business outlet, operator or date, optionally combined with date. The constructor
 * adds one tab per grouping key. IniFieldList declares the grid columns for the current CountType.
 * GetList builds a matching SQL select list and a ROLLUP group-by for the same CountType, plus two
 * WHERE strings from the date range, the "more" conditions and permissions, and asks
 * IReportWcfService for the result table. That table is then exported, printed or bound to the
 * grid, depending on whether FileType or PrintFileType was set before the call.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmCardStatisticsReport : PageSummaryReport
    {
        /// <summary>
        /// Runs the designer setup first, because every later line touches controls that
        /// InitializeComponent creates.
        /// </summary>
        public FrmCardStatisticsReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;
            // Replaces the placeholder values from the designer with the base form's default query
            // range, so the first query uses QueryStartDate and QueryEndDate.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            // When the form is narrowed, flowLayoutPanel1 can wrap pnlKeyWord under pnlDate, which
            // gives both panels the same X. In that case the top panel grows to twice its minimum
            // height so the second row stays visible; otherwise it goes back to one row.
            this.SizeChanged += (s, e) =>
            {
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };

            // The keyword panel is not shown on this report; filtering beyond the date range comes
            // from the "more" conditions popup instead.
            pnlKeyWord.Visible = false;

            //按钮设置
            SetBtnVisible(true, false,
                true, true);

            // The keys are the exact strings that IniFieldList and GetList compare CountType
            // against (case-insensitively), and the values become the tab captions. The dictionary
            // is cleared first so that any entries from the base form are dropped.
            MoreCountType.Clear();
            MoreCountType["tabp_cardtype"] = "按卡级别";
            MoreCountType["tabp_org"] = "按所属组织";
            MoreCountType["tabp_business"] = "按营业网点";
            MoreCountType["tabp_operatorname"] = "按操作员";

            MoreCountType["tabp_datecardtype"] = "按日期卡级别";
            MoreCountType["tabp_dateorg"] = "按日期所属组织";
            MoreCountType["tabp_datebusiness"] = "按日期营业网点";
            MoreCountType["tabp_dateoperatorname"] = "按日期操作员";
            // Each tab's Name is set to the dictionary key, so the selected tab can be matched to
            // a grouping branch by name.
            foreach (var item in MoreCountType)
            {
                TabC_Report.Controls.Add(new TabPage { Name = item.Key, Text = item.Value });
            }
        }


        /// <summary>
        ///  初始化数据
        /// </summary>
        public override void InitializeData()
        {
            // The base initialisation runs first; the combo box is filled afterwards so that its
            // binding is not overwritten.
            base.InitializeData();
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>(){
                new KeyValuePair<string, string>("AccountTime", "开户时间")
            }, "key", "value");

            // Selecting the only item means cbQueryDate.SelectedValue is non-empty, so GetList
            // always adds the between-dates filter on t.AccountTime.
            cbQueryDate.SelectedIndex = 0;

            // Rebuilds the columns after the combo box is set up so the grid matches the current
            // CountType from the start.
            IniFieldList();
        }

        /// <summary>
        /// 字段列表初始化
        /// </summary>
        protected override void IniFieldList()
        {
            // Column order is fixed: a frozen row number, then one or two frozen grouping columns
            // chosen by CountType, then six count columns. Each Field must equal a column alias in
            // GetList's select list for its values to appear.
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            // If CountType matches none of these keys, no grouping column is added and the grid
            // shows only the row number and the count columns.
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_cardtype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "卡级别", Title = "卡级别", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "营业网点", Title = "营业网点", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_operatorname", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "操作员", Title = "操作员", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
            {
                // Combined date groupings get two frozen columns, the day first and then the
                // second dimension, in the same order as the select list in GetList.
                FieldList.Add(new FieldInfo { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo { Field = "营业网点", Title = "营业网点", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_datecardtype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo { Field = "卡级别", Title = "卡级别", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateoperatorname", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo { Field = "操作员", Title = "操作员", Width = 145, Frozen = true });
            }

            // These six names are the same aliases that every GetList branch produces, so the same
            // count columns serve all groupings.
            FieldList.Add(new FieldInfo { Field = "正常卡", Title = "正常卡", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "挂失卡", Title = "挂失卡", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "坏卡", Title = "坏卡", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "未提交卡", Title = "未提交卡", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "注销卡", Title = "注销卡", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "卡数量", Title = "卡数量", Width = 100 });
        }


        /// <summary>
        /// Builds the "more conditions" popup once, on the first hover, and keeps it in
        /// M_frmAnchor; on later hovers it only shows the existing popup again.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {

                if (M_frmAnchor == null)
                {
                    QueryConditions queryConditions = new QueryConditions(7);
                    // When the popup fires a query, the popup's sender is expected to be a
                    // Dictionary<string,string> of condition keys and values. Any other type
                    // leaves MoreCondition empty, so the query runs with no extra conditions.
                    queryConditions.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible == true) M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string>)
                        {
                            // MoreCondition was just cleared, so the union is simply a copy of the
                            // popup's dictionary into a new one.
                            MoreCondition = MoreCondition.Union(((Dictionary<string, string>)s)).ToDictionary(k => k.Key, v => v.Value);
                        }
                        // Uses the sender and e captured from the first MouseEnter, because this
                        // handler is attached only once.
                        BtnQuery_Click(sender, e);
                    };
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, queryConditions);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;

                    // Hiding the popup by any means restores the More button through the same
                    // MouseLeave logic that a pointer leaving it would run.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // The width is reset to the form's width on every show, which replaces the
            // flowLayoutPanel1 width set at creation.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// Returns the service's DataTable, or null if printing finds no rows or an exception is
        /// caught. In each case the finally block clears the export and print flags.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // QueryField is emptied on each call so that repeated queries don't stack select
                // lists. Groupby is only assigned inside a matching branch.
                QueryField.Clear();
                if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                {
                    // Style 111 in CONVERT gives a yyyy/mm/dd string, so each row is one calendar
                    // day. ROLLUP adds a grand-total row where GROUPING() returns 1, and that row
                    // is labelled '合计：' instead of a date. Each state column counts rows with one
                    // MemberState value, and 卡数量 counts every row in the group.
                    QueryField.Append(@" CASE when GROUPING(CONVERT(varchar(10) , T.AccountTime, 111 ))=1  then '合计：' else CONVERT(varchar(10) , T.AccountTime, 111 )  end as 操作日期" +
                        ",sum(case when T.MemberState=8 then 1 else 0 end) as 正常卡" +
                        ",sum(case when T.MemberState=3 then 1 else 0 end) as 挂失卡" +
                        ",sum(case when T.MemberState=2 then 1 else 0 end) as 坏卡" +
                        ",sum(case when T.MemberState=1 then 1 else 0 end) as 未提交卡" +
                        ",sum(case when T.MemberState=0 then 1 else 0 end) as 注销卡" +
                        ",count(1) as 卡数量 ");

                    // The group-by expression must match the CONVERT expression in the select list
                    // exactly, or SQL Server rejects the query because the selected column is not
                    // grouped.
                    Groupby = " group by rollup(CONVERT(varchar(10) , T.AccountTime, 111 )) ";
                }
                else if (CountType.Equals("tabp_cardtype", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.Append(@" CASE when GROUPING(T.CardsName)=1  then '合计：' else T.CardsName  end as '卡级别'" +
                        ",sum(case when T.MemberState=8 then 1 else 0 end) as 正常卡" +
                        ",sum(case when T.MemberState=3 then 1 else 0 end) as 挂失卡" +
                        ",sum(case when T.MemberState=2 then 1 else 0 end) as 坏卡" +
                        ",sum(case when T.MemberState=1 then 1 else 0 end) as 未提交卡" +
                        ",sum(case when T.MemberState=0 then 1 else 0 end) as 注销卡" +
                        ",count(1) as 卡数量 ");

                    Groupby = " group by rollup(T.CardsName) ";
                }
                else if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.Append(@" CASE when GROUPING(T.FullPath)=1  then '合计：' else T.FullPath  end as '所属组织'" +
                        ",sum(case when T.MemberState=8 then 1 else 0 end) as 正常卡" +
                        ",sum(case when T.MemberState=3 then 1 else 0 end) as 挂失卡" +
                        ",sum(case when T.MemberState=2 then 1 else 0 end) as 坏卡" +
                        ",sum(case when T.MemberState=1 then 1 else 0 end) as 未提交卡" +
                        ",sum(case when T.MemberState=0 then 1 else 0 end) as 注销卡" +
                        ",count(1) as 卡数量 ");

                    Groupby = " group by rollup(T.FullPath) ";
                }
                else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.Append(@" CASE when GROUPING(T.BusinessName)=1  then '合计：' else T.BusinessName  end as '营业网点'" +
                        ",sum(case when T.MemberState=8 then 1 else 0 end) as 正常卡" +
                        ",sum(case when T.MemberState=3 then 1 else 0 end) as 挂失卡" +
                        ",sum(case when T.MemberState=2 then 1 else 0 end) as 坏卡" +
                        ",sum(case when T.MemberState=1 then 1 else 0 end) as 未提交卡" +
                        ",sum(case when T.MemberState=0 then 1 else 0 end) as 注销卡" +
                        ",count(1) as 卡数量 ");

                    Groupby = " group by rollup(T.BusinessName) ";
                }
                else if (CountType.Equals("tabp_operatorname", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.Append(@" CASE when GROUPING(T.OperatorName)=1  then '合计：' else T.OperatorName  end as '操作员'" +
                        ",sum(case when T.MemberState=8 then 1 else 0 end) as 正常卡" +
                        ",sum(case when T.MemberState=3 then 1 else 0 end) as 挂失卡" +
                        ",sum(case when T.MemberState=2 then 1 else 0 end) as 坏卡" +
                        ",sum(case when T.MemberState=1 then 1 else 0 end) as 未提交卡" +
                        ",sum(case when T.MemberState=0 then 1 else 0 end) as 注销卡" +
                        ",count(1) as 卡数量 ");

                    Groupby = " group by rollup(T.OperatorName) ";
                }
                else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.Append(@" CASE when GROUPING(CONVERT(varchar(10) , T.AccountTime, 111 ))=1  then '合计：' else CONVERT(varchar(10) , T.AccountTime, 111 )  end as 操作日期" +
                        ", T.FullPath as 所属组织" +
                        ",sum(case when T.MemberState=8 then 1 else 0 end) as 正常卡" +
                        ",sum(case when T.MemberState=3 then 1 else 0 end) as 挂失卡" +
                        ",sum(case when T.MemberState=2 then 1 else 0 end) as 坏卡" +
                        ",sum(case when T.MemberState=1 then 1 else 0 end) as 未提交卡" +
                        ",sum(case when T.MemberState=0 then 1 else 0 end) as 注销卡" +
                        ",count(1) as 卡数量 ");

                    // The inner parentheses make the date and the second column one composite
                    // ROLLUP element. For example, two days with two organisations each give four
                    // detail rows plus a single grand-total row, with no per-day subtotals. On
                    // that total row both grouped expressions are rolled up, so the date shows
                    // '合计：'.
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.AccountTime, 111 ),t.FullPath)) ";
                }
                else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.Append(@" CASE when GROUPING(CONVERT(varchar(10) , T.AccountTime, 111 ))=1  then '合计：' else CONVERT(varchar(10) , T.AccountTime, 111 )  end as 操作日期" +
                        ", T.BusinessName as 营业网点" +
                        ",sum(case when T.MemberState=8 then 1 else 0 end) as 正常卡" +
                        ",sum(case when T.MemberState=3 then 1 else 0 end) as 挂失卡" +
                        ",sum(case when T.MemberState=2 then 1 else 0 end) as 坏卡" +
                        ",sum(case when T.MemberState=1 then 1 else 0 end) as 未提交卡" +
                        ",sum(case when T.MemberState=0 then 1 else 0 end) as 注销卡" +
                        ",count(1) as 卡数量 ");

                    Groupby = " group by rollup((CONVERT(varchar(10) , T.AccountTime, 111 ),t.BusinessName)) ";
                }
                else if (CountType.Equals("tabp_datecardtype", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.Append(@" CASE when GROUPING(CONVERT(varchar(10) , T.AccountTime, 111 ))=1  then '合计：' else CONVERT(varchar(10) , T.AccountTime, 111 )  end as 操作日期" +
                        ",T.CardsName as 卡级别" +
                        ",sum(case when T.MemberState=8 then 1 else 0 end) as 正常卡" +
                        ",sum(case when T.MemberState=3 then 1 else 0 end) as 挂失卡" +
                        ",sum(case when T.MemberState=2 then 1 else 0 end) as 坏卡" +
                        ",sum(case when T.MemberState=1 then 1 else 0 end) as 未提交卡" +
                        ",sum(case when T.MemberState=0 then 1 else 0 end) as 注销卡" +
                        ",count(1) as 卡数量 ");

                    Groupby = " group by rollup((CONVERT(varchar(10) , T.AccountTime, 111 ),t.CardsName)) ";
                }
                else if (CountType.Equals("tabp_dateoperatorname", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.Append(@" CASE when GROUPING(CONVERT(varchar(10) , T.AccountTime, 111 ))=1  then '合计：' else CONVERT(varchar(10) , T.AccountTime, 111 )  end as 操作日期" +
                        ", T.OperatorName as 操作员" +
                        ",sum(case when T.MemberState=8 then 1 else 0 end) as 正常卡" +
                        ",sum(case when T.MemberState=3 then 1 else 0 end) as 挂失卡" +
                        ",sum(case when T.MemberState=2 then 1 else 0 end) as 坏卡" +
                        ",sum(case when T.MemberState=1 then 1 else 0 end) as 未提交卡" +
                        ",sum(case when T.MemberState=0 then 1 else 0 end) as 注销卡" +
                        ",count(1) as 卡数量 ");

                    Groupby = " group by rollup((CONVERT(varchar(10) , T.AccountTime, 111 ),t.OperatorName)) ";
                }

                // Both WHERE builders start as "1=1" so that every filter can be appended
                // uniformly with a leading " and". queryWhere uses the t alias; queryWhereEx
                // conditions use x.
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");

                // The range is inclusive at both ends. The bounds come from the pickers' text and
                // the column comes from the combo box value (for example "t.AccountTime"); both
                // are formatted by the service for its SQL dialect.
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})",
                        Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text.ToString()),
                        Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text.ToString()),
                        Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue.ToString()));
                }

                // Only the OrgID, BusinessID and OperatorName keys produce filters. Other keys,
                // such as OrgIDSub, are read only as companions or are ignored.
                foreach (string item in MoreCondition.Keys)
                {
                    if (item == "OrgID")
                    {
                        // An OrgID condition needs an OrgIDSub entry in the same dictionary;
                        // without one, the indexer throws and the catch shows the error. A value
                        // of "1" expands the filter through GetPermissionsListByOrg; any other
                        // value matches the single organisation exactly.
                        if (MoreCondition[item + "Sub"] == "1")
                        {
                            queryWhereEx = GetPermissionsListByOrg(queryWhereEx, MoreCondition[item], $"x.{item}");
                        }
                        else
                        {
                            queryWhereEx.AppendFormat(" and x.{0}='{1}'", item, MoreCondition[item]?.Replace("'", "''"));
                        }
                    }
                    else if (item == "BusinessID")
                    {
                        // A comma-separated value becomes an IN list. For example, "a, b" is split
                        // into "a" and " b", each part is trimmed and quoted, and the result is
                        // x.BusinessID in ('a','b'). A single value is compared with =.
                        if (MoreCondition[item].Contains(","))
                        {
                            queryWhereEx.AppendFormat(" and x.{0} in ({1})", item,
                                string.Join(",", MoreCondition[item].Replace("'", "").Split(',').Select(v => $"'{v.Trim().Replace("'", "''")}'")));
                        }
                        else
                        {
                            queryWhereEx.AppendFormat(" and x.{0}='{1}'", item, MoreCondition[item].Trim().Replace("'", ""));
                        }
                    }
                    else if (item == "OperatorName")
                    {
                        // The popup's OperatorName key is filtered against the x.CreateBy column,
                        // not a column named OperatorName.
                        queryWhereEx.AppendFormat(" and x.{0}='{1}'", "CreateBy", MoreCondition[item]?.Replace("'", "''"));
                    }
                }

                // Permission restrictions are added to queryWhere only when no outlet was chosen,
                // so an explicit BusinessID condition takes the place of the permission-based
                // restriction.
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    queryWhere = GetPermissionsList(queryWhere, "");
                }

                // RecordCount is passed by ref so that the service can report the total row count.
                // Trailing commas are trimmed from the select list before it is sent.
                var res = Create<IReportWcfService>().GetReportByPage("GetCardStatistics", dateStart.Value, dateEnd.Value, 
                    queryWhereEx.ToString(), QueryField.ToString().Trim(','),
                    queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount);

                //导出
                if (!string.IsNullOrEmpty(FileType))
                {
                    // The export title puts the query range and the grouping caption in one
                    // string, separated by "||". The grouping part is empty when no tab is
                    // selected.
                    string title = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}";
                    title += $"||{(TabC_Report.SelectedTab != null ? "汇总方式：" + TabC_Report.SelectedTab.Text : "")}";
                    LoadingDataToFile(res, this.Text, "", FileType, "",title);
                }
                //打印
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing with no rows warns the user and returns null instead of handing an
                    // empty table to the print engine.
                    if (res == null || res.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }
                    //更改表名（fast report 是按照表名关联的，这里直接写死了）
                    res.TableName = "ReportData";

                    // These named values are passed to the print template next to the data table;
                    // each one combines a fixed label with the current range, tab caption or user
                    // name.
                    Dictionary<string, string> paramater = new Dictionary<string, string>()
                    {
                       {"ReportName",this.Text },
                       {"QueryDate",$"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}" },
                       {"CountType","汇总方式："+ TabC_Report.SelectedTab?.Text},
                       {"OperatorName","制表人："+ CurrentUser.UserModel?.UserName}
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, res, paramater);
                }
                else
                {
                    // Only a plain query refreshes the grid; export and print leave the displayed
                    // data unchanged.
                    bindingSource.DataSource = res;
                }
                return res;
            }
            catch (Exception ex)
            {
                // Any failure while building or running the query is shown to the user, and null
                // is returned so callers see no data.
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both flags are reset even after an error or an early return, so the next call
                // from the query button binds to the grid instead of exporting or printing again.
                PrintFileType = "";
                FileType = "";
            }
        }


        /// <summary>
        /// Sets the template before the base handler runs, so that the template is in place when
        /// GetList reaches PrintReport.
        /// </summary>
        protected override void BtnPrint_Click(object sender, EventArgs e)
        {
            PrintFileTemplate = "SummaryReport.frx";
            base.BtnPrint_Click(sender, e);
        }
    }
}
