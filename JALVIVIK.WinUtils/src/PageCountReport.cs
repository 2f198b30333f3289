/*
 * Provides a base WinForms page for a paged list: a toolbar with query, filter-columns, export and
 * print buttons, a grid bound to a BindingSource, and a paging bar. IniGridColumn builds the
 * columns from FieldList, and GetList is the overridable fetch, which returns null here. Load runs
 * those two in that order for the first page. The buttons, the dialogs they open and the paging
 * bar first write shared fields (Offset, Limit, FileType, RecordType, IndexMin, IndexMax,
 * PrintFileType) and then call GetList with the current page, so GetList gets the request through
 * those fields as well as its arguments.
 */
using JALVIVIK.Exporting;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using FastReport;
using FastReport.Data;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinUtils
{
    /// <summary>
    /// 页面模板  分页列表
    /// </summary>
    public class PageCountReport : PageBase
    {
        protected Panel pnlTop;
        private Panel pnlTopRight;
        private UISymbolButton btnMore;
        protected FlowLayoutPanel flPnlTool;
        private UISymbolButton btnPrint;
        private UISymbolButton btnExport;
        private UISymbolButton btnFilter;
        private UISymbolButton btnQuery;
        /// <summary>
        /// Pagination bar; its PageChanged event is the only place besides the query button that
        /// changes Offset and Limit.
        /// </summary>
        protected UIPaging myPagination;
        protected UIPanel pnlCount;
        protected UIDataGridView grid;
        /// <summary>
        /// Data source of the grid; GridSelected reads its Current item.
        /// </summary>
        protected BindingSource bindingSource;

        /// <summary>
        /// 字段组
        /// </summary>
        protected List<FieldInfo> FieldList = new List<FieldInfo>();

        /// <summary>
        /// 当前页数
        /// </summary>
        protected int Offset = 1;

        /// <summary>
        /// 每页条数
        /// </summary>
        protected int Limit = 20;

        /// <summary>
        /// 选中行索引
        /// </summary>
        protected int RowIndex = -1;

        /// <summary>
        /// 锚点导航
        /// </summary>
        protected FrmAnchor M_frmAnchor = null;

        /// <summary>
        /// 更多查询条件
        /// </summary>
        protected Dictionary<string, string> MoreCondition = new Dictionary<string, string>();

        /// <summary>
        /// 扩展查询，输出条件语句
        /// </summary>
        protected StringBuilder queryWhereEx = new StringBuilder();

        /// <summary>
        /// 扩展查询，字段语句
        /// </summary>
        protected StringBuilder QueryField = new StringBuilder();

        /// <summary>
        /// 分组信息
        /// </summary>
        protected string Groupby = "";

        /// <summary>
        /// 排序
        /// </summary>
        protected string Orderby = "";

        /// <summary>
        /// 总记录数
        /// </summary>
        protected int RecordCount = 0;

        /// <summary>
        /// 导出/保存 文件，文件类型
        /// </summary>
        protected string FileType = "";

        /// <summary>
        /// 导出记录模式，1：当前页   2：自定义范围
        /// </summary>
        protected int RecordType = 1;

        /// <summary>
        /// 导出自定义范围，最小序号
        /// </summary>
        protected int IndexMin = 1;

        /// <summary>
        /// 导出自定义范围，最大序号
        /// </summary>
        protected int IndexMax = 40000;

        /// <summary>
        /// 当前打印使用的报表模板
        /// </summary>
        protected string PrintFileTemplate = "";

        /// <summary>
        /// 打印报表方式：0：打印   1：预览   99：设计
        /// </summary>
        protected string PrintFileType = "";

        /// <summary>
        /// Holds designer components such as bindingSource so that Dispose can release them
        /// together.
        /// </summary>
        private IContainer components = null;

        public PageCountReport()
        {
            // Must run first, because every control referenced below is created inside
            // InitializeComponent.
            InitializeComponent();

            // Lets the page receive key events before the focused control does.
            KeyPreview = true;
            Load += Page_Load;
            //查询
            btnQuery.Click += BtnQuery_Click;
            //筛选
            btnFilter.Click += BtnFilter_Click;
            //导出
            btnExport.Click += BtnExport_Click;
            //打印
            btnPrint.Click += BtnPrint_Click;
            //更多查询
            btnMore.Click += BtnMore_Click;
            btnMore.MouseEnter += BtnMore_MouseEnter;
            btnMore.MouseLeave += BtnMore_MouseLeave;


            //设置分页条默认记录数
            myPagination.Limit = Limit;
            //设置分页条每页条数选项
            myPagination.Limits = Util.PageLimits;
            // Replaces the designer's {10,20,30,40,50} options with Util.PageLimits after the
            // default Limit has been pushed to the bar.
            myPagination.PageChanged += MyPagination_PageChanged;

            // Repeats some designer grid settings at run time, so changing them in
            // InitializeComponent alone has no effect.
            grid.GridColor = System.Drawing.Color.FromArgb(73, 182, 185);
            grid.RectColor = System.Drawing.Color.FromArgb(73, 182, 185);
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.ShowGridLine = true;
            //每一个单元格都为只读   
            grid.ReadOnly = true;

            //列单元格样式化
            grid.CellFormatting += Grid_CellFormatting;
            //单元格被绘制时发生
            grid.CellPainting += Grid_CellPainting;
            //点击
            grid.CellClick += Grid_CellClick;
            //单元格被鼠标点击时发生
            grid.CellMouseClick += Grid_CellMouseClick;
        }

        /// <summary>
        /// Columns are built before the first fetch, because the grid does not auto-generate
        /// columns and data would have nowhere to show.
        /// </summary>
        protected virtual void Page_Load(object sender, EventArgs e)
        {
            //初始化字段
            IniGridColumn();
            //数据
            GetList(Offset, Limit);
        }

        /// <summary>
        /// 更多查询
        /// </summary>
        protected virtual void BtnMore_Click(object sender, EventArgs e)
        {
            // TagString alternates between "" and "1": an empty tag hides the anchor form, and "1"
            // restores the hover state and clears the tag again.
            if (btnMore.TagString == "")
            {
                M_frmAnchor?.Hide();
                btnMore.TagString = "1";
            }
            else if (btnMore.TagString == "1")
            {
                // Reuses the hover handler to switch the button to its "隐藏" text and symbol; that
                // handler also clears TagString, so the next click hides the anchor again.
                BtnMore_MouseEnter(sender, e);
                btnMore.TagString = "";
            }
        }

        /// <summary>
        /// 更多查询
        /// </summary>
        protected virtual void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            btnMore.Text = "隐藏";
            this.btnMore.Symbol = 61702;
            // Entering with the mouse always clears the tag, so the first click after a hover
            // takes the hide branch.
            btnMore.TagString = "";
        }

        /// <summary>
        /// 更多查询
        /// </summary>
        protected virtual void BtnMore_MouseLeave(object sender, EventArgs e)
        {
            // Restores "更多" on mouse leave only while no anchor form is showing, so the button
            // keeps its "隐藏" look while the anchor panel is open.
            if (M_frmAnchor == null || !M_frmAnchor.Visible)
            {
                btnMore.Text = "更多";
                this.btnMore.Symbol = 61703;
            }
        }


        /// <summary>
        /// 打印
        /// </summary>
        protected virtual void BtnPrint_Click(object sender, EventArgs e)
        {
            // Falls back to Report.frx when a derived page has set no template.
            if (string.IsNullOrEmpty(PrintFileTemplate)) PrintFileTemplate = "Report.frx";
            UIContextMenuStrip uIContextMenuStrip = new UIContextMenuStrip()
            {
            };
            // Menu keys match the PrintFileType codes 0 print, 1 preview, 99 design; each item's
            // Tag carries the key to the click handler.
            IList<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("0", "打印"),
                new KeyValuePair<string, string>("1", "预览"),
                new KeyValuePair<string, string>("99", "设计"),
            };
            foreach (var kv in items)
            {
                ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(kv.Value)
                {
                    Tag = kv.Key
                };
                toolStripMenuItem.Click += (object s, EventArgs ee) =>
                {
                    if (s is ToolStripMenuItem item)
                    {
                        if (item.Tag != null)
                        {
                            PrintFileType = item.Tag.ToString();
                            // Design mode opens the template directly and does not load any data.
                            if (PrintFileType == "99")
                            {
                                DesignReport(PrintFileTemplate);
                            }
                            else
                            {
                                // Print and preview switch to range mode over records 1 to 40000
                                // before GetList runs, so the fields are set by the time it reads
                                // them.
                                RecordType = 2;
                                IndexMin = 1;
                                IndexMax = 40000;
                                GetList(Offset, Limit);
                            }
                        }
                    }
                };
                uIContextMenuStrip.Items.Add(toolStripMenuItem);
            }
            // Opens the menu just below the print button's left edge.
            uIContextMenuStrip.Show(btnPrint, 0, btnPrint.Height);
        }

        /// <summary>
        /// 导出
        /// </summary>
        protected virtual void BtnExport_Click(object sender, EventArgs e)
        {
            FrmExport frmExport = new FrmExport()
            {
                Text = "导出" + Text
            };
            // The dialog reports the chosen file type, record mode and index range; they are
            // stored before GetList is called for the current page.
            frmExport.DoSelected += (string fileType, int recordType, int indexMin, int indexMax) =>
            {
                FileType = fileType;
                RecordType = recordType;
                IndexMin = indexMin;
                IndexMax = indexMax;
                GetList(Offset, Limit);
            };
            // Modal, so the export request finishes before this handler returns.
            frmExport.ShowDialog();
        }

        /// <summary>
        /// 筛选列
        /// </summary>
        protected virtual void BtnFilter_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog receives the same FieldList instance that IniGridColumn reads, so
                // visibility changes made there show up when the columns are rebuilt.
                FrmFilter frmFilter = new FrmFilter(FieldList);
                frmFilter.DoSelected += (object s, EventArgs ev) =>
                {
                    IniGridColumn();
                };
                frmFilter.ShowDialog();
            }
            catch (Exception ex)
            {
                // Failures while opening the dialog are shown by ShowException instead of
                // propagating out of the click.
                ShowException(sender, ex);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        protected virtual void BtnQuery_Click(object sender, EventArgs e)
        {
            // Clears the print and export state left by the print menu or the export dialog,
            // returns to current-page mode with the default range, and goes back to page one.
            PrintFileType = "";
            FileType = "";
            RecordType = 1;
            IndexMin = 1;
            IndexMax = 40000;
            Offset = 1;
            GetList(Offset, Limit);
        }

        public object GridSelected
        {
            get
            {
                // BindingSource.Current is null when the bound list is empty.
                return bindingSource.Current;
            }
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="offset">当前第几页</param>
        /// <param name="limit">每页数据量</param>
        protected virtual object GetList(int offset, int limit)
        {
            return null;
        }

        /// <summary>
        /// 列表页切换
        /// </summary>
        protected virtual void MyPagination_PageChanged(object sender, int offset, int limit)
        {
            // Ignores page events while the bar is hidden.
            if (myPagination.Visible)
            {
                //获取当前页数
                Offset = offset;
                Limit = limit;
                GetList(offset, limit);
            }
        }

        #region DataGridView 事件

        /// <summary>
        /// 列单元格样式化
        /// </summary>
        protected virtual void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        /// <summary>
        /// 单元格被绘制时发生
        /// </summary>
        protected virtual void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // RowIndex is overwritten on every paint, header cells included (where it is -1), so
            // it holds the last painted row and not a selection.
            RowIndex = e.RowIndex;
            // Header and top-left cells have a negative row index, and indexing Rows with it would
            // throw.
            if (RowIndex < 0) return;
            //存在序号列时（值相同时不再赋值，避免重绘循环）
            if (grid.Columns.Contains("RowIndex") && !Equals(grid.Rows[RowIndex].Cells["RowIndex"].Value, RowIndex + 1))
            {
                //将序号设置为单元格的值 RowIndex
                grid.Rows[RowIndex].Cells["RowIndex"].Value = RowIndex + 1;
            }
        }

        /// <summary>
        /// 单元格被鼠标点击时发生
        /// </summary>
        protected virtual void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// 单元格单击时发生
        /// </summary>
        protected virtual void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// 初始化列表头和列设置
        /// </summary>
        protected virtual void IniGridColumn()
        {
            // Header checkboxes are child controls of the grid, not columns, so ClearColumns
            // leaves them; without this, each rebuild after filtering would stack another set.
            foreach (CheckBox oldCheckbox in grid.Controls.OfType<CheckBox>().ToList())
            {
                grid.Controls.Remove(oldCheckbox);
                oldCheckbox.Dispose();
            }
            grid.ClearColumns();
            // idx counts only visible fields, which equals the index of the column being added
            // because the columns were just cleared.
            int idx = 0;
            // Only fixed widths add up here, since fill columns contribute 0.
            int width = 0;  //如果各列的总宽度小于grid宽度，则自动撑满grid
            foreach (var item in FieldList)
            {
                if (!item.Visible) continue;
                DataGridViewColumn col = null;
                if (item.IsCheckBoxCol)
                {
                    col = grid.AddCheckBoxColumn(item.Title, item.Field, 100, true, 1, 0);
                    // Header rectangle (row -1) of the column just added, used to place the header
                    // checkbox 10 px right and 6 px down inside it.
                    System.Drawing.Rectangle rect = grid.GetCellDisplayRectangle(idx, -1, true);
                    var ckBoxHeader = new CheckBox()
                    {
                        Text = "",
                        Checked = false,
                        BackColor = System.Drawing.Color.Transparent,
                        Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134),
                        Size = new System.Drawing.Size(22, 22),
                        Location = new System.Drawing.Point(rect.Location.X + 10, rect.Location.Y + 6),
                        Tag = item.Field
                    };
                    ckBoxHeader.CheckedChanged += (object s, EventArgs e) =>
                    {
                        CheckBox currentCheckBox = (CheckBox)s;
                        //调用DataGridView的EndEdit使修改提交到数据
                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            grid.Rows[i].Cells[currentCheckBox.Tag?.ToString()].Value = currentCheckBox.Checked;
                        }
                        grid.EndEdit();
                    };
                    grid.Controls.Add(ckBoxHeader);
                }
                else if (item.IsButtonCol)
                {
                    col = grid.AddButtonColumn(item.Title, item.Field, 100, true);
                }
                else if (item.IsImgCol)
                {
                    // Image columns are built by hand and added directly; the Name set here is
                    // replaced by the field name below.
                    col = new DataGridViewImageColumn()
                    {
                        HeaderText = item.Title,
                        DataPropertyName = item.Field,
                        Name = item.Title,
                        ReadOnly = true,
                        FillWeight = 100,
                        ImageLayout = DataGridViewImageCellLayout.Stretch,
                    };
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    grid.Columns.Add(col);
                }
                else
                {
                    col = grid.AddColumn(item.Title, item.Field, 100, DataGridViewContentAlignment.MiddleCenter, true);
                }
                // Every column is named by its field so that cells can be reached by field, for
                // example Cells["RowIndex"] in CellPainting.
                col.Name = item.Field;
                col.Visible = item.Visible;
                col.Frozen = item.Frozen;
                col.ReadOnly = item.ReadOnly;
                // Width > 0 fixes the width, 0 fills the remaining space with a 100 px minimum,
                // and any other value keeps the mode the column was created with.
                if (item.Width > 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.Width = item.Width;
                }
                else if (item.Width == 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    col.MinimumWidth = 100;
                }
                if (item.Sort)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                // A format replaces the column's whole default cell style, so alignment set by
                // AddColumn is not carried over.
                if (!string.IsNullOrEmpty(item.Format))
                {
                    DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
                    dataGridViewCellStyle.Format = item.Format;
                    col.DefaultCellStyle = dataGridViewCellStyle;
                }
                idx++;
                width += item.Width;
            }
            // If the fixed widths do not reach the grid width, the last visible column fills the
            // gap; for widths 120, 0 and 150 the sum is 270, which is under 800, so the last
            // column stretches.
            if (width < grid.Width && idx > 0)
            {
                grid.Columns[idx - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        /// <summary>
        /// Only the query button is visible unless a derived page asks otherwise; the tool panel
        /// flows right to left, so hidden buttons leave no gap.
        /// </summary>
        protected virtual void SetBtnVisible(bool query = true, bool filter = false, bool export = false, bool print = false)
        {
            btnPrint.Visible = print;
            btnExport.Visible = export;
            btnFilter.Visible = filter;
            btnQuery.Visible = query;
        }

        #endregion

        /// <summary>
        /// 是否显示更多查询
        /// </summary>
        public bool ShowMoreQuery
        {
            get => pnlTopRight.Visible;
            // The "more" panel is hidden by the designer until a page turns this on.
            set => pnlTopRight.Visible = value;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's container, including bindingSource, before the base class
            // disposes the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls are added in this order (grid, pnlCount, myPagination, flPnlTool, pnlTop)
        /// because WinForms docks from the last-added control back to the first. So pnlTop and
        /// flPnlTool take the top edge in that order, the paging bar and then the count panel take
        /// the bottom, and the grid fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            pnlTop = new Panel();
            pnlTopRight = new Panel();
            btnMore = new UISymbolButton();
            flPnlTool = new FlowLayoutPanel();
            btnPrint = new UISymbolButton();
            btnExport = new UISymbolButton();
            btnFilter = new UISymbolButton();
            btnQuery = new UISymbolButton();
            myPagination = new UIPaging();
            pnlCount = new UIPanel();
            grid = new UIDataGridView();
            bindingSource = new BindingSource(components);
            pnlTop.SuspendLayout();
            pnlTopRight.SuspendLayout();
            flPnlTool.SuspendLayout();
            ((ISupportInitialize)grid).BeginInit();
            ((ISupportInitialize)bindingSource).BeginInit();
            SuspendLayout();
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(pnlTopRight);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new System.Drawing.Point(0, 0);
            pnlTop.MinimumSize = new System.Drawing.Size(0, 34);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(800, 34);
            pnlTop.TabIndex = 5;
            // 
            // pnlTopRight
            // 
            pnlTopRight.Controls.Add(btnMore);
            pnlTopRight.Dock = DockStyle.Right;
            pnlTopRight.Location = new System.Drawing.Point(740, 0);
            pnlTopRight.MinimumSize = new System.Drawing.Size(60, 30);
            pnlTopRight.Name = "pnlTopRight";
            pnlTopRight.Padding = new Padding(4);
            pnlTopRight.Size = new System.Drawing.Size(60, 34);
            pnlTopRight.TabIndex = 0;
            pnlTopRight.Visible = false;
            // 
            // btnMore
            // 
            btnMore.Cursor = Cursors.Hand;
            btnMore.Dock = DockStyle.Top;
            btnMore.FillColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btnMore.FillHoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btnMore.FillPressColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btnMore.FillSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btnMore.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btnMore.ForeColor = System.Drawing.Color.FromArgb(80, 160, 255);
            btnMore.ForeHoverColor = System.Drawing.Color.FromArgb(90, 170, 255);
            btnMore.ForePressColor = System.Drawing.Color.FromArgb(80, 160, 255);
            btnMore.ForeSelectedColor = System.Drawing.Color.FromArgb(80, 160, 255);
            btnMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnMore.Location = new System.Drawing.Point(4, 4);
            btnMore.MinimumSize = new System.Drawing.Size(1, 1);
            btnMore.Name = "btnMore";
            btnMore.RectColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btnMore.RectHoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btnMore.RectPressColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btnMore.RectSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btnMore.Size = new System.Drawing.Size(52, 28);
            btnMore.Style = UIStyle.Custom;
            btnMore.StyleCustomMode = true;
            btnMore.Symbol = 61703;
            btnMore.TabIndex = 4;
            btnMore.Text = "更多";
            btnMore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flPnlTool
            // 
            flPnlTool.Controls.Add(btnPrint);
            flPnlTool.Controls.Add(btnExport);
            flPnlTool.Controls.Add(btnFilter);
            flPnlTool.Controls.Add(btnQuery);
            flPnlTool.Dock = DockStyle.Top;
            flPnlTool.FlowDirection = FlowDirection.RightToLeft;
            flPnlTool.Location = new System.Drawing.Point(0, 34);
            flPnlTool.Name = "flPnlTool";
            flPnlTool.Size = new System.Drawing.Size(800, 41);
            flPnlTool.TabIndex = 152;
            // 
            // btnPrint
            // 
            btnPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnPrint.Cursor = Cursors.Hand;
            btnPrint.FillColor = System.Drawing.Color.FromArgb(150, 104, 255);
            btnPrint.FillHoverColor = System.Drawing.Color.FromArgb(165, 127, 255);
            btnPrint.FillPressColor = System.Drawing.Color.FromArgb(145, 80, 255);
            btnPrint.FillSelectedColor = System.Drawing.Color.FromArgb(145, 80, 255);
            btnPrint.Font = new System.Drawing.Font("微软雅黑", 12F);
            btnPrint.Location = new System.Drawing.Point(722, 3);
            btnPrint.MinimumSize = new System.Drawing.Size(1, 1);
            btnPrint.Name = "btnPrint";
            btnPrint.RectColor = System.Drawing.Color.FromArgb(150, 104, 255);
            btnPrint.RectHoverColor = System.Drawing.Color.FromArgb(165, 127, 255);
            btnPrint.RectPressColor = System.Drawing.Color.FromArgb(145, 80, 255);
            btnPrint.RectSelectedColor = System.Drawing.Color.FromArgb(145, 80, 255);
            btnPrint.Size = new System.Drawing.Size(75, 35);
            btnPrint.Style = UIStyle.Custom;
            btnPrint.StyleCustomMode = true;
            btnPrint.Symbol = 61487;
            btnPrint.TabIndex = 3;
            btnPrint.Text = "打印";
            // 
            // btnExport
            // 
            btnExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExport.Cursor = Cursors.Hand;
            btnExport.FillColor = System.Drawing.Color.FromArgb(3, 169, 153);
            btnExport.FillHoverColor = System.Drawing.Color.FromArgb(3, 185, 168);
            btnExport.FillPressColor = System.Drawing.Color.FromArgb(3, 146, 133);
            btnExport.FillSelectedColor = System.Drawing.Color.FromArgb(3, 146, 133);
            btnExport.Font = new System.Drawing.Font("微软雅黑", 12F);
            btnExport.Location = new System.Drawing.Point(641, 3);
            btnExport.MinimumSize = new System.Drawing.Size(1, 1);
            btnExport.Name = "btnExport";
            btnExport.RectColor = System.Drawing.Color.FromArgb(3, 169, 153);
            btnExport.RectHoverColor = System.Drawing.Color.FromArgb(3, 185, 168);
            btnExport.RectPressColor = System.Drawing.Color.FromArgb(3, 146, 133);
            btnExport.RectSelectedColor = System.Drawing.Color.FromArgb(3, 146, 133);
            btnExport.Size = new System.Drawing.Size(75, 35);
            btnExport.Style = UIStyle.Custom;
            btnExport.StyleCustomMode = true;
            btnExport.Symbol = 61564;
            btnExport.TabIndex = 2;
            btnExport.Text = "导出";
            // 
            // btnFilter
            // 
            btnFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnFilter.Cursor = Cursors.Hand;
            btnFilter.FillColor = System.Drawing.Color.FromArgb(0, 206, 65);
            btnFilter.FillHoverColor = System.Drawing.Color.FromArgb(0, 236, 88);
            btnFilter.FillPressColor = System.Drawing.Color.FromArgb(0, 198, 55);
            btnFilter.FillSelectedColor = System.Drawing.Color.FromArgb(0, 198, 55);
            btnFilter.Font = new System.Drawing.Font("微软雅黑", 12F);
            btnFilter.ForeSelectedColor = System.Drawing.Color.Empty;
            btnFilter.Location = new System.Drawing.Point(545, 3);
            btnFilter.MinimumSize = new System.Drawing.Size(1, 1);
            btnFilter.Name = "btnFilter";
            btnFilter.RectColor = System.Drawing.Color.FromArgb(0, 206, 65);
            btnFilter.RectHoverColor = System.Drawing.Color.FromArgb(0, 236, 88);
            btnFilter.RectPressColor = System.Drawing.Color.FromArgb(0, 198, 55);
            btnFilter.RectSelectedColor = System.Drawing.Color.FromArgb(0, 198, 55);
            btnFilter.Size = new System.Drawing.Size(90, 35);
            btnFilter.Style = UIStyle.Custom;
            btnFilter.StyleCustomMode = true;
            btnFilter.Symbol = 61508;
            btnFilter.TabIndex = 1;
            btnFilter.Text = "筛选列";
            // 
            // btnQuery
            // 
            btnQuery.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnQuery.Cursor = Cursors.Hand;
            btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F);
            btnQuery.Location = new System.Drawing.Point(464, 3);
            btnQuery.MinimumSize = new System.Drawing.Size(1, 1);
            btnQuery.Name = "btnQuery";
            btnQuery.Size = new System.Drawing.Size(75, 35);
            btnQuery.StyleCustomMode = true;
            btnQuery.Symbol = 61442;
            btnQuery.TabIndex = 0;
            btnQuery.Text = "查询";
            // 
            // myPagination
            // 
            myPagination.Dock = DockStyle.Bottom;
            myPagination.Font = new System.Drawing.Font("微软雅黑", 12F);
            myPagination.Limits = new int[] { 10, 20, 30, 40, 50 };
            myPagination.Location = new System.Drawing.Point(0, 415);
            myPagination.Margin = new Padding(4, 5, 4, 5);
            myPagination.MinimumSize = new System.Drawing.Size(1, 1);
            myPagination.Name = "myPagination";
            myPagination.RectSides = ToolStripStatusLabelBorderSides.None;
            myPagination.Size = new System.Drawing.Size(800, 35);
            myPagination.TabIndex = 153;
            myPagination.Text = null;
            // 
            // pnlCount
            // 
            pnlCount.Dock = DockStyle.Bottom;
            pnlCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            pnlCount.Location = new System.Drawing.Point(0, 376);
            pnlCount.Margin = new Padding(4, 5, 4, 5);
            pnlCount.MinimumSize = new System.Drawing.Size(1, 1);
            pnlCount.Name = "pnlCount";
            pnlCount.RadiusSides = UICornerRadiusSides.None;
            pnlCount.RectSides = ToolStripStatusLabelBorderSides.None;
            pnlCount.Size = new System.Drawing.Size(800, 39);
            pnlCount.TabIndex = 154;
            // 
            // grid
            // 
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            grid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            grid.AutoGenerateColumns = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = System.Drawing.Color.White;
            grid.BorderStyle = BorderStyle.None;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(73, 182, 185);
            headerCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            headerCellStyle.ForeColor = System.Drawing.Color.White;
            headerCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(43, 182, 185);
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            grid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            grid.ColumnHeadersHeight = 32;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.DataSource = bindingSource;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            defaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(155, 200, 255);
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            grid.DefaultCellStyle = defaultCellStyle;
            grid.Dock = DockStyle.Fill;
            grid.EnableHeadersVisualStyles = false;
            grid.Font = new System.Drawing.Font("微软雅黑", 12F);
            grid.GridColor = System.Drawing.Color.FromArgb(73, 182, 185);
            grid.Location = new System.Drawing.Point(0, 75);
            grid.MultiSelect = false;
            grid.Name = "grid";
            grid.ReadOnly = true;
            grid.RectColor = System.Drawing.Color.FromArgb(73, 182, 185);
            grid.RowHeadersVisible = false;
            rowsCellStyle.BackColor = System.Drawing.Color.White;
            grid.RowsDefaultCellStyle = rowsCellStyle;
            grid.RowTemplate.Height = 29;
            grid.SelectedIndex = -1;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.ShowRect = false;
            grid.Size = new System.Drawing.Size(800, 301);
            grid.Style = UIStyle.Custom;
            grid.StyleCustomMode = true;
            grid.TabIndex = 155;
            // 
            // PageCountReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(grid);
            Controls.Add(pnlCount);
            Controls.Add(myPagination);
            Controls.Add(flPnlTool);
            Controls.Add(pnlTop);
            Name = "PageCountReport";
            Text = "PageCountReport";
            pnlTop.ResumeLayout(false);
            pnlTopRight.ResumeLayout(false);
            flPnlTool.ResumeLayout(false);
            ((ISupportInitialize)grid).EndInit();
            ((ISupportInitialize)bindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
