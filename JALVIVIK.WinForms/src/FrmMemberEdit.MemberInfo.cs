/*
 * Loads, shows, clears and checks member account data on the member edit form, branching
 * throughout on PageNum. Lookups build a filter string, pass it through GetPermissionsList, send
 * it to IMemberWcfService, store the match in MemberModel and copy it to the controls with
 * SetMemberInfoToControl. MyValidated runs its checks one after another and stops at the first
 * failure; CheckedMemberCardNo then checks that the card number is not held by a bad or in-use
 * record. ClearControl resets the controls and drops the cached MemberModel and cardLibraryModel,
 * so later steps see no loaded member.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using static JALVIVIK.Common.SysHelper;

namespace JALVIVIK.WinForms {

    /// <summary>
    /// 帐户开通设置
    /// </summary>
    public partial class FrmMemberEdit : FrmPopup {

        /// <summary>
        /// Resets every entry control to an empty or default state, but on pages 0 and 8 it keeps
        /// organisation, card type, period, limits, reserved amount and deposit, so consecutive
        /// entries can reuse those settings.
        /// </summary>
        private void ClearControl() {
            txtMemberNo.Text = string.Empty;
            if (PageNum != 0 && PageNum != 8) {
                cbtOrgID.Text = string.Empty;
                cbCardType.SelectedIndex = 0;
                this.datePeriod.Text = "";
                this.txtLimitMoney.DoubleValue = 0;
                this.txtLimitTime.IntValue = 0;
                this.txtReservedAmount.DoubleValue = 0;
                this.txtDeposit.DoubleValue = 0;
            }
            this.txtMemberName.Text = string.Empty;
            this.cbSex.SelectedIndex = 0;
            this.cbIDType.SelectedIndex = 0;
            this.txtIDNO.Text = string.Empty;
            this.cbPostID.SelectedIndex = 0;
            this.txtPhone.Text = string.Empty;
            // The PIN is reset to a fixed default rather than left empty.
            this.txtPinCode.Text = "123456";
            this.txtMemberCardNo.Text = string.Empty;
            this.txtBalance.DoubleValue = 0;
            this.txtSubsidies.DoubleValue = 0;
            this.txtGiftBalance.DoubleValue = 0;
            this.txtTimes.IntValue = 0;
            this.txtIntegral.IntValue = 0;
            this.txtMemberState.Text = string.Empty;
            this.txtMemberCardSN.Text = string.Empty;
            this.txtEnglishNames.Text = string.Empty;
            this.txtAddress.Text = string.Empty;
            this.dateBirthday.Text = "";
            this.cbNation.Text = string.Empty;
            this.cbNativeplace.Text = string.Empty;
            this.txtRemarks.Text = string.Empty;
            this.txtCardNo.Text = "";

            this.txtRechargeAmount.DoubleValue = 0;
            this.txtRealAmount.DoubleValue = 0;
            // SetMemberInfoToControl keeps an amount in this Tag, so the Tag is zeroed with the
            // value to keep the two in step.
            this.txtRealAmount.Tag = 0;
            this.txtGivenAmount.DoubleValue = 0;
            this.txtGivenAmount.Tag = 0;
            this.cbWalletType.SelectedIndex = 0;
            this.cbOperatType.SelectedIndex = 0;
            this.cbFundsSource.SelectedIndex = 0;
            // Only combos whose panel is shown are reset.
            if (pnlReservedFieldsFri.Visible) this.cbReservedFieldsFri.SelectedIndex = 0;
            if (pnlReservedFieldsSec.Visible) this.cbReservedFieldsSec.SelectedIndex = 0;
            if (pnlReservedFieldsThri.Visible) this.cbReservedFieldsThri.SelectedIndex = 0;
            if (pnlCanteen.Visible) this.cbCanteen.SelectedIndex = 0;

            // On pages 0 and 8 the open button is disabled until a new entry is ready; when auto
            // numbering is checked, the service supplies the next number from the prefix and digit
            // count, and it is copied into both card number and card serial.
            if (PageNum == 0 || PageNum == 8) {

                btnOpen.Enabled = false;
                if (CheckNumberingRules.Checked) {
                    this.txtMemberNo.Text = Create<IMemberWcfService>().NumberingRules(sysParameters.NumberPrefix, sysParameters.NumberDigits);
                    this.txtMemberCardNo.Text = this.txtMemberCardSN.Text = this.txtMemberNo.Text;
                }
            }
            else if (PageNum == 4) {
                btnChangecard.Enabled = false;
            }

            // Clearing the cached models last means any earlier handler that fires during the
            // resets still sees the old member.
            cardLibraryModel = null;
            MemberModel = null;
        }

        /// <summary>
        /// 设置 只读 属性
        /// </summary>
        /// <param name="flag">是否</param>
        private void SetReadOnly(bool flag) {
            // The limit, reserved amount, period, deposit and card serial fields are only toggled
            // on page 0, so other pages leave their read-only state as it was.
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
            if( PageNum == 0) {
                this.txtLimitMoney.ReadOnly = flag;
                this.txtLimitTime.ReadOnly = flag;
                this.txtReservedAmount.ReadOnly = flag;                
                this.datePeriod.ReadOnly = flag;
                this.txtDeposit.ReadOnly = flag;
                this.txtMemberCardSN.ReadOnly = flag;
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
        /// 设置 可用 属性
        /// </summary>
        /// <param name="flag">是否</param>
        private void SetEnabled(bool flag) {
            // On pages 0 and 8 the member number field keeps whatever Enabled state it has, since
            // those pages may fill it from the numbering rule.
            if (PageNum != 0 && PageNum != 8) txtMemberNo.Enabled = flag;
            this.cbtOrgID.Enabled = flag;
            this.txtMemberName.Enabled = flag;
            this.cbSex.Enabled = flag;
            this.cbIDType.Enabled = flag;
            this.txtIDNO.Enabled = flag;
            this.cbPostID.Enabled = flag;
            this.txtPhone.Enabled = flag;
            this.txtPinCode.Enabled = flag;
            this.cbCardType.Enabled = flag;
            this.txtMemberCardNo.Enabled = flag;
            this.txtLimitMoney.Enabled = flag;
            this.txtLimitTime.Enabled = flag;
            this.txtReservedAmount.Enabled = flag;

            this.datePeriod.Enabled = flag;
            this.txtDeposit.Enabled = flag;
            this.txtMemberCardSN.Enabled = flag;
            this.txtEnglishNames.Enabled = flag;
            this.txtAddress.Enabled = flag;
            this.dateBirthday.Enabled = flag;
            this.cbNation.Enabled = flag;
            this.cbNativeplace.Enabled = flag;
            this.txtRemarks.Enabled = flag;
            this.txtCardNo.Enabled = flag;
            // Only the canteen and second reserved combo are toggled here; the first and third
            // reserved combos are left as they are.
            this.cbCanteen.Enabled = flag;
            this.cbReservedFieldsSec.Enabled = flag;
        }
        /// <summary>
        /// 图像转换字节
        /// </summary>
        /// <param name="image">图像</param>
        /// <returns>字节</returns>
        public byte[] ImageToByte(Image image) {
            // RawFormat is the format the image was loaded from; a known format is saved
            // unchanged, and any other format, such as a bitmap built in memory, falls back to
            // PNG.
            ImageFormat format = image.RawFormat;
            using (MemoryStream ms = new MemoryStream()) {
                if (format.Equals(ImageFormat.Jpeg)) {
                    image.Save(ms, ImageFormat.Jpeg);
                } else if (format.Equals(ImageFormat.Png)) {
                    image.Save(ms, ImageFormat.Png);
                } else if (format.Equals(ImageFormat.Bmp)) {
                    image.Save(ms, ImageFormat.Bmp);
                } else if (format.Equals(ImageFormat.Gif)) {
                    image.Save(ms, ImageFormat.Gif);
                } else if (format.Equals(ImageFormat.Icon)) {
                    image.Save(ms, ImageFormat.Icon);
                } else {
                    image.Save(ms, ImageFormat.Png);
                }
                // The buffer is sized from the whole stream, so it holds exactly the encoded
                // image.
                byte[] buffer = new byte[ms.Length];
                //Image.Save()会改变MemoryStream的Position，需要重新Seek到Begin
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(buffer, 0, buffer.Length);
                return buffer;
            }
        }

        /// <summary>
        /// 根据字段获取人员信息
        /// </summary>
        /// <param name="field">字段</param>
        /// <param name="value">值</param>
        private Member_Info GetMemberInfoEx( string field, string value)
        {
            // Single quotes are doubled because the value is placed inside a quoted literal; for
            // example O'Neil becomes O''Neil. A null value stays null and is written as an empty
            // literal.
            value = value?.Replace("'", "''");
            // Unlike GetMemberInfo, this filter also admits state 1 and returns one model
            // directly, with no user choice.
            var str = new StringBuilder("T.MemberState>=1");
            str.AppendFormat(" and T.{0}='{1}' ", field, value);
            // The permission filter replaces the builder, so the order clause is appended only
            // afterwards to keep it at the end of the string.
            str = GetPermissionsList(str);
            str.Append(" order by T.AccountTime desc");
            return Create<IMemberWcfService>().GetModel(str.ToString());
        }

        /// <summary>
        /// 获取人员信息
        /// </summary>
        /// <param name="field">字段</param>
        /// <param name="value">值</param>
        private void GetMemberInfo(string field, string value) {
            value = value?.Replace("'", "''");
            // Only records with a state above 1 are searched, and a name lookup matches any part
            // of the name, so a name can return several records.
            var str = new StringBuilder("T.MemberState>1");
            if ("MemberName".Equals(field, StringComparison.OrdinalIgnoreCase))
                str.AppendFormat(" and T.{0} like '%{1}%' ", field, value);
            else
                str.AppendFormat(" and T.{0}='{1}' ", field, value);
            str = GetPermissionsList(str);
            str.Append(" order by T.AccountTime desc");
            // The table from the service is turned into a list of Member_Info; a null or empty
            // result means nothing matched.
            IList<Member_Info> modes = Create<IMemberWcfService>().GetDataTable(str.ToString()).ToList<Member_Info>();
            // No match clears MemberModel, so a previous member is not edited by mistake, and
            // warns the user.
            if (modes == null || modes.Count == 0) {
                MemberModel = null;
                this.ShowWarningTip(this, "无此人员信息");
            }
            else if (modes.Count == 1) {
                // A single match is loaded straight into the controls.
                MemberModel = modes[0];
                SetMemberInfoToControl();
            }
            else {
                // Several matches are shown in a selection dialog with these columns, listed
                // newest account first because of the order clause.
                var fieldList = new List<FieldInfo> {
                     new FieldInfo { Field = "OrgName", Title = "所属组织", Width = 150 },
                     new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 100 },
                     new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 100 },
                     new FieldInfo { Field ="Sex", Title = "性别", Width = 100 },
                     new FieldInfo { Field = "MemberCardNo", Title = "卡号", Width = 120 },
                     new FieldInfo { Field = "MemberCardSN", Title = "卡序列号", Width = 120 },
                     new FieldInfo { Field = "StatusName", Title = "用户状态", Width = 100 },
                     new FieldInfo { Field = "IDTypeName", Title = "证件类型", Width = 100 },
                     new FieldInfo { Field = "IDNO", Title = "证件号码", Width = 150 },
                     new FieldInfo { Field = "Phone", Title = "联系方式", Width = 100 }
                };
                var itemList = new List<object>();
                itemList.AddRange(modes);

                var frm = new FrmSelect(fieldList, itemList, false);
                // Only this handler assigns MemberModel for the multi-match case, so if no row is
                // chosen the earlier model stays in place.
                frm.Selected += (s, e) => {
                    MemberModel = s as Member_Info;
                    SetMemberInfoToControl();
                };
                frm.Text = "人员选择列表";
                frm.ShowDialog();

            }
        }
        /// <summary>
        /// 设置人员信息到控件上
        /// </summary>
        private void SetMemberInfoToControl() {
            // Each value falls back to an empty string, zero or the current date when MemberModel
            // is null.
            txtMemberNo.Text = MemberModel?.MemberNo ?? "";
            this.SelectComboTreeNode(cbtOrgID, MemberModel?.OrgID ?? "");
            txtMemberName.Text = MemberModel?.MemberName ?? "";
            cbSex.SelectedIndex = MemberModel?.Sex ?? 0;
            cbIDType.SelectedValue = MemberModel?.IDType ?? "";
            txtIDNO.Text = MemberModel?.IDNO ?? "";
            cbPostID.SelectedValue = MemberModel?.PostID ?? "";
            txtPhone.Text = MemberModel?.Phone ?? "";
            // The stored PIN is decrypted with the key from SysHelper.GetKey before it is shown; a
            // null PIN is decrypted as an empty string.
            txtPinCode.Text = Crypto3Des.Decrypt(MemberModel?.PinCode ?? "", SysHelper.GetKey());
            cbCardType.SelectedValue = MemberModel?.CardType ?? "";
            txtMemberCardNo.Text = MemberModel?.MemberCardNo ?? "";
            datePeriod.Value = MemberModel?.Period ?? DateTime.Now; 
            txtDeposit.DoubleValue = (MemberModel?.Deposit ?? 0).ToDoubleEx();
            txtBalance.DoubleValue = (MemberModel?.Balance ?? 0).ToDoubleEx();
            txtSubsidies.DoubleValue = (MemberModel?.Subsidies ?? 0).ToDoubleEx();
            txtGiftBalance.DoubleValue = (MemberModel?.GiftBalance ?? 0).ToDoubleEx();
            txtTimes.IntValue = MemberModel?.Times ?? 0;
            txtIntegral.IntValue = MemberModel?.Integral ?? 0;
            txtMemberState.Text = MemberModel?.StatusName ?? "";
            // The status colour defaults to black text when absent.
            this.txtMemberState.TagString = MemberModel?.StatusColor ?? "#000000";
            // A colour such as #FF8000 is read in pairs of hex digits as red 255, green 128, blue
            // 0; a value without a leading # leaves the current ForeColor unchanged.
            if ( this.txtMemberState.TagString.StartsWith( "#")) {
                this.txtMemberState.ForeColor = Color.FromArgb(
                    int.Parse(this.txtMemberState.TagString.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                    int.Parse(this.txtMemberState.TagString.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                    int.Parse(this.txtMemberState.TagString.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier)
                    );
            }
            txtMemberCardSN.Text = MemberModel?.MemberCardSN ?? "";
            txtEnglishNames.Text = MemberModel?.EnglishNames ?? "";
            txtAddress.Text = MemberModel?.Address ?? "";
            dateBirthday.Value = MemberModel?.Birthday ?? DateTime.Now;
            cbNation.SelectedValue = MemberModel?.Nation ?? "";
            cbNativeplace.SelectedValue = MemberModel?.Nativeplace ?? "";
            txtRemarks.Text = MemberModel?.Remarks ?? "";
            this.txtExCardFee.DoubleValue = (MemberModel?.ExCardFee ?? 0).ToDoubleEx();

            // On page 8 the third reserved field is parked in the times box's TagString and added
            // to the total.
            if (PageNum == 8) {
                this.txtTimes.TagString = MemberModel?.ReservedFieldsThri;
                this.txtRechargeAmount.DoubleValue = this.txtBalance.DoubleValue;
                // The real amount is balance plus deposit plus that reserved value; for balance
                // 50, deposit 20 and reserved field 10 it is 80, and the Tag keeps this total.
                this.txtRealAmount.DoubleValue = this.txtBalance.DoubleValue + this.txtDeposit.DoubleValue + this.txtTimes.TagString.ToDoubleEx();
                this.txtRealAmount.Tag = this.txtRealAmount.DoubleValue;
            }
            
            // On page 2 with a card, the modify controls start from the current card settings, so
            // unchanged fields keep their values.
            if (IsHaveCard) {
                if (PageNum == 2) {
                    this.cbCardTypeModify.Text = cbCardType.Text;
                    this.cbCardTypeModify.SelectedValue = cbCardType.SelectedValue;
                    this.txtLimitMoneyModify.DoubleValue = this.txtLimitMoney.DoubleValue;
                    this.txtLimitTimeModify.IntValue = this.txtLimitTime.IntValue;
                    this.txtReservedAmountModify.DoubleValue = this.txtReservedAmount.DoubleValue;
                    this.datePeriodModify.Value = this.datePeriod.Value;
                    this.txtDepositModify.DoubleValue = this.txtDeposit.DoubleValue;
                    this.txtPinCodeModify.Text = this.txtPinCode.Text;
                }
            }

            // The refund boxes hold the member's raw deposit, balance, subsidy and gift amounts in
            // their Tags, and the refund checkboxes follow the stored flags, where 1 means
            // checked.
            this.checkIsRefundDeposit.Checked = MemberModel?.IsReturnDeposit == 1;
            this.txtRefundDeposit.Tag = MemberModel?.Deposit ?? 0;
            this.checkIsRefundBalance.Checked = MemberModel?.IsRefund == 1;
            this.txtRefundBalance.Tag = MemberModel?.Balance ?? 0;
            this.txtRefundSubsidies.Tag = MemberModel?.Subsidies ?? 0;
            this.txtRefundGiven.Tag = MemberModel?.GiftBalance ?? 0;

            // The picture is fetched through the service by the stored file reference and
            // converted back to an image.
            this.pbMemberPic.Image = SysHelper.ConvertStringToImage(Create<IMemberWcfService>().GetImageFile(MemberModel.MemberPic));
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="value">人员信息</param>
        /// <returns>是否</returns>
        private bool MyValidated(Member_Info value) {
            // Each check below shows a warning, moves focus to the offending control and returns
            // false, so only the first problem is reported.
            if (value == null) return false;

            if (string.IsNullOrEmpty(value.MemberNo) || string.IsNullOrEmpty(value.MemberNo.Trim())) {
                this.ShowWarningTip(this, "请输入人员编号");
                txtMemberNo.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(value.OrgID) || string.IsNullOrEmpty(value.OrgID.Trim())) {
                this.ShowWarningTip(this, "请选择所属组织");
                cbtOrgID.Focus();
                return false;
            }

            // Name, ID type and ID number are required only when the selected card type is marked
            // real-name; with no card type model these checks are skipped.
            if (CardTypeModel?.IsRealName == 1) {
                if (string.IsNullOrEmpty(value.MemberName) || string.IsNullOrEmpty(value.MemberName.Trim())) {
                    this.ShowWarningTip(this, "请输入人员姓名");
                    txtMemberName.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(value.IDType) || string.IsNullOrEmpty(value.IDType.Trim())) {
                    this.ShowWarningTip(this, "请选择证件类型");
                    cbIDType.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(value.IDNO) || string.IsNullOrEmpty(value.IDNO.Trim())) {
                    this.ShowWarningTip(this, "请输入证件号码");
                    txtIDNO.Focus();
                    return false;
                }

                // For the ID type that matches dictionary entry 17, the ID number must be exactly
                // 18 characters long.
                if (value.IDType == GetDataDictionaryID(17) && value.IDNO.Length != 18) {
                    this.ShowWarningTip(this, "证件号码有误，请重新输入");
                    txtIDNO.Focus();
                    return false;
                }
            }

            // A card number is required unless the auth type value is 1.
            if (cbAuthType.SelectedValue.ToIntEx() != 1 &&
                (string.IsNullOrEmpty(value.MemberCardNo) || string.IsNullOrEmpty(value.MemberCardNo.Trim()))) {
                this.ShowWarningTip(this, "卡号不能为空");
                txtMemberCardNo.Focus();
                return false;
            }
            // On page 0 every existing record is compared; only records in state 3 or 8 count as
            // already opened for the ID number and phone checks.
            if (PageNum == 0) {
                if (Create<IMemberWcfService>().Exists(string.Format("MemberNo='{0}'", value.MemberNo.Replace("'", "''")))) {
                    this.ShowWarningTip(this, "此人员编号已存在");
                    txtMemberNo.Focus();
                    return false;
                }

                if (!string.IsNullOrEmpty(value.IDNO) && Create<IMemberWcfService>().Exists(string.Format("(MemberState=3 or MemberState=8) and IDNO='{0}'", value.IDNO.Replace("'", "''")))) {
                    this.ShowWarningTip(this, "此证件号已开户");
                    txtIDNO.Focus();
                    return false;
                }

                if (!string.IsNullOrEmpty(value.Phone) && Create<IMemberWcfService>().Exists(string.Format("(MemberState=3 or MemberState=8) and Phone='{0}'", value.Phone.Replace("'", "''")))) {
                    this.ShowWarningTip(this, "此手机号已开户");
                    txtPhone.Focus();
                    return false;
                }
            } else if (PageNum == 2 || PageNum == 8) {
                if (Create<IMemberWcfService>().Exists(string.Format("MemberNo='{0}' and ID<>'{1}'", value.MemberNo.Replace("'", "''"), value.ID))) {
                    this.ShowWarningTip(this, "此人员编号已存在");
                    txtMemberNo.Focus();
                    return false;
                }

                if (!string.IsNullOrEmpty(value.IDNO) && Create<IMemberWcfService>().Exists(string.Format("(MemberState=3 or MemberState=8) and IDNO='{0}' and ID<>'{1}'", value.IDNO.Replace("'", "''"), value.ID))) {
                    this.ShowWarningTip(this, "此证件号已开户");
                    txtIDNO.Focus();
                    return false;
                }

                if (!string.IsNullOrEmpty(value.Phone) && Create<IMemberWcfService>().Exists(string.Format("(MemberState=3 or MemberState=8) and Phone='{0}' and ID<>'{1}'", value.Phone.Replace("'", "''"), value.ID))) {
                    this.ShowWarningTip(this, "此手机号已开户");
                    txtPhone.Focus();
                    return false;
                }
            }
            // The card number is wrapped in quotes here because CheckedMemberCardNo inserts its
            // value into the filter unquoted.
            if (cbAuthType.SelectedValue.ToIntEx() != 1) {
                return CheckedMemberCardNo("MemberCardNo", string.Format("'{0}'", value.MemberCardNo.Replace("'", "''")));
            }
            else
                return true;
        }

        /// <summary>
        /// 验证 卡信息
        /// </summary>
        /// <param name="field">字段</param>
        /// <param name="value">值</param>
        /// <returns>是否</returns>
        private bool CheckedMemberCardNo(string field, string value) {

            // Picks the newest record with this field value and a state above 1; for value 'A01'
            // the filter reads MemberCardNo='A01' and MemberState>1 order by AccountTime desc.
            var model = Create<IMemberWcfService>()
                .GetModel(string.Format("{0}={1} and MemberState>1 order by AccountTime desc", field, value));
            // When no record is found, both state tests are false and the card passes; state 2 is
            // reported as a bad card.
            if (model?.MemberState == 2) {
                this.ShowWarningTip(this, "此卡为坏卡");
                return false;
            }

            // States 3 and 8 are reported as a card already in use, matching the states the
            // duplicate checks treat as opened.
            if (model?.MemberState == 3 ||
                model?.MemberState == 8) {
                this.ShowWarningTip(this, "此卡已使用");
                return false;
            }
            return true;
        }

    }
}
