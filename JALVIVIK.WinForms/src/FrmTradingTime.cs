/*
 * Lists trading-time records in a paged grid, filtered by one keyword on either the number or the
 * name, matched exactly or with a pattern. GetList rebuilds the shared queryWhere text on each
 * call, fetches a total count and a data table from ITradingTimeWcfService, and feeds them to the
 * pagination control and bindingSource. Add and edit open a FrmTradingTimeEdit dialog whose
 * RefreshGrid event reloads the current page. Delete asks for confirmation, calls the service by
 * ID, reloads the page on success and logs either outcome. Cell formatting turns the two integer
 * flag columns into text labels.
 */
#region

using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 支持增删改查操作
    /// </summary>
    public class FrmTradingTime : PageSingle
    {
        #region 构造

        public FrmTradingTime()
        {
            // Cleared before InitializeComponent, which never assigns it, so Dispose's null check
            // skips it.
            components = null;
            InitializeComponent();

            // Each key is a TradingTime_Info property name that GetList places directly after "t."
            // in the filter, and each value is the text the user sees.
            var list = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(nameof(TradingTime_Info.TimeNo), "编号"),
                new KeyValuePair<string, string>(nameof(TradingTime_Info.TimeName), "名称"),
            };
            BindingDataToComboBox(cbKeyWord, list, "key", "value");
            // Index 0 selects TimeNo as the default search field.
            cbKeyWord.SelectedIndex = 0;

            // Index 0 is exact matching; GetList switches to a LIKE pattern only when index 1 is
            // selected.
            cbKeyWordSec.SelectedIndex = 0;

            // This must follow InitializeComponent, which sets ShowMoreQuery to true; otherwise
            // the designer value would win.
            ShowMoreQuery = false;
        }

        #endregion

        #region 其它

        public override void InitializeData()
        {
            TreeType = -1;
            base.InitializeData();

            // Clearing first means a repeated call rebuilds the same seven columns instead of
            // appending duplicates.
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = nameof(TradingTime_Info.TimeNo), Title = "编号", Width = 100 });
            FieldList.Add(new FieldInfo { Field = nameof(TradingTime_Info.TimeName), Title = "名称" });
            FieldList.Add(new FieldInfo { Field = nameof(TradingTime_Info.OutTimeIsConsum), Title = "非时段消费", Width = 120 });
            // N2 shows two decimals, so 12.5 displays as 12.50.
            FieldList.Add(new FieldInfo { Field = nameof(TradingTime_Info.Amount), Title = "非时段消费金额", Width = 150, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = nameof(TradingTime_Info.IsEnabled), Title = "状态", Width = 100 });
            FieldList.Add(new FieldInfo { Field = nameof(TradingTime_Info.OperatorName), Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo { Field = nameof(TradingTime_Info.ModifyDate), Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmTradingTimeEdit
            {
                Text = "新增交易时段"
            };
            // Subscribed before ShowDialog so a refresh raised while the dialog is open reloads
            // this grid.
            frm.RefreshGrid += Frm_RefreshGrid;
            //callback
            var r = frm.ShowDialog();
            if (r == DialogResult.OK)
            {
            }
        }

        //FrmBase 新增、编辑、删除后触发
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Reuses the current Offset and Limit, so the user stays on the same page after a
            // change.
            GetList(Offset, Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // Editing needs both the base check to pass and the selected row to be a
            // TradingTime_Info; otherwise only a warning is shown.
            if (EditValidated() && (GridSelected is TradingTime_Info model))
            {
                var frm = new FrmTradingTimeEdit(model)
                {
                    Text = "编辑交易时段"
                };
                frm.RefreshGrid += Frm_RefreshGrid;
                //callback
                var r = frm.ShowDialog();
                if (r == DialogResult.OK)
                {
                }
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }

        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated() && (GridSelected is TradingTime_Info model))
            {
                // If the user declines, the method returns before the service call, and no log
                // entry is written.
                var b = this.QueryMessage(sender, "确认要删除？");
                if (!b)
                {
                    return;
                }

                var res = Create<ITradingTimeWcfService>().Delete(model.ID);
                if (res)
                {
                    ShowSuccessTip(this, "删除成功！");
                    GetList(Offset, Limit);
                }
                else
                {
                    ShowWarningTip(this, "删除失败！");
                }

                // Written after either result, with the name and number, for example
                // "…：Morning[01]，…：成功".
                WriteLog("删除", $"删除交易时段：{model.TimeName}[{model.TimeNo}]，操作状态：{(res ? "成功" : "失败")}", 1);
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }

        #endregion

        #region 查询

        protected override object GetList(int offset, int limit)
        {
            try
            {
                // queryWhere is shared with the base page, so it is cleared first; "1=1" lets
                // every later condition begin with " and".
                queryWhere.Clear();
                queryWhere.Append("1=1");

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled before the text goes between quotes, so O'Neil
                    // becomes O''Neil.
                    var keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        // With TimeName selected and keyword "am", this appends " and t.TimeName
                        // like '%am%'".
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        // With TimeNo selected and keyword "01", this appends " and
                        // t.TimeNo='01'".
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }

                Orderby = "t.TimeNo desc";
                // Item1 of the result is the total row count, and Item2 is the page's table, which
                // is converted to TradingTime_Info objects for binding.
                var res = Create<ITradingTimeWcfService>().GetDataTable(queryWhere.ToString(), Orderby, Groupby, offset, limit,
                    true);
                myPagination.CurrPage = offset;
                myPagination.Count = res.Item1;
                bindingSource.DataSource = ModelConverter.ToList<TradingTime_Info>(res.Item2);
                return res;
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and null is returned, leaving the grid's
                // previous rows in place.
                ShowException(this, ex);
                return null;
            }
        }

        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The base formatting runs first, and this method then overrides the two flag columns.
            base.Grid_CellFormatting(sender, e);

            if (e.Value != null)
            {
                // The value 0 shows as forbidden, 1 as allowed, and any other integer as empty
                // text.
                if (grid.Columns[e.ColumnIndex].DataPropertyName == nameof(TradingTime_Info.OutTimeIsConsum))
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "禁止";
                            break;

                        case 1:
                            e.Value = "允许";
                            break;

                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == nameof(TradingTime_Info.IsEnabled))
                {
                    // The value 0 shows as disabled and 1 as enabled; any other value also falls
                    // back to disabled.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "禁用";
                            break;

                        case 1:
                            e.Value = "启用";
                            break;

                        default:
                            e.Value = "禁用";
                            break;
                    }
                }
            }
        }

        #endregion

        #region 视图

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">true 表示释放托管资源 false 表示释放非托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持需要的方法 - 不要修改此方法中的内容
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlKeyWord = new System.Windows.Forms.Panel();
            this.cbKeyWordSec = new Sunny.UI.UIComboBox();
            this.cbKeyWord = new Sunny.UI.UIComboBox();
            this.txtKeyWord = new Sunny.UI.UITextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPagination
            // 
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            this.myPagination.Size = new System.Drawing.Size(800, 35);
            this.myPagination.Style = Sunny.UI.UIStyle.Blue;
            // 
            // pnlTool
            // 
            this.pnlTool.Location = new System.Drawing.Point(0, 34);
            this.pnlTool.Size = new System.Drawing.Size(800, 41);
            this.pnlTool.Style = Sunny.UI.UIStyle.Blue;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.flowLayoutPanel1);
            this.pnlTop.Size = new System.Drawing.Size(800, 34);
            this.pnlTop.Visible = true;
            this.pnlTop.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(800, 450);
            // 
            // pnlRight
            // 
            this.pnlRight.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.pnlRight.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.pnlRight.Size = new System.Drawing.Size(800, 450);
            this.pnlRight.Style = Sunny.UI.UIStyle.Blue;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlKeyWord);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(740, 34);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // pnlKeyWord
            // 
            this.pnlKeyWord.Controls.Add(this.cbKeyWordSec);
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new System.Drawing.Point(3, 3);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            this.pnlKeyWord.Size = new System.Drawing.Size(286, 28);
            this.pnlKeyWord.TabIndex = 141;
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
            // FrmTradingTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pnlRight);
            this.Name = "FrmTradingTime";
            this.ShowMoreQuery = true;
            this.Text = "FrmTradingTime";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlKeyWord.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlKeyWord;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
    }
}
