/*
 * Builds a grouped sweep-code payment summary from the filter controls and sends it to the report
 * service. The constructor adds one tab per grouping key. InitializeData fills the combo boxes and
 * then calls IniFieldList, which defines the grid columns. GetList uses the same CountType key to
 * build the SELECT list, a ROLLUP group-by and two WHERE fragments. It passes them to
 * GetReportByPage and then exports, prints or binds the returned table. The popup from
 * BtnMore_MouseEnter fills MoreCondition and reruns the query. GetList reads the inherited
 * FileType and PrintFileType flags and clears both when it finishes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System.Linq;
using System.Text;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;

namespace JALVIVIK.WinForms
{
    public partial class FrmSweepCodeSummaryReport : PageSummaryReport
    {
        public FrmSweepCodeSummaryReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;
            // The pickers start from the inherited default range.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            // pnlDate sits at X=3. pnlKeyWord sits at X=459 while it fits on the same row. When
            // the form is narrow enough for the flow panel to wrap pnlKeyWord, its X also becomes
            // 3, so the top panel grows to two rows.
            SizeChanged += (s, e) =>
            {
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    this.pnlTop.Height =
                    this.pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    this.pnlTop.Height =
                    this.pnlTop.MinimumSize.Height;
                }
            };

            // The keys added here must match the strings that IniFieldList and GetList compare
            // against CountType. Each key also becomes the Name of its tab page.
            MoreCountType.Clear();
            MoreCountType.Add("tabp_paytype", "按支付方式");
            MoreCountType.Add("tabp_terminalno", "按终端");
            MoreCountType.Add("tabp_dateterminalno", "按日期终端");

            foreach (var item in MoreCountType)
            {
                TabC_Report.Controls.Add(new TabPage() { Name = item.Key, Text = item.Value });
            }
        }

        //初始化
        public override void InitializeData()
        {
            base.InitializeData();
            // These keys are column names that GetList prefixes with "t." in the date-range
            // condition.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("CreateDate", "消费时间"),
                new KeyValuePair<string, string>("PayTime", "支付时间"),
         
            }, "key", "value");
            cbQueryDate.SelectedIndex = 0;


            // The selected key is inserted unquoted as a column name into the keyword condition in
            // GetList.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("OrderNo", "系统单号"),
                new KeyValuePair<string, string>("PayOrderNo", "支付单号"),
                new KeyValuePair<string, string>("RefundOrderNo", "退款单号"),
                new KeyValuePair<string, string>("TerminalNo", "终端号"),
            }, "key", "value");

            cbKeyWord.SelectedIndex = 0;

            // Index 0 makes GetList use an equality test. Index 1 makes it use LIKE.
            cbKeyWordSec.SelectedIndex = 0;

            // This runs after the combo boxes are bound so the columns match the current
            // CountType.
            IniFieldList();
        }

        /// <summary>
        /// 初始化字段列表
        /// </summary>
        protected override void IniFieldList()
        {
            // Clearing the list stops repeated calls from duplicating columns.
            FieldList.Clear();

            //固定添加的字段
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });

            //CountType
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
            {
                // Each Field value must equal a column alias produced by the matching branch in
                // GetList.
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
            }

            else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "支付方式", Title = "支付方式", Width = 145, Frozen = true });
            }
            //按终端统计
            else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "终端号", Title = "终端号", Width = 100, Frozen = true });
            }

            //按日期终端统计
            else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
            {
                // The date-and-terminal grouping freezes two key columns, one for each alias in
                // GetList.
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "终端号", Title = "终端号", Width = 100, Frozen = true });
            }


            // These four aggregate columns follow the key columns for every grouping.
            FieldList.Add(new FieldInfo() { Field = "笔数", Title = "笔数", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "消费金额", Title = "消费金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "退款金额", Title = "退款金额", Width = 120, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "合计", Title = "合计", Width = 100, Format = "N2" });

        }

        /// <summary>
        /// The popup is created only on the first hover and reused afterwards. Each later hover
        /// just resizes it and shows it again.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    var query = new QueryConditions(5);
                    query.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        // MoreCondition is rebuilt from the popup's dictionary. If the sender is
                        // not a dictionary, all extra conditions are dropped before the query
                        // reruns.
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> data)
                        {
                            MoreCondition = MoreCondition
                                .Union(data)
                                .ToDictionary(k => k.Key, v => v.Value);
                        }

                        // The query reruns with the sender and event args captured from this
                        // hover.
                        BtnQuery_Click(sender, e);
                    };

                    M_frmAnchor = new FrmAnchor(this.flowLayoutPanel1,
                        query)
                    {
                        KeyPreview = true,
                        BackColor = flowLayoutPanel1.BackColor,
                        Width = flowLayoutPanel1.Width
                    };

                    // Hiding the popup triggers the same handling as the mouse leaving the button.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (M_frmAnchor.Visible == false)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // The popup's width is reset to the form's width each time it is shown.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();
                var tempField = new StringBuilder();
                // 合计 is the total amount minus the total refund. For example, rows with Amount 10
                // and 5 and RefundAmount 2 give 笔数 2, 消费金额 15, 退款金额 2 and 合计 13.
                tempField.AppendFormat("count(1) as 笔数,sum(T.Amount) as 消费金额,sum(T.RefundAmount) as 退款金额,(sum(T.Amount)-sum(T.RefundAmount)) as 合计");


                //CountType
                //按日期统计
                if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                {
                    // ROLLUP adds a grand-total row in which GROUPING() returns 1, and the CASE
                    // labels that row '合计：'. CONVERT style 111 turns CreateDate into a yyyy/mm/dd
                    // string, so rows group by day.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,{1}",
                        "CONVERT(varchar(10) , T.CreateDate, 111 )", tempField);
                    Groupby = " group by rollup(CONVERT(varchar(10) , T.CreateDate, 111 ))";
                    Orderby = "";
                }
                //按支付方式统计
                else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 支付方式,{1}"
                        , "T.PayTypeText", tempField);
                    Groupby = " group by rollup((T.PayTypeText))";
                    Orderby = " T.PayTypeText desc";
                }
                //按终端统计
                else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 终端号,{1}"
                        , "T.TerminalNo", tempField);
                    Groupby = " group by rollup(t.TerminalNo)";
                    Orderby = " T.TerminalNo desc";
                }
                //按日期终端统计
                else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
                {
                    // The rollup is over the date and terminal as one composite key. The result is
                    // the detail rows plus a single grand-total row, whose terminal column is NULL
                    // because only the date is wrapped in the CASE.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.TerminalNo as 终端号,{1}"
                        , "CONVERT(varchar(10) , T.CreateDate, 111 )", tempField);
                    Groupby = $" group by rollup((CONVERT(varchar(10) , T.CreateDate, 111 ),T.TerminalNo))";
                    Orderby = "";
                }


                // Two separate fragments go to different service parameters. The date range,
                // BusinessID and permissions go into queryWhere, while the keyword, PayState and
                // PayType go into queryWhereEx.
                queryWhere.Clear();
                queryWhereEx.Clear();
                // Starting with 1=1 lets every later condition begin with " and".
                queryWhere.Append($"1=1");
                queryWhereEx.Append($"1=1");

                // The service converts the picker text into date literals and converts the chosen
                // column into its own date format before they are placed into BETWEEN.
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})",
                        base.Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text),
                        base.Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text),
                        base.Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue));
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        // Single quotes in the keyword are doubled before it is placed inside the
                        // SQL string literal.
                        queryWhereEx.AppendFormat(" and {0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                }

                // Only the PayState, PayType and BusinessID keys add conditions. Any other popup
                // key is ignored.
                foreach (var key in MoreCondition.Keys)
                {

                    //状态
                    if (key == "PayState" || key == "PayType")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                        continue;

                    }
                    // 区域条件已是带引号的ID列表（'A','B'），外层查询才有BusinessID列
                    if (key == "BusinessID")
                    {
                        // Each ID is trimmed, stripped of quotes and re-quoted. For example, "'A',
                        // 'B'" splits into "'A'" and " 'B'", and both become 'A' and 'B', giving
                        // in ('A','B').
                        queryWhere.AppendFormat(" and t.{0} in ({1})", key, string.Join(",", MoreCondition[key].Split(',').Select(v => "'" + v.Trim().Trim('\'').Replace("'", "''") + "'")));
                    }

                }

                // The permission filter from GetPermissionsList is applied only when no explicit
                // BusinessID condition was chosen.
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    queryWhere = GetPermissionsList(queryWhere);
                }

                // The offset and limit arguments are passed as 0 and 0. RecordCount is filled by
                // reference.
                var list = Create<IReportWcfService>().GetReportByPage(
                        "GetSweepCode",
                        dateStart.Value,
                        dateEnd.Value,
                        queryWhereEx.ToString(),
                        QueryField.ToString().Trim(','),
                        queryWhere.ToString(), Orderby, Groupby,
                        0, 0,
                        ref RecordCount);

                //加载数据导出文件
                if (!string.IsNullOrEmpty(FileType))
                {
                    // The export header joins the date range and the selected tab's grouping name
                    // with "||".
                    string queryDate = $@"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||{(TabC_Report.SelectedTab != null ? "汇总方式：" + TabC_Report.SelectedTab.Text : "")}";
                    LoadingDataToFile(list, Text, "", FileType, "", queryDate, "");
                }

                //加载报表数据打印
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing an empty result shows a warning and returns null. The finally block
                    // still clears both mode flags.
                    if (list == null || list.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }
                    // The print template receives the table under the name ReportData, together
                    // with the header values in temp.
                    list.TableName = "ReportData";
                    Dictionary<string, string> temp = new Dictionary<string, string>
                    {
                        {"ReportName", Text},
                        {
                            "QueryDate",
                            $@"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}"
                        },
                        {"CountType", "汇总方式：" + TabC_Report.SelectedTab?.Text},
                        {"OperatorName", "制表人："+CurrentUser.UserModel?.UserName}
                };
                    PrintReport(PrintFileTemplate, PrintFileType, list, temp);
                }
                else
                {
                    // With neither export nor print requested, the table is bound to the grid.
                    bindingSource.DataSource = list;
                }

                return list;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
            finally
            {
                // Clearing both flags here means the next call binds to the grid unless export or
                // print is requested again, even if this call threw.
                PrintFileType = "";
                FileType = "";
            }
            // This is reached only after an exception has been shown to the user.
            return null;
        }

    }


}
