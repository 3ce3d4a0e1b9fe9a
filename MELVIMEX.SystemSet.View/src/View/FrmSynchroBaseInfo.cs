/*
 * Copies a handheld scanner's database file to the PC, merges records into it one module at a
 * time, and copies it back, with a grid for viewing and deleting records per module. The download
 * handler enables the other controls. Picking a module runs GetTableName, which fills the shared
 * fields tableName, selectSql and filter. GetData then loads the module's rows into ds, and the
 * update handler passes ds to SynchroBaseInfoManager and re-queries selectSql into
 * dtBaseInfomation for the grid. The delete handlers build DELETE statements for the chosen
 * module, run the detail-table statement before the header statement, and then refresh the grid
 * through the same selectSql.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.Scanner.Communication;

namespace MELVIMEX.SystemSet.View.View
{
    /// <summary>
    /// 采集器数据同步主界面
    /// </summary>
    public partial class FrmSynchroBaseInfo : MELVIMEX.UI.Win.Common.BaseForm
    {
        #region 实体变量
        /// <summary>
        /// 所操作的表名
        /// </summary>
        string tableName = "";
        /// <summary>
        /// 查询的SQL语句
        /// </summary>
        string selectSql = "";
        /// <summary>
        /// 所关联查询条件
        /// </summary>
        string filter = "";
        /// <summary>
        /// 基础信息表
        /// </summary>
        DataTable dtBaseInfomation = new DataTable();
        /// <summary>
        /// 下载采集器数据标识
        /// </summary>
        string tag = "";
        /// <summary>
        /// 保存读取的基本信息
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// 保存单据编号
        /// </summary>
        string billID = "";

        /// <summary>
        /// Bill type rows read in Init. The code reads their BillTypeName, InBillTypeID and
        /// ParentBillTypeID columns. The "所有模块" loops use it as the module list, and the fallback
        /// branches of GetTableName and the delete methods use it to map a module name to a type ID
        /// and parent ID.
        /// </summary>
        DataTable dtBillType = new DataTable();
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSynchroBaseInfo()
        {
            // The designer leaves the module combo, bill combo, update and upload buttons
            // disabled. Only a successful download or upload enables them.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Runs once the form is set up. It loads the bill types, lists their names in the module
        /// combo and puts "所有模块" first. It then turns the grid into a read-only, fill-width list
        /// with no context menu.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // The combo's entries match dtBillType row order, shifted down by one after the insert
            // below. For example, row 0 ends up at index 1.
            Base_BillTypeManager bll = new Base_BillTypeManager();
            dtBillType = bll.GetBase_BillTypeBySoftID();
            foreach (DataRow row in dtBillType.Rows)
            {
                // Only the display name is stored in the combo. Later handlers get back to the
                // type row by matching this text against BillTypeName.
                xfComboBoxType.Items.Add(row["BillTypeName"].ToString());
            }
            // Inserted after the loop so that "所有模块" sits at index 0 above every bill type name.
            xfComboBoxType.Items.Insert(0, "所有模块");
            dataGridBaseInfo.ReadOnly = true;
            dataGridBaseInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Removes whatever context menu the base grid supplies, so rows can only be deleted
            // through the two delete buttons.
            dataGridBaseInfo.ContextMenuStrip = null;
        }

        #region 下载
        /// <summary>
        /// Pulls the database file from the scanner to the PC path before any module can be
        /// updated. Every later handler checks for the file at SysParameter.PcPDADBPath.
        /// </summary>
        private void xfBtnDownLoadDB_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset in the catch block and again after it, so it is restored
            // whether or not the copy throws.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // A false return means the copy did not succeed without throwing. Exceptions are
                // handled separately by the catch below.
                bool result = PCPDACopyFile.CopyFileFromPDAToPC(SysParameter.DevicePDADBPath, SysParameter.PcPDADBPath);
                if (!result)
                {
                    MessageBox.Show("下载采集器数据库文件失败，请检查采集器是否正常连接到电脑机器以入参数设置中采集器数据库文件的路径是否正确！", "提示");
                }
                else
                {
                    // These four controls stay disabled until a download succeeds. After that, a
                    // module can be picked, updated and uploaded.
                    xfComboBoxType.Enabled = true;
                    xfBtnUpDB.Enabled = true;
                    xfBtnUpdate.Enabled = true;
                    xfComboBoxBillID.Enabled = true;
                    //保存日志
                    Sys_LogManager.InsertSys_Log(this.Text, "下载PDA数据库", "", "成功");
                    // The log entry is written before this message, so it is recorded even if the
                    // user leaves the dialog open.
                    MessageBox.Show("下载采集器数据库成功！", "提示");
                }
            }
            catch (Exception ex)
            {
                // Restored before the message box so the error dialog is not shown over a wait
                // cursor.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "错误");
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 模块选择改变事件
        /// <summary>
        /// Rebuilds the bill number list and the grid for the newly picked module. If the auto box
        /// is ticked, it also starts the update straight away.
        /// </summary>
        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the count label, the stored bill filter and the bill list first, so nothing
            // from the previous module remains even when the method returns early.
            lblInfo.Text = "共0条记录";
            // Cleared before GetData so the dataset read below covers every bill of the module,
            // not just the previously chosen one.
            billID = "";
            xfComboBoxBillID.Items.Clear();
            string temp = xfComboBoxType.Text.Trim();
            // An empty choice or "所有模块" stops here. The grid keeps whatever it showed before.
            if (temp.Equals("") || temp.Equals("所有模块")) return;
            // Without the downloaded file there is nothing to compare against, so the grid is
            // emptied instead.
            if (System.IO.File.Exists(SysParameter.PcPDADBPath))
            {
                // Sets tableName, selectSql and filter for this module and loads its rows into ds.
                // The loop below reads ds.Tables[0].
                GetData(temp);
                DataTable dt = new DataTable();
                dt.Columns.Add("BillID");
                // Added first so SelectedIndex 0 below selects it. The update handler turns this
                // entry into an empty billID, meaning all bills.
                xfComboBoxBillID.Items.Add("---所有数据---");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // For "资产信息" the number comes from the AssetInfoID column. Every other module
                    // uses the second column, and rows whose value is empty are skipped.
                    if (temp.Equals("资产信息")) xfComboBoxBillID.Items.Add(row["AssetInfoID"].ToString());
                    else
                    if (!QConvert.ToString(row[1].ToString()).Equals("")) xfComboBoxBillID.Items.Add(row[1].ToString());
                }
                xfComboBoxBillID.SelectedIndex = 0;

                // Shows the current rows using the display query chosen by GetTableName. This
                // happens before any update, so the count reflects the data before merging.
                DataTable dt1 = SynchroBaseInfoManager.GetDataTableBySql(selectSql);
                dataGridBaseInfo.DataSource = dt1;
                lblInfo.Text = "总共" + dt1.Rows.Count + "条记录";
                // Calls the update handler with null arguments, the same path as clicking the
                // update button.
                if (xfCheBoxAuto.Checked)
                    btnDownLoad_Click(null, null);
            }
            else
            {
                dataGridBaseInfo.DataSource = null;
                lblInfo.Text = "总共0条记录";
            }

        }
        #endregion

        #region 更新信息
        /// <summary>
        /// 更新数据
        /// </summary>
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (string.IsNullOrEmpty(xfComboBoxType.Text.Trim()))
                {
                    MessageBox.Show("上传模块不能为空，请选择模块！", "提示");
                    return;
                }
                // Disabled while the work runs and re-enabled at the end or in the catch, so a
                // second click cannot start another run.
                xfBtnUpdate.Enabled = false;
                // Stored in the field because the delegate below reads tag, not the combo.
                tag = xfComboBoxType.Text.Trim();
                if (!System.IO.File.Exists(SysParameter.PcPDADBPath))
                {
                    MessageBox.Show("数据库文件不存在，请重新下载！", "提示");
                }
                else
                {
                    // Read into the shared field, which GetData passes to GetDataSet. The delegate
                    // therefore uses the bill number chosen at click time.
                    billID = xfComboBoxBillID.Text.Trim();
                    // The "---所有数据---" entry maps to an empty billID, the same value the module
                    // change handler uses for all bills.
                    if (billID.Equals("---所有数据---")) billID = "";
                    // The work is passed as a delegate to FrmWaitingBox, which runs it while its
                    // dialog is shown. Any text it reports comes back through frm.Message after
                    // ShowDialog returns.
                    FrmWaitingBox frm = new FrmWaitingBox(delegate(object obj, EventArgs args)
                    {
                        // For "所有模块", each bill type name in dtBillType is processed in turn. Each
                        // pass resets the shared fields, so after the loop selectSql belongs to
                        // the last bill type in the table.
                        if (tag.Equals("所有模块"))
                        {
                            foreach (DataRow row in dtBillType.Rows)
                            {
                                // GetData must run before SynchroData, because SynchroData writes
                                // whatever ds and selectSql the preceding GetData call left
                                // behind.
                                GetData(row["BillTypeName"].ToString());
                                SynchroData(row["BillTypeName"].ToString());
                            }
                        }
                        else
                        {
                            GetData(tag);
                            SynchroData(tag);
                        }
                    }, 36000, "正在处理，请等待......", true, true);
                    // Shown modally with this form as owner, so the code below runs only after the
                    // dialog closes.
                    frm.ShowDialog(this);
                    string message = frm.Message;
                    // A non-empty Message is shown as plain text before the success message below.
                    if (!string.IsNullOrEmpty(message)) MessageBox.Show(message);
                }
                //保存日志
                Sys_LogManager.InsertSys_Log(this.Text, "更新PDA" + tag, "", "成功");

                // dtBaseInfomation was filled by the last SelectBaseInfo call inside the delegate.
                // If the last module had no display query, it still holds an earlier result.
                dataGridBaseInfo.DataSource = dtBaseInfomation;
                // For example, 12 rows give "总共:12条记录".
                lblInfo.Text = "总共:" + dtBaseInfomation.Rows.Count.ToString() + "条记录";
                xfBtnUpdate.Enabled = true;
                MessageBox.Show("更新" + tag + "成功！", "提示");

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The button is re-enabled here too because the success path that enables it was
                // skipped.
                xfBtnUpdate.Enabled = true;
                MessageBox.Show(ex.Message, "错误");
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 读取基础信息
        /// <summary>
        /// 读取基础信息
        /// </summary>
        /// <param name="tag"></param>
        private void GetData(string tag)
        {
            GetTableName(tag);
            ds = SynchroBaseInfoManager.GetDataSet(tableName, billID, filter);
        }
        #endregion

        /// <summary>
        /// Maps a module name to the table to sync, the query shown in the grid, and an optional
        /// row filter, and stores all three in the shared fields. It returns the table name, which
        /// is empty when nothing matches.
        /// </summary>
        private string GetTableName(string tag)
        {
            // Reset first so an unmatched name leaves every field empty. SelectBaseInfo then skips
            // the query, and GetDataSet receives an empty table name.
            tableName = "";
            selectSql = "";
            filter = "";
            //下载基础数据库

            if (tag.Equals("企业信息"))
            {
                tableName = "Base_Company";
                // Most base-data queries follow this pattern: internal ID, code and name, aliased
                // to Chinese headers and ordered by code. The first column is the ID that the
                // single-row delete reads from the grid.
                selectSql = " select InCompanyID as 系统序号, CompanyID as 企业编号,CompanyName as 企业名称 from Base_Company order by CompanyID";
            }
            else if (tag.Equals("部门信息"))
            {
                tableName = "Base_Dept";
                selectSql = " select InDeptID as 系统序号, DeptID as 部门编号,DeptName as 部门名称 from Base_Dept order by DeptID";
            }
            if (tag.Equals("员工信息"))
            {
                tableName = "Base_User";
                selectSql = " select InUserID as 系统序号,UserID as 员工编号,UserName as 员工名称 from Base_User order by UserID";
            }
            else if (tag.Equals("客户资料"))
            {
                tableName = "Base_Client";
                selectSql = " select InClientID as 系统序号,ClientID as 客户编号,ClientName  as 客户名称 from Base_Client order by ClientID ";
            }
            else if (tag.Equals("供应商资料"))
            {
                tableName = "Base_Supplier";
                selectSql = "select InSupplierID as 系统序号, SupplierID as 供应商编号,SupplierName as 供应商名称 from Base_Supplier order by SupplierID";
            }
            else if (tag.Equals("物流公司"))
            {
                tableName = "Base_Freight";
                selectSql = "select InFreightID as 系统序号, FreightID as 物流公司编号,FreightName as 物流公司名称 from Base_Freight order by FreightID ";
            }
            else if (tag.Equals("委外企业"))
            {
                tableName = "Base_FactoryCompany";
                selectSql = "select InFactoryCompanyID as 系统序号, FactoryCompanyID as 委外企业编号,FactoryCompanyName as 委外企业名称 from Base_FactoryCompany order by FactoryCompanyID ";
            }
            else if (tag.Equals("计量单位"))
            {
                tableName = "Base_Unit";
                selectSql = " select InUnitID as 系统序号, UnitID as 单位编号,UnitName as 单位名称 from Base_Unit order by UnitID ";
            }

            if (tag.Equals("仓库资料"))
            {
                tableName = "Base_WareHouse";
                selectSql = " select InWareHouseID as 系统序号, WareHouseID as 仓库编号,WareHouseName as 仓库名称 from Base_WareHouse order by WareHouseID";
            }
            else if (tag.Equals("货品资料"))
            {
                tableName = "Base_Goods";
                // Left-joined so goods without a matching unit still appear, with an empty unit
                // name.
                selectSql = " select InGoodsID as 系统序号, GoodsID as 货品编号,GoodsName as 货品名称,UnitName as 单位名称,Base_Goods.BarCode as 商品条码  from Base_Goods left join Base_Unit on Base_Goods.InUnitID=Base_Unit.InUnitID order by GoodsID";
            }
            else if (tag.Equals("单据类型"))
            {
                tableName = "Base_BillType";
                selectSql = " select InBillTypeID as 系统序号, BillTypeID as 类型编号,BillTypeName as 类型名称 from Base_BillType order by BillTypeID";
            }
            else if (tag.Equals("包装关联"))
            {
                tableName = "Packaging";
                selectSql = "Select  InPackagingID as 系统编号, PackagingID as 包装编号,PackagingLayer as 层级,L12 as 第一二级包装比例,L23 as 第二三级包装比例,L34 as 第三四级包装比例,L45 as 第四五级包装比例 from Packaging ";
            }
            else if (tag.Equals("盘点单"))
            {
                tableName = "CK_StockTake";

                selectSql = "Select  CK_StockTake.InStockTakeID as 系统编号, CK_StockTake.StockTakeID as 盘点单号,WareHouseName as 仓库, CK_StockTake.StockTakeTime as 开单日期,        DoBillUser as 制单人, CK_StockTake.DoBillDate as 制单日期, CK_StockTake.Remark as 备注  from CK_StockTake LEFT JOIN Base_WareHouse ON CK_StockTake.InWareHouseID = Base_WareHouse.InWareHouseID order by CK_StockTake.InStockTakeID desc";


                // Only stock-take sheets created within SysParameter.SelectDays days are included.
                // For example, with SelectDays = 30 the filter becomes
                // "(getdate()-CK_StockTake.DoBillDate)<=30".
                filter = string.Format("   (getdate()-CK_StockTake.DoBillDate)<={0}", SysParameter.SelectDays);
            }            
            else if (tag.Equals("工序资料"))
            {
                tableName = "SC_WorkOperation";
                selectSql = " select InWorkOperationID as 系统序号, WorkOperationID as 工序编号,WorkOperationName as 工序名称 from SC_WorkOperation order by WorkOperationID";
            }
            else if (tag.Equals("工序岗位"))
            {
                tableName = "SC_WorkPost";
                selectSql = " select InWorkPostID as 系统序号, WorkPostID as 岗位编号,WorkPostName as 岗位名称 from SC_WorkPost order by WorkPostID";
            }
            else if (tag.Equals("仓库条码"))
            {
                tableName = "Code_OperationInStorage";
                // The first column here is the barcode, not a numeric ID. The single-row delete
                // reads it as text and deletes by BarCodeValue.
                selectSql = "SELECT BarCodeValue as 条码,RelBarCodeValue  as 关联码,Layer as  级别,Base_Goods.GoodsName as 货品名称 FROM Code_OperationInStorage  left join Base_Goods  on Code_OperationInStorage.InGoodsID=Base_Goods.InGoodsID  ";
            }
            else if (tag.Equals("库存数据"))
            {
                tableName = "CK_GoodsStock";
                // The first column is SysNo, which is also the key the single-row delete uses for
                // this module.
                selectSql = "SELECT SysNo 仓库库存系统编号,Base_Goods.GoodsName as 货品名称,StockAmount as  库存数量,WareHouseName as 仓库名称,PurchaseBatch 批次 FROM CK_GoodsStock  left join Base_Goods  on CK_GoodsStock.InGoodsID=Base_Goods.InGoodsID  left join Base_WareHouse on CK_GoodsStock.InWareHouseID=Base_WareHouse.InWareHouseID";
            }
            else if (tag.Equals("防伪防窜货条码"))
            {
                tableName = "FangWeiCode";
                // The first column is the code value, which the single-row delete uses to match
                // FangWeiCode.Code.
                selectSql = "SELECT FangWeiCode.Code AS 防伪码, Base_Supplier.SupplierName AS 供应商, Base_Client.ClientName AS 客户,        FangWeiCode.QueryDate AS 查询日期,FangWeiCode.QueryCount AS 查询次数, Base_Goods.GoodsName AS 货品名称 FROM   FangWeiCode LEFT OUTER JOIN Base_Supplier ON FangWeiCode.InSupplierID = Base_Supplier.InSupplierID LEFT OUTER JOIN Base_Client ON FangWeiCode.InClientID = Base_Client.InClientID LEFT OUTER JOIN Base_Goods ON FangWeiCode.InGoodsID = Base_Goods.InGoodsID ";
            }
            else if (tag.Equals("处置方式"))
            {
                tableName = "FA_DisposalWay";
                selectSql = " select InDisposalWayID as 系统序号, DisposalWayID as 处置编号,DisposalWayName as 处置名称 from FA_DisposalWay order by DisposalWayID";
            }
            else if (tag.Equals("退出方式"))
            {
                tableName = "FA_AssetExit";
                selectSql = " select InAssetExitID as 系统序号, AssetExitID as 工序编号,AssetExitName as 工序名称 from FA_AssetExit order by AssetExitID";
            }
            else if (tag.Equals("资产信息"))
            {
                tableName = "FA_AssetInfo";

                selectSql = "SELECT InAssetInfoID as  系统序号,AssetBarCode AS 资产条码, AssetTypeName AS 资产类型, AssetInfoID AS 资产编号,  AssetInfoName AS 资产名称,Spec AS 规格,Model AS 型号,Quantity AS 数量,OriginalCost AS 资产原值,BuyDate AS 购置日期,CompanyName AS 保管单位,DeptName AS 保管部门,UserName AS 保管人,StoragePlaceName AS 存放地点 FROM FA_AssetInfo ";
            }
            else if (tag.Equals("资产转移"))
            {
                tableName = "FA_AssetMove";
                // The CASE turns RatifyState 1 to 6 into display labels and any other value into
                // NULL. The same mapping is repeated in the asset document queries below.
                selectSql = " SELECT InAssetMoveID as 系统序号,AssetMoveID  as 转移编号,MoveDate as 开单时间,Base_Company.CompanyName as 转入公司,  Base_Dept.DeptName as 转入部门,Base_User.UserName as 保管人 ,    (case when RatifyState=1 then '未申请审核'      when RatifyState=2 then '等待审核'       when RatifyState=3 then '审核通过'       when RatifyState=4 then '审核未通过'     when RatifyState=5 then '审核中'         when RatifyState=6 then '审核撤销'    else null END) AS 审核状态   FROM FA_AssetMove  Left Join Base_Company on FA_AssetMove.TagInComID=Base_Company.InCompanyID   Left Join Base_Dept on FA_AssetMove.TagInDeptID=Base_Dept.InDeptID   Left Join Base_User on FA_AssetMove.TagKeeper=Base_User.InUserID   ORDER BY MoveDate  DESC,AssetMoveID desc ";
            }
            else if (tag.Equals("资产调拨"))
            {
                tableName = "FA_AssetTransfer";
                selectSql = " SELECT InAssetTransferID as 系统序号,AssetTransferID  as 调拨编号,TransferDate as 开单时间,Base_Company.CompanyName as 转入公司,  Base_Dept.DeptName as 转入部门,Base_User.UserName as 保管人 ,    (case when RatifyState=1 then '未申请审核'      when RatifyState=2 then '等待审核'       when RatifyState=3 then '审核通过'       when RatifyState=4 then '审核未通过'     when RatifyState=5 then '审核中'         when RatifyState=6 then '审核撤销'    else null END) AS 审核状态   FROM FA_AssetTransfer  Left Join Base_Company on FA_AssetTransfer.TagInComID=Base_Company.InCompanyID   Left Join Base_Dept on FA_AssetTransfer.TagInDeptID=Base_Dept.InDeptID   Left Join Base_User on FA_AssetTransfer.TagKeeper=Base_User.InUserID   ORDER BY TransferDate  DESC,AssetTransferID desc ";
            }
            else if (tag.Equals("资产退出"))
            {
                tableName = "FA_AssetQuit";
                selectSql = " SELECT InAssetQuitID as 系统序号 ,AssetQuitID as 退出编号,QuitDate as 开单时间,FA_AssetExit.AssetExitName as 退出方式,   (case when RatifyState=1 then '未申请审核'      when RatifyState=2 then '等待审核'       when RatifyState=3 then '审核通过'       when RatifyState=4 then '审核未通过'     when RatifyState=5 then '审核中'         when RatifyState=6 then '审核撤销'    else null END) AS 审核状态   FROM FA_AssetQuit  Left Join FA_AssetExit on FA_AssetQuit.InAssetExitID=FA_AssetExit.InAssetExitID   ORDER BY QuitDate  DESC,AssetQuitID desc ";
            }
            else if (tag.Equals("资产借用"))
            {
                tableName = "FA_AssetBorrow";
                selectSql = " SELECT InAssetBorrowID as 系统序号,AssetBorrowID as 借用编号,BorrowDate as 开单时间,  (case when RatifyState=1 then '未申请审核'      when RatifyState=2 then '等待审核'       when RatifyState=3 then '审核通过'       when RatifyState=4 then '审核未通过'     when RatifyState=5 then '审核中'         when RatifyState=6 then '审核撤销'    else null END) AS 审核状态   FROM FA_AssetBorrow  ORDER BY BorrowDate  DESC,AssetBorrowID desc ";
            }
            else if (tag.Equals("资产归还"))
            {
                tableName = "FA_AssetReturn";
                selectSql = " SELECT InAssetReturnID as 系统序号,AssetReturnID as 归还编号,ReturnDate as 开单时间,  (case when RatifyState=1 then '未申请审核'      when RatifyState=2 then '等待审核'       when RatifyState=3 then '审核通过'       when RatifyState=4 then '审核未通过'     when RatifyState=5 then '审核中'         when RatifyState=6 then '审核撤销'    else null END) AS 审核状态   FROM FA_AssetReturn  ORDER BY ReturnDate  DESC,AssetReturnID desc ";
            }
            else if (tag.Equals("资产处置"))
            {
                tableName = "FA_AssetDispose";
                selectSql = " SELECT InAssetDisposeID as 系统序号, AssetDisposeID as 处置编号,DisposeDate as 开单时间,FA_DisposalWay.DisposalWayName as 处置方式,   (case when RatifyState=1 then '未申请审核'      when RatifyState=2 then '等待审核'       when RatifyState=3 then '审核通过'       when RatifyState=4 then '审核未通过'     when RatifyState=5 then '审核中'         when RatifyState=6 then '审核撤销'    else null END)  AS 审核状态  FROM FA_AssetDispose  Left Join FA_DisposalWay on FA_AssetDispose.InDisposalWayID=FA_DisposalWay.InDisposalWayID   ORDER BY DisposeDate  DESC,AssetDisposeID desc ";
            }
            else if (tag.Equals("资产领用"))
            {
                tableName = "FA_AssetUse";
                selectSql = " SELECT InAssetUseID as 系统序号,AssetUseID as 领用编号,UseDate as 开单时间,  (case when RatifyState=1 then '未申请审核'      when RatifyState=2 then '等待审核'       when RatifyState=3 then '审核通过'       when RatifyState=4 then '审核未通过'     when RatifyState=5 then '审核中'         when RatifyState=6 then '审核撤销'    else null END) as 审核状态   FROM FA_AssetUse  ORDER BY UseDate  DESC,AssetUseID desc ";
            }
            else if (tag.Equals("资产退还"))
            {
                tableName = "FA_AssetUseReturn";
                selectSql = " SELECT InAssetUseReturnID as 系统序号,AssetUseReturnID as 退还编号,UseReturnDate as 开单时间,  (case when RatifyState=1 then '未申请审核'      when RatifyState=2 then '等待审核'       when RatifyState=3 then '审核通过'       when RatifyState=4 then '审核未通过'     when RatifyState=5 then '审核中'         when RatifyState=6 then '审核撤销'    else null END) as 审核状态   FROM FA_AssetUseReturn  ORDER BY UseReturnDate  DESC,AssetUseReturnID desc ";
            }
            else if (tag.Equals("资产删除"))
            {
                tableName = "FA_AssetDelete";
                selectSql = " SELECT InAssetDeleteID as 系统序号,AssetDeleteID as 删除编号,DeleteDate as 开单时间, (case when RatifyState=1 then '未申请审核'      when RatifyState=2 then '等待审核'       when RatifyState=3 then '审核通过'       when RatifyState=4 then '审核未通过'     when RatifyState=5 then '审核中'         when RatifyState=6 then '审核撤销'    else null END) as 审核状态   FROM FA_AssetDelete  ORDER BY DeleteDate  DESC,AssetDeleteID desc ";
            }
            else if (tag.Equals("资产盘点"))
            {
                tableName = "FA_AssetTakeStock";
                selectSql = "SELECT  FA_AssetTakeStock.InAssetTakeStockID as 系统编号,FA_AssetTakeStock.AssetTakeStockID AS 盘点单号,FA_AssetTakeStock.AssetTakeStockName AS 任务名称,TakeStockType AS 盘点类型, TakeStockDate AS 开单日期,EndBuyDate AS 资产截至日期,EndTakeStockDate AS 任务截至日期  FROM   FA_AssetTakeStock ";
            }
            else
            {
                // Any name not listed above is looked up as a bill type. Only a parent ID of 1000
                // or 2000 selects a table. Other parents leave all three fields empty.
                DataRow[] dr = dtBillType.Select(string.Format("BillTypeName='{0}'", tag));
                if (dr != null && dr.Length > 0)
                {
                    // QConvert turns the row values into ints for the comparisons and formatted
                    // SQL below.
                    int billTypeID = QConvert.ToInt32(dr[0]["InBillTypeID"]);
                    int parentBillTypeID = QConvert.ToInt32(dr[0]["ParentBillTypeID"]);
                    if (parentBillTypeID == 1000)
                    {
                        tableName = "CK_StorageInBill";
                        // The grid shows only bills of this type, using the shared query builder
                        // with a WHERE clause. For example, billTypeID 6 yields "where
                        // CK_StorageInBill.InBillTypeID in (6)".
                        selectSql = GetCKStorageInBillbyWhere(string.Format(" where  CK_StorageInBill.InBillTypeID in ({0})", billTypeID));

                        // Limits the synced bills to this type, the last SelectDays days, and sale
                        // users from the logged-in user's company. For example, type 6, 30 days
                        // and company 2 give "...in (6) and
                        // (getdate()-CK_StorageInBill.DoBillDate)<=30 and ... WHERE
                        // InCompanyID=2)".
                        filter = string.Format("  CK_StorageInBill.InBillTypeID in ({0})  and (getdate()-CK_StorageInBill.DoBillDate)<={1} and   CK_StorageInBill.SaleUser IN (SELECT InUserID FROM base_User WHERE InCompanyID={2})", billTypeID, SysParameter.SelectDays,UserInfo.InCompanyID);
                    }
                    else if (parentBillTypeID == 2000)
                    {
                        tableName = "CK_StorageOutBill";
                        // Same shape as the inbound branch, but built on CK_StorageOutBill through
                        // the outbound query builder.
                        selectSql = GetCKStorageOutBillbyWhere(string.Format(" where  CK_StorageOutBill.InBillTypeID in ({0})", billTypeID));

                        filter = string.Format("  CK_StorageOutBill.InBillTypeID in ({0})  and (getdate()-CK_StorageOutBill.DoBillDate)<={1} and  CK_StorageOutBill.SaleUser IN (SELECT InUserID FROM base_User WHERE InCompanyID={2})", billTypeID, SysParameter.SelectDays, UserInfo.InCompanyID);
                    }
                }
            }
            return tableName;
        }
        #region 获取基本数据
        /// <summary>
        /// 获取基本数据
        /// </summary>
        private void SynchroData(string tag)
        {
            SynchroBaseInfoManager.AddOrUpdatePDABaseInfo(ds);
            SelectBaseInfo();
        }
        /// <summary>
        /// 查询基本信息
        /// </summary>
        private void SelectBaseInfo()
        {
            // An empty query means GetTableName matched nothing. dtBaseInfomation then keeps its
            // previous contents instead of being replaced.
            if (selectSql.Length > 0)
            {
                dtBaseInfomation = SynchroBaseInfoManager.GetDataTableBySql(selectSql);
            }
        }
        /// <summary>
        /// Returns the inbound bill list query with sqlwhere placed before the ORDER BY. A null or
        /// empty sqlwhere becomes a single space, listing every inbound bill. The company column
        /// shows SupplierName for type IDs 6, 8 and 31 and clientName for 14, 15 and 32.
        /// </summary>
        public string GetCKStorageInBillbyWhere(string sqlwhere)//调用单据查询语句
        {
            return string.Format(" SELECT CK_StorageInBill.InStorageInBillID as 系统编号, CK_StorageInBill.StorageInBillID as 单据号, CK_StorageInBill.StorageBillTime as 开单日期,  Base_BillType.BillTypeName as 单据类型,  (CASE  WHEN CK_StorageInBill.InBillTypeID = 6 OR CK_StorageInBill.InBillTypeID = 8 OR CK_StorageInBill.InBillTypeID = 31 THEN SupplierName        WHEN CK_StorageInBill.InBillTypeID = 14 OR CK_StorageInBill.InBillTypeID = 15 OR CK_StorageInBill.InBillTypeID = 32 THEN clientName  ELSE NULL END) AS 公司, CK_StorageInBill.Contacter as 联系人, CK_StorageInBill.Phone as 联系电话, CK_StorageInBill.Mobile as 手机,Base_Freight.FreightName as 物流公司, CK_StorageInBill.Fax as 传真  FROM CK_StorageInBill LEFT OUTER JOIN Base_BillType ON CK_StorageInBill.InBillTypeID = Base_BillType.InBillTypeID LEFT OUTER JOIN Base_Supplier ON Base_Supplier.InSupplierID = CK_StorageInBill.InCompanyID LEFT OUTER JOIN Base_Client ON Base_Client.InClientID = CK_StorageInBill.InCompanyID LEFT OUTER JOIN Base_Freight ON Base_Freight.InFreightID = CK_StorageInBill.InFreightID " + (string.IsNullOrEmpty(sqlwhere) ? " " : sqlwhere) + "order by CK_StorageInBill.InStorageInBillID desc");
        }
        /// <summary>
        /// Outbound counterpart of GetCKStorageInBillbyWhere. It has the same columns, the same
        /// type-ID rule for the company name, and the same empty-sqlwhere handling, over
        /// CK_StorageOutBill.
        /// </summary>
        public string GetCKStorageOutBillbyWhere(string sqlwhere)
        {
            return string.Format("SELECT CK_StorageOutBill.InStorageOutBillID as 系统编号, CK_StorageOutBill.StorageOutBillID as 单据号, CK_StorageOutBill.StorageBillTime  as 开单日期, Base_BillType.BillTypeName  as 单据类型,  (CASE  WHEN CK_StorageOutBill.InBillTypeID = 6 OR CK_StorageOutBill.InBillTypeID = 8 OR CK_StorageOutBill.InBillTypeID = 31 THEN SupplierName        WHEN CK_StorageOutBill.InBillTypeID = 14 OR CK_StorageOutBill.InBillTypeID = 15 OR CK_StorageOutBill.InBillTypeID = 32 THEN clientName ELSE NULL END) AS 公司, CK_StorageOutBill.Contacter  as 联系人, CK_StorageOutBill.Phone  as 联系电话, CK_StorageOutBill.Mobile  as 手机, Base_Freight.FreightName  as 物流公司, CK_StorageOutBill.Fax as 传真   FROM CK_StorageOutBill LEFT OUTER JOIN Base_BillType ON CK_StorageOutBill.InBillTypeID = Base_BillType.InBillTypeID LEFT OUTER JOIN Base_Supplier ON Base_Supplier.InSupplierID = CK_StorageOutBill.InCompanyID LEFT OUTER JOIN Base_Client ON Base_Client.InClientID = CK_StorageOutBill.InCompanyID LEFT OUTER JOIN Base_Freight ON Base_Freight.InFreightID = CK_StorageOutBill.InFreightID " + (string.IsNullOrEmpty(sqlwhere) ? " " : sqlwhere) + " order by CK_StorageOutBill.InStorageOutBillID desc");
        }
        #endregion

        #region  上传采集器数据库
        /// <summary>
        /// Copies the PC-side database file back to the scanner after the user confirms. A cancel
        /// returns before the cursor changes.
        /// </summary>
        private void xfBtnUpDB_Click(object sender, EventArgs e)
        {
            if (DialogResult.Cancel == MELVIMEX.SolveZa.MsgBox.ShowMsgOKCancel("确定要上传到PDA吗？")) return;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Arguments are the reverse of the download handler: the PC path is the source and
                // the device path is the target.
                bool result = PCPDACopyFile.CopyFileFromPCToPDA(SysParameter.PcPDADBPath, SysParameter.DevicePDADBPath);
                if (!result)
                {
                    MessageBox.Show("上传采集器数据库失败！", "提示");
                }
                else
                {
                    // Enables the same controls as a successful download, so an upload also leaves
                    // the form ready for more updates.
                    xfComboBoxType.Enabled = true;
                    xfBtnUpDB.Enabled = true;
                    xfBtnUpdate.Enabled = true;
                    xfComboBoxBillID.Enabled = true;
                    //保存日志
                    Sys_LogManager.InsertSys_Log(this.Text, "上传PDA数据库", "", "成功");
                    MessageBox.Show("上传采集器数据库成功！", "提示");
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "错误");
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 删除事件
        /// <summary>
        /// Deletes the selected grid row and its detail rows for the current module. It then
        /// refreshes the grid from the module's display query.
        /// </summary>
        private void menuItem_DeleteOne_Click(object sender, EventArgs e)
        {
            if (dataGridBaseInfo.Rows.Count == 0)
            {
                // An empty grid is handled first. If rows exist but none is selected, nothing
                // happens.
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("没有你所删除的数据，请先点击【下载采集器数据库】");
            }
            else if (dataGridBaseInfo.SelectedRows.Count > 0)
            {
                if (MELVIMEX.SolveZa.MsgBox.ShowMsgOKCancelAsterisk("确定要删除选中的数据吗？") == DialogResult.OK)
                {
                    int id = 0;
                    string str = "";
                    string tag = xfComboBoxType.Text.Trim();
                    // Text keys are taken only for these modules, whose first grid column is a
                    // code string rather than a numeric ID.
                    if (tag.Equals("防伪防窜货条码") || tag.Equals("仓库条码") || tag.Equals("FA_AssetInfo"))
                        str = QConvert.ToString(dataGridBaseInfo.SelectedRows[0].Cells[0].Value);
                    // Every branch below that uses a numeric key gets it from the first grid cell,
                    // which the display queries place as the internal ID.
                    id = QConvert.ToInt32(dataGridBaseInfo.SelectedRows[0].Cells[0].Value);
                    tag = xfComboBoxType.Text.Trim();

                    string sql = "";
                    string sql1 = "";

                    if (tag.Equals("企业信息"))
                    {
                        sql = " Delete Base_Company Where InCompanyID=" + id;
                    }
                    else if (tag.Equals("部门信息"))
                    {
                        sql = " Delete Base_Dept Where InDeptID=" + id;
                    }
                    else if (tag.Equals("员工信息"))
                    {
                        sql = " Delete Base_User Where InUserID=" + id;
                    }
                    else if (tag.Equals("客户资料"))
                    {
                        sql = " Delete Base_Client Where InClientID=" + id;
                        sql1 = " Delete Base_ClientDtl Where InClientID=" + id;
                    }
                    else if (tag.Equals("供应商资料"))
                    {
                        sql = " Delete Base_Supplier Where InSupplierID=" + id;
                        sql1 = " Delete Base_SupplierDtl Where InSupplierID=" + id;
                    }
                    else if (tag.Equals("物流公司"))
                    {
                        sql = " Delete Base_Freight Where InFreightID=" + id;
                        sql1 = " Delete Base_FreightDtl Where InFreightID=" + id;
                    }
                    else if (tag.Equals("委外企业"))
                    {
                        sql = " Delete Base_FactoryCompany Where InFactoryCompanyID=" + id;
                        sql1 = " Delete Base_FactoryCompanyDtl Where InFactoryCompanyID=" + id;
                    }
                    else if (tag.Equals("计量单位"))
                    {
                        sql = " Delete Base_Unit Where InUnitID=" + id;
                    }
                    if (tag.Equals("仓库资料"))
                    {
                        sql = " Delete Base_WareHouse Where InWareHouseID=" + id;
                    }
                    else if (tag.Equals("货品资料"))
                    {
                        sql = " Delete Base_Goods Where InGoodsID=" + id;
                    }
                    else if (tag.Equals("单据类型"))
                    {
                        sql = " Delete Base_BillType Where InBillTypeID=" + id;
                    }
                    else if (tag.Equals("包装关联"))
                    {
                        sql = " Delete Packaging Where InPackagingID=" + id;
                    }
                    else if (tag.Equals("盘点单"))
                    {
                        sql = " Delete CK_StockTake Where InStockTakeID=" + id;
                        sql1 = " Delete CK_StockTakeDtl Where InStockTakeID=" + id;
                    }
                    else if (tag.Equals("工序资料"))
                    {
                        sql = " Delete SC_WorkOperation Where InWorkOperationID=" + id;
                    }
                    else if (tag.Equals("工序岗位"))
                    {
                        sql = " Delete SC_WorkPost Where InWorkPostID=" + id;
                    }
                    else if (tag.Equals("仓库条码"))
                    {
                        // Single quotes in the barcode are doubled before it is placed inside the
                        // SQL literal.
                        sql = " Delete Code_OperationInStorage Where BarCodeValue='" + str.Replace("'", "''") + "'";
                    }
                    else if (tag.Equals("库存数据"))
                    {
                        sql = " Delete CK_GoodsStock Where SysNo=" + id;
                    }
                    else if (tag.Equals("防伪防窜货条码"))
                    {
                        sql = " Delete FangWeiCode Where Code='" + str.Replace("'", "''") + "'";
                    }
                    #region 资产模块下载删除数据库
                    else if (tag.Equals("处置方式"))
                    {
                        // These two branches also overwrite the shared tableName field. The next
                        // GetTableName call resets it.
                        tableName = "FA_DisposalWay";
                        sql = " Delete FA_DisposalWay Where InDisposalWayID=" + id;
                    }
                    else if (tag.Equals("退出方式"))
                    {
                        tableName = "FA_AssetExit";
                        sql = " Delete FA_AssetExit Where InAssetExitID=" + id;
                    }
                    else if (tag.Equals("资产信息"))
                    {
                        sql = " Delete FA_AssetInfo Where InAssetInfoID=" + id;
                    }
                    else if (tag.Equals("资产转移"))
                    {
                        sql = " Delete FA_AssetMove Where InAssetMoveID=" + id;
                        sql1 = " Delete FA_AssetMoveDtl Where InAssetMoveID=" + id;
                    }
                    else if (tag.Equals("资产调拨"))
                    {
                        sql = " Delete FA_AssetTransfer Where InAssetTransferID=" + id;
                        sql1 = " Delete FA_AssetTransferDtl Where InAssetTransferID=" + id;
                    }
                    else if (tag.Equals("资产退出"))
                    {
                        sql = " Delete FA_AssetQuit Where InAssetQuitID=" + id;
                        sql1 = " Delete FA_AssetQuitDtl Where InAssetQuitID=" + id;
                    }
                    else if (tag.Equals("资产借用"))
                    {
                        sql = " Delete FA_AssetBorrow Where InAssetBorrowID=" + id;
                        sql1 = " Delete FA_AssetBorrowDtl Where InAssetBorrowID=" + id;
                    }
                    else if (tag.Equals("资产归还"))
                    {
                        sql = " Delete FA_AssetReturn Where InAssetReturnID=" + id;
                        sql1 = " Delete FA_AssetReturnDtl Where InAssetReturnID=" + id;
                    }
                    else if (tag.Equals("资产处置"))
                    {
                        sql = " Delete FA_AssetDispose Where InAssetDisposeID=" + id;
                        sql1 = " Delete FA_AssetDisposeDtl Where InAssetDisposeID=" + id;
                    }
                    else if (tag.Equals("资产领用"))
                    {
                        sql = " Delete FA_AssetUse Where InAssetUseID=" + id;
                        sql1 = " Delete FA_AssetUseDtl Where InAssetUseID=" + id;
                    }
                    else if (tag.Equals("资产退还"))
                    {
                        sql = " Delete FA_AssetUseReturn Where InAssetUseReturnID=" + id;
                        sql1 = " Delete FA_AssetUseReturnDtl Where InAssetUseReturnID=" + id;
                    }
                    else if (tag.Equals("资产删除"))
                    {
                        sql = " Delete FA_AssetDelete Where InAssetDeleteID=" + id;
                        sql1 = " Delete FA_AssetDeleteDtl Where InAssetDeleteID=" + id;
                    }
                    else if (tag.Equals("资产盘点"))
                    {
                        sql = " Delete FA_AssetTakeStock Where InAssetTakeStockID=" + id;
                        sql1 = " Delete FA_AssetTakeStockDtl Where InAssetTakeStockID=" + id;
                    }
                    #endregion 
                    else
                    {
                        // Bill types are resolved the same way as in GetTableName. Parent 1000
                        // maps to the inbound bill tables, parent 2000 to the outbound ones, and
                        // any other parent leaves both statements empty.
                        DataRow[] dr = dtBillType.Select(string.Format("BillTypeName='{0}'", tag));
                        if (dr != null && dr.Length > 0)
                        {
                            int parentBillTypeID = QConvert.ToInt32(dr[0]["ParentBillTypeID"]);
                            if (parentBillTypeID == 1000)
                            {
                                sql = " Delete CK_StorageInBill Where InStorageInBillID=" + id;
                                sql1 = " Delete CK_StorageInBillDtl Where InStorageInBillID=" + id;
                            }
                            else if (parentBillTypeID == 2000)
                            {
                                sql = " Delete CK_StorageOutBill Where InStorageOutBillID=" + id;
                                sql1 = " Delete CK_StorageOutBillDtl Where InStorageOutBillID=" + id;
                            }
                        }
                    }
                    // The detail statement runs before the header statement, so child rows are
                    // removed first.
                    if (sql1.Length > 0)
                    {
                        MELVIMEX.SystemSet.Logic.SynchroBaseInfoManager.ExecuteNonQuery(sql1);
                    }

                    if (sql.Length > 0)
                    {
                        MELVIMEX.SystemSet.Logic.SynchroBaseInfoManager.ExecuteNonQuery(sql);
                    }
                    // Re-runs the last selectSql set by GetTableName and shows the result with an
                    // updated count.
                    SelectBaseInfo();
                    dataGridBaseInfo.DataSource = dtBaseInfomation;
                    lblInfo.Text = "总共:" + dtBaseInfomation.Rows.Count.ToString() + "条记录";
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("删除成功！");
                }
            }
        }
        #endregion

        #region 删除所有事件
        /// <summary>
        /// Clears all rows of the chosen module, or of every bill type name for "所有模块", after
        /// confirmation. The grid is refreshed afterwards, whether or not anything was deleted.
        /// </summary>
        private void menuItem_DeleteAll_Click(object sender, EventArgs e)
        {
            string tag = xfComboBoxType.Text.Trim();
            // For "所有模块", the grid is not checked for rows. Each bill type name in dtBillType is
            // passed to DeleteAllData.
            if (tag.Equals("所有模块"))
            {
                if (MELVIMEX.SolveZa.MsgBox.ShowMsgOKCancelAsterisk("确定要删除" + tag + "的数据吗？") == DialogResult.OK)
                {
                    foreach (DataRow row in dtBillType.Rows)
                    {
                        DeleteAllData(row["BillTypeName"].ToString());
                    }
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("删除成功！");
                }
            }
            else
            {
                // For a single module, an empty grid returns here without refreshing.
                if (dataGridBaseInfo.Rows.Count == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKWarning("没有你所删除的数据!");
                    return;
                }
                else if (MELVIMEX.SolveZa.MsgBox.ShowMsgOKCancelAsterisk("确定要删除" + tag + "模块的所有数据吗？") == DialogResult.OK)
                {
                    DeleteAllData(tag);
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("删除成功！");
                }
            }
            // Also reached after a cancelled confirmation, so the grid is re-queried either way.
            SelectBaseInfo();
            dataGridBaseInfo.DataSource = dtBaseInfomation;
            lblInfo.Text = "总共:" + dtBaseInfomation.Rows.Count.ToString() + "条记录";
        }
        #endregion

        #region 删除所有数据库数据
        /// <summary>
        /// Builds statements that empty every table of a module. The detail statement runs first,
        /// then the header statement. A name that matches nothing produces no statements and runs
        /// nothing.
        /// </summary>
        private void DeleteAllData(string tag)
        {
            string sql = "";
            string sql1 = "";

            if (tag.Equals("企业信息"))
            {
                sql = " Delete Base_Company";
            }
            else if (tag.Equals("部门信息"))
            {
                sql = " Delete Base_Dept ";
            }
            else if (tag.Equals("员工信息"))
            {
                sql = " Delete Base_User ";
            }
            else if (tag.Equals("客户资料"))
            {
                sql = " Delete Base_Client ";
                sql1 = " Delete Base_ClientDtl ";
            }
            else if (tag.Equals("供应商资料"))
            {
                sql = " Delete Base_Supplier ";
                sql1 = " Delete Base_SupplierDtl ";
            }
            else if (tag.Equals("物流公司"))
            {
                sql = " Delete Base_Freight ";
                sql1 = " Delete Base_FreightDtl ";
            }
            else if (tag.Equals("委外企业"))
            {
                sql = " Delete Base_FactoryCompany ";
                sql1 = " Delete Base_FactoryCompanyDtl";
            }
            else if (tag.Equals("计量单位"))
            {
                sql = " Delete Base_Unit";
            }
            if (tag.Equals("仓库资料"))
            {
                sql = " Delete Base_WareHouse";
            }
            else if (tag.Equals("货品资料"))
            {
                sql = " Delete Base_Goods ";
            }
            else if (tag.Equals("单据类型"))
            {
                sql = " Delete Base_BillType ";
            }
            else if (tag.Equals("包装关联"))
            {
                sql = " Delete Packaging ";
            }
            else if (tag.Equals("盘点单"))
            {
                sql = " Delete CK_StockTake ";
                sql1 = " Delete CK_StockTakeDtl";
            }
            else if (tag.Equals("工序资料"))
            {
                sql = " Delete SC_WorkOperation ";
            }
            else if (tag.Equals("工序岗位"))
            {
                sql = " Delete SC_WorkPost";
            }
            else if (tag.Equals("仓库条码"))
            {
                sql = " Delete Code_OperationInStorage";
            }
            else if (tag.Equals("库存数据"))
            {
                sql = " Delete CK_GoodsStock";
            }
            else if (tag.Equals("防伪防窜货条码"))
            {
                sql = " Delete FangWeiCode ";
            }
            #region 资产模块下载删除数据库
            else if (tag.Equals("处置方式"))
            {
                // As in the single-row delete, these branches also change the shared tableName
                // field.
                tableName = "FA_DisposalWay";
                sql = " Delete FA_DisposalWay";
            }
            else if (tag.Equals("退出方式"))
            {
                tableName = "FA_AssetExit";
                sql = " Delete FA_AssetExit";
            }
            else if (tag.Equals("资产信息"))
            {
                sql = " Delete FA_AssetInfo";
            }
            else if (tag.Equals("资产转移"))
            {
                sql = " Delete FA_AssetMove ";
                sql1 = " Delete FA_AssetMoveDtl";
            }
            else if (tag.Equals("资产调拨"))
            {
                sql = " Delete FA_AssetTransfer";
                sql1 = " Delete FA_AssetTransferDtl";
            }
            else if (tag.Equals("资产退出"))
            {
                sql = " Delete FA_AssetQuit ";
                sql1 = " Delete FA_AssetQuitDtl ";
            }
            else if (tag.Equals("资产借用"))
            {
                sql = " Delete FA_AssetBorrow ";
                sql1 = " Delete FA_AssetBorrowDtl ";
            }
            else if (tag.Equals("资产归还"))
            {
                sql = " Delete FA_AssetReturn ";
                sql1 = " Delete FA_AssetReturnDtl ";
            }
            else if (tag.Equals("资产处置"))
            {
                sql = " Delete FA_AssetDispose ";
                sql1 = " Delete FA_AssetDisposeDtl ";
            }
            else if (tag.Equals("资产领用"))
            {
                sql = " Delete FA_AssetUse ";
                sql1 = " Delete FA_AssetUseDtl ";
            }
            else if (tag.Equals("资产退还"))
            {
                sql = " Delete FA_AssetUseReturn ";
                sql1 = " Delete FA_AssetUseReturnDtl ";
            }
            else if (tag.Equals("资产删除"))
            {
                sql = " Delete FA_AssetDelete ";
                sql1 = " Delete FA_AssetDeleteDtl";
            }
            else if (tag.Equals("资产盘点"))
            {
                sql = " Delete FA_AssetTakeStock ";
                sql1 = " Delete FA_AssetTakeStockDtl ";
            }
            #endregion
            else
            {
                // For bill types, only bills of that type ID and their details are removed, not
                // the whole table. For example, type 6 with parent 1000 deletes CK_StorageInBill
                // rows where InBillTypeID is in (6).
                DataRow[] dr = dtBillType.Select(string.Format("BillTypeName='{0}'", tag));
                if (dr != null && dr.Length > 0)
                {
                    int billTypeID = QConvert.ToInt32(dr[0]["InBillTypeID"]);
                    int parentBillTypeID = QConvert.ToInt32(dr[0]["ParentBillTypeID"]);
                    if (parentBillTypeID == 1000)
                    {
                        sql = string.Format(" Delete CK_StorageInBill Where CK_StorageInBill.InBillTypeID in ({0}) ", billTypeID);
                        // The detail delete finds its rows through a subquery on the header table.
                        // It must run before the header delete, otherwise the subquery would find
                        // no headers and the details would remain.
                        sql1 = string.Format(" Delete CK_StorageInBillDtl Where  InStorageInBillID in (select InStorageInBillID from CK_StorageInBill where  InBillTypeID in ({0}))", billTypeID);
                    }
                    else if (parentBillTypeID == 2000)
                    {
                        sql = string.Format(" Delete CK_StorageOutBill Where  CK_StorageOutBill.InBillTypeID in({0})", billTypeID);
                        sql1 = string.Format(" Delete CK_StorageOutBillDtl  where InStorageOutBillID in(select InStorageOutBillID from  CK_StorageOutBill where  InBillTypeID  in({0}))", billTypeID);
                    }
                }
            }
            // Runs the detail statement first for the reason given above. Either statement is
            // skipped when it is empty.
            if (sql1.Length > 0)
            {
                MELVIMEX.SystemSet.Logic.SynchroBaseInfoManager.ExecuteNonQuery(sql1);
            }
            if (sql.Length > 0)
            {
                MELVIMEX.SystemSet.Logic.SynchroBaseInfoManager.ExecuteNonQuery(sql);
            }
        }
        #endregion

        #region 关闭
        private void xfButton1_Click(object sender, EventArgs e)
        {
            // Close triggers the Dispose path in the designer part, which frees the component
            // container.
            this.Close();
        }
        #endregion
    }
}
