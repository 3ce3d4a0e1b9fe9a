/*
 * Imports a file of barcodes and the request that produced them, and stores them as one barcode
 * request with its rule, segments, goods, unit, goods type and per-barcode in-storage rows. Init
 * binds the form's grids to binding sources and sets their captions. The import button handler
 * runs ClearDs, CreateTablesColumns and ReadBarCodeFile in that order. It then builds new rows in
 * the form's tables from dtProBarItem, dtItemCloumn and dtProBar, reusing any rule, segment,
 * goods, unit or type it finds by lookup. Finally it saves every table of dsCode inside one
 * database transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
namespace MELVIMEX.SystemSet.View.View
{
    /// <summary>
    ///ImportBarCode 的摘要说明。
    /// </summary>
    public partial class ImportBarCodeValue : BaseForm
    {
        /// <summary>
        /// Header rows of the import. Only row 0 is read, for rule code and name, batch, product
        /// code, name, category and unit, coding date and requested amount; an empty table stops
        /// the import before anything is built.
        /// </summary>
        private System.Data.DataTable dtProBarItem = new System.Data.DataTable();
        /// <summary>
        /// Segment rows of the file, read by the columns 码段名称, 值, 长度, 格式, 位置 and 备注; used only when
        /// the rule is new, and the import loop rewrites 码段名称 in place.
        /// </summary>
        private System.Data.DataTable dtItemCloumn = new System.Data.DataTable();
        /// <summary>
        /// Barcode rows, read by position: column 0 becomes Seq, column 1 BarCodeValue and column 2
        /// SerialNumber of one in-storage row each.
        /// </summary>
        private System.Data.DataTable dtProBar = new System.Data.DataTable();
        private MELVIMEX.BarCodeManager.Logic.Code_OperationInStorageManager _Code_OperationInStorageManager = new MELVIMEX.BarCodeManager.Logic.Code_OperationInStorageManager();
        private MELVIMEX.BarCodeManager.Logic.Code_OperationOutStorageManager _Code_OperationOutStorageManager = new MELVIMEX.BarCodeManager.Logic.Code_OperationOutStorageManager();
        private string endSerial = "";
        private string startSerial = "";
        private int inUnitID = 0;
        /// <summary>
        /// Copied into PassDay of every request row this form builds.
        /// </summary>
        private int passDay = 0;
        private string goodsName = "";

        public ImportBarCodeValue()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binding comes before SetColunmCaption because each caption block runs only when its grid
        /// already has columns. Init adds CQQBillID to dtCQQRelBillID without checking, so it must
        /// run once per table instance: adding the same column name twice throws
        /// DuplicateNameException.
        /// </summary>
        public override void Init()
        {
            base.Init();
            bsApply.DataSource = dtApplyBarCode;
            xfdgvApplyBarCode.DataSource = bsApply;
            bsProductActive.DataSource = dtProductActive;
            xfdgActiveBar.DataSource = bsProductActive;
            bsProductCancel.DataSource = dtProductCancel;
            xfdgCancelBar.DataSource = bsProductCancel;
            bsBillID.DataSource = dtBatchImport;
            xfdgvBatchImport.DataSource = bsBillID;
            bsBarCode.DataSource = dtBarCode;
            xfdgvScanBarCode.DataSource = bsBarCode;
            bsScanGoods.DataSource = dtScanGoods;
            xfdgvInScan.DataSource = bsScanGoods;
            SetColunmCaption();
            xfdgActiveBar.ContextMenuStrip = null;
            xfdgCancelBar.ContextMenuStrip = null;
            xfdgvApplyBarCode.ContextMenuStrip = null;
            xfdgvBatchImport.ContextMenuStrip = null;

            if (dtCQQRelBillID == null) dtCQQRelBillID = new DataTable();
            dtCQQRelBillID.Columns.Add("CQQBillID");

            //==《唯一条码 start====
                ucImportBarCode1.DsSource = dsBarCode;
                // Both import controls share the dsBarCode DataSet and are given the same code
                // type string.
                ucImportBarCode1.CodeType = "唯一条码";

                ucImportBarCode2.DsSource = dsBarCode;
                ucImportBarCode2.CodeType = "唯一条码";
            //==《唯一条码 end====

            //设置导入小数位数
            xfDecTxtBoxUnitQty.intDecimal = SysParameter.FormatNumber;
        }

        /// <summary>
        /// Each block is guarded by Columns.Count &gt; 0, so a grid whose columns are not generated
        /// yet is skipped without error. Inside a block, every named column must exist in the bound
        /// table.
        /// </summary>
        public void SetColunmCaption()
        {
            if (xfdgvApplyBarCode.Columns.Count > 0)
            {
                xfdgvApplyBarCode.Columns["InApplyBarCodeID"].Visible = false;
                xfdgvApplyBarCode.Columns["ApplyBarCodeID"].HeaderText = "申请记录";
                // DisplayIndex 0 moves the request number to the first visible position whatever
                // its place in the table.
                xfdgvApplyBarCode.Columns["ApplyBarCodeID"].DisplayIndex = 0;
                xfdgvApplyBarCode.Columns["GoodsName"].HeaderText = "货品名称";
                xfdgvApplyBarCode.Columns["Amount"].HeaderText = "申请数量";
                xfdgvApplyBarCode.Columns["ApplyType"].Visible = false;
                xfdgvApplyBarCode.Columns["ApplyBatch"].HeaderText = "申请批次";

                xfdgvApplyBarCode.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

            if (xfdgActiveBar.Columns.Count > 0)
            {
                xfdgActiveBar.Columns["SysNo"].HeaderText = "编号";
                xfdgActiveBar.Columns["InStorageInBillID"].HeaderText = "销售出库单";
                xfdgActiveBar.Columns["InGoodsID"].Visible = false;
                xfdgActiveBar.Columns["GoodsName"].HeaderText = "货品名称";
                xfdgActiveBar.Columns["Quantity"].HeaderText = "数量";
                // With FormatNumber 2 this builds "N2", so 1234.5 shows as 1,234.50 with
                // culture-dependent separators; the value itself is not rounded.
                xfdgActiveBar.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);

                xfdgActiveBar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            if (xfdgCancelBar.Columns.Count > 0)
            {
                xfdgCancelBar.Columns["InCancelID"].HeaderText = "注销记录";
                xfdgCancelBar.Columns["CancelType"].HeaderText = "注销形式";
                xfdgCancelBar.Columns["InApplyBarCodeID"].Visible = false;
                xfdgCancelBar.Columns["ApplyBarCodeID"].HeaderText = "申请ID";
                xfdgCancelBar.Columns["GoodsName"].HeaderText = "货品名称";
                xfdgCancelBar.Columns["InGoodsID"].Visible = false;
                xfdgCancelBar.Columns["OffCount"].HeaderText = "注销数量";

                xfdgCancelBar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            if (xfdgvBatchImport.Columns.Count > 0)
            {
                xfdgvBatchImport.Columns["BillID"].HeaderText = "单号";
                xfdgvBatchImport.Columns["InGoodsID"].Visible = false;
                xfdgvBatchImport.Columns["GoodsName"].HeaderText = "货品名称";
                xfdgvBatchImport.Columns["GoodsID"].HeaderText = "货品编号";
                xfdgvBatchImport.Columns["Quantity"].HeaderText = "单位数量";
                xfdgvBatchImport.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);

                xfdgvBatchImport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            if (xfdgvScanBarCode.Columns.Count > 0)
            {
                xfdgvScanBarCode.Columns["BarCodeValue"].HeaderText = "条码";
                xfdgvScanBarCode.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                xfdgvScanBarCode.ContextMenuStrip = null;

            }
            if (xfdgvInScan.Columns.Count > 0)
            {
                xfdgvInScan.Columns["inGoodsID"].Visible = false;
                xfdgvInScan.Columns["GoodsID"].HeaderText = "货品编号";
                xfdgvInScan.Columns["GoodsName"].HeaderText = "货品名称";
                xfdgvInScan.Columns["Quantity"].HeaderText = "数量";
                xfdgvInScan.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                xfdgvInScan.ContextMenuStrip = null;
            }
        }


        /// <summary>
        /// Empties rows of dsCode tables 0 to 10 but keeps their columns, so the import can refill
        /// them. dsCode must hold at least eleven tables, or the indexer throws
        /// IndexOutOfRangeException. The save loop writes every table in dsCode, so this clearing
        /// is what stops rows of an earlier import from being saved again.
        /// </summary>
        public void ClearDs()
        {
            dsCode.Tables[0].Rows.Clear();
            dsCode.Tables[1].Rows.Clear();
            dsCode.Tables[2].Rows.Clear();
            dsCode.Tables[3].Rows.Clear();
            dsCode.Tables[4].Rows.Clear();
            dsCode.Tables[5].Rows.Clear();
            dsCode.Tables[6].Rows.Clear();
            dsCode.Tables[7].Rows.Clear();
            dsCode.Tables[8].Rows.Clear();
            dsCode.Tables[9].Rows.Clear();
            dsCode.Tables[10].Rows.Clear();
        }

        private void xfBtnSelect_Click(object sender, System.EventArgs e)
        {
            SelectImportFile(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        /// <summary>
        /// 导入文件名选择
        /// </summary>
        private void SelectImportFile()
        {
            // Cancelling the dialog leaves the current path unchanged.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string file = openFileDialog1.FileName;

                // An empty name is refused with a message and nothing is stored.
                if (file == "")
                {
                    MessageBox.Show("请选择你要导入的文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Wraps SetImportFile, which takes the chosen path as its one argument.
                    SelectDataFileFileCompleteDelegate sdfd = new SelectDataFileFileCompleteDelegate(SetImportFile);
                    // Invoke throws if the form's handle does not exist yet, so the path is
                    // dropped in that case.
                    if (this.IsHandleCreated)
                        this.Invoke(sdfd, new object[] { openFileDialog1.FileName });
                }
            }
        }

        /// <summary>
        /// The text box is the single source of the path: the import handler refuses an empty one
        /// and clears it after every save attempt.
        /// </summary>
        private void SetImportFile(string filePath)
        {
            this.xftxtBoxSelectFile.Text = filePath;
        }

        private void xfBtnImportBarCode_Click(object sender, System.EventArgs e)
        {
            // Exceptions while rows are built, including bad dates or numbers in the file, reach
            // the outer catch. Nothing is written to the database before the transaction further
            // down. The finally block re-enables the button on every exit, including the early
            // returns after it was disabled.
            try
            {
                #region 条码导入
                if (xftxtBoxSelectFile.Text.Equals(""))
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("请先选择你要导入的文件");
                    return;
                }
                // Zero and negative values are refused; this quantity later goes into every
                // in-storage row.
                if (MELVIMEX.SolveZa.QConvert.ToDecimal(xfDecTxtBoxUnitQty.Text) <= 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【单位数量】不能为空且不能小于等于0！");
                    return;
                }
                // Answering No leaves everything as it was.
                DialogResult dr = MELVIMEX.SolveZa.MsgBox.ShowMsgYesNo("确定要导入条码吗？");
                if (dr == DialogResult.Yes)
                {
                    xfBtnImportBarCode.Enabled = false;
                    #region 导入产品条码
                    // The order matters: old rows are cleared, columns are ensured, then the file
                    // is read into dtProBarItem, dtItemCloumn and dtProBar, which everything below
                    // reads.
                    ClearDs();
                    CreateTablesColumns();
                    ReadBarCodeFile();
                    MELVIMEX.BarCodeManager.Logic.Code_DefRuleManager dfr = new MELVIMEX.BarCodeManager.Logic.Code_DefRuleManager();
                    MELVIMEX.BarCodeManager.Logic.Code_OperationInStorageManager oiManger = new MELVIMEX.BarCodeManager.Logic.Code_OperationInStorageManager();
                    MELVIMEX.BaseInfo.Logic.Base_GoodsManager gm = new MELVIMEX.BaseInfo.Logic.Base_GoodsManager();
                    if (dtProBarItem.Rows.Count == 0)
                    {
                        MessageBox.Show("读取文件出错", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Zero means no rule with this code exists. Any other value is used below as
                    // the rule's internal ID, for rule details, goods, request level and detail
                    // rows.
                    int ifRule = dfr.IsExistinDefRuleID(dtProBarItem.Rows[0]["规则代码"].ToString());//检查码规则是否存在
                    if (dtProBarItem.Rows.Count == 0)
                    {
                        MessageBox.Show("读取条码申请记录失败！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    MELVIMEX.BarCodeManager.Logic.Code_ItemManager cItemManger = new MELVIMEX.BarCodeManager.Logic.Code_ItemManager();
                    MELVIMEX.DataBaseAccess.SqlDataAccess sa = new MELVIMEX.DataBaseAccess.SqlDataAccess();
                    // The segments the request's detail rows are copied from: those built below
                    // for a new rule, or the stored segments of an existing one.
                    System.Data.DataTable dtRuleDtl = dtCode_DefRuleDtl;

                        // New rule: ifRule is replaced by a freshly allocated internal ID. The
                        // rule row is added with RatifyState 3 and the current user and date. Each
                        // file segment then becomes a rule-detail row, creating the segment and
                        // its value row when they are missing.
                        if (ifRule == 0)//条哩规则不存在，添加条码规则
                        {
                            System.Data.DataRow DRow = dtCode_DefRule.NewRow();
                            ifRule = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Code_DefRule");
                            DRow["InDefRuleID"] = ifRule;
                            DRow["DefRuleID"] = dtProBarItem.Rows[0]["规则代码"];

                            DRow["DefRuleName"] = dtProBarItem.Rows[0]["规则名称"];
                            DRow["RatifyState"] = 3;
                            DRow["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                            DRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                            dtCode_DefRule.Rows.Add(DRow);


                            foreach (System.Data.DataRow DR in dtItemCloumn.Rows)
                            {
                                int ifItem = 0;
                                // The file row itself is renamed, so the lookups and the 货品编号
                                // checks further down see the new name.
                                if (QConvert.ToString(DR["码段名称"]).Equals("产品编号"))
                                {
                                    DR["码段名称"] = "货品编号";
                                }
                                //加载码段在系统中是否存在
                                int ifbusItem = QConvert.ToInt32(sa.GetColumnValueObject("ItemName", DR["码段名称"].ToString(), "inItemID", "Code_Item"));
                                // A new segment gets a new Code_Item row whose ID and name are
                                // both the segment name, plus one Code_ItemDtl row holding the
                                // file's value and remark.
                                if (ifbusItem == 0)//序段在系统中不存在
                                {
                                    System.Data.DataRow DItemRow = dtCode_Item.NewRow();
                                    ifItem = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Code_Item");
                                    DItemRow["InItemID"] = ifItem;
                                    DItemRow["ItemID"] = DR["码段名称"].ToString();
                                    DItemRow["ItemName"] = DR["码段名称"].ToString();
                                    DItemRow["IsSysItem"] = 0;
                                    DItemRow["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                                    DItemRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                                    dtCode_Item.Rows.Add(DItemRow);
                                    System.Data.DataRow DItemDtlRow = dtCode_ItemDtl.NewRow();
                                    DItemDtlRow["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Code_ItemDtl");
                                    DItemDtlRow["InItemID"] = DItemRow["InItemID"];
                                    DItemDtlRow["ParamValue"] = DR["值"].ToString();
                                    DItemDtlRow["Remark"] = DR["备注"].ToString();
                                    dtCode_ItemDtl.Rows.Add(DItemDtlRow);

                                }
                                else//序段存在，查找码段值是否存在
                                {
                                    string ifIteml = QConvert.ToString(sa.GetColumnValueObject("ItemName", DR["码段名称"].ToString(), "ItemID", "Code_Item"));

                                    // Internal ID of the existing segment, used for the value row
                                    // and the rule-detail row below.
                                    ifItem = QConvert.ToInt32(sa.GetColumnValueObject("ItemName", DR["码段名称"].ToString(), "inItemID", "Code_Item"));//获得序段ID
                                    // The four built-in segments never get a value row. Any other
                                    // segment gets one only when its value is absent.
                                    if (DR["码段名称"].ToString().Equals("货品编号") || DR["码段名称"].ToString().Equals("流水码") || DR["码段名称"].ToString().Equals("验证码") || DR["码段名称"].ToString().Equals("日期"))
                                    {

                                    }
                                    else
                                    {
                                        // The match is on ParamValue alone, so a value already
                                        // stored under any segment counts as present and no row is
                                        // added.
                                        int ifItemDtl = QConvert.ToInt32(sa.GetColumnValueObject("ParamValue", DR["值"].ToString(), "SysNo", "Code_ItemDtl"));
                                        if (ifItemDtl == 0)
                                        {
                                            System.Data.DataRow DItemDtlRow = dtCode_ItemDtl.NewRow();
                                            DItemDtlRow["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Code_ItemDtl");
                                            DItemDtlRow["InItemID"] = ifItem;
                                            DItemDtlRow["ParamValue"] = DR["值"].ToString();
                                            DItemDtlRow["Remark"] = DR["备注"].ToString();
                                            dtCode_ItemDtl.Rows.Add(DItemDtlRow);
                                        }
                                        else
                                        {

                                        }
                                    }

                                }
                                // For the serial-number segment itemP becomes an empty string, so
                                // its rule detail carries no fixed parameter. Other segments keep
                                // the file value.
                                string itemP = DR["值"].ToString();
                                string itemName = DR["码段名称"].ToString();
                                string ComCode = DR["长度"].ToString();
                                string FrComCode = DR["格式"].ToString();
                                if (itemName.Equals("货品编号"))
                                {
                                    ComCode = DBNull.Value.ToString();
                                }
                                if (itemName.Equals("流水码"))
                                {
                                    itemP = DBNull.Value.ToString();
                                }
                                // Sequences keeps the file's position number here, unlike the
                                // request detail rows built later. ItemLenght takes the raw 长度
                                // cell.
                                System.Data.DataRow DItemDefDtlRow = dtCode_DefRuleDtl.NewRow();
                                DItemDefDtlRow["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Code_DefRuleDtl");
                                DItemDefDtlRow["InDefRuleID"] = DRow["InDefRuleID"];
                                DItemDefDtlRow["InItemID"] = ifItem;
                                DItemDefDtlRow["Sequences"] = QConvert.ToInt32(DR["位置"].ToString());
                                DItemDefDtlRow["ItemPara"] = itemP;
                                DItemDefDtlRow["ItemFomat"] = FrComCode;
                                DItemDefDtlRow["ItemLenght"] = DR["长度"];
                                DItemDefDtlRow["Remark"] = DR["备注"].ToString();
                                dtCode_DefRuleDtl.Rows.Add(DItemDefDtlRow);
                            }
                        }
                        else//条形码规则存在，判断加载的规则码段是否在系统中存在
                        {//批次重复判断
                            // Existing rule: a file whose batch already appears as an ApplyBatch
                            // in Code_ApplyBarCode is refused before any row is allocated. A file
                            // that brings a new rule skips this check.
                            int ifDrug = QConvert.ToInt32(sa.GetColumnValueObject("ApplyBatch", dtProBarItem.Rows[0]["批次"].ToString(), "InApplyBarCodeID", "Code_ApplyBarCode"));
                            if (ifDrug != 0)
                            {
                                MsgBox.ShowMsgOKInformation("此文件已经导入数据库，不能再次导入！");
                                return;
                            }
                            // The stored rule's segments replace the file's; dtItemCloumn is not
                            // used in this branch.
                            dtRuleDtl = dfr.GetItemColumns(ifRule);
                        }
                    //根据产品代码查询是否已存在于系统
                    int ifBusGoodsID = QConvert.ToInt32(sa.GetColumnValueObject("GoodsID", dtProBarItem.Rows[0]["产品代码"].ToString(), "inGoodsID", "Base_Goods"));
                    string goodsTypeName = QConvert.ToString(dtProBarItem.Rows[0]["产品类别"]);
                    // Goods types are matched by name; a missing one is created with the name used
                    // as both its ID and its name.
                    int GType = QConvert.ToInt32(sa.GetColumnValueObject("GoodsTypeName", goodsTypeName, "InGoodsTypeID", "Base_GoodsType"));
                    if (GType == 0)//是否存在于商品类别
                    {//without category
                        System.Data.DataRow DGTpRow = dtBase_GoodsType.NewRow();
                        GType = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Base_GoodsType");
                        DGTpRow["InGoodsTypeID"] = GType;
                        DGTpRow["GoodsTypeID"] = goodsTypeName;
                        DGTpRow["GoodsTypeName"] = goodsTypeName;
                        DGTpRow["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                        DGTpRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        dtBase_GoodsType.Rows.Add(DGTpRow);
                    }
                    string unitName = QConvert.ToString(dtProBarItem.Rows[0]["产品单位"]);
                    // Units follow the same pattern: matched by name, created with the name as
                    // both ID and name when missing.
                    int productUnitID = QConvert.ToInt32(sa.GetColumnValueObject("unitName", unitName, "inUnitID", "Base_Unit"));
                    if (productUnitID == 0)
                    {//unit
                        System.Data.DataRow dUnit = dtBase_Unit.NewRow();
                        productUnitID = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Base_Unit");
                        dUnit["InUnitID"] = productUnitID;
                        dUnit["UnitID"] = unitName;
                        dUnit["UnitName"] = unitName;
                        dUnit["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                        dUnit["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        dtBase_Unit.Rows.Add(dUnit);
                    }
                    // Only a new goods row is linked to the unit, type and rule found or created
                    // above; an existing goods row is left as it is.
                    if (ifBusGoodsID == 0)//添加产品
                    {
                        System.Data.DataRow goods = dtBase_Goods.NewRow();
                        ifBusGoodsID = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Base_Goods");
                        goods["InGoodsID"] = ifBusGoodsID;
                        goods["GoodsID"] = dtProBarItem.Rows[0]["产品代码"].ToString();
                        goods["GoodsName"] = dtProBarItem.Rows[0]["产品名称"].ToString();
                        goods["InUnitID"] = productUnitID;
                        goods["inGoodsTypeID"] = GType;
                        goods["InDefRuleID"] = ifRule;
                        goods["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                        goods["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        dtBase_Goods.Rows.Add(goods);
                    }
                    // The coding date is parsed even though the result is not stored, so an
                    // unparsable value throws here and the outer catch shows the message before
                    // any save.
                    DateTime datetime = System.Convert.ToDateTime(dtProBarItem.Rows[0]["赋码日期"]);
                    int count = QConvert.ToInt32(dtProBarItem.Rows[0]["申请数量"].ToString());
                    string batch = dtProBarItem.Rows[0]["批次"].ToString();
                    System.Data.DataRow DApplyRow = dtCode_ApplyBarCode.NewRow();
                    // The internal ID must be set on the row before GetBillIDValue runs, because
                    // the readable request number is built from that ID.
                    int InApplyBarCodeID = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCode");
                    DApplyRow["InComID"] = MELVIMEX.SolveZa.UserInfo.InCompanyID;
                    DApplyRow["InDeptID"] = MELVIMEX.SolveZa.UserInfo.InDeptID;
                    DApplyRow["InApplyBarCodeID"] = InApplyBarCodeID;
                    DApplyRow["ApplyBarCodeID"] = MELVIMEX.SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue("Code_ApplyBarCode", DApplyRow["InApplyBarCodeID"]);
                    // The type, ratify, execute, apply-type and operation columns get fixed
                    // constants; ApplyType is hidden in the request grid.
                    DApplyRow["InRelCodeTypeID"] = 1;
                    DApplyRow["InGoodsID"] = ifBusGoodsID;
                    DApplyRow["ApplyBatch"] = dtProBarItem.Rows[0]["批次"];
                    DApplyRow["Amount"] = dtProBarItem.Rows[0]["申请数量"];
                    DApplyRow["PassDay"] = passDay;
                    DApplyRow["ApplyUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                    DApplyRow["ApplyDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                    DApplyRow["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                    DApplyRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                    DApplyRow["CreateCodeUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                    DApplyRow["CreateCodeDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                    DApplyRow["RatifyState"] = 3;
                    DApplyRow["IsExecute"] = 1;
                    DApplyRow["ApplyType"] = 2;
                    DApplyRow["OPType"] = 1;
                    dtCode_ApplyBarCode.Rows.Add(DApplyRow);
                    //申请单级信息构造
                    System.Data.DataRow DApplyLRow = dtCode_ApplyBarCodeLevel.NewRow();
                    DApplyLRow["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeLevel");
                    DApplyLRow["InApplyBarCodeID"] = InApplyBarCodeID;
                    DApplyLRow["InDefRuleID"] = ifRule;
                    DApplyLRow["InUnitID"] = productUnitID;
                    DApplyLRow["Packlevel"] = 1;
                    DApplyLRow["Count"] = dtProBarItem.Rows[0]["申请数量"];
                    DApplyLRow["Rate"] = 1;
                    DApplyLRow["IsCreate"] = 1;
                    dtCode_ApplyBarCodeLevel.Rows.Add(DApplyLRow);
                    int order = 1;
                    // Sequences are renumbered 1, 2, 3… in row order. For example, rows from
                    // positions 2, 5 and 9 become 1, 2 and 3. They are not copied from the file's
                    // 位置 value. They come from the rule's segments, new or stored.
                    foreach (System.Data.DataRow dr1 in dtRuleDtl.Rows)
                    {
                        System.Data.DataRow DApplyDtl = dtCode_ApplyBarCodeDtl.NewRow();
                        DApplyDtl["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeDtl");
                        // Ties each detail row to the single level row built above.
                        DApplyDtl["ParentSysNo"] = DApplyLRow["SysNo"];
                        DApplyDtl["InDefRuleID"] = ifRule;
                        DApplyDtl["InItemID"] = dr1["InItemID"];
                        DApplyDtl["Sequences"] = order;
                        DApplyDtl["ItemPara"] = dr1["ItemPara"];
                        DApplyDtl["ItemLenght"] = dr1["ItemLenght"];
                        DApplyDtl["ItemFomat"] = dr1["ItemFomat"];
                        DApplyDtl["Remark"] = dr1["Remark"];
                        dtCode_ApplyBarCodeDtl.Rows.Add(DApplyDtl);
                        order += 1;
                    }
                    // Ticking the print box adds one download-print record for this request and
                    // sets State 3 on every in-storage row. Unticked, State keeps the column's
                    // default.
                    if (xfCheBoxIsPrint.Checked)
                    {
                        System.Data.DataRow DApplyDownA = dtCode_DownPrint.NewRow();
                        DApplyDownA["InDownPrintID"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Code_DownPrint");
                        DApplyDownA["InApplyBarCodeID"] = InApplyBarCodeID;
                        DApplyDownA["DownPrintID"] = MELVIMEX.SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue("Code_DownPrint", DApplyDownA["InDownPrintID"]);
                        DApplyDownA["DownPrintUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                        DApplyDownA["DownPrintTime"] = DateTime.Now;
                        DApplyDownA["OrderByID"] = "降序";
                        DApplyDownA["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                        DApplyDownA["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        dtCode_DownPrint.Rows.Add(DApplyDownA);
                    }
                    // One in-storage row per barcode row, all with the same Quantity. For example,
                    // 500 barcode rows and a unit quantity of 10 give 500 rows, each with Quantity
                    // 10.
                    foreach (System.Data.DataRow drbcode in this.dtProBar.Rows)
                    {
                        System.Data.DataRow DrowOIS = dtCode_OperationInStorage.NewRow();
                        DrowOIS["Seq"] = drbcode[0];
                        DrowOIS["InApplyBarCodeID"] = InApplyBarCodeID;
                        DrowOIS["BarCodeValue"] = drbcode[1];
                        DrowOIS["SerialNumber"] = drbcode[2];
                        DrowOIS["InGoodsID"] = ifBusGoodsID;
                        DrowOIS["Quantity"] = MELVIMEX.SolveZa.QConvert.ToDecimal(xfDecTxtBoxUnitQty.Text);

                        if (xfCheBoxIsPrint.Checked)
                        {
                            DrowOIS["State"] = 3;
                        }
                        dtCode_OperationInStorage.Rows.Add(DrowOIS);
                    }

                    // The wait cursor covers only the save; it is reset after the transaction
                    // whether it succeeds or fails.
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // Tables are saved in dsCode index order inside one transaction. Any failure
                    // rolls back every table and shows the error; success shows the product name
                    // and the number of barcode rows.
                    MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.CreateDataAccess();
                    try
                    {
                        da.BeginTransaction();
                        for (int i = 0; i < dsCode.Tables.Count; i++)
                        {
                            da.Save(dsCode.Tables[i]);
                        }
                        da.Commit();
                        System.Windows.Forms.MessageBox.Show("导入产品--" + dtProBarItem.Rows[0]["产品名称"].ToString() + "-- " + dtProBar.Rows.Count + "个条码成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("导入失败" + ex.Message);
                        da.Rollback();
                    }

                    // The path is cleared after both success and failure, so the same file has to
                    // be chosen again to retry.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    xftxtBoxSelectFile.Text = "";
                    xfBtnImportBarCode.Enabled = true;
                    #endregion
                }
#endregion
            }
            catch (Exception w)
            {
                // Failures before the save, such as bad file values or lookup errors, end here;
                // the cursor is restored, and the finally block re-enables the button.
                System.Windows.Forms.MessageBox.Show(w.Message);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            finally
            {
                xfBtnImportBarCode.Enabled = true;
            }
        }
    }
}
