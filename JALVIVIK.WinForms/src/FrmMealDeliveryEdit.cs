/*
 * Provides an add/edit dialog for a meal delivery point. The constructors load the meal cart list
 * and, in edit mode, copy the given record into the controls. On OK, a fresh model is built from
 * the controls and validated (required fields, then uniqueness against every stored record). It is
 * then inserted or updated through the service, and the outcome is logged and shown.
 */
using JALVIVIK.Common;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmMealDeliveryEdit : WinUtils.FrmConfirm
    {
        /// <summary>
        /// Null means add mode. Otherwise it holds the record being edited, whose ID is reused on
        /// save and whose old values go into the change log.
        /// </summary>
        private Models.MealDelivery_Info editModel = null;

        public FrmMealDeliveryEdit()
        {
            InitializeComponent();

            // The combo's value member is the cart ID and its display member is the cart name,
            // listed in MealCartNo order. Both the save path and the edit constructor depend on
            // this pairing.
            BindingDataToComboBox(cbMealCartID, Create<IWcfService.IMealCartWcfService>().GetDataTable("1=1 order by MealCartNo asc", ""), "ID", "MealCartName");
        }

        public FrmMealDeliveryEdit(Models.MealDelivery_Info m) : this()
        {
            // Save-and-continue is hidden whenever this constructor runs, even if m is null. So
            // continuing is only possible through the parameterless constructor.
            base.CheckSaveAndContinueVisible = false;

            this.editModel = m;
            if (editModel != null)
            {
                this.txtMealDeliveryNo.Text = editModel.MealDeliveryNo;
                // The number is locked while editing, so the record's number never changes through
                // this form.
                this.txtMealDeliveryNo.ReadOnly = true;

                this.txtMealDeliveryName.Text = editModel.MealDeliveryName;
                this.txtMealDeliveryScope.Text = editModel.MealDeliveryScope;

                // Setting SelectedValue relies on the combo already being bound by this() above.
                cbMealCartID.SelectedValue = editModel.MealCartID;
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            Int32 intIsenabled = 1;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                bool isOk = false;
                // This local shadows the field. Every later unqualified editModel in this method
                // is the new object, and this.editModel is the original.
                Models.MealDelivery_Info editModel = new Models.MealDelivery_Info();

                if (this.editModel == null)
                {
                    editModel.CreateBy = Models.CurrentUser.UserModel?.UserID;
                    editModel.CreateDate = DateTime.Now;
                }
                else
                {
                    // Only the ID is carried over. Creator fields are left unset on update, and
                    // every edited field comes from the controls.
                    editModel.ID = this.editModel.ID;
                }

                editModel.MealDeliveryNo = this.txtMealDeliveryNo.Text;
                editModel.MealDeliveryName = this.txtMealDeliveryName.Text;
                editModel.MealDeliveryScope = this.txtMealDeliveryScope.Text;
                editModel.MealCartID = cbMealCartID.SelectedValue.ToStringEx();


                // Every save, whether add or edit, marks the record enabled.
                editModel.IsEnabled = intIsenabled;
                editModel.ModifyBy = Models.CurrentUser.UserModel?.UserID;
                editModel.ModifyDate = DateTime.Now;

                StringBuilder sbStr = new StringBuilder();
                // The log uses label captions as keys. For example, a No field of A1 gives a pair
                // made from the number label's caption and A1, followed by a comma.
                sbStr.AppendFormat("{0}:{1},", this.lbMealDeliveryNo.Text, editModel.MealDeliveryNo);
                sbStr.AppendFormat("{0}:{1},", this.lbMealDeliveryName.Text, editModel.MealDeliveryName);
                sbStr.AppendFormat("{0}:{1},", this.lbMealDeliveryScope.Text, editModel.MealDeliveryScope);
                // The new cart is logged by its displayed name. The pre-edit entry below logs the
                // stored cart ID instead.
                sbStr.AppendFormat("{0}:{1},", this.lbMealCartID.Text, cbMealCartID.Text);

                if (!MyValidated(editModel))
                {
                    // An early return still resets the cursor in the finally block.
                    return;
                }

                if (this.editModel == null)
                {
                    isOk = Create<IWcfService.IMealDeliveryWcfService>().Insert(editModel);
                    base.WriteLog("新增", string.Format("新增送餐点信息：{0}。操作状态：{1}", sbStr.ToString(), isOk ? "成功" : "失败"));
                }
                else
                {
                    isOk = Create<IWcfService.IMealDeliveryWcfService>().Update(editModel);

                    sbStr.Append(" 修改前 -> ");
                    sbStr.AppendFormat("{0}:{1},", this.lbMealDeliveryNo.Text, this.editModel.MealDeliveryNo);
                    sbStr.AppendFormat("{0}:{1},", this.lbMealDeliveryName.Text, this.editModel.MealDeliveryName);
                    sbStr.AppendFormat("{0}:{1},", this.lbMealDeliveryScope.Text, this.editModel.MealDeliveryScope);
                    sbStr.AppendFormat("{0}:{1},", this.lbMealCartID.Text, this.editModel.MealCartID);

                    base.WriteLog("修改", string.Format("修改送餐点信息：{0}。操作状态：{1}", sbStr.ToString(), isOk ? "成功" : "失败"));
                }

                if (isOk)
                {
                    base.ShowSuccessTip(this, "操作成功！");
                    this.OnRefreshGrid(sender, e);
                    if (base.CheckSaveAndContinueVisible && base.SaveAndContinue)
                    {
                        // This clears the local only. The field stays null, so the next OK click
                        // inserts again. The cart selection is not cleared and carries over.
                        editModel = null;
                        this.txtMealDeliveryNo.Text = "";
                        this.txtMealDeliveryName.Text = "";
                        this.txtMealDeliveryScope.Text = "";
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    base.ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                // Service or conversion failures are shown to the user rather than rethrown.
                ShowException(this, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <returns>返回值表示：是否通过数据验证</returns>
        bool MyValidated(Models.MealDelivery_Info value)
        {
            // Number and then name are required, checked in that order. Scope is optional.
            if (value == null) return false;
            if (string.IsNullOrEmpty(value.MealDeliveryNo))
            {
                base.ShowWarningTip(this, "请输入" + this.lbMealDeliveryNo.Text);
                this.txtMealDeliveryNo.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(value.MealDeliveryName))
            {
                base.ShowWarningTip(this, "请输入" + this.lbMealDeliveryName.Text);
                this.txtMealDeliveryName.Focus();
                return false;
            }

            // The empty filter fetches every delivery point, so the duplicate check covers the
            // whole table.
            DataTable dt = Create<IWcfService.IMealDeliveryWcfService>().GetDataTable("", "");
            var dtOld = ModelConverter.ToList<Models.MealDelivery_Info>(dt);

            if (dtOld != null)
            {
                foreach (var item in dtOld)
                {
                    // Skipping the matching ID lets an edited record keep its own number and name.
                    // New records have no ID copied, so none are skipped.
                    if (value.ID == item.ID)
                    {
                        continue;
                    }
                    // The number is checked before the name for each row, using exact,
                    // case-sensitive string equality. For example, if a stored row has No A1 and
                    // name East, saving No A2 with name East fails on the name.
                    if (item.MealDeliveryNo == value.MealDeliveryNo)
                    {
                        base.ShowWarningTip(this, this.lbMealDeliveryNo.Text + "已经存在");
                        this.txtMealDeliveryNo.SelectAll();
                        this.txtMealDeliveryNo.Focus();
                        return false;
                    }
                    else if (item.MealDeliveryName == value.MealDeliveryName)
                    {
                        base.ShowWarningTip(this, this.lbMealDeliveryName.Text + "已经存在");
                        this.txtMealDeliveryName.SelectAll();
                        this.txtMealDeliveryName.Focus();
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
