/*
 * Loads one ordering-parameter record from the IOrderingParameterSetWcfService when the form is
 * shown, fills the two combo boxes and four date pickers from it, and writes the edited values
 * back on Save. The cached record in OrderingMealsSet is the state shared by all handlers. Save
 * inserts a new record when it is null and updates the record otherwise, refreshing the cache
 * after a successful call. The binding and parameter-download handlers refuse to run until that
 * cache holds a record. Every save attempt is logged with a readable description and its outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;

namespace JALVIVIK.WinForms
{
    public partial class FrmOrderingParameterSet : PageBase
    {
        /// <summary>
        /// Null until Shown finds a stored record or the first Insert succeeds; save, binding and
        /// download all branch on it.
        /// </summary>
        private OrderingParameterSet_Info OrderingMealsSet = null;
        public FrmOrderingParameterSet()
        {
            InitializeComponent();

            // Keys 0 and 1 are what SelectedValue returns and what gets stored as ChargingType;
            // the Chinese texts are only the displayed labels.
            this.BindingDataToComboBox(cbChargingType, new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(0, "订餐扣费"), new KeyValuePair<int, string>(1, "取餐扣费") }, "key", "value");
            this.cbChargingType.SelectedIndex = 0;

            this.BindingDataToComboBox(cbDeductionPriority, WinUtils.Util.GetDeductionPriority(), "key", "value");
            this.cbDeductionPriority.SelectedIndex = 0;

            // Blanks the designer-set value so the pickers stay empty when Shown finds no stored
            // record.
            this.dateOrderingStartTime.Text = "";
            this.dateOrderingEndTime.Text = "";
            this.dateMealPickUpStartTime.Text = "";
            this.dateMealPickUpEndTime.Text = "";


            // The service call runs in Shown, after the form is displayed, rather than in the
            // constructor.
            this.Shown += FrmOrderingParameterSet_Shown;

            this.btnSave.Click += btnSave_Click;
            this.btnBinding.Click += btnBinding_Click;
            this.btnBinding.Visible = false;

            this.BtnDownPara.Click += BtnDownPara_Click;
            this.BtnDownPara.Visible = false;
        }

        /// <summary>
        /// 页面显示初始化数据
        /// </summary>
        void FrmOrderingParameterSet_Shown(object sender, EventArgs e)
        {
            // The result is kept in the field; when it is null the controls keep their constructor
            // defaults and the next save takes the Insert path.
            OrderingMealsSet = this.Create<IOrderingParameterSetWcfService>().GetModel("");
            if (OrderingMealsSet != null)
            {
                // Null fields fall back field by field: charging type 0, priority 1, and each time
                // to the current moment. For example, a record with only ChargingType = 1 selects
                // the second charging option, priority key 1, and the current time in all four
                // pickers.
                this.cbChargingType.SelectedValue = OrderingMealsSet.ChargingType ?? 0;
                this.cbDeductionPriority.SelectedValue = OrderingMealsSet.DeductionPriority ?? 1;
                this.dateOrderingStartTime.Value = OrderingMealsSet.OrderingStartTime ?? DateTime.Now;
                this.dateOrderingEndTime.Value = OrderingMealsSet.OrderingEndTime ?? DateTime.Now;
                this.dateMealPickUpStartTime.Value = OrderingMealsSet.MealPickUpStartTime ?? DateTime.Now;
                this.dateMealPickUpEndTime.Value = OrderingMealsSet.MealPickUpEndTime ?? DateTime.Now;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            // The finally block re-enables the button and restores the cursor on success, failure
            // and exception alike.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.btnSave.Enabled = false;

                bool result = false;
                // Uses 0 and 1 as fallbacks for the combo values, the same defaults Shown applies
                // when loading.
                OrderingParameterSet_Info info = new OrderingParameterSet_Info
                {
                    ChargingType = this.cbChargingType.SelectedValue.ToIntEx(0),
                    DeductionPriority = this.cbDeductionPriority.SelectedValue.ToIntEx(1),
                    OrderingStartTime = this.dateOrderingStartTime.Value,
                    OrderingEndTime = this.dateOrderingEndTime.Value,
                    MealPickUpStartTime = this.dateMealPickUpStartTime.Value,
                    MealPickUpEndTime = this.dateMealPickUpEndTime.Value,
                    ModifyBy = CurrentUser.UserModel?.UserID,
                    ModifyDate = DateTime.Now,
                };

                // Built before branching, so both log messages begin with the new values as the
                // user sees them.
                var sb = new StringBuilder();
                sb.AppendFormat("扣费类型:{0},", this.cbChargingType.Text);
                sb.AppendFormat("优先扣费:{0},", this.cbDeductionPriority.Text);
                sb.AppendFormat("{0}：[{1}~{2}];", "订餐时间", this.dateOrderingStartTime.Text, this.dateOrderingEndTime.Text);
                sb.AppendFormat("{0}：[{1}~{2}];", "取餐时间", this.dateMealPickUpStartTime.Text, this.dateMealPickUpEndTime.Text);


                if (OrderingMealsSet == null)
                {
                    // A fresh GUID plus creation audit fields and the merchant of the current user
                    // are set only on insert; the update path never sends them.
                    info.ID = Common.SysHelper.GetNewGuid();

                    info.CreateBy = CurrentUser.UserModel?.UserID;
                    info.CreateDate = DateTime.Now;
                    info.MerchantID = CurrentUser.UserModel?.MerchantID;

                    result = this.Create<IOrderingParameterSetWcfService>().Insert(info);
                    // Once stored, later saves on this page go through Update with this ID.
                    if (result)
                    {
                        OrderingMealsSet = info;
                    }
                    this.WriteLog("新增", string.Format("新增订餐设置：{0}。操作状态：{1}", sb.ToString(), result ? "成功" : "失败"));
                }
                else
                {
                    // Reuses the cached ID so Update targets the record that was loaded or
                    // inserted earlier.
                    info.ID = OrderingMealsSet.ID;
                    result = this.Create<IOrderingParameterSetWcfService>().Update(info);

                    sb.Append(" 修改前 -> ");

                    // Key 0 maps to the first label and any other value to the second.
                    sb.AppendFormat("扣费类型:{0},", OrderingMealsSet.ChargingType == 0 ? "订餐扣费" : "取餐扣费");

                    // Looks up the old priority label in the same list that fills the combo box,
                    // treating null as 1; if no key matches, no priority text is added.
                    foreach (var it in WinUtils.Util.GetDeductionPriority())
                    {
                        if (it.Key == (OrderingMealsSet.DeductionPriority ?? 1))
                        {
                            sb.AppendFormat("优先扣费:{0},", it.Value);
                            break;
                        }
                    }


                    sb.AppendFormat("扣费类型:{0},", this.cbChargingType.Text);
                    sb.AppendFormat("优先扣费:{0},", this.cbDeductionPriority.Text);

                    // The old times are formatted explicitly; a null old time is shown as the
                    // current time.
                    sb.AppendFormat("{0}：[{1:yyyy-MM-dd HH:mm:ss}~{2:yyyy-MM-dd HH:mm:ss}];", "订餐时间", (OrderingMealsSet.OrderingStartTime ?? DateTime.Now), (OrderingMealsSet.OrderingEndTime ?? DateTime.Now));
                    sb.AppendFormat("{0}：[{1:yyyy-MM-dd HH:mm:ss}~{2:yyyy-MM-dd HH:mm:ss}];", "取餐时间", (OrderingMealsSet.MealPickUpStartTime ?? DateTime.Now), (OrderingMealsSet.MealPickUpEndTime ?? DateTime.Now));
                    // The log entry is written whether Update succeeded or not, with the status
                    // text at the end.
                    this.WriteLog("修改", string.Format("修改订餐设置：{0}。操作状态：{1}", sb.ToString(), result ? "成功" : "失败"));
                    if (result)
                    {
                        // Info lacks the creation fields on this path, so they are copied from the
                        // old record to keep the cached copy complete for the binding dialog.
                        info.CreateBy = OrderingMealsSet.CreateBy;
                        info.CreateDate = OrderingMealsSet.CreateDate;
                        info.MerchantID = OrderingMealsSet.MerchantID;
                        OrderingMealsSet = info;
                    }
                }
                if (result)
                {
                    this.ShowSuccessTip(this, "保存成功");
                }
                else
                {
                    this.ShowErrorTip(this, "保存失败");
                }
            }
            catch (Exception exception)
            {
                this.ShowException(sender, exception);
            }
            finally
            {
                this.btnSave.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 套餐绑定
        /// </summary>
        void btnBinding_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.btnBinding.Enabled = false;

                // Returning inside try still runs finally, so the button is re-enabled.
                if (OrderingMealsSet == null)
                {
                    this.ShowWarningTip(this, "请先保存，在操作此项");
                    return;
                }

                var frm = new FrmSetOrderBinding();
                // The dialog receives the cached record itself and runs modally.
                frm.OrderingMealsSet = OrderingMealsSet;
                frm.ShowDialog();
            }
            catch (Exception exception)
            {
                this.ShowException(sender, exception);
            }
            finally
            {
                this.btnBinding.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 下传订餐参数
        /// </summary>
        void BtnDownPara_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.BtnDownPara.Enabled = false;

                if (OrderingMealsSet == null)
                {
                    this.ShowWarningTip(this, "请先保存，在操作此项");
                    return;
                }

                var frm = new FrmMemberFaceData();
                // The operation type is set before Initialize, and both happen before the modal
                // dialog opens.
                frm.OprateType = (int)Common.ReaderOperateTypeEnum.下订餐参数;
                frm.Initialize();
                frm.ShowDialog();
            }
            catch (Exception exception)
            {
                this.ShowException(sender, exception);
            }
            finally
            {
                this.BtnDownPara.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
    }
}
