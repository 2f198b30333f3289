/*
 * Collects terminal search conditions and turns them into a filter for the caller's grid. The
 * constructor fills the terminal-type list from the data dictionary and the business-outlet tree
 * from enabled outlets. The OK handler adds one condition for each filled-in field to a
 * where-clause string, passes it to OnRefreshGrid, then closes the dialog.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace JALVIVIK.WinForms
{
    public partial class FrmTerminalSettingFilter : JALVIVIK.WinUtils.FrmConfirm
    {

        public FrmTerminalSettingFilter() {
            InitializeComponent();
            this.SaveAndContinue = false;
            this.Text = "条件过滤";

            // The leading entry has an empty ID, so choosing it leaves the type condition out.
            var dataList = new System.Collections.Generic.List<DataDictionary_Info>() {
                new DataDictionary_Info(){ ID="", DictionaryContent="全部" },
            };
            // Only dictionary rows with ParentNode 1 are kept, ordered by Node; with no user or
            // MerchantID, "" is passed.
            dataList.AddRange(Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "").Where(a => a.ParentNode == 1).OrderBy(o => o.Node).ToList());

            // A null SysParameters or any flag value other than 1 takes the else branch.
            if (SysParameters?.IsUseWaterDevice == 1) { //是否启用水控模式
                this.BindingDataToComboBox(cbTerminalType, dataList, "ID", "DictionaryContent");
            } else {
                //终端类型不包含水控机
                this.BindingDataToComboBox(cbTerminalType, dataList.Where(a => a.Node != 51).ToList(), "ID", "DictionaryContent");
            }
            // Index 0 is the "全部" entry, so by default no terminal-type condition is added.
            cbTerminalType.SelectedIndex = 0;


            //绑定营业网点
            this.BindingDataToComboBox(this.cbtBusinessID, Create<IBusinessWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,BusinessName,Node,ParentNode"),
                                    "ID", "BusinessName", "Node", "ParentNode");
            this.cbtBusinessID.SelectedNode = this.cbtBusinessID.Nodes[0];//默认总部
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOK_Click(object sender, EventArgs e) {
            try {
                // Seeding with "1=1" lets every condition be appended as an " and …" clause; if
                // every field is empty, the filter stays "1=1".
                StringBuilder strWhere = new StringBuilder("1=1");

                if (!string.IsNullOrEmpty(txtTerminalCode.Text)) {
                    // Single quotes are doubled inside the literal, e.g. O'Neil becomes O''Neil.
                    strWhere.AppendFormat("and t.TerminalCode='{0}'", this.txtTerminalCode.Text.Replace("'", "''"));
                }

                if (!string.IsNullOrEmpty(txtTerminalNo.Text)) {
                    strWhere.AppendFormat(" and t.TerminalNo='{0}'", txtTerminalNo.Text.Replace("'", "''"));
                }

                if (!string.IsNullOrEmpty(txtTerminalName.Text)) {
                    strWhere.AppendFormat(" and t.TerminalName='{0}'", txtTerminalName.Text.Replace("'", "''"));
                }

                if (cbTerminalType.SelectedValue.IsNullOrEmptyEx() == false) {
                    strWhere.AppendFormat(" and t.TerminalType='{0}'", cbTerminalType.SelectedValue.ToStringEx());
                }

                // The outlet condition needs the checkbox ticked and a non-empty Tag on the
                // selected node; a null SelectedNode skips it.
                if (this.CheckBoxBusinessID.Checked && this.cbtBusinessID.SelectedNode?.Tag.IsNullOrEmptyEx() == false) {//营业网点
                    strWhere.AppendFormat(" and t.BusinessID='{0}'", this.cbtBusinessID.SelectedNode.Tag.ToStringEx());
                }

                this.OnRefreshGrid(strWhere, e);
                this.Close();

            } catch (Exception ex) {
                // On an exception the dialog stays open, because Close is not reached.
                this.ShowException(this, ex);

            }
        }
    }
}
