/*
 * Builds a food-order summary report that groups order records by food, by date and food, or by
 * date, food and meal type, each shown as its own tab. The constructor registers those tabs and
 * sizes the top bar. InitializeData fills the filter combo boxes and wires card reading and
 * date-type changes. IniFieldList declares grid columns whose names must match the column aliases
 * that GetList writes into its SQL select fragment. GetList assembles the select, group-by and
 * where fragments for the chosen tab and sends them to the report service, then exports, prints or
 * binds the result. The "more" button lazily opens an anchored popup whose extra conditions feed
 * GetList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.WinUtils;
using JALVIVIK.IWcfService;
using JALVIVIK.Common;
using JALVIVIK.Models;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    public partial class FrmOrderFoodListSummaryReport : PageSummaryReport
    {
        /// <summary>
        /// InitializeComponent must run first so the date pickers exist before they take the base
        /// class QueryStartDate and QueryEndDate.
        /// </summary>
        public FrmOrderFoodListSummaryReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            //同一位置的重复控件调整行数
            this.SizeChanged += (s, e) => {
                // The two filter panels share an X position only when the flow layout has wrapped
                // pnlKeyWord onto a second line. For example, at full width pnlDate sits at X=3
                // and pnlKeyWord at X=459, so one row is used; on a narrow form both sit at X=3,
                // so the top bar doubles its minimum height.
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };

            //动态添加汇总方式
            MoreCountType.Clear();
            // The base class's summary modes are cleared and replaced. Each key becomes a tab page
            // Name and is the CountType string that IniFieldList and GetList compare against.
            MoreCountType.Add("tabp_food", "按菜品");
            MoreCountType.Add("tabp_datefood", "按日期菜品");
            MoreCountType.Add("tabp_dateMealType", "按日期菜品餐别");
            foreach (var item in MoreCountType)
            {
                // Each tab page is named after its key so that the selected tab can be mapped back
                // to a summary mode.
                TabC_Report.Controls.Add(new TabPage { Name = item.Key, Text = item.Value });
            }
        }
        public override void InitializeData()
        {
            // Base initialization runs before the combos are bound and the handlers are attached.
            base.InitializeData();
            #region 一些基础数据
            //查询日期类型
            var qdList = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("OrderingMtealsTime", "订餐时间"),
                new KeyValuePair<string, string>("TakeMealsTime", "取餐时间"),
                new KeyValuePair<string, string>("CreateDate", "记录时间"),
            };
            // The key is a column name that GetList prefixes with "t." in SQL, and the value is
            // the label shown. The label, read back through Text, also becomes the date column's
            // alias and header.
            BindingDataToComboBox(cbQueryDate, qdList, "key", "value");
            cbQueryDate.SelectedIndex = 0;

            //关键词
            var kwList = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("MemberCardNo", "卡号"),
                new KeyValuePair<string, string>("MemberCardSN", "卡序列号"),
                new KeyValuePair<string, string>("MemberNo", "人员编号"),
                new KeyValuePair<string, string>("MemberName", "人员姓名"),
                new KeyValuePair<string, string>("IDNO", "证件号"),
                new KeyValuePair<string, string>("TerminalNo", "终端号"),
                new KeyValuePair<string, string>("FoodNo", "菜品编号"),
                new KeyValuePair<string, string>("FoodName", "菜品名称"),
            };
            BindingDataToComboBox(cbKeyWord, kwList, "key", "value");
            // The keyword value is used directly as the column name in the where clause, so each
            // key must be a column of the queried data.
            cbKeyWord.SelectedIndex = 0;
            //关键词模糊或精确
            cbKeyWordSec.SelectedIndex = 0;//默认精确

            //读卡
            btnReadCard.Click += (s, ev) =>
            {
                // The card-read handler sets the keyword text according to which keyword type is
                // selected and what the reader returned.
                try
                {
                    // The button stays disabled while a read is in progress so it cannot be
                    // clicked again; the finally block re-enables it and restores the cursor even
                    // if the read throws.
                    Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    // The reader parameters are applied, then the reader data is reset, before
                    // ReadCard runs. HLReverse falls back to 0 when SysParameters is null.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    var success = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (success)
                    {
                        XFCardFactory.Instance.Beep();
                        // On a good read, the text is filled from the field that matches the
                        // selected keyword type. For any other type, the selection is switched to
                        // card number and the card number is used.
                        if ("MemberCardNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        else if ("MemberCardSN".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;//物理卡号
                        }
                        else if ("MemberName".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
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
                        // A failed read that still produced a physical card ID switches the search
                        // to card serial number, so the ID is still usable.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep();
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // With no card data at all, an error tip is shown and focus returns to
                            // the keyword box for manual entry.
                            ShowErrorTip(this, btnReadCard.Text + "失败");
                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception e)
                {
                    this.ShowException(s, e);
                }
                finally
                {
                    Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            //查询日期
            cbQueryDate.SelectedValueChanged += (s, e) =>
            {
                // Changing the date type changes the date column's title. Fields are rebuilt first
                // and grid columns second, in the order given in IniFieldList's summary.
                IniFieldList();
                IniGridColumn();
            };
            #endregion

            IniFieldList();
        }

        /// <summary>
        /// 初始化要展示的数据表字段【初始化顺序：IniFieldList()->IniGridColumn()】
        /// </summary>
        protected override void IniFieldList()
        {
            // The list is rebuilt from scratch each time, always starting with a frozen RowIndex
            // column.
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });


            // "tabp_date" is not among the tabs added in the constructor. The branch applies only
            // if CountType carries that value from elsewhere.
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
            {
                // The field name is the date type's display label, which is the same alias GetList
                // gives the converted date column.
                FieldList.Add(new FieldInfo { Field = cbQueryDate.Text ?? "操作日期", Title = cbQueryDate.Text ?? "操作日期", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_food", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "菜品编号", Title = "菜品编号", Width = 100, Format = "N2" });
                FieldList.Add(new FieldInfo { Field = "菜品名称", Title = "菜品名称", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_datefood", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = cbQueryDate.Text ?? "操作日期", Title = cbQueryDate.Text ?? "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo { Field = "菜品编号", Title = "菜品编号", Width = 100, Format = "N2" });
                FieldList.Add(new FieldInfo { Field = "菜品名称", Title = "菜品名称", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateMealType", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = cbQueryDate.Text ?? "操作日期", Title = cbQueryDate.Text ?? "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo { Field = "菜品编号", Title = "菜品编号", Width = 100, Format = "N2" });
                FieldList.Add(new FieldInfo { Field = "菜品名称", Title = "菜品名称", Width = 145, Frozen = true });
                // Three columns are added for each meal type, with names built as the meal value
                // plus 订餐, 退餐 or 实际订餐. These must match the aliases GetList appends for the same
                // MealTypeList entries.
                foreach (var item in MealTypeList)
                {
                    FieldList.Add(new FieldInfo { Field = item.Value + "订餐", Title = item.Value + "订餐", Width = 100, Format = "N2" });
                    FieldList.Add(new FieldInfo { Field = item.Value + "退餐", Title = item.Value + "退餐", Width = 100, Format = "N2" });
                    FieldList.Add(new FieldInfo { Field = item.Value + "实际订餐", Title = item.Value + "实际订餐", Width = 100, Format = "N2" });
                }
            }
            // These three total columns come last in every mode and match the aliases in GetList's
            // shared aggregate fragment.
            FieldList.Add(new FieldInfo { Field = "订餐份数", Title = "订餐份数", Width = 120, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "退餐份数", Title = "退餐份数", Width = 120, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "总份数", Title = "总份数", Width = 120, Format = "N2" });
        }
        /// <summary>
        /// The anchored query popup is created only on the first hover and reused afterwards. It is
        /// shown only if it is currently hidden.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {
                //锚点窗体
                if (M_frmAnchor == null)//动态创建
                {
                    //查询组件
                    var qcondition = new QueryConditions(8);
                    //子窗体的查询事件
                    qcondition.DoQuery += (s, ev) =>
                    {
                        //隐藏窗体
                        if (M_frmAnchor?.Visible == true)
                            M_frmAnchor?.Hide();

                        // Each popup query replaces the previous extra conditions. The event
                        // sender carries them as a string dictionary, and GetList reads them as
                        // MoreCondition.
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string>) MoreCondition = MoreCondition.Union((Dictionary<string, string>)s).ToDictionary(k => k.Key, v => v.Value);
                        //调用父窗体查询方法
                        BtnQuery_Click(sender, e);
                    };

                    // The popup is anchored to the filter flow panel and takes its background
                    // color and width.
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, qcondition);
                    M_frmAnchor.KeyPreview = true;//设置为true时可以捕获键盘事件
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;// 添加事件处理
                    // Hiding the popup runs the button's mouse-leave handling, so the button state
                    // follows the popup.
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
                // The width is reset to the form's current width on every show, since the form may
                // have been resized since creation.
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();
                // The shared aggregates split copies on IsTakeMeals = 2. For example, row A has
                // Copies 3 and IsTakeMeals 1; row B has Copies 2, RefundCopies 2 and IsTakeMeals
                // 2. This yields 订餐份数 3, 退餐份数 2 and 总份数 5.
                StringBuilder custQuery = new StringBuilder();

                //特殊处理
                custQuery.AppendFormat("sum(case when t.IsTakeMeals = 2 then 0 else t.Copies end) as '订餐份数'," +
                                     "sum(case when t.IsTakeMeals = 2 then t.RefundCopies else 0 end) as '退餐份数'," +
                                     "sum(T.Copies) as '总份数'");


                if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                {
                    // CONVERT style 111 turns the chosen date column into a yyyy/mm/dd string, so
                    // grouping is by day. ROLLUP adds one extra row where GROUPING is 1, and that
                    // row is labelled 合计：.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}'," +
                                            "{2}", string.Format("CONVERT(varchar(10) , t.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"), cbQueryDate.Text ?? "操作日期", custQuery);
                    Groupby = string.Format(" group by rollup(CONVERT(varchar(10) , t.{0}, 111 ))", cbQueryDate.SelectedValue ?? "CreateDate");
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_food", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '菜品编号'," +
                                                  "t.FoodName as '菜品名称'," +
                                                  "{1}", string.Format("{0}", "t.FoodNo"), custQuery);
                    // The inner parentheses make (FoodNo, FoodName) one grouping unit. ROLLUP
                    // therefore yields one row per food plus a single grand total, with no
                    // FoodNo-only subtotal.
                    Groupby = " group by rollup((t.FoodNo,t.FoodName))";
                    Orderby = " t.FoodNo desc";
                }
                else if (CountType.Equals("tabp_datefood", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}'," +
                                                  "T.FoodNo as '菜品编号'," +
                                                  "t.FoodName as '菜品名称'," +
                                                  "{2}", string.Format("CONVERT(varchar(10) , T.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"), cbQueryDate.Text ?? "操作日期", custQuery);
                    // Date, food number and food name form a single grouping unit. The output is
                    // one row per day and food plus one grand total, with no per-day subtotals.
                    Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , T.{0}, 111 ),t.FoodNo,t.FoodName))", cbQueryDate.SelectedValue ?? "CreateDate");
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_dateMealType", StringComparison.OrdinalIgnoreCase))
                {
                    foreach (var item in MealTypeList)
                    {
                        // The per-meal-type sums are appended after the shared totals, so each one
                        // starts with a comma. Their aliases must equal the names IniFieldList
                        // builds.
                        custQuery.AppendFormat(",sum(case T.MealType when {0} then T.Copies else 0 end) as '{1}订餐'", item.Key, item.Value);
                        custQuery.AppendFormat(",sum(case when T.MealType={0} and t.IsTakeMeals = 2 then T.RefundCopies else 0 end) as '{1}退餐'", item.Key, item.Value);
                        custQuery.AppendFormat(",sum(case when T.MealType={0} and t.IsTakeMeals = 2 then 0 else T.Copies end) as '{1}实际订餐'", item.Key, item.Value);
                    }

                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}'," +
                                                  "T.FoodNo as '菜品编号'," +
                                                  "t.FoodName as '菜品名称'," +
                                                  "{2}", string.Format("CONVERT(varchar(10) , T.{0}, 111 )", cbQueryDate.SelectedValue ?? "CreateDate"), cbQueryDate.Text ?? "操作日期", custQuery);
                    Groupby = string.Format(" group by rollup((CONVERT(varchar(10) , T.{0}, 111 ),t.FoodNo,t.FoodName))", cbQueryDate.SelectedValue ?? "CreateDate");
                    Orderby = "";
                }


                // Both builders restart at "1=1" so that every later condition can begin with "
                // and ". queryWhereEx receives no further conditions here.
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");

                //固定查询条件
                //日期
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})"
                    , Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text)
                    , Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text)
                    , Create<IReportWcfService>().ConvertDateFormat($"t.{cbQueryDate.SelectedValue}"));

                //关键词
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Selected index 1 means fuzzy (like with %…%); anything else means exact
                    // match. Single quotes in the text are doubled inside the SQL literal.
                    if (cbKeyWordSec.SelectedIndex == 1)//模糊
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                }

                //其他条件
                foreach (var item in MoreCondition.Keys)
                {
                    //值
                    if (item == "MealType" || item == "IsTakeMeals" || item == "PayState" || item == "PayType")
                    {
                        // These four extra conditions are exact matches on columns of the same
                        // name.
                        queryWhere.AppendFormat(" and t.{0}='{1}'", item, MoreCondition[item]?.Replace("'", "''"));
                    }
                    //特殊字段
                    else if (item == "OrgID")
                    {
                        // When the companion "OrgIDSub" value is "1", the organization filter is
                        // expanded by GetPermissionsListByOrg, whose returned builder replaces
                        // queryWhere. Otherwise the filter is a plain equality.
                        if (MoreCondition[$"{item}Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[item], $"t.{item}");
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", item, MoreCondition[item]?.Replace("'", "''"));
                        }
                    }
                }
                // Trailing commas are trimmed from the field list before the call. RecordCount is
                // filled through ref.
                var table = Create<IReportWcfService>().GetReportByPage("GetOrderFoodList", dateStart.Value, dateEnd.Value
                    , queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount);

                // FileType selects export, PrintFileType selects printing, and otherwise the table
                // is bound to the grid. Export takes priority if both are set.
                if (!string.IsNullOrEmpty(FileType))
                {
                    
                    // The export caption always carries the date range and adds the summary mode
                    // only when a tab is selected.
                    var selInfo = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}"
                    + $"{(TabC_Report.SelectedTab != null ? "||" + $"汇总方式：{TabC_Report.SelectedTab.Text}" : "")}";

                    LoadingDataToFile(table, Text, "", FileType, "", selInfo);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing an empty or null table is refused with a warning and returns null.
                    // The finally block still clears both type flags.
                    if (table == null || table.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }

                    // The table is named before being handed to PrintReport together with header
                    // values for report name, date range, summary mode and operator.
                    table.TableName = "ReportData";
                    var paramMaster = new Dictionary<string, string>
                    {
                        //主信息
                        {"ReportName", this.Text},
                        {"QueryDate", $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}"},
                        {"CountType", $"汇总方式：{TabC_Report.SelectedTab?.Text}"},
                        {"OperatorName", $"制表人：{CurrentUser.UserModel?.UserName}"},
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, table, paramMaster);
                }
                else
                {
                    bindingSource.DataSource = table;
                }
                // The same table is returned after whichever route was taken.
                return table;
            }
            catch (Exception e)
            {
                // Any failure while building or running the query is displayed, and null is
                // returned in place of data.
                this.ShowException(this, e);
                return null;
            }
            finally
            {
                // Both flags are cleared after every call, so the next query binds to the grid
                // unless a caller sets a flag again.
                PrintFileType = "";
                FileType = "";
            }
        }
    }
}
