/*
 * Runs the meal-ordering report page: the filter controls (date field and range, keyword, amount,
 * and the extra conditions from the "more" popup) are turned into SQL fragments in GetList and
 * sent to the report service. The result gets a totals row and is then exported, printed or bound
 * to the grid, depending on FileType and PrintFileType. QueryField, queryWhere, queryWhereEx,
 * Orderby, MoreCondition and RecordCount are shared base-class state that GetList clears and
 * rebuilds on every call. InitializeData must run before GetList, because GetList reads the combo
 * box values that InitializeData binds and the columns it lists in FieldList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using JALVIVIK.IWcfService;
using JALVIVIK.Exporting;
using Sunny.UI;
using EVRIREX.DriveLib;

namespace JALVIVIK.WinForms
{
    public partial class FrmOrderingMealsReport : PageReport
    {
        /// <summary>
        /// Replaces the date values fixed in the designer with the base page's QueryStartDate and
        /// QueryEndDate, so both pickers open on the page's default range.
        /// </summary>
        public FrmOrderingMealsReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;
            // Detects how the flow panel has wrapped by comparing panel X positions, and grows
            // pnlTop in steps of its minimum height. With the designer sizes the three panels end
            // at x=1080 (3+450, 459+355, 820+260). If the flow panel gets narrower than that,
            // pnlAmount wraps to x=3, matches pnlDate, and the height doubles. When both tests
            // hold, the first one wins.
            this.SizeChanged += (s, e)=>
            {
                if (pnlDate.Location.X == pnlAmount.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }else if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 3;
                }else
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };
        }

        /// <summary>
        /// 重写初始化方法，采用默认的事件
        /// </summary>
        public override void InitializeData()
        {
            //添加日期类型查询
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("OrderingMtealsTime", "订餐时间"),
                new KeyValuePair<string, string>("TakeMealsTime", "取餐时间"),
                new KeyValuePair<string, string>("CreateDate", "记录时间"),
                new KeyValuePair<string, string>("", "禁用"),
            },"key","value");
            // Index 0 makes the first date field the default. The last entry has an empty key, and
            // GetList skips the date filter and the date ordering when that entry is chosen.
            cbQueryDate.SelectedIndex = 0;

            //添加选择项
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("MemberCardNo", "卡号"),
                new KeyValuePair<string, string>("MemberCardSN", "卡序列号"),
                new KeyValuePair<string, string>("MemberNo", "人员编号"),
                new KeyValuePair<string, string>("MemberName", "人员姓名"),
                new KeyValuePair<string, string>("IDNO", "证件号"),
                new KeyValuePair<string, string>("TerminalNo", "终端号"),
                new KeyValuePair<string, string>("OrderingMealName", "套餐名称"),
            }, "key", "value");
            // Defaults the keyword field to the first entry; its key is written as a column name
            // in the WHERE clause.
            cbKeyWord.SelectedIndex = 0;
            // Index 0 selects exact matching. GetList switches to a LIKE '%…%' search only when
            // index 1 is chosen.
            cbKeyWordSec.SelectedIndex = 0;

            //事件
            btnReadCard.Click += (s, e) =>
            {
                // Reads a card and puts the value that fits the selected keyword field into
                // txtKeyWord. Any exception is shown to the user instead of escaping the click
                // handler.
                try
                {
                    // The wait cursor and the disabled button block repeat clicks while the read
                    // runs. The finally block restores both on every path.
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    // Applies the reader settings before the reader is initialised and used.
                    SetXFCardFactoryParameters();
                    // Clearing first means the CardID test in the failure branch cannot see values
                    // left over from an earlier read.
                    XFCardFactory.Instance.InitData();//清空卡片
                    // SysParameters may be null; the HLReverse argument then falls back to 0.
                    bool bl = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (bl)
                    {
                        XFCardFactory.Instance.Beep(1);
                        // Selected keys are compared case-insensitively. The card supplies only
                        // the card number, serial and name, so only those three fields are filled
                        // directly.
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
                            // For any other keyword field, such as MemberNo or IDNO, the selector
                            // is switched to card number so the text box and the field agree.
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // A failed read can still leave a serial number behind. In that case the
                        // search falls back to the card serial instead of reporting an error.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // Nothing usable was read, so the user sees the button caption plus a
                            // failure tip and focus returns to the text box for manual entry.
                            ShowErrorTip(this, btnReadCard.Text + "失败");
                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex) { this.ShowException(s, ex); }
                finally
                {
                    // Runs after success, failure and exceptions alike, so the page is never left
                    // locked.
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            // The base initialisation runs first, and its column list is then cleared and
            // replaced. The order of the Add calls below sets both the grid column order and the
            // SELECT column order in GetList.
            base.InitializeData();
            FieldList.Clear();
            // RowIndex is skipped when GetList builds the SELECT list, so it appears only in the
            // grid.
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo() { Field = "OrgName", Title = "所属组织", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "FullPath", Title = "组织全路径", Width = 200 });
            FieldList.Add(new FieldInfo() { Field = "MemberNo", Title = "人员编号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MemberName", Title = "人员姓名", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "MemberCardSN", Title = "卡序列号", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "TerminalNo", Title = "终端号", Width = 120 });
            // N2 shows money with two decimals. GetList also sums this column and the next three
            // into the totals row.
            FieldList.Add(new FieldInfo() { Field = "Amount", Title = "消费金额", Width = 100,Format= "N2" });
            FieldList.Add(new FieldInfo() { Field = "DecAmount", Title = "消费现金", Width = 100,Format= "N2" });
            FieldList.Add(new FieldInfo() { Field = "DecSubsidiesAmount", Title = "消费补贴", Width = 100,Format= "N2" });
            FieldList.Add(new FieldInfo() { Field = "DecGiftAmount", Title = "消费赠送", Width = 100,Format= "N2" });
            FieldList.Add(new FieldInfo() { Field = "Balance", Title = "现金钱包", Width = 100,Format= "N2" });
            FieldList.Add(new FieldInfo() { Field = "Subsidies", Title = "补贴钱包", Width = 100,Format= "N2" });
            FieldList.Add(new FieldInfo() { Field = "GiftBalance", Title = "赠送钱包", Width = 100,Format= "N2" });
            FieldList.Add(new FieldInfo() { Field = "OrderingMtealsType", Title = "订餐类型", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OrderingMealName", Title = "套餐名称", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OrderingMealAmount", Title = "套餐金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "SalesCount", Title = "销售数量", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ChargingType", Title = "扣费类型", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MealType", Title = "订餐餐别", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "PayState", Title = "支付状态", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IsTakeMeals", Title = "是否取餐", Width = 100 });
            // Only the date part is shown for the ordering date. The following time columns show
            // seconds.
            FieldList.Add(new FieldInfo() { Field = "OrderingMtealsTime", Title = "订餐日期", Width = 100, Format = "yyyy-MM-dd" });
            FieldList.Add(new FieldInfo() { Field = "TakeMealsTime", Title = "取|退餐时间", Width = 165,Format= "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "CancelTime", Title = "取消时间", Width = 165,Format= "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "CreateDate", Title = "记录时间", Width = 165,Format= "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "Remarks", Title = "备注", Width = 100 });
        }

        /// <summary>
        /// 重写更多筛选按钮事件————筛选详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            //绑定查询数据源
            base.BtnMore_MouseEnter(sender, e);
            //加载详情页
            if (M_frmAnchor == null)
            {
                // The popup is built only once and reused on later mouse entries, so DoQuery and
                // VisibleChanged are each subscribed a single time.
                if (M_frmAnchor == null)
                {
                    // The handler below receives the chosen conditions through the sender argument
                    // of DoQuery.
                    var frm = new QueryConditions(4);
                    //筛选详情页实现btnQuery事件后返回筛选条件  
                    frm.DoQuery += (s, ev) =>
                    {
                        // Hides the popup before querying, so the results are not covered by it.
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        //接收筛选条件清空数据复用到MoreCondition
                        MoreCondition.Clear();
                        // The clear always runs. If the sender is not a string dictionary,
                        // MoreCondition therefore stays empty and the next query drops every extra
                        // filter.
                        if (s is Dictionary<String, String> keyValues) MoreCondition = MoreCondition.Union(keyValues).ToDictionary(k => k.Key, v => v.Value);
                        // Re-runs the normal query with the sender and args from the original
                        // mouse entry, so GetList picks up the new MoreCondition.
                        BtnQuery_Click(sender, e);
                    };
                    // The popup is anchored to flowLayoutPanel1 and takes its colour and width, so
                    // it visually continues the filter bar.
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, frm);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        // When the popup closes by any route, the handling is passed to
                        // BtnMore_MouseLeave, just as if the pointer had left the button.
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // Comparing with == false yields false when M_frmAnchor is null, so Show is never
            // called on null. The width is reset to the form width each time the popup is shown.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// 重写查询模块，实现报表页面查询
        /// </summary>
        /// <returns></returns>
        protected override object GetList(int offset, int limit)
        {
            // Builds the column list and both condition strings, calls the report service for one
            // page or range, and appends a totals row. The outcome goes to an export file, a
            // printout or the grid. Errors are shown and return null.
            try
            {
                //点击查询，查询拼接
                QueryField.Clear();
                // Stays true for normal paging; the service receives it as its last argument.
                bool IsRecord = true;
                // FileType or PrintFileType is set before the call to request an export or a
                // printout. Both are cleared again in finally.
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    // For these two record types the paging window is replaced by IndexMin and
                    // IndexMax, and IsRecord becomes false.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        IsRecord = false;
                    }
                    // Exported and printed data never passes through Grid_CellFormatting, so
                    // status codes are turned into text with SQL CASE expressions, and columns are
                    // aliased with their titles. For example, PayState becomes "case t.PayState
                    // when 0 then … end as '支付状态',".
                    foreach (FieldInfo f in FieldList)
                    {
                        if ("RowIndex".Equals(f.Field, StringComparison.OrdinalIgnoreCase)
                            || "RowCheck".Equals(f.Field, StringComparison.OrdinalIgnoreCase)
                            || !f.Visible)
                        {
                            continue;
                        }
                        else if ("OrderingMtealsType".Equals(f.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '普通' when 1 then '套餐' end as '{1}',", f.Field, f.Title);
                        }
                        else if ("ChargingType".Equals(f.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '订餐扣费' when 1 then '取餐扣费' end as '{1}',", f.Field, f.Title);
                        }
                        else if ("IsTakeMeals".Equals(f.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '未取餐' when 1 then '已取餐' when 2 then '取消订餐' end as '{1}',", f.Field, f.Title);
                        }
                        else if ("PayState".Equals(f.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '未支付' when 1 then '已支付' when 2 then '取消订单' when 3 then '已退款' when 4 then '部分退款' end as '{1}',", f.Field, f.Title);
                        }
                        else if ("StorageMealState".Equals(f.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 1 then '存餐' when 2 then '取餐' when 3 then '存餐' when 4 then '撤餐' end as '{1}',", f.Field, f.Title);
                        }
                        else if ("MealType".Equals(f.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} ", f.Field);
                            // Each MealTypeList key is written unquoted, as a SQL literal compared
                            // with the column, and each value is written as the quoted label.
                            foreach (KeyValuePair<String, String> kvp in MealTypeList)
                            {
                                QueryField.AppendFormat("when {0} then '{1}' ", kvp.Key, kvp.Value);
                            }
                            QueryField.AppendFormat("end as '{0}',", f.Title);

                        }
                        else
                        {
                            // Every fragment ends with a comma; the service call later removes the
                            // last one with Trim(',').
                            QueryField.AppendFormat("t.{0} as '{1}',", f.Field, f.Title);
                        }
                    }
                }
                else
                {
                    // Grid mode selects raw columns under their field names, so DataPropertyName
                    // matches and Grid_CellFormatting can translate the codes. MealType is the
                    // exception: it is translated here but still aliased by its field name.
                    foreach (FieldInfo f in FieldList)
                    {
                        if ("RowIndex".Equals(f.Field, StringComparison.OrdinalIgnoreCase)
                            || "RowCheck".Equals(f.Field, StringComparison.OrdinalIgnoreCase)
                            || !f.Visible)
                        {
                            continue;
                        }
                        else if ("MealType".Equals(f.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} ", f.Field);
                            foreach (KeyValuePair<String, String> kvp in MealTypeList)
                            {
                                QueryField.AppendFormat("when {0} then '{1}' ", kvp.Key, kvp.Value);
                            }
                            QueryField.AppendFormat("end as '{0}',", f.Field);

                        }
                        else
                        {
                            QueryField.AppendFormat("t.{0},", f.Field);
                        }
                    }
                }
                //条件拼接
                queryWhere.Clear();
                queryWhereEx.Clear();
                // Starting each clause with 1=1 lets every later condition be appended as " and …"
                // without checking whether it comes first.
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                // Default sort, replaced below by the chosen date column when date filtering is
                // on.
                Orderby = "t.CreateDate desc";
                //日期条件
                if (!(cbQueryDate.SelectedValue).IsNullOrEmptyEx())
                {
                    // The service formats both the date values and the chosen column expression,
                    // and the range goes into queryWhereEx rather than queryWhere. The picker text
                    // is used here, while the service call later receives dateStart.Value and
                    // dateEnd.Value.
                    queryWhereEx.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text), Create<IReportWcfService>().ConvertDateFormat(cbQueryDate.SelectedValue + ""));
                    Orderby = string.Format("t.{0} desc", cbQueryDate.SelectedValue);
                }
                //关键字
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Doubling single quotes keeps the keyword inside its literal, so O'Neil
                    // becomes 'O''Neil'.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }
                //消费金额
                if (!string.IsNullOrEmpty(txtAmount.Text))
                {
                    // The operator comes straight from cbAmount and the amount is quoted. Choosing
                    // ">=" and typing 10 gives " and t.Amount>='10'".
                    queryWhereEx.AppendFormat(" and t.{0}{1}'{2}'", "Amount", cbAmount.Text, txtAmount.Text.Replace("'", "''"));
                }
                // Four status keys go into queryWhereEx without the t. prefix. OrgID, BusinessID
                // and ReservedFieldsFri go into queryWhere, and any other key is ignored.
                foreach (String key in MoreCondition.Keys)
                {
                    if ("OrderingMtealsType".Equals(key) || "ChargingType".Equals(key) || "MealType".Equals(key) || "IsTakeMeals".Equals(key))
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, SqlText(MoreCondition[key]));
                    }
                    else if (key == "OrgID")
                    {
                        //包含下级
                        if (MoreCondition[key + "Sub"] == "1")
                        {
                            // Includes lower-level organisations. The returned builder replaces
                            // queryWhere, so any conditions added later go onto that builder.
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], string.Format("t.{0}", key));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, SqlText(MoreCondition[key]));
                        }
                    }
                    else if ("BusinessID".Equals(key))
                    {
                        if (MoreCondition[key].Contains(","))
                        {
                            // A comma-separated list becomes an IN clause after quotes are removed
                            // and each item is trimmed: "a, b" gives in ('a','b').
                            queryWhere.AppendFormat(" and t.{0} in ({1})", key, string.Join(",", MoreCondition[key].Replace("'", "").Split(',').Select(v => "'" + SqlText(v.Trim()) + "'")));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, SqlText(MoreCondition[key].Trim().Replace("'", "")));
                        }
                    }
                    else if (key == "ReservedFieldsFri")
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", key, SqlText(MoreCondition[key]));
                    }
                }
                // RecordCount is updated by reference for the pagination control. The two
                // condition strings are passed separately: queryWhereEx holds the date, amount and
                // status filters, and queryWhere holds the keyword and organisation filters.
                var list = Create<IReportWcfService>().GetReportByPage("GetOrderingMeals", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, offset, limit, ref RecordCount,IsRecord);
                //增加合计项
                if (list != null && list.Rows.Count > 0)
                {
                    // Builds one extra row holding the totals. It is only added when the page has
                    // data.
                    DataRow row = list.NewRow();
                    bool isAddCount = false;
                    foreach (DataColumn column in list.Columns)
                    {
                        // Only the first string-typed column gets the total label, so numeric
                        // leading columns never receive text.
                        if (!isAddCount && "String".Equals(column.DataType.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            isAddCount = true;
                            row[column.ColumnName] = "合计";
                        }
                        // Both raw names (grid mode) and Chinese titles (export aliases) are
                        // listed, because the column names depend on which SELECT list was built.
                        // Rows of 12.50 and 7.50 give a total of 20.00.
                        if ("Amount".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "DecAmount".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "DecSubsidiesAmount".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "DecGiftAmount".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费金额".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费现金".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费补贴".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费赠送".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                        )
                        {
                            row[column.ColumnName] = list.Compute(string.Format("sum({0})", column.ColumnName), "");
                        }
                    }
                    // AcceptChanges leaves the totals row unchanged rather than marked as added.
                    list.Rows.Add(row); list.AcceptChanges();
                }
                //显示请求文件类型
                if (!string.IsNullOrEmpty(FileType))
                {
                    // The date header text is built only when a date field is selected; otherwise
                    // the label is passed without a range.
                    String strQueryDate = !(cbQueryDate.SelectedValue).IsNullOrEmptyEx() ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}||", dateStart.Value, dateEnd.Value) : "查询日期：||";
                    LoadingDataToFile(list, Text,"",FileType, "",strQueryDate);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // An empty result stops printing with a warning and returns null before the
                    // template is used.
                    if (list == null || list.Rows.Count == 0) { ShowWarningTip(this, "打印失败【无数据】"); return null; }
                    // The table name and dic carry the data and header values that PrintReport
                    // hands to the template.
                    list.TableName = "ReportData";
                    Dictionary<String, String> dic = new Dictionary<string, string>()
                    {
                        { "ReportName",Text},
                        { "QueryDate",!(cbQueryDate.SelectedValue).IsNullOrEmptyEx() ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}", dateStart.Value, dateEnd.Value) : "查询日期：" },
                        { "CountType","" },
                        { "OperatorName","制表人："+ CurrentUser.UserModel?.UserName},
                    };

                    PrintReport(PrintFileTemplate, PrintFileType, list, dic);
                }
                else
                {
                    // Only grid mode touches pagination and the binding source, so exports and
                    // printouts leave the displayed page as it is.
                    myPagination.CurrPage = offset;
                    myPagination.Count = RecordCount;
                    bindingSource.DataSource = list;
                }
                return list;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Clearing these in finally makes the next call, such as a page change, run in
                // grid mode even after an export or print throws.
                PrintFileType = "";
                FileType = "";
            }
        }

        /// <summary>
        /// Makes text safe to place inside a single-quoted SQL literal. Null becomes an empty
        /// string, and A'B becomes A''B.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// 修改显示的值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The base formatting runs first. Null and DBNull cells are left as they are, since
            // Convert.ToInt32 below expects a value.
            base.Grid_CellFormatting(sender, e);
            if (object.Equals(e.Value, null) || object.Equals(e.Value, DBNull.Value)) return;
            //各类状态
            if (grid.Columns[e.ColumnIndex].DataPropertyName == "OrderingMtealsType")
            {
                // Grid mode selects raw numeric codes, which are turned into labels here for
                // display only; the bound data keeps the codes. Any code not listed is shown
                // blank.
                switch (Convert.ToInt32(e.Value))
                {
                    case 0: e.Value = "普通"; break;
                    case 1: e.Value = "套餐"; break;
                    default: e.Value = ""; break;
                }
            }
            else if (grid.Columns[e.ColumnIndex].DataPropertyName == "ChargingType")
            {
                switch (Convert.ToInt32(e.Value))
                {
                    case 0: e.Value = "订餐扣费"; break;
                    case 1: e.Value = "取餐扣费"; break;
                    default: e.Value = ""; break;
                }
            }
            else if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsTakeMeals")
            {
                switch (Convert.ToInt32(e.Value))
                {
                    case 0: e.Value = "未取餐"; break;
                    case 1: e.Value = "已取餐"; break;
                    case 2: e.Value = "取消订餐"; break;
                    default: e.Value = ""; break;
                }
            }
            else if (grid.Columns[e.ColumnIndex].DataPropertyName == "PayState")
            {
                switch (Convert.ToInt32(e.Value))
                {
                    case 0: e.Value = "未支付"; break;
                    case 1: e.Value = "已支付"; break;
                    case 2: e.Value = "取消订单"; break;
                    case 3: e.Value = "已退款"; break;
                    case 4: e.Value = "部分退款"; break;
                    default: e.Value = ""; break;
                }
            }
            else if (grid.Columns[e.ColumnIndex].DataPropertyName == "StorageMealState")
            {
                switch (Convert.ToInt32(e.Value))
                {
                    case 0: e.Value = ""; break;
                    case 1: e.Value = "存餐"; break;
                    case 2: e.Value = "取餐"; break;
                    case 3: e.Value = "存餐"; break;
                    case 4: e.Value = "撤餐"; break;
                    default: e.Value = ""; break;
                }
            }
        }
    }
}
