/*
 * A WinForms dialog that adds or edits one time-attribute record through
 * ITradingTimeAttributeWcfService. The parameterless constructor prepares a blank form for adding,
 * and the overload that takes a record also fills in its number, name and count. On OK, a fresh
 * record is built from those three inputs, checked for required and unique values against the full
 * list from the service, then inserted or updated. Each attempt is logged, and the form then
 * clears or closes. The editModel field decides between insert and update and supplies the old
 * values for the log.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinCampus
{
    /// <summary>
    /// 时段属性编辑
    /// </summary>
    public class FrmTradingTimeAttributeEdit : WinUtils.FrmConfirm
    {
        /// <summary>
        /// The form declares many label and textbox pairs, but only number, name and time count are
        /// visible. InitializeComponent sets every other pair to Visible = false, and no save code
        /// reads them. The label captions are reused in the warnings and log text.
        /// </summary>
        private Label lbName;
        private Label lbNo;
        private UITextBox txtName;
        private UITextBox txtNo;
        private Label lbSubsidies;
        private UITextBox txtSubsidies;
        private Label lbDiscountRate;
        private UITextBox txtDiscountRate;
        private Label lbDiscountLimited;
        private UITextBox txtDiscountLimited;
        private Label lbTimeCount;
        private UITextBox txtTimeCount;
        private Label lbTimelimit;
        private UITextBox txtTimelimit;
        private Label lbSingleTimelimit;
        private UITextBox txtSingleTimelimit;
        private Label lbMultipleConsumAmount;
        private UITextBox txtMultipleConsumAmount;
        private Label lbSecondConsumAmount;
        private UITextBox txtSecondConsumAmount;
        private Label lbFirstConsumAmount;
        private UITextBox txtFirstConsumAmount;
        private Label lbSingleTimeCount;
        private UITextBox txtSingleTimeCount;
        /// <summary>
        /// When this is null the form is in add mode; when it is set, it is in edit mode and
        /// supplies the ID and the before-values for the log.
        /// </summary>
        private TradingTimeAttribute_Info editModel = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 新增
        /// </summary>
        public FrmTradingTimeAttributeEdit()
        {
            InitializeComponent();
            // These limits replace the designer's 2147483647 maximum, so they must run after
            // InitializeComponent. For example, the time count is capped at 65535 and the discount
            // rate at 100.
            txtFirstConsumAmount.Maximum = 21000000D;
            txtSecondConsumAmount.Maximum = 21000000D;
            txtMultipleConsumAmount.Maximum = 21000000D;
            txtSubsidies.Maximum = 21000000D;
            txtTimelimit.Maximum = 21000000D;
            txtTimeCount.Maximum = System.UInt16.MaxValue;
            txtSingleTimelimit.Maximum = 21000000D;
            txtSingleTimeCount.Maximum = System.UInt16.MaxValue;
            txtDiscountLimited.Maximum = System.UInt16.MaxValue;
            txtDiscountRate.Maximum = 100;

            txtFirstConsumAmount.Minimum = 0;
            txtSecondConsumAmount.Minimum = 0;
            txtMultipleConsumAmount.Minimum = 0;
            txtSubsidies.Minimum = 0;
            txtTimelimit.Minimum = 0;
            txtTimeCount.Minimum = 0;
            txtSingleTimelimit.Minimum = 0;
            txtSingleTimeCount.Minimum = 0;
            txtDiscountLimited.Minimum = 0;
            txtDiscountRate.Minimum = 0;

        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="m"></param>
        public FrmTradingTimeAttributeEdit(TradingTimeAttribute_Info m) : this()
        {
            // Hiding save-and-continue means the condition in btnOK_Click is false, so a
            // successful edit always closes the form. This applies even when m is null.
            CheckSaveAndContinueVisible = false;
            this.editModel = m;
            if (this.editModel != null)
            {
                this.txtNo.Text = this.editModel.TimeAttributesNo;
                this.txtNo.ReadOnly = true;
                this.txtName.Text = this.editModel.TimeAttributesName;
                // A null TimeCount is shown as 0.
                this.txtTimeCount.IntValue = this.editModel.TimeCount ?? 0;
            }

        }

        /// <summary>
        /// 保存
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                bool b = false;
                // A new object is built on every save; in edit mode only the ID is taken from
                // editModel, and all other fields come from the form.
                var value = new TradingTimeAttribute_Info();

                if (editModel == null)
                {
                    // The creator, creation date and merchant are set only on insert, and the user
                    // and merchant values are null when there is no user model.
                    value.CreateBy = CurrentUser.UserModel?.UserID;
                    value.CreateDate = DateTime.Now;
                    value.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    value.ID = editModel.ID;
                }

                value.TimeAttributesNo = this.txtNo.Text;
                value.TimeAttributesName = this.txtName.Text;
                // The constructor capped this at 65535, so the cast to int cannot overflow.
                value.TimeCount = (int)this.txtTimeCount.IntValue;
                value.ModifyBy = CurrentUser.UserModel?.UserID;
                value.ModifyDate = DateTime.Now;

                // Each entry is written as "caption:value,", using the visible label text as the
                // caption.
                StringBuilder sbLog = new StringBuilder();
                sbLog.AppendFormat("{0}:{1},", lbNo.Text, value.TimeAttributesNo);
                sbLog.AppendFormat("{0}:{1},", lbName.Text, value.TimeAttributesName);
                sbLog.AppendFormat("{0}:{1},", lbTimeCount.Text, value.TimeCount);

                // Validation runs before any service call, so a failed check returns with nothing
                // written and nothing logged.
                if (!MyValidated(value))
                {
                    return;
                }

                if (editModel == null)
                {
                    b = this.Create<ITradingTimeAttributeWcfService>().Insert(value);
                    WriteLog("新增", string.Format("新增时段属性：{0}。操作状态：{1}", sbLog.ToString(), b ? "成功" : "失败"));
                }
                else
                {
                    b = this.Create<ITradingTimeAttributeWcfService>().Update(value);
                    // The old values are appended after the new ones, giving "new -> old" in a
                    // single log entry.
                    sbLog.Append(" 修改前 -> ");
                    sbLog.AppendFormat("{0}:{1},", lbNo.Text, editModel.TimeAttributesNo);
                    sbLog.AppendFormat("{0}:{1},", lbName.Text, editModel.TimeAttributesName);
                    sbLog.AppendFormat("{0}:{1},", lbTimeCount.Text, editModel.TimeCount.GetValueOrDefault());
                    WriteLog("修改", string.Format("修改时段属性：{0}。操作状态：{1}", sbLog.ToString(), b ? "成功" : "失败"));
                }
                //成功
                if (b)
                {
                    ShowSuccessTip(this, "操作成功！");
                    OnRefreshGrid(sender, e);
                    // This branch is reached only in add mode with save-and-continue ticked. It
                    // clears the number and name but keeps the count; setting value to null only
                    // affects the local variable.
                    if (this.CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        value = null;
                        this.txtNo.Text = "";
                        this.txtName.Text = "";
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                // Any exception, including service failures, is shown to the user and leaves the
                // form open with its input intact.
                this.ShowException(this, ex);
            }
        }

        /// <summary>
        /// 数据验证
        /// </summary>
        private bool MyValidated(TradingTimeAttribute_Info value)
        {
            if (value == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(value.TimeAttributesNo))
            {
                ShowWarningTip(this, "请输入" + lbNo.Text);
                txtNo.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(value.TimeAttributesName))
            {
                ShowWarningTip(this, "请输入" + lbName.Text);
                txtName.Focus();
                return false;
            }
            //获取列表
            DataTable dt = this.Create<ITradingTimeAttributeWcfService>().GetDataTable("", "");
            var list = ModelConverter.ToList<TradingTimeAttribute_Info>(dt);
            if (list != null)
            {
                foreach (var m in list)
                {
                    // In edit mode this skips the record being edited, so its own unchanged number
                    // and name are not reported as duplicates. Comparisons below use exact,
                    // case-sensitive string equality, and the number is checked before the name,
                    // so only the first conflict found is reported.
                    if (value.ID == m.ID)
                    {
                        //ID相同的，直接跳过
                        continue;
                    }

                    //编号
                    if (m.TimeAttributesNo == value.TimeAttributesNo)
                    {
                        ShowWarningTip(this, lbNo.Text + "已经存在");
                        txtNo.SelectAll();
                        txtNo.Focus();
                        return false;
                    }

                    //名称
                    if (m.TimeAttributesName == value.TimeAttributesName)
                    {
                        ShowWarningTip(this, lbName.Text + "已经存在");
                        txtName.SelectAll();
                        txtName.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the container is released here; the base class disposes the controls.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// This layout adds every control to pnlMain, which comes from the base form, between
        /// suspend and resume layout calls. The Maximum values set here are overwritten by the
        /// constructor that runs afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbName = new System.Windows.Forms.Label();
            this.lbNo = new System.Windows.Forms.Label();
            this.txtName = new Sunny.UI.UITextBox();
            this.txtNo = new Sunny.UI.UITextBox();
            this.lbFirstConsumAmount = new System.Windows.Forms.Label();
            this.txtFirstConsumAmount = new Sunny.UI.UITextBox();
            this.lbSecondConsumAmount = new System.Windows.Forms.Label();
            this.txtSecondConsumAmount = new Sunny.UI.UITextBox();
            this.lbMultipleConsumAmount = new System.Windows.Forms.Label();
            this.txtMultipleConsumAmount = new Sunny.UI.UITextBox();
            this.lbSingleTimelimit = new System.Windows.Forms.Label();
            this.txtSingleTimelimit = new Sunny.UI.UITextBox();
            this.lbTimelimit = new System.Windows.Forms.Label();
            this.txtTimelimit = new Sunny.UI.UITextBox();
            this.lbTimeCount = new System.Windows.Forms.Label();
            this.txtTimeCount = new Sunny.UI.UITextBox();
            this.lbDiscountRate = new System.Windows.Forms.Label();
            this.txtDiscountRate = new Sunny.UI.UITextBox();
            this.lbDiscountLimited = new System.Windows.Forms.Label();
            this.txtDiscountLimited = new Sunny.UI.UITextBox();
            this.lbSubsidies = new System.Windows.Forms.Label();
            this.txtSubsidies = new Sunny.UI.UITextBox();
            this.lbSingleTimeCount = new System.Windows.Forms.Label();
            this.txtSingleTimeCount = new Sunny.UI.UITextBox();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lbSingleTimeCount);
            this.pnlMain.Controls.Add(this.txtSingleTimeCount);
            this.pnlMain.Controls.Add(this.lbSubsidies);
            this.pnlMain.Controls.Add(this.txtSubsidies);
            this.pnlMain.Controls.Add(this.lbDiscountRate);
            this.pnlMain.Controls.Add(this.txtDiscountRate);
            this.pnlMain.Controls.Add(this.lbDiscountLimited);
            this.pnlMain.Controls.Add(this.txtDiscountLimited);
            this.pnlMain.Controls.Add(this.lbTimeCount);
            this.pnlMain.Controls.Add(this.txtTimeCount);
            this.pnlMain.Controls.Add(this.lbTimelimit);
            this.pnlMain.Controls.Add(this.txtTimelimit);
            this.pnlMain.Controls.Add(this.lbSingleTimelimit);
            this.pnlMain.Controls.Add(this.txtSingleTimelimit);
            this.pnlMain.Controls.Add(this.lbMultipleConsumAmount);
            this.pnlMain.Controls.Add(this.txtMultipleConsumAmount);
            this.pnlMain.Controls.Add(this.lbSecondConsumAmount);
            this.pnlMain.Controls.Add(this.txtSecondConsumAmount);
            this.pnlMain.Controls.Add(this.lbFirstConsumAmount);
            this.pnlMain.Controls.Add(this.txtFirstConsumAmount);
            this.pnlMain.Controls.Add(this.lbName);
            this.pnlMain.Controls.Add(this.lbNo);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.txtNo);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(433, 11);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(42, 21);
            this.lbName.TabIndex = 32;
            this.lbName.Text = "名称";
            // 
            // lbNo
            // 
            this.lbNo.AutoSize = true;
            this.lbNo.Location = new System.Drawing.Point(59, 11);
            this.lbNo.Name = "lbNo";
            this.lbNo.Size = new System.Drawing.Size(42, 21);
            this.lbNo.TabIndex = 31;
            this.lbNo.Text = "编号";
            // 
            // txtName
            // 
            this.txtName.CanEmpty = true;
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(546, 8);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(190, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 30;
            this.txtName.Watermark = "请输入";
            // 
            // txtNo
            // 
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNo.Location = new System.Drawing.Point(172, 8);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647D;
            this.txtNo.Minimum = -2147483648D;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(190, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 29;
            this.txtNo.Watermark = "请输入";
            // 
            // lbFirstConsumAmount
            // 
            this.lbFirstConsumAmount.AutoSize = true;
            this.lbFirstConsumAmount.Location = new System.Drawing.Point(59, 230);
            this.lbFirstConsumAmount.Name = "lbFirstConsumAmount";
            this.lbFirstConsumAmount.Size = new System.Drawing.Size(90, 21);
            this.lbFirstConsumAmount.TabIndex = 34;
            this.lbFirstConsumAmount.Text = "首次消费额";
            this.lbFirstConsumAmount.Visible = false;
            // 
            // txtFirstConsumAmount
            // 
            this.txtFirstConsumAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFirstConsumAmount.FillColor = System.Drawing.Color.White;
            this.txtFirstConsumAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFirstConsumAmount.HasMaximum = true;
            this.txtFirstConsumAmount.HasMinimum = true;
            this.txtFirstConsumAmount.Location = new System.Drawing.Point(172, 227);
            this.txtFirstConsumAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFirstConsumAmount.Maximum = 2147483647D;
            this.txtFirstConsumAmount.Minimum = 0D;
            this.txtFirstConsumAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFirstConsumAmount.Name = "txtFirstConsumAmount";
            this.txtFirstConsumAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtFirstConsumAmount.Size = new System.Drawing.Size(190, 29);
            this.txtFirstConsumAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtFirstConsumAmount.TabIndex = 33;
            this.txtFirstConsumAmount.Text = "0.00";
            this.txtFirstConsumAmount.Type = Sunny.UI.UITextBox.UIEditType.Float;
            this.txtFirstConsumAmount.Visible = false;
            this.txtFirstConsumAmount.Watermark = "请输入";
            // 
            // lbSecondConsumAmount
            // 
            this.lbSecondConsumAmount.AutoSize = true;
            this.lbSecondConsumAmount.Location = new System.Drawing.Point(433, 47);
            this.lbSecondConsumAmount.Name = "lbSecondConsumAmount";
            this.lbSecondConsumAmount.Size = new System.Drawing.Size(90, 21);
            this.lbSecondConsumAmount.TabIndex = 36;
            this.lbSecondConsumAmount.Text = "二次消费额";
            this.lbSecondConsumAmount.Visible = false;
            // 
            // txtSecondConsumAmount
            // 
            this.txtSecondConsumAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSecondConsumAmount.FillColor = System.Drawing.Color.White;
            this.txtSecondConsumAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSecondConsumAmount.HasMaximum = true;
            this.txtSecondConsumAmount.HasMinimum = true;
            this.txtSecondConsumAmount.Location = new System.Drawing.Point(546, 44);
            this.txtSecondConsumAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSecondConsumAmount.Maximum = 2147483647D;
            this.txtSecondConsumAmount.Minimum = 0D;
            this.txtSecondConsumAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSecondConsumAmount.Name = "txtSecondConsumAmount";
            this.txtSecondConsumAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtSecondConsumAmount.Size = new System.Drawing.Size(190, 29);
            this.txtSecondConsumAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtSecondConsumAmount.TabIndex = 35;
            this.txtSecondConsumAmount.Text = "0.00";
            this.txtSecondConsumAmount.Type = Sunny.UI.UITextBox.UIEditType.Float;
            this.txtSecondConsumAmount.Visible = false;
            this.txtSecondConsumAmount.Watermark = "请输入";
            // 
            // lbMultipleConsumAmount
            // 
            this.lbMultipleConsumAmount.AutoSize = true;
            this.lbMultipleConsumAmount.Location = new System.Drawing.Point(59, 83);
            this.lbMultipleConsumAmount.Name = "lbMultipleConsumAmount";
            this.lbMultipleConsumAmount.Size = new System.Drawing.Size(90, 21);
            this.lbMultipleConsumAmount.TabIndex = 38;
            this.lbMultipleConsumAmount.Text = "多次消费额";
            this.lbMultipleConsumAmount.Visible = false;
            // 
            // txtMultipleConsumAmount
            // 
            this.txtMultipleConsumAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMultipleConsumAmount.FillColor = System.Drawing.Color.White;
            this.txtMultipleConsumAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMultipleConsumAmount.HasMaximum = true;
            this.txtMultipleConsumAmount.HasMinimum = true;
            this.txtMultipleConsumAmount.Location = new System.Drawing.Point(172, 80);
            this.txtMultipleConsumAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMultipleConsumAmount.Maximum = 2147483647D;
            this.txtMultipleConsumAmount.Minimum = 0D;
            this.txtMultipleConsumAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMultipleConsumAmount.Name = "txtMultipleConsumAmount";
            this.txtMultipleConsumAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtMultipleConsumAmount.Size = new System.Drawing.Size(190, 29);
            this.txtMultipleConsumAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtMultipleConsumAmount.TabIndex = 37;
            this.txtMultipleConsumAmount.Text = "0.00";
            this.txtMultipleConsumAmount.Type = Sunny.UI.UITextBox.UIEditType.Float;
            this.txtMultipleConsumAmount.Visible = false;
            this.txtMultipleConsumAmount.Watermark = "请输入";
            // 
            // lbSingleTimelimit
            // 
            this.lbSingleTimelimit.AutoSize = true;
            this.lbSingleTimelimit.Location = new System.Drawing.Point(59, 155);
            this.lbSingleTimelimit.Name = "lbSingleTimelimit";
            this.lbSingleTimelimit.Size = new System.Drawing.Size(74, 21);
            this.lbSingleTimelimit.TabIndex = 40;
            this.lbSingleTimelimit.Text = "单笔限额";
            this.lbSingleTimelimit.Visible = false;
            // 
            // txtSingleTimelimit
            // 
            this.txtSingleTimelimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSingleTimelimit.FillColor = System.Drawing.Color.White;
            this.txtSingleTimelimit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSingleTimelimit.HasMaximum = true;
            this.txtSingleTimelimit.HasMinimum = true;
            this.txtSingleTimelimit.Location = new System.Drawing.Point(172, 152);
            this.txtSingleTimelimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSingleTimelimit.Maximum = 2147483647D;
            this.txtSingleTimelimit.Minimum = 0D;
            this.txtSingleTimelimit.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSingleTimelimit.Name = "txtSingleTimelimit";
            this.txtSingleTimelimit.Padding = new System.Windows.Forms.Padding(5);
            this.txtSingleTimelimit.Size = new System.Drawing.Size(190, 29);
            this.txtSingleTimelimit.Style = Sunny.UI.UIStyle.Custom;
            this.txtSingleTimelimit.TabIndex = 39;
            this.txtSingleTimelimit.Text = "0.00";
            this.txtSingleTimelimit.Type = Sunny.UI.UITextBox.UIEditType.Float;
            this.txtSingleTimelimit.Visible = false;
            this.txtSingleTimelimit.Watermark = "请输入";
            // 
            // lbTimelimit
            // 
            this.lbTimelimit.AutoSize = true;
            this.lbTimelimit.Location = new System.Drawing.Point(59, 120);
            this.lbTimelimit.Name = "lbTimelimit";
            this.lbTimelimit.Size = new System.Drawing.Size(74, 21);
            this.lbTimelimit.TabIndex = 42;
            this.lbTimelimit.Text = "时段限额";
            this.lbTimelimit.Visible = false;
            // 
            // txtTimelimit
            // 
            this.txtTimelimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTimelimit.FillColor = System.Drawing.Color.White;
            this.txtTimelimit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTimelimit.HasMaximum = true;
            this.txtTimelimit.HasMinimum = true;
            this.txtTimelimit.Location = new System.Drawing.Point(172, 117);
            this.txtTimelimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTimelimit.Maximum = 2147483647D;
            this.txtTimelimit.Minimum = 0D;
            this.txtTimelimit.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTimelimit.Name = "txtTimelimit";
            this.txtTimelimit.Padding = new System.Windows.Forms.Padding(5);
            this.txtTimelimit.Size = new System.Drawing.Size(190, 29);
            this.txtTimelimit.Style = Sunny.UI.UIStyle.Custom;
            this.txtTimelimit.TabIndex = 41;
            this.txtTimelimit.Text = "0.00";
            this.txtTimelimit.Type = Sunny.UI.UITextBox.UIEditType.Float;
            this.txtTimelimit.Visible = false;
            this.txtTimelimit.Watermark = "请输入";
            // 
            // lbTimeCount
            // 
            this.lbTimeCount.AutoSize = true;
            this.lbTimeCount.Location = new System.Drawing.Point(59, 47);
            this.lbTimeCount.Name = "lbTimeCount";
            this.lbTimeCount.Size = new System.Drawing.Size(74, 21);
            this.lbTimeCount.TabIndex = 44;
            this.lbTimeCount.Text = "时段限次";
            // 
            // txtTimeCount
            // 
            this.txtTimeCount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTimeCount.FillColor = System.Drawing.Color.White;
            this.txtTimeCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTimeCount.HasMaximum = true;
            this.txtTimeCount.HasMinimum = true;
            this.txtTimeCount.Location = new System.Drawing.Point(172, 44);
            this.txtTimeCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTimeCount.Maximum = 2147483647D;
            this.txtTimeCount.Minimum = 0D;
            this.txtTimeCount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTimeCount.Name = "txtTimeCount";
            this.txtTimeCount.Padding = new System.Windows.Forms.Padding(5);
            this.txtTimeCount.Size = new System.Drawing.Size(190, 29);
            this.txtTimeCount.Style = Sunny.UI.UIStyle.Custom;
            this.txtTimeCount.TabIndex = 43;
            this.txtTimeCount.Text = "0";
            this.txtTimeCount.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtTimeCount.Watermark = "请输入";
            // 
            // lbDiscountRate
            // 
            this.lbDiscountRate.AutoSize = true;
            this.lbDiscountRate.Location = new System.Drawing.Point(433, 191);
            this.lbDiscountRate.Name = "lbDiscountRate";
            this.lbDiscountRate.Size = new System.Drawing.Size(42, 21);
            this.lbDiscountRate.TabIndex = 48;
            this.lbDiscountRate.Text = "折扣";
            this.lbDiscountRate.Visible = false;
            // 
            // txtDiscountRate
            // 
            this.txtDiscountRate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate.HasMaximum = true;
            this.txtDiscountRate.HasMinimum = true;
            this.txtDiscountRate.Location = new System.Drawing.Point(546, 188);
            this.txtDiscountRate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate.Maximum = 100D;
            this.txtDiscountRate.Minimum = 0D;
            this.txtDiscountRate.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate.Name = "txtDiscountRate";
            this.txtDiscountRate.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate.TabIndex = 47;
            this.txtDiscountRate.Text = "0";
            this.txtDiscountRate.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate.Visible = false;
            this.txtDiscountRate.Watermark = "请输入";
            // 
            // lbDiscountLimited
            // 
            this.lbDiscountLimited.AutoSize = true;
            this.lbDiscountLimited.Location = new System.Drawing.Point(59, 191);
            this.lbDiscountLimited.Name = "lbDiscountLimited";
            this.lbDiscountLimited.Size = new System.Drawing.Size(74, 21);
            this.lbDiscountLimited.TabIndex = 46;
            this.lbDiscountLimited.Text = "折扣限次";
            this.lbDiscountLimited.Visible = false;
            // 
            // txtDiscountLimited
            // 
            this.txtDiscountLimited.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountLimited.FillColor = System.Drawing.Color.White;
            this.txtDiscountLimited.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountLimited.HasMaximum = true;
            this.txtDiscountLimited.HasMinimum = true;
            this.txtDiscountLimited.Location = new System.Drawing.Point(172, 188);
            this.txtDiscountLimited.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountLimited.Maximum = 2147483647D;
            this.txtDiscountLimited.Minimum = 0D;
            this.txtDiscountLimited.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountLimited.Name = "txtDiscountLimited";
            this.txtDiscountLimited.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountLimited.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountLimited.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountLimited.TabIndex = 45;
            this.txtDiscountLimited.Text = "0";
            this.txtDiscountLimited.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountLimited.Visible = false;
            this.txtDiscountLimited.Watermark = "请输入";
            // 
            // lbSubsidies
            // 
            this.lbSubsidies.AutoSize = true;
            this.lbSubsidies.Location = new System.Drawing.Point(433, 83);
            this.lbSubsidies.Name = "lbSubsidies";
            this.lbSubsidies.Size = new System.Drawing.Size(74, 21);
            this.lbSubsidies.TabIndex = 50;
            this.lbSubsidies.Text = "补贴金额";
            this.lbSubsidies.Visible = false;
            // 
            // txtSubsidies
            // 
            this.txtSubsidies.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSubsidies.FillColor = System.Drawing.Color.White;
            this.txtSubsidies.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSubsidies.HasMaximum = true;
            this.txtSubsidies.HasMinimum = true;
            this.txtSubsidies.Location = new System.Drawing.Point(546, 80);
            this.txtSubsidies.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSubsidies.Maximum = 2147483647D;
            this.txtSubsidies.Minimum = 0D;
            this.txtSubsidies.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSubsidies.Name = "txtSubsidies";
            this.txtSubsidies.Padding = new System.Windows.Forms.Padding(5);
            this.txtSubsidies.Size = new System.Drawing.Size(190, 29);
            this.txtSubsidies.Style = Sunny.UI.UIStyle.Custom;
            this.txtSubsidies.TabIndex = 49;
            this.txtSubsidies.Text = "0.00";
            this.txtSubsidies.Type = Sunny.UI.UITextBox.UIEditType.Float;
            this.txtSubsidies.Visible = false;
            this.txtSubsidies.Watermark = "请输入";
            // 
            // lbSingleTimeCount
            // 
            this.lbSingleTimeCount.AutoSize = true;
            this.lbSingleTimeCount.Location = new System.Drawing.Point(433, 155);
            this.lbSingleTimeCount.Name = "lbSingleTimeCount";
            this.lbSingleTimeCount.Size = new System.Drawing.Size(74, 21);
            this.lbSingleTimeCount.TabIndex = 52;
            this.lbSingleTimeCount.Text = "单笔限次";
            this.lbSingleTimeCount.Visible = false;
            // 
            // txtSingleTimeCount
            // 
            this.txtSingleTimeCount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSingleTimeCount.FillColor = System.Drawing.Color.White;
            this.txtSingleTimeCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSingleTimeCount.HasMaximum = true;
            this.txtSingleTimeCount.HasMinimum = true;
            this.txtSingleTimeCount.Location = new System.Drawing.Point(546, 152);
            this.txtSingleTimeCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSingleTimeCount.Maximum = 2147483647D;
            this.txtSingleTimeCount.Minimum = 0D;
            this.txtSingleTimeCount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSingleTimeCount.Name = "txtSingleTimeCount";
            this.txtSingleTimeCount.Padding = new System.Windows.Forms.Padding(5);
            this.txtSingleTimeCount.Size = new System.Drawing.Size(190, 29);
            this.txtSingleTimeCount.Style = Sunny.UI.UIStyle.Custom;
            this.txtSingleTimeCount.TabIndex = 51;
            this.txtSingleTimeCount.Text = "0";
            this.txtSingleTimeCount.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtSingleTimeCount.Visible = false;
            this.txtSingleTimeCount.Watermark = "请输入";
            // 
            // FrmTradingTimeAttributeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmTradingTimeAttributeEdit";
            this.Text = "FrmTradingTimeAttributeEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
