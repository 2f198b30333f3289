/*
 * Manages dish series records as a tree on the left and a grid on the right, both built from the
 * Node and ParentNode values of each record. InitializeData loads all records, builds the tree
 * recursively from root parent 0 and defines the grid columns. Clicking a tree node stores it in
 * ActionNode and its record in ActionModel, then GetList shows that node's rows and the subtree
 * under it. The add and edit dialogs call back through RefreshGrid and RefreshTreeList so the tree
 * is patched in place or rebuilt. Delete gathers the selected record's subtree, refuses if any
 * food uses it, then deletes and rebuilds the tree.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 菜品系列管理
    /// </summary>
    public partial class FrmFoodType : PageSingle {

        /// <summary>
        /// Record of the last clicked tree node; while null, new series get parent 0 and GetList
        /// starts from parent 0.
        /// </summary>
        FoodType_Info ActionModel = null;

        public FrmFoodType() {
            InitializeComponent();
            SetBtnVisible( true, true, true, false, false, false, false );
        }
        public override void InitializeData() {
            TreeType = 0;
            pnlTreeTitle.Text = "菜品系列列表";
            base.InitializeData();

            // Paging is hidden because GetList ignores offset and limit and loads every enabled
            // row at once.
            this.myPagination.Visible = false;

            TreeMenuList.ClearAll();
            // Loads every record, with empty filter arguments, and attaches those whose ParentNode
            // is 0 as roots.
            IList<FoodType_Info> list = ModelConverter.ToList<FoodType_Info>( Create<IFoodTypeWcfService>().GetDataTable("","") );
            InitTreeMenuList( list, 0, null );
            TreeMenuList.ExpandSelectFirst = false;
            TreeMenuList.MenuItemClick += TreeMenuList_MenuItemClick;
            FieldList.Clear();
            FieldList.Add( new FieldInfo() { Field = "FoodTypeNo", Title = "菜品系列编号", Width = 150 } );
            FieldList.Add( new FieldInfo() { Field = "FoodTypeName", Title = "菜品系列名称", Width = 200 } );
            FieldList.Add( new FieldInfo() { Field = "FoodTypeDetailed", Title = "详细介绍" } );
            FieldList.Add( new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 } );
            FieldList.Add( new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" } );

        }
        protected override void BtnAdd_Click( object sender, EventArgs e ) {
            FrmFoodTypeEdit frmFT = new FrmFoodTypeEdit();
            frmFT.Text = "新增菜品系列";
            // The new series becomes a child of the clicked node's Node value, or a root (0) when
            // nothing was clicked or Node is null.
            frmFT.ParentNode = Convert.ToInt32(this.ActionModel?.Node ?? 0);
            // Results come back through these two events; the empty DialogResult branch does
            // nothing.
            frmFT.RefreshGrid += Frm_RefreshGrid;
            frmFT.RefreshTreeList += Frm_RefreshTreeList;
            if ( frmFT.ShowDialog() == DialogResult.OK ) {
            }
        }

        /// <summary>
        /// The sender is the saved record: OperationType 1 adds it as a child of ActionNode, and 2
        /// renames ActionNode, but only when it is ActionNode's own record; any other case rebuilds
        /// the whole tree. For example, editing a record other than the clicked one goes to the
        /// rebuild branch.
        /// </summary>
        private void Frm_RefreshTreeList( object sender, EventArgs e ) {
            if ( ActionNode!=null && ActionNode.Tag is FoodType_Info info ) {
                // When the clicked node's record no longer exists, ActionNode is dropped so the
                // rebuild branch runs; single quotes are doubled inside the SQL literal.
                if ( ! Create<IFoodTypeWcfService>().Exists($"ID='{info.ID?.Replace( "'", "''" )}'") ) {
                    ActionNode = null;
                }
            }
            if ( ActionNode != null && sender is FoodType_Info modelinfo && ( modelinfo.OperationType != 2 || ( ActionNode.Tag as FoodType_Info )?.ID == modelinfo.ID ) ) {
                if ( modelinfo.OperationType == 1 ) {
                    this.TreeMenuList.CreateChildNode( this.ActionNode, 0, 24, modelinfo.FoodTypeName, Convert.ToInt32( modelinfo.Node ?? 0 ) ).Tag = modelinfo;
                } else if ( modelinfo.OperationType == 2 ) {
                    this.ActionNode.Text = modelinfo.FoodTypeName;
                }
            } else {
                this.TreeMenuList.ClearAll();
                ActionNode = null;
                IList<FoodType_Info> list = ModelConverter.ToList<FoodType_Info>( Create<IFoodTypeWcfService>().GetDataTable( "1=1 order by Node asc", "" ) );
                InitTreeMenuList( list, 0, null );
            }
        }

        private void Frm_RefreshGrid( object sender, EventArgs e ) {
            this.GetList( Offset, Limit );
        }

        protected override void BtnEdit_Click( object sender, EventArgs e ) {
            // Editing needs both EditValidated and a grid selection of type FoodType_Info;
            // otherwise the same warning as an empty selection is shown.
            if ( EditValidated() && GridSelected is FoodType_Info select ) {
                FrmFoodTypeEdit frmFT = new FrmFoodTypeEdit(select);
                frmFT.Text = "编辑菜品系列";
                frmFT.RefreshGrid += Frm_RefreshGrid;
                frmFT.RefreshTreeList += Frm_RefreshTreeList;
                if ( frmFT.ShowDialog() == DialogResult.OK ) {
                }
            } else {
                ShowWarningTip( this, "请选择编辑项" );
            }

        }


        protected override void BtnDelete_Click( object sender, EventArgs e ) {
            try {
                if ( DeleteValidated() && GridSelected is FoodType_Info info ) {
                    
                    if ( ! QueryMessage( sender, "确认要删除？" ) ) {
                        return;
                    }
                    if ( DeleteValidating() ) {
                        this.queryWhere.Clear();
                        this.queryWhere.AppendFormat( "ID='{0}'", info.ID?.Replace( "'", "''" ) );

                        // Each returned row adds its quoted ID and "Name[No]"; two rows give
                        // 'a','b', after the trailing comma is trimmed.
                        DataTable data = Create<IFoodTypeWcfService>().GetListTree( "", "FoodType_Info", queryWhere.ToString(), "Node", "ParentNode" );
                        StringBuilder builderIDs = new StringBuilder();
                        StringBuilder builderNames = new StringBuilder();
                        if ( data != null && data.Rows.Count > 0 ) {
                            foreach ( DataRow row in data.Rows ) {
                                builderIDs.AppendFormat( "'{0}',", Convert.ToString( row["ID"] ).Replace( "'", "''" ) );
                                builderNames.AppendFormat( "{0}[{1}],", row["FoodTypeName"], row["FoodTypeNo"] );
                            }
                        }

                        // Any food row whose FoodTypeID is among the collected IDs blocks the
                        // whole deletion.
                        if ( Create<IFoodWcfService>().Exists( $"FoodTypeID in ({builderIDs.ToString().TrimEnd(',')})" ) ) {
                            ShowWarningTip( this, "此菜品系列在使用中，不可删除" );
                            return;
                        }
                       

                        bool flag = Create<IFoodTypeWcfService>().DeleteList( builderIDs.ToString().TrimEnd( ',' ) );
                        if ( flag ) {
                            ShowSuccessTip( this, "删除成功！" );
                            // The deleted node may be ActionNode, so it is cleared and the tree is
                            // rebuilt from a fresh unfiltered load.
                            GetList( Offset, Limit );
                            TreeMenuList.ClearAll();
                            ActionNode = null;
                            IList<FoodType_Info> list = FoodType_Info.ToList( Create<IFoodTypeWcfService>().GetDataTable( "", "" ) );
                            InitTreeMenuList( list, 0, null );
                        } else {
                            ShowWarningTip( this, "操作失败！" );
                        }
                        // The log entry is written for both success and failure, listing every
                        // collected name.
                        WriteLog( "删除", $"删除菜品系列：{builderNames.ToString().TrimEnd( ',' )}，状态：{( flag ? "成功" : "失败" )}", 1, "" );

                        // The ID filter is cleared so it does not carry over into later queries.
                        queryWhere.Clear();
                    }
                } else {
                    ShowWarningTip( this, "请选择编辑项" );
                }

            } catch ( Exception ex ) {
                ShowException( this, ex );
            }
        }

        /// <summary>
        /// Loads enabled rows, takes those SysHelper selects for the chosen Node plus its tree
        /// under that Node, merges them and sorts by Node; for example, clicking a node with Node 3
        /// shows row 3 and its descendants.
        /// </summary>
        protected override object GetList( int offset, int limit ) {
            try {
                DataTable dataTable = Create<IFoodTypeWcfService>().GetDataTable("t.IsEnabled=1","");
                if (dataTable == null || dataTable.Rows.Count == 0)
                {
                    // With no enabled rows the grid is emptied and null returned.
                    bindingSource.DataSource = null;
                    return null;
                }
                int parentNode = 0;
                if ( ActionModel != null ) {
                    parentNode = Convert.ToInt32( ActionModel.Node ?? 0 );
                }
                DataTable data = SysHelper.GetDataByTable( dataTable, "Node", parentNode, "Node" );
                DataTable table = SysHelper.GetTreeList( dataTable, "Node", "ParentNode", parentNode, "Node" );
                data.Merge( table );
                bindingSource.DataSource = FoodType_Info.ToList( data )?.OrderBy(c=>c.Node).ToList();
                return bindingSource.DataSource;
            } catch ( Exception ex ) {
                ShowException( this, ex );
                return null;
            }
        }


        /// <summary>
        /// 初始化左侧树形tree
        /// </summary>
        /// <param name="parentnode">父节点</param>
        private void InitTreeMenuList( IList<FoodType_Info> source, decimal? parentnode, TreeNode treeNode ) {
            // A null source leaves the tree unchanged.
            if ( source == null ) {
                return;
            }
            TreeNode node = null;
            // Each call attaches, in Node order, the items whose ParentNode equals parentnode,
            // then recurses with each item's Node as the next parent, so children always follow
            // their parent.
            foreach ( var item in source.Where( c => c.ParentNode == parentnode ).OrderBy( c => c.Node ) ) {
                if ( treeNode == null ) {
                    node = TreeMenuList.CreateNode( item.FoodTypeName, 0, 24, Convert.ToInt32( item.Node ?? 0 ) );
                } else {
                    node = TreeMenuList.CreateChildNode( treeNode, 0, 24, item.FoodTypeName, Convert.ToInt32( item.Node ?? 0 ) );
                }
                // The record is kept on the node so clicks and refreshes can read it back from
                // Tag.
                node.Tag = item;
                InitTreeMenuList( source, item.Node, node );
            }
        }
        private void TreeMenuList_MenuItemClick( TreeNode node, NavMenuItem item, int pageIndex ) {
            try {
                // ActionNode changes on every click, while ActionModel changes only when the node
                // carries a record.
                ActionNode = node;
                if ( item != null && node != null && node.Tag is FoodType_Info ) {
                    ActionModel = node.Tag as FoodType_Info;

                    queryWhere.Clear();
                    queryWhere.AppendFormat( "ID='{0}'", ActionModel.ID?.Replace( "'", "''" ) );
                    this.GetList( Offset, Limit );

                }
            } catch ( Exception ex ) {
                // Errors are shown as a dialog with the exception message rather than rethrown.
                ShowErrorDialog( ex.Message );
            }
        }



    }
}
