/*
 * Lists the enabled card statuses, sorted by StatusNo, in one unpaged grid. Page_Load hides
 * pagination and sets the toolbar buttons, and InitializeData defines the columns. Editing opens
 * FrmCardStatusEdit, whose RefreshGrid event reloads the list through GetList. Cell painting
 * colors each row's text with the status's own "#RRGGBB" color.
 */
using System;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 卡状态
    /// </summary>
    public class FrmCardStatus : PageSingle
    {
        private System.ComponentModel.IContainer components = null;

        public FrmCardStatus()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        protected override void Page_Load(object sender, EventArgs e)
        {
            // Button visibility is set before base.Page_Load runs.
            SetBtnVisible(false, true, false, false, false, false, false);
            this.myPagination.Visible = false;//隐藏分页控件
            base.Page_Load(sender, e);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitializeData()
        {
            TreeType = -1;
            base.InitializeData();
           
            // FieldList is cleared after base.InitializeData, so only the six columns below are
            // shown.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "StatusNo", Title = "编号", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "StatusName", Title = "名称", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "StatusEName", Title = "英文名称" });
            FieldList.Add(new FieldInfo() { Field = "StatusColor", Title = "状态颜色", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            // ModifyDate is shown with seconds, for example 2000-01-02 13:04:05.
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165,  Format = "yyyy-MM-dd HH:mm:ss" });
        }
        #region 事件
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // The current Offset and Limit are passed, but GetList reloads every enabled status
            // regardless of them.
            GetList(this.Offset, this.Limit);

        }
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // The warning also appears when the selected row is not a CardStatus_Info.
            if (EditValidated() && GridSelected is CardStatus_Info model)
            {
                FrmCardStatusEdit frm = new FrmCardStatusEdit(model);
                frm.Text = "编辑卡状态";
                frm.RefreshGrid += Frm_RefreshGrid;
                // The grid is reloaded by the RefreshGrid handler, not by the dialog result.
                if (frm.ShowDialog() == DialogResult.OK)
                {     
                }
            }
            else
                ShowWarningTip(this, "请选择编辑项");
        }

        #endregion
        #region 数据绑定
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // The sort clause is appended to the filter string, and the returned table is
                // turned into a list of CardStatus_Info.
                bindingSource.DataSource = Create<ICardStatusWcfService>()
                   .GetDataTable("t.IsEnabled=1 order by t.StatusNo asc", "").ToList<CardStatus_Info>();
                return bindingSource.DataSource;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                // On failure the exception is shown, null is returned, and bindingSource keeps its
                // previous data.
                return null;
            }
        }
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (e.Value != null)
            {
                string column = grid.Columns[e.ColumnIndex].DataPropertyName;
            }
        }
        protected override void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            base.Grid_CellPainting(sender, e);
            int rowindex = e.RowIndex;
            // Header cells come with a RowIndex of -1 and are skipped.
            if (rowindex < 0) return;

            if (grid.Rows[rowindex].DataBoundItem is CardStatus_Info model)
            {
                // The color must start with "#" and have at least six more characters. Anything
                // after them, such as an alpha pair, is ignored.
                if (!string.IsNullOrEmpty(model.StatusColor) && model.StatusColor.StartsWith("#") && model.StatusColor.Length >= 7)
                {
                    // Each hex pair is parsed as one channel. For example, "#FF8000" gives
                    // (255,128,0) for the whole row's text. Non-hex digits make Int32.Parse throw.
                    grid.Rows[rowindex].DefaultCellStyle.ForeColor = Color.FromArgb(Int32.Parse(model.StatusColor.Substring(1, 2), NumberStyles.AllowHexSpecifier), Int32.Parse(model.StatusColor.Substring(3, 2), NumberStyles.AllowHexSpecifier), Int32.Parse(model.StatusColor.Substring(5, 2), NumberStyles.AllowHexSpecifier));
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer creates it, and the null-conditional call
            // handles that case.
            if (disposing) { components?.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. pnlTop is hidden here, and the pagination control is hidden later in
        /// Page_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPagination
            // 
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            this.myPagination.Size = new System.Drawing.Size(596, 35);
            // 
            // pnlTool
            // 
            this.pnlTool.Size = new System.Drawing.Size(700, 41);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(596, 50);
            this.pnlTop.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Size = new System.Drawing.Size(800, 450);
            // 
            // pnlRight
            // 
            this.pnlRight.Size = new System.Drawing.Size(596, 450);
            // 
            // FrmCardStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmCardStatus";
            this.Text = "FrmCardStatus";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
