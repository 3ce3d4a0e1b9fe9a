/*
 * A borderless popup that slides up into the bottom-right corner of the screen and offers link
 * labels, each opening a warning or approval view. One shared instance comes from a static
 * property, which builds a new one after the old one is disposed. Callers set the public enable
 * flags and dtNeedRatify before the form loads, because the Load handler copies the flags into
 * label visibility once. Each link click pauses the auto-close timer, opens its view, and re-arms
 * the timer for 10 seconds when that view closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.Logic;

namespace TraceBackRecall
{
    public partial class frmMessageBack : Form
    {
        #region 显示窗体

        /// <summary>
        /// Win32 ShowWindow; Show(string) calls it with 4 (SW_SHOWNOACTIVATE), which shows the
        /// popup without taking focus from the window the user is working in.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool ShowWindow( IntPtr hWnd, int nCmdShow ); 

        /// <summary>
        /// Resting top edge of the popup: screen height minus 26 minus form height; with a
        /// 1080-pixel screen and the 155-pixel form this is 899.
        /// </summary>
        private int LocationY;
        /// <summary>
        /// Top edge the slide animation has reached, starting at the screen height so the popup
        /// begins just below the visible area.
        /// </summary>
        private int Y;
        private string url;
        /// <summary>
        /// Cached instance behind frmMessageBackBuild; closing the modeless form disposes it, so
        /// the next get builds a fresh form with every flag back to false.
        /// </summary>
        private static frmMessageBack _frmMessageBack;

        public static frmMessageBack frmMessageBackBuild
        {
            get
            {
                // A null or disposed cache both lead to a new instance, so assigning null through
                // the setter also forces a rebuild.
                if (_frmMessageBack == null || _frmMessageBack.IsDisposed)
                    _frmMessageBack = new frmMessageBack();
                return _frmMessageBack;
            }
            set
            {
                _frmMessageBack = value;
            }
        }


        /// <summary>
        /// Drives the slide-in; it is not added to components, so disposing the form does not stop
        /// it.
        /// </summary>
        protected System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        //提示
        public bool enableStock = false;           //库存提示
        /// <summary>
        /// Each flag is read only in frmMessageBack_Load, so changing one after the form has loaded
        /// does not change what is visible; enableRatify controls LinkLblRatifyMessage and
        /// enableTipRatify controls linkLblTipRatify.
        /// </summary>
        public bool enableRatify=false;           //审批提示
        public bool enableTipRatify = false;//审批提示
        public bool enableXSOrderTip = false;      //销售订单提示
        public bool enableCGOrderTip = false;      //采购订单提示
        public bool enableSupCreditTip = false;    //供应商信用提示
        public bool enableCliCreditTip = false;    //客户信用提示
        public bool enableInNotEqualTip = false; //入库数量不符提示
        public bool enableOutNotEqualTip = false; //出库数量不符提示
        public bool enableOverTipDay = false;//货品过期提醒
        /// <summary>
        /// Handed by reference to the NeedRatify view when LinkLblRatifyMessage is clicked.
        /// </summary>
        public DataTable dtNeedRatify = new DataTable();

        /// <summary>
        /// 构造函数，显示方式
        /// </summary>
        public frmMessageBack()
        {
            // Must run first, because the Height and Width used below come from the ClientSize set
            // there.
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None;
            this.WindowState = FormWindowState.Normal;

            // Enabled in the constructor, so the slide begins as soon as the form is built rather
            // than when it is shown.
            timer.Interval = 1;
            timer.Enabled = true;
            timer.Tick += new EventHandler(OnTimer);
            url = Application.StartupPath;
            LocationY = Screen.GetBounds(this).Height - 26 - this.Height;
            Y = Screen.GetBounds(this).Height;

            // Starts 10 pixels from the right edge with the top at the screen height; for a
            // 1920-pixel-wide screen and this 327-pixel-wide form, x is 1583.
            this.SetBounds(Screen.GetBounds(this).Width - 10 - this.Width, Screen.GetBounds(this).Height,
                this.Width, this.Height);
        }
        /// <summary>
        /// 以不激活的方式显示窗体
        /// </summary>
        /// <param name="value"></param>
        public void Show(string value)
        {
            ShowWindow(this.Handle, 4);
        }

        /// <summary>
        /// 计时器
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void OnTimer(object sender, EventArgs e)
        {
            // The slide timer can still tick after the form is closed and disposed, so moving a
            // disposed form is skipped here.
            if (!this.IsDisposed)
            {
                int tmpY;
                // Moves up 2 pixels per tick while above the resting line; from 1080 with a target
                // of 899 it takes 91 ticks and stops at 898, one pixel past the target, because
                // the distance is odd.
                if (this.Location.Y > LocationY)
                {
                    tmpY = Y - 2;
                    // X is recomputed each tick so the popup stays 10 pixels from the right edge.
                    this.SetBounds(Screen.GetBounds(this).Width - 10 - this.Width,
                    tmpY, this.Width, this.Height);
                    Y = tmpY;
                }
                else
                {
                    timer.Stop();
                }
            }
        }

        #endregion

        /// <summary>
        /// Closing a modeless form disposes it, which makes frmMessageBackBuild create a new
        /// instance next time.
        /// </summary>
        private void picBoxClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only the labels whose flags were set before loading stay visible; the rest are hidden.
        /// </summary>
        private void frmMessageBack_Load(object sender, EventArgs e)
        {
            this.linkLblAlarm.Visible = enableStock;
            this.LinkLblRatifyMessage.Visible = enableRatify;
            this.linkLblTipRatify.Visible = enableTipRatify;
            this.linkLblCGOrderTip.Visible = enableCGOrderTip;
            this.linkLbleSupCreditTip.Visible = enableSupCreditTip;
            this.linkLblCliCreditTip.Visible = enableCliCreditTip;
            this.linkLblXSOrderTip.Visible = enableXSOrderTip;
            this.lnkLblInNotEqual.Visible = enableInNotEqualTip;
            this.lnkLblOutNotEqual.Visible = enableOutNotEqualTip;
            this.lnkLblOverDayTip.Visible = enableOverTipDay;
            
        }

        /// <summary>
        /// Auto-close after the designer's 10000 ms interval.
        /// </summary>
        private void timerClosed_Tick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Pauses the auto-close so the popup stays while the view is open, loads the view by
        /// assembly and type name, and subscribes to its named close event so the countdown resumes
        /// afterwards.
        /// </summary>
        private void linkLblAlarm_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            timerClosed.Enabled = false;
            BaseForm m = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CK_GoodsStockShowView");
            m.ShowInTaskbar = false;
            m.Init();
            m.StartPosition = FormStartPosition.CenterScreen;
            ViewForm.AddEvent(m, "CK_GoodsStockShowFormClose", new MethodInvoker(_CK_GoodsStockShowView_CK_GoodsStockShowFormClose));
            m.Show();
        }

        private void _CK_GoodsStockShowView_CK_GoodsStockShowFormClose()
        {
            // Setting Interval and then Enabled restarts a full 10-second countdown.
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        private void LinkLblRatifyMessage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            timerClosed.Enabled = false;
            // Declared dynamic so that dtNeedRatify can be assigned on a view whose type is not
            // known at compile time; a missing member fails only at run time.
            dynamic m = Function.GetInstance.GetBaseForm("MELVIMEX.SystemSet.View", "MELVIMEX.SystemSet.View.View.NeedRatify");
            m.ShowInTaskbar = false;            
            // Assigned before Init is called on the view.
            m.dtNeedRatify = this.dtNeedRatify;
            m.Init();
            m.StartPosition = FormStartPosition.CenterScreen;
            ViewForm.AddEvent(m, "NeedRatifyFormClose", new MethodInvoker(_NeedRatify_NeedRatifyFormClose));
            m.Show();
        }

        private void _NeedRatify_NeedRatifyFormClose()
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        /// <summary>
        /// Same pause, open and resume pattern, tied to the view's TipRatifyFormClose event.
        /// </summary>
        private void linkLblTipRatify_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            timerClosed.Enabled = false;
            BaseForm view = Function.GetInstance.GetBaseForm("MELVIMEX.SystemSet.View", "MELVIMEX.SystemSet.View.View.Sys_RatifyInfoTip");
            view.ShowInTaskbar = false;
            view.Init();
            view.StartPosition = FormStartPosition.CenterScreen;
            ViewForm.AddEvent(view, "TipRatifyFormClose", new MethodInvoker(_Sys_RatifyInfoTip_TipRatifyFormClose));
            view.Show();
        }

        void _Sys_RatifyInfoTip_TipRatifyFormClose()
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        /// <summary>
        /// Unlike the three handlers above, this view is watched through the standard FormClosing
        /// event rather than a named close event.
        /// </summary>
        private void linkLblCGOrderTip_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            timerClosed.Enabled = false;
            BaseForm view = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CG_PurchaseOrderTipView");
            view.ShowInTaskbar = false;
            view.Init();
            view.StartPosition = FormStartPosition.CenterScreen;
            view.FormClosing += new FormClosingEventHandler(_CG_PurchaseOrderTipView_FormClosing);
            view.Show();
        }

        /// <summary>
        /// Runs when closing begins, so the countdown resumes even if the close is later cancelled.
        /// </summary>
        private void _CG_PurchaseOrderTipView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        /// <summary>
        /// Supplier credit view, following the same pattern as linkLblCGOrderTip_LinkClicked.
        /// </summary>
        private void linkLbleSupCreditTip_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            timerClosed.Enabled = false;
            BaseForm view = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CG_SupOverCreditView");
            view.ShowInTaskbar = false;
            view.Init();
            view.StartPosition = FormStartPosition.CenterScreen;
            view.FormClosing += new FormClosingEventHandler(_CG_SupOverCreditView_FormClosing);
            view.Show();
        }

        private void _CG_SupOverCreditView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        /// <summary>
        /// Sales order view, using the same FormClosing pattern.
        /// </summary>
        private void linkLblXSOrderTip_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            timerClosed.Enabled = false;
            BaseForm view = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.XS_SalesOrderTipView");
            view.ShowInTaskbar = false;
            view.Init();
            view.StartPosition = FormStartPosition.CenterScreen;
            view.FormClosing += new FormClosingEventHandler(_XS_SalesOrderTipView_FormClosing);
            view.Show();
        }

        private void _XS_SalesOrderTipView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        /// <summary>
        /// Wired in the designer to linkLblCliCreditTip; it opens the client credit view.
        /// </summary>
        private void linkLblClientTip_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            timerClosed.Enabled = false;
            BaseForm view = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.XS_ClientOverCreditView");
            view.ShowInTaskbar = false;
            view.Init();
            view.StartPosition = FormStartPosition.CenterScreen;
            view.FormClosing += new FormClosingEventHandler(_XS_ClientOverCreditView_FormClosing);
            view.Show();
        }

        private void _XS_ClientOverCreditView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        /// <summary>
        /// Outbound quantity mismatch view; the designer wires it to lnkLblOutNotEqual.
        /// </summary>
        private void lnkLblOutNotEqual_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            timerClosed.Enabled = false;
            BaseForm view = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CK_StorageOutBillNotEqualView");
            view.ShowInTaskbar = false;
            view.Init();
            view.StartPosition = FormStartPosition.CenterScreen;
            view.FormClosing += new FormClosingEventHandler(_CK_StorageOutBillNotEqualView_FormClosing);
            view.Show();
        }

        private void _CK_StorageOutBillNotEqualView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        /// <summary>
        /// Inbound quantity mismatch view; the designer wires it to lnkLblInNotEqual.
        /// </summary>
        private void lnkLblInNotEqual_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            timerClosed.Enabled = false;
            BaseForm view = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CK_StorageInBillNotEqualView");
            view.ShowInTaskbar = false;
            view.Init();
            view.StartPosition = FormStartPosition.CenterScreen;
            view.FormClosing += new FormClosingEventHandler(_CK_StorageInBillNotEqualView_FormClosing);
            view.Show();
        }

        private void _CK_StorageInBillNotEqualView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        /// <summary>
        /// Overdue goods view; lnkLblOverDayTip is shown only when enableOverTipDay was set before
        /// load.
        /// </summary>
        private void lnkLblOverDayTip_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            timerClosed.Enabled = false;
            BaseForm view = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CK_GoodsOverDayTipView");
            view.ShowInTaskbar = false;
            view.Init();
            view.StartPosition = FormStartPosition.CenterScreen;
            view.FormClosing += new FormClosingEventHandler(_CK_GoodsOverDayTipView_FormClosing);
            view.Show();
        }

        /// <summary>
        /// Restarts the 10-second countdown once the overdue goods view begins closing.
        /// </summary>
        private void _CK_GoodsOverDayTipView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

    
    }
}
