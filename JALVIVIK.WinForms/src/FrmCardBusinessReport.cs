/*
 * Card business report page. It builds a filter bar (date column and range, keyword column, exact
 * or fuzzy match, card-reader fill-in), defines the grid columns, and turns those filters plus the
 * extra conditions panel into SQL fragments for one paged report service call. InitializeData
 * fills the combo boxes, wires the read-card button and then rebuilds FieldList. GetList reads
 * FieldList to build its select list, so the column set must exist before any query. Screen
 * paging, file export and printing all go through GetList, chosen by FileType and PrintFileType,
 * which are cleared on every exit.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmCardBusinessReport : PageReport
    {
        public FrmCardBusinessReport()
        {
            InitializeComponent();

            this.ShowMoreQuery = true;
            // Replaces the fixed design-time dates with the base page's default query range.
            this.dateStart.Value = QueryStartDate;
            this.dateEnd.Value = QueryEndDate;
            // When the form narrows, the flow panel wraps pnlKeyWord under pnlDate, so both start
            // at the same X. The top panel then doubles its minimum height to show the second row,
            // and returns to one row once they sit side by side again.
            this.SizeChanged += (s, e) =>
            {

                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height;
                }
            };
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitializeData()
        {
            // The key is the column name used by the date filter and sort. The empty key of the
            // disabled entry makes GetList skip the date range and keep the ModifyDate sort.
            this.BindingDataToComboBox(this.cbQueryDate, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("ModifyDate","操作时间"),
                new KeyValuePair<string, string>("AccountTime","开户时间"),
                new KeyValuePair<string, string>("","禁用")
            }, "key", "value");
            this.cbQueryDate.SelectedIndex = 0;

            // Keys are report column names (alias t) that GetList puts straight into the keyword
            // clause.
            this.BindingDataToComboBox(this.cbKeyWord, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("MemberCardNo","卡号"),
                new KeyValuePair<string, string>("MemberCardSN","卡序列号"),
                new KeyValuePair<string, string>("MemberNo","人员编号"),
                new KeyValuePair<string, string>("MemberName","人员姓名"),
                new KeyValuePair<string, string>("IDNO","证件号")
            }, "key", "value");
            this.cbKeyWord.SelectedIndex = 0;
            // Index 0 is exact match; GetList treats only index 1 as a LIKE search.
            this.cbKeyWordSec.SelectedIndex = 0;

            // The button is disabled and the cursor set to wait until finally, so a second click
            // cannot start an overlapping read. Both are restored even when the reader throws.
            this.btnReadCard.Click += (s, e) =>
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    //设置读卡器参数
                    this.SetXFCardFactoryParameters();

                    // Parameters are applied first so that InitData and ReadCard use the current
                    // settings.
                    XFCardFactory.Instance.InitData();

                    // HLReverse falls back to 0 when no system parameters are loaded.
                    bool Result = XFCardFactory.Instance.ReadCard(this.SysParameters?.HLReverse ?? 0);

                    if (Result)
                    {
                        XFCardFactory.Instance.Beep(1);
                        // The keyword box gets the card field matching the chosen column. For
                        // columns the card does not supply here (MemberNo, IDNO), the column is
                        // switched to card number.
                        if ("MemberCardNo".Equals(this.cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        else if ("MemberCardSN".Equals(this.cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else if ("MemberName".Equals(this.cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        }
                        else
                        {
                            this.cbKeyWord.SelectedValue = "MemberCardNo";
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // A failed read can still leave CardID set. The serial number is then used
                        // and the column switched to MemberCardSN so the filter matches it.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            this.cbKeyWord.SelectedValue = "MemberCardSN";
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // With neither a full read nor a serial number, failure is reported
                            // and focus returns to the box for manual entry.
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
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            base.InitializeData();

            // The list is cleared after the base call, so these columns replace whatever it held.
            FieldList.Clear();
            // GetList leaves RowIndex (and RowCheck) out of the SQL select list; it exists only in
            // the grid.
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo() { Field = "BusinessName", Title = "所属区域", Width = 145, Frozen = true });
            FieldList.Add(new FieldInfo() { Field = "OrgName", Title = "所属组织", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "FullPath", Title = "组织全路径", Width = 200 });
            FieldList.Add(new FieldInfo() { Field = "MemberNo", Title = "人员编号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MemberName", Title = "人员姓名", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "OldCardNo", Title = "旧卡号", Width = 120 });
            // These Field values go into the select list as they stand, so the report query must
            // expose columns with exactly these names.
            FieldList.Add(new FieldInfo() { Field = "业务类型", Title = "业务类型", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "Deposit", Title = "押金", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "Balance", Title = "现金钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "Subsidies", Title = "补贴钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "CardFee", Title = "卡费", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "RefundBalance", Title = "退还现金", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "RefundSubsidies", Title = "退还补贴", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "RefundDeposit", Title = "退还押金", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "操作类型", Title = "操作类型", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            // ModifyDate is also the default sort and the default date filter column.
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "Remarks", Title = "备注" });

        }

        /// <summary>
        /// The conditions panel is built once, on the first hover, and reused; later hovers only
        /// show it again if it is hidden.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);

            //实例化一个更多条件输入面板(锚定面板)
            if (M_frmAnchor == null)
            {
                //根据需要构造相应的操作面板
                if (M_frmAnchor == null)
                {
                    QueryConditions ucConditions = new QueryConditions(3);

                    // On query the panel hides and MoreCondition becomes a copy of the submitted
                    // dictionary (Union with an emptied dictionary). Then the main query runs, so
                    // the extra filters reach GetList through MoreCondition. If the sender is not
                    // a dictionary, the conditions stay empty.
                    ucConditions.DoQuery += (s, ev) =>
                    {
                        //锚定窗口始终显示的命令
                        if (M_frmAnchor?.Visible ?? false)
                            M_frmAnchor?.Hide();

                        MoreCondition.Clear();

                        if (s is Dictionary<string, string> dicCondition)
                        {
                            MoreCondition = MoreCondition.Union(dicCondition).ToDictionary(k => k.Key, v => v.Value);
                        }

                        // Reuses the sender and args captured on the first hover.
                        BtnQuery_Click(sender, e);
                    };

                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, ucConditions);
                    this.M_frmAnchor.KeyPreview = true;
                    this.M_frmAnchor.BackColor = this.flowLayoutPanel1.BackColor;
                    this.M_frmAnchor.Width = this.flowLayoutPanel1.Width;
                    // Any hide, including the one on query, runs the more button's leave handling.
                    this.M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!this.M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };

                }
            }

            if (M_frmAnchor?.Visible == false)
            {
                // Width is reset to the form width on each show, replacing the flow-panel width
                // set at creation.
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <param name="offset">偏移量</param>
        /// <param name="limit">每页条数</param>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // QueryField is rebuilt from the visible FieldList entries on every call; its
                // trailing comma is trimmed at the service call.
                this.QueryField.Clear();

                var IsPaged = true;

                //执行导出时按要求初始设置
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    //选择记录导出
                    if (this.RecordType == 2 || this.RecordType == 3)
                    {
                        // For record types 2 and 3, IndexMin and IndexMax replace offset and limit
                        // and paging is off. For example, IndexMin 10 and IndexMax 30 pass 10 and
                        // 30 with IsPaged false.
                        offset = this.IndexMin;
                        limit = this.IndexMax;
                        IsPaged = false;
                    }

                    //导出全部数据
                    foreach (FieldInfo fieldInfo in FieldList)
                    {
                        if ("RowIndex".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || !fieldInfo.Visible)
                        {
                            continue;
                        }
                        // Exports alias each column to its Title so file headers show the
                        // captions, e.g. Deposit gives t.Deposit as '押金',.
                        this.QueryField.AppendFormat("t.{0} as '{1}',", fieldInfo.Field, fieldInfo.Title);
                    }
                }
                else
                {
                    foreach (FieldInfo fieldInfo in FieldList)
                    {
                        if ("RowIndex".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || !fieldInfo.Visible)
                        {
                            continue;
                        }
                        // Screen queries keep plain column names, matching the Field names of the
                        // grid columns.
                        this.QueryField.AppendFormat("t.{0},", fieldInfo.Field);
                    }
                }

                // queryWhere filters report rows (alias t), while queryWhereEx carries
                // extra-condition clauses on aliases x and c. Both start with 1=1 so every later
                // clause can begin with and.
                this.queryWhere.Clear();
                this.queryWhereEx.Clear();
                this.queryWhere.Append("1=1");
                this.queryWhereEx.Append("1=1");
                this.Orderby = "t.ModifyDate desc";

                //查询条件逻辑
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // {0} and {1} are the converted start and end text and {2} the converted
                    // column, giving (column between start and end). The chosen date column also
                    // becomes the sort.
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})", this.Create<IReportWcfService>().ConvertDateValueFormat(this.dateStart.Text), this.Create<IReportWcfService>().ConvertDateValueFormat(this.dateEnd.Text), this.Create<IReportWcfService>().ConvertDateFormat($"t.{cbQueryDate.SelectedValue}"));
                    Orderby = $"t.{cbQueryDate.SelectedValue} desc";
                }

                if (!string.IsNullOrEmpty(this.txtKeyWord.Text))
                {
                    // Quotes are doubled, so a'b becomes a''b inside the literal.
                    var keyWord = this.txtKeyWord.Text.Replace("'", "''");
                    if (this.cbKeyWordSec.SelectedIndex == 1)
                    {
                        // Fuzzy mode wraps the keyword in % on both sides, e.g. 123 becomes like
                        // '%123%'.
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                }

                // Only four keys add clauses; OrgIDSub is read only as a flag by the OrgID branch,
                // and any other key is ignored.
                foreach (var key in MoreCondition.Keys)
                {
                    if (key == "BusinessType")
                    {
                        this.queryWhereEx.AppendFormat(" and x.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                    }
                    else if (key == "OrgID")
                    {
                        // OrgIDSub equal to "1" widens the org filter through
                        // GetPermissionsListByOrg on c.OrgID; otherwise the filter is an exact
                        // match.
                        if (MoreCondition[$"{key}Sub"] == "1")
                        {
                            this.queryWhereEx = GetPermissionsListByOrg(this.queryWhereEx, MoreCondition[key], $"c.{key}");
                        }
                        else
                        {
                            this.queryWhereEx.AppendFormat(" and c.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                        }
                    }
                    else if (key == "BusinessID")
                    {
                        // Quotes are stripped first. A comma list becomes an in clause, e.g. 1, 2
                        // gives in ('1','2'), and a single value becomes an equality with one
                        // quoted literal.
                        if (MoreCondition[key].Contains(","))
                        {
                            this.queryWhereEx.AppendFormat(" and x.{0} in ({1})", key, ToSqlLiteralList(MoreCondition[key].Replace("'", "")));
                        }
                        else
                        {
                            this.queryWhereEx.AppendFormat(" and x.{0}={1}", key, ToSqlLiteralList(MoreCondition[key].Replace("'", "")));
                        }
                    }
                    else if (key == "OperatorName")
                    {
                        // OperatorName filters on the CreateBy column.
                        this.queryWhereEx.AppendFormat(" and x.{0}='{1}'", "CreateBy", MoreCondition[key]?.Replace("'", "''"));
                    }
                }

                //如果不设置业务分组，则添加数据权限
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    // Data permissions are added only when no BusinessID filter was chosen.
                    queryWhere = GetPermissionsList(queryWhere);
                }

                // RecordCount is filled through ref with the total matching rows for the pager.
                var dt = this.Create<IReportWcfService>().GetReportByPage("GetCardBusiness", this.dateStart.Value, this.dateEnd.Value, queryWhereEx.ToString(), this.QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, offset, limit, ref RecordCount, IsPaged);

                if (!string.IsNullOrEmpty(FileType))
                {
                    // The header line carries the date range only when a date column is active.
                    string dateRange = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}||", dateStart.Value, dateEnd.Value) : "查询日期：||";

                    this.LoadingDataToFile(dt, this.Text, "", this.FileType, "", dateRange, "");
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        this.ShowWarningTip(this, "打印失败【无数据】");
                        // Returning here still runs finally, so the print flag is cleared.
                        return null;
                    }

                    // The print template receives the table as ReportData, with ReportName,
                    // QueryDate, CountType and OperatorName as parameters.
                    dt.TableName = "ReportData";
                    var PrintParameters = new Dictionary<string, string>() {
                        {"ReportName",this.Text },
                        {"QueryDate",!cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}", dateStart.Value, dateEnd.Value) : "查询日期："  },
                        {"CountType","" },
                        {"OperatorName",$"制表人：{CurrentUser.UserModel?.UserName}" }
                    };

                    this.PrintReport(PrintFileTemplate, PrintFileType, dt, PrintParameters);
                }
                else
                {
                    // The screen branch updates the pager and rebinds the grid; only this branch
                    // touches the visible data.
                    this.myPagination.CurrPage = offset;
                    this.myPagination.Count = this.RecordCount; ;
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
                //将必要内容恢复到初始状态
                this.PrintFileType = "";
                // Clearing both flags in finally makes each export or print request run once. The
                // next call is a screen query again, even after an exception.
                this.FileType = "";
            }
        }

        /// <summary>
        /// Splits on commas, trims each part, doubles its quotes and wraps it in single quotes. For
        /// example, 5, 7 gives '5','7', and a value without a comma gives one literal.
        /// </summary>
        private static string ToSqlLiteralList(string value)
        {
            return string.Join(",", value.Split(',').Select(v => $"'{v.Trim().Replace("'", "''")}'"));
        }
    }
}
