/*
 * Lists the asset stock-take bills stored locally in a grid, downloads new bills and their detail
 * rows from the server into local storage, and hands the chosen bill back to the caller. Init
 * loads the local table first and then builds the grid column style, because the style is keyed on
 * the table name that the load sets. Download, delete and delete-all each reload the table
 * afterwards, so the grid and the count label follow local storage. OK copies the current grid
 * row's first three columns into InBillID, BillID and the bill name, then sets DialogResult to OK.
 */
using System;
using System.Data;
using System.Globalization;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PDA
{
	/// <summary>
	/// frmFA_AssetTakeStockView 的摘要说明。
	/// </summary>
	public class frmFA_AssetTakeStockView : frmBaseFormView
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Table bound to the grid; each reload replaces it with a fresh table from
		/// FA_AssetTakeStock.
		/// </summary>
		DataTable dtFA_AssetTakeStock = new DataTable();


		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage 同步资产盘点单;
		private System.Windows.Forms.DataGrid dgFA_AssetTakeStock;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Button btnDeleteAssetTakeStock;
		private System.Windows.Forms.Button btnDeleteAllAssetTakeStock;
		private System.Windows.Forms.Label lblInfoAssetTakeStock;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox txtBoxAssetTakeStockID;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnDownLoadAssetTakeStock;
		public  System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Panel panelButton;
		private System.Windows.Forms.Button btnOK;
		/// <summary>
		///构造函数
		/// </summary>
		public frmFA_AssetTakeStockView()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		/// <summary>
		/// Filled by OK from the grid's third column (task name), for the caller to read once the
		/// dialog returns OK.
		/// </summary>
		private string assetTakeStockBillName;
		/// <summary>
		/// 获取或设置选中的资产盘点单任务名称
		/// </summary>
		public string AssetTakeStockBillName
		{
			get
			{
				return assetTakeStockBillName;//弹出选择窗体后选中的资产盘点单任务名称
			}
			set
			{
				assetTakeStockBillName = value;
			}
		}
		/// <summary>
		/// 初始化数据
		/// </summary>
		public override void Init()
		{
			// Order matters: SetDGStyle maps its style to dtFA_AssetTakeStock.TableName, which is
			// only set to "FA_AssetTakeStock" inside LoadDataAssetTakeStock.
			LoadDataAssetTakeStock();
			SetDGStyle();

		}
		/// <summary>
		/// 加载数据
		/// </summary>
		private void LoadDataAssetTakeStock()
		{
			dtFA_AssetTakeStock = FA_AssetTakeStock.GetFA_AssetTakeStock();
			// Must equal the MappingName of the table style built in SetDGStyle, or the grid does
			// not apply the custom columns.
			dtFA_AssetTakeStock.TableName = "FA_AssetTakeStock";
			dgFA_AssetTakeStock.DataSource = dtFA_AssetTakeStock;
			lblInfoAssetTakeStock.Text = "总共" + dtFA_AssetTakeStock.Rows.Count.ToString(CultureInfo.CurrentCulture) + "条记录";
			// Empties the bill-number box after every reload, so the next download starts from an
			// empty number.
			this.txtBoxAssetTakeStockID.Text = "";
			this.txtBoxAssetTakeStockID.Focus();
		}
		/// <summary>
		/// 设置表格样式
		/// </summary>
		private void SetDGStyle()
		{
			DataGridTableStyle ts = new DataGridTableStyle();

			ts.MappingName = dtFA_AssetTakeStock.TableName; //资产盘点单表的名称
			DataGridTextBoxColumn textCol = new DataGridTextBoxColumn();

			textCol = new DataGridTextBoxColumn();
			textCol.MappingName = "InAssetTakeStockID";//对应数据集的表资产盘点单表中的字段
			textCol.HeaderText = "系统编号";
			// Width 0 hides the internal ID but keeps it at column index 0, which the delete
			// handler and OK read through dgFA_AssetTakeStock[row, 0].
			textCol.Width = 0;
			ts.GridColumnStyles.Add(textCol);

			textCol = new DataGridTextBoxColumn();
			textCol.MappingName = "AssetTakeStockID";//对应数据集的表资产盘点单表中的字段
			textCol.HeaderText = "盘点单号";
			textCol.Width = 100;
			ts.GridColumnStyles.Add(textCol);

			textCol = new DataGridTextBoxColumn();
			textCol.MappingName = "AssetTakeStockName";//对应数据集的表资产盘点单表中的字段
			textCol.HeaderText = "任务名称";
			textCol.Width = 100;
			ts.GridColumnStyles.Add(textCol);

			textCol = new DataGridTextBoxColumn();
			textCol.MappingName = "AssetTakeStockTime";//对应数据集的表资产盘点单表中的字段
			textCol.HeaderText = "盘点日期";
			textCol.Width = 80;
			ts.GridColumnStyles.Add(textCol);

			textCol = new DataGridTextBoxColumn();
			textCol.MappingName = "TakeStockType";//对应数据集的表资产盘点单表中的字段
			textCol.HeaderText = "盘点类型";
			textCol.Width = 100;
			ts.GridColumnStyles.Add(textCol);

			textCol = new DataGridTextBoxColumn();
			textCol.MappingName = "TakeStockDate";//对应数据集的表资产盘点单表中的字段
			textCol.HeaderText = "开单日期";
			textCol.Width = 100;
			ts.GridColumnStyles.Add(textCol);

			textCol = new DataGridTextBoxColumn();
			textCol.MappingName = "EndBuyDate";//对应数据集的表资产盘点单表中的字段
			textCol.HeaderText = "资产截至日期";
			textCol.Width = 100;
			ts.GridColumnStyles.Add(textCol);

			textCol = new DataGridTextBoxColumn();
			textCol.MappingName = "EndTakeStockDate";//对应数据集的表资产盘点单表中的字段
			textCol.HeaderText = "盘点截至日期";
			textCol.Width = 100;
			ts.GridColumnStyles.Add(textCol);

			textCol = new DataGridTextBoxColumn();
			textCol.MappingName = "RatifyState";//对应数据集的表资产盘点单表中的字段
			textCol.HeaderText = "审核状态";
			textCol.Width = 100;
			ts.GridColumnStyles.Add(textCol);


			dgFA_AssetTakeStock.TableStyles.Add(ts);
		}



		/// <summary>
		/// 清理所有正在使用的资源。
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
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.同步资产盘点单 = new System.Windows.Forms.TabPage();
			this.dgFA_AssetTakeStock = new System.Windows.Forms.DataGrid();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnDeleteAssetTakeStock = new System.Windows.Forms.Button();
			this.btnDeleteAllAssetTakeStock = new System.Windows.Forms.Button();
			this.lblInfoAssetTakeStock = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.txtBoxAssetTakeStockID = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.btnDownLoadAssetTakeStock = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.panelButton = new System.Windows.Forms.Panel();
			this.btnOK = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.同步资产盘点单.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panelButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.同步资产盘点单);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(638, 422);
			this.tabControl1.TabIndex = 2;
			// 
			// 同步资产盘点单
			// 
			this.同步资产盘点单.Controls.Add(this.dgFA_AssetTakeStock);
			this.同步资产盘点单.Controls.Add(this.panel4);
			this.同步资产盘点单.Controls.Add(this.panel2);
			this.同步资产盘点单.Location = new System.Drawing.Point(4, 25);
			this.同步资产盘点单.Name = "同步资产盘点单";
			this.同步资产盘点单.Size = new System.Drawing.Size(630, 393);
			this.同步资产盘点单.Tag = "0";
			this.同步资产盘点单.Text = "同步资产盘点单";
			// 
			// dgFA_AssetTakeStock
			// 
			this.dgFA_AssetTakeStock.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.dgFA_AssetTakeStock.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgFA_AssetTakeStock.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.dgFA_AssetTakeStock.Location = new System.Drawing.Point(0, 30);
			this.dgFA_AssetTakeStock.Name = "dgFA_AssetTakeStock";
			this.dgFA_AssetTakeStock.Size = new System.Drawing.Size(630, 337);
			this.dgFA_AssetTakeStock.TabIndex = 3;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.btnDeleteAssetTakeStock);
			this.panel4.Controls.Add(this.btnDeleteAllAssetTakeStock);
			this.panel4.Controls.Add(this.lblInfoAssetTakeStock);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 367);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(630, 26);
			// 
			// btnDeleteAssetTakeStock
			// 
			this.btnDeleteAssetTakeStock.Location = new System.Drawing.Point(98, 3);
			this.btnDeleteAssetTakeStock.Name = "btnDeleteAssetTakeStock";
			this.btnDeleteAssetTakeStock.Size = new System.Drawing.Size(39, 23);
			this.btnDeleteAssetTakeStock.TabIndex = 7;
			this.btnDeleteAssetTakeStock.Text = "删除";
			this.btnDeleteAssetTakeStock.Click += new System.EventHandler(this.btnDeleteAssetTakeStock_Click);
			// 
			// btnDeleteAllAssetTakeStock
			// 
			this.btnDeleteAllAssetTakeStock.Location = new System.Drawing.Point(139, 3);
			this.btnDeleteAllAssetTakeStock.Name = "btnDeleteAllAssetTakeStock";
			this.btnDeleteAllAssetTakeStock.Size = new System.Drawing.Size(76, 23);
			this.btnDeleteAllAssetTakeStock.TabIndex = 7;
			this.btnDeleteAllAssetTakeStock.Text = "全部删除";
			this.btnDeleteAllAssetTakeStock.Click += new System.EventHandler(this.btnDeleteAllAssetTakeStock_Click);
			// 
			// lblInfoAssetTakeStock
			// 
			this.lblInfoAssetTakeStock.Location = new System.Drawing.Point(3, 4);
			this.lblInfoAssetTakeStock.Name = "lblInfoAssetTakeStock";
			this.lblInfoAssetTakeStock.Size = new System.Drawing.Size(86, 21);
			this.lblInfoAssetTakeStock.Text = "共0条";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.txtBoxAssetTakeStockID);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.btnDownLoadAssetTakeStock);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(630, 30);
			// 
			// txtBoxAssetTakeStockID
			// 
			this.txtBoxAssetTakeStockID.Location = new System.Drawing.Point(31, 3);
			this.txtBoxAssetTakeStockID.Name = "txtBoxAssetTakeStockID";
			this.txtBoxAssetTakeStockID.Size = new System.Drawing.Size(120, 23);
			this.txtBoxAssetTakeStockID.TabIndex = 4;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(-4, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 20);
			this.label4.Text = "单号";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnDownLoadAssetTakeStock
			// 
			this.btnDownLoadAssetTakeStock.Location = new System.Drawing.Point(152, 3);
			this.btnDownLoadAssetTakeStock.Name = "btnDownLoadAssetTakeStock";
			this.btnDownLoadAssetTakeStock.Size = new System.Drawing.Size(39, 23);
			this.btnDownLoadAssetTakeStock.TabIndex = 3;
			this.btnDownLoadAssetTakeStock.Text = "下载";
			this.btnDownLoadAssetTakeStock.Click += new System.EventHandler(this.btnDownLoadAssetTakeStock_Click);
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
			// panelButton
			// 
			this.panelButton.Controls.Add(this.btnClose);
			this.panelButton.Controls.Add(this.btnOK);
			this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButton.Location = new System.Drawing.Point(0, 422);
			this.panelButton.Name = "panelButton";
			this.panelButton.Size = new System.Drawing.Size(638, 33);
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
			// frmFA_AssetTakeStockView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panelButton);
			this.Name = "frmFA_AssetTakeStockView";
			this.Text = "资产盘点采集";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.tabControl1.ResumeLayout(false);
			this.同步资产盘点单.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panelButton.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnDownLoadAssetTakeStock_Click(object sender, System.EventArgs e)
		{
			DownLoadAssetTakeStock();
		}
		/// <summary>
		/// 下载资产盘点单
		/// </summary>
		private void DownLoadAssetTakeStock()
		{
			// The local duplicate check runs only when a number is typed; a blank box skips it and
			// passes an empty number to the server call.
			if(!this.txtBoxAssetTakeStockID.Text.Trim().Equals(""))
			{
				if(FA_AssetTakeStock.JudgeBillExists(this.txtBoxAssetTakeStockID.Text.Trim()))
				{
					MessageBox.Show("该资产盘点单已下载，请从列表中选择。","提示");
					return;
				}
			}
			//同步
			DataSet ds = PDAUpDown.Get_FA_AssetTakeStock(this.txtBoxAssetTakeStockID.Text.Trim(),SysParameter.DayStep,SysParameter.InCompanyID);
			
			// A null set, a set with no tables, or an empty first table all fall through to the
			// "no records" message.
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				//本地已存在的盘点单跳过
				int InAssetTakeStockID = 0;
				string SubInDate = "";
				
				// Table 0 holds bill headers; any bill already stored locally is skipped, so
				// repeated downloads add no duplicate headers.
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					if(FA_AssetTakeStock.JudgeBillExists(QConvert.ToString(dr["AssetTakeStockID"])))//【这个表示本地是否已经存在改盘点单表】
					{
						continue;
					}
						// Kept from the header row because it is the key that links this bill to
						// its detail rows in table 1.
						InAssetTakeStockID = QConvert.ToInt32(dr["InAssetTakeStockID"]);
						SubInDate = System.Guid.NewGuid().ToString();
						FA_AssetTakeStock.AddNewFA_AssetTakeStock(InAssetTakeStockID, 
																  QConvert.ToString(dr["AssetTakeStockID"]),
																  QConvert.ToString(dr["assetTakeStockName"]), 
																  QConvert.ToString(dr["takeStockType"]), 				 
																  Convert.ToDateTime(dr["takeStockDate"]), 				
																  QConvert.ToInt32(dr["RatifyState"]));

						DataRow[] TempDr_AssetTakeStockDtl;	//【这个表示盘点单详细】
						// Picks the detail rows of this header only; for a header ID of 15 the
						// filter is "InAssetTakeStockID=15". This relies on the result set having
						// a second table.
						TempDr_AssetTakeStockDtl = ds.Tables[1].Select(string.Format("InAssetTakeStockID={0}", 
																																			InAssetTakeStockID));
						foreach (DataRow dr1 in TempDr_AssetTakeStockDtl)
						{
							// Detail rows whose barcode is already stored under this bill are
							// skipped, so a partly stored bill is only topped up.
							if(FA_AssetTakeStock.JudgeBillDtlExists(InAssetTakeStockID,QConvert.ToString(dr1["AssetBarCode"]))) continue;
							FA_AssetTakeStock.AddNewFA_AssetTakeStockDtl(QConvert.ToInt32(dr1["SysNo"]), 
																													InAssetTakeStockID, 
																													QConvert.ToString(dr1["AssetBarCode"]), 
																													QConvert.ToString(dr1["DoType"]));
						}
				}
				// Reloads once after all bills are processed, so the grid and count show every
				// newly added bill.
				LoadDataAssetTakeStock();
			}
			else
			{
				MessageBox.Show("没有资产盘点单记录。","提示");
			}
		}



		/// <summary>
		/// 删除当前选择的一行
		/// </summary>
		private void btnDeleteAssetTakeStock_Click(object sender, System.EventArgs e)
		{
			// The empty-table guard keeps CurrentCell.RowNumber pointing at a real row before
			// column 0 is read.
			if(dtFA_AssetTakeStock.Rows.Count > 0)
			{
				if(MessageBox.Show("确认要删除选中的记录吗?", "提示",MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
					return;
				// Hidden column 0 of the current row holds the internal bill ID used as the delete
				// key.
				int inAssetTakeStockID = QConvert.ToInt32(dgFA_AssetTakeStock[dgFA_AssetTakeStock.CurrentCell.RowNumber, 0]);
				int i = FA_AssetTakeStock.DeleteAssetTakeStock(inAssetTakeStockID);
				// The return value is treated as a count of deleted records; any value above zero
				// counts as success.
				if(i>0)
				{
					MessageBox.Show("删除成功!","提示");
					LoadDataAssetTakeStock();
				}
				else
				{
					MessageBox.Show("删除失败!","提示");
				}
			}
		}
		/// <summary>
		/// 删除全部
		/// </summary>
		private void btnDeleteAllAssetTakeStock_Click(object sender, System.EventArgs e)
		{
			if(dtFA_AssetTakeStock.Rows.Count > 0)
			{
				if(MessageBox.Show("确认要删除全部记录吗?", "提示",MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
					return;
				int i = 0;
				// Sums the counts returned for every listed bill, so a single successful delete is
				// enough: three bills returning 1, 0, 1 give i = 2 and the success message.
				foreach(DataRow dr in dtFA_AssetTakeStock.Rows)
				{
					i = i + FA_AssetTakeStock.DeleteAssetTakeStock(QConvert.ToInt32(dr["InAssetTakeStockID"]));
				}
				if(i>0)
				{
					MessageBox.Show("删除成功!","提示");
					// Reload happens only on success; after a failure the grid still shows the old
					// rows.
					LoadDataAssetTakeStock();
				}
				else
				{
					MessageBox.Show("删除失败!","提示");
				}
			}
		}


		private void btnOK_Click(object sender, System.EventArgs e)
		{
			OK();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Closes without setting DialogResult, so the caller gets no selection.
			this.Close();
		}
		public void OK()
		{
			// Tag "0" marks the bill tab; OK acts only while that tab is selected.
			TabPage tb = tabControl1.TabPages[tabControl1.SelectedIndex];
			if (tb.Tag.ToString().Equals("0"))//控制tab选中页是面
			{
				// With no rows DialogResult is left unset, so the dialog stays open and the user
				// is asked to sync.
				if(dtFA_AssetTakeStock.Rows.Count == 0)
				{
					MessageBox.Show("没有可选择的仓库采购入库单记录。请同步","提示");
				}
				else
				{
					// Columns 0, 1 and 2 follow the style order in SetDGStyle: internal ID, bill
					// number, task name.
					InBillID = QConvert.ToInt32(dgFA_AssetTakeStock[dgFA_AssetTakeStock.CurrentCell.RowNumber, 0]);
					BillID = QConvert.ToString(dgFA_AssetTakeStock[dgFA_AssetTakeStock.CurrentCell.RowNumber, 1]);
					this.assetTakeStockBillName = QConvert.ToString(dgFA_AssetTakeStock[dgFA_AssetTakeStock.CurrentCell.RowNumber, 2]);
					// Setting DialogResult ends a modal ShowDialog and tells the caller the three
					// values above are ready.
					this.DialogResult = DialogResult.OK;
				}
			}
		}
	}
}
