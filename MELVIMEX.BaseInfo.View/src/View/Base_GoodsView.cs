/*
 * Declares the fields of an editing form built on EditBaseForm and overrides its Dispose method.
 * One DataSet sits next to private DataTables, their DataColumns, several BindingSources, and the
 * form's MELVIMEX input controls, labels, tab pages and panels. Some tables have a BindingSource
 * field: goods, supplier, goods-unit, goods-warehouse and the two process tables. dtBase_Unit,
 * dtCode_DefRule and dtBase_GoodsPic have none. Controls bound through the same BindingSource
 * share its current row, so that object links a table to the controls that edit it. Dispose
 * releases the components container and then hands off to the base form.
 */
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.Control;


namespace MELVIMEX.BaseInfo.View.View {
    public partial class Base_GoodsView : EditBaseForm {
        /// <summary>
        /// This is the one public field, so code outside the form can read or replace the whole
        /// DataSet. Replacing it does not rebind anything already bound to the old DataTable
        /// objects, because those bindings still hold references to the old tables.
        /// </summary>
        public System.Data.DataSet dsBase_Goods;
        /// <summary>
        /// Several tables repeat a column base name, such as SysNo, InGoodsID, Remark, BarCode or
        /// LowerSalePrice. A trailing number or digit keeps each field name unique, because two
        /// fields in one class cannot share a name. Use these names exactly as they stand when
        /// adding or renaming a column.
        /// </summary>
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
        /// <summary>
        /// A BindingSource keeps one current position over its data source. Every control bound
        /// through it shows and edits the row at that position, and moving the position moves all
        /// of them together.
        /// </summary>
        private System.Windows.Forms.BindingSource bsBase_Goods;
        private System.Data.DataColumn InDefRuleID25;
        private MELVIMEX.UI.Win.Controls.XFTabControl xfTabControl1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        /// <summary>
        /// The supplier table has its own BindingSource, bsBase_GoodsSupplier. A control bound
        /// through it follows the supplier table's current row, independently of the row selected
        /// in bsBase_Goods.
        /// </summary>
        private System.Data.DataTable dtBase_GoodsSupplier;
        private System.Data.DataColumn SysNo;
        private System.Data.DataColumn InGoodsID;
        private System.Data.DataColumn SupplierName;
        private System.Windows.Forms.BindingSource bsBase_GoodsSupplier;
        private System.Data.DataColumn InProcessLineID;
        private System.Data.DataColumn InWorkOperationID;
        private System.Windows.Forms.BindingSource bsGoodsWareHouse;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStockLeastCount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStockMostCount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblShortName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMemoryCode;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxShortName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMemoryCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPassDays;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFNumericUpDown xfNumUpDowBarCodePassDays;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable17;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn SerialNumber27;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private System.Data.DataColumn BarCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef9;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef8;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef8;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef7;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef6;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef6;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef5;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef4;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef3;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef11;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef12;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef10;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSet;
        private System.Data.DataColumn UserDef1;
        private System.Data.DataColumn UserDef2;
        private System.Data.DataColumn UserDef3;
        private System.Data.DataColumn UserDef4;
        private System.Data.DataColumn UserDef5;
        private System.Data.DataColumn UserDef6;
        private System.Data.DataColumn UserDef7;
        private System.Data.DataColumn UserDef8;
        private System.Data.DataColumn UserDef9;
        private System.Data.DataColumn UserDef10;
        private System.Data.DataColumn UserDef11;
        private System.Data.DataColumn UserDef12;
        private MELVIMEX.UI.Win.Controls.XFContextMenuStrip xfConMenStrGoodsUnit;
        /// <summary>
        /// A ToolStripMenuItem runs nothing by itself. What tsmiAdd and tsmiDelete do from
        /// xfConMenStrGoodsUnit depends entirely on the handlers attached to their Click events.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmiAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Data.DataTable dtBase_GoodsUnit;
        private System.Data.DataColumn SysNo400;
        private System.Data.DataColumn InGoodsID401;
        private System.Data.DataColumn InUnitID402;
        private System.Data.DataColumn ExchangeRate403;
        private System.Data.DataColumn PurchasePrice404;
        private System.Data.DataColumn SalePrice405;
        private System.Data.DataColumn FirstSalePrice406;
        private System.Data.DataColumn SecondSalePrice407;
        private System.Data.DataColumn ThirdSalePrice408;
        private System.Data.DataColumn InDefRuleID410;
        private System.Data.DataColumn SerialNumber411;
        private System.Windows.Forms.BindingSource bsBase_GoodsUnit;
        /// <summary>
        /// dtBase_Unit and dtCode_DefRule are each followed by an id column and a name column:
        /// InUnitID500 and UnitName501, then InDefRuleID600 and DefRuleName601. Neither table has a
        /// BindingSource field.
        /// </summary>
        private System.Data.DataTable dtBase_Unit;
        private System.Data.DataColumn InUnitID500;
        private System.Data.DataColumn UnitName501;
        private System.Data.DataTable dtCode_DefRule;
        private System.Data.DataColumn InDefRuleID600;
        private System.Data.DataColumn DefRuleName601;
        /// <summary>
        /// C# identifiers accept Unicode letters, so non-ASCII field names like this tab page's are
        /// legal. A rename must still update every reference to the field.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_辅助资料;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInProcessLineID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkOperationID;
        private MELVIMEX.UI.Win.Controls.XFLable xflblInProcessLineID;
        private MELVIMEX.UI.Win.Controls.XFLable xflblInWorkOperationID;
        private System.Windows.Forms.TabPage tabPage_单位价格;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnPrintBarCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPurchasePrice;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInDefRuleID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblThirdSalePrice;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUnitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDefRuleID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSecondSalePrice;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInUnitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalePrice;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFirstSalePrice;
        private MELVIMEX.UI.Win.Controls.XFTextBox xftxtBarCode;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgBase_GoodsUnit;
        private System.Data.DataColumn InSupplierID3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        /// <summary>
        /// A DataColumn can belong to only one DataTable at a time, and adding it to a second table
        /// throws. A column name needed in two tables therefore needs two column objects, such as
        /// PackIndex12 and PackIndex, each held in its own field.
        /// </summary>
        private System.Data.DataColumn PackIndex12;
        private System.Data.DataColumn PackIndex;
        private System.Data.DataColumn ExchangeRate;
        private MELVIMEX.UI.Win.Controls.XFNumericUpDown xfNumcUpDowStockMostCount;
        private MELVIMEX.UI.Win.Controls.XFNumericUpDown xfNumUpDowStockLeastCount;
        private MELVIMEX.UI.Win.Controls.XFNumericUpDown xfNumUpDowPackLevel;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmboBoxCostMethod;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
        private MELVIMEX.UI.Win.Controls.XFLable xflblCostPrice;
        /// <summary>
        /// CostPrice and CostPrice1 are two distinct DataColumn fields. The trailing 1 only keeps
        /// the second name legal within the class.
        /// </summary>
        private System.Data.DataColumn CostPrice;
        private System.Data.DataColumn CostPrice1;
        private System.Data.DataColumn CostMethod;
        private System.Data.DataColumn IsAssDisembly;
        private System.Data.DataColumn AssDisemblyType;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxAssDisemblyType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable11;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxAssDisembly;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWareHouseID;
        private System.Data.DataColumn InWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel3;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxSalePrice;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxPurchasePrice;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxFirstSalePrice;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxCostPrice;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxThirdSalePrice;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxSecondSalePrice;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn DefRuleName;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChBoxIsDownToPDA;
        private System.Data.DataColumn IsDownToPDA;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn InGoodsCustomAID;
        private System.Data.DataColumn InGoodsCustomBID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable12;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxModel;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsCustomBID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsCustomAID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsCustomAID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsCustomBID;
        private System.Data.DataColumn length;
        private System.Data.DataColumn Width;
        private System.Data.DataColumn height;
        private System.Data.DataColumn weight;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable16;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxWeight;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable15;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxHeight;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable14;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxWidth;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable13;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxLength;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUnitQty;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxUnitQty;
        private System.Data.DataColumn UnitQty;
        private System.Windows.Forms.TabPage tabPage_图片管理;
        /// <summary>
        /// From here on, fields use short type names such as DataTable, DataColumn, XFCheckBox and
        /// XFTextButton. These resolve through the using directives at the top to the same types
        /// named in full above, so mixing the two styles changes nothing.
        /// </summary>
        private DataTable dtBase_GoodsPic;
        private DataColumn SysNo1;
        private DataColumn InGoodsID2;
        private DataColumn ImageByte;
        private DataColumn IsDefaultPic;
        private UCPictureBox ucPictureBox1;
        private DataTable dtBase_GoodsWareHouse;
        private DataColumn SysNo2;
        private DataColumn InGoodsID3;
        private DataColumn InWareHouseID1;
        private DataColumn WareHouseName;
        private DataColumn MaxQuantity;
        private DataColumn WareHouseID;
        private DataColumn Dr;
        private DataColumn InCompanyID;
        private DataColumn CompanyName;
        private DataColumn IsDefualt;
        private XFCheckBox xfCheBoxIsStorageFIFO;
        private DataColumn IsStorageFIFO;
        private XFTextButton xfTxtBtnInWareHouseID;
        private DataColumn BarCode2;
        private XFLable xfLblSerialNumber;
        private XFTextBox xfTxtBoxSerialNumber;
        private XFDecimalTextBox xfTxtBoxLowerSalePrice;
        private XFLable xfLblLowerSalePrice;
        private DataColumn LowerSalePrice;
        /// <summary>
        /// The two process tables each get a BindingSource further down:
        /// bsBase_GoodsProcessOutProduct and bsBase_GoodsProcessNeedMaterials. Each keeps its own
        /// current row, separate from the goods row.
        /// </summary>
        private DataTable dtBase_GoodsProcessOutProduct;
        private DataColumn SysNo3;
        private DataColumn InGoodsID4;
        private DataColumn InWorkOperationID2;
        private DataColumn OutInGoodsID;
        private DataColumn Remark4;
        private DataColumn Dr4;
        private DataTable dtBase_GoodsProcessNeedMaterials;
        private DataColumn SysNo5;
        private DataColumn InGoodsID5;
        private DataColumn InWorkOperationID5;
        private DataColumn NeedInGoodsID;
        private DataColumn Quantity;
        private DataColumn LossRatio;
        private DataColumn Remark5;
        private DataColumn Dr5;
        private BindingSource bsBase_GoodsProcessOutProduct;
        private BindingSource bsBase_GoodsProcessNeedMaterials;
        private DataColumn WorkOperationName;
        private DataColumn GoodsName;
        private DataColumn WorkOperationName2;
        private DataColumn GoodsName3;
        private DataColumn ParentSysNo;
        private DataColumn Quantity3;
        private DataColumn LowerSalePrice2;
        private XFCheckBox xfChkBoxIsOpen;
        private DataColumn IsOpen;
        /// <summary>
        /// UserDef9 to UserDef12 use XFDecimalTextBox, while UserDef1 to UserDef8 use XFTextBox.
        /// The last four user-defined fields therefore take a different control type than the first
        /// eight.
        /// </summary>
        private XFDecimalTextBox XFDecTxtBoxUserDef9;
        private XFDecimalTextBox XFDecTxtBoxUserDef12;
        private XFDecimalTextBox XFDecTxtBoxUserDef11;
        private XFDecimalTextBox XFDecTxtBoxUserDef10;
        /// <summary>
        /// A FlowLayoutPanel lays out its child controls in order and skips any whose Visible is
        /// false. Hiding one child therefore shifts the following children up, with no gap left
        /// behind.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panelPurchasePrice;
        private Panel panelSalePrice;
        private Panel panelFirstSalePrice;
        private Panel panelSecondSalePrice;
        private Panel panelThirdSalePrice;
        private Panel panelCostPrice;
        private Panel panelLowerSalePrice;
        private Panel panelSerialNumber;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private LinkLabel linkLabel1;
        private DataColumn UploadStatus;
        private DataColumn OldID;
        /// <summary>
        /// Being static, this one reference is shared by every instance of the form rather than
        /// held per instance. It starts null. A form stored here stays reachable through this field
        /// after it closes, until the field is set back to null.
        /// </summary>
        private static BaseForm _BaseForm=null;
        /// <summary>
        /// This is an instance field, so each form holds its own reference, unlike the shared
        /// _BaseForm above.
        /// </summary>
        private Base_GoodsControl _Base_GoodsControl;

        #region Code
        /// <summary>
        /// Dispose(bool) follows the standard pattern: disposing is true when called through
        /// Dispose() and false when called from a finalizer. Managed objects such as the components
        /// container are touched only when it is true, because during finalization they may already
        /// have been collected. The null check covers a form whose components container was never
        /// created.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base call runs on both paths and runs last, so the base form releases its own
            // resources after the ones released here.
            base.Dispose(disposing);
        }

        #endregion
    }
}
