/*
 * Edits the remark text of one Record_Info passed to the constructor and saves it through
 * IRecordWcfService when OK is clicked. The OK handler builds a new Record_Info holding only the
 * ID, ConsumeTime, enabled flag, modifier, modify time and new remarks. It then logs the new and
 * old text, refreshes the parent grid and closes the form on success.
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 校园出入明细离校超时说明界面
    /// </summary>
    public class FrmCampusInOutOutTimeEdit : FrmConfirm
    {
        /// <summary>
        /// 原因说明
        /// </summary>
        private UITextBox txtRemarks;
        /// <summary>
        /// 备注说明
        /// </summary>
        private UILabel lbRemarks;
        
        private Record_Info editModel = null;

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCampusInOutOutTimeEdit()
        {
            // InitializeComponent runs first and sets CheckSaveAndContinueVisible to true, so the
            // parameterized constructor, which chains here, can then turn it off.
            InitializeComponent();
        }

        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="m">要编辑的数据</param>
        public FrmCampusInOutOutTimeEdit(Record_Info m) : this()
        {
            //当模式为新增模式时需要有  连续新增  的功能，否则不需要
            CheckSaveAndContinueVisible = false;

            editModel = m;
            if (editModel != null)
            {
                // A null Remarks shows as an empty box rather than failing.
                txtRemarks.Text = editModel.Remarks ?? "";
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Passed to the record as IsEnabled. An edit through this form sends 1.
            int v = 1;
            try
            {
                // The finally block restores the cursor, including after the early return below.
                this.Cursor = Cursors.WaitCursor;
                bool b = false;
                Record_Info optModel = new Record_Info();
                if (editModel == null)
                {
                    ShowErrorTip(this, "不请允许操作！");
                    return;
                }

                optModel.ID = editModel.ID;
                optModel.ConsumeTime = editModel.ConsumeTime; // 按季度分表：更新到记录所在季度的表
                optModel.IsEnabled = v;
                // ModifyBy is null when no user model is loaded.
                optModel.ModifyBy = CurrentUser.UserModel?.UserID;
                optModel.ModifyDate = DateTime.Now;
                optModel.Remarks = txtRemarks.Text;

                //日志用
                StringBuilder sbLog = new StringBuilder();
                // Builds the log text as label:text, for example "原因说明:abc,".
                sbLog.AppendFormat("{0}:{1},", lbRemarks.Text, optModel.Remarks);
                if (editModel == null)//新增时
                {
                    b = Create<IRecordWcfService>().Insert(optModel);
                    WriteLog("新增", sbLog.ToString(), b ? 1 : 0, this.Text);
                }
                else
                {
                    b = Create<IRecordWcfService>().Update(optModel);
                    sbLog.Append(" 修改前 -> ");
                    // The old remarks are appended after the marker, so the log reads new text,
                    // then old text.
                    sbLog.AppendFormat("{0}:{1},", lbRemarks.Text, editModel.Remarks);
                    WriteLog("修改", sbLog.ToString(), b ? 1 : 0, this.Text);
                }
                if (b)
                {
                    ShowSuccessTip(this, "操作成功！");
                    OnRefreshGrid(sender, e);//调用弹出窗口父窗口传进来的刷新表格委托，刷新查询界面表格
                    // A form built with a record has this flag turned off, so a successful save
                    // closes it.
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        optModel = null;
                        lbRemarks.Text = "";
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                // Service or network errors are shown to the user instead of being thrown.
                ShowException(this, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is only created by the designer when components need it, so it may be
            // null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.txtRemarks = new Sunny.UI.UITextBox();
            this.lbRemarks = new Sunny.UI.UILabel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.txtRemarks);
            this.pnlMain.Controls.Add(this.lbRemarks);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRemarks.FillColor = System.Drawing.Color.White;
            this.txtRemarks.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRemarks.Location = new System.Drawing.Point(103, 30);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRemarks.Maximum = 2147483647D;
            this.txtRemarks.Minimum = -2147483648D;
            this.txtRemarks.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Padding = new System.Windows.Forms.Padding(5);
            this.txtRemarks.Size = new System.Drawing.Size(680, 167);
            this.txtRemarks.Style = UIStyle.Custom;
            this.txtRemarks.TabIndex = 99;
            this.txtRemarks.Watermark = "请输入";
            // 
            // lbRemarks
            // 
            this.lbRemarks.AutoSize = true;
            this.lbRemarks.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbRemarks.Location = new System.Drawing.Point(10, 30);
            this.lbRemarks.Name = "lbRemarks";
            this.lbRemarks.Size = new System.Drawing.Size(74, 21);
            this.lbRemarks.Style = UIStyle.Custom;
            this.lbRemarks.TabIndex = 98;
            this.lbRemarks.Text = "原因说明";
            this.lbRemarks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmCampusInOutOutTimeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmCampusInOutOutTimeEdit";
            this.Text = "FrmCampusInOutOutTimeEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
