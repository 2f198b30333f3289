/*
 * Lets the user edit the server IP, connection scheme, WCF port and API port, stored as app
 * settings through SysHelper. The constructor fills the scheme list and hides the loop-test
 * controls, then Load replaces the defaults with stored values. OK checks the fields, writes all
 * four settings and re-points WcfBase via FuncSetWcf with Util.WcfUrl. The two test buttons probe
 * the typed values without saving them. The WCF test points WcfBase at the typed address for one
 * call, then restores Util.WcfUrl. The loop test shares testFlag between uiButton1_Click and
 * uiButton2_Click.
 */
using Sunny.UI;

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

using JALVIVIK.Common;
using JALVIVIK.WinUtils;

namespace JALVIVIK.WinForms
{
    public partial class FrmSetting : FrmConfirm
    {
        /// <summary>
        /// 循环测试标记
        /// </summary>
        bool testFlag = false;
        /// <summary>
        /// 服务连接设置
        /// </summary>
        public FrmSetting()
        {
            // Must run first, because the calls below use cbWcfType and label1, which
            // InitializeComponent creates.
            InitializeComponent();

            // 设置连接类型
            this.BindingDataToComboBox(
                this.cbWcfType,
                new List<KeyValuePair<string, string>>() 
                { 
                    new KeyValuePair<string, string>("net.tcp", "TCP"),
                    new KeyValuePair<string, string>("http", "HTTP")
                },
                "key",
                "value");
            // Selects "net.tcp" until Load applies the stored value. The keys "net.tcp" and "http"
            // are what gets saved and later used as the URL scheme.
            this.cbWcfType.SelectedIndex = 0;

            // 保存并继续标志
            this.SaveAndContinue = false;

            // Load fires after construction, so stored settings overwrite the defaults set above.
            this.Load += FrmSetting_Load;

            // Clears the designer's placeholder text for the loop counter.
            this.label1.Text = "";
            this.label1.Visible = false;
            this.uiButton1.Visible = false;
            // No code in this class sets these back to visible.
            this.uiButton2.Visible = false;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSetting_Load(object sender, EventArgs e)
        {
            this.txtServiceIP.Text = SysHelper.GetAppSettingsValue("ServiceIP", "127.0.0.1");
            this.txtWcfPort.Text = SysHelper.GetAppSettingsValue("WcfPort", "5020");
            this.txtApiPort.Text = SysHelper.GetAppSettingsValue("ApiPort", "8089");
            // Selection matches on the key column, so the stored value must be "net.tcp" or
            // "http".
            this.cbWcfType.SelectedValue = SysHelper.GetAppSettingsValue("WcfType", "net.tcp");
        }

        #region “确定”按钮事件

        /// <summary>
        /// “确定”按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the cursor, including after the early returns below.
                this.Cursor = Cursors.WaitCursor;

                bool rststatus = false;

                #region 验证

                // Checks run in order IP, WCF port, API port, and the first empty field stops the
                // save. The port fields are checked even while hidden.
                if (!this.CheckEmpty(this.txtServiceIP, "请输入" + this.lbServiceIP.Text))
                {
                    return;
                }

                if (!this.CheckEmpty(this.txtWcfPort, "请输入" + this.lbWcfPort.Text))
                {
                    return;
                }
                if (!this.CheckEmpty(this.txtApiPort, "请输入" + this.lbApiPort.Text))
                {
                    return;
                }

                #endregion

                // 保存服务连接参数
                SysHelper.SetAppSettingsValue("ServiceIP", this.txtServiceIP.Text);

                // A null selection is saved as "net.tcp", so a scheme is always written.
                SysHelper.SetAppSettingsValue("WcfType", (this.cbWcfType.SelectedValue ?? "net.tcp").ToString());

                SysHelper.SetAppSettingsValue("WcfPort", this.txtWcfPort.Text);

                SysHelper.SetAppSettingsValue("ApiPort", this.txtApiPort.Text);

                // 获取状态
                rststatus = true;

                if (rststatus)
                {

                    // Re-points the WCF base address after the new values are written, so later
                    // service proxies use it.
                    WcfBase.FuncSetWcf.Invoke(Util.WcfUrl);

                    // 显示提示信息 淡出效果
                    this.ShowSuccessTip(this, "操作成功！", 1000);

                    // 如果要求保存继续的情况下，操作之后不会关闭窗口
                    if (this.CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        // With save-and-continue shown and checked, the form stays open for
                        // further edits.
                        return;
                    }

                    // 关闭窗口
                    this.Close();
                }
                else
                {
                    // 显示提示信息 淡出效果
                    this.ShowErrorTip(this, "操作失败！", 1000);
                }
            }
            catch (Exception ex)
            {
                // Settings written before an exception stay written.
                this.ShowException(this, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// 测试服务端WCF
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWcfTest_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Stays disabled until the finally block, which blocks a second click while the
                // probe runs.
                this.btnWcfTest.Enabled = false;

                #region 验证
                if (!this.CheckEmpty(this.txtServiceIP, "请输入" + this.lbServiceIP.Text))
                {
                    return;
                }
                if (!this.CheckEmpty(this.txtWcfPort, "请输入" + this.lbWcfPort.Text))
                {
                    return;
                }
                #endregion

                WcfBase.FuncSetWcf.Invoke(string.Format("{0}://{1}:{2}/", (this.cbWcfType.SelectedValue ?? "net.tcp").ToString(), this.txtServiceIP.Text, this.txtWcfPort.Text));

                var wcfService = Create<JALVIVIK.IWcfService.IAdminWcfService>();

                // The return value is ignored. Any exception from creating the proxy or making the
                // call counts as a failed connection.
                wcfService.GetRecordCount("");

                this.ShowSuccessTip(this, "连接成功！", 1000);
            }
            catch (Exception)
            {
                this.ShowErrorTip(this, "连接失败！(IP或端口不正确)", 1000);
            }
            finally
            {
                // Runs on every exit path, including a failed validation, so the base address
                // always returns to Util.WcfUrl after the test.
                WcfBase.FuncSetWcf.Invoke(Util.WcfUrl);
                this.btnWcfTest.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 测试API接口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApiTest_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.btnApiTest.Enabled = false;

                #region 验证
                if (!this.CheckEmpty(this.txtServiceIP, "请输入" + this.lbServiceIP.Text))
                {
                    return;
                }
                if (!this.CheckEmpty(this.txtApiPort, "请输入" + this.lbApiPort.Text))
                {
                    return;
                }
                #endregion

                #region 参数

                // The test call sends no parameters; only the auth header from GetAuthkey goes
                // along.
                Dictionary<string, object> paramI = new Dictionary<string, object>();


                // 获取验证信息
                Dictionary<string, object> header = RequestAllInOne.GetAuthkey();

                #endregion

                #region 调用

                string url = Path.Combine(string.Format("http://{0}:{1}/", this.txtServiceIP.Text, this.txtApiPort.Text), "api/v1/WeChat/", "Test");

                string result = RequestAllInOne.Execute(url, "get", paramI, header);

                // Any non-empty response body counts as success. An empty body or an exception
                // counts as failure.
                if (!string.IsNullOrEmpty(result))
                {
                    this.ShowSuccessTip(this, "连接成功！", 1000);
                }
                else
                {
                    this.ShowErrorTip(this, "连接失败！(IP或端口不正确)", 1000);
                }
                #endregion

            }
            catch (Exception)
            {
                this.ShowErrorTip(this, "连接失败！(IP或端口不正确)", 1000);
            }
            finally
            {
                this.btnApiTest.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void BtnDisplay_Click(object sender, EventArgs e)
        {
            // Shows or hides both port rows together. They start hidden in the designer.
            this.lbWcfPort.Visible = !this.lbWcfPort.Visible;
            this.txtWcfPort.Visible = !this.txtWcfPort.Visible;
            this.lbApiPort.Visible = !this.lbApiPort.Visible;
            this.txtApiPort.Visible = !this.txtApiPort.Visible;

            // The symbol tracks whether the port rows are shown.
            if (this.txtWcfPort.Visible)
            {
                this.BtnDisplay.Symbol = 61698;
            }
            else
            {
                this.BtnDisplay.Symbol = 61699;

            }
            // Test buttons appear only while their port fields are visible.
            this.btnWcfTest.Visible = this.txtWcfPort.Visible;
            this.btnApiTest.Visible = this.txtApiPort.Visible;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Application.DoEvents below can dispatch another click on this button, so this
                // guard stops a second loop from starting inside the first.
                if (this.testFlag)
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                // Produces "T.MemberState>1 and T.MemberNo='00001'  order by T.AccountTime desc",
                // which is reused on every pass.
                StringBuilder whereString = new StringBuilder("T.MemberState>1");
                whereString.AppendFormat(" and T.{0}='{1}' ", "MemberNo", "00001");
                whereString.Append(" order by T.AccountTime desc");

                long index = 0;
                this.testFlag = true;
                // Repeats until uiButton2_Click clears testFlag. That handler can only run during
                // DoEvents.
                while (this.testFlag)
                {
                    index++;
                    // This handler runs on the UI thread, so the else branch is the usual path.
                    if (this.label1.InvokeRequired)
                    {
                        this.label1.Invoke(new MethodInvoker(() =>
                        {
                            this.label1.Text = string.Format("执行次数：{0}", index);
                        }));
                    }
                    else
                    {
                        this.label1.Text = string.Format("执行次数：{0}", index);

                    }

                    // A new proxy is created for each pass and the returned table is discarded.
                    var dataTable = this.Create<JALVIVIK.IWcfService.IMemberWcfService>().GetDataTable(whereString.ToString(), "");

                    // Processes pending UI messages so the counter repaints and the stop click can
                    // clear testFlag. Without it the loop could not end normally.
                    Application.DoEvents();
                }


            }
            catch (Exception ex)
            {
                // Resets the flag so the loop can be started again after a failure.
                this.testFlag = false;
                this.ShowException(this, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // The loop notices this only after the current GetDataTable call returns and DoEvents
            // runs.
            this.testFlag = false;
        }

    }
}
