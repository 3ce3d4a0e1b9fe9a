/*
 * Backs up, schedules and restores the SQL Server databases listed in the shared account table,
 * and keeps the form's choices in an XML settings file whose string fields are encrypted. On load
 * the three database combos are bound to that table, the saved settings are read back into the
 * controls, and the database operation object that every button handler needs is created. Manual
 * backup runs a BACKUP statement and then saves the settings. Saving the automatic backup
 * validates the inputs, saves the settings, then creates or updates a SQL Server Agent job with a
 * daily schedule and recreates the stored procedure the job step calls. Restore ends the sessions
 * on the target database, restores over it, saves the settings and exits the application.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.SystemSet.View.View
{
    /// <summary>
    /// 备份还原账套
    /// </summary>
    public class Sys_BakRestoreView : MELVIMEX.UI.Win.Common.BaseForm
    {
        /// <summary>
        /// 账套备份
        /// </summary>
        MELVIMEX.DataBaseAccess.MSDBOperation _MSDBOperation = null;

        /// <summary>
        /// 账套备份文件路径
        /// </summary>
        private static string _FilePath = MELVIMEX.SolveZa.SysParameter.ApplicationPath;

        /// <summary>
        /// 账套备份文件路径
        /// </summary>
        public static string FilePath
        {
            // Reads the static folder shared by every instance; the setter below is the only code
            // shown that normalises it.
            get { return Sys_BakRestoreView._FilePath; }
            // The setter guarantees the stored path ends in "ConfigFile": "C:\App" becomes
            // "C:\App\ConfigFile", while "C:\App\ConfigFile" is kept as given.
            set
            {
                Sys_BakRestoreView._FilePath = value;
                // EndsWith is case-sensitive, so a value ending in "configfile" still gets the
                // suffix appended.
                if (!_FilePath.EndsWith("ConfigFile"))
                    Sys_BakRestoreView._FilePath += @"\ConfigFile";
            }
        }

        /// <summary>
        /// 账套备份还原
        /// </summary>
        public Sys_BakRestoreView()
        {
            // Builds the controls only; data binding and settings load wait for the Load event.
            InitializeComponent();
        }

        /// <summary>
        /// form加载
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void FrmDatabaseBuckupRestore_Load(object sender, EventArgs e)
        {
            // Starts the panel in the same state the checkbox handler gives it when unchecked, so
            // it matches an unchecked box until the settings say otherwise.
            xfPanAutoBakUp.ReadAble(true);
            // Must run before LoadSystemSetXML, because that method sets SelectedValue on the
            // combos and a value can only match once the combo has its data source.
            SetDataBaseAccount();
            LoadSystemSetXML();
            // Every button handler calls _MSDBOperation, so those handlers rely on this Load
            // having run first.
            if (_MSDBOperation == null)
            { _MSDBOperation = new MELVIMEX.DataBaseAccess.MSDBOperation(); }
            // Shows the service name to start, built from the current SID.
            xflblSID.Text = "SQLAgent$XB"+MELVIMEX.SolveZa.SysParameter.SID;
        }

        /// <summary>
        /// 加载账套备份XML
        /// </summary>
        private void LoadSystemSetXML()
        {

            //实例序列
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(MELVIMEX.SolveZa.AutoBakUpDataBase));
            // The writer is needed only when the settings file does not exist yet.
            System.IO.StreamWriter writer;
            // On first use a default-constructed settings object is written, so the read below
            // always finds a file.
            if (!System.IO.File.Exists(_FilePath + @"\ConfigFile\AutoBakUpDataBase.xml"))
            {
                //写默认实例
                writer = new System.IO.StreamWriter((_FilePath + @"\ConfigFile\AutoBakUpDataBase.xml"));
                // The default object is written as is, without encryption, and its empty strings
                // skip every Decrypt call below.
                serializer.Serialize(writer, new MELVIMEX.SolveZa.AutoBakUpDataBase());
                writer.Close();
            }

            // The reader is closed right after deserialising, so the file is not held open while
            // the form is shown.
            System.IO.StreamReader reader = new System.IO.StreamReader(_FilePath + @"\ConfigFile\AutoBakUpDataBase.xml");
            // The cast with "as" gives null if the file holds another root type; the lines below
            // dereference the result directly.
            SolveZa.AutoBakUpDataBase autoBakUpDataBase = serializer.Deserialize(reader) as MELVIMEX.SolveZa.AutoBakUpDataBase;
            reader.Close();
            // Each stored string is decrypted only when non-empty, so an empty or missing value
            // reaches the control as it is.
            if (!MELVIMEX.SolveZa.QConvert.ToString(autoBakUpDataBase.HandBakSavePath).Equals(""))
                autoBakUpDataBase.HandBakSavePath = MELVIMEX.SolveZa.EncryptDecrypt.Decrypt(autoBakUpDataBase.HandBakSavePath);
            // The manual backup folder comes straight from the file.
            this.xfTxtBoxPath.Text = autoBakUpDataBase.HandBakSavePath;//备份账套信息保存路径
            // The database name is decrypted first and then applied to the combo in a separate
            // step.
            if (!MELVIMEX.SolveZa.QConvert.ToString(autoBakUpDataBase.HandBakDataBaseName).Equals(""))
                autoBakUpDataBase.HandBakDataBaseName = MELVIMEX.SolveZa.EncryptDecrypt.Decrypt(autoBakUpDataBase.HandBakDataBaseName);
            // A setting never saved keeps the combo's own default; Mono throws on a null SelectedValue.
            if (!MELVIMEX.SolveZa.QConvert.ToString(autoBakUpDataBase.HandBakDataBaseName).Equals(""))
                this.cmbDataBase.SelectedValue = autoBakUpDataBase.HandBakDataBaseName;//手动备份账套
            // The saved backup name is decrypted here, but the name box is filled with a newly
            // built name on the next line.
            if (!MELVIMEX.SolveZa.QConvert.ToString(autoBakUpDataBase.HandBakSaveDataBaseName).Equals(""))
                autoBakUpDataBase.HandBakSaveDataBaseName = MELVIMEX.SolveZa.EncryptDecrypt.Decrypt(autoBakUpDataBase.HandBakSaveDataBaseName);
            // Each load proposes a new backup file name: "XBDB", the SID, then the current date
            // and time in the pattern shown.
            this.xfTxtBoxName.Text = "XBDB" + MELVIMEX.SolveZa.SysParameter.SID + DateTime.Now.ToString("yyyyMMddmmhhss");
            if (!MELVIMEX.SolveZa.QConvert.ToString(autoBakUpDataBase.IsAutoBak).Equals(""))
                autoBakUpDataBase.IsAutoBak = autoBakUpDataBase.IsAutoBak;
            // Only the stored value 1 turns automatic backup on; 0 or any other number leaves it
            // off.
            if (autoBakUpDataBase.IsAutoBak == 1)
            {
                // Setting Checked can raise CheckedChanged, which switches the panel's state to
                // match.
                this.xfCheBoxKey.Checked = true;//自动备份
                // The whole automatic-backup group gets the same call the checkbox handler makes
                // for the checked state.
                this.xfGroBoxAutoBakUp.ReadAble(false);
            }
            else
                this.xfCheBoxKey.Checked = false;
            // The stored automatic-backup folder is decrypted before it is shown in the read-only
            // path box.
            if (!MELVIMEX.SolveZa.QConvert.ToString(autoBakUpDataBase.AutoBakDataBaseName).Equals(""))
                autoBakUpDataBase.AutoBakDataBaseName = MELVIMEX.SolveZa.EncryptDecrypt.Decrypt(autoBakUpDataBase.AutoBakDataBaseName);
            // xfTxtBoxAuto holds the automatic-backup folder, which is the value
            // UpdateSystemSetXML saves as AutoBakDataBaseName.
            this.xfTxtBoxAuto.Text = autoBakUpDataBase.AutoBakDataBaseName;//源账套
            // AutoBakSavePath holds the database chosen for automatic backup, the value
            // UpdateSystemSetXML takes from xfComBoxDataBase.SelectedValue.
            if (!MELVIMEX.SolveZa.QConvert.ToString(autoBakUpDataBase.AutoBakSavePath).Equals(""))
                autoBakUpDataBase.AutoBakSavePath = MELVIMEX.SolveZa.EncryptDecrypt.Decrypt(autoBakUpDataBase.AutoBakSavePath);
            // Only a non-empty stored value is assigned, so an unsaved setting keeps the database
            // chosen in SetDataBaseAccount.
            if (!MELVIMEX.SolveZa.QConvert.ToString(autoBakUpDataBase.AutoBakSavePath).Equals(""))
                this.xfComBoxDataBase.SelectedValue = autoBakUpDataBase.AutoBakSavePath;//备份路径
            // DayTime is an integer hour; the check here leaves it as it is.
            if (!MELVIMEX.SolveZa.QConvert.ToString(autoBakUpDataBase.DayTime).Equals(""))
                autoBakUpDataBase.DayTime = autoBakUpDataBase.DayTime;
            // The time combo is a drop-down list of "0" to "23", so setting Text selects the item
            // for the stored hour.
            this.xfComBoxTime.Text = autoBakUpDataBase.DayTime.ToString();//备份时间点
            //账套还原
            if (!MELVIMEX.SolveZa.QConvert.ToString(autoBakUpDataBase.ReStoreSourePath).Equals(""))
                autoBakUpDataBase.ReStoreSourePath = MELVIMEX.SolveZa.EncryptDecrypt.Decrypt(autoBakUpDataBase.ReStoreSourePath);
            // The last .bak file chosen for restore is shown again.
            this.xfTxtBoxPoision.Text = autoBakUpDataBase.ReStoreSourePath;//数据源路径
            // The restore database name is decrypted and then selected only when non-empty, as for
            // the other combos.
            if (!MELVIMEX.SolveZa.QConvert.ToString(autoBakUpDataBase.ReStoreDataBaseName).Equals(""))
                autoBakUpDataBase.ReStoreDataBaseName = MELVIMEX.SolveZa.EncryptDecrypt.Decrypt(autoBakUpDataBase.ReStoreDataBaseName);
            // SelectedValue matches against DataBaseName, the combo's ValueMember.
            if (!MELVIMEX.SolveZa.QConvert.ToString(autoBakUpDataBase.ReStoreDataBaseName).Equals(""))
                this.xfComBoxReStoreDataBaseName.SelectedValue = autoBakUpDataBase.ReStoreDataBaseName;//选择账套
        }

        /// <summary>
        /// 更新账套备份XML
        /// </summary>
        private void UpdateSystemSetXML()
        {
            // A new object is filled from every control, so each save writes the manual, automatic
            // and restore settings together, whichever button started it.
            MELVIMEX.SolveZa.AutoBakUpDataBase autoBakUpDataBase = new MELVIMEX.SolveZa.AutoBakUpDataBase();

            // Strings are encrypted before they are written, which is why LoadSystemSetXML
            // decrypts each non-empty one.
            autoBakUpDataBase.HandBakSavePath = MELVIMEX.SolveZa.EncryptDecrypt.Encrypt(this.xfTxtBoxPath.Text.Trim());
            // QConvert.ToString turns the combo's selected value into text before it is encrypted.
            autoBakUpDataBase.HandBakDataBaseName = MELVIMEX.SolveZa.EncryptDecrypt.Encrypt(MELVIMEX.SolveZa.QConvert.ToString(this.cmbDataBase.SelectedValue));
            // Saves the backup name currently in the name box.
            autoBakUpDataBase.HandBakSaveDataBaseName = MELVIMEX.SolveZa.EncryptDecrypt.Encrypt(this.xfTxtBoxName.Text.Trim());
            // The checkbox is stored as 1 or 0, the values LoadSystemSetXML tests.
            if (this.xfCheBoxKey.Checked)
                autoBakUpDataBase.IsAutoBak = 1;
            else
                autoBakUpDataBase.IsAutoBak = 0;
            // The automatic-backup folder from the text box goes into AutoBakDataBaseName.
            autoBakUpDataBase.AutoBakDataBaseName = MELVIMEX.SolveZa.EncryptDecrypt.Encrypt(MELVIMEX.SolveZa.QConvert.ToString(this.xfTxtBoxAuto.Text.Trim()));
            // The database chosen for automatic backup goes into AutoBakSavePath.
            autoBakUpDataBase.AutoBakSavePath = MELVIMEX.SolveZa.EncryptDecrypt.Encrypt(MELVIMEX.SolveZa.QConvert.ToString(this.xfComBoxDataBase.SelectedValue));
            // The hour text from the time combo, "0" to "23", is stored as a number.
            autoBakUpDataBase.DayTime = MELVIMEX.SolveZa.QConvert.ToInt32(this.xfComBoxTime.Text.Trim());
            //账套还原
            autoBakUpDataBase.ReStoreSourePath = MELVIMEX.SolveZa.EncryptDecrypt.Encrypt(this.xfTxtBoxPoision.Text.Trim());
            // The restore target is stored by its DataBaseName value, the member the load code
            // matches against.
            autoBakUpDataBase.ReStoreDataBaseName = MELVIMEX.SolveZa.EncryptDecrypt.Encrypt(MELVIMEX.SolveZa.QConvert.ToString(this.xfComBoxReStoreDataBaseName.SelectedValue));

            System.Xml.Serialization.XmlSerializer serializer = null;

            // The serializer is built for the same type LoadSystemSetXML reads, so the file
            // round-trips.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(MELVIMEX.SolveZa.AutoBakUpDataBase));
            // A StreamWriter opened on a path replaces any existing file, so the previous settings
            // are overwritten in full.
            System.IO.StreamWriter writer = new System.IO.StreamWriter((_FilePath + @"\ConfigFile\AutoBakUpDataBase.xml"));
            serializer.Serialize(writer, autoBakUpDataBase);
            // Closing the writer flushes it, and only then is the XML complete on disk.
            writer.Close();
        }

        /// <summary>
        /// 加载账套
        /// </summary>
        private void SetDataBaseAccount()
        {
            //账套备份
            cmbDataBase.DataSource = MELVIMEX.SolveZa.SysParameter.DtDataBaseAccount;
            // The combo's value is the database name used in SQL, while its visible text is the
            // caption.
            cmbDataBase.ValueMember = "DataBaseName";
            cmbDataBase.DisplayMember = "DataBaseCaption";

            //设置自动备份账套
            // Each combo gets a view of its own, so choosing in one does not move the others.
            this.xfComBoxDataBase.DataSource = new DataView(MELVIMEX.SolveZa.SysParameter.DtDataBaseAccount);
            // SelectedValue gives the database name used in the job, procedure and existence
            // checks.
            this.xfComBoxDataBase.ValueMember = "DataBaseName";
            this.xfComBoxDataBase.DisplayMember = "DataBaseCaption";
            // Preselects the current database by its text; LoadSystemSetXML may then replace it
            // with the saved choice.
            this.xfComBoxDataBase.Text = MELVIMEX.SolveZa.SysParameter.DataBaseName;

            //账套还原
            this.xfComBoxReStoreDataBaseName.DataSource = new DataView(MELVIMEX.SolveZa.SysParameter.DtDataBaseAccount);
            // The restore handler looks rows up by this combo's caption text rather than by its
            // value.
            this.xfComBoxReStoreDataBaseName.ValueMember = "DataBaseName";
            // Captions are shown here, and xfBtnReBak_Click matches that text against the
            // DataBaseCaption column.
            xfComBoxReStoreDataBaseName.DisplayMember = "DataBaseCaption";
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>转义后的值</returns>
        private static string SqlString(string value)
        {
            // Null and empty input are returned unchanged.
            if (string.IsNullOrEmpty(value))
                return value;
            // Doubling each quote keeps the value inside a single-quoted SQL literal: O'Brien
            // becomes O''Brien.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 将数据库名称作为SQL标识符加上括号
        /// </summary>
        /// <param name="value">数据库名称</param>
        /// <returns>加括号后的名称</returns>
        private static string SqlName(string value)
        {
            // Null and empty input are returned unchanged, without brackets.
            if (string.IsNullOrEmpty(value))
                return value;
            // Wraps the name in brackets and doubles any closing bracket: a]b becomes [a]]b].
            return "[" + value.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 手动备份账套
        /// </summary>
        #region
        /// <summary>
        /// 选择备份账套路径
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void xfBtnPath_Click(object sender, EventArgs e)
        {
            // The handler only delegates to SelectPath.
            SelectPath(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        /// <summary>
        /// 选择备份账套路径
        /// </summary>
        private void SelectPath()
        {
            // The dialog is shared with SelectFolderPath, so its start folder is reset on every
            // open and no earlier choice carries over.
            folderBrowserDialog1.SelectedPath = Application.StartupPath + @"\DataBaseBackup";
            // The text box is left unchanged when the user cancels.
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // SelectPahtDelegate takes one string, which matches the signature of
                // SelectPathDelegate.
                SelectPahtDelegate d = new SelectPahtDelegate(SelectPathDelegate); //创建委托
                // Control.Invoke needs a window handle, so the call is skipped if the form has
                // none; run on the UI thread, Invoke calls the delegate directly.
                if (this.IsHandleCreated)
                { this.Invoke(d, folderBrowserDialog1.SelectedPath); }
            }
        }

        /// <summary>
        /// 选择备份账套路径
        /// </summary>
        /// <param name="path">路径</param>
        private void SelectPathDelegate(string path)
        {
            // Receives the selected folder and puts it in the read-only path box.
            xfTxtBoxPath.Text = path;
        }

        /// <summary>
        /// 备份账套
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void xfBtnBak_Click(object sender, EventArgs e)
        {
            // Both the folder and the file name must be non-blank after trimming; otherwise only a
            // warning is shown.
            if (this.xfTxtBoxPath.Text.Trim() != "" && this.xfTxtBoxName.Text.Trim() != "")
            {
                try
                {
                    // The confirmation names the database by its caption, while the BACKUP
                    // statement below uses its value.
                    if (MessageBox.Show("确认要进行备份【" + cmbDataBase.Text + "】的数据吗？", "询问", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The folder is created on the machine running this form, with any missing
                        // parent folders.
                        if (!System.IO.Directory.Exists(this.xfTxtBoxPath.Text.Trim()))
                            System.IO.Directory.CreateDirectory(this.xfTxtBoxPath.Text.Trim());
                        this.Cursor = Cursors.WaitCursor;
                        // Example: database Acc, folder D:\Bak and name N give backup database
                        // [Acc] to disk='D:\Bak\N.bak'; the name is bracketed and both path parts
                        // have their quotes doubled.
                        _MSDBOperation.Execute("backup database " + SqlName(MELVIMEX.SolveZa.QConvert.ToString(cmbDataBase.SelectedValue)) + " to disk='" + SqlString(this.xfTxtBoxPath.Text.Trim()) + "\\" + SqlString(xfTxtBoxName.Text.Trim()) + ".bak'");
                        this.Cursor = Cursors.Default;
                        // Reached only when Execute returns without throwing.
                        MessageBox.Show("账套备份成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Settings are saved only after a successful backup, so a failed one
                        // leaves the file as it was.
                        UpdateSystemSetXML();
                        // When the form is shown modally, setting DialogResult closes it with OK.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including one from creating the folder, ends up here, and the
                    // exception message is shown.
                    MessageBox.Show("账套备份失败." + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // This message is shown when the folder or the backup name is blank.
                MessageBox.Show("请确认路径和名称填写完整！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        /// <summary>
        /// 设置账套自动化备份
        /// </summary>
        #region
        /// <summary>
        /// 选择备份账套自动保存路径
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void xfBtnFolderPath_Click(object sender, EventArgs e)
        {
            // The handler only delegates to SelectFolderPath.
            SelectFolderPath(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        /// <summary>
        /// 选择备份账套自动保存路径
        /// </summary>
        private void SelectFolderPath()
        {
            // Uses the same dialog instance and start folder as SelectPath.
            folderBrowserDialog1.SelectedPath = Application.StartupPath + @"\DataBaseBackup";
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The same delegate type is reused, this time pointing at FolderPathDelegate.
                SelectPahtDelegate d = new SelectPahtDelegate(FolderPathDelegate); //创建委托
                // Skipped when the form has no handle, so the path box keeps its old value.
                if (this.IsHandleCreated)
                { this.Invoke(d, folderBrowserDialog1.SelectedPath); }
            }
        }

        /// <summary>
        /// 选择备份账套自动保存路径
        /// </summary>
        /// <param name="path">路径</param>
        private void FolderPathDelegate(string path)
        {
            // Fills the automatic-backup folder box that JugeArgsSet requires to be non-empty.
            xfTxtBoxAuto.Text = path;
        }

        /// <summary>
        /// 保存自动备份账套设置
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void xfBtnSaveAutoBakUp_Click(object sender, EventArgs e)
        {
            // All validation, saving and job changes happen in SetAutoBakUpDataBase.
            SetAutoBakUpDataBase();
        }

        /// <summary>
        /// 判断参数设置是否正确
        /// </summary>
        private bool JugeArgsSet()
        {
            // The checks run in order and the first failure shows its message and returns false,
            // so the user sees one message at a time.
            bool flag = true;

            // The database combo's text must be non-empty.
            if (this.xfComBoxDataBase.Text.Equals("") || this.xfComBoxDataBase.Text.ToString().Length == 0)
            {
                MessageBox.Show("【源账套名称】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                flag = false;
                return flag;
            }
            // The automatic-backup folder must be chosen.
            if (this.xfTxtBoxAuto.Text.Equals("") || this.xfTxtBoxAuto.Text.ToString().Length == 0)
            {
                MessageBox.Show("【自动保存路径】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                flag = false;
                return flag;
            }
            // The time combo starts with no item selected, so this catches an hour never chosen.
            if (this.xfComBoxTime.Text.Equals("") || this.xfComBoxTime.Text.ToString().Length == 0)
            {
                MessageBox.Show("【自动备份时间点】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                flag = false;
                return flag;
            }
            // Last check: the selected database name must exist on the server, looked up in
            // master..sysdatabases with its quotes doubled.
            string sql = string.Format("select 1 from master..sysdatabases where name='{0}'",
                SqlString(MELVIMEX.SolveZa.QConvert.ToString(this.xfComBoxDataBase.SelectedValue)));
            // GetScalar's result is treated as text; null or empty means no row matched.
            string strScalar = _MSDBOperation.GetScalar(sql);
            if (strScalar == null || strScalar.Length <= 0)
            {
                MessageBox.Show("系统中不存在当前处理的账套。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                flag = false;
                return flag;
            }
            // True only when all four checks pass.
            return flag;
        }

        /// <summary>
        /// 判断是否存在自动备份作业
        /// </summary>
        /// <returns>true存在,false不存在</returns>
        private bool JugeIsExistAutoBakUp()
        {
            // The job name is derived from the selected database name, so each database has at
            // most one job under this naming.
            string dataBaseBack = MELVIMEX.SolveZa.QConvert.ToString(this.xfComBoxDataBase.SelectedValue);
            if (dataBaseBack != null && dataBaseBack.Length > 0)
            {
                // Looks for a job named "<database>_bakdata", the name SetAutoBakUpDataBase
                // creates.
                string sql = string.Format(@"select job_id from sysjobs where name = '{0}_bakdata'",
                    SqlString(dataBaseBack));
                string strScalar = _MSDBOperation.GetScalar(sql);
                // Any non-empty job_id counts as existing.
                if (strScalar == null || strScalar.Length <= 0)
                    return false;
                else
                    return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 设置自动备份账套
        /// </summary>
        private void SetAutoBakUpDataBase()
        {
            // Any exception from validation, the settings file or the SQL calls is caught below
            // and its message shown.
            try
            {
                // Returns early when validation fails; no settings are written and no SQL is run.
                bool flagArgs = JugeArgsSet();//判断参数设置是否正确
                if (!flagArgs)
                    return;
                //time format(hhmmss)
                string strTime = this.xfComBoxTime.Text.ToString();
                // Read before the XML save; the trailing-backslash fix below applies only to this
                // local copy.
                string saveDataPath = this.xfTxtBoxAuto.Text.ToString();
                // SelectedValue is the database name bound through ValueMember.
                string dataBaseName = this.xfComBoxDataBase.SelectedValue.ToString();
                string tailName = ".bak";

                // The settings file is written before the confirmation prompt, so choosing No
                // still keeps the new values.
                UpdateSystemSetXML();
                // SQL Agent expects the start time as an HHMMSS integer: hour "7" becomes "070000"
                // and "13" becomes "130000".
                if (strTime.Length == 1)
                    strTime = "0" + strTime + "0000";
                else
                    strTime = strTime + "0000";
                // The procedure concatenates the path and the file name directly, so the folder
                // must end in a backslash: D:\Bak becomes D:\Bak\.
                if (!saveDataPath.EndsWith(@"\"))
                    saveDataPath = saveDataPath + @"\";
                string sqlString = string.Empty;
                if (MessageBox.Show("确认要进行自动备份数据的设置吗？", "询问", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //判断是否“自动备份”，否则去除自动备份作业
                    if (this.xfCheBoxKey.Checked)
                    {
                        // If the job exists it is updated in place; otherwise the job, its server
                        // link, schedule and step are added, in that order, because each later
                        // call refers to the job by name.
                        bool flagIsExist = JugeIsExistAutoBakUp();//存在，只更新；不存在，添加
                        if (!flagIsExist)
                        {
                            // Creates an enabled job owned by sa and attaches it to the local
                            // server with sp_add_jobserver; the description embeds the HHMMSS
                            // time.
                            sqlString = string.Format(@"use msdb EXEC sp_add_job @job_name = '{0}_bakdata', @enabled = 1, @description = '每日{1}备份账套', @start_step_id = 1, @owner_login_name = 'sa' exec sp_add_jobserver @job_name = '{0}_bakdata' ", SqlString(dataBaseName), strTime);
                            // Each statement is built just above and is never empty, so Execute
                            // always runs.
                            if (sqlString != null && sqlString.ToString().Length > 0) _MSDBOperation.Execute(sqlString.ToString());

                            // freq_type 4 with freq_interval 1 makes the schedule run every day at
                            // the HHMMSS start time.
                            sqlString = string.Format(@"use msdb EXEC sp_add_jobschedule @job_name = '{0}_bakdata', @name = 'BakData{0}', @freq_type = 4, @freq_interval = 1, @active_start_time = {1}", SqlString(dataBaseName), strTime);
                            if (sqlString != null && sqlString.ToString().Length > 0) _MSDBOperation.Execute(sqlString.ToString());

                            // The step calls BakUpDataBase with the folder and the database name
                            // each wrapped in double quotes, since the whole command is itself a
                            // single-quoted literal.
                            sqlString = string.Format(@"use msdb EXEC sp_add_jobstep @job_name = '{0}_bakdata', @step_name = 'bakdata', @subsystem = 'TSQL', @command = 'EXEC BakUpDataBase {1}{2}{3},{4}{0}{5}', @database_name='msdb' ", SqlString(dataBaseName), "\"", SqlString(saveDataPath), "\"", "\"", "\"");
                            if (sqlString != null && sqlString.ToString().Length > 0) _MSDBOperation.Execute(sqlString.ToString());

                            // Dropping any existing procedure lets the Create below run without an
                            // already-exists error.
                            sqlString = string.Format(@"IF EXISTS (SELECT * FROM  dbo.sysobjects WHERE id = OBJECT_ID(N'[dbo].[BakUpDataBase]') ) Drop Proc BakUpDataBase");
                            if (sqlString != null && sqlString.ToString().Length > 0) _MSDBOperation.Execute(sqlString.ToString());

                            // The procedure builds the file name as the path, the database name,
                            // the date in style 112 (yyyymmdd) and the .bak suffix from tailName,
                            // and NOINIT appends to a file that already exists.
                            sqlString = string.Format(@"Create Proc BakUpDataBase @path varchar(1000),  @dataName varchar(100)  As declare @filename nvarchar(1000)  set @filename= @path + @dataName + convert(char(10),getdate(),112)+Convert(nvarchar,'{0}') BACKUP DATABASE @dataName TO DISK = @filename WITH NOINIT , NOUNLOAD , NAME = N'bankcomm 备份', NOSKIP , STATS = 10, NOFORMAT ", tailName);
                            if (sqlString != null && sqlString.ToString().Length > 0) _MSDBOperation.Execute(sqlString.ToString());
                        }
                        else
                        {
                            // Re-enables the job, in case an earlier save disabled it, and moves
                            // its schedule to the new start time.
                            sqlString = string.Format(@"use msdb EXEC sp_update_job @job_name = '{0}_bakdata', @enabled = 1 EXEC sp_update_jobschedule @job_name = '{0}_bakdata', @name = 'BakData{0}', @active_start_time = {1} ", SqlString(dataBaseName), strTime);
                            if (sqlString != null && sqlString.ToString().Length > 0) _MSDBOperation.Execute(sqlString.ToString());

                            // Step 1 is rewritten with the new folder, using the same quoting as
                            // when the step is added.
                            sqlString = string.Format(@"USE msdb EXEC sp_update_jobstep @job_name = '{0}_bakdata', @step_id = 1, @step_name = 'bakdata', @subsystem = 'TSQL', @command = 'EXEC BakUpDataBase {1}{2}{3},{4}{0}{5}', @database_name='msdb' ", SqlString(dataBaseName), "\"", SqlString(saveDataPath), "\"", "\"", "\"");
                            if (sqlString != null && sqlString.ToString().Length > 0) _MSDBOperation.Execute(sqlString.ToString());

                            // The procedure is recreated on every save, whether the job was added
                            // or updated.
                            sqlString = string.Format(@"IF EXISTS (SELECT * FROM  dbo.sysobjects WHERE id = OBJECT_ID(N'[dbo].[BakUpDataBase]') )  Drop Proc BakUpDataBase ");
                            if (sqlString != null && sqlString.ToString().Length > 0) _MSDBOperation.Execute(sqlString.ToString());

                            // Same procedure body as the add path.
                            sqlString = string.Format("Create Proc BakUpDataBase @path varchar(1000),  @dataName varchar(100)  As declare @filename nvarchar(1000)  set @filename= @path + @dataName + convert(char(10),getdate(),112) +Convert(nvarchar,'{0}') BACKUP DATABASE @dataName TO DISK = @filename WITH NOINIT , NOUNLOAD , NAME = N'bankcomm 备份', NOSKIP , STATS = 10, NOFORMAT ", tailName);
                            if (sqlString != null && sqlString.ToString().Length > 0) _MSDBOperation.Execute(sqlString.ToString());
                        }
                    }
                    else
                    {
                        // Unchecking disables the job rather than deleting it, so checking again
                        // later takes the update path; if no job exists the error reaches the
                        // catch.
                        sqlString = string.Format(@"use msdb EXEC sp_update_job @job_name = '{0}_bakdata', @enabled = 0 ", SqlString(dataBaseName));
                        if (sqlString != null && sqlString.ToString().Length > 0) _MSDBOperation.Execute(sqlString.ToString());
                    }
                    // Shown only when the user confirms and every statement runs without throwing.
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("设置自动备份账套成功!");
                }
            }
            catch (Exception ex)
            {
                // On error only the exception message is shown; the settings file has already been
                // saved.
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        /// <summary>
        /// 账套还原
        /// </summary>
        #region
        /// <summary>
        /// 选择备份账套
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void xfBtnSelPo_Click(object sender, EventArgs e)
        {
            // The handler only delegates to SelectSelPo.
            SelectSelPo(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        /// <summary>
        /// 选择备份账套
        /// </summary>
        private void SelectSelPo()
        {
            // A new file dialog is created on every click, so it keeps no state between uses.
            OpenFileDialog aFileDialog = new OpenFileDialog();
            // The filter shows only .bak files; the restore handler checks the extension again
            // because the box keeps its saved value.
            aFileDialog.Filter = "数据库文件(*.bak)|*.bak";
            if (aFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The delegate points at SelPoDelegate, which fills the restore path box.
                SelectPahtDelegate d = new SelectPahtDelegate(SelPoDelegate); //创建委托
                if (this.IsHandleCreated)
                { this.Invoke(d, aFileDialog.FileName); }
            }
        }

        /// <summary>
        /// 选择备份账套
        /// </summary>
        /// <param name="path">路径</param>
        private void SelPoDelegate(string path)
        {
            // Stores the full path of the chosen backup file.
            xfTxtBoxPoision.Text = path;
        }

        /// <summary>
        /// 还原账套
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void xfBtnReBak_Click(object sender, EventArgs e)
        {
            // Each check shows its own message and returns before anything reaches the server.
            if (this.xfTxtBoxPoision.Text.Trim() == "")
            {
                MessageBox.Show("【数据源路径】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // GetExtension returns an empty string for a name without an extension, which the
            // comparison then rejects; "x.BAK" passes after lowercasing.
            string strExt = System.IO.Path.GetExtension(this.xfTxtBoxPoision.Text.Trim());
            if (!strExt.ToLower().Equals(".bak"))
            {
                MessageBox.Show("此文件不是账套备份文件(.bak文件),请选择账套备份文件。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The target is found by the combo's caption text in the shared table, with quotes
            // doubled for the DataTable filter syntax.
            DataRow[] drs = MELVIMEX.SolveZa.SysParameter.DtDataBaseAccount.Select(string.Format("DataBaseCaption='{0}'", SqlString(this.xfComBoxReStoreDataBaseName.Text)));
            // No row means the caption is not in the table, so the restore is refused.
            if (!(drs.Length > 0))
            {
                MessageBox.Show("系统不存在此账套,不能进行还原！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Restore overwrites the target, so it goes ahead only after an explicit Yes.
            if (MessageBox.Show("还原账套后原来的数据将被覆盖，请小心操作，确认要进行还原吗？", "提示", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // One batch is built: a cursor over sysprocesses yields a "Kill <spid>" command
                // for each session in the target database, and RESTORE runs after them because it
                // needs the database free of other connections.
                string strSql = ("USE master DECLARE tb CURSOR LOCAL FOR SELECT 'Kill '+  CAST(Spid AS VARCHAR) FROM master.dbo.sysprocesses");//系统进程
                // The database name from the first column of the matched row is escaped as a
                // string literal for DB_ID.
                strSql += string.Format(" WHERE dbid=DB_ID('{0}') DECLARE @s nvarchar(1000) OPEN tb FETCH tb INTO @s", SqlString(MELVIMEX.SolveZa.QConvert.ToString(drs[0][0])));
                // The loop runs each KILL command until the cursor is exhausted, then frees the
                // cursor.
                strSql += " WHILE @@FETCH_STATUS = 0 BEGIN EXEC (@s) FETCH tb INTO @s END CLOSE tb DEALLOCATE tb";//还原语言
                // The same name is bracketed as an identifier for RESTORE, and the file path has
                // its quotes doubled.
                strSql += string.Format("  RESTORE DATABASE {0} FROM disk='{1}'", SqlName(MELVIMEX.SolveZa.QConvert.ToString(drs[0][0])), SqlString(this.xfTxtBoxPoision.Text.Trim()));
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The kills and the restore go to the server as one Execute call.
                    _MSDBOperation.Execute(strSql);
                    // Saves all settings, including the restore source path.
                    UpdateSystemSetXML();//更新账套还原数据源文件路径
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("账套还原成功,请重新启动系统！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The application exits after a successful restore, so the restored data is
                    // read on the next start.
                    Application.Exit();//关闭系统
                }
                catch (Exception ex)
                {
                    // On failure the message is shown and the cursor is reset, and the form stays
                    // open.
                    MessageBox.Show(ex.Message);
                    this.Cursor = Cursors.Default;
                } 
            }
        }
        #endregion

        /// <summary>
        /// 自动备份复选框
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void xfCheBoxKey_CheckedChanged(object sender, EventArgs e)
        {
            // Checked and unchecked put the panel in opposite states, and Load starts it in the
            // unchecked state.
            if (this.xfCheBoxKey.Checked)
                this.xfPanAutoBakUp.ReadAble(false);
            else
                this.xfPanAutoBakUp.ReadAble(true);
        }

        /// <summary>
        /// 关闭form
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void xfButton1_Click(object sender, EventArgs e)
        {
            // Closes without saving; settings are written only by backup, restore or save.
            this.Close();
        }

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放对象
        /// </summary>
        /// <param name="disposing">布尔值</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, whatever disposing is.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialog3 = new System.Windows.Forms.FolderBrowserDialog();
            this.xfTabControl1 = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfGroBoxHandBakUp = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.cmbDataBase = new System.Windows.Forms.ComboBox();
            this.xfBtnBak = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnPath = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.label1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.label2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfGroBoxAutoBakUp = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfPanAutoBakUp = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.xfBtnSaveAutoBakUp = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xflblSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxDataBase = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBoxAuto = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxTime = new System.Windows.Forms.ComboBox();
            this.label4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnFolderPath = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.label6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.label5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.label7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCheBoxKey = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnReBak = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfComBoxReStoreDataBaseName = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.label3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnSelPo = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPoision = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnInitial = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfButton1 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.xfGroBoxHandBakUp.SuspendLayout();
            this.xfGroBoxAutoBakUp.SuspendLayout();
            this.xfPanAutoBakUp.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.xfPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfTabControl1
            // 
            this.xfTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTabControl1.Controls.Add(this.tabPage1);
            this.xfTabControl1.Controls.Add(this.tabPage2);
            this.xfTabControl1.Location = new System.Drawing.Point(58, 70);
            this.xfTabControl1.Name = "xfTabControl1";
            this.xfTabControl1.SelectedIndex = 0;
            this.xfTabControl1.Size = new System.Drawing.Size(674, 425);
            this.xfTabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.tabPage1.Controls.Add(this.xfGroBoxHandBakUp);
            this.tabPage1.Controls.Add(this.xfGroBoxAutoBakUp);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(666, 400);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "备份账套";
            // 
            // xfGroBoxHandBakUp
            // 
            this.xfGroBoxHandBakUp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfGroBoxHandBakUp.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfGroBoxHandBakUp.Controls.Add(this.xfLable1);
            this.xfGroBoxHandBakUp.Controls.Add(this.cmbDataBase);
            this.xfGroBoxHandBakUp.Controls.Add(this.xfBtnBak);
            this.xfGroBoxHandBakUp.Controls.Add(this.xfBtnPath);
            this.xfGroBoxHandBakUp.Controls.Add(this.label1);
            this.xfGroBoxHandBakUp.Controls.Add(this.xfTxtBoxName);
            this.xfGroBoxHandBakUp.Controls.Add(this.label2);
            this.xfGroBoxHandBakUp.Controls.Add(this.xfTxtBoxPath);
            this.xfGroBoxHandBakUp.Location = new System.Drawing.Point(38, 16);
            this.xfGroBoxHandBakUp.Name = "xfGroBoxHandBakUp";
            this.xfGroBoxHandBakUp.Size = new System.Drawing.Size(590, 135);
            this.xfGroBoxHandBakUp.TabIndex = 3;
            this.xfGroBoxHandBakUp.TabStop = false;
            this.xfGroBoxHandBakUp.Tag = "";
            this.xfGroBoxHandBakUp.Text = "手动备份账套";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(46, 66);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(89, 12);
            this.xfLable1.TabIndex = 7;
            this.xfLable1.Text = "需要备份的账套";
            // 
            // cmbDataBase
            // 
            this.cmbDataBase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBase.FormattingEnabled = true;
            this.cmbDataBase.Location = new System.Drawing.Point(138, 62);
            this.cmbDataBase.Name = "cmbDataBase";
            this.cmbDataBase.Size = new System.Drawing.Size(197, 20);
            this.cmbDataBase.TabIndex = 6;
            // 
            // xfBtnBak
            // 
            this.xfBtnBak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnBak.Location = new System.Drawing.Point(405, 89);
            this.xfBtnBak.Name = "xfBtnBak";
            this.xfBtnBak.Size = new System.Drawing.Size(75, 23);
            this.xfBtnBak.TabIndex = 5;
            this.xfBtnBak.Text = "备份";
            this.xfBtnBak.UseVisualStyleBackColor = true;
            this.xfBtnBak.Click += new System.EventHandler(this.xfBtnBak_Click);
            // 
            // xfBtnPath
            // 
            this.xfBtnPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnPath.Location = new System.Drawing.Point(486, 35);
            this.xfBtnPath.Name = "xfBtnPath";
            this.xfBtnPath.Size = new System.Drawing.Size(58, 23);
            this.xfBtnPath.TabIndex = 4;
            this.xfBtnPath.Text = "选择...";
            this.xfBtnPath.UseVisualStyleBackColor = true;
            this.xfBtnPath.Click += new System.EventHandler(this.xfBtnPath_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(82, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "保存路径";
            // 
            // xfTxtBoxName
            // 
            this.xfTxtBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxName.Location = new System.Drawing.Point(138, 89);
            this.xfTxtBoxName.MaxLength = 60;
            this.xfTxtBoxName.Name = "xfTxtBoxName";
            this.xfTxtBoxName.Size = new System.Drawing.Size(197, 21);
            this.xfTxtBoxName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(78, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "备份名称";
            // 
            // xfTxtBoxPath
            // 
            this.xfTxtBoxPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxPath.Location = new System.Drawing.Point(138, 35);
            this.xfTxtBoxPath.MaxLength = 60;
            this.xfTxtBoxPath.Name = "xfTxtBoxPath";
            this.xfTxtBoxPath.ReadOnly = true;
            this.xfTxtBoxPath.Size = new System.Drawing.Size(342, 21);
            this.xfTxtBoxPath.TabIndex = 2;
            // 
            // xfGroBoxAutoBakUp
            // 
            this.xfGroBoxAutoBakUp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfGroBoxAutoBakUp.Controls.Add(this.xfPanAutoBakUp);
            this.xfGroBoxAutoBakUp.Controls.Add(this.xfCheBoxKey);
            this.xfGroBoxAutoBakUp.Location = new System.Drawing.Point(40, 162);
            this.xfGroBoxAutoBakUp.Name = "xfGroBoxAutoBakUp";
            this.xfGroBoxAutoBakUp.Size = new System.Drawing.Size(587, 231);
            this.xfGroBoxAutoBakUp.TabIndex = 4;
            this.xfGroBoxAutoBakUp.TabStop = false;
            // 
            // xfPanAutoBakUp
            // 
            this.xfPanAutoBakUp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfPanAutoBakUp.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfPanAutoBakUp.Controls.Add(this.xfLable8);
            this.xfPanAutoBakUp.Controls.Add(this.label11);
            this.xfPanAutoBakUp.Controls.Add(this.xfBtnSaveAutoBakUp);
            this.xfPanAutoBakUp.Controls.Add(this.label10);
            this.xfPanAutoBakUp.Controls.Add(this.label9);
            this.xfPanAutoBakUp.Controls.Add(this.label8);
            this.xfPanAutoBakUp.Controls.Add(this.xfLable6);
            this.xfPanAutoBakUp.Controls.Add(this.xflblSID);
            this.xfPanAutoBakUp.Controls.Add(this.xfLable7);
            this.xfPanAutoBakUp.Controls.Add(this.xfComBoxDataBase);
            this.xfPanAutoBakUp.Controls.Add(this.xfTxtBoxAuto);
            this.xfPanAutoBakUp.Controls.Add(this.xfComBoxTime);
            this.xfPanAutoBakUp.Controls.Add(this.label4);
            this.xfPanAutoBakUp.Controls.Add(this.xfBtnFolderPath);
            this.xfPanAutoBakUp.Controls.Add(this.label6);
            this.xfPanAutoBakUp.Controls.Add(this.label5);
            this.xfPanAutoBakUp.Controls.Add(this.label7);
            this.xfPanAutoBakUp.Location = new System.Drawing.Point(3, 17);
            this.xfPanAutoBakUp.Name = "xfPanAutoBakUp";
            this.xfPanAutoBakUp.Size = new System.Drawing.Size(581, 211);
            this.xfPanAutoBakUp.TabIndex = 6;
            // 
            // xfLable8
            // 
            this.xfLable8.AutoSize = true;
            this.xfLable8.ForeColor = System.Drawing.Color.Red;
            this.xfLable8.Location = new System.Drawing.Point(100, 107);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(233, 12);
            this.xfLable8.TabIndex = 15;
            this.xfLable8.Text = "备份账套是将数据备份到服务器的磁盘上。";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(251, 169);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 14;
            this.label11.Text = "服务.";
            // 
            // xfBtnSaveAutoBakUp
            // 
            this.xfBtnSaveAutoBakUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnSaveAutoBakUp.Location = new System.Drawing.Point(402, 60);
            this.xfBtnSaveAutoBakUp.Name = "xfBtnSaveAutoBakUp";
            this.xfBtnSaveAutoBakUp.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSaveAutoBakUp.TabIndex = 4;
            this.xfBtnSaveAutoBakUp.Text = "保存";
            this.xfBtnSaveAutoBakUp.UseVisualStyleBackColor = true;
            this.xfBtnSaveAutoBakUp.Click += new System.EventHandler(this.xfBtnSaveAutoBakUp_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(100, 169);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 13;
            this.label10.Text = "否则启动:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(100, 149);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(341, 12);
            this.label9.TabIndex = 12;
            this.label9.Text = "如果是默认实例，则启动SQL Server Agent (MSSQLSERVER)服务";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(96, 189);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(317, 12);
            this.label8.TabIndex = 11;
            this.label8.Text = "【服务】的位置：开始->设置->控制面板->管理工具->服务";
            // 
            // xfLable6
            // 
            this.xfLable6.AutoSize = true;
            this.xfLable6.ForeColor = System.Drawing.Color.Black;
            this.xfLable6.Location = new System.Drawing.Point(100, 127);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(293, 12);
            this.xfLable6.TabIndex = 10;
            this.xfLable6.Text = "选择自动备份数据，则需在【服务】里面手动启动服务";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // xflblSID
            // 
            this.xflblSID.AutoSize = true;
            this.xflblSID.ForeColor = System.Drawing.Color.Red;
            this.xflblSID.Location = new System.Drawing.Point(161, 168);
            this.xflblSID.Name = "xflblSID";
            this.xflblSID.Size = new System.Drawing.Size(0, 12);
            this.xflblSID.TabIndex = 9;
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.ForeColor = System.Drawing.Color.Red;
            this.xfLable7.Location = new System.Drawing.Point(39, 107);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(65, 12);
            this.xfLable7.TabIndex = 9;
            this.xfLable7.Text = "温馨提示：";
            // 
            // xfComBoxDataBase
            // 
            this.xfComBoxDataBase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfComBoxDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxDataBase.FormattingEnabled = true;
            this.xfComBoxDataBase.Location = new System.Drawing.Point(135, 37);
            this.xfComBoxDataBase.Name = "xfComBoxDataBase";
            this.xfComBoxDataBase.Size = new System.Drawing.Size(195, 20);
            this.xfComBoxDataBase.TabIndex = 8;
            // 
            // xfTxtBoxAuto
            // 
            this.xfTxtBoxAuto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAuto.Location = new System.Drawing.Point(135, 9);
            this.xfTxtBoxAuto.MaxLength = 60;
            this.xfTxtBoxAuto.Name = "xfTxtBoxAuto";
            this.xfTxtBoxAuto.ReadOnly = true;
            this.xfTxtBoxAuto.Size = new System.Drawing.Size(342, 21);
            this.xfTxtBoxAuto.TabIndex = 6;
            // 
            // xfComBoxTime
            // 
            this.xfComBoxTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxTime.FormattingEnabled = true;
            this.xfComBoxTime.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.xfComBoxTime.Location = new System.Drawing.Point(135, 65);
            this.xfComBoxTime.Name = "xfComBoxTime";
            this.xfComBoxTime.Size = new System.Drawing.Size(58, 20);
            this.xfComBoxTime.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(100, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "每天";
            // 
            // xfBtnFolderPath
            // 
            this.xfBtnFolderPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnFolderPath.Location = new System.Drawing.Point(483, 7);
            this.xfBtnFolderPath.Name = "xfBtnFolderPath";
            this.xfBtnFolderPath.Size = new System.Drawing.Size(58, 23);
            this.xfBtnFolderPath.TabIndex = 7;
            this.xfBtnFolderPath.Text = "选择...";
            this.xfBtnFolderPath.UseVisualStyleBackColor = true;
            this.xfBtnFolderPath.Click += new System.EventHandler(this.xfBtnFolderPath_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(80, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "保存路径";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(199, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "点进行数据自动备份";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(44, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "需要备份的账套";
            // 
            // xfCheBoxKey
            // 
            this.xfCheBoxKey.AutoSize = true;
            this.xfCheBoxKey.Location = new System.Drawing.Point(9, 0);
            this.xfCheBoxKey.Name = "xfCheBoxKey";
            this.xfCheBoxKey.Size = new System.Drawing.Size(72, 16);
            this.xfCheBoxKey.TabIndex = 3;
            this.xfCheBoxKey.Text = "自动备份";
            this.xfCheBoxKey.UseVisualStyleBackColor = true;
            this.xfCheBoxKey.CheckedChanged += new System.EventHandler(this.xfCheBoxKey_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.tabPage2.Controls.Add(this.xfPanel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(666, 400);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "还原账套";
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfPanel1.Controls.Add(this.xfLable10);
            this.xfPanel1.Controls.Add(this.xfLable9);
            this.xfPanel1.Controls.Add(this.xfBtnReBak);
            this.xfPanel1.Controls.Add(this.xfComBoxReStoreDataBaseName);
            this.xfPanel1.Controls.Add(this.label3);
            this.xfPanel1.Controls.Add(this.xfBtnSelPo);
            this.xfPanel1.Controls.Add(this.xfLable2);
            this.xfPanel1.Controls.Add(this.xfTxtBoxPoision);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel1.Location = new System.Drawing.Point(3, 3);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(660, 394);
            this.xfPanel1.TabIndex = 11;
            // 
            // xfLable10
            // 
            this.xfLable10.AutoSize = true;
            this.xfLable10.ForeColor = System.Drawing.Color.Red;
            this.xfLable10.Location = new System.Drawing.Point(172, 248);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(257, 12);
            this.xfLable10.TabIndex = 16;
            this.xfLable10.Text = "高版本的数据库备份文件不能还原到低版本上。";
            this.xfLable10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // xfLable9
            // 
            this.xfLable9.AutoSize = true;
            this.xfLable9.ForeColor = System.Drawing.Color.Red;
            this.xfLable9.Location = new System.Drawing.Point(103, 248);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(65, 12);
            this.xfLable9.TabIndex = 11;
            this.xfLable9.Text = "温馨提示：";
            // 
            // xfBtnReBak
            // 
            this.xfBtnReBak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnReBak.Location = new System.Drawing.Point(416, 161);
            this.xfBtnReBak.Name = "xfBtnReBak";
            this.xfBtnReBak.Size = new System.Drawing.Size(62, 23);
            this.xfBtnReBak.TabIndex = 3;
            this.xfBtnReBak.Text = "还原";
            this.xfBtnReBak.UseVisualStyleBackColor = true;
            this.xfBtnReBak.Click += new System.EventHandler(this.xfBtnReBak_Click);
            // 
            // xfComBoxReStoreDataBaseName
            // 
            this.xfComBoxReStoreDataBaseName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfComBoxReStoreDataBaseName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxReStoreDataBaseName.FormattingEnabled = true;
            this.xfComBoxReStoreDataBaseName.Location = new System.Drawing.Point(174, 162);
            this.xfComBoxReStoreDataBaseName.Name = "xfComBoxReStoreDataBaseName";
            this.xfComBoxReStoreDataBaseName.Size = new System.Drawing.Size(197, 20);
            this.xfComBoxReStoreDataBaseName.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(107, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "数据源路径";
            // 
            // xfBtnSelPo
            // 
            this.xfBtnSelPo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnSelPo.Location = new System.Drawing.Point(516, 129);
            this.xfBtnSelPo.Name = "xfBtnSelPo";
            this.xfBtnSelPo.Size = new System.Drawing.Size(62, 23);
            this.xfBtnSelPo.TabIndex = 2;
            this.xfBtnSelPo.Text = "选择...";
            this.xfBtnSelPo.UseVisualStyleBackColor = true;
            this.xfBtnSelPo.Click += new System.EventHandler(this.xfBtnSelPo_Click);
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(83, 166);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(89, 12);
            this.xfLable2.TabIndex = 9;
            this.xfLable2.Text = "需要还原的账套";
            // 
            // xfTxtBoxPoision
            // 
            this.xfTxtBoxPoision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxPoision.Location = new System.Drawing.Point(174, 131);
            this.xfTxtBoxPoision.MaxLength = 60;
            this.xfTxtBoxPoision.Name = "xfTxtBoxPoision";
            this.xfTxtBoxPoision.ReadOnly = true;
            this.xfTxtBoxPoision.Size = new System.Drawing.Size(336, 21);
            this.xfTxtBoxPoision.TabIndex = 1;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(71, 62);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(203, 12);
            this.xfLable3.TabIndex = 1;
            this.xfLable3.Text = "1.在数据初始化前，请先备份数据库.";
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.ForeColor = System.Drawing.Color.Black;
            this.xfLable4.Location = new System.Drawing.Point(71, 84);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(305, 12);
            this.xfLable4.TabIndex = 1;
            this.xfLable4.Text = "2.系统初始化后,会将用户操作产生的所有数据进行清空.";
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.ForeColor = System.Drawing.Color.Red;
            this.xfLable5.Location = new System.Drawing.Point(71, 37);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(65, 12);
            this.xfLable5.TabIndex = 1;
            this.xfLable5.Text = "温馨提示：";
            // 
            // xfBtnInitial
            // 
            this.xfBtnInitial.Location = new System.Drawing.Point(152, 125);
            this.xfBtnInitial.Name = "xfBtnInitial";
            this.xfBtnInitial.Size = new System.Drawing.Size(123, 26);
            this.xfBtnInitial.TabIndex = 0;
            this.xfBtnInitial.Text = "数据初始化";
            this.xfBtnInitial.UseVisualStyleBackColor = true;
            // 
            // xfButton1
            // 
            this.xfButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfButton1.Location = new System.Drawing.Point(358, 513);
            this.xfButton1.Name = "xfButton1";
            this.xfButton1.Size = new System.Drawing.Size(75, 23);
            this.xfButton1.TabIndex = 8;
            this.xfButton1.Text = "关闭";
            this.xfButton1.UseVisualStyleBackColor = true;
            this.xfButton1.Click += new System.EventHandler(this.xfButton1_Click);
            // 
            // Sys_BakRestoreView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.xfButton1);
            this.Controls.Add(this.xfTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sys_BakRestoreView";
            this.ShowInTaskbar = false;
            this.TabText = "备份还原账套";
            this.Text = "备份还原账套";
            this.Load += new System.EventHandler(this.FrmDatabaseBuckupRestore_Load);
            this.xfTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.xfGroBoxHandBakUp.ResumeLayout(false);
            this.xfGroBoxHandBakUp.PerformLayout();
            this.xfGroBoxAutoBakUp.ResumeLayout(false);
            this.xfGroBoxAutoBakUp.PerformLayout();
            this.xfPanAutoBakUp.ResumeLayout(false);
            this.xfPanAutoBakUp.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Shared by the manual and automatic folder pickers; each one resets its start folder
        /// before showing it.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog3;
        private MELVIMEX.UI.Win.Controls.XFTabControl xfTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroBoxAutoBakUp;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanAutoBakUp;
        /// <summary>
        /// Bound to its own DataView; its value is the database the automatic job backs up.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxDataBase;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAuto;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSaveAutoBakUp;
        /// <summary>
        /// Holds the hours "0" to "23" as strings, which are turned into the job's HHMMSS start
        /// time.
        /// </summary>
        private System.Windows.Forms.ComboBox xfComBoxTime;
        private MELVIMEX.UI.Win.Controls.XFLable label4;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnFolderPath;
        private MELVIMEX.UI.Win.Controls.XFLable label6;
        private MELVIMEX.UI.Win.Controls.XFLable label5;
        private MELVIMEX.UI.Win.Controls.XFLable label7;
        /// <summary>
        /// Its state decides whether saving creates or updates the job, or disables it.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxKey;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroBoxHandBakUp;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        /// <summary>
        /// Bound straight to the shared table, unlike the two XF combos, which get their own views.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDataBase;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnBak;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnPath;
        private MELVIMEX.UI.Win.Controls.XFLable label1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxName;
        private MELVIMEX.UI.Win.Controls.XFLable label2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPath;
        private System.Windows.Forms.TabPage tabPage2;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxReStoreDataBaseName;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnReBak;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        /// <summary>
        /// Read-only; filled by the .bak file picker or from the saved settings.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPoision;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelPo;
        private MELVIMEX.UI.Win.Controls.XFLable label3;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnInitial;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        /// <summary>
        /// Text is set in Load from the SID; its designer size is zero and AutoSize sizes it.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFLable xflblSID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable10;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
        private MELVIMEX.UI.Win.Controls.XFButton xfButton1;
    }
}
