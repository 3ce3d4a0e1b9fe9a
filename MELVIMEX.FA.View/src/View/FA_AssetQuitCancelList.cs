/*
 * Lets the user gather assets whose quit state is 1 into a detail grid, then set that state back
 * to 0 for every gathered asset. Rows come from four input modes picked by radio buttons: a whole
 * approved quit bill from a copy dialog, a typed or scanned barcode, a barcode list from the
 * import control, or barcodes read from a copied scanner database file. Each route looks the asset
 * up with FA_AssetInfoManager and applies the same checks: the asset must exist, its QuitState
 * must be 1 and its DisposeState must not be 1. Passing assets then go through AddAssetQuitDtl
 * into dtFA_AssetQuitDtl, which the grid shows through bsFA_AssetQuitDtl. The OK button starts
 * disabled and is enabled once a row reaches the grid; it writes each row's state back and closes
 * the form.
 */
using System;
using MELVIMEX.FA.View.CopyDialog;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.Logic;
using System.Data;
using MELVIMEX.Scanner.Communication;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetQuitCancelList : BaseForm
    {
        public FA_AssetQuitCancelList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the grid, sets captions and wires the import control. The grid must be bound to
        /// the binding source before SetColumnCaption, because the captions are set on the grid
        /// columns that binding generates.
        /// </summary>
        public override void Init()
        {
            base.Init();
            xfdgvFA_AssetQuitDtl.DataSource = bsFA_AssetQuitDtl;
            SetColumnCaption();
            xfdgvFA_AssetQuitDtl.ContextMenuStrip = null;
            // The column is added only when the table has none, so a second call to Init does not
            // add a duplicate AssetBarCode column, which DataTable would reject.
            if (!(dtAssetBarCode.Columns.Count > 0)) dtAssetBarCode.Columns.Add("AssetBarCode", typeof(string));
            ucImportAssetBarCode.DtAssetBarCode = dtAssetBarCode;
            ucImportAssetBarCode.CodeType = "资产条码";
            // The import control raises this event with its barcode table; the handler reads
            // column 0 of each row.
            ucImportAssetBarCode.UCImportAssetBarCodeComplete += new UCImportAssetBarCodeCompleteEventHander(ucImportAssetBarCode_UCImportAssetBarCodeComplete);
            // The designer sets the quit-bill radio as checked before wiring its handler, so no
            // mode has hidden any input yet; selecting scan mode on Shown runs the scan handler
            // and leaves only the barcode inputs visible.
            this.Shown += new EventHandler(FA_AssetQuitCancelList_Shown);
        }

        /// <summary>
        /// Grid columns are looked up by the enum member name, so each enum name must match a
        /// ColumnName in dtFA_AssetQuitDtl, or the indexer returns no column.
        /// </summary>
        void SetColumnCaption()
        {
            // The designer adds fifteen columns to this table, so this check passes for the table
            // as built here.
            if (dtFA_AssetQuitDtl.Columns.Count > 0)
            {

                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.AssetBarCode.ToString()].HeaderText = "资产条码";
                xfdgvFA_AssetQuitDtl.Columns["Remark"].HeaderText = "备注";

                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.AssetTypeName.ToString()].HeaderText = "资产类别";
                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.AssetInfoName.ToString()].HeaderText = "资产名称";
                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.AssetInfoID.ToString()].HeaderText = "资产编号";
                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.Spec.ToString()].HeaderText = "资产规格";
                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.Model.ToString()].HeaderText = "资产型号";
                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.BuyDate.ToString()].HeaderText = "购置日期";
                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.Quantity.ToString()].HeaderText = "资产数量";
                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.OriginalCost.ToString()].HeaderText = "资产原值";
                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.CompanyName.ToString()].HeaderText = "保管公司";
                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.DeptName.ToString()].HeaderText = "保管部门";
                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.UserName.ToString()].HeaderText = "保管人";
                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.StoragePlaceName.ToString()].HeaderText = "存放地点";

                // The format is built from a system parameter; with FormatNumber = 2 the string
                // becomes "N2", so 1234.5 shows as 1,234.50 with the current culture's separators.
                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.Quantity.ToString()].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.OriginalCost.ToString()].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
                xfdgvFA_AssetQuitDtl.Columns[FA_AssetInfoEnum.AssetBarCode.ToString()].DisplayIndex = 0;

                //隐藏不需要显示的列
                xfdgvFA_AssetQuitDtl.Columns["Dr"].Visible = false;

                // Every column is made read-only; rows only change by the add routines and are
                // only consumed by OK.
                foreach (DataGridViewColumn c in xfdgvFA_AssetQuitDtl.Columns)
                {
                    c.ReadOnly = true;

                }

                xfdgvFA_AssetQuitDtl.SetDGColumnsStyle();
            }
        }

        void FA_AssetQuitCancelList_Shown(object sender, EventArgs e)
        {
            xfRBScanAssetBarCode.Checked = true;
        }

        /// <summary>
        /// The four mode handlers each show one group of inputs and hide the rest. They act only
        /// when their own radio becomes checked, because unchecking the previous radio raises
        /// CheckedChanged too.
        /// </summary>
        private void xfRBAssetQuitID_CheckedChanged(object sender, EventArgs e)
        {
            if (xfRBAssetQuitID.Checked)
            {
                this.xfLblInAssetQuitID.Visible = true;
                this.xfTxtBtnInAssetQuitID.Visible = true;
                this.xfLblAssetBarCode.Visible = false;
                this.xfTxtBoxAssetBarCode.Visible = false;
                this.xfBtnSelectAssetBarCode.Visible = false;
                this.ucImportAssetBarCode.Visible = false;
                this.xfBtnDownAssetBarCode.Visible = false;
            }
        }

        private void xfRBScanAssetBarCode_CheckedChanged(object sender, EventArgs e)
        {
            if (xfRBScanAssetBarCode.Checked)
            {
                this.xfLblInAssetQuitID.Visible = false;
                this.xfTxtBtnInAssetQuitID.Visible = false;
                this.xfLblAssetBarCode.Visible = true;
                this.xfTxtBoxAssetBarCode.Visible = true;
                this.xfBtnSelectAssetBarCode.Visible = true;
                this.ucImportAssetBarCode.Visible = false;
                this.xfBtnDownAssetBarCode.Visible = false;
            }
        }

        private void xfRBImportAssetBarCode_CheckedChanged(object sender, EventArgs e)
        {
            if (xfRBImportAssetBarCode.Checked)
            {
                this.xfLblInAssetQuitID.Visible = false;
                this.xfTxtBtnInAssetQuitID.Visible = false;
                this.xfLblAssetBarCode.Visible = false;
                this.xfTxtBoxAssetBarCode.Visible = false;
                this.xfBtnSelectAssetBarCode.Visible = false;
                this.ucImportAssetBarCode.Visible = true;
                this.xfBtnDownAssetBarCode.Visible = false;
            }
        }

        private void xfRBDownAssetBarCode_CheckedChanged(object sender, EventArgs e)
        {
            if (xfRBDownAssetBarCode.Checked)
            {
                this.xfLblInAssetQuitID.Visible = false;
                this.xfTxtBtnInAssetQuitID.Visible = false;
                this.xfLblAssetBarCode.Visible = false;
                this.xfTxtBoxAssetBarCode.Visible = false;
                this.xfBtnSelectAssetBarCode.Visible = false;
                this.ucImportAssetBarCode.Visible = false;
                this.xfBtnDownAssetBarCode.Visible = true;
            }
        }

        /// <summary>
        /// Each barcode is checked and added on its own, so one rejected barcode shows its message
        /// without stopping the rest of the list.
        /// </summary>
        void ucImportAssetBarCode_UCImportAssetBarCodeComplete(DataTable dtAssetBarCode)
        {
            if (dtAssetBarCode != null && dtAssetBarCode.Rows.Count > 0)
            {
                for (int i = 0; i < dtAssetBarCode.Rows.Count; i++)
                {
                    this.AddAssetQuitCancel(dtAssetBarCode.Rows[i][0].ToString());
                }
            }
        }

        private void xfTxtBoxAssetBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only an exactly empty box is rejected here; other text is trimmed before lookup.
                if (this.xfTxtBoxAssetBarCode.Text.Equals(""))
                {
                    MsgBox.ShowMsgOK("资产条码不能为空！");
                    this.xfTxtBoxAssetBarCode.Text = "";
                    this.xfTxtBoxAssetBarCode.Focus();
                    return;
                }
                // After each entry the box is cleared and refocused so the next barcode can be
                // scanned straight in.
                this.AddAssetQuitCancel(this.xfTxtBoxAssetBarCode.Text.Trim());
                this.xfTxtBoxAssetBarCode.Text = "";
                this.xfTxtBoxAssetBarCode.Focus();
            }
        }

        /// <summary>
        /// Validates one barcode against the asset record. Only the first returned row is checked
        /// for QuitState and DisposeState. Select() with no filter then passes all returned rows to
        /// AddAssetQuitDtl. For example, QuitState 1 with DisposeState 0 is added; QuitState 1 with
        /// DisposeState 1, or QuitState 0, only shows a message.
        /// </summary>
        private void AddAssetQuitCancel(string assetBarCode)
        {
            DataTable dtFA_AssetInfo = FA_AssetInfoManager.GetFA_AssetInfobyAssetBarCode(assetBarCode);
            if (dtFA_AssetInfo != null && dtFA_AssetInfo.Rows.Count > 0)
            {
                if (QConvert.ToInt32(dtFA_AssetInfo.Rows[0]["QuitState"]) == 1)
                {
                    if (QConvert.ToInt32(dtFA_AssetInfo.Rows[0]["DisposeState"]) == 1)
                    {
                        MsgBox.ShowMsgOK(assetBarCode + "资产已被处置不能取消退出！");
                    }
                    else
                    {
                        AddAssetQuitDtl(dtFA_AssetInfo.Select());
                    }
                }
                else
                {
                    MsgBox.ShowMsgOK("资产条码" + assetBarCode + "未退出不能取消退出！");
                }
            }
            else
            {
                MsgBox.ShowMsgOK("未查询到" + assetBarCode + "资产！");
            }
        }

        private void xfTxtBtnInAssetQuitID_ButtonClick(object sender, EventArgs e)
        {
            FA_AssetQuitCopyDialog SelectDialog = new FA_AssetQuitCopyDialog();
            // Limits the dialog to quit records whose RatifyState equals 3.
            SelectDialog.AddFilter = " FA_AssetQuit.RatifyState=3 ";
            SelectDialog.SelectMulitSub=true;
            SelectDialog.Init();
            // A new dialog is created on each click, so this subscription belongs to that dialog
            // alone.
            SelectDialog.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_FA_AssetQuitCopyDialog_SelectedDataComplete2);
            SelectDialog.ShowDialog();
        }

        /// <summary>
        /// The main row supplies the bill key shown in the text button. The sub rows supply the
        /// barcodes.
        /// </summary>
        void _FA_AssetQuitCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy .Length<= 0) return;
            this.xfTxtBtnInAssetQuitID.Key = QConvert.ToInt32(rowMainCopy["InAssetQuitID"]);
            // Existing detail rows are cleared, so choosing a bill replaces the grid contents
            // instead of appending to them.
            dtFA_AssetQuitDtl.Rows.Clear();
            foreach (DataRow drSubCopy in rowSubCopy)
            {
                // Bill lines are re-checked against current asset state rather than copied
                // directly, so a line whose asset has since been disposed or is no longer quit is
                // refused.
                this.AddAssetQuitCancel(drSubCopy["AssetBarCode"].ToString());
            }
        }

        /// <summary>
        /// Copies asset rows into the detail table, skipping none silently. An AssetBarCode already
        /// present shows a message and returns, so any later rows in the same array are not added.
        /// Callers pass one barcode's lookup result at a time, so the return ends only that
        /// barcode's addition.
        /// </summary>
        private void AddAssetQuitDtl(DataRow[] rowSubCopy)
        {
            foreach (DataRow drAssetInfoCopy in rowSubCopy)
            {
                bool boolExist = false;
                string assetBarCode = drAssetInfoCopy[FA_AssetInfoEnum.AssetBarCode.ToString()].ToString();
                // The barcode is placed inside single quotes in a DataTable filter expression. An
                // exact match counts as already present.
                DataRow[] drSel = dtFA_AssetQuitDtl.Select(string.Format("AssetBarCode='{0}'", assetBarCode));
                if (drSel != null && drSel.Length > 0)
                {
                    SolveZa.MsgBox.ShowMsgOK("单据中已经存在 资产名称：" + drAssetInfoCopy[FA_AssetInfoEnum.AssetInfoName.ToString()].ToString() + " 资产编号：" + drAssetInfoCopy[FA_AssetInfoEnum.AssetInfoID.ToString()].ToString() + " 资产条码：" + drAssetInfoCopy[FA_AssetInfoEnum.AssetBarCode.ToString()].ToString() + "的记录！");
                    boolExist = true;
                    return;
                }
                if (boolExist) continue;
                // Values are assigned by column name from the asset row; Quantity, OriginalCost
                // and BuyDate are typed decimal and DateTime here, so source values must convert
                // to those types. Dr is not set and stays DBNull.
                DataRow dr = dtFA_AssetQuitDtl.NewRow();
                dr[FA_AssetInfoEnum.AssetBarCode.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.AssetBarCode.ToString()];
                dr[FA_AssetInfoEnum.AssetInfoName.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.AssetInfoName.ToString()];
                dr[FA_AssetInfoEnum.AssetInfoID.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.AssetInfoID.ToString()];
                dr[FA_AssetInfoEnum.Spec.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.Spec.ToString()];
                dr[FA_AssetInfoEnum.Model.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.Model.ToString()];
                dr[FA_AssetInfoEnum.Quantity.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.Quantity.ToString()];
                dr[FA_AssetInfoEnum.OriginalCost.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.OriginalCost.ToString()];
                dr[FA_AssetInfoEnum.BuyDate.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.BuyDate.ToString()];
                dr[FA_AssetInfoEnum.CompanyName.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.CompanyName.ToString()];
                dr[FA_AssetInfoEnum.DeptName.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.DeptName.ToString()];
                dr[FA_AssetInfoEnum.UserName.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.UserName.ToString()];
                dr[FA_AssetInfoEnum.Remark.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.Remark.ToString()];
                dr[FA_AssetInfoEnum.AssetTypeName.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.AssetTypeName.ToString()];
                // These columns are copied only if the detail table has them. Of the guarded
                // names, the designer's table defines only StoragePlaceName; the others are
                // skipped unless columns with those names are added to the table.
                if (dtFA_AssetQuitDtl.Columns.Contains(FA_AssetInfoEnum.InStoragePlaceID.ToString()))
                    dr[FA_AssetInfoEnum.InStoragePlaceID.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.InStoragePlaceID.ToString()];
                if (dtFA_AssetQuitDtl.Columns.Contains(FA_AssetInfoEnum.StoragePlace.ToString()))
                    dr[FA_AssetInfoEnum.StoragePlace.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.StoragePlace.ToString()];
                if (dtFA_AssetQuitDtl.Columns.Contains(FA_AssetInfoEnum.StoragePlaceName.ToString()))
                    dr[FA_AssetInfoEnum.StoragePlaceName.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.StoragePlaceName.ToString()];
                if (dtFA_AssetQuitDtl.Columns.Contains(FA_AssetInfoEnum.ResidualsRate.ToString()))
                    dr[FA_AssetInfoEnum.ResidualsRate.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.ResidualsRate.ToString()];
                if (dtFA_AssetQuitDtl.Columns.Contains(FA_AssetInfoEnum.MonthCarryDepreciation.ToString()))
                    dr[FA_AssetInfoEnum.MonthCarryDepreciation.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.MonthCarryDepreciation.ToString()];
                if (dtFA_AssetQuitDtl.Columns.Contains(FA_AssetInfoEnum.AccumulatedDepreciation.ToString()))
                    dr[FA_AssetInfoEnum.AccumulatedDepreciation.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.AccumulatedDepreciation.ToString()];
                if (dtFA_AssetQuitDtl.Columns.Contains(FA_AssetInfoEnum.NetWorth.ToString()))
                    dr[FA_AssetInfoEnum.NetWorth.ToString()] = drAssetInfoCopy[FA_AssetInfoEnum.NetWorth.ToString()];
                dtFA_AssetQuitDtl.Rows.Add(dr);
            }
        }

        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs only after the user confirms. Each grid row's barcode is passed to
        /// UpdateFA_AssetState with QuitState and 0, one call per row.
        /// </summary>
        private void xfBtnOK_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMsgOKCancel("确定要取消资产退出吗？") == DialogResult.Cancel) return;
            string assetBarCode = "";
            // The grid has AllowUserToAddRows false, so Rows holds only bound detail rows and no
            // empty new-row placeholder.
            foreach (DataGridViewRow row in xfdgvFA_AssetQuitDtl.Rows)
            {
                assetBarCode = QConvert.ToString(row.Cells["AssetBarCode"].Value);
                FA_AssetInfoManager.UpdateFA_AssetState(FA_AssetInfoEnum.QuitState.ToString(), 0, assetBarCode);
            }
            MsgBox.ShowMsgOK("取消资产退出成功");
            this.Close();
        }

        /// <summary>
        /// Copies the scanner's database file to the PC path from SysParameter, then reads the
        /// barcodes returned for "Quit" and runs each one through the same state checks as
        /// AddAssetQuitCancel.
        /// </summary>
        private void xfBtnDownAssetBarCode_Click(object sender, EventArgs e)
        {
            // Both path parameters must be set; an empty one stops here before any copy is tried.
            if (SysParameter.DevicePDADBPath.Equals("") || SysParameter.PcPDADBPath.Equals(""))
            {
                MessageBox.Show("请先设置采集器参数!");
                return;
            }
            string assetBarCode = "";
            Cursor = Cursors.WaitCursor;
            try
            {
                // A failed copy returns early. The cursor is reset by hand before each early
                // return because those returns skip the reset at the end of the method.
                bool success = PCPDACopyFile.CopyFileFromPDAToPC(SysParameter.DevicePDADBPath, SysParameter.PcPDADBPath);
                if (!success)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show("同步采集器数据库文件失败，请检查采集器是否正常连接到电脑机器！", "提示");
                    return;
                }

                DataTable dtScan = PCPDADB.GetFA_AssetCancelBarCode("Quit");
                if (dtScan == null || dtScan.Rows.Count <= 0)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show("没有可取消的资产条码！", "提示");
                    return;
                }

                DataTable dtFA_AssetInfo = new DataTable();
                foreach (DataRow dr in dtScan.Rows)
                {
                    assetBarCode = QConvert.ToString(dr["AssetBarCode"]);
                    dtFA_AssetInfo = FA_AssetInfoManager.GetFA_AssetInfobyAssetBarCode(assetBarCode);
                    if (dtFA_AssetInfo == null || dtFA_AssetInfo.Rows.Count <= 0)
                    {
                        // For a problem barcode the user chooses No to stop the whole loop with
                        // break, or Yes to skip it with continue or by falling through. Rows
                        // already added stay in the grid either way.
                        if (MsgBox.ShowMsgYesNo("系统中不存在资产条码" + assetBarCode + "，是否继续?") == DialogResult.No)
                        {
                            break;
                        }
                        continue;
                    }
                    if (QConvert.ToInt32(dtFA_AssetInfo.Rows[0]["QuitState"]) == 1)
                    {
                        if (QConvert.ToInt32(dtFA_AssetInfo.Rows[0]["DisposeState"]) == 1)
                        {
                            if (MsgBox.ShowMsgYesNo("资产条码" + assetBarCode + "已被处置,不能取消退出，是否继续?") == DialogResult.No)
                            {
                                break;
                            }
                        }
                        else
                        {
                            // A barcode that is already in the grid shows the duplicate message
                            // inside AddAssetQuitDtl, and the loop then moves on to the next
                            // scanned barcode.
                            AddAssetQuitDtl(dtFA_AssetInfo.Select());
                        }
                    }
                    else
                    {
                        if (MsgBox.ShowMsgYesNo("资产条码" + assetBarCode + "未退出,不能取消退出，是否继续?") == DialogResult.No)
                        {
                            break;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// OK starts disabled in the designer; the first row reaching the grid enables it, and
        /// nothing here disables it again.
        /// </summary>
        private void xfdgvFA_AssetQuitDtl_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            this.xfBtnOK.Enabled = true;
        }

        /// <summary>
        /// The query button runs the same check, lookup and reset as pressing Enter in the barcode
        /// box.
        /// </summary>
        private void xfBtnSelectAssetBarCode_Click(object sender, EventArgs e)
        {
            if (this.xfTxtBoxAssetBarCode.Text.Equals(""))
            {
                MsgBox.ShowMsgOK("资产条码不能为空！");
                this.xfTxtBoxAssetBarCode.Text = "";
                this.xfTxtBoxAssetBarCode.Focus();
                return;
            }
            this.AddAssetQuitCancel(this.xfTxtBoxAssetBarCode.Text.Trim());
            this.xfTxtBoxAssetBarCode.Text = "";
            this.xfTxtBoxAssetBarCode.Focus();
        }
    }
}
