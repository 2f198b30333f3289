/*
 * Lists small-ticket printer devices in a paged grid, with keyword and device-type filters, and
 * can also export the same query to a file. The constructor fills the device-type list, and
 * InitializeData binds it and the keyword options to the combo boxes and defines the grid columns.
 * Add and edit open FrmSmallTicketPrinterEdit and subscribe to its RefreshGrid event, which
 * reloads the current page. GetList builds a SQL-style where clause from the filters and calls the
 * printer service. It then either binds the result to the grid or, when FileType is set, writes it
 * to a file. FileType is cleared afterwards in every case.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmSmallTicketPrinter : PageSingle
    {
        private Panel pnlKeyWord;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
        private Panel pnlPrinterType;
        private Label lbPrinterType;
        private Sunny.UI.UIComboBox cbPrinterType;

        /// <summary>
        /// Device-type codes paired with display labels. The empty key is the "all" entry, which
        /// adds no filter. The same list feeds the type combo box and the grid's PrinterType cell
        /// formatting.
        /// </summary>
        List<KeyValuePair<string, string>> PrinterTypeList = new List<KeyValuePair<string, string>>();
        public FrmSmallTicketPrinter()
        {
            InitializeComponent();
            
            PrinterTypeList.AddRange(new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("","全部"),
                new KeyValuePair<string, string>("1","订餐"),
            });

        }

        /// <summary>
        /// 初始化页面特殊控件数据，在base.LoadControlData();之前调用
        /// </summary>
        public override void InitializeData()
        {
            TreeType = -1;
            base.InitializeData();

            // The keys "PrinterNo" and "PrinterName" become cbKeyWord.SelectedValue, which GetList
            // inserts as the column name in the where clause.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("PrinterNo", "编号"), new KeyValuePair<string, string>("PrinterName", "名称") }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 of cbKeyWordSec is exact match and index 1 is fuzzy match, following the
            // items set in the designer.
            cbKeyWordSec.SelectedIndex = 0;

            BindingDataToComboBox(cbPrinterType, PrinterTypeList, "key", "value");
            cbPrinterType.SelectedIndex = 0;


            pnlTop.Visible = true;
            ShowMoreQuery = false;
            grid.ReadOnly = false;
            #region 添加显示字段
            FieldList.Clear();
            // A frozen 40-pixel row-number column. GetList skips it when it builds export fields.
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true, ReadOnly = false });
            FieldList.Add(new FieldInfo { Field = "PrinterNo", Title = "编号" });
            FieldList.Add(new FieldInfo { Field = "PrinterName", Title = "名称" });
            FieldList.Add(new FieldInfo { Field = "PrinterType", Title = "设备类型", Width =100 });
            FieldList.Add(new FieldInfo { Field = "Addr", Title = "安装地址", Width = 0 });
            FieldList.Add(new FieldInfo { Field = "CommParameters1", Title = "通讯参数1", Width = 0 });
            FieldList.Add(new FieldInfo { Field = "CommParameters2", Title = "通讯参数2", Width = 0 });
            #endregion
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            // The Format string renders ModifyDate with date and time to the second.
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        /// <summary>
        /// 重写新增菜单方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmSmallTicketPrinterEdit frm = new FrmSmallTicketPrinterEdit();
            frm.Text = "新增小票打印设备信息";
            // The dialog's result is not acted on here. Any reload happens only through this
            // RefreshGrid handler.
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == DialogResult.OK)
            {

            }
        }

        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Clears FileType so that GetList binds the reloaded current page to the grid instead
            // of exporting it.
            FileType = "";
            GetList(Offset, Limit);
        }

        /// <summary>
        /// 重写编辑菜单方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // The pattern match requires the selected grid item to be a SmallTicketPrinter_Info.
            // If validation fails or the type does not match, the user sees the warning.
            if (EditValidated() && GridSelected is SmallTicketPrinter_Info model)
            {
                FrmSmallTicketPrinterEdit frm = new FrmSmallTicketPrinterEdit(model);
                frm.Text = "编辑小票打印设备";
                frm.RefreshGrid += Frm_RefreshGrid;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }
        /// <summary>
        /// 重写删除方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated())
            {
                if (GridSelected is SmallTicketPrinter_Info model)
                {
                    if (!QueryMessage(sender, "确认要删除？"))
                        return;
                    // The service deletes by the record's ID and reports success as a bool. On
                    // success, the current page is reloaded.
                    bool isResult = Create<ISmallTicketPrinterWcfService>().Delete(model.ID);
                    if (isResult)
                    {
                        ShowSuccessTip(this, "删除成功！");
                        GetList(Offset, Limit);
                    }
                    else
                    {
                        ShowWarningTip(this, "删除失败！");
                    }
                    // The log entry is written whether or not the delete succeeded, and it records
                    // the name, number and outcome.
                    WriteLog("删除", $"删除小票打印设备：{model.PrinterName}[{model.PrinterNo}]，操作状态：{(isResult ? "成功" : "失败")}");
                }
                else
                {
                    ShowWarningTip(this, "请选择编辑项");
                }
            }
        }


        protected override object GetList(int offset, int limit)
        {
            try
            {
                // QueryField is cleared on every call, so a normal page load passes an empty field
                // list. Only the export branch below fills it.
                QueryField.Clear();
                bool isfirstpage = true;
                //从文件中取数
                if (!string.IsNullOrEmpty(FileType))
                {
                    //取所有数据导出
                    if (RecordType == 2 || RecordType == 3)
                    {
                        // For RecordType 2 or 3, the paging window is replaced by the
                        // IndexMin..IndexMax range.
                        offset = IndexMin;
                        limit = IndexMax;
                        isfirstpage = false;//取全部数据
                    }
                    //添加显示字段
                    foreach (FieldInfo info in FieldList)
                    {
                        // RowIndex, RowCheck and hidden columns are skipped. Every other field
                        // becomes an alias such as "PrinterNo as '编号',". The trailing comma is
                        // trimmed before the call.
                        if ("RowIndex".Equals(info.Field, StringComparison.OrdinalIgnoreCase)
                       || "RowCheck".Equals(info.Field, StringComparison.OrdinalIgnoreCase)
                       || !(info.Visible)) continue;

                        QueryField.AppendFormat("{0} as '{1}',", info.Field, info.Title);
                    }
                }

                queryWhere.Clear();
                queryWhere.Append("1=1");
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Doubles single quotes so the text stays inside its quoted literal, e.g.
                    // O'Neil becomes O''Neil.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        // Fuzzy mode with column PrinterNo and keyword A1 yields "1=1 and
                        // t.PrinterNo like '%A1%'".
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }

                // The "all" entry has an empty key, so it adds nothing here. Code "1" appends "
                // and t.PrinterType='1'".
                if (!cbPrinterType.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and t.{0}='{1}'","PrinterType", cbPrinterType.SelectedValue);
                }

                // Results are sorted newest first by ModifyDate. Item1 of the returned tuple is
                // the total count and Item2 is the data table.
                var r = Create<ISmallTicketPrinterWcfService>().GetDataTable(queryWhere.ToString(), "t.ModifyDate desc", "", offset, limit, isfirstpage, QueryField.ToString().Trim(','));
                if (!string.IsNullOrEmpty(FileType))
                {
                    // In export mode, the table is written to a file using the form's Text, and
                    // the grid and pager are left untouched.
                    LoadingDataToFile(r.Item2, this.Text, "", FileType, "", "", "");
                }
                else
                {
                    myPagination.CurrPage = offset;
                    myPagination.Count = r.Item1;
                    // The data table is converted to typed models so that GridSelected yields
                    // SmallTicketPrinter_Info for edit and delete.
                    bindingSource.DataSource = ModelConverter.ToList<SmallTicketPrinter_Info>(r.Item2);
                }
                return r;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                // After the exception is shown, the method returns null instead of the result
                // tuple.
                return null;
            }
            finally
            {
                // Runs even after an exception, so the next call pages normally unless FileType is
                // set again.
                FileType = "";
            }
        }
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (e.Value != null)
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsEnabled")
                {
                    // Value 0 shows as disabled, 1 as enabled, and any other number as empty text.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "禁用";
                            break;
                        case 1:
                            e.Value = "启用";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }

                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "PrinterType")
                {
                    int value = Convert.ToInt32(e.Value);
                    foreach (var item in PrinterTypeList)
                    {
                        // The cell's string form is compared with each key. For example, 1 matches
                        // "1" and displays the ordering label, while an unmatched code keeps its
                        // raw value.
                        if (e.Value.ToStringEx() == item.Key)
                        {
                            e.Value = item.Value;
                            break;
                        }
                    }
                }
            }
        }
    }
}
