/*
 * Lists dining cabinet devices in a paged grid, filters them by one keyword field, opens an edit
 * dialog to add or change a device, and deletes the selected one. InitializeData fills the keyword
 * field combo and the grid's column list. GetList turns the keyword controls into a where clause
 * and asks IDiningCabinetWcfService for a DataTable, which it either binds to the grid or, when
 * FileType is set, writes to a file. The edit dialog's RefreshGrid event leads back to GetList
 * with FileType cleared.
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using JALVIVIK.Common;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 就餐餐柜
    /// </summary>
    public partial class FrmDiningCabinet : PageSingle
    {
        public FrmDiningCabinet()
        {
            InitializeComponent();
        }

        public override void InitializeData()
        {
            this.TreeType = -1;

            base.InitializeData();

            // Each key is a column name that GetList puts straight into the where clause as
            // t.{key}; each value is the label the user sees.
            this.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("DiningCabinetNo", "编号"),
                new KeyValuePair<string, string>("DiningCabinetName", "名称"),
                 new KeyValuePair<string, string>("DiningCabinetID", "设备ID"),
            }, "key", "value");

            // Index 0 picks DiningCabinetNo and exact matching ("精确"); index 1 of cbKeyWordSec is
            // the fuzzy match that GetList turns into LIKE.
            this.cbKeyWord.SelectedIndex = 0;
            this.cbKeyWordSec.SelectedIndex = 0;
            this.pnlTop.Visible = true;
            // Turns off the extra query area that the designer switched on.
            this.ShowMoreQuery = false;
            this.grid.ReadOnly = false;
            this.FieldList.Clear();

            // GetList leaves this column and any RowCheck column out when it builds export
            // headings.
            this.FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true, ReadOnly = false });
            this.FieldList.Add(new FieldInfo() { Field = "DiningCabinetNo", Title = "编号" });
            this.FieldList.Add(new FieldInfo() { Field = "DiningCabinetName", Title = "名称" });
            this.FieldList.Add(new FieldInfo() { Field = "DiningCabinetID", Title = "设备ID", Width = 100 });
            this.FieldList.Add(new FieldInfo() { Field = "DiningCabinetAddr", Title = "安装地址", Width = 0 });
            this.FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            // GetList sorts by ModifyDate descending, so the newest changes come first.
            this.FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmDiningCabinetEdit()
            {
                Text = "新增餐柜设备信息"
            };
            // The dialog result is not used; the grid reloads only when the dialog raises
            // RefreshGrid.
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Clearing FileType makes GetList bind to the grid instead of exporting.
            FileType = string.Empty;
            GetList(this.Offset, this.Limit);

        }
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {

            // The warning also appears when EditValidated fails, not only when nothing is
            // selected.
            if (EditValidated() && GridSelected is DiningCabinet_Info info)
            {
                var frm = new FrmDiningCabinetEdit(info)
                {
                    Text = "编辑餐柜设备信息"
                };
                frm.RefreshGrid += Frm_RefreshGrid;
                if (frm.ShowDialog() == DialogResult.OK)
                {

                }
            }
            else
            {
                this.ShowWarningTip(this, "请选择编辑项");
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated())
            {
                if (GridSelected is DiningCabinet_Info info)
                {
                    // If the user cancels, the method returns before the service call and writes
                    // no log entry.
                    if (!QueryMessage(sender, "确认要删除？"))
                    {
                        return;
                    }
                    // On success the current page is reloaded with the same offset and limit.
                    bool result = Create<IDiningCabinetWcfService>().Delete(info.ID);
                    if (result)
                    {
                        this.ShowSuccessTip(this, "删除成功！");
                        GetList(this.Offset, this.Limit);
                    }
                    else
                    {
                        this.ShowWarningTip(this, "删除失败！");
                    }
                    // A log entry is written whether the delete worked or failed, recording the
                    // name, the number and the outcome.
                    WriteLog("删除", string.Format("删除餐柜设备：{0}[{1}]，操作状态：{2}",info.DiningCabinetName,info.DiningCabinetNo , result ? "成功" : "失败"));

                }
                else
                {
                    this.ShowWarningTip(this, "请选择编辑项");
                }
            }
        }


        protected override object GetList(int offset, int limit)
        {
            try
            {
                #region 查询和导出共用的字段处理
                this.QueryField.Clear();
                bool isPage = true;
                // A non-empty FileType means this call is an export, not a grid refresh.
                if (!string.IsNullOrEmpty(FileType))
                {
                    //导出  时按查询条件全部导出
                    if (this.RecordType == 2 || this.RecordType == 3)
                    {
                        // Only for RecordType 2 or 3 are the page bounds replaced by
                        // IndexMin/IndexMax with paging turned off; other exports keep the current
                        // page.
                        offset = this.IndexMin;
                        limit = this.IndexMax;
                        isPage = false;
                    }

                    //导出同时更换表头标题名
                    foreach (FieldInfo item in this.FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible)
                        {
                            continue;
                        }
                        // Builds a list such as "DiningCabinetNo as '编号',DiningCabinetName as
                        // '名称',", whose trailing comma is trimmed at the service call. Outside an
                        // export this stays empty.
                        QueryField.AppendFormat("{0} as '{1}',", item.Field, item.Title);
                    }
                }
                #endregion

                #region 条件处理
                this.queryWhere.Clear();
                this.queryWhere.Append("1=1");
           
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled, so typing a'b in exact mode gives " and
                    // t.DiningCabinetNo='a''b'".
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    // Only index 1 (fuzzy) gives LIKE '%keyword%'; every other index gives an
                    // equality test.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        this.queryWhere.AppendFormat(" and t.{0}='{1}'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                }
                #endregion

                // Item1 is the total matching count used for the pager; Item2 holds the rows of
                // this request.
                Tuple<int, DataTable> result = Create<IDiningCabinetWcfService>().GetDataTable(queryWhere.ToString(), "t.ModifyDate desc", "", offset, limit, isPage, QueryField.ToString().Trim(','));

                if (!string.IsNullOrEmpty(FileType))
                {
                    LoadingDataToFile(result.Item2, this.Text, string.Empty, FileType);
                }
                else
                {

                    this.myPagination.CurrPage = offset;
                    this.myPagination.Count = result.Item1;
                    this.bindingSource.DataSource = result.Item2.ToList<DiningCabinet_Info>();
                }
                return result;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                return null;
            }
            finally
            {
                // Runs even after an exception, so an export request never carries over into the
                // next load.
                FileType = string.Empty;
            }

        }


        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (e.Value != null)
            {
                // Shows the 0/1 IsEnabled values as 禁用/启用; any other number is shown blank.
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsEnabled")
                {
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
            }
        }


    }
}
