/*
 * Shows a paged report of abnormal consumption records and can also export or print the same
 * query. The constructor and InitializeData set up the filter controls and the FieldList of
 * columns. GetList turns those controls, FieldList and the MoreCondition dictionary into a select
 * list, two where clauses and an order, then fetches a DataTable from the report service, appends
 * a totals row, and sends it to a file, a printout or the grid. The FileType and PrintFileType
 * fields choose that route and are cleared after every call. For the grid, code columns stay
 * numeric and Grid_CellFormatting turns them into text; for export, SQL CASE expressions do the
 * same mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using EVRIREX.DriveLib;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 异常消费记录
    /// </summary>
    public partial class FrmAbnormalConsumReport : PageReport
    {
        /// <summary>
        /// Builds the designer controls, then starts both date pickers at the base class's
        /// QueryStartDate and QueryEndDate, so the designer's fixed timestamps are never used.
        /// </summary>
        public FrmAbnormalConsumReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            // flowLayoutPanel1 fills pnlTop and wraps its three filter panels onto new rows as the
            // form narrows. A panel whose X matches pnlDate's has wrapped to the start of a row,
            // so pnlTop is resized to show it.
            this.SizeChanged += (s, e) =>
            {
                // pnlAmount sharing pnlDate's left edge means the amount filter sits on a second
                // row, so two rows of height are given.
                if (pnlDate.Location.X == pnlAmount.Location.X)
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height * 2;
                }
                else if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    // pnlKeyWord has wrapped under pnlDate, so three rows of height are given.
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height * 3;
                }
                else
                {
                    // No panel has wrapped, so a single row at the minimum height is enough.
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height;
                }
            };
        }

        /// <summary>
        /// Fills the combo boxes, wires the card button, lets the base class initialise, and then
        /// rebuilds FieldList. The order of FieldList decides the column order both in the grid and
        /// in the select list that GetList builds.
        /// </summary>
        public override void InitializeData()
        {
            // The key of each pair is the column name that GetList puts into the date filter and
            // the sort order; the value is the text shown in the list.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
              {
                   new KeyValuePair<string, string>("ConsumeTime","消费时间")
                  ,new KeyValuePair<string, string>("RequestTime","刷卡时间")
                  ,new KeyValuePair<string, string>("CreateDate","记录时间")
              }, "key", "value");
            // Index 0 makes consumption time the default date column, so a fresh form filters and
            // sorts on ConsumeTime.
            cbQueryDate.SelectedIndex = 0;

            // Each key is used as a bare column name after "t." in the keyword filter, so it must
            // match a column of the queried record set.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string,string>("MemberCardNo","卡号")
                ,new KeyValuePair<string,string>("MemberCardSN","卡序列号")
                ,new KeyValuePair<string,string>("MemberNo","人员编号")
                ,new KeyValuePair<string,string>("MemberName","人员姓名")
                ,new KeyValuePair<string,string>("IDNO","证件号")
                ,new KeyValuePair<string,string>("TerminalNo","终端号")
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is the exact-match entry; GetList treats index 1 as a LIKE search.
            cbKeyWordSec.SelectedIndex = 0;
            btnReadCard.Click += BtnReadCard_Click;
            // Runs after the combos are bound but before FieldList is rebuilt, so the Clear below
            // drops any columns the base call may have added.
            base.InitializeData();

            FieldList.Clear();
            // RowIndex is a display-only column; GetList skips it when building the select list.
            // It and BusinessName are frozen so they stay visible while scrolling sideways.
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo { Field = "BusinessName", Title = "所属区域", Width = 145, Frozen = true });
            FieldList.Add(new FieldInfo { Field = "OrgName", Title = "所属组织", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "FullPath", Title = "组织全路径", Width = 200 });
            FieldList.Add(new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "MemberCardSN", Title = "卡序列号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "TerminalNo", Title = "终端号", Width = 120 });
            // The titles given here become the column aliases in export mode, which is why the
            // totals code in GetList also matches these titles.
            FieldList.Add(new FieldInfo { Field = "ConsumeTime", Title = "消费时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "ConsumeAmount", Title = "消费金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "Amount", Title = "消费现金", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "SubsidiesAmount", Title = "消费补贴", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "GiftAmount", Title = "消费赠送", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "Times", Title = "消费次数", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "Balance", Title = "现金钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "Subsidies", Title = "补贴钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "GiftBalance", Title = "赠送钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "SurplusTimes", Title = "次数钱包", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ConsumeModel", Title = "消费模式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ChargingModel", Title = "扣费模式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IncDec", Title = "增减模式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "SerialNo", Title = "流水号", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "PayTypeText", Title = "支付方式", Width = 100 });
            // The field name is written as ReocrdType, and GetList and Grid_CellFormatting compare
            // against the same spelling, so the three places must change together.
            FieldList.Add(new FieldInfo { Field = "ReocrdType", Title = "记录类型", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IDNO", Title = "证件号码", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "CardsName", Title = "卡级别", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "CollectionType", Title = "采集方式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "RequestTime", Title = "刷卡时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "CreateDate", Title = "记录时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "Remarks", Title = "备注" });
        }

        /// <summary>
        /// Reads a card through XFCardFactory and puts the value that matches the chosen keyword
        /// type into txtKeyWord, so a following query can search for that card.
        /// </summary>
        private void BtnReadCard_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor and the disabled button stop a second click while the read runs;
                // the finally block restores both even if the read throws.
                this.Cursor = Cursors.WaitCursor;
                btnReadCard.Enabled = false;
                SetXFCardFactoryParameters();
                XFCardFactory.Instance.InitData();
                // HLReverse is passed when system parameters are loaded; without them 0 is used.
                bool isRead = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                if (isRead)
                {
                    XFCardFactory.Instance.Beep(1);
                    // The keyword type picks which card value is copied: card number, card serial
                    // or holder name.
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
                        // For any other keyword type (for example member number or ID number) the
                        // card number is used instead, and the combo is switched to the
                        // card-number entry so that the text and the field agree.
                        cbKeyWord.SelectedValue = "MemberCardNo";
                        txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                    }
                }
                else if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                {
                    XFCardFactory.Instance.Beep(1);
                    cbKeyWord.SelectedValue = "MemberCardSN";
                    txtKeyWord.Text = XFCardFactory.Instance.CardID;
                }
                else
                {
                    // Neither a full read nor a serial was obtained, so an error tip is shown and
                    // focus goes back to the text box for typing the value by hand.
                    ShowErrorTip(this, btnReadCard.Text + "失败");
                    txtKeyWord.Focus();
                }
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                btnReadCard.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the extra-conditions popup on the first hover and shows it again on later hovers
        /// while it is hidden.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            // M_frmAnchor is created only once; later hovers reuse the same popup, so the handlers
            // below are attached only one time.
            if (this.M_frmAnchor == null)
            {
                QueryConditions frmQuery = new QueryConditions(2);
                // When the popup asks for a query, it is hidden, MoreCondition is replaced by the
                // dictionary passed as sender, and the normal query button handler runs. If sender
                // is not a dictionary, MoreCondition stays empty.
                frmQuery.DoQuery += (s, ev) =>
                {
                    if (M_frmAnchor?.Visible ?? false)
                        M_frmAnchor?.Hide();

                    MoreCondition.Clear();
                    if (s is Dictionary<string, string> dict)
                        MoreCondition = MoreCondition.Union(dict).ToDictionary(k => k.Key, v => v.Value);
                    // sender and e here are the ones captured from the first hover, not from the
                    // popup event.
                    BtnQuery_Click(sender, e);
                };

                M_frmAnchor = new FrmAnchor(flowLayoutPanel1, frmQuery);
                M_frmAnchor.KeyPreview = true;
                M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                M_frmAnchor.Width = flowLayoutPanel1.Width;
                // Hiding the popup runs the base mouse-leave handling, so the More button returns
                // to its normal state however the popup was closed.
                M_frmAnchor.VisibleChanged += (s, ve) =>
                {

                    if (!M_frmAnchor.Visible)
                    {
                        BtnMore_MouseLeave(sender, e);
                    }
                };
            }
            if (M_frmAnchor?.Visible == false)
            {
                // The width is reset to the form's width on every show, so a resized form gets a
                // matching popup.
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// Builds the query from the filters, fetches one page (or a range for export), adds a
        /// totals row and passes the table to a file, a printout or the grid. Returns the table, or
        /// null on error or when there is nothing to print.
        /// </summary>
        protected override object GetList(int offset = 0, int limit = 0)
        {
            try
            {
                QueryField.Clear();
                // Paging is on for the grid; it is turned off only for export or print with
                // RecordType 2 or 3, where IndexMin and IndexMax replace offset and limit.
                bool isPage = true;
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax; ;
                        isPage = false;
                    }

                    // For export and print each visible column is selected with its title as the
                    // alias, and code columns are turned into text by CASE expressions, because
                    // the grid's cell formatting does not apply to files or printouts.
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible)
                        { }
                        else if ("ChargingModel".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat(@"case t.{0} when 0 then '扣现' when 1 then '扣次' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("IncDec".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat(@"case t.{0} when 0 then '减款' when 1 then '增款' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("CollectionType".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat(@"case t.{0} when 0 then '实时' when 1 then '自动采集' when 2 then '232采集' when 3 then 'TCP人工采集' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("ReocrdType".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat(@"case t.{0} when 0 then '实时' when 1 then '离线(信用)' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("IsGreyRecord".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat(@"case t.{0} when 0 then '正常记录' when 1 then '灰记录' when -1 then '废记录' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("ConsumeModel".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // The CASE for ConsumeModel is built from Util.GetConsumptionModel,
                            // the same list Grid_CellFormatting uses, plus code 99, which both
                            // places map to the same text.
                            QueryField.AppendFormat(@"case t.{0} ", item.Field);
                            foreach (var kv in Util.GetConsumptionModel())
                            {
                                QueryField.AppendFormat("when {0} then '{1}' ", kv.Key, kv.Value);
                            }
                            QueryField.AppendFormat("when 99 then '因错退还' end as '{0}',", item.Title);
                        }
                        else
                        {
                            // Columns without a code mapping are selected as they are, aliased by
                            // their title.
                            QueryField.AppendFormat("t.{0} as '{1}',", item.Field, item.Title);
                        }
                    }
                }
                else
                {
                    // For the grid only plain column names are selected; Grid_CellFormatting turns
                    // the codes into text while drawing.
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible)
                        { }
                        else
                            QueryField.AppendFormat("t.{0},", item.Field);
                    }
                }
                // Both where clauses start as "1=1" so every later condition can be added with a
                // leading " and ". queryWhereEx gets only the extra-condition keys listed below,
                // without the "t." prefix.
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                Orderby = "t.ConsumeTime desc";
                // With a date column chosen, the range covers both ends, and results are sorted
                // newest first on that same column instead of ConsumeTime.
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})"
                        , Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text)
                        , Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text)
                        , Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue));
                    Orderby = string.Format("t.{0} desc", cbQueryDate.SelectedValue);
                }
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled before the text goes inside a SQL literal; for
                    // example O'Neil becomes O''Neil.
                    var keyWord = txtKeyWord.Text.Replace("'", "''");
                    // Index 1 is the fuzzy entry and gives a LIKE '%text%' match; index 0 gives an
                    // exact equality.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }
                if (!string.IsNullOrEmpty(txtAmount.Text))
                {
                    // The operator comes straight from cbAmount's text and the amount is quoted;
                    // for example ">=" with 10 gives " and t.ConsumeAmount>='10'".
                    queryWhere.AppendFormat(" and t.{0}{1}'{2}'", "ConsumeAmount", cbAmount.Text, txtAmount.Text.Replace("'", "''"));
                }
                foreach (var key in MoreCondition.Keys)
                {
                    // These keys are added to queryWhereEx, which is passed separately to the
                    // report service.
                    if (key == "CardType" || key == "ConsumeModel" || key == "IsGreyRecord" || key == "IncDec" || key == "CollectionType")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, SqlText(MoreCondition[key]));
                    }
                    else if (key == "OrgID")
                    {
                        // Expects MoreCondition to also hold an "OrgIDSub" entry; the dictionary
                        // indexer throws when it is missing. A value of "1" passes the org through
                        // GetPermissionsListByOrg, whose result replaces queryWhere; otherwise
                        // only that exact org matches.
                        if (MoreCondition[key + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], string.Format("t.{0}", key));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, SqlText(MoreCondition[key]));
                        }
                    }
                    else if (key == "BusinessID")
                    {
                        if (MoreCondition[key].Contains(","))
                        {
                            // A comma list has its quotes removed and each id trimmed, escaped and
                            // quoted; for example "a, b" becomes 'a','b' and the filter becomes
                            // t.BusinessID in ('a','b').
                            var ids = string.Join(",", MoreCondition[key].Replace("'", "").Split(',').Select(id => "'" + SqlText(id.Trim()) + "'"));
                            queryWhere.AppendFormat(" and t.{0} in ({1})", key, ids);
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, SqlText(MoreCondition[key].Trim().Replace("'", "")));
                        }
                    }
                    else if (key == "OperatorName")
                    {
                        // The operator name from the popup is matched against the CreateBy column.
                        queryWhere.AppendFormat(" and t.{0}='{1}'", "CreateBy", SqlText(MoreCondition[key]));
                    }
                }
                // The general permission filter from GetPermissionsList is added only when no
                // BusinessID condition was given.
                if (!MoreCondition.Keys.Contains("BusinessID"))
                    queryWhere = GetPermissionsList(queryWhere);
                // RecordCount is passed by ref and filled by the service with the total row count,
                // which the grid path then gives to the pager.
                var dt = Create<IReportWcfService>().GetReportByPage("GetAbnormalConsum", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, offset, limit, ref RecordCount, isPage);

                if (dt != null && dt.Rows.Count > 0)
                {
                    // NewRow does not attach the row yet, so the sums below cover only the fetched
                    // rows and not the totals row itself.
                    var row = dt.NewRow();
                    bool isAdd = false;
                    foreach (DataColumn item in dt.Columns)
                    {
                        // The first column of string type holds the label for the totals row;
                        // columns of other types are skipped for it.
                        if (!isAdd && "String".Equals(item.DataType.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            isAdd = true;
                            row[item.ColumnName] = "合计";
                        }
                        // Both the field names and the Chinese titles are checked because export
                        // queries alias columns by title while grid queries keep field names. For
                        // example, in an export ConsumeAmount arrives as "消费金额" and is still
                        // summed.
                        if ("Amount".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "SubsidiesAmount".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "GiftAmount".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "Times".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "ConsumeAmount".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费现金".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费补贴".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费赠送".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费次数".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费金额".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            row[item.ColumnName] = dt.Compute(string.Format("sum({0})", item.ColumnName), "");
                        }
                    }
                    dt.Rows.Add(row);
                    // AcceptChanges marks the appended totals row as unchanged, like the fetched
                    // rows.
                    dt.AcceptChanges();
                }
                if (!string.IsNullOrEmpty(FileType))
                {
                    // The query period is included only when a date column is chosen; otherwise
                    // the text has an empty period.
                    string RecordCountText = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||" : "查询日期：||";
                    LoadingDataToFile(dt, this.Text, "", FileType, "", RecordCountText);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing an empty table is refused with a warning, and null is returned.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }
                    // The table is named before it goes to PrintReport, which receives it together
                    // with the header values below.
                    dt.TableName = "ReportData";
                    var parameters = new Dictionary<string, string>
                    {
                        ["ReportName"] = this.Text,
                        ["QueryDate"] = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}" : "查询日期：",
                        ["CountType"] = "",
                        ["OperatorName"] = "制表人：" + CurrentUser.UserModel?.UserName
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, dt, parameters);
                }
                else
                {
                    // Without export or print, the result fills the grid through bindingSource and
                    // the pager is updated with the position and the total count.
                    myPagination.CurrPage = offset;
                    myPagination.Count = RecordCount;
                    bindingSource.DataSource = dt;
                }
                return dt;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
            finally { PrintFileType = ""; FileType = ""; }
        }

        /// <summary>
        /// Turns null into an empty string and doubles single quotes so the value can sit inside a
        /// quoted SQL literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Turns the numeric codes in grid cells into display text, using the same mappings as the
        /// CASE expressions that GetList builds for export. Null and DBNull cells are left
        /// unchanged.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (!Equals(e.Value, null) && !Equals(e.Value, DBNull.Value))
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "ConsumeModel")
                {
                    // Convert.ToInt32 expects a numeric value; any code not in the mapping is
                    // shown as an empty cell.
                    var consumeModel = Convert.ToInt32(e.Value);
                    switch (consumeModel)
                    {
                        // Code 99 is handled here because it is not part of the list from
                        // Util.GetConsumptionModel.
                        case 99:
                            e.Value = "因错退还"; break;
                        default:
                            e.Value = "";
                            // A linear search through the consumption model list; the first
                            // matching key gives the text.
                            foreach (var kv in Util.GetConsumptionModel())
                            {
                                if (kv.Key == consumeModel)
                                {
                                    e.Value = kv.Value;
                                    break;
                                }
                            }
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "ChargingModel")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "扣现"; break;
                        case 1:
                            e.Value = "扣次"; break;
                        default:
                            e.Value = ""; break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "IncDec")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "减款"; break;
                        case 1:
                            e.Value = "增款"; break;
                        default:
                            e.Value = ""; break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "CollectionType")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "实时"; break;
                        case 1:
                            e.Value = "自动采集"; break;
                        case 2:
                            e.Value = "232采集"; break;
                        case 3:
                            e.Value = "TCP人工采集"; break;
                        default:
                            e.Value = ""; break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsGreyRecord")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "正常记录"; break;
                        case 1:
                            e.Value = "灰记录"; break;
                        // -1 has its own label, so negative codes are valid here and are not
                        // treated as missing.
                        case -1:
                            e.Value = "废记录"; break;
                        default:
                            e.Value = ""; break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "ReocrdType")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "实时"; break;
                        case 1:
                            e.Value = "离线(信用)"; break;
                        default:
                            e.Value = ""; break;
                    }
                }
            }
        }
    }
}
