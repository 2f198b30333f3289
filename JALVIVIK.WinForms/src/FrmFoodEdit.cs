/*
 * Edit form for a single food record, used both to add and to change one. The parameterless
 * constructor loads the food-type tree and routes clicks on the four picture boxes and their
 * caption labels to one image picker, which keeps newly chosen pictures in FoodImgArr. The
 * constructor taking a Food_Info fills the fields and pictures from that record, and a non-null
 * editModel switches the whole form into update mode. On OK, btnOK_Click builds a fresh Food_Info
 * from the fields and checks it with MyValidated. It then uploads only the newly picked pictures,
 * inserts or updates the record and writes an operation log. Finally it closes the form or clears
 * it for another entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using System.IO;
namespace JALVIVIK.WinForms
{
    public partial class FrmFoodEdit : JALVIVIK.WinUtils.FrmConfirm
    {
        /// <summary>
        /// Null means add mode and non-null means edit mode; only the Food_Info constructor sets
        /// it, and btnOK_Click branches on it twice.
        /// </summary>
        Food_Info editModel = null;
        /// <summary>
        /// Slot i holds the picture chosen this session for pbFoodPic(i+1); a null slot means no
        /// new picture, so btnOK_Click leaves the matching FoodPicN unset on the object it saves.
        /// </summary>
        Image[] FoodImgArr = new Image[4];
        public FrmFoodEdit()
        {
            InitializeComponent();
            // Every construction, including edit, loads all rows ("1=1") as a tree linked by Node
            // and ParentNode, so the tree exists before the edit constructor selects a node in it.
            DataTable fuTree = Create<IFoodTypeWcfService>().GetListTree("ID,FoodTypeName,Node,ParentNode", "FoodType_Info", "1=1", "Node", "ParentNode");
            this.BindingDataToComboBox(this.cbFoodTypeID, fuTree, "ID", "FoodTypeName", "Node", "ParentNode");
            // The four boxes share one handler, which tells them apart by control Name.
            this.pbFoodPic1.Click += new EventHandler(PbFoodPic_Click);
            this.pbFoodPic2.Click += new EventHandler(PbFoodPic_Click);
            this.pbFoodPic3.Click += new EventHandler(PbFoodPic_Click);
            this.pbFoodPic4.Click += new EventHandler(PbFoodPic_Click);
            // Each gray caption label lies on top of its picture box, so a click on the caption
            // must also open the picker.
            this.lbFoodPic1.Click += new EventHandler(lbFoodPic_Click);
            this.lbFoodPic2.Click += new EventHandler(lbFoodPic_Click);
            this.lbFoodPic3.Click += new EventHandler(lbFoodPic_Click);
            this.lbFoodPic4.Click += new EventHandler(lbFoodPic_Click);
        }

        private void lbFoodPic_Click(object sender, EventArgs e)
        {
            // Forwards to the picture box whose caption was clicked, so PbFoodPic_Click always
            // receives a PictureBox as sender; a label outside these four does nothing.
            Label lb = (sender as Label);
            if (lb.Name == this.lbFoodPic1.Name) this.PbFoodPic_Click(pbFoodPic1, e);
            else if (lb.Name == this.lbFoodPic2.Name) this.PbFoodPic_Click(pbFoodPic2, e);
            else if (lb.Name == this.lbFoodPic3.Name) this.PbFoodPic_Click(pbFoodPic3, e);
            else if (lb.Name == this.lbFoodPic4.Name) this.PbFoodPic_Click(pbFoodPic4, e);

        }

        private void PbFoodPic_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.Title = "选择文件";
            ofd.Filter = "jpg|*.jpg|jpeg|*.jpeg|bmp|*.bmp";
            ofd.FileName = System.String.Empty;
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;
            ofd.DefaultExt = "jpg";

            // Only Cancel returns early; any other result goes on to use FileName.
            DialogResult dio = ofd.ShowDialog();
            if (dio == System.Windows.Forms.DialogResult.Cancel)
                return;
            string fileName = ofd.FileName;
            Image objImage = SysHelper.BytesToImage(SysHelper.ImageToBtyes(fileName));
            PictureBox pb = (sender as PictureBox);
            // Box-to-slot mapping is one lower: a pick on pbFoodPic3 goes to FoodImgArr[2] and
            // hides lbFoodPic3.
            if (pb.Name == this.pbFoodPic1.Name)
            {
                FoodImgArr[0] = objImage;
                this.lbFoodPic1.Visible = false;

            }
            else if (pb.Name == this.pbFoodPic2.Name)
            {
                FoodImgArr[1] = objImage;
                this.lbFoodPic2.Visible = false;
            }
            else if (pb.Name == this.pbFoodPic3.Name)
            {
                FoodImgArr[2] = objImage;
                this.lbFoodPic3.Visible = false;
            }
            else if (pb.Name == this.pbFoodPic4.Name)
            {
                FoodImgArr[3] = objImage;
                this.lbFoodPic4.Visible = false;
            }


            // The new picture is shown at once, but it reaches the server only when OK is pressed.
            pb.Image = objImage;
        }

        public FrmFoodEdit(Food_Info m)
            : this()
        {
            // Save-and-continue is switched off in edit mode, so the clearing branch in
            // btnOK_Click can only run when adding.
            CheckSaveAndContinueVisible = false;
            editModel = m;
            if (editModel != null)
            {
                this.txtNo.Text = editModel.FoodNo;
                // The number is locked because it also keys the duplicate check and the stored
                // image file names.
                this.txtNo.ReadOnly = true;
                this.txtName.Text = editModel.FoodName;
                // Null amounts show as 0; for example, a null CostPrice displays as 0.
                this.txtCostPrice.DoubleValue = System.Convert.ToDouble(editModel.CostPrice ?? 0);
                this.txtDiscountPrice.DoubleValue = System.Convert.ToDouble(editModel.DiscountPrice ?? 0);
                this.txtQuantity.DoubleValue = System.Convert.ToDouble(editModel.Quantity ?? 0);
                this.txtPackingFee.DoubleValue = System.Convert.ToDouble(editModel.PackingFee ?? 0);
                this.txtDeliveryFee.DoubleValue = System.Convert.ToDouble(editModel.DeliveryFee ?? 0);
                this.txtNutritive.Text = editModel.Nutritive;
                this.txtFoodDetailed.Text = editModel.FoodDetailed;
                this.txtFoodMaterials.Text = editModel.FoodMaterials;
                this.txtPersonliable.Text = editModel.Personliable;
                // This depends on cbFoodTypeID having been filled by this(), which runs first.
                this.SelectComboTreeNode(this.cbFoodTypeID, editModel.FoodTypeID);

                // Each stored picture path is fetched through its own service proxy and turned
                // back into an Image.
                this.pbFoodPic1.Image = SysHelper.ConvertStringToImage(this.Create<IFoodWcfService>().GetImageFile(editModel.FoodPic1));
                this.pbFoodPic2.Image = SysHelper.ConvertStringToImage(this.Create<IFoodWcfService>().GetImageFile(editModel.FoodPic2));
                this.pbFoodPic3.Image = SysHelper.ConvertStringToImage(this.Create<IFoodWcfService>().GetImageFile(editModel.FoodPic3));
                this.pbFoodPic4.Image = SysHelper.ConvertStringToImage(this.Create<IFoodWcfService>().GetImageFile(editModel.FoodPic4));

                // The "添加图片" caption stays visible only where no picture came back.
                this.lbFoodPic1.Visible = (this.pbFoodPic1.Image is null);
                this.lbFoodPic2.Visible = (this.pbFoodPic2.Image is null);
                this.lbFoodPic3.Visible = (this.pbFoodPic3.Image is null);
                this.lbFoodPic4.Visible = (this.pbFoodPic4.Image is null);
            }

        }
        protected override void btnOK_Click(Object sender, EventArgs e)
        {
            // Every record saved from this form gets IsEnabled = 1.
            int isEnabled = 1;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                bool t = false;
                Food_Info info = new Food_Info();
                // Only a new record gets creator, creation date and merchant from the current
                // user; in edit mode only the ID is copied from editModel, so those fields stay
                // unset on info.
                if (editModel == null)
                {
                    info.CreateBy = CurrentUser.UserModel?.UserID;
                    info.CreateDate = DateTime.Now;
                    info.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    info.ID = editModel.ID;
                }
                info.FoodNo = this.txtNo.Text;
                info.FoodName = this.txtName.Text;
                // Amounts are read back from the text, with ToDecimalEx given 0 as its argument.
                info.CostPrice = this.txtCostPrice.Text.ToDecimalEx(0);
                info.DiscountPrice = this.txtDiscountPrice.Text.ToDecimalEx(0);
                info.Quantity = this.txtQuantity.Text.ToDecimalEx(0);
                info.PackingFee = this.txtPackingFee.Text.ToDecimalEx(0);
                info.DeliveryFee = this.txtDeliveryFee.Text.ToDecimalEx(0);
                info.Nutritive = this.txtNutritive.Text;
                info.FoodDetailed = this.txtFoodDetailed.Text;
                info.FoodMaterials = this.txtFoodMaterials.Text;
                info.Personliable = this.txtPersonliable.Text;
                // FoodTypeID is null when no tree node is selected, which MyValidated's CheckEmpty
                // is there to catch.
                info.FoodTypeID = this.cbFoodTypeID.SelectedNode?.Tag.ToStringEx();
                info.IsEnabled = isEnabled;
                info.ModifyBy = CurrentUser.UserModel?.UserID;
                info.ModifyDate = DateTime.Now;
                //操作记录变量
                StringBuilder sb = new StringBuilder();
                // The log text is label caption, colon, value and comma; amounts use two decimals,
                // so a CostPrice of 12.5 logs as "原价:12.50,".
                sb.AppendFormat("{0}:{1},", this.lbNo.Text, info.FoodNo);
                sb.AppendFormat("{0}:{1},", this.lbName.Text, info.FoodName);
                sb.AppendFormat("{0}:{1:0.00},", this.lbCostPrice.Text, info.CostPrice);
                sb.AppendFormat("{0}:{1:0.00},", this.lbDiscountPrice.Text, info.DiscountPrice);
                sb.AppendFormat("{0}:{1:0.00},", this.lbQuantity.Text, info.Quantity);
                sb.AppendFormat("{0}:{1:0.00},", this.lbPackingFee.Text, info.PackingFee);
                sb.AppendFormat("{0}:{1:0.00},", this.lbDeliveryFee.Text, info.DeliveryFee);
                sb.AppendFormat("{0}:{1},", this.lbNutritive.Text, info.Nutritive);
                sb.AppendFormat("{0}:{1},", this.lbFoodDetailed.Text, info.FoodDetailed);
                sb.AppendFormat("{0}:{1},", this.lbFoodMaterials.Text, info.FoodMaterials);
                sb.AppendFormat("{0}:{1},", this.lbPersonliable.Text, info.Personliable);
                sb.AppendFormat("{0}:{1},", this.lbFoodTypeID.Text, this.cbFoodTypeID.Text);
                //验证字段
                if (!MyValidated(info))
                    return;
                // Pictures are uploaded only after validation passes, so a rejected record sends
                // none. Each file is named FoodNo plus the slot number, so FoodNo "A01" slot 2
                // becomes "A012.jpg", and the returned value is stored in FoodPicN.
                if (FoodImgArr[0] != null)
                    info.FoodPic1 = Create<IFoodWcfService>().SaveImageFile($"{info.FoodNo}1.jpg", SysHelper.ConvertImageToString(FoodImgArr[0]));
                if (FoodImgArr[1] != null)
                    info.FoodPic2 = Create<IFoodWcfService>().SaveImageFile($"{info.FoodNo}2.jpg", SysHelper.ConvertImageToString(FoodImgArr[1]));
                if (FoodImgArr[2] != null)
                    info.FoodPic3 = Create<IFoodWcfService>().SaveImageFile($"{info.FoodNo}3.jpg", SysHelper.ConvertImageToString(FoodImgArr[2]));
                if (FoodImgArr[3] != null)
                    info.FoodPic4 = Create<IFoodWcfService>().SaveImageFile($"{info.FoodNo}4.jpg", SysHelper.ConvertImageToString(FoodImgArr[3]));


                // An insert logs only the new values; an update adds a "修改前" section holding
                // editModel's old values after the new ones.
                if (editModel == null)
                {
                    t = Create<IFoodWcfService>().Insert(info);
                    this.WriteLog("新增", string.Format("新增菜品信息：{0}。操作状态：{1}", sb.ToString(), t ? "成功" : "失败"), 1);
                }
                else
                {
                    t = Create<IFoodWcfService>().Update(info);
                    sb.Append(" 修改前 -> ");
                    sb.AppendFormat("{0}:{1},", this.lbNo.Text, editModel.FoodNo);
                    sb.AppendFormat("{0}:{1},", this.lbName.Text, editModel.FoodName);
                    sb.AppendFormat("{0}:{1:0.00},", this.lbCostPrice.Text, editModel.CostPrice);
                    sb.AppendFormat("{0}:{1:0.00},", this.lbDiscountPrice.Text, editModel.DiscountPrice);
                    sb.AppendFormat("{0}:{1:0.00},", this.lbQuantity.Text, editModel.Quantity);
                    sb.AppendFormat("{0}:{1:0.00},", this.lbPackingFee.Text, editModel.PackingFee);
                    sb.AppendFormat("{0}:{1:0.00},", this.lbDeliveryFee.Text, editModel.DeliveryFee);
                    sb.AppendFormat("{0}:{1},", this.lbNutritive.Text, editModel.Nutritive);
                    sb.AppendFormat("{0}:{1},", this.lbFoodDetailed.Text, editModel.FoodDetailed);
                    sb.AppendFormat("{0}:{1},", this.lbFoodMaterials.Text, editModel.FoodMaterials);
                    sb.AppendFormat("{0}:{1},", this.lbPersonliable.Text, editModel.Personliable);
                    // The old type is logged by editModel.FoodTypeName, while the new one uses the
                    // combo's display text.
                    sb.AppendFormat("{0}:{1},", this.lbFoodTypeID.Text, editModel.FoodTypeName);
                    this.WriteLog("修改", string.Format("修改菜品信息：{0}。操作状态：{1}", sb.ToString(), t ? "成功" : "失败"), 1);
                }
                // On success the grid is refreshed first. In save-and-continue mode only No and
                // Name are cleared, so the other fields and FoodImgArr carry over to the next
                // entry; otherwise the form closes.
                if (t)
                {
                    this.ShowSuccessTip(this, "操作成功！");
                    this.OnRefreshGrid(sender, e);
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        info = null;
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
                    this.ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
            finally
            {
                // This also runs when validation fails and returns early, so the wait cursor never
                // sticks.
                this.Cursor = Cursors.Default;
            }
        }

        private bool MyValidated(Food_Info value)
        {
            // Required fields are checked in order and stop at the first failure, focusing that
            // field: number, then name, then food type.
            if (value == null)
                return false;
            // 1、验证是否为空的 是要验证的字段为空值返回false
            if (string.IsNullOrEmpty(value.FoodNo))
            {
                ShowWarningTip(this, "请输入" + this.lbNo.Text);
                this.txtNo.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(value.FoodName))
            {
                ShowWarningTip(this, "请输入" + this.lbName.Text);
                this.txtName.Focus();
                return false;
            }
            if (!CheckEmpty(cbFoodTypeID, "请选择" + this.lbFoodTypeID.Text))
            {
                return false;
            }
            // 2、验证数据合法性
            DataTable dt = Create<IFoodWcfService>().GetDataTable("", "");//取得菜品表数据用于判断
            IList<Food_Info> lstDept = ModelConverter.ToList<Food_Info>(dt);
            if (lstDept != null)
            {
                foreach (Food_Info item in lstDept)
                {
                    // A record's own row is skipped, so editing ID 5 without renaming passes,
                    // while row ID 7 having the same name fails.
                    if (value.ID == item.ID)
                        continue;
                    if (item.FoodNo == value.FoodNo)
                    {
                        ShowWarningTip(this, this.lbNo.Text + "已经存在");
                        this.txtNo.SelectAll();
                        this.txtNo.Focus();
                        return false;
                    }
                    if (item.FoodName == value.FoodName)
                    {
                        ShowWarningTip(this, this.lbName.Text + "已经存在");
                        this.txtName.SelectAll();
                        this.txtName.Focus();
                        return false;
                    }
                }
            }
            // 3、验证通过返回true
            return true;
        }
    }
}
