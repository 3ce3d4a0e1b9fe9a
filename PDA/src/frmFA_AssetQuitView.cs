/*
 * Lets a handheld user pick or create an asset quit bill, then closes with DialogResult.OK after
 * setting InBillID and BillID. The sync tab (Tag "0") downloads bills from the server through
 * PDAUpDown, stores them locally through FA_AssetQuit, lists them in a grid and deletes them. The
 * create tab (Tag "1") writes a new bill locally and, in wireless mode, also creates it on the
 * server. SysParameter settings read in the constructor decide which tabs exist. In wireless mode,
 * creating needs the bill id that the tab-switch handler fetches first, and Init must run before
 * the grid is used.
 */
#region
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
#endregion

namespace PDA
{
    /// <summary>
    /// 资产退出单
    /// </summary>
    public class frmFA_AssetQuitView : frmBaseFormView
    {
        #region DataDesign
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage 创建资产退出单;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAssetQuitID;
        private System.Windows.Forms.Button btnInAssetExitID;
        private System.Windows.Forms.TextBox txtBoxTagInAssetExitID;
        private System.Windows.Forms.TabPage 同步资产退出单;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnDeleteAssetQuit;
        private System.Windows.Forms.TextBox txtBoxAssetQuitID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnDownLoadAssetQuit;
        private System.Windows.Forms.DataGrid dgFA_AssetQuit;
        private System.Windows.Forms.Panel panelButton;
        public System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnDeleteAllAssetQuit;
        private System.Windows.Forms.Label lblInfoAssetQuit;
        private System.Windows.Forms.TextBox txtBoxResidualsValue;
        private System.Windows.Forms.Label label2;
        DataTable dtCG_PurchaseOrder = new DataTable();
        /// <summary>
        /// Replaced by a fresh table on every LoadDataAssetQuit call; the grid and both delete
        /// handlers read whichever table is current.
        /// </summary>
        DataTable dtFA_AssetQuit = new DataTable();
        #endregion
        /// <summary>
        /// Server-issued internal id and bill number for a new bill, filled once by the tab-switch
        /// handler in wireless mode only; in wired mode inBillID stays 0 and that 0 is what the
        /// local insert receives.
        /// </summary>
        private int inBillID;
        private string billID;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.同步资产退出单 = new System.Windows.Forms.TabPage();
            this.dgFA_AssetQuit = new System.Windows.Forms.DataGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnDeleteAssetQuit = new System.Windows.Forms.Button();
            this.btnDeleteAllAssetQuit = new System.Windows.Forms.Button();
            this.lblInfoAssetQuit = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtBoxAssetQuitID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnDownLoadAssetQuit = new System.Windows.Forms.Button();
            this.创建资产退出单 = new System.Windows.Forms.TabPage();
            this.btnInAssetExitID = new System.Windows.Forms.Button();
            this.txtBoxTagInAssetExitID = new System.Windows.Forms.TextBox();
            this.txtAssetQuitID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelButton = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtBoxResidualsValue = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.同步资产退出单.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.创建资产退出单.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.同步资产退出单);
            this.tabControl1.Controls.Add(this.创建资产退出单);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(638, 422);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // 同步资产退出单
            // 
            this.同步资产退出单.Controls.Add(this.dgFA_AssetQuit);
            this.同步资产退出单.Controls.Add(this.panel4);
            this.同步资产退出单.Controls.Add(this.panel2);
            this.同步资产退出单.Location = new System.Drawing.Point(4, 25);
            this.同步资产退出单.Name = "同步资产退出单";
            this.同步资产退出单.Size = new System.Drawing.Size(630, 393);
            this.同步资产退出单.Tag = "0";
            this.同步资产退出单.Text = "同步资产退出单";
            // 
            // dgFA_AssetQuit
            // 
            this.dgFA_AssetQuit.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dgFA_AssetQuit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFA_AssetQuit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dgFA_AssetQuit.Location = new System.Drawing.Point(0, 30);
            this.dgFA_AssetQuit.Name = "dgFA_AssetQuit";
            this.dgFA_AssetQuit.Size = new System.Drawing.Size(630, 337);
            this.dgFA_AssetQuit.TabIndex = 3;
            this.dgFA_AssetQuit.CurrentCellChanged += new System.EventHandler(this.dgFA_AssetQuit_CurrentCellChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnDeleteAssetQuit);
            this.panel4.Controls.Add(this.btnDeleteAllAssetQuit);
            this.panel4.Controls.Add(this.lblInfoAssetQuit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 367);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(630, 26);
            // 
            // btnDeleteAssetQuit
            // 
            this.btnDeleteAssetQuit.Location = new System.Drawing.Point(98, 3);
            this.btnDeleteAssetQuit.Name = "btnDeleteAssetQuit";
            this.btnDeleteAssetQuit.Size = new System.Drawing.Size(39, 23);
            this.btnDeleteAssetQuit.TabIndex = 7;
            this.btnDeleteAssetQuit.Text = "删除";
            this.btnDeleteAssetQuit.Click += new System.EventHandler(this.btnDeleteAssetQuit_Click);
            // 
            // btnDeleteAllAssetQuit
            // 
            this.btnDeleteAllAssetQuit.Location = new System.Drawing.Point(139, 3);
            this.btnDeleteAllAssetQuit.Name = "btnDeleteAllAssetQuit";
            this.btnDeleteAllAssetQuit.Size = new System.Drawing.Size(76, 23);
            this.btnDeleteAllAssetQuit.TabIndex = 7;
            this.btnDeleteAllAssetQuit.Text = "全部删除";
            this.btnDeleteAllAssetQuit.Click += new System.EventHandler(this.btnDeleteAllAssetQuit_Click);
            // 
            // lblInfoAssetQuit
            // 
            this.lblInfoAssetQuit.Location = new System.Drawing.Point(3, 4);
            this.lblInfoAssetQuit.Name = "lblInfoAssetQuit";
            this.lblInfoAssetQuit.Size = new System.Drawing.Size(86, 21);
            this.lblInfoAssetQuit.Text = "共0条";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtBoxAssetQuitID);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.btnDownLoadAssetQuit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(630, 30);
            // 
            // txtBoxAssetQuitID
            // 
            this.txtBoxAssetQuitID.Location = new System.Drawing.Point(31, 3);
            this.txtBoxAssetQuitID.Name = "txtBoxAssetQuitID";
            this.txtBoxAssetQuitID.Size = new System.Drawing.Size(120, 23);
            this.txtBoxAssetQuitID.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(-4, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 20);
            this.label4.Text = "单号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnDownLoadAssetQuit
            // 
            this.btnDownLoadAssetQuit.Location = new System.Drawing.Point(152, 3);
            this.btnDownLoadAssetQuit.Name = "btnDownLoadAssetQuit";
            this.btnDownLoadAssetQuit.Size = new System.Drawing.Size(39, 23);
            this.btnDownLoadAssetQuit.TabIndex = 3;
            this.btnDownLoadAssetQuit.Text = "下载";
            this.btnDownLoadAssetQuit.Click += new System.EventHandler(this.btnDownLoadAssetQuit_Click);
            // 
            // 创建资产退出单
            // 
            this.创建资产退出单.Controls.Add(this.txtBoxResidualsValue);
            this.创建资产退出单.Controls.Add(this.label2);
            this.创建资产退出单.Controls.Add(this.btnInAssetExitID);
            this.创建资产退出单.Controls.Add(this.txtBoxTagInAssetExitID);
            this.创建资产退出单.Controls.Add(this.txtAssetQuitID);
            this.创建资产退出单.Controls.Add(this.label5);
            this.创建资产退出单.Controls.Add(this.label1);
            this.创建资产退出单.Location = new System.Drawing.Point(4, 25);
            this.创建资产退出单.Name = "创建资产退出单";
            this.创建资产退出单.Size = new System.Drawing.Size(630, 393);
            this.创建资产退出单.Tag = "1";
            this.创建资产退出单.Text = "创建资产退出单";
            // 
            // btnInAssetExitID
            // 
            this.btnInAssetExitID.Location = new System.Drawing.Point(185, 30);
            this.btnInAssetExitID.Name = "btnInAssetExitID";
            this.btnInAssetExitID.Size = new System.Drawing.Size(40, 20);
            this.btnInAssetExitID.TabIndex = 19;
            this.btnInAssetExitID.Text = "选择";
            this.btnInAssetExitID.Click += new System.EventHandler(this.btnInAssetExitID_Click);
            // 
            // txtBoxTagInAssetExitID
            // 
            this.txtBoxTagInAssetExitID.Location = new System.Drawing.Point(74, 29);
            this.txtBoxTagInAssetExitID.Name = "txtBoxTagInAssetExitID";
            this.txtBoxTagInAssetExitID.ReadOnly = true;
            this.txtBoxTagInAssetExitID.Size = new System.Drawing.Size(110, 23);
            this.txtBoxTagInAssetExitID.TabIndex = 11;
            // 
            // txtAssetQuitID
            // 
            this.txtAssetQuitID.Location = new System.Drawing.Point(74, 3);
            this.txtAssetQuitID.Name = "txtAssetQuitID";
            this.txtAssetQuitID.ReadOnly = true;
            this.txtAssetQuitID.Size = new System.Drawing.Size(145, 23);
            this.txtAssetQuitID.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(4, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 20);
            this.label5.Text = "退出方式";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 20);
            this.label1.Text = "单号";
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.btnClose);
            this.panelButton.Controls.Add(this.btnOK);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 422);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(638, 33);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(147, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "退出";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(21, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtBoxResidualsValue
            // 
            this.txtBoxResidualsValue.Location = new System.Drawing.Point(74, 58);
            this.txtBoxResidualsValue.Name = "txtBoxResidualsValue";
            this.txtBoxResidualsValue.Size = new System.Drawing.Size(145, 23);
            this.txtBoxResidualsValue.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(4, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 20);
            this.label2.Text = "残值收入";
            // 
            // frmFA_AssetQuitView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelButton);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmFA_AssetQuitView";
            this.Text = "资产退出单";
            this.tabControl1.ResumeLayout(false);
            this.同步资产退出单.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.创建资产退出单.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        public frmFA_AssetQuitView()
        {
            //
            // Windows 窗体设计器支持所必需的
            //

            InitializeComponent();
            // Tabs are removed by position, so the page at index 1 (create) goes first and index 0
            // then refers to whatever page remains; later code tells pages apart by their Tag, not
            // their index.
            if (SysParameter.CanDirect.Equals("False")) tabControl1.TabPages.RemoveAt(1);
            if (SysParameter.CommunicationWay.Equals("有线"))
            {
                tabControl1.TabPages.RemoveAt(0);
            }
            // Resets the selection to the first remaining page after any removal.
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // Must run before SetDGStyleAssetQuit, because the style's MappingName is taken from
            // the table name that LoadDataAssetQuit sets.
            LoadDataAssetQuit();
            SetDGStyleAssetQuit();
        }
        #region 同步资产退出单
        void LoadDataAssetQuit()
        {
            dtFA_AssetQuit = FA_AssetQuit.GetFA_AssetQuit(" ");
            // The grid applies a table style only when its MappingName matches this name, so the
            // name is reset on each reload to keep the columns styled.
            dtFA_AssetQuit.TableName = "FA_AssetQuit";
            dgFA_AssetQuit.DataSource = dtFA_AssetQuit;
            // Shows the local bill count, e.g. 3 stored bills give "总共3条记录".
            lblInfoAssetQuit.Text = "总共" + dtFA_AssetQuit.Rows.Count.ToString(CultureInfo.CurrentCulture) + "条记录";
            txtBoxAssetQuitID.Text = "";
            txtBoxAssetQuitID.Focus();
        }
        /// <summary>
        /// Column order here fixes the indexes other methods read from the grid: 0 is
        /// InAssetQuitID, 1 is PKID, 2 is AssetQuitID. Reordering these adds breaks delete and OK.
        /// </summary>
        void SetDGStyleAssetQuit()
        {
            #region 表格风格
            DataGridTableStyle dgBaseUserTS = new DataGridTableStyle();
            dgBaseUserTS.MappingName = dtFA_AssetQuit.TableName;
            DataGridColumnStyle InAssetQuitID = new DataGridTextBoxColumn();
            InAssetQuitID.MappingName = "InAssetQuitID";
            InAssetQuitID.HeaderText = "系统编号";
            // Width 0 hides the column while keeping it readable by index.
            InAssetQuitID.Width = 0;
            dgBaseUserTS.GridColumnStyles.Add(InAssetQuitID);

            DataGridColumnStyle PKID = new DataGridTextBoxColumn();
            PKID.MappingName = "PKID";
            PKID.HeaderText = "GUID编号";
            PKID.Width = 0;
            dgBaseUserTS.GridColumnStyles.Add(PKID);

            DataGridColumnStyle AssetQuitID = new DataGridTextBoxColumn();
            AssetQuitID.MappingName = "AssetQuitID";
            AssetQuitID.HeaderText = "单据编号";
            AssetQuitID.Width = 125;
            dgBaseUserTS.GridColumnStyles.Add(AssetQuitID);
            DataGridColumnStyle QuitDate = new DataGridTextBoxColumn();
            QuitDate.MappingName = "QuitDate";
            QuitDate.HeaderText = "开单日期";
            QuitDate.Width = 80;
            dgBaseUserTS.GridColumnStyles.Add(QuitDate);

            DataGridColumnStyle AssetExitName = new DataGridTextBoxColumn();
            AssetExitName.MappingName = "AssetExitName";
            AssetExitName.HeaderText = "退出方式";
            AssetExitName.Width = 200;
            dgBaseUserTS.GridColumnStyles.Add(AssetExitName);

            DataGridColumnStyle RatifyState = new DataGridTextBoxColumn();
            RatifyState.MappingName = "RatifyState";
            RatifyState.HeaderText = "审核状态";
            RatifyState.Width = 100;
            dgBaseUserTS.GridColumnStyles.Add(RatifyState);
            this.dgFA_AssetQuit.TableStyles.Add(dgBaseUserTS);
            #endregion
        }

        void btnDownLoadAssetQuit_Click(object sender, EventArgs e)
        {
            DownLoadAssetQuit();
        }
        /// <summary>
        /// 同步资产退出单
        /// </summary>
        void DownLoadAssetQuit()
        {
            #region 同步资产退出单
            // The local duplicate check runs only when a number was typed; with an empty box the
            // empty string goes to the server unchanged.
            if (!txtBoxAssetQuitID.Text.Trim().Equals(""))
            {
                if (FA_AssetQuit.ExistsAssetQuitBill(txtBoxAssetQuitID.Text.Trim()))
                {
                    MessageBox.Show("该资产退出单已下载，请从列表中选择。", "提示");
                    return;
                }
            }
            DataSet retDS = PDAUpDown.Get_FA_AssetQuit(txtBoxAssetQuitID.Text.Trim());
            // Treats a null result, no tables, or an empty first table as "no records".
            if (retDS == null || retDS.Tables.Count <= 0 || retDS.Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show("没有资产退出单记录。", "提示");
            }
            else
            {
                int InAssetQuitID = 0;
                string PKID = "";
                foreach (DataRow MasterRow in retDS.Tables[0].Rows)
                {
                    // Skips bills already stored locally, so downloading a batch again adds only
                    // the new ones.
                    if (FA_AssetQuit.ExistsAssetQuitBill(QConvert.ToString(MasterRow["AssetQuitID"])))
                    {
                        continue;
                    }
                    InAssetQuitID = QConvert.ToInt32(MasterRow["InAssetQuitID"]);
                    // A new GUID per bill is shared by the master row and its detail rows, and it
                    // is the key the delete methods use.
                    PKID = Guid.NewGuid().ToString();
                    FA_AssetQuit.AddNewFA_AssetQuit(InAssetQuitID
                                               , QConvert.ToString(MasterRow["AssetQuitID"])
                                               , QConvert.ToDateTime(MasterRow["QuitDate"])
                                               , QConvert.ToInt32(MasterRow["InAssetExitID"])
                                               , PKID
                                               , QConvert.ToInt32(MasterRow["RatifyState"]));
                    // Detail rows are expected in the second table and matched to the master by
                    // the server's InAssetQuitID.
                    DataRow[] DetailRows = retDS.Tables[1].Select(String.Format("InAssetQuitID={0}", InAssetQuitID));
                    foreach (DataRow DetailRow in DetailRows)
                    {
                        // Skips a barcode already recorded under this bill, so a repeated download
                        // adds no duplicate details.
                        if (FA_AssetQuit.ExistsAssetQuitAssetBarCode(InAssetQuitID, QConvert.ToString(DetailRow["AssetBarCode"]))) continue;

                        FA_AssetQuit.AddNewFA_AssetQuitDtl(QConvert.ToInt32(DetailRow["SysNo"])
                                                      , InAssetQuitID
                                                      , QConvert.ToString(DetailRow["AssetBarCode"])
                                                      , PKID);
                    }
                }
                // Reloads only when the server returned rows, which refreshes the grid and count
                // and clears the number box.
                LoadDataAssetQuit();
            }
            #endregion
        }
        void btnDeleteAssetQuit_Click(object sender, EventArgs e)
        {
            if (dtFA_AssetQuit.Rows.Count <= 0) return;
            if (MessageBox.Show("确认要删除选中的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            #region 删除选中的记录
            // Column 1 of the current row is the hidden PKID column.
            string PKID = QConvert.ToString(dgFA_AssetQuit[this.dgFA_AssetQuit.CurrentCell.RowNumber, 1]);
            int result = FA_AssetQuit.DeleteFA_AssetQuit(PKID);
            if (result > 0)
            {
                MessageBox.Show("删除成功!", "提示");
                LoadDataAssetQuit();
            }
            else
            {
                MessageBox.Show("删除失败!", "提示");
            }
            #endregion
        }

        void btnDeleteAllAssetQuit_Click(object sender, EventArgs e)
        {
            // Does nothing when the list is empty.
            if (dtFA_AssetQuit.Rows.Count <= 0) return;
            if (MessageBox.Show("确认要删除全部记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            #region 全部删除
            int result = 0;
            foreach (DataRow dr in dtFA_AssetQuit.Rows)
            {
                // Adds up each row's delete result, so the operation reports success if at least
                // one row was removed, e.g. results 1, 0, 1 total 2.
                result += FA_AssetQuit.DeleteFA_AssetQuit(dr["PKID"].ToString());
            }
            if (result > 0)
            {
                MessageBox.Show("删除成功!", "提示");
                LoadDataAssetQuit();
            }
            else
            {
                MessageBox.Show("删除失败!", "提示");
            }
            #endregion
        }
        #endregion

        void btnInAssetExitID_Click(object sender, EventArgs e)
        {
            frmSelectAssetExitInfo frm = new frmSelectAssetExitInfo();
            frm.Init();
            DialogResult dlg = frm.ShowDialog();
            if (dlg == DialogResult.OK)
            {
                // The exit type's id goes into Tag, which OK converts to an integer, and its name
                // goes into Text, which OK checks for emptiness.
                txtBoxTagInAssetExitID.Tag = frm.InAssetExitID.ToString();
                txtBoxTagInAssetExitID.Text = frm.AssetExitName;

            }
        }
        /// <summary>
        /// 页面切换时状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only wireless mode asks the server for a bill number; in wired mode the number box
            // is left as it is.
            if (SysParameter.CommunicationWay.Equals("无线"))
            {
                TabPage page = tabControl1.TabPages[tabControl1.SelectedIndex];
                // Fetches only on the first visit to the create tab; later switches find inBillID
                // and billID already set and keep them.
                if (page.Tag.ToString().Equals("1") && inBillID == 0 && String.IsNullOrEmpty(billID))
                {
                    DataTable dt = PDAUpDown.GetNewBillIDValue("FA_AssetQuit");
                    // Reads the first returned row.
                    inBillID = QConvert.ToInt32(dt.Rows[0]["InBillID"]);
                    billID = QConvert.ToString(dt.Rows[0]["BillID"]);
                    txtAssetQuitID.Text = billID;
                }
            }
        }
        void btnOK_Click(object sender, EventArgs e)
        {
            OK();
        }
        void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 确定
        /// </summary>
        public void OK()
        {
            // Decides what OK does by the selected page's Tag, so it works whichever tabs the
            // constructor removed.
            TabPage page = tabControl1.TabPages[tabControl1.SelectedIndex];
            int result;
            if (page.Tag.ToString().Equals("0"))
            {
                if (dtFA_AssetQuit.Rows.Count <= 0)
                {
                    MessageBox.Show("没有可选择的仓库采购入库单记录。请同步", "提示");
                    return;
                }
                // Columns 0 and 2 are the hidden internal id and the bill number, as ordered in
                // SetDGStyleAssetQuit.
                InBillID = QConvert.ToInt32(dgFA_AssetQuit[this.dgFA_AssetQuit.CurrentCell.RowNumber, 0]);
                BillID = QConvert.ToString(dgFA_AssetQuit[this.dgFA_AssetQuit.CurrentCell.RowNumber, 2]);
                this.DialogResult = DialogResult.OK;
            }
            else if (page.Tag.ToString().Equals("1"))
            {
                if (this.txtAssetQuitID.Text.Trim().Length == 0)
                {
                    MessageBox.Show("采购单号不能为空", "提示");
                    return;
                }
                // Refuses a number that already exists locally.
                if (FA_AssetQuit.JudgeBillExists(this.txtAssetQuitID.Text))
                {
                    MessageBox.Show("采购单号已经存在，请重新输入!", "提示");
                    return;
                }
                if (this.txtBoxTagInAssetExitID.Text.Trim().Length == 0)
                {
                    MessageBox.Show("退出方式不能为空", "提示");
                    return;
                }
                BillID = txtAssetQuitID.Text.Trim();
                // Creates in wired mode, or in wireless mode once a server id was fetched; in
                // wireless mode without one, OK returns without a message and the form stays open.
                if (SysParameter.CommunicationWay.Equals("有线") || (inBillID != 0 && !String.IsNullOrEmpty(billID)))
                {
                    result = FA_AssetQuit.AddNewFA_AssetQuit(inBillID
                                               , this.txtAssetQuitID.Text.Trim()
                                               , DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CurrentCulture)
                                               , QConvert.ToInt32(this.txtBoxTagInAssetExitID.Tag)
                                               , PKID
                                               , 1);//待同步
                    // In wireless mode the local insert's result is replaced by the server call's
                    // result. Success therefore depends on the server create; without it the
                    // local row written above is removed again. The salvage income is parsed only
                    // here, so it is used only in wireless mode.
                    if (SysParameter.CommunicationWay.Equals("无线"))
                    {
                        result = 0;
                        try
                        {
                            result = PDAUpDown.Create_FA_AssetQuit(inBillID
                                                                 , txtAssetQuitID.Text.Trim()
                                                                 , QConvert.ToInt32(txtBoxTagInAssetExitID.Tag)
                                                                 , SysParameter.InUserID, QConvert.ToDecimal(txtBoxResidualsValue.Text));
                        }
                        finally
                        {
                            if (result <= 0)
                                FA_AssetQuit.DeleteFA_AssetQuit(PKID);
                        }
                    }
                    // In wired mode this is the local insert's result; the form closes only on a
                    // positive value.
                    if (result > 0)
                    {
                        InBillID = inBillID;
                        BillID = txtAssetQuitID.Text.Trim();
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        private void dgFA_AssetQuit_CurrentCellChanged(object sender, EventArgs e)
        {
            // Runs on every current-cell change in the grid.
            this.SelectCurrtRow(sender, e);
        }
    }
}
