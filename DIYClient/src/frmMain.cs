/*
 * A form that configures an account set from a DIY file. The user enters a server, loads its
 * account list into a combo, and tests a business connection. A successful test enables picking a
 * .DIY file. Submitting that file decrypts each line, checks it against SysParameter.SID, and
 * executes it as SQL. State passes through the static SysParameter fields and XMLConfigFile. The
 * buttons enforce the order: connect, then select, then submit.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using MELVIMEX.CSharp.Metadata.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace DIYClient
{
    public class frmMain : Form
    {
        /// <summary>
        /// 配置文件路径
        /// </summary>
        string path = Application.StartupPath+ "\\ConfigFile\\UserID.xml";
        private IContainer components = null;
        private Button btnTest;
        private Label lblDIY;
        private TextBox xfTxtBoxFilePath;
        private Button btnSelect;
        private Button btnOK;
        private PictureBox pictureBox1;
        private Label lblServerName;
        private Label lblAccSet;
        private TextBox txtServerName;
        private ComboBox cmbDataBase;
        private LinkLabel linkLabelCheck;
        private LinkLabel linkLabelSet;
        private SplitContainer splitContainer1;

        public frmMain()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
            this.btnTest = new Button();
            this.lblDIY = new Label();
            this.xfTxtBoxFilePath = new TextBox();
            this.btnSelect = new Button();
            this.btnOK = new Button();
            this.pictureBox1 = new PictureBox();
            this.lblServerName = new Label();
            this.lblAccSet = new Label();
            this.txtServerName = new TextBox();
            this.cmbDataBase = new ComboBox();
            this.linkLabelCheck = new LinkLabel();
            this.linkLabelSet = new LinkLabel();
            this.splitContainer1 = new SplitContainer();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTest
            // 
            this.btnTest.Location = new Point(262, 55);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new Size(74, 23);
            this.btnTest.TabIndex = 10;
            this.btnTest.Text = "连接";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new EventHandler(this.btnTest_Click);
            // 
            // lblDIY
            // 
            this.lblDIY.Location = new Point(21, 20);
            this.lblDIY.Name = "lblDIY";
            this.lblDIY.Size = new Size(220, 12);
            this.lblDIY.TabIndex = 4;
            this.lblDIY.Text = "DIY文件";
            // 
            // xfTxtBoxFilePath
            // 
            this.xfTxtBoxFilePath.BorderStyle = BorderStyle.FixedSingle;
            this.xfTxtBoxFilePath.Location = new Point(23, 35);
            this.xfTxtBoxFilePath.MaxLength = 60;
            this.xfTxtBoxFilePath.Name = "xfTxtBoxFilePath";
            this.xfTxtBoxFilePath.ReadOnly = true;
            this.xfTxtBoxFilePath.Size = new Size(263, 21);
            this.xfTxtBoxFilePath.TabIndex = 0;
            // 
            // btnSelect
            // 
            this.btnSelect.Enabled = false;
            this.btnSelect.Location = new Point(286, 34);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(50, 23);
            this.btnSelect.TabIndex = 8;
            this.btnSelect.Text = "选择...";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new Point(138, 62);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(74, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "提交";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Top;
            this.pictureBox1.Image = global::DIYClient.Properties.Resources.Login;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(358, 80);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // lblServerName
            // 
            this.lblServerName.BackColor = Color.Transparent;
            this.lblServerName.Font = new Font("宋体", 9F);
            this.lblServerName.ForeColor = Color.Black;
            this.lblServerName.Location = new Point(21, 32);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Size = new Size(47, 15);
            this.lblServerName.TabIndex = 23;
            this.lblServerName.Text = "服务器";
            this.lblServerName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblAccSet
            // 
            this.lblAccSet.BackColor = Color.Transparent;
            this.lblAccSet.Font = new Font("宋体", 9F);
            this.lblAccSet.ForeColor = Color.Black;
            this.lblAccSet.Location = new Point(21, 62);
            this.lblAccSet.Name = "lblAccSet";
            this.lblAccSet.Size = new Size(47, 15);
            this.lblAccSet.TabIndex = 17;
            this.lblAccSet.Text = "账  套";
            this.lblAccSet.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtServerName
            // 
            this.txtServerName.Location = new Point(74, 29);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new Size(170, 21);
            this.txtServerName.TabIndex = 24;
            // 
            // cmbDataBase
            // 
            this.cmbDataBase.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDataBase.Enabled = false;
            this.cmbDataBase.FormattingEnabled = true;
            this.cmbDataBase.Location = new Point(74, 58);
            this.cmbDataBase.Name = "cmbDataBase";
            this.cmbDataBase.Size = new Size(171, 20);
            this.cmbDataBase.TabIndex = 18;
            // 
            // linkLabelCheck
            // 
            this.linkLabelCheck.AutoSize = true;
            this.linkLabelCheck.LinkColor = Color.FromArgb(46, 127, 182);
            this.linkLabelCheck.Location = new Point(260, 32);
            this.linkLabelCheck.Name = "linkLabelCheck";
            this.linkLabelCheck.Size = new Size(29, 12);
            this.linkLabelCheck.TabIndex = 29;
            this.linkLabelCheck.TabStop = true;
            this.linkLabelCheck.Text = "检测";
            this.linkLabelCheck.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelCheck_LinkClicked);
            // 
            // linkLabelSet
            // 
            this.linkLabelSet.AutoSize = true;
            this.linkLabelSet.LinkColor = Color.FromArgb(46, 127, 182);
            this.linkLabelSet.Location = new Point(295, 32);
            this.linkLabelSet.Name = "linkLabelSet";
            this.linkLabelSet.Size = new Size(29, 12);
            this.linkLabelSet.TabIndex = 29;
            this.linkLabelSet.TabStop = true;
            this.linkLabelSet.Text = "设置";
            this.linkLabelSet.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelSet_LinkClicked);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 80);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.btnTest);
            this.splitContainer1.Panel1.Controls.Add(this.linkLabelSet);
            this.splitContainer1.Panel1.Controls.Add(this.txtServerName);
            this.splitContainer1.Panel1.Controls.Add(this.linkLabelCheck);
            this.splitContainer1.Panel1.Controls.Add(this.cmbDataBase);
            this.splitContainer1.Panel1.Controls.Add(this.lblServerName);
            this.splitContainer1.Panel1.Controls.Add(this.lblAccSet);
            this.splitContainer1.Panel2.Controls.Add(this.btnSelect);
            this.splitContainer1.Panel2.Controls.Add(this.lblDIY);
            this.splitContainer1.Panel2.Controls.Add(this.xfTxtBoxFilePath);
            this.splitContainer1.Panel2.Controls.Add(this.btnOK);
            this.splitContainer1.Size = new Size(358, 216);
            this.splitContainer1.SplitterDistance = 108;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 30;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(228, 244, 255);
            this.ClientSize = new Size(358, 296);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DIY配置客户端";
            this.Load += new EventHandler(this.frmSet_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        //初始化
        private void frmSet_Load(object sender, EventArgs e)
        {
            // Config is read into SysParameter before Init copies ServerName and DataBaseName into
            // the controls. SID is then added to the title and the DIY label.
            SysParameter.ApplicationPath = Application.StartupPath;
            XMLConfigFile.ReadConfigFile();
            Init();
            this.Text = this.Text+"(" + SysParameter.SID + ")";
            lblDIY.Text = SysParameter.SID + lblDIY.Text;
        }

        /// <summary>
        /// Loads the account list for the configured server. It then selects the saved account by
        /// caption text, but only when one was saved.
        /// </summary>
        public  void Init()
        {
            txtServerName.Text = SysParameter.ServerName;
            CheckDataAccount(SysParameter.ServerName);
            if (SysParameter.DataBaseName != "")
                cmbDataBase.Text = SysParameter.DataBaseName;
        }

        //方法
        private void ShowControl(bool isVisible)
        {
            // The account combo starts disabled and is enabled only once an account list has been
            // bound.
            cmbDataBase.Enabled = isVisible;
        }

        //事件
        private void linkLabelCheck_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CheckDataAccount(txtServerName.Text);
            MsgBox.ShowMsgOKInformation("检测成功！");
        }



        #region 私有方法

        /// <summary>
        /// Builds meta connection info for the server and tests it. On success it binds the account
        /// table to the combo and enables it. An empty name shows a warning. A failed test returns
        /// without a message and leaves the combo unchanged. Exceptions are shown as a message.
        /// </summary>
        private  void CheckDataAccount(string serverName)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!serverName.Equals(""))
                {
                    DALFactory.BuildDataBaseMetaConnInfo(serverName);
                    DataBaseInfo metaConninfo = new DataBaseInfo();
                    if (!metaConninfo.TestConn(serverName))
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    DataBaseAccountManager dataBaseAccMgr = new DataBaseAccountManager();
                    SysParameter.DtDataBaseAccount = dataBaseAccMgr.GetDataBaseAccount();
                    // Binding uses DataBaseName as the value, which later builds the business
                    // connection. DataBaseCaption is the text shown to the user.
                    cmbDataBase.DataSource = SysParameter.DtDataBaseAccount;
                    cmbDataBase.ValueMember = "DataBaseName";
                    cmbDataBase.DisplayMember = "DataBaseCaption";
                    ShowControl(true);
                }
                else
                    MsgBox.ShowMsgOKInformation("【服务器名】不能为空！");
                this.Cursor = Cursors.Default;
            }
            catch(Exception ex)
            {
                MsgBox.ShowMsgOKInformation("检测失败："+ex.Message);
            }
        }
        #endregion

        private void txtServerName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e == null) return;
            // Only Enter with the box focused and non-empty reloads the list, so the empty-name
            // warning is not reached from here.
            if (e.KeyCode == Keys.Return && txtServerName.Focused && txtServerName.Text != "")
            {
                CheckDataAccount(txtServerName.Text);
            }
        }

        private void linkLabelSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The settings dialog is modal. Its FormClosed handler reloads config, so edits take
            // effect as soon as it closes.
            frmSet set = new frmSet();
            set.TopMost = true;
            set.FormClosed += new FormClosedEventHandler(_frmSet_FormClosed);
            set.ShowDialog();
        }

        void _frmSet_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Re-reads config so a changed server name replaces the box text and its account list
            // is reloaded.
            XMLConfigFile.ReadConfigFile();
            txtServerName.Text = SysParameter.ServerName;
            CheckDataAccount(txtServerName.Text);
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // The business connection uses the selected value. SysParameter and the saved login
            // info store the displayed caption text. Login info is saved before the test, so it is
            // kept even if the connection fails.
            if (cmbDataBase.Text.Equals(""))
            {
                MsgBox.ShowMsgOKInformation("【数据库】不能为空！");
                return;
            }
            DALFactory.BuildDataBaseBusinessConnInfo(txtServerName.Text, cmbDataBase.SelectedValue.ToString());
            SysParameter.DataBaseName = cmbDataBase.Text;
            XMLConfigFile.SaveLoginInfo(txtServerName.Text.Trim(), SysParameter.UserID, cmbDataBase.Text);
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (TestConn())
                {
                    MessageBox.Show("连接成功！");
                    // Select is enabled only after a successful test. A failed test disables it
                    // again, so no file can be picked against a bad connection.
                    btnSelect.Enabled = true;
                }
                else
                {
                    MessageBox.Show("连接失败！");
                    btnSelect.Enabled = false;
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            } 
        }

        /// <summary>
        /// Runs a trivial query and treats any non-null result as success. An exception is shown
        /// and leaves the value null, so the method returns false.
        /// </summary>
        public bool TestConn()
        {
            Object objvalue = null;
            try
            {
                IDataAccess dataAccess = DALFactory.CreateDataAccess();
                string sqlText = string.Format("select getdate()");
                objvalue = dataAccess.GetObject(sqlText);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (objvalue != null)
                return true;
            else
                return false;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // Submit becomes available only after a file is chosen here.
            openFileDialog1.Filter = "DIY文件(*.DIY)|*.DIY";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                xfTxtBoxFilePath.Text = openFileDialog1.FileName;
                btnOK.Enabled = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
           
            try
            {
                // Checks that the path is non-empty and that the file exists. The user must then
                // confirm a backup prompt naming the account before any SQL runs.
                if (xfTxtBoxFilePath.Text.Equals(""))
                {
                    MsgBox.ShowMsgOK("DIY文件不不能为空！ ");
                    return;
                }
                if (!File.Exists(xfTxtBoxFilePath.Text))
                {
                    MsgBox.ShowMsgOK("DIY文件不存在！ ");
                    return;
                }
                if (MsgBox.ShowMsgOKCancel("请先备份账套：" + cmbDataBase.Text + "，再进行DIY配置。确定要DIY配置吗？") == DialogResult.Cancel) return;
                IDataAccess dataAccess = DALFactory.CreateDataAccess();
                bool flag = true;
                // Each UTF-8 line is decrypted and split on '|'. The first field must equal SID,
                // and the second is executed at once. For example, with SID X, the decrypted line
                // "X|delete from T" runs the delete.
                using (StreamReader sr = new StreamReader(xfTxtBoxFilePath.Text, System.Text.Encoding.UTF8))
                {
                    string str;
                    while ((str = sr.ReadLine()) != null)
                    {
                        str = EncryptDecrypt.Decrypt(str);
                        string[] s = str.Split('|');
                        // More than two fields, or a different SID, stops processing and reports
                        // failure. Statements from earlier lines have already run, and no rollback
                        // is done here.
                        if (s == null || s.Length > 2 || !s[0].ToString().Equals(SysParameter.SID))
                        {
                            flag = false;
                            MsgBox.ShowMsgOKError("DIY配置文件不正确！");
                            break;
                        }
                        dataAccess.ExecuteSql(s[1].ToString());
                    }
                    sr.Close();
                }
                if (flag)
                    MsgBox.ShowMsgOK("DIY配置成功！");
                else
                    MsgBox.ShowMsgOK("DIY配置失败！");
            }
            catch (Exception ex)
            {
                // Any exception from reading, decrypting or executing ends the run with its
                // message. No success or failure summary is shown in that case.
                MessageBox.Show("DIY配置出错：" + ex.Message);
            }
        }
      }
}
