/*
 * Lists food records in a paged grid, filtered by a keyword on food number or name (exact or
 * fuzzy) and by a food type, with add, edit, delete and a download action. InitializeData fills
 * the filter dropdowns and defines the grid columns. GetList turns the filter controls into a
 * where string for the food service, then either binds the returned page to the grid or, when
 * FileType is set, writes the result to a file and clears FileType. Delete and download act on the
 * rows ticked in the RowCheck column; delete falls back to the selected row when none are ticked.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// Food list page that reuses PageSingle's grid, pagination, toolbar and query state,
    /// overriding only the food-specific parts.
    /// </summary>
    public class FrmFood : PageSingle
    {
        private System.Windows.Forms.Panel pnlKeyWord;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
        private System.Windows.Forms.Panel pnlQC_01;
        private System.Windows.Forms.Label lbQC_01;
        private Sunny.UI.UIComboBox cbQC_01;
        /// <summary>
        /// Designer container released in Dispose; the form adds nothing to it itself.
        /// </summary>
        private IContainer components = null;

        public FrmFood()
        {
            InitializeComponent();
            SetBtnVisible(true, true, true, true, false, true, false);
            UISymbolButton btnLoad = new UISymbolButton
            {
                Cursor = Cursors.Hand,
                Font = new Font("微软雅黑", 12f),
                Name = "btnLoad",
                Size = new Size(75, 35),
                Style = UIStyle.Green,
                StyleCustomMode = true,
                Symbol = 61587,
                Text = "下传"
            };
            // A new context menu is built on every click, with one item per download type; each
            // item's Tag ("0", "1" or "2") later becomes DownType.
            btnLoad.Click += (s, e) =>
            {
                UIContextMenuStrip menu = new UIContextMenuStrip();
                IList<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("0", "新增"),
                    new KeyValuePair<string, string>("1", "修改"),
                    new KeyValuePair<string, string>("2", "删除")
                };
                foreach (KeyValuePair<string, string> item in items)
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Value) { Tag = item.Key };
                    menuItem.Click += (ss, ee) =>
                    {
                        ToolStripMenuItem clicked = ss as ToolStripMenuItem;
                        // Ignores clicks whose sender is not a menu item or that carry no Tag.
                        if (clicked == null || clicked.Tag == null)
                        {
                            return;
                        }
                        // Ticked rows are read when a menu item is chosen, so ticks changed while
                        // the menu is open still count.
                        List<Food_Info> foods = GetFoodList();
                        if (foods.Count == 0)
                        {
                            ShowWarningTip(this, "请选择菜品信息！", 1000, true);
                            return;
                        }
                        // OprateType is fixed at 4 for this page, and DownType comes from the Tag,
                        // e.g. the third item's Tag "2" gives 2; an unparsable Tag would give the
                        // default 0.
                        FrmMemberFaceData frm = new FrmMemberFaceData(foods)
                        {
                            OprateType = 4,
                            DownType = Extend.ToIntEx(clicked.Tag, 0)
                        };
                        frm.Initialize();
                        frm.ShowDialog();
                    };
                    menu.Items.Add(menuItem);
                }
                // Opens the menu directly under the button, using its height as the y offset.
                menu.Show(btnLoad, 0, btnLoad.Height);
            };
            flPnlLeft.Controls.Add(btnLoad);
            // Widens the left flow panel by the button width plus a 5 px gap so the extra button
            // fits.
            flPnlLeft.Width += btnLoad.Width + 5;
        }

        public override void InitializeData()
        {
            // Set before the base call so base initialization runs with this tree type.
            TreeType = -1;
            base.InitializeData();
            // Keys are real column names, because GetList inserts SelectedValue into the filter as
            // t.{key}.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("FoodNo", "编号"),
                new KeyValuePair<string, string>("FoodName", "名称")
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 means exact match and index 1 means LIKE match in GetList.
            cbKeyWordSec.SelectedIndex = 0;
            // The "all" entry has an empty ID, which makes GetList skip the food type filter.
            List<FoodType_Info> foodTypes = new List<FoodType_Info>
            {
                new FoodType_Info { ID = "", FoodTypeName = "全部" }
            };
            foodTypes.AddRange(ModelConverter.ToList<FoodType_Info>(Create<IFoodTypeWcfService>().GetListTree("ID,FoodTypeName,Node,ParentNode", "FoodType_Info", "1=1", "Node", "ParentNode")));
            BindingDataToComboBox(cbQC_01, foodTypes, "ID", "FoodTypeName");
            cbQC_01.SelectedIndex = 0;
            pnlTop.Visible = true;
            ShowMoreQuery = false;
            // The grid is left writable so the RowCheck checkbox column can be ticked, and
            // GetFoodList reads those ticks.
            grid.ReadOnly = false;
            FieldList.Clear();
            // RowIndex and RowCheck are helper columns that GetList leaves out of export field
            // lists.
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true, ReadOnly = false });
            FieldList.Add(new FieldInfo { Field = "RowCheck", Title = "", Width = 35, IsCheckBoxCol = true, Frozen = true, ReadOnly = false });
            FieldList.Add(new FieldInfo { Field = "FoodTypeName", Title = "所属系列", Width = 160, Frozen = true });
            FieldList.Add(new FieldInfo { Field = "FoodNo", Title = "菜品编号", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "FoodName", Title = "菜品名称", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "CostPrice", Title = "原价", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "DiscountPrice", Title = "折扣价", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "Quantity", Title = "数量", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "PackingFee", Title = "包装费", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "DeliveryFee", Title = "派送费", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "Nutritive", Title = "营业价值", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "FoodDetailed", Title = "菜品介绍", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "FoodMaterials", Title = "食材公示", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "Personliable", Title = "责任人", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "Remarks", Title = "备注" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmFoodEdit frm = new FrmFoodEdit();
            frm.Text = "新增菜品信息";
            frm.RefreshGrid += Frm_RefreshGrid;
            frm.ShowDialog();
        }

        /// <summary>
        /// Clears FileType so the reload binds to the grid instead of exporting, then reloads the
        /// current page.
        /// </summary>
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            FileType = "";
            GetList(Offset, Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            Food_Info food;
            // Short-circuit: the cast runs only after EditValidated passes, and a failure of
            // either check gives the same warning.
            if (EditValidated() && (food = GridSelected as Food_Info) != null)
            {
                FrmFoodEdit frm = new FrmFoodEdit(food);
                frm.Text = "编辑菜品信息";
                frm.RefreshGrid += Frm_RefreshGrid;
                frm.ShowDialog();
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项", 1000, true);
            }
        }

        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (!DeleteValidated())
            {
                return;
            }
            // Ticked rows take priority; with none ticked the single selected row is deleted
            // instead.
            List<Food_Info> foods = GetFoodList();
            if (foods.Count == 0)
            {
                Food_Info food = GridSelected as Food_Info;
                if (food != null)
                {
                    if (!this.QueryMessage(sender, "确认要删除？"))
                    {
                        return;
                    }
                    bool success = Create<IFoodWcfService>().Delete(food.ID);
                    if (success)
                    {
                        ShowSuccessTip(this, "删除成功！", 1000, true);
                        GetList(Offset, Limit);
                    }
                    else
                    {
                        ShowWarningTip(this, "删除失败！", 1000, true);
                    }
                    // Logged whether or not the delete succeeded, with the outcome in the text.
                    WriteLog("删除", string.Format("删除菜品信息：{0}[{1}]，操作状态：{2}", food.FoodName, food.FoodNo, success ? "成功" : "失败"), 1, "");
                }
                else
                {
                    ShowWarningTip(this, "请选择编辑项", 1000, true);
                }
            }
            else
            {
                if (!this.QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }
                StringBuilder ids = new StringBuilder();
                List<Log_Info> logs = new List<Log_Info>();
                foreach (Food_Info food in foods)
                {
                    // Builds a quoted, comma-joined ID list; IDs a and b give "'a','b'," and the
                    // trailing comma is trimmed before the call.
                    ids.AppendFormat("'{0}',", food.ID);
                    // One log entry per food; WriteLogList adds the shared success or failure
                    // suffix.
                    logs.Add(Util.LogModel("删除", string.Format("删除菜品信息：{0}[{1}]", food.FoodName, food.FoodNo), 1, ""));
                }
                bool success = Create<IFoodWcfService>().DeleteList(ids.ToString().TrimEnd(','));
                if (success)
                {
                    ShowSuccessTip(this, "删除成功！", 1000, true);
                    GetList(Offset, Limit);
                }
                else
                {
                    ShowWarningTip(this, "删除失败！", 1000, true);
                }
                WriteLogList(logs, "操作状态：" + (success ? "成功" : "失败"));
            }
        }

        protected override object GetList(int offset, int limit)
        {
            try
            {
                // QueryField stays empty for normal grid loads and is filled only for exports.
                QueryField.Clear();
                bool isPaging = true;
                if (!string.IsNullOrEmpty(FileType))
                {
                    // For export record types 2 and 3, paging is turned off and IndexMin and
                    // IndexMax replace offset and limit.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        isPaging = false;
                    }
                    foreach (FieldInfo field in FieldList)
                    {
                        if (!"RowIndex".Equals(field.Field, StringComparison.OrdinalIgnoreCase)
                            && !"RowCheck".Equals(field.Field, StringComparison.OrdinalIgnoreCase)
                            && field.Visible)
                        {
                            // Each visible data column becomes an alias pair, e.g. "FoodNo as
                            // '菜品编号',"; the last comma is trimmed in the service call.
                            QueryField.AppendFormat("{0} as '{1}',", field.Field, field.Title);
                        }
                    }
                }
                queryWhere.Clear();
                queryWhere.Append("1=1");
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled before the keyword is embedded, so O'Neil becomes
                    // O''Neil inside the quoted literal.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        // Fuzzy mode wraps the keyword in % for a LIKE; any other selection
                        // compares for equality.
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }
                // An empty SelectedValue (the "all" entry) adds no food type condition.
                if (!string.IsNullOrEmpty(Extend.ToStringEx(cbQC_01.SelectedValue)))
                {
                    queryWhere.AppendFormat(" and t.{0}='{1}'", "FoodTypeID", cbQC_01.SelectedValue);
                }
                // Item1 is the total row count for pagination and Item2 the rows, ordered newest
                // ModifyDate first.
                Tuple<int, DataTable> result = Create<IFoodWcfService>().GetDataTable(queryWhere.ToString(), "t.ModifyDate desc", "", offset, limit, isPaging, QueryField.ToString().Trim(','));
                if (!string.IsNullOrEmpty(FileType))
                {
                    LoadingDataToFile(result.Item2, Text, "", FileType, "", "", "");
                }
                else
                {
                    // Only the grid path touches pagination and the binding source; an export
                    // leaves the current grid page unchanged.
                    myPagination.CurrPage = offset;
                    myPagination.Count = result.Item1;
                    bindingSource.DataSource = ModelConverter.ToList<Food_Info>(result.Item2);
                }
                return result;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and null is returned instead of a result.
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Runs on success and failure alike, so an export request applies to one call
                // only.
                FileType = "";
            }
        }

        private List<Food_Info> GetFoodList()
        {
            List<Food_Info> foods = new List<Food_Info>();
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                // EditedFormattedValue includes a tick that has not yet been committed to the
                // cell, and it is parsed from its "True"/"False" text.
                bool isChecked = Convert.ToBoolean(grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                if (isChecked)
                {
                    foods.Add(grid.Rows[i].DataBoundItem as Food_Info);
                }
            }
            return foods;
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
        /// Designer layout: the keyword panel and food type panel sit in pnlTop; pnlQC_01 starts
        /// hidden, and ShowMoreQuery set here is turned off again in InitializeData.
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
            this.myPagination.Location = new System.Drawing.Point(0, 445);
            this.myPagination.RadiusSides = Sunny.UI.UICornerRadiusSides.All;
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            this.myPagination.Size = new System.Drawing.Size(1024, 35);
            this.myPagination.Style = Sunny.UI.UIStyle.Blue;
            // 
            // pnlTool
            // 
            this.pnlTool.Location = new System.Drawing.Point(0, 34);
            this.pnlTool.Size = new System.Drawing.Size(1024, 41);
            this.pnlTool.Style = Sunny.UI.UIStyle.Blue;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlQC_01);
            this.pnlTop.Controls.Add(this.pnlKeyWord);
            this.pnlTop.Size = new System.Drawing.Size(1024, 34);
            this.pnlTop.Controls.SetChildIndex(this.pnlKeyWord, 0);
            this.pnlTop.Controls.SetChildIndex(this.pnlQC_01, 0);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Size = new System.Drawing.Size(1024, 480);
            // 
            // pnlRight
            // 
            this.pnlRight.Size = new System.Drawing.Size(1024, 480);
            this.pnlRight.Style = Sunny.UI.UIStyle.Blue;
            // 
            // pnlKeyWord
            // 
            this.pnlKeyWord.Controls.Add(this.cbKeyWordSec);
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new System.Drawing.Point(14, 3);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            this.pnlKeyWord.Size = new System.Drawing.Size(286, 28);
            this.pnlKeyWord.TabIndex = 142;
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
            this.pnlQC_01.Location = new System.Drawing.Point(306, 3);
            this.pnlQC_01.Name = "pnlQC_01";
            this.pnlQC_01.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_01.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_01.TabIndex = 145;
            this.pnlQC_01.Visible = false;
            // 
            // lbQC_01
            // 
            this.lbQC_01.AutoSize = true;
            this.lbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_01.Location = new System.Drawing.Point(2, 2);
            this.lbQC_01.Name = "lbQC_01";
            this.lbQC_01.Size = new System.Drawing.Size(65, 20);
            this.lbQC_01.TabIndex = 1;
            this.lbQC_01.Text = "菜品系列";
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
            // FrmFood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 480);
            this.Name = "FrmFood";
            this.ShowMoreQuery = true;
            this.Text = "FrmFood";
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
