/*
 * Provides a dialog for creating or editing one trading-time attribute record: a number, a name,
 * consumption amounts, a subsidy, limits, counts and a discount. The parameterless constructor
 * builds the controls and narrows their numeric ranges. The record-taking constructor chains to
 * it, fills the fields from the given record and locks the number. On OK, btnOK_Click builds a
 * fresh record from the fields and writes an operation log. Before saving, MyValidated checks
 * required fields and uniqueness against every record fetched from the service. The editModel
 * field decides whether the service inserts or updates.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public class FrmTradingTimeAttributeEdit : FrmConfirm
    {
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
        /// Null means create mode and non-null means edit mode; in edit mode its ID is copied into
        /// the saved record and its values make up the "before" half of the update log.
        /// </summary>
        private TradingTimeAttribute_Info editModel = null;

        private IContainer components = null;

        #region 标准代码

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmTradingTimeAttributeEdit()
        {
            // This must run first because every control field is created inside it; the ranges
            // below then replace the designer's 2147483647 maximums.
            InitializeComponent();

            //特殊控件属性
            #region 特殊属性

            txtFirstConsumAmount.Maximum = 21000000;
            txtSecondConsumAmount.Maximum = 21000000;
            txtMultipleConsumAmount.Maximum = 21000000;
            txtSubsidies.Maximum = 21000000;
            txtTimelimit.Maximum = 21000000;
            // Count fields are capped at 65535 while money fields are capped at 21000000, and
            // every field has a floor of 0.
            txtTimeCount.Maximum = 65535;
            txtSingleTimelimit.Maximum = 21000000;
            txtSingleTimeCount.Maximum = 65535;
            txtDiscountLimited.Maximum = 65535;
            // Discount rate is an integer from 0 to 100, the same range the designer already sets.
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
            #endregion
        }

        /// <summary>
        /// 构造函数（编辑实体对象）
        /// </summary>
        public FrmTradingTimeAttributeEdit(TradingTimeAttribute_Info m)
            : this()
        {
            // The designer turns save-and-continue on, and this turns it off, so the
            // clear-and-stay branch in btnOK_Click can only run for new records.
            this.CheckSaveAndContinueVisible = false;
            editModel = m;

            // Passing null gives a blank create form, but save-and-continue stays hidden.
            if (editModel != null)
            {
                txtNo.Text = editModel.TimeAttributesNo;
                // In edit mode the number cannot be changed, so the uniqueness check against other
                // records mostly concerns the name.
                this.txtNo.ReadOnly = true;
                txtName.Text = editModel.TimeAttributesName;
                txtFirstConsumAmount.DoubleValue = editModel.FirstConsumAmount.ToDoubleEx(0);
                txtSecondConsumAmount.DoubleValue = editModel.SecondConsumAmount.ToDoubleEx(0);
                txtMultipleConsumAmount.DoubleValue = editModel.MultipleConsumAmount.ToDoubleEx(0);
                txtSubsidies.DoubleValue = editModel.Subsidies.ToDoubleEx(0);
                txtTimelimit.DoubleValue = editModel.Timelimit.ToDoubleEx(0);
                txtTimeCount.IntValue = (editModel.TimeCount == null ? 0 : (int)editModel.TimeCount);
                txtSingleTimelimit.DoubleValue = editModel.SingleTimelimit.ToDoubleEx(0);
                txtSingleTimeCount.IntValue = (editModel.SingleTimeCount == null ? 0 : (int)editModel.SingleTimeCount);
                txtDiscountLimited.IntValue = (editModel.DiscountLimited == null ? 0 : (int)editModel.DiscountLimited);
                txtDiscountRate.IntValue = (editModel.DiscountRate == null ? 0 : (int)editModel.DiscountRate);
            }
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Any exception from building the record, from validation or from the service calls is
            // shown to the user instead of escaping the click handler.
            try
            {
                //1.更新数据
                bool success = false;

                //1.1获取保存数据信息
                TradingTimeAttribute_Info info = new TradingTimeAttribute_Info();
                //新增默认添加用户ID、创建时间
                if (editModel == null)
                {
                    // Only new records get creator, creation time and merchant; an update object
                    // carries just the ID plus the field values and modifier stamps.
                    info.CreateBy = CurrentUser.UserModel.UserID;
                    info.CreateDate = DateTime.Now;
                    info.MerchantID =  CurrentUser.UserModel.MerchantID;
                }
                else
                {
                    info.ID = editModel.ID;
                }
                info.TimeAttributesNo = txtNo.Text;
                info.TimeAttributesName = txtName.Text;
                // The edit boxes hold doubles, and these are converted back to decimals for the
                // model.
                info.FirstConsumAmount = txtFirstConsumAmount.DoubleValue.ToDecimalEx(0);
                info.SecondConsumAmount = txtSecondConsumAmount.DoubleValue.ToDecimalEx(0);
                info.MultipleConsumAmount = txtMultipleConsumAmount.DoubleValue.ToDecimalEx(0);
                info.Subsidies = txtSubsidies.DoubleValue.ToDecimalEx(0);
                info.Timelimit = txtTimelimit.DoubleValue.ToDecimalEx(0);
                info.TimeCount = txtTimeCount.IntValue;
                info.SingleTimelimit = txtSingleTimelimit.DoubleValue.ToDecimalEx(0);
                info.SingleTimeCount = txtSingleTimeCount.IntValue;
                info.DiscountLimited = txtDiscountLimited.IntValue;
                info.DiscountRate = txtDiscountRate.IntValue;
                //修改默认添加修改用户ID、修改时间
                info.ModifyBy = CurrentUser.UserModel.UserID;
                // Modifier and modification time are stamped on both the insert and the update
                // path.
                info.ModifyDate = DateTime.Now;

                //1.2获取日志对象
                StringBuilder detail = new StringBuilder();
                // The log detail is a run of "label:value," pairs that use the labels' current
                // text; amounts use 0.00 formatting, so 12.5 is logged as "12.50".
                detail.AppendFormat("{0}:{1},", lbNo.Text, info.TimeAttributesNo);
                detail.AppendFormat("{0}:{1},", lbName.Text, info.TimeAttributesName);
                detail.AppendFormat("{0}:{1:0.00},", lbFirstConsumAmount.Text, info.FirstConsumAmount);
                detail.AppendFormat("{0}:{1:0.00},", lbSecondConsumAmount.Text, info.SecondConsumAmount);
                detail.AppendFormat("{0}:{1:0.00},", lbMultipleConsumAmount.Text, info.MultipleConsumAmount);
                detail.AppendFormat("{0}:{1:0.00},", lbSubsidies.Text, info.Subsidies);
                detail.AppendFormat("{0}:{1:0.00},", lbTimelimit.Text, info.Timelimit);
                detail.AppendFormat("{0}:{1},", lbTimeCount.Text, info.TimeCount);
                detail.AppendFormat("{0}:{1:0.00},", lbSingleTimelimit.Text, info.SingleTimelimit);
                detail.AppendFormat("{0}:{1},", lbSingleTimeCount.Text, info.SingleTimeCount);
                detail.AppendFormat("{0}:{1},", lbDiscountLimited.Text, info.DiscountLimited);
                detail.AppendFormat("{0}:{1},", lbDiscountRate.Text, info.DiscountRate);
                
                // A failed validation returns before any service call or log entry; MyValidated
                // has already shown the warning and set focus.
                if (!MyValidated(info)) return;

                if (editModel == null)
                {
                    // The log entry is written whether the insert succeeds or fails, and it
                    // records 成功 or 失败 as the status.
                    success = Create<ITradingTimeAttributeWcfService>().Insert(info);
                    WriteLog("新增", string.Format("新增时段属性：{0}。操作状态：{1}", detail.ToString(), success ? "成功" : "失败"));
                }
                else
                {
                    success = Create<ITradingTimeAttributeWcfService>().Update(info);
                    // For updates, the prior values are appended after " 修改前 -> ". Null prior
                    // amounts are logged as 0.00 and null prior counts as 0. A null prior
                    // DiscountRate is logged as 100.
                    detail.Append(" 修改前 -> ");
                    detail.AppendFormat("{0}:{1},", lbNo.Text, editModel.TimeAttributesNo);
                    detail.AppendFormat("{0}:{1},", lbName.Text, editModel.TimeAttributesName);
                    detail.AppendFormat("{0}:{1:0.00},", lbFirstConsumAmount.Text, editModel.FirstConsumAmount ?? 0m);
                    detail.AppendFormat("{0}:{1:0.00},", lbSecondConsumAmount.Text, editModel.SecondConsumAmount ?? 0m);
                    detail.AppendFormat("{0}:{1:0.00},", lbMultipleConsumAmount.Text, editModel.MultipleConsumAmount ?? 0m);
                    detail.AppendFormat("{0}:{1:0.00},", lbSubsidies.Text, editModel.Subsidies ?? 0m);
                    detail.AppendFormat("{0}:{1:0.00},", lbTimelimit.Text, editModel.Timelimit ?? 0m);
                    detail.AppendFormat("{0}:{1},", lbTimeCount.Text, editModel.TimeCount ?? 0);
                    detail.AppendFormat("{0}:{1:0.00},", lbSingleTimelimit.Text, editModel.SingleTimelimit ?? 0m);
                    detail.AppendFormat("{0}:{1},", lbSingleTimeCount.Text, editModel.SingleTimeCount ?? 0);
                    detail.AppendFormat("{0}:{1},", lbDiscountLimited.Text, editModel.DiscountLimited ?? 0);
                    detail.AppendFormat("{0}:{1},", lbDiscountRate.Text, editModel.DiscountRate ?? 100);
                    WriteLog("修改", string.Format("修改时段属性：{0}。操作状态：{1}", detail.ToString(), success ? "成功" : "失败"));
                }

                //2.刷新界面
                if (success)
                {
                    //更新操作后刷新界面
                    this.ShowSuccessTip(this, "操作成功！");
                    // The grid refresh runs only on success and before the form closes or clears.
                    OnRefreshGrid(sender, e);
                    // This branch is reachable only when creating a record with the option
                    // checked. Only number and name are cleared, and the numeric fields keep their
                    // values. Because editModel stays null, the next OK inserts again.
                    if (this.CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        info = null;
                        txtNo.Text = "";
                        txtName.Text = "";
                    }
                    else
                    {
                        // Without save-and-continue, a successful save ends the dialog.
                        this.Close();
                    }
                }
                else
                {
                    // On a failed save the form stays open with the entered values intact, so the
                    // user can retry.
                    this.ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
        }
        #endregion

        #region 辅助方法

        /// <summary>
        /// 检查填写数据的合法性
        /// </summary>
        private bool MyValidated(TradingTimeAttribute_Info value)
        {
            // A null record fails silently, with no warning shown.
            if (value == null)
            {
                return false;
            }

            // Number is checked before name, and the first empty one gets the warning and focus.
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

            // The whole table is fetched with two empty filter arguments and compared in memory,
            // which means one service round trip per validation.
            DataTable dt = Create<ITradingTimeAttributeWcfService>().GetDataTable("" , "");
            var result = ModelConverter.ToList<TradingTimeAttribute_Info>(dt);
            // If the conversion yields null, only the required-field checks apply.
            if (result != null)
            {
                // Within each record the number is compared before the name, using case-sensitive
                // string equality. For example, an existing record with ID 5 and number A01 blocks
                // a different record that uses A01, but editing record 5 itself passes.
                foreach (var m in result)
                {
                    //忽略自身记录
                    if (value.ID == m.ID) { continue; }

                    if (m.TimeAttributesNo == value.TimeAttributesNo)
                    {
                        ShowWarningTip(this, lbNo.Text + "已经存在");
                        txtNo.SelectAll();
                        txtNo.Focus();
                        return false;
                    }
                    if (m.TimeAttributesName == value.TimeAttributesName)
                    {
                        ShowWarningTip(this, lbName.Text + "已经存在");
                        txtName.SelectAll();
                        txtName.Focus();
                        return false;
                    }
                }
            }

            // Reached only when both required fields are filled and no other record shares the
            // number or name.
            return true;
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from the finalizer,
            // and the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This lays out the label and edit-box pairs on pnlMain in two columns. The
        /// single-transaction count box and its label are hidden, but its value is still read,
        /// saved and logged in btnOK_Click.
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
            this.lbFirstConsumAmount.Location = new System.Drawing.Point(59, 47);
            this.lbFirstConsumAmount.Name = "lbFirstConsumAmount";
            this.lbFirstConsumAmount.Size = new System.Drawing.Size(90, 21);
            this.lbFirstConsumAmount.TabIndex = 34;
            this.lbFirstConsumAmount.Text = "首次消费额";
            // 
            // txtFirstConsumAmount
            // 
            this.txtFirstConsumAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFirstConsumAmount.FillColor = System.Drawing.Color.White;
            this.txtFirstConsumAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFirstConsumAmount.HasMaximum = true;
            this.txtFirstConsumAmount.HasMinimum = true;
            this.txtFirstConsumAmount.Location = new System.Drawing.Point(172, 44);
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
            this.txtFirstConsumAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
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
            this.txtSecondConsumAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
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
            this.txtMultipleConsumAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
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
            this.txtSingleTimelimit.Type = Sunny.UI.UITextBox.UIEditType.Double;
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
            this.txtTimelimit.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtTimelimit.Watermark = "请输入";
            // 
            // lbTimeCount
            // 
            this.lbTimeCount.AutoSize = true;
            this.lbTimeCount.Location = new System.Drawing.Point(433, 120);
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
            this.txtTimeCount.Location = new System.Drawing.Point(546, 117);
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
            this.txtSubsidies.Type = Sunny.UI.UITextBox.UIEditType.Double;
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
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmTradingTimeAttributeEdit";
            this.Text = "FrmTradingTimeAttributeEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
