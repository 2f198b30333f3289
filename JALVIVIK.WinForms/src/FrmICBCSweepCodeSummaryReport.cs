/*
 * A WinForms report page that totals sweep-code payment records and shows them in a grid, exports
 * them to a file or prints them. The constructor replaces the base class's count types with two
 * tabs, and InitializeData fills the filter combo boxes and builds the grid columns for the
 * current CountType. GetList turns the CountType into a SQL select list with a ROLLUP group-by,
 * adds where clauses from the date range, keyword and extra conditions, and calls the report
 * service's paged query. BtnMore_MouseEnter creates the extra-conditions popup once; the popup's
 * query event fills MoreCondition and runs the query again. The FileType and PrintFileType flags
 * decide whether a result is exported, printed or bound, and GetList resets both after every call.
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
    public class FrmICBCSweepCodeSummaryReport : PageSummaryReport
    {
        /// <summary>
        /// Sets the default date range from the base class's QueryStartDate and QueryEndDate and
        /// registers this form's two summary tabs.
        /// </summary>
        public FrmICBCSweepCodeSummaryReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;
            this.dateStart.Value = QueryStartDate;
            this.dateEnd.Value = QueryEndDate;

            //跟随容器变大变小
            SizeChanged += (s, e) =>
            {
                // pnlDate and pnlKeyWord share an X position only after the flow panel has wrapped
                // the keyword panel onto a second row, so the top panel doubles its minimum height
                // to keep both rows visible.
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };

            // The base class's count types are cleared first so that only these two tabs appear.
            // Each key becomes a TabPage Name and matches a CountType branch in IniFieldList and
            // GetList.
            MoreCountType.Clear();
            MoreCountType["tabp_dateorg"] = "按日期组织";
            MoreCountType["tabp_memberno"] = "按人员";
            foreach (var item in MoreCountType)
            {
                TabC_Report.Controls.Add(new TabPage() { Name = item.Key, Text = item.Value });
            }

        }

        /// <summary>
        /// 界面数据初始化
        /// </summary>
        public override void InitializeData()
        {
            // The base initialization runs before the combo boxes are bound, and IniFieldList runs
            // last so the columns match the current CountType.
            base.InitializeData();
            //绑定查询日期
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>> {
                         new KeyValuePair<string, string>("CreateDate","消费时间"),
                         new KeyValuePair<string, string>("PayTime","支付时间")
                        }, "key", "value");
            // Index 0 picks CreateDate, so by default the date range filters on t.CreateDate.
            cbQueryDate.SelectedIndex = 0;

            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>> {
                         new KeyValuePair<string, string>("MemberNo","人员编号"),
                         new KeyValuePair<string, string>("MemberName","人员姓名"),
                         new KeyValuePair<string, string>("OrderNo","系统单号"),
                         new KeyValuePair<string, string>("PayOrderNo","支付单号"),
                         new KeyValuePair<string, string>("RefundOrderNo","退款单号"),
                         new KeyValuePair<string, string>("TerminalNo","终端号"),
                        }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // In cbKeyWordSec, index 0 is exact match ("精确") and index 1 is fuzzy match ("模糊").
            // GetList builds a LIKE clause only for index 1.
            cbKeyWordSec.SelectedIndex = 0;

            IniFieldList();
        }

        /// <summary>
        /// 默认列表字段
        /// </summary>
        protected override void IniFieldList()
        {
            // The list is cleared so repeated calls do not add columns twice. The row-index column
            // and the grouping columns are frozen, so they stay in view while scrolling.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "支付方式", Title = "支付方式", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "终端号", Title = "终端号", Width = 100, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "终端号", Title = "终端号", Width = 100, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 100, Frozen = true });
            }
            else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 100, Frozen = true });
            }
            // The four measure columns are added for every CountType. Their Field names must equal
            // the aliases that GetList builds in SQL, or the grid finds no values for them.
            FieldList.Add(new FieldInfo() { Field = "笔数", Title = "笔数", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "消费金额", Title = "消费金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "退款金额", Title = "退款金额", Width = 120, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "合计", Title = "合计", Width = 100, Format = "N2" });
        }

        /// <summary>
        /// 重载更多条件：加载按钮上方窗体布局
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            // The popup is built only on the first hover and is kept in M_frmAnchor for later
            // hovers.
            if (M_frmAnchor is null)
            {
                if (M_frmAnchor is null)
                {
                    QueryConditions conditions = new QueryConditions(55);
                    conditions.DoQuery += (s, ev) =>
                    {

                        // When the popup asks to query, it hides itself and MoreCondition is
                        // replaced by a copy of the sender's dictionary. If the sender is not a
                        // dictionary, MoreCondition stays empty and the query runs with no extra
                        // conditions.
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> dic)
                        {
                            MoreCondition = MoreCondition.Union(dic).ToDictionary(k => k.Key, v => v.Value);
                        }

                        // The query reruns with the sender and event arguments captured from the
                        // hover that created the popup.
                        BtnQuery_Click(sender, e);
                    };
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, conditions)
                    {
                        KeyPreview = true,
                        BackColor = flowLayoutPanel1.BackColor,
                        Width = flowLayoutPanel1.Width
                    };
                    // Hiding the popup calls this form's MouseLeave handler with the original
                    // hover arguments.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            this.BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // The popup is resized to the form's current width each time it is shown, so it
            // follows any resizing since it was created.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// 加载数据列表
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="limit"></param>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // QueryField is only ever appended to, so it is cleared at the start of each call.
                QueryField.Clear();
                StringBuilder fields = new StringBuilder();
                // Aggregates shared by every grouping. For example, three rows with amounts 10, 20
                // and 30 and total refunds of 5 give 笔数 3, 消费金额 60, 退款金额 5 and 合计 55.
                fields.AppendFormat($"count(1) as 笔数," +
                                    $"sum(T.Amount) as 消费金额," +
                                    $"sum(T.RefundAmount) as 退款金额," +
                                    $"(sum(T.Amount)-sum(T.RefundAmount)) as 合计");

                if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                {
                    // CONVERT style 111 cuts CreateDate to a yyyy/mm/dd string, so rows group per
                    // day. GROUPING(...) is 1 only on the ROLLUP total row, and that row is
                    // labelled '合计：'.
                    QueryField.AppendFormat($"CASE when GROUPING({"CONVERT(varchar(10) , T.CreateDate, 111 )"})=1  then '合计：' else {"CONVERT(varchar(10) , T.CreateDate, 111 )"}  end as 操作日期,{fields}");
                    Groupby = $" group by rollup({"CONVERT(varchar(10) , T.CreateDate, 111 )"})";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat($"CASE when GROUPING({"T.PayTypeText"})=1  then '合计：' else {"T.PayTypeText"}  end as 支付方式,{fields}");
                    // ROLLUP over a single column adds one grand-total row after the per-value
                    // rows.
                    Groupby = $" group by rollup(({"T.PayTypeText"}))";
                    Orderby = " T.PayTypeText desc";
                }
                else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat($"CASE when GROUPING({"T.TerminalNo"})=1  then '合计：' else {"T.TerminalNo"}  end as 终端号,{fields}");
                    Groupby = $" group by rollup({"t.TerminalNo"})";
                    Orderby = " T.TerminalNo desc";
                }
                else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat($"CASE when GROUPING({"CONVERT(varchar(10) , T.CreateDate, 111 )"})=1  then '合计：' else {"CONVERT(varchar(10) , T.CreateDate, 111 )"}  end as 操作日期,T.TerminalNo as 终端号,{fields}");
                    // The double parentheses make date and terminal one composite set, so ROLLUP
                    // adds only a grand total and no per-date subtotals. On that row the date
                    // shows '合计：' and TerminalNo is NULL.
                    Groupby = $" group by rollup(({"CONVERT(varchar(10) , T.CreateDate, 111 ),T.TerminalNo"}))";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat($"CASE when GROUPING({"CONVERT(varchar(10) , T.CreateDate, 111 )"})=1  then '合计：' else {"CONVERT(varchar(10) , T.CreateDate, 111 )"}  end as 操作日期,T.FullPath as '所属组织',{fields}");
                    // As for date and terminal, this gives detail rows per day and organization
                    // path plus one grand-total row.
                    Groupby = $" group by rollup(({"CONVERT(varchar(10) , T.CreateDate, 111 ),T.FullPath"}))";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                {
                    // Member number, name and path form one composite set. Only the grand-total
                    // row has GROUPING(t.MemberNo)=1, so only that row shows '合计：' in 人员编号.
                    QueryField.AppendFormat($"CASE when GROUPING({"t.MemberNo"})=1  then '合计：' else {"t.MemberNo"}  end as '人员编号',T.MemberName as '人员姓名',T.FullPath as '所属组织',{fields}");
                    Groupby = $" group by rollup(({"t.MemberNo,T.MemberName,t.FullPath"}))";
                    Orderby = "";
                }

                // Both builders start with "1=1" so every later condition can be appended as " and
                // ...". queryWhere gets the date, organization, business and permission filters;
                // queryWhereEx gets the keyword, PayState and PayType filters. The service
                // receives the two builders as separate arguments.
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                //处理查询时间
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // The picker text and the chosen column (t.CreateDate or t.PayTime) go through
                    // the report service's format helpers, giving "column between start and end".
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})",
                        Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text, ""),
                        Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text, ""),
                        Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue, ""));

                }
                //关键字
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled so the keyword stays inside its SQL literal; for
                    // example, O'Neil becomes O''Neil.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhereEx.AppendFormat(" and {0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }
                
                // Only PayState, PayType, OrgID and BusinessID are turned into filters. OrgID
                // needs an OrgIDSub entry as well; without it the indexer throws and the catch
                // block shows the exception.
                foreach (var k in MoreCondition.Keys)
                {
                    if (k == "PayState" || k == "PayType")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", k, MoreCondition[k]?.Replace("'", "''"));
                    }
                    else if (k == "OrgID")
                    {
                        // An OrgIDSub value of "1" hands the filter to GetPermissionsListByOrg,
                        // whose returned builder replaces queryWhere. Any other value filters on
                        // that one OrgID.
                        if (MoreCondition[$"{k}Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[k], string.Format("{0}", k));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and {0}='{1}'", k, MoreCondition[k]?.Replace("'", "''"));
                        }
                    }
                    else if (k == "BusinessID")
                    {
                        // The value goes in as written, as the IN list; for example, "3,5" gives
                        // BusinessID in (3,5).
                        queryWhere.AppendFormat(" and {0} in ({1})", k, MoreCondition[k]);
                    }
                }
                // The default permission filter is added only when no BusinessID condition was
                // given.
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    queryWhere = GetPermissionsList(queryWhere);
                }

                // The trailing comma is trimmed from QueryField. RecordCount is passed by ref, so
                // the service can update it.
                DataTable resultDT = Create<IReportWcfService>().GetReportByPage(
                 "GetSweepCodeEx", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(),
                  Orderby, Groupby, 0, 0, ref RecordCount, false);

                // An export takes priority over printing. Binding to the grid happens only when
                // neither flag is set, but resultDT is returned in all three cases.
                if (!string.IsNullOrEmpty(FileType))
                {
                    string descript = string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}||{2}", dateStart.Value, dateEnd.Value, TabC_Report.SelectedTab != null ? "汇总方式：" + TabC_Report.SelectedTab.Text : "");
                    //报表文件导出
                    LoadingDataToFile(resultDT, Text, "", FileType, "", descript);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing an empty result shows a warning and returns null; the finally block
                    // still clears both flags.
                    if (resultDT == null || resultDT.Rows.Count == 0)
                    {
                        this.ShowWarningTip(this, "打印失败【无数据】", 1000);
                        return null;
                    }
                    resultDT.TableName = "ReportData";
                    // The report name, date range, summary tab and operator name go to the print
                    // template as keyed header values.
                    Dictionary<string, string> dictionary = new Dictionary<string, string>()
                    { { "ReportName",Text},
                      { "QueryDate",string.Format($"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}")},
                      { "CountType","汇总方式："+TabC_Report.SelectedTab?.Text},
                      { "OperatorName","制表人："+ CurrentUser.UserModel?.UserName},
                    };
                    //报表文件打印
                    PrintReport(PrintFileTemplate, PrintFileType, resultDT, dictionary);
                }
                else
                {
                    bindingSource.DataSource = resultDT;
                }


                return resultDT;
            }
            catch (Exception ex)
            {
                // Any failure while building or running the query is shown to the user, and null
                // is returned in place of a table.
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both flags are cleared after every call, even a failed one. Without this, the
                // next query or page change would export or print again instead of refreshing the
                // grid.
                PrintFileType = "";
                FileType = "";
            }
        }

        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel flowLayoutPanel1;
        private Sunny.UI.UIComboBox cbQueryDate;
        private Sunny.UI.UIDatetimePicker dateEnd;
        private Sunny.UI.UIDatetimePicker dateStart;
        private System.Windows.Forms.Label label4;
        private Panel pnlDate;
        private Panel pnlKeyWord;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose (disposing is true), not from a
            // finalizer; the base class's own cleanup then runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// UI布局加载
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
            this.myPagination.Size = new System.Drawing.Size(1075, 35);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.flowLayoutPanel1);
            this.pnlTop.Size = new System.Drawing.Size(1075, 34);
            this.pnlTop.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            // 
            // TabC_Report
            // 
            this.TabC_Report.Size = new System.Drawing.Size(1075, 340);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlDate);
            this.flowLayoutPanel1.Controls.Add(this.pnlKeyWord);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1015, 34);
            this.flowLayoutPanel1.TabIndex = 10;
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
            this.pnlKeyWord.Controls.Add(this.cbKeyWordSec);
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new System.Drawing.Point(459, 3);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            this.pnlKeyWord.Size = new System.Drawing.Size(286, 28);
            this.pnlKeyWord.TabIndex = 143;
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
            // FrmICBCSweepCodeSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1075, 450);
            this.Name = "FrmICBCSweepCodeSummaryReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmICBCSweepCodeSummaryReport";
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
