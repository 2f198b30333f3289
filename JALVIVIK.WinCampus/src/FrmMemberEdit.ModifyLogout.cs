/*
 * Handles two button actions on the member edit popup: saving changes to a member's personnel and
 * card data, and deregistering the member. The modify handler compares each form control with the
 * loaded MemberModel and copies only the changed values into a fresh Member_Info, while building a
 * text record of old and new values. It can then write the physical card, and it submits
 * everything through OpenCard and logs the record. The deregister handler zeroes balances and
 * clears personal fields on MemberModel itself, builds the transaction, blacklist and card-library
 * lists, and submits them in one BackListCard call before clearing the card and removing face
 * data. Both handlers share the card-read and MemberState 8 guards, and both disable their button
 * while running and restore it in finally.
 */
#region using 引用命名空间

using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using FKLib;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;

#endregion using 引用命名空间

namespace JALVIVIK.WinCampus
{
    public partial class FrmMemberEdit : FrmPopup
    {
        #region 查看人事：btnModify_Click 修改人事

        /// <summary>
        /// Every early return below still passes through the finally block, so the button and
        /// cursor are restored on each exit path, including validation failures.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                btnModify.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                //---------------Start 2020-01-07增加远程调用参数判断-----------------------------------------
                if (IsHaveCard && sysParameters?.UseReadCard == 1 && txtMemberCardNo.IsEmpty)
                {
                    // When a card is in use and UseReadCard is 1, the card number box must already
                    // be filled by reading the card; otherwise nothing is checked or saved.
                    this.ShowWarningTip("请读卡");
                    txtMemberCardNo.Focus();
                    return;
                }
                //---------------End 2020-01-07增加远程调用参数判断-------------------------------------------

                if (MemberModel == null)
                {
                    this.ShowWarningTip("人事信息不存在");
                    return;
                }

                // Only members whose MemberState is 8 can be modified; btnLogout_Click requires
                // the same state, and 8 is also one of the two states the duplicate ID and phone
                // checks treat as open.
                if (MemberModel.MemberState != 8)
                {
                    this.ShowWarningTip("非正常卡不能操作");
                    return;
                }

                //如果卡片级别配置需要输入证件号码
                if ((CardTypeModel?.IsRealName ?? 0) == 1)
                {
                    // The name, ID type and ID number are required only when the card type's
                    // IsRealName is 1; a null CardTypeModel counts as 0 and skips all three
                    // checks. A value made only of spaces fails through the Trim test.
                    if (string.IsNullOrEmpty(txtMemberName.Text) || string.IsNullOrEmpty(txtMemberName.Text.Trim()))
                    {
                        this.ShowWarningTip("请输入人员姓名");
                        txtMemberName.Focus();
                        return;
                    }

                    if (string.IsNullOrEmpty(cbIDType.Text) || string.IsNullOrEmpty(cbIDType.Text.Trim()))
                    {
                        this.ShowWarningTip("请选择证件类型");
                        cbIDType.Focus();
                        return;
                    }

                    if (string.IsNullOrEmpty(txtIDNO.Text) || string.IsNullOrEmpty(txtIDNO.Text.Trim()))
                    {
                        this.ShowWarningTip("请输入证件号码");
                        txtIDNO.Focus();
                        return;
                    }
                }

                // Each changed field appends one "old to new" phrase ending in a comma, and the
                // finished text becomes the body of the operation log.
                StringBuilder sbMsg = new StringBuilder();

                // isModify gates the submission block and afterwards holds the result returned by
                // OpenCard.
                bool isModify = true;
                // Defaults to 10 and is replaced by the selected fund source's Node when one is
                // chosen; when none is chosen it is passed to GetDataDictionaryID instead.
                int limitTime = 10;

                string dictionaryID = string.Empty;//资金来源

                //修改人事信息
                Member_Info modifyMemberModel = new Member_Info();
                // The update model starts with only ID, modifier and time set; each block below
                // fills a property only when the form value differs from MemberModel, so unchanged
                // fields are left unset in the object sent to OpenCard.
                modifyMemberModel.ID = MemberModel.ID;
                modifyMemberModel.ModifyBy = CurrentUser.UserModel?.UserID;
                modifyMemberModel.ModifyDate = DateTime.Now;

                #region 判断信息，记录操作记录

