/*
 * Fills the form's current asset row from the storage-in bill header, its detail line and the
 * goods record, and copies the asset barcode to the clipboard. CreateAssetInfo reads the
 * _rowStorageIn and _rowStorageInDtl fields and writes into the row that bsFA_AssetInfo currently
 * points at. Quantity and cost come out as what the detail line still has left after assets
 * already registered against it. Other handlers copy the barcode, or open a column-setting dialog
 * and then reload that setting data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.FA.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetInfoView : EditBaseForm
    {
        private void CreateAssetInfo()
        {
            // Both bill rows must be set; otherwise the method returns and changes nothing.
            if (_rowStorageIn == null || _rowStorageInDtl == null) return;

            DataTable _dtGoods = new DataTable();
            Base_GoodsManager g = new Base_GoodsManager();
            _dtGoods = g.GetBase_Goods(QConvert.ToInt32(_rowStorageInDtl["InGoodsID"]));
            if (_dtGoods == null || _dtGoods.Rows.Count <= 0) return;

            // If the binding source has no current row, nothing is filled.
            DataRowView _row = bsFA_AssetInfo.Current as DataRowView;
            if (_row != null)
            {
                // The barcode gets a fixed text here, not a real code.
                _row["AssetBarCode"] = "系统自动生成";
                _row["AssetInfoID"] = _dtGoods.Rows[0]["GoodsID"];
                _row["AssetInfoName"] = _dtGoods.Rows[0]["GoodsName"];
                _row["Spec"] = _dtGoods.Rows[0]["Spec"];
                _row["Model"] = _dtGoods.Rows[0]["Model"];
                _row["BuyDate"] = _rowStorageIn["StorageBillTime"];

                int _StorageInDtlQuantitySysNo = QConvert.ToInt32(_rowStorageInDtl["SysNo"]);
                decimal _StorageInDtlQuantity = QConvert.ToDecimal(_rowStorageInDtl["baseQuantity"]);
                FA_AssetInfoManager fa = new FA_AssetInfoManager();
                // This looks up assets already linked to this detail line by its SysNo, the same
                // key written to StorageInBill_SysNo below.
                DataTable _dt = fa.HasFA_AssetInfoByStorageInBill_SysNo(_StorageInDtlQuantitySysNo);
                decimal _AssetInfoQuantity = 0;
                decimal _AssetInfoOriginalCost = 0;
                // Only the first returned row is read.
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    _AssetInfoQuantity += QConvert.ToDecimal(_dt.Rows[0]["Quantity"]);
                    _AssetInfoOriginalCost += QConvert.ToDecimal(_dt.Rows[0]["OriginalCost"]);
                }
                // For example, with baseQuantity 10 and 4 already registered, the new asset gets
                // 6. Cost works the same way: AmountMoney 1000 minus 400 gives 600.
                _row["Quantity"] = QConvert.ToDecimal(_StorageInDtlQuantity - _AssetInfoQuantity);
                _row["OriginalCost"] = QConvert.ToDecimal(_rowStorageInDtl["AmountMoney"]) - _AssetInfoOriginalCost;
                _row["InUnitID"] = _dtGoods.Rows[0]["InUnitID"];
                _row["InCompanyID"] = _rowStorageIn["InComID"];
                _row["InDeptID"] = _rowStorageIn["InDeptID"];
                _row["Keeper"] = _rowStorageIn["SaleUser"];
                _row["InSupplierID"] = _rowStorageIn["InCompanyID"];
                _row["RegisterDate"] = DateTime.Today;
                _row["DoBillUser"] = UserInfo.InUserID;
                _row["DoBillDate"] = DateTime.Today;
                _row["InAssetStateID"] = 1;
                _row["InGoodsID"] = _rowStorageInDtl["InGoodsID"];
                _row["StorageInBill_SysNo"] = _rowStorageInDtl["SysNo"];

                // EndEdit commits the pending edits to the underlying DataRow.
                _row.EndEdit();
            }
        }

        private void tsmi_CopyAssetBarCode_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.xfTxtBoxAssetBarCode.Text);
            MsgBox.ShowMsgOK("复制成功!");
        }

        private void xfLable12_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking this label does the same thing as the copy menu item.
            Clipboard.SetText(this.xfTxtBoxAssetBarCode.Text);
            MsgBox.ShowMsgOK("复制成功!");
        }

        private void xfBtnSet_Click(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.FA_AssetInfoCustomDefColumnSet Set = new MELVIMEX.BaseInfo.View.CopyDialog.FA_AssetInfoCustomDefColumnSet();
            // ShowDialog is modal, so LoadCustomDefColumnSetData runs only after the dialog
            // closes.
            Set.ShowDialog();
            LoadCustomDefColumnSetData();
        }
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
