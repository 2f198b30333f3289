/*
 * Keeps one token string per key in an XML file. The file is read, and rewritten whole, on each
 * call under a single process-wide lock.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// 访问令牌文件（XML）：每个商户一个节点 &lt;token key="商户号" time="取得时间"&gt;令牌&lt;/token&gt;
    /// </summary>
    public class TokenUtil
    {
        /// <summary>
        /// The lock is static, so every instance shares it even for different paths; it does not
        /// guard against other processes.
        /// </summary>
        private static readonly object locker = new object();
        private readonly string xmlPath;

        public TokenUtil(string xmlPath)
        {
            this.xmlPath = xmlPath;
        }

        /// <summary>
        /// 读取商户的令牌，文件或节点不存在返回空串
        /// </summary>
        public string GetValue(string key)
        {
            lock (locker)
            {
                if (!File.Exists(xmlPath))
                    return string.Empty;
                XElement node = Find(XDocument.Load(xmlPath), key);
                return node == null ? string.Empty : node.Value;
            }
        }

        /// <summary>
        /// 写入或更新商户的令牌及取得时间
        /// </summary>
        public void CreateOrUpdateXmlNode(string key, string value, string time)
        {
            lock (locker)
            {
                // A missing file starts a new document with a tokens root, and the whole document
                // is saved back after the change.
                XDocument doc = File.Exists(xmlPath) ? XDocument.Load(xmlPath) : new XDocument(new XElement("tokens"));
                XElement node = Find(doc, key);
                if (node == null)
                {
                    node = new XElement("token", new XAttribute("key", key));
                    doc.Root.Add(node);
                }
                node.SetAttributeValue("time", time);
                // Null is stored as empty, which GetValue cannot tell apart from a missing node.
                node.Value = value ?? string.Empty;
                doc.Save(xmlPath);
            }
        }

        private static XElement Find(XDocument doc, string key)
        {
            // The first match wins, so with duplicate keys only the first node is read or updated.
            return doc.Root.Elements("token").FirstOrDefault(e => (string)e.Attribute("key") == key);
        }
    }
}
