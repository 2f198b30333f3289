using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;
using JALVIVIK.WinUtils;
using JALVIVIK.IWcfService;

namespace JALVIVIK.WinCampus
{  
    partial class FrmMember
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {            
            this.ctMenuStrip = new Sunny.UI.UIContextMenuStrip();
            this.tsmiOpencard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRecharge = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.注销ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLogouthavecard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLogoutnocard = new System.Windows.Forms.ToolStripMenuItem();
            this.挂失解挂ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLossoff = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLosson = new System.Windows.Forms.ToolStripMenuItem();
            this.信息修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ModifyHaveCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ModifyNoCard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiRegbadcard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChangecard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCommitcard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.人脸ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsiUpFaceData = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsiDownFaceData = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsiDeleteFaceData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLoadImage = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.cbQueryDate = new Sunny.UI.UIComboBox();
            this.dateEnd = new Sunny.UI.UIDatetimePicker();
            this.dateStart = new Sunny.UI.UIDatetimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlKeyWord = new System.Windows.Forms.Panel();
            this.btnReadCard = new Sunny.UI.UIButton();
            this.cbKeyWordSec = new Sunny.UI.UIComboBox();
            this.cbKeyWord = new Sunny.UI.UIComboBox();
            this.txtKeyWord = new Sunny.UI.UITextBox();           
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.ctMenuStrip.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();          
            this.pnlDate.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPagination
            // 
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            this.myPagination.Size = new System.Drawing.Size(1075, 35);
            // 
            // pnlTool
            // 
            this.pnlTool.Location = new System.Drawing.Point(0, 34);
            this.pnlTool.Size = new System.Drawing.Size(1075, 41);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.flowLayoutPanel1);
            this.pnlTop.Size = new System.Drawing.Size(1075, 34);
            this.pnlTop.Visible = true;
            this.pnlTop.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Size = new System.Drawing.Size(1075, 450);
            // 
            // pnlRight
            // 
            this.pnlRight.Size = new System.Drawing.Size(1075, 450);
            
