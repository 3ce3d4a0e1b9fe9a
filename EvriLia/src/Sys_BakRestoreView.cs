/*
 * Lets the user back up a chosen data set to a .bak file, restore one from a .bak file, and set up
 * or disable a daily SQL Server Agent job that backs a data set up. The Load handler binds the
 * account table to three combos, reads the saved settings from AutoBakUpDataBase.xml into the
 * controls, and creates the MSDBOperation that every button handler then uses to run its T-SQL.
 * Each handler builds its statements as strings, passing user values through SqlText for quoted
 * literals and SqlName for identifiers. UpdateSystemSetXML writes the control values back to the
 * same file after a successful backup or restore, and again once the scheduling input passes its
 * checks. The three picker buttons open their dialog on the UI thread and hand the chosen path to
 * a read-only text box through Invoke.
 */
namespace EvriLia
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Web.Services.Protocols;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using MELVIMEX.CSharp.Metadata.Logic;
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.UI.Win.Controls;
    using MELVIMEX.SolveZa;

    /// <summary>
    /// 备份还原账套界面
    /// </summary>
    public class Sys_BakRestoreView : Form
    {
        /// <summary>
        /// Shared by both folder pickers; each one resets SelectedPath before opening it.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        private FolderBrowserDialog folderBrowserDialog2;
        private FolderBrowserDialog folderBrowserDialog3;
        private XFTabControl xfTabControl1;
        private TabPage tabPage1;
        private XFGroupBox xfGroBoxAutoBakUp;
        private XFPanel xfPanAutoBakUp;
        private XFComboBox xfComBoxDataBase;
        private XFTextBox xfTxtBoxAuto;
        private XFButton xfBtnSaveAutoBakUp;
        /// <summary>
        /// Plain combo holding the hour strings "0" to "23"; its text feeds both the settings file
        /// and the job's start time.
        /// </summary>
        private ComboBox xfComBoxTime;
        private XFLable label4;
        private XFButton xfBtnFolderPath;
        private XFLable label6;
        private XFLable label5;
        private XFLable label7;
        private XFCheckBox xfCheBoxKey;
        private XFGroupBox xfGroBoxHandBakUp;
        private XFLable xfLable1;
        /// <summary>
        /// Account choice for manual backup, bound to the account table itself rather than to a
        /// DataView.
        /// </summary>
        private ComboBox cmbDataBase;
        private XFButton xfBtnBak;
        private XFButton xfBtnPath;
        private XFLable label1;
        private XFTextBox xfTxtBoxName;
        private XFLable label2;
        private XFTextBox xfTxtBoxPath;
        private TabPage tabPage2;
        private XFComboBox xfComBoxReStoreDataBaseName;
        private XFButton xfBtnReBak;
        private XFLable xfLable2;
        private XFTextBox xfTxtBoxPoision;
        private XFButton xfBtnSelPo;
        private XFLable label3;
        private XFPanel xfPanel1;
        private XFLable xfLable3;
        private XFLable xfLable4;
        private XFLable xfLable5;
        private XFButton xfBtnInitial;
        private XFLable xfLable6;
        /// <summary>
        /// Filled in the Load handler with the agent service name built from SysParameter.SID.
        /// </summary>
        private XFLable xflblSID;
        private XFLable xfLable7;
        private Label label8;
        private Label label9;
        private Label label11;
        private Label label10;
        private XFLable xfLable8;
        private XFLable xfLable10;
        private XFLable xfLable9;
        /// <summary>
        /// Runs every statement of the form, from the backup and restore batches to the job setup;
        /// it stays null until the Load handler creates it.
        /// </summary>
        private MSDBOperation _MSDBOperation = null;
        /// <summary>
        /// Container handed to the custom controls in InitializeComponent; Dispose releases it
        /// together with those controls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化
        /// </summary>
        public Sys_BakRestoreView()
        {
            // Only builds and wires the controls; the account lists and saved settings are loaded
            // later, in the Load handler.
            InitializeComponent();
        }

        //安装目录
        private static string _FilePath = Application.StartupPath;
        /// <summary>
        /// The setter appends \ConfigFile unless the value already ends with ConfigFile. For
        /// example, C:\App becomes C:\App\ConfigFile.
        /// </summary>
        public static string FilePath
        {
            // The field starts as the bare startup path, because a field initializer bypasses the
            // setter, so it has no ConfigFile suffix until FilePath is assigned. LoadSystemSetXML
            // and UpdateSystemSetXML read the field directly and add
            // \ConfigFile\AutoBakUpDataBase.xml themselves.
            get { return _FilePath; }
            set
            {
                _FilePath = value;
                if (!_FilePath.EndsWith("ConfigFile"))
                    _FilePath += "\\ConfigFile";
            }
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles single quotes so the value can sit inside a '...' literal. For example,
            // O'Neil becomes O''Neil. Null gives an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 转换为SQL标识符
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlName(string value)
        {
            // Brackets the value as an identifier and doubles any ]. For example, a]b becomes
            // [a]]b]. Null gives [].
            return "[" + (value == null ? "" : value.Replace("]", "]]")) + "]";
        }

        /// <summary>
        /// 进入界面事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDatabaseBuckupRestore_Load(object sender, EventArgs e)
        {           
            // Starts the auto-backup panel in the ReadAble(true) state that the check box handler
            // also uses for unchecked; a saved setting that is on switches it through that
            // handler.
            xfPanAutoBakUp.ReadAble(true);           
            // Must run before LoadSystemSetXML, because the saved choices are applied through
            // SelectedValue, which can only find a row once each combo has its DataSource and
            // ValueMember.
            SetDataBaseAccount();
            LoadSystemSetXML();
            // The button handlers use _MSDBOperation without a null check, so it has to be created
            // here.
            if (_MSDBOperation==null)
                _MSDBOperation=new MSDBOperation();
            // The label shows the agent service name for a named instance, "SQLAgent$" followed by
            // the SID.
            xflblSID.Text = "SQLAgent$" + SysParameter.SID;//SYSNAME 显示SQL2000默认实例名称

        }

        /// <summary>
        /// 数据库参数至控件
        /// </summary>
        private void LoadSystemSetXML()
        {
            //加载系统参数
            XmlSerializer xmlAutoBakUpDB = new XmlSerializer(typeof(AutoBakUpDataBase));
            // A default file is written when none exists, so the Deserialize call below always has
            // input.
            if (!File.Exists(_FilePath + "\\ConfigFile\\AutoBakUpDataBase.xml"))
            {
                // StreamWriter creates or truncates the file but not its folder, so the ConfigFile
                // folder under _FilePath must already exist or the constructor throws.
                StreamWriter writer = new StreamWriter(_FilePath + "\\ConfigFile\\AutoBakUpDataBase.xml");
                xmlAutoBakUpDB.Serialize(writer, new AutoBakUpDataBase());
                writer.Close();
            }
            StreamReader reader = new StreamReader(_FilePath + "\\ConfigFile\\AutoBakUpDataBase.xml");
            // Deserialize throws InvalidOperationException when the file's XML doesn't match
            // AutoBakUpDataBase, which leaves this method before any control is filled.
            AutoBakUpDataBase dbAutoBakUpDataBaseXml = xmlAutoBakUpDB.Deserialize(reader) as AutoBakUpDataBase;
            // The reader is closed before the controls are touched, so the file is free when
            // UpdateSystemSetXML later opens the same path for writing.
            reader.Close();
            // Only non-empty values are decrypted, because a new file holds empty strings.
            if (!(QConvert.ToString(dbAutoBakUpDataBaseXml.HandBakSavePath).Equals("")))
                dbAutoBakUpDataBaseXml.HandBakSavePath = EncryptDecrypt.Decrypt(dbAutoBakUpDataBaseXml.HandBakSavePath);
            // The manual-backup folder box is read-only, so this line and the folder picker are
            // the only ways it gets its text.
            xfTxtBoxPath.Text = dbAutoBakUpDataBaseXml.HandBakSavePath;

            if (!(QConvert.ToString(dbAutoBakUpDataBaseXml.HandBakDataBaseName).Equals("")))
                dbAutoBakUpDataBaseXml.HandBakDataBaseName = EncryptDecrypt.Decrypt(dbAutoBakUpDataBaseXml.HandBakDataBaseName);
            // A combo whose choice was never saved (a new file holds none) stays on its first
            // account; a bound combo refuses a null SelectedValue.
            if (!(QConvert.ToString(dbAutoBakUpDataBaseXml.HandBakDataBaseName).Equals("")))
                cmbDataBase.SelectedValue = dbAutoBakUpDataBaseXml.HandBakDataBaseName;

            if (!(QConvert.ToString(dbAutoBakUpDataBaseXml.HandBakSaveDataBaseName).Equals("")))
                dbAutoBakUpDataBaseXml.HandBakSaveDataBaseName = EncryptDecrypt.Decrypt(dbAutoBakUpDataBaseXml.HandBakSaveDataBaseName);
            // The backup name is kept without an extension; xfBtnBak_Click appends .bak when it
            // builds the file path.
            xfTxtBoxName.Text = dbAutoBakUpDataBaseXml.HandBakSaveDataBaseName;

            if (!(QConvert.ToString(dbAutoBakUpDataBaseXml.IsAutoBak).Equals("")))
                dbAutoBakUpDataBaseXml.IsAutoBak = dbAutoBakUpDataBaseXml.IsAutoBak;
            // Only the value 1 checks the box; any other value leaves it unchecked.
            if (dbAutoBakUpDataBaseXml.IsAutoBak == 1)
            {
                // Setting Checked to true raises CheckedChanged, which puts the inner panel into
                // ReadAble(false); the next line then calls ReadAble(false) on the group box
                // around it.
                xfCheBoxKey.Checked = true;
                xfGroBoxAutoBakUp.ReadAble(false);
            }
            else
                xfCheBoxKey.Checked = false;

            if (!(QConvert.ToString(dbAutoBakUpDataBaseXml.AutoBakDataBaseName).Equals("")))
                dbAutoBakUpDataBaseXml.AutoBakDataBaseName = EncryptDecrypt.Decrypt(dbAutoBakUpDataBaseXml.AutoBakDataBaseName);
            xfTxtBoxAuto.Text = dbAutoBakUpDataBaseXml.AutoBakDataBaseName;

            if (!(QConvert.ToString(dbAutoBakUpDataBaseXml.AutoBakSavePath).Equals("")))
                dbAutoBakUpDataBaseXml.AutoBakSavePath = EncryptDecrypt.Decrypt(dbAutoBakUpDataBaseXml.AutoBakSavePath);
            // AutoBakSavePath holds the selected data set and AutoBakDataBaseName holds the folder
            // text. UpdateSystemSetXML writes them the same way, so load and save must be changed
            // together.
            if (!(QConvert.ToString(dbAutoBakUpDataBaseXml.AutoBakSavePath).Equals("")))
                xfComBoxDataBase.SelectedValue = dbAutoBakUpDataBaseXml.AutoBakSavePath;

            if (!(QConvert.ToString(dbAutoBakUpDataBaseXml.DayTime).Equals("")))
                dbAutoBakUpDataBaseXml.DayTime = dbAutoBakUpDataBaseXml.DayTime;
            // DayTime is an int, so hour 7 is shown as "7", the same form as the combo's items "0"
            // to "23".
            xfComBoxTime.Text = dbAutoBakUpDataBaseXml.DayTime.ToString();

            if (!(QConvert.ToString(dbAutoBakUpDataBaseXml.ReStoreSourePath).Equals("")))
                dbAutoBakUpDataBaseXml.ReStoreSourePath = EncryptDecrypt.Decrypt(dbAutoBakUpDataBaseXml.ReStoreSourePath);
            // The restore source path goes into its read-only box, which the .bak picker otherwise
            // fills.
            xfTxtBoxPoision.Text = dbAutoBakUpDataBaseXml.ReStoreSourePath;

            if (!(QConvert.ToString(dbAutoBakUpDataBaseXml.ReStoreDataBaseName).Equals("")))
                dbAutoBakUpDataBaseXml.ReStoreDataBaseName = EncryptDecrypt.Decrypt(dbAutoBakUpDataBaseXml.ReStoreDataBaseName);
            if (!(QConvert.ToString(dbAutoBakUpDataBaseXml.ReStoreDataBaseName).Equals("")))
                xfComBoxReStoreDataBaseName.SelectedValue = dbAutoBakUpDataBaseXml.ReStoreDataBaseName;



        }

        /// <summary>
        /// 设置自动备份和还原数据库至系统参数
        /// </summary>
        private void UpdateSystemSetXML()
        {
            // Every field is rebuilt from the controls and the whole file is overwritten. Text
            // values are trimmed and then encrypted, even when empty.
            AutoBakUpDataBase dbAutoBakUpDataBase = new AutoBakUpDataBase();

            dbAutoBakUpDataBase.HandBakSavePath = EncryptDecrypt.Encrypt(xfTxtBoxPath.Text.Trim());
            // Saves the selected DataBaseName value, not the caption shown, so LoadSystemSetXML
            // can put it back through SelectedValue.
            dbAutoBakUpDataBase.HandBakDataBaseName = EncryptDecrypt.Encrypt(QConvert.ToString(cmbDataBase.SelectedValue));
            dbAutoBakUpDataBase.HandBakSaveDataBaseName = EncryptDecrypt.Encrypt(xfTxtBoxName.Text.Trim());
            if (xfCheBoxKey.Checked)
                dbAutoBakUpDataBase.IsAutoBak = 1;
            else
                dbAutoBakUpDataBase.IsAutoBak = 0;
            dbAutoBakUpDataBase.AutoBakDataBaseName = EncryptDecrypt.Encrypt(xfTxtBoxAuto.Text.Trim());
            dbAutoBakUpDataBase.AutoBakSavePath = EncryptDecrypt.Encrypt(QConvert.ToString(xfComBoxDataBase.SelectedValue));
            // The hour list holds 0 to 23.
            dbAutoBakUpDataBase.DayTime = QConvert.ToInt32(xfComBoxTime.Text.Trim());
            dbAutoBakUpDataBase.ReStoreSourePath = EncryptDecrypt.Encrypt(xfTxtBoxPoision.Text.Trim());
            dbAutoBakUpDataBase.ReStoreDataBaseName = EncryptDecrypt.Encrypt(QConvert.ToString(xfComBoxReStoreDataBaseName.SelectedValue));
            XmlSerializer xmlAutoBakUpDBSave = new XmlSerializer(typeof(AutoBakUpDataBase));
            // Opening the writer truncates the old file and Close flushes the new content, which
            // LoadSystemSetXML reads on the next Load.
            StreamWriter sw = new StreamWriter(_FilePath + "\\ConfigFile\\AutoBakUpDataBase.xml");
            xmlAutoBakUpDBSave.Serialize(sw, dbAutoBakUpDataBase);
            sw.Close();
        }

        /// <summary>
        /// 设置账套名称
        /// </summary>
        private void SetDataBaseAccount()
        {
            DataBaseAccountManager dataBaseAccountDBL = new DataBaseAccountManager();
            // The table is kept in SysParameter.DtDataBaseAccount, where xfBtnReBak_Click later
            // looks up the restore target by its caption.
            SysParameter.DtDataBaseAccount = dataBaseAccountDBL.GetDataBaseAccount();
            // This combo binds to the table itself and the other two to their own DataView, so
            // each has a separate binding position; one shared source would make a choice in one
            // combo move the others.
            cmbDataBase.DataSource = SysParameter.DtDataBaseAccount;
            // ValueMember DataBaseName is what SelectedValue returns and what the SQL statements
            // use; DisplayMember DataBaseCaption is only the text the user sees.
            cmbDataBase.ValueMember = "DataBaseName";
            cmbDataBase.DisplayMember = "DataBaseCaption";

            xfComBoxDataBase.DataSource = new DataView(SysParameter.DtDataBaseAccount);
            xfComBoxDataBase.ValueMember = "DataBaseName";
            xfComBoxDataBase.DisplayMember = "DataBaseCaption";

            xfComBoxReStoreDataBaseName.DataSource = new DataView(SysParameter.DtDataBaseAccount);
            xfComBoxReStoreDataBaseName.ValueMember = "DataBaseName";
            xfComBoxReStoreDataBaseName.DisplayMember = "DataBaseCaption";
        }

        /// <summary>
        /// 手动备份中选择存储路径按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnPath_Click(object sender, EventArgs e)
        {
            SelectPath(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        /// <summary>
        /// 选择路径
        /// </summary>
        private void SelectPath()
        {
            // Each opening starts at the DataBaseBackup folder under the startup path rather than
            // at the last choice.
            folderBrowserDialog1.SelectedPath = Application.StartupPath + "\\DataBaseBackup";
            // Cancelling the dialog leaves the text box as it was.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                SelectPahtDelegate selectPahtDelegate = new SelectPahtDelegate(SelectPathDelegate);
                // The chosen path goes back through Invoke, because the text box belongs to the UI
                // thread. Invoke needs a created handle, so nothing is set once the form's handle
                // is gone. Invoke blocks until the UI thread has run the delegate.
                if (IsHandleCreated)
                    Invoke(selectPahtDelegate, new object[] { folderBrowserDialog1.SelectedPath });//同步执行，会等会
            }
        }

        /// <summary>
        /// 选择路径代理
        /// </summary>
        /// <param name="path"></param>
        private void SelectPathDelegate(string path)
        {
            xfTxtBoxPath.Text = path;
        }

        /// <summary>
        /// 手动备份中选择备份按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnBak_Click(object sender, EventArgs e)
        {  //控件非空
            // Whitespace-only path or name counts as empty.
            if (xfTxtBoxPath.Text.Trim() != "" && xfTxtBoxName.Text.Trim() != "")
            {
                try
                {
                    // The question shows the combo's caption text, while the statement below uses
                    // its DataBaseName value.
                    if (MessageBox.Show("确认要进行备份【" + cmbDataBase.Text + "】的数据吗？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The backup is refused when a file of this name already exists.
                        string backFile = xfTxtBoxPath.Text.Trim() + "\\" + xfTxtBoxName.Text.Trim() + ".bak";
                        //判断备份文件是否存在,存在则提示重新命名
                        if (File.Exists(backFile))
                        {
                            MessageBox.Show("备份文件已经存在，请重新命名！", "提示", MessageBoxButtons.OK);
                            return;
                        }

                        // The wait cursor is reset both after success and in the catch block.
                        Cursor = Cursors.WaitCursor;
                        string strBakUp = "backup database " + SqlName(QConvert.ToString(cmbDataBase.SelectedValue)) + " to disk='" + SqlText(xfTxtBoxPath.Text.Trim()) + "\\" + SqlText(xfTxtBoxName.Text.Trim()) + ".bak'";
                        // For folder C:\Bak and name A this runs: backup database [db] to
                        // disk='C:\Bak\A.bak'.
                        _MSDBOperation.Execute("backup database " + SqlName(QConvert.ToString(cmbDataBase.SelectedValue)) + " to disk='" + SqlText(xfTxtBoxPath.Text.Trim()) + "\\" + SqlText(xfTxtBoxName.Text.Trim()) + ".bak'");


                        Cursor = Cursors.Default;
                        MessageBox.Show("账套备份成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Settings are saved only after the backup statement returns without an
                        // exception.
                        UpdateSystemSetXML();
                    }
                }
                catch (Exception eva)
                {
                    Cursor = Cursors.Default;
                    // Errors from the backup statement and from UpdateSystemSetXML both land here,
                    // so a settings write error shows this message after the success message.
                    MessageBox.Show("账套备份失败." + eva.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Reached when the trimmed folder or name is empty; no statement runs.
                MessageBox.Show("请确认路径和名称填写完整！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        #region 自动保存路径

        private void xfBtnFolderPath_Click(object sender, EventArgs e)
        {
            SelectFolderPath(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        /// <summary>
        /// 选择路径
        /// </summary>
        private void SelectFolderPath()
        {
            // Uses the same folderBrowserDialog1 as SelectPath, and also starts from
            // DataBaseBackup each time.
            folderBrowserDialog1.SelectedPath = Application.StartupPath + "\\DataBaseBackup";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // The same delegate type as in SelectPath, here pointed at FolderPathDelegate so
                // the result lands in the auto-backup folder box.
                SelectPahtDelegate selectPahtDelegate = new SelectPahtDelegate(FolderPathDelegate);
                if (IsHandleCreated)
                    Invoke(selectPahtDelegate, new object[] { folderBrowserDialog1.SelectedPath });//同步执行，会等会

            }
        }


        /// <summary>
        /// 选择路径代理
        /// </summary>
        /// <param name="path"></param>
        private void FolderPathDelegate(string path) {
            // That box is read-only; its text is saved as AutoBakDataBaseName and becomes the
            // job's backup folder.
            xfTxtBoxAuto.Text = path;
        }

        #endregion


        #region 设置自动备份账套

        private void xfBtnSaveAutoBakUp_Click(object sender, EventArgs e) {
            // All validation, saving and job setup happen in SetAutoBakUpDataBase.
            SetAutoBakUpDataBase();
        }

        #region 验证输入参数

        /// <summary>
        /// 验证输入参数合法性
        /// </summary>
        /// <returns></returns>
        private bool JugeArgsSet() {
            // The checks stop at the first failure with a message, in this order: data set,
            // folder, hour, then the server check.
            bool isExec = true;

            // On this DropDownList combo the text is empty only when no account is selected, for
            // example when the account table has no rows.
            if (xfComBoxDataBase.Text == "" || xfComBoxDataBase.Text.Length == 0) {
                MessageBox.Show("【源账套名称】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isExec = false;
                return isExec;
            }
            // The folder box is read-only, so it is empty until a folder is picked or loaded from
            // the settings.
            if (xfTxtBoxAuto.Text == "" || xfTxtBoxAuto.Text.Length == 0) {
                MessageBox.Show("【自动保存路径】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isExec = false;
                return isExec;
            }
            if (xfComBoxTime.Text == "" || xfComBoxTime.Text.Length == 0) {
                MessageBox.Show("【自动备份时间点】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isExec = false;
                return isExec;
            }
            // A null or empty scalar means master..sysdatabases has no row with this name.
            string SqlIsExist = string.Format("select 1 from master..sysdatabases where name='{0}'", SqlText(QConvert.ToString(xfComBoxDataBase.SelectedValue)));
            // The scalar comes back as text; a value of 1 means the server the connection points
            // at has a database with this name.
            string isExistDB = _MSDBOperation.GetScalar(SqlIsExist);
            if (isExistDB == null || isExistDB.Length <= 0) {
                MessageBox.Show("系统中不存在当前处理的账套。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isExec = false;
                return isExec;
            }

            return isExec;

        }

        /// <summary>
        /// 验证是否存在自动备份
        /// </summary>
        /// <returns></returns>
        private bool JugeIsExistAutoBakUp() {

            // An empty data set name counts as no job.
            string DBName = QConvert.ToString(xfComBoxDataBase.SelectedValue);
            if (DBName != null && DBName.Length > 0) {
                // Jobs are named "<data set>_bakdata". The create, update and disable statements
                // below use the same pattern, so they must change together.
                string SqlIsExist = string.Format("select job_id from sysjobs where name = '{0}_bakdata'", SqlText(DBName));
                // The job_id comes back as text; no row gives null or an empty string, and both
                // count as no job.
                string isExistAutoBak = _MSDBOperation.GetScalar(SqlIsExist);
                if (isExistAutoBak == null || isExistAutoBak.Length <= 0)
                    return false;
                else
                    return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// 设置自动备份数据库
        /// </summary>
        private void SetAutoBakUpDataBase() {

            // Any exception from validation, the settings write or the job statements lands in the
            // catch below and is shown only as its message.
            try {
                // JugeArgsSet shows its own warning, so a false result just returns without
                // saving.
                bool isExec = JugeArgsSet();
                if (!isExec)
                    return;
                string strTime = xfComBoxTime.Text;
                string strPath = xfTxtBoxAuto.Text;
                // JugeArgsSet has already rejected an empty selection, so SelectedValue holds a
                // row's DataBaseName here.
                string strSelDataBase = xfComBoxDataBase.SelectedValue.ToString();
                string bak = ".bak";
                UpdateSystemSetXML();
                // The agent wants the start time as HHMMSS. For example, hour "7" becomes "070000"
                // and "13" becomes "130000".
                if (strTime.Length == 1)
                    strTime = "0" + strTime + "0000";
                else
                    strTime = strTime + "0000";
                // The folder must end in a backslash, because the procedure joins path and name
                // with no separator.
                if (!strPath.EndsWith("\\"))
                    strPath += "\\";
                string Sql = string.Empty;
                // The settings file has already been written above, so it keeps the new values
                // even when this question is answered No.
                if (MessageBox.Show("确认要进行自动备份数据的设置吗？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    // Checked creates or updates the job; unchecked only disables it.
                    if (xfCheBoxKey.Checked) {
                        // Picks the create or update branch by looking up a job named "<data
                        // set>_bakdata".
                        bool IsAutoBak = JugeIsExistAutoBakUp();
                        if (!IsAutoBak) {
                            // The job must exist before the schedule and step calls, because they
                            // find it by name. sp_add_jobserver attaches it to the local server so
                            // the agent will run it.
                            Sql = string.Format("use msdb EXEC sp_add_job @job_name = '{0}_bakdata', @enabled = 1, @description = '每日{1}备份账套', @start_step_id = 1, @owner_login_name = 'sa' exec sp_add_jobserver @job_name = '{0}_bakdata' ", SqlText(strSelDataBase), strTime);
                            // Each Execute is its own batch, so an exception stops the sequence
                            // and leaves the statements already run in place. The job description
                            // is built from the same HHMMSS text as the schedule.
                            if (Sql != null && Sql.ToString().Length > 0)
                                _MSDBOperation.Execute(Sql.ToString());
                            // freq_type 4 with freq_interval 1 means every day, at
                            // @active_start_time.
                            Sql = string.Format("use msdb EXEC sp_add_jobschedule @job_name = '{0}_bakdata', @name = 'BakData{0}', @freq_type = 4, @freq_interval = 1, @active_start_time = {1}", SqlText(strSelDataBase), strTime);
                            if (Sql != null && Sql.ToString().Length > 0)
                                _MSDBOperation.Execute(Sql.ToString());
                            // The job step runs EXEC BakUpDataBase with both arguments in double
                            // quotes, since the whole command already sits inside a single-quoted
                            // literal. For D:\Bak\ and Acc the step command reads EXEC
                            // BakUpDataBase "D:\Bak\","Acc". The step runs in msdb.
                            Sql = string.Format("use msdb EXEC sp_add_jobstep @job_name = '{0}_bakdata', @step_name = 'bakdata', @subsystem = 'TSQL', @command = 'EXEC BakUpDataBase {1}{2}{3},{4}{0}{5}', @database_name='msdb' ", SqlText(strSelDataBase), "\"", SqlText(strPath), "\"", "\"", "\"");
                            if (Sql != null && Sql.ToString().Length > 0)
                                _MSDBOperation.Execute(Sql.ToString());

                            // BakUpDataBase is dropped and created again on every save, so its
                            // body always matches the text below.
                            Sql = string.Format("IF EXISTS (SELECT * FROM  dbo.sysobjects WHERE id = OBJECT_ID(N'[dbo].[BakUpDataBase]') ) Drop Proc BakUpDataBase");
                            if (Sql != null && Sql.ToString().Length > 0)
                                _MSDBOperation.Execute(Sql.ToString());
                            // The file name is path + data set name +
                            // convert(char(10),getdate(),112) + '.bak'. Style 112 gives the date
                            // as yyyymmdd. NOINIT appends a new backup set to an existing file
                            // instead of overwriting it.
                            Sql = string.Format("Create Proc BakUpDataBase @path varchar(1000),  @dataName varchar(100)  As declare @filename nvarchar(1000)  set @filename= @path + @dataName + convert(char(10),getdate(),112)+Convert(nvarchar,'.bak') BACKUP DATABASE @dataName TO DISK = @filename WITH NOINIT , NOUNLOAD , NAME = N'acctset 备份', NOSKIP , STATS = 10, NOFORMAT ");
                            // For D:\Bak\ and Acc the file is D:\Bak\Acc followed by the day's
                            // eight digits and .bak, so each day gets its own file and several
                            // runs on one day share it.
                            if (Sql != null && Sql.ToString().Length > 0)
                                _MSDBOperation.Execute(Sql.ToString());

                        }
                        else {
                            // An existing job is enabled again and gets its start time and its
                            // step command updated.
                            Sql = string.Format("use msdb EXEC sp_update_job @job_name = '{0}_bakdata', @enabled = 1 ", SqlText(strSelDataBase));
                            if (Sql != null && Sql.ToString().Length > 0)
                                _MSDBOperation.Execute(Sql.ToString());
                            // The schedule is found by the job name and by the name BakData<data
                            // set> given at creation; only the start time changes, and the daily
                            // frequency stays.
                            Sql = string.Format("use msdb EXEC sp_update_jobschedule @job_name = '{0}_bakdata', @name = 'BakData{0}', @active_start_time = {1} ", SqlText(strSelDataBase), strTime);
                            if (Sql != null && Sql.ToString().Length > 0)
                                _MSDBOperation.Execute(Sql.ToString());
                            // Step 1 is the only step the create branch adds; its command is
                            // rebuilt with the current folder in the same double-quoted form.
                            Sql = string.Format("USE msdb EXEC sp_update_jobstep @job_name = '{0}_bakdata', @step_id = 1, @step_name = 'bakdata', @subsystem = 'TSQL', @command = 'EXEC BakUpDataBase {1}{2}{3},{4}{0}{5}', @database_name='msdb' ", SqlText(strSelDataBase), "\"", SqlText(strPath), "\"", "\"", "\"");
                            if (Sql != null && Sql.ToString().Length > 0)
                                _MSDBOperation.Execute(Sql.ToString());
                            // The procedure is dropped and created again here with the same body
                            // as in the create branch.
                            Sql = string.Format("IF EXISTS (SELECT * FROM  dbo.sysobjects WHERE id = OBJECT_ID(N'[dbo].[BakUpDataBase]') )  Drop Proc BakUpDataBase ");
                            if (Sql != null && Sql.ToString().Length > 0)
                                _MSDBOperation.Execute(Sql.ToString());
                            Sql = string.Format("Create Proc BakUpDataBase @path varchar(1000),  @dataName varchar(100)  As declare @filename nvarchar(1000)  set @filename= @path + @dataName + convert(char(10),getdate(),112) +Convert(nvarchar,'.bak') BACKUP DATABASE @dataName TO DISK = @filename WITH NOINIT , NOUNLOAD , NAME = N'acctset 备份', NOSKIP , STATS = 10, NOFORMAT ");
                            if (Sql != null && Sql.ToString().Length > 0)
                                _MSDBOperation.Execute(Sql.ToString());
                        }
                    }
                    else {
                        // Unchecking only disables the job and never deletes it, so a later save
                        // with the box checked takes the update branch.
                        Sql = string.Format("use msdb EXEC sp_update_job @job_name = '{0}_bakdata', @enabled = 0 ", SqlText(strSelDataBase));
                        if (Sql != null && Sql.ToString().Length > 0)
                            _MSDBOperation.Execute(Sql.ToString());
                    }
                    // Shown after create, update or disable alike; answering No skips it and runs
                    // no job statement.
                    MsgBox.ShowMsgOKInformation("设置自动备份账套成功!");
                }
            }
            catch (Exception eva) {
                // Only the exception message is shown; this method never changes the cursor.
                MessageBox.Show(eva.Message);
            }
        }
        #endregion


        #region 选择数据源路径

        private void xfBtnSelPo_Click(object sender, EventArgs e)
        {
            SelectSelPo(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        private void SelectSelPo()
        {
            // A new dialog is made on each click; its filter lists only .bak files, and
            // xfBtnReBak_Click checks the extension again.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "数据库文件(*.bak)|*.bak";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The same delegate type, pointed at SelPoDelegate so the chosen file lands in the
                // restore path box.
                SelectPahtDelegate selectPahtDelegate = new SelectPahtDelegate(SelPoDelegate);
                if (IsHandleCreated)
                    Invoke(selectPahtDelegate, new object[] { openFileDialog.FileName });//同步执行，会等会
            }
        }
        private void SelPoDelegate(string path)
        {
            // The restore path box is read-only, so only this picker and the saved settings fill
            // it.
            xfTxtBoxPoision.Text = path;
        }
        #endregion

        private void xfBtnReBak_Click(object sender, EventArgs e)
        {
            //不能为空
            if (xfTxtBoxPoision.Text.Trim() == "")
            {
                MessageBox.Show("【数据源路径】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The comparison ignores case, so ".BAK" is accepted.
                string extensionName = Path.GetExtension(xfTxtBoxPoision.Text.Trim());
                //扩展名不是.bak文件
                if (!extensionName.ToLower().Equals(".bak"))
                {
                    MessageBox.Show("此文件不是账套备份文件(.bak文件),请选择账套备份文件。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The account row is looked up by its caption, which is the combo's display
                    // text. DataTable.Select also uses '...' literals with doubled quotes, so
                    // SqlText is reused here. Only the first match is used.
                    DataRow[] rows = SysParameter.DtDataBaseAccount.Select(string.Format("DataBaseCaption='{0}'", SqlText(xfComBoxReStoreDataBaseName.Text)));
                    // A caption that is not in the account table shows a message, and nothing
                    // runs.
                    if (rows.Length <= 0)
                    {
                        MessageBox.Show("系统不存在此账套,不能进行还原！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        if (MessageBox.Show("还原账套后原来的数据将被覆盖，请小心操作，确认要进行还原吗？", "提示"
                            , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Every session connected to the target data set is killed first,
                            // because RESTORE DATABASE needs exclusive use of it. The batch starts
                            // with USE master so that this connection is not one of those
                            // sessions. The cursor turns each spid into a "Kill n" string and runs
                            // it with EXEC.
                            string sql = "USE master DECLARE tb CURSOR LOCAL FOR SELECT 'Kill '+  CAST(Spid AS VARCHAR) FROM master.dbo.sysprocesses";
                            sql += string.Format(" WHERE dbid=DB_ID('{0}') DECLARE @s nvarchar(1000) OPEN tb FETCH tb INTO @s", SqlText(QConvert.ToString(rows[0][0])));
                            // The loop fetches one "Kill n" string at a time into @s and executes
                            // it until @@FETCH_STATUS is no longer 0, then closes and frees the
                            // local cursor.
                            sql += " WHILE @@FETCH_STATUS = 0 BEGIN EXEC (@s) FETCH tb INTO @s END CLOSE tb DEALLOCATE tb";
                            // The kills and the restore go to the server as one batch. The target
                            // name is the first column of the matched account row, not the caption
                            // the user picked.
                            sql += string.Format("  RESTORE DATABASE {0} FROM disk='{1}'", SqlName(QConvert.ToString(rows[0][0])), SqlText(xfTxtBoxPoision.Text.Trim()));

                            try
                            {
                                Cursor = Cursors.WaitCursor;
                                // One Execute sends the whole batch, so an error from a kill or
                                // from the restore reaches the catch below.
                                _MSDBOperation.Execute(sql);//----------------还原的sql-----------------                                
                                // Settings are saved only after the restore batch returns without
                                // an exception.
                                UpdateSystemSetXML();
                                Cursor = Cursors.Default;
                                MessageBox.Show("账套还原成功,系统将会重新启动！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // The data set has been replaced underneath the running program,
                                // so the application exits and starts again.
                                Application.Exit();
                                Application.Restart();
                            }
                            catch (Exception eva)
                            {
                                // On failure the message appears while the wait cursor is still
                                // set, and the settings file is left unchanged.
                                MessageBox.Show(eva.Message);
                                Cursor = Cursors.Default;
                            }
                        }
                    }
                }
            }
        }

        private void xfCheBoxKey_CheckedChanged(object sender, EventArgs e)
        {
            // Checked calls ReadAble(false) and unchecked calls ReadAble(true), the same state
            // Load starts from.
            if (xfCheBoxKey.Checked)
                xfPanAutoBakUp.ReadAble(false);
            else
                xfPanAutoBakUp.ReadAble(true);
        }
        /// <summary>
        /// components holds the custom controls created with it in InitializeComponent;
        /// base.Dispose releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the first tab holds the manual backup group and the auto backup
        /// group, whose panel carries the folder, data set and hour inputs; the second tab holds
        /// the restore panel. It wires six Click handlers, the check box's CheckedChanged and the
        /// form's Load, and fills the hour combo with "0" to "23". The three path boxes are
        /// read-only, so only the pickers and the saved settings set their text.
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
            this.xfTabControl1.Controls.Add(this.tabPage1);
            this.xfTabControl1.Controls.Add(this.tabPage2);
            this.xfTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xfTabControl1.Name = "xfTabControl1";
            this.xfTabControl1.SelectedIndex = 0;
            this.xfTabControl1.Size = new System.Drawing.Size(742, 431);
            this.xfTabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage1.Controls.Add(this.xfGroBoxHandBakUp);
            this.tabPage1.Controls.Add(this.xfGroBoxAutoBakUp);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(734, 406);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "备份账套";
            // 
            // xfGroBoxHandBakUp
            // 
            this.xfGroBoxHandBakUp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfGroBoxHandBakUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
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
            this.xfGroBoxHandBakUp.Size = new System.Drawing.Size(658, 135);
            this.xfGroBoxHandBakUp.TabIndex = 3;
            this.xfGroBoxHandBakUp.TabStop = false;
            this.xfGroBoxHandBakUp.Tag = "";
            this.xfGroBoxHandBakUp.Text = "手动备份账套";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(49, 66);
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
            this.cmbDataBase.Location = new System.Drawing.Point(141, 62);
            this.cmbDataBase.Name = "cmbDataBase";
            this.cmbDataBase.Size = new System.Drawing.Size(265, 20);
            this.cmbDataBase.TabIndex = 6;
            // 
            // xfBtnBak
            // 
            this.xfBtnBak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnBak.Location = new System.Drawing.Point(540, 87);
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
            this.xfBtnPath.Location = new System.Drawing.Point(557, 35);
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
            this.label1.Location = new System.Drawing.Point(85, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "保存路径";
            // 
            // xfTxtBoxName
            // 
            this.xfTxtBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxName.Location = new System.Drawing.Point(141, 89);
            this.xfTxtBoxName.MaxLength = 60;
            this.xfTxtBoxName.Name = "xfTxtBoxName";
            this.xfTxtBoxName.Size = new System.Drawing.Size(265, 21);
            this.xfTxtBoxName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(81, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "备份名称";
            // 
            // xfTxtBoxPath
            // 
            this.xfTxtBoxPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxPath.Location = new System.Drawing.Point(141, 35);
            this.xfTxtBoxPath.MaxLength = 60;
            this.xfTxtBoxPath.Name = "xfTxtBoxPath";
            this.xfTxtBoxPath.ReadOnly = true;
            this.xfTxtBoxPath.Size = new System.Drawing.Size(410, 21);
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
            this.xfGroBoxAutoBakUp.Size = new System.Drawing.Size(655, 231);
            this.xfGroBoxAutoBakUp.TabIndex = 4;
            this.xfGroBoxAutoBakUp.TabStop = false;
            // 
            // xfPanAutoBakUp
            // 
            this.xfPanAutoBakUp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfPanAutoBakUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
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
            this.xfPanAutoBakUp.Size = new System.Drawing.Size(649, 211);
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
            this.xfBtnSaveAutoBakUp.Location = new System.Drawing.Point(535, 59);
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
            this.xfComBoxDataBase.Size = new System.Drawing.Size(263, 20);
            this.xfComBoxDataBase.TabIndex = 8;
            // 
            // xfTxtBoxAuto
            // 
            this.xfTxtBoxAuto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAuto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxAuto.Location = new System.Drawing.Point(135, 9);
            this.xfTxtBoxAuto.MaxLength = 60;
            this.xfTxtBoxAuto.Name = "xfTxtBoxAuto";
            this.xfTxtBoxAuto.ReadOnly = true;
            this.xfTxtBoxAuto.Size = new System.Drawing.Size(410, 21);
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
            this.xfBtnFolderPath.Location = new System.Drawing.Point(551, 7);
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
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage2.Controls.Add(this.xfPanel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(734, 406);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "还原账套";
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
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
            this.xfPanel1.Size = new System.Drawing.Size(728, 400);
            this.xfPanel1.TabIndex = 11;
            // 
            // xfLable10
            // 
            this.xfLable10.AutoSize = true;
            this.xfLable10.ForeColor = System.Drawing.Color.Red;
            this.xfLable10.Location = new System.Drawing.Point(181, 211);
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
            this.xfLable9.Location = new System.Drawing.Point(119, 211);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(65, 12);
            this.xfLable9.TabIndex = 11;
            this.xfLable9.Text = "温馨提示：";
            // 
            // xfBtnReBak
            // 
            this.xfBtnReBak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnReBak.Location = new System.Drawing.Point(555, 162);
            this.xfBtnReBak.Name = "xfBtnReBak";
            this.xfBtnReBak.Size = new System.Drawing.Size(75, 23);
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
            this.xfComBoxReStoreDataBaseName.Location = new System.Drawing.Point(190, 162);
            this.xfComBoxReStoreDataBaseName.Name = "xfComBoxReStoreDataBaseName";
            this.xfComBoxReStoreDataBaseName.Size = new System.Drawing.Size(265, 20);
            this.xfComBoxReStoreDataBaseName.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(123, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "数据源路径";
            // 
            // xfBtnSelPo
            // 
            this.xfBtnSelPo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnSelPo.Location = new System.Drawing.Point(568, 131);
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
            this.xfLable2.Location = new System.Drawing.Point(99, 166);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(89, 12);
            this.xfLable2.TabIndex = 9;
            this.xfLable2.Text = "需要还原的账套";
            // 
            // xfTxtBoxPoision
            // 
            this.xfTxtBoxPoision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxPoision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxPoision.Location = new System.Drawing.Point(190, 131);
            this.xfTxtBoxPoision.MaxLength = 60;
            this.xfTxtBoxPoision.Name = "xfTxtBoxPoision";
            this.xfTxtBoxPoision.ReadOnly = true;
            this.xfTxtBoxPoision.Size = new System.Drawing.Size(372, 21);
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
            // Sys_BakRestoreView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 431);
            this.Controls.Add(this.xfTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sys_BakRestoreView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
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
    }
}
