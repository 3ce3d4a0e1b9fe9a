/*
 * Runs a Windows Forms window that manages a SQL service and the accounts stored in it, and hides
 * to a tray icon instead of closing. On load it reads settings from the ConfigFile folder, builds
 * the tray icon and its menu, fills the upper grid from DataBaseAccountManager and fills the lower
 * grid with the logon list of the first account. Account actions either open a modal dialog that
 * reloads the account grid when it closes, or run one UPDATE and reload on success; each account
 * menu item forwards to its matching button handler with null arguments. Entering a row sets which
 * delete and start/stop controls are enabled and refreshes the logon list for that account.
 */
using System;
using System.Data;
using System.Drawing;
using System.ServiceProcess;
using Microsoft.Win32;

using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.CSharp.Metadata.Logic;
using System.Windows.Forms;


namespace EvriLia
{
    public partial class frmServer : frmBase
    {
       /// <summary>
       /// Chosen once by SetTray from SysParameter.SID and handed to the tray icon; it stays null
       /// when SID matches none of the five values tested there.
       /// </summary>
       private System.Drawing.Icon mNetTrayIcon = null;

        /// <summary>
        /// Shared helper that GetLogonInfo uses to test the master connection and read logon rows;
        /// the start and stop account handlers create their own instances instead.
        /// </summary>
        private DBOpreateion _DBOpreateion = new DBOpreateion();

        /*处理初始化其他数据库的MasterID | ProdID*/
        DataTable dtLogonInfoCopy = new DataTable();

        public frmServer()
        {
            InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// Settings are read from the ConfigFile folder first, and only then are the tray, the
        /// logon table and the account grid set up.
        /// </summary>
        private void frmServer_Load(object sender, EventArgs e)
        {
            //初始化数据库
            InitSystem.ReadXmlInitSetParms(Application.StartupPath + "\\ConfigFile\\");

            // SetTray reads SysParameter.SID for the window title and icon.
            SetTray();

            // Columns are added only when the table has none, so they are not duplicated.
            // GetLogonInfo copies source columns 0 to 2 into them by position and filters on the
            // 计算机名 column by name.
            if (dtLogonInfoCopy.Columns.Count <= 0)
            {
                dtLogonInfoCopy.Columns.Add("计算机名");
                dtLogonInfoCopy.Columns.Add("IP地址");
                dtLogonInfoCopy.Columns.Add("登陆时间");
            }

            xfdgView.DataSource = dtLogonInfoCopy;

            LoadDataBaseAccount();

            // With no accounts, no logon lookup is made and the lower grid keeps only the empty
            // columns.
            if (xfdgvDataBaseAccount.Rows.Count > 0)
                GetLogonInfo(xfdgvDataBaseAccount.Rows[0].Cells[0].Value.ToString());

            // Clears any context menu the grids carry, so right-clicking them shows none.
            xfdgvDataBaseAccount.ContextMenuStrip = null;
            xfdgView.ContextMenuStrip = null;
        }
        #endregion

        #region 托盘控件
        /// <summary>
        /// Builds the tray icon and its two-item menu. The icon file is picked only while
        /// mNetTrayIcon is null, so it is loaded at most once; for an unlisted SID the form icon is
        /// left as it is.
        /// </summary>
        private void SetTray()
        {
            if (mNetTrayIcon == null)
            {
                if (SysParameter.SID == "3000C")
                {
                    mNetTrayIcon = new System.Drawing.Icon(Application.StartupPath + "\\Pic\\3000C_S.ico");
                    this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\Pic\\3000C_S.ico");
                }
                else if (SysParameter.SID == "3000J")
                {
                    mNetTrayIcon = new System.Drawing.Icon(Application.StartupPath + "\\Pic\\3000J_S.ico");
                    this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\Pic\\3000J_S.ico");
                }
                else if (SysParameter.SID == "3000F")
                {
                    mNetTrayIcon = new System.Drawing.Icon(Application.StartupPath + "\\Pic\\3000F_S.ico");
                    this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\Pic\\3000F_S.ico");
                }
                else if (SysParameter.SID == "3000Z")
                {
                    mNetTrayIcon = new System.Drawing.Icon(Application.StartupPath + "\\Pic\\3000Z_S.ico");
                    this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\Pic\\3000Z_S.ico");
                }
                else if (SysParameter.SID == "3000G")
                {
                    mNetTrayIcon = new System.Drawing.Icon(Application.StartupPath + "\\Pic\\3000G_S.ico");
                    this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\Pic\\3000G_S.ico");
                }
            }

            this.Text = SysParameter.SID + "服务管理";
            // Each call builds a new NotifyIcon. Only Load calls this method, so one icon exists
            // per window; it is visible at once, and FormClosing sets it visible again whenever
            // the window hides.
            TrayIcon = new NotifyIcon();
            TrayIcon.Icon = mNetTrayIcon;
            TrayIcon.Text = SysParameter.SID + "服务管理";
            TrayIcon.Visible = true;
            TrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TrayIcon_MouseDoubleClick);            

            // The first item reopens the window through OpenForm, and the second closes it for
            // real through ExitSelect.
            MenuItem[] childen = new MenuItem[2]
			  {
				  new MenuItem(),
				  new MenuItem()
			  };
            childen[0].Text = "打开";
            childen[0].Click += new System.EventHandler(OpenForm);
            childen[1].Text = "退出系统";
            childen[1].Click += new System.EventHandler(ExitSelect);

            notifyiconMnu = new System.Windows.Forms.ContextMenu();
            notifyiconMnu.MenuItems.Add(childen[0]);
            notifyiconMnu.MenuItems.Add(childen[1]);
            TrayIcon.ContextMenu = notifyiconMnu;
        }

