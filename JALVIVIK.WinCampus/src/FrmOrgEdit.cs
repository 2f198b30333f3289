/*
 * Creates or edits an Org_Info record through the org WCF service. The parameterless constructor
 * is the create path. The Org_Info constructor fills the text boxes from an existing record and
 * sets CheckSaveAndContinueVisible to false. When creating with no ParentNode given, the Shown
 * handler reveals the parent-department tree and fills it from the service. btnOK_Click builds a
 * fresh Org_Info from the text boxes and checks it with MyValidated. It then inserts or updates
 * the record, writes a log entry, and either resets the form for another entry or closes it.
 */
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinCampus
{
    public partial class FrmOrgEdit : FrmConfirm
    {
        /// <summary>
        /// Set by the caller before showing; a value below 1 means the user must pick a parent from
        /// cbName when creating.
        /// </summary>
        public int ParentNode { get; set; }

        private Org_Info editModel = null;

        public FrmOrgEdit()
        {
            InitializeComponent();

            // Handled on Shown rather than in the constructor because the Org_Info constructor
            // assigns editModel only after this() returns.
            this.Shown += FrmOrgEdit_Shown;
        }

        private void FrmOrgEdit_Shown(object sender, EventArgs e)
        {
            if (editModel == null && ParentNode < 1)
            {
                this.lbName.Visible = this.cbName.Visible = true;

                BindingDataToComboBox(this.cbName
                    , Create<IWcfService.IOrgWcfService>().GetListTree("ID,OrgName,Node,ParentNode", "Org_Info", "Node=1", "Node", "ParentNode")
                    , "Node", "OrgName", "Node", "ParentNode");

                // Defaults to the first root node, so the service must return at least one node.
                this.cbName.SelectedNode = this.cbName.Nodes[0];
            }
        }

        public FrmOrgEdit(Org_Info m)
            : this()
        {
            this.CheckSaveAndContinueVisible = false;

            editModel = m;

            if (editModel != null)
            {
                this.txtName.Text = editModel.OrgName;
                this.txtSynopsis.Text = editModel.OrgSynopsis;
                this.txtPersonliable.Text = editModel.Personliable;
                this.txtContactPhp.Text = editModel.ContactPhp;
            }
        }

        public event EventHandler RefreshTreeList;
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Value written to IsEnabled; it is always 1 here.
            int nn = 1;
            try
            {
                Boolean isSuccess = false;

                var m = new Org_Info();

                // New records get creator, date and merchant stamps; edits carry over only the
                // existing ID, and every other field comes from the text boxes.
                if (editModel == null)
                {
                    m.CreateBy = CurrentUser.UserModel?.UserID;
                    m.CreateDate = DateTime.Now;

                    m.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                    m.ID = editModel.ID;

                m.OrgName = this.txtName.Text;
                m.OrgSynopsis = this.txtSynopsis.Text;
                m.Personliable = this.txtPersonliable.Text;
                m.ContactPhp = this.txtContactPhp.Text;

                m.IsEnabled = nn;

                m.ModifyBy = CurrentUser.UserModel?.UserID;
                m.ModifyDate = DateTime.Now;

                StringBuilder str = new StringBuilder();

                str.AppendFormat("部门名称:{0}", m.OrgName);
                str.AppendFormat(",简介说明:{0}", m.OrgSynopsis);
                str.AppendFormat(",负责人:{0}", m.Personliable);
                str.AppendFormat(",联系电话:{0}", m.ContactPhp);

                if (editModel == null)
                {
                    // The ID is assigned before MyValidated, so the duplicate-name loop can never
                    // match it against an existing row.
                    m.ID = JALVIVIK.Common.SysHelper.GetNewGuid();

                    if (ParentNode < 1)
                    {
                        if (!CheckEmpty(cbName, "请选择上级部门")) return;

                        // The parent's node value comes from the selected tree node's Tag,
                        // converted with ToDecimalEx using 1 as its fallback.
                        m.ParentNode = cbName.SelectedNode.Tag.ToDecimalEx(1);
                    }
                    else
                        m.ParentNode = ParentNode;

                    // Runs after ParentNode is set because MyValidated's final step compares Node
                    // with ParentNode.
                    if (!MyValidated(m)) return;

                    isSuccess = Create<IWcfService.IOrgWcfService>().Insert(m);

                    WriteLog("新增", string.Format("新增部门：{0}。操作状态：{1}"
                                                    , str.ToString(), isSuccess ? "成功" : "失败"));

                    if (isSuccess) RefreshTreeList?.Invoke(m, e);
                }
                else
                {
                    // Validates a throwaway copy with ParentNode -1, so the final Node check
                    // rejects only when the computed minimum is -1.
                    if (!MyValidated(new Org_Info { ID = m.ID, OrgName = m.OrgName, ParentNode = -1 })) return;

                    isSuccess = Create<IWcfService.IOrgWcfService>().Update(m);

                    // The old values are appended after the new ones, so the log reads new values,
                    // then "修改前" values.
                    str.AppendFormat("修改前 -> 部门名称:{0}", editModel.OrgName);
                    str.AppendFormat(",简介说明:{0}", editModel.OrgSynopsis);
                    str.AppendFormat(",负责人:{0}", editModel.Personliable);
                    str.AppendFormat(",联系电话:{0}", editModel.ContactPhp);

                    WriteLog("修改", string.Format("修改部门：{0}。操作状态：{1}"
                                                    , str.ToString(), isSuccess ? "成功" : "失败"));
                }

                if (isSuccess)
                {
                    ShowSuccessTip(this, "操作成功！");

                    this.OnRefreshGrid(sender, e);

                    // Save-and-continue re-runs the Shown logic to refill the tree, reselects the
                    // same parent, and clears only the name field.
                    if (this.CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        FrmOrgEdit_Shown(sender, e);

                        SelectComboTreeNode(this.cbName, m.ParentNode.ToString());

                        m = null;

                        this.txtName.Text = "";
                    }
                    else
                        this.Close();
                }
                else
                    ShowErrorTip(this, "操作失败！");
            }
            catch (Exception ee)
            {
                this.ShowException(this, ee);
            }
        }

        /// <summary>
        /// 检查名称是否存在
        /// </summary>
        /// <param name="value">当前对象</param>
        /// <returns>true表示验证通过，false表示验证未通过</returns>
        Boolean MyValidated(Org_Info value)
        {
            // A null model fails validation without a message.
            if (value == null) return false;

            if (String.IsNullOrEmpty(value.OrgName)
                 || String.IsNullOrEmpty(value.OrgName.Trim()))
            {
                ShowWarningTip(this, "请输入部门名称");

                this.txtName.Focus();

                return false;
            }

            // Loads every organisation row, which both the duplicate-name scan and the Node
            // computation use.
            var datas = Create<IWcfService.IOrgWcfService>().GetDataTable("1=1 order by Node asc", "");

            var models = Org_Info.ToList(datas);

            if (models != null)
            {
                foreach (var m in models.OrderBy(c => c.Node))
                {
                    // Skips the record's own row, so an edit that keeps the same name is not
                    // reported as a duplicate.
                    if (value.ID == m.ID) continue;

                    if (m.OrgName == value.OrgName)
                    {
                        ShowWarningTip(this, "部门名称已经存在");

                        this.txtName.SelectAll();
                        this.txtName.Focus();

                        return false;
                    }
                }
            }

            // Node is overwritten with SysHelper.GetMinValue over the loaded table's Node column,
            // and this mutates the caller's object.
            value.Node = SysHelper.GetMinValue(datas, "Node");

            // Fails when the computed Node equals ParentNode; for example, a result of 5 with
            // ParentNode 5 is rejected with no warning shown.
            return value.Node == value.ParentNode ? false : true;
        }
    }
}
