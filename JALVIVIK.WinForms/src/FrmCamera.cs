/*
 * A popup that hands the picture currently shown in its preview box to ImageCallback subscribers,
 * then closes.
 */
using JALVIVIK.WinUtils;
using System;
using System.Drawing;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 拍照：从摄像头取一张照片交给调用者
    /// </summary>
    public partial class FrmCamera : FrmPopup
    {
        /// <summary>
        /// 拍照完成后回传照片
        /// </summary>
        public event Action<Image> ImageCallback;

        public FrmCamera()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 拍照：取预览中的当前画面；没有摄像头画面时提示，不回传照片
        /// </summary>
        private void btnTakingPic_Click(object sender, EventArgs e)
        {
            if (pbPreview.Image == null)
            {
                ShowWarningTip(this, "未检测到摄像头");
                return;
            }
            // A new Bitmap copy is passed, so the receiver gets a picture separate from the
            // preview control, which is closed on the next line.
            ImageCallback?.Invoke(new Bitmap(pbPreview.Image));
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
