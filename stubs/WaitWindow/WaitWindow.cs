// Stand-in for the third-party Jacksonsoft WaitWindow: Show runs the worker method on a background
// thread while a small modal window shows the message, and returns the worker's Result when it ends.
// An exception thrown by the worker is thrown again on the caller's thread.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Jacksonsoft
{
    public delegate void WaitWindowEventHandler(object sender, WaitWindowEventArgs e);

    public class WaitWindowEventArgs : EventArgs
    {
        private readonly List<object> _Arguments;

        public WaitWindowEventArgs(List<object> args)
        {
            _Arguments = args;
        }

        /// <summary>参数（Show 传入的 args）</summary>
        public List<object> Arguments
        {
            get { return _Arguments; }
        }

        /// <summary>工作方法的结果，Show 返回它</summary>
        public object Result { get; set; }
    }

    public sealed class WaitWindow
    {
        private WaitWindow()
        {
        }

        public static object Show(WaitWindowEventHandler workerMethod)
        {
            return Show(workerMethod, null, new object[0]);
        }

        public static object Show(WaitWindowEventHandler workerMethod, string message)
        {
            return Show(workerMethod, message, new object[0]);
        }

        public static object Show(WaitWindowEventHandler workerMethod, string message, params object[] args)
        {
            WaitWindowEventArgs e = new WaitWindowEventArgs(new List<object>(args ?? new object[0]));
            Exception error = null;
            using (Form frm = new Form())
            {
                frm.FormBorderStyle = FormBorderStyle.FixedSingle;
                frm.ControlBox = false;
                frm.ShowInTaskbar = false;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Size = new Size(320, 90);
                Label lbl = new Label();
                lbl.Dock = DockStyle.Fill;
                lbl.TextAlign = ContentAlignment.MiddleCenter;
                lbl.Text = string.IsNullOrEmpty(message) ? "Please wait..." : message;
                frm.Controls.Add(lbl);
                Thread worker = new Thread(delegate ()
                {
                    try
                    {
                        workerMethod(frm, e);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    finally
                    {
                        // 工作结束后关闭等待窗口（窗口可能尚未显示完）
                        while (!frm.IsHandleCreated && !frm.IsDisposed) Thread.Sleep(10);
                        try { frm.BeginInvoke(new MethodInvoker(frm.Close)); }
                        catch (InvalidOperationException) { }
                    }
                });
                worker.IsBackground = true;
                worker.SetApartmentState(ApartmentState.STA);
                frm.Shown += delegate { worker.Start(); };
                frm.ShowDialog();
                worker.Join();
            }
            if (error != null) throw error;
            return e.Result;
        }
    }
}
