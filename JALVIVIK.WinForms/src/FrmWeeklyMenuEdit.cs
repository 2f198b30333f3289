/*
 * A WinForms dialog that creates or edits one weekly menu record, which holds a name, a start date
 * and an end date. The parameterless constructor sets up a new record. The other constructor also
 * stores an existing record, loads its values into the controls and hides the save-and-continue
 * option. When the user confirms, btnOK_Click builds a fresh WeeklyMenu_Info from the controls and
 * rejects a duplicate name through the WCF service. It then inserts or updates the record, logs
 * the outcome, and either clears the form for another entry or closes it.
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 周菜谱 添加修改窗口
    /// </summary>
    public class FrmWeeklyMenuEdit : JALVIVIK.WinUtils.FrmConfirm
    {

        /// <summary>
        /// The record being edited; null means create mode, and btnOK_Click checks it in several
        /// places to choose between creating and updating.
        /// </summary>
        private WeeklyMenu_Info editModel = null;
        /// <summary>
        /// 无参构造函数 新增菜谱
        /// </summary>
        public FrmWeeklyMenuEdit()
        {
            InitializeComponent();

            dateStartDate.Value = DateTime.Today;
            // AddDays(6) gives an inclusive seven-day span, so a start of Monday gives an end of
            // the following Sunday.
            dateEndDate.Value = DateTime.Today.AddDays(6);            
        }

        /// <summary>
        /// 有参构造函数 修改菜谱
        /// </summary>
        public FrmWeeklyMenuEdit(WeeklyMenu_Info m) : this()
        {
            // Turning this off makes the check on it after a successful save fail, so edit mode
            // always closes the form.
            CheckSaveAndContinueVisible = false;
            editModel = m;
            if (editModel != null) 
            {
                txtMenuName.Text = editModel.MenuName;
                // A null stored date falls back to the same default that a new menu gets.
                dateStartDate.Value = editModel.StartDate ?? DateTime.Today;
                dateEndDate.Value = editModel.EndDate ?? DateTime.Today.AddDays(6);
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // The enabled value for new records only; an existing record keeps its own IsEnabled.
            decimal nIsEnabled = 1;
            try
            {
                if (!CheckEmpty(txtMenuName, "请输入名称")) 
                {
                    return;
                }
                bool flag = false;
                // A new object is built in both modes and editModel is never changed, so a failed
                // save leaves the loaded values intact.
                var m = new JALVIVIK.Models.WeeklyMenu_Info();
                if (editModel == null)
                {
                    m.MerchantID = CurrentUser.UserModel.MerchantID;
                    m.CreateBy = CurrentUser.UserModel.UserID;
                    m.CreateDate = DateTime.Now;
                }
                else 
                {
                    // Only the ID is carried over for an update; MerchantID, CreateBy and
                    // CreateDate stay unset on this object.
                    m.ID = editModel.ID;
                }
                m.MenuName = txtMenuName.Text;
                m.StartDate = dateStartDate.Value;
                m.EndDate = dateEndDate.Value;
                m.IsEnabled = editModel != null ? editModel.IsEnabled : (decimal)nIsEnabled;
                m.ModifyBy = CurrentUser.UserModel.UserID;
                m.ModifyDate = DateTime.Now;
                // Doubles single quotes because the name goes into a text condition; for example,
                // O'Neil becomes O''Neil.
                string safeMenuName = (m.MenuName ?? "").Replace("'", "''");
                if (editModel == null)
                {
                    if (Create<IWeeklyMenuWcfService>().Exists(string.Format("MenuName='{0}'", safeMenuName)))
                    {
                        ShowWarningTip(this, "名称已存在");
                        return;
                    }
                    flag = Create<IWeeklyMenuWcfService>().Insert(m);
                    WriteLog("新增", string.Format("菜谱名称：{0}，操作状态:{1}", m.MenuName, flag == true ? "成功" : "失败"));
                }
                else
                {
                    // Excluding the record's own ID lets an edit keep its current name without
                    // being counted as a duplicate.
                    if (Create<IWeeklyMenuWcfService>().Exists(string.Format("MenuName='{0}' and ID<>'{1}'", safeMenuName, m.ID)))
                    {
                        ShowWarningTip(this, "名称已存在");
                        return;
                    }
                    flag = Create<IWeeklyMenuWcfService>().Update(m);
                    WriteLog("修改", string.Format("菜谱名称：{0}，操作状态:{1}", m.MenuName, flag == true ? "成功" : "失败"));
                }

                if (flag)
                {
                    ShowSuccessTip(this, "操作成功！");
                    OnRefreshGrid(sender, e);
                    // The form stays open only in create mode with the option ticked; the name box
                    // is cleared and the dates keep their values.
                    if (CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        m = null;
                        txtMenuName.Text = "";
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
                // Any exception from the service calls is shown to the user and the form stays
                // open.
                ShowException(this, ex);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlStartDate = new System.Windows.Forms.Panel();
            this.dateStartDate = new Sunny.UI.UIDatePicker();
            this.lbStartDate = new System.Windows.Forms.Label();
            this.pnlEndDate = new System.Windows.Forms.Panel();
            this.dateEndDate = new Sunny.UI.UIDatePicker();
            this.lbEndDate = new System.Windows.Forms.Label();
            this.pnlMenuName = new System.Windows.Forms.Panel();
            this.txtMenuName = new Sunny.UI.UITextBox();
            this.lbMenuName = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlStartDate.SuspendLayout();
            this.pnlEndDate.SuspendLayout();
            this.pnlMenuName.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlStartDate);
            this.pnlMain.Controls.Add(this.pnlEndDate);
            this.pnlMain.Controls.Add(this.pnlMenuName);
            this.pnlMain.Location = new System.Drawing.Point(1, 35);
            this.pnlMain.Size = new System.Drawing.Size(674, 329);
            // 
            // pnlStartDate
            // 
            this.pnlStartDate.Controls.Add(this.dateStartDate);
            this.pnlStartDate.Controls.Add(this.lbStartDate);
            this.pnlStartDate.Location = new System.Drawing.Point(174, 82);
            this.pnlStartDate.Name = "pnlStartDate";
            this.pnlStartDate.Size = new System.Drawing.Size(267, 34);
            this.pnlStartDate.TabIndex = 134;
            // 
            // dateStartDate
            // 
            this.dateStartDate.FillColor = System.Drawing.Color.White;
            this.dateStartDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dateStartDate.Location = new System.Drawing.Point(116, 2);
            this.dateStartDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateStartDate.MaxLength = 10;
            this.dateStartDate.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateStartDate.Size = new System.Drawing.Size(143, 29);
            this.dateStartDate.Style = Sunny.UI.UIStyle.Custom;
            this.dateStartDate.SymbolDropDown = 61555;
            this.dateStartDate.SymbolNormal = 61555;
            this.dateStartDate.TabIndex = 128;
            this.dateStartDate.Text = "2022-05-27";
            this.dateStartDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateStartDate.Value = new System.DateTime(2022, 5, 27, 23, 15, 37, 979);
            // 
            // lbStartDate
            // 
            this.lbStartDate.AutoSize = true;
            this.lbStartDate.Location = new System.Drawing.Point(3, 5);
            this.lbStartDate.Name = "lbStartDate";
            this.lbStartDate.Size = new System.Drawing.Size(74, 21);
            this.lbStartDate.TabIndex = 84;
            this.lbStartDate.Text = "起始日期";
            // 
            // pnlEndDate
            // 
            this.pnlEndDate.Controls.Add(this.dateEndDate);
            this.pnlEndDate.Controls.Add(this.lbEndDate);
            this.pnlEndDate.Location = new System.Drawing.Point(174, 134);
            this.pnlEndDate.Name = "pnlEndDate";
            this.pnlEndDate.Size = new System.Drawing.Size(267, 34);
            this.pnlEndDate.TabIndex = 133;
            // 
            // dateEndDate
            // 
            this.dateEndDate.FillColor = System.Drawing.Color.White;
            this.dateEndDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dateEndDate.Location = new System.Drawing.Point(116, 2);
            this.dateEndDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateEndDate.MaxLength = 10;
            this.dateEndDate.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateEndDate.Name = "dateEndDate";
            this.dateEndDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateEndDate.Size = new System.Drawing.Size(143, 29);
            this.dateEndDate.Style = Sunny.UI.UIStyle.Custom;
            this.dateEndDate.SymbolDropDown = 61555;
            this.dateEndDate.SymbolNormal = 61555;
            this.dateEndDate.TabIndex = 129;
            this.dateEndDate.Text = "2022-05-27";
            this.dateEndDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateEndDate.Value = new System.DateTime(2022, 5, 27, 23, 15, 37, 979);
            // 
            // lbEndDate
            // 
            this.lbEndDate.AutoSize = true;
            this.lbEndDate.Location = new System.Drawing.Point(3, 5);
            this.lbEndDate.Name = "lbEndDate";
            this.lbEndDate.Size = new System.Drawing.Size(74, 21);
            this.lbEndDate.TabIndex = 84;
            this.lbEndDate.Text = "结束日期";
            // 
            // pnlMenuName
            // 
            this.pnlMenuName.Controls.Add(this.txtMenuName);
            this.pnlMenuName.Controls.Add(this.lbMenuName);
            this.pnlMenuName.Location = new System.Drawing.Point(174, 30);
            this.pnlMenuName.Name = "pnlMenuName";
            this.pnlMenuName.Size = new System.Drawing.Size(267, 34);
            this.pnlMenuName.TabIndex = 132;
            // 
            // txtMenuName
            // 
            this.txtMenuName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMenuName.FillColor = System.Drawing.Color.White;
            this.txtMenuName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMenuName.Location = new System.Drawing.Point(116, 2);
            this.txtMenuName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMenuName.Maximum = 2147483647D;
            this.txtMenuName.Minimum = -2147483648D;
            this.txtMenuName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMenuName.Name = "txtMenuName";
            this.txtMenuName.Padding = new System.Windows.Forms.Padding(5);
            this.txtMenuName.Size = new System.Drawing.Size(143, 29);
            this.txtMenuName.Style = Sunny.UI.UIStyle.Custom;
            this.txtMenuName.TabIndex = 83;
            this.txtMenuName.Watermark = "请输入";
            // 
            // lbMenuName
            // 
            this.lbMenuName.AutoSize = true;
            this.lbMenuName.Location = new System.Drawing.Point(3, 5);
            this.lbMenuName.Name = "lbMenuName";
            this.lbMenuName.Size = new System.Drawing.Size(74, 21);
            this.lbMenuName.TabIndex = 84;
            this.lbMenuName.Text = "菜谱名称";
            // 
            // FrmWeeklyMenuEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(676, 409);
            this.Name = "FrmWeeklyMenuEdit";
            this.Padding = new System.Windows.Forms.Padding(1, 35, 1, 1);
            this.Text = "FrmWeeklyMenuEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlStartDate.ResumeLayout(false);
            this.pnlStartDate.PerformLayout();
            this.pnlEndDate.ResumeLayout(false);
            this.pnlEndDate.PerformLayout();
            this.pnlMenuName.ResumeLayout(false);
            this.pnlMenuName.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlStartDate;
        private Sunny.UI.UIDatePicker dateStartDate;
        private System.Windows.Forms.Label lbStartDate;
        private System.Windows.Forms.Panel pnlEndDate;
        private Sunny.UI.UIDatePicker dateEndDate;
        private System.Windows.Forms.Label lbEndDate;
        private System.Windows.Forms.Panel pnlMenuName;
        private Sunny.UI.UITextBox txtMenuName;
        private System.Windows.Forms.Label lbMenuName;
        private System.ComponentModel.IContainer components = null;
    }
}
