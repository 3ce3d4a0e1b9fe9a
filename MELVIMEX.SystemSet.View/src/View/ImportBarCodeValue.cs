/*
 * Declares the members of a Windows Forms dialog derived from BaseForm. These are tab pages, text
 * boxes, buttons, check boxes, grids and labels from the XF control set, along with DataSets,
 * DataTables, DataColumns and BindingSources that hold tabular data. Eight DataSets and one
 * DataTable are public fields, so outside code can read them or swap their references; every other
 * member is private. The only method declared among these members is the Dispose override, which
 * releases the components container before BaseForm does its own cleanup.
 */
namespace MELVIMEX.SystemSet.View.View
{
    using MELVIMEX.CK.View;
    using MELVIMEX.SystemSet.Logic;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.UI.Win.Common.DataControls;
    using MELVIMEX.UI.Win.Controls;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class ImportBarCodeValue : BaseForm
    {
        private XFTabControl xfTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        /// <summary>
        /// Despite its ds prefix, this field is a TabPage, like the pages around it, and not a
        /// DataSet. Code that walks the form's DataSets must not count it.
        /// </summary>
        private TabPage dsApplyBarCode;
        private TabPage tabPage4;
        private XFTextBox xftxtBoxSelectFile;
        private XFButton xfBtnSelect;
        private XFButton xfBtnImportBarCode;
        private XFLable xfLable1;
        /// <summary>
        /// This is the first of the public DataSet fields. Because they are fields rather than
        /// properties, any caller can assign a new instance. A control or BindingSource bound to
        /// the earlier instance keeps pointing at that earlier instance, so swapping the reference
        /// does not move existing bindings.
        /// </summary>
        public DataSet dsCode;
        /// <summary>
        /// DataTable and DataColumn fields like this one stay null until they are assigned. Reading
        /// Rows or Columns through a field that was never set throws NullReferenceException.
        /// </summary>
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
        /// <summary>
        /// dsCode_EndowBarCode is public like the other code DataSets. The DataTable declared after
        /// it, dtOldBarCode, is private and typed on its own, so callers cannot reach that table
        /// through a field.
        /// </summary>
        public DataSet dsCode_EndowBarCode;
        private DataTable dtOldBarCode;
        private DataColumn dtOldBarCode1;
        private DataColumn DefRuleName;
        private DataColumn CreateCodeUser;
        private DataColumn CreateCodeDate;
        private XFCheckBox xfCheBoxIsPrint;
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
        private XFLable xfLable5;
        private XFLable xfLable3;
        private XFButton xfBtnImportOldBar;
        private XFTextButton xfTxtBtnInGoodsID;
        private XFTextBox xfTxtRemark;
        private XFTextBox xfTxtBoxBatch;
        private XFCheckBox xfChbOldIsPrint;
        private XFButton xfBtnExportBarCodeInfo;
        private XFLable xfLable2;
        private XFDataGridView xfdgvApplyBarCode;
        /// <summary>
        /// dsApply, dsBarCode and dsBillID are the private DataSets. Only members of this class can
        /// reach them, unlike the public DataSets above.
        /// </summary>
        private DataSet dsApply;
        private DataTable dtApplyBarCode;
        private DataColumn InApplyBarCodeIDE;
        private DataColumn ApplyBarCodeIDE;
        private DataColumn ApplyBatchE;
        private DataColumn GoodsName;
        private DataColumn AmountE;
        /// <summary>
        /// A BindingSource sits between a data source and the controls bound to it, and it tracks a
        /// current position. Changing its DataSource or DataMember rebinds every control attached
        /// to it, with no need to touch each control.
        /// </summary>
        private BindingSource bsApply;
        private XFButton xfBtnCancelBar;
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
        private BindingSource bsProductCancel;
        private BindingSource bsProductActive;
        private TabPage tabPage3;
        private XFDataGridView xfdgActiveBar;
        private XFLable xfLable6;
        private XFTextButton xfTxtBtnInStorageOutBillID;
        private XFButton xfBtnActiveBar;
        private XFDataGridView xfdgCancelBar;
        private XFLable xfLable7;
        private XFTextButton xfTxtBtnInCompanyID;
        private XFLable xfLable8;
        private DataColumn PackLevel;
        private DataColumn ItemFomat;
        private DataColumn FilePath8;
        private XFButton xfBtnSaveToCQQ;
        private XFLable xfLable9;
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
        private XFLable xfLable11;
        private XFComboBox xfCmbBoxInBillID;
        private DataSet dsBarCode;
        private DataTable dtPackBarCode;
        private DataColumn BarCodeValue1;
        private DataColumn PackBarCodeValue2;
        private DataTable dtBarCode;
        private DataColumn BarCodeValue0;
        private DataColumn CQQBillID0;
        private DataColumn BarCode1;
        /// <summary>
        /// This DataTable is exposed on its own rather than through a DataSet field. Outside code
        /// can fill or replace it directly, and a replacement leaves behind any binding made to the
        /// old instance.
        /// </summary>
        public DataTable dtOldProBarImport;
        private XFTabControl xfTabControl2;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private XFLable xfLable12;
        private XFTextBox xfTxtBoxBatchMatch;
        private XFDataGridView xfdgvBatchImport;
        private XFButton xfBtnBatchImport;
        private XFLable xfLable14;
        private XFCheckBox xfChkBoxFileIsPrint;
        private XFButton xfBtnCreateStorageIn;
        private DataSet dsBillID;
        private DataTable dtBatchImport;
        private DataColumn BillID;
        private DataColumn InGoodsID1;
        private DataColumn GoodsName3;
        private DataColumn GoodsID;
        private BindingSource bsBillID;
        private DataColumn ApplyType;
        private DataColumn ApplyType1;
        private XFButton xfBtnCreateSingleIn;
        private XFLinkLable xfLinkLable1;
        private XFLinkLable xfLinkLable2;
        private XFLable xfLable4;
        private DataColumn InGoodsID12;
        private DataColumn Quantity00;
        private DataColumn Quantity12;
        private DataColumn UnitQuantity;
        private TabPage tabPage8;
        private XFPanel xfPanel2;
        private XFSplitContainer xfSplitContainer1;
        private XFDataGridView xfdgvScanBarCode;
        private XFPanel xfPanel1;
        private XFPanel xfPanel3;
        private XFButton xfBtnScanCreateInBill;
        private XFButton xfBtnScanImport;
        private XFCheckBox xfChkBoxScanIsPrint;
        private XFDataGridView xfdgvInScan;
        private XFTextBox xfTxtBoxBarCodeScan;
        private XFButton xfbtnScan;
        private XFLable xfLable17;
        private XFTextButton xfTxtBtnScanInGoodsID;
        private XFLable xfLable13;
        private DataTable dtInBarCode;
        private DataColumn InGoodsID6;
        private DataColumn GoodsName7;
        private DataColumn BarCodeValue8;
        private BindingSource bsInBarCode;
        private BindingSource bsBarCode;
        private DataTable dtScanGoods;
        private DataColumn InGoodsID454;
        private DataColumn GoodsID7;
        private DataColumn GoodsName8;
        private DataColumn Quantity346;
        private BindingSource bsScanGoods;
        /// <summary>
        /// This is a plain System.Windows.Forms ComboBox, unlike xfCmbBoxInBillID and the other
        /// XF-prefixed controls. It therefore carries none of the XF control set's additions.
        /// </summary>
        private ComboBox cmbBoxOpration;
        /// <summary>
        /// The two UCImportBarCode fields are separate instances of the same user control type. Any
        /// state each one holds is kept apart from the other.
        /// </summary>
        private UCImportBarCode ucImportBarCode1;
        private UCImportBarCode ucImportBarCode2;
        private XFButton xfBtnClose;
        private DataColumn State;
        private DataColumn InComID;
        private XFLable xfLblUnitQty;
        /// <summary>
        /// XFDecimalTextBox is the input control; the decimal field unitQty further down is kept
        /// separately. The two stay in step only where code copies one into the other.
        /// </summary>
        private XFDecimalTextBox xfDecTxtBoxUnitQty;
        private DataColumn InDeptID;
        private DataColumn OPType;
        /// <summary>
        /// ArrayList is non-generic, so its elements are typed as object. Each read needs a cast,
        /// and a cast to the wrong type throws InvalidCastException when the code runs.
        /// </summary>
        private ArrayList list;
        private DataTable dtCQQRelBillID;
        /// <summary>
        /// As a decimal field, this starts at 0m until something assigns it. Any division by it
        /// before then throws DivideByZeroException, because decimal arithmetic does not produce
        /// infinity.
        /// </summary>
        private decimal unitQty;
        /// <summary>
        /// This container holds components registered with it, and the Dispose override below
        /// releases them. It is null when nothing has created it, which is why Dispose checks it
        /// before use.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Dispose(bool) follows the standard .NET dispose pattern. disposing is true when called
        /// through Dispose() and false when called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Other managed objects may be touched only when disposing is true; during
            // finalization they may already have been collected. The null check covers a form
            // whose components container was never created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call runs whatever the disposing value is. That lets BaseForm and Form
            // release their own resources, including the window handle, after this class's
            // components are gone. Leaving it out would leave those resources unreleased.
            base.Dispose(disposing);
        }
    }
}
