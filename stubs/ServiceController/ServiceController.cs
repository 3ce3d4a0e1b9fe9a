// Stand-in for System.ServiceProcess.ServiceController (Mono has no Windows services and throws
// NotImplementedException), compiled into 045 EvriLia (its csproj), where InitSystem.GetSQLDBService
// hands out the SQL Server service: a type of the enclosing namespace EvriLia wins over
// `using System.ServiceProcess;`. The "service" is the SQL Server stand-in (stubs/sqlserver) on this machine:
// Status is Running while the server of ConfigFile\UserID.xml (SysParameter.ServerName, "host,port"; port
// else the setting SQLSERVER_STANDIN_PORT, default 14330) answers, Stopped otherwise; Start and Stop run
// stubs/sqlserver/start.sh and stop.sh (found from the program folder bin/ as ../stubs/sqlserver); WaitForStatus
// polls Status.
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.ServiceProcess;
using MELVIMEX.SolveZa;

namespace EvriLia
{
    public class ServiceController
    {
        private string _ServiceName;

        public ServiceController(string name)
        {
            _ServiceName = name;
        }

        /// <summary>
        /// Running when the stand-in's port takes a connection, else Stopped.
        /// </summary>
        public ServiceControllerStatus Status
        {
            get
            {
                string[] server = (SysParameter.ServerName ?? "").Split(',');
                string host = server[0].Trim().Length > 0 ? server[0].Trim() : "127.0.0.1";
                int port;
                if (server.Length < 2 || !int.TryParse(server[1].Trim(), out port))
                    port = int.TryParse(Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT"), out port) ? port : 14330;
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        IAsyncResult ar = client.BeginConnect(host, port, null, null);
                        if (ar.AsyncWaitHandle.WaitOne(2000))
                        {
                            client.EndConnect(ar);
                            return ServiceControllerStatus.Running;
                        }
                    }
                }
                catch (Exception)
                {
                }
                return ServiceControllerStatus.Stopped;
            }
        }

        public void Start()
        {
            Run("start.sh");
        }

        public void Stop()
        {
            Run("stop.sh");
        }

        /// <summary>
        /// Returns once Status is the one asked for, checking every quarter second.
        /// </summary>
        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            while (Status != desiredStatus)
                System.Threading.Thread.Sleep(250);
        }

        /// <summary>
        /// Runs one of the stand-in's scripts and waits for it; a failure is an InvalidOperationException,
        /// as ServiceController throws when the service can't be started or stopped.
        /// </summary>
        private void Run(string script)
        {
            string path = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "stubs", "sqlserver", script));
            if (!File.Exists(path))
                throw new InvalidOperationException(string.Format("Cannot open {0} service on computer '.' ({1} not found).", _ServiceName, path));
            ProcessStartInfo psi = new ProcessStartInfo("bash", "\"" + path + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException(string.Format("Cannot {0} {1} service on computer '.': {2}", script == "start.sh" ? "start" : "stop", _ServiceName, error.Trim()));
            }
        }
    }
}
