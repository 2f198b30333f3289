/*
 * Builds the member food-order summary report page on top of PageSummaryReport. The constructor
 * adds one tab per grouping mode, and InitializeData binds the date-field, keyword, delivery-point
 * and cart selectors and wires up card reading. IniFieldList rebuilds FieldList for the current
 * CountType. GetList turns FieldList, CountType and the filter controls into a select list, a
 * rollup group-by, an order and two where clauses, and passes them to
 * IReportWcfService.GetReportByPage. The resulting table is exported, printed or bound to
 * bindingSource depending on FileType and PrintFileType, which are cleared after every call.
 * MoreCondition, filled by the popup built in BtnMore_MouseEnter, adds extra filters to GetList.
 */
#region 

using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

#endregion using

namespace JALVIVIK.WinForms
{
    /// <summary>  会员点餐汇总表 </summary>
    public partial class FrmMemberOrderFoodV1SummaryReport : PageSummaryReport
    {
        #region 构造函数 public FrmMemberOrderFoodV1SummaryReport()
        /// <summary>
        /// Sets up layout behaviour and the grouping tabs; data binding is left to InitializeData,
        /// which needs the base page to be ready.
        /// </summary>
        public FrmMemberOrderFoodV1SummaryReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;

            // Replaces the fixed designer dates with the base page's default query range, so the
            // first query covers that range.
            this.dateStart.Value = this.QueryStartDate;
            this.dateEnd.Value = this.QueryEndDate;

            // The flow panel wraps its child panels as the form narrows, and a wrapped panel moves
            // to pnlDate's X. The top panel grows by one MinimumSize height per row: three rows if
            // the keyword panel has wrapped, two if only a condition panel has, otherwise one.
            this.SizeChanged += (s, e) =>
            {
                // With the designer layout, pnlQC_02 sits at X 3 like pnlDate, so the second
                // branch applies and the top panel is twice its minimum height.
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 3;
                }
                else if (pnlDate.Location.X == pnlQC_01.Location.X || pnlDate.Location.X == pnlQC_02.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };

            // Clears whatever grouping modes the base added, so only the three below appear. Each
            // key becomes a tab name, and IniFieldList and GetList compare that name against
            // CountType.
            MoreCountType.Clear();
            MoreCountType["tabp_mealtype"] = "按餐别";
            MoreCountType["tabp_datemealtype"] = "按日期餐别";
            MoreCountType["tabp_datemealtypemealdeliverymealcart"] = "按日期餐别餐点餐车";
            foreach (KeyValuePair<string, string> item in MoreCountType)
            {
                // Tab Name holds the mode key, used for matching; Text is the caption shown to the
                // user and later written into export and print headers.
                TabC_Report.Controls.Add(new TabPage() { Name = item.Key, Text = item.Value });
            }
        }
        #endregion 构造函数 public FrmMemberOrderFoodV1SummaryReport()

