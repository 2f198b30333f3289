/*
 * Shows a dialog that adds or edits one food-category record through IFoodTypeWcfService. Whether
 * editModel is null decides every branch: create or update, which fields are filled and how
 * validation treats the record. On OK, btnOK_Click builds a FoodType_Info from the three text
 * boxes and passes it to MyValidated. MyValidated checks for blanks and duplicates against all
 * stored rows and sets Node. The record is then inserted or updated, the outcome is logged, and on
 * success RefreshTreeList and OnRefreshGrid are raised. For new records the caller must set
 * ParentNode before OK is pressed.
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 菜品类别新编 Edit
    /// </summary>
    public class FrmFoodTypeEdit : WinUtils.FrmConfirm
    {
        #region Gets or Sets
        /// <summary>
        /// 上级ID
        /// </summary>
        public int ParentNode
        {
            // Copied onto the record only when creating; the edit path never reads it.
            get; set;
        }
        #endregion
        #region Events
        /// <summary>
        /// 刷新列表
        /// </summary>
        public event EventHandler RefreshTreeList;
        #endregion
        #region EntityModel
        /// <summary>
        /// FoodType_Info编辑用
        /// </summary>
        private FoodType_Info editModel = null;
        #endregion
        #region Designer
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These text boxes are the only input; btnOK_Click reads their Text straight into the
        /// saved model.
        /// </summary>
        private UITextBox txtFoodTypeName;
        private UILabel lbFoodTypeName;
        private UITextBox txtFoodTypeNo;
        private UILabel lbFoodTypeNo;
        private UITextBox txtFoodTypeDetailed;
        private UILabel lbFoodTypeDetailed;
        #endregion
        #region New
        /// <summary>
        /// 初始化
        /// </summary>
        public FrmFoodTypeEdit()
        {
            InitializeComponent();
            // Clears the caption that InitializeComponent sets to the form name.
            this.Text = "";
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmFoodTypeEdit(FoodType_Info m)
            : this()
        {
            // Runs after this(), so it overrides the designer's true; forms opened this way always
            // close on success, even when m is null.
            CheckSaveAndContinueVisible = false;
            editModel = m;
            if (editModel != null)
            {
                //对固定信息赋值
                txtFoodTypeNo.Text = editModel.FoodTypeNo;
                txtFoodTypeName.Text = editModel.FoodTypeName;
                txtFoodTypeDetailed.Text = editModel.FoodTypeDetailed;
                // The number cannot change during an edit, so the duplicate check always compares
                // the stored number.
                txtFoodTypeNo.ReadOnly = true;
            }
        }
        #endregion

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Fixed at 1, so every save, including an update, marks the category enabled.
            int IsEnabled = 1;
            try
            {
                bool isSucc = false;
                FoodType_Info model = new FoodType_Info();
                // Creator, creation date and merchant are set only for new records; an update
                // sends the stored ID plus the fields below.
                if (this.editModel == null)
                {
                    model.CreateBy = CurrentUser.UserModel.UserID;
                    model.CreateDate = DateTime.Now;
                    model.MerchantID = CurrentUser.UserModel.MerchantID;
                }
                else
                {
                    model.ID = editModel.ID;
                }
                model.FoodTypeNo = txtFoodTypeNo.Text;//菜品类别编号
                model.FoodTypeName = txtFoodTypeName.Text;//菜品类别名称
                model.FoodTypeDetailed = txtFoodTypeDetailed.Text;//菜品类别详细介绍
                model.IsEnabled = IsEnabled;
                model.ModifyBy = CurrentUser.UserModel.UserID;
                model.ModifyDate = DateTime.Now;

                // The log text holds the entered values; the update branch later appends the
                // previous values from editModel.
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.AppendFormat("编号:{0}", model.FoodTypeNo);
                strBuilder.AppendFormat(",名称:{0}", model.FoodTypeName);
                strBuilder.AppendFormat(",详细介绍:{0}", model.FoodTypeDetailed);
                if (this.editModel == null)
                {
                    // The new ID is assigned before validation, so MyValidated's same-ID skip
                    // matches no stored row for a new record.
                    model.ID = JALVIVIK.Common.SysHelper.GetNewGuid();
                    model.ParentNode = ParentNode;
                    // Returning here writes no log and keeps the form open.
                    if (!MyValidated(model))
                    {
                        return;
                    }
                    // Insert's boolean decides both the logged status and the tip; an exception
                    // skips the log and goes to ShowException.
                    isSucc = Create<IFoodTypeWcfService>().Insert(model);
                    model.OperationType = (int)Enums.ActionType.Create;
                    this.WriteLog("新增", string.Format("新增菜品系列：{0}{1}。操作状态：", strBuilder.ToString(), isSucc ? "成功" : "失败"));
                }
                else
                {
                    if (!MyValidated(model))
                    {
                        return;
                    }
                    // MyValidated gives a fresh Node; an edited category keeps its place in the tree.
                    model.Node = editModel.Node;
                    isSucc = Create<IFoodTypeWcfService>().Update(model);
                    model.OperationType = (int)Enums.ActionType.Update;
                    strBuilder.AppendFormat("修改前 -> 编号:{0}", editModel.FoodTypeNo);
                    strBuilder.AppendFormat(",名称:{0}", editModel.FoodTypeName);
                    strBuilder.AppendFormat(",详细介绍:{0}", editModel.FoodTypeDetailed);
                    this.WriteLog("修改", string.Format("修改菜品系列：{0}。操作状态：{1}", strBuilder.ToString(), isSucc ? "成功" : "失败"));
                }
                if (isSucc)
                {
                    this.ShowSuccessTip(this, "操作成功！");
                    // The saved model is the event sender, so tree listeners can read the new or
                    // changed category from it.
                    RefreshTreeList?.Invoke(model, e);
                    this.OnRefreshGrid(sender, e);
                    // Save-and-continue works only when the option is visible, that is, with the
                    // parameterless constructor; the boxes are cleared for the next entry and the
                    // form stays open.
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        model = null;
                        txtFoodTypeNo.Text = "";
                        txtFoodTypeName.Text = "";
                        txtFoodTypeDetailed.Text = "";
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex) { this.ShowException(this, ex); }
        }

        /// <summary>
        /// Checks in order: blank number, blank name, duplicate number, duplicate name, then Node;
        /// each failure except the last shows a tip and focuses the matching box. A value of "  "
        /// fails the Trim check, but duplicates are compared untrimmed and case-sensitively, so "A1
        /// " does not clash with "A1".
        /// </summary>
        private bool MyValidated(FoodType_Info value)
        {
            if (value == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(value.FoodTypeNo) || string.IsNullOrEmpty(value.FoodTypeNo.Trim()))
            {
                this.ShowWarningTip(this, "请输入菜品系列编号");
                txtFoodTypeNo.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(value.FoodTypeName) || string.IsNullOrEmpty(value.FoodTypeName.Trim()))
            {
                this.ShowWarningTip(this, "请输入菜品系列名称");
                txtFoodTypeName.Focus();
                return false;
            }
            // Loads every stored row ordered by Node; the same table also supplies Node below, so
            // validation costs one service round trip.
            System.Data.DataTable dt = Create<IFoodTypeWcfService>().GetDataTable("1=1 order by Node asc", "");
            IList<FoodType_Info> list = FoodType_Info.ToList(dt);
            if (list != null)
            {
                foreach (FoodType_Info model in list.OrderBy(c => c.Node))
                {
                    // Skipping the row with the same ID lets an edited category keep its own
                    // number and name without counting as a duplicate.
                    if (value.ID == model.ID)
                    {
                        continue;//如果是修改的记录
                    }
                    else
                    {
                        if (model.FoodTypeNo == value.FoodTypeNo)
                        {
                            this.ShowWarningTip(this, "职务编号已经存在");
                            txtFoodTypeNo.SelectAll();
                            txtFoodTypeNo.Focus();
                            return false;
                        }
                        if (model.FoodTypeName == value.FoodTypeName)
                        {
                            this.ShowWarningTip(this, "职务名称已经存在");
                            txtFoodTypeName.SelectAll();
                            txtFoodTypeName.Focus();
                            return false;
                        }
                    }
                }
            }
            // Node comes from SysHelper.GetMinValue over the "Node" column of the same table.
            // For a new record, returning false when it equals ParentNode shows no tip, so the
            // dialog just stays open with no message.
            value.Node = JALVIVIK.Common.SysHelper.GetMinValue(dt, "Node");
            if (this.editModel == null && value.Node == value.ParentNode)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base form
            // release its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Adds the number, name and detail rows, each a label at x 59 and a text box at x 165, to
        /// the inherited pnlMain. It also turns CheckSaveAndContinueVisible on by default, which
        /// the model-taking constructor switches off.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtFoodTypeName = new UITextBox();
            this.lbFoodTypeName = new UILabel();
            this.txtFoodTypeNo = new UITextBox();
            this.lbFoodTypeNo = new UILabel();
            this.txtFoodTypeDetailed = new UITextBox();
            this.lbFoodTypeDetailed = new UILabel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.txtFoodTypeDetailed);
            this.pnlMain.Controls.Add(this.lbFoodTypeDetailed);
            this.pnlMain.Controls.Add(this.txtFoodTypeName);
            this.pnlMain.Controls.Add(this.lbFoodTypeName);
            this.pnlMain.Controls.Add(this.txtFoodTypeNo);
            this.pnlMain.Controls.Add(this.lbFoodTypeNo);
            this.pnlMain.Size = new System.Drawing.Size(477, 219);
            // 
            // txtFoodTypeName
            // 
            this.txtFoodTypeName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFoodTypeName.FillColor = System.Drawing.Color.White;
            this.txtFoodTypeName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFoodTypeName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtFoodTypeName.Location = new System.Drawing.Point(165, 63);
            this.txtFoodTypeName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFoodTypeName.Maximum = 2147483647D;
            this.txtFoodTypeName.Minimum = -2147483648D;
            this.txtFoodTypeName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFoodTypeName.Name = "txtFoodTypeName";
            this.txtFoodTypeName.Padding = new System.Windows.Forms.Padding(5);
            this.txtFoodTypeName.Size = new System.Drawing.Size(245, 29);
            this.txtFoodTypeName.Style = Sunny.UI.UIStyle.Custom;
            this.txtFoodTypeName.TabIndex = 34;
            this.txtFoodTypeName.Watermark = "请输入";
            // 
            // lbFoodTypeName
            // 
            this.lbFoodTypeName.AutoSize = true;
            this.lbFoodTypeName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbFoodTypeName.Location = new System.Drawing.Point(59, 65);
            this.lbFoodTypeName.Name = "lbFoodTypeName";
            this.lbFoodTypeName.Size = new System.Drawing.Size(42, 21);
            this.lbFoodTypeName.Style = Sunny.UI.UIStyle.Custom;
            this.lbFoodTypeName.TabIndex = 33;
            this.lbFoodTypeName.Text = "名称";
            this.lbFoodTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFoodTypeNo
            // 
            this.txtFoodTypeNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFoodTypeNo.FillColor = System.Drawing.Color.White;
            this.txtFoodTypeNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFoodTypeNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtFoodTypeNo.Location = new System.Drawing.Point(165, 25);
            this.txtFoodTypeNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFoodTypeNo.Maximum = 2147483647D;
            this.txtFoodTypeNo.Minimum = -2147483648D;
            this.txtFoodTypeNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFoodTypeNo.Name = "txtFoodTypeNo";
            this.txtFoodTypeNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtFoodTypeNo.Size = new System.Drawing.Size(245, 29);
            this.txtFoodTypeNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtFoodTypeNo.TabIndex = 32;
            this.txtFoodTypeNo.Watermark = "请输入";
            // 
            // lbFoodTypeNo
            // 
            this.lbFoodTypeNo.AutoSize = true;
            this.lbFoodTypeNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbFoodTypeNo.Location = new System.Drawing.Point(59, 25);
            this.lbFoodTypeNo.Name = "lbFoodTypeNo";
            this.lbFoodTypeNo.Size = new System.Drawing.Size(42, 21);
            this.lbFoodTypeNo.Style = Sunny.UI.UIStyle.Custom;
            this.lbFoodTypeNo.TabIndex = 31;
            this.lbFoodTypeNo.Text = "编号";
            this.lbFoodTypeNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFoodTypeDetailed
            // 
            this.txtFoodTypeDetailed.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFoodTypeDetailed.FillColor = System.Drawing.Color.White;
            this.txtFoodTypeDetailed.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFoodTypeDetailed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtFoodTypeDetailed.Location = new System.Drawing.Point(165, 102);
            this.txtFoodTypeDetailed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFoodTypeDetailed.Maximum = 2147483647D;
            this.txtFoodTypeDetailed.Minimum = -2147483648D;
            this.txtFoodTypeDetailed.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFoodTypeDetailed.Name = "txtFoodTypeDetailed";
            this.txtFoodTypeDetailed.Padding = new System.Windows.Forms.Padding(5);
            this.txtFoodTypeDetailed.Size = new System.Drawing.Size(245, 29);
            this.txtFoodTypeDetailed.Style = Sunny.UI.UIStyle.Custom;
            this.txtFoodTypeDetailed.TabIndex = 36;
            this.txtFoodTypeDetailed.Watermark = "请输入";
            // 
            // lbFoodTypeDetailed
            // 
            this.lbFoodTypeDetailed.AutoSize = true;
            this.lbFoodTypeDetailed.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbFoodTypeDetailed.Location = new System.Drawing.Point(59, 104);
            this.lbFoodTypeDetailed.Name = "lbFoodTypeDetailed";
            this.lbFoodTypeDetailed.Size = new System.Drawing.Size(74, 21);
            this.lbFoodTypeDetailed.Style = Sunny.UI.UIStyle.Custom;
            this.lbFoodTypeDetailed.TabIndex = 35;
            this.lbFoodTypeDetailed.Text = "详细介绍";
            this.lbFoodTypeDetailed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmFoodTypeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(477, 298);
            this.Name = "FrmFoodTypeEdit";
            this.Text = "FrmFoodTypeEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
