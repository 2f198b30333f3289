/*
 * Builds a grouped recharge summary report: the user picks one of fourteen grouping tabs, a date
 * range, a keyword filter and optional extra conditions, and the form turns these into SQL
 * fragments for a report service. IniFieldList declares the grid columns and GetList builds the
 * matching select list, rollup grouping and where clauses, so the column names in one must equal
 * the SQL aliases in the other. Both read the same data dictionary entries under parent node 20,
 * and each entry supplies one amount column for its recharge type. GetList then exports, prints or
 * binds the resulting table, depending on which of FileType and PrintFileType is set, and clears
 * both afterwards.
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
using EVRIREX.DriveLib;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 分组统计报表
    /// </summary>
    public partial class FrmRechargeSummaryReport : PageSummaryReport
    {
        /// <summary>
        /// Sets up the query controls with the base class's default date range, wires the toolbar
        /// resize rule and creates one tab per grouping mode.
        /// </summary>
        public FrmRechargeSummaryReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;
            // The pickers start from QueryStartDate and QueryEndDate, replacing the fixed values
            // the designer gives them.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;
            

            // The flow panel wraps pnlKeyWord onto a second row when the form gets narrow. In that
            // case both panels start at the same X, so the top bar takes twice its minimum height
            // to show both rows, and it shrinks back to one row when they sit side by side again.
            this.SizeChanged += (s, e) =>
            {
                if(pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };

            // Clearing first drops any entries already present, so only the modes below appear.
            // Each key is one of the CountType values that IniFieldList and GetList branch on, and
            // each value is the tab caption.
            MoreCountType.Clear();
            MoreCountType.Add("tabp_cardtype", "按卡级别");
            MoreCountType.Add("tabp_org", "按所属组织");
            MoreCountType.Add("tabp_business", "按营业网点");
            MoreCountType.Add("tabp_operatorname", "按操作员");
            MoreCountType.Add("tabp_terminalno", "按终端");
            MoreCountType.Add("tabp_paytype", "按资金来源");
            MoreCountType.Add("tabp_memberno", "按人员");

            // The second group combines each dimension with the operation date; in SQL these
            // become rollups over a date-and-dimension pair.
            MoreCountType.Add("tabp_datecardtype", "按日期卡级别");
            MoreCountType.Add("tabp_dateorg", "按日期所属组织");
            MoreCountType.Add("tabp_datebusiness", "按日期营业网点");
            MoreCountType.Add("tabp_dateoperatorname", "按日期操作员");
            MoreCountType.Add("tabp_dateterminalno", "按日期终端");
            MoreCountType.Add("tabp_datepaytype", "按日期资金来源");
            MoreCountType.Add("tabp_datememberno", "按日期人员");

            // Each entry becomes an empty TabPage whose Name is the mode key. Adding a mode needs
            // matching branches in IniFieldList and GetList, since GetList only fills QueryField
            // inside those branches.
            foreach (var item in MoreCountType)
            {
                TabC_Report.Controls.Add(new TabPage() { Name = item.Key, Text = item.Value });
            }
        }

        /// <summary>
        /// Runs after the base initialization, fills the three combo boxes, hooks the card reader
        /// button and builds the initial column list.
        /// </summary>
        public override void InitializeData()
        {
            base.InitializeData();

            // The key of each pair is a column on the report rows, used as t.<key> in the date
            // filter, and the value is the caption. Index 0 makes recharge time the default date
            // column.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("RechargeTime", "充值时间"), new KeyValuePair<string, string>("CreateDate", "操作时间") }, "key", "value");
            cbQueryDate.SelectedIndex = 0;

            // Keys are column names that GetList puts directly after "t." in the keyword filter,
            // so a new entry must name a real column.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("MemberCardNo", "卡号")
                , new KeyValuePair<string, string>("MemberCardSN", "卡序列号"), new KeyValuePair<string, string>("MemberNo", "人员编号"), new KeyValuePair<string, string>("MemberName", "人员姓名")
                , new KeyValuePair<string, string>("IDNO", "证件号"), new KeyValuePair<string, string>("BusinessType", "业务类型") }, "key", "value");
            cbKeyWord.SelectedIndex = 0;

            // cbKeyWordSec holds two designer items: index 0 means an exact match, and index 1,
            // which GetList checks, means a substring LIKE match.
            cbKeyWordSec.SelectedIndex = 0;

            // Reads a card and copies the field that fits the selected keyword column into
            // txtKeyWord. The button stays disabled and the cursor busy until finally restores
            // them, whatever happens.
            btnReadCard.Click += (s, ev) =>
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    // Parameters are applied and the reader state is reset before every read, so
                    // values from a previous card are not reused.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    // HLReverse falls back to 0 when SysParameters is null.
                    var isSuccess = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (isSuccess)
                    {
                        XFCardFactory.Instance.Beep(XFCardFactory.MsgTip.Indicating_success);
                        // Card number, serial and name map to CardNO, CardID and UserName. For any
                        // other selected column, such as member number or ID number, the combo is
                        // switched to card number and CardNO is used, so the filter column always
                        // matches the text.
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
                        // A failed read that still yielded a serial number counts as partial
                        // success: it beeps success, switches the keyword column to card serial
                        // and fills in CardID.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(XFCardFactory.MsgTip.Indicating_success);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // With nothing read, a one-second error tip is shown and focus goes to
                            // the text box for manual entry.
                            ShowErrorTip(this, btnReadCard.Text + "失败", 1000, true);

                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any reader exception is reported with the button as its source; finally
                    // still re-enables the button.
                    this.ShowException(s, ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            // IniFieldList queries the data dictionary service for the current user's merchant
            // each time it runs.
            IniFieldList();
        }

        /// <summary>
        /// Rebuilds FieldList for the current CountType: a row number column, the frozen grouping
        /// columns, one amount column per recharge type, then three totals. Every Field name here
        /// must equal a column alias that GetList produces for the same CountType, since the two
        /// methods describe the same result table.
        /// </summary>
        protected override void IniFieldList()
        {
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            // Only one branch runs, and comparisons ignore case. A CountType that matches none of
            // them leaves just the row number before the amount columns. Frozen columns stay
            // visible while the user scrolls across the per-type amounts.
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_cardtype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "卡级别", Title = "卡级别", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "营业网点", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_operatorname", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作员", Title = "操作员", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
            {
                // Date-based modes put the operation date first, matching the order of the aliases
                // in the GetList select list.
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "营业网点", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_datecardtype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "卡级别", Title = "卡级别", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateoperatorname", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "操作员", Title = "操作员", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "终端号", Title = "终端号", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "终端号", Title = "终端号", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "资金来源", Title = "资金来源", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "资金来源", Title = "资金来源", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
            {
                // Grouping by person needs two columns because GetList rolls up member number and
                // name together.
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
            }
            else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
            }

            // Uses the same query and order as GetList: dictionary entries under parent node 20,
            // sorted by Node. Each entry gets one N2-formatted column named by DictionaryContent,
            // which is also the SQL alias GetList gives that type's sum. An empty merchant ID is
            // passed when no user model is loaded.
            foreach (var item in Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "").Where(a => a.ParentNode == 20).OrderBy(o => o.Node).ToList())
            {
                FieldList.Add(new FieldInfo() { Field = item.DictionaryContent, Title = item.DictionaryContent, Width = 100, Format = "N2" });
            }

            // The three totals come last, after every per-type column; only 合计增款 carries the N2
            // format.
            FieldList.Add(new FieldInfo() { Field = "合计增款", Title = "合计增款", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "合计减款", Title = "合计减款", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "合计", Title = "合计", Width = 100 });
        }

        /// <summary>
        /// Shows the extra-conditions popup under the toolbar and creates it on the first hover
        /// only. The popup is kept in M_frmAnchor and reused afterwards, so the handlers below are
        /// attached once.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);

            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    // QueryConditions is built with 1; its DoQuery event passes the chosen
                    // conditions as the sender.
                    QueryConditions qryConds = new QueryConditions(1);
                    // Hides the popup, replaces MoreCondition with the dictionary sent by the
                    // condition panel and requeries at the current page. Because MoreCondition is
                    // cleared first, the union yields a copy of that dictionary. When the sender
                    // is not a dictionary, the query runs with no extra conditions.
                    qryConds.DoQuery += (s, ev) => {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();

                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> dic)
                        {
                            MoreCondition = MoreCondition.Union(dic).ToDictionary(k => k.Key, v => v.Value);
                        }
                        GetList(Offset, Limit);
                    };

                    // The popup is anchored to flowLayoutPanel1 and takes its color and width.
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, qryConds, null, false, true)
                    {
                        KeyPreview = true,
                        BackColor = flowLayoutPanel1.BackColor,
                        Width = flowLayoutPanel1.Width,
                    };

                    // When the popup hides, the mouse-leave logic runs with the sender and
                    // arguments of the first hover, which the lambda captured.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }

            // Each hover widens a hidden popup to the whole form before showing it; a popup that
            // is already visible is left as it is.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// Builds the select list, grouping and filters for the current CountType and runs the
        /// GetRecharge report. The same method serves the grid, file export and printing. FileType
        /// and PrintFileType pick the output and are always reset in finally, so a later call falls
        /// back to binding the grid.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // QueryField is shared state that the report call below reads; clearing it keeps
                // fragments from a previous grouping out of the query.
                QueryField.Clear();

                // Three fragment builders: the first gets one aliased sum column per recharge
                // type, the second the terms that add up to 合计增款, and the third those for 合计减款.
                // Worked example: an entry with Node 21, ID A and content X adds "sum(case
                // T.RechargeType when 'A' then T.ReceiptsAmount else 0 end) as X," to the first,
                // and the same sum followed by "+" to the second. An entry with Node 25 and ID B
                // lands in the third in the same way.
                StringBuilder Count_Biz_GiftWallet = new StringBuilder();
                StringBuilder Count_Biz_Wallet = new StringBuilder();
                StringBuilder Count_Biz_Gift = new StringBuilder();

                foreach (var item in Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "").Where(a => a.ParentNode == 20).OrderBy(o => o.Node).ToList())
                {
                    // The per-type column sums ReceiptsAmount for nodes 21 to 26, 20001, 20002,
                    // 20009, 44 and 45, and Amount for every other node. Each fragment ends in a
                    // comma, which later separates it from the total columns.
                    if (item.Node == 21 || item.Node == 22 || item.Node == 23 || item.Node == 24 || item.Node == 25 || item.Node == 26 || item.Node == 20001 || item.Node == 20002 || item.Node == 20009)
                    {
                        Count_Biz_GiftWallet.AppendFormat("sum(case T.RechargeType when '{0}' then T.ReceiptsAmount else 0 end) as {1},", item.ID, item.DictionaryContent);
                    }
                    else if (item.Node == 44)
                    {
                        Count_Biz_GiftWallet.AppendFormat("sum(case T.RechargeType when '{0}' then T.ReceiptsAmount else 0 end) as {1},", item.ID, item.DictionaryContent);
                    }
                    else if (item.Node == 45)
                    {
                        Count_Biz_GiftWallet.AppendFormat("sum(case T.RechargeType when '{0}' then T.ReceiptsAmount else 0 end) as {1},", item.ID, item.DictionaryContent);
                    }
                    else
                    {
                        Count_Biz_GiftWallet.AppendFormat("sum(case T.RechargeType when '{0}' then T.Amount else 0 end) as {1},", item.ID, item.DictionaryContent);
                    }

                    // Nodes listed here feed 合计增款, and nodes 25, 26, 40, 45 and 20002 feed 合计减款.
                    // Any other node gets its own column but is left out of both totals.
                    if (item.Node == 21 || item.Node == 22 || item.Node == 23 || item.Node == 24 || item.Node == 44 || item.Node == 20001 || item.Node == 20009)
                    {
                        Count_Biz_Wallet.AppendFormat("sum(case T.RechargeType when '{0}' then T.ReceiptsAmount else 0 end)+", item.ID);
                    }
                    else if (item.Node == 25 || item.Node == 26 || item.Node == 40 || item.Node == 45 || item.Node == 20002)
                    {
                        Count_Biz_Gift.AppendFormat("sum(case T.RechargeType when '{0}' then T.ReceiptsAmount else 0 end)+", item.ID);
                    }
                }                

                // Each branch fills the same select template: {0} is the grouping expression, {1}
                // the per-type columns, {2} and {3} the increase and decrease sums with the
                // trailing "+" trimmed, and 合计 is ({2})+({3}). With the example above this gives
                // (sumA) as 合计增款, (sumB) as 合计减款 and ((sumA)+(sumB)) as 合计. ROLLUP adds a grand
                // total row where GROUPING of the expression is 1, and the CASE labels that row
                // 合计：.
                if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                {
                    // Style 111 turns CreateDate into a yyyy/mm/dd string, so rows group by
                    // calendar day whatever the time of day.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,{1} ({2}) as 合计增款,({3}) as 合计减款,(({2})+({3})) as 合计",
                       "CONVERT(varchar(10) , T.CreateDate, 111 )", Count_Biz_GiftWallet, Count_Biz_Wallet.ToString().TrimEnd('+'), Count_Biz_Gift.ToString().TrimEnd('+'));
                    Groupby = " group by rollup(CONVERT(varchar(10) , T.CreateDate, 111 )) ";
                    // Date groupings pass an empty Orderby, while single-dimension groupings sort
                    // descending by their column.
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_cardtype", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 卡级别 ,{1} ({2}) as 合计增款,({3}) as 合计减款,(({2})+({3})) as 合计",
                        "T.CardsName", Count_Biz_GiftWallet, Count_Biz_Wallet.ToString().TrimEnd('+'), Count_Biz_Gift.ToString().TrimEnd('+'));
                    Groupby = " group by rollup(T.CardsName)";
                    Orderby = " T.CardsName desc";
                }
                else if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 所属组织,{1} ({2}) as 合计增款,({3}) as 合计减款,(({2})+({3})) as 合计",
                        "T.FullPath", Count_Biz_GiftWallet, Count_Biz_Wallet.ToString().TrimEnd('+'), Count_Biz_Gift.ToString().TrimEnd('+'));
                    Groupby = " group by rollup(T.FullPath)";
                    Orderby = " T.FullPath desc";
                }
                else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 营业网点 ,{1} ({2}) as 合计增款,({3}) as 合计减款,(({2})+({3})) as 合计",
                        "T.BusinessName", Count_Biz_GiftWallet, Count_Biz_Wallet.ToString().TrimEnd('+'), Count_Biz_Gift.ToString().TrimEnd('+'));
                    Groupby = " group by rollup(T.BusinessName)";
                    Orderby = " T.BusinessName desc";
                }
                else if (CountType.Equals("tabp_operatorname", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作员 ,{1} ({2}) as 合计增款,({3}) as 合计减款,(({2})+({3})) as 合计",
                        "T.OperatorName", Count_Biz_GiftWallet, Count_Biz_Wallet.ToString().TrimEnd('+'), Count_Biz_Gift.ToString().TrimEnd('+'));
                    Groupby = " group by rollup(T.OperatorName)";
                    Orderby = " T.OperatorName desc";
                }
                else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
                {
                    // ROLLUP over the parenthesized pair treats date and organization as one unit,
                    // so the result holds the detail rows plus a single grand total and no
                    // per-date subtotals. GROUPING on the date is 1 only on that total row. The
                    // organization column is not wrapped in the CASE, so it is NULL on the total
                    // row.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.FullPath as 所属组织,{1} ({2}) as 合计增款,({3}) as 合计减款,(({2})+({3})) as 合计",
                       "CONVERT(varchar(10) , T.CreateDate, 111 )", Count_Biz_GiftWallet, Count_Biz_Wallet.ToString().TrimEnd('+'), Count_Biz_Gift.ToString().TrimEnd('+'));
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.CreateDate, 111 ),T.FullPath))";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.BusinessName as 营业网点,{1} ({2}) as 合计增款,({3}) as 合计减款,(({2})+({3})) as 合计",
                       "CONVERT(varchar(10) , T.CreateDate, 111 )", Count_Biz_GiftWallet, Count_Biz_Wallet.ToString().TrimEnd('+'), Count_Biz_Gift.ToString().TrimEnd('+'));
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.CreateDate, 111 ),T.BusinessName))";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_datecardtype", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.CardsName as 卡级别,{1} ({2}) as 合计增款,({3}) as 合计减款,(({2})+({3})) as 合计",
                       "CONVERT(varchar(10) , T.CreateDate, 111 )", Count_Biz_GiftWallet, Count_Biz_Wallet.ToString().TrimEnd('+'), Count_Biz_Gift.ToString().TrimEnd('+'));
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.CreateDate, 111 ),T.CardsName))";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_dateoperatorname", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.OperatorName as 操作员,{1} ({2}) as 合计增款,({3}) as 合计减款,(({2})+({3})) as 合计",
                       "CONVERT(varchar(10) , T.CreateDate, 111 )", Count_Biz_GiftWallet, Count_Biz_Wallet.ToString().TrimEnd('+'), Count_Biz_Gift.ToString().TrimEnd('+'));
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.CreateDate, 111 ),T.OperatorName))";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 终端号 ,{1} ({2}) as 合计增款,({3}) as 合计减款,(({2})+({3})) as 合计",
                        "T.TerminalNo", Count_Biz_GiftWallet, Count_Biz_Wallet.ToString().TrimEnd('+'), Count_Biz_Gift.ToString().TrimEnd('+'));
                    Groupby = " group by rollup(T.TerminalNo)";
                    Orderby = " T.TerminalNo desc";
                }
                else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.TerminalNo as 终端号,{1} ({2}) as 合计增款,({3}) as 合计减款,(({2})+({3})) as 合计",
                       "CONVERT(varchar(10) , T.CreateDate, 111 )", Count_Biz_GiftWallet, Count_Biz_Wallet.ToString().TrimEnd('+'), Count_Biz_Gift.ToString().TrimEnd('+'));
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.CreateDate, 111 ),T.TerminalNo))";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 资金来源 ,{1} ({2}) as 合计增款,({3}) as 合计减款,(({2})+({3})) as 合计",
                        "T.PayTypeContent", Count_Biz_GiftWallet, Count_Biz_Wallet.ToString().TrimEnd('+'), Count_Biz_Gift.ToString().TrimEnd('+'));
                    Groupby = " group by rollup(T.PayTypeContent)";
                    Orderby = " T.PayTypeContent desc";
                }
                else if (CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.PayTypeContent as 资金来源,{1} ({2}) as 合计增款,({3}) as 合计减款,(({2})+({3})) as 合计",
                       "CONVERT(varchar(10) , T.CreateDate, 111 )", Count_Biz_GiftWallet, Count_Biz_Wallet.ToString().TrimEnd('+'), Count_Biz_Gift.ToString().TrimEnd('+'));
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.CreateDate, 111 ),T.PayTypeContent))";
                    Orderby = "";
                }
                else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                {
                    // Member number and name are rolled up as one unit so each person is one row;
                    // the name is also NULL on the total row.
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 人员编号 ,t.MemberName as 人员姓名,{1} ({2}) as 合计增款,({3}) as 合计减款,(({2})+({3})) as 合计",
                        "T.MemberNo", Count_Biz_GiftWallet, Count_Biz_Wallet.ToString().TrimEnd('+'), Count_Biz_Gift.ToString().TrimEnd('+'));
                    Groupby = " group by rollup((T.MemberNo,t.MemberName))";
                    Orderby = " T.MemberNo desc";
                }
                else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
                {
                    QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.MemberNo as 人员编号 ,t.MemberName as 人员姓名,{1} ({2}) as 合计增款,({3}) as 合计减款,(({2})+({3})) as 合计",
                       "CONVERT(varchar(10) , T.CreateDate, 111 )", Count_Biz_GiftWallet, Count_Biz_Wallet.ToString().TrimEnd('+'), Count_Biz_Gift.ToString().TrimEnd('+'));
                    Groupby = " group by rollup((CONVERT(varchar(10) , T.CreateDate, 111 ),T.MemberNo,t.MemberName))";
                    Orderby = "";
                }

                // Both where builders start with 1=1 so every condition below can be appended with
                // a leading " and". queryWhere is passed as the main where argument and
                // queryWhereEx as a separate argument to the report call.
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                // The date filter applies to the column chosen in cbQueryDate. The report service
                // formats both picker texts and the column expression, producing "column between
                // start and end".
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})"
                        , Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text)
                        , Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text)
                        , Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue));
                }
                // An empty keyword adds no filter. The column name comes from the combo key and is
                // inserted as it is, while the text has its quotes doubled. Index 1 gives LIKE
                // '%text%'; any other index gives an exact "=" match.
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, EscapeSqlValue(txtKeyWord.Text));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, EscapeSqlValue(txtKeyWord.Text));
                    }
                }
                // Only the keys checked below affect the query; any other key in MoreCondition is
                // ignored.
                foreach (var item in MoreCondition.Keys)
                {
                    // These four conditions go into queryWhereEx rather than queryWhere, each as a
                    // plain equality.
                    if (item == "CardType" || item == "PayType" || item == "IsGreyRecord" || item == "RechargeModel")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", item, EscapeSqlValue(MoreCondition[item]));
                    }
                    else if (item == "RechargeType")
                    {
                        // A comma-separated value becomes an IN list: quotes are stripped first
                        // and ToSqlValueList quotes each item again, so "a, b" becomes IN
                        // ('a','b').
                        if (MoreCondition[item].Contains(","))
                        {
                            queryWhereEx.AppendFormat(" and {0} in ({1})", item, ToSqlValueList(MoreCondition[item].Replace("'", "")));
                        }
                        else
                        {
                            queryWhereEx.AppendFormat(" and {0}='{1}'", item, EscapeSqlValue(MoreCondition[item].Replace("'", "")));
                        }
                    }
                    else if (item == "OrgID")
                    {
                        // The companion key OrgIDSub must exist whenever OrgID does, because the
                        // dictionary indexer throws KeyNotFoundException otherwise; that exception
                        // is caught below and shown. When OrgIDSub is 1, GetPermissionsListByOrg
                        // builds the organization filter and returns the builder that replaces
                        // queryWhere.
                        if (MoreCondition[item + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[item], string.Format("{0}", item));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and {0}='{1}'", item, EscapeSqlValue(MoreCondition[item]));
                        }
                    }
                    else if (item == "BusinessID")
                    {
                        if (MoreCondition[item].Contains(","))
                        {
                            queryWhere.AppendFormat(" and t.{0} in ({1})", item, ToSqlValueList(MoreCondition[item].Replace("'", "")));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", item, EscapeSqlValue(MoreCondition[item].Replace("'", "")));
                        }
                    }
                    else if (item == "OperatorName")
                    {
                        // The operator condition is matched against t.ModifyBy, not against an
                        // operator name column.
                        queryWhere.AppendFormat(" and t.{0}='{1}'", "ModifyBy", EscapeSqlValue(MoreCondition[item]));
                    }
                }
                // GetPermissionsList adds its restriction to queryWhere only when no BusinessID
                // condition is present.
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    queryWhere = GetPermissionsList(queryWhere);
                }

                // Runs the GetRecharge report with the picker values, the extra where text, the
                // select list without its trailing comma, the main where, the order and the
                // grouping. RecordCount receives the count through ref.
                DataTable dt = Create<IReportWcfService>().GetReportByPage("GetRecharge", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount, false);
                if (!string.IsNullOrEmpty(FileType))
                {
                    // The export header holds the date range and, when a tab is selected, its
                    // caption, separated by "||".
                    var AdditionalRows = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||{(TabC_Report.SelectedTab != null ? "汇总方式：" + TabC_Report.SelectedTab.Text : "")}";
                    LoadingDataToFile(dt, Text, "", FileType, "", AdditionalRows);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing with no rows shows a one-second warning and returns null; finally
                    // still clears both output flags.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】", 1000, true);
                        return null;
                    }
                    dt.TableName = "ReportData";
                    // Row number, row check and hidden columns are removed from the table before
                    // printing, so the template receives only visible report data.
                    foreach (var item in FieldList)
                    {
                        if (("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible) && dt.Columns.Contains(item.Field))
                        {
                            dt.Columns.Remove(item.Field);
                        }
                    }
                    // Values for the print template: the report name from the form caption, the
                    // date range, the grouping caption and the current user as 制表人.
                    var MoreConfigList = new Dictionary<string, string>();

                    MoreConfigList["ReportName"] = Text;
                    MoreConfigList["QueryDate"] = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}";
                    MoreConfigList["CountType"] = "汇总方式：" + TabC_Report.SelectedTab?.Text;
                    MoreConfigList["OperatorName"] = "制表人：" + CurrentUser.UserModel?.UserName;

                    PrintReport(PrintFileTemplate, PrintFileType, dt, MoreConfigList);
                    return dt;
                }
                else
                {
                    // With no output flag set, the table is bound to the grid through
                    // bindingSource.
                    bindingSource.DataSource = dt;
                }
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure, including one from a service call, is shown to the user and returns
                // null.
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                PrintFileType = "";
                FileType = "";
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. Null stays null, and AppendFormat writes a null argument as an empty string.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Splits on commas, trims, escapes and quotes each item, then joins them again with
        /// commas: "a, b" becomes 'a','b'. An empty item becomes ''. The value must not be null,
        /// since Split is called on it directly.
        /// </summary>
        private static string ToSqlValueList(string value)
        {
            return string.Join(",", value.Split(',').Select(v => "'" + EscapeSqlValue(v.Trim()) + "'"));
        }
    }
}
