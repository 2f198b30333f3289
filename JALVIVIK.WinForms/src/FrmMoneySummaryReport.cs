/*
 * Builds the money summary report: GetList turns the date picker and combo settings into a filter
 * and sort order, fetches rows from the report service's "GetMoneySummary" report, then sends the
 * table to one of three places. A non-empty FileType exports it to a file, a non-empty
 * PrintFileType prints it, and otherwise it is bound to the grid. The finally block clears both
 * type flags, so any call that follows without setting them fills the grid. Grid_CellPainting then
 * colours the rows of two labelled kinds.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 资金汇总统计
    /// </summary>
    public partial class FrmMoneySummaryReport : PageReport
    {

        /// <summary>
        /// Copies the base query dates into the pickers, pins the top panel to its minimum height
        /// on every resize, and shows the grid without column headers or pagination.
        /// </summary>
        public FrmMoneySummaryReport()
        {
            this.InitializeComponent();
            this.ShowMoreQuery = false;
            dateStart.Value = this.QueryStartDate;
            dateEnd.Value = this.QueryEndDate;

            this.SizeChanged += (s, e) =>
            {
                pnlTop.Height = pnlTop.MinimumSize.Height;
            };
            grid.ColumnHeadersVisible = false;
            myPagination.Visible = false;
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitializeData()
        {
            //绑定查询日期
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string,string>("QueryDate","查询时间"),
                new KeyValuePair<string,string>("","禁用"),
            }, "key", "value");
            // Index 0 is the "QueryDate" entry, so the date filter is on by default; choosing the
            // entry with the empty key turns the filter off in GetList.
            cbQueryDate.SelectedIndex = 0;

          

            // The base runs first, so any fields it adds are cleared and replaced by these five
            // columns.
            base.InitializeData();
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "Col01", Title = "项目", Width = 0 });
            FieldList.Add(new FieldInfo() { Field = "Col02", Title = "笔数", Width = 0 });
            FieldList.Add(new FieldInfo() { Field = "Col03", Title = "现金", Width = 0 });
            FieldList.Add(new FieldInfo() { Field = "Col04", Title = "补贴", Width = 0 });
            FieldList.Add(new FieldInfo() { Field = "Col05", Title = "赠送", Width = 0 });
        }
        /// <summary>
        /// Left empty so hovering the more button does nothing on this form.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
        }
        protected override void BtnPrint_Click(object sender, EventArgs e)
        {
            // The template must be set before the base handler runs, since the base print path
            // reads it.
            PrintFileTemplate = "MoneySummaryReport.frx";
            base.BtnPrint_Click(sender, e);
        }
        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();
                bool isUsePage = true;
            
                // For an export or print of RecordType 2 or 3, the page window becomes IndexMin to
                // IndexMax and paging is switched off.
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    //汇总统计
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        isUsePage = false;
                    }
                }
                queryWhere.Clear();
                queryWhereEx.Clear();
                // Seeding with "1=1" lets every later clause be appended as " and ...".
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                Orderby = "t.QueryDate desc";
                // With the key "QueryDate", this adds t.QueryDate between the converted start and
                // end texts and sorts by t.QueryDate desc; with the empty key, neither happens.
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})"
                      , Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text), Create<IReportWcfService>().ConvertDateFormat("t."+ cbQueryDate.SelectedValue));
                    Orderby = $"t.{cbQueryDate.SelectedValue} desc";
                }
              
                // The picker values are passed even when the filter is off. queryWhereEx stays
                // "1=1", and RecordCount is filled by ref.
                DataTable dt = Create<IReportWcfService>().GetReportByPage("GetMoneySummary", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby,
                    offset, limit, ref RecordCount, isUsePage);
            
                //导出文件表格
                if (!string.IsNullOrEmpty(FileType))
                {

                    if (dt != null)
                    {
                        //清空列名,防止模板列名重复
                        int index = 1;
                        // Each column is renamed to a run of spaces whose length grows by one, so
                        // three columns become one, two and three spaces; the names stay distinct
                        // while the export shows no header text.
                        foreach (DataColumn dc in dt.Columns)
                        { dc.ColumnName = "".PadLeft(index++, ' '); }
                    }
                    string headText;
                    // The header text shows the date range only when the filter is on.
                    if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx()) 
                        headText = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||";
                    else
                        headText = "查询日期：||";

                    LoadingDataToFile(dt, this.Text, "", FileType, "", headText);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing stops with a warning and returns null when there are no rows.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        ShowWarningTip("打印失败【无数据】");
                        return null;
                    }
                    dt.TableName = "ReportData";
                    Dictionary<string, string> parm = new Dictionary<string, string>()
                    {
                        { "ReportName",this.Text},
                        { "QueryDate",!cbQueryDate.SelectedValue.IsNullOrEmptyEx()  ? $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}" : "查询日期："},
                        { "CountType","" },
                        { "OperatorName","制表人："+CurrentUser.UserModel?.UserName },
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, dt, parm);
                }
                else
                {
                    //统计，分页
                    myPagination.CurrPage = offset;
                    myPagination.Count = RecordCount;
                    bindingSource.DataSource = dt;
                }



                return dt;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // This runs even after an exception, so a failed export or print does not leave
                // its flag set for the next call.
                PrintFileType = "";
                FileType = "";
            }
        }
        /// <summary>
        /// 格子绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            base.Grid_CellPainting(sender, e);
            int index = e.RowIndex;
            // A negative row index is the header row, which has no data item.
            if (index < 0)
                return;
            if (grid.Rows[index].DataBoundItem is DataRowView item)
            {
                // Rows whose Col01 is either of these two labels are drawn with a teal background
                // and white text.
                if (item.Row["Col01"].ToStringEx() == "操作明细" || item.Row["Col01"].ToStringEx() == "结存")
                {
                    grid.Rows[index].DefaultCellStyle.BackColor = Color.FromArgb(73, 182, 185);
                    grid.Rows[index].DefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
                }
            }
        }
    }
}
