/*
 * Shows an exception together with the object that raised it.
 */
using System;

namespace JALVIVIK.WinUtils
{
    /// <summary>
    /// 统一异常显示
    /// </summary>
    public interface IMyException
    {
        void ShowException(object sender, Exception ex);
    }
}
