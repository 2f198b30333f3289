/*
 * Builds a two-list form for assigning people (Member_Info rows) to an area. The left grid is
 * filled by GetList using a filter built from the top-bar controls: date range, keyword with exact
 * or fuzzy match, and organization. When an existing Area_Info is passed in, the right grid starts
 * with that area's current members. The constructor binds the filter combo boxes, wires the
 * card-reader button that fills the keyword box, and loads the organization tree according to the
 * current user's PermissionsType. Loading the form builds both grids' columns from the FieldList
 * set in Initialize, then queries both sides.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Sunny.UI;

using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.Common;
using JALVIVIK.WinUtils;


namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 区域调度
    /// </summary>
    public partial class FrmAreaAdminTransfer : JALVIVIK.WinUtils.FrmTransfer
    {
        /// <summary>
        /// The area being edited; set only by the Area_Info constructor, and null when the
        /// parameterless constructor is used alone.
        /// </summary>
        private Area_Info editModel = null;

        public FrmAreaAdminTransfer()
        {
            InitializeComponent();

            // Replaces the fixed timestamp set in the designer with the base form's default query
            // range.
            dateStart.Value = this.QueryStartDate;
            dateEnd.Value = this.QueryEndDate;

            // The empty key means "禁用": GetList adds a date condition only when the selected value
            // is non-empty. The other keys are inserted after "t." as column names.
            var array = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("", "禁用"), new KeyValuePair<string, string>("AccountTime", "开户时间"), new KeyValuePair<string, string>("ModifyDate", "操作时间") };
            this.BindingDataToComboBox(cbQueryDate, array, "key", "value");
            cbQueryDate.SelectedIndex = 0;

            // Each key is a member column name inserted into the keyword condition. Index 0, the
            // card number, is the default and the fallback field the card reader switches to.
            array = new List<KeyValuePair<string, string>>();
            array.Add(new KeyValuePair<string, string>("MemberCardNo", "卡号"));
            array.Add(new KeyValuePair<string, string>("MemberCardSN", "卡序列号"));
            array.Add(new KeyValuePair<string, string>("MemberNo", "人员编号"));
            array.Add(new KeyValuePair<string, string>("MemberName", "人员姓名"));
            array.Add(new KeyValuePair<string, string>("IDNO", "证件号"));
            this.BindingDataToComboBox(cbKeyWord, array, "key", "value");
            cbKeyWord.SelectedIndex = 0;

            // Index 0 is "精确" (equality); GetList treats index 1, "模糊", as a LIKE '%…%' match.
            cbKeyWordSec.SelectedIndex = 0;

            // Reads a card and writes the value that matches the chosen keyword field into
            // txtKeyWord. The finally block restores the cursor and re-enables the button even if
            // reading throws.
            btnReadCard.Click += delegate (object s, EventArgs e)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    //设置读卡组件参数
                    SetXFCardFactoryParameters();

                    // Reader parameters are set first and the reader data initialised before
                    // ReadCard, which takes HLReverse from SysParameters, or 0 when it is missing.
                    XFCardFactory.Instance.InitData();
                    //实际情况按卡号查询
                    bool isRead = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (isRead)
                    {
                        XFCardFactory.Instance.Beep(1);

                        // Card number, serial and user name map straight to card values. For 人员编号
                        // or 证件号, which the card does not supply, the selector is switched to the
                        // card number.
                        if ("MemberCardNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        else if ("MemberCardSN".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        else if ("MemberName".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                            txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        else
                        {
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // A failed read that still produced a serial is treated as a hit on
                        // MemberCardSN; with no serial, an error tip shows and focus returns to
                        // the keyword box.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            ShowErrorTip(this, $"{btnReadCard.Text}失败", 1000, true);
                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.ShowException(s, ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };


            // The panel is hidden in the designer and shown here, so GetList's pnlOrgID.Visible
            // checks are true for this form.
            pnlOrgID.Visible = true;
            cbtOrgID.TagString = "OrgID";
            // PermissionsType 0 loads all enabled organizations, 2 loads the user's organization
            // subtree through GetListTree, and any other value or a null user loads only the
            // user's own enabled organization. All three bind ID as the value, OrgName as the text
            // and Node/ParentNode for nesting.
            if (CurrentUser.UserModel?.PermissionsType == 0)  //全公司，可查询业务所属所有组织
            {
                JALVIVIK.WinUtils.Util.BindingDataToComboBox(this.cbtOrgID, 
                    this.Create<IOrgWcfService>().GetDataTable("IsEnabled=1 order by Node asc",
                    $"ID,OrgName,Node,ParentNode"),
                    "ID", "OrgName", "Node", "ParentNode");
            }
            else  if (CurrentUser.UserModel?.PermissionsType == 2)  //本组织及子级
                JALVIVIK.WinUtils.Util.BindingDataToComboBox(this.cbtOrgID, 
                    this.Create<IOrgWcfService>().GetListTree("ID,Node,ParentNode,OrgName", "Org_Info", $"ID='{CurrentUser.UserModel?.OrgID}'", "Node", "ParentNode"),
                    "ID", "OrgName", "Node", "ParentNode");
            else  //本组织
                JALVIVIK.WinUtils.Util.BindingDataToComboBox(this.cbtOrgID, 
                    this.Create<IOrgWcfService>().GetDataTable($"IsEnabled=1 and ID='{CurrentUser.UserModel?.OrgID}' order by Node asc",
                    "ID,OrgName,Node,ParentNode"),
                    "ID", "OrgName", "Node", "ParentNode");

            this.Load += FrmMemberTransfer_Load;
            // When the flow panel wraps pnlKeyWord onto a second row, it starts at the same X as
            // pnlOrgID. The top bar then doubles to 68 px; otherwise it stays at its 34 px
            // minimum.
            this.SizeChanged += delegate (object s, EventArgs e)
            {
                if (pnlOrgID.Location.X == pnlKeyWord.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };
        }

        /// <summary>
        /// Opens the form for an existing area. It hides save-and-continue and puts the area's
        /// current members on the right side through SetDataSource before fetching the right page.
        /// </summary>
        public FrmAreaAdminTransfer(JALVIVIK.Models.Area_Info m) : this()
        {
            this.CheckSaveAndContinueVisible = false;

            editModel = m;
            if (editModel != null)
            {
                // Each row becomes a Member_Info; a null table leaves the right side untouched.
                DataTable dt = Create<IAreaAdminWcfService>().GetMemberList(editModel.ID);
                if (dt != null)
                {
                    var result = new List<object>();
                    foreach (DataRow dr in dt.Rows)
                    {
                        result.Add(dr.ToEntity<Member_Info>());
                    }
                    this.SetDataSource(result);
                    this.GetListRight(OffsetRight, LimitRight);
                }
            }
        }

        private void FrmMemberTransfer_Load(object sender, EventArgs e)
        {
            // Columns must exist on both grids before either list is queried.
            this.IniGridColumn(this.gridLeft);
            this.IniGridColumn(this.gridRight);

            this.GetList(OffsetLeft, LimitLeft);
            
            this.GetListRight(OffsetRight, LimitRight);
        }

        /// <summary>
        /// 字段列表
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            // List order is column order. RowIndex and RowCheck are frozen so they stay visible
            // while scrolling, and RowCheck is the selection checkbox column.
            this.FieldList = new List<FieldInfo>();

            this.FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true, ReadOnly = false });
            this.FieldList.Add(new FieldInfo() { Field = "RowCheck", Title = "", Width = 35, IsCheckBoxCol = true, Frozen = true, ReadOnly = false });
            this.FieldList.Add(new FieldInfo() { Field = "OrgName", Title = "所属组织", Width = 150 });
            this.FieldList.Add(new FieldInfo() { Field = "MemberNo", Title = "人员编号", Width = 150 });
            this.FieldList.Add(new FieldInfo() { Field = "MemberName", Title = "人员姓名", Width = 150 });
            this.FieldList.Add(new FieldInfo() { Field = "Sex", Title = "性别", Width = 100 });
            this.FieldList.Add(new FieldInfo() { Field = "IDNO", Title = "证件号码", Width = 180 });
            this.FieldList.Add(new FieldInfo() { Field = "Phone", Title = "联系方式", Width = 150 });
        }

        /// <summary>
        /// 取得未添加的左侧列表
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="limit"></param>
        protected override void GetList(int offset, int limit)
        {
            try
            {
                StringBuilder sbWhere = new StringBuilder();
                // Starting with "1=1" lets every later condition begin with " and ".
                sbWhere.Append("1=1");
                var orderBy = "t.MemberNo asc";
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // For example, the value "ModifyDate" adds " and (t.ModifyDate between X and
                    // Y)", where X and Y come from the picker text formatted by
                    // ConvertDateValueFormat. Ordering then becomes "t.ModifyDate desc" instead of
                    // the default "t.MemberNo asc".
                    sbWhere.AppendFormat(" and (t.{2} between {0} and {1})",
                        this.Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text),
                        this.Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text), cbQueryDate.SelectedValue);
                    orderBy = string.Format("t.{0} desc", cbQueryDate.SelectedValue);
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        // Single quotes are doubled, so O'Neil becomes 'O''Neil' and stays inside
                        // the SQL string literal.
                        sbWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        sbWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                }

                // With the organization filter checked but nothing chosen, a warning shows and the
                // method returns before base.GetListLeft, so the left grid keeps its old contents.
                if (pnlOrgID.Visible && CheckOrgID.Checked)
                {
                    if (string.IsNullOrEmpty(cbtOrgID.Text))
                    {
                        UIMessageTip.ShowWarning(this, $"请选择{CheckOrgID.Text}");
                        return;
                    }
                    else
                    {
                        //判断是否包含子级
                        if (CheckOrgIDSub.Checked)
                            sbWhere = GetPermissionsListByOrg(sbWhere, cbtOrgID.SelectedNode.Tag.ToStringEx(), string.Format("t.{0}", "OrgID"));
                        else
                            sbWhere.AppendFormat(" and t.{0}='{1}'", "OrgID", cbtOrgID.SelectedNode.Tag.ToStringEx());
                    }
                }
                // Without an explicit organization filter, the user's authorised organization
                // scope restricts t.OrgID instead. GetPermissionsList is applied in both cases.
                if (!(pnlOrgID.Visible && CheckOrgID.Checked))
                {
                    sbWhere = GetPermissionsListByOrgAuth(sbWhere, "", $"t.OrgID", "", "");
                }
                sbWhere = GetPermissionsList(sbWhere, "");

                // Item1 is the total row count for the pager; Item2 holds only the requested page.
                Tuple<int, DataTable> result = Create<IMemberWcfService>().GetDataTable(sbWhere.ToString(), orderBy, "", offset, limit);

                PagingLeft.CurrPage = offset;
                PagingLeft.Count = result.Item1;
                DataListLeft?.Clear();

                IList<Member_Info> model = result.Item2.ToList<Member_Info>();
                foreach (var item in model)
                {
                    // A row whose PrimaryKey, compared as a string, is already in DataListLeft is
                    // skipped, so duplicates in one result appear once.
                    if (((List<object>)DataListLeft).Find(m => m.GetPropertyValue(this.PrimaryKey).ToStringEx() == item.GetPropertyValue(this.PrimaryKey).ToStringEx()) == null)
                    {
                        DataListLeft?.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);

                // On failure the pager resets to page 1 with a count of 0; base.GetListLeft still
                // runs afterwards.
                PagingLeft.CurrPage = 1;
                PagingLeft.Count = 0;
            }

            base.GetListLeft(offset, limit);
        }

        /// <summary>
        /// 列表格式
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);

            // Sex codes 0, 1 and 2 display as 男, 女 and 保密; any other number shows blank.
            if (e.Value != null)
            {
                UIDataGridView grid = sender as UIDataGridView;
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "Sex")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "男";
                            break;

                        case 1:
                            e.Value = "女";
                            break;

                        case 2:
                            e.Value = "保密";
                            break;

                        default:
                            e.Value = "";
                            break;
                    }
                }
            }
        }
    }
}
