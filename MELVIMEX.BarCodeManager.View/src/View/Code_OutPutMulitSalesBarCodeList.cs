/*
 * Lets the user pick a sales outbound record and a partner company, lists the record's lines in a
 * grid, and exports barcode values for those lines through a file export dialog. Choosing a record
 * fills the grid by replacing the table behind bsProductActive. Choosing a company stores its
 * internal ID in Key and its company number in Tag. The export handler checks both choices and
 * asks for confirmation. It then joins the grid's SysNo values into a comma list and passes that
 * list with the company number to the outbound manager. The returned table goes to the export
 * form. Init must run before these handlers, so that the grid is bound and captioned.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BarCodeManager.View.View
{
    /// <summary>
    /// Form for exporting the barcodes of one sales outbound record for one registered partner
    /// company. The grid lists the goods and quantities of the chosen record, and the export sends
    /// the barcodes to a file without a header row.
    /// </summary>
    public class Code_OutPutMulitSalesBarCodeList: BaseForm
    {
        #region 变量声明
        ArrayList list;

        /// <summary>
        /// Stays null until Init creates it. Init then gives it one column named CQQBillID.
        /// </summary>
        DataTable dtCQQRelBillID;

        decimal unitQty = 0;

        /// <summary>
        /// InitializeComponent adds twelve tables to this set, each built column by column with
        /// names and types. The grid and the export work only with dtProductActive, which lives in
        /// dsApply instead.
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

        /// <summary>
        /// These three tables are created empty when the form is constructed and have no columns
        /// until code adds them.
        /// </summary>
        private System.Data.DataTable dtProBarItem = new DataTable();

        private System.Data.DataTable dtItemCloumn = new DataTable();

        private System.Data.DataTable dtProBar = new DataTable();

        private System.Data.DataTable dtCode_ItemDtl;

        private System.Data.DataColumn SysNo7;

        private System.Data.DataColumn InItemID8;

        private System.Data.DataColumn ParamValue9;

        private System.Data.DataColumn Remark10;

        public System.Data.DataSet dsCode_DefRule;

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

        public System.Data.DataSet dsBase_GoodsType;

        private System.Data.DataTable dtBase_GoodsType;

        private System.Data.DataColumn InGoodsTypeID0;

        private System.Data.DataColumn GoodsTypeID1;

        private System.Data.DataColumn GoodsTypeName2;

        private System.Data.DataColumn ParentGoodsTypeID3;

        private System.Data.DataColumn DoBillUser5;

        private System.Data.DataColumn DoBillDate6;

        private System.Data.DataColumn Remark4;

        public System.Data.DataSet dsBase_Unit;

        private System.Data.DataTable dtBase_Unit;

        private System.Data.DataColumn InUnitID0;

        private System.Data.DataColumn UnitID1;

        private System.Data.DataColumn UnitName2;

        private System.Data.DataColumn ParentUnitID3;

        private System.Data.DataColumn DoBillUser4;

        private System.Data.DataColumn DoBillDate5;

        private System.Data.DataColumn Remark6;

        public System.Data.DataSet dsBase_Goods;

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

        public System.Data.DataSet dsCode_ApplyBarCode;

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

        public System.Data.DataSet dsCode_EndowBarCode;

        /// <summary>
        /// A one-column table (ProBarCodeValue) that is built in InitializeComponent but is not
        /// added to any DataSet.
        /// </summary>
        private DataTable dtOldBarCode;

        private DataColumn dtOldBarCode1;

        private DataColumn DefRuleName;

        private DataColumn CreateCodeUser;

        private DataColumn CreateCodeDate;

        public System.Data.DataSet dsCode_DownPrint;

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
        /// Layer defaults to 1 and State to 0. SerialNumber defaults to a string of two
        /// double-quote characters rather than to an empty string.
        /// </summary>
        private System.Data.DataTable dtCode_OperationInStorage;

        private System.Data.DataColumn BarCodeValueC;

        private System.Data.DataColumn InApplyBarCodeID;

        private System.Data.DataColumn LayerC;

        private System.Data.DataColumn SerialNumberC;

        private System.Data.DataColumn Seq;

        private Logic.Code_OperationInStorageManager _Code_OperationInStorageManager = new Logic.Code_OperationInStorageManager();


        string endSerial = "";

        string startSerial = "";

        int inUnitID = 0;

        int passDay = 0;

        string goodsName = "";

        /// <summary>
        /// Sits between the grid and whichever table currently holds the record's lines. The record
        /// handler only has to change this source's DataSource to refresh the grid.
        /// </summary>
        private BindingSource bsProductActive;

        private XFLable xfLable6;

        /// <summary>
        /// Key holds the chosen record's InStorageOutBillID and is 0 until the selection handler
        /// sets it. The export checks this field before anything else.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInStorageOutBillID;

        private XFButton xfBtnActiveBar;

        /// <summary>
        /// Starts as the designer table with the four columns SysNo, InGoodsID, GoodsName and
        /// Quantity. Each record selection replaces it with the table returned for that record.
        /// </summary>
        private DataTable dtProductActive;

        private DataColumn packLevel;

        private XFLable xfLable7;

        /// <summary>
        /// After a dialog selection, Key holds the internal company ID and Tag holds the company
        /// number as a string.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;

        /// <summary>
        /// The designer places only the initial dtProductActive in this set. A replacement table
        /// assigned later is not added to it.
        /// </summary>
        private DataSet dsApply;

        private DataColumn ItemFomat;

        private DataColumn FilePath8;

        private DataColumn OrderByID;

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

        private DataColumn ApplyType1;

        private DataColumn InGoodsID12;

        private DataColumn Quantity00;

        private DataColumn UnitQuantity;

        private XFButton xfBtnClose;

        private DataColumn State;

        private DataColumn InComID;

        private DataColumn InDeptID;

        private DataColumn OPType;

        #endregion

        /// <summary>
        /// The grid shows one row per line of the chosen record. The export reads every row's SysNo
        /// cell by name.
        /// </summary>
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgActiveBar;
        private DataColumn SysNo;
        private DataColumn InGoodsID;
        /// <summary>
        /// The field name differs from the column name "GoodsName", and SetColunmCaption looks the
        /// column up by that column name.
        /// </summary>
        private DataColumn GoodsNameA;
        private DataColumn Quantity;
        private System.ComponentModel.IContainer components = null;
        #region 初始化

        /// <summary>
        /// Builds the controls and designer tables only. Binding and captions wait for Init.
        /// </summary>
        public Code_OutPutMulitSalesBarCodeList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs base setup first. Then it wires table → binding source → grid, sets captions, and
        /// prepares dtCQQRelBillID.
        /// </summary>
        public override void Init()
        {
            base.Init();

            // The binding source is bound to the table before the grid is bound to the source.
            // Later reassignments of dtProductActive then only need to swap the source's
            // DataSource for the grid to follow.
            bsProductActive.DataSource = dtProductActive;

            xfdgActiveBar.DataSource = bsProductActive;

            // Called after binding, because the grid only gains its columns once it is bound to
            // dtProductActive.
            SetColunmCaption();

            // Removes any context menu the grid carries, so right-clicking the grid shows no menu
            // on this form.
            xfdgActiveBar.ContextMenuStrip = null;

            // An already assigned table is kept rather than replaced.
            if (dtCQQRelBillID == null)
                dtCQQRelBillID = new DataTable();

            // This adds a column with a fixed name, so Init must run only once per form. A second
            // call would add the same column name again, which DataColumnCollection rejects with
            // an exception.
            dtCQQRelBillID.Columns.Add("CQQBillID");
        }

        /// <summary>
        /// Looks columns up by name. If a bound table lacks SysNo, InGoodsID, GoodsName or
        /// Quantity, the lookup returns null and setting its property throws.
        /// </summary>
        public void SetColunmCaption()
        {
            // The grid has no columns until a table with columns is bound, so the caption lookups
            // by name are skipped in that case.
            if (xfdgActiveBar.Columns.Count > 0)
            {
                xfdgActiveBar.Columns["SysNo"].HeaderText = "编号";
                // The goods ID stays in each row's data but is not shown.
                xfdgActiveBar.Columns["InGoodsID"].Visible = false;
                xfdgActiveBar.Columns["GoodsName"].HeaderText = "货品名称";
                xfdgActiveBar.Columns["Quantity"].HeaderText = "数量";
                // Decimal places follow the system setting. With SysParameter.FormatNumber = 2, a
                // quantity of 12 shows as "12.00".
                xfdgActiveBar.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                // Fill stretches the columns to the grid's width, so the grid never scrolls
                // sideways for these four columns.
                xfdgActiveBar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Designer setup. The BeginInit calls are paired with the EndInit calls at the end, so
        /// that tables, the binding source and the grid finish initializing only after all their
        /// columns and properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInStorageOutBillID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfBtnActiveBar = new MELVIMEX.UI.Win.Controls.XFButton(components);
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
            this.packLevel = new System.Data.DataColumn();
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
            this.bsProductActive = new System.Windows.Forms.BindingSource(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(components);
            this.xfdgActiveBar = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.dsApply = new System.Data.DataSet();
            this.dtProductActive = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.InGoodsID = new System.Data.DataColumn();
            this.GoodsNameA = new System.Data.DataColumn();
            this.Quantity = new System.Data.DataColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.bsProductActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgActiveBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProductActive)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLable7
            // 
            this.xfLable7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLable7.AutoSize = true;
            this.xfLable7.ForeColor = System.Drawing.Color.Black;
            this.xfLable7.Location = new System.Drawing.Point(96, 78);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(53, 12);
            this.xfLable7.TabIndex = 18;
            this.xfLable7.Text = "入网企业";
            // 
            // xfLable6
            // 
            this.xfLable6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLable6.AutoSize = true;
            this.xfLable6.ForeColor = System.Drawing.Color.Black;
            this.xfLable6.Location = new System.Drawing.Point(96, 50);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 12);
            this.xfLable6.TabIndex = 18;
            this.xfLable6.Text = "出库记录";
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.AcceptsTab = true;
            this.xfTxtBtnInCompanyID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfTxtBtnInCompanyID.BackColor = System.Drawing.Color.White;
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnInCompanyID.HideSelection = false;
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(155, 74);
            this.xfTxtBtnInCompanyID.Multiline = true;
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "CompanyName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(493, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 17;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfTxtBtnInStorageOutBillID
            // 
            this.xfTxtBtnInStorageOutBillID.AcceptsTab = true;
            this.xfTxtBtnInStorageOutBillID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfTxtBtnInStorageOutBillID.BackColor = System.Drawing.Color.White;
            this.xfTxtBtnInStorageOutBillID.BorderColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInStorageOutBillID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInStorageOutBillID.BtnShow = true;
            this.xfTxtBtnInStorageOutBillID.FunctionName = "CK_StorageOutBillView";
            this.xfTxtBtnInStorageOutBillID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInStorageOutBillID.InObjectIDName = "InStorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.IsMaxShow = true;
            this.xfTxtBtnInStorageOutBillID.Key = 0;
            this.xfTxtBtnInStorageOutBillID.Location = new System.Drawing.Point(155, 45);
            this.xfTxtBtnInStorageOutBillID.Name = "xfTxtBtnInStorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.ObjectIDName = "StorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.objectIDValue = null;
            this.xfTxtBtnInStorageOutBillID.ObjectName = "StorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.objectNameValue = null;
            this.xfTxtBtnInStorageOutBillID.Size = new System.Drawing.Size(493, 21);
            this.xfTxtBtnInStorageOutBillID.TabIndex = 17;
            this.xfTxtBtnInStorageOutBillID.TableNameOrViewName = "CK_StorageOutBill";
            this.xfTxtBtnInStorageOutBillID.ButtonClick += new System.EventHandler(this.xfTxtBtnInStorageOutBillID_ButtonClick);
            // 
            // xfBtnActiveBar
            // 
            this.xfBtnActiveBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnActiveBar.Location = new System.Drawing.Point(248, 400);
            this.xfBtnActiveBar.Name = "xfBtnActiveBar";
            this.xfBtnActiveBar.Size = new System.Drawing.Size(85, 24);
            this.xfBtnActiveBar.TabIndex = 16;
            this.xfBtnActiveBar.Text = "导出条码";
            this.xfBtnActiveBar.UseVisualStyleBackColor = true;
            this.xfBtnActiveBar.Click += new System.EventHandler(this.xfBtnActiveBar_Click);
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
            this.ParentGoodsTypeID3.DefaultValue = 0;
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
            this.ParentUnitID3.DefaultValue = 0;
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
            this.InGoodsTypeID4.DefaultValue = 0;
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
            this.PassDays6.DefaultValue = 0;
            // 
            // InUnitID7
            // 
            this.InUnitID7.ColumnName = "InUnitID";
            this.InUnitID7.DataType = typeof(int);
            this.InUnitID7.DefaultValue = 0;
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
            this.packLevel,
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
            this.InRelCodeTypeID11.DefaultValue = 0;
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
            this.OutCompCount19.DefaultValue = 0;
            // 
            // ActiveCount20
            // 
            this.ActiveCount20.ColumnName = "ActiveCount";
            this.ActiveCount20.DataType = typeof(int);
            this.ActiveCount20.DefaultValue = 0;
            // 
            // OffCount21
            // 
            this.OffCount21.ColumnName = "OffCount";
            this.OffCount21.DataType = typeof(int);
            this.OffCount21.DefaultValue = 0;
            // 
            // PassDay21
            // 
            this.PassDay21.ColumnName = "PassDay";
            this.PassDay21.DataType = typeof(int);
            this.PassDay21.DefaultValue = 0;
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
            // packLevel
            // 
            this.packLevel.ColumnName = "PackLevel";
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
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnClose.Location = new System.Drawing.Point(412, 400);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(85, 24);
            this.xfBtnClose.TabIndex = 2;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfdgActiveBar
            // 
            this.xfdgActiveBar.AllowUserToAddRows = false;
            this.xfdgActiveBar.AllowUserToDeleteRows = false;
            this.xfdgActiveBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.xfdgActiveBar.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgActiveBar.CellClickColumnName = "inCancelID";
            this.xfdgActiveBar.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgActiveBar.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgActiveBar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgActiveBar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgActiveBar.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgActiveBar.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgActiveBar.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.xfdgActiveBar.EditShowDropDownGoodsForm = false;
            this.xfdgActiveBar.EnableHeadersVisualStyles = false;
            this.xfdgActiveBar.FormName = "";
            this.xfdgActiveBar.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgActiveBar.InObjectIDName = "";
            this.xfdgActiveBar.IsEnterToTab = true;
            this.xfdgActiveBar.IsOpenGoods = true;
            this.xfdgActiveBar.IsShowSelectBtn = true;
            this.xfdgActiveBar.IsUseEditCell = true;
            this.xfdgActiveBar.IsUserDelete = true;
            this.xfdgActiveBar.Location = new System.Drawing.Point(67, 112);
            this.xfdgActiveBar.MainObjectName = "";
            this.xfdgActiveBar.ModelName = "";
            this.xfdgActiveBar.ModoleDGName = "";
            this.xfdgActiveBar.MultiSelect = false;
            this.xfdgActiveBar.Name = "xfdgActiveBar";
            this.xfdgActiveBar.ObjectDataSet = null;
            this.xfdgActiveBar.OwnerForm = null;
            this.xfdgActiveBar.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgActiveBar.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgActiveBar.RowTemplate.Height = 23;
            this.xfdgActiveBar.Size = new System.Drawing.Size(611, 268);
            this.xfdgActiveBar.StatisticsTypeName = "";
            this.xfdgActiveBar.SubInIDName = "";
            this.xfdgActiveBar.SubObjectName = "";
            this.xfdgActiveBar.TabIndex = 19;
            this.xfdgActiveBar.UCBillDefItems = null;
            this.xfdgActiveBar.UCBillQtyMoney = null;
            this.xfdgActiveBar.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // dsApply
            // 
            this.dsApply.DataSetName = "dsApply";
            this.dsApply.Tables.AddRange(new System.Data.DataTable[] {
            this.dtProductActive});
            // 
            // dtProductActive
            // 
            this.dtProductActive.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.InGoodsID,
            this.GoodsNameA,
            this.Quantity});
            this.dtProductActive.TableName = "dtProductActive";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            // 
            // GoodsNameA
            // 
            this.GoodsNameA.ColumnName = "GoodsName";
            // 
            // Quantity
            // 
            this.Quantity.ColumnName = "Quantity";
            // 
            // Code_OutPutMulitSalesBarCodeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 468);
            this.Controls.Add(this.xfdgActiveBar);
            this.Controls.Add(this.xfBtnActiveBar);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfLable7);
            this.Controls.Add(this.xfLable6);
            this.Controls.Add(this.xfTxtBtnInStorageOutBillID);
            this.Controls.Add(this.xfTxtBtnInCompanyID);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Code_OutPutMulitSalesBarCodeList";
            this.ShowInTaskbar = false;
            this.TabText = "导出销售发货出库单条码";
            this.Text = "导出销售发货出库单条码";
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
            ((System.ComponentModel.ISupportInitialize)(this.bsProductActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgActiveBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProductActive)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        } 

        /// <summary>
        /// Disposing the components container also disposes what was created with it, including
        /// bsProductActive and the grid, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } 

        #endregion

        /// <summary>
        /// Only the first selected row is used, so a multi-row selection still loads a single
        /// outbound record.
        /// </summary>
        void _CK_StorageInBillCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the first row's InStorageOutBillID is read, and the rest of the selection
                // is ignored.
                int id = QConvert.ToInt32(rowCopy[0]["InStorageOutBillID"]);
                // Storing the key is what lets the export pass its "record not empty" check. The
                // key stays 0 until a record is chosen here.
                xfTxtBtnInStorageOutBillID.Key = id;

                // A new manager is created on each selection and used for just this one query.
                CK.Logic.CK_StorageOutBillManager m = new CK.Logic.CK_StorageOutBillManager();
                // The returned table replaces the bound one. It must expose a SysNo column,
                // because the export reads each grid row's "SysNo" cell by name.
                dtProductActive = m.GetStorageBillDtl(id);
                // Pointing the binding source at the new table refreshes the grid. Captions are
                // set once, in Init, and are not applied again here.
                bsProductActive.DataSource = dtProductActive;
            }
        }

        /// <summary>
        /// Opens the outbound record picker. Each click makes a new dialog and subscribes the
        /// handler once to that instance, so handlers do not pile up across clicks.
        /// </summary>
        private void xfTxtBtnInStorageOutBillID_ButtonClick(object sender, EventArgs e)
        {
            CK.View.CopyDialog.CK_StorageOutBillSubCopyDialog copyDialog = new CK.View.CopyDialog.CK_StorageOutBillSubCopyDialog();
            // The dialog is limited to the bill type IDs in this comma-separated list. It is
            // passed as a string, spaces included, in the form the dialog expects.
            copyDialog.InBillTypeID = " 14,32,34 ";
            copyDialog.Init();
            // The handler is attached before ShowDialog, so a selection made in the open dialog
            // reaches it.
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CK_StorageInBillCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// Key and Tag are set together from the same row, and only when at least one row came
        /// back. Cancelling the dialog leaves the earlier company choice in place.
        /// </summary>
        void _Base_CompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Key holds the internal company ID. Tag holds the company number, which is the
                // value actually sent with the export.
                xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
                // CompanyNo is stored as a string. The export later compares it with an empty
                // string and passes it to the barcode query.
                xfTxtBtnInCompanyID.Tag = QConvert.ToString(rowCopy[0]["CompanyNo"]);
            }
        }

        /// <summary>
        /// Opens the company picker as a new dialog on each click, in the same way as the outbound
        /// record picker.
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            BaseInfo.View.CopyDialog.Base_CompanyCopyDialog base_CopyDialog = new BaseInfo.View.CopyDialog.Base_CompanyCopyDialog();
            // Single selection keeps the Key/Tag pair tied to exactly one company.
            base_CopyDialog.IsCanMultiSelect = false;
            base_CopyDialog.Init();
            base_CopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete);
            base_CopyDialog.ShowDialog();
        }

        /// <summary>
        /// The checks run in order: record chosen, company chosen, company number present. A failed
        /// check shows a message and stops before the confirmation prompt.
        /// </summary>
        private void xfBtnActiveBar_Click(object sender, EventArgs e)
        {
            // Key is 0 only when no outbound record has been picked in this form.
            if (xfTxtBtnInStorageOutBillID.Key == 0)
            {
                MsgBox.ShowMsgOKInformation("【出库记录】不能为空！");
                return;
            }
            // This checks the displayed text and that the dialog has set Tag. A company name
            // typed into the box without using the dialog does not pass this test.
            if (xfTxtBtnInCompanyID.Text.Equals("") || xfTxtBtnInCompanyID.Tag == null)
            {
                MsgBox.ShowMsgOKInformation("请先选择入网的企业代号");
                return;
            }
            // Tag carries the company number from the dialog handler. An empty number means the
            // chosen company has none, and the export would have no company to send.
            if (xfTxtBtnInCompanyID.Tag.Equals(""))
            {
                MsgBox.ShowMsgOKInformation("该企业没有指定入网的企业编号！");
                return;
            }

            // Any answer other than OK leaves the method without exporting or showing a message.
            DialogResult dirr = MsgBox.ShowMsgOKCancelQuestion("确定要导出出库条码吗？");
            if (dirr == DialogResult.OK)
            {
                // Collects the comma-separated SysNo list that is sent to the barcode query.
                StringBuilder sbActiveIDs = new StringBuilder();
                // Every grid row is walked, not only the selected or highlighted ones. All listed
                // records with a nonzero SysNo end up in the export.
                foreach (DataGridViewRow row in xfdgActiveBar.Rows)
                {
                    // The formatted cell text is converted, so any row whose SysNo converts to 0
                    // is left out of the ID list.
                    if (QConvert.ToInt32((row.Cells["SysNo"]).FormattedValue) != 0)
                    {
                        // The trailing comma is appended with each ID and stripped once after the
                        // loop. For example, rows 3 and 7 give "3,7," here.
                        sbActiveIDs.Append((row.Cells["SysNo"]).FormattedValue + ",");
                    }
                }

                // A length of zero means no row contributed an ID.
                if (sbActiveIDs.Length > 0)
                {
                    // This drops the last character, the trailing comma, so "3,7," becomes "3,7".
                    // It is only reached when at least one ID was appended, so the length is at
                    // least 2.
                    sbActiveIDs = sbActiveIDs.Remove(sbActiveIDs.Length - 1, 1);
                    // The query takes the comma-joined SysNo list and the company number from Tag.
                    // Both are passed as strings.
                    DataTable dtSource = _Code_OperationOutStorageManager.GetBarCodeValueActive(sbActiveIDs.ToString(), xfTxtBtnInCompanyID.Tag.ToString());
                    // A new export form is created each time, configured, given the query result
                    // and shown modally.
                    ExportDataToFileForm f = new ExportDataToFileForm();
                    // Excel output is hidden, so only the plain file export is offered.
                    f.IsVisbleExcel = false;
                    // There is no header row, so the file holds barcode rows only, as needed for
                    // the upload.
                    f.IsWithHeader = false;
                    // Init runs before DtSource is assigned, matching the order the export form is
                    // set up in.
                    f.Init();
                    // The result of the query is handed to the form unchanged, with no filtering
                    // or counting here.
                    f.DtSource = dtSource;
                    f.ShowDialog();
                }
                else
                {
                    // This is reached when every row had SysNo 0 or the grid was empty, so nothing
                    // is exported.
                    MsgBox.ShowMsgOKInformation("请先选择出库的记录，再导出要出库条码");
                    return;
                }
            }
        }

        /// <summary>
        /// The outbound manager is created with the form and reused for every export click.
        /// </summary>
        Logic.Code_OperationOutStorageManager _Code_OperationOutStorageManager = new Logic.Code_OperationOutStorageManager();

        /// <summary>
        /// Closes the form without saving anything. The selections and grid contents exist only in
        /// this form instance.
        /// </summary>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();

        }

    }
}
