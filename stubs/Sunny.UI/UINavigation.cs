// Stand-in for the Sunny.UI control library (not the real one): tab control, navigation bar, navigation menu (draws its own nodes), tree view.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITabControl : TabControl
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public UIMenuStyle MenuStyle { get; set; }
        public Color TabBackColor { get; set; }
        public Color TabSelectedColor { get; set; }
        public Color TabSelectedForeColor { get; set; }
        public Color TabSelectedHighColor { get; set; }
        public Color TabUnSelectedColor { get; set; }
        public Color TabUnSelectedForeColor { get; set; }
        /// <summary>
        /// TabVisible and ShowActiveCloseButton are only stored, so the tab headers stay visible
        /// and no close button is drawn, unlike Sunny.UI, where they hide the headers and draw a
        /// close button on the active tab.
        /// </summary>
        public bool TabVisible { get; set; } = true;
        public bool ShowActiveCloseButton { get; set; }

        /// <summary>设计器设为自绘时按默认样式写出选项卡文字</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index >= 0 && e.Index < TabPages.Count)
                TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, ForeColor);
        }

        /// <summary>Mono 的 TabControl 移除含焦点的选项卡时，以移除前的选中序号进入控件而越界（如清空全部页面）；此时不进入</summary>
        protected override void OnEnter(EventArgs e)
        {
            if (SelectedIndex >= TabCount) return;
            base.OnEnter(e);
        }

        /// <summary>查找放着指定 Guid 页面的选项卡</summary>
        internal TabPage FindPage(Guid pageGuid)
            => TabPages.Cast<TabPage>().FirstOrDefault(t => t.Controls.OfType<UIPage>().Any(p => p.PageGuid == pageGuid));
    }

    /// <summary>顶部导航条</summary>
    public class UINavBar : Panel
    {
        public UIStyle Style { get; set; }
        public UIMenuStyle MenuStyle { get; set; }
        public Color MenuHoverColor { get; set; }
        public Color MenuSelectedColor { get; set; }
    }

    /// <summary>导航菜单节点的附加信息</summary>
    public class NavMenuItem
    {
        public int PageIndex { get; set; }
        /// <summary>
        /// Symbol and SymbolSize are kept but never drawn, because OnDrawNode here paints only the
        /// text, while Sunny.UI's navigation menu draws the symbol icon in front of it.
        /// </summary>
        public int Symbol { get; set; }
        public int SymbolSize { get; set; }
    }

    /// <summary>
    /// 导航菜单：节点带页面索引，点击节点触发 MenuItemClick(节点, 菜单项, 页面索引)
    /// </summary>
    public class UINavMenu : TreeView
    {
        public delegate void OnMenuItemClick(TreeNode node, NavMenuItem item, int pageIndex);

        private readonly Dictionary<TreeNode, NavMenuItem> items = new Dictionary<TreeNode, NavMenuItem>();

        public event OnMenuItemClick MenuItemClick;

        public UIStyle Style { get; set; }
        public UIMenuStyle MenuStyle { get; set; }
        public Color FillColor { get; set; }
        public Color HoverColor { get; set; }
        public Color SelectedColor { get; set; }
        public Color SelectedForeColor { get; set; }
        public Color SelectedHighColor { get; set; }
        /// <summary>只展开一个顶级节点</summary>
        public bool ShowOneNode { get; set; }
        /// <summary>展开节点时选中其第一个子节点</summary>
        public bool ExpandSelectFirst { get; set; } = true;
        /// <summary>关联的页面选项卡</summary>
        public UITabControl TabControl { get; set; }

        private TreeNode Register(TreeNode node, int symbol, int symbolSize, int pageIndex)
        {
            items[node] = new NavMenuItem { PageIndex = pageIndex, Symbol = symbol, SymbolSize = symbolSize };
            return node;
        }

        public TreeNode CreateNode(string text, int symbol, int symbolSize, int pageIndex)
            => Register(Nodes.Add(text), symbol, symbolSize, pageIndex);

        public TreeNode CreateChildNode(TreeNode parent, int symbol, int symbolSize, string text, int pageIndex)
            => Register(parent.Nodes.Add(text), symbol, symbolSize, pageIndex);

        public TreeNode GetTreeNode(int pageIndex) => items.FirstOrDefault(p => p.Value.PageIndex == pageIndex).Key;

        /// <summary>按 TabControl 中页面的 Guid 找到其页面索引对应的节点</summary>
        public TreeNode GetTreeNode(Guid pageGuid)
        {
            TabPage tab = TabControl?.FindPage(pageGuid);
            return tab?.Tag is int index ? GetTreeNode(index) : null;
        }

        public void ClearAll()
        {
            Nodes.Clear();
            items.Clear();
        }

        public void SelectFirst()
        {
            if (Nodes.Count > 0) SelectedNode = Nodes[0];
        }

        /// <summary>设计器设为全自绘时自绘节点：整行铺 BackColor（选中时 SelectedColor），文字用 ForeColor（选中时 SelectedForeColor）</summary>
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            bool selected = e.Node.IsSelected;
            Rectangle row = new Rectangle(0, e.Bounds.Y, Width, e.Bounds.Height);
            using (SolidBrush brush = new SolidBrush(selected ? SelectedColor : BackColor))
                e.Graphics.FillRectangle(brush, row);
            row.X = 16 + e.Node.Level * Indent;
            row.Width -= row.X;
            TextRenderer.DrawText(e.Graphics, e.Node.Text, Font, row, selected ? SelectedForeColor : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine);
            base.OnDrawNode(e);
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            if (ShowOneNode && e.Node.Parent == null)
                foreach (TreeNode n in Nodes)
                    if (n != e.Node) n.Collapse();
            base.OnBeforeExpand(e);
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            if (ExpandSelectFirst && e.Node.Nodes.Count > 0) SelectedNode = e.Node.Nodes[0];
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            if (e.Node.Nodes.Count > 0 && !e.Node.IsExpanded) e.Node.Expand();
            items.TryGetValue(e.Node, out NavMenuItem item);
            MenuItemClick?.Invoke(e.Node, item, item?.PageIndex ?? 0);
        }
    }

    public class UITreeView : TreeView
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Color FillColor { get; set; }
        public int Radius { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; } = UICornerRadiusSides.All;
        public ToolStripStatusLabelBorderSides RectSides { get; set; } = ToolStripStatusLabelBorderSides.All;
    }
}
