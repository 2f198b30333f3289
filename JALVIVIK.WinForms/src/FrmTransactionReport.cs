/*
 * Lists consumption transactions page by page and exports or prints the same query. GetList turns
 * the query controls and the MoreCondition dictionary from the "more" popup into a field list, a
 * WHERE clause and a second filter string. It passes them to IReportWcfService.GetReportByPage,
 * appends a total row, and then binds the page to the grid, writes a file or prints, depending on
 * FileType and PrintFileType. The coded columns reach the grid as raw numbers, which
 * Grid_CellFormatting turns into labels. On export and print the query itself turns them into text
 * with CASE expressions. The read-card button fills the keyword box from XFCardFactory.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;

using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;

using System.Data;
using System.Globalization;
using System.Linq;


using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 交易统计
    /// </summary>
    public partial class FrmTransactionReport : PageReport
    {
        /// <summary>
        /// The initial date range comes from the base QueryStartDate and QueryEndDate, overriding
        /// the fixed values set in the designer.
        /// </summary>
        public FrmTransactionReport()
        {
            InitializeComponent();

            base.ShowMoreQuery = true;
            dateStart.Value = base.QueryStartDate;
            dateEnd.Value = base.QueryEndDate;
            // flowLayoutPanel1 wraps pnlDate, pnlKeyWord and pnlAmount onto new lines as the form
            // narrows. Whichever panel now starts at pnlDate's left edge decides the height:
            // pnlTop becomes one, two or three times its minimum height so the wrapped lines stay
            // visible.
            SizeChanged += (s, e) =>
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
        /// Both combos bind the key as the value and the caption as the display text. GetList puts
        /// the selected key straight after "t." in SQL, so each key must be a column of the report
        /// source.
        /// </summary>
        public override void InitializeData()
        {
            //绑定日期类型
            base.BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("ConsumeTime", "消费时间"),
                new KeyValuePair<string, string>("RequestTime", "刷卡时间"),
                new KeyValuePair<string, string>("CreateDate", "记录时间")
            }
            , "key", "value");
            // Index 0 selects ConsumeTime, so a date filter and ordering apply from the first
            // query.
            cbQueryDate.SelectedIndex = 0;

            //绑定关键字
            base.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("MemberCardNo", "卡号"),
                new KeyValuePair<string, string>("MemberCardSN", "卡序列号"),
                new KeyValuePair<string, string>("MemberNo", "人员编号"),
                new KeyValuePair<string, string>("MemberName", "人员姓名"),
                new KeyValuePair<string, string>("IDNO", "证件号"),
                new KeyValuePair<string, string>("TerminalNo", "终端号")
            }
            , "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // The items of cbKeyWordSec come from the designer: index 0 is the exact match and
            // index 1 is the fuzzy match that GetList tests for.
            cbKeyWordSec.SelectedIndex = 0;

            //读卡
            btnReadCard.Click += (s, e) =>
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The button is disabled while the reader is busy so that a second click
                    // cannot start another read. The finally block re-enables it even if the read
                    // throws.
                    btnReadCard.Enabled = false;
                    // The reader parameters are set and InitData is called before ReadCard, so the
                    // read works from fresh state. HLReverse falls back to 0 when SysParameters is
                    // null.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    bool exists = XFCardFactory.Instance.ReadCard(this.SysParameters?.HLReverse ?? 0);
                    if (exists)
                    {
                        XFCardFactory.Instance.Beep(1);
                        // Card number, serial and name map onto the matching keyword type. For
                        // MemberNo, IDNO or TerminalNo the else branch switches the combo to
                        // MemberCardNo, because the card cannot supply those values.
                        if ("MemberCardNo".Equals(cbKeyWord.SelectedValue?.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        else if ("MemberCardSN".Equals(cbKeyWord.SelectedValue?.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else if ("MemberName".Equals(cbKeyWord.SelectedValue?.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        }
                        else
                        {
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else//无数据检测到白卡
                    {
                        // ReadCard returned false, but a non-empty CardID still identifies the
                        // card, so the search falls back to the card serial.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);

                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // When no card data and no serial are found, the user sees an error
                            // tip and focus returns to the keyword box so it can be typed by hand.
                            ShowErrorTip(this, $"{btnReadCard.Text}失败", 1000, true);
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
            };

            // FieldList is cleared after the base call, so the columns listed below are the only
            // ones it holds, whatever was there before.
            base.InitializeData();

            FieldList.Clear();
            // The order of the entries is the column order. Field is used as "t.Field" in the SQL
            // and as the grid's data property name. Title is the SQL alias on export and print.
            // RowIndex is never queried; GetList skips it.
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo { Field = "BusinessName", Title = "所属区域", Width = 145, Frozen = true });
            FieldList.Add(new FieldInfo { Field = "OrgName", Title = "所属组织", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "FullPath", Title = "组织全路径", Width = 200 });
            FieldList.Add(new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "TerminalCode", Title = "机器序列号", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "TerminalNo", Title = "终端号", Width = 100 });
            // Format applies to grid display only. On export the value is taken as the query
            // returns it.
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
            FieldList.Add(new FieldInfo { Field = "MenuNo", Title = "菜单编号", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "CommodityName", Title = "菜单名称", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MenuAmount", Title = "菜单金额", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "Quantity", Title = "数量", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "TotalMenuAmount", Title = "交易金额", Width = 100 });
            // ConsumeModel, ChargingModel, IncDec, IsGreyRecord and CollectionType hold numeric
            // codes. The grid shows them as text through Grid_CellFormatting, and the export and
            // print query through CASE expressions.
            FieldList.Add(new FieldInfo { Field = "ConsumeModel", Title = "消费模式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ChargingModel", Title = "扣费模式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IncDec", Title = "增减模式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "SerialNo", Title = "流水号", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IsGreyRecord", Title = "记录类型", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IDNO", Title = "证件号码", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "CardsName", Title = "卡级别", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "CollectionType", Title = "采集方式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "RequestTime", Title = "刷卡时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "CreateDate", Title = "记录时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "Remarks", Title = "备注" });
        }

        /// <summary>
        /// The popup is built only on the first hover and reused afterwards. Each hover shows it
        /// again if it is hidden.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            if (this.M_frmAnchor == null)
            {
                if (this.M_frmAnchor == null)
                {
                    QueryConditions frm = new QueryConditions(2) { };
                    // The popup raises DoQuery with the condition dictionary as the sender.
                    // MoreCondition is cleared first, so the Union simply copies the new
                    // conditions, and then a query runs immediately.
                    frm.DoQuery += (s, ev) =>
                    {
                        if (this.M_frmAnchor?.Visible ?? false)
                            this.M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> temp)
                        {
                            this.MoreCondition = this.MoreCondition.Union(temp).ToDictionary(k => k.Key, v => v.Value);
                        }
                        this.BtnQuery_Click(sender, e);
                    };
                    this.M_frmAnchor = new FrmAnchor(flowLayoutPanel1, frm);
                    this.M_frmAnchor.KeyPreview = true;
                    this.M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    this.M_frmAnchor.Width = flowLayoutPanel1.Width;
                    // Hiding the popup runs the same MouseLeave handling as leaving the button.
                    this.M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!this.M_frmAnchor.Visible)
                        {
                            this.BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }

            // The width is reset to the form's current width on each show, because the form may
            // have been resized since the popup was built.
            if (this.M_frmAnchor?.Visible == false)
            {
                this.M_frmAnchor.Width = this.Width;
                this.M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// Returns the DataTable that was fetched, or null on an error or when there is nothing to
        /// print. A non-empty FileType or PrintFileType marks an export or print call, and that
        /// changes both the field list and where the result goes.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                this.QueryField.Clear();
                bool IsSum = true;
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    // For RecordType 2 or 3 the service receives IndexMin and IndexMax instead of
                    // the page offset and limit, and IsSum is set to false.
                    if (this.RecordType == 2 || this.RecordType == 3)
                    {
                        offset = this.IndexMin;
                        limit = this.IndexMax;
                        IsSum = false;
                    }
                    // Hidden columns and the row-index and check columns are left out. Each
                    // exported column is aliased by its Title so the file shows captions, and
                    // coded columns become CASE expressions that give the same text as
                    // Grid_CellFormatting.
                    foreach (FieldInfo item in this.FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            !item.Visible)
                        {
                            continue;
                        }
                        else if ("ChargingModel".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            this.QueryField.AppendFormat("case t.{0} when 0 then '扣现' when 1 then '扣次' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("IncDec".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            this.QueryField.AppendFormat("case t.{0} when 0 then '减款' when 1 then '增款' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("CollectionType".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            this.QueryField.AppendFormat("case t.{0} when 0 then '实时' when 1 then '自动采集' when 2 then '232采集' when 3 then 'TCP人工采集' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("IsGreyRecord".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            this.QueryField.AppendFormat("case t.{0} when 0 then '正常记录' when 1 then '灰记录' when -1 then '废记录' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("ConsumeModel".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            this.QueryField.AppendFormat("case t.{0} ", item.Field);
                            // The CASE is built from Util.GetConsumptionModel plus a fixed 99
                            // entry. For example, entries {0:"A",1:"B"} give "case t.ConsumeModel
                            // when 0 then 'A' when 1 then 'B' when 99 then '…' end as 'Title',".
                            foreach (var kv in Util.GetConsumptionModel())
                            {
                                this.QueryField.AppendFormat("when {0} then '{1}' ", kv.Key, kv.Value);
                            }
                            this.QueryField.AppendFormat("when 99 then '因错退还' end as '{0}',", item.Title);
                        }
                        else
                        {
                            this.QueryField.AppendFormat("t.{0} as '{1}',", item.Field, item.Title);
                        }
                    }
                }
                else
                {
                    // In grid mode the query returns raw columns under their own names, so the
                    // grid binds by Field and formats the codes itself.
                    foreach (FieldInfo item in this.FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            !item.Visible)
                        {
                            continue;
                        }
                        this.QueryField.AppendFormat("t.{0},", item.Field);
                    }
                }

                this.queryWhere.Clear();
                this.queryWhereEx.Clear();
                // The "1=1" seed lets every later condition be appended as " and …" without
                // checking whether it is the first.
                this.queryWhere.Append("1=1");
                this.queryWhereEx.Append("1=1");

                this.Orderby = "t.ConsumeTime desc";
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // The service converts both date texts and the chosen column into its own date
                    // expression. BETWEEN includes both ends, and the results are sorted newest
                    // first on that same column.
                    this.queryWhere.AppendFormat(" and ({2} between {0} and {1})",
                        this.Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text),
                        this.Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text),
                        this.Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue));

                    this.Orderby = string.Format("t.{0} desc", cbQueryDate.SelectedValue);
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled so that a keyword containing ' stays inside one
                    // SQL string literal.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    // For the fuzzy mode the keyword is wrapped as LIKE '%kw%'. Otherwise it must
                    // match exactly.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        this.queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        this.queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }

                if (!string.IsNullOrEmpty(txtAmount.Text))
                {
                    // The operator is taken as text from cbAmount. For example, ">=" with "10"
                    // appends " and t.ConsumeAmount>='10'".
                    this.queryWhere.AppendFormat(" and t.{0}{1}'{2}'", "ConsumeAmount", cbAmount.Text, txtAmount.Text.Replace("'", "''"));
                }

                // CardType, ConsumeModel, IsGreyRecord, IncDec and CollectionType go into
                // queryWhereEx without the "t." prefix. The other keys go into queryWhere. OrgID
                // reads the OrgIDSub entry to choose between the base method
                // GetPermissionsListByOrg and a plain equality.
                foreach (string key in this.MoreCondition.Keys)
                {
                    if (key == "CardType" || key == "ConsumeModel" || key == "IsGreyRecord" || key == "IncDec" || key == "CollectionType")
                    {
                        this.queryWhereEx.AppendFormat(" and {0}='{1}'", key, this.MoreCondition[key]?.Replace("'", "''"));
                    }
                    else if (key == "OrgID")
                    {
                        if (this.MoreCondition[key + "Sub"] == "1")
                        {
                            queryWhere = base.GetPermissionsListByOrg(queryWhere, this.MoreCondition[key], string.Format("t.{0}", key));
                        }
                        else
                        {
                            this.queryWhere.AppendFormat(" and t.{0}='{1}'", key, this.MoreCondition[key]?.Replace("'", "''"));
                        }
                    }
                    else if (key == "BusinessID")
                    {
                        // A comma-separated BusinessID becomes an IN list: "a, b," gives " and
                        // t.BusinessID in ('a','b')". Empty entries are dropped, and quotes are
                        // removed rather than doubled.
                        if (this.MoreCondition[key].Contains(','))
                        {
                            var ids = this.MoreCondition[key]
                                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(id => "'" + id.Trim().Replace("'", "") + "'");
                            this.queryWhere.AppendFormat(" and t.{0} in ({1})", key, string.Join(",", ids));
                        }
                        else
                        {
                            this.queryWhere.AppendFormat(" and t.{0}='{1}'", key, this.MoreCondition[key].Trim().Replace("'", ""));
                        }
                    }
                    else if (key == "OperatorName")
                    {
                        // OperatorName is matched against the CreateBy column.
                        this.queryWhere.AppendFormat(" and t.{0}='{1}'", "CreateBy", this.MoreCondition[key]?.Replace("'", "''"));
                    }
                }

                // The base permission filter is added only when the user has not picked a
                // BusinessID explicitly.
                if (!this.MoreCondition.Keys.Contains("BusinessID"))
                {
                    queryWhere = base.GetPermissionsList(queryWhere);
                }
                // The trailing comma from the field-building loops is trimmed off. RecordCount is
                // passed by ref so the service can return the total used by the pager.
                var ds = this.Create<IReportWcfService>().GetReportByPage("GetTransaction", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(),
                    this.QueryField.ToString().Trim(','),
                    this.queryWhere.ToString(),
                    this.Orderby,
                    this.Groupby,
                    offset, limit, ref this.RecordCount, IsSum);

                // The total row is built from the rows just returned, so in grid mode it sums only
                // the current page. The label goes into the first string-typed column. Quantity
                // and TotalMenuAmount are also matched under their captions, because on export the
                // columns are renamed to those titles.
                if (ds != null && ds.Rows.Count > 0)
                {
                    DataRow newRow = ds.NewRow();
                    bool isAdd = false;

                    foreach (DataColumn dc in ds.Columns)
                    {
                        if (!isAdd && "String".Equals(dc.DataType.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            isAdd = true;
                            newRow[dc.ColumnName] = "合计";
                        }

                        if ("TotalMenuAmount".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "Quantity".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "交易金额".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase) ||
                            "数量".Equals(dc.ColumnName, StringComparison.OrdinalIgnoreCase)
                            )
                        {
                            newRow[dc.ColumnName] = ds.Compute(string.Format("sum({0})", dc.ColumnName), "");
                        }
                    }
                    ds.Rows.Add(newRow);
                    // AcceptChanges leaves the added total row in the Unchanged state like the
                    // fetched rows.
                    ds.AcceptChanges();
                }
                if (!string.IsNullOrEmpty(FileType))
                {
                    // The date range goes into the file title only when a date column is selected;
                    // otherwise the label is left blank.
                    string title = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||" :
                        "查询日期：||";
                    LoadingDataToFile(ds, this.Text, "", FileType, "", title);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing needs at least one row. When rows exist, the total row has already
                    // been added above.
                    if (ds == null || ds.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】", 1000, true);
                        return null;
                    }
                    ds.TableName = "ReportData";
                    var data = new Dictionary<string, string>()
                    {
                        { "ReportName",this.Text},
                        { "QueryDate", !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}" :
                        "查询日期："},
                        { "CountType", "" },
                        { "OperatorName",$"制表人："+CurrentUser.UserModel?.UserName }
                    };
                    base.PrintReport(this.PrintFileTemplate, this.PrintFileType, ds, data);
                }
                else
                {
                    // The offset is used as the pager's current page, and the pager's total comes
                    // from RecordCount.
                    this.myPagination.CurrPage = offset;
                    this.myPagination.Count = this.RecordCount;
                    this.bindingSource.DataSource = ds;
                }
                return ds;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both modes are cleared even after an exception, so the next call, such as a page
                // change, is a normal grid query.
                this.PrintFileType = "";
                this.FileType = "";
            }
        }

        /// <summary>
        /// This changes only the displayed text; the bound values keep their numeric codes. Null
        /// and DBNull cells, including the coded cells of the total row, are left as they are.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (!object.Equals(e.Value, null) && !object.Equals(e.Value, DBNull.Value))
            {
                if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "ConsumeModel")
                {
                    // 99 has a fixed label. Any other code is looked up in
                    // Util.GetConsumptionModel, and a code with no entry shows as empty.
                    int consumeModel = Convert.ToInt32(e.Value);
                    switch (consumeModel)
                    {
                        case 99:
                            e.Value = "因错退还";
                            break;
                        default:
                            e.Value = "";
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
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "ChargingModel")
                {
                    // A code outside the listed cases shows as empty in every switch below, rather
                    // than as the raw number.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "扣现";
                            break;
                        case 1:
                            e.Value = "扣次";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "IncDec")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "减款";
                            break;
                        case 1:
                            e.Value = "增款";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "CollectionType")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "实时";
                            break;
                        case 1:
                            e.Value = "自动采集";
                            break;
                        case 2:
                            e.Value = "232采集";
                            break;
                        case 3:
                            e.Value = "TCP人工采集";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "IsGreyRecord")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "正常记录";
                            break;
                        case 1:
                            e.Value = "灰记录";
                            break;
                        case (-1):
                            e.Value = "废记录";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
            }
        }
    }
}
