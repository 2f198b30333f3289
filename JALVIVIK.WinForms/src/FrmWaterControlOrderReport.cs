/*
 * Shows a report of orders fetched from IReportWcfService as "GetWaterControlOrder". The user can
 * filter by a chosen date column and range, by one keyword field matched exactly or by pattern, by
 * an order amount comparison, and by extra conditions from a pop-up panel. InitializeData binds
 * the filter lists, wires the card-read button and fills FieldList. GetList turns FieldList and
 * the filter controls into a select list, where clauses and an order clause, then binds the result
 * to the grid, writes it to a file, or prints it. Numeric codes for order type, pay type and order
 * state become text in SQL CASE expressions when exporting, and in Grid_CellFormatting when shown
 * on screen. FileType and PrintFileType act as one-shot flags that GetList clears on every exit.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVRIREX.DriveLib;

namespace JALVIVIK.WinForms
{
    public class FrmWaterControlOrderReport : PageReport
    {
        /// <summary>
        /// Selects which date column the range applies to. An empty selected value drops the date
        /// filter and keeps the default sort.
        /// </summary>
        private Sunny.UI.UIComboBox cbQueryDate;
        private Sunny.UI.UIDatetimePicker dateEnd;
        private Sunny.UI.UIDatetimePicker dateStart;
        private Label label4;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel pnlDate;
        private Panel pnlKeyWord;
        /// <summary>
        /// Match mode for the keyword: index 1 builds a LIKE '%text%' test, and any other index
        /// builds an equality test.
        /// </summary>
        private Sunny.UI.UIComboBox cbKeyWordSec;
        /// <summary>
        /// Holds column names as values. GetList places the selected value straight after "t." in
        /// the where clause, and the card-read handler compares against it.
        /// </summary>
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
        private Panel pnlAmount;
        /// <summary>
        /// Its Text, one of =, &gt;, &gt;=, &lt;, &lt;= or !=, is inserted as the operator of the
        /// Amount comparison.
        /// </summary>
        private Sunny.UI.UIComboBox cbAmount;
        private Sunny.UI.UITextBox txtAmount;
        private Label lbAmount;
        private Sunny.UI.UIButton btnReadCard;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Also sets the initial date range and sizes the top panel as the flow layout wraps its
        /// three filter panels.
        /// </summary>
        public FrmWaterControlOrderReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;
            // Replaces the designer's fixed values with the range supplied by the base page.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;
            // The flow panel moves the filter panels into new rows when the form narrows, so the
            // top panel's height must follow. With all three panels side by side at X 3, 459 and
            // 820, neither test matches and the height stays at one minimum row.
            SizeChanged += (s, e) =>
            {
                // pnlAmount sharing pnlDate's left edge means it has wrapped under it, so two rows
                // of height are given.
                if (pnlDate.Location.X == pnlAmount.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 3;
                }
                else
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };
        }

        /// <summary>
        /// 基础数据初始化
        /// </summary>
        public override void InitializeData()
        {
            // Keys are column names used by GetList in the where clause and order clause; values
            // are the labels shown. Index 0 makes the record time column the default date filter.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("CreateDate", "记录时间"),
                new KeyValuePair<string, string>("OrderTime", "订单时间"),
                new KeyValuePair<string, string>("PayTime", "支付时间"),
                new KeyValuePair<string, string>("ReturnTime", "退款时间")
            }, "key", "value");
            cbQueryDate.SelectedIndex = 0;

            // Keys must match column names in the report source, because GetList appends them
            // after "t." unchanged.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
               new KeyValuePair<string, string>("MemberCardNo", "卡号"),
               new KeyValuePair<string, string>("MemberCardSN", "卡序列号"),
               new KeyValuePair<string, string>("MemberNo", "人员编号"),
               new KeyValuePair<string, string>("MemberName", "人员姓名"),
               new KeyValuePair<string, string>("IDNO", "证件号"),
               new KeyValuePair<string, string>("TerminalNo", "终端号"),
               new KeyValuePair<string, string>("TerminalCode", "终端编号"),
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is exact match.
            cbKeyWordSec.SelectedIndex = 0;
            // Reads a card and puts the value that fits the chosen keyword field into the keyword
            // box. The button is disabled and a wait cursor shown until the finally block restores
            // both, even when reading throws.
            btnReadCard.Click += (s, e) =>
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    // Parameters are set and the reader data is reset before every read, so values
                    // from an earlier card do not carry over.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    // HLReverse comes from system parameters; when those are absent, 0 is passed.
                    var flag = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (flag)
                    {
                        XFCardFactory.Instance.Beep(1);
                        // The keyword field is left as the user chose when it is card number, card
                        // serial number or name. For any other field it switches to card number,
                        // because the card holds no value for that field.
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
                        if (!String.IsNullOrEmpty(XFCardFactory.Instance.CardID))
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
                    Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };
            // Combos and the handler are set before the base initialisation runs. FieldList is
            // cleared after it, so the list holds only the columns added below, in grid and export
            // order.
            base.InitializeData();
            FieldList.Clear();
            // RowIndex and RowCheck are skipped by GetList when building the select list, so they
            // never reach the query.
            FieldList.Add(new FieldInfo
            {
                Field = "RowIndex",
                Title = "",
                Width = 40,
                Frozen = true,
            });
            // Frozen, like the row index, so both stay in view when scrolling sideways.
            FieldList.Add(new FieldInfo
            {
                Field = "BusinessName",
                Title = "所属区域",
                Width = 145,
                Frozen = true,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "OrgName",
                Title = "所属组织",
                Width = 100,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "FullPath",
                Title = "组织全路径",
                Width = 200,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "MemberNo",
                Title = "人员编号",
                Width = 100,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "MemberName",
                Title = "人员姓名",
                Width = 100,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "MemberCardNo",
                Title = "卡号",
                Width = 120,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "MemberCardSN",
                Title = "卡序列号",
                Width = 120,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "TerminalNo",
                Title = "终端号",
                Width = 120,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "TerminalCode",
                Title = "终端编号",
                Width = 120,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "OrderNo",
                Title = "订单编号",
                Width = 120,
            });
            // Date columns use a full timestamp format; money columns use N2, two decimals with
            // group separators.
            FieldList.Add(new FieldInfo
            {
                Field = "OrderTime",
                Title = "订单时间",
                Width = 165,
                Format = "yyyy-MM-dd HH:mm:ss"
            });
            FieldList.Add(new FieldInfo
            {
                Field = "Amount",
                Title = "订单金额",
                Width = 100,
                Format = "N2"
            });
            FieldList.Add(new FieldInfo
            {
                Field = "DiscountAmount",
                Title = "折扣金额",
                Width = 100,
                Format = "N2"
            });
            FieldList.Add(new FieldInfo
            {
                Field = "PurchaseDuration",
                Title = "购买时长",
                Width = 100,
                Format = "N2"
            });
            FieldList.Add(new FieldInfo
            {
                Field = "OrderState",
                Title = "订单状态",
                Width = 100,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "PayState",
                Title = "支付状态",
                Width = 100,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "PayAmount",
                Title = "支付金额",
                Width = 100,
                Format = "N2"
            });
            // Given width 0 here, but still part of the select list, because GetList skips only
            // fields whose Visible is false.
            FieldList.Add(new FieldInfo
            {
                Field = "PayOrderNo",
                Title = "支付订单号",
                Width = 0,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "PayTime",
                Title = "支付时间",
                Width = 165,
                Format = "yyyy-MM-dd HH:mm:ss"
            });
            // The text column is selected here rather than PayType, so neither the PayType CASE in
            // GetList nor the PayType branch of Grid_CellFormatting is reached by this list.
            FieldList.Add(new FieldInfo
            {
                Field = "PayTypeText",
                Title = "支付方式",
                Width = 100,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "ReturnOrderNo",
                Title = "退款订单号",
                Width = 0,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "ReturnAmount",
                Title = "退款金额",
                Width = 100,
                Format = "N2"
            });
            FieldList.Add(new FieldInfo
            {
                Field = "ReturnTime",
                Title = "退款时间",
                Width = 165,
                Format = "yyyy-MM-dd HH:mm:ss"
            });
            FieldList.Add(new FieldInfo
            {
                Field = "OrderType",
                Title = "订单类型",
                Width = 100,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "Balance",
                Title = "现金钱包",
                Width = 100,
                Format = "N2"
            });
            FieldList.Add(new FieldInfo
            {
                Field = "Subsidies",
                Title = "补贴钱包",
                Width = 100,
                Format = "N2"
            });
            FieldList.Add(new FieldInfo
            {
                Field = "GiftBalance",
                Title = "赠送钱包",
                Width = 100,
                Format = "N2"
            });
            FieldList.Add(new FieldInfo
            {
                Field = "SurplusTimes",
                Title = "次数钱包",
                Width = 100,
            });
            FieldList.Add(new FieldInfo
            {
                Field = "CreateDate",
                Title = "记录时间",
                Width = 165,
                Format = "yyyy-MM-dd HH:mm:ss"
            });
            FieldList.Add(new FieldInfo
            {
                Field = "Remarks",
                Title = "备注",
            });
        }

        /// <summary>
        /// Builds the pop-up "more conditions" panel on first hover and reuses it afterwards. Each
        /// hover shows it again if it is hidden.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    // DoQuery passes the chosen conditions as the sender, a Dictionary<string,
                    // string>. They replace MoreCondition completely, because the dictionary is
                    // cleared before the union, and the query is then rerun.
                    var qc = new QueryConditions(13);
                    qc.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> dic)
                        {
                            MoreCondition = MoreCondition.Union(dic)
                                                         .ToDictionary(k => k.Key, v => v.Value);
                        }
                        // Runs the query with the arguments of the hover that created the panel,
                        // not the pop-up's own.
                        BtnQuery_Click(sender, e);
                    };
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, qc);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    // Matched to the filter row's width when built; each later show widens it to
                    // the whole form.
                    M_frmAnchor.Width = flowLayoutPanel1.Width;
                    // Hiding the panel, by query or otherwise, runs the leave handler so the More
                    // button returns to its idle state.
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
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// Builds and runs the query for one page or one export. Three uses exist: grid paging (no
        /// file type set), file export (FileType set) and printing (PrintFileType set). Errors are
        /// shown to the user and null is returned.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();
                var isPage = true;

                // Export and print use titles as column aliases and translate codes to text in
                // SQL, because no grid formatting runs on that output.
                if (!String.IsNullOrEmpty(FileType) || !String.IsNullOrEmpty(PrintFileType))
                {
                    // RecordType 2 or 3 exports a row span given by IndexMin and IndexMax instead
                    // of the current page, and turns paging off on the server call.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        isPage = false;
                    }
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                        || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                        || item.Visible == false)
                        {
                            continue;
                        }
                        else if ("OrderState".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Each CASE maps the stored number to the same label that
                            // Grid_CellFormatting shows on screen. Codes not listed give NULL.
                            QueryField.AppendFormat(@"case t.{0} when 0 then '未使用' when 1 then '使用中' when 2 then '已结算' when 3 then '暂停中' when 4 then '已取消' when 5 then '已结束' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("PayState".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat(@"case t.{0} when 0 then '未支付' when 1 then '已支付' when 2 then '已退款' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("PayType".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat(@"case t.{0} when 0 then '支付宝' when 1 then '微信' when 2 then '银联' when 3 then '扫呗' when 4 then '随行付' when 6 then '账户余额' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("OrderType".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat(@"case t.{0} when 0 then '微信' when 1 then '刷卡' when 2 then '离线' end as '{1}',", item.Field, item.Title);
                        }
                        else
                        {
                            QueryField.AppendFormat(@"t.{0} as '{1}',", item.Field, item.Title);
                        }
                    }
                }
                else
                {
                    // On-screen queries keep raw column names so Grid_CellFormatting and the grid
                    // bindings see the original codes and field names.
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                        || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                        || item.Visible == false)
                        {
                            continue;
                        }
                        QueryField.AppendFormat(@"t.{0},", item.Field);
                    }
                }

                // queryWhere holds conditions on the "t." columns, while queryWhereEx holds the
                // state and type conditions that are written without a table prefix. The server
                // call receives the two clauses separately. Both start as "1=1" so every later
                // condition can begin with " and".
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                // Default sort, replaced below by the chosen date column whenever a date filter is
                // active.
                Orderby = "t.ConsumeTime desc";
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // The date strings and the column expression go through the service's
                    // conversion methods, so the syntax matches the server's database.
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text), Create<IReportWcfService>().ConvertDateFormat($"t.{cbQueryDate.SelectedValue}"));
                    Orderby = $"t.{cbQueryDate.SelectedValue} desc";
                }
                if (!String.IsNullOrEmpty(txtKeyWord.Text))
                {
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        // Quotes in the keyword are doubled so the text stays inside one quoted
                        // literal. Example: a LIKE on MemberName with "ab" gives " and
                        // t.MemberName like '%ab%'".
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                }
                if (!String.IsNullOrEmpty(txtAmount.Text))
                {
                    // Example: operator ">=" and amount "50" give " and t.Amount>='50'".
                    queryWhere.AppendFormat(" and t.{0}{1}'{2}'", "Amount", cbAmount.Text, txtAmount.Text.Replace("'", "''"));
                }

                // Keys come from the pop-up panel; any key not handled here is ignored.
                foreach (var key in MoreCondition.Keys)
                {
                    if (key == "OrderState" || key == "PayType" || key == "OrderType")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, MoreCondition[key]?.Replace("'", "''")); ;
                    }
                    else if (key == "OrgID")
                    {
                        // Expects a companion "OrgIDSub" entry. "1" widens the filter to the
                        // organisation's subtree through GetPermissionsListByOrg; a missing entry
                        // throws and ends in the catch block.
                        if (MoreCondition[key + "Sub"] == "1")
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
                        // A comma-separated value becomes an IN list, and a single value becomes
                        // an equality test. Both are written without quotes.
                        if (MoreCondition[key].Contains(","))
                        {
                            queryWhere.AppendFormat(" and t.{0} in ({1})", key, MoreCondition[key]);
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}={1}", key, MoreCondition[key]);
                        }
                    }
                    else if (key == "OperatorName")
                    {
                        // The operator condition is applied to the CreateBy column.
                        queryWhere.AppendFormat(" and t.{0}='{1}'", "CreateBy", MoreCondition[key]?.Replace("'", "''"));
                    }
                }
                // The general permission filter is added only when no business area was chosen
                // explicitly.
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    queryWhere = GetPermissionsList(queryWhere);
                }

                // RecordCount is passed by ref and set to the total number of matching rows, which
                // the pager uses.
                var ds = Create<IReportWcfService>().GetReportByPage("GetWaterControlOrder", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, offset, limit, ref RecordCount, isPage);

                // Appends one total row built from the rows returned by this call. On a paged grid
                // it therefore totals only the current page.
                if (ds != null && ds.Rows.Count > 0)
                {
                    DataRow dr1 = ds.NewRow();
                    var isTotal = false;
                    foreach (DataColumn dc in ds.Columns)
                    {
                        // The first string-typed column carries the "合计" (total) label; later
                        // string columns stay empty.
                        if (!isTotal && "String".Equals(dc.DataType.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            isTotal = true;
                            dr1[dc.ColumnName] = "合计";
                        }
                        // Both raw names and their titles are listed, because export queries alias
                        // columns by title and grid queries do not.
                        if ("Amount".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "DiscountAmount".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "PayAmount".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "ReturnAmount".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "订单金额".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "折扣金额".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "支付金额".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "退款金额".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            dr1[dc.ColumnName] = ds.Compute($"sum({dc.ColumnName})", "");
                        }
                    }
                    ds.Rows.Add(dr1);
                    // Marks the added row as unchanged, so the total row is not reported as a
                    // pending change.
                    ds.AcceptChanges();
                }
                if (!String.IsNullOrEmpty(FileType))
                {
                    // The header line shows the date range only when a date filter was applied.
                    var filter = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||" : "查询日期：||";
                    LoadingDataToFile(ds, Text, "", FileType, "", filter);
                }
                else if (!String.IsNullOrEmpty(PrintFileType))
                {
                    // An empty result is not printed; the user gets a warning and null is
                    // returned.
                    if (ds == null || ds.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }
                    ds.TableName = "ReportData";
                    var param = new Dictionary<string, string> { { "ReportName", Text }, { "QueryDate", (!cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}" : "查询日期：") }, { "CountType", "" }, { "OperatorName", $"制表人：{JALVIVIK.Models.CurrentUser.UserModel?.UserName}" } };
                    PrintReport(PrintFileTemplate, PrintFileType, ds, param);
                }
                else
                {
                    // Only the grid path updates the pager and the binding source, so exporting or
                    // printing leaves the displayed page as it was.
                    myPagination.CurrPage = offset;
                    myPagination.Count = RecordCount;
                    bindingSource.DataSource = ds;
                }
                return ds;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                return null;
            }
            finally
            {
                // Clears both one-shot flags on every exit, including errors, so the next call
                // such as a page change goes back to grid display.
                PrintFileType = "";
                FileType = "";
            }
        }

        /// <summary>
        /// Turns stored codes into labels in the grid. The codes and labels match the CASE
        /// expressions used for export, and codes not listed show as empty text. Nulls and DBNull
        /// are left alone.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (!Equals(e.Value, null) && !Equals(e.Value, DBNull.Value))
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "OrderType")
                {
                    // Convert.ToInt32 throws on a value that is not numeric; only the numeric
                    // codes from the raw on-screen query are expected here.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "微信";
                            break;
                        case 1:
                            e.Value = "刷卡";
                            break;
                        case 2:
                            e.Value = "离线";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "PayType")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "支付宝";
                            break;
                        case 1:
                            e.Value = "微信";
                            break;
                        case 2:
                            e.Value = "银联";
                            break;
                        case 3:
                            e.Value = "扫呗";
                            break;
                        case 4:
                            e.Value = "随行付";
                            break;
                        case 6:
                            e.Value = "账户余额";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "OrderState")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "未使用";
                            break;
                        case 1:
                            e.Value = "使用中";
                            break;
                        case 2:
                            e.Value = "已结算";
                            break;
                        case 3:
                            e.Value = "暂停中";
                            break;
                        case 4:
                            e.Value = "已取消";
                            break;
                        case 5:
                            e.Value = "已结束";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }

            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-created components, so it is disposed only when
            // managed resources are being released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class releases the rest of the form in both cases.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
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
            this.pnlAmount = new System.Windows.Forms.Panel();
            this.cbAmount = new Sunny.UI.UIComboBox();
            this.txtAmount = new Sunny.UI.UITextBox();
            this.lbAmount = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.pnlAmount.SuspendLayout();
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
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlDate);
            this.flowLayoutPanel1.Controls.Add(this.pnlKeyWord);
            this.flowLayoutPanel1.Controls.Add(this.pnlAmount);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1084, 34);
            this.flowLayoutPanel1.TabIndex = 3;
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
            this.pnlKeyWord.TabIndex = 145;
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
            // pnlAmount
            // 
            this.pnlAmount.Controls.Add(this.cbAmount);
            this.pnlAmount.Controls.Add(this.txtAmount);
            this.pnlAmount.Controls.Add(this.lbAmount);
            this.pnlAmount.Location = new System.Drawing.Point(820, 3);
            this.pnlAmount.Name = "pnlAmount";
            this.pnlAmount.Padding = new System.Windows.Forms.Padding(2);
            this.pnlAmount.Size = new System.Drawing.Size(260, 28);
            this.pnlAmount.TabIndex = 146;
            // 
            // cbAmount
            // 
            this.cbAmount.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbAmount.FillColor = System.Drawing.Color.White;
            this.cbAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAmount.Items.AddRange(new object[] {
            "=",
            ">",
            ">=",
            "<",
            "<=",
            "!="});
            this.cbAmount.Location = new System.Drawing.Point(73, 1);
            this.cbAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbAmount.MinimumSize = new System.Drawing.Size(55, 0);
            this.cbAmount.Name = "cbAmount";
            this.cbAmount.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbAmount.Size = new System.Drawing.Size(55, 26);
            this.cbAmount.Style = Sunny.UI.UIStyle.Custom;
            this.cbAmount.StyleCustomMode = true;
            this.cbAmount.TabIndex = 3;
            this.cbAmount.Text = "=";
            this.cbAmount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAmount
            // 
            this.txtAmount.CanEmpty = true;
            this.txtAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAmount.FillColor = System.Drawing.Color.White;
            this.txtAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAmount.Location = new System.Drawing.Point(136, 1);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAmount.Maximum = 2147483647D;
            this.txtAmount.Minimum = -2147483648D;
            this.txtAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtAmount.Size = new System.Drawing.Size(122, 26);
            this.txtAmount.TabIndex = 4;
            this.txtAmount.Watermark = "请输入";
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAmount.Location = new System.Drawing.Point(4, 4);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(65, 20);
            this.lbAmount.TabIndex = 141;
            this.lbAmount.Text = "订单金额";
            // 
            // FrmWaterControlOrderReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 450);
            this.Name = "FrmWaterControlOrderReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmWaterControlOrderReport";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.pnlAmount.ResumeLayout(false);
            this.pnlAmount.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
