/*
 * Lets a user write or edit a headmaster message: pick a target mode (an organisation from a tree,
 * or members picked in a separate dialog), type the content, and attach up to five pictures. The
 * parameterless constructor wires the picture slots and binds both combo boxes. The editing
 * constructor chains to it and then fills the controls from an existing record, downloading its
 * stored pictures. Newly chosen pictures wait in ImgArr by slot index and are uploaded only when
 * OK passes validation, just before the insert or update and its log entry. MemberList is filled
 * by the member dialog, cleared when leaving member mode, and read on save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Sunny.UI;
using System.Text;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;

namespace JALVIVIK.WinForms
{
    public partial class FrmHeadmasterMessageEdit : FrmConfirm
    {
        #region 变量

        /// <summary>
        /// 操作模型对象
        /// </summary>

		HeadmasterMessage_Info editModel = null;
        /// <summary>
        /// One slot per picture box, index 0 for First through 4 for Fifth; a null slot means no
        /// new picture was chosen there, so nothing is uploaded for it.
        /// </summary>
        Image[] ImgArr = new Image[5] ;
        /// <summary>
        /// Holds the untyped member objects returned by the member dialog; it stays null until that
        /// dialog raises RefreshGrid.
        /// </summary>
        List<Object> MemberList;

        #endregion

        #region 构造函数

        /// <summary>
        /// 数据初始化
        /// </summary>
        public FrmHeadmasterMessageEdit()
        {
            // The designer controls must exist before the handlers below are attached and the
            // combos are bound.
            InitializeComponent();
            // All five boxes share one handler, which tells the slots apart by the sender's Name.
            pbHomeworkPicFirst.Click += PbHomeworkPic_Click;
            pbHomeworkPicSecond.Click += PbHomeworkPic_Click;
            pbHomeworkPicThird.Click += PbHomeworkPic_Click;
            pbHomeworkPicFourth.Click += PbHomeworkPic_Click;
            pbHomeworkPicFifth.Click += PbHomeworkPic_Click;

            // The prompt labels sit on top of their picture boxes, so clicks on them are forwarded
            // to the same picker.
            lbHomeworkPicFirst.Click += LbHomeworkPic_Click;
            lbHomeworkPicSecond.Click += LbHomeworkPic_Click;
            lbHomeworkPicThird.Click += LbHomeworkPic_Click;
            lbHomeworkPicFourth.Click += LbHomeworkPic_Click;
            lbHomeworkPicFifth.Click += LbHomeworkPic_Click; 

            // Keys "0" and "1" become MessageUsers on save: 0 targets an organisation, 1 targets
            // picked members.
            List<KeyValuePair<string,string>> dtUsers = new List<KeyValuePair<string, string>>();
            dtUsers.Add( new KeyValuePair<string, string>("0", "指定班级"));
            dtUsers.Add( new KeyValuePair<string, string>("1", "指定人员"));
            BindingDataToComboBox(cbHomeworkUsers, dtUsers,"key","value");
            cbHomeworkUsers.SelectedValue = 0;

            // The organisation tree depends on the user's PermissionsType: 0 binds every enabled
            // organisation, 2 binds a tree built from the user's own OrgID, and any other value
            // binds only the user's own organisation row.
            if ( CurrentUser.UserModel?.PermissionsType == 0 )
            {
                Util.BindingDataToComboBox(cbHomeworkUserID, Create<IOrgWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,OrgName,Node,ParentNode"), "ID", "OrgName", "Node", "ParentNode");
            }
            else if (CurrentUser.UserModel?.PermissionsType == 2)
            {
                Util.BindingDataToComboBox(cbHomeworkUserID, Create<IOrgWcfService>().GetListTree("ID,Node,ParentNode,OrgName", "Org_Info", string.Format("ID='{0}'", CurrentUser.UserModel?.OrgID), "Node", "ParentNode"), "ID", "OrgName", "Node", "ParentNode");
            }
            else
            {
                BindingDataToComboBox(cbHomeworkUserID, Create<IOrgWcfService>().GetDataTable("IsEnabled=1 and ID='" + CurrentUser.UserModel?.OrgID + "' order by Node asc", "ID,OrgName,Node,ParentNode"), "ID", "OrgName", "Node", "ParentNode");
            }  
            
            // Hidden at start because the default mode is the organisation mode.
            btnSelectMember.Visible = false;
			
			// The button takes the tree combo's spot, so the two swap in place when the mode
			// changes.
			btnSelectMember.Location = cbHomeworkUserID.Location ;
            // Mode 1 shows the member button and hides the organisation picker; any other value
            // restores the picker and empties MemberList so stale members aren't saved.
            cbHomeworkUsers.SelectedValueChanged += (s, e) =>
            {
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

        }

        /// <summary>
        /// Maps each label to its own picture box by Name and calls the picker with that box as
        /// sender. A label with any other name does nothing.
        /// </summary>
        private void LbHomeworkPic_Click(object sender, EventArgs e)
        {
            Label lb = sender as Label;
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
        /// Lets the user choose one JPG, JPEG or BMP file, then shows it in the clicked box and
        /// stores it in the matching ImgArr slot.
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

            DialogResult result = dlg.ShowDialog();

            // Cancel leaves both the box and its slot unchanged.
            if (result == DialogResult.Cancel)
            {
                return;

            }
            else
            {
                //选中的文件
                string path = dlg.FileName;
                // Reads the file into bytes and rebuilds the image from them.
                Image img = SysHelper.BytesToImage(SysHelper.ImageToBtyes(path));
                // The sender must be one of the five picture boxes; the label handler guarantees
                // this by passing the box, not the label.
                PictureBox pb = (sender as PictureBox);
                if (pb.Name == pbHomeworkPicFirst.Name)
                {
                    ImgArr[0] = img;
                    lbHomeworkPicFirst.Visible = false;
                }
                else if (pb.Name == pbHomeworkPicSecond.Name)
                {
                    ImgArr[1] = img;
                    lbHomeworkPicSecond.Visible = false;
                }
                else if (pb.Name == pbHomeworkPicThird.Name)
                {
                    ImgArr[2] = img;
                    lbHomeworkPicThird.Visible = false;
                }
                else if (pb.Name == pbHomeworkPicFourth.Name)
                {
                    ImgArr[3] = img;
                    lbHomeworkPicFourth.Visible = false;
                }
                else if (pb.Name == pbHomeworkPicFifth.Name)
                {
                    ImgArr[4] = img;
                    lbHomeworkPicFifth.Visible = false;
                }
                // Set after the slot branch, so the box shows the image even when its name matches
                // no slot.
                pb.Image = img;
            }
        }

        /// <summary>
        /// 新增、修改初始化
        /// </summary>
        public FrmHeadmasterMessageEdit(HeadmasterMessage_Info m) : this()
        {
            // Save-and-continue is turned off for this constructor, so only the parameterless form
            // can stay open after saving.
            CheckSaveAndContinueVisible = false ;
            editModel = m;
            if ( editModel != null )
            {
                // The stored mode is converted to a string to match the combo's "0"/"1" keys.
                // Visibility is then set directly so it matches the loaded mode whether or not the
                // change handler runs.
                cbHomeworkUsers.SelectedValue =editModel.MessageUsers.GetValueOrDefault().ToString();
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
				// Selects the node whose value equals the stored MessageUserID.
				SelectComboTreeNode(cbHomeworkUserID, editModel.MessageUserID);
				txtHomeworkContent.Text = editModel.MessageContent;

                // Each stored picture is fetched and converted for display only; these images are
                // not copied into ImgArr.
                pbHomeworkPicFirst.Image = Create<IHomeworkWcfService>().GetImageFile(editModel.MessagePicFirst).ConvertStringToImage();
                pbHomeworkPicSecond.Image = Create<IHomeworkWcfService>().GetImageFile(editModel.MessagePicSecond).ConvertStringToImage();
                pbHomeworkPicThird.Image = Create<IHomeworkWcfService>().GetImageFile(editModel.MessagePicThird).ConvertStringToImage();
                pbHomeworkPicFourth.Image = Create<IHomeworkWcfService>().GetImageFile(editModel.MessagePicFourth).ConvertStringToImage();
                pbHomeworkPicFifth.Image = Create<IHomeworkWcfService>().GetImageFile(editModel.MessagePicFifth).ConvertStringToImage();
                // The "add picture" prompt stays visible only over slots that got no image back.
                lbHomeworkPicFirst.Visible = pbHomeworkPicFirst.Image == null;
                lbHomeworkPicSecond.Visible = pbHomeworkPicSecond.Image == null;
                lbHomeworkPicThird.Visible = pbHomeworkPicThird.Image == null;
                lbHomeworkPicFourth.Visible = pbHomeworkPicFourth.Image == null;
                lbHomeworkPicFifth.Visible = pbHomeworkPicFifth.Image == null;
             }
        }

        #endregion

        #region 按钮事件

        /// <summary>
        /// 确定
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Every record saved here gets IsEnabled set to 1.
            int flag = 1;
            
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

				bool isOK = false;
				HeadmasterMessage_Info value = new HeadmasterMessage_Info();

                // Only a new record gets a fresh ID, creator, create date and merchant; an update
                // keeps the existing ID, and both paths set the modifier fields.
                if (editModel == null)
                {
                    // add
                    value.ID =  SysHelper.GetNewGuid();
					value.CreateBy = CurrentUser.UserModel?.UserID;
					value.CreateDate = DateTime.Now;
                    value.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    // update
                    value.ID = editModel.ID;
                }

				// Read as an integer from the mode combo; per the key list, 0 is organisation and
				// 1 is members.
				value.MessageUsers = cbHomeworkUsers.SelectedValue.ToIntEx(0);
                // Taken from the selected tree node's Tag and null when no node is selected;
                // validation rejects that only in mode 0.
                value.MessageUserID = cbHomeworkUserID.SelectedNode?.Tag.ToStringEx();
				value.MessageContent = txtHomeworkContent.Text;
				value.IsEnabled = flag;
				value.ModifyBy = CurrentUser.UserModel?.UserID;
				value.ModifyDate = DateTime.Now;
				
                // Builds the log text as label:value pairs, for example
                // "label:value,label:value,label:content,".
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0}:{1},", lbHomeworkUsers.Text, cbHomeworkUsers.Text);
                sb.AppendFormat("{0}:{1},", lbHomeworkUserID.Text, cbHomeworkUserID.Text);
                sb.AppendFormat("{0}:{1},", lbHomeworkContent.Text, value.MessageContent);

                // Member IDs are collected only in mode 1 with a non-empty list, so MemberIDArray
                // stays null in mode 0.
                if (value.MessageUsers == 1 && MemberList?.Count > 0)
                {
                    sb.AppendFormat("{0}:", "人员列表");
                    List<string> newList = new List<string>() ;
                    foreach (Object item in MemberList)
                    {
						// The items are untyped, so ID and MemberName are read by property name.
						// Empty IDs are skipped and repeats are dropped: items with IDs A, A, B
						// give [A, B] and log two names, each followed by "|".
						string memberID = SysHelper.GetPropertyValue(item, "ID");
                        if (!string.IsNullOrEmpty(memberID) && !newList.Contains(memberID))
                        {
                            newList.Add(memberID);
                            sb.AppendFormat("{0}|", SysHelper.GetPropertyValue(item, "MemberName"));
                        }
                    }

                    value.MemberIDArray = newList.ToArray() ;
                }


				
                // Validation runs before any upload, so a rejected form sends no pictures to the
                // service.
                if (!MyValidated(value))
                {
                    return;
                }
             
             
                
				
                if (ImgArr[0] != null)
                {
                    // Each slot's file name is the current file time followed by its 1-based
                    // index: for file time T, slot 0 becomes "T1.jpg". The value returned by the
                    // service is stored in the matching picture field.
                    value.MessagePicFirst = Create<IHeadmasterMessageWcfService>().SaveImageFile(string.Format("{0}1.jpg", DateTime.Now.ToFileTime()), ImgArr[0].ConvertImageToString());
                }
				
                if (ImgArr[1] != null)
                {
                    value.MessagePicSecond = Create<IHeadmasterMessageWcfService>().SaveImageFile(string.Format("{0}2.jpg", DateTime.Now.ToFileTime()), ImgArr[1].ConvertImageToString());
                }
				
                if (ImgArr[2] != null)
                {
                    value.MessagePicThird = Create<IHeadmasterMessageWcfService>().SaveImageFile(string.Format("{0}3.jpg", DateTime.Now.ToFileTime()), ImgArr[2].ConvertImageToString());
                }
				
                if (ImgArr[3] != null)
                {
                    value.MessagePicFourth = Create<IHeadmasterMessageWcfService>().SaveImageFile(string.Format("{0}4.jpg", DateTime.Now.ToFileTime()), ImgArr[3].ConvertImageToString());
                }
				
                if (ImgArr[4] != null)
                {
                    value.MessagePicFifth = Create<IHeadmasterMessageWcfService>().SaveImageFile(string.Format("{0}5.jpg", DateTime.Now.ToFileTime()), ImgArr[4].ConvertImageToString());
                }
				
                if (editModel == null)
                {
                    // add
                    isOK = Create<IHeadmasterMessageWcfService>().Insert(value);
                    WriteLog("新增", sb.ToString(), isOK ? 1 : 0, Text);
                }
                else
                {
                    //update
                    isOK = Create<IHeadmasterMessageWcfService>().Update(value);

                    // On update, the log text adds the previous mode, organisation name and
                    // content after the new values, so one entry records both states.
                    sb.Append(" 修改前 -> ");
					sb.AppendFormat("{0}:{1},", lbHomeworkUsers.Text, editModel.MessageUsers == 0 ? "指定班级" : (editModel.MessageUsers == 1 ? "指定人员" : ""));
                    sb.AppendFormat("{0}:{1},", lbHomeworkUserID.Text, editModel.OrgName);
                    sb.AppendFormat("{0}:{1},", lbHomeworkContent.Text, editModel.MessageContent);


                    WriteLog("修改", sb.ToString(), isOK ? 1 : 0, Text);
                }

                // After a successful save, the grid is refreshed, then the form either resets for
                // another entry or closes.
                if (isOK)
                {
                    ShowSuccessTip(this, "操作成功！", 1000, true);

                    OnRefreshGrid(sender, e);

                    // Continue mode clears only the content text. The mode, organisation,
                    // MemberList and ImgArr are kept, so the next save reuses them.
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        value = null;
                        txtHomeworkContent.Text = "";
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
                // Any service or conversion error is shown to the user instead of escaping the
                // click handler.
                this.ShowException(this, ex);
            }
            finally
            {
                // Runs on every path, including the early return after failed validation, so the
                // wait cursor never sticks.
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        #endregion

        #region 验证输入的数据内容

        /// <summary>
        /// Checks the built model rather than the controls, except for the mode combo. It shows a
        /// warning and returns false at the first failed rule.
        /// </summary>
        private bool MyValidated(HeadmasterMessage_Info value)
        {
              if (value == null)
                return false;
              
            if (!CheckEmpty(cbHomeworkUsers, "请选择" + lbHomeworkUsers.Text))
                return false;
    
            // An organisation is required only in mode 0; mode 1 is checked against the member
            // list instead.
            if (value.MessageUsers == 0 && string.IsNullOrEmpty(value.MessageUserID))
            {
                ShowWarningTip(this, "请选择" + lbHomeworkUserID.Text, 1000, true);
                return false;
            }
            
            // Mode 1 needs at least one member ID, which exists only if the dialog returned
            // members with non-empty IDs.
            if (value.MessageUsers == 1 && (value.MemberIDArray == null || value.MemberIDArray.Length == 0))
            {
                ShowWarningTip(this, "请选择" + lbHomeworkUsers.Text, 1000, true);
                return false;
            }
    
            // Content is the last check, and focus moves to the text box so the user can type at
            // once.
            if (string.IsNullOrEmpty(value.MessageContent))
            {
                ShowWarningTip(this, "请输入" + lbHomeworkContent.Text, 1000, true);
                txtHomeworkContent.Focus();
                return false;
            }
    
            
            
            
            return true;
        }

        #endregion
        
        /// <summary>
        /// Opens the member picker dialog. The chosen members arrive only through its RefreshGrid
        /// event, not through the dialog result.
        /// </summary>
        private void btnSelectMember_Click(object sender, EventArgs e)
        {
            FrmMemberTransfer f = new FrmMemberTransfer() ;

            f.Text = "选择人员" ;
            f.Initialize();
            // The event sender is taken as the member list; a sender of another type leaves
            // MemberList null.
            f.RefreshGrid +=  new System.EventHandler((s,ee)=>
            {
              
                MemberList = s as   List<object>;
            });
            if(f.ShowDialog()== DialogResult.OK)
            {

            }
        }
        
        
        
        /// <summary>
        /// Applies the same show/hide rules as the handler attached in the constructor: mode 1
        /// shows the member button, and any other mode restores the organisation picker and clears
        /// MemberList.
        /// </summary>
        private void CbHomeworkUsers_SelectedValueChanged( object s,  EventArgs e)
        {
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
        }
    }
}