                //人员姓名
                if (MemberModel.MemberName != txtMemberName.Text)
                {
                    sbMsg.AppendFormat("人员姓名:由{0}改为{1},", MemberModel.MemberName, txtMemberName.Text);
                    modifyMemberModel.MemberName = txtMemberName.Text;
                }

                //所属组织
                if (MemberModel.OrgID != cbtOrgID.SelectedNode?.Tag.ToStringEx())
                {
                    // The old value comes from OrgName and the new one from the tree box text,
                    // while the comparison itself uses the selected node's Tag.
                    sbMsg.AppendFormat("所属组织:由{0}改为{1},", MemberModel.OrgName ?? "", cbtOrgID.Text);
                    modifyMemberModel.OrgID = cbtOrgID.SelectedNode?.Tag.ToStringEx();
                }

                //性别
                if (MemberModel.Sex != cbSex.SelectedValue.ToIntEx())
                {
                    // For the old value, sex code 0 is written as 男, 1 as 女 and any other code as
                    // 保密; the new value is the combo box text.
                    sbMsg.AppendFormat("性别:由{0}改为{1},", MemberModel.Sex == 0 ? "男" : (MemberModel.Sex == 1) ? "女" : "保密", cbSex.Text);
                    modifyMemberModel.Sex = cbSex.SelectedValue.ToIntEx();
                }

                //证件类型
                if (MemberModel.IDType != cbIDType.SelectedValue.ToStringEx())
                {
                    sbMsg.AppendFormat("证件类型:由{0}改为{1},", MemberModel.IDTypeName ?? "", cbIDType.Text);
                    modifyMemberModel.IDType = cbIDType.SelectedValue.ToStringEx();
                }

                //证件号码
                if (MemberModel.IDNO != txtIDNO.Text)
                {
                    sbMsg.AppendFormat("证件号码:由{0}改为{1},", MemberModel.IDNO, txtIDNO.Text);
                    modifyMemberModel.IDNO = txtIDNO.Text;
                    // The duplicate check runs only when the ID number changed to a non-empty
                    // value, so the member's own old number cannot match. It counts members in
                    // state 3 or 8, and single quotes are doubled inside the filter text, e.g.
                    // O'Neil becomes O''Neil.
                    if (!string.IsNullOrEmpty(modifyMemberModel.IDNO))
                    {
                        //判断证件号是否已存在
                        bool isReal = Create<IMemberWcfService>().Exists(string.Format("(MemberState=3 or MemberState=8) and IDNO='{0}'", modifyMemberModel.IDNO.Replace("'", "''")));
                        if (isReal)
                        {
                            this.ShowWarningTip("此证件号已开户");
                            txtIDNO.Focus();
                            return;
                        }
                    }
                }

                //所属职务
                if (MemberModel.PostID != cbPostID.SelectedValue.ToStringEx())
                {
                    sbMsg.AppendFormat("所属职务:由{0}改为{1},", MemberModel.PostName ?? "", cbPostID.Text);
                    modifyMemberModel.PostID = cbPostID.SelectedValue.ToStringEx();
                }

                //联系电话
                if (MemberModel.Phone != txtPhone.Text)
                {
                    sbMsg.AppendFormat("联系电话:由{0}改为{1},", MemberModel.Phone, txtPhone.Text);
                    modifyMemberModel.Phone = txtPhone.Text;
                    // Same rule as the ID number: a changed, non-empty phone must not already
                    // belong to a member in state 3 or 8.
                    if (!string.IsNullOrEmpty(modifyMemberModel.Phone))
                    {
                        //判断手机号是否已存在
                        bool isReal = Create<IMemberWcfService>().Exists(string.Format("(MemberState=3 or MemberState=8) and Phone='{0}'", modifyMemberModel.Phone.Replace("'", "''")));
                        if (isReal)
                        {
                            this.ShowWarningTip("此手机号已开户");
                            txtPhone.Focus();
                            return;
                        }
                    }
                }

                //英文姓名
                if (MemberModel.EnglishNames != txtEnglishNames.Text)
                {
                    sbMsg.AppendFormat("英文姓名:由{0}改为{1},", MemberModel.EnglishNames, txtEnglishNames.Text);
                    modifyMemberModel.EnglishNames = txtEnglishNames.Text;
                }

                //民族
                if (MemberModel.Nation != cbNation.SelectedValue.ToStringEx())
                {
                    sbMsg.AppendFormat("民族:由{0}改为{1},", MemberModel.Nation ?? "", cbNation.Text);
                    modifyMemberModel.Nation = cbNation.SelectedValue.ToStringEx();
                }

