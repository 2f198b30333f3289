/*
 * Shows a paged report of the dish lines in member food orders, with a state filter and an
 * optional order number that narrows the rows. The base report calls Initialize to set the columns
 * in FieldList and GetList to fetch a page. GetList builds a column list, where clauses and
 * ordering, and sends them to the report service under the GetMemberOrderFoodDetails name. It then
 * appends a totals row and exports, prints or binds the result to the grid, depending on whether
 * FileType or PrintFileType is set. On screen, Grid_CellFormatting turns numeric State codes into
 * text, while exports get that text from a SQL case expression.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public class FrmMemberOrderFoodDetailsReport : FrmReport
    {
        private System.Windows.Forms.Panel pnlQC_01;
        private System.Windows.Forms.Label lbQC_01;
        private Sunny.UI.UIComboBox cbQC_01;
        public string MemberOrderFoodID { get; set; } //会员点餐主编号
        private System.ComponentModel.IContainer components = null;
        public FrmMemberOrderFoodDetailsReport()
        {
            // InitializeComponent must run first because it sets ShowMoreQuery to true and hides
            // pnlQC_01. The lines below undo both, so the state filter shows and the extra query
            // area does not.
            InitializeComponent();
            ShowMoreQuery = false;
            pnlCount.Visible = false;
            pnlQC_01.Visible = true;
            lbQC_01.Text = "状态";
            cbQC_01.TagString = "State";
            // The first entry has an empty key, which GetList treats as no state filter; the other
            // keys are stored State codes that go as they are into the where clause.
            Util.BindingDataToComboBox(cbQC_01, new List<KeyValuePair<string, string>>
            {
                 new KeyValuePair<string, string>("", "全部"),
                 new KeyValuePair<string, string>("0", "未取餐"),
                 new KeyValuePair<string, string>("1", "已取餐"),
                 new KeyValuePair<string, string>("2", "已取消"),
                 new KeyValuePair<string, string>("3", "已退餐"),
            }, "key", "value");
            cbQC_01.SelectedIndex = 0;
        }

        //初始化字段列表
        public override void Initialize()
        {
            base.Initialize();
            // Clearing after base.Initialize replaces any columns the base set up, so FieldList
            // holds exactly these eight in this order.
            FieldList.Clear();
            // RowIndex is skipped in both query branches of GetList, so it never reaches the
            // service column list.
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo { Field = "FoodName", Title = "菜品名称"});
            FieldList.Add(new FieldInfo { Field = "Amount", Title = "菜品金额",Width=0,Format= "N2" });
            FieldList.Add(new FieldInfo { Field = "CopiesNo", Title = "菜品份数", Width = 0, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "TotalAmount", Title = "汇总金额", Width = 0, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "State", Title = "状态", });
            FieldList.Add(new FieldInfo { Field = "CreateDate", Title = "记录时间", Width = 165,Format= "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "Remarks", Title = "备注"});
           
        }

        //获取数据
        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();
                var isOracle = true;
                // A file export or a print is pending, so each column is aliased by its Title and
                // the exported table carries the display headers.
                if (!String.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    //报表
                    if (RecordType == 2 || RecordType == 3) //按记录号导出
                    {
                        // Exporting by record range swaps the paging arguments for IndexMin and
                        // IndexMax and passes isOracle as false to the service.
                        offset = IndexMin;
                        limit = IndexMax;
                        isOracle = false;
                    }
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible)
                            continue;
                        // State is turned into text here with a case expression because exported
                        // data never passes through Grid_CellFormatting; a code outside 0 to 3
                        // yields null.
                        if ("State".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                            QueryField.AppendFormat("case t.{0} when 0 then '未取餐' when 1 then '已取餐' when 2 then '已取消' when 3 then '已退餐' end as '{1}',", item.Field, item.Title);
                        else
                            QueryField.AppendFormat("t.{0} as '{1}',", item.Field, item.Title);

                    }
                }
                else
                {
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible)
                            continue;
                        // Grid mode requests raw column names, so State stays numeric and is
                        // formatted later in Grid_CellFormatting.
                        QueryField.AppendFormat("t.{0},", item.Field);
                    }
                }
                queryWhere.Clear();
                queryWhereEx.Clear();
                // Starting both clauses with 1=1 lets every later condition be appended with a
                // leading and.
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                Orderby = "t.CreateDate desc";

                if (!string.IsNullOrEmpty(MemberOrderFoodID))
                {
                    // Filters go into queryWhereEx under the x alias, while queryWhere stays 1=1.
                    // Single quotes in the order number are doubled to keep the SQL literal
                    // intact.
                    queryWhereEx.AppendFormat(" and x.MemberOrderFoodID='{0}'", MemberOrderFoodID.Replace("'", "''"));
                }

                if (!Extend.IsNullOrEmptyEx(cbQC_01.SelectedValue))
                {
                    // The column name comes from the TagString set in the constructor, so a
                    // selected key of 1 adds and x.State='1'.
                    queryWhereEx.AppendFormat(" and x.{0}='{1}'",cbQC_01.TagString,cbQC_01.SelectedValue);
                }
                // The date range passed is today through tomorrow on every call. RecordCount goes
                // by ref and is later handed to the pager.
                var data = Create<IReportWcfService>().GetReportByPage("GetMemberOrderFoodDetails", DateTime.Today, DateTime.Today.AddDays(1),
                        queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby,
                        Groupby, offset, limit, ref RecordCount, isOracle);

                if (data != null && data.Rows.Count > 0)
                {
                    // The totals row puts the label in the first string-typed column. Each amount
                    // or copies column, matched by field name in grid mode or by title in export
                    // mode, gets its column sum; for example, amounts 12.5 and 7.5 give 20.
                    var row = data.NewRow();
                    var flag = false;
                    foreach (DataColumn item in data.Columns)
                    {
                        if (!flag && "String".Equals(item.DataType.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            flag = true;
                            row[item.ColumnName] = "合计";
                        }
                        if ("Amount".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "CopiesNo".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "TotalAmount".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "菜品金额".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "菜品份数".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase)
                            || "汇总金额".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase))
                            row[item.ColumnName] = data.Compute(string.Format("sum({0})", item.ColumnName), "");
                    }
                    data.Rows.Add(row);
                    // AcceptChanges marks the added totals row as unchanged, so it does not count
                    // as a pending edit.
                    data.AcceptChanges();
                }
                if (!String.IsNullOrEmpty(FileType))
                {
                    var queryDate = "查询日期：";
                    LoadingDataToFile(data, Text, "", FileType,"", queryDate);
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // This empty check only guards printing; an empty or null result still goes on
                    // to the file exporter or the grid.
                    if (data == null || data.Rows.Count == 0)
                    {
                        ShowWarningTip(this, $"打印失败【无数据】");
                        return null;
                    }
                    // The print template receives the table under the name ReportData, and its
                    // placeholders are filled from replaceFields.
                    data.TableName = "ReportData";
                    var replaceFields = new Dictionary<string, string>
                    {
                        { "ReportName", Text},
                        { "QueryDate", $"查询日期：" },
                        { "CountType", "" },
                        { "OperatorName", $"制表人：{CurrentUser.UserModel?.UserName}" },
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, data, replaceFields);
                }
                else
                {
                    // The pager gets the offset this call received and the count from the service;
                    // the grid then shows the table including its totals row.
                    myPagination.CurrPage = offset;
                    myPagination.Count = RecordCount;
                    bindingSource.DataSource = data;
                }
                return data;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both flags are cleared in finally, even after an exception, so the next call is
                // a plain grid load.
                PrintFileType = "";
                FileType = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlQC_01 = new System.Windows.Forms.Panel();
            this.lbQC_01 = new System.Windows.Forms.Label();
            this.cbQC_01 = new Sunny.UI.UIComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlQC_01.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlQC_01);
            this.pnlTop.Controls.SetChildIndex(this.pnlQC_01, 0);
            // 
            // myPagination
            // 
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            // 
            // pnlQC_01
            // 
            this.pnlQC_01.Controls.Add(this.lbQC_01);
            this.pnlQC_01.Controls.Add(this.cbQC_01);
            this.pnlQC_01.Location = new System.Drawing.Point(17, 3);
            this.pnlQC_01.Name = "pnlQC_01";
            this.pnlQC_01.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_01.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_01.TabIndex = 2;
            this.pnlQC_01.Visible = false;
            // 
            // lbQC_01
            // 
            this.lbQC_01.AutoSize = true;
            this.lbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_01.Location = new System.Drawing.Point(2, 2);
            this.lbQC_01.Name = "lbQC_01";
            this.lbQC_01.Size = new System.Drawing.Size(51, 20);
            this.lbQC_01.TabIndex = 1;
            this.lbQC_01.Text = "条件一";
            this.lbQC_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbQC_01
            // 
            this.cbQC_01.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbQC_01.FillColor = System.Drawing.Color.White;
            this.cbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbQC_01.Location = new System.Drawing.Point(89, 0);
            this.cbQC_01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQC_01.MaxDropDownItems = 5;
            this.cbQC_01.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbQC_01.Name = "cbQC_01";
            this.cbQC_01.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQC_01.Size = new System.Drawing.Size(122, 26);
            this.cbQC_01.TabIndex = 0;
            this.cbQC_01.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmMemberOrderFoodDetailsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmMemberOrderFoodDetailsReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmMemberOrderFoodDetailsReport";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlQC_01.ResumeLayout(false);
            this.pnlQC_01.PerformLayout();
            this.ResumeLayout(false);

        }

        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            // Null and DBNull cells keep whatever the base formatting produced.
            if (!Equals(e.Value, null) && !Equals(e.Value, DBNull.Value))
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "State")
                {
                    // Each handled EnumState member maps to the same label the export case
                    // expression uses, and any other code shows as empty text.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case (int)EnumState.正常:
                            e.Value = "未取餐";
                            break;
                        case (int)EnumState.已取餐:
                            e.Value = "已取餐";
                            break;
                        case (int)EnumState.已取消:
                            e.Value = "已取消";
                            break;
                        case (int)EnumState.已退款:
                            e.Value = "已退餐";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
             
            }
        }
    }
}
