/*
 * A selection dialog that lets the user pick a master record (supplier, freight company, client or
 * factory company) and then one contact row from that record's detail table. The results are
 * written back into the SelectBaseInfoEventArgs object the caller supplies. The caller sets
 * SelectBaseInfo and then calls Init, which picks the SQL and the search column names from
 * TableName, loads the master rows into dataGrid1 and the detail rows into dataGrid2, and applies
 * column styles. Choosing a master row reloads dataGrid2 with that row's details. Double-clicking
 * a detail row copies its cells into SelectBaseInfo and sets DialogResult to OK, while text in
 * txtBoxID filters the master view.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
namespace PDA
{
	/// <summary>
	/// The form creates no data itself; SelectBaseInfo must be assigned and Init called before it
	/// is shown, or the grids stay empty.
	/// </summary>
	public class frmSelectBaseInfo : System.Windows.Forms.Form
	{
       
        

		#region Windows 窗体设计器生成的代码

      
        /// <summary>
        /// The master grid is bound to dtBase_Infomation.DefaultView rather than the table, so
        /// RowFilter changes made in FilterDataSource show up in it directly.
        /// </summary>
        private System.Windows.Forms.DataGrid dataGrid1;
        /// <summary>
        /// The detail grid is docked to the bottom, and a double-click on it is the only path that
        /// sets DialogResult to OK.
        /// </summary>
        private System.Windows.Forms.DataGrid dataGrid2;
        private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// 设计器所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
        private void InitializeComponent()
        {
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.dataGrid2 = new System.Windows.Forms.DataGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtBoxID = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dataGrid1.Location = new System.Drawing.Point(0, 33);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(638, 269);
            this.dataGrid1.TabIndex = 0;
            this.dataGrid1.CurrentCellChanged += new System.EventHandler(this.dataGrid1_CurrentCellChanged);
            this.dataGrid1.GotFocus += new System.EventHandler(this.dataGrid1_GotFocus);
            this.dataGrid1.Click += new System.EventHandler(this.dataGrid1_Click);
            // 
            // dataGrid2
            // 
            this.dataGrid2.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGrid2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dataGrid2.Location = new System.Drawing.Point(0, 302);
            this.dataGrid2.Name = "dataGrid2";
            this.dataGrid2.Size = new System.Drawing.Size(638, 123);
            this.dataGrid2.TabIndex = 1;
            this.dataGrid2.DoubleClick += new System.EventHandler(this.dataGrid2_DoubleClick);
            this.dataGrid2.CurrentCellChanged += new System.EventHandler(this.dataGrid2_CurrentCellChanged);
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
            this.btnClose.Location = new System.Drawing.Point(192, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 20);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "取消";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 20);
            this.label1.Text = "提示:请双击下面的表记录选择!";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtBoxID);
            this.panel2.Controls.Add(this.btnFind);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(638, 33);
            // 
            // txtBoxID
            // 
            this.txtBoxID.Location = new System.Drawing.Point(49, 6);
            this.txtBoxID.Name = "txtBoxID";
            this.txtBoxID.Size = new System.Drawing.Size(141, 23);
            this.txtBoxID.TabIndex = 2;
            this.txtBoxID.TextChanged += new System.EventHandler(this.txtBoxID_TextChanged);
            this.txtBoxID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxID_KeyDown);
            this.txtBoxID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBoxID_KeyUp);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(192, 8);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(50, 20);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 19);
            this.label2.Text = "编号";
            // 
            // frmSelectBaseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dataGrid2);
            this.Controls.Add(this.panel1);
            this.Name = "frmSelectBaseInfo";
            this.Text = "选择数据";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #region  属性
        /// <summary>
        /// The caller reads its results from the same object it assigned here: Init overwrites
        /// MainSql and SubSql, row selection writes BillName, and a double-click fills the contact
        /// fields.
        /// </summary>
        public SelectBaseInfoEventArgs SelectBaseInfo
        {
            get
            {
                return dv;
            }
            set
            {
                dv = value;
            }
        }
        #endregion
        #region 局部变量
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtBoxID;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Label label2;
      
        /// <summary>
        /// Stays null until the caller assigns SelectBaseInfo, and Init returns at once in that
        /// case.
        /// </summary>
        private SelectBaseInfoEventArgs dv;
        /// <summary>
        /// Replaced by Init and read by every handler through Rows.Count or DefaultView, so its
        /// DefaultView is both the grid source and the filter target.
        /// </summary>
        private System.Data.DataTable dtBase_Infomation = new System.Data.DataTable();
        /// <summary>
        /// Replaced by a fresh query each time a master row is chosen, and bound to dataGrid2 as
        /// the table itself.
        /// </summary>
        private System.Data.DataTable dtBase_InfomationDtl = new DataTable();
        private DB _DB=new DB();

        /// <summary>
        /// Holds the code column name used by FilterDataSource, and stays empty when Init meets an
        /// unknown TableName.
        /// </summary>
        private String ID = "";
        /// <summary>
        /// Holds the name column used by FilterDataSource; inside this class it hides the inherited
        /// Control.Name member, so Name here means this column name.
        /// </summary>
        private String Name = "";
        #endregion 
        #region Init
        /// <summary>
        /// Each case stores the search columns, rewrites both SQL strings, loads all master rows
        /// and all detail rows, and styles the detail grid; the master grid is styled after the
        /// switch.
        /// </summary>
        public void Init()
        {
            if (SelectBaseInfo == null)
            { return;
            }

            // The match is exact and case-sensitive, and any other value falls to default, which
            // loads nothing.
            switch (SelectBaseInfo.TableName)
            { 
                case "Base_Supplier":
                    ID="SupplierID";
                    Name="SupplierName";

                    // SubSql ends with "=" so a numeric id can be appended: with id 7, SubSql + 7
                    // gives "Select * from Base_SupplierDtl Where InSupplierID=7".
                    SelectBaseInfo.MainSql = "Select * from Base_Supplier";
                    SelectBaseInfo.SubSql ="Select * from Base_SupplierDtl Where InSupplierID=";
                    if (SelectBaseInfo.MainSql.Length > 0)
                    {
                        dtBase_Infomation = _DB.GetData(SelectBaseInfo.MainSql);
                        dataGrid1.DataSource = dtBase_Infomation.DefaultView;
                        // The "Where 1=1" query loads every detail row, so dataGrid2 lists the
                        // contacts of all suppliers until a master row is chosen.
                        dtBase_InfomationDtl = _DB.GetData("Select * from Base_SupplierDtl Where 1=1");
                        dataGrid2.DataSource = dtBase_InfomationDtl;
                        // The detail style is added to dataGrid2 here, before the master style is
                        // added to dataGrid1 at the end of Init.
                        SetDGStyle("Base_SupplierDtl");

                    }
                    break;
                case "Base_Freight":
                    ID="FreightID";
                    Name="FreightName";
                    SelectBaseInfo.MainSql = "Select * from Base_Freight";
                    SelectBaseInfo.SubSql ="Select * from Base_FreightDtl Where InFreightID=";
                    if (SelectBaseInfo.MainSql.Length > 0)
                    {
                        dtBase_Infomation = _DB.GetData(SelectBaseInfo.MainSql);
                        dataGrid1.DataSource = dtBase_Infomation.DefaultView;
                        dtBase_InfomationDtl = _DB.GetData("Select * from Base_FreightDtl Where 1=1");
                        dataGrid2.DataSource = dtBase_InfomationDtl;
                        SetDGStyle("Base_FreightDtl");

                    }
                    break;
                case "Base_Client":
                    ID="ClientID";
                    Name="ClientName";
                    SelectBaseInfo.MainSql = "Select * from Base_Client";
                    SelectBaseInfo.SubSql ="Select * from Base_ClientDtl Where InClientID=";
                    if (SelectBaseInfo.MainSql.Length > 0)
                    {
                        dtBase_Infomation = _DB.GetData(SelectBaseInfo.MainSql);
                        dataGrid1.DataSource = dtBase_Infomation.DefaultView;
                        dtBase_InfomationDtl = _DB.GetData("Select * from Base_ClientDtl Where 1=1");
                        dataGrid2.DataSource = dtBase_InfomationDtl;
                        SetDGStyle("Base_ClientDtl");

                    }
                    break;
                case "Base_FactoryCompany":
                    ID="FactoryCompanyID";
                    Name="FactoryCompanyName";
                    SelectBaseInfo.MainSql = "Select * from Base_FactoryCompany";
                    SelectBaseInfo.SubSql ="Select * from Base_FactoryCompanyDtl Where InFactoryCompanyID=";
                    if (SelectBaseInfo.MainSql.Length > 0)
                    {
                        dtBase_Infomation = _DB.GetData(SelectBaseInfo.MainSql);
                        dataGrid1.DataSource = dtBase_Infomation.DefaultView;
                        dtBase_InfomationDtl = _DB.GetData("Select * from Base_FactoryCompanyDtl Where 1=1");
                        dataGrid2.DataSource = dtBase_InfomationDtl;
                        SetDGStyle("Base_FactoryCompanyDtl");

                    }
                    break;
                default:
                    break;
            }

           
            
            // This adds the master style to dataGrid1, and for an unknown TableName no branch in
            // SetDGStyle matches, so nothing is added.
            SetDGStyle(SelectBaseInfo.TableName);
            // If the box held text, clearing it raises TextChanged, whose FilterDataSource call
            // clears both row filters.
            this.txtBoxID.Text = "";
            txtBoxID.Focus();
        }

        /// <summary>
        /// Builds one table style per call: the four master names add it to dataGrid1 and the four
        /// Dtl names add it to dataGrid2. The column order fixes the indexes the handlers read:
        /// master 0 is the internal id and 2 is the name, detail 0 to 5 run from SysNo to Fax.
        /// </summary>
        private void SetDGStyle(String tableName)
        {
            DataGridTableStyle ts1 = new DataGridTableStyle();
            // A DataGrid applies a table style only when its MappingName equals the bound table's
            // name, and here the name always comes from dtBase_Infomation, even for the detail
            // styles.
            ts1.MappingName = dtBase_Infomation.TableName;
            DataGridColumnStyle TextCol;
            // The comparison is culture-sensitive and case-sensitive, so "base_client" matches no
            // branch.
            if (tableName.Equals("Base_Client", StringComparison.CurrentCulture))
            {

                TextCol = new DataGridTextBoxColumn();
                TextCol.MappingName = "InClientID";
                TextCol.HeaderText = "系统编号";
                // Width 0 hides the internal id while keeping it at column index 0, where the row
                // handlers read it to build the detail query.
                TextCol.Width = 0;
                ts1.GridColumnStyles.Add(TextCol);

                DataGridColumnStyle TextCol2 = new DataGridTextBoxColumn();
                TextCol2.MappingName = "ClientID";
                TextCol2.HeaderText = "客户编号";
                TextCol2.Width = 100;
                ts1.GridColumnStyles.Add(TextCol2);

                DataGridColumnStyle TextCol3 = new DataGridTextBoxColumn();
                TextCol3.MappingName = "ClientName";
                TextCol3.HeaderText = "客户名称";
                TextCol3.Width = 100;
                ts1.GridColumnStyles.Add(TextCol3);

                dataGrid1.TableStyles.Add(ts1);

            }
            else if (tableName.Equals("Base_ClientDtl", StringComparison.CurrentCulture))
            {
                // SysNo comes first and the parent id second, matching indexes 0 and 1 read by
                // dataGrid2_DoubleClick into InContactorID and InBillID.
                DataGridColumnStyle TextCol8 = new DataGridTextBoxColumn();
                TextCol8.MappingName = "SysNo";
                TextCol8.HeaderText = "系统编号";
                TextCol8.Width = 0;
                ts1.GridColumnStyles.Add(TextCol8);
                TextCol = new DataGridTextBoxColumn();
                TextCol.MappingName = "InClientID";
                TextCol.HeaderText = "客户系统编号";
                TextCol.Width = 0;
                ts1.GridColumnStyles.Add(TextCol);

                DataGridColumnStyle TextCol3 = new DataGridTextBoxColumn();
                TextCol3.MappingName = "Contacter";
                TextCol3.HeaderText = "联系人";
                TextCol3.Width = 100;
                ts1.GridColumnStyles.Add(TextCol3);

                DataGridColumnStyle TextCol4 = new DataGridTextBoxColumn();
                TextCol4.MappingName = "Phone";
                TextCol4.HeaderText = "固定电话";
                TextCol4.Width = 100;
                ts1.GridColumnStyles.Add(TextCol4);

                DataGridColumnStyle TextCol5 = new DataGridTextBoxColumn();
                TextCol5.MappingName = "Mobile";
                TextCol5.HeaderText = "手机";
                TextCol5.Width = 100;
                ts1.GridColumnStyles.Add(TextCol5);

                DataGridColumnStyle TextCol6 = new DataGridTextBoxColumn();
                TextCol6.MappingName = "Fax";
                TextCol6.HeaderText = "传真";
                TextCol6.Width = 100;
                ts1.GridColumnStyles.Add(TextCol6);
       
                dataGrid2.TableStyles.Add(ts1);
            }
           
            else if (tableName.Equals("Base_Supplier", StringComparison.CurrentCulture))
            {

                TextCol = new DataGridTextBoxColumn();
                TextCol.MappingName = "InSupplierID";
                TextCol.HeaderText = "系统编号";
                TextCol.Width = 0;
                ts1.GridColumnStyles.Add(TextCol);

                DataGridColumnStyle TextCol2 = new DataGridTextBoxColumn();
                TextCol2.MappingName = "SupplierID";
                TextCol2.HeaderText = "供应商编号";
                TextCol2.Width = 100;
                ts1.GridColumnStyles.Add(TextCol2);

                DataGridColumnStyle TextCol3 = new DataGridTextBoxColumn();
                TextCol3.MappingName = "SupplierName";
                TextCol3.HeaderText = "供应商名称";
                TextCol3.Width = 100;
                ts1.GridColumnStyles.Add(TextCol3);
                // Master styles go to dataGrid1; the matching Dtl branch below adds its style to
                // dataGrid2.
                dataGrid1.TableStyles.Add(ts1);

            }
            else if (tableName.Equals("Base_SupplierDtl", StringComparison.CurrentCulture))
            {
                
               DataGridColumnStyle TextCol7 = new DataGridTextBoxColumn();
               TextCol7.MappingName = "SysNo";
               TextCol7.HeaderText = "系统编号";
               TextCol7.Width = 0;
               ts1.GridColumnStyles.Add(TextCol7);
                TextCol = new DataGridTextBoxColumn();
                TextCol.MappingName = "InSupplierID";
                 TextCol.HeaderText = "供应商系统编号";
                TextCol.Width = 0;
                ts1.GridColumnStyles.Add(TextCol);

                DataGridColumnStyle TextCol3 = new DataGridTextBoxColumn();
                TextCol3.MappingName = "Contacter";
                TextCol3.HeaderText = "联系人";
                TextCol3.Width = 100;
                ts1.GridColumnStyles.Add(TextCol3);

                DataGridColumnStyle TextCol4 = new DataGridTextBoxColumn();
                TextCol4.MappingName = "Phone";
                TextCol4.HeaderText = "固定电话";
                TextCol4.Width = 100;
                ts1.GridColumnStyles.Add(TextCol4);

                DataGridColumnStyle TextCol5 = new DataGridTextBoxColumn();
                TextCol5.MappingName = "Mobile";
                TextCol5.HeaderText = "手机";
                TextCol5.Width = 100;
                ts1.GridColumnStyles.Add(TextCol5);

                DataGridColumnStyle TextCol6 = new DataGridTextBoxColumn();
                TextCol6.MappingName = "Fax";
                TextCol6.HeaderText = "传真";
                TextCol6.Width = 100;
                ts1.GridColumnStyles.Add(TextCol6);

                dataGrid2.TableStyles.Add(ts1);
            }
            else if (tableName.Equals("Base_Freight", StringComparison.CurrentCulture))
            {

                // The same layout as the other master tables, so the handlers' fixed indexes 0 and
                // 2 hold the internal id and the name for every table type.
                TextCol = new DataGridTextBoxColumn();
                TextCol.MappingName = "InFreightID";
                 
                TextCol.HeaderText = "系统编号";
                TextCol.Width = 0;
                ts1.GridColumnStyles.Add(TextCol);

                DataGridColumnStyle TextCol2 = new DataGridTextBoxColumn();
                TextCol2.MappingName = "FreightID";
                TextCol2.HeaderText = "物流公司编号";
                TextCol2.Width = 100;
                ts1.GridColumnStyles.Add(TextCol2);

                DataGridColumnStyle TextCol3 = new DataGridTextBoxColumn();
                TextCol3.MappingName = "FreightName";
                TextCol3.HeaderText = "物流公司名称";
                TextCol3.Width = 100;
                ts1.GridColumnStyles.Add(TextCol3);
                dataGrid1.TableStyles.Add(ts1);

            }
            else if (tableName.Equals("Base_FreightDtl", StringComparison.CurrentCulture))
            {
                
                 DataGridColumnStyle TextCol7 = new DataGridTextBoxColumn();
                TextCol7.MappingName = "SysNo";
                TextCol7.HeaderText = "系统编号";
                TextCol7.Width = 0;
                ts1.GridColumnStyles.Add(TextCol7);
                TextCol = new DataGridTextBoxColumn();
                TextCol.MappingName = "InFreightID";
                TextCol.HeaderText = "物流公司系统编号";
                TextCol.Width = 0;
                ts1.GridColumnStyles.Add(TextCol);

                DataGridColumnStyle TextCol3 = new DataGridTextBoxColumn();
                TextCol3.MappingName = "Contacter";
                TextCol3.HeaderText = "联系人";
                TextCol3.Width = 100;
                ts1.GridColumnStyles.Add(TextCol3);

                DataGridColumnStyle TextCol4 = new DataGridTextBoxColumn();
                TextCol4.MappingName = "Phone";
                TextCol4.HeaderText = "固定电话";
                TextCol4.Width = 100;
                ts1.GridColumnStyles.Add(TextCol4);

                DataGridColumnStyle TextCol5 = new DataGridTextBoxColumn();
                TextCol5.MappingName = "Mobile";
                TextCol5.HeaderText = "手机";
                TextCol5.Width = 100;
                ts1.GridColumnStyles.Add(TextCol5);

                DataGridColumnStyle TextCol6 = new DataGridTextBoxColumn();
                TextCol6.MappingName = "Fax";
                TextCol6.HeaderText = "传真";
                TextCol6.Width = 100;
                ts1.GridColumnStyles.Add(TextCol6);

                dataGrid2.TableStyles.Add(ts1);
            }
            else if (tableName.Equals("Base_FactoryCompany", StringComparison.CurrentCulture))
            {

                TextCol = new DataGridTextBoxColumn();
                TextCol.MappingName = "InFactoryCompanyID";
                TextCol.HeaderText = "系统编号";
                TextCol.Width = 0;
                ts1.GridColumnStyles.Add(TextCol);

                DataGridColumnStyle TextCol2 = new DataGridTextBoxColumn();
                TextCol2.MappingName = "FactoryCompanyID";
                TextCol2.HeaderText = "委外企业编号";
                TextCol2.Width = 100;
                ts1.GridColumnStyles.Add(TextCol2);

                DataGridColumnStyle TextCol3 = new DataGridTextBoxColumn();
                TextCol3.MappingName = "FactoryCompanyName";
                TextCol3.HeaderText = "委外企业名称";
                TextCol3.Width = 100;
                ts1.GridColumnStyles.Add(TextCol3);
                dataGrid1.TableStyles.Add(ts1);

            }
            else if (tableName.Equals("Base_FactoryCompanyDtl", StringComparison.CurrentCulture))
            {

                // This detail layout repeats the client one, so indexes 2 to 5 always hold
                // contact, phone, mobile and fax.
                DataGridColumnStyle TextCol7 = new DataGridTextBoxColumn();
                TextCol7.MappingName = "SysNo";
                TextCol7.HeaderText = "系统编号";
                TextCol7.Width = 0;
                ts1.GridColumnStyles.Add(TextCol7);
                TextCol = new DataGridTextBoxColumn();
                TextCol.MappingName = "InFactoryCompanyID";
                TextCol.HeaderText = "委外企业系统编号";
                TextCol.Width = 0;
                ts1.GridColumnStyles.Add(TextCol);

                DataGridColumnStyle TextCol3 = new DataGridTextBoxColumn();
                TextCol3.MappingName = "Contacter";
                TextCol3.HeaderText = "联系人";
                TextCol3.Width = 100;
                ts1.GridColumnStyles.Add(TextCol3);

                DataGridColumnStyle TextCol4 = new DataGridTextBoxColumn();
                TextCol4.MappingName = "Phone";
                TextCol4.HeaderText = "固定电话";
                TextCol4.Width = 100;
                ts1.GridColumnStyles.Add(TextCol4);

                DataGridColumnStyle TextCol5 = new DataGridTextBoxColumn();
                TextCol5.MappingName = "Mobile";
                TextCol5.HeaderText = "手机";
                TextCol5.Width = 100;
                ts1.GridColumnStyles.Add(TextCol5);

                DataGridColumnStyle TextCol6 = new DataGridTextBoxColumn();
                TextCol6.MappingName = "Fax";
                TextCol6.HeaderText = "传真";
                TextCol6.Width = 100;
                ts1.GridColumnStyles.Add(TextCol6);

                dataGrid2.TableStyles.Add(ts1);
            }
        }

        /// <summary>
        /// The guard checks the whole table rather than the filtered view. The handler highlights
        /// the full row, stores column 2 as BillName and re-queries the details with column 0
        /// appended to SubSql: a row whose id is 12 gives "Select * from Base_ClientDtl Where
        /// InClientID=12".
        /// </summary>
        private void dataGrid1_CurrentCellChanged(object sender, System.EventArgs e)
        {
            if (dtBase_Infomation.Rows.Count >0)
            {
                int rowNumber = ((System.Windows.Forms.DataGrid)sender).CurrentCell.RowNumber;
                ((System.Windows.Forms.DataGrid)sender).Select(rowNumber);
                int inID = QConvert.ToInt32(dataGrid1[dataGrid1.CurrentCell.RowNumber, 0]);
                // Setting BillName is what later allows dataGrid2_DoubleClick to proceed.
                SelectBaseInfo.BillName = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, 2]);
                dtBase_InfomationDtl = _DB.GetData(SelectBaseInfo.SubSql + inID);
                // Rebinding swaps in the new table, so any RowFilter set on the old detail view
                // does not carry over.
                dataGrid2.DataSource = dtBase_InfomationDtl;
            }
        }
        /// <summary>
        /// A contact can only be taken after a master row has set BillName; otherwise a message
        /// naming the record type is shown and the dialog stays open.
        /// </summary>
        private void dataGrid2_DoubleClick(object sender, System.EventArgs e)
        {
            if (dtBase_InfomationDtl.Rows.Count >0)
            {
                // This catches both a null and an empty BillName, so a master row whose name cell
                // converts to "" also blocks the selection.
                if (SelectBaseInfo.BillName == null || SelectBaseInfo.BillName.Equals("") || SelectBaseInfo.BillName.Length <= 0)
                {
                    string strName = "";
                    switch (SelectBaseInfo.TableName)
                    {
                        case "Base_Supplier":
                            strName = "供应商";
                            break;
                        case "Base_Freight":
                            strName = "物流公司";
                            break;
                        case "Base_Client":
                            strName = "客户";
                            break;
                        case "Base_FactoryCompany":
                            strName = "委外企业";
                            break;

                    }
                    // For a TableName outside the four cases strName stays "", and the message
                    // shows no record type.
                    MessageBox.Show("请先选择" + strName + "名称再选择联系人信息！");
                    return;
                }

                // The six detail cells map in order: SysNo to InContactorID, parent id to
                // InBillID, then Contacter, Phone, Mobile and Fax.
                SelectBaseInfo.InContactorID = QConvert.ToInt32(dataGrid2[dataGrid2.CurrentCell.RowNumber, 0]);
                
                SelectBaseInfo.InBillID = QConvert.ToInt32(dataGrid2[dataGrid2.CurrentCell.RowNumber, 1]);
                SelectBaseInfo.Contacter = QConvert.ToString(dataGrid2[dataGrid2.CurrentCell.RowNumber, 2]);
                SelectBaseInfo.Phone = QConvert.ToString(dataGrid2[dataGrid2.CurrentCell.RowNumber, 3]);
                SelectBaseInfo.Mobile = QConvert.ToString(dataGrid2[dataGrid2.CurrentCell.RowNumber, 4]);
                SelectBaseInfo.Fax = QConvert.ToString(dataGrid2[dataGrid2.CurrentCell.RowNumber, 5]);
                // On a form shown with ShowDialog, setting DialogResult closes it, and the caller
                // then reads the filled SelectBaseInfo.
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion
       

        #region 构造析构
        /// <summary>
        /// Only the controls are built here; no query runs until Init is called.
        /// </summary>
        public frmSelectBaseInfo()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
       

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, while base.Dispose
			// disposes the child controls in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion 


        #region 事件 
        /// <summary>
        /// Only the current row is highlighted on focus; unlike the click and cell-change handlers,
        /// this does not reload the details.
        /// </summary>
        private void dataGrid1_GotFocus(object sender, System.EventArgs e)
        {
            if (dtBase_Infomation.Rows.Count > 0)
            {
                int rowNumber = ((System.Windows.Forms.DataGrid)sender).CurrentCell.RowNumber;
                ((System.Windows.Forms.DataGrid)sender).Select(rowNumber);
            }  
       
        }
      

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Cancel does not undo BillName, which a master-row click may already have written
            // into SelectBaseInfo.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Runs the same filter that typing already applies, so the button re-applies the current
        /// text.
        /// </summary>
        private void btnFind_Click(object sender, System.EventArgs e)
        {
            FilterDataSource();

        }

        /// <summary>
        /// Filters only the master view, matching the text anywhere in either the code or the name
        /// column. An empty or whitespace-only box, or an empty master table, clears the filters on
        /// both views instead.
        /// </summary>
        private void FilterDataSource()
        {
            

            if (dtBase_Infomation != null && dtBase_Infomation.Rows.Count > 0 && txtBoxID.Text.Trim().Length >0)
            {
                // Doubling single quotes keeps the input inside the string literal: "A'b" becomes
                // "SupplierID like '%A''b%' or SupplierName like '%A''b%'".
                string key = txtBoxID.Text.Trim().Replace("'", "''");
                // The detail grid is not reloaded, so it keeps the contacts of the last chosen
                // master row even when that row is filtered out.
                this.dtBase_Infomation.DefaultView.RowFilter = string.Format(" {0} like '%{1}%' or {2} like '%{3}%' ", ID, key, Name, key);
           
            }
            else
            {
                this.dtBase_Infomation.DefaultView.RowFilter = null;
                this.dtBase_InfomationDtl.DefaultView.RowFilter = null;
            }
            
        }

        private void txtBoxID_TextChanged(object sender, System.EventArgs e)
        {
           
            // Because this runs on every change to the text, the Return-key handlers below only
            // re-apply a filter that is already in place.
            FilterDataSource();
            
        }

        private void txtBoxID_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // SysParameter.BarCodeInPut picks which key event handles Return; with "KeyUp"
                // only this handler filters.
                if (SysParameter.BarCodeInPut.Equals("KeyUp"))
                    this.FilterDataSource();
                
           }
        }

        private void txtBoxID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // With "KeyDown" only this handler filters, and any other value leaves Return to
                // the TextChanged path alone.
                if (SysParameter.BarCodeInPut.Equals("KeyDown"))
                    this.FilterDataSource();
            }
        }

        private void dataGrid2_CurrentCellChanged(object sender, EventArgs e)
        {
            // Only highlights the current detail row; the values are read at double-click time
            // from CurrentCell.
            if (dtBase_InfomationDtl.Rows.Count >0)
            {
                int rowNumber = ((System.Windows.Forms.DataGrid)sender).CurrentCell.RowNumber;
                ((System.Windows.Forms.DataGrid)sender).Select(rowNumber);
            }        
        }
        #endregion

        private void dataGrid1_Click(object sender, EventArgs e)
        {
            // This guard uses the filtered view count, unlike dataGrid1_CurrentCellChanged, which
            // uses the table's row count. A click that moves the current cell can run both
            // handlers, each re-querying the details with the same id.
            if (dtBase_Infomation.DefaultView.Count > 0)
            {
                int rowNumber = ((System.Windows.Forms.DataGrid)sender).CurrentCell.RowNumber;
                ((System.Windows.Forms.DataGrid)sender).Select(rowNumber);
                int inID = QConvert.ToInt32(dataGrid1[dataGrid1.CurrentCell.RowNumber, 0]);
                SelectBaseInfo.BillName = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, 2]);
                dtBase_InfomationDtl = _DB.GetData(SelectBaseInfo.SubSql + inID);
                dataGrid2.DataSource = dtBase_InfomationDtl;
            }
        }
	}
}
