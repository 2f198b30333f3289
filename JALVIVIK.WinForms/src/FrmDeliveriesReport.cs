/*
 * Lists delivery records in a paged grid, filtered by a date range and a keyword column, and can
 * also export the list, print it, or reprint a receipt for one selected record. InitializeData
 * fills the selectors, wires the card-read and reprint buttons, calls the base setup and then
 * rebuilds FieldList, which drives both the grid columns and the SQL column list. GetList works in
 * one of three modes, chosen by FileType and PrintFileType. It builds the column list, the where
 * clause and the ordering, then asks the report service for the "GetDeliveries" data. It sends the
 * result to a file, a printed report or the grid, and clears both mode flags when it finishes.
 * Grid_CellFormatting turns the stored delivery-method code into text.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.WinUtils;

namespace JALVIVIK.WinForms
{
    public partial class FrmDeliveriesReport : PageReport
    {
        /// <summary>
        /// Controls built by InitializeComponent. The date panel holds a field selector, a start
        /// picker, an end picker and a "~" label; the keyword panel holds a column selector, an
        /// exact/fuzzy selector, a text box and a card-read button.
        /// </summary>
        FlowLayoutPanel flowLayoutPanel1;
        Panel pnlDate;
        UIComboBox cbQueryDate;
        UIDatetimePicker dateEnd;
        UIDatetimePicker dateStart;
        Label label4;
        Panel pnlKeyWord;
        UIButton btnReadCard;
        UIComboBox cbKeyWordSec;
        UIComboBox cbKeyWord;
        UITextBox txtKeyWord;

        public FrmDeliveriesReport() 
            : base()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, so it overrides the true value set there; the
            // pickers likewise replace their fixed values with the base QueryStartDate and
            // QueryEndDate.
            this.ShowMoreQuery = false;
            this.dateStart.Value = this.QueryStartDate;
            this.dateEnd.Value = this.QueryEndDate;

            // The flow panel wraps pnlKeyWord onto a second row when it can't fit beside pnlDate;
            // both panels then sit at the same X, so pnlTop grows to two minimum heights. Example:
            // pnlKeyWord normally starts at X 459 (3 + 450 + 3 + 3) and needs about 817 px, so a
            // narrower flow panel wraps it to X 3.
            this.SizeChanged += (s, e) =>
            {
                if (this.pnlDate.Location.X == this.pnlKeyWord.Location.X)
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height * 2;

                }
                else
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height;
                }
            };

            // Every row made from the template is 100 pixels tall.
            this.grid.RowTemplate.Height = 100;

        }

        /// <summary>
        /// Order matters: selectors and handlers are set up before base.InitializeData. FieldList
        /// is cleared only after that call, so whatever the base left in it is replaced by the
        /// column set below.
        /// </summary>
        public override void InitializeData()
        {
            #region ===========下拉框初始化及初始值处理===========

            // The key is the column name GetList puts after "t." in the date filter. The empty key
            // ("禁用") makes GetList skip the date filter and keep ordering by CreateDate.
            this.BindingDataToComboBox(this.cbQueryDate
                , new List<KeyValuePair<string, string>>() {
                    new KeyValuePair<string, string>("CreateDate","记录时间")
                    , new KeyValuePair<string, string>("","禁用")
                }
                , "key"
                , "value");
            this.cbQueryDate.SelectedIndex = 0;

            // Keys are column names used in the keyword condition; index 0 selects MemberCardNo.
            this.BindingDataToComboBox(this.cbKeyWord
                , new List<KeyValuePair<string, string>>() {
                     new KeyValuePair<string, string>("MemberCardNo","卡号")
                    , new KeyValuePair<string, string>("MemberCardSN","卡序列号")
                    , new KeyValuePair<string, string>("MemberNo","人员编号")
                    , new KeyValuePair<string, string>("MemberName","人员姓名")
                    , new KeyValuePair<string, string>("IDNO","证件号")
                    , new KeyValuePair<string, string>("DeliveriesName","送物人姓名")
                    , new KeyValuePair<string, string>("DeliveriesIDNO","送物人证件号")
                    , new KeyValuePair<string, string>("DeliveriesPhone","送物人电话")
                }
                , "key"
                , "value");
            this.cbKeyWord.SelectedIndex = 0;
            // Index 0 is exact and 1 is fuzzy; GetList treats any index other than 1 as exact.
            this.cbKeyWordSec.SelectedIndex = 0;
            #endregion

            #region ===========事件绑定===========
            #region === 工具栏：读卡 ===
            #region 读卡事件
            // The button is disabled and a wait cursor is shown during the read; the finally block
            // restores both even when the read throws. Reader parameters are set, then InitData
            // runs, before ReadCard; HLReverse falls back to 0 when SysParameters is null.
            this.btnReadCard.Click += (s, e) =>
            {
                try
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    this.btnReadCard.Enabled = false;
                    this.SetXFCardFactoryParameters();

                    XFCardFactory.Instance.InitData();
                    var result = XFCardFactory.Instance.ReadCard(this.SysParameters?.HLReverse ?? 0);
                    // On success, the text box gets the card value that matches the selected
                    // column. For any other column (e.g. MemberNo), the selector is switched to
                    // MemberCardNo so the text and the column still agree.
                    if (result)
                    {
                        XFCardFactory.Instance.Beep(1);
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
                            this.cbKeyWord.SelectedValue = "MemberCardNo";
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // A failed read that still yielded a card serial is used as a serial
                        // search; only when no serial came back is an error tip shown, built from
                        // the button caption ("读卡失败").
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            this.cbKeyWord.SelectedValue = "MemberCardSN";
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            this.ShowErrorTip(this, $"{this.btnReadCard.Text}失败", isScrollToCaret: true);
                            this.txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                { this.ShowException(s, ex); }
                finally
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    this.btnReadCard.Enabled = true;
                }
            }; 
            #endregion
            #endregion
            #region === 明细打印回执 ===
            //明细打印回执
            var print = new UISymbolButton()
            {
                Cursor = System.Windows.Forms.Cursors.Hand,
                Font = new System.Drawing.Font("微软雅黑", 12F),
                Name = "btn_01",
                Size = new System.Drawing.Size(116, 35),
                Style = UIStyle.Orange,
                StyleCustomMode = true,
                Symbol = 62004,
                Text = "补打小票"
            };
            // Works only when the selected grid item is a DataRowView. The row needs ID and
            // MemberID, which GetList adds in grid mode: ID selects the item details and MemberID
            // loads the member. Each missing piece stops the handler with a warning.
            print.Click += (s, e) =>
            {
                try
                {
                    if (this.GridSelected is DataRowView drv)
                    {
                        var model = drv.Row.ToEntity<Deliveries_Info>();
                        if (model == null)
                        {
                            this.ShowWarningTip(this, "操作失败", isScrollToCaret: true);
                            return;
                        }


                        var member = this.Create<IMemberWcfService>().GetModel($"ID='{model.MemberID}'");
                        if (member == null)
                        {
                            this.ShowWarningTip(this, $"查询人员信息失败", isScrollToCaret: true);
                            return;
                        }

                        var sys = this.SysParameters;
                        // SerialNo is the current local time as yyyyMMddHHmmss, so a print at
                        // 14:05:09 gives a number ending in 140509.
                        Dictionary<string, string> header = new Dictionary<string, string>()
                        {
                            { "ReportName",$"{"个人增减"}回执单" },
                            { "SerialNo", $"流水号：{DateTime.Now.ToString("yyyyMMddHHmmss")}" },
                            { "TerminalNo", $"机号：{sys.DeviceNO}" },
                            { "OperatorName", "操作员："+CurrentUser.UserModel?.UserName },
                            { "CompanyName", $"收款单位：{(sys.CompanyName ?? "")}" },
                            { "Phone", $"联系电话：{(sys.CompanyPhone ?? "")}" },
                            { "Address", $"联系地址：{(sys.CompanyAddress ?? "")}" },
                            { "OrderNo", $"" },
                            { "Remarks", $"" },
                        };

                        // Three tables go to the report: the header lines (ReportData), the item
                        // grid (ReportDetails) and the sender block (ReportDataEx).
                        DataSet ds = new DataSet();

                        //头部
                        DataTable dt = new DataTable();
                        dt.TableName = "ReportData";
                        dt.Columns.Add("COL01", typeof(string));

                        //物品明细
                        DataTable items = new DataTable();
                        items.TableName = "ReportDetails";
                        items.Columns.Add("COL01", typeof(string));
                        items.Columns.Add("COL02", typeof(string));
                        items.Columns.Add("COL03", typeof(string));
                        items.Columns.Add("COL04", typeof(string));

                        DataTable file = new DataTable();
                        file.TableName = "ReportDataEx";
                        file.Columns.Add("COL01", typeof(string));

                        dt.Rows.Add($"{"人员编号"}: {member?.MemberNo ?? ""}");
                        dt.Rows.Add($"{"人员姓名"}: {member?.MemberName ?? ""}");
                        dt.Rows.Add($"{"卡    号"}: {member?.MemberCardNo ?? ""}");
                        // Amounts are formatted with two decimals; a null value prints as 0.00,
                        // and 12.5 prints as 12.50.
                        dt.Rows.Add($"{"现金钱包"}: {member?.Balance ?? 0:0.00}");
                        dt.Rows.Add($"{"充值金额"}: {model.Amount ?? 0:0.00}");
                        dt.Rows.Add($"{"实收金额"}: {model.ReceiptsAmount ?? 0:0.00}");
                        // A line of 22 '=' characters separates the sections.
                        dt.Rows.Add("".PadLeft(22, '='));
                        dt.Rows.Add("寄送物品明细");
                        // The first detail row holds the column captions; item rows follow it.
                        items.Rows.Add("名称", "颜色", "款式", "数量");

                        // If the details query returns null, the receipt shows only the caption
                        // row. Quantity is formatted with no decimals, so 2.00 prints as 2.
                        var dtItems = this.Create<IDeliveriesDetailsWcfService>().GetDataTable($"DeliveriesID='{model.ID}'", "");
                        if (dtItems != null)
                        {
                            foreach (System.Data.DataRow dr in dtItems.Rows)
                            {
                                items.Rows.Add(dr.getrowbyname("GoodsName"), dr.getrowbyname("GoodsColor"), dr.getrowbyname("Other"), $"{dr.getrowbyname("Quantity").ToDecimalEx():0}");
                            }
                        }

                        // Here any value other than 1 prints as 现场, while the grid shows an empty
                        // cell for codes other than 0 and 1.
                        file.Rows.Add($"{"寄送方式"}: {(model.DeliveryMethod == 1 ? "邮寄" : "现场")}");
                        file.Rows.Add("".PadLeft(22, '='));
                        file.Rows.Add($"{"寄送人"}: {model.DeliveriesName ?? ""}     {"关系"}: {model.FamilyRelations ?? ""}");
                        file.Rows.Add($"{"身份证号"}: {model.DeliveriesIDNO ?? ""}");
                        file.Rows.Add($"{"住址"}: {model.DeliveriesAddr ?? ""}");
                        file.Rows.Add($"{"联系电话"}: {model.DeliveriesPhone ?? ""}");
                        file.Rows.Add($"{"JSH"}: {model.DeliveriesJSH ?? ""}     {"DAH"}: {model.DeliveriesDAH ?? ""}");
                        file.Rows.Add("".PadLeft(22, '='));

                        ds.Tables.Add(dt);
                        ds.Tables.Add(items);
                        ds.Tables.Add(file);


                        Util.PrintReport("ObnoViaReceipts.frx", "0", ds, header, this);
                    }
                    else
                    {
                        this.ShowWarningTip(this, "请选择操作项", isScrollToCaret: true);
                    }

                }
                catch (Exception ex)
                {
                    this.ShowException(s, ex);
                }
            };
            // The reprint button is added to the left tool panel before base.InitializeData runs.
            this.flPnlLeft.Controls.Add(print);
            #endregion
            #endregion

            base.InitializeData();


            #region ===========字段配置===========
            this.FieldList.Clear();
            this.FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            this.FieldList.Add(new FieldInfo() { Field = "MemberNo", Title = "收物人编号", Width = 150 });
            this.FieldList.Add(new FieldInfo() { Field = "MemberName", Title = "收物人姓名", Width = 150 });
            this.FieldList.Add(new FieldInfo() { Field = "DeliveriesJSH", Title = "监室号", Width = 120 });
            this.FieldList.Add(new FieldInfo() { Field = "DeliveriesDAH", Title = "档案号", Width = 120 });
            this.FieldList.Add(new FieldInfo() { Field = "DeliveriesName", Title = "送物人姓名", Width = 140 });
            this.FieldList.Add(new FieldInfo() { Field = "DeliveriesIDNO", Title = "送物人证件号", Width = 180 });
            this.FieldList.Add(new FieldInfo() { Field = "DeliveriesPhone", Title = "送物人电话", Width = 140 });
            this.FieldList.Add(new FieldInfo() { Field = "DeliveriesAddr", Title = "送物人地址", Width = 0 });
            this.FieldList.Add(new FieldInfo() { Field = "FamilyRelations", Title = "与收物人关系", Width = 200 });
            this.FieldList.Add(new FieldInfo() { Field = "Amount", Title = "充值金额", Width = 100, Format = "N2" });
            this.FieldList.Add(new FieldInfo() { Field = "ReceiptsAmount", Title = "实收金额", Width = 100, Format = "N2" });
            this.FieldList.Add(new FieldInfo() { Field = "DeliveryMethod", Title = "寄送方式", Width = 100 });
            this.FieldList.Add(new FieldInfo() { Field = "DeliveriesDetails", Title = "物品信息", Width = 0 });
            this.FieldList.Add(new FieldInfo() { Field = "CreateDate", Title = "记录时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            #endregion
        }

        /// <summary>
        /// Export or print mode is active when FileType or PrintFileType is set. With RecordType 2
        /// or 3, offset and limit are replaced by IndexMin and IndexMax, and paging is turned off.
        /// Otherwise the grid gets the page selected by offset and limit.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                this.QueryField.Clear();
                bool isPage = true;
                if (!string.IsNullOrEmpty(this.FileType) || !string.IsNullOrEmpty(this.PrintFileType))
                {
                    if (this.RecordType == 2 || this.RecordType == 3)
                    {
                        offset = this.IndexMin;
                        limit = this.IndexMax;
                        isPage = false;
                    }
                    //查询字段
                    foreach (var f in this.FieldList)
                    {
                        // RowIndex, RowCheck and hidden fields never reach SQL. Export and print
                        // alias each column by its title, e.g. "t.MemberName as '收物人姓名',"; the
                        // trailing comma is trimmed before the call.
                        if ("RowIndex".Equals(f.Field, StringComparison.OrdinalIgnoreCase)
                            || "RowCheck".Equals(f.Field, StringComparison.OrdinalIgnoreCase)
                            || !f.Visible)
                        { }
                        else this.QueryField.AppendFormat("t.{0} as '{1}',", f.Field, f.Title);
                    }
                }
                else
                {
                    //查询字段
                    foreach (var f in this.FieldList)
                    {
                        if ("RowIndex".Equals(f.Field, StringComparison.OrdinalIgnoreCase)
                            || "RowCheck".Equals(f.Field, StringComparison.OrdinalIgnoreCase)
                            || !f.Visible)
                        { }
                        else this.QueryField.AppendFormat("t.{0},", f.Field);
                    }
                    // These two columns are added only in grid mode, so each grid row carries the
                    // keys that the reprint handler needs.
                    this.QueryField.AppendFormat("t.{0},", "ID");
                    this.QueryField.AppendFormat("t.{0},", "MemberID");
                }


                //条件
                this.queryWhere.Clear();
                this.queryWhereEx.Clear();
                // Both clauses start with "1=1" so that every filter can be appended as " and
                // ...". queryWhereEx receives no filters and is passed on as "1=1".
                this.queryWhere.Append("1=1");
                this.queryWhereEx.Append("1=1");

                //排序
                this.Orderby = "t.CreateDate desc";

                #region Where
                // The column expression and both bounds are converted by the report service before
                // being placed in a between clause, and the results are then ordered by that
                // column. The picker values are passed to GetReportByPage whether or not this
                // filter applies.
                if (!this.cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    //时段
                    this.queryWhere.AppendFormat(" and ({0} between {1} and {2})"
                        , this.Create<IReportWcfService>().ConvertDateFormat($"t.{this.cbQueryDate.SelectedValue}", "")
                        , this.Create<IReportWcfService>().ConvertDateValueFormat(this.dateStart.Text, "")
                        , this.Create<IReportWcfService>().ConvertDateValueFormat(this.dateEnd.Text, "")
                    );
                    //排序
                    this.Orderby = $"t.{this.cbQueryDate.SelectedValue} desc";
                }

                //关键字
                if (!string.IsNullOrEmpty(this.txtKeyWord.Text))
                {
                    // Single quotes are doubled so that a quote cannot end the literal: O'Neil
                    // becomes O''Neil. Fuzzy mode wraps the text in %...% for a contains match.
                    if (this.cbKeyWordSec.SelectedIndex == 1)
                    {
                        //模糊
                        this.queryWhere.AppendFormat(" and t.{0} like '%{1}%'", this.cbKeyWord.SelectedValue, this.txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        //精确
                        this.queryWhere.AppendFormat(" and t.{0}='{1}'", this.cbKeyWord.SelectedValue, this.txtKeyWord.Text.Replace("'", "''"));
                    }
                } 
                #endregion

                // RecordCount is filled through ref and is later used for the pager total.
                var dt = this.Create<IReportWcfService>().GetReportByPage("GetDeliveries", this.dateStart.Value, this.dateEnd.Value, this.queryWhereEx.ToString(), this.QueryField.ToString().Trim(','), this.queryWhere.ToString(), this.Orderby, this.Groupby, offset, limit, ref this.RecordCount, isPage);
                if (!string.IsNullOrEmpty(this.FileType))
                {
                    // The export gets a query-date line with the range, or only the label when the
                    // date filter is off.
                    string addText = !this.cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? $"查询日期：{this.dateStart.Value:yyyy-MM-dd HH:mm:ss}~{this.dateEnd.Value:yyyy-MM-dd HH:mm:ss}||" : "查询日期：||";
                    this.LoadingDataToFile(dt, this.Text, "", this.FileType, "", addText);
                }
                else if (!string.IsNullOrEmpty(this.PrintFileType))
                {
                    // Printing with no rows shows a warning and returns null; the finally block
                    // still clears both mode flags.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        this.ShowWarningTip(this, "打印失败【无数据】", isScrollToCaret: true);
                        return null;
                    }
                    dt.TableName = "ReportData";
                    Dictionary<string, string> header = new Dictionary<string, string>()
                    {
                        { "ReportName", this.Text },
                        { "QueryDate", !this.cbQueryDate.SelectedValue.IsNullOrEmptyEx()?$"查询日期：{this.dateStart.Value:yyyy-MM-dd HH:mm:ss}~{this.dateEnd.Value:yyyy-MM-dd HH:mm:ss}":"查询日期：" },
                        { "CountType","" },
                        { "OperatorName","制表人："+CurrentUser.UserModel?.UserName },
                    };
                    this.PrintReport(this.PrintFileTemplate, this.PrintFileType, dt, header);
                }
                else
                {
                    // In grid mode offset is taken as the current page number.
                    this.myPagination.CurrPage = offset;
                    this.myPagination.Count = this.RecordCount;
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
                // Clearing both flags, even after an exception, means the next call (such as a
                // page change) returns to grid mode.
                this.PrintFileType = "";
                this.FileType = "";
            }
        }

        #region === grid设置 ===
        /// <summary>
        /// The base formatting runs first. A DeliveryMethod code of 0 becomes 现场, 1 becomes 邮寄 and
        /// any other code becomes empty; null and DBNull values are left as they are.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (!object.Equals(e.Value, null) && !object.Equals(e.Value, System.DBNull.Value))
            {
                if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "DeliveryMethod")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "现场";
                            break;
                        case 1:
                            e.Value = "邮寄";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
            }
        }
        #endregion
    }
}
