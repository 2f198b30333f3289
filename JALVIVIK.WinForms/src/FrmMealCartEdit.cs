/*
 * Adds or edits one meal cart record, depending on whether a model is passed to the constructor.
 * The constructor fills the text boxes from an existing record. The OK handler does the main work:
 * it builds a fresh model from the text boxes, validates it, then inserts or updates it through
 * the meal cart service. It writes an operation log entry and then either clears the form for
 * another entry or closes it. Validation rejects an empty number or name, and it checks every
 * loaded record for a duplicate number or name.
 */
namespace JALVIVIK.WinForms
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using JALVIVIK.Common;    
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;
    using JALVIVIK.WinUtils;

    /// <summary>
    /// 
    /// 类名：BS_260_FrmMealCartEdit
    /// 描述：送餐车信息添加修改界面
    /// </summary>
    public partial class FrmMealCartEdit : JALVIVIK.WinUtils.FrmConfirm
    {

        /// <summary>
        /// 编辑数据模型
        /// </summary>
        MealCart_Info editModel = null;

        /// <summary>
        /// 
        /// 类名：BS_260_FrmMealCartEdit
        /// 描述：送餐车信息添加修改界面 
        /// </summary>
        public FrmMealCartEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 
        /// 类名：BS_260_FrmMealCartEdit
        /// 描述：送餐车信息添加修改界面 
        /// </summary>
        public FrmMealCartEdit(MealCart_Info m) : this()
        {
            // Edit mode hides the save-and-continue option, so a successful save in edit mode
            // always closes the form.
            this.CheckSaveAndContinueVisible = false;

            editModel = m;
            // 如果模型不为null是修改，为null是添加
            if (editModel != null)
            {
                          
                // In edit mode the number is read-only, so the update sends back the same number
                // that was loaded here.
                this.txtMealCartNo.Text = editModel.MealCartNo;
                this.txtMealCartNo.ReadOnly = true;

                this.txtMealCartName.Text = editModel.MealCartName;

                this.txtDiner.Text = editModel.Diner;

                this.txtContactPhp.Text = editModel.ContactPhp;

            }
        }
        #region 按钮处理接口
        /// <summary>
        /// 点击确定按钮对添加或编辑的送餐车信息进行保存操作
        /// </summary>
        /// <param name="sender">事件处理方法接收的第一个参数类型为Object</param>
        /// <param name="e">事件处理方法接收的第二个参数类型为EventArgs的 创建对象</param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            
            // Every saved record gets IsEnabled set to 1; the form has no control that changes it.
            int enabled = 1;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                bool result = false;                         
                MealCart_Info m = new MealCart_Info();
                // 如果模型为null是添加，不为null是修改
                if (editModel == null)
                {
                    // Only new records get a creator and creation time; on update these stay unset
                    // on the new model and only the ID is carried over. If no user is logged in,
                    // the null-conditional gives null.
                    m.CreateBy = CurrentUser.UserModel?.UserID;
                    m.CreateDate = DateTime.Now;
                }
                else
                {
                    m.ID = editModel.ID;
                }

                // Text is taken exactly as typed, with no trimming, so validation and duplicate
                // checks see any surrounding spaces.
                m.MealCartNo = this.txtMealCartNo.Text;
                m.MealCartName = this.txtMealCartName.Text;
                m.Diner = this.txtDiner.Text;
                m.ContactPhp = this.txtContactPhp.Text;
                m.IsEnabled = enabled;

                m.ModifyBy = CurrentUser.UserModel?.UserID;
                m.ModifyDate = DateTime.Now;
                // The log pairs each label's caption with its new value, as caption:value,
                // entries. It is built before validation, so it is simply dropped if validation
                // fails.
                StringBuilder logContent = new StringBuilder();
                logContent.AppendFormat("{0}:{1},", this.lbMealCartNo.Text, m.MealCartNo);
                logContent.AppendFormat("{0}:{1},", this.lbMealCartName.Text, m.MealCartName);
                logContent.AppendFormat("{0}:{1},", this.lbDiner.Text, m.Diner);
                logContent.AppendFormat("{0}:{1},", this.lbContactPhp.Text, m.ContactPhp);
                   // 验证
                if (!MyValidated(m))
                {
                    // The finally block still runs after this return, so the wait cursor is
                    // restored.
                    return;
                }

                if (editModel == null)
                {
                    // The service's boolean result decides success, and the log records the
                    // attempt whether it succeeded or failed.
                    result = this.Create<IMealCartWcfService>().Insert(m);
                    this.WriteLog("新增", string.Format("新增送餐车信息：{0}。操作状态：{1}", logContent.ToString(), result ? "成功" : "失败"));
                    
                }
                else
                {
                    result = this.Create<IMealCartWcfService>().Update(m);
                    // For updates, the old values from editModel are appended after the new ones,
                    // so one log entry reads new values -> old values.
                    logContent.Append(" 修改前 -> ");
                    logContent.AppendFormat("{0}:{1},", this.lbMealCartNo.Text, editModel.MealCartNo);
                    logContent.AppendFormat("{0}:{1},", this.lbMealCartName.Text, editModel.MealCartName);
                    logContent.AppendFormat("{0}:{1},", this.lbDiner.Text, editModel.Diner);
                    logContent.AppendFormat("{0}:{1},", this.lbContactPhp.Text, editModel.ContactPhp);
                    this.WriteLog("修改", string.Format("修改送餐车信息：{0}。操作状态：{1}", logContent.ToString(), result ? "成功" : "失败"));
                }                            

                if (result)
                {
                    this.ShowSuccessTip(this, "操作成功！", 1000);
                    // The grid is refreshed before the form closes or clears, so the caller's list
                    // shows the saved record.
                    this.OnRefreshGrid(sender, e);

                    // This branch can only be taken in add mode and when the user chose to
                    // continue. The fields are cleared and the form stays open for the next entry.
                    if (this.CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        m = null;
                        this.txtMealCartNo.Text = "";
                        this.txtMealCartName.Text = "";
                        this.txtDiner.Text = "";
                        this.txtContactPhp.Text = "";
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.ShowErrorTip(this, "操作失败！", 1000);
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, the service call or logging is shown to the user
                // instead of propagating.
                this.ShowException(this, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region 表单验证

        /// <summary>
        /// 验证保存的数据
        /// </summary>
        /// <param name="value">送餐车信息数据模型</param>
        /// <returns>成功返回true，失败返回false</returns>
        private bool MyValidated(MealCart_Info value)
        {
            if (value == null)
            {
                return false;
            }

            // The number is checked before the name, and the first failure moves focus to the
            // matching text box.
            if (string.IsNullOrEmpty(value.MealCartNo))
            {
                this.ShowWarningTip(this, "请输入" + this.lbMealCartNo.Text, 1000);
                this.txtMealCartNo.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(value.MealCartName))
            {
                this.ShowWarningTip(this, "请输入" + this.lbMealCartName.Text, 1000);
                this.txtMealCartName.Focus();
                return false;
            }
            // The duplicate check loads records from the service on every save and compares them
            // in memory.
            DataTable dt = this.Create<IMealCartWcfService>().GetDataTable("", "");
            IList<MealCart_Info> infos = ModelConverter.ToList<MealCart_Info>(dt);
            if (infos != null)
            {
                foreach (MealCart_Info m in infos)
                {

                    // The record under edit is skipped by its ID, so its own unchanged number and
                    // name are not reported as duplicates.
                    if (value.ID == m.ID)
                    {
                        continue;
                    }

                    // The comparison uses exact, case-sensitive string equality. The first
                    // conflicting number or name stops validation and selects the offending text.
                    if (m.MealCartNo == value.MealCartNo)
                    {
                        this.ShowWarningTip(this, this.lbMealCartNo.Text + "已经存在", 1000);
                        this.txtMealCartNo.SelectAll();
                        this.txtMealCartNo.Focus();
                        return false;
                    }
                    if (m.MealCartName == value.MealCartName)
                    {
                        this.ShowWarningTip(this, this.lbMealCartName.Text + "已经存在", 1000);
                        this.txtMealCartName.SelectAll();
                        this.txtMealCartName.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
