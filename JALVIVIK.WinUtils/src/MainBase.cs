/*
 * Base main frame that gives derived frames shared services. Create<T> builds service objects
 * through WcfBase.FuncCreate. SysParameters calls the system-config service on every read, passing
 * an empty merchant ID when no user model is set. The message helpers forward to Util, and the
 * image and icon helpers forward to FrmBase. Initialize is an empty hook for derived frames.
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using Sunny.UI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JALVIVIK.WinUtils
{
    /// <summary>
    /// 主框架基类：页面在 MainTabControl 的选项卡中打开
    /// </summary>
    public class MainBase : UIMainFrame
    {
        public MainBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 框架数据初始化（菜单、参数）；登录后显示前调用
        /// </summary>
        public virtual void Initialize()
        {
        }

        public T Create<T>()
        {
            // The object from FuncCreate is cast to T, so an object of any other type makes this
            // cast throw.
            return (T)WcfBase.FuncCreate(typeof(T));
        }

        /// <summary>
        /// 系统设置；每次读取都调用服务
        /// </summary>
        protected SysParameters SysParameters => Create<ISystemConfigWcfService>().GetSysParameters(CurrentUser.UserModel?.MerchantID ?? "");

        /// <summary>
        /// 弹出询问框
        /// </summary>
        public virtual bool QueryMessage(object sender, string msg)
        {
            return Util.QueryMessage(sender, msg);
        }

        /// <summary>
        /// 弹出异常消息框（先关闭等待框）
        /// </summary>
        public virtual void ShowException(object sender, Exception ex)
        {
            // The wait form is hidden first, so the error dialog does not appear while it is still
            // showing.
            HideWaitForm();
            Util.ShowException(sender, ex);
        }

        #region 资源文件
        protected static byte[] GetFile(string fileName) => FrmBase.GetFile(fileName);

        protected static Image GetResourcesImage(byte[] data) => FrmBase.GetResourcesImage(data);

        protected static Icon MakeIcon(Image image, int size, bool keepAspectRatio = false) => FrmBase.MakeIcon(image, size, keepAspectRatio);
        #endregion

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // MainBase
            // 
            AutoScaleDimensions = new SizeF(10F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Name = "MainBase";
            Text = "MainBase";
            ResumeLayout(false);
        }
    }
}
