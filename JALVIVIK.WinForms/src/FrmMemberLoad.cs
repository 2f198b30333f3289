/*
 * Imports member records from an Excel sheet into the system through the WCF services. The user
 * picks a file, sets a start row, a row count, a sheet name and, for each field, a 1-based column
 * number. btnSave_Click then reads the sheet and checks each row, interactively or silently
 * skipping bad ones. As it goes it creates any missing ID types, organisations, posts and
 * card-library entries on the server. The rows it builds go into eight DataTable fields, which are
 * sent to the server in batches of MaxLoadRowCount and emptied after each batch.
 * FrmMemberLoad_Shown decides which wallet column inputs are visible, and btnLoadTemplate_Click
 * saves a server-supplied template to disk.
 */
namespace JALVIVIK.WinForms
{
    using JALVIVIK.Common;
    using JALVIVIK.Exporting;
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;
    using JALVIVIK.WinUtils;
    using Sunny.UI;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using static JALVIVIK.Common.SysHelper;
    /// <summary>
    /// 导入人事资料
    /// </summary>
    public partial class FrmMemberLoad : PageBase
    {
        /// <summary>
        /// Buffer of member rows waiting to be sent. Its row count drives batching: a flush happens
        /// when it reaches maxRow, and the rows are cleared after each flush and in the finally
        /// block of btnSave_Click.
        /// </summary>
        private DataTable dtMember;
        /// <summary>
        /// Recharge rows written by CreateRechargeInfo. It is filled only for rows whose card state
        /// is 8 and is flushed and cleared together with dtMember.
        /// </summary>
        private DataTable dtRecharge;
        /// <summary>
        /// Card-library rows that are sent with UpdateDataTable rather than inserted. Within one
        /// batch it is also used to reject a second member row that claims the same card ID.
        /// </summary>
        private DataTable dtCardLibrary;
        /// <summary>
        /// One log row per accepted member row, carrying a readable summary of the imported values.
        /// </summary>
        private DataTable dtLog;
        /// <summary>
        /// Holds only the new member ID. The one-column schema lets btnSave_Click add rows from a
        /// one-element object array.
        /// </summary>
        private DataTable dtMemberAttach;
        /// <summary>
        /// One row per enabled terminal for each member whose card qualifies, built from dtTCards
        /// in btnSave_Click.
        /// </summary>
        private DataTable dtBWList;
        /// <summary>
        /// One row per member that has a card serial number, recording the opening balances against
        /// the device number from sysParameters.
        /// </summary>
        private DataTable dtCardBusiness;
        /// <summary>
        /// Declared and never created or filled in this class.
        /// </summary>
        private DataTable dtCCBTask;
        /// <summary>
        /// Copied from the base page in the constructor. FrmMemberLoad_Shown reads WalletType from
        /// it, and btnSave_Click reads UseCardType and DeviceNO. Both use null-conditional reads
        /// except for DeviceNO.
        /// </summary>
        SysParameters sysParameters =null;
        /// <summary>
        /// Sets up the form. InitializeComponent must run first because later steps and handlers
        /// use the designer controls. CreateDataTable builds the table schemas once, so every later
        /// import reuses the same DataTable objects.
        /// </summary>
        public FrmMemberLoad()
        {
            this.InitializeComponent();
            // Turns off the WinForms cross-thread access check for every control in the process,
            // not only for this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.sysParameters = this.SysParameters;
            this.CreateDataTable();
            // Wallet inputs are adjusted on Shown rather than here, after the form and its base
            // settings are fully in place.
            this.Shown += this.FrmMemberLoad_Shown;
        }
        /// <summary>
        /// Builds the column schema of every buffer table. Rows added later in btnSave_Click and
        /// CreateRechargeInfo index columns by these names, so renaming or removing a column here
        /// will make those assignments throw. Each TableName is set here and goes with its table
        /// when it is passed to the service.
        /// </summary>
        private void CreateDataTable()
        {
            #region 成员资料
            // Birthday is typed DateTime and is left as DBNull when the sheet value does not
            // parse. Sex, LimitTime, Times, Integral, SerialNo and MemberState are typed int.
            dtMember = new DataTable() { TableName = "Member_Info" };
            dtMember.Columns.Add("ID", typeof(string));
            dtMember.Columns.Add("MemberNo", typeof(string));
            dtMember.Columns.Add("MemberName", typeof(string));
            dtMember.Columns.Add("EnglishNames", typeof(string));
            dtMember.Columns.Add("Sex", typeof(int));
            dtMember.Columns.Add("MemberCardNo", typeof(string));
            dtMember.Columns.Add("MemberCardSN", typeof(string));
            dtMember.Columns.Add("OrgID", typeof(string));
            dtMember.Columns.Add("PostID", typeof(string));
            dtMember.Columns.Add("IDType", typeof(string));
            dtMember.Columns.Add("IDNO", typeof(string));
            dtMember.Columns.Add("Phone", typeof(string));
            dtMember.Columns.Add("Address", typeof(string));
            dtMember.Columns.Add("Nation", typeof(string));
            dtMember.Columns.Add("Nativeplace", typeof(string));
            dtMember.Columns.Add("Birthday", typeof(DateTime));
            dtMember.Columns.Add("CardType", typeof(string));
            dtMember.Columns.Add("Period", typeof(DateTime));
            dtMember.Columns.Add("LimitTime", typeof(int));
            dtMember.Columns.Add("LimitMoney", typeof(decimal));
            dtMember.Columns.Add("Deposit", typeof(decimal));
            dtMember.Columns.Add("Balance", typeof(decimal));
            dtMember.Columns.Add("Subsidies", typeof(decimal));
            dtMember.Columns.Add("GiftBalance", typeof(decimal));
            dtMember.Columns.Add("Times", typeof(int));
            dtMember.Columns.Add("ReservedFieldsThri", typeof(string));
            dtMember.Columns.Add("ReservedAmount", typeof(decimal));
            dtMember.Columns.Add("Integral", typeof(int));
            dtMember.Columns.Add("AccountTime", typeof(DateTime));
            dtMember.Columns.Add("PinCode", typeof(string));
            dtMember.Columns.Add("BusinessID", typeof(string));
            dtMember.Columns.Add("IsEnabled", typeof(decimal));
            dtMember.Columns.Add("SerialNo", typeof(int));
            dtMember.Columns.Add("MemberState", typeof(int));
            dtMember.Columns.Add("MerchantID", typeof(string));
            dtMember.Columns.Add("CreateBy", typeof(string));
            dtMember.Columns.Add("ModifyBy", typeof(string));
            dtMember.Columns.Add("CreateDate", typeof(DateTime));
            dtMember.Columns.Add("ModifyDate", typeof(DateTime));
            #endregion
            #region 充值信息
            // Column order here does not matter to CreateRechargeInfo, which assigns every value
            // by column name.
            dtRecharge = new DataTable() { TableName = "Recharge_Info" };
            dtRecharge.Columns.Add("ID", typeof(string));
            dtRecharge.Columns.Add("MemberID", typeof(string));
            dtRecharge.Columns.Add("MemberCardNo", typeof(string));
            dtRecharge.Columns.Add("ReceiptsAmount", typeof(decimal));
            dtRecharge.Columns.Add("Amount", typeof(decimal));
            dtRecharge.Columns.Add("Balance", typeof(decimal));
            dtRecharge.Columns.Add("Subsidies", typeof(decimal));
            dtRecharge.Columns.Add("GiftBalance", typeof(decimal));
            dtRecharge.Columns.Add("Times", typeof(int));
            dtRecharge.Columns.Add("SurplusTimes", typeof(int));
            dtRecharge.Columns.Add("ServiceFee", typeof(decimal));
            dtRecharge.Columns.Add("RechargeType", typeof(string));
            dtRecharge.Columns.Add("RechargeModel", typeof(int));
            dtRecharge.Columns.Add("ChargeType", typeof(int));
            dtRecharge.Columns.Add("IsGreyRecord", typeof(int));
            dtRecharge.Columns.Add("PayType", typeof(string));
            dtRecharge.Columns.Add("BusinessType", typeof(string));
            dtRecharge.Columns.Add("OrderID", typeof(string));
            dtRecharge.Columns.Add("CardType", typeof(string));
            dtRecharge.Columns.Add("SerialNo", typeof(int));
            dtRecharge.Columns.Add("Remarks", typeof(string));
            dtRecharge.Columns.Add("TerminalNo", typeof(string));
            dtRecharge.Columns.Add("TerminalType", typeof(int));
            dtRecharge.Columns.Add("RechargeTime", typeof(DateTime));
            dtRecharge.Columns.Add("BusinessID", typeof(string));
            dtRecharge.Columns.Add("MerchantID", typeof(string));
            dtRecharge.Columns.Add("IsEnabled", typeof(decimal));
            dtRecharge.Columns.Add("CreateBy", typeof(string));
            dtRecharge.Columns.Add("ModifyBy", typeof(string));
            dtRecharge.Columns.Add("CreateDate", typeof(DateTime));
            dtRecharge.Columns.Add("ModifyDate", typeof(DateTime));
            #endregion
            #region 卡片库
            // Only the fields that change when a card is issued are carried: ID identifies the
            // card, and CardNo, CardSate and the modifier fields are updated.
            dtCardLibrary = new DataTable() { TableName = "CardLibrary_Info" };
            dtCardLibrary.Columns.Add("ID", typeof(string));
            dtCardLibrary.Columns.Add("CardNo", typeof(string));
            dtCardLibrary.Columns.Add("CardSate", typeof(int));
            dtCardLibrary.Columns.Add("ModifyBy", typeof(string));
            dtCardLibrary.Columns.Add("ModifyDate", typeof(DateTime));
            #endregion
            #region 日志
            dtLog = new DataTable() { TableName = "Log_Info" };
            dtLog.Columns.Add("LogType", typeof(string));
            dtLog.Columns.Add("LogObject", typeof(string));
            dtLog.Columns.Add("LogContent", typeof(string));
            dtLog.Columns.Add("LogNature", typeof(int));
            dtLog.Columns.Add("LogIP", typeof(string));
            dtLog.Columns.Add("LogHostName", typeof(string));
            dtLog.Columns.Add("MerchantID", typeof(string));
            dtLog.Columns.Add("CreateBy", typeof(string));
            dtLog.Columns.Add("ModifyBy", typeof(string));
            dtLog.Columns.Add("CreateDate", typeof(DateTime));
            dtLog.Columns.Add("ModifyDate", typeof(DateTime));
            #endregion
            #region 会员附属信息
            // Adding more columns here would break the positional Rows.Add(new object[] {
            // sMemberID }) in btnSave_Click.
            dtMemberAttach = new DataTable() { TableName = "MemberAttach_Info" };
            dtMemberAttach.Columns.Add("MemberID", typeof(string));
            #endregion
            #region 黑白名单
            dtBWList = new DataTable() { TableName = "BWList_Info" };
            dtBWList.Columns.Add("MemberID", typeof(string));
            dtBWList.Columns.Add("MemberCardNo", typeof(string));
            dtBWList.Columns.Add("TerminalNo", typeof(string));
            dtBWList.Columns.Add("Status", typeof(int));
            dtBWList.Columns.Add("OperationalStatus", typeof(int));
            dtBWList.Columns.Add("OperationalModel", typeof(int));
            dtBWList.Columns.Add("MerchantID", typeof(string));
            dtBWList.Columns.Add("CreateBy", typeof(string));
            dtBWList.Columns.Add("ModifyBy", typeof(string));
            dtBWList.Columns.Add("CreateDate", typeof(DateTime));
            dtBWList.Columns.Add("ModifyDate", typeof(DateTime));
            #endregion
            #region 会员业务信息
            dtCardBusiness = new DataTable() { TableName = "CardBusiness_Info" };
            dtCardBusiness.Columns.Add("MemberID", typeof(string));
            dtCardBusiness.Columns.Add("MemberCardNo", typeof(string));
            dtCardBusiness.Columns.Add("TerminalNo", typeof(string));
            dtCardBusiness.Columns.Add("BusinessID", typeof(string));
            dtCardBusiness.Columns.Add("BusinessType", typeof(int));
            dtCardBusiness.Columns.Add("Balance", typeof(decimal));
            dtCardBusiness.Columns.Add("Subsidies", typeof(decimal));
            dtCardBusiness.Columns.Add("Deposit", typeof(decimal));
            dtCardBusiness.Columns.Add("CardFee", typeof(decimal));
            dtCardBusiness.Columns.Add("RefundBalance", typeof(decimal));
            dtCardBusiness.Columns.Add("RefundSubsidies", typeof(decimal));
            dtCardBusiness.Columns.Add("RefundDeposit", typeof(decimal));
            dtCardBusiness.Columns.Add("MerchantID", typeof(string));
            dtCardBusiness.Columns.Add("CreateBy", typeof(string));
            dtCardBusiness.Columns.Add("ModifyBy", typeof(string));
            dtCardBusiness.Columns.Add("ModifyDate", typeof(DateTime));
            #endregion
        }
        /// <summary>
        /// Appends one row to dtRecharge. Each nullable numeric argument falls back to 0, so
        /// passing null and passing 0 give the same row. The argument names map onto differently
        /// named columns: realamount goes to ReceiptsAmount, rechagetype to RechargeType,
        /// fundssource to PayType, recordtype to IsGreyRecord and rechagemodel to RechargeModel.
        /// The business, merchant and user columns come from CurrentUser and become empty strings
        /// when no user model is set.
        /// </summary>
        private void CreateRechargeInfo(string id, string memberid, string membercardno, decimal? realamount, decimal? amount, decimal? balance,
         decimal? subsidies, decimal? giftbalance, int? times, int? surplustimes, decimal? servicefee, int? rechagemodel, int? chargetype,
         int? recordtype, string rechagetype, string fundssource, string businesstype, string orderid,
         string cardtype, int? serialno, string remarks, string terminalno = "")
        {
            // NewRow only builds a row with the table's schema. The row does not belong to the
            // table until Rows.Add at the end, so an exception in between leaves dtRecharge
            // unchanged.
            DataRow dr = dtRecharge.NewRow();
            dr["ID"] = id;
            dr["MemberID"] = memberid;
            dr["MemberCardNo"] = membercardno;
            dr["ReceiptsAmount"] = realamount ?? 0;
            dr["Amount"] = amount ?? 0;
            dr["Balance"] = balance ?? 0;
            dr["Subsidies"] = subsidies ?? 0;
            dr["GiftBalance"] = giftbalance ?? 0;
            dr["Times"] = times ?? 0;
            dr["SurplusTimes"] = surplustimes ?? 0;
            dr["ServiceFee"] = servicefee ?? 0;
            dr["RechargeType"] = rechagetype;
            dr["RechargeModel"] = rechagemodel ?? 0;
            dr["ChargeType"] = chargetype ?? 0;
            dr["IsGreyRecord"] = recordtype ?? 0;
            dr["PayType"] = fundssource;
            dr["BusinessType"] = businesstype;
            dr["OrderID"] = orderid;
            dr["CardType"] = cardtype;
            dr["SerialNo"] = serialno ?? 0;
            dr["Remarks"] = remarks;
            dr["TerminalNo"] = terminalno;
            dr["RechargeTime"] = DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");
            dr["TerminalType"] = 0;
            // Business, merchant and creator identity are taken from the logged-in user on every
            // call rather than passed in, so every recharge row in one import has the same owner.
            dr["BusinessID"] = CurrentUser.UserModel?.BusinessID ?? "";
            dr["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
            dr["IsEnabled"] = 1;
            dr["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
            dr["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
            dr["CreateDate"] = DateTime.Now;
            dr["ModifyDate"] = DateTime.Now;
            dtRecharge.Rows.Add(dr);
        }
        #region 页面

        /// <summary>
        /// Shows the wallet column inputs that fit the configured WalletType. The designer starts
        /// lb16–lb19 and txt16–txt19 hidden, and this handler only ever makes controls visible.
        /// Fields that are hidden stay empty and read as unmapped (-1) during import. Some branches
        /// also move a field into an earlier field's slot so the visible inputs fill the row from
        /// the left. Any WalletType other than 1–6, including a null sysParameters, shows all four.
        /// The card-number pair lb14/txt14 is not shown by any branch.
        /// </summary>
        private void FrmMemberLoad_Shown(object sender,EventArgs e)
        {
            // WalletType 1 shows only the cash-wallet field (txt16) in its designer position.
            if (sysParameters?.WalletType == 1)
            {
                lb16.Visible = true;
                txt16.Visible = true;
            }
            else if(sysParameters?.WalletType == 2)
            {
                // Only the subsidy-wallet field is shown, and it is moved into the cash-wallet
                // slot, so it appears first in the row, at (108, 340).
                lb17.Visible = true;
                txt17.Visible = true;
                lb17.Location = lb16.Location;
                txt17.Location = txt16.Location;
            }
            else if (sysParameters?.WalletType == 3)
            {
                // Shows the times-wallet field and the times-fee field, moved into the first and
                // second slots. These are the designer positions of txt16 and txt17, which are
                // read here before anything changes them.
                lb18.Visible = true;
                txt18.Visible = true;
                lb18.Location = lb16.Location;
                txt18.Location = txt16.Location;
                lb19.Visible = true;
                txt19.Visible = true;
                lb19.Location = lb17.Location;
                txt19.Location = txt17.Location;
            }
            else if (sysParameters?.WalletType == 4)
            {
                // Shows the cash and subsidy fields in their own designer positions, so no
                // relocation is needed.
                lb16.Visible = true;
                txt16.Visible = true;
                lb17.Visible = true;
                txt17.Visible = true;
            }
            else if (sysParameters?.WalletType == 5)
            {
                // The order matters here: lb19/txt19 takes the slot of 18 before 18 moves into the
                // slot of 17. Result: cash first, times wallet second, times fee third. Reversing
                // the two moves would put 19 onto 18's new position, the second slot.
                lb16.Visible = true;
                txt16.Visible = true;
                lb19.Visible = true;
                txt19.Visible = true;
                lb19.Location = lb18.Location;
                txt19.Location = txt18.Location;
                lb18.Visible = true;
                txt18.Visible = true;
                lb18.Location = lb17.Location;
                txt18.Location = txt17.Location;
            }
            else if (sysParameters?.WalletType == 6)
            {
                // Three fields shift left one slot each, working from the right: 19 into 18's
                // slot, 18 into 17's, then 17 into 16's. Each reads its neighbour's position
                // before that neighbour is moved. Subsidy ends up first, times wallet second and
                // times fee third.
                lb19.Visible = true;
                txt19.Visible = true;
                lb19.Location = lb18.Location;
                txt19.Location = txt18.Location;
                lb18.Visible = true;
                txt18.Visible = true;
                lb18.Location = lb17.Location;
                txt18.Location = txt17.Location;
                lb17.Visible = true;
                txt17.Visible = true;
                lb17.Location = lb16.Location;
                txt17.Location = txt16.Location;
            }
            else
            {
                // Default case: all four wallet-related inputs are shown in their designer
                // positions.
                lb16.Visible = true;
                txt16.Visible = true;
                lb17.Visible = true;
                txt17.Visible = true;
                lb18.Visible = true;
                txt18.Visible = true;
                lb19.Visible = true;
                txt19.Visible = true;
            }
        }
 
        /// <summary>
        /// Picks the source workbook. txtFileName.Text shows only the file name, while TagString
        /// keeps the full path, and that path is what btnSave_Click checks and opens. Cancelling
        /// clears both, so a cancelled pick also drops any file chosen earlier.
        /// </summary>
        private void btnSelectFile_Click(object sender,EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "选择文件";
            // Two filter entries, with FilterIndex 1 making .xls the first one offered.
            openFileDialog.Filter = "xls|*.xls|xlsx|*.xlsx";
            openFileDialog.FileName = string.Empty;
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.DefaultExt = "xls";
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                txtFileName.Text = "";
                txtFileName.TagString = "";
            }
            else
            {
                txtFileName.Text = openFileDialog.SafeFileName;
                txtFileName.TagString = openFileDialog.FileName;
            }
        }
        #endregion
        //下载模板
        private void btnLoadTemplate_Click(object sender,EventArgs e)
        {
            // Saves the member import template that the server returns for "member.xls" to a path
            // the user picks. The destination is asked for first, so cancelling makes no service
            // call. A null buffer shows a warning and writes nothing. The finally block restores
            // the cursor and re-enables the button on every exit, including the early returns
            // inside try.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                btnLoadTemplate.Enabled = false;
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "保存模板";
                saveFileDialog.FileName = "member.xls";
                saveFileDialog.Filter = "xls|*.xls|xlsx|*.xlsx";
                DialogResult result = saveFileDialog.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                // A new IMemberWcfService proxy is created for this single call. Exceptions from
                // the call, such as communication failures, reach the catch block and are shown
                // through ShowException.
                byte[] buffer = Create<IMemberWcfService>().GetTemplateFile("member.xls");
                if (buffer == null)
                {
                    this.ShowWarningTip(this, "下载模板失败", 1000, true);
                    return;
                }
                string filepath = saveFileDialog.FileName;
                // File.Create overwrites an existing file at that path. The using block disposes
                // the stream even if Write throws, which makes the explicit Close redundant but
                // harmless.
                using (var fs = System.IO.File.Create(filepath))
                {
                    fs.Write(buffer, 0, buffer.Length);
                    fs.Close();
                }
                ShowSuccessTip(this, "下载模板成功", 1000, true);
            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                btnLoadTemplate.Enabled = true;
            }
        }
        //导入
        private void btnSave_Click(object sender,EventArgs e)
        {
            // Runs the whole import synchronously on the UI thread. It validates the form inputs,
            // reads the sheet into dt, and loads the reference lists once. Then, for each of the
            // first totalrow rows, it checks the row, resolves or creates lookups, and appends
            // rows to the buffer tables. The buffers are flushed whenever dtMember reaches maxRow,
            // with a final flush after the loop. A "no" to any row prompt returns at once: batches
            // already flushed stay on the server, and the rows still buffered are dropped by the
            // finally block.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                btnSave.Enabled = false;
                #region 导入数据
                // TagString is set only by btnSelectFile_Click, so typing into the read-only name
                // box cannot satisfy this check.
                if (string.IsNullOrEmpty(txtFileName.TagString))
                {
                    this.ShowWarningTip(this, "请选择文件", 1000, true);
                    return;
                }
                // Row numbers are entered 1-based and stored 0-based. An entry of 2 becomes 1,
                // while an empty or non-numeric entry gives 0 - 1 = -1 and is rejected just below.
                int startrow = Extend.ToIntEx(txtStartRow.Text, 0) - 1;//起始行
                // totalrow is an upper limit, not an exact count. It is clamped to the rows
                // actually read, after the sheet is loaded.
                int totalrow = Extend.ToIntEx(txtTotalRows.Text, 0);//总行数
                if (startrow < 0)
                {
                    this.ShowWarningTip(this, "请输入起始行", 1000, true);
                    return;
                }
                if (totalrow <= 0)
                {
                    this.ShowWarningTip(this, "请输入总行数", 1000, true);
                    return;
                }                
                // colDic maps field number 1–20, matching txt01–txt20, to a 0-based sheet column.
                // A blank box gives -1, meaning the field is not imported. colDicText holds each
                // field's trimmed text for the current row.
                Dictionary<int, int> colDic = new Dictionary<int, int>();//列
                Dictionary<int, string> colDicText = new Dictionary<int, string>();//列
                // Example: txt01 holds "1", so colDic[1] = 0 and the member number is read from
                // the first column of dt. An empty txt04 gives colDic[4] = -1, and the ID type is
                // skipped for every row.
                colDic[1] = Extend.ToIntEx(txt01.Text, 0) - 1;
                colDic[2] = Extend.ToIntEx(txt02.Text, 0) - 1;
                colDic[3] = Extend.ToIntEx(txt03.Text, 0) - 1;
                colDic[4] = Extend.ToIntEx(txt04.Text, 0) - 1;
                colDic[5] = Extend.ToIntEx(txt05.Text, 0) - 1;
                colDic[6] = Extend.ToIntEx(txt06.Text, 0) - 1;
                colDic[7] = Extend.ToIntEx(txt07.Text, 0) - 1;
                colDic[8] = Extend.ToIntEx(txt08.Text, 0) - 1;
                colDic[9] = Extend.ToIntEx(txt09.Text, 0) - 1;
                colDic[10] = Extend.ToIntEx(txt10.Text, 0) - 1;
                colDic[11] = Extend.ToIntEx(txt11.Text, 0) - 1;
                colDic[12] = Extend.ToIntEx(txt12.Text, 0) - 1;
                colDic[13] = Extend.ToIntEx(txt13.Text, 0) - 1;
                colDic[14] = Extend.ToIntEx(txt14.Text, 0) - 1;
                colDic[15] = Extend.ToIntEx(txt15.Text, 0) - 1;
                colDic[16] = Extend.ToIntEx(txt16.Text, 0) - 1;
                colDic[17] = Extend.ToIntEx(txt17.Text, 0) - 1;
                colDic[18] = Extend.ToIntEx(txt18.Text, 0) - 1;
                colDic[19] = Extend.ToIntEx(txt19.Text, 0) - 1;
                colDic[20] = Extend.ToIntEx(txt20.Text, 0) - 1;
                // Every text slot starts as "". Unmapped fields are therefore read as empty
                // strings rather than throwing KeyNotFoundException. This matters for the
                // comparisons below on fields 3, 4, 7 and 8 and for the Sex and card-state tests.
                for (int i = 1; i <= colDic.Count; i++)
                {
                    colDicText[i] = "";
                }
                // Member number, name and card type (fields 1–3) are the required columns. Each
                // must map to a real column index of 0 or more.
                if (!(colDic[1] >= 0 && colDic[2] >= 0) || colDic[3] < 0)
                {
                    this.ShowWarningTip(this, "必填数据对应列错误", 1000, true);
                    return;
                }
                // The sheet is chosen by the text typed in txtSheetIndex, which defaults to
                // "Sheet1". startrow is passed as the 0-based first row to read.
                DataTable dt = ExcelHelper.ImportExceltoDt(txtFileName.TagString, txtSheetIndex.Text, startrow, false);
                if (dt == null || dt.Rows.Count == 0)
                {
                    this.ShowErrorTip(this, "未取到文件中的数据", 1000, true);
                    return;
                }
                // Example: a requested 500 rows against a sheet that yields 320 rows processes
                // 320, so dt.Rows[i] stays in range.
                if (totalrow > dt.Rows.Count) totalrow = dt.Rows.Count;
                // The wait form is shown only after every validation has passed. Each early return
                // above therefore leaves no wait form to hide, though the finally block still
                // calls HideWaitForm.
                UIWaitFormService.ShowWaitForm("正在导入数据...", false);
                // Reference lists are fetched once per import and then kept current in memory.
                // When a row creates a dictionary entry, organisation or post, the new model is
                // added to these lists, so later rows find it without another server query.
                DataTable dtT1 = Create<IDataDictionaryWcfService>().GetDataTable("1=1 order by Node asc", "");
                IList<DataDictionary_Info> ddmodel = ModelConverter.ToList<DataDictionary_Info>(dtT1);
                DataTable dtT2 = Create<IOrgWcfService>().GetDataTable("1=1 order by Node asc", "");
                IList<Org_Info> orgmodel = ModelConverter.ToList<Org_Info>(dtT2);
                DataTable dtT4 = Create<IPostWcfService>().GetDataTable("1=1 order by Node asc", "");
                IList<Post_Info> postmodel = ModelConverter.ToList<Post_Info>(dtT4);
                // Enabled terminals, ordered by TerminalNo. Each qualifying member gets one
                // black/white-list row per terminal in this table.
                DataTable dtTCards = Create<ITerminalWcfService>().GetDataTable("IsEnabled=1 order by TerminalNo asc", "TerminalNo");
                // Card types are matched later by either CardsNo or CardsName, so the sheet may
                // hold either one.
                IList<CardType_Info> cardsmodel = ModelConverter.ToList<CardType_Info>(Create<ICardTypeWcfService>().GetDataTable("", ""));
                // These models act as a per-column cache across rows. Fields 3, 4, 7 and 8 are
                // looked up again only when the cell text differs from the previous row's.
                // Consecutive rows with the same value reuse the model found or created for the
                // earlier row.
                CardType_Info cardTypeModel = null;
                Post_Info postModel = null;
                DataDictionary_Info idTypeModel = null;
                Org_Info orgModel = null;
                CardLibrary_Info cardModel = null;
                // Host IP and name are resolved once and stamped on every log row of this import.
                string localIP = SysHelper.GetLocationIP("").ToString();
                string hostName = Dns.GetHostName();
                StringBuilder sLogContent = new StringBuilder();//日志
                // Batch size for flushing to the server. It comes from the service-side setting
                // MaxLoadRowCount and is 10000 when that value is missing or not numeric. Example:
                // 25000 accepted rows with the default give flushes of 10000 and 10000 inside the
                // loop and 5000 after it.
                int maxRow = Extend.ToIntEx(Create<ISystemConfigWcfService>().GetAppSettingsValue("MaxLoadRowCount", ""), 10000);
                // importCount counts member rows already sent to the server. importTime is
                // incremented once per in-loop flush.
                int importCount = 0;
                int importTime = 1;
                Stopwatch sw = new Stopwatch();
                sw.Start();
                // Per-row working values. They are declared outside the loop and overwritten for
                // each accepted row, so a value set on one row stays until it is assigned again.
                string sMemberID = "";//会员ID
                string sMemberCardNo = "";//会员卡号
                string sCardTypeID = "";//卡类型ID
                int serialNo = 0;//卡内流水号
                int cardstate = 0;
                decimal deposit = 0;
                decimal wallet1 = 0;
                decimal wallet2 = 0;
                int wallet3 = 0;
                decimal wallet5ChargeMon = 0;
                // topmost records whether the wait form is meant to stay above other windows. It
                // is cleared through queued calls before each row prompt.
                bool topmost = true;
                // Row i of dt is sheet row i + startrow + 1 in the prompts. With a start row of 2,
                // the first data row is reported as row 2.
                for (int i=0;i< totalrow;i++)
                {
                    // If an earlier prompt cleared topmost, queues a call that sets it again.
                    if (!topmost)
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            topmost = true;
                            UIWaitFormService.SetTopMost(topmost);
                        }));
                    }
                    // The wait form is put back on top at the start of every row.
                    UIWaitFormService.SetTopMost(true);
                    #region 检查数据
                    //序号
                    colDicText[1] = Extend.ToStringEx(dt.Rows[i][colDic[1]]).Trim();
                    // Member number and name are read for every row without a guard, since both
                    // columns were checked to be mapped before the loop.
                    colDicText[2] = Extend.ToStringEx(dt.Rows[i][colDic[2]]).Trim();
                    // An empty member number queues a call that drops the wait form's topmost
                    // flag, then asks the user whether to go on. "No" ends the whole import. "Yes"
                    // skips this row without adding anything to the buffers. Each later check
                    // follows the same pattern.
                    if (string.IsNullOrEmpty(colDicText[1]))
                    {                      
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            topmost = false;
                            UIWaitFormService.SetTopMost(topmost);
                        }));
                        if (!QueryMessage(sender, string.Format("第{0}行数据=>{1}", i + startrow + 1, lb01.Text + "对应列无数据。确认继续？"))) return;
                        continue;
                    }
                    // Duplicate member numbers are checked against the server one row at a time,
                    // with single quotes doubled inside the filter text. Rows buffered in this
                    // import but not yet flushed are not on the server yet, so this check does not
                    // see them.
                    if (Create<IMemberWcfService>().Exists($"MemberNo='{colDicText[1].Replace("'", "''")}'"))
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            topmost = false;
                            UIWaitFormService.SetTopMost(topmost);
                        }));
                        if (!QueryMessage(sender, string.Format("第{0}行数据=>{1}", i + startrow + 1, lb01.Text + "对应列数据已存在。确认继续？"))) return;
                        continue;
                    }
                    // The name must also be present, with the same prompt-and-skip handling as the
                    // member number.
                    if (string.IsNullOrEmpty(colDicText[2]))
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            topmost = false;
                            UIWaitFormService.SetTopMost(topmost);
                        }));
                        if (!QueryMessage(sender, string.Format("第{0}行数据=>{1}", i + startrow + 1, lb02.Text + "对应列无数据。确认继续？"))) return;
                        continue;
                    }
                    // Looks up the card type again only when the text differs from the previous
                    // row's, so a run of rows with the same card type does one lookup.
                    // colDicText[3] is updated before the lookup, so the comparison keeps working
                    // on later rows even when this row is skipped.
                    if (colDicText[3] != Extend.ToStringEx(dt.Rows[i][colDic[3]]).Trim())
                    {
                        colDicText[3] = Extend.ToStringEx(dt.Rows[i][colDic[3]]).Trim();
                        cardTypeModel = cardsmodel != null ? cardsmodel.FirstOrDefault(c => (c.CardsNo == colDicText[3] || c.CardsName == colDicText[3])) : null;
                    }
                    // An unknown card type, or an empty cell, prompts and skips the row. The
                    // prompt text reports which of the two cases it is.
                    if (cardTypeModel == null || string.IsNullOrEmpty(colDicText[3]))
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            topmost = false;
                            UIWaitFormService.SetTopMost(topmost);
                        }));
                        if (!QueryMessage(sender, string.Format("第{0}行数据=>{1}", i + startrow + 1, lb03.Text + "对应列数据已经存" + (string.IsNullOrEmpty(colDicText[3]) ? "无数据" : "不存在") + "。确认继续？"))) return;
                        continue;
                    }
                    // The ID type is optional. When the column is unmapped, idTypeModel keeps
                    // whatever the previous code left in it, which starts as null.
                    if (colDic[4] > -1)
                    {
                        if (colDicText[4] != Extend.ToStringEx(dt.Rows[i][colDic[4]]).Trim())
                        {
                            colDicText[4] = Extend.ToStringEx(dt.Rows[i][colDic[4]]).Trim();
                            // ID types are data-dictionary entries under ParentNode 3, matched on
                            // their exact text.
                            idTypeModel = ddmodel != null ? ddmodel.FirstOrDefault(a => a.ParentNode == 3 && a.DictionaryContent == colDicText[4]) : null;
                            if (idTypeModel == null)
                            {
                                // An unknown ID type text is added to the dictionary. Its Node
                                // comes from SysHelper.GetMinValue over the current dtT1.
                                idTypeModel = new DataDictionary_Info { ID = SysHelper.GetNewGuid(), Node = SysHelper.GetMinValue(dtT1, "Node"), ParentNode = 3, DictionaryContent = colDicText[4] };
                                // After a successful insert, the new entry is added to the cached
                                // list and dtT1 is reloaded, so the next GetMinValue call includes
                                // the new node.
                                if (Create<IDataDictionaryWcfService>().Insert(idTypeModel))
                                {
                                    ddmodel?.Add(idTypeModel);
                                    dtT1 = Create<IDataDictionaryWcfService>().GetDataTable("1=1 order by Node asc", "");
                                }
                            }
                        }
                    }
                    // The ID number has no change check: it is read fresh for every row because it
                    // is unique per person.
                    if (colDic[5]>-1)
                    {
                        colDicText[5] = Extend.ToStringEx(dt.Rows[i][colDic[5]]).Trim();
                    }
                    // Card types with IsRealName == 1 need both an ID type and an ID number, so a
                    // missing one prompts and skips the row. When column 4 is unmapped,
                    // idTypeModel stays null and every row of a real-name card type reaches this
                    // prompt.
                    if (cardTypeModel!=null && cardTypeModel.IsRealName == 1 && (idTypeModel==null || string.IsNullOrEmpty(colDicText[5])))
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            topmost = false;
                            UIWaitFormService.SetTopMost(topmost);
                        }));
                        if (!QueryMessage(sender, string.Format("第{0}行数据=>{1}", i + startrow + 1, lb03.Text + "对应列数据卡片类型要求实名制，需导入证件类型和证件号码。确认继续？"))) return;
                        continue;
                    }
                    if (colDic[6] > -1)
                    {
                        colDicText[6] = Extend.ToStringEx(dt.Rows[i][colDic[6]]).Trim();
                    }
                    // The organisation is resolved by its full path, for example "A|B" for B under
                    // A. Missing levels are created on the server.
                    if (colDic[7] > -1)
                    {
                        if (colDicText[7] != Extend.ToStringEx(dt.Rows[i][colDic[7]]).Trim())
                        {
                            colDicText[7] = Extend.ToStringEx(dt.Rows[i][colDic[7]]).Trim();
                            // A direct FullPath match on the raw text is tried first. Text written
                            // with '#' as the separator never matches here, because created paths
                            // are stored with '|'.
                            orgModel = orgmodel!=null? orgmodel.FirstOrDefault(a => a.FullPath == colDicText[7]) : null;
                            if (orgModel == null)
                            {
                                string[] names = null;
                                // The path is split on '|' if present, otherwise on '#', otherwise
                                // used as a single name. Empty segments are dropped, so "A||B"
                                // becomes the two names A and B.
                                if (colDicText[7].Contains('|'))
                                {
                                    names = colDicText[7].Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                                }
                                else if (colDicText[7].Contains('#'))
                                {
                                    names = colDicText[7].Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                                }
                                else
                                {
                                    names = new string[] { colDicText[7] };
                                }
                                // Builds each prefix in turn. For "A#B#C" this looks up "A", then
                                // "A|B", then "A|B|C", and creates only the levels that are
                                // missing.
                                StringBuilder sbName = new StringBuilder();
                                for (int k = 0; k < names.Length; k++)
                                {
                                    sbName.Append(names[k]).Append('|');
                                    // The lambda reads sbName when it runs. Since FirstOrDefault
                                    // runs right away, it sees the prefix built so far.
                                    var model = orgmodel != null ? orgmodel.FirstOrDefault(a => a.FullPath == sbName.ToString().TrimEnd('|')) : null;
                                    if (model == null)
                                    {
                                        //创建
                                        model = new Org_Info();
                                        // A new level starts as a top-level node (ParentNode 0).
                                        // Its Node value comes from GetMinValue over the current
                                        // dtT2.
                                        model.ID = SysHelper.GetNewGuid();
                                        model.Node = SysHelper.GetMinValue(dtT2, "Node");
                                        model.ParentNode = 0;
                                        model.OrgName = names[k];
                                        model.FullPath = sbName.ToString().TrimEnd('|');
                                        // Below the top level, the parent is the organisation
                                        // whose FullPath equals the names before index k joined
                                        // with '|'. An earlier iteration either found that parent
                                        // or created and added it to orgmodel.
                                        if (k > 0)
                                        {
                                            StringBuilder sbPName = new StringBuilder();
                                            for (int m = 0; m < k; m++)
                                            {
                                                sbPName.Append(names[m]).Append('|');
                                            }
                                            var orgpModel = orgmodel != null ? orgmodel.FirstOrDefault(a => a.FullPath == sbPName.ToString().TrimEnd('|')) : null;
                                            if (orgpModel == null)
                                            {
                                                orgpModel = orgmodel!=null? orgmodel.FirstOrDefault(a => a.Node == orgModel?.ParentNode) : null;
                                            }
                                            if (orgpModel == null)
                                            {
                                                model.ParentNode = orgModel?.Node??0;
                                            }
                                            else
                                            {
                                                model.ParentNode = orgpModel.Node;
                                            }
                                        }
                                        // A successful insert makes the new level findable for
                                        // deeper levels and for later rows. The reload of dtT2
                                        // means the next GetMinValue includes its Node.
                                        if (Create<IOrgWcfService>().Insert(model))
                                        {
                                            orgmodel?.Add(model);
                                            orgModel = model;
                                            dtT2 = Create<IOrgWcfService>().GetDataTable("1=1 order by Node asc", "");
                                        }
                                    }
                                   
                                }
                                // The final model is looked up by the '|'-joined path, so input
                                // written with '#' still resolves to the organisation created or
                                // found above.
                                orgModel = orgmodel!=null? orgmodel.FirstOrDefault(a => a.FullPath == string.Join("|", names)) : null;
                            }
                            
                        }
                    }
                    // Posts are matched by exact name only, with no hierarchy.
                    if (colDic[8] > -1)
                    {
                        if (colDicText[8] != Extend.ToStringEx(dt.Rows[i][colDic[8]]).Trim())
                        {
                            colDicText[8] = Extend.ToStringEx(dt.Rows[i][colDic[8]]).Trim();
                            postModel = postmodel != null ? postmodel.FirstOrDefault(a => a.PostName == colDicText[8]) : null;
                            if (postModel == null)
                            {
                                // A post name not yet in the list is created under ParentNode 1.
                                // Its Node comes from GetMinValue over dtT4, which is reloaded
                                // after a successful insert.
                                postModel = new Post_Info
                                {
                                    ID = SysHelper.GetNewGuid(),
                                    Node = SysHelper.GetMinValue(dtT4, "Node"),
                                    ParentNode = 1,
                                    PostName = colDicText[8]
                                };
                                if (Create<IPostWcfService>().Insert(postModel))
                                {
                                    postmodel?.Add(postModel);
                                    dtT4 = Create<IPostWcfService>().GetDataTable("1=1 order by Node asc", "");
                                }
                            }
                        }
                    }
                    // The remaining optional fields are plain text copies. When a column is
                    // unmapped, its slot keeps the "" set before the loop.
                    if (colDic[9] > -1)
                    {
                        colDicText[9] = Extend.ToStringEx(dt.Rows[i][colDic[9]]).Trim();
                    }
                    if (colDic[10] > -1)
                    {
                        colDicText[10] = Extend.ToStringEx(dt.Rows[i][colDic[10]]).Trim();
                    }
                    if (colDic[11] > -1)
                    {
                        colDicText[11] = Extend.ToStringEx(dt.Rows[i][colDic[11]]).Trim();
                    }
                    if (colDic[12] > -1)
                    {
                        colDicText[12] = Extend.ToStringEx(dt.Rows[i][colDic[12]]).Trim();
                    }
                    if (colDic[13] > -1)
                    {
                        colDicText[13] = Extend.ToStringEx(dt.Rows[i][colDic[13]]).Trim();
                    }
                    if (colDic[14] > -1)
                    {
                        colDicText[14] = Extend.ToStringEx(dt.Rows[i][colDic[14]]).Trim();//卡号
                    }
                    if (colDic[15] > -1)
                    {
                        colDicText[15] = Extend.ToStringEx(dt.Rows[i][colDic[15]]).Trim();//卡序列号
                    }
                    if (colDic[16] > -1)
                    {
                        colDicText[16] = Extend.ToStringEx(dt.Rows[i][colDic[16]]).Trim();//现金钱包
                    }
                    if (colDic[17] > -1)
                    {
                        colDicText[17] = Extend.ToStringEx(dt.Rows[i][colDic[17]]).Trim();//补贴钱包
                    }
                    if (colDic[18] > -1)
                    {
                        colDicText[18] = Extend.ToStringEx(dt.Rows[i][colDic[18]]).Trim();//次数钱包
                    }
                    if (colDic[19] > -1)
                    {
                        colDicText[19] = Extend.ToStringEx(dt.Rows[i][colDic[19]]).Trim();//次数钱包每次缴费
                    }
                    if (colDic[20] > -1)
                    {
                        colDicText[20] = Extend.ToStringEx(dt.Rows[i][colDic[20]]).Trim();//卡片状态
                    }
                    #endregion
                    #region 加入人员信息表
                    // From here the row has passed every prompt check. The member row is built but
                    // not added to dtMember until after the card checks, so a card failure below
                    // skips the row without leaving a partial member behind.
                    DataRow dr = dtMember.NewRow();
                    // A fresh GUID per row links the member to its recharge, attach,
                    // black/white-list and card-business rows.
                    sMemberID = SysHelper.GetNewGuid();
                    dr["ID"] = sMemberID;
                    dr["MemberNo"] = colDicText[1].Trim();
                    dr["MemberName"] = colDicText[2].Trim();
                    dr["EnglishNames"] = "";
                    // Sex is 0 for "男" or text starting with M, 1 for "女" or text starting with F,
                    // and 2 otherwise. The match ignores case, so "male" gives 0, "Female" gives 1
                    // and "" gives 2.
                    dr["Sex"] = (colDicText[13] == "男" || colDicText[13].ToUpper().StartsWith("M")) ? 0 : ((colDicText[13] == "女" || colDicText[13].ToUpper().StartsWith("F")) ? 1 : 2);
                    dr["OrgID"] = orgModel?.ID ?? "";
                    dr["PostID"] = postModel?.ID ?? "";
                    dr["IDType"] = idTypeModel?.ID ?? "";
                    dr["IDNO"] = colDicText[5];
                    dr["Phone"] = colDicText[11];
                    dr["Address"] = colDicText[12];
                    dr["Nation"] = colDicText[9];
                    dr["Nativeplace"] = colDicText[10];
                    // Birthday is set only when the text parses as a date. Otherwise the column
                    // stays DBNull.
                    if (DateTime.TryParse(colDicText[6], out DateTime birthday))
                    {
                        dr["Birthday"] = birthday;//出生年份
                    }
                    sCardTypeID = cardTypeModel?.ID ?? "";
                    dr["CardType"] = sCardTypeID;//卡类型
                    // Expiry, limits and deposit come from the card type, not from the sheet. For
                    // example, a PeriodDays of 365 sets Period to one year from the moment of
                    // import.
                    dr["Period"] = DateTime.Now.AddDays(cardTypeModel?.PeriodDays ?? 50000);//到期日
                    dr["LimitTime"] = cardTypeModel?.LimitTime ?? 50000;//限制消费次数
                    dr["LimitMoney"] = cardTypeModel?.LimitMoney ?? 50000;//限制消费最大额
                    deposit = cardTypeModel?.Deposit ?? 0;
                    dr["Deposit"] = deposit;//押金
                    //各钱包余额等
                    wallet1 = Extend.ToDecimalEx(colDicText[16],0);
                    // Wallet amounts that are empty or not numeric become 0. Example: "12.5" in
                    // the cash column gives Balance 12.5, and "abc" gives 0.
                    dr["Balance"] = wallet1;
                    wallet2 = Extend.ToDecimalEx(colDicText[17],0);
                    dr["Subsidies"] = wallet2;
                    dr["GiftBalance"] = 0;
                    // The times column is parsed as an integer, so a decimal value such as "3.5"
                    // falls back to 0 if ToIntEx does not accept it.
                    wallet3 = Extend.ToIntEx(colDicText[18],0);
                    dr["Times"] = wallet3;
                    // The raw times-fee text is stored as is. It is parsed to a decimal only
                    // further down, for the recharge row and the log.
                    dr["ReservedFieldsThri"] = colDicText[19];//对应 次数缴费
                    dr["ReservedAmount"] = cardTypeModel?.ReservedAmount ?? 0;
                    dr["Integral"] = 0;
                    dr["AccountTime"] = DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff"); ;
                    // Every imported member gets the same fixed PIN, encrypted with the key from
                    // SysHelper.GetKey().
                    dr["PinCode"] = Crypto3Des.Encrypt("123456", SysHelper.GetKey());
                    dr["IsEnabled"] = 1;
                    dr["SerialNo"] = 0;//流水号
                    // Maps the card-state text to a numeric state. "注销卡" gives 0, "未提交卡" or an
                    // empty cell gives 1, "坏卡" gives 2, "挂失卡" gives 3 and "正常卡" gives 8. Any other
                    // text is taken as a number, for example "5" gives 5, and falls back to 1 when
                    // it does not parse.
                    if (colDicText[20] == "注销卡")
                    {
                        cardstate = 0;
                    }
                    else if (colDicText[20] == "未提交卡"|| colDicText[20] == "")
                    {
                        cardstate = 1;
                    }
                    else if (colDicText[20] == "坏卡")
                    {
                        cardstate = 2;
                    }
                    else if (colDicText[20] == "挂失卡")
                    {
                        cardstate = 3;
                    }
                    else if (colDicText[20] == "正常卡")
                    {
                        cardstate = 8;
                    }
                    else
                    {
                        cardstate = Extend.ToIntEx(colDicText[20], 1);
                    }
                    dr["MemberState"] = cardstate;//会员状态
                    dr["BusinessID"] = CurrentUser.UserModel?.BusinessID ?? "";
                    dr["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
                    dr["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                    dr["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                    dr["CreateDate"] = DateTime.Now;
                    dr["ModifyDate"] = DateTime.Now;
                    // Without a card serial number, the card number is the text of column 14.
                    // Since txt14 is never shown, that is usually "".
                    sMemberCardNo= colDicText[14].Trim();
                    dr["MemberCardNo"] = sMemberCardNo;//卡号
                    dr["MemberCardSN"] = colDicText[15].Trim();//卡序列号
                                                               //以下代码不能变动
                    if (!string.IsNullOrEmpty(colDicText[15].Trim()))
                    {
                        // The rest of the card handling runs only when the row has a card serial
                        // number. The card is looked up in the card library by serial number, with
                        // single quotes doubled in the filter.
                        cardModel = Create<ICardLibraryWcfService>().GetModel($"CardSN = '{colDicText[15].Trim().Replace("'", "''")}'");
                        // When the card library is not enforced, an unknown serial is registered
                        // on the spot in state 0. Its CardSerialNo is set to the encrypted serial,
                        // so it passes the check below, and it is then read back from the server
                        // to get its stored ID.
                        if (cardModel == null && !WinUtils.Util.UsingCardLibrary)
                        {
                            cardModel = new CardLibrary_Info
                            {
                                CreateBy = CurrentUser.UserModel.UserID,
                                CreateDate = DateTime.Now,
                                ModifyBy = CurrentUser.UserModel.UserID,
                                ModifyDate = DateTime.Now,
                                IsEnabled = 1,
                                CardSate = 0,//未发行
                                CardSN = colDicText[15].Trim(),
                                CardNo = "",
                                Remarks = "",
                                CardSerialNo = Crypto3Des.Encrypt(colDicText[15].Trim(), SysHelper.GetKey()),
                                CardClass = GetDataDictionaryID(33)
                            };
                            // If the insert fails, cardModel keeps the unsaved object built above
                            // rather than a server copy.
                            if (Create<ICardLibraryWcfService>().Insert(cardModel))
                            {
                                cardModel = Create<ICardLibraryWcfService>().GetModel($"CardSN = '{colDicText[15].Trim().Replace("'", "''")}'");
                            }
                        }
                        // Card failures from here on do not prompt the user. They only update the
                        // wait-form text and skip the row, so the only sign of them is the final
                        // count being lower than expected.
                        if (cardModel == null)
                        {
                            SetWaitFormDescription(string.Format("{0}({1})。", WinUtils.Util.UsingCardLibrary ? "卡片未入库" : "校验卡失败", dr["MemberCardSN"]));
                            continue;
                        }
                        // Cards in state 1, which CreateDataTable's callers mark as issued, or in
                        // state -2 are rejected, and the wait form shows the card's state text.
                        if (cardModel.CardSate == 1 || cardModel.CardSate == -2)
                        {
                            SetWaitFormDescription(string.Format("卡片为{0}({1})。", cardModel.CardSateText, dr["MemberCardSN"]));
                            continue;
                        }
                        // A card counts as this system's card only if its stored CardSerialNo
                        // equals its serial encrypted with the current key.
                        if (cardModel.CardSerialNo != Crypto3Des.Encrypt(cardModel.CardSN, SysHelper.GetKey()))
                        {
                            SetWaitFormDescription(string.Format("卡片不是本系统卡({0})。", dr["MemberCardSN"]));
                            continue;
                        }
                        // Rejects a second row in the current batch that uses the same card.
                        // dtCardLibrary is cleared at each flush, so this check covers only rows
                        // since the last flush.
                        DataRow[] drs = dtCardLibrary.Select(string.Format("ID = '{0}'", cardModel.ID));
                        if (drs.Length > 0)
                        {
                            SetWaitFormDescription(string.Format("卡片重复({0})。", dr["MemberCardSN"]));
                            continue;
                        }
                        // The card is queued as issued (state 1) with the member's card number,
                        // and written back through UpdateDataTable at flush time.
                        if (drs.Length == 0)
                        {
                            DataRow cdr = dtCardLibrary.NewRow();
                            cdr["ID"] = cardModel.ID;
                            cdr["CardNo"] = dr["MemberCardNo"];
                            cdr["CardSate"] = 1;//发行
                            cdr["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                            cdr["ModifyDate"] = DateTime.Now;
                            dtCardLibrary.Rows.Add(cdr);
                        }
                        //读取库存卡号
                        if (sysParameters?.UseCardType == 1)
                        {
                            // With UseCardType 1 the card number is the library's custom number
                            // padded to six digits, so 42 becomes "000042". Otherwise it is the
                            // card serial itself.
                            sMemberCardNo = cardModel.CustomCardNo?.ToString("D6");
                        }
                        else
                        {
                            sMemberCardNo = cardModel.CardSN;
                        }
                        // This replaces the column-14 text, so the log and recharge rows below use
                        // the library-derived card number.
                        dr["MemberCardNo"] = sMemberCardNo;
                        // Black/white-list rows are added for cards in state -1, or for every card
                        // when UseCardType is 1: one row per enabled terminal, all with Status 1.
                        if (cardModel == null || cardModel.CardSate == -1 || sysParameters?.UseCardType == 1)
                        {
                            foreach (DataRow drt in dtTCards.Rows)
                            {
                                var crow = dtBWList.NewRow();
                                crow["MemberID"] = sMemberID;
                                crow["MemberCardNo"] = dr["MemberCardNo"];
                                crow["TerminalNo"] = drt["TerminalNo"];
                                crow["Status"] = 1;//利用 黑白
                                crow["OperationalStatus"] = 0;
                                crow["OperationalModel"] = 0;
                                crow["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
                                crow["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                                crow["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                                crow["CreateDate"] = DateTime.Now;
                                crow["ModifyDate"] = DateTime.Now;
                                dtBWList.Rows.Add(crow);
                            }
                        }
                        // One card-business row records the opening cash, subsidy and deposit
                        // amounts taken from the member row, against the configured device number.
                        var cbrow = dtCardBusiness.NewRow();
                        cbrow["MemberID"] = sMemberID;
                        cbrow["MemberCardNo"] = dr["MemberCardNo"];
                        cbrow["TerminalNo"] = sysParameters.DeviceNO;
                        cbrow["BusinessType"] = 0;
                        cbrow["Balance"] = dr["Balance"];
                        cbrow["Subsidies"] = dr["Subsidies"];
                        cbrow["Deposit"] = dr["Deposit"];
                        cbrow["CardFee"] = 0;
                        cbrow["RefundBalance"] = 0;
                        cbrow["RefundSubsidies"] = 0;
                        cbrow["RefundDeposit"] = 0;
                        cbrow["BusinessID"] = CurrentUser.UserModel?.BusinessID ?? "";
                        cbrow["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
                        cbrow["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                        cbrow["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                        cbrow["ModifyDate"] = DateTime.Now;
                        dtCardBusiness.Rows.Add(cbrow);
                    }
                    // The member row is added only once the row has passed every check, including
                    // the card checks above.
                    dtMember.Rows.Add(dr);

                    // Positional add that matches the single MemberID column of dtMemberAttach.
                    dtMemberAttach.Rows.Add(new object[] { sMemberID });

                    // Recharge records are created only for members in state 8. Each positive
                    // amount gets its own row, and a zero amount writes no record.
                    if (cardstate == 8 /*正常卡 需要写入钱包*/)
                    {
                        // Deposit record: only ReceiptsAmount carries the deposit, and every
                        // wallet value is 0.
                        if (deposit > 0)
                        {
                            //写入押金
                            CreateRechargeInfo(SysHelper.GetNewGuid(), sMemberID, sMemberCardNo, deposit, 0, 0, 0, 0, 0, 0, 0, 0, 0,
                                      cardstate==8?0:1,
                                      GetDataDictionaryID(23),
                                      GetDataDictionaryID(10), "开户", "", 
                                      sCardTypeID, serialNo, "");
                        }
                        // Cash record: the amount is written as the receipt, the recharge amount
                        // and the resulting balance. Example: a wallet1 of 100 gives 100 in all
                        // three columns.
                        if (wallet1 > 0)
                        {
                            //写入余额
                            CreateRechargeInfo(SysHelper.GetNewGuid(), sMemberID, sMemberCardNo, wallet1, wallet1, wallet1, 0, 0, 0, 0, 0, 0, 0,
                                     cardstate == 8 ? 0 : 1,
                                      GetDataDictionaryID(21),
                                    GetDataDictionaryID(10), "开户", "", sCardTypeID, serialNo, "");
                        }
                        // Subsidy record: nothing is received, Amount and Subsidies carry wallet2,
                        // and Balance repeats the cash amount so the row shows both wallets'
                        // totals.
                        if (wallet2 > 0)
                        {
                            //写入补贴
                            CreateRechargeInfo(SysHelper.GetNewGuid(), sMemberID, sMemberCardNo, 0, wallet2, wallet1, wallet2, 0, 0, 0, 0, 0, 0,
                                     cardstate == 8 ? 0 : 1,
                                        GetDataDictionaryID(27),
                                      GetDataDictionaryID(16), "开户", "", sCardTypeID, serialNo, "");
                        }
                        // The times fee from column 19 becomes the receipt of the times record.
                        // Empty or non-numeric text gives 0.
                        wallet5ChargeMon = Extend.ToDecimalEx(colDicText[19], 0);
                        // Times record: Times and SurplusTimes both hold the imported count, and
                        // ChargeType 1 marks it apart from the money records, which use 0.
                        if (wallet3 > 0)
                        {
                            //写入次数
                            CreateRechargeInfo(SysHelper.GetNewGuid(), sMemberID, sMemberCardNo, wallet5ChargeMon, 0, wallet1, wallet2, 0, wallet3, wallet3, 0, 0, 1,
                                      cardstate == 8 ? 0 : 1,
                                    GetDataDictionaryID(44),
                                      GetDataDictionaryID(10), "开户", "", sCardTypeID, serialNo, "");
                        }
                    }
                    #endregion                   
                    #region 日志                   
                    // The builder is reused across rows, so it is cleared first and each log row
                    // carries only this member's summary.
                    sLogContent.Clear();
                    sLogContent.AppendFormat("编号:{0}", colDicText[1].Trim());
                    sLogContent.AppendFormat(",姓名:{0}", colDicText[2].Trim());
                    sLogContent.AppendFormat(",性别:{0}", colDicText[13]);
                    sLogContent.AppendFormat(",现金钱包:{0:0.00}", wallet1);
                    sLogContent.AppendFormat(",补贴钱包:{0:0.00}", wallet2);
                    sLogContent.AppendFormat(",赠送金额:{0:0.00}", 0);
                    sLogContent.AppendFormat(",卡内次数:{0}", wallet3);
                    sLogContent.AppendFormat(",充次缴费:{0:0.00}", wallet5ChargeMon);
                    sLogContent.AppendFormat(",卡内积分:{0}", 0);
                    sLogContent.AppendFormat(",押金:{0:0.00}", deposit);
                    sLogContent.AppendFormat(",卡号:{0}", sMemberCardNo);
                    // dr["MemberCardSN"] was set from column 15 above, so an empty serial logs as
                    // "".
                    sLogContent.AppendFormat(",卡物序号:{0}", dr["MemberCardSN"] ?? "");
                    sLogContent.AppendFormat(",卡类型:{0}", cardTypeModel?.CardsName ?? "");
                    sLogContent.AppendFormat(",有效期:{0}", DateTime.Now.AddDays(cardTypeModel?.PeriodDays ?? 50000).ToString("yyyy-MM-dd"));
                    sLogContent.AppendFormat(",流水号:{0}", serialNo);
                    sLogContent.AppendFormat(",证件类型:{0}", idTypeModel?.DictionaryContent ?? "");
                    sLogContent.AppendFormat(",证件号码:{0}", colDicText[5]);
                    sLogContent.AppendFormat(",联系方式:{0}", colDicText[11]);
                    sLogContent.AppendFormat(",联系地址:{0}", colDicText[12]);
                    sLogContent.AppendFormat(",所属组织:{0}", orgModel?.OrgName ?? "");
                    sLogContent.AppendFormat(",职务:{0}", postModel?.PostName ?? "");
                    sLogContent.AppendFormat(",民族:{0}", colDicText[9]);
                    sLogContent.AppendFormat(",籍贯:{0}", colDicText[10]);
                    
                    // Every accepted row, whatever its card state, gets exactly one log row, so
                    // dtLog's count matches dtMember's within a batch.
                    DataRow lr = dtLog.NewRow();
                    lr["LogType"] = "导入人事资料";
                    // The log object is read from the local app setting ProjectName, with a
                    // built-in default name when it is missing.
                    lr["LogObject"] = JALVIVIK.Common.SysHelper.GetAppSettingsValue("ProjectName", "云时实消费管理系统");
                    lr["LogContent"] = sLogContent.ToString();
                    lr["LogNature"] = 1;
                    lr["LogIP"] = localIP;
                    lr["LogHostName"] = hostName;
                    lr["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
                    lr["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                    lr["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                    lr["CreateDate"] = DateTime.Now;
                    lr["ModifyDate"] = DateTime.Now;

                    dtLog.Rows.Add(lr);
                    #endregion
                    // The running total adds rows already sent (importCount) to rows still
                    // buffered.
                    SetWaitFormDescription(string.Format("正在读取{0}条数据。耗时：{1}", importCount + dtMember.Rows.Count, DateTimeHelper.GetTimeString(sw.ElapsedMilliseconds)));
                    // Exact equality is enough because dtMember grows by one row at a time and is
                    // cleared at each flush.
                    if (dtMember.Rows.Count == maxRow)
                    {
                        // Every buffer goes through the card-library service, the members first
                        // and then the dependent tables. The card library is sent as an update,
                        // because its rows change existing cards, while all the other tables are
                        // inserts.
                        Create<ICardLibraryWcfService>().InsertDataTable(dtMember);
                        importCount += dtMember.Rows.Count;
                        SetWaitFormDescription(string.Format("正在导入数据，已导入{0}条数据。", importCount));
                        Create<ICardLibraryWcfService>().InsertDataTable(dtRecharge);
                        Create<ICardLibraryWcfService>().InsertDataTable(dtLog);
                        Create<ICardLibraryWcfService>().UpdateDataTable(dtCardLibrary);
                        Create<ICardLibraryWcfService>().InsertDataTable(dtMemberAttach);
                        Create<ICardLibraryWcfService>().InsertDataTable(dtBWList);
                        Create<ICardLibraryWcfService>().InsertDataTable(dtCardBusiness);
                        // Clearing rows keeps the schemas, so the next batch reuses the same
                        // tables. It also resets the per-batch duplicate-card check.
                        dtMember.Rows.Clear();
                        dtRecharge.Rows.Clear();
                        dtLog.Rows.Clear();
                        dtCardLibrary.Rows.Clear();
                        dtMemberAttach.Rows.Clear();
                        dtBWList.Rows.Clear();
                        dtCardBusiness.Rows.Clear();
                        // Counts the batches started; it is not read anywhere else.
                        importTime++;
                    }
                }
                // Sends the remainder that did not fill a complete batch, in the same order and
                // with the same services as the in-loop flush.
                if (dtMember.Rows.Count > 0)
                {
                    Create<ICardLibraryWcfService>().InsertDataTable(dtMember);
                    importCount += dtMember.Rows.Count;
                    SetWaitFormDescription(string.Format("正在导入数据，已导入{0}条数据。", importCount));
                    Create<ICardLibraryWcfService>().InsertDataTable(dtRecharge);
                    Create<ICardLibraryWcfService>().InsertDataTable(dtLog);
                    Create<ICardLibraryWcfService>().UpdateDataTable(dtCardLibrary);
                    Create<ICardLibraryWcfService>().InsertDataTable(dtMemberAttach);
                    Create<ICardLibraryWcfService>().InsertDataTable(dtBWList);
                    Create<ICardLibraryWcfService>().InsertDataTable(dtCardBusiness);
                    dtMember.Rows.Clear();
                    dtRecharge.Rows.Clear();
                    dtLog.Rows.Clear();
                    dtCardLibrary.Rows.Clear();
                    dtMemberAttach.Rows.Clear();
                    dtBWList.Rows.Clear();
                    dtCardBusiness.Rows.Clear();
                }
                sw.Stop();
                SetWaitFormDescription(string.Format("导入执行完成，共导入{0}条数据。耗时：{1}", importCount, DateTimeHelper.GetTimeString(sw.ElapsedMilliseconds)));
                // Keeps the summary on the wait form for two seconds before hiding it. This blocks
                // the UI thread.
                Thread.Sleep(2000);
                this.HideWaitForm();
                // The file selection is cleared only when at least one row was sent. A run where
                // every row was skipped keeps the file chosen for another attempt.
                if (importCount > 0)
                {
                    txtFileName.Text = "";
                    txtFileName.TagString = "";
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The topmost flag is dropped before ShowException so that the error message is
                // not covered by the wait form.
                UIWaitFormService.SetTopMost(false);
                this.HideWaitForm();
                ShowException(sender, ex);
            }
            finally
            {
                // Runs on success, on error and on every early return, including a "no" to a row
                // prompt. Buffered rows that were never flushed are discarded here, so the next
                // import starts with empty tables.
                this.HideWaitForm();
                this.Cursor = Cursors.Default;
                btnSave.Enabled = true;
                dtMember.Rows.Clear();
                dtRecharge.Rows.Clear();
                dtLog.Rows.Clear();
                dtCardLibrary.Rows.Clear();
                dtMemberAttach.Rows.Clear();
                dtBWList.Rows.Clear();
                dtCardBusiness.Rows.Clear();
            }
        }


    }
}
