/*
 * Shows recharge records as a paged report grid, and can also export or print them. InitializeData
 * fills the date-field and keyword-field selectors and wires the card-reader button, which fills
 * the keyword box. It also defines the report columns in FieldList. GetList turns FieldList, the
 * filter controls and MoreCondition into a field list, two where clauses and an order, and fetches
 * rows through IReportWcfService.GetReportByPage. It then appends a total row and exports, prints
 * or binds the result depending on FileType and PrintFileType. MoreCondition is filled from the
 * more-conditions popup built in BtnMore_MouseEnter.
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
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// Recharge report page; paging, export, printing and the query button come from PageReport,
    /// and this class supplies the filters, columns and query text.
    /// </summary>
    public class FrmRechargeReport : PageReport
    {
        #region 窗体
        /// <summary>
        /// Holds the date, keyword and amount filter panels, which wrap onto new rows as the form
        /// narrows; it also anchors the more-conditions popup and supplies its width and colour.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        public FrmRechargeReport()
        {
            // Must run before anything else here, because every control field used below is
            // created inside InitializeComponent.
            InitializeComponent();
            ShowMoreQuery = true;
            // Replaces the fixed design-time values of the two pickers with the base page's
            // default query range.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            // Resizes pnlTop to fit the rows of the wrapping flow panel, using multiples of its
            // minimum height. The amount test runs first, so it wins whenever both the amount
            // panel and the keyword panel share the date panel's X position.
            this.SizeChanged += (s, e) =>
            {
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
        /// 初始化数据
        /// </summary>
        public override void InitializeData()
        {
            // The key is the column filtered and sorted on in GetList. The third entry has an
            // empty key, so GetList's IsNullOrEmptyEx check drops the date filter when it is
            // chosen.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>(key: "RechargeTime", value: "充值时间"),
                new KeyValuePair<string, string>(key: "CreateDate", value: "操作时间"),
                new KeyValuePair<string, string>(key: "", value: "禁用")
            }, "key", "value");
            // Defaults to filtering by RechargeTime.
            cbQueryDate.SelectedIndex = 0;

            // Each key is placed after "t." in GetList's keyword filter, so it must be a column of
            // the report source.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>(key: "MemberCardNo", value: "卡号"),
                new KeyValuePair<string, string>(key: "MemberCardSN", value: "卡序列号"),
                new KeyValuePair<string, string>(key: "MemberNo", value: "人员编号"),
                new KeyValuePair<string, string>(key: "MemberName", value: "人员姓名"),
                new KeyValuePair<string, string>(key: "IDNO", value: "证件号"),
                new KeyValuePair<string, string>(key: "TerminalNo", value: "终端号"),
                new KeyValuePair<string, string>(key: "BusinessType", value: "业务类型"),
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is the first designer item, exact match; index 1 makes GetList use a LIKE
            // filter.
            cbKeyWordSec.SelectedIndex = 0;

            //查询条件
            btnReadCard.Click += (s, e) =>
            {
                //读卡
                try
                {
                    // The wait cursor and disabled button last for the whole read, so repeat
                    // clicks are blocked; the finally block restores both even if the reader
                    // throws.
                    Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    SetXFCardFactoryParameters();

                    XFCardFactory.Instance.InitData();
                    // The HLReverse setting is passed to the reader, falling back to 0 when no
                    // value is available.
                    var status = XFCardFactory.Instance.ReadCard(this.SysParameters?.HLReverse ?? 0);

                    // On a good read, the keyword box gets the card field that matches the
                    // selected keyword type.
                    if (status)
                    {
                        //自动播放提示音
                        XFCardFactory.Instance.Beep(1);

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
                            // The other keyword types have no value on the card, so the selector
                            // switches to card serial number and uses CardID.
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                    }
                    else
                    {
                        // A failed read can still leave a CardID. In that case the search falls
                        // back to the serial number; otherwise an error tip is shown and focus
                        // returns to the keyword box.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            //自动播放提示音
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            this.ShowErrorTip(this, btnReadCard.Text + "失败");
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

            // Runs after the reader handler is attached. FieldList is cleared straight after, so
            // the list below is the complete column set, in display order.
            base.InitializeData();

            FieldList.Clear();
            // RowIndex and RowCheck are never selected from the database; GetList skips them when
            // building the field list. Frozen columns stay visible while the grid scrolls
            // sideways.
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo() { Field = "BusinessName", Title = "所属区域", Width = 145, Frozen = true });
            FieldList.Add(new FieldInfo() { Field = "OrgName", Title = "所属组织", Width = 145 });
            FieldList.Add(new FieldInfo() { Field = "FullPath", Title = "组织全路径", Width = 200 });
            FieldList.Add(new FieldInfo() { Field = "MemberNo", Title = "人员编号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MemberName", Title = "人员姓名", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "MemberCardSN", Title = "卡序列号", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "TerminalNo", Title = "终端号", Width = 120 });
            // Format strings apply to the grid display; exported column headers come from Title
            // through the "as" aliases built in GetList.
            FieldList.Add(new FieldInfo() { Field = "RechargeTime", Title = "充值时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });

            FieldList.Add(new FieldInfo() { Field = "Amount", Title = "操作金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "ReceiptsAmount", Title = "实收金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "Times", Title = "操作次数", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "Balance", Title = "现金钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "Subsidies", Title = "补贴钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "GiftBalance", Title = "赠送钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "SurplusTimes", Title = "次数钱包", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ServiceFee", Title = "手续费", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "RechargeTypeContent", Title = "增减方式", Width = 100 });
            // RechargeModel, ChargeType and IsGreyRecord hold integer codes. They are turned into
            // labels by SQL case expressions for export and by Grid_CellFormatting on screen.
            FieldList.Add(new FieldInfo() { Field = "RechargeModel", Title = "充值模式", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ChargeType", Title = "计费类型", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "SerialNo", Title = "流水号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IsGreyRecord", Title = "记录类型", Width = 100 });

            FieldList.Add(new FieldInfo() { Field = "IDNO", Title = "证件号码", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "CardsName", Title = "卡级别", Width = 100 });

            FieldList.Add(new FieldInfo() { Field = "PayTypeContent", Title = "支付方式", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "BusinessType", Title = "业务类型", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            // No width is given, so this column keeps the default width.
            FieldList.Add(new FieldInfo() { Field = "Remarks", Title = "备注" });
        }

        /// <summary>
        /// 更多 鼠标进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            // Base behaviour runs first; the popup below is built only once and reused on later
            // hovers.
            base.BtnMore_MouseEnter(sender, e);

            if (M_frmAnchor == null)
                if (M_frmAnchor == null)
                {
                    //查询条件
                    QueryConditions _queryConditions = new QueryConditions(1);
                    // Runs when the popup submits. Clearing and then unioning leaves MoreCondition
                    // equal to the dictionary passed as sender; any other sender leaves it empty.
                    // The query then reruns through BtnQuery_Click.
                    _queryConditions.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false)
                            M_frmAnchor?.Hide();

                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> _dir)
                            MoreCondition = MoreCondition.Union(_dir).ToDictionary(k => k.Key, v => v.Value);

                        // Reuses the sender and arguments of the original mouse-enter event.
                        BtnQuery_Click(sender, e);
                    };

                    // The popup is anchored to the filter panel and takes its colour and width.
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, _queryConditions);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;
                    // Hiding the popup, by any route, also runs the button's mouse-leave handling.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }

            // The popup is shown only when hidden, and its width is reset to the whole form's
            // width each time.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil; null in gives null out.
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// 将逗号分隔的值转换为带引号的SQL列表
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string ToSqlInList(string value)
        {
            // Splits on commas, trims and quotes each part: "1, 3" becomes '1','3'. A null input
            // gives '' because splitting an empty string yields one empty part.
            return string.Join(",", (value ?? "").Split(',').Select(v => "'" + EscapeSqlValue(v.Trim()) + "'"));
        }

        /// <summary>
        /// 获取列表数据源
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        protected override object GetList(int offset, int limit)
        {
            // Called for grid pages and also for export or print. Which path runs depends on
            // FileType and PrintFileType, which the finally block resets.
            try
            {
                QueryField.Clear();
                // True for normal paging; false when a whole row range is loaded for export or
                // print.
                bool isTurn = true;//换页标志

                #region 表头

                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    // For record types 2 and 3, rows IndexMin to IndexMax are fetched, and the
                    // first call is capped at Util.MaxLoadRowCount rows. With a cap of 1000,
                    // IndexMin 1 and IndexMax 2500, the first call uses offset 1 and limit 1001,
                    // and the rest is loaded in the loop after the first fetch.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        isTurn = false;
                        offset = IndexMin;
                        if (IndexMax > Util.MaxLoadRowCount)
                        {
                            limit = IndexMin + Util.MaxLoadRowCount;
                        }
                        else
                            limit = IndexMax;
                    }

                    // Export and print get columns aliased to their titles, and coded columns
                    // become text in SQL because no grid formatting applies there.
                    foreach (var item in FieldList)
                    {
                        // This empty branch skips row-number, checkbox and hidden columns.
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                           || !item.Visible)
                        {
                        }
                        else if ("RechargeModel".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '增款' when 1 then '减款' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("ChargeType".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '金额' when 1 then '次数' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("IsGreyRecord".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '正常记录' when 1 then '灰记录' when -1 then '废记录' end as '{1}',", item.Field, item.Title);
                        }
                        else
                        {
                            QueryField.AppendFormat("t.{0} as '{1}',", item.Field, item.Title);
                        }
                    }
                }
                else
                {
                    // The grid path selects raw column names; Grid_CellFormatting labels the coded
                    // values.
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || !item.Visible)
                        {
                            continue;
                        }
                        QueryField.AppendFormat("t.{0},", item.Field);
                    }
                }
                #endregion 表头

                // queryWhere holds "t."-prefixed filters, and queryWhereEx holds the unprefixed
                // more-conditions; the service receives them separately. Both start with 1=1 so
                // every filter can begin with " and".
                queryWhere.Clear();
                queryWhereEx.Clear();

                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                // Default sort, replaced below by the chosen date column when date filtering is
                // on.
                Orderby = "t.RechargeTime desc";
                #region 查询条件
                //日期
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // The service formats both date literals and the column expression. Export and
                    // print later print the picker Values in the header, and the service call
                    // passes them too.
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})",
                        Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text),
                        Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text),
                        Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue));

                    Orderby = string.Format("t.{0} desc", cbQueryDate.SelectedValue);
                }

                #region 关键字查询

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Index 1 (fuzzy) gives LIKE '%text%'; anything else gives an exact match.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, EscapeSqlValue(txtKeyWord.Text));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, EscapeSqlValue(txtKeyWord.Text));
                    }
                }

                #endregion

                #region 操作金额

                if (!string.IsNullOrEmpty(txtAmount.Text))
                {
                    // The operator comes from cbAmount's text. Choosing ">=" with "50" appends "
                    // and t.Amount>='50'".
                    queryWhere.AppendFormat(" and t.{0}{1}'{2}'", "Amount", cbAmount.Text, EscapeSqlValue(txtAmount.Text));
                }
                #endregion

                //更多条件
                foreach (var key in MoreCondition.Keys)
                {
                    // These keys go into queryWhereEx as plain equality, without the "t." prefix.
                    if (key == "CardType"
                        || key == "PayType"
                        || key == "IsGreyRecord"
                        || key == "RechargeModel"
                        )
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, EscapeSqlValue(MoreCondition[key]));
                    }
                    else if (key == "RechargeType")
                    {
                        // Quotes are stripped first. "1,3" becomes RechargeType in ('1','3'), and
                        // a single value becomes RechargeType='1'.
                        if (MoreCondition[key].Contains(","))
                        {
                            queryWhereEx.AppendFormat(" and {0} in ({1})", key, ToSqlInList(MoreCondition[key].Replace("'", "")));
                        }
                        else
                        {
                            queryWhereEx.AppendFormat(" and {0}={1}", key, ToSqlInList(MoreCondition[key].Replace("'", "")));
                        }

                    }
                    else if (key == "OrgID")
                    {
                        // Needs an "OrgIDSub" entry too; the indexer throws if it is missing,
                        // which the outer catch reports. "1" delegates to GetPermissionsListByOrg,
                        // and any other value matches the organisation exactly.
                        if (MoreCondition[key + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], string.Format("t.{0}", key));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, EscapeSqlValue(MoreCondition[key]));
                        }
                    }
                    else if (key == "BusinessID")
                    {
                        // Same list-or-single rule as RechargeType, but on the t-prefixed where
                        // clause.
                        if (MoreCondition[key].Contains(","))
                        {
                            queryWhere.AppendFormat(" and t.{0} in ({1})", key, ToSqlInList(MoreCondition[key].Replace("'", "")));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}={1}", key, ToSqlInList(MoreCondition[key].Replace("'", "")));
                        }
                    }
                    else if (key == "OperatorName")
                    {
                        // The operator condition filters on the ModifyBy column, not on a column
                        // named OperatorName.
                        queryWhere.AppendFormat(" and t.{0}='{1}'", "ModifyBy", EscapeSqlValue(MoreCondition[key]));
                    }
                }
                //无指定区域查询，默认
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    queryWhere = GetPermissionsList(queryWhere);
                }

                #endregion 查询条件

                // The trailing comma is trimmed from the field list. RecordCount is updated by
                // reference, and the pagination uses it on the grid path.
                var tblResult = Create<IReportWcfService>().GetReportByPage("GetRecharge", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','),
                    queryWhere.ToString(), Orderby, Groupby, offset, limit, ref RecordCount, isTurn);

                if (tblResult != null && tblResult.Rows.Count > 0)
                {
                    #region 预览加载全部数据
                    // Fetches the remaining chunks for a range load. With a cap of 1000 and
                    // IndexMax 2500, the chunk count is (2499/1000)+1 = 3. The loop then fetches
                    // offsets 1002 and 2002 and stops early on a short or null chunk.
                    if (!isTurn && IndexMax > Util.MaxLoadRowCount)
                    {
                        int dtRecordCount = (IndexMax - 1) / Util.MaxLoadRowCount + 1;
                        for (int i = 1; i < dtRecordCount; i++)
                        {
                            offset = limit + 1;
                            limit += Util.MaxLoadRowCount;
                            int countTemp = 0;
                            var tempTable = Create<IReportWcfService>().GetReportByPage("GetRecharge", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','),
                                queryWhere.ToString(), Orderby, Groupby, offset, limit, ref countTemp, isTurn);
                            if (tempTable != null)
                            {
                                if (tempTable.Rows.Count > 0)
                                    tblResult.Merge(tempTable);

                                if (tempTable.Rows.Count < Util.MaxLoadRowCount)
                                    break;
                            }
                            else
                            {
                                break;
                            }
                        }
                        // After merging, the count is the number of rows actually loaded.
                        RecordCount = tblResult.Rows.Count;
                    }
                    #endregion

                    #region 统计
                    // Builds a total row that is added last; it is not yet in the table while the
                    // sums are computed, so they cover only the data rows.
                    DataRow row = tblResult.NewRow();
                    var isFirst = false;
                    foreach (DataColumn col in tblResult.Columns)
                    {
                        // Only the first string column gets the 合计 label.
                        if (!isFirst && "String".Equals(col.DataType.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            isFirst = true;
                            row[col.ColumnName] = "合计";
                        }

                        // Both the raw names (grid path) and the title aliases (export path) are
                        // matched, so sums work on either path.
                        if ("Amount".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "ReceiptsAmount".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "操作金额".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "实收金额".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase)
                            )
                        {
                            // The empty filter makes Compute sum every data row in the column.
                            row[col.ColumnName] = tblResult.Compute(string.Format("sum({0})", col.ColumnName), "");
                        }
                    }
                    tblResult.Rows.Add(row);
                    // Marks all rows unchanged, so the total row is not treated as a pending
                    // addition.
                    tblResult.AcceptChanges();
                    #endregion 统计
                }

                if (!string.IsNullOrEmpty(FileType))
                {
                    // The header text uses "||" as a segment separator, and the date range appears
                    // only when date filtering is on.
                    var queryDate = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||" : "查询日期：||";
                    LoadingDataToFile(tblResult, Text, "", FileType, "", queryDate);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing stops with a warning when there are no rows; the finally block
                    // still clears the file types.
                    if (tblResult == null || tblResult.Rows.Count == 0)
                    {
                        this.ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }

                    // The table is renamed before it goes to PrintReport along with the template
                    // and parameters below.
                    tblResult.TableName = "ReportData";

                    Dictionary<string, string> reportParams = new Dictionary<string, string>
                    {
                        { "ReportName", Text },
                        { "QueryDate", (!cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}" : "查询日期：") },
                        { "CountType", "" },
                        { "OperatorName", "制表人：" + CurrentUser.UserModel?.UserName}
                    };//添加报表参数

                    PrintReport(PrintFileTemplate, PrintFileType, tblResult, reportParams);
                }
                else
                {
                    // On the grid path, the pagination gets the offset as its current page and the
                    // total count, and the table becomes the binding source.
                    myPagination.CurrPage = offset;
                    myPagination.Count = RecordCount;
                    bindingSource.DataSource = tblResult;
                }

                return tblResult;
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and the method returns null.
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Reset on every exit, including errors and the early return, so the next call is
                // a normal grid load.
                PrintFileType = "";
                FileType = "";
            }
        }
        /// <summary>
        /// 单元格格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Null and DBNull cells are left as the base formatting made them.
            base.Grid_CellFormatting(sender, e);
            if (object.Equals(e.Value, null) || object.Equals(e.Value, DBNull.Value))
            {
                return;
            }

            // These mappings mirror the SQL case expressions in GetList; unknown codes show as
            // blank.
            if ("RechargeModel".Equals(grid.Columns[e.ColumnIndex].DataPropertyName, StringComparison.OrdinalIgnoreCase))
            {
                switch (Convert.ToInt32(e.Value))
                {
                    case 0: e.Value = "增款"; break;
                    case 1: e.Value = "减款"; break;
                    default: e.Value = ""; break;
                }
            }
            else if ("ChargeType".Equals(grid.Columns[e.ColumnIndex].DataPropertyName, StringComparison.OrdinalIgnoreCase))
            {
                switch (Convert.ToInt32(e.Value))
                {
                    case 0: e.Value = "金额"; break;
                    case 1: e.Value = "次数"; break;
                    default: e.Value = ""; break;
                }
            }
            else if ("IsGreyRecord".Equals(grid.Columns[e.ColumnIndex].DataPropertyName, StringComparison.OrdinalIgnoreCase))
            {
                switch (Convert.ToInt32(e.Value))
                {
                    case 0: e.Value = "正常记录"; break;
                    case 1: e.Value = "灰记录"; break;
                    case -1: e.Value = "废记录"; break;
                    default: e.Value = ""; break;
                }
            }
        }

        #endregion 窗体

        #region BasicForm Control Paint
        /// <summary>
        /// Disposes the designer component container, when one exists, before base cleanup.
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
        /// Builds the filter panels inside flowLayoutPanel1. At design size, the 450, 355 and 260
        /// pixel panels sit on one row, and the SizeChanged handler resizes pnlTop once they wrap.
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
            this.flowLayoutPanel1.TabIndex = 2;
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
            this.pnlDate.TabIndex = 138;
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
            this.cbQueryDate.TabIndex = 6;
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
            this.pnlKeyWord.TabIndex = 142;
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
            this.pnlAmount.TabIndex = 140;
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
            this.lbAmount.Text = "操作金额";
            // 
            // FrmRechargeReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 450);
            this.Name = "FrmRechargeReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmRechargeReport";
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

        /// <summary>
        /// Stays null unless components are added to it; Dispose checks it before use.
        /// </summary>
        private IContainer components = null;
        private System.Windows.Forms.Panel pnlDate;
        private Sunny.UI.UIDatetimePicker dateEnd;
        private Sunny.UI.UIDatetimePicker dateStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlAmount;
        private Sunny.UI.UIComboBox cbAmount;
        private Sunny.UI.UITextBox txtAmount;
        private System.Windows.Forms.Label lbAmount;
        private Sunny.UI.UIComboBox cbQueryDate;
        private System.Windows.Forms.Panel pnlKeyWord;
        private Sunny.UI.UIButton btnReadCard;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
        #endregion BasicForm Control Paint
    }
}
