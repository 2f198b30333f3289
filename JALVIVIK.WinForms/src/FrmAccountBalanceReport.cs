/*
 * Builds the paged account wallet balance report. The constructor seeds the date pickers and keeps
 * the top bar's height in step with how the filter panels wrap, and InitializeData fills the
 * keyword lists, wires card reading and defines the report columns, so it must run before GetList
 * can build a query. The "more" popup fills MoreCondition and re-runs the query. GetList turns the
 * controls and MoreCondition into a select list, where clause and order for the
 * "GetAccountBalance" service report, appends a totals row, then sends the table to a file, a
 * printout or the grid depending on FileType and PrintFileType.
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
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 账户钱包金额统计
    /// </summary>
    public partial class FrmAccountBalanceReport : PageReport
    {
        /// <summary>
        /// 账户钱包金额统计
        /// </summary>
        public FrmAccountBalanceReport()
        {
            // InitializeComponent has to come first because the next lines write to the pickers
            // and panels it creates.
            InitializeComponent();
            ShowMoreQuery = true;
            // The range pickers take the base class's QueryStartDate and QueryEndDate, and the
            // consume-time picker also starts at the end date.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;
            dateConsumeTime.Value = QueryEndDate;
            // flowLayoutPanel1 wraps its three panels when the form narrows; if pnlDate shares an
            // X position with another panel, that panel has moved to a second row, so the top bar
            // doubles its minimum height to show both rows, otherwise it drops back to one row.
            this.SizeChanged += (s, e) =>
            {
                if (pnlDate.Location.X == pnlKeyWord.Location.X || pnlDate.Location.X == pnlConsumeTime.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };
        }

        /// <summary>
        /// 初始化基础数据
        /// </summary>
        public override void InitializeData()
        {
            // AccountTime is the only date option, and its key is used as the column name in both
            // the date condition and the ORDER BY in GetList.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("AccountTime", "开户时间"),
            }, "key", "value");
            // Selecting index 0 gives a non-empty SelectedValue, so GetList applies the
            // account-time filter by default.
            cbQueryDate.SelectedIndex = 0;

            // Each key is written straight into the where clause as "t.<key>", so keys must be
            // column names of the report.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("MemberCardNo", "卡号"),
                new KeyValuePair<string, string>("MemberCardSN", "卡序列号"),
                new KeyValuePair<string, string>("MemberNo", "人员编号"),
                new KeyValuePair<string, string>("MemberName", "人员姓名"),
                new KeyValuePair<string, string>("IDNO", "证件号"),
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;

            // Index 0 ("精确") gives an equality test in GetList, and index 1 ("模糊") gives a LIKE
            // test.
            cbKeyWordSec.SelectedIndex = 0;
            // The button stays disabled with a wait cursor during a read; the finally block
            // restores both even after an exception or the early return.
            btnReadCard.Click += (s, e) =>
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    // Reader parameters are set before InitData and ReadCard; HLReverse falls back
                    // to 0 when SysParameters is null.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    bool ok = XFCardFactory.Instance.ReadCard((SysParameters?.HLReverse ?? 0));
                    if (ok)
                    {
                        // On a successful read the box gets the card value that matches the
                        // selected keyword; for keywords with no card value, such as MemberNo or
                        // IDNO, the keyword switches to card number.
                        XFCardFactory.Instance.Beep(1);
                        //卡号
                        if ("MemberCardNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        //卡序列号
                        else if ("MemberCardSN".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        //姓名
                        else if ("MemberName".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        }
                        //默认卡号
                        else
                        {
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        //如果读到的卡号不为空，则认为读卡已阅读卡号判断
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            //默认卡号
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // With neither result the error tip is shown and focus goes to the box
                            // for manual entry.
                            ShowErrorTip(this, btnReadCard.Text + "失败");
                            txtKeyWord.Focus();
                        }

                    }
                }
                catch (Exception ex)
                {
                    // The return inside catch still runs the finally block, so the button is
                    // re-enabled.
                    this.ShowException((object)s, ex);
                    return;
                }
                finally
                {
                    Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };
            base.InitializeData();

            // Clearing first makes the grid columns exactly the fifteen listed here, whatever the
            // base call left.
            FieldList.Clear();
            // RowIndex is display-only: GetList never puts it in the select list.
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo() { Field = "BusinessName", Title = "所属区域", Width = 145, Frozen = true });
            FieldList.Add(new FieldInfo() { Field = "OrgName", Title = "所属组织", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "FullPath", Title = "组织全路径", Width = 200 });
            FieldList.Add(new FieldInfo() { Field = "MemberNo", Title = "人员编号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MemberName", Title = "人员姓名", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "MemberCardSN", Title = "卡序列号", Width = 120 });
            // These four money columns are also cast to decimal(10, 2) in GetList; SurplusTimes
            // has no format and no cast.
            FieldList.Add(new FieldInfo() { Field = "Balance", Title = "现金钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "Subsidies", Title = "补贴钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "GiftBalance", Title = "赠送钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "SurplusTimes", Title = "次数钱包", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "Deposit", Title = "押金", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "AccountTime", Title = "开户时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "IDNO", Title = "证件号码", Width = 150 });
        }
        /// <summary>
        /// 更多查询鼠标进入
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            // The popup is built once and reused on later mouse-enters.
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    QueryConditions queryConditions = new QueryConditions(0);
                    // DoQuery replaces MoreCondition with the dictionary passed as the sender;
                    // union with a cleared dictionary yields just those pairs, and a sender of any
                    // other type leaves no extra conditions before the query re-runs.
                    queryConditions.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> queryMore)
                        {
                            MoreCondition = MoreCondition.Union(queryMore).ToDictionary(k => k.Key, v => v.Value);
                        }
                        BtnQuery_Click(sender, e);
                    };
                    // The popup is anchored to flowLayoutPanel1 and takes its background colour
                    // and width.
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, queryConditions);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;
                    // Hiding the popup runs the mouse-leave handler with the original sender and
                    // arguments.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (M_frmAnchor.Visible == false)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // Each mouse-enter shows a hidden popup again at the form's current width.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }
        /// <summary>
        /// 加截列表数据
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                #region 查询SQL拼接
                // The select list is rebuilt on every call so it follows the current visible
                // columns.
                QueryField.Clear();
                bool checkExRow = true;
                // Export and print alias each column to its Title so the output has the display
                // headers; RecordType 2 or 3 replaces the paging window with IndexMin and IndexMax
                // and passes checkExRow as false.
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        checkExRow = false;
                    }
                    foreach (FieldInfo field in FieldList)
                    {
                        // RowIndex, RowCheck and hidden fields are left out of the select list.
                        if ("RowIndex".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || field.Visible == false)
                        {
                        }
                        else if ("Balance".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || "Subsidies".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || "GiftBalance".Equals(field.Field, StringComparison.OrdinalIgnoreCase)
                            || "Deposit".Equals(field.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // For example, Balance with Title 现金钱包 becomes "cast(t.Balance as
                            // decimal(10, 2)) as '现金钱包',"; the trailing comma is trimmed when the
                            // query is sent.
                            QueryField.AppendFormat("cast(t.{0} as decimal(10, 2)) as '{1}',", field.Field, field.Title);
                        }
                        else
                        {
                            QueryField.AppendFormat("t.{0} as '{1}',", field.Field, field.Title);
                        }
                    }
                }
                else
                {
                    foreach (FieldInfo field in FieldList)
                    {
                        if ("RowIndex".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || field.Visible == false)
                        {
                        }
                        else if ("Balance".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || "Subsidies".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || "GiftBalance".Equals(field.Field, StringComparison.OrdinalIgnoreCase)
                            || "Deposit".Equals(field.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // The grid path keeps the field name as the alias so columns still
                            // bind to their Field names.
                            QueryField.AppendFormat("cast(t.{0} as decimal(10, 2)) as '{0}',", field.Field);
                        }
                        else
                        {
                            QueryField.AppendFormat("t.{0},", field.Field);
                        }
                    }
                }
                queryWhere.Clear();
                queryWhereEx.Clear();

                // "1=1" lets every later condition start with " and ".
                queryWhere.Append("1=1");
                // This default order applies only when no date column is selected; otherwise the
                // date column replaces it.
                Orderby = "t.MemberNo desc";
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // The service's GetQueryDate builds the date-range condition for the chosen
                    // column between the two pickers.
                    queryWhere.AppendFormat(" and {0}", Create<IReportWcfService>().GetQueryDate("t." + cbQueryDate.SelectedValue, dateStart.Value, dateEnd.Value));
                    Orderby = string.Format("t.{0} desc", cbQueryDate.SelectedValue);
                }
                // Single quotes in the keyword are doubled, so ab'c is matched as 'ab''c'; for
                // example a fuzzy search on MemberNo for 12 adds " and t.MemberNo like '%12%'".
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
                foreach (string key in MoreCondition.Keys)
                {
                    if (key == "BusinessID")
                    {
                        // A comma list becomes an IN test, so "1,'2'" gives "t.BusinessID in
                        // ('1','2')", while a single value gives "t.BusinessID='1'".
                        if (MoreCondition[key].Contains(","))
                        {
                            queryWhere.AppendFormat(" and t.{0} in ({1})", key, ToIdList(MoreCondition[key]));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}={1}", key, ToIdList(MoreCondition[key]));

                        }
                    }
                    else if ("OrgIDSub".Equals(key, StringComparison.OrdinalIgnoreCase))
                    {
                        // OrgIDSub is not a filter of its own; it is read only alongside OrgID.
                        continue;
                    }
                    else if (key == "OrgID")
                    {
                        // OrgIDSub must be present whenever OrgID is, since the indexer throws
                        // otherwise; the value "1" hands the org condition to
                        // GetPermissionsListByOrg, and any other value gives a plain equality
                        // test.
                        if (MoreCondition[key + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], string.Format("t.{0}", key));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                        }
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                    }
                }
                
                // Without a chosen BusinessID, GetPermissionsList adds the general permission
                // condition to the where clause.
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    queryWhere = GetPermissionsList(queryWhere);
                }
                // The report is queried with the start date and the consume time, and the paging
                // window; RecordCount is filled by reference for the pager.
                DataTable dt = Create<IReportWcfService>().GetReportByPage("GetAccountBalance", dateStart.Value, dateConsumeTime.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, offset, limit, ref RecordCount, checkExRow);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The totals row puts 合计 in the first string column and this table's row count
                    // in the second; wallet columns, matched by field name or by export title, get
                    // a sum over the rows returned, so Balance values 10.00 and 5.50 give 15.50.
                    DataRow exRow = dt.NewRow();
                    int dtNameIndex = 0;
                    foreach (DataColumn column in dt.Columns)
                    {
                        //第一列的为字符型 
                        if (dtNameIndex == 0 && "String".Equals(column.DataType.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            dtNameIndex = 1;
                            exRow[column.ColumnName] = "合计";
                        }
                        //第二列 
                        else if (dtNameIndex == 1 && "String".Equals(column.DataType.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            dtNameIndex = 2;
                            exRow[column.ColumnName] = dt.Rows.Count.ToString();
                        }
                        //余额、补贴、赠送需累加
                        if ("Balance".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase) || "Subsidies".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase) || "GiftBalance".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "SurplusTimes".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase) || "Deposit".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "现金钱包".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase) || "补贴钱包".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase) || "赠送钱包".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "次数钱包".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase) || "押金".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            exRow[column.ColumnName] = dt.Compute(string.Format("sum({0})", column.ColumnName), "");
                        }
                    }
                    dt.Rows.Add(exRow);
                    // AcceptChanges leaves the added totals row marked unchanged like the fetched
                    // rows.
                    dt.AcceptChanges();
                }
                #endregion
                if (!string.IsNullOrEmpty(FileType))
                {
                    // The search line carries the date range only when a date column is selected.
                    string searchInfo = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}||", dateStart.Value, dateEnd.Value) : "查询日期：||";
                    LoadingDataToFile(dt, Text, "", FileType, "", searchInfo);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing needs at least one row; otherwise a warning is shown and null is
                    // returned without printing.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }
                    // The table name and the four parameters are what PrintReport receives
                    // together with PrintFileTemplate.
                    dt.TableName = "ReportData";
                    Dictionary<string, string> dicParameter = new Dictionary<string, string>()
                    {
                        //报表名称
                        { "ReportName",Text},
                        //查询日期
                        { "QueryDate",!cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}", dateStart.Value, dateEnd.Value):"查询日期："},
                        //统计类型
                        { "CountType",""},
                        //制表人
                        { "OperatorName","制表人："+ CurrentUser.UserModel?.UserName},
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, dt, dicParameter);
                }
                else
                {
                    // Only the grid path updates the pager and binding; the current page is set
                    // from offset.
                    myPagination.CurrPage = offset;
                    myPagination.Count = RecordCount;
                    bindingSource.DataSource = dt;
                }
                return dt;
            }
            catch (Exception ex)
            {
                this.ShowException((object)this, ex);
                return null;
            }
            finally
            {
                // Both modes are reset even after an exception, so the next call shows the grid
                // unless a caller sets them again.
                PrintFileType = "";
                FileType = "";
            }
        }

        /// <summary>
        /// 将逗号分隔的编号（可带引号）转换为带引号的列表
        /// </summary>
        private static string ToIdList(string value)
        {
            // All single quotes are stripped, the text is split on commas, and each part is
            // trimmed and quoted, so "1, '2'" becomes "'1','2'" and an empty string becomes "''".
            return string.Join(",", value.Replace("'", "").Split(',').Select(v => "'" + v.Trim() + "'"));
        }
    }
}
