/*
 * Manages roles as a paged grid: the constructor sets up a keyword search with an exact or fuzzy
 * match, and InitializeData adds a "权限" button and the five displayed columns. GetList turns the
 * search box into a WHERE clause, fetches one page from IRoleWcfService and binds it to
 * bindingSource; the add, edit and delete dialogs call it again to refresh the grid. Edit, delete
 * and the authority dialog all read GridSelected as a Role_Info and refuse the role whose ID is
 * "admin".
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using System;
using Sunny.UI;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.WinUtils;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 角色管理
    /// </summary>
    public partial class FrmRole : PageSingle
    {
        public FrmRole()
        {
            InitializeComponent();
            // Offers a single search column: the key "RoleName" is the column name GetList reads
            // through SelectedValue, and 角色名 is the text the user sees.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("RoleName","角色名"), }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is 精确 (exact match); GetList switches to a LIKE match only at index 1 (模糊).
            cbKeyWordSec.SelectedIndex = 0;
            // Runs after InitializeComponent, so it overrides the designer's ShowMoreQuery = true.
            ShowMoreQuery = false;
        }

        public override void InitializeData()
        {
            TreeType = -1;

            // The button is built in code and added to flPnlLeft next to the toolbar buttons, so
            // it does not appear in the designer.
            UISymbolButton btnAuthority = new UISymbolButton()
            {
                Cursor = Cursors.Hand,
                FillColor = Color.FromArgb(3, 169, 153),
                FillHoverColor = Color.FromArgb(3, 185, 168),
                FillPressColor = Color.FromArgb(3, 146, 133),
                FillSelectedColor = Color.FromArgb(3, 146, 133),
                Font = new System.Drawing.Font("微软雅黑", 12F),
                Name = "btnAuthority",
                RectColor = Color.FromArgb(3, 169, 153),
                RectHoverColor = Color.FromArgb(3, 185, 168),
                RectPressColor = Color.FromArgb(3, 146, 133),
                RectSelectedColor = Color.FromArgb(3, 146, 133),
                Size = new Size(75, 35),
                Style = Sunny.UI.UIStyle.Custom,
                StyleCustomMode = true,
                Symbol = 57561,
                Text = "权限",
            };
            // Opens the authority dialog for the selected role; without a selection it only shows
            // a warning.
            btnAuthority.Click += (s, e) =>
            {
                string roleID;
                Role_Info selectedItem;
                if ((selectedItem = GridSelected as Role_Info) != null)
                {
                    roleID = selectedItem.ID;
                    if (roleID == "admin")
                    {
                        ShowErrorTip(this, "此角色不可操作", 1000, true);
                    }
                    else
                    {
                        try
                        {
                            // The wait form covers FrmRoleAuthority.Initialize and is closed
                            // before the modal ShowDialog so that it does not stay on screen
                            // behind the dialog.
                            Sunny.UI.UIWaitFormService.ShowWaitForm("努力加载中...", false);
                            var frmAuthorit = new FrmRoleAuthority()
                            {
                                Text = "",
                                RoleID = roleID,
                                RoleName = selectedItem.RoleName
                            };
                            frmAuthorit.Initialize();
                            HideWaitForm();
                            frmAuthorit.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            // Also closes the wait form on failure so that an exception from
                            // Initialize does not leave it open.
                            HideWaitForm();
                            ShowException(s, ex);
                        }
                    }
                }
                else
                {
                    ShowWarningTip(this, "请选择操作项", 1000, true);
                }
            };
            flPnlLeft.Controls.Add(btnAuthority);
            // Widens the panel by the button width plus a 5-pixel gap so the extra button fits
            // beside the existing ones.
            flPnlLeft.Width += btnAuthority.Width + 5;
            base.InitializeData();
            // Empties the list after base.InitializeData, so the grid shows exactly the five
            // columns added below.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "RoleName", Title = "角色名" });
            FieldList.Add(new FieldInfo() { Field = "RoleDescription", Title = "角色说明" });

            FieldList.Add(new FieldInfo() { Field = "IsEnabled", Title = "状态", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 200 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 200, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmRoleEdit();
            frm.Text = "新增角色";
            frm.RefreshGrid += new EventHandler(Frm_RefreshGrid);
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Reloads the current page with the same Offset and Limit after a child edit form signals
        /// that data has changed.
        /// </summary>
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            GetList(Offset, Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            Role_Info selectedItem;
            if (EditValidated() && (selectedItem = GridSelected as Role_Info) != null)
            {
                if (selectedItem.ID == "admin")
                {
                    ShowWarningTip(this, "此角色不可编辑", 1000, true);
                    return;
                }


                // Passes the selected role to the form so that it edits that record instead of
                // creating a new one.
                var frm = new FrmRoleEdit(selectedItem);
                frm.Text = "编辑角色";
                frm.RefreshGrid += new EventHandler(Frm_RefreshGrid);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }

            }
            else
            {
                ShowWarningTip(this, "请选择编辑项", 1000, true);
            }
        }

        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            Role_Info selectedItem;
            if (DeleteValidated() && (selectedItem = GridSelected as Role_Info) != null)
            {
                if (selectedItem.ID == "admin")
                {
                    ShowWarningTip(this, "此角色不可删除", 1000, true);
                    return;
                }
                // The in-use check runs before the confirmation prompt, so the user is never asked
                // to confirm a delete that would be refused.
                if (Create<IRoleWcfService>().CheckRoleIsUseState(selectedItem.ID))
                {
                    ShowWarningTip(this, "此角色在使用中,不可删除", 1000, true);
                    return;
                }

                if (QueryMessage(sender, "确认要删除？") == false) { return; }

                bool result = Create<IRoleWcfService>().Delete(selectedItem.ID);
                if (result)
                {
                    ShowSuccessTip(this, "删除成功！", 1000, true);
                    GetList(Offset, Limit);
                }
                else
                {
                    ShowWarningTip(this, "删除失败！", 1000, true);
                }
                // Logs the attempt whether the service reported success or failure; cancelled or
                // refused deletes return earlier and are not logged.
                WriteLog("删除", string.Format("删除角色：{0}，操作状态:{1}", selectedItem.RoleName, result ? "成功" : "失败"), 1);

            }
            else
            {
                ShowWarningTip(this, "请选择编辑项", 1000, true);
            }
        }

        /// <summary>
        /// Returns the service result (total count, rows) after binding the rows, or null after
        /// showing the exception.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                queryWhere.Clear();
                // Starts with "1=1" so every optional filter can be appended with a leading "
                // and".
                queryWhere.Append("1=1");
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Doubles single quotes so the keyword stays inside the quoted SQL literal,
                    // e.g. O'Neil becomes O''Neil.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        // Fuzzy match, e.g. keyword "abc" gives "1=1 and t.RoleName like '%abc%'";
                        // an empty text box leaves the clause as just "1=1".
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }
                // Newest changes come first.
                Orderby = "t.ModifyDate desc";
                var result = Create<IRoleWcfService>().GetDataTable(queryWhere.ToString(), Orderby, Groupby, offset, limit);
                myPagination.CurrPage = offset;
                myPagination.Count = result.Item1;
                // Item1 is the total row count for the pager; Item2 is converted to Role_Info
                // objects so that GridSelected can be cast back to Role_Info.
                this.bindingSource.DataSource = Role_Info.ToList(result.Item2);
                return result;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                return null;
            }
        }
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The base class formats the cell first, and this method then overrides the text only
            // for the IsEnabled column.
            base.Grid_CellFormatting(sender, e);
            if (e.Value == null) return;
            switch (grid.Columns[e.ColumnIndex].DataPropertyName)
            {
                case "IsEnabled":
                    // Maps the stored number to 禁用 or 启用; any value other than the two IsUsing
                    // values is shown blank.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case (int)IsUsing.False:
                            e.Value = "禁用";
                            break;
                        case (int)IsUsing.True:
                            e.Value = "启用";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }

                    break;

                default:
                    break;
            }
        }
    }
}
