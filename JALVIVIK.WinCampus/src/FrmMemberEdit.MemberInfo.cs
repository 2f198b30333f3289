/*
 * Member-editing form logic that checks a scanned or typed card against the card library, fills
 * the form's lookup lists, resets, locks or disables the input controls, turns an image into bytes
 * and finds members by a column value. PageNum selects the active page, and CheckCardLibrary,
 * Initialize, ClearControl and SetReadOnly each branch on it so they only touch that page's
 * controls. Initialize caches sysParameters, which CheckCardLibrary later reads to choose how card
 * numbers are shown. CheckCardLibrary keeps the accepted card in cardLibraryModel, GetMemberInfo
 * sets MemberModel, and ClearControl sets both back to null.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinCampus
{
    public partial class FrmMemberEdit : FrmPopup
    {
        /// <summary>
        /// 卡片验证
        /// </summary>
        /// <param name="field">CustomCardNo/CardSN</param>
        /// <param name="value"></param>
        private void CheckCardLibrary(string field, string value)
        {
            //重置序列号
            txtChangeCardSN.Text = "";
            txtMemberCardSNCommitCard.Text = "";
            txtCardNo.Text = "";

            // Looks the card up by the given column. Single quotes in value are doubled, so AB'C
            // is sent as 'AB''C'. A null value becomes an empty literal, as in CardSN=''.
            var cardLibrary = Create<ICardLibraryWcfService>().GetModel(string.Format("{0}='{1}'", field, value?.Replace("'", "''")));
            // A missing card is registered on the spot only when the card library is not in use
            // and the lookup was by CardSN (compared case-insensitively). A lookup by CustomCardNo
            // never creates a record.
            if(cardLibrary==null && !Util.UsingCardLibrary && "CardSN".Equals(field, StringComparison.OrdinalIgnoreCase))
            {
                // CardSerialNo is set to the 3DES encryption of the serial under the system key.
                // This is the same value the key check below recomputes, so a card created here
                // passes that check.
                var cardLibModel = new CardLibrary_Info
                {
                    CreateBy = CurrentUser.UserModel?.UserID,
                    CreateDate = DateTime.Now,
                    ModifyBy = CurrentUser.UserModel?.UserID,
                    ModifyDate = DateTime.Now,
                    IsEnabled = 1,
                    CardSate = 0,
                    CardSN = value,
                    CardNo = "",
                    Remarks = "",
                    CardSerialNo = Crypto3Des.Encrypt(value, SysHelper.GetKey()),
                    CardClass = GetDataDictionaryID(33),
                };

                // After a successful insert the row is read back with the same filter. If Insert
                // returns false, cardLibrary stays null and the null check below rejects the card.
                if (Create<ICardLibraryWcfService>().Insert(cardLibModel))
                {
                    cardLibrary =
                     Create<ICardLibraryWcfService>().GetModel(string.Format("{0}='{1}'", field, value?.Replace("'", "''")));
                }
            }

            if (cardLibrary == null)
            {
                // The message depends on the mode. When the card library is in use, the card is
                // reported as not in stock; otherwise it is reported as a failed check.
                ShowErrorTip(this, Util.UsingCardLibrary ? "卡片未入库" : "校验卡失败", 1000);
                return;
            }

            if (cardLibrary.CardSate == 1 || cardLibrary.CardSate == -2)
            {
                // CardSate 1 and -2 stop the process, and the tip names the state through
                // CardSateText. Any other state goes on to the key check.
                ShowErrorTip(this, "卡片为" + cardLibrary.CardSateText, 1000);
                return;
            }

            //校验加密密钥与卡片的序列号是否相同
            if (cardLibrary.CardSerialNo != Crypto3Des.Encrypt(cardLibrary.CardSN, SysHelper.GetKey()))
            {
                // A mismatch means the stored CardSerialNo was not produced from this CardSN with
                // this installation's key, so the card is refused.
                ShowErrorTip(this, "卡片不是本系统卡", 1000);
                return;
            }

            // The card is written into the controls of the active page. On pages other than 0, 4
            // and 8, only txtCardNo and cardLibraryModel are set below.
            if (PageNum == 0)
            {
                // UseCardType 1 shows the printed card number with format D6, so an integer 42
                // shows as 000042. Any other value, including missing parameters, shows the serial
                // as the card number.
                if (sysParameters?.UseCardType == 1)
                    txtMemberCardNo.Text = string.Format("{0:D6}", cardLibrary.CustomCardNo);//取卡面卡号
                else
                    txtMemberCardNo.Text = cardLibrary.CardSN;
                txtMemberCardSN.Text = cardLibrary.CardSN;
                // The open button is enabled only after a card passes every check, and
                // ClearControl disables it again.
                btnOpen.Enabled = true;
            }

            else if (PageNum == 4)
            {
                if (sysParameters?.UseCardType == 1)
                    txtChangeCardNo.Text = string.Format("{0:D6}", cardLibrary.CustomCardNo);//取卡面卡号
                else
                    txtChangeCardNo.Text = cardLibrary.CardSN;
                txtChangeCardSN.Text = cardLibrary.CardSN;
                // As on page 0, but for the card-change controls and button.
                btnChangecard.Enabled = true;
            }

            else if (PageNum == 8)
            {
                if (sysParameters?.UseCardType == 1)
                    txtMemberCardNoCommitCard.Text = string.Format("{0:D6}", cardLibrary.CustomCardNo);//取卡面卡号
                else
                    txtMemberCardNoCommitCard.Text = cardLibrary.CardSN;
                txtMemberCardSNCommitCard.Text = cardLibrary.CardSN;
                // As on page 0, but for the replacement-card controls and button.
                btnCommitcard.Enabled = true;
            }
            // A null CardNo is shown as empty.
            txtCardNo.Text = cardLibrary.CardNo ?? "";
            // The accepted card is kept for later steps, and ClearControl resets it to null.
            cardLibraryModel = cardLibrary;
        }

        /// <summary>
        /// Binds every lookup list first, then does page-specific setup driven by PageNum, so
        /// PageNum must already be set. The one exception is a window titled 个人增减, which forces
        /// PageNum to 1 here.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            if (Text == "个人增减")
            {
                PageNum = 1;
            }

            //性别
            BindingDataToComboBox(cbSex, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(0, "男"),
                new KeyValuePair<int, string>(1, "女"),
                new KeyValuePair<int, string>(2, "保密") },
                 "key", "value");
            // The sex box defaults to its first entry, key 0.
            cbSex.SelectedIndex = 0;

            //组织机构
            if (CurrentUser.UserModel?.PermissionsType == 0)
            {
                // PermissionsType 0 gets every enabled organization as a tree, and 2 gets the tree
                // GetListTree builds from the user's own OrgID. Any other value, including a null
                // user, falls to the last branch, which lists only the user's own organization.
                Util.BindingDataToComboBox(cbtOrgID,
                  Create<IOrgWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,OrgName,Node,ParentNode"),
                  "ID", "OrgName", "Node", "ParentNode");
            }
            else if (CurrentUser.UserModel?.PermissionsType == 2)
            {
                Util.BindingDataToComboBox(cbtOrgID,
                Create<IOrgWcfService>().GetListTree("ID,Node,ParentNode,OrgName",
                "Org_Info", string.Format("ID='{0}'", CurrentUser.UserModel?.OrgID), "Node", "ParentNode"),
                "ID", "OrgName", "Node", "ParentNode");
            }
            else
            {
                BindingDataToComboBox(cbtOrgID,
                  Create<IOrgWcfService>().GetDataTable("IsEnabled=1 and ID='"+ CurrentUser.UserModel?.OrgID + "' order by Node asc", "ID,OrgName,Node,ParentNode"),
                  "ID", "OrgName", "Node", "ParentNode");
            }

            //岗位
            BindingDataToComboBox(cbPostID,Create<IPostWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,PostNo,PostName,Node,ParentNode"),"ID", "PostName");

            //证件类型
            var dicDatas = Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "");
            // A single dictionary fetch for the merchant (an empty ID when there is none) feeds
            // three lists, each filtered by ParentNode and sorted by Node. ID types bind the row
            // ID, while nation and native place use the text as both value and display.
            BindingDataToComboBox(cbIDType,
                dicDatas.Where(a => a.ParentNode == 3).OrderBy(o => o.Node).ToList(),
                "ID", "DictionaryContent");

            //民族
            BindingDataToComboBox(cbNation,
                dicDatas.Where(a => a.ParentNode == 18).OrderBy(o => o.Node).ToList(),
                "DictionaryContent", "DictionaryContent");

            //籍贯
            BindingDataToComboBox(cbNativeplace,
                dicDatas.Where(a => a.ParentNode == 19).OrderBy(o => o.Node).ToList(),
                "DictionaryContent", "DictionaryContent");

            //卡片类型
            cardTypes = ModelConverter.ToList<CardType_Info>(Create<ICardTypeWcfService>().GetDataTable("t.IsEnabled=1 order by t.CardsNo asc", ""));

            // The same cardTypes list backs both the add and the modify card-type boxes.
            BindingDataToComboBox(cbCardType, cardTypes, "ID", "CardsName");
            BindingDataToComboBox(cbCardTypeModify, cardTypes, "ID", "CardsName");

            // sysParameters is cached here for CheckCardLibrary and the wallet branch below. Every
            // use is null-conditional, so missing parameters never equal 1.
            sysParameters = SysParameters;

            // Each box is checked only when its parameter equals exactly 1.
            checkIsGiven.Checked = sysParameters?.IsGiven == 1 ? true : false;
            checkPrintReceipts.Checked = sysParameters?.PrintStatus == 1 ? true : false;

            SetXFCardFactoryParameters();

            if (PageNum == 0)
            {
                //认证类型
                BindingDataToComboBox(cbAuthType, Util.GetAuthType(), "key", "value");
                // The authentication-type list is bound only on page 0.
                cbAuthType.SelectedIndex = 0;
            }

            else if (PageNum == 1)
            {
                //钱包类型
                if (sysParameters?.WalletType == 1)
                {
                    // WalletType 1 to 3 offer one wallet and 4 to 6 offer a pair. Any other value,
                    // including missing parameters, offers all three. Keys 1, 2 and 3 stay tied to
                    // the same wallet whichever subset is shown.
                    BindingDataToComboBox(cbWalletType, new List<KeyValuePair<int, string>>() {
                   new KeyValuePair<int,string>(1,"现金")
              }, "key", "value");
                }
                else if (sysParameters?.WalletType == 2)
                {
                    BindingDataToComboBox(cbWalletType, new List<KeyValuePair<int, string>>() {
                   new KeyValuePair<int,string>(2,"补贴")
              }, "key", "value");
                }
                else if (sysParameters?.WalletType == 3)
                {
                    BindingDataToComboBox(cbWalletType, new List<KeyValuePair<int, string>>() {
                   new KeyValuePair<int,string>(3,"次数")
              }, "key", "value");
                }
                else if (sysParameters?.WalletType == 4)
                {
                    BindingDataToComboBox(cbWalletType, new List<KeyValuePair<int, string>>() {
                   new KeyValuePair<int,string>(1,"现金"),
                     new KeyValuePair<int,string>(2,"补贴")
              }, "key", "value");
                }
                else if (sysParameters?.WalletType == 5)
                {
                    BindingDataToComboBox(cbWalletType, new List<KeyValuePair<int, string>>() {
                   new KeyValuePair<int,string>(1,"现金"),
                     new KeyValuePair<int,string>(3,"次数")
              }, "key", "value");
                }
                else if (sysParameters?.WalletType == 6)
                {
                    BindingDataToComboBox(cbWalletType, new List<KeyValuePair<int, string>>() {
                   new KeyValuePair<int,string>(2,"补贴"),
                     new KeyValuePair<int,string>(3,"次数")
              }, "key", "value");
                }
                else
                {
                    BindingDataToComboBox(cbWalletType, new List<KeyValuePair<int, string>>() {
                   new KeyValuePair<int,string>(1,"现金"),
                     new KeyValuePair<int,string>(2,"补贴"),
                     new KeyValuePair<int,string>(3,"次数")
              }, "key", "value");
                }
                //操作类型
                BindingDataToComboBox(cbOperatType, new List<KeyValuePair<int, string>>() {
                   new KeyValuePair<int,string>(0,"增款"),
                     new KeyValuePair<int,string>(1,"提现"),
                      new KeyValuePair<int,string>(2,"现金因错退还"),
                       new KeyValuePair<int,string>(3,"补贴因错退还")
              }, "key", "value");

                // Index 0 picks the first bound entry, so WalletType 6 preselects key 2 and
                // WalletType 5 preselects key 1.
                cbOperatType.SelectedIndex = 0;
                cbWalletType.SelectedIndex = 0;
            }

            else if (PageNum == 2)
            {
                if (IsHaveCard)
                {
                }
                else
                {
                    SetMemberInfoToControl();
                }
            }

            else if (PageNum == 3)
            {
                if (IsHaveCard)
                {
                    // On page 3, a member with a card gets an editable, focused card-number box
                    // instead of the SetMemberInfoToControl call.
                    txtMemberCardNo.ReadOnly = false;
                    txtMemberCardNo.Enabled = true;
                    txtMemberCardNo.Focus();
                }
                else
                {
                    SetMemberInfoToControl();
                }
            }

            else if (PageNum == 4)//换卡
            {
                // Pages 4 through 8 only call SetMemberInfoToControl, with no other setup.
                SetMemberInfoToControl();
            }
            else if (PageNum == 5 || PageNum == 6)
            {
                SetMemberInfoToControl();
            }
            else if (PageNum == 7)
            {
                SetMemberInfoToControl();
            }
            else if (PageNum == 8)//补卡开户
            {
                SetMemberInfoToControl();
            }

            if ((PageNum == 0 || PageNum == 2) && CurrentUser.UserModel?.RoleID == "admin")
            {
                // The business selector is shown and filled only on pages 0 and 2, and only for
                // the admin role. Otherwise its visibility is left untouched.
                lbBusinessID.Visible = true;
                cbBusinessID.Visible = true;
                BindingDataToComboBox(cbBusinessID, Create<IBusinessWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,BusinessName,Node,ParentNode"), "ID", "BusinessName", "Node", "ParentNode");
            }
        }

        /// <summary>
        /// 清除输入框
        /// </summary>
        private void ClearControl()
        {
            // Resets the form for the next entry. On page 0 the organization, card type, validity
            // date and limit and deposit fields are kept, and all other fields are reset.
            txtMemberNo.Text = string.Empty;

            if (PageNum != 0)
            {
                cbtOrgID.Text = string.Empty;
                cbCardType.SelectedIndex = 0;
                datePeriod.Text = "";

                txtLimitMoney.DoubleValue = 0;
                txtLimitTime.IntValue = 0;
                txtReservedAmount.DoubleValue = 0;
                txtDeposit.DoubleValue = 0;
            }

            txtMemberName.Text = string.Empty;
            cbSex.SelectedIndex = 0;
            cbIDType.SelectedIndex = 0;
            txtIDNO.Text = string.Empty;
            cbPostID.SelectedIndex = 0;
            txtPhone.Text = string.Empty;
            // The PIN box is reset to 123456 rather than emptied.
            txtPinCode.Text = "123456";
            txtMemberCardNo.Text = string.Empty;

            txtBalance.DoubleValue = 0;
            txtSubsidies.DoubleValue = 0;
            txtGiftBalance.DoubleValue = 0;
            txtTimes.IntValue = 0;
            txtIntegral.IntValue = 0;
            txtMemberState.Text = string.Empty;
            txtMemberCardSN.Text = string.Empty;

            txtEnglishNames.Text = string.Empty;
            txtAddress.Text = string.Empty;
            dateBirthday.Text = "";
            cbNation.Text = string.Empty;
            cbNativeplace.Text = string.Empty;
            txtRemarks.Text = string.Empty;

            txtCardNo.Text = "";

            txtRechargeAmount.DoubleValue = 0;
            txtRealAmount.DoubleValue = 0;
            // The Tag values of the real and given amount boxes are reset to 0 together with their
            // amounts.
            txtRealAmount.Tag = 0;
            txtGivenAmount.DoubleValue = 0;
            txtGivenAmount.Tag = 0;

            cbWalletType.SelectedIndex = 0;
            cbOperatType.SelectedIndex = 0;

            cbFundsSource.SelectedIndex = 0;

            if (cbCanteen.Visible)
            {
                // The canteen box is reset only when it is visible.
                cbCanteen.SelectedIndex = 0;
            }

            //新卡开户
            if (PageNum == 0) btnOpen.Enabled = false;
            else if (PageNum == 4) btnChangecard.Enabled = false;
            else if (PageNum == 8) btnCommitcard.Enabled = false;

            // Dropping the stored card and member keeps nothing from the previous entry in these
            // fields.
            cardLibraryModel = null;
            MemberModel = null;
        }

        /// <summary>
        /// 设置是否可读性
        /// </summary>
        /// <param name="flag"></param>
        private void SetReadOnly(bool flag)
        {
            // Sets ReadOnly on the member fields. The limit, validity, deposit and card-serial
            // fields follow only on page 0, so on other pages they keep whatever state they had.
            txtMemberNo.ReadOnly = flag;
            cbtOrgID.ReadOnly = flag;
            txtMemberName.ReadOnly = flag;
            cbSex.ReadOnly = flag;
            cbIDType.ReadOnly = flag;
            txtIDNO.ReadOnly = flag;
            cbPostID.ReadOnly = flag;
            txtPhone.ReadOnly = flag;
            txtPinCode.ReadOnly = flag;
            cbCardType.ReadOnly = flag;
            txtMemberCardNo.ReadOnly = flag;
            if (PageNum == 0)
            {
                txtLimitMoney.ReadOnly = flag;
                txtLimitTime.ReadOnly = flag;
                txtReservedAmount.ReadOnly = flag;
                datePeriod.ReadOnly = flag;
                txtDeposit.ReadOnly = flag;
                txtMemberCardSN.ReadOnly = flag;
            }

            txtEnglishNames.ReadOnly = flag;
            txtAddress.ReadOnly = flag;
            dateBirthday.ReadOnly = flag;
            cbNation.ReadOnly = flag;
            cbNativeplace.ReadOnly = flag;
            txtRemarks.ReadOnly = flag;

            txtCardNo.ReadOnly = flag;
        }

        /// <summary>
        /// 设置是否可用性
        /// </summary>
        /// <param name="flag"></param>
        private void SetEnabled(bool flag)
        {
            // Unlike SetReadOnly, this toggles the limit, deposit and serial fields on every page
            // and also covers cbCanteen.
            txtMemberNo.Enabled = flag;
            cbtOrgID.Enabled = flag;
            txtMemberName.Enabled = flag;
            cbSex.Enabled = flag;
            cbIDType.Enabled = flag;
            txtIDNO.Enabled = flag;
            cbPostID.Enabled = flag;
            txtPhone.Enabled = flag;
            txtPinCode.Enabled = flag;
            cbCardType.Enabled = flag;
            txtMemberCardNo.Enabled = flag;

            txtLimitMoney.Enabled = flag;
            txtLimitTime.Enabled = flag;
            txtReservedAmount.Enabled = flag;
            datePeriod.Enabled = flag;
            txtDeposit.Enabled = flag;
            txtMemberCardSN.Enabled = flag;

            txtEnglishNames.Enabled = flag;
            txtAddress.Enabled = flag;
            dateBirthday.Enabled = flag;
            cbNation.Enabled = flag;
            cbNativeplace.Enabled = flag;
            txtRemarks.Enabled = flag;

            txtCardNo.Enabled = flag;

            cbCanteen.Enabled = flag;
        }

        /// <summary>
        /// 将图片转成指定二进制格式
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public byte[] ImageToByte(System.Drawing.Image image)
        {
            // Re-encodes the image in its own RawFormat when that is JPEG, PNG, BMP, GIF or icon.
            // Any other format, such as TIFF or a bitmap created in memory, is saved as PNG.
            ImageFormat format = image.RawFormat;
            using (MemoryStream ms = new MemoryStream())
            {
                if (format.Equals(ImageFormat.Jpeg))
                {
                    image.Save(ms, ImageFormat.Jpeg);
                }
                else if (format.Equals(ImageFormat.Png))
                {
                    image.Save(ms, ImageFormat.Png);
                }
                else if (format.Equals(ImageFormat.Bmp))
                {
                    image.Save(ms, ImageFormat.Bmp);
                }
                else if (format.Equals(ImageFormat.Gif))
                {
                    image.Save(ms, ImageFormat.Gif);
                }
                else if (format.Equals(ImageFormat.Icon))
                {
                    image.Save(ms, ImageFormat.Icon);
                }
                else
                {
                    image.Save(ms, ImageFormat.Png);
                }
                // The stream length is read after Save, so the buffer matches the encoded size.
                byte[] buffer = new byte[ms.Length];
                //Image.Save()会改变MemoryStream的Position，需要重新Seek到Begin
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(buffer, 0, buffer.Length);
                return buffer;
            }
        }

        /// <summary>
        /// 一卡通验证模式读卡
        /// </summary>
        /// <param name="field"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private Member_Info GetMemberInfoEx(string field, string value)
        {
            // Accepts members with MemberState of 1 or more, while GetMemberInfo requires more
            // than 1. It returns whatever single model GetModel yields for an exact match, with
            // the newest AccountTime first in the order clause.
            var sbwhere = new StringBuilder("T.MemberState>=1");

            sbwhere.AppendFormat(" and T.{0}='{1}' ", field, value?.Replace("'", "''"));
            sbwhere.Append(" order by T.AccountTime desc");

            return Create<IMemberWcfService>().GetModel(sbwhere.ToString());
        }
        /// <summary>
        /// 人员信息查询
        /// </summary>
        /// <param name="field"></param>
        /// <param name="value"></param>
        private void GetMemberInfo(string field, string value)
        {
            // Single quotes are doubled as in CheckCardLibrary, and a null value becomes an empty
            // literal.
            var safeValue = value?.Replace("'", "''");
            var sbwhere = new StringBuilder("T.MemberState>1");
            // MemberName matches anywhere in the name through LIKE '%value%', so Li finds every
            // name containing Li. Every other field must match exactly.
            if ("MemberName".Equals(field, StringComparison.OrdinalIgnoreCase))
                sbwhere.AppendFormat(" and T.{0} like '%{1}%' ", field, safeValue);
            else
                sbwhere.AppendFormat(" and T.{0}='{1}' ", field, safeValue);

            sbwhere.Append(" order by T.AccountTime desc");

            var dataList = ModelConverter.ToList<Member_Info>(Create<IMemberWcfService>()
                  .GetDataTable(sbwhere.ToString(),""));

            // No rows clears MemberModel and shows a warning. One row is taken directly, and
            // several rows open a picker.
            if (dataList == null || dataList.Count == 0)
            {
                MemberModel = null;
                ShowWarningTip(this, "无此人员信息", 1000);
            }
            else if (dataList.Count == 1)
            {
                MemberModel = dataList[0];
                SetMemberInfoToControl();
            }
            else
            {
                //数据选择框
                var fields = new List<FieldInfo>()
                {
                  new FieldInfo(){Field="OrgName",Title="所属组织",Width=150},
                  new FieldInfo(){Field="MemberNo",Title="人员编号",Width=100},
                  new FieldInfo(){Field="MemberName",Title="人员姓名",Width=100},
                  new FieldInfo(){Field="Sex",Title="性别",Width=100},
                  new FieldInfo(){Field="MemberCardNo",Title="卡号",Width=120},
                  new FieldInfo(){Field="MemberCardSN",Title="卡序列号",Width=120},
                  new FieldInfo(){Field="StatusName",Title="用户状态",Width=100},
                  new FieldInfo(){Field="IDTypeName",Title="证件类型",Width=100},
                  new FieldInfo(){Field="IDNO",Title="证件号码",Width=150},
                  new FieldInfo(){Field="Phone",Title="联系方式",Width=100}
                };

                //数据列表
                var hasList = new List<object>();
                // FrmSelect takes a List<object>, so the typed members are copied into one.
                hasList.AddRange(dataList);

                //打开选择窗口
                var frm = new FrmSelect(fields, hasList, false);

                #region 双击获取数据进行显示

                frm.Selected += (s, e) =>
                {
                    // The sender is cast to Member_Info. A sender of any other type sets
                    // MemberModel to null before SetMemberInfoToControl runs.
                    var model = s as Member_Info;

                    MemberModel = model;

                    SetMemberInfoToControl();
                };

                #endregion

                frm.Text = "人员选择列表";
                // ShowDialog blocks until the picker closes, so any selection is applied before
                // GetMemberInfo returns. If Selected never fires, MemberModel keeps its previous
                // value.
                frm.ShowDialog();
            }
        }
    }
}
