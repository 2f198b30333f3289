/*
 * Builds a water-control order summary report: the user picks a date field and range, an optional
 * keyword filter and extra conditions, and a grouping tab, and the form turns these into SQL
 * select, where, group-by and order-by fragments. The constructor adds one tab page per grouping;
 * InitializeData fills the combo boxes, wires the card-reader button and builds the column list.
 * IniFieldList and GetList branch on the same CountType keys, so the grid columns line up with the
 * query aliases. GetList runs the query through IReportWcfService and sends the table to the grid,
 * an export file or a printed report. FileType and PrintFileType choose that target and are
 * cleared after every call.
 */
using System;
using System.Data;
using JALVIVIK.Common;
using System.Text;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using JALVIVIK.IWcfService;
using EVRIREX.DriveLib;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 水控订单汇总报表
    /// </summary>
    public partial class FrmWaterControlOrderSummaryReport : PageSummaryReport
    {
        public FrmWaterControlOrderSummaryReport()
        {
            InitializeComponent();

            // Turns on the "more" query area so BtnMore_MouseEnter can open the extra-conditions
            // panel.
            ShowMoreQuery = true;

            // The pickers start from the base class's default query range, not the fixed value set
            // in the designer.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            // Grows the top panel when the form gets too narrow to fit both filter groups on one
            // row.
            this.SizeChanged += (s, e) =>
            {
                // In the flow layout, equal X positions mean pnlKeyWord has wrapped under pnlDate
                // at the left edge (both at X=3), so two rows of the minimum height are needed.
                // Otherwise one row is enough.
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height;
                }
            };

            // Each key becomes the Name of a tab page and is compared with CountType in
            // IniFieldList and GetList. Renaming a key here without changing those comparisons
            // leaves that tab with no grouping column and no GROUP BY.
            MoreCountType.Clear();
            MoreCountType["tabp_org"] = "按组织";
            MoreCountType["tabp_business"] = "按营业网点";
            MoreCountType["tabp_terminalno"] = "按终端";
            MoreCountType["tabp_paytype"] = "按支付方式";
            MoreCountType["tabp_memberno"] = "按人员";
            MoreCountType["tabp_dateorg"] = "按日期组织";
            MoreCountType["tabp_datebusiness"] = "按日期营业网点";
            MoreCountType["tabp_dateterminalno"] = "按日期终端";
            MoreCountType["tabp_datepaytype"] = "按日期支付方式";
            MoreCountType["tabp_datememberno"] = "按日期人员";
            // Tabs are added in the order the keys were stored, so the first grouping shown is by
            // organisation.
            foreach (var item in MoreCountType)
            {
                TabPage tabPage = new TabPage
                {
                    Name = item.Key,
                    Text = item.Value
                };
                TabC_Report.Controls.Add(tabPage);
            }
        }

        /// <summary>
        /// 初始化页面数据
        /// </summary>
        public override void InitializeData()
        {
            // The base class runs first, so its setup is in place before the local combo boxes are
            // bound and the columns are built.
            base.InitializeData();

            // The keys are column names on the report's source table. GetList puts the selected
            // key after "t." for the date filter and inside CONVERT for date grouping, so each key
            // must exist on that table.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("CreateDate","记录时间"),
                new KeyValuePair<string, string>("OrderTime","订单时间"),
                new KeyValuePair<string, string>("PayTime","支付时间"),
                new KeyValuePair<string, string>("ReturnTime","退款时间"),
            }, "key", "value");
            // Selecting index 0 makes the date filter and date grouping default to the record time
            // column (CreateDate).
            cbQueryDate.SelectedIndex = 0;

            //绑定条件
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                    new KeyValuePair<string, string>("MemberCardNo","卡号"),
                    new KeyValuePair<string, string>("MemberCardSN","卡序列号"),
                    new KeyValuePair<string, string>("MemberNo","人员编号"),
                    new KeyValuePair<string, string>("MemberName","人员姓名"),
                    new KeyValuePair<string, string>("IDNO","证件号"),
                    new KeyValuePair<string, string>("TerminalNo","终端号"),
                    new KeyValuePair<string, string>("TerminalCode","终端编号"),
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;

            // Index 0 is the first item in the designer list, an exact match. GetList treats index
            // 1 as a LIKE '%text%' match.
            cbKeyWordSec.SelectedIndex = 0;

            //读卡
            this.btnReadCard.Click += (s, ev) =>
            {
                try
                {
                    // The button is disabled and a wait cursor shown while the reader is in use.
                    // The finally block undoes both even when the read throws.
                    Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    // Reader parameters are applied before InitData and ReadCard, so each click
                    // reads with the current settings.
                    this.SetXFCardFactoryParameters();

                    XFCardFactory.Instance.InitData();
                    // When SysParameters is null, 0 is passed as the HLReverse argument.
                    bool result = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (result)
                    {
                        XFCardFactory.Instance.Beep(1);

                        // After a successful read, the value copied into the keyword box depends
                        // on the selected keyword type: card number, card serial or member name.
                        if ("MemberCardNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        else if ("MemberCardSN".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else if ("MemberName".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            this.txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        }
                        else
                        {
                            // For any other keyword type (for example TerminalNo), the combo box
                            // is switched to card number and filled with it, so the filter text
                            // and filter column always agree.
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // A failed read that still produced a CardID is treated as a partial
                        // success: the filter switches to card serial and uses that ID.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // With no CardID either, an error tip is shown for 1000 ms and focus
                            // moves to the text box so the value can be typed instead.
                            ShowErrorTip(this, btnReadCard.Text + "失败", 1000);

                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.ShowException(s, ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            // Called last, so cbQueryDate already has a selection when the date column title is
            // read from cbQueryDate.Text.
            IniFieldList();
        }

        /// <summary>
        /// 初始化栏位
        /// </summary>
        protected override void IniFieldList()
        {
            // The list is rebuilt from scratch on each call, so repeated calls do not duplicate
            // columns. RowIndex is always first and frozen.
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            #region 1.固定列
            // Any date-based grouping gets a leading OperationDate column. Its title follows the
            // chosen date field, for example "订单时间" when OrderTime is selected. GetList aliases
            // the date expression as OperationDate in grid mode to match.
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "OperationDate", Title = (cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? "操作日期" : cbQueryDate.Text), Width = 145, Frozen = true });
            }

            // At most one group-column block is added after the date column. The Field values
            // match the aliases GetList uses in grid mode (FullPath, BusinessName, TerminalName,
            // PayTypeText, MemberNo), so the grid can bind them.
            if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "FullPath", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "BusinessName", Title = "所属区域", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "TerminalName", Title = "终端名称", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "PayTypeText", Title = "支付方式", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
            {
                // Grouping by person shows three frozen columns. GetList groups MemberNo,
                // MemberName and FullPath as a single rollup unit, so these three always come from
                // the same row.
                FieldList.Add(new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo { Field = "FullPath", Title = "所属组织", Width = 145, Frozen = true });
            }
            #endregion

            // These seven measures are not frozen and match the cases handled in both GetList
            // loops. A field added here without a case there produces no SQL column.
            FieldList.Add(new FieldInfo { Field = "Amount", Title = "订单金额" });
            FieldList.Add(new FieldInfo { Field = "OrderCount", Title = "订单笔数" });
            FieldList.Add(new FieldInfo { Field = "PayAmount", Title = "支付金额" });
            FieldList.Add(new FieldInfo { Field = "PayAmountCount", Title = "支付笔数" });
            FieldList.Add(new FieldInfo { Field = "ReturnAmount", Title = "退款金额" });
            FieldList.Add(new FieldInfo { Field = "RefundCount", Title = "退款笔数" });
            FieldList.Add(new FieldInfo { Field = "SumAmount", Title = "合计" });
        }

        #region 模拟自定义查询条件框输入框事件---(进入)
        /// <summary>
        /// 鼠标放到更多上事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            // The extra-conditions popup is built only once, on the first hover, and reused after
            // that.
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    // The QueryConditions control fires DoQuery with a Dictionary<string,string>
                    // as sender. That dictionary becomes the whole new MoreCondition.
                    var control = new QueryConditions(12);
                    control.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false)
                            M_frmAnchor?.Hide();

                        // MoreCondition is cleared before the union, so conditions from an earlier
                        // popup query do not carry over. A sender that is not a dictionary leaves
                        // it empty.
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> dic)
                        {
                            // GetList reads these keys, for example OrgID together with OrgIDSub,
                            // BusinessID, OperatorName and the pay/order state keys.
                            MoreCondition = MoreCondition.Union(dic).ToDictionary(k => k.Key, v => v.Value);
                        }
                        // The captured sender and e of the hover that created the popup are passed
                        // on to the query and mouse-leave handlers.
                        BtnQuery_Click(sender, e);
                    };
                    // The popup is anchored to the filter flow panel and uses its background
                    // colour. Its width is reset to the form width each time it is shown.
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, control, null, false, true)
                    {
                        KeyPreview = true,//这个特殊，否则键盘事件无效
                        BackColor = flowLayoutPanel1.BackColor,
                        Width = flowLayoutPanel1.Width,
                    };
                    // Hiding the popup runs the mouse-leave handling, so the "more" button returns
                    // to its normal state whether the popup closed after a query or was dismissed.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // It is shown only when hidden, so moving the mouse over the button again does not
            // re-show or resize a popup that is already open.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = Width;
                M_frmAnchor.Show();
            }
        }
        #endregion

        #region 获取数据集
        /// <summary>
        /// 获取List
        /// </summary>
        /// <param name="offset">起始</param>
        /// <param name="limit">结束</param>
        /// <returns>数据集</returns>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // QueryField, Groupby and Orderby are rebuilt on every call. They are form members
                // and are passed to GetReportByPage below.
                QueryField.Clear();

                StringBuilder sbFields = new StringBuilder();
                // In export or print mode, columns are aliased with their display titles so the
                // file or printed report shows readable headings. The other branch aliases them
                // with Field names so the grid columns bound through FieldList find them.
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    #region 1.计算列字段生成
                    // Hidden columns and RowIndex/RowCheck are skipped, so only visible measures
                    // are summed. Each fragment ends with a comma, and the final comma is trimmed
                    // before the call.
                    foreach (FieldInfo info in FieldList)
                    {
                        if ("RowIndex".Equals(info.Field, StringComparison.OrdinalIgnoreCase) ||
                            "RowCheck".Equals(info.Field, StringComparison.OrdinalIgnoreCase) ||
                            !info.Visible)
                        {
                            continue;
                        }
                        else if ("Amount".Equals(info.Field, StringComparison.OrdinalIgnoreCase) ||
                            "DiscountAmount".Equals(info.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Amount and DiscountAmount use FullTitle as the alias. The other
                            // measures use Title.
                            sbFields.AppendFormat("sum(t.{0}) as '{1}',", info.Field, info.FullTitle);
                        }
                        else if ("OrderCount".Equals(info.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // OrderCount counts every row in the group, whatever its PayState.
                            sbFields.AppendFormat("count({0}) as '{1}',", "*", info.Title);
                        }
                        else if ("PayAmount".Equals(info.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // PayState 1 and 2 both count as paid, so refunded orders still add
                            // their PayAmount. For example, rows with PayState 1 (PayAmount 10), 2
                            // (PayAmount 20) and 0 (PayAmount 5) give 30.
                            sbFields.AppendFormat("sum(case T.PayState when 1 then t.PayAmount when 2 then t.PayAmount else 0 end) as '{0}',", info.Title);
                        }
                        else if ("PayAmountCount".Equals(info.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sbFields.AppendFormat("sum(case T.PayState when 1 then 1 when 2 then 1 else 0 end) as '{0}',", info.Title);
                        }
                        else if ("ReturnAmount".Equals(info.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Only PayState 2 rows add ReturnAmount, and only they are counted as
                            // refunds.
                            sbFields.AppendFormat("sum(case T.PayState when 2 then t.ReturnAmount else 0 end) as '{0}',", info.Title);
                        }
                        else if ("RefundCount".Equals(info.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sbFields.AppendFormat("sum(case T.PayState when 2 then 1 else 0 end) as '{0}',", info.Title);
                        }
                        else if ("SumAmount".Equals(info.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Net total = all order amounts minus refunds. For example, Amount 10
                            // and 20, with the second row at PayState 2 and ReturnAmount 20, gives
                            // 30 − 20 = 10.
                            sbFields.AppendFormat("sum(t.Amount) - sum(case T.PayState when 2 then t.ReturnAmount else 0 end) as '{0}',", info.Title);
                        }
                    }
                    // Each grouping puts its grouping expression first, then the measures. ROLLUP
                    // adds a grand-total row in which GROUPING(...) = 1, and that row's label cell
                    // reads "合计：" instead of NULL.
                    if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                    {
                        // Style 111 of CONVERT gives yyyy/mm/dd, so 2021-01-27 17:08 groups under
                        // '2021/01/27'. When no date field is selected, CreateDate is used.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            cbQueryDate.Text ?? "操作日期", sbFields);
                        Groupby = string.Format(" group by rollup(CONVERT(varchar(10) , t.{0}, 111 ))", cbQueryDate.SelectedValue ?? "CreateDate");
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
                    {
                        // Single-column groupings are sorted descending on the group value. The
                        // date groupings leave Orderby empty.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '支付方式',{1}", "t.PayTypeText", sbFields);
                        Groupby = " group by rollup(t.PayTypeText)";
                        Orderby = " t.PayTypeText desc";
                    }
                    else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '人员编号',t.MemberName as '人员姓名',t.FullPath as '所属组织',{1}", "t.MemberNo", sbFields);
                        // The inner parentheses make the three columns one rollup unit. The result
                        // is one row per person plus a single grand total, with no partial
                        // subtotals, and the name and organisation columns can be selected without
                        // aggregation.
                        Groupby = " group by rollup((t.MemberNo,t.MemberName,t.FullPath))";
                        Orderby = " t.MemberNo desc";
                    }
                    else if (CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.PayTypeText as '支付方式',{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            cbQueryDate.Text ?? "操作日期", sbFields);
                        // Date and pay type form one composite rollup unit, so there are no
                        // per-day subtotals: detail rows for each date and pay type plus one grand
                        // total.
                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.PayTypeText))", cbQueryDate.SelectedValue ?? "CreateDate");
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MemberNo as '人员编号',t.MemberName as '人员姓名',t.FullPath as '所属组织',{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            cbQueryDate.Text ?? "操作日期", sbFields);
                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.MemberNo,t.MemberName,t.FullPath))", cbQueryDate.SelectedValue ?? "CreateDate");
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '所属组织',{1}", "t.FullPath", sbFields);
                        Groupby = " group by rollup(t.FullPath)";
                        Orderby = " t.FullPath desc";
                    }
                    else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.FullPath as '所属组织',{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            cbQueryDate.Text ?? "操作日期", sbFields);
                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.FullPath))", cbQueryDate.SelectedValue ?? "CreateDate");
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '所属区域',{1}", "t.BusinessName", sbFields);
                        Groupby = " group by rollup(t.BusinessName)";
                        Orderby = " t.BusinessName desc";
                    }
                    else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.BusinessName as '所属区域',{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            cbQueryDate.Text ?? "操作日期", sbFields);
                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.BusinessName))", cbQueryDate.SelectedValue ?? "CreateDate");
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '终端名称',{1}", "t.TerminalName", sbFields);
                        Groupby = " group by rollup(t.TerminalName)";
                        Orderby = " t.TerminalName desc";
                    }
                    else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.TerminalName as '终端名称',{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            cbQueryDate.Text ?? "操作日期", sbFields);
                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.TerminalName))", cbQueryDate.SelectedValue ?? "CreateDate");
                        Orderby = "";
                    }
                    #endregion
                }
                else
                {
                    #region 2.列表计算字段生成
                    // Same measure expressions as the export branch. Only the aliases differ: they
                    // are Field names so grid columns bound through FieldList pick them up.
                    foreach (FieldInfo info in FieldList)
                    {
                        if ("RowIndex".Equals(info.Field, StringComparison.OrdinalIgnoreCase) ||
                            "RowCheck".Equals(info.Field, StringComparison.OrdinalIgnoreCase) ||
                            !info.Visible)
                        {
                            continue;
                        }
                        else if ("Amount".Equals(info.Field, StringComparison.OrdinalIgnoreCase) ||
                            "DiscountAmount".Equals(info.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sbFields.AppendFormat("sum(t.{0}) as '{1}',", info.Field, info.Field);
                        }
                        else if ("OrderCount".Equals(info.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sbFields.AppendFormat("count({0}) as '{1}',", "*", info.Field);
                        }
                        else if ("PayAmount".Equals(info.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sbFields.AppendFormat("sum(case T.PayState when 1 then t.PayAmount when 2 then t.PayAmount else 0 end) as '{0}',", info.Field);
                        }
                        else if ("PayAmountCount".Equals(info.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sbFields.AppendFormat("sum(case T.PayState when 1 then 1 when 2 then 1 else 0 end) as '{0}',", info.Field);
                        }
                        else if ("ReturnAmount".Equals(info.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sbFields.AppendFormat("sum(case T.PayState when 2 then t.ReturnAmount else 0 end) as '{0}',", info.Field);
                        }
                        else if ("RefundCount".Equals(info.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sbFields.AppendFormat("sum(case T.PayState when 2 then 1 else 0 end) as '{0}',", info.Field);
                        }
                        else if ("SumAmount".Equals(info.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sbFields.AppendFormat("sum(t.Amount) - sum(case T.PayState when 2 then t.ReturnAmount else 0 end) as '{0}',", info.Field);
                        }
                    }
                    // Date groupings are aliased OperationDate here, matching the field added in
                    // IniFieldList.
                    if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            "OperationDate", sbFields);
                        Groupby = string.Format(" group by rollup(CONVERT(varchar(10) , t.{0}, 111 ))", cbQueryDate.SelectedValue ?? "CreateDate");
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
                    {
                        // Group columns keep their source column names (PayTypeText, MemberNo,
                        // FullPath and so on) as aliases, matching the Field values in
                        // IniFieldList.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 'PayTypeText',{1}", "t.PayTypeText", sbFields);
                        Groupby = " group by rollup(t.PayTypeText)";
                        Orderby = " t.PayTypeText desc";
                    }
                    else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 'MemberNo',t.MemberName,t.FullPath,{1}", "t.MemberNo", sbFields);
                        Groupby = " group by rollup((t.MemberNo,t.MemberName,t.FullPath))";
                        Orderby = " t.MemberNo desc";
                    }
                    else if (CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.PayTypeText,{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            "OperationDate", sbFields);
                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.PayTypeText))", cbQueryDate.SelectedValue ?? "CreateDate");
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MemberNo,t.MemberName,t.FullPath,{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            "OperationDate", sbFields);
                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.MemberNo,t.MemberName,t.FullPath))", cbQueryDate.SelectedValue ?? "CreateDate");
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 'FullPath',{1}", "t.FullPath", sbFields);
                        Groupby = " group by rollup(t.FullPath)";
                        Orderby = " t.FullPath desc";
                    }
                    else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.FullPath,{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            "OperationDate", sbFields);
                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.FullPath))", cbQueryDate.SelectedValue ?? "CreateDate");
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 'BusinessName',{1}", "t.BusinessName", sbFields);
                        Groupby = " group by rollup(t.BusinessName)";
                        Orderby = " t.BusinessName desc";
                    }
                    else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.BusinessName,{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            "OperationDate", sbFields);
                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.BusinessName))", cbQueryDate.SelectedValue ?? "CreateDate");
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 'TerminalName',{1}", "t.TerminalName", sbFields);
                        Groupby = " group by rollup(t.TerminalName)";
                        Orderby = " t.TerminalName desc";
                    }
                    else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.TerminalName,{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            "OperationDate", sbFields);
                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.TerminalName))", cbQueryDate.SelectedValue ?? "CreateDate");
                        Orderby = "";
                    }
                    #endregion
                }
                // Two condition strings are built: queryWhere holds "t."-prefixed conditions,
                // while queryWhereEx holds unprefixed column conditions. GetReportByPage receives
                // them as separate arguments.
                queryWhere.Clear();
                queryWhereEx.Clear();
                // "1=1" lets every later condition start with " and ", whether or not any
                // condition came before it.
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");

                #region 2.日期
                // The date range is applied only when a date field is selected. The service
                // formats both the bounds and the column expression.
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})",
                        Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text, ""),
                        Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text, ""),
                        Create<IReportWcfService>().ConvertDateFormat($"t.{cbQueryDate.SelectedValue}", ""));
                }
                #endregion

                #region 3.关键字
                // An empty keyword box adds no keyword condition, whatever keyword type is
                // selected.
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // TerminalCode goes into queryWhereEx without the "t." prefix. Every other
                    // keyword type filters the t.<column> in queryWhere.
                    if ("TerminalCode".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                    {
                        //默认精确,根据下拉框判断
                        if (cbKeyWordSec.SelectedIndex == 1)
                        {
                            queryWhereEx.AppendFormat(" and {0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                        }
                        else
                        {
                            queryWhereEx.AppendFormat(" and {0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                        }
                    }
                    else
                    {
                        //默认精确,根据下拉框判断
                        if (cbKeyWordSec.SelectedIndex == 1)
                        {
                            // Single quotes in the keyword are doubled so the text stays inside
                            // its SQL string literal. For example, O'Neil becomes O''Neil.
                            queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                        }
                    }
                }
                #endregion

                #region 4.额外过滤特殊条件值
                foreach (string key in MoreCondition.Keys)
                {
                    // Order state, pay type and order type are exact matches added to
                    // queryWhereEx.
                    if (key == "OrderState" || key == "PayType" || key == "OrderType")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                    }
                    else if (key == "OrgID")
                    {
                        // With OrgIDSub equal to "1", the organisation filter goes through
                        // GetPermissionsListByOrg, which receives queryWhere, the organisation
                        // value and the t.OrgID column name, and its result replaces queryWhere.
                        // Otherwise it is a plain equality test on t.OrgID.
                        if (MoreCondition[key + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], string.Format("t.{0}", key));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                        }
                    }
                    else if (key == "BusinessID")
                    {
                        // The BusinessID filter is skipped for the person grouping. A
                        // comma-separated value becomes an IN list and a single value becomes an
                        // equality test; the value is inserted without quotes.
                        if (!CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                        {
                            //限制班组和人在的列,数据权限,也要按照班组权限
                            if (MoreCondition[key].Contains(","))
                            {
                                queryWhere.AppendFormat(" and t.{0} in ({1})", key, MoreCondition[key]);
                            }
                            else
                            {
                                queryWhere.AppendFormat(" and t.{0}={1}", key, MoreCondition[key]);
                            }
                        }
                    }
                    else if (key == "OperatorName")
                    {
                        // The OperatorName condition is applied to the CreateBy column.
                        queryWhereEx.AppendFormat(" and {0}='{1}'", "CreateBy", MoreCondition[key]?.Replace("'", "''"));
                    }
                }

                // permissions权限管理【需要在关键字和班组的条件后面】
                if (!MoreCondition.Keys.Contains("BusinessID") || CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                {
                    queryWhere = GetPermissionsList(queryWhere);
                }
                #endregion

                // All pieces go to one service call on the "GetWaterControlOrder" report. Trailing
                // commas are trimmed from the select list, and RecordCount is passed by reference.
                DataTable dt = Create<IReportWcfService>().GetReportByPage("GetWaterControlOrder", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount, false);

                // FileType takes precedence over PrintFileType. With neither set, the table is
                // bound to the grid.
                if (!string.IsNullOrEmpty(FileType))
                {
                    // The export subtitle holds the date range and, when a tab is selected, the
                    // grouping name, separated by "||".
                    var queryDate = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||{(TabC_Report.SelectedTab != null ? $"汇总方式：{TabC_Report.SelectedTab.Text}" : "")}";
                    LoadingDataToFile(dt, this.Text, "", FileType, "", queryDate, "");
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing stops with a warning and returns null when the query produced no
                    // rows.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }
                    // The table name is set to "ReportData", and hidden columns plus
                    // RowIndex/RowCheck are removed when present, before the table is passed to
                    // PrintReport.
                    dt.TableName = "ReportData";
                    //删除行索引及选操作列
                    foreach (FieldInfo info in FieldList)
                    {
                        if ("RowIndex".Equals(info.Field, StringComparison.OrdinalIgnoreCase) ||
                            "RowCheck".Equals(info.Field, StringComparison.OrdinalIgnoreCase) ||
                            !info.Visible)
                        {
                            if (dt.Columns.Contains(info.Field))
                            {
                                dt.Columns.Remove(info.Field);
                            }
                        }
                    }

                    // These name/value pairs are passed to PrintReport as report parameters:
                    // report name, date range, grouping and the current user.
                    var dicParament = new Dictionary<string, string>()
                    {
                        {"ReportName",this.Text},
                        {"QueryDate",$"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}"},
                        {"CountType",$"汇总方式：{TabC_Report.SelectedTab?.Text}"},
                        {"OperatorName",$"制表人：{ CurrentUser.UserModel?.UserName}"}
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, dt, dicParament);
                }
                else
                {
                    bindingSource.DataSource = dt;
                }

                return dt;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and null is returned instead of rethrowing.
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both modes are reset in finally, so after an export or print, even a failed one,
                // the next GetList call fills the grid again.
                PrintFileType = "";
                FileType = "";
            }
        }
        #endregion
    }
}
