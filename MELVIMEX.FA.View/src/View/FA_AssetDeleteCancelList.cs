/*
 * Restores deleted assets by collecting their barcodes into dtFA_AssetDeleteDtl and then setting
 * each one's Dr flag back to 0. The user chooses one of four input modes with radio buttons:
 * picking an approved deletion bill, typing or scanning a barcode, importing a file through the
 * import control, or downloading barcodes from a collector device. Each mode ends in
 * AddAssetDeleteDtl, which skips duplicates and copies asset fields into the detail table. The
 * grid shows that table read-only through the binding source. Adding a row enables OK, and OK then
 * writes Dr = 0 for every grid row and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.FA.Logic;
using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.Scanner.Communication;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetDeleteCancelList : BaseForm
    {
        /// <summary>
        /// Single-column AssetBarCode table that Init hands to the import control as its target;
        /// the completion handler clears the table it receives once the barcodes are processed.
        /// </summary>
        private DataTable dtAssetBarCode = new DataTable();

        /// <summary>
        /// OK starts disabled, and the RowsAdded handler turns it on. Nothing shown here disables
        /// it again, so it stays enabled after the bill path clears the rows.
        /// </summary>
        public FA_AssetDeleteCancelList()
        {
            InitializeComponent();
            this.xfBtnOK.Enabled = false;
            this.xfdgvFA_AssetDeleteDtl.RowsAdded += new DataGridViewRowsAddedEventHandler(xfdgvFA_AssetDeleteDtl_RowsAdded);
        }

        void xfdgvFA_AssetDeleteDtl_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            this.xfBtnOK.Enabled = true;
        }
        /// <summary>
        /// The grid must be bound before SetColumnCaption runs, because binding creates the grid
        /// columns that it looks up by name. The column is added only when the table is empty, so a
        /// second Init does not add a duplicate AssetBarCode column.
        /// </summary>
        public override void Init()
        {
            base.Init();
            xfdgvFA_AssetDeleteDtl.DataSource = this.bsFA_AssetDeleteDtl;
            this.SetColumnCaption();
            xfdgvFA_AssetDeleteDtl.ContextMenuStrip = null;

            if (dtAssetBarCode.Columns.Count<= 0)
                dtAssetBarCode.Columns.Add("AssetBarCode", typeof(string));
            this.ucImportAssetBarCode.DtAssetBarCode = dtAssetBarCode;
            this.ucImportAssetBarCode.CodeType = "资产条码";

            this.ucImportAssetBarCode.UCImportAssetBarCodeComplete += new UCImportAssetBarCodeCompleteEventHander(ucImportAssetBarCode_UCImportAssetBarCodeComplete);
            this.Shown += new EventHandler(FA_AssetDeleteCancelList_Shown);
        }

        /// <summary>
        /// Checking the scan radio raises its CheckedChanged handler, so the form opens in scan
        /// mode instead of the designer's default deletion-bill mode.
        /// </summary>
        void FA_AssetDeleteCancelList_Shown(object sender, EventArgs e)
        {
            xfRBScanAssetBarCode.Checked = true;
        }

        /// <summary>
        /// Headers, number formats and read-only state apply only when the bound table has columns.
        /// The designer table defines 15 columns, so in practice this always runs after Init binds
        /// the grid.
        /// </summary>
        private void SetColumnCaption()
        {
            if (this.dtFA_AssetDeleteDtl.Columns.Count > 0)
            {
                this.xfdgvFA_AssetDeleteDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                this.xfdgvFA_AssetDeleteDtl.Columns["Remark"].HeaderText = "备注";
                this.xfdgvFA_AssetDeleteDtl.Columns["AssetTypeName"].HeaderText = "资产类别";
                this.xfdgvFA_AssetDeleteDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                this.xfdgvFA_AssetDeleteDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                this.xfdgvFA_AssetDeleteDtl.Columns["Spec"].HeaderText = "资产规格";
                this.xfdgvFA_AssetDeleteDtl.Columns["Model"].HeaderText = "资产型号";
                this.xfdgvFA_AssetDeleteDtl.Columns["BuyDate"].HeaderText = "购置日期";
                this.xfdgvFA_AssetDeleteDtl.Columns["Quantity"].HeaderText = "资产数量";
                this.xfdgvFA_AssetDeleteDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                this.xfdgvFA_AssetDeleteDtl.Columns["CompanyName"].HeaderText = "保管公司";
                this.xfdgvFA_AssetDeleteDtl.Columns["DeptName"].HeaderText = "保管部门";
                this.xfdgvFA_AssetDeleteDtl.Columns["UserName"].HeaderText = "保管人";
                this.xfdgvFA_AssetDeleteDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";
                
                // Builds a standard numeric format from the configured digit count; for example,
                // FormatNumber 2 gives "N2", which shows 1234.5 as "1,234.50". Money uses its own
                // digit setting.
                this.xfdgvFA_AssetDeleteDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                this.xfdgvFA_AssetDeleteDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfdgvFA_AssetDeleteDtl.Columns["AssetBarCode"].DisplayIndex = 0;
                // Dr is only the deleted flag copied from the lookup, so it is hidden. Every
                // column is then made read-only, which means rows can only be added or cleared.
                this.xfdgvFA_AssetDeleteDtl.Columns["Dr"].Visible = false;

                foreach (DataGridViewColumn col in this.xfdgvFA_AssetDeleteDtl.Columns)
                {
                    col.ReadOnly = true;
                }

                this.xfdgvFA_AssetDeleteDtl.SetDGColumnsStyle();
            }
        }

        /// <summary>
        /// Each of the four mode handlers acts only when its radio is checked. Unchecking the
        /// previous radio also raises CheckedChanged, and without the check that handler would
        /// overwrite the new mode's visibility.
        /// </summary>
        private void xfRBAssetDeleteID_CheckedChanged(object sender, EventArgs e)
        {
            if (xfRBAssetDeleteID.Checked == true)
            {
                this.xfLblAssetDeleteID.Visible = true;
                this.xfTxtBtnInAssetDeleteID.Visible = true;
                this.xfLblAssetBarCode.Visible = false;
                this.xfTxtBoxAssetBarCode.Visible = false;
                this.xfBtnSelectAssetBarCode.Visible = false;
                this.ucImportAssetBarCode.Visible = false;
                this.xfBtnDownAssetBarCode.Visible = false;
            }
        }

        /// <summary>
        /// Scan mode shows the barcode box and the query button; Enter in the box and the button
        /// both run the same add path.
        /// </summary>
        private void xfRBScanAssetBarCode_CheckedChanged(object sender, EventArgs e)
        {
            if (xfRBScanAssetBarCode.Checked == true)
            {
                this.xfLblAssetDeleteID.Visible = false;
                this.xfTxtBtnInAssetDeleteID.Visible = false;
                this.xfLblAssetBarCode.Visible = true;
                this.xfTxtBoxAssetBarCode.Visible = true;
                this.xfBtnSelectAssetBarCode.Visible = true;
                this.ucImportAssetBarCode.Visible = false;
                this.xfBtnDownAssetBarCode.Visible = false;
            }
        }

        /// <summary>
        /// Import mode shows only the import control. Its completion event delivers the barcodes to
        /// ucImportAssetBarCode_UCImportAssetBarCodeComplete.
        /// </summary>
        private void xfRBImportAssetBarCode_CheckedChanged(object sender, EventArgs e)
        {
            if (xfRBImportAssetBarCode.Checked == true)
            {
                this.xfLblAssetDeleteID.Visible = false;
                this.xfTxtBtnInAssetDeleteID.Visible = false;
                this.xfLblAssetBarCode.Visible = false;
                this.xfTxtBoxAssetBarCode.Visible = false;
                this.xfBtnSelectAssetBarCode.Visible = false;
                this.ucImportAssetBarCode.Visible = true;
                this.xfBtnDownAssetBarCode.Visible = false;
            }
        }

        /// <summary>
        /// Download mode shows only the download button, which reads barcodes from the collector's
        /// database file.
        /// </summary>
        private void xfRBDownAssetBarCode_CheckedChanged(object sender, EventArgs e)
        {
            if (xfRBDownAssetBarCode.Checked == true)
            {
                this.xfLblAssetDeleteID.Visible = false;
                this.xfTxtBtnInAssetDeleteID.Visible = false;
                this.xfLblAssetBarCode.Visible = false;
                this.xfTxtBoxAssetBarCode.Visible = false;
                this.xfBtnSelectAssetBarCode.Visible = false;
                this.ucImportAssetBarCode.Visible = false;
                this.xfBtnDownAssetBarCode.Visible = true;
            }
        }

        /// <summary>
        /// 把导入的资产条码添加到单据
        /// </summary>
        /// <param name="dtAssetBarCode"></param>
        private void ucImportAssetBarCode_UCImportAssetBarCodeComplete(DataTable dtAssetBarCode)
        {
            // Column 0 of each imported row is taken as a barcode and validated one at a time, so
            // a bad barcode shows its own message and does not stop the rest. Unlike typed input,
            // these values are passed on without doubling single quotes.
            if (dtAssetBarCode != null && dtAssetBarCode.Rows.Count > 0)
            {
                foreach (DataRow row in dtAssetBarCode.Rows)
                {
                    AddAssetDeleteCancel(row[0].ToString());
                }
            }
            dtAssetBarCode.Rows.Clear();
        }

        /// <summary>
        /// Only the Enter key submits. Text made only of spaces passes the empty check and is
        /// trimmed to an empty barcode before the lookup.
        /// </summary>
        private void xfTxtBoxAssetBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (xfTxtBoxAssetBarCode.Text.Equals(""))
                {
                    MsgBox.ShowMsgOK("资产条码不能为空！");
                    xfTxtBoxAssetBarCode.Text = "";
                    xfTxtBoxAssetBarCode.Focus();
                    return;
                }
                AddAssetDeleteCancel(xfTxtBoxAssetBarCode.Text.Trim().Replace("'", "''"));
                xfTxtBoxAssetBarCode.Text = "";
                xfTxtBoxAssetBarCode.Focus();
            }
        }

        //添加资产取消删除记录到单据
        private void AddAssetDeleteCancel(string assetBarCode)
        {
            // The lookup may return several rows, but only the first row's Dr is checked: 1 means
            // deleted, and any other value, for example 0, is rejected as not deleted.
            DataTable dt = FA_AssetInfoManager.GetFA_AssetInfoAndSubInfoByAssetBarCode(assetBarCode);
            if (dt == null || dt.Rows.Count <= 0)
            {
                MsgBox.ShowMsgOK("未查询到" + assetBarCode + "资产条码！");
                return;
            }
            if (QConvert.ToInt32(dt.Rows[0]["Dr"]) != 1)
            {
                MsgBox.ShowMsgOK("资产条码" + assetBarCode + "未删除不能取消删除！");
                return;
            }
            // Select() with no filter returns every row of the lookup result, so all returned rows
            // go into the detail table, each through the duplicate check.
            AddAssetDeleteDtl(dt.Select());
        }

        /// <summary>
        /// The dialog's filter limits the list to bills whose RatifyState is 3 and allows several
        /// detail rows to be chosen. The selection comes back through SelectedDataComplete2.
        /// </summary>
        private void xfTxtBtnInAssetDeleteID_ButtonClick(object sender, EventArgs e)
        {
            FA_AssetDeleteCopyDialog _FA_AssetDeleteCopyDialog = new FA_AssetDeleteCopyDialog();
            _FA_AssetDeleteCopyDialog.AddFilter = " FA_AssetDelete.RatifyState=3 ";
            _FA_AssetDeleteCopyDialog.SelectMulitSub = true;
            _FA_AssetDeleteCopyDialog.Init();
            _FA_AssetDeleteCopyDialog.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_FA_AssetDeleteCopyDialog_SelectedDataComplete2);
            _FA_AssetDeleteCopyDialog.ShowDialog();

        }

        /// <summary>
        /// An empty selection changes nothing. Otherwise the bill's InAssetDeleteID becomes the
        /// text button's Key, and the detail table is cleared, so this path replaces the list while
        /// the other three modes append to it.
        /// </summary>
        private void _FA_AssetDeleteCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0) 
                return;

            this.xfTxtBtnInAssetDeleteID.Key = QConvert.ToInt32(rowMainCopy["InAssetDeleteID"]);
            //主从子窗体时选中多条 再添加明细
            dtFA_AssetDeleteDtl.Rows.Clear();
            AddAssetDeleteDtl(rowSubCopy);
        }

        /// <summary>
        /// Rows are matched on AssetBarCode with single quotes doubled for the filter expression;
        /// for example, A'1 becomes AssetBarCode='A''1'. The first duplicate shows a message and
        /// returns, so rows after it in the same array are not added.
        /// </summary>
        private void AddAssetDeleteDtl(DataRow[] rowSubCopy)
        {
            foreach (DataRow row in rowSubCopy)
            {
                bool isExist = false;
                string assetBarCode = QConvert.ToString(row["AssetBarCode"]);
                DataRow[] rowsMx = this.dtFA_AssetDeleteDtl.Select(string.Format("AssetBarCode='{0}'", assetBarCode.Replace("'", "''")));
                if (rowsMx != null && rowsMx.Length > 0)
                {
                    MsgBox.ShowMsgOK("单据中已经存在 资产名称：" + row["AssetInfoName"].ToString() + " 资产编号："
                         + row["AssetInfoID"].ToString() + " 资产条码：" + row["AssetBarCode"].ToString() + "的记录！");
                    isExist = true;
                    return;
                }
                if (isExist)
                    continue;
                // Every source row must carry these thirteen fixed columns, because the DataRow
                // indexer throws when a column name is missing.
                DataRow newRow = dtFA_AssetDeleteDtl.NewRow();
                newRow["AssetBarCode"] = row["AssetBarCode"];
                newRow["AssetInfoName"] = row["AssetInfoName"];
                newRow["AssetInfoID"] = row["AssetInfoID"];
                newRow["Spec"] = row["Spec"];
                newRow["Model"] = row["Model"];
                newRow["Quantity"] = row["Quantity"];
                newRow["OriginalCost"] = row["OriginalCost"];
                newRow["BuyDate"] = row["BuyDate"];
                newRow["CompanyName"] = row["CompanyName"];
                newRow["DeptName"] = row["DeptName"];
                newRow["UserName"] = row["UserName"];
                newRow["Remark"] = row["Remark"];
                newRow["AssetTypeName"] = row["AssetTypeName"];
                //存放地点及折旧明细
                if (dtFA_AssetDeleteDtl.Columns.Contains("InStoragePlaceID"))
                    newRow["InStoragePlaceID"] = row["InStoragePlaceID"];
                // These copies happen only when the detail table has the column. Of the names
                // checked, the designer's table defines only StoragePlaceName, so the others are
                // skipped unless columns are added elsewhere.
                if (dtFA_AssetDeleteDtl.Columns.Contains("StoragePlace"))
                    newRow["StoragePlace"] = row["StoragePlace"];
                if (dtFA_AssetDeleteDtl.Columns.Contains("StoragePlaceName"))
                    newRow["StoragePlaceName"] = row["StoragePlaceName"];
                if (dtFA_AssetDeleteDtl.Columns.Contains("ResidualsRate"))
                    newRow["ResidualsRate"] = row["ResidualsRate"];
                if (dtFA_AssetDeleteDtl.Columns.Contains("MonthCarryDepreciation"))
                    newRow["MonthCarryDepreciation"] = row["MonthCarryDepreciation"];
                if (dtFA_AssetDeleteDtl.Columns.Contains("AccumulatedDepreciation"))
                    newRow["AccumulatedDepreciation"] = row["AccumulatedDepreciation"];
                if (dtFA_AssetDeleteDtl.Columns.Contains("NetWorth"))
                    newRow["NetWorth"] = row["NetWorth"];
                
                // Adding to the bound table raises the grid's RowsAdded event through the binding
                // source, and that enables OK.
                dtFA_AssetDeleteDtl.Rows.Add(newRow);
            }
        }

        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The grid does not allow user-added rows, so Rows holds only real detail rows and each
        /// gets Dr set to 0 by its barcode. No per-row result is checked before the success
        /// message.
        /// </summary>
        private void xfBtnOK_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMsgOKCancel("确定要取消资产删除吗？") == DialogResult.Cancel)
                return;

            string assetBarCode = "";
            foreach (DataGridViewRow row in xfdgvFA_AssetDeleteDtl.Rows)
            {
                assetBarCode = QConvert.ToString(row.Cells["AssetBarCode"].Value);
                FA_AssetInfoManager.UpdateFA_AssetState("Dr", 0, assetBarCode);
            }
            MsgBox.ShowMsgOK("取消资产删除成功");
            this.Close();
        }

        /// <summary>
        /// 采集器下载资产条码
        /// </summary>
        private void xfBtnDownAssetBarCode_Click(object sender, EventArgs e)
        {
            // Both collector paths must be set before anything is copied from the device.
            if (SysParameter.DevicePDADBPath.Equals("") || SysParameter.PcPDADBPath.Equals(""))
            {
                MessageBox.Show("请先设置采集器参数!");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                bool success = PCPDACopyFile.CopyFileFromPDAToPC(SysParameter.DevicePDADBPath, SysParameter.PcPDADBPath);
                if (!success)
                {
                    MessageBox.Show("同步采集器数据库文件失败，请检查采集器是否正常连接到电脑机器！", "提示");
                    return;
                }
                // An empty result ends the download with a message and adds nothing.
                DataTable dtCancelAssetCancelBarCode = PCPDADB.GetFA_AssetCancelBarCode("Quit");
                if (dtCancelAssetCancelBarCode == null || dtCancelAssetCancelBarCode.Rows.Count <= 0)
                {
                    MessageBox.Show("没有可删除的资产条码！", "提示");
                    return;
                }
                string barCode = "";
                DataTable dt = new DataTable();
                foreach (DataRow row in dtCancelAssetCancelBarCode.Rows)
                {
                    barCode = QConvert.ToString(row["AssetBarCode"]);
                    dt = FA_AssetInfoManager.GetFA_AssetInfoAndSubInfoByAssetBarCode(barCode);
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        // Answering No stops the loop, but rows added from earlier barcodes stay
                        // in the list; answering Yes skips only this barcode.
                        if (MsgBox.ShowMsgYesNo("系统中不存在资产条码" + barCode + "，是否继续?") == DialogResult.No)
                        {
                            break;
                        }
                        continue;
                    }
                    // This check reads Dr, the deleted flag, to decide whether the asset counts as
                    // deleted.
                    if (QConvert.ToInt32(dt.Rows[0]["Dr"]) != 1)//资产条码未删除，不能取消删除
                    {
                        if (MsgBox.ShowMsgYesNo("资产条码" + barCode + "未删除,不能取消删除，是否继续?") == DialogResult.No)
                        {
                            break;
                        }
                        continue;
                    }

                    // A duplicate return inside AddAssetDeleteDtl ends only that call, so the loop
                    // goes on with the next downloaded barcode.
                    AddAssetDeleteDtl(dt.Select());
                }
            }
            catch (Exception ex)
            {
                // Any failure during the copy or the lookups shows its message. The wait cursor is
                // reset both here and after the try block.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Does the same as pressing Enter in the barcode box: rejects empty text, doubles single
        /// quotes, then clears and refocuses the box for the next scan.
        /// </summary>
        private void xfBtnSelectAssetBarCode_Click(object sender, EventArgs e)
        {
            if (xfTxtBoxAssetBarCode.Text.Equals(""))
            {
                MsgBox.ShowMsgOK("资产条码不能为空！");
                xfTxtBoxAssetBarCode.Text = "";
                xfTxtBoxAssetBarCode.Focus();
                return;
            }
            AddAssetDeleteCancel(xfTxtBoxAssetBarCode.Text.Trim().Replace("'", "''"));
            xfTxtBoxAssetBarCode.Text = "";
            xfTxtBoxAssetBarCode.Focus();
        }

    }
}