                //籍贯
                if (MemberModel.Nativeplace != cbNativeplace.SelectedValue.ToStringEx())
                {
                    sbMsg.AppendFormat("籍贯:由{0}改为{1},", MemberModel.Nativeplace ?? "", cbNativeplace.Text);
                    modifyMemberModel.Nativeplace = cbNativeplace.SelectedValue.ToStringEx();
                }

                //联系地址
                if (MemberModel.Address != txtAddress.Text)
                {
                    sbMsg.AppendFormat("联系地址:由{0}改为{1},", MemberModel.Address, txtAddress.Text);
                    modifyMemberModel.Address = txtAddress.Text;
                }

                //出生年月
                if (MemberModel.Birthday != null && MemberModel.Birthday.Value.ToString("yyyy-MM-dd") != dateBirthday.Text)
                {
                    sbMsg.AppendFormat("出生年月:由{0}改为{1},", MemberModel.Birthday.Value.ToString("yyyy-MM-dd"), dateBirthday.Text);
                    modifyMemberModel.Birthday = dateBirthday.Value;
                }

                //备注
                if (MemberModel.Remarks != txtRemarks.Text)
                {
                    sbMsg.AppendFormat("备注:由{0}改为{1},", MemberModel.Remarks, txtRemarks.Text);
                    modifyMemberModel.Remarks = txtRemarks.Text;
                }

                //所属区域
                if (CurrentUser.UserModel?.RoleID == "admin" && cbBusinessID.SelectedNode != null && !cbBusinessID.SelectedNode.Tag.IsNullOrEmptyEx() && MemberModel.BusinessID != cbBusinessID.SelectedNode?.Tag.ToStringEx())
                {
                    // Only a user whose RoleID is admin can change the region, and only when a
                    // node with a non-empty Tag is selected.
                    sbMsg.AppendFormat("所属区域:由{0}改为{1},", MemberModel.BusinessName ?? "", cbBusinessID.Text);
                    modifyMemberModel.BusinessID = cbBusinessID.SelectedNode.Tag.ToStringEx();
                    modifyMemberModel.BusinessName = cbBusinessID.Text;//存中文值门店名称，不关联门店
                }

                // The canteen choice is stored in ReservedFieldsFri and compared only while the
                // combo box is visible; the label text serves as the field name in the log.
                if (cbCanteen.Visible && MemberModel.ReservedFieldsFri != cbCanteen.SelectedValue.ToStringEx())
                {
                    sbMsg.AppendFormat("{0}:由{1}改为{2},", lbCanteen.Text, MemberModel.ReservedFieldsFri ?? "", cbCanteen.Text);
                    modifyMemberModel.ReservedFieldsFri = cbCanteen.SelectedValue.ToStringEx();
                }

                //资金来源
                DataDictionary_Info dictionaryModel = cbFundsSourceModify.SelectedItem as DataDictionary_Info;
                // A selected fund source supplies both the limit (its Node, or 10 when Node is
                // null) and the dictionary ID; without one, the ID is looked up from the default
                // limit of 10.
                if (dictionaryModel != null)
                {
                    limitTime = dictionaryModel.Node ?? 10;
                    dictionaryID = dictionaryModel.ID;
                }
                else
                {
                    dictionaryID = GetDataDictionaryID(limitTime);
                }

