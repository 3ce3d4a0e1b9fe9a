using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using Microsoft.Win32;
using TraceBackRecall;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// A scratch account for the login form (044 UserLogin) on the SQL Server stand-in: made from the account
    /// template bin/XBDB3000Z.mdf as the account tool attaches it (seed rows: admin with the empty password) and
    /// listed in the meta database's account list, where the login form's account box finds it. Its Sys_Version
    /// is set to what Application.ProductVersion reads in this process (the test runner's), so a login passes the version
    /// check; SeededVersion keeps what the template was made with.
    /// </summary>
    public class LoginAccount : IDisposable
    {
        public const string Account = "StandInTest044";
        public const string Caption = "登录测试账套044";
        public readonly string Server, SeededVersion;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "client-test-" + Guid.NewGuid().ToString("N"));
        readonly string sidBefore, serverBefore, instanceBefore, pwdBefore, appPathBefore, dogTypeBefore;

        public LoginAccount()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            Server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            sidBefore = SysParameter.SID; serverBefore = SysParameter.ServerName; instanceBefore = SysParameter.DBInstance;
            pwdBefore = SysParameter.DBPwd; appPathBefore = SysParameter.ApplicationPath; dogTypeBefore = SysParameter.DogType;
            SysParameter.SID = "3000Z"; SysParameter.ServerName = Server; SysParameter.DBInstance = ""; SysParameter.DBPwd = "";
            SysParameter.DogType = "0";
            // the program's folder as the client reads it (its settings and pictures), copied: a login saves its settings there
            foreach (string dir in new[] { "ConfigFile", "Pic" })
                foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dir), "*", SearchOption.AllDirectories))
                {
                    string copy = Path.Combine(Folder, file.Substring(AppDomain.CurrentDomain.BaseDirectory.Length).TrimStart('/'));
                    Directory.CreateDirectory(Path.GetDirectoryName(copy));
                    File.Copy(file, copy);
                }
            SysParameter.ApplicationPath = Folder;

            Drop();
            string mdf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XBDB3000Z.mdf");
            Run("master", "EXEC sp_attach_db @dbname=@dbname,@filename1=@filename1", "@dbname", Account, "@filename1", mdf);
            Run("XBMB3000Z", "insert into DataBaseAccount (DataBaseName, DataBaseCaption, IsVisible, Server, UserID, Password) " +
                "values (@name, @caption, 1, @server, 'sa', '')", "@name", Account, "@caption", Caption, "@server", Server);
            SeededVersion = (string)Run(Account, "select Verions from Sys_Version");
            SetVersion(ClientVersion);
        }

        public static string ClientVersion
        {
            get { return Application.ProductVersion; }
        }

        public void SetVersion(string version)
        {
            Run(Account, "update Sys_Version set Verions = @v", "@v", version);
        }

        public object Run(string db, string sql, params string[] parameters)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", Server, db)))
            {
                c.Open();
                var cmd = new SqlCommand(sql, c);
                for (int i = 0; i < parameters.Length; i += 2) cmd.Parameters.AddWithValue(parameters[i], parameters[i + 1]);
                return cmd.ExecuteScalar();
            }
        }

        void Drop()
        {
            SqlConnection.ClearAllPools();
            Run("XBMB3000Z", "delete from DataBaseAccount where DataBaseName = @name", "@name", Account);
            Run("master", "if exists (select * from master..sysdatabases where name='" + Account + "') drop database [" + Account + "]");
        }

        public void Dispose()
        {
            try { Drop(); }
            finally
            {
                SysParameter.SID = sidBefore; SysParameter.ServerName = serverBefore; SysParameter.DBInstance = instanceBefore;
                SysParameter.DBPwd = pwdBefore; SysParameter.ApplicationPath = appPathBefore; SysParameter.DogType = dogTypeBefore;
                try { Directory.Delete(Folder, true); } catch (IOException) { }
            }
        }
    }

    /// <summary>
    /// The login rules of the client's login form, through its own 登录 button handler: the form is filled as a
    /// user fills it (server, account from the account box the form loads, user, password). Message boxes the
    /// form shows are read and closed as they come up.
    /// </summary>
    public class UserLoginTests : IClassFixture<LoginAccount>
    {
        readonly LoginAccount account;

        public UserLoginTests(LoginAccount account)
        {
            this.account = account;
        }

        static object Field(object form, string name)
        {
            return typeof(UserLogin).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static void Call(object form, string name, params object[] args)
        {
            typeof(UserLogin).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>Logs in; returns the texts of the message boxes shown, and whether the form reported a login.</summary>
        List<string> Login(string user, string password, out bool loggedIn)
        {
            bool reported = false;
            var messages = new List<string>();
            using (UserLogin form = new UserLogin())
            {
                IntPtr handle = form.Handle;   // a form with a window closes through FormClosing, as a shown one does
                ((TextBox)Field(form, "txtServerName")).Text = account.Server;
                Call(form, "CheckDataAccount", account.Server);
                ((ComboBox)Field(form, "cmbDataBase")).Text = LoginAccount.Caption;
                ((TextBox)Field(form, "txtUserName")).Text = user;
                ((TextBox)Field(form, "txtPassword")).Text = password;
                form.Login += delegate(int loginState, bool isChangeUser) { reported = loginState == 1; };

                var timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text == null) continue;
                        messages.Add((string)text.GetValue(open));
                        open.Close();
                    }
                };
                timer.Start();
                try { Call(form, "btnLogin_Click", null, EventArgs.Empty); }
                finally { timer.Stop(); timer.Dispose(); }
            }
            loggedIn = reported;
            return messages;
        }

        [Fact]
        public void AdminWithTheEmptyPasswordLogsInOnTheTrialWay()
        {
            // In the client the main window is up before the login (Application.Run) and its first Shown opens the
            // login form; here the login comes first, so that start-up handler is taken off.
            MainForm main = MainForm.GetInstance;
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "MainForm_Shown");
            bool loggedIn;
            List<string> messages = Login("admin", "", out loggedIn);
            try
            {
                Assert.Empty(messages);
                Assert.True(loggedIn);
                Assert.False(main.IsRegisterSoft);   // no dongle: unregistered, in the trial
                Assert.Equal("admin", UserInfo.UserID.ToLower());
            }
            finally
            {
                main.IsShowDialog = false;
                main.Close();
                main.Dispose();
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            bool loggedIn;
            List<string> messages = Login("admin", "not-the-password", out loggedIn);
            Assert.False(loggedIn);
            Assert.Equal(new[] { "密码错误" }, messages);
        }

        [Fact]
        public void UnknownUserIsRefused()
        {
            bool loggedIn;
            List<string> messages = Login("nobody044", "", out loggedIn);
            Assert.False(loggedIn);
            Assert.Equal(new[] { "请确认该用户是否存在？如果存在，请确认是否为该用户设置权限？" }, messages);
        }

        [Fact]
        public void ClientAndDatabaseVersionsMustBeEqual()
        {
            // the started client reads its own informational version: it must be the one new accounts are made with
            Assert.Equal(account.SeededVersion, ((AssemblyInformationalVersionAttribute)Attribute.GetCustomAttribute(
                typeof(UserLogin).Assembly, typeof(AssemblyInformationalVersionAttribute))).InformationalVersion);
            account.SetVersion("2.9.9.9");
            try
            {
                bool loggedIn;
                List<string> messages = Login("admin", "", out loggedIn);
                Assert.False(loggedIn);
                Assert.Equal(new[] { "【软件版本：" + LoginAccount.ClientVersion + "】与【数据库版本:2.9.9.9】不一致！" }, messages);
            }
            finally
            {
                account.SetVersion(LoginAccount.ClientVersion);
            }
        }

        [Fact]
        public void UnregisteredClientIsRefusedWhenTheTrialIsOver()
        {
            object before;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegisterSoft.RegeditPath))
            {
                before = key.GetValue("P");
                key.SetValue("P", EncryptDecrypt.Encrypt(DateTime.Today.AddDays(-ProbationCheck.ProbationDays).ToString("yyyy-MM-dd")));
            }
            try
            {
                bool loggedIn;
                List<string> messages = Login("admin", "", out loggedIn);
                Assert.False(loggedIn);
                Assert.Equal(new[] { "软件试用期(30天)已满，请插入加密狗并注册后再使用！" }, messages);
            }
            finally
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegisterSoft.RegeditPath))
                {
                    if (before == null) key.DeleteValue("P", false); else key.SetValue("P", before);
                }
            }
        }

        static IEnumerable<ToolStripMenuItem> MenuItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                if (menu == null) continue;
                yield return menu;
                foreach (ToolStripMenuItem child in MenuItems(menu.DropDownItems)) yield return child;
            }
        }

        [Fact]
        public void MenuScreensOpenOnceBetweenTheMenuRowsAndTheStatusStrip()
        {
            MainForm main = MainForm.GetInstance;
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "MainForm_Shown");
            bool loggedIn;
            Login("admin", "", out loggedIn);
            try
            {
                Assert.True(loggedIn);
                // what the main window does on its first showing and after the login: its settings, the menus from the
                // function rows, shown, the navigation chart
                typeof(MainForm).GetField("_Oem", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, XMLConfigFile.ReadOemXml());
                typeof(MainForm).GetMethod("_UserLogin_Login", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { 1, false });
                Application.DoEvents();
                ToolStripMenuItem goods = MenuItems(main.MainMenuStrip.Items).First(m => m.Text == "商品信息");
                goods.PerformClick();
                goods.PerformClick();
                Application.DoEvents();

                Form[] screens = main.MdiChildren;
                Assert.Equal(new[] { "Base_GoodsList", "frmNavigationChart" }, screens.Select(f => f.Name).OrderBy(n => n, StringComparer.Ordinal));
                Form list = screens.Single(f => f.Name == "Base_GoodsList");
                Assert.Same(list, main.ActiveMdiChild);
                // the screen, its toolbar first, lies between the menu rows and the status strip
                Control status = main.Controls.OfType<StatusStrip>().Single();
                Rectangle shown = main.RectangleToClient(list.RectangleToScreen(list.ClientRectangle));
                Assert.True(shown.Top >= main.MainMenuStrip.Bottom, shown + " under the menu rows ending at " + main.MainMenuStrip.Bottom);
                Assert.True(shown.Bottom <= status.Top, shown + " under the status strip at " + status.Top);
                Assert.True(main.GetChildAtPoint(new Point(shown.Left + 5, shown.Top + 5)) is MdiClient);

                // the screen behind a closed one comes forward
                list.Close();
                Application.DoEvents();
                Assert.Equal("frmNavigationChart", main.ActiveMdiChild.Name);
            }
            finally
            {
                main.IsShowDialog = false;
                main.Close();
                main.Dispose();
            }
        }

        /// <summary>
        /// 系统 > 切换用户(重启) with a 组装单 being made (备注 typed), 登录: the closing screen's 单据还没有保存 question comes with
        /// the (TopMost) login window out of its way; 否 keeps the screen, and the new login goes on.
        /// </summary>
        [Fact]
        public void SwitchingUserAsksAboutTheUnsavedScreenWithTheLoginWindowOutOfTheWay()
        {
            MainForm main = MainForm.GetInstance;
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "MainForm_Shown");
            bool loggedIn;
            Login("admin", "", out loggedIn);
            try
            {
                typeof(MainForm).GetField("_Oem", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, XMLConfigFile.ReadOemXml());
                typeof(MainForm).GetMethod("_UserLogin_Login", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { 1, false });
                MenuItems(main.MainMenuStrip.Items).First(m => m.Text == "组装单管理").PerformClick();
                var list = (MELVIMEX.UI.Win.Common.ListStandard)main.ActiveMdiChild;
                list.New(0);
                Form edit = (Form)list.MainEdit;
                Application.DoEvents();
                Application.RaiseIdle(EventArgs.Empty); // the client's message loop goes idle (Mono's DoEvents does not)
                Control remark = (Control)edit.GetType().GetField("xfMulTxtBoxRemark", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                remark.Focus();
                remark.Text = "台灯";

                MenuItems(main.MainMenuStrip.Items).First(m => m.Name == "tsMenuItem_Restart").PerformClick();
                UserLogin login = UserLogin.FrmUserLoginBuild;
                ((ComboBox)Field(login, "cmbDataBase")).Text = LoginAccount.Caption;
                ((TextBox)Field(login, "txtUserName")).Text = "admin";
                var asked = new List<string>();
                var timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    {
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text == null) continue;
                        asked.Add((string)text.GetValue(box) + (login.Visible ? " (behind the login window)" : ""));
                        box.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.No || b.Text.Replace("&", "") == "No").PerformClick();
                    }
                };
                timer.Start();
                try { Call(login, "btnLogin_Click", null, EventArgs.Empty); }
                finally { timer.Stop(); timer.Dispose(); }

                Assert.Equal(new[] { "单据还没有保存，确定要关闭吗?" }, asked);
                Assert.Contains(edit, main.MdiChildren);
                Assert.True(login.IsDisposed);
                edit.Dispose();
            }
            finally
            {
                main.IsShowDialog = false;
                main.Close();
                main.Dispose();
            }
        }
    }

    /// <summary>
    /// 意见反馈 (Question) sends its form to the maker's web service; in the tests that service's address
    /// (www.register.example) can't be reached.
    /// </summary>
    public class QuestionTests
    {
        [Fact]
        public void FeedbackWithTheServiceUnreachableSaysItFailed()
        {
            var messages = new List<string>();
            using (Question form = new Question())
            {
                foreach (string box in new[] { "xfTxtBoxCompanyName", "xfTxtBoxContacter", "xfTxtBoxTelPhone", "xfTxtBoxEmail", "xfTxtBoxQQ", "richTextBoxQuestion" })
                    ((Control)typeof(Question).GetField(box, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = "1";
                var timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text == null) continue;
                        messages.Add((string)text.GetValue(open));
                        open.Close();
                    }
                };
                timer.Start();
                try { typeof(Question).GetMethod("xfBtnGetRegisterID_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty }); }
                finally { timer.Stop(); timer.Dispose(); }

                Assert.StartsWith("提交失败：", Assert.Single(messages));
                Assert.Equal(Cursors.Default, form.Cursor);
            }
        }
    }
}
