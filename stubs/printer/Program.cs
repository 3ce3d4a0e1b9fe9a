// Stand-in for a network label printer (raw port, as a TSC printer's port 9100): not a printer. It listens on
// 127.0.0.1:PORT and keeps what each connection sends (one print job: the printer script) in a file
// job-<yyyyMMdd-HHmmss-fff>-<n>.prn of its job folder, written when the sender closes the connection.
// Usage: PrinterStandIn [port] [job folder]   (defaults: PRINTER_STANDIN_PORT or 9100, PRINTER_STANDIN_JOBS or ./jobs)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PrinterStandIn
{
    public static class Program
    {
        private static int jobCount;

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : Setting("PRINTER_STANDIN_PORT", 9100);
            string folder = args.Length > 1 ? args[1] : (Environment.GetEnvironmentVariable("PRINTER_STANDIN_JOBS") ?? "jobs");
            Directory.CreateDirectory(folder);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("printer stand-in on 127.0.0.1:" + port + ", jobs in " + Path.GetFullPath(folder));
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread t = new Thread(() => Receive(client, folder));
                t.IsBackground = true;
                t.Start();
            }
        }

        private static int Setting(string name, int fallback)
        {
            string v = Environment.GetEnvironmentVariable(name);
            int n;
            return v != null && int.TryParse(v, out n) ? n : fallback;
        }

        /// <summary>Reads one job to its end and keeps it (an empty connection, e.g. a port check, keeps nothing).</summary>
        private static void Receive(TcpClient client, string folder)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (MemoryStream job = new MemoryStream())
            {
                try { stream.CopyTo(job); }
                catch (IOException) { }
                if (job.Length == 0) return;
                int n = Interlocked.Increment(ref jobCount);
                string name = string.Format("job-{0:yyyyMMdd-HHmmss-fff}-{1}.prn", DateTime.Now, n);
                string tmp = Path.Combine(folder, name + ".part");
                File.WriteAllBytes(tmp, job.ToArray());
                File.Move(tmp, Path.Combine(folder, name));
                Console.WriteLine("job " + name + ": " + job.Length + " bytes");
            }
        }
    }
}