                // Card level, daily limit, card period and PIN are compared only when the member
                // has a card.
                if (IsHaveCard)
                {
                    //卡片级别
                    if (MemberModel.CardType != cbCardTypeModify.SelectedValue.ToStringEx())
                    {
                        sbMsg.AppendFormat("卡片级别:由{0}改为{1},", MemberModel.CardsName, cbCardTypeModify.Text);
                        modifyMemberModel.CardType = cbCardTypeModify.SelectedValue.ToStringEx();
                    }

                    //每日限次
                    if (MemberModel.LimitTime != txtLimitTimeModify.IntValue)
                    {
                        sbMsg.AppendFormat("每日限次:由{0}改为{1},", MemberModel.LimitTime, txtLimitTimeModify.Text);
                        modifyMemberModel.LimitTime = txtLimitTimeModify.IntValue;
                    }

                    //IC卡有效期
                    if (MemberModel.Period != null && MemberModel.Period.Value.ToString("yyyy-MM-dd") != datePeriodModify.Text)
                    {
                        sbMsg.AppendFormat("卡有效期:由{0}改为{1},", MemberModel.Period.Value.ToString("yyyy-MM-dd"), datePeriodModify.Text);
                        modifyMemberModel.Period = datePeriodModify.Value;
                    }

                    //个人密码
                    if (MemberModel.PinCode != Crypto3Des.Encrypt(txtPinCodeModify.Text, SysHelper.GetKey()))
                    {
                        // PinCode is stored as the 3DES encryption of the PIN under
                        // SysHelper.GetKey(), so the entered text is encrypted before comparing.
                        // Only a changed PIN is length-checked: a 3-character entry stops the
                        // save, and so does a 7-character one. The log records only that the PIN
                        // changed, never its value.
                        if (txtPinCodeModify.Text.Length < 4 || txtPinCodeModify.Text.Length > 6)
                        {
                            this.ShowWarningTip("请输入个人密码");
                            txtPinCodeModify.Focus();
                            return;
                        }
                        sbMsg.AppendFormat("个人密码:修改了密码,");
                        modifyMemberModel.PinCode = Crypto3Des.Encrypt(txtPinCodeModify.Text, SysHelper.GetKey());
                    }
                }

                #endregion 判断信息，记录操作记录

                if (isModify)
                {
                    if (MemberImage != null)
                    {
                        // The photo is uploaded under the name MemberNo.jpg, and whatever the
                        // service returns is stored as MemberPic.
                        modifyMemberModel.MemberPic = Create<IMemberWcfService>().SaveImageFile(string.Format("{0}.jpg", MemberModel.MemberNo), SysHelper.ConvertImageToString(MemberImage));
                    }

                    //发卡交易
                    cardBusinessModel = Util.CreateCardBusiness(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo,
                        6, "", MemberModel.Balance, MemberModel.Subsidies, //充值金额,补贴金额
                                modifyMemberModel.Deposit, 0, 0, 0, 0,
                                0, "修改人事信息", sysParameters?.DeviceNO);

                    //写卡
                    if (IsHaveCard && sysParameters?.UseCardType == 1)
                    {
                        // Card writing needs a card and UseCardType 1. Up to three read attempts
                        // look for a card whose ID equals MemberCardSN, and each failed attempt
                        // shows a message. After the third miss the method returns before OpenCard
                        // is called.
                        int outTime = 0;
                        bool readCard = false;
                        while (outTime < 3)
                        {
                            outTime++;
                            if (XFCardFactory.Instance.ReadCardID(sysParameters?.HLReverse ?? 0))
                            {
                                if (XFCardFactory.Instance.CardID == MemberModel.MemberCardSN)
                                {
                                    readCard = true;
                                    break;
                                }
                            }
                            ShowMessage(sender, $"未寻到卡序列号为{MemberModel.MemberCardSN}的卡片");
                        }
                        if (!readCard)
                        {
                            this.ShowErrorTip("未寻到卡片，发卡失败");
                            return;
                        }

                        //重置卡片
                        XFCardFactory.Instance.InitData();
                        // Each card field takes the changed value first, then the stored value,
                        // then the form or an empty fallback. For example, if only the PIN
                        // changed, modifyMemberModel.MemberName is null, so MemberModel.MemberName
                        // is written. Cash, subsidy and SKGB are written as 0.
                        XFCardFactory.Instance.UserName = modifyMemberModel.MemberName ?? MemberModel.MemberName ?? "";
                        XFCardFactory.Instance.LogOutTime = modifyMemberModel.Period ?? MemberModel.Period ?? datePeriodModify.Value;
                        XFCardFactory.Instance.Cash = 0;
                        XFCardFactory.Instance.Subsidy = 0;
                        XFCardFactory.Instance.SKGB = 0;
                        XFCardFactory.Instance.CardNO = modifyMemberModel.MemberCardNo ?? MemberModel.MemberCardNo ?? txtMemberCardNo.Text;

                        // A failed write returns here, so OpenCard is not called and no operation
                        // log is written.
                        if (!XFCardFactory.Instance.WriteCard())
                        {
                            this.ShowErrorTip("写卡失败");
                            return;
                        }
                        XFCardFactory.Instance.Beep(1);
                    }

                    // OpenCard in mode 2 receives the update model, the type-6 transaction built
                    // above with the current balance and subsidies, and listRechargeModel together
                    // in one call.
                    isModify = Create<IMemberWcfService>().OpenCard(2, modifyMemberModel, cardBusinessModel, listRechargeModel, null, null);
                    if (isModify)
                    {
                        string msg = "改卡成功！";
                        ShowMessage(sender, msg);
                        if (checkPrintReceipts.Checked)
                        {
                            // After a successful save, MemberModel is reloaded by ID so the form's
                            // model matches the saved record before PrintReceipts runs.
                            MemberModel = Create<IMemberWcfService>().GetModel(string.Format("T.ID='{0}'", (modifyMemberModel.ID ?? "").Replace("'", "''")));
                            PrintReceipts();
                        }

                        OnRefreshGrid(sender, e);
                        sbMsg.Append($"操作状态：{msg}");
                    }
                    else
                    {
                        // The failure tip is followed by a two-second pause on the calling thread
                        // before the log text is completed.
                        this.ShowWarningTip("改卡失败！");
                        Thread.Sleep(2000);
                        sbMsg.Append("操作状态：改卡失败！");
                    }
                }
                else
                {
                    this.ShowWarningTip("操作失败！");
                    Thread.Sleep(2000);
                    sbMsg.Append("操作状态：操作失败！");
                }

