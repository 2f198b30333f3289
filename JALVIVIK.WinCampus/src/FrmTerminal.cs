/*
 * Lists terminal devices in a paged grid, building a where clause from the keyword controls and
 * fetching rows through the terminal service. InitializeData sets up the base toolbar and adds
 * three extra buttons: time segments, import and blacklist initialisation. It also fills the
 * keyword field choices and defines the grid columns in FieldList. GetList has two modes, chosen
 * by the shared FileType field: when it is empty it fills the pager and binding source; when it is
 * set it builds a column projection and writes the rows to a file. The finally block clears
 * FileType after every call, so the next reload goes back to grid mode. Add, edit and delete open
 * dialogs or call the service, then reload the current page through GetList.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

#endregion

namespace JALVIVIK.WinCampus
{
    /// <summary>
    /// 终端设备类
    /// </summary>
    public partial class FrmTerminal : PageSingle
    {
        public FrmTerminal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the toolbar, search controls and grid columns. TreeType is assigned before the
        /// base initialisation runs, so any use of it there already sees -1.
        /// </summary>
        public override void InitializeData()
        {
            TreeType = -1;
            base.InitializeData();
            //可用：新增、编辑、删除、刷新、关闭、浏览、导出
            SetBtnVisible(true, true, true, true, false, true, false);

            var btnTerminalTime = new UISymbolButton()
            {
                Cursor = System.Windows.Forms.Cursors.Hand,
                FillColor = System.Drawing.Color.FromArgb(3, 169, 153),
                FillHoverColor = System.Drawing.Color.FromArgb(3, 185, 168),
                FillPressColor = System.Drawing.Color.FromArgb(3, 146, 133),
                FillSelectedColor = System.Drawing.Color.FromArgb(3, 146, 133),
                Font = new System.Drawing.Font("微软雅黑", 12F),
                Name = "btnTerminalTime",
                RectColor = System.Drawing.Color.FromArgb(3, 169, 153),
                RectHoverColor = System.Drawing.Color.FromArgb(3, 185, 168),
                RectPressColor = System.Drawing.Color.FromArgb(3, 146, 133),
                RectSelectedColor = System.Drawing.Color.FromArgb(3, 146, 133),
                Size = new System.Drawing.Size(90, 35),
                Style = UIStyle.Custom,
                StyleCustomMode = true,
                Symbol = 61463,
                Text = "时间段",
            };
            // Opens the time segment dialog for the selected row. GridSelected is cast to
            // Terminal_Info; a null result, meaning no row or another type, only shows a warning.
            // The grid is not reloaded after this dialog closes.
            btnTerminalTime.Click += delegate(object s, EventArgs e)
            {
                var terminalinfo = GridSelected as Terminal_Info;
                if (terminalinfo != null)
                {
                    var frm = new FrmTerminalTimeEdit(terminalinfo);
                    frm.Text = "终端时间段";
                    frm.ShowDialog();
                }
                else
                {
                    ShowWarningTip(this, "请选择操作项");
                }

            };
            // The flow panel is widened by the button width plus a 5 pixel gap, for example 90 + 5
            // = 95, so the added button has room beside the existing ones.
            flPnlLeft.Controls.Add(btnTerminalTime);
            this.flPnlLeft.Width += btnTerminalTime.Width + 5;

            var btnLoad = new UISymbolButton()
            {
                Cursor = System.Windows.Forms.Cursors.Hand,
                Font = new System.Drawing.Font("微软雅黑", 12F),
                Name = "btnLoad",
                Size = new System.Drawing.Size(75, 35),
                Style = UIStyle.Green,
                StyleCustomMode = true,
                Symbol = 61587,
                Text = "导入",
            };
            // Reloads only when the import dialog returns OK. Imported rows can change the count
            // and order, so the view jumps back to the first page instead of staying on the
            // current one.
            btnLoad.Click += delegate(object s, EventArgs e)
            {
                var frm = new FrmTerminalLoad();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Offset holds a page number here, since the same value is given to the
                    // pager's CurrPage, so 1 means the first page.
                    Offset = 1;
                    myPagination.CurrPage = Offset;
                    GetList(Offset, Limit);
                }
            };
            flPnlLeft.Controls.Add(btnLoad);
            this.flPnlLeft.Width += btnLoad.Width + 5;

            var btnIni = new UISymbolButton()
            {
                Cursor = System.Windows.Forms.Cursors.Hand,
                Font = new System.Drawing.Font("微软雅黑", 12F),
                Name = "btnIni",
                Size = new System.Drawing.Size(135, 35),
                Style = UIStyle.Orange,
                StyleCustomMode = true,
                Symbol = 61504,
                Text = "初始化黑名单",
            };
            // Asks the blacklist service to initialise the selected terminal, identified by both
            // its terminal number and its machine serial code. If EditValidated returns false, the
            // handler stops before touching the selection.
            btnIni.Click += delegate(object s, EventArgs e)
            {
                Terminal_Info terminalinfo;
                if (EditValidated())
                {
                    terminalinfo = GridSelected as Terminal_Info;
                }
                else
                {
                    return;
                }

                if (terminalinfo != null)
                {
                    bool ret = Create<IBWListWcfService>().IniBWList(terminalinfo.TerminalNo, terminalinfo.TerminalCode);
                    if (ret)
                    {
                        // The tip text is built from the button caption, so changing Text also
                        // changes this message, for example "初始化黑名单成功".
                        ShowSuccessTip(this, btnIni.Text + "成功");
                    }
                    else
                    {
                        ShowWarningTip(this, btnIni.Text + "失败");
                    }
                }
                else
                {
                    ShowWarningTip(this, "请选择编辑项");
                }
            };
            flPnlLeft.Controls.Add(btnIni);
            this.flPnlLeft.Width += btnIni.Width + 5;
            #region 查询
            // Each key is a column name that GetList inserts into the where clause as t.{key}.
            // Each value is the label shown in the drop-down.
            BindingDataToComboBox(cbKeyWord,
                new List<KeyValuePair<string, string>>()
                 {
                    new KeyValuePair<string,string>("TerminalCode","机器序列号"),
                    new KeyValuePair<string,string>("TerminalNo","终端号"),
                    new KeyValuePair<string,string>("TerminalName","终端名称"),
                 }
                , "key", "value"
                );
            #endregion 查询

            // The defaults are the first field (machine serial number) and index 0 of
            // cbKeyWordSec, which GetList treats as an exact match; index 1 switches to a like
            // search.
            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;
            this.ShowMoreQuery = false;

            #region 表格字段列表

            // Clearing first replaces any columns the base set up. The order of the Add calls
            // below becomes the column order in the grid and in exports.
            FieldList.Clear();

            FieldList.Add(new FieldInfo() { Field = "BusinessName", Title = "营业网点", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "TerminalCode", Title = "机器序列号", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "TerminalNo", Title = "终端号", Width = 100, });
            FieldList.Add(new FieldInfo() { Field = "TerminalName", Title = "终端名称", Width = 100, });
            FieldList.Add(new FieldInfo() { Field = "TerminalTypeName", Title = "终端类型", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "CommMode", Title = "通讯方式", Width = 100, });
            FieldList.Add(new FieldInfo() { Field = "IPSerialNo", Title = "COM口号/IP/网络名称", Width =180 });
            FieldList.Add(new FieldInfo() { Field = "BaudRatePort", Title = "波特率/端口号/密码", Width =180 });
            FieldList.Add(new FieldInfo() { Field = "Purchase", Title = "用途", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "Address", Title = "安放地址", Width = 100 });

            FieldList.Add(new FieldInfo() { Field = "TimeName", Title = "进出时段", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "SingleCardInterval", Title = "单卡间隔", Width = 100 });

            FieldList.Add(new FieldInfo() { Field = "IPAddress", Title = "终端IP地址", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "SubnetMask", Title = "子网掩码", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "MacAddress", Title = "Mac地址", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "Gateway", Title = "网关", Width = 140, });
            FieldList.Add(new FieldInfo() { Field = "IsOnline", Title = "在线状态", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "LastIP", Title = "最后在线IP", Width = 140 });
            // Format is applied to date columns so times show to the second.
            FieldList.Add(new FieldInfo() { Field = "LastTime", Title = "最后在线时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "IsCardTypelimit", Title = "卡类型限制", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IsCardTypeCount", Title = "卡类型限次", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IsCardTypeTerminal", Title = "卡类终端限制", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "IsEnabled", Title = "状态", Width = 100 });

            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100, });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            #endregion
        }

        /// <summary>
        /// The grid is reloaded through the RefreshGrid event raised by the edit form, not through
        /// the dialog result, so the OK branch is left empty.
        /// </summary>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var Frm = new FrmTerminalEdit();
            Frm.Text = "新增终端";
            Frm.RefreshGrid += Frm_RefreshGrid;
            if (Frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// FileType is cleared before reloading so GetList takes the grid path and does not write a
        /// file. The current page and page size are kept.
        /// </summary>
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            FileType = "";
            GetList(Offset, Limit);
        }

        /// <summary>
        /// Edits the selected terminal in the same dialog used for adding, passing the row so the
        /// form opens pre-filled. The reload again comes from RefreshGrid.
        /// </summary>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            Terminal_Info terminalinfo;
            if (EditValidated())
            {
                terminalinfo = GridSelected as Terminal_Info;
            }
            else
            {
                return;
            }

            if (terminalinfo != null)
            {
                var Frm = new FrmTerminalEdit(terminalinfo);
                Frm.Text = "编辑终端";
                Frm.RefreshGrid += Frm_RefreshGrid;
                if (Frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }

        /// <summary>
        /// Deletes the selected terminal after DeleteValidated and a user confirmation. The service
        /// delete uses the row ID. On success the current page is reloaded.
        /// </summary>
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            Terminal_Info terminalinfo;
            if (DeleteValidated())
            {
                terminalinfo = GridSelected as Terminal_Info;
            }
            else
            {
                return;
            }

            if (terminalinfo != null)
            {
                var msg = "确认要删除？";
                if (!QueryMessage(sender, msg))
                {
                    return;
                }

                bool ret = this.Create<ITerminalWcfService>().Delete(terminalinfo.ID);
                if (ret)
                {
                    this.ShowSuccessTip(this, "删除成功！");
                    GetList(Offset, Limit);
                }
                else
                {
                    this.ShowWarningTip(this, "删除失败！");
                }

                // The log entry is written whether the delete succeeded or failed. It records the
                // serial code and terminal number along with the outcome.
                WriteLog("删除", string.Format("删除终端：{0}[{1}]，操作状态：{2}", terminalinfo.TerminalCode, terminalinfo.TerminalNo, ret ? "成功" : "失败"), 1, "");
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }

        /// <summary>
        /// Queries one page of terminals, or the rows for an export when FileType is set. It
        /// returns the service tuple, whose Item1 is the total count and Item2 the data table, or
        /// null after showing an exception.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();
                // isCount tells the service whether to compute the total row count. That count is
                // skipped only for the export ranges below.
                var isCount = true;
                if (!string.IsNullOrEmpty(FileType))
                {
                    // For RecordType 2 or 3, the paging arguments are replaced by IndexMin and
                    // IndexMax and no count is requested.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        isCount = false;
                    }
                    foreach (var item in FieldList)
                    {
                        // The helper columns RowIndex and RowCheck, and any hidden column, are
                        // left out of the projection, so the file holds only visible data columns.
                        if (("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase)) || !item.Visible)
                        {
                            continue;
                        }
                        if ("IsEnabled".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || "IsCardTypelimit".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || "IsCardTypeCount".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || "IsCardTypeQuota".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || "IsCardTypeTimeConsum".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || "IsCardTypeDiscount".Equals(item.Field, StringComparison.OrdinalIgnoreCase)
                            || "IsCardTypeTerminal".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Flag columns become text in the query itself; any value other than 0
                            // or 1 yields null. Example: IsEnabled titled 状态 produces "case
                            // IsEnabled when 0 then '禁用' when 1 then '启用' end as '状态',".
                            QueryField.AppendFormat("case {0} when 0 then '禁用' when 1 then '启用' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("CommMode".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            QueryField.AppendFormat("case {0} when 0 then 'COM口通讯' when 1 then 'TCP通信' when 2 then '无线通讯' end as '{1}',", item.Field, item.Title);
                        }
                        else if ("DeductionPriority".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Builds one when branch per pair from Util.GetDeductionPriority, then
                            // adds a final branch mapping 0 to 卡级别.
                            QueryField.AppendFormat("case {0} ", item.Field);
                            foreach (var k in Util.GetDeductionPriority())
                            {
                                QueryField.AppendFormat("when {0} then '{1}' ", k.Key, k.Value);
                            }
                            QueryField.AppendFormat("when 0 then '卡级别' end as '{0}',", item.Title);
                        }
                        else if ("ConsumptionModeText".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // The display column ConsumptionModeText is computed from the stored
                            // ConsumptionMode column, using pairs from Util.GetConsumptionModel
                            // plus a branch for 0.
                            QueryField.AppendFormat("case {0} ", "ConsumptionMode");
                            foreach (var k in Util.GetConsumptionModel())
                            {
                                QueryField.AppendFormat("when {0} then '{1}' ", k.Key, k.Value);
                            }
                            QueryField.AppendFormat("when 0 then '卡级别' end as '{0}',", item.Title);
                        }
                        else
                        {
                            // A slash in a title is replaced in the alias, so "COM口号/IP/网络名称"
                            // becomes "COM口号或IP或网络名称".
                            QueryField.AppendFormat("{0} as '{1}',", item.Field, item.Title.Replace("/","或"));
                        }
                    }
                }

                queryWhere.Clear();
                // Starting with 1=1 lets every filter, including those added by
                // GetPermissionsList, be appended as " and ...".
                queryWhere.Append("1=1");
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled so the keyword stays inside the quoted literal;
                    // for example, a'b becomes a''b.
                    var keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex==1)
                    {
                        // Fuzzy mode wraps the keyword in percent signs. Example: TerminalNo with
                        // keyword 12 adds " and t.TerminalNo like '%12%'".
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }
                queryWhere = GetPermissionsList(queryWhere);
                // The terminal number is cast to int for sorting, so "9" comes before "10" instead
                // of after it as in text order.
                Orderby = "cast(t.TerminalNo as int) asc";
                // The trailing comma left by the projection loop is trimmed. In grid mode
                // QueryField stays empty and an empty string is passed.
                var ret = Create<ITerminalWcfService>().GetDataTable(queryWhere.ToString(), Orderby, Groupby, offset, limit, isCount, QueryField.ToString().Trim(','));


                if (!string.IsNullOrEmpty(FileType))
                {
                    LoadingDataToFile(ret.Item2, Text, "", FileType);
                }
                else
                {
                    //绑定分页
                    myPagination.CurrPage = offset;
                    // Item1 sets the pager total. Item2 is converted to Terminal_Info objects, so
                    // GridSelected can later be cast back to that type.
                    myPagination.Count = ret.Item1;
                    bindingSource.DataSource = ret.Item2.ToList<Terminal_Info>();
                }
                return ret;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both file type fields are reset even after an exception, so a failed export does
                // not turn the next reload into another export.
                PrintFileType = "";
                FileType = "";
            }
        }


        /// <summary>
        /// Shows text for the numeric flag and communication mode columns, using the same mappings
        /// that GetList uses in its SQL. Null cells are left as they are. Numbers outside the
        /// mapped values are shown blank instead of as the raw number.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (e.Value!=null)
            {
                if ((grid.Columns[e.ColumnIndex].DataPropertyName == "IsEnabled")
                    || (grid.Columns[e.ColumnIndex].DataPropertyName == "IsCardTypelimit")
                            || (grid.Columns[e.ColumnIndex].DataPropertyName == "IsCardTypeCount")
                            || (grid.Columns[e.ColumnIndex].DataPropertyName == "IsCardTypeQuota")
                            || (grid.Columns[e.ColumnIndex].DataPropertyName == "IsCardTypeTimeConsum")
                            || (grid.Columns[e.ColumnIndex].DataPropertyName == "IsCardTypeDiscount")
                            || (grid.Columns[e.ColumnIndex].DataPropertyName == "IsCardTypeTerminal")
                    )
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
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "CommMode")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "COM口通讯";
                            break;
                        case 1:
                            e.Value = "TCP通信";
                            break;
                        case 2:
                            e.Value = "无线通讯";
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
