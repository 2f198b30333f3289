/*
 * Lists gifts in a paged grid with a keyword filter, and opens FrmGiftEdit to add or edit. Delete
 * goes through IGiftWcfService and is logged. GetList serves two paths that FileType selects. When
 * FileType is empty, it binds one page of Gift_Info rows and the total count to the grid. When
 * FileType is set, it queries the columns in FieldList under their titles and hands the table to
 * LoadingDataToFile for export. Both add and edit dialogs reload the list through Frm_RefreshGrid.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmGift : PageSingle
    {
        public FrmGift()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void InitializeData()
        {
            // TreeType is assigned before base.InitializeData so the base setup sees it.
            this.TreeType = -1;
            base.InitializeData();
            base.SetBtnVisible(true, true, true, true, false, true, false);

            // The keys are the column names inserted into the where clause in GetList; the values
            // are the labels shown.
            this.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string,string>("GiftNo", "编号"),
                new KeyValuePair<string,string>("GiftName", "名称"),
            }, "key", "value");

            // The defaults search by gift number with the first match mode, which GetList treats
            // as exact equality.
            this.cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;
            this.ShowMoreQuery = false;

            // FieldList defines the grid columns and, in export mode, the selected columns and
            // their headers. Remarks has no explicit width.
            this.FieldList.Clear();
            this.FieldList.Add(new FieldInfo() { Field = "GiftNo", Title = "礼品编号", Width = 100 });
            this.FieldList.Add(new FieldInfo() { Field = "GiftName", Title = "礼品名称", Width = 150 });
            this.FieldList.Add(new FieldInfo() { Field = "Integral", Title = "积分值", Width = 100 });
            this.FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            this.FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            this.FieldList.Add(new FieldInfo() { Field = "Remarks", Title = "备注" });
        }

        /// <summary>
        /// 新增信息
        /// </summary>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmGiftEdit frm = new FrmGiftEdit();
            frm.Text = "新增礼品信息";
            frm.RefreshGrid += new EventHandler(Frm_RefreshGrid);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
            }
        }

        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Clearing FileType makes GetList rebind the grid instead of exporting again.
            this.FileType = "";
            GetList(Offset, Limit);
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {            
            // The edit dialog opens only when edit validation passes and the selected row is a
            // Gift_Info; otherwise a warning is shown.
            if (this.EditValidated() && this.GridSelected is Gift_Info )
            {
                Gift_Info model = this.GridSelected as Gift_Info;
                FrmGiftEdit frm = new FrmGiftEdit(model);
                frm.Text = "编辑礼品信息";
                frm.RefreshGrid += new EventHandler(Frm_RefreshGrid);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                }
            }
            else
            {
                ShowWarningTip("请选择编辑项");
            }
        }

        /// <summary>
        /// 删除档案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (this.DeleteValidated() && this.GridSelected is Gift_Info )
            {
                Gift_Info model = this.GridSelected as Gift_Info;
                // Cancelling the confirmation returns without deleting or logging.
                if (!this.QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }

                // The grid reloads only after a successful delete, but the log entry is written
                // for both outcomes.
                bool isok = this.Create<IGiftWcfService>().Delete(model.ID);
                if (isok)
                {
                    ShowSuccessTip("删除成功！");
                    GetList(this.Offset, this.Limit);
                }
                else
                {
                    ShowWarningTip("删除失败！");
                }
                WriteLog("删除", string.Format("删除礼品信息：{0}[{1}]，操作状态：{2}", model.GiftName, model.GiftNo, (isok ? "成功" : "失败")));
            }
            else
            {
                ShowWarningTip("请选择编辑项");
            }
        }

        /// <summary>
        /// 获取列表数据,获取DataTable,转换成实体列表
        /// </summary>
        /// <returns></returns>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();
                bool isPaging = true;
                // Only export mode sets column aliases. Record types 2 and 3 replace offset and
                // limit with IndexMin and IndexMax and turn paging off.
                if (!string.IsNullOrEmpty(this.FileType))
                {
                    if (RecordType == 2 || RecordType == 3)
                    {//2当前页,3指定,记录类型，1所有记录，2当前页记录，3选择开始结束行
                        offset = this.IndexMin;
                        limit = this.IndexMax;
                        isPaging = false;
                    }

                    foreach (FieldInfo col in this.FieldList)
                    {
                        if ("RowIndex".Equals(col.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(col.Field, StringComparison.OrdinalIgnoreCase) || !col.Visible)
                        {
                            continue;
                        }

                        // Each visible field becomes "Field as Title,", for example "GiftNo as
                        // 礼品编号,". The trailing comma is trimmed when the list is passed to the
                        // service.
                        QueryField.AppendFormat("{0} as {1},", col.Field, col.Title);
                    }
                }

                queryWhere.Clear();
                queryWhere.Append("1=1");
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled so the keyword stays inside the SQL literal:
                    // O'Neil becomes O''Neil.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    // Index 1 of the match-mode box wraps the keyword in %...% for a LIKE match;
                    // any other index uses equality.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                }

                // Rows come newest first by ModifyDate. Item1 is the total row count and Item2 the
                // rows.
                System.Tuple<int, DataTable> t = this.Create<IGiftWcfService>().GetDataTable(queryWhere.ToString(), "t.ModifyDate desc", "", offset, limit, isPaging, QueryField.ToString().Trim(','));
                if (!string.IsNullOrEmpty(this.FileType))
                {
                    base.LoadingDataToFile(t.Item2, this.Text, "", this.FileType, "", "", "");
                }
                else
                {
                    // The offset value is written back as the pager's current page.
                    this.myPagination.CurrPage = offset;
                    this.myPagination.Count = t.Item1;//共有多少条
                    this.bindingSource.DataSource = ModelConverter.ToList<Gift_Info>(t.Item2);
                }

                return t;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                // Failures are shown to the user and null is returned instead of the tuple.
                return null;
            }
        }

    }
}
