/*
 * Builds an order summary report on top of PageSummaryReport. The user picks a date column, a date
 * range, a keyword filter, optional extra conditions and a grouping tab, and GetList turns these
 * into SQL fragments (select list, rollup group-by, order-by and two where clauses) for
 * IReportWcfService.GetReportByPage. The constructor registers the grouping tabs, InitializeData
 * binds the selectors and wires the card reader, and IniFieldList picks the grid columns for the
 * current CountType. GetList reads FieldList back to choose its aggregates, so the two methods
 * must agree on field names. One GetList call serves screen binding, export or printing, chosen by
 * FileType and PrintFileType, and then resets both.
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

namespace JALVIVIK.WinForms
{
    public partial class FrmOrderWaterSummaryReport : PageSummaryReport
    {
        public FrmOrderWaterSummaryReport()
        {
            InitializeComponent();

            ShowMoreQuery = true;

            // The date pickers take the base class's default range, replacing the fixed values the
            // designer assigned.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            // When the flow panel wraps pnlKeyWord onto a second row, both panels start at the
            // same left X. pnlTop then gets twice its minimum height so the second row stays
            // visible. Otherwise it keeps a single row.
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

            #region 统计类型（添加选卡）
            // Base entries are cleared so that only these nine tabs appear. Each key is the
            // CountType string that IniFieldList and GetList compare against, so renaming a key
            // here means changing those comparisons too.
            MoreCountType.Clear();
            MoreCountType["tabp_watername"] = "按货物名称";
            MoreCountType["tabp_paytype"] = "按支付方式";
            MoreCountType["tabp_memberno"] = "按人员";
            MoreCountType["tabp_areaname"] = "按区域";
            MoreCountType["tabp_datewatername"] = "按日期货物名称";
            MoreCountType["tabp_datepaytype"] = "按日期支付方式";
            MoreCountType["tabp_datememberno"] = "按日期人员";
            MoreCountType["tabp_dateareaname"] = "按日期区域";
            MoreCountType["tabp_orgwatername"] = "按部门货物名称";

            foreach (KeyValuePair<string, string> item in MoreCountType)
            {
                // Each tab's Name is the dictionary key and its Text is the caption. GetList later
                // uses the selected tab's Text as the grouping label in export and print headers.
                TabC_Report.Controls.Add(new TabPage { Name = item.Key, Text = item.Value });
            }

            #endregion
        }

        public override void InitializeData()
        {
            base.InitializeData();

            // Each key is a column name that is inserted after "t." in the SQL. The last entry has
            // an empty key: selecting it turns off the date filter in GetList, makes
            // GetQueryDateField fall back to CreateDate, and gives the OperationDate column its
            // fixed title.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("CreateDate", "记录时间"), new KeyValuePair<string, string>("OrderDate", "下单时间"), new KeyValuePair<string, string>("PayDateTime", "支付时间"), new KeyValuePair<string, string>("", "禁用"), }, "key", "value");
            cbQueryDate.SelectedIndex = 0;

            // These keys are column names that are substituted into the keyword where clause. The
            // card reader handler compares them as literal strings, so renaming a key breaks both
            // places.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("MemberCardNo", "卡号"), new KeyValuePair<string, string>("MemberCardSN", "卡序列号"), new KeyValuePair<string, string>("MemberNo", "人员编号"), new KeyValuePair<string, string>("MemberName", "人员姓名"), new KeyValuePair<string, string>("IDNO", "证件号"), new KeyValuePair<string, string>("OrderNo", "订单编号"), new KeyValuePair<string, string>("PayOrderNo", "支付单号"), }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // In GetList, cbKeyWordSec index 1 builds a like '%…%' match, and every other index
            // (including this default of 0) builds an exact equality.
            cbKeyWordSec.SelectedIndex = 0;

            btnReadCard.Click += (s, ev) =>
            {
                try
                {
                    // The wait cursor and the disabled button keep the user from starting a second
                    // read while one is running. The finally block restores both whether the read
                    // succeeds, fails or throws.
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    // Reader parameters are set first, then InitData, then ReadCard. This order is
                    // repeated on every click.
                    SetXFCardFactoryParameters();

                    XFCardFactory.Instance.InitData();
                    // HLReverse is passed to the reader; when SysParameters or the value is null,
                    // 0 is used.
                    var flag = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (flag)
                    {
                        XFCardFactory.Instance.Beep(1);
                        // On a successful read, the card value that matches the selected keyword
                        // field is filled in. Card number, serial and name each map to their own
                        // reader property. For any other field, such as OrderNo or IDNO, the
                        // selector switches to MemberCardNo and the card number is used.
                        if ("MemberCardNo".Equals(JALVIVIK.Common.Extend.ToStringEx(cbKeyWord.SelectedValue), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        else if ("MemberCardSN".Equals(JALVIVIK.Common.Extend.ToStringEx(cbKeyWord.SelectedValue), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else if ("MemberName".Equals(JALVIVIK.Common.Extend.ToStringEx(cbKeyWord.SelectedValue), StringComparison.OrdinalIgnoreCase))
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
                        // ReadCard returned false but a serial was still captured, so the read
                        // counts as a partial success. The selector moves to MemberCardSN and the
                        // serial fills the keyword box.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // With no serial at all, an error tip built from the button caption is
                            // shown, and focus moves to the keyword box for manual entry.
                            ShowErrorTip(this, btnReadCard.Text + "失败");
                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reader exceptions are reported to the user instead of escaping the click
                    // handler; the finally block still re-enables the button.
                    this.ShowException(s, ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            //更改查询日期类型
            cbQueryDate.SelectedValueChanged += (s, e) =>
            {
                // The date column choice sets the title of the OperationDate column, so the field
                // list and then the grid columns are rebuilt in that order.
                IniFieldList();
                IniGridColumn();
            };

            // This runs after the combo boxes have selections, because IniFieldList reads
            // cbQueryDate to title the date column.
            IniFieldList();
        }

        protected override void IniFieldList()
        {
            // The list is rebuilt from scratch in a fixed order: RowIndex, then the frozen
            // grouping-key columns for the current CountType, then eleven measure columns. In
            // screen mode, GetList aliases its result columns with these same Field names so the
            // grid can bind to them.
            FieldList.Clear();

            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });

            // Date-based types get an OperationDate column titled with the chosen date column's
            // text. Example: CountType tabp_datepaytype yields RowIndex, OperationDate,
            // PayTypeText and then the measures, because it also matches a branch of the next
            // chain.
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_datewatername", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_dateareaname", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "OperationDate", Title = cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? "操作日期" : cbQueryDate.Text, Width = 145, Frozen = true });
            }

            // Because this is an else-if chain, each type adds at most one set of key columns. The
            // member types add two key columns: number and name.
            if (CountType.Equals("tabp_watername", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_datewatername", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "WaterName", Title = "货物名称", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase) ||
                     CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "PayTypeText", Title = "支付方式", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase) ||
                     CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_areaname", StringComparison.OrdinalIgnoreCase) ||
                     CountType.Equals("tabp_dateareaname", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "AreaName", Title = "区域名称", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_orgwatername", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "FullPath", Title = "所属组织", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo { Field = "WaterName", Title = "货物名称", Width = 145, Frozen = true });
            }

            // Every measure listed here needs a matching branch in both loops of GetList. A field
            // with no branch produces no select expression, so its grid column would stay empty.
            FieldList.Add(new FieldInfo { Field = "OrderAmount", Title = "订单金额" });
            FieldList.Add(new FieldInfo { Field = "OrderCount", Title = "订单笔数" });
            FieldList.Add(new FieldInfo { Field = "DecAmount", Title = "扣现金金额" });
            FieldList.Add(new FieldInfo { Field = "DecSubsidiesAmount", Title = "扣补贴金额" });
            FieldList.Add(new FieldInfo { Field = "DecGiftAmount", Title = "扣赠送金额" });
            FieldList.Add(new FieldInfo { Field = "RefundAmount", Title = "退款金额" });
            FieldList.Add(new FieldInfo { Field = "RefundCount", Title = "退款笔数" });
            FieldList.Add(new FieldInfo { Field = "IncAmount", Title = "退现金金额" });
            FieldList.Add(new FieldInfo { Field = "IncSubsidiesAmount", Title = "退补贴金额" });
            FieldList.Add(new FieldInfo { Field = "IncGiftAmount", Title = "退赠送金额" });
            FieldList.Add(new FieldInfo { Field = "SumAmount", Title = "合计" });
        }

        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            // The base behaviour runs first. After that, the extra-conditions popup is created
            // once and then reused on later hovers.
            base.BtnMore_MouseEnter(sender, e);

            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    // The popup hosts a QueryConditions panel. When its DoQuery fires, it passes
                    // the chosen conditions as the sender.
                    var c = new QueryConditions(10);
                    c.DoQuery += (s, ev) =>
                    {
                        M_frmAnchor?.Hide();

                        // MoreCondition is emptied on every DoQuery, so the conditions from the
                        // popup replace the previous ones instead of adding to them. If the sender
                        // is not a dictionary, the query runs with no extra conditions.
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> dict)
                        {
                            // Because MoreCondition was just cleared, this union produces a copy
                            // of the popup's dictionary.
                            MoreCondition = MoreCondition.Union(dict).ToDictionary(k => k.Key, v => v.Value);
                        }

                        // The query re-runs with the sender and event args captured from the first
                        // hover that created the popup.
                        BtnQuery_Click(sender, e);
                    };
                    // The popup is anchored to the filter row and starts at its width and colour.
                    // Later shows widen it to the form's width.
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, c);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;

                    // Hiding the popup calls the base mouse-leave handler, using the event args
                    // from the hover that created it.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }

            // Show is only called while the popup is hidden, so repeated hovers do not reopen it
            // or reset its width.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;

                M_frmAnchor.Show();
            }
        }

        private object GetQueryDateField()
        {
            // The empty-key date option falls back to CreateDate. Date grouping still has a column
            // to group on even when the date filter is off.
            return cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? "CreateDate" : cbQueryDate.SelectedValue;
        }

        protected override Object GetList(Int32 offset, Int32 limit)
        {
            try
            {
                // QueryField is a shared builder that is cleared on each call. sup gathers the
                // aggregate expressions, each ending in a comma; the trailing comma is trimmed
                // when the query is sent.
                QueryField.Clear();

                StringBuilder sup = new StringBuilder();

                // Export or print mode aliases each column with its Chinese title, so the file
                // headers are readable. Screen mode aliases with the Field name so the grid
                // columns bind.
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))//导出或打印全部数据
                {
                    foreach (var fi in FieldList)
                    {
                        // The row number, the checkbox and hidden columns are skipped, so they
                        // produce no select expression.
                        if ("RowIndex".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            "RowCheck".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            !fi.Visible)
                        {
                            continue;
                        }

                        if ("OrderAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            "DecAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            "DecSubsidiesAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            "DecGiftAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            "IncAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            "IncSubsidiesAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            "IncGiftAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Example: the field DecAmount with title 扣现金金额 appends
                            // "sum(t.DecAmount) as '扣现金金额',".
                            sup.AppendFormat("sum(t.{0}) as '{1}',", fi.Field, fi.Title);
                        }
                        else if ("OrderCount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sup.AppendFormat("count({0}) as '{1}',", "*", fi.Title);
                        }
                        else if ("RefundAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Only rows with PayState 3 count toward refunds. Example: two orders
                            // of 100 and 50, where the second has PayState 3 and RefundAmount 50,
                            // give OrderAmount 150, RefundAmount 50, RefundCount 1 and SumAmount
                            // 100.
                            sup.AppendFormat("sum(case T.PayState when 3 then t.RefundAmount else 0 end) as '{0}',", fi.Title);
                        }
                        else if ("RefundCount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sup.AppendFormat("sum(case T.PayState when 3 then 1 else 0 end) as '{0}',", fi.Title);
                        }
                        else if ("SumAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sup.AppendFormat("sum(t.OrderAmount) - sum(case T.PayState when 3 then t.RefundAmount else 0 end) as '{0}',", fi.Title);
                        }
                    }

                    // Each branch puts the group key first and then appends sup. On the rollup's
                    // grand-total row GROUPING returns 1, so the key shows the total label instead
                    // of NULL. Example: products A and B give rows A, B and one total row.
                    if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                    {
                        // CONVERT with varchar(10) and style 111 keeps only the yyyy/mm/dd part,
                        // so all times on the same day fall into one group.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',{2}", $"CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 )", cbQueryDate.Text ?? "操作日期", sup);

                        Groupby = $" group by rollup(CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 ))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_watername", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '货物名称',{1}", "t.WaterName", sup);

                        Groupby = " group by rollup(t.WaterName)";
                        Orderby = " t.WaterName desc";
                    }
                    else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '支付方式',{1}", "t.PayTypeText", sup);

                        Groupby = " group by rollup(t.PayTypeText)";
                        Orderby = " t.PayTypeText asc";
                    }
                    else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '人员编号',t.MemberName as '人员姓名',{1}", "t.MemberNo", sup);

                        // Rolling up the pair (MemberNo, MemberName) as one unit gives detail rows
                        // plus a single grand total, with no subtotal per member number.
                        Groupby = " group by rollup((t.MemberNo,t.MemberName))";
                        Orderby = " t.MemberNo desc";
                    }
                    else if (CountType.Equals("tabp_areaname", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '区域',{1}", "t.AreaName", sup);

                        Groupby = " group by rollup(t.AreaName)";
                        Orderby = " t.AreaName desc";
                    }
                    else if (CountType.Equals("tabp_datewatername", StringComparison.OrdinalIgnoreCase))
                    {
                        // The date and the second key roll up as one unit, so there are no per-day
                        // subtotals, only a grand total. The empty Orderby leaves row order to the
                        // service.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.WaterName as '货物名称',{2}", $"CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 )", cbQueryDate.Text ?? "操作日期", sup);

                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 ),t.WaterName))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.PayTypeText as '支付方式',{2}", $"CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 )", cbQueryDate.Text ?? "操作日期", sup);

                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 ),t.PayTypeText))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MemberNo as '人员编号',t.MemberName as '人员姓名',{2}", $"CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 )", cbQueryDate.Text ?? "操作日期", sup);

                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 ),t.MemberNo,t.MemberName))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_dateareaname", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.AreaName as '区域',{2}", $"CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 )", cbQueryDate.Text ?? "操作日期", sup);

                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 ),t.AreaName))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_orgwatername", StringComparison.OrdinalIgnoreCase))
                    {
                        // The organisation path and product name are grouped together. The total
                        // label is driven by GROUPING on FullPath.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}', t.WaterName as '货物名称',{2}", "t.FullPath", "所属组织", sup);

                        Groupby = " group by rollup((t.FullPath,t.WaterName))";
                        Orderby = " t.FullPath desc";
                    }
                }
                else//界面数据
                {
                    foreach (var fi in FieldList)
                    {
                        // Screen mode mirrors the export loop, but aliases use the field names so
                        // the result columns match FieldList.
                        if ("RowIndex".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            "RowCheck".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            !fi.Visible)
                        {
                            continue;
                        }

                        if ("OrderAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            "DecAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            "DecSubsidiesAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            "DecGiftAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            "IncAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            "IncSubsidiesAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) ||
                            "IncGiftAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sup.AppendFormat("sum(t.{0}) as '{0}',", fi.Field);
                        }
                        else if ("OrderCount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sup.AppendFormat("count({0}) as '{1}',", "*", fi.Field);
                        }
                        else if ("RefundAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sup.AppendFormat("sum(case T.PayState when 3 then t.RefundAmount else 0 end) as '{0}',", fi.Field);
                        }
                        else if ("RefundCount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sup.AppendFormat("sum(case T.PayState when 3 then 1 else 0 end) as '{0}',", fi.Field);
                        }
                        else if ("SumAmount".Equals(fi.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sup.AppendFormat("sum(t.OrderAmount) - sum(case T.PayState when 3 then t.RefundAmount else 0 end) as '{0}',", fi.Field);
                        }
                    }

                    if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                    {
                        // The alias OperationDate matches the date column that IniFieldList adds,
                        // so the grid can bind it.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',{2}", $"CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 )", "OperationDate", sup);

                        Groupby = $" group by rollup(CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 ))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_watername", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as WaterName,{1}", "t.WaterName", sup);

                        Groupby = " group by rollup(t.WaterName)";
                        Orderby = " t.WaterName desc";
                    }
                    else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as PayTypeText,{1}", "t.PayTypeText", sup);

                        Groupby = " group by rollup(t.PayTypeText)";
                        Orderby = " t.PayTypeText asc";
                    }
                    else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as MemberNo,t.MemberName,{1}", "t.MemberNo", sup);

                        Groupby = " group by rollup((t.MemberNo,t.MemberName))";
                        Orderby = " t.MemberNo desc";
                    }
                    else if (CountType.Equals("tabp_areaname", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as AreaName,{1}", "t.AreaName", sup);

                        Groupby = " group by rollup(t.AreaName)";
                        Orderby = " t.AreaName desc";
                    }
                    else if (CountType.Equals("tabp_datewatername", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.WaterName,{2}", $"CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 )", "OperationDate", sup);

                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 ),t.WaterName))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.PayTypeText,{2}", $"CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 )", "OperationDate", sup);

                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 ),t.PayTypeText))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MemberNo,t.MemberName,{2}", $"CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 )", "OperationDate", sup);

                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 ),t.MemberNo,t.MemberName))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_dateareaname", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.AreaName,{2}", $"CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 )", "OperationDate", sup);

                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{GetQueryDateField()}, 111 ),t.AreaName))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_orgwatername", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}', t.WaterName,{2}", "t.FullPath", "FullPath", sup);

                        Groupby = " group by rollup((t.FullPath,t.WaterName))";
                        Orderby = " t.FullPath desc";
                    }
                }

                // Two where builders are kept. queryWhere holds conditions on t-prefixed columns,
                // and queryWhereEx holds PayType, PayState and OrderState without a prefix; the
                // service takes them as separate arguments. Both start with 1=1 so every condition
                // can be appended with " and ".
                queryWhere.Clear();
                queryWhereEx.Clear();

                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");

                //日期条件
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // The date filter applies only when a date column is chosen. The service
                    // converts both picker texts and the column expression into its date syntax,
                    // and between includes both ends.
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text), Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue));
                }

                //关键字条件
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        // Single quotes in the keyword are doubled before it goes into the SQL
                        // literal. Example: O'Neil becomes O''Neil.
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                }
                //条件
                foreach (string skey in MoreCondition.Keys)
                {
                    // An OrgID condition also needs an OrgIDSub entry. A value of "1" hands
                    // filtering to the base permission method, which gets the org value and column
                    // name. Any other value builds a plain equality on t.OrgID.
                    if (skey == "OrgID")
                    {
                        if (MoreCondition[skey + "Sub"] == "1")
                        {
                            queryWhere = base.GetPermissionsListByOrg(queryWhere, MoreCondition[skey], string.Format("t.{0}", skey));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", skey, MoreCondition[skey]?.Replace("'", "''"));
                        }
                    }
                    else if (skey == "PayType" || skey == "PayState" || skey == "OrderState")
                    {
                        // Payment type, payment state and order state go into the second where
                        // clause. Keys not handled here add no condition.
                        queryWhereEx.AppendFormat(" and {0}='{1}'", skey, MoreCondition[skey]?.Replace("'", "''"));
                    }
                }

                // The stored query named GetOrderWater is run with the date range and the built
                // fragments. The paging arguments are passed as 0 and 0, and RecordCount is filled
                // through ref.
                var dt = Create<IReportWcfService>().GetReportByPage(
                    "GetOrderWater", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().TrimEnd(','), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount);

                if (!string.IsNullOrEmpty(FileType))
                {
                    //导出文件
                    var extendTitle = string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}||{2}", dateStart.Value, dateEnd.Value, TabC_Report.SelectedTab != null ? "汇总方式：" + TabC_Report.SelectedTab.Text : "");

                    LoadingDataToFile(dt, this.Text, "", FileType, "", extendTitle);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    //打印文件（全量）
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        // Printing needs at least one row. Returning null here still runs the
                        // finally block, so the mode flags are reset.
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }

                    // PrintReport receives the chosen template, the table named ReportData, and
                    // the header values in parameterNames.
                    dt.TableName = "ReportData";

                    Dictionary<string, string> parameterNames = new Dictionary<string, string>
                    {
                        { "ReportName", this.Text },
                        { "QueryDate", string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}", dateStart.Value, dateEnd.Value) },
                        { "CountType", "汇总方式：" + TabC_Report.SelectedTab?.Text },
                        { "OperatorName", "制表人：" + CurrentUser.UserModel?.UserName }
                    };

                    PrintReport(PrintFileTemplate, PrintFileType, dt, parameterNames);
                }
                else
                {
                    //绑定当前页面数据
                    bindingSource.DataSource = dt;
                }

                // The same table is returned in all three modes, after it has been bound, exported
                // or printed.
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure, including service errors and a missing OrgIDSub entry, is shown to
                // the user and yields null.
                this.ShowException(this, ex);

                return null;
            }
            finally
            {
                // Both flags are cleared even after errors or an early return, so the next call,
                // such as a page change, binds to the screen instead of exporting or printing
                // again.
                PrintFileType = "";
                FileType = "";
            }
        }
    }
}