        /// <summary>
        /// Restores the hidden window, then reloads the accounts and the first account's logons,
        /// because they may have changed while the window was hidden.
        /// </summary>
        public void OpenForm(object sender, System.EventArgs e)
        {
            this.Show();
            //设置成焦点
            this.Activate();

            LoadDataBaseAccount();

            if (xfdgvDataBaseAccount.Rows.Count > 0)
                GetLogonInfo(xfdgvDataBaseAccount.Rows[0].Cells[0].Value.ToString());


        }
        /// <summary>
        /// Ends the window instead of hiding it.
        /// </summary>
        public void ExitSelect( object sender, System.EventArgs e)
        {
            // Without removing the handler, frmServer_FormClosing would cancel this Close and just
            // hide the window again.
            this.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.frmServer_FormClosing);
            // Hides the tray icon before closing, so it does not stay in the tray after the window
            // is gone.
            TrayIcon.Visible = false;
            this.Close();
        }
        #endregion

        #region 加载帐套信息
        /// <summary>
        /// Rebinds the account grid to a fresh table on every call, so edits made through the
        /// dialogs show up without other bookkeeping.
        /// </summary>
        private void LoadDataBaseAccount()
        {
            // The connection information is built from SysParameter.ServerName before each query,
            // so the query follows the current server setting.
            MELVIMEX.DataBaseAccess.DALFactory.BuildDataBaseMetaConnInfo(SysParameter.ServerName);

            DataBaseAccountManager _DataBaseAccountManager = new DataBaseAccountManager();
            DataTable dt = _DataBaseAccountManager.GetDataBase();

            xfdgvDataBaseAccount.DataSource = dt;

            // Column 0 holds the account's database name. Handlers read it by index as the key
            // even though it is hidden, and column 1 supplies the caption.
            if (xfdgvDataBaseAccount.Columns.Count > 0)
                this.xfdgvDataBaseAccount.Columns[0].Visible = false;
        }
        #endregion

