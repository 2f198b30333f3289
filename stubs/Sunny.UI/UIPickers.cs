// Stand-in for the Sunny.UI control library (not the real one): date, date-time and time pickers on DateTimePicker.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// 日期时间选择基类：Text 按格式输出；CanEmpty 时 Text 可置空（显示为空白）
    /// </summary>
    public abstract class UIDateTimeBase : DateTimePicker
    {
        private string format;
        private bool empty, readOnly;
        private DateTime held;

        protected UIDateTimeBase(string defaultFormat)
        {
            Format = DateTimePickerFormat.Custom;
            FormatString = defaultFormat;
        }

        /// <summary>
        /// Style and FillColor only store a value in this stub and leave the drawn DateTimePicker
        /// unchanged, unlike Sunny.UI, where setting them repaints the control in that style or
        /// colour.
        /// </summary>
        public UIStyle Style { get; set; }
        public Color FillColor { get; set; }
        public int MaxLength { get; set; }
        public int SymbolDropDown { get; set; }
        public int SymbolNormal { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public bool CanEmpty { get; set; }
        /// <summary>只读：用户的修改被还原</summary>
        public bool ReadOnly
        {
            get => readOnly;
            set
            {
                readOnly = value;
                held = base.Value;
            }
        }

        protected string FormatString
        {
            get => format;
            set
            {
                format = value;
                CustomFormat = empty ? " " : value;
            }
        }

        public new DateTime Value
        {
            get => base.Value;
            set
            {
                SetEmpty(false);
                held = value;
                base.Value = value;
            }
        }

        public override string Text
        {
            get => empty ? "" : base.Value.ToString(format, CultureInfo.InvariantCulture);
            set
            {
                if (string.IsNullOrEmpty(value)) SetEmpty(CanEmpty);
                else if (DateTime.TryParse(value, out DateTime v)) Value = v;
            }
        }

        private void SetEmpty(bool value)
        {
            if (empty == value) return;
            empty = value;
            CustomFormat = empty ? " " : format;
            OnTextChanged(EventArgs.Empty);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (readOnly && base.Value != held)
            {
                base.Value = held;
                return;
            }
            SetEmpty(false);
            base.OnValueChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (readOnly) e.Handled = e.SuppressKeyPress = true;
            else base.OnKeyDown(e);
        }

        protected override void OnCloseUp(EventArgs e)
        {
            if (!readOnly) SetEmpty(false);
            base.OnCloseUp(e);
        }
    }

    /// <summary>日期选择（DateFormat 默认 yyyy-MM-dd）</summary>
    public class UIDatePicker : UIDateTimeBase
    {
        public delegate void OnDateTimeChanged(object sender, DateTime value);

        public UIDatePicker() : base("yyyy-MM-dd")
        {
            base.ValueChanged += (s, e) => ValueChanged?.Invoke(this, Value);
        }

        public string DateFormat { get => FormatString; set => FormatString = value; }
        public UIDropDownStyle DropDownStyle { get; set; }
        public string Mode { get; set; }

        /// <summary>日期改变</summary>
        public new event OnDateTimeChanged ValueChanged;
    }

    /// <summary>日期时间选择（yyyy-MM-dd HH:mm:ss）</summary>
    public class UIDatetimePicker : UIDateTimeBase
    {
        public UIDatetimePicker() : base("yyyy-MM-dd HH:mm:ss") { }
    }

    /// <summary>时间选择（TimeFormat 默认 HH:mm:ss）</summary>
    public class UITimePicker : UIDateTimeBase
    {
        public UITimePicker() : base("HH:mm:ss") { ShowUpDown = true; }

        public string TimeFormat { get => FormatString; set => FormatString = value; }
    }

    /// <summary>
    /// 多日期选择：下拉日历中选择的日期以分号连接放在 Text 中
    /// </summary>
    public class UIDatePickerMultiselect : TextBox
    {
        private readonly MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
        private readonly ToolStripDropDown drop = new ToolStripDropDown { Padding = Padding.Empty };

        public UIDatePickerMultiselect()
        {
            ReadOnly = true;
            BackColor = SystemColors.Window;
            drop.Items.Add(new ToolStripControlHost(calendar) { Padding = Padding.Empty });
            calendar.DateSelected += (s, e) => Toggle(e.Start.Date);
        }

        public Color FillColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public int SymbolDropDown { get; set; }
        public int SymbolNormal { get; set; }
        public bool CanEmpty { get; set; }

        /// <summary>设置为单个日期</summary>
        public DateTime Value
        {
            get => calendar.SelectionStart.Date;
            set
            {
                calendar.SetDate(value);
                Text = value.ToString("yyyy-MM-dd");
            }
        }

        private void Toggle(DateTime date)
        {
            var dates = new System.Collections.Generic.List<string>(Text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
            string d = date.ToString("yyyy-MM-dd");
            if (!dates.Remove(d)) dates.Add(d);
            dates.Sort(StringComparer.Ordinal);
            Text = string.Join(";", dates);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Enabled) drop.Show(this, 0, Height);
        }
    }
}
