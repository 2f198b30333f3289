/*
 * Shows building records in a paged grid, filtered by an optional area chosen from a tree and by a
 * keyword on a chosen column. The constructor loads the area tree and the keyword column choices,
 * and InitializeData defines the grid columns. GetList rebuilds the shared queryWhere filter, asks
 * the building service for one page, and binds the rows and the total count. Add and edit open
 * FrmBuildingEdit, whose RefreshGrid event reloads the current page. Delete asks for confirmation,
 * calls the service, reloads only on success, and logs the outcome either way.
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
    public partial class FrmBuilding : PageSingle
    {
        public FrmBuilding()
        {
            InitializeComponent();
            IAreaWcfService bs = Create<IAreaWcfService>();
            // Rows whose ParentNode is 0 become the roots of the tree, and children are linked by
            // Node and ParentNode; GetList later reads the selected node's Tag as the AreaID
            // filter value.
            Util.BindingDataToComboBox(cbAreaID, bs.GetListTree("ID,Node,ParentNode,AreaName", "Area_Info", string.Format("ParentNode='{0}'", 0), "Node", "ParentNode"), "ID", "AreaName", "Node", "ParentNode");
            // Each key is the column name GetList puts into the filter, and each value is the text
            // shown to the user.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("BuildNo", "楼栋编号"), new KeyValuePair<string, string>("Addr", "详细地址") }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 of cbKeyWordSec is exact match; GetList treats index 1 as a substring LIKE
            // match.
            cbKeyWordSec.SelectedIndex = 0;

            // This overrides the designer's ShowMoreQuery = true.
            base.ShowMoreQuery = false;
        }

        public override void InitializeData()
        {
            TreeType = -1;
            base.InitializeData();
            // Clearing first leaves exactly these five columns, in this order; Addr has no
            // explicit width.
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "AreaName", Title = "所属区域", Width = 200 });
            FieldList.Add(new FieldInfo { Field = "BuildNo", Title = "楼栋编号", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "Addr", Title = "详细地址" });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmBuildingEdit frm = new FrmBuildingEdit();
            frm.Text = "新增楼栋信息";
            // The grid is reloaded through this event, not through the dialog result.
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
            Building_Info m;
            // The cast is assigned inside the condition, so m is used only when validation passes
            // and the selection is a Building_Info.
            if (EditValidated() && (m = GridSelected as Building_Info) != null)
            {
                FrmBuildingEdit frm = new FrmBuildingEdit(m);
                frm.Text = "编辑楼栋信息";
                frm.RefreshGrid += Frm_RefreshGrid;
                if (frm.ShowDialog() == DialogResult.OK)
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
            if (DeleteValidated())
            {
               var m = GridSelected as Building_Info;
                if (m != null)
                {
                    if (!QueryMessage(sender, "确认要删除？")) { return; }
                    bool s = Create<IBuildingWcfService>().Delete(m.ID);
                    if (s)
                    {
                        ShowSuccessTip(this, "删除成功！");
                        GetList(Offset, Limit);
                    }
                    else
                    {
                        ShowWarningTip(this, "删除失败！");
                    }
                    // This runs after both success and failure and records the status text.
                    WriteLog("删除", string.Format("删除楼栋信息：区域名称:{0},楼栋号:{1},详细地址:{2},操作状态：{3}", m.AreaName, m.BuildNo,m.Addr, s?"成功":"失败"), 1);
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
                queryWhere.Clear();
                // queryWhere is a shared field that is emptied on each call; the "1=1" seed lets
                // every filter start with " and".
                queryWhere.Append("1=1");
                //查询条件
                if (CheckAreaID.Checked && cbAreaID.SelectedNode != null && !cbAreaID.SelectedNode.Tag.IsNullOrEmptyEx())
                {
                    // Single quotes are doubled to keep the value inside the SQL literal, so
                    // O'Neil becomes 'O''Neil'.
                    queryWhere.AppendFormat(" and t.{0}='{1}'", "AreaID", cbAreaID.SelectedNode.Tag.ToString().Replace("'", "''"));
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        // For example, the keyword A1 on BuildNo gives " and t.BuildNo like
                        // '%A1%'".
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }
                Orderby = "t.ModifyDate desc";
                var dt = Create<IBuildingWcfService>().GetDataTable(queryWhere.ToString(), Orderby, Groupby, offset, limit);
                myPagination.CurrPage = offset;
                // Item1 is the total row count used for paging, and Item2 holds the rows of this
                // page, converted to Building_Info.
                myPagination.Count = dt.Item1;
                bindingSource.DataSource = Building_Info.ToList(dt.Item2);
                return dt;
            }
            catch (Exception ex)
            {
                ShowException(this,ex);
                // When the call fails, the exception is shown and null is returned, and
                // bindingSource keeps its previous rows.
                return null;
            }
        }
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
        }
    }
}
