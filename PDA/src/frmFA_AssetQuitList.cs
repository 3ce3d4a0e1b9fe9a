/*
 * Lists asset quit bills in a grid and opens the forms that create, view and delete them. LoadData
 * first adds the grid style mapped to the table name "FA_AssetQuit" and then loads every bill
 * through FA_AssetQuit.GetFA_AssetQuit. New and View open frmFA_AssetQuitBarCode for a bill, and
 * the list reloads when that form closes. Delete, View and DeleteAll read bill keys from fixed
 * grid column positions, so SetDGStyle's column order must stay as it is. In wireless mode,
 * IsCanCQ first asks whether the bill still exists.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace PDA
{
	/// <summary>
	/// frmFA_AssetQuitList 资产退出单
	/// </summary>
	public class frmFA_AssetQuitList : PDA.frmBaseFormList
	{
        private DataTable dtFA_AssetQuit = new DataTable();

		private System.ComponentModel.IContainer components = null;

		public frmFA_AssetQuitList():base()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            // Both comparisons are exact string matches: New is disabled only when CanDirect is
            // "False" and the link is wired ("有线").
            if (SysParameter.CanDirect.Equals("False") && SysParameter.CommunicationWay.Equals("有线"))
                this.menuItem_New.Enabled = false;
            // Set after InitializeComponent, which sets Dock to None, so the grid fills the panel.
            this.dataGrid1.Dock = DockStyle.Fill;
		}

        public override void LoadData()
        {
            base.LoadData();

            SetDGStyle();
            LoadDataSource();

            // A permission check that can disable New even when the constructor left it enabled.
            if (!PublicFuction.CanNewBill("FA_AssetQuitList"))
            {
                this.menuItem_New.Enabled = false;
            }  
        }

        private void LoadDataSource()
        {
            // An empty condition makes GetFA_AssetQuit return every bill unfiltered.
            string sqlWhere = "";

            dtFA_AssetQuit = FA_AssetQuit.GetFA_AssetQuit(sqlWhere);
            dtFA_AssetQuit.TableName = "FA_AssetQuit";
            dataGrid1.DataSource = dtFA_AssetQuit;
            lblInfo.Text = "总共" + dtFA_AssetQuit.Rows.Count.ToString() + "条记录";
        }

        private void SetDGStyle()
        {
            DataGridTableStyle ts = new DataGridTableStyle();
            // LoadData calls this before LoadDataSource names the table, so the style maps to the
            // "FA_AssetQuit" name that LoadDataSource sets.
            ts.MappingName = "FA_AssetQuit";

            DataGridColumnStyle InAssetQuitID = new DataGridTextBoxColumn();
            InAssetQuitID.MappingName = "InAssetQuitID";
            InAssetQuitID.HeaderText = "系统编号";
            // Width 0 hides the column but keeps it in the grid, so View can still read the
            // internal ID at index 0.
            InAssetQuitID.Width = 0;
            ts.GridColumnStyles.Add(InAssetQuitID);

            DataGridColumnStyle PKID = new DataGridTextBoxColumn();
            PKID.MappingName = "PKID";
            PKID.HeaderText = "GUID编号";
            // Hidden column at index 1; Delete and View read PKID from this position.
            PKID.Width = 0;
            ts.GridColumnStyles.Add(PKID);

            DataGridColumnStyle AssetQuitID = new DataGridTextBoxColumn();
            AssetQuitID.MappingName = "AssetQuitID";
            AssetQuitID.HeaderText = "单据编号";
            AssetQuitID.Width = 125;
            ts.GridColumnStyles.Add(AssetQuitID);

            DataGridColumnStyle QuitDate = new DataGridTextBoxColumn();
            QuitDate.MappingName = "QuitDate";
            QuitDate.HeaderText = "开单日期";
            QuitDate.Width = 80;
            ts.GridColumnStyles.Add(QuitDate);

            DataGridColumnStyle AssetExitName = new DataGridTextBoxColumn();
            AssetExitName.MappingName = "AssetExitName";
            AssetExitName.HeaderText = "退出方式";
            AssetExitName.Width = 200;
            ts.GridColumnStyles.Add(AssetExitName);

            DataGridColumnStyle RatifyState = new DataGridTextBoxColumn();
            RatifyState.MappingName = "RatifyState";
            RatifyState.HeaderText = "审核状态";
            RatifyState.Width = 100;
            ts.GridColumnStyles.Add(RatifyState);

            dataGrid1.TableStyles.Add(ts);
        }

        public override void New()
        {
            base.New();
            NewBill();
        }

        /// <summary>
        /// NewBill 开新单
        /// </summary>
        private void NewBill()
        {
            try
            {
                // The view form creates the bill header. Its InBillID, BillID and PKID then feed
                // the barcode form.
                frmBaseFormView frm = new frmFA_AssetQuitView();
                frm.Text = this.Text;
                frm.Init();
                DialogResult DR = frm.ShowDialog();
                if (DR == DialogResult.OK)
                {
                    if (IsCanCQ(frm.InBillID))
                    {
                        frmFA_AssetQuitBarCode frmN = new frmFA_AssetQuitBarCode();
                        frmN.InAssetQuitID = frm.InBillID;
                        frmN.AssetQuitID = frm.BillID;
                        frmN.PKID = frm.PKID;
                        frmN.Text = this.Text;
                        // Matches the text GetFA_AssetMove-style lists show for state 1, since a
                        // new bill has not been submitted.
                        frmN.RatifyInfo="未申请审核";
                        frmN.Init();
                        // This handler reloads the list when the barcode form closes, so the OK
                        // path needs no reload of its own.
                        frmN.Closing += new System.ComponentModel.CancelEventHandler(_frmFA_AssetQuitBarCode_Closing);
                        frmN.ShowDialog();
                    }
                }
                else
                {
                    // Any result other than OK reloads the list right away.
                    LoadDataSource();
                }
            }
            catch (Exception e)
            {
                // Any exception from the dialogs is shown as a message instead of escaping the
                // menu action.
                MessageBox.Show(e.Message);
            }
        }


        private void _frmFA_AssetQuitBarCode_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LoadDataSource();
        }

        public override void Delete()
        {
            base.Delete();

            // An empty table has no current row to read, so nothing happens.
            if (dtFA_AssetQuit.Rows.Count > 0)
            {
                DialogResult DR = MessageBox.Show("确认要删除选中的记录吗?", "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (DR == DialogResult.No)
                    return;

                // Reads PKID from grid column 1 of the current row.
                string pkID = QConvert.ToString(dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 1]);
                int i = FA_AssetQuit.DeleteFA_AssetQuit(pkID);
                if (i > 0)
                {
                    MessageBox.Show("删除成功!", "提示");
                    LoadDataSource();
                }
                else
                {
                    MessageBox.Show("删除失败!", "提示");
                }
            }
        }

        public override void DeleteAll()
        {
            base.DeleteAll();

            if (dtFA_AssetQuit.Rows.Count > 0)
            {
                DialogResult DR = MessageBox.Show("确认要删除全部的记录吗?", "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (DR == DialogResult.No)
                    return;

                int i = 0;
                // Deletes every loaded bill from the database and adds up the affected row counts.
                // Success is reported if any delete touched a row, for example 0 + 2 + 0 = 2.
                foreach (DataRow dr in dtFA_AssetQuit.Rows)
                {// 删除全部
                    i += FA_AssetQuit.DeleteFA_AssetQuit(QConvert.ToString(dr["PKID"]));
                }
                if (i > 0)
                {
                    MessageBox.Show("删除成功!", "提示");
                    LoadDataSource();
                }
                else
                {
                    MessageBox.Show("删除失败!", "提示");
                }
            }
        }

        public override void View()
        {
            base.View();
            if (dtFA_AssetQuit.Rows.Count > 0)
            {
                // Grid columns 0, 1, 2 and 5 hold the internal ID, PKID, bill number and approval
                // text, following SetDGStyle's order.
                int inAssetQuitID = QConvert.ToInt32(dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 0]);
                string pkID = QConvert.ToString(dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 1]);
                string assetQuitID = QConvert.ToString(dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 2]);
                string RatifyInfo = QConvert.ToString(dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 5]);

                if (IsCanCQ(inAssetQuitID))
                {
                    frmFA_AssetQuitBarCode frmN = new frmFA_AssetQuitBarCode();
                    frmN.InAssetQuitID = inAssetQuitID;
                    frmN.AssetQuitID = assetQuitID;
                    frmN.PKID = pkID;
                    frmN.Text = this.Text;
                    frmN.RatifyInfo = RatifyInfo;
                    frmN.Init();
                    frmN.Closing += new System.ComponentModel.CancelEventHandler(_frmFA_AssetQuitBarCode_Closing);
                    frmN.ShowDialog();
                }
            }
        }

        public bool IsCanCQ(int inAssetQuitID)
        {
            bool result=true;
            // Only in wireless mode ("无线") is the bill checked before opening; in other modes the
            // result stays true.
            if (SysParameter.CommunicationWay.Equals("无线"))
            {
                int cqState = PDAUpDown.PDA_GetBillRatifyState("FA_AssetQuit", inAssetQuitID);
                // A state of 0 is taken to mean the bill was deleted.
                if (cqState == 0)
                {
                    MessageBox.Show("单据已被删除不能打开!", "提示");
                    result = false;
                }
            }
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the Dock value set here is overridden later by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnMenu
            // 
            this.btnMenu.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 422);
            this.panel2.Size = new System.Drawing.Size(638, 33);
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            // 
            // dataGrid1
            // 
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.None;
            this.dataGrid1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dataGrid1.Size = new System.Drawing.Size(638, 422);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(638, 422);
            // 
            // frmFA_AssetQuitList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmFA_AssetQuitList";
            this.Text = "资产退出";
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
