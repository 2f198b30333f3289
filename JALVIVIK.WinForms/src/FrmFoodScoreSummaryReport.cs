/*
 * Builds a food rating summary page. The user picks a date range and an optional keyword filter,
 * and the grid lists, per food with its chef and canteen, how many ratings fell on each score,
 * plus an average label and a grand total row. InitializeData binds the combo boxes and wires the
 * card-reader and date-type handlers, and IniFieldList defines the columns. GetList turns those
 * columns and the filter controls into SQL select, where, group-by and order-by fragments for the
 * report service. One GetList call feeds the grid, an export file or a print job, chosen by
 * FileType and PrintFileType, which it then resets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 菜品评分汇总报表
    /// </summary>
    public class FrmFoodScoreSummaryReport : PageSummaryReport
    {
        /// <summary>
        /// Lays pnlDate and pnlKeyWord out left to right, and wraps pnlKeyWord onto a second row
        /// when the form is too narrow; the more-conditions popup is also built against this panel.
        /// </summary>
        FlowLayoutPanel flowLayoutPanel1;
        Panel pnlDate;
        /// <summary>
        /// Its selected value is a date column name that GetList splices into the filter as
        /// t.&lt;value&gt;; the entry with an empty key makes GetList skip the date condition.
        /// </summary>
        UIComboBox cbQueryDate;
        UIDatetimePicker dateEnd;
        UIDatetimePicker dateStart;
        Label label4;
        Panel pnlKeyWord;
        UIButton btnReadCard;
        /// <summary>
        /// GetList reads index 1 as a LIKE '%text%' match and any other index as an exact match.
        /// </summary>
        UIComboBox cbKeyWordSec;
        /// <summary>
        /// Its selected value is the column name GetList compares with txtKeyWord; the read-card
        /// handler changes the selection when the chosen field cannot take card data.
        /// </summary>
        UIComboBox cbKeyWord;
        UITextBox txtKeyWord;

        public FrmFoodScoreSummaryReport()
        {
            InitializeComponent();
            // Overrides the ShowMoreQuery = true set inside InitializeComponent, so this line must
            // stay after that call.
            ShowMoreQuery = false;
            // 开始时间加载
            dateStart.Value = QueryStartDate;
            // 结束时间加载
            dateEnd.Value = QueryEndDate;

            // When the flow panel has wrapped pnlKeyWord under pnlDate, both panels share the same
            // X position, so the top bar doubles its minimum height to show the second row;
            // otherwise it drops back to one row.
            SizeChanged += (s, e) =>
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

            // Replaces any tabs from the base page with a single food grouping, keyed by the tab
            // name that IniFieldList and GetList test through CountType.
            TabC_Report.TabPages.Clear();
            MoreCountType.Clear();
            MoreCountType["tabp_food"] = "按菜品";

            foreach (var item in this.MoreCountType)
            {
                TabC_Report.Controls.Add(new TabPage
                {
                    Name = item.Key,
                    Text = item.Value
                });
            }
            // CountType is set here so that IniFieldList, called later from InitializeData, builds
            // the food columns; the grid is moved into the selected tab so it appears inside the
            // tab control.
            TabC_Report.SelectedTab = TabC_Report.TabPages[0];
            CountType = TabC_Report.SelectedTab.Name;
            grid.Parent = this.TabC_Report.SelectedTab;
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitializeData()
        {
            base.InitializeData();
            // 查询时间类型
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("CreateDate", "记录时间"),
                new KeyValuePair<string, string>("", "禁用")
            }, "key", "value");
            // The first entry, CreateDate, is the default, so a fresh form filters on record time.
            cbQueryDate.SelectedIndex = 0;

            // 查询条件
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("MemberCardNo", "卡号"),
                new KeyValuePair<string, string>("MemberCardSN", "卡序列号"),
                new KeyValuePair<string, string>("MemberNo", "人员编号"),
                new KeyValuePair<string, string>("MemberName", "人员姓名"),
                new KeyValuePair<string, string>("IDNO", "证件号"),
                new KeyValuePair<string, string>("FoodNo", "菜品编号"),
                new KeyValuePair<string, string>("FoodName", "菜品名称"),
                new KeyValuePair<string, string>("CanteenName", "食堂名称"),
                new KeyValuePair<string, string>("CookingChef", "炒菜师傅")
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // cbKeyWordSec gets its two fixed items in InitializeComponent, and index 0 selects
            // exact matching.
            cbKeyWordSec.SelectedIndex = 0;

            // Reads a card and puts into txtKeyWord the value that suits the chosen keyword field.
            // The button stays disabled and the wait cursor stays on until the finally block
            // restores both, even when the read throws.
            btnReadCard.Click += (s, ev) =>
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    // When SysParameters is null, 0 is passed as the HLReverse value.
                    var result = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (result)
                    {
                        XFCardFactory.Instance.Beep(1);
                        // Card number, card serial and member name can be taken from the card
                        // directly. For any other keyword field, the search switches to card
                        // number so the text matches the column it is compared with.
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
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // A failed full read may still have yielded a serial number; if so, the
                        // search switches to the card serial field and uses that value.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            ShowErrorTip(this, btnReadCard.Text + "失败");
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
            // Changing the date type rebuilds the field list and grid columns from the current
            // selection.
            cbQueryDate.SelectedValueChanged += (s, e) =>
            {
                IniFieldList();
                IniGridColumn();
            };
            // cbQueryDate.SelectedIndex was set before the change handler was attached, so the
            // first field list has to be built here.
            IniFieldList();
        }

        /// <summary>
        /// 初始化字段列表
        /// </summary>
        protected override void IniFieldList()
        {
            // Clears the list first because it runs again on every date type change. The order of
            // entries is the column order, and GetList walks this same list to decide which rating
            // counts to select.
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = cbQueryDate.Text ?? "OperationDate", Title = cbQueryDate.Text ?? "操作日期", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_food", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo { Field = "FoodNo", Title = "菜品编号", Width = 100, Format = "N2" });
                FieldList.Add(new FieldInfo { Field = "FoodName", Title = "菜品名称", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo { Field = "CookingChef", Title = "炒菜师傅", Width = 145 });
                FieldList.Add(new FieldInfo { Field = "CanteenName", Title = "食堂名称", Width = 145 });
            }

            // GetList turns Satisfaction0 to Satisfaction5 into per-score counts. It always
            // appends the Satisfaction average expression, whatever this list holds.
            FieldList.Add(new FieldInfo { Field = "Satisfaction0", Title = "未评分" });
            FieldList.Add(new FieldInfo { Field = "Satisfaction1", Title = "1星" });
            FieldList.Add(new FieldInfo { Field = "Satisfaction2", Title = "2星" });
            FieldList.Add(new FieldInfo { Field = "Satisfaction3", Title = "3星" });
            FieldList.Add(new FieldInfo { Field = "Satisfaction4", Title = "4星" });
            FieldList.Add(new FieldInfo { Field = "Satisfaction5", Title = "5星" });
            FieldList.Add(new FieldInfo { Field = "Satisfaction", Title = "平均好评" });
        }

        /// <summary>
        /// 绑定查询更多
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            // The popup and its QueryConditions control are created only on the first hover and
            // reused afterwards; later hovers just show the popup again.
            if (this.M_frmAnchor == null)
            {
                if (this.M_frmAnchor == null)
                {
                    QueryConditions moreControll = new QueryConditions(8);
                    // On query, the popup is hidden and MoreCondition is rebuilt from the
                    // dictionary passed as sender, so conditions from an earlier popup query do
                    // not carry over; then the normal query runs.
                    moreControll.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> _dic)
                        {
                            MoreCondition = MoreCondition.Union(_dic)
                                .ToDictionary(k => k.Key, v => v.Value);
                        }
                        BtnQuery_Click(sender, e);
                    };
                    this.M_frmAnchor = new FrmAnchor(this.flowLayoutPanel1, moreControll, null, false, true);
                    this.M_frmAnchor.KeyPreview = true;
                    this.M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    this.M_frmAnchor.Width = flowLayoutPanel1.Width;
                    // Whenever the popup becomes hidden, the More button's mouse-leave logic runs.
                    this.M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!this.M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // The popup takes the whole form's width each time it opens, while its first width
            // came from flowLayoutPanel1.
            if (this.M_frmAnchor?.Visible == false)
            {
                this.M_frmAnchor.Width = this.Width;
                this.M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <param name="offset">偏移量</param>
        /// <param name="limit">条数</param>
        /// <returns>数据列表</returns>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // Rebuilds every query fragment from the current controls on each call, so columns
                // or filters from an earlier call never linger.
                QueryField.Clear();
                StringBuilder queryEx = new StringBuilder();
                // In export or print mode the column aliases are the display titles, so file and
                // print headers show the Chinese captions. The grid branch below uses field names
                // instead, so columns bind by FieldInfo.Field.
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    #region 动态表头，注意表头字符长度有限制
                    foreach (FieldInfo fieldInfo in FieldList)
                    {
                        // Row number, checkbox and hidden columns have no SQL expression.
                        if ("RowIndex".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || 
                           "RowCheck".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || !fieldInfo.Visible)
                        {
                            continue;
                        } 
                        else if ("Satisfaction0".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Counts the rows whose score equals 0. For example, three ratings of
                            // 0, 0 and 4 give 2 here and 1 under Satisfaction4.
                            queryEx.AppendFormat("sum(case T.Satisfaction when {0} then 1 else 0 end) as '{1}',", 0, fieldInfo.Title);
                        }
                        else if ("Satisfaction1".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            queryEx.AppendFormat("sum(case T.Satisfaction when {0} then 1 else 0 end) as '{1}',", 1, fieldInfo.Title);
                        }
                        else if ("Satisfaction2".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            queryEx.AppendFormat("sum(case T.Satisfaction when {0} then 1 else 0 end) as '{1}',", 2, fieldInfo.Title);
                        }
                        else if ("Satisfaction3".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            queryEx.AppendFormat("sum(case T.Satisfaction when {0} then 1 else 0 end) as '{1}',", 3, fieldInfo.Title);
                        }
                        else if ("Satisfaction4".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            queryEx.AppendFormat("sum(case T.Satisfaction when {0} then 1 else 0 end) as '{1}',", 4, fieldInfo.Title);
                        }
                        else if ("Satisfaction5".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            queryEx.AppendFormat("sum(case T.Satisfaction when {0} then 1 else 0 end) as '{1}',", 5, fieldInfo.Title);
                        }
                    }
                    // This last expression follows the comma left by the loop. The average label
                    // matches only exact values from 0 to 5 and shows empty text for anything
                    // else.
                    queryEx.AppendFormat("case avg(Satisfaction) when 0 then '未评分' when 1 then '1星' when 2 then '2星' when 3 then '3星' when 4 then '4星' when 5 then '5星' else '' end as '平均好评'");
                    if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", cbQueryDate.Text ?? "操作日期", queryEx);
                        Groupby = $" group by rollup(CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_food", StringComparison.OrdinalIgnoreCase))
                    {
                        // ROLLUP over the four food columns as a single group yields one row per
                        // food plus one grand total row. In the total row, GROUPING(t.FoodNo) is 1
                        // and the food number cell shows the total label.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '菜品编号',t.FoodName as '菜品名称',t.CanteenName as '食堂名称',t.CookingChef as '炒菜师傅',{1}", "t.FoodNo", queryEx);
                        Groupby = $" group by rollup((t.FoodNo,t.FoodName,t.CanteenName,t.CookingChef))";
                        Orderby = $" t.FoodNo desc";
                    }
                    #endregion
                }
                else
                {
                    #region 动态表头，数据库需建立数据字典
                    #region 动态表头，注意表头字符长度有限制
                    foreach (FieldInfo fieldInfo in FieldList)
                    {
                        if ("RowIndex".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || 
                            "RowCheck".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || !fieldInfo.Visible)
                        {
                            continue;
                        }
                        else if ("Satisfaction0".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            queryEx.AppendFormat("sum(case T.Satisfaction when {0} then 1 else 0 end) as '{1}',", 0, fieldInfo.Field);
                        }
                        else if ("Satisfaction1".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            queryEx.AppendFormat("sum(case T.Satisfaction when {0} then 1 else 0 end) as '{1}',", 1, fieldInfo.Field);
                        }
                        else if ("Satisfaction2".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            queryEx.AppendFormat("sum(case T.Satisfaction when {0} then 1 else 0 end) as '{1}',", 2, fieldInfo.Field);
                        }
                        else if ("Satisfaction3".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            queryEx.AppendFormat("sum(case T.Satisfaction when {0} then 1 else 0 end) as '{1}',", 3, fieldInfo.Field);
                        }
                        else if ("Satisfaction4".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            queryEx.AppendFormat("sum(case T.Satisfaction when {0} then 1 else 0 end) as '{1}',", 4, fieldInfo.Field);
                        }
                        else if ("Satisfaction5".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            queryEx.AppendFormat("sum(case T.Satisfaction when {0} then 1 else 0 end) as '{1}',", 5, fieldInfo.Field);
                        }
                    }
                    // Aliased as Satisfaction to match the average column's field in FieldList.
                    queryEx.AppendFormat("case avg(Satisfaction) when 0 then '未评分' when 1 then '1星' when 2 then '2星' when 3 then '3星' when 4 then '4星' when 5 then '5星' else '' end as Satisfaction");
                    if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", "OperationDate", queryEx);
                        Groupby = $" group by rollup(CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_food", StringComparison.OrdinalIgnoreCase))
                    {
                        // Same grouping as the export branch, but with plain column names as
                        // aliases so the result columns match FieldList.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as FoodNo,t.FoodName,t.CanteenName,t.CookingChef,{1}", "t.FoodNo", queryEx);
                        Groupby = $" group by rollup((t.FoodNo,t.FoodName,t.CanteenName,t.CookingChef))";
                        Orderby = $" t.FoodNo desc";
                    }
                    #endregion
                    #endregion
                }
                queryWhere.Clear();
                queryWhereEx.Clear();
                // Starting with 1=1 lets every later condition begin with " and", whatever was
                // added before it.
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                // The date range is added only when a date column is chosen. The report service
                // formats both picker texts and the t.-prefixed column for the between comparison.
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})",
                        Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text, ""),
                        Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text, ""),
                        Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue, ""));
                }

                // Single quotes in the keyword are doubled before it goes into the SQL literal.
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                }

                // Only the Satisfaction and OrgID keys from the popup become conditions; other
                // keys are ignored here.
                foreach (string key in this.MoreCondition.Keys)
                {
                    if (key == "Satisfaction")
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                    }
                    else if (key == "OrgID")
                    {
                        //单位及下级
                        if (MoreCondition[key + "Sub"] == "1")
                        {
                            // When OrgIDSub is "1", the builder returned by
                            // GetPermissionsListByOrg replaces queryWhere for the rest of this
                            // call.
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], $"t.{key}");
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                        }
                    }
                }
                // Sends the trimmed select list and the where, order and group fragments to the
                // report service under the GetFoodScore report name; RecordCount is passed by ref
                // so the service can update it.
                var _dst = Create<IReportWcfService>().GetReportByPage(
                    "GetFoodScore",
                    dateStart.Value,
                    dateEnd.Value,
                    queryWhereEx.ToString(),
                    QueryField.ToString().Trim(new char[] { ',' }),
                    queryWhere.ToString(),
                    Orderby,
                    Groupby,
                    0,
                    0,
                    ref RecordCount,
                    false);
                // Each call produces one output: a file when FileType is set, a print job when
                // only PrintFileType is set, and otherwise the grid.
                if (!string.IsNullOrEmpty(FileType))
                {
                    // The filter text records the date range and the grouping tab for the exported
                    // file.
                    var _filter = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||{(TabC_Report.SelectedTab != null ? $"汇总方式：{TabC_Report.SelectedTab.Text}" : "")}";
                    LoadingDataToFile(_dst, Text, "", FileType, "", _filter);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // An empty result stops printing with a warning and returns null; the finally
                    // block still clears both mode flags.
                    if (_dst == null || _dst.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }

                    // The print template receives a table named ReportData plus header texts for
                    // report name, date range, grouping and operator.
                    _dst.TableName = "ReportData";
                    Dictionary<string, string> printParameter = new Dictionary<string, string>
                    {
                        ["ReportName"] = Text,
                        ["QueryDate"] = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}",
                        ["CountType"] = "汇总方式：" + TabC_Report.SelectedTab?.Text,
                        ["OperatorName"] = "制表人：" + CurrentUser.UserModel?.UserName,
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, _dst, printParameter);
                }
                else
                {
                    bindingSource.DataSource = _dst;
                }
                return _dst;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user, and the caller gets null instead of an exception.
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Clearing both flags makes export and print apply to a single call, so the next
                // query goes back to the grid.
                PrintFileType = "";
                FileType = "";
            }
        }

        #region 设计器生成的代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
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
            this.pnlTop.Size = new System.Drawing.Size(1144, 34);
            this.pnlTop.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            // 
            // TabC_Report
            // 
            this.TabC_Report.Size = new System.Drawing.Size(1144, 340);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlDate);
            this.flowLayoutPanel1.Controls.Add(this.pnlKeyWord);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1084, 34);
            this.flowLayoutPanel1.TabIndex = 9;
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
            // FrmFoodScoreSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 450);
            this.Name = "FrmFoodScoreSummaryReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmFoodScoreSummaryReport";
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
