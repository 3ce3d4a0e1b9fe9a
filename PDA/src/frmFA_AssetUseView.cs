/*
 * Lets a handheld user pick an asset-use slip or create a new one, and hands the chosen internal
 * number and slip number back through InBillID and BillID with DialogResult.OK. The sync tab lists
 * the slips stored locally, downloads headers and their detail lines from the server into local
 * storage, and deletes them by PKID. The create tab collects a department and a user and saves a
 * new slip locally; in wireless mode it first gets a server-issued number and then registers the
 * slip with the server, removing the local row if that fails. The constructor removes tabs
 * according to SysParameter, and Init then loads the grid, its style and the departments. Each
 * tab's Tag, "0" for sync and "1" for create, decides what OK and the tab-change handler do.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产领用
    /// </summary>
    public class frmFA_AssetUseView : PDA.frmBaseFormView
    {
        /// <summary>
        /// Holds the server-issued internal bill number. It stays 0 until the create tab fetches a
        /// number over the wireless link, and OK treats 0 as "no number yet".
        /// </summary>
        private int inBillID = 0;
        /// <summary>
        /// Server-issued slip number, filled together with inBillID when the create tab is first
        /// shown; an empty string means no number has been fetched.
        /// </summary>
        private string billID = "";
        private DataTable dtCG_PurchaseOrder = new DataTable();
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage 创建资产领用单;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAssetUseID;
        private System.Windows.Forms.TabPage 同步资产领用单;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnDeleteAssetUse;
        private System.Windows.Forms.TextBox txtBoxAssetUseID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnDownLoadAssetUse;
        private System.Windows.Forms.DataGrid dgFA_AssetUse;
        private System.Windows.Forms.Panel panelButton;
        public System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnDeleteAllAssetUse;
        private System.Windows.Forms.Label lblInfoAssetUse;
        private System.Windows.Forms.ComboBox comboBoxUser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxDept;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Data source of the grid, replaced on every reload; its TableName must equal the table
        /// style's MappingName for the columns to be styled.
        /// </summary>
        private System.Data.DataTable dtFA_AssetUse = new DataTable();

        private System.ComponentModel.IContainer components = null;

        public frmFA_AssetUseView()
        {
            // The designer adds the sync tab first and the create tab second, so at this point
            // index 0 is sync and index 1 is create.
            InitializeComponent();

            // 本机直接领用
            if (SysParameter.CanDirect.Equals("False"))
                tabControl1.TabPages.RemoveAt(1);

            //同步
            if (SysParameter.CommunicationWay.Equals("有线"))
            {
                // The create tab always sits after the sync tab, so whether or not it was removed
                // above, index 0 here is the sync tab and wired mode drops the sync list.
                tabControl1.TabPages.RemoveAt(0);
            }
            tabControl1.SelectedIndex = 0;

        }

        /// <summary>
        /// The department handler is attached only after LoadBase_Dept has bound the combo box.
        /// This stops the initial binding from firing a user query.
        /// </summary>
        public override void Init()
        {
            LoadDataAssetUse();
            // LoadDataAssetUse must run before SetDGStyleAssetUse, because the style copies
            // dtFA_AssetUse.TableName; in the other order it would map to an unnamed table and the
            // column layout would not apply.
            SetDGStyleAssetUse();
            LoadBase_Dept();
            this.comboBoxDept.SelectedIndexChanged +=
                 new System.EventHandler(comboBoxDept_SelectedIndexChanged);
        }
        #region 同步资产领用单
        /// <summary>
        /// Reloads every locally stored slip into the grid, updates the record count and clears the
        /// download box. It runs after each download and each successful delete, so the grid always
        /// mirrors local storage.
        /// </summary>
        private void LoadDataAssetUse()
        {

            // A single space is passed as the filter, so every locally stored slip is listed.
            dtFA_AssetUse = FA_AssetUse.GetFA_AssetUse(" ");
            // The name is what SetDGStyleAssetUse maps its table style to.
            dtFA_AssetUse.TableName = "FA_AssetUse";
            dgFA_AssetUse.DataSource = dtFA_AssetUse;
            lblInfoAssetUse.Text = "总共" + dtFA_AssetUse.Rows.Count.ToString(CultureInfo.CurrentCulture) + "条记录";
            txtBoxAssetUseID.Text = "";

            txtBoxAssetUseID.Focus();
        }
        /// <summary>
        /// 加载部门
        /// </summary>
        private void LoadBase_Dept()
        {

            // All departments are loaded with no company filter, unlike the user query below.
            DB ls_db = new DB();
            DataTable dt = new DataTable();
            dt = ls_db.GetData(String.Format(" Select * from Base_Dept "));

            comboBoxDept.DataSource = dt;
            comboBoxDept.ValueMember = "InDeptID";
            comboBoxDept.DisplayMember = "DeptName";
            // No department starts selected, so the user list stays empty until one is picked.
            comboBoxDept.SelectedIndex = -1;
        }

        private void comboBoxDept_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // While the data source is being bound, SelectedValue can still be the row view itself
            // rather than the InDeptID value. Those events are ignored so that no query is built
            // from that text.
            if (comboBoxDept.SelectedValue.ToString().Equals("System.Data.DataRowView")) return;

            // Runs on every change of department; the user list is rebuilt each time.
            DB ls_db = new DB();
            DataTable dt = new DataTable();
            // The user list is limited to the current company as well as the chosen department.
            dt = ls_db.GetData(String.Format(" Select * from Base_User Where InCompanyID={0} and InDeptID={1} ",
                SysParameter.InCompanyID,
                QConvert.ToInt32(comboBoxDept.SelectedValue)));

            comboBoxUser.DataSource = dt;
            comboBoxUser.ValueMember = "InUserID";
            comboBoxUser.DisplayMember = "UserName";
            // Clearing the selection means a user chosen under an earlier department is not
            // carried over.
            comboBoxUser.SelectedIndex = -1;
        }

        private void SetDGStyleAssetUse()
        {
            // Columns are added in a fixed order. Delete reads column 1 (PKID), and OK reads
            // column 0 (InAssetUseID) and column 2 (AssetUseID) by position. Reordering these
            // styles would make those reads pick up the wrong fields.
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            tableStyle.MappingName = this.dtFA_AssetUse.TableName;

            DataGridColumnStyle txtCol0 = new DataGridTextBoxColumn();
            txtCol0.MappingName = "InAssetUseID";
            txtCol0.HeaderText = "系统编号";
            // A width of 0 hides the internal IDs while keeping them readable by column index.
            txtCol0.Width = 0;
            tableStyle.GridColumnStyles.Add(txtCol0);

            DataGridColumnStyle txtCol1 = new DataGridTextBoxColumn();
            txtCol1.MappingName = "PKID";
            txtCol1.HeaderText = "GUID编号";
            txtCol1.Width = 0;
            tableStyle.GridColumnStyles.Add(txtCol1);

            DataGridColumnStyle txtCol2 = new DataGridTextBoxColumn();
            txtCol2.MappingName = "AssetUseID";
            txtCol2.HeaderText = "单据编号";
            txtCol2.Width = 125;
            tableStyle.GridColumnStyles.Add(txtCol2);

            DataGridColumnStyle txtCol3 = new DataGridTextBoxColumn();
            txtCol3.MappingName = "UseDate";
            txtCol3.HeaderText = "开单日期";
            txtCol3.Width = 80;
            tableStyle.GridColumnStyles.Add(txtCol3);

            DataGridColumnStyle txtCol4 = new DataGridTextBoxColumn();
            txtCol4.MappingName = "RatifyState";
            txtCol4.HeaderText = "审核状态";
            txtCol4.Width = 100;
            tableStyle.GridColumnStyles.Add(txtCol4);

            dgFA_AssetUse.TableStyles.Add(tableStyle);

        }

        /// <summary>
        /// Downloads the slip typed in the box and then refreshes the list.
        /// </summary>
        private void btnDownLoadAssetUse_Click(object sender, System.EventArgs e)
        {
            DownLoadAssetUse();
        }

        #region 下载
        /// <summary>
        /// 下载
        /// </summary>
        private void DownLoadAssetUse()
        {
            // A typed number that is already stored locally is rejected before any server call. A
            // blank number skips this check and is sent to the server as an empty string.
            if (!this.txtBoxAssetUseID.Text.Trim().Equals(""))
            {
                if (FA_AssetUse.ExistsAssetUseBill(this.txtBoxAssetUseID.Text.Trim()))
                {
                    MessageBox.Show("该资产领用单已下载，请从列表中选择。", "提示");
                    return;
                }
            }
            DataSet ds = PDAUpDown.Get_FA_AssetUse(this.txtBoxAssetUseID.Text.Trim());
            // A null DataSet, one with no tables, or an empty header table all count as "no
            // slips".
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show("没有资产领用单记录。", "提示");
                return;
            }

            // These locals hide the fields of the same name, so a download never changes the
            // create tab's server-issued number.
            int inBillID = 0; string GUIDPKID = "";

            foreach (DataRow row in ds.Tables[0].Rows)
            {

                // Slips already stored locally are skipped, so downloading again adds only new
                // slips and does not duplicate them.
                if (FA_AssetUse.ExistsAssetUseBill(QConvert.ToString(row["AssetUseID"])))//检查是否已下载 
                    continue;//如已经下载 则跳过这条

                // The server's internal number is reused as the local key, and it also links each
                // header to its detail lines.
                inBillID = QConvert.ToInt32(row["InAssetUseID"]);
                // A fresh local GUID is generated for each slip, and all of that slip's detail
                // lines are stored with the same GUID. Deleting by PKID relies on this link.
                GUIDPKID = Guid.NewGuid().ToString();
                // The header is stored before its detail lines.
                FA_AssetUse.AddNewFA_AssetUse(inBillID,
                     QConvert.ToString(row["AssetUseID"]),
                     QConvert.ToDateTime(row["UseDate"]),
                     GUIDPKID,
                     QConvert.ToInt32(row["RatifyState"]));

                // Detail lines come from the second table and are matched to their header by
                // InAssetUseID. For example, header 17 takes only the rows where InAssetUseID=17.
                DataRow[] rows = ds.Tables[1].Select(string.Format("InAssetUseID={0}", inBillID));

                foreach (DataRow rowdtl in rows)
                {
                    // A barcode already stored under the same bill is skipped, so repeated
                    // barcodes do not add extra lines.
                    if (FA_AssetUse.ExistsAssetUseAssetBarCode(inBillID,
                        QConvert.ToString(rowdtl["AssetBarCode"])))//检查是否已下载 
                        continue;//如已经下载 则跳过这条;

                    // The server's SysNo is kept for each detail line, and the line carries the
                    // same GUID as its header.
                    FA_AssetUse.AddNewFA_AssetUseDtl(QConvert.ToInt32(rowdtl["SysNo"]),
                        inBillID,
                        QConvert.ToString(rowdtl["AssetBarCode"]),
                        QConvert.ToBoolean(rowdtl["NeedReturn"]),
                        QConvert.ToDateTime(rowdtl["PlanReturnDate"]),
                        GUIDPKID);
                }
            }
            // The list is reloaded even if every slip was skipped, so the count stays accurate.
            LoadDataAssetUse();
        }
        #endregion

        private void btnDeleteAssetUse_Click(object sender, System.EventArgs e)
        {
            // An empty table returns at once, before the grid's current cell is read.
            if (dtFA_AssetUse.Rows.Count <= 0) return;
            if (MessageBox.Show("确认要删除选中的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            // The PKID is read from the grid's current row, column 1. The row being deleted is the
            // one holding the cursor.
            string PKID = QConvert.ToString(dgFA_AssetUse[dgFA_AssetUse.CurrentCell.RowNumber, 1]);

            // A positive return counts as success; on failure the grid is not reloaded and the
            // list stays as it was.
            int returnValue = FA_AssetUse.DeleteFA_AssetUse(PKID);
            if (returnValue > 0)
            {
                MessageBox.Show("删除成功!", "提示");
                LoadDataAssetUse();
            }
            else
            {
                MessageBox.Show("删除失败!", "提示");
            }
        }

        /// <summary>
        /// Deletes every slip shown in the grid, one PKID at a time, after one confirmation.
        /// </summary>
        private void btnDeleteAllAssetUse_Click(object sender, System.EventArgs e)
        {
            if (dtFA_AssetUse.Rows.Count <= 0) return;
            if (MessageBox.Show("确认要删除全部记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            int returnValue = 0;
            // The deletions are summed. "Success" is shown if at least one slip was removed, even
            // when others returned 0.
            foreach (DataRow row in dtFA_AssetUse.Rows)
            {
                // Rows are removed only from storage, not from dtFA_AssetUse, so the loop's
                // collection does not change while it is iterated.
                returnValue += FA_AssetUse.DeleteFA_AssetUse(row["PKID"].ToString());
            }

            if (returnValue > 0)
            {
                MessageBox.Show("删除成功!", "提示");
                // The reload replaces the table with what is left in storage.
                LoadDataAssetUse();
            }
            else
            {
                MessageBox.Show("删除失败!", "提示");
            }
        }
        #endregion

        /// <summary>
        /// In wired mode nothing is fetched here, so inBillID stays 0.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (SysParameter.CommunicationWay.Equals("无线"))
            {
                TabPage tabpae = tabControl1.TabPages[tabControl1.SelectedIndex];
                // Tags are used instead of indexes because the constructor may remove tabs, which
                // shifts the indexes. A new bill number is requested from the server only once per
                // form, on the first visit to the create tab.
                if (tabpae.Tag.ToString().Equals("1") && inBillID == 0 && string.IsNullOrEmpty(billID))
                {
                    // The first row's InBillID and BillID fill both fields. The number box is
                    // read-only, so this assignment is what gives it its text.
                    DataTable dt = PDAUpDown.GetNewBillIDValue("FA_AssetUse");
                    inBillID = QConvert.ToInt32(dt.Rows[0]["InBillID"]);
                    billID = QConvert.ToString(dt.Rows[0]["BillID"]);
                    this.txtAssetUseID.Text = billID;
                }

            }
        }

        /// <summary>
        /// Runs the same logic as OK(), which can also be called directly.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            OK();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Closing without OK leaves the DialogResult unset by this form.
            Close();
        }

        /// <summary>
        /// On the sync tab it returns the slip selected in the grid; on the create tab it validates
        /// the inputs, saves, and in wireless mode registers the slip with the server. On any
        /// failure the dialog stays open.
        /// </summary>
        public void OK()
        {
            TabPage tabpae = tabControl1.TabPages[tabControl1.SelectedIndex];
            // Tag "0" is the sync tab: OK returns the slip selected in the grid. Tag "1" is the
            // create tab: OK saves a new slip.
            if (tabpae.Tag.ToString().Equals("0"))
            {
                if (dtFA_AssetUse.Rows.Count <= 0)
                {
                    // An empty grid shows a message, and no selection is returned.
                    MessageBox.Show("没有可选择的仓库采购入库单记录。请同步", "提示");
                    return;
                }
                else
                {
                    // These are the capitalized InBillID and BillID members, not the private
                    // fields; they are read by position from the current row, column 0 for the
                    // internal number and column 2 for the slip number.
                    this.InBillID = QConvert.ToInt32(this.dgFA_AssetUse[dgFA_AssetUse.CurrentCell.RowNumber, 0]);
                    this.BillID = QConvert.ToString(this.dgFA_AssetUse[dgFA_AssetUse.CurrentCell.RowNumber, 2]);
                    this.DialogResult = DialogResult.OK;
                }
            }
            else if (tabpae.Tag.ToString().Equals("1"))
            {
                // The checks run in this order: slip number, department, user, then a duplicate
                // check against local storage. The first failure shows its message and returns.
                if (txtAssetUseID.Text.Trim().Length == 0)
                {
                    MessageBox.Show("采购单号不能为空", "提示");
                    return;
                }
                if (comboBoxDept.Text.Trim().Length == 0)
                {
                    MessageBox.Show("领用部门不能为空", "提示");
                    return;
                }
                if (comboBoxUser.Text.Trim().Length == 0)
                {
                    MessageBox.Show("领用人不能为空", "提示");
                    return;
                }
                else if (FA_AssetUse.JudgeBillExists(this.txtAssetUseID.Text))
                {
                    MessageBox.Show("采购单号已经存在，请重新输入!", "提示");
                    return;
                }
                else
                {
                    // BillID is set here even when the save below is skipped.
                    BillID = this.txtAssetUseID.Text.Trim();
                    // In wired mode the slip is saved locally straight away. In wireless mode it
                    // is saved only once a server number has been obtained; otherwise OK does
                    // nothing and the dialog stays open.
                    if (SysParameter.CommunicationWay.Equals("有线") || (inBillID != 0 && !string.IsNullOrEmpty(billID)))
                    {
                        // The slip is stored with the current time as formatted text and state 1.
                        // In wired mode inBillID is still 0, so the local slip gets internal
                        // number 0.
                        int returnValue = FA_AssetUse.AddNewFA_AssetUse(
                             inBillID,
                            this.txtAssetUseID.Text.Trim(),
                            System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CurrentCulture),
                            PKID,
                            QConvert.ToInt32(1));

                        // In wireless mode the server's result replaces the local save result. The
                        // dialog closes only if the server call returns a positive value; otherwise
                        // the local row written above is removed again.
                        if (SysParameter.CommunicationWay.Equals("无线"))
                        {
                            // Resetting to 0 first means that if Create_FA_AssetUse throws, the
                            // finally block still sees 0 and deletes the local row before the
                            // exception continues outward.
                            returnValue = 0;
                            try
                            {
                                // The server gets the pre-issued number, the slip number and the
                                // selected department and user IDs.
                                returnValue = PDAUpDown.Create_FA_AssetUse(
                                    inBillID,
                                this.txtAssetUseID.Text.Trim(),
                                QConvert.ToInt32(comboBoxDept.SelectedValue),
                                QConvert.ToInt32(comboBoxUser.SelectedValue));
                            }
                            finally
                            {
                                // Any result of 0 or less from the server, or an exception, undoes
                                // the local save by PKID.
                                if (returnValue <= 0)
                                    FA_AssetUse.DeleteFA_AssetUse(PKID);
                            }
                        }
                        // In wired mode this is the local save result; in wireless mode it is the
                        // server's result.
                        if (returnValue > 0)
                        {
                            // The field values are copied into the members that the form returns.
                            this.InBillID = inBillID;
                            this.BillID = this.txtAssetUseID.Text.Trim();
                            this.DialogResult = DialogResult.OK;
                        }
                    }

                }
            }


        }

        /// <summary>
        /// Each move of the grid cursor is forwarded to SelectCurrtRow.
        /// </summary>
        private void dgFA_AssetUse_CurrentCellChanged(object sender, System.EventArgs e)
        {
            SelectCurrtRow(sender, e);
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.同步资产领用单 = new System.Windows.Forms.TabPage();
            this.dgFA_AssetUse = new System.Windows.Forms.DataGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnDeleteAssetUse = new System.Windows.Forms.Button();
            this.btnDeleteAllAssetUse = new System.Windows.Forms.Button();
            this.lblInfoAssetUse = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtBoxAssetUseID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnDownLoadAssetUse = new System.Windows.Forms.Button();
            this.创建资产领用单 = new System.Windows.Forms.TabPage();
            this.comboBoxUser = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxDept = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAssetUseID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelButton = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.同步资产领用单.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.创建资产领用单.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.同步资产领用单);
            this.tabControl1.Controls.Add(this.创建资产领用单);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(638, 422);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // 同步资产领用单
            // 
            this.同步资产领用单.Controls.Add(this.dgFA_AssetUse);
            this.同步资产领用单.Controls.Add(this.panel4);
            this.同步资产领用单.Controls.Add(this.panel2);
            this.同步资产领用单.Location = new System.Drawing.Point(4, 25);
            this.同步资产领用单.Name = "同步资产领用单";
            this.同步资产领用单.Size = new System.Drawing.Size(630, 393);
            this.同步资产领用单.Tag = "0";
            this.同步资产领用单.Text = "同步资产领用单";
            // 
            // dgFA_AssetUse
            // 
            this.dgFA_AssetUse.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgFA_AssetUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFA_AssetUse.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dgFA_AssetUse.Location = new System.Drawing.Point(0, 30);
            this.dgFA_AssetUse.Name = "dgFA_AssetUse";
            this.dgFA_AssetUse.Size = new System.Drawing.Size(630, 337);
            this.dgFA_AssetUse.TabIndex = 3;
            this.dgFA_AssetUse.CurrentCellChanged += new System.EventHandler(this.dgFA_AssetUse_CurrentCellChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnDeleteAssetUse);
            this.panel4.Controls.Add(this.btnDeleteAllAssetUse);
            this.panel4.Controls.Add(this.lblInfoAssetUse);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 367);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(630, 26);
            // 
            // btnDeleteAssetUse
            // 
            this.btnDeleteAssetUse.Location = new System.Drawing.Point(98, 3);
            this.btnDeleteAssetUse.Name = "btnDeleteAssetUse";
            this.btnDeleteAssetUse.Size = new System.Drawing.Size(39, 23);
            this.btnDeleteAssetUse.TabIndex = 7;
            this.btnDeleteAssetUse.Text = "删除";
            this.btnDeleteAssetUse.Click += new System.EventHandler(this.btnDeleteAssetUse_Click);
            // 
            // btnDeleteAllAssetUse
            // 
            this.btnDeleteAllAssetUse.Location = new System.Drawing.Point(139, 3);
            this.btnDeleteAllAssetUse.Name = "btnDeleteAllAssetUse";
            this.btnDeleteAllAssetUse.Size = new System.Drawing.Size(76, 23);
            this.btnDeleteAllAssetUse.TabIndex = 7;
            this.btnDeleteAllAssetUse.Text = "全部删除";
            this.btnDeleteAllAssetUse.Click += new System.EventHandler(this.btnDeleteAllAssetUse_Click);
            // 
            // lblInfoAssetUse
            // 
            this.lblInfoAssetUse.Location = new System.Drawing.Point(3, 4);
            this.lblInfoAssetUse.Name = "lblInfoAssetUse";
            this.lblInfoAssetUse.Size = new System.Drawing.Size(86, 21);
            this.lblInfoAssetUse.Text = "共0条";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtBoxAssetUseID);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.btnDownLoadAssetUse);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(630, 30);
            // 
            // txtBoxAssetUseID
            // 
            this.txtBoxAssetUseID.Location = new System.Drawing.Point(31, 3);
            this.txtBoxAssetUseID.Name = "txtBoxAssetUseID";
            this.txtBoxAssetUseID.Size = new System.Drawing.Size(120, 23);
            this.txtBoxAssetUseID.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(-4, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 20);
            this.label4.Text = "单号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnDownLoadAssetUse
            // 
            this.btnDownLoadAssetUse.Location = new System.Drawing.Point(152, 3);
            this.btnDownLoadAssetUse.Name = "btnDownLoadAssetUse";
            this.btnDownLoadAssetUse.Size = new System.Drawing.Size(39, 23);
            this.btnDownLoadAssetUse.TabIndex = 3;
            this.btnDownLoadAssetUse.Text = "下载";
            this.btnDownLoadAssetUse.Click += new System.EventHandler(this.btnDownLoadAssetUse_Click);
            // 
            // 创建资产领用单
            // 
            this.创建资产领用单.Controls.Add(this.comboBoxUser);
            this.创建资产领用单.Controls.Add(this.label2);
            this.创建资产领用单.Controls.Add(this.comboBoxDept);
            this.创建资产领用单.Controls.Add(this.label7);
            this.创建资产领用单.Controls.Add(this.txtAssetUseID);
            this.创建资产领用单.Controls.Add(this.label1);
            this.创建资产领用单.Location = new System.Drawing.Point(4, 25);
            this.创建资产领用单.Name = "创建资产领用单";
            this.创建资产领用单.Size = new System.Drawing.Size(630, 393);
            this.创建资产领用单.Tag = "1";
            this.创建资产领用单.Text = "创建资产领用单";
            // 
            // comboBoxUser
            // 
            this.comboBoxUser.Items.Add("唯一条码");
            this.comboBoxUser.Items.Add("商品条码");
            this.comboBoxUser.Location = new System.Drawing.Point(74, 61);
            this.comboBoxUser.Name = "comboBoxUser";
            this.comboBoxUser.Size = new System.Drawing.Size(145, 23);
            this.comboBoxUser.TabIndex = 56;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(3, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.Text = "领用人";
            // 
            // comboBoxDept
            // 
            this.comboBoxDept.Items.Add("唯一条码");
            this.comboBoxDept.Items.Add("商品条码");
            this.comboBoxDept.Location = new System.Drawing.Point(74, 32);
            this.comboBoxDept.Name = "comboBoxDept";
            this.comboBoxDept.Size = new System.Drawing.Size(145, 23);
            this.comboBoxDept.TabIndex = 55;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(3, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 20);
            this.label7.Text = "领用部门";
            // 
            // txtAssetUseID
            // 
            this.txtAssetUseID.Location = new System.Drawing.Point(74, 3);
            this.txtAssetUseID.Name = "txtAssetUseID";
            this.txtAssetUseID.ReadOnly = true;
            this.txtAssetUseID.Size = new System.Drawing.Size(145, 23);
            this.txtAssetUseID.TabIndex = 11;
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
            // frmFA_AssetUseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelButton);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmFA_AssetUseView";
            this.Text = "资产领用单";
            this.tabControl1.ResumeLayout(false);
            this.同步资产领用单.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.创建资产领用单.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


    }
}
