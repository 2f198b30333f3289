/*
 * Declares entry points of the native ICXF.dll reader library, each called with the stdcall
 * convention and ANSI strings. The FKQ classes call these static methods directly, passing the
 * reader port number first. Card data moves as hex text, so a three-block sector is 96 characters.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace EVRIREX.DriveLib
{
    /// <summary>
    /// 一卡通调用接口
    /// </summary>
    public class EVRIREXDrive
    {
       
        [DllImport("ICXF.dll", EntryPoint = "USBBeep", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        static public extern bool USBBeep(int port, int count);

        /// <summary>
        /// IsOnline treats a return of 1 as a reader present and any other value as absent.
        /// </summary>
        [DllImport("ICXF.dll", EntryPoint = "TestOnline", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        static public extern int TestOnline(int port, int AreaNumber, int kh, string mm, string s);

        /// <summary>
        /// ReadSecret passes a buffer of capacity 40 and keeps the first 12 characters of what
        /// comes back.
        /// </summary>
        [DllImport("ICXF.dll", EntryPoint = "RCB", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        static public extern bool RCB(int port, int AreaNumber, int kh, string qh, StringBuilder s);

        /// <summary>
        /// buf receives the sector as hex text that SetDataArea parses, so it must hold the 96
        /// characters for three blocks; callers pass a capacity of 100.
        /// </summary>
        [DllImport("ICXF.dll", EntryPoint = "RCS", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        static public extern bool RCS(int port,int sector,byte block,string pwd,StringBuilder buf);

        /// <summary>
        /// s receives the card serial as hex text; ReadCard and ReadCardID use its first eight
        /// characters.
        /// </summary>
        [DllImport("ICXF.dll", EntryPoint = "ReadIcNo", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        static public extern bool ReadIcNo(int port, StringBuilder s);

        [DllImport("ICXF.dll", EntryPoint = "WCB", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        static public extern bool WCB(int port, int AreaNumber, int kh, string mm, string s);

        [DllImport("ICXF.dll", EntryPoint = "WCS", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        static public extern bool WCS(int port, int AreaNumber, int kh, string mm, string s);

        [DllImport("ICXF.dll", EntryPoint = "SetCardPassAll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        static public extern bool SetCardPassAll(int port, string oldpassword, string newpassword);

        [DllImport("ICXF.dll", EntryPoint = "SetCardPassOne", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        static public extern bool SetCardPassOne(int port, int AreaNumber, string oldpassword, string newpassword);
    }
}