        #region 初始化 public override void InitializeData()
        /// <summary>
        /// Runs base initialisation first, then binds the selectors, attaches handlers and builds
        /// the first field list. IniFieldList must come last because its date column title reads
        /// cbQueryDate.
        /// </summary>
        public override void InitializeData()
        {
            base.InitializeData();
            //搜索项绑定
            base.BindingDataToComboBox(this.cbQueryDate, new List<KeyValuePair<string, string>>() {
                    new KeyValuePair<string, string>("CreateDate", "记录时间"),
                    new KeyValuePair<string, string>("OrderDate", "下单时间"),
                    new KeyValuePair<string, string>("PayDateTime", "支付时间") }, "key", "value");
            // Each key is a column on the t alias in GetList. Index 0 selects CreateDate, so the
            // date-range filter is active from the start.
            this.cbQueryDate.SelectedIndex = 0;

            // Each key is a column name that GetList inserts directly as t.{key} in the keyword
            // filter.
            base.BindingDataToComboBox(this.cbKeyWord, new List<KeyValuePair<string, string>>() {
                 new KeyValuePair<string, string>("MemberCardNo", "卡号"),
                    new KeyValuePair<string, string>("MemberCardSN", "卡序列号"),
                    new KeyValuePair<string, string>("MemberNo", "人员编号"),
                    new KeyValuePair<string, string>("MemberName", "人员姓名"),
                    new KeyValuePair<string, string>("IDNO", "证件号"),
                    new KeyValuePair<string, string>("OrderNo", "订单编号"), new KeyValuePair<string, string>("PayOrderNo", "支付单号"), }, "key", "value");
            this.cbKeyWord.SelectedIndex = 0;
            // Index 0 is the exact-match item; GetList switches to a LIKE filter only at index 1.
            this.cbKeyWordSec.SelectedIndex = 0;

            //通过读卡 查询数据
            this.btnReadCard.Click += (s, ev) =>
            {
                try
                {
                    // The button is disabled while the card is read so a second click cannot start
                    // another read; finally re-enables it.
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    // Reader parameters must be applied before InitData and ReadCard, because both
                    // run on the shared XFCardFactory instance.
                    base.SetXFCardFactoryParameters();

                    XFCardFactory.Instance.InitData();

                    // Falls back to 0 when SysParameters is null.
                    bool isSucess = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (isSucess)
                    {
                        XFCardFactory.Instance.Beep();

                        //如果 选择的查询条件文本和卡信息框赋值是一致的
                        if ("MemberCardNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            // The field filled in matches the selected keyword type, so the next
                            // query searches the right column.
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
                            // For keyword types a card cannot supply, such as MemberNo, IDNO or
                            // OrderNo, the selector switches to card number so the text and column
                            // agree.
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        //发卡器读取数据并赋值给所属属性时 一切正常
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            // ReadCard reported failure but a serial number was still read, so the
                            // search switches to the card serial number.
                            XFCardFactory.Instance.Beep();

                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // Nothing usable was read: a short error tip appears and focus returns
                            // to the text box for manual entry.
                            base.ShowErrorTip(this, btnReadCard.Text + "失败", 1000);
                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any reader exception is shown here instead of escaping the click handler.
                    this.ShowException(s, ex);
                }
                finally
                {
                    // Runs on success, failure and exception alike, so the cursor and button
                    // always return to normal.
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            // The OperationDate column title comes from the chosen date field, so the field list
            // and grid columns are rebuilt whenever it changes.
            this.cbQueryDate.SelectedValueChanged += (s, e) =>
            {
                this.IniFieldList();
                this.IniGridColumn();
            };

            //有几个条件的情况
            this.pnlQC_01.Visible = true;
            // Both condition panels start hidden in the designer and are shown here with their
            // captions.
            this.lbQC_01.Text = "送餐点";
            // TagString holds the column name that GetList uses in the filter
            // t.{TagString}='{value}'.
            this.cbQC_01.TagString = "MealDeliveryID";
            this.pnlQC_02.Visible = true;
            this.lbQC_02.Text = "送餐车";
            this.cbQC_02.TagString = "MealCartID";


            // A leading entry with an empty ID means "all". GetList skips the filter when the
            // selected value is empty, so choosing it removes the condition.
            var list = new List<Models.MealDelivery_Info>() { new Models.MealDelivery_Info() { ID = "", MealDeliveryName = "全部" } };
            // Loads every delivery point, with a where clause of 1=1 and ordered by
            // MealDeliveryNo, and appends them after the "all" entry.
            list.AddRange(Common.ModelConverter.ToList<Models.MealDelivery_Info>(this.Create<IWcfService.IMealDeliveryWcfService>().GetDataTable("1=1 order by MealDeliveryNo asc", "")));

            base.BindingDataToComboBox(this.cbQC_01, list, "ID", "MealDeliveryName");

            var list1 = new List<Models.MealCart_Info>() { new Models.MealCart_Info() { ID = "", MealCartName = "全部" } };
            // Carts are loaded the same way, ordered by MealCartNo.
            list1.AddRange(Common.ModelConverter.ToList<Models.MealCart_Info>(this.Create<IWcfService.IMealCartWcfService>().GetDataTable("1=1 order by MealCartNo asc", "")));

            base.BindingDataToComboBox(this.cbQC_02, list1, "ID", "MealCartName");

            // Builds the first field list now that cbQueryDate has a selection, so the date column
            // gets its real title.
            IniFieldList();
        }
        #endregion

        #region 虚方法 protected override void IniFieldList()
        /// <summary> 虚方法 初始列表列  
        /// 在调用IniGridColumn() IniGridRow()之前 默认处理一遍FieldListKey 如果有权限读取对应的设置覆盖 
        /// </summary>
        protected override void IniFieldList()
        {
            // The list is rebuilt from scratch on every call; the order of additions is the grid's
            // column order.
            FieldList.Clear();

            // The row-number column is display-only; GetList skips it when building SQL.
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });

            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase)
                || CountType.Equals("tabp_datemealtype", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_datemealtypemealdeliverymealcart", StringComparison.OrdinalIgnoreCase))
            {
                // When no date field is selected the title falls back to a generic date caption;
                // otherwise it uses the selector's text, e.g. the caption for OrderDate.
                FieldList.Add(new FieldInfo() { Field = "OperationDate", Title = (cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? "操作日期" : cbQueryDate.Text), Width = 145, Frozen = true });
            }

            if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
            {
                // This branch is only used when CountType is tabp_datememberno; no tab is added
                // for that key in the constructor.
                FieldList.Add(new FieldInfo() { Field = "MemberNo", Title = "人员编号", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "MemberName", Title = "人员姓名", Width = 145, Frozen = true });

                FieldList.Add(new FieldInfo() { Field = "FullPath", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_mealtype", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_datemealtype", StringComparison.OrdinalIgnoreCase)
                || CountType.Equals("tabp_datemealtypemealdeliverymealcart", StringComparison.OrdinalIgnoreCase))
            {
                // Used by all three modes the constructor adds. The delivery and cart columns
                // follow only for the most detailed mode.
                FieldList.Add(new FieldInfo() { Field = "MealTypeText", Title = "餐别", Width = 145, Frozen = true });

                if (CountType.Equals("tabp_datemealtypemealdeliverymealcart", StringComparison.OrdinalIgnoreCase))
                {
                    FieldList.Add(new FieldInfo() { Field = "MealDeliveryName", Title = "送餐点", Width = 145, Frozen = true });
                    FieldList.Add(new FieldInfo() { Field = "MealCartName", Title = "送餐车", Width = 145, Frozen = true });
                }
            }
            // These three trailing columns appear in every mode. They are the only fields GetList
            // turns into SQL expressions; the frozen leading columns come from each mode's own
            // prefix.
            FieldList.Add(new FieldInfo() { Field = "FoodName", Title = "菜品名称" });
            // N1 matches the one-decimal cast GetList applies to CopiesNo.
            FieldList.Add(new FieldInfo() { Field = "CopiesNo", Title = "菜品份数", Format = "N1" });

            FieldList.Add(new FieldInfo() { Field = "MemberCount", Title = "人数合计" });
        }
        #endregion
        #region 重写事件 protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        /// <summary>
        /// Builds the extra-condition popup on first hover only and reuses it afterwards. Each
        /// later hover just shows it again if it is hidden.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    var ctrl = new QueryConditions(11);
                    // The popup raises DoQuery with the chosen conditions as the sender
                    // dictionary. MoreCondition is replaced with those conditions, or left empty
                    // if sender is not a dictionary, and the query reruns.
                    ctrl.DoQuery += (s, ev) =>
                    {
                        // Hides the popup before querying so it does not cover the results.
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();

                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> newValue)
                        {
                            MoreCondition = MoreCondition.Union(newValue).ToDictionary(k => k.Key, v => v.Value);
                        }
                        // Reuses the sender and arguments captured from the hover event that
                        // created the popup.
                        BtnQuery_Click(sender, e);
                    };

                    // The popup is anchored to the flow panel and initially copies its colour and
                    // width.
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, ctrl);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;
                    // When the popup closes, the button's leave handler runs so the button does
                    // not stay in its hover state.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            this.BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }

            // Width is reset to the whole form each time it is shown, overriding the flow-panel
            // width set at creation.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }
        #endregion

        #region 重写方法 protected override object GetList(int offset, int limit)
        /// <summary>       重写方法 GetList
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            // Builds the whole SQL from current state: field and grouping expressions first, then
            // filters, then one service call, and finally routes the table to export, print or the
            // grid.
            try
            {
                // sb collects the aggregate and food columns, each followed by a comma. Each
                // mode's prefix in QueryField puts them after the grouping columns.
                QueryField.Clear();
                StringBuilder sb = new StringBuilder();
                // For export or print, SQL aliases are the Chinese titles so file and print
                // headers read naturally. For the grid, the aliases are the field names so columns
                // bind to FieldList entries.
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    foreach (FieldInfo item in FieldList)
                    {
                        // Row-number, checkbox and hidden columns get no SQL expression.
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || !item.Visible
                            )
                            continue;

                        if ("FoodName".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sb.AppendFormat("t.{0} as '{1}',", item.Field, item.Title);
                        }
                        else if ("CopiesNo".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Casting to decimal(10,1) keeps one decimal place in the summed
                            // portions. For example, 1.5 and 2 sum to 3.5.
                            sb.AppendFormat("sum(cast(t.{0} as decimal(10,1))) as '{1}',", item.Field, item.Title);
                        }
                        else if ("MemberCount".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Gives the average member count per row in each group: rows of 4 and
                            // 6 give 10/2 = 5. The rollup total row averages over all rows in the
                            // same way.
                            sb.AppendFormat("SUM(t.{0})/COUNT(*) as '{1}',", item.Field, item.Title);
                        }
                    }

                    if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                    {
                        // GROUPING on the date expression is 1 only on the rollup total row, which
                        // is labelled with the total caption instead of a date. Style 111 formats
                        // the date as yyyy/mm/dd, so rows group by day.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            cbQueryDate.Text ?? "操作日期"
                            , sb);

                        // The double parentheses make rollup treat date and food as one unit. The
                        // result is one row per date and food plus a single grand-total row, with
                        // no per-date subtotals.
                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.FoodName))", cbQueryDate.SelectedValue ?? "CreateDate"); Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MemberNo as '人员编号',t.MemberName as '人员姓名',{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            cbQueryDate.Text ?? "操作日期"
                            , sb);

                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.MemberNo,t.MemberName,t.FoodName))", cbQueryDate.SelectedValue ?? "CreateDate"); Orderby = "";
                    }
                    else if (CountType.Equals("tabp_mealtype", StringComparison.OrdinalIgnoreCase))
                    {
                        // This mode has no date column: the meal type is the labelled first
                        // column, and rows are ordered by meal type, descending.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '餐别',{1}",
                                "t.MealTypeText"
                                , sb);

                        Groupby = " group by rollup((t.MealTypeText,t.FoodName))"; Orderby = " t.MealTypeText desc";
                    }
                    else if (CountType.Equals("tabp_datemealtype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MealTypeText as '餐别',{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            cbQueryDate.Text ?? "操作日期"
                            , sb);

                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.MealTypeText,t.FoodName))", cbQueryDate.SelectedValue ?? "CreateDate"); Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datemealtypemealdeliverymealcart", StringComparison.OrdinalIgnoreCase))
                    {
                        // The most detailed mode adds meal type, delivery point and cart to the
                        // selected and grouped columns.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MealTypeText as '餐别',t.MealDeliveryName as '送餐别点',t.MealCartName as '送餐车',{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            cbQueryDate.Text ?? "操作日期"
                            , sb);

                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.MealTypeText,t.FoodName,t.MealDeliveryName,t.MealCartName))", cbQueryDate.SelectedValue ?? "CreateDate"); Orderby = "";
                    }
                }
                else
                {
                    foreach (FieldInfo item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || !item.Visible
                            )
                            continue;

                        if ("FoodName".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sb.AppendFormat("t.{0} as '{1}',", item.Field, item.Field);
                        }
                        else if ("CopiesNo".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sb.AppendFormat("sum(cast(t.{0} as decimal(10,1))) as '{1}',", item.Field, item.Field);
                        }
                        else if ("MemberCount".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            sb.AppendFormat("SUM(t.{0})/COUNT(*) as '{1}',", item.Field, item.Field);
                        }
                    }

                    if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                    {
                        // The alias is OperationDate, so the grid's first data column binds to the
                        // FieldList entry with that field name.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            "OperationDate"  
                            , sb);

                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.FoodName))", cbQueryDate.SelectedValue ?? "CreateDate"); Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
                    {
                        // Member columns keep their own names as aliases, matching the field names
                        // used in FieldList.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MemberNo,t.MemberName,{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            "OperationDate"
                            , sb);

                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.MemberNo,t.MemberName,t.FoodName))", cbQueryDate.SelectedValue ?? "CreateDate"); Orderby = "";
                    }
                    else if (CountType.Equals("tabp_mealtype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 'MealTypeText',{1}",
                                "t.MealTypeText"
                                , sb);

                        // As in the export branch, the total row's label replaces MealTypeText,
                        // and ordering is by meal type, descending.
                        Groupby = " group by rollup((t.MealTypeText,t.FoodName))"; Orderby = " t.MealTypeText desc";
                    }
                    else if (CountType.Equals("tabp_datemealtype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MealTypeText,{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            "OperationDate"
                            , sb);

                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.MealTypeText,t.FoodName))", cbQueryDate.SelectedValue ?? "CreateDate"); Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datemealtypemealdeliverymealcart", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MealTypeText,t.MealDeliveryName,t.MealCartName,{2}",
                            string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"),
                            "OperationDate"
                            , sb);

                        Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , t.{0}, 111 ),t.MealTypeText,t.FoodName,t.MealDeliveryName,t.MealCartName))", cbQueryDate.SelectedValue ?? "CreateDate"); Orderby = "";
                    }
                }

                // queryWhere holds filters on t-qualified columns; queryWhereEx holds unqualified
                // ones that are passed to the service separately. Both start as 1=1 so every
                // filter can begin with " and".
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1"); queryWhereEx.Append("1=1");

                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // The range bounds come from the pickers' text, and both bounds and column are
                    // formatted by the report service. With dateStart 2021-01-01 00:00:00 and
                    // dateEnd 2021-01-31 23:59:59, rows whose chosen date falls between them
                    // match.
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(this.dateStart.Text, ""), Create<IReportWcfService>().ConvertDateValueFormat(this.dateEnd.Text, ""), Create<IReportWcfService>().ConvertDateFormat($"t.{cbQueryDate.SelectedValue}", ""));
                }
                // An empty value, the "all" entry, adds no condition.
                if (!cbQC_01.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and t.{0}='{1}'", cbQC_01.TagString, cbQC_01.SelectedValue);
                }
                if (!cbQC_02.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and t.{0}='{1}'", cbQC_02.TagString, cbQC_02.SelectedValue);
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled before the text is placed inside a quoted SQL
                    // literal.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    // Index 1 is fuzzy matching: a keyword of 123 becomes like '%123%'. Any other
                    // index uses equality.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }

                foreach (string key in MoreCondition.Keys)
                {
                    // An OrgID entry needs a matching OrgIDSub entry, or the indexer throws and
                    // the catch below reports it.
                    if (key == "OrgID") //人员组织
                    {
                        if (MoreCondition[key + "Sub"] == "1") //包含下级组织
                        {
                            // With subordinate organisations included, the base builds the
                            // organisation filter and returns the builder to use from here on.
                            queryWhere = base.GetPermissionsListByOrg(queryWhere, MoreCondition[key], $"t.{key}");
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, (MoreCondition[key] ?? "").Replace("'", "''"));
                        }
                    }
                    else if (key == "PayType" || key == "PayState" || key == "OrderState"
                        || key == "MealType" || key == "ChargingType" //汇总时没有
                        )
                    {
                        // These conditions go unqualified into the separate where clause. Any key
                        // not handled above is ignored.
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, (MoreCondition[key] ?? "").Replace("'", "''"));
                    }
                }

                // QueryField is trimmed of its trailing comma, so "t.FoodName as 'FoodName'," ends
                // without one. Paging arguments are passed as 0 and 0, and RecordCount is filled
                // by reference.
                var dt = this.Create<IReportWcfService>().GetReportByPage("GetMemberOrderFoodV1", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount, false);

                if (!string.IsNullOrEmpty(FileType)) //导出文件
                {
                    // The export footer combines the queried range and the active tab caption,
                    // separated by "||". The tab part is empty if no tab is selected.
                    var apx = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||{(TabC_Report.SelectedTab != null ? "汇总方式：" + TabC_Report.SelectedTab.Text : "")}"; //记录输出
                    base.LoadingDataToFile(dt, this.Text, "", FileType, "", apx, "");
                }
                else if (!string.IsNullOrEmpty(PrintFileType)) //打印输出
                {
                    // Printing an empty result shows a warning and returns null instead of
                    // printing a blank report.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        base.ShowWarningTip(this, "打印失败【无数据】", 1000);
                        return null;
                    }
                    // The print template reads the table by this name.
                    dt.TableName = "ReportData"; //不能为空

                    // Header values passed to the print template: report title, date range,
                    // grouping mode and the current user's name.
                    var drt = new Dictionary<string, string>() {
                        { "ReportName", this.Text },
                        { "QueryDate", $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}" },
                        { "CountType", $"汇总方式：{TabC_Report.SelectedTab?.Text}" },
                        { "OperatorName", $"制表人：{Models.CurrentUser.UserModel?.UserName}" }
                    };
                    base.PrintReport(PrintFileTemplate, PrintFileType, dt, drt);
                }
                else
                {
                    //不发生变化，需绑定赋值
                    bindingSource.DataSource = dt;
                }
                // The same table is returned whether it was exported, printed or bound to the
                // grid.
                return dt;
            }
            catch (Exception ex)
            {
                // Failures are shown on this form and yield null.
                this.ShowException(this, ex);
                return null;
            }
            finally //此处不能缺少  如果不能获取到导出类型？
            {
                // Clearing both types after every call makes the next call, such as a refresh or
                // page change, bind to the grid instead of exporting or printing again.
                PrintFileType = ""; FileType = "";
            }
        }
        #endregion 重写方法 protected override object GetList(int offset, int limit)

        #region 释放资源 protected override void Dispose(bool disposing)
        /// <summary>
        /// Releases the designer's component container before the base form disposes its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
