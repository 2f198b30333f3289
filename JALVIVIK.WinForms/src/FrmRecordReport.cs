/*
 * Shows a paged grid of consumption records, and can also send the same query to a file export or
 * a print job. The query is built from the date, keyword and amount controls plus the
 * MoreCondition dictionary filled by the popup condition form. GetList turns FieldList and these
 * inputs into a select list and two where strings (QueryField, queryWhere, queryWhereEx), calls
 * the report service, and appends a totals row. The FileType and PrintFileType flags choose the
 * output path and are cleared after every GetList call. Grid_CellFormatting turns the stored
 * integer codes into text for display, and the read-card handler fills the keyword box from a card
 * reader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Sunny.UI;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;

namespace JALVIVIK.WinForms
{
    public class FrmRecordReport : PageReport
    {
        /// <summary>
        /// Hosts the date, keyword and amount panels in a wrapping flow, and is the control the
        /// FrmAnchor condition popup is attached to.
        /// </summary>
        FlowLayoutPanel flowLayoutPanel1;

        Panel pnlAmount;
        UIComboBox cbAmount;
        UITextBox txtAmount;
        Label lbAmount;
        UIComboBox cbQueryDate;
        Panel pnlDate;
        Panel pnlKeyWord;
        UIButton btnReadCard;
        UIComboBox cbKeyWordSec;
        UIComboBox cbKeyWord;
        UITextBox txtKeyWord;
        UIDatetimePicker dateEnd;
        UIDatetimePicker dateStart;
        Label label4;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmRecordReport()
        {
            InitializeComponent();

            // Set again after InitializeComponent and before the date pickers and the resize
            // handler are set up.
            ShowMoreQuery = true;

            // Starts the pickers at the base class's QueryStartDate and QueryEndDate, replacing
            // the fixed values set in the designer code.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            // The flow panel wraps the condition panels onto new rows as the width shrinks, so the
            // X positions show how many rows are in use. If the amount panel starts at the date
            // panel's X, two rows of height are used. If the keyword panel does, three rows are
            // used. Otherwise everything fits on one row. The branches are tested in order, so
            // when both positions match, the first branch applies.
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

        public override void InitializeData()
        {
            // The keys are real column names: GetList inserts the selected key as t.<key> in the
            // date range clause and in the order by.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("ConsumeTime","消费时间"),
                new KeyValuePair<string, string>("RequestTime","刷卡时间"),
                new KeyValuePair<string, string>("CreateDate","记录时间")
            }, "key", "value");

            cbQueryDate.SelectedIndex = 0;

            // Each key is put into the where clause as the column name t.<key>, so it must match a
            // column that the record procedure returns.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("MemberCardNo","卡号"),
                new KeyValuePair<string, string>("MemberCardSN","卡序列号"),
                new KeyValuePair<string, string>("MemberNo","人员编号"),
                new KeyValuePair<string, string>("MemberName","人员姓名"),
                new KeyValuePair<string, string>("IDNO","证件号"),
                new KeyValuePair<string, string>("TerminalNo","终端号"),
                new KeyValuePair<string, string>("Remarks","备注"),
            }, "key", "value");

            cbKeyWord.SelectedIndex = 0;

            // Index 0 is the exact match and index 1 the fuzzy match. GetList builds a like
            // '%text%' clause only for index 1.
            cbKeyWordSec.SelectedIndex = 0;

            // Disables the button and shows the wait cursor while the reader is used. The finally
            // block restores both, even when the catch returns early.
            btnReadCard.Click += (s, e) =>
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    // Reader parameters must be applied before InitData and ReadCard, which use
                    // the shared XFCardFactory instance.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();

                    // HLReverse falls back to 0 when SysParameters is null.
                    if (XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0))
                    {
                        XFCardFactory.Instance.Beep(1);

                        // The card value copied into the box depends on the keyword field already
                        // chosen: CardNO for card number, CardID for card serial, UserName for
                        // member name.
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
                            // Any other keyword field is switched to card number, so the text
                            // filled in matches the column it will be compared against.
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // A failed read can still leave a serial number in CardID. In that case
                        // the keyword field is switched to card serial and the serial is used.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);

                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            ShowErrorTip(this, $"{btnReadCard.Text}失败", 1000);
                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    ShowException(s, ex); return;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            // FieldList is cleared only after the base call, so the column list set here replaces
            // whatever list the base initialisation leaves.
            base.InitializeData();

            // The order here is the grid column order and the select order. Field must match a
            // column from the record procedure, and in export mode Title becomes the column alias.
            FieldList.Clear();
            // RowIndex is never sent to the query: GetList skips it (and RowCheck) when building
            // the field list.
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo { Field = "BusinessName", Title = "所属区域", Width = 145, Frozen = true });
            FieldList.Add(new FieldInfo { Field = "OrgName", Title = "所属组织", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "FullPath", Title = "组织全路径", Width = 200 });
            FieldList.Add(new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "MemberCardSN", Title = "卡序列号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "TerminalNo", Title = "终端号", Width = 120 });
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
            // ConsumeModel, ChargingModel, IncDec, IsGreyRecord and CollectionType hold integer
            // codes. They are turned into text by Grid_CellFormatting on screen, and by SQL case
            // expressions in GetList for export and print.
            FieldList.Add(new FieldInfo { Field = "ConsumeModel", Title = "消费模式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ChargingModel", Title = "扣费模式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IncDec", Title = "增减模式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "SerialNo", Title = "流水号", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "PayTypeText", Title = "支付方式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IsGreyRecord", Title = "记录类型", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IDNO", Title = "证件号码", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "CardsName", Title = "卡级别", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "CollectionType", Title = "采集方式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "RequestTime", Title = "刷卡时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "CreateDate", Title = "记录时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "Remarks", Title = "备注" });
        }

        /// <summary>
        /// The popup condition form is created lazily on the first hover and reused after that.
        /// Each hover only shows it again if it is hidden.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);

            if (M_frmAnchor == null)
            {
                #region
                if (M_frmAnchor == null)
                {
                    var queryConditions = new QueryConditions(2);
                    // On a popup query, the popup is hidden, MoreCondition is replaced with the
                    // dictionary passed as the sender, and the main query is rerun. A sender that
                    // is not a dictionary leaves MoreCondition empty.
                    queryConditions.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();

                        MoreCondition.Clear();

                        if (s is Dictionary<string, string> condition)
                        {
                            MoreCondition = MoreCondition.Union(condition).ToDictionary(k => k.Key, v => v.Value);
                        }
                        // The sender and event args reused here are the ones captured from the
                        // first hover that created the popup.
                        BtnQuery_Click(sender, e);
                    };

                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, queryConditions);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;
                    // Hiding the popup by any means runs the mouse-leave handling, so the More
                    // button returns to its not-hovered state.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
                #endregion
            }

            // The popup width is reset to the form width on every show, overriding the flow panel
            // width given at creation.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// Builds the select list and the filters, fetches one page or a range of rows, and adds a
        /// totals row. The table then goes to a file, to the printer, or to the grid, depending on
        /// FileType and PrintFileType. Returns the table, or null when an exception is caught or
        /// when a print finds no data.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();

                bool isPaging = true;

                #region 导出文件或者打印
                // Export and print use a separate select list. For RecordType 2 or 3, the IndexMin
                // to IndexMax range replaces the page offset and limit, and paging is turned off.
                // Other RecordType values keep the current page.
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        isPaging = false;
                    }

                    //先处理固定列
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase)) continue;
                        if (!item.Visible) continue;

                        // Code columns are converted to text in SQL and aliased to their titles,
                        // so exported files show readable values. For example, ChargingModel 1
                        // becomes the deduct-by-count label under the column title.
                        if ("ChargingModel".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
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
                        else if ("IsGreyRecord".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat(@"case t.{0} when 0 then '正常记录' when 1 then '灰记录' when -1 then '废记录' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("ConsumeModel".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // The ConsumeModel case is built from the pairs in
                            // Util.GetConsumptionModel, plus a fixed branch for 99. This matches
                            // the lookup Grid_CellFormatting does on screen.
                            QueryField.AppendFormat("case t.{0} ", item.Field);
                            //读取消费模式
                            foreach (var m in Util.GetConsumptionModel())
                            {
                                QueryField.AppendFormat(@"when {0} then '{1}' ", m.Key, m.Value);
                            }
                            QueryField.AppendFormat(@"when 99 then '因错退还' end as '{0}',", item.Title);
                        }
                        else
                        {
                            // Plain column with its title as alias, e.g. t.MemberNo as '人员编号',.
                            // The trailing comma is trimmed before the call.
                            QueryField.AppendFormat(@"t.{0} as '{1}',", item.Field, item.Title);
                        }

                    }
                }
                else
                {
                    //先处理固定列
                    foreach (var item in FieldList)
                    {
                        // For the grid, raw column names are selected, so each grid column's
                        // DataPropertyName matches the Field used by Grid_CellFormatting.
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase)) continue;
                        if (!item.Visible) continue;

                        QueryField.AppendFormat(@"t.{0},", item.Field);
                    }

                    // These columns are not in FieldList but are added so each grid row carries
                    // them. btnReturnedByMistake_Click converts the row to Record_Info and checks
                    // MemberState.
                    QueryField.AppendFormat(@"t.{0},", "ID");
                    QueryField.AppendFormat(@"t.{0},", "MemberID");
                    QueryField.AppendFormat(@"t.{0},", "ReservedFieldsSec");
                    QueryField.AppendFormat(@"t.{0},", "MemberState");
                    QueryField.AppendFormat(@"t.{0},", "CardType");
                }
                #endregion

                // Two where strings are kept. queryWhere holds the t.-prefixed filters.
                // queryWhereEx holds the five code filters from MoreCondition. Both start with 1=1
                // so every later clause can begin with " and ".
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");

                // Default order. It is replaced by the chosen date column whenever cbQueryDate has
                // a value.
                Orderby = "t.ConsumeTime desc";

                // The service formats both date texts and the column expression. For example, with
                // RequestTime chosen, the range is applied to t.RequestTime and the rows are
                // ordered by it, newest first.
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})",
                    Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text, ""),
                    Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text, ""),
                    Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue, ""));
                    Orderby = string.Format("t.{0} desc", cbQueryDate.SelectedValue);
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    if ("TerminalNo".Equals(cbKeyWord.SelectedValue.ToStringEx()))
                    {
                        // Terminal numbers may be separated by ASCII comma, full-width comma or
                        // pipe. For example, "T1,T2|T3" becomes in ('T1','T2','T3'). The
                        // exact/fuzzy choice is not used for this field.
                        string[] ss = txtKeyWord.Text.Split(new char[] { ',', '，', '|' }, StringSplitOptions.RemoveEmptyEntries);
                        if (ss.Length == 1)
                        {
                            // Single-quote doubling keeps the typed text inside the SQL string
                            // literal.
                            queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                        }
                        else
                        {
                            StringBuilder temp = new StringBuilder();
                            foreach (string s in ss)
                            {
                                temp.AppendFormat(@"'{0}',", s.Replace("'", "''"));
                            }
                            // TrimEnd drops the comma left after the last quoted value.
                            queryWhere.AppendFormat(" and t.{0} in ({1})", cbKeyWord.SelectedValue, temp.ToString().TrimEnd(new char[] { ',' }));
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

                if (!string.IsNullOrEmpty(txtAmount.Text))
                {
                    // The operator is taken from cbAmount.Text and the value is quoted. For
                    // example, ">=" and "10" give " and t.ConsumeAmount>='10'".
                    queryWhere.AppendFormat(" and t.{0}{1}'{2}'",
                        "ConsumeAmount",
                        cbAmount.Text,
                        txtAmount.Text.Replace("'", "''"));
                }

                // Only the keys tested below add filters. OrgIDSub is read only as the companion
                // flag of OrgID.
                foreach (string key in MoreCondition.Keys)
                {
                    // These five code filters go into queryWhereEx without the t. prefix.
                    if (key == "CardType" || key == "ConsumeModel" || key == "IsGreyRecord" || key == "IncDec" || key == "CollectionType")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, MoreCondition[key].Replace("'", "''"));
                    }
                    else if ("OrgID" == key)
                    {
                        // OrgIDSub "1" lets GetPermissionsListByOrg add the filter for the
                        // organisation and the levels below it. OrgIDSub must exist whenever OrgID
                        // does, because the indexer throws otherwise and the catch below then
                        // reports the error.
                        if (MoreCondition[key + $"Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], $"t.{key}");
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key].Replace("'", "''"));
                        }
                    }
                    else if ("BusinessID" == key)
                    {
                        if (MoreCondition[key].Contains(","))
                        {
                            // Quotes are stripped and each id is trimmed and re-quoted. For
                            // example, "a, b" becomes in ('a','b').
                            var ids = MoreCondition[key].Replace("'", "")
                                .Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(id => string.Format("'{0}'", id.Trim().Replace("'", "''")));
                            queryWhere.AppendFormat(" and t.{0} in ({1})", key, string.Join(",", ids));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key].Trim().Replace("'", ""));
                        }

                    }
                    else if ("OperatorName" == key)
                    {
                        // The operator condition filters on the CreateBy column.
                        queryWhere.AppendFormat(" and t.{0}='{1}'", "CreateBy", MoreCondition[key].Replace("'", "''"));
                    }
                }

                // The general permission filter is added only when no BusinessID condition was
                // chosen.
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    queryWhere = GetPermissionsList(queryWhere);
                }

                var proc = "GetConsumeRecord";

                // RecordCount is filled by reference with the total match count. The field list is
                // trimmed of its leading and trailing commas first.
                var table = Create<IReportWcfService>().GetReportByPage(proc, dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(new char[] { ',' }), queryWhere.ToString(), Orderby, Groupby, offset, limit, ref RecordCount, isPaging);
                if (table != null && table.Rows.Count > 0)
                {
                    // Builds a totals row from the rows already in the table. The new row is not
                    // yet added, so it is not counted in its own sums.
                    DataRow dr = table.NewRow();
                    bool isFirst = false;
                    foreach (DataColumn item in table.Columns)
                    {

                        // Only the first string-typed column gets the total label; the isFirst
                        // flag stops any later string column from being labelled.
                        if (!isFirst && "String".Equals(item.DataType.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            isFirst = true;
                            dr[item.ColumnName] = "合计";
                        }

                        // Both raw names and the Chinese titles are listed, because export mode
                        // aliases columns to their titles. The same sums then work in grid mode
                        // and in export mode.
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
                            dr[item.ColumnName] = table.Compute(string.Format("sum({0})", item.ColumnName), "");
                        }

                    }
                    table.Rows.Add(dr);
                    table.AcceptChanges();
                }

                if (!string.IsNullOrEmpty(FileType))
                {
                    // The date range goes into the header text only when a date field is chosen.
                    // Otherwise just the label is passed.
                    string sExport = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ?
                                string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}||",
                                dateStart.Value,
                                dateEnd.Value) : "查询日期：||";

                    LoadingDataToFile(table, this.Text, "", FileType, "", sExport);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing needs at least one row. Returning here still runs the finally
                    // block, which clears both flags.
                    if (table == null || table.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】", 1000);
                        return null;
                    }
                    // The table is named before it goes to PrintReport with the template, the
                    // print type and the parameters below.
                    table.TableName = "ReportData";

                    Dictionary<string, string> parameters = new Dictionary<string, string>();
                    parameters["ReportName"] = this.Text;
                    parameters["QueryDate"] = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ?
                                string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}",
                                dateStart.Value,
                                dateEnd.Value) : "查询日期：";

                    parameters["CountType"] = "";
                    // When UserModel is null, the interpolation leaves the name part empty.
                    parameters["OperatorName"] = $"制表人：{CurrentUser.UserModel?.UserName}";

                    PrintReport(PrintFileTemplate, PrintFileType, table, parameters);
                }
                else
                {
                    // offset is written to the pager's CurrPage as it was passed in, and the
                    // pager's Count is set to the total from the service.
                    myPagination.CurrPage = offset;
                    myPagination.Count = RecordCount;

                    bindingSource.DataSource = table;
                }

                return table;

            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Clearing both flags here means each export or print request applies to one
                // GetList call only. A later paging call then goes back to grid mode.
                PrintFileType = "";
                FileType = "";
            }

        }

        /// <summary>
        /// Display-only conversion of the integer code columns to text, matching the case
        /// expressions used for export. Null and DBNull values are left alone, and unknown codes
        /// show as empty. Convert.ToInt32 throws if a value is not numeric.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);

            if (!object.Equals(e.Value, null) && !object.Equals(e.Value, System.DBNull.Value))
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "ConsumeModel")
                {
                    int model = Convert.ToInt32(e.Value);

                    switch (model)
                    {
                        // Code 99 is handled before the lookup. Any other code is looked up in
                        // Util.GetConsumptionModel and shows as empty when no pair matches.
                        case 99: e.Value = "因错退还"; break;
                        default:
                            e.Value = "";
                            foreach (var m in Util.GetConsumptionModel())
                            {
                                if (m.Key == model)
                                {
                                    e.Value = m.Value;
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
                        case 0: e.Value = "扣现"; break;
                        case 1: e.Value = "扣次"; break;
                        default: e.Value = ""; break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "IncDec")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: e.Value = "减款"; break;
                        case 1: e.Value = "增款"; break;
                        default: e.Value = ""; break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "CollectionType")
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
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsGreyRecord")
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
        }
        /// <summary>
        /// Disposes the designer component container only when disposing is true, then lets the
        /// base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 窗体设计器生成的代码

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
            this.flowLayoutPanel1.TabIndex = 1;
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
            this.pnlAmount.TabIndex = 144;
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
            // FrmRecordReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 450);
            this.Name = "FrmRecordReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmRecordReport";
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
        /// <summary>
        /// Follows the same reader flow as the handler wired in InitializeData. In its fallback
        /// branches, this version selects MemberCardNo and fills the box with CardID.
        /// </summary>
        private void btnReadCard_Click(object s, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                btnReadCard.Enabled = false;

                SetXFCardFactoryParameters();
                XFCardFactory.Instance.InitData();

                if (XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0))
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
                        ShowErrorTip(this, $"{btnReadCard.Text}失败", 1000);
                        txtKeyWord.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(s, ex); return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                btnReadCard.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the returned-by-mistake dialog for the selected grid row after checks on the
        /// record and card state. Without a selected row, a warning is shown instead.
        /// </summary>
        private void btnReturnedByMistake_Click(object s, EventArgs e)
        {
            try
            {
                var obj = GridSelected;
                if (obj is System.Data.DataRowView dr)
                {
                    // Needs IsGreyRecord and MemberState in the row. GetList adds MemberState in
                    // grid mode even though it is not in FieldList.
                    var entity = ModelConverter.ToEntity<Record_Info>(dr.Row);
                    if (entity == null)
                    {
                        ShowWarningTip(this, "操作失败", 1000);
                        return;
                    }
                    // Only IsGreyRecord 1 is rejected here. MemberState must equal 8 for the
                    // dialog to open.
                    if (entity.IsGreyRecord == 1)
                    {
                        ShowWarningTip(this, "非正常记录不可操作", 1000);
                        return;
                    }

                    if (entity.MemberState != 8)
                    {
                        ShowWarningTip(this, "非正常卡不可操作", 1000);
                        return;
                    }

                    var dlg = new FrmReturnedByMistake(entity)
                    {
                        Text = "因错退还",
                    };
                    // Initialize is called before the modal ShowDialog, so the dialog is set up
                    // from the record before it is shown.
                    dlg.Initialize();
                    dlg.ShowDialog();
                }
                else
                {
                    ShowWarningTip(this, "请选择操作项", 1000);
                }
            }
            catch (Exception ex)
            {
                ShowException(s, ex); return;
            }
        }
    }
}
