/*
 * Holds standalone string helpers: random alphanumeric tokens, splitting on a multi-character
 * delimiter with an integer variant built on that split, number parsing that turns null or empty
 * into zero, and two ways of masking account numbers and other text for display.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace JALVIVIK.Pay.SOLMEREN.utils
{
    public sealed class StringUtil
    {
        public static string getRandomString(int length)
        {
            string str = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            StringBuilder sb = new StringBuilder();
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[4];
                // Each character consumes four fresh random bytes, reduced modulo the 62-character
                // alphabet to pick an index, so a length of zero or less yields "".
                for (int i = 0; i < length; ++i)
                {
                    random.GetBytes(buffer);
                    int number = (int)(BitConverter.ToUInt32(buffer, 0) % (uint)str.Length);
                    sb.Append(str.Substring(number, 1));
                }
            }
            return sb.ToString();
        }


        /// <summary>
        /// An empty source string yields an empty array, but an empty piece such as the middle of
        /// "1,,2" or the end of "1,2," makes int.Parse throw.
        /// </summary>
        public static int[] splitToIntArray(string s, string delim)
        {
            string[] strArr = split(s, delim);
            int[] arr = new int[strArr.Length];
            for (int i = 0; i < arr.Length; i++)
            {
                arr[i] = int.Parse(strArr[i]);
            }
            return arr;
        }

        /// <summary>
        /// Works in two passes: the first counts the pieces to size the array, and the second cuts
        /// them out. For "a,b,c" split on "," the first pass finds 3 pieces and the result is
        /// ["a","b","c"].
        /// </summary>
        public static string[] split(string source, string div)
        {
            int count = 0;
            int pos1 = 0;
            int pos2 = 0;
            int divLen = div.Length;
            string[] result;

            // 获取字符串中带分隔符的数目
            if (source.CompareTo("") != 0)
            {
                // The count starts at 0, gains 1 for each delimiter after the first, and gains 2
                // at the end, which gives delimiters + 1 pieces. For two commas the count is 1 + 2
                // = 3.
                if (source.IndexOf(div) != -1)
                {
                    pos1 = source.IndexOf(div);
                    count = 0;
                    while (true)
                    {
                        if (source.IndexOf(div, pos1 + divLen) != -1)
                        {
                            pos1 = source.IndexOf(div, pos1 + divLen);
                            count = count + 1;
                        }
                        else
                        {
                            count = count + 2;
                            break;
                        }
                    }
                }
                else
                {
                    count = 1;
                }
            }
            else
            {
                count = 0;
            }

            pos1 = 0;
            pos2 = 0;
            // 分配数组空间，并将截取字符串赋给数组的值
            result = new string[count];
            if (source.CompareTo("") != 0)
            {
                if (source.IndexOf(div) != -1)
                {
                    pos1 = source.IndexOf(div);
                    result[0] = source.Substring(0, pos1);
                    count = 1;
                    // Each loop step takes the text between the end of the previous delimiter and
                    // the start of the next one, so adjacent delimiters give "". Once no delimiter
                    // remains, the rest of the string, possibly "", fills the last slot.
                    while (true)
                    {
                        if (source.IndexOf(div, pos1 + divLen) != -1)
                        {
                            pos2 = source.IndexOf(div, pos1 + divLen);
                            result[count] = source.Substring((pos1 + divLen), pos2 - (pos1 + divLen));
                            pos1 = source.IndexOf(div, pos1 + divLen);
                        }
                        else { result[count] = source.Substring(pos1 + divLen); break; }
                        count = count + 1;
                    }
                }
                else
                {
                    result[0] = source.Substring(0, source.Length);
                    return result;
                }
            }
            else { return result; }

            return result;
        }

        /// <summary>
        /// 处理Int为空的情况
        /// </summary>
        /// <param name="srcInt"></param>
        /// <returns></returns>
        public static int doNullInt(string srcInt)
        {
            // Only null and "" map to 0; whitespace or other non-numeric text still reaches
            // int.Parse and throws.
            if (srcInt == null || "".Equals(srcInt))
            {
                return 0;
            }
            return int.Parse(srcInt);

        }

        public static long doNullLong(string srcInt)
        {
            if (srcInt == null || "".Equals(srcInt))
            {
                return 0;
            }
            // Same rule as doNullInt, but parsed as a long for values beyond the int range.
            return long.Parse(srcInt);

        }


        /// <summary>
        /// 替换掉户口号中的某四位
        /// </summary>
        /// <param name="accountNum">账号</param>
        /// <returns></returns>
        public static string replaceAccountNum(string accountNum)
        {
            string accountNumRe = null;
            if (accountNum != null)
            {
                StringBuilder temp = new StringBuilder(accountNum);
                int start = 1;
                int end = accountNum.Length;
                // Null comes back as null and lengths up to 2 come back unchanged; otherwise a
                // position range from start to end is chosen by length, and at most four stars
                // replace it.
                if (accountNum.Length <= 2)
                {
                    accountNumRe = accountNum;
                    return accountNumRe;
                }
                else if (accountNum.Length <= 6)
                {
                    end = accountNum.Length - 2;
                }
                else if (accountNum.Length <= 12)
                {
                    // For lengths 7 to 12 the range is centred. With "1234567890" the values are
                    // start 3 and end 6, so four characters are replaced and the result is
                    // "123****890".
                    end = accountNum.Length / 2 + 1;
                    start = accountNum.Length / 2 - 2;
                }
                else
                {
                    // Above 12 characters the range from 4 to Length-5 is wider than four, yet
                    // only four stars go in, so the output is shorter. "1234567890123456" becomes
                    // "1234****3456".
                    start = 4;
                    end = accountNum.Length - 5;
                }
                string replace = "";
                // The j counter caps the stars at four; shorter ranges get one star per replaced
                // character, so a length of 3 masks only index 1.
                for (int i = start, j = 0; i <= end && j < 4; i++, j++)
                {
                    replace += "*";
                }
                temp.Remove(start, end - start + 1);
                temp.Insert(start, replace);
                accountNumRe = temp.ToString();
            }

            return accountNumRe;
        }


        /// <summary>
        ///字符串脱敏
        /// </summary>
        /// <param name="originStr"></param>
        /// <returns></returns>
        public static string dataMasking(string originStr)
        {
            string resultStr = null;
            if (string.IsNullOrEmpty(originStr))
            {
                // Null and empty input both return "", never null.
                return "";
            }
            else
            {
                int strLength = originStr.Length;
                // Lengths 2 to 5 hide only the first character, so "abc" becomes "*bc". A single
                // character takes the other branch, where length/3 is 0, so it becomes "*".
                if (2 == strLength || 3 == strLength || 4 == strLength || 5 == strLength)
                {
                    resultStr = "*" + originStr.Substring(1);
                }
                else
                {
                    // From length 6 the middle is masked and length/3 characters are kept at each
                    // end. Length 9 keeps 3 + 3, so "abcdefghi" becomes "solmeren***ghi".
                    int totalReplaceChar = strLength / 3;
                    // For length 7, totalReplaceChar is 2 and endchar is 5, so indices 2 to 4 are
                    // starred and "abcdefg" becomes "ab***fg".
                    int endchar = strLength - totalReplaceChar;
                    string str = "";
                    for (int i = totalReplaceChar; i < endchar; ++i)
                    {
                        str += "*";
                    }
                    resultStr = originStr.Substring(0, totalReplaceChar) + str + originStr.Substring(endchar);
                }

                return resultStr;
            }
            
        }
    }

    
}
