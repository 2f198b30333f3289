/*
 * Adds or edits one drinking-water record in a confirm dialog. The parameterless constructor wires
 * the picture clicks, the one-argument constructor fills the inputs from an existing record, and
 * btnOK_Click builds a fresh model from the inputs, validates it, uploads any newly picked images,
 * then inserts or updates through the services and writes a log entry. Whether editModel is null
 * decides everything downstream: add versus update, which audit fields are set, and the wording of
 * the log. FoodImgArr holds only images picked in this dialog session; images loaded from the
 * server in edit mode are shown but never put into it.
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Common;
using JALVIVIK.Models;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmDrinkingWaterEdit : JALVIVIK.WinUtils.FrmConfirm
    {
        /// <summary>
        /// Controls created, placed and parented by InitializeComponent in the designer part of
        /// this class.
        /// </summary>
        private Label lbDeliveryFee;
        private Sunny.UI.UITextBox txtDeliveryFee;
        private Sunny.UI.UIGroupBox uiGroupBox3;
        private Label lbFoodPic3;
        private PictureBox pbFoodPic3;
        private Sunny.UI.UIGroupBox uiGroupBox2;
        private Label lbFoodPic2;
        private PictureBox pbFoodPic2;
        private Sunny.UI.UIGroupBox uiGroupBox1;
        private Label lbFoodPic1;
        private PictureBox pbFoodPic1;
        private Label lbTips;
        private Label lbQuantity;
        private Sunny.UI.UITextBox txtQuantity;
        private Label lbFoodDetailed;
        private Sunny.UI.UITextBox txtFoodDetailed;
        private Label lbNutritive;
        private Sunny.UI.UITextBox txtNutritive;
        private Label lbDiscountPrice;
        private Sunny.UI.UITextBox txtDiscountPrice;
        private Label lbCostPrice;
        private Sunny.UI.UITextBox txtCostPrice;
        private Label lbName;
        private Label lbNo;
        private Sunny.UI.UITextBox txtName;
        private Sunny.UI.UITextBox txtNo;
        #region Fields
        /// <summary>
        /// Record being edited; null means add mode. It also supplies the "before" values for the
        /// update log.
        /// </summary>
        DrinkingWater_Info editModel = null;
        /// <summary>
        /// Images picked this session, one slot per picture box (index 0 for pbFoodPic1, 1 for
        /// pbFoodPic2, 2 for pbFoodPic3); a null slot means nothing new was picked for that box.
        /// </summary>
        Image[] FoodImgArr = new Image[3];
        #endregion
        #region Constructor
        /// <summary>
        /// The picture boxes and their overlaid placeholder labels all lead to the same picker, so
        /// clicking either the box or the "add picture" text opens it.
        /// </summary>
        public FrmDrinkingWaterEdit()
        {
            InitializeComponent();

            pbFoodPic1.Click += PbFoodPic_Click;
            pbFoodPic2.Click += PbFoodPic_Click;
            pbFoodPic3.Click += PbFoodPic_Click;

            lbFoodPic1.Click += new EventHandler(lbFoodPic_Click);
            lbFoodPic2.Click += new EventHandler(lbFoodPic_Click);
            lbFoodPic3.Click += new EventHandler(lbFoodPic_Click);
        }

        /// <summary>
        /// 产品图片单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbFoodPic_Click(object sender, EventArgs e)
        {
            // Maps the clicked label to its picture box by Name, so PbFoodPic_Click always gets a
            // PictureBox as sender; a label that is not one of the three does nothing.
            Label control = sender as Label;
            if (control.Name == lbFoodPic1.Name) {
                PbFoodPic_Click(pbFoodPic1, e);
            } else if (control.Name == lbFoodPic2.Name) {
                PbFoodPic_Click(pbFoodPic2, e);
            }else if (control.Name == lbFoodPic3.Name) {
                PbFoodPic_Click(pbFoodPic3, e);
            }
        }

        /// <summary>
        /// 图片点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PbFoodPic_Click(object sender, EventArgs e)
        {
            // A fresh dialog on each click, limited to jpg, jpeg and bmp files.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "选择文件";
            openFileDialog1.Filter = "jpg|*.jpg|jpeg|*.jpeg|bmp|*.bmp";
            openFileDialog1.FileName = string.Empty;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.DefaultExt = "jpg";
            DialogResult dr = openFileDialog1.ShowDialog();
            // Cancel leaves the picture, its slot and its placeholder unchanged.
            if (dr == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                string FileUrl = openFileDialog1.FileName;
                // The file is read into bytes and turned back into an Image through SysHelper;
                // that one Image is both stored in the slot and shown.
                Image img = SysHelper.BytesToImage(JALVIVIK.Common.SysHelper.ImageToBtyes(FileUrl));
                PictureBox pbFoodPic = sender as PictureBox;
                // The sender's Name picks the slot. For example, a click on pbFoodPic2 stores into
                // FoodImgArr[1] and hides lbFoodPic2, so a second pick for the same box replaces
                // the earlier one.
                if (pbFoodPic.Name == pbFoodPic1.Name)
                {
                    FoodImgArr[0] = img;
                    lbFoodPic1.Visible = false;
                }
                else if (pbFoodPic.Name == pbFoodPic2.Name)
                {
                    FoodImgArr[1] = img;
                    lbFoodPic2.Visible = false;
                }
                else if (pbFoodPic.Name == pbFoodPic3.Name)
                {
                    FoodImgArr[2] = img;
                    lbFoodPic3.Visible = false;
                }
                pbFoodPic.Image = img;
            }
        }

        /// <summary>
        /// Chains to this() so InitializeComponent and the click wiring run first.
        /// Save-and-continue is hidden even when m is null, in which case the form stays in add
        /// mode.
        /// </summary>
        public FrmDrinkingWaterEdit(DrinkingWater_Info m)
            : this()
        {
            this.CheckSaveAndContinueVisible = false;
            editModel = m;
            if (editModel != null)
            {
                txtNo.Text = editModel.WaterNo;
                // The number cannot be changed while editing an existing record.
                txtNo.ReadOnly = true;
                txtName.Text = editModel.WaterName;
                // A null numeric field is shown as 0.
                txtCostPrice.DoubleValue = Convert.ToDouble(editModel.CostPrice ?? 0);
                txtDiscountPrice.DoubleValue = Convert.ToDouble(editModel.DiscountPrice ?? 0);
                txtQuantity.DoubleValue = Convert.ToDouble(editModel.Quantity ?? 0);
                txtDeliveryFee.DoubleValue = Convert.ToDouble(editModel.DeliveryFee ?? 0);
                txtNutritive.Text = editModel.Nutritive;
                txtFoodDetailed.Text = editModel.Introduction;
                // Each stored picture name is fetched from the food service and converted to an
                // Image. These are not copied into FoodImgArr, so they are not re-uploaded on
                // save.
                pbFoodPic1.Image = JALVIVIK.Common.SysHelper.ConvertStringToImage(Create<IFoodWcfService>().GetImageFile(editModel.WaterPic1));
                pbFoodPic2.Image = JALVIVIK.Common.SysHelper.ConvertStringToImage(Create<IFoodWcfService>().GetImageFile(editModel.WaterPic2));
                pbFoodPic3.Image = JALVIVIK.Common.SysHelper.ConvertStringToImage(Create<IFoodWcfService>().GetImageFile(editModel.WaterPic3));

                // A placeholder stays visible only where no image came back.
                lbFoodPic1.Visible = (pbFoodPic1.Image == null);
                lbFoodPic2.Visible = (pbFoodPic2.Image == null);
                lbFoodPic3.Visible = (pbFoodPic3.Image == null);
            }
        }
        #endregion
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // The value 1 is written to IsEnabled and also passed to WriteLog.
            int state = 1;//操作状态
            try
            {
                this.Cursor = Cursors.WaitCursor;
                bool isok = false;
                DrinkingWater_Info model = new DrinkingWater_Info();
                // In add mode the creator, creation time and merchant are set. In edit mode only
                // ID is copied, so every other field comes from the form.
                if (editModel == null)
                {
                    {
                        // With no current user, ?. leaves CreateBy and MerchantID null.
                        model.CreateBy = JALVIVIK.Models.CurrentUser.UserModel?.UserID;
                        model.CreateDate = DateTime.Now;
                        model.MerchantID = JALVIVIK.Models.CurrentUser.UserModel?.MerchantID;
                    }
                }
                else
                {
                    model.ID = editModel.ID;
                }
                model.WaterNo = txtNo.Text;
                model.WaterName = txtName.Text;
                // Prices, quantity and fee are read from the text, not from DoubleValue.
                model.CostPrice = txtCostPrice.Text.ToDecimalEx();
                model.DiscountPrice = txtDiscountPrice.Text.ToDecimalEx();
                model.Quantity = txtQuantity.Text.ToDecimalEx();
                model.DeliveryFee = txtDeliveryFee.Text.ToDecimalEx();
                model.Nutritive = txtNutritive.Text;
                model.Introduction = txtFoodDetailed.Text;
                model.IsEnabled = state;
                model.ModifyBy = JALVIVIK.Models.CurrentUser.UserModel?.UserID;
                model.ModifyDate = DateTime.Now;

                //-------------写操作日志需要------------
                StringBuilder sbLog = new StringBuilder();
                // The log is built from the label captions before validation. For example, a
                // CostPrice of 12.5 is logged as "<caption>:12.50,".
                sbLog.AppendFormat("{0}:{1},", lbNo.Text, model.WaterNo);
                sbLog.AppendFormat("{0}:{1},", lbName.Text, model.WaterName);
                sbLog.AppendFormat("{0}:{1:0.00},", lbCostPrice.Text, model.CostPrice);
                sbLog.AppendFormat("{0}:{1:0.00},", lbDiscountPrice.Text, model.DiscountPrice);
                sbLog.AppendFormat("{0}:{1:0.00},", lbQuantity.Text, model.Quantity);
                sbLog.AppendFormat("{0}:{1:0.00},", lbDeliveryFee.Text, model.DeliveryFee);
                sbLog.AppendFormat("{0}:{1},", lbNutritive.Text, model.Nutritive);
                sbLog.AppendFormat("{0}:{1},", lbFoodDetailed.Text, model.Introduction);
                //------------------------------------------

                if (this.MyValidated(model) == false)
                {
                    // The finally block still restores the cursor on this early return.
                    return;
                }
                // Only slots with a newly picked image are uploaded, each under the number plus
                // its slot digit. For example, number W01 and slot 2 give "W012.jpg". The
                // service's return value becomes the stored picture name.
                if (FoodImgArr[0] != null)
                {
                    model.WaterPic1 = Create<IFoodWcfService>().SaveImageFile(string.Format("{0}1.jpg", model.WaterNo), SysHelper.ConvertImageToString(FoodImgArr[0]));
                }
                if (FoodImgArr[1] != null)
                {
                    model.WaterPic2 = Create<IFoodWcfService>().SaveImageFile(string.Format("{0}2.jpg", model.WaterNo), SysHelper.ConvertImageToString(FoodImgArr[1]));
                }
                if (FoodImgArr[2] != null)
                {
                    model.WaterPic3 = Create<IFoodWcfService>().SaveImageFile(string.Format("{0}3.jpg", model.WaterNo), SysHelper.ConvertImageToString(FoodImgArr[2]));
                }
                if (editModel == null)
                {
                    // The insert result is logged as success or failure either way.
                    isok = Create<IDrinkingWaterWcfService>().Insert(model);
                    WriteLog("新增", string.Format("新增饮用水信息：{0}。操作状态：{1}", sbLog.ToString(), (isok ? "成功" : "失败")), state);
                    
                }
                else
                {
                    // The update log lists the new values, then " 修改前 -> ", then the old values
                    // from editModel.
                    isok = Create<IDrinkingWaterWcfService>().Update(model);
                    sbLog.Append(" 修改前 -> ");
                    sbLog.AppendFormat("{0}:{1},", lbNo.Text, editModel.WaterNo);
                    sbLog.AppendFormat("{0}:{1},", lbName.Text, editModel.WaterName);
                    sbLog.AppendFormat("{0}:{1:0.00},", lbCostPrice.Text, editModel.CostPrice);
                    sbLog.AppendFormat("{0}:{1:0.00},", lbDiscountPrice.Text, editModel.DiscountPrice);
                    sbLog.AppendFormat("{0}:{1:0.00},", lbQuantity.Text, editModel.Quantity);
                    sbLog.AppendFormat("{0}:{1:0.00},", lbDeliveryFee.Text, editModel.DeliveryFee);
                    sbLog.AppendFormat("{0}:{1},", lbNutritive.Text, editModel.Nutritive);
                    sbLog.AppendFormat("{0}:{1},", lbFoodDetailed.Text, editModel.Introduction);
                    WriteLog("修改", string.Format("修改饮用水信息：{0}。操作状态：{1}", sbLog.ToString(), (isok ? "成功" : "失败")), state);
                }
                if (isok)
                {
                    this.ShowSuccessTip(this, "操作成功！", 1000, true);
                    // The caller's grid is refreshed before the dialog closes or resets.
                    OnRefreshGrid(sender, e);
                    //如果启用了保存并继续功能，并且点击的是保存并继续按钮，则仅当前页面保存数据
                    if (this.CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        // Save-and-continue clears only the number and name. The prices, texts and
                        // FoodImgArr carry over to the next entry, so images picked earlier are
                        // uploaded again under the next number.
                        model = null;
                        txtNo.Text = "";
                        txtName.Text = "";
                        return;
                    }
                    else
                    {
                        // Closed only after a successful save; a failure keeps the dialog open.
                        this.Close();
                    }
                }
                else
                {
                    this.ShowErrorTip(this, "操作失败！", 1000, true);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the services or conversions is shown, and the dialog stays
                // open.
                this.ShowException(this, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns false and shows a warning at the first failed rule: null model, empty number,
        /// empty name, then a duplicate number or name in any other stored record.
        /// </summary>
        private bool MyValidated(DrinkingWater_Info value)
        {
            if (value == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(value.WaterNo))
            {
                this.ShowWarningTip(this, "请输入" + lbNo.Text, 1000, true);
                txtNo.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(value.WaterName))
            {
                this.ShowWarningTip(this, "请输入" + lbName.Text, 1000, true);
                txtName.Focus();
                return false;
            }
            //判断编号唯一  名称唯一
            DataTable dt = Create<IDrinkingWaterWcfService>().GetDataTable("", "");
            var list = JALVIVIK.Common.ModelConverter.ToList<DrinkingWater_Info>(dt);
            if (list != null)
            {
                foreach (var item in list)
                {
                    // The row with the same ID is skipped, so an edited record does not clash with
                    // its own stored values.
                    if (value.ID == item.ID)
                    {
                        continue;
                    }
                    // For each row the number is checked before the name, so the first matching
                    // row and field decide which warning appears.
                    if (item.WaterNo == value.WaterNo)
                    {
                        this.ShowWarningTip(this, lbNo.Text + "已经存在", 1000, true);
                        txtNo.SelectAll();
                        txtNo.Focus();
                        return false;
                    }
                    if (item.WaterName == value.WaterName)
                    {
                        this.ShowWarningTip(this, lbName.Text + "已经存在", 1000, true);
                        txtName.SelectAll();
                        txtName.Focus();
                        return false;
                    }
                }
            }

            // Reached only when no other row shares the number or the name.
            return true;
        }
    }
}
