/*
 * Shows trading-time attribute records from ITradingTimeAttributeWcfService in a paged grid, with
 * a keyword filter, add and edit dialogs, and delete. GetList turns the keyword controls into a
 * where clause, asks the service for one page, and puts the total count into myPagination and the
 * rows into bindingSource. The add and edit dialogs call back through their RefreshGrid event,
 * which reruns GetList with the current Offset and Limit. A successful delete reloads the grid the
 * same way.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    public partial class FrmTradingTimeAttribute : PageSingle
    {
        #region 构造函数
        public FrmTradingTimeAttribute()
        {
            InitializeComponent();

            // Each key is the column name that GetList puts into the where clause, and each value
            // is the text shown, so SelectedValue gives the column name.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("TimeAttributesNo","编号"),
                new KeyValuePair<string, string>("TimeAttributesName","名称")
            }, "key", "value");
            // Picks a default so that SelectedValue and SelectedIndex always have a value when
            // GetList reads them; index 0 of cbKeyWordSec is exact match.
            cbKeyWord.SelectedIndex = 0;

            cbKeyWordSec.SelectedIndex = 0;

            // Replaces the true value set in InitializeComponent.
            ShowMoreQuery = false;
        }
        #endregion

        public override void InitializeData()
        {
            // Set before base.InitializeData runs, so any use of it there sees -1.
            TreeType = -1; //树类型
            base.InitializeData();

            // Cleared after the base call, so the grid columns are only the ones added below; N2
            // and the date pattern are standard .NET format strings.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "TimeAttributesNo", Title = "编号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "TimeAttributesName", Title = "名称", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "FirstConsumAmount", Title = "首次消费额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "SecondConsumAmount", Title = "二次消费额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "MultipleConsumAmount", Title = "多次消费额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "Subsidies", Title = "补贴金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "Timelimit", Title = "时段限额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "TimeCount", Title = "时段限次", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "SingleTimelimit", Title = "单笔限额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "DiscountLimited", Title = "折扣限次", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "DiscountRate", Title = "折扣", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });

        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmTradingTimeAttributeEdit frm = new FrmTradingTimeAttributeEdit();
            frm.Text = "新增时段属性";
            // The OK branch below is empty, so only this event refreshes the grid after a save.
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
            // Both the base check and a selected TradingTimeAttribute_Info row are needed;
            // otherwise only a warning is shown.
            if (EditValidated() && GridSelected is TradingTimeAttribute_Info model)
            {
                FrmTradingTimeAttributeEdit frm = new FrmTradingTimeAttributeEdit(model);
                frm.Text = "编辑时段属性";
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
            if (DeleteValidated() && GridSelected is TradingTimeAttribute_Info model)
            {
                // Cancelling returns before the service call, so nothing is deleted and no log is
                // written.
                if (!QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }
                bool result = Create<ITradingTimeAttributeWcfService>().Delete(model.ID);
                if (result)
                {
                    ShowSuccessTip(this, "删除成功！");
                    GetList(Offset, Limit);
                }
                else
                {
                    ShowWarningTip(this, "删除失败！");
                }

                // The log is written on success and on failure, with the outcome in its text.
                WriteLog("删除", string.Format("删除时段属性：{0}[{1}]，操作状态：{2}",
                    model.TimeAttributesName, model.TimeAttributesNo, result ? "成功" : "失败"));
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
                // Reset on each call so filters from earlier searches don't pile up; "1=1" lets
                // every filter start with " and".
                queryWhere.Clear();
                queryWhere.Append("1=1");

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Doubles single quotes because the keyword goes inside a SQL string literal,
                    // e.g. O'Neil becomes O''Neil.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    // Index 1 is fuzzy matching: column TimeAttributesNo with keyword 01 adds "
                    // and t.TimeAttributesNo like '%01%'".
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }

                Orderby = "t.TimeAttributesNo desc";
                var result = Create<ITradingTimeAttributeWcfService>().GetDataTable(queryWhere.ToString(), Orderby, Groupby, offset, limit);

                // Item1 is the total row count used by the pager, and Item2 is the table turned
                // into the bound list.
                myPagination.CurrPage = offset;
                myPagination.Count = result.Item1;
                bindingSource.DataSource = ModelConverter.ToList<TradingTimeAttribute_Info>(result.Item2);
                return result;

            }
            catch (Exception ex)
            {
                // On failure the exception is shown, null is returned, and the grid keeps its old
                // rows.
                ShowException(this, ex);
                return null;
            }
        }
    }
}
