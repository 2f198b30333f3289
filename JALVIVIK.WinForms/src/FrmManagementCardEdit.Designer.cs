using System;
using System.Drawing;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    partial class FrmManagementCardEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 窗口设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbCardFunctionType = new System.Windows.Forms.Label();
            this.lbCardNo = new System.Windows.Forms.Label();
            this.txtCardNo = new Sunny.UI.UITextBox();
            this.cbCardFunctionType = new Sunny.UI.UIComboBox();
            this.cbAdminID = new Sunny.UI.UIComboBox();
            this.lbAdminID = new System.Windows.Forms.Label();
            this.btnReadCard = new Sunny.UI.UIButton();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnReadCard);
            this.pnlMain.Controls.Add(this.cbAdminID);
            this.pnlMain.Controls.Add(this.lbAdminID);
            this.pnlMain.Controls.Add(this.cbCardFunctionType);
            this.pnlMain.Controls.Add(this.lbCardFunctionType);
            this.pnlMain.Controls.Add(this.lbCardNo);
            this.pnlMain.Controls.Add(this.txtCardNo);
            this.pnlMain.Size = new System.Drawing.Size(545, 266);
            // 
            // lbCardFunctionType
            // 
            this.lbCardFunctionType.AutoSize = true;
            this.lbCardFunctionType.Location = new System.Drawing.Point(83, 48);
            this.lbCardFunctionType.Name = "lbCardFunctionType";
            this.lbCardFunctionType.Size = new System.Drawing.Size(74, 21);
            this.lbCardFunctionType.TabIndex = 32;
            this.lbCardFunctionType.Text = "功能类型";
            // 
            // lbCardNo
            // 
            this.lbCardNo.AutoSize = true;
            this.lbCardNo.Location = new System.Drawing.Point(83, 11);
            this.lbCardNo.Name = "lbCardNo";
            this.lbCardNo.Size = new System.Drawing.Size(42, 21);
            this.lbCardNo.TabIndex = 31;
            this.lbCardNo.Text = "卡号";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCardNo.FillColor = System.Drawing.Color.White;
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCardNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCardNo.Location = new System.Drawing.Point(196, 8);
            this.txtCardNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCardNo.Maximum = 2147483647D;
            this.txtCardNo.Minimum = -2147483648D;
            this.txtCardNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtCardNo.Size = new System.Drawing.Size(190, 29);
            this.txtCardNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtCardNo.TabIndex = 29;
            this.txtCardNo.Watermark = "请输入";
            // 
            // cbCardFunctionType
            // 
            this.cbCardFunctionType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbCardFunctionType.FillColor = System.Drawing.Color.White;
            this.cbCardFunctionType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbCardFunctionType.Location = new System.Drawing.Point(196, 47);
            this.cbCardFunctionType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCardFunctionType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbCardFunctionType.Name = "cbCardFunctionType";
            this.cbCardFunctionType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbCardFunctionType.Size = new System.Drawing.Size(190, 29);
            this.cbCardFunctionType.Style = Sunny.UI.UIStyle.Custom;
            this.cbCardFunctionType.TabIndex = 50;
            this.cbCardFunctionType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbAdminID
            // 
            this.cbAdminID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbAdminID.FillColor = System.Drawing.Color.White;
            this.cbAdminID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbAdminID.Location = new System.Drawing.Point(196, 86);
            this.cbAdminID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbAdminID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbAdminID.Name = "cbAdminID";
            this.cbAdminID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbAdminID.Size = new System.Drawing.Size(190, 29);
            this.cbAdminID.Style = Sunny.UI.UIStyle.Custom;
            this.cbAdminID.TabIndex = 54;
            this.cbAdminID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAdminID
            // 
            this.lbAdminID.AutoSize = true;
            this.lbAdminID.Location = new System.Drawing.Point(83, 87);
            this.lbAdminID.Name = "lbAdminID";
            this.lbAdminID.Size = new System.Drawing.Size(58, 21);
            this.lbAdminID.TabIndex = 53;
            this.lbAdminID.Text = "拥有者";
            // 
            // btnReadCard
            // 
            this.btnReadCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadCard.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnReadCard.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnReadCard.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadCard.Location = new System.Drawing.Point(404, 8);
            this.btnReadCard.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnReadCard.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnReadCard.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.Size = new System.Drawing.Size(64, 32);
            this.btnReadCard.Style = Sunny.UI.UIStyle.Orange;
            this.btnReadCard.StyleCustomMode = true;
            this.btnReadCard.TabIndex = 144;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // FrmManagementCardEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(545, 345);
            this.Name = "FrmManagementCardEdit";
            this.Text = "FrmManagementCardEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIButton btnReadCard;
        private UIComboBox cbAdminID;
        private System.Windows.Forms.Label lbAdminID;
        private UIComboBox cbCardFunctionType;
        private System.Windows.Forms.Label lbCardFunctionType;
        private System.Windows.Forms.Label lbCardNo;
        private UITextBox txtCardNo;
    }
}
