// Stand-in for the Sunny.UI control library (not the real one): UIForm, UIPage and UIMainFrame as plain WinForms forms
// in 微软雅黑 12pt that keep their designed sizes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// 窗体基类：提示、等待框、状态框与错误对话框
    /// </summary>
    public class UIForm : Form
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Color RectColor { get; set; }
        public Color TitleColor { get; set; }
        /// <summary>
        /// ShowRect and ShowTitle change nothing here, because the stub keeps the system title bar
        /// and border, whereas Sunny.UI's UIForm draws its own title bar and frame and these flags
        /// hide them.
        /// </summary>
        public bool ShowRect { get; set; } = true;
        public bool ShowTitle { get; set; } = true;

        /// <summary>字体为窗体布局时所用的微软雅黑 12pt（设计器的 AutoScaleDimensions 即按此字体），窗体保持设计尺寸</summary>
        public UIForm()
        {
            Font = new Font("微软雅黑", 12F);
        }

        /// <summary>不按字体缩放子控件：Mono 量得的字体大小与设计时不同，缩放后的控件矮于字体而不显示文字</summary>
        protected override bool ScaleChildren => false;

        /// <summary>窗体自身同样不缩放</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified) => base.ScaleControl(new SizeF(1F, 1F), specified);

        /// <summary>按 Esc 键关闭窗体</summary>
        public bool EscClose { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (EscClose && keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>初始化钩子，由派生窗体按需重写</summary>
        public virtual void Init() { }

        /// <summary>界面初始化钩子，由派生窗体按需重写</summary>
        public virtual void Initialize() { }

        /// <summary>输入为空时提示 description 并聚焦该控件，返回 false</summary>
        protected bool CheckEmpty(Control control, string description)
        {
            if (!string.IsNullOrEmpty(control.Text)) return true;
            ShowWarningTip(this, description);
            control.Focus();
            return false;
        }

        #region 提示
        public void ShowSuccessTip(string text, int delay = 1000, bool isCenter = false) => UIMessageTip.Show(this, text, UIMessageTip.SuccessColor, delay);
        public void ShowWarningTip(string text, int delay = 1000, bool isCenter = false) => UIMessageTip.Show(this, text, UIMessageTip.WarningColor, delay);
        public void ShowErrorTip(string text, int delay = 1000, bool isCenter = false) => UIMessageTip.Show(this, text, UIMessageTip.ErrorColor, delay);
        public void ShowSuccessTip(Form owner, string text, int delay = 1000, bool isCenter = false) => UIMessageTip.Show(owner, text, UIMessageTip.SuccessColor, delay);
        public void ShowWarningTip(Form owner, string text, int delay = 1000, bool isCenter = false) => UIMessageTip.Show(owner, text, UIMessageTip.WarningColor, delay);
        public void ShowErrorTip(Form owner, string text, int delay = 1000, bool isCenter = false) => UIMessageTip.Show(owner, text, UIMessageTip.ErrorColor, delay);

        /// <summary>模态错误对话框</summary>
        public void ShowErrorDialog(string message, bool showMask = false)
        {
            // Uses a plain MessageBox and ignores showMask, whereas Sunny.UI shows its own styled
            // dialog and can dim the owner behind a mask.
            MessageBox.Show(this, message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region 等待框与状态框
        public void SetWaitFormDescription(string description) => UIWaitFormService.SetDescription(description);
        public void HideWaitForm() => UIWaitFormService.HideWaitForm();
        public void SetStatusFormDescription(string description) => UIStatusFormService.SetDescription(description);
        public void StatusFormStepIt() => UIStatusFormService.StepIt();
        public void HideStatusForm() => UIStatusFormService.HideStatusForm();
        #endregion
    }

    /// <summary>
    /// 页面：由 UIMainFrame.AddPage 作为非顶层窗体放入选项卡
    /// </summary>
    public class UIPage : UIForm
    {
        public Guid PageGuid { get; set; }
        public int PageIndex { get; set; }
        public new void ShowSuccessTip(string text, int delay = 1000, bool isScrollToCaret = false) => base.ShowSuccessTip(text, delay);
        public new void ShowWarningTip(string text, int delay = 1000, bool isScrollToCaret = false) => base.ShowWarningTip(text, delay);
        public new void ShowErrorTip(string text, int delay = 1000, bool isScrollToCaret = false) => base.ShowErrorTip(text, delay);
        public new void ShowSuccessTip(Form owner, string text, int delay = 1000, bool isScrollToCaret = false) => base.ShowSuccessTip(owner, text, delay);
        public new void ShowWarningTip(Form owner, string text, int delay = 1000, bool isScrollToCaret = false) => base.ShowWarningTip(owner, text, delay);
        public new void ShowErrorTip(Form owner, string text, int delay = 1000, bool isScrollToCaret = false) => base.ShowErrorTip(owner, text, delay);
    }

    /// <summary>
    /// 主框架：页面放在 MainTabControl 的选项卡中
    /// </summary>
    public class UIMainFrame : UIForm
    {
        public UITabControl MainTabControl { get; }

        public UIMainFrame()
        {
            MainTabControl = new UITabControl { Name = "MainTabControl", Dock = DockStyle.Fill };
            Controls.Add(MainTabControl);
        }

        /// <summary>把窗体作为页面加入选项卡（选项卡的 Tag 为页面索引）</summary>
        public void AddPage(Form page, int pageIndex)
        {
            page.TopLevel = false;
            page.FormBorderStyle = FormBorderStyle.None;
            page.Dock = DockStyle.Fill;
            if (page is UIPage uiPage) uiPage.PageIndex = pageIndex;
            TabPage tab = new TabPage(page.Text) { Name = page.Name, Tag = pageIndex };
            tab.Controls.Add(page);
            MainTabControl.TabPages.Add(tab);
            page.Show();
        }

        /// <summary>按页面索引选中选项卡</summary>
        public virtual void SelectPage(int pageIndex)
        {
            foreach (TabPage tab in MainTabControl.TabPages)
            {
                if (tab.Tag is int index && index == pageIndex)
                {
                    MainTabControl.SelectTab(tab);
                    return;
                }
            }
        }

        /// <summary>按页面 Guid 选中选项卡</summary>
        public virtual void SelectPage(Guid pageGuid)
        {
            TabPage tab = MainTabControl.FindPage(pageGuid);
            if (tab != null) MainTabControl.SelectTab(tab);
        }
    }
}
