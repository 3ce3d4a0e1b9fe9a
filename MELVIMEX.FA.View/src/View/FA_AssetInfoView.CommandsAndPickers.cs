/*
 * Holds the save-time logic, toolbar and picker handlers of the fixed-asset card, a form that
 * edits a main asset row and its sub-asset rows, all kept in dtFA_AssetInfo. Before a save,
 * ExecuteToolStripCommandBefore checks the required fields, can split a new multi-unit asset into
 * one row per unit, and works out the monthly depreciation. Save then fills in asset barcodes and,
 * for a card created from a stock-in line, updates that stock after the base save. The New, Modify
 * and Open completion overrides repeat the same read-only settings, and most also re-apply the
 * parent-id row filter. The picker dialogs write chosen keys back into the bound controls and the
 * current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.FA.Logic;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 固定资产视图
    /// </summary>
    public partial class FA_AssetInfoView : EditBaseForm
    {

        #region 重写函数


        /// <summary>
        /// 重写执行工具栏按钮命令，之前触发
        /// </summary>
        /// <param name="commandName">命令名称</param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Only the "SAVE" command is checked; every other command gets true. Each check below
            // shows one message, moves focus to the bad control and returns false at the first
            // failure, so the user sees one problem at a time.
            bool blnResult = true;
            if (commandName.Equals("SAVE"))
            {
                if (xfTxtBoxAssetInfoID.Text.Equals(""))
                {
                    MessageBox.Show("【资产编号】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    xfTxtBoxAssetInfoID.Focus();
                    blnResult = false;
                    return blnResult;
                }
                if (xfTxtBoxAssetInfoName.Text.Equals(""))
                {
                    MessageBox.Show("【资产名称】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    xfTxtBoxAssetInfoName.Focus();
                    blnResult = false;
                    return blnResult;
                }
                // The asset type picker stores its id in Key, so an unset picker shows up as the
                // string "0" rather than as empty text.
                if (QConvert.ToString(xfTxtBtnInAssetTypeID.Key).Equals("0"))
                {
                    MessageBox.Show("【资产类别】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    xfTxtBtnInAssetTypeID.Focus();
                    blnResult = false;
                    return blnResult;
                }
                // Text that QConvert turns into 0, as well as a negative value, fails here, so an
                // original cost of 0 cannot be saved.
                if (QConvert.ToDecimal(xfDecTxtBoxOriginalCost.Text) <= 0)
                {
                    MessageBox.Show("【资产原值】不能小于等于0!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    xfDecTxtBoxOriginalCost.Focus();
                    blnResult = false;
                    return blnResult;
                }
                if (xfDecTxtBoxQuantity.Text.Equals(""))
                {
                    MessageBox.Show("【资产数量】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    xfDecTxtBoxQuantity.Focus();
                    blnResult = false;
                    return blnResult;
                }
                if (xfTxtBtnInCompanyID.Text.Equals(""))
                {
                    MessageBox.Show("【保管公司】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    xfTxtBtnInCompanyID.Focus();
                    blnResult = false;
                    return blnResult;
                }
                if (xfComBoxTreInDeptID.Text.Equals(""))
                {
                    MessageBox.Show("【保管部门】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    xfComBoxTreInDeptID.Focus();
                    blnResult = false;
                    return blnResult;
                }
                if (xfTxtBtnKeeper.Text.Equals(""))
                {
                    MessageBox.Show("【保管人】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    xfTxtBtnKeeper.Focus();
                    blnResult = false;
                    return blnResult;
                }

                if (xfCmbBoxTreInAssetSourceID.Text.Equals(""))
                {
                    MessageBox.Show("【资产来源】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    xfCmbBoxTreInAssetSourceID.Focus();
                    blnResult = false;
                    return blnResult;
                }

                if (xfDecTxtBoxUseYear.Text.Equals(""))
                {
                    MessageBox.Show("【使用年限】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    xfDecTxtBoxUseYear.Focus();
                    blnResult = false;
                    return blnResult;
                }
                if (xfCmbBoxTreInAssetStateID.Text.Equals(""))
                {
                    MessageBox.Show("【资产状态】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    xfCmbBoxTreInAssetStateID.Focus();
                    blnResult = false;
                    return blnResult;
                }

                // The depreciation type and residual rate are required only when the asset
                // depreciates; a rate of exactly 0 is refused as if it were empty.
                if (xfChkBoxIsDepreciation.Checked)
                {
                    if (QConvert.ToInt32(xfComBoxInDepreciationTypeID.SelectedValue) == 0)
                    {
                        MessageBox.Show("【折旧方式】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        xfComBoxInDepreciationTypeID.Focus();
                        blnResult = false;
                        return blnResult;
                    }

                    if (QConvert.ToDecimal(xfDecTxtBoxResidualsRate.Text) == 0)
                    {
                        MessageBox.Show("【残值率】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        xfDecTxtBoxResidualsRate.Focus();
                        blnResult = false;
                        return blnResult;
                    }
                }

                // Pushes pending control edits into the bound rows, so the grid loop, the split
                // and the depreciation loop below read the values the user typed.
                if (bsFA_AssetInfo != null)
                    bsFA_AssetInfo.EndEdit();
                if (bsFA_AssetInfoDtl != null)
                    bsFA_AssetInfoDtl.EndEdit();

                this.xfdgvFA_AssetInfoDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);

                // Checks each sub-asset row in the grid. The blank row the grid keeps for new
                // input is skipped, and the first row with a missing code, name or original cost
                // is flagged by selecting that cell.
                foreach (DataGridViewRow currRow in xfdgvFA_AssetInfoDtl.Rows)
                {
                    if (currRow.IsNewRow)
                        continue;

                    if (QConvert.ToString(currRow.Cells["AssetInfoID"].Value).Equals(""))
                    {
                        MessageBox.Show("附资产编号不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        blnResult = false;
                        currRow.Cells["AssetInfoID"].Selected = true;
                        return blnResult;
                    }
                    if (QConvert.ToString(currRow.Cells["AssetInfoName"].Value).Equals(""))
                    {
                        MessageBox.Show("附资产名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        blnResult = false;
                        currRow.Cells["AssetInfoName"].Selected = true;
                        return blnResult;
                    }

                    if (QConvert.ToString(currRow.Cells["OriginalCost"].Value).Equals(""))
                    {
                        MessageBox.Show("附资产原值不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        blnResult = false;
                        currRow.Cells["OriginalCost"].Selected = true;
                        return blnResult;
                    }
                } 

                // A new asset with a quantity of 2 or more can be split, if the user agrees, into
                // one row per unit that shares the same data.
                if (base.OperationType == "NEW")
                {
                    decimal iQuantity = QConvert.ToDecimal(xfDecTxtBoxQuantity.Text);
                    if (iQuantity >= 2)
                    {
                        if (MsgBox.ShowMsgYesNo("是否拆分主资产？") == DialogResult.Yes)
                        {
                            DataRowView drv = bsFA_AssetInfo.Current as DataRowView;
                            if (drv != null)
                            {
                                // Example: a quantity of 4 and a cost of 1000 give iMaxNum 4,
                                // QuantityFen 1 and OriginalCostFen 1/4*1000 = 250. The loop adds
                                // 3 rows with totals of 3 and 750, and the main row keeps 4-3 = 1
                                // and 1000-750 = 250.
                                int iMaxNum = Convert.ToInt32(iQuantity);
                                decimal dMainAssetOder = QConvert.ToDecimal(xfDecTxtBoxOriginalCost.Text);
                                decimal QuantityFen = QConvert.ToDecimal((int)iQuantity / iMaxNum);
                                decimal OriginalCostFen = QuantityFen / iQuantity * dMainAssetOder;
                                decimal QuantityHeji = 0;
                                decimal OriginalCostHeji = 0;

                                // Only iMaxNum - 1 new rows are made, because the current row
                                // stays as one of the units and gets the remainder below.
                                DataTable dtArr = dtFA_AssetInfoPic.Copy();
                                for (int i = 1; i <= iMaxNum - 1; i++)
                                {
                                    // Each split row gets its own id from the bill id manager and
                                    // a barcode built from the main row's code, spec and model.
                                    // Its other columns are copied from the first row of
                                    // dtFA_AssetInfo.
                                    DataRow rowNew = dtFA_AssetInfo.NewRow();

                                    rowNew["InAssetInfoID"] = Sys_BillInIDValueManager.GetBillInIDValue("FA_AssetInfo");

                                    foreach (DataColumn currDataColumn in dtFA_AssetInfo.Columns)
                                    {
                                        if (currDataColumn.ColumnName.Equals("InAssetInfoID"))
                                            continue;
                                        else if (currDataColumn.ColumnName.Equals("Quantity"))
                                        {
                                            rowNew[currDataColumn.ColumnName] = QuantityFen;
                                            QuantityHeji += QuantityFen;
                                        }
                                        else if (currDataColumn.ColumnName.Equals("OriginalCost"))
                                        {
                                            rowNew[currDataColumn.ColumnName] = OriginalCostFen;
                                            OriginalCostHeji += OriginalCostFen;
                                        }
                                        else if (currDataColumn.ColumnName.Equals("AssetBarCode"))
                                        {
                                            rowNew[currDataColumn.ColumnName] = FA_AssetInfoManager.GetFA_AssetBarCode(drv["AssetInfoID"].ToString(), drv["Spec"].ToString(), drv["Model"].ToString());
                                        }
                                        else if (currDataColumn.ColumnName.Equals("NetWorth"))
                                        {
                                            // Reads whatever the new row's OriginalCost holds at
                                            // this point in the column loop, not the main row's
                                            // net worth.
                                            rowNew["NetWorth"] = rowNew["OriginalCost"];
                                        }
                                        else
                                        {
                                            rowNew[currDataColumn.ColumnName] = dtFA_AssetInfo.Rows[0][currDataColumn.ColumnName];
                                        }
                                    }
                                    dtFA_AssetInfo.Rows.Add(rowNew);

                                    // The pictures were copied into a snapshot before the loop,
                                    // because rows are added to dtFA_AssetInfoPic inside the loop.
                                    // Looping over the live table would change it while it is being
                                    // read, and would copy the copies again.
                                    if (dtArr != null && dtArr.Rows.Count > 0)
                                    {
                                        foreach (DataRow drImage in dtArr.Rows)
                                        {
                                            DataRow drNewImage = dtFA_AssetInfoPic.NewRow();
                                            drNewImage["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("FA_AssetInfoPic");
                                            drNewImage["InAssetInfoID"] = rowNew["InAssetInfoID"];
                                            drNewImage["ImageByte"] = drImage["ImageByte"];
                                            dtFA_AssetInfoPic.Rows.Add(drNewImage);
                                        }
                                    }
                                }

                                // The main row takes what is left after the split rows, so the
                                // quantities and costs of all rows still add up to the amounts
                                // entered.
                                drv["Quantity"] = iQuantity - QuantityHeji;
                                drv["OriginalCost"] = dMainAssetOder - OriginalCostHeji;
                            }

                            bsFA_AssetInfo.EndEdit();

                        }
                    }
                }

                //保存之前,计算折旧
                AssetDepreciation polDepreciation = new AssetDepreciation();
                // Runs over every row in the table, not only the current one: split rows and
                // sub-assets with IsDepreciation set get a monthly amount computed from their own
                // rate, years, cost, net value and depreciation type. Rows that do not depreciate
                // keep their stored values.
                foreach (DataRow currRow in dtFA_AssetInfo.Rows)
                {
                    if (!QConvert.ToBoolean(currRow["IsDepreciation"] ))
                        continue;

                    decimal dMonthDepreciationValue = polDepreciation.GetMonthDepreciationValue(QConvert.ToDecimal(currRow["ResidualsRate"]), QConvert.ToDecimal(currRow["UseYear"]), QConvert.ToDecimal(currRow["OriginalCost"]), QConvert.ToDecimal(currRow["OriginalCost"]) - QConvert.ToDecimal(currRow["AccumulatedDepreciation"]), QConvert.ToInt32(currRow["InDepreciationTypeID"]));

                    currRow["MonthCarryDepreciation"] = dMonthDepreciationValue;
                    // The start and end dates come from the form's pickers, so every depreciating
                    // row gets the same period as the card.
                    currRow["DepreciationStartDate"] = xfDatTimPicDepreciationStartDate.Value;
                    currRow["DepreciationEndDate"] = xfDatTimPicDepreciationEndDate.Value;
                    // Net worth is the original cost minus accumulated depreciation, e.g. 250 - 50
                    // = 200.
                    currRow["NetWorth"] = QConvert.ToDecimal(currRow["OriginalCost"]) - QConvert.ToDecimal(currRow["AccumulatedDepreciation"]);
                     
                }


                
            }
            return blnResult;
        }


        /// <summary>
        /// 【新增】-【完成】 事件
        /// </summary>
        public override void NewComplete()
        {
            // After a New, the table's default view shows only rows whose ParentAssetInfoID equals
            // the current object id. A null parent counts as 0, so the main row stays hidden
            // unless the current id is 0.
            base.NewComplete();
            this.dtFA_AssetInfo.DefaultView.RowFilter = string.Format(" isnull(ParentAssetInfoID,0)={0}", this.CurrInObjectIDValue);
            this.xfTxtBoxAssetBarCode.ReadOnly = true;
            this.xfDateTimePicDoBillDate.Enabled = false;
            // The grid's blank input row is turned off; sub-assets are added only through
            // tsbAdd_Click.
            this.xfdgvFA_AssetInfoDtl.AllowUserToAddRows = false;
        }
        /// <summary>
        /// 【修改】-【完成】 事件
        /// </summary>
        public override void MofifyComplete()
        {
            base.MofifyComplete();
            // The grid's columns are looked up by name only once the grid has columns, so an
            // unbound grid is skipped here.
            if (this.xfdgvFA_AssetInfoDtl.Columns.Count > 0)
            {
                this.xfdgvFA_AssetInfoDtl.Columns["AssetBarCode"].ReadOnly = true;
                this.xfdgvFA_AssetInfoDtl.AllowUserToAddRows = false;
            }
            this.xfTxtBoxAssetBarCode.ReadOnly = true;
            this.xfDateTimePicDoBillDate.Enabled = false;
            this.xfdgvFA_AssetInfoDtl.AllowUserToAddRows = false;
        }

        /// <summary>
        /// 【打开】、【删除】、【添加流水】 等操作实体后，加载功能--
        /// </summary>
        public override void OpenCurrentBill(int inObjectID)
        {
            base.OpenCurrentBill(inObjectID);
            // The picture box is pointed at the opened asset id before it loads, so it shows that
            // asset's images.
            this.ucPictureBox1.InObjectID = inObjectID;
            this.ucPictureBox1.LoadPic();

            this.xfTxtBoxAssetBarCode.ReadOnly = true;
            this.xfDateTimePicDoBillDate.Enabled = false; 
            this.xfdgvFA_AssetInfoDtl.AllowUserToAddRows = false;

        }



        /// <summary>
        /// 操作 【打开】、【选择主表单打开】【选择副表单打开】--完成事件
        /// </summary>
        public override void OpenComplete()
        {
            base.OpenComplete();
            // An opened card lists only its sub-assets, as after a save (EndEdit) or 新建.
            this.dtFA_AssetInfo.DefaultView.RowFilter = string.Format(" isnull(ParentAssetInfoID,0)={0}", this.CurrInObjectIDValue);
            this.xfTxtBoxAssetBarCode.ReadOnly = true;
            this.xfDateTimePicDoBillDate.Enabled = false;
            this.xfdgvFA_AssetInfoDtl.AllowUserToAddRows = false;
        }

        /// <summary>
        /// 重写保存数据
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {  
            // strAssetBarCode is shared by the main-row and sub-row steps; an empty result from
            // the barcode manager at either step stops the save with false before anything is
            // written.
            string strAssetBarCode = "";
            DataRowView drvMain = this.bsFA_AssetInfo.Current as DataRowView;
            if (drvMain != null)
            {
                // A barcode is generated for the main row only when it is new; an existing main
                // row keeps the barcode it has.
                if (base.OperationType == "NEW")
                {
                    strAssetBarCode = FA_AssetInfoManager.GetFA_AssetBarCode(drvMain["AssetInfoID"].ToString(), drvMain["Spec"].ToString(), drvMain["Model"].ToString());
                    if (strAssetBarCode.Equals(""))
                    {
                        MsgBox.ShowMsgOKInformation("资产条码生成失败,请确认是否有指定资产条码规则?");
                        return false;
                    }
                    else
                        drvMain["AssetBarCode"] = strAssetBarCode;
                }

                // Sub-asset rows still carrying the placeholder text set in tsbAdd_Click get a
                // real barcode here. Deleted rows are skipped because their field values can no
                // longer be read, and the main row is skipped by comparing internal ids.
                foreach (DataRow currRow in this.dtFA_AssetInfo.Rows)
                {
                    if (currRow.RowState == DataRowState.Deleted)
                        continue;

                    if (currRow["InAssetInfoID"].ToString().Equals(drvMain["InAssetInfoID"].ToString()))
                        continue;


                    if (QConvert.ToString(currRow["AssetBarCode"]).Equals("系统自动生成"))
                    {
                        strAssetBarCode = FA_AssetInfoManager.GetFA_AssetBarCode(currRow["AssetInfoID"].ToString(), currRow["Spec"].ToString(), currRow["Model"].ToString());
                        if (strAssetBarCode.Equals(""))
                        {
                            MsgBox.ShowMsgOKInformation("资产条码生成失败,请确认是否有指定资产条码规则?");
                            return false;
                        }
                        else
                            currRow["AssetBarCode"] = strAssetBarCode;
                    }
                }



                // Net worth is set again here, because a card that does not depreciate skips the
                // depreciation loop that sets it before the save.
                drvMain["NetWorth"] = QConvert.ToDecimal(drvMain["OriginalCost"]) - QConvert.ToDecimal(drvMain["AccumulatedDepreciation"]);

                this.bsFA_AssetInfo.EndEdit();
                this.bsFA_AssetInfoDtl.EndEdit();
            }
            // The stock update runs only after the base save succeeds, for a new card opened from
            // a stock-in detail row. It passes that row's SysNo and the quantity entered on the
            // form.
            bool blnResult= base.Save();

            if (blnResult && _rowStorageInDtl !=null && base.OperationType.Equals("NEW"))
            {
                int iStorageInID = QConvert.ToInt32( _rowStorageInDtl["SysNo"]);
                decimal iQuantity = QConvert.ToDecimal(xfDecTxtBoxQuantity.Text);

                FA_AssetInfoManager.FA_AssetInfoSaveUpdateStock(iStorageInID, iQuantity);
            }
            return blnResult;
        }


        /// <summary>
        /// 操作界面新增时,打开单据
        /// </summary>
        public override void NewOpenBill()
        {
            // When the form was opened with both a stock-in row and a stock-in detail row, the
            // card is filled through CreateAssetInfo. The sub-asset toolbar, the grid and
            // xfGroupBox1 are then disabled, and the tab control and bill-user fields are moved to
            // fill the space.
            base.NewOpenBill();
            if (_rowStorageIn != null && _rowStorageInDtl != null)
            {
                CreateAssetInfo();
                this.xfGroupBox1.Enabled = false;
                this.xfGroupBox1.ReadAble(true);

                this.xfToolStripFA_AssetInfoDtl.Enabled = false;
                this.xfToolStripFA_AssetInfoDtl.ReadAble(true);
                this.xfdgvFA_AssetInfoDtl.Enabled = false;
                this.xfdgvFA_AssetInfoDtl.ReadAble(true);

                this.Text = "资产登记";

                this.xfGroupBox1.Visible = false;
                this.xfDateTimePicDoBillDate.Enabled = false;
                this.xfTxtBoxAssetBarCode.ReadOnly = true;
                this.xfTabControl1.Location = new System.Drawing.Point(37, 88);
                this.xfTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                this.xfLblDoBillUser.Location = new System.Drawing.Point(52, 480);
                this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(123, 480);
                this.xfLblDoBillDate.Location = new System.Drawing.Point(317, 480);
                this.xfDateTimePicDoBillDate.Location = new System.Drawing.Point(395, 480);
 
            }
            // These locks are set again outside the branch, so a plain New gets the same read-only
            // barcode, fixed bill date and no grid input row.
            this.xfDateTimePicDoBillDate.Enabled = false;
            this.xfTxtBoxAssetBarCode.ReadOnly = true;
            this.xfdgvFA_AssetInfoDtl.AllowUserToAddRows = false;
        }

        #endregion


        /// <summary>
        /// Opens the asset type picker for a single choice; the handler below copies the selected
        /// type's defaults.
        /// </summary>
        private void xfTxtBtnInAssetTypeID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.FA.View.CopyDialog.FA_AssetTypeCopyDialog frm = new MELVIMEX.FA.View.CopyDialog.FA_AssetTypeCopyDialog();
            frm.Init();
            frm.IsCanMultiSelect = false; 
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_AssetTypeCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        private void _FA_AssetTypeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Returns with nothing changed when the dialog gives back no rows; only the first row
            // is used otherwise.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;

            xfTxtBtnInAssetTypeID.Key = QConvert.ToInt32(rowCopy[0]["InAssetTypeID"]);
             

            DataRowView drv = bsFA_AssetInfo.Current as DataRowView;
            if (drv != null)
            {
                // Depreciation settings are copied from the type only for a new asset, so changing
                // the type of a saved asset keeps its own depreciation settings. Each value is
                // written to both the control and the current row.
                if (base.OperationType.Equals("NEW"))
                {
                    xfChkBoxIsDepreciation.Checked = QConvert.ToBoolean(rowCopy[0]["IsDepreciation"]);
                    xfDecTxtBoxResidualsRate.Text = QConvert.ToString(rowCopy[0]["ResidualsRate"]);
                    xfComBoxInDepreciationTypeID.SelectedValue = QConvert.ToInt32(rowCopy[0]["InDepreciationTypeID"]);

                    drv["IsDepreciation"] = QConvert.ToBoolean(rowCopy[0]["IsDepreciation"]);
                    drv["ResidualsRate"] = QConvert.ToDecimal(rowCopy[0]["ResidualsRate"]);
                    drv["InDepreciationTypeID"] = QConvert.ToInt32(rowCopy[0]["InDepreciationTypeID"]);
                }

                // The take-stock flag is only ever set to true here; choosing a type without it
                // leaves an already checked box as it is.
                if (QConvert.ToBoolean(rowCopy[0]["IsTakeStock"]))
                {
                    xfChkBoxIsTakeStock.Checked = true;
                    drv["IsTakeStock"] = true;
                }
                // A type with a use year of 0 or less leaves the current use year unchanged, while
                // the unit is always overwritten.
                if (QConvert.ToDecimal(rowCopy[0]["UseYear"]) > 0)
                {
                    xfDecTxtBoxUseYear.Text = QConvert.ToString(rowCopy[0]["UseYear"]);
                    drv["UseYear"] = QConvert.ToString(rowCopy[0]["UseYear"]);
                }
                xfComBoxTreInUnitID.Key = QConvert.ToInt32(rowCopy[0]["InUnitID"]);
                drv["InUnitID"] = QConvert.ToInt32(rowCopy[0]["InUnitID"]);
            }
        }

        /// <summary>
        /// Opens the company picker for a single choice; the chosen company id goes into the
        /// company button's Key.
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_CompanyCopyDialog frm = new MELVIMEX.BaseInfo.View.CopyDialog.Base_CompanyCopyDialog();
            frm.IsCanMultiSelect = false;
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        private void _Base_CompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);

        }

        /// <summary>
        /// Builds the user picker's filter from the chosen company and department, leaving out any
        /// that is 0. Example: company 3 and department 7 give " Base_User.InCompanyID= 3 AND
        /// Base_User.InDeptID= 7 AND", and the trailing "AND" is then cut off. With neither chosen
        /// the filter stays empty.
        /// </summary>
        private void xfTxtBtnKeeper_ButtonClickBefore(object sender, EventArgs e)
        {
             string filterSQL = "";

             if (xfTxtBtnInCompanyID.Key > 0)  filterSQL = filterSQL + " Base_User.InCompanyID= " + xfTxtBtnInCompanyID.Key + " AND";

             if (xfComBoxTreInDeptID.Key > 0)  filterSQL = filterSQL + " Base_User.InDeptID= " + xfComBoxTreInDeptID.Key + " AND"; 

             if (filterSQL.EndsWith("AND")) filterSQL = filterSQL.Substring(0, filterSQL.Length - 3);
             xfTxtBtnKeeper.FilterSql = filterSQL;
        }

        /// <summary>
        /// Picking a keeper also sets the department and company to that user's, so the three
        /// fields stay in step.
        /// </summary>
        private void xfTxtBtnKeeper_SelectComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfComBoxTreInDeptID.Key = QConvert.ToInt32(rowCopy[0]["InDeptID"]);
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
        }

        /// <summary>
        /// Opens the storage place picker for a single choice; the chosen place id goes into its
        /// button's Key.
        /// </summary>
        private void xfTxtBtnInStoragePlaceID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.FA.View.CopyDialog.FA_StoragePlaceCopyDialog frm = new MELVIMEX.FA.View.CopyDialog.FA_StoragePlaceCopyDialog();
            frm.IsCanMultiSelect = false;
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_StoragePlaceCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        private void _FA_StoragePlaceCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfTxtBtnInStoragePlaceID.Key = QConvert.ToInt32(rowCopy[0]["InStoragePlaceID"]);
        }

        /// <summary>
        /// Refuses to add a sub-asset only when the name box is blank and the id box's Tag is 0;
        /// either one being set is enough to go on.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            if (this.xfTxtBoxAssetInfoName.Text.Trim().Length == 0 && QConvert.ToInt32(this.xfTxtBoxAssetInfoID.Tag) == 0)
            {
                MsgBox.ShowMsgOK("请先增加主资产!");
                return;
            }
            
            DataRowView drv = this.bsFA_AssetInfo.Current as DataRowView;
            if (drv != null)
            {
                // A row that already has a parent is a sub-asset, so the tree is kept one level
                // deep.
                if (QConvert.ToInt32(drv["ParentAssetInfoID"]) > 0)
                {
                    MsgBox.ShowMsgOK("附资产不能再增加附资产!");
                    return;
                }
            }
            
            DialogResult dlgResult = MsgBox.ShowMsgOKCancel("确定要增加附资产吗？");
            if (dlgResult == DialogResult.Cancel)
                return;

            // Pending edits are pushed into the table first, because the new row copies its values
            // from the first row of dtFA_AssetInfo.
            this.bsFA_AssetInfo.EndEdit();

            DataRow rowNew = this.dtFA_AssetInfo.NewRow();

            rowNew["InAssetInfoID"] = Sys_BillInIDValueManager.GetBillInIDValue("FA_AssetInfo");

            // The new row keeps the first row's other columns but leaves out the identity, code,
            // barcode, name, spec, model and department name. It starts with a quantity of 1 and a
            // cost of 0.
            foreach (DataColumn currDataColumn in this.dtFA_AssetInfo.Columns)
            {
                if (    currDataColumn.ColumnName.Equals("InAssetInfoID")
                     || currDataColumn.ColumnName.Equals("AssetInfoID")
                     || currDataColumn.ColumnName.Equals("AssetBarCode")
                     || currDataColumn.ColumnName.Equals("AssetInfoName")
                     || currDataColumn.ColumnName.Equals("Spec")
                     || currDataColumn.ColumnName.Equals("Model")
                     || currDataColumn.ColumnName.Equals("DeptName")
                    )
                    continue;
                else if (currDataColumn.ColumnName.Equals("Quantity"))
                    rowNew["Quantity"] = 1;
                else if (currDataColumn.ColumnName.Equals("OriginalCost"))
                    rowNew["OriginalCost"] = 0;
                else
                    rowNew[currDataColumn.ColumnName] = this.dtFA_AssetInfo.Rows[0][currDataColumn.ColumnName];
            }
            // The placeholder barcode is what Save looks for when it generates the real barcode
            // for a sub-asset.
            rowNew["AssetBarCode"] = "系统自动生成"; 
            rowNew["AssetInfoID"] = Sys_BillIDRuleManager.GetBillIDValue("FA_AssetInfo", rowNew["InAssetInfoID"]);
            rowNew["DoBillUser"] = UserInfo.InUserID;
            rowNew["DoBillDate"] = DateTime.Now;
            // Linking to the current object id and re-applying the filter makes the new row appear
            // among that asset's sub-assets.
            rowNew["ParentAssetInfoID"] = this.CurrInObjectIDValue;

            this.dtFA_AssetInfo.Rows.Add(rowNew);
            this.dtFA_AssetInfo.DefaultView.RowFilter = string.Format(" isnull(ParentAssetInfoID,0)={0}", this.CurrInObjectIDValue);

            // Called with the grid and its id column before the grid's blank input row is turned
            // off again.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgvFA_AssetInfoDtl, "InAssetInfoID");

            this.xfdgvFA_AssetInfoDtl.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Deletes the sub-asset whose row holds the first selected cell; the user is asked first,
        /// and nothing happens if no cell is selected.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult = MsgBox.ShowMsgOKCancel("确定要删除附资产吗？");
            if (dlgResult == DialogResult.Cancel)
                return;

            if (xfdgvFA_AssetInfoDtl.SelectedCells.Count == 0)
                return;

            int InAssetInfoID = QConvert.ToInt32(xfdgvFA_AssetInfoDtl.Rows[xfdgvFA_AssetInfoDtl.SelectedCells[0].RowIndex].Cells["InAssetInfoID"].Value);

            FA_AssetInfoManager polFA_AssetInfo = new FA_AssetInfoManager();
            // The asset is deleted through the manager first, and then the matching row is removed
            // from the table. Removing, not deleting, leaves no pending deletion for the next
            // save.
            polFA_AssetInfo.DeleteOneAssetInfo(InAssetInfoID);

            DataRow[] rowCopy = this.dtFA_AssetInfo.Select(string.Format("InAssetInfoID={0}", InAssetInfoID));
            if (rowCopy != null && rowCopy.Length > 0)
                this.dtFA_AssetInfo.Rows.Remove(rowCopy[0]);
        }
    }
}
