/*
 * Shows recharge gift rules in a paged grid, filtered by a keyword that matches the code or name
 * column either exactly or partially. InitializeData fills the keyword selectors and grid columns.
 * GetList builds a where clause from the toolbar, fetches one page through the WCF service,
 * updates the pager and binds the rows. After a successful delete, or when the edit dialog raises
 * RefreshGrid, GetList runs again at the current Offset and Limit. Grid_CellFormatting turns
 * stored integer codes into display text.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmRechargeGift : PageSingle
    {
        public FrmRechargeGift()
        {
            InitializeComponent();
        }
        public override void InitializeData()
        {
            TreeType = -1;
            base.InitializeData();

            #region 工具栏
            // Each key is a column name that GetList inserts after "t." in the where clause, and
            // each value is the caption shown in the dropdown.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("RechargeGiftNo", "编号"),
                new KeyValuePair<string, string>("RechargeGiftName", "名称"),
            }, "key", "value");
            // Index 0 selects the code column and exact matching. GetList does partial matching
            // only at index 1.
            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;
            #endregion
            ShowMoreQuery = false;
            // Clear removes any columns already in the list, so only the ones added below remain.
            // Their Field names match the DataPropertyName checks in Grid_CellFormatting. N2 shows
            // two decimals, e.g. 1234.5 becomes 1,234.50 with the current culture's separators.
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "RechargeGiftNo", Title = "编号", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "RechargeGiftName", Title = "名称", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "CardsName", Title = "赠送卡级别", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "GiftType", Title = "赠送类型", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "TradingWallet", Title = "交易入账钱包", Width = 140 });
            FieldList.Add(new FieldInfo { Field = "GiftWallet", Title = "赠送入账钱包", Width = 140 });
            FieldList.Add(new FieldInfo { Field = "StartTime", Title = "开始时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "EndTime", Title = "结束时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "StartAmount", Title = "起始金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "EndAmount", Title = "结束金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "GiftAmount", Title = "赠送金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "GiftRatio", Title = "赠送比例", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IsEnabled", Title = "状态", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmRechargeGiftEdit();
            frm.Text = "新增优惠管理";
            // The OK branch below is empty, so the grid reloads only when the dialog raises
            // RefreshGrid.
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == DialogResult.OK)
            {

            }
        }
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            GetList(Offset, Limit);
        }
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // Opens the dialog only if EditValidated passes and the selected row is a
            // RechargeGift_Info. Otherwise it shows a warning.
            if (EditValidated() && GridSelected is RechargeGift_Info info)
            {
                var frm = new FrmRechargeGiftEdit(info);
                frm.Text = "编辑优惠管理";
                frm.RefreshGrid += Frm_RefreshGrid;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项", 1000, true);
            }
        }
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated() && GridSelected is RechargeGift_Info info)
            {
                // If the user cancels here, the method returns with no service call and no log
                // entry.
                if (!QueryMessage(sender, "确认要删除？")) return;
                var service = Create<IRechargeGiftWcfService>();
                var r = service.Delete(info.ID);
                if (r)
                {
                    ShowSuccessTip(this, "删除成功！", 1000, true);
                    GetList(Offset, Limit);
                }
                else
                {
                    ShowWarningTip(this, "删除失败！", 1000, true);
                }
                // The log entry is written for both outcomes, after the tip is shown, and records
                // the name, the code and whether the delete succeeded.
                WriteLog("删除", $"删除优惠管理：{info.RechargeGiftName}[{info.RechargeGiftNo}]，操作状态：{(r ? "成功" : "失败")}", 1, "");
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项", 1000, true);
            }
        }

        protected override object GetList(int offset, int limit)
        {
            try
            {
                // The where clause is rebuilt on every call. The "1=1" start lets each optional
                // condition begin with " and".
                queryWhere.Clear();
                queryWhere.Append($"1=1");
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled so the keyword stays inside its SQL literal. For
                    // example, O'Neil becomes 'O''Neil'.
                    var keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        // Partial mode wraps the keyword in % wildcards, so abc becomes like
                        // '%abc%'.
                        queryWhere.Append($" and t.{cbKeyWord.SelectedValue} like '%{keyWord}%'");
                    }
                    else
                    {
                        queryWhere.Append($" and t.{cbKeyWord.SelectedValue}='{keyWord}'");
                    }
                }
                var service = Create<IRechargeGiftWcfService>();
                // Rows are sorted by RechargeGiftNo ascending. Item1 feeds the pager count, and
                // Item2 is converted to RechargeGift_Info objects for binding.
                var data = service.GetDataTable(queryWhere.ToString(), "t.RechargeGiftNo asc", "", offset, limit, true, "");
                myPagination.CurrPage = offset;
                myPagination.Count = data.Item1;
                bindingSource.DataSource = ModelConverter.ToList<RechargeGift_Info>(data.Item2);
                return data;
            }
            catch (Exception ex)
            {
                // When an exception is raised, the pager and binding source keep whatever values
                // they had already been given, and null is returned.
                this.ShowException(this, ex);
                return null;
            }
        }
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            // For null values, only CardsName is replaced, with "全部". Nulls in other columns are
            // left as they are.
            if (e.Value != null)
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsEnabled")
                {
                    // Convert.ToInt32 accepts any numeric cell type. Codes outside the listed
                    // cases show as blank, e.g. IsEnabled 2 becomes "".
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: e.Value = "禁用"; break;
                        case 1: e.Value = "启用"; break;
                        default: e.Value = ""; break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "GiftType")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: e.Value = "按比例"; break;
                        case 1: e.Value = "按金额"; break;
                        default: e.Value = ""; break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "TradingWallet" || grid.Columns[e.ColumnIndex].DataPropertyName == "GiftWallet")
                {
                    // Both wallet columns share one mapping of codes 0 to 2.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: e.Value = "现金"; break;
                        case 1: e.Value = "补贴"; break;
                        case 2: e.Value = "赠送"; break;
                        default: e.Value = ""; break;
                    }
                }
            }
            else
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "CardsName")
                {
                    e.Value = "全部";
                }
            }
        }

    }
}
