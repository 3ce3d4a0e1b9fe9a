/*
 * Lists the outbound storage bills of one bill-type family in a grid, and opens the forms that
 * create, view and delete them. The caller sets InBillTypeID. LoadData then builds the grid's
 * column style, queries CK_StorageOutBill with a where clause chosen by that type, and binds the
 * result. New opens an entry form chosen by type and, after OK, a barcode form for the saved bill.
 * View opens the same barcode form for the current row. Both barcode paths check IsCanCQ first,
 * and both reload the list when the barcode form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;

namespace PDA 
{
	/// <summary>
	/// 销售发货出库
	/// </summary>
	public class frmCK_StorageOutBillList : frmBaseFormList
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Replaced on every LoadDataSource call. Its TableName must be "CK_StorageOutBill" for the
		/// style built in SetDGStyle to apply. Delete, DeleteAll and View use its row count to skip
		/// an empty list.
		/// </summary>
		private DataTable dtCK_StorageOutBill = new DataTable();
		/// <summary>
		/// Chooses the filter, window title, CompanyName header and entry form, so it must be set
		/// before LoadData or New runs. The code handles 14, 8, 44, 34, 52 and 51; any other value
		/// matches no branch.
		/// </summary>
		private int inBillTypeID;
		#region 方法
		public frmCK_StorageOutBillList()
		{
			InitializeComponent();
			// New is disabled here only when CanDirect is "False" and the communication way is
			// wired. LoadData may also disable it on a permission check.
			if (SysParameter.CanDirect.Equals("False") )
				if( SysParameter.CommunicationWay.Equals("有线" ))
					this .menuItem_New .Enabled = false ;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(  disposing );
		}
		#endregion

		#region 属性
		
		public int InBillTypeID
		{
			get{return  inBillTypeID ;}
			set { inBillTypeID = value ; } 
		}


		#endregion


		
		
		/// <summary>
		/// The style is added before the data is bound, and its mapping name matches the table name
		/// that LoadDataSource sets. Docking to Fill overrides the designer's DockStyle.None.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData ();
			SetDGStyle();
			LoadDataSource();
			this.dataGrid1.Dock = DockStyle.Fill;
			if(!PublicFuction.CanNewBill ("CK_StorageOutBillList"))
			{
				this.menuItem_New .Enabled = false ;
			}
		}
		private void LoadDataSource()
		{
			String strSearch ="";

			// If no branch matches, strSearch stays empty, so the query gets no filter and the
			// window keeps its current title.
			if( InBillTypeID ==14 )
			{
				strSearch = " where CK_StorageOutBill.InBillTypeID in (14,32) ";
				this.Text = "销售发货出库";
			}
			else if( this.inBillTypeID == 8 )
			{
				strSearch = " where CK_StorageOutBill.InBillTypeID in(8) ";
				this.Text = "采购退货出库";
			}
			else if( this.inBillTypeID == 44 )
			{
				strSearch = " where CK_StorageOutBill.InBillTypeID in (44) ";
				this.Text = "日常领用出库";
			}
			else if( this.inBillTypeID == 34 )
			{
				// Type 34 also includes every bill type in Base_BillType whose IsSysBill is 0 or
				// null and whose FunctionID is 'CK_StorageOutBillView'.
				strSearch = "  where CK_StorageOutBill.InBillTypeID in (34,49,56,58,68,76) or (CK_StorageOutBill.InBillTypeID in(select InBillTypeID from Base_BillType where (IsSysBill=0 or IsSysBill is null) and FunctionID='CK_StorageOutBillView' ))   ";
				this.Text = "其它出库";
			}
			//领料出库
			else if(this.inBillTypeID==52) 
			{
				strSearch = " where CK_StorageOutBill.InBillTypeID in (52) ";
				this.Text  = "生产领料出库";
			}
				//调拨出库
			else if(this.inBillTypeID==51) 
			{
				strSearch = " where CK_StorageOutBill.InBillTypeID  in(51)  ";
				this.Text  = " 调拨出库";
			}

			dtCK_StorageOutBill = CK_StorageOutBill .GetCK_StorageOutBillbyWhere(strSearch);
			dtCK_StorageOutBill .TableName  = "CK_StorageOutBill";
			this.dataGrid1 .DataSource = dtCK_StorageOutBill;
			
			// Shows the row count of the table just loaded, for example 7 rows gives "总共7条记录".
			this.lblInfo .Text = "总共"+dtCK_StorageOutBill .Rows.Count.ToString() +"条记录";

		}
		
		
		
		private void SetDGStyle()
		{
			// Columns are added in a fixed order: 0 InStorageOutBillID, 1 PKID, 2
			// StorageOutBillID, 4 InBillTypeID, 13 RelBillID, 14 RatifyState. Delete and View read
			// cells by these positions, so inserting or reordering a column shifts what they read.
			DataGridTableStyle dgStyle = new DataGridTableStyle();
			dgStyle.MappingName  = "CK_StorageOutBill" ;

			DataGridColumnStyle boolCol = new DataGridTextBoxColumn();
			boolCol.MappingName = "InStorageOutBillID";
			boolCol.HeaderText = "系统编号";
			// Width 0 hides the column, but it still holds its place, so the positional reads
			// still work.
			boolCol.Width = 0;
			dgStyle.GridColumnStyles.Add(boolCol);

			boolCol = new DataGridTextBoxColumn();
			boolCol.MappingName = "PKID";
			boolCol.HeaderText = "GUID编号";
			boolCol.Width = 0;
			dgStyle.GridColumnStyles.Add(boolCol);


			boolCol = new DataGridTextBoxColumn();
			boolCol.MappingName = "StorageOutBillID";
			boolCol.HeaderText = "出库单号";
			boolCol.Width = 125;
			dgStyle.GridColumnStyles.Add(boolCol);


			boolCol = new DataGridTextBoxColumn();
			boolCol.MappingName = "StorageBillTime";
			boolCol.HeaderText = "开单日期";
			boolCol.Width = 80;
			dgStyle.GridColumnStyles.Add(boolCol);

			boolCol = new DataGridTextBoxColumn();
			boolCol.MappingName = "InBillTypeID";
			boolCol.Width = 0;
			dgStyle.GridColumnStyles.Add(boolCol);


			boolCol = new DataGridTextBoxColumn();
			boolCol.MappingName = "BillTypeName";
			boolCol.HeaderText = "单据类型";
			boolCol.Width = 100;
			dgStyle.GridColumnStyles.Add(boolCol);

			boolCol = new DataGridTextBoxColumn();
			boolCol.MappingName = "CompanyName";
			// The header and width depend on the bill type. Types 52 and 51 hide CompanyName with
			// width 0.
			if( this.inBillTypeID == 14 )
			{
				boolCol.HeaderText = "客户名称";
				boolCol.Width = 200;
			}
			else if( this.inBillTypeID == 8 )
			{
				boolCol.HeaderText = "供应商名称";
				boolCol.Width = 200;
			}
			else if( this.inBillTypeID == 44 )
			{
				boolCol.HeaderText = "客户名称";
				boolCol.Width = 200;
			}
			else if( this.inBillTypeID == 34 )
			{
				boolCol.HeaderText = "来往单位";
				boolCol.Width = 200;
			}
			else if( this.inBillTypeID == 52 )
			{
				boolCol.HeaderText = "";
				boolCol.Width = 0;
			}
			else if( this.inBillTypeID == 51 )
			{
				boolCol.HeaderText = "";
				boolCol.Width = 0;
			}
			
			dgStyle.GridColumnStyles.Add(boolCol);
			DataGridColumnStyle companyNameCol = boolCol;

			boolCol = new DataGridTextBoxColumn();
			boolCol.MappingName = "InContacterID";
			boolCol.Width = 0;
			dgStyle.GridColumnStyles.Add(boolCol);


			boolCol = new DataGridTextBoxColumn();
			boolCol.MappingName = "Contacter";
			boolCol.HeaderText = "联系人";
			// The contact columns take a quarter of the CompanyName width. For example, 200 / 4
			// gives 50 each, and a hidden CompanyName (types 52 and 51) hides them too.
			boolCol.Width = companyNameCol.Width /4;
			dgStyle.GridColumnStyles.Add(boolCol);

			boolCol = new DataGridTextBoxColumn();
			boolCol.MappingName = "Phone";
			boolCol.HeaderText = "固定电话";
			boolCol.Width = companyNameCol.Width /4;
			dgStyle.GridColumnStyles.Add(boolCol);

			boolCol = new DataGridTextBoxColumn();
			boolCol.MappingName = "Mobile";
			boolCol.HeaderText = "手机";
			boolCol.Width = companyNameCol.Width /4;
			dgStyle.GridColumnStyles.Add(boolCol);



			boolCol = new DataGridTextBoxColumn();
			boolCol.MappingName = "InFreightID";
			boolCol.Width = 0;
			dgStyle.GridColumnStyles.Add(boolCol);


			boolCol = new DataGridTextBoxColumn();
			boolCol.MappingName = "FreightName";
			boolCol.HeaderText = "物流公司";
			boolCol.Width = 0;
			dgStyle.GridColumnStyles.Add(boolCol);

			boolCol = new DataGridTextBoxColumn();
			boolCol.MappingName = "RelBillID";
			boolCol.HeaderText = "引用单号";
			boolCol.Width = 125;
			dgStyle.GridColumnStyles.Add(boolCol);


			boolCol = new DataGridTextBoxColumn();
			boolCol.MappingName = "RatifyState";
			boolCol.HeaderText = "审核状态";
			boolCol.Width = 100;
			dgStyle.GridColumnStyles.Add(boolCol);
			

			
			
			this.dataGrid1.TableStyles .Add(dgStyle);

		}
		
		public override void  New()
		{
			base.New ();
			NewBill();
		}
		
		/// <summary>
		/// Builds the entry form that matches inBillTypeID. For a type with no branch, _frmBill
		/// stays null when it is used below.
		/// </summary>
		private void NewBill()
		{
			frmBaseFormView _frmBill = null;
			if( this.inBillTypeID == 14 )
			{
				_frmBill = new frmXS_SalesBillView();
			}
			else if( this.inBillTypeID == 8 )
			{
				 _frmBill = new frmCG_PurchaseBillBackView();
			}
			else if( this.inBillTypeID == 44 )
			{
				_frmBill = new frmCK_DailyReceiveOutView();
			}
			else if( this.inBillTypeID == 52 )
			{
				_frmBill = new frmCK_TakeMaterialView();
				
			}
			else if( this.inBillTypeID == 34 )
			{
				_frmBill = new frmCK_OtherStorageOutBillView();
				
			}
			else if( this.inBillTypeID == 51 )
			{
				_frmBill = new frmCK_TransferView();
				((frmCK_TransferView)_frmBill ).InBillTypeID = this.inBillTypeID ;
			}
			
			_frmBill .InBillTypeID  = this.inBillTypeID;
			_frmBill.Text  = this.Text;
			
			_frmBill.Init() ;
			// The entry form runs modally. After OK, its InBillID, BillID, PKID and RelBillID
			// identify the saved bill.
			DialogResult ret = _frmBill.ShowDialog();
			if( ret == DialogResult.OK )
			{
				if(IsCanCQ(_frmBill .InBillID ))
				{
					frmCK_StorageOutBillBarCode _frmCK_StorageOutBillBarCode = new frmCK_StorageOutBillBarCode();
					_frmCK_StorageOutBillBarCode.InStorageOutBillID = _frmBill .InBillID ;
					_frmCK_StorageOutBillBarCode.StorageOutBillID = _frmBill .BillID ;
					_frmCK_StorageOutBillBarCode.PKID = _frmBill .PKID ;
					_frmCK_StorageOutBillBarCode.RelBillID = _frmBill.RelBillID;
					
					_frmCK_StorageOutBillBarCode.InBillTypeID = _frmBill .InBillTypeID ;
					// A newly created bill always starts with this fixed ratify text, unlike View,
					// which passes the row's RatifyState.
					_frmCK_StorageOutBillBarCode.RatifyInfo = "未申请审核";
					_frmCK_StorageOutBillBarCode.Init ();
					_frmCK_StorageOutBillBarCode.Text = this.Text;
					// The Closing handler reloads the list when the barcode form shuts. If IsCanCQ
					// returns false, neither the OK path nor this handler reloads the list.
					_frmCK_StorageOutBillBarCode.Closing +=new System.ComponentModel.CancelEventHandler(_frmCK_StorageOutBillBarCode_Closing);
					_frmCK_StorageOutBillBarCode.ShowDialog();
				}
			}
			else
			{
				// When the entry form is cancelled, the list is reloaded straight away, since no
				// barcode form follows.
				LoadDataSource();
			}
		}
		/// <summary>
		/// Reloads on every barcode-form close, whether the form came from NewBill or View.
		/// </summary>
		private void _frmCK_StorageOutBillBarCode_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			LoadDataSource();
		}

		public override void Delete()
		{
			base.Delete ();
			if( dtCK_StorageOutBill.Rows .Count <=0 )
				return;
			if(MessageBox.Show("确认要删除选中的记录吗?","提示" ,MessageBoxButtons.YesNo,MessageBoxIcon.Question ,MessageBoxDefaultButton.Button1 ) == DialogResult.No )
			{
				return ;
			}


			// Reads column 1, the PKID, of the current row. DeleteStorageOutBillID is called with
			// that PKID.
			string InBanlanceID =QConvert.ToString(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber,1]);
			int ret =CK_StorageOutBill .DeleteStorageOutBillID(InBanlanceID );



			// A positive return is treated as success, and only then is the list reloaded.
			if( ret > 0 )
			{
				MessageBox.Show("删除成功!","提示");
				LoadDataSource();
			}
			else
			{
				MessageBox.Show("删除失败!","提示");
			}
			
		}


		public override void DeleteAll()
		{
			base.DeleteAll ();
			if( dtCK_StorageOutBill.Rows .Count <=0 )
				return;
			if(MessageBox.Show("确认要删除全部的记录吗?","提示" ,MessageBoxButtons.YesNo,MessageBoxIcon.Question ,MessageBoxDefaultButton.Button1 ) == DialogResult.No )
			{
				return ;
			}

			int ret = 0;
			// Covers every row loaded under the current filter, not the whole table, and adds up
			// the returned counts.
			foreach(DataRow dr in dtCK_StorageOutBill.Rows )
			{
				ret += CK_StorageOutBill .DeleteStorageOutBillID( QConvert.ToString(dr["PKID"]) );
			}


			// Reports success if any row was deleted, even if others returned 0.
			if( ret > 0 )
			{
				MessageBox.Show("删除成功!","提示");
				LoadDataSource();
			}
			else
			{
				MessageBox.Show("删除失败!","提示");
			}
			
		}

		public override void View()
		{
			base.View();
            if (dtCK_StorageOutBill.Rows.Count  <= 0)
                return;


 			// Reads cells by position: 0 row id, 1 PKID, 2 bill number, 4 bill type, 13 RelBillID,
 			// 14 RatifyState. The bill type comes from the row itself, so for type 34 it may
 			// differ from inBillTypeID.
 			int InStorageOutBillID =QConvert.ToInt32( this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber ,0] );
			String PKID = QConvert.ToString(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber,1]);
			String StorageOutBillID = QConvert.ToString(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber,2]);
			int InBillTypeID =QConvert.ToInt32( this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber ,4] );
			string strRelID = QConvert.ToString(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber ,13]);

			string strRatifyState = QConvert.ToString(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber ,14]);

			if(IsCanCQ(InStorageOutBillID))
			{
				frmCK_StorageOutBillBarCode _frmCK_StorageOutBillBarCode = new frmCK_StorageOutBillBarCode();
				_frmCK_StorageOutBillBarCode.InStorageOutBillID = InStorageOutBillID;
				_frmCK_StorageOutBillBarCode.StorageOutBillID = StorageOutBillID  ;
				_frmCK_StorageOutBillBarCode.PKID = PKID ;
				_frmCK_StorageOutBillBarCode.InBillTypeID = InBillTypeID ;
				_frmCK_StorageOutBillBarCode.RelBillID = strRelID;
				_frmCK_StorageOutBillBarCode.Text = this.Text;
				
				_frmCK_StorageOutBillBarCode.RatifyInfo = strRatifyState ;
				_frmCK_StorageOutBillBarCode.Init ();
				_frmCK_StorageOutBillBarCode.Closing +=new System.ComponentModel.CancelEventHandler(_frmCK_StorageOutBillBarCode_Closing);
				_frmCK_StorageOutBillBarCode.ShowDialog();
			}
		}

		
		/// <summary>
		/// 判断在超市接口无删除该单据
		/// </summary>
		/// <param name="inStorageOutBillID">出库单号</param>
		/// <returns></returns>
		public bool IsCanCQ(int inStorageOutBillID)
		{
			bool  boolRet = true;
			// The check runs only in wireless mode. For every other communication way the bill
			// counts as openable.
			if( SysParameter.CommunicationWay.Equals("无线") )
			{
				int i = PDAUpDown.PDA_GetBillRatifyState("CK_StorageOutBill",inStorageOutBillID  );
				// A state of 0 is taken to mean the bill was deleted. The user is told, and the
				// caller skips the barcode form.
				if( i == 0 )
				{
					System.Windows.Forms.MessageBox.Show("单据已被删除不能打开!","提示" );
					boolRet =false;
				}
			}
			return boolRet;
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
			this.lblInfo.BackColor = System.Drawing.Color.FromArgb(((Byte)(192)), ((Byte)(192)), ((Byte)(192)));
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
			// frmCK_StorageOutBillList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "frmCK_StorageOutBillList";
			this.Text = "销售出库";
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
