/*
 * Imports commodity records from an Excel sheet into the commodity table, writing one log record
 * per imported row. The file button stores the chosen file's full path in txtFileName.TagString,
 * and the import handler reads the file from that path. The import handler loads the sheet into a
 * DataTable and checks each row against enabled commodities fetched once from the service and
 * against earlier rows of the same file. It builds matching commodity and log rows and sends both
 * tables in batches. The template button saves a server-supplied template file to a path the user
 * picks.
 */
using JALVIVIK.Common;
using JALVIVIK.Exporting;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{

    public class FrmCommodityLoad : FrmPopup
    {
        private Label label19;
        private Label lb04;
        private Sunny.UI.UITextBox txt04;
        private Label lb03;
        private Sunny.UI.UITextBox txt03;
        private Label lb02;
        private Sunny.UI.UITextBox txt02;
        private Label lb01;
        private Sunny.UI.UITextBox txt01;
        private Label label5;
        private Sunny.UI.UITextBox txtSheetIndex;
        private Sunny.UI.UIButton btnLoadTemplate;
        private Label lbSubsidies;
        private Sunny.UI.UITextBox txtTotalRows;
        private Sunny.UI.UIButton btnSave;
        private Sunny.UI.UIButton btnSelectFile;
        private Label lbBalance;
        private Sunny.UI.UITextBox txtStartRow;
        private Label lbMemberNo;
        private Sunny.UI.UITextBox txtFileName;
        private Sunny.UI.UILine uiLine2;
        private Sunny.UI.UILine uiLine1;
        private Sunny.UI.UIButton BtnClose;
        /// <summary>
        /// Designer container; Dispose releases it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmCommodityLoad()
        {
            InitializeComponent();
            // This is a static property, so it turns off the cross-thread access check for every
            // control in the process, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.Text = "导入商品信息";
        }



        /// <summary>
        /// The Text box shows only the short file name, while TagString keeps the full path that
        /// the import reads. Cancelling clears both, so a later import stops at the "please select
        /// a file" check.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog Fdialog = new OpenFileDialog();
            Fdialog.Title = "选择文件";
            Fdialog.Filter = "xls|*.xls|xlsx|*.xlsx";
            Fdialog.FileName = string.Empty;
            Fdialog.FilterIndex = 1;
            Fdialog.RestoreDirectory = true;
            Fdialog.DefaultExt = "xls";
            DialogResult result = Fdialog.ShowDialog();

            if (result == DialogResult.Cancel)
            {
                txtFileName.Text = "";
                txtFileName.TagString = "";
            }
            else
            {
                txtFileName.Text = Fdialog.SafeFileName;
                txtFileName.TagString = Fdialog.FileName;
            }

        }

        /// <summary>
        /// Validates the inputs, reads the sheet, checks each row for duplicates and inserts rows
        /// in batches. Every early return still passes through finally, which hides the wait form,
        /// restores the cursor and re-enables the button.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                this.Cursor = Cursors.WaitCursor;
                btnSave.Enabled = false;
                // TagString, not Text, is checked because only TagString holds the full path set
                // by the file dialog.
                if (string.IsNullOrEmpty(txtFileName.TagString))
                {
                    ShowWarningTip(this, "请选择文件", 1000);
                    return;
                }

                // Rows are entered 1-based and converted to the 0-based offset the Excel reader
                // takes, so a start row of 2 becomes 1. Any entry that gives 0 or less makes stRow
                // negative and is rejected.
                int stRow = Common.Extend.ToIntEx(txtStartRow.Text) - 1;
                int numRow = Common.Extend.ToIntEx(txtTotalRows.Text);
                if (stRow < 0)
                {
                    ShowWarningTip(this, "请输入起始行", 1000);
                    return;
                }
                if (numRow <= 0)
                {
                    ShowWarningTip(this, "请输入总行数", 1000);
                    return;
                }
                // At most 1000 rows per import; the count is checked here before the file is even
                // opened.
                if (numRow > 1000)
                {
                    ShowWarningTip(this, "导入数据上限为1000条", 1000);
                    return;
                }

                // Unlike the row fields, a sheet number below 1 is not rejected; it falls back to
                // the first sheet (index 0).
                int stSheet = Common.Extend.ToIntEx(txtSheetIndex.Text) - 1;
                if (stSheet < 0) stSheet = 0;
                //excel 列序号
                Dictionary<int, int> excelColsIndex = new Dictionary<int, int>();
                Dictionary<int, string> colDicText = new Dictionary<int, string>();
                // Keys 1 to 4 mean number, name, barcode and amount. Each 1-based column entry
                // becomes a 0-based DataTable column index, so the designer defaults 1 to 4 map to
                // columns 0 to 3.
                excelColsIndex[1] = Common.Extend.ToIntEx(txt01.Text) - 1;
                excelColsIndex[2] = Common.Extend.ToIntEx(txt02.Text) - 1;
                excelColsIndex[3] = Common.Extend.ToIntEx(txt03.Text) - 1;
                excelColsIndex[4] = Common.Extend.ToIntEx(txt04.Text) - 1;
                // Seeds keys 1 to 4 with empty text; every row then overwrites all four.
                for (int i = 1; i <= excelColsIndex.Count; i++)
                {
                    colDicText[i] = "";
                }
                // Entering 0 or nothing usable in any of the four column fields gives a negative
                // index, and the import stops here.
                if (excelColsIndex[1] < 0 || excelColsIndex[2] < 0 || excelColsIndex[3] < 0 || excelColsIndex[4] < 0)
                {
                    ShowWarningTip(this, "必填数据对应列错误", 1000);
                    return;
                }


                //读取数据
                var dt = ExcelHelper.ImportExceltoDt(txtFileName.TagString, stSheet, stRow, false);
                // The file is opened before the wait form appears, so an empty result only shows
                // an error tip.
                if (dt == null || dt.Rows.Count == 0)
                {
                    ShowErrorTip(this, "未取到文件中的数据", 1000);
                    return;
                }

                // The requested count is clipped to the rows actually read. For example, asking
                // for 500 rows from a sheet holding 320 imports 320.
                if (numRow > dt.Rows.Count) numRow = dt.Rows.Count;

                // Hidden again in both the catch and finally blocks.
                UIWaitFormService.ShowWaitForm("正在导入数据...");

                //先取出已有数据检验 
                var memberService = Create<ICommodityWcfService>();
                // Only enabled commodities (IsEnabled=1) are loaded, once, and every duplicate
                // check below searches this in-memory list.
                var query = "t.IsEnabled=1";
                var dbData = memberService.GetDataTable(query, "");
                var dbModelData = ModelConverter.ToList<Commodity_Info>(dbData);

                //入库数据
                StringBuilder sbLog = new StringBuilder();
                // Column names and types here are what InsertDataTable receives for the commodity
                // insert.
                DataTable cardLibraryDt = new DataTable();
                cardLibraryDt.TableName = "Commodity_Info";
                cardLibraryDt.Columns.Add("CommodityNo", typeof(int));
                cardLibraryDt.Columns.Add("CommodityName", typeof(string));
                cardLibraryDt.Columns.Add("CommodityCode", typeof(string));
                cardLibraryDt.Columns.Add("Amount", typeof(decimal));
                cardLibraryDt.Columns.Add("IsEnabled", typeof(decimal));
                cardLibraryDt.Columns.Add("MerchantID", typeof(string));
                cardLibraryDt.Columns.Add("CreateBy", typeof(string));
                cardLibraryDt.Columns.Add("ModifyBy", typeof(string));
                cardLibraryDt.Columns.Add("CreateDate", typeof(DateTime));
                cardLibraryDt.Columns.Add("ModifyDate", typeof(DateTime));

                //日志数据
                DataTable logDt = new DataTable();
                // Log rows are added alongside commodity rows one for one, and both tables are
                // flushed and cleared together.
                logDt.TableName = "Log_Info";
                logDt.Columns.Add("LogType", typeof(string));
                logDt.Columns.Add("LogObject", typeof(string));
                logDt.Columns.Add("LogContent", typeof(string));
                logDt.Columns.Add("LogNature", typeof(int));
                logDt.Columns.Add("LogIP", typeof(string));
                logDt.Columns.Add("LogHostName", typeof(string));
                logDt.Columns.Add("MerchantID", typeof(string));
                logDt.Columns.Add("CreateBy", typeof(string));
                logDt.Columns.Add("ModifyBy", typeof(string));
                logDt.Columns.Add("CreateDate", typeof(DateTime));
                logDt.Columns.Add("ModifyDate", typeof(DateTime));

                // The IP and host name are looked up once and reused for every log row.
                string ip = SysHelper.GetLocationIP().ToString();
                string hostName = Dns.GetHostName();

                //获取一次性写入记录条数
                int batchMaxCount = Extend.ToIntEx(Create<ISystemConfigWcfService>().GetAppSettingsValue("MaxLoadRowCount"), 1000);
                // Counts rows already sent to the service, not rows still waiting in the current
                // batch.
                int sucessCount = 0;
                // HashSet.Add returns false on a repeat, which is how duplicates inside the file
                // are caught.
                HashSet<int> fileNos = new HashSet<int>();
                HashSet<string> fileNames = new HashSet<string>();
                HashSet<string> fileCodes = new HashSet<string>();

                Stopwatch wath = new Stopwatch();
                wath.Start();

                //循环读取数据
                for (int i = 0; i < numRow; i++)
                {
                    //必填列数据
                    colDicText[1] = Extend.ToStringEx(dt.Rows[i][excelColsIndex[1]]).Trim();
                    colDicText[2] = Extend.ToStringEx(dt.Rows[i][excelColsIndex[2]]).Trim();
                    colDicText[3] = Extend.ToStringEx(dt.Rows[i][excelColsIndex[3]]).Trim();
                    colDicText[4] = Extend.ToStringEx(dt.Rows[i][excelColsIndex[4]]).Trim();

                    // ToIntEx with default -1 turns non-numeric text into -1. The row number in
                    // the message is i, the 0-based index into the rows read, not the sheet row
                    // number.
                    int commodityNo =Extend. ToIntEx(colDicText[1], -1);
                    if (commodityNo < 0)
                    {
                        ShowErrorTip(this, string.Format("第{0}行数据编号{1}格式不正确", i, colDicText[1]), 1000);
                        // Returning here abandons the rest of the import: batches already flushed
                        // stay inserted, and rows waiting in the current batch are discarded.
                        return;
                    }

                    //数据库数据校验
                    var commodity = dbModelData.FirstOrDefault(a => a.CommodityNo == commodityNo);
                    // The database match is tested first, and || short-circuits, so a number
                    // already in the database is never added to fileNos.
                    if (commodity != null || !fileNos.Add(commodityNo))
                    {
                        ShowErrorTip(this, string.Format("第{0}行数据编号{1}已经存在", i, colDicText[1]), 1000);
                        return;
                    }

                    // Names and barcodes are compared exactly after Trim, both against the
                    // database list and against earlier rows of this file.
                    var commodity1 = dbModelData.FirstOrDefault(a => a.CommodityName == colDicText[2]);
                    if (commodity1 != null || !fileNames.Add(colDicText[2]))
                    {
                        ShowErrorTip(this, string.Format("第{0}行数据名称{1}已经存在", i, colDicText[2]), 1000);
                        return;
                    }

                    var commodity2 = dbModelData.FirstOrDefault(a => a.CommodityCode == colDicText[3]);
                    if (commodity2 != null || !fileCodes.Add(colDicText[3]))
                    {
                        ShowErrorTip(this, string.Format("第{0}行数据条形码{1}已经存在", i, colDicText[3]), 1000);
                        return;
                    }

                    //存入商品信息

                    DataRow drMemberInfo = cardLibraryDt.NewRow();
                    drMemberInfo["CommodityNo"] = commodityNo;
                    drMemberInfo["CommodityName"] = colDicText[2];
                    drMemberInfo["CommodityCode"] = colDicText[3];
                    // Converted again for the log text below; both use the same trimmed cell
                    // value.
                    drMemberInfo["Amount"] =Extend. ToDecimalEx(colDicText[4]);
                    drMemberInfo["IsEnabled"] = 1;
                    // If there is no current user model, the merchant and user fields fall back to
                    // empty strings.
                    drMemberInfo["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
                    drMemberInfo["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                    drMemberInfo["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                    drMemberInfo["CreateDate"] = DateTime.Now;
                    drMemberInfo["ModifyDate"] = DateTime.Now;

                    cardLibraryDt.Rows.Add(drMemberInfo);


                    DataRow logInfo = logDt.NewRow();
                    sbLog.Clear();
                    sbLog.AppendFormat("编号:{0}", commodityNo);
                    sbLog.AppendFormat(",名称:{0}", colDicText[2]);
                    sbLog.AppendFormat(",条形码:{0}", colDicText[3]);
                    // Formatted with two decimals, so 12.5 is logged as 12.50.
                    sbLog.AppendFormat(",售卖金额:{0:0.00}", Extend.ToDecimalEx(colDicText[4]));


                    logInfo["LogType"] = "导入商品信息";
                    // Read from app settings on every row, with a fixed fallback when ProjectName
                    // is not set.
                    logInfo["LogObject"] = SysHelper.GetAppSettingsValue("ProjectName", "云时实消费管理系统");
                    logInfo["LogContent"] = sbLog.ToString();
                    logInfo["LogNature"] = 1;
                    logInfo["LogIP"] = ip;
                    logInfo["LogHostName"] = hostName;
                    logInfo["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
                    logInfo["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                    logInfo["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                    logInfo["CreateDate"] = DateTime.Now;
                    logInfo["ModifyDate"] = DateTime.Now;
                    logDt.Rows.Add(logInfo);

                    // Flushed rows plus pending rows gives the number of rows read so far.
                    SetWaitFormDescription(string.Format("正在导入数据，已读取{0}条数据。", sucessCount + cardLibraryDt.Rows.Count));

                    //写入入库
                    if (cardLibraryDt.Rows.Count == batchMaxCount)
                    {
                        // The commodity rows are inserted first and counted; the log rows follow
                        // in a separate call.
                        Create<ICardLibraryWcfService>().InsertDataTable(cardLibraryDt);
                        sucessCount += cardLibraryDt.Rows.Count;
                        SetWaitFormDescription(string.Format("正在导入数据，已导入{0}条数据。", sucessCount));
                        Create<ICardLibraryWcfService>().InsertDataTable(logDt);
                        cardLibraryDt.Rows.Clear();
                        logDt.Rows.Clear();
                    }
                }


                //还有遗留数据
                if (cardLibraryDt.Rows.Count > 0)
                {
                    // Sends the final partial batch, or the whole import when it never reached the
                    // batch size.
                    Create<ICardLibraryWcfService>().InsertDataTable(cardLibraryDt);
                    sucessCount += cardLibraryDt.Rows.Count;
                    SetWaitFormDescription(string.Format("正在导入数据，已导入{0}条数据。", sucessCount));

                    Create<ICardLibraryWcfService>().InsertDataTable(logDt);
                    cardLibraryDt.Rows.Clear();
                    logDt.Rows.Clear();
                }

                wath.Stop();
                SetWaitFormDescription(string.Format("导入执行完成，共导入{0}条数据。耗时：{1}毫秒", sucessCount, wath.ElapsedMilliseconds));

                // Blocks the UI thread for two seconds so the completion message stays visible
                // before the wait form closes.
                Thread.Sleep(2000);
                HideWaitForm();
                // On success the file fields are cleared and the form closes with OK, so the
                // caller can tell that rows were imported.
                if (sucessCount > 0)
                {
                    txtFileName.Text = "";
                    txtFileName.TagString = "";
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                // The wait form is hidden before the exception is shown, so the error is not
                // hidden behind it; finally hides it again.
                HideWaitForm();
                this.ShowException(sender, ex);
            }

            finally
            {
                HideWaitForm();
                this.Cursor = Cursors.Default;
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Asks for a save path, fetches the template bytes by name from the member service and
        /// writes them there. File.Create overwrites an existing file at that path.
        /// </summary>
        private void btnLoadTemplate_Click(object sender, EventArgs e)
        {
            try
            {

                this.Cursor = Cursors.WaitCursor;
                btnLoadTemplate.Enabled = false;

                SaveFileDialog sdialog = new SaveFileDialog();
                sdialog.Title = "保存模板";
                sdialog.FileName = "commodity.xls";
                sdialog.Filter = "xls|*.xls";
                DialogResult result = sdialog.ShowDialog();

                if (result == DialogResult.Cancel)
                {
                    return;
                }


                var memberService = Create<IMemberWcfService>();
                byte[] template = memberService.GetTemplateFile("commodity.xls");
                // A null template stops the download with a warning, and no file is created.
                if (template == null)
                {
                    ShowWarningTip(this, "下载模板失败", 1000);
                    return;
                }

                string fileName = sdialog.FileName;
                //文件保存位置  
                using (FileStream fs = File.Create(fileName))
                {
                    fs.Write(template, 0, template.Length);
                    // 清空缓冲区、关闭流  
                    fs.Close();
                }

                ShowSuccessTip(this, "下载模板成功", 1000);
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }

            finally
            {
                this.Cursor = Cursors.Default;
                btnLoadTemplate.Enabled = true;
            }
        }

        /// <summary>
        /// Closes without setting DialogResult, unlike a successful import.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {

            {
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the designer components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The four column fields default to 1 to 4 and the sheet field to 1,
        /// while start row and total rows start empty and must be filled in. txtFileName is
        /// read-only, so only the file dialog sets it.
        /// </summary>
        private void InitializeComponent()
        {
            this.label19 = new System.Windows.Forms.Label();
            this.lb04 = new System.Windows.Forms.Label();
            this.txt04 = new Sunny.UI.UITextBox();
            this.lb03 = new System.Windows.Forms.Label();
            this.txt03 = new Sunny.UI.UITextBox();
            this.lb02 = new System.Windows.Forms.Label();
            this.txt02 = new Sunny.UI.UITextBox();
            this.lb01 = new System.Windows.Forms.Label();
            this.txt01 = new Sunny.UI.UITextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSheetIndex = new Sunny.UI.UITextBox();
            this.btnLoadTemplate = new Sunny.UI.UIButton();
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
            this.BtnClose = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(171, 42);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(392, 17);
            this.label19.TabIndex = 203;
            this.label19.Text = "说明：红色标注为必填项，其他项若不需要导入，则对应的字段值不填。";
            // 
            // lb04
            // 
            this.lb04.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb04.AutoSize = true;
            this.lb04.ForeColor = System.Drawing.Color.Red;
            this.lb04.Location = new System.Drawing.Point(32, 213);
            this.lb04.Name = "lb04";
            this.lb04.Size = new System.Drawing.Size(74, 21);
            this.lb04.TabIndex = 176;
            this.lb04.Text = "售卖金额";
            // 
            // txt04
            // 
            this.txt04.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt04.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt04.DoubleValue = 4D;
            this.txt04.FillColor = System.Drawing.Color.White;
            this.txt04.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt04.IntValue = 4;
            this.txt04.Location = new System.Drawing.Point(113, 209);
            this.txt04.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt04.Maximum = 2147483647D;
            this.txt04.Minimum = 0D;
            this.txt04.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt04.Name = "txt04";
            this.txt04.Padding = new System.Windows.Forms.Padding(5);
            this.txt04.Size = new System.Drawing.Size(135, 29);
            this.txt04.Style = Sunny.UI.UIStyle.Custom;
            this.txt04.TabIndex = 175;
            this.txt04.Text = "4";
            this.txt04.Watermark = "售卖金额所属列";
            // 
            // lb03
            // 
            this.lb03.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb03.AutoSize = true;
            this.lb03.ForeColor = System.Drawing.Color.Red;
            this.lb03.Location = new System.Drawing.Point(578, 175);
            this.lb03.Name = "lb03";
            this.lb03.Size = new System.Drawing.Size(58, 21);
            this.lb03.TabIndex = 174;
            this.lb03.Text = "条形码";
            // 
            // txt03
            // 
            this.txt03.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt03.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt03.DoubleValue = 3D;
            this.txt03.FillColor = System.Drawing.Color.White;
            this.txt03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt03.IntValue = 3;
            this.txt03.Location = new System.Drawing.Point(643, 171);
            this.txt03.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt03.Maximum = 2147483647D;
            this.txt03.Minimum = 0D;
            this.txt03.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt03.Name = "txt03";
            this.txt03.Padding = new System.Windows.Forms.Padding(5);
            this.txt03.Size = new System.Drawing.Size(135, 29);
            this.txt03.Style = Sunny.UI.UIStyle.Custom;
            this.txt03.TabIndex = 173;
            this.txt03.Text = "3";
            this.txt03.Watermark = "条形码所属列";
            // 
            // lb02
            // 
            this.lb02.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb02.AutoSize = true;
            this.lb02.ForeColor = System.Drawing.Color.Red;
            this.lb02.Location = new System.Drawing.Point(326, 175);
            this.lb02.Name = "lb02";
            this.lb02.Size = new System.Drawing.Size(42, 21);
            this.lb02.TabIndex = 172;
            this.lb02.Text = "名称";
            // 
            // txt02
            // 
            this.txt02.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt02.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt02.DoubleValue = 2D;
            this.txt02.FillColor = System.Drawing.Color.White;
            this.txt02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt02.IntValue = 2;
            this.txt02.Location = new System.Drawing.Point(375, 171);
            this.txt02.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt02.Maximum = 2147483647D;
            this.txt02.Minimum = 0D;
            this.txt02.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt02.Name = "txt02";
            this.txt02.Padding = new System.Windows.Forms.Padding(5);
            this.txt02.Size = new System.Drawing.Size(135, 29);
            this.txt02.Style = Sunny.UI.UIStyle.Custom;
            this.txt02.TabIndex = 171;
            this.txt02.Text = "2";
            this.txt02.Watermark = "名称所属列";
            // 
            // lb01
            // 
            this.lb01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb01.AutoSize = true;
            this.lb01.ForeColor = System.Drawing.Color.Red;
            this.lb01.Location = new System.Drawing.Point(64, 175);
            this.lb01.Name = "lb01";
            this.lb01.Size = new System.Drawing.Size(42, 21);
            this.lb01.TabIndex = 170;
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
            this.txt01.Location = new System.Drawing.Point(113, 171);
            this.txt01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt01.Maximum = 2147483647D;
            this.txt01.Minimum = 0D;
            this.txt01.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt01.Name = "txt01";
            this.txt01.Padding = new System.Windows.Forms.Padding(5);
            this.txt01.Size = new System.Drawing.Size(135, 29);
            this.txt01.Style = Sunny.UI.UIStyle.Custom;
            this.txt01.TabIndex = 169;
            this.txt01.Text = "1";
            this.txt01.Watermark = "编号所属列";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(551, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 21);
            this.label5.TabIndex = 168;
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
            this.txtSheetIndex.Location = new System.Drawing.Point(643, 106);
            this.txtSheetIndex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSheetIndex.Maximum = 2147483647D;
            this.txtSheetIndex.Minimum = 0D;
            this.txtSheetIndex.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSheetIndex.Name = "txtSheetIndex";
            this.txtSheetIndex.Padding = new System.Windows.Forms.Padding(5);
            this.txtSheetIndex.Size = new System.Drawing.Size(135, 29);
            this.txtSheetIndex.Style = Sunny.UI.UIStyle.Custom;
            this.txtSheetIndex.TabIndex = 167;
            this.txtSheetIndex.Text = "1";
            this.txtSheetIndex.Watermark = "1";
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
            this.btnLoadTemplate.Location = new System.Drawing.Point(696, 71);
            this.btnLoadTemplate.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnLoadTemplate.Name = "btnLoadTemplate";
            this.btnLoadTemplate.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnLoadTemplate.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnLoadTemplate.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnLoadTemplate.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnLoadTemplate.Size = new System.Drawing.Size(82, 29);
            this.btnLoadTemplate.Style = Sunny.UI.UIStyle.Orange;
            this.btnLoadTemplate.StyleCustomMode = true;
            this.btnLoadTemplate.TabIndex = 166;
            this.btnLoadTemplate.Text = "下载模板";
            this.btnLoadTemplate.Click += new System.EventHandler(this.btnLoadTemplate_Click);
            // 
            // lbSubsidies
            // 
            this.lbSubsidies.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbSubsidies.AutoSize = true;
            this.lbSubsidies.ForeColor = System.Drawing.Color.Red;
            this.lbSubsidies.Location = new System.Drawing.Point(278, 110);
            this.lbSubsidies.Name = "lbSubsidies";
            this.lbSubsidies.Size = new System.Drawing.Size(90, 21);
            this.lbSubsidies.TabIndex = 165;
            this.lbSubsidies.Text = "导入总行数";
            // 
            // txtTotalRows
            // 
            this.txtTotalRows.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTotalRows.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalRows.FillColor = System.Drawing.Color.White;
            this.txtTotalRows.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTotalRows.Location = new System.Drawing.Point(375, 106);
            this.txtTotalRows.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTotalRows.Maximum = 2147483647D;
            this.txtTotalRows.Minimum = 0D;
            this.txtTotalRows.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTotalRows.Name = "txtTotalRows";
            this.txtTotalRows.Padding = new System.Windows.Forms.Padding(5);
            this.txtTotalRows.Size = new System.Drawing.Size(135, 29);
            this.txtTotalRows.Style = Sunny.UI.UIStyle.Custom;
            this.txtTotalRows.TabIndex = 164;
            this.txtTotalRows.Watermark = "";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(476, 71);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 29);
            this.btnSave.Style = Sunny.UI.UIStyle.Custom;
            this.btnSave.TabIndex = 163;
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
            this.btnSelectFile.Location = new System.Drawing.Point(386, 71);
            this.btnSelectFile.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.btnSelectFile.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.btnSelectFile.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnSelectFile.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnSelectFile.Size = new System.Drawing.Size(82, 29);
            this.btnSelectFile.Style = Sunny.UI.UIStyle.Green;
            this.btnSelectFile.StyleCustomMode = true;
            this.btnSelectFile.TabIndex = 162;
            this.btnSelectFile.Text = "选择文件";
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // lbBalance
            // 
            this.lbBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbBalance.AutoSize = true;
            this.lbBalance.ForeColor = System.Drawing.Color.Red;
            this.lbBalance.Location = new System.Drawing.Point(48, 110);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(58, 21);
            this.lbBalance.TabIndex = 161;
            this.lbBalance.Text = "起始行";
            // 
            // txtStartRow
            // 
            this.txtStartRow.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtStartRow.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStartRow.FillColor = System.Drawing.Color.White;
            this.txtStartRow.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStartRow.Location = new System.Drawing.Point(113, 106);
            this.txtStartRow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtStartRow.Maximum = 2147483647D;
            this.txtStartRow.Minimum = 0D;
            this.txtStartRow.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtStartRow.Name = "txtStartRow";
            this.txtStartRow.Padding = new System.Windows.Forms.Padding(5);
            this.txtStartRow.Size = new System.Drawing.Size(135, 29);
            this.txtStartRow.Style = Sunny.UI.UIStyle.Custom;
            this.txtStartRow.TabIndex = 160;
            this.txtStartRow.Watermark = "";
            // 
            // lbMemberNo
            // 
            this.lbMemberNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbMemberNo.AutoSize = true;
            this.lbMemberNo.ForeColor = System.Drawing.Color.Red;
            this.lbMemberNo.Location = new System.Drawing.Point(48, 75);
            this.lbMemberNo.Name = "lbMemberNo";
            this.lbMemberNo.Size = new System.Drawing.Size(58, 21);
            this.lbMemberNo.TabIndex = 159;
            this.lbMemberNo.Text = "文件名";
            // 
            // txtFileName
            // 
            this.txtFileName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtFileName.CanEmpty = true;
            this.txtFileName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFileName.FillColor = System.Drawing.Color.White;
            this.txtFileName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFileName.Location = new System.Drawing.Point(113, 71);
            this.txtFileName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFileName.Maximum = 2147483647D;
            this.txtFileName.Minimum = 0D;
            this.txtFileName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Padding = new System.Windows.Forms.Padding(5);
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(255, 29);
            this.txtFileName.Style = Sunny.UI.UIStyle.Custom;
            this.txtFileName.TabIndex = 156;
            this.txtFileName.Watermark = "";
            // 
            // uiLine2
            // 
            this.uiLine2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(136)))));
            this.uiLine2.Location = new System.Drawing.Point(14, 143);
            this.uiLine2.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new System.Drawing.Size(192, 29);
            this.uiLine2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine2.StyleCustomMode = true;
            this.uiLine2.TabIndex = 158;
            this.uiLine2.Text = "列数据定义";
            // 
            // uiLine1
            // 
            this.uiLine1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(136)))));
            this.uiLine1.Location = new System.Drawing.Point(14, 37);
            this.uiLine1.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(151, 29);
            this.uiLine1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine1.StyleCustomMode = true;
            this.uiLine1.TabIndex = 157;
            this.uiLine1.Text = "文件信息";
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnClose.FillColor = System.Drawing.Color.White;
            this.BtnClose.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.BtnClose.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.BtnClose.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.BtnClose.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(98)))), ((int)(((byte)(102)))));
            this.BtnClose.ForeHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.BtnClose.ForePressColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.BtnClose.ForeSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.BtnClose.Location = new System.Drawing.Point(696, 411);
            this.BtnClose.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.BtnClose.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.BtnClose.Size = new System.Drawing.Size(92, 29);
            this.BtnClose.Style = Sunny.UI.UIStyle.White;
            this.BtnClose.StyleCustomMode = true;
            this.BtnClose.TabIndex = 204;
            this.BtnClose.Text = "关闭";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // FrmCommodityLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.label19);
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
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCommodityLoad";
            this.Padding = new System.Windows.Forms.Padding(1, 35, 1, 1);
            this.Text = "FrmCommodityLoad";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
