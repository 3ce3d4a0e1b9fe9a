/*
 * Callers get the shared pop-up from FrmMessageBuild, assign DtTipSource, call Init to bind the
 * grid and then call Show(string) to reveal it without taking focus. Construction places the form
 * just below the screen and starts the slide timer. Each OnTimer tick raises the form 5 px until
 * its top is 30 px plus its height above the bottom edge. The ten-second timerClosed is held while
 * the pointer is over a cell and restarted when the pointer leaves or a detail window closes.
 * Double-clicking a row reads its hidden 编号 key and opens the matching view, built by assembly and
 * type name, as a separate non-modal window.
 */
#region Using

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common; 
using WeifenLuo.WinFormsUI.Docking;  
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.FA.Logic;

using MELVIMEX.SolveZa;
using MELVIMEX.CW.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.PMS.Logic;


#endregion

namespace TraceBackRecall
{
    /// <summary>
    /// Corner pop-up that lists reminder rows from DtTipSource. It slides up from below the screen
    /// edge, closes through the close picture or timerClosed, and double-clicking a row opens that
    /// row's detail window.
    /// </summary>
    public class frmMessage : Form
    {
        /// <summary>
        /// Owns timerClosed and is disposed in Dispose; the slide timer field below is created
        /// outside it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //计时器  
        protected System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Starts as an empty table with no columns, so calling Init before any assignment leaves
        /// the 条数 lookup with nothing to find, and it throws.
        /// </summary>
        private DataTable dtTipSource = new DataTable();
        //声明一个静态实例
        private static frmMessage _frmMessage;  

        /// <summary>
        /// Assign this before Init, which binds it to the grid. Assigning a new table afterwards
        /// does not rebind the grid.
        /// </summary>
        public DataTable DtTipSource
        {
            set { dtTipSource = value; }
            get { return dtTipSource; }
        }

        /// <summary>
        /// InitializeComponent must run before the placement code, which reads the 300 by 200 size
        /// it sets.
        /// </summary>
        public frmMessage()
        {
            InitializeComponent();
            // With no border, the form's Size equals its 300 by 200 ClientSize, which the
            // placement arithmetic below uses.
            this.FormBorderStyle = FormBorderStyle.None;
            this.WindowState = FormWindowState.Normal;
            //窗口随计时循环状态
            timer.Interval = 1;
            // The slide begins at construction rather than at Show, and its ticks arrive through
            // the UI message loop, so any delay before Show spends part of the slide while the
            // form is hidden.
            timer.Enabled = true;
            // OnTimer stops this timer once the form reaches LocationY.
            timer.Tick += new EventHandler(OnTimer);
            //程序启动目录
            url = System.Windows.Forms.Application.StartupPath; 
            //窗口显示所在位置
            LocationY = System.Windows.Forms.Screen.GetBounds(this).Height - 30 - this.Height;
            // These are the bounds of the whole screen, taskbar included, not the working area.
            // LocationY is the resting top, for example 1080 - 30 - 200 = 850, and Y is the
            // current top, starting at 1080 just off the bottom.
            Y = System.Windows.Forms.Screen.GetBounds(this).Height;//将窗口放置到桌面最下方
            // The form starts just below the screen, 10 px in from the right edge. For example, a
            // 1920 px screen and a 300 px form give X = 1610.
            this.SetBounds(System.Windows.Forms.Screen.GetBounds(this).Width - 10 - this.Width, System.Windows.Forms.Screen.GetBounds(this).Height, this.Width, this.Height);
        }

        #region 控件初始化

