/*
 * Produces a meal-ordering summary report on top of PageSummaryReport. The constructor adds one
 * tab per grouping mode. InitializeData fills the date-field and keyword combo boxes, wires card
 * reading and builds the first column list. IniFieldList defines the grid columns for the current
 * CountType, and GetList builds the matching SQL select, where, group-by and order-by fragments
 * for IReportWcfService.GetReportByPage; the column names in FieldList and the aliases in GetList
 * must stay identical. Depending on FileType and PrintFileType, the resulting DataTable is
 * exported, printed or bound to the grid, and both flags are then cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using JALVIVIK.WinUtils;
using JALVIVIK.IWcfService;

using Sunny.UI;
using JALVIVIK.Common;
using JALVIVIK.Models;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 订餐汇总
    /// </summary>
    public partial class FrmOrderingMealsSummaryReport : PageSummaryReport
    {
        public FrmOrderingMealsSummaryReport()
        {
            // Controls are created here, so the date pickers and panels used below only exist
            // after this call.
            InitializeComponent();
            ShowMoreQuery = true;
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;
            // The flow panel wraps pnlKeyWord onto a second row when it is too narrow. At the
            // designer sizes pnlKeyWord starts at X 459 (3 + 450 + 3 + 3); once wrapped it starts
            // at X 3, the same as pnlDate, and the top panel is doubled in height to show both
            // rows.
            this.SizeChanged += (s, e) =>
            {
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                else
                    pnlTop.Height = pnlTop.MinimumSize.Height;
            };
            // Whatever the base class put in MoreCountType is dropped. The four keys added here
            // are the CountType strings that IniFieldList and GetList test.
            MoreCountType.Clear();
            MoreCountType["tabp_org"] = "按所属组织";
            MoreCountType["tabp_memberno"] = "按人员";
            MoreCountType["tabp_dateorg"] = "按日期所属组织";
            MoreCountType["tabp_datememberno"] = "按日期人员";
            foreach (var kv in MoreCountType)
            {
                // Each tab takes the key as Name and the caption as Text; GetList later reads
                // SelectedTab.Text into the export and print headers.
                this.TabC_Report.Controls.Add(new TabPage() { Name = kv.Key, Text = kv.Value });
            }
        }
        /// <summary>
        /// The base initialisation runs first, then the combos are filled, and IniFieldList is
        /// called last so the columns use the default date field.
        /// </summary>
        public override void InitializeData()
        {
            base.InitializeData();
            // Each key is a column name that GetList interpolates as T.{key}. Each value is
            // display text that also becomes the date column's title and SQL alias through
            // cbQueryDate.Text.
            this.BindingDataToComboBox(this.cbQueryDate, new List<KeyValuePair<string, string>>() {
                  new KeyValuePair<string,string>("OrderingMtealsTime","订餐时间"),
                    new KeyValuePair<string,string>("TakeMealsTime","取餐时间"),
                     new KeyValuePair<string,string>("CreateDate","记录时间")
            }, "key", "value");
            // This selection happens before the SelectedValueChanged handler is attached, so it
            // does not rebuild the columns; the IniFieldList call at the end of this method does
            // that once.
            this.cbQueryDate.SelectedIndex = 0;

            // These keys are inserted as t.{key} into the keyword condition in GetList.
            this.BindingDataToComboBox(this.cbKeyWord, new List<KeyValuePair<string, string>>() {
                 new KeyValuePair<string,string>("MemberCardNo","卡号"),
                 new KeyValuePair<string,string>("MemberCardSN","卡序列号"),
                 new KeyValuePair<string,string>("MemberNo","人员编号"),
                 new KeyValuePair<string,string>("MemberName","人员姓名"),
                 new KeyValuePair<string,string>("IDNO","证件号"),
                 new KeyValuePair<string,string>("TerminalNo","终端号"),
                 new KeyValuePair<string,string>("OrderingMealName","套餐名称")
            }, "key", "value");
            this.cbKeyWord.SelectedIndex = 0;
            // Index 0 gives an exact match; GetList treats only index 1 as a LIKE search.
            this.cbKeyWordSec.SelectedIndex = 0;

            this.btnReadCard.Click += (s, ev) =>
            {
                try
                {
                    // The wait cursor and disabled button keep the user from starting a second
                    // read. The finally block restores both even when the read throws.
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    // Parameters are set and InitData is called before every read, in this order.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();

                    // HLReverse is passed through to ReadCard, and 0 is used when SysParameters is
                    // null.
                    var ret = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    // On success, the keyword field chosen in cbKeyWord decides which card value
                    // fills the text box. Fields a card cannot supply, such as MemberNo or IDNO,
                    // switch the combo to MemberCardSN and fill in the card's CardID.
                    if (ret)
                    {
                        XFCardFactory.Instance.Beep(1);
                        //卡号 卡序列号 人员姓名
                        if ("MemberCardNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        else if ("MemberCardSN".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        else if ("MemberName".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                            txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        else
                        {
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                    }
                    else
                    {
                        // A failed read that still left a non-empty CardID is treated as a
                        // serial-number read. With no CardID, an error tip built from the button
                        // caption is shown and focus returns to the keyword box.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            ShowErrorTip(this, btnReadCard.Text + "失败", 1000, true);
                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The button is passed as the sender of the reported exception.
                    this.ShowException(s, ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            // The date column's field name and title come from cbQueryDate.Text, so a new date
            // field needs a fresh field list and fresh grid columns.
            cbQueryDate.SelectedValueChanged += (s, e) =>
            {
                IniFieldList();
                IniGridColumn();
            };
            IniFieldList();
        }
        /// <summary>
        /// Rebuilds FieldList from scratch in a fixed order: RowIndex, then the frozen grouping
        /// columns, then six columns per meal type, then seven totals. For example, tabp_dateorg
        /// with two meal types gives 1 + 2 + 12 + 7 = 22 columns.
        /// </summary>
        protected override void IniFieldList()
        {
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            // Each Field must equal the alias GetList produces for the same CountType, such as
            // '所属组织' for the FullPath column.
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))  //按日期
            {
                // The literal fallback applies only when Text is null, not when it is empty.
                FieldList.Add(new FieldInfo() { Field = cbQueryDate.Text ?? "操作日期", Title = cbQueryDate.Text ?? "操作日期", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))  //按所属组织
            {
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase))  //按营业网点
            {
                FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "营业网点", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))  //按日期、所属组织
            {
                FieldList.Add(new FieldInfo() { Field = cbQueryDate.Text ?? "操作日期", Title = cbQueryDate.Text ?? "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))  //按日期、营业网点
            {
                FieldList.Add(new FieldInfo() { Field = cbQueryDate.Text ?? "操作日期", Title = cbQueryDate.Text ?? "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "营业网点", Width = 145, Frozen = true });
            }

            else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))  //按终端号
            {
                FieldList.Add(new FieldInfo() { Field = "终端号", Title = "终端号", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))  //按日期、终端号
            {
                FieldList.Add(new FieldInfo() { Field = cbQueryDate.Text ?? "操作日期", Title = cbQueryDate.Text ?? "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "终端号", Title = "终端号", Width = 145, Frozen = true });
            }

            else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))  //按人员
            {
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
            }
            else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))  //按日期、人员
            {
                FieldList.Add(new FieldInfo() { Field = cbQueryDate.Text ?? "操作日期", Title = cbQueryDate.Text ?? "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
            }
            else if (CountType.Equals("tabp_Canteen", StringComparison.OrdinalIgnoreCase))  //按食堂
            {
                FieldList.Add(new FieldInfo() { Field = "食堂", Title = "食堂", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateCanteen", StringComparison.OrdinalIgnoreCase))  //按日期、食堂
            {
                FieldList.Add(new FieldInfo() { Field = cbQueryDate.Text ?? "操作日期", Title = cbQueryDate.Text ?? "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "食堂", Title = "食堂", Width = 145, Frozen = true });
            }
            // Each meal type's Value prefixes six column names that match the aliases built from
            // the same entry in GetList.
            foreach (var kv in MealTypeList)
            {
                FieldList.Add(new FieldInfo() { Field = kv.Value + "订餐份数", Title = kv.Value + "订餐份数", Width = 160, Format = "N2" });
                FieldList.Add(new FieldInfo() { Field = kv.Value + "订餐金额", Title = kv.Value + "订餐金额", Width = 160, Format = "N2" });
                FieldList.Add(new FieldInfo() { Field = kv.Value + "退餐份数", Title = kv.Value + "退餐份数", Width = 160, Format = "N2" });
                FieldList.Add(new FieldInfo() { Field = kv.Value + "退餐金额", Title = kv.Value + "退餐金额", Width = 160, Format = "N2" });
                FieldList.Add(new FieldInfo() { Field = kv.Value + "订餐份数合计", Title = kv.Value + "订餐份数合计", Width = 200, Format = "N2" });
                FieldList.Add(new FieldInfo() { Field = kv.Value + "订餐金额合计", Title = kv.Value + "订餐金额合计", Width = 200, Format = "N2" });
            }
            // These seven columns match the fixed aggregates at the end of the select list. The
            // last one has no Width and keeps the FieldInfo default.
            FieldList.Add(new FieldInfo() { Field = "普通", Title = "普通", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "套餐", Title = "套餐", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "订餐份数", Title = "订餐份数", Width = 120, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "退餐份数", Title = "退餐份数", Width = 120, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "总销售份数", Title = "总销售份数", Width = 120, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "总销售数量", Title = "总销售数量", Width = 120, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "总销售额", Title = "总销售额", Format = "N2" });
        }
        /// <summary>
        /// The popup is created only on the first hover and reused afterwards; later hovers just
        /// show it again if it is hidden.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    QueryConditions qc = new QueryConditions(4);
                    // Search requests from the condition panel arrive with the conditions
                    // dictionary as sender. MoreCondition is cleared first, so the union yields
                    // only the new entries and replaces the old conditions rather than merging
                    // with them. The query then runs through BtnQuery_Click.
                    qc.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> c)
                        {
                            MoreCondition = (from k in MoreCondition.Union(c) select k).ToDictionary(k => k.Key, v => v.Value);
                        }
                        this.BtnQuery_Click(sender, e);
                    };
                    // The popup is anchored to the filter row and takes its background colour and
                    // width.
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, qc, null, false, true)
                    {
                        KeyPreview = true,
                        BackColor = flowLayoutPanel1.BackColor,
                        Width = flowLayoutPanel1.Width
                    };
                    // Hiding the popup runs the base mouse-leave handling, using the sender and
                    // arguments captured from the first hover.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // Before it is shown, the popup is widened to the form's width.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }
        protected override object GetList(int offset, int limit)
        {
            try
            {
                 // QueryField is an instance builder, so it is cleared to stop repeated queries
                 // from appending a second select list.
                 QueryField.Clear();
                StringBuilder ssstr = new StringBuilder();

               

                // Builds six aggregates per meal type. A row counts as a refund when IsTakeMeals =
                // 2, and each 合计 column is the ordered figure minus the refunded one. For example,
                // 10 orders totalling 150 with 2 refunds totalling 30 give a count total of 8 and
                // an amount total of 120.
                foreach (var kv in MealTypeList)
                {
                    ssstr.AppendFormat("sum(case T.MealType when {0} then 1 else 0 end) as '{1}订餐份数',", kv.Key, kv.Value);
                    ssstr.AppendFormat("sum(case T.MealType when {0} then T.Amount else 0 end) as '{1}订餐金额',", kv.Key, kv.Value);
                    ssstr.AppendFormat("sum(case when T.MealType={0} and t.IsTakeMeals = 2 then 1 else 0 end) as '{1}退餐份数',", kv.Key, kv.Value);
                    ssstr.AppendFormat("sum(case when T.MealType={0} and t.IsTakeMeals = 2 then t.RefundAmount else 0 end) as '{1}退餐金额',", kv.Key, kv.Value);
                    ssstr.AppendFormat("(sum(case T.MealType when {0} then 1 else 0 end)-sum(case when T.MealType={0} and t.IsTakeMeals = 2 then 1 else 0 end)) as '{1}订餐份数合计',", kv.Key, kv.Value);
                    ssstr.AppendFormat("(sum(case T.MealType when {0} then T.Amount else 0 end)-sum(case when T.MealType={0} and t.IsTakeMeals = 2 then t.RefundAmount else 0 end)) as '{1}订餐金额合计',", kv.Key, kv.Value);
                }

                // This segment has no trailing comma, unlike the per-type segments, so it must
                // come last. 订餐份数 and 退餐份数 split the rows on IsTakeMeals = 2, and 总销售份数 is
                // count(*), so it equals their sum.
                ssstr.AppendFormat("sum(case T.OrderingMtealsType when 0 then T.Amount else 0 end) as 普通,sum(case T.OrderingMtealsType when 1 then T.Amount else 0 end) as 套餐,sum(case when t.IsTakeMeals = 2 then 0 else 1 end) as '订餐份数',sum(case when t.IsTakeMeals = 2 then 1 else 0 end) as '退餐份数',count(*) as 总销售份数,sum(T.Amount) as 总销售额,sum(T.SalesCount) as 总销售数量");
            // Each branch sets the select list, group-by and order-by together. ROLLUP adds a
            // grand-total row where GROUPING(...) = 1, and that row is labelled '合计：' in the first
            // grouping column.
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))  //按日期
            {
                // CONVERT style 111 turns the chosen date column into yyyy/mm/dd text, so rows are
                // grouped per day.
                QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',{2}",
                    $"CONVERT(varchar(10) , T.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )",
                    $"{cbQueryDate.Text ?? "操作日期"}", ssstr);
                Groupby = $" group by rollup(CONVERT(varchar(10) , T.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ))";
                Orderby = $"";
            }
            else if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))  //按所属组织
            {
                QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '所属组织',{1}", "T.FullPath", ssstr);
                Groupby = $" group by rollup((T.FullPath))";
                Orderby = $" T.FullPath desc";
            }
            else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))  //按日期、所属组织
            {
                // The inner parentheses make date and FullPath a single rollup set. The result has
                // the detail rows plus one grand total, with no per-date subtotals, and GROUPING
                // of the date is 1 only on that total row.
                QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',T.FullPath as '所属组织',{2}",
                    $"CONVERT(varchar(10) , T.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", $"{cbQueryDate.Text ?? "操作日期"}", ssstr);
                Groupby = $" group by rollup((CONVERT(varchar(10) , T.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),T.FullPath))";
                Orderby = $"";
            }

            else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))  //按人员
            {
                // Number and name are rolled up as one set, so the total row has a null name next
                // to the '合计：' label.
                QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '人员编号' ,t.MemberName as '人员姓名',{1}", "T.MemberNo", ssstr);
                Groupby = $" group by rollup((T.MemberNo,t.MemberName))";
                Orderby = $" T.MemberNo desc";
            }
            else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))  //按日期、人员
            {
                // Same single-set rollup as the date-and-organization case, extended with member
                // number and name.
                QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',T.MemberNo as '人员编号' ,t.MemberName as '人员姓名',{2}",
                    $"CONVERT(varchar(10) , T.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", $"{cbQueryDate.Text ?? "操作日期"}", ssstr);
                Groupby = $" group by rollup((CONVERT(varchar(10) , T.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),T.MemberNo,t.MemberName))";
                Orderby = $"";
            }

            else if (CountType.Equals("tabp_Canteen", StringComparison.OrdinalIgnoreCase))  //按食堂
            {
                // Canteen totals: detail rows by CanteenName plus one grand-total row.
                QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '食堂',{1}", "T.CanteenName", ssstr);
                Groupby = $" group by rollup((T.CanteenName))";
                Orderby = $" T.CanteenName desc";
            }
            else if (CountType.Equals("tabp_dateCanteen", StringComparison.OrdinalIgnoreCase))  //按日期、食堂
            {
                // Date and canteen are rolled up as one set, giving detail rows plus one grand
                // total.
                QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',T.CanteenName as '食堂',{2}",
                    $"CONVERT(varchar(10) , T.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", $"{cbQueryDate.Text ?? "操作日期"}", ssstr);
                Groupby = $" group by rollup((CONVERT(varchar(10) , T.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),T.CanteenName))";
                Orderby = $"";
            }
            // The two where builders go to the service as separate arguments. queryWhereEx takes
            // the date range and the four type filters; queryWhere takes the keyword,
            // organization, business, ReservedFieldsFri and PayState conditions. Both start with
            // "1=1" so every later condition can begin with " and".
            queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // The service formats the start and end texts and the selected column name
                    // into a between expression.
                    queryWhereEx.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text, ""), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text, ""), Create<IReportWcfService>().ConvertDateFormat(cbQueryDate.SelectedValue + "", ""));
                }
                // Single quotes in the keyword are doubled before it is embedded in either the
                // LIKE or the equality form.
                if (!string.IsNullOrEmpty(this.txtKeyWord.Text))
                {
                    if (this.cbKeyWordSec.SelectedIndex == 1)
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, this.txtKeyWord.Text.Replace("'", "''"));
                    else
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, this.txtKeyWord.Text.Replace("'", "''"));
                }
                // Only the listed keys produce conditions; any other key in MoreCondition is
                // ignored by this loop.
                foreach (string key in MoreCondition.Keys)
                {
                    if (key == "OrderingMtealsType" || key == "ChargingType" || key == "MealType"||key== "IsTakeMeals")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                    }
                    else if (key == "OrgID")
                    {
                        // OrgID requires an OrgIDSub entry, because the dictionary indexer throws
                        // when it is missing and the outer catch then reports the error. With "1",
                        // GetPermissionsListByOrg returns the builder that replaces queryWhere.
                        if (MoreCondition[key + "Sub"] == "1")
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], $"t.{key}");
                        else
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                    }
                    else if (key == "BusinessID")
                    {
                        // A comma-separated list has its quotes removed, empty entries dropped,
                        // and each id trimmed and requoted. For example, "a, b,," becomes in
                        // ('a','b').
                        if (MoreCondition[key].Contains(","))
                        {
                            var ids = MoreCondition[key].Replace("'", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(id => "'" + id.Trim().Replace("'", "''") + "'");
                            queryWhere.AppendFormat(" and t.{0} in ({1})", key, string.Join(",", ids));
                        }
                        else
                        {
                            // A single id is trimmed and its quotes are removed rather than
                            // doubled.
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Trim().Replace("'", ""));
                        }
                    }
                    else if (key == "ReservedFieldsFri")
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                    }
                }
                // When MoreCondition has a PayState key, this default PayState>0 filter is left
                // out.
                if (!MoreCondition.Keys.Contains("PayState"))
                {
                    queryWhere.AppendFormat(" and t.PayState>0");
                }
                // Trim(',') strips leading and trailing commas from the assembled select list.
                // RecordCount is passed by reference.
                DataTable dtData = Create<IReportWcfService>().GetReportByPage("GetOrderingMeals", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(),
                    QueryField.ToString().Trim(',') ,queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount, false);
                if (!string.IsNullOrEmpty(FileType))
                {
                    // The description joins the date range and the selected tab caption with "||".
                    string qdesc = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}"
                    + $"||{(TabC_Report.SelectedTab != null ? "汇总方式：" + TabC_Report.SelectedTab.Text : "")}";
                    LoadingDataToFile(dtData, this.Text, "", FileType, "", qdesc, "");
                }
                else if (!string.IsNullOrEmpty(PrintFileType))    //静默打印PDF
                {
                    // Printing stops with a warning when there are no rows and returns null
                    // without binding the grid.
                    if (dtData == null || dtData.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】", 1000, true);
                        return null;
                    }
                    // The table name and the dictionary entries are handed to PrintReport together
                    // with PrintFileTemplate.
                    dtData.TableName = "ReportData";
                    Dictionary<String, String> dic = new Dictionary<string, string>
                    {
                        ["ReportName"] = this.Text,
                        ["QueryDate"] = string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}", dateStart.Value, dateEnd.Value),
                        ["CountType"] = "汇总方式：" + TabC_Report.SelectedTab?.Text,
                        ["OperatorName"] = "制表人：" + CurrentUser.UserModel?.UserName
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, dtData, dic);
                }
                else
                    bindingSource.DataSource = dtData;
                // The table is returned whether it was exported, printed or bound.
                return dtData;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and null is returned in their place.
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both flags are reset even after an early return or an exception, so the next
                // plain query binds the grid instead of exporting or printing again.
                PrintFileType = "";
                FileType = "";
            }
        }
    }
}
