/*
 * Builds the plaintext string that gets signed, from either a JSON object or an object's public
 * properties. It drops excluded names and null or empty values, sorts the rest by name and joins
 * only the values with "@". The other helpers hash a string to Base64 SHA-256 and reject empty
 * required strings.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Reflection;
namespace ObdeVo
{
    public static class Utilities
    {

        /**
         * 获取参与签名的字符串
         * @param msg
         */
        public static string GetSignPlainText(JObject msg)
        {
            Type type = msg.GetType();
            var PropertysMap = new Dictionary<string, string>();
            StringBuilder sb = new StringBuilder();
            foreach (var item in msg.Properties())
            {
                // Names are trimmed and lowercased before comparing, so "Sign" or " CODE " are
                // excluded too. A nested object or array value is kept as its JSON text.
                if (!(string.IsNullOrEmpty(item.Value.ToString()))
                        && !(item.Name.Trim().ToLower().Equals("sign"))
                        && !(item.Name.Trim().ToLower().Equals("code"))
                        && !(item.Name.Trim().ToLower().Equals("msg")))
                {
                    PropertysMap.Add(item.Name.ToString(), item.Value.ToString());
                }
            }
            // Values are ordered by property name, so the output does not depend on JSON field
            // order. For example {"b":"2","a":"1","sign":"x"} yields "1@2".
            PropertysMap = PropertysMap.OrderBy(p => p.Key).ToDictionary(p => p.Key, o => o.Value);
            foreach (var item in PropertysMap.Keys)
            {
                if (!(string.IsNullOrEmpty(PropertysMap[item])))
                {
                    sb.Append(PropertysMap[item] + "@");
                }
            }
            // Drops the trailing "@". When nothing was appended the builder is empty, the removal
            // is skipped, and an empty string is returned.
            if (sb.Length - 1 >= 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }
            return sb.ToString();
        }

        public static string GetSignPlainText<T>(T msg)
        {
            // Reflects on the runtime type of msg rather than T, so a null msg throws here.
            Type type = msg.GetType();
            var PropertysMap = new Dictionary<string, string>();
            StringBuilder sb = new StringBuilder();
            // DeclaredOnly leaves out inherited properties, while static properties are included.
            foreach (var item in type.GetProperties(BindingFlags.Static
                | BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.Public))
            {
                var value = item.GetValue(msg, null);
                // This overload also excludes sign_type and encrypt_type. Only null is filtered
                // here; empty strings are dropped at the join.
                if (!(value == null)
                        && !(item.Name.Trim().ToLower().Equals("sign"))
                        && !(item.Name.Trim().ToLower().Equals("code"))
                        && !(item.Name.Trim().ToLower().Equals("msg"))
                        && !(item.Name.Trim().ToLower().Equals("sign_type"))
                        && !(item.Name.Trim().ToLower().Equals("encrypt_type")))
                {
                    PropertysMap.Add(item.Name, value.ToString());
                }
            }

            PropertysMap = PropertysMap.OrderBy(p => p.Key).ToDictionary(p => p.Key, o => o.Value);
            foreach (var item in PropertysMap.Keys)
            {
                if (!(string.IsNullOrEmpty(PropertysMap[item])))
                {
                    sb.Append(PropertysMap[item] + "@");
                }
            }
            if (sb.Length - 1 >= 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }
            return sb.ToString();
        }


        /**
         * 计算SHA256值
         * @param str
         */
        public static string ComputeSHA256(string str)
        {
            SHA256 sha256 = SHA256.Create();
            byte[] buffer = Encoding.UTF8.GetBytes(str);
            byte[] hash = sha256.ComputeHash(buffer);
            // A 32-byte SHA-256 digest always encodes to 44 Base64 characters.
            string base64_str = Convert.ToBase64String(hash);
            return base64_str;
        }

        public static void IsNotNull(string str, string strName)
        {
            // Throws for an empty string as well as for null.
            if (string.IsNullOrEmpty(str))
            {
                throw new ArgumentNullException(string.Format("{0}不允许为空", strName));
            }
        }
    }
}
