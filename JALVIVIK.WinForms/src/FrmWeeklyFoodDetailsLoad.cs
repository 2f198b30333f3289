/*
 * Imports weekly menu details from an Excel sheet and lets the user download a blank template. The
 * user picks a file, whose full path is kept in txtFileName.TagString. The user then sets a
 * 1-based start row, a row count, a sheet name and 1-based column numbers for each field.
 * btnSave_Click reads the sheet into a DataTable and skips rows with no parsable date or that
 * match an existing detail of the same meal, date and name. For every other row it builds a detail
 * row and a log row, sends them to the service in batches sized by the MaxLoadRowCount setting,
 * and closes the form with OK once any row was imported.
 */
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
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmWeeklyFoodDetailsLoad : FrmPopup
    {
        /// <summary>
        /// The parent menu this import belongs to. Its ID filters the existing details used for
        /// duplicate checks and is written into each new row's WeeklyFoodID, falling back to an
        /// empty string when the entity or its ID is null.
        /// </summary>
        public WeeklyFood_Info WeeklyFoodEntity
        {
            set;
            get;
        }

        public FrmWeeklyFoodDetailsLoad()
        {
            this.InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
            this.Text = "导入菜谱信息";
        }

        /// <summary>
        /// Both the display name and the full path are reset on cancel, so btnSave_Click, which
        /// checks only TagString, will not import a previously chosen file.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.Title = "选择文件";
            fdlg.Filter = "xls|*.xls|xlsx|*.xlsx";
            fdlg.FileName = string.Empty;
            fdlg.FilterIndex = 1;
            fdlg.RestoreDirectory = true;
            fdlg.DefaultExt = "xls";
            DialogResult result = fdlg.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                txtFileName.Text = "";
                this.txtFileName.TagString = "";
                return;
            }

            // The short name is shown in the read-only box, while the full path goes into
            // TagString, which the import reads and checks for emptiness.
            txtFileName.Text = fdlg.SafeFileName;
            this.txtFileName.TagString = fdlg.FileName;
        }
        /// <summary>
        /// Validates the inputs, reads the sheet, converts each row and inserts in batches. Every
        /// early return still passes through finally, which restores the cursor and re-enables the
        /// button.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.btnSave.Enabled = false;
                if (string.IsNullOrEmpty(this.txtFileName.TagString))
                {
                    this.ShowWarningTip(this,"请选择文件");
                    return;
                }
                // The user enters 1-based rows, and subtracting 1 gives the 0-based offset passed
                // to the Excel reader. An entry of 1 becomes 0, while an entry that converts to 0
                // becomes -1 and is rejected below.
                int startRow = this.txtStartRow.Text.ToIntEx()-1;
                int totalRow = this.txtTotalRows.Text.ToIntEx();
                if (startRow < 0)
                {
                    this.ShowWarningTip(this,"请输入起始行");
                    return;
                }
                if (totalRow <= 0)
                {
                    this.ShowWarningTip(this, "请输入总行数");
                    return;
                }
                // colDic maps each field number to a 0-based column: 1 date, 2 meal, 3 type, 4
                // name, 5 price, 6 content, and 7 to 11 the portion flags. colDicText holds the
                // trimmed cell text of the current row under the same keys.
                Dictionary<int, int> colDic = new Dictionary<int, int>();
                Dictionary<int, string> colDicText = new Dictionary<int, string>();

               
                // Each box holds a 1-based column number, so the default 1 maps to column index 0.
                // An optional field set to 0 becomes -1, and its value is then read as an empty
                // string.
                colDic[1] = txt01.Text.ToIntEx() - 1;
                colDic[2] = txt02.Text.ToIntEx()- 1;
                colDic[3] = txt03.Text.ToIntEx() - 1;
                colDic[4] = txt04.Text.ToIntEx() - 1;
                colDic[5] = txt05.Text.ToIntEx() - 1;
                colDic[6] = txt06.Text.ToIntEx() - 1;
                colDic[7] = txt07.Text.ToIntEx() - 1;
                colDic[8] = txt08.Text.ToIntEx() - 1;
                colDic[9] = txt09.Text.ToIntEx() - 1;
                colDic[10] = txt10.Text.ToIntEx() - 1;
                colDic[11] = txt11.Text.ToIntEx() - 1;
                // Only fields 1 to 5 must point at a real column; fields 6 to 11 may be negative.
                if (!(colDic[1] >= 0 && colDic[2] >= 0 && colDic[3] >= 0 && colDic[4] >= 0 && colDic[5] >= 0))
                {
                    this.ShowWarningTip(this, "必填数据对应列错误");
                    return;
                }
                DataTable dt = ExcelHelper.ImportExceltoDt(this.txtFileName.TagString ,txtSheetIndex.Text, startRow, false);
                if(dt == null ||dt.Rows.Count==0)
                {
                    this.ShowErrorTip(this,"未取到文件中的数据");
                    return;
                }
                // Clamps the count to what the sheet returned so that indexing dt.Rows stays in
                // range; asking for 500 rows from a sheet that yielded 320 reads 320.
                if (totalRow > dt.Rows.Count)
                {
                    totalRow = dt.Rows.Count;
                }
                UIWaitFormService.ShowWaitForm("正在导入数据...", false);
                // The batch size comes from the MaxLoadRowCount app setting, with 1000 passed to
                // the conversion as the fallback.
                int maxLoaderRowCount = this.Create<ISystemConfigWcfService>().GetAppSettingsValue("MaxLoadRowCount", "").ToIntEx(1000);
                int alreadyLoadRows = 0;
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();
                // Existing details for this menu are loaded once, before the loop, and the ID has
                // its single quotes doubled for the string literal in the filter. Rows added
                // during this run do not appear in this list.
                IList<WeeklyFoodDetails_Info> items = ModelConverter.ToList<WeeklyFoodDetails_Info>(this.Create<IWeeklyFoodDetailsWcfService>().GetDataTable(string.Format(@"t.WeeklyFoodID='{0}'", WeeklyFoodEntity?.ID?.Replace("'", "''")), ""));

                // Each imported row adds one detail row here and one log row to dtLog. Both tables
                // are sent and cleared together, so they always hold the same number of rows.
                DataTable table = new DataTable { TableName = "WeeklyFoodDetails_Info" };
                table.Columns.Add("ID", System.Type.GetType("System.String"));
                table.Columns.Add("WeeklyFoodID", System.Type.GetType("System.String"));
                table.Columns.Add("FoodDate", System.Type.GetType("System.DateTime"));
                table.Columns.Add("WeekNo", System.Type.GetType("System.String"));
                table.Columns.Add("MealType", System.Type.GetType("System.Int32"));
                table.Columns.Add("FoodName", System.Type.GetType("System.String"));
                table.Columns.Add("FoodType", System.Type.GetType("System.Int32"));
                table.Columns.Add("Amount", System.Type.GetType("System.Decimal"));
                table.Columns.Add("DishContent", System.Type.GetType("System.String"));
                table.Columns.Add("isHalfCopies", System.Type.GetType("System.Int32"));
                table.Columns.Add("isOneCopies", System.Type.GetType("System.Int32"));
                table.Columns.Add("isTwoCopies", System.Type.GetType("System.Int32"));
                table.Columns.Add("isThreeCopies", System.Type.GetType("System.Int32"));
                table.Columns.Add("isFourCopies", System.Type.GetType("System.Int32"));
                table.Columns.Add("CreateBy", System.Type.GetType("System.String"));
                table.Columns.Add("ModifyBy", System.Type.GetType("System.String"));
                table.Columns.Add("CreateDate", System.Type.GetType("System.DateTime"));
                table.Columns.Add("ModifyDate", System.Type.GetType("System.DateTime"));

                DataTable dtLog = new DataTable { TableName = "Log_Info" };
                dtLog.Columns.Add("LogType", System.Type.GetType("System.String"));
                dtLog.Columns.Add("LogObject", System.Type.GetType("System.String"));
                dtLog.Columns.Add("LogContent", System.Type.GetType("System.String"));
                dtLog.Columns.Add("LogNature", System.Type.GetType("System.Int32"));
                dtLog.Columns.Add("LogIP", System.Type.GetType("System.String"));
                dtLog.Columns.Add("LogHostName", System.Type.GetType("System.String"));
                dtLog.Columns.Add("MerchantID", System.Type.GetType("System.String"));
                dtLog.Columns.Add("CreateBy", System.Type.GetType("System.String"));
                dtLog.Columns.Add("ModifyBy", System.Type.GetType("System.String"));
                dtLog.Columns.Add("CreateDate", System.Type.GetType("System.DateTime"));
                dtLog.Columns.Add("ModifyDate", System.Type.GetType("System.DateTime"));
                // The IP and host name are looked up once and reused for every log row.
                string _LogIP = SysHelper.GetLocationIP("").ToString();
                string _LogHostName = System.Net.Dns.GetHostName();
                StringBuilder strItems = new StringBuilder();
                for (int row = 0; row < totalRow; row++)
                {
                    // Loops over keys 1 to colDic.Count, which is 11, relying on the keys being
                    // contiguous from 1.
                    for (int colIndex = 1; colIndex <= colDic.Count; colIndex++)
                    {
                        colDicText[colIndex] = colDic[colIndex] < 0 ? "" : dt.Rows[row][colDic[colIndex]].ToStringEx().Trim();
                    }
                    // Rows without a date cell, or whose text does not parse as a date, are
                    // skipped and not counted as imported.
                    if (string.IsNullOrEmpty(colDicText[1]))
                    {
                        continue;
                    }
                    DateTime? currDateTime = colDicText[1].ToDateOrNullEx();
                    if (currDateTime == null)
                    {
                        continue;
                    }
                    // The meal type accepts either the Chinese names listed in the form's note or
                    // their numbers. 午餐 gives 1, and a cell of "2" falls through to ToIntEx and
                    // gives 2.
                    int mealType = 0;
                    if (colDicText[2] == "早餐") mealType = 0;
                    else if (colDicText[2] == "午餐") mealType = 1;
                    else if (colDicText[2] == "晚餐") mealType = 2;
                    else if (colDicText[2] == "宵夜") mealType = 3;
                    else mealType = colDicText[2].ToIntEx();


                    // Skips a row when an existing detail has the same meal type, food date and
                    // name. The dates are compared as formatted text, so the time of day is
                    // ignored.
                    if (items.FirstOrDefault(a => a.MealType == mealType && a.FoodDate.Value.ToString("yyyyMM-dd")== currDateTime.Value.ToString("yyyyMM-dd") && a.FoodName== colDicText[4]) != null)
                    {
                        continue;
                    }

                    DataRow dr = table.NewRow();

                    dr["ID"] = JALVIVIK.Common.SysHelper.GetNewGuid();
                    dr["WeeklyFoodID"] = WeeklyFoodEntity?.ID ?? "";
                    dr["FoodDate"] = currDateTime.Value;
                    // DayOfWeek counts from Sunday as 0, so a Monday date stores 1 and a Saturday
                    // stores 6 in the string-typed WeekNo column.
                    dr["WeekNo"] = (int)currDateTime.Value.DayOfWeek;
                    dr["MealType"] = mealType;
                    dr["FoodName"] = colDicText[4];
                    // The food type follows the same scheme as the meal type: 单品 gives 0, 套餐 1, 主食
                    // 2, and anything else takes the cell's numeric value.
                    if (colDicText[3] == "单品") dr["FoodType"] = 0;
                    else if (colDicText[3] == "套餐") dr["FoodType"] = 1;
                    else if (colDicText[3] == "主食") dr["FoodType"] = 2;
                    else dr["FoodType"] = colDicText[3].ToIntEx();            
                 
                    dr["Amount"] = colDicText[5].ToDecimalEx();
                    dr["DishContent"] = colDicText[6];
                    dr["isHalfCopies"] = colDicText[7].ToIntEx();
                    dr["isOneCopies"] = colDicText[8].ToIntEx();
                    dr["isTwoCopies"] = colDicText[9].ToIntEx();
                    dr["isThreeCopies"] = colDicText[10].ToIntEx();
                    dr["isFourCopies"] = colDicText[11].ToIntEx();
                    dr["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                    dr["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                    dr["CreateDate"] = System.DateTime.Now;
                    dr["ModifyDate"] = System.DateTime.Now;
                    table.Rows.Add(dr);

                    // strItems is reused for each row and cleared first, so each log entry holds
                    // only this row's label:value pairs for the first seven fields.
                    DataRow drLog = dtLog.NewRow();
                    strItems.Clear();

                    strItems.AppendFormat("{0}:{1}", lb01.Text, colDicText[1]);
                    strItems.AppendFormat("{0}:{1}", lb02.Text, colDicText[2]);
                    strItems.AppendFormat("{0}:{1}", lb03.Text, colDicText[3]);
                    strItems.AppendFormat("{0}:{1}", lb04.Text, colDicText[4]);
                    strItems.AppendFormat("{0}:{1}", lb05.Text, colDicText[5]);
                    strItems.AppendFormat("{0}:{1}", lb06.Text, colDicText[6]);
                    strItems.AppendFormat("{0}:{1}", lb07.Text, colDicText[7]);
                    
                    drLog["LogType"] = "导入";
                    drLog["LogObject"] = this.Text;
                    drLog["LogContent"] = strItems.ToString();
                    drLog["LogNature"] = 1;
                    drLog["LogIP"] = _LogIP;
                    drLog["LogHostName"] = _LogHostName;
                    drLog["MerchantID"] = CurrentUser.UserModel?.MerchantID??"";
                    drLog["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                    drLog["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                    drLog["CreateDate"] = System.DateTime.Now;
                    drLog["ModifyDate"] = System.DateTime.Now;
                    dtLog.Rows.Add(drLog);

                    // The running count adds the rows already sent to the rows still waiting in
                    // the current batch.
                    SetWaitFormDescription(string.Format("正在导入数据，已读取{0}条数据。", alreadyLoadRows + table.Rows.Count));
                    SetWaitFormDescription(string.Format("正在导入数据，已读取{0}条数据。", alreadyLoadRows + table.Rows.Count));
             
                    // Detail and log rows are sent together and both tables are cleared, which
                    // keeps them paired. With a batch size of 1000 and 2,350 imported rows, two
                    // batches go out here and the remaining 350 after the loop.
                    if (table.Rows.Count == maxLoaderRowCount)
                    {
                        this.Create<ICardLibraryWcfService>().InsertDataTable(table);
                        alreadyLoadRows += table.Rows.Count;
                        SetWaitFormDescription(string.Format("正在导入数据，已导入{0}条数据。", alreadyLoadRows));

                        this.Create<ICardLibraryWcfService>().InsertDataTable(dtLog);
                        table.Rows.Clear();
                        dtLog.Rows.Clear();
                    }
                }
                // Flushes the last partial batch; if every row was skipped, nothing is sent.
                if (table.Rows.Count > 0)
                {
                    this.Create<ICardLibraryWcfService>().InsertDataTable(table);
                    alreadyLoadRows += table.Rows.Count;

                    this.Create<ICardLibraryWcfService>().InsertDataTable(dtLog);
                    table.Rows.Clear();
                    dtLog.Rows.Clear();
                }
                stopwatch.Stop();
                SetWaitFormDescription(string.Format("导入执行完成，共导入{0}条数据。耗时：{1}毫秒", alreadyLoadRows, stopwatch.ElapsedMilliseconds));
                // Blocks for two seconds while the completion summary stays on the wait form, then
                // the form is hidden.
                Thread.Sleep(2000);
                this.HideWaitForm();
                // The form closes with OK only if at least one row was inserted; otherwise it
                // stays open with the chosen file still selected.
                if (alreadyLoadRows > 0)
                {
                    txtFileName.Text = "";
                    this.txtFileName.TagString = "";
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The wait form is hidden before the error is shown, and finally hides it again on
                // every path.
                this.HideWaitForm();
                this.ShowException(sender, ex);
            }
            finally
            {
                this.HideWaitForm();
                this.Cursor = Cursors.Default;
                this.btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Downloads the template bytes from the service by file name and writes them to the path
        /// the user chose; File.Create replaces any existing file there.
        /// </summary>
        private void btnLoadTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                btnLoadTemplate.Enabled = false;
                SaveFileDialog sfdlg = new SaveFileDialog();
                sfdlg.Title = "保存模板";
                sfdlg.FileName = "WeeklyFoodDetails.xls";
                sfdlg.Filter = "xls|*.xls";
                DialogResult result = sfdlg.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }

                byte[] bytes = this.Create<IMemberWcfService>().GetTemplateFile("WeeklyFoodDetails.xls");
                // A null result means the service returned no template, so nothing is written to
                // disk.
                if (bytes == null)
                {
                   this.ShowWarningTip(this, "下载模板失败");
                    return;
                }

                string filename = sfdlg.FileName;
                using (FileStream fs = File.Create(filename))
                {
                    fs.Write(bytes, 0, bytes.Length);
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
                this.btnLoadTemplate.Enabled = true;
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
