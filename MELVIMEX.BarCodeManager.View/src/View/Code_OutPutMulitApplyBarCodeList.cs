/*
 * Lists executed barcode requests in a grid and exports the product barcodes they hold. Init binds
 * the grid to dtApplyBarCode through bsApply and sets the captions. The grid's cell button opens a
 * request picker, and its selection event adds requests that are not yet listed. Both export
 * buttons call ExportBarCode, which reads the request IDs back out of the grid rows, asks the
 * in-storage manager for their barcodes, and shapes the columns for the configured device. The
 * file button passes that table to an export dialog, while the collector button writes it to a
 * temporary text file, hands the file to the device routine and then deletes the folder.
 */
namespace MELVIMEX.BarCodeManager.View.View
{
    using MELVIMEX.BarCodeManager.Logic;
    using MELVIMEX.BarCodeManager.View.CopyDialog;
    using MELVIMEX.Scanner;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.UI.Win.Controls;
    using MELVIMEX.SolveZa;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// Screen for picking several executed barcode requests and exporting the product barcodes they
    /// hold, either to a file or to a handheld collector, depending on SysParameter.CQIFactory.
    /// </summary>
    public class Code_OutPutMulitApplyBarCodeList : BaseForm
    {
        private IContainer components = null;
        private DataTable dtProBarItem = new DataTable();
        public DataSet dsCode;
        private DataTable dtCode_Item;
        private DataColumn InItemID0;
        private DataColumn ItemID1;
        private DataColumn IsSysItem2;
        private DataColumn DoBillUser3;
        private DataColumn DoBillDate4;
        private DataColumn Remark5;
        private DataColumn ItemName6;
        private DataTable dtCode_ItemDtl;
        private DataColumn SysNo7;
        private DataColumn InItemID8;
        private DataColumn ParamValue9;
        private DataColumn Remark10;
        public DataSet dsCode_DefRule;
        private DataTable dtCode_DefRule;
        private DataColumn InDefRuleID0;
        private DataColumn DefRuleID1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn RatifyState6;
        private DataTable dtCode_DefRuleDtl;
        private DataColumn SysNo6;
        private DataColumn InDefRuleID7;
        private DataColumn dataColumn4;
        private DataColumn Sequences9;
        private DataColumn ItemPara10;
        private DataColumn ItemLenght11;
        private DataColumn Remark12;
        public DataSet dsBase_GoodsType;
        private DataTable dtBase_GoodsType;
        private DataColumn InGoodsTypeID0;
        private DataColumn GoodsTypeID1;
        private DataColumn GoodsTypeName2;
        private DataColumn ParentGoodsTypeID3;
        private DataColumn DoBillUser5;
        private DataColumn DoBillDate6;
        private DataColumn Remark4;
        public DataSet dsBase_Unit;
        private DataTable dtBase_Unit;
        private DataColumn InUnitID0;
        private DataColumn UnitID1;
        private DataColumn UnitName2;
        private DataColumn ParentUnitID3;
        private DataColumn DoBillUser4;
        private DataColumn DoBillDate5;
        private DataColumn Remark6;
        public DataSet dsBase_Goods;
        private DataTable dtBase_Goods;
        private DataColumn InGoodsID0;
        private DataColumn GoodsID1;
        private DataColumn GoodsName2;
        private DataColumn ShortName3;
        private DataColumn InGoodsTypeID4;
        private DataColumn Spec5;
        private DataColumn PassDays6;
        private DataColumn InUnitID7;
        private DataColumn MemoryCode8;
        private DataColumn PurchasePrice10;
        private DataColumn SalePrice11;
        private DataColumn FirstSalePrice14;
        private DataColumn SecondSalePrice15;
        private DataColumn ThirdSalePrice16;
        private DataColumn StockMostCount20;
        private DataColumn StockLeastCount21;
        private DataColumn DoBillUser22;
        private DataColumn DoBillDate23;
        private DataColumn Remark24;
        private DataColumn InDefRuleID25;
        public DataSet dsCode_ApplyBarCode;
        private DataTable dtCode_ApplyBarCode;
        private DataColumn InApplyBarCodeID0;
        private DataColumn ApplyBarCodeID1;
        private DataColumn InGoodsID3;
        private DataColumn ApplyBatch4;
        private DataColumn Amount5;
        private DataColumn ApplyUser8;
        private DataColumn ApplyDate9;
        private DataColumn RatifyState10;
        private DataColumn InRelCodeTypeID11;
        private DataColumn Remark15;
        private DataColumn DoBillUser16;
        private DataColumn DoBillDate17;
        private DataColumn IsExecute18;
        private DataColumn OutCompCount19;
        private DataColumn ActiveCount20;
        private DataColumn OffCount21;
        private DataColumn PassDay21;
        public DataSet dsCode_EndowBarCode;
        private DataTable dtOldBarCode;
        private DataColumn dtOldBarCode1;
        private DataColumn DefRuleName;
        private DataColumn CreateCodeUser;
        private DataColumn CreateCodeDate;
        public DataSet dsCode_DownPrint;
        private DataTable dtCode_DownPrint;
        private DataColumn InDownPrintID0;
        private DataColumn InApplyBarCodeID2;
        private DataColumn DownPrintUser3;
        private DataColumn DownPrintTime4;
        private DataColumn PrintTypeID5;
        private DataColumn DoBillUser6;
        private DataColumn DoBillDate7;
        private DataColumn Remark8;
        private DataColumn StartSerilNumber;
        private DataColumn EndSeq;
        private DataColumn PrintRange;
        private DataColumn DownPrintID12;
        private DataTable dtCode_OperationInStorage;
        private DataColumn BarCodeValueC;
        private DataColumn InApplyBarCodeID;
        private DataColumn LayerC;
        private DataColumn SerialNumberC;
        private DataColumn Seq;
        private XFButton xfBtnExportBarCodeInfo;
        private XFLable xfLable2;
        private XFDataGridView xfdgvApplyBarCode;
        private DataSet dsApply;
        /// <summary>
        /// Backing table of the grid. The picker handler adds rows here, and ExportBarCode reads
        /// the same IDs back through the grid's cells rather than from this table.
        /// </summary>
        private DataTable dtApplyBarCode;
        private DataColumn InApplyBarCodeIDE;
        private DataColumn ApplyBarCodeIDE;
        private DataColumn ApplyBatchE;
        private DataColumn GoodsName;
        private DataColumn AmountE;
        private BindingSource bsApply;
        private DataTable dtProductActive;
        private DataColumn SysNo;
        private DataColumn InStorageInBillID;
        private DataColumn Quantity;
        private DataColumn InGoodsID;
        private DataColumn GoodsNameA;
        private DataTable dtProductCancel;
        private DataColumn InCancelID;
        private DataColumn CancelType;
        private DataColumn InApplyBarCodeIDC;
        private DataColumn ApplyBarCodeIDC;
        private DataColumn InGoodsIDC;
        private DataColumn GoodsNameC;
        private DataColumn OffCount;
        private DataColumn PackLevel;
        private DataColumn ItemFomat;
        private DataColumn FilePath8;
        private XFButton xfBtnSaveToCQQ;
        private XFLable xfLable10;
        private DataTable dtCode_ApplyBarCodeDtl;
        private DataColumn SysNo1;
        private DataColumn ParentSysNo;
        private DataColumn InDefRuleID;
        private DataColumn InItemID;
        private DataColumn Sequences;
        private DataColumn ItemPara;
        private DataColumn ItemLenght;
        private DataColumn ItemFomat1;
        private DataColumn Remark1;
        private DataTable dtCode_ApplyBarCodeLevel;
        private DataColumn SysNo2;
        private DataColumn InApplyBarCodeID34;
        private DataColumn InDefRuleID23;
        private DataColumn InUnitID;
        private DataColumn Packlevel1;
        private DataColumn Count;
        private DataColumn Rate;
        private DataColumn IsCreate;
        private DataColumn OrderByID;
        private DataColumn ApplyType;
        private DataColumn ApplyType1;
        private DataColumn InGoodsID12;
        private DataColumn Quantity00;
        private DataColumn UnitQuantity;
        /// <summary>
        /// Shared by both export paths. ExportBarCode calls it once per click with the comma-joined
        /// request IDs.
        /// </summary>
        private Code_OperationInStorageManager _Code_OperationInStorageManager = new Code_OperationInStorageManager();
        private Code_OperationOutStorageManager _Code_OperationOutStorageManager = new Code_OperationOutStorageManager();
        private string endSerial = "";
        private XFButton xfBtnClose;
        private DataColumn State;
        private string startSerial = "";
        private DataTable dtItemCloumn = new DataTable();
        private DataTable dtProBar = new DataTable();
        private ArrayList list;
        private int inUnitID = 0;
        private DataColumn InComID;
        private DataColumn InDeptID;
        private DataColumn OPType;
        /// <summary>
        /// Created on the first Init call and given its single CQQBillID column there.
        /// </summary>
        private DataTable dtCQQRelBillID;
        private int passDay = 0;
        private decimal unitQty;
        private string goodsName = "";

