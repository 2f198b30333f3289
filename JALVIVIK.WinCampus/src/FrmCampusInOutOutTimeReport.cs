/*
 * Shows a paged grid of records fetched from the report service under the name GetConsumeRecord,
 * and can send the same query to a file export or a print job instead. GetList is the single path
 * for all three. It builds a select list from FieldList, then a main where clause and a second
 * where clause (queryWhereEx) from the date, keyword, amount and extra-condition inputs. It calls
 * GetReportByPage, then binds the rows to the grid, writes a file or prints, depending on whether
 * FileType or PrintFileType is set; GetList clears both in finally. The card reader button fills
 * the keyword box, the more-conditions popup fills MoreCondition and calls BtnQuery_Click, and the
 * remark editor reloads the current page when it reports a change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.IWcfService;
using JALVIVIK.WinUtils;

using Sunny.UI;
using EVRIREX.DriveLib;


namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 进出时限报表
    /// </summary>
    public partial class FrmCampusInOutOutTimeReport : PageReport
    {
        #region Construct

        /// <summary>
        /// Builds the controls, seeds the date pickers from QueryStartDate and QueryEndDate, hides
        /// the amount panel and adds a remark-editing button to the condition row.
        /// </summary>
        public FrmCampusInOutOutTimeReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;

            this.dateStart.Value =  QueryStartDate;
            this.dateEnd.Value =  QueryEndDate;
            this.pnlAmount.Visible = false;

            // On resize the flow panel may wrap its condition panels onto new rows, so the top bar
            // height is set to a multiple of its minimum height, judged by which panel now starts
            // at pnlDate's left edge; the pnlAmount test is made first.
            this.SizeChanged += (s, e) =>
            {
                if (this.pnlDate.Location.X == this.pnlAmount.Location.X)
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
            // The extra button is added to flowLayoutPanel1 at run time, so it flows after the
            // three condition panels.
            var btn = new UISymbolButton()
            {
                Name = "btn_01",
                Size = new System.Drawing.Size(100, 26),
                Font = new System.Drawing.Font("微软雅黑", 12F),

                Symbol = 61508,
                Style = UIStyle.Custom,
                StyleCustomMode = true,
                Text = "编辑备注",
                Cursor = Cursors.Hand,
            };
            // Edits the remark of the selected grid row; GridSelected must be a Record_Info,
            // otherwise a warning asks the user to pick a row.
            btn.Click += (s, e) =>
            {
                var row = GridSelected as Models.Record_Info;
                if (row != null)
                {
                    if (row == null)
                    {
                        ShowErrorTip(this, "操作失败");
                        return;
                    }
                    try
                    {
                        FrmCampusInOutOutTimeEdit f = new FrmCampusInOutOutTimeEdit(row);
                        f.Text = "编辑备注信息";
                        // When the editor signals a change, FileType is cleared so GetList takes
                        // the grid path, and the current page is reloaded with the same Offset and
                        // Limit.
                        f.RefreshGrid += (ss, ee) =>
                        {
                            FileType = "";
                            GetList(Offset, Limit);
                        };
                        f.Initialize();    // 自己根据自己的业务逻辑来打开的，必须手工调用初始化函数   
                        f.ShowDialog();

                    }
                    catch (Exception ex)
                    {
                        // Any failure while building or showing the editor is shown as a message
                        // and not rethrown.
                        ShowException(this, ex);
                    }
                }
                else
                {
                    ShowWarningTip(this, "请选择操作项");
                }
            };
            this.flowLayoutPanel1.Controls.Add(btn);
        }

        #endregion

        #region Initialize

        /// <summary>
        /// Binds the query combos, wires the card reader, then replaces the base column list with
        /// this report's columns; the combo keys and the Field values are inserted into the SQL
        /// text by GetList as column names.
        /// </summary>
        public override void InitializeData()
        {
            // 日期选择
            this.BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>() {
                 new KeyValuePair<string, string>("ConsumeTime", "进出时间")
                ,new KeyValuePair<string, string>("RequestTime", "刷卡时间")
                ,new KeyValuePair<string, string>("CreateDate", "记录时间")
            }, "key", "value");
            // Index 0 makes ConsumeTime the default date column, which GetList also uses as the
            // sort column.
            cbQueryDate.SelectedIndex = 0;

            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() {

                new KeyValuePair<string, string>("MemberCardNo", "卡号")
                ,new KeyValuePair<string, string>("MemberCardSN", "卡序列号")
                ,new KeyValuePair<string, string>("MemberNo", "人员编号")
                ,new KeyValuePair<string, string>("MemberName", "人员姓名")

                ,new KeyValuePair<string, string>("IDNO", "证件号")
                ,new KeyValuePair<string, string>("TerminalNo", "终端号")
                ,new KeyValuePair<string, string>("Remarks", "备注")

            }, "key", "value");

            cbKeyWord.SelectedIndex = 0;
            // Index 0 of cbKeyWordSec is exact match; GetList switches to a LIKE match only at
            // index 1.
            this.cbKeyWordSec.SelectedIndex = 0;

            #region 读卡

            // The button is disabled and the wait cursor shown while the reader runs; finally
            // restores both even when a reader call throws.
            btnReadCard.Click += (s, e) =>
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    // The HLReverse system setting is passed to ReadCard, or 0 when SysParameters
                    // or the setting is null.
                    var readResult = XFCardFactory.Instance.ReadCard(this.SysParameters?.HLReverse ?? 0);
                    if (readResult)
                    {
                        XFCardFactory.Instance.Beep(1);
                        // The text box is filled according to the selected keyword. Card number
                        // takes CardNO, serial takes CardID, and name takes UserName. Any other
                        // keyword switches the combo to card serial and fills CardID.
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
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;


                        }
                    }
                    else
                    {
                        // Even when ReadCard reports failure, a non-empty CardID is used as a
                        // serial: the reader beeps, the keyword switches to card serial and the
                        // box is filled.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // With no CardID at all the failure message is built from the button's
                            // own caption, and focus returns to the box for manual entry.
                            ShowErrorTip(this, $"{btnReadCard.Text}失败");
                            txtKeyWord.Focus();

                        }
                    }


                }
                catch (Exception ee)
                {
                    this.ShowException(s, ee);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;

                }


            };

            #endregion 读卡
            


            // base.InitializeData runs before FieldList is cleared, so any columns the base adds
            // are dropped and only the list below remains.
            base.InitializeData();

            this.FieldList.Clear();
            // RowIndex is display-only; GetList leaves it out of every select list.
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo { Field = "BusinessName", Title = "所属区域", Width = 145, Frozen = true });

            FieldList.Add(new FieldInfo { Field = "OrgName", Title = "所属组织", Width = 145 });
            FieldList.Add(new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 140 });
            FieldList.Add(new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 140 });


            FieldList.Add(new FieldInfo { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "MemberCardSN", Title = "卡序列号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "TerminalNo", Title = "终端号", Width = 120 });
            // The three date columns match the three choices of cbQueryDate, so the chosen filter
            // column is always one the grid shows.
            FieldList.Add(new FieldInfo { Field = "ConsumeTime", Title = "进出时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });

            FieldList.Add(new FieldInfo { Field = "TimeName", Title = "进出标识", Width = 120, });

            // IsGreyRecord and CollectionType hold numeric codes; Grid_CellFormatting turns them
            // into labels on screen, and GetList turns them into labels with CASE expressions for
            // export and print.
            FieldList.Add(new FieldInfo { Field = "IsGreyRecord", Title = "记录类型", Width = 100, });




            FieldList.Add(new FieldInfo { Field = "IDNO", Title = "证件号码", Width = 150 });

            FieldList.Add(new FieldInfo { Field = "CardsName", Title = "卡级别", Width = 100, });

            FieldList.Add(new FieldInfo { Field = "CollectionType", Title = "采集方式", Width = 100, });
            FieldList.Add(new FieldInfo { Field = "RequestTime", Title = "刷卡时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "CreateDate", Title = "记录时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "Remarks", Title = "备注", Width = 200 });


        }

        #endregion

        #region Method

        /// <summary>
        /// Builds the more-conditions popup on the first hover and keeps it in M_frmAnchor; each
        /// later hover only shows it again if it is hidden.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    // QueryConditions is built with the argument 16; its DoQuery event passes the
                    // chosen conditions as the sender.
                    var child = new QueryConditions(16);

                    child.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();

                        // MoreCondition is cleared first, so earlier choices never carry over; a
                        // sender that is not a Dictionary<string,string> leaves it empty and the
                        // query runs with no extra conditions.
                        this.MoreCondition.Clear();
                        Dictionary<string, string> dic = s as Dictionary<string, string>;
                        if (dic != null)
                        {
                            this.MoreCondition = this.MoreCondition.Union(dic).ToDictionary(k => k.Key, v => v.Value);
                        }
                        // The original hover sender and arguments are passed on to BtnQuery_Click.
                        BtnQuery_Click(sender, e);

                    };
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, child) { KeyPreview = true, BackColor = flowLayoutPanel1.BackColor, Width = flowLayoutPanel1.Width };
                    // Hiding the popup by any means runs the mouse-leave handling with the
                    // original hover arguments.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if ((M_frmAnchor.Visible == false))
                        {

                            BtnMore_MouseLeave(sender, e);

                        }

                    };

                }

            }
            // A nullable bool compared with false is true only for a popup that exists and is
            // hidden; it is widened to the whole form before showing.
            if ((M_frmAnchor?.Visible == false))
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// Builds and runs one report query. FileType set means write a file, PrintFileType set
        /// means print, both empty means bind the page to the grid. Returns the fetched table, or
        /// null when printing finds no rows or when any exception is caught.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();
                // writeToDoc goes to GetReportByPage and is turned off only for an export or print
                // with RecordType 2 or 3.
                bool writeToDoc = true;
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    if (this.RecordType == 2 || this.RecordType == 3)
                    {
                        // For RecordType 2 or 3 the paging arguments are replaced by IndexMin and
                        // IndexMax.
                        offset = this.IndexMin;
                        limit = this.IndexMax;
                        writeToDoc = false;
                    }
                    // Export and print select list: each visible column is aliased with its Title,
                    // and coded columns become CASE expressions, e.g. IsGreyRecord gives case
                    // t.IsGreyRecord when 0 then '正常记录' when 1 then '灰记录' when -1 then '废记录' end
                    // as '记录类型'. A code with no WHEN branch yields NULL.
                    foreach (var fi in FieldList)
                    {
                        // RowIndex, RowCheck and hidden columns are skipped.
                        if ("RowIndex".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) || !fi.Visible) continue;
                        else if ("ChargingModel".Equals(fi.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '扣现' when 1 then '扣次' end as '{1}',", fi.Field, fi.Title);
                        }
                        else if ("IncDec".Equals(fi.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '减款' when 1 then '增款' end as '{1}',", fi.Field, fi.Title);
                        }

                        else if ("CollectionType".Equals(fi.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '实时' when 1 then '自动采集' when 2 then '232采集' when 3 then 'TCP人工采集' end as '{1}',", fi.Field, fi.Title);
                        }
                        else if ("IsGreyRecord".Equals(fi.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '正常记录' when 1 then '灰记录' when -1 then '废记录' end as '{1}',", fi.Field, fi.Title);
                        }
                        else if ("ConsumeModel".Equals(fi.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} ", fi.Field);
                            // ConsumeModel labels come from Util.GetConsumptionModel, with 99
                            // added as a fixed extra case after them.
                            foreach (var item in JALVIVIK.WinUtils.Util.GetConsumptionModel())
                            {
                                QueryField.AppendFormat("when {0} then '{1}' ", item.Key, item.Value);
                            }
                            QueryField.AppendFormat("when 99 then '因错退还' end as '{0}',", fi.Title);
                        }
                        else
                        {
                            QueryField.AppendFormat("t.{0} as '{1}',", fi.Field, fi.Title);
                        }
                    }
                }
                else
                {
                    // Grid select list: ID always comes first and is skipped in the loop, so it
                    // appears once even if FieldList names it, e.g.
                    // t.ID,t.BusinessName,t.OrgName,… with the trailing comma trimmed at the
                    // service call.
                    QueryField.AppendFormat("t.{0},", "ID");
                    foreach (var fi in FieldList)
                    {
                        if ("RowIndex".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) || "ID".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) || !fi.Visible) continue;
                        QueryField.AppendFormat("t.{0},", fi.Field);
                    }
                }


                // Both where builders are reset on every call. queryWhere holds conditions on the
                // t alias; queryWhereEx starts with TimeNo=0, takes the code filters from
                // MoreCondition, and goes to the service as a separate argument.
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1 and TimeNo=0");

                // The default order is newest ConsumeTime first; a selected date column replaces
                // it below.
                Orderby = "t.ConsumeTime desc";

                // 日期条件
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // The range applies to the column chosen in cbQueryDate, with both ends
                    // converted from the pickers' text by the service's ConvertDateValueFormat;
                    // BETWEEN includes both ends.
                    queryWhere.AppendFormat(" and (t.{2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text), cbQueryDate.SelectedValue);
                    Orderby = string.Format("t.{0} desc", cbQueryDate.SelectedValue);
                }
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Index 1 of cbKeyWordSec gives like '%text%'; any other index gives equality.
                    // Single quotes in the text are doubled, so a'b becomes a''b.
                    if (this.cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", this.cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", this.cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrEmpty(this.txtAmount.Text))
                {
                    // The operator is cbAmount's text (=, >, >=, <, <= or !=) and the amount is
                    // compared as a quoted literal on ConsumeAmount; this applies whenever
                    // txtAmount has text, even though the constructor hides pnlAmount.
                    queryWhere.AppendFormat(" and t.{0}{1}'{2}'", "ConsumeAmount", this.cbAmount.Text, this.txtAmount.Text.Replace("'", "''"));
                }

                // Each extra condition is routed by its key; keys not named below add nothing.
                foreach (var key in MoreCondition.Keys)
                {
                    // These code filters go to queryWhereEx and carry no t. prefix.
                    if (key == "CardType" || key == "ConsumeModel" || key == "IsGreyRecord" || key == "IncDec" || key == "CollectionType")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, QuoteValue(MoreCondition[key]));
                    }
                    else if (key == "TimeNo")
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", key, QuoteValue(MoreCondition[key]));
                    }
                    else if (key == "OrgID")
                    {
                        // An OrgID condition needs an OrgIDSub entry too: without it the indexer
                        // throws KeyNotFoundException, which the catch below shows. With OrgIDSub
                        // equal to 1, GetPermissionsListByOrg returns the builder used from then
                        // on.
                        if (MoreCondition[key + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], $"t.{key}");
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, QuoteValue(MoreCondition[key]));
                        }
                    }
                    else if (key == "BusinessID")
                    {
                        // A comma-separated BusinessID becomes an IN list: quotes are stripped,
                        // and each part is trimmed and re-quoted, so a, b gives t.BusinessID in
                        // ('a','b'); a single value gives equality.
                        if (this.MoreCondition[key].Contains(","))
                        {
                            queryWhere.AppendFormat(" and t.{0} in ({1})", key, string.Join(",", MoreCondition[key].Replace("'", "").Split(',').Select(v => $"'{QuoteValue(v.Trim())}'")));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, QuoteValue(MoreCondition[key].Replace("'", "")));
                        }
 
                    }
                    else if (key == "OperatorName")
                    {
                        // OperatorName filters on the CreateBy column.
                        queryWhere.AppendFormat(" and t.{0}='{1}'", "CreateBy", QuoteValue(MoreCondition[key]));
                    }
                }

                // The permission filter by organisation is added only when the extra conditions
                // do not name an OrgID.
                if (!this.MoreCondition.Keys.Contains("OrgID"))
                {
                    queryWhere = GetPermissionsListByOrgAuth(queryWhere, "", "t.OrgID");
                }
                if (!this.MoreCondition.Keys.Contains("BusinessID"))
                {
                    // GetPermissionsList returns the builder used from then on, and it runs only
                    // when no BusinessID condition was chosen.
                    queryWhere = GetPermissionsList(queryWhere);
                }

                // RecordCount is filled by reference and later given to the pager; the select list
                // loses its trailing comma here.
                var data = Create<IReportWcfService>().GetReportByPage("GetConsumeRecord", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, this.Groupby, offset, limit, ref RecordCount, writeToDoc);

                if (!string.IsNullOrEmpty(FileType))
                {
                    // The header line carries the selected date range only when a date column is
                    // chosen; otherwise it holds just the label.
                    string countType = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{this.dateStart.Value:yyyy-MM-dd HH:mm:ss}~{this.dateEnd.Value:yyyy-MM-dd HH:mm:ss}||" : "查询日期：||";
                    this.LoadingDataToFile(data, this.Text,"", FileType, "", countType, "");
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing stops with a warning and returns null when the result is null or
                    // has no rows; finally still clears both flags.
                    if (data == null || data.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }
                    // The table is renamed ReportData and passed to PrintReport with the template,
                    // file type and the name, date, count and operator values below.
                    data.TableName = "ReportData";


                    Dictionary<string, string> d = new Dictionary<string, string>() {
                        { "ReportName", this.Text },
                        { "QueryDate", !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{this.dateStart.Value:yyyy-MM-dd HH:mm:ss}~{this.dateEnd.Value:yyyy-MM-dd HH:mm:ss}" : "查询日期：" },
                        { "CountType",""},

                        { "OperatorName","制表人："+Models.CurrentUser.UserModel?.UserName},
                    };
                    this.PrintReport(PrintFileTemplate, PrintFileType, data, d);
                }
                else
                {
                    // Grid path: offset is written as the current page, RecordCount as the pager
                    // total, and the rows are bound as a list of Record_Info.
                    myPagination.CurrPage = offset;
                    myPagination.Count = RecordCount;
                    bindingSource.DataSource = data.ToList<Record_Info>();
                }
                return data;
            }
            catch (Exception ex)
            {
                ShowException(this,ex);
                return null;
            }
            finally
            {
                // Clearing both flags here makes export and print one-shot: whatever the outcome,
                // the next GetList call takes the grid path.
                PrintFileType = "";
                FileType = "";
            }
        }

        /// <summary>
        /// Doubles single quotes for a SQL string literal and maps null to an empty string, so it's
        /// becomes it''s.
        /// </summary>
        private static string QuoteValue(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Shows labels for the numeric CollectionType and IsGreyRecord cells, with the same
        /// mappings as the export CASE expressions; unknown codes show blank, and null or DBNull
        /// cells keep the base formatting.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (!Equals(e.Value, null) && !Equals(e.Value, DBNull.Value))
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "CollectionType")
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

        #endregion

        #region 界面控件
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlDate;
        private UIDatetimePicker dateEnd;
        private UIDatetimePicker dateStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlAmount;
        private UIComboBox cbAmount;
        private UITextBox txtAmount;
        private System.Windows.Forms.Label lbAmount;
        private UIComboBox cbQueryDate;
        private System.Windows.Forms.Panel pnlKeyWord;
        private UIButton btnReadCard;
        /// <summary>
        /// Holds two fixed items, 精确 at index 0 and 模糊 at index 1; GetList depends on that order.
        /// </summary>
        private UIComboBox cbKeyWordSec;
        private UIComboBox cbKeyWord;
        private UITextBox txtKeyWord;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region WIndowsForm设计器代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, then the base form
            // disposes the rest.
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
            this.btnReadCard.Style = Sunny.UI.UIStyle.LightOrange;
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
            // FrmCampusInOutOutTimeReport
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

        #endregion
    }
}
