/*
 * Imports one week's menu from an Excel sheet: the user picks a file, gives the first row, row
 * count, sheet name and the one-based columns for date, meal type and dishes, and presses import.
 * btnSave_Click reads the sheet into a DataTable, splits each cell of dishes into one detail row
 * per dish, skips dishes already stored for the same date and meal, and sends detail rows and
 * matching log rows to the service in batches. The menu header record is written last, and only
 * when at least one detail row went in. txtFileName.TagString carries the full path chosen by
 * btnSelectFile_Click, and the import checks it. btnLoadTemplate_Click downloads the blank
 * workbook the user is expected to fill.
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
using JALVIVIK.Exporting;
using JALVIVIK.IWcfService;
using JALVIVIK.Common;
using JALVIVIK.Models;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    public partial class FrmWeeklyMenuLoad : JALVIVIK.WinUtils.FrmPopup
    {
        public FrmWeeklyMenuLoad()
        {
            this.InitializeComponent();
            // Turns off WinForms' cross-thread access checks for the whole process.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.Text = "导入菜谱信息";
            // The default range runs from today to today plus six days, seven days in all. The
            // import uses this range for the menu header and for the lookup of details that
            // already exist.
            this.dateStartDate.Value = DateTime.Today;
            this.dateEndDate.Value = DateTime.Today.AddDays(6);
        }

        /// <summary>
        /// Text shows only the file name, and TagString keeps the full path that the import reads.
        /// Cancelling clears both, so a later import stops at the "select a file" warning.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "选择文件";
            openFileDialog.Filter = "xls|*.xls|xlsx|*.xlsx";
            openFileDialog.FileName = string.Empty;
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.DefaultExt = "xls";
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                this.txtFileName.Text = "";
                this.txtFileName.TagString = "";
            }
            else
            {
                this.txtFileName.Text = openFileDialog.SafeFileName;
                this.txtFileName.TagString = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Runs on the UI thread from start to end, and the service calls block it. An early return
        /// before the wait form appears still goes through finally, which restores the cursor and
        /// re-enables the button.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Stored as IsEnabled on the new menu header.
            int merchantCompany = 1;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                btnSave.Enabled = false;
                #region //检查
                if (string.IsNullOrEmpty(txtFileName.TagString))
                {
                    this.ShowWarningTip(this, "请选择文件");
                    return;
                }

                // The user enters one-based rows, so 3 becomes 2 here. Empty or non-numeric input
                // becomes -1 and is rejected below.
                int startRow = txtStartRow.Text.ToIntEx(0) - 1;
                int totalRows = txtTotalRows.Text.ToIntEx(0);
                if (startRow < 0)
                {
                    this.ShowWarningTip(this, "请输入起始行");
                    return;
                }
                if (totalRows <= 0)
                {
                    this.ShowWarningTip(this, "请输入总行数");
                    return;
                }

                Dictionary<int, int> dicFieldIndexs = new Dictionary<int, int>();
                Dictionary<int, string> dicFieldValues = new Dictionary<int, string>();

                // Keys 1, 2 and 3 stand for date, meal type and dishes. Values are zero-based
                // column indexes, so an entry of "1" gives 0.
                dicFieldIndexs[1] = this.txt01.Text.ToIntEx(0) - 1;
                dicFieldIndexs[2] = this.txt02.Text.ToIntEx(0) - 1;
                dicFieldIndexs[3] = this.txt03.Text.ToIntEx(0) - 1;

                for (int i = 1; i <= dicFieldIndexs.Count; i++)
                {
                    dicFieldValues[i] = "";
                }

                if (dicFieldIndexs[1] < 0 || dicFieldIndexs[2] < 0 || dicFieldIndexs[3] < 0)
                {
                    this.ShowWarningTip(this, "必填数据对应列错误");
                    return;
                }
                #endregion

                // The zero-based start row goes straight to the reader. Rows are then indexed from
                // 0 in dt.
                DataTable dt = ExcelHelper.ImportExceltoDt(txtFileName.TagString, txtSheetIndex.Text, startRow);
                if (dt == null || dt.Rows.Count == 0)
                {
                    this.ShowErrorTip(this, "未取到文件中的数据");
                    return;
                }

                // Caps the count at the rows actually read. For example, 50 requested with 40 read
                // gives 40.
                if (totalRows > dt.Rows.Count)
                    totalRows = dt.Rows.Count;

                Sunny.UI.UIWaitFormService.ShowWaitForm("正在导入数据...", false);

                // The batch size comes from the "MaxLoadRowCount" setting, with 1000 used when the
                // value doesn't parse.
                int maxCount = Create<ISystemConfigWcfService>().GetAppSettingsValue("MaxLoadRowCount", "").ToIntEx(1000);
                int insertCount = 0;
                Stopwatch sw = new Stopwatch();
                sw.Start();

                // Details already stored for dates in the picked range are loaded once, before the
                // loop. Rows added during this run never join this list.
                IList<WeeklyMenuDetails_Info> list = Create<IWeeklyMenuDetailsWcfService>().GetDataTable(Create<IReportWcfService>().GetQueryDate("t.MenuDate", dateStartDate.Value, dateEndDate.Value), "").ToList<WeeklyMenuDetails_Info>();
                // Header built up front so every detail row can carry its ID. It is only inserted
                // after the details, and only when insertCount > 0.
                WeeklyMenu_Info menuInfo = new WeeklyMenu_Info() { ID = SysHelper.GetNewGuid(), MerchantID = CurrentUser.UserModel?.MerchantID ?? ""
                    , MenuName = this.txtMenuName.Text, StartDate = this.dateStartDate.Value, EndDate = dateEndDate.Value
                    , CreateBy = CurrentUser.UserModel?.UserID ?? "", CreateDate = DateTime.Now
                    , ModifyBy = CurrentUser.UserModel?.UserID ?? "", ModifyDate = DateTime.Now, IsEnabled = merchantCompany
                };

                DataTable dtInsert = new DataTable() { TableName = "WeeklyMenuDetails_Info" };
                dtInsert.Columns.Add("ID", typeof(string));
                dtInsert.Columns.Add("WeeklyMenuID", typeof(string));
                dtInsert.Columns.Add("MenuDate", typeof(DateTime));
                dtInsert.Columns.Add("MealType", typeof(int));
                dtInsert.Columns.Add("Dishes", typeof(string));
                dtInsert.Columns.Add("CreateBy", typeof(string));
                dtInsert.Columns.Add("ModifyBy", typeof(string));
                dtInsert.Columns.Add("CreateDate", typeof(DateTime));
                dtInsert.Columns.Add("ModifyDate", typeof(DateTime));

                DataTable dtLog = new DataTable() { TableName = "Log_Info" };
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

                string hostIP = SysHelper.GetLocationIP("").ToString();
                string hostName = Dns.GetHostName();

                StringBuilder sbLogContent = new StringBuilder();
                // A row is skipped when any of the three cells is empty or the date doesn't parse.
                for (int i = 0; i < totalRows; i++)
                {
                    dicFieldValues[1] = dt.Rows[i][dicFieldIndexs[1]].ToStringEx().Trim();
                    dicFieldValues[2] = dt.Rows[i][dicFieldIndexs[2]].ToStringEx().Trim();
                    dicFieldValues[3] = dt.Rows[i][dicFieldIndexs[3]].ToStringEx().Trim();
                    this.SetWaitFormDescription($"正在读取{i + 1}条数据。耗时：{DateTimeHelper.GetTimeString(sw.ElapsedMilliseconds)}");

                    if (string.IsNullOrEmpty(dicFieldValues[1]) || string.IsNullOrEmpty(dicFieldValues[2]) || string.IsNullOrEmpty(dicFieldValues[3])) continue;
                    DateTime? currDateTime = dicFieldValues[1].ToDateOrNullEx();
                    if (currDateTime == null) continue;

                    int mealType = 0;
                    // The four meal names map to 0–3. Any other text is parsed as an integer, and
                    // unparsable text becomes 0.
                    if (dicFieldValues[2] == "早餐") mealType = 0;
                    else if (dicFieldValues[2] == "午餐") mealType = 1;
                    else if (dicFieldValues[2] == "晚餐") mealType = 2;
                    else if (dicFieldValues[2] == "宵夜") mealType = 3;
                    else mealType = dicFieldValues[2].ToIntEx(0);
                    // Dishes split on '、', '|' or ';' with empty pieces dropped, so "A|B;;C" gives
                    // A, B and C.
                    string[] arrDishes = dicFieldValues[3].Split(new char[] { '、', '|', ';' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var item in arrDishes)
                    {
                        // Both dates are formatted with the same pattern, so the match is on year,
                        // month and day. A dish is skipped only if date, meal type and dish text
                        // all match a stored detail.
                        if (list.FirstOrDefault(a => a.MealType == mealType && a.MenuDate.Value.ToString("yyyyMM-dd") == currDateTime.Value.ToString("yyyyMM-dd") && a.Dishes == item) != null)
                        {
                            continue;
                        }

                        DataRow newRow = dtInsert.NewRow();
                        newRow["ID"] = SysHelper.GetNewGuid();
                        newRow["WeeklyMenuID"] = menuInfo?.ID ?? "";
                        newRow["MenuDate"] = currDateTime.Value;
                        newRow["MealType"] = mealType;
                        newRow["Dishes"] = item;
                        newRow["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                        newRow["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                        newRow["CreateDate"] = DateTime.Now;
                        newRow["ModifyDate"] = DateTime.Now;
                        dtInsert.Rows.Add(newRow);

                        // Each detail row gets exactly one log row, so dtInsert and dtLog always
                        // hold the same number of rows and are flushed together.
                        DataRow newLogRow = dtLog.NewRow();
                        sbLogContent.Clear();
                        // The label text and cell value pairs are appended with no separator
                        // between pairs.
                        sbLogContent.AppendFormat("{0}:{1}", this.lb01.Text, dicFieldValues[1]);
                        sbLogContent.AppendFormat("{0}:{1}", this.lb02.Text, dicFieldValues[2]);
                        sbLogContent.AppendFormat("{0}:{1}", this.lb03.Text, dicFieldValues[3]);

                        newLogRow["LogType"] = "导入";
                        newLogRow["LogObject"] = this.Text;
                        newLogRow["LogContent"] = sbLogContent.ToString();
                        newLogRow["LogNature"] = 1;
                        newLogRow["LogIP"] = hostIP;
                        newLogRow["LogHostName"] = hostName;
                        newLogRow["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
                        newLogRow["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                        newLogRow["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                        newLogRow["CreateDate"] = DateTime.Now;
                        newLogRow["ModifyDate"] = DateTime.Now;
                        dtLog.Rows.Add(newLogRow);

                        this.SetWaitFormDescription($"正在生成{insertCount + dtInsert.Rows.Count}条导入数据。耗时：{DateTimeHelper.GetTimeString(sw.ElapsedMilliseconds)}");
                        // When the batch reaches maxCount it is sent and both tables are cleared,
                        // so the next batch starts empty. With the default 1000, 2500 new dishes
                        // go out as 1000, then 1000, then 500 in the final flush below.
                        if (dtInsert.Rows.Count == maxCount)
                        {
                            this.Create<ICardLibraryWcfService>().InsertDataTable(dtInsert);
                            insertCount += dtInsert.Rows.Count;
                            this.SetWaitFormDescription($"正在导入数据，已导入{insertCount}条数据。");
                            this.Create<ICardLibraryWcfService>().InsertDataTable(dtLog);
                            dtInsert.Rows.Clear();
                            dtLog.Rows.Clear();
                        }
                    }
                }

                // Sends whatever is left below the batch size.
                if (dtInsert.Rows.Count > 0)
                {
                    this.Create<ICardLibraryWcfService>().InsertDataTable(dtInsert);
                    insertCount += dtInsert.Rows.Count;

                    this.Create<ICardLibraryWcfService>().InsertDataTable(dtLog);
                    dtInsert.Rows.Clear();
                    dtLog.Rows.Clear();
                }
                sw.Stop();
                this.SetWaitFormDescription($"导入执行完成，共导入{insertCount}条数据。耗时：{DateTimeHelper.GetTimeString(sw.ElapsedMilliseconds)}");
                // Keeps the completion message visible for two seconds, blocking the UI thread.
                Thread.Sleep(2000);
                this.HideWaitForm();
                // When nothing new was inserted, the form stays open and no header is written.
                // Only the wait-form text gave a count.
                if (insertCount > 0)
                {
                    // The header goes in after all detail batches, so a failure here leaves
                    // details that point to a WeeklyMenuID with no header.
                    this.Create<IWeeklyMenuWcfService>().Insert(menuInfo);

                    txtFileName.Text = "";
                    txtFileName.TagString = "";
                    this.txtMenuName.Text = "";
                    // Setting DialogResult to OK lets the form that opened this dialog know that
                    // an import happened.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.HideWaitForm();
                this.ShowException(sender, ex);
            }
            finally
            {
                this.HideWaitForm();
                this.Cursor = Cursors.Default;
                btnSave.Enabled = true;
            }
        }

        private void btnLoadTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                btnLoadTemplate.Enabled = false;

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "保存模板";
                saveFileDialog.FileName = "WeeklyMenuDetails.xlsx";
                saveFileDialog.Filter = "xls|*.xls|xlsx|*.xlsx";
                DialogResult result = saveFileDialog.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }

                // The template bytes come from the service rather than a local file. A null result
                // ends the method with a warning.
                byte[] data = Create<IMemberWcfService>().GetTemplateFile("WeeklyMenuDetails.xlsx");
                if (data == null)
                {
                    this.ShowWarningTip(this, "下载模板失败");
                    return;
                }

                string fileName = saveFileDialog.FileName;
                // File.Create overwrites any existing file at the chosen path.
                using (FileStream fs = File.Create(fileName))
                {
                    fs.Write(data, 0, data.Length);
                    fs.Close();
                }
                this.ShowSuccessTip(this, "下载模板成功");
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

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
