/*
 * Lets the user pick an asset-borrow slip from a local list or create a new one, and reports the
 * chosen internal number and slip number through InBillID and BillID when the dialog closes with
 * OK. Init fills the grid from the local store, applies the column style and binds the department
 * list. The list page downloads slips and their barcode details from the server into the local
 * store through FA_AssetBorrow and can delete them. The create page takes a server-issued number,
 * then OK stores the slip locally and, on wireless, also creates it on the server, removing the
 * local copy if that fails.
 */
namespace PDA
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// 资产借用单选择
    /// </summary>
    public class frmFA_AssetBorrowView : frmBaseFormView
    {
        private DataTable dtCG_PurchaseOrder = new DataTable();
        /// <summary>
        /// Local slips shown in the grid. It is replaced on every reload, and the delete handlers
        /// walk its rows.
        /// </summary>
        private DataTable dtFA_AssetBorrow = new DataTable();
        private Button btnDeleteAllAssetBorrow;
        private Button btnDeleteAssetBorrow;
        public Button btnClose;
        private Button btnDownLoadAssetBorrow;
        private Button btnOK;
        private ComboBox comboBoxDept;
        private ComboBox comboBoxUser;
        private IContainer components = null;
        private System.Windows.Forms.DataGrid dgFA_AssetBorrow;
        /// <summary>
        /// Server-issued internal number for a new slip. It stays 0 until the create page is first
        /// shown on wireless, and OK on a non-wired link refuses to proceed while it is 0.
        /// </summary>
        private int inBillID;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label label7;
        private Label lblInfoAssetBorrow;
        private Panel panel2;
        private Panel panel4;
        private Panel panelButton;
        private TabPage 创建资产借用单;
        private TabPage 同步资产借用单;
        /// <summary>
        /// Slip number issued together with inBillID. It is set only alongside it and shown in the
        /// read-only number box.
        /// </summary>
        private string billID;
        private TabControl tabControl1;
        private TextBox txtAssetBorrowID;
        private TextBox txtBoxAssetBorrowID;

        /// <summary>
        /// Tab pages are matched by their Tag ("0" lists and downloads slips, "1" creates a slip)
        /// rather than by index, because the constructor may remove pages and shift the indices.
        /// </summary>
        public frmFA_AssetBorrowView()
        {
            this.InitializeComponent();
            // The page at index 1 is removed before the page at index 0, so each index still
            // points at its intended page. Reversing the two checks would make RemoveAt(1) hit a
            // different page once index 0 is gone.
            if (SysParameter.CanDirect.Equals("False"))
            {
                this.tabControl1.TabPages.RemoveAt(1);
            }
            if (SysParameter.CommunicationWay.Equals("有线"))
            {
                tabControl1.TabPages.RemoveAt(0);
            }
            // Selects whichever page is now first after the removals above.
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// The department handler is attached only after LoadBase_Dept has bound the department
        /// list. This way, binding and resetting the selection to -1 do not trigger a user query.
        /// </summary>
        public override void Init()
        {
            this.LoadDataAssetBorrow();
            this.SetDGStyleAssetBorrow();
            this.LoadBase_Dept();
            comboBoxDept.SelectedIndexChanged += new EventHandler(comboBoxDept_SelectedIndexChanged);
        }

        /// <summary>
        /// Renaming the table to "FA_AssetBorrow" on every reload keeps it matched to the grid
        /// table style, whose MappingName is taken from this name. Init calls this method before
        /// SetDGStyleAssetBorrow so the style gets that name. The label shows the row count, for
        /// example 3 rows gives "总共3条记录". The download box is then cleared for the next entry.
        /// </summary>
        private void LoadDataAssetBorrow()
        {
            this.dtFA_AssetBorrow = FA_AssetBorrow.GetFA_AssetBorrow(" ");
            this.dtFA_AssetBorrow.TableName = "FA_AssetBorrow";
            this.dgFA_AssetBorrow.DataSource = this.dtFA_AssetBorrow;
            this.lblInfoAssetBorrow.Text = "总共" + this.dtFA_AssetBorrow.Rows.Count.ToString(CultureInfo.CurrentCulture) + "条记录";
            this.txtBoxAssetBorrowID.Text = "";
            this.txtBoxAssetBorrowID.Focus();
        }

        /// <summary>
        /// Column order is a contract. Other methods read grid cells by position: 0 is
        /// InAssetBorrowID, 1 is PKID and 2 is AssetBorrowID. Width 0 hides the first two columns
        /// but keeps them readable.
        /// </summary>
        private void SetDGStyleAssetBorrow()
        {
            DataGridTableStyle style = new DataGridTableStyle();
            style.MappingName = this.dtFA_AssetBorrow.TableName;
            DataGridColumnStyle style2 = new DataGridTextBoxColumn();
            style2.MappingName = "InAssetBorrowID";
            style2.HeaderText = "系统编号";
            style2.Width = 0;
            style.GridColumnStyles.Add(style2);
            DataGridColumnStyle style3 = new DataGridTextBoxColumn();
            style3.MappingName = "PKID";
            style3.HeaderText = "GUID编号";
            style3.Width = 0;
            style.GridColumnStyles.Add(style3);
            DataGridColumnStyle style4 = new DataGridTextBoxColumn();
            style4.MappingName = "AssetBorrowID";
            style4.HeaderText = "单据编号";
            // 0x7d is 125 pixels.
            style4.Width = 0x7d;
            style.GridColumnStyles.Add(style4);
            DataGridColumnStyle style5 = new DataGridTextBoxColumn();
            style5.MappingName = "BorrowDate";
            style5.HeaderText = "开单日期";
            style5.Width = 80;
            style.GridColumnStyles.Add(style5);
            DataGridColumnStyle style6 = new DataGridTextBoxColumn();
            style6.MappingName = "RatifyState";
            style6.HeaderText = "审核状态";
            style6.Width = 100;
            style.GridColumnStyles.Add(style6);
            this.dgFA_AssetBorrow.TableStyles.Add(style);
        }

        /// <summary>
        /// Loads every department row with no company filter. The empty argument array leaves the
        /// query text unchanged. Binding the DataSource replaces the two design-time items in the
        /// combo, and index -1 leaves no department chosen, so the user list stays unloaded until a
        /// pick is made.
        /// </summary>
        private void LoadBase_Dept()
        {
            DB db = new DB();
            DataTable dataTable = new DataTable();
            dataTable = db.GetData(string.Format(" Select * from Base_Dept ",new object[0]));
            this.comboBoxDept.DataSource = dataTable;
            this.comboBoxDept.ValueMember = "InDeptID";
            this.comboBoxDept.DisplayMember = "DeptName";
            this.comboBoxDept.SelectedIndex = -1;
        }

        private void comboBoxDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the list is being bound, SelectedValue can be the bound DataRowView itself
            // rather than an InDeptID. Querying users with that value is skipped.
            if (this.comboBoxDept.SelectedValue.ToString().Equals("System.Data.DataRowView")) return;
            DB db = new DB();
            DataTable dataTable = new DataTable();
            // Users are limited to the current company and the chosen department, whose InDeptID
            // is converted to an int before it is formatted into the query.
            dataTable = db.GetData(string.Format(" Select * from Base_User Where InCompanyID={0} and InDeptID={1} ",SysParameter.InCompanyID,QConvert.ToInt32(this.comboBoxDept.SelectedValue)));
            this.comboBoxUser.DataSource = dataTable;
            this.comboBoxUser.ValueMember = "InUserID";
            this.comboBoxUser.DisplayMember = "UserName";
            // Clearing the selection after each department change makes the user choose again. OK
            // rejects an empty user text.
            this.comboBoxUser.SelectedIndex = -1;
        }

        /// <summary>
        /// Runs the same download path as any other caller of DownLoadAssetBorrow.
        /// </summary>
        private void btnDownLoadAssetBorrow_Click(object sender, EventArgs e)
		{
			DownLoadAssetBorrow();
        }

        /// <summary>
        /// A typed slip number that already exists locally is refused before calling the server. If
        /// the box is empty, the trimmed empty text is sent as it is.
        /// </summary>
        private void DownLoadAssetBorrow()
        {
            if (!this.txtBoxAssetBorrowID.Text.Trim().Equals(""))
            {
                if (FA_AssetBorrow.ExistsAssetBorrowBill(this.txtBoxAssetBorrowID.Text.Trim()))
                {
                    MessageBox.Show("该资产借用单已下载，请从列表中选择。", "提示");
                    return;
                }
            }
            // A null result, no tables or an empty first table all count as no slips, and the list
            // is not reloaded in that case.
            DataSet set = PDAUpDown.Get_FA_AssetBorrow(this.txtBoxAssetBorrowID.Text.Trim());
            if ((set == null) || (set.Tables.Count <= 0) || (set.Tables[0].Rows.Count <= 0))
            {
                MessageBox.Show("没有资产借用单记录。", "提示");
            }
            else
            {
                // This local inBillID hides the field of the same name, so downloading never
                // changes the number reserved for the create page.
                int inBillID = 0;
                string pKID = "";
                // Slips already stored locally are skipped whole, so repeated downloads add no
                // duplicate headers.
                foreach (DataRow row in set.Tables[0].Rows)
                {
                    if (!FA_AssetBorrow.ExistsAssetBorrowBill(QConvert.ToString(row["AssetBorrowID"])))
                    {
                        inBillID = QConvert.ToInt32(row["InAssetBorrowID"]);
                        // Each new header gets a fresh GUID. Its detail rows are stored with the
                        // same value, which links them to it locally.
                        pKID = Guid.NewGuid().ToString();
                        FA_AssetBorrow.AddNewFA_AssetBorrow(inBillID, QConvert.ToString(row["AssetBorrowID"]), QConvert.ToDateTime(row["BorrowDate"]), pKID, QConvert.ToInt32(row["RatifyState"]));
                        // Table 1 holds details for every returned slip. Only the rows whose
                        // InAssetBorrowID matches this header are taken, and barcodes already
                        // stored for the slip are not added again.
                        foreach (DataRow row2 in set.Tables[1].Select(string.Format("InAssetBorrowID={0}", inBillID)))
                        {
                            if (!FA_AssetBorrow.ExistsAssetBorrowAssetBarCode(inBillID, QConvert.ToString(row2["AssetBarCode"])))
                            {
                                // SysNo comes from the server row, while the detail date is the
                                // device's current time.
                                FA_AssetBorrow.AddNewFA_AssetBorrowDtl(QConvert.ToInt32(row2["SysNo"]), inBillID, QConvert.ToString(row2["AssetBarCode"]), DateTime.Now, pKID);
                            }
                        }
                    }
                }
                // Reloads after the loop so the grid and the count reflect every slip just added.
                this.LoadDataAssetBorrow();
            }
        }

        private void btnDeleteAssetBorrow_Click(object sender, EventArgs e)
        {
            // The row-count check guarantees a current grid cell exists before column 1 of it is
            // read.
            if (this.dtFA_AssetBorrow.Rows.Count > 0)
            {
                // Any answer except No counts as confirmation.
                if (MessageBox.Show("确认要删除选中的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.No)
                {
                    // Column 1 of the current row is PKID, the key DeleteFA_AssetBorrow takes.
                    string id = QConvert.ToString(this.dgFA_AssetBorrow[this.dgFA_AssetBorrow.CurrentCell.RowNumber, 1]);
                    int num = FA_AssetBorrow.DeleteFA_AssetBorrow(id);
                    // A positive count from DeleteFA_AssetBorrow means the slip was removed, and
                    // only then is the list reloaded.
                    if (num > 0)
                    {
                        MessageBox.Show("删除成功!", "提示");
                        this.LoadDataAssetBorrow();
                    }
                    else
                    {
                        MessageBox.Show("删除失败!", "提示");
                    }
                }
            }
        }

        private void btnDeleteAllAssetBorrow_Click(object sender, EventArgs e)
        {
            if (this.dtFA_AssetBorrow.Rows.Count > 0)
            {
                if (MessageBox.Show("确认要删除全部记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.No)
                {
                    // The deleted counts are summed, so success is reported if at least one slip
                    // was removed. The list reloads only in that case.
                    int num = 0;
                    // Each slip is deleted by the PKID stored in its own row, not through the
                    // grid.
                    foreach (DataRow row in this.dtFA_AssetBorrow.Rows)
                    {
                        num += FA_AssetBorrow.DeleteFA_AssetBorrow(row["PKID"].ToString());
                    }
                    if (num > 0)
                    {
                        MessageBox.Show("删除成功!", "提示");
                        this.LoadDataAssetBorrow();
                    }
                    else
                    {
                        MessageBox.Show("删除失败!", "提示");
                    }
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On wireless, the first visit to the create page asks the server for the next slip
            // number. Once inBillID and billID are set, later visits reuse the same number for the
            // life of the form.
            if (SysParameter.CommunicationWay.Equals("无线"))
            {
                // The page is looked up by its current index and then identified by its Tag,
                // because the constructor may have removed pages.
                TabPage page = this.tabControl1.TabPages[this.tabControl1.SelectedIndex];
                if (page.Tag.ToString().Equals("1") && this.inBillID == 0 && string.IsNullOrEmpty(this.billID))
                {
                    // Only the first row of the returned table is read, for InBillID and BillID.
                    DataTable newBillIDValue = PDAUpDown.GetNewBillIDValue("FA_AssetBorrow");
                    this.inBillID = QConvert.ToInt32(newBillIDValue.Rows[0]["InBillID"]);
                    this.billID = QConvert.ToString(newBillIDValue.Rows[0]["BillID"]);
                    this.txtAssetBorrowID.Text = this.billID;
                }
            }
        }

        /// <summary>
        /// Delegates to OK, which decides whether the dialog closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.OK();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

		/// <summary>
		/// Public, so it can be called from outside as well as from the button. It branches on the
		/// selected page's Tag. The dialog closes only where DialogResult is set to OK, and every
		/// rejected case returns with the form left open.
		/// </summary>
		public void OK()
		{
			var tp = this.tabControl1.TabPages[this.tabControl1.SelectedIndex];
			if(tp.Tag.ToString().Equals("0"))
			{
				// The list page returns the selected row's InAssetBorrowID (column 0) and
				// AssetBorrowID (column 2) to the caller.
				if(this.dtFA_AssetBorrow.Rows.Count==0)
				{
					MessageBox.Show("没有可选择的仓库采购入库单记录。请同步","提示");
					return;
				}
				this.InBillID = QConvert.ToInt32(this.dgFA_AssetBorrow[this.dgFA_AssetBorrow.CurrentCell.RowNumber,0]);
				this.BillID = QConvert.ToString(this.dgFA_AssetBorrow[this.dgFA_AssetBorrow.CurrentCell.RowNumber,2]);
				// Setting DialogResult closes the modal form and hands InBillID and BillID to the
				// caller.
				DialogResult = DialogResult.OK;
			}
			if(tp.Tag.ToString().Equals("1"))
			{
				// Checks run in a fixed order: the slip number, the department, the user, and then
				// whether the number already exists locally. The first failure shows its message
				// and stops.
				if(this.txtAssetBorrowID.Text.Trim().Length==0)
				{
					MessageBox.Show("采购单号不能为空","提示");
					return;
				}
				if(this.comboBoxDept.Text.Trim().Length==0)
				{
					MessageBox.Show("借用部门不能为空","提示");
					return;
				}
				if(this.comboBoxUser.Text.Trim().Length==0)
				{
					MessageBox.Show("借用人不能为空","提示");
					return;
				}
				if(FA_AssetBorrow.JudgeBillExists(txtAssetBorrowID.Text))
				{
					MessageBox.Show("采购单号已经存在，请重新输入!","提示");
					return;
				}
				// BillID is assigned before the server-number check, so it holds the typed number
				// even when OK returns early afterwards.
				this.BillID = this.txtAssetBorrowID.Text.Trim();
				// On anything other than wired, a server-issued number is required; without one,
				// OK does nothing. The wired mode removes the list page, so this page is reached
				// with inBillID still 0.
				if(!SysParameter.CommunicationWay.Equals("有线"))
				{
					if(inBillID==0||string.IsNullOrEmpty(billID))
					{
						return;
					}
				}
				// The slip is first stored locally with state 1. On wireless, the result of the
				// server create replaces the local result, and only a positive value closes the
				// dialog with OK.
				var id = FA_AssetBorrow.AddNewFA_AssetBorrow(inBillID,this.txtAssetBorrowID.Text.Trim(), System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CurrentCulture), PKID,1);
				if(SysParameter.CommunicationWay.Equals("无线"))
				{
					id = 0;
					try
					{
						// The department and user are sent as their bound InDeptID and InUserID
						// values converted to ints.
						id = PDAUpDown.Create_FA_AssetBorrow(inBillID,this.txtAssetBorrowID.Text.Trim(),QConvert.ToInt32(this.comboBoxDept.SelectedValue),QConvert.ToInt32(this.comboBoxUser.SelectedValue));
					}
					finally
					{
						// Runs even if Create_FA_AssetBorrow throws. A non-positive result or an
						// exception removes the local copy stored under PKID. An exception still
						// propagates after the deletion.
						if(id <= 0)
							FA_AssetBorrow.DeleteFA_AssetBorrow(PKID);
					}
				}
				// On wired, id is still the result of the local add, because the server step is
				// skipped.
				if(id > 0)
				{
					// On wired, the field is never assigned, so InBillID returns 0 while BillID
					// carries the typed number.
					this.InBillID = inBillID;
					this.BillID = this.txtAssetBorrowID.Text.Trim();
					DialogResult = DialogResult.OK;
				}
			}
        }

        /// <summary>
        /// Passes grid cell changes to the base form's row-selection handling.
        /// </summary>
        private void dgFA_AssetBorrow_CurrentCellChanged(object sender, EventArgs e)
        {
            base.SelectCurrtRow(sender, e);
        }

        /// <summary>
        /// Standard disposal: components is disposed only when it was created, then the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets the page Tags "0" and "1" that OK, the constructor and the tab
        /// handler match on. The two design-time items in each combo stay only until a DataSource
        /// is bound.
        /// </summary>
        private void InitializeComponent()
        {
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.同步资产借用单 = new System.Windows.Forms.TabPage();
			this.dgFA_AssetBorrow = new System.Windows.Forms.DataGrid();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnDeleteAssetBorrow = new System.Windows.Forms.Button();
			this.btnDeleteAllAssetBorrow = new System.Windows.Forms.Button();
			this.lblInfoAssetBorrow = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.txtBoxAssetBorrowID = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.btnDownLoadAssetBorrow = new System.Windows.Forms.Button();
			this.创建资产借用单 = new System.Windows.Forms.TabPage();
			this.comboBoxUser = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxDept = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtAssetBorrowID = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panelButton = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.同步资产借用单.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel2.SuspendLayout();
			this.创建资产借用单.SuspendLayout();
			this.panelButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.同步资产借用单);
			this.tabControl1.Controls.Add(this.创建资产借用单);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(638, 422);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// 同步资产借用单
			// 
			this.同步资产借用单.Controls.Add(this.dgFA_AssetBorrow);
			this.同步资产借用单.Controls.Add(this.panel4);
			this.同步资产借用单.Controls.Add(this.panel2);
			this.同步资产借用单.Location = new System.Drawing.Point(4, 25);
			this.同步资产借用单.Name = "同步资产借用单";
			this.同步资产借用单.Size = new System.Drawing.Size(630, 393);
			this.同步资产借用单.Tag = "0";
			this.同步资产借用单.Text = "同步资产借用单";
			// 
			// dgFA_AssetBorrow
			// 
			this.dgFA_AssetBorrow.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.dgFA_AssetBorrow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgFA_AssetBorrow.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.dgFA_AssetBorrow.Location = new System.Drawing.Point(0, 30);
			this.dgFA_AssetBorrow.Name = "dgFA_AssetBorrow";
			this.dgFA_AssetBorrow.Size = new System.Drawing.Size(630, 337);
			this.dgFA_AssetBorrow.TabIndex = 3;
			this.dgFA_AssetBorrow.CurrentCellChanged += new System.EventHandler(this.dgFA_AssetBorrow_CurrentCellChanged);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.btnDeleteAssetBorrow);
			this.panel4.Controls.Add(this.btnDeleteAllAssetBorrow);
			this.panel4.Controls.Add(this.lblInfoAssetBorrow);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 367);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(630, 26);
			// 
			// btnDeleteAssetBorrow
			// 
			this.btnDeleteAssetBorrow.Location = new System.Drawing.Point(98, 3);
			this.btnDeleteAssetBorrow.Name = "btnDeleteAssetBorrow";
			this.btnDeleteAssetBorrow.Size = new System.Drawing.Size(39, 23);
			this.btnDeleteAssetBorrow.TabIndex = 7;
			this.btnDeleteAssetBorrow.Text = "删除";
			this.btnDeleteAssetBorrow.Click += new System.EventHandler(this.btnDeleteAssetBorrow_Click);
			// 
			// btnDeleteAllAssetBorrow
			// 
			this.btnDeleteAllAssetBorrow.Location = new System.Drawing.Point(139, 3);
			this.btnDeleteAllAssetBorrow.Name = "btnDeleteAllAssetBorrow";
			this.btnDeleteAllAssetBorrow.Size = new System.Drawing.Size(76, 23);
			this.btnDeleteAllAssetBorrow.TabIndex = 7;
			this.btnDeleteAllAssetBorrow.Text = "全部删除";
			this.btnDeleteAllAssetBorrow.Click += new System.EventHandler(this.btnDeleteAllAssetBorrow_Click);
			// 
			// lblInfoAssetBorrow
			// 
			this.lblInfoAssetBorrow.Location = new System.Drawing.Point(3, 4);
			this.lblInfoAssetBorrow.Name = "lblInfoAssetBorrow";
			this.lblInfoAssetBorrow.Size = new System.Drawing.Size(86, 21);
			this.lblInfoAssetBorrow.Text = "共0条";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.txtBoxAssetBorrowID);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.btnDownLoadAssetBorrow);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(630, 30);
			// 
			// txtBoxAssetBorrowID
			// 
			this.txtBoxAssetBorrowID.Location = new System.Drawing.Point(31, 3);
			this.txtBoxAssetBorrowID.Name = "txtBoxAssetBorrowID";
			this.txtBoxAssetBorrowID.Size = new System.Drawing.Size(120, 23);
			this.txtBoxAssetBorrowID.TabIndex = 4;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(-4, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 20);
			this.label4.Text = "单号";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnDownLoadAssetBorrow
			// 
			this.btnDownLoadAssetBorrow.Location = new System.Drawing.Point(152, 3);
			this.btnDownLoadAssetBorrow.Name = "btnDownLoadAssetBorrow";
			this.btnDownLoadAssetBorrow.Size = new System.Drawing.Size(39, 23);
			this.btnDownLoadAssetBorrow.TabIndex = 3;
			this.btnDownLoadAssetBorrow.Text = "下载";
			this.btnDownLoadAssetBorrow.Click += new System.EventHandler(this.btnDownLoadAssetBorrow_Click);
			// 
			// 创建资产借用单
			// 
			this.创建资产借用单.Controls.Add(this.comboBoxUser);
			this.创建资产借用单.Controls.Add(this.label2);
			this.创建资产借用单.Controls.Add(this.comboBoxDept);
			this.创建资产借用单.Controls.Add(this.label7);
			this.创建资产借用单.Controls.Add(this.txtAssetBorrowID);
			this.创建资产借用单.Controls.Add(this.label1);
			this.创建资产借用单.Location = new System.Drawing.Point(4, 25);
			this.创建资产借用单.Name = "创建资产借用单";
			this.创建资产借用单.Size = new System.Drawing.Size(630, 393);
			this.创建资产借用单.Tag = "1";
			this.创建资产借用单.Text = "创建资产借用单";
			// 
			// comboBoxUser
			// 
			this.comboBoxUser.Items.Add("唯一条码");
			this.comboBoxUser.Items.Add("商品条码");
			this.comboBoxUser.Location = new System.Drawing.Point(74, 61);
			this.comboBoxUser.Name = "comboBoxUser";
			this.comboBoxUser.Size = new System.Drawing.Size(145, 23);
			this.comboBoxUser.TabIndex = 52;
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.Blue;
			this.label2.Location = new System.Drawing.Point(3, 66);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 20);
			this.label2.Text = "借用人";
			// 
			// comboBoxDept
			// 
			this.comboBoxDept.Items.Add("唯一条码");
			this.comboBoxDept.Items.Add("商品条码");
			this.comboBoxDept.Location = new System.Drawing.Point(74, 32);
			this.comboBoxDept.Name = "comboBoxDept";
			this.comboBoxDept.Size = new System.Drawing.Size(145, 23);
			this.comboBoxDept.TabIndex = 52;
			// 
			// label7
			// 
			this.label7.ForeColor = System.Drawing.Color.Blue;
			this.label7.Location = new System.Drawing.Point(3, 37);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(65, 20);
			this.label7.Text = "借用部门";
			// 
			// txtAssetBorrowID
			// 
			this.txtAssetBorrowID.Location = new System.Drawing.Point(74, 3);
			this.txtAssetBorrowID.Name = "txtAssetBorrowID";
			this.txtAssetBorrowID.ReadOnly = true;
			this.txtAssetBorrowID.Size = new System.Drawing.Size(145, 23);
			this.txtAssetBorrowID.TabIndex = 11;
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(3, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 20);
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
			// frmFA_AssetBorrowView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panelButton);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "frmFA_AssetBorrowView";
			this.Text = "资产借用单";
			this.tabControl1.ResumeLayout(false);
			this.同步资产借用单.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.创建资产借用单.ResumeLayout(false);
			this.panelButton.ResumeLayout(false);
			this.ResumeLayout(false);
		}
    }
}
