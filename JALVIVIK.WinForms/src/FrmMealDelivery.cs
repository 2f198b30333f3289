/*
 * Provides a paged grid of meal delivery points that can be filtered by a keyword and by meal
 * cart, with add, edit and delete actions. InitializeData fills the filter combo boxes and defines
 * the grid columns. GetList turns the filters into a where clause and asks IMealDeliveryWcfService
 * for the rows. It either binds one page to the grid or, when FileType is set, sends the whole
 * result to a file. Add and edit open FrmMealDeliveryEdit, whose RefreshGrid event reloads the
 * current page.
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
    public class FrmMealDelivery : PageSingle
    {
        private Panel pnlKeyWord;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
        private System.ComponentModel.IContainer components = null;
        private Panel pnlQC_01;
        private Label lbQC_01;
        private Sunny.UI.UIComboBox cbQC_01;

        public FrmMealDelivery() : base()
        {
            InitializeComponent();
        }

        public override void InitializeData()
        {
            this.TreeType = -1;
            base.InitializeData();
            //关键字
            this.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string> ("MealDeliveryNo", "编号"),
                new KeyValuePair<string, string> ("MealDeliveryName", "名称"),
            }, "key", "value");
            // Index 0 of cbKeyWord is the number field, and index 0 of cbKeyWordSec is exact
            // match, because GetList treats only index 1 as a fuzzy "like" search.
            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;
            // The leading "全部" entry has an empty ID, and GetList skips the cart condition for an
            // empty ID, so choosing it means no cart restriction.
            List<MealCart_Info> dataSource = new List<MealCart_Info>() { new MealCart_Info() { ID = "", MealCartName = "全部" } };
            dataSource.AddRange(Create<IMealCartWcfService>().GetDataTable("1=1 order by MealCartNo asc").ToList<MealCart_Info>());
            pnlQC_01.Visible = true;
            lbQC_01.Text = "送餐车";
            BindingDataToComboBox(cbQC_01, dataSource);
            pnlTop.Visible = true;
            this.ShowMoreQuery = false;
            this.grid.ReadOnly = false;
            // The list is rebuilt from scratch, and the order of the Add calls is the column
            // order; GetList also reads these entries to build the export column list.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true, ReadOnly = false });
            FieldList.Add(new FieldInfo() { Field = "MealDeliveryNo", Title = "送餐点编号", Width = 0 });
            FieldList.Add(new FieldInfo() { Field = "MealDeliveryName", Title = "送餐点名称", Width = 0 });
            FieldList.Add(new FieldInfo() { Field = "MealDeliveryScope", Title = "送餐范围", Width = 0 });
            FieldList.Add(new FieldInfo() { Field = "MealCartName", Title = "送餐车名称", Width = 0 });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmMealDeliveryEdit frm = new FrmMealDeliveryEdit();
            frm.Text = "新增送餐点信息";
            // The dialog result branch is empty, so the grid only reloads through this event.
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == DialogResult.OK)
            {

            }
        }

        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            //刷新列表时重置FileType
            this.FileType = "";
            this.GetList(this.Offset, this.Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            MealDelivery_Info currentRow;
            // The assignment inside the condition runs only after EditValidated passes; a failed
            // validation also falls through to the warning.
            if (EditValidated() && (currentRow = this.GridSelected as MealDelivery_Info) != null)
            {
                FrmMealDeliveryEdit frm = new FrmMealDeliveryEdit(currentRow);
                frm.Text = "编辑送餐点信息";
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
            if (DeleteValidated())
            {
                MealDelivery_Info currentRow = this.GridSelected as MealDelivery_Info;
                if (currentRow != null)
                {
                    if (!this.QueryMessage(sender, "确认要删除？"))
                    {
                        return;
                    }
                    // The operation is logged whether the delete succeeds or fails, but not when
                    // the user cancels the confirmation.
                    bool success = Create<IMealDeliveryWcfService>().Delete(currentRow.ID);
                    if (success)
                    {
                        this.ShowSuccessTip(this, "删除成功！");
                        GetList(this.Offset, this.Limit);
                    }
                    else
                    {
                        this.ShowWarningTip(this, "删除失败！");
                    }
                    this.WriteLog("删除", string.Format("删除送餐点信息：{0}[{1}]，操作状态：{2}", currentRow.MealDeliveryName, currentRow.MealDeliveryNo, success ? "成功" : "失败"), 1);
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
                this.QueryField.Clear();
                // For export record types 2 and 3, the row range comes from IndexMin and IndexMax
                // instead of the current page, and the custom count is turned off.
                bool isCustomCount = true;
                if (!string.IsNullOrEmpty(this.FileType))
                {
                    if (this.RecordType == 2 || this.RecordType == 3)
                    {
                        offset = this.IndexMin;
                        limit = this.IndexMax;
                        isCustomCount = false;
                    }
                    // Builds aliases such as "MealDeliveryNo as '送餐点编号',". Row-number, checkbox
                    // and hidden columns are left out, and the trailing comma is trimmed when the
                    // call is made.
                    foreach (FieldInfo info in FieldList)
                    {
                        if ("RowIndex".Equals(info.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(info.Field, StringComparison.OrdinalIgnoreCase) || !info.Visible) { continue; }
                        this.QueryField.AppendFormat("{0} as '{1}',", info.Field, info.Title);
                    }
                }
                //结果集
                this.queryWhere.Clear();
                // Starting with "1=1" lets each filter append " and ..." without checking whether
                // it is the first condition.
                this.queryWhere.Append("1=1");
                if (!string.IsNullOrEmpty(this.txtKeyWord.Text))
                {
                    // Doubling quotes keeps the keyword inside the SQL literal; for example, a'b
                    // becomes t.MealDeliveryNo='a''b'.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }
                MealCart_Info cart = cbQC_01.SelectedItem as MealCart_Info;
                if (cart != null && !string.IsNullOrEmpty(cart.ID))
                {
                    queryWhere.AppendFormat(" and t.MealCartID='{0}'", cart.ID.Replace("'", "''"));
                }
                // Item1 is the total count used by the pager, and Item2 holds the rows, newest
                // modification first; when not exporting, QueryField is empty, so an empty column
                // list is passed.
                Tuple<int, DataTable> t = Create<IMealDeliveryWcfService>().GetDataTable(this.queryWhere.ToString(), "t.ModifyDate desc", "", offset, limit, isCustomCount, QueryField.ToString().Trim(','));
                if (!string.IsNullOrEmpty(this.FileType))
                {
                    this.LoadingDataToFile(t.Item2, this.Text, "", this.FileType);
                }
                else
                {
                    this.myPagination.CurrPage = offset;
                    this.myPagination.Count = t.Item1;
                    this.bindingSource.DataSource = t.Item2.ToList<MealDelivery_Info>();
                }
                return t;
            }
            catch (Exception exp)
            {
                this.ShowException(this, exp);
                // On failure the exception is shown, null is returned, and the grid keeps its
                // previous data.
                return null;
            }
            finally
            {
                //查询清空FileType
                this.FileType = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlQC_01 starts hidden and ShowMoreQuery starts true here; InitializeData later reverses
        /// both. The item order in cbKeyWordSec fixes which index GetList treats as fuzzy.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlKeyWord = new System.Windows.Forms.Panel();
            this.cbKeyWordSec = new Sunny.UI.UIComboBox();
            this.cbKeyWord = new Sunny.UI.UIComboBox();
            this.txtKeyWord = new Sunny.UI.UITextBox();
            this.pnlQC_01 = new System.Windows.Forms.Panel();
            this.lbQC_01 = new System.Windows.Forms.Label();
            this.cbQC_01 = new Sunny.UI.UIComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.pnlQC_01.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPagination
            // 
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            this.myPagination.Size = new System.Drawing.Size(800, 35);
            // 
            // pnlTool
            // 
            this.pnlTool.Location = new System.Drawing.Point(0, 34);
            this.pnlTool.Size = new System.Drawing.Size(800, 41);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlQC_01);
            this.pnlTop.Controls.Add(this.pnlKeyWord);
            this.pnlTop.Size = new System.Drawing.Size(800, 34);
            this.pnlTop.Controls.SetChildIndex(this.pnlKeyWord, 0);
            this.pnlTop.Controls.SetChildIndex(this.pnlQC_01, 0);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Size = new System.Drawing.Size(800, 450);
            // 
            // pnlRight
            // 
            this.pnlRight.Size = new System.Drawing.Size(800, 450);
            // 
            // pnlKeyWord
            // 
            this.pnlKeyWord.Controls.Add(this.cbKeyWordSec);
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new System.Drawing.Point(22, 3);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            this.pnlKeyWord.Size = new System.Drawing.Size(286, 28);
            this.pnlKeyWord.TabIndex = 143;
            // 
            // cbKeyWordSec
            // 
            this.cbKeyWordSec.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbKeyWordSec.FillColor = System.Drawing.Color.White;
            this.cbKeyWordSec.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWordSec.Items.AddRange(new object[] {
            "精确",
            "模糊"});
            this.cbKeyWordSec.Location = new System.Drawing.Point(97, 0);
            this.cbKeyWordSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbKeyWordSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWordSec.Name = "cbKeyWordSec";
            this.cbKeyWordSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbKeyWordSec.Size = new System.Drawing.Size(63, 26);
            this.cbKeyWordSec.Style = Sunny.UI.UIStyle.Custom;
            this.cbKeyWordSec.StyleCustomMode = true;
            this.cbKeyWordSec.TabIndex = 5;
            this.cbKeyWordSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbKeyWord
            // 
            this.cbKeyWord.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbKeyWord.FillColor = System.Drawing.Color.White;
            this.cbKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWord.Location = new System.Drawing.Point(1, 0);
            this.cbKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbKeyWord.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWord.Name = "cbKeyWord";
            this.cbKeyWord.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbKeyWord.Size = new System.Drawing.Size(95, 26);
            this.cbKeyWord.Style = Sunny.UI.UIStyle.Custom;
            this.cbKeyWord.StyleCustomMode = true;
            this.cbKeyWord.TabIndex = 3;
            this.cbKeyWord.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.CanEmpty = true;
            this.txtKeyWord.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtKeyWord.FillColor = System.Drawing.Color.White;
            this.txtKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKeyWord.Location = new System.Drawing.Point(161, 0);
            this.txtKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtKeyWord.Maximum = 2147483647D;
            this.txtKeyWord.Minimum = -2147483648D;
            this.txtKeyWord.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Padding = new System.Windows.Forms.Padding(5);
            this.txtKeyWord.Size = new System.Drawing.Size(122, 26);
            this.txtKeyWord.TabIndex = 4;
            this.txtKeyWord.Watermark = "请输入";
            // 
            // pnlQC_01
            // 
            this.pnlQC_01.Controls.Add(this.lbQC_01);
            this.pnlQC_01.Controls.Add(this.cbQC_01);
            this.pnlQC_01.Location = new System.Drawing.Point(320, 2);
            this.pnlQC_01.Name = "pnlQC_01";
            this.pnlQC_01.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_01.Size = new System.Drawing.Size(219, 29);
            this.pnlQC_01.TabIndex = 148;
            this.pnlQC_01.Visible = false;
            // 
            // lbQC_01
            // 
            this.lbQC_01.AutoSize = true;
            this.lbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_01.Location = new System.Drawing.Point(2, 2);
            this.lbQC_01.Name = "lbQC_01";
            this.lbQC_01.Size = new System.Drawing.Size(42, 20);
            this.lbQC_01.TabIndex = 1;
            this.lbQC_01.Text = "TEXT";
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
            // FrmMealDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmMealDelivery";
            this.ShowMoreQuery = true;
            this.Text = "FrmMealDelivery";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlKeyWord.ResumeLayout(false);
            this.pnlQC_01.ResumeLayout(false);
            this.pnlQC_01.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
