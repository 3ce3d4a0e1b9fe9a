/*
 * List form for asset disposal bills, built on frmBaseFormList. LoadData installs the grid's table
 * style, then fills dtFA_AssetDispose from FA_AssetDispose and shows the row count. New opens the
 * header view dialog and then the barcode form, and View opens the barcode form for the current
 * row. Both reload the list when the barcode form closes. Delete and DeleteAll ask for
 * confirmation, delete by PKID and reload only on success. In "无线" mode IsCanCQ asks PDAUpDown for
 * the bill's ratify state before any bill is opened.
 */
namespace PDA
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Data;
	using System.ComponentModel;
	using Microsoft.WindowsCE.Forms;
	using Microsoft.Win32;

	/// <summary>
	/// frmFA_AssetDisposeList 的摘要说明。
	/// </summary>
	public class frmFA_AssetDisposeList : frmBaseFormList
	{       
     
		#region Initial
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the list currently bound to the grid; Delete, DeleteAll and View test its row
        /// count, and each LoadDataSource replaces it.
        /// </summary>
        private System.Data.DataTable dtFA_AssetDispose = new System.Data.DataTable();              
        protected override void Dispose(bool disposing)
		{
			// Only managed cleanup touches the component container; the base form always gets its
			// Dispose call.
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
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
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
			// lblInfo
			// 
			this.lblInfo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.lblInfo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			// 
			// _dataGrid
			// 
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.None;
			this.dataGrid1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.dataGrid1.Size = new System.Drawing.Size(638, 422);
			// 
			// panel1
			// 
			this.panel1.Size = new System.Drawing.Size(638, 422);
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(0, 422);
			this.panel2.Size = new System.Drawing.Size(638, 33);
			// 
			// frmFA_AssetDisposeList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "frmFA_AssetDisposeList";
			this.Text = "资产处置";
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
   
        public frmFA_AssetDisposeList()
		{
			InitializeComponent();
			// Both settings are compared as exact strings; LoadData can also disable this item,
			// and nothing here enables it again.
			if(SysParameter.CanDirect.Equals("False") && SysParameter.CommunicationWay.Equals("有线"))
				this.menuItem_New.Enabled = false;

            // The designer left the grid undocked at a fixed size; filling here lets it take
            // whatever space the form has.
            this.dataGrid1.Dock = DockStyle.Fill;
            
		}

		public override void LoadData()
		{
			base.LoadData();
			SetDGStyle(); 
			// SetDGStyle runs before LoadDataSource; its table style maps to the "FA_AssetDispose"
			// name that LoadDataSource sets.
			LoadDataSource();
			// Checked after every load; it only ever disables the New item.
			if(!PublicFuction.CanNewBill("FA_AssetDisposeList"))
			{
				this.menuItem_New.Enabled = false;
			}
		}
		private void LoadDataSource()
		{
			// An empty filter lists every disposal bill.
			string sqlWhere = "";
			dtFA_AssetDispose = FA_AssetDispose.GetFA_AssetDispose(sqlWhere);
			// The name must equal the table style's MappingName "FA_AssetDispose", or the grid
			// ignores the column styles.
			dtFA_AssetDispose.TableName = "FA_AssetDispose";
			this.dataGrid1.DataSource = dtFA_AssetDispose;
			lblInfo.Text = "总共" + dtFA_AssetDispose.Rows.Count.ToString() + "条记录";
		}
		private void SetDGStyle()
		{          
			// Column order here is ID, PKID, bill number, date, disposal way, ratify state. View
			// and Delete read cells 0, 1, 2 and 5 by that order, so reordering columns means
			// changing those reads too.
			DataGridTableStyle dgTS = new DataGridTableStyle();
			dgTS.MappingName = "FA_AssetDispose";
            
			DataGridColumnStyle TextCol2 = new DataGridTextBoxColumn();
			TextCol2.MappingName = "InAssetDisposeID";
			TextCol2.HeaderText = "系统编号";
			// Width 0 hides the internal ID and PKID while keeping them readable from the grid.
			TextCol2.Width = 0;
			dgTS.GridColumnStyles.Add(TextCol2);

			DataGridColumnStyle TextCol3 = new DataGridTextBoxColumn();
			TextCol3.MappingName = "PKID";
			TextCol3.HeaderText = "GUID编号";
			TextCol3.Width = 0;
			dgTS.GridColumnStyles.Add(TextCol3);

			DataGridColumnStyle TextCol4 = new DataGridTextBoxColumn();
			TextCol4.MappingName = "AssetDisposeID";
			TextCol4.HeaderText = "单据编号";
			TextCol4.Width = 125;
			dgTS.GridColumnStyles.Add(TextCol4);

			DataGridColumnStyle TextCol5 = new DataGridTextBoxColumn();
			TextCol5.MappingName = "DisposeDate";
			TextCol5.HeaderText = "开单日期";
			TextCol5.Width = 80;
			dgTS.GridColumnStyles.Add(TextCol5);
            
			DataGridColumnStyle TextCol9 = new DataGridTextBoxColumn();
			TextCol9.MappingName = "InDisposalWayID";
			TextCol9.HeaderText = "处置方式";
			TextCol9.Width = 200;
			dgTS.GridColumnStyles.Add(TextCol9);        
			
			DataGridColumnStyle TextCol13 = new DataGridTextBoxColumn();
			TextCol13.MappingName = "RatifyState";
			TextCol13.HeaderText = "审核状态";
			TextCol13.Width = 100;
			dgTS.GridColumnStyles.Add(TextCol13);

			this.dataGrid1.TableStyles.Add(dgTS);
		}
		public override void New()
		{
			base.New();     
			NewBill();
		}
		private void NewBill()
		{            
			try
			{                               
				// The view dialog creates the bill header; on OK the new bill opens in the barcode
				// form, and on any other result the list is simply reloaded.
				frmBaseFormView _frmFA_AssetDisposeView = new frmFA_AssetDisposeView();
				_frmFA_AssetDisposeView.Text = this.Text;
				_frmFA_AssetDisposeView.Init();
				DialogResult dr = _frmFA_AssetDisposeView.ShowDialog();
				if(dr == DialogResult.OK)
				{
                    if (IsCanCQ(_frmFA_AssetDisposeView.InBillID))
                    {
                        frmFA_AssetDisposeBarCode _frmFA_AssetDispose = new frmFA_AssetDisposeBarCode();
                        _frmFA_AssetDispose.InAssetDisposeID = _frmFA_AssetDisposeView.InBillID;
                        _frmFA_AssetDispose.AssetDisposeID = _frmFA_AssetDisposeView.BillID;
                        _frmFA_AssetDispose.PKID = _frmFA_AssetDisposeView.PKID;
                        _frmFA_AssetDispose.Text = this.Text;
                        // A new bill starts in the unrequested review state, so that text is
                        // passed instead of reading the grid.
                        _frmFA_AssetDispose.RatifyInfo = "未申请审核";
                        _frmFA_AssetDispose.Init();
                        // Reloading on Closing makes the list show changes made in the barcode
                        // form.
                        _frmFA_AssetDispose.Closing += new System.ComponentModel.CancelEventHandler(_frmFA_AssetDisposeBarCode_Closing);
                        _frmFA_AssetDispose.ShowDialog();
                    }
				}
				else
				{
					LoadDataSource();
				}
			}
			catch(Exception exp)
			{
				// Any failure while opening the forms is shown as a message instead of
				// propagating.
				MessageBox.Show(exp.Message);
			}     
		}
		private void _frmFA_AssetDisposeBarCode_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			LoadDataSource();
		}   
		public override void Delete()
		{
			base.Delete();

			// With an empty list nothing is asked or deleted.
			if(dtFA_AssetDispose.Rows.Count>0)
			{
				if(MessageBox.Show("确认要删除选中的记录吗?",
					"提示",
					System.Windows.Forms.MessageBoxButtons.YesNo,
					System.Windows.Forms.MessageBoxIcon.Question,
					System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.No)
				{                    
					return;
				}
				// PKID comes from hidden column 1 of the current row; a result above zero counts
				// as success.
				string pkId = QConvert.ToString(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber,1]);
				int i = FA_AssetDispose.DeleteFA_AssetDispose(pkId);
				if(i>0)
				{
					MessageBox.Show("删除成功!","提示");
					LoadDataSource();
				}
				else
				{
					MessageBox.Show("删除失败!","提示");
				}  
			}
		}
		public override void DeleteAll()
		{
			base.DeleteAll();
			if(dtFA_AssetDispose.Rows.Count>0)
			{
				if(MessageBox.Show("确认要删除全部的记录吗?",
					"提示",
					System.Windows.Forms.MessageBoxButtons.YesNo,
					System.Windows.Forms.MessageBoxIcon.Question,
					System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.No)
				{                    
					return;
				}
				int i = 0;
				// The cached table is not altered while looping, so every listed bill is tried.
				// Success needs only one deleted row: one bill out of three gives i > 0 and a
				// success message.
				foreach(DataRow dr in this.dtFA_AssetDispose.Rows)
				{
					i += FA_AssetDispose.DeleteFA_AssetDispose(QConvert.ToString(dr["PKID"]));
				}

				if(i>0)
				{
					MessageBox.Show("删除成功!","提示");
					LoadDataSource();
				}
				else
				{
					MessageBox.Show("删除失败!","提示");
				}    
			}
		}
		public override void View()
		{
			base.View();

			if (dtFA_AssetDispose.Rows.Count > 0)
			{
                // The ID, PKID, bill number and ratify text come from grid columns 0, 1, 2 and 5
                // of the current row; the ratify text is passed on as display text.
                int inBillID = QConvert.ToInt32(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 0]);
                string pkID = QConvert.ToString(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 1]);
                string BillID = QConvert.ToString(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 2]);
                string RatifyInfo = QConvert.ToString(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 5]);

                if (IsCanCQ(inBillID))
                {
                    frmFA_AssetDisposeBarCode _frmFA_AssetDispose = new frmFA_AssetDisposeBarCode();
                    _frmFA_AssetDispose.InAssetDisposeID = inBillID;
                    _frmFA_AssetDispose.AssetDisposeID = BillID;
                    _frmFA_AssetDispose.PKID = pkID;
                    _frmFA_AssetDispose.Text = this.Text;
                    _frmFA_AssetDispose.RatifyInfo = RatifyInfo;
                    _frmFA_AssetDispose.Init();
                    _frmFA_AssetDispose.Closing += new System.ComponentModel.CancelEventHandler(_frmFA_AssetDisposeBarCode_Closing);
                    _frmFA_AssetDispose.ShowDialog();
                }
			}
		}

        public bool IsCanCQ(int inAssetDisposeID)
        {
            bool IsCan = true;
            // Only in "无线" mode is the state looked up; in every other mode the bill may always be
            // opened.
            if (SysParameter.CommunicationWay.Equals("无线"))
            {
                int ratifyState = PDAUpDown.PDA_GetBillRatifyState("FA_AssetDispose", inAssetDisposeID);

                // A state of 0 is treated as a deleted bill, so the form is refused with a
                // message.
                if (ratifyState == 0)
                {
                    MessageBox.Show("单据已被删除不能打开!", "提示");
                    IsCan = false;
                }
            }

            return IsCan;
        }
	}
}
