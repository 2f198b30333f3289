/*
 * Provides a base confirmation dialog: content goes in pnlMain, and the bottom bar holds OK,
 * Cancel and a "save and continue" check box whose visibility and checked state are exposed as
 * properties. OK and Cancel each set DialogResult and close the form. Both handlers are virtual,
 * so derived forms can replace OK with their own saving. CheckEmpty validates a required input,
 * warning and focusing the control when it is empty.
 */
using Sunny.UI;
using System;
using System.Windows.Forms;

namespace JALVIVIK.WinUtils
{
    /// <summary>
    /// 确认窗体：内容面板 pnlMain，底部“保存并继续”、确定、取消
    /// </summary>
    public partial class FrmConfirm : FrmBase
    {
        public FrmConfirm()
        {
            InitializeComponent();
            // The handlers are attached here after InitializeComponent, and because they are
            // virtual, a derived form's overrides receive the clicks.
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
        }

        /// <summary>
        /// 是否显示确定按钮
        /// </summary>
        public bool ButtonOKVisible
        {
            get => btnOK.Visible;
            set => btnOK.Visible = value;
        }

        /// <summary>
        /// 是否显示“保存并继续”
        /// </summary>
        public bool CheckSaveAndContinueVisible
        {
            get => chkSaveAndContinue.Visible;
            set => chkSaveAndContinue.Visible = value;
        }

        /// <summary>
        /// 是否勾选“保存并继续”（保存后不关闭窗体）
        /// </summary>
        public bool SaveAndContinue
        {
            get => chkSaveAndContinue.Checked;
            set => chkSaveAndContinue.Checked = value;
        }

        /// <summary>
        /// 确定：默认以 OK 关闭，派生窗体重写为保存
        /// </summary>
        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 必填检查：控件为空时提示并定位，返回 false
        /// </summary>
        /// <param name="control">文本框、下拉框或树型下拉框</param>
        /// <param name="message">提示内容</param>
        protected bool CheckEmpty(Control control, string message)
        {
            bool empty;
            switch (control)
            {
                case UIComboTreeView tree: empty = tree.CheckBoxes ? string.IsNullOrWhiteSpace(tree.Text) : tree.SelectedNode == null; break;
                // A bound combo box counts as empty only when nothing is selected (SelectedIndex
                // is -1), so text typed into it does not count; an unbound one counts as empty
                // when its text is blank.
                case UIComboBox combo: empty = combo.DataSource != null ? combo.SelectedIndex < 0 : string.IsNullOrWhiteSpace(combo.Text); break;
                default: empty = string.IsNullOrWhiteSpace(control.Text); break;
            }
            if (empty)
            {
                ShowWarningTip(this, message);
                control.Focus();
            }
            return !empty;
        }
    }
}
