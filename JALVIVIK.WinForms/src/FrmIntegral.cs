/*
 * Shows enabled integral rules in a paged grid and supports adding, editing and deleting them.
 * Column definitions are set up in InitializeData, and GetList fills the grid from
 * IIntegralWcfService. Add and edit open FrmIntegralEdit and subscribe to its RefreshGrid event,
 * so the grid reloads the current page whenever the dialog raises it. Deletion asks for
 * confirmation, calls the service, and then writes an operation log whether the delete succeeded
 * or not.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 门店- 积分赠送
    /// </summary>
    public partial class FrmIntegral : PageSingle
    {

        public FrmIntegral()
        {
            InitializeComponent();
        }

        public override void InitializeData()
        {
            // TreeType is assigned before the base call so the base initialization already sees
            // the value.
            TreeType = -1;
            base.InitializeData();

            // Clearing first stops repeated initialization from adding duplicate columns.
            this.FieldList.Clear();
            this.FieldList.Add(new FieldInfo() { Field = "CardsName", Title = "卡级别", Width = 100 });
            this.FieldList.Add(new FieldInfo() { Field = "IntegralTypeText", Title = "积分类型", Width = 100 });
            this.FieldList.Add(new FieldInfo() { Field = "IntegralMethodText", Title = "积分方式", Width = 100 });
            // The N2 format shows two decimals with group separators, so 1234.5 is displayed as
            // 1,234.50 under an invariant-style culture.
            this.FieldList.Add(new FieldInfo() { Field = "StartAmount", Title = "起始金额", Width = 100, Format = "N2" });
            this.FieldList.Add(new FieldInfo() { Field = "EndAmount", Title = "结束金额", Width = 100, Format = "N2" });
            this.FieldList.Add(new FieldInfo() { Field = "Integral", Title = "积分值", Width = 100 });
            this.FieldList.Add(new FieldInfo() { Field = "IntegralDesc", Title = "积分说明" });
            this.FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            this.FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmIntegralEdit();
            frm.Text = "新增积分信息";
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Reloads with the grid's current Offset and Limit, so the user stays on the same page
        /// after saving.
        /// </summary>
        void Frm_RefreshGrid(object sender, EventArgs e)
        {
            GetList(Offset, Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // Shows the warning tip below if validation fails or the selected row is not an
            // Integral_Info.
            if (EditValidated() && GridSelected is Integral_Info md)
            {
                var frm = new FrmIntegralEdit(md);
                frm.Text = "编辑积分信息";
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

        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated() && GridSelected is Integral_Info md)
            {
                // Cancelling returns before any service call or log entry is made.
                if (!QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }

                // Delete returns a bool, which decides the tip shown, whether the grid reloads,
                // and the status written into the log.
                var rst = Create<IIntegralWcfService>().Delete(md.ID);
                if (rst)
                {
                    this.ShowSuccessTip(this, "删除成功！");
                    GetList(Offset, Limit);
                }
                else
                {
                    this.ShowWarningTip(this, "删除失败！");
                }

                // The log records the deleted row's field values with labels; a null card level is
                // written as "全部", matching how the grid displays it.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0}:{1},", "卡级别", md.CardsName ?? "全部");
                sb.AppendFormat("{0}:{1},", "积分类型", md.IntegralTypeText);
                sb.AppendFormat("{0}:{1},", "积分方式", md.IntegralMethodText);
                sb.AppendFormat("{0}:{1},", "积分值", md.Integral);
                sb.AppendFormat("{0}:{1},", "起始金额", md.StartAmount);
                sb.AppendFormat("{0}:{1},", "结束金额", md.EndAmount);
                sb.AppendFormat("{0}:{1},", "积分说明", md.IntegralDesc);
                WriteLog("删除", string.Format("删除积分信息：{0}。操作状态：{1}", sb.ToString(), rst ? "成功" : "失败"));
            }
            else
            {
                this.ShowWarningTip(this, "请选择编辑项");
            }
        }

        protected override object GetList(int offset, int limit)
        {
            try
            {
                // Only rows with IsEnabled=1 are requested, newest modification first. The result
                // is a tuple: Item1 is the total row count for the pager, Item2 is the page's
                // table.
                var rst = Create<IIntegralWcfService>().GetDataTable("t.IsEnabled=1", "t.ModifyDate desc", "", offset, limit, true);
                myPagination.CurrPage = offset;
                myPagination.Count = rst.Item1;
                var dt = ModelConverter.ToList<Integral_Info>(rst.Item2);
                bindingSource.DataSource = dt;

                return rst;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                // On failure the exception is shown to the user and null is returned instead of
                // the tuple.
                return null;
            }
        }

        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);

            // Matching on DataPropertyName ties the rule to the bound field rather than the
            // column's name or position.
            var propertyName = grid.Columns[e.ColumnIndex].DataPropertyName;
            switch (propertyName)
            {
                case "CardsName":
                    // Both null and DBNull.Value are checked, because a value coming from a data
                    // table may use either form for an empty card level.
                    if (Equals(e.Value, null) || Equals(e.Value, DBNull.Value))
                    {
                        e.Value = "全部";
                    }
                    break;
            }
        }


    }
}
