/*
 * Starts the Windows Forms application and sends unhandled exceptions into one handler. Run hooks
 * both the UI-thread and app-domain exception events before showing the single main form instance,
 * so errors from either source reach HandleException. That handler truncates the message and
 * detail text, stores them through the exception manager, then sends them to the web service on a
 * background thread.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using MELVIMEX.SolveZa;

namespace TraceBackRecall
{
    public static class MianEnter
    {
        public static void Run()
        {
            try
            {
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                // Set before the main form is obtained and the message loop starts; CatchException
                // routes UI-thread exceptions to the ThreadException handler.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                // Covers exceptions on non-UI threads, which ThreadException does not receive.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                SysParameter.ApplicationPath = Application.StartupPath;//程序当前运行路径
                MainForm MF = MainForm.GetInstance;
                
                Application.Run(MF);
            }
            catch (Exception ex)
            {
                // Any startup failure, including creating the main form, is shown and then ends
                // the application.
                MessageBox.Show(ex.Message);
                Application.Exit();
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                MianEnter.HandleException(e.Exception);
            }
            catch (Exception ex)
            {
                // If handling itself throws, Abort exits while Retry and Ignore both just return
                // and leave the application running.
                if (MessageBox.Show(ex.Message, "错误", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error) == DialogResult.Abort)
                    Application.Exit();
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (e == null) return;
            // ExceptionObject need not be an Exception; other objects are ignored.
            if (e.ExceptionObject is Exception)
            {
                Exception ex = e.ExceptionObject as Exception;
                try
                {
                    MianEnter.HandleException(ex);
                }
                catch (Exception ex1)
                {
                    if (MessageBox.Show(ex1.Message, "错误", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error) == DialogResult.Abort)
                        Application.Exit();
                }
            }
        }

        public static void HandleException(Exception ex)
        {
            if (ex == null)
                return;
            string message = ex.Message;
            // A 250-character message keeps its first 200 characters, and the full ToString text
            // is capped at 4000.
            if (message.Length > 200)
                message = message.Substring(0, 200);
            string source = ex.ToString();
            if (source.Length > 4000)
                source = source.Substring(0, 4000);

            // The record is stored locally before the remote report is attempted.
            MELVIMEX.SystemSet.Logic.Sys_ExceptionManager.InsertSys_Exception(message, source, SysParameter.SID + MELVIMEX.SolveZa.UserInfo.UserName);

            try
            {
                // The web service call runs on a new thread so a slow call does not block the
                // caller, and its errors only reach the console.
                ThreadStart threadStart = delegate
                {
                    try
                    {
                        WebReference.WebServiceRegister ws = new TraceBackRecall.WebReference.WebServiceRegister();
                        ws.Sys_Exception(message, source, MELVIMEX.SolveZa.SysParameter.SID + MELVIMEX.SolveZa.SecretDog.GetDID());
                    }
                    catch (Exception we)
                    {
                        System.Console.WriteLine(we.Message);
                    }
                };
                new Thread(threadStart).Start();
            }
            catch (Exception ee)
            {
                // Reached if creating or starting the thread fails; that failure is recorded with
                // its Source as the detail text.
                MELVIMEX.SystemSet.Logic.Sys_ExceptionManager.InsertSys_Exception(ee.Message, ee.Source.ToString(), SysParameter.SID + MELVIMEX.SolveZa.UserInfo.UserName);
                System.Console.WriteLine(ee.Message);
            }
        }
    }
}
