/*
 * Imports member records from an Excel sheet into the back end through the service clients. The
 * user picks a file and types a 1-based sheet number, start row, row count and a column number for
 * each field. btnSave_Click reads the sheet into a DataTable, checks each row, and finds or
 * creates the card type, ID type, organisation and post records it needs. It then stages rows in
 * the in-memory tables built by CreateDataTable, which are shared across the loop, sent in batches
 * through the card library service and cleared after each send, so CreateDataTable must run before
 * any import. A separate button downloads a blank template from the member service.
 */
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
using JALVIVIK.Common;
using JALVIVIK.Exporting;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinCampus
{
    /// <summary>
    /// A page that owns seven staging DataTables reused across imports; the import handler empties
    /// all of them when it ends, whether the run completes, is stopped at a prompt or throws.
    /// </summary>
    public class FrmMemberLoad : PageBase
    {
        //定义数据表格
        private DataTable dtMember = null;
        /// <summary>
        /// Recharge rows added by CreateRechargeInfo; the import handler clears this table together
        /// with the others after each batch and at the end.
        /// </summary>
        private DataTable dtRecharge = null;
        /// <summary>
        /// Card library updates, one row per card taken in the current batch; its ID column is also
        /// searched to reject a card used twice within one batch.
        /// </summary>
        private DataTable dtCardLibrary = null;
        /// <summary>
        /// One audit row per staged member, holding the field summary assembled in the import loop.
        /// </summary>
        private DataTable dtLog = null;
        /// <summary>
        /// One row per staged member carrying only the new member ID, sent alongside the member
        /// batch.
        /// </summary>
        private DataTable dtMemberAttach = null;
        /// <summary>
        /// Black/white list rows: one per enabled terminal for each member whose card qualifies, so
        /// a batch can hold many more rows here than members.
        /// </summary>
        private DataTable dtBWList = null;
        /// <summary>
        /// One balance row per member that received a card, copying that member's balance, subsidy
        /// and deposit.
        /// </summary>
        private DataTable dtCardBusiness = null;
        //定义系统参数
        private SysParameters sysParameters = null;
        /// <summary>
        /// Container for designer components; it is only released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, takes the system parameters and creates the staging tables. The
        /// tables must exist before any click handler runs, because the handlers use them without
        /// null checks.
        /// </summary>
        public FrmMemberLoad()
        {
            //操作树形目录出现错误，忽略
            Control.CheckForIllegalCrossThreadCalls = false;
            this.InitializeComponent();
            // Later checks of UseCardType and DeviceNO read this field, so they see the object
            // SysParameters returned when the page was built.
            this.sysParameters = this.SysParameters;
            // Must come before any import, because btnSave_Click adds rows to these tables and
            // never creates them.
            CreateDataTable();
            this.Shown += new EventHandler(this.FrmMemberLoad_Shown);
            // Replaces the note set in InitializeComponent, so the text shown at runtime is this
            // shorter one rather than the designer's.
            this.label19.Text = "说明：红色标注为必填项，其他项若不需要导入，则对应的字段值不填。";
        }
        /// <summary>
        /// 创建数据表
        /// </summary>
        private void CreateDataTable()
        {
            // Builds the staging schemas once per form. Column names and types here are what the
            // service's InsertDataTable and UpdateDataTable calls receive, so renaming or retyping
            // a column changes the data sent. The import loop writes cells by these exact names,
            // and DataRow throws ArgumentException for a name that is not present.
            dtMember = new DataTable();
            dtMember.TableName = "Member_Info";
            dtMember.Columns.Add("ID", typeof(string));
            dtMember.Columns.Add("MemberNo", typeof(string));
            dtMember.Columns.Add("MemberName", typeof(string));
            dtMember.Columns.Add("EnglishNames", typeof(string));
            // Sex is stored as an int code; the import loop writes 0, 1 or 2 derived from the
            // sheet text.
            dtMember.Columns.Add("Sex", typeof(int));
            dtMember.Columns.Add("MemberCardNo", typeof(string));
            dtMember.Columns.Add("MemberCardSN", typeof(string));
            dtMember.Columns.Add("OrgID", typeof(string));
            dtMember.Columns.Add("IDType", typeof(string));
            dtMember.Columns.Add("IDNO", typeof(string));
            dtMember.Columns.Add("Phone", typeof(string));
            dtMember.Columns.Add("Address", typeof(string));
            dtMember.Columns.Add("Nation", typeof(string));
            dtMember.Columns.Add("Nativeplace", typeof(string));
            // Left as DBNull when the sheet value does not parse as a date.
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
            // Typed decimal while the loop writes the int 1; assigning to a DataRow converts the
            // value to the column type.
            dtMember.Columns.Add("IsEnabled", typeof(decimal));
            dtMember.Columns.Add("SerialNo", typeof(int));
            dtMember.Columns.Add("MemberState", typeof(int));
            dtMember.Columns.Add("MerchantID", typeof(string));
            dtMember.Columns.Add("CreateBy", typeof(string));
            dtMember.Columns.Add("ModifyBy", typeof(string));
            dtMember.Columns.Add("CreateDate", typeof(DateTime));
            dtMember.Columns.Add("ModifyDate", typeof(DateTime));

            // Recharge schema; CreateRechargeInfo is the only code here that adds rows to it.
            dtRecharge = new DataTable();
            dtRecharge.TableName = "Recharge_Info";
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

            //卡片库信息表
            dtCardLibrary = new DataTable();
            // Holds only the columns changed when a card is issued. The batch passes this table to
            // UpdateDataTable, not an insert, using the card's existing ID.
            dtCardLibrary.TableName = "CardLibrary_Info";
            dtCardLibrary.Columns.Add("ID", typeof(string));
            dtCardLibrary.Columns.Add("CardNo", typeof(string));
            dtCardLibrary.Columns.Add("CardSate", typeof(int));
            dtCardLibrary.Columns.Add("ModifyBy", typeof(string));
            dtCardLibrary.Columns.Add("ModifyDate", typeof(DateTime));

            //数据日志
            dtLog = new DataTable();
            // Audit schema; every staged member adds one row with the same IP and host name for
            // the whole run.
            dtLog.TableName = "Log_Info";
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

            //附属表
            dtMemberAttach = new DataTable();
            dtMemberAttach.TableName = "MemberAttach_Info";
            // A single column: each staged member gets one row holding its new ID.
            dtMemberAttach.Columns.Add("MemberID", typeof(string));

            //黑白名单
            dtBWList = new DataTable();
            // List schema; status, operational status and model are filled from enum values for
            // every row.
            dtBWList.TableName = "BWList_Info";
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

            //订户身份卡余额表
            dtCardBusiness = new DataTable();
            // This table has no CreateDate column, so the loop sets only ModifyDate for its rows.
            dtCardBusiness.TableName = "CardBusiness_Info";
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
        }
        
        /// <summary>
        /// Appends one recharge row. Null numeric arguments become 0, recordtype fills IsGreyRecord
        /// and fundssource fills PayType. Stamps, terminal type 0, IsEnabled 1 and the current
        /// user's business, merchant and user IDs are set here, so callers pass only the
        /// transaction values. Example: amount 50 with balance null gives Amount 50 and Balance 0.
        /// </summary>
        private void CreateRechargeInfo(string id, string memberid, string membercardno
            , decimal? realamount, decimal? amount, decimal? balance, decimal? subsidies
            , decimal? giftbalance, int? times, int? surplustimes, decimal? servicefee, int? rechagemodel
            , int? chargetype, int? recordtype, string rechagetype, string fundssource, string businesstype
            , string orderid, string cardtype, int? serialno, string remarks, string terminalno = "")
        {
            //充值信息
            DataRow dataRow = dtRecharge.NewRow();
            dataRow["ID"] = id;
            dataRow["MemberID"] = memberid;
            dataRow["MemberCardNo"] = membercardno;
            dataRow["ReceiptsAmount"] = realamount ?? 0;
            dataRow["Amount"] = amount ?? 0;
            dataRow["Balance"] = balance ?? 0;
            dataRow["Subsidies"] = subsidies ?? 0;
            dataRow["GiftBalance"] = giftbalance ?? 0;
            dataRow["Times"] = times ?? 0;
            dataRow["SurplusTimes"] = surplustimes ?? 0;
            dataRow["ServiceFee"] = servicefee ?? 0;
            dataRow["RechargeType"] = rechagetype;
            dataRow["RechargeModel"] = rechagemodel ?? 0;
            dataRow["ChargeType"] = chargetype ?? 0;
            dataRow["IsGreyRecord"] = recordtype ?? 0;
            dataRow["PayType"] = fundssource;
            dataRow["BusinessType"] = businesstype;
            dataRow["OrderID"] = orderid;
            dataRow["CardType"] = cardtype;
            dataRow["SerialNo"] = serialno ?? 0;
            dataRow["Remarks"] = remarks;
            dataRow["TerminalNo"] = terminalno;
            // RechargeTime takes the string produced by SysHelper.DateTimeFormat, while CreateDate
            // and ModifyDate take DateTime.Now directly.
            dataRow["RechargeTime"] = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");
            dataRow["TerminalType"] = 0;
            // The null-conditional plus ?? keeps each ID column a non-null empty string when no
            // user model is present.
            dataRow["BusinessID"] = CurrentUser.UserModel?.BusinessID ?? "";
            dataRow["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
            dataRow["IsEnabled"] = 1;
            dataRow["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
            dataRow["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
            dataRow["CreateDate"] = DateTime.Now;
            dataRow["ModifyDate"] = DateTime.Now;
            dtRecharge.Rows.Add(dataRow);
        }

        private void FrmMemberLoad_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores only the file name in Text for display and the full path in TagString. The import
        /// reads TagString, so both must be set together.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Title = "选择文件",
                Filter = "xls|*.xls|xlsx|*.xlsx",
                FileName = string.Empty,
                FilterIndex = 1,
                RestoreDirectory = true,
                DefaultExt = "xls"
            };
            DialogResult res = openFileDialog.ShowDialog();
            // Cancelling also clears an earlier choice, so a later import reports that no file is
            // selected.
            if (res == DialogResult.Cancel)
            {
                this.txtFileName.Text = "";
                this.txtFileName.TagString = "";
                return;
            }
            this.txtFileName.Text = openFileDialog.SafeFileName;
            this.txtFileName.TagString = openFileDialog.FileName;
        }

        /// <summary>
        /// Downloads the member template from the member service and saves it at the path the user
        /// picks.
        /// </summary>
        private void btnLoadTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the cursor and re-enables the button on every exit,
                // including the early returns for a cancelled dialog or a missing file.
                this.Cursor = Cursors.WaitCursor;
                this.btnLoadTemplate.Enabled = false;
                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    Title = "保存模板",
                    FileName = "member.xls",
                    Filter = "xls|*.xls"
                };
                DialogResult res = saveFileDialog.ShowDialog();
                if (res == DialogResult.Cancel)
                {
                    return;
                }
                // Fetched only after the user confirms a target, so cancelling makes no service
                // call.
                byte[] file = Create<IMemberWcfService>().GetTemplateFile("member.xls");
                // A null result from the service is reported as a failed download, and nothing is
                // written.
                if (file == null)
                {
                    ShowWarningTip(this, "下载模板失败");
                    return;
                }
                //文件名
                string filePath = saveFileDialog.FileName;
                // File.Create truncates any existing file at the chosen path, so an older template
                // there is replaced.
                using (FileStream fs = File.Create(filePath))
                {
                    fs.Write(file, 0, file.Length);
                    fs.Close();
                }
                ShowSuccessTip(this, "下载模板成功");
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.btnLoadTemplate.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the whole import on the UI thread: it checks the settings, reads the sheet, then
        /// walks the rows, checking each one and staging member, card, list, balance, attachment
        /// and log rows. When the member table reaches the configured batch size, all staging
        /// tables are sent and cleared, and a final send handles the remainder. A 'no' to any row
        /// prompt returns at once, and finally discards what was staged but not yet sent; batches
        /// already sent stay in the back end.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Parent node given to every organisation and post created during the import.
            int deptid = 1;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.btnSave.Enabled = false;
                //选择文件
                if (string.IsNullOrEmpty(txtFileName.TagString))
                {
                    ShowWarningTip(this, "请选择文件");
                    return;
                }
                //起始行
                int startRow = this.txtStartRow.Text.ToIntEx() - 1;
                // The start row is entered 1-based and used 0-based: entering 2 gives 1, and
                // entering 0 gives -1, which the check below rejects.
                int totalRows = this.txtTotalRows.Text.ToIntEx();
                if (startRow < 0)
                {
                    ShowWarningTip(this, "请输入起始行");
                    return;
                }
                // A total of 0 or less is refused. A total larger than the sheet is later cut down
                // to the rows actually read.
                if (totalRows <= 0)
                {
                    ShowWarningTip(this, "请输入总行数");
                    return;
                }
                //sheet页
                int sheetIndex = this.txtSheetIndex.Text.ToIntEx() - 1;
                // The sheet number is also 1-based. Anything below 1 falls back to the first sheet
                // instead of being refused.
                if (sheetIndex < 0)
                    sheetIndex = 0;
                // dicCol maps each field number (1 to 19, in the order of the txtNN boxes) to a
                // 0-based sheet column. A box holding 0 gives -1, which every later check treats
                // as a field that is not imported. colDicText holds the current row's text for
                // each field.
                Dictionary<int, int> dicCol = new Dictionary<int, int>();
                Dictionary<int, string> colDicText = new Dictionary<int, string>();
                dicCol[1] = this.txt01.Text.ToIntEx() - 1;
                dicCol[2] = this.txt02.Text.ToIntEx() - 1;
                dicCol[3] = this.txt03.Text.ToIntEx() - 1;
                dicCol[4] = this.txt04.Text.ToIntEx() - 1;
                dicCol[5] = this.txt05.Text.ToIntEx() - 1;
                dicCol[6] = this.txt06.Text.ToIntEx() - 1;
                dicCol[7] = this.txt07.Text.ToIntEx() - 1;
                dicCol[8] = this.txt08.Text.ToIntEx() - 1;
                dicCol[9] = this.txt09.Text.ToIntEx() - 1;
                dicCol[10] = this.txt10.Text.ToIntEx() - 1;
                dicCol[11] = this.txt11.Text.ToIntEx() - 1;
                dicCol[12] = this.txt12.Text.ToIntEx() - 1;
                dicCol[13] = this.txt13.Text.ToIntEx() - 1;
                dicCol[14] = this.txt14.Text.ToIntEx() - 1;
                dicCol[15] = this.txt15.Text.ToIntEx() - 1;
                dicCol[16] = this.txt16.Text.ToIntEx() - 1;
                dicCol[17] = this.txt17.Text.ToIntEx() - 1;
                dicCol[18] = this.txt18.Text.ToIntEx() - 1;
                dicCol[19] = this.txt19.Text.ToIntEx() - 1;
                // Every field starts as an empty string, so a field without a column yields ""
                // rather than null, and Trim or ToUpper on it still works.
                for (int i = 1; i <= dicCol.Count; i++)
                {
                    colDicText[i] = "";
                }
                //编号、姓名、卡片类型
                if (dicCol[1] < 0 || dicCol[2] < 0 || dicCol[3] < 0)
                {
                    // Member number, name and card type are the only fields whose columns must be
                    // mapped; all others are optional.
                    ShowWarningTip(this, "必填数据对应列错误");
                    return;
                }


                //编号
                //姓名
                //卡片类型
                //证件类型
                //证件号码
                //出生年月
                //所属组织
                //职务
                //民族
                //籍贯
                //联系电话
                //联系地址
                //性别
                //现金钱包
                //补贴钱包
                //卡号
                //次数钱包
                //卡序列号
                //次数缴费
                //读取excel文件，获取数据报表
                DataTable dtTemp = ExcelHelper.ImportExceltoDt(txtFileName.TagString, sheetIndex, startRow, false);
                // A null or empty result stops the import before any lookup data is loaded or the
                // wait form is shown.
                if (dtTemp == null || dtTemp.Rows.Count == 0)
                {
                    ShowErrorTip(this, "未取到文件中的数据");
                    return;
                }
                // Example: 500 rows requested but 320 read from the start row gives 320
                // iterations.
                if (totalRows > dtTemp.Rows.Count)
                    totalRows = dtTemp.Rows.Count;
                // The wait form stays up for the whole loop and is hidden again in catch and
                // finally.
                UIWaitFormService.ShowWaitForm("正在导入数据...", false);
                //证件类型
                DataTable dtIDType = Create<IDataDictionaryWcfService>().GetDataTable("", "");
                IList<DataDictionary_Info> ddInfos = dtIDType.ToList<DataDictionary_Info>();
                //组织档案
                var dtOrg = Create<IOrgWcfService>().GetDataTable("1=1 order by Node asc", "");
                IList<Org_Info> orgInfos = dtOrg.ToList<Org_Info>();
                //职务档案
                var dtPost = Create<IPostWcfService>().GetDataTable("1=1 order by Node asc", "");
                IList<Post_Info> postInfos = dtPost.ToList<Post_Info>();
                //终端档案
                var dtTerm = Create<ITerminalWcfService>().GetDataTable("IsEnabled=1 order by TerminalNo asc", "TerminalNo");
                //卡片类型
                CardType_Info cardTypeInfo = null;
                //职务
                Post_Info postInfo = null;
                //证件类型
                DataDictionary_Info idcardTypeInfo = null;
                //组织信息
                Org_Info orgInfo = null;
                //卡
                CardLibrary_Info cardInfo = null;
                //日志IP
                string ClientIP = SysHelper.GetLocationIP("").ToString();//获得与远程服务器通信的本地 IP 地址 ip
                // IP and host name are read once and stamped on every log row.
                string hostName = Dns.GetHostName();
                //日志内容
                StringBuilder sbLogContent = new StringBuilder();
                // 本次导入数量
                int maxLoadRowCount = Create<ISystemConfigWcfService>().GetAppSettingsValue("MaxLoadRowCount", "").ToIntEx(10000);
                // importCount counts rows sent in earlier batches. The batch size read above uses
                // 10000 when the setting does not convert to a number.
                int importCount = 0;
                int k = 1;
                Stopwatch sw = new Stopwatch();
                sw.Start();
                string memberid = "";
                string cardno = "";
                string cardtype = "";
                int startSerialNo = 0;
                // Reset to this state for every row; only members whose card passes every check
                // move to the issued state.
                int membercardstate = (int)EnumMemberCardState.正式卡;
                decimal? returnmoney = 0M, deposit = 0M, subsidies = 0M, accountmoney = 0M, servicefee = 0M;
                int? returntimes = 0;
                // Tracks whether the wait form should be top-most. Before each prompt, a change is
                // queued to drop top-most so the prompt can be seen, and the next iteration queues
                // the restore while the flag is false.
                bool wfTopMost = true;
                for (int i = 0; i < totalRows; i++)
                {
                    if (!wfTopMost)
                    {
                        // BeginInvoke queues the delegate on the form's thread instead of running
                        // it inline, so the flag and the top-most state change only when that
                        // thread processes its message queue.
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            wfTopMost = true;
                            UIWaitFormService.SetTopMost(wfTopMost);
                        }));
                    }
                    // Top-most is also forced on directly at the start of every row.
                    UIWaitFormService.SetTopMost(true);
                    //编号
                    colDicText[1] = dtTemp.Rows[i][dicCol[1]].ToStringEx().Trim();
                    //姓名
                    colDicText[2] = dtTemp.Rows[i][dicCol[2]].ToStringEx().Trim();
                    //校验
                    //编号
                    if (string.IsNullOrEmpty(colDicText[1]))
                    {
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            wfTopMost = false;
                            UIWaitFormService.SetTopMost(wfTopMost);
                        }));
                        // The row number in the message adds back startRow and 1, so it matches
                        // the sheet row: i=0 with start row 3 (startRow 2) prints 3. A yes skips
                        // only this row. A no returns from the handler, and finally discards the
                        // rows staged since the last batch.
                        if (QueryMessage(sender, string.Format("第{0}行数据=>{1}", (i + startRow + 1), this.lb01.Text + "对应列无数据。确认继续？"))) continue;
                        return;
                    }
                    //编号存在
                    var existsTest = Create<IMemberWcfService>().Exists($"MemberNo='{colDicText[1].Replace("'", "''")}'")
                        || dtMember.Select($"MemberNo='{colDicText[1].Replace("'", "''")}'").Length > 0;
                    // The duplicate-number check covers both the back end and rows already staged
                    // in this batch. Rows from earlier batches are in the back end by then, so the
                    // server check still catches them. Single quotes are doubled so the number
                    // fits inside the filter string.
                    if (existsTest)
                    {
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            wfTopMost = false;
                            UIWaitFormService.SetTopMost(wfTopMost);
                        }));
                        if (QueryMessage(sender, string.Format("第{0}行数据=>{1}", (i + startRow + 1), this.lb01.Text + "对应列数据已存在。确认继续？"))) continue;
                        return;
                    }
                    //姓名
                    if (string.IsNullOrEmpty(colDicText[2]))
                    {
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            wfTopMost = false;
                            UIWaitFormService.SetTopMost(wfTopMost);
                        }));
                        if (QueryMessage(sender, string.Format("第{0}行数据=>{1}", (i + startRow + 1), this.lb02.Text + "对应列无数据。确认继续？"))) continue;
                        return;
                    }
                    //卡片类型
                    if (colDicText[3] != dtTemp.Rows[i][dicCol[3]].ToStringEx().Trim())
                    {
                        // The card type is looked up only when the text differs from the previous
                        // row's, so consecutive rows with the same type reuse cardTypeInfo: types
                        // A, A, B cost two lookups. The match is on either CardsNo or CardsName.
                        colDicText[3] = dtTemp.Rows[i][dicCol[3]].ToStringEx().Trim();
                        string cardTypeText = colDicText[3].Replace("'", "''");
                        cardTypeInfo = Create<ICardTypeWcfService>().GetModel($"CardsNo='{cardTypeText}' or CardsName='{cardTypeText}'");
                    }
                    // Checked on every row, including rows that reuse the previous lookup, so a
                    // run of rows with an unknown type prompts once per row.
                    if (cardTypeInfo == null || string.IsNullOrEmpty(colDicText[3]))
                    {
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            wfTopMost = false;
                            UIWaitFormService.SetTopMost(wfTopMost);
                        }));
                        // The message says there is no data for a blank cell and that the type
                        // does not exist for an unmatched one.
                        if (QueryMessage(sender, string.Format("第{0}行数据=>{1}", (i + startRow + 1), this.lb03.Text + "对应列" + (string.IsNullOrEmpty(colDicText[3]) ? "无数据" : "不存在") + "。确认继续？"))) continue;
                        return;
                    }
                    //证件类型
                    if(dicCol[4] > -1)
                    {
                        // The same reuse rule applies: the ID type is resolved only when the text
                        // changes, and only dictionary entries with ParentNode 3 are matched.
                        if (colDicText[4] != dtTemp.Rows[i][dicCol[4]].ToStringEx().Trim())
                        {
                            colDicText[4] = dtTemp.Rows[i][dicCol[4]].ToStringEx().Trim();
                            idcardTypeInfo = ddInfos?.FirstOrDefault(a => a.ParentNode == 3 && a.DictionaryContent == colDicText[4]);
                            if (idcardTypeInfo == null && !string.IsNullOrEmpty(colDicText[4]))
                            {
                                // A missing, non-blank ID type is created under ParentNode 3, which is the
                                // same parent the lookup above filters on. Once inserted it is
                                // added to ddInfos, so later rows find it without another insert.
                                idcardTypeInfo = new DataDictionary_Info() { ID = SysHelper.GetNewGuid(), Node = SysHelper.GetMinValue(dtIDType, "Node"), ParentNode = 3, DictionaryContent = colDicText[4] };
                                if (Create<IDataDictionaryWcfService>().Insert(idcardTypeInfo))
                                {
                                    ddInfos?.Add(idcardTypeInfo);
                                }
                            }
                        }
                    }
                    //证件号码
                    if (dicCol[5] > -1)
                    {
                        // The ID number is read again on each row, unlike the lookup fields that
                        // are reused while their text repeats.
                        colDicText[5] = dtTemp.Rows[i][dicCol[5]].ToStringEx().Trim();
                    }
                    //卡类型为需实名制，证件类型和号码则必须
                    if (cardTypeInfo?.IsRealName == 1 && (idcardTypeInfo == null || string.IsNullOrEmpty(colDicText[5])))
                    {
                        // Only card types with IsRealName 1 need both a resolved ID type and a
                        // non-empty ID number. With no ID type column mapped, idcardTypeInfo stays
                        // null, so every such row prompts.
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            wfTopMost = false;
                            UIWaitFormService.SetTopMost(wfTopMost);
                        }));
                        if (QueryMessage(sender, string.Format("第{0}行数据=>{1}", (i + startRow + 1), this.lb03.Text + "对应列数据卡片类型要求实名制，需导入证件类型和证件号码。确认继续？"))) continue;
                        return;
                    }
                    //出生年月
                    if (dicCol[6] > -1)
                    {
                        // Kept as raw text here; it is parsed into Birthday only when the member
                        // row is built.
                        colDicText[6] = dtTemp.Rows[i][dicCol[6]].ToStringEx().Trim();
                    }
                    //所属组织
                    if (dicCol[7] > -1)
                    {
                        // Organisation and post follow the same rule: when the text matches the
                        // previous row's, the earlier orgInfo or postInfo carries over unchanged
                        // to this row.
                        if (colDicText[7] != dtTemp.Rows[i][dicCol[7]].ToStringEx().Trim())
                        {
                            colDicText[7] = dtTemp.Rows[i][dicCol[7]].ToStringEx().Trim();
                            // Organisations are matched on their exact name. A missing one is
                            // created under ParentNode deptid and cached in orgInfos. A blank name creates nothing.
                            orgInfo = orgInfos?.FirstOrDefault(a => a.OrgName == colDicText[7]);
                            if (orgInfo == null && !string.IsNullOrEmpty(colDicText[7]))
                            {
                                orgInfo = new Org_Info() { ID = SysHelper.GetNewGuid(), Node = SysHelper.GetMinValue(dtOrg, "Node"), ParentNode = deptid, OrgName = colDicText[7] };
                                if (Create<IOrgWcfService>().Insert(orgInfo))
                                {
                                    orgInfos?.Add(orgInfo);
                                }
                            }
                        }
                    }
                    //职务
                    if (dicCol[8] > -1)
                    {
                        // Posts are matched on exact PostName. A missing non-blank post is created
                        // under deptid, with its Node taken from SysHelper.GetMinValue over the
                        // post table loaded before the loop, and is appended to postInfos.
                        if (colDicText[8] != dtTemp.Rows[i][dicCol[8]].ToStringEx().Trim())
                        {
                            colDicText[8] = dtTemp.Rows[i][dicCol[8]].ToStringEx().Trim();
                            postInfo = postInfos?.FirstOrDefault(a => a.PostName == colDicText[8]);
                            if (postInfo == null && !string.IsNullOrEmpty(colDicText[8]))
                            {
                                postInfo = new Post_Info() { ID = SysHelper.GetNewGuid(), Node = SysHelper.GetMinValue(dtPost, "Node"), ParentNode = deptid, PostName = colDicText[8] };
                                if (Create<IPostWcfService>().Insert(postInfo))
                                {
                                    postInfos?.Add(postInfo);
                                }
                            }
                        }
                    }
                    //民族
                    if (dicCol[9] > -1)
                    {
                        colDicText[9] = dtTemp.Rows[i][dicCol[9]].ToStringEx().Trim();
                    }
                    //籍贯
                    if (dicCol[10] > -1)
                    {
                        colDicText[10] = dtTemp.Rows[i][dicCol[10]].ToStringEx().Trim();
                    }
                    //联系电话
                    if (dicCol[11] > -1)
                    {
                        colDicText[11] = dtTemp.Rows[i][dicCol[11]].ToStringEx().Trim();
                    }
                    //联系地址
                    if (dicCol[12] > -1)
                    {
                        colDicText[12] = dtTemp.Rows[i][dicCol[12]].ToStringEx().Trim();
                    }
                    //性别
                    if (dicCol[13] > -1)
                    {
                        // Sex text becomes a code when the row is built. '男', or anything starting
                        // with M in any case, gives 0; '女', or anything starting with F, gives 1;
                        // anything else, blank included, gives 2. For example 'female' gives 1 and
                        // 'Male' gives 0.
                        colDicText[13] = dtTemp.Rows[i][dicCol[13]].ToStringEx().Trim();
                    }
                    //卡序列号
                    if (dicCol[15] > -1)
                    {
                        // Card serial number; when it is non-empty it drives the whole card block
                        // further down.
                        colDicText[15] = dtTemp.Rows[i][dicCol[15]].ToStringEx().Trim();
                    }
                    //现金钱包
                    if (dicCol[16] > -1)
                    {
                        // Wallet and count values stay as text here. They are converted with a
                        // default of 0 when the member row is built.
                        colDicText[16] = dtTemp.Rows[i][dicCol[16]].ToStringEx().Trim();
                    }
                    //补贴钱包
                    if (dicCol[17] > -1)
                    {
                        colDicText[17] = dtTemp.Rows[i][dicCol[17]].ToStringEx().Trim();
                    }
                    //次数钱包
                    if (dicCol[18] > -1)
                    {
                        colDicText[18] = dtTemp.Rows[i][dicCol[18]].ToStringEx().Trim();
                    }
                    //次数缴费
                    if (dicCol[19] > -1)
                    {
                        colDicText[19] = dtTemp.Rows[i][dicCol[19]].ToStringEx().Trim();
                    }
                    //创建档案
                    var dataRow = dtMember.NewRow();
                    // A new GUID per row, shared by the member, attachment, list and balance rows
                    // for that member.
                    memberid = SysHelper.GetNewGuid();
                    //ID
                    dataRow["ID"] = memberid;
                    //编号
                    dataRow["MemberNo"] = colDicText[1].Trim();
                    //姓名
                    dataRow["MemberName"] = colDicText[2].Trim();
                    //英文/拼音名称
                    dataRow["EnglishNames"] = "";
                    //性别
                    dataRow["Sex"] = (colDicText[13] == "男" || colDicText[13].ToUpper().StartsWith("M") ? 0 : ((colDicText[13] == "女" || colDicText[13].ToUpper().StartsWith("F")) ? 1 : 2));
                    //组织编号
                    dataRow["OrgID"] = orgInfo?.ID ?? "";
                    //证件类型
                    dataRow["IDType"] = idcardTypeInfo?.ID ?? "";
                    //证件号码
                    dataRow["IDNO"] = colDicText[5];
                    //联系电话
                    dataRow["Phone"] = colDicText[11];
                    //联系地址
                    dataRow["Address"] = colDicText[12];
                    //民族
                    dataRow["Nation"] = colDicText[9];
                    //籍贯
                    dataRow["Nativeplace"] = colDicText[10];
                    //出生年月日
                    if (DateTime.TryParse(colDicText[6], out DateTime birthday))
                    {
                        // A blank or unparsable birth date leaves the column DBNull instead of
                        // failing the row.
                        dataRow["Birthday"] = birthday;
                    }
                    //卡类型
                    cardtype = cardTypeInfo?.ID ?? "";
                    // Stores the card type's ID, not its text. cardTypeInfo is non-null here
                    // because a null one never gets past the check above. Period is the import
                    // moment plus PeriodDays, and the 50000 fallbacks apply only when the type's
                    // own value is null.
                    dataRow["CardType"] = cardtype;
                    //有效期
                    dataRow["Period"] = DateTime.Now.AddDays(cardTypeInfo?.PeriodDays ?? 50000);
                    //有限时间
                    dataRow["LimitTime"] = cardTypeInfo?.LimitTime ?? 50000;
                    //LimitMoney
                    dataRow["LimitMoney"] = cardTypeInfo?.LimitMoney ?? 50000;
                    //押金
                    deposit = cardTypeInfo?.Deposit ?? 0;
                    // Deposit comes from the card type, while balance, subsidy and count come from
                    // the sheet and default to 0 when blank or not numeric.
                    dataRow["Deposit"] = deposit;
                    //现金钱包
                    accountmoney = colDicText[16].ToDecimalEx(0);
                    dataRow["Balance"] = accountmoney;
                    //补贴钱包
                    subsidies = colDicText[17].ToDecimalEx(0);
                    dataRow["Subsidies"] = subsidies;
                    //赠送金额
                    dataRow["GiftBalance"] = 0;
                    //次数余额
                    returntimes = colDicText[18].ToIntEx(0);
                    dataRow["Times"] = returntimes;
                    //三产标志
                    dataRow["ReservedFieldsThri"] = colDicText[19];
                    //备用金额
                    dataRow["ReservedAmount"] = cardTypeInfo?.ReservedAmount ?? 0;
                    //积分
                    dataRow["Integral"] = 0;
                    //开户时间
                    dataRow["AccountTime"] = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");
                    //交易密码
                    dataRow["PinCode"] = Crypto3Des.Encrypt("123456", SysHelper.GetKey());
                    //是否启用
                    dataRow["IsEnabled"] = 1;
                    //序列数
                    dataRow["SerialNo"] = 0;
                    //会员状态
                    membercardstate = (int)EnumMemberCardState.正式卡;
                    // Starts as the plain member state; it is set to the issued state only after a
                    // card passes every check.
                    dataRow["MemberState"] = membercardstate;
                    //businessID
                    dataRow["BusinessID"] = CurrentUser.UserModel?.BusinessID ?? "";
                    //merchantid
                    dataRow["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
                    dataRow["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                    dataRow["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                    dataRow["CreateDate"] = DateTime.Now;
                    dataRow["ModifyDate"] = DateTime.Now;
                    //卡号
                    cardno = colDicText[14].Trim();
                    // The card number starts from the card-number field text and is overwritten
                    // once a card is matched.
                    dataRow["MemberCardNo"] = cardno;
                    //卡序列号
                    dataRow["MemberCardSN"] = colDicText[15].Trim();
                    //卡
                    //会员需要发卡，通过输入的卡序列号，获取卡容量中卡信息，且需满足：
                    //1、存在且为未发卡
                    //2、存在但卡状态是可发卡，并且非系统生成的卡，需满足以下：
                    //  2.1、未开启系统参数“用卡片库管理开卡卡片”
                    //  2.2、系统为已发卡，即系统为最新版本，可用此文件做批量导入
                    //3、不存在，且为非系统生成卡，需满足以下：
                    //  3.1、未开启系统参数“用卡片库管理开卡卡片”
                    //  3.2、系统中不存在卡管理中序列号为此卡序列号的卡（包括未发卡、已发卡）
                    //4、如果系统中生成的卡，先要获取，再写入卡管理
                    //处理思考：没有把卡的处理放到insert语句后面，这样卡的处理可以不受insert是否成功的影响，则卡处理不会漏缺
                    if (!string.IsNullOrEmpty(colDicText[15].Trim()))
                    {
                        //取卡管理中的数据
                        cardInfo = Create<ICardLibraryWcfService>().GetModel($"CardSN = '{colDicText[15].Trim().Replace("'", "''")}'");
                        //3
                        if (cardInfo == null && !Util.UsingCardLibrary)
                        {
                            // Reached only when no card with this serial exists and the card
                            // library setting is off. The card is registered as not yet issued,
                            // with CardSerialNo set to the 3DES encryption of its serial, so it
                            // passes the ownership check below.
                            cardInfo = new CardLibrary_Info()
                            {
                                CreateBy = CurrentUser.UserModel?.UserID,
                                CreateDate = DateTime.Now,
                                ModifyBy = CurrentUser.UserModel?.UserID,
                                ModifyDate = DateTime.Now,
                                IsEnabled = 1,
                                CardSate = (int)EnumCardState.未发卡,
                                CardSN = colDicText[15].Trim(),
                                CardNo = "",
                                Remarks = "",
                                CardSerialNo = Crypto3Des.Encrypt(colDicText[15].Trim(), SysHelper.GetKey()),
                                CardClass = GetDataDictionaryID((int)EnumDataDictionaryType.无卡类型)
                            };
                            // After a successful insert, the record is read back, so cardInfo is
                            // the stored record rather than the local object.
                            if (Create<ICardLibraryWcfService>().Insert(cardInfo))
                            {
                                cardInfo = Create<ICardLibraryWcfService>().GetModel($"CardSN = '{colDicText[15].Trim().Replace("'", "''")}'");
                            }
                        }
                        //取发卡序列号,这里的卡号具体参照用卡片库管理开卡
                        if (!string.IsNullOrEmpty(colDicText[15].Trim()) || sysParameters?.UseCardType == 0)
                        {
                            // The card is fetched again by the serial held in the member row, so
                            // every later check sees the back-end record.
                            cardInfo = Create<ICardLibraryWcfService>().GetModel($"CardSN = '{dataRow["MemberCardSN"].ToString().Replace("'", "''")}'");
                        }
                        else
                        {
                            cardInfo = Create<ICardLibraryWcfService>().GetModel($"CustomCardNo = {dataRow["MemberCardNo"].ToIntEx(0)}");
                        }
                        // With no matching card, the sheet row is skipped without a prompt. Only
                        // the wait form text reports it, with a message that depends on
                        // Util.UsingCardLibrary.
                        if (cardInfo == null)
                        {
                            //1
                            SetWaitFormDescription($"{(Util.UsingCardLibrary ? "卡片未入库" : "校验卡失败")}({ dataRow["MemberCardSN"]})。");
                            continue;
                        }
                        //2
                        if (cardInfo.CardSate == (int)EnumCardState.发卡 || cardInfo.CardSate == (int)EnumCardState.换卡)
                        {
                            // Cards already issued or replaced are skipped in the same silent way.
                            SetWaitFormDescription($"卡片为{cardInfo.CardSateText}({ dataRow["MemberCardSN"]})。");
                            continue;
                        }
                        // Ownership check: the stored CardSerialNo must equal the serial encrypted
                        // with SysHelper.GetKey(); otherwise the row is skipped.
                        if (cardInfo.CardSerialNo != Crypto3Des.Encrypt(cardInfo.CardSN, SysHelper.GetKey()))
                        {
                            SetWaitFormDescription($"卡片不是本系统卡({ dataRow["MemberCardSN"]})。");
                            continue;
                        }
                        // dtCardLibrary holds only cards from the current batch, so this catches a
                        // serial repeated within one batch. Across batches, the issued state
                        // already sent makes the state check above reject the card.
                        var Rows = dtCardLibrary.Select($"ID = '{cardInfo.ID}'");
                        if (Rows.Length == 0)
                        {
                            //更新卡根据卡序列号
                            var rowC = dtCardLibrary.NewRow();
                            // Stages the card as issued under its existing ID; the update is sent
                            // only with the batch.
                            rowC["ID"] = cardInfo.ID;
                            rowC["CardNo"] = dataRow["MemberCardNo"];
                            rowC["CardSate"] = (int)EnumCardState.发卡;
                            rowC["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                            rowC["ModifyDate"] = DateTime.Now;
                            dtCardLibrary.Rows.Add(rowC);
                        }
                        else
                        {
                            SetWaitFormDescription($"卡片已在本批导入中使用({ dataRow["MemberCardSN"]})。");
                            continue;
                        }
                        // The member is marked as issued only after the card row has been staged.
                        dataRow["MemberState"] = (int)EnumMemberCardState.发卡;
                        //卡根据卡序列号
                        if (sysParameters?.UseCardType == (int)SystemCardNonRelationship.写卡序列号发物理卡号)
                        {
                            // In the physical-number mode, the number is CustomCardNo padded to
                            // six digits, so 42 becomes 000042. In any other mode it is the card
                            // serial itself.
                            cardno = cardInfo.CustomCardNo?.ToString("D6");
                        }
                        else
                        {
                            cardno = cardInfo.CardSN;
                        }
                        dataRow["MemberCardNo"] = cardno;
                        //黑白名单
                        if (cardInfo?.CardSate == (int)EnumCardState.写卡 || sysParameters?.UseCardType != (int)SystemCardNonRelationship.写卡序列号发物理卡号)
                        {
                            // List rows are added when the card is in the written state or the
                            // card mode is anything but the physical-number mode. There is one row
                            // per enabled terminal, so 3 terminals give 3 rows for this member; a
                            // null terminal table adds none.
                            if (dtTerm != null)
                            {
                                foreach (DataRow rt in dtTerm.Rows)
                                {
                                    var rowBWList = dtBWList.NewRow();
                                    rowBWList["MemberID"] = memberid;
                                    rowBWList["MemberCardNo"] = dataRow["MemberCardNo"];
                                    rowBWList["TerminalNo"] = rt["TerminalNo"];
                                    rowBWList["Status"] = (int)EnumStatus.启用;
                                    rowBWList["OperationalStatus"] = (int)EnumOperationalStatus.正常;
                                    rowBWList["OperationalModel"] = (int)EnumOperationalModel.允许消费和充值;
                                    rowBWList["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
                                    rowBWList["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                                    rowBWList["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                                    rowBWList["CreateDate"] = DateTime.Now;
                                    rowBWList["ModifyDate"] = DateTime.Now;
                                    dtBWList.Rows.Add(rowBWList);
                                }
                            }
                        }
                        //订户身份卡余额表
                        var rowCardBusiness = dtCardBusiness.NewRow();
                        // The balance row copies the member row's stored amounts and uses the
                        // configured device number as its terminal. It is staged only for members
                        // that received a card.
                        rowCardBusiness["MemberID"] = memberid;
                        rowCardBusiness["MemberCardNo"] = dataRow["MemberCardNo"];
                        rowCardBusiness["TerminalNo"] = sysParameters?.DeviceNO;
                        rowCardBusiness["BusinessType"] = (int)EnumBusinessType.充值;
                        rowCardBusiness["Balance"] = dataRow["Balance"];
                        rowCardBusiness["Subsidies"] = dataRow["Subsidies"];
                        rowCardBusiness["Deposit"] = dataRow["Deposit"];
                        rowCardBusiness["CardFee"] = 0;
                        rowCardBusiness["RefundBalance"] = 0;
                        rowCardBusiness["RefundSubsidies"] = 0;
                        rowCardBusiness["RefundDeposit"] = 0;
                        rowCardBusiness["BusinessID"] = CurrentUser.UserModel?.BusinessID ?? "";
                        rowCardBusiness["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
                        rowCardBusiness["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                        rowCardBusiness["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                        rowCardBusiness["ModifyDate"] = DateTime.Now;
                        dtCardBusiness.Rows.Add(rowCardBusiness);
                    }
                    // Adding the member here, after the card block, keeps members whose card was
                    // rejected out of the batch.
                    dtMember.Rows.Add(dataRow);
                    //补充附属表信息
                    dtMemberAttach.Rows.Add(new object[] { memberid });
                    //日志内容
                    sbLogContent.Clear();
                    // The log text is rebuilt for each row from the cleared builder. It records
                    // the lookup names as resolved for this row, including ones carried over from
                    // earlier rows.
                    sbLogContent.AppendFormat("编号:{0}", colDicText[1].Trim());
                    sbLogContent.AppendFormat(",姓名:{0}", colDicText[2].Trim());
                    sbLogContent.AppendFormat(",性别:{0}", colDicText[13]);
                    sbLogContent.AppendFormat(",现金钱包:{0:0.00}", accountmoney);
                    sbLogContent.AppendFormat(",补贴钱包:{0:0.00}", subsidies);
                    sbLogContent.AppendFormat(",赠送金额:{0:0.00}", returnmoney);
                    sbLogContent.AppendFormat(",卡内次数:{0}", returntimes);
                    sbLogContent.AppendFormat(",充次缴费:{0:0.00}", servicefee);
                    sbLogContent.AppendFormat(",卡内积分:{0}", 0);
                    sbLogContent.AppendFormat(",押金:{0:0.00}", deposit);
                    sbLogContent.AppendFormat(",卡号:{0}", cardno);
                    sbLogContent.AppendFormat(",卡物序号:{0}", dataRow["MemberCardSN"] ?? "");
                    sbLogContent.AppendFormat(",卡类型:{0}", cardTypeInfo?.CardsName ?? "");
                    sbLogContent.AppendFormat(",有效期:{0}", DateTime.Now.AddDays(cardTypeInfo?.PeriodDays ?? 50000).ToString("yyyy-MM-dd"));
                    sbLogContent.AppendFormat(",流水号:{0}", startSerialNo);
                    sbLogContent.AppendFormat(",证件类型:{0}", idcardTypeInfo?.DictionaryContent ?? "");
                    sbLogContent.AppendFormat(",证件号码:{0}", colDicText[5]);
                    sbLogContent.AppendFormat(",联系方式:{0}", colDicText[11]);
                    sbLogContent.AppendFormat(",联系地址:{0}", colDicText[12]);
                    sbLogContent.AppendFormat(",所属组织:{0}", orgInfo?.OrgName ?? "");
                    sbLogContent.AppendFormat(",职务:{0}", postInfo?.PostName ?? "");
                    sbLogContent.AppendFormat(",民族:{0}", colDicText[9]);
                    sbLogContent.AppendFormat(",籍贯:{0}", colDicText[10]);
                    var rowLog = dtLog.NewRow();
                    rowLog["LogType"] = "导入人事资料";
                    // LogObject comes from the ProjectName app setting, with the literal as a
                    // fallback.
                    rowLog["LogObject"] = SysHelper.GetAppSettingsValue("ProjectName", "云时实消费管理系统");
                    rowLog["LogContent"] = sbLogContent.ToString();
                    rowLog["LogNature"] = 1;
                    rowLog["LogIP"] = ClientIP;
                    rowLog["LogHostName"] = hostName;
                    rowLog["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
                    rowLog["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                    rowLog["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                    rowLog["CreateDate"] = DateTime.Now;
                    rowLog["ModifyDate"] = DateTime.Now;
                    dtLog.Rows.Add(rowLog);
                    // Progress counts rows already sent plus rows staged now.
                    SetWaitFormDescription($"正在读取数据，已读取{importCount + dtMember.Rows.Count}条数据。");
                    // Equality works as the trigger because dtMember is emptied after each send.
                    // Example: 25,000 valid rows with a batch size of 10,000 send at 10,000 and
                    // 20,000, leaving 5,000 for the final send after the loop.
                    if (dtMember.Rows.Count == maxLoadRowCount)
                    {
                        // Tables are sent in this order: members, logs, card updates, attachments,
                        // list rows, balance rows. Each is a separate service call.
                        Create<ICardLibraryWcfService>().InsertDataTable(dtMember);
                        importCount += dtMember.Rows.Count;
                        SetWaitFormDescription($"正在导入数据，已导入{importCount}条数据。");

                        //日志
                        Create<ICardLibraryWcfService>().InsertDataTable(dtLog);
                        Create<ICardLibraryWcfService>().UpdateDataTable(dtCardLibrary);
                        Create<ICardLibraryWcfService>().InsertDataTable(dtMemberAttach);
                        //黑白名单
                        Create<ICardLibraryWcfService>().InsertDataTable(dtBWList);
                        //账户明细
                        Create<ICardLibraryWcfService>().InsertDataTable(dtCardBusiness);
                        // All tables are cleared together, so the next batch starts from empty
                        // tables.
                        dtMember.Rows.Clear();
                        dtRecharge.Rows.Clear();
                        dtLog.Rows.Clear();
                        dtCardLibrary.Rows.Clear();
                        dtMemberAttach.Rows.Clear();
                        dtBWList.Rows.Clear();
                        dtCardBusiness.Rows.Clear();
                        k++;
                    }
                }
                // Sends whatever the last partial batch holds. It is skipped when the last send
                // landed exactly on a batch boundary or no row was staged.
                if (dtMember.Rows.Count > 0)
                {
                    Create<ICardLibraryWcfService>().InsertDataTable(dtMember);
                    importCount += dtMember.Rows.Count;
                    SetWaitFormDescription($"正在导入数据，已导入{importCount}条数据。");

                    //日志
                    Create<ICardLibraryWcfService>().InsertDataTable(dtLog);
                    Create<ICardLibraryWcfService>().UpdateDataTable(dtCardLibrary);
                    Create<ICardLibraryWcfService>().InsertDataTable(dtMemberAttach);
                    //黑白名单
                    Create<ICardLibraryWcfService>().InsertDataTable(dtBWList);
                    //账户明细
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
                SetWaitFormDescription($"导入执行完成，共导入{importCount}条数据。耗时：{sw.ElapsedMilliseconds}毫秒");
                // Blocks the UI thread for two seconds, so the final summary stays on the wait
                // form before it is hidden.
                Thread.Sleep(2000);
                this.HideWaitForm();
                // The file selection is cleared only if at least one row was sent; a run that
                // imported nothing keeps it.
                if (importCount > 0)
                {
                    this.txtFileName.Text = "";
                    this.txtFileName.TagString = "";
                }
            }
            catch (Exception ex)
            {
                // On an exception, the wait form is taken out of top-most and hidden before the
                // error is shown.
                UIWaitFormService.SetTopMost(false);
                this.HideWaitForm();
                this.ShowException(sender, ex);
            }
            finally
            {
                // Runs on success, on a stop at a prompt and on error alike. Clearing the tables
                // here discards staged rows that were never sent.
                this.HideWaitForm();
                this.Cursor = Cursors.Default;
                this.btnSave.Enabled = true;
                dtMember.Rows.Clear();
                dtRecharge.Rows.Clear();
                dtLog.Rows.Clear();
                dtCardLibrary.Rows.Clear();
                dtMemberAttach.Rows.Clear();
                dtBWList.Rows.Clear();
                dtCardBusiness.Rows.Clear();
            }
        }

        #region Windows Form 设计器生成的代码

        /// <summary>
        /// Releases the designer container when disposing; the staging tables are not disposed
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires the three button handlers. Field boxes txt01 to txt19
        /// feed dicCol by number, with txt01 to txt03 starting at columns 1 to 3 and the sheet box
        /// at 1. Boxes and labels 14 and 16 to 19 are hidden, so the user cannot type a column for
        /// those fields. Labels for required fields are red.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbSubsidies = new System.Windows.Forms.Label();
            this.txtTotalRows = new Sunny.UI.UITextBox();
            this.btnSave = new Sunny.UI.UIButton();
            this.btnSelectFile = new Sunny.UI.UIButton();
            this.lbBalance = new System.Windows.Forms.Label();
            this.txtStartRow = new Sunny.UI.UITextBox();
            this.lbMemberNo = new System.Windows.Forms.Label();
            this.txtFileName = new Sunny.UI.UITextBox();
            this.uiLine2 = new Sunny.UI.UILine();
            this.uiLine1 = new Sunny.UI.UILine();
            this.btnLoadTemplate = new Sunny.UI.UIButton();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSheetIndex = new Sunny.UI.UITextBox();
            this.lb01 = new System.Windows.Forms.Label();
            this.txt01 = new Sunny.UI.UITextBox();
            this.lb02 = new System.Windows.Forms.Label();
            this.txt02 = new Sunny.UI.UITextBox();
            this.lb03 = new System.Windows.Forms.Label();
            this.txt03 = new Sunny.UI.UITextBox();
            this.lb04 = new System.Windows.Forms.Label();
            this.txt04 = new Sunny.UI.UITextBox();
            this.lb05 = new System.Windows.Forms.Label();
            this.txt05 = new Sunny.UI.UITextBox();
            this.lb06 = new System.Windows.Forms.Label();
            this.txt06 = new Sunny.UI.UITextBox();
            this.lb07 = new System.Windows.Forms.Label();
            this.txt07 = new Sunny.UI.UITextBox();
            this.lb08 = new System.Windows.Forms.Label();
            this.txt08 = new Sunny.UI.UITextBox();
            this.lb09 = new System.Windows.Forms.Label();
            this.txt09 = new Sunny.UI.UITextBox();
            this.lb10 = new System.Windows.Forms.Label();
            this.txt10 = new Sunny.UI.UITextBox();
            this.lb11 = new System.Windows.Forms.Label();
            this.txt11 = new Sunny.UI.UITextBox();
            this.lb12 = new System.Windows.Forms.Label();
            this.txt12 = new Sunny.UI.UITextBox();
            this.lb13 = new System.Windows.Forms.Label();
            this.txt13 = new Sunny.UI.UITextBox();
            this.lb16 = new System.Windows.Forms.Label();
            this.txt16 = new Sunny.UI.UITextBox();
            this.lb17 = new System.Windows.Forms.Label();
            this.txt17 = new Sunny.UI.UITextBox();
            this.lb14 = new System.Windows.Forms.Label();
            this.txt14 = new Sunny.UI.UITextBox();
            this.lb18 = new System.Windows.Forms.Label();
            this.txt18 = new Sunny.UI.UITextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lb15 = new System.Windows.Forms.Label();
            this.txt15 = new Sunny.UI.UITextBox();
            this.lb19 = new System.Windows.Forms.Label();
            this.txt19 = new Sunny.UI.UITextBox();
            this.SuspendLayout();
            // 
            // lbSubsidies
            // 
            this.lbSubsidies.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbSubsidies.AutoSize = true;
            this.lbSubsidies.ForeColor = System.Drawing.Color.Red;
            this.lbSubsidies.Location = new System.Drawing.Point(273, 92);
            this.lbSubsidies.Name = "lbSubsidies";
            this.lbSubsidies.Size = new System.Drawing.Size(90, 21);
            this.lbSubsidies.TabIndex = 108;
            this.lbSubsidies.Text = "导入总行数";
            // 
            // txtTotalRows
            // 
            this.txtTotalRows.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTotalRows.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalRows.FillColor = System.Drawing.Color.White;
            this.txtTotalRows.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTotalRows.Location = new System.Drawing.Point(370, 89);
            this.txtTotalRows.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTotalRows.Maximum = 2147483647D;
            this.txtTotalRows.Minimum = 0D;
            this.txtTotalRows.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTotalRows.Name = "txtTotalRows";
            this.txtTotalRows.Padding = new System.Windows.Forms.Padding(5);
            this.txtTotalRows.Size = new System.Drawing.Size(135, 29);
            this.txtTotalRows.TabIndex = 107;
            this.txtTotalRows.Watermark = "";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(479, 54);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 29);
            this.btnSave.TabIndex = 101;
            this.btnSave.Text = "导入";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSelectFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectFile.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.btnSelectFile.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.btnSelectFile.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnSelectFile.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnSelectFile.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSelectFile.Location = new System.Drawing.Point(381, 54);
            this.btnSelectFile.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.btnSelectFile.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.btnSelectFile.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnSelectFile.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnSelectFile.Size = new System.Drawing.Size(82, 29);
            this.btnSelectFile.Style = Sunny.UI.UIStyle.Green;
            this.btnSelectFile.StyleCustomMode = true;
            this.btnSelectFile.TabIndex = 95;
            this.btnSelectFile.Text = "选择文件";
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // lbBalance
            // 
            this.lbBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbBalance.AutoSize = true;
            this.lbBalance.ForeColor = System.Drawing.Color.Red;
            this.lbBalance.Location = new System.Drawing.Point(43, 92);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(58, 21);
            this.lbBalance.TabIndex = 90;
            this.lbBalance.Text = "起始行";
            // 
            // txtStartRow
            // 
            this.txtStartRow.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtStartRow.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStartRow.FillColor = System.Drawing.Color.White;
            this.txtStartRow.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStartRow.Location = new System.Drawing.Point(108, 89);
            this.txtStartRow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtStartRow.Maximum = 2147483647D;
            this.txtStartRow.Minimum = 0D;
            this.txtStartRow.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtStartRow.Name = "txtStartRow";
            this.txtStartRow.Padding = new System.Windows.Forms.Padding(5);
            this.txtStartRow.Size = new System.Drawing.Size(135, 29);
            this.txtStartRow.TabIndex = 89;
            this.txtStartRow.Watermark = "";
            // 
            // lbMemberNo
            // 
            this.lbMemberNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbMemberNo.AutoSize = true;
            this.lbMemberNo.ForeColor = System.Drawing.Color.Red;
            this.lbMemberNo.Location = new System.Drawing.Point(43, 57);
            this.lbMemberNo.Name = "lbMemberNo";
            this.lbMemberNo.Size = new System.Drawing.Size(58, 21);
            this.lbMemberNo.TabIndex = 87;
            this.lbMemberNo.Text = "文件名";
            // 
            // txtFileName
            // 
            this.txtFileName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtFileName.CanEmpty = true;
            this.txtFileName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFileName.FillColor = System.Drawing.Color.White;
            this.txtFileName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFileName.Location = new System.Drawing.Point(108, 54);
            this.txtFileName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFileName.Maximum = 2147483647D;
            this.txtFileName.Minimum = 0D;
            this.txtFileName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Padding = new System.Windows.Forms.Padding(5);
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(255, 29);
            this.txtFileName.TabIndex = 83;
            this.txtFileName.Watermark = "";
            // 
            // uiLine2
            // 
            this.uiLine2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(136)))));
            this.uiLine2.Location = new System.Drawing.Point(9, 126);
            this.uiLine2.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new System.Drawing.Size(192, 29);
            this.uiLine2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine2.StyleCustomMode = true;
            this.uiLine2.TabIndex = 86;
            this.uiLine2.Text = "列数据定义";
            // 
            // uiLine1
            // 
            this.uiLine1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(136)))));
            this.uiLine1.Location = new System.Drawing.Point(9, 12);
            this.uiLine1.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(151, 29);
            this.uiLine1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine1.StyleCustomMode = true;
            this.uiLine1.TabIndex = 85;
            this.uiLine1.Text = "文件信息";
            // 
            // btnLoadTemplate
            // 
            this.btnLoadTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnLoadTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoadTemplate.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnLoadTemplate.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnLoadTemplate.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnLoadTemplate.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnLoadTemplate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnLoadTemplate.Location = new System.Drawing.Point(691, 54);
            this.btnLoadTemplate.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnLoadTemplate.Name = "btnLoadTemplate";
            this.btnLoadTemplate.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnLoadTemplate.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnLoadTemplate.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnLoadTemplate.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnLoadTemplate.Size = new System.Drawing.Size(82, 29);
            this.btnLoadTemplate.Style = Sunny.UI.UIStyle.Orange;
            this.btnLoadTemplate.StyleCustomMode = true;
            this.btnLoadTemplate.TabIndex = 114;
            this.btnLoadTemplate.Text = "下载模板";
            this.btnLoadTemplate.Click += new System.EventHandler(this.btnLoadTemplate_Click);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(546, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 21);
            this.label5.TabIndex = 116;
            this.label5.Text = "Sheet序号";
            // 
            // txtSheetIndex
            // 
            this.txtSheetIndex.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSheetIndex.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSheetIndex.DoubleValue = 1D;
            this.txtSheetIndex.FillColor = System.Drawing.Color.White;
            this.txtSheetIndex.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSheetIndex.IntValue = 1;
            this.txtSheetIndex.Location = new System.Drawing.Point(638, 89);
            this.txtSheetIndex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSheetIndex.Maximum = 2147483647D;
            this.txtSheetIndex.Minimum = 0D;
            this.txtSheetIndex.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSheetIndex.Name = "txtSheetIndex";
            this.txtSheetIndex.Padding = new System.Windows.Forms.Padding(5);
            this.txtSheetIndex.Size = new System.Drawing.Size(135, 29);
            this.txtSheetIndex.TabIndex = 115;
            this.txtSheetIndex.Text = "1";
            this.txtSheetIndex.Watermark = "1";
            // 
            // lb01
            // 
            this.lb01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb01.AutoSize = true;
            this.lb01.ForeColor = System.Drawing.Color.Red;
            this.lb01.Location = new System.Drawing.Point(59, 158);
            this.lb01.Name = "lb01";
            this.lb01.Size = new System.Drawing.Size(42, 21);
            this.lb01.TabIndex = 118;
            this.lb01.Text = "编号";
            // 
            // txt01
            // 
            this.txt01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt01.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt01.DoubleValue = 1D;
            this.txt01.FillColor = System.Drawing.Color.White;
            this.txt01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt01.IntValue = 1;
            this.txt01.Location = new System.Drawing.Point(108, 154);
            this.txt01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt01.Maximum = 2147483647D;
            this.txt01.Minimum = 0D;
            this.txt01.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt01.Name = "txt01";
            this.txt01.Padding = new System.Windows.Forms.Padding(5);
            this.txt01.Size = new System.Drawing.Size(135, 29);
            this.txt01.TabIndex = 117;
            this.txt01.Text = "1";
            this.txt01.Watermark = "编号所属列";
            // 
            // lb02
            // 
            this.lb02.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb02.AutoSize = true;
            this.lb02.ForeColor = System.Drawing.Color.Red;
            this.lb02.Location = new System.Drawing.Point(321, 158);
            this.lb02.Name = "lb02";
            this.lb02.Size = new System.Drawing.Size(42, 21);
            this.lb02.TabIndex = 120;
            this.lb02.Text = "姓名";
            // 
            // txt02
            // 
            this.txt02.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt02.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt02.DoubleValue = 2D;
            this.txt02.FillColor = System.Drawing.Color.White;
            this.txt02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt02.IntValue = 2;
            this.txt02.Location = new System.Drawing.Point(370, 154);
            this.txt02.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt02.Maximum = 2147483647D;
            this.txt02.Minimum = 0D;
            this.txt02.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt02.Name = "txt02";
            this.txt02.Padding = new System.Windows.Forms.Padding(5);
            this.txt02.Size = new System.Drawing.Size(135, 29);
            this.txt02.TabIndex = 119;
            this.txt02.Text = "2";
            this.txt02.Watermark = "姓名所属列";
            // 
            // lb03
            // 
            this.lb03.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb03.AutoSize = true;
            this.lb03.ForeColor = System.Drawing.Color.Red;
            this.lb03.Location = new System.Drawing.Point(557, 158);
            this.lb03.Name = "lb03";
            this.lb03.Size = new System.Drawing.Size(74, 21);
            this.lb03.TabIndex = 122;
            this.lb03.Text = "卡片类型";
            // 
            // txt03
            // 
            this.txt03.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt03.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt03.DoubleValue = 3D;
            this.txt03.FillColor = System.Drawing.Color.White;
            this.txt03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt03.IntValue = 3;
            this.txt03.Location = new System.Drawing.Point(638, 154);
            this.txt03.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt03.Maximum = 2147483647D;
            this.txt03.Minimum = 0D;
            this.txt03.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt03.Name = "txt03";
            this.txt03.Padding = new System.Windows.Forms.Padding(5);
            this.txt03.Size = new System.Drawing.Size(135, 29);
            this.txt03.TabIndex = 121;
            this.txt03.Text = "3";
            this.txt03.Watermark = "卡片类型所属列";
            // 
            // lb04
            // 
            this.lb04.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb04.AutoSize = true;
            this.lb04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb04.Location = new System.Drawing.Point(27, 196);
            this.lb04.Name = "lb04";
            this.lb04.Size = new System.Drawing.Size(74, 21);
            this.lb04.TabIndex = 124;
            this.lb04.Text = "证件类型";
            // 
            // txt04
            // 
            this.txt04.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt04.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt04.FillColor = System.Drawing.Color.White;
            this.txt04.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt04.Location = new System.Drawing.Point(108, 192);
            this.txt04.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt04.Maximum = 2147483647D;
            this.txt04.Minimum = 0D;
            this.txt04.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt04.Name = "txt04";
            this.txt04.Padding = new System.Windows.Forms.Padding(5);
            this.txt04.Size = new System.Drawing.Size(135, 29);
            this.txt04.TabIndex = 123;
            this.txt04.Watermark = "证件类型所属列";
            // 
            // lb05
            // 
            this.lb05.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb05.AutoSize = true;
            this.lb05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb05.Location = new System.Drawing.Point(289, 196);
            this.lb05.Name = "lb05";
            this.lb05.Size = new System.Drawing.Size(74, 21);
            this.lb05.TabIndex = 126;
            this.lb05.Text = "证件号码";
            // 
            // txt05
            // 
            this.txt05.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt05.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt05.FillColor = System.Drawing.Color.White;
            this.txt05.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt05.Location = new System.Drawing.Point(370, 192);
            this.txt05.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt05.Maximum = 2147483647D;
            this.txt05.Minimum = 0D;
            this.txt05.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt05.Name = "txt05";
            this.txt05.Padding = new System.Windows.Forms.Padding(5);
            this.txt05.Size = new System.Drawing.Size(135, 29);
            this.txt05.TabIndex = 125;
            this.txt05.Watermark = "证件号码所属列";
            // 
            // lb06
            // 
            this.lb06.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb06.AutoSize = true;
            this.lb06.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb06.Location = new System.Drawing.Point(557, 196);
            this.lb06.Name = "lb06";
            this.lb06.Size = new System.Drawing.Size(74, 21);
            this.lb06.TabIndex = 128;
            this.lb06.Text = "出生年月";
            // 
            // txt06
            // 
            this.txt06.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt06.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt06.FillColor = System.Drawing.Color.White;
            this.txt06.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt06.Location = new System.Drawing.Point(638, 192);
            this.txt06.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt06.Maximum = 2147483647D;
            this.txt06.Minimum = 0D;
            this.txt06.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt06.Name = "txt06";
            this.txt06.Padding = new System.Windows.Forms.Padding(5);
            this.txt06.Size = new System.Drawing.Size(135, 29);
            this.txt06.TabIndex = 127;
            this.txt06.Watermark = "出生年月所属列";
            // 
            // lb07
            // 
            this.lb07.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb07.AutoSize = true;
            this.lb07.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb07.Location = new System.Drawing.Point(27, 232);
            this.lb07.Name = "lb07";
            this.lb07.Size = new System.Drawing.Size(74, 21);
            this.lb07.TabIndex = 130;
            this.lb07.Text = "所属组织";
            // 
            // txt07
            // 
            this.txt07.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt07.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt07.FillColor = System.Drawing.Color.White;
            this.txt07.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt07.Location = new System.Drawing.Point(108, 228);
            this.txt07.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt07.Maximum = 2147483647D;
            this.txt07.Minimum = 0D;
            this.txt07.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt07.Name = "txt07";
            this.txt07.Padding = new System.Windows.Forms.Padding(5);
            this.txt07.Size = new System.Drawing.Size(135, 29);
            this.txt07.TabIndex = 129;
            this.txt07.Watermark = "所属组织所属列";
            // 
            // lb08
            // 
            this.lb08.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb08.AutoSize = true;
            this.lb08.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb08.Location = new System.Drawing.Point(321, 232);
            this.lb08.Name = "lb08";
            this.lb08.Size = new System.Drawing.Size(42, 21);
            this.lb08.TabIndex = 132;
            this.lb08.Text = "职务";
            // 
            // txt08
            // 
            this.txt08.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt08.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt08.FillColor = System.Drawing.Color.White;
            this.txt08.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt08.Location = new System.Drawing.Point(370, 228);
            this.txt08.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt08.Maximum = 2147483647D;
            this.txt08.Minimum = 0D;
            this.txt08.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt08.Name = "txt08";
            this.txt08.Padding = new System.Windows.Forms.Padding(5);
            this.txt08.Size = new System.Drawing.Size(135, 29);
            this.txt08.TabIndex = 131;
            this.txt08.Watermark = "职务所属列";
            // 
            // lb09
            // 
            this.lb09.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb09.AutoSize = true;
            this.lb09.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb09.Location = new System.Drawing.Point(589, 232);
            this.lb09.Name = "lb09";
            this.lb09.Size = new System.Drawing.Size(42, 21);
            this.lb09.TabIndex = 134;
            this.lb09.Text = "民族";
            // 
            // txt09
            // 
            this.txt09.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt09.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt09.FillColor = System.Drawing.Color.White;
            this.txt09.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt09.Location = new System.Drawing.Point(638, 228);
            this.txt09.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt09.Maximum = 2147483647D;
            this.txt09.Minimum = 0D;
            this.txt09.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt09.Name = "txt09";
            this.txt09.Padding = new System.Windows.Forms.Padding(5);
            this.txt09.Size = new System.Drawing.Size(135, 29);
            this.txt09.TabIndex = 133;
            this.txt09.Watermark = "民族所属列";
            // 
            // lb10
            // 
            this.lb10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb10.AutoSize = true;
            this.lb10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb10.Location = new System.Drawing.Point(59, 268);
            this.lb10.Name = "lb10";
            this.lb10.Size = new System.Drawing.Size(42, 21);
            this.lb10.TabIndex = 136;
            this.lb10.Text = "籍贯";
            // 
            // txt10
            // 
            this.txt10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt10.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt10.FillColor = System.Drawing.Color.White;
            this.txt10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt10.Location = new System.Drawing.Point(108, 264);
            this.txt10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt10.Maximum = 2147483647D;
            this.txt10.Minimum = 0D;
            this.txt10.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt10.Name = "txt10";
            this.txt10.Padding = new System.Windows.Forms.Padding(5);
            this.txt10.Size = new System.Drawing.Size(135, 29);
            this.txt10.TabIndex = 135;
            this.txt10.Watermark = "籍贯所属列";
            // 
            // lb11
            // 
            this.lb11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb11.AutoSize = true;
            this.lb11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb11.Location = new System.Drawing.Point(289, 268);
            this.lb11.Name = "lb11";
            this.lb11.Size = new System.Drawing.Size(74, 21);
            this.lb11.TabIndex = 138;
            this.lb11.Text = "联系电话";
            // 
            // txt11
            // 
            this.txt11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt11.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt11.FillColor = System.Drawing.Color.White;
            this.txt11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt11.Location = new System.Drawing.Point(370, 264);
            this.txt11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt11.Maximum = 2147483647D;
            this.txt11.Minimum = 0D;
            this.txt11.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt11.Name = "txt11";
            this.txt11.Padding = new System.Windows.Forms.Padding(5);
            this.txt11.Size = new System.Drawing.Size(135, 29);
            this.txt11.TabIndex = 137;
            this.txt11.Watermark = "联系电话所属列";
            // 
            // lb12
            // 
            this.lb12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb12.AutoSize = true;
            this.lb12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb12.Location = new System.Drawing.Point(557, 268);
            this.lb12.Name = "lb12";
            this.lb12.Size = new System.Drawing.Size(74, 21);
            this.lb12.TabIndex = 140;
            this.lb12.Text = "联系地址";
            // 
            // txt12
            // 
            this.txt12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt12.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt12.FillColor = System.Drawing.Color.White;
            this.txt12.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt12.Location = new System.Drawing.Point(638, 264);
            this.txt12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt12.Maximum = 2147483647D;
            this.txt12.Minimum = 0D;
            this.txt12.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt12.Name = "txt12";
            this.txt12.Padding = new System.Windows.Forms.Padding(5);
            this.txt12.Size = new System.Drawing.Size(135, 29);
            this.txt12.TabIndex = 139;
            this.txt12.Watermark = "联系地址所属列";
            // 
            // lb13
            // 
            this.lb13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb13.AutoSize = true;
            this.lb13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb13.Location = new System.Drawing.Point(59, 305);
            this.lb13.Name = "lb13";
            this.lb13.Size = new System.Drawing.Size(42, 21);
            this.lb13.TabIndex = 142;
            this.lb13.Text = "性别";
            // 
            // txt13
            // 
            this.txt13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt13.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt13.FillColor = System.Drawing.Color.White;
            this.txt13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt13.Location = new System.Drawing.Point(108, 301);
            this.txt13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt13.Maximum = 2147483647D;
            this.txt13.Minimum = 0D;
            this.txt13.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt13.Name = "txt13";
            this.txt13.Padding = new System.Windows.Forms.Padding(5);
            this.txt13.Size = new System.Drawing.Size(135, 29);
            this.txt13.TabIndex = 141;
            this.txt13.Watermark = "性别所属列";
            // 
            // lb16
            // 
            this.lb16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb16.AutoSize = true;
            this.lb16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb16.Location = new System.Drawing.Point(557, 305);
            this.lb16.Name = "lb16";
            this.lb16.Size = new System.Drawing.Size(74, 21);
            this.lb16.TabIndex = 144;
            this.lb16.Text = "现金钱包";
            this.lb16.Visible = false;
            // 
            // txt16
            // 
            this.txt16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt16.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt16.FillColor = System.Drawing.Color.White;
            this.txt16.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt16.Location = new System.Drawing.Point(638, 301);
            this.txt16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt16.Maximum = 2147483647D;
            this.txt16.Minimum = 0D;
            this.txt16.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt16.Name = "txt16";
            this.txt16.Padding = new System.Windows.Forms.Padding(5);
            this.txt16.Size = new System.Drawing.Size(135, 29);
            this.txt16.TabIndex = 143;
            this.txt16.Visible = false;
            this.txt16.Watermark = "现金钱包所属列";
            // 
            // lb17
            // 
            this.lb17.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb17.AutoSize = true;
            this.lb17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb17.Location = new System.Drawing.Point(27, 342);
            this.lb17.Name = "lb17";
            this.lb17.Size = new System.Drawing.Size(74, 21);
            this.lb17.TabIndex = 146;
            this.lb17.Text = "补贴钱包";
            this.lb17.Visible = false;
            // 
            // txt17
            // 
            this.txt17.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt17.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt17.FillColor = System.Drawing.Color.White;
            this.txt17.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt17.Location = new System.Drawing.Point(108, 338);
            this.txt17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt17.Maximum = 2147483647D;
            this.txt17.Minimum = 0D;
            this.txt17.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt17.Name = "txt17";
            this.txt17.Padding = new System.Windows.Forms.Padding(5);
            this.txt17.Size = new System.Drawing.Size(135, 29);
            this.txt17.TabIndex = 145;
            this.txt17.Visible = false;
            this.txt17.Watermark = "补贴钱包所属列";
            // 
            // lb14
            // 
            this.lb14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb14.AutoSize = true;
            this.lb14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb14.Location = new System.Drawing.Point(59, 381);
            this.lb14.Name = "lb14";
            this.lb14.Size = new System.Drawing.Size(42, 21);
            this.lb14.TabIndex = 148;
            this.lb14.Text = "卡号";
            this.lb14.Visible = false;
            // 
            // txt14
            // 
            this.txt14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt14.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt14.FillColor = System.Drawing.Color.White;
            this.txt14.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt14.Location = new System.Drawing.Point(108, 377);
            this.txt14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt14.Maximum = 2147483647D;
            this.txt14.Minimum = 0D;
            this.txt14.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt14.Name = "txt14";
            this.txt14.Padding = new System.Windows.Forms.Padding(5);
            this.txt14.Size = new System.Drawing.Size(135, 29);
            this.txt14.TabIndex = 147;
            this.txt14.Visible = false;
            this.txt14.Watermark = "卡号所属列";
            // 
            // lb18
            // 
            this.lb18.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb18.AutoSize = true;
            this.lb18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb18.Location = new System.Drawing.Point(289, 342);
            this.lb18.Name = "lb18";
            this.lb18.Size = new System.Drawing.Size(74, 21);
            this.lb18.TabIndex = 150;
            this.lb18.Text = "次数钱包";
            this.lb18.Visible = false;
            // 
            // txt18
            // 
            this.txt18.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt18.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt18.FillColor = System.Drawing.Color.White;
            this.txt18.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt18.Location = new System.Drawing.Point(370, 338);
            this.txt18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt18.Maximum = 2147483647D;
            this.txt18.Minimum = 0D;
            this.txt18.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt18.Name = "txt18";
            this.txt18.Padding = new System.Windows.Forms.Padding(5);
            this.txt18.Size = new System.Drawing.Size(135, 29);
            this.txt18.TabIndex = 149;
            this.txt18.Visible = false;
            this.txt18.Watermark = "次数钱包所属列";
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(166, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(572, 17);
            this.label19.TabIndex = 151;
            this.label19.Text = "说明：红色标注为必填项，其他项若不需要导入，则对应的字段值不填。次数钱包须缴费则次数缴费项必填";
            // 
            // lb15
            // 
            this.lb15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb15.AutoSize = true;
            this.lb15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb15.Location = new System.Drawing.Point(289, 305);
            this.lb15.Name = "lb15";
            this.lb15.Size = new System.Drawing.Size(74, 21);
            this.lb15.TabIndex = 153;
            this.lb15.Text = "卡序列号";
            // 
            // txt15
            // 
            this.txt15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt15.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt15.FillColor = System.Drawing.Color.White;
            this.txt15.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt15.Location = new System.Drawing.Point(370, 301);
            this.txt15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt15.Maximum = 2147483647D;
            this.txt15.Minimum = 0D;
            this.txt15.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt15.Name = "txt15";
            this.txt15.Padding = new System.Windows.Forms.Padding(5);
            this.txt15.Size = new System.Drawing.Size(135, 29);
            this.txt15.TabIndex = 152;
            this.txt15.Watermark = "卡序列号所属列";
            // 
            // lb19
            // 
            this.lb19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb19.AutoSize = true;
            this.lb19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb19.Location = new System.Drawing.Point(557, 342);
            this.lb19.Name = "lb19";
            this.lb19.Size = new System.Drawing.Size(74, 21);
            this.lb19.TabIndex = 155;
            this.lb19.Text = "次数缴费";
            this.lb19.Visible = false;
            // 
            // txt19
            // 
            this.txt19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt19.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt19.FillColor = System.Drawing.Color.White;
            this.txt19.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt19.Location = new System.Drawing.Point(638, 338);
            this.txt19.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt19.Maximum = 2147483647D;
            this.txt19.Minimum = 0D;
            this.txt19.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt19.Name = "txt19";
            this.txt19.Padding = new System.Windows.Forms.Padding(5);
            this.txt19.Size = new System.Drawing.Size(135, 29);
            this.txt19.TabIndex = 154;
            this.txt19.Visible = false;
            this.txt19.Watermark = "次数缴费所属列";
            // 
            // FrmMemberLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lb19);
            this.Controls.Add(this.txt19);
            this.Controls.Add(this.lb15);
            this.Controls.Add(this.txt15);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lb18);
            this.Controls.Add(this.txt18);
            this.Controls.Add(this.lb14);
            this.Controls.Add(this.txt14);
            this.Controls.Add(this.lb17);
            this.Controls.Add(this.txt17);
            this.Controls.Add(this.lb16);
            this.Controls.Add(this.txt16);
            this.Controls.Add(this.lb13);
            this.Controls.Add(this.txt13);
            this.Controls.Add(this.lb12);
            this.Controls.Add(this.txt12);
            this.Controls.Add(this.lb11);
            this.Controls.Add(this.txt11);
            this.Controls.Add(this.lb10);
            this.Controls.Add(this.txt10);
            this.Controls.Add(this.lb09);
            this.Controls.Add(this.txt09);
            this.Controls.Add(this.lb08);
            this.Controls.Add(this.txt08);
            this.Controls.Add(this.lb07);
            this.Controls.Add(this.txt07);
            this.Controls.Add(this.lb06);
            this.Controls.Add(this.txt06);
            this.Controls.Add(this.lb05);
            this.Controls.Add(this.txt05);
            this.Controls.Add(this.lb04);
            this.Controls.Add(this.txt04);
            this.Controls.Add(this.lb03);
            this.Controls.Add(this.txt03);
            this.Controls.Add(this.lb02);
            this.Controls.Add(this.txt02);
            this.Controls.Add(this.lb01);
            this.Controls.Add(this.txt01);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSheetIndex);
            this.Controls.Add(this.btnLoadTemplate);
            this.Controls.Add(this.lbSubsidies);
            this.Controls.Add(this.txtTotalRows);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.lbBalance);
            this.Controls.Add(this.txtStartRow);
            this.Controls.Add(this.lbMemberNo);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.uiLine2);
            this.Controls.Add(this.uiLine1);
            this.Name = "FrmMemberLoad";
            this.Text = "FrmLoadMember";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lbSubsidies;
        /// <summary>
        /// Maximum number of rows to import; it is cut down to the rows actually read.
        /// </summary>
        private Sunny.UI.UITextBox txtTotalRows;
        /// <summary>
        /// Disabled while an import runs and enabled again in finally.
        /// </summary>
        private Sunny.UI.UIButton btnSave;
        private Sunny.UI.UIButton btnSelectFile;
        private Label lbBalance;
        /// <summary>
        /// 1-based start row, converted to 0-based before the sheet is read.
        /// </summary>
        private Sunny.UI.UITextBox txtStartRow;
        private Label lbMemberNo;
        /// <summary>
        /// Text shows the chosen file name, and TagString holds the full path read by the import.
        /// </summary>
        private Sunny.UI.UITextBox txtFileName;
        private Sunny.UI.UILine uiLine2;
        private Sunny.UI.UILine uiLine1;
        /// <summary>
        /// Disabled during a template download and enabled again in finally.
        /// </summary>
        private Sunny.UI.UIButton btnLoadTemplate;
        private Label label5;
        /// <summary>
        /// 1-based sheet number; values below 1 fall back to the first sheet.
        /// </summary>
        private Sunny.UI.UITextBox txtSheetIndex;
        /// <summary>
        /// The texts of lb01 to lb03 are inserted into the per-row prompts, so changing them
        /// changes those messages.
        /// </summary>
        private Label lb01;
        /// <summary>
        /// txt01 to txt19 are read only for their numeric text, as 1-based column numbers, in
        /// btnSave_Click.
        /// </summary>
        private Sunny.UI.UITextBox txt01;
        private Label lb02;
        private Sunny.UI.UITextBox txt02;
        private Label lb03;
        private Sunny.UI.UITextBox txt03;
        private Label lb04;
        private Sunny.UI.UITextBox txt04;
        private Label lb05;
        private Sunny.UI.UITextBox txt05;
        private Label lb06;
        private Sunny.UI.UITextBox txt06;
        private Label lb07;
        private Sunny.UI.UITextBox txt07;
        private Label lb08;
        private Sunny.UI.UITextBox txt08;
        private Label lb09;
        private Sunny.UI.UITextBox txt09;
        private Label lb10;
        private Sunny.UI.UITextBox txt10;
        private Label lb11;
        private Sunny.UI.UITextBox txt11;
        private Label lb12;
        private Sunny.UI.UITextBox txt12;
        private Label lb13;
        private Sunny.UI.UITextBox txt13;
        private Label lb16;
        private Sunny.UI.UITextBox txt16;
        private Label lb17;
        private Sunny.UI.UITextBox txt17;
        private Label lb14;
        private Sunny.UI.UITextBox txt14;
        private Label lb18;
        private Sunny.UI.UITextBox txt18;
        /// <summary>
        /// Shows the note set in the constructor, which overrides the text given here in
        /// InitializeComponent.
        /// </summary>
        private Label label19;
        private Label lb15;
        private Sunny.UI.UITextBox txt15;
        private Label lb19;
        private Sunny.UI.UITextBox txt19;
    }
}
