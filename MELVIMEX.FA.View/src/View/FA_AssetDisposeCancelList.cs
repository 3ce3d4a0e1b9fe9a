/*
 * Collects disposed assets into a grid and then sets their DisposeState back to 0. Four radio
 * buttons pick the input source: a disposal record chosen in a copy dialog, a barcode typed or
 * scanned into the text box, a file read by the import control, or barcodes downloaded from a
 * collector device. Each barcode source looks the asset up and accepts it only when its
 * DisposeState is 1. Every source ends in AddAssetDisposeDtl, which copies fields into
 * dtFA_AssetDisposeDtl, and bsFA_AssetDisposeDtl binds that table to the grid. The OK button
 * starts disabled, the first added row enables it, and confirming writes each grid row's barcode
 * back through FA_AssetInfoManager.UpdateFA_AssetState.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.Scanner.Communication;

using MELVIMEX.FA.Logic ;
using MELVIMEX.SolveZa ;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetDisposeCancelList : BaseForm
    {
      
        public FA_AssetDisposeCancelList()
        {
            InitializeComponent();

            // OK stays off until the RowsAdded handler below sees a row, so an empty grid cannot
            // be confirmed when the form opens.
            xfBtnOK.Enabled = false;
            xfdgvFA_AssetDisposeDtl.RowsAdded += new DataGridViewRowsAddedEventHandler(xfdgvFA_AssetDisposeDtl_RowsAdded);
        }
        private void xfdgvFA_AssetDisposeDtl_RowsAdded(Object sender, DataGridViewRowsAddedEventArgs e)
        {
            xfBtnOK.Enabled = true;
        }

        public override void Init()
        {
            base.Init();
            // Binding through bsFA_AssetDisposeDtl makes the grid generate one column per column
            // of dtFA_AssetDisposeDtl. SetColumnCaption looks those columns up by name, so the
            // binding has to happen first.
            this.xfdgvFA_AssetDisposeDtl.DataSource = this.bsFA_AssetDisposeDtl;
            SetColumnCaption();
            this.xfdgvFA_AssetDisposeDtl.ContextMenuStrip = null;//这个界面不显示菜单栏

            // The single string column is added only when the table has none, so running Init
            // again does not fail on a duplicate column name. The import control fills this table,
            // and the completion handler reads column 0 of each row.
            if (!(dtAssetBarCode.Columns.Count > 0))
                dtAssetBarCode.Columns.Add("AssetBarCode", typeof(string));
            ucImportAssetBarCode.DtAssetBarCode = dtAssetBarCode;
            ucImportAssetBarCode.CodeType = "资产条码";
            ucImportAssetBarCode.UCImportAssetBarCodeComplete += new UCImportAssetBarCodeCompleteEventHander(ucImportAssetBarCode_UCImportAssetBarCodeComplete);
            // Checking the scan option when the form is shown runs its CheckedChanged handler, so
            // the scan inputs are visible at start even though the designer checks the
            // disposal-record option.
            this.Shown += new System.EventHandler(this.FA_AssetDisposeCancelList_Shown);
        }
        private void FA_AssetDisposeCancelList_Shown(object sender, EventArgs e)
        {
            xfRBScanAssetBarCode.Checked = true;
        }
        private void SetColumnCaption()
        {
            // Each name below must match a ColumnName set on dtFA_AssetDisposeDtl in the designer,
            // because indexing the grid's Columns with an unknown name returns null and the
            // property access throws.
            if (dtFA_AssetDisposeDtl.Columns.Count > 0)
            {
                //由于是绑定数据集，所以需要给字段定义显示名称
                xfdgvFA_AssetDisposeDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                xfdgvFA_AssetDisposeDtl.Columns["Remark"].HeaderText = "备注";
                xfdgvFA_AssetDisposeDtl.Columns["AssetTypeName"].HeaderText = "资产类别";
                xfdgvFA_AssetDisposeDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                xfdgvFA_AssetDisposeDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                xfdgvFA_AssetDisposeDtl.Columns["Spec"].HeaderText = "资产规格";
                xfdgvFA_AssetDisposeDtl.Columns["Model"].HeaderText = "资产型号";
                xfdgvFA_AssetDisposeDtl.Columns["BuyDate"].HeaderText = "购置日期";
                xfdgvFA_AssetDisposeDtl.Columns["Quantity"].HeaderText = "资产数量";
                xfdgvFA_AssetDisposeDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                xfdgvFA_AssetDisposeDtl.Columns["CompanyName"].HeaderText = "保管公司";
                xfdgvFA_AssetDisposeDtl.Columns["DeptName"].HeaderText = "保管部门";
                xfdgvFA_AssetDisposeDtl.Columns["UserName"].HeaderText = "保管人";
                xfdgvFA_AssetDisposeDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";

                // The digit count comes from system parameters. For example, FormatNumber 2 gives
                // "N2", which shows 1234.5 as 1,234.50, with separators depending on the current
                // culture.
                xfdgvFA_AssetDisposeDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
                xfdgvFA_AssetDisposeDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);

                //资产条码放在第一列
                xfdgvFA_AssetDisposeDtl.Columns["AssetBarCode"].DisplayIndex = 0;

                // Dr is hidden, and every column is made read-only, so the grid only displays what
                // the input paths put into the table.
                xfdgvFA_AssetDisposeDtl.Columns["Dr"].Visible = false;
                foreach (DataGridViewColumn dc in xfdgvFA_AssetDisposeDtl.Columns)
                {
                    dc.ReadOnly = true;
                }
                this.xfdgvFA_AssetDisposeDtl.SetDGColumnsStyle();
            }
        }

        /// <summary>
        /// Each of the four CheckedChanged handlers acts only when its own button becomes checked,
        /// and sets the visibility of all five input groups, so one mode's controls show at a time.
        /// The button being unchecked also raises the event, but its handler does nothing.
        /// </summary>
        private void xfRBAssetDisposeID_CheckedChanged(object sender, EventArgs e)
        {
            if (xfRBAssetDisposeID.Checked)
            {
                xfLblAssetDisposeID.Visible = true;
                this.xfTxtBtnInAssetDisposeID.Visible = true;

                xfLblAssetBarCode.Visible = false;
                xfTxtBoxAssetBarCode.Visible = false;
                xfBtnSelectAssetBarCode.Visible = false;
                ucImportAssetBarCode.Visible = false;
                xfBtnDownAssetBarCode.Visible = false;
               
            }
        }
        private void xfRBScanAssetBarCode_CheckedChanged(object sender, EventArgs e)
        {
            if (xfRBScanAssetBarCode.Checked)
            {
                xfLblAssetDisposeID.Visible = false;
                this.xfTxtBtnInAssetDisposeID.Visible = false;

                xfLblAssetBarCode.Visible = true;
                xfTxtBoxAssetBarCode.Visible = true;
                xfBtnSelectAssetBarCode.Visible = true;
                ucImportAssetBarCode.Visible = false;
                xfBtnDownAssetBarCode.Visible = false;
                

            }
        }
        private void xfRBImportAssetBarCode_CheckedChanged(object sender, EventArgs e)
        {
            if (xfRBImportAssetBarCode.Checked)
            {
                xfLblAssetDisposeID.Visible = false;
                this.xfTxtBtnInAssetDisposeID.Visible = false;

                xfLblAssetBarCode.Visible = false;
                xfTxtBoxAssetBarCode.Visible = false;
                xfBtnSelectAssetBarCode.Visible = false;
                ucImportAssetBarCode.Visible = true;
                xfBtnDownAssetBarCode.Visible = false;
            }
        }
        private void xfRBDownAssetBarCode_CheckedChanged(object sender, EventArgs e)
        {
            if (xfRBDownAssetBarCode.Checked)
            {
                xfLblAssetDisposeID.Visible = false;
                this.xfTxtBtnInAssetDisposeID.Visible = false;

                xfLblAssetBarCode.Visible = false;
                xfTxtBoxAssetBarCode.Visible = false;
                xfBtnSelectAssetBarCode.Visible = false;
                ucImportAssetBarCode.Visible = false;
                xfBtnDownAssetBarCode.Visible = true;
            }
        }
        /// <summary>
        /// The import control calls this with its table of read barcodes. Column 0 of each row goes
        /// through the same lookup as a scanned code. The passed table is then cleared, so the next
        /// import does not add those codes again.
        /// </summary>
        private void ucImportAssetBarCode_UCImportAssetBarCodeComplete(DataTable dtAssetBarCode)
        {
            if (null != dtAssetBarCode && dtAssetBarCode.Rows.Count > 0)
            {
                foreach (DataRow dr in dtAssetBarCode.Rows)
                {
                    AddAssetDisposeCancel(dr[0].ToString());
                }
            }
            dtAssetBarCode.Rows.Clear();
        }

        /// <summary>
        /// Only Enter does anything, so a scanner that ends each code with Enter adds it at once.
        /// The box is then emptied and refocused for the next scan.
        /// </summary>
        private void xfTxtBoxAssetBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)//按Enter键可用
                return;
            if (xfTxtBoxAssetBarCode.Text.Equals(""))
            {
                MsgBox.ShowMsgOK("资产条码不能为空！");
                xfTxtBoxAssetBarCode.Text = "";
                xfTxtBoxAssetBarCode.Focus();
                return;
            }

            // Single quotes are doubled before the lookup. For example, A'1 becomes A''1.
            AddAssetDisposeCancel(xfTxtBoxAssetBarCode.Text.Trim().Replace("'", "''"));
            xfTxtBoxAssetBarCode.Text = "";
            xfTxtBoxAssetBarCode.Focus();
        }

        /// <summary>
        /// 添加扫描资产处置取消记录
        /// </summary>
        private void AddAssetDisposeCancel(string assetBarCode)
        {
            //判断资产已处置
            DataTable dtFA_AssetInfo = MELVIMEX.FA.Logic.FA_AssetInfoManager.GetFA_AssetInfobyAssetBarCode(assetBarCode);

            // An empty or null lookup result means the barcode is unknown, so a message is shown
            // and the grid is left unchanged.
            if (dtFA_AssetInfo == null || dtFA_AssetInfo.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("未查询到" + assetBarCode + "资产条码！");
                return;
            }
            // Only the first returned row is checked. Any DisposeState other than 1, including
            // null or 0, is rejected as not disposed.
            if (QConvert.ToInt32(dtFA_AssetInfo.Rows[0]["DisposeState"]) != 1)
            {
                MsgBox.ShowMsgOK("资产条码" + assetBarCode + "未处置不能取消处置！");
                return;
            }

            // Select() with no filter turns every row of the lookup table into the array that
            // AddAssetDisposeDtl takes.
            AddAssetDisposeDtl(dtFA_AssetInfo.Select());
        }
        private void xfTxtBtnInAssetDisposeID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.FA.View.CopyDialog.FA_AssetDisposeCopyDialog frm = new MELVIMEX.FA.View.CopyDialog.FA_AssetDisposeCopyDialog();
            // The dialog lists only disposal records whose RatifyState is 3.
            frm.AddFilter = " FA_AssetDispose.RatifyState=3 ";
            //增加选中多笔单据询问
            frm.SelectMulitSub = true;
            frm.Init();
            // The handler is attached before ShowDialog, so a selection made while the modal
            // dialog is open reaches it.
            frm.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_FA_AssetDisposeCopyDialog_SelectedDataComplete2);
            frm.ShowDialog();
        }

        private void _FA_AssetDisposeCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowMainCopy == null)
                return;
            if (rowSubCopy == null || rowSubCopy.Length <= 0)
                return;
            // Both the main row and at least one detail row must be present. Otherwise the method
            // returns before the grid is touched.
            xfTxtBtnInAssetDisposeID.Key = QConvert.ToInt32(rowMainCopy["InAssetDisposeID"]);
     
            //汇总从拷贝对话框过来的表
            dtFA_AssetDisposeDtl.Rows.Clear();
            // The grid is cleared first, so choosing a record replaces its contents. The barcode
            // paths append to the grid instead.
            AddAssetDisposeDtl(rowSubCopy);
         
        }
        
        /// <summary>
        /// Each source row must have every column copied below by indexer, or the access throws.
        /// The trailing optional fields are copied only when the target table declares that column.
        /// </summary>
        private void AddAssetDisposeDtl(DataRow[] rowSubCopy)
        {
            foreach (DataRow row in rowSubCopy)
            {
                bool skip = false;

                string assetBarCode = QConvert.ToString(row["AssetBarCode"]);
                // The duplicate test runs a DataTable filter expression with quotes doubled. For
                // example, barcode O'B becomes AssetBarCode='O''B'.
                DataRow[] ds = dtFA_AssetDisposeDtl.Select(String.Format("AssetBarCode='{0}'", assetBarCode.Replace("'", "''")));
                if (ds != null && ds.Length > 0)
                {
                    MsgBox.ShowMsgOK("单据中已经存在 资产名称：" + row["AssetInfoName"].ToString() + " 资产编号：" + row["AssetInfoID"].ToString() + " 资产条码：" + row["AssetBarCode"].ToString() + "的记录！");

                    skip = true;
                    return;
                }
                if (skip)
                    continue;

               
              
                DataRow rowAdd = dtFA_AssetDisposeDtl.NewRow();
               
                rowAdd["AssetBarCode"] = row["AssetBarCode"];
                rowAdd["AssetInfoName"] = row["AssetInfoName"];
                rowAdd["AssetInfoID"] = row["AssetInfoID"];
                 
                rowAdd["Spec"] = row["Spec"];
                rowAdd["Model"] = row["Model"];
                rowAdd["Quantity"] = row["Quantity"];
                rowAdd["OriginalCost"] = row["OriginalCost"];
                rowAdd["BuyDate"] = row["BuyDate"];

                rowAdd["CompanyName"] = row["CompanyName"];
                rowAdd["DeptName"] = row["DeptName"];
                rowAdd["UserName"] = row["UserName"];
                rowAdd["Remark"] = row["Remark"];
                rowAdd["AssetTypeName"] = row["AssetTypeName"];

                if (dtFA_AssetDisposeDtl.Columns.Contains("InStoragePlaceID"))
                    rowAdd["InStoragePlaceID"] = row["InStoragePlaceID"];
                if (dtFA_AssetDisposeDtl.Columns.Contains("StoragePlace"))
                    rowAdd["StoragePlace"] = row["StoragePlace"];
                if (dtFA_AssetDisposeDtl.Columns.Contains("StoragePlaceName"))
                    rowAdd["StoragePlaceName"] = row["StoragePlaceName"];
                if (dtFA_AssetDisposeDtl.Columns.Contains("ResidualsRate"))
                    rowAdd["ResidualsRate"] = row["ResidualsRate"];
                if (dtFA_AssetDisposeDtl.Columns.Contains("MonthCarryDepreciation"))
                    rowAdd["MonthCarryDepreciation"] = row["MonthCarryDepreciation"];
                if (dtFA_AssetDisposeDtl.Columns.Contains("AccumulatedDepreciation"))
                    rowAdd["AccumulatedDepreciation"] = row["AccumulatedDepreciation"];
                if (dtFA_AssetDisposeDtl.Columns.Contains("NetWorth"))
                    rowAdd["NetWorth"] = row["NetWorth"];

                // Adding to the bound table pushes the row through the binding source into the
                // grid, which raises RowsAdded and enables OK.
                dtFA_AssetDisposeDtl.Rows.Add(rowAdd);
            }
        }
        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfBtnOK_Click(object sender, EventArgs e)
        {
           
            // Choosing Cancel in the confirmation leaves both the database and the grid untouched.
            if (MELVIMEX.SolveZa.MsgBox.ShowMsgOKCancel("确定要取消资产处置吗？") == DialogResult.Cancel)
                return;

            string AssetBarCode = "";
            // AllowUserToAddRows is false in the designer, so the grid has no placeholder new row
            // and every row here holds a real barcode.
            foreach (DataGridViewRow dgvr in xfdgvFA_AssetDisposeDtl.Rows)
            {
                AssetBarCode = QConvert.ToString(dgvr.Cells["AssetBarCode"].Value);
                MELVIMEX.FA.Logic.FA_AssetInfoManager.UpdateFA_AssetState("DisposeState", 0, AssetBarCode);
            }
                 
            MELVIMEX.SolveZa.MsgBox.ShowMsgOK("取消资产处置成功");
            // The form closes after the loop, so its grid contents are not kept.
            this.Close();

        }
        private void xfBtnDownAssetBarCode_Click(object sender, EventArgs e)
        {
            // Both collector paths must be configured before anything is copied.
            if (SysParameter.DevicePDADBPath.Equals("") || SysParameter.PcPDADBPath.Equals(""))
            {
                MessageBox.Show("请先设置采集器参数!");
                return;
            }
            string assetBarCode = "";
            // The wait cursor is set before the try block, which is why every exit path below
            // resets it to Default.
            this.Cursor = Cursors.WaitCursor;
            try
            {

                // The device's database file is copied to the PC path first. The barcode query
                // below reads from that copy.
                bool success = PCPDACopyFile.CopyFileFromPDAToPC(SysParameter.DevicePDADBPath, SysParameter.PcPDADBPath);

                if (!success)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show("同步采集器数据库文件失败，请检查采集器是否正常连接到电脑机器！", "提示");
                    return;
                }

                //获取采集器的数据

                DataTable dt = MELVIMEX.Scanner.Communication.PCPDADB.GetFA_AssetCancelBarCode("Dispose");
                if (dt == null || dt.Rows.Count <= 0)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show("没有可取消的资产条码！", "提示");
                    return;
                }

                foreach (DataRow dr in dt.Rows)
                {
                    assetBarCode = QConvert.ToString(dr["AssetBarCode"]);

                    //判断资产已处置
                    DataTable dtFA_AssetInfo = MELVIMEX.FA.Logic.FA_AssetInfoManager.GetFA_AssetInfobyAssetBarCode(assetBarCode);

                    // Unlike the scan path, each rejected code asks the user. No ends the whole
                    // loop, while Yes skips just this code and goes on to the next.
                    if (dtFA_AssetInfo == null || dtFA_AssetInfo.Rows.Count == 0)
                    {
                        if (MELVIMEX.SolveZa.MsgBox.ShowMsgYesNo("系统中不存在资产条码" + assetBarCode + "，是否继续?") == DialogResult.No)
                        {
                            break;
                        }
                        continue;
                    }
                    if (QConvert.ToInt32(dtFA_AssetInfo.Rows[0]["DisposeState"]) != 1)
                    {
                        if (MELVIMEX.SolveZa.MsgBox.ShowMsgYesNo("资产条码" + assetBarCode + "未处置,不能取消处置，是否继续?") == DialogResult.No)
                        {
                            break;
                        }
                        continue;
                    }

                    // Codes accepted before an exception or a No answer stay in the grid.
                    AddAssetDisposeDtl(dtFA_AssetInfo.Select());
              
                }


                

            }
            catch (Exception se)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(se.Message); 
                return;
            }

            // The cursor is reset here when the loop finishes normally or ends through break.
            this.Cursor = System.Windows.Forms.Cursors.Default;

              

        }

        /// <summary>
        /// The Query button runs the same empty check, escaping and lookup as pressing Enter in the
        /// barcode box.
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
            AddAssetDisposeCancel(xfTxtBoxAssetBarCode.Text.Trim().Replace("'", "''"));
            xfTxtBoxAssetBarCode.Text = "";
            xfTxtBoxAssetBarCode.Focus();

        }

    }
}
