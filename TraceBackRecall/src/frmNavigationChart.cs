/*
 * Builds a navigation screen: a left column of area buttons, filtered by rows of the
 * UserRightFunction table, and a right panel that holds one area control at a time. Init rebuilds
 * the buttons and sets the banner and use-type label from SysParameter, and the Shown handler
 * opens the start area named by the user-right manager. A button click swaps button images and
 * calls OpenFunction. OpenFunction disposes the old area control, builds the new one and walks its
 * control tree to hook label and picture-box clicks. Those clicks pass through ClickShowForm into
 * the ClickControlShowForm event, which hands each function ID to whatever handlers are
 * subscribed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TraceBackRecall
{
    /// <summary>
    /// Navigation form: a left column of area buttons filtered by the user's rights, a site banner
    /// on top, and a right panel for the chosen area. Item clicks in that panel are raised to the
    /// host as ClickControlShowForm.
    /// </summary>
    public class frmNavigationChart : MELVIMEX.UI.Win.Common.BaseForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The constructor stays public, so instances other than the cached one behind
        /// frmNavigationChartBuild can still be created.
        /// </summary>
        public frmNavigationChart()
        {
            // The designer controls must exist before the handlers below run, because the Shown
            // handler uses xfPanTop and xfPnlRight.
            InitializeComponent();
            // Form.Shown fires only the first time the form is displayed, so the start panel opens
            // once per instance.
            this.Shown += new EventHandler(frmNavigationChart_Shown);
            // Only F11 does anything in this handler; every other key returns at once.
            this.KeyDown += new KeyEventHandler(frmNavigationChart_KeyDown);
        }

        /// <summary>
        /// Holds the instance that frmNavigationChartBuild hands out. It is static, so every caller
        /// in the process shares one reference.
        /// </summary>
        private static frmNavigationChart _frmNavigationChart = null;

        /// <summary>
        /// Callers that want a single shared navigation form read this property instead of using
        /// new.
        /// </summary>
        public static frmNavigationChart frmNavigationChartBuild
        {
            get
            {
                // A disposed instance is replaced, so reading this property after the form was
                // closed yields a fresh form. The setter may store another instance or null; null
                // is rebuilt on the next read.
                if (_frmNavigationChart == null || _frmNavigationChart.IsDisposed) _frmNavigationChart = new frmNavigationChart();
                // The getter has already replaced a null or disposed value, so the form it returns
                // is never null.
                return frmNavigationChart._frmNavigationChart;
            }
            // Storing a form that is later disposed is allowed, because the next read replaces it.
            set { frmNavigationChart._frmNavigationChart = value; }
        }

        /// <summary>
        /// Backing field for DockPanelShow. It is filled only through the property setter.
        /// </summary>
        private WeifenLuo.WinFormsUI.Docking.DockPanel _dockPanelShow;

        /// <summary>
        /// A plain get/set pair with no checks and no change notification.
        /// </summary>
        public WeifenLuo.WinFormsUI.Docking.DockPanel DockPanelShow
        {
            get
            {
                return this._dockPanelShow;
            }
            set
            {
                this._dockPanelShow = value;
            }
        }

        /// <summary>
        /// 与POSS外部窗口交互的事件
        /// </summary>
        [Category("Behavior")]
        [Description("单元格按钮点击事件完成后引发的事件")]
        [Browsable(true)]
        public virtual event ClickControlShowFormEventHander  ClickControlShowForm
        {
            // Subscribing through the Events list lets many handlers share one multicast entry
            // without a separate delegate field.
            add
            {
                // Handlers are kept in the component's Events list under the static key below, the
                // same key ClickShowForm reads back.
                base.Events.AddHandler(_ClickControlShowForm, value);
            }
            remove
            {
                // Removing a handler that was never added leaves the list unchanged.
                base.Events.RemoveHandler(_ClickControlShowForm, value);
            }
        }
        /// <summary>
        /// Only the identity of this object matters, as a lookup key. It is static, but each form
        /// has its own Events list, so handlers on one instance never reach another.
        /// </summary>
        private static readonly object _ClickControlShowForm = new object();

        void frmNavigationChart_Shown(object sender, EventArgs e)
        {
            // Sets the banner panel's layout again at show time. The designer already uses the
            // same value.
            this.xfPanTop.BackgroundImageLayout = ImageLayout.None;
            // A new manager is created on each Shown. Its GetShowFunctionID result goes straight
            // to OpenFunction, so only a value equal to one of OpenFunction's case captions fills
            // the right panel.
            MELVIMEX.SystemSet.Logic.Sys_UserRightManager m = new MELVIMEX.SystemSet.Logic.Sys_UserRightManager();
            // The start panel comes from the user-right manager. No button image changes here;
            // only ListButtionClick highlights a button.
            this.OpenFunction(m.GetShowFunctionID());
        }

        public override void Init()
        {
            // The base setup runs first, so anything it does to the form is already in place
            // before the buttons and banner are built.
            base.Init();
            // With the designer values, Text and TabText are both 导航图, so this copy keeps them the
            // same even if Text was changed earlier.
            this.TabText = this.Text;
            // An empty UseType leaves the label with its designer text.
            if (!MELVIMEX.SolveZa.SysParameter.UseType.Equals("")) this.xflblUseType.Text=MELVIMEX.SolveZa.SysParameter.UseType;
            // Buttons are rebuilt on every Init from the current UserRightFunction table.
            this.CreateFunction();
            // SID is tested in two separate chains. The codes all differ, so at most one banner is
            // set. A SID outside these five leaves pictureBoxTop without an image.
            if (MELVIMEX.SolveZa.SysParameter.SID.Equals("3000C"))  this.pictureBoxTop.Image = TraceBackRecall.Properties.Resources._3000CTop;
            else if (MELVIMEX.SolveZa.SysParameter.SID.Equals("3000J")) this.pictureBoxTop.Image = TraceBackRecall.Properties.Resources._3000JTop;
            // This starts a new if rather than an else-if. A 3000C or 3000J site therefore still
            // runs the three comparisons below, and each of them fails.
            if (MELVIMEX.SolveZa.SysParameter.SID.Equals("3000F")) this.pictureBoxTop.Image = TraceBackRecall.Properties.Resources._3000FTop;
            else if (MELVIMEX.SolveZa.SysParameter.SID.Equals("3000Z")) this.pictureBoxTop.Image = TraceBackRecall.Properties.Resources._3000ZTop;
            else if (MELVIMEX.SolveZa.SysParameter.SID.Equals("3000G")) this.pictureBoxTop.Image = TraceBackRecall.Properties.Resources._3000GTop;
        }

        /// <summary>
        /// Worked example: a user whose rights hold only Sys and Code rows gets two buttons. 系统管理
        /// is added first and 条码管理 last, so 条码管理 docks at the top and 系统管理 sits under it.
        /// </summary>
        void CreateFunction()
        {
            // Buttons are docked Top and added in the order of the checks below. WinForms docks
            // the last-added control first, so the last match (条码管理) sits at the top of the column
            // and 系统管理 at the bottom. Clearing first stops a repeated call from stacking duplicate
            // buttons.
            this.xfPanFuntion.Controls.Clear();
            // One array is reused for every check below. Each Select call replaces it before it is
            // tested.
            DataRow[] rows = null;
            //判断是否存在FunctionID字段
            if (!MELVIMEX.SolveZa.SysParameter.UserRightFunction.Columns.Contains("FunctionID")) return;
            // The format string has no placeholder, so the filter is the literal text. A button
            // appears when at least one rights row carries that FunctionID.
            rows = MELVIMEX.SolveZa.SysParameter.UserRightFunction.Select(string.Format("FunctionID='Sys'", ""));//系统管理 
            // DataTable.Select returns an empty array when nothing matches, so the Length test
            // decides whether the button appears. Duplicate rows with the same FunctionID still
            // produce only one button.
            if (rows != null && rows.Length > 0)
            {

                // ListButtionClick passes the button's Key to OpenFunction, whose case labels are
                // these same Chinese captions. Changing a caption here without changing the
                // matching case leaves that button opening nothing.
                ListButtion listButtion = new ListButtion("系统管理", new EventHandler(ListButtionClick));
                // Image.FromFile throws when the gif is missing under ApplicationPath. The
                // exception leaves CreateFunction, so the checks after it never run.
                listButtion.BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + @"\Pic\MainFunctionPic\系统管理.gif");
                // Every button uses Dock Top, so the buttons stack from the top of xfPanFuntion
                // and leave any spare height empty at the bottom.
                listButtion.Dock = DockStyle.Top;
                listButtion.BackgroundImageLayout = ImageLayout.Center;
                this.xfPanFuntion.Controls.Add(listButtion);
            }
            // FunctionID SI gives the 财务接口 button. The quoted literal must match the table value
            // exactly, including case.
            rows = MELVIMEX.SolveZa.SysParameter.UserRightFunction.Select(string.Format("FunctionID='SI'", ""));
            if (rows != null && rows.Length > 0)
            {

                ListButtion file = new ListButtion("财务接口", new EventHandler(ListButtionClick));
                file.BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + @"\Pic\MainFunctionPic\财务接口.gif");
                file.Dock = DockStyle.Top;
                file.BackgroundImageLayout = ImageLayout.Center;
                this.xfPanFuntion.Controls.Add(file);
            }
            // FunctionID XFZ gives 消费者管理, which OpenFunction maps to the Complain control.
            rows = MELVIMEX.SolveZa.SysParameter.UserRightFunction.Select(string.Format("FunctionID='XFZ'", ""));
            if (rows != null && rows.Length > 0)
            {

                ListButtion file = new ListButtion("消费者管理", new EventHandler(ListButtionClick));
                file.BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + @"\Pic\MainFunctionPic\消费者管理.gif");
                file.Dock = DockStyle.Top;
                file.BackgroundImageLayout = ImageLayout.Center;
                this.xfPanFuntion.Controls.Add(file);
            }
            // FunctionID Recall gives 召回管理, which opens the Recall control.
            rows = MELVIMEX.SolveZa.SysParameter.UserRightFunction.Select(string.Format("FunctionID='Recall'", ""));
            if (rows != null && rows.Length > 0)
            {

                ListButtion list = new ListButtion("召回管理", new EventHandler(ListButtionClick));
                list.BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + @"\Pic\MainFunctionPic\召回管理.gif");
                list.Dock = DockStyle.Top;
                list.BackgroundImageLayout = ImageLayout.Center;
                this.xfPanFuntion.Controls.Add(list);
            }
           
            // FunctionID Trace gives 追溯管理, which opens the TraceBack control.
            rows = MELVIMEX.SolveZa.SysParameter.UserRightFunction.Select(string.Format("FunctionID='Trace'", ""));
            if (rows != null && rows.Length > 0)
            {

                ListButtion listFile = new ListButtion("追溯管理", new EventHandler(ListButtionClick));
                listFile.BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + @"\Pic\MainFunctionPic\追溯管理.gif");
                listFile.Dock = DockStyle.Top;
                listFile.BackgroundImageLayout = ImageLayout.Center;
                this.xfPanFuntion.Controls.Add(listFile);
            }
            // FunctionID CH gives 防窜货管理, which opens AntiChannelConflict.
            rows = MELVIMEX.SolveZa.SysParameter.UserRightFunction.Select(string.Format("FunctionID='CH'", ""));
            if (rows != null && rows.Length > 0)
            {

                ListButtion list = new ListButtion("防窜货管理", new EventHandler(ListButtionClick));
                list.BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + @"\Pic\MainFunctionPic\防窜货管理.gif");
                list.Dock = DockStyle.Top;
                list.BackgroundImageLayout = ImageLayout.Center;
                this.xfPanFuntion.Controls.Add(list);
            }
            // FunctionID FW gives 防伪管理, which opens AntiCounterfeit.
            rows = MELVIMEX.SolveZa.SysParameter.UserRightFunction.Select(string.Format("FunctionID='FW'", ""));
            if (rows != null && rows.Length > 0)
            {

                ListButtion lists = new ListButtion("防伪管理", new EventHandler(ListButtionClick));
                lists.BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + @"\Pic\MainFunctionPic\防伪管理.gif");
                lists.Dock = DockStyle.Top;
                lists.BackgroundImageLayout = ImageLayout.Center;
                this.xfPanFuntion.Controls.Add(lists);
            }
            // FunctionID CW gives 账务管理, which opens the CW control.
            rows = MELVIMEX.SolveZa.SysParameter.UserRightFunction.Select(string.Format("FunctionID='CW'", ""));
            if (rows != null && rows.Length > 0)
            {

                ListButtion file = new ListButtion("账务管理", new EventHandler(ListButtionClick));
                file.BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + @"\Pic\MainFunctionPic\账务管理.gif");
                file.Dock = DockStyle.Top;
                file.BackgroundImageLayout = ImageLayout.Center;
                this.xfPanFuntion.Controls.Add(file);
            }
            // FunctionID CK gives 仓库管理, which opens the CK control.
            rows = MELVIMEX.SolveZa.SysParameter.UserRightFunction.Select(string.Format("FunctionID='CK'", ""));
            if (rows != null && rows.Length > 0)
            {

                ListButtion list = new ListButtion("仓库管理", new EventHandler(ListButtionClick));
                list.BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + @"\Pic\MainFunctionPic\仓库管理.gif");
                list.Dock = DockStyle.Top;
                list.BackgroundImageLayout = ImageLayout.Center;
                this.xfPanFuntion.Controls.Add(list);
            }
            // FunctionID SC gives 生产管理. OpenFunction builds the PMS control for that caption.
            rows = MELVIMEX.SolveZa.SysParameter.UserRightFunction.Select(string.Format("FunctionID='SC'", ""));
            if (rows != null && rows.Length > 0)
            {

                ListButtion list = new ListButtion("生产管理", new EventHandler(ListButtionClick));
                list.BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + @"\Pic\MainFunctionPic\生产管理.gif");
                list.Dock = DockStyle.Top;
                list.BackgroundImageLayout = ImageLayout.Center;
                this.xfPanFuntion.Controls.Add(list);
            }
            // FunctionID XS gives 销售管理, which opens the XS control.
            rows = MELVIMEX.SolveZa.SysParameter.UserRightFunction.Select(string.Format("FunctionID='XS'", ""));
            if (rows != null && rows.Length > 0)
            {

                ListButtion list = new ListButtion("销售管理", new EventHandler(ListButtionClick));
                list.BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + @"\Pic\MainFunctionPic\销售管理.gif");
                list.Dock = DockStyle.Top;
                list.BackgroundImageLayout = ImageLayout.Center;
                this.xfPanFuntion.Controls.Add(list);
            }
            // FunctionID CG gives 采购管理. Which control it opens also depends on SID inside
            // OpenFunction.
            rows = MELVIMEX.SolveZa.SysParameter.UserRightFunction.Select(string.Format("FunctionID='CG'", ""));
            if (rows != null && rows.Length > 0)
            {

                ListButtion list = new ListButtion("采购管理", new EventHandler(ListButtionClick));
                list.BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + @"\Pic\MainFunctionPic\采购管理.gif");
                list.Dock = DockStyle.Top;
                list.BackgroundImageLayout = ImageLayout.Center;
                this.xfPanFuntion.Controls.Add(list);
            }
            // FunctionID FA gives 资产管理, which opens the FA control.
            rows = MELVIMEX.SolveZa.SysParameter.UserRightFunction.Select(string.Format("FunctionID='FA'", ""));
            if (rows != null && rows.Length > 0)
            {

                ListButtion list = new ListButtion("资产管理", new EventHandler(ListButtionClick));
                list.BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + @"\Pic\MainFunctionPic\资产管理.gif");
                list.Dock = DockStyle.Top;
                list.BackgroundImageLayout = ImageLayout.Center;
                this.xfPanFuntion.Controls.Add(list);
            }
            // FunctionID Code is checked last, so its button lands at the top of the column.
            rows = MELVIMEX.SolveZa.SysParameter.UserRightFunction.Select(string.Format("FunctionID='Code'", ""));
            if (rows != null && rows.Length > 0)
            {

                ListButtion xfLblue = new ListButtion("条码管理", new EventHandler(ListButtionClick));
                // This button alone starts with the file name ending in 1, the same form
                // ListButtionClick uses for the clicked button. 条码管理 therefore looks selected
                // before any click, while every other button starts with its plain image.
                xfLblue.BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + @"\Pic\MainFunctionPic\条码管理1.gif");
                xfLblue.Dock = DockStyle.Top;
                xfLblue.BackgroundImageLayout = ImageLayout.Center;
                this.xfPanFuntion.Controls.Add(xfLblue);
            }

        }

        /// <summary>
        /// This is the shared Click handler for every button CreateFunction builds. It is public,
        /// so other code can attach it as well.
        /// </summary>
        public void ListButtionClick(object sender, EventArgs e)
        {
            Control ctl = (Control)sender;
            // Only ListButtion senders with a non-empty Key change images or open a panel. The
            // cast above still requires the sender to be a Control.
            if (!(ctl is ListButtion)) return;
            // The Key read here decides both which button is highlighted and which panel
            // OpenFunction builds.
            string Key = ((ListButtion)(ctl)).Key;
            if (Key.Equals("")) return;
            // The loop visits every button, not just the previous and current ones, so any
            // highlight left from an earlier click is reset as well.
            foreach (Control cobCtl in this.xfPanFuntion.Controls)
            {
                if (!(cobCtl is ListButtion)) continue;
                // The clicked button gets "<Key>1.gif" and every other button gets "<Key>.gif".
                // For key 召回管理 that is \Pic\MainFunctionPic\召回管理1.gif against 召回管理.gif. Both files
                // must exist for every key, because Image.FromFile throws on a missing file.
                if (((ListButtion)(cobCtl)).Key.ToString().Equals(Key))
                {
                    (cobCtl as ListButtion).BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + string.Format(@"\Pic\MainFunctionPic\{0}.gif",((ListButtion)(ctl)).Key.ToString()+"1"));
                }
                else
                {
                    (cobCtl as ListButtion).BackgroundImage = PicFile.Load(MELVIMEX.SolveZa.SysParameter.ApplicationPath + string.Format(@"\Pic\MainFunctionPic\{0}.gif", ((ListButtion)(cobCtl)).Key.ToString()));
                }
                (cobCtl as ListButtion).BackgroundImageLayout = ImageLayout.Center;
            }
            // Images are refreshed before the panel opens, so the highlight already shows the
            // click even if building the panel throws.
            OpenFunction(Key);
        }

        /// <summary>
        /// 根据key，做对应的菜单打开
        /// </summary>
        void OpenFunction(string key)
        {
            // The previous area panel is removed before the new one is added, so xfPnlRight holds
            // at most one panel at a time.
            while (this.xfPnlRight.Controls.Count > 0) this.xfPnlRight.Controls[0].Dispose();
            // The loop above relies on Dispose removing each control from xfPnlRight.Controls,
            // which is what lets the count reach zero. The Fill dock set here matches the designer
            // value.
            this.xfPnlRight.Dock = DockStyle.Fill;
            // Keys are matched against the same Chinese captions used when the buttons are built.
            // A key with no case still empties the right panel and leaves it empty.
            switch (key)
            {
                // Clicking the same button again still builds a new instance, because the earlier
                // one was already disposed. Whatever state that panel held is lost.
                case "条码管理":
                    // Site 3000G gets its own barcode panel; every other site gets BarCodeManager.
                    if (MELVIMEX.SolveZa.SysParameter.SID.Equals("3000G"))
                    {
                        // The local is named after its own type. C# allows this, and the new call
                        // below still refers to the type.
                        BarCodeManagerG BarCodeManagerG = new BarCodeManagerG();
                        BarCodeManagerG.Visible = true;
                        BarCodeManagerG.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.xfPnlRight.Controls.Add(BarCodeManagerG);
                        // Wiring runs on each newly built panel, so every open attaches the click
                        // handlers once to that instance's children.
                        this.UCLableColorClick(BarCodeManagerG);
                    }
                    else
                    {
                        BarCodeManager BarCodeManager = new BarCodeManager();
                        BarCodeManager.Visible = true;
                        BarCodeManager.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.xfPnlRight.Controls.Add(BarCodeManager);
                        this.UCLableColorClick(BarCodeManager);
                    }
                    break;
                case "资产管理":
                    // Each case follows the same four steps: build, make visible, fill the panel,
                    // add. Wiring comes last, once the control is in place.
                    FA FA = new FA();
                    FA.Visible = true;
                    FA.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.xfPnlRight.Controls.Add(FA);
                    this.UCLableColorClick(FA);
                    break;
                case "采购管理":
                    // Same site split as for barcodes: 3000G gets CG3000G, every other site gets
                    // CG.
                    if (MELVIMEX.SolveZa.SysParameter.SID.Equals("3000G"))
                    {
                        CG3000G CG3000G = new CG3000G();
                        CG3000G.Visible = true;
                        CG3000G.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.xfPnlRight.Controls.Add(CG3000G);
                        this.UCLableColorClick(CG3000G);
                    }
                    else
                    {
                        CG CG = new CG();
                        CG.Visible = true;
                        CG.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.xfPnlRight.Controls.Add(CG);
                        this.UCLableColorClick(CG);
                    }
                    break;
                // Cases with no SID split build the same control for every site.
                case "销售管理":
                    XS XS = new XS();
                    XS.Visible = true;
                    XS.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.xfPnlRight.Controls.Add(XS);
                    this.UCLableColorClick(XS);
                    break;
                case "仓库管理":
                    CK CK = new CK();
                    CK.Visible = true;
                    CK.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.xfPnlRight.Controls.Add(CK);
                    this.UCLableColorClick(CK);
                    break;
                case "生产管理":
                    PMS PMS = new PMS();
                    PMS.Visible = true;
                    PMS.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.xfPnlRight.Controls.Add(PMS);
                    this.UCLableColorClick(PMS);
                    break;
                case "账务管理":
                    CW CW = new CW();
                    CW.Visible = true;
                    CW.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.xfPnlRight.Controls.Add(CW);
                    this.UCLableColorClick(CW);
                    break;
                case "防伪管理":
                    AntiCounterfeit AntiCounterfeit = new AntiCounterfeit();
                    AntiCounterfeit.Visible = true;
                    AntiCounterfeit.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.xfPnlRight.Controls.Add(AntiCounterfeit);
                    this.UCLableColorClick(AntiCounterfeit);
                    break;
                case "防窜货管理":
                    AntiChannelConflict AntiChannelConflict = new AntiChannelConflict();
                    AntiChannelConflict.Visible = true;
                    AntiChannelConflict.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.xfPnlRight.Controls.Add(AntiChannelConflict);
                    this.UCLableColorClick(AntiChannelConflict);
                    break;
                case "追溯管理":
                    TraceBack TraceBack = new TraceBack();
                    TraceBack.Visible = true;
                    TraceBack.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.xfPnlRight.Controls.Add(TraceBack);
                    this.UCLableColorClick(TraceBack);
                    break;
                case "召回管理":
                    Recall Recall = new Recall();
                    Recall.Visible = true;
                    Recall.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.xfPnlRight.Controls.Add(Recall);
                    this.UCLableColorClick(Recall);
                    break;
                case "消费者管理":
                    Complain Complain = new Complain();
                    Complain.Visible = true;
                    Complain.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.xfPnlRight.Controls.Add(Complain);
                    this.UCLableColorClick(Complain);
                    break;
                case "财务接口":
                    SI SI = new SI();
                    SI.Visible = true;
                    SI.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.xfPnlRight.Controls.Add(SI);
                    this.UCLableColorClick(SI);
                    break;
                // 系统管理 opens the SystemSet control, the same area the Sys FunctionID button shows.
                case "系统管理":
                    SystemSet SystemSet = new SystemSet();
                    SystemSet.Visible = true;
                    SystemSet.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.xfPnlRight.Controls.Add(SystemSet);
                    this.UCLableColorClick(SystemSet);
                    break;
                // An unknown key falls here after the old panel was already disposed.
                default:
                    break;
            }
        }

        
        /// <summary>
        /// 内容大板块颜色跳转
        /// </summary>
        void UCLableColorClick(Control userControl)
        {

            // Only the direct children of userControl are read here, and the recursion below
            // reaches the rest. Calling this twice on the same panel would attach each handler
            // twice, since += does not check for duplicates.
            foreach (Control item in userControl.Controls)
            {
                // Controls are matched by their exact runtime type name, so a subclass with
                // another name is not wired. The recursion also descends into matched controls, so
                // labels and picture boxes are reached at any depth.
                if (item.GetType().Name == "xfLableColor")
                {
                    ((item as xfLableColor)).ClickControl += new ClickControlEventHander(frmNavigationChart_ClickControl);
                }
                else if (item.GetType().Name == "NavigationPictureBox")
                {
                    ((item as NavigationPictureBox)).ClickPicBox += new ClickPicBoxEventHander(frmNavigationChart_ClickPicBox);
                }
                // Unmatched containers are descended into as well, so the cost grows with the
                // total number of descendant controls.
                this.UCLableColorClick(item);
            }
 
        }

        /// <summary>
        /// Picture-box clicks and label clicks both pass the function ID to the host unchanged.
        /// </summary>
        void frmNavigationChart_ClickPicBox(string functionID)
        {
            // The function ID string is passed on exactly as the picture box supplied it.
            this.ClickShowForm(functionID);
        }

        void frmNavigationChart_ClickControl(string functionID)
        {
            // Same forwarding as for picture boxes, so both control kinds reach the host through
            // one event.
            this.ClickShowForm(functionID);
        }

        /// <summary>
        /// Handlers run synchronously on the thread that raised the click. An exception in a
        /// handler propagates back into the label's or picture box's click code.
        /// </summary>
        void ClickShowForm(string functionID)
        {
            // Raised only when a handler is attached. Without one, clicks inside an area panel do
            // nothing.
            ClickControlShowFormEventHander eh = (ClickControlShowFormEventHander)Events[_ClickControlShowForm];
            // Events returns null once every handler has been removed, so this check also covers
            // the case where all subscribers have unsubscribed.
            if (eh != null)
            {
                eh(functionID);
            }
        }

        private void frmNavigationChart_KeyDown(object sender, KeyEventArgs e)
        {
            // The null check and the key test share one return, so any key other than F11 leaves
            // the form unchanged.
            if (e == null || e.KeyCode != Keys.F11) return;
            // The form is hidden while the border and window state change, then shown again.
            // Nothing in this class restores the border afterwards.
            //不显示
            this.Visible = false;
            //无边框
            this.FormBorderStyle = FormBorderStyle.None;
            //最大化显示
            this.WindowState = FormWindowState.Maximized;
            //显示
            this.Visible = true;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the XF panels, labels and splitter created with this.components in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component registered in it.
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so the base class always gets
            // its own cleanup.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfPanTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xflblUseType = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pictureBoxTop = new System.Windows.Forms.PictureBox();
            this.xfPnlRight = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPnlBtn = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanFuntion = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanFunctionTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanTopMain = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfSplitter1 = new MELVIMEX.UI.Win.Controls.XFSplitter(this.components);
            this.xfPanTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTop)).BeginInit();
            this.xfPnlBtn.SuspendLayout();
            this.xfPanTopMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPanTop
            // 
            this.xfPanTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPanTop.Controls.Add(this.xflblUseType);
            this.xfPanTop.Controls.Add(this.pictureBoxTop);
            this.xfPanTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.xfPanTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanTop.Name = "xfPanTop";
            this.xfPanTop.Size = new System.Drawing.Size(1022, 110);
            this.xfPanTop.TabIndex = 0;
            // 
            // xflblUseType
            // 
            this.xflblUseType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xflblUseType.Font = new System.Drawing.Font("新宋体", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xflblUseType.ForeColor = System.Drawing.Color.Red;
            this.xflblUseType.Location = new System.Drawing.Point(460, 83);
            this.xflblUseType.Name = "xflblUseType";
            this.xflblUseType.Size = new System.Drawing.Size(494, 19);
            this.xflblUseType.TabIndex = 1;
            this.xflblUseType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBoxTop
            // 
            this.pictureBoxTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxTop.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxTop.Name = "pictureBoxTop";
            this.pictureBoxTop.Size = new System.Drawing.Size(1022, 110);
            this.pictureBoxTop.TabIndex = 2;
            this.pictureBoxTop.TabStop = false;
            // 
            // xfPnlRight
            // 
            this.xfPnlRight.BackColor = System.Drawing.Color.White;
            this.xfPnlRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xfPnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPnlRight.Location = new System.Drawing.Point(200, 113);
            this.xfPnlRight.Name = "xfPnlRight";
            this.xfPnlRight.Size = new System.Drawing.Size(825, 635);
            this.xfPnlRight.TabIndex = 1;
            // 
            // xfPnlBtn
            // 
            this.xfPnlBtn.BackColor = System.Drawing.Color.Transparent;
            this.xfPnlBtn.Controls.Add(this.xfPanFuntion);
            this.xfPnlBtn.Controls.Add(this.xfPanFunctionTop);
            this.xfPnlBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.xfPnlBtn.Location = new System.Drawing.Point(0, 113);
            this.xfPnlBtn.Name = "xfPnlBtn";
            this.xfPnlBtn.Size = new System.Drawing.Size(200, 635);
            this.xfPnlBtn.TabIndex = 0;
            // 
            // xfPanFuntion
            // 
            this.xfPanFuntion.BackColor = System.Drawing.Color.Transparent;
            this.xfPanFuntion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanFuntion.Location = new System.Drawing.Point(0, 20);
            this.xfPanFuntion.Name = "xfPanFuntion";
            this.xfPanFuntion.Size = new System.Drawing.Size(200, 615);
            this.xfPanFuntion.TabIndex = 1;
            // 
            // xfPanFunctionTop
            // 
            this.xfPanFunctionTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanFunctionTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanFunctionTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanFunctionTop.Name = "xfPanFunctionTop";
            this.xfPanFunctionTop.Size = new System.Drawing.Size(200, 20);
            this.xfPanFunctionTop.TabIndex = 0;
            // 
            // xfPanTopMain
            // 
            this.xfPanTopMain.BackColor = System.Drawing.Color.White;
            this.xfPanTopMain.Controls.Add(this.xfPanTop);
            this.xfPanTopMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanTopMain.Location = new System.Drawing.Point(0, 0);
            this.xfPanTopMain.Name = "xfPanTopMain";
            this.xfPanTopMain.Size = new System.Drawing.Size(1025, 110);
            this.xfPanTopMain.TabIndex = 2;
            // 
            // xfSplitter1
            // 
            this.xfSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.xfSplitter1.Cursor = System.Windows.Forms.Cursors.No;
            this.xfSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfSplitter1.Enabled = false;
            this.xfSplitter1.Location = new System.Drawing.Point(0, 110);
            this.xfSplitter1.Name = "xfSplitter1";
            this.xfSplitter1.Size = new System.Drawing.Size(1025, 3);
            this.xfSplitter1.TabIndex = 3;
            this.xfSplitter1.TabStop = false;
            // 
            // frmNavigationChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.ClientSize = new System.Drawing.Size(1025, 748);
            this.Controls.Add(this.xfPnlRight);
            this.Controls.Add(this.xfPnlBtn);
            this.Controls.Add(this.xfSplitter1);
            this.Controls.Add(this.xfPanTopMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNavigationChart";
            this.TabText = "导航图";
            this.Text = "导航图";
            this.xfPanTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTop)).EndInit();
            this.xfPnlBtn.ResumeLayout(false);
            this.xfPanTopMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Docked Left and 1022 wide inside the 1025-wide xfPanTopMain. It holds pictureBoxTop,
        /// which fills it, and xflblUseType, anchored to its bottom-right corner.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanTop;
        /// <summary>
        /// Left column, 200 wide. xfPanFuntion is added first with Fill and xfPanFunctionTop second
        /// with Top, so the 20-pixel strip docks above the buttons.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFPanel xfPnlBtn;
        /// <summary>
        /// A 20-pixel empty strip that pushes the button list down from the splitter.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanFunctionTop;
        /// <summary>
        /// The form adds xfPnlRight, xfPnlBtn, xfSplitter1 and xfPanTopMain in that order. Since
        /// the last-added control docks first, the top strip and splitter take the top, xfPnlBtn
        /// takes the left, and this panel fills what remains.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFPanel xfPnlRight;
        /// <summary>
        /// A top strip 110 high. It sets the banner height shown above the buttons and the area
        /// panel.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanTopMain;
        /// <summary>
        /// A disabled 3-pixel strip with a No cursor and the form's own background color (230, 237,
        /// 243). It acts as a fixed gap, not a draggable divider.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFSplitter xfSplitter1;
        /// <summary>
        /// CreateFunction clears and refills this panel, and ListButtionClick reads every
        /// ListButtion in it.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanFuntion;
        /// <summary>
        /// Init replaces its designer text only when UseType is non-empty. The text shows in red
        /// bold italic, right-aligned.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFLable xflblUseType;
        

        #endregion

        /// <summary>
        /// Filled in Init from the SID banner resources. With Dock Fill it covers xfPanTop behind
        /// xflblUseType.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxTop;
    }
}
