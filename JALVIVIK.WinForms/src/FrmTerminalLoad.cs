/*******************************************************
*层级：界面表现层
*描述：导入终端数据
*日志：2024-01-09 创建
*******************************************************/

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
    /// <summary>
    /// 导入终端数据
    /// </summary>
    public class FrmTerminalLoad : FrmPopup
    {
        /// <summary>
        /// Imports terminal records from an Excel sheet into the terminal store in batches, adding
        /// one log row for each imported terminal. btnSelectFile_Click keeps the chosen file's full
        /// path in txtFileName.TagString. btnSave_Click reads that path along with the start row,
        /// row count, sheet name and the three column numbers typed into the form. Each row's
        /// serial number is checked against the enabled terminals fetched once from
        /// ITerminalWcfService, and new rows are buffered in two DataTables that are sent whenever
        /// the buffer reaches the configured batch size and once more at the end.
        /// btnLoadTemplate_Click saves a template workbook fetched from IMemberWcfService.
        /// </summary>
        private Sunny.UI.UIButton BtnClose;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lb03;
        private Sunny.UI.UITextBox txt03;
        private System.Windows.Forms.Label lb02;
        private Sunny.UI.UITextBox txt02;
        private System.Windows.Forms.Label lb01;
        private Sunny.UI.UITextBox txt01;
        private System.Windows.Forms.Label label5;
        private Sunny.UI.UITextBox txtSheetIndex;
        private Sunny.UI.UIButton btnLoadTemplate;
        private System.Windows.Forms.Label lbSubsidies;
        private Sunny.UI.UITextBox txtTotalRows;
        private Sunny.UI.UIButton btnSave;
        private Sunny.UI.UIButton btnSelectFile;
        private System.Windows.Forms.Label lbBalance;
        private Sunny.UI.UITextBox txtStartRow;
        private System.Windows.Forms.Label lbMemberNo;
        private Sunny.UI.UITextBox txtFileName;
        private Sunny.UI.UILine uiLine2;
        private Sunny.UI.UILine uiLine1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 窗口构造函数
        /// </summary>
        public FrmTerminalLoad()
        {
            // InitializeComponent has to run first, because it creates the controls and sets the
            // designer title that the assignment below replaces.
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
            this.Text = "导入终端信息";
        }

        /// <summary>
        /// 选择要导入的信息文件
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            //设置此对话框的标题
            ofd.Title = "选择文件";
            //获取或者设置当前对话框框中显示的文件筛选器
            ofd.Filter = "xls|*.xls|xlsx|*.xlsx";
            //获取和设置选中的文件名（绝对路径）
            ofd.FileName = string.Empty;
            //设置下一个文件框中，文件类型下拉框中选择索引，默认为0
            ofd.FilterIndex = 1;
            //定义对话框的标题是否记忆上一次的地址
            ofd.RestoreDirectory = true;
            //新文件的扩展名
            ofd.DefaultExt = "xls";
            //文件选择框的出现方式
            /********模态：  用户关闭了新窗口之前一直处于另一个窗口，不能进行任何操作************/
            DialogResult dr = ofd.ShowDialog();
            // Cancelling clears both the shown name and the stored path, so a later import is
            // refused by the empty-path check in btnSave_Click instead of reusing an earlier
            // choice.
            if (dr == DialogResult.Cancel)
            {
                txtFileName.Text = "";
                txtFileName.TagString = "";
                return;
            }
            // Only the short name is shown; TagString keeps the absolute path that
            // ExcelHelper.ImportExceltoDt is given.
            txtFileName.Text = ofd.SafeFileName;
            txtFileName.TagString = ofd.FileName;
        }

        /// <summary>
        /// 保存终端信息
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void btnSave_Click(object sender, EventArgs e)
        {

            // Every early return below still passes through finally, which restores the cursor,
            // re-enables btnSave and hides the wait form if it was shown.
            try
            {
                Cursor = Cursors.WaitCursor;
                btnSave.Enabled = false;

                if (string.IsNullOrEmpty(txtFileName.TagString))
                {
                    ShowWarningTip(this, "请选择文件", 1000);
                    return;
                }

                // The start row is typed one-based and turned zero-based here: entering 2 gives
                // startRow 1, while an entry that converts to 0 gives -1 and is rejected below.
                int startRow = txtStartRow.Text.ToIntEx() - 1;
                int totalRows = txtTotalRows.Text.ToIntEx();
                if (startRow < 0)
                {
                    ShowWarningTip(this, "请输入起始行", 1000);
                    return;
                }
                if (totalRows <= 0)
                {
                    ShowWarningTip(this, "请输入总行数", 1000);
                    return;
                }

                // dicCol maps field keys 1, 2 and 3 (serial number, terminal number, terminal
                // name) to zero-based column indexes; colDicText holds the current row's trimmed
                // cell text under the same keys.
                Dictionary<int, int>
                    dicCol = new Dictionary<int, int>();
                Dictionary<int, string>
                     colDicText = new Dictionary<int, string>();

                // Column numbers are one-based in the form, so the designer defaults 1, 2, 3
                // become indexes 0, 1, 2. An index beyond the sheet's columns is not checked here;
                // it throws when a row is read and ends in the catch block.
                dicCol[1] = txt01.Text.ToIntEx() - 1;
                dicCol[2] = txt02.Text.ToIntEx() - 1;
                dicCol[3] = txt03.Text.ToIntEx() - 1;

                for (int i = 1; i <= dicCol.Count; i++)
                {
                    colDicText[i] = "";
                }

                if (dicCol[1] < 0 || dicCol[2] < 0 || dicCol[3] < 0)
                {
                    ShowWarningTip(this, "必填数据对应列错误", 1000);
                    return;
                }
                DataTable dt = ExcelHelper.ImportExceltoDt(txtFileName.TagString, txtSheetIndex.Text, startRow);
                if (dt == null || dt.Rows.Count == 0)
                {
                    ShowErrorTip(this, "未取到文件中的数据", 1000);
                    return;
                }
                // The requested count is capped at what was read: asking for 500 when 320 rows
                // come back gives 320.
                if (totalRows > dt.Rows.Count)
                    totalRows = dt.Rows.Count;
                UIWaitFormService.ShowWaitForm("正在导入数据...");

                bool wfTopMost = true;
                // Batch size comes from the MaxLoadRowCount setting. The flush below tests for
                // equality with a count that grows from 1, so a value of 0 or less means no flush
                // inside the loop and every row is sent after it.
                var maxRowCount = Create<ISystemConfigWcfService>().GetAppSettingsValue("MaxLoadRowCount", "").ToIntEx(1000);

                int rowTotal = 0;

                Stopwatch sw = new Stopwatch();
                sw.Start();

                // Loaded once before the loop and never updated, so the duplicate check compares
                // only against enabled terminals that existed before this import, not against
                // earlier rows of the same file.
                var ds = Create<ITerminalWcfService>().GetDataTable("t.IsEnabled=1").ToList<Terminal_Info>();

                // dtT and dtL are reused as buffers for every batch and emptied after each send;
                // each carries its TableName and columns into InsertDataTable.
                DataTable dtT = new DataTable();
                dtT.TableName = "Terminal_Info";
                dtT.Columns.Add("ID");
                dtT.Columns.Add("TerminalCode");
                dtT.Columns.Add("TerminalNo");
                dtT.Columns.Add("TerminalName");
                dtT.Columns.Add("TerminalType");
                dtT.Columns.Add("MerchantID");
                dtT.Columns.Add("BusinessID");
                dtT.Columns.Add("FunctionPassWord");
                dtT.Columns.Add("CreateBy");
                dtT.Columns.Add("ModifyBy");
                dtT.Columns.Add("CreateDate", typeof(DateTime));
                dtT.Columns.Add("ModifyDate", typeof(DateTime));

                DataTable dtL = new DataTable();
                dtL.TableName = "Log_Info";
                dtL.Columns.Add("LogType");
                dtL.Columns.Add("LogObject");
                dtL.Columns.Add("LogContent");
                dtL.Columns.Add("LogNature", typeof(int));
                dtL.Columns.Add("LogIP");
                dtL.Columns.Add("LogHostName"); 
                dtL.Columns.Add("MerchantID");
                dtL.Columns.Add("CreateBy");
                dtL.Columns.Add("ModifyBy");
                dtL.Columns.Add("CreateDate", typeof(DateTime));
                dtL.Columns.Add("ModifyDate", typeof(DateTime));

                // Host address, host name, the encrypted function password and the terminal type
                // ID are computed once and copied into every row.
                string LogIP = SysHelper.GetLocationIP("").ToString();
                string LogHostName = Dns.GetHostName();
                string functionPassWord = Crypto3Des.Encrypt("12345", SysHelper.GetKey());
                var POSTypeID = GetDataDictionaryID(4);
                StringBuilder logContent = new StringBuilder();
                for (int rows = 0; rows < totalRows; rows++)
                {
                    // wfTopMost is false only after a duplicate prompt has been queued; the next
                    // row then queues a call that sets it back and raises the wait form again.
                    // Both lambdas run later on the UI thread through BeginInvoke, not at this
                    // point.
                    if (!wfTopMost)
                    {
                        BeginInvoke((MethodInvoker)delegate
                        {
                            wfTopMost = true;

                            UIWaitFormService.SetTopMost(wfTopMost);
                        });
                    }
                    UIWaitFormService.SetTopMost(true);
                    foreach (var dic in dicCol)
                    {
                        colDicText[dic.Key] = dt.Rows[rows][dic.Value].ToStringEx().Trim();
                    }

                    // Rows whose serial-number cell is blank are skipped without a message and are
                    // not counted.
                    if (string.IsNullOrEmpty(colDicText[1]))
                    {
                        continue;
                    }

                    // Before asking, a queued call drops the wait form's topmost flag so the
                    // prompt can appear above it. The reported row is startRow + rows + 1, so
                    // entering start row 2 makes the first data row read as 2. Accepting skips the
                    // row. Declining returns at once: batches already sent stay written, rows
                    // still buffered in dtT and dtL are not sent, and the dialog stays open.
                    if (ds.FirstOrDefault(a => a.TerminalCode == colDicText[1]) != null)
                    {
                        BeginInvoke((MethodInvoker)delegate
                        {
                            wfTopMost = false;

                            UIWaitFormService.SetTopMost(wfTopMost);
                        });
                        
                        if (!QueryMessage(sender, string.Format("第{0}行数据机器序列号{1}已经存在。确认继续？", (startRow + rows + 1), colDicText[1]))) return;
                        continue;
                    }

                    // Each new terminal gets a fresh ID; the merchant, business and user fields
                    // fall back to an empty string when no user model is set.
                    DataRow drne = dtT.NewRow();
                    drne["ID"] = SysHelper.GetNewGuid();
                    drne["TerminalCode"] = colDicText[1];
                    drne["TerminalNo"] = colDicText[2];
                    drne["TerminalName"] = colDicText[3];
                    drne["TerminalType"] = POSTypeID;
                    drne["FunctionPassWord"] = functionPassWord;
                    drne["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
                    drne["BusinessID"] = CurrentUser.UserModel?.BusinessID ?? "";
                    drne["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                    drne["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                    drne["CreateDate"] = DateTime.Now;
                    drne["ModifyDate"] = DateTime.Now;
                    dtT.Rows.Add(drne);

                    DataRow drlog = dtL.NewRow();
                    // The builder is reused, so it is cleared first. Label texts and values are
                    // joined with no separator, e.g. 机器序列号:A1终端号:01终端名称:POS1.
                    logContent.Clear();
                    logContent.AppendFormat("{0}:{1}", lb01.Text, colDicText[1]);
                    logContent.AppendFormat("{0}:{1}", lb02.Text, colDicText[2]);
                    logContent.AppendFormat("{0}:{1}", lb03.Text, colDicText[3]);
                    drlog["LogType"] = "导入终端";
                    drlog["LogObject"] = SysHelper.GetAppSettingsValue("ProjectName", "云时实消费管理系统");
                    drlog["LogContent"] = logContent.ToString();
                    drlog["LogNature"] = 1;
                    drlog["LogIP"] = LogIP;
                    drlog["LogHostName"] = LogHostName;
                    drlog["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
                    drlog["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                    drlog["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                    drlog["CreateDate"] = DateTime.Now;
                    drlog["ModifyDate"] = DateTime.Now;
                    dtL.Rows.Add(drlog);

                    // The count shown is the rows already sent plus the rows in the current
                    // buffer.
                    SetWaitFormDescription(string.Format("正在导入数据，已读取{0}条数据。", rowTotal + dtT.Rows.Count));
                    SetWaitFormDescription(string.Format("正在导入数据，已读取{0}条数据。", rowTotal + dtT.Rows.Count));

                    //每n条数据入库一次
                    if (dtT.Rows.Count == maxRowCount)
                    {
                        // With a batch size of 1000 and 2500 new rows, this sends 1000 rows twice
                        // and the last 500 go out after the loop. Terminals are sent first, then
                        // their logs, then dtT again to InsertBWList. The buffers are cleared only
                        // after all three calls, because InsertBWList reads the same rows.
                        Create<ICardLibraryWcfService>().InsertDataTable(dtT);
                        rowTotal += dtT.Rows.Count;
                        //设置提示，已导入nn条数据
                        SetWaitFormDescription(string.Format("正在导入数据，已导入{0}条数据。", rowTotal));
                        Create<ICardLibraryWcfService>().InsertDataTable(dtL);

                        Create<ITerminalWcfService>().InsertBWList(dtT);

                        dtT.Rows.Clear();
                        dtL.Rows.Clear();
                    }
                }

                // Sends the last partial batch in the same order as the sends inside the loop.
                if (dtT.Rows.Count > 0)
                {
                    Create<ICardLibraryWcfService>().InsertDataTable(dtT);
                    rowTotal += dtT.Rows.Count;
                    Create<ICardLibraryWcfService>().InsertDataTable(dtL);

                    Create<ITerminalWcfService>().InsertBWList(dtT);

                    dtT.Rows.Clear();
                    dtL.Rows.Clear();
                }

                sw.Stop();

                SetWaitFormDescription(string.Format("导入执行完成，共导入{0}条数据。耗时：{1}毫秒", rowTotal, sw.ElapsedMilliseconds));

                // Blocks the UI thread for two seconds, keeping the completion message on the wait
                // form before it is hidden.
                Thread.Sleep(2000);
                HideWaitForm();

                // The dialog closes with OK only when at least one terminal was sent; if every row
                // was blank or a duplicate, the form stays open with its inputs kept.
                if (rowTotal > 0)
                {
                    txtFileName.Text = "";
                    txtFileName.TagString = "";
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The wait form is hidden before the exception is shown. finally hides it once
                // more, which also covers paths that leave without an exception, such as a
                // declined duplicate prompt.
                HideWaitForm();
                ShowException(sender, ex);
            }
            finally
            {
                HideWaitForm();
                this.Cursor = Cursors.Default;
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// 下载模板
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void btnLoadTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                btnLoadTemplate.Enabled = false;

                SaveFileDialog ofd = new SaveFileDialog();
                //设置此对话框的标题
                ofd.Title = "保存模板";
                ofd.FileName = "terminal.xls";
                ofd.Filter = "xls|*.xls";
                DialogResult dr = ofd.ShowDialog();
                // Cancelling returns before any service call; finally still restores the cursor
                // and the button.
                if (dr == DialogResult.Cancel)
                {
                    return;
                }

                // The template bytes are requested from the member service under the name
                // terminal.xls; a null result is reported as a failed download and nothing is
                // written.
                byte[] vs = Create<IMemberWcfService>().GetTemplateFile("terminal.xls");
                if (vs == null)
                {
                    ShowWarningTip(this, "下载模板失败", 1000);
                    return;
                }

                string f = ofd.FileName;
                // File.Create creates the chosen file or overwrites an existing one, and the whole
                // byte array is written in one call.
                using (FileStream fs = File.Create(f))
                {
                    fs.Write(vs, 0, vs.Length);
                    fs.Close();
                }

                ShowSuccessTip(this, "下载模板成功", 1000);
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

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when the disposing flag is true, that is, when the call
            // comes from Dispose() rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: txt01 to txt03 default to column numbers 1, 2 and 3, txtSheetIndex
        /// defaults to Sheet1, and lb01 to lb03 supply the field names written into each log entry;
        /// the button Click handlers are also wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnClose = new Sunny.UI.UIButton();
            this.label19 = new System.Windows.Forms.Label();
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
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnClose.FillColor = System.Drawing.Color.White;
            this.BtnClose.FillHoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.BtnClose.FillPressColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.BtnClose.FillSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.BtnClose.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnClose.ForeColor = System.Drawing.Color.FromArgb(96, 98, 102);
            this.BtnClose.ForeHoverColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.BtnClose.ForePressColor = System.Drawing.Color.FromArgb(74, 131, 229);
            this.BtnClose.ForeSelectedColor = System.Drawing.Color.FromArgb(74, 131, 229);
            this.BtnClose.Location = new System.Drawing.Point(697, 413);
            this.BtnClose.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.RectColor = System.Drawing.Color.FromArgb(216, 219, 227);
            this.BtnClose.RectHoverColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.BtnClose.Size = new System.Drawing.Size(92, 29);
            this.BtnClose.Style = Sunny.UI.UIStyle.White;
            this.BtnClose.StyleCustomMode = true;
            this.BtnClose.TabIndex = 227;
            this.BtnClose.Text = "关闭";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(172, 44);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(392, 17);
            this.label19.TabIndex = 226;
            this.label19.Text = "说明：红色标注为必填项，其他项若不需要导入，则对应的字段值不填。";
            // 
            // lb03
            // 
            this.lb03.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb03.AutoSize = true;
            this.lb03.ForeColor = System.Drawing.Color.Red;
            this.lb03.Location = new System.Drawing.Point(563, 177);
            this.lb03.Name = "lb03";
            this.lb03.Size = new System.Drawing.Size(74, 21);
            this.lb03.TabIndex = 223;
            this.lb03.Text = "终端名称";
            // 
            // txt03
            // 
            this.txt03.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt03.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt03.DoubleValue = 3D;
            this.txt03.FillColor = System.Drawing.Color.White;
            this.txt03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt03.IntValue = 3;
            this.txt03.Location = new System.Drawing.Point(644, 173);
            this.txt03.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt03.Maximum = 2147483647D;
            this.txt03.Minimum = 0D;
            this.txt03.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt03.Name = "txt03";
            this.txt03.Padding = new System.Windows.Forms.Padding(5);
            this.txt03.Size = new System.Drawing.Size(135, 29);
            this.txt03.Style = Sunny.UI.UIStyle.Custom;
            this.txt03.TabIndex = 222;
            this.txt03.Text = "3";
            this.txt03.Watermark = "终端名称所属列";
            // 
            // lb02
            // 
            this.lb02.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb02.AutoSize = true;
            this.lb02.ForeColor = System.Drawing.Color.Red;
            this.lb02.Location = new System.Drawing.Point(311, 177);
            this.lb02.Name = "lb02";
            this.lb02.Size = new System.Drawing.Size(58, 21);
            this.lb02.TabIndex = 221;
            this.lb02.Text = "终端号";
            // 
            // txt02
            // 
            this.txt02.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt02.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt02.DoubleValue = 2D;
            this.txt02.FillColor = System.Drawing.Color.White;
            this.txt02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt02.IntValue = 2;
            this.txt02.Location = new System.Drawing.Point(376, 173);
            this.txt02.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt02.Maximum = 2147483647D;
            this.txt02.Minimum = 0D;
            this.txt02.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt02.Name = "txt02";
            this.txt02.Padding = new System.Windows.Forms.Padding(5);
            this.txt02.Size = new System.Drawing.Size(135, 29);
            this.txt02.Style = Sunny.UI.UIStyle.Custom;
            this.txt02.TabIndex = 220;
            this.txt02.Text = "2";
            this.txt02.Watermark = "终端号所属列";
            // 
            // lb01
            // 
            this.lb01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb01.AutoSize = true;
            this.lb01.ForeColor = System.Drawing.Color.Red;
            this.lb01.Location = new System.Drawing.Point(17, 177);
            this.lb01.Name = "lb01";
            this.lb01.Size = new System.Drawing.Size(90, 21);
            this.lb01.TabIndex = 219;
            this.lb01.Text = "机器序列号";
            // 
            // txt01
            // 
            this.txt01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt01.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt01.DoubleValue = 1D;
            this.txt01.FillColor = System.Drawing.Color.White;
            this.txt01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txt01.IntValue = 1;
            this.txt01.Location = new System.Drawing.Point(114, 173);
            this.txt01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt01.Maximum = 2147483647D;
            this.txt01.Minimum = 0D;
            this.txt01.MinimumSize = new System.Drawing.Size(1, 1);
            this.txt01.Name = "txt01";
            this.txt01.Padding = new System.Windows.Forms.Padding(5);
            this.txt01.Size = new System.Drawing.Size(135, 29);
            this.txt01.Style = Sunny.UI.UIStyle.Custom;
            this.txt01.TabIndex = 218;
            this.txt01.Text = "1";
            this.txt01.Watermark = "机器序列号所属列";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(563, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 21);
            this.label5.TabIndex = 217;
            this.label5.Text = "表格名称";
            // 
            // txtSheetIndex
            // 
            this.txtSheetIndex.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSheetIndex.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSheetIndex.FillColor = System.Drawing.Color.White;
            this.txtSheetIndex.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSheetIndex.Location = new System.Drawing.Point(644, 108);
            this.txtSheetIndex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSheetIndex.Maximum = 2147483647D;
            this.txtSheetIndex.Minimum = 0D;
            this.txtSheetIndex.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSheetIndex.Name = "txtSheetIndex";
            this.txtSheetIndex.Padding = new System.Windows.Forms.Padding(5);
            this.txtSheetIndex.Size = new System.Drawing.Size(135, 29);
            this.txtSheetIndex.Style = Sunny.UI.UIStyle.Custom;
            this.txtSheetIndex.TabIndex = 216;
            this.txtSheetIndex.Text = "Sheet1";
            this.txtSheetIndex.Watermark = "1";
            // 
            // btnLoadTemplate
            // 
            this.btnLoadTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnLoadTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoadTemplate.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnLoadTemplate.FillHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnLoadTemplate.FillPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnLoadTemplate.FillSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnLoadTemplate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnLoadTemplate.Location = new System.Drawing.Point(697, 73);
            this.btnLoadTemplate.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnLoadTemplate.Name = "btnLoadTemplate";
            this.btnLoadTemplate.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnLoadTemplate.RectHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnLoadTemplate.RectPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnLoadTemplate.RectSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnLoadTemplate.Size = new System.Drawing.Size(82, 29);
            this.btnLoadTemplate.Style = Sunny.UI.UIStyle.Orange;
            this.btnLoadTemplate.StyleCustomMode = true;
            this.btnLoadTemplate.TabIndex = 215;
            this.btnLoadTemplate.Text = "下载模板";
            this.btnLoadTemplate.Click += new System.EventHandler(this.btnLoadTemplate_Click);
            // 
            // lbSubsidies
            // 
            this.lbSubsidies.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbSubsidies.AutoSize = true;
            this.lbSubsidies.ForeColor = System.Drawing.Color.Red;
            this.lbSubsidies.Location = new System.Drawing.Point(279, 112);
            this.lbSubsidies.Name = "lbSubsidies";
            this.lbSubsidies.Size = new System.Drawing.Size(90, 21);
            this.lbSubsidies.TabIndex = 214;
            this.lbSubsidies.Text = "导入总行数";
            // 
            // txtTotalRows
            // 
            this.txtTotalRows.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTotalRows.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTotalRows.FillColor = System.Drawing.Color.White;
            this.txtTotalRows.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTotalRows.Location = new System.Drawing.Point(376, 108);
            this.txtTotalRows.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTotalRows.Maximum = 2147483647D;
            this.txtTotalRows.Minimum = 0D;
            this.txtTotalRows.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTotalRows.Name = "txtTotalRows";
            this.txtTotalRows.Padding = new System.Windows.Forms.Padding(5);
            this.txtTotalRows.Size = new System.Drawing.Size(135, 29);
            this.txtTotalRows.Style = Sunny.UI.UIStyle.Custom;
            this.txtTotalRows.TabIndex = 213;
            this.txtTotalRows.Watermark = "";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(477, 73);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 29);
            this.btnSave.Style = Sunny.UI.UIStyle.Custom;
            this.btnSave.TabIndex = 212;
            this.btnSave.Text = "导入";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSelectFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectFile.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnSelectFile.FillHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnSelectFile.FillPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnSelectFile.FillSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnSelectFile.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSelectFile.Location = new System.Drawing.Point(387, 73);
            this.btnSelectFile.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnSelectFile.RectHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnSelectFile.RectPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnSelectFile.RectSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnSelectFile.Size = new System.Drawing.Size(82, 29);
            this.btnSelectFile.Style = Sunny.UI.UIStyle.Green;
            this.btnSelectFile.StyleCustomMode = true;
            this.btnSelectFile.TabIndex = 211;
            this.btnSelectFile.Text = "选择文件";
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // lbBalance
            // 
            this.lbBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbBalance.AutoSize = true;
            this.lbBalance.ForeColor = System.Drawing.Color.Red;
            this.lbBalance.Location = new System.Drawing.Point(49, 112);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(58, 21);
            this.lbBalance.TabIndex = 210;
            this.lbBalance.Text = "起始行";
            // 
            // txtStartRow
            // 
            this.txtStartRow.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtStartRow.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStartRow.FillColor = System.Drawing.Color.White;
            this.txtStartRow.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStartRow.Location = new System.Drawing.Point(114, 108);
            this.txtStartRow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtStartRow.Maximum = 2147483647D;
            this.txtStartRow.Minimum = 0D;
            this.txtStartRow.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtStartRow.Name = "txtStartRow";
            this.txtStartRow.Padding = new System.Windows.Forms.Padding(5);
            this.txtStartRow.Size = new System.Drawing.Size(135, 29);
            this.txtStartRow.Style = Sunny.UI.UIStyle.Custom;
            this.txtStartRow.TabIndex = 209;
            this.txtStartRow.Watermark = "";
            // 
            // lbMemberNo
            // 
            this.lbMemberNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbMemberNo.AutoSize = true;
            this.lbMemberNo.ForeColor = System.Drawing.Color.Red;
            this.lbMemberNo.Location = new System.Drawing.Point(49, 77);
            this.lbMemberNo.Name = "lbMemberNo";
            this.lbMemberNo.Size = new System.Drawing.Size(58, 21);
            this.lbMemberNo.TabIndex = 208;
            this.lbMemberNo.Text = "文件名";
            // 
            // txtFileName
            // 
            this.txtFileName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtFileName.CanEmpty = true;
            this.txtFileName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFileName.FillColor = System.Drawing.Color.White;
            this.txtFileName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFileName.Location = new System.Drawing.Point(114, 73);
            this.txtFileName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFileName.Maximum = 2147483647D;
            this.txtFileName.Minimum = 0D;
            this.txtFileName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Padding = new System.Windows.Forms.Padding(5);
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(255, 29);
            this.txtFileName.Style = Sunny.UI.UIStyle.Custom;
            this.txtFileName.TabIndex = 205;
            this.txtFileName.Watermark = "";
            // 
            // uiLine2
            // 
            this.uiLine2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine2.ForeColor = System.Drawing.Color.FromArgb(0, 170, 136);
            this.uiLine2.Location = new System.Drawing.Point(15, 145);
            this.uiLine2.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new System.Drawing.Size(192, 29);
            this.uiLine2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine2.StyleCustomMode = true;
            this.uiLine2.TabIndex = 207;
            this.uiLine2.Text = "列数据定义";
            // 
            // uiLine1
            // 
            this.uiLine1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine1.ForeColor = System.Drawing.Color.FromArgb(0, 170, 136);
            this.uiLine1.Location = new System.Drawing.Point(15, 39);
            this.uiLine1.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(151, 29);
            this.uiLine1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine1.StyleCustomMode = true;
            this.uiLine1.TabIndex = 206;
            this.uiLine1.Text = "文件信息";
            // 
            // FrmTerminalLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.label19);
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
            this.Name = "FrmTerminalLoad";
            this.Padding = new System.Windows.Forms.Padding(1, 35, 1, 1);
            this.Text = "FrmTerminalLoad";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
