// Stand-in for the Windows installer (msiexec.exe), which can't be had here: it installs and removes
// nothing. Each call appends one line to its log, the time and the arguments it was given
// (e.g. "/x {product code} /qr"), and exits 0. The log is the file named by the environment
// variable MSIEXEC_STANDIN_LOG, or msiexec.log beside this program.
using System;
using System.IO;

namespace MsiexecStandIn
{
    class Program
    {
        static int Main(string[] args)
        {
            string log = Environment.GetEnvironmentVariable("MSIEXEC_STANDIN_LOG");
            if (string.IsNullOrEmpty(log))
                log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "msiexec.log");
            File.AppendAllText(log, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + string.Join(" ", args) + Environment.NewLine);
            return 0;
        }
    }
}
