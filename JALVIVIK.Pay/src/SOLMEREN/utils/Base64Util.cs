/*
 * Converts strings to and from Base64 over their UTF-8 bytes and returns null for null input. Only
 * EncoderFallbackException is caught, logged and turned into null. A FormatException from
 * malformed Base64 in DecodeData reaches the caller.
 */
using JALVIVIK.Common;
using System;
using System.Text;

namespace JALVIVIK.Pay.SOLMEREN.utils
{
    public class Base64Util
    {
        //解码
        public static string DecodeData(string inputData)
        {
            try
            {
                if (inputData == null)
                {
                    return null;
                }

                return DecodeBase64(Encoding.UTF8, inputData);
            }
            catch (EncoderFallbackException e)
            {
                Log4NetHelper.Error(inputData, e);
            }
            return null;
        }
        private static String DecodeBase64(Encoding encode, String result)
        {
            String str = string.Empty;
            // Base64 parsing sits outside the try, and the catch only rethrows, so an error
            // propagates unchanged either way.
            byte[] bytes = Convert.FromBase64String(result);
            try
            {
                str = encode.GetString(bytes);
            }
            catch
            {
                throw;
            }
            return str;
        }

        //编码
        public static string EncodeData(string inputData)
        {
            try
            {
                if (inputData == null)
                {
                    return null;
                }

                return EncodeBase64(Encoding.UTF8, inputData);
            }
            catch (EncoderFallbackException e)
            {
                Log4NetHelper.Error(inputData, e);
            }
            return null;
        }
        private static String EncodeBase64(Encoding encode, String data)
        {
            String str = string.Empty;
            // UTF-8 bytes: for example "ab" gives 0x61 0x62, which encodes to "YWI=".
            byte[] bytes = encode.GetBytes(data);
            try
            {
                str = Convert.ToBase64String(bytes);
            }
            catch
            {
                throw;
            }
            return str;
        }
    }
}
