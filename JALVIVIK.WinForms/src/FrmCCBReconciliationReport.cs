/*
 * Builds a paged report of payment reconciliation records, with filters for date, keyword, amount
 * and reconciliation state, a summed total row, and export or direct printing. InitializeData
 * fills the filter combos and the column list in FieldList. GetList then turns those filters and
 * columns into the field list, where clause and order passed to the report service.
 * BtnMore_MouseEnter opens an extra-conditions panel whose query fills MoreCondition and reruns
 * the search. Grid_CellFormatting turns the numeric state into text for on-screen rows; the export
 * path does the same in SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;
using JALVIVIK.IWcfService;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 建行龙支付明细查询
    /// </summary>
    public partial class FrmCCBReconciliationReport : PageReport
    {
        public FrmCCBReconciliationReport()
        {
            InitializeComponent();

            // The designer labels the amount filter 操作金额, so it is renamed here to match the
            // PayAmount column it filters.
            this.Text = "建行龙支付对账明细表";
            lbAmount.Text = "支付金额";
            base.ShowMoreQuery = true;
            dateStart.Value = base.QueryStartDate;
            dateEnd.Value = base.QueryEndDate;
            // The flow panel wraps its three filter panels when the form narrows, so the header
            // height is set from where they landed. For example, if pnlAmount wraps to the left
            // edge, it shares pnlDate's X and the header grows to twice its minimum height. The
            // second branch applies when pnlKeyWord shares pnlDate's X but pnlAmount does not.
            this.SizeChanged += (s,e)=> {
                if (pnlDate.Location.X == pnlAmount.Location.X) { pnlTop.Height = pnlTop.MinimumSize.Height * 2; }
                else if (pnlDate.Location.X == pnlKeyWord.Location.X) { pnlTop.Height = pnlTop.MinimumSize.Height * 3; }
                else { pnlTop.Height = pnlTop.MinimumSize.Height; }
            };
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitializeData()
        {
            // The value of each entry is the column used for the date filter and sort in GetList.
            // The empty value (禁用) turns both off.
            base.BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string,string>("CreateDate","操作时间"),
                new KeyValuePair<string,string>("PayTime","支付时间"),
                new KeyValuePair<string,string>("","禁用"),
            });
            cbQueryDate.SelectedIndex = 0;

            // The values are inserted as column names into the keyword clause in GetList.
            base.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string,string>("UserNo","用户编号"),
                new KeyValuePair<string,string>("BankSerialNo","卡序列号"),
            });
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is 精确, an exact match. Index 1 is 模糊, which GetList turns into a LIKE match.
            cbKeyWordSec.SelectedIndex = 0;

            // The button starts hidden, so this handler only runs if something else makes it
            // visible.
            btnReadCard.Visible =false;
            // The card is read and its data copied into the keyword box, based on which keyword
            // field is selected. The cursor and button state are restored in finally, so a
            // throwing reader cannot leave the button disabled.
            btnReadCard.Click += (s, e) => {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    bool ISok = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (ISok)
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
                        else { cbKeyWord.SelectedValue = "MemberCardNo"; txtKeyWord.Text = XFCardFactory.Instance.CardID; }
                    }
                    else
                    {
                        // A failed read can still leave a card ID; that partial result is used
                        // instead of reporting an error.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardNo"; txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            base.ShowErrorTip(this, btnReadCard.Text + "失败", 1000);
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
            // The combos are bound before the base initialization runs.
            base.InitializeData();

            //设置列表需要显示的字段  
            FieldList.Clear();
            // The order here sets the grid column order and the select-list order in GetList.
            // RowIndex is frozen as a row counter and is never sent to the query.
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo() { Field = "UserNo", Title = "用户编号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "PayCategory", Title = "缴费类目", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "BankSerialNo", Title = "银行流水号", Width = 200 });
            FieldList.Add(new FieldInfo() { Field = "PayAmount", Title = "支付金额", Width = 120 , Format = "N2"});
            FieldList.Add(new FieldInfo() { Field = "PayTime", Title = "支付时间", Width = 165 , Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "ReconciliationState", Title = "对账结果", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "CreateDate", Title = "操作时间", Width = 165 , Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "Remarks", Title = "备注" });
        }
        /// <summary>
        /// 鼠标移入更多按钮事件
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);

            // The panel is built only once and reused on later hovers, so its handlers are
            // attached a single time.
            if (M_frmAnchor == null)
            {
                // 往Panel控件加载一个FrmAnchor窗体
                if (M_frmAnchor == null)
                {
                    QueryConditions cv = new QueryConditions(1);
                    // Runs when the condition panel submits. The panel is hidden and MoreCondition
                    // is rebuilt from the submitted dictionary, since a union onto a cleared
                    // dictionary is just a copy. The query is then rerun with the new conditions.
                    cv.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> dict)
                        {
                            MoreCondition = MoreCondition.Union(dict).ToDictionary(k => k.Key, v => v.Value);
                        }
                        BtnQuery_Click(sender, e);
                    };
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, cv);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;
                    // Hiding the panel by any route runs the mouse-leave handling, so the More
                    // button's state goes back to normal.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // The panel is stretched to the current form width each time it is shown, so it
            // matches the width after a resize.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="offset">起始数</param>
        /// <param name="limit">每页最大数</param>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                //拼接要查询的字段  
                QueryField.Clear();
                bool ishander = true; //是否处理
                // Export or print is pending. Columns are aliased to their titles so the file
                // headers are readable.
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    // For these record types, the page arguments are replaced by the stored index
                    // range. ishander is passed as false to the service.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin; limit = IndexMax; ishander = false;
                    }
                    foreach (FieldInfo fl in FieldList)
                    {
                        if ("RowIndex".Equals(fl.Field, StringComparison.OrdinalIgnoreCase) ||
                                "RowCheck".Equals(fl.Field, StringComparison.OrdinalIgnoreCase) || fl.Visible == false)
                        {
                            continue;
                        }
                        else if ("ReconciliationState".Equals(fl.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // The state is decoded in SQL because exported rows never pass through
                            // Grid_CellFormatting.
                            QueryField.AppendFormat("case t.{0} when 0 then '未匹配' when 1 then '对账成功' end as '{1}',", fl.Field, fl.Title);
                        }
                        else
                        {
                            QueryField.AppendFormat("t.{0} as '{1}',", fl.Field, fl.Title);
                        }
                    }
                }
                else
                {
                    foreach (FieldInfo fl in FieldList)
                    {
                        if ("RowIndex".Equals(fl.Field, StringComparison.OrdinalIgnoreCase) ||
                                "RowCheck".Equals(fl.Field, StringComparison.OrdinalIgnoreCase) || fl.Visible == false)
                        {
                            continue;
                        }
                        // Grid mode selects raw column names so the DataPropertyName of each grid
                        // column still binds.
                        QueryField.AppendFormat("t.{0},", fl.Field);
                    }
                }
                queryWhere.Clear();
                queryWhereEx.Clear();
                // Both clauses start with "1=1", so every later condition can be appended with a
                // leading " and".
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                Orderby = "t.CreateDate desc";
                //查询单据日期
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // The service formats the bounds and the column for its database dialect. The
                    // same column then drives the descending sort.
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text, ""), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text, ""), Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue));
                    Orderby = string.Format("t.{0} desc", cbQueryDate.SelectedValue);
                }
                //查询关键字
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Doubling single quotes keeps a keyword such as O'Brien inside the SQL string
                    // literal.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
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
                    // The comparison operator is taken from the cbAmount list (=, >, >=, <, <=,
                    // !=). Entering 100 with ">=" gives "t.PayAmount>='100'".
                    queryWhere.AppendFormat(" and t.{0}{1}'{2}'", "PayAmount", cbAmount.Text, txtAmount.Text.Replace("'", "''"));
                }
                //更多查询(查询结果过滤)
                foreach (string fl in MoreCondition.Keys)
                {
                    // ReconciliationState is the only extra condition applied; other keys from the
                    // panel are ignored.
                    if (fl== "ReconciliationState")
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", fl, (MoreCondition[fl] ?? "").Replace("'", "''"));
                    }
                }
                DataTable dt = Create<IReportWcfService>().GetReportByPage("GetCCBReconciliation", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, offset, limit, ref RecordCount, ishander);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // A total row is built. The first string-typed column gets the 合计 label, and
                    // the amount column gets its sum. In export mode that column is named 支付金额, so
                    // both names are checked.
                    DataRow dr = dt.NewRow();
                    bool issum = false;
                    foreach (DataColumn dtcol in dt.Columns)
                    {
                        if (!issum && "String".Equals(dtcol.DataType.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            issum = true;
                            dr[dtcol.ColumnName] = "合计";
                        }
                        if ("PayAmount".Equals(dtcol.ColumnName, StringComparison.OrdinalIgnoreCase) || "支付金额".Equals(dtcol.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            // Compute runs before dr is added, so the total covers only the
                            // fetched rows. For example, 10.00 and 5.50 give 15.50.
                            dr[dtcol.ColumnName] = dt.Compute(string.Format("sum({0})", dtcol.ColumnName), "");
                        }
                    }
                    dt.Rows.Add(dr);
                    dt.AcceptChanges();
                }

                //导出 
                if (!string.IsNullOrEmpty(FileType))
                {
                    // The "||" suffix is handed to LoadingDataToFile together with the header
                    // text. When the date filter is off, no range is printed.
                    string headText = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||" : $"查询日期：||";
                    LoadingDataToFile(dt, this.Text, "", FileType, "", headText);
                }
                //直接打印
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // An empty result is reported here and returns null. The finally block still
                    // clears the print flag.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        base.ShowWarningTip(this, "打印失败【无数据】", 1000);
                        return null;
                    }
                    dt.TableName = "ReportData";
                    //打印实体：Key=参数名(RptParameters里的参数),Value=模板报表绑定此参数的文本框控件名
                    Dictionary<string, string> printData = new Dictionary<string, string> {
                        { "ReportName", this.Text },
                        { "QueryDate", !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}" : $"查询日期：" },
                        {"CountType","" },
                        {"OperatorName","制表人："+CurrentUser.UserModel?.UserName }
                    };
                    base.PrintReport(this.PrintFileTemplate, this.PrintFileType, dt, printData);
                }
                else
                {
                    // Only plain queries update the pager and the grid binding. Export and print
                    // leave the displayed page as it was.
                    myPagination.CurrPage = offset;
                    myPagination.Count = RecordCount;
                    bindingSource.DataSource = dt;
                }
                return dt;
            }
            catch (Exception ex)
            {
                this.ShowException(this,ex);
                return null;
            }
            finally
            {
                // Both flags are cleared on every exit, including errors, so the next call is an
                // ordinary grid query.
                PrintFileType = "";
                FileType = "";
            }
        }

        /// <summary>
        /// DataGridView格式化列应用的值时发生
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            // Null and DBNull cells are skipped, so Convert.ToInt32 only sees real values.
            if (!object.Equals(e.Value, null) && !object.Equals(e.Value, DBNull.Value))
            {
                if("ReconciliationState".Equals(grid.Columns[e.ColumnIndex].DataPropertyName, StringComparison.OrdinalIgnoreCase))
                {
                    // Known states become text (0 is 未匹配, 1 is 对账成功), and any other number shows
                    // as blank.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "未匹配";
                            break;
                        case 1:
                            e.Value = "对账成功";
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
