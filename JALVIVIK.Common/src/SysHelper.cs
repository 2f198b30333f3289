/*
 * Collects process-wide helpers: order numbers built from a timestamp and a shared counter, local
 * address lookup, appSettings read and write, image and Base64 conversion, and DataTable filtering
 * and tree walking. Settings written to the program's own config file are also kept in
 * savedSettings, and GetAppSettingsValue checks that map before ConfigurationManager, so a value
 * saved in this process is visible at once. The filter and tree helpers copy matching rows into a
 * Clone of the source table, so the result has the same columns and the source is left unchanged.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 系统帮助类：配置、编号、图片、树形数据等
    /// </summary>
    public static class SysHelper
    {
        /// <summary>
        /// 系统密钥（3DES加密及密码摘要使用，固定值，改动后已存数据无法校验）
        /// </summary>
        private const string SysKey = "JALVIVIK@CampusCard";

        /// <summary>
        /// Shared by every thread and changed only through Interlocked, so concurrent calls each
        /// get a distinct count.
        /// </summary>
        private static int orderSeq;

        /// <summary>
        /// 本进程写入程序配置文件的 appSettings 值（已加载的配置不会自动重读）
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> savedSettings = new ConcurrentDictionary<string, string>();

        #region 基础
        /// <summary>
        /// 程序所在目录
        /// </summary>
        public static string BaseDirectory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// 获取系统密钥
        /// </summary>
        public static string GetKey()
        {
            return SysKey;
        }

        /// <summary>
        /// 新GUID（36位，含连字符）
        /// </summary>
        public static string GetNewGuid()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 当前时间按格式取整（如精确到秒或毫秒）
        /// </summary>
        public static DateTime DateTimeFormat(string format = "yyyy-MM-dd HH:mm:ss")
        {
            // Formatting and parsing back drops every part the format does not show; with the
            // default format 10:15:30.789 becomes 10:15:30.000. The format must be one ParseExact
            // can read back.
            return DateTime.ParseExact(DateTime.Now.ToString(format, CultureInfo.InvariantCulture), format, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 生成订单号：前缀 + 时间(yyyyMMddHHmmssfff) + 4位序号
        /// </summary>
        public static string CreateOrderNo(string prefix = "")
        {
            // Only the last four digits of the counter are kept, so numbers made in the same
            // millisecond stay distinct only while fewer than 10000 calls separate them.
            int seq = Interlocked.Increment(ref orderSeq) % 10000;
            // E.g. prefix "P" and counter 12 give "P", then 17 timestamp digits, then "0012".
            return string.Format("{0}{1:yyyyMMddHHmmssfff}{2:D4}", prefix, DateTime.Now, seq);
        }

        /// <summary>
        /// 本机IP：指定远端地址时取与其通信的本地地址，否则取第一个IPv4地址
        /// </summary>
        public static IPAddress GetLocationIP(string remoteHost = "")
        {
            try
            {
                if (!string.IsNullOrEmpty(remoteHost))
                {
                    using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    {
                        // Connecting a UDP socket sends no packet; it only makes the system pick
                        // the local address that would route to the remote host.
                        socket.Connect(remoteHost, 65530);
                        return ((IPEndPoint)socket.LocalEndPoint).Address;
                    }
                }
                IPAddress ip = Dns.GetHostAddresses(Dns.GetHostName())
                    .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a));
                // With no non-loopback IPv4 address, the loopback address is returned.
                return ip ?? IPAddress.Loopback;
            }
            catch (SocketException)
            {
                // Name resolution or socket failures also fall back to loopback instead of
                // throwing.
                return IPAddress.Loopback;
            }
        }
        #endregion

        #region 配置
        /// <summary>
        /// 读取程序配置 appSettings，键不存在或值为空时返回默认值
        /// </summary>
        public static string GetAppSettingsValue(string key, string defaultValue)
        {
            // Values saved by this process take precedence over the loaded configuration, which
            // may still hold the old value.
            if (!savedSettings.TryGetValue(key, out string value))
            {
                value = ConfigurationManager.AppSettings[key];
            }
            // Empty values are treated like missing keys.
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        /// <summary>
        /// 写入 appSettings（键不存在则添加）；filePath 为空时写当前程序配置文件
        /// </summary>
        public static bool SetAppSettingsValue(string key, string value, string filePath = "")
        {
            try
            {
                Configuration config = string.IsNullOrEmpty(filePath)
                    ? ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None)
                    : ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = filePath }, ConfigurationUserLevel.None);
                ConfigurationHelper.SetAppSetting(config, key, value);
                config.Save(ConfigurationSaveMode.Modified);
                // Reloads the section so later ConfigurationManager reads see the saved value.
                ConfigurationManager.RefreshSection("appSettings");
                // Only writes to the program's own file are mirrored; writing another file leaves
                // this process's reads unaffected.
                if (string.IsNullOrEmpty(filePath)) savedSettings[key] = value;
                return true;
            }
            catch (ConfigurationErrorsException ex)
            {
                // Only configuration errors are logged and reported as false; other exception
                // types reach the caller.
                Log4NetHelper.Error(typeof(SysHelper), "写入配置失败：" + key, ex);
                return false;
            }
        }
        #endregion

        #region 文件与图片
        /// <summary>
        /// 读取文件内容
        /// </summary>
        public static byte[] GetFile(string path)
        {
            // Unlike ImageToBtyes, a missing file throws instead of returning null.
            return File.ReadAllBytes(path);
        }

        /// <summary>
        /// 读取图片文件字节
        /// </summary>
        public static byte[] ImageToBtyes(string path)
        {
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        /// <summary>
        /// 字节转图片（不占用源数据）
        /// </summary>
        public static Image BytesToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            using (MemoryStream ms = new MemoryStream(bytes))
            using (Image image = Image.FromStream(ms))
            {
                // Image.FromStream needs its stream for the image's lifetime, so a Bitmap copy is
                // returned, letting both the stream and the decoded image be disposed.
                return new Bitmap(image);
            }
        }

        /// <summary>
        /// 图片转Base64字符串（JPEG），空图片返回空串
        /// </summary>
        public static string ConvertImageToString(this Image image)
        {
            if (image == null) return string.Empty;
            // Drawing through a fresh Bitmap re-encodes as JPEG and leaves the caller's image
            // untouched.
            using (Bitmap bitmap = new Bitmap(image))
            using (MemoryStream ms = new MemoryStream())
            {
                bitmap.Save(ms, ImageFormat.Jpeg);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Base64字符串转图片，空串或无效内容返回 null
        /// </summary>
        public static Image ConvertStringToImage(this string base64)
        {
            if (string.IsNullOrEmpty(base64)) return null;
            try
            {
                return BytesToImage(Convert.FromBase64String(base64));
            }
            catch (FormatException)
            {
                // Text that is not valid Base64 gives null.
                return null;
            }
            catch (ArgumentException)
            {
                // Bytes that are not a readable image make Image.FromStream throw
                // ArgumentException, which is also turned into null.
                return null;
            }
        }
        #endregion

        #region 对象与数据表
        /// <summary>
        /// 取对象属性值的字符串形式，属性不存在返回空串
        /// </summary>
        public static string GetPropertyValue(this object obj, string propertyName)
        {
            if (obj == null || string.IsNullOrEmpty(propertyName)) return string.Empty;
            // Looks up a public property by exact, case-sensitive name; a missing property gives
            // an empty string.
            return obj.GetType().GetProperty(propertyName)?.GetValue(obj, null).ToStringEx() ?? string.Empty;
        }

        /// <summary>
        /// 取数据行中指定列的值，列不存在返回空串
        /// </summary>
        public static string getrowbyname(this DataRow dr, string columnName)
        {
            return dr != null && dr.Table.Columns.Contains(columnName) ? dr[columnName].ToStringEx() : string.Empty;
        }

        /// <summary>
        /// 取指定列中未使用的最小正整数（新建树节点编号）
        /// </summary>
        public static int GetMinValue(DataTable dt, string columnName)
        {
            var used = new HashSet<int>();
            if (dt != null && dt.Columns.Contains(columnName))
            {
                // Values go into a set so each candidate below is a single lookup.
                foreach (DataRow dr in dt.Rows) used.Add(dr[columnName].ToIntEx(0));
            }
            // Counts up from 1 to the first gap; e.g. used values 1, 2, 4 give 3, and a table
            // without rows gives 1.
            int value = 1;
            while (used.Contains(value)) value++;
            return value;
        }

        /// <summary>
        /// 取指定列等于某值的行，按排序列排序
        /// </summary>
        public static DataTable GetDataByTable(this DataTable dt, string columnName, int value, string sortField)
        {
            DataTable result = dt.Clone();
            // All rows are sorted first, then those whose column equals value are kept; ImportRow
            // copies them, so the source table is not changed.
            foreach (DataRow dr in Sort(dt.Select(), sortField).Where(r => r[columnName].ToIntEx(int.MinValue) == value))
            {
                result.ImportRow(dr);
            }
            return result;
        }

        /// <summary>
        /// 取某节点的全部下级节点（递归），按排序列排序，不含节点本身
        /// </summary>
        public static DataTable GetTreeList(this DataTable dt, string nodeField, string parentField, int node, string sortField)
        {
            DataTable result = dt.Clone();
            var rows = dt.Select();
            // Breadth-first walk from node; found holds every visited id, including node itself.
            var found = new HashSet<int> { node };
            var pending = new Queue<int>();
            pending.Enqueue(node);
            var children = new List<DataRow>();
            while (pending.Count > 0)
            {
                int parent = pending.Dequeue();
                foreach (DataRow dr in rows.Where(r => r[parentField].ToIntEx(int.MinValue) == parent))
                {
                    int child = dr[nodeField].ToIntEx(int.MinValue);
                    // Ids already seen are skipped, so cycles and repeated ids end the walk; e.g.
                    // 2 under 1, 3 under 2, and 1 under 3, started at 1, yield only the rows for 2
                    // and 3.
                    if (!found.Add(child)) continue;
                    children.Add(dr);
                    pending.Enqueue(child);
                }
            }
            // Sorting runs once over all collected rows, so descendants are ordered by the sort
            // column, not grouped by level.
            foreach (DataRow dr in Sort(children, sortField))
            {
                result.ImportRow(dr);
            }
            return result;
        }

        private static IEnumerable<DataRow> Sort(IEnumerable<DataRow> rows, string sortField)
        {
            // Sort keys are read as decimals; OrderBy is stable, so rows with equal keys keep
            // their table order.
            return string.IsNullOrEmpty(sortField) ? rows : rows.OrderBy(r => r[sortField].ToDecimalEx(0));
        }

        /// <summary>
        /// 日期所在年份的周次
        /// </summary>
        public static int GetWeekOfYear(this DateTime date, DayOfWeek firstDayOfWeek)
        {
            // With CalendarWeekRule.FirstDay, week 1 starts on 1 January and ends before the first
            // firstDayOfWeek, so it can be shorter than seven days.
            return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstDay, firstDayOfWeek);
        }
        #endregion
    }
}
