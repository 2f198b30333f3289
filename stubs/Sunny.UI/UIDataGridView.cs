// Stand-in for the Sunny.UI control library (not the real one): data grid and paging bar.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>表格：在 DataGridView 上加添加列的便捷方法</summary>
    public class UIDataGridView : DataGridView
    {
        /// <summary>
        /// Style is only stored in this stub, whereas setting it on a Sunny.UI control applies that
        /// theme's colours.
        /// </summary>
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Color RectColor { get; set; }
        /// <summary>
        /// ShowGridLine and RectColor are kept but never used for drawing here, while Sunny.UI uses
        /// them for the grid lines and the border colour.
        /// </summary>
        public bool ShowGridLine { get; set; }
        public bool ShowRect { get; set; } = true;

        /// <summary>当前行索引，-1 为未选中</summary>
        public int SelectedIndex
        {
            get => CurrentRow?.Index ?? -1;
            set
            {
                if (value < 0 || value >= Rows.Count)
                {
                    ClearSelection();
                    return;
                }
                CurrentCell = Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                Rows[value].Selected = true;
            }
        }

        public void ClearColumns() => Columns.Clear();

        private string boundProperties = "";

        /// <summary>数据源（如 BindingSource）换了列表时按新属性重新绑定列（Mono 的表格只在首次绑定时对应列与属性）</summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            if (DataSource is System.ComponentModel.IBindingList list)
            {
                list.ListChanged -= DataSource_ListChanged;
                list.ListChanged += DataSource_ListChanged;
            }
            base.OnDataSourceChanged(e);
        }

        private void DataSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (sender != DataSource || (e.ListChangedType != System.ComponentModel.ListChangedType.Reset && e.ListChangedType != System.ComponentModel.ListChangedType.PropertyDescriptorChanged)) return;
            string properties = string.Join(",", ListBindingHelper.GetListItemProperties(DataSource).Cast<System.ComponentModel.PropertyDescriptor>().Select(p => p.Name));
            if (properties == boundProperties) return;
            boundProperties = properties;
            OnBindingContextChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 数据源换成更短的列表时，Mono 的 BindingSource 先发 PropertyDescriptorChanged，表格清行重建后按未校正的旧当前位置选行
        /// （越界抛 ArgumentOutOfRange "y"；给 Position 赋值又先结束旧位置的编辑而越界）：清行时把当前位置直接移到新列表的末行
        /// </summary>
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            if (DataSource is BindingSource source && source.Position >= source.Count)
                typeof(CurrencyManager).GetField("listposition", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(source.CurrencyManager, source.Count - 1);
            base.OnRowsRemoved(e);
        }

        private T Add<T>(T column, string columnName, string dataPropertyName, int fillWeight, bool visible) where T : DataGridViewColumn
        {
            column.HeaderText = columnName;
            column.DataPropertyName = dataPropertyName;
            column.Name = dataPropertyName;
            column.FillWeight = fillWeight;
            column.Visible = visible;
            Columns.Add(column);
            return column;
        }

        public DataGridViewTextBoxColumn AddColumn(string columnName, string dataPropertyName, int fillWeight = 100,
            DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleCenter, bool readOnly = true)
        {
            DataGridViewTextBoxColumn column = Add(new DataGridViewTextBoxColumn(), columnName, dataPropertyName, fillWeight, true);
            column.DefaultCellStyle.Alignment = alignment;
            column.ReadOnly = readOnly;
            return column;
        }

        public DataGridViewButtonColumn AddButtonColumn(string columnName, string dataPropertyName, int fillWeight = 100, bool visible = true)
            => Add(new DataGridViewButtonColumn(), columnName, dataPropertyName, fillWeight, visible);

        public DataGridViewCheckBoxColumn AddCheckBoxColumn(string columnName, string dataPropertyName, int fillWeight = 100, bool visible = true,
            object trueValue = null, object falseValue = null)
        {
            DataGridViewCheckBoxColumn column = Add(new DataGridViewCheckBoxColumn(), columnName, dataPropertyName, fillWeight, visible);
            if (trueValue != null) column.TrueValue = trueValue;
            if (falseValue != null) column.FalseValue = falseValue;
            return column;
        }
    }

    /// <summary>
    /// 分页条：上一页/下一页/跳转/每页条数；用户翻页时触发 PageChanged(页码, 每页条数)，代码设置属性不触发
    /// </summary>
    public class UIPaging : UserControl
    {
        public delegate void OnPageChangedEventHandler(object sender, int pageIndex, int pageSize);

        private readonly Button btnPrev = new Button { Text = "<", Width = 40 };
        private readonly Button btnNext = new Button { Text = ">", Width = 40 };
        private readonly Label lblPage = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
        private readonly Label lblTotal = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
        private readonly ComboBox cbLimit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 70 };
        private readonly TextBox txtJump = new TextBox { Width = 50 };
        private readonly Button btnJump = new Button { Text = "跳转", Width = 60 };
        private int count, currPage = 1, limit = 20;
        private int[] limits = { 10, 20, 50, 100 };
        private bool updating;

        /// <summary>圆角的边（只作外观设置保存）</summary>
        public UICornerRadiusSides RadiusSides { get; set; } = UICornerRadiusSides.All;

        public UIPaging()
        {
            FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            flow.Controls.AddRange(new Control[] { btnPrev, lblPage, btnNext, cbLimit, lblTotal, txtJump, btnJump });
            Controls.Add(flow);
            btnPrev.Click += (s, e) => GoTo(currPage - 1);
            btnNext.Click += (s, e) => GoTo(currPage + 1);
            btnJump.Click += (s, e) => { if (int.TryParse(txtJump.Text, out int p)) GoTo(p); };
            cbLimit.SelectedIndexChanged += (s, e) =>
            {
                if (updating || !(cbLimit.SelectedItem is int l)) return;
                limit = l;
                currPage = 1;
                SetLocation();
                PageChanged?.Invoke(this, currPage, limit);
            };
            Limits = limits;
        }

        public event OnPageChangedEventHandler PageChanged;

        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        /// <summary>
        /// RectSides is only stored here, whereas Sunny.UI draws the paging bar's border on the
        /// chosen sides.
        /// </summary>
        public ToolStripStatusLabelBorderSides RectSides { get; set; }
        public bool ShowPageSize { get => cbLimit.Visible; set => cbLimit.Visible = value; }
        public bool ShowTotalCount { get => lblTotal.Visible; set => lblTotal.Visible = value; }
        public bool ShowJumpButton { get => btnJump.Visible; set { btnJump.Visible = value; txtJump.Visible = value; } }

        /// <summary>总记录数</summary>
        public int Count { get => count; set { count = Math.Max(0, value); SetLocation(); } }
        public int CurrPage { get => currPage; set { currPage = Math.Max(1, value); SetLocation(); } }
        public int Limit { get => limit; set { limit = Math.Max(1, value); SetLocation(); } }

        public int[] Limits
        {
            get => limits;
            set { limits = value ?? new int[0]; SetLocation(); }
        }

        private int TotalPage => Math.Max(1, (count + limit - 1) / limit);

        private void GoTo(int page)
        {
            if (page < 1 || page > TotalPage || page == currPage) return;
            currPage = page;
            SetLocation();
            PageChanged?.Invoke(this, currPage, limit);
        }

        /// <summary>按当前页、总数与每页条数刷新显示</summary>
        public void SetLocation()
        {
            updating = true;
            cbLimit.Items.Clear();
            foreach (int l in limits.Union(new[] { limit }).OrderBy(l => l)) cbLimit.Items.Add(l);
            cbLimit.SelectedItem = limit;
            updating = false;
            lblPage.Text = $"{currPage} / {TotalPage}";
            lblTotal.Text = $"共 {count} 条";
            btnPrev.Enabled = currPage > 1;
            btnNext.Enabled = currPage < TotalPage;
        }
    }
}
