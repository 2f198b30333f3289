/*
 * Loads an XML file and reads the elements named by xmlNode that sit directly under any
 * Init_Config element. Ten fixed attributes are copied into a dictionary, and an attribute that is
 * absent becomes "". XDocument.Load throws if the file is missing or the XML is malformed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace JALVIVIK.Pay.SOLMEREN.utils
{
    public class XmlUnit
    {
        public static Dictionary<string, string> GetInitXml(string filePath, String xmlNode)
        {
            Dictionary<string, string> mm = new Dictionary<string, string>();
            XDocument doc = XDocument.Load(filePath); //加载xml文档  
            // Descendants finds Init_Config at any depth, but Elements only matches direct
            // children with the requested name.
            var books = from book in doc.Descendants("Init_Config").Elements(xmlNode) //获取book节点信息  
                        select new
                        {
                            url = book.Attribute("url") == null ? "" : book.Attribute("url").Value,
                            transCode = book.Attribute("transCode") == null ? "" : book.Attribute("transCode").Value,
                            method = book.Attribute("method") == null ? "" : book.Attribute("method").Value,
                            appid = book.Attribute("appid") == null ? "" : book.Attribute("appid").Value,
                            secret = book.Attribute("secret") == null ? "" : book.Attribute("secret").Value,
                            scope = book.Attribute("scope") == null ? "" : book.Attribute("scope").Value,
                            APIGW_PUBLIC_KEY = book.Attribute("APIGW_PUBLIC_KEY") == null ? "" : book.Attribute("APIGW_PUBLIC_KEY").Value,
                            APIGW_PRIVATE_KEY = book.Attribute("APIGW_PRIVATE_KEY") == null ? "" : book.Attribute("APIGW_PRIVATE_KEY").Value,
                            APIGW_PRIVATE_PWD = book.Attribute("APIGW_PRIVATE_PWD") == null ? "" : book.Attribute("APIGW_PRIVATE_PWD").Value,
                            AESKEY = book.Attribute("AESKEY") == null ? "" : book.Attribute("AESKEY").Value
                        }; //添加参数  
            // Assigning through the indexer overwrites earlier values, so when several elements
            // match, the last one wins. When none match, the dictionary stays empty, and any reads
            // of the fixed keys will throw KeyNotFoundException.
            foreach (var book in books)//遍历结果     
            {
                mm["url"] = book.url;
                mm["transCode"] = book.transCode;
                mm["method"] = book.method;
                mm["appid"] = book.appid;
                mm["secret"] = book.secret;
                mm["scope"] = book.scope;
                mm["APIGW_PUBLIC_KEY"] = book.APIGW_PUBLIC_KEY;
                mm["APIGW_PRIVATE_KEY"] = book.APIGW_PRIVATE_KEY;
                mm["APIGW_PRIVATE_PWD"] = book.APIGW_PRIVATE_PWD;
                mm["AESKEY"] = book.AESKEY;
            }
            return mm;
        }
    }
}
