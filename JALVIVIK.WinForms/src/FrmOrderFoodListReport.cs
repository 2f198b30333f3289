/*
 * Shows a paged list of food orders, filtered by a chosen date column, a keyword, a unit price and
 * extra conditions from a pop-up panel. The constructor seeds the date range and resizes the top
 * panel as the search panels wrap. InitializeData fills the selectors, wires the card-reader
 * button and defines the columns in FieldList. GetList turns those columns and filters into a
 * select list and where clauses and calls the report service. It then adds a totals row and either
 * exports, prints or binds the table to the grid. FileType and PrintFileType act as one-shot
 * switches that GetList always clears, and Grid_CellFormatting turns the numeric codes the grid
 * query returns into labels.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EVRIREX.DriveLib;

namespace JALVIVIK.WinForms
{
    public partial class FrmOrderFoodListReport : PageReport
    {
        /// <summary>
        /// InitializeComponent has to run first, because the date pickers and panels used below
        /// exist only after it.
        /// </summary>
        public FrmOrderFoodListReport()
        {
            InitializeComponent();
            this.ShowMoreQuery = true;
            // The pickers start from the base page's default query range, which replaces the fixed
            // design-time value.
            this.dateStart.Value = this.QueryStartDate;
            this.dateEnd.Value = this.QueryEndDate;
            // The flow panel wraps its three search panels when the form narrows. A wrapped panel
            // starts at the same X as pnlDate, so the top panel gets twice its minimum height when
            // pnlAmount lines up with pnlDate, three times when pnlKeyWord does, and its minimum
            // height otherwise.
            this.SizeChanged += delegate (object s, EventArgs e)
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
        }

        public override void InitializeData()
        {
            // Each key is a column name that GetList puts into both the between clause and the
            // order by. The empty key of the last entry turns the date filter off, because GetList
            // skips the date clause when the selected value is empty.
            this.BindingDataToComboBox(this.cbQueryDate, new List<KeyValuePair<string, string>> {
                new KeyValuePair<string,string>("OrderingMtealsTime","订餐时间"),
                new KeyValuePair<string,string>("TakeMealsTime","取餐时间"),
                new KeyValuePair<string,string>("CreateDate","记录时间"),
                new KeyValuePair<string,string>("","禁用"),
            }, "key", "value");
            this.cbQueryDate.SelectedIndex = 0;
            // The key is written into the where clause as t.{key}, so it must match a column of
            // the GetOrderFoodList result.
            this.BindingDataToComboBox(this.cbKeyWord, new List<KeyValuePair<string, string>> {
                new KeyValuePair<string,string>("MemberCardNo","卡号"),
                new KeyValuePair<string,string>("MemberCardSN","卡序列号"),
                new KeyValuePair<string,string>("MemberNo","人员编号"),
                new KeyValuePair<string,string>("MemberName","人员姓名"),
                new KeyValuePair<string,string>("IDNO","证件号"),
                new KeyValuePair<string,string>("TerminalNo","终端号"),
                new KeyValuePair<string,string>("OrderNo","订单号"),
                new KeyValuePair<string,string>("PayOrderNo","支付订单号"),
                new KeyValuePair<string,string>("FoodNo","菜品编号"),
                new KeyValuePair<string,string>("FoodName","菜品名称"),
            }, "key", "value");
            this.cbKeyWord.SelectedIndex = 0;
            // Index 0 means an exact match and index 1 a fuzzy match; GetList only tests for
            // SelectedIndex == 1.
            this.cbKeyWordSec.SelectedIndex = 0;
            // The button is disabled and a wait cursor is shown for the whole read. The finally
            // block restores both, even when the reader throws.
            this.btnReadCard.Click += delegate (object s, EventArgs e)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.btnReadCard.Enabled = false;
                    // The parameters are set before the shared instance is used, and InitData runs
                    // before ReadCard. The handler relies on this order.
                    this.SetXFCardFactoryParameters();
                    FKQ fkq = XFCardFactory.Instance;
                    fkq.InitData();
                    // When SysParameters or its HLReverse is null, 0 is passed.
                    bool readCard = XFCardFactory.Instance.ReadCard(this.SysParameters?.HLReverse ?? 0);
                    if (readCard)
                    {
                        fkq.Beep(1);
                        // The card value that fits the selected keyword column is copied into the
                        // text box. For any other column, such as OrderNo, the selector switches
                        // to MemberCardSN and the card's CardID is used.
                        if ("MemberCardNo".Equals(this.cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        else if ("MemberCardSN".Equals(this.cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else if ("MemberName".Equals(this.cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            this.txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        }
                        else
                        {
                            this.cbKeyWord.SelectedValue = "MemberCardSN";
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                    }
                    else
                    {
                        // A false read still counts as a success when CardID was filled, and the
                        // search falls back to the card serial number.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            fkq.Beep(1);
                            this.cbKeyWord.SelectedValue = "MemberCardSN";
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // With no card data, a short error tip built from the button text is
                            // shown and focus returns to the keyword box so the value can be
                            // typed.
                            this.ShowErrorTip(this, this.btnReadCard.Text + "失败", 1000, true);
                            this.txtKeyWord.Focus();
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
                    this.btnReadCard.Enabled = true;
                }
            };
            // FieldList is cleared after the base call, so the list below is the one in effect
            // whatever it held before.
            base.InitializeData();

            this.FieldList.Clear();
            // Each Field must equal a result column name. In export and print mode, GetList uses
            // Title as the column alias. RowIndex stays frozen while scrolling and GetList never
            // selects it.
            this.FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            this.FieldList.Add(new FieldInfo { Field = "OrgName", Title = "所属组织", Width = 100 });
            this.FieldList.Add(new FieldInfo { Field = "FullPath", Title = "组织全路径", Width = 200 });
            this.FieldList.Add(new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 100 });
            this.FieldList.Add(new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 100 });
            this.FieldList.Add(new FieldInfo { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            this.FieldList.Add(new FieldInfo { Field = "MemberCardSN", Title = "卡序列号", Width = 120 });
            this.FieldList.Add(new FieldInfo { Field = "FoodNo", Title = "菜品编号", Width = 100, Format = "N2" });
            this.FieldList.Add(new FieldInfo { Field = "FoodName", Title = "菜品名称", Width = 100, Format = "N2" });
            // Copies is the one column the totals row in GetList sums.
            this.FieldList.Add(new FieldInfo { Field = "Copies", Title = "份数", Width = 100, Format = "N2" });
            this.FieldList.Add(new FieldInfo { Field = "FoodPrice", Title = "单价", Width = 100, Format = "N2" });
            this.FieldList.Add(new FieldInfo { Field = "MealType", Title = "订餐餐别", Width = 100 });
            this.FieldList.Add(new FieldInfo { Field = "PayState", Title = "订单状态", Width = 100 });
            this.FieldList.Add(new FieldInfo { Field = "IsTakeMeals", Title = "是否取餐", Width = 100 });
            this.FieldList.Add(new FieldInfo { Field = "MealMode", Title = "取餐模式", Width = 100 });
            this.FieldList.Add(new FieldInfo { Field = "PayType", Title = "支付方式", Width = 100 });
            this.FieldList.Add(new FieldInfo { Field = "OrderNo", Title = "订单号", Width = 250 });
            this.FieldList.Add(new FieldInfo { Field = "PayOrderNo", Title = "支付订单号", Width = 250 });
            this.FieldList.Add(new FieldInfo { Field = "PayTime", Title = "支付时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            this.FieldList.Add(new FieldInfo { Field = "ContactsUser", Title = "联系人", Width = 100 });
            this.FieldList.Add(new FieldInfo { Field = "ContactsPhp", Title = "联系电话", Width = 140 });
            this.FieldList.Add(new FieldInfo { Field = "DeliveryAddress", Title = "派送地址", Width = 100 });
            this.FieldList.Add(new FieldInfo { Field = "PackingFee", Title = "包装费", Width = 100, Format = "N2" });
            this.FieldList.Add(new FieldInfo { Field = "DeliveryFee", Title = "派送费", Width = 100, Format = "N2" });
            this.FieldList.Add(new FieldInfo { Field = "Notes", Title = "备注说明", Width = 100 });
            this.FieldList.Add(new FieldInfo { Field = "OrderingMtealsTime", Title = "点餐时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            this.FieldList.Add(new FieldInfo { Field = "TakeMealsTime", Title = "取/退餐时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            this.FieldList.Add(new FieldInfo { Field = "RefundCopies", Title = "退餐份数", Width = 100, Format = "N2" });
            this.FieldList.Add(new FieldInfo { Field = "RefundAmount", Title = "退款金额", Width = 100, Format = "N2" });
            this.FieldList.Add(new FieldInfo { Field = "RefundOrderNo", Title = "退款订单号", Width = 250 });
            this.FieldList.Add(new FieldInfo { Field = "CancelTime", Title = "取消时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            this.FieldList.Add(new FieldInfo { Field = "RefundTime", Title = "退款时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            this.FieldList.Add(new FieldInfo { Field = "CreateDate", Title = "记录时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            // Remarks sets no width, so it keeps the FieldInfo default.
            this.FieldList.Add(new FieldInfo { Field = "Remarks", Title = "备注" });
        }
        /// <summary>
        /// The pop-up condition panel is built lazily on the first hover and then reused. Later
        /// hovers only show it again.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            if (this.M_frmAnchor == null)
            {
                if (this.M_frmAnchor == null)
                {
                    // DoQuery passes the chosen conditions as its sender. MoreCondition is emptied
                    // first, so the union leaves exactly the new pairs and stale conditions don't
                    // carry over.
                    QueryConditions queryConditions = new QueryConditions(8);
                    queryConditions.DoQuery += delegate (object s, EventArgs ev)
                    {
                        if (this.M_frmAnchor?.Visible ?? false) this.M_frmAnchor?.Hide();
                        this.MoreCondition.Clear();
                        if (s is Dictionary<string, string> dic)
                        {
                            this.MoreCondition = this.MoreCondition.Union(dic).ToDictionary(k => k.Key, v => v.Value);
                        }
                        // The query runs with the sender and args captured from this hover event.
                        this.BtnQuery_Click(sender, e);
                    };
                    this.M_frmAnchor = new FrmAnchor(this.flowLayoutPanel1, queryConditions, null, false, true)
                    {
                        KeyPreview = true,
                        BackColor = this.flowLayoutPanel1.BackColor,
                        Width = this.flowLayoutPanel1.Width,
                    };
                    // Hiding the panel runs the mouse-leave logic with the captured hover
                    // arguments.
                    this.M_frmAnchor.VisibleChanged += delegate (object s, EventArgs ve)
                    {
                        if (!this.M_frmAnchor.Visible)
                        {
                            this.BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // The width is reset to the form's width on every show, so it follows any resize since
            // the last one.
            if (this.M_frmAnchor?.Visible == false)
            {
                this.M_frmAnchor.Width = this.Width;
                this.M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// Works in three modes: export when FileType is set, print when PrintFileType is set, and
        /// grid paging otherwise. The mode decides the shape of the select list and where the
        /// resulting table goes.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // QueryField is rebuilt from scratch on every call, so columns hidden since the
                // last call drop out.
                this.QueryField.Clear();
                bool queryStatistics = true;
                // Exported and printed tables never pass through Grid_CellFormatting. For that
                // reason this branch aliases each column to its Title and turns code columns into
                // text inside the SQL.
                if (!string.IsNullOrEmpty(this.FileType) || !string.IsNullOrEmpty(this.PrintFileType))
                {
                    // For RecordType 2 or 3, the IndexMin..IndexMax range replaces the page
                    // arguments and the statistics query is switched off.
                    if (this.RecordType == 2 || this.RecordType == 3)
                    {
                        offset = this.IndexMin;
                        limit = this.IndexMax;
                        queryStatistics = false;
                    }

                    foreach (FieldInfo field in this.FieldList)
                    {
                        if ("RowIndex".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(field.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        else if (!field.Visible)
                        {
                            continue;
                        }
                        else if ("IsTakeMeals".Equals(field.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // A CASE without ELSE yields NULL for a code that isn't listed, such
                            // as 5.
                            this.QueryField.AppendFormat("case t.{0} when 0 then '未取餐' when 1 then '已取餐' when 2 then '取消订餐' end as '{1}',", field.Field, field.Title);
                        }
                        else if ("MealType".Equals(field.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            this.QueryField.AppendFormat("case t.{0} ", field.Field);
                            // Each MealTypeList pair adds one branch. An entry with Key 1 and
                            // Value "早餐" adds "when 1 then '早餐' ".
                            foreach (var item in this.MealTypeList)
                            {
                                this.QueryField.AppendFormat("when {0} then '{1}' ", item.Key, item.Value);
                            }
                            this.QueryField.AppendFormat("end as '{0}',", field.Title);
                        }
                        else if ("MealMode".Equals(field.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            this.QueryField.AppendFormat("case t.{0} when 0 then '派送' when 1 then '自提' end as '{1}',", field.Field, field.Title);
                        }
                        else if ("PayState".Equals(field.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            this.QueryField.AppendFormat("case t.{0} when 0 then '未支付' when 1 then '已支付' when 2 then '已取消' when 3 then '已退款' when 4 then '部分退款' end as '{1}',", field.Field, field.Title);
                        }
                        else if ("PayType".Equals(field.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            this.QueryField.AppendFormat("case t.{0} when 0 then '账户' when 1 then '微信' when 2 then '支付宝' when 3 then '扫呗' end as '{1}',", field.Field, field.Title);
                        }
                        else
                        {
                            this.QueryField.AppendFormat("t.{0} as '{1}',", field.Field, field.Title);
                        }
                    }
                }
                else
                {
                    // The grid query keeps the raw field names because Grid_CellFormatting matches
                    // on DataPropertyName. Only MealType is translated here, and its alias is set
                    // back to the field name.
                    foreach (FieldInfo field in this.FieldList)
                    {
                        if ("RowIndex".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(field.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        else if (!field.Visible)
                        {
                            continue;
                        }
                        else if ("MealType".Equals(field.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            this.QueryField.AppendFormat("case t.{0} ", field.Field);
                            foreach (var item in this.MealTypeList)
                            {
                                this.QueryField.AppendFormat("when {0} then '{1}' ", item.Key, item.Value);
                            }
                            this.QueryField.AppendFormat("end as '{0}',", field.Field);
                        }
                        else
                        {
                            this.QueryField.AppendFormat("t.{0},", field.Field);
                        }
                    }
                }
                // Both clauses restart at "1=1" so that every later filter can simply append " and
                // ...".
                this.queryWhere.Clear();
                this.queryWhereEx.Clear();
                this.queryWhere.Append("1=1");
                this.queryWhereEx.Append("1=1");
                // This is the default sort; it is replaced by the selected date column when the
                // date filter is active.
                this.Orderby = "t.CreateDate desc";

                if (!this.cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // The service converts the picker texts and the column expression into its own
                    // date format. Selecting TakeMealsTime, for example, gives " and (<converted
                    // t.TakeMealsTime> between <start> and <end>)".
                    this.queryWhere.AppendFormat(" and ({2} between {0} and {1})", this.Create<IReportWcfService>().ConvertDateValueFormat(this.dateStart.Text, ""), this.Create<IReportWcfService>().ConvertDateValueFormat(this.dateEnd.Text, ""), this.Create<IReportWcfService>().ConvertDateFormat("t." + this.cbQueryDate.SelectedValue, ""));
                    this.Orderby = string.Format("t.{0} desc", this.cbQueryDate.SelectedValue);
                }
                if (!string.IsNullOrEmpty(this.txtKeyWord.Text))
                {
                    // Single quotes are doubled before the text goes into a SQL literal, so O'Neil
                    // becomes O''Neil.
                    string keyWord = this.txtKeyWord.Text.Replace("'", "''");
                    if (this.cbKeyWordSec.SelectedIndex == 1)
                    {
                        // Fuzzy mode matches the keyword anywhere in the column; "123" becomes
                        // like '%123%'.
                        this.queryWhere.AppendFormat(" and t.{0} like '%{1}%'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        this.queryWhere.AppendFormat(" and t.{0}='{1}'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                }
                if (!string.IsNullOrEmpty(this.txtAmount.Text))
                {
                    // The price filter goes into queryWhereEx, which is passed to the service
                    // separately from queryWhere. The operator text comes straight from cbAmount,
                    // so ">=" with 12 gives " and t.FoodPrice>='12'".
                    this.queryWhereEx.AppendFormat(" and t.{0}{1}'{2}'", "FoodPrice", this.cbAmount.Text, this.txtAmount.Text.Replace("'", "''"));
                }
                // Only the listed keys become filters. OrgIDSub is read only as the companion of
                // OrgID, and any other key is ignored.
                foreach (var item in this.MoreCondition.Keys)
                {
                    if (item == "MealType" || item == "IsTakeMeals" || item == "PayState" || item == "PayType")
                    {
                        this.queryWhere.AppendFormat(" and t.{0}='{1}'", item, (this.MoreCondition[item] ?? "").Replace("'", "''"));
                    }
                    else if (item == "OrgID")
                    {
                        // When OrgIDSub is "1", GetPermissionsListByOrg returns the builder that
                        // replaces queryWhere. Otherwise the organization is matched exactly.
                        if (this.MoreCondition[item + "Sub"] == "1")
                        {
                            this.queryWhere = this.GetPermissionsListByOrg(this.queryWhere, this.MoreCondition[item], $"t.{item}");
                        }
                        else
                        {
                            this.queryWhere.AppendFormat(" and t.{0}='{1}'", item, (this.MoreCondition[item] ?? "").Replace("'", "''"));
                        }
                    }
                }

                // The trailing comma is trimmed from the field list. The service fills RecordCount
                // through the ref argument, and the pagination uses it in grid mode.
                DataTable dt = this.Create<IReportWcfService>().GetReportByPage("GetOrderFoodList", this.dateStart.Value, this.dateEnd.Value, this.queryWhereEx.ToString(), this.QueryField.ToString().Trim(','), this.queryWhere.ToString(), this.Orderby, this.Groupby, offset, limit, ref this.RecordCount, queryStatistics);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The totals row is added only when the table has rows. The first string-typed
                    // column gets "合计", and the Copies column, or its 份数 alias in export mode,
                    // holds the Compute sum; rows with 2 and 3 copies total 5. Every other cell
                    // stays DBNull.
                    DataRow row = dt.NewRow();
                    bool flag = false;
                    foreach (DataColumn col in dt.Columns)
                    {
                        if (!flag && "String".Equals(col.DataType.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            flag = true;
                            row[col.ColumnName] = "合计";
                        }
                        if ("Copies".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) || "份数".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            row[col.ColumnName] = dt.Compute($"sum({col.ColumnName})", "");
                        }
                    }
                    dt.Rows.Add(row);
                    // AcceptChanges marks the added row as unchanged, so the table carries no
                    // pending changes.
                    dt.AcceptChanges();
                }

                if (!string.IsNullOrEmpty(this.FileType))
                {
                    // The header text holds the date range only while a date column is selected;
                    // with the filter off, only the label is left.
                    string map = !this.cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{this.dateStart.Value:yyyy-MM-dd HH:mm:ss}~{this.dateEnd.Value:yyyy-MM-dd HH:mm:ss}||" : "查询日期：||";
                    this.LoadingDataToFile(dt, this.Text, "", this.FileType, "", map, "");
                }
                else if (!string.IsNullOrEmpty(this.PrintFileType))
                {
                    // Printing needs data, so an empty result shows a warning and returns null.
                    // The finally block still clears both mode flags.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        this.ShowWarningTip(this, "打印失败【无数据】", 1000, true);
                        return null;
                    }
                    // The table name and the parameter keys are what PrintReport receives together
                    // with the print template.
                    dt.TableName = "ReportData";
                    Dictionary<string, string> param = new Dictionary<string, string>()
                    {
                        ["ReportName"] = this.Text,
                        ["QueryDate"] = !this.cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{this.dateStart.Value:yyyy-MM-dd HH:mm:ss}~{this.dateEnd.Value:yyyy-MM-dd HH:mm:ss}" : "查询日期：",
                        ["CountType"] = "",
                        ["OperatorName"] = $"制表人：{CurrentUser.UserModel?.UserName}",
                    };
                    this.PrintReport(this.PrintFileTemplate, this.PrintFileType, dt, param);
                }
                else
                {
                    // In grid mode offset is written back as the pagination's current page, and
                    // the table becomes the grid's data source.
                    this.myPagination.CurrPage = offset;
                    this.myPagination.Count = this.RecordCount;
                    this.bindingSource.DataSource = dt;
                }
                // The table is returned in every mode; null is returned after an exception has
                // been shown.
                return dt;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both flags are cleared on every exit, including errors, so the next call, such
                // as a page change, falls back to grid mode.
                this.PrintFileType = "";
                this.FileType = "";
            }
        }
        /// <summary>
        /// Translates the raw codes of the grid query into the same labels the export SQL uses.
        /// Null and DBNull cells are left alone, and any unlisted code shows as an empty string.
        /// MealType isn't handled here because the SQL already translated it.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (!object.Equals(e.Value, null) && !object.Equals(e.Value, System.DBNull.Value))
            {
                if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "IsTakeMeals")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: e.Value = "未取餐"; break;
                        case 1: e.Value = "已取餐"; break;
                        case 2: e.Value = "取消订餐"; break;
                        default: e.Value = ""; break;
                    }
                }
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "MealMode")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: e.Value = "派送"; break;
                        case 1: e.Value = "自提"; break;
                        default: e.Value = ""; break;
                    }
                }
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "PayState")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: e.Value = "未支付"; break;
                        case 1: e.Value = "已支付"; break;
                        case 2: e.Value = "已取消"; break;
                        case 3: e.Value = "已退款"; break;
                        case 4: e.Value = "部分退款"; break;
                        default: e.Value = ""; break;
                    }
                }
                else if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "PayType")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: e.Value = "账户"; break;
                        case 1: e.Value = "微信"; break;
                        case 2: e.Value = "支付宝"; break;
                        case 3: e.Value = "扫呗"; break;
                        default: e.Value = ""; break;
                    }
                }

            }
        }
    }
}
