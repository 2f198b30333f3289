/*
 * Builds a WinForms summary report of recharge records, grouped by payment method, by member, or
 * by date and member, with a grand-total row added through SQL ROLLUP. The constructor registers
 * the grouping tabs, and InitializeData fills the date-field and keyword selectors, wires the
 * card-reader button and builds the grid columns. GetList turns the grouping, the date range, the
 * keyword and the extra conditions into SQL fragments and fetches one DataTable from the report
 * service. That table is exported when FileType is non-empty, printed when PrintFileType is
 * non-empty, and otherwise bound to the grid. IniFieldList and GetList must use the same column
 * aliases, because grid fields are matched to the SQL result columns by name.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 充值统计
    /// </summary>
    public class FrmNetRechargeSummaryReport : PageSummaryReport
    {
        /// <summary>
        /// Builds the controls, seeds the date pickers from the base query range and adds one tab
        /// per grouping; the design-time picker values set inside InitializeComponent are
        /// overwritten here.
        /// </summary>
        public FrmNetRechargeSummaryReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;
            // The flow panel wraps pnlKeyWord under pnlDate when the form is narrow, which leaves
            // both panels at the same X; the top bar then needs two rows of height, otherwise one.
            this.SizeChanged += (s, e) =>
            {
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                else
                    pnlTop.Height = pnlTop.MinimumSize.Height;
            };

            //统计类型
            MoreCountType.Clear();
            // The keys become tab page names and are the CountType values tested in IniFieldList
            // and GetList; the values are the tab captions later shown in export and print
            // headers.
            MoreCountType["tabp_paytype"] = "按支付方式";
            MoreCountType["tabp_memberno"] = "按人员";
            MoreCountType["tabp_datememberno"] = "按日期人员";
            foreach (var item in MoreCountType)
            {
                TabC_Report.Controls.Add(new TabPage() { Name = item.Key, Text = item.Value });
            }
        }

        public override void InitializeData()
        {
            base.InitializeData();
            #region 查询条件
            //日期
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("CreateDate", "下单时间"),
                new KeyValuePair<string, string>("PayTime", "支付时间")
            }, "key", "value");
            // Values are bare column names; GetList prefixes them with "t." when it builds the
            // date filter.
            cbQueryDate.SelectedIndex = 0;

            //检索字段
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("b.MemberCardNo", "卡号"),
                new KeyValuePair<string, string>("b.MemberCardSN", "卡序列号"),
                new KeyValuePair<string, string>("b.MemberNo", "人员编号"),
                new KeyValuePair<string, string>("b.MemberName", "人员姓名"),
                new KeyValuePair<string, string>("x.PayOrderNo", "支付单号"),
                new KeyValuePair<string, string>("x.OrderNo", "系统单号"),
                new KeyValuePair<string, string>("x.RefundOrderNo", "退款单号")
            }, "key", "value");
            // cbKeyWordSec holds "精确" at index 0 (exact match) and "模糊" at index 1 (LIKE match);
            // GetList only checks for index 1.
            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;
            // Reads a card and copies the matching card field into the keyword box, so a search
            // can start from a physical card.
            btnReadCard.Click += (s, ev) =>
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    // Reader parameters are set first, then the reader is initialized, then the
                    // card is read.
                    SetXFCardFactoryParameters();
                    JALVIVIK.WinUtils.XFCardFactory.Instance.InitData();
                    // HLReverse falls back to 0 when SysParameters or its value is null.
                    var result = WinUtils.XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (result)
                    {
                        JALVIVIK.WinUtils.XFCardFactory.Instance.Beep(1);
                        // The card field is chosen to fit the selected search field; for any other
                        // field, such as member number or an order number, the selector is
                        // switched to card number.
                        if ("b.MemberCardNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = JALVIVIK.WinUtils.XFCardFactory.Instance.CardNO;
                        }
                        else if ("b.MemberCardSN".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = JALVIVIK.WinUtils.XFCardFactory.Instance.CardID;
                        }
                        else if ("b.MemberName".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = JALVIVIK.WinUtils.XFCardFactory.Instance.UserName;
                        }
                        else
                        {
                            cbKeyWord.SelectedValue = "b.MemberCardNo";
                            txtKeyWord.Text = JALVIVIK.WinUtils.XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // A failed read that still produced a CardID is treated as a partial
                        // success, and the search switches to card serial number.
                        if (!string.IsNullOrEmpty(JALVIVIK.WinUtils.XFCardFactory.Instance.CardID))
                        {
                            JALVIVIK.WinUtils.XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "b.MemberCardSN";
                            txtKeyWord.Text = JALVIVIK.WinUtils.XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            ShowErrorTip(this, $"{btnReadCard.Text}失败");
                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    ShowException(s, ex);
                }
                finally
                {
                    // Runs after errors too, so the button is never left disabled or the wait
                    // cursor left showing.
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };
            #endregion
            IniFieldList();
        }

        /// <summary>
        /// 根据不同的查询方式初始化字段列表
        /// </summary>
        protected override void IniFieldList()
        {
            // The list is rebuilt on every call, so it follows the current CountType; RowIndex
            // always comes first.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            //统计类型
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
            {
                // Grouping columns are frozen so they stay visible while the numeric columns
                // scroll.
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "支付方式", Title = "支付方式", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "卡号", Title = "卡号", Width = 120, Frozen = true });
            }
            else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "卡号", Title = "卡号", Width = 120, Frozen = true });
            }

            // These four fields match the aggregate aliases built in GetList; N2 shows two
            // decimals with group separators.
            FieldList.Add(new FieldInfo() { Field = "笔数", Title = "笔数", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "收款金额", Title = "收款金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "退款金额", Title = "退款金额", Width = 120, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "合计", Title = "合计", Width = 100, Format = "N2" });
        }

        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            // Creates the "more conditions" popup once; later hovers reuse the same instance.
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    var conditions = new QueryConditions(5);
                    // On query, the popup hides, MoreCondition is replaced by the dictionary
                    // passed as sender, and the main query reruns. A sender that is not a
                    // Dictionary<string, string> leaves the conditions empty.
                    conditions.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> dic)
                        {
                            MoreCondition = MoreCondition.Union(dic)
                                .ToDictionary(k => k.Key, v => v.Value);
                        }
                        BtnQuery_Click(sender, e);
                    };
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, conditions)
                    {
                        KeyPreview = true,
                        BackColor = flowLayoutPanel1.BackColor,
                        Width = flowLayoutPanel1.Width
                    };
                    // Hiding the popup runs the mouse-leave handling so the More button goes back
                    // to its normal state.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // The popup is resized to the current form width each time it is shown again.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();
                StringBuilder tmpBuilder = new StringBuilder();
                // These aggregates are shared by every grouping; 合计 is total received minus total
                // refunded, for example 100 received and 30 refunded gives 70.
                tmpBuilder.AppendFormat("count(1) as 笔数,sum(T.Amount) as 收款金额,sum(T.RefundAmount) as 退款金额,(sum(T.Amount)-sum(T.RefundAmount)) as 合计");
                //统计类型
                if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                {
                    // ROLLUP adds a grand-total row in which GROUPING(...) is 1, so the label
                    // column reads '合计：' there. Style 111 formats dates as yyyy/mm/dd, which gives
                    // one group per calendar day.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,{1}", "CONVERT(varchar(10) , T.CreateDate, 111 )", tmpBuilder);
                    //按日期
                    Groupby = $" group by rollup(CONVERT(varchar(10) , T.CreateDate, 111 ))";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 支付方式,{1}", "T.PayTypeText", tmpBuilder);
                    //按支付方式
                    Groupby = $" group by rollup((T.PayTypeText))";
                    Orderby = $" T.PayTypeText desc";
                }
                else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 人员编号 ,t.MemberName as 人员姓名,t.MemberCardNo as 卡号,{1}", "T.MemberNo", tmpBuilder);
                    //按人员
                    Groupby = $" group by rollup((T.MemberNo,t.MemberName,t.MemberCardNo))";
                    Orderby = $" T.MemberNo desc";
                }
                else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.MemberNo as 人员编号 ,t.MemberName as 人员姓名,t.MemberCardNo as 卡号,{1}", "CONVERT(varchar(10) , T.CreateDate, 111 )", tmpBuilder);
                    //按日期人员
                    Groupby = $" group by rollup((CONVERT(varchar(10) , T.CreateDate, 111 ),T.MemberNo,t.MemberName,t.MemberCardNo))";
                    Orderby = $"";
                }
                // queryWhere holds the date filter and queryWhereEx holds the keyword and extra
                // conditions, passed to the service as separate arguments. Both start with "1=1"
                // so every later clause can begin with " and ".
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append($"1=1");
                queryWhereEx.Append($"1=1");

                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text),
                        Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text),
                        Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue));
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled before the text goes into a SQL literal; for
                    // example, O'Neil becomes O''Neil.
                    var keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhereEx.AppendFormat(" and {0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }
                // Only PayState, PayType and OrgID add filters; any other key is ignored here.
                foreach (var item in MoreCondition.Keys)
                {
                    if (item == "PayState" || item == "PayType")
                    {
                        queryWhereEx.AppendFormat(" and x.{0}='{1}'", item, MoreCondition[item]?.Replace("'", "''"));
                    }
                    else if (item == "OrgID")
                    {
                        // Expects MoreCondition to contain OrgIDSub next to OrgID. When it is "1",
                        // the OrgID filter comes from GetPermissionsListByOrg, which returns the
                        // builder to continue with; otherwise b.OrgID must match exactly.
                        if (MoreCondition[$"{item}Sub"] == "1")
                        {
                            queryWhereEx = GetPermissionsListByOrg(queryWhereEx, MoreCondition[item], $"b.{item}");
                        }
                        else
                        {
                            queryWhereEx.AppendFormat(" and b.{0}='{1}'", item, MoreCondition[item]?.Replace("'", "''"));
                        }

                    }
                }
                // Leading and trailing commas are trimmed from the select list. Offset and limit
                // are not forwarded; 0 and 0 are passed instead, and RecordCount is filled by
                // reference.
                DataTable dt = Create<IReportWcfService>().GetReportByPage("GetNetRecharge", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount);
                if (!string.IsNullOrEmpty(FileType))
                {
                    // The export header joins the date range and the grouping caption with "||".
                    var extMsg = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||" +
                        $"{(TabC_Report.SelectedTab != null ? $"汇总方式：{TabC_Report.SelectedTab.Text}" : "")}";
                    LoadingDataToFile(dt, this.Text, "", FileType, "", extMsg);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    #region 报表打印
                    // Printing an empty result only shows a warning and returns null; the finally
                    // block still clears both mode flags.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }
                    // The table name and parameter keys are what PrintReport receives together
                    // with the template.
                    dt.TableName = "ReportData";
                    Dictionary<string, string> p = new Dictionary<string, string>
                    {
                        ["ReportName"] = this.Text,
                        ["QueryDate"] = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}",
                        ["CountType"] = $"汇总方式：{TabC_Report.SelectedTab?.Text}",
                        ["OperatorName"] = $"制表人：{CurrentUser.UserModel?.UserName}",
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, dt, p);
                    #endregion
                }
                else
                {
                    // When no export or print is pending, the result is bound to the grid through
                    // bindingSource.
                    bindingSource.DataSource = dt;
                }
                return dt;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both flags are cleared on every exit path, including errors and the early print
                // return, so one export or print request never repeats on the next query.
                PrintFileType = "";
                FileType = "";
            }
        }

        #region 界面控件

        /// <summary>
        /// These controls make up the date-range and keyword query bar placed in pnlTop.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel pnlDate;
        private UIComboBox cbQueryDate;
        private UIDatetimePicker dateEnd;
        private UIDatetimePicker dateStart;
        private Label label4;
        private Panel pnlKeyWord;
        private UIButton btnReadCard;
        private UIComboBox cbKeyWordSec;
        private UIComboBox cbKeyWord;
        private UITextBox txtKeyWord;
        #endregion

        IContainer components = null;
        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base page
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the query bar inside pnlTop and sizes the inherited pagination, top panel and
        /// report tabs.
        /// </summary>
        private void InitializeComponent()
        {
            flowLayoutPanel1 = new FlowLayoutPanel();
            pnlDate = new Panel();
            cbQueryDate = new UIComboBox();
            dateEnd = new UIDatetimePicker();
            dateStart = new UIDatetimePicker();
            label4 = new Label();
            pnlKeyWord = new Panel();
            btnReadCard = new UIButton();
            cbKeyWordSec = new UIComboBox();
            cbKeyWord = new UIComboBox();
            txtKeyWord = new UITextBox();
            pnlTop.SuspendLayout();
            ((ISupportInitialize)bindingSource).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            pnlDate.SuspendLayout();
            pnlKeyWord.SuspendLayout();
            SuspendLayout();
            // 
            // myPagination
            // 
            myPagination.ShowJumpButton = true;
            myPagination.ShowPageSize = true;
            myPagination.ShowTotalCount = true;
            myPagination.Size = new Size(1075, 35);
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(flowLayoutPanel1);
            pnlTop.Size = new Size(1075, 34);
            pnlTop.Controls.SetChildIndex(flowLayoutPanel1, 0);
            // 
            // TabC_Report
            // 
            TabC_Report.Size = new Size(1075, 340);
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(pnlDate);
            flowLayoutPanel1.Controls.Add(pnlKeyWord);
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.Location = new Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(1015, 34);
            flowLayoutPanel1.TabIndex = 8;
            // 
            // pnlDate
            // 
            pnlDate.Controls.Add(cbQueryDate);
            pnlDate.Controls.Add(dateEnd);
            pnlDate.Controls.Add(dateStart);
            pnlDate.Controls.Add(label4);
            pnlDate.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            pnlDate.Location = new Point(3, 3);
            pnlDate.Name = "pnlDate";
            pnlDate.Padding = new Padding(2);
            pnlDate.Size = new Size(450, 28);
            pnlDate.TabIndex = 139;
            // 
            // cbQueryDate
            // 
            cbQueryDate.DropDownStyle = UIDropDownStyle.DropDownList;
            cbQueryDate.FillColor = Color.White;
            cbQueryDate.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cbQueryDate.Location = new Point(1, 1);
            cbQueryDate.Margin = new Padding(4, 5, 4, 5);
            cbQueryDate.MinimumSize = new Size(63, 0);
            cbQueryDate.Name = "cbQueryDate";
            cbQueryDate.Padding = new Padding(0, 0, 30, 2);
            cbQueryDate.Size = new Size(86, 26);
            cbQueryDate.Style = UIStyle.Custom;
            cbQueryDate.StyleCustomMode = true;
            cbQueryDate.TabIndex = 5;
            cbQueryDate.Text = "查询日期";
            cbQueryDate.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // dateEnd
            // 
            dateEnd.FillColor = Color.White;
            dateEnd.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dateEnd.Location = new Point(279, 1);
            dateEnd.Margin = new Padding(4, 5, 4, 5);
            dateEnd.MaxLength = 19;
            dateEnd.MinimumSize = new Size(63, 0);
            dateEnd.Name = "dateEnd";
            dateEnd.Padding = new Padding(0, 0, 30, 2);
            dateEnd.Size = new Size(168, 26);
            dateEnd.SymbolDropDown = 61555;
            dateEnd.SymbolNormal = 61555;
            dateEnd.TabIndex = 4;
            dateEnd.Text = "2021-01-27 17:08:00";
            dateEnd.TextAlignment = ContentAlignment.MiddleLeft;
            dateEnd.Value = new DateTime(2021, 1, 27, 17, 8, 0, 0);
            // 
            // dateStart
            // 
            dateStart.FillColor = Color.White;
            dateStart.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dateStart.Location = new Point(89, 1);
            dateStart.Margin = new Padding(4, 5, 4, 5);
            dateStart.MaxLength = 19;
            dateStart.MinimumSize = new Size(63, 0);
            dateStart.Name = "dateStart";
            dateStart.Padding = new Padding(0, 0, 30, 2);
            dateStart.Size = new Size(168, 26);
            dateStart.SymbolDropDown = 61555;
            dateStart.SymbolNormal = 61555;
            dateStart.TabIndex = 1;
            dateStart.Text = "2021-01-27 17:08:00";
            dateStart.TextAlignment = ContentAlignment.MiddleLeft;
            dateStart.Value = new DateTime(2021, 1, 27, 17, 8, 0, 0);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label4.Location = new Point(260, 6);
            label4.Name = "label4";
            label4.Size = new Size(17, 17);
            label4.TabIndex = 3;
            label4.Text = "~";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlKeyWord
            // 
            pnlKeyWord.Controls.Add(btnReadCard);
            pnlKeyWord.Controls.Add(cbKeyWordSec);
            pnlKeyWord.Controls.Add(cbKeyWord);
            pnlKeyWord.Controls.Add(txtKeyWord);
            pnlKeyWord.Location = new Point(459, 3);
            pnlKeyWord.Name = "pnlKeyWord";
            pnlKeyWord.Padding = new Padding(2);
            pnlKeyWord.Size = new Size(355, 28);
            pnlKeyWord.TabIndex = 148;
            // 
            // btnReadCard
            // 
            btnReadCard.Cursor = Cursors.Hand;
            btnReadCard.FillColor = Color.FromArgb(220, 155, 40);
            btnReadCard.FillHoverColor = Color.FromArgb(223, 174, 86);
            btnReadCard.FillPressColor = Color.FromArgb(192, 137, 43);
            btnReadCard.FillSelectedColor = Color.FromArgb(192, 137, 43);
            btnReadCard.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnReadCard.Location = new Point(287, 0);
            btnReadCard.Margin = new Padding(4, 5, 4, 5);
            btnReadCard.MinimumSize = new Size(1, 1);
            btnReadCard.Name = "btnReadCard";
            btnReadCard.RectColor = Color.FromArgb(220, 155, 40);
            btnReadCard.RectHoverColor = Color.FromArgb(223, 174, 86);
            btnReadCard.RectPressColor = Color.FromArgb(192, 137, 43);
            btnReadCard.RectSelectedColor = Color.FromArgb(192, 137, 43);
            btnReadCard.Size = new Size(64, 26);
            btnReadCard.Style = UIStyle.Orange;
            btnReadCard.StyleCustomMode = true;
            btnReadCard.TabIndex = 144;
            btnReadCard.Text = "读卡";
            // 
            // cbKeyWordSec
            // 
            cbKeyWordSec.DropDownStyle = UIDropDownStyle.DropDownList;
            cbKeyWordSec.FillColor = Color.White;
            cbKeyWordSec.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cbKeyWordSec.Items.AddRange(new object[] { "精确", "模糊" });
            cbKeyWordSec.Location = new Point(97, 0);
            cbKeyWordSec.Margin = new Padding(4, 5, 4, 5);
            cbKeyWordSec.MinimumSize = new Size(63, 0);
            cbKeyWordSec.Name = "cbKeyWordSec";
            cbKeyWordSec.Padding = new Padding(0, 0, 30, 2);
            cbKeyWordSec.Size = new Size(63, 26);
            cbKeyWordSec.Style = UIStyle.Custom;
            cbKeyWordSec.StyleCustomMode = true;
            cbKeyWordSec.TabIndex = 5;
            cbKeyWordSec.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // cbKeyWord
            // 
            cbKeyWord.DropDownStyle = UIDropDownStyle.DropDownList;
            cbKeyWord.FillColor = Color.White;
            cbKeyWord.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cbKeyWord.Location = new Point(1, 0);
            cbKeyWord.Margin = new Padding(4, 5, 4, 5);
            cbKeyWord.MinimumSize = new Size(63, 0);
            cbKeyWord.Name = "cbKeyWord";
            cbKeyWord.Padding = new Padding(0, 0, 30, 2);
            cbKeyWord.Size = new Size(95, 26);
            cbKeyWord.Style = UIStyle.Custom;
            cbKeyWord.StyleCustomMode = true;
            cbKeyWord.TabIndex = 3;
            cbKeyWord.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // txtKeyWord
            // 
            txtKeyWord.CanEmpty = true;
            txtKeyWord.Cursor = Cursors.IBeam;
            txtKeyWord.FillColor = Color.White;
            txtKeyWord.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtKeyWord.Location = new Point(161, 0);
            txtKeyWord.Margin = new Padding(4, 5, 4, 5);
            txtKeyWord.Maximum = 2147483647D;
            txtKeyWord.Minimum = -2147483648D;
            txtKeyWord.MinimumSize = new Size(1, 1);
            txtKeyWord.Name = "txtKeyWord";
            txtKeyWord.Padding = new Padding(5);
            txtKeyWord.Size = new Size(122, 26);
            txtKeyWord.TabIndex = 4;
            txtKeyWord.Watermark = "请输入";
            // 
            // FrmNetRechargeSummaryReport
            // 
            AutoScaleDimensions = new SizeF(10F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1075, 450);
            Name = "FrmNetRechargeSummaryReport";
            ShowMoreQuery = true;
            Text = "FrmNetRechargeSummaryReport";
            pnlTop.ResumeLayout(false);
            ((ISupportInitialize)bindingSource).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            pnlDate.ResumeLayout(false);
            pnlDate.PerformLayout();
            pnlKeyWord.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
