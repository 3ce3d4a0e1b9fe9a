/*
 * Splash form that prepares three databases named from SysParameter.SID. Shown starts a worker
 * thread running InitDB, which posts progress to the UI thread through BeginInvoke before each
 * database and once more after the last. ShowProgress updates the bar and label. On the final
 * report it shows a success message and starts a one-second timer whose tick closes the form.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using System.Threading;
using MELVIMEX.SolveZa;
using System.Data.SqlClient;

namespace EvriLia
{
    /// <summary>
    /// 初始化数据库
    /// </summary>
    public partial class frmInitDB : frmBase
    {
        public frmInitDB()
        {
            InitializeComponent();
        }

        private void frmInitDB_Shown(object sender, EventArgs e)
        {
            // Started from Shown, so the window handle already exists when the worker calls
            // BeginInvoke.
            Thread th = new Thread(new ThreadStart(InitDB));
            th.Start();
        }

        /// <summary>
        /// 初始化数据库
        /// </summary>
        void InitDB()
        {
            // For SID 7 this gives XBMB7, XBDB7 and XBDB7Demo.
            string[] sArray = new string[] { "XBMB" + SysParameter.SID, "XBDB" + SysParameter.SID, "XBDB" + SysParameter.SID+"Demo" };
            ShowProgressBarCode showProgress = new ShowProgressBarCode(ShowProgress);
            // The step counts the databases already initialised, so only the report after the last
            // one equals the bar Maximum and triggers completion in ShowProgress.
            for (int i = 1; i <= sArray.Length; i++)
            {
                // BeginInvoke queues the update and returns at once, so the bar shows 0, 1, 2
                // while the matching database is being processed.
                BeginInvoke(showProgress, 0, sArray.Length, i - 1, "正在初始化中，需要几秒钟时间，请等待......");
                DBInstance.ShouDongFuJiaDB(sArray[i - 1].ToString(), Application.StartupPath);
            }
            BeginInvoke(showProgress, 0, sArray.Length, sArray.Length, "正在初始化中，需要几秒钟时间，请等待......");
        }

        /// <summary>
        /// 显示进度条
        /// </summary>
        /// <param name="minStep">最小步骤</param>
        /// <param name="totalStep">总步骤</param>
        /// <param name="currentStep">当前步骤</param>
        /// <param name="barCode">说明</param>
        private void ShowProgress(int minStep, int totalStep, int currentStep, string barCode)
        {
            if (totalStep == 0)
                return;
            this.xfProBar.Visible = true;
            this.xfProBar.Minimum = minStep;
            this.xfProBar.Maximum = totalStep;
            this.xfProBar.Value = currentStep;
            xfLable1.Visible = true;
            xfLable1.Text = barCode;
            if (totalStep == currentStep)
            {
                MessageBox.Show("初始化系统服务器成功！");
                // MessageBox blocks first, so the one-second countdown to closing starts only
                // after the user dismisses the message.
                timer1.Enabled = true;
                timer1.Interval = 1000;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
