/*
 * Lists WeChat message templates in a paged grid, filters them, exports them, and opens an edit
 * dialog to add or change one. InitializeData fills the keyword and type combos and the FieldList
 * of columns. GetList turns the combo and text box state into a SQL-style where clause and calls
 * the template service. It then either binds the rows with paging or, when FileType is set, hands
 * the table to the exporter. The edit dialog's RefreshGrid event and a successful delete both call
 * GetList again with the current Offset and Limit, while Grid_CellFormatting maps stored status
 * and type codes to display text.
 */
using JALVIVIK.Common;
using JALVIVIK.Exporting;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public class FrmWechatMessageTemplate : PageSingle
    {
        private Panel pnlKeyWord;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
        private Panel pnlQC_01;
        private Label lbQC_01;
        private Sunny.UI.UIComboBox cbQC_01;
        /// <summary>
        /// Pairs of stored type value (as text) and display name. The type filter combo, the export
        /// CASE expression, the grid formatter and the delete log all read this list; the entry
        /// with an empty key means no type filter.
        /// </summary>
        private List<KeyValuePair<string, string>> TemplateTypeList = new List<KeyValuePair<string, string>>();
        private System.ComponentModel.IContainer components = null;

        public FrmWechatMessageTemplate()
        {
            InitializeComponent();
            this.Text = "微信消息模板";
        }

        public override void InitializeData()
        {
            // Set before the base call so base initialization runs with this tree type already in
            // place.
            base.TreeType = -1;
            base.InitializeData();
            this.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("TemplateID", "模板ID") }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;
            pnlQC_01.Visible = true;
            // Only the empty-key 全部 entry is added here, and selecting it leaves the type out of
            // the where clause in GetList.
            TemplateTypeList.Add(new KeyValuePair<string, string>("", "全部"));
            this.BindingDataToComboBox(cbQC_01, TemplateTypeList, "key", "value");
            cbQC_01.SelectedIndex = 0;
            this.ShowMoreQuery = false;
            // FieldList sets the grid columns and, in GetList, the export columns and their order;
            // the FontColor fields are titled after the template's first, keyword and remark
            // slots.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "TemplateType", Title = "模版类型", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "TemplateID", Title = "模版ID", Width = 280 });
            FieldList.Add(new FieldInfo() { Field = "FontColor", Title = "first", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "FontColor1", Title = "keyword1", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "FontColor2", Title = "keyword2", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "FontColor3", Title = "keyword3", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "FontColor4", Title = "keyword4", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "FontColor5", Title = "keyword5", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "FontColor6", Title = "keyword6", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "Remarks", Title = "remark", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "DetailsUrl", Title = "详情跳转地址", Width = 200 });
            FieldList.Add(new FieldInfo() { Field = "IsEnabled", Title = "状态", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmWechatMessageTemplateEdit();
            frm.Text = $"新增{this.Text}";
            // The dialog raises RefreshGrid to reload this page; the dialog result itself triggers
            // nothing here.
            frm.RefreshGrid += new EventHandler(Frm_RefreshGrid);
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Clearing FileType makes GetList bind the grid instead of repeating a pending export.
            FileType = "";
            GetList(Offset, Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // The base validation must pass and the selected row must be a
            // WechatMessageTemplate_Info; otherwise a warning is shown.
            if (EditValidated() && base.GridSelected is WechatMessageTemplate_Info model)
            {
                var frm = new FrmWechatMessageTemplateEdit(model);
                frm.Text = $"编辑{this.Text}";
                frm.RefreshGrid += new EventHandler(Frm_RefreshGrid);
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
            WechatMessageTemplate_Info model;

            if (DeleteValidated() && (model = base.GridSelected as WechatMessageTemplate_Info) != null)
            {
                if (!QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }

                bool bl = base.Create<IWechatMessageTemplateWcfService>().Delete(model.ID);
                if (bl)
                {
                    this.ShowSuccessTip(this, "删除成功！");
                    GetList(Offset, Limit);
                }
                else
                {
                    this.ShowWarningTip(this, "删除失败！");
                }

                // The log is written whether or not the delete succeeded. The type name comes from
                // TemplateTypeList, and a type with no matching entry logs as an empty name.
                base.WriteLog("删除", $"删除{this.Text}：{TemplateTypeList.Find(c => c.Key == Extend.ToStringEx(model.TemplateType)).Value}[{model.TemplateID}]，操作状态：{(bl ? "成功" : "失败")}");
            }
            else
            {
                this.ShowWarningTip(this, "请选择编辑项");
            }
        }

        /// <summary>
        /// Returns the service tuple (Item1 total count, Item2 table), or null after showing the
        /// exception.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                this.QueryField.Clear();
                bool cq = true;

                // A non-empty FileType means an export: the select list is built from the visible
                // FieldList entries, each aliased by its title, skipping the row index and check
                // columns.
                if (!string.IsNullOrEmpty(this.FileType))
                {
                    // For record types 2 and 3 the export uses IndexMin and IndexMax as offset and
                    // limit and passes false to the service instead of true.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        cq = false;
                    }

                    foreach (var c in this.FieldList)
                    {
                        if ("RowIndex".Equals(c.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(c.Field, StringComparison.OrdinalIgnoreCase) || !c.Visible)
                        {
                            continue;
                        }
                        else if ("IsEnabled".Equals(c.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // Example: Title 状态 gives "case IsEnabled when 0 then '禁用' when 1 then
                            // '启用' end as '状态',"; the trailing comma is trimmed before the service
                            // call.
                            QueryField.AppendFormat("case {0} when 0 then '禁用' when 1 then '启用' end as '{1}',", c.Field, c.Title);
                        }
                        else if ("TemplateType".Equals(c.Field, StringComparison.OrdinalIgnoreCase) && TemplateTypeList.Any(m => !string.IsNullOrEmpty(m.Key)))
                        {
                            // Built only when some type has a non-empty key, and each such key
                            // becomes a when branch. For example, keys 1 and 2 named A and B give
                            // "case TemplateType when 1 then 'A' when 2 then 'B' end as '模版类型',".
                            QueryField.AppendFormat("case {0} ", c.Field);
                            foreach (var m in TemplateTypeList)
                            {
                                if (string.IsNullOrEmpty(m.Key))
                                {
                                    continue;
                                }
                                QueryField.AppendFormat("when {0} then '{1}' ", m.Key, m.Value);
                            }
                            QueryField.AppendFormat("end as '{0}',", c.Title);
                        }
                        else
                        {
                            // A slash in a title is replaced with 或 so the alias text does not
                            // contain it.
                            QueryField.AppendFormat("{0} as '{1}',", c.Field, c.Title.Replace("/", "或"));
                        }
                    }
                }

                queryWhere.Clear();
                // The constant 1=1 lets every later filter be appended with a leading and.
                queryWhere.Append("1=1");

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled before the text goes into the quoted literal.
                    // Index 1 of cbKeyWordSec is 模糊 and uses like; index 0 is 精确 and uses
                    // equality. Example: O'Neil with 精确 gives "1=1 and t.TemplateID='O''Neil'".
                    var keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }

                // The empty key of the 全部 entry skips the type condition.
                if (!string.IsNullOrEmpty(cbQC_01.SelectedValue.ToStringEx()))
                {
                    queryWhere.AppendFormat(" and t.{0}='{1}'", "TemplateType", cbQC_01.SelectedValue.ToStringEx().Replace("'", "''"));
                }

                Orderby = "t.TemplateType asc";
                var tp = Create<IWechatMessageTemplateWcfService>().GetDataTable(this.queryWhere.ToString(), this.Orderby, this.Groupby, offset, limit, cq, this.QueryField.ToString().Trim(','));

                // When exporting, the table goes to the file writer and the grid and pagination
                // are left as they were.
                if (!string.IsNullOrEmpty(FileType))
                {
                    this.LoadingDataToFile(tp.Item2, this.Text, "", FileType, "", "", "");
                }
                else
                {
                    // The offset argument is written to CurrPage and the total row count to Count
                    // before the rows are converted to models for binding.
                    this.myPagination.CurrPage = offset;
                    this.myPagination.Count = tp.Item1;
                    this.bindingSource.DataSource = ModelConverter.ToList<WechatMessageTemplate_Info>(tp.Item2);
                }
                return tp;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
        }

        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (e.Value != null)
            {
                // Status codes other than 0 and 1 show as blank.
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
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "TemplateType")
                {
                    // The value must convert to an integer. It is then matched as text against the
                    // TemplateTypeList keys, and a code with no match is shown unchanged.
                    var mt = Convert.ToInt32(e.Value);
                    foreach (var c in TemplateTypeList)
                    {
                        if (Extend.ToStringEx(e.Value) == c.Key)
                        {
                            e.Value = c.Value;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer components before the base page's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the keyword and type filter panels added to pnlTop. pnlQC_01 starts
        /// hidden here and InitializeData shows it, and the ShowMoreQuery value set true here is
        /// turned off there.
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
            this.pnlKeyWord.Location = new System.Drawing.Point(12, 3);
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
            this.pnlQC_01.Location = new System.Drawing.Point(310, 3);
            this.pnlQC_01.Name = "pnlQC_01";
            this.pnlQC_01.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_01.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_01.TabIndex = 143;
            this.pnlQC_01.Visible = false;
            // 
            // lbQC_01
            // 
            this.lbQC_01.AutoSize = true;
            this.lbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_01.Location = new System.Drawing.Point(2, 2);
            this.lbQC_01.Name = "lbQC_01";
            this.lbQC_01.Size = new System.Drawing.Size(51, 20);
            this.lbQC_01.TabIndex = 1;
            this.lbQC_01.Text = "条件一";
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
            // FrmWechatMessageTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmWechatMessageTemplate";
            this.ShowMoreQuery = true;
            this.Text = "FrmWechatMessageTemplate";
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
