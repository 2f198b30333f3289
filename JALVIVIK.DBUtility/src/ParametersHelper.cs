/*
 * Maps a null argument to DBNull.Value before it becomes a command parameter value.
 */
using System;

namespace JALVIVIK.DBUtility
{
    /// <summary>
    /// 数据操作参数助手
    /// </summary>
    public sealed class ParametersHelper
    {
        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="value">参数值</param>
        /// <returns></returns>
        public static object GetParameter(object value)
        {
            // ADO.NET treats a parameter Value of null as not supplied, while DBNull.Value is sent
            // as SQL NULL.
            if (value == null)
            {
                return DBNull.Value;
            }
            else
            {
                return value;
            }
        }
    }
}
