/*
 * Shows every inbound-operation barcode record whose barcode or related code equals BarCodeValue,
 * together with its level and the goods name joined from Base_Goods. The caller sets BarCodeValue
 * and then calls Init, which builds the query, loads it through DB.GetData, binds the result to
 * the grid and applies column styles keyed on the table name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace PDA
{
	/// <summary>
	/// frmSeeRelBarCodeValue 的摘要说明。
	/// </summary>
	public class frmSeeRelBarCodeValue : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnClose;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		
        /// <summary>
        /// 获取或设置
        /// </summary>
        public string BarCodeValue
        {
            get
            {
                return barCodeValue;
            }
            set
            {
                barCodeValue = value;
            }
        }
		/// <summary>
		/// Default value that is searched if Init runs before the caller sets BarCodeValue.
		/// </summary>
		private string barCodeValue = "0000";
		DataTable dtBarCodeValue = new DataTable();
		private DB _DB = new DB();
        /// <summary>
        /// 初始化
        /// </summary>
		public frmSeeRelBarCodeValue()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}


        /// <summary>
        /// 初始化
        /// </summary>
		public void Init()
		{
			// Doubles single quotes so the value stays inside the quoted SQL literal; a null value
			// becomes an empty string.
			string safeBarCodeValue = barCodeValue == null ? "" : barCodeValue.Replace("'", "''");
			// The same value fills both {0} slots, so "AB'1" becomes 'AB''1' in both conditions.
			// The column aliases must match the MappingName values in SetDGStyle.
			string sqlStr = string.Format("SELECT BarCodeValue as 条码,RelBarCodeValue  as 关联码,Layer as  级别,Base_Goods.GoodsName as 货品名称  FROM Code_OperationInStorage  left join Base_Goods  on Code_OperationInStorage.InGoodsID=Base_Goods.InGoodsID  where BarCodeValue='{0}' or RelBarCodeValue='{0}'",safeBarCodeValue);
			if(sqlStr.Length > 0)
			{

				dtBarCodeValue = _DB.GetData(sqlStr);
				// Set before SetDGStyle, whose table style is mapped by this name.
				dtBarCodeValue.TableName="barCode";
				   
				// The grid is bound to the default view, and it still matches the style through
				// the underlying table name "barCode".
				dataGrid1.DataSource = dtBarCodeValue.DefaultView;
				SetDGStyle();
				// The count comes from the loaded rows, so it shows "共0条记录" when nothing matches.
				label1.Text = "共" + dtBarCodeValue.Rows.Count + "条记录";
			}
		}

        /// <summary>
        /// 设置
        /// </summary>
        private void SetDGStyle()
		{
			DataGridTableStyle ts = new DataGridTableStyle();

			ts.MappingName = dtBarCodeValue.TableName;
			DataGridTextBoxColumn textCol = new DataGridTextBoxColumn();
      
			textCol = new DataGridTextBoxColumn();
			textCol.MappingName = "条码";
			textCol.HeaderText = "条码";
			textCol.Width = 125;
			ts.GridColumnStyles.Add(textCol);

			textCol = new DataGridTextBoxColumn();
			textCol.MappingName = "关联码";
			textCol.HeaderText = "关联码";
			textCol.Width = 125;
			ts.GridColumnStyles.Add(textCol);
            
			textCol = new DataGridTextBoxColumn();
			textCol.MappingName = "级别";
			textCol.HeaderText = "级别";
			textCol.Width = 50;
			ts.GridColumnStyles.Add(textCol);

			textCol = new DataGridTextBoxColumn();
			textCol.MappingName = "货品名称";
			textCol.HeaderText = "货品名称";
			textCol.Width = 125;
			ts.GridColumnStyles.Add(textCol);


			dataGrid1.TableStyles.Add(ts);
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
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGrid1
			// 
			this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.dataGrid1.Location = new System.Drawing.Point(0, 0);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(638, 425);
			this.dataGrid1.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnClose);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 425);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(638, 30);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(176, 6);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(50, 20);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(3, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(179, 20);
			this.label1.Text = "共0条记录";
			// 
			// frmSeeRelBarCodeValue
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.dataGrid1);
			this.Controls.Add(this.panel1);
			this.Name = "frmSeeRelBarCodeValue";
			this.Text = "选择数据";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion




		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Closes the form; this view returns no selection.
			this.Close();
		}
	}
}
