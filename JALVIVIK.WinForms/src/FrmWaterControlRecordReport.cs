/*
 * Shows water-control transaction records in a paged grid, and sends the same query to a file
 * export or a print template on request. InitializeData fills the three selector combos, wires the
 * card-reader button and rebuilds FieldList, the column set that GetList turns into a select list.
 * GetList builds queryWhere and queryWhereEx from the date range, the keyword, the amount and the
 * MoreCondition dictionary filled by the pop-up condition panel, then passes them with the chosen
 * report key to IReportWcfService.GetReportByPage. It appends a totals row and routes the table to
 * a file, a printer or the grid depending on FileType and PrintFileType, and clears both flags
 * afterwards. Coded columns become text through Grid_CellFormatting on screen and through SQL case
 * expressions on export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;
using JALVIVIK.IWcfService;

namespace JALVIVIK.WinForms
{
    public class FrmWaterControlRecordReport : PageReport
    {
        public FrmWaterControlRecordReport()
        {
            InitializeComponent();
            this.ShowMoreQuery = true;
            // Replaces the designer's fixed picker values with the range supplied by
            // QueryStartDate and QueryEndDate.
            this.dateStart.Value = QueryStartDate;
            this.dateEnd.Value = QueryEndDate;
            // Sets pnlTop's height to one, two or three times its minimum height, depending on
            // which filter panel shares pnlDate's left edge (that is, has wrapped to the start of
            // a new row). The checks run in order and the first match wins. Example: in the
            // designer layout pnlDate sits at X 3 and pnlQueryType at (3, 37), so the first branch
            // sets the height to twice the minimum.
            this.SizeChanged += (s, e) =>
            {
                if (this.pnlDate.Location.X == this.pnlQueryType.Location.X || this.pnlDate.Location.X == pnlAmount.Location.X)
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height * 2;
                }
                else if (this.pnlDate.Location.X == this.pnlKeyWord.Location.X)
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height * 3;
                }
                else
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height;
                }
            };
        }

        public override void InitializeData()
        {
            // Each key is a column of the result alias t: GetList uses the selected key as the
            // date filter column and as the descending sort column.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string,string>("ConsumeTime","消费时间"),
                new KeyValuePair<string,string>("CreateDate","记录时间")
            }, "key", "value");
            cbQueryDate.SelectedIndex = 0;
            // The keys are written directly as t.<key> in the keyword filter, and the card-reader
            // handler compares three of them to decide which card value to fill in.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string,string>("MemberCardNo","卡号"),
                new KeyValuePair<string,string>("MemberCardSN","卡序列号"),
                new KeyValuePair<string,string>("MemberNo","人员编号"),
                new KeyValuePair<string,string>("MemberName","人员姓名"),
                new KeyValuePair<string,string>("IDNO","证件号"),
                new KeyValuePair<string,string>("TerminalNo","终端号"),
                new KeyValuePair<string,string>("TerminalCode","终端编号"),
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // cbKeyWordSec gets its two items from the designer; GetList treats index 1 as a LIKE
            // match and any other index as equality.
            cbKeyWordSec.SelectedIndex = 0;
            // The selected key is passed as the report name to GetReportByPage. If nothing is
            // selected, GetList falls back to the first key.
            BindingDataToComboBox(cbQueryType, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string,string>("GetWaterControlRecord","正常交易记录表"),
                new KeyValuePair<string,string>("GetWaterControlRecordAnomaly","异常交易记录表"),
                new KeyValuePair<string,string>("GetWaterControlRecordFail","结算失败记录表")
            }, "key", "value");
            cbQueryType.SelectedIndex = 0;

            // Reads a card and copies one of its values into the keyword box. Which value depends
            // on the keyword column currently selected.
            btnReadCard.Click += (s, e) =>
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    // The reader parameters must be set and InitData called before ReadCard, so
                    // each click starts from fresh reader state.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    // HLReverse is passed as 0 when SysParameters is null.
                    bool success = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (success)
                    {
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
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                    }
                    else
                    {
                        // A read that reports failure but still produced a CardID is treated as
                        // usable.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            this.ShowErrorTip(this, btnReadCard.Text + "失败", 1000, true);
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
                    // Runs even if the reader throws, so the cursor and the button are always
                    // restored.
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            base.InitializeData();

            // The base call comes first, and then FieldList is cleared, so this list replaces
            // whatever the base set up.
            FieldList.Clear();
            // GetList skips RowIndex when it builds the select list, so this column exists only in
            // the grid. Frozen columns stay in place while scrolling horizontally.
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "BusinessName", Title = "所属区域", Width = 145, Frozen = true });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "OrgName", Title = "所属组织", Width = 100 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "FullPath", Title = "组织全路径", Width = 200 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 100 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 100 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "MemberCardSN", Title = "卡序列号", Width = 120 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "TerminalNo", Title = "终端号", Width = 120 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "TerminalCode", Title = "终端编号", Width = 120 });
            // These Format strings affect grid display only; exports receive the raw values under
            // the title aliases GetList builds.
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "ConsumeTime", Title = "消费时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "ConsumeAmount", Title = "消费金额", Width = 100, Format = "N2" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "Amount", Title = "消费现金", Width = 100, Format = "N2" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "SubsidiesAmount", Title = "消费补贴", Width = 100, Format = "N2" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "GiftAmount", Title = "消费赠送", Width = 100, Format = "N2" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "Times", Title = "消费次数", Width = 100 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "Balance", Title = "现金钱包", Width = 100, Format = "N2" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "Subsidies", Title = "补贴钱包", Width = 100, Format = "N2" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "GiftBalance", Title = "赠送钱包", Width = 100, Format = "N2" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "SurplusTimes", Title = "次数钱包", Width = 100 });
            // WorkingMode, CollectionType, IsGreyRecord and IsOverdrawRecord hold numeric codes.
            // They become text in the export branch of GetList or in Grid_CellFormatting, and the
            // two mappings must stay in step.
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "WorkingMode", Title = "工作模式", Width = 100 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "Usage", Title = "用量升/秒", Width = 100 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "SerialNo", Title = "流水号", Width = 100 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "PayTypeText", Title = "支付方式", Width = 100 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "IsGreyRecord", Title = "记录类型", Width = 100 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "IsOverdrawRecord", Title = "透支记录", Width = 100 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "OverdrawSerialNo", Title = "透支记录序号", Width = 100 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "IDNO", Title = "证件号码", Width = 150 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "CollectionType", Title = "采集方式", Width = 100 });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "CreateDate", Title = "记录时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo { Field = "Remarks", Title = "备注" });
        }

        /// <summary>
        /// Builds the pop-up condition panel on first hover, then shows it whenever it is hidden.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    var qc = new QueryConditions(12);
                    // The handler expects the event sender to be the condition dictionary. It
                    // hides the panel, replaces MoreCondition with a copy of those conditions and
                    // reruns the query. Example: conds {OrgID: "5", OrgIDSub: "1"} leaves
                    // MoreCondition holding exactly those two entries.
                    qc.DoQuery += (s, ev) =>
                        {
                            if (this.M_frmAnchor?.Visible ?? false) this.M_frmAnchor?.Hide();
                            MoreCondition.Clear();

                            var conds = s as Dictionary<string, string>;
                            if (conds != null)
                            {
                                MoreCondition = MoreCondition.Union(conds)
                                    .ToDictionary(k => k.Key, v => v.Value);
                            }

                            // Reruns the query with the sender and arguments of the original
                            // mouse-enter event.
                            this.BtnQuery_Click(sender, e);
                        };
                    M_frmAnchor = new FrmAnchor(this.flowLayoutPanel1, qc);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = this.flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = this.flowLayoutPanel1.Width;
                    // Hiding the panel by any means runs the button's mouse-leave handling.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                        {
                            if (!M_frmAnchor.Visible)
                            {
                                BtnMore_MouseLeave(sender, e);
                            }
                        };
                }
            }
            // The width is reset before each show, so the panel follows the form's current size.
            if (this.M_frmAnchor?.Visible == false)
            {
                this.M_frmAnchor.Width = this.Width;
                this.M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside a quoted literal. For example, a'b
        /// becomes a''b. A null input returns null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Runs one query for the grid, an export or a print, using the mode flags in effect when
        /// it is called. Returns the table, or null if an exception is caught or a print finds no
        /// rows.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();
                // For export or print with RecordType 2 or 3, IndexMin and IndexMax replace the
                // page window and paging is switched off. Other record types keep the current
                // page.
                bool isPaging = true;
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        isPaging = false;
                    }
                    // Export and print columns are aliased with their titles, so the output
                    // headers show titles instead of field names.
                    foreach (var item in FieldList)
                    {
                        // RowIndex, RowCheck and hidden columns are left out.
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible) continue;
                        if ("WorkingMode".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // The case expressions have no else branch, so an unlisted code comes
                            // back as null.
                            QueryField.AppendFormat("case t.{0} when 1 then '计时' when 2 then '计量' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("CollectionType".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '实时' when 1 then '自动采集' when 2 then '232采集' when 3 then 'TCP人工采集' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("IsGreyRecord".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '正常记录' when 1 then '灰记录' when -1 then '废记录' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("IsOverdrawRecord".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '否' when 1 then '是' end as '{1}',", item.Field, item.Title);
                        }
                        else
                        {
                            QueryField.AppendFormat("t.{0} as '{1}',", item.Field, item.Title);
                        }
                    }
                }
                else
                {
                    // Grid mode selects plain column names, so the grid columns can bind through
                    // DataPropertyName equal to Field.
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible) continue;
                        QueryField.AppendFormat("t.{0},", item.Field);
                    }
                }

                // Two separate filters are passed to the service: queryWhere goes in the main
                // where argument and queryWhereEx in its own argument. Each starts as "1=1" so
                // every later filter can begin with " and ".
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                // This sort applies only when no date column is selected; otherwise it is replaced
                // by the selected date column.
                Orderby = "t.ConsumeTime desc";
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // The service converts the bounds and the column into its date format. Note
                    // the placeholder order: {2} is the column and {0}/{1} are the bounds.
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})",
                       Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text, ""),
                       Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text, ""),
                       Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue, ""));
                    Orderby = string.Format("t.{0} desc", cbQueryDate.SelectedValue);
                }
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Index 1 produces like '%text%'; otherwise the column must equal the text
                    // exactly.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, SqlEscape(txtKeyWord.Text));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, SqlEscape(txtKeyWord.Text));
                    }
                }
                if (!string.IsNullOrEmpty(txtAmount.Text))
                {
                    // The operator is the combo text, one of the six designer items, and the value
                    // is quoted. Example: ">=" with 10 gives " and t.ConsumeAmount>='10'".
                    queryWhere.AppendFormat(" and t.{0}{1}'{2}'",
                       "ConsumeAmount",
                       cbAmount.Text,
                       SqlEscape(txtAmount.Text));
                }
                // Only the keys listed below add filters. OrgIDSub is read only as a companion of
                // OrgID, and any other key is ignored.
                foreach (var fd in MoreCondition.Keys)
                {
                    // These four coded columns go into queryWhereEx, with no t. prefix.
                    if (fd == "WorkingMode" || fd == "IsGreyRecord" || fd == "CollectionType"
                        || fd == "IsOverdrawRecord")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'",
                          fd,
                          SqlEscape(MoreCondition[fd]));
                    }
                    else if (fd == "OrgID")
                    {
                        // OrgID requires an OrgIDSub entry. If it is "1", GetPermissionsListByOrg
                        // builds the organisation filter; otherwise the column must equal the ID.
                        // A missing OrgIDSub throws KeyNotFoundException, which the catch below
                        // reports.
                        if (MoreCondition[fd + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[fd], string.Format("t.{0}", fd));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'",
                            fd,
                            SqlEscape(MoreCondition[fd]));
                        }
                    }
                    else if (fd == "BusinessID")
                    {
                        // A comma list becomes an IN clause. Example: "a, b,,c" has its quotes
                        // removed, empty entries dropped and spaces trimmed, giving in
                        // ('a','b','c').
                        if (MoreCondition[fd].Contains(","))
                        {
                            queryWhere.AppendFormat(" and t.{0} in ({1})",
                         fd,
                         string.Join(",", MoreCondition[fd].Replace("'", "")
                             .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                             .Select(v => "'" + SqlEscape(v.Trim()) + "'")));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'",
                            fd,
                            SqlEscape(MoreCondition[fd].Replace("'", "")));
                        }
                    }
                    else if (fd == "OperatorName")
                    {
                        // The operator condition filters on the CreateBy column.
                        queryWhere.AppendFormat(" and t.{0}='{1}'",
                    "CreateBy",
                     SqlEscape(MoreCondition[fd]));
                    }
                }
                // The user's permission filter from GetPermissionsList is added only when no
                // BusinessID condition was given.
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    queryWhere = GetPermissionsList(queryWhere, "");
                }

                var qrt = cbQueryType.SelectedValue.ToStringEx();
                if (string.IsNullOrEmpty(qrt))
                {
                    qrt = "GetWaterControlRecord";
                }
                // Trailing commas are trimmed from the select list. RecordCount is passed by
                // reference and is set to the total row count.
                DataTable dt = Create<IReportWcfService>()
                    .GetReportByPage(qrt,
                    dateStart.Value, dateEnd.Value, queryWhereEx.ToString(),
                    QueryField.ToString().Trim(','), queryWhere.ToString(),
                    Orderby, Groupby, offset, limit, ref RecordCount, isPaging);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Builds a totals row. The first string-typed column gets the total label, and
                    // each sum column is matched by field name or by export title, because exports
                    // alias columns by title.
                    var newRow = dt.NewRow();
                    bool isListSum = false;
                    foreach (DataColumn column in dt.Columns)
                    {
                        // isListSum makes sure only the first string column receives the label.
                        if (!isListSum && "String".Equals(column.DataType.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            isListSum = true;
                            newRow[column.ColumnName] = "合计";
                        }
                        if ("Amount".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                             || "SubsidiesAmount".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "GiftAmount".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "Times".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "ConsumeAmount".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费现金".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费补贴".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费赠送".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费次数".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "消费金额".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            // The sum is computed before newRow is added, so the totals row is not
                            // counted in its own total.
                            newRow[column.ColumnName] = dt.Compute(string.Format("sum({0})", column.ColumnName), "");
                        }
                    }
                    dt.Rows.Add(newRow);
                    // Commits the added row so the table reports no pending changes.
                    dt.AcceptChanges();
                }
                if (!string.IsNullOrEmpty(FileType))
                {
                    // Export receives the date range with a trailing "||"; the print header below
                    // uses the same text without it.
                    string condition = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}||", dateStart.Value, dateEnd.Value) : "查询日期：||";
                    LoadingDataToFile(dt, this.Text, "", FileType, "",
                        condition, "");
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing an empty table returns null after a warning; the finally block
                    // still clears both flags.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        this.ShowWarningTip(this, "打印失败【无数据】", 1000, true);
                        return null;
                    }
                    // Names the table before it is handed to PrintReport together with the header
                    // values.
                    dt.TableName = "ReportData";

                    var dict = new Dictionary<string, string>
                    {
                        { "ReportName", this.Text},
                        { "QueryDate", (!cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}", dateStart.Value, dateEnd.Value) : "查询日期：")},
                        { "CountType", "" },
                        { "OperatorName", "制表人："+CurrentUser.UserModel?.UserName}
                    };

                    PrintReport(PrintFileTemplate, PrintFileType, dt, dict);
                }
                else
                {
                    // Grid mode writes offset back as the current page and RecordCount as the
                    // total.
                    this.myPagination.CurrPage = offset;
                    this.myPagination.Count = RecordCount;
                    this.bindingSource.DataSource = dt;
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
                // Clearing both flags means the next call, such as a page change, goes to the grid
                // unless a flag is set again.
                PrintFileType = "";
                FileType = "";
            }
        }

        /// <summary>
        /// After the base formatting runs, replaces the numeric codes in the four coded columns
        /// with labels. Null and DBNull cells are left as they are, and an unknown code shows
        /// blank. The labels match the case expressions in GetList.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (!object.Equals(e.Value, null) && !object.Equals(e.Value, System.DBNull.Value))
            {
                if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "WorkingMode")
                {
                    // Convert.ToInt32 throws on a value that cannot be converted to an integer.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 1: e.Value = "计时"; break;
                        case 2: e.Value = "计量"; break;
                        default: e.Value = ""; break;
                    }
                }
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "CollectionType")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: e.Value = "实时"; break;
                        case 1: e.Value = "自动采集"; break;
                        case 2: e.Value = "232采集"; break;
                        case 3: e.Value = "TCP人工采集"; break;
                        default: e.Value = ""; break;
                    }
                }
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "IsGreyRecord")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: e.Value = "正常记录"; break;
                        case 1: e.Value = "灰记录"; break;
                        // Code -1 is valid for this column alongside 0 and 1.
                        case -1: e.Value = "废记录"; break;
                        default: e.Value = ""; break;
                    }
                }
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "IsOverdrawRecord")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: e.Value = "否"; break;
                        case 1: e.Value = "是"; break;
                        default: e.Value = ""; break;
                    }
                }
            }
        }

        #region Winform Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container before the base class disposes the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void BtnReadCard_Click(object s, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                btnReadCard.Enabled = false;
                SetXFCardFactoryParameters();
                XFCardFactory.Instance.InitData();
                bool success = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                if (success)
                {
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
                        cbKeyWord.SelectedValue = "MemberCardNo";
                        txtKeyWord.Text = XFCardFactory.Instance.CardID;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                    {
                        XFCardFactory.Instance.Beep(1);
                        cbKeyWord.SelectedValue = "MemberCardNo";
                        txtKeyWord.Text = XFCardFactory.Instance.CardID;
                    }
                    else
                    {
                        this.ShowErrorTip(this, btnReadCard.Text + "失败", 1000, true);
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
                this.Cursor = Cursors.Default;
                btnReadCard.Enabled = true;
            }
        }

        /// <summary>
        /// Holds the four filter panels in the order date, keyword, amount, query type. The order
        /// decides how they wrap, and the constructor's height logic depends on it.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlDate;
        private Sunny.UI.UIComboBox cbQueryDate;
        private Sunny.UI.UIDatetimePicker dateEnd;
        private Sunny.UI.UIDatetimePicker dateStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlKeyWord;
        private Sunny.UI.UIButton btnReadCard;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
        private System.Windows.Forms.Panel pnlQueryType;
        private Sunny.UI.UIComboBox cbQueryType;
        private System.Windows.Forms.Label lbQueryType;
        private System.Windows.Forms.Panel pnlAmount;
        private Sunny.UI.UIComboBox cbAmount;
        private Sunny.UI.UITextBox txtAmount;
        private System.Windows.Forms.Label lbAmount;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Designer layout for the filter panels, combos and pickers. The picker values set here
        /// are overwritten in the constructor, and the keyword and query-type lists are bound in
        /// InitializeData.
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
            this.pnlQueryType = new System.Windows.Forms.Panel();
            this.cbQueryType = new Sunny.UI.UIComboBox();
            this.lbQueryType = new System.Windows.Forms.Label();
            this.pnlAmount = new System.Windows.Forms.Panel();
            this.cbAmount = new Sunny.UI.UIComboBox();
            this.txtAmount = new Sunny.UI.UITextBox();
            this.lbAmount = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.pnlQueryType.SuspendLayout();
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
            this.pnlTop.Size = new System.Drawing.Size(1144, 68);
            this.pnlTop.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.flowLayoutPanel1.Controls.Add(this.pnlDate);
            this.flowLayoutPanel1.Controls.Add(this.pnlKeyWord);
            this.flowLayoutPanel1.Controls.Add(this.pnlAmount);
            this.flowLayoutPanel1.Controls.Add(this.pnlQueryType);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1084, 68);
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
            // pnlQueryType
            // 
            this.pnlQueryType.Controls.Add(this.cbQueryType);
            this.pnlQueryType.Controls.Add(this.lbQueryType);
            this.pnlQueryType.Location = new System.Drawing.Point(3, 37);
            this.pnlQueryType.Name = "pnlQueryType";
            this.pnlQueryType.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQueryType.Size = new System.Drawing.Size(232, 28);
            this.pnlQueryType.TabIndex = 144;
            // 
            // cbQueryType
            // 
            this.cbQueryType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbQueryType.FillColor = System.Drawing.Color.White;
            this.cbQueryType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbQueryType.Location = new System.Drawing.Point(73, 1);
            this.cbQueryType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQueryType.MinimumSize = new System.Drawing.Size(55, 0);
            this.cbQueryType.Name = "cbQueryType";
            this.cbQueryType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQueryType.Size = new System.Drawing.Size(153, 26);
            this.cbQueryType.Style = Sunny.UI.UIStyle.Custom;
            this.cbQueryType.StyleCustomMode = true;
            this.cbQueryType.TabIndex = 3;
            this.cbQueryType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbQueryType
            // 
            this.lbQueryType.AutoSize = true;
            this.lbQueryType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQueryType.Location = new System.Drawing.Point(4, 4);
            this.lbQueryType.Name = "lbQueryType";
            this.lbQueryType.Size = new System.Drawing.Size(65, 20);
            this.lbQueryType.TabIndex = 141;
            this.lbQueryType.Text = "查询类型";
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
            this.lbAmount.Text = "消费金额";
            // 
            // FrmWaterControlRecordReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 450);
            this.Name = "FrmWaterControlRecordReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmWaterControlRecordReport";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.pnlQueryType.ResumeLayout(false);
            this.pnlQueryType.PerformLayout();
            this.pnlAmount.ResumeLayout(false);
            this.pnlAmount.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
