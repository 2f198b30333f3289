/*
 * Shows a member-picking transfer form: members matching the query controls are loaded page by
 * page into the left grid, and the right grid is filled by the base form. The constructor builds
 * the controls, binds the date and keyword selectors and the card-read button, and fills the
 * organization tree according to the user's permission type. On Load the grid columns are set up
 * first, then both lists are queried. GetList builds a filter string, appends permission and
 * Attach clauses, calls the member service and refills DataListLeft without duplicate primary
 * keys.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// Inherits pnlLeft, PagingLeft, DataListLeft, PrimaryKey, FieldList and the
    /// GetListLeft/GetListRight refresh hooks from FrmTransfer; only the query panel and left-side
    /// fetching are defined here.
    /// </summary>
    public class FrmMemberTransfer : FrmTransfer
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 界面初始化
        /// </summary>
        public FrmMemberTransfer()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the designer's fixed picker values are replaced by
            // QueryStartDate and QueryEndDate.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;
            // Must follow InitializeComponent because it binds items and a click handler to
            // controls created there.
            BindingQueryParam();

            // The designer hides this panel; GetList only applies the organization filter while it
            // is visible.
            pnlOrgID.Visible = true;
            cbtOrgID.TagString = "OrgID";
            // PermissionsType 0 lists every enabled organization, 2 lists the subtree under the
            // user's own OrgID, and any other value lists only the user's own enabled
            // organization; Node and ParentNode shape the tree.
            if (CurrentUser.UserModel?.PermissionsType == 0)
                Util.BindingDataToComboBox(cbtOrgID, Create<IOrgWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,OrgName,Node,ParentNode"), "ID", "OrgName", "Node", "ParentNode");
            else if (CurrentUser.UserModel?.PermissionsType == 2)
                Util.BindingDataToComboBox(cbtOrgID, Create<IOrgWcfService>().GetListTree("ID,Node,ParentNode,OrgName", "Org_Info", $"ID='{CurrentUser.UserModel?.OrgID}'", "Node", "ParentNode"), "ID", "OrgName", "Node", "ParentNode");
            else
                Util.BindingDataToComboBox(cbtOrgID, Create<IOrgWcfService>().GetDataTable($"IsEnabled=1 and ID='{CurrentUser.UserModel?.OrgID}' order by Node asc", "ID,OrgName,Node,ParentNode"), "ID", "OrgName", "Node", "ParentNode");

            // Deferred to Load so grid columns and the first queries run once the form is shown.
            Load += FrmMemberTransfer_Load;
        }

        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize()
        {
            // Base initialization runs first, then FieldList is replaced with the left/right grid
            // layout.
            base.Initialize();
            FieldList = new List<FieldInfo>();
            // The two frozen leading columns keep the row number and selection checkbox visible
            // while scrolling horizontally.
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true, ReadOnly = false });
            FieldList.Add(new FieldInfo { Field = "RowCheck", Title = "", Width = 35, IsCheckBoxCol = true, Frozen = true, ReadOnly = false });
            FieldList.Add(new FieldInfo { Field = "OrgName", Title = "所属组织", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 150 });
            // Stored as an integer; Grid_CellFormatting turns it into text.
            FieldList.Add(new FieldInfo { Field = "Sex", Title = "性别", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IDNO", Title = "证件号码", Width = 180 });
            FieldList.Add(new FieldInfo { Field = "Phone", Title = "联系方式", Width = 150 });
        }

        /// <summary>
        /// 绑定查询参数
        /// </summary>
        private void BindingQueryParam()
        {
            //keyWord
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("", "禁用"),
                new KeyValuePair<string, string>("AccountTime", "开户时间"),
                new KeyValuePair<string, string>("ModifyDate", "操作时间"),
            }, "key", "value");
            // Index 0 has an empty key, so the date filter starts disabled and GetList skips it.
            cbQueryDate.SelectedIndex = 0;

            // Each key is a column name that GetList inserts as t.{key}.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("MemberCardNo", "卡号"),
                new KeyValuePair<string, string>("MemberCardSN", "卡序列号"),
                new KeyValuePair<string, string>("MemberNo", "人员编号"),
                new KeyValuePair<string, string>("MemberName", "人员姓名"),
                new KeyValuePair<string, string>("IDNO", "证件号")
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is 精确 (equality match); GetList switches to LIKE only at index 1.
            cbKeyWordSec.SelectedIndex = 0;
            btnReadCard.Click += (s, e) =>
            {
                try
                {
                    //部分查询语句耗时较长，加载文本等待
                    Cursor = Cursors.WaitCursor;
                    // Disabled during the read so a second click cannot start another read; the
                    // finally block restores it and the cursor.
                    btnReadCard.Enabled = false;
                    // Reader parameters are applied before InitData and ReadCard; HLReverse
                    // defaults to 0 when SysParameters is null.
                    SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    bool ret = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (ret)
                    {
                        XFCardFactory.Instance.Beep();
                        // Copies the card field that matches the selected keyword; for MemberNo or
                        // IDNO, which the card does not supply, the selector is switched to card
                        // number.
                        if (Extend.ToStringEx(cbKeyWord.SelectedValue).Equals("MemberCardNo", StringComparison.OrdinalIgnoreCase))
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        else if (Extend.ToStringEx(cbKeyWord.SelectedValue).Equals("MemberCardSN", StringComparison.OrdinalIgnoreCase))
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        else if (Extend.ToStringEx(cbKeyWord.SelectedValue).Equals("MemberName", StringComparison.OrdinalIgnoreCase))
                            txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        else
                        {
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // A failed read that still produced a serial is used to search by serial
                        // instead of reporting failure.
                        if (!String.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep();
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // Tip closes after 1000 ms and focus returns to the keyword box for
                            // manual entry.
                            ShowErrorTip(this, btnReadCard.Text + "失败", 1000);
                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    ShowException(s, ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

        }

        FlowLayoutPanel flowLayoutPanel1;
        Panel pnlDate;
        Panel pnlKeyWord;
        UIButton btnReadCard;
        UIComboBox cbKeyWordSec;
        UIComboBox cbQueryDate;
        UIComboBox cbKeyWord;
        UIDatetimePicker dateEnd;
        UIDatetimePicker dateStart;
        Label label4;
        UITextBox txtKeyWord;
        Panel pnlOrgID;
        UICheckBox CheckOrgIDSub;
        UICheckBox CheckOrgID;
        UIComboTreeView cbtOrgID;

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="limit"></param>
        protected override void GetList(int offset, int limit)
        {
            try
            {
                // Seeding with 1=1 lets every later condition be appended with a leading " and".
                StringBuilder from = new StringBuilder("1=1");
                string order = $"t.MemberNo asc";

                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // Example: AccountTime selected gives " and (t.AccountTime between X and Y)"
                    // with X and Y produced by ConvertDateValueFormat from the picker text, and
                    // sorting switches to t.AccountTime desc.
                    from.AppendFormat($" and (t.{cbQueryDate.SelectedValue} between {Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text)} and {Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text)})");
                    order = $"t.{cbQueryDate.SelectedValue} desc";
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        // 模糊 wraps the text as LIKE '%text%'; in both branches single quotes are
                        // doubled, so O'Neil becomes O''Neil.
                        from.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        from.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                }


                #region 所属组织

                if (pnlOrgID.Visible && CheckOrgID.Checked)
                {
                    // This return exits before base.GetListLeft, so the left grid keeps its
                    // previous contents.
                    if (string.IsNullOrEmpty(cbtOrgID.Text))
                    {
                        UIMessageTip.ShowWarning(this, $"请选择{CheckOrgID.Text}");
                        return;
                    }
                    if (CheckOrgIDSub.Checked)
                    {
                        // With 包含子级 checked, the selected node's Tag (the org ID) is expanded by
                        // GetPermissionsListByOrg; otherwise the match is exact equality on
                        // t.OrgID.
                        from = GetPermissionsListByOrg(from, Extend.ToStringEx(cbtOrgID.SelectedNode.Tag), $"t.{"OrgID"}");
                    }
                    else
                    {
                        from.AppendFormat($" and t.{"OrgID"}='{cbtOrgID.SelectedNode.Tag}'");
                    }
                }

                #endregion

                // When no organization is chosen explicitly, results are restricted by the user's
                // organization authorization instead.
                if (!(pnlOrgID.Visible && CheckOrgID.Checked))
                {
                    from = GetPermissionsListByOrgAuth(from, "", $"t.OrgID", "", "");
                }

                // General permission clauses and then Attach are appended last, after all
                // user-chosen conditions.
                from = GetPermissionsList(from);
                from.Append(Attach);

                // Item1 is the total matching count for paging and Item2 is the page of rows.
                var ret = Create<IMemberWcfService>().GetDataTable(from.ToString(), order, "", offset, limit);
                // The offset argument itself is stored as the current page.
                PagingLeft.CurrPage = offset;
                PagingLeft.Count = ret.Item1;
                DataListLeft?.Clear();

                //不重复添加
                IList<Member_Info> arr = ModelConverter.ToList<Member_Info>(ret.Item2);

                foreach (var item in arr)
                {
                    // A row is added only if no row already in the list has the same PrimaryKey
                    // value.
                    if (DataListLeft.Find(m => SysHelper.GetPropertyValue(m, PrimaryKey) == SysHelper.GetPropertyValue(item, PrimaryKey)) == null)
                    {
                        DataListLeft?.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the pager is reset to page 1 with count 0 and the list emptied.
                ShowException(this, ex);

                PagingLeft.CurrPage = 1;
                PagingLeft.Count = 0;
                DataListLeft?.Clear();
            }
            // Called after both success and failure so the left grid and pager redraw from
            // DataListLeft.
            base.GetListLeft(offset, limit);
        }

        /// <summary>
        /// Grid 单元格格式化
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellFormattingEventArgs"/> instance containing the event data.</param>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);

            // Null and DBNull cells are left for the base formatting.
            if (!Equals(e.Value, null) && !Equals(e.Value, DBNull.Value))
            {
                UIDataGridView grid = sender as UIDataGridView;
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "Sex")
                {
                    // 0 shows 男, 1 shows 女, any other integer such as 2 shows 保密; a value
                    // Convert.ToInt32 cannot parse throws here.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "男";
                            break;
                        case 1:
                            e.Value = "女";
                            break;
                        default:
                            e.Value = "保密";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on explicit disposal, before the base form
            // disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlOrgID = new System.Windows.Forms.Panel();
            this.CheckOrgIDSub = new Sunny.UI.UICheckBox();
            this.CheckOrgID = new Sunny.UI.UICheckBox();
            this.cbtOrgID = new Sunny.UI.UIComboTreeView();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.cbQueryDate = new Sunny.UI.UIComboBox();
            this.dateEnd = new Sunny.UI.UIDatetimePicker();
            this.dateStart = new Sunny.UI.UIDatetimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlKeyWord = new System.Windows.Forms.Panel();
            this.btnReadCard = new Sunny.UI.UIButton();
            this.cbKeyWordSec = new Sunny.UI.UIComboBox();
            this.cbKeyWord = new Sunny.UI.UIComboBox();
            this.txtKeyWord = new Sunny.UI.UITextBox();
            this.pnlTop.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLeft)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlOrgID.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.flowLayoutPanel1);
            this.pnlTop.Size = new System.Drawing.Size(1278, 68);
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Location = new System.Drawing.Point(596, 256);
            // 
            // pnlRight
            // 
            this.pnlRight.Location = new System.Drawing.Point(684, 110);
            this.pnlRight.Size = new System.Drawing.Size(595, 438);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Location = new System.Drawing.Point(1, 110);
            this.pnlLeft.Size = new System.Drawing.Size(595, 438);
            // 
            // pnlTopBtn
            // 
            this.pnlTopBtn.Location = new System.Drawing.Point(1, 69);
            this.pnlTopBtn.Size = new System.Drawing.Size(1278, 41);
            // 
            // PagingLeft
            // 
            this.PagingLeft.Location = new System.Drawing.Point(0, 403);
            this.PagingLeft.ShowPageSize = true;
            this.PagingLeft.ShowTotalCount = true;
            this.PagingLeft.Size = new System.Drawing.Size(595, 35);
            // 
            // PagingRight
            // 
            this.PagingRight.Location = new System.Drawing.Point(0, 403);
            this.PagingRight.ShowPageSize = true;
            this.PagingRight.ShowTotalCount = true;
            this.PagingRight.Size = new System.Drawing.Size(595, 35);
            // 
            // pnlMain
            // 
            this.pnlMain.Size = new System.Drawing.Size(1280, 549);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlOrgID);
            this.flowLayoutPanel1.Controls.Add(this.pnlDate);
            this.flowLayoutPanel1.Controls.Add(this.pnlKeyWord);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1276, 68);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // pnlOrgID
            // 
            this.pnlOrgID.Controls.Add(this.CheckOrgIDSub);
            this.pnlOrgID.Controls.Add(this.CheckOrgID);
            this.pnlOrgID.Controls.Add(this.cbtOrgID);
            this.pnlOrgID.Location = new System.Drawing.Point(3, 3);
            this.pnlOrgID.Name = "pnlOrgID";
            this.pnlOrgID.Padding = new System.Windows.Forms.Padding(2);
            this.pnlOrgID.Size = new System.Drawing.Size(306, 28);
            this.pnlOrgID.TabIndex = 143;
            this.pnlOrgID.Visible = false;
            // 
            // CheckOrgIDSub
            // 
            this.CheckOrgIDSub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckOrgIDSub.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CheckOrgIDSub.Location = new System.Drawing.Point(218, 2);
            this.CheckOrgIDSub.MinimumSize = new System.Drawing.Size(1, 1);
            this.CheckOrgIDSub.Name = "CheckOrgIDSub";
            this.CheckOrgIDSub.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.CheckOrgIDSub.Size = new System.Drawing.Size(81, 22);
            this.CheckOrgIDSub.TabIndex = 2;
            this.CheckOrgIDSub.Text = "包含子级";
            // 
            // CheckOrgID
            // 
            this.CheckOrgID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckOrgID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CheckOrgID.Location = new System.Drawing.Point(1, 3);
            this.CheckOrgID.MinimumSize = new System.Drawing.Size(1, 1);
            this.CheckOrgID.Name = "CheckOrgID";
            this.CheckOrgID.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.CheckOrgID.Size = new System.Drawing.Size(81, 22);
            this.CheckOrgID.TabIndex = 1;
            this.CheckOrgID.Text = "所属组织";
            // 
            // cbtOrgID
            // 
            this.cbtOrgID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbtOrgID.FillColor = System.Drawing.Color.White;
            this.cbtOrgID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbtOrgID.Location = new System.Drawing.Point(89, 0);
            this.cbtOrgID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbtOrgID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbtOrgID.Name = "cbtOrgID";
            this.cbtOrgID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbtOrgID.Size = new System.Drawing.Size(122, 26);
            this.cbtOrgID.TabIndex = 0;
            this.cbtOrgID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.cbQueryDate);
            this.pnlDate.Controls.Add(this.dateEnd);
            this.pnlDate.Controls.Add(this.dateStart);
            this.pnlDate.Controls.Add(this.label4);
            this.pnlDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlDate.Location = new System.Drawing.Point(315, 3);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Padding = new System.Windows.Forms.Padding(2);
            this.pnlDate.Size = new System.Drawing.Size(450, 28);
            this.pnlDate.TabIndex = 142;
            // 
            // cbQueryDate
            // 
            this.cbQueryDate.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbQueryDate.FillColor = System.Drawing.Color.White;
            this.cbQueryDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbQueryDate.Location = new System.Drawing.Point(1, 1);
            this.cbQueryDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQueryDate.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbQueryDate.Name = "cbQueryDate";
            this.cbQueryDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQueryDate.Size = new System.Drawing.Size(86, 26);
            this.cbQueryDate.Style = Sunny.UI.UIStyle.Custom;
            this.cbQueryDate.StyleCustomMode = true;
            this.cbQueryDate.TabIndex = 5;
            this.cbQueryDate.Text = "查询日期";
            this.cbQueryDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateEnd
            // 
            this.dateEnd.FillColor = System.Drawing.Color.White;
            this.dateEnd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateEnd.Location = new System.Drawing.Point(279, 1);
            this.dateEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateEnd.MaxLength = 19;
            this.dateEnd.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateEnd.Size = new System.Drawing.Size(168, 26);
            this.dateEnd.SymbolDropDown = 61555;
            this.dateEnd.SymbolNormal = 61555;
            this.dateEnd.TabIndex = 4;
            this.dateEnd.Text = "2021-01-27 17:08:00";
            this.dateEnd.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateEnd.Value = new System.DateTime(2021, 1, 27, 17, 8, 0, 0);
            // 
            // dateStart
            // 
            this.dateStart.FillColor = System.Drawing.Color.White;
            this.dateStart.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateStart.Location = new System.Drawing.Point(89, 1);
            this.dateStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateStart.MaxLength = 19;
            this.dateStart.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateStart.Name = "dateStart";
            this.dateStart.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateStart.Size = new System.Drawing.Size(168, 26);
            this.dateStart.SymbolDropDown = 61555;
            this.dateStart.SymbolNormal = 61555;
            this.dateStart.TabIndex = 1;
            this.dateStart.Text = "2021-01-27 17:08:00";
            this.dateStart.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateStart.Value = new System.DateTime(2021, 1, 27, 17, 8, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(260, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "~";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlKeyWord
            // 
            this.pnlKeyWord.Controls.Add(this.btnReadCard);
            this.pnlKeyWord.Controls.Add(this.cbKeyWordSec);
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new System.Drawing.Point(771, 3);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            this.pnlKeyWord.Size = new System.Drawing.Size(355, 28);
            this.pnlKeyWord.TabIndex = 141;
            // 
            // btnReadCard
            // 
            this.btnReadCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadCard.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnReadCard.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnReadCard.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadCard.Location = new System.Drawing.Point(287, 0);
            this.btnReadCard.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnReadCard.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnReadCard.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnReadCard.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.Size = new System.Drawing.Size(64, 26);
            this.btnReadCard.Style = Sunny.UI.UIStyle.Orange;
            this.btnReadCard.StyleCustomMode = true;
            this.btnReadCard.TabIndex = 144;
            this.btnReadCard.Text = "读卡";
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
            // FrmMemberTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(1280, 628);
            this.Name = "FrmMemberTransfer";
            this.Text = "FrmMemberTransfer";
            this.pnlTop.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLeft)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlOrgID.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private void FrmMemberTransfer_Load(object sender, EventArgs e)
        {
            // Columns must exist on both grids before the first queries fill them; GetList covers
            // the left side and GetListRight the right.
            IniGridColumn(gridLeft);
            IniGridColumn(gridRight);
            GetList(OffsetLeft, LimitLeft);
            GetListRight(OffsetRight, LimitRight);
        }
    }
}
