/*
 * Lets the user collect existing fixed-asset records into a read-only grid and re-parent them all
 * at once. They can become top-level assets under a chosen asset type, or children of another
 * asset found by its barcode. Init binds the grid to the designer's FA_AssetInfo table and swaps
 * ID columns for lookup combo columns; Add fills that table from a selection dialog and Delete
 * removes rows from it. The radio buttons switch which single input, the type tree or the barcode
 * box, is shown. Convert validates the list, writes the new ParentAssetInfoID (and the type in
 * main mode) into every row, marks every row as modified, passes the whole table to
 * FA_AssetInfoManager.SaveFA_AssetInfo and closes the form on a positive result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.FA.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetMainSubConvertView : BaseForm
    {
        #region 变量
        /// <summary>
        /// InitializeComponent assigns this to the DataSet holding dtFA_AssetInfo, so the grid and
        /// both binding sources work on that one FA_AssetInfo table.
        /// </summary>
        public DataSet dsFA_AssetInfo;
        /// <summary>
        /// Lookup tables for the combo box columns built in SetColumnCaption. Each empty instance
        /// is replaced by the LoadData result when its column is built, and stays empty if the grid
        /// has no such column.
        /// </summary>
        private DataTable dtFA_AssetType = new DataTable();
        private DataTable dtBase_Company = new DataTable();
        private DataTable dtBase_Dept = new DataTable();
        private DataTable dtBase_User = new DataTable();
        /// <summary>
        /// A user table kept apart from dtBase_User, so the DoBillUser column and the Keeper column
        /// each get their own DataSource.
        /// </summary>
        private DataTable dtBase_User1 = new DataTable();
        private DataTable dtBase_Supplier = new DataTable();
        private DataTable dtFA_AssetState = new DataTable();
        private DataTable dtFA_AssetSource = new DataTable();
        private DataTable dtFA_StoragePlace = new DataTable();
        private DataTable dtBase_Unit = new DataTable();

        private List<int> listAssetInfo = new List<int>();
        #endregion

        /// <summary>
        /// Only builds the designer controls. The grid binding, column setup and default mode
        /// happen in Init, which must run before the form is used.
        /// </summary>
        public FA_AssetMainSubConvertView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overrides the BaseForm hook. base.Init runs first, then the grid is bound, its columns
        /// are set up and main mode is selected.
        /// </summary>
        public override void Init()
        {
            base.Init();

            this.xfdgvFA_AssetInfoDtl.FormName = this.Name;

            // Binding here makes the grid generate one column per DataColumn, named by its
            // ColumnName. SetColumnCaption works on those generated columns, so this binding must
            // come before it.
            bsFA_AssetInfoDtl.DataSource = dtFA_AssetInfo;
            xfdgvFA_AssetInfoDtl.DataSource = bsFA_AssetInfoDtl;

            // The grid is display only, and its ContextMenuStrip is cleared, so rows change only
            // through the Add and Delete buttons.
            xfdgvFA_AssetInfoDtl.ReadOnly = true;
            xfdgvFA_AssetInfoDtl.conMenStrDataGrid = null;
            xfdgvFA_AssetInfoDtl.ContextMenuStrip = null;

            SetColumnCaption();

            // Setting this raises xfRadioButtonMain_CheckedChanged, which shows the asset type
            // tree and hides the barcode box, so the form opens in convert-to-main mode.
            xfRadioButtonMain.Checked = true;
        }

        /// <summary>
        /// Sets captions, number formats, lookup columns and visibility for the generated grid
        /// columns. Columns are found by DataColumn name, for example DoBillUser and Remark rather
        /// than the designer fields DoBillUser4 and Remark6. The unguarded lookups below expect
        /// every named column to exist, which the designer table provides.
        /// </summary>
        private void SetColumnCaption()
        {
            #region 设置 DataGridView 窗体
            // With no generated columns, for example when the grid is not yet bound, nothing is
            // done.
            if (xfdgvFA_AssetInfoDtl.Columns.Count > 0)
            {
                xfdgvFA_AssetInfoDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                xfdgvFA_AssetInfoDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                xfdgvFA_AssetInfoDtl.Columns["Spec"].HeaderText = "资产规格";
                xfdgvFA_AssetInfoDtl.Columns["Model"].HeaderText = "资产型号";
                xfdgvFA_AssetInfoDtl.Columns["BuyDate"].HeaderText = "购置日期";
                xfdgvFA_AssetInfoDtl.Columns["UseYear"].HeaderText = "使用年限";
                xfdgvFA_AssetInfoDtl.Columns["Quantity"].HeaderText = "资产数量";
                xfdgvFA_AssetInfoDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                xfdgvFA_AssetInfoDtl.Columns["FactoryNumber"].HeaderText = "出厂编号";
                xfdgvFA_AssetInfoDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                xfdgvFA_AssetInfoDtl.Columns["StoragePlace"].HeaderText = "所在位置";
                xfdgvFA_AssetInfoDtl.Columns["Warranty"].HeaderText = "保修期(月)";
                xfdgvFA_AssetInfoDtl.Columns["IsTakeStock"].HeaderText = "是否盘点";
                xfdgvFA_AssetInfoDtl.Columns["IsDepreciation"].HeaderText = "是否折旧";
                xfdgvFA_AssetInfoDtl.Columns["ResidualsRate"].HeaderText = "残值率";
                xfdgvFA_AssetInfoDtl.Columns["DepreciationState"].HeaderText = "折旧状态";
                xfdgvFA_AssetInfoDtl.Columns["MonthCarryDepreciation"].HeaderText = "月提折旧";
                xfdgvFA_AssetInfoDtl.Columns["AccumulatedDepreciation"].HeaderText = "累计折旧";
                xfdgvFA_AssetInfoDtl.Columns["NetWorth"].HeaderText = "资产净值";
                xfdgvFA_AssetInfoDtl.Columns["RegisterDate"].HeaderText = "登记日期";
                xfdgvFA_AssetInfoDtl.Columns["DoBillDate"].HeaderText = "制单日期";
                xfdgvFA_AssetInfoDtl.Columns["Remark"].HeaderText = "备注";
                xfdgvFA_AssetInfoDtl.Columns["RecordNumber"].HeaderText = "入帐编号";
                xfdgvFA_AssetInfoDtl.Columns["UserDef1"].HeaderText = "自定义1";
                xfdgvFA_AssetInfoDtl.Columns["UserDef2"].HeaderText = "自定义2";
                xfdgvFA_AssetInfoDtl.Columns["UserDef3"].HeaderText = "自定义3";
                xfdgvFA_AssetInfoDtl.Columns["UserDef4"].HeaderText = "自定义4";
                xfdgvFA_AssetInfoDtl.Columns["UserDef5"].HeaderText = "自定义5";
                xfdgvFA_AssetInfoDtl.Columns["UserDef6"].HeaderText = "自定义6";
                xfdgvFA_AssetInfoDtl.Columns["UserDef7"].HeaderText = "自定义7";
                xfdgvFA_AssetInfoDtl.Columns["UserDef8"].HeaderText = "自定义8";
                xfdgvFA_AssetInfoDtl.Columns["UserDef9"].HeaderText = "自定义9";
                xfdgvFA_AssetInfoDtl.Columns["UserDef10"].HeaderText = "自定义10";
                xfdgvFA_AssetInfoDtl.Columns["UserDef11"].HeaderText = "自定义11";
                xfdgvFA_AssetInfoDtl.Columns["UserDef12"].HeaderText = "自定义12";
                xfdgvFA_AssetInfoDtl.Columns["UserDef13"].HeaderText = "自定义13";
                xfdgvFA_AssetInfoDtl.Columns["UserDef14"].HeaderText = "自定义14";
                xfdgvFA_AssetInfoDtl.Columns["UserDef15"].HeaderText = "自定义15";
                xfdgvFA_AssetInfoDtl.Columns["UserDef16"].HeaderText = "自定义16";

                // The digit count comes from system parameters: if FormatNumber is 2, the format
                // is N2 and a quantity of 1234.5 displays as 1,234.50. OriginalCost uses the
                // separate money setting.
                xfdgvFA_AssetInfoDtl.Columns["UseYear"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
                xfdgvFA_AssetInfoDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
                xfdgvFA_AssetInfoDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);

                // Each block below swaps a generated ID column for a DataGridViewComboBoxColumn
                // bound to the same DataPropertyName. It reads the old column's DisplayIndex,
                // removes the column, loads the lookup table, and inserts the new column using
                // that index. The cell keeps the stored ID but shows the looked-up name.
                int intIndex = 0;
                #region 保管公司
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InCompanyID"))
                {
                    intIndex = xfdgvFA_AssetInfoDtl.Columns["InCompanyID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InCompanyID");
                    DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                    dtBase_Company = Base_CompanyManager.LoadData("");
                    col.DataSource = dtBase_Company;
                    col.HeaderText = "保管公司";
                    col.DataPropertyName = "InCompanyID";
                    col.DisplayMember = "CompanyName";
                    col.ValueMember = "InCompanyID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(intIndex, col);
                }
                #endregion

                #region 保管部门
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InDeptID"))
                {
                    intIndex = xfdgvFA_AssetInfoDtl.Columns["InDeptID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InDeptID");
                    DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                    dtBase_Dept = Base_DeptManager.LoadData("");
                    col.DataSource = dtBase_Dept;
                    col.HeaderText = "保管部门";
                    col.DataPropertyName = "InDeptID";
                    col.DisplayMember = "DeptName";
                    col.ValueMember = "InDeptID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(intIndex, col);

                }
                #endregion

                #region 保管人
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("Keeper"))
                {
                    intIndex = xfdgvFA_AssetInfoDtl.Columns["Keeper"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("Keeper");
                    DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                    // Keeper holds a user ID, so its values are matched against InUserID of the
                    // user table.
                    dtBase_User = MELVIMEX.BaseInfo.Logic.Base_UserManager.LoadData("");
                    col.DataSource = dtBase_User;
                    col.HeaderText = "保管人";
                    col.DataPropertyName = "Keeper";
                    col.DisplayMember = "UserName";
                    col.ValueMember = "InUserID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(intIndex, col);
                }
                #endregion

                #region 供应商
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InSupplierID"))
                {
                    intIndex = xfdgvFA_AssetInfoDtl.Columns["InSupplierID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InSupplierID");
                    DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                    dtBase_Supplier = Base_SupplierManager.LoadData(" ");
                    col.DataSource = dtBase_Supplier;
                    col.HeaderText = "供应商";
                    col.DataPropertyName = "InSupplierID";
                    col.DisplayMember = "SupplierName";
                    col.ValueMember = "InSupplierID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(intIndex, col);
                }
                #endregion

                #region 资产状态
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InAssetStateID"))
                {
                    intIndex = xfdgvFA_AssetInfoDtl.Columns["InAssetStateID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InAssetStateID");
                    DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                    dtFA_AssetState = MELVIMEX.FA.Logic.FA_AssetStateManager.LoadData("");
                    col.DataSource = dtFA_AssetState;
                    col.HeaderText = "资产状态";
                    col.DataPropertyName = "InAssetStateID";
                    col.DisplayMember = "AssetStateName";
                    col.ValueMember = "InAssetStateID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(intIndex, col);
                }
                #endregion

                #region 资产来源
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InAssetSourceID"))
                {
                    intIndex = xfdgvFA_AssetInfoDtl.Columns["InAssetSourceID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InAssetSourceID");
                    DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                    dtFA_AssetSource = MELVIMEX.FA.Logic.FA_AssetSourceManager.LoadData("");
                    col.DataSource = dtFA_AssetSource;
                    col.HeaderText = "购置方式";
                    col.DataPropertyName = "InAssetSourceID";
                    col.DisplayMember = "AssetSourceName";
                    col.ValueMember = "InAssetSourceID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(intIndex, col);
                }
                #endregion

                #region 存放地点
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InStoragePlaceID"))
                {
                    intIndex = xfdgvFA_AssetInfoDtl.Columns["InStoragePlaceID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InStoragePlaceID");
                    DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                    dtFA_StoragePlace = MELVIMEX.FA.Logic.FA_StoragePlaceManager.LoadData("");
                    col.DataSource = dtFA_StoragePlace;
                    col.HeaderText = "存放地点";
                    col.DataPropertyName = "InStoragePlaceID";
                    col.DisplayMember = "StoragePlaceName";
                    col.ValueMember = "InStoragePlaceID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(intIndex, col);
                }
                #endregion

                #region 资产类别
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InAssetTypeID"))
                {
                    intIndex = xfdgvFA_AssetInfoDtl.Columns["InAssetTypeID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InAssetTypeID");
                    DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                    dtFA_AssetType = MELVIMEX.FA.Logic.FA_AssetTypeManager.LoadData("");
                    col.DataSource = dtFA_AssetType;
                    col.HeaderText = "资产类别";
                    col.DataPropertyName = "InAssetTypeID";
                    col.DisplayMember = "AssetTypeName";
                    col.ValueMember = "InAssetTypeID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(intIndex, col);
                }
                #endregion

                #region 计量单位
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InUnitID"))
                {
                    intIndex = xfdgvFA_AssetInfoDtl.Columns["InUnitID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InUnitID");
                    DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                    dtBase_Unit = Base_UnitManager.LoadData("");
                    col.DataSource = dtBase_Unit;
                    col.HeaderText = "计量单位";
                    col.DataPropertyName = "InUnitID";
                    col.DisplayMember = "UnitName";
                    col.ValueMember = "InUnitID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(intIndex, col);
                }
                #endregion

                #region 制单人
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("DoBillUser"))
                {
                    intIndex = xfdgvFA_AssetInfoDtl.Columns["DoBillUser"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("DoBillUser");
                    DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                    // Users are loaded a second time into dtBase_User1, mapping DoBillUser through
                    // InUserID to UserName in the same way as the Keeper column.
                    dtBase_User1 = MELVIMEX.BaseInfo.Logic.Base_UserManager.LoadData("");
                    col.DataSource = dtBase_User1;
                    col.HeaderText = "制单人";
                    col.DataPropertyName = "DoBillUser";
                    col.DisplayMember = "UserName";
                    col.ValueMember = "InUserID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(intIndex, col);
                }
                #endregion


                // These key, parent link and flag columns stay in the table and are still passed
                // to the save; they are only hidden from the grid.
                xfdgvFA_AssetInfoDtl.Columns["ParentAssetInfoID"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["InDepreciationTypeID"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["InAssetInfoID"].Visible = false;

                xfdgvFA_AssetInfoDtl.Columns["Dr"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["TakeStockLoss"].Visible = false;

                // Runs after all combo columns are inserted. After it, the barcode column is
                // forced to display position 0 and made read-only.
                xfdgvFA_AssetInfoDtl.SetDGColumnsStyle();
                xfdgvFA_AssetInfoDtl.Columns["AssetBarCode"].DisplayIndex = 0;
                xfdgvFA_AssetInfoDtl.Columns["AssetBarCode"].ReadOnly = true;
                // More bookkeeping columns are hidden. Like those above, they are looked up by
                // name and must exist in the table.
                xfdgvFA_AssetInfoDtl.Columns["InGoodsID"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["StorageInBill_SysNo"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["QuitState"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["DisposeState"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["BorrowState"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["UseReturnState"].Visible = false;


            }

        }
        #endregion

        #region  事件
        /// <summary>
        /// Opens the asset picker modally. The filter is a SQL condition that excludes records
        /// whose Dr flag is 1 or whose QuitState is nonzero, with NULL counted as 0 for both.
        /// Chosen rows come back through SelectedDataComplete.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            FA_AssetInfoCopyDialog _FA_AssetInfoCopyDialog = new FA_AssetInfoCopyDialog();
            _FA_AssetInfoCopyDialog.Filter = " isnull(FA_AssetInfo.Dr,0)<>1 and isnull(FA_AssetInfo.QuitState,0)=0  ";
            _FA_AssetInfoCopyDialog.Init();
            _FA_AssetInfoCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_AssetInfoCopyDialog_SelectedDataComplete);
            _FA_AssetInfoCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Adds each picked asset to dtFA_AssetInfo once. Otherwise the full record is read again
        /// by ID, and only columns present in both tables are copied. A lookup returning no rows
        /// adds nothing. Added rows keep RowState Added until Convert resets them.
        /// </summary>
        void _FA_AssetInfoCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            DataRow[] dr;
            DataTable dtTABLE;
            DataRow drAssetInfo;
            foreach (DataRow row in rowCopy)
            {
                // Duplicate check: with asset 15 already listed, Select("InAssetInfoID=15")
                // returns one row and the pick is ignored, so picking the same asset twice leaves
                // one row.
                dr = dtFA_AssetInfo.Select(string.Format("InAssetInfoID={0}", QConvert.ToInt32(row["InAssetInfoID"])));
                if (dr == null || dr.Length <= 0)
                {
                    dtTABLE = FA_AssetInfoManager.GetFA_AssetInfoByInAssetInfoID(QConvert.ToInt32(row["InAssetInfoID"]));
                    if (dtTABLE != null && dtTABLE.Rows.Count > 0)
                    {
                        // Only the first fetched row is used. Columns missing from the fetched
                        // table keep their defaults, such as the empty string for AssetInfoID,
                        // AssetInfoName and Remark.
                        drAssetInfo = dtFA_AssetInfo.NewRow();
                        foreach (DataColumn coll in dtFA_AssetInfo.Columns)
                        {
                            if (dtTABLE.Columns.Contains(coll.ColumnName))
                            {
                                drAssetInfo[coll.ColumnName] = dtTABLE.Rows[0][coll.ColumnName];
                            }
                        }
                        dtFA_AssetInfo.Rows.Add(drAssetInfo);
                    }
                }
            }
            // The grid stays on bsFA_AssetInfoDtl set in Init, so its captioned and hidden
            // columns are kept. Both point at the same FA_AssetInfo table.
            bsFA_AssetInfoDtl.DataSource = dtFA_AssetInfo;
            xfdgvFA_AssetInfoDtl.DataSource = bsFA_AssetInfoDtl;
            // Runs after each batch of additions, passing the grid and the AssetBarCode column
            // name.
            SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgvFA_AssetInfoDtl, "AssetBarCode");

        }

        /// <summary>
        /// Removes the selected grid rows from dtFA_AssetInfo after an OK/Cancel confirmation. Keys
        /// are read from the InAssetInfoID cells of the selected rows, and each key is matched in
        /// the table.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected, and Cancel at the prompt also leaves the
            // table untouched.
            if (xfdgvFA_AssetInfoDtl.SelectedRows == null || xfdgvFA_AssetInfoDtl.SelectedRows.Count <= 0) return;
            DialogResult _DialogResult = MsgBox.ShowMsgOKCancelQuestion("确定要删除选中的数据行吗？");
            if (_DialogResult == DialogResult.Cancel) return;
            List<int> listkey = SetDataGridViewColumn.GetDataGridViewSelectedRowsKeysInt(xfdgvFA_AssetInfoDtl, "InAssetInfoID");
            DataRow[] drRow;
            foreach (int key in listkey)
            {
                drRow = dtFA_AssetInfo.Select(string.Format(" InAssetInfoID={0} ", key));
                foreach (DataRow dr in drRow)
                {
                    // Rows.Remove takes the row out of the table entirely instead of marking it
                    // Deleted, so the removed asset is not part of the table later passed to the
                    // save.
                    dtFA_AssetInfo.Rows.Remove(dr);
                    if (listAssetInfo.Contains(key))
                        listAssetInfo.Remove(key);
                }
            }
            // Shown whenever the confirmation was accepted, even if no table row matched a key.
            MsgBox.ShowMsgOKInformation("删除成功!");
        }

        /// <summary>
        /// Validates the list, then rewrites every listed row and saves them in one call. A result
        /// of zero or less from SaveFA_AssetInfo counts as failure.
        /// </summary>
        private void xfBtnConvert_Click(object sender, EventArgs e)
        {
            // The grid shows only this table, so an empty table means nothing was picked.
            if (dtFA_AssetInfo.Rows.Count <= 0)
            {
                MsgBox.ShowMsgOK("请选择转换的资产!");
                return;
            }
            bool blIsEnable = true;
            if (xfRadioButtonMain.Checked)     // 转为主资产
            {
                // Key 0 means no asset type has been chosen in the tree. Key is also bound in the
                // designer to InAssetTypeID of the current row of bsFA_AssetInfo.
                if (xfComBoxTreInAssetTypeID.Key == 0)
                {
                    if (MsgBox.ShowMsgOKInformation("请选择转换后的资产分类!") == DialogResult.OK)
                        return;
                }
                //  判断选择的资产下面是否有附资产
                foreach (DataRow rowAssetInfo in dtFA_AssetInfo.Rows)
                {
                    // An asset that already has sub-assets cannot be converted. The first such row
                    // stops the whole conversion and its name and barcode are shown; later rows
                    // are not checked.
                    if (FA_AssetInfoManager.JudgeIsExistsSubAssetInfo(QConvert.ToInt32(rowAssetInfo["InAssetInfoID"])))
                    {
                        MsgBox.ShowMsgOKInformation("资产名称:" + rowAssetInfo["AssetInfoName"].ToString() + " 资产条码:" + rowAssetInfo["AssetBarCode"].ToString() + " 拥有附资产，拥有附资产的主资产不能转换!");
                        blIsEnable = false;
                        break;
                    }
                }
                if (!blIsEnable) return;
                // Answering No leaves the table unchanged.
                if (MsgBox.ShowMsgYesNo("确定要将列表中的资产转换为:" + xfComBoxTreInAssetTypeID.Text + "分类的主资产吗?") == DialogResult.No) return;

                foreach (DataRow dr in dtFA_AssetInfo.Rows)
                {
                    // ParentAssetInfoID 0 makes each row a main asset, and all rows receive the
                    // same chosen type.
                    dr["ParentAssetInfoID"] = 0;
                    dr["InAssetTypeID"] = QConvert.ToInt32(xfComBoxTreInAssetTypeID.Key);
                }

            }
            else      //转为附资产
            {
                // Sub mode needs the barcode of the asset that will become the parent. Only
                // leading and trailing spaces are trimmed.
                if (xfTxtBoxAssetInfoID.Text.Trim().Equals(""))
                {
                    if (MsgBox.ShowMsgOKInformation("请输入转换后的主资产条码!") == DialogResult.OK)
                        return;
                }
                foreach (DataRow rowAssetInfo in dtFA_AssetInfo.Rows)
                {
                    // The same sub-asset check as in main mode applies, so an asset that has its
                    // own sub-assets cannot be placed under another asset.
                    if (FA_AssetInfoManager.JudgeIsExistsSubAssetInfo(QConvert.ToInt32(rowAssetInfo["InAssetInfoID"])))
                    {
                        MsgBox.ShowMsgOKInformation("资产名称:" + rowAssetInfo["AssetInfoName"].ToString() + " 资产条码:" + rowAssetInfo["AssetBarCode"].ToString() + " 拥有附资产，拥有附资产的主资产不能转换!");
                        blIsEnable = false;
                        break;
                    }
                }
                if (!blIsEnable) return;
                // Single quotes are doubled before the lookup, the usual escaping for a quoted SQL
                // literal; for example, barcode A'01 is sent as A''01. Only the first returned row
                // is used as the parent.
                DataTable dt = FA_AssetInfoManager.GetFA_AssetInfobyAssetBarCode(QConvert.ToString(xfTxtBoxAssetInfoID.Text.Trim().Replace("'", "''")));
                // A barcode that matches no asset aborts before any confirmation or row change.
                if (dt == null || dt.Rows.Count <= 0)
                {
                    MsgBox.ShowMsgOKInformation("输入的主资产不存在!");
                    return;
                }
                if (MsgBox.ShowMsgYesNo("确定要将列表中的资产转换为主资产吗?") == DialogResult.No) return;
                foreach (DataRow dr in dtFA_AssetInfo.Rows)
                {
                    // Every listed row gets the parent's InAssetInfoID, and InAssetTypeID is left
                    // as it was.
                    dr["ParentAssetInfoID"] = QConvert.ToInt32(dt.Rows[0]["InAssetInfoID"]);
                }

            }
            // The table is passed to the save under the name FA_AssetInfo.
            dtFA_AssetInfo.TableName = "FA_AssetInfo";
            // AcceptChanges turns rows added from the dialog (Added) and the rows just edited
            // (Modified) into Unchanged. SetModified then marks each one Modified, so every row
            // reaches SaveFA_AssetInfo as a change to an existing record. Without this step,
            // picked rows would still be Added.
            dtFA_AssetInfo.AcceptChanges();
            foreach (DataRow dr in dtFA_AssetInfo.Rows)
            {
                if (dr.RowState == DataRowState.Unchanged)
                    dr.SetModified();
            }
            // On failure the form stays open, with the new parent and type values already written
            // to the in-memory rows.
            int intResult = FA_AssetInfoManager.SaveFA_AssetInfo(dtFA_AssetInfo);
            if (intResult > 0)
            {
                MsgBox.ShowMsgOK("转换资产成功!");
                Close();
            }
            else
                MsgBox.ShowMsgOK("转换资产失败!");
        }

        /// <summary>
        /// Closes without saving; rows picked so far are not written anywhere.
        /// </summary>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The type tree and the barcode box share one position in the group box, so each handler
        /// shows one label and input pair and hides the other. Unchecking the other button raises
        /// that button's handler, which does nothing because of its Checked guard.
        /// </summary>
        private void xfRadioButtonMain_CheckedChanged(object sender, EventArgs e)
        {
            if (xfRadioButtonMain.Checked)    //转成主资产
            {
                xfLblInAssetTypeID.Visible = true;
                xfComBoxTreInAssetTypeID.Visible = true;
                xfLblAssetInfoID.Visible = false;
                xfTxtBoxAssetInfoID.Visible = false;
                xfRadioButtonSub.Checked = false;
            }
        }

        /// <summary>
        /// Switches to sub mode, where only the main-asset barcode label and box are shown.
        /// </summary>
        private void xfRadioButtonSub_CheckedChanged(object sender, EventArgs e)
        {
            if (xfRadioButtonSub.Checked)   //转成附资产
            {
                xfLblInAssetTypeID.Visible = false;
                xfComBoxTreInAssetTypeID.Visible = false;
                xfLblAssetInfoID.Visible = true;
                xfTxtBoxAssetInfoID.Visible = true;
                xfRadioButtonMain.Checked = false;
            }
        }
        #endregion
    }
}
