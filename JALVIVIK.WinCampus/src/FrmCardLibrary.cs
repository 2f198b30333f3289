/*
 * Manages the card library page: it lists cards with paged, filtered queries, imports card serials
 * from a text file in batches, and deletes unsold cards one at a time or all at once.
 * InitializeData adds the Import and Delete All buttons, fills the filter combo boxes and defines
 * the grid columns. GetList reads those same filter controls to build a SQL where clause for the
 * card library service. Import and delete go through the same service and then reload the grid,
 * either through GetList or through the base query handler. Import writes one log row per accepted
 * card and uploads the logs with each batch of cards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    public class FrmCardLibrary : PageSingle
    {
        private Panel pnlKeyWord;
        /// <summary>
        /// Match mode chosen by index: 0 is exact equality and 1 is a LIKE substring search in
        /// GetList.
        /// </summary>
        private UIComboBox cbKeyWordSec;
        /// <summary>
        /// Its values are column names that GetList inserts directly after "t." in the where
        /// clause.
        /// </summary>
        private UIComboBox cbKeyWord;
        private UITextBox txtKeyWord;
        private Panel pnlQC_01;
        private Label lbQC_01;
        /// <summary>
        /// Its values are card state codes: "" means all, "0" unsold, "1" sold, "-1" cancelled,
        /// "-2" bad card.
        /// </summary>
        private UIComboBox cbQC_01;
        private IContainer components = null;

        public FrmCardLibrary()
        {
            // Creates the filter controls that InitializeData later binds and GetList reads.
            InitializeComponent();

            // The seven positional flags go to the base SetBtnVisible, which defines their
            // meaning.
            SetBtnVisible(true, false, true, true, false, false, false);
        }

        public override void InitializeData()
        {
            // Assigned before the base call, so the value is already set while the base
            // initializes.
            TreeType = -1;
            base.InitializeData();
            //扩充功能- 导入
            UISymbolButton btnLoad = new UISymbolButton
            {
                Cursor = Cursors.Hand,
                Font = new Font("微软雅黑", 12F),
                Style = Sunny.UI.UIStyle.White,
                StyleCustomMode = true,
                Symbol = 61587,
                Text = @"导入",
                Name = "btnLoad",
                Size = new Size(75, 35),
            };
            // Reads the chosen file one line per serial, skipping serials already seen, and
            // uploads new cards and matching log rows in batches of maxRowCount.
            btnLoad.Click += (s, e) =>
            {
                var dialog = new OpenFileDialog();
                dialog.Title = "选择文件";
                dialog.Filter = "txt|*.txt";
                dialog.FileName = string.Empty;
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                dialog.DefaultExt = "txt";

                if (dialog.ShowDialog() == DialogResult.Cancel) return;

                try
                {
                    Cursor = Cursors.WaitCursor;
                    //采用流的方式读取文件  
                    using (StreamReader sr = new StreamReader(dialog.FileName))
                    {
                        UIWaitFormService.ShowWaitForm("正在导入数据...");
                        //text为文件中的内容string型  
                        string text;
                        string cardClass = GetDataDictionaryID(DataDictionaryID.CardClass);
                        // 1000 is passed to ToIntEx as the fallback when the MaxLoadRowCount
                        // setting gives no usable number.
                        Int32 maxRowCount = Create<ISystemConfigWcfService>().GetAppSettingsValue("MaxLoadRowCount", "").ToIntEx(1000);
                        Int32 totalCount = 0;
                        Stopwatch stopwatch = new Stopwatch();
                        // Column names and types must match what InsertDataTable expects for
                        // CardLibrary_Info, including the CardSate spelling.
                        DataTable dtCardLibrary = new DataTable();
                        dtCardLibrary.TableName = "CardLibrary_Info";
                        dtCardLibrary.Columns.Add("CardSN", typeof(String));
                        dtCardLibrary.Columns.Add("CardSerialNo", typeof(String));
                        dtCardLibrary.Columns.Add("CardClass", typeof(String));
                        dtCardLibrary.Columns.Add("CardSate", typeof(Int32));
                        dtCardLibrary.Columns.Add("CreateBy", typeof(String));
                        dtCardLibrary.Columns.Add("ModifyBy", typeof(String));
                        dtCardLibrary.Columns.Add("CreateDate", typeof(DateTime));
                        dtCardLibrary.Columns.Add("ModifyDate", typeof(DateTime));

                        // Each accepted card adds exactly one row here, so the two tables stay the
                        // same size and are flushed and cleared together.
                        DataTable dtLog = new DataTable();
                        dtLog.TableName = "Log_Info";
                        dtLog.Columns.Add("LogType", typeof(String));
                        dtLog.Columns.Add("LogObject", typeof(String));
                        dtLog.Columns.Add("LogContent", typeof(String));
                        dtLog.Columns.Add("LogNature", typeof(Int32));
                        dtLog.Columns.Add("LogIP", typeof(String));
                        dtLog.Columns.Add("LogHostName", typeof(String));
                        dtLog.Columns.Add("MerchantID", typeof(String));
                        dtLog.Columns.Add("CreateBy", typeof(String));
                        dtLog.Columns.Add("ModifyBy", typeof(String));
                        dtLog.Columns.Add("CreateDate", typeof(DateTime));
                        dtLog.Columns.Add("ModifyDate", typeof(DateTime));
                        string ip = SysHelper.GetLocationIP().ToString();
                        string hostName = Dns.GetHostName();
                        // Catches repeats within the file, so only the first copy of a serial is
                        // kept and the service is not queried again for it.
                        HashSet<string> readCardSNs = new HashSet<string>();
                        stopwatch.Start();
                        while ((text = sr.ReadLine()) != null)
                        {
                            if (string.IsNullOrWhiteSpace(text)) continue;
                            // Serials are normalised to at least ten digits, so "12345" becomes
                            // "0000012345". Longer values stay unchanged. Duplicate checks run on
                            // this padded form.
                            text = text.Trim().PadLeft(10, '0');
                            //检查卡是否存在
                            if (!readCardSNs.Add(text) || Create<ICardLibraryWcfService>().Exists($"CardSN='{text.Replace("'", "''")}'")) continue;
                            //-----------------------
                            var row = dtCardLibrary.NewRow();
                            row["CardSN"] = text;
                            // The encrypted copy of the padded serial is stored next to the plain
                            // CardSN.
                            row["CardSerialNo"] = Crypto3Des.Encrypt(text, SysHelper.GetKey());
                            row["CardClass"] = cardClass;
                            row["CardSate"] = 0;
                            row["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                            row["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                            row["CreateDate"] = DateTime.Now;
                            row["ModifyDate"] = DateTime.Now;
                            dtCardLibrary.Rows.Add(row);

                            var drLog = dtLog.NewRow();
                            drLog["LogType"] = "导入卡库";
                            drLog["LogObject"] = SysHelper.GetAppSettingsValue("ProjectName", "云时实消费管理系统");
                            drLog["LogContent"] = $"卡序列号:{text}";
                            drLog["LogNature"] = 1;
                            drLog["LogIP"] = ip;
                            drLog["LogHostName"] = hostName;
                            drLog["MerchantID"] = CurrentUser.UserModel?.MerchantID ?? "";
                            drLog["CreateBy"] = CurrentUser.UserModel?.UserID ?? "";
                            drLog["ModifyBy"] = CurrentUser.UserModel?.UserID ?? "";
                            drLog["CreateDate"] = DateTime.Now;
                            drLog["ModifyDate"] = DateTime.Now;
                            dtLog.Rows.Add(drLog);

                            // totalCount holds rows already uploaded and Rows.Count holds the
                            // pending batch, so their sum is every card accepted so far.
                            SetWaitFormDescription($"正在导入数据，已读取{totalCount + dtCardLibrary.Rows.Count}条数据。");
                            // Example with maxRowCount 1000 and 2500 new serials: two uploads of
                            // 1000 happen here, and the remaining 500 go in the final upload
                            // below, so totalCount ends at 2500.
                            if (dtCardLibrary.Rows.Count == maxRowCount)
                            {
                                Create<ICardLibraryWcfService>().InsertDataTable(dtCardLibrary);
                                totalCount += dtCardLibrary.Rows.Count;
                                SetWaitFormDescription($"正在导入数据，已导入{totalCount}条数据。");

                                Create<ICardLibraryWcfService>().InsertDataTable(dtLog);
                                dtCardLibrary.Rows.Clear();
                                dtLog.Rows.Clear();
                            }
                        }
                        // Uploads the last partial batch. It is skipped when the row count was an
                        // exact multiple of the batch size or when no new cards were found.
                        if (dtCardLibrary.Rows.Count > 0)
                        {
                            Create<ICardLibraryWcfService>().InsertDataTable(dtCardLibrary);
                            totalCount += dtCardLibrary.Rows.Count;

                            Create<ICardLibraryWcfService>().InsertDataTable(dtLog);
                            dtCardLibrary.Rows.Clear();
                            dtLog.Rows.Clear();
                        }
                        stopwatch.Stop();
                        SetWaitFormDescription($"导入执行完成，共导入{totalCount}条数据。耗时：{stopwatch.ElapsedMilliseconds}毫秒");
                        // Keeps the completion message visible for two seconds before the wait
                        // form closes.
                        Thread.Sleep(2000);
                        HideWaitForm();
                        // Reloads the grid through the base query handler so the imported cards
                        // appear.
                        BtnQuery_Click(s, e);
                    }
                }
                catch (Exception ex)
                {
                    HideWaitForm();
                    this.ShowException(s, ex);
                }
                finally
                {
                    // Runs after both success and failure, so the wait cursor is always reset.
                    HideWaitForm();
                    Cursor = Cursors.Default;
                }
            };
            flPnlLeft.Controls.Add(btnLoad);
            // The toolbar panel is widened by the button width plus a 5 px gap so the new button
            // fits.
            flPnlLeft.Width += btnLoad.Width + 5;
            //--------------------
            UISymbolButton btnDelAll = new UISymbolButton
            {
                Cursor = Cursors.Hand,
                Font = new Font("微软雅黑", 12F),
                Style = UIStyle.Red,
                StyleCustomMode = true,
                Symbol = 61460,
                Text = @"删除全部",
                Name = "btnDelAll",
                Size = new Size(95, 35),
            };
            btnDelAll.Click += (s, e) =>
            {
                if (!QueryMessage(s, "只允许删除未销售的卡，确认要删除？")) return;
                //--------------
                Boolean isOk = false;
                // Removes every row with CardSate 0, the same code the status filter labels
                // unsold. Sold, cancelled and bad cards stay.
                isOk = Create<ICardLibraryWcfService>().ExecuteSql("delete from CardLibrary_Info where CardSate=0");

                if (isOk)
                {
                    ShowSuccessTip(this, "删除成功！");
                    GetList(Offset, Limit);
                }
                else
                {
                    ShowWarningTip(this, "删除失败！");
                }
            };
            flPnlLeft.Controls.Add(btnDelAll);
            flPnlLeft.Width += btnDelAll.Width + 5;
            //--------------------

            #region 活用关键词检索功能

            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<String, String>>() {
                new KeyValuePair<String, String>("CardSN", "卡序列号"),
                new KeyValuePair<String, String>("CustomCardNo", "自定义卡号"),
                new KeyValuePair<String, String>("CardNo", "卡面编号")
                }, "key", "value");
            // Selects the first entry of each list, so by default the search is an exact match on
            // CardSN.
            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;


            BindingDataToComboBox(cbQC_01, new List<KeyValuePair<String, String>>() {
                new KeyValuePair<String, String>("", "全部"), new KeyValuePair<string, string>("0", "未销售"), new KeyValuePair<string, string>("1", "已销售"), new KeyValuePair<string, string>("-1", "已注销"), new KeyValuePair<string, string>("-2", "坏卡") }, "key", "value");
            // Index 0 is the empty key, which makes GetList skip the state filter.
            cbQC_01.SelectedIndex = 0;

            #endregion

            //----------------------------------
            ShowMoreQuery = false;

            #region 固定显示列表

            // The grid shows only these columns, in this order, and RowIndex stays frozen while
            // scrolling. ShowMoreQuery is set to false just above, replacing the true value set in
            // InitializeComponent.
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo { Field = "CardSN", Title = "卡序列号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "CustomCardNo", Title = "自定义卡号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "CardNo", Title = "卡面编号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "CardSateText", Title = "卡状态", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "DictionaryContent", Title = "卡片类型", Width = 140 });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "Remarks", Title = "备注" });

            #endregion
        }

        /// <summary>
        /// 新增
        /// </summary>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmCardLibraryEdit { Text = "新增卡库" };
            // The dialog result is ignored, so the grid refreshes only when the edit form raises
            // RefreshGrid.
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            // The pattern match also fails when the selected grid item is not a CardLibrary_Info,
            // and that case shows the same warning as having no selection.
            if (DeleteValidated() && GridSelected is CardLibrary_Info model)
            {
                if (model.CardSate != 0)
                {
                    ShowWarningTip(this, "非未销售的卡不可删除");
                    return;
                }
                if (!this.QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }
                Boolean isOk = Create<ICardLibraryWcfService>().Delete(model.ID);

                if (isOk)
                {
                    ShowSuccessTip(this, "删除成功！");
                    GetList(Offset, Limit);
                }
                else
                {
                    ShowWarningTip(this, "删除失败！");
                }
                // The log is written whether the delete succeeded or failed, and the outcome is
                // recorded in the message.
                WriteLog("删除", $"删除卡库：{model.CardSN}[{model.CustomCardNo}]，操作状态：{(isOk ? "成功" : "失败")}", 1);
            }
            else
                ShowWarningTip(this, "请选择编辑项");
        }

        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            GetList(Offset, Limit);
        }

        /// <summary>
        /// Builds the where clause again on every call, so old filters never carry over. Example:
        /// column CardSN, exact mode, text ab'c and state "0" give "1=1 and t.CardSN='ab''c' and
        /// t.CardSate='0'".
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                queryWhere.Clear();
                // The constant true clause lets every later condition start with " and".
                queryWhere.Append("1=1");
                if (!String.IsNullOrEmpty(txtKeyWord.Text))
                {
                    if (cbKeyWordSec.SelectedIndex == 1) queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    else queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                }
                if (!cbQC_01.SelectedValue.IsNullOrEmptyEx())
                    queryWhere.AppendFormat(" and t.{0}='{1}'", "CardSate", cbQC_01.SelectedValue);

                // Results are sorted newest first by ModifyDate. Item1 is the total count used for
                // paging, and Item2 holds only the rows of the requested page.
                Tuple<Int32, DataTable> tp = Create<ICardLibraryWcfService>().GetDataTable(queryWhere.ToString(), "t.ModifyDate desc", "", offset, limit, true, "");

                myPagination.CurrPage = offset;
                myPagination.Count = tp.Item1;
                this.bindingSource.DataSource = ModelConverter.ToList<CardLibrary_Info>(tp.Item2);
                return tp;
            }
            catch (Exception ex)
            {
                // On failure the exception is shown and null is returned. The pagination and
                // binding source keep their previous values.
                this.ShowException(this, ex);
                return default;
            }
        }

        /// <summary>
        /// Releases the designer container before the base form disposes its own resources.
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
        /// Adds the keyword panel and the card state panel to pnlTop and collapses the split
        /// container's first panel, so the grid fills the page.
        /// </summary>
        private void InitializeComponent()
        {
            pnlKeyWord = new Panel();
            cbKeyWordSec = new UIComboBox();
            cbKeyWord = new UIComboBox();
            txtKeyWord = new UITextBox();
            pnlQC_01 = new Panel();
            lbQC_01 = new Label();
            cbQC_01 = new UIComboBox();
            ((ISupportInitialize)bindingSource).BeginInit();
            pnlTop.SuspendLayout();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.SuspendLayout();
            pnlRight.SuspendLayout();
            pnlKeyWord.SuspendLayout();
            pnlQC_01.SuspendLayout();
            SuspendLayout();
            // 
            // myPagination
            // 
            myPagination.ShowJumpButton = true;
            myPagination.ShowPageSize = true;
            myPagination.ShowTotalCount = true;
            myPagination.Size = new Size(800, 35);
            myPagination.Style = UIStyle.Blue;
            // 
            // pnlTool
            // 
            pnlTool.Location = new Point(0, 34);
            pnlTool.Size = new Size(800, 41);
            pnlTool.Style = UIStyle.Blue;
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(pnlQC_01);
            pnlTop.Controls.Add(pnlKeyWord);
            pnlTop.Size = new Size(800, 34);
            pnlTop.Visible = true;
            pnlTop.Controls.SetChildIndex(pnlKeyWord, 0);
            pnlTop.Controls.SetChildIndex(pnlQC_01, 0);
            //
            // splitContainer1
            // 
            splitContainer1.Panel1Collapsed = true;
            splitContainer1.Size = new Size(800, 450);
            // 
            // pnlRight
            // 
            pnlRight.FillColor = Color.FromArgb(235, 243, 255);
            pnlRight.RectColor = Color.FromArgb(80, 160, 255);
            pnlRight.Size = new Size(800, 450);
            pnlRight.Style = UIStyle.Blue;
            // 
            // pnlKeyWord
            // 
            pnlKeyWord.Controls.Add(cbKeyWordSec);
            pnlKeyWord.Controls.Add(cbKeyWord);
            pnlKeyWord.Controls.Add(txtKeyWord);
            pnlKeyWord.Location = new Point(12, 3);
            pnlKeyWord.Name = "pnlKeyWord";
            pnlKeyWord.Padding = new Padding(2);
            pnlKeyWord.Size = new Size(286, 28);
            pnlKeyWord.TabIndex = 141;
            // 
            // cbKeyWordSec
            // 
            cbKeyWordSec.DropDownStyle = UIDropDownStyle.DropDownList;
            cbKeyWordSec.FillColor = Color.White;
            cbKeyWordSec.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cbKeyWordSec.Items.AddRange(new object[] { "精确", "模糊" });
            cbKeyWordSec.Location = new Point(97, 0);
            cbKeyWordSec.Margin = new Padding(4, 5, 4, 5);
            cbKeyWordSec.MinimumSize = new Size(63, 0);
            cbKeyWordSec.Name = "cbKeyWordSec";
            cbKeyWordSec.Padding = new Padding(0, 0, 30, 2);
            cbKeyWordSec.Size = new Size(63, 26);
            cbKeyWordSec.Style = UIStyle.Custom;
            cbKeyWordSec.StyleCustomMode = true;
            cbKeyWordSec.TabIndex = 5;
            cbKeyWordSec.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // cbKeyWord
            // 
            cbKeyWord.DropDownStyle = UIDropDownStyle.DropDownList;
            cbKeyWord.FillColor = Color.White;
            cbKeyWord.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cbKeyWord.Location = new Point(1, 0);
            cbKeyWord.Margin = new Padding(4, 5, 4, 5);
            cbKeyWord.MinimumSize = new Size(63, 0);
            cbKeyWord.Name = "cbKeyWord";
            cbKeyWord.Padding = new Padding(0, 0, 30, 2);
            cbKeyWord.Size = new Size(95, 26);
            cbKeyWord.Style = UIStyle.Custom;
            cbKeyWord.StyleCustomMode = true;
            cbKeyWord.TabIndex = 3;
            cbKeyWord.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // txtKeyWord
            // 
            txtKeyWord.CanEmpty = true;
            txtKeyWord.Cursor = Cursors.IBeam;
            txtKeyWord.FillColor = Color.White;
            txtKeyWord.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtKeyWord.Location = new Point(161, 0);
            txtKeyWord.Margin = new Padding(4, 5, 4, 5);
            txtKeyWord.Maximum = 2147483647D;
            txtKeyWord.Minimum = -2147483648D;
            txtKeyWord.MinimumSize = new Size(1, 1);
            txtKeyWord.Name = "txtKeyWord";
            txtKeyWord.Padding = new Padding(5);
            txtKeyWord.Size = new Size(122, 26);
            txtKeyWord.TabIndex = 4;
            txtKeyWord.Watermark = "请输入";
            // 
            // pnlQC_01
            // 
            pnlQC_01.Controls.Add(lbQC_01);
            pnlQC_01.Controls.Add(cbQC_01);
            pnlQC_01.Location = new Point(305, 3);
            pnlQC_01.Name = "pnlQC_01";
            pnlQC_01.Padding = new Padding(2);
            pnlQC_01.Size = new Size(214, 28);
            pnlQC_01.TabIndex = 142;
            // 
            // lbQC_01
            // 
            lbQC_01.AutoSize = true;
            lbQC_01.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lbQC_01.Location = new Point(2, 2);
            lbQC_01.Name = "lbQC_01";
            lbQC_01.Size = new Size(51, 20);
            lbQC_01.TabIndex = 1;
            lbQC_01.Text = "卡状态";
            lbQC_01.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cbQC_01
            // 
            cbQC_01.DropDownStyle = UIDropDownStyle.DropDownList;
            cbQC_01.FillColor = Color.White;
            cbQC_01.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cbQC_01.Location = new Point(89, 0);
            cbQC_01.Margin = new Padding(4, 5, 4, 5);
            cbQC_01.MaxDropDownItems = 5;
            cbQC_01.MinimumSize = new Size(63, 0);
            cbQC_01.Name = "cbQC_01";
            cbQC_01.Padding = new Padding(0, 0, 30, 2);
            cbQC_01.Size = new Size(122, 26);
            cbQC_01.TabIndex = 0;
            cbQC_01.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // FrmCardLibrary
            // 
            AutoScaleDimensions = new SizeF(10F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(pnlRight);
            Name = "FrmCardLibrary";
            ShowMoreQuery = true;
            Text = "FrmCardLibrary";
            ((ISupportInitialize)bindingSource).EndInit();
            pnlTop.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            pnlRight.ResumeLayout(false);
            pnlKeyWord.ResumeLayout(false);
            pnlQC_01.ResumeLayout(false);
            pnlQC_01.PerformLayout();
            ResumeLayout(false);
        }
    }
}
