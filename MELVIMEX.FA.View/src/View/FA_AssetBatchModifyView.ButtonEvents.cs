/*
 * Applies one set of chosen asset field values to every asset row held in the form's asset table,
 * and lets the user pick a storage place for that edit. The save handler builds a single UPDATE
 * prefix from the ticked field checkboxes. It then appends a WHERE clause for each row, keyed on
 * AssetBarCode, and runs each statement through the data access object from DALFactory. The
 * storage place picker writes its choice into the key of the storage place button, which the save
 * handler reads when that field is ticked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.DataBaseAccess;
namespace MELVIMEX.FA.View.View
{
    /// <summary>
    ///FA_AssetBatchModifyView 的摘要说明。
    /// </summary>
    public partial class FA_AssetBatchModifyView : BaseForm
    {

        #region 事件

        /// <summary>
        /// Nothing is written unless a current row exists, at least one field checkbox is ticked
        /// and the user confirms. The current row only gates the save; the updates run over every
        /// row of dtFA_AssetInfo.
        /// </summary>
        private void xfBtnSave_Click(object sender, EventArgs e)
        {
            if (this.bsFA_AssetInfo.Current == null)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("当前数据为空不能保存!");
                return;
            }

            // Current can be non-null but not a DataRowView, so the cast result is checked
            // separately, with the same message.
            DataRowView currentRow = this.bsFA_AssetInfo.Current as DataRowView;
            if (currentRow == null)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("当前数据为空不能保存!");
                return;
            }
            // sql holds the SET part and is built once; whereSql and updateSql are rebuilt for
            // each row in the loop below.
            string updateSql = "";
            // Each ticked field appends " Column=value,". Text values are trimmed, have single
            // quotes doubled and are wrapped in quotes; key and decimal values go in unquoted;
            // dates are written as yyyy-MM-dd strings; IsTakeStock becomes 1 or 0. For example,
            // ticking only Spec with text A'B gives "Update FA_AssetInfo Set  Spec='A''B',".
            string sql = "Update FA_AssetInfo Set ";
            string whereSql = "";
            //资产编号
            if (this.xfCheckBoxAssetInfoID.Checked)
                sql += string.Format(" AssetInfoID='{0}',", this.xfTxtBoxAssetInfoID.Text.Trim().Replace("'", "''"));
            //资产名称
            if (this.xfCheckBoxAssetInfoName.Checked)
                sql += string.Format(" AssetInfoName='{0}',", this.xfTxtBoxAssetInfoName.Text.Trim().Replace("'", "''"));
            //资产类别
            if (this.xfCheckBoxInAssetTypeID.Checked)
                sql += string.Format(" InAssetTypeID={0},", this.xfComBoxTreInAssetTypeID.Key);
            //使用单位
            if (this.xfCheckBoxInUnitID.Checked)
                sql += string.Format(" InUnitID={0},", this.xfComBoxTreInUnitID.Key);
            //规格
            if (this.xfCheckBoxSpec.Checked)
                sql += string.Format(" Spec='{0}',", this.xfTxtBoxSpec.Text.Trim().Replace("'", "''"));
            //型号
            if (this.xfCheckBoxModel.Checked)
                sql += string.Format(" Model='{0}',", this.xftxtBoxModel.Text.Trim().Replace("'", "''"));
            //采购日期
            if (this.xfCheckBoxBuyDate.Checked)
                sql += string.Format(" BuyDate='{0}',", this.xfDTPicBuyDate.Value.ToString("yyyy-MM-dd"));
            //资产来源
            if (this.xfCheckBoxInAssetSourceID.Checked)
                sql += string.Format(" InAssetSourceID={0},", this.xfCmbBoxTreInAssetSourceID.Key);
            //使用部门
            if (this.xfCheckBoxInDeptID.Checked)
                sql += string.Format(" InDeptID={0},", this.xfComBoxTreInDeptID.Key);
            //保管人
            if (this.xfCheckBoxKeeper.Checked)
                sql += string.Format(" Keeper={0},", this.xfTxtBtnKeeper.Key);
            //备注
            if (this.xfCheckBoxRemark.Checked)
                sql += string.Format(" Remark='{0}',", this.xfMulTxtBoxRemark.Text.Trim().Replace("'", "''"));
            //供应商
            if (this.xfCheckBoxSupplier.Checked)
                sql += string.Format(" InSupplierID={0},", this.xfTextButtonSupplier.Key);
            //出厂编号
            if (this.xfCheckBoxFactoryNumber.Checked)
                sql += string.Format(" FactoryNumber='{0}',", this.xfTxtBoxFactoryNumber.Text.Trim().Replace("'", "''"));
            //地点
            if (this.xfCheckBoxInStoragePlaceID.Checked)
                sql += string.Format(" InStoragePlaceID={0},", this.xfTxtBtnInStoragePlaceID.Key);
            //地点描述
            if (this.xfCheckBoxStoragePlace.Checked)
                sql += string.Format(" StoragePlace='{0}',", this.xfTxtBoxStoragePlace.Text.Trim().Replace("'", "''"));
            //状态
            if (this.xfCheckBoxInAssetStateID.Checked)
                sql += string.Format(" InAssetStateID={0},", xfCmbBoxTreInAssetStateID.Key);
            //登记证书
            if (this.xfCheckBoxRecordNumber.Checked)
                sql += string.Format(" RecordNumber='{0}',", this.xfTxtBoxRecordNumber.Text.Trim().Replace("'", "''"));
            //维修保养期限
            if (this.xfCheckBoxWarranty.Checked)
                sql += string.Format(" Warranty='{0}',", this.xfTxtBoxWarranty.Text.Trim().Replace("'", "''"));
            //盘点状态
            if (this.xfCheckBoxIsTakeStock.Checked)
                sql += string.Format(" IsTakeStock={0},", this.xfChkBoxIsTakeStock.Checked ? 1 : 0);

            //自定义项1
            if (this.xfCheckBoxUserDef1.Checked)
                sql += string.Format(" UserDef1='{0}',", this.xfTxtBoxUserDef1.Text.Trim().Replace("'", "''"));
            //自定义项2
            if (this.xfCheckBoxUserDef2.Checked)
                sql += string.Format(" UserDef2='{0}',", this.xfTxtBoxUserDef2.Text.Trim().Replace("'", "''"));
            //自定义项3
            if (this.xfCheckBoxUserDef3.Checked)
                sql += string.Format(" UserDef3='{0}',", this.xfTxtBoxUserDef3.Text.Trim().Replace("'", "''"));
            //自定义项4
            if (this.xfCheckBoxUserDef4.Checked)
                sql += string.Format(" UserDef4='{0}',", this.xfTxtBoxUserDef4.Text.Trim().Replace("'", "''"));
            //自定义项5
            if (this.xfCheckBoxUserDef5.Checked)
                sql += string.Format(" UserDef5='{0}',", this.xfTxtBoxUserDef5.Text.Trim().Replace("'", "''"));
            //自定义项6
            if (this.xfCheckBoxUserDef6.Checked)
                sql += string.Format(" UserDef6='{0}',", this.xfTxtBoxUserDef6.Text.Trim().Replace("'", "''"));
            //自定义项7
            if (this.xfCheckBoxUserDef7.Checked)
                sql += string.Format(" UserDef7='{0}',", this.xfTxtBoxUserDef7.Text.Trim().Replace("'", "''"));
            //自定义项8
            if (this.xfCheckBoxUserDef8.Checked)
                sql += string.Format(" UserDef8='{0}',", this.xfTxtBoxUserDef8.Text.Trim().Replace("'", "''"));
            //自定义项9
            if (this.xfCheckBoxUserDef9.Checked)
                sql += string.Format(" UserDef9={0},", QConvert.ToDecimal(this.xfTxtBoxUserDef9.Text));
            //自定义项10
            if (this.xfCheckBoxUserDef10.Checked)
                sql += string.Format(" UserDef10={0},", QConvert.ToDecimal(this.xfTxtBoxUserDef10.Text));
            //自定义项11
            if (this.xfCheckBoxUserDef11.Checked)
                sql += string.Format(" UserDef11={0},", QConvert.ToDecimal(this.xfTxtBoxUserDef11.Text));
            //自定义项12
            if (this.xfCheckBoxUserDef12.Checked)
                sql += string.Format(" UserDef12={0},", QConvert.ToDecimal(this.xfTxtBoxUserDef12.Text));
            //自定义项13
            if (this.xfCheckBoxUserDef13.Checked)
                sql += string.Format(" UserDef13='{0}',", this.xfDtTimPicUserDef13.Value.ToString("yyyy-MM-dd"));
            //自定义项14
            if (this.xfCheckBoxUserDef14.Checked)
                sql += string.Format(" UserDef14='{0}',", this.xfDtTimPicUserDef14.Value.ToString("yyyy-MM-dd"));
            //自定义项15
            if (this.xfCheckBoxUserDef15.Checked)
                sql += string.Format(" UserDef15='{0}',", this.xfDtTimPicUserDef15.Value.ToString("yyyy-MM-dd"));
            //自定义项16
            if (this.xfCheckBoxUserDef16.Checked)
                sql += string.Format(" UserDef16='{0}',", this.xfDtTimPicUserDef16.Value.ToString("yyyy-MM-dd"));

            // Every appended item ends in a comma, so only the last one is dropped, turning the
            // example above into "... Spec='A''B'". With nothing ticked the string ends in "Set "
            // and is left unchanged.
            if (sql.EndsWith(","))
                sql = sql.Substring(0, sql.Length - 1);

            // Trim removes the trailing space of the bare prefix, so this equality holds exactly
            // when no checkbox added a column.
            if (sql.Trim().Equals("Update FA_AssetInfo Set"))
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("请选择需要更新的资产属性！");
                return;
            }

            DialogResult dlg = MELVIMEX.SolveZa.MsgBox.ShowMsgOKCancel("确定要批量修改资产信息吗?");

            // Only Cancel aborts; any other result from the confirmation box goes on to the
            // updates.
            if (dlg == DialogResult.Cancel)
                return;
            try
            {
                int updateInt = 0;
                // One data access object is fetched once and reused for every row's statement.
                IDataAccess _IDataAccess = DALFactory.GetDataAccess();
                foreach (DataRow dr in this.dtFA_AssetInfo.Rows)
                {
                    // Each row is matched by its AssetBarCode, quoted with single quotes doubled,
                    // so a table of three barcodes runs three UPDATE statements that share the
                    // same SET part.
                    whereSql = string.Format(" Where AssetBarCode='{0}' ", QConvert.ToString(dr["AssetBarCode"]).Replace("'", "''"));
                    updateSql = sql + whereSql;
                    // The int each call returns is summed, and the total decides which message
                    // follows.
                    updateInt += _IDataAccess.ExecuteSql(updateSql);
                }
                // Any total above zero reports success, so success is shown if even one statement
                // returned a positive count.
                if (updateInt > 0)
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("批量修改资产成功!");
                else
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("批量修改资产失败!");

            }
            catch (Exception ex)
            {

                throw ex;
            }


        }


        /// <summary>
        /// Closes the form without running any update; the ticked choices are not kept.
        /// </summary>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Opens the storage place picker modally in single-select mode. Init runs before the
        /// handler is attached and before ShowDialog, and the chosen row arrives through
        /// SelectedDataComplete.
        /// </summary>
        private void xfTxtBtnInStoragePlaceID_ButtonClick(object sender, System.EventArgs e)
        {
            MELVIMEX.FA.View.CopyDialog.FA_StoragePlaceCopyDialog _FA_StoragePlaceCopyDialog = new MELVIMEX.FA.View.CopyDialog.FA_StoragePlaceCopyDialog();
            _FA_StoragePlaceCopyDialog.IsCanMultiSelect = false;
            _FA_StoragePlaceCopyDialog.Init();
            _FA_StoragePlaceCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_StoragePlaceCopyDialog_SelectedDataComplete);
            _FA_StoragePlaceCopyDialog.ShowDialog();
        }
        /// <summary>
        /// A null or empty selection leaves the current key untouched. Otherwise only the first row
        /// is used, and its InStoragePlaceID becomes the key the save handler writes to
        /// InStoragePlaceID.
        /// </summary>
        private void _FA_StoragePlaceCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length < 1)
                return;
            this.xfTxtBtnInStoragePlaceID.Key = QConvert.ToInt32(rowCopy[0]["InStoragePlaceID"]);
        }
        #endregion

    }
}
