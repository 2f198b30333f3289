/*
 * Provides a paged report of member meal orders, showing who ordered what, where it was delivered,
 * how it was paid and for which meal. InitializeData fills the filter combo boxes from the
 * meal-delivery and meal-cart services, wires the card reader, stores the meal-type list in a
 * static field and defines the grid columns in FieldList. It must run before GetList, which reads
 * all of these. GetList turns the controls and MoreCondition into a field list and two WHERE
 * strings, then calls the GetMemberOrderFoodV2 report. It binds the page to the grid, exports it
 * or prints it, depending on whether FileType or PrintFileType is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 账户使用就餐情况统计表
    /// </summary>
    public partial class FrmMemberOrderFoodV2Report : PageReport
    {
        #region 变量
        /// <summary>
        /// 订单类型
        /// </summary>
        private static IList<KeyValuePair<string, string>> M_MealTypeList;
        #endregion

        #region 构造
        /// <summary>
        /// 账户使用就餐情况统计表
        /// </summary>
        public FrmMemberOrderFoodV2Report()
        {
            // Creates every control, so it must run before the date pickers below are given
            // values.
            InitializeComponent();
            //开启多条件查询
            ShowMoreQuery = true;
            // Seeds both pickers from the base form's default query range, replacing the fixed
            // values set at design time.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            // The flow panel wraps its children onto new rows as the width shrinks, so the top
            // panel is resized to fit. With a minimum height of 68, it becomes 204 when pnlKeyWord
            // shares pnlDate's X, 136 when one of the QC panels shares it, and 68 otherwise.
            SizeChanged += delegate
            {
                if (pnlDate.Location.X == this.pnlKeyWord.Location.X)
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height * 3;
                }
                else if (pnlDate.Location.X == pnlQC_01.Location.X ||
                         pnlDate.Location.X == pnlQC_02.Location.X ||
                         pnlDate.Location.X == pnlQC_03.Location.X)
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height;
                }
            };
        }
        #endregion

        #region 方法
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void InitializeData()
        {
            // Each key is a column name that GetList places after "t." in the date clause and the
            // ORDER BY. The empty key labelled 禁用 turns the date filter off.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("CreateDate", "记录时间"),
                new KeyValuePair<string, string>("OrderDate", "下单时间"),
                new KeyValuePair<string, string>("PayDateTime", "支付时间"),
                new KeyValuePair<string, string>("", "禁用")
            }, "key", "value");
            cbQueryDate.SelectedIndex = 0;

            // These keys become the t.{key} column of the keyword filter. The read-card handler
            // also compares against MemberCardNo, MemberCardSN and MemberName.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>
                                             {
                                                 new KeyValuePair<string, string>("MemberCardNo", "卡号"),
                                                 new KeyValuePair<string, string>("MemberCardSN", "卡序列号"),
                                                 new KeyValuePair<string, string>("MemberNo", "人员编号"),
                                                 new KeyValuePair<string, string>("MemberName", "人员姓名"),
                                                 new KeyValuePair<string, string>("IDNO", "证件号"),
                                                 new KeyValuePair<string, string>("OrderNo", "订单编号"),
                                                 new KeyValuePair<string, string>("PayOrderNo", "支付单号"),
                                             }, "key", "value");
            cbKeyWord.SelectedIndex = 0;

            // Index 0 (精确) gives an equality match; GetList turns index 1 (模糊) into a LIKE '%…%'
            // match.
            cbKeyWordSec.SelectedIndex = 0;

            #region 条件   
            // The condition panels start hidden; showing them here changes the flow layout that
            // the SizeChanged handler measures. TagString holds the column name that GetList
            // filters on.
            pnlQC_01.Visible = true;
            lbQC_01.Text = "送餐点";
            cbQC_01.TagString = "MealDeliveryID";

            pnlQC_02.Visible = true;
            lbQC_02.Text = "送餐车";
            cbQC_02.TagString = "MealCartID";

            pnlQC_03.Visible = true;
            lbQC_03.Text = "订餐餐别";
            // MealType is filtered through queryWhereEx, the unprefixed condition string, rather
            // than through the t.-prefixed queryWhere.
            cbQC_03.TagString = "MealType";
            #endregion
            
            #region 送餐点
            // The leading 全部 entry has an empty ID, so picking it leaves SelectedValue empty and
            // GetList adds no delivery-point clause.
            List<MealDelivery_Info> deviceGroupInfo = new List<MealDelivery_Info>
            {
                new MealDelivery_Info { ID = "", MealDeliveryName = "全部" }
            };
            // The service is given "1=1 order by MealDeliveryNo asc" as its condition, so it
            // returns every delivery point in number order.
            deviceGroupInfo.AddRange(Create<IMealDeliveryWcfService>().GetDataTable("1=1 order by MealDeliveryNo asc", "").ToList<MealDelivery_Info>());
            BindingDataToComboBox(cbQC_01, deviceGroupInfo, "ID", "MealDeliveryName");
            #endregion

            #region 送餐车
            List<MealCart_Info> mealCart = new List<MealCart_Info>()
            {
                new MealCart_Info(){ID = "", MealCartName = "全部" }
            };
            mealCart.AddRange(Create<IMealCartWcfService>().GetDataTable("1=1 order by MealCartNo asc", "").ToList<MealCart_Info>());
            BindingDataToComboBox(cbQC_02, mealCart, "ID", "MealCartName");
            #endregion

            // Fills the keyword box from a card. The wait cursor and the disabled button are
            // restored in finally, even when reading throws.
            btnReadCard.Click += delegate (object s, EventArgs e)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    // Falls back to 0 when SysParameters is null.
                    bool flag = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (flag == true)
                    {
                        XFCardFactory.Instance.Beep();
                        // Copies the card value that matches the chosen keyword column. For any
                        // other column, such as MemberNo, the handler switches the column to
                        // MemberCardNo and uses the card number.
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
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // A failed read that still produced a serial is treated as a partial
                        // success: the search switches to MemberCardSN with that serial.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep();
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // No card data at all: shows the failure tip and returns focus to the
                            // text box for manual entry.
                            this.ShowErrorTip(btnReadCard.Text + "失败");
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
                    btnReadCard.Enabled = true;
                }
            };

            // Held in a static field so that GetList can map a MealType key from the extra
            // conditions back to its display name for report headers. All instances share this
            // list.
            M_MealTypeList = MealTypeList;
            var mealListEx = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("", "全部") };
            // The 全部 item with an empty key goes first, so the default selection applies no meal
            // filter.
            mealListEx.AddRange(M_MealTypeList);
            BindingDataToComboBox(cbQC_03, mealListEx, "key", "value");

            // FieldList is cleared after the base call and rebuilt. The order of the entries sets
            // the grid column order and the SELECT field order in GetList.
            base.InitializeData();
            #region 表格
            FieldList.Clear();
            // GetList skips RowIndex when building the query, so this column is filled only on the
            // grid side.
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 90 });
            // Fields with Visible = false are left out of the SELECT in both the grid and the
            // export path.
            FieldList.Add(new FieldInfo { Field = "MemberCardNo", Title = "卡号", Width = 80, Visible = false });
            FieldList.Add(new FieldInfo { Field = "MemberCardSN", Title = "卡序列号", Width = 80, Visible = false });
            FieldList.Add(new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 80 });
            FieldList.Add(new FieldInfo { Field = "Sex", Title = "性别", Width = 50 });
            FieldList.Add(new FieldInfo { Field = "OrderName", Title = "用户名", Width = 80, Visible = false });
            FieldList.Add(new FieldInfo { Field = "IDNO", Title = "证件号", Width = 120, Visible = false });
            FieldList.Add(new FieldInfo { Field = "Title", Title = "职位", Width = 80, Visible = false });
            FieldList.Add(new FieldInfo { Field = "FullPath", Title = "所属组织", Width = 145 });

            FieldList.Add(new FieldInfo { Field = "MealDeliveryName", Title = "送餐点", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "MealCartName", Title = "送餐车", Width = 80 });
            FieldList.Add(new FieldInfo { Field = "FoodDetails", Title = "菜品明细", Width = 360 });
            FieldList.Add(new FieldInfo { Field = "FoodAmount", Title = "金额", Width = 50 });
            // In the export and print path, PayType is turned into a CASE expression so that the
            // numeric codes come out as payment names.
            FieldList.Add(new FieldInfo { Field = "PayType", Title = "付款方式", Width = 80 });
            FieldList.Add(new FieldInfo { Field = "MealTypeName", Title = "餐次", Width = 80 });
            FieldList.Add(new FieldInfo { Field = "LaunchDate", Title = "开餐日期", Width = 80 });
            #endregion
        }

        /// <summary>
        /// 显示更多查询条件  
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            // The extra-condition popup is created once, on the first hover, and reused after
            // that.
            base.BtnMore_MouseEnter(sender,e);

            if (M_frmAnchor == null)
            {
                #region 更多查询框     
                // Its DoQuery event hides the popup, replaces MoreCondition with the dictionary
                // passed as sender, and reruns the query through BtnQuery_Click.
                QueryConditions moreCondition = new QueryConditions(14);
                moreCondition.DoQuery += (s, ev) =>
                {
                    if (M_frmAnchor?.Visible == true) M_frmAnchor?.Hide();
                    MoreCondition.Clear();
                    if (s is Dictionary<string, string> moreConditionEx)
                    {
                        // MoreCondition was cleared just before, so the union simply copies the
                        // popup's pairs; a Dictionary source cannot supply duplicate keys to
                        // ToDictionary.
                        MoreCondition = MoreCondition.Union(moreConditionEx).ToDictionary(k => k.Key, v => v.Value);
                    }

                    BtnQuery_Click(sender, e);
                };
                M_frmAnchor = new FrmAnchor(flowLayoutPanel1, moreCondition, null, false, true);
                M_frmAnchor.KeyPreview = true;
                M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                M_frmAnchor.Width = flowLayoutPanel1.Width;
                // When the popup closes by any route, the leave handler runs so the More button
                // returns to its normal state.
                M_frmAnchor.VisibleChanged += (s, ve) =>
                {
                    if (M_frmAnchor.Visible == false)
                    {
                        this.BtnMore_MouseLeave(sender, e);
                    }
                };
                #endregion
            }
            // The width is reset to the form's width on every show, replacing the flow panel width
            // set at creation.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// 查询获取数据
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // QueryField, queryWhere and queryWhereEx are shared builders, so each call resets
                // them before appending.
                QueryField.Clear();
                bool isTotalRows = true;
                // Export or print mode. RecordType 2 or 3 replaces the page window with
                // IndexMin/IndexMax and skips the total-row count.
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        isTotalRows = false;
                    }

                    // Builds aliased columns for files. For example, PayType becomes "case
                    // t.PayType when 0 then '账户' … end as '付款方式',", and a plain field becomes
                    // "t.MemberNo as '人员编号',".
                    foreach (FieldInfo fi in FieldList)
                    {
                        if ("RowIndex".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) || fi.Visible == false)
                        {
                            continue;
                        }

                        if ("OrderState".Equals(fi.Field, StringComparison.OrdinalIgnoreCase)) QueryField.AppendFormat(@"case t.{0} when 0 then '未取餐' when 1 then '已取餐' when 2 then '已取消' end as '{1}',", fi.Field, fi.Title);
                        else if ("PayState".Equals(fi.Field, StringComparison.OrdinalIgnoreCase)) QueryField.AppendFormat(@"case t.{0} when 0 then '未支付' when 1 then '已支付' when 2 then '已取消' when 3 then '已退款' end as '{1}',", fi.Field, fi.Title);
                        else if ("PayType".Equals(fi.Field, StringComparison.OrdinalIgnoreCase)) QueryField.AppendFormat(@"case t.{0} when 0 then '账户' when 1 then '微信' when 2 then '支付宝' when 3 then '扫呗' end as '{1}',", fi.Field, fi.Title);
                        else if ("isPrint".Equals(fi.Field, StringComparison.OrdinalIgnoreCase)) QueryField.AppendFormat(@"case t.{0} when 0 then '未打印' when 1 then '已打印' end as '{1}',", fi.Field, fi.Title);
                        else if ("State".Equals(fi.Field, StringComparison.OrdinalIgnoreCase)) QueryField.AppendFormat(@"case t.{0} when 0 then '未取餐' when 1 then '已取餐' when 2 then '已取消' when 3 then '已退款' end as '{1}',", fi.Field, fi.Title);

                        else QueryField.AppendFormat("t.{0} as '{1}',", fi.Field, fi.Title);
                    }
                }
                else
                {
                    // Grid mode selects raw columns. ID and MemberID are always appended;
                    // OrderState and PayState are appended when the string does not already
                    // contain them. This is a substring test on the whole field list.
                    foreach (FieldInfo fi in FieldList)
                    {
                        if ("RowIndex".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(fi.Field, StringComparison.OrdinalIgnoreCase) || fi.Visible == false)
                        {
                            continue;
                        }

                        QueryField.AppendFormat("t.{0},", fi.Field);
                    }
                    QueryField.AppendFormat("t.{0},", "ID");
                    QueryField.AppendFormat("t.{0},", "MemberID");

                    if (!QueryField.ToString().Contains("OrderState"))
                    {
                        QueryField.AppendFormat("t.{0},", "OrderState");
                    }

                    if (!QueryField.ToString().Contains("PayState"))
                    {
                        QueryField.AppendFormat("t.{0},", "PayState");
                    }
                }
                //************** 参数赋值 开始 *********************
                queryWhere.Clear();
                // queryWhere holds t.-prefixed conditions and queryWhereEx holds unprefixed ones;
                // the report call receives them separately. Each starts as "1=1" so every later
                // clause can begin with " and ".
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                // The default newest-first order; when a date column is chosen, the order switches
                // to that column.
                Orderby = "t.CreateDate desc";

                #region 查询条件

                // This is the meal label for export and print headers; a MealType entry in
                // MoreCondition replaces it further down.
                string mealType = cbQC_03.Text;
                // An empty key (禁用) skips the date range. OrderDate is compared with the
                // "yyyy-mm-dd" format on both the column and the bounds; the other columns use the
                // service's default format.
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    if ("OrderDate".Equals(cbQueryDate.SelectedValue.ToString(), StringComparison.OrdinalIgnoreCase))
                    {
                        queryWhere.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text, "yyyy-mm-dd"), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text, "yyyy-mm-dd"), Create<IReportWcfService>().ConvertDateFormat($"t.{cbQueryDate.SelectedValue}", "yyyy-mm-dd"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(@" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text), Create<IReportWcfService>().ConvertDateFormat($"t.{cbQueryDate.SelectedValue}"));
                    }

                    Orderby = $"t.{cbQueryDate.SelectedValue} desc";
                }

                #region 查询条件    

                // Only a real delivery point or cart adds a clause, such as " and
                // t.MealDeliveryID='…'".
                if (!cbQC_01.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and t.{0}='{1}'", cbQC_01.TagString, cbQC_01.SelectedValue);
                }

                if (!cbQC_02.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and t.{0}='{1}'", cbQC_02.TagString, cbQC_02.SelectedValue);
                }
                if (!cbQC_03.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhereEx.AppendFormat(" and {0}='{1}'", cbQC_03.TagString, cbQC_03.SelectedValue);
                }
                #endregion
                // Single quotes are doubled before the keyword is placed in the literal, so O'Neil
                // becomes O''Neil.
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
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

                #region 多条件查询     

                // Only OrgID and the listed status and type keys are applied; any other key,
                // OrgIDSub included, is ignored. OrgID expects a companion OrgIDSub entry: without
                // it the indexer throws and the outer catch shows the error.
                foreach (string k in MoreCondition.Keys)
                {
                    if ("OrgID".Equals(k))
                    {
                        if (MoreCondition[k + "Sub"] == "1")
                        {
                            // When OrgIDSub is "1", the organisation clause comes from
                            // GetPermissionsListByOrg, whose returned builder replaces queryWhere.
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[k], $"t.{k}");
                        }
                        else
                        {
                            queryWhere.AppendFormat(@" and t.{0}='{1}'", k, MoreCondition[k]?.Replace("'", "''"));
                        }
                    }
                    else if ("PayType".Equals(k) || "PayState".Equals(k) || "OrderState".Equals(k) || "MealType".Equals(k) || k == "ChargingType")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", k, MoreCondition[k]?.Replace("'", "''"));
                        if ("MealType".Equals(k))
                        {
                            // If the key is not in the list, FirstOrDefault yields a default pair
                            // and the label becomes null.
                            mealType = M_MealTypeList.FirstOrDefault(a => a.Key == MoreCondition[k]).Value;
                        }
                    }
                }
                #endregion
                // The trailing comma is trimmed from the field list. RecordCount is updated by
                // reference and feeds the pagination below.
                DataTable dt = Create<IReportWcfService>().GetReportByPage("GetMemberOrderFoodV2", dateStart.Value, dateEnd.Value,  queryWhereEx.ToString(), QueryField.ToString().Trim(new[] { ',' }), queryWhere.ToString(), Orderby, Groupby, offset, limit, ref RecordCount, isTotalRows);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The helper ROWNUMBER column is removed so it does not show in the grid or in
                    // files.
                    if (dt.Columns.Contains("ROWNUMBER"))
                    {
                        dt.Columns.Remove("ROWNUMBER");
                    }
                }
                #endregion
                #region 导出
                if (!string.IsNullOrEmpty(FileType))
                {
                    // The header shows only the start date, the meal label and the cart text; when
                    // the date filter is off, it shows just "查询日期：".
                    string cd = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"日期：{dateStart.Value:yyyy-MM-dd} 餐次：{mealType}  送餐车：{cbQC_02.Text}||" : "查询日期：||";

                    this.LoadingDataToFile(dt, this.Text, "", FileType, "", cd);
                }
                #endregion
                #region 打印
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing stops with a warning when there are no rows. Exporting has no such
                    // check.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        this.ShowWarningTip("打印失败【无数据】");
                        return null;
                    }

                    // The table is named ReportData before it is passed to PrintReport together
                    // with the header values in reportInfo.
                    dt.TableName = "ReportData";
                    Dictionary<string, string> reportInfo = new Dictionary<string, string>
                    {
                        { "ReportName", this.Text },
                        { "QueryDate", !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"日期：{dateStart.Value:yyyy-MM-dd} 餐次：{mealType}  送餐车：{cbQC_02.Text}" : "查询日期：" },
                        { "CountType", "" },
                        { "OperatorName", $"制表人：{CurrentUser.UserModel?.UserName}" },
                    };

                    this.PrintReport(PrintFileTemplate, PrintFileType, dt, reportInfo);
                }
                #endregion
                else
                {
                    // The offset argument is assigned as the current page, and the total comes
                    // from the RecordCount returned above.
                    myPagination.CurrPage = offset;
                    myPagination.Count = RecordCount;
                    myPagination.SetLocation();

                    bindingSource.DataSource = dt;
                }

                return dt;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
            finally
            {
                // Resetting both modes here, even after an exception, makes the next call default
                // to grid mode.
                PrintFileType = "";
                FileType = "";
            }

            // Reached only after an exception has been shown.
            return null;
        }
        #endregion

        #region 自动生成

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container, if one was created, before the base form
            // disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            pnlDate = new System.Windows.Forms.Panel();
            cbQueryDate = new UIComboBox();
            dateEnd = new UIDatetimePicker();
            dateStart = new UIDatetimePicker();
            label4 = new System.Windows.Forms.Label();
            pnlKeyWord = new System.Windows.Forms.Panel();
            btnReadCard = new UIButton();
            cbKeyWordSec = new UIComboBox();
            cbKeyWord = new UIComboBox();
            txtKeyWord = new UITextBox();
            pnlQC_01 = new System.Windows.Forms.Panel();
            lbQC_01 = new System.Windows.Forms.Label();
            cbQC_01 = new Sunny.UI.UIComboBox();
            pnlQC_02 = new System.Windows.Forms.Panel();
            lbQC_02 = new System.Windows.Forms.Label();
            cbQC_02 = new Sunny.UI.UIComboBox();
            pnlQC_03 = new System.Windows.Forms.Panel();
            lbQC_03 = new System.Windows.Forms.Label();
            cbQC_03 = new Sunny.UI.UIComboBox();
            pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            pnlDate.SuspendLayout();
            pnlKeyWord.SuspendLayout();
            pnlQC_01.SuspendLayout();
            pnlQC_02.SuspendLayout();
            pnlQC_03.SuspendLayout();
            SuspendLayout();
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(flowLayoutPanel1);
            pnlTop.MinimumSize = new System.Drawing.Size(0, 68);
            pnlTop.Size = new System.Drawing.Size(1144, 68);
            pnlTop.Controls.SetChildIndex(flowLayoutPanel1, 0);
            // 
            // pnlTool
            // 
            pnlTool.Location = new System.Drawing.Point(0, 68);
            pnlTool.Size = new System.Drawing.Size(1144, 41);
            // 
            // myPagination
            // 
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            myPagination.Size = new System.Drawing.Size(1144, 35);
            this.myPagination.StyleCustomMode = true;
            myPagination.Text = "";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(pnlDate);
            flowLayoutPanel1.Controls.Add(pnlKeyWord);
            flowLayoutPanel1.Controls.Add(pnlQC_01);
            flowLayoutPanel1.Controls.Add(pnlQC_02);
            flowLayoutPanel1.Controls.Add(pnlQC_03);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(1084, 68);
            flowLayoutPanel1.TabIndex = 7;
            // 
            // pnlDate
            // 
            pnlDate.Controls.Add(cbQueryDate);
            pnlDate.Controls.Add(dateEnd);
            pnlDate.Controls.Add(dateStart);
            pnlDate.Controls.Add(label4);
            pnlDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            pnlDate.Location = new System.Drawing.Point(3, 3);
            pnlDate.Name = "pnlDate";
            pnlDate.Padding = new System.Windows.Forms.Padding(2);
            pnlDate.Size = new System.Drawing.Size(450, 28);
            pnlDate.TabIndex = 139;
            // 
            // cbQueryDate
            // 
            cbQueryDate.DropDownStyle = UIDropDownStyle.DropDownList;
            this.cbQueryDate.FillColor = System.Drawing.Color.White;
            cbQueryDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbQueryDate.Location = new System.Drawing.Point(1, 1);
            cbQueryDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbQueryDate.MinimumSize = new System.Drawing.Size(63, 0);
            cbQueryDate.Name = "cbQueryDate";
            cbQueryDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbQueryDate.Size = new System.Drawing.Size(86, 26);
            this.cbQueryDate.Style = UIStyle.Custom;
            this.cbQueryDate.StyleCustomMode = true;
            cbQueryDate.TabIndex = 5;
            cbQueryDate.Text = "查询日期";
            this.cbQueryDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateEnd
            // 
            this.dateEnd.FillColor = System.Drawing.Color.White;
            dateEnd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dateEnd.Location = new System.Drawing.Point(279, 1);
            dateEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            dateEnd.MaxLength = 19;
            dateEnd.MinimumSize = new System.Drawing.Size(63, 0);
            dateEnd.Name = "dateEnd";
            dateEnd.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            dateEnd.Size = new System.Drawing.Size(168, 26);
            dateEnd.SymbolDropDown = 61555;
            dateEnd.SymbolNormal = 61555;
            dateEnd.TabIndex = 4;
            dateEnd.Text = "2021-01-27 17:08:00";
            this.dateEnd.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            dateEnd.Value = new System.DateTime(2021, 1, 27, 17, 8, 0, 0);
            // 
            // dateStart
            // 
            this.dateStart.FillColor = System.Drawing.Color.White;
            dateStart.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dateStart.Location = new System.Drawing.Point(89, 1);
            dateStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            dateStart.MaxLength = 19;
            dateStart.MinimumSize = new System.Drawing.Size(63, 0);
            dateStart.Name = "dateStart";
            dateStart.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            dateStart.Size = new System.Drawing.Size(168, 26);
            dateStart.SymbolDropDown = 61555;
            dateStart.SymbolNormal = 61555;
            dateStart.TabIndex = 1;
            dateStart.Text = "2021-01-27 17:08:00";
            this.dateStart.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            dateStart.Value = new System.DateTime(2021, 1, 27, 17, 8, 0, 0);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label4.Location = new System.Drawing.Point(260, 6);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(17, 17);
            label4.TabIndex = 3;
            label4.Text = "~";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlKeyWord
            // 
            pnlKeyWord.Controls.Add(btnReadCard);
            pnlKeyWord.Controls.Add(cbKeyWordSec);
            pnlKeyWord.Controls.Add(cbKeyWord);
            pnlKeyWord.Controls.Add(txtKeyWord);
            pnlKeyWord.Location = new System.Drawing.Point(459, 3);
            pnlKeyWord.Name = "pnlKeyWord";
            pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            pnlKeyWord.Size = new System.Drawing.Size(355, 28);
            pnlKeyWord.TabIndex = 146;
            // 
            // btnReadCard
            // 
            btnReadCard.Cursor = System.Windows.Forms.Cursors.Hand;
            btnReadCard.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            btnReadCard.FillHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            btnReadCard.FillPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            btnReadCard.FillSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            btnReadCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btnReadCard.Location = new System.Drawing.Point(287, 0);
            btnReadCard.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnReadCard.MinimumSize = new System.Drawing.Size(1, 1);
            btnReadCard.Name = "btnReadCard";
            btnReadCard.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            btnReadCard.RectHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            btnReadCard.RectPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            btnReadCard.RectSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            btnReadCard.Size = new System.Drawing.Size(64, 26);
            btnReadCard.Style = UIStyle.Orange;
            btnReadCard.StyleCustomMode = true;
            btnReadCard.TabIndex = 144;
            btnReadCard.Text = "读卡";
            // 
            // cbKeyWordSec
            // 
            cbKeyWordSec.DropDownStyle = UIDropDownStyle.DropDownList;
            this.cbKeyWordSec.FillColor = System.Drawing.Color.White;
            this.cbKeyWordSec.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cbKeyWordSec.Items.AddRange(new object[] {
            "精确",
            "模糊"});
            this.cbKeyWordSec.Location = new System.Drawing.Point(97, 0);
            this.cbKeyWordSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbKeyWordSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWordSec.Name = "cbKeyWordSec";
            this.cbKeyWordSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbKeyWordSec.Size = new System.Drawing.Size(63, 26);
            this.cbKeyWordSec.Style = UIStyle.Custom;
            this.cbKeyWordSec.StyleCustomMode = true;
            this.cbKeyWordSec.TabIndex = 5;
            this.cbKeyWordSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbKeyWord
            // 
            cbKeyWord.DropDownStyle = UIDropDownStyle.DropDownList;
            this.cbKeyWord.FillColor = System.Drawing.Color.White;
            cbKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbKeyWord.Location = new System.Drawing.Point(1, 0);
            cbKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbKeyWord.MinimumSize = new System.Drawing.Size(63, 0);
            cbKeyWord.Name = "cbKeyWord";
            cbKeyWord.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbKeyWord.Size = new System.Drawing.Size(95, 26);
            this.cbKeyWord.Style = UIStyle.Custom;
            this.cbKeyWord.StyleCustomMode = true;
            cbKeyWord.TabIndex = 3;
            this.cbKeyWord.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKeyWord
            // 
            txtKeyWord.CanEmpty = true;
            txtKeyWord.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtKeyWord.FillColor = System.Drawing.Color.White;
            txtKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtKeyWord.Location = new System.Drawing.Point(161, 0);
            txtKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txtKeyWord.Maximum = 2147483647D;
            txtKeyWord.Minimum = -2147483648D;
            txtKeyWord.MinimumSize = new System.Drawing.Size(1, 1);
            txtKeyWord.Name = "txtKeyWord";
            txtKeyWord.Padding = new System.Windows.Forms.Padding(5);
            txtKeyWord.Size = new System.Drawing.Size(122, 26);
            txtKeyWord.TabIndex = 4;
            txtKeyWord.Watermark = "请输入";
            // 
            // pnlQC_01
            // 
            pnlQC_01.Controls.Add(lbQC_01);
            pnlQC_01.Controls.Add(cbQC_01);
            pnlQC_01.Location = new System.Drawing.Point(820, 3);
            pnlQC_01.Name = "pnlQC_01";
            pnlQC_01.Padding = new System.Windows.Forms.Padding(2);
            pnlQC_01.Size = new System.Drawing.Size(214, 28);
            pnlQC_01.TabIndex = 147;
            pnlQC_01.Visible = false;
            // 
            // lbQC_01
            // 
            lbQC_01.AutoSize = true;
            lbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbQC_01.Location = new System.Drawing.Point(2, 2);
            lbQC_01.Name = "lbQC_01";
            lbQC_01.Size = new System.Drawing.Size(51, 20);
            lbQC_01.TabIndex = 1;
            lbQC_01.Text = "条件一";
            lbQC_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbQC_01
            // 
            cbQC_01.DropDownStyle = UIDropDownStyle.DropDownList;
            cbQC_01.FillColor = System.Drawing.Color.White;
            cbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbQC_01.Location = new System.Drawing.Point(89, 0);
            cbQC_01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbQC_01.MaxDropDownItems = 5;
            cbQC_01.MinimumSize = new System.Drawing.Size(63, 0);
            cbQC_01.Name = "cbQC_01";
            cbQC_01.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbQC_01.Size = new System.Drawing.Size(122, 26);
            cbQC_01.TabIndex = 0;
            cbQC_01.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlQC_02
            // 
            pnlQC_02.Controls.Add(lbQC_02);
            pnlQC_02.Controls.Add(cbQC_02);
            pnlQC_02.Location = new System.Drawing.Point(3, 37);
            pnlQC_02.Name = "pnlQC_02";
            pnlQC_02.Padding = new System.Windows.Forms.Padding(2);
            pnlQC_02.Size = new System.Drawing.Size(214, 28);
            pnlQC_02.TabIndex = 148;
            pnlQC_02.Visible = false;
            // 
            // lbQC_02
            // 
            lbQC_02.AutoSize = true;
            lbQC_02.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbQC_02.Location = new System.Drawing.Point(2, 2);
            lbQC_02.Name = "lbQC_02";
            lbQC_02.Size = new System.Drawing.Size(51, 20);
            lbQC_02.TabIndex = 1;
            lbQC_02.Text = "条件二";
            lbQC_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbQC_02
            // 
            cbQC_02.DropDownStyle = UIDropDownStyle.DropDownList;
            cbQC_02.FillColor = System.Drawing.Color.White;
            cbQC_02.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbQC_02.Location = new System.Drawing.Point(89, 0);
            cbQC_02.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbQC_02.MaxDropDownItems = 5;
            cbQC_02.MinimumSize = new System.Drawing.Size(63, 0);
            cbQC_02.Name = "cbQC_02";
            cbQC_02.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbQC_02.Size = new System.Drawing.Size(122, 26);
            cbQC_02.TabIndex = 0;
            cbQC_02.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlQC_03
            // 
            pnlQC_03.Controls.Add(lbQC_03);
            pnlQC_03.Controls.Add(cbQC_03);
            pnlQC_03.Location = new System.Drawing.Point(223, 37);
            pnlQC_03.Name = "pnlQC_03";
            pnlQC_03.Padding = new System.Windows.Forms.Padding(2);
            pnlQC_03.Size = new System.Drawing.Size(214, 28);
            pnlQC_03.TabIndex = 149;
            pnlQC_03.Visible = false;
            // 
            // lbQC_03
            // 
            lbQC_03.AutoSize = true;
            lbQC_03.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbQC_03.Location = new System.Drawing.Point(2, 2);
            lbQC_03.Name = "lbQC_03";
            lbQC_03.Size = new System.Drawing.Size(51, 20);
            lbQC_03.TabIndex = 1;
            lbQC_03.Text = "条件三";
            lbQC_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbQC_03
            // 
            cbQC_03.DropDownStyle = UIDropDownStyle.DropDownList;
            cbQC_03.FillColor = System.Drawing.Color.White;
            cbQC_03.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbQC_03.Location = new System.Drawing.Point(89, 0);
            cbQC_03.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbQC_03.MaxDropDownItems = 5;
            cbQC_03.MinimumSize = new System.Drawing.Size(63, 0);
            cbQC_03.Name = "cbQC_03";
            cbQC_03.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbQC_03.Size = new System.Drawing.Size(122, 26);
            cbQC_03.TabIndex = 0;
            cbQC_03.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmMemberOrderFoodV2Report
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1144, 450);
            Name = "FrmMemberOrderFoodV2Report";
            ShowMoreQuery = true;
            Text = "FrmMemberOrderFoodReport";
            pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            pnlDate.ResumeLayout(false);
            pnlDate.PerformLayout();
            pnlKeyWord.ResumeLayout(false);
            pnlQC_01.ResumeLayout(false);
            pnlQC_01.PerformLayout();
            pnlQC_02.ResumeLayout(false);
            pnlQC_02.PerformLayout();
            pnlQC_03.ResumeLayout(false);
            pnlQC_03.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        #endregion

        /// <summary>
        /// Stays null unless components are added to it; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlDate;
        private UIComboBox cbQueryDate;
        private UIDatetimePicker dateEnd;
        private UIDatetimePicker dateStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlKeyWord;
        /// <summary>
        /// InitializeData attaches its click handler, which fills txtKeyWord from the card reader.
        /// </summary>
        private UIButton btnReadCard;
        private UIComboBox cbKeyWordSec;
        private UIComboBox cbKeyWord;
        private UITextBox txtKeyWord;
        /// <summary>
        /// The three condition panels are hidden here and made visible in InitializeData. Each
        /// combo's TagString names the column it filters.
        /// </summary>
        private System.Windows.Forms.Panel pnlQC_01;
        private System.Windows.Forms.Label lbQC_01;
        private UIComboBox cbQC_01;
        private System.Windows.Forms.Panel pnlQC_02;
        private System.Windows.Forms.Label lbQC_02;
        private UIComboBox cbQC_02;
        private System.Windows.Forms.Panel pnlQC_03;
        private System.Windows.Forms.Label lbQC_03;
        private UIComboBox cbQC_03;
    }
}