        /// <summary>
        /// Only builds the controls and table schemas. The grid is bound and captioned later, by
        /// Init.
        /// </summary>
        public Code_OutPutMulitApplyBarCodeList()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns how many characters of the string fall in the ideograph range 一 to 龥. Other
        /// characters, including full-width punctuation, are not counted. An empty string gives 0,
        /// and a null argument throws.
        /// </summary>
        private int ChineseCount(string strChinese)
        {
            // Matching characters are collected only so they can be counted. Nothing reads the
            // list's contents.
            ArrayList list = new ArrayList();
            CharEnumerator enumerator = strChinese.GetEnumerator();
            // The regex is applied to one character at a time, so the anchored {0,} pattern acts
            // as a per-character range test.
            Regex regex = new Regex("^[一-龥]{0,}$");
            // Walks the string one character at a time. For example, "AB规格1" matches on its two
            // ideographs and returns 2.
            while (enumerator.MoveNext())
            {
                if (regex.IsMatch(enumerator.Current.ToString()))
                {
                    list.Add(enumerator.Current.ToString());
                }
            }
            return list.Count;
        }

        /// <summary>
        /// Clears the rows of the first eleven tables of dsCode, by position. The DataSet holds
        /// twelve tables, and the last, Code_ApplyBarCodeLevel, is not touched.
        /// </summary>
        public void ClearDs()
        {
            // Tables are cleared by position, following the order of the AddRange call in
            // InitializeComponent. Reordering that array changes which tables this method empties.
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
        }

        /// <summary>
        /// Builds the export table from the barcodes of every request listed in the grid. It
        /// returns null, after telling the user, when no request row has an ID. The column layout
        /// depends on the configured device.
        /// </summary>
        private DataTable ExportBarCode()
        {
            // Stays without columns until a device branch below adds them. The caller receives it
            // only after at least one ID has been found.
            DataTable dataSource = new DataTable();
            StringBuilder IDs = new StringBuilder();
            // Visits every grid row, including any blank editing line. A row is skipped only when
            // its ID cell's formatted text converts to 0.
            foreach (DataGridViewRow dr in (IEnumerable) this.xfdgvApplyBarCode.Rows)
            {
                // Rows whose ID converts to 0 are skipped, for example the grid's blank new-row
                // line.
                if (QConvert.ToInt32(dr.Cells["InApplyBarCodeID"].FormattedValue) != 0)
                {
                    IDs.Append(QConvert.ToInt32(dr.Cells["InApplyBarCodeID"].FormattedValue) + ",");
                }
            }
            if (IDs.Length > 0)
            {
                // Drops the trailing comma, so the manager receives an ID list such as "12,15".
                IDs = IDs.Remove(IDs.Length - 1, 1);
                // The returned rows are read below by the names BarCodeValue, GoodsID, GoodsName,
                // Spec and GoodsTypeName. A result lacking any of these makes the DataRow indexer
                // throw. Output rows keep the result's order.
                DataTable dt = this._Code_OperationInStorageManager.GetBarCodeValueInfo(IDs.ToString());
                // Every device other than bsc-118 gets plain, unpadded headers and values.
                if (SysParameter.CQIFactory != "bsc-118")
                {
                    dataSource.Columns.Add("条码号");
                    dataSource.Columns.Add("货品编号");
                    dataSource.Columns.Add("货品名称");
                    dataSource.Columns.Add("规格");
                    dataSource.Columns.Add("货品类型");
                    // Copies each result row into one output row, renaming the columns to the
                    // Chinese headers the export shows.
                    foreach (DataRow row in dt.Rows)
                    {
                        DataRow _row = dataSource.NewRow();
                        _row["条码号"] = row["BarCodeValue"];
                        _row["货品编号"] = row["GoodsID"];
                        _row["货品名称"] = row["GoodsName"];
                        _row["规格"] = row["Spec"];
                        _row["货品类型"] = row["GoodsTypeName"];
                        dataSource.Rows.Add(_row);
                    }
                    return dataSource;
                }
                if (SysParameter.CQIFactory == "bsc-118")
                {
                    // The header names are padded too, and every cell assignment below must use
                    // exactly the same padded string as its key. Changing a width here without
                    // changing it below makes the indexer fail to find the column.
                    dataSource.Columns.Add("条码号".PadRight(34));
                    dataSource.Columns.Add("货品编号".PadRight(22));
                    dataSource.Columns.Add("货品名称".PadRight(32));
                    dataSource.Columns.Add("规格".PadRight(22));
                    dataSource.Columns.Add("货品类型".PadRight(22));
                    // Same row-by-row copy as the plain branch, but with each value padded to a
                    // fixed column budget.
                    foreach (DataRow row2 in dt.Rows)
                    {
                        DataRow _row2 = dataSource.NewRow();
                        // Each value is padded to a column budget minus its count of CJK
                        // ideographs, on the basis that each ideograph takes two columns. For
                        // example, a three-ideograph name gets PadRight(40 - 3 = 37): 37
                        // characters, 3 of them wide, which fills 40 columns. PadRight never
                        // truncates, so a value already longer than the budget comes out unpadded
                        // and longer than the field.
                        _row2["条码号".PadRight(34)] = row2["BarCodeValue"].ToString().PadRight(40 - this.ChineseCount(row2["BarCodeValue"].ToString()));
                        _row2["货品编号".PadRight(22)] = row2["GoodsID"].ToString().PadRight(30 - this.ChineseCount(row2["GoodsID"].ToString()));
                        _row2["货品名称".PadRight(32)] = row2["GoodsName"].ToString().PadRight(40 - this.ChineseCount(row2["GoodsName"].ToString()));
                        _row2["规格".PadRight(22)] = row2["Spec"].ToString().PadRight(30 - this.ChineseCount(row2["Spec"].ToString()));
                        _row2["货品类型".PadRight(22)] = row2["GoodsTypeName"].ToString().PadRight(30 - this.ChineseCount(row2["GoodsTypeName"].ToString()));
                        dataSource.Rows.Add(_row2);
                    }
                    return dataSource;
                }
                return dataSource;
            }
            // Reached when the grid holds no request with a non-zero ID, for example before
            // anything has been picked.
            MsgBox.ShowMsgOKInformation("请先选择申请记录,再导出产品条码信息");
            return null;
        }

