/*
 * A form that downloads master data such as companies, staff, goods and clients from the web
 * service into the device's local SQL Server CE file, then shows and deletes it locally. Picking a
 * module calls GetTableName, which sets the shared tableName and selectSql fields. GetDataSet
 * reads tableName to call the service. AddOrUpdatePDABaseInfo then updates or inserts each
 * returned row by its key, and SelectBaseInfo reads selectSql to refill the grid. The delete menu
 * items pick their SQL from the combo text, not from those fields, so they only match while a
 * single module is selected.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
namespace PDA
{
    /// <summary>
    /// The combo is bound to dtFunction at Load, and the grid shows whatever selectSql last
    /// returned.
    /// </summary>
    public class frmSynchroBaseInfo : PDA.FormBase
    {
        private System.Windows.Forms.Button btnDownLoad;

        /// <summary>
        /// The trimmed text is sent to the web service as the second argument of GetBaseInfo for
        /// every module downloaded.
        /// </summary>
        private System.Windows.Forms.TextBox txtBoxBillID;

        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The selected text drives GetTableName, the download loop and both delete switches, so
        /// its values must match the case labels used there exactly.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Shows the row count of dtBaseInfomation after each reload.
        /// </summary>
        public System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.DataGrid dataGridBaseInfo;
        private System.Windows.Forms.Button btn;

        private System.Windows.Forms.ContextMenu contextMenu1;

        private System.Windows.Forms.MenuItem menuItem_DeleteOne;

        private System.Windows.Forms.MenuItem menuItem_DeleteAll;

        private System.Windows.Forms.MenuItem menuItem1;

        private System.Windows.Forms.MenuItem menuItem_Close;
        /// <summary>
        /// DisplayInfo writes progress here, once per table and once per row during a download.
        /// </summary>
        private System.Windows.Forms.StatusBar statusBarMain;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnDownLoad = new System.Windows.Forms.Button();
            this.txtBoxBillID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.dataGridBaseInfo = new System.Windows.Forms.DataGrid();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem_DeleteOne = new System.Windows.Forms.MenuItem();
            this.menuItem_DeleteAll = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem_Close = new System.Windows.Forms.MenuItem();
            this.statusBarMain = new System.Windows.Forms.StatusBar();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Location = new System.Drawing.Point(186, 32);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new System.Drawing.Size(39, 23);
            this.btnDownLoad.TabIndex = 0;
            this.btnDownLoad.Text = "下载";
            this.btnDownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // txtBoxBillID
            // 
            this.txtBoxBillID.Location = new System.Drawing.Point(70, 32);
            this.txtBoxBillID.Name = "txtBoxBillID";
            this.txtBoxBillID.Size = new System.Drawing.Size(114, 23);
            this.txtBoxBillID.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 20);
            this.label1.Text = "模块名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // comboBoxType
            // 
            this.comboBoxType.Items.Add("所有模块");
            this.comboBoxType.Items.Add("公司信息下载");
            this.comboBoxType.Items.Add("部门资料下载");
            this.comboBoxType.Items.Add("员工信息下载");
            this.comboBoxType.Items.Add("仓库资料下载");
            this.comboBoxType.Items.Add("计量单位下载");
            this.comboBoxType.Items.Add("货品资料下载");
            this.comboBoxType.Items.Add("客户资料下载");
            this.comboBoxType.Items.Add("供应商资料下载");
            this.comboBoxType.Items.Add("委外企业资料下载");
            this.comboBoxType.Items.Add("物流资料下载");
            this.comboBoxType.Items.Add("单据类型下载");
            this.comboBoxType.Items.Add("工序资料下载");
            this.comboBoxType.Items.Add("岗位资料下载");
            this.comboBoxType.Items.Add("资产信息下载");
            this.comboBoxType.Items.Add("资产退出方式下载");
            this.comboBoxType.Items.Add("资产处置方式下载");
            this.comboBoxType.Location = new System.Drawing.Point(70, 3);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(159, 23);
            this.comboBoxType.TabIndex = 3;
            this.comboBoxType.SelectedValueChanged += new System.EventHandler(this.comboBoxType_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 20);
            this.label2.Text = "单据编号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtBoxBillID);
            this.panel1.Controls.Add(this.comboBoxType);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnDownLoad);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 61);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn);
            this.panel2.Controls.Add(this.lblInfo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 428);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(638, 27);
            // 
            // btn
            // 
            this.btn.Location = new System.Drawing.Point(183, 3);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(53, 20);
            this.btn.TabIndex = 1;
            this.btn.Text = "菜单";
            this.btn.Click += new System.EventHandler(this.btn_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(4, 5);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(108, 20);
            this.lblInfo.Text = "共0条记录";
            // 
            // dataGridBaseInfo
            // 
            this.dataGridBaseInfo.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.dataGridBaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridBaseInfo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dataGridBaseInfo.Location = new System.Drawing.Point(0, 61);
            this.dataGridBaseInfo.Name = "dataGridBaseInfo";
            this.dataGridBaseInfo.Size = new System.Drawing.Size(638, 343);
            this.dataGridBaseInfo.TabIndex = 7;
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.menuItem_DeleteOne);
            this.contextMenu1.MenuItems.Add(this.menuItem_DeleteAll);
            this.contextMenu1.MenuItems.Add(this.menuItem1);
            this.contextMenu1.MenuItems.Add(this.menuItem_Close);
            // 
            // menuItem_DeleteOne
            // 
            this.menuItem_DeleteOne.Text = "删除";
            this.menuItem_DeleteOne.Click += new System.EventHandler(this.menuItem_DeleteOne_Click);
            // 
            // menuItem_DeleteAll
            // 
            this.menuItem_DeleteAll.Text = "删除全部";
            this.menuItem_DeleteAll.Click += new System.EventHandler(this.menuItem_DeleteAll_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "-";
            // 
            // menuItem_Close
            // 
            this.menuItem_Close.Text = "退出";
            this.menuItem_Close.Click += new System.EventHandler(this.menuItem_Close_Click);
            // 
            // statusBarMain
            // 
            this.statusBarMain.Location = new System.Drawing.Point(0, 404);
            this.statusBarMain.Name = "statusBarMain";
            this.statusBarMain.Size = new System.Drawing.Size(638, 24);
            // 
            // frmSynchroBaseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.dataGridBaseInfo);
            this.Controls.Add(this.statusBarMain);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmSynchroBaseInfo";
            this.Text = "基础资料下载";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSynchroBaseInfo_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Passed to Dispose for the designer components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Local database helper used for the existence check, grid queries, deletes and
        /// VerifyAndRepair after a failed sync.
        /// </summary>
        private DB _DB = new DB();
        /// <summary>
        /// Set by GetTableName and read by GetDataSet; an empty value means no download happens.
        /// </summary>
        private string tableName = "";
        /// <summary>
        /// Set by GetTableName and read by SelectBaseInfo. Every query aliases its first column as
        /// 系统序号, which the single-row delete reads back as the record ID.
        /// </summary>
        private string selectSql = "";
        /// <summary>
        /// Replaced by a fresh table on each SelectBaseInfo, so grid bindings must be renewed after
        /// it changes.
        /// </summary>
        private DataTable dtBaseInfomation = new DataTable();
        /// <summary>
        /// Module list with one FunctionID column. Row 0 is always 所有模块, which the download-all
        /// loop skips by starting at 1.
        /// </summary>
        private DataTable dtFunction = new DataTable();
        public frmSynchroBaseInfo()
        {
            InitializeComponent();
            // On a 有线 connection the download button starts disabled. btnDownLoad_Click re-enables
            // it after any run, but nothing here triggers a run while it is disabled.
            if (SysParameter.CommunicationWay.Equals("有线"))
                btnDownLoad.Enabled = false;
        }
        #region 初始化模块
        private void frmSynchroBaseInfo_Load(object sender, System.EventArgs e)
        {
            // The nine modules every site gets, with 所有模块 first so it lands in row 0 of
            // dtFunction.
            string[] functionIDs = new string[9];
            functionIDs[0] = "所有模块";
            functionIDs[1] = "公司信息下载";
            functionIDs[2] = "员工资料下载";
            functionIDs[3] = "部门资料下载";
            functionIDs[4] = "仓库资料下载";
            functionIDs[5] = "计量单位下载";
            functionIDs[6] = "货品资料下载";
            functionIDs[7] = "客户资料下载";
            functionIDs[8] = "单据类型下载";
            InitFunction(functionIDs);
            // Each check compares Sid with a single literal, so at most one of the following
            // blocks adds its extra modules after the base nine.
            if (SysParameter.Sid.Equals("3000C"))
            {
                functionIDs = new string[3];
                functionIDs[0] = "供应商资料下载";
                functionIDs[1] = "委外企业资料下载";
                functionIDs[2] = "物流资料下载";
                InitFunction(functionIDs);
            }
            if (SysParameter.Sid.Equals("3000J"))
            {
                functionIDs = new string[3];
                functionIDs[0] = "供应商资料下载";
                functionIDs[1] = "委外企业资料下载";
                functionIDs[2] = "物流资料下载";
                InitFunction(functionIDs);
            }
            if (SysParameter.Sid.Equals("3000F"))
            {
                functionIDs = new string[3];
                functionIDs[0] = "供应商资料下载";
                functionIDs[1] = "委外企业资料下载";
                functionIDs[2] = "物流资料下载";
                InitFunction(functionIDs);
            }
            if (SysParameter.Sid.Equals("3000Z"))
            {
                functionIDs = new string[5];
                functionIDs[0] = "供应商资料下载";
                functionIDs[1] = "委外企业资料下载";
                functionIDs[2] = "物流资料下载";
                functionIDs[3] = "工序资料下载";
                functionIDs[4] = "岗位资料下载";
                InitFunction(functionIDs);
            }
            if (SysParameter.Sid.Equals("3000G"))
            {
                functionIDs = new string[4];
                functionIDs[0] = "委外企业资料下载";
                functionIDs[1] = "资产信息下载";
                functionIDs[2] = "资产退出方式下载";
                functionIDs[3] = "资产处置方式下载";
                InitFunction(functionIDs);
            }
            // Binding here happens after all InitFunction calls, so the combo sees the full list.
            // DisplayMember and ValueMember both name the single column.
            comboBoxType.DataSource = dtFunction;
            comboBoxType.DisplayMember = "FunctionID";
            comboBoxType.ValueMember = "FunctionID";
            // The grid holds the empty table until a download fills it: Mono's DataGrid ends its list's
            // edit when it loses the focus (the first click on 下载) and fails when it has no list.
            dataGridBaseInfo.DataSource = dtBaseInfomation;
        }
        /// <summary>
        /// Appends one row per string in the given order. Duplicates are not filtered. The column
        /// is created only on the first call, so later calls just add rows.
        /// </summary>
        private void InitFunction(string[] functionIDs)
        {
            // The first call has no columns yet; without this check, later calls would try to add
            // a second FunctionID column and fail.
            if (!(dtFunction.Columns.Count > 0))
                dtFunction.Columns.Add("FunctionID");
            foreach (string s in functionIDs)
            {
                DataRow dr = dtFunction.NewRow();
                dr[0] = s;
                dtFunction.Rows.Add(dr);
            }
        }
        #endregion
        #region 下载数据
        /// <summary>
        /// 下载数据
        /// </summary>
        private void btnDownLoad_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty selection stops here before the button is disabled, so no re-enable is
                // needed.
                if (comboBoxType.Text.Trim().Equals(""))
                {
                    MessageBox.Show("下载模块不同为空，请选择模块。", "提示");
                    return;
                }
                String function = comboBoxType.Text.Trim();
                // Disabled for the whole synchronous run; both the success path and the catch turn
                // it back on.
                btnDownLoad.Enabled = false;
                DisplayInfo("正在获取服务器数据....");
                if (function == "所有模块")
                {
                    // Starts at row 1 to skip the 所有模块 row and still checks each name in case that
                    // text appears again. Modules run in list order, so a failure in one stops all
                    // later ones.
                    for (int i = 1; i < dtFunction.Rows.Count; i++)
                    {
                        function = dtFunction.Rows[i][0].ToString();
                        if (function == "所有模块")
                            continue;
                        else
                            StartDownLoad(function);
                    }
                }
                else
                {
                    StartDownLoad(function);
                }
                // selectSql still holds the query from the last StartDownLoad call, so after 所有模块
                // the grid shows the last module in the list.
                SelectBaseInfo();
                btnDownLoad.Enabled = true;
                DisplayInfo("同步完成。");
                MessageBox.Show("下载信息成功。");
            }
            catch (Exception ex)
            {
                // Modules already written before the exception are not undone here. Only the
                // button state and message are reset.
                btnDownLoad.Enabled = true;
                DisplayInfo(ex.Message);
                MessageBox.Show(ex.Message, "错误");
            }
        }
        /// <summary>
        /// Order matters: GetTableName must set tableName before GetDataSet reads it. An unknown
        /// tag yields a null DataSet, which AddOrUpdatePDABaseInfo ignores.
        /// </summary>
        private void StartDownLoad(string tag)
        {
            GetTableName(tag);
            DataSet ds = GetDataSet();
            DisplayInfo("正在分析" + tag + "对比数据进行同步,请等待...");
            AddOrUpdatePDABaseInfo(ds);
        }
        /// <summary>
        /// 处理主键
        /// </summary>
        private void GetKeyField(string tableName, ref string keyField)
        {
            // A table name not listed leaves keyField unchanged. In AddOrUpdatePDABaseInfo that
            // keeps the previous table's key, or "" for the first table. The Dtl tables share
            // SysNo as their key.
            switch (tableName)
            {
                case "Base_Company":
                    keyField = "InCompanyID";
                    break;
                case "Base_User":
                    keyField = "InUserID";
                    break;
                case "Base_WareHouse":
                    keyField = "InWareHouseID";
                    break;
                case "Base_Unit":
                    keyField = "InUnitID";
                    break;
                case "Base_Goods":
                    keyField = "InGoodsID";
                    break;
                case "Base_Client":
                    keyField = "InClientID";
                    break;
                case "Base_Supplier":
                    keyField = "InSupplierID";
                    break;
                case "Base_Freight":
                    keyField = "InFreightID";
                    break;
                case "SC_ExtendWork":
                    keyField = "InExtendWorkID";
                    break;
                case "Base_ClientDtl":
                case "Base_SupplierDtl":
                case "Base_FreightDtl":
                case "Base_FactoryCompanyDtl":
                    keyField = "SysNo";
                    break;
                case "Base_BillType":
                    keyField = "InBillTypeID";
                    break;
                case "Base_Dept":
                    keyField = "InDeptID";
                    break;
                case "SC_WorkOperation":
                    keyField = "InWorkOperationID";
                    break;
                case "Base_FactoryCompany":
                    keyField = "InFactoryCompanyID";
                    break;
                case "SC_WorkPost":
                    keyField = "InWorkPostID";
                    break;
                case "FA_AssetInfo":
                    keyField = "InAssetInfoID";
                    break;
                case "FA_AssetExit":
                    keyField = "InAssetExitID";
                    break;
                case "FA_DisposalWay":
                    keyField = "InDisposalWayID";
                    break;
            }
        }
        /// <summary>
        /// 取得表名
        /// </summary>
        private string GetTableName(string tag)
        {
            // Both fields are cleared first, so a tag with no case, such as 所有模块, leaves them
            // empty. GetDataSet and SelectBaseInfo then do nothing. The return value duplicates
            // the field and callers here ignore it.
            tableName = "";
            selectSql = "";
            switch (tag)
            {
                case "公司信息下载":
                    tableName = "Base_Company";
                    selectSql = " select InCompanyID as 系统序号, CompanyID as 公司编号,CompanyName as 公司名称 from Base_Company order by CompanyID";
                    break;
                case "员工资料下载":
                    tableName = "Base_User";
                    selectSql = " select InUserID as 系统序号,UserID as 员工编号,UserName as 员工名称 from Base_User order by UserID";
                    break;
                case "仓库资料下载":
                    tableName = "Base_WareHouse";
                    selectSql = " select InWareHouseID as 系统序号, WareHouseID as 仓库编号,WareHouseName as 仓库名称 from Base_WareHouse order by WareHouseID";
                    break;
                case "计量单位下载":
                    tableName = "Base_Unit";
                    selectSql = " select InUnitID as 系统序号, UnitID as 单位编号,UnitName as 单位名称 from Base_Unit order by UnitID ";
                    break;
                case "货品资料下载":
                    tableName = "Base_Goods";
                    selectSql = " select InGoodsID as 系统序号, GoodsID as 货品编号,GoodsName as 货品名称,UnitName as 单位名称,BarCode as 商品条码  from Base_Goods left join Base_Unit on Base_Goods.InUnitID=Base_Unit.InUnitID order by GoodsID";
                    break;
                case "客户资料下载":
                    tableName = "Base_Client";
                    selectSql = " select InClientID as 系统序号,ClientID as 客户编号,ClientName  as 客户名称 from Base_Client order by ClientID ";
                    break;
                case "供应商资料下载":
                    tableName = "Base_Supplier";
                    selectSql = "select InSupplierID as 系统序号, SupplierID as 供应商编号,SupplierName as 供应商名称 from Base_Supplier order by SupplierID";
                    break;
                case "物流资料下载":
                    tableName = "Base_Freight";
                    selectSql = "select InFreightID as 系统序号, FreightID as 物流公司编号,FreightName as 物流公司名称 from Base_Freight order by FreightID ";
                    break;
                case "委外企业资料下载":
                    tableName = "Base_FactoryCompany";
                    selectSql = "select InFactoryCompanyID as 系统序号, FactoryCompanyID as 委外企业编号,FactoryCompanyName as 委外企业名称 from Base_FactoryCompany order by FactoryCompanyID ";
                    break;
                case "单据类型下载":
                    tableName = "Base_BillType";
                    selectSql = " select InBillTypeID as 系统序号, BillTypeID as 类型编号,BillTypeName as 类型名称,IsSysBill as 系统默认,FunctionID as 模块名称 from Base_BillType order by BillTypeID";
                    break;
                case "部门资料下载":
                    tableName = "Base_Dept";
                    selectSql = " select InDeptID as 系统序号, DeptID as 部门编号,DeptName as 部门名称 from Base_Dept order by DeptID";
                    break;
                case "工序资料下载":
                    tableName = "SC_WorkOperation";
                    selectSql = " select InWorkOperationID as 系统序号, WorkOperationID as 工序编号,WorkOperationName as 工序名称 from SC_WorkOperation order by WorkOperationID";
                    break;
                case "岗位资料下载":
                    tableName = "SC_WorkPost";
                    selectSql = " select InWorkPostID as 系统序号, WorkPostID as 岗位编号,WorkPostName as 岗位名称 from SC_WorkPost order by WorkPostID";
                    break;
                case "资产信息下载":
                    tableName = "FA_AssetInfo";
                    selectSql = "SELECT  InAssetInfoID as 系统序号,  AssetInfoID AS 资产编号,  AssetInfoName AS 资产名称,AssetBarCode AS 资产条码, AssetTypeName AS 资产类型,Quantity AS 数量,OriginalCost AS 资产原值,BuyDate AS 购置日期,CompanyName AS 保管单位,DeptName AS 保管部门,UserName AS 保管人,StoragePlaceName AS 存放地点,Spec AS 规格,Model AS 型号  FROM FA_AssetInfo ";
                    break;
                case "资产退出方式下载":
                    tableName = "FA_AssetExit";
                    selectSql = "select InAssetExitID as 系统序号, AssetExitID as 退出编号,AssetExitName as 退出名称  FROM FA_AssetExit ";
                    break;
                case "资产处置方式下载":
                    tableName = "FA_DisposalWay";
                    selectSql = "select InDisposalWayID as 系统序号, DisposalWayID as 处置编号,DisposalWayName as 处置名称  FROM FA_DisposalWay ";
                    break;
            }
            return tableName;
        }
        private DataSet GetDataSet()
        {
            DataSet ds = null;
            // With no table chosen, null is returned without calling the service.
            if (tableName.Length > 0)
            {
                // Sends the table name, the trimmed bill number and the company ID from
                // SysParameter. The returned DataSet may hold more than one table, and each is
                // synced by its own TableName.
                ds = WebService._Service.GetBaseInfo(tableName, txtBoxBillID.Text.Trim(), SysParameter.InCompanyID);
            }
            return ds;
        }
        private void AddOrUpdatePDABaseInfo(DataSet ds)
        {
            // A null or empty result ends quietly, so a module the service returns nothing for
            // counts as success.
            if (ds == null || ds.Tables.Count <= 0)
                return;
            //解决冲突的主键
            string keyField = "";
            string sql = "";
            string tbName = "";
            int keyValue = 0;
            Object iValue = null;
            //创建连接
            string _connectstring = "data source=" + SysParameter.AppPath + @"\DB.sdf"; ;
            using (SqlCeConnection _conn = new SqlCeConnection(_connectstring))
            {
                try
                {
                    if (_conn.State != ConnectionState.Open)
                        _conn.Open();
                    foreach (DataTable dt in ds.Tables)
                    {
                        tbName = dt.TableName;
                        // keyField is declared outside the loop, so it carries over between tables
                        // when GetKeyField has no case for a name.
                        GetKeyField(tbName, ref keyField);
                        DisplayInfo("总共有" + ds.Tables.Count.ToString() + "张表数据,正在分析" + tbName.ToString() + "表的数据!");
                        int i = 0;
                        foreach (DataRow dr in dt.Rows)
                        {
                            i++;
                            DisplayInfo("总共有" + dt.Rows.Count.ToString() + "条数据,正在分析第" + i.ToString() + "条数据!");
                            // The first downloaded column is taken as the integer key. A DBNull or
                            // non-numeric value throws, which sends control to the catch. The
                            // existence check uses this value, while the UPDATE's WHERE uses
                            // dr[keyField].
                            keyValue = Convert.ToInt32(dr[0]);
                            // The check runs through _DB rather than _conn. A non-null, non-empty
                            // result means the row exists and is updated; otherwise it is
                            // inserted. For example, key 12 in Base_Unit gives "Select [InUnitID]
                            // from [Base_Unit] where [InUnitID]=12".
                            iValue = _DB.GetScalar(string.Format(" Select {0} from {1} where {0}={2} ", QuoteName(keyField), QuoteName(tbName), keyValue));
                            using (SqlCeCommand cmd = _conn.CreateCommand())
                            {
                                // Parameter numbering restarts per row because each row gets its
                                // own command. Values are bound as parameters; only names are put
                                // into the text, and QuoteName brackets them.
                                int p = 0;
                                if (iValue != null && !string.IsNullOrEmpty(iValue.ToString()))
                                {
                                    #region 修改
                                    // Every downloaded column is set, the key included, by column
                                    // name. For columns A, B, C this builds "Update [T] Set
                                    // [A]=@p0,[B]=@p1,[C]=@p2 Where [key]=@key".
                                    sql = " Update " + QuoteName(tbName) + " Set ";
                                    foreach (DataColumn dc in dt.Columns)
                                    {
                                        string pName = "@p" + p.ToString();
                                        p++;
                                        sql += QuoteName(dc.ColumnName) + "=" + pName + ",";
                                        cmd.Parameters.Add(new SqlCeParameter(pName, GetColumnValue(dr, dc)));
                                    }
                                    if (sql.EndsWith(","))
                                        sql = sql.Substring(0, sql.Length - 1);
                                    sql += " Where " + QuoteName(keyField) + "=@key";
                                    cmd.Parameters.Add(new SqlCeParameter("@key", dr[keyField]));
                                    #endregion
                                }
                                else
                                {
                                    #region 增加
                                    // No column list is given, so the INSERT fills the local table
                                    // by position. The downloaded column order and count must
                                    // match the local table's. Three columns give "Insert into [T]
                                    // values (@p0,@p1,@p2)".
                                    sql = " Insert into " + QuoteName(tbName) + " values (";
                                    foreach (DataColumn dc in dt.Columns)
                                    {
                                        string pName = "@p" + p.ToString();
                                        p++;
                                        sql += pName + ",";
                                        cmd.Parameters.Add(new SqlCeParameter(pName, GetColumnValue(dr, dc)));
                                    }
                                    if (sql.EndsWith(","))
                                        sql = sql.Substring(0, sql.Length - 1) + ")";
                                    else
                                        sql += ")";
                                    #endregion
                                }
                                if (sql.Length > 0)
                                {
                                    cmd.CommandText = sql;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    if (_conn.State != ConnectionState.Closed)
                        _conn.Close();
                }
                catch (Exception ex)
                {
                    // After closing, the database is checked and repaired through _DB before the
                    // exception goes on to btnDownLoad_Click, which shows its message.
                    if (_conn.State != ConnectionState.Closed)
                        _conn.Close();
                    _DB.VerifyAndRepair();
                    throw ex;
                }
            }
        }
        /// <summary>
        /// Wraps a name in brackets and doubles any closing bracket, so "a]b" becomes "[a]]b]" and
        /// cannot end the identifier early.
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }
        /// <summary>
        /// Converts DBNull to an empty string for string columns only. All other columns keep
        /// DBNull, so a null quantity or date stays null, while a null name becomes "".
        /// </summary>
        private static object GetColumnValue(DataRow dr, DataColumn dc)
        {
            // The type tested is the downloaded column's DataType, not the local table's.
            object value = dr[dc];
            if (value == DBNull.Value && dc.DataType == typeof(string))
                return "";
            return value;
        }
        private void DisplayInfo(String info)
        {
            // The download runs on the UI thread inside the click handler, so Refresh forces a
            // repaint. Without it the status text would not update until the whole run finished.
            statusBarMain.Text = info;
            statusBarMain.Refresh();
        }
        private void SelectBaseInfo()
        {
            // When no module query is set, the grid and label keep their previous contents.
            if (selectSql.Length > 0)
            {
                dtBaseInfomation = _DB.GetData(selectSql);
                dataGridBaseInfo.DataSource = dtBaseInfomation;
                lblInfo.Text = "总共:" + dtBaseInfomation.Rows.Count.ToString() + "条记录";
            }
        }
        #endregion
        /// <summary>
        /// 删除一条数据
        /// </summary>
        private void menuItem_DeleteOne_Click(object sender, System.EventArgs e)
        {
            // With an empty grid, CurrentCell has no row to read, so the method returns before
            // asking.
            if (!(dtBaseInfomation.Rows.Count > 0)) return;
            // Button2 makes No the default, so an accidental confirm does not delete.
            if (MessageBox.Show("确定要删除选中的数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                string function = comboBoxType.Text.Trim();
                int iID = 0;
                // Column 0 of the current grid row is the 系统序号 alias of the table's key, which is
                // used as the ID in the DELETE.
                iID = QConvert.ToInt32(dataGridBaseInfo[dataGridBaseInfo.CurrentCell.RowNumber, 0]);
                string sql = "";
                string sql2 = "";
                // The table comes from the combo text, not from tableName. With 所有模块 selected, no
                // case matches, nothing is deleted, and only the reload runs. Client, supplier,
                // freight and outsourcing records also delete their Dtl rows with the same parent
                // ID.
                switch (function)
                {
                    case "公司信息下载":
                        sql = " Delete Base_Company Where InCompanyID=" + iID;
                        break;
                    case "员工资料下载":
                        sql = " Delete Base_User Where InUserID=" + iID;
                        break;
                    case "仓库资料下载":
                        sql = " Delete Base_WareHouse Where InWareHouseID=" + iID;
                        break;
                    case "计量单位下载":
                        sql = " Delete Base_Unit Where InUnitID=" + iID;
                        break;
                    case "货品资料下载":
                        sql = " Delete Base_Goods Where InGoodsID=" + iID;
                        break;
                    case "客户资料下载":
                        sql = " Delete Base_Client Where InClientID=" + iID;
                        sql2 = " Delete Base_ClientDtl Where InClientID=" + iID;
                        break;
                    case "供应商资料下载":
                        sql = " Delete Base_Supplier Where InSupplierID=" + iID;
                        sql2 = " Delete Base_SupplierDtl Where InSupplierID=" + iID;
                        break;
                    case "物流资料下载":
                        sql = " Delete Base_Freight Where InFreightID=" + iID;
                        sql2 = " Delete Base_FreightDtl Where InFreightID=" + iID;
                        break;
                    case "单据类型下载":
                        sql = " Delete Base_BillType Where InBillTypeID=" + iID;
                        break;
                    case "部门资料下载":
                        sql = " Delete Base_Dept Where InDeptID=" + iID;
                        break;
                    case "工序资料下载":
                        sql = " Delete SC_WorkOperation Where InWorkOperationID=" + iID;
                        break;
                    case "委外企业资料下载":
                        sql = " Delete Base_FactoryCompany Where InFactoryCompanyID=" + iID;
                        sql2 = " Delete Base_FactoryCompanyDtl Where InFactoryCompanyID=" + iID;
                        break;
                    case "岗位资料下载":
                        sql = " Delete SC_WorkPost Where InWorkPostID=" + iID;
                        break;
                    case "资产信息下载":
                        sql = " Delete FA_AssetInfo Where InAssetInfoID=" + iID;
                        break;
                    case "资产退出方式下载":
                        sql = " Delete FA_AssetExit Where InAssetExitID=" + iID;
                        break;
                    case "资产处置方式下载":
                        sql = " Delete FA_DisposalWay Where InDisposalWayID=" + iID;
                        break;
                }
                // The main row is deleted before its detail rows. No transaction is shown, so a
                // failure on the second statement leaves the detail rows in place.
                if (sql.Length > 0)
                {
                    _DB.ExecuteNonQuery(sql);
                }
                if (sql2.Length > 0)
                {
                    _DB.ExecuteNonQuery(sql2);
                }
                SelectBaseInfo();
                lblInfo.Text = "总共:" + dtBaseInfomation.Rows.Count.ToString() + "条记录";
            }
        }
        /// <summary>
        /// 删除全部
        /// </summary>
        private void menuItem_DeleteAll_Click(object sender, System.EventArgs e)
        {
            // Like the single-row delete, this works only when the grid has rows and defaults to
            // No.
            if (!(dtBaseInfomation.Rows.Count > 0)) return;
            if (MessageBox.Show("确定要删除全部的数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                string function = comboBoxType.Text.Trim();
                string sql = "";
                string sql2 = "";
                // Each case empties the whole local table, and for modules with detail tables, the
                // matching Dtl table too. An unmatched module text deletes nothing.
                switch (function)
                {
                    case "公司信息下载":
                        sql = " Delete Base_Company";
                        break;
                    case "员工资料下载":
                        sql = " Delete Base_User";
                        break;
                    case "仓库资料下载":
                        sql = " Delete Base_WareHouse ";
                        break;
                    case "计量单位下载":
                        sql = " Delete Base_Unit ";
                        break;
                    case "货品资料下载":
                        sql = " Delete Base_Goods ";
                        break;
                    case "客户资料下载":
                        sql = " Delete Base_Client ";
                        sql2 = " Delete Base_ClientDtl ";
                        break;
                    case "供应商资料下载":
                        sql = " Delete Base_Supplier ";
                        sql2 = " Delete Base_SupplierDtl";
                        break;
                    case "物流资料下载":
                        sql = " Delete Base_Freight ";
                        sql2 = " Delete Base_FreightDtl ";
                        break;
                    case "单据类型下载":
                        sql = " Delete Base_BillType ";
                        break;
                    case "部门资料下载":
                        sql = " Delete Base_Dept ";
                        break;
                    case "工序资料下载":
                        sql = " Delete SC_WorkOperation ";
                        break;
                    case "委外企业资料下载":
                        sql = " Delete Base_FactoryCompany ";
                        sql2 = " Delete Base_FactoryCompanyDtl";
                        break;
                    case "岗位资料下载":
                        sql = " Delete SC_WorkPost ";
                        break;
                    case "资产信息下载":
                        sql = " Delete FA_AssetInfo ";
                        break;
                    case "资产退出方式下载":
                        sql = " Delete FA_AssetExit ";
                        break;
                    case "资产处置方式下载":
                        sql = " Delete FA_DisposalWay ";
                        break;
                }
                if (sql.Length > 0)
                {
                    _DB.ExecuteNonQuery(sql);
                }
                if (sql2.Length > 0)
                {
                    _DB.ExecuteNonQuery(sql2);
                }
                SelectBaseInfo();
                lblInfo.Text = "总共:" + dtBaseInfomation.Rows.Count.ToString() + "条记录";
            }
        }
        /// <summary>
        /// 菜单
        /// </summary>
        private void btn_Click(object sender, System.EventArgs e)
        {
            // Pops up the delete and close menu at the button's own location.
            contextMenu1.Show(btn, btn.Location);
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void menuItem_Close_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 模块改变
        /// </summary>
        private void comboBoxType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the module resets tableName and selectSql and reloads the grid from the
            // local database without contacting the server.
            GetTableName(comboBoxType.Text.Trim());
            SelectBaseInfo();
        }
    }
}