        /// <summary>
        /// Disposing components also disposes timerClosed, so a pending auto-close cannot fire
        /// afterwards; the slide timer is not in components and is covered by the IsDisposed check
        /// in OnTimer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Builds a bordered panel that fills the form, with a 26 px header holding the title and
        /// close picture above the grid, and creates timerClosed with a 10000 ms interval but not
        /// enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMessage));
            this.timerClosed = new System.Windows.Forms.Timer(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfdgvTip = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.picClose = new System.Windows.Forms.PictureBox();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvTip)).BeginInit();
            this.xfPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // timerClosed           
            // 
            this.timerClosed.Interval = 10000;
            this.timerClosed.Tick += new System.EventHandler(this.timerClosed_Tick);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfPanel1.Controls.Add(this.xfdgvTip);
            this.xfPanel1.Controls.Add(this.xfPanel2);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(300, 200);
            this.xfPanel1.TabIndex = 17;
            // 
            // xfdgvTip
            // 
            this.xfdgvTip.AllowUserToAddRows = false;
            this.xfdgvTip.AllowUserToDeleteRows = false;
            this.xfdgvTip.AllowUserToResizeColumns = false;
            this.xfdgvTip.AllowUserToResizeRows = false;
            this.xfdgvTip.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgvTip.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvTip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.xfdgvTip.CellClickColumnName = "";
            this.xfdgvTip.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvTip.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvTip.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvTip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvTip.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvTip.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvTip.EditShowDropDownGoodsForm = false;
            this.xfdgvTip.EnableHeadersVisualStyles = false;
            this.xfdgvTip.FormName = "";
            this.xfdgvTip.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvTip.InObjectIDName = "";
            this.xfdgvTip.IsEnterToTab = true;
            this.xfdgvTip.IsOpenGoods = true;
            this.xfdgvTip.IsShowSelectBtn = true;
            this.xfdgvTip.IsUseEditCell = true;
            this.xfdgvTip.Location = new System.Drawing.Point(7, 34);
            this.xfdgvTip.MainObjectName = "";
            this.xfdgvTip.ModelName = "";
            this.xfdgvTip.ModoleDGName = "";
            this.xfdgvTip.Name = "xfdgvTip";
            this.xfdgvTip.ObjectDataSet = null;
            this.xfdgvTip.OwnerForm = null;
            this.xfdgvTip.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvTip.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvTip.RowTemplate.Height = 23;
            this.xfdgvTip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvTip.Size = new System.Drawing.Size(284, 156);
            this.xfdgvTip.StatisticsTypeName = "";
            this.xfdgvTip.SubInIDName = "";
            this.xfdgvTip.SubObjectName = "";
            this.xfdgvTip.TabIndex = 19;
            this.xfdgvTip.UCBillDefItems = null;
            this.xfdgvTip.UCBillQtyMoney = null;
            this.xfdgvTip.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvTip.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvTip_CellMouseLeave);
            this.xfdgvTip.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvTip_CellDoubleClick);
            this.xfdgvTip.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvTip_CellMouseEnter);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(212)))), ((int)(((byte)(245)))));
            this.xfPanel2.Controls.Add(this.picClose);
            this.xfPanel2.Controls.Add(this.xfLable1);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel2.Location = new System.Drawing.Point(0, 0);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(298, 26);
            this.xfPanel2.TabIndex = 18;
            // 
            // picClose
            // 
            this.picClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picClose.Image = ((System.Drawing.Image)(resources.GetObject("picClose.Image")));
            this.picClose.Location = new System.Drawing.Point(279, 6);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(14, 14);
            this.picClose.TabIndex = 8;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picBoxClose_Click);
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.xfLable1.AutoSize = true;
            this.xfLable1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.xfLable1.Location = new System.Drawing.Point(3, 5);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(76, 16);
            this.xfLable1.TabIndex = 7;
            this.xfLable1.Text = "温馨提示";
            // 
            // frmMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Controls.Add(this.xfPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMessage";
            this.ShowInTaskbar = false;
            this.Text = "库存消息";
            this.xfPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvTip)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);

        }

        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private System.Windows.Forms.PictureBox picClose;
        /// <summary>
        /// Public, so code outside can start or stop the auto-close. It is created disabled, and
        /// this class enables it only when the pointer leaves a cell or a detail window closes.
        /// </summary>
        public System.Windows.Forms.Timer timerClosed;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        /// <summary>
        /// Its cell events drive the auto-close countdown and the detail windows; its rows come
        /// from DtTipSource once Init binds it.
        /// </summary>
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvTip;
        #endregion

        #region WindowStateCode
        /// <summary>
        /// Win32 ShowWindow returns whether the window was visible before the call, not whether the
        /// call succeeded.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, Int32 nCmdShow); 
        /// <summary>
        /// Returns one shared instance. A new one is built when none exists or the last one was
        /// disposed, which happens when a form shown non-modally is closed.
        /// </summary>
        public static frmMessage FrmMessageBuild
        {
            get
            {
                // For example, after the user closes a shown pop-up, Close disposes it, so the
                // next read returns a fresh instance with an empty DtTipSource and a new slide
                // from below the screen.
                if (_frmMessage == null || _frmMessage.IsDisposed == true)
                    _frmMessage = new frmMessage();
                return _frmMessage;
            }
            set
            {
                // Assigning null makes the next get build a new instance.
                _frmMessage = value;
            }
        }


        /// <summary>
        /// Command 4 (SW_SHOWNOACTIVATE) shows the window without taking focus from the window the
        /// user is working in. Reading Handle creates the window if it does not exist yet.
        /// </summary>
        public void Show(string value)
        {
            // The result is ignored, since it reports the previous visibility rather than failure.
            ShowWindow(this.Handle, 4);
        }


        public void Init()
        {
            xfdgvTip.DataSource = dtTipSource;
            // Read-only cells do not enter edit mode on double-click, so CellDoubleClick only
            // opens a detail window.
            xfdgvTip.ReadOnly = true;
            xfdgvTip.AutoGenerateColumns = false;
            // Columns are found by the DataTable column names generated when DataSource was set.
            // If the table lacks 条数 or 编号, the lookup returns null and this line or the next
            // throws.
            xfdgvTip.Columns["条数"].Width = 38;
            // 编号 stays hidden, but it is read on double-click to choose the detail window.
            xfdgvTip.Columns["编号"].Visible = false;
        }

        #endregion

        #region   Timer提示框内容浮动
        //窗口的左上角Y坐标
        private int LocationY;
        /// <summary>
        /// The current top of the form as the slide last set it; it starts at the screen height.
        /// </summary>
        private int Y;
        private string url;
        /// <summary>
        /// Location.Y decides when to stop while Y supplies the next position, so both must start
        /// equal, which the constructor ensures by setting Y and the bounds to the screen height.
        /// </summary>
        private void OnTimer(object sender, EventArgs e)
        {
            // The slide timer is not owned by components, so it can still tick after the form is
            // disposed. This check keeps SetBounds off a disposed form.
            if (!IsDisposed)
            {
                // Moves the form up 5 px per tick until its top reaches LocationY. From 1080 to
                // 850 takes 46 ticks. If the gap is not a multiple of 5, the form stops up to 4 px
                // higher.
                if (Location.Y > LocationY)
                {
                    int y = Y - 5;
                    // X is recomputed each tick from the current screen, keeping the 10 px right
                    // margin.
                    this.SetBounds(System.Windows.Forms.Screen.GetBounds(this).Width - 10 - this.Width, y, this.Width, this.Height);
                    Y = y; //剩余高度减去5
                }
                else
                {
                    // Nothing in this class restarts the slide timer, so each instance slides up
                    // only once.
                    timer.Stop();
                }
            }
        } 
        #endregion
        #region 鼠标滑动上去，计时器锁定    
        /// <summary>
        /// Also fires for header cells, so pointing at a header holds the countdown too.
        /// </summary>
        private void xfdgvTip_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // While the pointer is over any cell, the auto-close countdown is held.
            timerClosed.Enabled = false;
        }

        private void xfdgvTip_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Re-enabling restarts the full interval. Moving between cells raises leave and then
            // enter, so the countdown only runs once the pointer is off the cells.
            timerClosed.Enabled = true;
        }
        #endregion

        #region 提示界面关闭
        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        private void picBoxClose_Click(object sender, EventArgs e)
        {
            // Closing a non-modal form disposes it, timerClosed included, and FrmMessageBuild then
            // builds a new one the next time it is read.
            this.Close();            
        }

        /// <summary>
        /// 计时器时间到事件
        /// </summary>
        private void timerClosed_Tick(object sender, EventArgs e)
        {
            // Fires once: Close disposes timerClosed through components, so no second tick
            // follows.
            this.Close();
        }
        #endregion
        #region tip关联窗体
        private void xfdgvTip_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes mean a header was double-clicked.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // Reads the hidden 编号 cell by column name, so the table must keep that column even
            // though Init hides it.
            string tipId = QConvert.ToString(xfdgvTip.Rows[e.RowIndex].Cells["编号"].Value);
            // The countdown stays stopped while the detail window is open; that window's closing
            // handler restarts it.
            timerClosed.Enabled = false;
            // Without this line, moving the pointer off the grid into the detail window would
            // restart the countdown and close the pop-up. The handler is never added back, so from
            // here on only a detail window closing restarts the countdown. Removing it again on a
            // later double-click does nothing.
            xfdgvTip.CellMouseLeave -= new DataGridViewCellEventHandler(xfdgvTip_CellMouseLeave);
            // A key not listed here opens no window.
            switch (tipId)
            {
                // Each key maps to one Tip method, which builds a view by assembly and type name
                // through Function.GetInstance.GetBaseForm.
                case "IsTipOver":
                    TipStockOver();
                    break;
                case "IsBeforeCGDay":
                    TipPurchaseOrder();
                    break;
                case "IsBeforeXSDay":
                    TipSalesOrder();
                    break;
                case "IsPurchasePOClear":
                    TipPurchasePOClear();
                    break;
                case "IsSalesPOClear":
                    TipSalesPOClear();
                    break;
                case "IsBeforeCKDay":
                    TipBeforeCKDay();
                    break;
                case "IsBeforeSCDay":
                    TipBeforeSCDay();
                    break;
                case "IsBeforeFABorrow":
                    TipBeforeFABorrow();
                    break;
                case "IsBeforeFAUse":
                    TipBeforeFAUse();
                    break;
                case "IsTipStock":
                    TipTipStock();
                    break;
                case "IsTipRatifyBill":
                    TipRatifyBill();
                    break;
                case "IsTipSupplierOwen":
                    TipSupplierOwen();
                    break;
                case "IsTipClientOwen":
                    TipClientOwen();
                    break;
                case "IsBeforeCheckPlan":
                    TipFA_AssetCheckPlan();
                    break;
           
            }

        }

        //库存预警提示
        private void TipStockOver()
        {
            // Each double-click builds a new non-modal window with no owner. Repeated
            // double-clicks therefore open several copies, and they stay open after the pop-up
            // closes.
            BaseForm _CK_GoodsOverDayTipView = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CK_GoodsOverDayTipView");
            _CK_GoodsOverDayTipView.ShowInTaskbar = false;
            _CK_GoodsOverDayTipView.Init();
            _CK_GoodsOverDayTipView.StartPosition = FormStartPosition.CenterScreen;
            // Each window gets its own subscription to this pop-up's handler, so closing any one
            // of them restarts this pop-up's countdown.
            _CK_GoodsOverDayTipView.FormClosing += new FormClosingEventHandler(_CK_GoodsOverDayTipView_FormClosing);
            // Show returns at once, leaving both the pop-up and the view open.
            _CK_GoodsOverDayTipView.Show();
        }
        private void _CK_GoodsOverDayTipView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restarts the full ten-second countdown. Every detail window does this on closing, so
            // with several open, the pop-up can close while the others remain.
            timerClosed.Interval = 10000;
            // Assigning Interval to an already enabled timer restarts its period, so the countdown
            // starts over even when it was already running.
            timerClosed.Enabled = true;
        }

        //采购订单预警提示
        private void TipPurchaseOrder()
        {
            // Same sequence as TipStockOver: build by name, keep off the taskbar, Init, center,
            // hook FormClosing, show non-modally.
            BaseForm _CG_PurchaseOrderTipView = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CG_PurchaseOrderTipView");
            _CG_PurchaseOrderTipView.ShowInTaskbar = false;
            _CG_PurchaseOrderTipView.Init();
            _CG_PurchaseOrderTipView.StartPosition = FormStartPosition.CenterScreen;
            _CG_PurchaseOrderTipView.FormClosing += new FormClosingEventHandler(_CG_PurchaseOrderTipView_FormClosing);
            _CG_PurchaseOrderTipView.Show();
        }
        private void _CG_PurchaseOrderTipView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Same full ten-second restart as for the stock-over view.
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        //销售订单预警提示
        private void TipSalesOrder()
        {
            // Sales-order view from the Statistics.View assembly, opened the same way.
            BaseForm _XS_SalesOrderTipView = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.XS_SalesOrderTipView");
            _XS_SalesOrderTipView.ShowInTaskbar = false;
            _XS_SalesOrderTipView.Init();
            _XS_SalesOrderTipView.StartPosition = FormStartPosition.CenterScreen;
            _XS_SalesOrderTipView.FormClosing += new FormClosingEventHandler(_XS_SalesOrderTipView_FormClosing);
            _XS_SalesOrderTipView.Show();
        }
        private void _XS_SalesOrderTipView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        //采购付款预警提示
        private void TipPurchasePOClear()
        {
            // This view lives in the CW.View assembly; the type name passed keeps the View.View
            // segment as it stands.
            BaseForm _CW_NoPaymentView = Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_NoPaymentView");
            _CW_NoPaymentView.ShowInTaskbar = false;
            _CW_NoPaymentView.Init();
            _CW_NoPaymentView.StartPosition = FormStartPosition.CenterScreen;
            _CW_NoPaymentView.FormClosing += new FormClosingEventHandler(_CW_NoPaymentView_FormClosing);
            _CW_NoPaymentView.Show();
        }
        private void _CW_NoPaymentView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        //销售收取预警提示
        private void TipSalesPOClear()
        {
            // The second CW.View screen, opened and hooked like the payment view above.
            BaseForm _CW_NoGatheringView = Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_NoGatheringView");
            _CW_NoGatheringView.ShowInTaskbar = false;
            _CW_NoGatheringView.Init();
            _CW_NoGatheringView.StartPosition = FormStartPosition.CenterScreen;
            _CW_NoGatheringView.FormClosing += new FormClosingEventHandler(_CW_NoGatheringView_FormClosing);
            _CW_NoGatheringView.Show();
        }
        private void _CW_NoGatheringView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
              
        }

        //每日入库预警提示
        private void TipBeforeCKDay()
        {         
            // Daily receive-back view; its FormClosing restarts the countdown like the others.
            BaseForm _CK_DailyReceiveBackTipView = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CK_DailyReceiveBackTipView");
            _CK_DailyReceiveBackTipView.ShowInTaskbar = false;
            _CK_DailyReceiveBackTipView.Init();
            _CK_DailyReceiveBackTipView.StartPosition = FormStartPosition.CenterScreen;
            _CK_DailyReceiveBackTipView.FormClosing += new FormClosingEventHandler(_CK_DailyReceiveBackTipView_FormClosing);
            _CK_DailyReceiveBackTipView.Show();
        }
        private void _CK_DailyReceiveBackTipView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        //生产计划预警提示
        private void TipBeforeSCDay()
        {
            // Process view from Statistics.View, opened and hooked the standard way.
            BaseForm _SC_ProcessTipView = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.SC_ProcessTipView");
            _SC_ProcessTipView.ShowInTaskbar = false;
            _SC_ProcessTipView.Init();
            _SC_ProcessTipView.StartPosition = FormStartPosition.CenterScreen;
            _SC_ProcessTipView.FormClosing += new FormClosingEventHandler(_SC_ProcessTipView_FormClosing);
            _SC_ProcessTipView.Show();
        }
        private void _SC_ProcessTipView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        } 

        //外借处理预警提示
        private void TipBeforeFABorrow()
        {
            // Asset-borrow view; closing it restarts the ten-second countdown.
            BaseForm _FA_AssetBorrowNoReturnTipView = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.FA_AssetBorrowNoReturnTipView");
            _FA_AssetBorrowNoReturnTipView.ShowInTaskbar = false;
            _FA_AssetBorrowNoReturnTipView.Init();
            _FA_AssetBorrowNoReturnTipView.StartPosition = FormStartPosition.CenterScreen;
            _FA_AssetBorrowNoReturnTipView.FormClosing += new FormClosingEventHandler(_FA_AssetBorrowNoReturnTipView_FormClosing);
            _FA_AssetBorrowNoReturnTipView.Show();
        }
        private void _FA_AssetBorrowNoReturnTipView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        //领用处理预警提示
        private void TipBeforeFAUse()
        {
            // Asset-use view, opened like the borrow view above.
            BaseForm _FA_AssetUseNoReturnTipView = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.FA_AssetUseNoReturnTipView");
            _FA_AssetUseNoReturnTipView.ShowInTaskbar = false;
            _FA_AssetUseNoReturnTipView.Init();
            _FA_AssetUseNoReturnTipView.StartPosition = FormStartPosition.CenterScreen;
            _FA_AssetUseNoReturnTipView.FormClosing += new FormClosingEventHandler(_FA_AssetUseNoReturnTipView_FormClosing);
            _FA_AssetUseNoReturnTipView.Show();
        }
        private void _FA_AssetUseNoReturnTipView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        //盘点提示
        private void TipTipStock()
        {
            // Unlike the FormClosing views, this one is hooked by event name through
            // ViewForm.AddEvent just before Show.
            BaseForm _CK_GoodsStockShowView = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CK_GoodsStockShowView");
            _CK_GoodsStockShowView.ShowInTaskbar = false;
            _CK_GoodsStockShowView.Init();
            _CK_GoodsStockShowView.StartPosition = FormStartPosition.CenterScreen;
            // This view reports closing through its own event instead of FormClosing. The
            // countdown restarts only if that event is raised.
            ViewForm.AddEvent(_CK_GoodsStockShowView, "CK_GoodsStockShowFormClose", new MethodInvoker(_CK_GoodsStockShowView_CK_GoodsStockShowFormClose));
            // Shown non-modally like the rest; the countdown stays stopped until the view raises
            // its close event.
            _CK_GoodsStockShowView.Show();
        }
        /// <summary>
        /// Parameterless to match MethodInvoker. AddEvent turns it into a delegate of the view's
        /// event type, so that event must also take no parameters, or CreateDelegate throws.
        /// </summary>
        private void _CK_GoodsStockShowView_CK_GoodsStockShowFormClose()
        {            
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        //单据审核提示
        private void TipRatifyBill()
        {
            // The 单据审核 view comes from the SystemSet.View assembly; its type name keeps the
            // View.View segment as it stands.
            BaseForm _NeedRatify = Function.GetInstance.GetBaseForm("MELVIMEX.SystemSet.View", "MELVIMEX.SystemSet.View.View.NeedRatify");
            _NeedRatify.ShowInTaskbar = false;
            _NeedRatify.Init();
            _NeedRatify.StartPosition = FormStartPosition.CenterScreen;
            // As with the stock view, the countdown restarts only if NeedRatifyFormClose is
            // raised.
            ViewForm.AddEvent(_NeedRatify, "NeedRatifyFormClose", new MethodInvoker(_NeedRatify_NeedRatifyFormClose));
            _NeedRatify.Show();
        }
        /// <summary>
        /// Bound by name through AddEvent like the stock handler, so it must stay parameterless.
        /// </summary>
        private void _NeedRatify_NeedRatifyFormClose()
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        //供应商欠款提示
        private void TipSupplierOwen()
        {
            // Supplier-credit view, opened and hooked through FormClosing.
            BaseForm _CG_SupOverCreditView = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CG_SupOverCreditView");
            _CG_SupOverCreditView.ShowInTaskbar = false;
            _CG_SupOverCreditView.Init();
            _CG_SupOverCreditView.StartPosition = FormStartPosition.CenterScreen;
            _CG_SupOverCreditView.FormClosing += new FormClosingEventHandler(_CG_SupOverCreditView_FormClosing);
            _CG_SupOverCreditView.Show();
        }
        private void _CG_SupOverCreditView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }

        //客户欠款提示
        private void TipClientOwen()
        {
            // Client-credit view, the counterpart of the supplier one above.
            BaseForm _XS_ClientOverCreditView = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.XS_ClientOverCreditView");
            _XS_ClientOverCreditView.ShowInTaskbar = false;
            _XS_ClientOverCreditView.Init();
            _XS_ClientOverCreditView.StartPosition = FormStartPosition.CenterScreen;
            _XS_ClientOverCreditView.FormClosing += new FormClosingEventHandler(_XS_ClientOverCreditView_FormClosing);
            _XS_ClientOverCreditView.Show();
        }
        private void _XS_ClientOverCreditView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }


        //盘点计划预警提示
        private void TipFA_AssetCheckPlan()
        {
            // Asset check-plan view, reached by the IsBeforeCheckPlan key.
            BaseForm _FA_AssetCheckPlanTipView = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.FA_AssetCheckPlanTipView");
            _FA_AssetCheckPlanTipView.ShowInTaskbar = false;
            _FA_AssetCheckPlanTipView.Init();
            _FA_AssetCheckPlanTipView.StartPosition = FormStartPosition.CenterScreen;
            _FA_AssetCheckPlanTipView.FormClosing += new FormClosingEventHandler(_FA_AssetCheckPlanTipView_FormClosing);
            _FA_AssetCheckPlanTipView.Show();
        }
        private void _FA_AssetCheckPlanTipView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The last of the closing handlers; all of them reset the same timerClosed of this
            // pop-up.
            timerClosed.Interval = 10000;
            timerClosed.Enabled = true;
        }
        #endregion
     
    }
}
