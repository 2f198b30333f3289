/*
 * Shows weekly menu records in a paged grid whose header groups each package's name and price
 * columns under one shared title. The constructor sets up the date filters and doubles the header
 * height. InitializeData adds a details button and builds FieldList together with the span layout
 * kept in header. IniGridColumn turns the visible FieldList entries into grid columns, and
 * Grid_CellPainting hands header painting to header. GetList builds a where clause from the date
 * filters, fetches one page through IWeeklyFoodWcfService and binds it. Add and edit reload the
 * current page when the editor raises RefreshGrid; delete removes the record and then its detail
 * rows.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public class FrmWeeklyFood : PageSingle
    {
        /// <summary>
        /// Span layout shared by InitializeData, the filter callback, IniGridColumn, the scroll
        /// subscription and Grid_CellPainting, so its column positions must match the visible
        /// columns in FieldList order.
        /// </summary>
        MultiTableHeader header = new MultiTableHeader();

        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel pnlDate;
        private Sunny.UI.UIComboBox cbQueryDate;
        private Sunny.UI.UIDatetimePicker dateEnd;
        private Sunny.UI.UIDatetimePicker dateStart;
        private Label label4;
        private Panel pnlStartDate;
        private Sunny.UI.UIDatePicker dateStartDate;
        private Label lbStartDate;

        public FrmWeeklyFood()
        {
            InitializeComponent();
            // Seeds the range pickers from the base query dates, replacing the values set in
            // InitializeComponent.
            this.dateStart.Value = this.QueryStartDate;
            this.dateEnd.Value = this.QueryEndDate;
            // The empty key comes first, so selecting index 0 leaves SelectedValue empty and
            // GetList skips the range condition until a date column is chosen.
            this.BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string,string>("","禁用"),
                new KeyValuePair<string,string>("CreateDate","发布日期"),
                new KeyValuePair<string,string>("ModifyDate","操作时间"),
           }, "key", "value");
            this.cbQueryDate.SelectedIndex = 0;
            this.dateStartDate.Value = DateTime.Now;
            // Clearing the text keeps the month filter off, because GetList adds the FoodDate
            // condition only when this text is non-empty.
            this.dateStartDate.Text = "";
            this.ShowMoreQuery = false;
            this.pnlTop.Visible = true;
            // The doubled height leaves room for a group title row above the per-column titles
            // that header draws.
            this.grid.ColumnHeadersHeight = this.grid.ColumnHeadersHeight * 2;//列标题加倍
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // header gets the grid's scroll events as well as its painting calls in
            // Grid_CellPainting.
            this.grid.Scroll += header.DataGridView_Scroll;
        }
        public override void InitializeData()
        {
            this.TreeType = -1;

            var btnDetails = new Sunny.UI.UISymbolButton()
            {
                Cursor = Cursors.Hand,
                FillColor = System.Drawing.Color.FromArgb(3, 169, 153),
                FillHoverColor = System.Drawing.Color.FromArgb(3, 185, 168),
                FillPressColor = System.Drawing.Color.FromArgb(3, 146, 133),
                FillSelectedColor = System.Drawing.Color.FromArgb(3, 146, 133),
                Font = new System.Drawing.Font("微软雅黑", 12F),
                Name = "btnDetails",
                RectColor = System.Drawing.Color.FromArgb(3, 169, 153),
                RectHoverColor = System.Drawing.Color.FromArgb(3, 185, 168),
                RectPressColor = System.Drawing.Color.FromArgb(3, 146, 133),
                RectSelectedColor = System.Drawing.Color.FromArgb(3, 146, 133),
                Size = new System.Drawing.Size(75, 35),
                Style = Sunny.UI.UIStyle.Custom,
                StyleCustomMode = true,

                Symbol = 61643,
                Text = "详情",
            };
            // Acts only when the selected row is a WeeklyFood_Info. The wait form covers
            // frm.Initialize and is hidden before the modal ShowDialog. It is also hidden in the
            // catch so a failure does not leave it on screen.
            btnDetails.Click += (s, e) =>
            {
                if (this.GridSelected is WeeklyFood_Info info)
                {
                    try
                    {

                        Sunny.UI.UIWaitFormService.ShowWaitForm("努力加载中...", false);
                        FrmWeeklyFoodDetailsEdit frm = new FrmWeeklyFoodDetailsEdit()
                        {
                            Text = "菜谱详情",
                            WeeklyFoodEntity = info
                        };
                        frm.Initialize();
                        this.HideWaitForm();
                        frm.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        this.HideWaitForm();
                        this.ShowException(s, ex);
                    }

                }
                else
                {
                    this.ShowWarningTip(this, "请选择操作项");
                }
            };

            flPnlLeft.Controls.Add(btnDetails);
            // Widens the left panel by the button width plus a 5 pixel gap so the added button
            // fits.
            flPnlLeft.Width += btnDetails.Width + 5;


            // The base setup runs first, and FieldList is cleared afterwards, so this list
            // replaces whatever fields the base registered.
            base.InitializeData();
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "FoodDate", Title = "发布日期", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "WeekNo", Title = "周数", Width = 100 });
            // index is the grid position of the first package column: 2, after FoodDate and
            // WeekNo. Each pair registers a span from index covering 2 columns, then advances by
            // 2. Package one covers 2–3, package two 4–5, and so on up to package six at 12–13.
            // OperatorName and ModifyDate land at 14 and 15 with no span.
            int index = FieldList.Count;
            // Cleared before adding so a repeated InitializeData does not stack duplicate spans.
            header.ClearSpanHeader();
            FieldList.Add(new FieldInfo() { Field = "FoodPackage1", Title = "名称", Width = 145, Format = "N2", MergerTitle = "套餐一" });
            FieldList.Add(new FieldInfo() { Field = "PackagePrice1", Title = "价格", Width = 145, Format = "N2", MergerTitle = "套餐一" });
            header.AddSpanHeader(index, 2, "套餐一");
            index += 2;
            FieldList.Add(new FieldInfo() { Field = "FoodPackage2", Title = "名称", Width = 145, Format = "N2", MergerTitle = "套餐二" });
            FieldList.Add(new FieldInfo() { Field = "PackagePrice2", Title = "价格", Width = 145, Format = "N2", MergerTitle = "套餐二" });
            header.AddSpanHeader(index, 2, "套餐二");
            index += 2;
            FieldList.Add(new FieldInfo() { Field = "FoodPackage3", Title = "名称", Width = 145, Format = "N2", MergerTitle = "套餐三" });
            FieldList.Add(new FieldInfo() { Field = "PackagePrice3", Title = "价格", Width = 145, Format = "N2", MergerTitle = "套餐三" });
            header.AddSpanHeader(index, 2, "套餐三");
            index += 2;
            FieldList.Add(new FieldInfo() { Field = "FoodPackage4", Title = "名称", Width = 145, Format = "N2", MergerTitle = "套餐四" });
            FieldList.Add(new FieldInfo() { Field = "PackagePrice4", Title = "价格", Width = 145, Format = "N2", MergerTitle = "套餐四" });
            header.AddSpanHeader(index, 2, "套餐四");
            index += 2;
            FieldList.Add(new FieldInfo() { Field = "FoodPackage5", Title = "名称", Width = 145, Format = "N2", MergerTitle = "套餐五" });
            FieldList.Add(new FieldInfo() { Field = "PackagePrice5", Title = "价格", Width = 145, Format = "N2", MergerTitle = "套餐五" });
            header.AddSpanHeader(index, 2, "套餐五");
            index += 2;
            FieldList.Add(new FieldInfo() { Field = "FoodPackage6", Title = "名称", Width = 145, Format = "N2", MergerTitle = "套餐六" });
            FieldList.Add(new FieldInfo() { Field = "PackagePrice6", Title = "价格", Width = 145, Format = "N2", MergerTitle = "套餐六" });
            header.AddSpanHeader(index, 2, "套餐六");
            index += 2;
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 200 });
            // Format is applied as the column's DefaultCellStyle.Format in IniGridColumn.
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }
        /// <summary>
        /// After FrmFilter raises DoSelected, the spans are rebuilt from the visible fields,
        /// because hiding a column shifts the positions of the columns after it.
        /// </summary>
        protected override void BtnFilter_Click(object sender, EventArgs e)
        {
            try
            {
                FrmFilter frm = new FrmFilter(FieldList);
                frm.DoSelected += new EventHandler((s, ev) =>
                {
                    // mergIndex counts only visible fields, which matches the column index num in
                    // IniGridColumn. Example: with WeekNo hidden, FoodPackage1 sits at 1 and its
                    // group gets a span at 1 covering 2.
                    int mergIndex = 0;
                    this.header.ClearSpanHeader();
                    foreach (FieldInfo item in FieldList)
                    {
                        if (!item.Visible)
                            continue;
                        if (!string.IsNullOrEmpty(item.MergerTitle))
                        {
                            // A group is registered once, at its first visible member, covering
                            // the count of its visible members. It gets a span only if at least
                            // two members remain visible. With PackagePrice1 hidden, group one
                            // gets no span.
                            if (!this.header.ContainsSpanHeader(item.MergerTitle))
                            {
                                List<FieldInfo> infos = FieldList.FindAll(a => a.MergerTitle == item.MergerTitle && a.Visible);
                                if (infos?.Count > 1)
                                {
                                    this.header.AddSpanHeader(mergIndex, infos.Count, item.MergerTitle);
                                }
                            }
                        }
                        mergIndex++;
                    }
                    // Columns are rebuilt after the spans, because IniGridColumn checks
                    // ContainsSpanHeader to choose header text.
                    this.IniGridColumn();
                });
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
        }
        protected override void IniGridColumn()
        {
            grid.ClearColumns();
            // num counts the columns added so far and is the index of the next column. width sums
            // the configured widths, and fill columns add 0.
            int num = 0, width = 0;
            foreach (FieldInfo item in FieldList)
            {
                if (!item.Visible)
                    continue;
                DataGridViewColumn dCol = null;
                if (item.IsCheckBoxCol)
                {
                    dCol = grid.AddCheckBoxColumn(item.Title, item.Field, 100, true);
                    // Header rectangle (row -1) of the column just added, since num is its index.
                    // The select-all checkbox is placed 10 and 6 pixels into it, and the Tag keeps
                    // the field name for the handler.
                    Rectangle rect = grid.GetCellDisplayRectangle(num, -1, true);
                    var ck = new CheckBox
                    {
                        Text = "",
                        Checked = false,
                        BackColor = Color.Transparent,
                        Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))),
                        Size = new Size(22, 22),
                        Location = new Point(rect.Location.X + 10, rect.Location.Y + 6),
                        Tag = item.Field
                    };
                    // Sets that column's cell in every row to the header checkbox state, then
                    // EndEdit commits the values.
                    ck.CheckedChanged += (s, e) =>
                    {
                        var ckAll = (CheckBox)s;
                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            grid.Rows[i].Cells[ckAll.Tag?.ToString()].Value = ckAll.Checked;
                        }
                        grid.EndEdit();
                    };
                    grid.Controls.Add(ck);
                }
                else if (item.IsButtonCol)
                {
                    dCol = grid.AddButtonColumn(item.Title, item.Field, 100, true);
                }
                else
                {
                    dCol = grid.AddColumn(item.Title, item.Field, 100, DataGridViewContentAlignment.MiddleCenter);
                }
                // A grouped field whose group has no span shows the group title joined to its own
                // title, for example 套餐一 + 价格. Otherwise several columns would share the bare 名称
                // or 价格 title.
                if (!string.IsNullOrEmpty(item.MergerTitle))
                {
                    if (!this.header.ContainsSpanHeader(item.MergerTitle))
                    {
                        dCol.HeaderText = item.MergerTitle + item.Title;
                    }
                }
                dCol.Name = item.Field;
                dCol.Visible = item.Visible;
                dCol.Frozen = item.Frozen;
                dCol.ReadOnly = item.ReadOnly;
                // A positive width fixes the column; zero or less makes it fill the remaining
                // space with a 100 pixel minimum.
                if (item.Width > 0)
                {
                    dCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dCol.Width = item.Width;
                }
                else
                {
                    dCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dCol.MinimumWidth = 100;
                }

                if (item.Sort)
                {
                    dCol.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                if (!string.IsNullOrEmpty(item.Format))
                {
                    var dgvCellStyle = new DataGridViewCellStyle();
                    dgvCellStyle.Format = item.Format;
                    dCol.DefaultCellStyle = dgvCellStyle;
                }
                num++;
                width += item.Width;
            }
            // If the fixed widths do not reach the grid width, the last column stretches to fill
            // the gap, and num > 0 guards an empty list. For the default list the widths total
            // 140+100+12×145+200+165 = 2345, which is wider than the 903 pixel designer grid, so
            // nothing stretches there.
            if (width < this.grid.Width && num > 0)
            {
                this.grid.Columns[num - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmWeeklyFoodEdit frm = new FrmWeeklyFoodEdit
            {
                Text = "新增菜谱"
            };
            // The reload comes from the RefreshGrid event, not from the dialog result, so the
            // empty OK branch changes nothing.
            frm.RefreshGrid += new EventHandler(this.Frm_RefreshGrid);
            if (frm.ShowDialog() == DialogResult.OK)
            {

            }
        }
        void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Reloads with the current Offset and Limit so the user stays on the same page.
            GetList(this.Offset, this.Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // Requires both the base EditValidated check and a WeeklyFood_Info selection; failing
            // either shows the warning.
            if (EditValidated() && this.GridSelected is WeeklyFood_Info info)
            {
                FrmWeeklyFoodEdit frm = new FrmWeeklyFoodEdit(info)
                {
                    Text = "编辑菜谱"
                };
                frm.RefreshGrid += new EventHandler(this.Frm_RefreshGrid);
                if (frm.ShowDialog() == DialogResult.OK)
                {

                }
            }
            else
            {
                this.ShowWarningTip(this, "请选择编辑项");
            }
        }

        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated() && this.GridSelected is WeeklyFood_Info info)
            {
                if (!this.QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }
                // Detail rows are deleted only after the main record's Delete returns true. The ID
                // is quoted with any single quotes doubled.
                var result = Create<IWeeklyFoodWcfService>().Delete(info.ID);
                if (result)
                {
                    Create<IWeeklyFoodWcfService>()
                        .ExecuteSql($"delete from WeeklyFoodDetails_Info where WeeklyFoodID = '{$"{info.ID}".Replace("'", "''")}'");
                    this.ShowSuccessTip(this, "删除成功！");
                    this.GetList(this.Offset, this.Limit);
                }
                else
                {
                    this.ShowWarningTip(this, "删除失败！");
                }
                // The log is written for both outcomes, with 1 for success and 0 for failure.
                this.WriteLog("删除", $"删除菜谱：{info.FoodDate}", result ? 1 : 0);
            }
            else
            {
                this.ShowWarningTip(this, "请选择编辑项");
            }
        }
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // The where clause is rebuilt from scratch on each call, starting with enabled
                // records only and newest ModifyDate first.
                queryWhere.Clear();
                queryWhere.Append("1=1 and t.IsEnabled=1");
                Orderby = "t.ModifyDate desc";
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // {2} is the selected column key (CreateDate or ModifyDate). Both bounds come
                    // from the picker texts converted by ConvertDateValueFormat, and the sort
                    // switches to the chosen column.
                    queryWhere.AppendFormat(" and (t.{2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text, ""), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text, ""), this.cbQueryDate.SelectedValue);
                    Orderby = $"t.{this.cbQueryDate.SelectedValue} desc";
                }

                if (!string.IsNullOrEmpty(dateStartDate.Text))
                {
                    // Matches FoodDate exactly against the picker text, which uses the yyyy-MM
                    // format set in InitializeComponent.
                    queryWhere.AppendFormat(" and t.{0}='{1}'", "FoodDate", dateStartDate.Text.Replace("'", "''"));
                }


                // Item1 is the total row count used by the pagination, and Item2 holds the page
                // rows converted to WeeklyFood_Info for binding. On an exception the error is
                // shown and null is returned.
                Tuple<int, DataTable> data = Create<IWeeklyFoodWcfService>().GetDataTable(queryWhere.ToString(), Orderby, Groupby, offset, limit, true);
                this.myPagination.CurrPage = offset;
                this.myPagination.Count = data.Item1;
                this.bindingSource.DataSource = WeeklyFood_Info.ToList(data.Item2);
                return data;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                return null;
            }
        }

        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            // Only non-null IsEnabled values are converted: 0 and 1 map to labels and any other
            // number shows blank.
            if (e.Value != null)
            {
                if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "IsEnabled")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "禁用";
                            break;
                        case 1:
                            e.Value = "启用";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }

            }
        }

        protected override void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The base paints first, then header draws its group titles over the cell.
            base.Grid_CellPainting(sender, e);
            header.DrawHeader(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container and then defers to the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the filter row. The constructor later overrides the picker values
        /// and ShowMoreQuery that are set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.cbQueryDate = new Sunny.UI.UIComboBox();
            this.dateEnd = new Sunny.UI.UIDatetimePicker();
            this.dateStart = new Sunny.UI.UIDatetimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlStartDate = new System.Windows.Forms.Panel();
            this.dateStartDate = new Sunny.UI.UIDatePicker();
            this.lbStartDate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlStartDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPagination
            // 
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            this.myPagination.Size = new System.Drawing.Size(903, 35);
            // 
            // pnlTool
            // 
            this.pnlTool.Location = new System.Drawing.Point(0, 34);
            this.pnlTool.Size = new System.Drawing.Size(903, 41);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.flowLayoutPanel1);
            this.pnlTop.Size = new System.Drawing.Size(903, 34);
            this.pnlTop.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Size = new System.Drawing.Size(800, 450);
            // 
            // pnlRight
            // 
            this.pnlRight.Size = new System.Drawing.Size(903, 450);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlDate);
            this.flowLayoutPanel1.Controls.Add(this.pnlStartDate);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(843, 34);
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
            this.pnlDate.TabIndex = 142;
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
            // pnlStartDate
            // 
            this.pnlStartDate.Controls.Add(this.dateStartDate);
            this.pnlStartDate.Controls.Add(this.lbStartDate);
            this.pnlStartDate.Location = new System.Drawing.Point(459, 3);
            this.pnlStartDate.Name = "pnlStartDate";
            this.pnlStartDate.Size = new System.Drawing.Size(265, 28);
            this.pnlStartDate.TabIndex = 143;
            // 
            // dateStartDate
            // 
            this.dateStartDate.CanEmpty = true;
            this.dateStartDate.DateFormat = "yyyy-MM";
            this.dateStartDate.FillColor = System.Drawing.Color.White;
            this.dateStartDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateStartDate.Location = new System.Drawing.Point(116, 1);
            this.dateStartDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateStartDate.MaxLength = 7;
            this.dateStartDate.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateStartDate.Mode = "month";
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateStartDate.Size = new System.Drawing.Size(143, 26);
            this.dateStartDate.Style = Sunny.UI.UIStyle.Custom;
            this.dateStartDate.SymbolDropDown = 61555;
            this.dateStartDate.SymbolNormal = 61555;
            this.dateStartDate.TabIndex = 128;
            this.dateStartDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateStartDate.Value = new System.DateTime(2022, 6, 27, 23, 15, 0, 0);
            // 
            // lbStartDate
            // 
            this.lbStartDate.AutoSize = true;
            this.lbStartDate.Location = new System.Drawing.Point(3, 3);
            this.lbStartDate.Name = "lbStartDate";
            this.lbStartDate.Size = new System.Drawing.Size(93, 20);
            this.lbStartDate.TabIndex = 84;
            this.lbStartDate.Text = "发布菜品日期";
            // 
            // FrmWeeklyFood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 450);
            this.Name = "FrmWeeklyFood";
            this.ShowMoreQuery = true;
            this.Text = "FrmWeeklyFood";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlStartDate.ResumeLayout(false);
            this.pnlStartDate.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
