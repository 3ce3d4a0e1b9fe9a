/*
 * Edit form for a recall result bill, holding a header row, detail lines and their scanned
 * barcodes in dsRecall_Result. Picking an approved recall application fills the detail lines from
 * that application. Barcodes imported from a file are matched to a detail line by client, and each
 * new code raises that line's actual quantity by one. Barcode rows point back to their line
 * through ParentSysNo, which is the line's SysNo, plus InClientID. Init wires the grid and bill
 * metadata, and ExecuteToolStripCommandBefore runs the checks that must pass before a save.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.Recall.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.XS.View.CopyDialog;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.Recall.View.Control;
using MELVIMEX.Recall.View.CopyDialog;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.Recall.View.View
{
    public partial class Recall_ResultView : EditStardardForm
    {
        private Recall_ResultManager _Recall_ResultManager = new Recall_ResultManager();
        private static BaseForm _BaseForm;
        private Recall_ResultControl _Recall_ResultControl;

        public Recall_ResultView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        //单体模式
        public static new BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a fresh one replaces it.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Recall_ResultView();

                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        #region FormMethod

        private void Recall_ResultView_Load(object sender, EventArgs e)
        {

        }
        ///<summary>
        ///设置DataGridView 对应的列的标题
        ///</summary>
        private void SetColumnCaption()
        {
            if (xfdgRecall_ResultDtl.Columns.Count == 0) return;
            if (dtRecall_ResultDtl.Columns.Count > 0)
            {
                xfdgRecall_ResultDtl.Columns["SysNo"].Visible = false;
                xfdgRecall_ResultDtl.Columns["InResultID"].Visible = false;
                xfdgRecall_ResultDtl.Columns["InClientID"].Visible = false;
                xfdgRecall_ResultDtl.Columns["ClientName"].HeaderText = "客户";
                xfdgRecall_ResultDtl.Columns["InSalesBillID"].Visible = false;
                xfdgRecall_ResultDtl.Columns["SalesBillID"].HeaderText = "销售发货出库单";

                xfdgRecall_ResultDtl.Columns["InGoodsID"].Visible = false;
                xfdgRecall_ResultDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfdgRecall_ResultDtl.Columns["VirtualQuantity"].HeaderText = "需召回数量";
                xfdgRecall_ResultDtl.Columns["Quantity"].HeaderText = "实际召回数量";

                // Sales bill, client and goods name are moved to the first three display positions
                // whatever their order in the table.
                xfdgRecall_ResultDtl.Columns["SalesBillID"].DisplayIndex = 0;
                xfdgRecall_ResultDtl.Columns["ClientName"].DisplayIndex = 1;
                xfdgRecall_ResultDtl.Columns["GoodsName"].DisplayIndex = 2;

                xfdgRecall_ResultDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                //设置列属性
                xfdgRecall_ResultDtl.Columns["SalesBillID"].ReadOnly = true;
                xfdgRecall_ResultDtl.Columns["GoodsName"].ReadOnly = true;
                // Full-row selection makes SelectedCells[0] in xfBtnLookBarCodeList_Click lie in
                // the row the user picked.
                xfdgRecall_ResultDtl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
        }

        public override void Init()
        {
            base.TabText = this.Text;

            base.Init();


            #region 初始化控制
            // The control object is built around this form and handed to the base class as its
            // view control.
            _Recall_ResultControl = new Recall_ResultControl(this);
            base.ViewControl = _Recall_ResultControl;

            ///初始主体及从体的属性，这里的属性主要指需要负值对象的名称
            ///这些属性的设置是为了更好地面向对象
            base.MainObjectName = "Recall_Result";
            // These names match the header text box bindings: Text is bound to ResultID and Tag to
            // InResultID.
            base.ObjectIDName = "ResultID";
            base.InObjectIDName = "InResultID";

            base.ObjectDataSet = dsRecall_Result;

            //单据处理
            xfdgRecall_ResultDtl.FormName = this.Name;
            xfdgRecall_ResultDtl.DataSource = bsRecall_ResultDtl;
            SetColumnCaption();
            this.tsBtn_Ratify.Visible = false;
            this.tsBtn_Report.Visible = false;



            // The cell button opens the sales bill picker, which can add one detail line.
            xfdgRecall_ResultDtl.CellButtonClick += new EventHandler(xfdgRecall_ResultDtl_CellButtonClick);
            //单据处理
            xfdgRecall_ResultDtl.FormName = this.Name;
            xfdgRecall_ResultDtl.DataSource = bsRecall_ResultDtl;
            ////设置代码中比较灵活的属性
            xfdgRecall_ResultDtl.ObjectDataSet = base.ObjectDataSet;
            xfdgRecall_ResultDtl.MainObjectName = base.MainObjectName;
            xfdgRecall_ResultDtl.InObjectIDName = base.InObjectIDName;
            // Gives "Recall_ResultDtl", the detail table's name; SysNo is that table's per-line
            // key.
            xfdgRecall_ResultDtl.SubObjectName = base.MainObjectName + "Dtl";
            xfdgRecall_ResultDtl.SubInIDName = "SysNo";

            #endregion

        }
        #region DataGridView

        private void xfdgRecall_ResultDtl_CellButtonClick(object sender, EventArgs e)
        {
            XS_AllSalesBillWithChildCopyDialog dialog = new XS_AllSalesBillWithChildCopyDialog();
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_XS_AllSalesBillWithChildCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();

        }
        ///<summary>
        ///执行从体数据完成后的事件处理
        ///</summary> 
        private void _XS_AllSalesBillWithChildCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first selected row is copied, so one pick adds at most one line.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                DataRow newRow = dtRecall_ResultDtl.NewRow();
                newRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Recall_ResultDtl");
                // The text box Tag is bound to the header's InResultID, tying the line to the
                // current bill.
                newRow["InResultID"] = xfTxtBoxResultID.Tag;
                newRow["InSalesBillID"] = QConvert.ToInt32(rowCopy[0]["InSalesBillID"]);
                newRow["SalesBillID"] = QConvert.ToString(rowCopy[0]["SalesBillID"]);
                newRow["inClientID"] = QConvert.ToInt32(rowCopy[0]["inClientID"]);
                newRow["ClientName"] = QConvert.ToString(rowCopy[0]["ClientName"]);
                newRow["InGoodsID"] = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                newRow["GoodsName"] = QConvert.ToString(rowCopy[0]["GoodsName"]);
                newRow["Quantity"] = QConvert.ToDecimal(rowCopy[0]["Quantity"]);
                dtRecall_ResultDtl.Rows.Add(newRow);
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgRecall_ResultDtl, "InGoodsID");
            }
        }

        #endregion
        public override void EndInit()
        {
            base.EndInit();

        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the pending edit on the current header row so values typed into bound
            // controls reach the DataRow.
            if (bsRecall_Result.Current != null)
            {
                (bsRecall_Result.Current as DataRowView).EndEdit();
            }

        }

        #endregion

        #region ToolStrip Command 事件

        /// <summary>
        /// Returning false stops the command. Checks run in order and stop at the first failure,
        /// showing one message.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;
            switch (commandName)
            {
                case "SAVE":
                    if (xfTxtBtnInApplyID.Key == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【召回申请单】不能为空！");
                        result = false;
                        return result;
                    }

                    // Both a nonzero key and nonblank text are required, so a key left over after
                    // the text was cleared still fails.
                    if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                        result = false;
                        return result;
                    }else if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                        result = false;
                        return result;
                    }
                    else if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                        result = false;
                        return result;
                    }
                    int iRowCount = xfdgRecall_ResultDtl.Rows.Count;
                    // A grid whose only row has no goods ID (converts to 0) counts as an empty
                    // bill. With two or more rows this check is skipped.
                    if (iRowCount == 1)
                    {
                        int iGoodsID = QConvert.ToInt32(xfdgRecall_ResultDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                        if (iGoodsID == 0)
                        {
                            MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                            result = false;
                            return result;
                        }
                    }
                   
                    // Pushes pending grid and control edits into the tables before the save goes
                    // on.
                    if (bsRecall_ResultDtl != null) bsRecall_ResultDtl.EndEdit();
                    if (bsRecall_Result != null) bsRecall_Result.EndEdit();

                    break;
                default:
                    break;
            }
            return result;
        }
        #endregion
        #region 私有成员

        private void xfTxtBtnInApplyID_ButtonClick(object sender, EventArgs e)
        {
           CopyDialog.Recall_ApplyCopyDialog dialog = new MELVIMEX.Recall.View.CopyDialog.Recall_ApplyCopyDialog();
           // Lists only applications with RatifyState equal to 3 that no result bill already
           // references, so an application is used once.
           dialog.FilterCondition =" InApplyID not in (select InApplyID from Recall_Result) and Recall_Apply.RatifyState=3 "; 
           dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Recall_ApplyCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        private void _Recall_ApplyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                xfTxtBtnInApplyID.Key = QConvert.ToInt32(rowCopy[0]["InApplyID"]);
                Recall_ApplyManager _Recall_ApplyManager = new Recall_ApplyManager();
                
                DataTable dtSource = _Recall_ApplyManager.GetReCall_ApplyDtlInfo(xfTxtBtnInApplyID.Key);
                // The lines and barcodes of an earlier pick are removed, so the bill holds only the
                // lines of the application picked now.
                foreach (DataRow oldRow in dtRecall_ResultDtl.Select())
                {
                    oldRow.Delete();
                }
                foreach (DataRow oldRow in dtResultBarCodeValue.Select())
                {
                    oldRow.Delete();
                }
                foreach (DataRow dr in dtSource.Rows)
                {
                    DataRow newRow = dtRecall_ResultDtl.NewRow();
                    newRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Recall_ResultDtl");
                    newRow["InSalesBillID"] = dr["InSalesBillID"];
                    newRow["SalesBillID"] = dr["SalesBillID"];
                    newRow["InGoodsID"] = dr["InGoodsID"];
                    newRow["GoodsName"] = dr["GoodsName"];
                    newRow["InClientID"] = dr["InClientID"];
                    newRow["ClientName"] = dr["ClientName"];
                    // The application's quantity becomes the quantity to recall; the actual
                    // Quantity stays empty and grows as barcodes are imported.
                    newRow["VirtualQuantity"] = dr["Quantity"]; 
                    dtRecall_ResultDtl.Rows.Add(newRow);
                   
                }

            }
        }
        #endregion

        private void xfbtnGetBarCodeList_Click(object sender, EventArgs e)
        {
            ImportDataFromFileForm dialog = new ImportDataFromFileForm();
            // The dialog gets a copy of the barcode table, so dtResultBarCodeValue changes only
            // through DesignBarCode when the import completes.
            DataTable dt = dtResultBarCodeValue.Copy();
            dialog.DtSource = dt;
            dialog.Init();
            //注册选择完成事件
            dialog.ImportDataFileFileComplete += new ImportDataFileFileCompleteEventHander(_ImportDataFromFileForm_ImportDataFileFileComplete);
            dialog.ShowDialog();
        }
        ///<summary>
        ///执行从体数据完成后的事件处理
        ///</summary>
        private void _ImportDataFromFileForm_ImportDataFileFileComplete(DataTable dtSource)
        {
            DesignBarCode(dtSource);
        }
        private void DesignBarCode(DataTable dtSource)
        {
            if (dtSource == null) return;
            Code_OperationOutStorageManager _Code_OperationOutStorageManager = new Code_OperationOutStorageManager();
            //写入条码
            int iInClientID = 0;
            DataRow[] newRows;
            DataRow newRow;
            foreach (DataRow dr in dtSource.Rows )
            {
                // Each imported code is resolved to the client it was shipped to.
                iInClientID = QConvert.ToInt32(_Code_OperationOutStorageManager.GetInClientID(dr["BarCodeValue"].ToString()));
                // A code is used only when exactly one line has that client; with none or several
                // matches it is skipped.
                newRows = dtRecall_ResultDtl.Select(string.Format(" inClientID = {0}", iInClientID));
                if (newRows != null && newRows.Length == 1)
                {
                    // Quotes in the code are doubled to keep the filter expression valid. Example:
                    // code A'1 becomes 'A''1' in the filter.
                    DataRow[] drValue = dtResultBarCodeValue.Select(string.Format(" InClientID = {0} and ParentSysNo ={1} and BarCodeValue='{2}'", iInClientID, QConvert.ToInt32(newRows[0]["SysNo"]), dr["BarCodeValue"].ToString().Replace("'", "''")));
                    // An existing row means the code was already imported for this line, so a
                    // repeat changes nothing. Example: line SysNo 12, client 7, Quantity 4;
                    // importing code X adds a barcode row (12, 7, X) and Quantity becomes 5, and
                    // importing X again leaves it at 5.
                    if (drValue != null && drValue.Length <= 0)
                    {
                        newRow = dtResultBarCodeValue.NewRow();
                        newRow["ParentSysNo"] = QConvert.ToInt32(newRows[0]["SysNo"]);
                        newRow["InClientID"] = newRows[0]["inClientID"];
                        newRow["BarCodeValue"] = dr["BarCodeValue"];
                        newRows[0]["Quantity"] = QConvert.ToInt32(newRows[0]["Quantity"]) + 1;
                        dtResultBarCodeValue.Rows.Add(newRow);
                    }
                }
            }
        }

        private void xfBtnLookBarCodeList_Click(object sender, EventArgs e)
        {
            // The first check catches a grid with no rows, the second a grid with rows but nothing
            // selected.
            if (xfdgRecall_ResultDtl.Rows.Count == 0)
            {
                MsgBox.ShowMsgOKInformation("请先确认要召回的产品！");
            }
            else if (xfdgRecall_ResultDtl.SelectedCells.Count == 0)
            { 
                MsgBox.ShowMsgOKInformation("请先选择你要查看的行");
            }else
            {
                // The row of the first selected cell supplies the client and sales bill IDs.
                int inClientID = QConvert.ToInt32(xfdgRecall_ResultDtl.Rows[xfdgRecall_ResultDtl.SelectedCells[0].RowIndex].Cells["inClientID"].Value);
                int inSalesBillID = QConvert.ToInt32(xfdgRecall_ResultDtl.Rows[xfdgRecall_ResultDtl.SelectedCells[0].RowIndex].Cells["InSalesBillID"].Value);
                GetBarCodeValueList(inClientID, inSalesBillID);
            }
        }

        private void xfdgRecall_ResultDtl_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            // Negative indexes come from header clicks, which open nothing.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (xfdgRecall_ResultDtl.Rows.Count > 0)
            {
                int inClientID = QConvert.ToInt32(xfdgRecall_ResultDtl.Rows[e.RowIndex].Cells["inClientID"].Value);
                int inSalesBillID = QConvert.ToInt32(xfdgRecall_ResultDtl.Rows[e.RowIndex].Cells["InSalesBillID"].Value);
                GetBarCodeValueList(inClientID, inSalesBillID);
            }
        }
        /// <summary>
        /// Opens the barcode viewer on the form's barcode table, with the sales bill ID passed as
        /// InStorageBillID and the client ID alongside.
        /// </summary>
        public void GetBarCodeValueList(int inClientID,int inSalesBillID)
        {
            Recall_ResultBarView view = new Recall_ResultBarView();
            view.DtBarCode = dtResultBarCodeValue;
            view.InStorageBillID = inSalesBillID;
            view.InClientID = inClientID;
            view.Init();
            view.ShowDialog();
        }

        private void xfdgRecall_ResultDtl_UserDeletingRowComplete(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e == null) return;
            // The deleted line's SysNo and client ID identify its barcodes, matching ParentSysNo
            // and InClientID.
            DeleteBarCode(QConvert.ToInt32(e.Row.Cells["SysNo"].Value), QConvert.ToInt32(e.Row.Cells["InClientID"].Value));
        }
        private void DeleteBarCode(int sysNo, int InClientID)
        {
            // Without a header InResultID in the Tag, nothing is removed, not even the local
            // barcode rows.
            if (xfTxtBoxResultID.Tag == null) return;
           _Recall_ResultManager.DeleteRecallReslutBarCode(sysNo, InClientID, QConvert.ToInt32(xfTxtBoxResultID.Tag));
            // Local barcode rows of the deleted line are removed too, so they no longer appear in
            // the viewer or in the duplicate check of DesignBarCode.
            DataRow[] drValue = dtResultBarCodeValue.Select(string.Format("ParentSysNo={0} and InClientID={1}", sysNo, InClientID));
            foreach (DataRow dr in drValue)
            {
                dr.Delete();
            }
        }

    }
}
