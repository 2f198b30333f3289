/*
 * A dialog that creates a new card-status record or edits an existing one. The constructor that
 * takes a record copies its number, names and colour into the inputs, turning a "#RRGGBB" colour
 * string back into a Color. On OK, btnOK_Click builds a fresh CardStatus_Info from the inputs and
 * passes it to MyValidated, which queries the card-status service for existing records to reject a
 * duplicate number or name. It then calls Insert or Update on that service and writes an operation
 * log entry. On success it refreshes the caller's grid and then either clears the inputs for
 * another entry or closes.
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 卡状态 编辑窗体
    /// </summary>
    public class FrmCardStatusEdit : FrmConfirm
    {
        private UITextBox txtName;
        private UILabel uiLabel2;
        private UITextBox txtNo;
        private UILabel uiLabel1;
        private UITextBox txtEName;
        private UILabel uiLabel3;
        private UILabel uiLabel4;
        private UIColorPicker cpStatusColor;
        /// <summary>
        /// Kept unchanged after loading, so the update log can show the pre-edit values and its ID
        /// can exclude the record itself from the duplicate checks.
        /// </summary>
        private CardStatus_Info editModel = null; // 编辑记录值:若为null,则为新增记录
        private System.ComponentModel.IContainer components = null;
        
        public FrmCardStatusEdit()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="m">卡状态信息值 编辑/查看</param>
        public FrmCardStatusEdit(CardStatus_Info m) : this()
        {
            // Set on this path even when m is null; only the parameterless constructor keeps the
            // designer's true, so only that path can reach the save-and-continue branch.
            this.CheckSaveAndContinueVisible = false;
            
            this.editModel = m;
            //窗体值设置处理
            if (null != this.editModel)
            {
                // A null StatusNo is shown as "0".
                this.txtNo.Text = Convert.ToInt32(editModel.StatusNo ?? 0).ToString();
                this.txtName.Text = editModel.StatusName;
                this.txtEName.Text = editModel.StatusEName;
                
                // Only "#"-prefixed strings are parsed; any other value leaves the picker at the
                // designer's white.
                if (!string.IsNullOrEmpty(editModel.StatusColor)
                    && editModel.StatusColor.StartsWith("#"))
                {
                    // Each channel is two hex digits at offsets 1, 3 and 5, e.g. "#FF8000" gives
                    // 255, 128, 0; alpha is fixed at 255.
                    this.cpStatusColor.Value = Color.FromArgb(
                        int.Parse(editModel.StatusColor.Substring(1,2), System.Globalization.NumberStyles.AllowHexSpecifier),
                        int.Parse(editModel.StatusColor.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                        int.Parse(editModel.StatusColor.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                
                // When editing, the number can't be changed, but MyValidated still checks it
                // against the other records.
                this.txtNo.ReadOnly = true;
            }
        }

        #region 保存处理
        
        /// <summary>
        /// 新增/修改 保存处理
        /// </summary>
        /// <param name="sender">事件发送者对象</param>
        /// <param name="e">事件参数</param>
        protected override void btnOK_Click(object sender, System.EventArgs e)
        {
            // IsEnabled is set to 1 on both insert and update.
            int companyStatus = 1;
            try
            {
                bool result = false; // 操作结果

                // A new object is built rather than changing editModel, so editModel still holds
                // the original values for the log; the create fields are filled only for a new
                // record.
                CardStatus_Info value = new CardStatus_Info();
                if (null == this.editModel)
                {
                    value.CreateBy = CurrentUser.UserModel.UserID;
                    value.CreateDate = DateTime.Now;
                    value.MerchantID = CurrentUser.UserModel.MerchantID;
                }
                else
                {
                    value.ID = this.editModel.ID;
                }
                // Empty text becomes 0, so StatusNo always has a value here; non-numeric text
                // makes Convert throw, which the catch below reports.
                value.StatusNo = string.IsNullOrEmpty(this.txtNo.Text) ? 0 : Convert.ToInt32(this.txtNo.Text);
                value.StatusName = this.txtName.Text;
                value.StatusEName = this.txtEName.Text;
                // ToHtml gives "#RRGGBB" for unnamed colours but the name for named ones, e.g. the
                // designer's default White gives "White", which the constructor's "#" check skips.
                value.StatusColor = System.Drawing.ColorTranslator.ToHtml(this.cpStatusColor.Value);
                value.IsEnabled = companyStatus;
                value.ModifyBy = CurrentUser.UserModel.UserID;
                value.ModifyDate = DateTime.Now;

                // MyValidated shows its own warning and focuses the offending control, so nothing
                // more is needed before returning.
                if (!this.MyValidated(value))
                {
                    return;
                }

                // Both log branches share this text; the update branch appends the pre-edit values
                // to it.
                StringBuilder detail = new StringBuilder();
                detail.AppendFormat("编号:{0}", value.StatusNo);
                detail.AppendFormat(",名称:{0}", value.StatusName);
                detail.AppendFormat(",英文名称:{0}", value.StatusEName);
                detail.AppendFormat(",状态颜色:{0}", value.StatusColor);

                if (null == this.editModel)
                {
                    //新增一条记录
                    result = this.Create<ICardStatusWcfService>().Insert(value);

                    //记录操作日志
                    this.WriteLog("新增",
                                  string.Format("新增卡状态：{0}{1}。操作状态：",
                                                    detail.ToString(), // 操作内容
                                                    result == true ? "成功" : "失败" // 操作状态
                                               ), 1
                                   );
                }
                else
                {
                    //修改一条记录
                    result = this.Create<ICardStatusWcfService>().Update(value);

                    //记录操作日志
                    detail.AppendFormat("修改前 -> 编号:{0}", this.editModel.StatusNo);
                    detail.AppendFormat(",名称:{0}", this.editModel.StatusName);
                    detail.AppendFormat(",英文名称:{0}", this.editModel.StatusEName);
                    detail.AppendFormat(",状态颜色:{0}", this.editModel.StatusColor);
                    this.WriteLog("修改",
                                  string.Format("修改卡状态：{0}。操作状态：{1}",
                                                    detail.ToString(), // 操作内容
                                                    result == true ? "成功" : "失败" // 操作状态
                                               ), 1
                                   );
                }

                // A false result shows an error and keeps the dialog open with the inputs intact.
                if (result)
                {
                    // 操作成功时,弹出消息:
                    base.ShowSuccessTip(this, "操作成功！");

                    // 刷新列表事件:一般用于修改时,返回列表页面刷新该修改记录
                    this.OnRefreshGrid(sender, e);

                    // 保存并新增下一条:为true时,继续输入下一条记录
                    if (base.CheckSaveAndContinueVisible && base.SaveAndContinue)
                    {
                        // editModel stays null, so the next save is another insert; the colour
                        // picker is not reset and carries over to the next entry.
                        value = null; // 释放已保存的对象
                        
                        this.txtNo.Text = "";
                        this.txtName.Text = "";
                        this.txtEName.Text = "";
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    //操作失败,弹出消息
                    base.ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                // Exceptions from parsing, validation or the service calls all land here; the
                // dialog stays open.
                this.ShowException(this, ex);
            }
        }

        /// <summary>
        /// 输入验证处理
        /// </summary>
        /// <param name="value">验证输入的数据</param>
        /// <returns>是否成功</returns>
        private bool MyValidated(CardStatus_Info value)
        {
            // The checks run in order and stop at the first failure, which moves focus to the
            // matching control.
            if (null == value)
            {
                return false;
            }
            // 验证编号是否为空
            if (!value.StatusNo.HasValue)
            {
                base.ShowWarningTip(this, "请输入状态编号");
                this.txtNo.Focus();
                return false;
            }
            // 验证名称是否为空
            if (string.IsNullOrEmpty(value.StatusName) || string.IsNullOrEmpty(value.StatusName.Trim()))
            {
                base.ShowWarningTip(this, "请输入状态名称");
                this.txtName.Focus();
                return false;
            }
            // 验证状态颜色是否为空
            if (string.IsNullOrEmpty(value.StatusColor) || string.IsNullOrEmpty(value.StatusColor.Trim()))
            {
                base.ShowWarningTip(this, "请选择状态颜色");
                this.cpStatusColor.Focus();
                return false;
            }
            
            // 验证编号和名称是否存在
            IList<CardStatus_Info> values = CardStatus_Info.ToList(this.Create<ICardStatusWcfService>().GetDataTable("", ""));
            if (null != values)
            {
                // Each record is checked for both number and name, so the first match in ascending
                // number order decides which warning is shown.
                foreach (CardStatus_Info info in values.OrderBy(c => c.StatusNo))
                {
                    // 修改状态,排除当前修改记录
                    if (value.ID == info.ID)
                    {
                        continue;
                    }
                    
                    // 验证记录是否已存在
                    if (info.StatusNo == value.StatusNo)
                    {
                        base.ShowWarningTip(this, "状态编号已经存在");
                        this.txtNo.SelectAll();
                        this.txtNo.Focus();
                        return false;
                    }
                    // An exact, case-sensitive comparison of the untrimmed name.
                    if (info.StatusName == value.StatusName)
                    {
                        base.ShowWarningTip(this, "状态名称已经存在");
                        this.txtName.SelectAll();
                        this.txtName.Focus();
                        return false;
                    }
                }
            }
            
            return true;
        }
        #endregion
        
        /// <summary>
        /// Disposes the designer's components container, if one was created, before the base form's
        /// own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Lays out labels and inputs inside the base form's pnlMain, in the order number, name,
        /// English name, colour; layout is suspended while the controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtName = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.txtNo = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.txtEName = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.cpStatusColor = new Sunny.UI.UIColorPicker();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.uiLabel4);
            this.pnlMain.Controls.Add(this.cpStatusColor);
            this.pnlMain.Controls.Add(this.txtEName);
            this.pnlMain.Controls.Add(this.uiLabel3);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.uiLabel2);
            this.pnlMain.Controls.Add(this.txtNo);
            this.pnlMain.Controls.Add(this.uiLabel1);
            this.pnlMain.Size = new System.Drawing.Size(513, 271);
            // 
            // txtName
            // 
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(154, 53);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(245, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 14;
            this.txtName.Watermark = "请输入";
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(41, 55);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(95, 23);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 13;
            this.uiLabel2.Text = "名称";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNo
            // 
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNo.Location = new System.Drawing.Point(154, 15);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647D;
            this.txtNo.Minimum = -2147483648D;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(245, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 12;
            this.txtNo.Watermark = "请输入";
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(41, 17);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(95, 23);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 11;
            this.uiLabel1.Text = "编号";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEName
            // 
            this.txtEName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEName.FillColor = System.Drawing.Color.White;
            this.txtEName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtEName.Location = new System.Drawing.Point(154, 93);
            this.txtEName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtEName.Maximum = 2147483647D;
            this.txtEName.Minimum = -2147483648D;
            this.txtEName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtEName.Name = "txtEName";
            this.txtEName.Padding = new System.Windows.Forms.Padding(5);
            this.txtEName.Size = new System.Drawing.Size(245, 29);
            this.txtEName.Style = Sunny.UI.UIStyle.Custom;
            this.txtEName.TabIndex = 16;
            this.txtEName.Watermark = "请输入";
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(41, 95);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(95, 23);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 15;
            this.uiLabel3.Text = "英文名称";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpStatusColor
            // 
            this.cpStatusColor.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cpStatusColor.FillColor = System.Drawing.Color.White;
            this.cpStatusColor.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cpStatusColor.Location = new System.Drawing.Point(154, 132);
            this.cpStatusColor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cpStatusColor.MinimumSize = new System.Drawing.Size(63, 0);
            this.cpStatusColor.Name = "cpStatusColor";
            this.cpStatusColor.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cpStatusColor.Size = new System.Drawing.Size(245, 29);
            this.cpStatusColor.Style = Sunny.UI.UIStyle.Custom;
            this.cpStatusColor.TabIndex = 41;
            this.cpStatusColor.Text = "uiColorPicker1";
            this.cpStatusColor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpStatusColor.Value = System.Drawing.Color.White;
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel4.Location = new System.Drawing.Point(41, 135);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(95, 23);
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.TabIndex = 42;
            this.uiLabel4.Text = "颜色";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmCardStatusEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(513, 350);
            this.Name = "FrmCardStatusEdit";
            this.Text = "FrmCardStatusEdit";
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
