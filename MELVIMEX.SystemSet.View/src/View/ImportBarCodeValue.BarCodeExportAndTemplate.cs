/*
 * Lets the user pick a stock-out bill and a company, then exports barcode values for the picked
 * rows; it also collects cancellation records into a grid and exports their barcodes. Selection
 * dialogs feed their chosen rows back through SelectedDataComplete handlers, which fill form
 * fields and tables such as dtProductActive and dtProductCancel. The export buttons then read the
 * grids, join the IDs into one comma-separated string and pass it to
 * _Code_OperationOutStorageManager. Each returned DataTable is shown in an ExportDataToFileForm
 * with the Excel option and header row turned off. A separate helper copies a bundled text
 * template to a location the user chooses.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.CK.Logic;
using MELVIMEX.AntiCounterfeit.View.CopyDialog;
using System.Text;

namespace MELVIMEX.SystemSet.View.View
{
    public partial class ImportBarCodeValue : BaseForm
    {
        #region Click事件

        private void xfTxtBtnInStorageOutBillID_ButtonClick(object sender, EventArgs e)
        {
            CK_StorageOutBillSubCopyDialog _CK_StorageInBillCopyDialog = new CK_StorageOutBillSubCopyDialog();
            //不显示报废出库，仅显示销售,调拨
            _CK_StorageInBillCopyDialog.InBillTypeID = " 14,32,34 ";
            _CK_StorageInBillCopyDialog.Init();
            // A new dialog and subscription are made on each click, so the handler runs only for
            // this dialog instance.
            _CK_StorageInBillCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CK_StorageInBillCopyDialog_SelectedDataComplete);
            _CK_StorageInBillCopyDialog.ShowDialog();
        }

        private void _CK_StorageInBillCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the first selected row is used, even if the dialog returns more than one.
                int id = QConvert.ToInt32(rowCopy[0]["InStorageOutBillID"]);
                xfTxtBtnInStorageOutBillID.Key = id;

                CK_StorageOutBillManager _CK_StorageOutBillManager = new CK_StorageOutBillManager();
                // The whole detail table is replaced, not merged, so picking another bill discards
                // the rows loaded for the previous one.
                dtProductActive = _CK_StorageOutBillManager.GetStorageBillDtl(id);
                bsProductActive.DataSource = dtProductActive;
            }
        }

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            Base_CompanyCopyDialog _Base_CompanyCopyDialog = new Base_CompanyCopyDialog();
            // Single selection keeps one company, matching the single Key and Tag stored by the
            // handler below.
            _Base_CompanyCopyDialog.IsCanMultiSelect = false;
            _Base_CompanyCopyDialog.Init();
            _Base_CompanyCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete);
            _Base_CompanyCopyDialog.ShowDialog();
        }

        private void _Base_CompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The ID goes into Key; the company number in Tag is what the active-barcode
                // export later sends to the manager.
                xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
                xfTxtBtnInCompanyID.Tag = QConvert.ToString(rowCopy[0]["CompanyNo"]);          //不能显示，将企业编号加入控件的tag内
            }
        }

        /// <summary>
        /// Checks run in order: bill chosen, company text present, company number present in Tag.
        /// The first failing check shows its message and stops before any confirmation.
        /// </summary>
        private void xfBtnActiveBar_Click(object sender, EventArgs e)
        {
            if (xfTxtBtnInStorageOutBillID.Key == 0)
            {
                MsgBox.ShowMsgOKInformation("【出库记录】不能为空！");
                return;
            }
            if (xfTxtBtnInCompanyID.Text.Equals(""))
            {
                MsgBox.ShowMsgOKInformation("请先选择入网的企业代号");
                return;
            }
            // Tag is filled only by the company dialog handler, so this depends on a company
            // having been picked through that dialog.
            if (xfTxtBtnInCompanyID.Tag.Equals(""))
            {
                MsgBox.ShowMsgOKInformation("该企业没有指定入网的企业编号！");
                return;
            }        

            DialogResult dr = MsgBox.ShowMsgOKCancelQuestion("确定要导出出库条码吗？");
            if (dr == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();
                foreach (DataGridViewRow dgvrow in xfdgActiveBar.Rows)
                {
                    // Rows whose SysNo converts to 0 are skipped. For SysNo values 5, 0, 7 the
                    // builder holds "5,7,".
                    if (QConvert.ToInt32(dgvrow.Cells["SysNo"].FormattedValue) != 0)     //过滤新行
                    {
                        sb.Append(dgvrow.Cells["SysNo"].FormattedValue + ",");
                    }

                }

                if (sb.Length > 0)
                {
                    // Removing the trailing comma turns "5,7," into "5,7", the form passed to the
                    // manager.
                    sb = sb.Remove(sb.Length - 1, 1);

                    // The IDs and the company number from Tag are passed together; the result
                    // table goes straight to the export form.
                    DataTable dt = _Code_OperationOutStorageManager.GetBarCodeValueActive(sb.ToString(), xfTxtBtnInCompanyID.Tag.ToString());

                    ExportDataToFileForm _ExportData = new ExportDataToFileForm();
                    // These flags and Init are set before DtSource, and the form is shown modally,
                    // so the method waits until the export dialog closes.
                    _ExportData.IsVisbleExcel = false;
                    _ExportData.IsWithHeader = false;
                    _ExportData.Init();
                    _ExportData.DtSource = dt;
                    _ExportData.ShowDialog();
                }
                else
                {
                    MsgBox.ShowMsgOKInformation("请先选择出库的记录，再导出要出库条码");
                }
            }
        }



        /// <summary>
        /// Unlike the active export, this needs no confirmation, bill or company. Only rows with a
        /// non-empty InCancelID are collected.
        /// </summary>
        private void xfBtnCancelBar_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataGridViewRow dgvrow in xfdgCancelBar.Rows)
            {
                if (!QConvert.ToString(dgvrow.Cells["InCancelID"].Value).Equals(""))
                {
                    sb.Append(dgvrow.Cells["InCancelID"].Value + ",");
                }

            }

            if (sb.Length > 0)
            {
                // Drops the last comma, for example "12,15," becomes "12,15", before the cancel
                // lookup.
                sb = sb.Remove(sb.Length - 1, 1);

                //开始导出
                //企业代号不要
                DataTable dt = _Code_OperationOutStorageManager.GetBarCodeValueCancel(sb.ToString());

                ExportDataToFileForm _ExportData = new ExportDataToFileForm();
                _ExportData.IsVisbleExcel = false;
                _ExportData.IsWithHeader = false;
                _ExportData.Init();
                _ExportData.DtSource = dt;
                _ExportData.ShowDialog();
            }
            else
            {
                MsgBox.ShowMsgOKInformation("请先选择注销的记录，再导出注销条码");
            }
        }
        #endregion

        /// <summary>
        /// New is enabled on the dialog's toolbar after Init; the returned rows are merged by the
        /// handler below.
        /// </summary>
        private void xfdgCancelBar_CellButtonClick(object sender, EventArgs e)
        {
            FW_ProductCancelCopyDialog _FW_ProductCancelCopyDialog = new FW_ProductCancelCopyDialog();
            _FW_ProductCancelCopyDialog.Init();
            _FW_ProductCancelCopyDialog.tsBtn_New.Enabled = true;
            _FW_ProductCancelCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FW_ProductCancelCopyDialog_SelectedDataComplete);
            _FW_ProductCancelCopyDialog.ShowDialog();
        }


        private void _FW_ProductCancelCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                foreach (DataRow copyrow in rowCopy)
                {
                    // Each copied row is compared with every grid row by InCancelID as text, so
                    // duplicates are skipped. Repeated picks add nothing new.
                    bool isexist = false;
                    foreach (DataGridViewRow dgvrow in xfdgCancelBar.Rows)
                    {
                        if (QConvert.ToString(dgvrow.Cells["InCancelID"].Value).Equals(copyrow["InCancelID"].ToString()))
                        {
                            isexist = true;
                            break;
                        }

                    }
                    if (!isexist)
                    {
                        // The new row is built from dtProductCancel, and only these listed columns
                        // are copied from the dialog row.
                        DataRow dr = dtProductCancel.NewRow();
                        dr["InCancelID"] = copyrow["InCancelID"];
                        dr["CancelType"] = copyrow["CancelType"];
                        dr["InApplyBarCodeID"] = copyrow["InApplyBarCodeID"];
                        dr["ApplyBarCodeID"] = copyrow["ApplyBarCodeID"];

                        dr["InGoodsID"] = copyrow["InGoodsID"];
                        dr["GoodsName"] = copyrow["GoodsName"];

                        dr["OffCount"] = copyrow["OffCount"];
                        dtProductCancel.Rows.Add(dr);
                    }


                }

                //去掉datagridview null 行
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCancelBar, "InCancelID");
            }
        }

        private void xfLinkLable1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DownImportBarCodeTemplate();
        }

        private void xfLinkLable2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DownImportBarCodeTemplate();
        }

        //下载导入模板
        private void DownImportBarCodeTemplate()
        {
            // The template is read from the Template folder under the application path; if it is
            // missing, nothing else happens.
            string fileName = SysParameter.ApplicationPath + "\\Template\\条码采集格式.txt";
            if (!File.Exists(fileName))
            {
                MsgBox.ShowMsgOKInformation("未找到数据导入标准模板！");
                return;
            }

            SaveFileDialog _SaveFileDialog = new SaveFileDialog();
            _SaveFileDialog.FileName = "条码采集格式.txt"; //默认文件名
            _SaveFileDialog.RestoreDirectory = true;
            if (_SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strDownFileName = _SaveFileDialog.FileName.ToString();
                // The third argument allows overwriting an existing file at the chosen path.
                System.IO.File.Copy(fileName, strDownFileName, true);

                DialogResult dr = System.Windows.Forms.MessageBox.Show("下载数据导入标准模板成功,是否打开下载的模板？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);
                if (dr == DialogResult.Yes)
                {
                    // Opens the copied file with the shell's default handler for its type.
                    System.Diagnostics.Process.Start(strDownFileName);
                }
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ImportBarCodeValue_Shown(object sender, EventArgs e)
        {
            // Starts the unit quantity box at 1 each time the form is shown.
            xfDecTxtBoxUnitQty.Text = "1";
        }
    }
}
