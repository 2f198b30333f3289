/*
 * Builds a campus entry/exit count report that can be grouped by person, by date and organisation,
 * by date and business outlet, or by date and terminal. The constructor adds one tab per grouping,
 * and the tab names are the CountType strings that IniFieldList and GetList test. InitializeData
 * fills the query combo boxes and wires a card reader that fills the keyword box. GetList turns
 * the date range, keyword and extra conditions into SQL fragments, runs the report service, and
 * then either exports, prints or binds the resulting table. FileType and PrintFileType choose the
 * output, and GetList resets both after each call.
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
using EVRIREX.DriveLib;

namespace JALVIVIK.WinForms
{
    public partial class FrmCampusInOutOutTimeSummaryReport : PageSummaryReport
    {
        public FrmCampusInOutOutTimeSummaryReport()
        {
            InitializeComponent();
            // Turns on the extra-conditions button, whose panel is built in BtnMore_MouseEnter.
            ShowMoreQuery = true;

            // The pickers start from the base form's default query range.
            dateStart.Value = this.QueryStartDate;
            dateEnd.Value = this.QueryEndDate;
            // The flow panel wraps its child panels onto new rows as the form narrows, so pnlTop
            // is resized to fit the number of rows those panels now use.
            this.SizeChanged += (s, e) =>
            {
                // When the keyword panel has wrapped under the date panel and starts at the same
                // X, each panel sits on its own row, so three rows of height are needed.
                if (pnlDate.Location.X == pnlKeyWord.Location.X )
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 3;
                }
                else if (pnlDate.Location.X == pnlQC_01.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };
            // Each key becomes the Name of a tab page and is later read back as CountType, so a
            // key must match one of the tab names that IniFieldList and GetList check, or the
            // report gets no grouping columns.
            this.MoreCountType.Clear();
            this.MoreCountType["tabp_memberno"] = "按人员";
            this.MoreCountType["tabp_dateorg"] = "按日期组织";
            this.MoreCountType["tabp_datebusiness"] = "按日期营业网点";
            this.MoreCountType["tabp_dateterminalno"] = "按日期终端";
            foreach (var item in MoreCountType)
            {
                TabC_Report.Controls.Add(new TabPage() { Name = item.Key, Text = item.Value });
            }
        }

        IList<TradingTimedetails_Info> tradingTimedetails = new List<TradingTimedetails_Info>();
        Dictionary<int, string> TimeNameDisplay = new Dictionary<int, string> { };
        MultiTableHeader header = new MultiTableHeader();

        public override void InitializeData()
        {
            base.InitializeData();
            //查询日期类型
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("ConsumeTime", "进出时间"), new KeyValuePair<string, string>("RequestTime", "刷卡时间"), new KeyValuePair<string, string>("CreateDate", "记录时间") }, "key", "value");
            cbQueryDate.SelectedIndex = 0;

            //关键字查询
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("MemberCardNo", "卡号"), new KeyValuePair<string, string>("MemberCardSN", "卡序列号"), new KeyValuePair<string, string>("MemberNo", "人员编号"), new KeyValuePair<string, string>("MemberName", "人员姓名"), new KeyValuePair<string, string>("IDNO", "证件号"), new KeyValuePair<string, string>("TerminalNo", "终端号"), new KeyValuePair<string, string>("Remarks", "备注") }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is exact match and index 1 is a LIKE match, as set by the item order in the
            // designer.
            cbKeyWordSec.SelectedIndex = 0;

            btnReadCard.Click += (s, ev) =>
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    // The reader parameters are applied and the card data is reset before every
                    // read, so an earlier read cannot leave values behind. When SysParameters is
                    // null, 0 is passed as the HLReverse value.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    bool rbool = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (rbool)
                    {
                        XFCardFactory.Instance.Beep(1);
                        // The card value copied into the box depends on the selected key: card
                        // number, card serial or holder name. For any other key, the key is
                        // switched to card number so the box and the key stay consistent.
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
                        // ReadCard can return false after a serial has already been captured, so
                        // the serial is still used and the key is switched to serial-number
                        // search.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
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
                    // The finally block restores the cursor and the button even when ReadCard
                    // throws.
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            pnlQC_01.Visible = false;
            IniFieldList();
        }

        /// <summary>
        /// Every Field value must match a column alias that GetList produces for the same
        /// CountType, because the grid binds columns by those names. The leading columns change
        /// with the grouping and are frozen; the three count columns always follow.
        /// </summary>
        protected override void IniFieldList()
        {
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_month", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "日期", Title = "日期", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "卡号", Title = "卡号", Width = 120, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_monthorg", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "日期", Title = "日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "日期", Title = "日期", Width = 145, Frozen = true });
                // The field name matches the SQL alias, while the header shown to the user uses a
                // different title.
                FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "所属区域", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "日期", Title = "日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "终端号", Title = "终端号", Width = 145, Frozen = true });
            }

            FieldList.Add(new FieldInfo() { Field = "进校园次数", Title = "进校园次数", Width = 145, MergerTitle = "" });
            FieldList.Add(new FieldInfo() { Field = "出校园次数", Title = "出校园次数", Width = 145, MergerTitle = "" });
            FieldList.Add(new FieldInfo() { Field = "合计次数", Title = "合计次数", Width = 100, MergerTitle = "" });
        }

        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            // The anchored conditions panel is built only once and then reused on later hovers.
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    // The search triggered from the panel replaces MoreCondition with the
                    // dictionary the panel sends as sender. Because MoreCondition was just
                    // cleared, the Union gives a copy of that dictionary, and then the normal
                    // query runs.
                    QueryConditions g1 = new QueryConditions(16);
                    g1.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        MoreCondition.Clear(); //清除更多查询条件
                        var tmpDic = s as Dictionary<string, string>;//保存更多查询条件
                        if (tmpDic != null)
                        {
                            MoreCondition = MoreCondition.Union(tmpDic).ToDictionary(k => k.Key, v => v.Value);//汇总两个集合中的数据
                        }

                        BtnQuery_Click(sender, e);//查询
                    };

                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, g1)
                    {
                        KeyPreview = true,
                        BackColor = flowLayoutPanel1.BackColor,
                        Width = flowLayoutPanel1.Width,
                    };//自动定位Panel
                    // Hiding the panel counts as the mouse leaving the button, so the base leave
                    // handling runs.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }

            if (M_frmAnchor?.Visible == false)
            {
                // The panel is resized to the current form width each time it is shown, because
                // the form may have been resized since the last show.
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();//显示前面板
            }
        }
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // queryWhere holds filters written with the t. table prefix. queryWhereEx holds
                // filters on columns without that prefix and always starts with the TimeNo=0
                // condition. Both builders are cleared so that filters from the previous query do
                // not carry over.
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1 and TimeNo=0");
                StringBuilder csql = new StringBuilder();
                // These columns count records by TimeNo: 1 adds to the entry count, 2 adds to the
                // exit count, and the total adds both. For example, records with TimeNo 1, 1, 2
                // and 4 give 2 entries, 1 exit and a total of 3.
                csql.AppendFormat(",sum(case when T.TimeNo=1 then 1 else 0 end) as '进校园次数',sum(case when T.TimeNo=2 then 1 else 0 end) as '出校园次数',(sum(case when T.TimeNo=1 or T.TimeNo=2 then 1 else 0 end)) as '合计次数'");
                QueryField.Clear();
                string qfunc = "GetConsumeRecord";

                if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                {//按日期
                    // GROUPING returns 1 only on the row added by ROLLUP, so that row's date cell
                    // shows the total label instead of a date.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 日期{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", csql);
                    Groupby = " group by rollup(CONVERT(varchar(10) , T.ConsumeTime, 111 )) ";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                {//按人员
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '人员编号',t.MemberName as '人员姓名',t.MemberCardNo as '卡号',T.OrgName as '所属组织'{1}", "T.MemberNo", csql);
                    // The double parentheses make ROLLUP treat the four person columns as one set.
                    // The result is one row per person plus a single grand-total row, with no
                    // partial subtotals.
                    Groupby = " group by rollup((T.MemberNo,t.MemberName,t.MemberCardNo,T.OrgName))";
                    Orderby = " T.MemberNo desc";
                }
                else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
                {//按日期组织
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 日期,T.OrgName as '所属组织'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", csql);
                    // The date and organisation are rolled up together as one set, so only the
                    // detail rows and one grand total come back.
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.OrgName)) ";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
                {//按日期营业网点
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 日期,T.BusinessName as '营业网点'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", csql);
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.BusinessName)) ";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
                {//tabp_dateterminalno按日期终端
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 日期,T.TerminalNo as '终端号'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", csql);
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.TerminalNo)) ";
                    Orderby = "";
                }

                // The chosen combo key is the column filtered by the date range. The picker text
                // is converted by the report service into the date literal it expects.
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx()) queryWhere.AppendFormat(" and (t.{2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text), cbQueryDate.SelectedValue);
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Terminal and remarks filters go into queryWhereEx without the t. prefix.
                    // Every other keyword goes into queryWhere as a t. column. Single quotes are
                    // doubled before the text is put inside the SQL literal.
                    if ("TerminalNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase) || "Remarks".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                    {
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
                        if (cbKeyWordSec.SelectedIndex == 1)
                        {
                            queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                        }
                    }
                }

                foreach (var k in MoreCondition.Keys)
                {
                    // Each extra-condition key is sent either to queryWhereEx as a bare column or
                    // to queryWhere with the t. prefix. Keys not listed here are ignored.
                    if (k == "CardType" || k == "ConsumeModel" || k == "IsGreyRecord" || k == "IncDec" || k == "CollectionType")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", k, MoreCondition[k]?.Replace("'", "''"));
                    }
                    else if (k == "TimeNo")//0异常记录1进校园 2出校园 4展览
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", k, MoreCondition[k]?.Replace("'", "''"));
                    }
                    else if (k == "OrgID")
                    {
                        // The indexer requires an OrgIDSub entry whenever OrgID is present. A
                        // value of 1 widens the filter through GetPermissionsListByOrg, and any
                        // other value keeps an exact match on one organisation.
                        if (MoreCondition[k + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[k], string.Format("t.{0}", k));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", k, MoreCondition[k]?.Replace("'", "''"));
                        }
                    }
                    else if (k == "BusinessID")
                    {
                        // A comma list becomes an IN list in which each item is trimmed, stripped
                        // of outer quotes and quoted again. For example, a, 'b' becomes 'a','b'. A
                        // single value has all its quotes removed.
                        if (MoreCondition[k].Contains(","))
                        {
                            queryWhere.AppendFormat(" and t.{0} in ({1})", k, string.Join(",", MoreCondition[k].Split(',').Select(x => "'" + x.Trim().Trim('\'').Replace("'", "''") + "'")));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", k, MoreCondition[k]?.Replace("'", ""));
                        }
                    }
                    else if (k == "OperatorName")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", "CreateBy", MoreCondition[k]?.Replace("'", "''"));
                    }
                }

                /*加载沟通数据权限处理*/
                if (!MoreCondition.Keys.Contains("BusinessID")) { queryWhere = GetPermissionsList(queryWhere); }

                // Offset and limit are passed as 0 here rather than the method's own arguments.
                // RecordCount is updated through the ref argument. QueryField is trimmed of
                // leading and trailing commas.
                DataTable dt = Create<JALVIVIK.IWcfService.IReportWcfService>().GetReportByPage(qfunc, dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(',').ToString(), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount, false);
                if (!string.IsNullOrEmpty(FileType))
                {//判断下载
                    // The export header joins the date range and the current tab's grouping name
                    // with a double bar.
                    string queryDateCondition = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||{(TabC_Report.SelectedTab != null ? $"汇总方式：{TabC_Report.SelectedTab.Text}" : "")}"; //查询的条件
                    LoadingDataToFile(dt, this.Text, "", FileType, "", queryDateCondition, "");//加载数据到文件中
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {//判断是否打印
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }
                    dt.TableName = "ReportData";
                    // Printing drops the row-number column, the checkbox column and hidden
                    // columns, but only where the table actually has them.
                    foreach (FieldInfo item in FieldList)
                    {
                        if (("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible) && dt.Columns.Contains(item.Field))
                        {
                            dt.Columns.Remove(item.Field);
                        }
                    }
                    var kv = new Dictionary<string, string>()
                    {
                        ["ReportName"] = this.Text,
                        ["QueryDate"] = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}",
                        ["CountType"] = $"汇总方式：{TabC_Report.SelectedTab?.Text}",
                        ["OperatorName"] = $"制表人：{CurrentUser.UserModel?.UserName}"
                    };
                    // The template receives the report name, the date range, the grouping and the
                    // logged-in user's name as its header values.
                    base.PrintReport(PrintFileTemplate, PrintFileType, dt, kv);
                }
                else
                {
                    //指定当前页面的数据源
                    bindingSource.DataSource = dt;
                }
                // The table is returned for export, print and display alike. Null is returned only
                // when printing finds no rows or when an exception is shown.
                return dt;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both output flags are cleared even after an exception, so the next call is an
                // ordinary page load.
                PrintFileType = "";
                FileType = "";
            }
        }

        protected override void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            base.Grid_CellPainting(sender, e);
        }
    }
}
