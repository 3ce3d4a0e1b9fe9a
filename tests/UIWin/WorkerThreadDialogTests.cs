using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// A dialog or message box that the client's code shows on a thread of its own (CK_ImportBarCode's 导入货品条码完成,
    /// FW_SelectActiveList's 激活 message) while a screen is up: under Mono that thread's message loop raises Application.Idle
    /// too, at the same time as the screen's own thread, so the screens' framework must fail on neither thread (the client
    /// ended with "Collection was modified" in EditBaseForm.RecordShown).
    /// </summary>
    [Collection("SysParameter")]
    public class WorkerThreadDialogTests : IClassFixture<ScreenAccount>
    {
        public WorkerThreadDialogTests(ScreenAccount db)
        {
        }

        [Fact]
        public void DialogOnAThreadOfItsOwnLeavesTheShownScreenUp()
        {
            EditBaseForm edit = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.BaseInfo.View", "MELVIMEX.BaseInfo.View.View.Base_UnitView");
            var errors = new List<Exception>();
            ThreadExceptionEventHandler seen = delegate(object sender, ThreadExceptionEventArgs e) { lock (errors) errors.Add(e.Exception); };
            bool check = Control.CheckForIllegalCrossThreadCalls;
            Application.ThreadException += seen;
            try
            {
                edit.Show();
                edit.NewOpenBill();
                Application.DoEvents();
                Control.CheckForIllegalCrossThreadCalls = false; // as CK_ImportBarCode sets it
                bool done = false;
                var worker = new Thread(delegate()
                {
                    try
                    {
                        using (var dialog = new Form())
                        using (var timer = new System.Windows.Forms.Timer { Interval = 1 })
                        {
                            int ticks = 0;
                            // the dialog's loop goes idle between its messages, as often as a moving mouse makes it
                            timer.Tick += delegate
                            {
                                for (int i = 0; i < 20; i++) Application.RaiseIdle(EventArgs.Empty);
                                if (++ticks == 100) dialog.Close();
                            };
                            dialog.Load += delegate { timer.Start(); };
                            dialog.ShowDialog();
                        }
                    }
                    catch (Exception e) { lock (errors) errors.Add(e); }
                    done = true;
                });
                worker.SetApartmentState(ApartmentState.STA);
                worker.Start();
                DateTime end = DateTime.Now.AddSeconds(60);
                while (!done && DateTime.Now < end)
                {
                    // the screen's own thread idles meanwhile (Mono's DoEvents raises no Idle)
                    try { Application.DoEvents(); Application.RaiseIdle(EventArgs.Empty); }
                    catch (Exception e) { lock (errors) errors.Add(e); }
                }
                Assert.True(worker.Join(10000));
                Assert.Empty(errors);
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = check;
                Application.ThreadException -= seen;
                edit.Dispose();
            }
        }
    }
}
