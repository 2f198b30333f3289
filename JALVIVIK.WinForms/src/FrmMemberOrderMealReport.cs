/*
 * Lists members' meal orders page by page, verifies a selected paid order through a web API, and
 * exports or prints the same report. InitializeData fills the filter combo boxes, wires the
 * card-reader and verify buttons, and then sets the report columns in FieldList. GetList turns
 * those columns and the date, keyword and extra-condition filters into field, where and order
 * strings. It fetches a page from the report service, appends a totals row, and then exports,
 * prints or binds the table to the grid. FileType and PrintFileType choose that last step, and
 * GetList clears both when it finishes. Grid_CellFormatting turns stored status codes into labels
 * for display.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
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
    /// <summary>
    /// Members such as FieldList, QueryField, queryWhere, MoreCondition, myPagination and the
    /// export and print helpers are inherited rather than declared here.
    /// </summary>
    public class FrmMemberOrderMealReport : PageReport
    {
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Holds the date column selector and the start and end pickers, and the SizeChanged
        /// handler compares its X position with pnlKeyWord's.
        /// </summary>
        private Panel pnlDate;
        /// <summary>
        /// The selected value is a column name, or an empty string that turns the date filter off.
        /// </summary>
        private UIComboBox cbQueryDate;
        private UIDatetimePicker dateEnd;
        private UIDatetimePicker dateStart;
        private Label label4;
        private Panel pnlKeyWord;
        /// <summary>
        /// Fills txtKeyWord from a card read and may also change cbKeyWord to match the value it
        /// filled in.
        /// </summary>
        private UIButton btnReadCard;
        /// <summary>
        /// The designer adds two items. Index 0 makes GetList use an equality match and index 1
        /// makes it use a LIKE match.
        /// </summary>
        private UIComboBox cbKeyWordSec;
        /// <summary>
        /// The selected value is pasted into the where clause as the column name after "t.".
        /// </summary>
        private UIComboBox cbKeyWord;
        private UITextBox txtKeyWord;
        /// <summary>
        /// Released in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs InitializeComponent first, because the lines after it set values on controls that
        /// method creates.
        /// </summary>
        public FrmMemberOrderMealReport()
        {
            InitializeComponent();
            // Repeats the value InitializeComponent already sets on the form.
            ShowMoreQuery = true;
            // Replaces the designer's fixed picker values with the inherited default query range.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;
            // When the flow panel wraps pnlKeyWord onto a second row, both panels start at the
            // same X, so the top panel grows to two rows. Worked numbers: pnlDate spans 3 to 453,
            // and pnlKeyWord starts at 459 and is 355 wide. A flow width below about 817 therefore
            // pushes it to X = 3 and doubles the height.
            this.SizeChanged += (s, e) =>
            {
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    this.pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    this.pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };
        }


        /// <summary>
        /// Controls are set up and buttons added before base.InitializeData runs, and the report
        /// columns are filled after it.
        /// </summary>
        public override void InitializeData()
        {
            #region 控件初始化

            // Keys are column names that GetList filters and sorts on. The last entry has an empty
            // key, which means no date filter.
            base.BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>() {
                    new KeyValuePair<string, string>(@"CreateDate",@"记录时间"),
                    new KeyValuePair<string, string>(@"OrderDate",@"下单时间"),
                    new KeyValuePair<string, string>(@"PayDateTime",@"支付时间"),
                    new KeyValuePair<string, string>("",@"禁用"),
                }, "key", "value");
            // Index 0 selects the record-time column, so CreateDate filtering is on by default.
            cbQueryDate.SelectedIndex = 0;

            // Keys are t.-prefixed columns that GetList compares the keyword against.
            base.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() {
                    new KeyValuePair<string,string>(@"MemberCardNo",@"卡号"),
                    new KeyValuePair<string, string>(@"MemberCardSN",@"卡序列号"),
                    new KeyValuePair<string, string>(@"MemberNo",@"人员编号"),
                    new KeyValuePair<string, string>(@"MemberName",@"人员姓名"),
                    new KeyValuePair<string, string>(@"IDNO",@"证件号"),
                    new KeyValuePair<string, string>(@"OrderNo",@"订单编号"),
                    new KeyValuePair<string, string>(@"PayOrderNo",@"支付单号"),
                }, "key", "value");
            cbKeyWord.SelectedIndex = 0;

            // Starts in exact-match mode.
            cbKeyWordSec.SelectedIndex = 0;

            // Reads a card and puts the value that matches the chosen keyword column into the
            // search box. If the full read fails but a card serial was obtained, it searches by
            // serial instead.
            btnReadCard.Click += (s, e) =>
            {
                try
                {
                    // The wait cursor and the disabled button stop a second click during the read,
                    // and the finally block restores both even when the read throws.
                    base.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    // Runs before InitData and ReadCard so the reader is configured before it is
                    // used.
                    this.SetXFCardFactoryParameters();

                    XFCardFactory.Instance.InitData();
                    // Passes 0 when SysParameters is null.
                    var result = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (result)
                    {
                        XFCardFactory.Instance.Beep(1);

                        // The card only supplies card number, serial and name, so these three
                        // keyword columns take their value directly from the card.
                        if (@"MemberCardNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        else if (@"MemberCardSN".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else if (@"MemberName".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        }
                        else
                        {
                            // For other key types, such as MemberNo, IDNO or OrderNo, the selector
                            // switches to card number so the column and the text box agree.
                            cbKeyWord.SelectedValue = @"MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // Even when ReadCard fails, a non-empty CardID is still used, and the
                        // search falls back to the serial-number column.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);

                            cbKeyWord.SelectedValue = @"MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // Neither the card data nor the serial number was obtained, so focus
                            // goes back to the text box for manual entry.
                            base.ShowErrorTip(this, btnReadCard.Text + "失败", 1000, true);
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
                    base.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            #endregion 控件初始化

            #region 添加按钮

            // This verify button is placed in flPnlLeft next to the inherited report buttons.
            var btn_01 = new UISymbolButton()
            {
                Cursor = Cursors.Hand,
                Font = new Font("微软雅黑", 12F),
                Name = "btn_01",
                Size = new Size(75, 35),
                Style = UIStyle.Orange,
                StyleCustomMode = true,
                Symbol = 62004,
                Text = "核销",

            };
            // Sends a manual verification request only for a row that is paid and not yet picked
            // up. Every other state ends in a warning tip naming the reason.
            btn_01.Click += (s, e) =>
            {
                try
                {
                    // With no row selected, or a selection that is not a DataRowView, the handler
                    // only warns.
                    if (GridSelected is DataRowView view)
                    {
                        // Builds the model from the row's columns. The grid query adds ID and
                        // MemberID, so MemberID is present here.
                        var model = ModelConverter.ToEntity<MemberOrderMeal_Info>(view.Row);
                        if (model == null)
                        {
                            this.ShowWarningTip(this, "操作失败");
                            return;
                        }
                        else
                        {
                            // The codes match the CASE labels in GetList: PayState 0 unpaid, 1
                            // paid, 2 cancelled, 3 refunded.
                            if (model.PayState == 1)
                            {
                                // OrderState codes: 0 not picked up, 1 picked up, 2 cancelled. Any
                                // other value falls to the generic failure tip.
                                if (model.OrderState == 0)
                                {
                                    // The "OrderNo" key carries the row's VerificationNo value.
                                    // MerchantID becomes null when no user model is loaded.
                                    var keyValues = new Dictionary<string, object>
                                    {
                                        { "OrderNo", model.VerificationNo },
                                        { "MerchantID", CurrentUser.UserModel?.MerchantID },
                                        {"MemberID",model.MemberID },
                                        { "VerificationType", 1 }
                                    };
                                    // Headers returned by GetAuthkey go out with the POST body.
                                    var headerValues = RequestAllInOne.GetAuthkey();
                                    // Path.Combine joins the API base, the controller route and
                                    // the action name.
                                    var url = System.IO.Path.Combine(Util.ApiUrl, "api/v1/WeChat/", "ManualVerificationOrdering");

                                    var restr = RequestAllInOne.Execute(url, "post", keyValues, headerValues);
                                    ResponseBase res = JsonNetHelper.ToObject<ResponseBase>(restr);
                                    // Success needs both the Success flag and status 200. Anything
                                    // else, including a failed call that still returns a body,
                                    // shows the failure tip.
                                    if (res.Success && res.Status == 200)
                                    {
                                        this.ShowSuccessTip(this, "操作成功");
                                    }
                                    else
                                    {
                                        this.ShowWarningTip(this, "操作失败");
                                    }
                                }
                                else if (model.OrderState == 1)
                                {
                                    this.ShowWarningTip(this, "订单已签收");
                                }
                                else if (model.OrderState == 2)
                                {
                                    this.ShowWarningTip(this, "订单已取消");
                                }
                                else
                                {
                                    this.ShowWarningTip(this, "操作失败");
                                }
                            }
                            else if (model.PayState == 0)
                            {
                                this.ShowWarningTip(this, "订单未支付");
                            }
                            else if (model.PayState == 2)
                            {
                                this.ShowWarningTip(this, "订单已取消");
                            }
                            else if (model.PayState == 3)
                            {
                                this.ShowWarningTip(this, "订单已退款");
                            }
                            else
                            {
                                this.ShowWarningTip(this, "操作失败");
                            }

                        }
                    }
                    else
                    {
                        this.ShowWarningTip(this, "请选择操作项");
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the request or from parsing the response ends here, so
                    // the click never propagates.
                    this.ShowException(s, ex);
                }
            };
            flPnlLeft.Controls.Add(btn_01);

            #endregion 添加按钮

            // FieldList is cleared right after the base call, so whatever it holds then is
            // replaced by the columns listed below.
            base.InitializeData();

            FieldList.Clear();

            #region 报表字段

            // RowIndex, and RowCheck if present, is never put into the query. GetList skips both
            // when building the field list.
            FieldList.Add(new FieldInfo() { Field = @"RowIndex", Title = @"", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo() { Field = @"MemberNo", Title = @"人员编号", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = @"MemberName", Title = @"人员姓名", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = @"FoodPackage", Title = @"套餐名称", Width = 200 });
            // Amount columns use N2, and GetList sums them into the totals row.
            FieldList.Add(new FieldInfo() { Field = @"PackagePrice", Title = @"套餐金额", Width = 100, Format = @"N2" });
            FieldList.Add(new FieldInfo() { Field = @"MealType", Title = @"订餐餐别", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = @"ChargingType", Title = @"扣费类型", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = @"OrderNo", Title = @"订单编号", Width = 200 });
            // Shows the date only. GetList also compares OrderDate at day precision.
            FieldList.Add(new FieldInfo() { Field = @"OrderDate", Title = @"下单时间", Width = 140, Format = @"yyyy-MM-dd" });
            // No width is set, so this column uses FieldInfo's default.
            FieldList.Add(new FieldInfo() { Field = @"OrderState", Title = @"订单状态" });
            FieldList.Add(new FieldInfo() { Field = @"VerificationNo", Title = @"核销码", Width = 100 });
            // Stored as a code. The grid shows it through Grid_CellFormatting and exports show it
            // through a CASE expression.
            FieldList.Add(new FieldInfo() { Field = @"PayState", Title = @"支付状态", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = @"PayDateTime", Title = @"支付时间", Width = 165, Format = @"yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = @"PayType", Title = @"支付方式", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = @"PayOrderNo", Title = @"支付单号", Width = 180 });
            // The field name is used as it stands. It must match the column returned by the report
            // query.
            FieldList.Add(new FieldInfo() { Field = @"CanceTime", Title = @"取消时间", Width = 165, Format = @"yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = @"SigningTime", Title = @"签收时间", Width = 165, Format = @"yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = @"DecAmount", Title = @"扣现金金额", Width = 140, Format = @"N2" });
            FieldList.Add(new FieldInfo() { Field = @"DecSubsidiesAmount", Title = @"扣补贴金额", Width = 140, Format = @"N2" });
            FieldList.Add(new FieldInfo() { Field = @"DecGiftAmount", Title = @"扣赠送金额", Width = 140, Format = @"N2" });
            FieldList.Add(new FieldInfo() { Field = @"Balance", Title = @"现金余额", Width = 140, Format = @"N2" });
            FieldList.Add(new FieldInfo() { Field = @"Subsidies", Title = @"补贴余额", Width = 140, Format = @"N2" });
            FieldList.Add(new FieldInfo() { Field = @"GiftBalance", Title = @"赠送余额", Width = 140, Format = @"N2" });
            FieldList.Add(new FieldInfo() { Field = @"RefundAmount", Title = @"退款金额", Width = 140, Format = @"N2" });
            FieldList.Add(new FieldInfo() { Field = @"RefundTime", Title = @"退款时间", Width = 140, Format = @"yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = @"IncAmount", Title = @"退现金金额", Width = 140, Format = @"N2" });
            FieldList.Add(new FieldInfo() { Field = @"IncSubsidiesAmount", Title = @"退补贴金额", Width = 140, Format = @"N2" });
            FieldList.Add(new FieldInfo() { Field = @"IncGiftAmount", Title = @"退赠送金额", Width = 140, Format = @"N2" });
            // A 0/1 code mapped to printed or not printed, both in the grid and in export.
            FieldList.Add(new FieldInfo() { Field = @"isPrint", Title = @"打印小票", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = @"PrintTime", Title = @"打印时间", Width = 165, Format = @"yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = @"CreateDate", Title = @"记录时间", Width = 165, Format = @"yyyy-MM-dd HH:mm:ss" });
            // No width is set, so the default applies.
            FieldList.Add(new FieldInfo() { Field = @"Remarks", Title = @"备注" });

            #endregion 报表字段
        }

        /// <summary>
        /// Builds the extra-conditions popup once, on the first hover, and keeps it in M_frmAnchor.
        /// Later hovers only re-show it.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    // The popup's query event replaces MoreCondition and re-runs the report.
                    var conditions = new QueryConditions(11);
                    conditions.DoQuery += (s, ev) =>
                    {
                        // Hides the popup before querying so it does not stay over the results.
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();

                        // Clearing first and then taking the union with an empty dictionary leaves
                        // exactly the popup's pairs. If the sender is not a dictionary,
                        // MoreCondition stays empty.
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> d)
                        {
                            MoreCondition = MoreCondition.Union(d).ToDictionary(k => k.Key, v => v.Value);
                        }

                        // Reuses the sender and args captured from the hover event to start a
                        // normal query.
                        BtnQuery_Click(sender, e);
                    };
                    // Anchored under flowLayoutPanel1 and matching its width and background.
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, conditions) { KeyPreview = true, BackColor = flowLayoutPanel1.BackColor, Width = flowLayoutPanel1.Width };
                    // Hiding the popup by any means runs the leave logic, so the button's hover
                    // state is reset.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }

            // A null popup gives null here, which is not equal to false, so nothing is shown. The
            // width is refreshed from the form on every show.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }
        /// <summary>
        /// Returns the fetched table, or null on error or when printing an empty result. The same
        /// method serves the grid, export and print paths.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // QueryField is rebuilt on every call, so columns hidden since the last call drop
                // out.
                QueryField.Clear();

                var exportList = true;

                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    // For export or print with RecordType 2 or 3, the IndexMin and IndexMax range
                    // replaces the requested page and exportList is passed as false.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        exportList = false;
                    }

                    // Export columns are aliased by their titles, and four code columns become
                    // labels through CASE. For example, OrderState becomes "case t.OrderState when
                    // 0 then '未取餐' … end as '订单状态',".
                    foreach (var field in FieldList)
                    {
                        if (@"RowIndex".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || @"RowCheck".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || !field.Visible) continue;

                        if (@"OrderState".Equals(field.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat(@"case t.{0} when 0 then '未取餐' when 1 then '已取餐' when 2 then '已取消' end as '{1}',", field.Field, field.Title);
                        }
                        else if (@"PayState".Equals(field.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat(@"case t.{0} when 0 then '未支付' when 1 then '已支付' when 2 then '已取消' when 3 then '已退款' end as '{1}',", field.Field, field.Title);
                        }
                        else if (@"PayType".Equals(field.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat(@"case t.{0} when 0 then '账户' when 1 then '微信' when 2 then '支付宝' when 3 then '扫呗' end as '{1}',", field.Field, field.Title);
                        }
                        else if (@"isPrint".Equals(field.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat(@"case t.{0} when 0 then '未打印' when 1 then '已打印' end as '{1}',", field.Field, field.Title);
                        }
                        else
                        {
                            QueryField.AppendFormat(@"t.{0} as '{1}',", field.Field, field.Title);
                        }
                    }
                }
                else
                {
                    // The grid path selects plain column names so Grid_CellFormatting can map the
                    // codes.
                    foreach (var field in FieldList)
                    {
                        if (@"RowIndex".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || @"RowCheck".Equals(field.Field, StringComparison.OrdinalIgnoreCase) || !field.Visible) continue;

                        QueryField.AppendFormat(@"t.{0},", field.Field);
                    }
                    // ID and MemberID are always added for the grid, even though they are not
                    // report columns. The verify button reads MemberID from the row.
                    QueryField.AppendFormat(@"t.{0},", @"ID");
                    QueryField.AppendFormat(@"t.{0},", @"MemberID");
                }

                queryWhere.Clear();
                queryWhereEx.Clear();

                // Seeding both clauses with 1=1 lets every later condition start with " and".
                queryWhere.Append(@"1=1");
                queryWhereEx.Append(@"1=1");

                // Default ordering, used when the date filter is off.
                Orderby = @"t.CreateDate desc";

                // The "disabled" entry has an empty key, so it skips both the date filter and the
                // date ordering.
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // OrderDate is compared at yyyy-mm-dd precision on both sides, so an end date
                    // on the same day still includes orders on that day. The other columns use the
                    // format given by an empty string.
                    if (@"OrderDate".Equals(cbQueryDate.SelectedValue.ToString(), StringComparison.OrdinalIgnoreCase))
                    {
                        queryWhere.AppendFormat(@" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text, @"yyyy-mm-dd"), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text, @"yyyy-mm-dd"), Create<IReportWcfService>().ConvertDateFormat(@"t." + cbQueryDate.SelectedValue, @"yyyy-mm-dd"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(@" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text, @""), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text, @""), Create<IReportWcfService>().ConvertDateFormat(@"t." + cbQueryDate.SelectedValue, @""));
                    }

                    // Results are sorted newest-first by whichever date column is filtered on.
                    Orderby = string.Format(@"t.{0} desc", cbQueryDate.SelectedValue);
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Doubling single quotes keeps the keyword inside its SQL literal. For
                    // example, O'Neil becomes O''Neil.
                    var keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        // Index 1 wraps the keyword in %…% for a substring match.
                        queryWhere.AppendFormat(@" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(@" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }

                foreach (var item in MoreCondition.Keys)
                {
                    if (item == @"OrgID")
                    {
                        // An OrgID entry needs an OrgIDSub entry too, because the indexer throws
                        // when that key is missing and the outer catch then shows the error. "1"
                        // means the org condition comes from GetPermissionsListByOrg.
                        if (MoreCondition[item + @"Sub"] == @"1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[item], string.Format(@"t.{0}", item));
                        }
                        else
                        {
                            queryWhere.AppendFormat(@" and t.{0}='{1}'", item, MoreCondition[item]?.Replace("'", "''"));
                        }
                    }
                    else if (item == @"PayType" || item == @"PayState" || item == @"OrderState" || item == @"MealType" || item == @"ChargingType")
                    {
                        // These code filters go into queryWhereEx without the t. prefix and are
                        // passed to the service separately from queryWhere. Keys not listed here,
                        // OrgIDSub included, add no condition.
                        queryWhereEx.AppendFormat(@" and {0}='{1}'", item, MoreCondition[item]?.Replace("'", "''"));
                    }
                }

                // The trailing comma is trimmed from the field list. RecordCount is filled by
                // reference and later feeds the pagination control.
                var dt = Create<IReportWcfService>().GetReportByPage(@"GetMemberOrderMeal", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, offset, limit, ref RecordCount, exportList);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Builds a totals row from the rows of this page only. The first string-typed
                    // column gets the label, and each amount column gets its sum.
                    var row = dt.NewRow();
                    var isfirst = false;
                    foreach (DataColumn col in dt.Columns)
                    {
                        if (!isfirst && @"String".Equals(col.DataType.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            isfirst = true;
                            row[col.ColumnName] = @"合计";
                        }
                        // Names are checked in English for the grid and in Chinese for export,
                        // where columns carry their titles. For example, PackagePrice values 12.00
                        // and 15.50 give 27.50.
                        if (@"PackagePrice".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) || @"DecAmount".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || @"DecSubsidiesAmount".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) || @"DecGiftAmount".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || @"IncAmount".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) || @"IncSubsidiesAmount".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || @"IncGiftAmount".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) || @"RefundAmount".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || @"套餐金额".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) || @"扣现金金额".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || @"扣补贴金额".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) || @"扣赠送金额".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || @"退现金金额".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) || @"退补贴金额".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || @"退赠送金额".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase) || @"退款金额".Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            // Compute runs before the new row is added, so the sum does not
                            // include the totals row itself.
                            row[col.ColumnName] = dt.Compute(string.Format(@"sum({0})", col.ColumnName), "");
                        }
                    }
                    dt.Rows.Add(row);
                    // Marks the added row as unchanged, so it is not treated as a pending edit.
                    dt.AcceptChanges();
                }

                if (!string.IsNullOrEmpty(FileType))
                {
                    //excel 表头区域
                    var headerArea = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? string.Format(@"查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}||", dateStart.Value, dateEnd.Value) : "查询日期：||";

                    LoadingDataToFile(dt, Text, "", FileType, "", headerArea);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing an empty result warns and returns null. The finally block still
                    // resets both file-type flags.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        this.ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }
                    // Named ReportData, together with the parameter names below, for PrintReport
                    // and the template.
                    dt.TableName = @"ReportData";
                    var paraDic = new Dictionary<string, string>() {
                        { @"ReportName", Text },
                        { @"QueryDate",  !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? string.Format(@"查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}", dateStart.Value, dateEnd.Value):"查询日期："},
                        { @"CountType", "" },
                        {@"OperatorName","制表人："+CurrentUser.UserModel?.UserName }
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, dt, paraDic);
                }
                else
                {
                    // Grid path: the pagination is updated from offset and the service's
                    // RecordCount before the table is bound.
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
            finally
            {
                // Resetting both flags here means the next call, such as a page change, defaults
                // to the grid path.
                PrintFileType = "";
                FileType = "";
            }
        }

        /// <summary>
        /// Runs after the base formatting and replaces integer codes with labels for the display
        /// only, leaving the bound data unchanged. Null and DBNull cells stay as they are.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (!Equals(e.Value, null) && !Equals(e.Value, DBNull.Value))
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == @"isPrint")
                {
                    // Codes other than 0 and 1 show as empty.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = @"未打印"; break;
                        case 1:
                            e.Value = @"已打印"; break;
                        default:
                            e.Value = @""; break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == @"PayType")
                {
                    // The same code-to-label mapping as the PayType CASE in export.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = @"账户"; break;
                        case 1:
                            e.Value = @"微信"; break;
                        case 2:
                            e.Value = @"支付宝"; break;
                        case 3:
                            e.Value = @"扫呗"; break;
                        default:
                            e.Value = @""; break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == @"PayState")
                {
                    // The same codes that the verify button checks before sending a request.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = @"未支付"; break;
                        case 1:
                            e.Value = @"已支付"; break;
                        case 2:
                            e.Value = @"已取消"; break;
                        case 3:
                            e.Value = @"已退款"; break;
                        default:
                            e.Value = @""; break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == @"OrderState")
                {
                    // Code 3 and any unknown code both show as empty.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = @"未取餐"; break;
                        case 1:
                            e.Value = @"已取餐"; break;
                        case 2:
                            e.Value = @"已取消"; break;
                        case 3:
                            e.Value = @""; break;
                        default:
                            e.Value = @""; break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == @"MealType")
                {
                    // This mapping exists only for the grid. Export selects MealType without a
                    // CASE.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = @"早餐"; break;
                        case 1:
                            e.Value = @"午餐"; break;
                        case 2:
                            e.Value = @"晚餐"; break;
                        case 3:
                            e.Value = @"夜宵"; break;
                        default:
                            e.Value = @""; break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == @"ChargingType")
                {
                    // Like MealType, ChargingType is mapped only in the grid.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = @"订餐扣费"; break;
                        case 1:
                            e.Value = @"取餐扣费"; break;
                        default:
                            e.Value = @""; break;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base then
            // disposes its own resources.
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
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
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
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1084, 34);
            this.flowLayoutPanel1.TabIndex = 6;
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
            this.pnlKeyWord.TabIndex = 146;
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
            // FrmMemberOrderMealReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 450);
            this.Name = "FrmMemberOrderMealReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmMemberOrderMealReport";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
