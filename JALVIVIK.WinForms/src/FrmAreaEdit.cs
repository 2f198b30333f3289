/*
 * Lets the user create a new delivery area or edit an existing one, then saves it through
 * IAreaWcfService. Passing an Area_Info to the constructor switches the form to edit mode: the
 * boxes are filled, the number is locked and save-and-continue is hidden. On OK, the required
 * fields are checked and a fresh Area_Info is built from the boxes. A new area then goes through
 * MyValidated, which fetches every stored area, rejects duplicates and assigns Node, before
 * Insert. An edit checks only for a duplicate name before Update. Either path writes a log entry;
 * a successful save raises RefreshTreeList, refreshes the grid, and then either clears the boxes
 * or closes the form.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using Sunny.UI.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 送水区域
    /// </summary>
    public partial class FrmAreaEdit : FrmConfirm
    {
        /// <summary>
        /// Set by the caller before OK is pressed; it is copied into each new area's ParentNode and
        /// compared against the computed Node in MyValidated, and it defaults to 0 when never set.
        /// </summary>
        public int ParentNode { get; set; }

        /// <summary>
        /// Raised only after a successful save, with the saved Area_Info passed as sender, so
        /// handlers can cast sender to read the stored values.
        /// </summary>
        public event EventHandler RefreshTreeList;
        public FrmAreaEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null means create mode. Otherwise it selects the Update path and supplies both the ID
        /// and the before-values written to the log.
        /// </summary>
        private Area_Info editModel = null;

        /// <summary>
        /// Passing null gives create mode, like the parameterless constructor, except that
        /// save-and-continue stays hidden.
        /// </summary>
        public FrmAreaEdit(Area_Info m) : this()
        {
            base.CheckSaveAndContinueVisible = false;
            this.editModel = m;
            if (editModel != null)
            {
                this.txtNo.Text = editModel.AreaNo;
                this.txtName.Text = editModel.AreaName;
                this.txtRegionalScope.Text = editModel.RegionalScope;

                txtNo.ReadOnly = true;
            
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Fixed at 1, so every saved area, edited ones included, is written as enabled.
            int isEnabled = 1;
            try
            {


                if (!CheckEmpty(txtNo, "请输入区域编号"))
                {
                    return;
                }
                if (!CheckEmpty(txtName, "请输入区域名称"))
                {
                    return;
                }

                bool flag = false;
                // Always a new object; in edit mode only ID is copied from editModel, so CreateBy,
                // CreateDate and MerchantID are not set on the update path.
                Area_Info model = new Area_Info();
                if (editModel == null)
                {
                    model.CreateBy = CurrentUser.UserModel.UserID;
                    model.CreateDate = System.DateTime.Now;
                    model.MerchantID = CurrentUser.UserModel.MerchantID;
                }
                else
                {
                    model.ID = editModel.ID;

                }
                model.AreaNo = txtNo.Text;
                model.AreaName = txtName.Text;
                model.RegionalScope = txtRegionalScope.Text;
                model.IsEnabled = isEnabled;
                model.ModifyBy = CurrentUser.UserModel.UserID;
                model.ModifyDate = System.DateTime.Now;

                // Built before the branch so both log messages start with the new values; the edit
                // branch appends the old values after them.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("区域编号:{0}", model.AreaNo);
                sb.AppendFormat(",区域名称:{0}", model.AreaName);
                sb.AppendFormat(",区域说明:{0}", model.RegionalScope);

                if (editModel == null)
                {
                    // The ID is assigned before MyValidated runs, so the loop's self-skip matches
                    // no stored row and every existing area is compared.
                    model.ID = SysHelper.GetNewGuid();
                    model.ParentNode = ParentNode;

                    // The full duplicate and node checks run only for new areas. Edits check only the
                    // name, which is why the code box is read-only when editing.
                    if (!MyValidated(model))
                    {
                        return;
                    }
                    flag = Create<IAreaWcfService>().Insert(model);
                    // Set only after the service call returns; RefreshTreeList handlers read it
                    // through sender to tell an insert from an edit.
                    model.OperationType = (int)ModelAction.Insert;
                    WriteLog("新增", string.Format("新增送水区域：{0}。操作状态：{1}", sb.ToString(), flag ? "成功" : "失败"));
                }
                else
                {
                    // Area names are compared against every other stored area, skipping this
                    // area's own ID; AreaNo is not rechecked, since the box is read-only.
                    IList<Area_Info> allList = Area_Info.ToList(Create<IAreaWcfService>().GetDataTable("1=1 order by Node asc"));
                    if (allList != null && allList.Any(c => c.ID != model.ID && c.AreaName == model.AreaName))
                    {
                        ShowWarningTip(this, "区域名称已经存在");
                        this.txtName.SelectAll();
                        txtName.Focus();
                        return;
                    }
                    flag = Create<IAreaWcfService>().Update(model);
                    model.OperationType = (int)ModelAction.Edit;;
                    sb.AppendFormat("修改前 -> 区域编号:{0}", editModel.AreaNo);
                    sb.AppendFormat(",区域名称:{0}", editModel.AreaName);
                    sb.AppendFormat(",区域说明:{0}", editModel.RegionalScope);
                    WriteLog("修改", string.Format("修改送水区域：{0}。操作状态：{1}", sb.ToString(), flag ? "成功" : "失败"));
                }
                if (flag)
                {
                    ShowSuccessTip(this, "操作成功！");
                    this.RefreshTreeList?.Invoke(model, e);
                    this.OnRefreshGrid(sender, e);
                    // Only reachable in create mode. It clears the number and name but keeps the
                    // regional scope, and because editModel stays null, the next OK inserts
                    // another area.
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        model = null;
                        txtNo.Text = "";
                        txtName.Text = "";
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {

                this.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Returns false for null input, for a blank or all-space number or name (e.g. "  " trims
        /// to empty), or for any other area with an equal number or name. It also returns false
        /// when the computed Node equals ParentNode. It writes value.Node as a side effect.
        /// </summary>
        private bool MyValidated(Area_Info value)
        {
            if (value == null)
                return false;

            if (string.IsNullOrEmpty(value.AreaNo) || string.IsNullOrEmpty(value.AreaNo.Trim()))
            {
                ShowWarningTip(this, "请输入区域编号");
                txtNo.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(value.AreaName) || string.IsNullOrEmpty(value.AreaName.Trim()))
            {
                ShowWarningTip(this, "请输入区域名称");
                txtName.Focus();
                return false;
            }

            DataTable dt = Create<IAreaWcfService>().GetDataTable("1=1 order by Node asc");
            IList<Area_Info> list = Area_Info.ToList(dt);

            if (list != null)
            {
                // The number is checked before the name, so an area duplicating both fields
                // reports the number; the first hit in Node order stops the loop.
                foreach (var item in list.OrderBy(c => c.Node))
                {
                    //排除当前ID 比较编号和名称
                    if (value.ID == item.ID)
                        continue;

                    if (item.AreaNo == value.AreaNo)
                    {
                        ShowWarningTip(this, "区域编号已经存在");
                        this.txtNo.SelectAll();
                        this.txtNo.Focus();
                        return false;
                    }

                    if (item.AreaName == value.AreaName)
                    {
                        ShowWarningTip(this, "区域名称已经存在");
                        this.txtName.SelectAll();
                        this.txtName.Focus();
                        return false;
                    }
                    
                }
            }
            // This reuses the table fetched above, so the check needs only one service call. With
            // ParentNode 0 and a result of 0, the method returns false without showing a tip.
            value.Node = SysHelper.GetMinValue(dt, "Node");

            if (value.Node == value.ParentNode)
            {
                return false;
            }
            else
                return true;
        }
    }
}
