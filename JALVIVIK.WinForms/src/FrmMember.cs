/*
 * Runs the member-card management page. It builds a filter bar, a set of action buttons and a grid
 * context menu that depend on the user's permissions. It turns the filters into a SQL where-clause
 * for the member service, and it opens a dialog for each card operation. Buttons, popup menus and
 * the grid context menu lead to the same tsmi…_Click handlers, either directly or through
 * ToolStripMenuItemClickCallback, which dispatches on each menu item's Tag string. GetList does
 * one of three jobs, chosen by the FileType and PrintFileType flags: export, print, or normal
 * paging. It clears both flags when it finishes. Most operation handlers read GridSelected, check
 * the member's state, open FrmMemberEdit with a PageNum, and subscribe Frm_RefreshGrid so the grid
 * reloads when that dialog raises RefreshGrid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    public partial class FrmMember : PageSingle
    {
        /// <summary>
        /// Sets up the filter controls and wires the read-card button. InitializeComponent must run
        /// first, because every later line touches controls that it creates.
        /// </summary>
        public FrmMember()
        {
            InitializeComponent();

            // Replaces the fixed timestamp set at design time with the page's QueryStartDate, so
            // the range starts from the base page's default.
            dateStart.Value = QueryStartDate;

            dateEnd.Value = QueryEndDate;

            // Grows the top panel when the flow layout wraps. pnlDate sits at X=3 and pnlKeyWord
            // at X=459. When the form gets too narrow for 450 + 355 pixels plus margins, the
            // FlowLayoutPanel moves pnlKeyWord onto a second row at X=3. The two X values then
            // match, and pnlTop doubles to twice its minimum height so the second row stays
            // visible.
            this.SizeChanged += (s, e) =>
            {
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };

            // The empty key means no date filter. GetList checks SelectedValue with
            // IsNullOrEmptyEx and then skips the between-clause and keeps ordering by MemberNo.
            // The other keys are column names that GetList inserts directly as t.{key}.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("", "禁用"),
                new KeyValuePair<string, string>("AccountTime", "开户时间"),
                new KeyValuePair<string, string>("ModifyDate", "操作时间"),
            }, "key", "value");
            // Index 0 is the empty-key entry, so the page opens with date filtering off.
            cbQueryDate.SelectedIndex = 0;

            // Each key is the column name GetList puts into the where-clause. The read-card
            // handler below also compares against these exact keys, so renaming one breaks both
            // places.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("MemberCardNo", "卡号"),
                new KeyValuePair<string, string>("MemberCardSN", "卡序列号"),
                new KeyValuePair<string, string>("MemberNo", "人员编号"),
                new KeyValuePair<string, string>("MemberName", "人员姓名"),
                new KeyValuePair<string, string>("IDNO", "证件号"),
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 of cbKeyWordSec is the exact-match entry. GetList switches to a LIKE '%…%'
            // search only when SelectedIndex is 1.
            cbKeyWordSec.SelectedIndex = 0;

            #region 读卡事件

            // Reads a card and fills the keyword box with whichever card field matches the
            // selected search column. It does not run the query itself.
            this.btnReadCard.Click += (s, e) =>
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Disabling the button blocks a second click while the reader is busy. The
                    // finally block re-enables it and restores the cursor even if the read throws.
                    btnReadCard.Enabled = false;

                    // Pushes the reader settings into XFCardFactory before InitData and ReadCard
                    // use it. Reordering these three calls would read with stale settings.
                    SetXFCardFactoryParameters();
                    // HLReverse falls back to 0 when SysParameters is null or its HLReverse has no
                    // value. Otherwise the nullable value is cast to int for ReadCard.
                    var HLReverse = 0;
                    if ((SysParameters?.HLReverse) != null)
                        HLReverse = (int)SysParameters?.HLReverse;

                    XFCardFactory.Instance.InitData();
                    // ReadCard's result chooses the branch. On success the selected search column
                    // decides which card field is copied. On failure a non-empty CardID is still
                    // used as a serial-number search.
                    var isOK = XFCardFactory.Instance.ReadCard(HLReverse);
                    if (isOK)
                    {
                        XFCardFactory.Instance.Beep(1);
                        // SelectedValue may be null. The null-conditional and ToStringEx turn that
                        // case into a value that matches no key, so it falls into the default
                        // card-number branch.
                        if ("MemberCardNo".Equals(cbKeyWord.SelectedValue?.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        else if ("MemberCardSN".Equals(cbKeyWord.SelectedValue?.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else if ("MemberName".Equals(cbKeyWord.SelectedValue?.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            this.txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        }
                        else//默认卡号查询
                        {
                            // Only MemberCardNo, MemberCardSN and MemberName have card data to
                            // copy. For MemberNo or IDNO the search column is switched to
                            // MemberCardNo, so the copied number and the column agree.
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // ReadCard returned false but a serial number was still obtained. The
                        // column is forced to MemberCardSN and the box is filled with that serial,
                        // so the user can still search by the physical card.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            this.txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // Neither a full read nor a serial number came back. The tip names the
                            // button's own text, and focus moves to the keyword box so the user
                            // can type a value by hand.
                            ShowErrorTip(this, this.btnReadCard.Text + "失败");
                            this.txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the reader or the factory is reported here instead of
                    // escaping the click handler. The finally block still runs afterwards.
                    this.ShowException(s, ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            #endregion
        }

        /// <summary>
        /// Runs the base page load between two page-specific steps: the button flags before it and
        /// the context-menu hookup after it.
        /// </summary>
        protected override void Page_Load(object sender, EventArgs e)
        {
            SetBtnVisible(false, false, true, true, true, true, true);

            base.Page_Load(sender, e);

            // The menu is attached to the grid only while it has no rows, so a right-click on an
            // empty grid still opens it. Once rows exist, Grid_CellMouseClick shows the menu
            // itself and reattaches it after each click.
            if (grid.Rows.Count == 0)
                grid.ContextMenuStrip = ctMenuStrip; //右键菜单 
        }

        /// <summary>
        /// Rebuilds the permission-driven buttons and context-menu visibility, then hands off to
        /// the base class and redefines the grid's field list. Each block reads the Util.Allows…
        /// flags, so changing a permission only takes effect on the next call.
        /// </summary>
        public override void InitializeData()
        {
            TreeType = -1;
            //初始化按钮
            #region 生成动态按钮
            this.flPnlLeft.Controls.Clear();
            // Clearing the controls and zeroing the width lets InitializeData be called again
            // without adding duplicate buttons. Each added button then adds its width plus 10. For
            // example, open-account and recharge only give 85 + 85 = 170.
            this.flPnlLeft.Width = 0;

            if (Util.AllowsOpenAccount)
            {
                var btn_01 = new UISymbolButton()
                {
                    Cursor = System.Windows.Forms.Cursors.Hand,
                    Font = new System.Drawing.Font("微软雅黑", 12F),
                    Name = "btn_01",
                    Size = new System.Drawing.Size(75, 35),
                    Style = UIStyle.Blue,
                    StyleCustomMode = true,
                    Symbol = 62004,
                    Text = "开户"
                };
                btn_01.Click += (s, e) =>
                {
                    // Reuses the context-menu handler, so the button and the menu item open the
                    // same dialog with the same PageNum.
                    tsmiOpencard_Click(s, e);
                };
                this.flPnlLeft.Controls.Add(btn_01);
                this.flPnlLeft.Width += btn_01.Width + 10;
            }

            if (Util.AllowsRecharge)
            {
                var btn_02 = new UISymbolButton()
                {
                    Cursor = System.Windows.Forms.Cursors.Hand,
                    Font = new System.Drawing.Font("微软雅黑", 12F),
                    Name = "btn_02",
                    Size = new System.Drawing.Size(75, 35),
                    Style = UIStyle.Green,
                    StyleCustomMode = true,
                    Symbol = 61783,
                    Text = "充值"
                };
                btn_02.Click += (s, e) =>
                {
                    tsmiRecharge_Click(s, e);
                };
                this.flPnlLeft.Controls.Add(btn_02);
                this.flPnlLeft.Width += btn_02.Width + 10;
            }

            // One button stands for loss reporting, lifting the loss, or both, depending on which
            // of the two permissions the user holds.
            if (Util.AllowsLossOff || Util.AllowsLossOn)
            {
                var btn_03 = new UISymbolButton()
                {
                    Cursor = System.Windows.Forms.Cursors.Hand,
                    Font = new System.Drawing.Font("微软雅黑", 12F),
                    Name = "btn_03",
                    Size = new System.Drawing.Size(75, 35),
                    Style = UIStyle.Orange,
                    StyleCustomMode = true,
                    Symbol = 61746,
                    Text = "挂失/解挂"
                };

                // With both permissions the combined label needs the wider 116-pixel button. A
                // single permission keeps the 75-pixel width and swaps the text and symbol to the
                // one action allowed.
                if (Util.AllowsLossOff && Util.AllowsLossOn)
                {
                    btn_03.Text = "挂失/解挂";
                    btn_03.Size = new System.Drawing.Size(116, 35);
                }
                else if (Util.AllowsLossOff)
                {
                    btn_03.Text = "挂失";
                    btn_03.Symbol = 61475;
                }
                else if (Util.AllowsLossOn)
                {
                    btn_03.Text = "解挂";
                    btn_03.Symbol = 61758;
                }
                // The click decision reads the Util flags again at click time, rather than reusing
                // the text chosen above.
                btn_03.Click += (s, e) =>
                {
                    if (Util.AllowsLossOff && Util.AllowsLossOn)//挂失和解挂都有权限，弹出选择按钮
                    {
                        IList<KeyValuePair<string, string>> menuItems = new List<KeyValuePair<string, string>>();
                        menuItems.Add(new KeyValuePair<string, string>("LossOff", "挂失"));
                        menuItems.Add(new KeyValuePair<string, string>("LossOn", "解挂"));
                        // A fresh popup is built on every click. Its items carry Tag keys that
                        // ToolStripMenuItemClickCallback maps to tsmiLossoff_Click and
                        // tsmiLosson_Click.
                        UIContextMenuStrip ctms = new UIContextMenuStrip();
                        foreach (var _item in menuItems)
                        {
                            var _ToolStripMenuItem = new ToolStripMenuItem(_item.Value)
                            {
                                Tag = _item.Key
                            };
                            _ToolStripMenuItem.Click += ToolStripMenuItemClickCallback;
                            ctms.Items.Add(_ToolStripMenuItem);
                        }
                        // Shows the popup just under the button: X offset 0, Y offset equal to the
                        // button's height.
                        ctms.Show(btn_03, 0, btn_03.Height);
                    }
                    else if (Util.AllowsLossOff)
                    {
                        tsmiLossoff_Click(s, e);
                    }
                    else if (Util.AllowsLossOn)
                    {
                        tsmiLosson_Click(s, e);
                    }
                };
                this.flPnlLeft.Controls.Add(btn_03);
                this.flPnlLeft.Width += btn_03.Width + 10;
            }

            if (Util.AllowsSubmitCard)
            {
                var btn_04 = new UISymbolButton()
                {
                    Cursor = System.Windows.Forms.Cursors.Hand,
                    Font = new System.Drawing.Font("微软雅黑", 12F),
                    Name = "btn_04",
                    Size = new System.Drawing.Size(90, 35),
                    Style = UIStyle.Blue,
                    StyleCustomMode = true,
                    Symbol = 61543,
                    Text = "提交卡"
                };
                // Like the context-menu item, this goes to tsmiCommitcard_Click, which only
                // accepts members in the NoSubmit state.
                btn_04.Click += (s, e) =>
                {
                    tsmiCommitcard_Click(s, e);
                };
                this.flPnlLeft.Controls.Add(btn_04);
                this.flPnlLeft.Width += btn_04.Width + 10;
            }

            if (Util.AllowsLogout)
            {
                // The logout button uses custom red fill and border colours. UIStyle.Custom with
                // StyleCustomMode keeps these colours instead of a preset theme.
                var btn_05 = new UISymbolButton()
                {
                    Cursor = System.Windows.Forms.Cursors.Hand,
                    FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80))))),
                    FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(127)))), ((int)(((byte)(128))))),
                    FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89))))),
                    FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89))))),
                    Font = new System.Drawing.Font("微软雅黑", 12F),
                    Name = "btn_05",
                    RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80))))),
                    RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(127)))), ((int)(((byte)(128))))),
                    RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89))))),
                    RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89))))),
                    Size = new System.Drawing.Size(75, 35),
                    Style = UIStyle.Custom,
                    StyleCustomMode = true,
                    Symbol = 62005,
                    Text = "注销"
                };
                // Logout always offers both variants. The tags LogoutHaveCard and LogoutNoCard
                // select the with-card handler, which needs no grid selection, or the no-card
                // handler, which needs one.
                btn_05.Click += (s, e) =>
                {
                    IList<KeyValuePair<string, string>> menuItems = new List<KeyValuePair<string, string>>();
                    menuItems.Add(new KeyValuePair<string, string>("LogoutHaveCard", "有卡"));
                    menuItems.Add(new KeyValuePair<string, string>("LogoutNoCard", "无卡"));
                    UIContextMenuStrip ctms = new UIContextMenuStrip();
                    foreach (var _item in menuItems)
                    {
                        var _ToolStripMenuItem = new ToolStripMenuItem(_item.Value)
                        {
                            Tag = _item.Key
                        };
                        _ToolStripMenuItem.Click += ToolStripMenuItemClickCallback;
                        ctms.Items.Add(_ToolStripMenuItem);
                    }
                    ctms.Show(btn_05, 0, btn_05.Height);
                };
                this.flPnlLeft.Controls.Add(btn_05);
                this.flPnlLeft.Width += btn_05.Width + 10;
            }

            // Collects the less frequent actions the user is allowed to do. The lambda on btn_more
            // captures this list, so the popup reflects the permissions at the time InitializeData
            // ran.
            IList<KeyValuePair<string, string>> moreFileTypeList = new List<KeyValuePair<string, string>>();
            if (Util.AllowsModifyCard)
            {
                moreFileTypeList.Add(new KeyValuePair<string, string>("ModifyCard", "信息修改"));
            }
            if (Util.AllowsBadCardReg)
            {
                moreFileTypeList.Add(new KeyValuePair<string, string>("BadCardReg", "坏卡登记"));
            }
            if (Util.AllowsChangeCard)
            {
                moreFileTypeList.Add(new KeyValuePair<string, string>("ChangeCard", "补卡"));
            }
            if (Util.AllowsMemberFaceData)
            {
                moreFileTypeList.Add(new KeyValuePair<string, string>("MemberFaceData", "人脸"));
            }
            if (Util.AllowsMemberLoadImage)
            {
                moreFileTypeList.Add(new KeyValuePair<string, string>("MemberLoadImage", "导入照片"));
            }
            if (Util.AllowsDelNoSubmitCard)
            {
                moreFileTypeList.Add(new KeyValuePair<string, string>("DelNoSubmitCard", "删除未提交卡"));
            }
            if (Util.AllowsDelLogoutCard)
            {
                moreFileTypeList.Add(new KeyValuePair<string, string>("DelLogoutCard", "删除注销卡"));
            }

            // With no permitted extra actions, no "more" button is created and no width is added
            // for it.
            if (moreFileTypeList.Count > 0)
            {
                var btn_more = new UISymbolButton()
                {
                    Cursor = System.Windows.Forms.Cursors.Hand,
                    FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(38)))), ((int)(((byte)(176))))),
                    FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(47)))), ((int)(((byte)(208))))),
                    FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(47)))), ((int)(((byte)(208))))),
                    FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(47)))), ((int)(((byte)(208))))),
                    Font = new System.Drawing.Font("微软雅黑", 12F),
                    Name = "btn_more",
                    RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(38)))), ((int)(((byte)(176))))),
                    RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(47)))), ((int)(((byte)(208))))),
                    RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(47)))), ((int)(((byte)(208))))),
                    RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(47)))), ((int)(((byte)(208))))),
                    Size = new System.Drawing.Size(116, 35),
                    Style = UIStyle.Custom,
                    StyleCustomMode = true,
                    Symbol = 62137,
                    Text = "更多操作"
                };
                // Builds the popup from the captured list. Keys that need a choice get sub-items
                // whose tags are the parent key plus a suffix, and those tags are what the
                // callback switches on.
                btn_more.Click += (s, e) =>
                {
                    UIContextMenuStrip ctms = new UIContextMenuStrip();
                    foreach (var _item in moreFileTypeList)
                    {
                        var _ToolStripMenuItem = new ToolStripMenuItem(_item.Value)
                        {
                            Tag = _item.Key
                        };
                        // The parent item gets the callback too. For keys with sub-items, such as
                        // ModifyCard, MemberFaceData and DelNoSubmitCard, the parent tag matches
                        // no case, so clicking the parent itself does nothing.
                        _ToolStripMenuItem.Click += ToolStripMenuItemClickCallback;
                        if (_item.Key == "Loss")
                        {
                            _ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                                new ToolStripMenuItem("挂失"){Tag= _item.Key+"Off" },
                                new ToolStripMenuItem("解挂"){Tag= _item.Key+"On" }
                            });
                            foreach (ToolStripMenuItem _sub in _ToolStripMenuItem.DropDownItems)
                            {
                                _sub.Click += ToolStripMenuItemClickCallback;
                            }
                        }
                        else if (_item.Key == "Logout" || _item.Key == "ModifyCard")
                        {
                            // For ModifyCard the sub-item tags become ModifyCardHaveCard and
                            // ModifyCardNoCard. These match the callback's cases exactly.
                            _ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                                new ToolStripMenuItem("有卡"){Tag= _item.Key+"HaveCard" },
                                new ToolStripMenuItem("无卡"){Tag= _item.Key+"NoCard" }
                            });
                            foreach (ToolStripMenuItem _sub in _ToolStripMenuItem.DropDownItems)
                            {
                                _sub.Click += ToolStripMenuItemClickCallback;
                            }
                        }
                        else if (_item.Key == "MemberFaceData")
                        {
                            // The tags MemberFaceDataUp, MemberFaceDataDown and
                            // MemberFaceDataDelete lead to the three face-data handlers, which
                            // open FrmMemberFaceData with OprateType 0, 1 and 2.
                            _ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                                new ToolStripMenuItem("上传"){Tag= _item.Key+"Up" },
                                new ToolStripMenuItem("下传"){Tag= _item.Key+"Down" },
                                new ToolStripMenuItem("删除"){Tag= _item.Key+"Delete" }
                            });
                            foreach (ToolStripMenuItem _sub in _ToolStripMenuItem.DropDownItems)
                            {
                                _sub.Click += ToolStripMenuItemClickCallback;
                            }
                        }
                        else if (_item.Key == "DelNoSubmitCard" || _item.Key == "DelLogoutCard")
                        {
                            // The Current suffix deletes only the selected member. The All suffix
                            // deletes every member in the matching state.
                            _ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                                new ToolStripMenuItem("当前"){Tag= _item.Key+"Current" },
                                new ToolStripMenuItem("所有"){Tag= _item.Key+"All" }
                            });
                            foreach (ToolStripMenuItem _sub in _ToolStripMenuItem.DropDownItems)
                            {
                                _sub.Click += ToolStripMenuItemClickCallback;
                            }
                        }
                        // Keys without sub-items, such as BadCardReg, ChangeCard and
                        // MemberLoadImage, are added as plain items whose own tag goes straight to
                        // a handler.
                        ctms.Items.Add(_ToolStripMenuItem);
                    }
                    ctms.Show(btn_more, 0, btn_more.Height);
                };
                this.flPnlLeft.Controls.Add(btn_more);
                this.flPnlLeft.Width += btn_more.Width + 10;
            }
            #endregion

            // Each context-menu item shown in the grid mirrors the permission that guards the
            // matching button.
            tsmiOpencard.Visible = Util.AllowsOpenAccount;
            tsmiRecharge.Visible = Util.AllowsRecharge;
            // A separator is shown only when at least one item in the group after it is visible.
            // Here that group covers the logout, loss and modify entries.
            toolStripSeparator1.Visible = Util.AllowsLogout || Util.AllowsLossOff || Util.AllowsLossOn || Util.AllowsModifyCard;
            this.注销ToolStripMenuItem.Visible =
            this.tsmiLogouthavecard.Visible =
            this.tsmiLogoutnocard.Visible = Util.AllowsLogout;
            this.挂失解挂ToolStripMenuItem.Visible = Util.AllowsLossOff || Util.AllowsLossOn;
            tsmiLossoff.Visible = Util.AllowsLossOff;
            tsmiLosson.Visible = Util.AllowsLossOn;
            // The parent and both sub-items share one flag, so a hidden parent never leaves
            // orphaned sub-items enabled.
            this.信息修改ToolStripMenuItem.Visible = this.tsmi_ModifyHaveCard.Visible = this.tsmi_ModifyNoCard.Visible = Util.AllowsModifyCard;
            this.toolStripSeparator2.Visible = Util.AllowsBadCardReg || Util.AllowsChangeCard || Util.AllowsSubmitCard;
            this.tsmiRegbadcard.Visible = Util.AllowsBadCardReg;
            this.tsmiChangecard.Visible = Util.AllowsChangeCard;
            this.tsmiCommitcard.Visible = Util.AllowsSubmitCard;
            this.toolStripSeparator3.Visible = Util.AllowsMemberFaceData || Util.AllowsMemberLoadImage;
            this.人脸ToolStripMenuItem.Visible = Util.AllowsMemberFaceData;
            this.tsmiLoadImage.Visible = Util.AllowsMemberLoadImage;

            // The base initialisation runs after the buttons are built and before FieldList is
            // redefined. This page's column list then replaces whatever the base set up.
            base.InitializeData();

            // FieldList serves two roles. It lists the grid columns, and GetList walks it to build
            // the exported column list, using Title as the column alias.
            FieldList.Clear();
            // The RowIndex column is frozen so it stays visible during horizontal scrolling.
            // GetList skips it when building export columns.
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true, ReadOnly = false });
            FieldList.Add(new FieldInfo() { Field = "BusinessName", Title = "所属区域", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OrgName", Title = "所属组织", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "FullPath", Title = "组织全路径", Width = 200 });
            FieldList.Add(new FieldInfo() { Field = "MemberNo", Title = "人员编号", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "MemberName", Title = "人员姓名", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "Sex", Title = "性别", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "MemberCardSN", Title = "卡序列号", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "CardsName", Title = "卡级别", Width = 100 });
            // Money columns use N2 for display. GetList also casts them to decimal(10, 2) on
            // export, so files show two decimals too.
            FieldList.Add(new FieldInfo() { Field = "Balance", Title = "现金钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "Subsidies", Title = "补贴钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "GiftBalance", Title = "赠送钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "Times", Title = "次数钱包", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "Deposit", Title = "押金", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "LimitMoneyC", Title = "日限额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "LimitTimeC", Title = "日限次", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "AccountTime", Title = "开户日期", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "Period", Title = "有效期", Width = 100, Format = "yyyy-MM-dd" });
            FieldList.Add(new FieldInfo() { Field = "StatusName", Title = "用户状态", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IDTypeName", Title = "证件类型", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IDNO", Title = "证件号码", Width = 250 });
            FieldList.Add(new FieldInfo() { Field = "Phone", Title = "联系方式", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "Birthday", Title = "出生日期", Width = 100, Format = "yyyy-MM-dd" });
            FieldList.Add(new FieldInfo() { Field = "Address", Title = "联系地址", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "PostName", Title = "职务", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "Nation", Title = "民族", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "Nativeplace", Title = "籍贯", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "Integral", Title = "积分", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            // StatusColor is hidden. Because it is not visible, GetList leaves it out of exports.
            // Grid_CellPainting still reads it from each bound Member_Info to colour the row.
            FieldList.Add(new FieldInfo() { Field = "StatusColor", Title = "", Width = 0, Visible = false });
        }

        #region 右键点击事件
        /// <summary>
        /// Routes popup and sub-menu clicks to the named handlers using each item's Tag string. A
        /// tag with no matching case, or a sender that is not a ToolStripMenuItem, is ignored
        /// without error.
        /// </summary>
        private void ToolStripMenuItemClickCallback(object s, EventArgs e)
        {
            if (s is ToolStripMenuItem _ToolStripMenuItem)
            {
                // Tags are compared case-sensitively. They must match the keys and suffixes built
                // in InitializeData exactly, for example "ModifyCard" + "HaveCard" =
                // "ModifyCardHaveCard".
                switch (_ToolStripMenuItem.Tag?.ToStringEx())
                {
                    case "LossOff":
                        tsmiLossoff_Click(s, e);
                        break;
                    case "LossOn":
                        tsmiLosson_Click(s, e);
                        break;
                    case "LogoutHaveCard":
                        tsmiLogouthavecard_Click(s, e);
                        break;
                    case "LogoutNoCard":
                        tsmiLogoutnocard_Click(s, e);
                        break;
                    case "ModifyCardHaveCard":
                        tsmi_ModifyHaveCard_Click(s, e);
                        break;
                    case "ModifyCardNoCard":
                        tsmi_ModifyNoCard_Click(s, e);
                        break;
                    case "BadCardReg":
                        tsmiRegbadcard_Click(s, e);
                        break;
                    case "ChangeCard":
                        tsmiChangecard_Click(s, e);
                        break;
                    case "MemberLoadImage":
                        tsmiLoadImage_Click(s, e);
                        break;
                    case "MemberFaceDataUp":
                        tmsiUpFaceData_Click(s, e);
                        break;
                    case "MemberFaceDataDown":
                        tsmiDownFaceData_Click(s, e);
                        break;
                    case "MemberFaceDataDelete":
                        tmsiDeleteFaceData_Click(s, e);
                        break;
                    case "DelNoSubmitCardCurrent":
                        DelNoSubmitCardCurrent_Click(s, e);
                        break;
                    case "DelNoSubmitCardAll":
                        DelNoSubmitCardAll_Click(s, e);
                        break;
                    case "DelLogoutCardCurrent":
                        DelLogoutCardCurrent_Click(s, e);
                        break;
                    case "DelLogoutCardAll":
                        DelLogoutCardAll_Click(s, e);
                        break;
                    case "ChildAccountSettings":
                        ChildAccountSettings_Click(s, e);
                        break;
                }
            }
        }
        #endregion

        #region 刷新事件
        /// <summary>
        /// Raised by the edit dialogs. Clearing FileType first ensures GetList reloads the grid at
        /// the current Offset and Limit instead of repeating an export.
        /// </summary>
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            FileType = "";
            GetList(base.Offset, base.Limit);
        }
        #endregion

        #region 添加按钮事件
        /// <summary>
        /// Shows the extra-conditions panel under the filter bar. The panel is created once per
        /// form and then only shown and hidden.
        /// </summary>
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    QueryConditions C_QueryConditions = new QueryConditions(0);
                    // When the user runs the extra query, the panel closes and MoreCondition is
                    // replaced with the dictionary passed as sender. The normal query path then
                    // runs, which leads to GetList.
                    C_QueryConditions.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false)
                            M_frmAnchor?.Hide();

                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> conditions)
                        {
                            // MoreCondition was just cleared, so the union only copies the
                            // incoming pairs. Keys from an earlier query do not carry over.
                            MoreCondition = MoreCondition.Union(conditions).ToDictionary(k => k.Key, v => v.Value);
                        }

                        BtnQuery_Click(sender, e);
                    };
                    // The anchor form is tied to flowLayoutPanel1 and first takes its colour and
                    // width.
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, C_QueryConditions);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;
                    // Hiding the panel by any route triggers BtnMore_MouseLeave, so the "more"
                    // button's hover state is reset even when the panel closes after a query.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            // The width is refreshed to the form's width on every show, so a resize since the last
            // show is taken into account.
            if (M_frmAnchor?.Visible == false)
            {
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }
        #endregion

        #region 获取数据
        /// <summary>
        /// Builds the where-clause, order and column list, then fetches one page from the member
        /// service. The result is written to a file, printed, or bound to the grid. It returns the
        /// service tuple, or null when printing finds no rows or an exception was shown.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // QueryField is filled only for export or print. A normal grid load passes an
                // empty string after the trim below, and the service chooses the columns.
                QueryField.Clear();
                var ifNullIsFirst = true;
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    // For RecordType 2 or 3, IndexMin and IndexMax replace the paging values, and
                    // ifNullIsFirst is switched off for that fetch.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        ifNullIsFirst = false;
                    }
                    foreach (FieldInfo attr in FieldList)
                    {
                        // Skips the row-number column, the checkbox column and hidden fields.
                        // Exports therefore follow the visible column list.
                        if ("RowIndex".Equals(attr.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(attr.Field, StringComparison.OrdinalIgnoreCase) || !attr.Visible)
                        {
                            continue;
                        }
                        else if ("Balance".Equals(attr.Field, StringComparison.OrdinalIgnoreCase) || "Subsidies".Equals(attr.Field, StringComparison.OrdinalIgnoreCase)
                            || "GiftBalance".Equals(attr.Field, StringComparison.OrdinalIgnoreCase) || "Deposit".Equals(attr.Field, StringComparison.OrdinalIgnoreCase)
                            || "LimitMoney".Equals(attr.Field, StringComparison.OrdinalIgnoreCase) || "LimitMoneyC".Equals(attr.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // For example, Balance with title 现金钱包 produces "cast(Balance as
                            // decimal(10, 2)) as 现金钱包,". The trailing comma of the last field is
                            // trimmed when the service is called.
                            QueryField.AppendFormat("cast({0} as decimal(10, 2)) as {1},", attr.Field, attr.Title);
                        }
                        else
                        {
                            QueryField.AppendFormat("{0} as {1},", attr.Field, attr.Title);
                        }
                    }
                }
                queryWhere.Clear();
                // Starting with 1=1 lets every later clause begin with " and" whether or not any
                // filter comes before it.
                queryWhere.Append("1=1");
                Orderby = "t.MemberNo asc";
                if (!(cbQueryDate.SelectedValue.IsNullOrEmptyEx()))
                {
                    // The between-clause uses the picker texts, converted by the report service's
                    // ConvertDateValueFormat. For example, AccountTime gives " and (t.AccountTime
                    // between X and Y)" and changes the order to "t.AccountTime desc".
                    queryWhere.AppendFormat(" and (t.{2} between {0} and {1})"
                        , Create<IReportWcfService>()
                        .ConvertDateValueFormat(dateStart.Text)
                        , Create<IReportWcfService>()
                        .ConvertDateValueFormat(dateEnd.Text)
                        , cbQueryDate.SelectedValue);
                    Orderby = string.Format("t.{0} desc", cbQueryDate.SelectedValue);
                }

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Index 1 (模糊) builds a LIKE search with % on both sides. Any other index
                    // builds an exact match. In both cases a single quote in the text is doubled,
                    // so O'Neil becomes 'O''Neil'.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                }

                foreach (var key in MoreCondition.Keys)
                {
                    if (key == "BusinessID")//权限区域为多选，区域筛选为单选，避免条件冲突
                    {
                        // A comma-separated BusinessID value becomes an IN list, for example "1,2"
                        // gives " and t.BusinessID in (1,2)". A single value becomes an equality
                        // test. Neither form is quoted.
                        if (MoreCondition[key].Contains(","))
                        {
                            queryWhere.AppendFormat(" and t.{0} in ({1})", key, MoreCondition[key]);
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}={1}", key, MoreCondition[key]);
                        }
                    }
                    else if ("OrgIDSub".Equals(key, StringComparison.OrdinalIgnoreCase))
                    {
                        // OrgIDSub is not a column. The OrgID branch reads it to decide whether
                        // sub-organisations are included.
                        continue;
                    }
                    else if (key == "OrgID")
                    {
                        // OrgID needs an OrgIDSub entry next to it. "1" hands the clause to
                        // GetPermissionsListByOrg. Any other value gives a plain equality test.
                        // Without an OrgIDSub entry, the indexer throws, and the outer catch
                        // reports the exception.
                        if (MoreCondition[key + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], $"t.{key}");
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                        }
                    }
                    else if (key == "FaceFeatureCode" || key == "MemberPic")
                    {
                        // For the picture and face-code filters, "0" keeps rows that have a value
                        // and "1" keeps rows that are null or empty. Any other value adds no
                        // clause.
                        if (MoreCondition[key] == "0")
                        {
                            queryWhere.AppendFormat(" and t.{0} is not null and t.{0}<>''", key);
                        }
                        else if (MoreCondition[key] == "1")
                        {
                            queryWhere.AppendFormat(" and (t.{0} is null or t.{0}='')", key);
                        }
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
                    }
                }

                // The permission filter from GetPermissionsList is added only when no region was
                // chosen. An explicit BusinessID clause takes its place.
                if (!MoreCondition.Keys.Contains("BusinessID"))
                {
                    queryWhere = GetPermissionsList(queryWhere);
                }

                // Item1 is the total row count used by the pager, and Item2 is the page of rows as
                // a DataTable. Trim(',') removes the trailing comma left by the field loop.
                var temp = Create<IMemberWcfService>().GetDataTable(queryWhere.ToString(), Orderby, Groupby, offset, limit, ifNullIsFirst, QueryField.ToString().Trim(new char[] { ',' }));

                if (!string.IsNullOrEmpty(FileType))
                {
                    // The export header gets the date range only when a date column is selected.
                    // Otherwise it gets the bare label.
                    string searchTitle = cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? "查询日期：||" : string.Format($"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}||");
                    LoadingDataToFile(temp.Item2, Text, "", FileType, "", searchTitle, "");
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing an empty result only warns and returns null. The finally block
                    // still clears both flags, so the next call reloads the grid.
                    if (temp.Item2 == null || temp.Item2.Rows.Count == 0)
                    {
                        ShowWarningTip(this, $"打印失败【无数据】");
                        return null;
                    }
                    // The table is renamed and sent to PrintReport together with the report name,
                    // date-range text and the current user's name as header parameters.
                    temp.Item2.TableName = "ReportData";
                    Dictionary<string, string> _ReportParams = new Dictionary<string, string>
                    {
                        { "ReportName", Text },
                        { "QueryDate",  cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? "查询日期：" : $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}"},
                        { "CountType", ""},
                        { "OperatorName", $"制表人：{CurrentUser.UserModel?.UserName}"},
                    };

                    PrintReport(PrintFileTemplate, PrintFileType, temp.Item2, _ReportParams);
                }
                else
                {
                    // The value passed as offset becomes the pager's current page, and Item1 sets
                    // the total count.
                    myPagination.CurrPage = offset;
                    myPagination.Count = (int)temp.Item1;
                    // Rows are converted to Member_Info objects, so the grid handlers can read
                    // typed fields through DataBoundItem.
                    this.bindingSource.DataSource = temp.Item2.ToList<Member_Info>();
                }
                return temp;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
            finally
            {
                // Runs after success, the early return and exceptions alike. Export and print
                // therefore each apply to a single call, and later refreshes page the grid again.
                PrintFileType = "";
                FileType = "";
            }
            return null;
        }
        #endregion

        #region 格式化显示
        /// <summary>
        /// Runs after the base formatting and replaces integer codes with text for the coded
        /// columns. Null and DBNull cells are left as they are.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (!Equals(e.Value, null) && !Equals(e.Value, System.DBNull.Value))
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "Sex")
                {
                    // Sex code 0 shows as 男 and 1 as 女. Any other integer shows as 保密.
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
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsRealName" || grid.Columns[e.ColumnIndex].DataPropertyName == "IsDiscount"  
                    || grid.Columns[e.ColumnIndex].DataPropertyName == "IsRefund" || grid.Columns[e.ColumnIndex].DataPropertyName == "IsReturnDeposit" 
                    || grid.Columns[e.ColumnIndex].DataPropertyName == "IsSubsidy" || grid.Columns[e.ColumnIndex].DataPropertyName == "IsTrade")
                {
                    // These flag columns map 0 to 否 and 1 to 是. Any other value shows an empty
                    // cell.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "否";
                            break;
                        case 1:
                            e.Value = "是";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "SubsidyMode")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "按天补贴";
                            break;
                        case 1:
                            e.Value = "按月补贴";
                            break;
                        case 2:
                            e.Value = "按时段补贴";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "ZeroMode")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "累加";
                            break;
                        case 1:
                            e.Value = "清零";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "DeductionPriority")
                {
                    // Looks up the label from Util.GetDeductionPriority by matching its integer
                    // key. If no key matches, the cell keeps its raw value.
                    foreach (var _item in Util.GetDeductionPriority())
                    {
                        if (_item.Key == Convert.ToInt32(e.Value))
                        {
                            e.Value = _item.Value;
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        #region 单元格污漆
        /// <summary>
        /// Colours the whole row's text from the member's StatusColor. It only does so when the
        /// value starts with "#".
        /// </summary>
        protected override void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            base.Grid_CellPainting(sender, e);
            var rowIndex = e.RowIndex;//当前行
            // A negative index is the header row, which has no bound member.
            if (rowIndex < 0) return;
            if (grid.Rows[rowIndex].DataBoundItem is Member_Info Data)
            {
                if (!string.IsNullOrEmpty(Data.StatusColor) && Data.StatusColor.StartsWith("#"))
                {
                    // The parse reads fixed positions 1–2, 3–4 and 5–6, so it needs a value of at
                    // least seven characters such as "#1E90FF". For that value, "1E", "90" and
                    // "FF" give R=30, G=144, B=255.
                    int _R = Int32.Parse(Data.StatusColor.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    int _G = Int32.Parse(Data.StatusColor.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    int _B = Int32.Parse(Data.StatusColor.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    grid.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(_R, _G, _B);
                }
            }
        }
        #endregion

        #region 单元格鼠标点击事件
        /// <summary>
        /// Shows the context menu for a right-click on any cell. The menu's own attachment is
        /// removed for the duration of the click so the menu does not open twice.
        /// </summary>
        protected override void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            base.Grid_CellMouseClick(sender, e);

            //本页面特殊处理，避免重复的Grid无法触发菜单
            grid.ContextMenuStrip = null;
            if (e.Button == MouseButtons.Right)
            {
                // The cursor position is in screen coordinates. It is converted to grid
                // coordinates so the menu opens at the pointer.
                Point point = grid.PointToClient(Cursor.Position);
                ctMenuStrip.Show(grid, point);
            }
            // The menu is reattached afterwards, so right-clicks outside cells, and on a grid that
            // later becomes empty, still open it.
            grid.ContextMenuStrip = ctMenuStrip;

        }
        #endregion

        #region 开卡
        /// <summary>
        /// 开卡
        /// </summary>
        private void tsmiOpencard_Click(object sender, EventArgs e)
        {
            try
            {
                UIWaitFormService.ShowWaitForm("努力加载中...");
                FrmMemberEdit frm = new FrmMemberEdit()
                {
                    Text = "开 户",
                    PageNum = 0
                };
                //监听关闭事件
                frm.RefreshGrid += Frm_RefreshGrid;
                frm.Initialize();
                // The wait form is closed before ShowDialog so it does not stay on screen during
                // the modal dialog. The catch also closes it in case Initialize throws.
                HideWaitForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                HideWaitForm();
                this.ShowException(this, ex);
            }
        }
        #endregion

        #region 充值
        /// <summary>
        /// 充值
        /// </summary>
        private void tsmiRecharge_Click(object sender, EventArgs e)
        {
            try
            {
                UIWaitFormService.ShowWaitForm("努力加载中...");
                FrmMemberEdit frm = new FrmMemberEdit()
                {
                    Text = "充 值",
                    PageNum = 1
                };
                //监听关闭事件
                frm.RefreshGrid += Frm_RefreshGrid;
                frm.Initialize();
                HideWaitForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                HideWaitForm();
                this.ShowException(this, ex);
            }
        }
        #endregion

        #region 有卡注销
        /// <summary>
        /// 有卡注销
        /// </summary>
        private void tsmiLogouthavecard_Click(object sender, EventArgs e)
        {
            try
            {
                UIWaitFormService.ShowWaitForm("努力加载中...");
                FrmMemberEdit frm = new FrmMemberEdit()
                {
                    Text = "有卡注销",
                    PageNum = 3,
                    IsHaveCard = true
                };
                //监听关闭事件
                frm.RefreshGrid += Frm_RefreshGrid;
                frm.Initialize();
                HideWaitForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                HideWaitForm();
                this.ShowException(this, ex);
            }
        }
        #endregion

        #region 无卡注销
        /// <summary>
        /// 无卡注销
        /// </summary>
        private void tsmiLogoutnocard_Click(object sender, EventArgs e)
        {
            if (GridSelected is Member_Info model)
            {
                if (model == null)
                {
                    ShowErrorTip(this, "操作失败");
                    return;
                }
                // Only Normal members can be logged out this way. Any other state stops here with
                // a warning and opens no dialog.
                if (model.MemberState != (int)EnumMemberStatus.Normal)
                {
                    ShowWarningTip(this, "非正常卡，不可操作！");
                    return;
                }
                try
                {
                    UIWaitFormService.ShowWaitForm("努力加载中...");
                    FrmMemberEdit frm = new FrmMemberEdit()
                    {
                        Text = "无卡注销",
                        PageNum = 3,
                        IsHaveCard = false,
                        MemberModel = model
                    };
                    //监听关闭事件
                    frm.RefreshGrid += Frm_RefreshGrid;
                    frm.Initialize();
                    HideWaitForm();
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    HideWaitForm();
                    this.ShowException(this, ex);
                }
            }
            else
            {
                ShowWarningTip(this, "请选择操作项");
            }
        }
        #endregion

        #region 有卡修改
        /// <summary>
        /// 有卡修改
        /// </summary>
        private void tsmi_ModifyHaveCard_Click(object sender, EventArgs e)
        {
            try
            {
                UIWaitFormService.ShowWaitForm("努力加载中...");
                FrmMemberEdit frm = new FrmMemberEdit()
                {
                    Text = "有卡修改",
                    PageNum = 2
                };
                //监听关闭事件
                frm.RefreshGrid += Frm_RefreshGrid;
                frm.Initialize();
                HideWaitForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                HideWaitForm();
                this.ShowException(this, ex);
            }
        }
        #endregion

        #region 无卡修改
        /// <summary>
        /// 无卡修改
        /// </summary>
        private void tsmi_ModifyNoCard_Click(object sender, EventArgs e)
        {
            if (GridSelected is Member_Info model)
            {
                if (model == null)
                {
                    ShowErrorTip(this, "操作失败");
                    return;
                }
                if (model.MemberState != (int)EnumMemberStatus.Normal)
                {
                    ShowWarningTip(this, "非正常卡，不可操作！");
                    return;
                }

                try
                {
                    UIWaitFormService.ShowWaitForm("努力加载中...");
                    FrmMemberEdit frm = new FrmMemberEdit()
                    {
                        Text = "无卡修改",
                        PageNum = 2,
                        IsHaveCard = false,
                        MemberModel = model
                    };
                    //监听关闭事件
                    frm.RefreshGrid += Frm_RefreshGrid;
                    frm.Initialize();
                    HideWaitForm();
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    HideWaitForm();
                    this.ShowException(this, ex);
                }
            }
            else
            {
                ShowWarningTip(this, "请选择操作项");
            }
        }

        #endregion

        #region 坏卡登记
        /// <summary>
        /// 坏卡登记
        /// </summary>
        private void tsmiRegbadcard_Click(object sender, EventArgs e)
        {
            if (GridSelected is Member_Info model)
            {
                if (model == null)
                {
                    ShowErrorTip(this, "操作失败");
                    return;
                }
                if (model.MemberState != (int)EnumMemberStatus.Normal)
                {
                    ShowWarningTip(this, "非正常卡，不可操作！");
                    return;
                }
                try
                {
                    UIWaitFormService.ShowWaitForm("努力加载中...");
                    FrmMemberEdit frm = new FrmMemberEdit()
                    {
                        Text = "坏卡登记",
                        PageNum = 5,
                        IsHaveCard = false,
                        MemberModel = model
                    };
                    //监听关闭事件
                    frm.RefreshGrid += Frm_RefreshGrid;
                    frm.Initialize();
                    HideWaitForm();
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    HideWaitForm();
                    this.ShowException(this, ex);
                }
            }
            else
            {
                ShowWarningTip(this, "请选择操作项");
            }
        }
        #endregion

        #region 补卡
        /// <summary>
        /// 补卡
        /// </summary>
        private void tsmiChangecard_Click(object sender, EventArgs e)
        {
            if (GridSelected is Member_Info model)
            {
                if (model == null)
                {
                    ShowErrorTip(this, "操作失败");
                    return;
                }

                // The state must be one of the two. For example, a Normal member is rejected with
                // a warning.
                if (model.MemberState != (int)EnumMemberStatus.BadCard && model.MemberState != (int)EnumMemberStatus.LossOff)
                {
                    ShowWarningTip(this, "非坏卡和挂失卡，不可操作！");
                    return;
                }
                try
                {
                    UIWaitFormService.ShowWaitForm("努力加载中...");
                    FrmMemberEdit frm = new FrmMemberEdit()
                    {
                        Text = "补卡",
                        PageNum = 4,
                        MemberModel = model
                    };
                    //监听关闭事件
                    frm.RefreshGrid += Frm_RefreshGrid;
                    frm.Initialize();
                    HideWaitForm();
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    HideWaitForm();
                    this.ShowException(this, ex);
                }
            }
            else
            {
                ShowWarningTip(this, "请选择操作项");
            }
        }
        #endregion

        #region 挂失
        /// <summary>
        /// 挂失
        /// </summary>
        private void tsmiLossoff_Click(object sender, EventArgs e)
        {
            if (GridSelected is Member_Info model)
            {
                if (model == null)
                {
                    ShowErrorTip(this, "操作失败");
                    return;
                }
                if (model.MemberState != (int)EnumMemberStatus.Normal)
                {
                    ShowWarningTip(this, "非正常卡，不可操作！");
                    return;
                }
                try
                {
                    UIWaitFormService.ShowWaitForm("努力加载中...");
                    FrmMemberEdit frm = new FrmMemberEdit()
                    {
                        Text = "挂失",
                        PageNum = 6,
                        MemberModel = model
                    };
                    //监听关闭事件
                    frm.RefreshGrid += Frm_RefreshGrid;
                    frm.Initialize();
                    HideWaitForm();
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    HideWaitForm();
                    this.ShowException(this, ex);
                }
            }
            else
            {
                ShowWarningTip(this, "请选择操作项");
            }
        }
        #endregion

        #region 解挂
        /// <summary>
        /// 解挂
        /// </summary>
        private void tsmiLosson_Click(object sender, EventArgs e)
        {
            if (GridSelected is Member_Info model)
            {
                if (model == null)
                {
                    ShowErrorTip(this, "操作失败");
                    return;
                }
                if (model.MemberState != (int)EnumMemberStatus.LossOff)
                {
                    ShowWarningTip(this, "非挂失卡，不可操作！");
                    return;
                }
                try
                {
                    UIWaitFormService.ShowWaitForm("努力加载中...");
                    FrmMemberEdit frm = new FrmMemberEdit()
                    {
                        Text = "解挂",
                        PageNum = 7,
                        MemberModel = model
                    };
                    //监听关闭事件
                    frm.RefreshGrid += Frm_RefreshGrid;
                    frm.Initialize();
                    HideWaitForm();
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    HideWaitForm();
                    this.ShowException(this, ex);
                }
            }
            else
            {
                ShowWarningTip(this, "请选择操作项");
            }
        }
        #endregion

        #region 提交卡
        /// <summary>
        /// 提交卡
        /// </summary>
        private void tsmiCommitcard_Click(object sender, EventArgs e)
        {

            if (GridSelected is Member_Info model)
            {
                if (model == null)
                {
                    ShowErrorTip(this, "操作失败");
                    return;
                }
                if (model.MemberState != (int)EnumMemberStatus.NoSubmit)
                {
                    ShowWarningTip(this, "非提交卡，不可操作！");
                    return;
                }
                try
                {
                    UIWaitFormService.ShowWaitForm("努力加载中...");
                    FrmMemberEdit frm = new FrmMemberEdit()
                    {
                        Text = "提交卡",
                        PageNum = 8,
                        MemberModel = model
                    };
                    //监听关闭事件
                    frm.RefreshGrid += Frm_RefreshGrid;
                    frm.Initialize();
                    HideWaitForm();
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    HideWaitForm();
                    this.ShowException(this, ex);
                }
            }
            else
            {
                ShowWarningTip(this, "请选择操作项");
            }
        }
        #endregion

        #region 人脸生物特征数据
        /// <summary>
        /// 上传
        /// </summary>
        private void tmsiUpFaceData_Click(object sender, EventArgs e)
        {
            if (GridSelected is Member_Info model)
            {
                if (model == null)
                {
                    ShowErrorTip(this, "操作失败");
                    return;
                }
                if (model.MemberState != (int)EnumMemberStatus.Normal)
                {
                    ShowWarningTip(this, "非正常卡，不可操作！");
                    return;
                }
                FrmMemberFaceData frmMemberFaceData = new FrmMemberFaceData(new List<Member_Info>() { model })
                {
                    OprateType = 0
                };
                frmMemberFaceData.Initialize();
                frmMemberFaceData.ShowDialog();
                return;
            }
            else
            {
                ShowWarningTip(this, "请选择操作项");
            }
        }

        /// <summary>
        /// 下传
        /// </summary>
        private void tsmiDownFaceData_Click(object sender, EventArgs e)
        {
            if (GridSelected is Member_Info model)
            {
                if (model == null)
                {
                    ShowErrorTip(this, "操作失败");
                    return;
                }
                if (model.MemberState != (int)EnumMemberStatus.Normal)
                {
                    ShowWarningTip(this, "非正常卡，不可操作！");
                    return;
                }
                FrmMemberFaceData frmMemberFaceData = new FrmMemberFaceData(new List<Member_Info>() { model })
                {
                    OprateType = 1
                };
                frmMemberFaceData.Initialize();
                frmMemberFaceData.ShowDialog();
                return;
            }
            else
            {
                ShowWarningTip(this, "请选择操作项");
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void tmsiDeleteFaceData_Click(object sender, EventArgs e)
        {
            if (GridSelected is Member_Info model)
            {
                if (model == null)
                {
                    ShowErrorTip(this, "操作失败");
                    return;
                }
                if (model.MemberState != (int)EnumMemberStatus.Normal)
                {
                    ShowWarningTip(this, "非正常卡，不可操作！");
                    return;
                }
                FrmMemberFaceData frmMemberFaceData = new FrmMemberFaceData(new List<Member_Info>() { model })
                {
                    OprateType = 2
                };
                frmMemberFaceData.Initialize();
                frmMemberFaceData.ShowDialog();
                return;
            }
            else
            {
                ShowWarningTip(this, "请选择操作项");
            }
        }
        #endregion

        #region 照片导入
        /// <summary>
        /// Photo import needs no selection. The dialog takes the menu item's text as its title.
        /// </summary>
        private void tsmiLoadImage_Click(object sender, EventArgs e)
        {
            FrmMemberLoadImage frmMemberLoadImage = new FrmMemberLoadImage();
            frmMemberLoadImage.Text = tsmiLoadImage.Text;
            frmMemberLoadImage.ShowDialog();
        }
        #endregion

        #region 删除未提交卡 
        /// <summary>
        /// Deletes one NoSubmit member and its related rows after confirmation. On success it
        /// reloads the current page, and it logs the outcome, success or failure, with the member
        /// serialised to JSON.
        /// </summary>
        private void DelNoSubmitCardCurrent_Click(object sender, EventArgs e)
        {
            try
            {
                if (GridSelected is Member_Info model)
                {
                    if (model == null)
                    {
                        ShowErrorTip(this, "操作失败");
                        return;
                    }
                    if (model.MemberState != (int)EnumMemberStatus.NoSubmit)
                    {
                        ShowWarningTip(this, "非未提交卡，不可操作！");
                        return;
                    }
                    bool isSucess = false;
                    if (QueryMessage(sender, $"将删除当前选择的未提交卡信息，确认要删除？"))
                    {
                        // The dependent tables keyed by MemberID are cleared first and the
                        // Member_Info row last. All six statements go to ExecuteNonQueryByTrans as
                        // one list.
                        var deleteCmds = new List<string>
                            {
                                $"delete from Recharge_Info where MemberID='{model.ID}'",
                                $"delete from CardBusiness_Info where MemberID='{model.ID}'",
                                $"delete from MemberAttach_Info where MemberID='{model.ID}'",
                                $"delete from NetRecharge_Info where MemberID='{model.ID}'",
                                $"delete from BWList_Info where MemberID='{model.ID}'",
                                $"delete from Member_Info where ID='{model.ID}'"
                            };
                        isSucess = Create<IMemberWcfService>().ExecuteNonQueryByTrans(deleteCmds);
                        if (isSucess)
                        {
                            ShowSuccessTip(this, "删除成功！");
                            GetList(base.Offset, base.Limit);
                        }
                        else
                        {
                            ShowWarningTip(this, "删除失败！");
                        }
                        WriteLog("删除", $"删除未提交卡信息:{model.ToJson()}。操作状态：{(isSucess ? "删除成功" : "删除失败")}");
                    }
                }
                else
                {
                    ShowWarningTip(this, "请选择操作项");
                }
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Deletes every NoSubmit member and their related rows after confirmation. No grid
        /// selection is involved.
        /// </summary>
        private void DelNoSubmitCardAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (QueryMessage(sender, $"将删除所有未提交卡信息，确认要删除？"))
                {
                    bool isSucess = false;
                    // The first five statements find dependent rows by joining on
                    // Member_Info.MemberState. The member rows must still exist when those joins
                    // run, so deleting Member_Info has to stay last.
                    var deleteCmds = new List<string>
                            {
                                $"delete b from Member_Info a,Recharge_Info b where a.ID = b.MemberID and a.MemberState = {(int)EnumMemberStatus.NoSubmit}",
                                $"delete b from Member_Info a,CardBusiness_Info b where a.ID = b.MemberID and a.MemberState = {(int)EnumMemberStatus.NoSubmit}",
                                $"delete b from Member_Info a,MemberAttach_Info b where a.ID = b.MemberID and a.MemberState = {(int)EnumMemberStatus.NoSubmit}",
                                $"delete b from Member_Info a,NetRecharge_Info b where a.ID = b.MemberID and a.MemberState = {(int)EnumMemberStatus.NoSubmit}",
                                $"delete b from Member_Info a,BWList_Info b where a.ID = b.MemberID and a.MemberState = {(int)EnumMemberStatus.NoSubmit}",
                                $"delete from Member_Info where MemberState={(int)EnumMemberStatus.NoSubmit}"
                            };
                    isSucess = Create<IMemberWcfService>().ExecuteNonQueryByTrans(deleteCmds);
                    if (isSucess)
                    {
                        ShowSuccessTip(this, "删除成功！");
                        GetList(base.Offset, base.Limit);
                    }
                    else
                    {
                        ShowWarningTip(this, "删除失败！");
                    }
                    WriteLog("删除", $"删除所有未提交卡信息。操作状态：{(isSucess ? "删除成功" : "删除失败")}");
                }
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Deletes one logged-out member after a state check. The server-side DelLogoutCardCurrent
        /// call does the actual deletion.
        /// </summary>
        private void DelLogoutCardCurrent_Click(object sender, EventArgs e)
        {
            try
            {
                if (GridSelected is Member_Info model)
                {
                    if (model == null)
                    {
                        ShowErrorTip(this, "操作失败");
                        return;
                    }
                    if (model.MemberState != (int)EnumMemberStatus.Logout)
                    {
                        ShowWarningTip(this, "非注销卡，不可操作！");
                        return;
                    }
                    bool isSucess = false;
                    if (QueryMessage(sender, $"将删除当前选择的注销卡信息，确认要删除？"))
                    {
                        isSucess = Create<IMemberWcfService>().DelLogoutCardCurrent(model.ID);
                        if (isSucess)
                        {
                            ShowSuccessTip(this, "删除成功！");
                            GetList(base.Offset, base.Limit);
                        }
                        else
                        {
                            ShowWarningTip(this, "删除失败！");
                        }
                        WriteLog("删除", $"删除注销卡信息:{model.ToJson()}。操作状态：{(isSucess ? "删除成功" : "删除失败")}");
                    }
                }
                else
                {
                    ShowWarningTip(this, "请选择操作项");
                }
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Deletes every logged-out member through DelLogoutCardAll after confirmation, then
        /// refreshes and logs the result.
        /// </summary>
        private void DelLogoutCardAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (QueryMessage(sender, $"将删除所有注销卡信息，确认要删除？"))
                {
                    bool isSucess = false;
                    isSucess = Create<IMemberWcfService>().DelLogoutCardAll();
                    if (isSucess)
                    {
                        ShowSuccessTip(this, "删除成功！");
                        GetList(base.Offset, base.Limit);
                    }
                    else
                    {
                        ShowWarningTip(this, "删除失败！");
                    }
                    WriteLog("删除", $"删除所有注销卡信息。操作状态：{(isSucess ? "删除成功" : "删除失败")}");
                }
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
        }
        #endregion

        #region 子账户管理
        /// <summary>
        /// Manages which members are linked under the selected member, using ReservedFieldsFri. A
        /// linked member holds the parent's ID, the parent itself holds an empty string, and
        /// unlinked members hold null.
        /// </summary>
        private void ChildAccountSettings_Click(object sender, EventArgs e)
        {
            try
            {
                if (GridSelected is Member_Info model)
                {
                    if (model == null)
                    {
                        ShowErrorTip(this, "操作失败");
                        return;
                    }
                    try
                    {
                        // A member whose ReservedFieldsFri holds an ID is itself linked and is
                        // rejected. A parent's empty string passes this check, so existing links
                        // can be edited.
                        if (!string.IsNullOrEmpty(model.ReservedFieldsFri))
                        {
                            ShowErrorTip(this, "操作失败【此用户是子账户，不允许操作】");
                            return;
                        }

                        //弹出查询框+删除
                        UIWaitFormService.ShowWaitForm("努力加载中...");
                        FrmMemberTransfer _frm = new FrmMemberTransfer
                        {
                            Text = "选择人员",
                            Attach = " and t.ID <> '" + model.ID + "' and t.MemberState=8 and t.ReservedFieldsFri is null ",//排除本身、非正常状态、已经设置为子账户的人员
                            TopLevel = true,
                            TopMost = false,
                            Size = new Size(1280, 628),
                            WindowState = FormWindowState.Normal
                        };
                        _frm.Initialize();
                        // Receives the final selection when the dialog confirms. It first clears
                        // every link that points at this member, then links each selected member.
                        // Only when at least one member is linked is the parent's own field set to
                        // the empty string.
                        _frm.RefreshGrid += (ss, ee) =>
                        {
                            if (ss != null)
                            {
                                //对传入的数据进行处理，关联的账户要全部关联过来
                                Create<IMemberWcfService>().ExecuteSql($"update Member_Info set ReservedFieldsFri = null where ReservedFieldsFri = '" + model.ID + "'");

                                // With an empty or non-list result, the existing links are removed
                                // and nothing new is linked. The parent's own marker is left
                                // unchanged.
                                if (ss is List<object> _ll && _ll?.Count > 0)
                                {
                                    foreach (var item in _ll)
                                    {
                                        // Each selected item contributes only its ID, read by
                                        // reflection. The update sets the modifier, the
                                        // modification time and the parent link.
                                        Create<IMemberWcfService>().Update(new Member_Info {
                                            ID = SysHelper.GetPropertyValue(item, "ID"),
                                            ModifyBy= CurrentUser.UserModel?.UserID,
                                            ModifyDate=DateTime.Now,
                                            ReservedFieldsFri =model.ID
                                        });
                                    }
                                    Create<IMemberWcfService>().ExecuteSql($"update Member_Info set ReservedFieldsFri = '' where ID = '{model.ID}'");
                                }
                                // Reloads the grid through the same path the edit dialogs use, so
                                // FileType is cleared first.
                                Frm_RefreshGrid(ss, e);
                            }
                        };
                        //已授权处理
                        IList<Member_Info> _LL = Create<IMemberWcfService>().GetDataTable($"t.ReservedFieldsFri='{model.ID}'").ToList<Member_Info>();
                        
                        // Preloads the current linked members into the dialog, copied into a
                        // List<object>, the same shape the RefreshGrid handler expects back.
                        if (_LL.Count > 0)
                        {
                            var _ll = new List<object>();
                            foreach (var item in _LL)
                            {
                                _ll.Add(item);
                            }
                            _frm.SetDataSource(_ll);
                        }

                        HideWaitForm();

                        _frm.TopLevel = true;
                        // Shown modally with this form as owner. The handler above runs while the
                        // dialog is open, when the dialog raises RefreshGrid.
                        _frm.ShowDialog(this);//显示模式窗口【与查询交互】
                    }
                    catch (Exception ex)
                    {
                        // The inner catch also closes the wait form, which may already be showing
                        // when the service calls or Initialize throw.
                        HideWaitForm();
                        this.ShowException(this, ex);
                    }
                }
                else
                {
                    ShowWarningTip(this, "请选择操作项");
                }
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
        }
        #endregion
    }
}
