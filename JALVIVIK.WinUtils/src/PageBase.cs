/*
 * Base page for the WinForms screens, built on the Sunny.UI page. It gives them one place for
 * service access, logging, dialogs and exports. Every service call goes through Create, which
 * hands the interface type to WcfBase.FuncCreate, and most lookups are scoped by the current
 * user's MerchantID, or by an empty string when no user is logged in. The permission helpers take
 * a caller-owned StringBuilder of SQL WHERE text and append clauses to it, joining them with "
 * and" whenever the builder already holds text. The system-parameter properties run a fresh
 * service call on each read and are not cached.
 */
using JALVIVIK.Common;
using JALVIVIK.Exporting;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinUtils
{
    public class PageBase : UIPage
    {
        public MainBase FrameBase;
        public StringBuilder queryWhere = new StringBuilder();
        public PageBase()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体数据初始化
        /// </summary>
        public virtual void InitializeData()
        {
        }

        /// <summary>
        /// Resolves a service proxy by its interface type; the cast throws if the factory returns
        /// an object that is not a T.
        /// </summary>
        public T Create<T>()
        {
            return (T)WcfBase.FuncCreate(typeof(T));
        }
        public object Create(Type type)
        {
            return WcfBase.FuncCreate(type);
        }
        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="logType">日志类型</param>
        /// <param name="logContent">日志内容</param>
        /// <param name="logNature">日志性质(默认:1;系统:0;程序:1)</param>
        /// <param name="logObj">日志对象;(网关:机器Mac地址;ID卡:用户姓名IC卡号;窗口:窗口名称)</param>
        protected bool WriteLog(string logType, string logContent, int logNature = 1, string logObj = "")
        {
            // Builds the log record through Util.LogModel and returns the service's Insert result
            // unchanged.
            return this.Create<ILogWcfService>().Insert(Util.LogModel(logType, logContent, logNature, logObj));
        }

        protected bool WriteLogList(List<Log_Info> modelList, string msg = "")
        {
            // When msg is given, it is appended after a "。" to every record's LogContent; this
            // changes the caller's objects before the batch insert.
            if (!string.IsNullOrEmpty(msg))
            {
                foreach (var model in modelList)
                {
                    model.LogContent += "。" + msg;
                }
            }
            return this.Create<ILogWcfService>().InsertList(modelList);
        }

        /// <summary>
        /// 根据节点获取数据字典ID
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        protected string GetDataDictionaryID(int node)
        {
            // Loads the merchant's whole dictionary and takes the first entry whose Node matches;
            // if no entry matches, the method returns an empty string rather than null.
            DataDictionary_Info model = (this.Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "")).FirstOrDefault(a => a.Node == node);
            return model == null ? string.Empty : model.ID;
        }

        protected SysParameters SysParameters
        {
            get
            {
                // Each read of this property makes a new service call, so a caller that reads it
                // several times in a row makes several round trips.
                return this.Create<ISystemConfigWcfService>().GetSysParameters(CurrentUser.UserModel?.MerchantID ?? "");//获取系统设置
            }
        }

        protected PayParameters PayParameters
        {
            get
            {
                return this.Create<ISystemConfigWcfService>().GetPayParameters(CurrentUser.UserModel?.MerchantID ?? "");//获取系统设置				
            }
        }

        protected DateTime QueryStartDate
        {
            get
            {
                // Abs and the zero check keep the day count at 1 or more; a missing parameter also
                // gives 1.
                int querydays = Math.Abs(SysParameters?.QueryDays ?? 1);
                if (querydays == 0) querydays = 1;
                DateTime beginTime = DateTime.Now;
                // Counts today as day one. With QueryDays = 7 the start is today minus 6 days;
                // with 1 it is today.
                beginTime = beginTime.AddDays(-(querydays - 1));
                // Formatting to a date-only string and parsing it back drops the time, giving
                // midnight of the start day.
                return DateTime.Parse(beginTime.ToString("yyyy-MM-dd"));
            }
        }
        protected DateTime QueryEndDate
        {
            get
            {
                // Gives the last second of today, so with QueryStartDate the range covers whole
                // days.
                return DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
            }
        }

        /// <summary>
        /// Appends the data-visibility filter for the current user's PermissionsType. Type 1 limits
        /// rows to what the user changed, type 2 to the business IDs returned for the user's
        /// business, and type 3 to the user's own business. Any other type adds nothing unless
        /// userID was given.
        /// </summary>
        protected StringBuilder GetPermissionsList(StringBuilder builder, string userID = "")
        {
            if (CurrentUser.UserModel?.PermissionsType == 1)
            {
                // For type 1 this replaces any userID the caller passed with the logged-in user's
                // ID.
                userID = CurrentUser.UserModel?.UserID;
            }
            else if (CurrentUser.UserModel?.PermissionsType == 2)
            {
                // Single quotes are doubled because the ID is embedded directly in the SQL
                // literal.
                DataTable dt = this.Create<IBusinessWcfService>()
                .GetListTree("ID,Node,ParentNode", "Business_Info", $"ID='{CurrentUser.UserModel?.BusinessID?.Replace("'", "''")}'", "Node", "ParentNode");
                StringBuilder sendlist = new StringBuilder();
                foreach (DataRow dr in dt?.Rows)
                {
                    // Collects each returned ID as a quoted item, e.g. 'A','B', for the IN list
                    // below.
                    sendlist.AppendFormat("'{0}',", dr["ID"]);
                }
                if (sendlist.Length > 0)
                {
                    // If no rows came back, nothing is appended, so type 2 then puts no business
                    // limit on the query.
                    builder.AppendFormat("{0} T.BusinessID in ({1})", (builder.Length > 0 ? " and" : ""), sendlist.ToString().TrimEnd(','));
                }
            }
            else if (CurrentUser.UserModel?.PermissionsType == 3)
            {
                // Example: with an empty builder and business B1, this yields " T.BusinessID =
                // 'B1' ".
                builder.AppendFormat("{0} T.BusinessID = '{1}' ", (builder.Length > 0 ? " and" : ""), CurrentUser.UserModel?.BusinessID?.Replace("'", "''"));
            }
            // The Contains check keeps a second ModifyBy clause out when the builder already
            // filters on T.ModifyBy. Example: after the type 3 clause, userID u1 adds " and
            // T.ModifyBy='u1'".
            if (!string.IsNullOrEmpty(userID) && !builder.ToString().Contains("T.ModifyBy"))
            {
                builder.AppendFormat("{0} T.ModifyBy='{1}'", (builder.Length > 0 ? " and" : ""), userID.Replace("'", "''"));
            }
            return builder;
        }

        /// <summary>
        /// Limits qfield to the org IDs returned by GetListTree, starting from the given org or
        /// from the Node=1 row when orgID is empty. This helper does not look at the user's
        /// permission type.
        /// </summary>
        protected StringBuilder GetPermissionsListByOrg(StringBuilder builder, string orgID, string qfield)
        {
            string where;
            if (string.IsNullOrEmpty(orgID))
            {
                where = $"Node=1";
            }
            else
            {
                where = $"ID='{orgID.Replace("'", "''")}'";
            }
            DataTable dt = this.Create<IOrgWcfService>().GetListTree("ID,Node,ParentNode", "Org_Info", where, "Node", "ParentNode");
            StringBuilder sendlist = new StringBuilder();
            foreach (DataRow dr in dt?.Rows)
            {
                sendlist.AppendFormat("'{0}',", dr["ID"]);
            }
            if (sendlist.Length > 0)
            {
                string temp = sendlist.ToString().TrimEnd(',');
                // A comma remains only when more than one ID was collected, so a single ID uses
                // "=" and several use "in (...)".
                if (temp.Contains(','))
                {
                    builder.AppendFormat("{0} {1} in ({2})", (builder.Length > 0 ? " and" : ""), qfield, temp);
                }
                else
                {
                    // temp already carries its quotes here, e.g. qfield = 'X'.
                    builder.AppendFormat("{0} {1} = {2}", (builder.Length > 0 ? " and" : ""), qfield, temp);
                }

            }
            return builder;
        }


        /// <summary>
        /// Org-based version of GetPermissionsList. The column names are passed in by the caller,
        /// and the user filter is applied only when both userID and userField are non-empty.
        /// </summary>
        protected StringBuilder GetPermissionsListByOrgAuth(StringBuilder builder, string orgID, string qfield, string userID = "", string userField = "")
        {
            if (CurrentUser.UserModel?.PermissionsType == 1)
            {
                userID = CurrentUser.UserModel?.UserID;
            }
            else if (CurrentUser.UserModel?.PermissionsType == 2)
            {
                if (string.IsNullOrEmpty(orgID))
                {
                    // For type 2 an empty orgID falls back to the user's own org before the
                    // lookup.
                    orgID = CurrentUser.UserModel?.OrgID;
                }
                DataTable dt = this.Create<IOrgWcfService>().GetListTree("ID,Node,ParentNode", "Org_Info", $"ID='{orgID?.Replace("'", "''")}'", "Node", "ParentNode");
                StringBuilder sendlist = new StringBuilder();
                foreach (DataRow dr in dt?.Rows)
                {
                    sendlist.AppendFormat("'{0}',", dr["ID"]);
                }
                if (sendlist.Length > 0)
                {
                    string temp = sendlist.ToString().TrimEnd(',');
                    if (temp.Contains(','))
                    {
                        builder.AppendFormat("{0} {1} in ({2})", (builder.Length > 0 ? " and" : ""), qfield, temp);
                    }
                    else
                    {
                        builder.AppendFormat("{0} {1} = {2}", (builder.Length > 0 ? " and" : ""), qfield, temp);
                    }
                }
                else if (!string.IsNullOrEmpty(orgID))
                {
                    // If the lookup returns no rows but an org ID is known, the filter falls back
                    // to an exact match on that org.
                    builder.AppendFormat("{0} {1} = '{2}'", (builder.Length > 0 ? " and" : ""), qfield, orgID.Replace("'", "''"));
                }
            }
            else if (CurrentUser.UserModel?.PermissionsType == 3)
            {
                builder.AppendFormat("{0} {1} = '{2}'", (builder.Length > 0 ? " and" : ""), qfield, CurrentUser.UserModel?.OrgID?.Replace("'", "''"));
            }
            // The duplicate check looks for the field name anywhere in the builder's text, not
            // only as a column.
            if (!string.IsNullOrEmpty(userID) && !string.IsNullOrEmpty(userField) && !builder.ToString().Contains(userField))
            {
                builder.AppendFormat("{0} {1} = '{2}'", (builder.Length > 0 ? " and" : ""), userField, userID.Replace("'", "''"));
            }
            return builder;
        }
        #region 常用处理
        /// <summary>
        /// 弹出询问框
        /// </summary>
        /// <param name="sender">调用对象</param>
        /// <param name="msg">询问内容</param>
        public virtual bool QueryMessage(object sender, string msg)
        {
            return Util.QueryMessage(sender, msg);
        }

        /// <summary>
        /// 弹出提示框
        /// </summary>
        public virtual void ShowMessage(object sender, string msg)
        {
            Util.ShowMessage(sender, msg);
        }
        /// <summary>
        /// 弹出异常消息框
        /// </summary>
        public virtual void ShowException(object sender, Exception ex)
        {
            // HideWaitForm is queued to the UI thread through BeginInvoke. The error dialog is
            // then shown without waiting for the wait form to close.
            BeginInvoke(new MethodInvoker(delegate ()
            {
                HideWaitForm();
            }));
            Util.ShowException(sender, ex);
        }
        #endregion

        #region 绑定数据到UI
        protected void BindingDataToComboBox(UIComboBox cb, DataTable dataSource, string valueFiled, string displayMember)
        {
            Util.BindingDataToComboBox(cb, dataSource, valueFiled, displayMember);
        }
        protected void BindingDataToComboBox(UIComboBox cb, IEnumerable dataSource, string valueFiled = "Key", string displayMember = "Value")
        {
            Util.BindingDataToComboBox(cb, dataSource, valueFiled, displayMember);
        }
        protected void BindingDataToComboBox(UIComboTreeView cb, DataTable dataSource, string valueFiled, string displayMember, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            Util.BindingDataToComboBox(cb, dataSource, valueFiled, displayMember, nodeName, parentNodeName);
        }
        protected void SelectComboTreeNode(UIComboTreeView cb, string text)
        {
            Util.SelectComboTreeNode(cb, text);
        }
        #endregion

        #region 导出数据到文件
        /// <summary>
        /// 导出数据到xls或xlsx或pdf文件
        /// </summary>
        /// <param name="dt">要导出的数据</param>
        /// <param name="chname">中文标题</param>
        /// <param name="enname">英文标题</param>
        /// <param name="fileType">文件类型(xls/xlsx/pdf)</param>
        /// <param name="toptitle">表头标题</param>
        protected void LoadingDataToFile(DataTable dt, string chname, string enname, string fileType, string maintitle = "", string toptitle = "", string foortitle = "")
        {
            // Empty titles fall back to "1" so that the file name and messages are never blank.
            if (string.IsNullOrEmpty(chname)) chname = "1";
            if (string.IsNullOrEmpty(enname)) enname = "1";
            // An empty or null table gives a one-second warning and returns before any dialog
            // opens.
            if (dt == null || dt.Rows.Count == 0)
            {
                ShowWarningTip(this, $"导出{chname}失败!【无数据】", 1000);
                return;
            }
            //设置列标题 
            if (dt.Columns.Contains("ROWNUMBER"))
            {
                // This renames the column in the caller's own table, and the change remains after
                // the export.
                dt.Columns["ROWNUMBER"].ColumnName = "序号";
            }

            // A null fileType defaults to xls. For example, "xlsx" gives the filter "xlsx|*.xlsx"
            // and the suggested name "enname.xlsx".
            SaveFileDialog saveFileDialog = new SaveFileDialog()
            {
                Title = "导出数据到文件",
                FileName = $"{enname}.{fileType ?? "xls"}",
                Filter = $"{fileType ?? "xls"}|*.{fileType ?? "xls"}"
            };
            DialogResult result = saveFileDialog.ShowDialog();
            // Cancelling the dialog returns silently; any other result goes on to the export.
            if (result == DialogResult.Cancel) { return; }
            string filePath = saveFileDialog.FileName;
            try
            {
                bool blResult = false;
                // The type is trimmed and lower-cased before matching. An unrecognised type skips
                // every case, leaves blResult false, and shows the failure tip.
                switch ((fileType ?? "xls").Trim().ToLower())
                {
                    case "xls":
                        blResult = ExcelHelper.ExportDTtoExcel2003(dt, chname, toptitle, filePath);
                        break;
                    case "xlsx":
                        blResult = ExcelHelper.ExportDtToExcel(dt, chname, toptitle, filePath);
                        break;
                    case "pdf":
                        if (string.IsNullOrEmpty(foortitle))
                        {
                            // For PDF the default footer puts the current user's name in the first
                            // of three pipe-separated signature fields.
                            foortitle = $"制表人：{CurrentUser.UserModel?.UserName}|初核人： |核准人： ";
                        }
                        blResult = new PdfTable().WritePDF(filePath, dt, enname, chname, "", "", maintitle, toptitle, foortitle);
                        break;
                }
                if (blResult)
                {
                    ShowSuccessTip(this, $"导出{chname}成功!", 1000);
                }
                else
                {
                    ShowWarningTip(this, $"导出{chname}失败!", 1000);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the export helpers are shown in the dialog, not passed up to the
                // caller.
                ShowException(this, ex);
            }
        }
        #endregion

        #region 报表打印
        /// <summary>
        /// 打印报表
        /// </summary>
        /// <param name="printFileTemplate">模板文件</param>
        /// <param name="printFileType">模板类型</param>
        /// <param name="dt">数据源</param>
        /// <param name="dicSource">用于修改列名(key:原列名，value：修改后的列名)，同时切割多余列，如果为null或空不做修改</param>
        protected void PrintReport(string printFileTemplate, string printFileType, DataTable dt, Dictionary<string, string> dicSource)
        {
            Util.PrintReport(printFileTemplate, printFileType, dt, dicSource, this);
        }
        protected void DesignReport(string printFileTemplate)
        {
            try
            {
                // Errors from the designer are caught and shown through ShowException, which also
                // hides the wait form.
                Util.DesignReport(printFileTemplate);
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
            }
        }

        #endregion

        #region IC卡发行器（鑫方盛）操作
        /// <summary>
        /// 初始化IC卡发行器控件配置
        /// </summary>
        protected void SetXFCardFactoryParameters()
        {
            /// COM口（1：COM1，2：COM2，3：COM3，4：COM4）
            XFCardFactory.COMPort = Convert.ToByte(SysHelper.GetAppSettingsValue("COMPort", "1"));
            /// 区块号（10、11、12）
            XFCardFactory.AreaNO = Convert.ToByte(SysParameters?.PubSector ?? 10);
            // 密码
            XFCardFactory.Password = SysParameters?.sKeyA ?? "FFFFFFFFFFFF";
        }
        #endregion

        #region 餐次集合
        /// <summary>
        /// Returns the four meal periods, keyed "0" to "3".
        /// </summary>
        protected IList<KeyValuePair<string, string>> MealTypeList
        {
            get
            {
                OrderingMealsSet_Info model = null;
                try
                {
                    // A failed service call is swallowed, and model then stays null.
                    model = this.Create<IOrderingMealsSetWcfService>().GetModel("");
                }
                catch (Exception)
                {
                }
                // Each name comes from the configured set when there is one; otherwise the
                // built-in default for that slot is used.
                return new List<KeyValuePair<string, string>>() {
                                                        new KeyValuePair<string, string>("0",model?.PeriodNameFirst??"早餐"),
                                                        new KeyValuePair<string, string>("1",model?.PeriodNameSecond??"午餐"),
                                                        new KeyValuePair<string, string>("2",model?.PeriodNameThird??"晚餐"),
                                                        new KeyValuePair<string, string>("3",model?.PeriodNameFourth??"宵夜")
                };
            }
        }
        #endregion

        #region Component Designer generated code
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container only on an explicit dispose, then lets
            // UIPage release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        ///<summary> 
        ///Required method for Designer support - do not modify 
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "PageBase";
        }
        #endregion

    }
}
