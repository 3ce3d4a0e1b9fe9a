/*
 * Runs the login dialog. The user names a server, the dialog loads that server's account sets, the
 * user picks one and enters credentials, and the login click checks the schema version, the user
 * and the password, then runs a licensing dongle check chosen by SysParameter.DogType before
 * handing over to the MainForm singleton. Init must be called after construction to prefill fields
 * and probe the saved server. Until a probe succeeds, the database list, the credential boxes and
 * the login button stay disabled. Every close passes through UserLogin_FormClosing, where
 * isBtnClose and isChangeUser decide between raising Login and asking whether to exit.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32;
using TraceBackRecall;
using QKeyboard;
using MELVIMEX.SolveZa;
using MELVIMEX.CSharp.Metadata.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;

namespace TraceBackRecall
{
    public partial class UserLogin : Form
    {
        #region 声明变量
        /// <summary>
        /// Backing delegate for the Login event; it is only invoked from UserLogin_FormClosing,
        /// with loginState and isChangeUser as arguments.
        /// </summary>
        private LoginEventHandler _Login;
        /// <summary>
        /// Set to 1 only on a dongle or trial success path in btnLogin_Click, just before the
        /// programmatic Close that reports it.
        /// </summary>
        private int loginState = 0;//检测登陆状态 ： 0.未登陆 1.登陆成功
        private MainForm _MainForm = null;

        private UserID _UserID = null;
        /// <summary>
        /// Cached instance handed out by FrmUserLoginBuild.
        /// </summary>
        private static UserLogin _frmUserLogin = null;

        private bool isChangeUser = false;//有没有切换操作员
        /// <summary>
        /// Set just before every programmatic Close, so FormClosing raises Login instead of asking
        /// whether to exit.
        /// </summary>
        private bool isBtnClose = false;//是否因按钮关闭
        #endregion

        #region 构造方法
        public UserLogin() : base()
        {
            InitializeComponent();
        }
        #endregion 

        #region 属性
        public event LoginEventHandler Login
        {
            add { _Login += value; }
            remove { _Login -= value; }
        }

        /// <summary>
        /// Returns the shared form and builds a new one when none exists or the cached one was
        /// disposed after closing, so callers never get a disposed form. The setter replaces the
        /// instance without any check.
        /// </summary>
        public static UserLogin FrmUserLoginBuild
        {
            get
            {
                if (_frmUserLogin == null || _frmUserLogin.IsDisposed)
                {
                    _frmUserLogin = new UserLogin();
                }
                return _frmUserLogin;
            }
            set
            {
                _frmUserLogin = value;
            }
        }

        public UserID UserID
        {
            set { _UserID = value; }
            get { return _UserID; }
        }


        public bool IsChangeUser
        {
            set { isChangeUser = value; }
            get { return isChangeUser; }
        }

        #endregion 

        #region 自定义函数

        /// <summary>
        /// Toggles Enabled rather than visibility. It is only called with true, after
        /// CheckDataAccount has bound the account list. Focus then moves to the user name box.
        /// </summary>
        private void ShowControl(bool isVisible)
        {
            btnLogin.Enabled = isVisible;
            btnLogoff.Enabled = isVisible;
            cmbDataBase.Enabled = isVisible;
            txtPassword.Enabled = isVisible;
            txtUserName.Enabled = isVisible;
            txtUserName.Focus();
        }   
        #endregion

        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // The server is probed before the saved database name is applied, because a
            // DropDownList combo box only accepts Text that matches an already bound item.
            txtServerName.Text = SysParameter.ServerName;
            txtUserName.Text = SysParameter.UserID;
            CheckDataAccount(SysParameter.ServerName);

            CommonFormSet.SetFormIco((Form)this);

            // When no name was saved, the combo box keeps whichever item binding selected,
            // normally the first.
            if (SysParameter.DataBaseName != "")
                cmbDataBase.Text = SysParameter.DataBaseName;

            WinShowAPI.AnimateWindow(this.Handle,1000,16);
        }
        #endregion

        #region 取消按钮
        /// <summary>
        /// In change-user mode the button only closes the form, and isBtnClose suppresses the exit
        /// prompt. Otherwise the user confirms, and the application thread exits. The dongle close
        /// at the end runs on every path, including a cancelled exit.
        /// </summary>
        private void btnLogoff_Click(object sender, EventArgs e)
        {
            if (isChangeUser)
            {
                isBtnClose = true;
                this.Close();
            }
            else
            {
                if (MsgBox.ShowMsgOKCancelAsterisk("确定要退出系统吗？") == DialogResult.OK)
                {
                    // Detaching the handler stops FormClosing from asking a second exit question
                    // while ExitThread closes this form.
                    this.FormClosing -= UserLogin_FormClosing;
                    WinShowAPI.AnimateWindow(this.Handle, 2000, 851968);
                    Application.ExitThread();
                }
                    
            }

            //关闭加密狗端口
            uint Status = NetDongle.Dongle_Close(NetDongle.hDongle);
        }
        #endregion

        #region CheckNetServerName
        /// <summary>
        /// Probes whatever server text is currently typed, which may differ from the saved setting.
        /// </summary>
        private void linkLabelCheck_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CheckDataAccount(txtServerName.Text);	
        }

        /// <summary>
        /// 检查账套是否存在
        /// </summary>
        /// <param name="serverName"></param>
        private void CheckDataAccount(string serverName)
        {
            // An empty name only shows a warning. A failed connection test returns quietly,
            // leaving the controls as they were, so they stay disabled on a first probe. On
            // success the account table is stored in SysParameter.DtDataBaseAccount and bound to
            // the combo box.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!serverName.Equals(""))
                {
                    // Metadata connection info has to exist before TestConn and GetDataBaseAccount
                    // run against this server.
                    DALFactory.BuildDataBaseMetaConnInfo(serverName);
                    DataBaseInfo dataBaseInfo = new DataBaseInfo();//账套值
                    bool isConnect=dataBaseInfo.TestConn(serverName);
                    if(!isConnect)
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    DataBaseAccountManager dataBaseAccountss = new DataBaseAccountManager();
                    SysParameter.DtDataBaseAccount = dataBaseAccountss.GetDataBaseAccount();
                    // With these members, btnLogin_Click reads SelectedValue as the DataBaseName
                    // for the business connection and Text as the DataBaseCaption that is saved
                    // and shown.
                    cmbDataBase.DataSource = SysParameter.DtDataBaseAccount;
                    cmbDataBase.ValueMember = "DataBaseName";
                    cmbDataBase.DisplayMember = "DataBaseCaption";
                    ShowControl(true);
                }
                else
                    MsgBox.ShowMsgOKInformation("【服务器名】不能为空！");
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                // Exceptions from building the connection info or loading the accounts end here
                // and are shown as a message.
                MsgBox.ShowMsgOKInformation(err.Message);
            }
        }

        /// <summary>
        /// Enter triggers the same probe as the check link, but only while the box has focus and
        /// text, so an empty name never reaches the probe's warning from here.
        /// </summary>
        private void txtServerName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e == null)
                return;
            if (e.KeyCode == Keys.Return && txtServerName.Focused && txtServerName.Text != "")
            {
                CheckDataAccount(txtServerName.Text);	
            }
        }
        #endregion

        #region 登录
        /// <summary>
        /// Each check shows a message or quietly returns, and stops the login at the first failure.
        /// The order is: required fields, connection to the chosen database, schema version, user
        /// lookup, password, saving login info, then the dongle. The business connection must be
        /// built first because the version and user queries run against the selected database.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (cmbDataBase.Text.Equals(""))
            {
                MsgBox.ShowMsgOKInformation("【数据库】不能为空！");
                return;
            }

            if (txtUserName.Text.Equals(""))
            {
                MsgBox.ShowMsgOKInformation("【用户名】不能为空！");
                return;
            }
            DALFactory.BuildDataBaseBusinessConnInfo(txtServerName.Text, cmbDataBase.SelectedValue.ToString());
            SysParameter.DataBaseName = cmbDataBase.Text.ToString();
            //验证软件版本与数据库版本是否一致
            string softVersion = Application.ProductVersion;
            IDataAccess da = DALFactory.GetDataAccess();
            // A count of "0" means the database has no Sys_Version table, so the version query
            // below is never attempted.
            object obj = da.GetObject(string.Format("select count(*) from sysobjects where name='Sys_Version'"));
            if (QConvert.ToString(obj).Equals("0"))
            {
                MsgBox.ShowMsgOKInformation("软件版本标注，请联系管理员！");
                return;
            }
            MELVIMEX.SystemSet.Logic.Sys_VersionManager vermanager = new Sys_VersionManager();
            string dataBaseVersion = vermanager.GetVersion();

            if (!softVersion.Equals(dataBaseVersion))
            {
                MsgBox.ShowMsgOKInformation("【软件版本：" + softVersion + "】与【数据库版本:" + dataBaseVersion + "】不一致！");
                return; 
            }


            Sys_UserRightManager userRightManager = new Sys_UserRightManager();
            // The password comparison below reads UserInfo.Password, so it depends on this lookup
            // having run first.
            if (!userRightManager.SysUserInfo(txtUserName.Text.Trim()))
            {
                MsgBox.ShowMsgOKInformation("请确认该用户是否存在？如果存在，请确认是否为该用户设置权限？");
                return;
            }

            // Only the typed text is trimmed, so leading or trailing spaces typed by the user are
            // ignored. The box limits input to 16 characters.
            if (!txtPassword.Text.Trim().Equals(UserInfo.Password))
            {
                MsgBox.ShowMsgOKInformation("密码错误");

                return;
            }

            // Saved before any dongle check, so the server, user and account caption persist even
            // when licensing stops the login.
            XMLConfigFile.SaveLoginInfo(txtServerName.Text.Trim(), txtUserName.Text.Trim(), cmbDataBase.Text.ToString());

            //加密狗检测注册条件
            #region 加密狗检测
            if (SysParameter.DogType.Equals("0"))  //表示加密狗类型使用本地USB加密狗
            {
                DogLogin.CheckOneDogIsRegister();

                // With no local dongle found, the trial check decides. If it allows login, the
                // main form starts with IsRegisterSoft false.
                bool getIndex = SecretDog.GetDog();
                if (!getIndex)
                {
                    bool isCanLogin = ProbationCheck.IsCanLogin();
                    if (!isCanLogin)
                    {
                        loginState = 0;
                        return;
                    }
                    loginState = 1;//登陆成功
                    _MainForm = MainForm.GetInstance;
                    _MainForm.IsRegisterSoft = false;
                    _MainForm.Account = cmbDataBase.Text;
                    _MainForm.InitSystem();
                    isBtnClose = true;
                    this.Close();
                }
                else  //有上锁狗，就需检测软件的注册情况
                {
                    //打开加密狗
                    bool opendog = SecretDog.OpenDog();
                    if (!opendog)
                    {
                        MsgBox.ShowMsgOKInformation("打开加密狗设备失败");
                        return;
                    }

                    //读取注册表信息
                    RegistryKey key = MELVIMEX.SolveZa.RegisterSoft.ReadRegedit();
                    if (key == null)
                    {
                        MsgBox.ShowMsgOKInformation("检测到有插入加密狗但未注册，请先注册!");
                        RegisterSoft();
                        return;
                    }
                    if (key.GetValue("I") == null || key.GetValue("R") == null)
                    {
                        MsgBox.ShowMsgOKInformation("检测到有插入加密狗但未注册，请先注册!");
                        RegisterSoft();
                        return;
                    }
                    string regKeyI = key.GetValue("I").ToString();
                    string regKeyR = key.GetValue("R").ToString();
                    string oriStr = SysParameter.SID + SecretDog.GetDID();
                    if ((regKeyI == oriStr) && (regKeyR == EncryptDecrypt.Encrypt(oriStr)))
                    {
                        loginState = 1;//登陆成功
                        _MainForm = MainForm.GetInstance;
                        _MainForm.IsRegisterSoft = true;
                        _MainForm.Account = cmbDataBase.Text;
                        _MainForm.InitSystem();
                        isBtnClose = true;
                        this.Close();
                    }
                    else
                    {
                        if (MsgBox.ShowMsgYesNo("此加密狗与注册的加密狗不相符，请使用注册时的加密狗登录系统。是否使用此加密狗重新注册?") == DialogResult.Yes)
                            RegisterSoft();                     
                        return;
                    }
                }
            }
            else if (SysParameter.DogType.Equals("1"))
            {
                // Network dongle: the check depends on SysParameter.DogCompany, and an
                // unrecognised company value returns without logging in.
                if (SysParameter.DogCompany.Equals("FeiDun"))
                {
                    if (!CheckFeiDunNetDongle())
                        return;
                }
                else if (SysParameter.DogCompany.Equals("Jansh"))
                {
                    //根据当前客户端登录服务器获取IP可以检测网络加密狗是否存在，返回字符格式IP
                    string serverIP = QConvert.TranferServerNameToIP(txtServerName.Text.ToString());                   
                    // Filled by JudgeNetDongleIsExistsAndGetDogIndex and then passed to
                    // OpenNetDongle. When no network dongle is found on the server, the same trial
                    // path as the local case applies.
                    int DogIndex = 0;

                    //检测网络加密狗是否插入到运行SQL服务器端
                    if (!NetDongle.JudgeNetDongleIsExistsAndGetDogIndex(serverIP, ref DogIndex))
                    {
                        //系统自动进入试用系统
                        bool isCanLogin = ProbationCheck.IsCanLogin();
                        if (!isCanLogin)
                        {
                            loginState = 0;
                            return;
                        }
                        loginState = 1;//登陆成功
                        _MainForm = MainForm.GetInstance;
                        _MainForm.IsRegisterSoft = false;
                        _MainForm.Account = cmbDataBase.Text;
                        _MainForm.InitSystem();
                        isBtnClose = true;
                        this.Close();
                        return;
                    }
                    //打开网络加密系统备用
                    bool bOpenDog = NetDongle.OpenNetDongle(DogIndex);
                    // This open step, the password check and the memory check each return here
                    // without a message of their own.
                    if (!bOpenDog)
                    {
                        return;
                    }

                    //验证用户密码操作口令是否正确
                    bool bVerifyPsd = NetDongle.CheckNetDogUserPassWord();
                    if (!bVerifyPsd)
                    {
                        return;
                    }
                    //数据区，程序量指令运算裁决检测
                    bool bCheck = NetDongle.CheckFileAndDataMemoryAndRSA();
                    if (!bCheck)
                    {
                        return;
                    }
                    //登录网络加密系统进行验证
                    int UserVerify = NetDongle.UserReadData();
                    // Only a result of 2 counts as registered; any other value leads to
                    // registration.
                    if (!UserVerify.Equals(2))
                    {
                        MsgBox.ShowMsgOKInformation("检测到有插入加密狗但未注册，请先注册!");
                        RegisterSoft();
                        return;
                    }                  
                }
                else
                    return;
                
                
                // Shared success path for both network dongle checks, always starting the main
                // form as registered.
                loginState = 1;//登陆成功
                _MainForm = MainForm.GetInstance;
                _MainForm.IsRegisterSoft = true;
                _MainForm.Account = cmbDataBase.Text;
                _MainForm.InitSystem();
                isBtnClose = true;
                this.Close();
            }
            #endregion


            


        }

        #region 菲盾加密狗检查
        private bool CheckFeiDunNetDongle()
        {
            string serverIP = txtServerName.Text.ToString();
            int index = serverIP.IndexOf(",");
            if (index > 0)
                serverIP = serverIP.Substring(0, index);
            if (!StringOperation.IsValidIP(serverIP))
                serverIP = StringOperation.GetServerIP(serverIP);

            // int.Parse throws when SysParameter.NetDogPoint is not numeric.
            short MsgReceiveResult = FDNETDog.ConnectToServer(serverIP, int.Parse(SysParameter.NetDogPoint), NETSoftID.GetDogProductID());            
            if (!FDNETDog.CheckErr(MsgReceiveResult))
            {               
                return false; 
            }

            string DID = string.Empty;
             //读取要检测的加密狗设备ID，一般用于验证该设备ID是否是产品设备ID.如果是，则满足条件继续数据释放里释放的数据并保存到本地。
             //如果不相同，则会一直停在这一步并且不会继续运行系统
            MsgReceiveResult = FDNETDog.GetDID(out DID);
            if (MsgReceiveResult != 0)
            {
                MsgBox.ShowMsgOKWarning("获取网络加密狗的设备编号失败,请使用正版的加密狗。");
                return false;
            }           
            //保存设备编号到配置文件中
            SysParameter.DogDeviceID = DID;

            //用户密码验证，密码有管理器进行设置,密码验证成功才能继续允许往下运行，其中GetNetDogUserPassWord返回的是USER+RW密码(密码常量在提供的NET DLL文件中)
            MsgReceiveResult = FDNETDog.VerifyUserPassword(NETSoftID.GetNetDogUserPassWord(), 16);
            if (MsgReceiveResult != 0)
            {
                MsgBox.ShowMsgOKWarning("网络加密狗登录密码校验不成功,请使用正版的加密狗。");
                return false;
            }

            //调用排列变换算法（运算读取指令）检测
            byte[] Buffer_p = new byte[8];
            // Both buffers are 8 bytes. A fresh random input goes through calculation 0, and
            // CheckCalcE0 checks the returned bytes against the same input, so each login checks a
            // different input and output pair.
            byte[] Buffer_c = new byte[8];
                //模拟空间随机数8个字节        
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(Buffer_p);
            }
           
            MsgReceiveResult = FDNETDog.RunCalc(0, Buffer_p, Buffer_c);
            if (MsgReceiveResult != 0)
            {
                MsgBox.ShowMsgOKWarning("用户自定义运算校验不成功,请使用正版的加密狗。");
                return false;
            }

            bool isCheckRunCalc = FDNETDog.CheckCalcE0(0, Buffer_p, Buffer_c);
            if (!isCheckRunCalc)
            {
                MsgBox.ShowMsgOKWarning("用户自定义运算校验不成功,请使用正版的加密狗。");
                return false; 
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Opens registration as a modal, topmost dialog. The success handler only shows a message
        /// and does not retry the login, so the user must click login again.
        /// </summary>
        private void RegisterSoft()
        {
            Register frm = new Register();
            frm.RegisterSucessed += new RegisterSucessedEventHander(_Register_RegisterSucessed);
            frm.Init();
            frm.TopMost = true;
            frm.ShowDialog();
        }

        private void _Register_RegisterSucessed(bool isRegisterSucess)
        {
            if (isRegisterSucess)
                MsgBox.ShowMsgOKInformation("注册成功！");
        }
        #endregion

        #region 窗口关闭事件
        /// <summary>
        /// 窗口关闭 执行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In change-user mode even a title-bar close raises Login, with loginState possibly
            // still 0. Answering No to the exit question cancels the close and keeps the dialog
            // open.
            if (isBtnClose || isChangeUser)//单击按钮关闭窗口时，不提示
            {
                WinShowAPI.AnimateWindow(this.Handle, 2000, 851968);
                if (_Login != null)
                    _Login(loginState, isChangeUser);
            }
            else
            {
                if (MessageBox.Show("确认要退出系统吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    Application.ExitThread();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }      
        #endregion

        #region 切换云服务器账套地址
        /// <summary>
        /// Once the settings dialog closes, the configuration is re-read and the new server is
        /// probed, which rebinds the account list.
        /// </summary>
        private void linkLabelSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmSet frm = new frmSet();
            frm.TopMost = true;
            frm.FormClosed += _frmSet_FormClosed;
            frm.ShowDialog();
        }
        private void _frmSet_FormClosed(object sender, FormClosedEventArgs e)
        {
            XMLConfigFile.ReadConfigFile();
            txtServerName.Text = SysParameter.ServerName;
            CheckDataAccount(txtServerName.Text);
        }
        #endregion

        #region 软键盘
        private void btnSoftKeyCode_Click(object sender, EventArgs e)
        {
            // A new keyboard opens on each click, placed at fixed offsets from the form and bound
            // to txtPassword. It is shown modeless, so the login form stays usable.
            QKeyboardForm frmKeyboard = new QKeyboardForm(this.Location.X + 65, this.Location.Y + 220, txtPassword);
            frmKeyboard.Show();
            
        }
        #endregion
    }
}
