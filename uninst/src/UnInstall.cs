/*
 * Starts Windows Installer from the system folder to uninstall one product code with reduced UI.
 */
using System;
using System.Diagnostics;

namespace uninst
{
  class UnInstall
  {
    [STAThread]
    static void Main(string[] args)
    {
      string sysFolder = Environment.SystemDirectory;
      // Main does not wait for msiexec to finish.
      Process.Start(System.IO.Path.Combine(sysFolder, "msiexec.exe"),"/x " + "{C885921F-3447-460E-8F3A-9A8B0C950C35}" + " /qr");
    }
  }
}
