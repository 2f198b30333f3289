/*
 * Button handlers and initialization for a member editing popup whose behaviour depends on the
 * integer mode PageNum. Initialize sets PageNum for the 个人增减/充值, 开户 and 注销 titles and binds every
 * combo box from services and system parameters. For the member-based modes it also loads the
 * member into the controls. The click handlers then act on the shared fields: MemberModel,
 * MemberImage, cardLibraryModel and sysParameters. Card reads go through the XFCardFactory
 * singleton and are then either checked against the card library or used to look up the owning
 * member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using EVRIREX.DriveLib;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 会员编辑
    /// </summary>
    public partial class FrmMemberEdit : FrmPopup
    {
        #region 窗体按钮点击事件
        /// <summary>
        /// 挂失/解挂
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void btnLossOff_Click(object sender, EventArgs e)
        {
            // The button is disabled and the wait cursor shown for the whole operation, and the
            // finally block restores both, including after each early return below.
            try
            {
                btnLossOff.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                // A member must already be loaded into the form; with none there is nothing to act
                // on.
                if (MemberModel == null)
                {
                    base.ShowErrorTip(this, "操作失败");
                    return;
                }
                // Re-reads the member by ID so the state checks below run against current stored
                // data rather than the copy loaded when the form opened; if the record is gone the
                // operation stops.
                MemberModel = GetMemberInfoEx("ID",MemberModel.ID);
                if (MemberModel == null)
                {
                    base.ShowErrorTip(this, "操作失败");
                    return;
                }
                MemberModel.ModifyBy = CurrentUser.UserModel?.UserID;
                MemberModel.ModifyDate = SysHelper.DateTimeFormat();

                // The three lists are submitted together in one BackListCard call; each branch
                // below adds at most one entry to each.
                var memberInfoList = new List<Member_Info>();
                var cardBusinessList = new List<CardBusiness_Info>();
                var blacklistInfoLists = new List<BWList_Info>();

                // PageNum picks the state transition: 5 moves state 8 to 2 with business type 1, 6
                // moves 8 to 3 with type 2, and 7 moves 3 back to 8 with type 3. For example, a
                // member already in state 3 under page 6 is refused with a warning and nothing is
                // sent.
                if (PageNum == 5)//坏卡
                {
                    if (MemberModel.MemberState != 8)
                    {
                        base.ShowWarningTip(this, "非正常卡，不可操作！");
                        return;
                    }

                    MemberModel.MemberState = 2;
                    // A blacklist entry is added only when the member has a card number; these two
                    // branches pass 0 as the last argument, while the 解挂 branch passes 1.
                    if (!string.IsNullOrEmpty(MemberModel.MemberCardNo))
                        blacklistInfoLists.Add(Util.AddBlackList(MemberModel.ID, MemberModel.MemberCardNo, 0));
                    // The card business record carries the member's current balance, subsidies and
                    // deposit, and passes 0 for each remaining numeric argument.
                    cardBusinessList.Add(Util.CreateCardBusiness(SysHelper.GetNewGuid(), MemberModel.ID,
                        MemberModel.MemberCardNo,1, "", MemberModel.Balance, MemberModel.Subsidies, MemberModel.Deposit, 0, 0, 0, 0,
                        0, "坏卡登记", sysParameters?.DeviceNO));
                }
                else if (PageNum == 6)//挂失
                {
                    if (MemberModel.MemberState != 8)
                    {
                        base.ShowWarningTip(this, "非正常卡，不可操作！");
                        return;
                    }

                    MemberModel.MemberState = 3;
                    if (!string.IsNullOrEmpty(MemberModel.MemberCardNo))
                        blacklistInfoLists.Add(Util.AddBlackList(MemberModel.ID, MemberModel.MemberCardNo, 0));
                    cardBusinessList.Add(Util.CreateCardBusiness(SysHelper.GetNewGuid(), MemberModel.ID,
                        MemberModel.MemberCardNo,2, "", MemberModel.Balance, MemberModel.Subsidies, MemberModel.Deposit, 0, 0, 0, 0,
                        0, "挂失", SysParameters.DeviceNO));
                }
                else if (PageNum == 7)//解挂
                {
                    // 解挂 is accepted only from state 3, the state that the 挂失 branch sets.
                    if(MemberModel.MemberState != 3)
                    {
                        base.ShowWarningTip(this, "非挂失，不可操作！");
                        return;
                    }
                    MemberModel.MemberState = 8;
                    if (!string.IsNullOrEmpty(MemberModel.MemberCardNo)) blacklistInfoLists.Add(Util.AddBlackList(MemberModel.ID, MemberModel.MemberCardNo, 1));
                    cardBusinessList.Add(Util.CreateCardBusiness(SysHelper.GetNewGuid(), MemberModel.ID,
                        MemberModel.MemberCardNo,3, "", MemberModel.Balance, MemberModel.Subsidies, MemberModel.Deposit, 0, 0, 0, 0,
                        0, "解挂", sysParameters?.DeviceNO));
                }
                else
                {
                    // Any PageNum other than 5, 6 or 7 ends here without contacting the service.
                    base.ShowErrorTip(this, "无效操作");
                    return;
                }

                memberInfoList.Add(MemberModel);


                // The member, card business and blacklist lists go to the service in a single
                // call, with the last two arguments null; the returned flag decides which tip and
                // log status follow.
                var flag = Create<IMemberWcfService>()
                   .BackListCard(memberInfoList, cardBusinessList, blacklistInfoLists, null, null);


                // The log text is built whether or not the call succeeded, with null member fields
                // written as empty strings.
                var sbContent = new StringBuilder();
                sbContent.AppendFormat("编号:{0}", MemberModel.MemberNo ?? "");
                sbContent.AppendFormat(",姓名:{0}", MemberModel.MemberName ?? "");
                sbContent.AppendFormat(",卡号:{0}", MemberModel.MemberCardNo ?? "");
                sbContent.AppendFormat(",卡物序号:{0}", MemberModel.MemberCardSN ?? "");
                if (flag)
                {
                    base.ShowSuccessTip(this, btnLossOff.Text + "成功");
                    sbContent.AppendFormat(",操作状态:{0}", btnLossOff.Text + "成功");
                    // The receipt is printed and the owner's grid refreshed only on success.
                    PrintReceipts();
                    this.OnRefreshGrid(sender, e);
                }
                else
                {
                    base.ShowWarningTip(this, btnLossOff.Text + "失败");
                    sbContent.AppendFormat(",操作状态:{0}", btnLossOff.Text + "失败");
                }

                base.WriteLog(btnLossOff.Text, sbContent.ToString());

                // Blocks the UI thread for two seconds and then closes the form, on both the
                // success and the failure path.
                Thread.Sleep(2000);
                Close();
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user and the form stays open; the finally block
                // still re-enables the button.
                this.ShowException(sender, ex);
            }
            finally
            {
                btnLossOff.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 选择头像按钮
        /// </summary>
        /// <param name="sender">出发者</param>
        /// <param name="e">事件</param>
        private void btnSelectImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            //设置文件类型  
            openFileDialog.Title = "选择文件";
            // Filter entries come in label|pattern pairs, giving three choices; FilterIndex 1
            // selects the first.
            openFileDialog.Filter = @"jpg|*.jpg|jpeg|*.jpeg|bmp|*.bmp";
            //设置默认文件名
            openFileDialog.FileName = string.Empty;
            //设置默认文件类型显示顺序  
            openFileDialog.FilterIndex = 1;
            //保存对话框是否记忆上次打开的目录
            openFileDialog.RestoreDirectory = true;
            //  设置默认格式（可以不设）
            openFileDialog.DefaultExt = "jpg";
            //打开对话框  
            var resultDialog = openFileDialog.ShowDialog();
            // Only Cancel returns early; any other result loads the chosen file.
            if (resultDialog == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                string strFilePath = openFileDialog.FileName;
                // The file is read into bytes and turned back into an Image. That image becomes
                // MemberImage and is shown in the picture box.
                MemberImage = SysHelper.BytesToImage(SysHelper.ImageToBtyes(strFilePath));
                pbMemberPic.Image = MemberImage;
            }
        }

        /// <summary>
        /// 拍照
        /// </summary>
        /// <param name="sender">出发者</param>
        /// <param name="e">事件</param>
        private void btnTakingPic_Click(object sender, EventArgs e)
        {
            var frmCamera = new FrmCamera();
            // MemberImage changes only if the camera form raises ImageCallback; closing it without
            // a callback leaves the current image in place.
            frmCamera.ImageCallback += img =>
            {
                MemberImage = img;
                pbMemberPic.Image = MemberImage;
            };
            frmCamera.ShowDialog();
        }

        /// <summary>
        /// 删除图片按钮
        /// </summary>
        /// <param name="sender">出发者</param>
        /// <param name="e">事件</param>
        private void BtnDelImage_Click(object sender, EventArgs e)
        {
            try
            {
                // The local image is cleared first, whether or not a stored picture exists on the
                // server.
                MemberImage = null;
                pbMemberPic.Image = MemberImage;

                // Server cleanup runs only when the member has a stored picture path. The path is
                // blanked and the member record updated only if the file deletion reports success;
                // otherwise the record keeps its old path.
                if (MemberModel != null && !MemberModel.MemberPic.IsNullOrEmptyEx())
                {
                    var isDel = Create<IMemberWcfService>().DeleteImageFile(MemberModel.MemberPic);
                    if (isDel)
                    {
                        MemberModel.MemberPic = "";
                        Create<IMemberWcfService>().Update(MemberModel);
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }

        }

        /// <summary>
        /// 读 取 卡 号
        /// </summary>
        /// <param name="sender">触发者</param>
        /// <param name="e">事件</param>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                btnReadCard.Enabled = false;

                // The shared reader singleton is reinitialised before every read.
                XFCardFactory.Instance.InitData();

                // HLReverse falls back to 0 when no system parameters are loaded; a true result
                // means CardID now holds the card's serial.
                if (XFCardFactory.Instance.ReadCardID(sysParameters?.HLReverse??0))
                {

                    XFCardFactory.Instance.Beep();
                    // Modes 0, 4 and 8 expect a new card and validate it against the card library;
                    // every other mode looks up the member who owns this card serial.
                    if (PageNum == 0 || PageNum == 4 || PageNum == 8)
                    {
                        //读取会员卡库信息并赋值
                        CheckCardLibrary("CardSN", XFCardFactory.Instance.CardID);
                    }
                    else
                    {
                        //读取会员信息，并赋值
                        GetMemberInfo("MemberCardSN", XFCardFactory.Instance.CardID);
                        // In mode 1, once a member is found, the card number box is locked.
                        if (PageNum == 1 && MemberModel != null)
                        {
                            txtMemberCardNo.Enabled = false;
                        }
                    }
                }
                else
                {
                    // A failed read only shows a tip; the fields keep their previous values.
                    base.ShowErrorTip(this, btnReadCard.Text + "失败");
                }

            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                btnReadCard.Enabled = true;
            }
        }

        /// <summary>
        /// 检查卡号
        /// </summary>
        /// <param name="field"></param>
        /// <param name="value"></param>
        private void CheckCardLibrary(string field, string value)
        {
            // Value written to IsEnabled on card library records that are created automatically
            // below.
            const int isenabled = 1;//检查卡发卡标志，最好写数据库，有时发卡可单发有时做成品卡发
            // Clears the change-card serial and card number boxes first, so values from an earlier
            // card do not remain if this check fails.
            txtChangeCardSN.Text = "";
            txtCardNo.Text = "";
            // The lookup is a filter string with the value embedded in quotes and single quotes
            // doubled. A null value yields field=''.
            var cardModel = Create<ICardLibraryWcfService>()
                .GetModel($"{field}='{value?.Replace("'", "''")}'");
            #region 用厂商对应的卡片，一卡通，不强制用卡库校验
            // Automatic registration happens only when nothing was found, the card library is not
            // enforced, and the field is CardSN in any letter case. The new record's CardSerialNo
            // is the 3DES encryption of the serial under the system key, the same value the
            // integrity check below recomputes.
            if (cardModel == null&& !Util.UsingCardLibrary && field.Equals("CardSN", StringComparison.OrdinalIgnoreCase))
            {
                var _model = new CardLibrary_Info()
                {
                    CreateBy = CurrentUser.UserModel.UserID,
                    CreateDate =DateTime.Now,
                    ModifyBy = CurrentUser.UserModel.UserID,
                    ModifyDate = DateTime.Now,
                    IsEnabled = isenabled,
                    CardSate = 0,
                    CardSN = value,
                    CardNo = "",
                    Remarks = "",
                    CardSerialNo = Crypto3Des.Encrypt(value,SysHelper.GetKey()),
                    CardClass = GetDataDictionaryID(33)
                };
                // The record is read back after a successful insert. If the insert fails,
                // cardModel stays null and the error tip below is shown.
                var flg = Create<ICardLibraryWcfService>().Insert(_model);
                if (flg)
                {
                    cardModel = Create<ICardLibraryWcfService>()
                        .GetModel($"{field}='{value?.Replace("'", "''")}'");
                    //厂商基础卡片记录入库
                }
            }
            #endregion
            // Checks run in this order: missing card, card state 1 or -2, serial integrity, then
            // acceptance. The first failure shows its tip and leaves cardLibraryModel unchanged.
            if (cardModel == null)
            {
                base.ShowErrorTip(this, Util.UsingCardLibrary? "卡片未入库":"校验卡失败");
            }
            else if (cardModel.CardSate == 1 || cardModel.CardSate == -2)
            {
                base.ShowErrorTip(this, $"卡片为{cardModel.CardSateText}");
            }
            else if (cardModel.CardSerialNo != Crypto3Des.Encrypt(cardModel.CardSN, SysHelper.GetKey()))
            {
                base.ShowErrorTip(this, "卡片不是本系统卡");
            }
            else
            {
                // When UseCardType is 1 the card number shown is CustomCardNo padded to six
                // digits, so 42 becomes 000042; otherwise the serial itself serves as the card
                // number. Modes 0 and 8 fill the member card fields and enable the open button.
                if (PageNum == 0 || PageNum == 8)
                {
                    if (sysParameters?.UseCardType == 1)
                        txtMemberCardNo.Text = $"{cardModel.CustomCardNo:D6}";
                    else txtMemberCardNo.Text = cardModel.CardSN;
                    txtMemberCardSN.Text = cardModel.CardSN;
                    btnOpen.Enabled = true;
                }
                else if (PageNum == 4)
                {
                    // Mode 4 fills the change-card fields instead and enables the change button.
                    if (sysParameters?.UseCardType == 1)
                        txtChangeCardNo.Text = $"{cardModel.CustomCardNo:D6}";
                    else txtChangeCardNo.Text = cardModel.CardSN;
                    txtChangeCardSN.Text = cardModel.CardSN;
                    btnChangecard.Enabled = true;
                }

                txtCardNo.Text = cardModel.CardNo ?? "";

                // The accepted card is kept for later operations; only this success path assigns
                // it.
                cardLibraryModel = cardModel;
            }
        }
        #endregion

        #region   初始化

        public override void Initialize()
        {
            // Base initialization runs before PageNum is derived from the window title. Titles
            // other than the ones checked leave PageNum as it was.
            base.Initialize();
            //获取窗体类型
            if (this.Text == "个人增减" || this.Text == "充值")
            {
                PageNum = 1;
            }
            else if (this.Text == "开户")
            {
                PageNum = 0;
            }
            else if (this.Text == "注销")
            {
                PageNum = 3;
            }

            // The third-party information tab is removed from the tab control.
            TabC_User.TabPages.Remove(tp_ThirdPartyInfo);
            PrintFileTemplate = "Receipts.frx";

            // Sex is bound with keys 0, 1 and 2, and index 0 is selected as the default.
            BindingDataToComboBox(cbSex, new List<KeyValuePair<int, string>>()
            {
                new KeyValuePair<int, string>(0,"男"),
                new KeyValuePair<int, string>(1,"女"),
                new KeyValuePair<int, string>(2,"保密"),
            }, "key", "value");
            cbSex.SelectedIndex = 0;//默认为男
            // The organisation combo is given the Node and ParentNode columns as well as ID and
            // name; the post combo below is bound by ID and name only.
            BindingDataToComboBox(cbtOrgID, Create<IOrgWcfService>()
                .GetDataTable($"IsEnabled=1 order by Node asc", "ID,OrgName,Node,ParentNode"), "ID", "OrgName", "Node", "ParentNode");

            BindingDataToComboBox(cbPostID, Create<IPostWcfService>()
                .GetDataTable($"IsEnabled=1 order by Node asc", "ID,PostNo,PostName,Node,ParentNode"), "ID", "PostName");


            #region 绑定证件类型、民族、籍贯
            // The data dictionary is fetched once for the user's merchant, or an empty merchant ID
            // when none is set, and filtered by ParentNode: 3 for ID types, 18 for nations and 19
            // for native places. The ID type combo uses the dictionary ID as its value, while the
            // other two use the text itself.
            var dataDictionaryList = Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "");
            BindingDataToComboBox(cbIDType, dataDictionaryList.Where(a => a.ParentNode == 3).OrderBy(o => o.Node).ToList(), "ID", "DictionaryContent");
            BindingDataToComboBox(cbNation, dataDictionaryList.Where(a => a.ParentNode == 18).OrderBy(o => o.Node).ToList(), "DictionaryContent", "DictionaryContent");
            BindingDataToComboBox(cbNativeplace, dataDictionaryList.Where(a => a.ParentNode == 19).OrderBy(o => o.Node).ToList(), "DictionaryContent", "DictionaryContent");
            #endregion

            //绑定卡类型
            cardTypes = Create<ICardTypeWcfService>()
                .GetDataTable($"t.IsEnabled=1 order by t.CardsNo asc").ToList<CardType_Info>();
            // One card type list, ordered by CardsNo, feeds both card type combos.
            BindingDataToComboBox(cbCardType, cardTypes, "ID", "CardsName");
            BindingDataToComboBox(cbCardTypeModify, cardTypes, "ID", "CardsName");

            //默认关闭膳食管理
            pnlCanteen.Visible = false;

            //默认关闭第三方信息
            pnlReservedFieldsThri.Visible = false;
            //默认关闭自动序号
            pnlSerialNo.Visible = false;

            // System parameters are cached in sysParameters. The null-conditional checks leave
            // both boxes unchecked when no parameters exist.
            sysParameters = SysParameters;
            checkIsGiven.Checked = sysParameters?.IsGiven == 1;
            checkPrintReceipts.Checked = sysParameters?.PrintStatus == 1;

            #region 显示钱包相关
            
            // The card reader is configured here, before any card button can be used.
            SetXFCardFactoryParameters();
            #endregion
            #region 钱包功能
            // Modes 0 and 8 offer only cash and the 增款 operation, plus an auth type list.
            if (PageNum == 0||PageNum==8)
            {
                BindingDataToComboBox(cbWalletType, new List<KeyValuePair<int, string>>()
                {
                    new KeyValuePair<int, string>(1, "现金"),
      
                }, "key", "value");
                BindingDataToComboBox(cbOperatType, new List<KeyValuePair<int, string>>()
                {
                    new KeyValuePair<int, string>(0, "增款"),
                }, "key", "value");
                cbOperatType.SelectedIndex = 0;
                cbWalletType.SelectedIndex = 0;
               
                BindingDataToComboBox(cbAuthType, Util.GetAuthType(), "key", "value");
                cbAuthType.SelectedIndex = 0;
                #region 自动编号更新
                CheckNumberingRules.Visible = true;
                // With automatic numbering checked, the member number is generated from the
                // configured prefix and digit count and locked. The same number is then copied
                // into the card number and card serial boxes.
                if (CheckNumberingRules.Checked)
                {
                    txtMemberNo.Text = Create<IMemberWcfService>()
                    .NumberingRules(sysParameters.NumberPrefix, sysParameters.NumberDigits);
                    txtMemberNo.Enabled = false;
                    txtMemberCardNo.Text = txtMemberCardSN.Text = txtMemberNo.Text;
                }
               
                #endregion
            }
            else if (PageNum == 1)
            {

                // WalletType selects which wallets are offered. 1 gives cash, 2 subsidy and 3
                // count; 4 gives cash and subsidy, 5 cash and count, and 6 subsidy and count. Any
                // other value, including missing parameters, gives all three. Keys stay 1, 2 and 3
                // in every case.
                if (sysParameters?.WalletType == 1)
                {
                    BindingDataToComboBox(cbWalletType, new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int, string>(1, "现金"),
                  
                    }, "key", "value");
                }
                else if (sysParameters?.WalletType == 2)
                {
                    BindingDataToComboBox(cbWalletType, new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int, string>(2, "补贴"),
                  
                    }, "key", "value");
                }
                else if (sysParameters?.WalletType == 3)
                {
                    BindingDataToComboBox(cbWalletType, new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int, string>(3, "次数"),
                   
                    }, "key", "value");
                }
                else if (sysParameters?.WalletType == 4)
                {
                    BindingDataToComboBox(cbWalletType, new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int, string>(1, "现金"),
                        new KeyValuePair<int, string>(2, "补贴"),
            
                    }, "key", "value");
                }
                else if (sysParameters?.WalletType == 5)
                {
                    BindingDataToComboBox(cbWalletType, new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int, string>(1, "现金"),
                        new KeyValuePair<int, string>(3, "次数"),
                     
                    }, "key", "value");
                }
                else if (sysParameters?.WalletType == 6)
                {
                    BindingDataToComboBox(cbWalletType, new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int, string>(2, "补贴"),
                        new KeyValuePair<int, string>(3, "次数"),
                    }, "key", "value");
                }
                else
                {
                    BindingDataToComboBox(cbWalletType, new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int, string>(1, "现金"),
                        new KeyValuePair<int, string>(2, "补贴"),
                        new KeyValuePair<int, string>(3, "次数"),
                       
                    }, "key", "value");
                }
                // Mode 1 offers four operations, and the first operation and first wallet are
                // selected by default.
                BindingDataToComboBox(cbOperatType, new List<KeyValuePair<int, string>>()
                {
                    new KeyValuePair<int, string>(0, "增款"),
                    new KeyValuePair<int, string>(1, "提现"),
                    new KeyValuePair<int, string>(2, "现金因错退还"),
                    new KeyValuePair<int, string>(3, "补贴因错退还"),
                }, "key", "value");

                cbOperatType.SelectedIndex = 0;
                cbWalletType.SelectedIndex = 0;

            }
            // Modes 2, 3 and 4 bind a funds source combo from the dictionary entries with Node 10,
            // 11, 12, 13 or 42, ordered by Node. In mode 2 this binding happens only when
            // IsHaveCard is set; without it the member is loaded straight into the controls.
            if (PageNum == 2)
            {
                if (IsHaveCard)
                {
                    BindingDataToComboBox(cbFundsSourceModify, dataDictionaryList.Where(a => a.Node == 10
                    || a.Node == 11
                    || a.Node == 12 || a.Node == 13 || a.Node == 42).OrderBy(o => o.Node).ToList(), "ID", "DictionaryContent");
                    cbFundsSourceModify.SelectedIndex = 0;
                }
                else
                {
                    SetMemberInfoToControl();
                }

            }
            else if (PageNum == 3)
            {
                BindingDataToComboBox(cbFundsSourceLogout, dataDictionaryList.Where(a => a.Node == 10
                || a.Node == 11
                || a.Node == 12 || a.Node == 13 || a.Node == 42).OrderBy(o => o.Node).ToList(), "ID", "DictionaryContent");
                cbFundsSourceLogout.SelectedIndex = 0;

                // In mode 3 with IsHaveCard, the card number box is opened for entry and focused;
                // otherwise the member is loaded into the controls.
                if (IsHaveCard)
                {
                    txtMemberCardNo.ReadOnly = false;
                    txtMemberCardNo.Enabled = true;
                    txtMemberCardNo.Focus();
                }
                else
                {
                    SetMemberInfoToControl();
                }
            }
            else if (PageNum == 4)
            {
                BindingDataToComboBox(cbFundsSourceChangeCard, dataDictionaryList.Where(a => a.Node == 10
                || a.Node == 11
                || a.Node == 12 || a.Node == 13 || a.Node == 42).OrderBy(o => o.Node).ToList(), "ID", "DictionaryContent");
                cbFundsSourceChangeCard.SelectedIndex = 0;
                // Mode 4 loads the member here, and the check below loads it again for modes 4 to
                // 8.
                SetMemberInfoToControl();
            }
            #endregion

            #region 判断窗体类型
            //如果是参数化窗口，检查人员是否存在
            if ((PageNum >= 4 && PageNum <= 7) || PageNum == 8)
            {
                // Modes 4 through 8 all load the member into the controls, which the handlers
                // above then rely on through MemberModel.
                SetMemberInfoToControl();
            }

            #endregion

            // The business combo is shown only in modes 0, 2 and 8, and only when the current
            // user's RoleID is exactly "admin".
            if ((PageNum == 0|| PageNum == 2 || PageNum == 8) && CurrentUser.UserModel?.RoleID=="admin")
            {
                pnlBusinessID.Visible = true;
                BindingDataToComboBox(cbBusinessID, Create<IBusinessWcfService>()
                    .GetDataTable($"IsEnabled=1 order by Node asc", "ID,BusinessName,Node,ParentNode"), 
                    "ID", "BusinessName", "Node", "ParentNode");
            }
        }
        #endregion

    }
}
