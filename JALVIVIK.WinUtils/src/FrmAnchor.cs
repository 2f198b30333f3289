/*
 * A borderless popup form that sits just below an anchor control and keeps following it. The
 * constructor sizes it to the anchor's width and the content's height, docks the content inside,
 * and hooks move and resize events. Those hooks go on every ancestor of the anchor or only on the
 * owner form, and each one calls SetLocation while the popup is visible. The popup hides when the
 * anchor hides, on deactivation when autoHide is set, or on Escape. It closes when the anchor is
 * disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JALVIVIK.WinUtils
{
    /// <summary>
    /// 锚点浮动面板：紧贴锚点控件下方显示内容控件（如更多查询条件），随锚点移动
    /// </summary>
    public class FrmAnchor : Form
    {
        private readonly Control anchorControl;
        private readonly bool autoHide;

        /// <summary>
        /// 创建锚点浮动面板
        /// </summary>
        /// <param name="anchor">锚点控件，面板显示在其正下方</param>
        /// <param name="content">面板内容，停靠填满；面板高度取内容高度</param>
        /// <param name="owner">所有者窗体；为 null 时取锚点所在的顶层窗体</param>
        /// <param name="autoHide">面板失去焦点时是否自动隐藏</param>
        /// <param name="showAllParents">是否跟随锚点的每一级父容器移动（否则只跟随顶层窗体）</param>
        public FrmAnchor(Control anchor, Control content, Form owner = null, bool autoHide = true, bool showAllParents = false)
        {
            anchorControl = anchor;
            this.autoHide = autoHide;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(anchor.Width, content.Height);
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            // Without an owner argument, the anchor's top-level control is used if it is a Form.
            // Otherwise Owner stays null, and in the non-showAllParents case no move events are
            // hooked.
            Owner = owner ?? anchor.TopLevelControl as Form;

            if (showAllParents)
            {
                // The loop starts with the anchor itself and climbs to the top-level control, so
                // moving any container in between repositions the popup.
                for (Control parent = anchor; parent != null; parent = parent.Parent)
                {
                    parent.LocationChanged += Anchor_Moved;
                    parent.SizeChanged += Anchor_Moved;
                }
            }
            else if (Owner != null)
            {
                Owner.LocationChanged += Anchor_Moved;
                Owner.SizeChanged += Anchor_Moved;
            }
            anchor.VisibleChanged += (s, e) =>
            {
                if (!anchorControl.Visible) Hide();
            };
            anchor.Disposed += (s, e) => Close();
        }

        /// <summary>
        /// 显示前定位到锚点下方
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Runs before the base call, so the position is already set each time the popup is
            // shown.
            if (Visible) SetLocation();
            base.OnVisibleChanged(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // Without autoHide the popup stays open after focus moves elsewhere, until Escape, a
            // hidden anchor or an explicit Hide.
            if (autoHide) Hide();
        }

        /// <summary>
        /// Esc 键隐藏（需 KeyPreview）
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape) Hide();
        }

        private void Anchor_Moved(object sender, EventArgs e)
        {
            if (Visible) SetLocation();
        }

        private void SetLocation()
        {
            // PointToScreen needs a window handle, so nothing moves before one exists. Example: an
            // anchor at screen (100,200) with height 30 places the popup at (100,230).
            if (anchorControl.IsHandleCreated)
                Location = anchorControl.PointToScreen(new Point(0, anchorControl.Height));
        }
    }
}
