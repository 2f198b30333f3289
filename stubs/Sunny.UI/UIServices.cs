// Stand-in for the Sunny.UI control library (not the real one): tips, wait form, status form, SystemEx.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// 浮动提示：无边框小窗体，显示 delay 毫秒后自动关闭，不抢焦点
    /// </summary>
    public static class UIMessageTip
    {
        internal static readonly Color SuccessColor = Color.FromArgb(110, 190, 40);
        internal static readonly Color WarningColor = Color.FromArgb(220, 155, 40);
        internal static readonly Color ErrorColor = Color.FromArgb(230, 80, 80);

        /// <summary>
        /// floating is accepted but ignored in this stub, which always shows a still tip centred on
        /// owner or on the primary screen's working area, unlike Sunny.UI, where it makes the tip
        /// float while it is shown.
        /// </summary>
        public static void ShowWarning(Control owner, string text, int delay = 1000, bool floating = true) => Show(owner, text, WarningColor, delay);
        public static void ShowWarning(string text, int delay = 1000, bool floating = true) => Show(null, text, WarningColor, delay);

        internal static void Show(Control owner, string text, Color color, int delay)
        {
            if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
            {
                owner.BeginInvoke(new Action(() => Show(owner, text, color, delay)));
                return;
            }
            TipForm tip = new TipForm(text, color);
            Rectangle area = owner != null && owner.IsHandleCreated && owner.Visible
                ? owner.RectangleToScreen(owner.ClientRectangle) : Screen.PrimaryScreen.WorkingArea;
            tip.Location = new Point(area.Left + (area.Width - tip.Width) / 2, area.Top + (area.Height - tip.Height) / 2);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = Math.Max(delay, 1) };
            timer.Tick += (s, e) => { timer.Dispose(); tip.Close(); };
            tip.Show();
            tip.Refresh();
            timer.Start();
        }

        private sealed class TipForm : Form
        {
            public TipForm(string text, Color color)
            {
                FormBorderStyle = FormBorderStyle.None;
                StartPosition = FormStartPosition.Manual;
                ShowInTaskbar = false;
                TopMost = true;
                BackColor = color;
                Label label = new Label { Text = text, ForeColor = Color.White, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
                Size size = TextRenderer.MeasureText(text ?? "", label.Font);
                ClientSize = new Size(size.Width + 40, size.Height + 20);
                Controls.Add(label);
            }

            protected override bool ShowWithoutActivation => true;
        }
    }

    /// <summary>
    /// 带说明文字（及可选进度条）的非模态等待窗体；跨线程调用转到其所属线程
    /// </summary>
    internal sealed class ProgressForm : Form
    {
        private readonly Label label;
        private readonly ProgressBar bar;

        private ProgressForm(string description, int maximum)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(360, maximum > 0 ? 80 : 50);
            label = new Label { Text = description, Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleCenter };
            if (maximum > 0)
            {
                bar = new ProgressBar { Maximum = maximum, Step = 1, Dock = DockStyle.Bottom, Height = 24 };
                Controls.Add(bar);
            }
            Controls.Add(label);
        }

        /// <summary>在界面线程上创建并显示</summary>
        public static ProgressForm Open(string description, int maximum, bool topMost)
        {
            Form main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (main != null && main.IsHandleCreated && main.InvokeRequired)
                return (ProgressForm)main.Invoke(new Func<ProgressForm>(() => Open(description, maximum, topMost)));
            ProgressForm form = new ProgressForm(description, maximum) { TopMost = topMost };
            form.Show();
            form.Refresh();
            return form;
        }

        private void Run(Action action)
        {
            if (IsDisposed) return;
            if (InvokeRequired)
            {
                BeginInvoke(action);
                return;
            }
            action();
            Refresh();
        }

        public void SetDescription(string text) => Run(() => label.Text = text);
        public void StepIt() => Run(() => bar?.PerformStep());
        public void SetTop(bool topMost) => Run(() => TopMost = topMost);
        public void CloseForm() => Run(Close);
    }

    /// <summary>等待窗体服务</summary>
    public static class UIWaitFormService
    {
        private static ProgressForm form;

        public static void ShowWaitForm(string description = "系统正在处理中，请稍候...", bool topMost = true)
        {
            if (form != null && !form.IsDisposed)
            {
                form.SetDescription(description);
                form.SetTop(topMost);
                return;
            }
            form = ProgressForm.Open(description, 0, topMost);
        }

        public static void SetTopMost(bool topMost) => form?.SetTop(topMost);
        internal static void SetDescription(string description) => form?.SetDescription(description);

        internal static void HideWaitForm()
        {
            form?.CloseForm();
            form = null;
        }
    }

    /// <summary>带进度条的状态窗体服务</summary>
    public static class UIStatusFormService
    {
        private static ProgressForm form;

        public static void ShowStatusForm(int maximum = 100, string description = "系统正在处理中，请稍候...")
        {
            HideStatusForm();
            form = ProgressForm.Open(description, maximum, true);
        }

        internal static void SetDescription(string description) => form?.SetDescription(description);
        internal static void StepIt() => form?.StepIt();

        internal static void HideStatusForm()
        {
            form?.CloseForm();
            form = null;
        }
    }

    public static class SystemEx
    {
        /// <summary>等待指定毫秒数，其间继续处理界面消息</summary>
        public static void Delay(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }
    }
}
