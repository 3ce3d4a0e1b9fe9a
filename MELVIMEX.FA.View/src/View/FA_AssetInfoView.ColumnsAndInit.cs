/*
 * Sets up the fixed-asset entry form: the detail grid's headers, lookup drop-downs, number formats
 * and hidden columns, the captions of the user-defined field labels, and the form-level wiring
 * done in Init and EndEdit. Init binds the grid to dtFA_AssetInfo.DefaultView, fills the
 * depreciation-type combo, and then calls SetColumnCaption, which relies on the grid columns
 * existing by then. SetColumnCaption swaps six raw ID columns for combo-box columns whose lookup
 * tables it loads through manager classes and keeps in form fields. Init then calls
 * LoadCustomDefColumnSetData last. EndEdit commits the current row, filters the shared DefaultView
 * down to rows whose parent is the current record, and locks the grid when that record is itself a
 * child.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.FA.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.FA.View.Control;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetInfoView : MELVIMEX.UI.Win.Common.EditBaseForm
    {
        #region 列列名

        /// <summary>
        /// 设置资产信息列名
        /// </summary>
        private void SetColumnCaption()
        {
            // The grid has no columns until it is bound, so everything is skipped in that case.
            // Past this check, every name read through the Columns indexer must exist: a missing
            // name returns null and the property set throws. Only the six lookup columns are
            // tested with Contains first.
            if (this.xfdgvFA_AssetInfoDtl.Columns.Count > 0)
            {
                this.xfdgvFA_AssetInfoDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                this.xfdgvFA_AssetInfoDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                this.xfdgvFA_AssetInfoDtl.Columns["Spec"].HeaderText = "资产规格";
                this.xfdgvFA_AssetInfoDtl.Columns["Model"].HeaderText = "资产型号";
                this.xfdgvFA_AssetInfoDtl.Columns["BuyDate"].HeaderText = "购置日期";
                this.xfdgvFA_AssetInfoDtl.Columns["UseYear"].HeaderText = "使用年限";
                this.xfdgvFA_AssetInfoDtl.Columns["Quantity"].HeaderText = "资产数量";
                this.xfdgvFA_AssetInfoDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                this.xfdgvFA_AssetInfoDtl.Columns["FactoryNumber"].HeaderText = "出厂编号";
                this.xfdgvFA_AssetInfoDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                this.xfdgvFA_AssetInfoDtl.Columns["StoragePlace"].HeaderText = "所在位置";
                this.xfdgvFA_AssetInfoDtl.Columns["Warranty"].HeaderText = "保修期(月)";
                this.xfdgvFA_AssetInfoDtl.Columns["IsTakeStock"].HeaderText = "是否盘点";
                this.xfdgvFA_AssetInfoDtl.Columns["IsDepreciation"].HeaderText = "是否折旧";
                this.xfdgvFA_AssetInfoDtl.Columns["ResidualsRate"].HeaderText = "残值率%";
                // DepreciationState gets no caption and is hidden instead.
                this.xfdgvFA_AssetInfoDtl.Columns["DepreciationState"].Visible = false;
                this.xfdgvFA_AssetInfoDtl.Columns["MonthCarryDepreciation"].HeaderText = "月提折旧";
                this.xfdgvFA_AssetInfoDtl.Columns["AccumulatedDepreciation"].HeaderText = "累计折旧";
                this.xfdgvFA_AssetInfoDtl.Columns["NetWorth"].HeaderText = "资产净值";
                this.xfdgvFA_AssetInfoDtl.Columns["RegisterDate"].HeaderText = "登记日期";
                this.xfdgvFA_AssetInfoDtl.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfdgvFA_AssetInfoDtl.Columns["Remark"].HeaderText = "备注";
                this.xfdgvFA_AssetInfoDtl.Columns["RecordNumber"].HeaderText = "入帐编号";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef1"].HeaderText = "自定义1";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef2"].HeaderText = "自定义2";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef3"].HeaderText = "自定义3";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef4"].HeaderText = "自定义4";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef5"].HeaderText = "自定义5";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef6"].HeaderText = "自定义6";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef7"].HeaderText = "自定义7";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef8"].HeaderText = "自定义8";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef9"].HeaderText = "自定义9";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef10"].HeaderText = "自定义10";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef11"].HeaderText = "自定义11";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef12"].HeaderText = "自定义12";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef13"].HeaderText = "自定义13";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef14"].HeaderText = "自定义14";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef15"].HeaderText = "自定义15";
                this.xfdgvFA_AssetInfoDtl.Columns["UserDef16"].HeaderText = "自定义16";
                // Holds the position of the column being replaced, so that each combo-box column
                // takes the place of the ID column it replaces.
                int intSelectedCellsIndex = 0;

                //供应商
                if (this.xfdgvFA_AssetInfoDtl.Columns.Contains("InSupplierID"))
                {
                    // The index must be read before Remove, because the column is gone afterwards.
                    // The value comes from DisplayIndex and is passed to Columns.Insert as the
                    // position of the new column.
                    intSelectedCellsIndex = this.xfdgvFA_AssetInfoDtl.Columns["InSupplierID"].DisplayIndex;
                    this.xfdgvFA_AssetInfoDtl.Columns.Remove("InSupplierID");
                    // DataPropertyName keeps the combo bound to the same InSupplierID field, so
                    // the row still stores the ID while the cell shows SupplierName.
                    // UnitCategoryCaption is only a local name and is reused in each block below.
                    DataGridViewComboBoxColumn UnitCategoryCaption = new DataGridViewComboBoxColumn();
                    // The supplier list is reloaded every time this method runs and is kept in
                    // dtBase_Supplier for other code in the form.
                    dtBase_Supplier = Base_SupplierManager.LoadData(" ");
                    UnitCategoryCaption.DataSource = dtBase_Supplier;
                    UnitCategoryCaption.HeaderText = "供应商"; ;
                    UnitCategoryCaption.DataPropertyName = "InSupplierID";
                    UnitCategoryCaption.DisplayMember = "SupplierName";
                    UnitCategoryCaption.ValueMember = "InSupplierID";
                    // For example, if InSupplierID sat at index 3, the combo column is inserted at
                    // 3, and the columns after it move back up to where they were before the
                    // removal.
                    this.xfdgvFA_AssetInfoDtl.Columns.Insert(intSelectedCellsIndex, UnitCategoryCaption);
                }

                //资产状态
                if (this.xfdgvFA_AssetInfoDtl.Columns.Contains("InAssetStateID"))
                {
                    // Same swap as for suppliers: the state ID stays the stored value and
                    // AssetStateName is the text shown.
                    intSelectedCellsIndex = this.xfdgvFA_AssetInfoDtl.Columns["InAssetStateID"].DisplayIndex;
                    this.xfdgvFA_AssetInfoDtl.Columns.Remove("InAssetStateID");
                    DataGridViewComboBoxColumn UnitCategoryCaption = new DataGridViewComboBoxColumn();
                    dtFA_AssetState = FA_AssetStateManager.LoadData("");
                    UnitCategoryCaption.DataSource = dtFA_AssetState;
                    UnitCategoryCaption.HeaderText = "资产状态"; ;
                    UnitCategoryCaption.DataPropertyName = "InAssetStateID";
                    UnitCategoryCaption.DisplayMember = "AssetStateName";
                    UnitCategoryCaption.ValueMember = "InAssetStateID";
                    this.xfdgvFA_AssetInfoDtl.Columns.Insert(intSelectedCellsIndex, UnitCategoryCaption);
                }

                //资产来源
                if (this.xfdgvFA_AssetInfoDtl.Columns.Contains("InAssetSourceID"))
                {
                    // Asset sources follow the same pattern. The list is loaded into
                    // dtFA_AssetSource, ValueMember InAssetSourceID must match the grid field
                    // name, and AssetSourceName is displayed.
                    intSelectedCellsIndex = this.xfdgvFA_AssetInfoDtl.Columns["InAssetSourceID"].DisplayIndex;
                    this.xfdgvFA_AssetInfoDtl.Columns.Remove("InAssetSourceID");
                    DataGridViewComboBoxColumn UnitCategoryCaption = new DataGridViewComboBoxColumn();
                    dtFA_AssetSource = FA_AssetSourceManager.LoadData("");
                    UnitCategoryCaption.DataSource = dtFA_AssetSource;
                    UnitCategoryCaption.HeaderText = "资产来源"; ;
                    UnitCategoryCaption.DataPropertyName = "InAssetSourceID";
                    UnitCategoryCaption.DisplayMember = "AssetSourceName";
                    UnitCategoryCaption.ValueMember = "InAssetSourceID";
                    this.xfdgvFA_AssetInfoDtl.Columns.Insert(intSelectedCellsIndex, UnitCategoryCaption);
                }

                //存放地点
                if (this.xfdgvFA_AssetInfoDtl.Columns.Contains("InStoragePlaceID"))
                {
                    // StoragePlace above is a plain text column. This InStoragePlaceID column is
                    // the one replaced by a drop-down of storage place names.
                    intSelectedCellsIndex = this.xfdgvFA_AssetInfoDtl.Columns["InStoragePlaceID"].DisplayIndex;
                    this.xfdgvFA_AssetInfoDtl.Columns.Remove("InStoragePlaceID");
                    DataGridViewComboBoxColumn UnitCategoryCaption = new DataGridViewComboBoxColumn();
                    dtFA_StoragePlace = FA_StoragePlaceManager.LoadData("");
                    UnitCategoryCaption.DataSource = dtFA_StoragePlace;
                    UnitCategoryCaption.HeaderText = "存放地点"; ;
                    UnitCategoryCaption.DataPropertyName = "InStoragePlaceID";
                    UnitCategoryCaption.DisplayMember = "StoragePlaceName";
                    UnitCategoryCaption.ValueMember = "InStoragePlaceID";
                    this.xfdgvFA_AssetInfoDtl.Columns.Insert(intSelectedCellsIndex, UnitCategoryCaption);
                }

                //资产类别
                if (this.xfdgvFA_AssetInfoDtl.Columns.Contains("InAssetTypeID"))
                {
                    // Asset types follow the same pattern, and the lookup table is kept in
                    // dtFA_AssetType.
                    intSelectedCellsIndex = this.xfdgvFA_AssetInfoDtl.Columns["InAssetTypeID"].DisplayIndex;
                    this.xfdgvFA_AssetInfoDtl.Columns.Remove("InAssetTypeID");
                    DataGridViewComboBoxColumn UnitCategoryCaption = new DataGridViewComboBoxColumn();
                    dtFA_AssetType = FA_AssetTypeManager.LoadData("");
                    UnitCategoryCaption.DataSource = dtFA_AssetType;
                    UnitCategoryCaption.HeaderText = "资产类别"; ;
                    UnitCategoryCaption.DataPropertyName = "InAssetTypeID";
                    UnitCategoryCaption.DisplayMember = "AssetTypeName";
                    UnitCategoryCaption.ValueMember = "InAssetTypeID";
                    this.xfdgvFA_AssetInfoDtl.Columns.Insert(intSelectedCellsIndex, UnitCategoryCaption);
                }

                //计量单位
                if (this.xfdgvFA_AssetInfoDtl.Columns.Contains("InUnitID"))
                {
                    // Units of measure follow the same pattern, and the lookup table is kept in
                    // dtBase_Unit.
                    intSelectedCellsIndex = this.xfdgvFA_AssetInfoDtl.Columns["InUnitID"].DisplayIndex;
                    this.xfdgvFA_AssetInfoDtl.Columns.Remove("InUnitID");
                    DataGridViewComboBoxColumn UnitCategoryCaption = new DataGridViewComboBoxColumn();
                    dtBase_Unit = Base_UnitManager.LoadData("");
                    UnitCategoryCaption.DataSource = dtBase_Unit;
                    UnitCategoryCaption.HeaderText = "计量单位"; ;
                    UnitCategoryCaption.DataPropertyName = "InUnitID";
                    UnitCategoryCaption.DisplayMember = "UnitName";
                    UnitCategoryCaption.ValueMember = "InUnitID";
                    this.xfdgvFA_AssetInfoDtl.Columns.Insert(intSelectedCellsIndex, UnitCategoryCaption);
                }

                // These key and reference columns are hidden after the swaps. Hiding does not
                // remove them, so the fields stay in the bound rows.
                this.xfdgvFA_AssetInfoDtl.Columns["ParentAssetInfoID"].Visible = false;
                this.xfdgvFA_AssetInfoDtl.Columns["InDepreciationTypeID"].Visible = false;
                this.xfdgvFA_AssetInfoDtl.Columns["InAssetInfoID"].Visible = false;
                this.xfdgvFA_AssetInfoDtl.Columns["TakeStockLoss"].Visible = false;
                // Called after the replacements and hidings, so it runs over the final set of
                // columns, including the new combo columns.
                xfdgvFA_AssetInfoDtl.SetDGColumnsStyle();
                // Moved to the first display position after the style call, so nothing set by that
                // call overrides the move. Read-only here matches xfTxtBoxAssetBarCode, which Init
                // also makes read-only.
                this.xfdgvFA_AssetInfoDtl.Columns["AssetBarCode"].DisplayIndex = 0;
                this.xfdgvFA_AssetInfoDtl.Columns["AssetBarCode"].ReadOnly = true;
                // The format is "N" plus a decimal count, e.g. FormatNumber = 2 gives "N2", which
                // shows 1234.5 as 1,234.50 (separators depend on culture). Quantities, years and
                // rates use FormatNumber, and money columns use FormatNumberMoney.
                this.xfdgvFA_AssetInfoDtl.Columns["UseYear"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                this.xfdgvFA_AssetInfoDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                this.xfdgvFA_AssetInfoDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfdgvFA_AssetInfoDtl.Columns["ResidualsRate"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                this.xfdgvFA_AssetInfoDtl.Columns["MonthCarryDepreciation"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfdgvFA_AssetInfoDtl.Columns["AccumulatedDepreciation"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfdgvFA_AssetInfoDtl.Columns["NetWorth"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);

                // DoBillDate got a header earlier but is hidden here, so it is not displayed. The
                // user, company, department and keeper columns are also hidden.
                this.xfdgvFA_AssetInfoDtl.Columns["DoBillUser"].Visible = false;
                this.xfdgvFA_AssetInfoDtl.Columns["DoBillDate"].Visible = false;
                this.xfdgvFA_AssetInfoDtl.Columns["InCompanyID"].Visible = false;
                this.xfdgvFA_AssetInfoDtl.Columns["InDeptID"].Visible = false;
                this.xfdgvFA_AssetInfoDtl.Columns["Keeper"].Visible = false;

                ///增加系统字段
                this.xfdgvFA_AssetInfoDtl.Columns["InGoodsID"].Visible = false;
                // Status and date columns kept for the system are hidden so they do not show in
                // the grid, but their values stay in each row.
                this.xfdgvFA_AssetInfoDtl.Columns["StorageInBill_SysNo"].Visible = false;
                this.xfdgvFA_AssetInfoDtl.Columns["Dr"].Visible = false;
                this.xfdgvFA_AssetInfoDtl.Columns["QuitState"].Visible = false;
                this.xfdgvFA_AssetInfoDtl.Columns["DisposeState"].Visible = false;
                this.xfdgvFA_AssetInfoDtl.Columns["BorrowState"].Visible = false;
                this.xfdgvFA_AssetInfoDtl.Columns["UseReturnState"].Visible = false;
                this.xfdgvFA_AssetInfoDtl.Columns["DepreciationStartDate"].Visible = false;
                this.xfdgvFA_AssetInfoDtl.Columns["DepreciationEndDate"].Visible = false;               
            }
        }

        #endregion

        #region 加载自定义列名称设置
        /// <summary>
        /// 加载自定义列名称设置
        /// </summary>
        private void LoadCustomDefColumnSetData()
        {
            // Loads the user-defined field descriptions for the asset information object. Each row
            // maps a ColumnName to a caption in Description.
            Base_CustomDefColumnSetManager msCustomDefColumnSet = new Base_CustomDefColumnSetManager();
            DataTable dtTemp = msCustomDefColumnSet.LoadFA_AssetInfoCustomDefColumnSetData();
            // Select() with no filter returns every row of the table. An empty result leaves all
            // labels as they are.
            DataRow[] drarr = dtTemp.Select();
            if (drarr != null && drarr.Length > 0)
            {
                foreach (DataRow dr in drarr)
                {
                    // Each of the names UserDef1 to UserDef16 maps to one label. Any other name
                    // falls through to default and is ignored. If a name appears twice, the later
                    // row's description wins.
                    switch (dr["ColumnName"].ToString())
                    {
                        case "UserDef1":
                            this.xfLblUserDef1.Text = dr["Description"].ToString();
                            break;
                        case "UserDef2":
                            this.xfLblUserDef2.Text = dr["Description"].ToString();
                            break;
                        case "UserDef3":                            
                            this.xfLblUserDef3.Text = dr["Description"].ToString();
                            break;
                        case "UserDef4":
                            this.xfLblUserDef4.Text = dr["Description"].ToString();
                            break;
                        case "UserDef5":
                            this.xfLblUserDef5.Text = dr["Description"].ToString();
                            break;
                        case "UserDef6":
                            this.xfLblUserDef6.Text = dr["Description"].ToString();
                            break;
                        case "UserDef7":
                            this.xfLblUserDef7.Text = dr["Description"].ToString();
                            break;
                        case "UserDef8":
                            this.xfLblUserDef8.Text = dr["Description"].ToString();
                            break;
                        case "UserDef9":
                            this.xfLblUserDef9.Text = dr["Description"].ToString();
                            break;
                        case "UserDef10":
                            this.xfLblUserDef10.Text = dr["Description"].ToString();
                            break;
                        case "UserDef11":
                            this.xfLblUserDef11.Text = dr["Description"].ToString();
                            break;
                        case "UserDef12":
                            this.xfLblUserDef12.Text = dr["Description"].ToString();
                            break;
                        case "UserDef13":
                            this.xfLblUserDef13.Text = dr["Description"].ToString();
                            break;
                        case "UserDef14":
                            this.xfLblUserDef14.Text = dr["Description"].ToString();
                            break;
                        case "UserDef15":
                            this.xfLblUserDef15.Text = dr["Description"].ToString();
                            break;
                        case "UserDef16":
                            this.xfLblUserDef16.Text = dr["Description"].ToString();
                            break;
                        // Unknown column names are ignored, so extra rows in the settings table do
                        // no harm.
                        default:
                            break;
                    }
                }
            }
        }

        #endregion
        
        /// <summary>
        /// The order matters. The base setup and the control object come first, the grid must be
        /// bound before SetColumnCaption can find columns, and labels are captioned last.
        /// </summary>
        public override void Init()
        {
            // The tab text is taken from the form title before the base Init runs.
            base.TabText = this.Text;
            base.Init();
            // The control object receives this form and is handed to the base class as
            // ViewControl.
            _FA_AssetInfoControl = new FA_AssetInfoControl(this);
            base.ViewControl = this._FA_AssetInfoControl;
            // The base form uses these names for the main table and its key fields: the visible ID
            // AssetInfoID and the inner ID InAssetInfoID.
            this.MainObjectName = "FA_AssetInfo";
            this.ObjectIDName = "AssetInfoID";
            this.InObjectIDName = "InAssetInfoID";
            this.ObjectDataSet = dsFA_AssetInfo;

            this.xfdgvFA_AssetInfoDtl.FormName = this.Name;
            // The grid is bound to the DefaultView of the shared table, so the RowFilter set in
            // EndEdit changes which rows the grid shows.
            this.xfdgvFA_AssetInfoDtl.DataSource = this.dtFA_AssetInfo.DefaultView;
            // Both context menus are cleared, so right-click on the grid opens no menu.
            this.xfdgvFA_AssetInfoDtl.conMenStrDataGrid = null;
            this.xfdgvFA_AssetInfoDtl.ContextMenuStrip = null;

            MELVIMEX.BaseInfo.Logic.Base_RelTypeManager manager = new MELVIMEX.BaseInfo.Logic.Base_RelTypeManager();
            // Loads the relation types of the EquipmentDepreciationState kind as the choices for
            // the depreciation-type combo.
            dtBase_RelType = manager.GetBase_RelType(EnumBase_RelType.EquipmentDepreciationState);
            this.xfComBoxInDepreciationTypeID.DataSource = dtBase_RelType;
            this.xfComBoxInDepreciationTypeID.DisplayMember = "RelTypeName";
            this.xfComBoxInDepreciationTypeID.ValueMember = "RelTypeID";
            // Selects the first entry by default. The table must have at least one row, because
            // setting index 0 on an empty list throws.
            this.xfComBoxInDepreciationTypeID.SelectedIndex = 0;
            

            // Called only after DataSource is set above, which is when the grid has its columns.
            SetColumnCaption();

            // The money text boxes take the same decimal count as the money grid columns, so both
            // show values the same way.
            this.xfDecTxtBoxAccumulatedDepreciation.intDecimal = SysParameter.FormatNumberMoney;
            this.xfDecTxtBoxMonthCarryDepreciation.intDecimal = SysParameter.FormatNumberMoney;
            this.xfDecTxtBoxNetWorth.intDecimal = SysParameter.FormatNumberMoney;
            this.xfDecTxtBoxOriginalCost.intDecimal = SysParameter.FormatNumberMoney;
            this.xfDecTxtBoxQuantity.intDecimal = SysParameter.FormatNumber;
            this.xfDecTxtBoxResidualsRate.intDecimal = SysParameter.FormatNumber;
            // The use-years text box allows no decimals, while the grid column for it is formatted
            // with FormatNumber.
            this.xfDecTxtBoxUseYear.intDecimal = 0;
            // User-defined fields 9 to 12 are numeric text boxes. The others are not set here.
            this.xfDecTxtBoxUserDef9.intDecimal = SysParameter.FormatNumber;
            this.xfDecTxtBoxUserDef10.intDecimal = SysParameter.FormatNumber;
            this.xfDecTxtBoxUserDef11.intDecimal = SysParameter.FormatNumber;
            this.xfDecTxtBoxUserDef12.intDecimal = SysParameter.FormatNumber;

            // The picture box receives the picture table and the same main object name set above.
            this.ucPictureBox1.DtBillPic = dtFA_AssetInfoPic;
            this.ucPictureBox1.MainObjectName = this.MainObjectName;
            this.tsBtn_Copy.Visible = true;
            // The barcode cannot be typed in, matching the read-only AssetBarCode grid column.
            this.xfTxtBoxAssetBarCode.ReadOnly = true;

            // Run last so the labels get their configured captions after the base Init has run.
            LoadCustomDefColumnSetData();
        }

        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// The base EndEdit runs first, and then the current row's pending edits are committed
        /// before the view is filtered.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // With no current row, nothing is committed and the filter is left unchanged.
            if (this.bsFA_AssetInfo.Current != null)
            {
                (bsFA_AssetInfo.Current as DataRowView).EndEdit();
                // Example: with CurrInObjectIDValue = 15 the filter is "
                // isnull(ParentAssetInfoID,0)=15", which shows only rows whose parent is 15.
                // isnull turns a missing parent into 0, so top-level rows match when the current
                // ID value is 0.
                dtFA_AssetInfo.DefaultView.RowFilter = string.Format(" isnull(ParentAssetInfoID,0)={0}", this.CurrInObjectIDValue);
                // Current is read again after the filter is applied, and the as cast yields null
                // rather than throwing if it is not a DataRowView.
                DataRowView dataRowView = bsFA_AssetInfo.Current as DataRowView;
                if (dataRowView != null)
                {
                    // A parent ID above 0 means the current record is a child asset, so the detail
                    // grid is made read-only. Nothing in this method sets it back to editable.
                    if (QConvert.ToInt32(dataRowView["ParentAssetInfoID"]) > 0)
                    {
                        this.xfdgvFA_AssetInfoDtl.ReadOnly = true;
                    }
                }
            }
        }
    }
}
