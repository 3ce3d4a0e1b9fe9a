/*
 * Backs a form for editing one fixed-asset record: it declares the data tables and columns for the
 * asset, its pictures and detail rows, plus the controls, binding sources and empty lookup tables
 * that go with them. A static field makes one shared instance that callers reach through Instance,
 * and a new form is built only when there is none or the old one was disposed. Two DataRow
 * properties let outside code hand the form a storage-in bill row and its detail row. Each time
 * the form is shown or activated, the barcode box and bill-date picker are locked. After the first
 * Shown, editing the use years or ticking depreciation recalculates the depreciation end date from
 * the start date.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.Logic;
using MELVIMEX.FA.View.Control;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using System.Data;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 资产档案
    /// </summary>
    public partial class FA_AssetInfoView : EditBaseForm
    {
        #region <<字段>>

        /// <summary>
        /// Static, so every caller of Instance shares this one form; the constructor also writes
        /// it, so the most recently built view becomes the shared one.
        /// </summary>
        private static BaseForm _BaseForm;
        private FA_AssetInfoControl _FA_AssetInfoControl;
        /// <summary>
        /// Public, so code outside the form can reach the dataset whose tables the fields below
        /// declare.
        /// </summary>
        public DataSet dsFA_AssetInfo;
        private DataTable dtFA_AssetInfo;
        private DataColumn InAssetInfoID;
        private DataColumn AssetInfoID;
        private DataColumn AssetInfoName;
        private DataColumn DoBillUser4;
        private DataColumn DoBillDate5;
        private DataColumn Remark6;
        private BindingSource bsFA_AssetInfo;
        private XFLable xfLblAssetExitID;
        private XFTextBox xfTxtBoxAssetInfoID;
        private XFLable xfLblAssetExitName;
        private XFTextBox xfTxtBoxAssetInfoName;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private XFDateTimePicker xfDateTimePicDoBillDate;
        private XFLable xfLblDoBillDate;
        private XFTextButton xfTxtBtnDoBillUser;
        private XFLable xfLblDoBillUser;
        private XFLable xfLable1;
        private XFLable xfLable3;
        private XFLable xfLable2;
        private XFTextBox xftxtBoxModel;
        private XFTextBox xfTxtBoxSpec;
        private XFDateTimePicker xfDTPicBuyDate;
        private XFLable xfLable4;
        private XFLable xfLable5;
        private XFComboBoxTree xfCmbBoxTreInAssetStateID;
        private XFLable xfLable7;
        private XFComboBoxTree xfCmbBoxTreInAssetSourceID;
        private XFLable xfLable6;
        private XFLable xfLable9;
        private XFLable xfLable8;
        private XFTextButton xfTxtBtnInCompanyID;
        public XFLable xfLable10;
        private XFLable xfLblSaleUser;
        private XFComboBoxTree xfComBoxTreInDeptID;
        private XFLable xfLblInDeptID;
        private XFLable xfLblInSupplierID;
        private XFLable xfLable12;
        private XFLable xfLable11;
        private XFTextBox xfTxtBoxAssetBarCode;
        private XFTextBox xfTxtBoxFactoryNumber;
        private XFTextButton xfTxtBtnInStoragePlaceID;
        private XFLable xfLable14;
        private XFTextBox xfTxtBoxStoragePlace;
        private XFLable xfLable15;
        private XFTextBox xfTxtBoxRecordNumber;
        private XFLable xfLable17;
        private XFTextBox xfTxtBoxWarranty;
        private XFCheckBox xfChkBoxIsDepreciation;
        private XFCheckBox xfChkBoxIsTakeStock;
        private XFComboBox xfComBoxInDepreciationTypeID;
        private XFLable xfLable19;
        private XFLable xfLblRegisterDate;
        private XFLable xfLable23;
        private XFLable xfLable22;
        private XFLable xfLable21;
        private XFLable xfLable20;
        private XFLable xfLblUserDef12;
        private XFLable xfLblUserDef9;
        private XFLable xfLblUserDef6;
        private XFLable xfLblUserDef3;
        private XFLable xfLblUserDef11;
        private XFLable xfLblUserDef8;
        private XFLable xfLblUserDef5;
        private XFLable xfLblUserDef2;
        private XFLable xfLblUserDef10;
        private XFLable xfLblUserDef7;
        private XFLable xfLblUserDef4;
        private XFLable xfLblUserDef1;
        private XFTextBox xfTxtBoxUserDef6;
        private XFTextBox xfTxtBoxUserDef3;
        private XFTextBox xfTxtBoxUserDef8;
        private XFTextBox xfTxtBoxUserDef5;
        private XFTextBox xfTxtBoxUserDef2;
        private XFTextBox xfTxtBoxUserDef7;
        private XFTextBox xfTxtBoxUserDef4;
        private XFTextBox xfTxtBoxUserDef1;
        private XFLable xfLblUserDef15;
        private XFLable xfLblUserDef14;
        private XFLable xfLblUserDef16;
        private XFLable xfLblUserDef13;
        private XFDateTimePicker xfDtTimPicUserDef15;
        private XFDateTimePicker xfDtTimPicUserDef16;
        private XFDateTimePicker xfDtTimPicUserDef14;
        private XFDateTimePicker xfDtTimPicUserDef13;
        private XFLable xfLable40;
        private XFTabControl xfTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage3;
        private XFDataGridView xfdgvFA_AssetInfoDtl;
        private XFComboBoxTree xfComBoxTreInUnitID;
        private XFLable xfLable13;
        private DataColumn InAssetTypeID;
        private DataColumn Spec;
        private DataColumn Model;
        private DataColumn BuyDate;
        private DataColumn UseYear;
        private DataColumn InAssetSourceID;
        private DataColumn Quantity;
        private DataColumn InUnitID;
        private DataColumn OriginalCost;
        private DataColumn InCompanyID;
        private DataColumn InDeptID;
        private DataColumn Keeper;
        private DataColumn InSupplierID;
        private DataColumn FactoryNumber;
        private DataColumn AssetBarCode;
        private DataColumn InStoragePlaceID;
        private DataColumn StoragePlace;
        private DataColumn InAssetStateID;
        private DataColumn Warranty;
        private DataColumn IsTakeStock;
        private DataColumn IsDepreciation;
        private DataColumn InDepreciationTypeID;
        private DataColumn ResidualsRate;
        private DataColumn DepreciationState;
        private DataColumn MonthCarryDepreciation;
        private DataColumn AccumulatedDepreciation;
        private DataColumn NetWorth;
        private DataColumn RegisterDate;
        private DataColumn RecordNumber;
        private DataColumn UserDef1;
        private DataColumn UserDef2;
        private DataColumn UserDef3;
        private DataColumn UserDef4;
        private DataColumn UserDef5;
        private DataColumn UserDef6;
        private DataColumn UserDef7;
        private DataColumn UserDef8;
        private DataColumn UserDef9;
        private DataColumn UserDef10;
        private DataColumn UserDef11;
        private DataColumn UserDef12;
        private DataColumn UserDef13;
        private DataColumn UserDef14;
        private DataColumn UserDef15;
        private DataColumn UserDef16;
        private DataTable dtFA_AssetInfoPic;
        private DataColumn SysNo;
        private DataColumn InAssetInfoID3;
        private DataColumn ImageByte;
        private BindingSource bsFA_AssetInfoPic;
        private TabPage tabPage2;
        private XFTextButtonUser xfTxtBtnKeeper;
        private XFTextButtonSupplier xfTextButtonSupplier;
        private DataColumn ParentAssetInfoID0;
        private XFToolStrip xfToolStripFA_AssetInfoDtl;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbDelete;
        private ToolStripButton tsbModify;
        private BindingSource bsFA_AssetInfoDtl;
        private DataColumn Dr;
        private XFDecimalTextBox xfDecTxtBoxResidualsRate;
        private XFDecimalTextBox xfDecTxtBoxMonthCarryDepreciation;
        private XFDecimalTextBox xfDecTxtBoxNetWorth;
        private XFDecimalTextBox xfDecTxtBoxAccumulatedDepreciation;
        private XFDecimalTextBox xfDecTxtBoxQuantity;
        private XFDecimalTextBox xfDecTxtBoxOriginalCost;
        private XFDecimalTextBox xfDecTxtBoxUseYear;
        private UCPictureBox ucPictureBox1;
        private DataColumn TakeStockLoss;
        private XFDecimalTextBox xfDecTxtBoxUserDef12;
        private XFDecimalTextBox xfDecTxtBoxUserDef11;
        private XFDecimalTextBox xfDecTxtBoxUserDef10;
        private XFDecimalTextBox xfDecTxtBoxUserDef9;
        private XFDateTimePicker xfDtTimPicRegisterDate;
        private XFTextButton xfTxtBtnInAssetTypeID;
        private XFLable xfLable16;
        private XFGroupBox xfGroupBox1;
        private DataColumn InGoodsID;
        private DataColumn StorageInBill_SysNo;
        private XFLable xfLable18;
        private XFTextButtonGoods xfTextButtonGoods1;
        private XFPanel xfPanel1;
        private DataColumn UseReturnState;
        private DataColumn QuitState;
        private DataColumn DisposeState;
        private DataColumn BorrowState;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmi_CopyAssetBarCode;
        private TabPage tabPage4;
        private XFLable xfLable42;
        private XFLable xfLable25;
        private XFDateTimePicker xfDatTimPicDepreciationEndDate;
        private XFDateTimePicker xfDatTimPicDepreciationStartDate;
        private DataColumn DepreciationStartDate;
        private DataColumn DepreciationEndDate;
        private XFPanel xfPanel2;
        private XFButton xfBtnSet;
        /// <summary>
        /// These lookup tables start as empty instances, not null, so code that reads them before
        /// they are filled sees zero rows instead of a null reference.
        /// </summary>
        private DataTable dtFA_AssetType = new DataTable();
        private DataTable dtBase_Company = new DataTable();
        private DataTable dtBase_Dept = new DataTable();
        private DataTable dtBase_User = new DataTable();
        private DataTable dtBase_Supplier = new DataTable();
        private DataTable dtFA_AssetState = new DataTable();
        private DataTable dtFA_AssetSource = new DataTable();
        private DataTable dtFA_StoragePlace = new DataTable();
        private DataTable dtBase_Unit = new DataTable();
        private DataTable dtBase_RelType = new DataTable();
        /// <summary>
        /// Both stay null until a caller sets RowStorageIn or RowStorageInDtl, and nothing in this
        /// class clears them again.
        /// </summary>
        private DataRow _rowStorageIn = null;
        private DataRow _rowStorageInDtl = null;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region <<构造函数>>

        /// <summary>
        /// 资产档案
        /// </summary>
        public FA_AssetInfoView()
        {
            // 初始化控件
            InitializeComponent();

            // Even a form built with new, not through Instance, replaces the shared instance here.
            _BaseForm = this;

            // 显示后
            this.Shown += new EventHandler(FA_AssetInfoView_Shown);

            // 激活后
            this.Activated += new EventHandler(FA_AssetInfoView_Activated);
        }

        #endregion

        #region <<属性>>

        /// <summary>
        /// 实例
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A closed form is disposed but the static still points to it, so IsDisposed is
                // checked along with null. Without it, Instance would return an object that can no
                // longer be shown.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new FA_AssetInfoView();
                }

                return _BaseForm;
            }

            // Any value is stored as given. Setting null makes the next get build a fresh form.
            set
            {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// 入库单主单
        /// </summary>
        public DataRow RowStorageIn
        {
            // Returns the same DataRow object the caller assigned, since DataRow is a reference
            // type. Changes made through either side are seen by both.
            get
            {
                return _rowStorageIn;
            }
            set
            {
                _rowStorageIn = value;
            }
        }

        /// <summary>
        /// 入库单详单
        /// </summary>
        public DataRow RowStorageInDtl
        {
            // Same pass-through as RowStorageIn, for the detail row of the storage-in bill.
            get
            {
                return _rowStorageInDtl;
            }
            set
            {
                _rowStorageInDtl = value;
            }
        }

        #endregion

        #region <<事件>>

        /// <summary>
        /// Repeats the locks from the Shown handler, because Activated runs again on later
        /// activations while Shown does not.
        /// </summary>
        void FA_AssetInfoView_Activated(object sender, EventArgs e)
        {
            // 单号不可编辑
            xfTxtBoxAssetBarCode.ReadOnly = true;

            // 单据日期不可用
            xfDateTimePicDoBillDate.Enabled = false;
        }

        /// <summary>
        /// Shown is raised only once, the first time the form is displayed, so the two handlers
        /// below are attached exactly once.
        /// </summary>
        void FA_AssetInfoView_Shown(object sender, EventArgs e)
        {
            // 单号不可编辑
            xfTxtBoxAssetBarCode.ReadOnly = true;

            // 单据日期不可用
            xfDateTimePicDoBillDate.Enabled = false;

            // Wired only after the form is shown, so values put into the use-year box and checkbox
            // before that do not trigger SetDepreciationDate.
            xfDecTxtBoxUseYear.TextChanged += new EventHandler(xfDecTxtBoxUseYear_TextChanged);
            xfChkBoxIsDepreciation.CheckedChanged += new EventHandler(xfChkBoxIsDepreciation_CheckedChanged);
        }

        /// <summary>
        /// Ticking or unticking depreciation both call the recalculation, but it changes the end
        /// date only when the box ends up ticked.
        /// </summary>
        private void xfChkBoxIsDepreciation_CheckedChanged(object sender, EventArgs e)
        {
            SetDepreciationDate();
        }

        private void xfDecTxtBoxUseYear_TextChanged(object sender, EventArgs e)
        {
            SetDepreciationDate();
        }

        /// <summary>
        /// Applies the same recalculation when the start date changes, keeping the end date a whole
        /// number of years after it.
        /// </summary>
        private void xfDatTimPicDepreciationStartDate_ValueChanged(object sender, EventArgs e)
        {
            SetDepreciationDate();
        }

        #endregion

        #region <<方法>>

        /// <summary>
        /// 设置折旧日期
        /// </summary>
        private void SetDepreciationDate()
        {
            // When depreciation is unticked nothing is written, so the end date keeps its last
            // value rather than being cleared.
            if (xfChkBoxIsDepreciation.Checked)
            {
                DateTime time = xfDatTimPicDepreciationStartDate.Value;
                // The explicit cast from decimal to int drops any fraction, so 5.9 years becomes
                // 5. A value outside the int range throws OverflowException instead of wrapping.
                int year = (int)QConvert.ToDecimal(xfDecTxtBoxUseYear.Text);
                // Formatting to year-month-day and parsing back drops the time of day. A start at
                // 14:30 with 3 use years gives midnight on the same day and month three years
                // later. AddYears turns 29 February into 28 February when the target year is not a
                // leap year, and a negative year count moves the date back.
                DateTime etime = Convert.ToDateTime(time.ToString("yyyy-MM-dd")).AddYears(year);

                // Only the end-date picker is written. The start date and use years read above are
                // left as they are.
                xfDatTimPicDepreciationEndDate.Value = etime;
            }
        }

        #endregion
    }
}
