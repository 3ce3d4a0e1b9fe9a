/*
 * Modal wait dialog for running a delegate on a background thread. OnShown records the start time,
 * starts a 500 ms UI timer and launches the worker. Each timer tick updates the elapsed seconds
 * and closes the form once the worker has ended or the time limit has been reached. Message is the
 * only result passed back: it stays empty on success, and is otherwise set by a worker exception,
 * by the timeout or by 取消.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace MELVIMEX.Scanner.Communication
{
    /// <summary>
    /// 等待窗体: runs the work on a background thread while showing the message (and the seconds
    /// passed); closes when the work ends, when the time allowed runs out, or on 取消. A failure of
    /// the work is not thrown: its message is left in Message for the caller to show.
    /// </summary>
    public class FrmWaitingBox : Form
    {
        private readonly EventHandler<EventArgs> _Method;
        /// <summary>
        /// A limit in whole seconds; zero or a negative value means no time limit.
        /// </summary>
        private readonly int _MaxWaitTime;
        private readonly Label lblMessage;
        private readonly Label lblTime;
        private readonly Button btnCancel;
        private readonly System.Windows.Forms.Timer timer;
        private DateTime _Start;
        private Thread _Worker;

        /// <summary>执行中的错误信息(空: 成功)</summary>
        public string Message { get; private set; }

        public FrmWaitingBox(EventHandler<EventArgs> method, int maxWaitTime, string waitMessage, bool cancelEnable, bool timerVisable)
        {
            _Method = method;
            _MaxWaitTime = maxWaitTime;
            Message = "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 100);
            lblMessage = new Label();
            lblMessage.Text = waitMessage;
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            lblMessage.Bounds = new Rectangle(10, 10, 300, 30);
            lblTime = new Label();
            lblTime.Visible = timerVisable;
            lblTime.Bounds = new Rectangle(10, 45, 200, 20);
            btnCancel = new Button();
            btnCancel.Text = "取消";
            btnCancel.Enabled = cancelEnable;
            btnCancel.Bounds = new Rectangle(230, 65, 80, 25);
            // Closing here does not stop the worker thread; only Message tells the caller that the
            // work was cancelled.
            btnCancel.Click += delegate { Message = "操作已取消"; Close(); };
            Controls.AddRange(new Control[] { lblMessage, lblTime, btnCancel });
            timer = new System.Windows.Forms.Timer();
            timer.Interval = 500;
            timer.Tick += new EventHandler(timer_Tick);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _Start = DateTime.Now;
            timer.Start();
            _Worker = new Thread(delegate ()
            {
                try
                {
                    _Method(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    // Any exception is caught, so a failure shows up only through Message and is
                    // never thrown.
                    Message = ex.Message;
                }
            });
            // A background thread does not keep the process alive if the application exits while
            // the work is still running.
            _Worker.IsBackground = true;
            _Worker.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Seconds are truncated, so 2.9 seconds shows as 2.
            int seconds = (int)(DateTime.Now - _Start).TotalSeconds;
            lblTime.Text = "已用时间: " + seconds + " 秒";
            // A finished worker closes the form and leaves Message as the worker set it, which is
            // empty on success.
            if (!_Worker.IsAlive)
            {
                timer.Stop();
                Close();
            }
            else if (_MaxWaitTime > 0 && seconds >= _MaxWaitTime)
            {
                timer.Stop();
                Message = "操作超时";
                Close();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Stops the timer on every way of closing, including 取消, so no tick runs after the
            // form has closed.
            timer.Stop();
            base.OnFormClosed(e);
        }
    }
}
