/*
 * Creates or edits one set-meal record in a confirm dialog. Passing a record to the constructor
 * fills the fields and puts the form in edit mode; otherwise it stays in create mode. On OK,
 * btnOK_Click builds a new OrderingMeal_Info from the fields and checks it with MyValidated, which
 * compares it against every stored record from the WCF service. It then inserts or updates the
 * record and logs the result. In edit mode the log also holds the old values. Afterwards the form
 * either clears some fields for another entry or closes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Models;
using System.Data;
using JALVIVIK.IWcfService;
using JALVIVIK.Common;

namespace JALVIVIK.WinForms
{
    public partial class FrmOrderingMealEdit : JALVIVIK.WinUtils.FrmConfirm
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmOrderingMealEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="m">编辑记录</param>
        public FrmOrderingMealEdit(OrderingMeal_Info m)
            : this()
        {
            // eN1 is the stored IsEnabled value shown as the enabled radio; any other value shows
            // as disabled.
            const int eN1 = 1;
            // Editing hides the save-and-continue option that the designer turns on for new
            // entries.
            CheckSaveAndContinueVisible = false;
            this.editModel = m;
            // A null record leaves the designer defaults in place, so the dialog behaves exactly
            // like the parameterless create form.
            if (editModel != null)
            {
                // A null number is shown as 0, and the number box is locked so an edit cannot
                // change it.
                txtNo.IntValue = (editModel.OrderingMealNo ?? 0);
                txtNo.ReadOnly = true;
                txtName.Text = editModel.OrderingMealName;
                txtOrderingMealAmount.DoubleValue = editModel.OrderingMealAmount.ToDoubleEx();
                txtNutritiveValue.Text = editModel.NutritiveValue;
                txtOrderingMealDetailed.Text = editModel.OrderingMealDetailed;

                // Both radios are set explicitly so exactly one is checked, e.g. an IsEnabled of 2
                // shows as disabled.
                rbIsEnabled1.Checked = (editModel.IsEnabled == eN1);
                rbIsEnabled0.Checked = !rbIsEnabled1.Checked;
            }
        }
        #endregion 构造函数

        #region 属性
        /// <summary>
        /// 编辑的对象模型
        /// </summary>
        private OrderingMeal_Info editModel = null;
        #endregion 属性

        #region 方法

        #region 界面按钮事件
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            const int eN1 = 1;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                bool IsSucess = false;
                // A fresh model is built on every click; in edit mode only ID is copied from
                // editModel, and the creator, create date and merchant fields are filled only for
                // new records.
                OrderingMeal_Info model = new OrderingMeal_Info();

                if (this.editModel == null)
                {
                    // With no logged-in user model, the null-conditional leaves these fields null
                    // instead of throwing.
                    model.CreateBy = CurrentUser.UserModel?.UserID;
                    model.CreateDate = System.DateTime.Now;
                    model.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    model.ID = this.editModel.ID;
                }

                model.OrderingMealNo = txtNo.IntValue;
                model.OrderingMealName = txtName.Text;
                // The amount is parsed from the box text with ToDecimalEx, not read through
                // DoubleValue.
                model.OrderingMealAmount = txtOrderingMealAmount.Text.ToDecimalEx();
                model.NutritiveValue = txtNutritiveValue.Text;
                model.OrderingMealDetailed = txtOrderingMealDetailed.Text;
                model.IsEnabled = rbIsEnabled1.Checked ? eN1 : 0;

                model.ModifyBy = CurrentUser.UserModel?.UserID;
                model.ModifyDate = DateTime.Now;

                // The log text uses the label captions as field names, so renaming a label changes
                // the logged text.
                StringBuilder logStr = new StringBuilder();
                logStr.AppendFormat("{0}:{1},", lbNo.Text, model.OrderingMealNo);
                logStr.AppendFormat("{0}:{1},", lbName.Text, model.OrderingMealName);
                logStr.AppendFormat("{0}:{1:0.00},", lbOrderingMealAmount.Text, model.OrderingMealAmount);
                logStr.AppendFormat("{0}:{1},", lbNutritiveValue.Text, model.NutritiveValue);
                logStr.AppendFormat("{0}:{1},", lbOrderingMealDetailed.Text, model.OrderingMealDetailed);
                logStr.AppendFormat("{0}:{1},", lbIsEnabled.Text, (model.IsEnabled == eN1 ? "启用" : "禁用"));

                // An invalid model returns here without saving; the finally block still restores
                // the cursor.
                if (!MyValidated(model))
                {
                    return;
                }

                if (this.editModel == null)
                {
                    IsSucess = Create<IOrderingMealWcfService>().Insert(model);
                    WriteLog("新增", String.Format("新增套餐：{0}。操作状态：{1}", logStr.ToString(), (IsSucess ? "成功" : "失败")), 1);
                }
                else
                {
                    IsSucess = Create<IOrderingMealWcfService>().Update(model);
                    // The old values are appended after the update call, so the log reads as the
                    // new values, then " 修改前 -> ", then the old ones; the old amount is written
                    // without the 0.00 format.
                    logStr.Append(" 修改前 -> ");
                    logStr.AppendFormat("{0}:{1},", lbNo.Text, editModel.OrderingMealNo);
                    logStr.AppendFormat("{0}:{1},", lbName.Text, editModel.OrderingMealName);
                    logStr.AppendFormat("{0}:{1},", lbOrderingMealAmount.Text, editModel.OrderingMealAmount);
                    logStr.AppendFormat("{0}:{1},", lbNutritiveValue.Text, editModel.NutritiveValue);
                    logStr.AppendFormat("{0}:{1},", lbOrderingMealDetailed.Text, editModel.OrderingMealDetailed);
                    logStr.AppendFormat("{0}:{1},", lbIsEnabled.Text, (editModel.IsEnabled == eN1 ? "启用" : "禁用"));
                    WriteLog("修改", String.Format("修改套餐：{0}。操作状态：{1}", logStr.ToString(), (IsSucess ? "成功" : "失败")), 1);
                }
                
                if (IsSucess)
                {
                    ShowSuccessTip(this, "操作成功！", 1000, true);
                    OnRefreshGrid(sender, e);
                    // Save-and-continue resets only the number, the name and the status; the
                    // amount, nutritive value and detail boxes keep their values for the next
                    // entry.
                    if (this.CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        model = null;
                        txtNo.Text = "";
                        txtName.Text = "";
                        rbIsEnabled1.Checked = true;
                        rbIsEnabled0.Checked = false;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    ShowErrorTip(this, "操作失败！", 1000, true);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the service, parsing or logging is shown to the user rather
                // than propagated.
                this.ShowException(this, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// 自定义验证
        /// </summary>
        /// <param name="value">编辑的数据对象模型</param>
        private bool MyValidated(OrderingMeal_Info value)
        {
            // result stays false until every check passes, so each early return reports failure.
            bool result = false;
            if (value == null) return false;


            if (value.OrderingMealNo == null)
            {
                ShowWarningTip(this, "请输入" + lbNo.Text, 1000, true);
                txtNo.Focus();
                return result;
            }

            if (String.IsNullOrEmpty(value.OrderingMealName))
            {
                ShowWarningTip(this, "请输入" + lbName.Text, 1000, true);
                txtName.Focus();
                return result;
            }

            //开始判断是否有效

            DataTable dt = Create<IOrderingMealWcfService>().GetDataTable(String.Empty, String.Empty);
            // All records are loaded with empty filters, and uniqueness is checked here on the
            // client by scanning the list.
            var objCountryList = ModelConverter.ToList<OrderingMeal_Info>(dt);
            if (objCountryList != null)
            {
                foreach (var objItem in objCountryList)
                {
                    // The record being edited is skipped so it is not reported as a duplicate of
                    // itself.
                    if (value.ID == objItem.ID)
                    {
                        continue;
                    }
                    //编号与名称均须唯一
                    if (objItem.OrderingMealNo == value.OrderingMealNo)
                    {
                        // The number is checked before the name for each item. For example, stored
                        // no 5 "A" against new no 5 "B" warns about the number; stored no 6 "B"
                        // against it warns about the name.
                        ShowWarningTip(this, lbNo.Text + "已经存在", 1000, true);
                        txtNo.SelectAll();
                        txtNo.Focus();
                        return result;
                    }
                    else if (objItem.OrderingMealName == value.OrderingMealName)
                    {
                        ShowWarningTip(this, lbName.Text + "已经存在", 1000, true);
                        txtName.SelectAll();
                        txtName.Focus();
                        return result;
                    }
                }
            }

            //结束判断是否有效
            result = true;

            // True only when the number is set, the name is non-empty, and no other record shares
            // either one.
            return result;
        }

        #endregion 界面按钮事件

        #endregion 方法
    }
}
