/*
 * Shows a paged report of scan-code payment records, with filters, a pay-check button, export,
 * printing and a totals row. InitializeData binds the filter combo boxes, wires the check button
 * and rebuilds FieldList, which sets the grid columns. GetList turns FieldList and the filter
 * controls into a select list, two where clauses and an order, then fetches a DataTable through
 * the report service and appends a totals row. Depending on FileType and PrintFileType, that table
 * goes to a file export, a printed report or the paged grid. The more-conditions popup fills
 * MoreCondition and reruns GetList through BtnQuery_Click.
 */
#region Using Directives

using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Sunny.UI;

#endregion

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 扫码收费报表
    /// </summary>
    public class FrmICBCSweepCodeReport : JALVIVIK.WinUtils.PageReport
    {
        /// <summary>
        /// Holds pnlDate, pnlKeyWord and pnlAmount in that order and wraps them when the form
        /// narrows; the more-conditions popup is anchored to it and takes its width and back color.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel pnlDate;
        private UIComboBox cbQueryDate;
        private UIDatetimePicker dateEnd;
        private UIDatetimePicker dateStart;
        private Label label4;
        private Panel pnlKeyWord;
        private UIComboBox cbKeyWordSec;
        private UIComboBox cbKeyWord;
        private UITextBox txtKeyWord;
        private Panel pnlAmount;
        private UIComboBox cbAmount;
        private UITextBox txtAmount;
        private Label lbAmount;
        private System.ComponentModel.IContainer components = null;

        public FrmICBCSweepCodeReport()
        {
            InitializeComponent();

            ShowMoreQuery = true;

            // Replaces the fixed dates set in InitializeComponent with the inherited query
            // defaults before any query runs.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            // Infers how many rows the wrapped filter panels take from their X positions.
            // pnlAmount starting at pnlDate's X sets the top panel to twice its minimum height.
            // Otherwise, pnlKeyWord starting there sets three times the minimum. Any other layout
            // sets one minimum height.
            SizeChanged += (s, e) =>
            {
                if (pnlDate.Location.X == pnlAmount.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                    return;
                }
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 3;
                    return;
                }
                pnlTop.Height = pnlTop.MinimumSize.Height;
            };
        }

        public override void InitializeData()
        {
            // Each key is a column name that GetList puts into the BETWEEN filter and the ORDER
            // BY; the empty key, labeled disabled, makes GetList skip the date filter and keep the
            // default CreateDate order.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("CreateDate", "消费时间"),
                new KeyValuePair<string, string>("PayTime", "支付时间"),
                new KeyValuePair<string, string>("", "禁用"),
            }, "key", "value");
            cbQueryDate.SelectedIndex = 0;

            // Each key is inserted unquoted as the column name in GetList's keyword condition, so
            // every key must be a column of the queried source.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("MemberNo", "人员编号"),
                new KeyValuePair<string, string>("MemberName", "人员姓名"),
                new KeyValuePair<string, string>("OrderNo", "系统单号"),
                new KeyValuePair<string, string>("PayOrderNo", "支付单号"),
                new KeyValuePair<string, string>("RefundOrderNo", "退款单号"),
                new KeyValuePair<string, string>("TerminalNo", "终端号"),
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;

            // Index 0 gives an exact '=' match in GetList; index 1 gives a LIKE '%text%' match.
            cbKeyWordSec.SelectedIndex = 0;

            UISymbolButton btnCheckPayState = new UISymbolButton
            {
                Style = UIStyle.Orange,
                StyleCustomMode = true,
                Cursor = Cursors.Hand,
                Symbol = 0,
                Font = new Font("微软雅黑", 12F),
                Name = "btnCheckPayState",
                Size = new System.Drawing.Size(95, 35),
                Text = @"支付校验",
            };

            // Only a selected row with PayState 0 is checked with the payment service. The JSON
            // reply is parsed into an AjaxResult. A Code of SUCCESS, in any letter case, writes
            // PayState 1 with the returned trade number and pay time to the record matching
            // OrderNo. Any other code shows the reply's message, and an empty reply shows a
            // failure tip.
            btnCheckPayState.Click += (s, e) =>
            {
                if (GridSelected is JALVIVIK.Models.SweepCode_Info model1)
                {
                    if (model1.PayState == 0)
                    {
                        var msg = Create<ISystemConfigWcfService>().CheckedOrder(model1.OrderNo, model1.PayType.Value, model1.CreateDate.Value, model1.MerchantID);
                        if (!string.IsNullOrEmpty(msg))
                        {
                            JALVIVIK.Common.AjaxResult result = JALVIVIK.Common.JsonNetHelper.ToObject<JALVIVIK.Common.AjaxResult>(msg);

                            if ("SUCCESS".Equals(result.Code, StringComparison.OrdinalIgnoreCase))
                            {
                                Create<ISweepCodeWcfService>().Update(new List<Tuple<string, object>>
                                {
                                    { new Tuple<string, object>("PayState", 1) },
                                    { new Tuple<string, object>("PayOrderNo", result.PayTradeNo) },
                                    { new Tuple<string, object>("PayTime", result.PayDateTime) },
                                },
                                    new List<Tuple<string, string, object>>
                                    {
                                        new Tuple<string, string, object>("OrderNo", "=", model1.OrderNo),
                                    });

                                ShowSuccessTip(this, "支付成功");
                                return;
                            }

                            ShowWarningTip(this, result.Message ?? "支付失败");
                            return;
                        }
                        ShowWarningTip(this, "校验失败");
                        return;
                    }

                    // PayState 1 reports already paid and 2 reports refunded; any other nonzero
                    // code shows an empty tip.
                    ShowWarningTip(this, model1.PayState == 1 ? "此订单已支付" : model1.PayState == 2 ? "此订单已退款" : "");
                    return;
                }
                ShowWarningTip(this, "请选择校验订单");
            };

            // FieldList is cleared after the base call, so the list below replaces any columns the
            // base set up. Each Field doubles as a SQL column read as "t.Field". In export mode
            // each Title becomes that column's alias.
            base.InitializeData();

            FieldList.Clear();
            // RowIndex is frozen for display and skipped whenever GetList builds the select list.
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo() { Field = "OrgName", Title = "所属组织", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "FullPath", Title = "组织全路径", Width = 200 });
            FieldList.Add(new FieldInfo() { Field = "MemberNo", Title = "人员编号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MemberName", Title = "人员姓名", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OrderNo", Title = "系统单号", Width = 145, Frozen = false });
            FieldList.Add(new FieldInfo() { Field = "CreateDate", Title = "消费时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "Amount", Title = "消费金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "PayState", Title = "支付状态", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "PayOrderNo", Title = "支付单号", Width = 260 });
            FieldList.Add(new FieldInfo() { Field = "PayTime", Title = "支付时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "PayType", Title = "支付方式", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "BuyerUserId", Title = "购买者账户", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "RefundAmount", Title = "退款金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "RefundOrderNo", Title = "退款单号", Width = 260 });
            FieldList.Add(new FieldInfo() { Field = "RefundTime", Title = "退款时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "TerminalCode", Title = "机器序列号", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "TerminalNo", Title = "终端号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "Remarks", Title = "备注" });
        }

        /// <summary>
        /// Builds the popup only once, on the first hover, and reuses it after that. Its DoQuery
        /// handler hides the popup, clears MoreCondition and copies in the dictionary sent as the
        /// sender, then reruns the query. The handler captures the sender and args of that first
        /// hover.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);

            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    QueryConditions frm = new QueryConditions(55);
                    frm.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible == true) M_frmAnchor?.Hide();

                        MoreCondition.Clear();

                        if (s is Dictionary<string, string> more)
                        {
                            MoreCondition = MoreCondition.Union(more).ToDictionary(k => k.Key, v => v.Value);
                        }

                        BtnQuery_Click(sender, e);
                    };
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, frm) { KeyPreview = true, BackColor = flowLayoutPanel1.BackColor, Width = flowLayoutPanel1.Width };

                    // Hiding the popup runs the mouse-leave logic, so closing it by any means
                    // resets the button state the same way.
                    M_frmAnchor.VisibleChanged += (s, ve) => { if (!M_frmAnchor.Visible) { BtnMore_MouseLeave(sender, e); } };
                }
            }

            // Each hover reshows a hidden popup resized to the form's current width.
            if (M_frmAnchor?.Visible == false) { M_frmAnchor.Width = Width; M_frmAnchor.Show(); }
        }

        /// <summary>
        /// 加载数据源
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            // Runs in one of three modes: export when FileType is set, print when PrintFileType is
            // set, otherwise paged display. The finally block clears both, so the next call is a
            // plain display unless a caller sets them again.
            try
            {
                QueryField.Clear();
                bool query = true;
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    // For RecordType 2 or 3 the export uses IndexMin and IndexMax as offset and
                    // limit, and passes query as false to GetReportByPage.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        query = false;
                    }

                    foreach (FieldInfo item in FieldList)
                    {
                        if (item.Field.Equals("RowIndex", StringComparison.OrdinalIgnoreCase) || item.Field.Equals("RowCheck", StringComparison.OrdinalIgnoreCase) || !item.Visible) continue;

                        // For exports, the SQL turns PayState and PayType codes into text with the
                        // same labels that Grid_CellFormatting uses on screen. Columns are aliased
                        // to their titles, so exported headers read as the grid does.
                        if (item.Field.Equals("PayState", StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '未支付' when 1 then '已支付' when 2 then '已退款' end as '{1}',", item.Field, item.Title);
                        }
                        else if (item.Field.Equals("PayType", StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case t.{0} when 0 then '支付宝' when 1 then '微信' when 2 then '银联' when 3 then '扫呗' when 4 then '银行卡代扣' end as '{1}',", item.Field, item.Title);
                        }
                        else
                        {
                            QueryField.AppendFormat("t.{0} as '{1}',", item.Field, item.Title);
                        }
                    }
                }
                else
                {
                    // For display, raw columns are selected under their field names so the grid
                    // can bind by DataPropertyName and format the codes itself.
                    foreach (FieldInfo item in FieldList)
                    {
                        if (item.Field.Equals("RowIndex", StringComparison.OrdinalIgnoreCase) || item.Field.Equals("RowCheck", StringComparison.OrdinalIgnoreCase) || !item.Visible) continue;

                        QueryField.AppendFormat("t.{0},", item.Field);
                    }
                }

                #region 拼接条件

                // Date, organization and permission conditions go into queryWhere. Keyword,
                // amount, PayState and PayType conditions go into queryWhereEx. Both start as
                // "1=1" so every later condition can begin with " and ".
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");

                Orderby = "t.CreateDate desc";

                // Both the date values and the column expression are formatted by the report
                // service, so the BETWEEN text matches the server's date syntax.
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})",
                        Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text),
                        Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text),
                        Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue));

                    Orderby = $"t.{cbQueryDate.SelectedValue} desc";
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    if (cbKeyWordSec.SelectedIndex == 1) //模糊
                    {
                        // Single quotes are doubled so the text stays inside its literal; for
                        // example, a'b is written as 'a''b'.
                        queryWhereEx.AppendFormat(" and {0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else // 精确
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrEmpty(txtAmount.Text))
                {
                    // cbAmount.Text supplies the operator. For example, ">=" with 10 appends " and
                    // Amount>='10'".
                    queryWhereEx.AppendFormat(" and {0}{1}'{2}'", "Amount", cbAmount.Text, txtAmount.Text.Replace("'", "''"));
                }

                foreach (string key in MoreCondition.Keys)
                {
                    if (key == "PayState" || key == "PayType")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                    }
                    else if (key == "OrgID")
                    {
                        // An OrgID entry requires a matching OrgIDSub entry, since the indexer
                        // throws KeyNotFoundException when that key is absent. A value of "1"
                        // widens the filter through GetPermissionsListByOrg; any other value
                        // matches OrgID exactly.
                        if (MoreCondition[key + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], string.Format("{0}", key));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and {0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                        }
                    }
                    else if (key == "BusinessID")
                    {
                        // The BusinessID value is inserted as written inside IN ( ), so it must
                        // already be a comma-separated list in SQL form.
                        queryWhere.AppendFormat(" and {0} in ({1})", key, MoreCondition[key]);
                    }
                }

                //最后的权限
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    queryWhere = GetPermissionsList(queryWhere);
                }

                #endregion

                // RecordCount is passed by ref and updated by the call; the pager reads it below
                // in display mode.
                DataTable dt = Create<IReportWcfService>().GetReportByPage("GetSweepCodeEx", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','),
                queryWhere.ToString(), Orderby, Groupby, offset, limit, ref RecordCount, query);

                #region 合计行

                // Adds one totals row when data exists. The first string-typed column gets the
                // label, and f keeps the label from repeating. Amount columns are summed with
                // DataTable.Compute, and both raw names and export aliases are matched because
                // export mode renames them. For example, amounts of 10.00 and 5.50 give 15.50.
                // AcceptChanges then marks the new row unchanged.
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow row = dt.NewRow();
                    bool f = false;
                    foreach (DataColumn column in dt.Columns)
                    {
                        if (!f)
                        {
                            if ("String".Equals(column.DataType.Name, StringComparison.OrdinalIgnoreCase))
                            {
                                f = true;
                                row[column.ColumnName] = "合计";
                            }
                        }

                        if ("Amount".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "RefundAmount".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase) || "消费金额".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "退款金额".Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            row[column.ColumnName] = dt.Compute(string.Format("sum({0})", column.ColumnName), "");
                        }
                    }

                    dt.Rows.Add(row);
                    dt.AcceptChanges();
                }

                #endregion

                if (!string.IsNullOrEmpty(FileType))
                {
                    // The export header shows the date range only when a date column is selected;
                    // "||" is appended after the header text.
                    string search = (!cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}" : "查询日期：") + "||";

                    LoadingDataToFile(dt, Text, "", FileType, "", search, "");
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // An empty result warns and returns null; the finally block still clears the
                    // mode fields.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }
                    dt.TableName = "ReportData";
                    Dictionary<String, String> param = new Dictionary<String, String>()
                    {
                        { "ReportName",Text},
                        { "QueryDate",  !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}" : "查询日期："},
                        { "CountType",  ""},
                        { "OperatorName", "制表人："+CurrentUser.UserModel?.UserName}
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, dt, param);
                }
                else
                {
                    // In display mode the offset is written back as the pager's current page, and
                    // the totals row is bound with the data rows.
                    myPagination.CurrPage = offset;
                    myPagination.Count = RecordCount;

                    bindingSource.DataSource = dt;
                }

                return dt;
            }
            catch (Exception ex)
            {
                // Any failure is shown on this form and yields null instead of propagating to the
                // caller.
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                PrintFileType = FileType = "";
            }
        }

        /// <summary>
        /// Runs after the base formatting and leaves null and DBNull cells alone, so the totals
        /// row's code columns stay blank. Codes outside the known range show as empty text. The
        /// return after PayState skips the PayType check for that column.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);

            if (!Equals(e.Value, null) && !Equals(e.Value, DBNull.Value))
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "PayState")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "未支付";
                            break;
                        case 1:
                            e.Value = "已支付";
                            break;
                        case 2:
                            e.Value = "已退款";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                    return;
                }
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "PayType")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "支付宝";
                            break;
                        case 1:
                            e.Value = "微信";
                            break;
                        case 2:
                            e.Value = "银联";
                            break;
                        case 3:
                            e.Value = "扫呗";
                            break;
                        case 4:
                            e.Value = "银行卡代扣";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the components container here; the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter bar: pnlDate holds the date column selector and the start and end
        /// pickers, pnlKeyWord holds the keyword column, match mode and text, and pnlAmount holds
        /// the amount operator and value. The picker values set here are overwritten in the
        /// constructor. SuspendLayout and ResumeLayout bracket the setup so layout runs once at the
        /// end.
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
            this.myPagination.Size = new System.Drawing.Size(1075, 35);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.flowLayoutPanel1);
            this.pnlTop.Size = new System.Drawing.Size(1075, 34);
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
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1015, 34);
            this.flowLayoutPanel1.TabIndex = 3;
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
            this.pnlKeyWord.Controls.Add(this.cbKeyWordSec);
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new System.Drawing.Point(459, 3);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            this.pnlKeyWord.Size = new System.Drawing.Size(286, 28);
            this.pnlKeyWord.TabIndex = 143;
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
            this.pnlAmount.Location = new System.Drawing.Point(751, 3);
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
            // FrmICBCSweepCodeReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1075, 450);
            this.Name = "FrmICBCSweepCodeReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmICBCSweepCodeReport";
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
    }
}
