/*
 * Shows a confirm dialog in which the user picks an export file type (xlsx or pdf) and a record
 * mode: current page, all data, or a custom row range. The range boxes can be edited only while
 * the custom mode is selected. On OK, btnOK_Click reads the combo values and the range text,
 * rejects a range whose minimum exceeds its maximum, and adjusts the range for the chosen mode. It
 * then raises DoSelected with the final values and closes the form.
 */
using JALVIVIK.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JALVIVIK.WinUtils
{
    public class FrmExport : FrmConfirm
    {
        private Label lbFileType;
        private Sunny.UI.UIComboBox cbFileType;
        private Label lbRecordType;
        private Sunny.UI.UIComboBox cbRecordType;
        private Sunny.UI.UITextBox txtIndexMax;
        private Label label3;
        private Sunny.UI.UITextBox txtIndexMin;
        private Label label2;
        private Label lbTips;

        private System.ComponentModel.IContainer components = null;

        public event SelectedEventHandler DoSelected;

        /// <summary>
        /// recordType is the integer key of the chosen mode, 1, 2 or 3, and the indices are the
        /// range that btnOK_Click produced after its adjustments.
        /// </summary>
        public delegate void SelectedEventHandler(string fileType, int recordType, int indexMin, int indexMax);

        public FrmExport()
        {
            InitializeComponent();
            // InitializeComponent sets this to true, so it must be turned off after that call.
            CheckSaveAndContinueVisible = false;

            var fileTypes = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("xlsx", "Excel 文件"),
                new KeyValuePair<string, string>("pdf", "PDF 文件"),
            };
            // The first value of each pair, not the Chinese caption, is what SelectedValue returns
            // when btnOK_Click reads it.
            BindingDataToComboBox(cbFileType, fileTypes, "key", "value");
            cbFileType.SelectedIndex = 0;

            var recordTypes = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("1", "当前页面数据"),
                new KeyValuePair<string, string>("2", "全部数据"),
                new KeyValuePair<string, string>("3", "自定义数据量"),
            };
            BindingDataToComboBox(cbRecordType, recordTypes, "key", "value");
            cbRecordType.SelectedIndex = 0;
            cbRecordType.SelectedValueChanged += CbRecordType_SelectedValueChanged;

            txtIndexMin.ReadOnly = txtIndexMax.ReadOnly = true;

            lbTips.Text = "";
            lbTips.Visible = false;
        }

        private void CbRecordType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Any mode other than 3, including an unreadable value that falls back to 0, locks
            // both range boxes.
            txtIndexMin.ReadOnly = txtIndexMax.ReadOnly = cbRecordType.SelectedValue.ToIntEx(0) != 3;
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            var fileType = cbFileType.SelectedValue.ToStringEx() ?? "xlsx";
            int recordType = cbRecordType.SelectedValue.ToIntEx(0);
            // The second argument is the fallback value, so empty or non-numeric text becomes 1
            // here and 40000 below.
            int indexMin = txtIndexMin.Text.ToIntEx(1);
            int indexMax = txtIndexMax.Text.ToIntEx(40000);

            // This runs before the mode-specific overrides, so stale read-only values still block
            // OK. For example, min 300 and max 200 in mode 2 shows the error and keeps the dialog
            // open.
            if (indexMin > indexMax)
            {
                ShowErrorTip(this, "输入范围值错误", 1000, true);
                return;
            }

            // Mode 2 ignores the boxes and uses 1 to 40000, while mode 1 passes the box values
            // through unchanged.
            if (recordType == 2)
            {
                indexMin = 1;
                indexMax = 40000;
            }
            else if (recordType == 3)
            {
                // Only the lower bound is corrected; a value of 0 or a negative value becomes 1,
                // and the maximum is kept as entered.
                if (!(indexMin > 0)) indexMin = 1;
            }

            // Handlers run before Close, while the form is still open.
            DoSelected?.Invoke(fileType, recordType, indexMin, indexMax);
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbFileType = new System.Windows.Forms.Label();
            this.cbFileType = new Sunny.UI.UIComboBox();
            this.lbRecordType = new System.Windows.Forms.Label();
            this.cbRecordType = new Sunny.UI.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIndexMin = new Sunny.UI.UITextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtIndexMax = new Sunny.UI.UITextBox();
            this.lbTips = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lbTips);
            this.pnlMain.Controls.Add(this.txtIndexMax);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.txtIndexMin);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.lbRecordType);
            this.pnlMain.Controls.Add(this.cbRecordType);
            this.pnlMain.Controls.Add(this.lbFileType);
            this.pnlMain.Controls.Add(this.cbFileType);
            this.pnlMain.Size = new System.Drawing.Size(400, 221);
            // 
            // lbFileType
            // 
            this.lbFileType.AutoSize = true;
            this.lbFileType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFileType.Location = new System.Drawing.Point(49, 17);
            this.lbFileType.Name = "lbFileType";
            this.lbFileType.Size = new System.Drawing.Size(65, 20);
            this.lbFileType.TabIndex = 3;
            this.lbFileType.Text = "文件类型";
            this.lbFileType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbFileType
            // 
            this.cbFileType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbFileType.FillColor = System.Drawing.Color.White;
            this.cbFileType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFileType.Location = new System.Drawing.Point(136, 15);
            this.cbFileType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbFileType.MaxDropDownItems = 5;
            this.cbFileType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbFileType.Name = "cbFileType";
            this.cbFileType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbFileType.Size = new System.Drawing.Size(187, 26);
            this.cbFileType.Style = Sunny.UI.UIStyle.Custom;
            this.cbFileType.TabIndex = 2;
            this.cbFileType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRecordType
            // 
            this.lbRecordType.AutoSize = true;
            this.lbRecordType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRecordType.Location = new System.Drawing.Point(49, 53);
            this.lbRecordType.Name = "lbRecordType";
            this.lbRecordType.Size = new System.Drawing.Size(65, 20);
            this.lbRecordType.TabIndex = 5;
            this.lbRecordType.Text = "导出方式";
            this.lbRecordType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbRecordType
            // 
            this.cbRecordType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbRecordType.FillColor = System.Drawing.Color.White;
            this.cbRecordType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbRecordType.Location = new System.Drawing.Point(136, 51);
            this.cbRecordType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbRecordType.MaxDropDownItems = 5;
            this.cbRecordType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbRecordType.Name = "cbRecordType";
            this.cbRecordType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbRecordType.Size = new System.Drawing.Size(187, 26);
            this.cbRecordType.Style = Sunny.UI.UIStyle.Custom;
            this.cbRecordType.TabIndex = 4;
            this.cbRecordType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(49, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "记录范围";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtIndexMin
            // 
            this.txtIndexMin.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIndexMin.DoubleValue = 1D;
            this.txtIndexMin.FillColor = System.Drawing.Color.White;
            this.txtIndexMin.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIndexMin.IntValue = 1;
            this.txtIndexMin.Location = new System.Drawing.Point(136, 87);
            this.txtIndexMin.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIndexMin.Maximum = 40000D;
            this.txtIndexMin.Minimum = 1D;
            this.txtIndexMin.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtIndexMin.Name = "txtIndexMin";
            this.txtIndexMin.Padding = new System.Windows.Forms.Padding(5);
            this.txtIndexMin.Size = new System.Drawing.Size(81, 26);
            this.txtIndexMin.Style = Sunny.UI.UIStyle.Custom;
            this.txtIndexMin.TabIndex = 7;
            this.txtIndexMin.Text = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(221, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "~";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtIndexMax
            // 
            this.txtIndexMax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIndexMax.DoubleValue = 200D;
            this.txtIndexMax.FillColor = System.Drawing.Color.White;
            this.txtIndexMax.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIndexMax.IntValue = 200;
            this.txtIndexMax.Location = new System.Drawing.Point(242, 87);
            this.txtIndexMax.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIndexMax.Maximum = 40000D;
            this.txtIndexMax.Minimum = 1D;
            this.txtIndexMax.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtIndexMax.Name = "txtIndexMax";
            this.txtIndexMax.Padding = new System.Windows.Forms.Padding(5);
            this.txtIndexMax.Size = new System.Drawing.Size(81, 26);
            this.txtIndexMax.Style = Sunny.UI.UIStyle.Custom;
            this.txtIndexMax.TabIndex = 9;
            this.txtIndexMax.Text = "200";
            // 
            // lbTips
            // 
            this.lbTips.AutoSize = true;
            this.lbTips.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTips.ForeColor = System.Drawing.Color.Red;
            this.lbTips.Location = new System.Drawing.Point(54, 177);
            this.lbTips.Name = "lbTips";
            this.lbTips.Size = new System.Drawing.Size(217, 20);
            this.lbTips.TabIndex = 10;
            this.lbTips.Text = "说明：支持最多导出40000条数据";
            this.lbTips.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "FrmExport";
            this.Text = "FrmExport";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
