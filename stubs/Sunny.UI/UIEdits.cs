// Stand-in for the Sunny.UI control library (not the real one): text box, combo box, tree combo box and colour picker.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI.Extension;

namespace Sunny.UI
{
    /// <summary>
    /// 输入框：Type 为数值类型时只接受数字，离开时按 Minimum/Maximum 限定
    /// </summary>
    public class UITextBox : TextBox
    {
        public enum UIEditType { String, Integer, Double, Float }

        /// <summary>
        /// As on the other controls in this stub, Style does not recolour the box the way it does
        /// in Sunny.UI.
        /// </summary>
        public UIStyle Style { get; set; }
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public Color ForeDisableColor { get; set; }
        /// <summary>
        /// Watermark is stored but never drawn, whereas Sunny.UI shows it as hint text while the
        /// box is empty.
        /// </summary>
        public string Watermark { get; set; }
        public string TagString { get; set; }
        public UIEditType Type { get; set; }
        public double Maximum { get; set; } = int.MaxValue;
        public double Minimum { get; set; } = int.MinValue;
        public bool HasMaximum { get; set; }
        public bool HasMinimum { get; set; }
        public bool CanEmpty { get; set; }
        /// <summary>获得焦点时全选</summary>
        public bool FocusedSelectAll { get; set; }
        /// <summary>回车跳到下一个控件</summary>
        public bool EnterAsTab { get; set; }

        public bool IsEmpty => string.IsNullOrEmpty(Text);

        private bool IsNumber => Type != UIEditType.String;

        public double DoubleValue
        {
            get => double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : 0;
            set => Text = Type == UIEditType.Integer ? ((long)value).ToString(CultureInfo.InvariantCulture) : value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        public int IntValue
        {
            get => int.TryParse(Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : (int)DoubleValue;
            set => Text = value.ToString(CultureInfo.InvariantCulture);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (IsNumber && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && !(e.KeyChar == '-' && Minimum < 0) && !(e.KeyChar == '.' && Type != UIEditType.Integer))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterAsTab && e.KeyCode == Keys.Enter && !Multiline)
            {
                e.SuppressKeyPress = true;
                Parent?.SelectNextControl(this, true, true, true, true);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (FocusedSelectAll) SelectAll();
        }

        protected override void OnLeave(EventArgs e)
        {
            if (IsNumber && !(CanEmpty && IsEmpty))
                DoubleValue = Math.Max(Minimum, Math.Min(Maximum, DoubleValue));
            base.OnLeave(e);
        }
    }

    /// <summary>下拉框：DropDownStyle 取 UIDropDownStyle</summary>
    public class UIComboBox : ComboBox
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Color FillColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        /// <summary>
        /// The combo box's Watermark is likewise only stored, so no hint text appears when it is
        /// empty, unlike in Sunny.UI.
        /// </summary>
        public string Watermark { get; set; }
        public string TagString { get; set; }

        public new UIDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? UIDropDownStyle.DropDownList : UIDropDownStyle.DropDown;
            set => base.DropDownStyle = value == UIDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        /// <summary>只读：不弹出下拉、不接受键盘与滚轮修改</summary>
        public bool ReadOnly { get; set; }

        public bool IsEmpty => string.IsNullOrEmpty(Text);

        /// <summary>所选项的文字，未选中时为空（DropDownList 样式也如此）</summary>
        public new string SelectedText => SelectedIndex >= 0 ? Text : "";

        /// <summary>改了值成员，所选值随之改变（Windows 上的 ListControl 如此通知，Mono 不通知）</summary>
        protected override void OnValueMemberChanged(EventArgs e)
        {
            base.OnValueMemberChanged(e);
            OnSelectedValueChanged(EventArgs.Empty);
        }

        /// <summary>下拉列表自带数据：不在窗体上（如移出的标签页）时也能绑定数据源</summary>
        public override BindingContext BindingContext
        {
            get => base.BindingContext ?? (base.BindingContext = new BindingContext());
            set => base.BindingContext = value;
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (ReadOnly) BeginInvoke(new Action(() => DroppedDown = false));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (ReadOnly) e.Handled = e.SuppressKeyPress = true;
            else base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (ReadOnly) e.Handled = true;
            else base.OnKeyPress(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (ReadOnly && e is HandledMouseEventArgs h) h.Handled = true;
            else base.OnMouseWheel(e);
        }
    }

    /// <summary>
    /// 树形下拉框：点击弹出树；单选时 Text 为所选节点文字，勾选时为勾选节点文字以分号连接
    /// </summary>
    public class UIComboTreeView : TextBox
    {
        private readonly TreeView tree = new TreeView { BorderStyle = BorderStyle.None };
        private readonly ToolStripControlHost host;
        private readonly ToolStripDropDown drop = new ToolStripDropDown { Padding = Padding.Empty };
        private TreeNode selectedNode;

        public UIComboTreeView()
        {
            base.ReadOnly = true;
            BackColor = SystemColors.Window;
            host = new ToolStripControlHost(tree) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false };
            drop.Items.Add(host);
            tree.NodeMouseClick += (s, e) =>
            {
                if (CheckBoxes) return;
                SelectedNode = e.Node;
                drop.Close();
            };
            tree.AfterCheck += (s, e) => base.Text = string.Join(";", tree.Nodes.AllNodes().Where(n => n.Checked).Select(n => n.Text));
        }

        public UIStyle Style { get; set; }
        public Color FillColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string TagString { get; set; }
        public UIDropDownStyle DropDownStyle { get; set; }
        public bool CheckSelectedAllVisible { get; set; }
        public Size ItemSize { get; set; } = new Size(250, 200);
        /// <summary>只读时不弹出</summary>
        public new bool ReadOnly { get; set; }

        public TreeNodeCollection Nodes => tree.Nodes;
        public bool CheckBoxes { get => tree.CheckBoxes; set => tree.CheckBoxes = value; }
        public bool ShowLines { get => tree.ShowLines; set => tree.ShowLines = value; }

        public TreeNode SelectedNode
        {
            get => selectedNode;
            set
            {
                selectedNode = value;
                tree.SelectedNode = value;
                base.Text = value?.Text ?? "";
            }
        }

        /// <summary>清空文字同时清除所选节点</summary>
        public override string Text
        {
            get => base.Text;
            set
            {
                if (string.IsNullOrEmpty(value)) selectedNode = null;
                base.Text = value;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ReadOnly || !Enabled) return;
            host.Size = new Size(Math.Max(Width, ItemSize.Width), ItemSize.Height);
            drop.Show(this, 0, Height);
        }
    }

    /// <summary>颜色选择：点击打开颜色对话框，Value 即所选颜色</summary>
    public class UIColorPicker : Button
    {
        public UIStyle Style { get; set; }
        public Color FillColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public UIDropDownStyle DropDownStyle { get; set; }

        public Color Value
        {
            get => BackColor;
            set => BackColor = value;
        }

        /// <summary>
        /// Opens the system ColorDialog, whereas Sunny.UI's colour picker drops down its own colour
        /// panel.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog dialog = new ColorDialog { Color = Value })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) Value = dialog.Color;
        }
    }
}
