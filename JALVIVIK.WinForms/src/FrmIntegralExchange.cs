/*
 * Shows integral-exchange records in a paged grid, filtered by a keyword matched against one of
 * three member fields, and lets the user add records through an edit dialog or delete the selected
 * one. GetList builds a SQL where clause from the keyword controls, fetches a count and a page of
 * rows from the WCF service, and binds them to the grid. Both the add dialog's RefreshGrid event
 * and a successful delete call GetList again with the current Offset and Limit, and InitializeData
 * defines the grid columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.WinUtils;
using JALVIVIK.Models ;
using JALVIVIK.IWcfService;
using JALVIVIK.Common;

namespace JALVIVIK.WinForms
{
    public partial class FrmIntegralExchange : PageSingle
    {
        public FrmIntegralExchange()
        {
            InitializeComponent();
            pnlTop.Visible = true;
            // Keys are column names that GetList inserts directly into the where clause as
            // t.{key}; values are the labels the user sees.
            this.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() {
                    new KeyValuePair<string, string>("MemberNo", "人员编号"),
                    new KeyValuePair<string, string>("MemberName", "人员姓名"),
                    new KeyValuePair<string, string>("MemberCardNo", "卡号")
                }, "key", "value");
            // Index 0 makes MemberNo the default search field and exact matching the default mode,
            // so GetList always finds a selected value.
            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;

            ShowMoreQuery = false;
            SetBtnVisible(true, true, false, true, false, false, false);
        }

        public override void InitializeData()
        {
            TreeType = -1;
            base.InitializeData();
            // The base columns are replaced, and the order of the adds sets the column order;
            // ExchangeReason is given no width.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "MemberNo", Title = "人员编号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MemberName", Title = "人员姓名", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "MemberCardNo", Title = "卡号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "GiftNo", Title = "礼品编号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "GiftName", Title = "礼品名称", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "Integral", Title = "兑换积分", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ExchangeReason", Title = "兑换原因" });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmIntegralExchangeEdit();
            frm.Text = "新增积分兑换";
            // The grid is refreshed through this event rather than through the dialog result, so
            // the OK branch below does nothing.
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == DialogResult.OK)
            {

            }
        }

        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            GetList(Offset, Limit);
        }

        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (this.DeleteValidated())
            {
                // The as cast yields null when the selection is not an IntegralExchange_Info, and
                // then the method does nothing.
                var obj = GridSelected as IntegralExchange_Info;
                if (obj != null)
                {
                    if (!this.QueryMessage(sender, "确认要删除？"))
                    {
                        return;
                    }
                    #region 调用接口示例
                    bool b = Create<IIntegralExchangeWcfService>().Delete(obj.ID);
                    if (b)
                    {
                        ShowSuccessTip(this, "删除成功！");
                        GetList(Offset, Limit);
                    }
                    else
                    {
                        ShowWarningTip(this, "删除失败！");
                    }
                    // The log entry is written whether or not the delete worked; null text fields
                    // print as empty and a null Integral as 0, and the success or failure word
                    // follows the field list.
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendFormat("{0}:{1},", "编号", obj.MemberNo ?? "");
                    sb.AppendFormat("{0}:{1},", "姓名", obj.MemberName ?? "");
                    sb.AppendFormat("{0}:{1},", "卡号", obj.MemberCardNo ?? "");
                    sb.AppendFormat("{0}:{1},", "礼品名称", obj.GiftName ?? "");
                    sb.AppendFormat("{0}:{1},", "兑换积分", obj.Integral ?? 0);
                    sb.AppendFormat("{0}:{1},", "兑换", obj.ExchangeReason ?? "");
                    WriteLog("删除", string.Format("删除积分兑换：{0}{1}。操作状态：", sb.ToString(), (b ? "成功" : "失败")), 1, "");

                    #endregion
                }
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }

        protected override object GetList(int offset, int limit)
        {
            try
            {
                // The builder is reset on every call, and 1=1 lets each filter begin with " and".
                queryWhere.Clear();
                queryWhere.Append("1=1");
                //关键词查询
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled to keep the keyword inside the SQL literal, so
                    // O'Neil becomes O''Neil.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    // Index 1 is fuzzy, giving t.MemberName like '%Li%'; any other index gives an
                    // exact match such as t.MemberNo='A01'.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }
                Orderby = "t.ModifyDate desc";
                #region 调用接口示例
                var resp = Create<IIntegralExchangeWcfService>().GetDataTable(this.queryWhere.ToString(), Orderby, Groupby, offset, limit, true, "");
                // Item1 of the reply is the total row count for the pager, and Item2 holds the
                // rows for the current page.
                myPagination.CurrPage = offset;
                myPagination.Count = resp.Item1;
                bindingSource.DataSource = ModelConverter.ToList<IntegralExchange_Info>(resp.Item2);
                return resp;
                #endregion
            }
            catch (Exception ex)
            {
                // On any failure the error is shown, null is returned, and the grid keeps its
                // previous data.
                ShowException(this, ex);
                return null;
            }
        }
    }
}
