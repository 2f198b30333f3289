/*
 * Drives a paged member list. The top bar (date range, keyword with exact or fuzzy matching, a
 * card-reader button and a pop-up panel of extra conditions) feeds GetList, which builds a SQL
 * WHERE clause, adds permission filters and asks the member service for one page, an export file
 * or a printed report. The grid's toolbar buttons and context menu open the card operations as
 * modal FrmMemberEdit or face-data dialogs, most of them gated on the selected row's MemberState.
 * The edit dialogs raise RefreshGrid, which reloads the current page. FileType and PrintFileType
 * switch GetList into export or print mode, and GetList clears both after every call.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVRIREX.DriveLib;

namespace JALVIVIK.WinCampus
{
    public partial class FrmMember : PageSingle
    {
        /// <summary>
        /// Holds the designer components; the Dispose override in the designer half releases it
        /// only when it is not null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Grid context menu. Page_Load and Grid_CellMouseClick attach it to the grid. Logout
        /// without card, unloss, both modify variants, bad card, change card, commit, face data and
        /// photo import are reached only through its items.
        /// </summary>
        private UIContextMenuStrip ctMenuStrip;
        private ToolStripMenuItem tsmiOpencard;
        private ToolStripMenuItem tsmiRecharge;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 注销ToolStripMenuItem;
        private ToolStripMenuItem tsmiLogouthavecard;
        private ToolStripMenuItem tsmiLogoutnocard;
        private ToolStripMenuItem 挂失解挂ToolStripMenuItem;
        private ToolStripMenuItem tsmiLossoff;
        private ToolStripMenuItem tsmiLosson;
        private ToolStripMenuItem 信息修改ToolStripMenuItem;
        private ToolStripMenuItem tsmi_ModifyHaveCard;
        private ToolStripMenuItem tsmi_ModifyNoCard;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsmiRegbadcard;
        private ToolStripMenuItem tsmiChangecard;
        private ToolStripMenuItem tsmiCommitcard;
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Sits in flowLayoutPanel1 after pnlDate. On a narrow form the flow panel wraps it onto a
        /// second row, and the SizeChanged handler in the constructor reacts to that.
        /// </summary>
        private Panel pnlKeyWord;
        private UIComboBox cbKeyWordSec;
        private UIComboBox cbKeyWord;
        private UITextBox txtKeyWord;
        private Panel pnlDate;
        private UIComboBox cbQueryDate;
        private UIDatetimePicker dateEnd;
        private UIDatetimePicker dateStart;
        private Label label4;
        /// <summary>
        /// Its Click handler is attached in the constructor rather than in InitializeComponent.
        /// </summary>
        private UIButton btnReadCard;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 人脸ToolStripMenuItem;
        private ToolStripMenuItem tmsiUpFaceData;
        private ToolStripMenuItem tmsiDownFaceData;
        private ToolStripMenuItem tmsiDeleteFaceData;
        private ToolStripMenuItem tsmiLoadImage;

        /// <summary>
        /// Builds the designer controls, then sets start values, layout behaviour and combo box
        /// data, and wires the card reader. The combo box keys set here are the column names
        /// GetList inserts into SQL.
        /// </summary>
        public FrmMember()
        {
            this.components = null;
            this.InitializeComponent();
            // Recharge is hidden from the context menu on every instance of this page.
            this.tsmiRecharge.Visible = false;
            // Replaces the fixed designer dates with the base page's default query range.
            this.dateStart.Value = this.QueryStartDate;
            this.dateEnd.Value = this.QueryEndDate;
            // When the flow panel wraps, pnlKeyWord starts a new row at the same X as pnlDate. The
            // top bar then gets twice its minimum height so the second row is visible; otherwise
            // it shrinks back to one row.
            this.SizeChanged += delegate (object s, EventArgs e)
            {
                bool flag = this.pnlDate.Location.X == this.pnlKeyWord.Location.X;
                if (flag)
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    this.pnlTop.Height = this.pnlTop.MinimumSize.Height;
                }
            };
            // Each key is the column GetList uses in the date condition and the ORDER BY. The
            // first entry has an empty key, which turns the date filter off, because GetList
            // filters only when SelectedValue is not empty.
            this.BindingDataToComboBox(this.cbQueryDate, new List<KeyValuePair<string, string>>
        {
            new KeyValuePair<string, string>("", "禁用"),
            new KeyValuePair<string, string>("AccountTime", "开户时间"),
            new KeyValuePair<string, string>("ModifyDate", "操作时间")
        }, "key", "value");
            // Starts on the disabled entry, so the first query has no date condition.
            this.cbQueryDate.SelectedIndex = 0;
            // Keys go into the keyword condition as t.<key>. The read-card handler compares the
            // selected key against them to decide which card value to put in the text box.
            this.BindingDataToComboBox(this.cbKeyWord, new List<KeyValuePair<string, string>>
        {
            new KeyValuePair<string, string>("MemberCardNo", "卡号"),
            new KeyValuePair<string, string>("MemberCardSN", "卡序列号"),
            new KeyValuePair<string, string>("MemberNo", "人员编号"),
            new KeyValuePair<string, string>("MemberName", "人员姓名"),
            new KeyValuePair<string, string>("IDNO", "证件号")
        }, "key", "value");
            this.cbKeyWord.SelectedIndex = 0;
            // Index 0 is exact matching and index 1 is fuzzy LIKE matching; GetList tests
            // SelectedIndex == 1.
            this.cbKeyWordSec.SelectedIndex = 0;
            // Reads a card and turns it into a keyword search. The button is disabled and a wait
            // cursor is shown during the read, so a second click cannot start an overlapping read.
            this.btnReadCard.Click += delegate (object s, EventArgs e)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.btnReadCard.Enabled = false;
                    // Applies the factory parameters and resets the factory's data before each
                    // read, so no values from an earlier card remain.
                    this.SetXFCardFactoryParameters();
                    XFCardFactory.Instance.InitData();
                    // Passes HLReverse from the system parameters; when no parameters are loaded,
                    // 0 is used.
                    bool flag = XFCardFactory.Instance.ReadCard(this.SysParameters?.HLReverse ?? 0);
                    bool flag2 = flag;
                    if (flag2)
                    {
                        XFCardFactory.Instance.Beep(1);
                        // After a full read, the value placed in the box follows the selected
                        // keyword column: card number, serial number or member name.
                        bool flag3 = "MemberCardNo".Equals(this.cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase);
                        if (flag3)
                        {
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        else
                        {
                            bool flag4 = "MemberCardSN".Equals(this.cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase);
                            if (flag4)
                            {
                                this.txtKeyWord.Text = XFCardFactory.Instance.CardID;
                            }
                            else
                            {
                                bool flag5 = "MemberName".Equals(this.cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase);
                                if (flag5)
                                {
                                    this.txtKeyWord.Text = XFCardFactory.Instance.UserName;
                                }
                                else
                                {
                                    // The card supplies no member number or ID number. For those
                                    // columns the search switches to card number so the text and
                                    // the column still agree.
                                    this.cbKeyWord.SelectedValue = "MemberCardNo";
                                    this.txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A failed full read can still leave the serial number set. In that case
                        // the search falls back to the serial column, with a beep, so the card can
                        // still be found.
                        bool flag6 = !string.IsNullOrEmpty(XFCardFactory.Instance.CardID);
                        if (flag6)
                        {
                            XFCardFactory.Instance.Beep(1);
                            this.cbKeyWord.SelectedValue = "MemberCardSN";
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // Shows "读卡失败" (the button text plus the failure word) for 1000 ms and
                            // returns focus to the box for manual input.
                            this.ShowErrorTip(this, this.btnReadCard.Text + "失败", 1000);
                            this.txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.ShowException(s, ex);
                }
                finally
                {
                    // Runs whether the read succeeded, failed or threw, so the cursor and the
                    // button are always restored.
                    this.Cursor = Cursors.Default;
                    this.btnReadCard.Enabled = true;
                }
            };
        }
        /// <summary>
        /// Sets the base page's button visibility before base loading runs.
        /// </summary>
        protected override void Page_Load(object sender, EventArgs e)
        {
            SetBtnVisible(false, false, true, true, true, true, true);
            base.Page_Load(sender, e);
            // With no rows there is no cell to right-click, so the menu is attached to the grid
            // itself. That keeps open-card and photo import reachable on an empty list.
            bool flag = this.grid.Rows.Count == 0;
            if (flag)
            {
                this.grid.ContextMenuStrip = this.ctMenuStrip;
            }

        }
        /// <summary>
        /// Rebuilds the left toolbar and the column definitions. The buttons are created before
        /// base.InitializeData runs, and FieldList is refilled after it.
        /// </summary>
        public override void InitializeData()
        {
            // TreeType -1 is passed through to the base page unchanged here.
            this.TreeType = -1;
            // Clearing first keeps repeated InitializeData calls from stacking duplicate buttons.
            this.flPnlLeft.Controls.Clear();
            UISymbolButton uISymbolButton = new UISymbolButton
            {
                Cursor = Cursors.Hand,
                Font = new Font("微软雅黑", 12f),
                Name = "btn_01",
                Size = new Size(75, 35),
                Style = UIStyle.Blue,
                StyleCustomMode = true,
                Symbol = 62004,
                Text = "开户"
            };
            // Each toolbar button calls the same handler as its menu item, so the state checks are
            // identical on both paths.
            uISymbolButton.Click += delegate (object s, EventArgs e)
            {
                this.tsmiOpencard_Click(s, e);
            };
            this.flPnlLeft.Controls.Add(uISymbolButton);
            UISymbolButton uISymbolButton2 = new UISymbolButton
            {
                Cursor = Cursors.Hand,
                FillColor = Color.FromArgb(220, 155, 40),
                FillHoverColor = Color.FromArgb(223, 174, 86),
                FillPressColor = Color.FromArgb(192, 137, 43),
                FillSelectedColor = Color.FromArgb(192, 137, 43),
                Font = new Font("微软雅黑", 12f),
                Name = "btn_03",
                RectColor = Color.FromArgb(220, 155, 40),
                RectHoverColor = Color.FromArgb(223, 174, 86),
                RectPressColor = Color.FromArgb(192, 137, 43),
                RectSelectedColor = Color.FromArgb(192, 137, 43),
                Size = new Size(75, 35),
                Style = UIStyle.Custom,
                StyleCustomMode = true,
                Symbol = 61475,
                Text = "挂失"
            };
            // The toolbar loss button needs a selected normal row, like the menu item.
            uISymbolButton2.Click += delegate (object s, EventArgs e)
            {
                this.tsmiLossoff_Click(s, e);
            };
            this.flPnlLeft.Controls.Add(uISymbolButton2);
            UISymbolButton uISymbolButton3 = new UISymbolButton
            {
                Cursor = Cursors.Hand,
                FillColor = Color.FromArgb(230, 80, 80),
                FillHoverColor = Color.FromArgb(232, 127, 128),
                FillPressColor = Color.FromArgb(202, 87, 89),
                FillSelectedColor = Color.FromArgb(202, 87, 89),
                Font = new Font("微软雅黑", 12f),
                Name = "btn",
                RectColor = Color.FromArgb(230, 80, 80),
                RectHoverColor = Color.FromArgb(232, 127, 128),
                RectPressColor = Color.FromArgb(202, 87, 89),
                RectSelectedColor = Color.FromArgb(202, 87, 89),
                Size = new Size(75, 35),
                Style = UIStyle.Custom,
                StyleCustomMode = true,
                Symbol = 62005,
                Text = "注销"
            };
            // The toolbar logout button uses the with-card path, which needs no selected row.
            uISymbolButton3.Click += delegate (object s, EventArgs e)
            {
                this.tsmiLogouthavecard_Click(s, e);
            };
            this.flPnlLeft.Controls.Add(uISymbolButton3);
            // The left panel grows by 80 (75 wide plus 5 spacing) for each of the last two
            // buttons. A starting width W becomes W + 160 after the delete button.
            this.flPnlLeft.Width = this.flPnlLeft.Width + uISymbolButton3.Width + 5;
            UISymbolButton uISymbolButton4 = new UISymbolButton
            {
                Cursor = Cursors.Hand,
                Font = new Font("微软雅黑", 12f),
                Name = "btnDelete",
                Size = new Size(75, 35),
                Style = UIStyle.Red,
                StyleCustomMode = true,
                Symbol = 61460,
                Text = "删除"
            };
            uISymbolButton4.Click += delegate (object s, EventArgs e)
            {
                // btnDelete_Click asks for confirmation, then in one transaction deletes members
                // in MemberState 1 and their rows in the linked recharge, business, attachment,
                // net-recharge and black/white list tables. It reloads the page on success and
                // logs the outcome either way.
                this.btnDelete_Click(s, e);
            };
            this.flPnlLeft.Controls.Add(uISymbolButton4);
            this.flPnlLeft.Width = this.flPnlLeft.Width + uISymbolButton4.Width + 5;            
            //保留父类
            base.InitializeData();
            //初始化数据
            FieldList.Clear();
            // FieldList defines the grid columns. For export and print, GetList also turns each
            // visible entry except RowIndex into "Field as Title", so Field must be a query column
            // and Title becomes the output header.
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true, ReadOnly = false });
            FieldList.Add(new FieldInfo { Field = "BusinessName", Title = "所属区域", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "OrgName", Title = "所属组织", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 140 });
            FieldList.Add(new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 140 });
            FieldList.Add(new FieldInfo { Field = "Sex", Title = "性别", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "MemberCardSN", Title = "卡序列号", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "CardsName", Title = "卡级别", Width = 140 });
            FieldList.Add(new FieldInfo { Field = "LimitTime", Title = "日限次", Width = 100});
            
            // Format applies only to display. Export and print take the raw column as the query
            // returns it.
            FieldList.Add(new FieldInfo { Field = "AccountTime", Title = "开户日期", Width = 165, Format = "yyyy-MM-dd HH:mm:ss"});
            FieldList.Add(new FieldInfo { Field = "Period", Title = "有效期", Width = 100, Format = "yyyy-MM-dd" });
            FieldList.Add(new FieldInfo { Field = "StatusName", Title = "用户状态", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IDTypeName", Title = "证件类型", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IDNO", Title = "证件号码", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "Phone", Title = "联系方式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "Birthday", Title = "出生日期", Width = 100, Format = "yyyy-MM-dd" });
            FieldList.Add(new FieldInfo { Field = "Address", Title = "联系地址", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "PostName", Title = "职务", Width = 100 });           
            FieldList.Add(new FieldInfo { Field = "Nation", Title = "民族", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "Nativeplace", Title = "籍贯", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            // Hidden, so export leaves it out. Grid_CellPainting reads the same property from the
            // bound Member_Info to colour the row.
            FieldList.Add(new FieldInfo { Field = "StatusColor", Title = "", Width = 0, Visible = false });
        }
        /// <summary>
        /// Runs when an edit dialog raises RefreshGrid. FileType is cleared first so the reload
        /// fills the grid with the same page instead of writing a file.
        /// </summary>
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            FileType = "";
            GetList(Offset, Limit);
        }
        /// <summary>
        /// Creates the extra-conditions panel on first hover and reuses it afterwards. Every hover
        /// shows it again at the form's width if it is hidden.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            bool flag = this.M_frmAnchor == null;
            if (flag)
            {
                bool flag2 = this.M_frmAnchor == null;
                if (flag2)
                {
                    // The query panel raises DoQuery with its selected conditions as the sender.
                    QueryConditions qc = new QueryConditions(0);
                    qc.DoQuery += delegate (object s, EventArgs ev)
                    {
                        bool value = this.M_frmAnchor?.Visible ?? false;
                        if (value)
                        {
                            this.M_frmAnchor?.Hide();
                        }
                        // Conditions are replaced, not added to. MoreCondition is cleared before
                        // the merge, so the union holds only the new entries, and grouping by key
                        // keeps the first value for each key.
                        this.MoreCondition.Clear();
                        Dictionary<string, string> dictionary = s as Dictionary<string, string>;
                        bool flag3 = dictionary != null;
                        if (flag3)
                        {
                            this.MoreCondition = (from x in this.MoreCondition.Union(dictionary)
                                                  group x by x.Key into g
                                                  select g).ToDictionary((IGrouping<string, KeyValuePair<string, string>> k) => k.Key, (IGrouping<string, KeyValuePair<string, string>> v) => v.First<KeyValuePair<string, string>>().Value);
                        }
                        // Runs the normal query with the outer hover event's sender and arguments,
                        // which reaches GetList with the new MoreCondition.
                        this.BtnQuery_Click(sender, e);
                    };
                    // The panel is anchored to the filter bar and takes its colour and width.
                    this.M_frmAnchor = new FrmAnchor(this.flowLayoutPanel1, qc, null, false, true);
                    this.M_frmAnchor.KeyPreview = true;
                    this.M_frmAnchor.BackColor = this.flowLayoutPanel1.BackColor;
                    this.M_frmAnchor.Width = this.flowLayoutPanel1.Width;
                    // Hiding the panel runs the base mouse-leave logic, so closing it acts like
                    // the pointer leaving the more button.
                    this.M_frmAnchor.VisibleChanged += delegate (object s, EventArgs ve)
                    {
                        bool flag3 = !this.M_frmAnchor.Visible;
                        if (flag3)
                        {
                            base.BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // True only when the panel exists and is hidden; a null panel compares as not equal to
            // false.
            bool flag4 = this.M_frmAnchor?.Visible == false;
            if (flag4)
            {
                this.M_frmAnchor.Width = base.Width;
                this.M_frmAnchor.Show();
            }
        }
        /// <summary>
        /// Builds the query from the filter bar, MoreCondition and permissions, calls the member
        /// service, and then either writes a file, prints, or binds one grid page. It returns the
        /// service result, or null on error or on an empty print.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            object result;
            try
            {
                // QueryField is filled only for export or print. For a grid page it stays empty
                // and an empty field list is passed to the service.
                this.QueryField.Clear();
                bool isAllTotal = true;
                //导出下载/打印报表重新拼接查询字段
                if (!string.IsNullOrEmpty(this.FileType) || !string.IsNullOrEmpty(this.PrintFileType))
                {                    
                    // Record types 2 and 3 replace the paging arguments with the
                    // IndexMin..IndexMax range and turn off the total count. Other record types
                    // export with the offset and limit passed in.
                    if (this.RecordType == 2 || this.RecordType == 3)
                    {                        
                        offset = this.IndexMin;
                        limit = this.IndexMax;
                        isAllTotal = false;
                    }
                    foreach (FieldInfo fieldInfo in this.FieldList)
                    {
                        bool flag2 = "RowIndex".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || !fieldInfo.Visible;
                        if (!flag2)
                        {                            
                            // These money columns are cast to decimal(10, 2) so files and reports
                            // show two decimals. The cast applies only when such a field is in
                            // FieldList.
                            bool flag4 = "Balance".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || "Subsidies".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || "GiftBalance".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || "Deposit".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase) || "LimitMoney".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase);
                            if (flag4)
                            {
                                this.QueryField.AppendFormat("cast({0} as decimal(10, 2)) as {1},", fieldInfo.Field, fieldInfo.Title);
                            }
                            else
                            {
                                // For example, MemberNo with title 人员编号 yields "MemberNo as
                                // 人员编号,". The trailing comma is trimmed with Trim(',') at the
                                // service call.
                                this.QueryField.AppendFormat("{0} as {1},", fieldInfo.Field, fieldInfo.Title);
                            }                                
                        }
                    }                    
                }
                // The 1=1 seed lets every later condition start with " and" whatever the
                // combination.
                this.queryWhere.Clear();
                this.queryWhere.Append("1=1");               
                // Member number ascending is the default order. An active date filter replaces it
                // below.
                this.Orderby = "t.MemberNo asc";
                bool flag5 = !this.cbQueryDate.SelectedValue.IsNullOrEmptyEx();
                if (flag5)
                {
                    // With AccountTime selected this appends " and (t.AccountTime between <start>
                    // and <end>)". The dates come from the report service's format conversion, and
                    // results are then sorted by that column, newest first.
                    this.queryWhere.AppendFormat(" and (t.{2} between {0} and {1})", base.Create<IReportWcfService>().ConvertDateValueFormat(this.dateStart.Text, ""), base.Create<IReportWcfService>().ConvertDateValueFormat(this.dateEnd.Text, ""), this.cbQueryDate.SelectedValue);
                    this.Orderby = string.Format("t.{0} desc", this.cbQueryDate.SelectedValue);
                }
                // An empty keyword adds no condition, whichever column is selected.
                bool flag7 = !string.IsNullOrEmpty(this.txtKeyWord.Text);
                if (flag7)
                {
                    bool flag8 = this.cbKeyWordSec.SelectedIndex == 1;
                    if (flag8)
                    {
                        // Fuzzy mode wraps the text in % on both sides. Single quotes are doubled,
                        // so O'Neil becomes 'O''Neil' inside the literal.
                        this.queryWhere.AppendFormat(" and t.{0} like '%{1}%'", this.cbKeyWord.SelectedValue, this.txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        this.queryWhere.AppendFormat(" and t.{0}='{1}'", this.cbKeyWord.SelectedValue, this.txtKeyWord.Text.Replace("'", "''"));
                    }                    
                }
                // Each extra condition key is used directly as a t.<key> column name.
                foreach (string text in this.MoreCondition.Keys)
                {
                    bool flag9 = text == "BusinessID";
                    if (flag9)
                    {
                        bool flag10 = this.MoreCondition[text].Contains(",");
                        if (flag10)
                        {
                            // A comma-separated BusinessID becomes an IN list of trimmed, quoted
                            // items. For example "1, 2" gives " and t.BusinessID in ('1','2')".
                            this.queryWhere.AppendFormat(" and t.{0} in ({1})", text, string.Join(",", this.MoreCondition[text].Split(',').Select(x => "'" + x.Trim().Replace("'", "''") + "'")));
                        }
                        else
                        {
                            this.queryWhere.AppendFormat(" and t.{0}='{1}'", text, this.MoreCondition[text]?.Replace("'", "''"));
                        }
                    }
                    else
                    {
                        // OrgIDSub is only a switch read by the OrgID branch, so it never becomes
                        // a condition of its own.
                        bool flag11 = "OrgIDSub".Equals(text, StringComparison.OrdinalIgnoreCase);
                        if (!flag11)
                        {
                            bool flag12 = text == "OrgID";
                            if (flag12)
                            {
                                // When OrgIDSub is "1", the organisation filter comes from
                                // GetPermissionsListByOrg on t.OrgID. Otherwise the filter is
                                // plain equality on the one OrgID.
                                bool flag13 = this.MoreCondition[text + "Sub"] == "1";
                                if (flag13)
                                {
                                    this.queryWhere = base.GetPermissionsListByOrg(this.queryWhere, this.MoreCondition[text], string.Format("t.{0}", text));
                                }
                                else
                                {
                                    this.queryWhere.AppendFormat(" and t.{0}='{1}'", text, this.MoreCondition[text]?.Replace("'", "''"));
                                }
                            }
                            else
                            {
                                // For face feature and photo, "0" keeps rows that have data and
                                // "1" keeps rows where it is null or empty. Any other value adds
                                // no condition.
                                bool flag3 = text == "FaceFeatureCode" || text == "MemberPic";
                                if (flag3)
                                {
                                    bool flag4 = this.MoreCondition[text] == "0";
                                    if (flag4)
                                    {
                                        this.queryWhere.AppendFormat(" and t.{0} is not null and t.{0}<>''", text);
                                    }
                                    else
                                    {
                                        bool flag6 = this.MoreCondition[text] == "1";
                                        if (flag6)
                                        {
                                            this.queryWhere.AppendFormat(" and (t.{0} is null or t.{0}='')", text);
                                        }
                                    }
                                }
                                else
                                {
                                    // Every other key is matched for equality, with quotes
                                    // doubled.
                                    this.queryWhere.AppendFormat(" and t.{0}='{1}'", text, this.MoreCondition[text]?.Replace("'", "''"));
                                }
                            }

                        }
                    }
                }
                // The default organisation permission filter is added only when the user chose no
                // organisation. Likewise, the business permission filter is added only when no
                // BusinessID was chosen.
                bool flag14 = !this.MoreCondition.Keys.Contains("OrgID");
                if (flag14)
                {
                    this.queryWhere = base.GetPermissionsListByOrgAuth(this.queryWhere, "", "t.OrgID", "", "");
                }
                bool flag15 = !this.MoreCondition.Keys.Contains("BusinessID");
                if (flag15)
                {
                    this.queryWhere = base.GetPermissionsList(this.queryWhere, "");
                }
                // Item1 is the count fed to the pagination control and Item2 is the rows. The
                // trailing comma of the field list is trimmed here.
                Tuple<int, DataTable> data = base.Create<IMemberWcfService>().GetDataTable(this.queryWhere.ToString(), this.Orderby, this.Groupby, offset, limit, isAllTotal, QueryField.ToString().Trim(','));
                bool flag16 = !string.IsNullOrEmpty(this.FileType);
                if (flag16)
                {
                    // The date header shows the range only when a date column is selected, and
                    // ends with "||" for the file writer.
                    string queryDate = !this.cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}||", this.dateStart.Value, this.dateEnd.Value) : "查询日期：||";                    
                    this.LoadingDataToFile(data.Item2, Text, "", this.FileType, "", queryDate, "");                    
                }
                else
                {
                    bool flag17 = !string.IsNullOrEmpty(this.PrintFileType);
                    if (flag17)
                    {
                        DataTable rawData = data.Item2;
                        // An empty print result shows a warning and returns null. The finally
                        // block still clears both file types.
                        bool flag18 = rawData == null || rawData.Rows.Count == 0;
                        if (flag18)
                        {
                            ShowWarningTip(this, "打印失败【无数据】", 1000);
                            result = null;
                            return result;
                        }
                        // The report template gets the table named ReportData plus the report
                        // name, date range, an empty count type and the current user's name.
                        rawData.TableName = "ReportData";
                        Dictionary<string, string> para = new Dictionary<string, string>();
                        para["ReportName"] = this.Text;
                        para["QueryDate"] = ((this.cbQueryDate.SelectedValue.IsNullOrEmptyEx() == false) ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}", this.dateStart.Value, this.dateEnd.Value) : "查询日期：");
                        para["CountType"] = "";
                        para["OperatorName"] = "制表人：" + CurrentUser.UserModel?.UserName;
                        base.PrintReport(this.PrintFileTemplate, this.PrintFileType, rawData, para);
                    }
                    else
                    {
                        // Grid mode: the current page, the count and the rows mapped to
                        // Member_Info are bound for display and for Grid_CellPainting.
                        myPagination.CurrPage = offset;
                        myPagination.Count = data.Item1;
                        bindingSource.DataSource = data.Item2.ToList<Member_Info>();
                    }

                }
                result = data;
            }
            catch (Exception exception)
            {
                // Errors show a message and return null. The finally block still clears both file
                // types.
                base.ShowException(this, exception);
                result = null;
            }
            finally
            {
                // Clearing both mode fields after every call means a later refresh or page change
                // shows the grid again and does not repeat the export or print.
                this.PrintFileType = "";
                this.FileType = "";
            }
            return result;
        }       
        /// <summary>
        /// Turns the coded values of sex and the yes/no flag columns into text, after the base
        /// formatting has run.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            // Null and DBNull cells are left unchanged.
            bool flag = !object.Equals(e.Value, null) && !object.Equals(e.Value, DBNull.Value);
            if (flag)
            {
                bool flag2 = this.grid.Columns[e.ColumnIndex].DataPropertyName == "Sex";
                if (flag2)
                {
                    // 0 shows 男, 1 shows 女, and any other number shows 保密. For example, 2 displays
                    // as 保密.
                    int num = Convert.ToInt32(e.Value);
                    int num2 = num;
                    if (num2 == 0)
                    {
                        e.Value = "男";
                    }
                    else
                    {
                        if (num2 != 1)
                        {
                            e.Value = "保密";
                        }
                        else
                        {
                            e.Value = "女";
                        }
                    }
                }
                else
                {
                    // Flag columns show 0 as 否 and 1 as 是; any other value is blanked.
                    bool flag3 = this.grid.Columns[e.ColumnIndex].DataPropertyName == "IsRealName" || this.grid.Columns[e.ColumnIndex].DataPropertyName == "IsDiscount" || this.grid.Columns[e.ColumnIndex].DataPropertyName == "IsRefund" || this.grid.Columns[e.ColumnIndex].DataPropertyName == "IsReturnDeposit" || this.grid.Columns[e.ColumnIndex].DataPropertyName == "IsSubsidy" || this.grid.Columns[e.ColumnIndex].DataPropertyName == "IsTrade";
                    if (flag3)
                    {
                        int num3 = Convert.ToInt32(e.Value);
                        int num4 = num3;
                        if (num4 != 0)
                        {
                            if (num4 != 1)
                            {
                                e.Value = "";
                            }
                            else
                            {
                                e.Value = "是";
                            }
                        }
                        else
                        {
                            e.Value = "否";
                        }
                    }
                }
            }
        }
        

        /// <summary>
        /// Colours a whole data row from its StatusColor after the base painting has run.
        /// </summary>
        protected override void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            base.Grid_CellPainting(sender, e);
            int rowIndex = e.RowIndex;
            // Negative row indexes are header cells, which have no bound item.
            bool flag = rowIndex < 0;
            if (!flag)
            {               
                Member_Info model = this.grid.Rows[e.RowIndex].DataBoundItem as Member_Info;
                bool flag2 = model != null;
                if (flag2)
                {                    
                    // Only values that start with # are used, read as two hex digits each for red,
                    // green and blue. For example, "#1E90FF" gives (30, 144, 255).
                    bool flag3 = !string.IsNullOrEmpty(model.StatusColor) && model.StatusColor.StartsWith("#");
                    if (flag3)
                    {
                        this.grid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(model.StatusColor.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier), int.Parse(model.StatusColor.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier), int.Parse(model.StatusColor.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
            }
        }
        /// <summary>
        /// Shows the menu at the cursor on right-click. The grid's own menu is detached meanwhile
        /// and then reattached, so later right-clicks away from cells still open it.
        /// </summary>
        protected override void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            base.Grid_CellMouseClick(sender, e);
            this.grid.ContextMenuStrip = null;
            bool flag = e.Button == MouseButtons.Right;
            if (flag)
            {
                // The cursor's screen position is converted to grid coordinates because Show takes
                // a point relative to the grid.
                Point point = this.grid.PointToClient(Cursor.Position);
                this.ctMenuStrip.Show(this.grid, point);
            }
            this.grid.ContextMenuStrip = this.ctMenuStrip;
        }
        /// <summary>
        /// Opens the edit dialog in mode 0 with no member, so no row needs to be selected.
        /// </summary>
        private void tsmiOpencard_Click(object sender, EventArgs e)
        {
            try
            {
                UIWaitFormService.ShowWaitForm("努力加载中...", false);
                FrmBase frm = new FrmMemberEdit()
                {
                    Text = "开 户",
                    PageNum = 0
                };
                // The dialog's RefreshGrid triggers a reload of the current page once it finishes
                // an operation.
                frm.RefreshGrid += this.Frm_RefreshGrid;
                frm.Initialize();
                // The wait form is hidden before ShowDialog, because ShowDialog blocks until the
                // dialog closes.
                base.HideWaitForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // The wait form is also hidden on failure, so it never stays on screen over the
                // error message.
                base.HideWaitForm();
                this.ShowException(this,ex);
            }
        }
        /// <summary>
        /// Same flow as opening an account, with mode 1 and no member. Its menu item is hidden by
        /// the constructor.
        /// </summary>
        private void tsmiRecharge_Click(object sender, EventArgs e)
        {
            try
            {
                UIWaitFormService.ShowWaitForm("努力加载中...", false);
                FrmBase frm = new FrmMemberEdit()
                {
                    Text="充 值",
                    PageNum = 1
                };
                frm.RefreshGrid += this.Frm_RefreshGrid;
                frm.Initialize();
                base.HideWaitForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                base.HideWaitForm();
                this.ShowException(this, ex);
            }
        }
        /// <summary>
        /// With-card logout passes mode 3 with IsHaveCard true and no member, so no row needs to be
        /// selected.
        /// </summary>
        private void tsmiLogouthavecard_Click(object sender, EventArgs e)
        {
            try
            {
                UIWaitFormService.ShowWaitForm("努力加载中...", false);
                FrmBase frm = new FrmMemberEdit()
                {
                    Text = "有卡注销",
                    PageNum = 3,
                    IsHaveCard = true
                };
                frm.RefreshGrid += this.Frm_RefreshGrid;
                frm.Initialize();
                base.HideWaitForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                base.HideWaitForm();
                this.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Without a card, the member comes from the selected row. Logout goes ahead only for state
        /// 8; other states get the warning that the card is not normal.
        /// </summary>
        private void tsmiLogoutnocard_Click(object sender, EventArgs e)
        {
            Member_Info model = base.GridSelected as Member_Info;
            bool flag = model != null;
           
            if (flag)
            {
                if (model == null)
                {
                    base.ShowErrorTip(this, "操作失败");
                }
                    
                else
                {
                    int? memberState = model.MemberState;
                    int num = 8;
                    // A null MemberState fails this test, because both the value and HasValue are
                    // checked; only exactly 8 passes.
                    bool flag2 = !(memberState.GetValueOrDefault() == num & memberState.HasValue);
                    if (flag2)
                    {
                        this.ShowWarningTip(this, "非正常卡，不可操作！");
                    }
                    else
                    {
                        try
                        {
                            UIWaitFormService.ShowWaitForm("努力加载中...", false);
                            FrmBase frm = new FrmMemberEdit()
                            {
                                Text = "无卡注销",
                                PageNum = 3,
                                IsHaveCard = false,
                                MemberModel = model
                            };
                            frm.RefreshGrid += this.Frm_RefreshGrid;
                            frm.Initialize();
                            base.HideWaitForm();
                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            base.HideWaitForm();
                            this.ShowException(this, ex);
                        }
                    }
                }
            }
            else
            {
                this.ShowWarningTip(this, "请选择操作项");
            }
        }
        /// <summary>
        /// Loss (mode 6) needs a selected row in state 8, and that row is passed to the dialog.
        /// </summary>
        private void tsmiLossoff_Click(object sender, EventArgs e)
        {
            Member_Info model = base.GridSelected as Member_Info;
            bool flag = model != null;
            if (flag)
            {
                if (model == null)
                {
                    base.ShowErrorTip(this, "操作失败");
                }

                else
                {
                    int? memberState = model.MemberState;
                    int num = 8;
                    bool flag2 = !(memberState.GetValueOrDefault() == num & memberState.HasValue);
                    if (flag2)
                    {
                        this.ShowWarningTip(this, "非正常卡，不可操作！");
                    }
                    else
                    {
                        try
                        {
                            UIWaitFormService.ShowWaitForm("努力加载中...", false);
                            FrmBase frm = new FrmMemberEdit()
                            {
                                Text = "挂失",
                                PageNum = 6,
                                MemberModel = model
                            };
                            frm.RefreshGrid += this.Frm_RefreshGrid;
                            frm.Initialize();
                            base.HideWaitForm();
                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            base.HideWaitForm();
                            this.ShowException(this, ex);
                        }
                    }
                }
            }
            else
            {
                this.ShowWarningTip(this, "请选择操作项");
            }
        }
        /// <summary>
        /// Unloss (mode 7) works only on a row in state 3; every other state is refused as not a
        /// lost card.
        /// </summary>
        private void tsmiLosson_Click(object sender, EventArgs e)
        {       
            Member_Info model = base.GridSelected as Member_Info;
            bool flag = model != null;
            if (flag)
            {
                if (model == null)
                {
                    base.ShowErrorTip(this, "操作失败");
                }

                else
                {
                    int? memberState = model.MemberState;
                    int num = 3;
                    bool flag2 = !(memberState.GetValueOrDefault() == num & memberState.HasValue);
                    if (flag2)
                    {
                        this.ShowWarningTip(this, "非挂失卡，不可操作！");
                    }
                    else
                    {
                        try
                        {
                            UIWaitFormService.ShowWaitForm("努力加载中...", false);
                            FrmBase frm = new FrmMemberEdit()
                            {
                                Text = "解挂",
                                PageNum = 7,
                                MemberModel = model
                            };
                            frm.RefreshGrid += this.Frm_RefreshGrid;
                            frm.Initialize();
                            base.HideWaitForm();
                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            base.HideWaitForm();
                            this.ShowException(this, ex);
                        }
                    }
                }
            }
            else
            {
                this.ShowWarningTip(this, "请选择操作项");
            }
        }
        /// <summary>
        /// With-card modify uses mode 2 and passes no member or IsHaveCard value, so the dialog
        /// starts from its own defaults.
        /// </summary>
        private void tsmi_ModifyHaveCard_Click(object sender, EventArgs e)
        {
            try
            {
                UIWaitFormService.ShowWaitForm("努力加载中...", false);
                FrmBase frm = new FrmMemberEdit()
                {
                    Text = "有卡修改",
                    PageNum = 2
                };
                frm.RefreshGrid += this.Frm_RefreshGrid;
                frm.Initialize();
                base.HideWaitForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                base.HideWaitForm();
                this.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Without a card, modify uses mode 2 with the selected state-8 row and IsHaveCard false.
        /// </summary>
        private void tsmi_ModifyNoCard_Click(object sender, EventArgs e)
        {
            Member_Info model = base.GridSelected as Member_Info;
            bool flag = model != null;
            if (flag)
            {
                if (model == null)
                {
                    base.ShowErrorTip(this, "操作失败");
                }

                else
                {
                    int? memberState = model.MemberState;
                    int num = 8;
                    bool flag2 = !(memberState.GetValueOrDefault() == num & memberState.HasValue);
                    if (flag2)
                    {
                        this.ShowWarningTip(this, "非正常卡，不可操作！");
                    }
                    else
                    {
                        try
                        {
                            UIWaitFormService.ShowWaitForm("努力加载中...", false);
                            FrmBase frm = new FrmMemberEdit()
                            {
                                Text = "无卡修改",
                                PageNum = 2,
                                IsHaveCard = false,
                                MemberModel = model
                            };

                            frm.RefreshGrid += this.Frm_RefreshGrid;
                            frm.Initialize();
                            base.HideWaitForm();
                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            base.HideWaitForm();
                            this.ShowException(this, ex);
                        }
                    }
                }
            }
            else
            {
                this.ShowWarningTip(this, "请选择操作项");
            }
        }
        /// <summary>
        /// Bad-card registration (mode 5) needs a state-8 row, passed with IsHaveCard false.
        /// </summary>
        private void tsmiRegbadcard_Click(object sender, EventArgs e)
        {
            Member_Info model = base.GridSelected as Member_Info;
            bool flag = model != null;
            if (flag)
            {
                if (model == null)
                {
                    base.ShowErrorTip(this, "操作失败");
                }

                else
                {
                    int? memberState = model.MemberState;
                    int num = 8;
                    bool flag2 = !(memberState.GetValueOrDefault() == num & memberState.HasValue);
                    if (flag2)
                    {
                        this.ShowWarningTip(this, "非正常卡，不可操作！");
                    }
                    else
                    {
                        try
                        {
                            UIWaitFormService.ShowWaitForm("努力加载中...", false);
                            FrmBase frm = new FrmMemberEdit()
                            {
                                Text = "坏卡登记",
                                PageNum = 5,
                                IsHaveCard = false,
                                MemberModel = model
                            };
                            frm.RefreshGrid += this.Frm_RefreshGrid;
                            frm.Initialize();
                            base.HideWaitForm();
                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            base.HideWaitForm();
                            this.ShowException(this, ex);
                        }
                    }
                }
            }
            else
            {
                this.ShowWarningTip(this, "请选择操作项");
            }
        }
        /// <summary>
        /// Card replacement (mode 4) accepts rows in state 2 or 3 only.
        /// </summary>
        private void tsmiChangecard_Click(object sender, EventArgs e)
        {
            Member_Info model = base.GridSelected as Member_Info;
            bool flag = model != null;
            if (flag)
            {
                if (model == null)
                {
                    base.ShowErrorTip(this, "操作失败");
                }

                else
                {
                    int? memberState = model.MemberState;
                    int num = 2;
                    bool flag2 = !(memberState.GetValueOrDefault() == num & memberState.HasValue);
                    if (flag2)
                    {
                        // The second test runs only when the state is not 2, so flag2 stays true
                        // only when the state is neither 2 nor 3. For example, state 3 fails the
                        // first test, passes the second and is allowed.
                        int? memberState2 = model.MemberState;
                        int num2 = 3;
                        flag2 = !(memberState2.GetValueOrDefault() == num2 & memberState2.HasValue);
                    }
                    if (flag2)
                    {
                        this.ShowWarningTip(this, "非坏卡和挂失卡，不可操作！");
                    }
                    else
                    {
                        try
                        {
                            UIWaitFormService.ShowWaitForm("努力加载中...", false);
                            FrmBase frm = new FrmMemberEdit()
                            {
                                Text = "补卡",
                                PageNum = 4,
                                MemberModel = model
                            };
                            frm.RefreshGrid += this.Frm_RefreshGrid;
                            frm.Initialize();
                            base.HideWaitForm();
                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            base.HideWaitForm();
                            this.ShowException(this, ex);
                        }
                    }
                }
            }
            else
            {
                this.ShowWarningTip(this, "请选择操作项");
            }
        }
        /// <summary>
        /// Commit (mode 8) needs a row in state 1, the same state that btnDelete_Click removes in
        /// bulk.
        /// </summary>
        private void tsmiCommitcard_Click(object sender, EventArgs e)
        {
            Member_Info model = base.GridSelected as Member_Info;
            bool flag = model != null;
            if (flag)
            {
                if (model == null)
                {
                    base.ShowErrorTip(this, "操作失败");
                }

                else
                {
                    int? memberState = model.MemberState;
                    int num = 1;
                    bool flag2 = !(memberState.GetValueOrDefault() == num & memberState.HasValue);
                    if (flag2)
                    {
                        this.ShowWarningTip(this, "非提交卡，不可操作！");
                    }
                    else
                    {
                        try
                        {
                            UIWaitFormService.ShowWaitForm("努力加载中...", false);
                            FrmBase frm = new FrmMemberEdit()
                            {
                                Text = "提交卡",
                                PageNum = 8,
                                MemberModel = model
                            };
                            frm.RefreshGrid += this.Frm_RefreshGrid;
                            frm.Initialize();
                            base.HideWaitForm();
                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            base.HideWaitForm();
                            this.ShowException(this, ex);
                        }
                    }
                }

            }
            else
            {
                this.ShowWarningTip(this, "请选择操作项");
            }

        }
        /// <summary>
        /// Face upload opens FrmMemberFaceData with a one-item list and OprateType 0. There is no
        /// wait form here and no RefreshGrid link, so the grid is not reloaded afterwards.
        /// </summary>
        private void tmsiUpFaceData_Click(object sender, EventArgs e)
        {
            Member_Info model = base.GridSelected as Member_Info;
            bool flag = model != null;
            if (flag)
            {
                if (model == null)
                {
                    base.ShowErrorTip(this, "操作失败");
                }

                else
                {
                    int? memberState = model.MemberState;
                    int num = 8;
                    bool flag2 = !(memberState.GetValueOrDefault() == num & memberState.HasValue);
                    if (flag2)
                    {
                        this.ShowWarningTip(this, "非正常卡，不可操作！");
                    }
                    else
                    {
                        FrmBase frm = new FrmMemberFaceData(new List<Member_Info> { model })
                        {
                            OprateType = 0
                        };
                        frm.Initialize();
                        frm.ShowDialog();
                    }
                }
            }
            else
            {
                this.ShowWarningTip(this, "请选择操作项");
            }
        }

        /// <summary>
        /// Face download is the same flow with OprateType 1. It is wired from tmsiDownFaceData in
        /// the designer.
        /// </summary>
        private void tsmiDownFaceData_Click(object sender, EventArgs e)
        {
            Member_Info model = base.GridSelected as Member_Info;
            bool flag = model != null;
            if (flag)
            {
                if (model == null)
                {
                    base.ShowErrorTip(this, "操作失败");
                }

                else
                {
                    int? memberState = model.MemberState;
                    int num = 8;
                    bool flag2 = !(memberState.GetValueOrDefault() == num & memberState.HasValue);
                    if (flag2)
                    {
                        this.ShowWarningTip(this, "非正常卡，不可操作！");
                    }
                    else
                    {
                        FrmBase frm = new FrmMemberFaceData(new List<Member_Info> { model })
                        {
                            OprateType = 1
                        };
                        frm.Initialize();
                        frm.ShowDialog();                       
                    }
                }
            }
            else
            {
                this.ShowWarningTip(this, "请选择操作项");
            }
        }
        /// <summary>
        /// Face deletion is the same flow with OprateType 2. It also needs a state-8 row.
        /// </summary>
        private void tmsiDeleteFaceData_Click(object sender, EventArgs e)
        {
            Member_Info model = base.GridSelected as Member_Info;
            bool flag = model != null;
            if (flag)
            {
                if (model == null)
                {
                    base.ShowErrorTip(this, "操作失败");
                }

                else
                {
                    int? memberState = model.MemberState;
                    int num = 8;
                    bool flag2 = !(memberState.GetValueOrDefault() == num & memberState.HasValue);
                    if (flag2)
                    {
                        this.ShowWarningTip(this, "非正常卡，不可操作！");
                    }
                    else
                    {
                        FrmBase frm = new FrmMemberFaceData(new List<Member_Info> { model })
                        {
                            OprateType = 2
                        };
                        frm.Initialize();
                        frm.ShowDialog();
                       
                    }
                }
            }
            else
            {
                this.ShowWarningTip(this, "请选择操作项");
            }
        }

        /// <summary>
        /// Photo import needs no selection. The dialog takes its title from the menu text, and the
        /// grid is not reloaded when it closes.
        /// </summary>
        private void tsmiLoadImage_Click(object sender, EventArgs e)
        {
            FrmMemberLoadImage f = new FrmMemberLoadImage();
            f.Text = tsmiLoadImage.Text;            
            f.ShowDialog();
        }
    }
}
