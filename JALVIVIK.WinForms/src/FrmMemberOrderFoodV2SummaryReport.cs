/*
 * Builds a member food-order summary report. It reads the date range, keyword, delivery point,
 * meal cart, meal type and pop-up extra conditions from the top panel and turns them into SQL
 * select, where, group-by and order fragments for one report-service call. The active tab's
 * CountType decides the grouping columns in two places: the grid columns from IniFieldList and the
 * rollup query from GetList, so the two must change together. GetList sends the rows to a file
 * export, a printed report or the grid's binding source, depending on whether FileType or
 * PrintFileType is set, and clears both afterwards. It relies on the combo bindings, TagString
 * column names and meal type list that InitializeData sets up.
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

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 会员订菜-菜品统计报表
    /// </summary>
    public class FrmMemberOrderFoodV2SummaryReport : PageSummaryReport
    {
        /// <summary>
        /// Meal type key/display pairs copied from MealTypeList in InitializeData. Because the
        /// field is static, every open instance shares the last assignment. GetList looks up the
        /// display text of a MealType extra condition here for the export and print headers.
        /// </summary>
        private static IList<KeyValuePair<string, string>> M_MealTypeList;

        public FrmMemberOrderFoodV2SummaryReport()
        {
            InitializeComponent();

            ShowMoreQuery = true; //显示更多按钮

            // Seeds the pickers from the base class's default query range, replacing the fixed
            // values set in InitializeComponent.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            // pnlDate is always the first panel in flowLayoutPanel1, so any panel with the same X
            // has wrapped to the start of a new row. A wrapped keyword panel sets three rows of
            // height, a wrapped condition panel two, and otherwise one. Example: at the layout's
            // starting width pnlQC_02 sits at X 3 like pnlDate, giving MinimumSize.Height * 2.
            this.SizeChanged += (s, e) =>
             {
                 if ((pnlDate.Location.X == pnlKeyWord.Location.X))
                 {
                     pnlTop.Height = pnlTop.MinimumSize.Height * 3;
                 }
                 else if (pnlDate.Location.X == pnlQC_01.Location.X || pnlDate.Location.X == pnlQC_02.Location.X || pnlDate.Location.X == pnlQC_03.Location.X)
                 {
                     pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                 }
                 else
                 {
                     pnlTop.Height = pnlTop.MinimumSize.Height;
                 }
             };

            //更多统计类型
            MoreCountType.Clear();
            // The keys double as tab Names and as the CountType strings that IniFieldList and
            // GetList compare against. The values become the tab captions.
            MoreCountType["tabp_datemealtype"] = "按日期餐别";
            MoreCountType["tabp_datemealtypemealdeliverymealcart"] = "按日期餐别餐点餐车";
            //循环添加Page
            foreach (var item in MoreCountType)
            {
                // Each entry becomes a TabPage appended to TabC_Report.
                TabC_Report.Controls.Add(new System.Windows.Forms.TabPage { Name = item.Key, Text = item.Value });
            }
        }

        #region =====数据初始化=====

        /// <summary>
        /// 重写数据初始化
        /// </summary>
        public override void InitializeData()
        {
            base.InitializeData();

            // The keys are column names that GetList splices into SQL as t.<key> for the
            // date-range filter and the date grouping. The displayed text becomes the date
            // column's header.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
                {
                    new KeyValuePair<string,string>("CreateDate","记录时间"),
                    new KeyValuePair<string,string>("OrderDate","下单时间"),
                    new KeyValuePair<string,string>("PayDateTime","支付时间"),
                }, "key", "value");
            // Index 0 selects CreateDate as the default date type.
            cbQueryDate.SelectedIndex = 0;

            // Each key is the column the keyword text is matched against as t.<key>. MemberCardNo,
            // MemberCardSN and MemberName are also the cases the read-card button fills in
            // directly.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string,string>("MemberCardNo","卡号"),
                new KeyValuePair<string,string>("MemberCardSN","卡序列号"),
                new KeyValuePair<string,string>("MemberNo","人员编号"),
                new KeyValuePair<string,string>("MemberName","人员姓名"),
                new KeyValuePair<string,string>("IDNO","证件号"),
                new KeyValuePair<string,string>("OrderNo","订单编号"),
                new KeyValuePair<string,string>("PayOrderNo","支付单号"),
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;

            // Index 0 is 精确 (exact). GetList switches to LIKE only for index 1 (模糊), so the item
            // order set in InitializeComponent matters.
            cbKeyWordSec.SelectedIndex = 0;

            // Reads a card and fills the keyword box to suit the selected keyword type. The button
            // stays disabled with a wait cursor until the finally block restores both, even when
            // the read throws.
            btnReadCard.Click += (s, ev) =>
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    // Parameters are applied and the factory data reset before reading, so the
                    // CardNO, CardID and UserName used below come from this read.
                    base.SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData(); //重置卡工厂数据

                    // HLReverse falls back to 0 when SysParameters is null.
                    var boolInt = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (boolInt)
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
                            // Keyword types a card cannot supply, such as OrderNo or IDNO, are
                            // switched to card number and filled with it.
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // When the full read fails but a serial was still obtained, the search
                        // falls back to the card serial. Only when that is empty too is the
                        // failure shown and focus returned to the keyword box.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            this.ShowErrorTip(this, $"{btnReadCard.Text}失败");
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
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            // The date column header in IniFieldList takes cbQueryDate.Text, so the field list and
            // grid columns are rebuilt whenever the date type changes.
            cbQueryDate.SelectedValueChanged += (s, e) =>
            {
                IniFieldList();
                IniGridColumn();
            };

            #region 查询条件设计
            //自定义条件一
            pnlQC_01.Visible = true;
            lbQC_01.Text = "送餐点";
            // TagString holds the column name that GetList writes into the where clause for this
            // combo's selected value.
            cbQC_01.TagString = "MealDeliveryID";

            //自定义条件二
            pnlQC_02.Visible = true;
            lbQC_02.Text = "送餐车";
            cbQC_02.TagString = "MealCartID";

            //自定义条件三
            pnlQC_03.Visible = true;
            lbQC_03.Text = "订餐餐别";
            cbQC_03.TagString = "MealType";

            // The leading 全部 item has an empty ID, which GetList treats as no filter. The
            // remaining rows come from the delivery service ordered by MealDeliveryNo.
            List<MealDelivery_Info> mealDeliveryLists = new List<MealDelivery_Info> { new MealDelivery_Info() { ID = "", MealDeliveryName = "全部" } };
            mealDeliveryLists.AddRange(Create<IMealDeliveryWcfService>().GetDataTable("1=1 order by MealDeliveryNo asc", "").ToList<MealDelivery_Info>());
            BindingDataToComboBox(cbQC_01, mealDeliveryLists, "ID", "MealDeliveryName");

            // Same pattern as the delivery list: an empty-ID 全部 entry followed by carts ordered by
            // MealCartNo.
            List<MealCart_Info> mealListingLists = new List<MealCart_Info> { new MealCart_Info() { ID = "", MealCartName = "全部" } };
            mealListingLists.AddRange(Create<IMealCartWcfService>().GetDataTable("1=1 order by MealCartNo asc", "").ToList<MealCart_Info>());
            BindingDataToComboBox(cbQC_02, mealListingLists, "ID", "MealCartName");
            #endregion

            // Built here for the initial tab and date type. The SelectedValueChanged handler above
            // rebuilds it when the date type changes.
            IniFieldList();

            // Kept for GetList's header lookups. The combo gets an extra 全部 entry with an empty
            // key, so no meal type filter applies by default.
            M_MealTypeList = MealTypeList;
            var list = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("", "全部")
            };
            list.AddRange(M_MealTypeList);
            BindingDataToComboBox(cbQC_03, list, "key", "value");
        }

        /// <summary>
        /// 初始化字段列表
        /// </summary>
        protected override void IniFieldList()
        {
            // Rebuilds the grid column list for the current CountType. Every Field except RowIndex
            // must equal a column alias that GetList produces in grid mode. Grouping columns are
            // frozen and the three measure columns always come last. Example: tabp_datemealtype
            // yields RowIndex, OperationDate, MealTypeText, FoodName, CopiesNo, MemberCount.
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase)
                || CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase)
                || CountType.Equals("tabp_datemealtype", StringComparison.OrdinalIgnoreCase)
                || CountType.Equals("tabp_datemealtypemealdeliverymealcart", StringComparison.OrdinalIgnoreCase))
            {
                // Titled with the chosen date type's text, e.g. 下单时间 for OrderDate, or 操作日期 when
                // no date type value is selected.
                FieldList.Add(new FieldInfo { Field = "OperationDate", Title = cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? "操作日期" : cbQueryDate.Text, Width = 145, Frozen = true });
            }
            if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
            {
                // Only the per-member tab adds member columns. This branch and the meal type
                // branch below are exclusive.
                FieldList.Add(new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo { Field = "FullPath", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_mealtype", StringComparison.OrdinalIgnoreCase)
                     || CountType.Equals("tabp_datemealtype", StringComparison.OrdinalIgnoreCase)
                     || CountType.Equals("tabp_datemealtypemealdeliverymealcart", StringComparison.OrdinalIgnoreCase))
            {
                // tabp_mealtype has no date column, so meal type is its first grouping column.
                FieldList.Add(new FieldInfo { Field = "MealTypeText", Title = "餐别", Width = 145, Frozen = true });
                if (CountType.Equals("tabp_datemealtypemealdeliverymealcart", StringComparison.OrdinalIgnoreCase))
                {
                    FieldList.Add(new FieldInfo { Field = "MealDeliveryName", Title = "送餐点", Width = 145, Frozen = true });
                    FieldList.Add(new FieldInfo { Field = "MealCartName", Title = "送餐车", Width = 145, Frozen = true });
                }
            }
            FieldList.Add(new FieldInfo { Field = "FoodName", Title = "菜品名称" });
            // N1 matches the one decimal place GetList casts copies to before summing.
            FieldList.Add(new FieldInfo { Field = "CopiesNo", Title = "菜品份数", Format = "N1" });
            FieldList.Add(new FieldInfo { Field = "MemberCount", Title = "人数合计" });
        }

        #endregion

        #region 更多查询条件
        /// <summary>
        /// 重写更多按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            // The pop-up condition panel is created on the first hover and reused afterwards.
            // Later hovers only reshow it when it is hidden.
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    //默认更多操作查询条件 14
                    var uc = new QueryConditions(14);
                    // When the pop-up queries, its sender carries the chosen conditions as a
                    // dictionary. MoreCondition is replaced by them (unioned into the just-cleared
                    // dictionary), then a normal query runs so GetList sees them. A non-dictionary
                    // sender runs the query with no extra conditions.
                    uc.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();

                        //更多条件
                        this.MoreCondition.Clear();
                        if (s is Dictionary<string, string> dicts)
                        {
                            this.MoreCondition = this.MoreCondition.Union(dicts).ToDictionary(k => k.Key, v => v.Value);
                        }

                        BtnQuery_Click(sender, e);
                    };
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, uc);
                    M_frmAnchor.KeyPreview = true;//不允许自动关
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;
                    // Any hide, including the one inside DoQuery, calls the mouse-leave handler
                    // with the original hover arguments.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (M_frmAnchor.Visible == false)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            if (M_frmAnchor?.Visible == false)
            {
                // Widened to the whole form before each show, overriding the flow panel width set
                // at creation.
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }
        #endregion

        #region ====查询========

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        protected override object GetList(int offset, int limit)
        {
            // Assembles the query in three parts (select list, where conditions, group/order) and
            // fetches all rows in one call. It then routes them to export, print or the grid. The
            // offset and limit parameters are not forwarded; the call passes 0 and 0. Returns the
            // table, or null for an empty print or any exception, which is shown to the user.
            try
            {
                QueryField.Clear();

                //需要统计的字段
                var fieldCount = new StringBuilder();
                // For export and print, aliases are the column titles so the file and printout
                // carry readable headers. For the grid, aliases are the Field names so they bind
                // to the columns from IniFieldList. fieldCount gets only the three measure
                // columns, skipping hidden ones; grouping columns are written straight into
                // QueryField.
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || !item.Visible)
                        {
                            continue;
                        }
                        else if ("FoodName".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            fieldCount.AppendFormat("t.{0} as '{1}',", item.Field, item.Title);
                        }
                        else if ("CopiesNo".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Copies are cast to one decimal place before summing, so fractional
                            // portions add up: 0.5, 1 and 1.5 give 3.0.
                            fieldCount.AppendFormat("sum(cast(t.{0} as decimal(10,1))) as '{1}',", item.Field, item.Title);
                        }
                        else if ("MemberCount".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Sum over row count is the mean MemberCount of the rows in each
                            // group; e.g. rows 3, 3 and 4 give 10/3.
                            fieldCount.AppendFormat("SUM(t.{0})/COUNT(*) as '{1}',", item.Field, item.Title);
                        }
                    }

                    if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                    {
                        // ROLLUP over one composite element gives the detail groups plus a single
                        // grand-total row. GROUPING of the date expression is 1 only on that row,
                        // where the first column reads 合计：. CONVERT style 111 into varchar(10)
                        // keeps only the date as yyyy/mm/dd, so all times on a day fall into one
                        // group.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',{2}",
                            $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )",
                            cbQueryDate.Text ?? "操作日期",
                            fieldCount);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.FoodName))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MemberNo as '人员编号',t.MemberName as '人员姓名',{2}",
                            $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )",
                            cbQueryDate.Text ?? "操作日期",
                            fieldCount);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.MemberNo,t.MemberName,t.FoodName))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_mealtype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '餐别',{1}",
                            $"t.MealTypeText",
                            fieldCount);
                        Groupby = $" group by rollup((t.MealTypeText,t.FoodName))";
                        // Only the meal type view orders its rows, descending by meal type text;
                        // every other view leaves Orderby empty.
                        Orderby = " t.MealTypeText desc";
                    }
                    else if (CountType.Equals("tabp_datemealtype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MealTypeText as '餐别',{2}",
                            $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )",
                            cbQueryDate.Text ?? "操作日期",
                            fieldCount);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.MealTypeText,t.FoodName))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datemealtypemealdeliverymealcart", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MealTypeText as '餐别',t.MealDeliveryName as '送餐别点',t.MealCartName as '送餐车',{2}",
                            $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )",
                            cbQueryDate.Text ?? "操作日期",
                            fieldCount);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.MealTypeText,t.FoodName,t.MealDeliveryName,t.MealCartName))";
                        Orderby = "";
                    }
                }
                else
                {
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || !item.Visible)
                        {
                            continue;
                        }
                        else if ("FoodName".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Grid mode aliases each measure by its own field name, e.g. CopiesNo,
                            // matching the FieldInfo entries.
                            fieldCount.AppendFormat("t.{0} as '{1}',", item.Field, item.Field);
                        }
                        else if ("CopiesNo".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            fieldCount.AppendFormat("sum(cast(t.{0} as decimal(10,1))) as '{1}',", item.Field, item.Field);
                        }
                        else if ("MemberCount".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            fieldCount.AppendFormat("SUM(t.{0})/COUNT(*) as '{1}',", item.Field, item.Field);
                        }
                    }

                    if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                    {
                        // The OperationDate alias matches the date field that IniFieldList adds
                        // for date-based tabs.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',{2}",
                            $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )",
                            "OperationDate",
                            fieldCount);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.FoodName))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MemberNo,t.MemberName,{2}",
                            $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )",
                            "OperationDate",
                            fieldCount);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.MemberNo,t.MemberName,t.FoodName))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_mealtype", StringComparison.OrdinalIgnoreCase))
                    {
                        // The MealTypeText alias lets the rolled-up meal type column bind to the
                        // grid's MealTypeText column.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 'MealTypeText',{1}",
                            $"t.MealTypeText",
                            fieldCount);
                        Groupby = $" group by rollup((t.MealTypeText,t.FoodName))";
                        Orderby = " t.MealTypeText desc";
                    }
                    else if (CountType.Equals("tabp_datemealtype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MealTypeText,{2}",
                            $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )",
                            "OperationDate",
                            fieldCount);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.MealTypeText,t.FoodName))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datemealtypemealdeliverymealcart", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MealTypeText,t.MealDeliveryName,t.MealCartName,{2}",
                            $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )",
                            "OperationDate",
                            fieldCount);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.MealTypeText,t.FoodName,t.MealDeliveryName,t.MealCartName))";
                        Orderby = "";
                    }
                }

                //条件过滤
                queryWhere.Clear();
                queryWhereEx.Clear();

                // 1=1 seeds both clauses so each condition below can start with " and". queryWhere
                // conditions use the t. alias. queryWhereEx takes unprefixed column names and goes
                // to the service as a separate argument.
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                // Header meal type starts as the combo's text and may be replaced by a MealType
                // extra condition below.
                string strMealType = this.cbQC_03.Text;
                // The date range is applied only when a date type is chosen. The report service
                // formats both bounds and the column expression.
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})",
                        Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text),
                        Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text),
                        Create<IReportWcfService>().ConvertDateFormat($"t.{cbQueryDate.SelectedValue}"));
                }

                // The 全部 entries have empty values, so they add no condition.
                if (!cbQC_01.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and t.{0}='{1}'",
                        cbQC_01.TagString,
                        cbQC_01.SelectedValue);
                }
                if (!cbQC_02.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and t.{0}='{1}'",
                        cbQC_02.TagString,
                        cbQC_02.SelectedValue);
                }
                // Meal type goes into queryWhereEx without the t. prefix, like the MealType extra
                // condition below.
                if (!cbQC_03.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhereEx.AppendFormat(" and {0}='{1}'",
                        cbQC_03.TagString,
                        cbQC_03.SelectedValue);
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Index 1 (模糊) gives LIKE '%text%'; any other index gives equality. Single
                    // quotes are doubled so the text stays one SQL literal.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'",
                            cbKeyWord.SelectedValue,
                            txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'",
                            cbKeyWord.SelectedValue,
                            txtKeyWord.Text.Replace("'", "''"));
                    }
                }

                //判断下级机构
                foreach (string k in MoreCondition.Keys)
                {

                    if (k == "OrgID")
                    {
                        // OrgID needs an OrgIDSub entry beside it, since the indexer throws
                        // without one and the catch below reports it. When OrgIDSub is "1", the
                        // builder returned by GetPermissionsListByOrg replaces queryWhere.
                        // Otherwise an exact OrgID match is added.
                        if (MoreCondition[$"{k}Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[k], $"t.{k}");
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", k, MoreCondition[k]?.Replace("'", "''"));
                        }
                    }
                    else if (k == "PayType" || k == "PayState" || k == "OrderState" || k == "MealType" || k == "ChargingType")
                    {
                        // Only these keys and OrgID produce conditions. Any other key, including
                        // OrgIDSub itself, is ignored.
                        queryWhereEx.AppendFormat(" and {0}='{1}'", k, MoreCondition[k]?.Replace("'", "''"));

                        if (k == "MealType")
                        {
                            // FirstOrDefault returns an empty pair when no key matches, so the
                            // header then shows no meal type text.
                            strMealType = M_MealTypeList.FirstOrDefault(a => a.Key == this.MoreCondition[k]).Value;
                        }
                    }
                }

                // Both where clauses, the select list with the trailing comma left by fieldCount
                // trimmed, and the order and group fragments go to the report service. RecordCount
                // is filled through ref.
                DataTable dtData = Create<IReportWcfService>().GetReportByPage("GetMemberOrderFoodV1", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount);

                if (dtData != null && dtData.Rows.Count > 0)
                {
                    if (dtData.Columns.Contains("ROWNUMBER"))
                    {
                        // ROWNUMBER is dropped so it does not appear as a column in the export,
                        // printout or grid.
                        dtData.Columns.Remove("ROWNUMBER");
                    }
                }

                if (!string.IsNullOrEmpty(FileType))
                {
                    // The header shows only the start date along with the meal type and cart
                    // texts, or a bare label when no date type is selected.
                    var strHead = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"日期：{dateStart.Value:yyyy-MM-dd} 餐次：{strMealType}  送餐车：{cbQC_02.Text}||" : "查询日期：||";
                    //导出-固定
                    this.LoadingDataToFile(dtData, this.Text, "", FileType, "", strHead);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    if (dtData == null || dtData.Rows.Count == 0)
                    {
                        // An empty result is refused with a warning before any template is
                        // touched.
                        this.ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }

                    // The template receives the table under the name ReportData, plus the header
                    // dictionary entries for name, date line, grouping tab and operator.
                    dtData.TableName = "ReportData";
                    var header = new Dictionary<string, string>()
                    {
                        ["ReportName"] = this.Text,
                        ["QueryDate"] = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"日期：{dateStart.Value:yyyy-MM-dd} 餐次：{strMealType}  送餐车：{cbQC_02.Text}" : "查询日期：",
                        ["CountType"] = $"汇总方式：{TabC_Report.SelectedTab?.Text}",
                        ["OperatorName"] = $"制表人：{CurrentUser.UserModel?.UserName}"
                    };

                    base.PrintReport(PrintFileTemplate, PrintFileType, dtData, header);
                }
                else
                {
                    // Neither flag is set, so the rows bind to the grid through bindingSource.
                    bindingSource.DataSource = dtData;
                }

                return dtData;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);

                return null;
            }
            finally
            {
                // Both flags are cleared on every exit, including after exceptions. A later call
                // without a new export or print request therefore binds to the grid.
                PrintFileType = "";
                FileType = "";
            }
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when managed resources are being released,
            // then lets the base form dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the query controls and places them in the base class's pnlTop through
        /// flowLayoutPanel1. The three QC panels start hidden until InitializeData shows them.
        /// cbKeyWordSec's item order fixes index 1 as the fuzzy-match choice.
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
            this.pnlQC_02 = new System.Windows.Forms.Panel();
            this.lbQC_02 = new System.Windows.Forms.Label();
            this.cbQC_02 = new Sunny.UI.UIComboBox();
            this.pnlQC_03 = new System.Windows.Forms.Panel();
            this.lbQC_03 = new System.Windows.Forms.Label();
            this.cbQC_03 = new Sunny.UI.UIComboBox();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.pnlQC_01.SuspendLayout();
            this.pnlQC_02.SuspendLayout();
            this.pnlQC_03.SuspendLayout();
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
            this.pnlTop.Size = new System.Drawing.Size(1144, 68);
            this.pnlTop.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            // 
            // TabC_Report
            // 
            this.TabC_Report.Location = new System.Drawing.Point(0, 109);
            this.TabC_Report.Size = new System.Drawing.Size(1144, 306);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlDate);
            this.flowLayoutPanel1.Controls.Add(this.pnlKeyWord);
            this.flowLayoutPanel1.Controls.Add(this.pnlQC_01);
            this.flowLayoutPanel1.Controls.Add(this.pnlQC_02);
            this.flowLayoutPanel1.Controls.Add(this.pnlQC_03);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1084, 68);
            this.flowLayoutPanel1.TabIndex = 12;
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
            this.pnlQC_01.TabIndex = 149;
            this.pnlQC_01.Visible = false;
            // 
            // lbQC_01
            // 
            this.lbQC_01.AutoSize = true;
            this.lbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_01.Location = new System.Drawing.Point(2, 2);
            this.lbQC_01.Name = "lbQC_01";
            this.lbQC_01.Size = new System.Drawing.Size(51, 20);
            this.lbQC_01.TabIndex = 1;
            this.lbQC_01.Text = "条件一";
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
            // pnlQC_02
            // 
            this.pnlQC_02.Controls.Add(this.lbQC_02);
            this.pnlQC_02.Controls.Add(this.cbQC_02);
            this.pnlQC_02.Location = new System.Drawing.Point(3, 37);
            this.pnlQC_02.Name = "pnlQC_02";
            this.pnlQC_02.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_02.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_02.TabIndex = 150;
            this.pnlQC_02.Visible = false;
            // 
            // lbQC_02
            // 
            this.lbQC_02.AutoSize = true;
            this.lbQC_02.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_02.Location = new System.Drawing.Point(2, 2);
            this.lbQC_02.Name = "lbQC_02";
            this.lbQC_02.Size = new System.Drawing.Size(51, 20);
            this.lbQC_02.TabIndex = 1;
            this.lbQC_02.Text = "条件二";
            this.lbQC_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbQC_02
            // 
            this.cbQC_02.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbQC_02.FillColor = System.Drawing.Color.White;
            this.cbQC_02.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbQC_02.Location = new System.Drawing.Point(89, 0);
            this.cbQC_02.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQC_02.MaxDropDownItems = 5;
            this.cbQC_02.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbQC_02.Name = "cbQC_02";
            this.cbQC_02.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQC_02.Size = new System.Drawing.Size(122, 26);
            this.cbQC_02.TabIndex = 0;
            this.cbQC_02.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlQC_03
            // 
            this.pnlQC_03.Controls.Add(this.lbQC_03);
            this.pnlQC_03.Controls.Add(this.cbQC_03);
            this.pnlQC_03.Location = new System.Drawing.Point(223, 37);
            this.pnlQC_03.Name = "pnlQC_03";
            this.pnlQC_03.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_03.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_03.TabIndex = 151;
            this.pnlQC_03.Visible = false;
            // 
            // lbQC_03
            // 
            this.lbQC_03.AutoSize = true;
            this.lbQC_03.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_03.Location = new System.Drawing.Point(2, 2);
            this.lbQC_03.Name = "lbQC_03";
            this.lbQC_03.Size = new System.Drawing.Size(51, 20);
            this.lbQC_03.TabIndex = 1;
            this.lbQC_03.Text = "条件三";
            this.lbQC_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbQC_03
            // 
            this.cbQC_03.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbQC_03.FillColor = System.Drawing.Color.White;
            this.cbQC_03.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbQC_03.Location = new System.Drawing.Point(89, 0);
            this.cbQC_03.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQC_03.MaxDropDownItems = 5;
            this.cbQC_03.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbQC_03.Name = "cbQC_03";
            this.cbQC_03.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQC_03.Size = new System.Drawing.Size(122, 26);
            this.cbQC_03.TabIndex = 0;
            this.cbQC_03.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmMemberOrderFoodV2SummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 450);
            this.Name = "FrmMemberOrderFoodV2SummaryReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmMemberOrderFoodSummaryReport";
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.pnlQC_01.ResumeLayout(false);
            this.pnlQC_01.PerformLayout();
            this.pnlQC_02.ResumeLayout(false);
            this.pnlQC_02.PerformLayout();
            this.pnlQC_03.ResumeLayout(false);
            this.pnlQC_03.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region 特殊-菜品统计
        /// <summary>
        /// Hosts the query panels. Their wrapping sets pnlTop's height in the SizeChanged handler,
        /// and its width and colour size the pop-up panel.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel pnlDate;
        /// <summary>
        /// Its SelectedValue is the date column name used in SQL, and its Text is the date header
        /// title.
        /// </summary>
        private UIComboBox cbQueryDate;
        private UIDatetimePicker dateEnd;
        private UIDatetimePicker dateStart;
        private Label label4;
        private System.Windows.Forms.Panel pnlKeyWord;
        private Sunny.UI.UIButton btnReadCard;
        /// <summary>
        /// Item order matters: index 1 selects LIKE matching in GetList.
        /// </summary>
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
        private System.Windows.Forms.Panel pnlQC_01;
        private System.Windows.Forms.Label lbQC_01;
        /// <summary>
        /// Its TagString carries the filtered column name, MealDeliveryID.
        /// </summary>
        private Sunny.UI.UIComboBox cbQC_01;
        private System.Windows.Forms.Panel pnlQC_02;
        private System.Windows.Forms.Label lbQC_02;
        /// <summary>
        /// Its TagString carries MealCartID, and its Text also appears in the export and print
        /// headers.
        /// </summary>
        private Sunny.UI.UIComboBox cbQC_02;
        private System.Windows.Forms.Panel pnlQC_03;
        private System.Windows.Forms.Label lbQC_03;
        /// <summary>
        /// Its TagString carries MealType, which is sent through queryWhereEx rather than
        /// queryWhere.
        /// </summary>
        private Sunny.UI.UIComboBox cbQC_03;
        /// <summary>
        /// Container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
