/*
 * Builds a grouped summary report over the rows returned by the "GetWaterControlRecord" query of
 * IReportWcfService, with ten grouping tabs whose names are matched against CountType. The
 * constructor adds the tabs and doubles the grid header height. InitializeData fills the
 * date-field and keyword combos, wires the card-read button and calls IniFieldList. IniFieldList
 * lays out the column list and the two-level span headers that MultiTableHeader draws during cell
 * painting. GetList turns FieldList, CountType, the date range, the keyword and the extra
 * conditions from the anchored "more" panel into SQL select, where, group-by-rollup and order
 * fragments, then binds, exports or prints the returned table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EVRIREX.DriveLib;


using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 类 名：FrmWaterControlRecordSummaryReport
    /// 描 述：流水控制记录
    /// </summary>
    public class FrmWaterControlRecordSummaryReport : PageSummaryReport
    {
        /// <summary>
        /// Holds the merged two-level header spans. IniFieldList and the filter dialog rebuild its
        /// span list, and IniGridColumn reads that list to choose header texts. Grid_CellPainting
        /// draws it, and grid scrolling is forwarded to it so the spans follow the columns.
        /// </summary>
        readonly MultiTableHeader header = new MultiTableHeader();
        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel pnlDate;
        /// <summary>
        /// Its selected value is a record column name, used as t.{value} in the date filter and in
        /// every date-based grouping expression of GetList.
        /// </summary>
        private Sunny.UI.UIComboBox cbQueryDate;
        private Sunny.UI.UIDatetimePicker dateEnd;
        private Sunny.UI.UIDatetimePicker dateStart;
        private Label label4;
        private Panel pnlKeyWord;
        private Sunny.UI.UIButton btnReadCard;
        /// <summary>
        /// Its items come from the designer (exact, fuzzy). GetList reads only SelectedIndex: index
        /// 1 means a LIKE match, and any other index means equality.
        /// </summary>
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;

        public FrmWaterControlRecordSummaryReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;

            // Replaces the fixed designer dates with the base form's default query range.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;
            // When the flow panel wraps the keyword panel onto a second row, both panels share an
            // X position, so the top panel doubles its minimum height to show two rows. Otherwise
            // it shrinks back to one row.
            SizeChanged += (s, e) =>
            {
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };
            // Each key becomes a TabPage Name and is the string compared with CountType in
            // IniFieldList and GetList. A new key here needs matching branches in both methods, or
            // that tab gets no grouping columns and no group-by.
            MoreCountType.Clear();
            MoreCountType["tabp_org"] = "按组织";
            MoreCountType["tabp_business"] = "按营业网点";
            MoreCountType["tabp_terminalno"] = "按终端";
            MoreCountType["tabp_paytype"] = "按支付方式";
            MoreCountType["tabp_memberno"] = "按人员";

            MoreCountType["tabp_dateorg"] = "按日期组织";
            MoreCountType["tabp_datebusiness"] = "按日期营业网点";
            MoreCountType["tabp_dateterminalno"] = "按日期终端";
            MoreCountType["tabp_datepaytype"] = "按日期支付方式";
            MoreCountType["tabp_datememberno"] = "按日期人员";
            foreach (KeyValuePair<string, string> item in MoreCountType)
            {
                TabC_Report.Controls.Add(new TabPage() { Name = item.Key, Text = item.Value });
            }
            // The doubled height leaves room for the span caption above each field title. Resizing
            // is disabled so the user cannot shrink it back and clip the drawn spans.
            grid.ColumnHeadersHeight = grid.ColumnHeadersHeight * 2;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Without this, horizontal scrolling would leave the painted span captions out of
            // place relative to their columns.
            grid.Scroll += new ScrollEventHandler(header.DataGridView_Scroll);
        }

        public override void InitializeData()
        {
            base.InitializeData();
            // Keys are column names of the report rows and values are their captions. The caption
            // is reused as the date column title on screen and as the date column alias in
            // exports.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("CreateDate","记录时间"),
                new KeyValuePair<string, string>("ConsumeTime","消费时间")
            }, "key", "value");
            // Index 0 selects CreateDate, so by default the date range and date grouping use the
            // record time.
            cbQueryDate.SelectedIndex = 0;

            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("MemberCardNo","卡号"),
                new KeyValuePair<string, string>("MemberCardSN","卡序列号"),
                new KeyValuePair<string, string>("MemberNo","人员编号"),
                new KeyValuePair<string, string>("MemberName","人员姓名"),
                new KeyValuePair<string, string>("IDNO","证件号"),
                new KeyValuePair<string, string>("TerminalNo","终端号"),
                new KeyValuePair<string, string>("TerminalCode","终端编号")
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;
            // Reads a card and places the value that matches the selected keyword field into
            // txtKeyWord. The button is disabled and the wait cursor shown while the reader works,
            // and finally restores both even when the reader throws.
            btnReadCard.Click += (s, ev) =>
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;
                    // Reader parameters are applied and InitData is called before ReadCard, in
                    // that order, on every click.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    // HLReverse falls back to 0 when SysParameters is null.
                    bool hasCard = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (hasCard)
                    {
                        XFCardFactory.Instance.Beep(1);
                        // Card number, card serial and holder name can be filled straight from the
                        // reader. For any other keyword field (IDNO, MemberNo or the terminal
                        // fields), the combo is switched to card number first, so the filled text
                        // and the searched field agree.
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
                        //读卡出卡号
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            // A read that reports no card but still yields a serial switches the
                            // search to card serial and fills it in, so the keyword remains
                            // usable.
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // With neither card data nor a serial, a failure tip is shown and
                            // focus moves to the text box for manual entry.
                            ShowErrorTip(this, btnReadCard.Text + "失败");
                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reader errors are shown to the user instead of propagating. The finally
                    // block still re-enables the button.
                    ShowException(s, ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };
            //资源表列表
            IniFieldList();
        }

        /// <summary>
        /// Rebuilds FieldList for the current CountType in this order: row index, an optional
        /// frozen date column, the frozen grouping columns, then five count/amount pairs, each
        /// registered as a two-column span. Field names here must equal the aliases that GetList's
        /// on-screen branch gives, or the grid columns stay empty.
        /// </summary>
        protected override void IniFieldList()
        {
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            // Every date-based grouping key puts OperationDate first. Its caption is the chosen
            // date field's text, or 操作日期 when nothing is selected.
            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase) ||
                CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "OperationDate", Title = cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? "操作日期" : cbQueryDate.Text, Width = 145, Frozen = true });
            }
            // At most one block of this else-if chain applies. tabp_date matches none of them, so
            // it shows only the date column before the metrics.
            if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "FullPath", Title = "所属组织", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "BusinessName", Title = "所属区域", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "TerminalName", Title = "终端名称", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new FieldInfo() { Field = "PayTypeText", Title = "支付方式", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase) || CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
            {
                // Member grouping is the only mode that adds three frozen columns, matching the
                // three columns that GetList selects and rolls up together for it.
                FieldList.Add(new FieldInfo() { Field = "MemberNo", Title = "人员编号", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "MemberName", Title = "人员姓名", Width = 100, Frozen = true });
                FieldList.Add(new FieldInfo() { Field = "FullPath", Title = "所属组织", Width = 145, Frozen = true });
            }
            // Spans are cleared before re-adding, because IniFieldList runs again whenever the
            // layout is rebuilt and would otherwise stack duplicate spans.
            header.ClearSpanHeader();
            // colIndex is the grid position of the first metric column. For example, tabp_org has
            // RowIndex and FullPath, so the spans start at 2, 4 and 6; tabp_memberno has four
            // leading columns, so they start at 4, 6 and 8. These indexes assume every field is
            // visible.
            int colIndex = FieldList.Count;
            FieldList.Add(new FieldInfo() { Field = "AmountC", Title = "次数", Width = 145, MergerTitle = "现金消费" });
            FieldList.Add(new FieldInfo() { Field = "AmountA", Title = "金额", Width = 145, Format = "N2", MergerTitle = "现金消费" });
            // Each span covers the two fields just added. The header draws the span caption above
            // them while each column keeps its own short title.
            header.AddSpanHeader(colIndex, 2, "现金消费");
            colIndex += 2;
            FieldList.Add(new FieldInfo() { Field = "SubsidiesAmountC", Title = "次数", Width = 145, MergerTitle = "补贴消费" });
            FieldList.Add(new FieldInfo() { Field = "SubsidiesAmountA", Title = "金额", Width = 145, Format = "N2", MergerTitle = "补贴消费" });
            header.AddSpanHeader(colIndex, 2, "补贴消费");
            colIndex += 2;
            FieldList.Add(new FieldInfo() { Field = "GiftAmountC", Title = "次数", Width = 145, MergerTitle = "赠送消费" });
            FieldList.Add(new FieldInfo() { Field = "GiftAmountA", Title = "金额", Width = 145, Format = "N2", MergerTitle = "赠送消费" });
            header.AddSpanHeader(colIndex, 2, "赠送消费");

            // Reset from the list count, which is the position right after the gift pair; it gives
            // the same result as continuing the running index.
            colIndex = FieldList.Count;
            // TimesC sums Times, while TimesA counts the rows whose Times value is positive (see
            // GetList).
            FieldList.Add(new FieldInfo() { Field = "TimesC", Title = "次数", Width = 100, MergerTitle = "扣次" });
            FieldList.Add(new FieldInfo() { Field = "TimesA", Title = "笔数", Width = 100, MergerTitle = "扣次" });
            header.AddSpanHeader(colIndex, 2, "扣次");
            colIndex += 2;
            FieldList.Add(new FieldInfo() { Field = "ConsumeAmountC", Title = "次数", Width = 100, MergerTitle = "合计" });
            FieldList.Add(new FieldInfo() { Field = "ConsumeAmountA", Title = "金额", Width = 100, Format = "N2", MergerTitle = "合计" });
            header.AddSpanHeader(colIndex, 2, "合计");
            colIndex += 2;
        }


        protected override void BtnFilter_Click(object sender, EventArgs e)
        {
            try
            {
                FrmFilter frmFilter = new FrmFilter(FieldList);
                // Runs after the dialog changes field visibility. The spans are recomputed over
                // visible fields only, because grid column positions skip hidden fields and the
                // old indexes would then point at the wrong columns.
                frmFilter.DoSelected += (s, ev) =>
                {
                    int colIndex = 0;
                    header.ClearSpanHeader();
                    //相同标题进行合并
                    foreach (FieldInfo item in FieldList)
                    {
                        if (!item.Visible) continue;
                        if (!string.IsNullOrEmpty(item.MergerTitle))
                        {
                            // The first visible member of a group adds the span at its own index,
                            // and later members find it already present. This relies on a group's
                            // fields being adjacent in FieldList.
                            if (!header.ContainsSpanHeader(item.MergerTitle))
                            {
                                // A span is added only when at least two visible fields share the
                                // title. A lone survivor gets no span, so IniGridColumn prefixes
                                // its title with the group name: hiding 金额 under 现金消费 leaves a
                                // column headed 现金消费次数.
                                var titles = FieldList.FindAll(a => a.MergerTitle == item.MergerTitle && a.Visible);
                                if (titles?.Count > 1)
                                {
                                    header.AddSpanHeader(colIndex, titles.Count, item.MergerTitle);
                                }
                            }
                        }
                        // Counts visible fields only, so the index matches the one IniGridColumn
                        // assigns when it skips hidden fields.
                        colIndex++;
                    }

                    // Columns are rebuilt after the spans, because IniGridColumn reads the span
                    // list to choose header texts.
                    IniGridColumn();
                };
                frmFilter.ShowDialog();
            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
        }

        protected override void IniGridColumn()
        {
            // Clears and re-adds every column from FieldList, so the column order and names always
            // follow the list.
            grid.ClearColumns();
            int cellIndex = 0;
            int columnWidth = 0;
            foreach (FieldInfo item in FieldList)
            {
                if (!item.Visible) continue;
                DataGridViewColumn column = null;
                if (item.IsCheckBoxCol)
                {
                    column = grid.AddCheckBoxColumn(item.Title, item.Field, 100, true, 1);
                    // The header check box is placed from the header rectangle of the column just
                    // added, located through cellIndex, which counts visible columns only.
                    Rectangle rect = grid.GetCellDisplayRectangle(cellIndex, -1, true);
                    var headCell = new CheckBox()
                    {
                        Text = "",
                        Checked = false,
                        BackColor = Color.Transparent,
                        Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))),
                        Size = new Size(22, 22),
                        Location = new Point(rect.Location.X + 10, rect.Location.Y + 6),
                        Tag = item.Field,
                    };
                    // Toggling the header box writes its state into the same-named cell of every
                    // row, then ends the edit so those values are committed to the bound data.
                    headCell.CheckedChanged += (s, e) =>
                    {
                        var chk = (CheckBox)s;
                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            grid.Rows[i].Cells[chk.Tag?.ToString()].Value = chk.Checked;
                        }
                        //提交更新
                        grid.EndEdit();
                    };
                    grid.Controls.Add(headCell);
                }
                else if (item.IsButtonCol)
                {
                    column = grid.AddButtonColumn(item.Title, item.Field, 100, true);
                }
                else
                {
                    column = grid.AddColumn(item.Title, item.Field, 100, DataGridViewContentAlignment.MiddleCenter);

                }
                //合并表头的第一列 采用标题名
                if (!string.IsNullOrEmpty(item.MergerTitle))
                {
                    // A field whose group has a span keeps its short title, since the span draws
                    // the group caption above it. Without a span, the group name is prefixed so
                    // the column stays identifiable.
                    if (!header.ContainsSpanHeader(item.MergerTitle))
                    {
                        column.HeaderText = item.MergerTitle + item.Title;
                    }
                }
                // Naming the column after Field lets the print step and the header check box find
                // columns by field name.
                column.Name = item.Field;
                column.Visible = item.Visible;
                column.Frozen = item.Frozen;
                column.ReadOnly = item.ReadOnly;
                // A positive width fixes the column size. Zero auto-sizes to the cell contents
                // with a 100-pixel minimum. A negative width leaves the column as AddColumn
                // created it.
                if (item.Width > 0)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    column.Width = item.Width;
                }
                else if (item.Width == 0)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    column.MinimumWidth = 100;
                }
                if (item.Sort)
                {
                    column.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                if (!string.IsNullOrEmpty(item.Format))
                {
                    DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
                    cellStyle.Format = item.Format;
                    column.DefaultCellStyle = cellStyle;
                }
                cellIndex++;
                // Auto-sized fields add 0, so the sum counts only the declared widths.
                columnWidth += item.Width;
            }

            // When the declared widths fall short of the grid, the last visible column fills the
            // remaining space. For tabp_org the widths are 40+145+6×145+4×100 = 1455, so fill
            // applies only when the grid is wider than 1455.
            if (columnWidth < grid.Width && cellIndex > 0)
            {
                grid.Columns[cellIndex - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }


        /// <summary>
        /// 更多-鼠标移入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            // The anchor form and its query-conditions control are created once and kept in
            // M_frmAnchor. Later mouse entries only show it again.
            base.BtnMore_MouseEnter(sender, e);
            //锚点
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    QueryConditions queryCondition = new QueryConditions(12);
                    // On query, the panel is hidden, MoreCondition is replaced with the dictionary
                    // passed as the sender, and the normal query button logic runs. A sender that
                    // is not a dictionary leaves MoreCondition empty, so every extra condition is
                    // dropped.
                    queryCondition.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> rValue)
                        {
                            // The union with the just-cleared dictionary produces a new dictionary
                            // holding rValue's pairs. The keys cannot collide because they all
                            // come from a single dictionary.
                            MoreCondition = MoreCondition.Union(rValue).ToDictionary(k => k.Key, v => v.Value);
                        }

                        BtnQuery_Click(sender, e);
                    };
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, queryCondition)
                    {
                        KeyPreview = true,
                        BackColor = flowLayoutPanel1.BackColor,
                        Width = flowLayoutPanel1.Width,
                    };
                    // Hiding the anchor form is treated as the mouse leaving the More button,
                    // using the sender and arguments captured from this call.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // The form is shown only when it is hidden, after being resized to this form's width.
            // The height is left as set when the form was created.
            if (M_frmAnchor?.Visible == false)
            {
                //仅调整宽度
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        protected override object GetList(int offset, int limit)
        {
            try
            {
                // QueryField, Groupby and Orderby are shared base members. QueryField is cleared
                // here, but Groupby and Orderby are assigned only inside a matching CountType
                // branch.
                QueryField.Clear();
                var QueryColumnSum = new StringBuilder();
                //导出Excel
                DataTable dt;
                // Export and print build the same SQL as the screen, except that columns are
                // aliased with their user-visible titles so the output table carries readable
                // headers. The on-screen branch instead aliases by Field to match the grid column
                // names.
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    //通用计算合计行的列
                    foreach (var item in FieldList)
                    {
                        // The row index, the check column and hidden fields produce no aggregate,
                        // so hiding a metric column also removes it from the query. Each fragment
                        // ends with a comma, which the Trim(',') on QueryField removes at the end.
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            !item.Visible
                            ) continue;

                        // These are plain sums of the source column named by the field with its
                        // trailing A and C letters removed. For example, SubsidiesAmountA becomes
                        // SubsidiesAmount, TimesC becomes Times and ConsumeAmountA becomes
                        // ConsumeAmount.
                        if ("AmountA".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            "SubsidiesAmountA".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            "GiftAmountA".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            "TimesC".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            "ConsumeAmountA".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryColumnSum.AppendFormat("sum(t.{0}) as '{1}',", item.Field.TrimEnd('A', 'C'), item.FullTitle);
                        }
                        else if ("AmountC".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Counts rows with a negative cash amount, plus rows where cash,
                            // subsidy and gift are all zero. A row with Amount -2 counts 1, a row
                            // with 0/0/0 counts 1, and a row with Amount 0 and GiftAmount -1
                            // counts 0 here and 1 in the gift count.
                            QueryColumnSum.AppendFormat("sum(case when T.Amount<0 then 1 when T.Amount=0 and T.SubsidiesAmount=0 and T.GiftAmount=0 then 1 else 0 end) as '{0}',", item.FullTitle);
                        }
                        else if ("SubsidiesAmountC".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Only negative subsidy values count as a subsidy consumption. A row
                            // can count in several of the cash, subsidy and gift counts at once.
                            QueryColumnSum.AppendFormat("sum(case when T.SubsidiesAmount<0 then 1 else 0 end) as '{0}',", item.FullTitle);
                        }
                        else if ("GiftAmountC".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryColumnSum.AppendFormat("sum(case when T.GiftAmount<0 then 1 else 0 end) as '{0}',", item.FullTitle);
                        }
                        else if ("TimesA".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Unlike TimesC, which sums Times, TimesA counts each row whose Times
                            // value is above zero. For example, rows with Times 2, 0 and 1 give
                            // TimesC 3 and TimesA 2.
                            QueryColumnSum.AppendFormat("sum(case when T.Times>0 then 1 else 0 end) as '{0}',", item.FullTitle);
                        }
                        else if ("ConsumeAmountC".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Counts rows whose ConsumeAmount is zero or below.
                            QueryColumnSum.AppendFormat("sum(case when T.ConsumeAmount<=0 then 1 else 0 end) as '{0}',", item.FullTitle);
                        }
                    }


                    // Date modes group by the chosen date column converted to text with SQL Server
                    // style 111 (yyyy/mm/dd), so all times within a day fall into one group.
                    // ROLLUP adds a grand-total row where GROUPING(...) is 1, and the CASE labels
                    // that row 合计：.
                    if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                    {
                        // Falls back to CreateDate as the column and 操作日期 as the caption when the
                        // combo yields null.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", cbQueryDate.Text ?? "操作日期", QueryColumnSum);
                        Groupby = $" group by rollup(CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '支付方式',{1}", $"t.PayTypeText", QueryColumnSum);
                        Groupby = $" group by rollup(t.PayTypeText)";
                        // Non-date modes sort descending by their grouping column. Date modes
                        // leave Orderby empty.
                        Orderby = $" t.PayTypeText desc";
                    }
                    else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '人员编号',t.MemberName as '人员姓名',t.FullPath as '所属组织',{1}", $"t.MemberNo", QueryColumnSum);
                        // The double parentheses make MemberNo, MemberName and FullPath one
                        // composite rollup element. The result is one row per member plus a single
                        // grand total, with no subtotal per member number alone.
                        Groupby = $" group by rollup((t.MemberNo,t.MemberName,t.FullPath))";
                        Orderby = $" t.MemberNo desc";
                    }
                    else if (CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.PayTypeText as '支付方式',{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", cbQueryDate.Text ?? "操作日期", QueryColumnSum);
                        // Same composite rollup for date and pay type: one row per date and type,
                        // plus one grand total, with no per-date subtotals.
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.PayTypeText))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MemberNo as '人员编号',t.MemberName as '人员姓名',t.FullPath as '所属组织',{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", cbQueryDate.Text ?? "操作日期", QueryColumnSum);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.MemberNo,t.MemberName,t.FullPath))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '所属组织',{1}", $"t.FullPath", QueryColumnSum);
                        Groupby = $" group by rollup(t.FullPath)";
                        Orderby = $" t.FullPath desc";
                    }
                    else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.FullPath as '所属组织',{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", cbQueryDate.Text ?? "操作日期", QueryColumnSum);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.FullPath))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '所属区域',{1}", $"t.BusinessName", QueryColumnSum);
                        Groupby = $" group by rollup(t.BusinessName)";
                        Orderby = $" t.BusinessName desc";
                    }
                    else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.BusinessName as '所属区域',{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", cbQueryDate.Text ?? "操作日期", QueryColumnSum);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.BusinessName))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '终端名称',{1}", $"t.TerminalName", QueryColumnSum);
                        Groupby = $" group by rollup(t.TerminalName)";
                        Orderby = $" t.TerminalName desc";
                    }
                    else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.TerminalName as '终端名称',{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", cbQueryDate.Text ?? "操作日期", QueryColumnSum);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.TerminalName))";
                        Orderby = "";
                    }

                }
                else
                {
                    //通用计算合计行的列
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            !item.Visible
                            ) continue;

                        if ("AmountA".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            "SubsidiesAmountA".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            "GiftAmountA".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            "TimesC".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            "ConsumeAmountA".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryColumnSum.AppendFormat("sum(t.{0}) as '{1}',", item.Field.TrimEnd('A', 'C'), item.Field);
                        }
                        else if ("AmountC".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryColumnSum.AppendFormat("sum(case when T.Amount<0 then 1 when T.Amount=0 and T.SubsidiesAmount=0 and T.GiftAmount=0 then 1 else 0 end) as '{0}',", item.Field);
                        }
                        else if ("SubsidiesAmountC".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryColumnSum.AppendFormat("sum(case when T.SubsidiesAmount<0 then 1 else 0 end) as '{0}',", item.Field);
                        }
                        else if ("GiftAmountC".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryColumnSum.AppendFormat("sum(case when T.GiftAmount<0 then 1 else 0 end) as '{0}',", item.Field);
                        }
                        else if ("TimesA".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryColumnSum.AppendFormat("sum(case when T.Times>0 then 1 else 0 end) as '{0}',", item.Field);
                        }
                        else if ("ConsumeAmountC".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryColumnSum.AppendFormat("sum(case when T.ConsumeAmount<=0 then 1 else 0 end) as '{0}',", item.Field);
                        }
                    }


                    // The on-screen branch uses the same grouping as above but aliases the first
                    // column OperationDate, or the grouping field name, so the values land in the
                    // columns named by IniFieldList.
                    if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", "OperationDate", QueryColumnSum);
                        Groupby = $" group by rollup(CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 'PayTypeText',{1}", $"t.PayTypeText", QueryColumnSum);
                        Groupby = $" group by rollup(t.PayTypeText)";
                        Orderby = $" t.PayTypeText desc";
                    }
                    else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                    {
                        // MemberName and FullPath are selected bare and keep their own column
                        // names, which match the grid fields of the same name.
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 'MemberNo',t.MemberName,t.FullPath,{1}", $"t.MemberNo", QueryColumnSum);
                        Groupby = $" group by rollup((t.MemberNo,t.MemberName,t.FullPath))";
                        Orderby = $" t.MemberNo desc";
                    }
                    else if (CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.PayTypeText,{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", "OperationDate", QueryColumnSum);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.PayTypeText))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MemberNo,t.MemberName,t.FullPath,{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", "OperationDate", QueryColumnSum);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.MemberNo,t.MemberName,t.FullPath))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 'FullPath',{1}", $"t.FullPath", QueryColumnSum);
                        Groupby = $" group by rollup(t.FullPath)";
                        Orderby = $" t.FullPath desc";
                    }
                    else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.FullPath,{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", "OperationDate", QueryColumnSum);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.FullPath))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 'BusinessName',{1}", $"t.BusinessName", QueryColumnSum);
                        Groupby = $" group by rollup(t.BusinessName)";
                        Orderby = $" t.BusinessName desc";
                    }
                    else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.BusinessName,{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", "OperationDate", QueryColumnSum);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.BusinessName))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 'TerminalName',{1}", $"t.TerminalName", QueryColumnSum);
                        Groupby = $" group by rollup(t.TerminalName)";
                        Orderby = $" t.TerminalName desc";
                    }
                    else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.TerminalName,{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", "OperationDate", QueryColumnSum);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.TerminalName))";
                        Orderby = "";
                    }
                }


                // The "1=1" seed lets every later condition start with " and". queryWhere
                // conditions use the t alias and queryWhereEx conditions use bare column names;
                // both go to GetReportByPage as separate arguments, so a new condition must follow
                // the form of the list it joins.
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");

                // The date filter uses BETWEEN, which includes both ends, over the chosen date
                // column. The service converts the picker texts and the column expression into its
                // own date formats.
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})",
                        Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text),
                        Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text),
                        Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue));
                }

                // Terminal fields go to queryWhereEx without the t prefix, and all other keyword
                // fields go to queryWhere with it. Single quotes are doubled, so O'Neil is matched
                // as 'O''Neil'.
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    //精确匹配
                    if ("TerminalNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase) ||
                        "TerminalCode".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                    {
                        if (cbKeyWordSec.SelectedIndex == 1)
                        {
                            queryWhereEx.AppendFormat(" and {0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                        }
                        else
                        {
                            queryWhereEx.AppendFormat(" and {0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                        }
                    }
                    else
                    {
                        if (cbKeyWordSec.SelectedIndex == 1)
                        {
                            queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                        }
                    }
                }
                // Only the keys listed here become conditions, and any other key in MoreCondition
                // is ignored. WorkingMode, IsGreyRecord, CollectionType and IsOverdrawRecord are
                // exact matches in queryWhereEx.
                foreach (var key in MoreCondition.Keys)
                {
                    if (key == "WorkingMode" || key == "IsGreyRecord" || key == "CollectionType" || key == "IsOverdrawRecord")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                    }
                    else if (key == "OrgID")
                    {
                        // OrgID requires a companion OrgIDSub entry, because the indexer throws
                        // for a missing key and the catch below then shows the error. A value of
                        // "1" widens the filter through GetPermissionsListByOrg; otherwise the
                        // organisation must match exactly.
                        if (MoreCondition[key + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], $"t.{key}");
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                        }
                    }
                    else if (key == "BusinessID" && !CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                    {
                        // Quotes are stripped first, then each item is trimmed and quoted: "3, 5"
                        // becomes in ('3','5'), and "7" becomes ='7'. The member grouping skips
                        // BusinessID entirely.
                        if (MoreCondition[key].Contains(","))
                        {
                            queryWhere.AppendFormat(" and t.{0} in ({1})", key, ToSqlLiteralList(MoreCondition[key].Replace("'", "")));
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}={1}", key, ToSqlLiteralList(MoreCondition[key].Replace("'", "")));
                        }
                    }
                    else if (key == "OperatorName")
                    {
                        // OperatorName filters on the CreateBy column.
                        queryWhereEx.AppendFormat(" and {0}='{1}'", "CreateBy", MoreCondition[key]?.Replace("'", "''"));
                    }
                }
                // The default permission filter is added when MoreCondition has no BusinessID
                // key, or under tabp_memberno, where that key adds no condition above.
                if (!MoreCondition.Keys.Contains("BusinessID") || CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                {
                    queryWhere = GetPermissionsList(queryWhere);
                }
                // Everything is fetched in one grouped call, with the range passed as DateTime
                // values alongside the text filters. RecordCount is updated by ref, and QueryField
                // loses its trailing comma here.
                dt = Create<IReportWcfService>().GetReportByPage("GetWaterControlRecord", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount, false);
                // Export writes the table with a header line holding the query range and the
                // grouping tab text, joined by "||".
                if (!string.IsNullOrEmpty(FileType))
                {
                    var exportQueryDate = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}" + "||" + (TabC_Report.SelectedTab != null ? "汇总方式：" + TabC_Report.SelectedTab.Text : "");
                    LoadingDataToFile(dt, Text, "", FileType, "", exportQueryDate);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // An empty result warns and returns null instead of printing an empty report.
                    // The finally block still clears the print flag.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】");
                        return null;
                    }
                    dt.TableName = "ReportData";
                    //打印字段不需要
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
                            !item.Visible
                            )
                        {
                            if (dt.Columns.Contains(item.Field))
                            {
                                dt.Columns.Remove(item.Field);
                            }
                        }
                    }

                    // Report name, range, grouping and the current user's name are passed to the
                    // print template as named parameters.
                    Dictionary<string, string> reportParameter = new Dictionary<string, string>()
                    {
                        { "ReportName",this.Text},
                        { "QueryDate",$"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}"},
                        { "CountType","汇总方式："+TabC_Report.SelectedTab?.Text},
                        { "OperatorName","制表人："+CurrentUser.UserModel?.UserName},
                    };

                    PrintReport(PrintFileTemplate, PrintFileType, dt, reportParameter);
                }
                else
                {
                    // Only the on-screen path rebinds the grid. Export and print leave the
                    // displayed data untouched.
                    bindingSource.DataSource = dt;
                }
                return dt;

            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both flags are cleared after every call, including failed ones, so the next page
                // change or query returns to on-screen mode.
                PrintFileType = "";
                FileType = "";
            }
        }


        private static string ToSqlLiteralList(string value)
        {
            // Splits on commas, then trims, doubles quotes and single-quotes each item. For
            // example, a,b becomes 'a','b'.
            return string.Join(",", value.Split(',').Select(v => "'" + v.Trim().Replace("'", "''") + "'"));
        }

        protected override void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Base painting runs first, then the span captions are drawn over the header cells.
            base.Grid_CellPainting(sender, e);
            header.DrawHeader(sender, e);
        }


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only when called from Dispose(true), then
            // lets the base release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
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
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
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
            // TabC_Report
            // 
            this.TabC_Report.Size = new System.Drawing.Size(1144, 340);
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
            // FrmWaterControlRecordSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 450);
            this.Name = "FrmWaterControlRecordSummaryReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmWaterControlRecordSummaryReport";
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
