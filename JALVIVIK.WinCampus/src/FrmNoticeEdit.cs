/*
 * Runs the dialog that creates or edits a notice: who it goes to, the organization, the text and
 * up to five pictures. The first constructor connects every picture slot and its "添加图片" label to
 * one file-picker handler and fills the organization tree according to the current user's
 * PermissionsType. Picking a file shows it in that slot and stores it in ImgArr at the slot's
 * index, and the second constructor fills the fields and previews from an existing Notice_Info.
 * btnOK_Click builds a fresh Notice_Info, validates it, uploads the picked pictures through
 * INoticeWcfService, then inserts or updates and writes a log entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 新增或修改：通知
    /// </summary>
    public partial class FrmNoticeEdit : FrmConfirm
    {
        /// <summary>
        /// Null means create mode and non-null means edit mode; btnOK_Click branches on it for the
        /// ID and creation fields, Insert versus Update, and the "修改前" part of the log text.
        /// </summary>
        private Notice_Info editModel = null;
        /// <summary>
        /// Holds only pictures picked in this dialog session, with indexes 0 to 4 matching the
        /// First to Fifth slots. Pictures loaded from the server in edit mode are shown in the
        /// PictureBoxes but never put here, so btnOK_Click uploads only newly picked files.
        /// </summary>
        private Image[] ImgArr = new Image[5];//通知的图片

        public FrmNoticeEdit()
        {
            InitializeComponent();
            // Each slot's PictureBox and its label both open the picker; label clicks are routed
            // through LbNoticePic_Click, which passes on the matching PictureBox.
            this.pbNoticePicFirst.Click += new System.EventHandler(this.PbNoticePic_Click);
            this.pbNoticePicSecond.Click += new System.EventHandler(this.PbNoticePic_Click);
            this.pbNoticePicThird.Click += new System.EventHandler(this.PbNoticePic_Click);
            this.pbNoticePicFourth.Click += new System.EventHandler(this.PbNoticePic_Click);
            this.pbNoticePicFifth.Click += new System.EventHandler(this.PbNoticePic_Click);
            this.lbNoticePicFirst.Click += new System.EventHandler(this.LbNoticePic_Click);
            this.lbNoticePicSecond.Click += new System.EventHandler(this.LbNoticePic_Click);
            this.lbNoticePicThird.Click += new System.EventHandler(this.LbNoticePic_Click);
            this.lbNoticePicFourth.Click += new System.EventHandler(this.LbNoticePic_Click);
            this.lbNoticePicFifth.Click += new System.EventHandler(this.LbNoticePic_Click);

            // 绑定下拉框
            BindingDataToComboBox(cbNoticeUsers, new List<KeyValuePair<string, string>> {
                new KeyValuePair<string, string>("0","全部人员"),
                new KeyValuePair<string, string>("1","指定年级"),
                new KeyValuePair<string, string>("2","指定班级"),
            }, "key", "value");
            cbNoticeUsers.SelectedValue = 0;
            //绑定组织构架
            if (CurrentUser.UserModel?.PermissionsType == 0)
            {
                // PermissionsType 0 lists every enabled organization ordered by Node. Type 2 gets
                // the tree under the user's own OrgID, and any other type gets only the user's own
                // organization row. ID becomes the value, OrgName the text, and Node/ParentNode
                // build the hierarchy.
                WinUtils.Util.BindingDataToComboBox(cbNoticeUserID, Create<IOrgWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,OrgName,Node,ParentNode"), "ID", "OrgName", "Node", "ParentNode");
            }
            else if (CurrentUser.UserModel?.PermissionsType == 2)
            {
                WinUtils.Util.BindingDataToComboBox(cbNoticeUserID, Create<IOrgWcfService>().GetListTree("ID,Node,ParentNode,OrgName", "Org_Info", $"ID='{CurrentUser.UserModel?.OrgID}'", "Node", "ParentNode"), "ID", "OrgName", "Node", "ParentNode");
            }
            else
            {
                BindingDataToComboBox(cbNoticeUserID, Create<IOrgWcfService>().GetDataTable("IsEnabled=1 and ID='" + CurrentUser.UserModel?.OrgID + "' order by Node asc", "ID,OrgName,Node,ParentNode"), "ID", "OrgName", "Node", "ParentNode");
            }
        }

        /// <summary>
        /// Matches the clicked label to its slot by Name and calls PbNoticePic_Click with that
        /// slot's PictureBox as sender, because that handler decides the slot from the sender. A
        /// sender matching none of the five labels does nothing.
        /// </summary>
        private void LbNoticePic_Click(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            if (lb.Name == lbNoticePicFirst.Name)
            {
                PbNoticePic_Click(pbNoticePicFirst, e);
            }
            else if (lb.Name == lbNoticePicSecond.Name)
            {
                PbNoticePic_Click(pbNoticePicSecond, e);
            }
            else if (lb.Name == lbNoticePicThird.Name)
            {
                PbNoticePic_Click(pbNoticePicThird, e);
            }
            else if (lb.Name == lbNoticePicFourth.Name)
            {
                PbNoticePic_Click(pbNoticePicFourth, e);
            }
            else if (lb.Name == lbNoticePicFifth.Name)
            {
                PbNoticePic_Click(pbNoticePicFifth, e);
            }
        }

        /// <summary>
        /// Only a Cancel result returns early; otherwise the chosen file is loaded and assigned to
        /// the slot whose PictureBox raised the click.
        /// </summary>
        private void PbNoticePic_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Title = "选择文件";
            OpenFileDialog1.Filter = "jpg|*.jpg|jpeg|*.jpeg|bmp|*.bmp";
            OpenFileDialog1.FileName = string.Empty;
            OpenFileDialog1.FilterIndex = 1;
            OpenFileDialog1.RestoreDirectory = true;
            OpenFileDialog1.DefaultExt = "jpg";
            var win = OpenFileDialog1.ShowDialog();
            if (win == DialogResult.Cancel)
            {
                return;
            }
            string fullFile = OpenFileDialog1.FileName;
            Image img = SysHelper.BytesToImage(SysHelper.ImageToBtyes(fullFile));
            // The sender is always a PictureBox here, either directly or forwarded. For example,
            // clicking lbNoticePicThird arrives as pbNoticePicThird, stores the image in ImgArr[2]
            // and hides that label.
            PictureBox pb = sender as PictureBox;
            if (pb.Name == pbNoticePicFirst.Name)
            {
                ImgArr[0] = img;
                lbNoticePicFirst.Visible = false;
            }
            else if (pb.Name == pbNoticePicSecond.Name)
            {
                ImgArr[1] = img;
                lbNoticePicSecond.Visible = false;
            }
            else if (pb.Name == pbNoticePicThird.Name)
            {
                ImgArr[2] = img;
                lbNoticePicThird.Visible = false;
            }
            else if (pb.Name == pbNoticePicFourth.Name)
            {
                ImgArr[3] = img;
                lbNoticePicFourth.Visible = false;
            }
            else if (pb.Name == pbNoticePicFifth.Name)
            {
                ImgArr[4] = img;
                lbNoticePicFifth.Visible = false;
            }
            pb.Image = img;
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls, combo lists and handlers exist
        /// before values are set. Save-and-continue is hidden for this dialog even when m is null,
        /// in which case it behaves as create mode.
        /// </summary>
        public FrmNoticeEdit(Notice_Info m) : this()
        {
            this.CheckSaveAndContinueVisible = false;
            editModel = m;
            if (editModel != null)
            {
                // A null NoticeUsers becomes 0 and then "0", matching the string keys "0", "1" and
                // "2" bound to the combo box.
                this.cbNoticeUsers.SelectedValue = editModel.NoticeUsers.GetValueOrDefault().ToString();
                this.SelectComboTreeNode(cbNoticeUserID, editModel.NoticeUserID);
                this.txtNoticeContent.Text = editModel.NoticeContent;
                // Each picture is fetched by the name stored on the notice and converted to an
                // Image for preview.
                pbNoticePicFirst.Image = SysHelper.ConvertStringToImage(Create<INoticeWcfService>().GetImageFile(editModel.NoticePicFirst));
                pbNoticePicSecond.Image = SysHelper.ConvertStringToImage(Create<INoticeWcfService>().GetImageFile(editModel.NoticePicSecond));
                pbNoticePicThird.Image = SysHelper.ConvertStringToImage(Create<INoticeWcfService>().GetImageFile(editModel.NoticePicThird));
                pbNoticePicFourth.Image = SysHelper.ConvertStringToImage(Create<INoticeWcfService>().GetImageFile(editModel.NoticePicFourth));
                pbNoticePicFifth.Image = SysHelper.ConvertStringToImage(Create<INoticeWcfService>().GetImageFile(editModel.NoticePicFifth));
                // A slot's "添加图片" label stays visible only when no image could be loaded for it.
                lbNoticePicFirst.Visible = pbNoticePicFirst.Image == null;
                lbNoticePicSecond.Visible = pbNoticePicSecond.Image == null;
                lbNoticePicThird.Visible = pbNoticePicThird.Image == null;
                lbNoticePicFourth.Visible = pbNoticePicFourth.Image == null;
                lbNoticePicFifth.Visible = pbNoticePicFifth.Image == null;
            }
        }

        /// <summary>
        /// Builds the record, writes the log text, validates, uploads pictures, then inserts or
        /// updates. The finally block restores the cursor even when validation returns early.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                bool result = false;
                Notice_Info m = new Notice_Info();
                if (editModel == null)
                {
                    // Only a new record gets an ID, creator, creation date and merchant; an edit
                    // copies just the existing ID.
                    m.ID = SysHelper.GetNewGuid();
                    m.CreateBy = CurrentUser.UserModel?.UserID;
                    m.CreateDate = DateTime.Now;
                    m.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    m.ID = editModel.ID;
                }
                m.NoticeUsers = Extend.ToIntEx(this.cbNoticeUsers.SelectedValue);
                // The organization is taken from the selected tree node's Tag; it is null when no
                // node is selected.
                m.NoticeUserID = this.cbNoticeUserID.SelectedNode?.Tag.ToStringEx();
                m.NoticeContent = this.txtNoticeContent.Text;
                m.IsEnabled = 1;
                m.ModifyBy = CurrentUser.UserModel?.UserID;
                m.ModifyDate = DateTime.Now;
                //日志内容
                StringBuilder stb = new StringBuilder();
                stb.AppendFormat("{0}:{1},", this.lbNoticeUsers.Text, this.cbNoticeUsers.Text);
                stb.AppendFormat("{0}:{1},", this.lbNoticeUserID.Text, this.cbNoticeUserID.Text);
                stb.AppendFormat("{0}:{1},", this.lbNoticeContent.Text, m.NoticeContent);
                // Validation runs before any upload, so an invalid form sends no pictures to the
                // service.
                if (!MyValidated(m)) { return; }
                if (ImgArr[0] != null)
                {
                    // The file name is DateTime.Now.ToFileTime() followed by the slot digit 1 to 5
                    // and ".jpg". If ToFileTime returned 1000, the first slot would be named
                    // "10001.jpg". The service's return value becomes the stored picture field.
                    m.NoticePicFirst = Create<INoticeWcfService>().SaveImageFile(DateTime.Now.ToFileTime() + "1.jpg", SysHelper.ConvertImageToString(ImgArr[0]));
                }
                if (ImgArr[1] != null)
                {
                    m.NoticePicSecond = Create<INoticeWcfService>().SaveImageFile(DateTime.Now.ToFileTime() + "2.jpg", SysHelper.ConvertImageToString(ImgArr[1]));
                }
                if (ImgArr[2] != null)
                {
                    m.NoticePicThird = Create<INoticeWcfService>().SaveImageFile(DateTime.Now.ToFileTime() + "3.jpg", SysHelper.ConvertImageToString(ImgArr[2]));
                }
                if (ImgArr[3] != null)
                {
                    m.NoticePicFourth = Create<INoticeWcfService>().SaveImageFile(DateTime.Now.ToFileTime() + "4.jpg", SysHelper.ConvertImageToString(ImgArr[3]));
                }
                if (ImgArr[4] != null)
                {
                    m.NoticePicFifth = Create<INoticeWcfService>().SaveImageFile(DateTime.Now.ToFileTime() + "5.jpg", SysHelper.ConvertImageToString(ImgArr[4]));
                }
                if (editModel == null)
                {
                    result = Create<INoticeWcfService>().Insert(m);
                    WriteLog("新增", stb.ToString(), result ? 1 : 0, this.Text);
                }
                else
                {
                    result = Create<INoticeWcfService>().Update(m);
                    stb.Append(" 修改前 -> ");
                    // The old audience is mapped back to the same captions as the combo box: 0, 1
                    // and 2 give 全部人员, 指定年级 and 指定班级, and any other value gives an empty string.
                    stb.AppendFormat("{0}:{1},", lbNoticeUsers.Text,(editModel.NoticeUsers == 0) ? "全部人员" : (editModel.NoticeUsers == 1) ? "指定年级" : (editModel.NoticeUsers == 2) ? "指定班级":"");
                    stb.AppendFormat("{0}:{1},", this.lbNoticeUserID.Text, this.editModel.OrgName);
                    stb.AppendFormat("{0}:{1},", this.lbNoticeContent.Text, editModel.NoticeContent);
                    WriteLog("修改", stb.ToString(), result ? 1 : 0, this.Text);
                }
                // On success the owner grid is refreshed. The dialog then either stays open for
                // another entry or closes; save-and-continue can only apply in create mode because
                // the edit constructor hides it.
                if (result)
                {
                    ShowSuccessTip(this, "操作成功！");
                    OnRefreshGrid(sender, e);
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        m = null;
                        // Only the content text is cleared; the audience, organization and picture
                        // slots keep their current values.
                        this.txtNoticeContent.Text = "";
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
                // Any exception from the services or conversions is shown to the user instead of
                // being thrown further.
                ShowException(this, ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 自定义验证数据完整性
        /// </summary>
        private bool MyValidated(Notice_Info value)
        {
            // Stops at the first failed check and shows a warning. An audience must be chosen.
            // Types 1 and 2 also require an organization, while type 0 does not. The content must
            // be non-empty, and whitespace-only text passes this check.
            if (value == null) { return false; }
            if (!CheckEmpty(cbNoticeUsers, "请选择" + lbNoticeUsers.Text)) { return false; }
            if (value.NoticeUsers == 1 || value.NoticeUsers == 2)
            {
                if (string.IsNullOrEmpty(value.NoticeUserID))
                {
                    ShowWarningTip(this, "请选择" + lbNoticeUserID.Text);
                    return false;
                }
            }
            if (string.IsNullOrEmpty(value.NoticeContent))
            {
                ShowWarningTip(this, "请输入" + lbNoticeContent.Text);
                this.txtNoticeContent.Focus();
                return false;
            }

            return true;
        }
    }
}
