/*
 * Adds or edits one department record: the parameterless constructor opens the form for adding,
 * and the Org_Info constructor opens it for editing and fills the text boxes. When adding with no
 * preset ParentNode, the Shown handler loads a parent-department combo tree for the user to choose
 * from. On OK, btnOK_Click builds a model from the text boxes and passes it to MyValidated, which
 * checks it and also fills in ID, ParentNode, Node and FullPath. The model is then inserted or
 * updated through IOrgWcfService, and a successful update also rewrites the FullPath of the
 * department's descendants. On success the form raises RefreshTreeList and OnRefreshGrid, then
 * either resets for another entry or closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    public partial class FrmOrgEdit : FrmConfirm
    {
        /// <summary>
        /// 新增父菜单传的 树结构的值
        /// </summary>
        public int ParentNode { get; set; }

        /// <summary>
        /// 保存成功后刷新树列表
        /// </summary>
        public event EventHandler RefreshTreeList;

        /// <summary>
        /// Null means add mode and non-null means edit mode; both constructors, the Shown handler,
        /// btnOK_Click and MyValidated branch on it.
        /// </summary>
        private Org_Info editModel = null;

        public FrmOrgEdit()
        {
            InitializeComponent();
            // The combo is loaded on Shown rather than in the constructor, because callers set
            // ParentNode after construction.
            Shown += FrmOrgEdit_Shown;
        }

        private void FrmOrgEdit_Shown(object sender, EventArgs e)
        {
            // Runs only when adding without a preset parent; in that case the user must pick the
            // parent from cbName, and MyValidated reads it from there.
            if (editModel == null && ParentNode < 1)
            {
                lbName.Visible = true;
                cbName.Visible = true;
                BindingDataToComboBox(cbName, Create<IOrgWcfService>().GetListTree("ID,OrgName,Node,ParentNode", "Org_Info", "Node=1", "Node", "ParentNode"), "Node", "OrgName", "Node", "ParentNode");
                // This assumes the tree has at least one node; Nodes[0] throws on an empty tree.
                cbName.SelectedNode = cbName.Nodes[0];
            }
        }

        public FrmOrgEdit(Org_Info m) : this()
        {
            // Save-and-continue only makes sense for adding, so it is hidden in edit mode even
            // though the designer turns it on.
            CheckSaveAndContinueVisible = false;
            editModel = m;
            if (editModel != null)
            {
                txtName.Text = editModel.OrgName;
                txtSynopsis.Text = editModel.OrgSynopsis;
                txtPersonliable.Text = editModel.Personliable;
                txtContactPhp.Text = editModel.ContactPhp;
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Every save, both insert and update, stores the record as enabled.
                const int isEnabled = 1;

                bool result = false;
                Org_Info model = new Org_Info();
                if (editModel == null)
                {
                    model.CreateBy = CurrentUser.UserModel.UserID;
                    model.CreateDate = DateTime.Now;
                    model.MerchantID = CurrentUser.UserModel.MerchantID;
                }
                else
                {
                    // Edit keeps the original identity and tree position; the create fields are
                    // filled only when adding.
                    model.ID = editModel.ID;
                    model.Node = editModel.Node;
                    model.ParentNode = editModel.ParentNode;
                }
                model.OrgName = txtName.Text;
                model.OrgSynopsis = txtSynopsis.Text;
                model.Personliable = txtPersonliable.Text;
                model.ContactPhp = txtContactPhp.Text;
                model.IsEnabled = isEnabled;
                model.ModifyBy = CurrentUser.UserModel.UserID;
                model.ModifyDate = DateTime.Now;

                StringBuilder log = new StringBuilder();
                log.AppendFormat("部门名称:{0}", model.OrgName);
                log.AppendFormat(",简介说明:{0}", model.OrgSynopsis);
                log.AppendFormat(",负责人:{0}", model.Personliable);
                log.AppendFormat(",联系电话:{0}", model.ContactPhp);
                // The log text is built before this call, while MyValidated also assigns ID,
                // ParentNode, Node and FullPath to the model, so it must run before Insert or
                // Update.
                if (!MyValidated(model)) { return; }

                if (editModel == null)
                {
                    result = Create<IOrgWcfService>().Insert(model);
                    model.OperationType = 1;
                    // 调用父级方法做写日志
                    WriteLog("新增", string.Format("新增部门：{0}{1}。操作状态：", log.ToString(), (result ? "成功" : "失败")), 1, "");
                }
                else
                {
                    result = Create<IOrgWcfService>().Update(model);
                    model.OperationType = 2;

                    if (result == true)
                    {
                        // 递归更新下级部门的完整路径
                        List<Org_Info> newOrg_Info =
                            RecursionTree(Org_Info.ToList(Create<IOrgWcfService>().GetListTree("ID,OrgName,Node,ParentNode,FullPath", "Org_Info", "ID='" + model.ID + "'", "Node", "ParentNode")).ToList(), model.Node, model.FullPath);
                        // Each rebuilt descendant is saved with its own Update call; their return
                        // values are not checked, so result reflects only the main update.
                        foreach (var item in newOrg_Info)
                        {
                            Create<IOrgWcfService>().Update(item);
                        }
                    }

                    log.AppendFormat("修改前 -> 部门名称:{0}", editModel.OrgName);
                    log.AppendFormat(",简介说明:{0}", editModel.OrgSynopsis);
                    log.AppendFormat(",负责人:{0}", editModel.Personliable);
                    log.AppendFormat(",联系电话:{0}", editModel.ContactPhp);
                    WriteLog("修改", string.Format("修改部门：{0}。操作状态：{1}", log.ToString(), (result ? "成功" : "失败")), 1, "");
                }

                if (result == true)
                {
                    ShowSuccessTip("操作成功！");
                    // Subscribers receive the saved model as the event sender.
                    RefreshTreeList?.Invoke(model, e);
                    OnRefreshGrid(sender, e);

                    // On save-and-continue the combo is reloaded and reset to the parent just
                    // used, and the name is cleared; editModel stays null, so the next OK inserts
                    // another record.
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        FrmOrgEdit_Shown(sender, e);
                        SelectComboTreeNode(cbName, model.ParentNode.ToString());
                        model = null;
                        txtName.Text = "";
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    ShowErrorTip("操作失败！");
                }
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
            }
        }

        /// <summary>
        /// 递归树，重构某个结点下所有部门的完整路径
        /// </summary>
        /// <param name="listModel">列表值</param>
        /// <param name="parentnode">父节点值</param>
        /// <param name="pFullPath">父节点完整路径</param>
        /// <returns></returns>
        private List<Org_Info> RecursionTree(List<Org_Info> listModel, decimal? parentnode, string pFullPath)
        {
            // Returns the whole subtree under parentnode: direct children first, then each child's
            // descendants, each with FullPath rebuilt from its parent's path.
            List<Org_Info> listModels = new List<Org_Info>();
            List<Org_Info> oaList = listModel.FindAll(a => a.ParentNode == parentnode);
            foreach (var item in oaList)
            {
                // With pFullPath "A|B" and OrgName "C", FullPath becomes "A|B|C"; with an empty
                // pFullPath, "|C" is trimmed to "C".
                item.FullPath = (pFullPath + "|" + item.OrgName).ToStringEx().Trim('|');
                listModels.Add(item);
            }
            if (listModels.Count > 0)
            {
                // Iterates over a copy, because AddRange grows listModels and changing a List
                // during foreach over it throws.
                foreach (var item in listModels.ToList())
                {
                    // Recursion ends where no row has ParentNode equal to the child's Node, so
                    // parent links must form a tree, without cycles.
                    listModels.AddRange(RecursionTree(listModel, item.Node, item.FullPath));
                }
            }

            return listModels;
        }

        /// <summary>
        /// 判断是否通过验证
        /// </summary>
        /// <param name="value">部门验证数据</param>
        /// <returns></returns>
        private bool MyValidated(Org_Info value)
        {
            if (value == null) { return false; }

            // 新增时，添加id值
            if (editModel == null)
            {
                // A new GUID ensures the self-skip in the duplicate check below cannot match an
                // existing row when adding.
                value.ID = SysHelper.GetNewGuid();

                if (ParentNode < 1)
                {
                    // 从下拉列表框中选择上级部门
                    if (!CheckEmpty(cbName, "请选择上级部门")) return false;
                    value.ParentNode = cbName.SelectedNode.Tag.ToDecimalEx(1);
                }
                else
                {
                    value.ParentNode = ParentNode;
                }
            }

            // Rejects a name that is null, empty or whitespace only.
            if (string.IsNullOrEmpty(value.OrgName) || string.IsNullOrEmpty(value.OrgName.Trim()))
            {
                ShowWarningTip("请输入部门名称");
                txtName.Focus();
                return false;
            }

            // 判断Node，检查部门名称是否存在
            DataTable data = Create<IOrgWcfService>().GetDataTable("1=1 order by Node asc");
            IList<Org_Info> listModel = Org_Info.ToList(data);
            foreach (var item in listModel.OrderBy(c => c.Node))
            {
                // 跳过当前部门自身
                if (value.ID == item.ID) { continue; }
                // A name counts as a duplicate only under the same parent, and the comparison is
                // exact, so names differing in case or surrounding spaces pass.
                if (item.ParentNode == value.ParentNode && item.OrgName == value.OrgName)
                {
                    ShowWarningTip("部门名称已经存在");
                    txtName.SelectAll();
                    txtName.Focus();
                    return false;
                }
            }

            // 新增时，添加node值
            if (editModel == null)
            {
                value.Node = (decimal)SysHelper.GetMinValue(data, "Node");
                // 新增时，新值的node不能等于其父节点node
                if (value.Node == value.ParentNode) { return false; }
            }

            // 通过父节点node获取父节点的fullPath
            string pFullPath = listModel.FirstOrDefault(c => c.Node == value.ParentNode)?.FullPath ?? "";
            // 如果父节点的fullPath为空，则直接使用value.OrgName，父节点不为空，则合成路径
            if (string.IsNullOrEmpty(pFullPath)) { value.FullPath = value.OrgName; }
            else { value.FullPath = pFullPath + "|" + value.OrgName; }
            // Reaching here means the model has passed validation and carries the Node and
            // FullPath used by Insert, Update and RecursionTree.
            return true;
        }
    }
}
