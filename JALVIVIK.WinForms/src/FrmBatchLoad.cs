/*
 * Imports wallet adjustments from an Excel sheet: each data row names a member through the column
 * chosen in Col_01 (cell column set in txt01) and an amount (column set in txt02). The funds type
 * picked in Col_02 decides whether the cash or the subsidy wallet goes up or down. btnSave_Click
 * reads the sheet into a DataTable and looks up each member through IMemberWcfService. For each
 * accepted row it appends one row to each of the shared dtMember, dtRecharge and dtLog tables that
 * the constructor builds through CreateDataTable. These tables are sent to ICardLibraryWcfService
 * every maxCount member rows and once more at the end, and emptied after each send.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using JALVIVIK.IWcfService;
using Sunny.UI;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;
using System.Net;
using JALVIVIK.Common;

namespace JALVIVIK.WinForms
{
    public partial class FrmBatchLoad : FrmConfirm
    {
        /// <summary>
        /// Pending wallet totals, one row per accepted sheet row; a member hit by several rows gets
        /// several rows, the last one holding the running totals.
        /// </summary>
        DataTable dtMember;
        /// <summary>
        /// Transaction records filled by CreateRechargeInfo, one per row added to dtMember.
        /// </summary>
        DataTable dtRecharge;
        /// <summary>
        /// Log entries, one per row added to dtMember, sent in the same flush.
        /// </summary>
        DataTable dtLog;
        SysParameters sysParameters=null;

        public FrmBatchLoad()
        {
            // Must run first, because Col_01, Col_02 and the text boxes used below are created
            // there.
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
            // Hides the base form's continue and OK buttons; the form acts only through its own
            // select, template and import buttons.
            CheckSaveAndContinueVisible = false;
            ButtonOKVisible = false;
            this.Text = "导入";

            //字段1列表
            BindingDataToComboBox(Col_01, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("MemberNo", "人员编号"), 
                new KeyValuePair<string, string>("MemberName", "姓名"), new KeyValuePair<string, string>("MemberCardNo", "卡号"),
                new KeyValuePair<string, string>("MemberCardSN", "卡序列号") }, "key", "value");
            // Col_01's keys are member column names that btnSave_Click puts directly into the
            // lookup's where clause, so index 0 makes MemberNo the default lookup field.
            Col_01.SelectedIndex = 0;

            //字段2列表
            BindingDataToComboBox(Col_02, new List<KeyValuePair<int, string>>() { new KeyValuePair<int, string>((int)FundsType.Capital_Recharge, "现金交费"),
                new KeyValuePair<int, string>((int)FundsType.Capital_Unsubscribe, "现金扣除"), new KeyValuePair<int, string>((int)FundsType.Subsidy_Recharge, "单位补贴"),
                new KeyValuePair<int, string>((int)FundsType.Subsidy_Unsubscribe, "补贴扣除")}, "key", "value");
            // Keys are FundsType values. btnSave_Click reads SelectedValue as an int to branch,
            // and uses the displayed text as the business type and log type.
            Col_02.SelectedIndex = 0;

            this.sysParameters = this.SysParameters;
            // Needed here because btnSave_Click and its finally block use the three tables without
            // a null check.
            CreateDataTable();
        }

        /// <summary>
        /// 创建数据表
        /// </summary>
        void CreateDataTable()
        {
            // Wallet totals sent through UpdateDataTable; ID identifies the member each row
            // belongs to.
            dtMember = new DataTable();
            dtMember.TableName = "Member_Info";
            dtMember.Columns.Add("ID", typeof(string));
            dtMember.Columns.Add("Balance", typeof(decimal));
            dtMember.Columns.Add("Subsidies", typeof(decimal));
            dtMember.Columns.Add("GiftBalance", typeof(decimal));
            dtMember.Columns.Add("Times", typeof(int));
            dtMember.Columns.Add("ModifyBy", typeof(string));
            dtMember.Columns.Add("ModifyDate", typeof(DateTime));

            // Column names must match every key CreateRechargeInfo writes, since assigning to a
            // column name that is not defined here throws.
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

            // Log rows built in btnSave_Click; they are sent with InsertDataTable alongside the
            // transaction rows.
            dtLog = new DataTable();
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
        }

        /// <summary>
        /// 创建交易记录数据
        /// </summary>
        void CreateRechargeInfo(string id, string memberid, string membercardno, decimal? realamount, decimal? amount, decimal? balance, decimal? subsidies,
           decimal? giftbalance, int? times, int? surplustimes, decimal? servicefee, int? rechagemodel, int? chargetype, int? recordtype, 
            string rechagetype, string fundssource, string businesstype, string orderid, string cardtype, int? serialno, string remarks, string terminalno = "")
        {
            // Each nullable number falls back to 0, so the typed columns never receive DBNull from
            // these parameters; strings are stored as given.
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
            // Time, terminal type, business, merchant and user fields are stamped here rather than
            // passed in; with no logged-in user model the user and merchant fields become empty
            // strings.
            dr["RechargeTime"] = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");
            dr["TerminalType"] = (int)StatusType.Management;
            dr["BusinessID"] = CurrentUser.UserModel?.BusinessID ?? "";
            dr["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
            dr["IsEnabled"] = (int)IsEnabled.Enable;
            dr["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
            dr["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
            dr["CreateDate"] = DateTime.Now;
            dr["ModifyDate"] = DateTime.Now;
            dtRecharge.Rows.Add(dr);
        }
        
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            // FilterIndex 1 shows the .xls entry first; .xlsx files stay selectable through the
            // second filter.
            OpenFileDialog choofdlog = new OpenFileDialog
            {
                Title = "选择文件",
                Filter = "xls|*.xls|xlsx|*.xlsx",
                FileName = string.Empty,
                FilterIndex = 1,
                RestoreDirectory = true,
                DefaultExt = "xls"
            };

            //对话框的返回值如果为OK，显示选定的文件
            DialogResult result = choofdlog.ShowDialog();
            // Cancelling also clears any earlier choice, so a following import stops at its
            // no-file check.
            if (result == DialogResult.Cancel)
            {
                this.txtFileName.Text = "";
                this.txtFileName.TagString = "";
                return;
            }
            // The box shows only the name, while TagString keeps the full path that btnSave_Click
            // hands to the Excel reader.
            this.txtFileName.Text = choofdlog.SafeFileName;
            this.txtFileName.TagString = choofdlog.FileName;
        }

        private void btnLoadTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled until finally runs, which also happens on the cancel
                // and null-file early returns.
                this.Cursor = Cursors.WaitCursor;
                this.btnLoadTemplate.Enabled = false;

                //选择文件保存位置
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "保存模板";
                sfd.FileName = "member.xls";
                sfd.Filter = "xls|*.xls";

                //对话框的返回值如果为OK，保存文件
                DialogResult result = sfd.ShowDialog();
                // Checked before contacting the service, so a cancel makes no download call.
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }

                // The template bytes come from the member service, not from a local file.
                byte[] file = this.Create<IMemberWcfService>().GetTemplateFile("member.xls");
                // On a null result no file is created at the chosen path.
                if (file == null)
                {
                    this.ShowWarningTip(this, "下载模板失败");
                    return;
                }

                string filename = sfd.FileName;
                // File.Create overwrites any existing file at that path.
                using (FileStream fs = File.Create(filename))
                {
                    fs.Write(file, 0, file.Length);
                    fs.Close();
                }
                this.ShowSuccessTip(this, "下载模板成功");
            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.btnLoadTemplate.Enabled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.btnSave.Enabled = false;
                // TagString is set only by btnSelectFile_Click and cleared after an import that
                // wrote rows, so empty means no current file choice.
                if (string.IsNullOrEmpty(txtFileName.TagString))
                {
                    this.ShowWarningTip(this, "请选择文件");
                    return;
                }

                // The start row is entered 1-based and turned 0-based; blank or non-numeric text
                // falls back to 0, gives -1 and hits the warning below. Example: entering 3 gives
                // start 2.
                int start = this.txtStartRow.Text.ToIntEx(0) - 1, total = this.txtTotalRows.Text.ToIntEx(0);
                if (start < 0)
                {
                    this.ShowWarningTip(this, "请输入起始行");
                    return;
                }
                if (total <= 0)
                {
                    this.ShowWarningTip(this, "请输入总行数");
                    return;
                }
                // The sheet number is 1-based too; 0 or blank is clamped to the first sheet rather
                // than rejected.
                int sheetIndex = this.txtSheetIndex.Text.ToIntEx(0) - 1;
                if (sheetIndex < 0)
                    sheetIndex = 0;

                //索引顺序与下面数组索引对应
                Dictionary<int, int> idList = new Dictionary<int, int>();
                //索引顺序与下面列表值索引对应
                Dictionary<int, string> valueList = new Dictionary<int, string>();
                //索引顺序与下面列表值索引对应
                for (int i = 1; i <= idList.Count; i++)
                {
                    valueList[i] = "";
                }

                //初始值，必须列的索引
                idList[1] = this.txt01.Text.ToIntEx(0) - 1;
                idList[2] = this.txt02.Text.ToIntEx(0) - 1;
                // Both column numbers are 1-based: the default texts "1" and "2" read the member
                // key from index 0 and the amount from index 1, while 0 or blank yields -1 and
                // stops here.
                if (idList[1] < 0 || idList[2] < 0)
                {
                    ShowWarningTip(this, "必填数据对应列错误");
                    return;
                }

                // Reads the chosen sheet from the 0-based start row. The messages below number
                // rows as i + start + 1, treating row 0 of dt as the entered start row; with start
                // row 3, i = 0 is reported as row 3.
                DataTable dt = Exporting.ExcelHelper.ImportExceltoDt(txtFileName.TagString, sheetIndex, start, false);
                if (dt == null || dt.Rows.Count == 0)
                {
                    ShowErrorTip(this, "未取到文件中的数据");
                    return;
                }
                // Total is an upper bound: asking for 500 rows from a sheet that yields 320
                // processes 320.
                if (total > dt.Rows.Count)
                    total = dt.Rows.Count;

                Sunny.UI.UIWaitFormService.ShowWaitForm("正在导入数据...");
                bool wfTopMost = true;
                // Fetched once and copied into every log row.
                string ip = JALVIVIK.Common.SysHelper.GetLocationIP("").ToString(); //IP地址                
                string hostName = Dns.GetHostName();//计算机名称                
                StringBuilder sb = new StringBuilder();
                // Batch size for flushing the three tables; 10000 is the fallback passed to
                // ToIntEx for a missing or non-numeric setting.
                int maxCount = this.Create<ISystemConfigWcfService>().GetAppSettingsValue("MaxLoadRowCount", "").ToIntEx(10000);//批量充值上限
                // count totals rows already flushed; sum is incremented after each in-loop flush.
                int count = 0, sum=1;

                System.Diagnostics.Stopwatch watch = new System.Diagnostics.Stopwatch();
                watch.Start();
                decimal balance=0, subsidies = 0, giftbalance = 0, realamount=0;
                int times = 0;
                decimal amount = 0;
                decimal timesAmount = 0;
                IList<Member_Info> modellist = null;
                IList<CardType_Info> cardTypeInfoList = null;
                List<string> sqllist = new List<string>();
                StringBuilder where = new StringBuilder();
                string fundsScope = "";
                // The Col_02 key picks both the wallet scope written as PayType and whether the
                // record is a recharge or a refund; an unlisted value leaves fundsScope empty and
                // rechargeModel 0.
                var type = this.Col_02.SelectedValue.ToIntEx(0);
                int rechargeModel = 0;
                if (type == (int)FundsType.Capital_Recharge)
                {
                    fundsScope = this.GetDataDictionaryID((int)FundsScope.CardLibrary);
                    rechargeModel = (int)RechargeModel.Recharge;
                }
                else if (type == (int)FundsType.Capital_Unsubscribe)
                {
                    fundsScope = this.GetDataDictionaryID((int)FundsScope.CardLibrary);
                    rechargeModel = (int)RechargeModel.Refund;
                }
                else if (type == (int)FundsType.Subsidy_Recharge)
                {
                    // Only subsidy recharge loads the card type list, once before the loop, since
                    // only that type recalculates subsidy dates per member.
                    fundsScope = this.GetDataDictionaryID((int)FundsScope.LibrarySubsidy);
                    rechargeModel = (int)RechargeModel.Recharge;
                    //查找卡类型安全消费次数标准
                    cardTypeInfoList = this.Create<ICardTypeWcfService>().GetDataTable("", "").ToList<CardType_Info>();
                }
                else if (type == (int)FundsType.Subsidy_Unsubscribe)
                {
                    fundsScope = this.GetDataDictionaryID((int)FundsScope.LibrarySubsidy);
                    rechargeModel = (int)RechargeModel.Refund;
                }
                // Loop: validate the row, find exactly one member, compute new totals from the
                // batch or the member record, queue three rows, and flush when the batch is full.
                for (int i = 0; i < total; i++)
                {
                    // A previous rejected row lowered the wait form before its question; this
                    // queues restoring the flag and the top-most state on the UI thread.
                    if (!wfTopMost)
                    {
                        this.BeginInvoke(new MethodInvoker(() => { wfTopMost = true; Sunny.UI.UIWaitFormService.SetTopMost(wfTopMost); }));
                    } 
                    Sunny.UI.UIWaitFormService.SetTopMost(true);
                    // Cells are read as trimmed strings; a column index beyond the sheet's columns
                    // throws and ends the import through the catch block.
                    valueList[1] = dt.Rows[i][idList[1]].ToStringEx().Trim();
                    valueList[2] = dt.Rows[i][idList[2]].ToStringEx().Trim();
                    // Every rejected row follows this pattern: queue lowering the wait form, ask,
                    // return on No, skip the row on Yes. Returning goes through finally, which
                    // empties the unflushed batch, while batches already sent stay written.
                    if (string.IsNullOrEmpty(valueList[1]))
                    {
                        this.BeginInvoke(new MethodInvoker(() => { wfTopMost = false; Sunny.UI.UIWaitFormService.SetTopMost(wfTopMost); }));
                        if (this.QueryMessage(sender, $"第{i + start + 1}行数据=>{this.Col_01.Text}对应列数据错误。确认继续？") == false)
                            return;
                        continue;
                    }
                    if (string.IsNullOrEmpty(valueList[2]))
                    {
                        this.BeginInvoke(new MethodInvoker(() => { wfTopMost = false; Sunny.UI.UIWaitFormService.SetTopMost(wfTopMost); }));
                        if (this.QueryMessage(sender, $"第{i + start + 1}行数据=>{this.Col_02.Text}对应列数据错误。确认继续？") == false)
                            return;
                        continue;
                    }
                    // Non-numeric text parses to the 0 fallback and, like negatives, is rejected
                    // here, so past this check the amount is always positive.
                    realamount = valueList[2].ToDecimalEx(0M);
                    if (realamount <= 0)
                    {
                        this.BeginInvoke(new MethodInvoker(() => { wfTopMost = false; Sunny.UI.UIWaitFormService.SetTopMost(wfTopMost); }));
                        if (this.QueryMessage(sender, $"第{i + start + 1}行数据=>{this.Col_02.Text}对应列数据错误。确认继续？") == false)
                            return;
                        continue;
                    }
                    //取数据
                    where.Clear();
                    where.Append($"MemberState=8 and {Col_01.SelectedValue.ToStringEx()}='{valueList[1].Replace("'", "''")}'");
                    // Only members with MemberState 8 are matched, on the Col_01 column; single
                    // quotes in the cell are doubled so the value stays inside the SQL string
                    // literal.
                    modellist = this.Create<IMemberWcfService>().GetDataTable(where.ToString(), "").ToList<Member_Info>();
                    if (modellist == null || modellist.Count == 0)
                    {
                        this.BeginInvoke(new MethodInvoker(() => { wfTopMost = false; Sunny.UI.UIWaitFormService.SetTopMost(wfTopMost); }));
                        if (this.QueryMessage(sender, $"第{i + start + 1}行数据=>{this.Col_01.Text}对应列未匹配到人员。确认继续？") == false)
                            return;
                        continue;
                    }
                    // An ambiguous key is skipped rather than applied to one of the matches.
                    if (modellist.Count > 1)
                    {
                        this.BeginInvoke(new MethodInvoker(() => { wfTopMost = false; Sunny.UI.UIWaitFormService.SetTopMost(wfTopMost); }));
                        if (this.QueryMessage(sender, $"第{i + start + 1}行数据=>{this.Col_01.Text}对应列匹配到{modellist.Count}个人员。确认继续？") == false)
                            return;
                        continue;
                    }
                    var model = modellist[0];

                    // If this member already has an unflushed row in this batch, its last row's
                    // totals are the starting point, so repeated rows add up: balance 50, a
                    // recharge of 100 and then 20 gives 150, then 170. After a flush, the lookup
                    // starts again from the member record returned by the query.
                    DataRow[] pendingRows = dtMember.Select($"ID='{(model.ID ?? "").Replace("'", "''")}'");
                    DataRow pendingRow = pendingRows.Length > 0 ? pendingRows[pendingRows.Length - 1] : null;
                    balance = pendingRow != null ? Convert.ToDecimal(pendingRow["Balance"]) : model.Balance ?? 0;
                    subsidies = pendingRow != null ? Convert.ToDecimal(pendingRow["Subsidies"]) : model.Subsidies ?? 0;
                    times = pendingRow != null ? Convert.ToInt32(pendingRow["Times"]) : model.Times ?? 0;
                    giftbalance = pendingRow != null ? Convert.ToDecimal(pendingRow["GiftBalance"]) : model.GiftBalance ?? 0;
                    // amount is what ReceiptsAmount records: it stays equal to the sheet value for
                    // the cash types and is zeroed for the subsidy types below.
                    amount = realamount;

                    //计算金额
                    if (type == (int)FundsType.Capital_Recharge)
                    {
                        // Each branch changes only one wallet; gift balance and times pass through
                        // unchanged.
                        balance += realamount;
                    }
                    else if (type == (int)FundsType.Capital_Unsubscribe)
                    {
                        balance -= realamount;
                    }
                    else if (type == (int)FundsType.Subsidy_Recharge)
                    {
                        subsidies += realamount;
                        amount = 0;
                    }
                    else if (type == (int)FundsType.Subsidy_Unsubscribe)
                    {
                        subsidies -= realamount;
                        amount = 0;
                    }

                    // Checked after the change, so a refund of 80 on a balance of 50 (result -30)
                    // is refused and adds nothing to any table. A recharge makes a wallet negative
                    // only if its starting value already was.
                    if (balance < 0)
                    {
                        this.BeginInvoke(new MethodInvoker(() => { wfTopMost = false; Sunny.UI.UIWaitFormService.SetTopMost(wfTopMost); }));
                        if (this.QueryMessage(sender, $"第{i + start + 1}行数据=>{this.Col_01.Text}对应列人员现金钱包余额不足。确认继续？") == false)
                            return;
                        continue;
                    }
                    if (subsidies < 0)
                    {
                        this.BeginInvoke(new MethodInvoker(() => { wfTopMost = false; Sunny.UI.UIWaitFormService.SetTopMost(wfTopMost); }));
                        if (this.QueryMessage(sender, $"第{i + start + 1}行数据=>{this.Col_01.Text}对应列人员补贴钱包余额不足。确认继续？") == false)
                            return;
                        continue;
                    }
                    //修改金额数据表
                    DataRow dtRow = dtMember.NewRow();
                    // The row holds absolute totals, not a delta, which is why the pending-row
                    // lookup above must take the latest row.
                    dtRow["ID"] = model.ID;
                    dtRow["Balance"] = balance;
                    dtRow["Subsidies"] = subsidies;
                    dtRow["GiftBalance"] = giftbalance;
                    dtRow["Times"] = times;
                    dtRow["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                    dtRow["ModifyDate"] = DateTime.Now;
                    dtMember.Rows.Add(dtRow);

                    //创建交易记录
                    string tra_id = SysHelper.GetNewGuid();
                    string tra_memberid = model.ID;
                    string tra_membercardno = model.MemberCardNo;
                    // ReceiptsAmount receives amount (0 for subsidy types) and Amount receives the
                    // sheet value; Times is 0 and SurplusTimes carries the member's current times
                    // count.
                    decimal? tra_realamount = amount;
                    decimal? tra_amount = realamount;
                    decimal? tra_balance = balance;
                    decimal? tra_subsidies = subsidies;
                    decimal? tra_giftbalance = giftbalance;
                    int? tra_times = 0;
                    int? tra_surplustimes = times;
                    decimal? tra_servicefee = 0;
                    int? tra_rechagemodel = rechargeModel;
                    int? tra_chargetype = (int)ChargeType.Normal;
                    int? tra_recordtype = (int)RecordType.Normal;
                    // RechargeType is the dictionary ID for the chosen FundsType; PayType is the
                    // wallet scope chosen before the loop.
                    string tra_rechagetype = GetDataDictionaryID(type);
                    string tra_fundssource = fundsScope;
                    string tra_businesstype = Col_02.Text;
                    string tra_orderid = "";
                    string tra_cardtype = model.CardType;
                    int? tra_serialno = model.SerialNo;
                    string tra_remarks = "";
                    CreateRechargeInfo(tra_id, tra_memberid, tra_membercardno, tra_realamount, tra_amount, tra_balance, tra_subsidies, tra_giftbalance,
                        tra_times, tra_surplustimes, tra_servicefee, tra_rechagemodel, tra_chargetype, tra_recordtype,
                        tra_rechagetype, tra_fundssource, tra_businesstype, tra_orderid, tra_cardtype, tra_serialno, tra_remarks);

                    //日志
                    sb.Clear();
                    // The log text takes the two input cells and the totals after this row's
                    // change.
                    sb.AppendFormat("编号:{0}", valueList[1].Trim());
                    sb.AppendFormat(",姓名:{0}", valueList[2].Trim());
                    sb.AppendFormat(",性别:{0}", model.Gender);
                    sb.AppendFormat(",现金钱包:{0:0.00}", balance);
                    sb.AppendFormat(",补贴钱包:{0:0.00}", subsidies);
                    sb.AppendFormat(",赠送金额:{0:0.00}", giftbalance);
                    sb.AppendFormat(",卡内次数:{0}", times);
                    sb.AppendFormat(",充次缴费:{0:0.00}", timesAmount);
                    sb.AppendFormat(",卡号:{0}", model.MemberCardNo ?? "");
                    sb.AppendFormat(",卡物序号:{0}", model.MemberCardSN ?? "");

                    DataRow dtRowLog = dtLog.NewRow();
                    dtRowLog["LogType"] = Col_02.Text;
                    // The ProjectName setting, with a fixed fallback text, becomes the log object.
                    dtRowLog["LogObject"] = JALVIVIK.Common.SysHelper.GetAppSettingsValue("ProjectName", "云时实消费管理系统");
                    dtRowLog["LogContent"] = sb.ToString();
                    dtRowLog["LogNature"] = (int)ManageType.Update;
                    dtRowLog["LogIP"] = ip;
                    dtRowLog["LogHostName"] = hostName;
                    dtRowLog["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
                    dtRowLog["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                    dtRowLog["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                    dtRowLog["CreateDate"] = DateTime.Now;
                    dtRowLog["ModifyDate"] = DateTime.Now;
                    dtLog.Rows.Add(dtRowLog);
                    

                    // For card types with monthly subsidy, an update of the next subsidy and clear
                    // times is collected and sent with the batch; a card type that is not found is
                    // skipped.
                    if (type == (int)FundsType.Subsidy_Recharge && cardTypeInfoList != null)
                    {
                        //查找卡类型
                        var ctmodel = cardTypeInfoList.FirstOrDefault(a => a.ID == model.CardType);
                        if (ctmodel != null && ctmodel.SubsidyMode == (int)SubsidyMode.Monthly)
                        {
                            //计算下次补贴时间和下次清除时间
                            DateTime nowTime = DateTime.Now;
                            DateTime nextTime = nowTime.AddMonths(1);
                            // The day is SubsidyDay (or 1) clamped to the month's length:
                            // SubsidyDay 31 in a 30-day month gives day 30. The clear time uses
                            // the following month with its own clamp, both as two-digit days at
                            // midnight.
                            string subsidTime = nowTime.ToString("yyyy-MM-") + Math.Min(Convert.ToInt32(ctmodel?.SubsidyDay ?? 1), DateTime.DaysInMonth(nowTime.Year, nowTime.Month)).ToString("D2") + " 00:00:00";
                            string clearSubsidyTime = nextTime.ToString("yyyy-MM-") + Math.Min(Convert.ToInt32(ctmodel?.SubsidyDay ?? 1), DateTime.DaysInMonth(nextTime.Year, nextTime.Month)).ToString("D2") + " 00:00:00";
                            sqllist.Add($"Update MemberAttach_Info set SubsidTime='{subsidTime}',ClearSubsidyTime='{clearSubsidyTime}'  where MemberID='{model.ID}'");
                        }
                    }
                    // Progress counts flushed rows plus rows pending in this batch.
                    this.SetWaitFormDescription($"正在读取数据，已读取{count + dtMember.Rows.Count}条数据。");
                    // Equality is enough because dtMember grows by exactly one row per accepted
                    // sheet row and is emptied at each flush. Within a flush the order is wallet
                    // totals, then transactions and logs, then the subsidy date SQL.
                    if (dtMember.Rows.Count == maxCount)
                    {
                        //更新金额
                        this.Create<ICardLibraryWcfService>().UpdateDataTable(dtMember);
                        count += dtMember.Rows.Count;
                        this.SetWaitFormDescription($"正在导入数据，已导入{count}条数据。");
                        this.Create<ICardLibraryWcfService>().InsertDataTable(dtRecharge);
                        this.Create<ICardLibraryWcfService>().InsertDataTable(dtLog);
                        // Emptying keeps the next batch from resending these rows and restarts the
                        // pending-row lookup.
                        dtMember.Rows.Clear();
                        dtRecharge.Rows.Clear();
                        dtLog.Rows.Clear();
                        sum++;
                        if (sqllist.Count > 0)
                        {
                            this.Create<ICardLibraryWcfService>().ExecuteNonQueryByTrans(sqllist);
                            sqllist.Clear();
                        }
                    }
                }
                // Sends the last partial batch in the same order as the in-loop flush.
                if (dtMember.Rows.Count > 0)
                {
                    //更新金额
                    this.Create<ICardLibraryWcfService>().UpdateDataTable(dtMember);
                    count += dtMember.Rows.Count;
                    this.SetWaitFormDescription($"正在导入数据，已导入{count}条数据。");
                    this.Create<ICardLibraryWcfService>().InsertDataTable(dtRecharge);
                    this.Create<ICardLibraryWcfService>().InsertDataTable(dtLog);
                    dtMember.Rows.Clear();
                    dtRecharge.Rows.Clear();
                    dtLog.Rows.Clear();
                    if (sqllist.Count > 0)
                    {
                        this.Create<ICardLibraryWcfService>().ExecuteNonQueryByTrans(sqllist);
                        sqllist.Clear();
                    }
                }
                watch.Stop();
                this.SetWaitFormDescription($"导入执行完成，共导入{count}条数据。耗时：{watch.ElapsedMilliseconds}毫秒");
                // Keeps the completion message on screen for two seconds before hiding it.
                System.Threading.Thread.Sleep(2000);
                this.HideWaitForm();
                // Clearing the path after written rows makes the next click stop at the no-file
                // check until a file is chosen again.
                if (count > 0)
                {
                    this.txtFileName.Text = "";
                    this.txtFileName.TagString = "";
                }
            }
            catch (Exception ex)
            {
                this.HideWaitForm();
                ShowException(sender, ex);
            }
            finally
            {
                // Runs on every exit, including early returns before the wait form appears;
                // emptying the tables here drops any rows not yet sent.
                this.HideWaitForm();
                this.Cursor = Cursors.Default;
                this.btnSave.Enabled = true;
                dtMember.Rows.Clear();
                dtRecharge.Rows.Clear();
                dtLog.Rows.Clear();
            }
        }
    }
}
