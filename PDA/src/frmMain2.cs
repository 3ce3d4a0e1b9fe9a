/*
 * Runs the main menu of a handheld data-collection program. It loads the config file into the
 * shared SysParameter fields, shows a login dialog while the menu is hidden, and then decides
 * which tab pages and buttons stay usable. Calls run in a fixed order: the constructor runs
 * InitializeComponent, LoadSysParameter and ControlShow; Load runs LoginSystem; and the login
 * dialog's Login event runs _frmLogin_Login. After a successful login, the communication mode
 * picks between fixed disabling and right-based disabling, and both paths end by trimming the tab
 * pages for the edition ID in SysParameter.Sid. The remaining handlers each open a modal dialog
 * form, sometimes after passing a bill type ID or cancel type. The isShowExitInfo flag is shared
 * by the close paths so the exit question is asked at most once per close.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace PDA
{
	/// <summary>
	/// 主界面
	/// </summary>
	public class frmMain2 : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Button btnCK_StorageInBill;
        private System.Windows.Forms.Button btnCK_StorageOutBill;
        private System.Windows.Forms.Button btnEncryptDecrypt;
        private System.Windows.Forms.Button btnCK_StockTake;
        private System.Windows.Forms.Button btnCK_TransferIn;
        private System.Windows.Forms.Button btnBaseInfo;
        private System.Windows.Forms.Button btnSystemSet;
        private System.Windows.Forms.Button btnOtherStorageOutBill;
        private System.Windows.Forms.Button btnOtherStorageInBill;
        private System.Windows.Forms.Button btnGoodsSearch;
        private System.Windows.Forms.Button btnCK_StorageOutBackBill;
        private System.Windows.Forms.Button btnCK_StorageInBackBill;
        private System.Windows.Forms.Button btnAntiChanneling;
        /// <summary>
        /// Pages are added to this control in InitializeComponent in the order CK, BZ, SC, FW, FA,
        /// QT. That add order fixes the numeric indexes that SetControlsEnabled reads and
        /// SetSoftIDControlsVisible removes by, so reordering pages in the designer changes which
        /// page those methods hit.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPage_CK;
        private System.Windows.Forms.TabPage tabPage_QT;
        private System.Windows.Forms.Button btnAssDisembly;
        private System.Windows.Forms.Button btnStorageDailyBill;
        private System.Windows.Forms.TabPage tabPage_SC;
        private System.Windows.Forms.Button btnStorageTakeMaterialBack;
        private System.Windows.Forms.Button btnStorageSCBill;
        private System.Windows.Forms.Button btnStorageDailyBackBill;
        private System.Windows.Forms.Button btnPackaging;
        /// <summary>
        /// Holds the IN, OUT and OTHER pages in that order, so index 0 is IN and index 1 is OUT.
        /// SetControlsEnabled disables those first two pages as whole units.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlStorage;
        private System.Windows.Forms.TabPage tabPage_IN;
        private System.Windows.Forms.TabPage tabPage_OUT;
        private System.Windows.Forms.Button btnCK_TransferOut;
        private System.Windows.Forms.TabPage tabPage_FW;
        private System.Windows.Forms.TabPage tabPage_BZ;
        private System.Windows.Forms.Button btnCodeCancel;
        /// <summary>
        /// The designer sets this button's Name to "btnScanCode", and SetControlsEnabled finds it
        /// by that string. If the Name property changes, the packaging right would switch this
        /// button off along with the rest of the BZ page.
        /// </summary>
        private System.Windows.Forms.Button btnScanCode;
        private System.Windows.Forms.Button btnQueryPackaging;
        private System.Windows.Forms.Button btnDeletePackaging;
        private System.Windows.Forms.Button btnRePackaging;
        private System.Windows.Forms.TabPage tabPage_OTHER;
        private System.Windows.Forms.Button btnCK_SCIn;
        private System.Windows.Forms.Button btnCK_FactoryCompanyIn;
        private System.Windows.Forms.Button btnSC_FlowCard;
        private System.Windows.Forms.Button btnBarCodeLine;
        private System.Windows.Forms.Button btnSplit;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Docked at the bottom and holding LblSoft and btnClose, so the exit button and the status
        /// label sit outside tabControlMain and are never affected when tab pages are removed.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSC_FlowCardCheck;
        private System.Windows.Forms.Button btnSC_QueryProcessScan;
        private System.Windows.Forms.Button btnOldBarCode;
        /// <summary>
        /// Stays blank until a successful login writes the edition and user text into it.
        /// </summary>
        private System.Windows.Forms.Label LblSoft;
        private System.Windows.Forms.Button btnDisembly;
        private System.Windows.Forms.TabPage tabPage_FA;
        private System.Windows.Forms.Button btnFA_AssetMove;
        private System.Windows.Forms.Button btnFA_AssetUseReturn;
        private System.Windows.Forms.Button btnFA_AssetUse;
        private System.Windows.Forms.Button btnFA_AssetTakeStock;
        private System.Windows.Forms.Button btnFA_AssetDelete;
        private System.Windows.Forms.Button btnFA_AssetDispose;
        private System.Windows.Forms.Button btnFA_AssetReturn;
        private System.Windows.Forms.Button btnFA_AssetBorrow;
        private System.Windows.Forms.Button btnFA_AssetQuit;
        private System.Windows.Forms.Button btnFA_AssetTransfer;
        private System.Windows.Forms.Button btnFA_AssetDisposeCancel;
        private System.Windows.Forms.Button btnFA_AssetQuitCancel;
        private System.Windows.Forms.Button btnFA_AssetDeleteCancel;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null in this class; the
        /// null check in Dispose covers that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is cleared whenever the form closes on purpose (a failed login, or the exit button
        /// after its own prompt), so the Closing handler does not ask a second time.
        /// </summary>
        private bool isShowExitInfo = true;//是否弹出退出框	

		/// <summary>
		/// All setup here runs before the Load event, so the config values and the base button
		/// states are in place before the login dialog opens.
		/// </summary>
		public frmMain2()
		{
			// This must come first because ControlShow sets Enabled on button fields that only
			// exist once InitializeComponent has created them. Called earlier, ControlShow would
			// find them null.
			InitializeComponent();
            //加载系统参数
            LoadSysParameter();
            WebService ws = new WebService();
            // ControlShow branches on SysParameter.CommunicationWay, so LoadSysParameter has to
            // run first, and the value must be non-null by then or the Equals call throws.
            ControlShow();
		}

		/// <summary>
		/// Wired to the form's Load event in InitializeComponent.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			try
			{
				// The main form stays hidden while the login dialog is up. Only a successful login
				// in _frmLogin_Login makes it visible.
				this.Visible = false;
				// If frmLogin closes without raising Login, nothing in this form sets Visible back
				// to true, and the menu stays hidden.
				this.LoginSystem();
			}
			catch (Exception ex)
			{
				// Failures during login are only reported in a message box.
				MessageBox.Show(ex.Message);
			}
		}

        //登陆
        private void LoginSystem()
        {
            // The login result arrives through the Login event, not the dialog result. The handler
            // is attached before ShowDialog so it is in place while the dialog runs.
            frmLogin  _frmLogin = new frmLogin();
            // ShowDialog shows the form by itself, so the dialog needs no earlier Visible change
            // to appear.
            _frmLogin.Visible = false;
            _frmLogin.Login += new frmLogin.LoginEventHandler(this._frmLogin_Login);
            // TopMost keeps the login dialog above the hidden main form.
            _frmLogin.TopMost = true;
            // Modal: this returns only when the login dialog closes, and its DialogResult is
            // ignored because the outcome has already arrived through the Login event.
            _frmLogin.ShowDialog();
        }

        /// <summary>
        /// loginState 1 is the only value treated as success. Any other value closes the
        /// application without the exit prompt.
        /// </summary>
        private void _frmLogin_Login(int loginState)
        {
            if (loginState == 1)
            {
                // Set before the mode checks, so the menu is shown even when CommunicationWay
                // matches neither string.
                this.Visible = true;
                // In wired mode the right table is never consulted. These buttons are off for
                // every user, and SetControlsEnabled is skipped. A CommunicationWay other than the
                // two exact strings runs neither branch, so no button is disabled and no tab page
                // is removed.
                if (SysParameter.CommunicationWay.Equals("有线"))
                {
                    //有线通讯方式
                    btnAssDisembly.Enabled = false;  //小包采集组装
                    btnSC_FlowCard.Enabled = false;   //装配采集
                    btnSplit.Enabled = false;   //分割货品
                    btnSC_FlowCardCheck.Enabled = false;   //装配用料校验
                    btnBarCodeLine.Enabled = false;   //条码流向

                    //设置关联的控件是否可见
                    SetSoftIDControlsVisible();
                }
                else if (SysParameter.CommunicationWay.Equals("无线"))
                {
                    //设置按钮权限
                    SetControlsEnabled();
                }
                // This shows the edition ID together with the user ID read from the config file.
                LblSoft.Text = "软件:" + SysParameter.Sid + " 用户:" + SysParameter.UserID;
            }
            else //未登入则退出系统
            {
                // The flag must be cleared before Close so that frmMain2_Closing lets the form go
                // without asking.
                isShowExitInfo = false;
                // Hiding first keeps the menu off screen while Close runs.
                this.Visible = false;
                this.Close();
            }
        }

        /// <summary>
        /// 设置按钮的可操作性
        /// </summary>
        private void SetControlsEnabled()
        {
            //设置仓库按钮权限
            if (!JudgeRightExist("CK_StorageInBillList"))
            {
                // Rights only ever switch buttons off. Anything not gated here keeps the Enabled
                // state set by the designer and by ControlShow. Page 0 of the storage tabs is the
                // inbound page, so one missing right disables every inbound button, transfer and
                // production inbound included.
                foreach (Control ctl in tabControlStorage.TabPages[0].Controls)
                {
                    // Page 0 holds eight buttons, so this one right covers btnCK_StorageInBill,
                    // btnCK_StorageOutBackBill, btnCK_TransferIn, btnCK_SCIn,
                    // btnCK_FactoryCompanyIn and three more.
                    ctl.Enabled = false;
                }
            }
            if (!JudgeRightExist("CK_StorageOutBillList"))
            {
                // Page 1 is the outbound page. The "其它" page is never switched off as a whole; its
                // buttons are gated one at a time below.
                foreach (Control ctl in tabControlStorage.TabPages[1].Controls)
                {
                    // Page 1 holds six buttons, including btnCK_StorageInBackBill and
                    // btnCK_TransferOut, which both open the outbound list.
                    ctl.Enabled = false;
                }
            }
            // The remaining storage checks gate single buttons on the 其它 page. That page holds
            // btnSplit, btnGoodsSearch, btnDisembly, btnAssDisembly and btnCK_StockTake, and
            // btnDisembly has no check.
            if (!JudgeRightExist("CK_AssDisemblyList"))
            {
                btnAssDisembly.Enabled = false;
            }
            if (!JudgeRightExist("CK_StockTakeList"))
            {
                btnCK_StockTake.Enabled = false;
            }
            if (!JudgeRightExist("CK_GoodsStockStatisticView"))
            {
                btnGoodsSearch.Enabled = false;
            }
            //设置生产管理按钮权限
            if (!JudgeRightExist("SC_FlowCardList"))
            {
                // One right gates all three production buttons.
                btnSC_FlowCard.Enabled = false;
                btnSC_QueryProcessScan.Enabled = false;
                btnSC_FlowCardCheck.Enabled = false;
            }
            //设置防伪窜货按钮权限
            if (!JudgeRightExist("FW_SelectTruthList"))
            {
                btnAntiChanneling.Enabled = false;
            }
            // The FW page holds only btnAntiChanneling and btnCodeCancel, so a user lacking both
            // rights sees the FW page with nothing enabled. The page itself is removed only by
            // edition, never by right.
            if (!JudgeRightExist("FW_SelectCancelList"))
            {
                // This branch runs only in wireless mode, where ControlShow has just turned
                // btnCodeCancel on, so this right decides its final state.
                btnCodeCancel.Enabled = false;
            }
            // The BZ page holds six buttons, so a missing packaging right disables five of them,
            // btnOldBarCode included, and leaves only btnScanCode.
            if (!JudgeRightExist("PackagingList"))
            {
                //设置包装关联按钮权限
                foreach (Control ctl in tabControlMain.TabPages[1].Controls)
                {
                    // Index 1 is the packaging page only because this runs before
                    // SetSoftIDControlsVisible removes pages. The scan-code button stays usable
                    // even without the packaging right.
                    if (ctl.Name == "btnScanCode")
                    { continue; }
                    else
                    { ctl.Enabled = false; }
                }
            }
            // btnBarCodeLine is on the QT page. The 3000G edition also hides it, whatever this
            // right says.
            if (!JudgeRightExist("CK_CodeInfoView"))
            {
                btnBarCodeLine.Enabled = false;
            }
            // btnSplit is the only button gated by CK_SplitView.
            if (!JudgeRightExist("CK_SplitView"))
            {
                btnSplit.Enabled = false;
            }
            #region "设置固定资产权限"
            // Each asset check runs whatever the edition, so for editions that later lose the FA
            // page these settings have no visible effect.
            if (!JudgeRightExist("FA_AssetTakeStockList"))
            {
                btnFA_AssetTakeStock.Enabled = false;
            }
            if (!JudgeRightExist("FA_AssetMoveList"))
            {
                btnFA_AssetMove.Enabled = false;
            }
            if (!JudgeRightExist("FA_AssetTransferList"))
            {
                btnFA_AssetTransfer.Enabled = false;
            }
            if (!JudgeRightExist("FA_AssetBorrowList"))
            {
                btnFA_AssetBorrow.Enabled = false;
            }
            if (!JudgeRightExist("FA_AssetReturnList"))
            {
                btnFA_AssetReturn.Enabled = false;
            }
            if (!JudgeRightExist("FA_AssetQuitList"))
            {
                // The quit right also gates cancelling a quit, and dispose and delete are paired
                // with their cancels the same way below.
                btnFA_AssetQuit.Enabled = false;
                btnFA_AssetQuitCancel.Enabled = false;
            }
            if (!JudgeRightExist("FA_AssetDisposeList"))
            {
                btnFA_AssetDispose.Enabled = false;
                btnFA_AssetDisposeCancel.Enabled = false;
            }
            if (!JudgeRightExist("FA_AssetDeleteList"))
            {
                btnFA_AssetDelete.Enabled = false;
                btnFA_AssetDeleteCancel.Enabled = false;
            }
            // Asset use and asset use-return have separate rights, so a user may be able to take
            // an asset out but not give it back, or the reverse.
            if (!JudgeRightExist("FA_AssetUseList"))
            {
                btnFA_AssetUse.Enabled = false;
            }
            if (!JudgeRightExist("FA_AssetUseReturnList"))
            {
                btnFA_AssetUseReturn.Enabled = false;
            }
            #endregion
            //设置与软件相关的按钮的显示
            SetSoftIDControlsVisible();
        }


        /// <summary>
        /// 根据软件设置不同控件的显示方式
        /// </summary>
        private void SetSoftIDControlsVisible()
        {
            // The tab indexes assume all six main pages are still present in designer order: 0 CK,
            // 1 BZ, 2 SC, 3 FW, 4 FA, 5 QT. Each RemoveAt shifts the later pages down, so this
            // method must run only once per form and only after the right checks that address
            // pages by index.
            if (SysParameter.Sid == "3000C")
            {
                {
                    // Removing index 2 three times drops SC, FW and FA in turn, which leaves CK,
                    // BZ and QT.
                    tabControlMain.TabPages.RemoveAt(2);
                    tabControlMain.TabPages.RemoveAt(2);
                    tabControlMain.TabPages.RemoveAt(2);
                }
                
            }
            else if (SysParameter.Sid == "3000J")
            {
                 {
                    // 3000J trims exactly the same three pages as 3000C and also ends with CK, BZ
                    // and QT.
                    tabControlMain.TabPages.RemoveAt(2);
                    tabControlMain.TabPages.RemoveAt(2);
                    tabControlMain.TabPages.RemoveAt(2);
                 }
                
            }
            else if (SysParameter.Sid == "3000F")
            {
                // Once SC is gone, FW sits at 2 and FA at 3, so the second call drops FA and
                // leaves CK, BZ, FW and QT.
                tabControlMain.TabPages.RemoveAt(2);
                tabControlMain.TabPages.RemoveAt(3);
            }
            else if (SysParameter.Sid == "3000Z")
            {
                // "FA" is a right ID of its own, separate from the FA_ rights that gate the single
                // asset buttons.
                if (JudgeRightExist("FA") == false)
                {
                    // Index 4 is still the FA page because nothing has been removed yet for this
                    // edition.
                    tabControlMain.TabPages.RemoveAt(4);
                }

            }
            else if (SysParameter.Sid == "3000G")
            {
                // Four removals at index 0 drop CK, BZ, SC and FW, which leaves FA and QT. Any Sid
                // not listed here keeps all six pages.
                tabControlMain.TabPages.RemoveAt(0);
                tabControlMain.TabPages.RemoveAt(0);
                tabControlMain.TabPages.RemoveAt(0);
                tabControlMain.TabPages.RemoveAt(0);
                //不要“加密解密、条码流向 ”按钮
                btnEncryptDecrypt.Visible = false;
                // Only Visible changes here, so any Enabled value set earlier by rights stays as
                // it was.
                btnBarCodeLine.Visible = false;

            }
        }

        /// <summary>
        /// 判断指定的功能权限是否存在
        /// </summary>
        /// <param name="functionID">功能ID</param>
        /// <returns>存在真,反之则假</returns>
        private bool JudgeRightExist(string functionID)
        {
            // A missing or empty right table denies every function, so a user with no loaded
            // rights finds every gated button disabled.
            if (SysParameter.DtUserRight != null && SysParameter.DtUserRight.Rows.Count > 0)
            {
                // FunctionID is matched exactly through a DataTable.Select filter, with the ID
                // wrapped in single quotes. Every caller passes a fixed literal.
                DataRow[] dr = SysParameter.DtUserRight.Select(string.Format("FunctionID='{0}'", functionID));
                // Any matching row grants the right, and duplicate rows change nothing.
                if (dr != null && dr.Length > 0)
                {
                    // Example: with rows for CK_StockTakeList and FA, the call
                    // JudgeRightExist("FA") returns true and JudgeRightExist("FA_AssetUseList")
                    // returns false, because the filter compares the whole FunctionID value and
                    // not a prefix.
                    return true;
                }
                else return false;
            }
            else
            {
                // Reached when DtUserRight is null or has no rows. Select is never called then, so
                // no filter string is built.
                return false;
            }
        }

        /// <summary>
        /// 加载系统配置参数
        /// </summary>
        private void LoadSysParameter()
        {
            // Only DayStep and FormatNumber are converted to numbers; the rest are kept as raw
            // strings. CommunicationWay is later compared by exact text with "有线" and "无线", so
            // spelling in the config file matters.
            ConfigFile configfile = new ConfigFile();
            // Each value is looked up by node name through ConfigFile.GetNodeValue and stored in a
            // static SysParameter field. This form later reads CommunicationWay, Sid and UserID
            // from there.
            SysParameter.MachineID = configfile.GetNodeValue("MachineID");//获取机器Id

            // The flag values are stored exactly as GetNodeValue returns them, with no conversion.
            SysParameter.IsOffLine = configfile.GetNodeValue("IsOffLine");//挂机

            SysParameter.IsShowInputPanel = configfile.GetNodeValue("IsShowInputPanel");//是否打开软键盘 

            SysParameter.IsShowGoodsID = configfile.GetNodeValue("IsShowGoodsID");//是否显示系统内码

            SysParameter.IsRatifyExit = configfile.GetNodeValue("IsRatifyExit");//是否确认退出系统

            SysParameter.ServiceIP = configfile.GetNodeValue("ServiceIP");//服务器IP

            SysParameter.WebService = configfile.GetNodeValue("WebService");//WEBSERVICE地址

            // CodeType and IsEncrypt are read and stored here but are not used anywhere else in
            // this form.
            SysParameter.CodeType = configfile.GetNodeValue("CodeType");//加密功能号

            SysParameter.IsEncrypt = configfile.GetNodeValue("IsEncrypt");//是否加密

            SysParameter.CanDirect = configfile.GetNodeValue("CanDirect");//初始时由系统提示 

            SysParameter.IsGoodsOnlyScan = configfile.GetNodeValue("IsGoodsOnlyScan");//是否系统货品唯一采集

            SysParameter.CommunicationWay = configfile.GetNodeValue("CommunicationWay");//无线通讯方式（有线和无线）

            // The status label shows this configured UserID.
            SysParameter.UserID = configfile.GetNodeValue("UserID");

            SysParameter.DayStep = QConvert.ToInt32(configfile.GetNodeValue("DayStep"));

            SysParameter.FormatNumber = QConvert.ToInt32(configfile.GetNodeValue("FormatNumber"));

            SysParameter.SoundPath = configfile.GetNodeValue("SoundPath");

            SysParameter.BarCodeInPut = configfile.GetNodeValue("BarCodeInPut");////无线条码输入方式
            // The three RFID settings come from nodes whose names start with "RFID", but the
            // fields that hold them drop that prefix. Search by node name when tracing a config
            // entry.
            SysParameter.IsAnticollision = configfile.GetNodeValue("RFIDIsAnticollision");//RFID防碰撞
            SysParameter.Qvalue = configfile.GetNodeValue("RFIDQvalue");//RFID卡容量
            SysParameter.IsSound = configfile.GetNodeValue("RFIDIsSound");//RFID声音
        }

        /// <summary>
        /// Wired to Closing in InitializeComponent, so it runs on every close of the form,
        /// including those started by btnClose and by a failed login.
        /// </summary>
        private void frmMain2_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When the flag is cleared, the form closes without a question. Answering No cancels
            // the close and keeps the application running.
            if (this.isShowExitInfo)
            {
                //退出程序
                DialogResult dr = MessageBox.Show("确定要退出系统吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // MessageBoxDefaultButton.Button1 makes Yes the preselected answer.
                if (dr == DialogResult.Yes)
                {
                    this.Close();
                }
                else
                {
                    // Cancelling keeps the form open. The flag stays true, so the next attempt to
                    // close asks again.
                    e.Cancel = true;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // This button prompts by itself and clears the flag so the Closing handler does not
            // ask again.
            DialogResult dr = MessageBox.Show("确定要退出系统吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // The flag is cleared only on Yes. On No, nothing changes and the form stays open with
            // the flag still true.
            if (dr == DialogResult.Yes)
            {
                this.isShowExitInfo = false;
                this.Close();
            }
        }

        #region 仓库相关
        /// <summary>
        /// Purchase returns leave stock, so this "InBack" button opens the outbound list. The
        /// sales-return button below opens the inbound list for the same reason.
        /// </summary>
        private void btnCK_StorageInBackBill_Click(object sender, EventArgs e)
        {
            CK_StorageOut(8);
        }

        private void btnCK_StorageOutBill_Click(object sender, EventArgs e)
        {
            // The outbound type IDs passed from these handlers are 8, 14, 44, 52, 34 and 51. Each
            // is a fixed literal, and CK_StorageOut passes it on unchanged.
            CK_StorageOut(14);
        }

        private void btnStorageDailyBill_Click(object sender, EventArgs e)
        {
            CK_StorageOut(44);
        }

        private void btnStorageSCBill_Click(object sender, EventArgs e)
        {
            CK_StorageOut(52);
        }

        private void btnOtherStorageOutBill_Click(object sender, EventArgs e)
        {
            CK_StorageOut(34);
        }

        private void btnCK_TransferOut_Click(object sender, EventArgs e)
        {
            CK_StorageOut(51); //调拨出库
        }

        /// <summary>
        /// One outbound list form serves every outbound bill type. Each button passes its own fixed
        /// type ID, which is set before LoadData is called.
        /// </summary>
        private void CK_StorageOut(int inBillTypeID)
        {
            // If the list form's constructor or LoadData throws, ShowDialog is never reached and
            // the user sees only the exception message.
            try
            {
                frmCK_StorageOutBillList frmcksob = new frmCK_StorageOutBillList();
                frmcksob.InBillTypeID = inBillTypeID;
                frmcksob.LoadData();
                // Modal: the menu is blocked until the list form closes.
                frmcksob.ShowDialog();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This is the inbound counterpart of CK_StorageOut, with the same order: type ID, then
        /// LoadData, then ShowDialog.
        /// </summary>
        private void CK_StorageIn(int inBillTypeID)
        {
            try
            {
                // A new list form is built on every click, so no state carries over between two
                // openings.
                frmCK_StorageInBillList frmcksib = new frmCK_StorageInBillList();
                frmcksib.InBillTypeID = inBillTypeID;
                frmcksib.LoadData();
                frmcksib.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCK_StorageInBill_Click(object sender, EventArgs e)
        {
            // The inbound type IDs passed from these handlers are 6, 15, 45, 33, 53, 50, 23 and
            // 36, and they are all fixed literals.
            CK_StorageIn(6);
        }

        private void btnCK_StorageOutBackBill_Click(object sender, EventArgs e)
        {
            CK_StorageIn(15);
        }

        private void btnStorageDailyBackBill_Click(object sender, EventArgs e)
        {
            CK_StorageIn(45);
        }

        private void btnOtherStorageInBill_Click(object sender, EventArgs e)
        {
            CK_StorageIn(33);
        }

        private void btnStorageTakeMaterialBack_Click(object sender, EventArgs e)
        {
            CK_StorageIn(53);
        }

        private void btnCK_TransferIn_Click(object sender, EventArgs e)
        {
            CK_StorageIn(50); //调拨入库
        }

        private void btnCK_SCIn_Click(object sender, EventArgs e)
        {
            CK_StorageIn(23);
        }

        private void btnCK_FactoryCompanyIn_Click(object sender, EventArgs e)
        {
            CK_StorageIn(36);
        }

        private void btnAssDisembly_Click(object sender, EventArgs e)
        {
            try
            {
                // This follows the same construct, LoadData and ShowDialog steps as the bill
                // lists, without a type ID.
                frmCK_AssDisemblyList frm = new frmCK_AssDisemblyList();
                frm.LoadData();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Disassembly has no right check in SetControlsEnabled, so it stays enabled in every
        /// edition and communication mode.
        /// </summary>
        private void btnDisembly_Click(object sender, EventArgs e)
        {
            try
            {
                frmCK_DisemblyList frm = new frmCK_DisemblyList();
                frm.LoadData();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCK_StockTake_Click(object sender, EventArgs e)
        {
            try
            {
                frmCK_StockTakeList frm = new frmCK_StockTakeList();
                frm.LoadData();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnGoodsSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // No LoadData call here; the goods query form is shown directly after it is built.
                frmCheckGoodsInfo frm = new frmCheckGoodsInfo();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSplit_Click(object sender, EventArgs e)
        {
            try
            {
                // Like the goods query, the split form needs no setup call before ShowDialog.
                frmCK_SplitView frm = new frmCK_SplitView();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region 系统管理
        private void btnBaseInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // The system-management handlers below only build a form and show it modally, and
                // any exception goes to a message box.
                frmSynchroBaseInfo frm = new frmSynchroBaseInfo();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnbtnEncryptDecrypt_Click(object sender, EventArgs e)
        {
            try
            {
                // Wired from btnEncryptDecrypt, whose handler name repeats the "btn" prefix. The
                // 3000G edition hides this button.
                frmEncryptDecrypt frm = new frmEncryptDecrypt();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSystemSet_Click(object sender, EventArgs e)
        {
            try
            {
                frmSystemSet frm = new frmSystemSet();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnBarCodeLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened from btnBarCodeLine, which wired mode and a missing CK_CodeInfoView right
                // both disable.
                frmCodeFlowOperation frm = new frmCodeFlowOperation();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region 生产管理
        /// <summary>
        /// 工序处理
        /// </summary>
        private void btnSC_FlowCard_Click(object sender, EventArgs e)
        {
            try
            {
                Frm_SC_FlowCardView frm = new Frm_SC_FlowCardView();
                // Init is called before ShowDialog, as in the other production forms.
                frm.Init();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSC_QueryProcessScan_Click(object sender, EventArgs e)
        {
            // This handler and the next have no try/catch around Init and ShowDialog, so an
            // exception here is not shown in a message box. It goes up to the code that raised the
            // Click event.
            Frm_SC_FlowCardProcessScanQuery frm = new Frm_SC_FlowCardProcessScanQuery();
            frm.Init();
            frm.ShowDialog();
        }

        private void btnSC_FlowCardCheck_Click(object sender, EventArgs e)
        {
            // Same Init-then-ShowDialog order as the other production forms.
            Frm_SC_FlowCardCheckFinishQuery frm = new Frm_SC_FlowCardCheckFinishQuery();
            frm.Init();
            frm.ShowDialog();
        }


        #endregion

        #region 防伪窜货
        private void btnAntiChanneling_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the query form directly, with no Init or LoadData.
                frmAntiChannelingQuery frm = new frmAntiChannelingQuery();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCodeCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Reachable only when btnCodeCancel is enabled: that takes wireless mode and,
                // after login, the FW_SelectCancelList right.
                frmCodeCancel frm = new frmCodeCancel();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 包装关联
        private void btnPackaging_Click(object sender, EventArgs e)
        {
            try
            {
                frmPackagingList frm = new frmPackagingList();
                frm.LoadData();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This runs from the constructor, before login, to reset the button states, and it depends
        /// on CommunicationWay already being loaded. In wired mode, query, unpack and code cancel
        /// are off for every user. In wireless mode they are turned on here and may be disabled
        /// again by rights after login.
        /// </summary>
        public void ControlShow()
        {
            //仓库管理
            btnCK_StorageInBill.Enabled = true;
            // Every run sets these buttons to true, so any earlier disabling is undone. Because
            // the method is public, calling it after login would re-enable buttons that the rights
            // had switched off.
            btnCK_StorageInBackBill.Enabled = true;
            btnCK_StorageOutBill.Enabled = true;
            btnCK_StorageOutBackBill.Enabled = true;
            btnOtherStorageInBill.Enabled = true;
            btnOtherStorageOutBill.Enabled = true;
            btnCK_TransferIn.Enabled = true;
            btnCK_StockTake.Enabled = true;
            //包装关联
            btnPackaging.Enabled = true;
            //防窜货
            btnAntiChanneling.Enabled = true;
            // ControlShow covers only storage, packaging and anti-channeling buttons. The
            // production and asset buttons keep the designer state, which leaves them enabled.
            btnRePackaging.Enabled = true;//重包装采集
            btnScanCode.Enabled = true;//条码采集
            //有线通讯时不可使用
            if (SysParameter.CommunicationWay.Equals("有线"))
            {
                // Example: with CommunicationWay "有线", these three buttons go off. Any other text,
                // including a value that matches neither mode, turns them on.
                btnQueryPackaging.Enabled = false;
                btnCodeCancel.Enabled = false;
                btnDeletePackaging.Enabled = false;
            }
            else
            {
                btnQueryPackaging.Enabled = true;
                btnCodeCancel.Enabled = true;
                btnDeletePackaging.Enabled = true;
            }



        }
        private void btnQueryPackaging_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened only when btnQueryPackaging is enabled, which ControlShow prevents in
                // wired mode.
                FrmQueryPackaging frm = new FrmQueryPackaging();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Re-packaging opens the same list form as the packaging button.
        /// </summary>
        private void btnRePackaging_Click(object sender, EventArgs e)
        {
            try
            {
                frmPackagingList frm = new frmPackagingList();
                frm.LoadData();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDeletePackaging_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened from btnDeletePackaging, which wired mode disables for every user.
                frmDeletePackaging frm = new frmDeletePackaging();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void btnScanCode_Click(object sender, EventArgs e)
        {
            try
            {
                frmScanCode frm = new frmScanCode();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOldBarCode_Click(object sender, EventArgs e)
        {
            try
            {
                // btnOldBarCode has no right of its own. Only the PackagingList right, through the
                // BZ page loop, can disable it.
                frmScanOldBarCode frm = new frmScanOldBarCode();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 固定资产
        private void btnFA_AssetMove_Click(object sender, EventArgs e)
        {
            try
            {
                // Each asset list handler follows the same steps: construct the form, call
                // LoadData, show it modally, and report any exception in a message box.
                frmFA_AssetMoveList frm = new frmFA_AssetMoveList();
                frm.LoadData();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void btnFA_AssetTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                // The transfer list has its own right, FA_AssetTransferList, apart from the asset
                // move right used by the handler above.
                frmFA_AssetTransferList frm = new frmFA_AssetTransferList();
                frm.LoadData();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void btnFA_AssetBorrow_Click(object sender, EventArgs e)
        {
            try
            {
                frmFA_AssetBorrowList frm = new frmFA_AssetBorrowList();
                frm.LoadData();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void btnFA_AssetReturn_Click(object sender, EventArgs e)
        {
            try
            {
                frmFA_AssetReturnList frm = new frmFA_AssetReturnList();
                frm.LoadData();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void btnFA_AssetQuit_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the quit list. The matching cancel button uses a different form,
                // frmFA_AssetCancelBarCode.
                frmFA_AssetQuitList frm = new frmFA_AssetQuitList();
                frm.LoadData();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void btnFA_AssetDispose_Click(object sender, EventArgs e)
        {
            try
            {
                frmFA_AssetDisposeList frm = new frmFA_AssetDisposeList();
                frm.LoadData();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void btnFA_AssetDelete_Click(object sender, EventArgs e)
        {
            try
            {
                frmFA_AssetDeleteList frm = new frmFA_AssetDeleteList();
                frm.LoadData();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 资产领用
        /// </summary>
        private void btnFA_AssetUse_Click(object sender, EventArgs e)
        {
            try
            {
                // Gated by FA_AssetUseList, while asset use-return has a right of its own.
                frmFA_AssetUseList frm = new frmFA_AssetUseList();
                frm.LoadData();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 资产退还
        /// </summary>
        private void btnFA_AssetUseReturn_Click(object sender, EventArgs e)
        {
            try
            {
                frmFA_AssetUseReturnList frm = new frmFA_AssetUseReturnList();
                frm.LoadData();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 资产取消退出
        /// </summary>
        private void btnFA_AssetQuitCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The three cancel buttons share one form. CancelType ("Quit", "Dispose" or
                // "Delete") and the title are set before Init.
                frmFA_AssetCancelBarCode frm = new frmFA_AssetCancelBarCode();
                // CancelType is a plain string, and the three cancel handlers differ only in it
                // and in the window title.
                frm.CancelType = "Quit";
                // The title is assigned after construction, so it replaces any title the form gave
                // itself in its constructor.
                frm.Text = "资产取消退出采集条码";
                frm.Init();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 资产取消处置
        /// </summary>
        private void btnFA_AssetDisposeCancel_Click(object sender, EventArgs e)
        {
            try
            {
                frmFA_AssetCancelBarCode frm = new frmFA_AssetCancelBarCode();
                // Paired with btnFA_AssetDispose under the single FA_AssetDisposeList right.
                frm.CancelType = "Dispose";
                frm.Text = "资产取消处置采集条码";
                frm.Init();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 资产取消删除
        /// </summary>
        private void btnFA_AssetDeleteCancel_Click(object sender, EventArgs e)
        {
            try
            {
                frmFA_AssetCancelBarCode frm = new frmFA_AssetCancelBarCode();
                // Paired with btnFA_AssetDelete under the single FA_AssetDeleteList right.
                frm.CancelType = "Delete";
                frm.Text = "资产取消删除采集条码";
                frm.Init();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 资产盘点
        /// </summary>
        private void btnFA_AssetTakeStock_Click(object sender, EventArgs e)
        {
            try
            {
                // Asset stocktaking has its own right, FA_AssetTakeStockList, separate from the
                // storage stocktake button on the 其它 page.
                frmFA_AssetTakeStockList frm = new frmFA_AssetTakeStockList();
                frm.LoadData();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #endregion 
       
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The component container is released only on explicit disposal, and the base class
            // then disposes the controls.
            if( disposing )
            {
                // components is never created in this class, so this null check is what keeps the
                // call from throwing.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // base.Dispose runs whether disposing is true or false.
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCK_StorageInBill = new System.Windows.Forms.Button();
            this.btnCK_StorageOutBill = new System.Windows.Forms.Button();
            this.btnEncryptDecrypt = new System.Windows.Forms.Button();
            this.btnCK_StockTake = new System.Windows.Forms.Button();
            this.btnCK_TransferIn = new System.Windows.Forms.Button();
            this.btnBaseInfo = new System.Windows.Forms.Button();
            this.btnSystemSet = new System.Windows.Forms.Button();
            this.btnOtherStorageOutBill = new System.Windows.Forms.Button();
            this.btnOtherStorageInBill = new System.Windows.Forms.Button();
            this.btnGoodsSearch = new System.Windows.Forms.Button();
            this.btnCK_StorageOutBackBill = new System.Windows.Forms.Button();
            this.btnCK_StorageInBackBill = new System.Windows.Forms.Button();
            this.btnAntiChanneling = new System.Windows.Forms.Button();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPage_CK = new System.Windows.Forms.TabPage();
            this.tabControlStorage = new System.Windows.Forms.TabControl();
            this.tabPage_IN = new System.Windows.Forms.TabPage();
            this.btnCK_FactoryCompanyIn = new System.Windows.Forms.Button();
            this.btnCK_SCIn = new System.Windows.Forms.Button();
            this.btnStorageTakeMaterialBack = new System.Windows.Forms.Button();
            this.btnStorageDailyBackBill = new System.Windows.Forms.Button();
            this.tabPage_OUT = new System.Windows.Forms.TabPage();
            this.btnCK_TransferOut = new System.Windows.Forms.Button();
            this.btnStorageDailyBill = new System.Windows.Forms.Button();
            this.btnStorageSCBill = new System.Windows.Forms.Button();
            this.tabPage_OTHER = new System.Windows.Forms.TabPage();
            this.btnSplit = new System.Windows.Forms.Button();
            this.btnDisembly = new System.Windows.Forms.Button();
            this.btnAssDisembly = new System.Windows.Forms.Button();
            this.tabPage_BZ = new System.Windows.Forms.TabPage();
            this.btnOldBarCode = new System.Windows.Forms.Button();
            this.btnPackaging = new System.Windows.Forms.Button();
            this.btnScanCode = new System.Windows.Forms.Button();
            this.btnQueryPackaging = new System.Windows.Forms.Button();
            this.btnDeletePackaging = new System.Windows.Forms.Button();
            this.btnRePackaging = new System.Windows.Forms.Button();
            this.tabPage_SC = new System.Windows.Forms.TabPage();
            this.btnSC_FlowCardCheck = new System.Windows.Forms.Button();
            this.btnSC_QueryProcessScan = new System.Windows.Forms.Button();
            this.btnSC_FlowCard = new System.Windows.Forms.Button();
            this.tabPage_FW = new System.Windows.Forms.TabPage();
            this.btnCodeCancel = new System.Windows.Forms.Button();
            this.tabPage_FA = new System.Windows.Forms.TabPage();
            this.btnFA_AssetUseReturn = new System.Windows.Forms.Button();
            this.btnFA_AssetUse = new System.Windows.Forms.Button();
            this.btnFA_AssetTakeStock = new System.Windows.Forms.Button();
            this.btnFA_AssetDelete = new System.Windows.Forms.Button();
            this.btnFA_AssetDispose = new System.Windows.Forms.Button();
            this.btnFA_AssetReturn = new System.Windows.Forms.Button();
            this.btnFA_AssetBorrow = new System.Windows.Forms.Button();
            this.btnFA_AssetDeleteCancel = new System.Windows.Forms.Button();
            this.btnFA_AssetDisposeCancel = new System.Windows.Forms.Button();
            this.btnFA_AssetQuitCancel = new System.Windows.Forms.Button();
            this.btnFA_AssetQuit = new System.Windows.Forms.Button();
            this.btnFA_AssetTransfer = new System.Windows.Forms.Button();
            this.btnFA_AssetMove = new System.Windows.Forms.Button();
            this.tabPage_QT = new System.Windows.Forms.TabPage();
            this.btnBarCodeLine = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblSoft = new System.Windows.Forms.Label();
            this.tabControlMain.SuspendLayout();
            this.tabPage_CK.SuspendLayout();
            this.tabControlStorage.SuspendLayout();
            this.tabPage_IN.SuspendLayout();
            this.tabPage_OUT.SuspendLayout();
            this.tabPage_OTHER.SuspendLayout();
            this.tabPage_BZ.SuspendLayout();
            this.tabPage_SC.SuspendLayout();
            this.tabPage_FW.SuspendLayout();
            this.tabPage_FA.SuspendLayout();
            this.tabPage_QT.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCK_StorageInBill
            // 
            this.btnCK_StorageInBill.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCK_StorageInBill.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnCK_StorageInBill.Location = new System.Drawing.Point(201, 102);
            this.btnCK_StorageInBill.Name = "btnCK_StorageInBill";
            this.btnCK_StorageInBill.Size = new System.Drawing.Size(107, 29);
            this.btnCK_StorageInBill.TabIndex = 0;
            this.btnCK_StorageInBill.Text = "采购收货入库";
            this.btnCK_StorageInBill.Click += new System.EventHandler(this.btnCK_StorageInBill_Click);
            // 
            // btnCK_StorageOutBill
            // 
            this.btnCK_StorageOutBill.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCK_StorageOutBill.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnCK_StorageOutBill.Location = new System.Drawing.Point(310, 114);
            this.btnCK_StorageOutBill.Name = "btnCK_StorageOutBill";
            this.btnCK_StorageOutBill.Size = new System.Drawing.Size(107, 29);
            this.btnCK_StorageOutBill.TabIndex = 0;
            this.btnCK_StorageOutBill.Text = "销售发货出库";
            this.btnCK_StorageOutBill.Click += new System.EventHandler(this.btnCK_StorageOutBill_Click);
            // 
            // btnEncryptDecrypt
            // 
            this.btnEncryptDecrypt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEncryptDecrypt.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnEncryptDecrypt.Location = new System.Drawing.Point(261, 160);
            this.btnEncryptDecrypt.Name = "btnEncryptDecrypt";
            this.btnEncryptDecrypt.Size = new System.Drawing.Size(107, 29);
            this.btnEncryptDecrypt.TabIndex = 0;
            this.btnEncryptDecrypt.Text = "加密解密";
            this.btnEncryptDecrypt.Click += new System.EventHandler(this.btnbtnEncryptDecrypt_Click);
            // 
            // btnCK_StockTake
            // 
            this.btnCK_StockTake.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCK_StockTake.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnCK_StockTake.Location = new System.Drawing.Point(201, 164);
            this.btnCK_StockTake.Name = "btnCK_StockTake";
            this.btnCK_StockTake.Size = new System.Drawing.Size(107, 29);
            this.btnCK_StockTake.TabIndex = 0;
            this.btnCK_StockTake.Text = "盘点";
            this.btnCK_StockTake.Click += new System.EventHandler(this.btnCK_StockTake_Click);
            // 
            // btnCK_TransferIn
            // 
            this.btnCK_TransferIn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCK_TransferIn.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnCK_TransferIn.Location = new System.Drawing.Point(201, 190);
            this.btnCK_TransferIn.Name = "btnCK_TransferIn";
            this.btnCK_TransferIn.Size = new System.Drawing.Size(107, 29);
            this.btnCK_TransferIn.TabIndex = 0;
            this.btnCK_TransferIn.Text = "调拨入库";
            this.btnCK_TransferIn.Click += new System.EventHandler(this.btnCK_TransferIn_Click);
            // 
            // btnBaseInfo
            // 
            this.btnBaseInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBaseInfo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnBaseInfo.Location = new System.Drawing.Point(261, 117);
            this.btnBaseInfo.Name = "btnBaseInfo";
            this.btnBaseInfo.Size = new System.Drawing.Size(107, 29);
            this.btnBaseInfo.TabIndex = 0;
            this.btnBaseInfo.Text = "资料同步";
            this.btnBaseInfo.Click += new System.EventHandler(this.btnBaseInfo_Click);
            // 
            // btnSystemSet
            // 
            this.btnSystemSet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSystemSet.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnSystemSet.Location = new System.Drawing.Point(261, 205);
            this.btnSystemSet.Name = "btnSystemSet";
            this.btnSystemSet.Size = new System.Drawing.Size(107, 29);
            this.btnSystemSet.TabIndex = 0;
            this.btnSystemSet.Text = "参数设置";
            this.btnSystemSet.Click += new System.EventHandler(this.btnSystemSet_Click);
            // 
            // btnOtherStorageOutBill
            // 
            this.btnOtherStorageOutBill.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOtherStorageOutBill.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnOtherStorageOutBill.Location = new System.Drawing.Point(200, 166);
            this.btnOtherStorageOutBill.Name = "btnOtherStorageOutBill";
            this.btnOtherStorageOutBill.Size = new System.Drawing.Size(107, 29);
            this.btnOtherStorageOutBill.TabIndex = 3;
            this.btnOtherStorageOutBill.Text = "其它出库";
            this.btnOtherStorageOutBill.Click += new System.EventHandler(this.btnOtherStorageOutBill_Click);
            // 
            // btnOtherStorageInBill
            // 
            this.btnOtherStorageInBill.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOtherStorageInBill.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnOtherStorageInBill.Location = new System.Drawing.Point(201, 146);
            this.btnOtherStorageInBill.Name = "btnOtherStorageInBill";
            this.btnOtherStorageInBill.Size = new System.Drawing.Size(107, 29);
            this.btnOtherStorageInBill.TabIndex = 2;
            this.btnOtherStorageInBill.Text = "其它入库";
            this.btnOtherStorageInBill.Click += new System.EventHandler(this.btnOtherStorageInBill_Click);
            // 
            // btnGoodsSearch
            // 
            this.btnGoodsSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnGoodsSearch.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnGoodsSearch.Location = new System.Drawing.Point(201, 220);
            this.btnGoodsSearch.Name = "btnGoodsSearch";
            this.btnGoodsSearch.Size = new System.Drawing.Size(107, 29);
            this.btnGoodsSearch.TabIndex = 4;
            this.btnGoodsSearch.Text = "库存查询";
            this.btnGoodsSearch.Click += new System.EventHandler(this.btnGoodsSearch_Click);
            // 
            // btnCK_StorageOutBackBill
            // 
            this.btnCK_StorageOutBackBill.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCK_StorageOutBackBill.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnCK_StorageOutBackBill.Location = new System.Drawing.Point(311, 102);
            this.btnCK_StorageOutBackBill.Name = "btnCK_StorageOutBackBill";
            this.btnCK_StorageOutBackBill.Size = new System.Drawing.Size(107, 29);
            this.btnCK_StorageOutBackBill.TabIndex = 6;
            this.btnCK_StorageOutBackBill.Text = "销售退货入库";
            this.btnCK_StorageOutBackBill.Click += new System.EventHandler(this.btnCK_StorageOutBackBill_Click);
            // 
            // btnCK_StorageInBackBill
            // 
            this.btnCK_StorageInBackBill.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCK_StorageInBackBill.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnCK_StorageInBackBill.Location = new System.Drawing.Point(200, 114);
            this.btnCK_StorageInBackBill.Name = "btnCK_StorageInBackBill";
            this.btnCK_StorageInBackBill.Size = new System.Drawing.Size(107, 29);
            this.btnCK_StorageInBackBill.TabIndex = 5;
            this.btnCK_StorageInBackBill.Text = "采购退货出库";
            this.btnCK_StorageInBackBill.Click += new System.EventHandler(this.btnCK_StorageInBackBill_Click);
            // 
            // btnAntiChanneling
            // 
            this.btnAntiChanneling.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAntiChanneling.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnAntiChanneling.Location = new System.Drawing.Point(261, 144);
            this.btnAntiChanneling.Name = "btnAntiChanneling";
            this.btnAntiChanneling.Size = new System.Drawing.Size(107, 29);
            this.btnAntiChanneling.TabIndex = 7;
            this.btnAntiChanneling.Text = "防伪防窜";
            this.btnAntiChanneling.Click += new System.EventHandler(this.btnAntiChanneling_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPage_CK);
            this.tabControlMain.Controls.Add(this.tabPage_BZ);
            this.tabControlMain.Controls.Add(this.tabPage_SC);
            this.tabControlMain.Controls.Add(this.tabPage_FW);
            this.tabControlMain.Controls.Add(this.tabPage_FA);
            this.tabControlMain.Controls.Add(this.tabPage_QT);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(638, 428);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPage_CK
            // 
            this.tabPage_CK.Controls.Add(this.tabControlStorage);
            this.tabPage_CK.Location = new System.Drawing.Point(4, 27);
            this.tabPage_CK.Name = "tabPage_CK";
            this.tabPage_CK.Size = new System.Drawing.Size(630, 397);
            this.tabPage_CK.Tag = "CK";
            this.tabPage_CK.Text = "仓库管理";
            // 
            // tabControlStorage
            // 
            this.tabControlStorage.Controls.Add(this.tabPage_IN);
            this.tabControlStorage.Controls.Add(this.tabPage_OUT);
            this.tabControlStorage.Controls.Add(this.tabPage_OTHER);
            this.tabControlStorage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlStorage.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.tabControlStorage.Location = new System.Drawing.Point(0, 0);
            this.tabControlStorage.Name = "tabControlStorage";
            this.tabControlStorage.SelectedIndex = 0;
            this.tabControlStorage.Size = new System.Drawing.Size(630, 397);
            this.tabControlStorage.TabIndex = 10;
            // 
            // tabPage_IN
            // 
            this.tabPage_IN.Controls.Add(this.btnCK_FactoryCompanyIn);
            this.tabPage_IN.Controls.Add(this.btnCK_SCIn);
            this.tabPage_IN.Controls.Add(this.btnCK_StorageInBill);
            this.tabPage_IN.Controls.Add(this.btnCK_StorageOutBackBill);
            this.tabPage_IN.Controls.Add(this.btnStorageTakeMaterialBack);
            this.tabPage_IN.Controls.Add(this.btnStorageDailyBackBill);
            this.tabPage_IN.Controls.Add(this.btnCK_TransferIn);
            this.tabPage_IN.Controls.Add(this.btnOtherStorageInBill);
            this.tabPage_IN.Location = new System.Drawing.Point(4, 27);
            this.tabPage_IN.Name = "tabPage_IN";
            this.tabPage_IN.Size = new System.Drawing.Size(622, 366);
            this.tabPage_IN.Tag = "IN";
            this.tabPage_IN.Text = "入库";
            // 
            // btnCK_FactoryCompanyIn
            // 
            this.btnCK_FactoryCompanyIn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCK_FactoryCompanyIn.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnCK_FactoryCompanyIn.Location = new System.Drawing.Point(311, 234);
            this.btnCK_FactoryCompanyIn.Name = "btnCK_FactoryCompanyIn";
            this.btnCK_FactoryCompanyIn.Size = new System.Drawing.Size(107, 29);
            this.btnCK_FactoryCompanyIn.TabIndex = 7;
            this.btnCK_FactoryCompanyIn.Text = "委外生产入库";
            this.btnCK_FactoryCompanyIn.Click += new System.EventHandler(this.btnCK_FactoryCompanyIn_Click);
            // 
            // btnCK_SCIn
            // 
            this.btnCK_SCIn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCK_SCIn.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnCK_SCIn.Location = new System.Drawing.Point(201, 234);
            this.btnCK_SCIn.Name = "btnCK_SCIn";
            this.btnCK_SCIn.Size = new System.Drawing.Size(107, 29);
            this.btnCK_SCIn.TabIndex = 7;
            this.btnCK_SCIn.Text = "生产入库";
            this.btnCK_SCIn.Click += new System.EventHandler(this.btnCK_SCIn_Click);
            // 
            // btnStorageTakeMaterialBack
            // 
            this.btnStorageTakeMaterialBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStorageTakeMaterialBack.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnStorageTakeMaterialBack.Location = new System.Drawing.Point(311, 190);
            this.btnStorageTakeMaterialBack.Name = "btnStorageTakeMaterialBack";
            this.btnStorageTakeMaterialBack.Size = new System.Drawing.Size(107, 29);
            this.btnStorageTakeMaterialBack.TabIndex = 2;
            this.btnStorageTakeMaterialBack.Text = "生产退料入库";
            this.btnStorageTakeMaterialBack.Click += new System.EventHandler(this.btnStorageTakeMaterialBack_Click);
            // 
            // btnStorageDailyBackBill
            // 
            this.btnStorageDailyBackBill.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStorageDailyBackBill.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnStorageDailyBackBill.Location = new System.Drawing.Point(311, 146);
            this.btnStorageDailyBackBill.Name = "btnStorageDailyBackBill";
            this.btnStorageDailyBackBill.Size = new System.Drawing.Size(107, 29);
            this.btnStorageDailyBackBill.TabIndex = 3;
            this.btnStorageDailyBackBill.Text = "日常退还入库";
            this.btnStorageDailyBackBill.Click += new System.EventHandler(this.btnStorageDailyBackBill_Click);
            // 
            // tabPage_OUT
            // 
            this.tabPage_OUT.Controls.Add(this.btnCK_TransferOut);
            this.tabPage_OUT.Controls.Add(this.btnCK_StorageInBackBill);
            this.tabPage_OUT.Controls.Add(this.btnCK_StorageOutBill);
            this.tabPage_OUT.Controls.Add(this.btnOtherStorageOutBill);
            this.tabPage_OUT.Controls.Add(this.btnStorageDailyBill);
            this.tabPage_OUT.Controls.Add(this.btnStorageSCBill);
            this.tabPage_OUT.Location = new System.Drawing.Point(4, 27);
            this.tabPage_OUT.Name = "tabPage_OUT";
            this.tabPage_OUT.Size = new System.Drawing.Size(622, 366);
            this.tabPage_OUT.Tag = "OUT";
            this.tabPage_OUT.Text = "出库";
            // 
            // btnCK_TransferOut
            // 
            this.btnCK_TransferOut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCK_TransferOut.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnCK_TransferOut.Location = new System.Drawing.Point(200, 222);
            this.btnCK_TransferOut.Name = "btnCK_TransferOut";
            this.btnCK_TransferOut.Size = new System.Drawing.Size(107, 29);
            this.btnCK_TransferOut.TabIndex = 6;
            this.btnCK_TransferOut.Text = "调拨出库";
            this.btnCK_TransferOut.Click += new System.EventHandler(this.btnCK_TransferOut_Click);
            // 
            // btnStorageDailyBill
            // 
            this.btnStorageDailyBill.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStorageDailyBill.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnStorageDailyBill.Location = new System.Drawing.Point(310, 166);
            this.btnStorageDailyBill.Name = "btnStorageDailyBill";
            this.btnStorageDailyBill.Size = new System.Drawing.Size(107, 29);
            this.btnStorageDailyBill.TabIndex = 3;
            this.btnStorageDailyBill.Text = "日常领用出库";
            this.btnStorageDailyBill.Click += new System.EventHandler(this.btnStorageDailyBill_Click);
            // 
            // btnStorageSCBill
            // 
            this.btnStorageSCBill.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStorageSCBill.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnStorageSCBill.Location = new System.Drawing.Point(310, 222);
            this.btnStorageSCBill.Name = "btnStorageSCBill";
            this.btnStorageSCBill.Size = new System.Drawing.Size(107, 29);
            this.btnStorageSCBill.TabIndex = 2;
            this.btnStorageSCBill.Text = "生产领料出库";
            this.btnStorageSCBill.Click += new System.EventHandler(this.btnStorageSCBill_Click);
            // 
            // tabPage_OTHER
            // 
            this.tabPage_OTHER.Controls.Add(this.btnSplit);
            this.tabPage_OTHER.Controls.Add(this.btnGoodsSearch);
            this.tabPage_OTHER.Controls.Add(this.btnDisembly);
            this.tabPage_OTHER.Controls.Add(this.btnAssDisembly);
            this.tabPage_OTHER.Controls.Add(this.btnCK_StockTake);
            this.tabPage_OTHER.Location = new System.Drawing.Point(4, 27);
            this.tabPage_OTHER.Name = "tabPage_OTHER";
            this.tabPage_OTHER.Size = new System.Drawing.Size(622, 366);
            this.tabPage_OTHER.Tag = "OTHER";
            this.tabPage_OTHER.Text = "其它";
            // 
            // btnSplit
            // 
            this.btnSplit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSplit.Location = new System.Drawing.Point(310, 164);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(107, 29);
            this.btnSplit.TabIndex = 8;
            this.btnSplit.Text = "分割货品";
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // btnDisembly
            // 
            this.btnDisembly.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDisembly.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnDisembly.Location = new System.Drawing.Point(310, 116);
            this.btnDisembly.Name = "btnDisembly";
            this.btnDisembly.Size = new System.Drawing.Size(107, 29);
            this.btnDisembly.TabIndex = 7;
            this.btnDisembly.Text = "拆卸";
            this.btnDisembly.Click += new System.EventHandler(this.btnDisembly_Click);
            // 
            // btnAssDisembly
            // 
            this.btnAssDisembly.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAssDisembly.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnAssDisembly.Location = new System.Drawing.Point(201, 116);
            this.btnAssDisembly.Name = "btnAssDisembly";
            this.btnAssDisembly.Size = new System.Drawing.Size(107, 29);
            this.btnAssDisembly.TabIndex = 7;
            this.btnAssDisembly.Text = "组装";
            this.btnAssDisembly.Click += new System.EventHandler(this.btnAssDisembly_Click);
            // 
            // tabPage_BZ
            // 
            this.tabPage_BZ.Controls.Add(this.btnOldBarCode);
            this.tabPage_BZ.Controls.Add(this.btnPackaging);
            this.tabPage_BZ.Controls.Add(this.btnScanCode);
            this.tabPage_BZ.Controls.Add(this.btnQueryPackaging);
            this.tabPage_BZ.Controls.Add(this.btnDeletePackaging);
            this.tabPage_BZ.Controls.Add(this.btnRePackaging);
            this.tabPage_BZ.Location = new System.Drawing.Point(4, 27);
            this.tabPage_BZ.Name = "tabPage_BZ";
            this.tabPage_BZ.Size = new System.Drawing.Size(630, 397);
            this.tabPage_BZ.Tag = "BZ";
            this.tabPage_BZ.Text = "包装关联";
            // 
            // btnOldBarCode
            // 
            this.btnOldBarCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOldBarCode.Location = new System.Drawing.Point(317, 243);
            this.btnOldBarCode.Name = "btnOldBarCode";
            this.btnOldBarCode.Size = new System.Drawing.Size(107, 29);
            this.btnOldBarCode.TabIndex = 10;
            this.btnOldBarCode.Text = "企业旧码采集";
            this.btnOldBarCode.Click += new System.EventHandler(this.btnOldBarCode_Click);
            // 
            // btnPackaging
            // 
            this.btnPackaging.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPackaging.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnPackaging.Location = new System.Drawing.Point(206, 122);
            this.btnPackaging.Name = "btnPackaging";
            this.btnPackaging.Size = new System.Drawing.Size(107, 29);
            this.btnPackaging.TabIndex = 9;
            this.btnPackaging.Text = "包装关联";
            this.btnPackaging.Click += new System.EventHandler(this.btnPackaging_Click);
            // 
            // btnScanCode
            // 
            this.btnScanCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnScanCode.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnScanCode.Location = new System.Drawing.Point(206, 243);
            this.btnScanCode.Name = "btnScanCode";
            this.btnScanCode.Size = new System.Drawing.Size(107, 29);
            this.btnScanCode.TabIndex = 8;
            this.btnScanCode.Text = "条码采集";
            this.btnScanCode.Click += new System.EventHandler(this.btnScanCode_Click);
            // 
            // btnQueryPackaging
            // 
            this.btnQueryPackaging.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnQueryPackaging.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnQueryPackaging.Location = new System.Drawing.Point(317, 182);
            this.btnQueryPackaging.Name = "btnQueryPackaging";
            this.btnQueryPackaging.Size = new System.Drawing.Size(107, 29);
            this.btnQueryPackaging.TabIndex = 6;
            this.btnQueryPackaging.Text = "包装查询";
            this.btnQueryPackaging.Click += new System.EventHandler(this.btnQueryPackaging_Click);
            // 
            // btnDeletePackaging
            // 
            this.btnDeletePackaging.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDeletePackaging.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnDeletePackaging.Location = new System.Drawing.Point(206, 182);
            this.btnDeletePackaging.Name = "btnDeletePackaging";
            this.btnDeletePackaging.Size = new System.Drawing.Size(107, 29);
            this.btnDeletePackaging.TabIndex = 7;
            this.btnDeletePackaging.Text = "拆包装关联";
            this.btnDeletePackaging.Click += new System.EventHandler(this.btnDeletePackaging_Click);
            // 
            // btnRePackaging
            // 
            this.btnRePackaging.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRePackaging.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnRePackaging.Location = new System.Drawing.Point(317, 122);
            this.btnRePackaging.Name = "btnRePackaging";
            this.btnRePackaging.Size = new System.Drawing.Size(107, 29);
            this.btnRePackaging.TabIndex = 5;
            this.btnRePackaging.Text = "重包装关联";
            this.btnRePackaging.Click += new System.EventHandler(this.btnRePackaging_Click);
            // 
            // tabPage_SC
            // 
            this.tabPage_SC.Controls.Add(this.btnSC_FlowCardCheck);
            this.tabPage_SC.Controls.Add(this.btnSC_QueryProcessScan);
            this.tabPage_SC.Controls.Add(this.btnSC_FlowCard);
            this.tabPage_SC.Location = new System.Drawing.Point(4, 27);
            this.tabPage_SC.Name = "tabPage_SC";
            this.tabPage_SC.Size = new System.Drawing.Size(630, 397);
            this.tabPage_SC.Tag = "SC";
            this.tabPage_SC.Text = "生产管理";
            // 
            // btnSC_FlowCardCheck
            // 
            this.btnSC_FlowCardCheck.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSC_FlowCardCheck.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnSC_FlowCardCheck.Location = new System.Drawing.Point(261, 236);
            this.btnSC_FlowCardCheck.Name = "btnSC_FlowCardCheck";
            this.btnSC_FlowCardCheck.Size = new System.Drawing.Size(107, 29);
            this.btnSC_FlowCardCheck.TabIndex = 11;
            this.btnSC_FlowCardCheck.Text = "装配用料校验";
            this.btnSC_FlowCardCheck.Click += new System.EventHandler(this.btnSC_FlowCardCheck_Click);
            // 
            // btnSC_QueryProcessScan
            // 
            this.btnSC_QueryProcessScan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSC_QueryProcessScan.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnSC_QueryProcessScan.Location = new System.Drawing.Point(261, 184);
            this.btnSC_QueryProcessScan.Name = "btnSC_QueryProcessScan";
            this.btnSC_QueryProcessScan.Size = new System.Drawing.Size(107, 29);
            this.btnSC_QueryProcessScan.TabIndex = 10;
            this.btnSC_QueryProcessScan.Text = "装配查询";
            this.btnSC_QueryProcessScan.Click += new System.EventHandler(this.btnSC_QueryProcessScan_Click);
            // 
            // btnSC_FlowCard
            // 
            this.btnSC_FlowCard.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSC_FlowCard.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnSC_FlowCard.Location = new System.Drawing.Point(261, 130);
            this.btnSC_FlowCard.Name = "btnSC_FlowCard";
            this.btnSC_FlowCard.Size = new System.Drawing.Size(107, 29);
            this.btnSC_FlowCard.TabIndex = 9;
            this.btnSC_FlowCard.Text = "工序处理";
            this.btnSC_FlowCard.Click += new System.EventHandler(this.btnSC_FlowCard_Click);
            // 
            // tabPage_FW
            // 
            this.tabPage_FW.Controls.Add(this.btnCodeCancel);
            this.tabPage_FW.Controls.Add(this.btnAntiChanneling);
            this.tabPage_FW.Location = new System.Drawing.Point(4, 27);
            this.tabPage_FW.Name = "tabPage_FW";
            this.tabPage_FW.Size = new System.Drawing.Size(630, 397);
            this.tabPage_FW.Tag = "FW";
            this.tabPage_FW.Text = "防伪窜货";
            // 
            // btnCodeCancel
            // 
            this.btnCodeCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCodeCancel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnCodeCancel.Location = new System.Drawing.Point(261, 222);
            this.btnCodeCancel.Name = "btnCodeCancel";
            this.btnCodeCancel.Size = new System.Drawing.Size(107, 29);
            this.btnCodeCancel.TabIndex = 1;
            this.btnCodeCancel.Text = "条码注销";
            this.btnCodeCancel.Click += new System.EventHandler(this.btnCodeCancel_Click);
            // 
            // tabPage_FA
            // 
            this.tabPage_FA.Controls.Add(this.btnFA_AssetUseReturn);
            this.tabPage_FA.Controls.Add(this.btnFA_AssetUse);
            this.tabPage_FA.Controls.Add(this.btnFA_AssetTakeStock);
            this.tabPage_FA.Controls.Add(this.btnFA_AssetDelete);
            this.tabPage_FA.Controls.Add(this.btnFA_AssetDispose);
            this.tabPage_FA.Controls.Add(this.btnFA_AssetReturn);
            this.tabPage_FA.Controls.Add(this.btnFA_AssetBorrow);
            this.tabPage_FA.Controls.Add(this.btnFA_AssetDeleteCancel);
            this.tabPage_FA.Controls.Add(this.btnFA_AssetDisposeCancel);
            this.tabPage_FA.Controls.Add(this.btnFA_AssetQuitCancel);
            this.tabPage_FA.Controls.Add(this.btnFA_AssetQuit);
            this.tabPage_FA.Controls.Add(this.btnFA_AssetTransfer);
            this.tabPage_FA.Controls.Add(this.btnFA_AssetMove);
            this.tabPage_FA.Location = new System.Drawing.Point(4, 27);
            this.tabPage_FA.Name = "tabPage_FA";
            this.tabPage_FA.Size = new System.Drawing.Size(630, 397);
            this.tabPage_FA.Tag = "FA";
            this.tabPage_FA.Text = "固定资产";
            // 
            // btnFA_AssetUseReturn
            // 
            this.btnFA_AssetUseReturn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFA_AssetUseReturn.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnFA_AssetUseReturn.Location = new System.Drawing.Point(318, 126);
            this.btnFA_AssetUseReturn.Name = "btnFA_AssetUseReturn";
            this.btnFA_AssetUseReturn.Size = new System.Drawing.Size(107, 29);
            this.btnFA_AssetUseReturn.TabIndex = 1;
            this.btnFA_AssetUseReturn.Text = "资产退还";
            this.btnFA_AssetUseReturn.Click += new System.EventHandler(this.btnFA_AssetUseReturn_Click);
            // 
            // btnFA_AssetUse
            // 
            this.btnFA_AssetUse.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFA_AssetUse.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnFA_AssetUse.Location = new System.Drawing.Point(205, 126);
            this.btnFA_AssetUse.Name = "btnFA_AssetUse";
            this.btnFA_AssetUse.Size = new System.Drawing.Size(107, 29);
            this.btnFA_AssetUse.TabIndex = 1;
            this.btnFA_AssetUse.Text = "资产领用";
            this.btnFA_AssetUse.Click += new System.EventHandler(this.btnFA_AssetUse_Click);
            // 
            // btnFA_AssetTakeStock
            // 
            this.btnFA_AssetTakeStock.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFA_AssetTakeStock.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnFA_AssetTakeStock.Location = new System.Drawing.Point(205, 271);
            this.btnFA_AssetTakeStock.Name = "btnFA_AssetTakeStock";
            this.btnFA_AssetTakeStock.Size = new System.Drawing.Size(107, 29);
            this.btnFA_AssetTakeStock.TabIndex = 1;
            this.btnFA_AssetTakeStock.Text = "资产盘点";
            this.btnFA_AssetTakeStock.Click += new System.EventHandler(this.btnFA_AssetTakeStock_Click);
            // 
            // btnFA_AssetDelete
            // 
            this.btnFA_AssetDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFA_AssetDelete.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnFA_AssetDelete.Location = new System.Drawing.Point(205, 242);
            this.btnFA_AssetDelete.Name = "btnFA_AssetDelete";
            this.btnFA_AssetDelete.Size = new System.Drawing.Size(107, 29);
            this.btnFA_AssetDelete.TabIndex = 1;
            this.btnFA_AssetDelete.Text = "资产删除";
            this.btnFA_AssetDelete.Click += new System.EventHandler(this.btnFA_AssetDelete_Click);
            // 
            // btnFA_AssetDispose
            // 
            this.btnFA_AssetDispose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFA_AssetDispose.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnFA_AssetDispose.Location = new System.Drawing.Point(205, 213);
            this.btnFA_AssetDispose.Name = "btnFA_AssetDispose";
            this.btnFA_AssetDispose.Size = new System.Drawing.Size(107, 29);
            this.btnFA_AssetDispose.TabIndex = 1;
            this.btnFA_AssetDispose.Text = "资产处置";
            this.btnFA_AssetDispose.Click += new System.EventHandler(this.btnFA_AssetDispose_Click);
            // 
            // btnFA_AssetReturn
            // 
            this.btnFA_AssetReturn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFA_AssetReturn.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnFA_AssetReturn.Location = new System.Drawing.Point(318, 155);
            this.btnFA_AssetReturn.Name = "btnFA_AssetReturn";
            this.btnFA_AssetReturn.Size = new System.Drawing.Size(107, 29);
            this.btnFA_AssetReturn.TabIndex = 1;
            this.btnFA_AssetReturn.Text = "资产归还";
            this.btnFA_AssetReturn.Click += new System.EventHandler(this.btnFA_AssetReturn_Click);
            // 
            // btnFA_AssetBorrow
            // 
            this.btnFA_AssetBorrow.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFA_AssetBorrow.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnFA_AssetBorrow.Location = new System.Drawing.Point(205, 155);
            this.btnFA_AssetBorrow.Name = "btnFA_AssetBorrow";
            this.btnFA_AssetBorrow.Size = new System.Drawing.Size(107, 29);
            this.btnFA_AssetBorrow.TabIndex = 1;
            this.btnFA_AssetBorrow.Text = "资产借用";
            this.btnFA_AssetBorrow.Click += new System.EventHandler(this.btnFA_AssetBorrow_Click);
            // 
            // btnFA_AssetDeleteCancel
            // 
            this.btnFA_AssetDeleteCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFA_AssetDeleteCancel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnFA_AssetDeleteCancel.Location = new System.Drawing.Point(318, 242);
            this.btnFA_AssetDeleteCancel.Name = "btnFA_AssetDeleteCancel";
            this.btnFA_AssetDeleteCancel.Size = new System.Drawing.Size(107, 29);
            this.btnFA_AssetDeleteCancel.TabIndex = 1;
            this.btnFA_AssetDeleteCancel.Text = "资产取消删除";
            this.btnFA_AssetDeleteCancel.Click += new System.EventHandler(this.btnFA_AssetDeleteCancel_Click);
            // 
            // btnFA_AssetDisposeCancel
            // 
            this.btnFA_AssetDisposeCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFA_AssetDisposeCancel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnFA_AssetDisposeCancel.Location = new System.Drawing.Point(318, 213);
            this.btnFA_AssetDisposeCancel.Name = "btnFA_AssetDisposeCancel";
            this.btnFA_AssetDisposeCancel.Size = new System.Drawing.Size(107, 29);
            this.btnFA_AssetDisposeCancel.TabIndex = 1;
            this.btnFA_AssetDisposeCancel.Text = "资产取消处置";
            this.btnFA_AssetDisposeCancel.Click += new System.EventHandler(this.btnFA_AssetDisposeCancel_Click);
            // 
            // btnFA_AssetQuitCancel
            // 
            this.btnFA_AssetQuitCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFA_AssetQuitCancel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnFA_AssetQuitCancel.Location = new System.Drawing.Point(318, 184);
            this.btnFA_AssetQuitCancel.Name = "btnFA_AssetQuitCancel";
            this.btnFA_AssetQuitCancel.Size = new System.Drawing.Size(107, 29);
            this.btnFA_AssetQuitCancel.TabIndex = 1;
            this.btnFA_AssetQuitCancel.Text = "资产取消退出";
            this.btnFA_AssetQuitCancel.Click += new System.EventHandler(this.btnFA_AssetQuitCancel_Click);
            // 
            // btnFA_AssetQuit
            // 
            this.btnFA_AssetQuit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFA_AssetQuit.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnFA_AssetQuit.Location = new System.Drawing.Point(205, 184);
            this.btnFA_AssetQuit.Name = "btnFA_AssetQuit";
            this.btnFA_AssetQuit.Size = new System.Drawing.Size(107, 29);
            this.btnFA_AssetQuit.TabIndex = 1;
            this.btnFA_AssetQuit.Text = "资产退出";
            this.btnFA_AssetQuit.Click += new System.EventHandler(this.btnFA_AssetQuit_Click);
            // 
            // btnFA_AssetTransfer
            // 
            this.btnFA_AssetTransfer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFA_AssetTransfer.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnFA_AssetTransfer.Location = new System.Drawing.Point(318, 97);
            this.btnFA_AssetTransfer.Name = "btnFA_AssetTransfer";
            this.btnFA_AssetTransfer.Size = new System.Drawing.Size(107, 29);
            this.btnFA_AssetTransfer.TabIndex = 1;
            this.btnFA_AssetTransfer.Text = "资产调拨";
            this.btnFA_AssetTransfer.Click += new System.EventHandler(this.btnFA_AssetTransfer_Click);
            // 
            // btnFA_AssetMove
            // 
            this.btnFA_AssetMove.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFA_AssetMove.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnFA_AssetMove.Location = new System.Drawing.Point(205, 97);
            this.btnFA_AssetMove.Name = "btnFA_AssetMove";
            this.btnFA_AssetMove.Size = new System.Drawing.Size(107, 29);
            this.btnFA_AssetMove.TabIndex = 0;
            this.btnFA_AssetMove.Text = "资产转移";
            this.btnFA_AssetMove.Click += new System.EventHandler(this.btnFA_AssetMove_Click);
            // 
            // tabPage_QT
            // 
            this.tabPage_QT.Controls.Add(this.btnBarCodeLine);
            this.tabPage_QT.Controls.Add(this.btnBaseInfo);
            this.tabPage_QT.Controls.Add(this.btnEncryptDecrypt);
            this.tabPage_QT.Controls.Add(this.btnSystemSet);
            this.tabPage_QT.Location = new System.Drawing.Point(4, 27);
            this.tabPage_QT.Name = "tabPage_QT";
            this.tabPage_QT.Size = new System.Drawing.Size(630, 397);
            this.tabPage_QT.Tag = "QT";
            this.tabPage_QT.Text = "系统管理";
            // 
            // btnBarCodeLine
            // 
            this.btnBarCodeLine.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBarCodeLine.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.btnBarCodeLine.Location = new System.Drawing.Point(261, 250);
            this.btnBarCodeLine.Name = "btnBarCodeLine";
            this.btnBarCodeLine.Size = new System.Drawing.Size(107, 29);
            this.btnBarCodeLine.TabIndex = 9;
            this.btnBarCodeLine.Text = "条码流向查询";
            this.btnBarCodeLine.Click += new System.EventHandler(this.btnBarCodeLine_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(583, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 22);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "退出";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LblSoft);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 428);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 27);
            // 
            // LblSoft
            // 
            this.LblSoft.Location = new System.Drawing.Point(3, 3);
            this.LblSoft.Name = "LblSoft";
            this.LblSoft.Size = new System.Drawing.Size(177, 21);
            // 
            // frmMain2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.panel1);
            this.Name = "frmMain2";
            this.Text = "星辰3000系列软件PDA采集程序";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain2_Closing);
            this.tabControlMain.ResumeLayout(false);
            this.tabPage_CK.ResumeLayout(false);
            this.tabControlStorage.ResumeLayout(false);
            this.tabPage_IN.ResumeLayout(false);
            this.tabPage_OUT.ResumeLayout(false);
            this.tabPage_OTHER.ResumeLayout(false);
            this.tabPage_BZ.ResumeLayout(false);
            this.tabPage_SC.ResumeLayout(false);
            this.tabPage_FW.ResumeLayout(false);
            this.tabPage_FA.ResumeLayout(false);
            this.tabPage_QT.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion



    }
}
