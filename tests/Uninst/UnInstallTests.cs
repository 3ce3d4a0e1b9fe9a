/*
 * Checks that each uninstaller's Main starts msiexec with its product code. The test puts the
 * stubs msiexec directory first on PATH, points the log variable at a fresh temp file and invokes
 * the executable's static Main by reflection. It then compares the last logged entry. PATH and the
 * variable are restored and the log removed in finally.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Xunit;

namespace Tests.Uninst
{
    /// <summary>
    /// The uninstallers start the Windows installer with their product code; here that is the
    /// msiexec stand-in (stubs/msiexec), found on PATH, which logs what it was asked.
    /// </summary>
    public class UnInstallTests
    {
        [Theory]
        [InlineData("uninst", "uninst.UnInstall", "/x {C885921F-3447-460E-8F3A-9A8B0C950C35} /qr")]
        [InlineData("uninstserver", "uninstserver.Program", "/x {59BE276F-C4FE-453A-9192-662F8287314D} /qr")]
        public void StartsMsiexecWithTheProductCode(string assembly, string type, string expected)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string log = Path.Combine(Path.GetTempPath(), "msiexec-" + Guid.NewGuid().ToString("N") + ".log");
            string wrapper = Path.GetFullPath(Path.Combine(bin, "..", "stubs", "msiexec", "path"));
            string oldPath = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("MSIEXEC_STANDIN_LOG", log);
            Environment.SetEnvironmentVariable("PATH", wrapper + Path.PathSeparator + oldPath);
            try
            {
                MethodInfo main = Assembly.LoadFrom(Path.Combine(bin, assembly + ".exe")).GetType(type)
                    .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                main.Invoke(null, new object[] { new string[0] });

                // Waits up to 100 × 100 ms, about ten seconds, for the log to exist and end in a
                // newline, since the started program may still be writing after Main returns.
                for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllText(log).EndsWith(Environment.NewLine)); i++) Thread.Sleep(100);
                // The entry's arguments follow a tab; TrimEnd drops the closing newline before the
                // match.
                Assert.EndsWith("\t" + expected, File.ReadAllText(log).TrimEnd());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", oldPath);
                Environment.SetEnvironmentVariable("MSIEXEC_STANDIN_LOG", null);
                if (File.Exists(log)) File.Delete(log);
            }
        }
    }
}
