/*
 * Single-table maintenance page built on the report page: an optional navigation tree sits on the
 * left, and the report grid, toolbar and pager sit on the right. The base constructor creates the
 * grid, top panel and toolbar first; this class's designer code then moves them into pnlRight and
 * adds the add, edit and delete buttons. TreeType must be set before InitializeData reads it to
 * collapse or show the tree. OnLoad places pnlRight in the split container before the base load
 * raises Load, which builds the columns and runs the first GetList.
 */
using System;
using System.Windows.Forms;

namespace JALVIVIK.WinUtils
{
    /// <summary>
    /// 页面模板：单表维护（左侧树、查询条件、新增/编辑/删除工具栏、分页列表）
    /// </summary>
    public partial class PageSingle : PageReport
    {
        /// <summary>
        /// 树类型取值
        /// </summary>
        public static class TreeTypeEnum
        {
            /// <summary>
            /// 显示树，树标题显示选中节点的完整路径
            /// </summary>
            public const int FULLPATH = 1;
        }

        /// <summary>
        /// 树类型：小于0不显示左侧树；0显示树；TreeTypeEnum.FULLPATH 显示树并在标题显示选中节点的完整路径。
        /// 在 InitializeData 中先设置再调用 base.InitializeData()
        /// </summary>
        protected int TreeType = -1;

        /// <summary>
        /// 左侧树最后点击的节点
        /// </summary>
        protected TreeNode ActionNode = null;

        /// <summary>
        /// 提示显示时长（毫秒）
        /// </summary>
        protected int msg_interval = 1000;

        /// <summary>
        /// 提示是否浮动显示
        /// </summary>
        protected bool isbottom = true;

        public PageSingle()
        {
            InitializeComponent();
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
            TreeMenuList.AfterSelect += (s, e) =>
            {
                // With the "|" separator set in InitializeData, a selected child node shows a
                // title such as "A|B|C".
                if (TreeType == TreeTypeEnum.FULLPATH && e.Node != null) pnlTreeTitle.Text = e.Node.FullPath;
            };
            // Add, edit, delete and query are shown; filter, export and print are hidden.
            SetBtnVisible(true, true, true, true, false, false, false);
        }

        /// <summary>
        /// 按 TreeType 显示或收起左侧树
        /// </summary>
        public override void InitializeData()
        {
            // Any negative TreeType collapses the tree panel.
            splitContainer1.Panel1Collapsed = TreeType < 0;
            TreeMenuList.PathSeparator = "|";
            base.InitializeData();
        }

        /// <summary>
        /// 右侧面板始终位于分隔容器右侧（派生窗体设计器可能把它加到了窗体上）
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Moving the panel before base.OnLoad lets Page_Load bind the first page in the final
            // layout.
            if (pnlRight.Parent != splitContainer1.Panel2)
            {
                splitContainer1.Panel2.Controls.Add(pnlRight);
                pnlRight.Dock = DockStyle.Fill;
            }
            base.OnLoad(e);
        }

        #region 按钮事件
        protected virtual void BtnAdd_Click(object sender, EventArgs e)
        {
        }

        protected virtual void BtnEdit_Click(object sender, EventArgs e)
        {
        }

        protected virtual void BtnDelete_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 在工具栏左侧加一个按钮（如“门店设置”“绑定送餐点”），点击时调用 click
        /// </summary>
        protected void AddToolButton(string text, int symbol, EventHandler click)
        {
            // Width grows 18 pixels per character plus 45, so a four-character label gives 117.
            Sunny.UI.UISymbolButton button = new Sunny.UI.UISymbolButton
            {
                Cursor = Cursors.Hand,
                Font = new System.Drawing.Font("微软雅黑", 12F),
                Size = new System.Drawing.Size(text.Length * 18 + 45, 35),
                Style = Sunny.UI.UIStyle.Green,
                StyleCustomMode = true,
                Symbol = symbol,
                Text = text
            };
            button.Click += click;
            flPnlLeft.Controls.Add(button);
            // The left toolbar is widened by each new button plus a 5-pixel gap so that it keeps
            // room for all of them.
            flPnlLeft.Width += button.Width + 5;
        }

        /// <summary>
        /// 工具栏按钮显示
        /// </summary>
        protected virtual void SetBtnVisible(bool add, bool edit, bool delete, bool query, bool filter, bool export, bool print)
        {
            btnAdd.Visible = add;
            btnEdit.Visible = edit;
            btnDelete.Visible = delete;
            // The query, filter, export and print buttons are passed on to the report page's
            // overload.
            SetBtnVisible(query, filter, export, print);
        }
        #endregion

        #region 验证
        /// <summary>
        /// 编辑前验证：已选中数据项
        /// </summary>
        protected bool EditValidated()
        {
            return GridSelected != null;
        }

        /// <summary>
        /// 删除前验证，结果由 DeleteValidating 决定
        /// </summary>
        protected bool DeleteValidated()
        {
            return DeleteValidating();
        }

        /// <summary>
        /// 删除验证：默认要求已选中数据项，派生页面可追加条件
        /// </summary>
        protected virtual bool DeleteValidating()
        {
            // Derived pages can override this to add their own checks; DeleteValidated returns its
            // result.
            return GridSelected != null;
        }
        #endregion
    }
}
