/*
 * Base form for the client's windows, bundling what most forms need. Service proxies come from
 * WcfBase.FuncCreate through Create. The log, dictionary and settings helpers all go through such
 * proxies, with a new call on every use. The permission helpers append SQL WHERE fragments to a
 * caller's StringBuilder based on CurrentUser.UserModel, adding " and" only when text is already
 * present. The rest covers combo-box binding, export to xls/xlsx/pdf, report printing, IC card
 * issuer settings, and loading files, images and icons from the program directory.
 */
using JALVIVIK.Common;
using JALVIVIK.Exporting;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using Sunny.UI;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinUtils
{
    /// <summary>
    /// 窗体基类：服务调用、日志、数据绑定、权限条件、导出与打印
    /// </summary>
    public class FrmBase : UIForm, IMyException
    {
        /// <summary>
        /// 通知调用者刷新列表
        /// </summary>
        public event EventHandler RefreshGrid;

        public FrmBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体数据初始化；由打开窗体者在显示前调用
        /// </summary>
        public virtual void Initialize()
        {
        }

        /// <summary>
        /// 触发刷新列表事件
        /// </summary>
        protected virtual void OnRefreshGrid(object sender, EventArgs e)
        {
            // With no subscribers nothing happens.
            RefreshGrid?.Invoke(sender, e);
        }

        public T Create<T>()
        {
            // FuncCreate must be assigned before any form creates a service. If the returned
            // object is not a T, the cast throws InvalidCastException.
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
        /// <param name="logObj">日志对象</param>
        protected bool WriteLog(string logType, string logContent, int logNature = 1, string logObj = "")
        {
            // The model is built by Util.LogModel. The return value is whatever the log service's
            // Insert reports.
            return Create<ILogWcfService>().Insert(Util.LogModel(logType, logContent, logNature, logObj));
        }

        /// <summary>
        /// 根据节点获取数据字典ID；无此节点时为空字符串
        /// </summary>
        protected string GetDataDictionaryID(int node)
        {
            // Loads the whole dictionary for the user's merchant, using an empty ID when nobody is
            // logged in, and takes the first entry with a matching Node.
            DataDictionary_Info model = Create<IDataDictionaryWcfService>().GetDataDictionary(CurrentUser.UserModel?.MerchantID ?? "").FirstOrDefault(a => a.Node == node);
            return model == null ? string.Empty : model.ID;
        }

        /// <summary>
        /// 系统设置；每次读取都调用服务
        /// </summary>
        protected SysParameters SysParameters => Create<ISystemConfigWcfService>().GetSysParameters(CurrentUser.UserModel?.MerchantID ?? "");

        #region 常用处理
        /// <summary>
        /// 弹出询问框
        /// </summary>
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
        /// 弹出异常消息框（先关闭等待框）
        /// </summary>
        public virtual void ShowException(object sender, Exception ex)
        {
            // The wait form is hidden first so it does not stay open behind the error.
            HideWaitForm();
            Util.ShowException(sender, ex);
        }
        #endregion

        #region 绑定数据到UI
        protected void BindingDataToComboBox(UIComboBox cb, DataTable dataSource, string valueFiled, string displayMember)
        {
            Util.BindingDataToComboBox(cb, dataSource, valueFiled, displayMember);
        }
        protected void BindingDataToComboBox(UIComboBox cb, IEnumerable dataSource, string valueFiled, string displayMember)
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

        #region 权限条件
        /// <summary>
        /// 按操作员权限追加条件：1 仅本人操作的记录；2 本区域及下级区域；3 仅本区域
        /// </summary>
        protected StringBuilder GetPermissionsList(StringBuilder builder, string userID = "")
        {
            CurrentUser user = CurrentUser.UserModel;
            // A null user matches no branch, so only the userID argument can add a clause.
            if (user?.PermissionsType == 1)
            {
                // Type 1 replaces any userID argument with the current user's ID.
                userID = user.UserID;
            }
            else if (user?.PermissionsType == 2)
            {
                // Looks up the user's business and its descendants. An empty result adds no
                // business clause at all.
                string ids = TreeIDs(Create<IBusinessWcfService>().GetListTree("ID,Node,ParentNode", "Business_Info", $"ID='{Quote(user.BusinessID)}'", "Node", "ParentNode"));
                if (ids.Length > 0) builder.AppendFormat("{0} T.BusinessID in ({1})", And(builder), ids);
            }
            else if (user?.PermissionsType == 3)
            {
                // Example: "t.IsEnabled=1" with BusinessID B1 becomes "t.IsEnabled=1 and
                // T.BusinessID = 'B1' ".
                builder.AppendFormat("{0} T.BusinessID = '{1}' ", And(builder), Quote(user.BusinessID));
            }
            // The case-sensitive substring check keeps a second ModifyBy clause out when the
            // caller already filtered on it.
            if (!string.IsNullOrEmpty(userID) && !builder.ToString().Contains("T.ModifyBy"))
            {
                builder.AppendFormat("{0} T.ModifyBy='{1}'", And(builder), Quote(userID));
            }
            return builder;
        }

        /// <summary>
        /// qfield 限定为组织 orgID 及其下级；orgID 为空时从根组织（Node=1）起
        /// </summary>
        protected StringBuilder GetPermissionsListByOrg(StringBuilder builder, string orgID, string qfield)
        {
            // An empty orgID starts the tree from the root organization (Node=1) rather than from
            // one ID.
            string where = string.IsNullOrEmpty(orgID) ? "Node=1" : $"ID='{Quote(orgID)}'";
            // An empty tree adds nothing, so qfield stays unrestricted.
            AppendIn(builder, qfield, TreeIDs(Create<IOrgWcfService>().GetListTree("ID,Node,ParentNode", "Org_Info", where, "Node", "ParentNode")));
            return builder;
        }

        /// <summary>
        /// 按组织权限追加条件：1 仅本人；2 组织 orgID（空则本人组织）及下级；3 仅本人组织
        /// </summary>
        protected StringBuilder GetPermissionsListByOrgAuth(StringBuilder builder, string orgID, string qfield, string userID = "", string userField = "")
        {
            CurrentUser user = CurrentUser.UserModel;
            if (user?.PermissionsType == 1)
            {
                userID = user.UserID;
            }
            else if (user?.PermissionsType == 2)
            {
                if (string.IsNullOrEmpty(orgID)) orgID = user.OrgID;
                string ids = TreeIDs(Create<IOrgWcfService>().GetListTree("ID,Node,ParentNode", "Org_Info", $"ID='{Quote(orgID)}'", "Node", "ParentNode"));
                // When the tree lookup returns nothing but an org ID is known, the code falls back
                // to plain equality on that ID.
                if (ids.Length > 0) AppendIn(builder, qfield, ids);
                else if (!string.IsNullOrEmpty(orgID)) builder.AppendFormat("{0} {1} = '{2}'", And(builder), qfield, Quote(orgID));
            }
            else if (user?.PermissionsType == 3)
            {
                builder.AppendFormat("{0} {1} = '{2}'", And(builder), qfield, Quote(user.OrgID));
            }
            // Needs both a user ID and a column name, and skips the clause when the builder
            // already mentions that column.
            if (!string.IsNullOrEmpty(userID) && !string.IsNullOrEmpty(userField) && !builder.ToString().Contains(userField))
            {
                builder.AppendFormat("{0} {1} = '{2}'", And(builder), userField, Quote(userID));
            }
            return builder;
        }

        /// <summary>
        /// Only the first clause goes without " and". On an empty builder the clause starts with a
        /// single space.
        /// </summary>
        private static string And(StringBuilder builder) => builder.Length > 0 ? " and" : "";

        /// <summary>
        /// Doubles single quotes so values stay inside SQL literals. Null passes through and
        /// formats as empty.
        /// </summary>
        private static string Quote(string value) => value?.Replace("'", "''");

        /// <summary>
        /// 树查询结果的ID列表：'id1','id2'
        /// </summary>
        private static string TreeIDs(DataTable dt)
        {
            // Each row's ID is quoted and joined, so rows a and b give 'a','b'. A null table gives
            // "".
            return dt == null ? "" : string.Join(",", dt.Rows.Cast<DataRow>().Select(dr => $"'{Quote(dr["ID"].ToString())}'"));
        }

        private static void AppendIn(StringBuilder builder, string qfield, string ids)
        {
            if (ids.Length == 0) return;
            // The IDs already carry quotes, so one ID becomes "qfield = 'a'" and several become
            // "qfield in ('a','b')".
            if (ids.Contains(',')) builder.AppendFormat("{0} {1} in ({2})", And(builder), qfield, ids);
            else builder.AppendFormat("{0} {1} = {2}", And(builder), qfield, ids);
        }
        #endregion

        #region 导出与打印
        /// <summary>
        /// 导出数据到xls、xlsx或pdf文件
        /// </summary>
        /// <param name="dt">要导出的数据</param>
        /// <param name="chname">中文标题</param>
        /// <param name="enname">英文标题（文件名）</param>
        /// <param name="fileType">文件类型(xls/xlsx/pdf)</param>
        /// <param name="maintitle">主标题</param>
        /// <param name="toptitle">表头标题</param>
        protected void LoadingDataToFile(DataTable dt, string chname, string enname, string fileType, string maintitle = "", string toptitle = "", string foottitle = "")
        {
            // Missing names fall back to "1" so the file name and titles are never empty.
            if (string.IsNullOrEmpty(chname)) chname = "1";
            if (string.IsNullOrEmpty(enname)) enname = "1";
            // Empty data shows a warning and returns before the save dialog opens.
            if (dt == null || dt.Rows.Count == 0)
            {
                ShowWarningTip(this, $"导出{chname}失败!【无数据】", 1000);
                return;
            }
            // Renames the column on the caller's own table, so it stays renamed after the export.
            if (dt.Columns.Contains("ROWNUMBER")) dt.Columns["ROWNUMBER"].ColumnName = "序号";
            // An empty type defaults to xls. The value is lowercased so the switch below matches
            // "XLSX" too.
            fileType = string.IsNullOrEmpty(fileType) ? "xls" : fileType.Trim().ToLower();
            SaveFileDialog dialog = new SaveFileDialog { Title = "导出数据到文件", FileName = $"{enname}.{fileType}", Filter = $"{fileType}|*.{fileType}" };
            if (dialog.ShowDialog() == DialogResult.Cancel) return;
            try
            {
                bool result = false;
                // Any other type leaves result false and shows the failure tip.
                switch (fileType)
                {
                    case "xls": result = ExcelHelper.ExportDTtoExcel2003(dt, chname, toptitle, dialog.FileName); break;
                    case "xlsx": result = ExcelHelper.ExportDtToExcel(dt, chname, toptitle, dialog.FileName); break;
                    case "pdf":
                        // The default PDF footer names the current user as table maker and leaves
                        // the two reviewer fields blank.
                        if (string.IsNullOrEmpty(foottitle)) foottitle = $"制表人：{CurrentUser.UserModel?.UserName}|初核人： |核准人： ";
                        result = new PdfTable().WritePDF(dialog.FileName, dt, enname, chname, "", "", maintitle, toptitle, foottitle);
                        break;
                }
                if (result) ShowSuccessTip(this, $"导出{chname}成功!", 1000);
                else ShowWarningTip(this, $"导出{chname}失败!", 1000);
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
            }
        }

        /// <summary>
        /// 打印报表（printFileType 为 "1" 时预览，否则直接打印）
        /// </summary>
        protected void PrintReport(string printFileTemplate, string printFileType, DataTable dt, System.Collections.Generic.Dictionary<string, string> dicSource)
        {
            Util.PrintReport(printFileTemplate, printFileType, dt, dicSource, this);
        }

        protected void DesignReport(string printFileTemplate)
        {
            try
            {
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
            // Read once into a local, since every access of the property calls the service.
            SysParameters sys = SysParameters;
            // The port comes from app settings with a default of "1". Convert.ToByte throws for
            // text outside 0–255.
            XFCardFactory.COMPort = Convert.ToByte(SysHelper.GetAppSettingsValue("COMPort", "1"));
            // When no settings come back, sector 10 and a fixed default key are used.
            XFCardFactory.AreaNO = Convert.ToByte(sys?.PubSector ?? 10);
            XFCardFactory.Password = sys?.sKeyA ?? "FFFFFFFFFFFF";
        }
        #endregion

        #region 资源文件
        /// <summary>
        /// 读取程序目录下的文件内容；文件不存在时为 null
        /// </summary>
        /// <param name="fileName">相对路径，如 images\logo.png</param>
        public static byte[] GetFile(string fileName)
        {
            // Backslashes become the platform separator before joining with the base directory. A
            // missing file gives null.
            string path = Path.Combine(SysHelper.BaseDirectory, fileName.Replace('\\', Path.DirectorySeparatorChar));
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        /// <summary>
        /// 由文件内容创建图片；内容为空时为 null
        /// </summary>
        public static Image GetResourcesImage(byte[] data)
        {
            if (data == null || data.Length == 0) return null;
            using (MemoryStream ms = new MemoryStream(data))
            {
                return new Bitmap(ms);
            }
        }

        /// <summary>
        /// 由图片生成图标
        /// </summary>
        /// <param name="image">图片；为 null 时返回 null</param>
        /// <param name="size">图标边长</param>
        /// <param name="keepAspectRatio">是否保持宽高比（居中留白）</param>
        public static Icon MakeIcon(Image image, int size, bool keepAspectRatio = false)
        {
            if (image == null) return null;
            using (Bitmap square = new Bitmap(size, size))
            {
                using (Graphics g = Graphics.FromImage(square))
                {
                    int w = size, h = size;
                    // A square image, or keepAspectRatio false, keeps w and h at size, so the
                    // image is stretched to fill.
                    if (keepAspectRatio && image.Width != image.Height)
                    {
                        // Example: a 200×100 image at size 32 gives h = 32*100/200 = 16 and w =
                        // 32, drawn at (0,8). Integer division drops remainders.
                        if (image.Width > image.Height) h = size * image.Height / image.Width;
                        else w = size * image.Width / image.Height;
                    }
                    // Offsets centre the scaled image and leave the unused strips of the square
                    // blank.
                    g.DrawImage(image, (size - w) / 2, (size - h) / 2, w, h);
                }
                return Icon.FromHandle(square.GetHicon());
            }
        }
        #endregion

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // FrmBase
            // 
            AutoScaleDimensions = new SizeF(10F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Name = "FrmBase";
            Text = "FrmBase";
            ResumeLayout(false);
        }
    }
}
