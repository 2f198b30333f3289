/*
 * Ensures the client runs elevated, relaunching itself if it isn't, then wires the service client
 * into WcfBase and shows the login form.
 */
using System;
using System.Diagnostics;
using System.Security.Principal;
using System.Windows.Forms;

using JALVIVIK.NetSocket;
using JALVIVIK.WcfClient;
using JALVIVIK.IWcfService;
using JALVIVIK.WinUtils;
using JALVIVIK.WinForms;

namespace JALVIVIK.WinClient
{
	static class Program
	{
		static JALVIVIK.NetSocket.WcfClient wcf = null;

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			WindowsIdentity Identity = WindowsIdentity.GetCurrent();
			WindowsPrincipal Principal = new WindowsPrincipal(Identity);
			bool elevated = Principal.IsInRole(WindowsBuiltInRole.Administrator);

			// An unelevated run starts an elevated copy and exits; if the prompt is declined or
			// the start fails, this instance just returns.
			if (!elevated)
			{
				try
				{
					ProcessStartInfo info = new ProcessStartInfo
					{
						UseShellExecute = true,
						WorkingDirectory = Environment.CurrentDirectory,
						FileName = Application.ExecutablePath,
						Verb = "runas",
					};
					Process.Start(info);
				}
				catch
				{
					return;
				}

				Application.Exit();
				return;
			}

			// This must run before the delegates below, since wcf.Create is read from the instance
			// that InitWcf creates.
			InitWcf();

			WcfBase.FuncSetWcf = SetWcf;
			WcfBase.FuncCreate = wcf.Create;

			Application.Run(FrmLogin.Instance);
		}

		static void InitWcf()
		{
			wcf = new JALVIVIK.NetSocket.WcfClient(Util.WcfUrl);
			wcf.Initialize(typeof(AdminWcfClient), typeof(IAdminWcfService));
		}

		static bool SetWcf(string binding)
		{
			// A null or empty binding is rejected with false; any other binding returns true, even
			// when wcf is null.
			if (string.IsNullOrEmpty(binding))
				return false;

			wcf?.SetWcf(binding);

			return true;
		}
	}
}