        #region 冲突检查
        /// <summary>
        /// Refreshes the lower grid with the logons of the named database. It returns quietly when
        /// master cannot be reached or no service is found, and it changes nothing while the
        /// service is not running.
        /// </summary>
        private void GetLogonInfo(string dataBaseName)
        {
            try
            {
                //如果数据库不存在
                if (!_DBOpreateion.TestConn("master"))
                    return;

                // A running service disables init and start and enables stop. Any exception in
                // this method flips those three states back and reports a start failure.
                ServiceController service = InitSystem.GetSQLDBService();
                if (service == null)
                    return;

                //如果服务已启动
                if (service.Status == ServiceControllerStatus.Running)
                {
                    tsmi_InitSysServer.Enabled = false;
                    tsmi_StartSysServer.Enabled = false;
                    tsmi_StopSysServer.Enabled = true;

                    // The logon table is cleared first, so each call rebuilds the list from
                    // scratch rather than adding to the last one.
                    DataTable dt = _DBOpreateion.GetLogonInfo(dataBaseName);

                    dtLogonInfoCopy.Rows.Clear();

                    // Rows with a null or empty computer name are skipped. A row whose host lookup
                    // or copy throws is also dropped, silently, without stopping the loop.
                    foreach(DataRow dr in dt.Rows)
                    {
                        if(dr[0]!=null && !dr[0].ToString().Equals(""))
                        {
                            try
                            {
                                // The computer name is resolved through DNS, and only the first
                                // address in the list is used.
                                System.Net.IPHostEntry addr = System.Net.Dns.GetHostByName(dr[0].ToString());
                                // The resolved address is written into the source row, so the
                                // table returned by GetLogonInfo must have an IP地址 column.
                                dr["IP地址"] = addr.AddressList[0].ToString();

                                // Duplicate computer names collapse into one row. For example, two
                                // source rows for one computer add a row from the first, then the
                                // second overwrites only its IP address, so the first login time
                                // is kept.
                                DataRow[] drSelect = dtLogonInfoCopy.Select(string.Format("计算机名='{0}'", dr[0].ToString()));
                                if (drSelect.Length <= 0)
                                {
                                    DataRow _dr = dtLogonInfoCopy.NewRow();
                                    _dr[0] = dr[0];
                                    _dr[1] = dr[1];
                                    _dr[2] = dr[2];
                                    dtLogonInfoCopy.Rows.Add(_dr);
                                }
                                else
                                    drSelect[0][1] = dr[1];
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }

                    // Both tables are marked unchanged, so the written values do not show as
                    // pending edits.
                    dt.AcceptChanges();
                    dtLogonInfoCopy.AcceptChanges();

                    // Rebinding makes the grid show the rebuilt rows.
                    xfdgView.DataSource = dtLogonInfoCopy;
                }
            }
            catch (Exception ex)
            {
                tsmi_InitSysServer.Enabled = true;
                tsmi_StartSysServer.Enabled = true;
                tsmi_StopSysServer.Enabled = false;
                MessageBox.Show("启动服务失败：" + ex.Message);
            }
        }

        void frmServer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window only hides it to the tray. The process really exits only through
            // the tray menu's exit item (ExitSelect), or Application.Exit before the restore's restart. On
            // Mono, Restart only starts the new instance and the closed main window leaves this message loop
            // running, so the program ends once the restart handler has returned.
            if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
                Application.Idle += delegate { Environment.Exit(0); };
                return;
            }
            // Every other close reason, including the title-bar close button, is cancelled and
            // turned into a hide.
            e.Cancel = true;
            this.Hide();     //隐藏窗口
            this.ShowInTaskbar = false;   //在任务栏中去掉这个窗体
            TrayIcon.Visible = true;  //主窗口被隐藏了，显示托盘图标  
        }
        #endregion

