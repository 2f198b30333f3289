using System.Reflection;
using System.Runtime.InteropServices;

// 程序集信息（登录界面显示版权与版本）
[assembly: AssemblyTitle("JALVIVIK.WinForms")]
[assembly: AssemblyProduct("JALVIVIK")]
[assembly: AssemblyCopyright("Copyright © JALVIVIK")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
