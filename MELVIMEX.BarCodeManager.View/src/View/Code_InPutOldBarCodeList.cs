/*
 * Imports existing enterprise barcodes by three routes: codes collected by ucImportBarCode1,
 * optionally narrowed to one bill; codes scanned or typed one at a time; and codes collected by
 * ucImportBarCode2 and grouped by bill, with goods picked per bill. Each route clears dsCode and
 * builds an apply row with one level row, one detail row, an optional print row and one in-storage
 * row per code not yet stored. It then saves every dsCode table in one transaction. The new
 * InApplyBarCodeID values gather in list, which the receipt buttons pass to CK_StorageInBillView.
 * Goods pickers fill shared fields that the next import reads, and Init must run before the form
 * is used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.View.View;
using MELVIMEX.BaseInfo.View.CopyDialog;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using MELVIMEX.FA.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.Scanner;

namespace MELVIMEX.BarCodeManager.View.View
{
    /// <summary>
    /// 导入企业旧码
    /// </summary>
    public class Code_InPutOldBarCodeList : BaseForm
    {
        /// <summary>
        /// These are the InApplyBarCodeID values from the latest imports, which become the
        /// receipt's source list.
        /// </summary>
        private ArrayList list;  //所有的申请单号
        private DataTable dtProBarItem = new DataTable(); //导入平台旧码表
        private DataTable dtItemCloumn = new DataTable();
        private DataTable dtProBar = new DataTable();   //导入平台的条码明细表
        /// <summary>
        /// These are the distinct bill numbers collected for the single-import combo, with the
        /// placeholder first.
        /// </summary>
        private DataTable dtCQQRelBillID;  //导入销售发货单号

        /// <summary>
        /// This is the UnitQty of the goods last picked. It is used as the per-code quantity in
        /// scan imports.
        /// </summary>
        private decimal unitQty;

        #region 变量定义
        private XFLable xfLable5;
        private XFLable xfLable3;
        private XFButton xfBtnImportOldBar;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        /// <summary>
        /// dsCode holds twelve tables whose order is fixed by the designer's AddRange call. ClearDs
        /// clears them by index 0 to 11, and every import saves them by index in that same order.
        /// Adding, removing or reordering a table therefore changes what is cleared and the order
        /// in which rows reach the database.
        /// </summary>
        public System.Data.DataSet dsCode;
        public System.Data.DataSet dsCode_DefRule;
        public System.Data.DataSet dsBase_GoodsType;
        public System.Data.DataSet dsBase_Unit;
        public System.Data.DataSet dsBase_Goods;
        public System.Data.DataSet dsCode_ApplyBarCode;
        public System.Data.DataSet dsCode_EndowBarCode;
        public System.Data.DataSet dsCode_DownPrint;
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
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn RatifyState6;
        private System.Data.DataTable dtCode_DefRuleDtl;
        private System.Data.DataColumn SysNo6;
        private System.Data.DataColumn InDefRuleID7;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn Sequences9;
        private System.Data.DataColumn ItemPara10;
        private System.Data.DataColumn ItemLenght11;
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
        private System.Data.DataTable dtOldBarCode;
        private System.Data.DataColumn dtOldBarCode1;
        private System.Data.DataColumn DefRuleName;
        private System.Data.DataTable dtCode_DownPrint;
        private System.Data.DataColumn InDownPrintID0;
        private System.Data.DataColumn InApplyBarCodeID2;
        private System.Data.DataColumn DownPrintUser3;
        private System.Data.DataColumn DownPrintTime4;
        private System.Data.DataColumn PrintTypeID5;
        private System.Data.DataColumn DoBillUser6;
        private System.Data.DataColumn DoBillDate7;
        private System.Data.DataColumn Remark8;
        private System.Data.DataColumn StartSerilNumber;
        private System.Data.DataColumn EndSeq;
        private System.Data.DataColumn PrintRange;
        private System.Data.DataColumn DownPrintID12;
        /// <summary>
        /// Each imported barcode becomes one row here. Layer defaults to 1 and State to 0, so a row
        /// keeps those values unless the import sets State to PrintCode.
        /// </summary>
        private System.Data.DataTable dtCode_OperationInStorage;
        private System.Data.DataColumn BarCodeValueC;
        private System.Data.DataColumn InApplyBarCodeID;
        private System.Data.DataColumn LayerC;
        private System.Data.DataColumn SerialNumberC;
        private System.Data.DataColumn Seq;
        private XFTextBox xfTxtRemark;
        private XFTextBox xfTxtBoxBatch;
        private System.Data.DataColumn PackLevel;
        private System.Data.DataColumn ItemFomat;
        private System.Data.DataColumn FilePath8;
        private XFCheckBox xfChbOldIsPrint;
        private XFLable xfLable9;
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
        private System.Data.DataColumn InUnitID;
        private System.Data.DataColumn Packlevel1;
        private System.Data.DataColumn Count;
        private System.Data.DataColumn Rate;
        private System.Data.DataColumn IsCreate;
        private System.Data.DataColumn OrderByID;
        private XFLable xfLable11;
        private XFComboBox xfCmbBoxInBillID;
        /// <summary>
        /// dsBarCode holds five tables in this order: PackBarCode, BarCode, BillBarCode, InBarCode
        /// and ScanGoods. A tab change clears only indexes 0 to 2, so the ScanGoods summary at
        /// index 4 survives switching tabs.
        /// </summary>
        private System.Data.DataSet dsBarCode;
        private System.Data.DataTable dtPackBarCode;
        private System.Data.DataColumn BarCodeValue1;
        private System.Data.DataColumn PackBarCodeValue2;
        /// <summary>
        /// The BarCode table has a single BarCodeValue column. The collection controls and
        /// ScanInsert both add to it. The single import reads it when no bill is chosen, and the
        /// scan import reads all of it.
        /// </summary>
        private System.Data.DataTable dtBarCode;
        private System.Data.DataColumn BarCodeValue0;
        private System.Data.DataColumn CQQBillID0;
        private System.Data.DataColumn BarCode1;
        /// <summary>
        /// The BillBarCode table pairs a CQQBillID with a BarCodeValue. The single import with a
        /// chosen bill and the batch import each filter it by one bill number.
        /// </summary>
        public System.Data.DataTable dtOldProBarImport;
        private XFTabControl xfTabControl2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private XFLable xfLable12;
        private XFTextBox xfTxtBoxBatchMatch;
        private XFDataGridView xfdgvBatchImport;
        private XFButton xfBtnBatchImport;
        private XFLable xfLable14;
        private XFCheckBox xfChkBoxFileIsPrint;
        private XFButton xfBtnCreateStorageIn;
        private System.Data.DataColumn ApplyType1;
        private XFButton xfBtnCreateSingleIn;
        private XFLinkLable xfLinkLable1;
        private XFLinkLable xfLinkLable2;
        private XFLable xfLable4;
        private System.Data.DataColumn InGoodsID12;
        private System.Data.DataColumn Quantity00;
        private System.Data.DataColumn UnitQuantity;
        private System.Windows.Forms.TabPage tabPage8;
        private XFSplitContainer xfSplitContainer1;
        private XFDataGridView xfdgvScanBarCode;
        private XFButton xfBtnScanCreateInBill;
        private XFButton xfBtnScanImport;
        private XFCheckBox xfChkBoxScanIsPrint;
        private XFDataGridView xfdgvInScan;
        private XFTextBox xfTxtBoxBarCodeScan;
        private XFButton xfbtnScan;
        private XFLable xfLable17;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnScanInGoodsID;
        private XFLable xfLable13;
        private System.Data.DataTable dtInBarCode;
        private System.Data.DataColumn InGoodsID6;
        private System.Data.DataColumn GoodsName7;
        private System.Data.DataColumn BarCodeValue8;
        /// <summary>
        /// ScanGoods gets one row per successful scan import, holding the goods and the number of
        /// codes saved. It is emptied only after the scan tab's receipt dialog closes.
        /// </summary>
        private System.Data.DataTable dtScanGoods;
        private System.Data.DataColumn InGoodsID454;
        private System.Data.DataColumn GoodsID7;
        private System.Data.DataColumn GoodsName8;
        private System.Data.DataColumn Quantity346;
        private System.Windows.Forms.ComboBox cmbBoxOpration;
        private MELVIMEX.UI.Win.Common.UCImportBarCode ucImportBarCode1;
        private MELVIMEX.UI.Win.Common.UCImportBarCode ucImportBarCode2;
        private XFButton xfBtnClose;

        private BarCodeManager.Logic.Code_OperationInStorageManager _Code_OperationInStorageManager = new Logic.Code_OperationInStorageManager();  //入库操作控制器
        private Code_OperationOutStorageManager _Code_OperationOutStorageManager = new Code_OperationOutStorageManager();//发货操作控制器
        
        /// <summary>
        /// inUnitID and passDay come from the goods last picked in any tab. Both are copied into
        /// the level and apply rows.
        /// </summary>
        private int inUnitID = 0;
        /// <summary>
        /// The batch import does not read inUnitID or passDay. It looks up InUnitID and PassDays in
        /// Base_Goods for each bill row, so each bill uses its own goods' values.
        /// </summary>
        private int passDay = 0;
        private System.Data.DataColumn State;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn OPType;
        /// <summary>
        /// Init rebinds these sources. bsBarCode and bsScanGoods get dtBarCode and dtScanGoods
        /// directly, replacing the dsBarCode binding set by the designer, and bsBillID gets
        /// dtBatchImport.
        /// </summary>
        private System.Windows.Forms.BindingSource bsScanGoods;
        private System.Windows.Forms.BindingSource bsBarCode;
        private System.Windows.Forms.BindingSource bsBillID;
        private System.Data.DataColumn Quantity12;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn GoodsName3;
        private System.Data.DataColumn InGoodsID1;
        private System.Data.DataColumn BillID;
        /// <summary>
        /// dtBatchImport has one row per distinct bill collected on the file tab, holding BillID,
        /// the goods picked for it and its Quantity. It belongs to dsBillID, not dsCode, so ClearDs
        /// leaves it untouched and its rows build up across collections.
        /// </summary>
        private System.Data.DataTable dtBatchImport;
        private System.Data.DataSet dsBillID;
        private XFLable xfLable1;
        /// <summary>
        /// This is the name of the goods picked on the scan tab, used in prompts and in the summary
        /// grid.
        /// </summary>
        private string goodsName = "";
        private System.ComponentModel.IContainer components = null;
        #endregion


        /// <summary>
        /// Only the designer controls are built here. Grid bindings, captions and the
        /// collection-control setup are done in Init.
        /// </summary>
        public Code_InPutOldBarCodeList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Init binds the three grids before SetColunmCaption runs, because the caption code only
        /// acts on grids that already have generated columns.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // The batch grid shows dtBatchImport through bsBillID. Goods written into grid cells
            // by the picker therefore reach the dtBatchImport rows that the batch import reads.
            bsBillID.DataSource = dtBatchImport;
            xfdgvBatchImport.DataSource = bsBillID;
            // The left scan grid is bound straight to dtBarCode, so every row ScanInsert adds or
            // removes shows at once.
            bsBarCode.DataSource = dtBarCode;
            xfdgvScanBarCode.DataSource = bsBarCode;
            bsScanGoods.DataSource = dtScanGoods;
            xfdgvInScan.DataSource = bsScanGoods;
            // The grid's context menu is removed so its built-in actions cannot change the batch
            // rows.
            xfdgvBatchImport.ContextMenuStrip = null;

            this.SetColunmCaption();
            // dtCQQRelBillID is created here only if it is still null. Only the single-import
            // completion handler fills it.
            if (dtCQQRelBillID == null) dtCQQRelBillID = new DataTable();
            // Init adds the CQQBillID column. Calling Init a second time would try to add the same
            // column name again.
            dtCQQRelBillID.Columns.Add("CQQBillID");
            // Both collection controls share dsBarCode. A collection result therefore lands in the
            // same tables whichever tab started it.
            ucImportBarCode1.DsSource = dsBarCode;
            // This CodeType overrides the value set in the designer, so both collection controls
            // collect the same code type.
            ucImportBarCode1.CodeType = "唯一条码";
            ucImportBarCode2.DsSource = dsBarCode;
            ucImportBarCode2.CodeType = "唯一条码";
        }

        #region 事件定义
        /// <summary>
        /// 列名定义为中文
        /// </summary>
        public void SetColunmCaption()
        {
            // These checks only run when the grid already has generated columns. Without them the
            // named column lookups would fail.
            if (this.xfdgvBatchImport.Columns.Count > 0)
            {
                this.xfdgvBatchImport.Columns["BillID"].HeaderText = "单号";
                // InGoodsID is hidden, but it still holds the key that the batch import checks
                // against 0 for each bill row.
                this.xfdgvBatchImport.Columns["InGoodsID"].Visible = false;
                this.xfdgvBatchImport.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfdgvBatchImport.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfdgvBatchImport.Columns["Quantity"].HeaderText = "单位数量";
                // Quantity is shown with SysParameter.FormatNumber decimals. For example, 2 shows
                // 1234.5 as "1,234.50".
                this.xfdgvBatchImport.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                this.xfdgvBatchImport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

            if (this.xfdgvScanBarCode.Columns.Count > 0)
            {
                // BarCodeValue is the only column of dtBarCode, so it is the only caption set for
                // this grid.
                this.xfdgvScanBarCode.Columns["BarCodeValue"].HeaderText = "条码";
                this.xfdgvScanBarCode.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                this.xfdgvScanBarCode.ContextMenuStrip = null;
            }

            if (this.xfdgvInScan.Columns.Count > 0)
            {
                this.xfdgvInScan.Columns["inGoodsID"].Visible = false;
                this.xfdgvInScan.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfdgvInScan.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfdgvInScan.Columns["Quantity"].HeaderText = "数量";
                this.xfdgvInScan.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                this.xfdgvInScan.ContextMenuStrip = null;
            }
        }

        /// <summary>
        /// This empties all twelve tables of dsCode so each import saves only the rows it
        /// builds itself.
        /// </summary>
        public void ClearDs()
        {
            // Only indexes 7 to 11 (apply, print, in-storage, detail and level) receive rows from
            // the imports. Indexes 0 to 6 are cleared as well and are saved while empty.
            this.dsCode.Tables[0].Rows.Clear();
            this.dsCode.Tables[1].Rows.Clear();
            this.dsCode.Tables[2].Rows.Clear();
            this.dsCode.Tables[3].Rows.Clear();
            this.dsCode.Tables[4].Rows.Clear();
            this.dsCode.Tables[5].Rows.Clear();
            this.dsCode.Tables[6].Rows.Clear();
            this.dsCode.Tables[7].Rows.Clear();
            this.dsCode.Tables[8].Rows.Clear();
            this.dsCode.Tables[9].Rows.Clear();
            this.dsCode.Tables[10].Rows.Clear();
            this.dsCode.Tables[11].Rows.Clear();
        }


        private void xfTabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ucImportBarCode1 and ucImportBarCode2 both write into dsBarCode. Clearing its first
            // three tables on a tab change stops codes collected on one tab from feeding another
            // tab's import.
            this.dsBarCode.Tables[0].Rows.Clear();
            this.dsBarCode.Tables[1].Rows.Clear();
            this.dsBarCode.Tables[2].Rows.Clear();
        }
        #region 单个单号导入

        /// <summary>
        /// The picker lists only goods whose InDefRuleID is 1, the same rule the import checks
        /// again against Base_Goods before building rows.
        /// </summary>
        private void xfTxtBtnInGoodsID_ButtonClick(object sender, EventArgs e)
        {
            Base_GoodsCopyDialog copyDialog = new Base_GoodsCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Condition = "  Base_Goods.InDefRuleID=1 ";
            copyDialog.Init();
            // A new dialog is created and subscribed on each click, so a selection only reaches
            // the handler of the dialog that produced it.
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// Only the first selected row is used, and IsCanMultiSelect is false. A null or empty
        /// selection leaves the previous goods and the shared fields unchanged.
        /// </summary>
        private void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Key is the value the import checks against 0 and writes as InGoodsID on the
                // apply and in-storage rows.
                this.xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                this.inUnitID = QConvert.ToInt32(rowCopy[0]["InUnitID"]);
                this.passDay = QConvert.ToInt32(rowCopy[0]["PassDays"]);
                // unitQty is stored here too, but only the scan import reads it. The single import
                // writes Quantity 1 for every code.
                this.unitQty = QConvert.ToDecimal(rowCopy[0]["UnitQty"]);
            }
        }

        /// <summary>
        /// UCImportBarCode  1控件采集返回数据
        /// </summary>
        private void ucImportBarCode1_UCImportBarCodeComplete(DataSet dsSource)
        {
            // If the set is null or has no tables, the Import button and the bill list stay as
            // they were.
            if (dsSource == null) return;
            if (dsSource.Tables.Count == 0) return;
            // Import is enabled once any collection result arrives, even one with no bill numbers.
            this.xfBtnImportOldBar.Enabled = true;
            // Tables[2] is read as bill and barcode pairs, the layout of BillBarCode in the
            // dsBarCode that Init gave the control. An empty table enables Import but leaves the
            // bill combo alone.
            if (dsSource.Tables[2].Rows.Count > 0)
            {
                foreach (DataRow row in dsSource.Tables[2].Rows)
                {
                    // Bill numbers are added only once to dtCQQRelBillID, which builds up across
                    // collections.
                    DataRow[] rows = this.dtCQQRelBillID.Select(string.Format(" CQQBillID='{0}' ", row[0].ToString()));
                    if (rows.Length <= 0)
                    {
                        DataRow newRow = this.dtCQQRelBillID.NewRow();
                        newRow["CQQBillID"] = row["CQQBillID"];
                        this.dtCQQRelBillID.Rows.Add(newRow);
                    }
                }
                if (this.dtCQQRelBillID.Rows.Count > 0)
                {
                    // The placeholder is put at position 0 because the single import compares the combo
                    // text against it.
                    DataRow newRow = this.dtCQQRelBillID.NewRow();
                    newRow["CQQBillID"] = "--请选择单号--";
                    this.dtCQQRelBillID.Rows.InsertAt(newRow, 0);
                    // The combo is bound to dtCQQRelBillID, so the selected value is the CQQBillID
                    // used to filter dtOldProBarImport.
                    this.xfCmbBoxInBillID.DataSource = dtCQQRelBillID;
                    this.xfCmbBoxInBillID.DisplayMember = "CQQBillID";
                    this.xfCmbBoxInBillID.ValueMember = "CQQBillID";
                }
            }
        }

        /// <summary>
        /// 导入旧码
        /// </summary>
        private void xfBtnImportOldBar_Click(object sender, EventArgs e)
        {
            // Goods must be chosen and a batch entered before the database is queried.
            if (this.xfTxtBtnInGoodsID.Key == 0)
            {
                // Each check is its own branch, so the first failing check shows its message and
                // nothing else in the handler runs.
                MsgBox.ShowMsgOKInformation("请先选择货品信息");
            }
            else if (this.xfTxtBoxBatch.Text.Trim().Equals(""))
            {
                MsgBox.ShowMsgOKInformation("【批次】不能为空！");
            }
            else
            {
                // SqlDataAccess is used here only for single-value lookups by key. The save uses a
                // separate IDataAccess created later.
                SqlDataAccess sqlDataAccess = new SqlDataAccess();
                // The lookup returns the InApplyBarCodeID stored for this ApplyBatch. Any non-zero
                // result means the batch is already used, and the import is refused.
                if (QConvert.ToInt32(sqlDataAccess.GetColumnValueObject("ApplyBatch",this.xfTxtBoxBatch.Text, "InApplyBarCodeID", "Code_ApplyBarCode")) != 0)
                {
                    MsgBox.ShowMsgOKInformation("该批次已经存在，请重新填写");
                }
                else if (QConvert.ToInt32(sqlDataAccess.GetColumnValueObject("InGoodsID", this.xfTxtBtnInGoodsID.Key, "InDefRuleID", "Base_Goods")) != 1)
                {
                    // This repeats the picker's InDefRuleID=1 condition against the stored goods
                    // record, before any row is built.
                    MsgBox.ShowMsgOKInformation("选择的货品不是采用的默认企业旧码规则,不能导入!");
                }
                else
                {
                    // The prompt shows the combo text. When no bill is chosen, the text is the
                    // placeholder and every code in dtBarCode is imported.
                    DialogResult dialogResult = MsgBox.ShowMsgYesNo("确定要导入企业旧码吗？\n\r货品名称为：【" + this.xfTxtBtnInGoodsID.Text + "】,单号为：【" + this.xfCmbBoxInBillID.Text + "】");
                    if (dialogResult == DialogResult.Yes)
                    {
                        try
                        {
                            // ClearDs runs before any row is built. Rows left in dsCode by an
                            // earlier declined or failed import are dropped here and are not saved
                            // twice.
                            this.ClearDs();
                            // Each single import starts a new list. The receipt then covers only
                            // this import.
                            this.list = new ArrayList();
                            DataRow[] datarow;
                            // The bill combo always holds the placeholder at index 0, so a count
                            // above 1 means real bill numbers were collected. With no bill chosen,
                            // every code in dtBarCode is imported instead.
                            if (this.xfCmbBoxInBillID.Items.Count > 1 && QConvert.ToString(xfCmbBoxInBillID.Text) != "--请选择单号--")
                            {
                                // The filter uses SelectedValue, which is the CQQBillID bound as
                                // ValueMember. For example, bill X with three collected codes
                                // yields three rows.
                                datarow = this.dtOldProBarImport.Select(string.Format(" CQQBillID='{0}' ", this.xfCmbBoxInBillID.SelectedValue));
                            }
                            else
                            {
                                // Select with no filter returns every row of dtBarCode, in table
                                // order.
                                datarow = this.dtBarCode.Select();
                            }

                            // The apply row is built before the codes are checked against the
                            // database, so its Amount starts as the number of selected rows.
                            DataRow applyBarCodeRow = this.dtCode_ApplyBarCode.NewRow();
                            // The new InApplyBarCodeID is added to list before saving. list is
                            // later handed to CK_StorageInBillView as InApplyList to build the
                            // receipt.
                            int inApplyBarCodeID = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCode");    //获得录入编号
                            this.list.Add(inApplyBarCodeID);
                            applyBarCodeRow["InComID"] = UserInfo.InCompanyID;
                            applyBarCodeRow["InApplyBarCodeID"] = inApplyBarCodeID;
                            // ApplyBarCodeID is derived from the numeric InApplyBarCodeID by the
                            // bill numbering rule, so InApplyBarCodeID must be written first.
                            applyBarCodeRow["ApplyBarCodeID"] = Sys_BillIDRuleManager.GetBillIDValue("Code_ApplyBarCode", applyBarCodeRow["InApplyBarCodeID"]);    //获得单据编号
                            // InRelCodeTypeID is fixed at 2 in all three import paths.
                            applyBarCodeRow["InRelCodeTypeID"] = 2;
                            applyBarCodeRow["InGoodsID"] = this.xfTxtBtnInGoodsID.Key;
                            // The ApplyBatch column allows at most 30 characters, the same
                            // MaxLength as this text box, so any typed batch fits.
                            applyBarCodeRow["ApplyBatch"] = this.xfTxtBoxBatch.Text;
                            // This is a provisional value. It is replaced after the loop once
                            // duplicates have been skipped.
                            applyBarCodeRow["Amount"] = datarow.Length;
                            applyBarCodeRow["ApplyUser"] = UserInfo.InUserID;
                            // The date columns are DateTime. They receive text formatted with
                            // SysParameter.DateFormat, which the DataTable converts on assignment.
                            applyBarCodeRow["ApplyDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                            applyBarCodeRow["PassDay"] = this.passDay;
                            applyBarCodeRow["DoBillUser"] = UserInfo.InUserID;
                            applyBarCodeRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                            applyBarCodeRow["CreateCodeUser"] = UserInfo.InUserID;
                            applyBarCodeRow["CreateCodeDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                            // RatifyState is set to Validate and IsExecute to true directly, so
                            // the apply row is stored in that state by this form.
                            applyBarCodeRow["RatifyState"] = (int)EnumRatifyState.Validate;
                            applyBarCodeRow["IsExecute"] = true;
                            applyBarCodeRow["ApplyType"] = (int)EnumCodeApplyType.Import; ;
                            // The apply row's UnitQuantity is 1 in every path, even where each
                            // in-storage row carries the goods' UnitQty.
                            applyBarCodeRow["UnitQuantity"] = 1; ;
                            this.dtCode_ApplyBarCode.Rows.Add(applyBarCodeRow);

                            //条码规则
                            DataRow ParentRow = this.dtCode_ApplyBarCodeLevel.NewRow();
                            // The level row's SysNo comes from the Code_ApplyBarCodeLevel
                            // numbering, which is separate from the apply row's ID.
                            ParentRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeLevel");
                            ParentRow["InApplyBarCodeID"] = inApplyBarCodeID;
                            // The level and detail rows are fixed to rule 1, the same rule the
                            // goods were checked against.
                            ParentRow["InDefRuleID"] = 1;
                            // inUnitID holds whatever the last goods picker on any tab stored. For
                            // example, picking goods here and then other goods on the scan tab
                            // before importing writes the scan goods' unit.
                            ParentRow["InUnitID"] = inUnitID;
                            ParentRow["Packlevel"] = 1;
                            ParentRow["Count"] = datarow.Length;
                            ParentRow["Rate"] = 1;
                            ParentRow["IsCreate"] = 1;
                            this.dtCode_ApplyBarCodeLevel.Rows.Add(ParentRow);

                            //条码规则明细
                            DataRow ltemDetailBarRow = this.dtCode_ApplyBarCodeDtl.NewRow();
                            // The detail row's SysNo has its own numbering key,
                            // Code_ApplyBarCodeDtl.
                            ltemDetailBarRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeDtl");
                            // ParentSysNo links the detail row to the level row created just
                            // above. The level row must therefore get its SysNo first.
                            ltemDetailBarRow["ParentSysNo"] = ParentRow["SysNo"];
                            ltemDetailBarRow["InDefRuleID"] = 1;
                            // The detail row holds one item with length and format 0, and the
                            // parameter "自动识别". Imported codes are stored as they are, not built
                            // from rule items.
                            ltemDetailBarRow["InItemID"] = 5;
                            ltemDetailBarRow["Sequences"] = 1;
                            ltemDetailBarRow["ItemPara"] = "自动识别";
                            ltemDetailBarRow["ItemLenght"] = 0;
                            ltemDetailBarRow["ItemFomat"] = 0;
                            ltemDetailBarRow["Remark"] = "";
                            this.dtCode_ApplyBarCodeDtl.Rows.Add(ltemDetailBarRow);
                            // qty stays 0 until the code loop ends. It is then set from the
                            // in-storage table's row count.
                            int qty = 0;
                            //条码导出打印表
                            if (this.xfChbOldIsPrint.Checked)
                            {
                                // One print record is written per apply row, not per code, and
                                // only when the codes are marked as already printed.
                                DataRow dataRow1 = this.dtCode_DownPrint.NewRow();
                                dataRow1["InDownPrintID"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_DownPrint");
                                dataRow1["InApplyBarCodeID"] = inApplyBarCodeID;
                                dataRow1["DownPrintID"] = Sys_BillIDRuleManager.GetBillIDValue("Code_DownPrint", dataRow1["InDownPrintID"]);
                                dataRow1["DownPrintUser"] = UserInfo.InUserID;
                                // DownPrintTime gets a DateTime value, while DoBillDate gets
                                // formatted text that the column converts.
                                dataRow1["DownPrintTime"] = System.DateTime.Now;
                                dataRow1["DoBillUser"] = UserInfo.InUserID;
                                dataRow1["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                                // FilePath is empty because this import writes no file.
                                dataRow1["FilePath"] = "";
                                dataRow1["OrderByID"] = "降序";
                                this.dtCode_DownPrint.Rows.Add(dataRow1);
                            }

                            //条码信息
                            
                            Code_OperationInStorageManager operationInStorageManager = new Code_OperationInStorageManager();
                            // The stored barcode list is fetched once per import. Each selected
                            // code is then compared with it by its string value.
                            DataTable dt = operationInStorageManager.GetAllBarCodeValue();
                            foreach (DataRow row in datarow)
                            {
                                // b records whether the current code is already in the stored
                                // list. The inner search is linear, so the work grows as selected
                                // codes times stored codes.
                                bool b = false;
                                foreach (DataRow tempRow in dt.Rows)
                                {
                                    // Both sides go through QConvert.ToString and are compared
                                    // with String.Equals, which is ordinal and case-sensitive. A
                                    // stored value that differs only in case or in surrounding
                                    // spaces is not treated as present.
                                    if (QConvert.ToString(tempRow["BarCodeValue"]).Equals(QConvert.ToString(row["BarCodeValue"])))
                                    {
                                        b = true;
                                        break;
                                    }
                                }
                                if (b)
                                {
                                    // Each stored code gets its own prompt. Yes skips only that
                                    // code, and the loop goes on with the next one.
                                    DialogResult dr = MsgBox.ShowMsgYesNoError("条码" + row["BarCodeValue"] + "已经存在数据库中，是否继续导入");
                                    if (dr == DialogResult.Yes)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        // Declining stops the import before the transaction
                                        // starts, so nothing is written to the database. Rows
                                        // already added to the dsCode tables stay there until the
                                        // next ClearDs.
                                        return;
                                    }
                                }
                                DataRow operationRow = this.dtCode_OperationInStorage.NewRow();
                                // Seq is the 1-based position in dtCode_OperationInStorage.
                                // ClearDs empties that table before each import, so numbering
                                // restarts at 1. In the batch path the table is not cleared
                                // between bills, so Seq runs on. For example, bill A with 3 codes
                                // gets 1 to 3, and bill B's codes then get 4 and 5.
                                operationRow["Seq"] = this.dtCode_OperationInStorage.Rows.Count + 1;
                                operationRow["InApplyBarCodeID"] = inApplyBarCodeID;
                                operationRow["BarCodeValue"] = row["BarCodeValue"];
                                // Every code takes the goods chosen in the picker, whichever bill
                                // it came from.
                                operationRow["InGoodsID"] = this.xfTxtBtnInGoodsID.Key;
                                // In the single import each code counts as quantity 1.
                                operationRow["Quantity"] = 1;
                                // Codes marked as printed get the PrintCode state. Otherwise the
                                // column default of 0 applies, and as the form's hint says, such
                                // codes must be exported or printed before they can be scanned
                                // into storage.
                                if (this.xfChbOldIsPrint.Checked)
                                {
                                    operationRow["State"] = (int)EnumCodeState.PrintCode;
                                }
                                this.dtCode_OperationInStorage.Rows.Add(operationRow);
                            }
                            // ClearDs emptied this table at the start, so its row count equals the
                            // number of codes added in this import.
                            qty = this.dtCode_OperationInStorage.Rows.Count;
                            // Amount is written again after the loop. It then counts only the
                            // codes that were actually added. For example, 10 selected codes with
                            // 2 already in the database and "continue" chosen twice gives an
                            // Amount of 8. The level row's Count keeps the number taken before
                            // skipping.
                            applyBarCodeRow["Amount"] = qty;
                            // The wait cursor is set only for the save. Prompts shown earlier in
                            // the import use the normal cursor.
                            this.Cursor = Cursors.WaitCursor;
                            // A new data-access object is created for each import, and it carries
                            // that import's transaction.
                            IDataAccess idataAccess = MELVIMEX.DataBaseAccess.DALFactory.CreateDataAccess();
                            try
                            {
                                idataAccess.BeginTransaction();
                                // Every table in dsCode is saved in one transaction, in the order
                                // the tables were added to the DataSet, so the apply rows are
                                // saved before the print, in-storage, detail and level rows. If
                                // any Save throws, the catch rolls back all of them, so a barcode
                                // import is never stored in part.
                                for (int index = 0; index < this.dsCode.Tables.Count; ++index)
                                {
                                    idataAccess.Save(this.dsCode.Tables[index]);
                                }
                                // Commit is reached only if every table was saved without an
                                // exception.
                                idataAccess.Commit();
                                MessageBox.Show("导入产品--" + this.xfTxtBtnInGoodsID.Text + "-- " + qty + "个条码成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (Exception e1)
                            {
                                // Rollback undoes every table saved so far in this import.
                                idataAccess.Rollback();
                                MessageBox.Show("导入产品失败!"+e1.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            // This line runs whether or not the save succeeded.
                            this.xfBtnCreateSingleIn.Enabled = true;
                            this.Cursor = Cursors.Default;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            this.Cursor = Cursors.Default;
                            // The outer catch shows the message, restores the cursor and then
                            // rethrows, so the caller still sees the error.
                            throw;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 生成入库单
        /// </summary>
        private void xfBtnCreateSingleIn_Click(object sender, EventArgs e)
        {
            // Without create permission on the receipt list, the click does nothing and shows no
            // message.
            if (!RightControl.IsEnableCreate("CK_StorageInBillList")) return;
            // The receipt view receives list as InApplyList before Init and NewOpenBill are
            // called. If no single or batch import has run since the form opened, list is still
            // null when it is passed.
            Code_ApplyBarCodeManager _Code_ApplyBarCodeManager = new Code_ApplyBarCodeManager();
            CK_StorageInBillView itemObjectView = new CK_StorageInBillView();
            itemObjectView.FunctionID = "CK_StorageInBillView";
            itemObjectView.InApplyList = this.list;
            itemObjectView.Init();
            itemObjectView.NewOpenBill();
            itemObjectView.EndEdit();
            // This receipt dialog is shown with the form's DockPanel. The other receipt buttons
            // call ShowDialog without arguments.
            itemObjectView.ShowDialog(base.DockPanel);
        }
        #endregion

        #region 批量扫描导入旧码

        private void xfTxtBtnScanInGoodsID_ButtonClick(object sender, EventArgs e)
        {
            Base_GoodsCopyDialog copyDialog = new Base_GoodsCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Condition = "  Base_Goods.InDefRuleID=1 ";
            copyDialog.Init();
            // This picker uses a separate handler so that the scan tab also stores GoodsID and the
            // goods name and enables its own buttons.
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete3);
            copyDialog.ShowDialog();
        }
        void _Base_GoodsCopyDialog_SelectedDataComplete3(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnScanInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                // Tag carries the GoodsID text. It is later copied into the scan summary grid.
                this.xfTxtBtnScanInGoodsID.Tag = QConvert.ToString(rowCopy[0]["GoodsID"]);
                this.goodsName = QConvert.ToString(rowCopy[0]["GoodsName"]);
                this.inUnitID = QConvert.ToInt32(rowCopy[0]["InUnitID"]);
                this.passDay = QConvert.ToInt32(rowCopy[0]["PassDays"]);
                this.unitQty = QConvert.ToDecimal(rowCopy[0]["UnitQty"]);
                // Import and receipt creation are enabled only once goods have been picked.
                this.xfBtnScanImport.Enabled = true;
                this.xfBtnScanCreateInBill.Enabled = true;
                // Choosing goods resets the operation to "+", so the next scan adds a code.
                this.cmbBoxOpration.Text = "+";
            }
        }

        private void xfbtnScan_Click(object sender, EventArgs e)
        {
            this.ScanInsert();
        }

        private void ScanInsert()
        {
            // Blank or whitespace-only input is refused before either operation runs.
            if (this.xfTxtBoxBarCodeScan.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOK("请输入或扫描条码！");
                return;
            }

            // "+" adds the entered code and "-" removes it. cmbBoxOpration accepts typed text, so
            // any other text does nothing.
            if (this.cmbBoxOpration.Text.Equals("+"))
            {
                // The first check refuses a code that is already in the local scanned list. The
                // database is only checked after this one passes.
                foreach (DataRow dr1 in this.dtBarCode.Rows)
                {
                    if (QConvert.ToString(dr1["BarCodeValue"]).Equals(this.xfTxtBoxBarCodeScan.Text.Trim()))
                    {
                        MsgBox.ShowMsgOK("条码" + this.xfTxtBoxBarCodeScan.Text + "已经扫描，不能重复扫描！");
                        return;
                    }
                }

                Code_OperationInStorageManager operationInStorageManager = new Code_OperationInStorageManager();
                // The full list of stored barcodes is read again on every scan. This lets a code
                // already in the system be refused before it reaches the scanned list.
                DataTable dt = operationInStorageManager.GetAllBarCodeValue();
                foreach (DataRow tempRow in dt.Rows)
                {
                    if (QConvert.ToString(tempRow["BarCodeValue"]).Equals(this.xfTxtBoxBarCodeScan.Text.Trim()))
                    {
                        MsgBox.ShowMsgOK("条码" + this.xfTxtBoxBarCodeScan.Text.Trim() + "已经存在系统中，不能重复扫描");
                        return;
                    }
                }
                //插入扫描出来的条码
                DataRow barcodeRow = this.dtBarCode.NewRow();
                // The untrimmed text is stored, while the duplicate checks above compare the
                // trimmed text.
                barcodeRow["BarCodeValue"] = this.xfTxtBoxBarCodeScan.Text;
                this.dtBarCode.Rows.Add(barcodeRow);
                // The box is cleared only when a code is accepted. A refused code stays in the box
                // so it can be corrected.
                this.xfTxtBoxBarCodeScan.Text = "";
            }
            else if (this.cmbBoxOpration.Text.Equals("-"))//移除条码信息
            {
                // Single quotes are doubled so the code can sit inside a quoted literal in the
                // DataTable filter.
                DataRow[] datarow = this.dtBarCode.Select(string.Format("BarCodeValue='{0}'", this.xfTxtBoxBarCodeScan.Text.Replace("'", "''")));
                if (datarow.Length > 0)
                {
                    // Only the first matching row is removed. The "+" path refuses duplicates, so
                    // at most one row should match.
                    this.dtBarCode.Rows.Remove(datarow[0]);
                    // As with the add path, the box is cleared only on success. A code that is not
                    // found stays visible with the message.
                    this.xfTxtBoxBarCodeScan.Text = "";
                }
                else
                {
                    MsgBox.ShowMsgOK("条码" + this.xfTxtBoxBarCodeScan.Text + "不存在，不能移除！");
                }
            }
        }

        private void xfTxtBoxBarCodeScan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e == null) return;
            // Only Enter triggers a scan. A scanner that ends its input with Enter then adds a
            // code without the button being pressed.
            if (e.KeyCode != Keys.Enter) return;
            this.ScanInsert();
        }


        /// <summary>
        /// 导入条码按钮事件
        /// </summary>
        private void xfBtnScanImport_Click(object sender, EventArgs e)
        {
            // Only the goods selection is checked here. An empty scanned list still builds and
            // saves an apply row, with Amount 0 and level Count 0.
            if (this.xfTxtBtnScanInGoodsID.Key == 0)
            {
                MsgBox.ShowMsgOK("请选择你要导入的货品名称");
                return;
            }
            // The prompt names goodsName, which only the scan-tab picker sets.
            DialogResult resultDr = MsgBox.ShowMsgYesNo("确定要导入企业旧码吗？\n\r货品名称为：【" + this.goodsName + "】");
            if (resultDr == DialogResult.Yes)
            {
                try
                {
                    // ClearDs empties dsCode only. dtBarCode and dtScanGoods keep their rows.
                    this.ClearDs();
                    // list is kept across scan imports, so several goods imported in turn go into
                    // one receipt. It is cleared only after the receipt dialog in xfBtnScanCreateInBill_Click.
                    if (this.list == null)
                    {
                        this.list = new ArrayList();
                    }
                    DataRow applyBarCodeRow = this.dtCode_ApplyBarCode.NewRow();
                    int inApplyBarCodeID = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCode");    //获得录入编号
                    this.list.Add(inApplyBarCodeID);
                    applyBarCodeRow["InComID"] = UserInfo.InCompanyID;
                    applyBarCodeRow["InApplyBarCodeID"] = inApplyBarCodeID;
                    applyBarCodeRow["ApplyBarCodeID"] = Sys_BillIDRuleManager.GetBillIDValue("Code_ApplyBarCode", applyBarCodeRow["InApplyBarCodeID"]);    //获得单据编号
                    applyBarCodeRow["InRelCodeTypeID"] = 2;
                    applyBarCodeRow["InGoodsID"] = this.xfTxtBtnScanInGoodsID.Key;
                    // createBatch is drawn from the CreateBarBatch numbering and turned into batch
                    // text by that key's bill rule.
                    int createBatch = Sys_BillInIDValueManager.GetBillInIDValue("CreateBarBatch");
                    // The scan path takes its batch from the CreateBarBatch numbering instead of
                    // user input, so no uniqueness lookup is done here.
                    applyBarCodeRow["ApplyBatch"] = Sys_BillIDRuleManager.GetBillIDValue("CreateBarBatch", createBatch);
                    // Amount starts as the number of scanned rows and is replaced after the loop
                    // by the number actually added.
                    applyBarCodeRow["Amount"] = dtBarCode.Rows.Count;
                    applyBarCodeRow["ApplyUser"] = UserInfo.InUserID;
                    applyBarCodeRow["ApplyDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                    applyBarCodeRow["PassDay"] = this.passDay;
                    applyBarCodeRow["DoBillUser"] = UserInfo.InUserID;
                    applyBarCodeRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                    applyBarCodeRow["CreateCodeUser"] = UserInfo.InUserID;
                    applyBarCodeRow["CreateCodeDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                    applyBarCodeRow["RatifyState"] = (int)EnumRatifyState.Validate;
                    applyBarCodeRow["IsExecute"] = true;
                    applyBarCodeRow["ApplyType"] = (int)EnumCodeApplyType.Import;
                    applyBarCodeRow["UnitQuantity"] = 1;
                    this.dtCode_ApplyBarCode.Rows.Add(applyBarCodeRow);

                    //条码规则
                    DataRow ParentRow = this.dtCode_ApplyBarCodeLevel.NewRow();
                    ParentRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeLevel");
                    ParentRow["InApplyBarCodeID"] = inApplyBarCodeID;
                    ParentRow["InDefRuleID"] = 1;
                    // This is the unit of the goods picked last on any tab. The scan picker sets
                    // it together with the goods.
                    ParentRow["InUnitID"] = inUnitID;
                    ParentRow["Packlevel"] = 1;
                    ParentRow["Count"] = dtBarCode.Rows.Count;
                    ParentRow["Rate"] = 1;
                    ParentRow["IsCreate"] = 1;
                    this.dtCode_ApplyBarCodeLevel.Rows.Add(ParentRow);
                    //条码规则明细
                    DataRow ltemDetailBarRow = this.dtCode_ApplyBarCodeDtl.NewRow();
                    ltemDetailBarRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeDtl");
                    ltemDetailBarRow["ParentSysNo"] = ParentRow["SysNo"];
                    ltemDetailBarRow["InDefRuleID"] = 1;
                    ltemDetailBarRow["InItemID"] = 5;
                    ltemDetailBarRow["Sequences"] = 1;
                    ltemDetailBarRow["ItemPara"] = "自动识别";
                    ltemDetailBarRow["ItemLenght"] = 0;
                    ltemDetailBarRow["ItemFomat"] = 0;
                    ltemDetailBarRow["Remark"] = "";
                    this.dtCode_ApplyBarCodeDtl.Rows.Add(ltemDetailBarRow);

                    int qty = 0;
                    //条码导出打印表
                    if (this.xfChkBoxScanIsPrint.Checked)
                    {
                        DataRow dataRow1 = this.dtCode_DownPrint.NewRow();
                        dataRow1["InDownPrintID"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_DownPrint");
                        dataRow1["InApplyBarCodeID"] = inApplyBarCodeID;
                        dataRow1["DownPrintID"] = Sys_BillIDRuleManager.GetBillIDValue("Code_DownPrint", dataRow1["InDownPrintID"]);
                        dataRow1["DownPrintUser"] = UserInfo.InUserID;
                        dataRow1["DownPrintTime"] = System.DateTime.Now;
                        dataRow1["DoBillUser"] = UserInfo.InUserID;
                        dataRow1["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        dataRow1["FilePath"] = "";
                        dataRow1["OrderByID"] = "降序";
                        this.dtCode_DownPrint.Rows.Add(dataRow1);
                    }

                    //条码信息
                    Code_OperationInStorageManager operationInStorageManager = new Code_OperationInStorageManager();
                    // The stored list is read again at import time, apart from the reads done on
                    // each scan. A code stored after it was scanned is therefore caught here.
                    DataTable dt = operationInStorageManager.GetAllBarCodeValue();                   
                    // The loop only reads dtBarCode and removes nothing, so enumerating it stays
                    // valid. Rows are cleared only after the save.
                    foreach (DataRow row in this.dtBarCode.Rows)
                    {
                        bool b = false;
                        foreach (DataRow tempRow in dt.Rows)
                        {
                            if (QConvert.ToString(tempRow["BarCodeValue"]).Equals(QConvert.ToString(row["BarCodeValue"])))
                            {
                                b = true;
                                break;
                            }
                        }
                        if (b)
                        {
                            DialogResult dr = MsgBox.ShowMsgYesNoError("条码" + row["BarCodeValue"] + "已经存在数据库中，是否继续导入");
                            if (dr == DialogResult.Yes)
                            {
                                continue;
                            }
                            else
                            {
                                // Declining ends the import without saving. The scanned codes
                                // remain in dtBarCode, so they can be edited and imported again.
                                return;
                            }
                        }
                        DataRow operationRow = this.dtCode_OperationInStorage.NewRow();
                        operationRow["Seq"] = this.dtCode_OperationInStorage.Rows.Count + 1;
                        operationRow["InApplyBarCodeID"] = inApplyBarCodeID;
                        operationRow["BarCodeValue"] = row["BarCodeValue"];
                        operationRow["InGoodsID"] = this.xfTxtBtnScanInGoodsID.Key;
                        // In the scan path each code carries the goods' UnitQty taken from the
                        // picker. For example, a UnitQty of 12 and 5 codes gives five rows of 12.
                        operationRow["Quantity"] = this.unitQty;
                        // State is set to PrintCode only when the scan tab's checkbox is ticked.
                        // Otherwise the column default of 0 applies.
                        if (this.xfChkBoxScanIsPrint.Checked) operationRow["State"] = (int)EnumCodeState.PrintCode;
                        this.dtCode_OperationInStorage.Rows.Add(operationRow);
                    }
                    qty = this.dtCode_OperationInStorage.Rows.Count;
                    // Amount is recounted the same way, so codes skipped as already stored are not
                    // counted.
                    applyBarCodeRow["Amount"] = qty;
                    this.Cursor = Cursors.WaitCursor;
                    IDataAccess idataAccess = MELVIMEX.DataBaseAccess.DALFactory.CreateDataAccess();
                    try
                    {
                        idataAccess.BeginTransaction();
                        for (int index = 0; index < this.dsCode.Tables.Count; ++index)
                        {
                            // The save follows the same table order as the other import paths. The
                            // scanned-goods summary and the clearing of scanned codes only happen
                            // after Commit returns.
                            idataAccess.Save(this.dsCode.Tables[index]);
                        }
                        idataAccess.Commit();
                        //添加扫描到的货品的新入库信息
                        DataRow rowGoods = this.dtScanGoods.NewRow();
                        // The summary row is added only after Commit, so a failed save leaves the
                        // summary grid unchanged.
                        rowGoods["InGoodsID"] = this.xfTxtBtnScanInGoodsID.Key;
                        rowGoods["GoodsID"] = this.xfTxtBtnScanInGoodsID.Tag;
                        rowGoods["GoodsName"] = this.goodsName;
                        // Quantity here is the number of codes saved, not the sum of their unit
                        // quantities.
                        rowGoods["quantity"] = qty;
                        this.dtScanGoods.Rows.Add(rowGoods);
                        //清空已经导入的条码
                        this.dtBarCode.Rows.Clear();
                        MessageBox.Show("导入产品--" + this.goodsName + "-- " + qty + "个条码成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception e1)
                    {
                        idataAccess.Rollback();
                        MessageBox.Show("导入产品失败!"+e1.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // This enables the receipt button on the single-import tab. The scan tab's own
                    // receipt button was already enabled by its goods picker.
                    this.xfBtnCreateSingleIn.Enabled = true;
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    this.Cursor = Cursors.Default;
                    throw;
                }
            }
        }
        /// <summary>
        /// 生成入库单
        /// </summary>
        private void xfBtnScanCreateInBill_Click(object sender, EventArgs e)
        {
            // The confirmation comes first. Declining leaves list and the summary as they are for
            // a later receipt.
            DialogResult dr = MsgBox.ShowMsgYesNo("确定要生成入库单吗？");
            if (dr == DialogResult.Yes)
            {
                // The permission check comes after the confirmation, so a user without the right
                // is asked and then nothing happens.
                if (!RightControl.IsEnableCreate("CK_StorageInBillList")) return;
                Code_ApplyBarCodeManager _Code_ApplyBarCodeManager = new Code_ApplyBarCodeManager();
                CK_StorageInBillView itemObjectView = new CK_StorageInBillView();
                itemObjectView.FunctionID = "CK_StorageInBillView";
                // A null list is replaced with an empty one, so the receipt view receives an empty
                // InApplyList when nothing has been imported.
                if (this.list == null) this.list = new ArrayList();
                itemObjectView.InApplyList = this.list;
                itemObjectView.Init();
                itemObjectView.NewOpenBill();
                itemObjectView.EndEdit();
                itemObjectView.ShowDialog();
                // The summary and list are cleared after the receipt dialog closes. The next scan
                // import then starts a new receipt.
                this.dtScanGoods.Clear();
                this.list.Clear();
            }
        }
        #endregion

        #region 文件批量导入旧码
        /// <summary>
        /// 批量导入旧码文件选择事件
        /// </summary>
        private void ucImportBarCode2_UCImportBarCodeComplete(DataSet dsSource)
        {
            
            // If the set is null or has no tables, the bill grid and the Import button are left
            // unchanged.
            if (dsSource == null) return;
            if (dsSource.Tables.Count == 0) return;
            // Tables[2] of the returned set holds bill and barcode pairs, with the bill number in
            // the first column. Each distinct bill becomes one grid row. For example, rows for
            // bills A, A and B give two grid rows.
            if (dsSource.Tables[2].Rows.Count > 0)
            {
                foreach (DataRow row in dsSource.Tables[2].Rows)
                {
                    // Bill numbers are matched as strings inside a quoted filter. A bill already
                    // in dtBatchImport, from this or an earlier collection, is skipped.
                    DataRow[] rows = this.dtBatchImport.Select(string.Format(" BillID='{0}' ", row[0].ToString()));
                    if (rows.Length <= 0)
                    {
                        DataRow newRow = this.dtBatchImport.NewRow();
                        // Only BillID is filled. InGoodsID, GoodsName, GoodsID and Quantity stay
                        // empty until goods are picked for that row.
                        newRow["BillID"] = row[0].ToString();
                        this.dtBatchImport.Rows.Add(newRow);
                    }
                }
                if (this.dtBatchImport.Rows.Count > 0)
                {
                    // Import is enabled only after at least one bill row exists.
                    this.xfBtnBatchImport.Enabled = true;
                }
            }
        }

        void _Base_GoodsCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The picked goods are written to the grid row holding the current cell. That is
                // the row whose button opened the picker.
                int index = this.xfdgvBatchImport.CurrentCell.RowIndex;
                // The values are written as strings into bound cells. The underlying dtBatchImport
                // columns convert them, InGoodsID to int and Quantity to decimal.
                this.xfdgvBatchImport.Rows[index].Cells["InGoodsID"].Value = rowCopy[0]["InGoodsID"].ToString();
                this.xfdgvBatchImport.Rows[index].Cells["GoodsID"].Value = rowCopy[0]["GoodsID"].ToString();
                this.xfdgvBatchImport.Rows[index].Cells["GoodsName"].Value = rowCopy[0]["GoodsName"].ToString();
                // Quantity is filled from the goods' UnitQty and is later copied onto every code
                // of that bill.
                this.xfdgvBatchImport.Rows[index].Cells["Quantity"].Value = rowCopy[0]["UnitQty"].ToString();
            }
        }
        /// <summary>
        /// Returns true at the first grid row whose composed batch (entered text, underscore,
        /// GoodsID) already has an InApplyBarCodeID. For example, text B01 with rows for G1 and G2
        /// checks B01_G1 first and stops there if it is found.
        /// </summary>
        private bool IsBatchMatchUsed(SqlDataAccess sqlDataAccess)
        {
            foreach (DataRow row in this.dtBatchImport.Rows)
            {
                // A row with no goods yet gives a batch that ends with the underscore.
                if (QConvert.ToInt32(sqlDataAccess.GetColumnValueObject("ApplyBatch", this.xfTxtBoxBatchMatch.Text + "_" + row["GoodsID"], "InApplyBarCodeID", "Code_ApplyBarCode")) != 0) return true;
            }
            return false;
        }
        /// <summary>
        /// 批量旧码导入批次匹配单号货品
        /// </summary>
        private void xfBtnBatchImport_Click(object sender, EventArgs e)
        {
            // An empty batch text is refused before any database lookup.
            if (this.xfTxtBoxBatchMatch.Text.Trim().Equals(""))
            {
                MsgBox.ShowMsgOKInformation("【批次】不能为空！");
            }
            else
            {
                SqlDataAccess sqlDataAccess = new SqlDataAccess();
                // The uniqueness lookup checks each batch built below from xfTxtBoxBatchMatch and
                // the row's GoodsID.
                if (this.IsBatchMatchUsed(sqlDataAccess))
                {
                    MsgBox.ShowMsgOKInformation("该批次已经存在，请重新填写");
                }
                else
                {
                    foreach (DataRow row in this.dtBatchImport.Rows)
                    {
                        // Every bill row must have goods chosen before any rows are built, so a
                        // batch is never imported in part for lack of goods.
                        if (QConvert.ToInt32(row["InGoodsID"]) == 0)
                        {
                            MsgBox.ShowMsgOKInformation("采集单号：" + row["BillID"] + "还未选择货品信息！");
                            return;
                        }
                        else if (QConvert.ToInt32(sqlDataAccess.GetColumnValueObject("InGoodsID", QConvert.ToInt32(row["InGoodsID"]), "InDefRuleID", "Base_Goods")) != 1)
                        {
                            // This is the same rule-1 check as in the single import, applied to
                            // each bill's goods. The first failing row ends the handler.
                            MsgBox.ShowMsgOKInformation("选择的货品不是采用的默认企业旧码规则,不能导入!");
                            return;
                        }
                    }
                    DialogResult dialogResult = MsgBox.ShowMsgYesNo("确定要批量导入企业旧码吗?");
                    if (dialogResult == DialogResult.Yes)
                    {
                        // ClearDs runs only after confirmation, so declining leaves dsCode as it
                        // was.
                        this.ClearDs();
                        // A new list is started for the batch, so the receipt covers exactly the
                        // bills in this import.
                        this.list = new ArrayList();
                        try
                        {
                            // Each bill gets one apply row, one level row, one detail row and an
                            // optional print row. It also gets one in-storage row for each of its
                            // codes not already stored.
                            foreach (DataRow row in this.dtBatchImport.Rows)
                            {
                                // These are the collected codes whose CQQBillID equals this grid
                                // row's bill.
                                DataRow[] datarow = this.dtOldProBarImport.Select(string.Format(" CQQBillID='{0}' ", row["BillID"]));

                                DataRow applyBarCodeRow = this.dtCode_ApplyBarCode.NewRow();
                                int inApplyBarCodeID = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCode");    //获得录入编号
                                this.list.Add(inApplyBarCodeID);
                                applyBarCodeRow["InComID"] = UserInfo.InCompanyID;
                                applyBarCodeRow["InApplyBarCodeID"] = inApplyBarCodeID;
                                applyBarCodeRow["ApplyBarCodeID"] = Sys_BillIDRuleManager.GetBillIDValue("Code_ApplyBarCode", applyBarCodeRow["InApplyBarCodeID"]);    //获得单据编号
                                applyBarCodeRow["InRelCodeTypeID"] = 2;
                                // The goods come from the grid row, not from the shared picker
                                // fields, so bills in one batch can use different goods.
                                applyBarCodeRow["InGoodsID"] = row["InGoodsID"];
                                // Each bill gets its own batch from the entered text plus the
                                // GoodsID. For example, "B01" and goods "G100" give "B01_G100".
                                // ApplyBatch has a MaxLength of 30, so a longer result is rejected
                                // when it is assigned.
                                applyBarCodeRow["ApplyBatch"] = this.xfTxtBoxBatchMatch.Text + "_" + row["GoodsID"];
                                // Amount starts as the number of codes found for the bill. It is
                                // replaced after the inner loop by the per-bill qty.
                                applyBarCodeRow["Amount"] = datarow.Length;
                                applyBarCodeRow["ApplyUser"] = UserInfo.InUserID;
                                applyBarCodeRow["ApplyDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                                // PassDay is read from Base_Goods for this row's goods, one lookup
                                // per bill.
                                applyBarCodeRow["PassDay"] = QConvert.ToInt32(sqlDataAccess.GetColumnValueObject("InGoodsID", QConvert.ToInt32(row["InGoodsID"]), "PassDays", "Base_Goods"));
                                applyBarCodeRow["DoBillUser"] = UserInfo.InUserID;
                                applyBarCodeRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                                applyBarCodeRow["CreateCodeUser"] = UserInfo.InUserID;
                                applyBarCodeRow["CreateCodeDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                                applyBarCodeRow["RatifyState"] = (int)EnumRatifyState.Validate;
                                applyBarCodeRow["IsExecute"] = true;
                                applyBarCodeRow["ApplyType"] = (int)EnumCodeApplyType.Import;
                                applyBarCodeRow["UnitQuantity"] = 1; ;
                                this.dtCode_ApplyBarCode.Rows.Add(applyBarCodeRow);

                                //条码规则
                                DataRow ParentRow = this.dtCode_ApplyBarCodeLevel.NewRow();
                                ParentRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeLevel");
                                ParentRow["InApplyBarCodeID"] = inApplyBarCodeID;
                                ParentRow["InDefRuleID"] = 1;
                                // The unit is looked up the same way, so each bill's level row
                                // carries its own goods' unit.
                                ParentRow["InUnitID"] = QConvert.ToInt32(sqlDataAccess.GetColumnValueObject("InGoodsID", QConvert.ToInt32(row["InGoodsID"]), "InUnitID", "Base_Goods"));
                                ParentRow["Packlevel"] = 1;
                                ParentRow["Count"] = datarow.Length;
                                ParentRow["Rate"] = 1;
                                ParentRow["IsCreate"] = 1;
                                this.dtCode_ApplyBarCodeLevel.Rows.Add(ParentRow);

                                //条码规则明细
                                DataRow ltemDetailBarRow = this.dtCode_ApplyBarCodeDtl.NewRow();
                                ltemDetailBarRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeDtl");
                                ltemDetailBarRow["ParentSysNo"] = ParentRow["SysNo"];
                                ltemDetailBarRow["InDefRuleID"] = 1;
                                ltemDetailBarRow["InItemID"] = 5;
                                ltemDetailBarRow["Sequences"] = 1;
                                ltemDetailBarRow["ItemPara"] = "自动识别";
                                ltemDetailBarRow["ItemLenght"] = 0;
                                ltemDetailBarRow["ItemFomat"] = 0;
                                ltemDetailBarRow["Remark"] = "";
                                this.dtCode_ApplyBarCodeDtl.Rows.Add(ltemDetailBarRow);
                                int qty = 0;
                                //条码导出打印表
                                if (this.xfChkBoxFileIsPrint.Checked)
                                {
                                    DataRow dataRow1 = this.dtCode_DownPrint.NewRow();
                                    dataRow1["InDownPrintID"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_DownPrint");
                                    dataRow1["InApplyBarCodeID"] = inApplyBarCodeID;
                                    dataRow1["DownPrintID"] = Sys_BillIDRuleManager.GetBillIDValue("Code_DownPrint", dataRow1["InDownPrintID"]);
                                    dataRow1["DownPrintUser"] = UserInfo.InUserID;
                                    dataRow1["DownPrintTime"] = System.DateTime.Now;
                                    dataRow1["DoBillUser"] = UserInfo.InUserID;
                                    dataRow1["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                                    dataRow1["FilePath"] = "";
                                    dataRow1["OrderByID"] = "降序";
                                    this.dtCode_DownPrint.Rows.Add(dataRow1);
                                }
                                //条码信息
                                Code_OperationInStorageManager manager = new Code_OperationInStorageManager();
                                // The stored list is fetched again for each bill. Codes built
                                // earlier in this batch sit only in dtCode_OperationInStorage and
                                // are not part of it until the save.
                                DataTable dt = manager.GetAllBarCodeValue();
                                foreach (DataRow tempRow in datarow)
                                {
                                    bool b = false;
                                    foreach (DataRow row1 in dt.Rows)
                                    {
                                        if (QConvert.ToString(row1["BarCodeValue"]).Equals(QConvert.ToString(tempRow["BarCodeValue"])))
                                        {
                                            b = true;
                                            break;
                                        }
                                    }
                                    if (b)
                                    {
                                        DialogResult dr = MsgBox.ShowMsgYesNoError("条码" + tempRow["BarCodeValue"] + "已经存在数据库中，是否继续导入");
                                        if (dr == DialogResult.Yes)
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            // Declining stops the whole batch, including the bills
                                            // not yet processed. Nothing from the batch is saved.
                                            return;
                                        }
                                    }
                                    DataRow operationRow = this.dtCode_OperationInStorage.NewRow();
                                    operationRow["Seq"] = this.dtCode_OperationInStorage.Rows.Count + 1;
                                    operationRow["InApplyBarCodeID"] = inApplyBarCodeID;
                                    operationRow["BarCodeValue"] = tempRow["BarCodeValue"];
                                    operationRow["InGoodsID"] = row["InGoodsID"];
                                    // In the batch path each code takes the Quantity from its grid
                                    // row. That value is the goods' UnitQty placed there by the
                                    // picker.
                                    operationRow["Quantity"] = row["Quantity"];
                                    if (this.xfChkBoxFileIsPrint.Checked)
                                    {
                                        operationRow["State"] = (int)EnumCodeState.PrintCode;
                                    }
                                    this.dtCode_OperationInStorage.Rows.Add(operationRow);
                                    // qty counts only the codes added for this bill, and skipped
                                    // codes are not counted.
                                    qty++;
                                }
                                // The count here is per bill, so qty is incremented by hand.
                                // dtCode_OperationInStorage.Rows.Count would also include the
                                // codes of earlier bills in the same batch.
                                applyBarCodeRow["Amount"] = qty;
                            }
                            this.Cursor = Cursors.WaitCursor;
                            IDataAccess idataAccess = MELVIMEX.DataBaseAccess.DALFactory.CreateDataAccess();
                            try
                            {
                                idataAccess.BeginTransaction();
                                // All bills in a batch are saved in a single transaction. If one
                                // table fails to save, no bill from the file is stored, and the
                                // receipt button stays disabled.
                                for (int index = 0; index < this.dsCode.Tables.Count; ++index)
                                {
                                    idataAccess.Save(this.dsCode.Tables[index]);
                                }
                                idataAccess.Commit();
                                MessageBox.Show("导入成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // After success the import button is turned off, so the same bills
                                // cannot be saved a second time, and receipt creation is turned
                                // on.
                                this.xfBtnBatchImport.Enabled = false;
                                this.xfBtnCreateStorageIn.Enabled = true;
                            }
                            catch (Exception e1)
                            {
                                idataAccess.Rollback();
                                MessageBox.Show("导入产品失败!"+e1.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            // The cursor is restored whether the save succeeded or was rolled
                            // back.
                            this.Cursor = Cursors.Default;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            this.Cursor = Cursors.Default;
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 生成入库单
        /// </summary>
        private void xfBtnCreateStorageIn_Click(object sender, EventArgs e)
        {
            // list is not cleared here, so pressing the button again opens a receipt for the same
            // apply IDs.
            if (!RightControl.IsEnableCreate("CK_StorageInBillList")) return;
            Code_ApplyBarCodeManager _Code_ApplyBarCodeManager = new Code_ApplyBarCodeManager();
            CK_StorageInBillView itemObjectView = new CK_StorageInBillView();
            itemObjectView.FunctionID = "CK_StorageInBillView";
            itemObjectView.InApplyList = this.list;
            itemObjectView.Init();
            itemObjectView.NewOpenBill();
            itemObjectView.EndEdit();
            itemObjectView.ShowDialog();
        }

        /// <summary>
        /// No multi-select setting is made here, unlike the other pickers. The handler uses only
        /// the first selected row.
        /// </summary>
        private void xfdgvBatchImport_CellButtonClick(object sender, EventArgs e)
        {

            Base_GoodsCopyDialog copyDialog = new Base_GoodsCopyDialog();
            copyDialog.Condition = "  Base_Goods.InDefRuleID=1 ";
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete1);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// Both link labels call the same routine, so the template download behaves the same on
        /// both tabs.
        /// </summary>
        private void xfLinkLable1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.DownImportBarCodeTemplate();
        }

        private void xfLinkLable2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.DownImportBarCodeTemplate();
        }

        private void DownImportBarCodeTemplate()
        {
            // The template is read from the Template folder under the application path. If it is
            // missing, the user is told and nothing is saved.
            string path = SysParameter.ApplicationPath + "\\Template\\条码采集格式.txt";
            if (!File.Exists(path))
            {
                MsgBox.ShowMsgOKInformation("未找到数据导入标准模板！");
                return;
            }
            // The dialog suggests the template's own file name.
            SaveFileDialog sfd = new SaveFileDialog();
            //保存的对话框默认的名字 
            sfd.FileName = "条码采集格式.txt";
            // RestoreDirectory puts the current directory back after the dialog closes, so later
            // relative paths are not affected by the folder chosen.
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The chosen full path is used both as the copy target and for opening the file
                // afterwards.
                string savePath = sfd.FileName.ToString();
                // An existing file at the chosen path is overwritten.
                File.Copy(path, savePath, true);
                DialogResult dr = MessageBox.Show("下载数据导入标准模板成功,是否打开下载的模板？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.Yes)
                {
                    // The saved file is opened with the program Windows associates with its
                    // extension.
                    Process.Start(savePath);
                }
            }
        }
        #endregion
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            // Close is called without any check, so codes scanned but not imported and the scan
            // summary are not kept.
            this.Close();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only components created by the designer are disposed here. The form itself is
            // disposed by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfTabControl2 = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.xfLinkLable1 = new MELVIMEX.UI.Win.Controls.XFLinkLable(this.components);
            this.ucImportBarCode1 = new MELVIMEX.UI.Win.Common.UCImportBarCode();
            this.xfBtnCreateSingleIn = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnImportOldBar = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfCmbBoxInBillID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfChbOldIsPrint = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.xfBtnScanCreateInBill = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnScanImport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.cmbBoxOpration = new System.Windows.Forms.ComboBox();
            this.xfChkBoxScanIsPrint = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfSplitContainer1 = new MELVIMEX.UI.Win.Controls.XFSplitContainer(this.components);
            this.xfdgvScanBarCode = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgvInScan = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfTxtBoxBarCodeScan = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfbtnScan = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable17 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnScanInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable13 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.xfLinkLable2 = new MELVIMEX.UI.Win.Controls.XFLinkLable(this.components);
            this.xfBtnCreateStorageIn = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnBatchImport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable14 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxFileIsPrint = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBatchMatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgvBatchImport = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.ucImportBarCode2 = new MELVIMEX.UI.Win.Common.UCImportBarCode();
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
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.RatifyState6 = new System.Data.DataColumn();
            this.DefRuleName = new System.Data.DataColumn();
            this.dtCode_DefRuleDtl = new System.Data.DataTable();
            this.SysNo6 = new System.Data.DataColumn();
            this.InDefRuleID7 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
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
            this.InUnitID = new System.Data.DataColumn();
            this.Packlevel1 = new System.Data.DataColumn();
            this.Count = new System.Data.DataColumn();
            this.Rate = new System.Data.DataColumn();
            this.IsCreate = new System.Data.DataColumn();
            this.StartSerilNumber = new System.Data.DataColumn();
            this.EndSeq = new System.Data.DataColumn();
            this.dtOldBarCode = new System.Data.DataTable();
            this.dtOldBarCode1 = new System.Data.DataColumn();
            this.dsBarCode = new System.Data.DataSet();
            this.dtPackBarCode = new System.Data.DataTable();
            this.BarCodeValue1 = new System.Data.DataColumn();
            this.PackBarCodeValue2 = new System.Data.DataColumn();
            this.dtBarCode = new System.Data.DataTable();
            this.BarCodeValue0 = new System.Data.DataColumn();
            this.dtOldProBarImport = new System.Data.DataTable();
            this.CQQBillID0 = new System.Data.DataColumn();
            this.BarCode1 = new System.Data.DataColumn();
            this.dtInBarCode = new System.Data.DataTable();
            this.InGoodsID6 = new System.Data.DataColumn();
            this.GoodsName7 = new System.Data.DataColumn();
            this.BarCodeValue8 = new System.Data.DataColumn();
            this.dtScanGoods = new System.Data.DataTable();
            this.InGoodsID454 = new System.Data.DataColumn();
            this.GoodsID7 = new System.Data.DataColumn();
            this.GoodsName8 = new System.Data.DataColumn();
            this.Quantity346 = new System.Data.DataColumn();
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.bsScanGoods = new System.Windows.Forms.BindingSource(this.components);
            this.bsBarCode = new System.Windows.Forms.BindingSource(this.components);
            this.bsBillID = new System.Windows.Forms.BindingSource(this.components);
            this.Quantity12 = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsName3 = new System.Data.DataColumn();
            this.InGoodsID1 = new System.Data.DataColumn();
            this.BillID = new System.Data.DataColumn();
            this.dtBatchImport = new System.Data.DataTable();
            this.dsBillID = new System.Data.DataSet();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTabControl2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvScanBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvInScan)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBatchImport)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.dtOldBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPackBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOldProBarImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtScanGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsScanGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBatchImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBillID)).BeginInit();
            this.SuspendLayout();
            // 
            // xfTabControl2
            // 
            this.xfTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTabControl2.Controls.Add(this.tabPage6);
            this.xfTabControl2.Controls.Add(this.tabPage8);
            this.xfTabControl2.Controls.Add(this.tabPage5);
            this.xfTabControl2.Location = new System.Drawing.Point(37, 11);
            this.xfTabControl2.Name = "xfTabControl2";
            this.xfTabControl2.SelectedIndex = 0;
            this.xfTabControl2.Size = new System.Drawing.Size(721, 403);
            this.xfTabControl2.TabIndex = 30;
            this.xfTabControl2.SelectedIndexChanged += new System.EventHandler(this.xfTabControl2_SelectedIndexChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabPage6.Controls.Add(this.xfLinkLable1);
            this.tabPage6.Controls.Add(this.ucImportBarCode1);
            this.tabPage6.Controls.Add(this.xfBtnCreateSingleIn);
            this.tabPage6.Controls.Add(this.xfTxtBtnInGoodsID);
            this.tabPage6.Controls.Add(this.xfLable11);
            this.tabPage6.Controls.Add(this.xfBtnImportOldBar);
            this.tabPage6.Controls.Add(this.xfCmbBoxInBillID);
            this.tabPage6.Controls.Add(this.xfLable9);
            this.tabPage6.Controls.Add(this.xfLable4);
            this.tabPage6.Controls.Add(this.xfLable3);
            this.tabPage6.Controls.Add(this.xfTxtRemark);
            this.tabPage6.Controls.Add(this.xfLable5);
            this.tabPage6.Controls.Add(this.xfTxtBoxBatch);
            this.tabPage6.Controls.Add(this.xfChbOldIsPrint);
            this.tabPage6.ForeColor = System.Drawing.Color.Black;
            this.tabPage6.Location = new System.Drawing.Point(4, 21);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(713, 378);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "单个单号导入";
            // 
            // xfLinkLable1
            // 
            this.xfLinkLable1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLinkLable1.AutoSize = true;
            this.xfLinkLable1.Location = new System.Drawing.Point(387, 105);
            this.xfLinkLable1.Name = "xfLinkLable1";
            this.xfLinkLable1.Size = new System.Drawing.Size(125, 12);
            this.xfLinkLable1.TabIndex = 34;
            this.xfLinkLable1.TabStop = true;
            this.xfLinkLable1.Text = "下载条码采集文件模板";
            this.xfLinkLable1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.xfLinkLable1_LinkClicked);
            // 
            // ucImportBarCode1
            // 
            this.ucImportBarCode1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ucImportBarCode1.AutoSize = true;
            this.ucImportBarCode1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucImportBarCode1.CodeType = "商品条码";
            this.ucImportBarCode1.DsSource = null;
            this.ucImportBarCode1.IsSpilter = false;
            this.ucImportBarCode1.Location = new System.Drawing.Point(6, 93);
            this.ucImportBarCode1.Name = "ucImportBarCode1";
            this.ucImportBarCode1.Size = new System.Drawing.Size(700, 87);
            this.ucImportBarCode1.StorageBillID = null;
            this.ucImportBarCode1.TabIndex = 35;
            this.ucImportBarCode1.UCImportBarCodeComplete += new MELVIMEX.UI.Win.Common.UCImportBarCodeCompleteEventHander(this.ucImportBarCode1_UCImportBarCodeComplete);
            // 
            // xfBtnCreateSingleIn
            // 
            this.xfBtnCreateSingleIn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnCreateSingleIn.Enabled = false;
            this.xfBtnCreateSingleIn.ForeColor = System.Drawing.Color.Black;
            this.xfBtnCreateSingleIn.Location = new System.Drawing.Point(351, 340);
            this.xfBtnCreateSingleIn.Name = "xfBtnCreateSingleIn";
            this.xfBtnCreateSingleIn.Size = new System.Drawing.Size(85, 24);
            this.xfBtnCreateSingleIn.TabIndex = 33;
            this.xfBtnCreateSingleIn.Text = "生成入库单";
            this.xfBtnCreateSingleIn.UseVisualStyleBackColor = true;
            this.xfBtnCreateSingleIn.Click += new System.EventHandler(this.xfBtnCreateSingleIn_Click);
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(88, 36);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(597, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 24;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID_ButtonClick);
            // 
            // xfLable11
            // 
            this.xfLable11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable11.AutoSize = true;
            this.xfLable11.Location = new System.Drawing.Point(39, 189);
            this.xfLable11.Name = "xfLable11";
            this.xfLable11.Size = new System.Drawing.Size(41, 12);
            this.xfLable11.TabIndex = 29;
            this.xfLable11.Text = "单据号";
            // 
            // xfBtnImportOldBar
            // 
            this.xfBtnImportOldBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnImportOldBar.Enabled = false;
            this.xfBtnImportOldBar.ForeColor = System.Drawing.Color.Black;
            this.xfBtnImportOldBar.Location = new System.Drawing.Point(223, 340);
            this.xfBtnImportOldBar.Name = "xfBtnImportOldBar";
            this.xfBtnImportOldBar.Size = new System.Drawing.Size(85, 24);
            this.xfBtnImportOldBar.TabIndex = 1;
            this.xfBtnImportOldBar.Text = "导入旧码";
            this.xfBtnImportOldBar.UseVisualStyleBackColor = true;
            this.xfBtnImportOldBar.Click += new System.EventHandler(this.xfBtnImportOldBar_Click);
            // 
            // xfCmbBoxInBillID
            // 
            this.xfCmbBoxInBillID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCmbBoxInBillID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxInBillID.FormattingEnabled = true;
            this.xfCmbBoxInBillID.Items.AddRange(new object[] {
            "--请选择单号--"});
            this.xfCmbBoxInBillID.Location = new System.Drawing.Point(86, 186);
            this.xfCmbBoxInBillID.Name = "xfCmbBoxInBillID";
            this.xfCmbBoxInBillID.Size = new System.Drawing.Size(393, 20);
            this.xfCmbBoxInBillID.TabIndex = 28;
            // 
            // xfLable9
            // 
            this.xfLable9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable9.AutoSize = true;
            this.xfLable9.ForeColor = System.Drawing.Color.Red;
            this.xfLable9.Location = new System.Drawing.Point(212, 304);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(449, 12);
            this.xfLable9.TabIndex = 27;
            this.xfLable9.Text = "提示:如果没有勾中此选项，这条码还需导出打印或者直接打印，否则不能扫描入库.";
            // 
            // xfLable4
            // 
            this.xfLable4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable4.AutoSize = true;
            this.xfLable4.ForeColor = System.Drawing.Color.Black;
            this.xfLable4.Location = new System.Drawing.Point(29, 38);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 12);
            this.xfLable4.TabIndex = 2;
            this.xfLable4.Text = "货品名称";
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable3.AutoSize = true;
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(29, 70);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 12);
            this.xfLable3.TabIndex = 2;
            this.xfLable3.Text = "导入批次";
            // 
            // xfTxtRemark
            // 
            this.xfTxtRemark.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtRemark.Location = new System.Drawing.Point(86, 214);
            this.xfTxtRemark.MaxLength = 60;
            this.xfTxtRemark.Multiline = true;
            this.xfTxtRemark.Name = "xfTxtRemark";
            this.xfTxtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtRemark.Size = new System.Drawing.Size(597, 73);
            this.xfTxtRemark.TabIndex = 26;
            // 
            // xfLable5
            // 
            this.xfLable5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable5.AutoSize = true;
            this.xfLable5.Location = new System.Drawing.Point(51, 214);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(29, 12);
            this.xfLable5.TabIndex = 4;
            this.xfLable5.Text = "备注";
            // 
            // xfTxtBoxBatch
            // 
            this.xfTxtBoxBatch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxBatch.Location = new System.Drawing.Point(88, 66);
            this.xfTxtBoxBatch.MaxLength = 30;
            this.xfTxtBoxBatch.Name = "xfTxtBoxBatch";
            this.xfTxtBoxBatch.Size = new System.Drawing.Size(393, 21);
            this.xfTxtBoxBatch.TabIndex = 26;
            // 
            // xfChbOldIsPrint
            // 
            this.xfChbOldIsPrint.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfChbOldIsPrint.AutoSize = true;
            this.xfChbOldIsPrint.Checked = true;
            this.xfChbOldIsPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChbOldIsPrint.ForeColor = System.Drawing.Color.Black;
            this.xfChbOldIsPrint.Location = new System.Drawing.Point(52, 303);
            this.xfChbOldIsPrint.Name = "xfChbOldIsPrint";
            this.xfChbOldIsPrint.Size = new System.Drawing.Size(144, 16);
            this.xfChbOldIsPrint.TabIndex = 25;
            this.xfChbOldIsPrint.Text = "导入的条码已经被打印";
            this.xfChbOldIsPrint.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage8.Controls.Add(this.xfLable1);
            this.tabPage8.Controls.Add(this.xfBtnScanCreateInBill);
            this.tabPage8.Controls.Add(this.xfBtnScanImport);
            this.tabPage8.Controls.Add(this.cmbBoxOpration);
            this.tabPage8.Controls.Add(this.xfChkBoxScanIsPrint);
            this.tabPage8.Controls.Add(this.xfSplitContainer1);
            this.tabPage8.Controls.Add(this.xfTxtBoxBarCodeScan);
            this.tabPage8.Controls.Add(this.xfbtnScan);
            this.tabPage8.Controls.Add(this.xfLable17);
            this.tabPage8.Controls.Add(this.xfTxtBtnScanInGoodsID);
            this.tabPage8.Controls.Add(this.xfLable13);
            this.tabPage8.Location = new System.Drawing.Point(4, 21);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(713, 378);
            this.tabPage8.TabIndex = 3;
            this.tabPage8.Text = "扫描批量导入旧码";
            // 
            // xfBtnScanCreateInBill
            // 
            this.xfBtnScanCreateInBill.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnScanCreateInBill.Enabled = false;
            this.xfBtnScanCreateInBill.ForeColor = System.Drawing.Color.Black;
            this.xfBtnScanCreateInBill.Location = new System.Drawing.Point(397, 340);
            this.xfBtnScanCreateInBill.Name = "xfBtnScanCreateInBill";
            this.xfBtnScanCreateInBill.Size = new System.Drawing.Size(85, 24);
            this.xfBtnScanCreateInBill.TabIndex = 41;
            this.xfBtnScanCreateInBill.Text = "生成入库单";
            this.xfBtnScanCreateInBill.UseVisualStyleBackColor = true;
            this.xfBtnScanCreateInBill.Click += new System.EventHandler(this.xfBtnScanCreateInBill_Click);
            // 
            // xfBtnScanImport
            // 
            this.xfBtnScanImport.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnScanImport.Enabled = false;
            this.xfBtnScanImport.ForeColor = System.Drawing.Color.Black;
            this.xfBtnScanImport.Location = new System.Drawing.Point(238, 340);
            this.xfBtnScanImport.Name = "xfBtnScanImport";
            this.xfBtnScanImport.Size = new System.Drawing.Size(85, 24);
            this.xfBtnScanImport.TabIndex = 40;
            this.xfBtnScanImport.Text = "导入旧码";
            this.xfBtnScanImport.UseVisualStyleBackColor = true;
            this.xfBtnScanImport.Click += new System.EventHandler(this.xfBtnScanImport_Click);
            // 
            // cmbBoxOpration
            // 
            this.cmbBoxOpration.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbBoxOpration.FormattingEnabled = true;
            this.cmbBoxOpration.Items.AddRange(new object[] {
            "+",
            "-"});
            this.cmbBoxOpration.Location = new System.Drawing.Point(82, 47);
            this.cmbBoxOpration.Name = "cmbBoxOpration";
            this.cmbBoxOpration.Size = new System.Drawing.Size(38, 20);
            this.cmbBoxOpration.TabIndex = 38;
            // 
            // xfChkBoxScanIsPrint
            // 
            this.xfChkBoxScanIsPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfChkBoxScanIsPrint.AutoSize = true;
            this.xfChkBoxScanIsPrint.Checked = true;
            this.xfChkBoxScanIsPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChkBoxScanIsPrint.ForeColor = System.Drawing.Color.Black;
            this.xfChkBoxScanIsPrint.Location = new System.Drawing.Point(56, 316);
            this.xfChkBoxScanIsPrint.Name = "xfChkBoxScanIsPrint";
            this.xfChkBoxScanIsPrint.Size = new System.Drawing.Size(144, 16);
            this.xfChkBoxScanIsPrint.TabIndex = 42;
            this.xfChkBoxScanIsPrint.Text = "导入的条码已经被打印";
            this.xfChkBoxScanIsPrint.UseVisualStyleBackColor = true;
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.xfSplitContainer1.Location = new System.Drawing.Point(43, 89);
            this.xfSplitContainer1.Name = "xfSplitContainer1";
            this.xfSplitContainer1.Panel1.Controls.Add(this.xfdgvScanBarCode);
            this.xfSplitContainer1.Panel2.Controls.Add(this.xfdgvInScan);
            this.xfSplitContainer1.Size = new System.Drawing.Size(627, 216);
            this.xfSplitContainer1.SplitterDistance = 206;
            this.xfSplitContainer1.TabIndex = 0;
            // 
            // xfdgvScanBarCode
            // 
            this.xfdgvScanBarCode.AllowUserToAddRows = false;
            this.xfdgvScanBarCode.AllowUserToDeleteRows = false;
            this.xfdgvScanBarCode.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvScanBarCode.CellClickColumnName = "";
            this.xfdgvScanBarCode.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvScanBarCode.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvScanBarCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvScanBarCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvScanBarCode.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvScanBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvScanBarCode.EditShowDropDownGoodsForm = false;
            this.xfdgvScanBarCode.EnableHeadersVisualStyles = false;
            this.xfdgvScanBarCode.FormName = "";
            this.xfdgvScanBarCode.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvScanBarCode.InObjectIDName = "";
            this.xfdgvScanBarCode.IsEnterToTab = true;
            this.xfdgvScanBarCode.IsOpenGoods = true;
            this.xfdgvScanBarCode.IsShowSelectBtn = true;
            this.xfdgvScanBarCode.IsUseEditCell = true;
            this.xfdgvScanBarCode.Location = new System.Drawing.Point(0, 0);
            this.xfdgvScanBarCode.MainObjectName = "";
            this.xfdgvScanBarCode.ModelName = "";
            this.xfdgvScanBarCode.ModoleDGName = "";
            this.xfdgvScanBarCode.MultiSelect = false;
            this.xfdgvScanBarCode.Name = "xfdgvScanBarCode";
            this.xfdgvScanBarCode.ObjectDataSet = null;
            this.xfdgvScanBarCode.OwnerForm = null;
            this.xfdgvScanBarCode.ReadOnly = true;
            this.xfdgvScanBarCode.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvScanBarCode.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvScanBarCode.RowTemplate.Height = 23;
            this.xfdgvScanBarCode.Size = new System.Drawing.Size(206, 216);
            this.xfdgvScanBarCode.StatisticsTypeName = "";
            this.xfdgvScanBarCode.SubInIDName = "";
            this.xfdgvScanBarCode.SubObjectName = "";
            this.xfdgvScanBarCode.TabIndex = 36;
            this.xfdgvScanBarCode.UCBillDefItems = null;
            this.xfdgvScanBarCode.UCBillQtyMoney = null;
            this.xfdgvScanBarCode.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfdgvInScan
            // 
            this.xfdgvInScan.AllowUserToAddRows = false;
            this.xfdgvInScan.AllowUserToDeleteRows = false;
            this.xfdgvInScan.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvInScan.CellClickColumnName = "";
            this.xfdgvInScan.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvInScan.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvInScan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgvInScan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvInScan.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgvInScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvInScan.EditShowDropDownGoodsForm = false;
            this.xfdgvInScan.EnableHeadersVisualStyles = false;
            this.xfdgvInScan.FormName = "";
            this.xfdgvInScan.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvInScan.InObjectIDName = "";
            this.xfdgvInScan.IsEnterToTab = true;
            this.xfdgvInScan.IsOpenGoods = true;
            this.xfdgvInScan.IsShowSelectBtn = true;
            this.xfdgvInScan.IsUseEditCell = true;
            this.xfdgvInScan.Location = new System.Drawing.Point(0, 0);
            this.xfdgvInScan.MainObjectName = "";
            this.xfdgvInScan.ModelName = "";
            this.xfdgvInScan.ModoleDGName = "";
            this.xfdgvInScan.MultiSelect = false;
            this.xfdgvInScan.Name = "xfdgvInScan";
            this.xfdgvInScan.ObjectDataSet = null;
            this.xfdgvInScan.OwnerForm = null;
            this.xfdgvInScan.ReadOnly = true;
            this.xfdgvInScan.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvInScan.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgvInScan.RowTemplate.Height = 23;
            this.xfdgvInScan.Size = new System.Drawing.Size(417, 216);
            this.xfdgvInScan.StatisticsTypeName = "";
            this.xfdgvInScan.SubInIDName = "";
            this.xfdgvInScan.SubObjectName = "";
            this.xfdgvInScan.TabIndex = 37;
            this.xfdgvInScan.UCBillDefItems = null;
            this.xfdgvInScan.UCBillQtyMoney = null;
            this.xfdgvInScan.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfTxtBoxBarCodeScan
            // 
            this.xfTxtBoxBarCodeScan.AcceptsTab = true;
            this.xfTxtBoxBarCodeScan.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfTxtBoxBarCodeScan.Location = new System.Drawing.Point(122, 47);
            this.xfTxtBoxBarCodeScan.MaxLength = 60;
            this.xfTxtBoxBarCodeScan.Name = "xfTxtBoxBarCodeScan";
            this.xfTxtBoxBarCodeScan.Size = new System.Drawing.Size(474, 21);
            this.xfTxtBoxBarCodeScan.TabIndex = 36;
            this.xfTxtBoxBarCodeScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCodeScan_KeyDown);
            // 
            // xfbtnScan
            // 
            this.xfbtnScan.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfbtnScan.ForeColor = System.Drawing.Color.Black;
            this.xfbtnScan.Location = new System.Drawing.Point(602, 45);
            this.xfbtnScan.Name = "xfbtnScan";
            this.xfbtnScan.Size = new System.Drawing.Size(85, 24);
            this.xfbtnScan.TabIndex = 37;
            this.xfbtnScan.Text = "确定";
            this.xfbtnScan.UseVisualStyleBackColor = true;
            this.xfbtnScan.Click += new System.EventHandler(this.xfbtnScan_Click);
            // 
            // xfLable17
            // 
            this.xfLable17.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLable17.AutoSize = true;
            this.xfLable17.ForeColor = System.Drawing.Color.Black;
            this.xfLable17.Location = new System.Drawing.Point(43, 51);
            this.xfLable17.Name = "xfLable17";
            this.xfLable17.Size = new System.Drawing.Size(29, 12);
            this.xfLable17.TabIndex = 35;
            this.xfLable17.Text = "条码";
            // 
            // xfTxtBtnScanInGoodsID
            // 
            this.xfTxtBtnScanInGoodsID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfTxtBtnScanInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnScanInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnScanInGoodsID.BtnShow = true;
            this.xfTxtBtnScanInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnScanInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnScanInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnScanInGoodsID.IsMaxShow = true;
            this.xfTxtBtnScanInGoodsID.Key = 0;
            this.xfTxtBtnScanInGoodsID.Location = new System.Drawing.Point(82, 20);
            this.xfTxtBtnScanInGoodsID.Name = "xfTxtBtnScanInGoodsID";
            this.xfTxtBtnScanInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnScanInGoodsID.objectIDValue = null;
            this.xfTxtBtnScanInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnScanInGoodsID.objectNameValue = null;
            this.xfTxtBtnScanInGoodsID.Size = new System.Drawing.Size(514, 21);
            this.xfTxtBtnScanInGoodsID.TabIndex = 26;
            this.xfTxtBtnScanInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnScanInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnScanInGoodsID_ButtonClick);
            // 
            // xfLable13
            // 
            this.xfLable13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLable13.AutoSize = true;
            this.xfLable13.ForeColor = System.Drawing.Color.Black;
            this.xfLable13.Location = new System.Drawing.Point(25, 24);
            this.xfLable13.Name = "xfLable13";
            this.xfLable13.Size = new System.Drawing.Size(53, 12);
            this.xfLable13.TabIndex = 25;
            this.xfLable13.Text = "货品名称";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage5.Controls.Add(this.xfLinkLable2);
            this.tabPage5.Controls.Add(this.xfBtnCreateStorageIn);
            this.tabPage5.Controls.Add(this.xfLable14);
            this.tabPage5.Controls.Add(this.xfBtnBatchImport);
            this.tabPage5.Controls.Add(this.xfChkBoxFileIsPrint);
            this.tabPage5.Controls.Add(this.xfLable12);
            this.tabPage5.Controls.Add(this.xfTxtBoxBatchMatch);
            this.tabPage5.Controls.Add(this.xfdgvBatchImport);
            this.tabPage5.Controls.Add(this.ucImportBarCode2);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(713, 378);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "文件批量导入旧码";
            // 
            // xfLinkLable2
            // 
            this.xfLinkLable2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLinkLable2.AutoSize = true;
            this.xfLinkLable2.Location = new System.Drawing.Point(351, 51);
            this.xfLinkLable2.Name = "xfLinkLable2";
            this.xfLinkLable2.Size = new System.Drawing.Size(125, 12);
            this.xfLinkLable2.TabIndex = 35;
            this.xfLinkLable2.TabStop = true;
            this.xfLinkLable2.Text = "下载条码采集文件模板";
            this.xfLinkLable2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.xfLinkLable2_LinkClicked);
            // 
            // xfBtnCreateStorageIn
            // 
            this.xfBtnCreateStorageIn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnCreateStorageIn.Enabled = false;
            this.xfBtnCreateStorageIn.ForeColor = System.Drawing.Color.Black;
            this.xfBtnCreateStorageIn.Location = new System.Drawing.Point(379, 339);
            this.xfBtnCreateStorageIn.Name = "xfBtnCreateStorageIn";
            this.xfBtnCreateStorageIn.Size = new System.Drawing.Size(85, 24);
            this.xfBtnCreateStorageIn.TabIndex = 32;
            this.xfBtnCreateStorageIn.Text = "生成入库单";
            this.xfBtnCreateStorageIn.UseVisualStyleBackColor = true;
            this.xfBtnCreateStorageIn.Click += new System.EventHandler(this.xfBtnCreateStorageIn_Click);
            // 
            // xfBtnBatchImport
            // 
            this.xfBtnBatchImport.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnBatchImport.Enabled = false;
            this.xfBtnBatchImport.ForeColor = System.Drawing.Color.Black;
            this.xfBtnBatchImport.Location = new System.Drawing.Point(249, 339);
            this.xfBtnBatchImport.Name = "xfBtnBatchImport";
            this.xfBtnBatchImport.Size = new System.Drawing.Size(85, 24);
            this.xfBtnBatchImport.TabIndex = 32;
            this.xfBtnBatchImport.Text = "导入旧码";
            this.xfBtnBatchImport.UseVisualStyleBackColor = true;
            this.xfBtnBatchImport.Click += new System.EventHandler(this.xfBtnBatchImport_Click);
            // 
            // xfLable14
            // 
            this.xfLable14.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfLable14.AutoSize = true;
            this.xfLable14.ForeColor = System.Drawing.Color.Red;
            this.xfLable14.Location = new System.Drawing.Point(225, 315);
            this.xfLable14.Name = "xfLable14";
            this.xfLable14.Size = new System.Drawing.Size(449, 12);
            this.xfLable14.TabIndex = 34;
            this.xfLable14.Text = "提示:如果没有勾中此选项，这条码还需导出打印或者直接打印，否则不能扫描入库.";
            // 
            // xfChkBoxFileIsPrint
            // 
            this.xfChkBoxFileIsPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfChkBoxFileIsPrint.AutoSize = true;
            this.xfChkBoxFileIsPrint.Checked = true;
            this.xfChkBoxFileIsPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChkBoxFileIsPrint.ForeColor = System.Drawing.Color.Black;
            this.xfChkBoxFileIsPrint.Location = new System.Drawing.Point(63, 314);
            this.xfChkBoxFileIsPrint.Name = "xfChkBoxFileIsPrint";
            this.xfChkBoxFileIsPrint.Size = new System.Drawing.Size(144, 16);
            this.xfChkBoxFileIsPrint.TabIndex = 33;
            this.xfChkBoxFileIsPrint.Text = "导入的条码已经被打印";
            this.xfChkBoxFileIsPrint.UseVisualStyleBackColor = true;
            // 
            // xfLable12
            // 
            this.xfLable12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLable12.AutoSize = true;
            this.xfLable12.ForeColor = System.Drawing.Color.Black;
            this.xfLable12.Location = new System.Drawing.Point(23, 17);
            this.xfLable12.Name = "xfLable12";
            this.xfLable12.Size = new System.Drawing.Size(53, 12);
            this.xfLable12.TabIndex = 28;
            this.xfLable12.Text = "导入批次";
            // 
            // xfTxtBoxBatchMatch
            // 
            this.xfTxtBoxBatchMatch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfTxtBoxBatchMatch.Location = new System.Drawing.Point(82, 13);
            this.xfTxtBoxBatchMatch.MaxLength = 60;
            this.xfTxtBoxBatchMatch.Name = "xfTxtBoxBatchMatch";
            this.xfTxtBoxBatchMatch.Size = new System.Drawing.Size(310, 21);
            this.xfTxtBoxBatchMatch.TabIndex = 30;
            // 
            // xfdgvBatchImport
            // 
            this.xfdgvBatchImport.AllowUserToDeleteRows = false;
            this.xfdgvBatchImport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgvBatchImport.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvBatchImport.CellClickColumnName = "GoodsName";
            this.xfdgvBatchImport.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvBatchImport.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBatchImport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.xfdgvBatchImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvBatchImport.DefaultCellStyle = dataGridViewCellStyle8;
            this.xfdgvBatchImport.EditShowDropDownGoodsForm = false;
            this.xfdgvBatchImport.EnableHeadersVisualStyles = false;
            this.xfdgvBatchImport.FormName = "";
            this.xfdgvBatchImport.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvBatchImport.InObjectIDName = "";
            this.xfdgvBatchImport.IsEnterToTab = true;
            this.xfdgvBatchImport.IsOpenGoods = true;
            this.xfdgvBatchImport.IsShowSelectBtn = true;
            this.xfdgvBatchImport.IsUseEditCell = true;
            this.xfdgvBatchImport.Location = new System.Drawing.Point(41, 145);
            this.xfdgvBatchImport.MainObjectName = "";
            this.xfdgvBatchImport.ModelName = "";
            this.xfdgvBatchImport.ModoleDGName = "";
            this.xfdgvBatchImport.MultiSelect = false;
            this.xfdgvBatchImport.Name = "xfdgvBatchImport";
            this.xfdgvBatchImport.ObjectDataSet = null;
            this.xfdgvBatchImport.OwnerForm = null;
            this.xfdgvBatchImport.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBatchImport.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.xfdgvBatchImport.RowTemplate.Height = 23;
            this.xfdgvBatchImport.Size = new System.Drawing.Size(630, 155);
            this.xfdgvBatchImport.StatisticsTypeName = "";
            this.xfdgvBatchImport.SubInIDName = "";
            this.xfdgvBatchImport.SubObjectName = "";
            this.xfdgvBatchImport.TabIndex = 2;
            this.xfdgvBatchImport.UCBillDefItems = null;
            this.xfdgvBatchImport.UCBillQtyMoney = null;
            this.xfdgvBatchImport.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvBatchImport.CellButtonClick += new System.EventHandler(this.xfdgvBatchImport_CellButtonClick);
            // 
            // ucImportBarCode2
            // 
            this.ucImportBarCode2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ucImportBarCode2.AutoSize = true;
            this.ucImportBarCode2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucImportBarCode2.CodeType = "商品条码";
            this.ucImportBarCode2.DsSource = null;
            this.ucImportBarCode2.IsSpilter = false;
            this.ucImportBarCode2.Location = new System.Drawing.Point(4, 40);
            this.ucImportBarCode2.Name = "ucImportBarCode2";
            this.ucImportBarCode2.Size = new System.Drawing.Size(704, 85);
            this.ucImportBarCode2.StorageBillID = null;
            this.ucImportBarCode2.TabIndex = 36;
            this.ucImportBarCode2.UCImportBarCodeComplete += new MELVIMEX.UI.Win.Common.UCImportBarCodeCompleteEventHander(this.ucImportBarCode2_UCImportBarCodeComplete);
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
            // 
            // InItemID0
            // 
            this.InItemID0.ColumnName = "InItemID";
            this.InItemID0.DataType = typeof(int);
            // 
            // ItemID1
            // 
            this.ItemID1.ColumnName = "ItemID";
            // 
            // IsSysItem2
            // 
            this.IsSysItem2.ColumnName = "IsSysItem";
            this.IsSysItem2.DataType = typeof(bool);
            this.IsSysItem2.DefaultValue = false;
            // 
            // DoBillUser3
            // 
            this.DoBillUser3.ColumnName = "DoBillUser";
            this.DoBillUser3.DataType = typeof(int);
            // 
            // DoBillDate4
            // 
            this.DoBillDate4.ColumnName = "DoBillDate";
            this.DoBillDate4.DataType = typeof(System.DateTime);
            // 
            // Remark5
            // 
            this.Remark5.ColumnName = "Remark";
            // 
            // ItemName6
            // 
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
            // 
            // SysNo7
            // 
            this.SysNo7.ColumnName = "SysNo";
            this.SysNo7.DataType = typeof(int);
            // 
            // InItemID8
            // 
            this.InItemID8.ColumnName = "InItemID";
            this.InItemID8.DataType = typeof(int);
            // 
            // ParamValue9
            // 
            this.ParamValue9.ColumnName = "ParamValue";
            // 
            // Remark10
            // 
            this.Remark10.ColumnName = "Remark";
            // 
            // dtCode_DefRule
            // 
            this.dtCode_DefRule.Columns.AddRange(new System.Data.DataColumn[] {
            this.InDefRuleID0,
            this.DefRuleID1,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.RatifyState6,
            this.DefRuleName});
            this.dtCode_DefRule.TableName = "Code_DefRule";
            // 
            // InDefRuleID0
            // 
            this.InDefRuleID0.ColumnName = "InDefRuleID";
            this.InDefRuleID0.DataType = typeof(int);
            // 
            // DefRuleID1
            // 
            this.DefRuleID1.ColumnName = "DefRuleID";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "DoBillUser";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "DoBillDate";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Remark";
            // 
            // RatifyState6
            // 
            this.RatifyState6.ColumnName = "RatifyState";
            this.RatifyState6.DataType = typeof(int);
            // 
            // DefRuleName
            // 
            this.DefRuleName.ColumnName = "DefRuleName";
            // 
            // dtCode_DefRuleDtl
            // 
            this.dtCode_DefRuleDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo6,
            this.InDefRuleID7,
            this.dataColumn4,
            this.Sequences9,
            this.ItemPara10,
            this.ItemLenght11,
            this.ItemFomat,
            this.Remark12});
            this.dtCode_DefRuleDtl.TableName = "Code_DefRuleDtl";
            // 
            // SysNo6
            // 
            this.SysNo6.ColumnName = "SysNo";
            this.SysNo6.DataType = typeof(int);
            // 
            // InDefRuleID7
            // 
            this.InDefRuleID7.ColumnName = "InDefRuleID";
            this.InDefRuleID7.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "InItemID";
            this.dataColumn4.DataType = typeof(int);
            // 
            // Sequences9
            // 
            this.Sequences9.ColumnName = "Sequences";
            this.Sequences9.DataType = typeof(int);
            // 
            // ItemPara10
            // 
            this.ItemPara10.ColumnName = "ItemPara";
            // 
            // ItemLenght11
            // 
            this.ItemLenght11.ColumnName = "ItemLenght";
            this.ItemLenght11.DataType = typeof(int);
            // 
            // ItemFomat
            // 
            this.ItemFomat.ColumnName = "ItemFomat";
            // 
            // Remark12
            // 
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
            // 
            // InGoodsTypeID0
            // 
            this.InGoodsTypeID0.ColumnName = "InGoodsTypeID";
            // 
            // GoodsTypeID1
            // 
            this.GoodsTypeID1.ColumnName = "GoodsTypeID";
            this.GoodsTypeID1.DefaultValue = "";
            // 
            // GoodsTypeName2
            // 
            this.GoodsTypeName2.ColumnName = "GoodsTypeName";
            this.GoodsTypeName2.DefaultValue = "";
            // 
            // ParentGoodsTypeID3
            // 
            this.ParentGoodsTypeID3.ColumnName = "ParentGoodsTypeID";
            this.ParentGoodsTypeID3.DataType = typeof(int);
            this.ParentGoodsTypeID3.DefaultValue = ((object)(0));
            // 
            // DoBillUser5
            // 
            this.DoBillUser5.ColumnName = "DoBillUser";
            // 
            // DoBillDate6
            // 
            this.DoBillDate6.ColumnName = "DoBillDate";
            this.DoBillDate6.DataType = typeof(System.DateTime);
            // 
            // Remark4
            // 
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
            // 
            // InUnitID0
            // 
            this.InUnitID0.ColumnName = "InUnitID";
            // 
            // UnitID1
            // 
            this.UnitID1.ColumnName = "UnitID";
            this.UnitID1.DefaultValue = "";
            // 
            // UnitName2
            // 
            this.UnitName2.ColumnName = "UnitName";
            this.UnitName2.DefaultValue = "";
            // 
            // ParentUnitID3
            // 
            this.ParentUnitID3.ColumnName = "ParentUnitID";
            this.ParentUnitID3.DataType = typeof(int);
            this.ParentUnitID3.DefaultValue = ((object)(0));
            // 
            // DoBillUser4
            // 
            this.DoBillUser4.ColumnName = "DoBillUser";
            // 
            // DoBillDate5
            // 
            this.DoBillDate5.ColumnName = "DoBillDate";
            this.DoBillDate5.DataType = typeof(System.DateTime);
            // 
            // Remark6
            // 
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
            // 
            // InGoodsID0
            // 
            this.InGoodsID0.ColumnName = "InGoodsID";
            this.InGoodsID0.DataType = typeof(int);
            // 
            // GoodsID1
            // 
            this.GoodsID1.ColumnName = "GoodsID";
            this.GoodsID1.DefaultValue = "";
            // 
            // GoodsName2
            // 
            this.GoodsName2.ColumnName = "GoodsName";
            this.GoodsName2.DefaultValue = "";
            // 
            // ShortName3
            // 
            this.ShortName3.ColumnName = "ShortName";
            this.ShortName3.DefaultValue = "";
            // 
            // InGoodsTypeID4
            // 
            this.InGoodsTypeID4.ColumnName = "InGoodsTypeID";
            this.InGoodsTypeID4.DataType = typeof(int);
            this.InGoodsTypeID4.DefaultValue = ((object)(0));
            // 
            // Spec5
            // 
            this.Spec5.ColumnName = "Spec";
            this.Spec5.DefaultValue = "";
            // 
            // PassDays6
            // 
            this.PassDays6.ColumnName = "PassDays";
            this.PassDays6.DataType = typeof(int);
            this.PassDays6.DefaultValue = ((object)(0));
            // 
            // InUnitID7
            // 
            this.InUnitID7.ColumnName = "InUnitID";
            this.InUnitID7.DataType = typeof(int);
            this.InUnitID7.DefaultValue = ((object)(0));
            // 
            // MemoryCode8
            // 
            this.MemoryCode8.ColumnName = "MemoryCode";
            this.MemoryCode8.DefaultValue = "";
            // 
            // PurchasePrice10
            // 
            this.PurchasePrice10.ColumnName = "PurchasePrice";
            this.PurchasePrice10.DataType = typeof(float);
            // 
            // SalePrice11
            // 
            this.SalePrice11.ColumnName = "SalePrice";
            this.SalePrice11.DataType = typeof(float);
            // 
            // FirstSalePrice14
            // 
            this.FirstSalePrice14.ColumnName = "FirstSalePrice";
            this.FirstSalePrice14.DataType = typeof(float);
            // 
            // SecondSalePrice15
            // 
            this.SecondSalePrice15.ColumnName = "SecondSalePrice";
            this.SecondSalePrice15.DataType = typeof(float);
            // 
            // ThirdSalePrice16
            // 
            this.ThirdSalePrice16.ColumnName = "ThirdSalePrice";
            this.ThirdSalePrice16.DataType = typeof(float);
            // 
            // StockMostCount20
            // 
            this.StockMostCount20.ColumnName = "StockMostCount";
            this.StockMostCount20.DataType = typeof(int);
            // 
            // StockLeastCount21
            // 
            this.StockLeastCount21.ColumnName = "StockLeastCount";
            this.StockLeastCount21.DataType = typeof(int);
            // 
            // DoBillUser22
            // 
            this.DoBillUser22.ColumnName = "DoBillUser";
            this.DoBillUser22.DataType = typeof(int);
            // 
            // DoBillDate23
            // 
            this.DoBillDate23.ColumnName = "DoBillDate";
            this.DoBillDate23.DataType = typeof(System.DateTime);
            // 
            // Remark24
            // 
            this.Remark24.ColumnName = "Remark";
            this.Remark24.DefaultValue = "";
            // 
            // InDefRuleID25
            // 
            this.InDefRuleID25.ColumnName = "InDefRuleID";
            this.InDefRuleID25.DataType = typeof(int);
            this.InDefRuleID25.DefaultValue = ((object)(0));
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
            // 
            // InApplyBarCodeID0
            // 
            this.InApplyBarCodeID0.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID0.DataType = typeof(int);
            // 
            // ApplyBarCodeID1
            // 
            this.ApplyBarCodeID1.ColumnName = "ApplyBarCodeID";
            this.ApplyBarCodeID1.MaxLength = 30;
            // 
            // InGoodsID3
            // 
            this.InGoodsID3.ColumnName = "InGoodsID";
            this.InGoodsID3.DataType = typeof(int);
            // 
            // ApplyBatch4
            // 
            this.ApplyBatch4.ColumnName = "ApplyBatch";
            this.ApplyBatch4.MaxLength = 30;
            // 
            // Amount5
            // 
            this.Amount5.ColumnName = "Amount";
            this.Amount5.DataType = typeof(int);
            // 
            // ApplyUser8
            // 
            this.ApplyUser8.ColumnName = "ApplyUser";
            this.ApplyUser8.DataType = typeof(int);
            // 
            // ApplyDate9
            // 
            this.ApplyDate9.ColumnName = "ApplyDate";
            this.ApplyDate9.DataType = typeof(System.DateTime);
            // 
            // RatifyState10
            // 
            this.RatifyState10.ColumnName = "RatifyState";
            this.RatifyState10.MaxLength = 8;
            // 
            // InRelCodeTypeID11
            // 
            this.InRelCodeTypeID11.ColumnName = "InRelCodeTypeID";
            this.InRelCodeTypeID11.DataType = typeof(int);
            this.InRelCodeTypeID11.DefaultValue = ((object)(0));
            // 
            // Remark15
            // 
            this.Remark15.ColumnName = "Remark";
            this.Remark15.MaxLength = 100;
            // 
            // DoBillUser16
            // 
            this.DoBillUser16.ColumnName = "DoBillUser";
            this.DoBillUser16.DataType = typeof(int);
            // 
            // DoBillDate17
            // 
            this.DoBillDate17.ColumnName = "DoBillDate";
            this.DoBillDate17.DataType = typeof(System.DateTime);
            // 
            // IsExecute18
            // 
            this.IsExecute18.ColumnName = "IsExecute";
            this.IsExecute18.DataType = typeof(bool);
            // 
            // OutCompCount19
            // 
            this.OutCompCount19.ColumnName = "OutCompCount";
            this.OutCompCount19.DataType = typeof(int);
            this.OutCompCount19.DefaultValue = ((object)(0));
            // 
            // ActiveCount20
            // 
            this.ActiveCount20.ColumnName = "ActiveCount";
            this.ActiveCount20.DataType = typeof(int);
            this.ActiveCount20.DefaultValue = ((object)(0));
            // 
            // OffCount21
            // 
            this.OffCount21.ColumnName = "OffCount";
            this.OffCount21.DataType = typeof(int);
            this.OffCount21.DefaultValue = ((object)(0));
            // 
            // PassDay21
            // 
            this.PassDay21.ColumnName = "PassDay";
            this.PassDay21.DataType = typeof(int);
            this.PassDay21.DefaultValue = ((object)(0));
            // 
            // CreateCodeUser
            // 
            this.CreateCodeUser.ColumnName = "CreateCodeUser";
            this.CreateCodeUser.DataType = typeof(int);
            // 
            // CreateCodeDate
            // 
            this.CreateCodeDate.ColumnName = "CreateCodeDate";
            this.CreateCodeDate.DataType = typeof(System.DateTime);
            // 
            // PackLevel
            // 
            this.PackLevel.ColumnName = "PackLevel";
            // 
            // ApplyType1
            // 
            this.ApplyType1.ColumnName = "ApplyType";
            this.ApplyType1.DataType = typeof(int);
            // 
            // UnitQuantity
            // 
            this.UnitQuantity.ColumnName = "UnitQuantity";
            this.UnitQuantity.DataType = typeof(decimal);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // OPType
            // 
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
            // 
            // InDownPrintID0
            // 
            this.InDownPrintID0.ColumnName = "InDownPrintID";
            this.InDownPrintID0.DataType = typeof(int);
            // 
            // InApplyBarCodeID2
            // 
            this.InApplyBarCodeID2.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID2.DataType = typeof(int);
            // 
            // DownPrintUser3
            // 
            this.DownPrintUser3.ColumnName = "DownPrintUser";
            this.DownPrintUser3.DataType = typeof(int);
            // 
            // DownPrintTime4
            // 
            this.DownPrintTime4.ColumnName = "DownPrintTime";
            this.DownPrintTime4.DataType = typeof(System.DateTime);
            // 
            // DoBillUser6
            // 
            this.DoBillUser6.ColumnName = "DoBillUser";
            this.DoBillUser6.DataType = typeof(int);
            // 
            // DoBillDate7
            // 
            this.DoBillDate7.ColumnName = "DoBillDate";
            this.DoBillDate7.DataType = typeof(System.DateTime);
            // 
            // Remark8
            // 
            this.Remark8.ColumnName = "Remark";
            // 
            // DownPrintID12
            // 
            this.DownPrintID12.ColumnName = "DownPrintID";
            // 
            // FilePath8
            // 
            this.FilePath8.ColumnName = "FilePath";
            // 
            // OrderByID
            // 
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
            // 
            // BarCodeValueC
            // 
            this.BarCodeValueC.ColumnName = "BarCodeValue";
            // 
            // InApplyBarCodeID
            // 
            this.InApplyBarCodeID.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID.DataType = typeof(int);
            // 
            // LayerC
            // 
            this.LayerC.ColumnName = "Layer";
            this.LayerC.DataType = typeof(int);
            this.LayerC.DefaultValue = 1;
            // 
            // SerialNumberC
            // 
            this.SerialNumberC.ColumnName = "SerialNumber";
            this.SerialNumberC.DefaultValue = "\"\"";
            // 
            // Seq
            // 
            this.Seq.ColumnName = "Seq";
            this.Seq.DataType = typeof(int);
            // 
            // InGoodsID12
            // 
            this.InGoodsID12.ColumnName = "InGoodsID";
            // 
            // Quantity00
            // 
            this.Quantity00.ColumnName = "Quantity";
            this.Quantity00.DataType = typeof(decimal);
            // 
            // State
            // 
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
            // 
            // SysNo1
            // 
            this.SysNo1.ColumnName = "SysNo";
            this.SysNo1.DataType = typeof(int);
            // 
            // ParentSysNo
            // 
            this.ParentSysNo.ColumnName = "ParentSysNo";
            // 
            // InDefRuleID
            // 
            this.InDefRuleID.ColumnName = "InDefRuleID";
            // 
            // InItemID
            // 
            this.InItemID.ColumnName = "InItemID";
            // 
            // Sequences
            // 
            this.Sequences.ColumnName = "Sequences";
            // 
            // ItemPara
            // 
            this.ItemPara.ColumnName = "ItemPara";
            // 
            // ItemLenght
            // 
            this.ItemLenght.ColumnName = "ItemLenght";
            // 
            // ItemFomat1
            // 
            this.ItemFomat1.ColumnName = "ItemFomat";
            // 
            // Remark1
            // 
            this.Remark1.ColumnName = "Remark";
            // 
            // dtCode_ApplyBarCodeLevel
            // 
            this.dtCode_ApplyBarCodeLevel.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo2,
            this.InApplyBarCodeID34,
            this.InDefRuleID23,
            this.InUnitID,
            this.Packlevel1,
            this.Count,
            this.Rate,
            this.IsCreate});
            this.dtCode_ApplyBarCodeLevel.TableName = "Code_ApplyBarCodeLevel";
            // 
            // SysNo2
            // 
            this.SysNo2.ColumnName = "SysNo";
            // 
            // InApplyBarCodeID34
            // 
            this.InApplyBarCodeID34.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID34.DataType = typeof(int);
            // 
            // InDefRuleID23
            // 
            this.InDefRuleID23.ColumnName = "InDefRuleID";
            this.InDefRuleID23.DataType = typeof(int);
            // 
            // InUnitID
            // 
            this.InUnitID.ColumnName = "InUnitID";
            this.InUnitID.DataType = typeof(int);
            // 
            // Packlevel1
            // 
            this.Packlevel1.ColumnName = "Packlevel";
            this.Packlevel1.DataType = typeof(int);
            // 
            // Count
            // 
            this.Count.ColumnName = "Count";
            this.Count.DataType = typeof(int);
            // 
            // Rate
            // 
            this.Rate.ColumnName = "Rate";
            this.Rate.DataType = typeof(int);
            // 
            // IsCreate
            // 
            this.IsCreate.ColumnName = "IsCreate";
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
            // dsBarCode
            // 
            this.dsBarCode.DataSetName = "NewDataSet";
            this.dsBarCode.Tables.AddRange(new System.Data.DataTable[] {
            this.dtPackBarCode,
            this.dtBarCode,
            this.dtOldProBarImport,
            this.dtInBarCode,
            this.dtScanGoods});
            // 
            // dtPackBarCode
            // 
            this.dtPackBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue1,
            this.PackBarCodeValue2});
            this.dtPackBarCode.TableName = "PackBarCode";
            // 
            // BarCodeValue1
            // 
            this.BarCodeValue1.ColumnName = "BarCodeValue";
            // 
            // PackBarCodeValue2
            // 
            this.PackBarCodeValue2.ColumnName = "PackBarCodeValue";
            // 
            // dtBarCode
            // 
            this.dtBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue0});
            this.dtBarCode.TableName = "BarCode";
            // 
            // BarCodeValue0
            // 
            this.BarCodeValue0.ColumnName = "BarCodeValue";
            // 
            // dtOldProBarImport
            // 
            this.dtOldProBarImport.Columns.AddRange(new System.Data.DataColumn[] {
            this.CQQBillID0,
            this.BarCode1});
            this.dtOldProBarImport.TableName = "BillBarCode";
            // 
            // CQQBillID0
            // 
            this.CQQBillID0.ColumnName = "CQQBillID";
            // 
            // BarCode1
            // 
            this.BarCode1.ColumnName = "BarCodeValue";
            // 
            // dtInBarCode
            // 
            this.dtInBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsID6,
            this.GoodsName7,
            this.BarCodeValue8});
            this.dtInBarCode.TableName = "InBarCode";
            // 
            // InGoodsID6
            // 
            this.InGoodsID6.ColumnName = "InGoodsID";
            this.InGoodsID6.DataType = typeof(int);
            // 
            // GoodsName7
            // 
            this.GoodsName7.ColumnName = "GoodsName";
            // 
            // BarCodeValue8
            // 
            this.BarCodeValue8.ColumnName = "BarCodeValue";
            // 
            // dtScanGoods
            // 
            this.dtScanGoods.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsID454,
            this.GoodsID7,
            this.GoodsName8,
            this.Quantity346});
            this.dtScanGoods.TableName = "ScanGoods";
            // 
            // InGoodsID454
            // 
            this.InGoodsID454.ColumnName = "InGoodsID";
            this.InGoodsID454.DataType = typeof(int);
            // 
            // GoodsID7
            // 
            this.GoodsID7.ColumnName = "GoodsID";
            // 
            // GoodsName8
            // 
            this.GoodsName8.ColumnName = "GoodsName";
            // 
            // Quantity346
            // 
            this.Quantity346.ColumnName = "Quantity";
            this.Quantity346.DataType = typeof(int);
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnClose.Location = new System.Drawing.Point(360, 423);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 2;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // bsScanGoods
            // 
            this.bsScanGoods.DataMember = "ScanGoods";
            this.bsScanGoods.DataSource = this.dsBarCode;
            // 
            // bsBarCode
            // 
            this.bsBarCode.DataMember = "BarCode";
            this.bsBarCode.DataSource = this.dsBarCode;
            // 
            // bsBillID
            // 
            this.bsBillID.DataMember = "dtBatchImport";
            // 
            // Quantity12
            // 
            this.Quantity12.ColumnName = "Quantity";
            this.Quantity12.DataType = typeof(decimal);
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsName3
            // 
            this.GoodsName3.ColumnName = "GoodsName";
            // 
            // InGoodsID1
            // 
            this.InGoodsID1.ColumnName = "InGoodsID";
            this.InGoodsID1.DataType = typeof(int);
            // 
            // BillID
            // 
            this.BillID.ColumnName = "BillID";
            // 
            // dtBatchImport
            // 
            this.dtBatchImport.Columns.AddRange(new System.Data.DataColumn[] {
            this.BillID,
            this.InGoodsID1,
            this.GoodsName3,
            this.GoodsID,
            this.Quantity12});
            this.dtBatchImport.TableName = "dtBatchImport";
            // 
            // dsBillID
            // 
            this.dsBillID.DataSetName = "dsBillID";
            this.dsBillID.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBatchImport});
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.Red;
            this.xfLable1.Location = new System.Drawing.Point(221, 316);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(449, 12);
            this.xfLable1.TabIndex = 43;
            this.xfLable1.Text = "提示:如果没有勾中此选项，这条码还需导出打印或者直接打印，否则不能扫描入库.";
            // 
            // Code_InPutOldBarCodeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 468);
            this.Controls.Add(this.xfTabControl2);
            this.Controls.Add(this.xfBtnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Code_InPutOldBarCodeList";
            this.ShowInTaskbar = false;
            this.TabText = "导入企业旧码";
            this.Text = "导入企业旧码";
            this.xfTabControl2.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvScanBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvInScan)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBatchImport)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.dtOldBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPackBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOldProBarImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtScanGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsScanGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBatchImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBillID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