                //写操作日志
                WriteLog("修改", $"修改人事信息：{sbMsg.ToString()}", 1);

                // The log is written whether OpenCard succeeded or failed. Without a card the form
                // closes; with a card it stays open for further card operations.
                if (!IsHaveCard)
                {
                    //如果没有卡操作，操作完之后关闭界面
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // An exception anywhere above skips the operation log; only the exception display
                // runs before finally.
                this.ShowException(sender, ex);
            }
            finally
            {
                btnModify.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        #endregion 查看人事：btnModify_Click 修改人事

        #region 底部按钮:btnLogout_Click 注销

        private void btnLogout_Click(object sender, EventArgs e)
        {
            // Fixed at 1 here and copied into IsEnabled on the member record below.
            int status = 1;//0:冻结,1:注销
            try
            {
                btnLogout.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                //---------------Start 2020-01-07增加远程调用参数判断-----------------------------------------
                if (IsHaveCard && sysParameters?.UseReadCard == 1 && txtMemberCardNo.IsEmpty)
                {
                    this.ShowWarningTip("请读卡");
                    txtMemberCardNo.Focus();
                    return;
                }
                //---------------End 2020-01-07增加远程调用参数判断-------------------------------------------

                if (MemberModel == null)
                {
                    // A missing member is reported as a plain failure before any field is touched.
                    this.ShowErrorTip("操作失败");
                    return;
                }

                if (MemberModel.MemberState != 8)
                {
                    this.ShowWarningTip("非正常卡，不可操作！");
                    return;
                }

                // The fund source ID is always looked up with the default node value of 10; no
                // selection on the form is consulted.
                int dictionaryNode = 10;
                string dictionaryID = string.Empty;//资金来源
                dictionaryID = GetDataDictionaryID(dictionaryNode);

                //注销充值
                listRechargeModel.Clear();
                // listRechargeModel is cleared just above, so recharge records left from earlier
                // actions on this form are not submitted. These four amounts stay zero and go into
                // the deregistration transaction.
                decimal amountRecharge = 0;//充值金额
                decimal amountGiving = 0;//赠送金额
                decimal overdraftAmount = 0;//透支金额
                decimal overdraftAmountGiving = 0;//透支赠送金额

                //退款金额
                decimal amountRefund = txtAmountRefund.Text.ToDecimalEx();

                // The old amounts are captured before being zeroed so the transaction records what
                // the member held. For example, a balance of 50.00, subsidies of 20.00 and a
                // deposit of 10.00 appear in the type-4 transaction, while the member record is
                // sent with 0 for all three.
                var oldBalance = MemberModel.Balance;
                var oldSubsidies = MemberModel.Subsidies;
                var oldDeposit = MemberModel.Deposit;

                //人员信息
                MemberModel.MemberState = 0;
                // MemberModel is changed in place to state 0 with all money and limit fields at 0.
                // Phone, ID number, address and remarks are emptied, so the duplicate checks in
                // btnModify_Click, which count only states 3 and 8, no longer see this member.
                MemberModel.Balance = 0;
                MemberModel.Subsidies = 0;
                MemberModel.Times = 0;
                MemberModel.LimitMoney = 0;
                MemberModel.LimitTime = 0;
                MemberModel.Deposit = 0;
                MemberModel.GiftBalance = 0;
                MemberModel.IsEnabled = status;
                MemberModel.Phone = "";
                MemberModel.IDNO = "";
                MemberModel.Address = "";
                MemberModel.Remarks = "";
                MemberModel.ModifyBy = CurrentUser.UserModel?.UserID;
                MemberModel.ModifyDate = SysHelper.DateTimeFormat();
                //人员集合
                List<Member_Info> listMemberModel = new List<Member_Info> { MemberModel };

                //交易集合
                List<CardBusiness_Info> listCardBusinessModel = new List<CardBusiness_Info> { Util.CreateCardBusiness(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, 4, "",
                       oldBalance, oldSubsidies,//充值金额,补贴金额
                       oldDeposit, 0, amountRecharge,
                       amountGiving, overdraftAmount,
                       IsHaveCard ? 0:1, IsHaveCard ? "有卡注销" : "无卡注销",sysParameters?.DeviceNO) };

                //黑名单
                List<BWList_Info> listBlackList = null;
                // A blacklist entry is built only when a card number exists; otherwise a null list
                // is passed to BackListCard.
                if (!string.IsNullOrWhiteSpace(MemberModel.MemberCardNo))
                {
                    listBlackList = new List<BWList_Info>()
                {
                    //黑白名单
                    Util.AddBlackList(MemberModel.ID,MemberModel.MemberCardNo)
                };
                }

                // The card stock record must match both the plain CardSN and its 3DES-encrypted
                // form in CardSerialNo. When found, its CardSate is set to -1 and it is submitted
                // with the rest; otherwise a null list is sent.
                List<CardLibrary_Info> listCardLibraryModel = null;
                if (!string.IsNullOrWhiteSpace(MemberModel.MemberCardSN))
                {
                    //查找卡物
                    cardLibraryModel = Create<ICardLibraryWcfService>().GetModel($"CardSN='{MemberModel.MemberCardSN.Replace("'", "''")}' and CardSerialNo='{Crypto3Des.Encrypt(MemberModel.MemberCardSN, SysHelper.GetKey()).Replace("'", "''")}'");
                    if (cardLibraryModel != null)
                    {
                        cardLibraryModel.CardSate = -1;
                        listCardLibraryModel = new List<CardLibrary_Info>() { cardLibraryModel };
                    }
                }

                //修改状态
                bool optResult = Create<IMemberWcfService>().BackListCard(listMemberModel, listCardBusinessModel, listBlackList, listRechargeModel, listCardLibraryModel);

                // The log text identifies the member by number, name, card number and card serial,
                // and then adds the outcome.
                StringBuilder sbmsg = new StringBuilder();
                sbmsg.AppendFormat("编号:{0}", MemberModel.MemberNo ?? "");
                sbmsg.AppendFormat(",姓名:{0}", MemberModel.MemberName ?? "");
                sbmsg.AppendFormat(",卡号:{0}", MemberModel.MemberCardNo ?? "");
                sbmsg.AppendFormat(",卡物序号:{0}", MemberModel.MemberCardSN ?? "");

                if (optResult)
                {
                    // The card is cleared only after BackListCard succeeds, and the beep sounds
                    // only when ClearCard returns true; a failed clear does not change the
                    // reported outcome. Face data for the same member list is removed next.
                    if (IsHaveCard && sysParameters?.UseCardType == 1 && XFCardFactory.Instance.ClearCard())
                    {
                        XFCardFactory.Instance.Beep(1);
                    }

                    //删除同步人脸
                    DeleteMemberFaceDataHandler(listMemberModel);

                    this.ShowSuccessTip("注销成功");
                    sbmsg.AppendFormat(",操作状态:{0}", "注销成功");
                    PrintReceipts();
                    OnRefreshGrid(sender, e);
                }
                else
                {
                    this.ShowWarningTip("注销失败");
                    sbmsg.AppendFormat(",操作状态:{0}", "注销失败");
                }

                //写操作日志
                WriteLog("注销", sbmsg.ToString(), 1);

                // Without a card the form pauses for two seconds and closes; with a card it stays
                // open.
                if (!IsHaveCard)
                {
                    // 如果没有卡操作，操作完之后关闭界面
                    Thread.Sleep(2000);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
            finally
            {
                // Runs after every return and exception above, so the logout button never stays
                // disabled.
                btnLogout.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        #endregion 底部按钮:btnLogout_Click 注销
    }
}
