/*
 * Creates or edits a management card record through WCF services. In add mode a card must be read
 * first: btnReadCard_Click reads the card ID from the reader, then CheckCardLibrary looks it up in
 * the card library, registering it when the library is not in use. It checks the card's state and
 * encrypted serial, fills the card number and stores the library entry in the shared static
 * cardLibraryModel. btnOK_Click builds a ManagementCard_Info, validates it with MyValidated,
 * inserts or updates it, and writes a log. After a successful insert it marks the library card
 * active and clears cardLibraryModel.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using EVRIREX.DriveLib;

namespace JALVIVIK.WinForms
{
    /// <summary>
    ///     管理充值卡编辑
    /// </summary>
    public partial class FrmManagementCardEdit : FrmConfirm
    {
        /// <summary>
        /// Static, so it is shared by every instance of this form and outlives any one of them.
        /// CheckCardLibrary sets it only after all card checks pass, and btnOK_Click clears it only
        /// after a successful insert.
        /// </summary>
        private static CardLibrary_Info cardLibraryModel = null;

        private readonly List<CardStatus_Info> cardSateList = new List<CardStatus_Info>();

        /// <summary>
        /// Null means add mode and non-null means edit mode; set once in the constructor and read
        /// by btnOK_Click to choose between insert and update.
        /// </summary>
        private readonly ManagementCard_Info editModel;

        /// <summary>
        ///     无参构造函数
        /// </summary>
        public FrmManagementCardEdit()
        {
            components = null;
            InitializeComponent();

            // The card number can't be typed; it comes only from a card read or from the edited
            // record.
            txtCardNo.ReadOnly = true;

            // Keys 0, 1 and 2 are what is stored in CardFunctionType. btnOK_Click maps the old
            // value back to the same texts when logging an edit, so a new type must be added in
            // both places.
            var cardFunctionType = new List<KeyValuePair<int, string>>();
            cardFunctionType.Add(new KeyValuePair<int, string>(0, "充值卡"));
            cardFunctionType.Add(new KeyValuePair<int, string>(1, "退款卡"));
            cardFunctionType.Add(new KeyValuePair<int, string>(2, "因错退还卡"));
            BindingDataToComboBox(cbCardFunctionType, cardFunctionType, "key", "value");
            cbCardFunctionType.SelectedIndex = 0;

            var iAdminWcfService = Create<IAdminWcfService>();
            // Only enabled admins are offered as owners; the ID column is the bound value and
            // AdminName is shown.
            var dtAdmin = iAdminWcfService.GetDataTable("IsEnabled=1", "ID,AdminName");
            BindingDataToComboBox(cbAdminID, dtAdmin, "ID", "AdminName");
        }

        /// <summary>
        ///     带参构造函数
        /// </summary>
        /// <param name="m">管理卡信息</param>
        public FrmManagementCardEdit(ManagementCard_Info m) : this()
        {
            // this() runs first, so both combo boxes are bound before SelectedValue is set below.
            // Save-and-continue is hidden because only add mode uses it.
            CheckSaveAndContinueVisible = false;
            editModel = m;
            if (editModel != null)
            {
                // The card number of an existing record can't be changed, so reading a card is not
                // offered.
                btnReadCard.Visible = false;
                txtCardNo.Text = editModel.CardNo;
                txtCardNo.ReadOnly = true;

                cbCardFunctionType.SelectedValue = editModel.CardFunctionType;
                cbAdminID.SelectedValue = editModel.AdminID;
            }
        }

        /// <summary>
        ///     保存数据
        /// </summary>
        /// <param name="sender">触发确定按钮OnClick事件的标准标识符</param>
        /// <param name="e">封装通过一个事件的详细状态信息参数</param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                var result = false;
                var value = new ManagementCard_Info();
                if (editModel == null)
                {
                    // Because the field is static, a card read earlier in another instance of this
                    // form and not yet saved also passes this check.
                    if (cardLibraryModel == null)
                    {
                        ShowWarningTip(this, "请读卡");
                        return;
                    }

                    // Creator, creation date and merchant are set only on insert; an update
                    // carries only the ID and the modify fields.
                    value.CreateBy = CurrentUser.UserModel?.UserID;
                    value.CreateDate = DateTime.Now;
                    value.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    value.ID = editModel.ID;
                }

                value.CardNo = txtCardNo.Text;
                value.CardFunctionType = cbCardFunctionType.SelectedValue.ToIntEx();
                // The state is fixed at 8 for both insert and update.
                value.CardSate = 8;
                value.AdminID = cbAdminID.SelectedValue.ToStringEx();
                value.ModifyBy = CurrentUser.UserModel?.UserID;
                value.ModifyDate = DateTime.Now;
                // Collects "label:value," pairs for the log, using the combo boxes' display text
                // rather than their keys.
                var sb = new StringBuilder();
                sb.AppendFormat("{0}:{1},", lbCardNo.Text, value.CardNo);
                sb.AppendFormat("{0}:{1},", lbCardFunctionType.Text, cbCardFunctionType.Text);
                sb.AppendFormat("{0}:{1},", lbAdminID.Text, cbAdminID.Text);

                // MyValidated shows its own tip and focuses the field, so this just returns.
                if (!MyValidated(value))
                {
                    return;
                }

                if (editModel == null)
                {
                    result = Create<IManagementCardWcfService>().Insert(value);
                    // The library card becomes active (state 1) only after the insert succeeds. If
                    // the insert fails, cardLibraryModel is kept, so a retry needs no new read.
                    if (result && cardLibraryModel != null)
                    {
                        // 置卡为激活
                        cardLibraryModel.CardSate = 1;
                        Create<ICardLibraryWcfService>().Update(cardLibraryModel);
                        cardLibraryModel = null;
                    }

                    var logMsg = string.Format("新增管理卡：{0}{1}。操作状态：", sb, result ? "成功" : "失败");
                    WriteLog("新增", logMsg);
                }
                else
                {
                    result = Create<IManagementCardWcfService>().Update(value);

                    // Appends the old values. Function type 0 is logged as 充值卡, 1 as 退款卡, and any
                    // other value as 因错退还卡.
                    sb.Append(" 修改前 -> ");
                    sb.AppendFormat("{0}:{1},", lbCardNo.Text, editModel.CardNo);
                    sb.AppendFormat("{0}:{1},", lbCardFunctionType.Text,
                        editModel.CardFunctionType == 0 ? "充值卡"
                        : (editModel.CardFunctionType == 1 ? "退款卡" : "因错退还卡"));
                    sb.AppendFormat("{0}:{1},", lbAdminID.Text, editModel.AdminName);
                    var logMsg = string.Format("修改管理卡：{0}。操作状态：{1}", sb, result ? "成功" : "失败");
                    WriteLog("修改", logMsg);
                }

                if (result)
                {
                    ShowSuccessTip(this, "操作成功！");
                    OnRefreshGrid(sender, e);
                    // Only reachable in add mode. Clearing the card number forces another read,
                    // and cardLibraryModel is already null after the successful insert.
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        value = null;
                        txtCardNo.Text = "";
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the services or validation are shown instead of propagating out
                // of the click handler.
                ShowException(this, ex);
            }
        }

        #region 验证数据的有效性

        /// <summary>
        ///     验证数据的有效性
        /// </summary>
        /// <param name="value">管理卡信息</param>
        /// <returns>成功返回 true,失败返回 false</returns>
        private bool MyValidated(ManagementCard_Info value)
        {
            // Checks run in order: card number, then owner, then uniqueness. The first failure
            // shows a tip and stops.
            if (value == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(value.CardNo))
            {
                ShowWarningTip(this, "请输入" + lbCardNo.Text);
                txtCardNo.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(value.AdminID))
            {
                ShowWarningTip(this, "请选择" + lbAdminID.Text);
                cbAdminID.Focus();
                return false;
            }

            // Loads every management card (empty condition) and compares in memory. The record
            // being edited is skipped by ID. Example: editing ID 5 with CardNo "A1" passes unless
            // another ID also has "A1".
            var dt = Create<IManagementCardWcfService>().GetDataTable("");
            var list = dt.ToList<ManagementCard_Info>();

            if (list != null)
            {
                foreach (var tmpModel in list)
                {
                    if (value.ID == tmpModel.ID) continue;

                    if (tmpModel.CardNo == value.CardNo)
                    {
                        ShowWarningTip(this, lbCardNo.Text + "已经存在");
                        txtCardNo.SelectAll();
                        txtCardNo.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        #endregion

        #region 读取卡片内容

        /// <summary>
        ///     读取卡片内容
        /// </summary>
        /// <param name="sender">触发btnReadCard_Click事件的标准标识符</param>
        /// <param name="e">封装通过一个事件的详细状态信息参数</param>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            try
            {
                // The outer finally restores the cursor and re-enables the button even if showing
                // the exception throws.
                try
                {
                    Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    SetXFCardFactoryParameters();

                    // HLReverse falls back to 0 when SysParameters is null.
                    var isReadCardId = XFCardFactory.Instance.ReadCardID(
                        SysParameters?.HLReverse ?? 0);

                    if (isReadCardId)
                    {
                        XFCardFactory.Instance.Beep(1);
                        // The ID from the reader is matched against the library's CardSN column.
                        CheckCardLibrary("CardSN", XFCardFactory.Instance.CardID);
                    }
                    else
                    {
                        ShowErrorTip(this, "读卡失败");
                    }
                }
                catch (Exception ex)
                {
                    ShowException(sender, ex);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
                btnReadCard.Enabled = true;
            }
        }


        /// <summary>
        ///     读卡 允许卡没有信息卡，自动补充
        /// </summary>
        /// <param name="field">字段/卡号/卡序列号</param>
        /// <param name="value">值1/卡号/卡序列号</param>
        private void CheckCardLibrary(string field, string value)
        {
            var checkValue = 1; //"0不启用，1启用"
            // Cleared first, so any failed check below leaves the box empty. cardLibraryModel is
            // replaced only on success, so it keeps whatever it held before.
            txtCardNo.Text = "";
            // Single quotes are doubled to embed the value in the condition text. For example,
            // ab'c becomes CardSN='ab''c'.
            var condition = $"{field}='{value?.Replace("'", "''")}'";
            var cardLibrary = Create<ICardLibraryWcfService>().GetModel(condition);

            // An unknown card is registered automatically only when the card library is not in use
            // and the lookup is by CardSN. It is stored with state 0 and an encrypted serial built
            // the same way the check below expects.
            if (cardLibrary == null
                && !Util.UsingCardLibrary
                && "CardSN".Equals(field, StringComparison.OrdinalIgnoreCase))
            {
                // 允许卡没有信息卡，自动补充
                var info = new CardLibrary_Info
                {
                    CreateBy = CurrentUser.UserModel.UserID,
                    CreateDate = DateTime.Now,
                    ModifyBy = CurrentUser.UserModel.UserID,
                    ModifyDate = DateTime.Now,
                    IsEnabled = checkValue,
                    CardSate = 0,
                    CardSN = value,
                    CardNo = "",
                    Remarks = "",
                    CardSerialNo = Crypto3Des.Encrypt(value, SysHelper.GetKey()),
                    CardClass = GetDataDictionaryID(33)
                };

                // The record is re-read after insert to get it as stored. If the insert fails,
                // cardLibrary stays null and the error tip below is shown.
                var cardInsertSuccessful = Create<ICardLibraryWcfService>().Insert(info);
                if (cardInsertSuccessful)
                {
                    cardLibrary = Create<ICardLibraryWcfService>().GetModel(condition);
                }
            }

            if (cardLibrary == null)
            {
                ShowErrorTip(this, Util.UsingCardLibrary ? "卡片未入库" : "校验卡失败");
                return;
            }

            // States 1 and -2 are refused. State 1 is what btnOK_Click sets after issuing a card,
            // so a card can't be issued twice.
            if (cardLibrary.CardSate == 1 || cardLibrary.CardSate == -2)
            {
                ShowErrorTip(this, "卡片为" + cardLibrary.CardSateText);
                return;
            }

            // 不是本系统卡
            if (cardLibrary.CardSerialNo != Crypto3Des.Encrypt(cardLibrary.CardSN, SysHelper.GetKey()))
            {
                ShowErrorTip(this, "卡片不是本系统卡");
                return;
            }

            // When UseCardType is 1, the custom number is shown padded to six digits (42 becomes
            // "000042"); otherwise the serial is shown.
            if (SysParameters?.UseCardType == 1)
                txtCardNo.Text = $"{cardLibrary.CustomCardNo:D6}";
            else
                txtCardNo.Text = $"{cardLibrary.CardSN}";
            // TagString keeps the raw serial whichever number is displayed.
            txtCardNo.TagString = cardLibrary.CardSN;

            cardLibraryModel = cardLibrary;
        }

        #endregion

        #region Dispose

        /// <summary>
        ///     清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放资源</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on an explicit dispose; the
            // base class releases the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
        
    }
}
