/*
 * Imports a barcode file and saves it as one barcode request. CreateTablesColumns first rebuilds
 * three working tables with the field order the file uses. ReadBarCodeFile then fills them in two
 * passes: the coding-rule segments, a one-row product header, and the decrypted barcode lines. The
 * import handler looks up the rule, segment items, goods type, unit and product by code or name.
 * It stages rows for anything missing, plus the request, its level, its details, an optional print
 * record and one storage row per barcode, all in the twelve tables of dsCode. One transaction
 * saves those tables in dsCode order and then either commits or rolls back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.Scanner;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BarCodeManager.View.View
{
    /// <summary>
    /// Imports one barcode file: it parses the coding rule, the product header and the encrypted
    /// barcode lines, adds any missing master data, and writes everything in a single transaction.
    /// </summary>
    public class Code_InPut40012365List : BaseForm
    {
        private System.Collections.ArrayList list;
        private decimal unitQty;
        private MELVIMEX.UI.Win.Controls.XFTextBox xftxtBoxSelectFile;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnImportBarCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        public System.Data.DataSet dsCode_DefRule;
        public System.Data.DataSet dsBase_GoodsType;
        public System.Data.DataSet dsBase_Unit;
        public System.Data.DataSet dsBase_Goods;
        public System.Data.DataSet dsCode_ApplyBarCode;
        public System.Data.DataSet dsCode_EndowBarCode;
        /// <summary>
        /// A designer table with a single ProBarCodeValue column; it is not added to dsCode, so the
        /// save loop never writes it.
        /// </summary>
        private System.Data.DataTable dtOldBarCode;
        private System.Data.DataColumn dtOldBarCode1;
        /// <summary>
        /// Checked by default in the designer. When it is checked at import time, a Code_DownPrint
        /// row is staged and every storage row gets State 3; when unchecked, State keeps its column
        /// default of 0 and no print row is staged.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxIsPrint;
        public System.Data.DataSet dsCode_DownPrint;
        private System.Data.DataColumn PrintTypeID5;
        private System.Data.DataColumn StartSerilNumber;
        private System.Data.DataColumn EndSeq;
        private System.Data.DataColumn PrintRange;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUnitQty;
        /// <summary>
        /// The unit quantity copied into Quantity on every storage row. Init sets its decimal
        /// places and the Shown handler resets it to 1.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxUnitQty;
        /// <summary>
        /// Holds the twelve save tables. Their order, set in InitializeComponent, is both the index
        /// order ClearDs clears by and the order in which the import saves them.
        /// </summary>
        public System.Data.DataSet dsCode;
        private System.Data.DataTable dtCode_Item;
        private System.Data.DataColumn InItemID0;
        private System.Data.DataColumn ItemID1;
        private System.Data.DataColumn IsSysItem2;
        private System.Data.DataColumn DoBillUser3;
        private System.Data.DataColumn DoBillDate4;
        private System.Data.DataColumn Remark5;
        private System.Data.DataColumn ItemName6;
        private System.Data.DataTable dtCode_ItemDtl;
        private System.Data.DataColumn SysNo7;
        private System.Data.DataColumn InItemID8;
        private System.Data.DataColumn ParamValue9;
        private System.Data.DataColumn Remark10;
        private System.Data.DataTable dtCode_DefRule;
        private System.Data.DataColumn InDefRuleID0;
        private System.Data.DataColumn DefRuleID1;
        private System.Data.DataColumn DoBillUser2;
        private System.Data.DataColumn DoBillDate3;
        private System.Data.DataColumn Remark3;
        private System.Data.DataColumn RatifyState6;
        private System.Data.DataColumn DefRuleName;
        private System.Data.DataTable dtCode_DefRuleDtl;
        private System.Data.DataColumn SysNo6;
        private System.Data.DataColumn InDefRuleID7;
        private System.Data.DataColumn InItemID9;
        private System.Data.DataColumn Sequences9;
        private System.Data.DataColumn ItemPara10;
        private System.Data.DataColumn ItemLenght11;
        private System.Data.DataColumn ItemFomat;
        private System.Data.DataColumn Remark12;
        private System.Data.DataTable dtBase_GoodsType;
        private System.Data.DataColumn InGoodsTypeID0;
        private System.Data.DataColumn GoodsTypeID1;
        private System.Data.DataColumn GoodsTypeName2;
        private System.Data.DataColumn ParentGoodsTypeID3;
        private System.Data.DataColumn DoBillUser5;
        private System.Data.DataColumn DoBillDate6;
        private System.Data.DataColumn Remark4;
        private System.Data.DataTable dtBase_Unit;
        private System.Data.DataColumn InUnitID0;
        private System.Data.DataColumn UnitID1;
        private System.Data.DataColumn UnitName2;
        private System.Data.DataColumn ParentUnitID3;
        private System.Data.DataColumn DoBillUser4;
        private System.Data.DataColumn DoBillDate5;
        private System.Data.DataColumn Remark6;
        private System.Data.DataTable dtBase_Goods;
        private System.Data.DataColumn InGoodsID0;
        private System.Data.DataColumn GoodsID1;
        private System.Data.DataColumn GoodsName2;
        private System.Data.DataColumn ShortName3;
        private System.Data.DataColumn InGoodsTypeID4;
        private System.Data.DataColumn Spec5;
        private System.Data.DataColumn PassDays6;
        private System.Data.DataColumn InUnitID7;
        private System.Data.DataColumn MemoryCode8;
        private System.Data.DataColumn PurchasePrice10;
        private System.Data.DataColumn SalePrice11;
        private System.Data.DataColumn FirstSalePrice14;
        private System.Data.DataColumn SecondSalePrice15;
        private System.Data.DataColumn ThirdSalePrice16;
        private System.Data.DataColumn StockMostCount20;
        private System.Data.DataColumn StockLeastCount21;
        private System.Data.DataColumn DoBillUser22;
        private System.Data.DataColumn DoBillDate23;
        private System.Data.DataColumn Remark24;
        private System.Data.DataColumn InDefRuleID25;
        private System.Data.DataTable dtCode_ApplyBarCode;
        private System.Data.DataColumn InApplyBarCodeID0;
        private System.Data.DataColumn ApplyBarCodeID1;
        private System.Data.DataColumn InGoodsID3;
        private System.Data.DataColumn ApplyBatch4;
        private System.Data.DataColumn Amount5;
        private System.Data.DataColumn ApplyUser8;
        private System.Data.DataColumn ApplyDate9;
        private System.Data.DataColumn RatifyState10;
        private System.Data.DataColumn InRelCodeTypeID11;
        private System.Data.DataColumn Remark15;
        private System.Data.DataColumn DoBillUser16;
        private System.Data.DataColumn DoBillDate17;
        private System.Data.DataColumn IsExecute18;
        private System.Data.DataColumn OutCompCount19;
        private System.Data.DataColumn ActiveCount20;
        private System.Data.DataColumn OffCount21;
        private System.Data.DataColumn PassDay21;
        private System.Data.DataColumn CreateCodeUser;
        private System.Data.DataColumn CreateCodeDate;
        private System.Data.DataColumn PackLevel;
        private System.Data.DataColumn ApplyType1;
        private System.Data.DataColumn UnitQuantity;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn OPType;
        private System.Data.DataTable dtCode_DownPrint;
        private System.Data.DataColumn InDownPrintID0;
        private System.Data.DataColumn InApplyBarCodeID2;
        private System.Data.DataColumn DownPrintUser3;
        private System.Data.DataColumn DownPrintTime4;
        private System.Data.DataColumn DoBillUser6;
        private System.Data.DataColumn DoBillDate7;
        private System.Data.DataColumn Remark8;
        private System.Data.DataColumn DownPrintID12;
        private System.Data.DataColumn FilePath8;
        private System.Data.DataColumn OrderByID;
        private System.Data.DataTable dtCode_OperationInStorage;
        private System.Data.DataColumn BarCodeValueC;
        private System.Data.DataColumn InApplyBarCodeID;
        private System.Data.DataColumn LayerC;
        private System.Data.DataColumn SerialNumberC;
        private System.Data.DataColumn Seq;
        private System.Data.DataColumn InGoodsID12;
        private System.Data.DataColumn Quantity00;
        private System.Data.DataColumn State;
        private System.Data.DataTable dtCode_ApplyBarCodeDtl;
        private System.Data.DataColumn SysNo1;
        private System.Data.DataColumn ParentSysNo;
        private System.Data.DataColumn InDefRuleID;
        private System.Data.DataColumn InItemID;
        private System.Data.DataColumn Sequences;
        private System.Data.DataColumn ItemPara;
        private System.Data.DataColumn ItemLenght;
        private System.Data.DataColumn ItemFomat1;
        private System.Data.DataColumn Remark1;
        private System.Data.DataTable dtCode_ApplyBarCodeLevel;
        private System.Data.DataColumn SysNo2;
        private System.Data.DataColumn InApplyBarCodeID34;
        private System.Data.DataColumn InDefRuleID23;
        private System.Data.DataColumn Packlevel1;
        private System.Data.DataColumn Count;
        private System.Data.DataColumn Rate;
        private System.Data.DataColumn IsCreate;
        private System.Data.DataColumn InUnitID8;

        /// <summary>
        /// A single header row taken from the line just before "GoodesInfoEnd": company, product
        /// code, name, type, unit, batch, requested count, rule code and name, coding date, and
        /// serial bounds.
        /// </summary>
        private DataTable dtProBarItem = new DataTable();
        /// <summary>
        /// One row per coding-rule segment read between the rule markers, holding name, value,
        /// length, position, remark and format as text.
        /// </summary>
        private DataTable dtItemCloumn = new DataTable();
        /// <summary>
        /// One row per decrypted barcode line: a 1-based sequence, the barcode value and, when the
        /// rule has a serial segment, its formatted serial number.
        /// </summary>
        private DataTable dtProBar = new DataTable();
        /// <summary>
        /// Filled by ReadBarCodeFile from the serial segment. endSerial is the value text exactly
        /// as written in the file; startSerial is the first serial, formatted through
        /// FlowCode.ConvertFlowCode.
        /// </summary>
        private string endSerial = "";
        private string startSerial = "";
        private int inUnitID = 0;
        /// <summary>
        /// Only read and never assigned after initialization, so every imported request stores
        /// PassDay 0.
        /// </summary>
        private int passDay = 0;
        private string goodsName = "";

        private System.ComponentModel.IContainer components = null;

        public Code_InPut40012365List()
        {
            // Builds the controls and the dsCode schema; the import relies on the table names,
            // column types and defaults set there.
            InitializeComponent();
        }

        /// <summary>
        /// Sets the unit-quantity box to the system's configured number of decimal places.
        /// </summary>
        public override void Init()
        {
            base.Init();
            xfDecTxtBoxUnitQty.intDecimal = SysParameter.FormatNumber;
        }

        /// <summary>
        /// Empties the save tables so a second import from the same open form does not save the
        /// previous file's rows again.
        /// </summary>
        public void ClearDs()
        {
            // Tables are cleared by index, so this follows the dsCode order from
            // InitializeComponent, with 0 being Code_Item and 11 being Code_ApplyBarCodeLevel.
            // Rows.Clear removes rows outright instead of marking them deleted, so the next save
            // sees only the new file's rows.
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
            dsCode.Tables[11].Rows.Clear();
        }
        #region 选择数据文件
        /// <summary>
        /// 选择数据文件
        /// </summary>
        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            SelectImportFile(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }
        private void SelectImportFile()
        {
            // A new dialog with no file filter is shown on every click, so any file can be picked;
            // its format is only checked when the import reads it.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                string localFile = openFileDialog1.FileName;
                // Reached only when the user confirmed the dialog; Cancel leaves the current path
                // untouched.
                if (localFile == "")
                {
                    MessageBox.Show("请选择你要导入的文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    SelectDataFileFileCompleteDelegate dele = new SelectDataFileFileCompleteDelegate(SetImportFile);
                    // Invoke runs SetImportFile on the form's own thread. Because this handler
                    // already runs there, the call completes before Invoke returns. Without a
                    // window handle, the chosen path is not shown.
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(dele, new Object[] { openFileDialog1.FileName });
                    }
                }
            }
        }
        private void SetImportFile(string filePath)
        {
            // The import handler takes its file path only from this box, so whatever is written
            // here is what ReadBarCodeFile opens.
            xftxtBoxSelectFile.Text = filePath;
        }
        #endregion
        #region 导入条码数据
        /// <summary>
        /// 开始导入
        /// </summary>
        private void xfBtnImportBarCode_Click(object sender, EventArgs e)
        {
            // The finally block re-enables the import button on every exit, including the early
            // returns for bad input, an unreadable file or an already-imported batch.
            try
            {
                // Only an empty path is rejected here. A path to a missing file fails inside
                // ReadBarCodeFile, whose exception is swallowed, and shows up as the read-error
                // message below.
                if (xftxtBoxSelectFile.Text.Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("请先选择你要导入的文件");
                    return;
                }

                // The unit quantity is stored on every barcode row as Quantity, so it must be
                // greater than zero.
                if (QConvert.ToDecimal(xfDecTxtBoxUnitQty.Text) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("【单位数量】不能为空且不能小于等于0！");
                    return;
                }
                DialogResult dialogResult;
                // Nothing is read or staged until the user answers Yes; No leaves the form as it
                // was.
                dialogResult = MELVIMEX.SolveZa.MsgBox.ShowMsgYesNo("确定要导入条码吗？");
                if (dialogResult == DialogResult.Yes)
                {
                    // Disabled for the whole run so that a second click cannot start an
                    // overlapping import.
                    xfBtnImportBarCode.Enabled = false;
                    ClearDs();

                    // Columns must be recreated before reading, because ReadBarCodeFile fills rows
                    // by column position, not by name.
                    CreateTablesColumns();
                    ReadBarCodeFile();

                    Code_DefRuleManager defRuleM = new Code_DefRuleManager();
                    Code_OperationInStorageManager inStorageM = new Code_OperationInStorageManager();
                    Base_GoodsManager goodM = new Base_GoodsManager();

                    // Worked case: a file without "GoodesInfoEnd" leaves EndRow at 0. Because
                    // index1 in ReadBarCodeFile starts counting at 1, it never equals 0, so no
                    // header row is added and the import stops here before any lookup.
                    if (dtProBarItem.Rows.Count==0)
                    {
                        MessageBox.Show("读取文件出错", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // The file's rule code decides the path. A result of 0 means the rule is
                    // unknown, so the rule and its segments are built from the file. Any other
                    // value reuses the stored rule.
                    int inDefRuleID = defRuleM.IsExistinDefRuleID(dtProBarItem.Rows[0]["规则代码"].ToString());

                    if (dtProBarItem.Rows.Count == 0)
                    {
                        MessageBox.Show("读取条码申请记录失败！", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    Code_ItemManager itemC = new Code_ItemManager();
                    // Each GetColumnValueObject call below passes a column to match, the value to
                    // match, the column to return and the table. Every result goes through
                    // QConvert, and a result of 0 is treated as no match.
                    SqlDataAccess dataM = new SqlDataAccess();
                    // The segments the request's detail rows are copied from: those built below
                    // for a new rule, or the stored segments of an existing one.
                    DataTable dtRuleDtl = dtCode_DefRuleDtl;

                    // From here the two paths differ. A new rule stages Code_DefRule, its segment
                    // details and any missing items. A known rule only checks the batch and loads
                    // its stored segments.
                    if (inDefRuleID == 0)
                    {
                        DataRow drNewDefRule = dtCode_DefRule.NewRow();
                        // IDs come from Sys_BillInIDValueManager, one call per staged row, keyed
                        // by table name. Each new row therefore has its key before anything is
                        // saved, and child rows can point at it.
                        inDefRuleID = Sys_BillInIDValueManager.GetBillInIDValue("Code_DefRule");

                        drNewDefRule["InDefRuleID"] = inDefRuleID;
                        drNewDefRule["DefRuleID"] = dtProBarItem.Rows[0]["规则代码"];
                        drNewDefRule["DefRuleName"] = dtProBarItem.Rows[0]["规则名称"];
                        // RatifyState 3 is the same value the request row gets further down.
                        drNewDefRule["RatifyState"] = 3;
                        drNewDefRule["DoBillUser"] = UserInfo.InUserID;
                        // DoBillDate is a DateTime column, so this formatted text is converted
                        // back to DateTime on assignment; text the conversion cannot parse throws
                        // and ends the import through the outer catch.
                        drNewDefRule["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
                        dtCode_DefRule.Rows.Add(drNewDefRule);
                        foreach (DataRow dr in dtItemCloumn.Rows)
                        {
                            int inItemID = 0;
                            //检测是否有码段 
                            if (QConvert.ToString(dr["码段名称"]).Equals("产品编号"))
                            {
                                // The product segment's name is rewritten in dtItemCloumn itself,
                                // so the Code_Item lookup and the name checks later in this loop
                                // all see the same name.
                                dr["码段名称"] = "货品编号";
                            }

                            // Segments are matched by name. A lookup that finds nothing converts
                            // to 0, which means a new Code_Item row plus its first parameter
                            // value.
                            int inItemIDTemp = QConvert.ToInt32(dataM.GetColumnValueObject("ItemName", dr["码段名称"].ToString(), "inItemID", "Code_Item"));
                            if (inItemIDTemp == 0)
                            {
                                // A segment name missing from Code_Item gets a new item, plus a
                                // Code_ItemDtl row that holds the file's value for that segment.
                                DataRow drItemD = dtCode_Item.NewRow();
                                inItemID = Sys_BillInIDValueManager.GetBillInIDValue("Code_Item");

                                drItemD["InItemID"] = inItemID;
                                drItemD["ItemID"] = dr["码段名称"].ToString();
                                drItemD["ItemName"] = dr["码段名称"].ToString();
                                // IsSysItem is a bool column, so 0 is stored as false.
                                drItemD["IsSysItem"] = 0;
                                drItemD["DoBillUser"] = UserInfo.InUserID;
                                drItemD["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

                                dtCode_Item.Rows.Add(drItemD);
                                DataRow drValue = dtCode_ItemDtl.NewRow();
                                drValue["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ItemDtl");
                                // The value row points at the item staged just above. Both are
                                // saved together, with Code_Item written first because of the
                                // dsCode order.
                                drValue["InItemID"] = drItemD["InItemID"];
                                drValue["ParamValue"] = dr["值"].ToString();
                                drValue["Remark"] = dr["备注"].ToString();
                                dtCode_ItemDtl.Rows.Add(drValue);
                            }
                            else
                            {
                                string strItemId = QConvert.ToString(dataM.GetColumnValueObject("ItemName", dr["码段名称"].ToString(), "ItemID", "Code_Item"));
                                inItemID = QConvert.ToInt32(dataM.GetColumnValueObject("ItemName", dr["码段名称"].ToString(), "inItemID", "Code_Item"));
                                // Product code, serial number, verification code and date segments
                                // keep no fixed parameter value, so no Code_ItemDtl row is added
                                // for them.
                                if (dr["码段名称"].ToString().Equals("货品编号") || dr["码段名称"].ToString().Equals("流水码")
                                    || dr["码段名称"].ToString().Equals("验证码") || dr["码段名称"].ToString().Equals("日期"))
                                {
                                }
                                else
                                {
                                    // The existing-value lookup matches on ParamValue alone,
                                    // across all items. A value already stored under any segment
                                    // is therefore not added a second time.
                                    int inSysNoTemp = QConvert.ToInt32(dataM.GetColumnValueObject("ParamValue", dr["值"].ToString(), "SysNo", "Code_ItemDtl"));
                                    if (inSysNoTemp == 0)
                                    {
                                        DataRow drValue = dtCode_ItemDtl.NewRow();
                                        drValue["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ItemDtl");
                                        drValue["InItemID"] = inItemID;
                                        drValue["ParamValue"] = dr["值"].ToString();
                                        drValue["Remark"] = dr["备注"].ToString();
                                        dtCode_ItemDtl.Rows.Add(drValue);
                                    }

                                }
                            }
                            // Copies of the file row's fields. The two name checks below blank
                            // some of them before the rule detail is built.
                            string paraValue = dr["值"].ToString();
                            string itemName = dr["码段名称"].ToString();
                            string lenght1 = dr["长度"].ToString();
                            string fomat1 = dr["格式"].ToString();
                            if (itemName.Equals("货品编号"))
                            {
                                // DBNull.Value.ToString() gives an empty string.
                                lenght1 = System.DBNull.Value.ToString();
                            }
                            if (itemName.Equals("流水码"))
                            {
                                // The serial segment's value varies per barcode, so its rule
                                // parameter is blanked.
                                paraValue = System.DBNull.Value.ToString();
                            }
                            // One rule detail row is staged per file segment, whether its item is
                            // new or already stored, so the new rule has exactly as many segments
                            // as the file lists.
                            DataRow drCode_DefRuleDtl = dtCode_DefRuleDtl.NewRow();
                            drCode_DefRuleDtl["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_DefRuleDtl");
                            // Taken from the new rule row, so every detail belongs to the rule
                            // staged above.
                            drCode_DefRuleDtl["InDefRuleID"] = drNewDefRule["InDefRuleID"];
                            drCode_DefRuleDtl["InItemID"] = inItemID;
                            // The position comes from the file's "位置" column. QConvert turns a
                            // blank or non-numeric value into a number instead of throwing.
                            drCode_DefRuleDtl["Sequences"] = QConvert.ToInt32(dr["位置"].ToString());
                            drCode_DefRuleDtl["ItemPara"] = paraValue;
                            drCode_DefRuleDtl["ItemFomat"] = fomat1;
                            drCode_DefRuleDtl["ItemLenght"] = dr["长度"];
                            drCode_DefRuleDtl["Remark"] = dr["备注"].ToString();
                            dtCode_DefRuleDtl.Rows.Add(drCode_DefRuleDtl);

                        }
                    }
                    else
                    {
                        // A batch is treated as already imported only when the rule already
                        // exists. In that case a matching ApplyBatch stops the import before
                        // anything is written.
                        int inApplyBarCoeID = QConvert.ToInt32(dataM.GetColumnValueObject("ApplyBatch", dtProBarItem.Rows[0]["批次"].ToString(), "InApplyBarCodeID", "Code_ApplyBarCode"));

                        if (inApplyBarCoeID != 0)
                        {
                            MsgBox.ShowMsgOKInformation("此文件已经导入数据库，不能再次导入！");
                            return;
                        }
                        // GetItemColumns must return rows with InItemID, ItemPara, ItemLenght,
                        // ItemFomat and Remark, because the detail loop below reads those names.
                        // On this path no rule, segment or item rows are staged.
                        dtRuleDtl = defRuleM.GetItemColumns(inDefRuleID);
                    }

                    // Product lookup by code happens here, but a new product row is added only
                    // after its type and unit IDs are known, so the product can point at them.
                    int inGoodsID = QConvert.ToInt32(dataM.GetColumnValueObject("GoodsID", dtProBarItem.Rows[0]["产品代码"].ToString(), "inGoodsID", "Base_Goods"));
               
                    

                    #region 检测导入的产品类别和产品是否存在
                    //检测导入的产品类别和产品是否存在
                    string goodsTypeName = QConvert.ToString(dtProBarItem.Rows[0]["产品类别"]);
                    // Goods type and unit are matched by name. A missing one is created with its
                    // name as both ID and name.
                    int goodsTypeInID = QConvert.ToInt32(dataM.GetColumnValueObject("GoodsTypeName", goodsTypeName, "InGoodsTypeID", "Base_GoodsType"));
                    // The new ID replaces the 0 from the lookup, so the product row below links to
                    // the staged type. ParentGoodsTypeID and Remark keep their column defaults of
                    // 0 and an empty string.
                    if (goodsTypeInID == 0)//不存在此类别
                    {
                        //新增
                        DataRow drGoodsType = dtBase_GoodsType.NewRow();
                        goodsTypeInID = Sys_BillInIDValueManager.GetBillInIDValue("Base_GoodsType");

                        drGoodsType["InGoodsTypeID"] = goodsTypeInID;
                        drGoodsType["GoodsTypeID"] = goodsTypeName;
                        drGoodsType["GoodsTypeName"] = goodsTypeName;
                        drGoodsType["DoBillUser"] = UserInfo.InUserID;
                        drGoodsType["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

                        dtBase_GoodsType.Rows.Add(drGoodsType);
                    }
                    //检测导入的产品单位是否存在
                    string unitName = QConvert.ToString(dtProBarItem.Rows[0]["产品单位"]);
                    int unitIDTemp = QConvert.ToInt32(dataM.GetColumnValueObject("unitName", unitName, "inUnitID", "Base_Unit"));
                    // As with the type, the ID from the lookup or the new row is the one both the
                    // product row and the level row use.
                    if (unitIDTemp == 0)//不存在此单位
                    {
                        //新增
                        DataRow drUnit = dtBase_Unit.NewRow();
                        unitIDTemp = Sys_BillInIDValueManager.GetBillInIDValue("Base_Unit");

                        drUnit["InUnitID"] = unitIDTemp;
                        drUnit["UnitID"] = unitName;
                        drUnit["UnitName"] = unitName;
                        drUnit["DoBillUser"] = UserInfo.InUserID;
                        drUnit["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

                        dtBase_Unit.Rows.Add(drUnit);
                    }
                    //检测导入的产品是否存在
                    if (inGoodsID == 0)//不存在此产品
                    {
                        //新增
                        DataRow drGoods = dtBase_Goods.NewRow();
                        inGoodsID = Sys_BillInIDValueManager.GetBillInIDValue("Base_Goods");

                        drGoods["InGoodsID"] = inGoodsID;
                        drGoods["GoodsID"] = dtProBarItem.Rows[0]["产品代码"].ToString();
                        drGoods["GoodsName"] = dtProBarItem.Rows[0]["产品名称"].ToString();

                        // Links to the unit and type resolved above, whether they were found or
                        // staged in this import.
                        drGoods["InUnitID"] = unitIDTemp;
                        drGoods["inGoodsTypeID"] = goodsTypeInID;
                        // A new product is linked to the rule resolved or created above.
                        drGoods["InDefRuleID"] = inDefRuleID;
                        drGoods["DoBillUser"] = UserInfo.InUserID;
                        drGoods["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

                        dtBase_Goods.Rows.Add(drGoods);
                    }
                    #endregion
                    // Convert.ToDateTime throws on a date text it cannot parse; the outer catch
                    // then shows the message, and nothing has been saved through dataAccess yet.
                    DateTime createDate = Convert.ToDateTime(dtProBarItem.Rows[0]["赋码日期"]);
                    int inApplyBarCodeCount = QConvert.ToInt32(dtProBarItem.Rows[0]["申请数量"].ToString());
                    string applyBatch = dtProBarItem.Rows[0]["批次"].ToString();

                    //生成插入数据源
                    #region 插入数据源

                    //Code_ApplyBarCode
                    DataRow drCode_ApplyBarCode = dtCode_ApplyBarCode.NewRow();
                    // The internal ID is allocated first because the readable bill number is
                    // derived from it.
                    int InApplyBarCodeID = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCode");
                    // Company and department are taken from the signed-in user's UserInfo, not
                    // from the company code in the file header.
                    drCode_ApplyBarCode["InComID"] = UserInfo.InCompanyID;
                    drCode_ApplyBarCode["InDeptID"] = UserInfo.InDeptID;
                    drCode_ApplyBarCode["InApplyBarCodeID"] = InApplyBarCodeID;
                    drCode_ApplyBarCode["ApplyBarCodeID"] = Sys_BillIDRuleManager.GetBillIDValue(
                        "Code_ApplyBarCode", drCode_ApplyBarCode["InApplyBarCodeID"]);
                    // Fixed values for an imported request: approved state 3, already executed,
                    // apply type 2, and OPType 1, which marks the request as imported rather than
                    // generated.
                    drCode_ApplyBarCode["InRelCodeTypeID"] = 1;
                    drCode_ApplyBarCode["InGoodsID"] = inGoodsID;
                    // Batch and amount are stored as read from the file. Amount is an int column,
                    // so the requested-count text is converted when assigned.
                    drCode_ApplyBarCode["ApplyBatch"] = dtProBarItem.Rows[0]["批次"];
                    drCode_ApplyBarCode["Amount"] = dtProBarItem.Rows[0]["申请数量"];
                    drCode_ApplyBarCode["PassDay"] = passDay;
                    drCode_ApplyBarCode["ApplyUser"] = UserInfo.InUserID;
                    drCode_ApplyBarCode["ApplyDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

                    drCode_ApplyBarCode["DoBillUser"] = UserInfo.InUserID;
                    drCode_ApplyBarCode["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

                    // CreateCodeUser and CreateCodeDate record the importing user and the current
                    // time, not the 赋码日期 value read from the file.
                    drCode_ApplyBarCode["CreateCodeUser"] = UserInfo.InUserID;
                    drCode_ApplyBarCode["CreateCodeDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

                    drCode_ApplyBarCode["RatifyState"] = 3;

                    // IsExecute is a bool column, so 1 is stored as true.
                    drCode_ApplyBarCode["IsExecute"] = 1 ;
                    drCode_ApplyBarCode["ApplyType"] = 2;//中国防伪追溯码
                    //区分是生成条码还是导入条码
                    drCode_ApplyBarCode["OPType"] = 1;
                    
                    dtCode_ApplyBarCode.Rows.Add(drCode_ApplyBarCode);

                    //Code_ApplyBarCodeLevel
                    DataRow drCode_ApplyBarCodeLevel = dtCode_ApplyBarCodeLevel.NewRow();
                    // This SysNo column has no DataType and so holds text. The detail rows copy it
                    // into ParentSysNo to hang under this level.
                    drCode_ApplyBarCodeLevel["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeLevel");
                    drCode_ApplyBarCodeLevel["InApplyBarCodeID"] = InApplyBarCodeID;
                    drCode_ApplyBarCodeLevel["InDefRuleID"] = inDefRuleID;
                    drCode_ApplyBarCodeLevel["InUnitID"] = unitIDTemp;
                    drCode_ApplyBarCodeLevel["Packlevel"] = 1;
                    drCode_ApplyBarCodeLevel["Count"] = dtProBarItem.Rows[0]["申请数量"];
                    drCode_ApplyBarCodeLevel["Rate"] = 1;
                    drCode_ApplyBarCodeLevel["IsCreate"] = 1;
                    dtCode_ApplyBarCodeLevel.Rows.Add(drCode_ApplyBarCodeLevel);

                    //Code_ApplyBarCodeDtl 明细表
                    int seq = 1;
                    // Detail rows are copied from the rule's segments, new or stored, so a request
                    // on an existing rule gets its details too. Sequences are renumbered 1, 2, 3…
                    // in table order.
                    foreach (DataRow drDataRow in dtRuleDtl.Rows)
                    {
                        // Positions already held in dtRuleDtl are not used here. For example,
                        // segments stored with Sequences 3, 1, 2 in that table order still get 1,
                        // 2, 3 on the request details.
                        DataRow drCode_ApplyBarCodeDtl = dtCode_ApplyBarCodeDtl.NewRow();
                        drCode_ApplyBarCodeDtl["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeDtl");
                        drCode_ApplyBarCodeDtl["ParentSysNo"] = drCode_ApplyBarCodeLevel["SysNo"];
                        drCode_ApplyBarCodeDtl["InDefRuleID"] = inDefRuleID;
                        drCode_ApplyBarCodeDtl["InItemID"] = drDataRow["InItemID"];
                        drCode_ApplyBarCodeDtl["Sequences"] = seq;
                        drCode_ApplyBarCodeDtl["ItemPara"] = drDataRow["ItemPara"];
                        drCode_ApplyBarCodeDtl["ItemLenght"] = drDataRow["ItemLenght"];
                        drCode_ApplyBarCodeDtl["ItemFomat"] = drDataRow["ItemFomat"];
                        drCode_ApplyBarCodeDtl["Remark"] = drDataRow["Remark"];
                        dtCode_ApplyBarCodeDtl.Rows.Add(drCode_ApplyBarCodeDtl);

                        seq++;
                    }

                    //Code_DownPrint
                    if (xfCheBoxIsPrint.Checked)
                    {
                        DataRow drCode_DownPrint = dtCode_DownPrint.NewRow();
                        drCode_DownPrint["InDownPrintID"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_DownPrint");
                        drCode_DownPrint["InApplyBarCodeID"] = InApplyBarCodeID;
                        drCode_DownPrint["DownPrintID"] = Sys_BillIDRuleManager.GetBillIDValue("Code_DownPrint", drCode_DownPrint["InDownPrintID"]);
                        drCode_DownPrint["DownPrintUser"] = UserInfo.InUserID;
                        // DownPrintTime receives the DateTime value itself, while the DoBillDate
                        // fields receive formatted text.
                        drCode_DownPrint["DownPrintTime"] = System.DateTime.Now;
                        drCode_DownPrint["OrderByID"] = "降序";
                        drCode_DownPrint["DoBillUser"] = UserInfo.InUserID;
                        drCode_DownPrint["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat); ;
                        dtCode_DownPrint.Rows.Add(drCode_DownPrint);
                    }
                    //Code_OperationInStorage
                    foreach (DataRow dr in dtProBar.Rows)
                    {
                        DataRow drStorage = dtCode_OperationInStorage.NewRow();
                        // Seq is the barcode's 1-based position among the barcode lines; for
                        // example, the third barcode line gets 3.
                        drStorage["Seq"] = dr[0];
                        drStorage["InApplyBarCodeID"] = InApplyBarCodeID;
                        drStorage["BarCodeValue"] = dr[1];
                        drStorage["SerialNumber"] = dr[2];
                        drStorage["InGoodsID"] = inGoodsID;
                        // The box is parsed again for each row. Its value was checked to be
                        // greater than zero at the start of the handler.
                        drStorage["Quantity"] = QConvert.ToDecimal(xfDecTxtBoxUnitQty.Text);
                        if (xfCheBoxIsPrint.Checked)
                        {
                            drStorage["State"] = 3;
                        }
                        dtCode_OperationInStorage.Rows.Add(drStorage);
                    }
                    #endregion

                    this.Cursor = Cursors.WaitCursor;
                    // The transaction spans all twelve tables on one data-access object. None of
                    // the rows staged above reach the database before this point.
                    IDataAccess dataAccess = DALFactory.CreateDataAccess();
                    try
                    {
                        dataAccess.BeginTransaction();
                        // Tables are saved in dsCode order: items before item values, rule before
                        // rule detail, type and unit before goods, and the request before print,
                        // storage and level rows. Reordering dsCode changes this insert order.
                        for (int i = 0; i < dsCode.Tables.Count; i++)
                        {
                            dataAccess.Save(dsCode.Tables[i]);
                        }
                        // The commit happens only after every table has saved. Any failure rolls
                        // back all rows, including newly created master data.
                        dataAccess.Commit();
                        // The count shown is the number of barcode lines decrypted, which need not
                        // equal the requested amount in the header.
                        MessageBox.Show("导入产品--" + dtProBarItem.Rows[0]["产品名称"].ToString() + "-- "
                            + dtProBar.Rows.Count + "个条码成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("导入失败" + ex.Message);
                        dataAccess.Rollback();
                    }
                    // Reached after either commit or rollback. The inner catch does not rethrow,
                    // so the outer catch only sees errors raised outside this block or by
                    // Rollback.
                    this.Cursor = Cursors.Default;
                    //清空文件文件
                    this.xftxtBoxSelectFile.Text = "";
                    this.xfBtnImportBarCode.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // For errors raised before the transaction begins, such as a bad date or number in
                // the file, nothing has been saved through dataAccess yet.
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Default;
            }
            finally
            {
                this.xfBtnImportBarCode.Enabled = true;
            }

        }

        /// <summary>
        /// 读取每一行，并赋给相应的table
        /// </summary>
        private void ReadBarCodeFile()
        {
            // An exception in either pass is swallowed by the empty catch at the end, so reading
            // simply stops. Rows added so far stay, and the caller notices only through an empty
            // header table.
            try
            {
                string strLine = "";
                string strLine1 = "";
                int iIndex = 0;
                int Roleindex = 0;
                int RoleindexEnd = 0;
                int EndRow = 0;
                int p = 0;
                int q = 0;
                string str = xftxtBoxSelectFile.Text;
                #region 读取上面的内容
                //首先对整个文档进行分析
                using (StreamReader sr = new StreamReader(str, Encoding.GetEncoding("gb2312"), false))
                {
                    // The first pass only records marker positions and stops at "GoodesInfoEnd",
                    // so rule markers placed after that line are not found.
                    while ((strLine = sr.ReadLine()) != null)
                    {
                        // Contains matches the marker anywhere in a line, and a later matching
                        // line overwrites the index taken from an earlier one.
                        if (strLine.Contains("#CodeRoleStart"))
                        {
                            // iIndex is 0-based, while index1 in the second pass is 1-based.
                            // Example: "#CodeRoleStart" on 0-based line 3 gives Roleindex 5, so
                            // rule rows start at 1-based line 6 (0-based 5). The line right after
                            // the marker is skipped.
                            Roleindex = iIndex + 2;//起始行
                        }
                        if (strLine.Contains("#CodeRoleEnd"))
                        {
                            // Example: "#CodeRoleEnd" on 0-based line 10 gives 9, so the last rule
                            // row read is 1-based line 10, which is 0-based 9, the line just
                            // before the marker.
                            RoleindexEnd = iIndex - 1;//结束行
                        }
                        if (strLine.Contains("GoodesInfoEnd"))
                        {
                            // EndRow holds the 0-based marker index. Compared with the 1-based
                            // index1, it selects the line just before "GoodesInfoEnd" as the
                            // product header.
                            EndRow = iIndex;
                            break;
                        }
                        iIndex++;
                    }
                }
                //取前面的数据
                using (StreamReader sr = new StreamReader(str, Encoding.GetEncoding("gb2312"), false))
                {
                    // index1 counts lines from 1, so the first-pass indices are shifted by one
                    // when compared. currentCount stays 0 unless a serial segment is read.
                    int index1 = 0;//行数
                    int currentCount = 0;
                    while ((strLine1 = sr.ReadLine()) != null)
                    {
                        index1++;
                        // Roleindex stays 0 when the start marker is missing, and then no rule
                        // rows are read.
                        if (Roleindex != 0)
                        {
                            // Example: with Roleindex 5 and RoleindexEnd 9, index1 values 6
                            // through 10 are accepted. These are the lines after the one skipped
                            // below "#CodeRoleStart", up to the line before "#CodeRoleEnd".
                            if (index1 >= Roleindex + 1 && index1 <= RoleindexEnd + 1)
                            {
                                DataRow drItemCloumn = dtItemCloumn.NewRow();
                                // Each rule line needs at least six comma-separated fields. A
                                // shorter line throws, which ends reading through the empty catch.
                                string[] strValue = strLine1.Split(',');
                                drItemCloumn[0] = strValue[0];
                                if (strValue[0].Equals("流水码"))
                                {
                                    // The serial segment's value column holds the last serial
                                    // number in the file, and its length column is used as the
                                    // serial width.
                                    p = QConvert.ToInt32(strValue[1]);
                                    endSerial = strValue[1];//替换流水码值
                                    currentCount = QConvert.ToInt32(strValue[2]);
                                }
                                drItemCloumn[1] = strValue[1];
                                drItemCloumn[2] = strValue[2];
                                drItemCloumn[3] = strValue[3];
                                drItemCloumn[4] = strValue[4];
                                drItemCloumn[5] = strValue[5];
                                dtItemCloumn.Rows.Add(drItemCloumn);
                            }
                        }
                        // The header line needs at least twelve comma-separated fields, indexes 0
                        // to 11, matching the columns CreateTablesColumns adds. Fewer fields throw
                        // and end reading with no header row.
                        if (index1 == EndRow)
                        {
                            string[] strValue = strLine1.Split(',');
                            DataRow drProBarItem = dtProBarItem.NewRow();
                            drProBarItem[0] = strValue[0];
                            drProBarItem[1] = strValue[1];
                            drProBarItem[2] = strValue[2];
                            drProBarItem[2] = strValue[2];
                            drProBarItem[3] = strValue[3];
                            drProBarItem[4] = strValue[4];
                            drProBarItem[5] = strValue[5];
                            drProBarItem[6] = strValue[6];
                            if (p != 0)
                            {
                                // The first serial is the last serial minus the requested count,
                                // plus 1. Example: last 1000 and count 100 give q = 900, so the
                                // serials run 901 to 1000. Each barcode line then adds 1 to q.
                                q = p - QConvert.ToInt32(strValue[6]);
                                startSerial = FlowCode.ConvertFlowCode(QConvert.ToString(q + 1), currentCount);
                            }
                            drProBarItem[7] = strValue[7];
                            drProBarItem[8] = strValue[8];
                            drProBarItem[9] = strValue[9];
                            drProBarItem[10] = strValue[10];
                            drProBarItem[11] = strValue[11];
                            dtProBarItem.Rows.Add(drProBarItem);
                        }

                        // With RoleindexEnd 9, barcode lines begin at 1-based line 17 (0-based
                        // 16), which is six lines after the "#CodeRoleEnd" marker. Every line from
                        // there to the end of the file is decrypted as one barcode.
                        if (index1 > (RoleindexEnd + 7))//在完全解析之前，对整个的加密条码进行解密，
                        {
                            // If "#CodeRoleEnd" is missing, RoleindexEnd stays 0, and every line
                            // from the eighth onward is decrypted as a barcode.
                            DataRow drProBar = dtProBar.NewRow();
                            //流水号，设置为标序号
                            drProBar[0] = dtProBar.Rows.Count + 1;

                            drProBar[1] = EncryptDecrypt.Decrypt(strLine1);
                            // When the file has no serial segment, p stays 0 and SerialNumber
                            // keeps its column default.
                            if (p != 0)
                            {
                                // q continues from the value set when the header line was read.
                                // For example, after q = 900 the first three barcodes get serials
                                // 901, 902 and 903, each formatted with width currentCount.
                                q++;
                                drProBar[2] = FlowCode.ConvertFlowCode(QConvert.ToString(q), currentCount);
                            }
                            dtProBar.Rows.Add(drProBar);
                        }
                    }
                }
                #endregion
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Creates new working tables for each import. Column order is the field order of the file
        /// lines, because rows are filled by index.
        /// </summary>
        private void CreateTablesColumns()
        {
            // Columns are added without a type, so every parsed field is held as text and
            // converted only when copied into the typed dsCode columns.
            dtProBarItem = new DataTable();
            dtProBarItem.Columns.Add("公司代码");
            dtProBarItem.Columns.Add("产品代码");
            dtProBarItem.Columns.Add("产品名称");
            dtProBarItem.Columns.Add("产品类别");
            dtProBarItem.Columns.Add("产品单位");
            dtProBarItem.Columns.Add("批次");
            dtProBarItem.Columns.Add("申请数量");
            dtProBarItem.Columns.Add("规则代码");
            dtProBarItem.Columns.Add("规则名称");
            dtProBarItem.Columns.Add("赋码日期");
            dtProBarItem.Columns.Add("起始流水码");
            dtProBarItem.Columns.Add("结束流水码");


            // Six segment columns, matching fields 0 to 5 of each rule line.
            dtItemCloumn = new DataTable();
            dtItemCloumn.Columns.Add("码段名称");
            dtItemCloumn.Columns.Add("值");
            dtItemCloumn.Columns.Add("长度");
            dtItemCloumn.Columns.Add("位置");
            dtItemCloumn.Columns.Add("备注");
            dtItemCloumn.Columns.Add("格式");

            // Three barcode columns, matching the indexes 0 to 2 read by the storage loop in the
            // import handler.
            dtProBar = new DataTable();
            dtProBar.Columns.Add("Seq");
            dtProBar.Columns.Add("BarCodeValue");
            dtProBar.Columns.Add("SerialNumber");
        }
        #endregion
        #region 按钮
        /// <summary>
        /// Closes the form; nothing is staged or saved here.
        /// </summary>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void Code_InPut40012365List_Shown(object sender, EventArgs e)
        {
            // Starts every session with one unit per barcode.
            xfDecTxtBoxUnitQty.Text = "1";
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; base.Dispose then handles
            // the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Creates the controls and the twelve dsCode tables in save order. It sets table names
        /// such as Code_Item, column types, and defaults such as Layer 1 and State 0 that fill
        /// fields the import leaves unset. It also wires the three buttons and the Shown event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblUnitQty = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDecTxtBoxUnitQty = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfCheBoxIsPrint = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xftxtBoxSelectFile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnImportBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.StartSerilNumber = new System.Data.DataColumn();
            this.EndSeq = new System.Data.DataColumn();
            this.dtOldBarCode = new System.Data.DataTable();
            this.dtOldBarCode1 = new System.Data.DataColumn();
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.dsCode = new System.Data.DataSet();
            this.dtCode_Item = new System.Data.DataTable();
            this.InItemID0 = new System.Data.DataColumn();
            this.ItemID1 = new System.Data.DataColumn();
            this.IsSysItem2 = new System.Data.DataColumn();
            this.DoBillUser3 = new System.Data.DataColumn();
            this.DoBillDate4 = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.ItemName6 = new System.Data.DataColumn();
            this.dtCode_ItemDtl = new System.Data.DataTable();
            this.SysNo7 = new System.Data.DataColumn();
            this.InItemID8 = new System.Data.DataColumn();
            this.ParamValue9 = new System.Data.DataColumn();
            this.Remark10 = new System.Data.DataColumn();
            this.dtCode_DefRule = new System.Data.DataTable();
            this.InDefRuleID0 = new System.Data.DataColumn();
            this.DefRuleID1 = new System.Data.DataColumn();
            this.DoBillUser2 = new System.Data.DataColumn();
            this.DoBillDate3 = new System.Data.DataColumn();
            this.Remark3 = new System.Data.DataColumn();
            this.RatifyState6 = new System.Data.DataColumn();
            this.DefRuleName = new System.Data.DataColumn();
            this.dtCode_DefRuleDtl = new System.Data.DataTable();
            this.SysNo6 = new System.Data.DataColumn();
            this.InDefRuleID7 = new System.Data.DataColumn();
            this.InItemID9 = new System.Data.DataColumn();
            this.Sequences9 = new System.Data.DataColumn();
            this.ItemPara10 = new System.Data.DataColumn();
            this.ItemLenght11 = new System.Data.DataColumn();
            this.ItemFomat = new System.Data.DataColumn();
            this.Remark12 = new System.Data.DataColumn();
            this.dtBase_GoodsType = new System.Data.DataTable();
            this.InGoodsTypeID0 = new System.Data.DataColumn();
            this.GoodsTypeID1 = new System.Data.DataColumn();
            this.GoodsTypeName2 = new System.Data.DataColumn();
            this.ParentGoodsTypeID3 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.dtBase_Unit = new System.Data.DataTable();
            this.InUnitID0 = new System.Data.DataColumn();
            this.UnitID1 = new System.Data.DataColumn();
            this.UnitName2 = new System.Data.DataColumn();
            this.ParentUnitID3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.dtBase_Goods = new System.Data.DataTable();
            this.InGoodsID0 = new System.Data.DataColumn();
            this.GoodsID1 = new System.Data.DataColumn();
            this.GoodsName2 = new System.Data.DataColumn();
            this.ShortName3 = new System.Data.DataColumn();
            this.InGoodsTypeID4 = new System.Data.DataColumn();
            this.Spec5 = new System.Data.DataColumn();
            this.PassDays6 = new System.Data.DataColumn();
            this.InUnitID7 = new System.Data.DataColumn();
            this.MemoryCode8 = new System.Data.DataColumn();
            this.PurchasePrice10 = new System.Data.DataColumn();
            this.SalePrice11 = new System.Data.DataColumn();
            this.FirstSalePrice14 = new System.Data.DataColumn();
            this.SecondSalePrice15 = new System.Data.DataColumn();
            this.ThirdSalePrice16 = new System.Data.DataColumn();
            this.StockMostCount20 = new System.Data.DataColumn();
            this.StockLeastCount21 = new System.Data.DataColumn();
            this.DoBillUser22 = new System.Data.DataColumn();
            this.DoBillDate23 = new System.Data.DataColumn();
            this.Remark24 = new System.Data.DataColumn();
            this.InDefRuleID25 = new System.Data.DataColumn();
            this.dtCode_ApplyBarCode = new System.Data.DataTable();
            this.InApplyBarCodeID0 = new System.Data.DataColumn();
            this.ApplyBarCodeID1 = new System.Data.DataColumn();
            this.InGoodsID3 = new System.Data.DataColumn();
            this.ApplyBatch4 = new System.Data.DataColumn();
            this.Amount5 = new System.Data.DataColumn();
            this.ApplyUser8 = new System.Data.DataColumn();
            this.ApplyDate9 = new System.Data.DataColumn();
            this.RatifyState10 = new System.Data.DataColumn();
            this.InRelCodeTypeID11 = new System.Data.DataColumn();
            this.Remark15 = new System.Data.DataColumn();
            this.DoBillUser16 = new System.Data.DataColumn();
            this.DoBillDate17 = new System.Data.DataColumn();
            this.IsExecute18 = new System.Data.DataColumn();
            this.OutCompCount19 = new System.Data.DataColumn();
            this.ActiveCount20 = new System.Data.DataColumn();
            this.OffCount21 = new System.Data.DataColumn();
            this.PassDay21 = new System.Data.DataColumn();
            this.CreateCodeUser = new System.Data.DataColumn();
            this.CreateCodeDate = new System.Data.DataColumn();
            this.PackLevel = new System.Data.DataColumn();
            this.ApplyType1 = new System.Data.DataColumn();
            this.UnitQuantity = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.OPType = new System.Data.DataColumn();
            this.dtCode_DownPrint = new System.Data.DataTable();
            this.InDownPrintID0 = new System.Data.DataColumn();
            this.InApplyBarCodeID2 = new System.Data.DataColumn();
            this.DownPrintUser3 = new System.Data.DataColumn();
            this.DownPrintTime4 = new System.Data.DataColumn();
            this.DoBillUser6 = new System.Data.DataColumn();
            this.DoBillDate7 = new System.Data.DataColumn();
            this.Remark8 = new System.Data.DataColumn();
            this.DownPrintID12 = new System.Data.DataColumn();
            this.FilePath8 = new System.Data.DataColumn();
            this.OrderByID = new System.Data.DataColumn();
            this.dtCode_OperationInStorage = new System.Data.DataTable();
            this.BarCodeValueC = new System.Data.DataColumn();
            this.InApplyBarCodeID = new System.Data.DataColumn();
            this.LayerC = new System.Data.DataColumn();
            this.SerialNumberC = new System.Data.DataColumn();
            this.Seq = new System.Data.DataColumn();
            this.InGoodsID12 = new System.Data.DataColumn();
            this.Quantity00 = new System.Data.DataColumn();
            this.State = new System.Data.DataColumn();
            this.dtCode_ApplyBarCodeDtl = new System.Data.DataTable();
            this.SysNo1 = new System.Data.DataColumn();
            this.ParentSysNo = new System.Data.DataColumn();
            this.InDefRuleID = new System.Data.DataColumn();
            this.InItemID = new System.Data.DataColumn();
            this.Sequences = new System.Data.DataColumn();
            this.ItemPara = new System.Data.DataColumn();
            this.ItemLenght = new System.Data.DataColumn();
            this.ItemFomat1 = new System.Data.DataColumn();
            this.Remark1 = new System.Data.DataColumn();
            this.dtCode_ApplyBarCodeLevel = new System.Data.DataTable();
            this.SysNo2 = new System.Data.DataColumn();
            this.InApplyBarCodeID34 = new System.Data.DataColumn();
            this.InDefRuleID23 = new System.Data.DataColumn();
            this.Packlevel1 = new System.Data.DataColumn();
            this.Count = new System.Data.DataColumn();
            this.Rate = new System.Data.DataColumn();
            this.IsCreate = new System.Data.DataColumn();
            this.InUnitID8 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtOldBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ItemDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DefRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DefRuleDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DownPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_OperationInStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeLevel)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLblUnitQty
            // 
            this.xfLblUnitQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUnitQty.BackColor = System.Drawing.Color.Transparent;
            this.xfLblUnitQty.ForeColor = System.Drawing.Color.Black;
            this.xfLblUnitQty.Location = new System.Drawing.Point(54, 164);
            this.xfLblUnitQty.Name = "xfLblUnitQty";
            this.xfLblUnitQty.Size = new System.Drawing.Size(109, 21);
            this.xfLblUnitQty.TabIndex = 95;
            this.xfLblUnitQty.Text = "单个条码的单位数量";
            this.xfLblUnitQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDecTxtBoxUnitQty
            // 
            this.xfDecTxtBoxUnitQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDecTxtBoxUnitQty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxUnitQty.IsInput = true;
            this.xfDecTxtBoxUnitQty.Location = new System.Drawing.Point(171, 164);
            this.xfDecTxtBoxUnitQty.Name = "xfDecTxtBoxUnitQty";
            this.xfDecTxtBoxUnitQty.Size = new System.Drawing.Size(64, 21);
            this.xfDecTxtBoxUnitQty.TabIndex = 94;
            this.xfDecTxtBoxUnitQty.Text = "1.00";
            // 
            // xfCheBoxIsPrint
            // 
            this.xfCheBoxIsPrint.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheBoxIsPrint.AutoSize = true;
            this.xfCheBoxIsPrint.Checked = true;
            this.xfCheBoxIsPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfCheBoxIsPrint.ForeColor = System.Drawing.Color.Red;
            this.xfCheBoxIsPrint.Location = new System.Drawing.Point(171, 200);
            this.xfCheBoxIsPrint.Name = "xfCheBoxIsPrint";
            this.xfCheBoxIsPrint.Size = new System.Drawing.Size(144, 16);
            this.xfCheBoxIsPrint.TabIndex = 8;
            this.xfCheBoxIsPrint.Text = "导入的条码已经被打印";
            this.xfCheBoxIsPrint.UseVisualStyleBackColor = true;
            // 
            // xftxtBoxSelectFile
            // 
            this.xftxtBoxSelectFile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xftxtBoxSelectFile.LineColor = System.Drawing.Color.Black;
            this.xftxtBoxSelectFile.Location = new System.Drawing.Point(171, 132);
            this.xftxtBoxSelectFile.MaxLength = 60;
            this.xftxtBoxSelectFile.Name = "xftxtBoxSelectFile";
            this.xftxtBoxSelectFile.Size = new System.Drawing.Size(445, 21);
            this.xftxtBoxSelectFile.TabIndex = 7;
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnSelect.Location = new System.Drawing.Point(622, 132);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(69, 23);
            this.xfBtnSelect.TabIndex = 5;
            this.xfBtnSelect.Text = "选择...";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfBtnImportBarCode
            // 
            this.xfBtnImportBarCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnImportBarCode.ForeColor = System.Drawing.Color.Black;
            this.xfBtnImportBarCode.Location = new System.Drawing.Point(464, 193);
            this.xfBtnImportBarCode.Name = "xfBtnImportBarCode";
            this.xfBtnImportBarCode.Size = new System.Drawing.Size(75, 23);
            this.xfBtnImportBarCode.TabIndex = 4;
            this.xfBtnImportBarCode.Text = "导入";
            this.xfBtnImportBarCode.UseVisualStyleBackColor = true;
            this.xfBtnImportBarCode.Click += new System.EventHandler(this.xfBtnImportBarCode_Click);
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(112, 137);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 3;
            this.xfLable1.Text = "文件路径";
            // 
            // dtOldBarCode
            // 
            this.dtOldBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.dtOldBarCode1});
            this.dtOldBarCode.TableName = "dtOldBarCode";
            // 
            // dtOldBarCode1
            // 
            this.dtOldBarCode1.ColumnName = "ProBarCodeValue";
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnClose.Location = new System.Drawing.Point(335, 313);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 2;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // dsCode
            // 
            this.dsCode.DataSetName = "dsCode";
            this.dsCode.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCode_Item,
            this.dtCode_ItemDtl,
            this.dtCode_DefRule,
            this.dtCode_DefRuleDtl,
            this.dtBase_GoodsType,
            this.dtBase_Unit,
            this.dtBase_Goods,
            this.dtCode_ApplyBarCode,
            this.dtCode_DownPrint,
            this.dtCode_OperationInStorage,
            this.dtCode_ApplyBarCodeDtl,
            this.dtCode_ApplyBarCodeLevel});
            // 
            // dtCode_Item
            // 
            this.dtCode_Item.Columns.AddRange(new System.Data.DataColumn[] {
            this.InItemID0,
            this.ItemID1,
            this.IsSysItem2,
            this.DoBillUser3,
            this.DoBillDate4,
            this.Remark5,
            this.ItemName6});
            this.dtCode_Item.TableName = "Code_Item";
            this.InItemID0.ColumnName = "InItemID";
            this.InItemID0.DataType = typeof(int);
            this.ItemID1.ColumnName = "ItemID";
            this.IsSysItem2.ColumnName = "IsSysItem";
            this.IsSysItem2.DataType = typeof(bool);
            this.IsSysItem2.DefaultValue = false;
            this.DoBillUser3.ColumnName = "DoBillUser";
            this.DoBillUser3.DataType = typeof(int);
            this.DoBillDate4.ColumnName = "DoBillDate";
            this.DoBillDate4.DataType = typeof(System.DateTime);
            this.Remark5.ColumnName = "Remark";
            this.ItemName6.ColumnName = "ItemName";
            // 
            // dtCode_ItemDtl
            // 
            this.dtCode_ItemDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo7,
            this.InItemID8,
            this.ParamValue9,
            this.Remark10});
            this.dtCode_ItemDtl.TableName = "Code_ItemDtl";
            this.SysNo7.ColumnName = "SysNo";
            this.SysNo7.DataType = typeof(int);
            this.InItemID8.ColumnName = "InItemID";
            this.InItemID8.DataType = typeof(int);
            this.ParamValue9.ColumnName = "ParamValue";
            this.Remark10.ColumnName = "Remark";
            // 
            // dtCode_DefRule
            // 
            this.dtCode_DefRule.Columns.AddRange(new System.Data.DataColumn[] {
            this.InDefRuleID0,
            this.DefRuleID1,
            this.DoBillUser2,
            this.DoBillDate3,
            this.Remark3,
            this.RatifyState6,
            this.DefRuleName});
            this.dtCode_DefRule.TableName = "Code_DefRule";
            this.InDefRuleID0.ColumnName = "InDefRuleID";
            this.InDefRuleID0.DataType = typeof(int);
            this.DefRuleID1.ColumnName = "DefRuleID";
            this.DoBillUser2.ColumnName = "DoBillUser";
            this.DoBillUser2.DataType = typeof(int);
            this.DoBillDate3.ColumnName = "DoBillDate";
            this.DoBillDate3.DataType = typeof(System.DateTime);
            this.Remark3.ColumnName = "Remark";
            this.RatifyState6.ColumnName = "RatifyState";
            this.RatifyState6.DataType = typeof(int);
            this.DefRuleName.ColumnName = "DefRuleName";
            // 
            // dtCode_DefRuleDtl
            // 
            this.dtCode_DefRuleDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo6,
            this.InDefRuleID7,
            this.InItemID9,
            this.Sequences9,
            this.ItemPara10,
            this.ItemLenght11,
            this.ItemFomat,
            this.Remark12});
            this.dtCode_DefRuleDtl.TableName = "Code_DefRuleDtl";
            this.SysNo6.ColumnName = "SysNo";
            this.SysNo6.DataType = typeof(int);
            this.InDefRuleID7.ColumnName = "InDefRuleID";
            this.InDefRuleID7.DataType = typeof(int);
            this.InItemID9.ColumnName = "InItemID";
            this.InItemID9.DataType = typeof(int);
            this.Sequences9.ColumnName = "Sequences";
            this.Sequences9.DataType = typeof(int);
            this.ItemPara10.ColumnName = "ItemPara";
            this.ItemLenght11.ColumnName = "ItemLenght";
            this.ItemLenght11.DataType = typeof(int);
            this.ItemFomat.ColumnName = "ItemFomat";
            this.Remark12.ColumnName = "Remark";
            // 
            // dtBase_GoodsType
            // 
            this.dtBase_GoodsType.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsTypeID0,
            this.GoodsTypeID1,
            this.GoodsTypeName2,
            this.ParentGoodsTypeID3,
            this.DoBillUser5,
            this.DoBillDate6,
            this.Remark4});
            this.dtBase_GoodsType.TableName = "Base_GoodsType";
            this.InGoodsTypeID0.ColumnName = "InGoodsTypeID";
            this.GoodsTypeID1.ColumnName = "GoodsTypeID";
            this.GoodsTypeID1.DefaultValue = "";
            this.GoodsTypeName2.ColumnName = "GoodsTypeName";
            this.GoodsTypeName2.DefaultValue = "";
            this.ParentGoodsTypeID3.ColumnName = "ParentGoodsTypeID";
            this.ParentGoodsTypeID3.DataType = typeof(int);
            this.ParentGoodsTypeID3.DefaultValue = 0;
            this.DoBillUser5.ColumnName = "DoBillUser";
            this.DoBillDate6.ColumnName = "DoBillDate";
            this.DoBillDate6.DataType = typeof(System.DateTime);
            this.Remark4.ColumnName = "Remark";
            this.Remark4.DefaultValue = "";
            // 
            // dtBase_Unit
            // 
            this.dtBase_Unit.Columns.AddRange(new System.Data.DataColumn[] {
            this.InUnitID0,
            this.UnitID1,
            this.UnitName2,
            this.ParentUnitID3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6});
            this.dtBase_Unit.TableName = "Base_Unit";
            this.InUnitID0.ColumnName = "InUnitID";
            this.UnitID1.ColumnName = "UnitID";
            this.UnitID1.DefaultValue = "";
            this.UnitName2.ColumnName = "UnitName";
            this.UnitName2.DefaultValue = "";
            this.ParentUnitID3.ColumnName = "ParentUnitID";
            this.ParentUnitID3.DataType = typeof(int);
            this.ParentUnitID3.DefaultValue = 0;
            this.DoBillUser4.ColumnName = "DoBillUser";
            this.DoBillDate5.ColumnName = "DoBillDate";
            this.DoBillDate5.DataType = typeof(System.DateTime);
            this.Remark6.ColumnName = "Remark";
            this.Remark6.DefaultValue = "";
            // 
            // dtBase_Goods
            // 
            this.dtBase_Goods.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsID0,
            this.GoodsID1,
            this.GoodsName2,
            this.ShortName3,
            this.InGoodsTypeID4,
            this.Spec5,
            this.PassDays6,
            this.InUnitID7,
            this.MemoryCode8,
            this.PurchasePrice10,
            this.SalePrice11,
            this.FirstSalePrice14,
            this.SecondSalePrice15,
            this.ThirdSalePrice16,
            this.StockMostCount20,
            this.StockLeastCount21,
            this.DoBillUser22,
            this.DoBillDate23,
            this.Remark24,
            this.InDefRuleID25});
            this.dtBase_Goods.TableName = "Base_Goods";
            this.InGoodsID0.ColumnName = "InGoodsID";
            this.InGoodsID0.DataType = typeof(int);
            this.GoodsID1.ColumnName = "GoodsID";
            this.GoodsID1.DefaultValue = "";
            this.GoodsName2.ColumnName = "GoodsName";
            this.GoodsName2.DefaultValue = "";
            this.ShortName3.ColumnName = "ShortName";
            this.ShortName3.DefaultValue = "";
            this.InGoodsTypeID4.ColumnName = "InGoodsTypeID";
            this.InGoodsTypeID4.DataType = typeof(int);
            this.InGoodsTypeID4.DefaultValue = 0;
            this.Spec5.ColumnName = "Spec";
            this.Spec5.DefaultValue = "";
            this.PassDays6.ColumnName = "PassDays";
            this.PassDays6.DataType = typeof(int);
            this.PassDays6.DefaultValue = 0;
            this.InUnitID7.ColumnName = "InUnitID";
            this.InUnitID7.DataType = typeof(int);
            this.InUnitID7.DefaultValue = 0;
            this.MemoryCode8.ColumnName = "MemoryCode";
            this.MemoryCode8.DefaultValue = "";
            this.PurchasePrice10.ColumnName = "PurchasePrice";
            this.PurchasePrice10.DataType = typeof(float);
            this.SalePrice11.ColumnName = "SalePrice";
            this.SalePrice11.DataType = typeof(float);
            this.FirstSalePrice14.ColumnName = "FirstSalePrice";
            this.FirstSalePrice14.DataType = typeof(float);
            this.SecondSalePrice15.ColumnName = "SecondSalePrice";
            this.SecondSalePrice15.DataType = typeof(float);
            this.ThirdSalePrice16.ColumnName = "ThirdSalePrice";
            this.ThirdSalePrice16.DataType = typeof(float);
            this.StockMostCount20.ColumnName = "StockMostCount";
            this.StockMostCount20.DataType = typeof(int);
            this.StockLeastCount21.ColumnName = "StockLeastCount";
            this.StockLeastCount21.DataType = typeof(int);
            this.DoBillUser22.ColumnName = "DoBillUser";
            this.DoBillUser22.DataType = typeof(int);
            this.DoBillDate23.ColumnName = "DoBillDate";
            this.DoBillDate23.DataType = typeof(System.DateTime);
            this.Remark24.ColumnName = "Remark";
            this.Remark24.DefaultValue = "";
            this.InDefRuleID25.ColumnName = "InDefRuleID";
            this.InDefRuleID25.DataType = typeof(int);
            this.InDefRuleID25.DefaultValue = 0;
            // 
            // dtCode_ApplyBarCode
            // 
            this.dtCode_ApplyBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.InApplyBarCodeID0,
            this.ApplyBarCodeID1,
            this.InGoodsID3,
            this.ApplyBatch4,
            this.Amount5,
            this.ApplyUser8,
            this.ApplyDate9,
            this.RatifyState10,
            this.InRelCodeTypeID11,
            this.Remark15,
            this.DoBillUser16,
            this.DoBillDate17,
            this.IsExecute18,
            this.OutCompCount19,
            this.ActiveCount20,
            this.OffCount21,
            this.PassDay21,
            this.CreateCodeUser,
            this.CreateCodeDate,
            this.PackLevel,
            this.ApplyType1,
            this.UnitQuantity,
            this.InComID,
            this.InDeptID,
            this.OPType});
            this.dtCode_ApplyBarCode.TableName = "Code_ApplyBarCode";
            this.InApplyBarCodeID0.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID0.DataType = typeof(int);
            this.ApplyBarCodeID1.ColumnName = "ApplyBarCodeID";
            this.ApplyBarCodeID1.MaxLength = 30;
            this.InGoodsID3.ColumnName = "InGoodsID";
            this.InGoodsID3.DataType = typeof(int);
            this.ApplyBatch4.ColumnName = "ApplyBatch";
            this.ApplyBatch4.MaxLength = 30;
            this.Amount5.ColumnName = "Amount";
            this.Amount5.DataType = typeof(int);
            this.ApplyUser8.ColumnName = "ApplyUser";
            this.ApplyUser8.DataType = typeof(int);
            this.ApplyDate9.ColumnName = "ApplyDate";
            this.ApplyDate9.DataType = typeof(System.DateTime);
            this.RatifyState10.ColumnName = "RatifyState";
            this.RatifyState10.MaxLength = 8;
            this.InRelCodeTypeID11.ColumnName = "InRelCodeTypeID";
            this.InRelCodeTypeID11.DataType = typeof(int);
            this.InRelCodeTypeID11.DefaultValue = 0;
            this.Remark15.ColumnName = "Remark";
            this.Remark15.MaxLength = 100;
            this.DoBillUser16.ColumnName = "DoBillUser";
            this.DoBillUser16.DataType = typeof(int);
            this.DoBillDate17.ColumnName = "DoBillDate";
            this.DoBillDate17.DataType = typeof(System.DateTime);
            this.IsExecute18.ColumnName = "IsExecute";
            this.IsExecute18.DataType = typeof(bool);
            this.OutCompCount19.ColumnName = "OutCompCount";
            this.OutCompCount19.DataType = typeof(int);
            this.OutCompCount19.DefaultValue = 0;
            this.ActiveCount20.ColumnName = "ActiveCount";
            this.ActiveCount20.DataType = typeof(int);
            this.ActiveCount20.DefaultValue = 0;
            this.OffCount21.ColumnName = "OffCount";
            this.OffCount21.DataType = typeof(int);
            this.OffCount21.DefaultValue = 0;
            this.PassDay21.ColumnName = "PassDay";
            this.PassDay21.DataType = typeof(int);
            this.PassDay21.DefaultValue = 0;
            this.CreateCodeUser.ColumnName = "CreateCodeUser";
            this.CreateCodeUser.DataType = typeof(int);
            this.CreateCodeDate.ColumnName = "CreateCodeDate";
            this.CreateCodeDate.DataType = typeof(System.DateTime);
            this.PackLevel.ColumnName = "PackLevel";
            this.ApplyType1.ColumnName = "ApplyType";
            this.ApplyType1.DataType = typeof(int);
            this.UnitQuantity.ColumnName = "UnitQuantity";
            this.UnitQuantity.DataType = typeof(decimal);
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            this.OPType.ColumnName = "OPType";
            this.OPType.DataType = typeof(int);
            // 
            // dtCode_DownPrint
            // 
            this.dtCode_DownPrint.Columns.AddRange(new System.Data.DataColumn[] {
            this.InDownPrintID0,
            this.InApplyBarCodeID2,
            this.DownPrintUser3,
            this.DownPrintTime4,
            this.DoBillUser6,
            this.DoBillDate7,
            this.Remark8,
            this.DownPrintID12,
            this.FilePath8,
            this.OrderByID});
            this.dtCode_DownPrint.TableName = "Code_DownPrint";
            this.InDownPrintID0.ColumnName = "InDownPrintID";
            this.InDownPrintID0.DataType = typeof(int);
            this.InApplyBarCodeID2.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID2.DataType = typeof(int);
            this.DownPrintUser3.ColumnName = "DownPrintUser";
            this.DownPrintUser3.DataType = typeof(int);
            this.DownPrintTime4.ColumnName = "DownPrintTime";
            this.DownPrintTime4.DataType = typeof(System.DateTime);
            this.DoBillUser6.ColumnName = "DoBillUser";
            this.DoBillUser6.DataType = typeof(int);
            this.DoBillDate7.ColumnName = "DoBillDate";
            this.DoBillDate7.DataType = typeof(System.DateTime);
            this.Remark8.ColumnName = "Remark";
            this.DownPrintID12.ColumnName = "DownPrintID";
            this.FilePath8.ColumnName = "FilePath";
            this.OrderByID.ColumnName = "OrderByID";
            // 
            // dtCode_OperationInStorage
            // 
            this.dtCode_OperationInStorage.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValueC,
            this.InApplyBarCodeID,
            this.LayerC,
            this.SerialNumberC,
            this.Seq,
            this.InGoodsID12,
            this.Quantity00,
            this.State});
            this.dtCode_OperationInStorage.TableName = "Code_OperationInStorage";
            this.BarCodeValueC.ColumnName = "BarCodeValue";
            this.InApplyBarCodeID.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID.DataType = typeof(int);
            this.LayerC.ColumnName = "Layer";
            this.LayerC.DataType = typeof(int);
            this.LayerC.DefaultValue = 1;
            this.SerialNumberC.ColumnName = "SerialNumber";
            this.SerialNumberC.DefaultValue = "\"\"";
            this.Seq.ColumnName = "Seq";
            this.Seq.DataType = typeof(int);
            this.InGoodsID12.ColumnName = "InGoodsID";
            this.Quantity00.ColumnName = "Quantity";
            this.Quantity00.DataType = typeof(decimal);
            this.State.ColumnName = "State";
            this.State.DataType = typeof(int);
            this.State.DefaultValue = 0;
            // 
            // dtCode_ApplyBarCodeDtl
            // 
            this.dtCode_ApplyBarCodeDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo1,
            this.ParentSysNo,
            this.InDefRuleID,
            this.InItemID,
            this.Sequences,
            this.ItemPara,
            this.ItemLenght,
            this.ItemFomat1,
            this.Remark1});
            this.dtCode_ApplyBarCodeDtl.TableName = "Code_ApplyBarCodeDtl";
            this.SysNo1.ColumnName = "SysNo";
            this.SysNo1.DataType = typeof(int);
            this.ParentSysNo.ColumnName = "ParentSysNo";
            this.InDefRuleID.ColumnName = "InDefRuleID";
            this.InItemID.ColumnName = "InItemID";
            this.Sequences.ColumnName = "Sequences";
            this.ItemPara.ColumnName = "ItemPara";
            this.ItemLenght.ColumnName = "ItemLenght";
            this.ItemFomat1.ColumnName = "ItemFomat";
            this.Remark1.ColumnName = "Remark";
            // 
            // dtCode_ApplyBarCodeLevel
            // 
            this.dtCode_ApplyBarCodeLevel.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo2,
            this.InApplyBarCodeID34,
            this.InDefRuleID23,
            this.Packlevel1,
            this.Count,
            this.Rate,
            this.IsCreate,
            this.InUnitID8});
            this.dtCode_ApplyBarCodeLevel.TableName = "Code_ApplyBarCodeLevel";
            this.SysNo2.ColumnName = "SysNo";
            this.InApplyBarCodeID34.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID34.DataType = typeof(int);
            this.InDefRuleID23.ColumnName = "InDefRuleID";
            this.InDefRuleID23.DataType = typeof(int);
            this.Packlevel1.ColumnName = "Packlevel";
            this.Packlevel1.DataType = typeof(int);
            this.Count.ColumnName = "Count";
            this.Count.DataType = typeof(int);
            this.Rate.ColumnName = "Rate";
            this.Rate.DataType = typeof(int);
            this.IsCreate.ColumnName = "IsCreate";
            this.InUnitID8.ColumnName = "InUnitID";
            this.InUnitID8.DataType = typeof(int);
            // 
            // Code_InPut40012365List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 468);
            this.Controls.Add(this.xfLblUnitQty);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfDecTxtBoxUnitQty);
            this.Controls.Add(this.xfCheBoxIsPrint);
            this.Controls.Add(this.xftxtBoxSelectFile);
            this.Controls.Add(this.xfLable1);
            this.Controls.Add(this.xfBtnSelect);
            this.Controls.Add(this.xfBtnImportBarCode);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Code_InPut40012365List";
            this.ShowInTaskbar = false;
            this.TabText = "导入中国防伪追溯网条码";
            this.Text = "导入中国防伪追溯网条码";
            this.Shown += new System.EventHandler(this.Code_InPut40012365List_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dtOldBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ItemDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DefRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DefRuleDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DownPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_OperationInStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeLevel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