        #region 服务菜单
        /// <summary>
        /// 初始化系统服务(操作原数据库)
        /// </summary>
        private void tsmi_InitSysServer_Click(object sender, EventArgs e)
        {
            // The initialisation dialog opens only after the user confirms, and it runs modally.
            if (MessageBox.Show("确定要初始化系统服务器吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                frmInitDB _frmInitDB = new frmInitDB();
                _frmInitDB.ShowDialog();
            }
        }

        /// <summary>
        /// 启动系统服务
        /// </summary>
        private void tsmi_StartSysServer_Click(object sender, EventArgs e)
        {
            StartService();
        }

        /// <summary>
        /// 启动系统服务
        /// </summary>
        private void StartService()
        {
            // A missing service does nothing and shows no message. Exceptions from the status
            // check or the start request are reported as a start failure.
            try
            {
                ServiceController service = InitSystem.GetSQLDBService();
                if (service != null)
                {
                    // An already running service is not started again and the menu states stay as
                    // they are, but success is still reported.
                    if (service.Status != ServiceControllerStatus.Running)
                    {
                        // ServiceController.Start only sends the request and does not wait for the
                        // Running state, so success is shown before the service may have finished
                        // starting.
                        service.Start();             
                        tsmi_StartSysServer.Enabled = false;
                        tsmi_StopSysServer.Enabled = true;
                    }
                    MessageBox.Show("启动服务成功");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("启动服务失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 停止系统服务
        /// </summary>
        private void tsmi_StopSysServer_Click(object sender, EventArgs e)
        {
            StopService();
        }

        /// <summary>
        /// 停止系统服务
        /// </summary>
        private void StopService()
        {
            try
            {
                ServiceController service = InitSystem.GetSQLDBService();
                if (service != null)
                {
                    // Mirrors StartService. A stopped service is left alone and still reported as
                    // stopped successfully, and Stop does not wait for the Stopped state.
                    if (service.Status != ServiceControllerStatus.Stopped)
                    {
                        service.Stop();            
                        tsmi_StartSysServer.Enabled = true;
                        tsmi_StopSysServer.Enabled = false;                       
                    }
                    MessageBox.Show("停止服务成功");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("停止服务失败：" + ex.Message);
            }
        }

        /// <summary>
        /// Does the same as the tray menu's Open item: it shows the window and refreshes both
        /// grids.
        /// </summary>
        private void TrayIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Show();
            //设置成焦点
            this.Activate();

            LoadDataBaseAccount();

            if (xfdgvDataBaseAccount.Rows.Count > 0)
                GetLogonInfo(xfdgvDataBaseAccount.Rows[0].Cells[0].Value.ToString());
        }
        #endregion

        #region 账套管理菜单
        private void tsmi_Create_Click(object sender, EventArgs e)
        {
            // The button handlers ignore sender and e, so passing null is enough to reuse them
            // from the menu.
            xfBtnCreate_Click(null, null);
        }
 

        /// <summary>
        /// 新建账套
        /// </summary>
        private void xfBtnCreate_Click(object sender, EventArgs e)
        {
            // The account grid reloads when the creation dialog closes, whether or not anything
            // was created.
            frmNewAccount _fromNewAccount = new frmNewAccount();
            _fromNewAccount.FormClosing += new FormClosingEventHandler(_fromNewAccount_FormClosing);
            _fromNewAccount.ShowDialog();
        }

        private void _fromNewAccount_FormClosing(object sender, FormClosingEventArgs e)
        {
            LoadDataBaseAccount();
        }
        #endregion

        #region 删除账套
        private void tsmi_Delete_Click(object sender, EventArgs e)
        {
            xfDelete_Click(null, null);
        }


        private void xfDelete_Click(object sender, EventArgs e)
        {
            // Delete, modify, start and stop all need a selected row, because each one reads its
            // key from SelectedRows[0].
            if (xfdgvDataBaseAccount.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择要删除的账套！");
                return;
            }

            frmDeleteAccount _frmDeleteAccount = new frmDeleteAccount();
            // The hidden column 0 gives the database name and column 1 the caption shown in the
            // dialog.
            _frmDeleteAccount.DataBaseName = xfdgvDataBaseAccount.SelectedRows[0].Cells[0].Value.ToString();
            _frmDeleteAccount.DataBaseCaption = xfdgvDataBaseAccount.SelectedRows[0].Cells[1].Value.ToString();
            _frmDeleteAccount.FormClosing += new FormClosingEventHandler(_frmDeleteAccount_FormClosing);
            _frmDeleteAccount.ShowDialog();

        }

        private void _frmDeleteAccount_FormClosing(object sender, FormClosingEventArgs e)
        {
            LoadDataBaseAccount();
        }
        #endregion

        #region 修改账套
        private void tsmi_Modify_Click(object sender, EventArgs e)
        {
            xfBtnModify_Click(null, null);
        }

        private void xfBtnModify_Click(object sender, EventArgs e)
        {
            if (xfdgvDataBaseAccount.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择要修改的账套！");
                return;
            }

            // Like delete, the grid reloads whenever the dialog closes, however it was closed.
            frmModifyAccount _frmModifyAccount = new frmModifyAccount();
            _frmModifyAccount.DataBaseName = xfdgvDataBaseAccount.SelectedRows[0].Cells[0].Value.ToString();
            _frmModifyAccount.DataBaseCaption = xfdgvDataBaseAccount.SelectedRows[0].Cells[1].Value.ToString();
            _frmModifyAccount.FormClosing += new FormClosingEventHandler(_frmModifyAccount_FormClosing);
            _frmModifyAccount.ShowDialog();
        }

        private void _frmModifyAccount_FormClosing(object sender, FormClosingEventArgs e)
        {
            LoadDataBaseAccount();
        }
        #endregion

        #region 启用账套
        private void tsmi_Start_Click(object sender, EventArgs e)
        {
            xfBtnStart_Click(null, null);
        }

        private void xfBtnStart_Click(object sender, EventArgs e)
        {
            if (xfdgvDataBaseAccount.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择要启用的账套！");
                return;
            }

            // Cancel stops the action here, and no UPDATE is sent.
            if (MsgBox.ShowMsgOKCancel("确认要启用账套吗") == DialogResult.Cancel)
                return;

            // Single quotes in the name are doubled for the SQL literal, so a name such as a'b
            // becomes a''b.
            string strSql = string.Format("Update DataBaseAccount Set IsVisible=1 Where DataBaseName='{0}'", xfdgvDataBaseAccount.SelectedRows[0].Cells[0].Value.ToString().Replace("'", "''"));
            DBOpreateion _dbo = new DBOpreateion();
            // The UPDATE runs against the database named "XBMB" followed by SysParameter.SID, not
            // against the account's own database.
            int result = _dbo.ExecteAccountSql(strSql, "XBMB" + SysParameter.SID);
            // Only a result of exactly 1 counts as success. Any other value shows no message and
            // leaves the grid unreloaded.
            if (result == 1)
            {
                MessageBox.Show("启用账套成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadDataBaseAccount();
            }
        }
        #endregion

        #region 停用账套
        private void tsmi_Stop_Click(object sender, EventArgs e)
        {
            xfBtnStop_Click(null, null);
        }

        private void xfBtnStop_Click(object sender, EventArgs e)
        {
            if (xfdgvDataBaseAccount.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择要停用的账套！");
                return;
            }

            if (MsgBox.ShowMsgOKCancel("确认要停用账套吗") == DialogResult.Cancel)
                return;

            // Same as enabling, but it sets IsVisible to 0.
            string strSql = string.Format("Update DataBaseAccount Set IsVisible=0 Where DataBaseName='{0}'", xfdgvDataBaseAccount.SelectedRows[0].Cells[0].Value.ToString().Replace("'", "''"));
            DBOpreateion _dbo = new DBOpreateion();
            int result = _dbo.ExecteAccountSql(strSql, "XBMB" + SysParameter.SID);
            if (result == 1)
            {
                MessageBox.Show("停用账套成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadDataBaseAccount();
            }
        }
        #endregion

        #region 刷新
        /// <summary>
        /// Reloading rebinds the grid, and the logon list follows the first row, not the row that
        /// was selected before.
        /// </summary>
        private void xfBtnRefash_Click(object sender, EventArgs e)
        {
            LoadDataBaseAccount();

            if (xfdgvDataBaseAccount.Rows.Count > 0)
                GetLogonInfo(xfdgvDataBaseAccount.Rows[0].Cells[0].Value.ToString());
        }
        #endregion

        #region 账套选择
        /// <summary>
        /// Negative indices come from header clicks, so those are ignored. The row whose name
        /// equals "XBDB" plus SysParameter.SID cannot be deleted from the button.
        /// </summary>
        private void xfdgvDataBaseAccount_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (xfdgvDataBaseAccount.Rows[e.RowIndex].Cells[0].Value.ToString() == "XBDB" + SysParameter.SID)
                xfDelete.Enabled = false;
            else
                xfDelete.Enabled = true;

            GetLogonInfo(xfdgvDataBaseAccount.Rows[e.RowIndex].Cells[0].Value.ToString());
        }


        /// <summary>
        /// Sets the controls for the row being entered. That row's name and enabled flag decide
        /// which delete, start and stop controls are usable, and then its logon list is loaded.
        /// </summary>
        private void xfdgvDataBaseAccount_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            // The account named "XBDB" plus SysParameter.SID has both delete controls disabled, in
            // the menu and on the button.
            if (xfdgvDataBaseAccount.Rows[e.RowIndex].Cells[0].Value.ToString() == "XBDB" + SysParameter.SID)
            {
                xfDelete.Enabled = false;
                tsmi_Delete.Enabled = false;
            }
            else
            {
                xfDelete.Enabled = true;
                tsmi_Delete.Enabled = true;
            }

            // Column 2 is read as the enabled flag. When it is true, only stopping is offered;
            // when it is false or fails to convert to true, only starting is offered.
            if (QConvert.ToBoolean(xfdgvDataBaseAccount.Rows[e.RowIndex].Cells[2].Value) == true)
            {
                tsmi_Start.Enabled = false;
                tsmi_Stop.Enabled = true;
                xfBtnStart.Enabled = false;
                xfBtnStop.Enabled = true;
            }
            else
            {
                tsmi_Start.Enabled = true;
                tsmi_Stop.Enabled = false;
                xfBtnStart.Enabled = true;
                xfBtnStop.Enabled = false;
            }

            GetLogonInfo(xfdgvDataBaseAccount.Rows[e.RowIndex].Cells[0].Value.ToString());
        }
        #endregion
        /// <summary>
        /// Opens the backup and restore view modally, and nothing here is refreshed when it closes.
        /// </summary>
        private void tsmi_SysServerBakUpReBack_Click(object sender, EventArgs e)
        {
            Sys_BakRestoreView _frmInitDB = new Sys_BakRestoreView();
            _frmInitDB.ShowDialog();
        }

        /// <summary>
        /// Opens the settings dialog modally, and the grids are not reloaded afterwards.
        /// </summary>
        private void tsmi_Updage_Click(object sender, EventArgs e)
        {
            frmSet f = new frmSet();
            f.ShowDialog();
        }
    }
    
}
