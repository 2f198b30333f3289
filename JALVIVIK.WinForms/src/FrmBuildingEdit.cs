/*
 * Creates or edits a building record. The parameterless constructor binds the area tree to the
 * combo box, and the model constructor chains to it and fills the fields from an existing record.
 * On OK, the handler validates the input and builds a new model. It then calls the building
 * service's Insert or Update, depending on whether a model was passed in, and writes an operation
 * log. After a successful save it refreshes the grid, then either closes or clears the form for
 * another entry.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 楼栋管理编辑
    /// </summary>
    public partial class FrmBuildingEdit : FrmConfirm
    {
        /// <summary>
        /// 编辑模型
        /// </summary>
        Building_Info editModel = null;

        /// <summary>
        /// 构造
        /// </summary>
        public FrmBuildingEdit()
        {
            InitializeComponent();
            // The filter interpolates the literal 0, giving ParentNode='0'. ID becomes each node's
            // value, AreaName its text, and Node and ParentNode link children to parents.
            Util.BindingDataToComboBox(cbAreaID, Create<IAreaWcfService>().GetListTree(@"ID,Node,ParentNode,AreaName", "Area_Info", $"ParentNode='{0}'", "Node", "ParentNode"), "ID", "AreaName", "Node", "ParentNode");
        }

        /// <summary>
        /// 构造
        /// </summary>
        public FrmBuildingEdit(Building_Info m) : this()
        {
            // Save-and-continue is hidden when editing, so a successful update always closes the
            // form.
            CheckSaveAndContinueVisible = false;

            // A non-null editModel switches btnOK_Click to the Update path, while null keeps the
            // Insert path.
            editModel = m;
            if (editModel != null)
            {
                txtBuildNo.Text = editModel.BuildNo;
                txtAddr.Text = editModel.Addr;
                // The area tree is already bound here because this() ran first.
                SelectComboTreeNode(cbAreaID, editModel.AreaID);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Every save writes the enabled flag as 1.
            int isEnabled = 1;
            try
            {
                if (!CheckEmpty(txtBuildNo, "请输入楼栋编号"))
                {
                    return;
                }

                if (!CheckEmpty(cbAreaID, "请选择所属区域"))
                {
                    return;
                }

                bool result = false;
                // A fresh model is built on each click. On update only the ID is copied, so
                // CreateBy and CreateDate are left unset.
                Building_Info m = new Building_Info();
                if (editModel == null)
                {
                    m.CreateBy = CurrentUser.UserModel.UserID;
                    m.CreateDate = DateTime.Now;
                }
                else
                {
                    m.ID = editModel.ID;
                }
                m.BuildNo = txtBuildNo.Text;
                m.Addr = txtAddr.Text;
                // The area ID comes from the selected node's Tag and is null when no node is
                // selected.
                m.AreaID = cbAreaID.SelectedNode?.Tag.ToStringEx();
                m.AreaName = cbAreaID.Text;
                m.IsEnabled = isEnabled;
                m.ModifyBy = CurrentUser.UserModel.UserID;
                m.ModifyDate = DateTime.Now;

                StringBuilder sbLog = new StringBuilder();
                // Segments are joined without separators, using each label's text as the field
                // name.
                sbLog.AppendFormat("{0}:{1}", lbAreaID.Text, m.AreaName);
                sbLog.AppendFormat("{0}:{1}", lbBuildNo.Text, m.BuildNo);
                sbLog.AppendFormat("{0}:{1}", lbAddr.Text, m.Addr);
                if (editModel == null)
                {
                    result = Create<IBuildingWcfService>().Insert(m);
                    WriteLog("新增", string.Format("新增楼栋信息：{0}。操作状态：{1}", sbLog.ToString(), result ? "成功" : "失败"), (int)CurrentUser.LoginModule, "");
                }
                else
                {
                    result = Create<IBuildingWcfService>().Update(m);

                    // For updates, the old values from editModel follow the new ones in the same
                    // log text.
                    sbLog.AppendFormat("修改前 -> {0}:{1}", lbAreaID.Text, editModel.AreaName);
                    sbLog.AppendFormat("{0}:{1}", lbBuildNo.Text, editModel.BuildNo);
                    sbLog.AppendFormat("{0}:{1}", lbAddr.Text, editModel.Addr);
                    WriteLog("修改", string.Format("修改楼栋信息：{0}。操作状态：{1}", sbLog.ToString(), result ? "成功" : "失败"), (int)CurrentUser.LoginModule, "");
                }

                if (result)
                {
                    ShowSuccessTip(this, "操作成功！");
                    //刷新并关闭窗体
                    OnRefreshGrid(sender, e);
                    // Continue mode clears the building number and address but keeps the selected
                    // area.
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        m = null;
                        txtBuildNo.Text = "";
                        txtAddr.Text = "";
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
                // Exceptions from validation, service calls or logging are shown here, and the
                // form stays open.
                ShowException(this, ex);
            }
        }
    }
}
