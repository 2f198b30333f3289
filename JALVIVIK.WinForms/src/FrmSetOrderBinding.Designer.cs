namespace JALVIVIK.WinForms
{
    partial class FrmSetOrderBinding
    {
        private System.Text.StringBuilder log = new System.Text.StringBuilder();
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new Sunny.UI.UIButton();
            this.tvOrderPara = new Sunny.UI.UITreeView();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(348, 399);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 35);
            this.btnSave.Style = Sunny.UI.UIStyle.Custom;
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            // 
            // tvOrderPara
            // 
            this.tvOrderPara.CheckBoxes = true;
            this.tvOrderPara.FillColor = System.Drawing.Color.White;
            this.tvOrderPara.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tvOrderPara.Location = new System.Drawing.Point(113, 40);
            this.tvOrderPara.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tvOrderPara.MinimumSize = new System.Drawing.Size(1, 1);
            this.tvOrderPara.Name = "tvOrderPara";
            this.tvOrderPara.Padding = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.tvOrderPara.SelectedNode = null;
            this.tvOrderPara.Size = new System.Drawing.Size(561, 307);
            this.tvOrderPara.Style = Sunny.UI.UIStyle.Custom;
            this.tvOrderPara.TabIndex = 2;
            // 
            // FrmSetOrderBinding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tvOrderPara);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmSetOrderBinding";
            this.Padding = new System.Windows.Forms.Padding(1, 35, 1, 0);
            this.Text = "FrmSetOrderBinding";
            this.ResumeLayout(false);
        }

        #endregion

        private Sunny.UI.UIButton btnSave;
        private Sunny.UI.UITreeView tvOrderPara;
    }
}
