/*
 * Shows a read-only grid of fixed-asset records gathered for batch modification, and lets the user
 * add assets from a selection dialog and drop them from the list. Init binds the grid through
 * bsFA_AssetInfoDtl to dtFA_AssetInfo, then SetColumnCaption sets captions, turns foreign-key id
 * columns into lookup combo columns, hides internal columns and moves the bar code first.
 * tsbAdd_Click opens FA_AssetInfoCopyDialog, whose SelectedDataComplete event passes the chosen
 * rows to a handler. The handler loads each asset's full record and appends it to dtFA_AssetInfo
 * unless it is already listed. tsbDelete_Click removes the selected assets from that same table,
 * and no database write happens in this view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.FA.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 资产批量修改视图
    /// </summary>
    public partial class FA_AssetBatchModifyView : BaseForm
    {

        /// <summary>
        /// Lookup tables behind the combo columns. SetColumnCaption replaces each initial empty
        /// table with loaded data only when the matching id column exists in the grid, so a table
        /// whose column is absent stays empty.
        /// </summary>
        DataTable dtFA_AssetType = new DataTable();
        DataTable dtBase_Company = new DataTable();
        DataTable dtBase_Dept = new DataTable();
        DataTable dtBase_User = new DataTable();
        /// <summary>
        /// A second user list, loaded on its own for the DoBillUser column, while dtBase_User
        /// serves the Keeper column.
        /// </summary>
        DataTable dtBase_User1 = new DataTable();
        DataTable dtBase_Supplier = new DataTable();
        DataTable dtFA_AssetState = new DataTable();
        DataTable dtFA_AssetSource = new DataTable();
        DataTable dtFA_StoragePlace = new DataTable();
        DataTable dtBase_Unit = new DataTable();

        public FA_AssetBatchModifyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the grid before building its columns, then strips editing and context menus so the
        /// view only browses records.
        /// </summary>
        public override void Init()
        {
            base.Init();

            xfdgvFA_AssetInfoDtl.FormName = this.Name;

            // bsFA_AssetInfoDtl is bound here. Adding records later keeps the grid on this same
            // binding source.
            bsFA_AssetInfoDtl.DataSource = dtFA_AssetInfo;
            // SetColumnCaption must run after this binding, because it edits the columns the grid
            // generates from the table; with no columns yet, its Columns.Count check skips every
            // step.
            xfdgvFA_AssetInfoDtl.DataSource = bsFA_AssetInfoDtl;

            // Applies to every cell, including the combo columns added later, so they only show
            // looked-up text and never let a value be picked.
            xfdgvFA_AssetInfoDtl.ReadOnly = true;

            //没有任何操作权限，因为批量维护界面是浏览界面(默认)
            xfdgvFA_AssetInfoDtl.conMenStrDataGrid = null;
            xfdgvFA_AssetInfoDtl.ContextMenuStrip = null;

            SetColumnCaption();
        }

        /// <summary>
        /// Reshapes the bound columns in a fixed order: captions, id-to-combo swaps, hiding
        /// internal columns, the shared style call, then bar-code placement and more hiding.
        /// </summary>
        private void SetColumnCaption()
        {
            // With no columns there is nothing to reshape, so the whole method does nothing,
            // including the lookup loads.
            if (xfdgvFA_AssetInfoDtl.Columns.Count > 0)
            {
                // Once any column exists, each name used here by indexer must be a column; the
                // name indexer yields null for an unknown name, and setting HeaderText on it would
                // throw.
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

                // Reused by every swap below to hold the display position of the column being
                // replaced.
                int colIndex = 0;

                #region 保管公司
                // Each swap block follows one pattern: read the old column's DisplayIndex, remove
                // it, load a lookup table, and insert a combo column bound to the same data field,
                // so the stored id is kept but its name is shown.
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InCompanyID"))
                {
                    colIndex = xfdgvFA_AssetInfoDtl.Columns["InCompanyID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InCompanyID");

                    DataGridViewComboBoxColumn cboColumn = new DataGridViewComboBoxColumn();
                    dtBase_Company = Base_CompanyManager.LoadData("");
                    cboColumn.DataSource = dtBase_Company;
                    cboColumn.HeaderText = "保管公司";
                    cboColumn.DataPropertyName = "InCompanyID";
                    cboColumn.DisplayMember = "CompanyName";
                    cboColumn.ValueMember = "InCompanyID";
                    // The position comes from the old column's DisplayIndex but is passed to
                    // Insert as a collection index.
                    xfdgvFA_AssetInfoDtl.Columns.Insert(colIndex, cboColumn);
                }
                #endregion

                #region 保管部门
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InDeptID"))
                {
                    colIndex = xfdgvFA_AssetInfoDtl.Columns["InDeptID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InDeptID");

                    DataGridViewComboBoxColumn cboColumn = new DataGridViewComboBoxColumn();
                    dtBase_Dept = Base_DeptManager.LoadData("");
                    cboColumn.DataSource = dtBase_Dept;
                    cboColumn.HeaderText = "保管部门";
                    cboColumn.DataPropertyName = "InDeptID";
                    cboColumn.DisplayMember = "DeptName";
                    cboColumn.ValueMember = "InDeptID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(colIndex, cboColumn);
                }
                #endregion

                #region 保管人
                // Keeper stores a user id: a row whose Keeper equals some user's InUserID shows
                // that user's UserName, because ValueMember is InUserID while DataPropertyName
                // stays Keeper.
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("Keeper"))
                {
                    colIndex = xfdgvFA_AssetInfoDtl.Columns["Keeper"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("Keeper");

                    DataGridViewComboBoxColumn cboColumn = new DataGridViewComboBoxColumn();
                    dtBase_User = Base_UserManager.LoadData("");
                    cboColumn.DataSource = dtBase_User;
                    cboColumn.HeaderText = "保管人";
                    cboColumn.DataPropertyName = "Keeper";
                    cboColumn.DisplayMember = "UserName";
                    cboColumn.ValueMember = "InUserID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(colIndex, cboColumn);
                }
                #endregion

                #region 供应商
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InSupplierID"))
                {
                    colIndex = xfdgvFA_AssetInfoDtl.Columns["InSupplierID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InSupplierID");

                    DataGridViewComboBoxColumn cboColumn = new DataGridViewComboBoxColumn();
                    dtBase_Supplier = Base_SupplierManager.LoadData(" ");
                    cboColumn.DataSource = dtBase_Supplier;
                    cboColumn.HeaderText = "供应商";
                    cboColumn.DataPropertyName = "InSupplierID";
                    cboColumn.DisplayMember = "SupplierName";
                    cboColumn.ValueMember = "InSupplierID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(colIndex, cboColumn);
                }
                #endregion

                #region 资产状态
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InAssetStateID"))
                {
                    colIndex = xfdgvFA_AssetInfoDtl.Columns["InAssetStateID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InAssetStateID");

                    DataGridViewComboBoxColumn cboColumn = new DataGridViewComboBoxColumn();
                    dtFA_AssetState = FA_AssetStateManager.LoadData("");
                    cboColumn.DataSource = dtFA_AssetState;
                    cboColumn.HeaderText = "资产状态";
                    cboColumn.DataPropertyName = "InAssetStateID";
                    cboColumn.DisplayMember = "AssetStateName";
                    cboColumn.ValueMember = "InAssetStateID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(colIndex, cboColumn);
                }
                #endregion

                #region 购置方式
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InAssetSourceID"))
                {
                    colIndex = xfdgvFA_AssetInfoDtl.Columns["InAssetSourceID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InAssetSourceID");

                    DataGridViewComboBoxColumn cboColumn = new DataGridViewComboBoxColumn();
                    dtFA_AssetSource = FA_AssetSourceManager.LoadData("");
                    cboColumn.DataSource = dtFA_AssetSource;
                    cboColumn.HeaderText = "购置方式";
                    cboColumn.DataPropertyName = "InAssetSourceID";
                    cboColumn.DisplayMember = "AssetSourceName";
                    cboColumn.ValueMember = "InAssetSourceID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(colIndex, cboColumn);
                }
                #endregion

                #region 存放地点
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InStoragePlaceID"))
                {
                    colIndex = xfdgvFA_AssetInfoDtl.Columns["InStoragePlaceID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InStoragePlaceID");

                    DataGridViewComboBoxColumn cboColumn = new DataGridViewComboBoxColumn();
                    dtFA_StoragePlace = FA_StoragePlaceManager.LoadData("");
                    cboColumn.DataSource = dtFA_StoragePlace;
                    cboColumn.HeaderText = "存放地点";
                    cboColumn.DataPropertyName = "InStoragePlaceID";
                    cboColumn.DisplayMember = "StoragePlaceName";
                    cboColumn.ValueMember = "InStoragePlaceID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(colIndex, cboColumn);
                }
                #endregion

                #region 资产类别
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InAssetTypeID"))
                {
                    colIndex = xfdgvFA_AssetInfoDtl.Columns["InAssetTypeID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InAssetTypeID");

                    DataGridViewComboBoxColumn cboColumn = new DataGridViewComboBoxColumn();
                    dtFA_AssetType = FA_AssetTypeManager.LoadData("");
                    cboColumn.DataSource = dtFA_AssetType;
                    cboColumn.HeaderText = "资产类别";
                    cboColumn.DataPropertyName = "InAssetTypeID";
                    cboColumn.DisplayMember = "AssetTypeName";
                    cboColumn.ValueMember = "InAssetTypeID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(colIndex, cboColumn);
                }
                #endregion

                #region 计量单位
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("InUnitID"))
                {
                    colIndex = xfdgvFA_AssetInfoDtl.Columns["InUnitID"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("InUnitID");

                    DataGridViewComboBoxColumn cboColumn = new DataGridViewComboBoxColumn();
                    dtBase_Unit = Base_UnitManager.LoadData("");
                    cboColumn.DataSource = dtBase_Unit;
                    cboColumn.HeaderText = "计量单位";
                    cboColumn.DataPropertyName = "InUnitID";
                    cboColumn.DisplayMember = "UnitName";
                    cboColumn.ValueMember = "InUnitID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(colIndex, cboColumn);
                }
                #endregion

                #region 制单人
                // Same lookup as Keeper but on its own table, so the two user columns don't share
                // one DataSource.
                if (xfdgvFA_AssetInfoDtl.Columns.Contains("DoBillUser"))
                {
                    colIndex = xfdgvFA_AssetInfoDtl.Columns["DoBillUser"].DisplayIndex;
                    xfdgvFA_AssetInfoDtl.Columns.Remove("DoBillUser");

                    DataGridViewComboBoxColumn cboColumn = new DataGridViewComboBoxColumn();
                    dtBase_User1 = Base_UserManager.LoadData("");
                    cboColumn.DataSource = dtBase_User1;
                    cboColumn.HeaderText = "制单人";
                    cboColumn.DataPropertyName = "DoBillUser";
                    cboColumn.DisplayMember = "UserName";
                    cboColumn.ValueMember = "InUserID";
                    xfdgvFA_AssetInfoDtl.Columns.Insert(colIndex, cboColumn);
                }
                #endregion

                // These columns are hidden by plain name after the swaps, so they must exist in
                // the bound table; none of them is among the columns replaced above.
                xfdgvFA_AssetInfoDtl.Columns["ParentAssetInfoID"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["InDepreciationTypeID"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["InAssetInfoID"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["Dr"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["TakeStockLoss"].Visible = false;

                // Called after the combo columns are in place, so the styling covers them too.
                xfdgvFA_AssetInfoDtl.SetDGColumnsStyle();

                //调整条码顺序为第0列
                xfdgvFA_AssetInfoDtl.Columns["AssetBarCode"].DisplayIndex = 0;
                xfdgvFA_AssetInfoDtl.Columns["AssetBarCode"].ReadOnly = true;
                // These are hidden after the styling call, so the style pass cannot bring them
                // back into view.
                xfdgvFA_AssetInfoDtl.Columns["InGoodsID"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["StorageInBill_SysNo"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["QuitState"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["DisposeState"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["BorrowState"].Visible = false;
                xfdgvFA_AssetInfoDtl.Columns["UseReturnState"].Visible = false;
            }
        }

        /// <summary>
        /// Opens the asset picker modally; chosen rows come back through SelectedDataComplete, not
        /// through the return value of ShowDialog.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            FA_AssetInfoCopyDialog _FA_AssetInfoCopyDialog = new FA_AssetInfoCopyDialog();
            // SQL filter for the picker: isnull turns a null Dr or QuitState into 0, so only
            // assets with both at 0 or null are offered.
            _FA_AssetInfoCopyDialog.Filter = "  isnull(FA_AssetInfo.Dr,0)=0 and isnull(FA_AssetInfo.QuitState,0)=0 ";
            _FA_AssetInfoCopyDialog.Init();
            // Subscribed before ShowDialog, which blocks until the dialog closes, so the event
            // raised while it is open reaches this handler.
            _FA_AssetInfoCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_AssetInfoCopyDialog_SelectedDataComplete);
            _FA_AssetInfoCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Appends each picked asset to dtFA_AssetInfo once, using a fresh database read instead of
        /// the dialog's own row.
        /// </summary>
        private void _FA_AssetInfoCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty pick leaves the table and grid as they are.
            if (rowCopy == null || rowCopy.Length <= 0) return;

            foreach (DataRow rowAssetInfo in rowCopy)
            {
                // Skips assets already listed: for InAssetInfoID 15 the filter is
                // "InAssetInfoID=15", and any match means the asset is already in the grid.
                DataRow[] rows = dtFA_AssetInfo.Select(string.Format("InAssetInfoID={0}", QConvert.ToInt32(rowAssetInfo["InAssetInfoID"])));
                if (rows == null || rows.Length <= 0)
                {
                    // Loads the full record by id, so the added row holds every field the grid
                    // shows, not only the fields the dialog returned.
                    DataTable dt = FA_AssetInfoManager.GetFA_AssetInfoByInAssetInfoID(QConvert.ToInt32(rowAssetInfo["InAssetInfoID"]));

                    // An id whose lookup returns no rows is passed over without any message.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        DataRow row = dtFA_AssetInfo.NewRow();
                        // Copies only the columns both tables share, taking the first row
                        // returned; columns found only in dtFA_AssetInfo keep the new row's
                        // defaults.
                        foreach (DataColumn dc in dtFA_AssetInfo.Columns)
                        {
                            if (dt.Columns.Contains(dc.ColumnName))
                            {
                                row[dc.ColumnName] = dt.Rows[0][dc.ColumnName];
                            }
                        }
                        dtFA_AssetInfo.Rows.Add(row);
                    }
                }
            }

            // The grid stays on bsFA_AssetInfoDtl, which Init bound, so its columns are kept.
            // It wraps dtFA_AssetInfo, so the rows just added are shown.
            bsFA_AssetInfoDtl.DataSource = dtFA_AssetInfo;
            xfdgvFA_AssetInfoDtl.DataSource = bsFA_AssetInfoDtl;

            // Runs after the rows are added and the grid is rebound, so it sees the newly added
            // bar codes.
            SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgvFA_AssetInfoDtl, "AssetBarCode");


        }

        /// <summary>
        /// Drops the selected assets from the in-memory list only, after the user confirms.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // With no selected rows there is nothing to remove, and no prompt is shown.
            if (xfdgvFA_AssetInfoDtl.SelectedRows == null || xfdgvFA_AssetInfoDtl.SelectedRows.Count <= 0) return;

            DialogResult result = MsgBox.ShowMsgOKCancelQuestion("确定要删除选中的数据行吗？");
            // Only Cancel stops here; any other answer goes on to remove the rows.
            if (result == DialogResult.Cancel) return;

            // The ids are collected before any row is removed, because removing bound rows changes
            // the grid's rows and selection while they are being read.
            List<int> listInAssetInfoID = SetDataGridViewColumn.GetDataGridViewSelectedRowsKeysInt(xfdgvFA_AssetInfoDtl, "InAssetInfoID");

            foreach (int InAssetInfoID in listInAssetInfoID)
            {
                // A repeated id in the list is harmless: after the first pass its rows are gone,
                // so Select returns nothing.
                DataRow[] rows = dtFA_AssetInfo.Select(string.Format(" InAssetInfoID={0} ", InAssetInfoID));
                foreach (DataRow row in rows)
                {
                    // Rows.Remove takes the row out of the table entirely instead of marking it
                    // deleted, so nothing remains in dtFA_AssetInfo to track this removal.
                    dtFA_AssetInfo.Rows.Remove(row);
                }
            }

            // Shown once the user confirms, even when none of the ids matched a row.
            MsgBox.ShowMsgOKInformation("删除成功!");

        }
    }
}
