/*
 * Lets the user pick an existing asset return bill or create a new one, and hands the chosen
 * InBillID and BillID back to the caller with DialogResult.OK. The sync page downloads bills and
 * their detail rows into local storage through PDAUpDown and FA_AssetUseReturn, lists them in a
 * grid, and deletes them. The create page takes a bill number from the server, a department and a
 * user, then writes the header locally and, over wireless, on the server. Init must run before
 * use, since it loads the grid, its style and the department list. dtFA_AssetUseReturn backs the
 * grid and both delete handlers, and inBillID and billID carry the issued bill number from the tab
 * handler into OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PDA
{
	public class frmFA_AssetUseReturnView : frmBaseFormView
	{
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage 创建资产退还单;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtAssetUseReturnID;
		private System.Windows.Forms.TabPage 同步资产退还单;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btnDeleteAssetUseReturn;
		private System.Windows.Forms.TextBox txtBoxAssetUseReturnID;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnDownLoadAssetUseReturn;
		private System.Windows.Forms.DataGrid dgFA_AssetUseReturn;
		private System.Windows.Forms.Panel panelButton;
		public System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Button btnDeleteAllAssetUseReturn;
		private System.Windows.Forms.Label lblInfoAssetUseReturn;
        private System.Windows.Forms.ComboBox comboBoxUser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxDept;
        private System.Windows.Forms.Label label7;
		private System.ComponentModel.IContainer components = null;

        private DataTable dtCG_PurchaseOrder = new DataTable();//定义采购入库单记录表
        private DataTable dtFA_AssetUseReturn = new DataTable();//定义PDA_AssetUseReturn记录表
		/// <summary>
		/// Bill number issued by the server on the first visit to the create page over wireless;
		/// once set, it is not requested again while the form lives.
		/// </summary>
		private int inBillID;
		private string billID;

		public frmFA_AssetUseReturnView()
		{
			InitializeComponent();
			// Pages are removed by position. Tag "0" and "1" identify a page once positions shift,
			// and OK and the tab handler test the tag for that reason.
			if (SysParameter.CanDirect.Equals("False"))
				this.tabControl1.TabPages.RemoveAt(1);
            if (SysParameter.CommunicationWay.Equals("有线"))
            {
                this.tabControl1.TabPages.RemoveAt(0);
            }
			this.tabControl1.SelectedIndex = 0;
		}

        public override void Init()
        {
            // The grid must load before styling, because the table style is matched to the table
            // name set during loading.
            LoadDataAssetUseReturn();        //加载明细数据
            SetDGStyleAssetUseReturn();      //设置DataGrid风格
            
            LoadBase_Dept();//加载部门
            // The handler is attached only after the department list is bound and cleared, so the
            // binding in LoadBase_Dept does not run the user query.
            comboBoxDept.SelectedIndexChanged += new EventHandler(comboBoxDept_SelectedIndexChanged);
        }
		
        /// <summary>
        /// 加载PDA_AssetUseReturn明细数据
        /// </summary>
        private void LoadDataAssetUseReturn()
        {
            dtFA_AssetUseReturn =  FA_AssetUseReturn.GetFA_AssetUseReturn(" ");
            // The grid picks the DataGridTableStyle whose MappingName equals this name, so
            // changing it drops the column layout.
            dtFA_AssetUseReturn.TableName = "FA_AssetUseReturn";
            dgFA_AssetUseReturn.DataSource = dtFA_AssetUseReturn;
			
            //总共有几笔纪录
            lblInfoAssetUseReturn.Text = "总共" + dtFA_AssetUseReturn.Rows.Count.ToString() + "条记录";

            txtBoxAssetUseReturnID.Text = "";   //文本框值置为空
            txtBoxAssetUseReturnID.Focus();    //设置文本框获得焦点
        }



        /// <summary>
        ///加载部门
        /// </summary>
        private void LoadBase_Dept()
        {
            DB db = new DB();
            DataTable dt = new DataTable();
            dt = db.GetData(string.Format(" Select * from Base_Dept "));
            comboBoxDept.DataSource = dt;
            comboBoxDept.ValueMember = "InDeptID";
            comboBoxDept.DisplayMember = "DeptName";
            // -1 leaves no department chosen, so OK's empty-text check forces a real choice.
            comboBoxDept.SelectedIndex = -1;
        }

        private void comboBoxDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the data source is still binding, SelectedValue can be the row view itself
            // rather than InDeptID, and querying with that value would be meaningless.
            if (comboBoxDept.SelectedValue.ToString().Equals("System.Data.DataRowView"))
                return;

            DB db = new DB();
            DataTable dt = new DataTable();
            dt = db.GetData(string.Format(" Select * from Base_User Where InCompanyID={0} and InDeptID={1} ",
                                SysParameter.InCompanyID, QConvert.ToInt32(comboBoxDept.SelectedValue)));
            comboBoxUser.DataSource = dt;
            comboBoxUser.ValueMember = "InUserID";
            comboBoxUser.DisplayMember = "UserName";
            comboBoxUser.SelectedIndex = -1;
        }

        /// <summary>
        /// 设置DataGrid风格
        /// </summary>
        private void SetDGStyleAssetUseReturn()
        {
            DataGridTableStyle ts = new DataGridTableStyle();

            ts.MappingName = dtFA_AssetUseReturn.TableName;

            DataGridColumnStyle cs = new DataGridTextBoxColumn();
            cs.MappingName = "InAssetUseReturnID";
            cs.HeaderText = "系统编号";
            // Width 0 hides the column but keeps it at grid position 0. Position 1 holds PKID and
            // position 2 holds the bill number, and the delete and OK code read cells by these
            // positions.
            cs.Width = 0;
            ts.GridColumnStyles.Add(cs);

            cs = new DataGridTextBoxColumn();
            cs.MappingName = "PKID";
            cs.HeaderText = "GUID编号";
            cs.Width = 0;
            ts.GridColumnStyles.Add(cs);

            cs = new DataGridTextBoxColumn();
            cs.MappingName = "AssetUseReturnID";
            cs.HeaderText = "单据编号";
            cs.Width = 125;
            ts.GridColumnStyles.Add(cs);

            cs = new DataGridTextBoxColumn();
            cs.MappingName = "UseReturnDate";
            cs.HeaderText = "开单日期";
            cs.Width = 80;
            ts.GridColumnStyles.Add(cs);

            cs = new DataGridTextBoxColumn();
            cs.MappingName = "RatifyState";
            cs.HeaderText = "审核状态";
            cs.Width = 100;
            ts.GridColumnStyles.Add(cs);


            dgFA_AssetUseReturn.TableStyles.Add(ts);
        }

        private void btnDownLoadAssetUseReturn_Click(object sender, System.EventArgs e)//下载
        {
            DownLoadAssetUseReturn();
        }

        /// <summary>
        /// 下载资产退还单
        /// </summary>
        private void DownLoadAssetUseReturn()
        {
            // An ID typed for a bill already stored locally stops the download. An empty box skips
            // this check and passes an empty ID to the service.
            if (! txtBoxAssetUseReturnID.Text.Trim().Equals(""))
            {
                if (FA_AssetUseReturn.ExistsAssetUseReturnBill(txtBoxAssetUseReturnID.Text.Trim()) == true)
                {
                    MessageBox.Show("该资产退还单已下载，请从列表中选择。","提示");
                    return;
                }
            }
            //调用WebService获取资产退还单
            DataSet ds = PDAUpDown.Get_FA_AssetUseReturn(txtBoxAssetUseReturnID.Text.Trim());
            if (ds == null || 
                ds.Tables.Count <= 0 ||
                ds.Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show("没有资产退还单记录。","提示" );
                return;
            }
            int InAssetUseReturnID = 0;
            string PKID = "";
            //循环本地没有的资产退还单
            DataRow[] drDtl; 
            // Table 0 holds headers and table 1 holds details, linked by InAssetUseReturnID. For
            // example, header 12 takes every detail row with InAssetUseReturnID=12.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                //是否存在资产退还单
                if (FA_AssetUseReturn.ExistsAssetUseReturnBill(QConvert.ToString(dr["AssetUseReturnID"])))
                    continue;   //已存在
                InAssetUseReturnID = QConvert.ToInt32(dr["InAssetUseReturnID"]);
                // Each new header gets a fresh GUID that its details also receive. Deletion works
                // by this PKID.
                PKID = Guid.NewGuid().ToString();
                //添加资产退还单
                FA_AssetUseReturn.AddNewFA_AssetUseReturn(InAssetUseReturnID,
                    QConvert.ToString(dr["AssetUseReturnID"]),
                    QConvert.ToDateTime(dr["UseReturnDate"]), PKID,
                    QConvert.ToInt32(dr["RatifyState"]));

                    //资产退还单明细FA_AssetUseReturnDtl
                    drDtl = ds.Tables[1].Select( string.Format( "InAssetUseReturnID={0}", InAssetUseReturnID) );
                    foreach (DataRow drP in drDtl)
                    {
                        // A detail is a duplicate when the pair of header ID and AssetBarCode is
                        // already stored.
                        if (FA_AssetUseReturn.ExistsAssetUseReturnAssetBarCode(InAssetUseReturnID, QConvert.ToString(drP["AssetBarCode"])))
                            continue;   //明细已存在

                        //添加明细
                        FA_AssetUseReturn.AddNewFA_AssetUseReturnDtl(QConvert.ToInt32(drP["SysNo"]),
                            InAssetUseReturnID,
                            QConvert.ToString(drP["AssetBarCode"]),
                            PKID);

                    }
            }
            LoadDataAssetUseReturn();//加载
        }


        //删除资产退还单记录
        private void btnDeleteAssetUseReturn_Click(object sender, System.EventArgs e)//删除记录
        {
            if (dtFA_AssetUseReturn.Rows.Count <= 0)
                return;

            if (MessageBox.Show("确认要删除选中的记录吗?", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                == DialogResult.No)
            {
                return;
            }

            // Column 1 is the hidden PKID column, so this deletes the record by its GUID and not
            // by bill number.
            string BillID = QConvert.ToString(dgFA_AssetUseReturn[dgFA_AssetUseReturn.CurrentCell.RowNumber, 1]);
            int num = FA_AssetUseReturn.DeleteFA_AssetUseReturn(BillID);
            if (num > 0)
            {
                MessageBox.Show("删除成功!", "提示");
                LoadDataAssetUseReturn();//重新加载记录
            }
            else
            {
                MessageBox.Show("删除失败!", "提示");
                return;
            }
        }

        private void btnDeleteAllAssetUseReturn_Click(object sender, EventArgs e)
        {
            if (dtFA_AssetUseReturn.Rows.Count <= 0)
                return;

            if (MessageBox.Show("确认要删除全部记录吗?", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                == DialogResult.No)
            {
                return;
            }

            int num = 0;
            foreach (DataRow dr in dtFA_AssetUseReturn.Rows)
            {
                // The counts are summed, so success is reported if any record was deleted.
                num += FA_AssetUseReturn.DeleteFA_AssetUseReturn(dr["PKID"].ToString());//删除表体表头
            }
            if (num > 0)
            {
                MessageBox.Show("删除成功!", "提示");
                LoadDataAssetUseReturn();//重新加载记录
            }
            else
            {
                MessageBox.Show("删除失败!", "提示");
                return;
            }
        }
        
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.同步资产退还单 = new System.Windows.Forms.TabPage();
			this.dgFA_AssetUseReturn = new System.Windows.Forms.DataGrid();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnDeleteAssetUseReturn = new System.Windows.Forms.Button();
			this.btnDeleteAllAssetUseReturn = new System.Windows.Forms.Button();
			this.lblInfoAssetUseReturn = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.txtBoxAssetUseReturnID = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.btnDownLoadAssetUseReturn = new System.Windows.Forms.Button();
			this.创建资产退还单 = new System.Windows.Forms.TabPage();
			this.comboBoxUser = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxDept = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtAssetUseReturnID = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panelButton = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.同步资产退还单.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel2.SuspendLayout();
			this.创建资产退还单.SuspendLayout();
			this.panelButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.同步资产退还单);
			this.tabControl1.Controls.Add(this.创建资产退还单);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(638, 422);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// 同步资产退还单
			// 
			this.同步资产退还单.Controls.Add(this.dgFA_AssetUseReturn);
			this.同步资产退还单.Controls.Add(this.panel4);
			this.同步资产退还单.Controls.Add(this.panel2);
			this.同步资产退还单.Location = new System.Drawing.Point(4, 25);
			this.同步资产退还单.Name = "同步资产退还单";
			this.同步资产退还单.Size = new System.Drawing.Size(630, 393);
			this.同步资产退还单.Tag = "0";
			this.同步资产退还单.Text = "同步资产退还单";
			// 
			// dgFA_AssetUseReturn
			// 
			this.dgFA_AssetUseReturn.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.dgFA_AssetUseReturn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgFA_AssetUseReturn.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.dgFA_AssetUseReturn.Location = new System.Drawing.Point(0, 30);
			this.dgFA_AssetUseReturn.Name = "dgFA_AssetUseReturn";
			this.dgFA_AssetUseReturn.Size = new System.Drawing.Size(630, 337);
			this.dgFA_AssetUseReturn.TabIndex = 3;
			this.dgFA_AssetUseReturn.CurrentCellChanged += new System.EventHandler(this.dgFA_AssetUseReturn_CurrentCellChanged);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.btnDeleteAssetUseReturn);
			this.panel4.Controls.Add(this.btnDeleteAllAssetUseReturn);
			this.panel4.Controls.Add(this.lblInfoAssetUseReturn);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 367);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(630, 26);
			// 
			// btnDeleteAssetUseReturn
			// 
			this.btnDeleteAssetUseReturn.Location = new System.Drawing.Point(98, 3);
			this.btnDeleteAssetUseReturn.Name = "btnDeleteAssetUseReturn";
			this.btnDeleteAssetUseReturn.Size = new System.Drawing.Size(39, 23);
			this.btnDeleteAssetUseReturn.TabIndex = 7;
			this.btnDeleteAssetUseReturn.Text = "删除";
			this.btnDeleteAssetUseReturn.Click += new System.EventHandler(this.btnDeleteAssetUseReturn_Click);
			// 
			// btnDeleteAllAssetUseReturn
			// 
			this.btnDeleteAllAssetUseReturn.Location = new System.Drawing.Point(139, 3);
			this.btnDeleteAllAssetUseReturn.Name = "btnDeleteAllAssetUseReturn";
			this.btnDeleteAllAssetUseReturn.Size = new System.Drawing.Size(76, 23);
			this.btnDeleteAllAssetUseReturn.TabIndex = 7;
			this.btnDeleteAllAssetUseReturn.Text = "全部删除";
			this.btnDeleteAllAssetUseReturn.Click += new System.EventHandler(this.btnDeleteAllAssetUseReturn_Click);
			// 
			// lblInfoAssetUseReturn
			// 
			this.lblInfoAssetUseReturn.Location = new System.Drawing.Point(3, 4);
			this.lblInfoAssetUseReturn.Name = "lblInfoAssetUseReturn";
			this.lblInfoAssetUseReturn.Size = new System.Drawing.Size(86, 21);
			this.lblInfoAssetUseReturn.Text = "共0条";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.txtBoxAssetUseReturnID);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.btnDownLoadAssetUseReturn);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(630, 30);
			// 
			// txtBoxAssetUseReturnID
			// 
			this.txtBoxAssetUseReturnID.Location = new System.Drawing.Point(31, 3);
			this.txtBoxAssetUseReturnID.Name = "txtBoxAssetUseReturnID";
			this.txtBoxAssetUseReturnID.Size = new System.Drawing.Size(120, 23);
			this.txtBoxAssetUseReturnID.TabIndex = 4;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(-4, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 20);
			this.label4.Text = "单号";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnDownLoadAssetUseReturn
			// 
			this.btnDownLoadAssetUseReturn.Location = new System.Drawing.Point(152, 3);
			this.btnDownLoadAssetUseReturn.Name = "btnDownLoadAssetUseReturn";
			this.btnDownLoadAssetUseReturn.Size = new System.Drawing.Size(39, 23);
			this.btnDownLoadAssetUseReturn.TabIndex = 3;
			this.btnDownLoadAssetUseReturn.Text = "下载";
			this.btnDownLoadAssetUseReturn.Click += new System.EventHandler(this.btnDownLoadAssetUseReturn_Click);
			// 
			// 创建资产退还单
			// 
			this.创建资产退还单.Controls.Add(this.comboBoxUser);
			this.创建资产退还单.Controls.Add(this.label2);
			this.创建资产退还单.Controls.Add(this.comboBoxDept);
			this.创建资产退还单.Controls.Add(this.label7);
			this.创建资产退还单.Controls.Add(this.txtAssetUseReturnID);
			this.创建资产退还单.Controls.Add(this.label1);
			this.创建资产退还单.Location = new System.Drawing.Point(4, 25);
			this.创建资产退还单.Name = "创建资产退还单";
			this.创建资产退还单.Size = new System.Drawing.Size(630, 393);
			this.创建资产退还单.Tag = "1";
			this.创建资产退还单.Text = "创建资产退还单";
			// 
			// comboBoxUser
			// 
			this.comboBoxUser.Items.Add("唯一条码");
			this.comboBoxUser.Items.Add("商品条码");
			this.comboBoxUser.Location = new System.Drawing.Point(74, 62);
			this.comboBoxUser.Name = "comboBoxUser";
			this.comboBoxUser.Size = new System.Drawing.Size(145, 23);
			this.comboBoxUser.TabIndex = 60;
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.Blue;
			this.label2.Location = new System.Drawing.Point(3, 67);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 20);
			this.label2.Text = "退还人";
			// 
			// comboBoxDept
			// 
			this.comboBoxDept.Items.Add("唯一条码");
			this.comboBoxDept.Items.Add("商品条码");
			this.comboBoxDept.Location = new System.Drawing.Point(74, 33);
			this.comboBoxDept.Name = "comboBoxDept";
			this.comboBoxDept.Size = new System.Drawing.Size(145, 23);
			this.comboBoxDept.TabIndex = 59;
			// 
			// label7
			// 
			this.label7.ForeColor = System.Drawing.Color.Blue;
			this.label7.Location = new System.Drawing.Point(3, 38);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(65, 20);
			this.label7.Text = "退还部门";
			// 
			// txtAssetUseReturnID
			// 
			this.txtAssetUseReturnID.Location = new System.Drawing.Point(74, 3);
			this.txtAssetUseReturnID.Name = "txtAssetUseReturnID";
			this.txtAssetUseReturnID.ReadOnly = true;
			this.txtAssetUseReturnID.Size = new System.Drawing.Size(145, 23);
			this.txtAssetUseReturnID.TabIndex = 11;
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
			// frmFA_AssetUseReturnView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panelButton);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "frmFA_AssetUseReturnView";
			this.Text = "资产退还单";
			this.tabControl1.ResumeLayout(false);
			this.同步资产退还单.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.创建资产退还单.ResumeLayout(false);
			this.panelButton.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A new bill number is fetched only over wireless, only on the create page, and only
			// when none is held yet. Switching tabs back and forth reuses the same number.
			if (SysParameter.CommunicationWay.Equals("无线"))
			{
				TabPage tabNow = this.tabControl1.TabPages[tabControl1.SelectedIndex];
				if (tabNow.Tag.ToString().Equals("1") && inBillID == 0 && string.IsNullOrEmpty(billID))
				{
					DataTable dt = PDAUpDown.GetNewBillIDValue("FA_AssetUseReturn");
					// Only the first row of the returned table is read.
					inBillID = QConvert.ToInt32(dt.Rows[0]["InBillID"]);
					billID = QConvert.ToString(dt.Rows[0]["BillID"]);
					txtAssetUseReturnID.Text = billID;
				}
			}
		}
		#region 确定,关闭
		private void btnOK_Click(object sender, System.EventArgs e)
        {
            OK();
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
			this.Close();
        }
        public void OK()
		{
			TabPage tabNow = this.tabControl1.TabPages[tabControl1.SelectedIndex];
			if (tabNow.Tag.ToString().Equals("0"))
			{
				#region 0
				// With an empty list there is no current row to read from, so the method stops
				// before reading any cells.
				if (!(dtFA_AssetUseReturn.Rows.Count > 0))
				{
					MessageBox.Show("没有可选择的仓库采购入库单记录。请同步", "提示");
					return;
				}
			
				//带回参数
				this.InBillID = QConvert.ToInt32(dgFA_AssetUseReturn[dgFA_AssetUseReturn.CurrentCell.RowNumber, 0]);
				this.BillID = QConvert.ToString(dgFA_AssetUseReturn[dgFA_AssetUseReturn.CurrentCell.RowNumber, 2]);
				this.DialogResult = DialogResult.OK;
				#endregion
			}
			else if (tabNow.Tag.ToString().Equals("1"))
			{
				#region 1
				//判断
				if (txtAssetUseReturnID.Text.Trim().Length == 0)
				{
					MessageBox.Show("采购单号不能为空", "提示");
					return;
				}
                    if (comboBoxDept.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("退还部门不能为空", "提示");
                        return;
                    }
                    if (comboBoxUser.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("退还人不能为空", "提示");
                        return;
                    }
                //判断单号是否已存在
				if (FA_AssetUseReturn.JudgeBillExists(txtAssetUseReturnID.Text))
				{
					MessageBox.Show("采购单号已经存在，请重新输入!", "提示");
					return;
				}

				this.BillID = txtAssetUseReturnID.Text.Trim();
				int num = 0;
				// Wired mode writes locally without a server number. Wireless mode goes ahead only
				// after the tab handler has obtained one, and otherwise the button does nothing.
				if (SysParameter.CommunicationWay.Equals("有线")
					|| (inBillID != 0 && !string.IsNullOrEmpty(billID)))
				{
					//添加新的资产退还单
					num = FA_AssetUseReturn.AddNewFA_AssetUseReturn(inBillID, txtAssetUseReturnID.Text.Trim(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), PKID, 1);
					if (SysParameter.CommunicationWay.Equals("无线"))
					{
                        // Over wireless, success depends only on the server call, so the local
                        // insert count is discarded.
                        num = 0;
                        try
                        {
                            num = PDAUpDown.Create_FA_AssetUseReturn(inBillID, txtAssetUseReturnID.Text.Trim(),//资产退还单表头
                                                                     QConvert.ToInt32(comboBoxDept.SelectedValue), QConvert.ToInt32(comboBoxUser.SelectedValue));
                        }
                        finally
                        {
                            // The local header is removed whenever the server did not confirm
                            // creation. This covers a zero result and also an exception, which
                            // still propagates after the delete.
                            if (num <= 0)
                                FA_AssetUseReturn.DeleteFA_AssetUseReturn(PKID);
                        }
					}

					// DialogResult is set only on success, so the form stays open after a failure.
					if (num > 0)
					{
						this.InBillID = inBillID;
						this.BillID = txtAssetUseReturnID.Text.Trim();
						this.DialogResult = DialogResult.OK;
					}
				}
				#endregion
			}
		}
		#endregion

        private void dgFA_AssetUseReturn_CurrentCellChanged(object sender, EventArgs e)
        {
            base.SelectCurrtRow(sender, e);//这一行处理后，能自动显示焦点行的的数据
        }
    }
}
