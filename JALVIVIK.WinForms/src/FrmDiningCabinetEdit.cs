/*
 * Creates or edits one dining cabinet record through the dining cabinet WCF service. The
 * parameterised constructor decides the mode: a non-null model fills the boxes and switches to
 * update, while a null model or the default constructor leaves create mode. The OK handler builds
 * a new model from the text boxes and stamps audit fields. It then calls MyValidated, which checks
 * required fields and compares against rows fetched from the service. Finally it inserts or
 * updates, writes an operation log and refreshes the owner's grid.
 */
using Sunny.UI;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using JALVIVIK.Common;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using JALVIVIK.IWcfService;
namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 餐柜设备编辑
    /// </summary>
    public partial class FrmDiningCabinetEdit : FrmConfirm
    {
        /// <summary>
        /// Null means create mode; set only by the parameterised constructor, and btnOK_Click
        /// branches on it twice: once for insert versus update, once for adding the old values to
        /// the log.
        /// </summary>
        private DiningCabinet_Info editModel = null;
        public FrmDiningCabinetEdit()
        {
            InitializeComponent();
        }
        public FrmDiningCabinetEdit(DiningCabinet_Info m) : this()
        {
            // The save-and-continue option is hidden even when m is null, so that call gives a
            // create form without it.
            this.CheckSaveAndContinueVisible = false;
            this.editModel = m;
            if (this.editModel != null)
            {
                this.txtNo.Text = editModel.DiningCabinetNo;
                // The number cannot be changed while editing, but MyValidated still checks it
                // against other records.
                this.txtNo.ReadOnly = true;
                this.txtName.Text = editModel.DiningCabinetName;
                this.txtAddr.Text = editModel.DiningCabinetAddr;
                this.txtDiningCabinetID.Text = editModel.DiningCabinetID;
            }
        }
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            int isEnabled = 1;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                bool result = false;
                // Only ID is carried over from editModel on update; any field the form does not
                // show keeps the value a new DiningCabinet_Info starts with.
                DiningCabinet_Info diningCabinetModel = new DiningCabinet_Info();
                if (this.editModel == null)
                {
                    diningCabinetModel.CreateBy = CurrentUser.UserModel?.UserID;
                    diningCabinetModel.CreateDate = DateTime.Now;
                    diningCabinetModel.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    diningCabinetModel.ID = editModel.ID;
                }
                diningCabinetModel.DiningCabinetNo = this.txtNo.Text;
                diningCabinetModel.DiningCabinetName = this.txtName.Text;
                diningCabinetModel.DiningCabinetAddr = this.txtAddr.Text;
                diningCabinetModel.DiningCabinetID = this.txtDiningCabinetID.Text;
                diningCabinetModel.IsEnabled = isEnabled;
                diningCabinetModel.ModifyBy = CurrentUser.UserModel?.UserID;
                diningCabinetModel.ModifyDate = DateTime.Now;
                // The summary is built from the label captions before validation, for example
                // "编号:A01,名称:Front," followed by the address and device ID, and only goes into the
                // log text.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0}:{1},", this.lbNo.Text, diningCabinetModel.DiningCabinetNo);
                sb.AppendFormat("{0}:{1},", this.lbName.Text, diningCabinetModel.DiningCabinetName);
                sb.AppendFormat("{0}:{1:0.00},", this.lbAddr.Text, diningCabinetModel.DiningCabinetAddr);
                sb.AppendFormat("{0}:{1:0.00},", this.lbDiningCabinetID.Text, diningCabinetModel.DiningCabinetID);
                // A failed check returns before any service call; the finally block still restores
                // the cursor.
                if (!MyValidated(diningCabinetModel)) return;
                if (this.editModel == null)
                {
                    result = this.Create<IDiningCabinetWcfService>().Insert(diningCabinetModel);
                    this.WriteLog("新增", string.Format("新增餐柜设备：{0}。操作状态：{1}", sb.ToString(), result ? "成功" : "失败"));
                }
                else
                {
                    result = this.Create<IDiningCabinetWcfService>().Update(diningCabinetModel);
                    // On update the log holds the new values first, then the values the form was
                    // opened with after the marker.
                    sb.Append(" 修改前 -> ");
                    sb.AppendFormat("{0}:{1},", this.lbNo.Text, editModel.DiningCabinetNo);
                    sb.AppendFormat("{0}:{1},", this.lbName.Text, editModel.DiningCabinetName);
                    sb.AppendFormat("{0}:{1:0.00},", this.lbAddr.Text, editModel.DiningCabinetAddr);
                    sb.AppendFormat("{0}:{1:0.00},", this.lbDiningCabinetID.Text, editModel.DiningCabinetID);

                    this.WriteLog("修改", string.Format("修改餐柜设备：{0}。操作状态：{1}", sb.ToString(), result ? "成功" : "失败"));
                }
                if (result)
                {
                    ShowSuccessTip(this, "操作成功！");
                    OnRefreshGrid(sender, e);
                    // Both must hold; in edit mode the option is hidden, so a successful update
                    // always closes the form.
                    if (this.CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        diningCabinetModel = null;
                        // Only number and name are cleared; address and device ID keep their text
                        // for the next entry.
                        this.txtNo.Text = ""; this.txtName.Text = "";
                    }
                    else
                    {
                        this.Close();//关闭窗体
                    }
                }
                else
                {
                    ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                // Service or lookup exceptions are shown and the form stays open with its input
                // intact.
                this.ShowException(this, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks number, name and device ID for emptiness in that order; address may be empty. It
        /// then checks uniqueness against rows from the service, stopping at the first failure and
        /// focusing the offending box.
        /// </summary>
        private bool MyValidated(DiningCabinet_Info value)
        {
            if (value == null) return false;
            if (string.IsNullOrEmpty(value.DiningCabinetNo))
            {
                base.ShowWarningTip(this, "请输入" + this.lbNo.Text);
                this.txtNo.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(value.DiningCabinetName))
            {
                base.ShowWarningTip(this, "请输入" + this.lbName.Text);
                this.txtName.Focus();
                return false;
            }
            
            if (string.IsNullOrEmpty(value.DiningCabinetID))
            {
                base.ShowWarningTip(this, "请输入" + this.lbDiningCabinetID.Text);
                this.txtDiningCabinetID.Focus();
                return false;
            }
            // Both filters are passed as empty strings, and every returned row is compared below.
            var dt = this.Create<IDiningCabinetWcfService>().GetDataTable("", "");
            var models = ModelConverter.ToList<DiningCabinet_Info>(dt);
            if (models!=null)
            {
                foreach (var item in models)
                {
                    // When editing, this skips the record itself so its unchanged values are not
                    // reported as duplicates.
                    if (value.ID == item.ID)
                    {
                        continue;
                    }
                    // Matches are exact string comparisons. Within each row the number is tested
                    // before the name, then the device ID, so the first clashing row and field
                    // decide the warning.
                    if (item.DiningCabinetNo == value.DiningCabinetNo)
                    {
                        base.ShowWarningTip(this, this.lbNo.Text + "已经存在");
                        this.txtNo.SelectAll();
                        this.txtNo.Focus();
                        return false;
                    }
                    if (item.DiningCabinetName == value.DiningCabinetName)
                    {
                        base.ShowWarningTip(this, this.lbName.Text + "已经存在");
                        this.txtName.SelectAll();
                        this.txtName.Focus();
                        return false;
                    }
                    if (item.DiningCabinetID== value.DiningCabinetID)
                    {
                        base.ShowWarningTip(this, this.lbDiningCabinetID.Text + "已经存在");
                        this.txtDiningCabinetID.SelectAll();
                        this.txtDiningCabinetID.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
