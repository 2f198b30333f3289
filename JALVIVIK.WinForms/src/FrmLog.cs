/*
 * Lists log records in a paged grid and reuses the same query for file export and printing.
 * InitializeData fills the keyword-field choices and the column list (FieldList). GetList turns
 * FieldList and the filter controls into a select list and a where clause, then calls the log
 * service. It then writes a file, prints, or binds one page to the grid, depending on whether
 * FileType or PrintFileType is set. GetList clears both flags when it ends, so each export or
 * print request applies to one call only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using JALVIVIK.Common;
using System.Drawing;

namespace JALVIVIK.WinForms
{
    public class FrmLog : PageReport
    {
        #region 初始化
        public FrmLog()
        {
            InitializeComponent();
            // Runs after InitializeComponent so these values replace the fixed dates the designer
            // assigns to both pickers.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            SetBtnVisible(true, false, true, false);
        }

        public override void InitializeData()
        {
            base.InitializeData();
            // Each key is inserted as a column name after "t." in GetList's where clause, so every
            // key must be a column of the log query.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("LogContent", "日志内容"),
                new KeyValuePair<string, string>("LogType", "日志类型"),
                new KeyValuePair<string, string>("LogIP", "客户端IP"),
                new KeyValuePair<string, string>("LogHostName", "客户端名")
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is exact match and index 1 is fuzzy (LIKE) match, as GetList tests.
            cbKeyWordSec.SelectedIndex = 0;

            ShowMoreQuery = false;

            // Cleared first so calling InitializeData again does not add each column twice; the
            // order added here sets the select order and column order.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "LogType", Title = "日志类型", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "LogContent", Title = "日志内容" });
            FieldList.Add(new FieldInfo() { Field = "LogIP", Title = "客户端IP", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "LogHostName", Title = "客户端名", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "LogNature", Title = "日志状态", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }
        #endregion

        protected override object GetList(int offset, int limit)
        {
            try
            {
                // Both builders are reused across calls, so they must be emptied before any text
                // is appended.
                queryWhere.Clear();
                QueryField.Clear();
                bool countQuery = true;
                //导出或打印全部数据  
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    // For RecordType 2 or 3, the paging arguments are replaced by IndexMin and
                    // IndexMax and the total-count query is turned off.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        countQuery = false;
                    }

                    foreach (var item in FieldList)
                    {
                        // Helper columns and hidden columns are left out of the select list.
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible) continue;

                        if ("LogNature".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Exported rows get no grid formatting, so SQL turns LogNature 0/1
                            // into text and aliases it with its title; any other value yields
                            // null.
                            QueryField.AppendFormat("case {0} when 0 then '异常' when 1 then '正常' end as '{1}',", item.Field, item.Title);
                        }
                        else
                        {
                            QueryField.AppendFormat("{0} as '{1}',", item.Field, item.Title);
                        }
                    }
                }
                else
                {
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible) continue;
                        // Grid mode selects bare field names so the DataTable columns match
                        // Log_Info properties for ToList.
                        QueryField.AppendFormat("{0},", item.Field);
                    }
                }

                // This condition starts every where clause, so each later filter can begin with "
                // and".
                queryWhere.Append("(T.IsEnabled between 0 and 1)");
                if (IsQueryDate.Checked)
                {
                    // The end date is padded to 23:59:59, so equal start and end dates still cover
                    // that whole day.
                    queryWhere.AppendFormat(" and (T.ModifyDate between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text + " 00:00:00", ""), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text + " 23:59:59", ""));
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Doubling single quotes keeps the keyword inside its quoted literal, e.g. a'b
                    // becomes a''b.
                    var keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }

                // Item1 is the total count used by the pager and Item2 the rows; the trailing
                // comma left by the field loops is trimmed here.
                Tuple<int, DataTable> data = Create<ILogWcfService>().GetDataTable(queryWhere.ToString(), "t.ModifyDate desc", "", offset, limit, countQuery, QueryField.ToString().TrimEnd(','));
                if (!string.IsNullOrEmpty(FileType))
                {
                    var dateStr = IsQueryDate.Checked ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}||", dateStart.Value, dateEnd.Value) : "查询日期：||"; //PageTitle
                    LoadingDataToFile(data.Item2, Text, "", FileType, "", dateStr, "");
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // An empty result shows a warning and returns null instead of printing.
                    if (data.Item2 == null || data.Item2.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】", 1000, true);
                        return null;
                    }

                    data.Item2.TableName = "ReportData";
                    var dic = new Dictionary<string, string>
                    {
                        ["ReportName"] = Text,    //PageTitle
                        ["QueryDate"] = IsQueryDate.Checked ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}", dateStart.Value, dateEnd.Value) : "查询日期：",
                        ["CountType"] = "",
                        ["OperatorName"] = "制表人：" + CurrentUser.UserModel?.UserName
                    };

                    PrintReport(PrintFileTemplate, PrintFileType, data.Item2, dic);
                }
                else
                {
                    // In grid mode the offset argument is stored as the current page.
                    myPagination.CurrPage = offset;
                    myPagination.Count = data.Item1;
                    bindingSource.DataSource = data.Item2.ToList<Log_Info>();
                }

                return data;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and null is returned, so callers must handle a null
                // result.
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Runs even after an error, so the next call (such as a paging click) falls back
                // to grid mode.
                PrintFileType = "";
                FileType = "";
            }
        }

        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);

            // Without this check, Convert.ToInt32(null) would return 0, and an empty LogNature
            // cell would show the text for 0.
            if (e.Value == null) return;

            if (grid.Columns[e.ColumnIndex].DataPropertyName == "LogNature")
            {
                switch (Convert.ToInt32(e.Value))
                {
                    case 0: e.Value = "异常"; break;
                    case 1: e.Value = "正常"; break;
                    // Values other than 0 or 1 are shown blank.
                    default: e.Value = ""; break;
                }
            }
            else if (grid.Columns[e.ColumnIndex].DataPropertyName == "LogContent")
            {
                // Log content is left-aligned, while other columns keep the alignment set by the
                // base handler.
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base form disposes its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlDate = new System.Windows.Forms.Panel();
            this.IsQueryDate = new Sunny.UI.UICheckBox();
            this.dateEnd = new Sunny.UI.UIDatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateStart = new Sunny.UI.UIDatePicker();
            this.pnlKeyWord = new System.Windows.Forms.Panel();
            this.cbKeyWordSec = new Sunny.UI.UIComboBox();
            this.cbKeyWord = new Sunny.UI.UIComboBox();
            this.txtKeyWord = new Sunny.UI.UITextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPagination
            // 
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlKeyWord);
            this.pnlTop.Controls.Add(this.pnlDate);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Controls.SetChildIndex(this.pnlDate, 0);
            this.pnlTop.Controls.SetChildIndex(this.pnlKeyWord, 0);
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.IsQueryDate);
            this.pnlDate.Controls.Add(this.dateEnd);
            this.pnlDate.Controls.Add(this.label3);
            this.pnlDate.Controls.Add(this.dateStart);
            this.pnlDate.Location = new System.Drawing.Point(12, 3);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Padding = new System.Windows.Forms.Padding(2);
            this.pnlDate.Size = new System.Drawing.Size(360, 28);
            this.pnlDate.TabIndex = 0;
            // 
            // IsQueryDate
            // 
            this.IsQueryDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IsQueryDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsQueryDate.Location = new System.Drawing.Point(1, 2);
            this.IsQueryDate.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsQueryDate.Name = "IsQueryDate";
            this.IsQueryDate.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.IsQueryDate.Size = new System.Drawing.Size(81, 22);
            this.IsQueryDate.TabIndex = 148;
            this.IsQueryDate.Text = "查询日期";
            // 
            // dateEnd
            // 
            this.dateEnd.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.dateEnd.FillColor = System.Drawing.Color.White;
            this.dateEnd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateEnd.Location = new System.Drawing.Point(236, 0);
            this.dateEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateEnd.MaxLength = 10;
            this.dateEnd.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateEnd.Size = new System.Drawing.Size(122, 26);
            this.dateEnd.SymbolDropDown = 61555;
            this.dateEnd.SymbolNormal = 61555;
            this.dateEnd.TabIndex = 2;
            this.dateEnd.Text = "2020-12-28";
            this.dateEnd.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateEnd.Value = new System.DateTime(2020, 12, 28, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(215, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 17);
            this.label3.TabIndex = 113;
            this.label3.Text = "~";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateStart
            // 
            this.dateStart.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.dateStart.FillColor = System.Drawing.Color.White;
            this.dateStart.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateStart.Location = new System.Drawing.Point(90, 0);
            this.dateStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateStart.MaxLength = 10;
            this.dateStart.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateStart.Name = "dateStart";
            this.dateStart.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateStart.Size = new System.Drawing.Size(122, 26);
            this.dateStart.SymbolDropDown = 61555;
            this.dateStart.SymbolNormal = 61555;
            this.dateStart.TabIndex = 1;
            this.dateStart.Text = "2020-12-28";
            this.dateStart.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateStart.Value = new System.DateTime(2020, 12, 28, 0, 0, 0, 0);
            // 
            // pnlKeyWord
            // 
            this.pnlKeyWord.Controls.Add(this.cbKeyWordSec);
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new System.Drawing.Point(378, 3);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            this.pnlKeyWord.Size = new System.Drawing.Size(286, 28);
            this.pnlKeyWord.TabIndex = 141;
            // 
            // cbKeyWordSec
            // 
            this.cbKeyWordSec.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbKeyWordSec.FillColor = System.Drawing.Color.White;
            this.cbKeyWordSec.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWordSec.Items.AddRange(new object[] {
            "精确",
            "模糊"});
            this.cbKeyWordSec.Location = new System.Drawing.Point(97, 0);
            this.cbKeyWordSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbKeyWordSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWordSec.Name = "cbKeyWordSec";
            this.cbKeyWordSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbKeyWordSec.Size = new System.Drawing.Size(63, 26);
            this.cbKeyWordSec.Style = Sunny.UI.UIStyle.Custom;
            this.cbKeyWordSec.StyleCustomMode = true;
            this.cbKeyWordSec.TabIndex = 5;
            this.cbKeyWordSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbKeyWord
            // 
            this.cbKeyWord.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbKeyWord.FillColor = System.Drawing.Color.White;
            this.cbKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWord.Location = new System.Drawing.Point(1, 0);
            this.cbKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbKeyWord.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWord.Name = "cbKeyWord";
            this.cbKeyWord.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbKeyWord.Size = new System.Drawing.Size(95, 26);
            this.cbKeyWord.Style = Sunny.UI.UIStyle.Custom;
            this.cbKeyWord.StyleCustomMode = true;
            this.cbKeyWord.TabIndex = 3;
            this.cbKeyWord.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.CanEmpty = true;
            this.txtKeyWord.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtKeyWord.FillColor = System.Drawing.Color.White;
            this.txtKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKeyWord.Location = new System.Drawing.Point(161, 0);
            this.txtKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtKeyWord.Maximum = 2147483647D;
            this.txtKeyWord.Minimum = -2147483648D;
            this.txtKeyWord.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Padding = new System.Windows.Forms.Padding(5);
            this.txtKeyWord.Size = new System.Drawing.Size(122, 26);
            this.txtKeyWord.TabIndex = 4;
            this.txtKeyWord.Watermark = "请输入";
            // 
            // FrmLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmLog";
            this.ShowMoreQuery = true;
            this.Text = "FrmLog";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDate;
        /// <summary>
        /// Its checked state decides whether the date range is added to the where clause and to the
        /// export and print captions.
        /// </summary>
        private Sunny.UI.UICheckBox IsQueryDate;
        private Sunny.UI.UIDatePicker dateEnd;
        private System.Windows.Forms.Label label3;
        private Sunny.UI.UIDatePicker dateStart;
        private System.Windows.Forms.Panel pnlKeyWord;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
