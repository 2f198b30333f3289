/*
 * Shows a paged report of point records with a top filter bar and a pop-up panel for more
 * conditions. The filter bar holds a date range, a keyword and a points comparison. InitializeData
 * binds the combo boxes, wires card reading into the keyword box and rebuilds FieldList, which
 * defines the grid columns. GetList turns the controls and MoreCondition into SQL fragments
 * (select list, two where clauses, order) and sends them to the report service as
 * "GetIntegralReport". The result goes to export, to printing or to the grid, chosen by whether
 * FileType or PrintFileType was set before the call; both are cleared afterwards. The
 * constructor's size handler resizes the top panel as the filter panels wrap.
 */
using JALVIVIK.WinUtils;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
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
    public class FrmIntegralReport : PageReport
    {
        /// <summary>
        /// Holds the three filter panels; their wrapped positions drive the top panel height, and
        /// it also anchors the more-conditions pop-up.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel pnlDate;
        /// <summary>
        /// The selected value is the date column name; the empty-valued entry turns date filtering
        /// off in GetList.
        /// </summary>
        private UIComboBox cbQueryDate;
        private UIDatetimePicker dateEnd;
        private UIDatetimePicker dateStart;
        private Label label4;
        private Panel pnlAmount;
        /// <summary>
        /// The chosen operator text goes directly into the points comparison in GetList.
        /// </summary>
        private UIComboBox cbAmount;
        private UITextBox txtAmount;
        private Label lbAmount;
        private Panel pnlKeyWord;
        private UIButton btnReadCard;
        /// <summary>
        /// Index 1 selects a LIKE match in GetList; any other index selects equality.
        /// </summary>
        private UIComboBox cbKeyWordSec;
        /// <summary>
        /// Values are alias-qualified column names that GetList inserts into the where clause as
        /// they stand.
        /// </summary>
        private UIComboBox cbKeyWord;
        private UITextBox txtKeyWord;
        private IContainer components = null;

        public FrmIntegralReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;

            // The pickers start from the base page's query dates, replacing the designer's fixed
            // values.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;
            // The top panel height is a multiple of its minimum height. It is doubled when
            // pnlAmount starts at pnlDate's X, tripled when pnlKeyWord does (this is checked
            // second), and otherwise one row. At the designer width all three panels fit on one
            // row (3–453, 459–814, 820–1080), so the height stays at the minimum.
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
            // The second entry has an empty key; selecting it skips the date condition and keeps
            // the default ordering in GetList.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("CreateDate", Language.Load("记录时间")),
                new KeyValuePair<string, string>("","禁用"),
            }, "key", "value");
            cbQueryDate.SelectedIndex = 0;

            // Keys carry the b. and x. table aliases used by the service query; selecting one
            // decides which column the keyword is matched against.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("b.MemberCardNo", Language.Load("卡号")),
                new KeyValuePair<string, string>("b.MemberCardSN", Language.Load("卡序列号")),
                new KeyValuePair<string, string>("b.MemberNo", Language.Load("人员编号")),
                new KeyValuePair<string, string>("b.MemberName", Language.Load("人员姓名")),
                new KeyValuePair<string, string>("b.IDNO", Language.Load("证件号")),
                new KeyValuePair<string, string>("x.TerminalNo", Language.Load("终端号")),
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 starts keyword matching in exact (equality) mode.
            cbKeyWordSec.SelectedIndex = 0;
            btnReadCard.Click += (s, e) =>
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    // Reader parameters must be applied before InitData and ReadCard use them.
                    SetXFCardFactoryParameters();

                    XFCardFactory.Instance.InitData();
                    // When SysParameters is null, 0 is passed as the HLReverse setting.
                    bool flag = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (flag)
                    {
                        XFCardFactory.Instance.Beep(1);
                        // On a full read, the keyword text takes the card value that matches the
                        // current key column: card number, card serial or name. Any other key
                        // column (member number, ID number, terminal) is switched to card number
                        // first.
                        if ("b.MemberCardNo".Equals(Extend.ToStringEx(cbKeyWord.SelectedValue), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        else if ("b.MemberCardSN".Equals(Extend.ToStringEx(cbKeyWord.SelectedValue), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else if ("b.MemberName".Equals(Extend.ToStringEx(cbKeyWord.SelectedValue), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        }
                        else
                        {
                            cbKeyWord.SelectedValue = "b.MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // The read failed, but if a card serial was still obtained, the search
                        // switches to the serial column so the lookup can go ahead.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "b.MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // Nothing usable was read: the error tip shows for 1000 ms and focus
                            // moves to the box for manual entry.
                            ShowErrorTip(this, btnReadCard.Text + "失败", 1000);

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
                    // Runs on success, failure and exception alike, so the button never stays
                    // disabled.
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            // The base call comes before the column list is built; FieldList is then cleared, so
            // only the columns below define this report.
            base.InitializeData();

            //配置列表字段

            FieldList.Clear();
            // The order of entries sets the grid column order and, for exports, the order of the
            // SELECT list. RowIndex is added here but skipped by GetList because it is not a query
            // column; the first two columns are frozen.
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = Language.Load("序"), Width = 40
                , Frozen = true
            });
            FieldList.Add(new FieldInfo { Field = "BusinessName", Title = Language.Load("所属区域"), Width = 145
                , Frozen = true
            });
            FieldList.Add(new FieldInfo { Field = "OrgName", Title = Language.Load("所属组织"), Width = 100});
            FieldList.Add(new FieldInfo { Field = "FullPath", Title = Language.Load("组织全路径"), Width = 200});
            FieldList.Add(new FieldInfo { Field = "MemberNo", Title = Language.Load("人员编号"), Width = 100});
            FieldList.Add(new FieldInfo { Field = "MemberName", Title = Language.Load("人员姓名"), Width = 100});
            FieldList.Add(new FieldInfo { Field = "MemberCardNo", Title = Language.Load("卡号"), Width = 120});
            FieldList.Add(new FieldInfo { Field = "MemberCardSN", Title = Language.Load("卡序列号"), Width = 120});
            FieldList.Add(new FieldInfo { Field = "Integral", Title = Language.Load("积分"), Width = 100});
            FieldList.Add(new FieldInfo { Field = "SurpIntegral", Title = Language.Load("剩余积分"), Width = 100});
            // The stored value is a numeric code (0 or 1). It is turned into text by
            // Grid_CellFormatting on screen and by a CASE expression in exported SQL.
            FieldList.Add(new FieldInfo { Field = "IncDec", Title = Language.Load("增减模式"), Width = 100});
            FieldList.Add(new FieldInfo { Field = "IntegralSource", Title = Language.Load("积分来源"), Width = 150});
            // The format applies to the displayed timestamp only; the query returns the raw
            // column.
            FieldList.Add(new FieldInfo { Field = "CreateDate", Title = Language.Load("记录时间"), Width = 165, Format = "yyyy-MM-dd HH:mm:ss"});
            FieldList.Add(new FieldInfo { Field = "Remarks", Title = Language.Load("备注")});

        }
        
        /// <summary>
        /// Builds the pop-up only once, on the first hover; later hovers just show it again if it
        /// is hidden.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    QueryConditions queryControl = new QueryConditions(6);
                    // Runs a query from the pop-up: hides it, replaces MoreCondition with the
                    // dictionary passed as sender, then queries. Because MoreCondition was just
                    // cleared, the Union is a plain copy; a sender that is not a dictionary leaves
                    // it empty, so the query runs with no extra conditions.
                    queryControl.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> dicValue)
                        {
                            MoreCondition = MoreCondition.Union(dicValue).ToDictionary(k => k.Key, v => v.Value);
                }

                // Reuses the sender and arguments captured from the hover event that built the
                // pop-up.
                BtnQuery_Click(sender, e);
                    };

                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, queryControl);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;
                    // Hiding the pop-up by any means calls BtnMore_MouseLeave with the original
                    // hover arguments.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // On each showing, the pop-up is widened to the current form width.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// Builds the query from the current controls, then routes the result to a file, a print or
        /// the grid. It returns the table, or null on an empty print or an error.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // QueryField is shared page state, so it is reset before each build.
                QueryField.Clear();

                bool serverPaging = true;
                // Export or print path: columns get aliases, and the row range may differ from the
                // visible page.
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    // With RecordType 2 or 3, IndexMin and IndexMax replace offset and limit and
                    // server paging is turned off. Otherwise the current page's offset and limit
                    // are used.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        serverPaging = false;
                    }

                    // Each visible column is aliased to its localized title so exported headings
                    // read naturally. RowIndex, RowCheck and hidden columns are omitted.
                    foreach (var fieldInfo in FieldList)
                    {
                        if (string.Equals(fieldInfo.Field, "RowIndex", StringComparison.OrdinalIgnoreCase)
                            || string.Equals(fieldInfo.Field, "RowCheck", StringComparison.OrdinalIgnoreCase)
                            || !fieldInfo.Visible) continue;

                        if (string.Equals(fieldInfo.Field, "IncDec", StringComparison.OrdinalIgnoreCase))
                        {
                            // Produces "case t.IncDec when 0 then '<increase>' when 1 then
                            // '<decrease>' end as '<title>',"; any other code comes out as NULL.
                            QueryField.AppendFormat("case t.{0} when 0 then '" + Language.Load("增加") + "' when 1 then '" + Language.Load("减少") + "' end as '{1}',", fieldInfo.Field, fieldInfo.Title);
                        }
                        else
                        {
                            QueryField.AppendFormat("t.{0} as '{1}',", fieldInfo.Field, fieldInfo.Title);
                        }
                    }
                }
                else
                {
                    // Grid path: raw column names, for example "t.BusinessName,t.OrgName,…,". The
                    // trailing comma is trimmed at the service call.
                    foreach (var fieldInfo in FieldList)
                    {
                        if (string.Equals(fieldInfo.Field, "RowIndex", StringComparison.OrdinalIgnoreCase)
                            || string.Equals(fieldInfo.Field, "RowCheck", StringComparison.OrdinalIgnoreCase)
                            || !fieldInfo.Visible) continue;
                        QueryField.AppendFormat("t.{0},", fieldInfo.Field);
                    }
                }

                // queryWhere receives the permission filter and queryWhereEx the user's filters.
                // Both start with "1=1" so every condition can be appended with " and".
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                Orderby = "t.ConsumeTime desc";
                

                // Date literals and the column expression are formatted by the service, so the SQL
                // date syntax is decided there. With CreateDate selected, the range applies to
                // x.CreateDate and the order becomes "t.CreateDate desc".
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhereEx.AppendFormat(" and ({2} between {0} and {1})",
                        Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text),
                        Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text),
                        Create<IReportWcfService>().ConvertDateFormat("x." + cbQueryDate.SelectedValue));

                    Orderby = string.Format("t.{0} desc", cbQueryDate.SelectedValue);
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled before quoting, so O'Neil becomes O''Neil.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");

                    // In fuzzy mode, "abc" becomes " and b.MemberNo like '%abc%'"; otherwise " and
                    // b.MemberNo='abc'".
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhereEx.AppendFormat(" and {0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }

                }

                if (!string.IsNullOrEmpty(txtAmount.Text))
                {
                    // The value is compared as a quoted string. Choosing ">=" with 100 appends "
                    // and x.Integral>='100'".
                    queryWhereEx.AppendFormat(" and x.{0}{1}'{2}'", "Integral", cbAmount.Text, txtAmount.Text.Replace("'", "''"));
                }

                //条件查询
                foreach (string key in MoreCondition.Keys)
                {
                    // Only IncDec, OrgID and BusinessID add conditions; other keys, such as
                    // OrgIDSub, are read only as modifiers.
                    if (key == "IncDec")
                    {
                        queryWhereEx.AppendFormat(" and x.{0}='{1}'", key, EscapeSqlValue(MoreCondition[key]));
                    }
                    else if (key == "OrgID")
                    {
                        // OrgID requires an OrgIDSub entry, or the indexer throws. The value "1"
                        // includes sub-organisations through GetPermissionsListByOrg, whose
                        // returned builder replaces queryWhereEx.
                        if (MoreCondition[key + "Sub"] == "1")
                        {
                            queryWhereEx = GetPermissionsListByOrg(queryWhereEx, MoreCondition[key], $"b.{key}");
                        }
                        else
                        {
                            queryWhereEx.AppendFormat(" and b.{0}='{1}'", key, EscapeSqlValue(MoreCondition[key]));
                        }
                    }
                    else if (key == "BusinessID")
                    {
                        // A comma list becomes an IN list: quotes are stripped, then each item is
                        // trimmed, escaped and quoted. "a, b" yields " and d.BusinessID in
                        // ('a','b')".
                        if (MoreCondition[key].Contains(","))
                        {
                            queryWhereEx.AppendFormat(" and d.{0} in ({1})", key,
                                string.Join(",", MoreCondition[key].Replace("'", "").Split(',').Select(v => "'" + EscapeSqlValue(v.Trim()) + "'")));
                        }
                        else
                        {
                            queryWhereEx.AppendFormat(" and d.{0}='{1}'", key, EscapeSqlValue(MoreCondition[key].Replace("'", "")));
                        }
                    }
                }

                // The user's permission restriction is applied only when no specific BusinessID
                // was chosen.
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    queryWhere = GetPermissionsList(queryWhere);
                }

                // RecordCount is passed by ref and holds the total row count after the call.
                var tb = Create<IReportWcfService>().GetReportByPage("GetIntegralReport", dateStart.Value, dateEnd.Value, queryWhereEx.ToString()
                    , QueryField.ToString().Trim(','), queryWhere.ToString()
                    , Orderby, Groupby, offset,
                    limit,
                    ref RecordCount, serverPaging);

                //导出处理
                if (!string.IsNullOrEmpty(FileType))
                {
                    // Adds a header line for the export that carries the date range only when date
                    // filtering is on.
                    string strWhere = !cbQueryDate.SelectedValue.IsNullOrEmptyEx()
                        ? $"{"查询日期".Load()}：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||"
                        : $"{"查询日期".Load()}：||";
                    LoadingDataToFile(tb, Text, "", FileType, "", strWhere);
                }
                //打印处理
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // An empty print result shows a warning and returns null; the finally block
                    // still clears the file types.
                    if (tb == null || tb.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】".Load(), 1000);
                        return null;
                    }
                    // The table is renamed before PrintReport receives it alongside the data
                    // dictionary.
                    tb.TableName = "ReportData";

                    Dictionary<string, string> data = new Dictionary<string, string>
                {
                    { "ReportName",this.Text},
                    { "QueryDate", !cbQueryDate.SelectedValue.IsNullOrEmptyEx()
                        ? $"{"查询日期".Load()}：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}"
                        : $"{"查询日期".Load()}："},
                    { "CountType",""},
                    { "OperatorName",$"{"制表人".Load()}：{CurrentUser.UserModel?.UserName}"},
                };

                    PrintReport(PrintFileTemplate, PrintFileType, tb, data);
                }
                else
                {
                    // Grid path: the pager is updated from offset and the total before the table
                    // is bound for display.
                    this.myPagination.CurrPage = offset;
                    this.myPagination.Count = RecordCount;

                    this.bindingSource.DataSource = tb;
                }
                return tb;

            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Clearing both types ensures the next call takes the grid path, even after an
                // error or early return.
                PrintFileType = "";
                FileType = "";
            }
        }

        /// <summary>
        /// Null becomes an empty string, and each single quote is doubled for use inside a quoted
        /// SQL literal.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Applies base formatting first, then replaces IncDec codes on screen: 0 and 1 get their
        /// labels, any other number becomes blank, and null values are left alone.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (e.Value==null)
            {
                return;
            }
            if (grid.Columns[e.ColumnIndex].DataPropertyName == "IncDec")
            {
                switch (Convert.ToInt32(e.Value))
                {
                    case 0:
                        e.Value = "增加";
                        break;
                    case 1:
                        e.Value = "减少";
                        break;
                    default:
                        e.Value = "";
                        break;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container here, and the base class releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order in which panels are added to flowLayoutPanel1 (date, keyword,
        /// amount) is the wrap order read by the SizeChanged handler.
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
            this.pnlAmount = new Panel();
            this.cbAmount = new UIComboBox();
            this.txtAmount = new UITextBox();
            this.lbAmount = new Label();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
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
            this.myPagination.Size = new Size(1144, 35);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.flowLayoutPanel1);
            this.pnlTop.Size = new Size(1144, 34);
            this.pnlTop.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlDate);
            this.flowLayoutPanel1.Controls.Add(this.pnlKeyWord);
            this.flowLayoutPanel1.Controls.Add(this.pnlAmount);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(1084, 34);
            this.flowLayoutPanel1.TabIndex = 2;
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
            // pnlAmount
            // 
            this.pnlAmount.Controls.Add(this.cbAmount);
            this.pnlAmount.Controls.Add(this.txtAmount);
            this.pnlAmount.Controls.Add(this.lbAmount);
            this.pnlAmount.Location = new Point(820, 3);
            this.pnlAmount.Name = "pnlAmount";
            this.pnlAmount.Padding = new Padding(2);
            this.pnlAmount.Size = new Size(260, 28);
            this.pnlAmount.TabIndex = 144;
            // 
            // cbAmount
            // 
            this.cbAmount.DropDownStyle = UIDropDownStyle.DropDownList;
            this.cbAmount.FillColor = Color.White;
            this.cbAmount.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbAmount.Items.AddRange(new object[] {
            "=",
            ">",
            ">=",
            "<",
            "<=",
            "!="});
            this.cbAmount.Location = new Point(73, 1);
            this.cbAmount.Margin = new Padding(4, 5, 4, 5);
            this.cbAmount.MinimumSize = new Size(55, 0);
            this.cbAmount.Name = "cbAmount";
            this.cbAmount.Padding = new Padding(0, 0, 30, 2);
            this.cbAmount.Size = new Size(55, 26);
            this.cbAmount.Style = UIStyle.Custom;
            this.cbAmount.StyleCustomMode = true;
            this.cbAmount.TabIndex = 3;
            this.cbAmount.Text = "=";
            this.cbAmount.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // txtAmount
            // 
            this.txtAmount.CanEmpty = true;
            this.txtAmount.Cursor = Cursors.IBeam;
            this.txtAmount.FillColor = Color.White;
            this.txtAmount.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtAmount.Location = new Point(136, 1);
            this.txtAmount.Margin = new Padding(4, 5, 4, 5);
            this.txtAmount.Maximum = 2147483647D;
            this.txtAmount.Minimum = -2147483648D;
            this.txtAmount.MinimumSize = new Size(1, 1);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Padding = new Padding(5);
            this.txtAmount.Size = new Size(122, 26);
            this.txtAmount.TabIndex = 4;
            this.txtAmount.Watermark = "请输入";
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbAmount.Location = new Point(4, 4);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new Size(37, 20);
            this.lbAmount.TabIndex = 141;
            this.lbAmount.Text = "积分";
            // 
            // FrmIntegralReport
            // 
            this.AutoScaleDimensions = new SizeF(10F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1144, 450);
            this.Name = "FrmIntegralReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmIntegralReport";
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.pnlAmount.ResumeLayout(false);
            this.pnlAmount.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
