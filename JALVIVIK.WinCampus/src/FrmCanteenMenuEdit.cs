/*
 * Lets the user create or edit a canteen menu record: audience kind, organization, content text,
 * date and up to five pictures. The parameterless constructor fills the audience and organization
 * pickers according to the current user's permission type. The overload that takes a record runs
 * it first, then loads that record's fields and pictures from the services. The picture boxes and
 * their overlay labels share one click path, which reads a chosen file into the matching slot of
 * ImgArr. On OK, btnOK_Click builds a record, checks it with MyValidated, uploads each filled
 * slot, then inserts or updates and writes a log entry.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 编辑界面
    /// </summary>
    public partial class FrmCanteenMenuEdit : FrmConfirm
    {

        //编辑对象实体
        private CanteenMenu_Info editModel;
        /// <summary>
        /// Pictures chosen in this session, where index 0 to 4 matches the first to fifth box. A
        /// slot stays null until the user picks a file, and only non-null slots are uploaded on
        /// save.
        /// </summary>
        Image[] ImgArr;

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmCanteenMenuEdit()
        {
            // A null editModel marks create mode; btnOK_Click uses it to choose between a new ID
            // with Insert and the existing ID with Update.
            editModel = null;
            this.ImgArr = new Image[5];
            // InitializeComponent creates the controls, so it has to run before any handler below
            // is attached.
            InitializeComponent();

            // All five boxes share one handler, which tells them apart by the sender's Name.
            pbNoticePicFirst.Click += PbNoticePic_Click;
            pbNoticePicSecond.Click += PbNoticePic_Click;
            pbNoticePicThird.Click += PbNoticePic_Click;
            pbNoticePicFourth.Click += PbNoticePic_Click;
            pbNoticePicFifth.Click += PbNoticePic_Click;

            // Each label sits above its docked box inside the same group box, so a click on it
            // goes to the label; these handlers pass it on to the box.
            lbNoticePicFirst.Click += LbNoticePic_Click;
            lbNoticePicSecond.Click += LbNoticePic_Click;
            lbNoticePicThird.Click += LbNoticePic_Click;
            lbNoticePicFourth.Click += LbNoticePic_Click;
            lbNoticePicFifth.Click += LbNoticePic_Click;

            // Keys are the strings "0", "1" and "2". btnOK_Click turns the selection back into an
            // int, and MyValidated requires an organization when it is 1 or 2.
            BindingDataToComboBox(this.cbCanteenMenuUsers, new List<KeyValuePair<string, string>>()
             {
                new KeyValuePair<string, string>("0", "全部人员")
                , new KeyValuePair<string, string>("1", "指定年级")
                , new KeyValuePair<string, string>("2", "指定班级")
             }, "key", "value");
            this.cbCanteenMenuUsers.SelectedValue = 0;

            // Permission type 0 lists every enabled organization ordered by Node. Type 2 gets the
            // GetListTree result filtered by its own organization ID. Any other type gets only its
            // own enabled organization. Single quotes are doubled because the ID is placed inside
            // a quoted literal in the filter text; a null OrgID leaves an empty literal.
            if (CurrentUser.UserModel?.PermissionsType == 0)
            {
                Util.BindingDataToComboBox(this.cbCanteenMenuUserID, Create<IOrgWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,OrgName,Node,ParentNode"), "ID", "OrgName", "Node", "ParentNode");
            }
            else if (CurrentUser.UserModel?.PermissionsType == 2)
            {
                Util.BindingDataToComboBox(this.cbCanteenMenuUserID, Create<IOrgWcfService>().GetListTree("ID,Node,ParentNode,OrgName", "Org_Info", string.Format("ID='{0}'", CurrentUser.UserModel?.OrgID?.Replace("'", "''")), "Node", "ParentNode"), "ID", "OrgName", "Node", "ParentNode");

            }
            else
            {
                BindingDataToComboBox(this.cbCanteenMenuUserID, Create<IOrgWcfService>().GetDataTable("IsEnabled=1 and ID='" + CurrentUser.UserModel?.OrgID?.Replace("'", "''") + "' order by Node asc", "ID,OrgName,Node,ParentNode"), "ID", "OrgName", "Node", "ParentNode");
            }

            // Starts at the current time; the editing constructor overwrites this afterwards.
            this.dateCanteenMenuDate.Value = DateTime.Now;
        }
        /// <summary>
        /// 修改图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LbNoticePic_Click(object sender, EventArgs e)
        {
            // Forwards to PbNoticePic_Click with the matching box as sender, because that handler
            // picks the slot from the sender's Name. The original event args are passed through.
            Label lbName = sender as Label;
            if (lbName.Name == lbNoticePicFirst.Name)
            {
                this.PbNoticePic_Click(this.pbNoticePicFirst, e);
            }
            else if (lbName.Name == lbNoticePicSecond.Name)
            {
                this.PbNoticePic_Click(this.pbNoticePicSecond, e);
            }
            else if (lbName.Name == lbNoticePicThird.Name)
            {
                this.PbNoticePic_Click(this.pbNoticePicThird, e);
            }
            else if (lbName.Name == lbNoticePicFourth.Name)
            {
                this.PbNoticePic_Click(this.pbNoticePicFourth, e);
            }
            else if (lbName.Name == lbNoticePicFifth.Name)
            {
                this.PbNoticePic_Click(this.pbNoticePicFifth, e);
            }
        }
        /// <summary>
        /// 修改图片图片
        /// </summary>
        private void PbNoticePic_Click(object sender, EventArgs e)
        {
            // The filter offers jpg, jpeg and bmp entries, and FilterIndex 1 selects the first of
            // them.
            OpenFileDialog file = new OpenFileDialog();
            file.Title = "选择文件";
            file.Filter = "jpg|*.jpg|jpeg|*.jpeg|bmp|*.bmp";
            file.FileName = string.Empty;
            file.FilterIndex = 1;
            file.RestoreDirectory = true;
            file.DefaultExt = "jpg";

            DialogResult result = file.ShowDialog();
            // Cancel leaves the slot, the box and the label unchanged; any other result loads the
            // file.
            if (result == DialogResult.Cancel)
            { }
            else
            {
                string fileName = file.FileName;
                // The file is read into bytes and decoded back into an Image. If reading or
                // decoding throws, nothing in ImgArr or the box has changed yet.
                Image image = SysHelper.BytesToImage(SysHelper.ImageToBtyes(fileName));
                PictureBox pb = sender as PictureBox;
                // The name match picks the ImgArr slot and hides that box's prompt label; after
                // the match, the box itself shows the picture.
                if (pb.Name == this.pbNoticePicFirst.Name)
                {
                    this.ImgArr[0] = image;
                    this.lbNoticePicFirst.Visible = false;
                }
                else if (pb.Name == this.pbNoticePicSecond.Name)
                {
                    this.ImgArr[1] = image;
                    this.lbNoticePicSecond.Visible = false;
                }
                else if (pb.Name == this.pbNoticePicThird.Name)
                {
                    this.ImgArr[2] = image;
                    this.lbNoticePicThird.Visible = false;
                }
                else if (pb.Name == this.pbNoticePicFourth.Name)
                {
                    this.ImgArr[3] = image;
                    this.lbNoticePicFourth.Visible = false;
                }
                else if (pb.Name == this.pbNoticePicFifth.Name)
                {
                    this.ImgArr[4] = image;
                    this.lbNoticePicFifth.Visible = false;
                }
                pb.Image = image;
            }
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="m"></param>
        public FrmCanteenMenuEdit(CanteenMenu_Info m)
            : this()
        {
            // Edit mode hides save-and-continue, so a successful save in this mode always closes
            // the form.
            CheckSaveAndContinueVisible = false;
            editModel = m;
            // When m is null, the form stays in create mode with the defaults from the other
            // constructor.
            if (editModel != null)
            {
                // The audience field is nullable; null becomes "0" through GetValueOrDefault, and
                // ToString matches the string keys of the combo.
                this.cbCanteenMenuUsers.SelectedValue = editModel.CanteenMenuUsers.GetValueOrDefault().ToString();
                base.SelectComboTreeNode(this.cbCanteenMenuUserID, editModel.CanteenMenuUserID);
                this.txtCanteenMenuContent.Text = editModel.CanteenMenuContent;
                this.dateCanteenMenuDate.Value = editModel?.CanteenMenuDate ?? DateTime.Now;

                // Stored pictures are fetched through the notice service and only displayed; they
                // are not placed in ImgArr, so btnOK_Click uploads only pictures picked after this
                // point.
                this.pbNoticePicFirst.Image = Create<INoticeWcfService>().GetImageFile(editModel.CanteenMenuPicFirst).ConvertStringToImage();
                this.pbNoticePicSecond.Image = Create<INoticeWcfService>().GetImageFile(editModel.CanteenMenuPicSecond).ConvertStringToImage();
                this.pbNoticePicThird.Image = Create<INoticeWcfService>().GetImageFile(editModel.CanteenMenuPicThird).ConvertStringToImage();
                this.pbNoticePicFourth.Image = Create<INoticeWcfService>().GetImageFile(editModel.CanteenMenuPicFourth).ConvertStringToImage();
                this.pbNoticePicFifth.Image = Create<INoticeWcfService>().GetImageFile(editModel.CanteenMenuPicFifth).ConvertStringToImage();

                // Each prompt label is shown only when no image came back for its box.
                this.lbNoticePicFirst.Visible = this.pbNoticePicFirst.Image == null;
                this.lbNoticePicSecond.Visible = this.pbNoticePicSecond.Image == null;
                this.lbNoticePicThird.Visible = this.pbNoticePicThird.Image == null;
                this.lbNoticePicFourth.Visible = this.pbNoticePicFourth.Image == null;
                this.lbNoticePicFifth.Visible = this.pbNoticePicFifth.Image == null;
            }
        }
        #endregion


        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Every record saved from this form is written as enabled.
            const int Is_Enabled = 1;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                bool ret = false;
                // A new object is built on each save. Only in create mode are the ID, creator,
                // creation date and merchant set; in edit mode, ID is the only value copied from
                // editModel.
                CanteenMenu_Info m = new CanteenMenu_Info();
                if (editModel == null)
                {
                    m.ID = SysHelper.GetNewGuid();
                    m.CreateBy = CurrentUser.UserModel?.UserID;
                    m.CreateDate = DateTime.Now;
                    m.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    m.ID = editModel.ID;
                }
                m.CanteenMenuUsers = this.cbCanteenMenuUsers.SelectedValue.ToIntEx();
                // With no node selected, the organization ID becomes null, and MyValidated rejects
                // that for audience 1 or 2.
                m.CanteenMenuUserID = this.cbCanteenMenuUserID.SelectedNode?.Tag.ToStringEx();
                m.CanteenMenuContent = this.txtCanteenMenuContent.Text;
                m.CanteenMenuDate = this.dateCanteenMenuDate.Value;
                m.IsEnabled = Is_Enabled;
                m.ModifyBy = CurrentUser.UserModel?.UserID;
                m.ModifyDate = DateTime.Now;
                // The log text is built from the label captions and displayed values before
                // validation, but it is written only after the service call.
                StringBuilder sbLog = new StringBuilder();
                sbLog.AppendFormat("{0}:{1},", lbCanteenMenuUsers.Text, cbCanteenMenuUsers.Text);
                sbLog.AppendFormat("{0}:{1},", lbCanteenMenuUserID.Text, cbCanteenMenuUserID.Text);
                sbLog.AppendFormat("{0}:{1},", lbCanteenMenuContent.Text, m.CanteenMenuContent);
                // Validation runs before any upload, so a rejected form sends no pictures.
                if (!MyValidated(m))
                {
                    return;
                }
                // Each picked picture is uploaded under a name made of the file-time ticks, the
                // slot number and ".jpg". For example, ticks 1234567890 in slot 3 give
                // "12345678903.jpg". The returned value goes into the matching picture field;
                // slots that were not picked leave their field unset.
                if (ImgArr[0] != null)
                {
                    m.CanteenMenuPicFirst = Create<ICanteenMenuWcfService>().SaveImageFile(string.Format("{0}1.jpg", DateTime.Now.ToFileTime()), ImgArr[0].ConvertImageToString());
                }
                if (ImgArr[1] != null)
                {
                    m.CanteenMenuPicSecond = Create<ICanteenMenuWcfService>().SaveImageFile(string.Format("{0}2.jpg", DateTime.Now.ToFileTime()), ImgArr[1].ConvertImageToString());
                }
                if (ImgArr[2] != null)
                {
                    m.CanteenMenuPicThird = Create<ICanteenMenuWcfService>().SaveImageFile(string.Format("{0}3.jpg", DateTime.Now.ToFileTime()), ImgArr[2].ConvertImageToString());
                }
                if (ImgArr[3] != null)
                {
                    m.CanteenMenuPicFourth = Create<ICanteenMenuWcfService>().SaveImageFile(string.Format("{0}4.jpg", DateTime.Now.ToFileTime()), ImgArr[3].ConvertImageToString());
                }
                if (ImgArr[4] != null)
                {
                    m.CanteenMenuPicFifth = Create<ICanteenMenuWcfService>().SaveImageFile(string.Format("{0}5.jpg", DateTime.Now.ToFileTime()), ImgArr[4].ConvertImageToString());
                }

                // The log action follows create or edit mode, and ret is recorded as 1 or 0.
                if (editModel == null)
                {
                    ret = Create<ICanteenMenuWcfService>().Insert(m);
                    this.WriteLog("新增", sbLog.ToString(), ret ? 1 : 0, this.Text);
                }
                else
                {
                    ret = Create<ICanteenMenuWcfService>().Update(m);
                    sbLog.Append(" 修改前 -> ");
                    // Edit logs add the previous values; the old audience number 0, 1 or 2 maps to
                    // the same captions as the combo, and any other number logs as empty.
                    sbLog.AppendFormat("{0}:{1},", lbCanteenMenuUsers.Text, editModel.CanteenMenuUsers == 0 ? "全部人员" : editModel.CanteenMenuUsers == 1 ? "指定年级" : editModel.CanteenMenuUsers == 2 ? "指定班级" : "");
                    sbLog.AppendFormat("{0}:{1},", lbCanteenMenuUserID.Text, editModel.OrgName);
                    sbLog.AppendFormat("{0}:{1},", lbCanteenMenuContent.Text, editModel.CanteenMenuContent);
                    this.WriteLog("修改", sbLog.ToString(), ret ? 1 : 0, this.Text);
                }

                if (ret)
                {
                    ShowSuccessTip("操作成功！");
                    OnRefreshGrid(sender, e);
                    // Save-and-continue clears only the content text. Audience, organization,
                    // date, the pictures in ImgArr and the null editModel all stay, so the next
                    // save creates another record with a new ID and uploads those pictures again.
                    if (CheckSaveAndContinueVisible && base.SaveAndContinue)
                    {
                        m = null;

                        this.txtCanteenMenuContent.Text = "";
                    }
                    else
                    {
                        this.Close();
                    }

                }
                else
                {
                    ShowErrorTip("操作失败！");
                }
            }
            catch (Exception ex)
            {
                // Exceptions from service calls or image conversions are shown here, and finally
                // restores the cursor whichever way the method ends.
                ShowException(this, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// 数据验证
        /// </summary>
        /// <param name="value">对象</param>
        /// <returns>true 通过，false 不通过</returns>
        private bool MyValidated(CanteenMenu_Info value)
        {
            // Checks run in order and stop at the first failure, so only one warning appears.
            // CheckEmpty handles the audience combo; the organization is required only for
            // audience 1 or 2; the content must be non-empty, and whitespace-only text passes.
            if (value == null)
            {
                return false;
            }
            if (!CheckEmpty(this.cbCanteenMenuUsers, "请选择" + this.lbCanteenMenuUsers.Text))
            {
                return false;
            }
            if ((value.CanteenMenuUsers == 1 || value.CanteenMenuUsers == 2) && string.IsNullOrEmpty(value.CanteenMenuUserID))
            {
                ShowWarningTip(this, "请选择" + this.lbCanteenMenuUserID.Text, 1000, true);
                return false;
            }
            if (string.IsNullOrEmpty(value.CanteenMenuContent))
            {
                ShowWarningTip(this, "请输入" + this.lbCanteenMenuContent.Text, 1000, true);
                this.txtCanteenMenuContent.Focus();
                return false;
            }
            return true;
        }

        #endregion

    }
}
