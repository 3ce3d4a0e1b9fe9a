// Stand-in for SQL Server Agent, which the SQL Server stand-in (stubs/sqlserver) doesn't run: it carries out the msdb
// jobs the client sets up (038/045 Sys_BakRestoreView's automatic account backup: sp_add_job, sp_add_jobschedule,
// sp_add_jobstep), as the agent would. Every SQLAGENT_STANDIN_POLL seconds it reads the enabled jobs and their
// enabled daily schedules (freq_type 4: every freq_interval days at active_start_time, HHMMSS) from msdb over TDS
// (server 127.0.0.1,SQLSERVER_STANDIN_PORT, user sa), and runs a job whose next run time has come: the first run is
// the schedule's time after the job was last changed, then after its last run. Its T-SQL steps run in order from
// start_step_id in their database_name; a failing step ends the job. Each step run goes to history.log, each job's
// last run to lastrun.txt (SQLAGENT_STANDIN_DATA).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Threading;

namespace SqlAgentStandIn
{
    public static class Program
    {
        static string _data;

        public static int Main(string[] args)
        {
            int poll = int.Parse(Setting("SQLAGENT_STANDIN_POLL", "30"));
            _data = Setting("SQLAGENT_STANDIN_DATA", "/var/tmp/sqlagent-standin");
            Directory.CreateDirectory(_data);
            Console.WriteLine("SQL Server Agent stand-in on 127.0.0.1," + Setting("SQLSERVER_STANDIN_PORT", "14330") + ", every " + poll + " s");
            while (true)
            {
                try { RunDueJobs(DateTime.Now); }
                catch (Exception ex) { Console.WriteLine(DateTime.Now.ToString("s") + " " + ex.Message); }
                Thread.Sleep(poll * 1000);
            }
        }

        /// <summary>Setting from the environment, else standin.conf beside the program's folder.</summary>
        static string Setting(string name, string fallback)
        {
            string value = Environment.GetEnvironmentVariable(name);
            if (!string.IsNullOrEmpty(value)) return value;
            string conf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "standin.conf");
            if (File.Exists(conf))
            {
                foreach (string line in File.ReadAllLines(conf))
                    if (line.StartsWith(name + "=")) return line.Substring(name.Length + 1).Trim();
            }
            return fallback;
        }

        static SqlConnection Open(string database)
        {
            SqlConnection con = new SqlConnection("Data Source=127.0.0.1," + Setting("SQLSERVER_STANDIN_PORT", "14330")
                + ";Initial Catalog=" + database + ";User ID=sa;Password=;Pooling=false");
            con.Open();
            return con;
        }

        static void RunDueJobs(DateTime now)
        {
            DataTable jobs = new DataTable();
            using (SqlConnection con = Open("msdb"))
            using (SqlDataAdapter da = new SqlDataAdapter("select j.job_id, j.name, j.start_step_id, j.date_modified, s.freq_interval, s.active_start_time"
                + " from sysjobs j join sysschedules s on s.job_id = j.job_id where j.enabled = 1 and s.enabled = 1 and s.freq_type = 4", con))
                da.Fill(jobs);
            Dictionary<string, DateTime> lastRuns = LastRuns();
            HashSet<string> ran = new HashSet<string>();
            foreach (DataRow job in jobs.Rows)
            {
                string id = Convert.ToString(job["job_id"]);
                DateTime since = lastRuns.ContainsKey(id) ? lastRuns[id] : Convert.ToDateTime(job["date_modified"]);
                int time = Convert.ToInt32(job["active_start_time"]), days = Math.Max(1, Convert.ToInt32(job["freq_interval"]));
                DateTime next = since.Date.Add(new TimeSpan(time / 10000, time / 100 % 100, time % 100));
                while (next <= since) next = next.AddDays(days);
                if (next > now || ran.Contains(id)) continue;
                ran.Add(id);
                RunJob(id, Convert.ToString(job["name"]), Convert.ToInt32(job["start_step_id"]));
                lastRuns[id] = now;
                SaveLastRuns(lastRuns);
            }
        }

        static void RunJob(string id, string name, int startStep)
        {
            DataTable steps = new DataTable();
            using (SqlConnection con = Open("msdb"))
            using (SqlCommand cmd = new SqlCommand("select step_id, step_name, subsystem, command, database_name from sysjobsteps"
                + " where job_id = @job_id and step_id >= @start_step_id order by step_id", con))
            {
                cmd.Parameters.AddWithValue("@job_id", id);
                cmd.Parameters.AddWithValue("@start_step_id", startStep);
                new SqlDataAdapter(cmd).Fill(steps);
            }
            foreach (DataRow step in steps.Rows)
            {
                string outcome = "succeeded";
                try
                {
                    if (!"TSQL".Equals(Convert.ToString(step["subsystem"]), StringComparison.OrdinalIgnoreCase))
                        throw new InvalidOperationException("subsystem " + step["subsystem"] + " is not run by the agent stand-in");
                    string database = Convert.ToString(step["database_name"]);
                    using (SqlConnection con = Open(database.Length > 0 ? database : "master"))
                    using (SqlCommand cmd = new SqlCommand(Convert.ToString(step["command"]), con))
                    {
                        cmd.CommandTimeout = 0;
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception ex) { outcome = "failed: " + ex.Message.Replace("\n", " "); }
                File.AppendAllText(Path.Combine(_data, "history.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + name + "\tstep "
                    + step["step_id"] + " " + step["step_name"] + "\t" + outcome + Environment.NewLine);
                if (outcome != "succeeded") return;
            }
        }

        static Dictionary<string, DateTime> LastRuns()
        {
            Dictionary<string, DateTime> runs = new Dictionary<string, DateTime>();
            string file = Path.Combine(_data, "lastrun.txt");
            if (File.Exists(file))
                foreach (string line in File.ReadAllLines(file))
                {
                    string[] parts = line.Split('\t');
                    DateTime at;
                    if (parts.Length == 2 && DateTime.TryParseExact(parts[1], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out at))
                        runs[parts[0]] = at;
                }
            return runs;
        }

        static void SaveLastRuns(Dictionary<string, DateTime> runs)
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, DateTime> run in runs)
                lines.Add(run.Key + "\t" + run.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            File.WriteAllLines(Path.Combine(_data, "lastrun.txt"), lines.ToArray());
        }
    }
}
