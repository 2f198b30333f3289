/*
 * Builds an on-screen, exported or printed summary of campus entry and exit records, counting
 * TimeNo 1 rows as entries and TimeNo 2 rows as exits. The constructor adds one tab per grouping
 * mode, and the selected tab's name is the CountType that both IniFieldList and GetList branch on.
 * Their branches must therefore agree: the grid Field names set in IniFieldList are the column
 * aliases that GetList writes into the SQL select list. GetList assembles two WHERE fragments, a
 * select list, and GROUP BY and ORDER BY clauses, then hands them to the report service's
 * GetReportByPage. FileType and PrintFileType decide whether the result is exported, printed or
 * bound to the grid, and both are cleared after every call.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 进出汇总报表
    /// </summary>
    public class FrmCampusInOutSummaryReport : PageSummaryReport
    {
        public FrmCampusInOutSummaryReport()
        {
            InitializeComponent();
            //创建扩展查询窗体
            ShowMoreQuery = true;

            // Runs after InitializeComponent so the base class's default query range replaces the
            // fixed picker values set by the designer.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;
            // The flow panel wraps its child panels when the form narrows. Comparing X positions
            // tells how many rows it wrapped into, and the top panel grows to match; a minimum
            // height of 34 would give 102 for three rows.
            this.SizeChanged += (s, e) =>
            {
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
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
            // Each key becomes a TabPage name and so a CountType value. The Chinese text is the
            // tab caption that later appears in export and print headers. Tabs are added in
            // insertion order.
            MoreCountType.Clear();
            MoreCountType["tabp_memberno"] = "按人员";
            MoreCountType["tabp_dateorg"] = "按日期组织";
            MoreCountType["tabp_datebusiness"] = "按日期营业网点";
            MoreCountType["tabp_dateterminalno"] = "按日期终端";
            foreach (var item in MoreCountType)
            {
                TabC_Report.Controls.Add(new TabPage()
                {
                    Name = item.Key,
                    Text = item.Value
                });
            }
        }

        #region 字段
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel pnlDate;
        private UIComboBox cbQueryDate;
        private UIDatetimePicker dateEnd;
        private UIDatetimePicker dateStart;
        private Label label4;
        private Panel pnlQC_01;
        private Label lbQC_01;
        private UIComboBox cbQC_01;
        private Panel pnlKeyWord;
        private UIButton btnReadCard;
        private UIComboBox cbKeyWordSec;
        private UIComboBox cbKeyWord;
        private UITextBox txtKeyWord;
        private IList<Models.TradingTimedetails_Info> tradingTimedetails = new List<Models.TradingTimedetails_Info>();
        /// <summary>
        /// 汇总头
        /// </summary>
        readonly MultiTableHeader header = new MultiTableHeader();
        /// <summary>
        /// 交易时段时间段展示
        /// </summary>
        Dictionary<int, string> TimeNameDisplay = new Dictionary<int, string>();
        /// <summary>
        /// Disposed in Dispose only when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 重载的方法
        public override void InitializeData()
        {
            // Runs before the combos here are filled, so anything the base sets up is already in
            // place.
            base.InitializeData();
            //初始化绑定查询类型
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("ConsumeTime","进出时间"),
                new KeyValuePair<string, string>("RequestTime","刷卡时间"),
                new KeyValuePair<string, string>("CreateDate","记录时间")
            }, "key", "value");
            // Index 0 makes ConsumeTime the default column for the date-range filter in GetList.
            cbQueryDate.SelectedIndex = 0;
            //初始化关键字
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("MemberCardNo","卡号"),
                new KeyValuePair<string, string>("MemberCardSN","卡序列号"),
                new KeyValuePair<string, string>("MemberNo","人员编号"),
                new KeyValuePair<string, string>("MemberName","人员姓名"),
                new KeyValuePair<string, string>("IDNO","证件号"),
                new KeyValuePair<string, string>("TerminalNo","终端号"),
                new KeyValuePair<string, string>("Remarks","备注"),
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // The designer fills this combo with exact and fuzzy; GetList uses LIKE only when
            // index 1 is selected and otherwise uses equality.
            cbKeyWordSec.SelectedIndex = 0;
            //读卡按钮
            btnReadCard.Click += (s, ev) =>
            {
                try
                {
                    // The wait cursor and the disabled button block a second click while the
                    // reader is busy; the finally block always restores both.
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    // Parameters are applied before InitData and ReadCard, so the reader is
                    // configured before it is used.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    // HLReverse comes from the system parameters, with 0 used when SysParameters
                    // is null.
                    if (XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0))
                    {
                        XFCardFactory.Instance.Beep(1);
                        // The selected keyword field decides which card attribute fills the text
                        // box. Any other field, such as MemberNo or IDNO, is switched to card
                        // number so that the text and the field agree.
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
                        // When ReadCard fails but a serial was still obtained, the search falls
                        // back to the card serial.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // The tip shows for 1000 ms. Focus then returns to the text box so the
                            // user can type the keyword by hand.
                            ShowErrorTip(this, btnReadCard.Text + "失败", 1000);
                            txtKeyWord.Focus(); //设备操作完成后将焦点返回
                        }
                    }
                }
                catch (Exception e)
                {
                    this.ShowException(s, e);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };
            // Hidden again at runtime, so the top panel shows only the date and keyword panels.
            pnlQC_01.Visible = false;
            //初始化显示字段列表
            IniFieldList();
        }

        /// <summary>
        /// 不同的功能，对应不同的字段列表
        /// </summary>
        protected override void IniFieldList()
        {
            // Cleared first so that rebuilding on a tab switch does not append duplicate columns.
            FieldList.Clear();
            //固定开始
            FieldList.Add(new FieldInfo()
            {
                Field = "RowIndex",
                Title = "",
                Width = 40,
                Frozen = true
            });
            //不同的查询方式，对应不同的条件字段
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_month", StringComparison.OrdinalIgnoreCase))
            {
                // Frozen key columns stay visible while the count columns scroll horizontally.
                FieldList.Add(new FieldInfo()
                {
                    Field = "日期",
                    Title = "日期",
                    Width = 145,
                    Frozen = true
                });
            }
            else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
            {
                // Field must equal the alias GetList gives the MemberNo expression, or the column
                // will not bind.
                FieldList.Add(new FieldInfo()
                {
                    Field = "人员编号",
                    Title = "人员编号",
                    Width = 100,
                    Frozen = true
                });
                FieldList.Add(new FieldInfo()
                {
                    Field = "人员姓名",
                    Title = "人员姓名",
                    Width = 100,
                    Frozen = true
                });
                FieldList.Add(new FieldInfo()
                {
                    Field = "卡号",
                    Title = "卡号",
                    Width = 120,
                    Frozen = true
                });
                FieldList.Add(new FieldInfo()
                {
                    Field = "所属组织",
                    Title = "所属组织",
                    Width = 145,
                    Frozen = true
                });
            }
            else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_monthorg", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo()
                {
                    Field = "日期",
                    Title = "日期",
                    Width = 145,
                    Frozen = true
                });
                FieldList.Add(new FieldInfo()
                {
                    Field = "所属组织",
                    Title = "所属组织",
                    Width = 145,
                    Frozen = true
                }); ;
            }
            else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo()
                {
                    Field = "日期",
                    Title = "日期",
                    Width = 145,
                    Frozen = true
                });
                // The Field matches the '营业网点' alias in GetList; only the caption differs.
                FieldList.Add(new FieldInfo()
                {
                    Field = "营业网点",
                    Title = "所属区域",
                    Width = 145,
                    Frozen = true
                }); ;
            }
            else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo()
                {
                    Field = "日期",
                    Title = "日期",
                    Width = 145,
                    Frozen = true
                });
                FieldList.Add(new FieldInfo()
                {
                    Field = "终端号",
                    Title = "终端号",
                    Width = 145,
                    Frozen = true
                }); ;
            }

            //合并列
            FieldList.Add(new FieldInfo()
            {
                Field = "进校园次数",
                Title = "进校园次数",
                Width = 145,
                MergerTitle = ""
            });
            // The three count columns are appended for every mode. Their Field names are the SUM
            // aliases that GetList builds, and MergerTitle is set to an empty string on each.
            FieldList.Add(new FieldInfo()
            {
                Field = "出校园次数",
                Title = "出校园次数",
                Width = 145,
                MergerTitle = ""
            });
            FieldList.Add(new FieldInfo()
            {
                Field = "合计次数",
                Title = "合计次数",
                Width = 100,
                MergerTitle = ""
            }); ;
        }

        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            //按钮鼠标进入时的样式
            base.BtnMore_MouseEnter(sender, e);
            // The condition popup is created once, on first hover, and reused afterwards.
            if (M_frmAnchor == null)
            {
                QueryConditions QueryCondition = new QueryConditions(15);
                // The popup raises DoQuery with its condition dictionary as the sender. The popup
                // is hidden, the conditions are replaced, and then the query is run.
                QueryCondition.DoQuery += (s, ev) =>
                {
                    if(M_frmAnchor?.Visible == true) M_frmAnchor?.Hide();
                    MoreCondition.Clear();
                    if (s is Dictionary<string, string> dic)
                    {
                        // MoreCondition has just been cleared, so the union is a copy of dic. A
                        // sender that is not a dictionary leaves the extra conditions empty.
                        MoreCondition = MoreCondition.Union(dic).ToDictionary(k => k.Key, v => v.Value);
                    }
                    //带出查询条件
                    BtnQuery_Click(sender, e);
                };
                M_frmAnchor = new FrmAnchor(flowLayoutPanel1, QueryCondition)
                {
                    KeyPreview = true,
                    BackColor = flowLayoutPanel1.BackColor,
                    Width = flowLayoutPanel1.Width
                };
                // Hiding the popup restores the button's normal style by replaying the mouse-leave
                // handling.
                M_frmAnchor.VisibleChanged += (s, ve) =>
                {
                    if (M_frmAnchor.Visible == false)
                    {
                        BtnMore_MouseLeave(sender, e);
                    }
                };
            }
            // On each hover the popup is resized to the form's current width and shown, but only
            // while it is hidden.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        protected override object GetList(int offset, int limit)
        {
            try
            {
                //添加查询条件
                queryWhere.Clear();
                queryWhereEx.Clear();
                // The "1=1" seed lets every later condition start with " and".
                queryWhere.Append("1=1");
                // Only entry (1) and exit (2) rows reach the sums, whatever other conditions are
                // added.
                queryWhereEx.Append("1=1 and (TimeNo between 1 and 2)"); //从业务上杜绝两条进入权限的记录
                // Starts with a comma so it follows the grouping columns in every mode. A person
                // with three TimeNo 1 rows and two TimeNo 2 rows gets 3, 2 and 5.
                StringBuilder strSql = new StringBuilder();
                //需要的时段统计
                #region 汇总老接口数据
                strSql.AppendFormat(",sum(case when T.TimeNo=1 then 1 else 0 end) as '进校园次数',"
                    + "sum(case when T.TimeNo=2 then 1 else 0 end) as '出校园次数',"
                    + "(sum(case when T.TimeNo=1 or T.TimeNo=2 then 1 else 0 end)) as '合计次数'");
                #endregion

                QueryField.Clear();
                //调用预存过程使用
                var proc = "GetConsumeRecord";
                if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                {
                    // GROUPING returns 1 only on the ROLLUP total row, which is labelled '合计：'.
                    // Placeholder {0} is the grouping expression, and {1} is the sum columns.
                    // CONVERT style 111 gives a yyyy/mm/dd day string in SQL Server.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 日期{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", strSql);
                    Groupby = " group by rollup(CONVERT(varchar(10) , T.ConsumeTime, 111 )) ";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '人员编号',t.MemberName as '人员姓名',t.MemberCardNo as '卡号',T.OrgName as '所属组织'{1}", "T.MemberNo", strSql);
                    // The inner parentheses make ROLLUP treat the four columns as one composite,
                    // giving one row per member, name, card and organisation combination plus a
                    // single grand total. Without them, ROLLUP would also produce a subtotal for
                    // each prefix of the four columns.
                    Groupby = " group by rollup((T.MemberNo,t.MemberName,t.MemberCardNo,T.OrgName))";
                    Orderby = " T.MemberNo desc";
                }
                else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 日期,T.OrgName as '所属组织'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", strSql);
                    // The composite ROLLUP here gives date and organisation rows plus one overall
                    // total, with no per-date subtotals.
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.OrgName)) ";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 日期,T.BusinessName as '营业网点'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", strSql);
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.BusinessName)) ";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 日期,T.TerminalNo as '终端号'{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", strSql);
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),T.TerminalNo)) ";
                    Orderby = "";
                }

                //根据日期类型添加条件
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // The column compared comes from cbQueryDate's key: ConsumeTime, RequestTime
                    // or CreateDate. The service converts the picker text into a date literal for
                    // the comparison.
                    queryWhere.AppendFormat(" and (t.{2} between {0} and {1})",
                        Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text),
                        Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text),
                        cbQueryDate.SelectedValue);
                }
                //根据关键字查询
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled because the keyword is placed inside a SQL string
                    // literal.
                    var keyWord = txtKeyWord.Text.Replace("'", "''");
                    // TerminalNo and Remarks go into queryWhereEx without the t. prefix; every
                    // other keyword goes into queryWhere against the t alias.
                    if ("TerminalNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase)
                            || "Remarks".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase)
                            )
                    {
                        // Index 1 wraps the keyword as '%keyword%'; index 0 requires an exact
                        // match.
                        if (cbKeyWordSec.SelectedIndex == 1)
                        {
                            queryWhereEx.AppendFormat(" and {0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                        }
                        else
                        {
                            queryWhereEx.AppendFormat(" and {0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                        }
                    }
                    else
                    {
                        if (cbKeyWordSec.SelectedIndex == 1)
                        {
                            queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                        }
                    }
                }
                //遍历条件
                foreach (var key in MoreCondition.Keys)
                {
                    //消存储相关，需要查询条件不变，否则出不来数据(相关的查询条件，都跳过，不要写到where中)
                    if (key == "CardType" || key == "ConsumeModel" || key == "IsGreyRecord" || key == "IncDec" || key == "CollectionType")
                    {
                        // These keys always go into queryWhereEx as equality conditions, never
                        // into queryWhere.
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                    }
                    else if (key == "TimeNo")//时段
                    {
                        // Narrows the rows within the TimeNo 1 to 2 range already fixed in
                        // queryWhereEx.
                        queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                    }
                    else if (key == "OrgID")//组织结构
                    {
                        // This expects the popup to supply OrgIDSub whenever it supplies OrgID; a
                        // missing key throws and is reported by the catch below. A value of "1"
                        // lets GetPermissionsListByOrg expand the organisation filter.
                        if (MoreCondition[$"{key}Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], $"t.{key}");
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                        }
                    }
                    else if (key == "BusinessID")
                    {
                        if (MoreCondition[key].Contains(","))
                        {
                            // Quotes are stripped, empty entries dropped and each id trimmed and
                            // quoted. For example, "a, b," becomes 'a','b' inside the IN list.
                            var ids = MoreCondition[key].Replace("'", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(id => $"'{id.Trim().Replace("'", "''")}'");
                            queryWhere.AppendFormat(" and t.{0} in ({1})", key, string.Join(",", ids));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", ""));
                        }
                    }
                    else if (key == "OperatorName")
                    {
                        // The operator condition is matched against the CreateBy column in
                        // queryWhereEx. Keys not handled in this loop add no condition.
                        queryWhereEx.AppendFormat(" and {0}='{1}'", "CreateBy", MoreCondition[key]?.Replace("'", "''"));
                    }
                }
                if (!MoreCondition.Keys.Contains("OrgID"))
                {
                    // Without an explicit organisation, the user's organisation authorisation is
                    // applied to t.OrgID.
                    queryWhere = GetPermissionsListByOrgAuth(queryWhere, "", "t.OrgID");
                }
                if (!MoreCondition.Keys.Contains("BusinessID"))//没有选择网点，客户要求只显示自己的网点信息
                {
                    queryWhere = GetPermissionsList(queryWhere);
                }
                // Trim(',') only removes commas at either end of the select list. RecordCount is
                // passed by ref, so the call can update the base class's total.
                var dt = Create<IReportWcfService>().GetReportByPage(proc, dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount, false);
                if (!string.IsNullOrEmpty(FileType))
                {
                    // Parts of the condition text are joined with "||". The grouping caption is
                    // added only when a tab is selected.
                    var condtion = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}" +
                             $"||{(TabC_Report.SelectedTab != null ? "汇总方式：" + TabC_Report.SelectedTab.Text : "")}";
                    LoadingDataToFile(dt, this.Text, "", FileType, "", condtion);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing needs rows. On empty or null data a warning shows for 1000 ms, and
                    // the method returns null without printing.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】", 1000);
                        return null;
                    }
                    dt.TableName = "ReportData";
                    // The row index, the checkbox column and any hidden fields are dropped so the
                    // print template receives only the report columns.
                    foreach (var item in FieldList)
                    {
                        if ((item.Field.Equals("RowIndex", StringComparison.OrdinalIgnoreCase)
                            || item.Field.Equals("RowCheck", StringComparison.OrdinalIgnoreCase)
                            || !item.Visible) && dt.Columns.Contains(item.Field))
                        {
                            dt.Columns.Remove(item.Field);
                        }
                    }
                    var Parameters = new Dictionary<string, string>
                    {
                        {"ReportName",this.Text },
                        {"QueryDate",$"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}" },
                        {"CountType",$"汇总方式："+ TabC_Report.SelectedTab?.Text},
                        {"OperatorName",$"制表人："+ Models.CurrentUser.UserModel?.UserName}
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, dt, Parameters);
                }
                else
                {
                    // Neither export nor print was requested, so the table is shown in the grid.
                    bindingSource.DataSource = dt;
                }
                return dt;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Cleared in finally, even after an error or the early return, so the next query
                // binds to the grid instead of exporting or printing again.
                PrintFileType = "";
                FileType = "";
            }
        }

        protected override void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            base.Grid_CellPainting(sender, e);
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Releases components when disposing, then lets the base release its own resources.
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
        /// Lays out the query bar: date panel, keyword panel and a hidden time-slot panel inside a
        /// flow panel docked in pnlTop. pnlTop, TabC_Report, myPagination and bindingSource come
        /// from the base form. Layout is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.pnlDate = new Panel();
            this.cbQueryDate = new UIComboBox();
            this.dateEnd = new UIDatetimePicker();
            this.dateStart = new UIDatetimePicker();
            this.label4 = new Label();
            this.pnlKeyWord = new Panel();
            this.btnReadCard = new UIButton();
            this.cbKeyWordSec = new UIComboBox();
            this.cbKeyWord = new UIComboBox();
            this.txtKeyWord = new UITextBox();
            this.pnlQC_01 = new Panel();
            this.lbQC_01 = new Label();
            this.cbQC_01 = new UIComboBox();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.pnlQC_01.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPagination
            // 
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            this.myPagination.Size = new Size(1098, 35);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.flowLayoutPanel1);
            this.pnlTop.Size = new Size(1098, 34);
            this.pnlTop.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            // 
            // TabC_Report
            // 
            this.TabC_Report.Size = new Size(1098, 340);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlDate);
            this.flowLayoutPanel1.Controls.Add(this.pnlKeyWord);
            this.flowLayoutPanel1.Controls.Add(this.pnlQC_01);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(1038, 34);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.cbQueryDate);
            this.pnlDate.Controls.Add(this.dateEnd);
            this.pnlDate.Controls.Add(this.dateStart);
            this.pnlDate.Controls.Add(this.label4);
            this.pnlDate.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pnlDate.Location = new Point(3, 3);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Padding = new Padding(2);
            this.pnlDate.Size = new Size(450, 28);
            this.pnlDate.TabIndex = 139;
            // 
            // cbQueryDate
            // 
            this.cbQueryDate.DropDownStyle = UIDropDownStyle.DropDownList;
            this.cbQueryDate.FillColor = Color.White;
            this.cbQueryDate.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbQueryDate.Location = new Point(1, 1);
            this.cbQueryDate.Margin = new Padding(4, 5, 4, 5);
            this.cbQueryDate.MinimumSize = new Size(63, 0);
            this.cbQueryDate.Name = "cbQueryDate";
            this.cbQueryDate.Padding = new Padding(0, 0, 30, 2);
            this.cbQueryDate.Size = new Size(86, 26);
            this.cbQueryDate.Style = UIStyle.Custom;
            this.cbQueryDate.StyleCustomMode = true;
            this.cbQueryDate.TabIndex = 5;
            this.cbQueryDate.Text = "查询日期";
            this.cbQueryDate.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // dateEnd
            // 
            this.dateEnd.FillColor = Color.White;
            this.dateEnd.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dateEnd.Location = new Point(279, 1);
            this.dateEnd.Margin = new Padding(4, 5, 4, 5);
            this.dateEnd.MaxLength = 19;
            this.dateEnd.MinimumSize = new Size(63, 0);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Padding = new Padding(0, 0, 30, 2);
            this.dateEnd.Size = new Size(168, 26);
            this.dateEnd.SymbolDropDown = 61555;
            this.dateEnd.SymbolNormal = 61555;
            this.dateEnd.TabIndex = 4;
            this.dateEnd.Text = "2021-01-27 17:08:00";
            this.dateEnd.TextAlignment = ContentAlignment.MiddleLeft;
            this.dateEnd.Value = new DateTime(2021, 1, 27, 17, 8, 0, 0);
            // 
            // dateStart
            // 
            this.dateStart.FillColor = Color.White;
            this.dateStart.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dateStart.Location = new Point(89, 1);
            this.dateStart.Margin = new Padding(4, 5, 4, 5);
            this.dateStart.MaxLength = 19;
            this.dateStart.MinimumSize = new Size(63, 0);
            this.dateStart.Name = "dateStart";
            this.dateStart.Padding = new Padding(0, 0, 30, 2);
            this.dateStart.Size = new Size(168, 26);
            this.dateStart.SymbolDropDown = 61555;
            this.dateStart.SymbolNormal = 61555;
            this.dateStart.TabIndex = 1;
            this.dateStart.Text = "2021-01-27 17:08:00";
            this.dateStart.TextAlignment = ContentAlignment.MiddleLeft;
            this.dateStart.Value = new DateTime(2021, 1, 27, 17, 8, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(260, 6);
            this.label4.Name = "label4";
            this.label4.Size = new Size(17, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "~";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlKeyWord
            // 
            this.pnlKeyWord.Controls.Add(this.btnReadCard);
            this.pnlKeyWord.Controls.Add(this.cbKeyWordSec);
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new Point(459, 3);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new Padding(2);
            this.pnlKeyWord.Size = new Size(355, 28);
            this.pnlKeyWord.TabIndex = 146;
            // 
            // btnReadCard
            // 
            this.btnReadCard.Cursor = Cursors.Hand;
            this.btnReadCard.FillColor = Color.FromArgb(220, 155, 40);
            this.btnReadCard.FillHoverColor = Color.FromArgb(223, 174, 86);
            this.btnReadCard.FillPressColor = Color.FromArgb(192, 137, 43);
            this.btnReadCard.FillSelectedColor = Color.FromArgb(192, 137, 43);
            this.btnReadCard.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnReadCard.Location = new Point(287, 0);
            this.btnReadCard.Margin = new Padding(4, 5, 4, 5);
            this.btnReadCard.MinimumSize = new Size(1, 1);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.RectColor = Color.FromArgb(220, 155, 40);
            this.btnReadCard.RectHoverColor = Color.FromArgb(223, 174, 86);
            this.btnReadCard.RectPressColor = Color.FromArgb(192, 137, 43);
            this.btnReadCard.RectSelectedColor = Color.FromArgb(192, 137, 43);
            this.btnReadCard.Size = new Size(64, 26);
            this.btnReadCard.Style = UIStyle.Orange;
            this.btnReadCard.StyleCustomMode = true;
            this.btnReadCard.TabIndex = 144;
            this.btnReadCard.Text = "读卡";
            // 
            // cbKeyWordSec
            // 
            this.cbKeyWordSec.DropDownStyle = UIDropDownStyle.DropDownList;
            this.cbKeyWordSec.FillColor = Color.White;
            this.cbKeyWordSec.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWordSec.Items.AddRange(new object[] {
            "精确",
            "模糊"});
            this.cbKeyWordSec.Location = new Point(97, 0);
            this.cbKeyWordSec.Margin = new Padding(4, 5, 4, 5);
            this.cbKeyWordSec.MinimumSize = new Size(63, 0);
            this.cbKeyWordSec.Name = "cbKeyWordSec";
            this.cbKeyWordSec.Padding = new Padding(0, 0, 30, 2);
            this.cbKeyWordSec.Size = new Size(63, 26);
            this.cbKeyWordSec.Style = UIStyle.Custom;
            this.cbKeyWordSec.StyleCustomMode = true;
            this.cbKeyWordSec.TabIndex = 5;
            this.cbKeyWordSec.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // cbKeyWord
            // 
            this.cbKeyWord.DropDownStyle = UIDropDownStyle.DropDownList;
            this.cbKeyWord.FillColor = Color.White;
            this.cbKeyWord.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWord.Location = new Point(1, 0);
            this.cbKeyWord.Margin = new Padding(4, 5, 4, 5);
            this.cbKeyWord.MinimumSize = new Size(63, 0);
            this.cbKeyWord.Name = "cbKeyWord";
            this.cbKeyWord.Padding = new Padding(0, 0, 30, 2);
            this.cbKeyWord.Size = new Size(95, 26);
            this.cbKeyWord.Style = UIStyle.Custom;
            this.cbKeyWord.StyleCustomMode = true;
            this.cbKeyWord.TabIndex = 3;
            this.cbKeyWord.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.CanEmpty = true;
            this.txtKeyWord.Cursor = Cursors.IBeam;
            this.txtKeyWord.FillColor = Color.White;
            this.txtKeyWord.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtKeyWord.Location = new Point(161, 0);
            this.txtKeyWord.Margin = new Padding(4, 5, 4, 5);
            this.txtKeyWord.Maximum = 2147483647D;
            this.txtKeyWord.Minimum = -2147483648D;
            this.txtKeyWord.MinimumSize = new Size(1, 1);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Padding = new Padding(5);
            this.txtKeyWord.Size = new Size(122, 26);
            this.txtKeyWord.TabIndex = 4;
            this.txtKeyWord.Watermark = "请输入";
            // 
            // pnlQC_01
            // 
            this.pnlQC_01.Controls.Add(this.lbQC_01);
            this.pnlQC_01.Controls.Add(this.cbQC_01);
            this.pnlQC_01.Location = new Point(820, 3);
            this.pnlQC_01.Name = "pnlQC_01";
            this.pnlQC_01.Padding = new Padding(2);
            this.pnlQC_01.Size = new Size(214, 28);
            this.pnlQC_01.TabIndex = 144;
            this.pnlQC_01.Visible = false;
            // 
            // lbQC_01
            // 
            this.lbQC_01.AutoSize = true;
            this.lbQC_01.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_01.Location = new Point(2, 3);
            this.lbQC_01.Name = "lbQC_01";
            this.lbQC_01.Size = new Size(65, 20);
            this.lbQC_01.TabIndex = 1;
            this.lbQC_01.Text = "交易时段";
            this.lbQC_01.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cbQC_01
            // 
            this.cbQC_01.DropDownStyle = UIDropDownStyle.DropDownList;
            this.cbQC_01.FillColor = Color.White;
            this.cbQC_01.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbQC_01.Location = new Point(89, 0);
            this.cbQC_01.Margin = new Padding(4, 5, 4, 5);
            this.cbQC_01.MaxDropDownItems = 5;
            this.cbQC_01.MinimumSize = new Size(63, 0);
            this.cbQC_01.Name = "cbQC_01";
            this.cbQC_01.Padding = new Padding(0, 0, 30, 2);
            this.cbQC_01.Size = new Size(122, 26);
            this.cbQC_01.TabIndex = 0;
            this.cbQC_01.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // FrmCampusInOutSummaryReport
            // 
            this.AutoScaleDimensions = new SizeF(10F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1098, 450);
            this.Name = "FrmRecordSummaryReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmRecordSummaryReport";
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.pnlQC_01.ResumeLayout(false);
            this.pnlQC_01.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
