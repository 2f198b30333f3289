// Stands in for the designer-generated Properties.Resources of the settings forms: the image
// resources are absent, so each image is a blank placeholder of the same name.
using System.Drawing;

namespace JALVIVIK.HostConfig.Properties
{
    /// <summary>
    /// 配置窗体使用的图片资源（空白占位图）
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// 展开状态图标
        /// </summary>
        internal static Bitmap forward_sorting => new Bitmap(16, 16);

        /// <summary>
        /// 收缩状态图标
        /// </summary>
        internal static Bitmap reverse_sorting => new Bitmap(16, 16);
    }
}
