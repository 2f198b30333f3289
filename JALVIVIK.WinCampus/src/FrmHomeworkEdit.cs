/*
 * Lets the user add a new homework record or edit an existing one. The constructors wire up the
 * five picture slots, fill the audience combo and the organization tree according to the user's
 * PermissionsType, and switch between the organization tree and a member-picking button. In edit
 * mode the record and its stored pictures are loaded through IHomeworkWcfService. btnOK_Click
 * builds a Homework_Info, collects de-duplicated member IDs, validates, uploads only newly picked
 * pictures, then inserts or updates and writes a log line. Three fields carry state between these
 * steps: editModel (insert or update), ImgArr (pictures picked in this session) and MemberList
 * (filled by FrmMemberTransfer).
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary> 作业 (新增/修改) </summary>
    public partial class FrmHomeworkEdit : FrmConfirm
    {
        /// <summary>
        /// Null means a new record. Only the Homework_Info constructor sets it, and btnOK_Click
        /// uses it to choose Insert or Update and to reuse the existing ID.
        /// </summary>
        Homework_Info editModel = null;
        /// <summary>
        /// Slots 0 to 4 match the first to fifth picture boxes. A slot is filled only when the user
        /// picks a file here; pictures loaded from the server in edit mode are displayed but not
        /// placed in this array, so btnOK_Click does not upload them again.
        /// </summary>
        Image[] ImgArr = new Image[5];
        /// <summary>
        /// Set from the sender of FrmMemberTransfer's RefreshGrid event. btnOK_Click reads each
        /// item's ID and MemberName by property name through SysHelper.GetPropertyValue.
        /// </summary>
        private List<object> MemberList;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmHomeworkEdit()
        {
            InitializeComponent();
            // The box and its "add picture" label both open the file picker. Label clicks are
            // forwarded to the matching box by LbHomeworkPic_Click.
            pbHomeworkPicFirst.Click += PbHomeworkPic_Click;
            pbHomeworkPicSecond.Click += PbHomeworkPic_Click;
            pbHomeworkPicThird.Click += PbHomeworkPic_Click;
            pbHomeworkPicFourth.Click += PbHomeworkPic_Click;
            pbHomeworkPicFifth.Click += PbHomeworkPic_Click;
            lbHomeworkPicFirst.Click += LbHomeworkPic_Click;
            lbHomeworkPicSecond.Click += LbHomeworkPic_Click;
            lbHomeworkPicThird.Click += LbHomeworkPic_Click;
            lbHomeworkPicFourth.Click += LbHomeworkPic_Click;
            lbHomeworkPicFifth.Click += LbHomeworkPic_Click;
            // Key "0" means a designated class and "1" means designated persons. The
            // SelectedValueChanged handler and btnOK_Click read the key through ToIntEx.
            BindingDataToComboBox(cbHomeworkUsers, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("0","指定班级"),
                new KeyValuePair<string, string>("1","指定人员")
            }, "key", "value");
            cbHomeworkUsers.SelectedValue = 0;
            // PermissionsType 0 loads every enabled organization ordered by Node. 2 loads the tree
            // built from the user's own OrgID through GetListTree. Any other value, including a
            // null user, loads only the user's own organization. Single quotes in OrgID are
            // doubled before it is placed in the filter string.
            if (CurrentUser.UserModel?.PermissionsType == 0)
            {
                Util.BindingDataToComboBox(this.cbHomeworkUserID, base.Create<IOrgWcfService>().GetDataTable(string.Format("IsEnabled=1 order by Node asc"), "ID,OrgName,Node,ParentNode"), "ID", "OrgName", "Node", "ParentNode");
            }
            else if (CurrentUser.UserModel?.PermissionsType == 2)
            {
                Util.BindingDataToComboBox(this.cbHomeworkUserID, base.Create<IOrgWcfService>().GetListTree("ID,Node,ParentNode,OrgName", "Org_Info", string.Format("ID='{0}'", CurrentUser.UserModel?.OrgID?.Replace("'", "''")), "Node", "ParentNode"), "ID", "OrgName", "Node", "ParentNode");
            }
            else
            {
                BindingDataToComboBox(this.cbHomeworkUserID, base.Create<IOrgWcfService>().GetDataTable(string.Format("IsEnabled=1 and ID='{0}' order by Node asc", CurrentUser.UserModel?.OrgID?.Replace("'", "''")), "ID,OrgName,Node,ParentNode"), "ID", "OrgName", "Node", "ParentNode");
            }
            // The member button takes the tree's position, and the handler below keeps only one of
            // the two visible at a time.
            btnSelectMember.Visible = false;
            btnSelectMember.Location = cbHomeworkUserID.Location;
            cbHomeworkUsers.SelectedValueChanged += (s, e) =>
            {
                // Value 1 hides the organization tree and its label and shows the member button.
                // Any other value restores the tree and clears members picked earlier, so they
                // cannot end up in MemberIDArray.
                if (cbHomeworkUsers.SelectedValue.ToIntEx(0) == 1)
                {
                    btnSelectMember.Visible = true;
                    lbHomeworkUserID.Visible = cbHomeworkUserID.Visible = false;
                }
                else
                {
                    btnSelectMember.Visible = false;
                    lbHomeworkUserID.Visible = cbHomeworkUserID.Visible = true;
                    MemberList?.Clear();
                }
            };
            dateHomeworkDate.Value = DateTime.Now;
        }


        /// <summary>
        /// Labels are matched by Name, not by reference. A sender that is none of the five labels
        /// does nothing.
        /// </summary>
        private void LbHomeworkPic_Click(object sender, EventArgs e)
        {
            var lb = sender as System.Windows.Forms.Label;
            if (lb.Name == lbHomeworkPicFirst.Name)
            {
                PbHomeworkPic_Click(pbHomeworkPicFirst, e);
            }
            else if (lb.Name == lbHomeworkPicSecond.Name)
            {
                PbHomeworkPic_Click(pbHomeworkPicSecond, e);
            }
            else if (lb.Name == lbHomeworkPicThird.Name)
            {
                PbHomeworkPic_Click(pbHomeworkPicThird, e);
            }
            else if (lb.Name == lbHomeworkPicFourth.Name)
            {
                PbHomeworkPic_Click(pbHomeworkPicFourth, e);
            }
            else if (lb.Name == lbHomeworkPicFifth.Name)
            {
                PbHomeworkPic_Click(pbHomeworkPicFifth, e);
            }
        }

        /// <summary>
        /// Opens a picker for jpg, jpeg or bmp files. On Cancel nothing changes; any other result
        /// loads the picture into the clicked box. The matching ImgArr slot is filled and its
        /// overlay label hidden.
        /// </summary>
        private void PbHomeworkPic_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "选择文件";
            dlg.Filter = "jpg|*.jpg|jpeg|*.jpeg|bmp|*.bmp";
            dlg.FileName = string.Empty;
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = true;
            dlg.DefaultExt = "jpg";
            var result = dlg.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            var filename = dlg.FileName;
            // The file is read into bytes, and the image is built from those bytes rather than
            // opened straight from the path.
            var m = SysHelper.BytesToImage(SysHelper.ImageToBtyes(filename));
            var p = sender as PictureBox;
            if (p.Name == pbHomeworkPicFirst.Name)
            {
                ImgArr[0] = m;
                lbHomeworkPicFirst.Visible = false;
            }
            else if (p.Name == pbHomeworkPicSecond.Name)
            {
                ImgArr[1] = m;
                lbHomeworkPicSecond.Visible = false;
            }
            else if (p.Name == pbHomeworkPicThird.Name)
            {
                ImgArr[2] = m;
                lbHomeworkPicThird.Visible = false;
            }
            else if (p.Name == pbHomeworkPicFourth.Name)
            {
                ImgArr[3] = m;
                lbHomeworkPicFourth.Visible = false;
            }
            else if (p.Name == pbHomeworkPicFifth.Name)
            {
                ImgArr[4] = m;
                lbHomeworkPicFifth.Visible = false;
            }
            p.Image = m;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmHomeworkEdit(Homework_Info m) : this()
        {
            // Edit mode hides save-and-continue, so a successful save always closes the form.
            CheckSaveAndContinueVisible = false;
            this.editModel = m;
            if (editModel != null)
            {
                // A null HomeworkUsers becomes 0, which selects class mode. The visibility block
                // below repeats the handler's rules so the form shows the right controls either
                // way.
                cbHomeworkUsers.SelectedValue = editModel.HomeworkUsers.GetValueOrDefault().ToString();
                if (cbHomeworkUsers.SelectedValue.ToIntEx(0) == 1)
                {
                    btnSelectMember.Visible = true;
                    lbHomeworkUserID.Visible = cbHomeworkUserID.Visible = false;
                }
                else
                {
                    btnSelectMember.Visible = false;
                    lbHomeworkUserID.Visible = cbHomeworkUserID.Visible = true;
                    MemberList?.Clear();
                }
                SelectComboTreeNode(cbHomeworkUserID, editModel.HomeworkUserID);
                dateHomeworkDate.Value = editModel?.HomeworkDate ?? DateTime.Now;
                txtHomeworkContent.Text = editModel.HomeworkContent;

                // Each stored picture field is fetched from the service and converted to an Image.
                // Each "add picture" label stays visible only where no image came back.
                pbHomeworkPicFirst.Image = Common.SysHelper.ConvertStringToImage(base.Create<IHomeworkWcfService>().GetImageFile(editModel.HomeworkPicFirst));
                pbHomeworkPicSecond.Image = Common.SysHelper.ConvertStringToImage(base.Create<IHomeworkWcfService>().GetImageFile(editModel.HomeworkPicSecond));
                pbHomeworkPicThird.Image = Common.SysHelper.ConvertStringToImage(base.Create<IHomeworkWcfService>().GetImageFile(editModel.HomeworkPicThird));
                pbHomeworkPicFourth.Image = Common.SysHelper.ConvertStringToImage(base.Create<IHomeworkWcfService>().GetImageFile(editModel.HomeworkPicFourth));
                pbHomeworkPicFifth.Image = Common.SysHelper.ConvertStringToImage(base.Create<IHomeworkWcfService>().GetImageFile(editModel.HomeworkPicFifth));
                lbHomeworkPicFirst.Visible = pbHomeworkPicFirst.Image == null;
                lbHomeworkPicSecond.Visible = pbHomeworkPicSecond.Image == null;
                lbHomeworkPicThird.Visible = pbHomeworkPicThird.Image == null;
                lbHomeworkPicFourth.Visible = pbHomeworkPicFourth.Image == null;
                lbHomeworkPicFifth.Visible = pbHomeworkPicFifth.Image == null;
            }
        }

        /// <summary>
        /// 确定按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Saved records are always written as enabled.
            var IsEnabled = 1;
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                var result = false;
                Homework_Info model = new Homework_Info();
                // A new record gets a fresh GUID plus creator, creation time and merchant. An
                // edited record gets only its old ID, so this code does not copy the creation
                // fields onto the model.
                if (editModel == null)
                {
                    model.ID = SysHelper.GetNewGuid();
                    model.CreateBy = CurrentUser.UserModel?.UserID;
                    model.CreateDate = DateTime.Now;
                    model.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    model.ID = editModel.ID;
                }
                model.HomeworkUsers = cbHomeworkUsers.SelectedValue.ToIntEx(0);
                // The organization ID comes from the selected node's Tag. It is null when no node
                // is selected, which MyValidated rejects in class mode.
                model.HomeworkUserID = cbHomeworkUserID.SelectedNode?.Tag.ToStringEx();
                model.HomeworkDate = dateHomeworkDate.Value;
                model.HomeworkContent = txtHomeworkContent.Text;
                model.IsEnabled = IsEnabled;
                model.ModifyBy = CurrentUser.UserModel?.UserID;
                model.ModifyDate = DateTime.Now;
                // Builds the log text as "label:value," pairs taken from the displayed controls.
                var sb = new StringBuilder();
                sb.AppendFormat("{0}:{1},", lbHomeworkUsers.Text, cbHomeworkUsers.Text);
                sb.AppendFormat("{0}:{1},", lbHomeworkUserID.Text, cbHomeworkUserID.Text);
                sb.AppendFormat("{0}:{1},", lbHomeworkDate.Text, dateHomeworkDate.Text);
                sb.AppendFormat("{0}:{1},", lbHomeworkContent.Text, model.HomeworkContent);
                // Used only in person mode with picked members. Empty and repeated IDs are
                // skipped. For example, items with IDs A, A, empty and B give MemberIDArray [A,
                // B], and two names are logged, each followed by "|".
                if (model.HomeworkUsers == 1 && MemberList?.Count > 0)
                {
                    sb.AppendFormat("{0}:", "人员列表");
                    var list = new List<string>();
                    foreach (var item in MemberList)
                    {
                        var id = SysHelper.GetPropertyValue(item, "ID");
                        if (string.IsNullOrEmpty(id) || list.Contains(id)) continue;
                        list.Add(id);
                        var name = SysHelper.GetPropertyValue(item, "MemberName");
                        sb.AppendFormat("{0}|", name);
                    }
                    model.MemberIDArray = list.ToArray();
                }
                // Validation runs before any upload, so a rejected form sends no pictures to the
                // service.
                if (!MyValidated(model))
                {
                    return;
                }
                // Each newly picked picture is uploaded under a name made of
                // DateTime.Now.ToFileTime(), the slot digit 1 to 5 and ".jpg". The service's
                // return value is stored in the matching picture field.
                if (ImgArr[0] != null)
                {
                    model.HomeworkPicFirst = base.Create<IHomeworkWcfService>().SaveImageFile(string.Format("{0}1.jpg", DateTime.Now.ToFileTime()), Common.SysHelper.ConvertImageToString(ImgArr[0]));
                }
                if (ImgArr[1] != null)
                {
                    model.HomeworkPicSecond = base.Create<IHomeworkWcfService>().SaveImageFile(string.Format("{0}2.jpg", DateTime.Now.ToFileTime()), Common.SysHelper.ConvertImageToString(ImgArr[1]));
                }
                if (ImgArr[2] != null)
                {
                    model.HomeworkPicThird = base.Create<IHomeworkWcfService>().SaveImageFile(string.Format("{0}3.jpg", DateTime.Now.ToFileTime()), Common.SysHelper.ConvertImageToString(ImgArr[2]));
                }
                if (ImgArr[3] != null)
                {
                    model.HomeworkPicFourth = base.Create<IHomeworkWcfService>().SaveImageFile(string.Format("{0}4.jpg", DateTime.Now.ToFileTime()), Common.SysHelper.ConvertImageToString(ImgArr[3]));
                }
                if (ImgArr[4] != null)
                {
                    model.HomeworkPicFifth = base.Create<IHomeworkWcfService>().SaveImageFile(string.Format("{0}5.jpg", DateTime.Now.ToFileTime()), Common.SysHelper.ConvertImageToString(ImgArr[4]));
                }
                // The log result is 1 on success and 0 on failure.
                if (editModel == null)
                {
                    result = base.Create<IHomeworkWcfService>().Insert(model);
                    WriteLog("新增", sb.ToString(), result ? 1 : 0, this.Text);
                }
                else
                {
                    result = base.Create<IHomeworkWcfService>().Update(model);
                    // For edits, the previous values from editModel are appended. HomeworkUsers 0
                    // and 1 map back to the two combo captions; any other value logs an empty
                    // string.
                    sb.Append(" 修改前 -> ");
                    sb.AppendFormat("{0}:{1},", lbHomeworkUsers.Text, editModel.HomeworkUsers == 0 ? "指定班级" : (editModel.HomeworkUsers == 1 ? "指定人员" : ""));
                    sb.AppendFormat("{0}:{1},", lbHomeworkUserID.Text, editModel.OrgName);
                    sb.AppendFormat("{0}:{1},", lbHomeworkDate.Text, editModel.HomeworkDate);
                    sb.AppendFormat("{0}:{1},", lbHomeworkContent.Text, editModel.HomeworkContent);
                    WriteLog("修改", sb.ToString(), result ? 1 : 0, this.Text);
                }
                if (result)
                {
                    base.ShowSuccessTip(this, "操作成功！", 1000, true);
                    OnRefreshGrid(sender, e);
                    // Save-and-continue keeps the form open and clears only the content text. The
                    // selections, ImgArr and MemberList keep their current values.
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        model = null;
                        txtHomeworkContent.Text = "";
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    base.ShowErrorTip(this, "操作失败！", 1000, true);
                }
            }
            catch (Exception ex)
            {
                // Any exception from building, uploading or saving is shown in a dialog, and
                // finally restores the cursor in every case.
                this.ShowException(this, ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>验证输入框内容是否合法</summary>
        private bool MyValidated(Homework_Info value)
        {
            // Checks run in order, and the first failure shows a tip and returns false. Class mode
            // needs an organization, person mode needs at least one member ID, and empty content
            // also moves focus to the text box.
            if (value == null)
            {
                return false;
            }
            if (!CheckEmpty(cbHomeworkUsers, "请选择" + lbHomeworkUsers.Text))
            {
                return false;
            }
            if (value.HomeworkUsers == 0 && string.IsNullOrEmpty(value.HomeworkUserID))
            {
                ShowWarningTip(this, "请选择" + lbHomeworkUserID.Text, 1000, true);
                return false;
            }
            if (value.HomeworkUsers == 1 && (value.MemberIDArray == null || value.MemberIDArray.Length == 0))
            {
                ShowWarningTip(this, "请选择" + lbHomeworkUsers.Text, 1000, true);
                return false;
            }
            if (string.IsNullOrEmpty(value.HomeworkContent))
            {
                ShowWarningTip(this, "请输入" + lbHomeworkContent.Text, 1000, true);
                txtHomeworkContent.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// The transfer form is initialized before it is shown modally. Its RefreshGrid sender
        /// replaces MemberList; a sender that is not a List&lt;object&gt; sets it to null.
        /// </summary>
        private void btnSelectMember_Click(object sender, EventArgs e)
        {
            var frm = new FrmMemberTransfer() { Text = "选择人员" };
            frm.Initialize();
            frm.RefreshGrid += (s, ee) =>
            {
                MemberList = (s as List<object>);
            };
            frm.ShowDialog();
        }
    }
}
