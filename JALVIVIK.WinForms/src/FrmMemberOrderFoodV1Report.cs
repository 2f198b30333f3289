/*
 * Builds and shows a paged meal-order detail report. The constructor seeds the date pickers and
 * grows the top panel as its filter panels wrap. InitializeData fills the quick-query combo boxes,
 * wires the card-reader button and defines the columns in FieldList. GetList turns the chosen date
 * field, delivery point, cart, keyword and the MoreCondition dictionary into a select list, a main
 * where clause and an extra where clause, then fetches one page from
 * IReportWcfService.GetReportByPage and appends a totals row. The result goes to a file export, a
 * print or the grid, depending on FileType and PrintFileType. BtnMore_MouseEnter lazily builds the
 * floating condition window that refills MoreCondition and reruns the query, and
 * Grid_CellFormatting turns stored integer codes into display text.
 */
#region 1、程序集引用
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace JALVIVIK.WinForms
{
    /// <summary>订餐明细表</summary>
    public partial class FrmMemberOrderFoodV1Report : PageReport
    {
        /// <summary>订餐明细表</summary>
        public FrmMemberOrderFoodV1Report()
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();

            ShowMoreQuery = true;//显示更多查询条件

            // The pickers start from the base class's QueryStartDate and QueryEndDate, which
            // replace the fixed values set by the designer.
            this.dateStart.Value = QueryStartDate;
            this.dateEnd.Value = QueryEndDate;

            // 调整布局大小
            this.SizeChanged += (s, e) =>
            {
                // The flow panel moves a child to a new row when it no longer fits, so a wrapped
                // panel starts at the same X as pnlDate, the first child. If pnlKeyWord, the
                // second child, has wrapped, the code treats the bar as three rows high.
                if (this.pnlDate.Location.X == this.pnlKeyWord.Location.X)
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height * 3;
                }
                else if (this.pnlDate.Location.X == this.pnlQC_01.Location.X || this.pnlDate.Location.X == this.pnlQC_02.Location.X)
                {
                    // Only one of the filter panels has wrapped, so two rows are reserved. At the
                    // designer width pnlQC_02 already sits at X 3, on the second row.
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    // Nothing has wrapped, so the panel keeps its minimum single-row height.
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height;
                }
            };
        }

        /// <summary>初始化数据</summary>
        public override void InitializeData()
        {
            #region 快速查询数据

            // 日期选择控件
            BindingDataToComboBox(this.cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("CreateDate", "记录时间"),
                new KeyValuePair<string, string>("OrderDate", "下单时间"),
                new KeyValuePair<string, string>("PayDateTime", "支付时间"),
                new KeyValuePair<string, string>("", "禁用")
            }, "key", "value");
            // Index 0 selects CreateDate, so by default rows are filtered and sorted by record
            // time. The last entry has an empty key, which GetList reads as no date filter.
            this.cbQueryDate.SelectedIndex = 0;

            // 关键字查询组合
            this.BindingDataToComboBox(this.cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("MemberCardNo", "卡号"),
                new KeyValuePair<string, string>("MemberCardSN", "卡序列号"),
                new KeyValuePair<string, string>("MemberNo", "人员编号"),
                new KeyValuePair<string, string>("MemberName", "人员姓名"),
                new KeyValuePair<string, string>("IDNO", "证件号"),
                new KeyValuePair<string, string>("OrderNo", "订单编号"),
                new KeyValuePair<string, string>("PayOrderNo", "支付单号"),
            }, "key", "value");
            // Each key is pasted after "t." in GetList's where clause, so it must name a column of
            // the report result. Index 0 (card number) is also the field the card-reader handler
            // falls back to.
            this.cbKeyWord.SelectedIndex = 0;
            // Index 0 is exact matching. GetList switches to a LIKE search only when index 1 is
            // selected.
            this.cbKeyWordSec.SelectedIndex = 0;

            // 额外条件
            this.pnlQC_01.Visible = true;
            // Both extra filter panels are hidden in the designer and only shown here.
            this.lbQC_01.Text = "送餐点";
            // GetList appends " and t.<TagString>='<selected ID>'", so TagString must be a column
            // name of the report result.
            this.cbQC_01.TagString = "MealDeliveryID";
            this.pnlQC_02.Visible = true;
            this.lbQC_02.Text = "送餐车";
            this.cbQC_02.TagString = "MealCartID";

            // The leading item with an empty ID stands for all points. An empty SelectedValue
            // makes GetList skip this filter.
            List<MealDelivery_Info> listMealDelivery = new List<MealDelivery_Info> { new MealDelivery_Info() { ID = "", MealDeliveryName = "全部" } };
            // The service receives a where text with the ordering appended, and the table it
            // returns is converted to a typed list after the "all" item.
            listMealDelivery.AddRange(Create<IMealDeliveryWcfService>().GetDataTable("1=1 order by MealDeliveryNo asc", "").ToList<MealDelivery_Info>());
            this.BindingDataToComboBox(this.cbQC_01, listMealDelivery, "ID", "MealDeliveryName");
            // The cart list is built the same way: an empty-ID "all" item first, then the carts
            // ordered by MealCartNo.
            List<MealCart_Info> listMealCart = new List<MealCart_Info> { new MealCart_Info() { ID = "", MealCartName = "全部" } };
            listMealCart.AddRange(Create<IMealCartWcfService>().GetDataTable("1=1 order by MealCartNo asc", "").ToList<MealCart_Info>());
            this.BindingDataToComboBox(this.cbQC_02, listMealCart, "ID", "MealCartName");

            // 按钮事件：读卡
            this.btnReadCard.Click += (s, e) =>
            {
                // Whatever happens during the read, the finally block restores the cursor and
                // re-enables the button.
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Disabling the button keeps a second click from starting another read before
                    // the current one finishes.
                    this.btnReadCard.Enabled = false;
                    // Parameters are applied before InitData and ReadCard, in that order.
                    SetXFCardFactoryParameters();

                    #region 读取会员卡卡号
                    XFCardFactory.Instance.InitData();
                    // HLReverse falls back to 0 when SysParameters or its value is null.
                    bool success = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (success)
                    {
                        XFCardFactory.Instance.Beep(1);
                        // The keyword field currently chosen decides which value from the card
                        // fills the text box. The comparison ignores case.
                        if ("MemberCardNo".Equals(this.cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        else if ("MemberCardSN".Equals(this.cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else if ("MemberName".Equals(this.cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            this.txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        }
                        else
                        {
                            // For any other field, such as OrderNo, the selection is switched to
                            // card number so the text and the searched column agree.
                            this.cbKeyWord.SelectedValue = "MemberCardNo";//按卡号查询
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // A failed read can still leave CardID filled. In that case the search
                        // falls back to the card serial number.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            this.cbKeyWord.SelectedValue = "MemberCardSN";//按卡序列号查询
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // No value was read, so a one-second error tip built from the button
                            // text is shown and focus moves to the text box for manual entry.
                            this.ShowErrorTip(this, $"{this.btnReadCard.Text}失败", 1000);
                            this.txtKeyWord.Focus();
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Errors are shown to the user and not rethrown.
                    this.ShowException(s, ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    this.btnReadCard.Enabled = true;
                }
            };
            #endregion

            // The base setup runs after the quick-query controls are bound.
            base.InitializeData();

            // FieldList is cleared after the base call, so the columns below replace any the base
            // added.
            FieldList.Clear();
            // 不可变字段
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 0 });
            FieldList.Add(new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 0 });
            FieldList.Add(new FieldInfo { Field = "FullPath", Title = "所属组织", Width = 145 });
            FieldList.Add(new FieldInfo { Field = "MealType", Title = "订餐餐别", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "OrderNo", Title = "订单编号", Width = 250 });
            FieldList.Add(new FieldInfo { Field = "OrderDate", Title = "下单时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            // OrderAmount, CopiesNo and TotalAmount are the columns GetList sums into the totals
            // row. Their names, and their titles on export, must match the names checked there.
            FieldList.Add(new FieldInfo { Field = "OrderAmount", Title = "订单金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "FoodName", Title = "菜品名称", Width = 100 });
            // GetList casts this column to decimal(10,2), which matches the N2 format.
            FieldList.Add(new FieldInfo { Field = "CopiesNo", Title = "数量", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "Amount", Title = "单价", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "TotalAmount", Title = "小计", Width = 100, Format = "N2" });
            // Integer codes here become text in Grid_CellFormatting on screen and in a SQL CASE on
            // export.
            FieldList.Add(new FieldInfo { Field = "State", Title = "状态", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MealDeliveryName", Title = "送餐点", Width = 0 });
            FieldList.Add(new FieldInfo { Field = "MealCartName", Title = "送餐车", Width = 0 });
        }

        /// <summary>鼠标进入打开悬浮窗口</summary>
        /// <param name="sender">源对象</param>
        /// <param name="e">事件参数</param>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            // The base handler runs before the floating window is built or shown.
            base.BtnMore_MouseEnter(sender, e);
            // The window is created once and kept in M_frmAnchor, so later mouse entries only show
            // it again.
            if (this.M_frmAnchor == null)
            {
                if (this.M_frmAnchor == null)
                {
                    QueryConditions frm = new QueryConditions(11);
                    // The condition form raises DoQuery with its chosen conditions as the sender.
                    frm.DoQuery += (s, ev) =>
                    {
                        if (this.M_frmAnchor?.Visible ?? false) this.M_frmAnchor?.Hide();
                        // Clearing first means the union below copies only the new conditions, so
                        // earlier ones never carry over.
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> dic)
                        {
                            MoreCondition = this.MoreCondition.Union(dic).ToDictionary(k => k.Key, v => v.Value);
                        }
                        // Reruns the query with the sender and arguments captured from this
                        // MouseEnter call.
                        this.BtnQuery_Click(sender, e);
                    };

                    this.M_frmAnchor = new FrmAnchor(this.flowLayoutPanel1, frm);
                    this.M_frmAnchor.KeyPreview = true;
                    this.M_frmAnchor.BackColor = this.flowLayoutPanel1.BackColor;
                    this.M_frmAnchor.Width = this.flowLayoutPanel1.Width;
                    // Whenever the window becomes hidden, by whatever means, BtnMore_MouseLeave
                    // runs with the original sender and arguments.
                    this.M_frmAnchor.VisibleChanged += (s, ve) => { if (!this.M_frmAnchor.Visible) { this.BtnMore_MouseLeave(sender, e); } };
                }
            }

            // The null-conditional comparison is false when M_frmAnchor is null, so Show runs only
            // for an existing hidden window. Its width is reset to the form width each time.
            if (this.M_frmAnchor?.Visible == false)
            {
                this.M_frmAnchor.Width = this.Width;
                this.M_frmAnchor.Show();
            }
        }

        /// <summary>查询列表</summary>
        /// <param name="offset">偏移量</param>
        /// <param name="limit">加载行数</param>
        /// <returns></returns>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // The select list is rebuilt on every call.
                this.QueryField.Clear();
                // 是否为导出文件
                bool isUseCursor = true;//检索数据读取器
                // A file type or a print file type switches to the export column list.
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    #region 导出处理
                    // For record types 2 and 3 the page window becomes IndexMin to IndexMax and
                    // the reader flag is turned off. Other types keep the offset and limit passed
                    // in.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        isUseCursor = false;
                    }

                    // 加载查询字段
                    foreach (var fieldInfo in FieldList)
                    {
                        // Row-index and row-check columns and hidden fields are never selected.
                        if (("RowIndex".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase)
                            || "RowCheck".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || !fieldInfo.Visible))
                        {
                            continue;
                        }
                        // On export, codes become text in SQL and each column is aliased to its
                        // title, because Grid_CellFormatting only acts on grid cells.
                        if ("OrderState".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // A code missing from the CASE yields NULL, since there is no ELSE
                            // branch.
                            this.QueryField.AppendFormat("case t.{0} when 0 then '未取餐' when 1 then '已取餐' when 2 then '已取消' end as '{1}',", fieldInfo.Field, fieldInfo.Title);
                        }
                        else if ("PayState".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            this.QueryField.AppendFormat("case t.{0} when 0 then '未支付' when 1 then '已支付' when 2 then '已取消' when 3 then '已退款' end as '{1}',", fieldInfo.Field, fieldInfo.Title);
                        }
                        else if ("PayType".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            this.QueryField.AppendFormat("case t.{0} when 0 then '账户' when 1 then '微信' when 2 then '支付宝' when 3 then '扫呗' end as '{1}',", fieldInfo.Field, fieldInfo.Title);
                        }
                        else if ("isPrint".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            this.QueryField.AppendFormat("case t.{0} when 0 then '未打印' when 1 then '已打印' end as '{1}',", fieldInfo.Field, fieldInfo.Title);
                        }
                        else if ("State".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            this.QueryField.AppendFormat("case t.{0} when 0 then '未取餐' when 1 then '已取餐' when 2 then '已取消' when 3 then '已退款' end as '{1}',", fieldInfo.Field, fieldInfo.Title);
                        }
                        else if ("CopiesNo".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // The quantity is cast to two decimals and aliased to its title, which
                            // is unquoted here.
                            this.QueryField.AppendFormat("cast(t.{0} as decimal(10,2)) as {1},", fieldInfo.Field, fieldInfo.Title);
                        }
                        else
                        {
                            // Example: MemberName becomes "t.MemberName as '人员姓名',". Every entry
                            // ends in a comma, which is trimmed before the service call.
                            this.QueryField.AppendFormat("t.{0} as '{1}',", fieldInfo.Field, fieldInfo.Title);
                        }
                    }
                    #endregion
                }
                else
                {
                    #region 加载查询字段
                    // The grid path keeps the raw column names, because grid binding and the code
                    // checks in Grid_CellFormatting match by those names.
                    foreach (var fieldInfo in FieldList)
                    {
                        if (("RowIndex".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase)
                            || "RowCheck".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || !fieldInfo.Visible))
                        {
                            continue;
                        }
                        if ("CopiesNo".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Aliasing the cast to its own field name keeps the column name the
                            // grid binds to.
                            this.QueryField.AppendFormat("cast(t.{0} as decimal(10,2)) as {1},", fieldInfo.Field, fieldInfo.Field);
                        }
                        else
                        {
                            this.QueryField.AppendFormat("t.{0},", fieldInfo.Field);
                        }
                    }
                    // ID and MemberID are always selected, although FieldList does not list them.
                    this.QueryField.AppendFormat("t.{0},", "ID");
                    this.QueryField.AppendFormat("t.{0},", "MemberID");
                    // OrderState and PayState are added unless already present, checked by
                    // substring over the select text built so far.
                    if (!this.QueryField.ToString().Contains("OrderState"))
                    {
                        this.QueryField.AppendFormat("t.{0},", "OrderState");
                    }
                    if (!this.QueryField.ToString().Contains("PayState"))
                    {
                        this.QueryField.AppendFormat("t.{0},", "PayState");
                    }
                    #endregion
                }

                // Both where builders restart at "1=1", so every later condition can simply start
                // with " and".
                this.queryWhere.Clear();
                this.queryWhereEx.Clear();
                this.queryWhere.Append("1=1");
                this.queryWhereEx.Append("1=1");
                // This default ordering stays in force when date filtering is disabled.
                this.Orderby = "t.CreateDate desc";

                // The empty key of the disabled option skips both the date range and the date
                // ordering.
                if (!this.cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // Order date passes "yyyy-mm-dd" to both converters, so the column and the
                    // bounds are compared at that format. Other date columns use the converters'
                    // default. The format slots hold {2} the column, {0} the start and {1} the
                    // end.
                    if ("OrderDate".Equals(this.cbQueryDate.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                    {
                        queryWhere.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(this.dateStart.Text, "yyyy-mm-dd"), Create<IReportWcfService>().ConvertDateValueFormat(this.dateEnd.Text, "yyyy-mm-dd"), Create<IReportWcfService>().ConvertDateFormat("t." + this.cbQueryDate.SelectedValue, "yyyy-mm-dd"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(this.dateStart.Text), Create<IReportWcfService>().ConvertDateValueFormat(this.dateEnd.Text), Create<IReportWcfService>().ConvertDateFormat("t." + this.cbQueryDate.SelectedValue));
                    }

                    // Sorting follows the chosen date column, newest first.
                    this.Orderby = string.Format("t.{0} desc", this.cbQueryDate.SelectedValue);
                }

                // The "all" item has an empty ID, so it adds no condition.
                if (!this.cbQC_01.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and t.{0}='{1}'", this.cbQC_01.TagString, this.cbQC_01.SelectedValue);
                }

                if (!this.cbQC_02.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and t.{0}='{1}'", this.cbQC_02.TagString, this.cbQC_02.SelectedValue);
                }

                // 关键字查询
                if (!string.IsNullOrEmpty(this.txtKeyWord.Text))
                {
                    // Doubling single quotes lets the keyword sit inside a quoted literal. For
                    // example, O'Neil becomes O''Neil.
                    string keyWord = this.txtKeyWord.Text.Replace("'", "''");
                    // Index 1 searches with LIKE '%keyword%'. Any other index compares for
                    // equality.
                    if (this.cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                }

                // 更多查询
                foreach (var no in this.MoreCondition.Keys)
                {
                    // OrgID goes into the main where clause and the listed code fields into
                    // queryWhereEx. All other keys, including OrgIDSub, add nothing by themselves.
                    switch (no)
                    {
                        case "OrgID":
                            // Whenever OrgID is present, an OrgIDSub entry must be present too,
                            // because the dictionary indexer throws if it is missing. The value
                            // "1" hands the builder to GetPermissionsListByOrg, and the builder it
                            // returns is used from then on.
                            if (this.MoreCondition[no + "Sub"] == "1")
                            {
                                queryWhere = GetPermissionsListByOrg(queryWhere, this.MoreCondition[no], $"t.{no}");
                            }
                            else
                            {
                                queryWhere.AppendFormat(" and t.{0}='{1}'", no, this.MoreCondition[no]?.Replace("'", "''"));
                            }
                            break;
                        case "PayType":
                        case "PayState":
                        case "OrderState":
                        case "MealType":
                        case "ChargingType":
                            // These conditions carry no "t." prefix and go to the service as a
                            // separate argument.
                            this.queryWhereEx.AppendFormat(" and {0}='{1}'", no, this.MoreCondition[no]?.Replace("'", "''"));
                            break;
                        default: break;
                    }
                }

                // The service receives the report name, both picker values, the extra where
                // clause, the select list without its trailing comma, the where clause, the
                // ordering, Groupby and the page window. It fills RecordCount through the ref
                // argument.
                DataTable dt = this.Create<IReportWcfService>().GetReportByPage("GetMemberOrderFoodV1", this.dateStart.Value, this.dateEnd.Value, queryWhereEx.ToString(), this.QueryField.ToString().Trim(','), this.queryWhere.ToString(), this.Orderby, this.Groupby, offset, limit, ref this.RecordCount, isUseCursor);

                #region 处理合计行
                // A totals row is added only when rows came back.
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow drNew = dt.NewRow();
                    bool add = false;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        // The add flag places the "合计" label only in the first string-typed
                        // column.
                        if (!add && "String".Equals(dc.DataType.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            add = true;
                            drNew[dc.ColumnName] = "合计";
                        }

                        // Both raw names (grid path) and titles (export path) are checked, because
                        // export aliases each column to its title.
                        if ("OrderAmount".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "CopiesNo".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "TotalAmount".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "订单金额".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "数量".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "小计".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            // The sum covers only the rows in this table, which is the current
                            // page when paging is used. It runs before the new row is added, so
                            // the row does not count itself. Example: amounts 12.00 and 8.50 total
                            // 20.50.
                            drNew[dc.ColumnName] = dt.Compute($"sum({dc.ColumnName})", "");
                        }
                    }
                    dt.Rows.Add(drNew);
                    // Accepting the changes marks every row, including the totals row, as
                    // unchanged.
                    dt.AcceptChanges();
                }
                #endregion

                // The export receives a query-date text, which is empty after the label when date
                // filtering is disabled.
                if (!string.IsNullOrEmpty(FileType))
                {
                    string aWhere = !this.cbQueryDate.SelectedValue.IsNullOrEmptyEx()
                            ? $"查询日期：{this.dateStart.Value:yyyy-MM-dd HH:mm:ss}~{this.dateEnd.Value:yyyy-MM-dd HH:mm:ss}||"
                            : "查询日期：||";

                    this.LoadingDataToFile(dt, this.Text, "", this.FileType, "", aWhere);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // An empty result cancels printing with a warning. The finally block still
                    // clears both flags.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        this.ShowWarningTip(this, "打印失败【无数据】", 1000);
                        return null;
                    }
                    dt.TableName = "ReportData";
                    Dictionary<string, string> parameters = new Dictionary<string, string>()
                        {
                            ["ReportName"] = this.Text,
                            ["QueryDate"] = !this.cbQueryDate.SelectedValue.IsNullOrEmptyEx()
                                ? $"查询日期：{this.dateStart.Value:yyyy-MM-dd HH:mm:ss}~{this.dateEnd.Value:yyyy-MM-dd HH:mm:ss}"
                                : $"查询日期：",
                            ["CountType"] = "",
                            ["OperatorName"] = $"制表人：{CurrentUser.UserModel?.UserName}",
                        };

                    // The print uses the report name, query date and operator name as parameters,
                    // with an empty count type.
                    this.PrintReport(PrintFileTemplate, PrintFileType, dt, parameters);
                }
                else
                {
                    // The pagination control receives the offset argument as its current page and
                    // RecordCount as its total.
                    this.myPagination.CurrPage = offset;
                    this.myPagination.Count = this.RecordCount;
                    bindingSource.DataSource = dt;
                }
                return dt;
            }
            catch (Exception ex)
            {
                // On any error the exception is shown and null is returned.
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // This runs on every exit, including the early return, so the next call, such as a
                // page change, goes back to grid display.
                PrintFileType = "";
                FileType = "";
            }
        }

        /// <summary>处理Grid显示文本</summary>
        /// <param name="sender">源对象</param>
        /// <param name="e">事件参数</param>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The base formatting runs first. Null and DBNull cells, such as the empty cells of
            // the totals row, keep their value.
            base.Grid_CellFormatting(sender, e);
            // 转换枚举值为显示文本
            if (!object.Equals(e.Value, null) && !object.Equals(e.Value, DBNull.Value))
            {
                // Columns are matched by DataPropertyName, the bound column name, so this only
                // applies to the raw names selected on the grid path.
                if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "isPrint")
                {
                    // The value must convert to an integer. Codes not listed are shown as empty
                    // text.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "未打印";
                            break;
                        case 1:
                            e.Value = "已打印";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "PayType")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "账户";
                            break;
                        case 1:
                            e.Value = "微信";
                            break;
                        case 2:
                            e.Value = "支付宝";
                            break;
                        case 3:
                            e.Value = "扫呗";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "PayState")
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
                            e.Value = "已取消";
                            break;
                        case 3:
                            e.Value = "已退款";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "OrderState")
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
                            e.Value = "已取消";
                            break;
                        case 3:
                            // Code 3 is shown as empty text here, the same as unknown codes.
                            e.Value = "";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "State")
                {
                    // Codes 0 to 3 map to text, including code 3, which OrderState leaves empty.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "未取餐";
                            break;
                        case 1:
                            e.Value = "已取餐";
                            break;
                        case 2:
                            e.Value = "已取消";
                            break;
                        case 3:
                            e.Value = "已退款";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "MealType")
                {
                    // Meal types 0 to 3 map to four meal names, and any other code is shown as
                    // empty text.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "早餐";
                            break;
                        case 1:
                            e.Value = "午餐";
                            break;
                        case 2:
                            e.Value = "晚餐";
                            break;
                        case 3:
                            e.Value = "夜宵";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "ChargingType")
                {
                    // Only codes 0 and 1 have text.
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
            }
        }
    }
}
