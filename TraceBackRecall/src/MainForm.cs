/*
 * Acts as the application's main MDI window: once shown it hides itself, reads the config and OEM
 * settings, may show a splash screen, and opens the login form. A successful login rebuilds the
 * menu from the user's menu rights, copies the first row of the parameter table into the static
 * SysParameter object, opens the navigation chart and pending payment reminders, and starts the
 * clock, alarm and registration timers. Menu and navigation clicks go through
 * IsExistAndActiveForm, which reuses an MDI child already open under the same function ID and
 * otherwise shows a new form either free or docked in dockPanel. Menu building, form opening and
 * alarm checks read the static UserInfo and SysParameter objects, so they depend on login having
 * filled them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.DataBaseAccess;


namespace TraceBackRecall
{
    public partial class MainForm : Form
    {
        #region 变量定义
        /// <summary>
        /// Holds the handlers added and removed through the BeginInitForm event accessors.
        /// </summary>
        private InitFormEventHandler _BeginInitSystem = null;
        /// <summary>
        /// Holds the handlers added and removed through the BeginLoadData event accessors.
        /// </summary>
        LoadDataEventHandler _BeginLoadData = null;
        /// <summary>
        /// Cached instance returned by GetInstance; it is replaced as soon as the cached form has
        /// been disposed.
        /// </summary>
        private static MainForm _MainForm = null;
        /// <summary>
        /// Function table read at login by GetFunction; OpenForm selects a row by className from it
        /// to read ShowType. It starts empty, so menu clicks before login find no rows.
        /// </summary>
        DataTable dtRight_FT_Function = new DataTable();
        /// <summary>
        /// Created only on the first admin login and then reused by later logins of the same
        /// window.
        /// </summary>
        Right_FT_FunctionManager _Right_FT_FunctionManager = null;
        /// <summary>
        /// Backing store for Account; it stays empty until a caller assigns it.
        /// </summary>
        private string _Account = "";
        /// <summary>
        /// Read by the login handler to choose between CommonFormSet.RegisterSoft and
        /// NoRegisterSoft; set to true when the register dialog reports success.
        /// </summary>
        private bool _IsRegisterSoft = false;
        /// <summary>
        /// 标示是否显示询问关闭窗体对话框，有些关闭情况为了区分退出系统和退出软件
        /// </summary>
        public bool IsShowDialog = true;
        /// <summary>
        /// Splash form from the latest UserLogo call; tmrLogin_Tick closes it.
        /// </summary>
        FrmLogo _FrmLogo = null;
        /// <summary>
        /// OEM settings read in MainForm_Shown. The login handler reads SoftName and HelpMenu reads
        /// the show flags, so both depend on Shown having run first.
        /// </summary>
        private Oem _Oem;
        /// <summary>
        /// Created in code instead of the designer, so it is not in the components container; its
        /// interval and Enabled are set only after a login succeeds.
        /// </summary>
        private Timer timerReginster = new Timer();

        #endregion

        #region 构造函数
        /// <summary>
        /// Builds the designer layout, then on Mono-style MDI hosting moves the dock panel behind
        /// the MDI client and keeps it sized to the client's inside.
        /// </summary>
        public MainForm()
        {
            // Must run first: dockPanel and the MdiClient made by IsMdiContainer exist only after
            // this call.
            InitializeComponent();
            // The theme is set before any content is shown in the panel.
            this.dockPanel.Theme = new DockTheme();
            // The dock panel's documents are MDI children (DockingMdi), shown through a window region that Mono does not cut
            // out of a child window: the MDI client takes the dock area, and the panel lies behind it, on the client's inside.
            foreach (Control c in Controls)
                if (c is MdiClient)
                {
                    // Captured in its own variable so the two handlers below refer to this
                    // MdiClient.
                    Control client = c;
                    // Raising the client in the z-order puts it above the dock panel, and
                    // undocking the panel stops it filling the form, so the Layout handler alone
                    // sets its bounds.
                    client.BringToFront();
                    dockPanel.Dock = DockStyle.None;
                    // the screen behind a closed one comes forward (the dock panel would take its first document)
                    client.ControlRemoved += delegate
                    {
                        // After a removal, Controls[0] is the child now in front, or null when
                        // none are left. BeginInvoke runs the activation after the removal has
                        // finished, and by then the form may already be disposed, which is why
                        // IsDisposed is checked.
                        Form next = client.Controls.Count > 0 ? client.Controls[0] as Form : null;
                        if (next != null) BeginInvoke((MethodInvoker)delegate { if (!next.IsDisposed) next.Activate(); });
                    };
                    // ClientSize minus Size is minus the border width, so each inflate amount is
                    // minus half the border plus one. For a client of 800x600 with a client size
                    // of 796x596: (796-800)/2+1 = -1, which puts the panel one pixel inside each
                    // edge at 798x598.
                    client.Layout += delegate { dockPanel.Bounds = Rectangle.Inflate(client.Bounds, (client.ClientSize.Width - client.Width) / 2 + 1, (client.ClientSize.Height - client.Height) / 2 + 1); };
                }
            // Closing is wired here; the designer only wires Shown.
            this.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            // The handler is attached now, but the timer does not run until the login handler
            // enables it.
            timerReginster.Tick += new EventHandler(timerReginster_Tick);
        }
        #endregion

        #region 属性方法
        /// <summary>
        /// Custom accessors that forward additions and removals to the private _BeginInitSystem
        /// delegate.
        /// </summary>
        public event InitFormEventHandler BeginInitForm
        {
            add
            {
                _BeginInitSystem += value;
            }
            remove
            {
                _BeginInitSystem -= value;
            }
        }

        /// <summary>
        /// Custom accessors that forward additions and removals to the private _BeginLoadData
        /// delegate.
        /// </summary>
        public event LoadDataEventHandler BeginLoadData
        {
            add
            {
                _BeginLoadData += value;
            }
            remove
            {
                _BeginLoadData -= value;
            }
        }
        /// <summary>
        /// Creates the form on first use and again after the cached one has been closed and
        /// disposed; otherwise it returns the same instance.
        /// </summary>
        public static MainForm GetInstance
        {
            get
            {
                if (_MainForm == null || _MainForm.IsDisposed)
                {
                    _MainForm = new MainForm();
                }
                return _MainForm;
            }
        }
        /// <summary>
        /// 当前登录的账套
        /// </summary>
        public string Account
        {
            get { return _Account; }
            set { _Account = value; }
        }
        /// <summary>
        /// 软件注册是否成功
        /// </summary>
        public bool IsRegisterSoft
        {
            get { return _IsRegisterSoft; }
            set { _IsRegisterSoft = value; }
        }


        #endregion

        #region 方法

        /// <summary>
        /// 用于询问是否退出系统MainForm_FormClosing
        /// </summary>
        /// <param name="sender">对象sender</param>
        /// <param name="e">事件对象e</param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mono validates every control of every open screen before closing (.NET only the active one): a box whose bound
            // value does not parse must not keep the client open.
            e.Cancel = false;
            // tsMenuItem_Exit_Click clears IsShowDialog after it has already asked, so the user is
            // asked only once.
            if (IsShowDialog)
            {
                // Answering No cancels the close and skips the dongle close below, which leaves
                // the session untouched.
                if (MessageBox.Show("确认要退出系统吗？", "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // The exit is logged only when a business database name is set, so closing
                    // before a database is chosen writes no log.
                    if (DALFactory.BusinessDatabase != "")
                    {
                        Sys_LogManager.InsertSys_Log(Text, "退出系统", "", "成功"); // 记入操作日志
                    }
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Reached on every close that is not cancelled, including when the question is
            // skipped; it closes the handle stored in NetDongle.hDongle.
            uint k = NetDongle.Dongle_Close(NetDongle.hDongle);
        }

              
        /// <summary>
        /// 用于系统加载的MainForm_Shown
        /// </summary>
        /// <param name="sender">对象sender</param>
        /// <param name="e">事件对象e</param>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // The main window stays hidden until a login succeeds; InitSystem makes it visible
            // again.
            this.Visible = false;
            // The config file is read before the OEM file and before login, which read settings
            // from it.
            XMLConfigFile.ReadConfigFile();
            // _Oem must be set here, before UserLoginSystem, because the login handler and
            // HelpMenu read it.
            _Oem = XMLConfigFile.ReadOemXml();
            // The splash screen opens before the login form when the OEM settings ask for it.
            if (_Oem.IsShowLogo)
            {
                UserLogo();
            }
            // false marks a first login, so a failed login exits the application. The login form
            // is shown non-modally, so the status text below is set right away, before the user
            // signs in.
            UserLoginSystem(false);

            // Each non-empty OEM field is appended in turn. With CompanyName "A" and Telephone "1"
            // the label reads "技术支持:A 服务电话:1". If CompanyName is empty, the later fields are
            // appended to the designer's default text.
            if (_Oem.CompanyName != null && _Oem.CompanyName.Length > 0)
            {
                tsStatusLblCompany.Text = "技术支持:" + _Oem.CompanyName;
            }
            if (_Oem.Telephone != null && _Oem.Telephone.Length > 0)
            {
                tsStatusLblCompany.Text += " 服务电话:" + _Oem.Telephone;
            }
            if (_Oem.NET != null && _Oem.NET.Length > 0)
            {
                tsStatusLblCompany.Text += " 网址:" + _Oem.NET;
            }
            if (_Oem.Address != null && _Oem.Address.Length > 0)
            {
                tsStatusLblCompany.Text += " 地址:" + _Oem.Address;
            }
        }

        /// <summary>
        /// 显示启动画面
        /// </summary>
        private void UserLogo()
        {
            // A new splash form is made on each call; its own tmrLogin timer triggers the close.
            _FrmLogo = new FrmLogo();
            _FrmLogo.tmrLogin.Tick += new EventHandler(tmrLogin_Tick);
            // Show is non-modal, so startup goes on to the login form while the splash is up.
            _FrmLogo.Show();
        }

        private void tmrLogin_Tick(object sender, EventArgs e)
        {
            // Guards against a tick arriving when no splash was created.
            if (_FrmLogo != null)
            {
                _FrmLogo.Close();
            }
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="isChangeUser">是否切换用户</param>
        private void UserLoginSystem(bool isChangeUser)
        {
            // Uses the shared login form from UserLogin.FrmUserLoginBuild, which is reused for
            // both first login and user switching.
            UserLogin _UserLogin = UserLogin.FrmUserLoginBuild;
            // The flag travels with the form and comes back as the second argument of the Login
            // event.
            _UserLogin.IsChangeUser = isChangeUser;
            _UserLogin.Login += new LoginEventHandler(_UserLogin_Login);
            _UserLogin.Init();
            // TopMost keeps the login form above the hidden or visible main window.
            _UserLogin.TopMost = true;
            // Non-modal, owned by this form's Owner; the rest of the flow continues in
            // _UserLogin_Login.
            _UserLogin.Show(Owner);
        }

        /// <summary>
        /// loginState 1 means success; any other value counts as failure.
        /// </summary>
        private void _UserLogin_Login(int loginState, bool isChangeUser)
        {
            // A failed first login ends the application, while a failed user switch returns and
            // leaves the current session and its open screens as they were.
            if (loginState != 1)
            {
                if (isChangeUser)
                {
                    return;
                }
                Application.Exit();
                return;
            }

            if (isChangeUser)
            {
                // On a successful switch, every MDI child except the navigation chart is closed
                // before the data for the new user is loaded.
                CloseAllForm();
            }

            // The icon and the registration appearance are applied on every successful login,
            // using the current registration flag.
            CommonFormSet.SetFormIco(this);
            if (!_IsRegisterSoft)
            {
                CommonFormSet.NoRegisterSoft(this);
            }
            else
            {
                CommonFormSet.RegisterSoft(this);
            }

            // An OEM software name, when set, replaces the window title; it is also the title that
            // later log entries use.
            if (_Oem.SoftName != null && _Oem.SoftName.Length > 0)
            {
                this.Text = _Oem.SoftName;
            }

            if (loginState == 1)
            {
                // Loads the rights, menu, parameters and startup screens for the user who just
                // logged in.
                LognSysData();
            }

            // The registration check is enabled and then given a 60 000 ms period, so it checks
            // about once a minute.
            timerReginster.Enabled = true;
            timerReginster.Interval = 60000;
        }

        /// <summary>
        /// 登录后加载系统数据
        /// </summary>
        private void LognSysData()
        {
            // The function table must be loaded before any menu click, because OpenForm reads
            // ShowType from it.
            GetFunction();
            // The table name is set after GetFunction because that call replaces the whole
            // DataTable.
            dtRight_FT_Function.TableName = "Right_FT_Function";
            // The menu comes from SysParameter.UserMenuRight and is built before InitSystem loads
            // the parameter row.
            CreateMenu();
            // Makes the window visible and copies the database parameter row into SysParameter.
            InitSystem();
            ShowNavigation();
            // May open a modal company editor when no company exists, which pauses the rest of
            // this method until it closes.
            CompanyInfo();
            // Opens the unpaid receivables and payables screens when those reminders are switched
            // on and records exist.
            TipXS_SalesMoney();
            TipCG_PurchaseMoney();

            // The alarm interval is set in minutes: a TipTime of 0 gives 300 000 ms (five
            // minutes), and a TipTime of 10 gives 10 * 60000 = 600 000 ms.
            if (SysParameter.IsUseWarn)
            {
                timerAlarmStorage.Enabled = true;
                if (SysParameter.TipTime == 0)
                {
                    timerAlarmStorage.Interval = 300000;
                }
                else
                {
                    timerAlarmStorage.Interval = QConvert.ToInt32(SysParameter.TipTime) * 60000;
                }
                // Runs one check at once instead of waiting a whole interval; the null arguments
                // are never read.
                timerAlarm_Tick(null, null);
            }

            // The login is logged under the window title, which by now may have been replaced by
            // the OEM software name.
            Sys_LogManager.InsertSys_Log(this.Text, "登录系统", "", "成功"); // 记入操作日志
        }

        /// <summary>
        /// 获取功能列表
        /// </summary>
        private void GetFunction()
        {
            // The user ID is compared in lower case, so "Admin" and "ADMIN" also get the full
            // table from Right_FT_FunctionManager; every other user gets
            // SysParameter.SysRightFunction.
            if (UserInfo.UserID.ToLower() == "admin")
            {
                if (_Right_FT_FunctionManager == null)
                {
                    _Right_FT_FunctionManager = new Right_FT_FunctionManager();
                }
                dtRight_FT_Function = _Right_FT_FunctionManager.GetFunction();
            }
            else
            {
                dtRight_FT_Function = SysParameter.SysRightFunction;
            }
        }

        #endregion


        /// <summary>
        /// Public, so other code can reapply the parameters; it runs only after login, when
        /// UserInfo has been filled.
        /// </summary>
        public void InitSystem()
        {
            Visible = true;
            WindowState = FormWindowState.Maximized; // as the designer sets it: Mono shows a form made visible again in its normal size
            // Starts the one-second clock that rewrites the time label.
            timerNow.Enabled = true;

            tsStatusLblUser.Text = "操作员:" + UserInfo.UserName;
            tsslAccount.Text = SysParameter.DataBaseName;

            Base_UserManager baseUserManager = new Base_UserManager();
            // The company name for the status bar is looked up by the logged-in user's internal
            // ID.
            this.tsslCompany.Text = baseUserManager.GetCompanyNameByInUserID(UserInfo.InUserID);

            // Only the first row of the parameter table is read; when it has no rows, SysParameter
            // keeps whatever values it already held.
            Sys_ParameterSetManager sysParameter = new Sys_ParameterSetManager();
            DataTable dtSys = sysParameter.GetSys_ParameterSetByInCompanyID();
            if (dtSys.Rows.Count > 0)
            {
                // QConvert turns each cell into the type of its SysParameter property; column
                // names must match the table exactly, apart from the case-insensitive lookup
                // DataRow allows.
                SysParameter.GoodsTaxRate = QConvert.ToInt32(dtSys.Rows[0]["TaxRate"]);
                SysParameter.BarCodePassDays = QConvert.ToInt32(dtSys.Rows[0]["BarCodePassDays"]);
                SysParameter.CodeType = QConvert.ToString(dtSys.Rows[0]["CodeType"]);
                SysParameter.InWareHouseID = QConvert.ToInt32(dtSys.Rows[0]["InWareHouseID"]);              
                      
                SysParameter.FormatNumber = QConvert.ToInt32(dtSys.Rows[0]["FormatNumber"]);              
                SysParameter.FormatNumberMoney = QConvert.ToInt32(dtSys.Rows[0]["FormatNumberMoney"]);
                SysParameter.IsShowProductionDate = QConvert.ToBoolean(dtSys.Rows[0]["IsShowProductionDate"]);
                SysParameter.ISShowValidate = QConvert.ToBoolean(dtSys.Rows[0]["ISShowValidate"]);
                SysParameter.IsEnableUnderZero = QConvert.ToBoolean(dtSys.Rows[0]["IsEnableUnderZero"]);
                SysParameter.IsEnableSaleBill = QConvert.ToBoolean(dtSys.Rows[0]["isEnableSaleBill"]);
                SysParameter.IsEnableAvailableZero = QConvert.ToBoolean(dtSys.Rows[0]["IsEnableAvailableZero"]);
                SysParameter.IsEnablePurchaseBill = QConvert.ToBoolean(dtSys.Rows[0]["IsEnablePurchaseBill"]);
                SysParameter.EnableOverCreditXSBill = QConvert.ToBoolean(dtSys.Rows[0]["EnableOverCreditXSBill"]);
                SysParameter.EnableOverCreditCGBill = QConvert.ToBoolean(dtSys.Rows[0]["EnableOverCreditCGBill"]);
                
                SysParameter.CostMethod = QConvert.ToString(dtSys.Rows[0]["CostMethod"]);                
                SysParameter.TipOverDay = QConvert.ToInt32(dtSys.Rows[0]["TipOverDays"]);
                SysParameter.InClientID = QConvert.ToInt32(dtSys.Rows[0]["inClientID"]);

                SysParameter.ShowCount = QConvert.ToInt32(dtSys.Rows[0]["ShowCount"]);
                SysParameter.NeedComparePrice = QConvert.ToBoolean(dtSys.Rows[0]["NeedComparePrice"]);
                SysParameter.IsControlUserWareHouse = QConvert.ToBoolean(dtSys.Rows[0]["IsControlUserWareHouse"]);
                SysParameter.CodeApplyType = QConvert.ToInt32(dtSys.Rows[0]["CodeApplyType"]);
                SysParameter.CodeExportSeq = QConvert.ToString(dtSys.Rows[0]["CodeExportSeq"]);
                SysParameter.EnableSC_Quantity = QConvert.ToBoolean(dtSys.Rows[0]["EnableSC_Quantity"]);
                SysParameter.InStorageMonitorRefreshTime = QConvert.ToDecimal(dtSys.Rows[0]["InStorageMonitorRefreshTime"]);
                SysParameter.InStorageMonitorShowBillDate = QConvert.ToInt32(dtSys.Rows[0]["InStorageMonitorShowBillDate"]);
                SysParameter.InStorageMonitorShowCodeCount = QConvert.ToInt32(dtSys.Rows[0]["InStorageMonitorShowCodeCount"]);
                // The Kis columns are optional: they are read only when the table has KisServerIP,
                // and the port and account columns are expected to come with it.
                if (dtSys.Columns.Contains("KisServerIP"))
                {
                    SysParameter.KisServerIP = QConvert.ToString(dtSys.Rows[0]["KisServerIP"]);
                    SysParameter.KisServePort = QConvert.ToString(dtSys.Rows[0]["KisServePort"]);
                    SysParameter.KisAccountDB = QConvert.ToString(dtSys.Rows[0]["KisAccountDB"]); 
                }

            }
        }



        /// <summary>
        /// Makes sure at least one company record exists and that the user belongs to a company.
        /// </summary>
        private void CompanyInfo()
        {
            Base_CompanyManager companyManager = new Base_CompanyManager();
            DataTable dt = companyManager.GetAllBill();
            // With no company rows, the company editor opens modally in new-bill mode so the user
            // can enter one before going on.
            if (dt.Rows.Count == 0)
            {
                EditBaseForm _baseForm = Function.GetInstance.GetBaseForm("MELVIMEX.BaseInfo.View", "MELVIMEX.BaseInfo.View.View.Base_CompanyView") as EditBaseForm;
                // If the editor cannot be created, the remaining checks are skipped.
                if (_baseForm == null) return;
                _baseForm.FunctionID = "Base_CompanyView";
                _baseForm.LibraryName = "MELVIMEX.BaseInfo.View";
                _baseForm.Init();
                _baseForm.NewOpenBill();
                _baseForm.ShowDialog();
            }
            DataTable dtCompany = companyManager.GetBase_Company();
            // The address is taken from the first row of the list read at the top of this method.
            if (dt != null && dt.Rows.Count > 0)
            {
                UserInfo.CompanyAddress = dt.Rows[0]["Address"].ToString();
            }

            // A user with no company gets a reminder to set one in user management.
            if (UserInfo.InCompanyID == 0)
            {
                MsgBox.ShowMsgOK("请先在【用户管理】里面设置用户的【所属公司】！");
                return;
            }
        }

        /// <summary>
        /// Opens the unpaid sales receivables screen at login when the IsSalesPOClear reminder is
        /// on and records exist.
        /// </summary>
        private void TipXS_SalesMoney()
        {
            if (SysParameter.IsSalesPOClear)
            {
                // The condition is always replaced below: for isAdmin 0 it covers all users in the
                // user's department subtree (user 7 gives "... in (select InUserID from
                // GetCompayDeptLowLevelAllUser (7))"), and otherwise it is empty, so there is no
                // filter.
                string condition = "   XS_SalesBill.SalesMan=" + UserInfo.InUserID.ToString();

                Base_UserManager user = new Base_UserManager();
                int _isAdmin = user.isAdmin(UserInfo.InUserID);
                if (_isAdmin == 0)
                {
                    condition = string.Format("   XS_SalesBill.SalesMan in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);
                }
                else
                {
                    condition = "";
                }

                MELVIMEX.CW.Logic.CW_GatheringManager xfchar = new MELVIMEX.CW.Logic.CW_GatheringManager();
                DataTable dtGathering = xfchar.GetXS_NoGathering(condition);
                if (dtGathering != null && dtGathering.Rows.Count > 0)
                {
                    // The screen is loaded from its library and class name and docked in
                    // dockPanel.
                    BaseForm _NoGathering = Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_NoGatheringView");
                    _NoGathering.Parent = this.Owner;
                    _NoGathering.StartPosition = FormStartPosition.Manual;
                    _NoGathering.Show(dockPanel);
                }
            }

        }

        /// <summary>
        /// The purchase-side twin of TipXS_SalesMoney, filtering on the buyer instead of the
        /// salesman.
        /// </summary>
        private void TipCG_PurchaseMoney()
        {
            if (SysParameter.IsPurchasePOClear)
            {

                // As on the sales side, this first value is always replaced by the subtree filter
                // or by an empty string.
                string condition = "   CG_PurchaseBill.BuyerUser=" + UserInfo.InUserID.ToString();

                Base_UserManager user = new Base_UserManager();
                int _isAdmin = user.isAdmin(UserInfo.InUserID);
                if (_isAdmin == 0)
                {
                    condition = string.Format("   CG_PurchaseBill.BuyerUser in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);
                }
                else
                {
                    condition = "";
                }

                MELVIMEX.CW.Logic.CW_PaymentManager xfchar = new MELVIMEX.CW.Logic.CW_PaymentManager();
                DataTable dtPayment = xfchar.GetCG_NoPayment(condition);
                if (dtPayment != null && dtPayment.Rows.Count > 0)
                {
                    // Docked like the receivables screen, so both reminders can be open together
                    // after login.
                    BaseForm _NoPayment = Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_NoPaymentView");
                    _NoPayment.Parent = this.Owner;
                    _NoPayment.StartPosition = FormStartPosition.Manual;
                    _NoPayment.Show(dockPanel);
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole menu: the function menus from the rights table, then the system menu
        /// (inserted first if no matching one exists), then the window menu and the help menu at
        /// the end.
        /// </summary>
        private void CreateMenu()
        {
            // Clearing first keeps a user switch from adding a second copy of every menu.
            xfMenuStrip.Items.Clear();
            CreateFunctionMenu();
            SystemMenu();
            WindowsMenu();
            HelpMenu();
        }


        /// <summary>
        /// Adds one top-level menu for each root row of the menu rights table and fills each one
        /// recursively.
        /// </summary>
        private void CreateFunctionMenu()
        {
            // Without a rights table or its ParentFunctionID column, no function menus are made
            // and only the fixed menus appear.
            if (SysParameter.UserMenuRight == null)
            { return; }
           
            if (!SysParameter.UserMenuRight.Columns.Contains("ParentFunctionID"))
            { return; }
                        
            // Root rows are those whose ParentFunctionID is empty or null.
            DataRow[] rows = SysParameter.UserMenuRight.Select(string.Format(" (ParentFunctionID='' or  ParentFunctionID is null)"));
            foreach (DataRow row in rows)
            {
                string description = row["Description"].ToString();
                // MenuStrip.Items.Add(string) creates a ToolStripMenuItem, which AddChildMenuItems
                // casts back.
                AddChildMenuItems(xfMenuStrip.Items.Add(description));
            }
        }

        /// <summary>
        /// 创建菜单
        /// </summary>
        /// <param name="parent"></param>
        private void AddChildMenuItems(ToolStripItem parent)
        {
            // Fills one menu item from its rights row and recurses into the child rows, so the
            // menu depth follows the data.
            ToolStripMenuItem _tsmiParent = (ToolStripMenuItem)parent;
            if (_tsmiParent == null)
            { return; }
                        
            // The row is found by matching Description to the item text, and the first match wins.
            // This must happen before the shortcut suffix is added to Text below.
            DataRow[] rows = SysParameter.UserMenuRight.Select(string.Format("Description='{0}'", _tsmiParent.Text));
            if (rows != null && rows.Length > 0)
            {
                string functionID = rows[0]["FunctionID"].ToString();
                string className = rows[0]["ClassName"].ToString();
                string library = rows[0]["Library"].ToString();
                string shortcutKey = rows[0]["ShortcutKey"].ToString();
              

                //设置菜单值
                _tsmiParent.Tag = className;
                _tsmiParent.Name = library;
                // The icon file is named after the function ID in Pic\MenuPic under the startup
                // folder; a missing file just leaves the item without an image.
                string filePath = Application.StartupPath + @"\Pic\MenuPic\" + string.Format("{0}.ICO", functionID);
                if (File.Exists(filePath))
                {
                    _tsmiParent.Image = PicFile.Load(filePath);
                }                
                if (shortcutKey.Length > 0)
                {
                    // A shortcut key becomes a mnemonic: "销售" with key "S" turns into "销售(&S)",
                    // reachable with Alt+S.
                    _tsmiParent.Text = _tsmiParent.Text + "(&" + shortcutKey + ")";
                }
                // 创建菜单子项
                DataRow[] rows2 = SysParameter.UserMenuRight.Select(string.Format("ParentFunctionID = '{0}'", functionID));
                if (rows2.Length > 0)
                {
                    foreach (DataRow row2 in rows2)
                    {
                        // Hidden rows are skipped along with their whole subtree. Only child items
                        // get the MenuItemClicked handler; top-level items just open their
                        // drop-downs.
                        if (Convert.ToBoolean(row2["Visible"]))
                        {
                            AddChildMenuItems(_tsmiParent.DropDownItems.Add(row2["Description"].ToString(), null, MenuItemClicked));
                        }
                    }
                }
            }
        }
        
        // 系统菜单
        private void SystemMenu()
        {
            // Adds the password, switch-user and exit items to every top-level menu whose text
            // contains "系统", and creates one such menu when none exists.
            bool _isSystemMenu = false;

            // At this point every top-level item comes from CreateFunctionMenu, so each is a
            // ToolStripMenuItem.
            foreach (ToolStripMenuItem ts in xfMenuStrip.Items)
            {
                if (ts.Text.Contains("系统"))
                {
                    _isSystemMenu = true;
                    // 姓名菜单
                    AddMenuItemOther(ts);
                }
            }
            if (!_isSystemMenu)
            {
                ToolStripMenuItem menuDataStandard = new ToolStripMenuItem();
                menuDataStandard.Name = "tsMenuItem_SystemSet";
                menuDataStandard.Tag = "SystemSet";
                menuDataStandard.Text = "系统(&F)";
                // A system menu created here is placed first, before the function menus.
                xfMenuStrip.Items.Insert(0, menuDataStandard);

                // 姓名菜单
                AddMenuItemOther(menuDataStandard);
            }
        }

        /// <summary>
        /// 姓名菜单
        /// </summary>
        /// <param name="tsmItem"></param>
        private void AddMenuItemOther(ToolStripMenuItem tsmItem)
        {
            // Adds the standard password, switch-user and exit items to the given menu.
            if (tsmItem == null) { return; }

            // A separator is added only when the menu already has items, so a newly created system
            // menu starts with no separator.
            if (tsmItem.DropDownItems.Count > 0)
            {
                ToolStripSeparator tsSeparatorStandard = new ToolStripSeparator();
                tsSeparatorStandard.Name = "tsMenuItem_Separator";
                tsmItem.DropDownItems.Add(tsSeparatorStandard);
            }
           
            //修改密码
            ToolStripMenuItem tsMenuItemStandardModifyPassword = new ToolStripMenuItem();
            tsMenuItemStandardModifyPassword.Name = "tsMenuItem_ModifyPassword";
            tsMenuItemStandardModifyPassword.Tag = "ModifyPassword";
            tsMenuItemStandardModifyPassword.Text = "修改密码";
            tsMenuItemStandardModifyPassword.Click += new EventHandler(tsMenuItem_ModifyPassword_Click);
            tsmItem.DropDownItems.Add(tsMenuItemStandardModifyPassword);

            //切换用户
            ToolStripMenuItem tsMenuItemStandardRestart = new ToolStripMenuItem();
            tsMenuItemStandardRestart.Name = "tsMenuItem_Restart";
            tsMenuItemStandardRestart.Tag = "Restart";
            tsMenuItemStandardRestart.Text = "切换用户(重启)";
            tsMenuItemStandardRestart.Click += new EventHandler(tsMenuItem_Restart_Click);
            tsmItem.DropDownItems.Add(tsMenuItemStandardRestart);

            //退出系统
            ToolStripMenuItem tsMenuItemStandardExit = new ToolStripMenuItem();
            tsMenuItemStandardExit.Name = "tsMenuItem_Exit";
            tsMenuItemStandardExit.Tag = "Exit";
            tsMenuItemStandardExit.Text = "退出系统";
            tsMenuItemStandardExit.Click += new EventHandler(tsMenuItem_Exit_Click);
            tsmItem.DropDownItems.Add(tsMenuItemStandardExit);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuItem_ModifyPassword_Click(object sender, EventArgs e)
        {
            // dynamic lets InUserID and UserName be set without a compile-time type; if the loaded
            // form lacks one of them, the call throws at run time.
            dynamic _frmSys_ModifyPasswordView = Function.GetInstance.GetBaseForm("MELVIMEX.SystemSet.View", "MELVIMEX.SystemSet.View.View.Sys_ModifyPasswordView");
            _frmSys_ModifyPasswordView.InUserID = UserInfo.InUserID;
            _frmSys_ModifyPasswordView.UserName = UserInfo.UserName;

            _frmSys_ModifyPasswordView.Init();
            // Modal, so the password change finishes before the user returns to the main window.
            _frmSys_ModifyPasswordView.ShowDialog();
        }

        private void tsMenuItem_Exit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认要退出系统吗？", "提示",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The user has already confirmed, so the FormClosing question is suppressed; the
                // dongle is still closed there.
                IsShowDialog = false;
                this.Close();
            }
        }

       

        /// <summary>
        /// 重新登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuItem_Restart_Click(object sender, EventArgs e)
        {
            // true marks a user switch: a failed login keeps the current session, and a successful
            // one closes the open screens and reloads everything.
            UserLoginSystem(true);
         }

        // 窗口处理菜单
        private void WindowsMenu()
        {
            // 窗口处理菜单
            ToolStripMenuItem menuWindows = new ToolStripMenuItem();
            // Builds the window menu with the navigation and close-all items.
            menuWindows.Name = "WindowsItem";
            menuWindows.Text = "窗口(&W)";
            menuWindows.Tag = "WindowsItem";

            //导航图
            ToolStripMenuItem tsMenuItem_Navigation = new ToolStripMenuItem();
            tsMenuItem_Navigation.Name = "tsMenuItem_Navigation";
            tsMenuItem_Navigation.Tag = "NAVIGATION";
            tsMenuItem_Navigation.Text = "导航图";
            tsMenuItem_Navigation.Click += new EventHandler(tsMenuItem_Navigation_Click);

            //关闭窗体
            ToolStripMenuItem tsMenuItem_CloseAll = new ToolStripMenuItem();
            tsMenuItem_CloseAll.Name = "tsMenuItem_CloseAll";
            tsMenuItem_CloseAll.Tag = "CLOSEALL";
            tsMenuItem_CloseAll.Text = "关闭所有窗口";
            tsMenuItem_CloseAll.Click += new EventHandler(tsMenuItem_CloseAll_Click);

            // Setting MdiWindowListItem makes WinForms append the list of open MDI children to
            // this menu by itself.
            this.xfMenuStrip.MdiWindowListItem = menuWindows;
            this.xfMenuStrip.Items.Add(menuWindows);

            menuWindows.DropDownItems.AddRange(new ToolStripItem[] { tsMenuItem_Navigation, tsMenuItem_CloseAll });
        }

        /// <summary>
        /// 导航图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuItem_Navigation_Click(object sender, EventArgs e)
        {
            ShowNavigation();
        }

        /// <summary>
        /// Closes every open screen except the navigation chart.
        /// </summary>
        private void tsMenuItem_CloseAll_Click(object sender, EventArgs e)
        {
            CloseAllForm();
        }

        private void CloseAllForm()
        {
            // MdiChildren returns an array, so closing forms inside the loop does not change the
            // collection being walked.
            foreach (Form form in MdiChildren)
            {
                // The navigation chart is recognised by its form Name and left open.
                if (form.Name.Equals("frmNavigationChart"))
                {
                    Console.WriteLine("主窗体不关闭");
                }
                else
                {
                    form.Close();
                }
            }
        }
        // 帮助菜单
        private void HelpMenu()
        {
            // 帮助菜单
            ToolStripMenuItem menuHelp = new ToolStripMenuItem();
            // Builds the help menu; items turned off in the OEM settings are removed after all
            // have been added.
            menuHelp.Name = "help";
            menuHelp.Text = "帮助(&H)";
            menuHelp.Tag = "help";

            //注册软件
            ToolStripMenuItem tsMenuItem_register = new ToolStripMenuItem();
            tsMenuItem_register.Name = "tsMenuItem_register";
            tsMenuItem_register.Tag = "Register";
            tsMenuItem_register.Text = "注册软件";
            tsMenuItem_register.Click += new EventHandler(tsMenuItem_register_Click);

            //帮助文档
            ToolStripMenuItem tsMenuItem_chm = new ToolStripMenuItem();
            tsMenuItem_chm.Name = "tsMenuItem_chm";
            tsMenuItem_chm.Tag = "CHM";
            tsMenuItem_chm.Text = "帮助文档";
            tsMenuItem_chm.Click += new EventHandler(tsMenuItem_chm_Click);

            //网站
            ToolStripMenuItem tsMenuItem_webSite = new ToolStripMenuItem();
            tsMenuItem_webSite.Name = "tsMenuItem_webSite";
            tsMenuItem_webSite.Tag = "webSite";
            tsMenuItem_webSite.Text = "蓝石网站";
            tsMenuItem_webSite.Click += new EventHandler(tsMenuItem_webSite_Click);

            //中国防伪追溯网
            ToolStripMenuItem tsMenuItem_barcode = new ToolStripMenuItem();
            tsMenuItem_barcode.Name = "tsMenuItem_barcode";
            tsMenuItem_barcode.Tag = "barcode";
            tsMenuItem_barcode.Text = "中国防伪追溯网";
            tsMenuItem_barcode.Click += new EventHandler(tsMenuItem_barcode_Click);

            //意见与建议
            ToolStripMenuItem tsMenuItem_question = new ToolStripMenuItem();
            tsMenuItem_question.Name = "tsMenuItem_question";
            tsMenuItem_question.Tag = "question";
            tsMenuItem_question.Text = "意见与建议";
            tsMenuItem_question.Click += new EventHandler(tsMenuItem_question_Click);

            //关于信息
            ToolStripMenuItem tsMenuItem_aboutUs = new ToolStripMenuItem();
            tsMenuItem_aboutUs.Name = "tsMenuItem_aboutUs";
            tsMenuItem_aboutUs.Tag = "aboutUs";
            tsMenuItem_aboutUs.Text = "关于信息";
            tsMenuItem_aboutUs.Click += new EventHandler(tsMenuItem_aboutUs_Click);        
           
            // The register and feedback items always stay; the other four depend on OEM flags, so
            // _Oem must have been read before this runs.
            menuHelp.DropDownItems.AddRange(new ToolStripItem[] { tsMenuItem_register, tsMenuItem_chm, tsMenuItem_webSite, tsMenuItem_barcode, 
                tsMenuItem_question, tsMenuItem_aboutUs });

            if (!_Oem.IsShowWeb)
            {
                menuHelp.DropDownItems.Remove(tsMenuItem_webSite);
            }
            if (!_Oem.IsShowHelp)
            {
                menuHelp.DropDownItems.Remove(tsMenuItem_chm);
            }
            if (!_Oem.IsShowAbout)
            {
                menuHelp.DropDownItems.Remove(tsMenuItem_aboutUs);
            }
            if (!_Oem.IsShow3000H)
            {
                menuHelp.DropDownItems.Remove(tsMenuItem_barcode);
            }

            // Added last, after the window menu.
            this.xfMenuStrip.Items.Add(menuHelp);
        }
        
        private void tsMenuItem_register_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on until the modal dialog closes, because ShowDialog blocks.
            Cursor = Cursors.WaitCursor;
            Register _frmSoftRegister = new Register();
            // The handler is attached before Init, so any success the dialog reports reaches the
            // main form.
            _frmSoftRegister.RegisterSucessed += _Register_RegisterSucessed;
            _frmSoftRegister.Init();
            _frmSoftRegister.ShowDialog();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only success is acted on: the flag is set and the registered appearance is applied right
        /// away, without logging in again.
        /// </summary>
        private void _Register_RegisterSucessed(bool isRegisterSucess)
        {
            if (isRegisterSucess)
            {
                MsgBox.ShowMsgOKInformation("注册成功！");
                IsRegisterSoft = true;
                CommonFormSet.RegisterSoft(this);
            }
        }

        private void tsMenuItem_chm_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The help file name depends on SysParameter.SID. An SID that matches none leaves the
            // path as the startup folder itself, which File.Exists reports as missing, so the
            // message is shown.
            string strpath = Application.StartupPath + @"\";

            if (SysParameter.SID == "3000J")
                strpath += "3000JPro.chm";
            else if (SysParameter.SID == "3000F")
                strpath += "3000FPro.chm";
            else if (SysParameter.SID == "3000Z")
                strpath += "3000ZPro.chm";
            else if (SysParameter.SID == "3000C")
                strpath += "3000CPro.chm";

            // This is a separate check; since SID can equal only one of the values, at most one
            // file name is appended.
            if (SysParameter.SID == "3000G")
                strpath += "3000GPro.chm";

            // The file is handed to Process.Start; the wait cursor is reset on both branches.
            if (File.Exists(strpath))
                Process.Start(strpath);
            else
                MsgBox.ShowMsgOKInformation("对不起，未找到帮助文档。");
            Cursor = Cursors.Default;
        }

        private void tsMenuItem_webSite_Click(object sender, EventArgs e)
        {
            // Starts a fixed web address through Process.Start; the cursor returns to normal after
            // the call.
            Cursor = Cursors.WaitCursor;
            Process.Start("http://www.vendor-soft.example");
            Cursor = Cursors.Default;
        }

        private void tsMenuItem_barcode_Click(object sender, EventArgs e)
        {
            // Any failure to launch is swallowed, and the cursor is reset on both paths.
            try
            {
                Cursor = Cursors.WaitCursor;
                Process.Start("http://www.trace-portal.example");
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the feedback dialog modally.
        /// </summary>
        private void tsMenuItem_question_Click(object sender, EventArgs e)
        {
            Question _question = new Question();
            _question.Init();
            _question.ShowDialog();
        }

        /// <summary>
        /// Opens the about dialog modally.
        /// </summary>
        private void tsMenuItem_aboutUs_Click(object sender, EventArgs e)
        {
            AboutUsView _AboutUs = new AboutUsView();
            _AboutUs.Init();
            _AboutUs.ShowDialog();
        }

        /// <summary>
        /// 菜单项单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItemClicked(object sender, EventArgs e)
        {
            // Opens the screen for a clicked function menu item, using the class name in Tag and
            // the library in Name.
            if (sender == null)
            { return; }
            // The exact type is compared, so only plain ToolStripMenuItem senders are handled.
            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                string className = ((ToolStripItem)sender).Tag.ToString();
                string library = ((ToolStripItem)sender).Name;

                string functionID = "";
                if (className != "" && className.Length > 0)
                {
                    // The function ID is the text after the last dot: "A.B.C.XS_SalesBillList"
                    // gives "XS_SalesBillList", and a name with no dot gives the whole name, since
                    // LastIndexOf returns -1.
                    int index = className.LastIndexOf(".");
                    functionID = className.Substring(index + 1);
                }
                // Nothing opens if any of the three parts is empty, for example when a rights row
                // has no library.
                if (className != "" && library != "" && functionID != "")
                    OpenForm(library, className, functionID);
            }
        }

        /// <summary>
        /// 窗体显示 
        /// OpenForm()
        /// </summary>
        /// <param name="libraryName"></param>
        /// <param name="className"></param>
        /// <param name="functionID"></param>
        private void OpenForm(string libraryName, string className, string functionID)
        {
            // Any exception while loading or showing the form is shown in a message box; finally
            // restores the cursor on every path.
            try
            {
                Cursor = Cursors.WaitCursor;
                // A screen already open under this function ID is activated instead of opened a
                // second time.
                if (IsExistAndActiveForm(functionID))
                { 
                    // The rights row is matched by class name; its ShowType decides between a free
                    // window and a docked one.
                    DataRow[] dtRow = dtRight_FT_Function.Select(string.Format("className='{0}'", className));
                    if (dtRow != null)
                    {
                        Cursor = Cursors.WaitCursor;

                                                
                        // The trace-back recall screen is always loaded from a fixed report
                        // library and class, is always docked, and writes no log entry.
                        if (functionID.Equals("TracBackRecallFrm"))
                        {
                            BaseForm frm = Function.GetInstance.GetBaseForm("MELVIMEX.Report.View", "MELVIMEX.Report.View.Frm.TracBackRecallFrm");
                            frm.Init();
                            frm.Show((IWin32Window)dockPanel);
                        }
                        else
                        {
                            BaseForm _baseForm = Function.GetInstance.GetBaseForm(libraryName, className);
                            // For the parameter screen, the alarm timer is set up again when it
                            // closes, since the reminder settings may have changed.
                            if (functionID.Equals("Sys_ParameterSetView"))
                            {
                                _baseForm.FormClosed += _baseForm_FormClosed;
                            }
                            // ShowType 1 opens a free-floating form; any other value docks it in
                            // dockPanel.
                            if (QConvert.ToInt32(dtRow[0]["ShowType"]) == 1)
                                _baseForm.Show();
                            else
                                _baseForm.Show(dockPanel);
                            Sys_LogManager.InsertSys_Log(_baseForm.Text, "工具栏打开", "", "成功"); // 记入操作日志
                        }
                        Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception e)
            {
                Cursor = Cursors.Default ;
                MessageBox.Show(e.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs when the parameter screen closes: it rereads the config and, if warnings are on,
        /// restarts the alarm timer with the current TipTime, in minutes, or with 300 000 ms when
        /// TipTime is 0.
        /// </summary>
        void _baseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            XMLConfigFile.ReadConfigFile();
            // Unlike LognSysData, no immediate Alarm call follows, so the next check waits a full
            // interval.
            if (SysParameter.IsUseWarn)
            {
                timerAlarmStorage.Enabled = true;
                if (SysParameter.TipTime == 0)
                {
                    timerAlarmStorage.Interval = 300000;
                }
                else
                {
                    timerAlarmStorage.Interval = QConvert.ToInt32(SysParameter.TipTime) * 60000;
                }
            }
        }

        /// <summary>
        /// 导航图点击打开窗体
        /// </summary>
        /// <param name="functionID"></param>
        private void _frmNavigationChart_ClickControlShowForm(string functionID)
        {
            // Opens the screen for a navigation-chart click, first checking that the user may use
            // it.
            try
            {
                Cursor = Cursors.WaitCursor;
                if (IsExistAndActiveForm(functionID))
                {
                    string rightFunctionID = functionID;
                    // First looks for the function ID itself among the user's rights.
                    DataRow[] rows = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}'", rightFunctionID));
                    if (rows == null || rows.Length <= 0)
                    {
                        // A "View" ID falls back to its "List" twin: "XS_SalesBillView" becomes
                        // "XS_SalesBillList". That right must exist and allow NewBill, and then
                        // the screen's own row is taken from SysRightFunction.
                        if (rightFunctionID.EndsWith("View"))
                        {
                            rightFunctionID = functionID.Substring(0, functionID.Trim().Length - 4) + "List";
                        }
                        rows = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}'", rightFunctionID));
                        if (rows == null || rows.Length <= 0 || !QConvert.ToBoolean(rows[0]["NewBill"]))
                        {
                            MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        rows = SysParameter.SysRightFunction.Select(string.Format("FunctionID='{0}'", functionID));
                    }

                    // An edit form is tried first; when one comes back it opens as a new bill with
                    // OperationType "NEW".
                    EditBaseForm _editForm = Function.GetInstance.Get_frmEditStardard(functionID, rows[0]["Library"].ToString(), rows[0]["ClassName"].ToString());
                    if (_editForm != null)
                    {
                        _editForm.NewOpenBill();
                        _editForm.OperationType = "NEW";
                        // ShowType 1 opens the form free-floating; any other value docks it.
                        if (QConvert.ToInt32(rows[0]["ShowType"]) == 1)
                            _editForm.Show();
                        else
                            _editForm.Show(dockPanel);
                        Sys_LogManager.InsertSys_Log(_editForm.Text, "导航图打开", "", "成功"); // 记入操作日志
                    }
                    else
                    {
                        // Functions without an edit form fall back to the plain form for the same
                        // library and class.
                        BaseForm _baseForm = Function.GetInstance.GetBaseForm(rows[0]["Library"].ToString(), rows[0]["ClassName"].ToString());
                        if (_baseForm != null)
                        {
                            if (QConvert.ToInt32(rows[0]["ShowType"]) == 1)
                                _baseForm.Show();
                            else
                                _baseForm.Show(dockPanel);
                            Sys_LogManager.InsertSys_Log(_baseForm.Text, "导航图打开", "", "成功"); // 记入操作日志
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(e.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #region 窗体显示

        /// <summary>
        /// Returns true when no MDI child is named after the function ID, meaning "go ahead and
        /// open it". Otherwise it activates the first match and returns false.
        /// </summary>
        private bool IsExistAndActiveForm(string functionID)
        {
            bool returnValue = true;
            if (MdiChildren.Length > 0)
            {
                foreach (Form frm in MdiChildren)
                {
                    // Each child is cast to BaseForm before its Name is compared with the function
                    // ID.
                    if ((frm as BaseForm).Name.Equals(functionID))
                    {
                        returnValue = false;
                        frm.Activate();
                        break;
                    }
                }
            }
            return returnValue;
        }


        /// <summary>
        /// 导航图窗口显示
        /// </summary>
        private void ShowNavigation()
        {
            // The navigation chart is a single shared instance. Removing the handler before adding
            // it keeps exactly one subscription however often this runs, because removing a
            // handler that is not attached does nothing.
            frmNavigationChart _frmNavigationChart = frmNavigationChart.frmNavigationChartBuild;
            _frmNavigationChart.ClickControlShowForm -= new ClickControlShowFormEventHander(_frmNavigationChart_ClickControlShowForm);
            _frmNavigationChart.ClickControlShowForm += new ClickControlShowFormEventHander(_frmNavigationChart_ClickControlShowForm);
            _frmNavigationChart.Init();
            // The dock panel is handed to the chart before it is shown there.
            _frmNavigationChart.DockPanelShow = dockPanel;
            _frmNavigationChart.Show(dockPanel);
        }

        #endregion

       


      

        /// <summary>
        /// 定时显示当前时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerNow_Tick(object sender, EventArgs e)
        {
            // Called every 1000 ms; the time uses the current culture's default DateTime format.
            tsStatusLblTime.Text = "日期:" + System.DateTime.Now + " ";
        }

        /// <summary>
        /// 定时检查库存状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerAlarm_Tick(object sender, EventArgs e)
        {
            // Also called directly once after login, with null arguments.
            Alarm();
        }

        /// <summary>
        /// Builds a fresh reminder table on each run. Every section runs only when its SysParameter
        /// switch is on and the user has the matching function right, and a section adds one row
        /// with its count only when its query returns rows.
        /// </summary>
        private void Alarm()
        {
            #region 提醒表初始化
            // Rights checks need a FunctionID column; without one, no reminders are shown.
            if (!SysParameter.UserRightFunction.Columns.Contains("FunctionID"))
            { return; }

            DataTable dtTip = new DataTable();
            if (dtTip.Columns.Count <= 0)
            {
                // Three columns: a key string, a display label and an integer count. SetTipRows
                // fills them by these exact names.
                dtTip.Columns.Add(new DataColumn()
                {
                    ColumnName = "编号",
                    DataType = typeof(string),
                });
                dtTip.Columns.Add(new DataColumn()
                {
                    ColumnName = "项目",
                    DataType = typeof(string),
                });
                dtTip.Columns.Add(new DataColumn()
                {
                    ColumnName = "条数",
                    DataType = typeof(int),
                });
            }
            #endregion

            #region 保质期过期的
            string condition = "";
            if (SysParameter.IsTipOver && RightControl.IsFunctionRight("CK_GoodsOverDayTipView"))
            {
                // Counts stock that has a manufacture date and whose validity date, or manufacture
                // date plus passdays, is no more than TipOverDay days away. With TipOverDay 30,
                // items due in 30 days or fewer, and those already past, give a non-positive or
                // small datediff and are counted.
                condition = string.Format(" and ManuDate is not Null  and datediff(dd, getdate(),isnull(ValidityDate,ManuDate+passdays))<={0}   and V_base_user.inCompanyID={1}",SysParameter.TipOverDay, UserInfo.InCompanyID);
                MELVIMEX.CK.Logic.CK_GoodsStockManager stock = new MELVIMEX.CK.Logic.CK_GoodsStockManager();
                DataTable dt = stock.GetGoodsStockPurchase(condition);
                if (dt != null && dt.Rows.Count > 0)
                {
                    SetTipRows(dtTip, "IsTipOver", "保质期过期的货品", dt.Rows.Count);
                }

            }
            #endregion

            #region 采购订单
            if (SysParameter.IsBeforeCGDay && RightControl.IsFunctionRight("CG_PurchaseOrderTipView"))
            {
                // Admin-right users get no filter; others see orders from users in their
                // department subtree.
                condition = UserInfo.IsAdminRight ? "" : string.Format(" CG_PurchaseOrder.BuyerUser in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);
                MELVIMEX.CG.Logic.CG_PurchaseOrderManager order = new MELVIMEX.CG.Logic.CG_PurchaseOrderManager();
                // The day count for open purchase orders is passed separately from the filter.
                DataTable dt = order.GetAllPurchaseOrderProcess(condition, SysParameter.BeforeCGDay);
                if (dt != null && dt.Rows.Count > 0)
                {
                    SetTipRows(dtTip, "IsBeforeCGDay", "采购订单未完成的单据", dt.Rows.Count);
                }
            }
            #endregion

            #region 销售订单
            if (SysParameter.IsBeforeXSDay && RightControl.IsFunctionRight("XS_SalesOrderTipView"))
            {
                condition = UserInfo.IsAdminRight ? "" : string.Format(" XS_SalesOrder.SalesMan in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);
                MELVIMEX.XS.Logic.XS_SalesOrderManager order = new MELVIMEX.XS.Logic.XS_SalesOrderManager();
                DataTable dt = order.GetSaleNoDelivery(condition);
                if (dt != null && dt.Rows.Count > 0)
                {
                    SetTipRows(dtTip, "IsBeforeXSDay", "销售订单未完成的单据", dt.Rows.Count);
                }
            }
            #endregion

            #region 采购付款的单据
            if (SysParameter.IsPurchasePOClear && RightControl.IsFunctionRight("CW_NoPaymentView"))
            {
                // The user filter here is on the storage-in bill's SaleUser column.
                condition = UserInfo.IsAdminRight ? "" : string.Format(" CK_StorageInBill.SaleUser in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);

                MELVIMEX.CW.Logic.CW_PaymentManager payment = new MELVIMEX.CW.Logic.CW_PaymentManager();
                DataTable dt = payment.GetCG_NoPayment(condition);
                if (dt != null && dt.Rows.Count > 0)
                {
                    SetTipRows(dtTip, "IsPurchasePOClear", "到期的采购付款的单据", dt.Rows.Count);
                }
            }
            #endregion

            #region 销售收款的单据
            if (SysParameter.IsSalesPOClear && RightControl.IsFunctionRight("CW_NoGatheringView"))
            {
                // The user filter here is on the storage-out bill's SaleUser column.
                condition = UserInfo.IsAdminRight ? "" : string.Format(" CK_StorageOutBill.SaleUser in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);

                MELVIMEX.CW.Logic.CW_GatheringManager gether = new MELVIMEX.CW.Logic.CW_GatheringManager();
                DataTable dt = gether.GetXS_NoGathering(condition);
                if (dt != null && dt.Rows.Count > 0)
                {
                    SetTipRows(dtTip, "IsSalesPOClear", "到期的销售收款的单据", dt.Rows.Count);
                }
            }
            #endregion

            #region 日常领用未归还的单据
            if (SysParameter.IsBeforeCKDay && RightControl.IsFunctionRight("CK_DailyReceiveBackTipView"))
            {
                // Filters daily receipts on the receiving user for non-admin users.
                condition = UserInfo.IsAdminRight ? "" : string.Format(" CK_DailyReceive.ReceiveMan in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);

                MELVIMEX.CK.Logic.CK_DailyReceiveManager dailyReceive = new MELVIMEX.CK.Logic.CK_DailyReceiveManager();
                DataTable dt = dailyReceive.GetNoDailyReceiveBackTip(condition);
                if (dt != null && dt.Rows.Count > 0)
                {
                    SetTipRows(dtTip, "IsBeforeCKDay", "日常领用未归还的单据", dt.Rows.Count);
                }
            }
            #endregion

            #region 生产加工未完成的单据
            if (SysParameter.IsBeforeSCDay && RightControl.IsFunctionRight("SC_ProcessTipView"))
            {
                // Filters processing orders on the creating user for non-admin users.
                condition = UserInfo.IsAdminRight ? "" : string.Format(" SC_Processing.InUserID in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);

                MELVIMEX.PMS.Logic.SC_ProcessingManager process = new MELVIMEX.PMS.Logic.SC_ProcessingManager();
                DataTable dt = process.GetSC_ProcessingNoFinish(condition);
                if (dt != null && dt.Rows.Count > 0)
                {
                    SetTipRows(dtTip, "IsBeforeSCDay", "生产加工未完成的单据", dt.Rows.Count);
                }
            }
            #endregion

            #region 借用未归还的资产
            if (SysParameter.IsBeforeFABorrow && RightControl.IsFunctionRight("FA_AssetBorrowNoReturnTipView"))
            {
                // Includes borrowings whose planned return falls within BeforeFABorrowDay days, as
                // well as overdue ones, whose datediff is negative. The user filter starts with "
                // and" because this condition is never empty.
                condition = string.Format(" datediff(day,dbo.FormatDate(getdate()), dbo.FormatDate(FA_AssetBorrowDtl.PlanReturnDate))<={0} ", SysParameter.BeforeFABorrowDay);
                condition += UserInfo.IsAdminRight ? "" : string.Format(" and FA_AssetBorrow.InUserID in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);
                MELVIMEX.FA.Logic.FA_AssetBorrowManager borrow = new MELVIMEX.FA.Logic.FA_AssetBorrowManager();
                DataTable dt = borrow.GetFA_AssetBorrowNoReturnBackTip(condition);
                if (dt != null && dt.Rows.Count > 0)
                {
                    SetTipRows(dtTip, "IsBeforeFABorrow", "借用未归还的资产", dt.Rows.Count);
                }
            }
            #endregion

            #region 领用未退还的资产
            if (SysParameter.IsBeforeFAUse && RightControl.IsFunctionRight("FA_AssetUseNoReturnTipView"))
            {
                // Same rule as borrowings, using BeforeFAUseDay and the asset-use tables.
                condition = string.Format(" datediff(day,dbo.FormatDate(getdate()), dbo.FormatDate(FA_AssetUseDtl.PlanReturnDate))<={0} ", SysParameter.BeforeFAUseDay);
                condition += UserInfo.IsAdminRight ? "" : string.Format(" and FA_AssetUse.InUserID in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);

                MELVIMEX.FA.Logic.FA_AssetUseManager assetUse = new MELVIMEX.FA.Logic.FA_AssetUseManager();
                DataTable dt = assetUse.GetFA_AssetUseNoReturnBackTip(condition);
                if (dt != null && dt.Rows.Count > 0)
                {
                    SetTipRows(dtTip, "IsBeforeFAUse", "领用未退还的资产", dt.Rows.Count);
                }
            }
            #endregion

            #region 超储短缺库存  更改了数据权限
            if (SysParameter.IsTipStock && RightControl.IsFunctionRight("CK_GoodsStockShowView"))
            {
                // Besides the right check, the row for the stock view must be present in the
                // user's rights table.
                DataRow[] drFunction = SysParameter.UserRightFunction.Select("FunctionID='CK_GoodsStockShowView'");
                if (drFunction != null && drFunction.Length > 0)
                {
                    MELVIMEX.CK.Logic.CK_GoodsStockManager stock = new MELVIMEX.CK.Logic.CK_GoodsStockManager();
                    // Stock rows are limited to the user's company.
                    DataTable dt = stock.GetGoodsStockInfo(string.Format(" and CK_GoodsStock.InCompanyID={0}", UserInfo.InCompanyID));

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        SetTipRows(dtTip, "IsTipStock", "超储短缺库存的货品", dt.Rows.Count);
                    }
                }
            }
            #endregion

            #region 审批提醒
            if (SysParameter.IsTipRatifyBill && RightControl.IsFunctionRight("NeedRatify"))
            {
                IDataAccess data = DALFactory.GetDataAccess();
                MELVIMEX.SystemSet.Logic.Sys_RatifyManager sysRatify = new MELVIMEX.SystemSet.Logic.Sys_RatifyManager();
                // Lists the bills waiting for this user's approval.
                DataTable dt = sysRatify.GetNeedRatify(MELVIMEX.SolveZa.UserInfo.InUserID);

                if (dt != null && dt.Rows.Count > 0)
                {
                    SetTipRows(dtTip, "IsTipRatifyBill", "需要审批的单据", dt.Rows.Count);
                }
            }
            #endregion

            #region 供应商欠款超限额
            if (SysParameter.IsTipSupplierOwen && RightControl.IsFunctionRight("CG_SupOverCreditView"))
            {
                IDataAccess data = DALFactory.GetDataAccess();
                string strWhere = "Base_Supplier.CreditRatings>0 and NeedPayMoney>CreditLine ";
                // The procedure takes company ID, user ID, the WHERE text and company ID again, in
                // that order. The WHERE text keeps suppliers that have a credit rating and owe
                // more than their credit line.
                DataTable dt = data.GetDataTableByProc(
                    "pro_Base_Supplier",
                    new object[] { MELVIMEX.SolveZa.UserInfo.InCompanyID, MELVIMEX.SolveZa.UserInfo.InUserID, strWhere, MELVIMEX.SolveZa.UserInfo.InCompanyID });

                if (dt != null && dt.Rows.Count > 0)
                {
                    SetTipRows(dtTip, "IsTipSupplierOwen", "所欠款低于信用额度的供应商", dt.Rows.Count);
                }
            }
            #endregion

            #region 客户欠款超限额
            if (SysParameter.IsTipClientOwen && RightControl.IsFunctionRight("XS_ClientOverCreditView"))
            {
                IDataAccess data = DALFactory.GetDataAccess();
                string strWhere = "Base_Client.CreditRatings>0 and NeedPayMoney>CreditLine ";
                // Same procedure call pattern as for suppliers, applied to clients.
                DataTable dt = data.GetDataTableByProc(
                    "pro_Base_Client",
                    new object[] { MELVIMEX.SolveZa.UserInfo.InCompanyID, MELVIMEX.SolveZa.UserInfo.InUserID, strWhere, MELVIMEX.SolveZa.UserInfo.InCompanyID });

                if (dt != null && dt.Rows.Count > 0)
                {
                    SetTipRows(dtTip, "IsTipClientOwen", "所欠款低于信用额度的客户", dt.Rows.Count);
                }
            }
            #endregion

            #region 定检计划
            // This section has no SysParameter switch; the right alone decides.
            if (RightControl.IsFunctionRight("FA_AssetCheckPlanList"))
            {
                IDataAccess data = DALFactory.GetDataAccess();
                // Keeps plans due within BeforeTipDay days, or 1 day when that is null, and leaves
                // out plans that have a repair record with RatifyState 3.
                string strWhere = string.Format(
                    "   datediff(day,dbo.FormatDate(getdate()), dbo.FormatDate(DoCheckDate))<=isnull(BeforeTipDay,1) and  FA_AssetCheckPlan.InAssetCheckPlanID not in( SELECT InAssetCheckPlanID FROM dbo.FA_AssetCheckRepair Where RatifyState=3) ");
                DataTable dt = data.GetDataTableByProc(
                    "pro_FA_AssetCheckPlan",
                    new object[] { MELVIMEX.SolveZa.UserInfo.InCompanyID, MELVIMEX.SolveZa.UserInfo.InUserID, strWhere, MELVIMEX.SolveZa.UserInfo.InCompanyID });
                if (dt != null && dt.Rows.Count > 0)
                {
                    SetTipRows(dtTip, "IsBeforeCheckPlan", "到期定检的资产", dt.Rows.Count);
                }
            }
            #endregion

            // The shared message form opens only when at least one section added a row; its own
            // timer is enabled so that it closes by itself.
            if (dtTip.Rows.Count > 0)
            {
                frmMessage _frmMessage = frmMessage.FrmMessageBuild;
                _frmMessage.DtTipSource = dtTip;
                _frmMessage.timerClosed.Enabled = true;
                _frmMessage.Init();
                _frmMessage.Show("");
            }
        }


        /// <summary>
        /// Appends one reminder row. The column names must match those that Alarm creates.
        /// </summary>
        static void SetTipRows(DataTable dtTip, string itemKey, string itemName, int tipCount)
        {
            DataRow drTip = dtTip.NewRow();
            drTip["编号"] = itemKey;
            drTip["项目"] = itemName;
            drTip["条数"] = tipCount;
            dtTip.Rows.Add(drTip);
        }

        /// <summary>
        /// Runs every minute after login. DogType "0" calls CheckOneDogIsRegister and "1" calls
        /// CheckNetDogIsRegister; any other value does nothing.
        /// </summary>
        private void timerReginster_Tick(object sender, EventArgs e)
        {
            if (SysParameter.DogType.Equals("0"))
            {
                // The timer is stopped during the check, so a dialog shown by the check cannot
                // trigger a nested tick, and the minute count starts again afterwards.
                timerReginster.Enabled = false;
                DogLogin.CheckOneDogIsRegister();
                timerReginster.Enabled = true;
            }
            else if (SysParameter.DogType.Equals("1"))
            {
                timerReginster.Enabled = false;
                DogLogin.CheckNetDogIsRegister();
                timerReginster.Enabled = true;
            }
        }
    }
}
