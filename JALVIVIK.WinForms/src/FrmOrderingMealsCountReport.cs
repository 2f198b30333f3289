/*
 * A meal-ordering record report page: GetList turns the filter controls and the extra conditions
 * from the "more" popup into a select list and two WHERE strings, and fetches rows from
 * IReportWcfService.GetReportByPage under the "GetOrderingMeals" report name. It then adds a
 * totals row, runs a second aggregate query counting bookings per meal type, and shows those
 * counts either in the two labels or as extra rows. The same method serves grid display, file
 * export and printing, chosen by FileType and PrintFileType, which it resets after each call. A
 * card-read button fills the keyword box, and Grid_CellFormatting turns stored codes into text in
 * the grid.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using EVRIREX.DriveLib;
using JALVIVIK.WinUtils;

namespace JALVIVIK.WinForms
{
    public partial class FrmOrderingMealsCountReport : PageCountReport
    {
        public  FrmOrderingMealsCountReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;
            // The pickers start from the base page's QueryStartDate and QueryEndDate, so the first
            // query uses the base page's default range.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;
            // In the flow panel a filter panel that wraps to a new row gets the same X as pnlDate,
            // so the checks below compare X positions and resize pnlTop to the matching multiple
            // of its minimum height. The first match wins.
            SizeChanged += (s, e) =>
            {
                if (pnlDate.Location.X == pnlAmount.Location.X)
                {
                    // pnlAmount has wrapped under pnlDate, so two rows are needed.
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    // pnlKeyWord lines up with pnlDate, which is treated as three rows.
                    pnlTop.Height = pnlTop.MinimumSize.Height * 3;
                }
                else
                {
                    // No panel lines up with pnlDate, so the filters fit on a single row.
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };

            // Clears the designer placeholder texts. GetList fills these labels only for grid
            // display, and clears them again when nothing is found.
            lbCount1.Text = "";
            lbCount2.Text="";

        }

        /// <summary>
        /// Fills the filter combos, wires the card-read button and rebuilds FieldList, the column
        /// list that GetList turns into SQL and the grid shows.
        /// </summary>
        public override void InitializeData()
        {
            //查询类型
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>
            {
              new KeyValuePair<string, string>("OrderingMtealsTime","订餐时间"),
              new KeyValuePair<string, string>("TakeMealsTime","取餐时间"),
              new KeyValuePair<string, string>("CreateDate","记录时间"),
              new KeyValuePair<string, string>("","禁用"),
            }, "key", "value");
            // Index 0 selects the first date column. The entry with an empty key turns the date
            // filter off: GetList then skips the between condition and prints an empty date range
            // in exports.
            cbQueryDate.SelectedIndex = 0;
            // Each key is put straight into GetList's condition as the column name "t.{key}", so
            // keys must match the report's columns.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>
            {
              new KeyValuePair<string, string>("MemberCardNo","卡号"),
              new KeyValuePair<string, string>("MemberCardSN","卡序列号"),
              new KeyValuePair<string, string>("MemberNo","人员编号"),
              new KeyValuePair<string, string>("MemberName","人员姓名"),
              new KeyValuePair<string, string>("IDNO","证件号"),
              new KeyValuePair<string, string>("TerminalNo","终端号"),
              new  KeyValuePair<string, string>("OrderingMealName","套餐名称"),

            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 means an exact match; GetList uses a LIKE '%text%' condition only when index
            // 1 is selected.
            cbKeyWordSec.SelectedIndex = 0;

            // The button is disabled and the wait cursor shown for the whole read; the finally
            // block undoes both even when the reader throws.
            btnReadCard.Click += (s, e) =>
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    // The factory parameters are set and InitData is called before each ReadCard.
                    // The HLReverse value falls back to 0 when SysParameters is null.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    var ret = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (ret)
                    {
                        XFCardFactory.Instance.Beep(1);
                        // The card property copied into the keyword box depends on the selected
                        // key: card number, card serial or user name.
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
                            // For any other selected key, the selector is set back to MemberCardNo
                            // before the text is filled.
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }

                    }
                    else
                    {
                        // Even when ReadCard returns false, a non-empty CardID is accepted: the
                        // reader beeps and the value is used as a card-number filter.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // The error tip stays for 1000 ms, and focus moves to the text box so
                            // the user can type the value instead.
                            ShowErrorTip(this, $"{btnReadCard.Text}失败", 1000);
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

            // The base initialization runs after the combos are bound. FieldList is cleared right
            // after it, so this list replaces whatever columns the base set up.
            base.InitializeData();

            // The order here is the grid column order and the select-list order. Each Field must
            // match a column the report returns; entries with Visible false are left out of the
            // query.
            FieldList.Clear();
            // RowIndex is a display-only numbering column; GetList skips it when building the
            // select list.
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo { Field = "OrgName", Title = "所属组织", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "FullPath", Title = "组织全路径", Width = 200 });
            FieldList.Add(new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "MemberCardSN", Title = "卡序列号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "TerminalNo", Title = "终端号", Width = 120 });
            // Amount and the three Dec* columns are the ones summed into the totals row in
            // GetList, under both their field names and their titles.
            FieldList.Add(new FieldInfo { Field = "Amount", Title = "消费金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "DecAmount", Title = "消费现金", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "DecSubsidiesAmount", Title = "消费补贴", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "DecGiftAmount", Title = "消费赠送", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "Balance", Title = "现金钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "Subsidies", Title = "补贴钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "GiftBalance", Title = "赠送钱包", Width = 100, Format = "N2" });
            // These code columns hold integers. Grid_CellFormatting turns them into text on
            // screen, and GetList's export branch does the same with SQL CASE.
            FieldList.Add(new FieldInfo { Field = "OrderingMtealsType", Title = "订餐类型", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "OrderingMealName", Title = "套餐名称", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "OrderingMealAmount", Title = "套餐金额", Width = 100,Format="N2" });
            FieldList.Add(new FieldInfo { Field = "SalesCount", Title = "销售数量", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ChargingType", Title = "扣费类型", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MealType", Title = "订餐餐别", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "PayState", Title = "支付状态", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IsTakeMeals", Title = "是否取餐", Width = 100 });
            // Only the date part is shown here, while the other time columns keep seconds.
            FieldList.Add(new FieldInfo { Field = "OrderingMtealsTime", Title = "订餐日期", Width = 100 ,Format= "yyyy-MM-dd"});
            FieldList.Add(new FieldInfo { Field = "TakeMealsTime", Title = "取|退餐时间", Width = 165 ,Format= "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "CancelTime", Title = "取消时间", Width = 165 ,Format= "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "CreateDate", Title = "记录时间", Width = 165 ,Format= "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "Remarks", Title = "备注", Width = 100,  });

        }
        /// <summary>
        /// Creates the extra-conditions popup on first hover and shows it whenever it is hidden.
        /// The M_frmAnchor field keeps it alive, so the handlers below are attached only once.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {

                if (M_frmAnchor == null)
                {
                    // QueryConditions is built with 4; its DoQuery event hands over the chosen
                    // conditions as the sender.
                    var c = new QueryConditions(4);
                    c.DoQuery += (s, ev) =>
                    {
                        // Hides the popup, then replaces MoreCondition with the new dictionary.
                        // Clearing first means conditions from an earlier query never carry over.
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> Q)
                        {
                            // MoreCondition is empty at this point, so the union is simply a copy
                            // of Q. If the sender is not a dictionary, the query runs with no
                            // extra conditions.
                            MoreCondition = MoreCondition
                                .Union(Q)
                                .ToDictionary(k => k.Key, v => v.Value);
                        }
                        // The sender and args of the mouse-enter that created the popup are reused
                        // to start the normal query path.
                        BtnQuery_Click(sender, e);
                    };
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, c);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;
                    // Hiding the popup runs the mouse-leave logic, so the button goes back to its
                    // normal state even though the pointer may have left long ago.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            if (M_frmAnchor?.Visible == false)
            {
                // Width is reset to the form's width on every show, overriding the flow panel
                // width set at creation.
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }

        }
        /// <summary>
        /// Returns the fetched DataTable, or null on failure or on an empty print. The offset and
        /// limit come from the pager and are replaced by IndexMin and IndexMax for some exports.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();
                // Passed to the service as its paging switch. It stays true except for range
                // exports, and the grid path relies on offset and limit instead.
                var isNoPager = true;
                // A file export or a print is pending, so columns are aliased to their titles and
                // code columns are turned into text in SQL.
                var isNoPagerFile = !string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType);
                if (isNoPagerFile)
                {
                    // Record types 2 and 3 export a chosen index range: IndexMin and IndexMax
                    // replace offset and limit, and paging is switched on.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        isNoPager = false;
                    }
                    // Export output never goes through Grid_CellFormatting, so each code column is
                    // turned into text here by a CASE and named by its title.
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            !item.Visible) continue;
                        if ("OrderingMtealsType".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // A code not listed in a CASE has no ELSE, so SQL gives NULL and the
                            // exported cell is empty.
                            QueryField.AppendFormat("case t.{0} when 0 then '普通' when 1 then '套餐' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("ChargingType".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '订餐扣费' when 1 then '取餐扣费' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("IsTakeMeals".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '未取餐' when 1 then '已取餐' when 2 then '取消订餐' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("PayState".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '未支付' when 1 then '已支付' when 2 then '取消订单' when 3 then '已退款' when 4 then '部分退款' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("MealType".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // The CASE for MealType comes from MealTypeList. For example, with one
                            // entry (1, "A") it becomes "case t.MealType when 1 then 'A' end as
                            // 'Title',".
                            QueryField.AppendFormat("case t.{0} ", item.Field);
                            foreach (var kp in MealTypeList)
                            {
                                QueryField.AppendFormat("when {0} then '{1}' ", kp.Key, kp.Value);
                            }
                            QueryField.AppendFormat("end as '{0}',", item.Title);
                        }
                        else
                        {
                            QueryField.AppendFormat("t.{0} as '{1}',", item.Field, item.Title);
                        }
                    }
                }
                else
                {
                    // For the grid, columns keep their field names so each grid column's
                    // DataPropertyName matches. Only MealType is turned into text in SQL; the
                    // other codes are left to Grid_CellFormatting.
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            !item.Visible) continue;
                        if ("MealType".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} ", item.Field);
                            foreach (var kp in MealTypeList)
                            {
                                QueryField.AppendFormat("when {0} then '{1}' ", kp.Key, kp.Value);
                            }
                            QueryField.AppendFormat("end as '{0}',", item.Field);
                        }
                        else
                        {
                            // Every entry ends with a comma; the last one is trimmed off by
                            // Trim(',') when the query is sent.
                            QueryField.AppendFormat("t.{0},", item.Field);
                        }
                    }
                }
                // queryWhere and queryWhereEx go to the service as separate arguments. Both start
                // with "1=1" so every later condition can simply begin with " and".
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                Orderby = "t.CreateDate desc";
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // The $ string turns the doubled braces into literal {2}, {0} and {1}, and
                    // AppendFormat then fills them. The result is the converted date-column
                    // expression between the converted start and end texts.
                    queryWhereEx.AppendFormat($" and ({{2}} between {{0}} and {{1}})",
                        Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text),
                        Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text),
                        Create<IReportWcfService>().ConvertDateFormat(cbQueryDate.SelectedValue + ""));
                    // When a date column is chosen, rows are sorted by that column, newest first,
                    // instead of by CreateDate.
                    Orderby = $"t.{cbQueryDate.SelectedValue} desc";
                }
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes in the keyword are doubled. Index 1 gives a contains match,
                    // any other index an equality test.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }

                }
                ///amount
                if (!string.IsNullOrEmpty(txtAmount.Text))
                {
                    // The operator text from cbAmount sits between the column and the quoted
                    // value. For example, ">=" and "10" give " and t.Amount>='10'".
                    queryWhereEx.AppendFormat(" and t.{0}{1}'{2}'", "Amount", cbAmount.Text, txtAmount.Text.Replace("'", "''"));
                }

                // Only the keys handled below add a condition; any other key in MoreCondition is
                // ignored.
                foreach (var key in MoreCondition.Keys)
                {
                    if (key == "OrderingMtealsType" || key == "ChargingType" || key == "MealType" || key == "IsTakeMeals")
                    {
                        // These four code columns go into queryWhereEx without the "t." prefix.
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, EscapeSqlText(MoreCondition[key]));
                    }
                    else if (key == "OrgID")
                    {
                        // An OrgID condition needs an "OrgIDSub" entry in the same dictionary.
                        // When it is "1", GetPermissionsListByOrg builds the clause and returns
                        // the builder used from then on.
                        if (MoreCondition[key + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], $"t.{key}");
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, EscapeSqlText(MoreCondition[key]));
                        }
                    }
                    else if (key == "BusinessID")
                    {
                        if (MoreCondition[key].Contains(","))
                        {
                            // For a comma list, quotes are removed and each id is trimmed, escaped
                            // and quoted: "a, b" becomes "'a','b'" inside the IN list.
                            var ids = string.Join(",", MoreCondition[key].Replace("'", "").Split(',')
                                .Select(x => $"'{EscapeSqlText(x.Trim())}'"));
                            queryWhere.AppendFormat(" and t.{0} in ({1})", key, ids);
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, EscapeSqlText(MoreCondition[key].Trim().Replace("'", "")));
                        }
                    }
                    else if (key == "ReservedFieldsFri")
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", key, EscapeSqlText(MoreCondition[key]));
                    }

                }
                // RecordCount is updated through ref and later feeds the pager's total count.
                var result = Create<IReportWcfService>()
                    .GetReportByPage("GetOrderingMeals", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(),
                    QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, offset, limit, ref RecordCount,
                    isNoPager);
                //合计
                if (result != null && result.Rows.Count > 0)
                {
                    // The totals row is filled while the columns are scanned but added only after
                    // the aggregate query. The label goes in the first string-typed column; reval
                    // keeps that column's name and falls back to column 0.
                    DataRow newRow = result.NewRow();
                    var isReval = false;
                    var reval = result.Columns[0].ColumnName;
                    foreach (DataColumn dc in result.Columns)
                    {
                        if (!isReval)
                        {
                            if ("String".Equals(dc.DataType.Name, StringComparison.OrdinalIgnoreCase))
                            {
                                isReval = true;
                                newRow[dc.ColumnName] = "合计";
                                reval = dc.ColumnName;
                            }
                        }
                        // Both field names and titles are checked, because export aliases columns
                        // to their titles and grid queries keep field names.
                        if ("Amount".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "DecAmount".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "DecSubsidiesAmount".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "DecGiftAmount".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费金额".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费现金".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费补贴".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费赠送".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            )
                        {
                            // Compute sums the rows already in the table. newRow is not added yet,
                            // so the sums never include the totals row itself.
                            newRow[dc.ColumnName] = result.Compute($"sum({dc.ColumnName})", "");
                        }
                    }
                    //底部合计
                    QueryField.Clear();
                    // Clears the sort order because the second query returns one aggregate row.
                    Orderby = "";
                    var count = 0;
                    foreach (var kp in MealTypeList)
                    {
                        // Each meal type gives three counts: booked, booked with IsTakeMeals 2,
                        // and booked minus that. For example, 5 rows of a type with 2 of them at 2
                        // give 5, 2 and 3.
                        QueryField.AppendFormat("sum(case T.MealType when {0} then 1 else 0 end) as '预订{1}',", kp.Key, kp.Value);
                        QueryField.AppendFormat("sum(case when T.MealType={0} and t.IsTakeMeals = 2 then 1 else 0 end) as '退订{1}',", kp.Key, kp.Value);
                        QueryField.AppendFormat("(sum(case T.MealType when {0} then 1 else 0 end)-sum(case when T.MealType={0} and t.IsTakeMeals = 2 then 1 else 0 end)) as '小计预订{1}',", kp.Key, kp.Value);
                    }
                    // Uses the same two WHERE clauses with offset and limit 0 and paging off. The
                    // count it returns is not used.
                    var resultEx = Create<IReportWcfService>()
                    .GetReportByPage("GetOrderingMeals", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(),
                        QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref count,
                        false);
                    var sbTmp1 = new StringBuilder();
                    var sbTmp2 = new StringBuilder();
                    if (resultEx != null && resultEx.Rows.Count > 0)
                    {
                        foreach (DataColumn dc in resultEx.Columns)
                        {
                            // Columns whose names contain the subtotal prefix go to the second
                            // summary line; all others go to the first.
                            if (dc.ColumnName.Contains("小计"))
                            {
                                sbTmp2.AppendFormat("{0}: {1}", dc.ColumnName, resultEx.Rows[0][dc.ColumnName]);
                            }
                            else
                            {
                                sbTmp1.AppendFormat("{0}: {1}", dc.ColumnName, resultEx.Rows[0][dc.ColumnName]);
                            }
                        }
                    }
                    else
                    {
                        // With no aggregate row, each meal type is listed with zero counts, so
                        // both lines still show every type.
                        foreach (var kp in MealTypeList)
                        {
                            sbTmp1.AppendFormat("预订{0}: 0", kp.Value);
                            sbTmp1.AppendFormat("退订{0}: 0", kp.Value);
                            sbTmp2.AppendFormat("小计预订{0}: 0", kp.Value);
                        }
                    }
                    //合计
                    result.Rows.Add(newRow);
                    // For export or print the two summary lines become extra rows, with their text
                    // in the reval column. For the grid they are shown in the labels instead.
                    if (isNoPagerFile)
                    {
                        DataRow sunRow = result.NewRow();
                        DataRow avgRow = result.NewRow();
                        sunRow[reval] = sbTmp1.ToString();
                        avgRow[reval] = sbTmp2.ToString();
                        result.Rows.Add(sunRow);
                        result.Rows.Add(avgRow);
                    }
                    else
                    {
                        lbCount1.Text = sbTmp1.ToString();
                        lbCount2.Text = sbTmp2.ToString();
                    }
                    // Marks the added rows as unchanged before the table is exported, printed or
                    // bound.
                    result.AcceptChanges();
                }
                else
                {
                    // Clears the labels so an empty result does not keep the previous query's
                    // counts.
                    lbCount1.Text = "";
                    lbCount2.Text = "";
                }
                if (!string.IsNullOrEmpty(FileType))
                {
                    // The export header shows the date range only when a date column is selected.
                    // The "||" ending is passed to LoadingDataToFile as it is.
                    var datetime = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ?
                        $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||"
                        : $"查询日期：||";
                    LoadingDataToFile(result, Text, "", FileType, "", datetime);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing with no rows shows a warning and returns null; the finally block
                    // still resets the file types.
                    if (result == null || result.Rows.Count == 0)
                    {
                        ShowWarningTip(this, $"打印失败【无数据】");
                        return null;
                    }
                    // The table name and the dictionary keys are what PrintReport hands to the
                    // print template.
                    result.TableName = "ReportData";
                    var dR = new Dictionary<string, string>();
                    dR["ReportName"] = Text;
                    dR["QueryDate"] = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ?
                        $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}"
                        : $"查询日期：";
                    dR["CountType"] = "";
                    dR["OperatorName"] = $"制表人：{Models.CurrentUser.UserModel?.UserName}";
                    PrintReport(PrintFileTemplate, PrintFileType, result, dR);
                }
                else
                {
                    // On the grid path the pager's current page is set from offset, and the result
                    // is bound through bindingSource.
                    myPagination.CurrPage = offset;
                    myPagination.Count = RecordCount;
                    bindingSource.DataSource = result;
                }
                return result;
            }
            catch (Exception ex)
            {
                // Any failure, from the service or from a missing dictionary key, is shown to the
                // user and gives null.
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both types are reset after every call, so the next query goes to the grid unless
                // an export or print sets them again.
                PrintFileType = "";
                FileType = "";
            }
        }
        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal; null comes
        /// back as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value?.Replace("'", "''");
        }
        /// <summary>
        /// Turns integer codes into text for display only; the bound data keeps the numbers. Null
        /// and DBNull cells are left alone, and codes without a case show as blank. MealType is not
        /// handled here because GetList already turns it into text in SQL.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (e.Value != null && !object.Equals(e.Value, DBNull.Value))
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "OrderingMtealsType")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "普通";
                            break;
                        case 1:
                            e.Value = "套餐";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "ChargingType")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "订餐扣费";
                            break;
                        case 1:
                            e.Value = "取餐扣费";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsTakeMeals")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "未取餐";
                            break;
                        case 1:
                            e.Value = "已取餐";
                            break;
                        case 2:
                            e.Value = "取消订餐";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "PayState")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "未支付";
                            break;
                        case 1:
                            e.Value = "已支付";
                            break;
                        case 2:
                            e.Value = "取消订单";
                            break;
                        case 3:
                            e.Value = "已退款";
                            break;
                        case 4:
                            e.Value = "部分退款";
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
