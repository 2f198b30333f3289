/*
 * Converts between nested JSON and a flat string dictionary whose keys are dotted paths with
 * 1-based bracket indexes, such as "order.items[2].sku". Flatten walks a JObject or a nested
 * Dictionary and writes one entry per leaf. ToUnFlattenJsonString feeds each flat entry to
 * UnFlatten, which rebuilds the nesting as Dictionary and List objects before serializing them.
 * IsOriginalAir tells the two forms apart by their top-level keys. No state is shared: every
 * method works only on what the caller passes in.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;

namespace ObdeVo
{
    public static class AirApater
    {
        /// <summary>
        /// Worked example: {"a[1].b":"x","a[1].c":"y","a[2].b":"z"} becomes
        /// {"a":[{"b":"x","c":"y"},{"b":"z"}]}.
        /// </summary>
        public static string ToUnFlattenJsonString(Dictionary<string, string> srcDic)
        {
            Dictionary<string, object> desDic = new Dictionary<string, object>();
            foreach (var item in srcDic)
            {
                string key = item.Key;
                string value = item.Value;
                // The root is a dictionary, not an array element, so the position passed in is 0.
                AirApater.UnFlatten(key, value, desDic,0);
            }
            return JsonConvert.SerializeObject(desDic);
        }

        public static void UnFlatten(string name, string value, object obj, int seq)
        {
            // Only the first path segment is tested. "items[3]" gives Key "items", newSeq 3 and
            // IsSubArray true; "name" gives Key "name" and newSeq 0.
            Regex r = new Regex(@"(.*)\[(\d+)\]");
            string[] nodes = name.Split('.');
            string Key = null;
            int newSeq = 0;
            bool IsSubArray = false;
            Match m = r.Match(nodes[0]);
            if (m.Success)
            {
                Key = m.Groups[1].Value;
                newSeq = Int32.Parse(m.Groups[2].Value);
                IsSubArray = true;
            }
            else
            {
                Key = nodes[0];
            }

            // With segments left, the child container for Key is found or created and the rest of
            // the path recurses into it; otherwise Key is a leaf and gets the value.
            if (nodes.Length > 1)
            {
                if (obj is Dictionary<string, object>)
                {
                    var dic = (Dictionary<string, object>)obj;
                    if (!dic.ContainsKey(Key))
                    {
                        // A bracketed segment gets a list whose elements are added on the list
                        // branch below; a plain segment gets a dictionary.
                        if (!IsSubArray)
                        {
                            dic[Key] = new Dictionary<string, object>();
                        }
                        else
                        {
                            dic[Key] = new List<object>();

                        } 
                    }

                    // Strips the first segment: "a[1].b.c" recurses with "b.c", and newSeq 1 tells
                    // the list which element to use.
                    UnFlatten(name.Substring(name.IndexOf(".", StringComparison.Ordinal) + 1), value,
                        dic[Key], newSeq);
                }
                else if (obj is List<object>)
                {
                    var objlist = (List<object>)obj;
                    if (objlist.Count >= seq && seq != 0)
                    {
                        if (IsSubArray)
                        {
                            if (!((Dictionary<string, object>) objlist[seq - 1]).ContainsKey(Key))
                            {
                                ((Dictionary<string, object>) objlist[seq - 1])[Key] = new List<object>();

                            }
                        }
                        else
                        {
                            if (!((Dictionary<string, object>)objlist[seq - 1]).ContainsKey(Key))
                            {
                                ((Dictionary<string, object>)objlist[seq - 1])[Key] = new Dictionary<string, object>();
                            }
                        }
                        
                    }
                    else
                    {
                        if (IsSubArray)
                        {
                            objlist.Add(
                                new Dictionary<string, object>() { { Key, new List<object>() } });
                        }
                        else
                        {
                            objlist.Add(
                                new Dictionary<string, object>() { { Key, new Dictionary<string, object>() } });
                        }
                        
                    }
                    // Recurses into the Key child of element seq, which the steps above just
                    // ensured.
                    UnFlatten(name.Substring(name.IndexOf(".", StringComparison.Ordinal) + 1), value,
                        ((Dictionary<string, object>)(objlist[seq - 1]))[Key],
                        newSeq);
                }
            }
            else
            {
                if (obj is List<object>)
                {
                    var objlist = (List<object>)obj;
                    // At a leaf inside an array element, an existing element gets the key set;
                    // otherwise the key starts a new element.
                    if (objlist.Count >= seq && seq != 0)
                    {
                        ((Dictionary<string, object>)objlist[seq - 1])[Key] = value;
                    }
                    else
                    {
                        objlist.Add(new Dictionary<string, object>() { { Key, value } });
                    }
                }
                else if (obj is Dictionary<string, object>)
                {
                    var objDic = (Dictionary<string, object>)obj;
                    if (!objDic.ContainsKey(Key))
                    {
                        // For leaf arrays such as "tags[1]" the bracket number is ignored and
                        // values are appended in dictionary enumeration order. An empty first
                        // value leaves the list empty, but later empty values are still added.
                        if (IsSubArray)
                        {
                            objDic[Key] = new List<object>();
                            if (!string.IsNullOrEmpty(value))
                            {
                                ((List<object>)objDic[Key]).Add(value);
                            }
                        }
                        else
                        {
                            objDic[Key] = value;
                        }
                    }
                    else
                    {
                        if (IsSubArray)
                        {
                           ((List<object>)objDic[Key]).Add(value);
                        }
                        else
                        {
                            // A repeated plain key overwrites, so the last value wins.
                            objDic[Key] = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes into desDic. Keys are the parent path, a dot and the property name; the dot is
        /// left out at the root.
        /// </summary>
        public static void Flatten(string parentName, ref Dictionary<string, string> desDic, JObject srcObj)
        {
            if (srcObj == null)
                return;
            foreach (JProperty item in srcObj.Properties())
            {
                string name = string.Empty;

                if (!string.IsNullOrEmpty(parentName))
                {
                    name = parentName + ".";
                }

                if (item.Value is JObject)
                {
                    AirApater.Flatten(name + item.Name, ref desDic, item.Value as JObject);
                }
                else if (item.Value is JValue)
                {
                    // Empty text is stored as "", and the step skips the array check.
                    if (string.IsNullOrEmpty(item.Value.ToString()))
                    {
                        desDic.Add(name + item.Name, "");
                        continue;
                    }
                    JValue jValue = item.Value as JValue;
                    // Dictionary.Add throws if desDic already holds this key, including keys the
                    // caller put in before.
                    desDic.Add(name + item.Name, jValue.Value.ToString());
                }

                if (item.Value is JArray)
                {

                    JArray jarray = item.Value as JArray;
                    for (int i = 0; i < jarray.Count; i++)
                    {
                        // Array indexes are written 1-based to match UnFlatten: the first element
                        // of "tags" becomes "tags[1]".
                        var result = string.Format("{0}{1}[{2}]", name, item.Name, i + 1);
                        if (jarray[i] is JObject)
                        {
                            AirApater.Flatten(result, ref desDic, jarray[i] as JObject);
                        }
                        else if (jarray[i] is JValue)
                        {
                            if (string.IsNullOrEmpty(jarray[i].ToString()))
                            {
                                desDic.Add(result, "");
                                continue;
                            }

                            desDic.Add(result, jarray[i].ToString());
                        }
                        else
                        {
                            // An array directly inside an array has no key form, so flattening
                            // stops with an exception.
                            throw new Exception("不支持数组里还有数组的格式");
                        }
                    }
                }
                
            }

        }

        /// <summary>
        /// Null values are dropped, nested dictionaries are prefixed with "key.", and any other
        /// value is stored as its ToString text. Indexer assignment means a later duplicate key
        /// overwrites an earlier one.
        /// </summary>
        public static Dictionary<string,string> Flatten(Dictionary<string,object> src)
        {
            Dictionary<string,string> desDic = new Dictionary<string,string>();
            foreach (var item in src)
            {
                string key = item.Key;
                object value = item.Value;
                if(value == null)
                {
                    continue;
                }
                else if (value is Dictionary<string, object>)
                {
                    var result = AirApater.Flatten((Dictionary<string,object>)value);
                    foreach (var resultItem in result)
                    {
                        // Each nested result is prefixed with the parent key: {"a":{"b":1}} gives
                        // "a.b" = "1".
                        desDic[key + "." + resultItem.Key] = resultItem.Value;
                    }
                }
                else
                {
                    desDic[key] = value.ToString();
                }

            }
            return desDic;
        }

        /// <summary>
        /// 判断业务数据是否为原始报文格式
        /// </summary>
        /// <param name="bizData">JSON业务数据</param>
        /// <returns>是原始报文返回true,拆分后的报文则返回false</returns>
        public static bool IsOriginalAir(string bizData)
        {
            // JObject.Parse throws for invalid JSON or for JSON whose root is not an object.
            JObject obj = JObject.Parse(bizData);
            foreach (KeyValuePair<string, JToken> item in obj)
            {
                // Only top-level keys are checked. The check needs a position greater than 0, so
                // "a.b" or "a[1]" means flattened data, while a key that starts with '.' or '['
                // does not.
                if (item.Key.IndexOf('.')>0 || item.Key.IndexOf('[')>0)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