            // 
            // ctMenuStrip
            // 
            this.ctMenuStrip.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ctMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpencard,
            this.tsmiRecharge,
            this.toolStripSeparator1,
            this.注销ToolStripMenuItem,
            this.挂失解挂ToolStripMenuItem,
            this.信息修改ToolStripMenuItem,
            this.toolStripSeparator2,
            this.tsmiRegbadcard,
            this.tsmiChangecard,
            this.tsmiCommitcard,
            this.toolStripSeparator3,
            this.人脸ToolStripMenuItem,
            this.tsmiLoadImage});
            this.ctMenuStrip.Name = "ctMenuStrip";
            this.ctMenuStrip.Size = new System.Drawing.Size(181, 304);
            // 
            // tsmiOpencard
            // 
            this.tsmiOpencard.Name = "tsmiOpencard";
            this.tsmiOpencard.Size = new System.Drawing.Size(180, 26);
            this.tsmiOpencard.Text = "开 户";
            this.tsmiOpencard.Click += new System.EventHandler(this.tsmiOpencard_Click);
            // 
            // tsmiRecharge
            // 
            this.tsmiRecharge.Name = "tsmiRecharge";
            this.tsmiRecharge.Size = new System.Drawing.Size(180, 26);
            this.tsmiRecharge.Text = "充 值";
            this.tsmiRecharge.Click += new System.EventHandler(this.tsmiRecharge_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // 注销ToolStripMenuItem
            // 
            this.注销ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLogouthavecard,
            this.tsmiLogoutnocard});
            this.注销ToolStripMenuItem.Name = "注销ToolStripMenuItem";
            this.注销ToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.注销ToolStripMenuItem.Text = "注 销";
            // 
            // tsmiLogouthavecard
            // 
            this.tsmiLogouthavecard.Name = "tsmiLogouthavecard";
            this.tsmiLogouthavecard.Size = new System.Drawing.Size(117, 26);
            this.tsmiLogouthavecard.Text = "有 卡";
            this.tsmiLogouthavecard.Click += new System.EventHandler(this.tsmiLogouthavecard_Click);
            // 
            // tsmiLogoutnocard
            // 
            this.tsmiLogoutnocard.Name = "tsmiLogoutnocard";
            this.tsmiLogoutnocard.Size = new System.Drawing.Size(117, 26);
            this.tsmiLogoutnocard.Text = "无 卡";
            this.tsmiLogoutnocard.Click += new System.EventHandler(this.tsmiLogoutnocard_Click);
            // 
            // 挂失解挂ToolStripMenuItem
            // 
            this.挂失解挂ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLossoff,
            this.tsmiLosson});
            this.挂失解挂ToolStripMenuItem.Name = "挂失解挂ToolStripMenuItem";
            this.挂失解挂ToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.挂失解挂ToolStripMenuItem.Text = "挂失/解挂";
            // 
            // tsmiLossoff
            // 
            this.tsmiLossoff.Name = "tsmiLossoff";
            this.tsmiLossoff.Size = new System.Drawing.Size(117, 26);
            this.tsmiLossoff.Text = "挂 失";
            this.tsmiLossoff.Click += new System.EventHandler(this.tsmiLossoff_Click);
            // 
            // tsmiLosson
            // 
            this.tsmiLosson.Name = "tsmiLosson";
            this.tsmiLosson.Size = new System.Drawing.Size(117, 26);
            this.tsmiLosson.Text = "解 挂";
            this.tsmiLosson.Click += new System.EventHandler(this.tsmiLosson_Click);
            // 
            // 信息修改ToolStripMenuItem
            // 
            this.信息修改ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_ModifyHaveCard,
            this.tsmi_ModifyNoCard});
            this.信息修改ToolStripMenuItem.Name = "信息修改ToolStripMenuItem";
            this.信息修改ToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.信息修改ToolStripMenuItem.Text = "信息修改";
            // 
            // tsmi_ModifyHaveCard
            // 
            this.tsmi_ModifyHaveCard.Name = "tsmi_ModifyHaveCard";
            this.tsmi_ModifyHaveCard.Size = new System.Drawing.Size(117, 26);
            this.tsmi_ModifyHaveCard.Text = "有 卡";
            this.tsmi_ModifyHaveCard.Click += new System.EventHandler(this.tsmi_ModifyHaveCard_Click);
            // 
            // tsmi_ModifyNoCard
            // 
            this.tsmi_ModifyNoCard.Name = "tsmi_ModifyNoCard";
            this.tsmi_ModifyNoCard.Size = new System.Drawing.Size(117, 26);
            this.tsmi_ModifyNoCard.Text = "无 卡";
            this.tsmi_ModifyNoCard.Click += new System.EventHandler(this.tsmi_ModifyNoCard_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // tsmiRegbadcard
            // 
            this.tsmiRegbadcard.Name = "tsmiRegbadcard";
            this.tsmiRegbadcard.Size = new System.Drawing.Size(180, 26);
            this.tsmiRegbadcard.Text = "坏卡登记";
            this.tsmiRegbadcard.Click += new System.EventHandler(this.tsmiRegbadcard_Click);
            // 
            // tsmiChangecard
            // 
            this.tsmiChangecard.Name = "tsmiChangecard";
            this.tsmiChangecard.Size = new System.Drawing.Size(180, 26);
            this.tsmiChangecard.Text = "补 卡";
            this.tsmiChangecard.Click += new System.EventHandler(this.tsmiChangecard_Click);
            // 
            // tsmiCommitcard
            // 
            this.tsmiCommitcard.Name = "tsmiCommitcard";
            this.tsmiCommitcard.Size = new System.Drawing.Size(180, 26);
            this.tsmiCommitcard.Text = "提交卡";
            this.tsmiCommitcard.Click += new System.EventHandler(this.tsmiCommitcard_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // 人脸ToolStripMenuItem
            // 
            this.人脸ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsiUpFaceData,
            this.tmsiDownFaceData,
            this.tmsiDeleteFaceData});
            this.人脸ToolStripMenuItem.Name = "人脸ToolStripMenuItem";
            this.人脸ToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.人脸ToolStripMenuItem.Text = "人 脸";
            // 
            // tmsiUpFaceData
            // 
            this.tmsiUpFaceData.Name = "tmsiUpFaceData";
            this.tmsiUpFaceData.Size = new System.Drawing.Size(112, 26);
            this.tmsiUpFaceData.Text = "上传";
            this.tmsiUpFaceData.Click += new System.EventHandler(this.tmsiUpFaceData_Click);
            // 
            // tmsiDownFaceData
            // 
            this.tmsiDownFaceData.Name = "tmsiDownFaceData";
            this.tmsiDownFaceData.Size = new System.Drawing.Size(112, 26);
            this.tmsiDownFaceData.Text = "下传";
            this.tmsiDownFaceData.Click += new System.EventHandler(this.tsmiDownFaceData_Click);
            // 
            // tmsiDeleteFaceData
            // 
            this.tmsiDeleteFaceData.Name = "tmsiDeleteFaceData";
            this.tmsiDeleteFaceData.Size = new System.Drawing.Size(112, 26);
            this.tmsiDeleteFaceData.Text = "删除";
            this.tmsiDeleteFaceData.Click += new System.EventHandler(this.tmsiDeleteFaceData_Click);
            // 
            // tsmiLoadImage
            // 
            this.tsmiLoadImage.Name = "tsmiLoadImage";
            this.tsmiLoadImage.Size = new System.Drawing.Size(180, 26);
            this.tsmiLoadImage.Text = "导入照片";
            this.tsmiLoadImage.Click += new System.EventHandler(this.tsmiLoadImage_Click);
            // 
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.Controls.Add(this.pnlDate);
            this.flowLayoutPanel1.Controls.Add(this.pnlKeyWord);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1015, 34);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.cbQueryDate);
            this.pnlDate.Controls.Add(this.dateEnd);
            this.pnlDate.Controls.Add(this.dateStart);
            this.pnlDate.Controls.Add(this.label4);
            this.pnlDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlDate.Location = new System.Drawing.Point(3, 3);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Padding = new System.Windows.Forms.Padding(2);
            this.pnlDate.Size = new System.Drawing.Size(450, 28);
            this.pnlDate.TabIndex = 142;
            // 
            // cbQueryDate
            // 
            this.cbQueryDate.DropDownStyle = UIDropDownStyle.DropDownList;
            this.cbQueryDate.FillColor = System.Drawing.Color.White;
            this.cbQueryDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbQueryDate.Location = new System.Drawing.Point(1, 1);
            this.cbQueryDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQueryDate.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbQueryDate.Name = "cbQueryDate";
            this.cbQueryDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQueryDate.Size = new System.Drawing.Size(86, 26);
            this.cbQueryDate.Style = UIStyle.Custom;
            this.cbQueryDate.StyleCustomMode = true;
            this.cbQueryDate.TabIndex = 5;
            this.cbQueryDate.Text = "查询日期";
            this.cbQueryDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;            
            // 
            // dateEnd
            // 
            this.dateEnd.FillColor = System.Drawing.Color.White;
            this.dateEnd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateEnd.Location = new System.Drawing.Point(279, 1);
            this.dateEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateEnd.MaxLength = 19;
            this.dateEnd.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateEnd.Size = new System.Drawing.Size(168, 26);
            this.dateEnd.SymbolDropDown = 61555;
            this.dateEnd.SymbolNormal = 61555;
            this.dateEnd.TabIndex = 4;
            this.dateEnd.Value = new System.DateTime(2021, 1, 27, 17, 8, 0, 0);
            this.dateEnd.Text = "2021-01-27 17:08:00";
            this.dateEnd.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;            
            // 
            // dateStart
            // 
            this.dateStart.FillColor = System.Drawing.Color.White;
            this.dateStart.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateStart.Location = new System.Drawing.Point(89, 1);
            this.dateStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateStart.MaxLength = 19;
            this.dateStart.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateStart.Name = "dateStart";
            this.dateStart.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateStart.Size = new System.Drawing.Size(168, 26);
            this.dateStart.SymbolDropDown = 61555;
            this.dateStart.SymbolNormal = 61555;
            this.dateStart.TabIndex = 1;
            this.dateStart.Value = new System.DateTime(2021, 1, 27, 17, 8, 0, 0);
            this.dateStart.Text = "2021-01-27 17:08:00";
            this.dateStart.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(260, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "~";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlKeyWord
            // 
            this.pnlKeyWord.Controls.Add(this.btnReadCard);
            this.pnlKeyWord.Controls.Add(this.cbKeyWordSec);
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new System.Drawing.Point(459, 3);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            this.pnlKeyWord.Size = new System.Drawing.Size(355, 28);
            this.pnlKeyWord.TabIndex = 141;
            // 
            // btnReadCard
            // 
            this.btnReadCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadCard.FillColor = Color.FromArgb(220, 155, 40);
            this.btnReadCard.FillHoverColor = Color.FromArgb(223, 174, 86);
            this.btnReadCard.FillPressColor = Color.FromArgb(192, 137, 43);
            this.btnReadCard.FillSelectedColor = Color.FromArgb(192, 137, 43);
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadCard.Location = new System.Drawing.Point(287, 0);
            this.btnReadCard.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnReadCard.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.RectColor = Color.FromArgb(220, 155, 40);
            this.btnReadCard.RectHoverColor = Color.FromArgb(223, 174, 86);
            this.btnReadCard.RectPressColor = Color.FromArgb(192, 137, 43);
            this.btnReadCard.RectSelectedColor = Color.FromArgb(192, 137, 43);
            this.btnReadCard.Size = new System.Drawing.Size(64, 26);
            this.btnReadCard.Style = UIStyle.Orange;
            this.btnReadCard.StyleCustomMode = true;
            this.btnReadCard.TabIndex = 144;
            this.btnReadCard.Text = "读卡";            
            // 
            // cbKeyWordSec
            // 
            this.cbKeyWordSec.DropDownStyle = UIDropDownStyle.DropDownList;
            this.cbKeyWordSec.FillColor = System.Drawing.Color.White;
            this.cbKeyWordSec.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWordSec.Items.AddRange(new object[] {
            "精确",
            "模糊"});
            this.cbKeyWordSec.Location = new System.Drawing.Point(97, 0);
            this.cbKeyWordSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbKeyWordSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWordSec.Name = "cbKeyWordSec";
            this.cbKeyWordSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbKeyWordSec.Size = new System.Drawing.Size(63, 26);
            this.cbKeyWordSec.Style = UIStyle.Custom;
            this.cbKeyWordSec.StyleCustomMode = true;
            this.cbKeyWordSec.TabIndex = 5;
            this.cbKeyWordSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbKeyWord
            // 
            this.cbKeyWord.DropDownStyle = UIDropDownStyle.DropDownList;
            this.cbKeyWord.FillColor = System.Drawing.Color.White;
            this.cbKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWord.Location = new System.Drawing.Point(1, 0);
            this.cbKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbKeyWord.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWord.Name = "cbKeyWord";
            this.cbKeyWord.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbKeyWord.Size = new System.Drawing.Size(95, 26);
            this.cbKeyWord.Style = UIStyle.Custom;
            this.cbKeyWord.StyleCustomMode = true;
            this.cbKeyWord.TabIndex = 3;
            this.cbKeyWord.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;            
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.CanEmpty = true;
            this.txtKeyWord.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtKeyWord.FillColor = System.Drawing.Color.White;
            this.txtKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKeyWord.Location = new System.Drawing.Point(161, 0);
            this.txtKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtKeyWord.Maximum = 2147483647D;
            this.txtKeyWord.Minimum = -2147483648D;
            this.txtKeyWord.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Padding = new System.Windows.Forms.Padding(5);
            this.txtKeyWord.Size = new System.Drawing.Size(122, 26);
            this.txtKeyWord.TabIndex = 4;
            this.txtKeyWord.Watermark = "请输入";
            // 
            // FrmMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1075, 450);
            this.Name = "FrmMember";
            this.ShowMoreQuery = true;
            this.Text = "FrmMember";
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.pnlRight, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.ctMenuStrip.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private void btnDelete_Click(object s, EventArgs e)
        {
            bool flag = this.QueryMessage(s, "将删除所有未提交卡信息，确认要删除？");
            if (flag)
            {
                bool flag2 = false;
                List<string> sqls = new List<string>
                {
                    "delete Recharge_Info from Member_Info a,Recharge_Info b where a.ID = b.MemberID and a.MemberState = 1",
                    "delete CardBusiness_Info from Member_Info a,CardBusiness_Info b where a.ID = b.MemberID and a.MemberState = 1",
                    "delete MemberAttach_Info from Member_Info a,MemberAttach_Info b where a.ID = b.MemberID and a.MemberState = 1",
                    "delete NetRecharge_Info from Member_Info a,NetRecharge_Info b where a.ID = b.MemberID and a.MemberState = 1",
                    "delete BWList_Info from Member_Info a,BWList_Info b where a.ID = b.MemberID and a.MemberState = 1",
                    "delete from Member_Info where MemberState=1"
                };
                bool flag3 = this.SysParameters != null && this.SysParameters.OperateTableType == 1;
                if (flag3)
                {
                    sqls.Add("delete from Member_Info where ID in (select ID from ST_MemberUnCommit where MemberState=1)");
                }
                flag2 = base.Create<IMemberWcfService>().ExecuteNonQueryByTrans(sqls);
                bool flag4 = flag2;
                if (flag4)
                {
                    base.ShowSuccessTip(this, "删除成功！");
                    this.GetList(this.Offset, this.Limit);
                }
                else
                {
                    base.ShowWarningTip(this, "删除失败！");
                }
                base.WriteLog("删除", string.Format("删除所有未提交卡信息。操作状态：{0}", flag2 ? "删除成功" : "删除失败"), 1, "");
            }
        }
    }
}