        public override void Init()
        {
            // Runs the base initialisation before binding, so the grid is rebound only after
            // BaseForm has done its own setup.
            base.Init();
            // The grid is bound to dtApplyBarCode through bsApply, so rows added to the table show
            // up in the grid.
            this.bsApply.DataSource = this.dtApplyBarCode;
            // Binding directly to the table replaces the DataMember binding to dsApply set in
            // InitializeComponent. The grid columns are generated from dtApplyBarCode's six
            // columns.
            this.xfdgvApplyBarCode.DataSource = this.bsApply;
            // Must follow the binding. Before it, the grid has no columns and the caption method
            // would do nothing.
            this.SetColunmCaption();
            // Creates the table on first use. The CQQBillID column is then added on every call to
            // Init.
            if (this.dtCQQRelBillID == null)
            {
                this.dtCQQRelBillID = new DataTable();
            }
            // Adding a column whose name is already in the table throws DuplicateNameException, so
            // this line expects Init to run once per form instance.
            this.dtCQQRelBillID.Columns.Add("CQQBillID");
        }

        /// <summary>
        /// Builds the three buttons, the two notice labels and the grid, and wires the handlers for
        /// both export buttons, Close and the grid's cell button. It also defines the column
        /// schemas of every DataTable and groups them into dsCode (twelve tables) and dsApply
        /// (three tables). bsApply starts out pointing at dsApply's dtApplyBarCode member.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.xfBtnSaveToCQQ = new XFButton(this.components);
            this.xfLable10 = new XFLable(this.components);
            this.xfLable2 = new XFLable(this.components);
            this.xfdgvApplyBarCode = new XFDataGridView(this.components);
            this.xfBtnExportBarCodeInfo = new XFButton(this.components);
            this.dsCode = new DataSet();
            this.dtCode_Item = new DataTable();
            this.InItemID0 = new DataColumn();
            this.ItemID1 = new DataColumn();
            this.IsSysItem2 = new DataColumn();
            this.DoBillUser3 = new DataColumn();
            this.DoBillDate4 = new DataColumn();
            this.Remark5 = new DataColumn();
            this.ItemName6 = new DataColumn();
            this.dtCode_ItemDtl = new DataTable();
            this.SysNo7 = new DataColumn();
            this.InItemID8 = new DataColumn();
            this.ParamValue9 = new DataColumn();
            this.Remark10 = new DataColumn();
            this.dtCode_DefRule = new DataTable();
            this.InDefRuleID0 = new DataColumn();
            this.DefRuleID1 = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.RatifyState6 = new DataColumn();
            this.DefRuleName = new DataColumn();
            this.dtCode_DefRuleDtl = new DataTable();
            this.SysNo6 = new DataColumn();
            this.InDefRuleID7 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.Sequences9 = new DataColumn();
            this.ItemPara10 = new DataColumn();
            this.ItemLenght11 = new DataColumn();
            this.ItemFomat = new DataColumn();
            this.Remark12 = new DataColumn();
            this.dtBase_GoodsType = new DataTable();
            this.InGoodsTypeID0 = new DataColumn();
            this.GoodsTypeID1 = new DataColumn();
            this.GoodsTypeName2 = new DataColumn();
            this.ParentGoodsTypeID3 = new DataColumn();
            this.DoBillUser5 = new DataColumn();
            this.DoBillDate6 = new DataColumn();
            this.Remark4 = new DataColumn();
            this.dtBase_Unit = new DataTable();
            this.InUnitID0 = new DataColumn();
            this.UnitID1 = new DataColumn();
            this.UnitName2 = new DataColumn();
            this.ParentUnitID3 = new DataColumn();
            this.DoBillUser4 = new DataColumn();
            this.DoBillDate5 = new DataColumn();
            this.Remark6 = new DataColumn();
            this.dtBase_Goods = new DataTable();
            this.InGoodsID0 = new DataColumn();
            this.GoodsID1 = new DataColumn();
            this.GoodsName2 = new DataColumn();
            this.ShortName3 = new DataColumn();
            this.InGoodsTypeID4 = new DataColumn();
            this.Spec5 = new DataColumn();
            this.PassDays6 = new DataColumn();
            this.InUnitID7 = new DataColumn();
            this.MemoryCode8 = new DataColumn();
            this.PurchasePrice10 = new DataColumn();
            this.SalePrice11 = new DataColumn();
            this.FirstSalePrice14 = new DataColumn();
            this.SecondSalePrice15 = new DataColumn();
            this.ThirdSalePrice16 = new DataColumn();
            this.StockMostCount20 = new DataColumn();
            this.StockLeastCount21 = new DataColumn();
            this.DoBillUser22 = new DataColumn();
            this.DoBillDate23 = new DataColumn();
            this.Remark24 = new DataColumn();
            this.InDefRuleID25 = new DataColumn();
            this.dtCode_ApplyBarCode = new DataTable();
            this.InApplyBarCodeID0 = new DataColumn();
            this.ApplyBarCodeID1 = new DataColumn();
            this.InGoodsID3 = new DataColumn();
            this.ApplyBatch4 = new DataColumn();
            this.Amount5 = new DataColumn();
            this.ApplyUser8 = new DataColumn();
            this.ApplyDate9 = new DataColumn();
            this.RatifyState10 = new DataColumn();
            this.InRelCodeTypeID11 = new DataColumn();
            this.Remark15 = new DataColumn();
            this.DoBillUser16 = new DataColumn();
            this.DoBillDate17 = new DataColumn();
            this.IsExecute18 = new DataColumn();
            this.OutCompCount19 = new DataColumn();
            this.ActiveCount20 = new DataColumn();
            this.OffCount21 = new DataColumn();
            this.PassDay21 = new DataColumn();
            this.CreateCodeUser = new DataColumn();
            this.CreateCodeDate = new DataColumn();
            this.PackLevel = new DataColumn();
            this.ApplyType1 = new DataColumn();
            this.UnitQuantity = new DataColumn();
            this.InComID = new DataColumn();
            this.InDeptID = new DataColumn();
            this.OPType = new DataColumn();
            this.dtCode_DownPrint = new DataTable();
            this.InDownPrintID0 = new DataColumn();
            this.InApplyBarCodeID2 = new DataColumn();
            this.DownPrintUser3 = new DataColumn();
            this.DownPrintTime4 = new DataColumn();
            this.DoBillUser6 = new DataColumn();
            this.DoBillDate7 = new DataColumn();
            this.Remark8 = new DataColumn();
            this.DownPrintID12 = new DataColumn();
            this.FilePath8 = new DataColumn();
            this.OrderByID = new DataColumn();
            this.dtCode_OperationInStorage = new DataTable();
            this.BarCodeValueC = new DataColumn();
            this.InApplyBarCodeID = new DataColumn();
            this.LayerC = new DataColumn();
            this.SerialNumberC = new DataColumn();
            this.Seq = new DataColumn();
            this.InGoodsID12 = new DataColumn();
            this.Quantity00 = new DataColumn();
            this.State = new DataColumn();
            this.dtCode_ApplyBarCodeDtl = new DataTable();
            this.SysNo1 = new DataColumn();
            this.ParentSysNo = new DataColumn();
            this.InDefRuleID = new DataColumn();
            this.InItemID = new DataColumn();
            this.Sequences = new DataColumn();
            this.ItemPara = new DataColumn();
            this.ItemLenght = new DataColumn();
            this.ItemFomat1 = new DataColumn();
            this.Remark1 = new DataColumn();
            this.dtCode_ApplyBarCodeLevel = new DataTable();
            this.SysNo2 = new DataColumn();
            this.InApplyBarCodeID34 = new DataColumn();
            this.InDefRuleID23 = new DataColumn();
            this.InUnitID = new DataColumn();
            this.Packlevel1 = new DataColumn();
            this.Count = new DataColumn();
            this.Rate = new DataColumn();
            this.IsCreate = new DataColumn();
            this.StartSerilNumber = new DataColumn();
            this.EndSeq = new DataColumn();
            this.dtOldBarCode = new DataTable();
            this.dtOldBarCode1 = new DataColumn();
            this.dsApply = new DataSet();
            this.dtApplyBarCode = new DataTable();
            this.InApplyBarCodeIDE = new DataColumn();
            this.ApplyBarCodeIDE = new DataColumn();
            this.ApplyBatchE = new DataColumn();
            this.GoodsName = new DataColumn();
            this.AmountE = new DataColumn();
            this.ApplyType = new DataColumn();
            this.dtProductActive = new DataTable();
            this.SysNo = new DataColumn();
            this.InStorageInBillID = new DataColumn();
            this.InGoodsID = new DataColumn();
            this.GoodsNameA = new DataColumn();
            this.Quantity = new DataColumn();
            this.dtProductCancel = new DataTable();
            this.InCancelID = new DataColumn();
            this.CancelType = new DataColumn();
            this.InApplyBarCodeIDC = new DataColumn();
            this.ApplyBarCodeIDC = new DataColumn();
            this.InGoodsIDC = new DataColumn();
            this.GoodsNameC = new DataColumn();
            this.OffCount = new DataColumn();
            this.bsApply = new BindingSource(this.components);
            this.xfBtnClose = new XFButton(this.components);
            ((ISupportInitialize) this.xfdgvApplyBarCode).BeginInit();
            ((ISupportInitialize) this.dsCode).BeginInit();
            this.dtCode_Item.BeginInit();
            this.dtCode_ItemDtl.BeginInit();
            this.dtCode_DefRule.BeginInit();
            this.dtCode_DefRuleDtl.BeginInit();
            this.dtBase_GoodsType.BeginInit();
            this.dtBase_Unit.BeginInit();
            this.dtBase_Goods.BeginInit();
            this.dtCode_ApplyBarCode.BeginInit();
            this.dtCode_DownPrint.BeginInit();
            this.dtCode_OperationInStorage.BeginInit();
            this.dtCode_ApplyBarCodeDtl.BeginInit();
            this.dtCode_ApplyBarCodeLevel.BeginInit();
            this.dtOldBarCode.BeginInit();
            ((ISupportInitialize) this.dsApply).BeginInit();
            this.dtApplyBarCode.BeginInit();
            this.dtProductActive.BeginInit();
            this.dtProductCancel.BeginInit();
            ((ISupportInitialize) this.bsApply).BeginInit();
            base.SuspendLayout();
            this.xfBtnSaveToCQQ.Anchor = AnchorStyles.Bottom;
            this.xfBtnSaveToCQQ.Location = new Point(0x148, 0x1a2);
            this.xfBtnSaveToCQQ.Name = "xfBtnSaveToCQQ";
            this.xfBtnSaveToCQQ.Size = new Size(0x58, 0x18);
            this.xfBtnSaveToCQQ.TabIndex = 3;
            this.xfBtnSaveToCQQ.Text = "导出到采集器";
            this.xfBtnSaveToCQQ.UseVisualStyleBackColor = true;
            this.xfBtnSaveToCQQ.Click += new EventHandler(this.xfBtnSaveToCQQ_Click);
            this.xfLable10.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.xfLable10.AutoSize = true;
            this.xfLable10.ForeColor = Color.Red;
            this.xfLable10.Location = new Point(0x71, 0x30);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new Size(0x15b, 12);
            this.xfLable10.TabIndex = 2;
            this.xfLable10.Text = "2.只有条码导出打印或者直接打印后，才可以导出产品条码信息.";
            this.xfLable2.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = Color.Red;
            this.xfLable2.Location = new Point(0x35, 30);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new Size(0x1c1, 12);
            this.xfLable2.TabIndex = 2;
            this.xfLable2.Text = "温馨提示：1.选择申请记录来导出产品条码信息(你可以在网格控件里选择申请记录)";
            this.xfdgvApplyBarCode.AllowUserToDeleteRows = false;
            this.xfdgvApplyBarCode.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.xfdgvApplyBarCode.BackgroundColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            this.xfdgvApplyBarCode.CellClickColumnName = "ApplyBarCodeID";
            this.xfdgvApplyBarCode.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.xfdgvApplyBarCode.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = Color.White;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.xfdgvApplyBarCode.ColumnHeadersDefaultCellStyle = style;
            this.xfdgvApplyBarCode.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style2.SelectionForeColor = Color.Black;
            style2.WrapMode = DataGridViewTriState.False;
            this.xfdgvApplyBarCode.DefaultCellStyle = style2;
            this.xfdgvApplyBarCode.EditShowDropDownGoodsForm = false;
            this.xfdgvApplyBarCode.EnableHeadersVisualStyles = false;
            this.xfdgvApplyBarCode.FormName = "";
            this.xfdgvApplyBarCode.GridColor = Color.FromArgb(0xa5, 190, 0xbc);
            this.xfdgvApplyBarCode.InObjectIDName = "";
            this.xfdgvApplyBarCode.IsEnterToTab = true;
            this.xfdgvApplyBarCode.IsOpenGoods = true;
            this.xfdgvApplyBarCode.IsShowSelectBtn = true;
            this.xfdgvApplyBarCode.IsUseEditCell = true;
            this.xfdgvApplyBarCode.Location = new Point(0x31, 0x54);
            this.xfdgvApplyBarCode.MainObjectName = "";
            this.xfdgvApplyBarCode.ModelName = "";
            this.xfdgvApplyBarCode.ModoleDGName = "";
            this.xfdgvApplyBarCode.MultiSelect = false;
            this.xfdgvApplyBarCode.Name = "xfdgvApplyBarCode";
            this.xfdgvApplyBarCode.ObjectDataSet = null;
            this.xfdgvApplyBarCode.OwnerForm = null;
            this.xfdgvApplyBarCode.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style3.SelectionForeColor = Color.White;
            style3.WrapMode = DataGridViewTriState.True;
            this.xfdgvApplyBarCode.RowHeadersDefaultCellStyle = style3;
            this.xfdgvApplyBarCode.RowTemplate.Height = 0x17;
            this.xfdgvApplyBarCode.Size = new Size(0x286, 0x135);
            this.xfdgvApplyBarCode.StatisticsTypeName = "";
            this.xfdgvApplyBarCode.SubInIDName = "";
            this.xfdgvApplyBarCode.SubObjectName = "";
            this.xfdgvApplyBarCode.TabIndex = 1;
            this.xfdgvApplyBarCode.UCBillDefItems = null;
            this.xfdgvApplyBarCode.UCBillQtyMoney = null;
            this.xfdgvApplyBarCode.XFPanelTopSize = new Size(0, 0);
            this.xfdgvApplyBarCode.CellButtonClick += new EventHandler(this.xfdgvApplyBarCode_CellButtonClick);
            this.xfBtnExportBarCodeInfo.Anchor = AnchorStyles.Bottom;
            this.xfBtnExportBarCodeInfo.Location = new Point(0xc0, 0x1a2);
            this.xfBtnExportBarCodeInfo.Name = "xfBtnExportBarCodeInfo";
            this.xfBtnExportBarCodeInfo.Size = new Size(0x58, 0x18);
            this.xfBtnExportBarCodeInfo.TabIndex = 0;
            this.xfBtnExportBarCodeInfo.Text = "导出到文件";
            this.xfBtnExportBarCodeInfo.UseVisualStyleBackColor = true;
            this.xfBtnExportBarCodeInfo.Click += new EventHandler(this.xfBtnExportBarCodeInfo_Click);
            this.dsCode.DataSetName = "dsCode";
            DataTableCollection tables = this.dsCode.Tables;
            DataTable[] tableArray = new DataTable[12];
            tableArray[0] = this.dtCode_Item;
            tableArray[1] = this.dtCode_ItemDtl;
            tableArray[2] = this.dtCode_DefRule;
            tableArray[3] = this.dtCode_DefRuleDtl;
            tableArray[4] = this.dtBase_GoodsType;
            tableArray[5] = this.dtBase_Unit;
            tableArray[6] = this.dtBase_Goods;
            tableArray[7] = this.dtCode_ApplyBarCode;
            tableArray[8] = this.dtCode_DownPrint;
            tableArray[9] = this.dtCode_OperationInStorage;
            tableArray[10] = this.dtCode_ApplyBarCodeDtl;
            tableArray[11] = this.dtCode_ApplyBarCodeLevel;
            tables.AddRange(tableArray);
            DataColumnCollection columns = this.dtCode_Item.Columns;
            DataColumn[] columnArray = new DataColumn[7];
            columnArray[0] = this.InItemID0;
            columnArray[1] = this.ItemID1;
            columnArray[2] = this.IsSysItem2;
            columnArray[3] = this.DoBillUser3;
            columnArray[4] = this.DoBillDate4;
            columnArray[5] = this.Remark5;
            columnArray[6] = this.ItemName6;
            columns.AddRange(columnArray);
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
            this.DoBillDate4.DataType = typeof(DateTime);
            this.Remark5.ColumnName = "Remark";
            this.ItemName6.ColumnName = "ItemName";
            DataColumnCollection collection2 = this.dtCode_ItemDtl.Columns;
            columnArray = new DataColumn[4];
            columnArray[0] = this.SysNo7;
            columnArray[1] = this.InItemID8;
            columnArray[2] = this.ParamValue9;
            columnArray[3] = this.Remark10;
            collection2.AddRange(columnArray);
            this.dtCode_ItemDtl.TableName = "Code_ItemDtl";
            this.SysNo7.ColumnName = "SysNo";
            this.SysNo7.DataType = typeof(int);
            this.InItemID8.ColumnName = "InItemID";
            this.InItemID8.DataType = typeof(int);
            this.ParamValue9.ColumnName = "ParamValue";
            this.Remark10.ColumnName = "Remark";
            DataColumnCollection collection3 = this.dtCode_DefRule.Columns;
            columnArray = new DataColumn[7];
            columnArray[0] = this.InDefRuleID0;
            columnArray[1] = this.DefRuleID1;
            columnArray[2] = this.dataColumn1;
            columnArray[3] = this.dataColumn2;
            columnArray[4] = this.dataColumn3;
            columnArray[5] = this.RatifyState6;
            columnArray[6] = this.DefRuleName;
            collection3.AddRange(columnArray);
            this.dtCode_DefRule.TableName = "Code_DefRule";
            this.InDefRuleID0.ColumnName = "InDefRuleID";
            this.InDefRuleID0.DataType = typeof(int);
            this.DefRuleID1.ColumnName = "DefRuleID";
            this.dataColumn1.ColumnName = "DoBillUser";
            this.dataColumn1.DataType = typeof(int);
            this.dataColumn2.ColumnName = "DoBillDate";
            this.dataColumn2.DataType = typeof(DateTime);
            this.dataColumn3.ColumnName = "Remark";
            this.RatifyState6.ColumnName = "RatifyState";
            this.RatifyState6.DataType = typeof(int);
            this.DefRuleName.ColumnName = "DefRuleName";
            DataColumnCollection collection4 = this.dtCode_DefRuleDtl.Columns;
            columnArray = new DataColumn[8];
            columnArray[0] = this.SysNo6;
            columnArray[1] = this.InDefRuleID7;
            columnArray[2] = this.dataColumn4;
            columnArray[3] = this.Sequences9;
            columnArray[4] = this.ItemPara10;
            columnArray[5] = this.ItemLenght11;
            columnArray[6] = this.ItemFomat;
            columnArray[7] = this.Remark12;
            collection4.AddRange(columnArray);
            this.dtCode_DefRuleDtl.TableName = "Code_DefRuleDtl";
            this.SysNo6.ColumnName = "SysNo";
            this.SysNo6.DataType = typeof(int);
            this.InDefRuleID7.ColumnName = "InDefRuleID";
            this.InDefRuleID7.DataType = typeof(int);
            this.dataColumn4.ColumnName = "InItemID";
            this.dataColumn4.DataType = typeof(int);
            this.Sequences9.ColumnName = "Sequences";
            this.Sequences9.DataType = typeof(int);
            this.ItemPara10.ColumnName = "ItemPara";
            this.ItemLenght11.ColumnName = "ItemLenght";
            this.ItemLenght11.DataType = typeof(int);
            this.ItemFomat.ColumnName = "ItemFomat";
            this.Remark12.ColumnName = "Remark";
            DataColumnCollection collection5 = this.dtBase_GoodsType.Columns;
            columnArray = new DataColumn[7];
            columnArray[0] = this.InGoodsTypeID0;
            columnArray[1] = this.GoodsTypeID1;
            columnArray[2] = this.GoodsTypeName2;
            columnArray[3] = this.ParentGoodsTypeID3;
            columnArray[4] = this.DoBillUser5;
            columnArray[5] = this.DoBillDate6;
            columnArray[6] = this.Remark4;
            collection5.AddRange(columnArray);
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
            this.DoBillDate6.DataType = typeof(DateTime);
            this.Remark4.ColumnName = "Remark";
            this.Remark4.DefaultValue = "";
            DataColumnCollection collection6 = this.dtBase_Unit.Columns;
            columnArray = new DataColumn[7];
            columnArray[0] = this.InUnitID0;
            columnArray[1] = this.UnitID1;
            columnArray[2] = this.UnitName2;
            columnArray[3] = this.ParentUnitID3;
            columnArray[4] = this.DoBillUser4;
            columnArray[5] = this.DoBillDate5;
            columnArray[6] = this.Remark6;
            collection6.AddRange(columnArray);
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
            this.DoBillDate5.DataType = typeof(DateTime);
            this.Remark6.ColumnName = "Remark";
            this.Remark6.DefaultValue = "";
            DataColumnCollection collection7 = this.dtBase_Goods.Columns;
            columnArray = new DataColumn[20];
            columnArray[0] = this.InGoodsID0;
            columnArray[1] = this.GoodsID1;
            columnArray[2] = this.GoodsName2;
            columnArray[3] = this.ShortName3;
            columnArray[4] = this.InGoodsTypeID4;
            columnArray[5] = this.Spec5;
            columnArray[6] = this.PassDays6;
            columnArray[7] = this.InUnitID7;
            columnArray[8] = this.MemoryCode8;
            columnArray[9] = this.PurchasePrice10;
            columnArray[10] = this.SalePrice11;
            columnArray[11] = this.FirstSalePrice14;
            columnArray[12] = this.SecondSalePrice15;
            columnArray[13] = this.ThirdSalePrice16;
            columnArray[14] = this.StockMostCount20;
            columnArray[15] = this.StockLeastCount21;
            columnArray[0x10] = this.DoBillUser22;
            columnArray[0x11] = this.DoBillDate23;
            columnArray[0x12] = this.Remark24;
            columnArray[0x13] = this.InDefRuleID25;
            collection7.AddRange(columnArray);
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
            this.DoBillDate23.DataType = typeof(DateTime);
            this.Remark24.ColumnName = "Remark";
            this.Remark24.DefaultValue = "";
            this.InDefRuleID25.ColumnName = "InDefRuleID";
            this.InDefRuleID25.DataType = typeof(int);
            this.InDefRuleID25.DefaultValue = 0;
            DataColumnCollection collection8 = this.dtCode_ApplyBarCode.Columns;
            columnArray = new DataColumn[0x19];
            columnArray[0] = this.InApplyBarCodeID0;
            columnArray[1] = this.ApplyBarCodeID1;
            columnArray[2] = this.InGoodsID3;
            columnArray[3] = this.ApplyBatch4;
            columnArray[4] = this.Amount5;
            columnArray[5] = this.ApplyUser8;
            columnArray[6] = this.ApplyDate9;
            columnArray[7] = this.RatifyState10;
            columnArray[8] = this.InRelCodeTypeID11;
            columnArray[9] = this.Remark15;
            columnArray[10] = this.DoBillUser16;
            columnArray[11] = this.DoBillDate17;
            columnArray[12] = this.IsExecute18;
            columnArray[13] = this.OutCompCount19;
            columnArray[14] = this.ActiveCount20;
            columnArray[15] = this.OffCount21;
            columnArray[0x10] = this.PassDay21;
            columnArray[0x11] = this.CreateCodeUser;
            columnArray[0x12] = this.CreateCodeDate;
            columnArray[0x13] = this.PackLevel;
            columnArray[20] = this.ApplyType1;
            columnArray[0x15] = this.UnitQuantity;
            columnArray[0x16] = this.InComID;
            columnArray[0x17] = this.InDeptID;
            columnArray[0x18] = this.OPType;
            collection8.AddRange(columnArray);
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
            this.ApplyDate9.DataType = typeof(DateTime);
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
            this.DoBillDate17.DataType = typeof(DateTime);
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
            this.CreateCodeDate.DataType = typeof(DateTime);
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
            DataColumnCollection collection9 = this.dtCode_DownPrint.Columns;
            columnArray = new DataColumn[10];
            columnArray[0] = this.InDownPrintID0;
            columnArray[1] = this.InApplyBarCodeID2;
            columnArray[2] = this.DownPrintUser3;
            columnArray[3] = this.DownPrintTime4;
            columnArray[4] = this.DoBillUser6;
            columnArray[5] = this.DoBillDate7;
            columnArray[6] = this.Remark8;
            columnArray[7] = this.DownPrintID12;
            columnArray[8] = this.FilePath8;
            columnArray[9] = this.OrderByID;
            collection9.AddRange(columnArray);
            this.dtCode_DownPrint.TableName = "Code_DownPrint";
            this.InDownPrintID0.ColumnName = "InDownPrintID";
            this.InDownPrintID0.DataType = typeof(int);
            this.InApplyBarCodeID2.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID2.DataType = typeof(int);
            this.DownPrintUser3.ColumnName = "DownPrintUser";
            this.DownPrintUser3.DataType = typeof(int);
            this.DownPrintTime4.ColumnName = "DownPrintTime";
            this.DownPrintTime4.DataType = typeof(DateTime);
            this.DoBillUser6.ColumnName = "DoBillUser";
            this.DoBillUser6.DataType = typeof(int);
            this.DoBillDate7.ColumnName = "DoBillDate";
            this.DoBillDate7.DataType = typeof(DateTime);
            this.Remark8.ColumnName = "Remark";
            this.DownPrintID12.ColumnName = "DownPrintID";
            this.FilePath8.ColumnName = "FilePath";
            this.OrderByID.ColumnName = "OrderByID";
            DataColumnCollection collection10 = this.dtCode_OperationInStorage.Columns;
            columnArray = new DataColumn[8];
            columnArray[0] = this.BarCodeValueC;
            columnArray[1] = this.InApplyBarCodeID;
            columnArray[2] = this.LayerC;
            columnArray[3] = this.SerialNumberC;
            columnArray[4] = this.Seq;
            columnArray[5] = this.InGoodsID12;
            columnArray[6] = this.Quantity00;
            columnArray[7] = this.State;
            collection10.AddRange(columnArray);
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
            DataColumnCollection collection11 = this.dtCode_ApplyBarCodeDtl.Columns;
            columnArray = new DataColumn[9];
            columnArray[0] = this.SysNo1;
            columnArray[1] = this.ParentSysNo;
            columnArray[2] = this.InDefRuleID;
            columnArray[3] = this.InItemID;
            columnArray[4] = this.Sequences;
            columnArray[5] = this.ItemPara;
            columnArray[6] = this.ItemLenght;
            columnArray[7] = this.ItemFomat1;
            columnArray[8] = this.Remark1;
            collection11.AddRange(columnArray);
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
            DataColumnCollection collection12 = this.dtCode_ApplyBarCodeLevel.Columns;
            columnArray = new DataColumn[8];
            columnArray[0] = this.SysNo2;
            columnArray[1] = this.InApplyBarCodeID34;
            columnArray[2] = this.InDefRuleID23;
            columnArray[3] = this.InUnitID;
            columnArray[4] = this.Packlevel1;
            columnArray[5] = this.Count;
            columnArray[6] = this.Rate;
            columnArray[7] = this.IsCreate;
            collection12.AddRange(columnArray);
            this.dtCode_ApplyBarCodeLevel.TableName = "Code_ApplyBarCodeLevel";
            this.SysNo2.ColumnName = "SysNo";
            this.InApplyBarCodeID34.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID34.DataType = typeof(int);
            this.InDefRuleID23.ColumnName = "InDefRuleID";
            this.InDefRuleID23.DataType = typeof(int);
            this.InUnitID.ColumnName = "InUnitID";
            this.InUnitID.DataType = typeof(int);
            this.Packlevel1.ColumnName = "Packlevel";
            this.Packlevel1.DataType = typeof(int);
            this.Count.ColumnName = "Count";
            this.Count.DataType = typeof(int);
            this.Rate.ColumnName = "Rate";
            this.Rate.DataType = typeof(int);
            this.IsCreate.ColumnName = "IsCreate";
            DataColumnCollection collection13 = this.dtOldBarCode.Columns;
            columnArray = new DataColumn[1];
            columnArray[0] = this.dtOldBarCode1;
            collection13.AddRange(columnArray);
            this.dtOldBarCode.TableName = "dtOldBarCode";
            this.dtOldBarCode1.ColumnName = "ProBarCodeValue";
            this.dsApply.DataSetName = "dsApply";
            DataTableCollection tables2 = this.dsApply.Tables;
            tableArray = new DataTable[3];
            tableArray[0] = this.dtApplyBarCode;
            tableArray[1] = this.dtProductActive;
            tableArray[2] = this.dtProductCancel;
            tables2.AddRange(tableArray);
            DataColumnCollection collection14 = this.dtApplyBarCode.Columns;
            columnArray = new DataColumn[6];
            columnArray[0] = this.InApplyBarCodeIDE;
            columnArray[1] = this.ApplyBarCodeIDE;
            columnArray[2] = this.ApplyBatchE;
            columnArray[3] = this.GoodsName;
            columnArray[4] = this.AmountE;
            columnArray[5] = this.ApplyType;
            collection14.AddRange(columnArray);
            this.dtApplyBarCode.TableName = "dtApplyBarCode";
            this.InApplyBarCodeIDE.ColumnName = "InApplyBarCodeID";
            this.ApplyBarCodeIDE.ColumnName = "ApplyBarCodeID";
            this.ApplyBatchE.ColumnName = "ApplyBatch";
            this.GoodsName.ColumnName = "GoodsName";
            this.AmountE.ColumnName = "Amount";
            this.ApplyType.ColumnName = "ApplyType";
            this.ApplyType.DataType = typeof(int);
            DataColumnCollection collection15 = this.dtProductActive.Columns;
            columnArray = new DataColumn[5];
            columnArray[0] = this.SysNo;
            columnArray[1] = this.InStorageInBillID;
            columnArray[2] = this.InGoodsID;
            columnArray[3] = this.GoodsNameA;
            columnArray[4] = this.Quantity;
            collection15.AddRange(columnArray);
            this.dtProductActive.TableName = "dtProductActive";
            this.SysNo.ColumnName = "SysNo";
            this.InStorageInBillID.ColumnName = "InStorageInBillID";
            this.InGoodsID.ColumnName = "InGoodsID";
            this.GoodsNameA.ColumnName = "GoodsName";
            this.Quantity.ColumnName = "Quantity";
            DataColumnCollection collection16 = this.dtProductCancel.Columns;
            columnArray = new DataColumn[7];
            columnArray[0] = this.InCancelID;
            columnArray[1] = this.CancelType;
            columnArray[2] = this.InApplyBarCodeIDC;
            columnArray[3] = this.ApplyBarCodeIDC;
            columnArray[4] = this.InGoodsIDC;
            columnArray[5] = this.GoodsNameC;
            columnArray[6] = this.OffCount;
            collection16.AddRange(columnArray);
            this.dtProductCancel.TableName = "dtProductCancel";
            this.InCancelID.ColumnName = "InCancelID";
            this.CancelType.ColumnName = "CancelType";
            this.InApplyBarCodeIDC.ColumnName = "InApplyBarCodeID";
            this.ApplyBarCodeIDC.ColumnName = "ApplyBarCodeID";
            this.InGoodsIDC.ColumnName = "InGoodsID";
            this.InGoodsIDC.DataType = typeof(int);
            this.GoodsNameC.ColumnName = "GoodsName";
            this.OffCount.ColumnName = "OffCount";
            this.bsApply.DataMember = "dtApplyBarCode";
            this.bsApply.DataSource = this.dsApply;
            this.xfBtnClose.Anchor = AnchorStyles.Bottom;
            this.xfBtnClose.Location = new Point(0x1d0, 0x1a2);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new Size(0x58, 0x18);
            this.xfBtnClose.TabIndex = 2;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new EventHandler(this.xfBtnClose_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2e8, 0x1d4);
            base.Controls.Add(this.xfBtnSaveToCQQ);
            base.Controls.Add(this.xfBtnExportBarCodeInfo);
            base.Controls.Add(this.xfBtnClose);
            base.Controls.Add(this.xfLable10);
            base.Controls.Add(this.xfLable2);
            base.Controls.Add(this.xfdgvApplyBarCode);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Code_OutPutMulitApplyBarCodeList";
            base.ShowInTaskbar = false;
            this.TabText = "批量导出唯一条码";
            this.Text = "批量导出唯一条码";
            ((ISupportInitialize) this.xfdgvApplyBarCode).EndInit();
            ((ISupportInitialize) this.dsCode).EndInit();
            this.dtCode_Item.EndInit();
            this.dtCode_ItemDtl.EndInit();
            this.dtCode_DefRule.EndInit();
            this.dtCode_DefRuleDtl.EndInit();
            this.dtBase_GoodsType.EndInit();
            this.dtBase_Unit.EndInit();
            this.dtBase_Goods.EndInit();
            this.dtCode_ApplyBarCode.EndInit();
            this.dtCode_DownPrint.EndInit();
            this.dtCode_OperationInStorage.EndInit();
            this.dtCode_ApplyBarCodeDtl.EndInit();
            this.dtCode_ApplyBarCodeLevel.EndInit();
            this.dtOldBarCode.EndInit();
            ((ISupportInitialize) this.dsApply).EndInit();
            this.dtApplyBarCode.EndInit();
            this.dtProductActive.EndInit();
            this.dtProductCancel.EndInit();
            ((ISupportInitialize) this.bsApply).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public void SetColunmCaption()
        {
            // The columns exist only after the grid is bound to bsApply, so this must run after
            // Init sets the DataSource. When there are no columns, it does nothing.
            if (this.xfdgvApplyBarCode.Columns.Count > 0)
            {
                // The ID column is hidden but not removed. ExportBarCode and the duplicate check
                // both still read it through Cells["InApplyBarCodeID"], so renaming or dropping it
                // breaks both.
                this.xfdgvApplyBarCode.Columns["InApplyBarCodeID"].Visible = false;
                this.xfdgvApplyBarCode.Columns["ApplyBarCodeID"].HeaderText = "生码单号";
                // Moves the request number to the leftmost display position without changing the
                // column's index in the collection.
                this.xfdgvApplyBarCode.Columns["ApplyBarCodeID"].DisplayIndex = 0;
                this.xfdgvApplyBarCode.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfdgvApplyBarCode.Columns["Amount"].HeaderText = "申请数量";
                // ApplyType is in the table but is never filled by the picker handler, so it is
                // hidden here.
                this.xfdgvApplyBarCode.Columns["ApplyType"].Visible = false;
                this.xfdgvApplyBarCode.Columns["ApplyBatch"].HeaderText = "申请批次";
                // Fill spreads the visible columns over the grid's width, which is anchored on all
                // four sides.
                this.xfdgvApplyBarCode.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Opens the file export dialog with Excel output hidden, using the same table the
        /// collector export uses.
        /// </summary>
        private void xfBtnExportBarCodeInfo_Click(object sender, EventArgs e)
        {
            // Builds the same table the collector button uses, so for bsc-118 the dialog receives
            // the padded, fixed-width values and headers.
            DataTable dt = this.ExportBarCode();
            // A null result means nothing was selected and the message has already been shown. An
            // empty table means the requests hold no barcodes, so no dialog opens.
            if ((dt != null) && (dt.Rows.Count > 0))
            {
                // A new dialog is made on each click. Excel output is switched off and the source
                // table is set after Init, then the form waits on ShowDialog until the dialog
                // closes.
                ExportDataToFileForm ExportDataToFileFormDialog = new ExportDataToFileForm();
                ExportDataToFileFormDialog.IsVisbleExcel = false;
                ExportDataToFileFormDialog.Init();
                ExportDataToFileFormDialog.DtSource = dt;
                ExportDataToFileFormDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Writes the export without a header row to a text file under C:\xbtemp and hands it to
        /// the upload routine for the configured collector.
        /// </summary>
        private void xfBtnSaveToCQQ_Click(object sender, EventArgs e)
        {
            // An empty or null result skips everything below, including creating and deleting the
            // temporary folder.
            DataTable dt = this.ExportBarCode();
            if ((dt != null) && (dt.Rows.Count > 0))
            {
                // Created on demand, because each successful run removes the whole folder again at
                // the end.
                if (!Directory.Exists("C:\\xbtemp"))
                {
                    Directory.CreateDirectory("C:\\xbtemp");
                }
                // The parts are concatenated without zero padding or separators, and the hour and
                // second are not included.
                string fileName = string.Concat(new object[] { 
                    "C:\\xbtemp\\产品信息", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Minute, DateTime.Now.Millisecond, ".txt"
                 });
                // Only these two devices write and send a file. For any other setting the button
                // writes nothing.
                if (SysParameter.CQIFactory == "STK_8848")
                {
                    // The table is written without a header row first, then that file is handed to
                    // the STK_8848 upload routine.
                    ExportDataToFile.ExportToTxtWithOutHeader(dt, fileName);
                    STK_8848.UploadingProductBarCodeToCollector(fileName);
                }
                else if (SysParameter.CQIFactory == "bsc-118")
                {
                    // For bsc-118, the header-free file holds the padded values built in
                    // ExportBarCode, and it is sent with TP1100NA.SendFile.
                    ExportDataToFile.ExportToTxtWithOutHeader(dt, fileName);
                    TP1100NA.SendFile(fileName);
                }
                // When the file exists, the whole C:\xbtemp folder is deleted recursively, along
                // with anything else stored in it.
                if (File.Exists(fileName))
                {
                    // The Exists check makes the deletion depend on the file having been written.
                    // When neither device matched, no file exists and the folder is left in place.
                    Directory.Delete("C:\\xbtemp", true);
                }
            }
        }

        private void xfdgvApplyBarCode_CellButtonClick(object sender, EventArgs e)
        {
            // A fresh picker is made for each button click, so no selection state carries over
            // between clicks.
            Code_ApplyBarCodeCopyDialog applyBarCodeCopyDialog = new Code_ApplyBarCodeCopyDialog();
            // The picker lists only requests with isExecute=1.
            applyBarCodeCopyDialog.Condition = " isExecute=1 ";
            applyBarCodeCopyDialog.Init();
            // Subscribed before ShowDialog, so the selection the picker raises while it is still
            // open reaches this form.
            applyBarCodeCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(this._Code_ApplyBarCodeCopyDialog_SelectedDataComplete);
            applyBarCodeCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Adds the picked requests to the grid's table, skipping any whose InApplyBarCodeID is
        /// already listed.
        /// </summary>
        private void _Code_ApplyBarCodeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the grid unchanged and skips the blank-row cleanup
            // as well.
            if ((rowCopy != null) && (rowCopy.Length > 0))
            {
                bool IsExist = false;
                foreach (DataRow dr in rowCopy)
                {
                    // Reset for each picked row, so that one duplicate does not block the rows
                    // after it.
                    IsExist = false;
                    // Each picked row is checked against every grid row. This includes rows added
                    // earlier in the same loop, because they appear in the grid through the
                    // binding.
                    foreach (DataGridViewRow row in this.xfdgvApplyBarCode.Rows)
                    {
                        // IDs are compared as strings, so the grid value and the picked row's
                        // value must format the same way for a duplicate to be recognised.
                        if (QConvert.ToString(row.Cells["InApplyBarCodeID"].Value).Equals(dr["InApplyBarCodeID"].ToString()))
                        {
                            IsExist = true;
                            break;
                        }
                    }
                    if (!IsExist)
                    {
                        // Only five columns are copied. ApplyType is left as DBNull in the new
                        // row.
                        DataRow _row = this.dtApplyBarCode.NewRow();
                        _row["InApplyBarCodeID"] = dr["InApplyBarCodeID"];
                        _row["ApplyBarCodeID"] = dr["ApplyBarCodeID"];
                        _row["GoodsName"] = dr["GoodsName"];
                        _row["ApplyBatch"] = dr["ApplyBatch"];
                        _row["Amount"] = dr["Amount"];
                        // The row is added to the table rather than to the grid. bsApply carries
                        // it into the grid, where the next picked row's duplicate check can see
                        // it.
                        this.dtApplyBarCode.Rows.Add(_row);
                    }
                }
                // Removes grid rows that have no InApplyBarCodeID, such as the empty starting
                // line.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgvApplyBarCode, "InApplyBarCodeID");
            }
        }
    }
}
