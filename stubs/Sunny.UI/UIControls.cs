// Stand-in for the Sunny.UI control library (not the real one): buttons, labels, panels, check boxes and similar
// controls derived from the matching WinForms controls; colour and shape settings are kept but not drawn,
// except a button's fill and border (blue with white text unless set) and a check box's own dark text.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIButton : Button
    {
        public UIButton() { ForeColor = Color.White; }

        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Color FillColor { get; set; } = Color.FromArgb(80, 160, 255);
        public Color FillHoverColor { get; set; }
        public Color FillPressColor { get; set; }
        public Color FillSelectedColor { get; set; }
        public Color FillDisableColor { get; set; }
        public Color RectColor { get; set; } = Color.FromArgb(80, 160, 255);
        public Color RectHoverColor { get; set; }
        public Color RectPressColor { get; set; }
        public Color RectSelectedColor { get; set; }
        public Color RectDisableColor { get; set; }
        public Color ForeHoverColor { get; set; }
        public Color ForePressColor { get; set; }
        public Color ForeSelectedColor { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; } = UICornerRadiusSides.All;
        public ToolStripStatusLabelBorderSides RectSides { get; set; } = ToolStripStatusLabelBorderSides.All;
        public string TagString { get; set; }

        /// <summary>以 FillColor 填充、RectColor 描边，文字按 ForeColor 与 TextAlign 写出；禁用时灰显</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            using (SolidBrush brush = new SolidBrush(Enabled ? FillColor : SystemColors.ControlLight))
                e.Graphics.FillRectangle(brush, rect);
            using (Pen pen = new Pen(Enabled ? RectColor : SystemColors.ControlDark))
                e.Graphics.DrawRectangle(pen, rect);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine
                | ((TextAlign & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0 ? TextFormatFlags.Left
                : (TextAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }

    /// <summary>带字体图标的按钮（图标编号仅保存）</summary>
    public class UISymbolButton : UIButton
    {
        public int Symbol { get; set; }
        public int SymbolSize { get; set; } = 24;
    }

    /// <summary>图片按钮：悬停、按下时切换图片</summary>
    public class UIImageButton : PictureBox
    {
        private Image normal;
        public Image ImageHover { get; set; }
        public Image ImagePress { get; set; }

        protected override void OnMouseEnter(System.EventArgs e) { normal = Image; if (ImageHover != null) Image = ImageHover; base.OnMouseEnter(e); }
        protected override void OnMouseLeave(System.EventArgs e) { if (normal != null) Image = normal; base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (ImagePress != null) Image = ImagePress; base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { Image = ImageHover ?? normal ?? Image; base.OnMouseUp(e); }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
    }

    /// <summary>分隔线：文字下画一条横线</summary>
    public class UILine : Label
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(ForeColor))
                e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
        }
    }

    public class UIPanel : Panel
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; } = UICornerRadiusSides.All;
        public ToolStripStatusLabelBorderSides RectSides { get; set; } = ToolStripStatusLabelBorderSides.All;
        public string TagString { get; set; }
    }

    public class UITitlePanel : UIPanel { }

    public class UIGroupBox : GroupBox
    {
        public UIStyle Style { get; set; }
        public HorizontalAlignment TitleAlignment { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        public delegate void OnValueChanged(object sender, bool value);

        /// <summary>文字用自己的深色，不随所在面板（如登录框的白色）</summary>
        public UICheckBox() { ForeColor = Color.FromArgb(48, 48, 48); }

        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }

        /// <summary>勾选状态改变</summary>
        public event OnValueChanged ValueChanged;

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            base.OnCheckedChanged(e);
            ValueChanged?.Invoke(this, Checked);
        }
    }

    /// <summary>单选框：同一父控件中 GroupIndex 相同者互斥</summary>
    public class UIRadioButton : RadioButton
    {
        public UIStyle Style { get; set; }
        public int GroupIndex { get; set; }

        public UIRadioButton() { AutoCheck = false; }

        protected override void OnClick(System.EventArgs e)
        {
            Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            if (Checked && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is UIRadioButton rb && rb.GroupIndex == GroupIndex) rb.Checked = false;
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>开关：按钮外观的复选框，Active 即 Checked</summary>
    public class UISwitch : CheckBox
    {
        public delegate void OnValueChanged(object sender, bool value);

        private string activeText = "开", inActiveText = "关";

        public UISwitch()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Text = inActiveText;
        }

        public UIStyle Style { get; set; }
        public bool Active { get => Checked; set => Checked = value; }
        public string ActiveText { get => activeText; set { activeText = value; UpdateText(); } }
        public string InActiveText { get => inActiveText; set { inActiveText = value; UpdateText(); } }

        public event OnValueChanged ValueChanged;

        private void UpdateText() => Text = Checked ? activeText : inActiveText;

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            UpdateText();
            base.OnCheckedChanged(e);
            ValueChanged?.Invoke(this, Checked);
        }
    }

    /// <summary>头像</summary>
    public class UIAvatar : UserControl
    {
        /// <summary>
        /// Nothing is painted at all, so the control shows as a blank area, while Sunny.UI's
        /// UIAvatar draws a filled avatar.
        /// </summary>
        public UIStyle Style { get; set; }
        public Color FillColor { get; set; }
        public int AvatarSize { get; set; } = 60;
        public int SymbolSize { get; set; } = 45;
    }

    public class UIToolTip : ToolTip
    {
        public UIToolTip() { }
        public UIToolTip(System.ComponentModel.IContainer container) : base(container) { }
        /// <summary>
        /// Font is only stored, and WinForms draws the tip in its usual font, while Sunny.UI's
        /// UIToolTip draws the tip itself in this font.
        /// </summary>
        public Font Font { get; set; }
    }

    public class UIContextMenuStrip : ContextMenuStrip { }
}
