/*
 * Checks that the DIY client's frmMain.TestConn succeeds against the XBDB3000Z database on the
 * local SQL Server, whose port is read from SQLSERVER_STANDIN_PORT with 14330 as the default. The
 * test saves the SysParameter login settings and DALFactory.BusinessDatabase, sets them to this
 * server with no named instance, and restores all of them in finally.
 */
using System;
using DIYClient;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using Xunit;

namespace Tests.DIYClientTests
{
    /// <summary>
    /// The DIY client (003) against the SQL Server stand-in: its connection test reaches the first account.
    /// </summary>
    public class DIYClientTests
    {
        [Fact]
        public void TestConnReachesTheStandInAccount()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            string server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            string serverBefore = SysParameter.ServerName, instanceBefore = SysParameter.DBInstance, pwdBefore = SysParameter.DBPwd;
            bool defaultBefore = SysParameter.UseDefaultDBInstance;
            string businessBefore = DALFactory.BusinessDatabase;
            try
            {
                // With an empty DBInstance, the server name is used without a "\instance" suffix.
                SysParameter.ServerName = server; SysParameter.DBInstance = ""; SysParameter.DBPwd = ""; SysParameter.UseDefaultDBInstance = true;
                DALFactory.BuildDataBaseBusinessConnInfo(server, "XBDB3000Z");
                // The form is only constructed and disposed here, never shown.
                using (frmMain f = new frmMain())
                {
                    Assert.True(f.TestConn());
                }
            }
            finally
            {
                SysParameter.ServerName = serverBefore; SysParameter.DBInstance = instanceBefore; SysParameter.DBPwd = pwdBefore;
                SysParameter.UseDefaultDBInstance = defaultBefore; DALFactory.BusinessDatabase = businessBefore;
            }
        }
    }
}
