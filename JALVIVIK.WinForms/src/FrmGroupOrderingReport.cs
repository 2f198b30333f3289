/*
 * Builds a paged report of group-meal ordering records. The user picks a date field and range, a
 * keyword field with exact or fuzzy matching, and three coded filters, and GetList turns these
 * into select, where and order-by fragments for the report service's GetReportByPage under the
 * name "GetGroupOrdering". The same GetList serves on-screen paging, export and printing, chosen
 * by the FileType and PrintFileType fields, which it clears in its finally block. A card-read
 * button fills the keyword box, and an advanced-query popup fills MoreCondition, of which only the
 * OrgID entry is used. Stored 0/1/2 codes become Chinese labels through Grid_CellFormatting on
 * screen and through SQL case expressions in export and print.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EVRIREX.DriveLib;

namespace JALVIVIK.WinForms {
    /// <summary>
    /// 集体餐订餐统计表
    /// </summary>
    public class FrmGroupOrderingReport : PageReport {
        public FrmGroupOrderingReport() {
            InitializeComponent();
            // InitializeComponent sets ShowMoreQuery to true, so this later assignment is the
            // value the form keeps.
            ShowMoreQuery = false;

            // The pickers start from the base class's query range, replacing the fixed values the
            // designer code assigns.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            // The flow panel wraps filter panels onto new rows as the width shrinks, and a panel
            // that sits at pnlDate's X has started a row. The checks run in the order MealState,
            // MealType, OrderingType, and the first match sets pnlTop to 2, 3 or 4 times its
            // minimum height. For example, with a minimum height of 28, pnlMealType at pnlDate's X
            // and pnlMealState elsewhere, the height becomes 84.
            this.SizeChanged += (s, e) => {
                if (pnlDate.Location.X == pnlMealState.Location.X) {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                } else if (pnlDate.Location.X == pnlMealType.Location.X) {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 3;
                } else if (pnlDate.Location.X == pnlOrderingType.Location.X) {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 4;
                } else {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };
        }

        /// <summary>
        /// Each combo is bound to key/value pairs: the key is the column name or code that GetList
        /// writes into SQL, and the value is the label shown. An empty key means "no condition",
        /// because GetList skips any combo whose SelectedValue IsNullOrEmptyEx.
        /// </summary>
        public override void InitializeData() {
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>> {
                               new KeyValuePair<string, string>("MealTime","订餐时间"),
                               new KeyValuePair<string, string>("TakeMeal","取餐时间"),
                               new KeyValuePair<string, string>("CancelMeal","退餐时间"),
                               new KeyValuePair<string, string>("CreateDate","记录时间"),
                               new KeyValuePair<string, string>("","禁用"),
                           }, "key", "value");
            // Index 0 makes MealTime the default date column, both for the between filter and for
            // the sort order.
            cbQueryDate.SelectedIndex = 0;

            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>> {
                               new KeyValuePair<string, string>("MemberCardNo","卡号"),
                               new KeyValuePair<string, string>("MemberCardSN","卡序列号"),
                               new KeyValuePair<string, string>("MemberNo","人员编号"),
                               new KeyValuePair<string, string>("MemberName","人员姓名"),
                               new KeyValuePair<string, string>("IDNO","证件号"),
                           }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // cbKeyWordSec gets its items from the designer code: index 0 is exact and index 1 is
            // fuzzy. GetList tests SelectedIndex == 1 to switch to a like match.
            cbKeyWordSec.SelectedIndex = 0;

            BindingDataToComboBox(cbOrderingType, new List<KeyValuePair<string, string>> {
                               new KeyValuePair<string, string>("","全部"),
                               new KeyValuePair<string, string>("0","集体订餐"),
                               new KeyValuePair<string, string>("1","未订餐"),
                           }, "key", "value");
            // For this combo and the two after it, index 0 is the "全部" entry with an empty key, so
            // by default none of these columns is filtered.
            cbOrderingType.SelectedIndex = 0;

            BindingDataToComboBox(cbMealType, new List<KeyValuePair<string, string>> {
                               new KeyValuePair<string, string>("","全部"),
                               new KeyValuePair<string, string>("0","早餐"),
                               new KeyValuePair<string, string>("1","午餐"),
                               new KeyValuePair<string, string>("2","晚餐"),
                           }, "key", "value");
            cbMealType.SelectedIndex = 0;

            BindingDataToComboBox(cbMealState, new List<KeyValuePair<string, string>> {
                               new KeyValuePair<string, string>("","全部"),
                               new KeyValuePair<string, string>("0","未取餐"),
                               new KeyValuePair<string, string>("1","已取餐"),
                               new KeyValuePair<string, string>("2","已取消"),
                           }, "key", "value");
            cbMealState.SelectedIndex = 0;

            //读卡
            btnReadCard.Click += (s, e) => {
                // The wait cursor and disabled button block repeated clicks while the reader
                // works, and the finally block restores both even when reading throws.
                try {
                    Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    //设置读卡参数
                    SetXFCardFactoryParameters();
                    //初始化读卡对象
                    XFCardFactory.Instance.InitData();
                    // HLReverse falls back to 0 when SysParameters is null.
                    bool rz = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (rz) {
                        //读卡成功
                        XFCardFactory.Instance.Beep(1);
                        // The card field copied depends on the keyword column currently chosen.
                        // MemberNo and IDNO fall to the else branch, which switches the combo to
                        // card number.
                        if ("MemberCardNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase)) {
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        } else if ("MemberCardSN".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase)) {
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        } else if ("MemberName".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase)) {
                            txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        } else {
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    } else {
                        // ReadCard returned false but a serial was still read, so the keyword
                        // switches to the serial column and the search can still match the card.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID)) {
                            //未写磁条的卡
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        } else {
                            ShowErrorTip(btnReadCard.Text + "失败");
                            txtKeyWord.Focus();
                        }
                    }
                } catch (Exception ex) {
                    ShowException(s, ex);
                } finally {
                    Cursor = System.Windows.Forms.Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            // FieldList is cleared after the base call and rebuilt, so the columns listed here
            // replace whatever it held before.
            base.InitializeData();

            FieldList.Clear();
            // Field names are written into SQL as t.<Field>, so they must exist in the report's
            // result. In export and print the Title becomes the column alias. GetList leaves
            // RowIndex and RowCheck out of the select list.
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "OrderingType", Title = "订餐类型", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MealType", Title = "餐别", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MealDate", Title = "订餐日期", Width = 100, Format = "yyyy-MM-dd" });
            FieldList.Add(new FieldInfo { Field = "MealTime", Title = "订餐时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "MealState", Title = "订餐状态", Width = 100 });
            // N1 shows one decimal place, so 2 copies displays as "2.0".
            FieldList.Add(new FieldInfo { Field = "CopiesNo", Title = "订餐份数", Width = 100, Format = "N1" });
            FieldList.Add(new FieldInfo { Field = "TakeMeal", Title = "取餐时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "CancelMeal", Title = "退餐时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "CreateDate", Title = "记录时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "OrgName", Title = "所属组织", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "FullPath", Title = "组织全路径", Width = 200 });
            FieldList.Add(new FieldInfo { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "MemberCardSN", Title = "卡序列号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "Remarks", Title = "备注" });
        }

        /// <summary>
        /// The popup is built only on the first hover while M_frmAnchor is null. Later hovers only
        /// show it again.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e) {
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null) {
                if (M_frmAnchor == null) {
                    var dq = new QueryConditions(100);
                    // Running the advanced query hides the popup, replaces MoreCondition with the
                    // popup's conditions, then reruns the main query using the sender and args of
                    // the MouseEnter call.
                    dq.DoQuery += (s, ev) => {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        //把高级查询的字段加进MoreCondition中            
                        MoreCondition.Clear();
                        // The popup passes its conditions as the event sender. If the sender is
                        // not a string dictionary, MoreCondition stays empty and the query runs
                        // without advanced conditions.
                        if (s is Dictionary<string, string> de) {
                            // MoreCondition was just cleared, so the union is a copy of the
                            // popup's entries.
                            MoreCondition = MoreCondition.Union(de).ToDictionary(k => k.Key, v => v.Value);
                        }
                        BtnQuery_Click(sender, e);
                    };
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, dq) {
                        KeyPreview = true,
                        BackColor = flowLayoutPanel1.BackColor,
                        Width = flowLayoutPanel1.Width
                    };
                    // Hiding the popup by any means runs the mouse-leave logic, so the More
                    // button's state follows the popup.
                    M_frmAnchor.VisibleChanged += (s, ve) => {
                        if (!M_frmAnchor.Visible) {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // The popup is resized to the current form width each time it is shown, because the
            // form may have been resized since it was built.
            if (M_frmAnchor?.Visible == false) {
                M_frmAnchor.Width = Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// Returns the fetched table, or null on a failed print or an exception. Callers set
        /// FileType or PrintFileType before calling to get an export or a print instead of a screen
        /// page.
        /// </summary>
        protected override object GetList(int offset, int limit) {
            try {
                //查询记录
                QueryField.Clear();
                // isLimit stays true for paging. It is cleared only for the RecordType 2 and 3
                // ranges, where IndexMin and IndexMax replace offset and limit.
                bool isLimit = true;
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType)) {
                    //导出/打印（所有查询条件的数据）
                    if (RecordType == 2 || RecordType == 3) {
                        offset = IndexMin;
                        limit = IndexMax;
                        isLimit = false;
                    }
                    // Export and print columns get their titles as aliases, and coded columns are
                    // turned into labels in SQL because Grid_CellFormatting does not run for these
                    // outputs.
                    foreach (FieldInfo item in FieldList) {
                        if (!"RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) && !"RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) && item.Visible) {
                            if ("OrderingType".Equals(item.Field, StringComparison.OrdinalIgnoreCase)) {
                                // For OrderingType with title 订餐类型 this appends "case
                                // t.OrderingType when 0 then '集体订餐' when 1 then '未订餐' end as
                                // '订餐类型',". The trailing comma is trimmed before the call.
                                QueryField.AppendFormat("case t.{0} when 0 then '集体订餐' when 1 then '未订餐' end as '{1}',", item.Field, item.Title);
                            } else if ("MealType".Equals(item.Field, StringComparison.OrdinalIgnoreCase)) {
                                QueryField.AppendFormat("case t.{0} when 0 then '早餐' when 1 then '午餐' when 2 then '晚餐' end as '{1}',", item.Field, item.Title);
                            } else if ("MealState".Equals(item.Field, StringComparison.OrdinalIgnoreCase)) {
                                QueryField.AppendFormat("case t.{0} when 0 then '未取餐' when 1 then '已取餐' when 2 then '已退餐' end as '{1}',", item.Field, item.Title);
                            } else {
                                QueryField.AppendFormat("t.{0} as '{1}',", item.Field, item.Title);
                            }
                        }
                    }
                } else {
                    // On-screen paging selects raw columns and leaves code-to-label conversion to
                    // Grid_CellFormatting.
                    foreach (FieldInfo item in FieldList) {
                        if (!"RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) && !"RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) && item.Visible) {
                            QueryField.AppendFormat("t.{0},", item.Field);
                        }
                    }
                }

                // The two where builders are passed to the service as separate arguments. Both
                // start with "1=1" so every condition can begin with " and".
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                Orderby = "t.CreateDate desc";

                //日期作为获取记录表的条件
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx()) {
                    // The service formats both the bounds and the column. For example, choosing
                    // TakeMeal adds " and (<TakeMeal> between <start> and <end>)" and sorts by
                    // "t.TakeMeal desc". The bounds come from the pickers' Text, while their Value
                    // is what is passed to GetReportByPage.
                    queryWhereEx.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text), Create<IReportWcfService>().ConvertDateFormat(cbQueryDate.SelectedValue + ""));
                    Orderby = "t." + cbQueryDate.SelectedValue + " desc";
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text)) {
                    // Single quotes are doubled to keep the keyword inside its SQL literal, so
                    // O'Neil becomes O''Neil.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    // Fuzzy mode matches anywhere in the column: keyword 123 becomes like '%123%'.
                    if (cbKeyWordSec.SelectedIndex == 1) {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    } else {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }

                //订餐类型
                if (!cbOrderingType.SelectedValue.IsNullOrEmptyEx()) {
                    // These filters compare the column, written without the t. prefix, to the code
                    // as a quoted string. For example, lunch adds " and MealType='1'".
                    queryWhereEx.AppendFormat(" and {0}='{1}'", "OrderingType", cbOrderingType.SelectedValue);
                }
                //餐别
                if (!cbMealType.SelectedValue.IsNullOrEmptyEx()) {
                    queryWhereEx.AppendFormat(" and {0}='{1}'", "MealType", cbMealType.SelectedValue);
                }
                //订餐状态
                if (!cbMealState.SelectedValue.IsNullOrEmptyEx()) {
                    queryWhereEx.AppendFormat(" and {0}='{1}'", "MealState", cbMealState.SelectedValue);
                }

                // Only the OrgID key is acted on. It needs an OrgIDSub entry alongside it,
                // otherwise the indexer throws and the catch block shows the exception. When
                // OrgIDSub is "1", GetPermissionsListByOrg returns the builder to use. Otherwise
                // the condition is an exact match with quotes doubled.
                foreach (string fd in MoreCondition.Keys) {
                    if (fd == "OrgID") {
                        if (MoreCondition[fd + "Sub"] == "1") {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[fd], string.Format("t.{0}", fd));
                        } else {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", fd, MoreCondition[fd]?.Replace("'", "''"));
                        }
                    }
                }

                //获取数据
                DataTable dt = Create<IReportWcfService>().GetReportByPage("GetGroupOrdering", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(),
                    Orderby, Groupby, offset, limit, ref RecordCount, isLimit);
                //数据导出
                if (!string.IsNullOrEmpty(FileType)) {
                    // The export header shows the date range only when a date column is chosen,
                    // and an empty "查询日期：" otherwise.
                    string strWhere = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||" : "查询日期：||";
                    LoadingDataToFile(dt, Text, "", FileType, "", strWhere);
                }
                //数据打印
                else if (!string.IsNullOrEmpty(PrintFileType)) {
                    // Printing needs at least one row. Returning here still runs the finally
                    // block, so the mode flags are cleared.
                    if (dt == null || dt.Rows.Count == 0) {
                        ShowWarningTip("打印失败【无数据】");
                        return null;
                    }
                    // The table is named ReportData before it goes to PrintReport together with
                    // the header and footer values in dicPage.
                    dt.TableName = "ReportData";
                    //替换头部、尾部数据
                    var dicPage = new Dictionary<string, string> {
                        { "ReportName", Text },
                        { "QueryDate", !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}" : "查询日期：" },
                        { "CountType", "" },
                        { "OperatorName", $"制表人：{CurrentUser.UserModel?.UserName}" }
                    };
                    //打开系统打印
                    PrintReport(PrintFileTemplate, PrintFileType, dt, dicPage);
                } else {
                    //绑定数据源
                    myPagination.CurrPage = offset;
                    // RecordCount was filled through the ref argument of GetReportByPage, and the
                    // pager gets it along with offset as the current page.
                    myPagination.Count = RecordCount;
                    bindingSource.DataSource = dt;
                }
                return dt;
            } catch (Exception ex) {
                this.ShowException(this, ex);
                return null;
            } finally {
                // Clearing both flags means the next call, for example a page change, runs in
                // screen mode unless the caller sets a flag again.
                PrintFileType = "";
                FileType = "";
            }
        }

        /// <summary>
        /// The base formatting runs first. Null and DBNull cells are left alone, and codes outside
        /// each column's known set display as an empty string. For example, MealState 2 shows 已退餐
        /// and MealState 5 shows blank.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            base.Grid_CellFormatting(sender, e);
            if (!Equals(e.Value, null) && !Equals(e.Value, DBNull.Value)) {
                //订餐类型
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "OrderingType") {
                    switch (Convert.ToInt32(e.Value)) {
                        case 0:
                            e.Value = "集体订餐";
                            break;
                        case 1:
                            e.Value = "未订餐";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                } else if (grid.Columns[e.ColumnIndex].DataPropertyName == "MealType") {
                    switch (Convert.ToInt32(e.Value)) {
                        case 0:
                            e.Value = "早餐";
                            break;
                        case 1:
                            e.Value = "午餐";
                            break;
                        case 2:
                            e.Value = "晚餐";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                } else if (grid.Columns[e.ColumnIndex].DataPropertyName == "MealState") {
                    switch (Convert.ToInt32(e.Value)) {
                        case 0:
                            e.Value = "未取餐";
                            break;
                        case 1:
                            e.Value = "已取餐";
                            break;
                        case 2:
                            e.Value = "已退餐";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
            }
        }
        #region Designer generated code

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // Only the components container is disposed here. Everything else is handled by the
            // base Dispose.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out five filter panels in the flow panel in the order Date, KeyWord, OrderingType,
        /// MealType, MealState. The SizeChanged row count depends on this order. It also sets
        /// ShowMoreQuery to true, which the constructor later overrides.
        /// </summary>
        private void InitializeComponent() {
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
            this.pnlOrderingType = new System.Windows.Forms.Panel();
            this.cbOrderingType = new Sunny.UI.UIComboBox();
            this.lbOrderingType = new System.Windows.Forms.Label();
            this.pnlMealType = new System.Windows.Forms.Panel();
            this.cbMealType = new Sunny.UI.UIComboBox();
            this.lbMealType = new System.Windows.Forms.Label();
            this.pnlMealState = new System.Windows.Forms.Panel();
            this.cbMealState = new Sunny.UI.UIComboBox();
            this.lbMealState = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.pnlOrderingType.SuspendLayout();
            this.pnlMealType.SuspendLayout();
            this.pnlMealState.SuspendLayout();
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
            this.pnlTop.Size = new System.Drawing.Size(1144, 75);
            this.pnlTop.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlDate);
            this.flowLayoutPanel1.Controls.Add(this.pnlKeyWord);
            this.flowLayoutPanel1.Controls.Add(this.pnlOrderingType);
            this.flowLayoutPanel1.Controls.Add(this.pnlMealType);
            this.flowLayoutPanel1.Controls.Add(this.pnlMealState);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1084, 75);
            this.flowLayoutPanel1.TabIndex = 4;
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
            this.pnlDate.TabIndex = 138;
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
            this.cbQueryDate.TabIndex = 6;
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
            this.pnlKeyWord.TabIndex = 142;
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
            // pnlOrderingType
            // 
            this.pnlOrderingType.Controls.Add(this.cbOrderingType);
            this.pnlOrderingType.Controls.Add(this.lbOrderingType);
            this.pnlOrderingType.Location = new System.Drawing.Point(820, 3);
            this.pnlOrderingType.Name = "pnlOrderingType";
            this.pnlOrderingType.Padding = new System.Windows.Forms.Padding(2);
            this.pnlOrderingType.Size = new System.Drawing.Size(198, 28);
            this.pnlOrderingType.TabIndex = 145;
            // 
            // cbOrderingType
            // 
            this.cbOrderingType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbOrderingType.FillColor = System.Drawing.Color.White;
            this.cbOrderingType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbOrderingType.Location = new System.Drawing.Point(73, 1);
            this.cbOrderingType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbOrderingType.MinimumSize = new System.Drawing.Size(55, 0);
            this.cbOrderingType.Name = "cbOrderingType";
            this.cbOrderingType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbOrderingType.Size = new System.Drawing.Size(122, 26);
            this.cbOrderingType.Style = Sunny.UI.UIStyle.Custom;
            this.cbOrderingType.StyleCustomMode = true;
            this.cbOrderingType.TabIndex = 3;
            this.cbOrderingType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbOrderingType
            // 
            this.lbOrderingType.AutoSize = true;
            this.lbOrderingType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOrderingType.Location = new System.Drawing.Point(4, 4);
            this.lbOrderingType.Name = "lbOrderingType";
            this.lbOrderingType.Size = new System.Drawing.Size(65, 20);
            this.lbOrderingType.TabIndex = 141;
            this.lbOrderingType.Text = "订餐类型";
            // 
            // pnlMealType
            // 
            this.pnlMealType.Controls.Add(this.cbMealType);
            this.pnlMealType.Controls.Add(this.lbMealType);
            this.pnlMealType.Location = new System.Drawing.Point(3, 37);
            this.pnlMealType.Name = "pnlMealType";
            this.pnlMealType.Padding = new System.Windows.Forms.Padding(2);
            this.pnlMealType.Size = new System.Drawing.Size(198, 28);
            this.pnlMealType.TabIndex = 146;
            // 
            // cbMealType
            // 
            this.cbMealType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbMealType.FillColor = System.Drawing.Color.White;
            this.cbMealType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbMealType.Location = new System.Drawing.Point(73, 1);
            this.cbMealType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbMealType.MinimumSize = new System.Drawing.Size(55, 0);
            this.cbMealType.Name = "cbMealType";
            this.cbMealType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbMealType.Size = new System.Drawing.Size(122, 26);
            this.cbMealType.Style = Sunny.UI.UIStyle.Custom;
            this.cbMealType.StyleCustomMode = true;
            this.cbMealType.TabIndex = 3;
            this.cbMealType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMealType
            // 
            this.lbMealType.AutoSize = true;
            this.lbMealType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMealType.Location = new System.Drawing.Point(4, 4);
            this.lbMealType.Name = "lbMealType";
            this.lbMealType.Size = new System.Drawing.Size(37, 20);
            this.lbMealType.TabIndex = 141;
            this.lbMealType.Text = "餐别";
            // 
            // pnlMealState
            // 
            this.pnlMealState.Controls.Add(this.cbMealState);
            this.pnlMealState.Controls.Add(this.lbMealState);
            this.pnlMealState.Location = new System.Drawing.Point(207, 37);
            this.pnlMealState.Name = "pnlMealState";
            this.pnlMealState.Padding = new System.Windows.Forms.Padding(2);
            this.pnlMealState.Size = new System.Drawing.Size(198, 28);
            this.pnlMealState.TabIndex = 147;
            // 
            // cbMealState
            // 
            this.cbMealState.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbMealState.FillColor = System.Drawing.Color.White;
            this.cbMealState.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbMealState.Location = new System.Drawing.Point(73, 1);
            this.cbMealState.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbMealState.MinimumSize = new System.Drawing.Size(55, 0);
            this.cbMealState.Name = "cbMealState";
            this.cbMealState.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbMealState.Size = new System.Drawing.Size(122, 26);
            this.cbMealState.Style = Sunny.UI.UIStyle.Custom;
            this.cbMealState.StyleCustomMode = true;
            this.cbMealState.TabIndex = 3;
            this.cbMealState.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMealState
            // 
            this.lbMealState.AutoSize = true;
            this.lbMealState.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMealState.Location = new System.Drawing.Point(4, 4);
            this.lbMealState.Name = "lbMealState";
            this.lbMealState.Size = new System.Drawing.Size(65, 20);
            this.lbMealState.TabIndex = 141;
            this.lbMealState.Text = "订餐状态";
            // 
            // FrmGroupOrderingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 450);
            this.Name = "FrmGroupOrderingReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmGroupOrderingReport";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.pnlOrderingType.ResumeLayout(false);
            this.pnlOrderingType.PerformLayout();
            this.pnlMealType.ResumeLayout(false);
            this.pnlMealType.PerformLayout();
            this.pnlMealState.ResumeLayout(false);
            this.pnlMealState.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The positions of pnlDate, pnlOrderingType, pnlMealType and pnlMealState decide the
        /// height of pnlTop. The combo boxes, pickers and text box below are read by GetList on
        /// every query.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlDate;
        private Sunny.UI.UIComboBox cbQueryDate;
        private Sunny.UI.UIDatetimePicker dateEnd;
        private Sunny.UI.UIDatetimePicker dateStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlKeyWord;
        private Sunny.UI.UIButton btnReadCard;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
        private System.Windows.Forms.Panel pnlOrderingType;
        private Sunny.UI.UIComboBox cbOrderingType;
        private System.Windows.Forms.Label lbOrderingType;
        private System.Windows.Forms.Panel pnlMealType;
        private Sunny.UI.UIComboBox cbMealType;
        private System.Windows.Forms.Label lbMealType;
        private System.Windows.Forms.Panel pnlMealState;
        private Sunny.UI.UIComboBox cbMealState;
        private System.Windows.Forms.Label lbMealState;
    }
}
