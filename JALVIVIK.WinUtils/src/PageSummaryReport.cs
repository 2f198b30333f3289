/*
 * A base WinForms page for summary reports: a tab strip whose selected tab hosts the single grid,
 * a toolbar for query, column filter, export and print, and a pager docked at the bottom.
 * Subclasses fill FieldList in IniFieldList and load data in GetList, and IniGridColumn rebuilds
 * the grid columns from FieldList. The query button, the export and print menus, page changes and
 * tab switches each set the shared fields first and then call GetList(Offset, Limit). Those fields
 * are therefore the only thing that tells a plain query apart from an export or a print run.
 */
using JALVIVIK.Common;
using FastReport;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinUtils
{
	public class PageSummaryReport : PageBase
	{
		#region 声明与构造
		protected UIPaging myPagination;
		protected Panel pnlTop;
		private Panel pnlTopRight;
		private UISymbolButton btnMore;
		protected FlowLayoutPanel flPnlTool;
		private UISymbolButton btnPrint;
		private UISymbolButton btnExport;
		private UISymbolButton btnFilter;
		private UISymbolButton btnQuery;
		private TabPage tabp_date;
		protected UIDataGridView grid;
		protected UITabControl TabC_Report;
		/// <summary>
		/// Column definitions read by IniGridColumn and handed to FrmFilter; the order of visible
		/// entries becomes the grid's column order.
		/// </summary>
		protected List<FieldInfo> FieldList = new List<FieldInfo>();
		protected BindingSource bindingSource;
		/// <summary>
		/// Page position passed to GetList; BtnQuery_Click resets it to 1, and
		/// MyPagination_PageChanged copies it from the pager.
		/// </summary>
		protected int Offset = 1;
		protected int Limit = 20;
		/// <summary>
		/// Overwritten by every Grid_CellPainting call, so it holds the row of the last painted
		/// cell, which is -1 for header cells.
		/// </summary>
		protected int RowIndex = -1;
		protected FrmAnchor M_frmAnchor = null;
		protected Dictionary<string, string> MoreCondition = new Dictionary<string, string>();
		protected StringBuilder queryWhereEx = new StringBuilder();
		protected StringBuilder QueryField = new StringBuilder();

		protected string Groupby = "";
		protected string Orderby = "";
		protected int RecordCount = 0;
		/// <summary>
		/// Empty for a plain query; the export menu sets "xlsx" or "pdf". IndexMin/IndexMax hold a
		/// record range: 1..40000 after a query and 1..4000 after an export.
		/// </summary>
		protected string FileType = "";
		protected int RecordType = 1;
		protected int IndexMin = 1;
		protected int IndexMax = 40000;
		protected string PrintFileTemplate = "";
		/// <summary>
		/// Empty after a query; the print menu sets "0" (print) or "1" (preview) before calling
		/// GetList.
		/// </summary>
		protected string PrintFileType = "";
		//统计报表数据类型:tabp_date按日期统计,按其页面名区分
		protected string CountType = "tabp_date";
		/// <summary>
		/// CountType holds the Name of the selected tab page.
		/// </summary>
		protected Dictionary<string, string> MoreCountType = new Dictionary<string, string>();

		private System.ComponentModel.IContainer components = null;
		public PageSummaryReport()
		{
			InitializeComponent();
			this.KeyPreview = true;

			this.Load += new System.EventHandler(this.Page_Load);
			btnQuery.Click += new System.EventHandler(this.BtnQuery_Click);
			btnFilter.Click += new System.EventHandler(this.BtnFilter_Click);
			btnExport.Click += new System.EventHandler(this.BtnExport_Click);
			btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
			btnMore.Click += new System.EventHandler(this.BtnMore_Click);
			btnMore.MouseEnter += new System.EventHandler(this.BtnMore_MouseEnter);
			btnMore.MouseLeave += new System.EventHandler(this.BtnMore_MouseLeave);
			
			// The pager starts hidden, and MyPagination_PageChanged ignores page changes until
			// something makes it visible.
			myPagination.Limit = Limit;
			myPagination.Limits = Util.PageLimits;
			myPagination.PageChanged += new UIPaging.OnPageChangedEventHandler(this.MyPagination_PageChanged);
			myPagination.Visible = false;

			this.grid.GridColor = Color.FromArgb(73, 182, 185);
			grid.RectColor = Color.FromArgb(73, 182, 185);
			// With auto-generation off, only the columns built by IniGridColumn are shown,
			// whatever the bound data contains.
			this.grid.AutoGenerateColumns = false;
			this.grid.AllowUserToAddRows = false;
			this.grid.ShowGridLine = true;
			this.grid.ReadOnly = true;
			this.grid.CellFormatting += new DataGridViewCellFormattingEventHandler(Grid_CellFormatting);
			this.grid.CellPainting += new DataGridViewCellPaintingEventHandler(Grid_CellPainting);
			this.grid.CellClick += new DataGridViewCellEventHandler(this.Grid_CellClick);
			this.grid.CellMouseClick += new DataGridViewCellMouseEventHandler(Grid_CellMouseClick);
		}
		#endregion
		#region 统计对象适用的属性,读取统计对象后统一堆查询条件和数据控件赋值。

		protected virtual void IniFieldList() { }

		#endregion
		#region 点击按钮TabType
		/// <summary>
		/// One grid is shared by all tabs, so it is moved onto the newly selected tab. IniFieldList
		/// runs before IniGridColumn so the columns match the new CountType, and the query then
		/// reloads from page 1.
		/// </summary>
		protected virtual void TabC_Report_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (TabC_Report.SelectedTab != null)
			{
				CountType = TabC_Report.SelectedTab.Name;
				this.grid.Parent = TabC_Report.SelectedTab;
				this.IniFieldList();
                IniGridColumn();
				this.BtnQuery_Click(sender, e);
			}
		}
		#endregion

		#region 动作
		/// <summary>
		/// Columns are built before the first GetList so the bound data lands in defined columns.
		/// </summary>
		protected virtual void Page_Load(object sender, EventArgs e)
		{
			IniGridColumn();
			this.myPagination.SetLocation();
			this.GetList(this.Offset, this.Limit);
		}
		/// <summary>
		/// 处理更多查询按钮的动作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected virtual void BtnMore_Click(object sender, EventArgs e)
		{
			// TagString toggles the click. When it is "" (set on hover), a click hides M_frmAnchor
			// and stores "1". When it is "1", the next click restores the "隐藏" look through
			// BtnMore_MouseEnter and clears it again.
			if (btnMore.TagString == "")
			{
				//隐藏后等鼠标移动到按钮后再初始化，不然再点击此按钮时不会处理
				M_frmAnchor?.Hide();
				btnMore.TagString = "1";
			}
			else if (btnMore.TagString == "1")
			{
				BtnMore_MouseEnter(sender, e);
				btnMore.TagString = "";
			}
		}
		protected virtual void BtnMore_MouseEnter(object sender, EventArgs e)
		{
			btnMore.Text = "隐藏";
			btnMore.Symbol = 61702;
			btnMore.TagString = "";
		}

		protected virtual void BtnMore_MouseLeave(object sender, EventArgs e)
		{
			//hide()有可能延迟执行，所以先判断Visible是否为false再清除
			if (M_frmAnchor == null || !M_frmAnchor.Visible)
			{
				btnMore.Text = "更多";
				btnMore.Symbol = 61703;
			}
		}
		/// <summary>
		/// 点击按钮打印
		/// </summary>
		protected virtual void BtnPrint_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(PrintFileTemplate)) PrintFileTemplate = "SummaryReport.frx";

			var menus = new UIContextMenuStrip();
			IList<KeyValuePair<string, string>> buttons = new List<KeyValuePair<string, string>>()
			{
				new KeyValuePair<string, string>("0", "打印"),
				new KeyValuePair<string, string>("1", "预览"),
				new KeyValuePair<string, string>("99", "设计"),
			};
			foreach (var item in buttons)
			{
				var menu = new ToolStripMenuItem(item.Value) { Tag = item.Key };
				// The menu item's Tag carries its key. "99" opens the designer without querying.
				// "0" and "1" leave PrintFileType set until BtnQuery_Click clears it, then reload
				// the current page.
				menu.Click += (s, ee) =>
				{
					if (s is ToolStripMenuItem mnu)
					{
						if (mnu.Tag != null)
						{
							PrintFileType = mnu.Tag.ToString();
							if (PrintFileType == "99")
							{
								DesignReport(PrintFileTemplate);
							}
							else
							{
								GetList(Offset, Limit);
							}
						}
					}
				};
				menus.Items.Add(menu);
			}
			// Drops the menu just below the button, at y equal to its height.
			menus.Show(btnPrint, 0, btnPrint.Height);
		}
		protected virtual void BtnExport_Click(object sender, EventArgs e)
		{
			var menus = new UIContextMenuStrip();

			IList<KeyValuePair<string, string>> buttons = new List<KeyValuePair<string, string>>()
			{
				new KeyValuePair<string, string>("xlsx", "Excel 文件"),
				new KeyValuePair<string, string>("pdf", "PDF 文件"),
			};
			foreach (var item in buttons)
			{
				var menu = new ToolStripMenuItem(item.Value) { Tag = item.Key };
				menu.Click += (s, ee) =>
				{
					if (s is ToolStripMenuItem mnu)
					{
						if (mnu.Tag != null)
						{
							// Export keeps the current Offset/Limit and narrows the record range
							// to 1..4000 before GetList runs.
							FileType = mnu.Tag.ToString();
							RecordType = 1;
							IndexMin = 1;
							IndexMax = 4000;
							GetList(Offset, Limit);
						}
					}
				};
				menus.Items.Add(menu);
			}
			menus.Show(btnExport, 0, btnExport.Height);
		}

		protected virtual void BtnFilter_Click(object sender, EventArgs e)
		{
			try
			{
				FrmFilter frm = new FrmFilter(FieldList);
				// The columns are rebuilt from FieldList whenever the dialog raises DoSelected.
				// Exceptions from building or showing the dialog go to ShowException.
				frm.DoSelected += (s, ev) =>
				{
					IniGridColumn();
				};
				frm.ShowDialog();
			}
			catch (Exception ex)
			{
				ShowException(sender, ex);
			}
		}

        /// <summary>
        /// 查询动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void BtnQuery_Click(object sender, EventArgs e)
		{
			//查询时总是回到第一页
			PrintFileType = "";
			// Clears any pending print or export mode, so a query only loads data.
			FileType = "";
			RecordType = 1;
			IndexMin = 1;
			IndexMax = 40000;
			Offset = 1;
			GetList(Offset, Limit);
		}
		public object GridSelected
		{
			// The item under the BindingSource cursor, meaning the selected row's data item.
			get { return bindingSource.Current; }
		}

		protected virtual object GetList(int offset, int limit) { return null; }

		/// <summary>
		/// Reacts only while the pager is visible. It then stores the new offset and limit so later
		/// exports and prints reuse them.
		/// </summary>
		protected virtual void MyPagination_PageChanged(object sender, int offset, int limit)
		{//页码变动时重新查询以获取数据
			if (this.myPagination.Visible)
			{
				this.Offset = offset;
				this.Limit = limit;
				GetList(Offset, Limit);
			}
		}

		protected virtual void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
		}

		protected virtual void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			RowIndex = e.RowIndex;
			if (RowIndex < 0) return;
			// 值相同时不再赋值，避免重绘循环
			if (grid.Columns.Contains("RowIndex") && !Equals(grid.Rows[RowIndex].Cells["RowIndex"].Value, RowIndex + 1))
			{
				grid.Rows[RowIndex].Cells["RowIndex"].Value = RowIndex + 1;
			}
		}

		protected virtual void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
		}
		protected virtual void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
		{

		}
		#endregion

		#region 自定义函数

		protected virtual void IniGridColumn()
		{
            // Header select-all checkboxes are separate child controls of the grid, so earlier
            // ones are removed and disposed before the rebuild to keep them from piling up.
            foreach (CheckBox oldCheckbox in grid.Controls.OfType<CheckBox>().ToList())
            {
                grid.Controls.Remove(oldCheckbox);
                oldCheckbox.Dispose();
            }
            grid.ClearColumns();
			Init();
            int x = 0;
			int width = 0;
			// x counts the columns actually added, because hidden fields are skipped. It serves as
			// the column index for the header rectangle and for the final Fill column.
			foreach (var field in FieldList)
			{
				if (!field.Visible) continue;
                DataGridViewColumn col = null;
                if (field.IsCheckBoxCol)
				{
					col = grid.AddCheckBoxColumn(field.Title, field.Field, 100, true);
					// Column -1 is not used here; row -1 gives the header cell of column x, and
					// the checkbox is placed 10 px right and 6 px down inside it.
					Rectangle rect = grid.GetCellDisplayRectangle(x, -1, true);
					System.Windows.Forms.CheckBox ChkBoxItemAll = new System.Windows.Forms.CheckBox()
					{
						Text = "",
						Checked = false,
						BackColor = Color.Transparent,
						Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134),
						Size = new Size(22, 22)
					};
					CheckBox ckb;
					ChkBoxItemAll.Location = new System.Drawing.Point(rect.Location.X + 10, rect.Location.Y + 6);
					ChkBoxItemAll.Tag = field.Field;
					ckb = ChkBoxItemAll;
					// Sets the cell named by the Tag, which is the field name, in every row to the
					// header box's state. EndEdit then commits the values.
					ckb.CheckedChanged += (object s, EventArgs e) =>
					{
						CheckBox ckbAll = (CheckBox)s;
						for (int i = 0; i < grid.Rows.Count; i++)
						{
							grid.Rows[i].Cells[ckbAll.Tag?.ToString()].Value = ckbAll.Checked;
						}
						grid.EndEdit();
					};
					grid.Controls.Add(ckb);
				}
				else if (field.IsButtonCol)
				{
					col = grid.AddButtonColumn(field.Title, field.Field);
				}
				else if (field.IsImgCol)
				{
					col = new DataGridViewImageColumn()
					{
						HeaderText = field.Title,
						DataPropertyName = field.Field,
						Name = field.Title,
						ReadOnly = true,
						FillWeight = 100,
						ImageLayout = DataGridViewImageCellLayout.Stretch
					};
					col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					grid.Columns.Add(col);
				}
				else
				{
					col = grid.AddColumn(field.Title, field.Field);
				}
				// Renaming every column to its field name makes Cells[field] lookups work,
				// including the image column that was first named by Title.
				col.Name = field.Field;
				col.Visible = field.Visible;
				col.Frozen = field.Frozen;
				col.ReadOnly = field.ReadOnly;
				// A positive width gives a fixed width, 0 gives a fill column at least 100 px
				// wide, and a negative width keeps the column's default sizing.
				if (field.Width > 0)
				{
					col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					col.Width = field.Width;
				}
				else if (field.Width == 0)
				{
					col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					col.MinimumWidth = 100;
				}
				if (field.Sort)
				{
					col.SortMode = DataGridViewColumnSortMode.Automatic;
				}
				// Assigning a new style replaces the column's whole DefaultCellStyle, including
				// the centred alignment given to image columns.
				if (!string.IsNullOrEmpty(field.Format))
				{
					DataGridViewCellStyle vCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
					vCellStyle3.Format = field.Format;
					col.DefaultCellStyle = vCellStyle3;
				}
				x++;
				// Fill columns add 0. For example, widths 120 and 0 on an 800 px grid give
				// width=120 and x=2, so column 1 is set to Fill.
				width += field.Width;
			}
			//按最后一列的宽度填充满表格
			if (width < grid.Width && x > 0)
			{
				grid.Columns[x - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}
		}

        protected virtual void SetBtnVisible(bool query = true, bool filter = false, bool export = false, bool print = false)
        {
            // Each call sets all four buttons; with the defaults only Query is shown.
            btnPrint.Visible = print;
            btnExport.Visible = export;
            btnFilter.Visible = filter;
            btnQuery.Visible = query;
        }
		/// <summary>
		/// 更多高级查询条件时显示蓝色图标-弃用
		/// </summary>
		public bool ShowMoreQuery
		{
			// pnlTopRight holds btnMore and starts hidden.
			get { return pnlTopRight.Visible; }
			set { pnlTopRight.Visible = value; }
		}
		#endregion
		protected override void Dispose(bool disposing)
		{
			// The container owns components created with it, such as bindingSource.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myPagination = new Sunny.UI.UIPaging();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlTopRight = new System.Windows.Forms.Panel();
            this.btnMore = new Sunny.UI.UISymbolButton();
            this.flPnlTool = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrint = new Sunny.UI.UISymbolButton();
            this.btnExport = new Sunny.UI.UISymbolButton();
            this.btnFilter = new Sunny.UI.UISymbolButton();
            this.btnQuery = new Sunny.UI.UISymbolButton();
            this.TabC_Report = new Sunny.UI.UITabControl();
            this.tabp_date = new System.Windows.Forms.TabPage();
            this.grid = new Sunny.UI.UIDataGridView();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlTop.SuspendLayout();
            this.pnlTopRight.SuspendLayout();
            this.flPnlTool.SuspendLayout();
            this.TabC_Report.SuspendLayout();
            this.tabp_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // myPagination
            // 
            this.myPagination.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPagination.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myPagination.Limits = new int[] {
        10,
        20,
        30,
        40,
        50};
            this.myPagination.Location = new System.Drawing.Point(0, 415);
            this.myPagination.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.myPagination.MinimumSize = new System.Drawing.Size(1, 1);
            this.myPagination.Name = "myPagination";
            this.myPagination.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.myPagination.Size = new System.Drawing.Size(800, 35);
            this.myPagination.StyleCustomMode = true;
            this.myPagination.TabIndex = 4;
            this.myPagination.Text = null;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlTopRight);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.MinimumSize = new System.Drawing.Size(0, 34);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(800, 34);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlTopRight
            // 
            this.pnlTopRight.Controls.Add(this.btnMore);
            this.pnlTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTopRight.Location = new System.Drawing.Point(740, 0);
            this.pnlTopRight.MinimumSize = new System.Drawing.Size(60, 30);
            this.pnlTopRight.Name = "pnlTopRight";
            this.pnlTopRight.Padding = new System.Windows.Forms.Padding(4);
            this.pnlTopRight.Size = new System.Drawing.Size(60, 34);
            this.pnlTopRight.TabIndex = 0;
            this.pnlTopRight.Visible = false;
            // 
            // btnMore
            // 
            this.btnMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMore.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMore.FillColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.FillHoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.FillPressColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.FillSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMore.ForeColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.btnMore.ForeHoverColor = System.Drawing.Color.FromArgb(90, 170, 255);
            this.btnMore.ForePressColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.btnMore.ForeSelectedColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.btnMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMore.Location = new System.Drawing.Point(4, 4);
            this.btnMore.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnMore.Name = "btnMore";
            this.btnMore.RectColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.RectHoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.RectPressColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.RectSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.Size = new System.Drawing.Size(52, 28);
            this.btnMore.Style = Sunny.UI.UIStyle.Custom;
            this.btnMore.StyleCustomMode = true;
            this.btnMore.Symbol = 61703;
            this.btnMore.TabIndex = 4;
            this.btnMore.Text = "更多";
            this.btnMore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flPnlTool
            // 
            this.flPnlTool.Controls.Add(this.btnPrint);
            this.flPnlTool.Controls.Add(this.btnExport);
            this.flPnlTool.Controls.Add(this.btnFilter);
            this.flPnlTool.Controls.Add(this.btnQuery);
            this.flPnlTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.flPnlTool.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flPnlTool.Location = new System.Drawing.Point(0, 34);
            this.flPnlTool.Name = "flPnlTool";
            this.flPnlTool.Size = new System.Drawing.Size(800, 41);
            this.flPnlTool.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FillColor = System.Drawing.Color.FromArgb(150, 104, 255);
            this.btnPrint.FillHoverColor = System.Drawing.Color.FromArgb(165, 127, 255);
            this.btnPrint.FillPressColor = System.Drawing.Color.FromArgb(145, 80, 255);
            this.btnPrint.FillSelectedColor = System.Drawing.Color.FromArgb(145, 80, 255);
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPrint.Location = new System.Drawing.Point(722, 3);
            this.btnPrint.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RectColor = System.Drawing.Color.FromArgb(150, 104, 255);
            this.btnPrint.RectHoverColor = System.Drawing.Color.FromArgb(165, 127, 255);
            this.btnPrint.RectPressColor = System.Drawing.Color.FromArgb(145, 80, 255);
            this.btnPrint.RectSelectedColor = System.Drawing.Color.FromArgb(145, 80, 255);
            this.btnPrint.Size = new System.Drawing.Size(75, 35);
            this.btnPrint.Style = Sunny.UI.UIStyle.Custom;
            this.btnPrint.StyleCustomMode = true;
            this.btnPrint.Symbol = 61487;
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "打印";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport.FillColor = System.Drawing.Color.FromArgb(3, 169, 153);
            this.btnExport.FillHoverColor = System.Drawing.Color.FromArgb(3, 185, 168);
            this.btnExport.FillPressColor = System.Drawing.Color.FromArgb(3, 146, 133);
            this.btnExport.FillSelectedColor = System.Drawing.Color.FromArgb(3, 146, 133);
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnExport.Location = new System.Drawing.Point(641, 3);
            this.btnExport.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnExport.Name = "btnExport";
            this.btnExport.RectColor = System.Drawing.Color.FromArgb(3, 169, 153);
            this.btnExport.RectHoverColor = System.Drawing.Color.FromArgb(3, 185, 168);
            this.btnExport.RectPressColor = System.Drawing.Color.FromArgb(3, 146, 133);
            this.btnExport.RectSelectedColor = System.Drawing.Color.FromArgb(3, 146, 133);
            this.btnExport.Size = new System.Drawing.Size(75, 35);
            this.btnExport.Style = Sunny.UI.UIStyle.Custom;
            this.btnExport.StyleCustomMode = true;
            this.btnExport.Symbol = 61564;
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "导出";
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFilter.FillColor = System.Drawing.Color.FromArgb(0, 206, 65);
            this.btnFilter.FillHoverColor = System.Drawing.Color.FromArgb(0, 236, 88);
            this.btnFilter.FillPressColor = System.Drawing.Color.FromArgb(0, 198, 55);
            this.btnFilter.FillSelectedColor = System.Drawing.Color.FromArgb(0, 198, 55);
            this.btnFilter.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnFilter.ForeSelectedColor = System.Drawing.Color.Empty;
            this.btnFilter.Location = new System.Drawing.Point(545, 3);
            this.btnFilter.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.RectColor = System.Drawing.Color.FromArgb(0, 206, 65);
            this.btnFilter.RectHoverColor = System.Drawing.Color.FromArgb(0, 236, 88);
            this.btnFilter.RectPressColor = System.Drawing.Color.FromArgb(0, 198, 55);
            this.btnFilter.RectSelectedColor = System.Drawing.Color.FromArgb(0, 198, 55);
            this.btnFilter.Size = new System.Drawing.Size(90, 35);
            this.btnFilter.Style = Sunny.UI.UIStyle.Custom;
            this.btnFilter.StyleCustomMode = true;
            this.btnFilter.Symbol = 61508;
            this.btnFilter.TabIndex = 1;
            this.btnFilter.Text = "筛选列";
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnQuery.Location = new System.Drawing.Point(464, 3);
            this.btnQuery.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 35);
            this.btnQuery.StyleCustomMode = true;
            this.btnQuery.Symbol = 61442;
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "查询";
            // 
            // TabC_Report
            // 
            this.TabC_Report.Controls.Add(this.tabp_date);
            this.TabC_Report.Cursor = System.Windows.Forms.Cursors.Default;
            this.TabC_Report.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabC_Report.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TabC_Report.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabC_Report.ItemSize = new System.Drawing.Size(150, 40);
            this.TabC_Report.Location = new System.Drawing.Point(0, 75);
            this.TabC_Report.MenuStyle = Sunny.UI.UIMenuStyle.Custom;
            this.TabC_Report.Name = "TabC_Report";
            this.TabC_Report.SelectedIndex = 0;
            this.TabC_Report.Size = new System.Drawing.Size(800, 340);
            this.TabC_Report.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabC_Report.Style = Sunny.UI.UIStyle.Custom;
            this.TabC_Report.StyleCustomMode = true;
            this.TabC_Report.TabBackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.TabC_Report.TabIndex = 0;
            this.TabC_Report.TabSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.TabC_Report.TabSelectedForeColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.TabC_Report.TabSelectedHighColor = System.Drawing.Color.FromArgb(0, 220, 200);
            this.TabC_Report.TabUnSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.TabC_Report.TabUnSelectedForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.TabC_Report.SelectedIndexChanged += new System.EventHandler(this.TabC_Report_SelectedIndexChanged);
            // 
            // tabp_date
            // 
            this.tabp_date.Controls.Add(this.grid);
            this.tabp_date.Location = new System.Drawing.Point(0, 40);
            this.tabp_date.Name = "tabp_date";
            this.tabp_date.Size = new System.Drawing.Size(800, 300);
            this.tabp_date.TabIndex = 0;
            this.tabp_date.Text = "按日期";
            this.tabp_date.UseVisualStyleBackColor = true;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(73, 182, 185);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(43, 182, 185);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid.ColumnHeadersHeight = 32;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(155, 200, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EnableHeadersVisualStyles = false;
            this.grid.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.grid.GridColor = System.Drawing.Color.FromArgb(73, 182, 185);
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RectColor = System.Drawing.Color.FromArgb(73, 182, 185);
            this.grid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grid.RowTemplate.Height = 29;
            this.grid.SelectedIndex = -1;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowRect = false;
            this.grid.Size = new System.Drawing.Size(800, 300);
            this.grid.Style = Sunny.UI.UIStyle.Custom;
            this.grid.StyleCustomMode = true;
            this.grid.TabIndex = 5;
            // 
            // PageSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.TabC_Report);
            this.Controls.Add(this.flPnlTool);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.myPagination);
            this.Name = "PageSummaryReport";
            this.Text = "PageSummaryReport";
            this.pnlTop.ResumeLayout(false);
            this.pnlTopRight.ResumeLayout(false);
            this.flPnlTool.ResumeLayout(false);
            this.TabC_Report.ResumeLayout(false);
            this.tabp_date.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
