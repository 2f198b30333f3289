/*
 * Lists administrator accounts in a paged grid and lets the user add, edit, delete and, for the
 * user whose ID is "admin", reset passwords. The constructor fills the search controls and
 * InitializeData defines the grid columns. The add and edit dialogs raise RefreshGrid, which
 * reloads the current page through GetList, while delete and password reset call the admin service
 * directly. GetList turns the keyword controls into a where-clause string, then feeds the returned
 * total to the pager and the rows to the binding source. Grid_CellFormatting swaps stored integer
 * codes for display labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using JALVIVIK.IWcfService;

namespace JALVIVIK.WinForms
{
    public partial class FrmAdmin : PageSingle
    {
        public FrmAdmin()
        {
            InitializeComponent();
            // Each key ("Account" or "AdminName") becomes the SelectedValue that GetList inserts
            // as the column name after "t.", and each value is the text shown in the list.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Account", "登录账户"), new KeyValuePair<string, string>("AdminName", "姓名") }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Selecting the first item in both lists gives GetList a column to filter on and makes
            // exact matching the default, since only index 1 switches to a like pattern.
            cbKeyWordSec.SelectedIndex = 0;
            ShowMoreQuery = false;
        }

        public override void InitializeData()
        {
            TreeType = -1;//不绑定树
            base.InitializeData();
            // The reset button is added only when the logged-in user's ID is exactly "admin". A
            // null UserModel compares as null, so no button is added.
            if("admin"== CurrentUser.UserModel?.UserID)
            {
                var btnIniPwd = new UISymbolButton
                {
                    Cursor = Cursors.Hand,//设置光标
                    Font = new Font("微软雅黑", 12F),
                    Name = "btnIniPwd",
                    Size = new Size(116, 35),
                    Style = UIStyle.White,
                    StyleCustomMode = true,
                    Symbol = 61587,
                    Text = "初始化密码"
                };
                btnIniPwd.Click += (s, e) =>
                {
                    if (EditValidated() && GridSelected is Admin_Info model)
                    {
                        // The logged-in account is refused here, so a user cannot reset their own
                        // password through this button.
                        if (model.ID == CurrentUser.UserModel?.UserID)
                        {
                            ShowWarningTip(this, "此账号不可操作[请使用修改密码功能]");
                            return;
                        }
                        // The stored hash covers account, fixed password and key, concatenated in
                        // that order. For account "tom" it hashes "tom123456" followed by the key,
                        // so the same password gives a different hash for each account.
                        model.LoginPwd = MD5Signature.MakeMd5(string.Format("{0}{1}{2}", model.Account, "123456", SysHelper.GetKey()));//密码
                        model.ModifyBy = CurrentUser.UserModel?.UserID;//操作员
                        model.ModifyDate = DateTime.Now;//操作时间
                        if (Create<IAdminWcfService>().Update(model))
                        {
                            ShowSuccessTip(this, "操作成功！初始化密码:123456");
                        }
                        else
                        {
                            ShowErrorTip(this, "操作失败！");
                        }
                    }
                    else
                    {
                        ShowWarningTip(this, "请选择编辑项");
                    }
                };
                flPnlLeft.Controls.Add(btnIniPwd);
                // The left panel is widened by the button width plus a 5-pixel gap (116 + 5 = 121)
                // so the new button fits beside the existing ones.
                flPnlLeft.Width += btnIniPwd.Width + 5;
            }
            // The list is cleared first, so the grid ends up with exactly these twelve columns in
            // this order.
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "BusinessName", Title = "所属区域", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "Account", Title = "登录账户", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "AdminName", Title = "姓名", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ContactInfo", Title = "联系方式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "RoleName", Title = "所属角色", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "PermissionType", Title = "权限", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "LastLoginIP", Title = "登入IP", Width = 145 });
            FieldList.Add(new FieldInfo { Field = "LoginCount", Title = "登入次数", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "LastLoginTime", Title = "登录时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "IsEnabled", Title = "状态", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        #region 功能栏事件
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmAdminEdit
            {
                Text = "新增操作员"
            };
            // The dialog raises this event to make this page reload the rows it is showing.
            frm.RefreshGrid += Frm_RefreshGrid;
            var dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
            }
        }

        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Passing the current Offset and Limit reloads the same page with the same filter,
            // rather than going back to the first page.
            GetList(Offset, Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            if (EditValidated() && GridSelected is Admin_Info model)
            {
                // Unlike the reset check, this compares the selected row's ID with the literal
                // "admin", whoever is logged in.
                if (model.ID == "admin")
                {
                    ShowWarningTip(this, "此账号不可编辑");
                    return;
                }
                var frm = new FrmAdminEdit(model)
                {
                    Text = "编辑操作员"
                };
                frm.RefreshGrid += Frm_RefreshGrid;
                var dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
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
            if (DeleteValidated() && GridSelected is Admin_Info model)
            {
                // The confirmation comes before the protected-account check, so deleting "admin"
                // shows its warning only after the user confirms.
                if (!QueryMessage(sender, "确认要删除？")) return;
                if (model.ID == "admin")
                {
                    ShowWarningTip(this, "此账号不可删除");
                    return;
                }
                var result = Create<IAdminWcfService>().Delete(model.ID);
                if (result)
                {
                    ShowSuccessTip(this, "删除成功！");
                    GetList(Offset, Limit);
                }
                else
                {
                    ShowWarningTip(this, "删除失败！");
                }
                // The log entry is written for both outcomes, with the service result recorded in
                // the text.
                WriteLog("删除", $"删除操作员：{model.AdminName}[{model.Account}]，操作状态：{(result ? "成功" : "失败")}");
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }
        #endregion

        #region 方法
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // queryWhere is reused across calls, so it is cleared each time. "1=1" lets every
                // later filter start with " and".
                queryWhere.Clear();
                queryWhere.Append("1=1");
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Doubling single quotes keeps the keyword inside its quoted literal, so o'k
                    // becomes o''k.
                    var keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        // With Account selected and keyword o'k, this appends " and t.Account like
                        // '%o''k%'".
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }
                Orderby = "t.ModifyDate desc";
                var result = Create<IAdminWcfService>().GetDataTable(queryWhere.ToString(), Orderby, Groupby, offset, limit);
                // The offset argument is passed to the pager as its current page.
                myPagination.CurrPage = offset;
                // Item1 is the total row count, which sets the page count. Item2 holds the rows of
                // the requested page.
                myPagination.Count = result.Item1;//获取数据总条数
                bindingSource.DataSource = Admin_Info.ToList(result.Item2);//数据装载                
                return result;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                // On any failure the exception is shown and null is returned, which leaves the
                // pager and the bound rows unchanged.
                return null;
            }
        }

        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            // Null cells are left with whatever the base formatting produced.
            if (e.Value != null)
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsEnabled")
                {
                    // The value is converted to an integer. 0 and 1 map to disabled and enabled
                    // labels, and any other code shows as unknown.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: e.Value = "禁用"; break;
                        case 1: e.Value = "启用"; break;
                        default: e.Value = "未知"; break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "PermissionType")
                {
                    // Codes 0 to 3 map to all, personal, own business group and own business
                    // point. Other codes show as unknown.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: e.Value = "全部"; break;
                        case 1: e.Value = "个人"; break;
                        case 2: e.Value = "本营业组"; break;
                        case 3: e.Value = "本营业点"; break;
                        default: e.Value = "未知"; break;
                    }
                }
            }
        }
        #endregion
    }
}
