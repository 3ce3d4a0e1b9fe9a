/*
 * Starts msiexec from the system directory to uninstall one product with reduced UI.
 */
using System;

namespace uninstserver
{
	class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			string sysFolder = Environment.SystemDirectory;
			// Process.Start does not wait, so Main returns at once and the uninstall's exit code
			// is ignored.
			System.Diagnostics.Process.Start(System.IO.Path.Combine(sysFolder, "msiexec.exe"),
				@"/x {59BE276F-C4FE-453A-9192-662F8287314D} /qr");
		}
	}
}
