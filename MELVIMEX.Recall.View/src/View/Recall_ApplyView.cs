/*
 * Edits one recall request: a header row in the Recall_Apply table, bound to the top controls
 * through bsRecall_Apply, and detail rows in Recall_ApplyDtl, shown in the grid through
 * bsRecall_ApplyDtl. Init hands the table names, key names and DataSet to the base class and to
 * the grid, and creates the managers that the trace-record callback needs. Detail rows come from
 * two pickers: a trace-record dialog that walks from a barcode to its outbound and sales bills,
 * and an outbound-bill dialog that adds one row per selected line. Before SAVE, the company,
 * department, salesperson and goods are checked and pending edits are committed. The export button
 * gathers the barcodes of every outbound bill named in the detail rows into dtBarCodeValue and
 * passes that table to an export form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.Recall.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.XS.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.CK.Logic;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.Recall.View.View
{
    /// <summary>
    /// 召回申请单
    /// </summary>
    public class Recall_ApplyView : EditEnterpriseForm
    {
        #region 属性定义

        /// <summary>
        /// The trace-record callback uses all four of these fields. Init creates them, so that
        /// callback depends on Init having run.
        /// </summary>
        private Code_OperationOutStorageManager _Code_OperationOutStorageManager = null;
        private XS_SalesBillManager _XS_SalesBillManager = null;
        private SqlDataAccess _SqlDataAccess = null;
        private CK_StorageOutBillManager _CK_StorageOutBillManager = null;
        #endregion

        /// <summary>
        /// Owns the binding sources and the XF controls built with it in InitializeComponent.
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Backs the static Instance property. It is shared by every Recall_ApplyView, so it holds
        /// one form at a time.
        /// </summary>
        private static BaseForm _BaseForm;

        /// <summary>
        /// InitializeComponent runs before the form registers itself, so the tables and grid
        /// already exist when another caller reaches the form through Instance.
        /// </summary>
        public Recall_ApplyView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        /// <summary>
        /// A single shared instance is kept and rebuilt only once it has been disposed. The
        /// constructor also sets it, so the most recently built form is the one returned.
        /// </summary>
        public static new BaseForm Instance 
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Recall_ApplyView();
                }
                return _BaseForm;
            }
            set
            {
                // Lets other code replace the shared form. The getter returns that form until it
                // is disposed.
                _BaseForm = value;
            }
        }

        /// <summary>
        /// A new control set is made on each Init call and becomes the ViewControl.
        /// </summary>
        private Recall_ApplyControl _Recall_ApplyControl;
        private void Recall_ApplyView_Load(object sender,EventArgs e)
        {
        }

        /// <summary>
        /// Init calls this after the grid is bound. While the binding has produced no columns yet,
        /// the method returns early and leaves the default headers.
        /// </summary>
        private void SetColumnCaption()
        {
            if (xfdgRecall_ApplyDtl == null) return;
            if (xfdgRecall_ApplyDtl.Columns.Count == 0) return;
            // The grid columns come from dtRecall_ApplyDtl through the binding. Each column name
            // below must exist, or the indexer throws.
            if (dtRecall_ApplyDtl.Columns.Count > 0)
            {
                // The ID columns (SysNo, InApplyID, InClientID, InSalesBillID, InGoodsID) are
                // hidden. The user sees only the name and number columns next to them.
                xfdgRecall_ApplyDtl.Columns["SysNo"].Visible = false;
                xfdgRecall_ApplyDtl.Columns["InApplyID"].Visible = false;
                xfdgRecall_ApplyDtl.Columns["InClientID"].Visible = false;
                xfdgRecall_ApplyDtl.Columns["ClientName"].HeaderText = "客户";
                xfdgRecall_ApplyDtl.Columns["InSalesBillID"].Visible = false;
                xfdgRecall_ApplyDtl.Columns["SalesBillID"].HeaderText = "销售发货出库单";
                xfdgRecall_ApplyDtl.Columns["InGoodsID"].Visible = false;
                xfdgRecall_ApplyDtl.Columns["GoodsName"].HeaderText = "货品";
                xfdgRecall_ApplyDtl.Columns["Quantity"].HeaderText = "数量";
                // The bill number column is moved to the first position whatever the table's
                // column order.
                xfdgRecall_ApplyDtl.Columns["SalesBillID"].DisplayIndex = 0;
                xfdgRecall_ApplyDtl.Columns["Reason"].HeaderText = "原因";
                // The bill number and goods name only change by picking through a dialog, so they
                // are read-only in the grid.
                xfdgRecall_ApplyDtl.Columns["SalesBillID"].ReadOnly = true;
                xfdgRecall_ApplyDtl.Columns["GoodsName"].ReadOnly = true;
            }
        }
        /// <summary>
        /// 基本数据的初始化，窗口顶层对象显示的初始化
        /// </summary>
        public override void Init()
        {
            // Copies the designer Text into TabText, replacing the TabText that
            // InitializeComponent set.
            TabText = Text;
            base.Init();

            // The control set is created before ViewControl is assigned, so the base class gets a
            // ready instance.
            _Recall_ApplyControl = new Recall_ApplyControl(this);
            // The managers are created only once, so Init can run again without replacing them.
            if (_Code_OperationOutStorageManager == null) _Code_OperationOutStorageManager = new Code_OperationOutStorageManager();
            if (_XS_SalesBillManager == null) _XS_SalesBillManager = new XS_SalesBillManager();
            if (_SqlDataAccess == null) _SqlDataAccess = new SqlDataAccess();
            if (_CK_StorageOutBillManager == null) _CK_StorageOutBillManager = new CK_StorageOutBillManager();
            //获取要控制的控件集合
            ViewControl = _Recall_ApplyControl;

            // The base class uses these names to load and save the header table and its key
            // columns. They must match the DataSet table and column names.
            MainObjectName = "Recall_Apply";
            // ApplyID is the visible bill number bound to xfTxtBoxApplyID. InApplyID is the
            // integer key, and the detail rows carry it as well.
            ObjectIDName = "ApplyID";
            InObjectIDName = "InApplyID";
            ObjectDataSet = dsRecall_Apply;

            // Gives the grid this form's Name, which is Recall_ApplyView as set in
            // InitializeComponent.
            xfdgRecall_ApplyDtl.FormName = Name;
            xfdgRecall_ApplyDtl.DataSource = bsRecall_ApplyDtl;
            //设置详细信息表格控件的属性
            xfdgRecall_ApplyDtl.ObjectDataSet = ObjectDataSet;
            xfdgRecall_ApplyDtl.MainObjectName = MainObjectName;
            xfdgRecall_ApplyDtl.InObjectIDName = InObjectIDName;
            // This gives "Recall_ApplyDtl", which must equal the detail table's TableName.
            xfdgRecall_ApplyDtl.SubObjectName = MainObjectName + "Dtl";
            // SysNo is the per-row key that every picker callback fills from the bill ID
            // generator.
            xfdgRecall_ApplyDtl.SubInIDName = "SysNo";

            SetColumnCaption();

            // This form shows the ratify button and hides the report button.
            tsBtn_Ratify.Visible = true;
            tsBtn_Report.Visible = false;
        }

        /// <summary>
        /// Adds nothing to the base behavior.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // The current header row view is ended as well, so bound control values reach the row
            // before the save reads it.
            if (bsRecall_Apply.Current != null)
            {
                ((DataRowView)bsRecall_Apply.Current).EndEdit();
            }
        }

        /// <summary>
        /// 执行Toolstrip中Command之前的操作
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Any command other than SAVE returns true unchecked. The match is exact and
            // case-sensitive.
            bool returnValue = true;
            if (commandName.Equals("SAVE"))
            {
                // The company needs both a non-zero key and visible text. A key left over from
                // cleared text, or text typed with no key, is refused. The department and
                // salesperson checks below follow the same rule.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    returnValue = false;
                    return returnValue;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    returnValue = false;
                    return returnValue;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    returnValue = false;
                    return returnValue;
                }
                // 选择失败留下的空行(没有货品)不保存: 这个表格不能删除行; 当前单元格先离开它(否则 Mono 在它删掉后又开始一新行, 保存时提交)
                xfdgRecall_ApplyDtl.CurrentCell = null;
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgRecall_ApplyDtl, "InGoodsID");
                // Counted after the empty rows are removed. For example, two rows where one has no
                // goods leave rowCount at 1, so the goods check below runs on the remaining row.
                // With zero rows the check is skipped as well.
                int rowCount = xfdgRecall_ApplyDtl.Rows.Count;

                // A grid holding just one row whose InGoodsID is 0 has no real goods, so saving is
                // refused. With two or more rows this check does not apply.
                if (rowCount == 1)
                {
                    // Reads the cell's formatted (displayed) value and converts it to an int.
                    int intGoodsID = QConvert.ToInt32(xfdgRecall_ApplyDtl.Rows[0].Cells["InGoodsID"].FormattedValue);

                    if (intGoodsID == 0)
                    {
                        MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        returnValue = false;
                        return returnValue;
                    }
                }


                // Pending grid and header edits are committed here so the values are in the
                // DataSet before the base class saves it.
                if (bsRecall_ApplyDtl != null)
                    bsRecall_ApplyDtl.EndEdit();
                if (bsRecall_Apply != null)
                    bsRecall_Apply.EndEdit();

            }
            return returnValue;
        }

        /// <summary>
        /// 关键责任人追溯选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBoxTraceID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog is loaded by assembly and type name and used through dynamic. The
            // property, method and event names below are therefore resolved only when the button
            // is clicked, not at compile time.
            dynamic traceMgtDialog = Function.GetInstance.GetBaseForm("MELVIMEX.TraceBack.View", "MELVIMEX.TraceBack.View.CopyDialog.TraceManagementCopyDialog");
            // Single selection means the callback only ever reads rowCopy[0].
            traceMgtDialog.IsCanMultiSelect = false;
            // Only trace records flagged IsRecall=1 are offered. Any record already used by a
            // recall request whose dr is not 1 is left out, so one trace record backs at most one
            // live request.
            traceMgtDialog.FilterCondition = "IsRecall=1 and InTraceID not in (select InTraceID from Recall_Apply where isNull(Recall_Apply.dr,0)<>1 )";
            traceMgtDialog.Init();
            // A new dialog is built on each click, so the handler is attached once per dialog.
            traceMgtDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_TraceManagementCopyDialog_SelectedDataComplete);
            traceMgtDialog.ShowDialog();
        }

        /// <summary>
        /// 追溯单选择回调方法
        /// </summary>
        /// <param name="rowCopy"></param>
        void _TraceManagementCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Starts as an empty table, so the row loop below adds nothing unless the dealer
            // branch replaces it.
            DataTable dt = new DataTable();
            // A null selection changes nothing. A non-null array is read at index 0 without a
            // length check, so it must hold at least one row.
            if (rowCopy != null)
            {
                // Only the first selected row is read, which matches the single-select dialog.
                xfTxtBoxTraceID.Key = QConvert.ToInt32(rowCopy[0]["InTraceID"]);
                string strBarCodeValue = QConvert.ToString(rowCopy[0]["BarCodeValue"]);
                string strTraceNode = QConvert.ToString(rowCopy[0]["TraceNode"]);

                int InGoodsID = _Code_OperationOutStorageManager.GetInGoodsID(strBarCodeValue);//根据条码值，获取条码表的货品编号
                int inStorageOutBillID = 0;

                // Only a dealer trace node fills dt. For any other node dt stays empty, so the key
                // is set but no detail rows are added.
                if (strTraceNode.Equals("经销商追溯"))
                {
                    // Only the dealer branch sets FunctionName. For other nodes it keeps its
                    // previous value.
                    xfTxtBoxTraceID.FunctionName = "Trace_ClientView";
                    // The path runs from barcode to the outbound bill line, then to that line's related
                    // sales bill, then to the client and goods rows of that sales bill.
                    int inSOID = _Code_OperationOutStorageManager.GetObjectValue(strBarCodeValue, "InSaleOutStoID");
                    string sosID = QConvert.ToString(_CK_StorageOutBillManager.GetObjectValue("RelBillID", inSOID));
                    dt = _XS_SalesBillManager.GetClientInfo(sosID) ;                  
                    // The bill ID comes from the same outbound line as the sales bill ID. Every
                    // row added below therefore shares one outbound bill ID and number.
                    inStorageOutBillID = QConvert.ToInt32(_CK_StorageOutBillManager.GetObjectValue("InStorageOutBillID", inSOID));
                }

                // Null from GetClientInfo adds no rows.
                if (dt != null)
                {
                    //遍历DataTable的所有数据行
                    DataRow dr;
                    foreach (DataRow drData in dt.Rows)
                    {
                        dr = dtRecall_ApplyDtl.NewRow();
                        // Each new detail row takes its own SysNo from the bill ID generator. The
                        // grid uses SysNo as its sub-row key.
                        dr["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Recall_ApplyDtl");
                        // Client, goods and quantity come from the sales-bill rows, while the bill
                        // columns come from the outbound bill found above.
                        dr["InClientID"] = drData["InClientID"];
                        dr["ClientName"] = drData["ClientName"];
                        // the line names the out bill the code went out on, as the lines are read back, exported and recalled by it
                        dr["InSalesBillID"] = inStorageOutBillID;
                        // Looks up the StorageOutBillID text in the CK_StorageOutBill row whose
                        // InStorageOutBillID matches, so the grid shows the outbound bill number.
                        dr["SalesBillID"] = _SqlDataAccess.GetColumnValueObject("InStorageOutBillID", inStorageOutBillID, "StorageOutBillID", "CK_StorageOutBill");
                        dr["InGoodsID"] = drData["InGoodsID"];
                        dr["GoodsName"] = drData["GoodsName"];
                        dr["Quantity"] = drData["Quantity"];
                        // Reason and InApplyID are left unset here. The grid shows the new row
                        // through bsRecall_ApplyDtl.
                        dtRecall_ApplyDtl.Rows.Add(dr);
                    }
                }
            }
        }

        /// <summary>
        /// 导出需要召回的条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnExportBarCodeList_Click(object sender, EventArgs e)
        {
            //1、判断召回单是否为空
            if (dtRecall_ApplyDtl.Rows.Count == 0)
            {
                MsgBox.ShowMsgOKInformation("请先确认要召回的产品！");
                return;
            }
             //2、遍历销售出库单     
            Code_OperationOutStorageManager manager = new Code_OperationOutStorageManager();
            DataTable dtTemp = new DataTable();
            // Passed to GetBarCodeList together with each detail row's InSalesBillID as the value
            // to filter on.
            string BarCodeFilterColumnName = "CK_StorageOutBill.InStorageOutBillID";
            DataRow[] drs;
            
            foreach (DataRow dr in dtRecall_ApplyDtl.Rows)
            {
                 // Every detail row's InSalesBillID is used as an outbound bill ID (the filter
                 // column is CK_StorageOutBill.InStorageOutBillID). Rows that point at the same
                 // bill fetch its barcodes again, and the lookup below skips the repeats.
                 dtTemp = manager.GetBarCodeList(BarCodeFilterColumnName, dr["InSalesBillID"].ToString());
                    //遍历条码
                    foreach (DataRow dr2 in dtTemp.Rows)
                    {
                        // Barcodes are written into a DataTable.Select filter, so each single
                        // quote is doubled to keep the expression valid. The lookup also keeps a
                        // barcode from being listed twice when several detail rows share it.
                        // dtBarCodeValue is never cleared, so a repeat click adds only barcodes
                        // not already listed.
                        drs = dtBarCodeValue.Select(string.Format("条码='{0}'", dr2["BarCodeValue"].ToString().Replace("'", "''")));
                        if (drs == null || drs.Length <= 0)
                        {
                            // dtBarCodeValue's columns are named 条码, 货品名称 and 客户名称 in
                            // InitializeComponent. This is why the Select filter above uses 条码.
                            DataRow drBarCode = dtBarCodeValue.NewRow();
                            drBarCode["条码"] = dr2["BarCodeValue"];
                            drBarCode["货品名称"] = dr2["GoodsName"];
                            drBarCode["客户名称"] = dr2["ClientName"];
                            dtBarCodeValue.Rows.Add(drBarCode);
                        }
                    }
            }
            //导出条码列表
            ExportDataToFileForm exportForm = new ExportDataToFileForm();
            // The form receives the table itself, so it also holds barcodes gathered on earlier
            // clicks, even for detail rows that have since gone.
            exportForm.DtSource = dtBarCodeValue;
            exportForm.Init();
            exportForm.ShowDialog();
        }

        /// <summary>
        /// 召回货品明细的编辑按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgRecall_ApplyDtl_CellButtonClick(object sender, EventArgs e)
        {
               // The cell button always opens the outbound bill picker, not the sales bill picker.
               SelectStorageOutBill();
        }

        /// <summary>
        /// 选择销售单
        /// </summary>
        private void SelectSalesBill()
        {
            // The callback of this dialog adds one detail row that holds a sales bill's ID and
            // number.
            MELVIMEX.XS.View.CopyDialog.XS_AllSalesBillWithChildCopyDialog form = new MELVIMEX.XS.View.CopyDialog.XS_AllSalesBillWithChildCopyDialog();
            form.Init();
            form.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_XS_AllSalesBillWithChildCopyDialog_SelectedDataComplete);
            form.ShowDialog();
        }
        private void _XS_AllSalesBillWithChildCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first selected row is used. Any further selected rows are ignored.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                DataRow drCopy = rowCopy[0];
                DataRow drData = dtRecall_ApplyDtl.NewRow();
                drData["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Recall_ApplyDtl");
                drData["InSalesBillID"] = QConvert.ToInt32(drCopy["InSalesBillID"]);
                drData["SalesBillID"] = QConvert.ToString(drCopy["SalesBillID"]);
                drData["inClientID"] = QConvert.ToInt32(drCopy["inClientID"]);
                drData["ClientName"] = QConvert.ToString(drCopy["ClientName"]);
                drData["InGoodsID"] = QConvert.ToInt32(drCopy["InGoodsID"]);
                drData["GoodsName"] = QConvert.ToString(drCopy["GoodsName"]);
                drData["Quantity"] = QConvert.ToDecimal(drCopy["Quantity"]);
                dtRecall_ApplyDtl.Rows.Add(drData);
                // The empty placeholder row is removed so that it does not count toward the
                // one-row goods check on save.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgRecall_ApplyDtl, "InGoodsID");
            }
        }

        /// <summary>
        /// 选择销售出库单
        /// </summary>
        private void SelectStorageOutBill()
        {
            MELVIMEX.CK.View.CopyDialog.CK_StorageOutBillSubCopyDialog2 form = new MELVIMEX.CK.View.CopyDialog.CK_StorageOutBillSubCopyDialog2();
            // The dialog lists only outbound bills of this bill type.
            form.InBillTypeID = "14";  //单据类型
            form.Init();
            form.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_CK_StorageOutBillSubCopyDialog2_SelectedDataComplete2);
            form.ShowDialog();
        }

        private void _CK_StorageOutBillSubCopyDialog2_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // Needs both the main row and at least one sub-row; otherwise nothing is added. For
            // example, one bill with three selected lines gives three detail rows, each with its
            // own SysNo and the same InSalesBillID.
            if (rowMainCopy != null && rowSubCopy != null && rowSubCopy.Length > 0)
            {
                //遍历DataTable的所有数据行
                DataRow drData;
                // One detail row is added for each selected sub-row. All of them share the main
                // bill's ID and company.
                foreach (var item in rowSubCopy)
                {
                    drData = dtRecall_ApplyDtl.NewRow();
                    drData["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Recall_ApplyDtl");
                    // The outbound bill's ID and number go into the sales bill columns, and its
                    // company is stored as the client. This is the ID the barcode export filters
                    // outbound bills by.
                    drData["InSalesBillID"] = QConvert.ToInt32(rowMainCopy["InStorageOutBillID"]);
                    drData["SalesBillID"] = QConvert.ToString(rowMainCopy["StorageOutBillID"]);
                    drData["inClientID"] = QConvert.ToInt32(rowMainCopy["InCompanyID"]);
                    drData["ClientName"] = QConvert.ToString(rowMainCopy["CompanyName"]);
                    drData["InGoodsID"] = QConvert.ToInt32(item["InGoodsID"]);
                    drData["GoodsName"] = QConvert.ToString(item["GoodsName"]);
                    drData["Quantity"] = QConvert.ToDecimal(item["Quantity"]);
                    dtRecall_ApplyDtl.Rows.Add(drData);
                }
                // The empty placeholder row, detected by a blank InGoodsID, is dropped after the
                // new rows are added.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgRecall_ApplyDtl, "InGoodsID");
            }
        }
        #region 自动生成代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components releases the binding sources and XF controls created with that
            // container. The base class then does its own disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds dsRecall_Apply with three tables: Recall_Apply (the header, 11 columns),
        /// Recall_ApplyDtl (the detail, 10 columns) and dtBarCodeValue (the export list, 3
        /// columns). The binding sources select the first two by TableName. The header controls
        /// bind to header columns by name. On ucBillDeptUserDate1, InCompanyID maps to InComID and
        /// InUserID maps to ApplyUser. The grid's cell button belongs to the SalesBillID column,
        /// which is the button that opens the outbound-bill picker.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsRecall_Apply = new System.Data.DataSet();
            this.dtRecall_Apply = new System.Data.DataTable();
            this.InApplyID0 = new System.Data.DataColumn();
            this.ApplyID1 = new System.Data.DataColumn();
            this.ApplyTime2 = new System.Data.DataColumn();
            this.Remark3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.ApplyUser6 = new System.Data.DataColumn();
            this.InTraceID7 = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtRecall_ApplyDtl = new System.Data.DataTable();
            this.SysNo8 = new System.Data.DataColumn();
            this.InApplyID9 = new System.Data.DataColumn();
            this.InClientID10 = new System.Data.DataColumn();
            this.ClientName = new System.Data.DataColumn();
            this.InSalesBillID11 = new System.Data.DataColumn();
            this.SalesBillID = new System.Data.DataColumn();
            this.InGoodsID12 = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.Quantity13 = new System.Data.DataColumn();
            this.Reason = new System.Data.DataColumn();
            this.dtBarCodeValue = new System.Data.DataTable();
            this.BarCodeValue = new System.Data.DataColumn();
            this.货品名称 = new System.Data.DataColumn();
            this.ClientNameNeed = new System.Data.DataColumn();
            this.bsRecall_Apply = new System.Windows.Forms.BindingSource(this.components);
            this.bsRecall_ApplyDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblApplyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxApplyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblApplyTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicApplyTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblInTraceID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgRecall_ApplyDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTraceID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfBtnExportBarCodeList = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsRecall_Apply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecall_Apply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecall_ApplyDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCodeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecall_Apply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecall_ApplyDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgRecall_ApplyDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(182, 5);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfLblTitle);
            this.pnlBaseInfo.Controls.Add(this.xfLblApplyID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxApplyID);
            this.pnlBaseInfo.Controls.Add(this.xfdgRecall_ApplyDtl);
            this.pnlBaseInfo.Controls.Add(this.xfLblApplyTime);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfBtnExportBarCodeList);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicApplyTime);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxTraceID);
            this.pnlBaseInfo.Controls.Add(this.xfLblInTraceID);
            this.pnlBaseInfo.Size = new System.Drawing.Size(742, 421);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblInTraceID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxTraceID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicApplyTime, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfBtnExportBarCodeList, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblApplyTime, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgRecall_ApplyDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxApplyID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblApplyID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTitle, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            // 
            // dsRecall_Apply
            // 
            this.dsRecall_Apply.DataSetName = "dsRecall_Apply";
            this.dsRecall_Apply.Tables.AddRange(new System.Data.DataTable[] {
            this.dtRecall_Apply,
            this.dtRecall_ApplyDtl,
            this.dtBarCodeValue});
            // 
            // dtRecall_Apply
            // 
            this.dtRecall_Apply.Columns.AddRange(new System.Data.DataColumn[] {
            this.InApplyID0,
            this.ApplyID1,
            this.ApplyTime2,
            this.Remark3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.ApplyUser6,
            this.InTraceID7,
            this.InDeptID,
            this.RatifyState,
            this.InComID});
            this.dtRecall_Apply.TableName = "Recall_Apply";
            // 
            // InApplyID0
            // 
            this.InApplyID0.ColumnName = "InApplyID";
            this.InApplyID0.DataType = typeof(int);
            // 
            // ApplyID1
            // 
            this.ApplyID1.ColumnName = "ApplyID";
            this.ApplyID1.MaxLength = 30;
            // 
            // ApplyTime2
            // 
            this.ApplyTime2.ColumnName = "ApplyTime";
            this.ApplyTime2.DataType = typeof(System.DateTime);
            // 
            // Remark3
            // 
            this.Remark3.ColumnName = "Remark";
            this.Remark3.MaxLength = 100;
            // 
            // DoBillUser4
            // 
            this.DoBillUser4.ColumnName = "DoBillUser";
            this.DoBillUser4.DataType = typeof(int);
            // 
            // DoBillDate5
            // 
            this.DoBillDate5.ColumnName = "DoBillDate";
            this.DoBillDate5.DataType = typeof(System.DateTime);
            // 
            // ApplyUser6
            // 
            this.ApplyUser6.ColumnName = "ApplyUser";
            this.ApplyUser6.DataType = typeof(int);
            // 
            // InTraceID7
            // 
            this.InTraceID7.ColumnName = "InTraceID";
            this.InTraceID7.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.Caption = "InComID";
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtRecall_ApplyDtl
            // 
            this.dtRecall_ApplyDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo8,
            this.InApplyID9,
            this.InClientID10,
            this.ClientName,
            this.InSalesBillID11,
            this.SalesBillID,
            this.InGoodsID12,
            this.GoodsName,
            this.Quantity13,
            this.Reason});
            this.dtRecall_ApplyDtl.TableName = "Recall_ApplyDtl";
            // 
            // SysNo8
            // 
            this.SysNo8.ColumnName = "SysNo";
            this.SysNo8.DataType = typeof(int);
            // 
            // InApplyID9
            // 
            this.InApplyID9.ColumnName = "InApplyID";
            this.InApplyID9.DataType = typeof(int);
            // 
            // InClientID10
            // 
            this.InClientID10.ColumnName = "InClientID";
            this.InClientID10.DataType = typeof(int);
            // 
            // ClientName
            // 
            this.ClientName.ColumnName = "ClientName";
            // 
            // InSalesBillID11
            // 
            this.InSalesBillID11.ColumnName = "InSalesBillID";
            this.InSalesBillID11.DataType = typeof(int);
            // 
            // SalesBillID
            // 
            this.SalesBillID.ColumnName = "SalesBillID";
            // 
            // InGoodsID12
            // 
            this.InGoodsID12.ColumnName = "InGoodsID";
            this.InGoodsID12.DataType = typeof(int);
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // Quantity13
            // 
            this.Quantity13.ColumnName = "Quantity";
            this.Quantity13.DataType = typeof(float);
            // 
            // Reason
            // 
            this.Reason.ColumnName = "Reason";
            // 
            // dtBarCodeValue
            // 
            this.dtBarCodeValue.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue,
            this.货品名称,
            this.ClientNameNeed});
            this.dtBarCodeValue.TableName = "dtBarCodeValue";
            // 
            // BarCodeValue
            // 
            this.BarCodeValue.ColumnName = "条码";
            // 
            // 货品名称
            // 
            this.货品名称.ColumnName = "货品名称";
            // 
            // ClientNameNeed
            // 
            this.ClientNameNeed.ColumnName = "客户名称";
            // 
            // bsRecall_Apply
            // 
            this.bsRecall_Apply.DataMember = "Recall_Apply";
            this.bsRecall_Apply.DataSource = this.dsRecall_Apply;
            // 
            // bsRecall_ApplyDtl
            // 
            this.bsRecall_ApplyDtl.DataMember = "Recall_ApplyDtl";
            this.bsRecall_ApplyDtl.DataSource = this.dsRecall_Apply;
            // 
            // xfLblApplyID
            // 
            this.xfLblApplyID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblApplyID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblApplyID.ForeColor = System.Drawing.Color.White;
            this.xfLblApplyID.Location = new System.Drawing.Point(306, 9);
            this.xfLblApplyID.Name = "xfLblApplyID";
            this.xfLblApplyID.Size = new System.Drawing.Size(41, 21);
            this.xfLblApplyID.TabIndex = 2;
            this.xfLblApplyID.Text = "单号";
            this.xfLblApplyID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfTxtBoxApplyID
            // 
            this.xfTxtBoxApplyID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxApplyID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsRecall_Apply, "InApplyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxApplyID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsRecall_Apply, "ApplyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxApplyID.Location = new System.Drawing.Point(349, 9);
            this.xfTxtBoxApplyID.MaxLength = 30;
            this.xfTxtBoxApplyID.Name = "xfTxtBoxApplyID";
            this.xfTxtBoxApplyID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxApplyID.TabIndex = 0;
            // 
            // xfLblApplyTime
            // 
            this.xfLblApplyTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblApplyTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblApplyTime.ForeColor = System.Drawing.Color.White;
            this.xfLblApplyTime.Location = new System.Drawing.Point(522, 9);
            this.xfLblApplyTime.Name = "xfLblApplyTime";
            this.xfLblApplyTime.Size = new System.Drawing.Size(56, 21);
            this.xfLblApplyTime.TabIndex = 3;
            this.xfLblApplyTime.Text = "申请时间";
            this.xfLblApplyTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicApplyTime
            // 
            this.xfDatTimPicApplyTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicApplyTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsRecall_Apply, "ApplyTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicApplyTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsRecall_Apply, "ApplyTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicApplyTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicApplyTime.Location = new System.Drawing.Point(580, 9);
            this.xfDatTimPicApplyTime.Name = "xfDatTimPicApplyTime";
            this.xfDatTimPicApplyTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicApplyTime.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(16, 84);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 4;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsRecall_Apply, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(96, 84);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(374, 29);
            this.xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // xfLblInTraceID
            // 
            this.xfLblInTraceID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInTraceID.Location = new System.Drawing.Point(16, 55);
            this.xfLblInTraceID.Name = "xfLblInTraceID";
            this.xfLblInTraceID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInTraceID.TabIndex = 8;
            this.xfLblInTraceID.Text = "追溯单号";
            this.xfLblInTraceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdgRecall_ApplyDtl
            // 
            this.xfdgRecall_ApplyDtl.AllowUserToDeleteRows = false;
            this.xfdgRecall_ApplyDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgRecall_ApplyDtl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgRecall_ApplyDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgRecall_ApplyDtl.CellClickColumnName = "SalesBillID";
            this.xfdgRecall_ApplyDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgRecall_ApplyDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgRecall_ApplyDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgRecall_ApplyDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgRecall_ApplyDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgRecall_ApplyDtl.EditShowDropDownGoodsForm = false;
            this.xfdgRecall_ApplyDtl.EnableHeadersVisualStyles = false;
            this.xfdgRecall_ApplyDtl.FormName = "";
            this.xfdgRecall_ApplyDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgRecall_ApplyDtl.InObjectIDName = "";
            this.xfdgRecall_ApplyDtl.IsEnterToTab = true;
            this.xfdgRecall_ApplyDtl.IsOpenGoods = true;
            this.xfdgRecall_ApplyDtl.IsShowSelectBtn = true;
            this.xfdgRecall_ApplyDtl.IsUseEditCell = true;
            this.xfdgRecall_ApplyDtl.Location = new System.Drawing.Point(12, 124);
            this.xfdgRecall_ApplyDtl.MainObjectName = "";
            this.xfdgRecall_ApplyDtl.ModelName = "";
            this.xfdgRecall_ApplyDtl.ModoleDGName = "";
            this.xfdgRecall_ApplyDtl.Name = "xfdgRecall_ApplyDtl";
            this.xfdgRecall_ApplyDtl.ObjectDataSet = null;
            this.xfdgRecall_ApplyDtl.OwnerForm = null;
            this.xfdgRecall_ApplyDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgRecall_ApplyDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgRecall_ApplyDtl.RowTemplate.Height = 23;
            this.xfdgRecall_ApplyDtl.Size = new System.Drawing.Size(718, 255);
            this.xfdgRecall_ApplyDtl.StatisticsTypeName = "";
            this.xfdgRecall_ApplyDtl.SubInIDName = "";
            this.xfdgRecall_ApplyDtl.SubObjectName = "";
            this.xfdgRecall_ApplyDtl.TabIndex = 9;
            this.xfdgRecall_ApplyDtl.UCBillDefItems = null;
            this.xfdgRecall_ApplyDtl.UCBillQtyMoney = null;
            this.xfdgRecall_ApplyDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgRecall_ApplyDtl.CellButtonClick += new System.EventHandler(this.xfdgRecall_ApplyDtl_CellButtonClick);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(14, 11);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "召回申请单";
            // 
            // xfTxtBoxTraceID
            // 
            this.xfTxtBoxTraceID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBoxTraceID.BtnShow = true;
            this.xfTxtBoxTraceID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsRecall_Apply, "InTraceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTraceID.FunctionName = "";
            this.xfTxtBoxTraceID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBoxTraceID.InObjectIDName = "InTraceID";
            this.xfTxtBoxTraceID.IsMaxShow = true;
            this.xfTxtBoxTraceID.Key = 0;
            this.xfTxtBoxTraceID.Location = new System.Drawing.Point(96, 55);
            this.xfTxtBoxTraceID.Name = "xfTxtBoxTraceID";
            this.xfTxtBoxTraceID.ObjectIDName = "TraceID";
            this.xfTxtBoxTraceID.objectIDValue = null;
            this.xfTxtBoxTraceID.ObjectName = "TraceID";
            this.xfTxtBoxTraceID.objectNameValue = null;
            this.xfTxtBoxTraceID.Size = new System.Drawing.Size(251, 21);
            this.xfTxtBoxTraceID.TabIndex = 3;
            this.xfTxtBoxTraceID.TableNameOrViewName = "TraceManagement";
            this.xfTxtBoxTraceID.ButtonClick += new System.EventHandler(this.xfTxtBoxTraceID_ButtonClick);
            // 
            // xfBtnExportBarCodeList
            // 
            this.xfBtnExportBarCodeList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnExportBarCodeList.ForeColor = System.Drawing.Color.Red;
            this.xfBtnExportBarCodeList.Location = new System.Drawing.Point(476, 81);
            this.xfBtnExportBarCodeList.Name = "xfBtnExportBarCodeList";
            this.xfBtnExportBarCodeList.Size = new System.Drawing.Size(127, 32);
            this.xfBtnExportBarCodeList.TabIndex = 21;
            this.xfBtnExportBarCodeList.Text = "导出需要召回的条码";
            this.xfBtnExportBarCodeList.UseVisualStyleBackColor = true;
            this.xfBtnExportBarCodeList.Click += new System.EventHandler(this.xfBtnExportBarCodeList_Click);
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsRecall_Apply, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsRecall_Apply, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsRecall_Apply, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsRecall_Apply, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsRecall_Apply, "ApplyUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2012, 12, 26, 11, 41, 49, 15);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 389);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(742, 32);
            this.ucBillDeptUserDate1.TabIndex = 50;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // Recall_ApplyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 446);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Recall_ApplyView";
            this.TabText = "召回申请单";
            this.Text = "召回申请单编辑";
            this.Load += new System.EventHandler(this.Recall_ApplyView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsRecall_Apply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecall_Apply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecall_ApplyDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCodeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecall_Apply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecall_ApplyDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgRecall_ApplyDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Holds all three tables. Init passes this DataSet to the base class and to the grid as
        /// ObjectDataSet.
        /// </summary>
        public System.Data.DataSet dsRecall_Apply;
        private System.Data.DataTable dtRecall_Apply;
        private System.Data.DataColumn InApplyID0;
        private System.Data.DataColumn ApplyID1;
        private System.Data.DataColumn ApplyTime2;
        private System.Data.DataColumn Remark3;
        private System.Data.DataColumn DoBillUser4;
        private System.Data.DataColumn DoBillDate5;
        private System.Data.DataColumn ApplyUser6;
        private System.Data.DataColumn InTraceID7;
        /// <summary>
        /// The TableName Recall_ApplyDtl matches the grid's SubObjectName and the key passed to the
        /// SysNo generator.
        /// </summary>
        private System.Data.DataTable dtRecall_ApplyDtl;
        private System.Data.DataColumn SysNo8;
        private System.Data.DataColumn InApplyID9;
        private System.Data.DataColumn InClientID10;
        private System.Data.DataColumn InSalesBillID11;
        private System.Data.DataColumn InGoodsID12;
        private System.Data.DataColumn Quantity13;
        /// <summary>
        /// The header controls bind to this source. EndEdit commits its Current row before a save.
        /// </summary>
        private System.Windows.Forms.BindingSource bsRecall_Apply;
        private System.Windows.Forms.BindingSource bsRecall_ApplyDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblApplyID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxApplyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblApplyTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicApplyTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTraceID;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgRecall_ApplyDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBoxTraceID;
        private System.Data.DataColumn ClientName;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn SalesBillID;
        private System.Data.DataColumn Reason;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExportBarCodeList;
        /// <summary>
        /// Used only to gather barcodes for export, even though it lives in the same DataSet as the
        /// header and detail tables.
        /// </summary>
        private System.Data.DataTable dtBarCodeValue;
        private System.Data.DataColumn BarCodeValue;
        private System.Data.DataColumn ClientNameNeed;
        private System.Data.DataColumn 货品名称;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn RatifyState;
        private System.Data.DataColumn InComID;
        /// <summary>
        /// Holds the company, department and salesperson fields that SAVE checks for both a
        /// non-zero key and non-blank text.
        /// </summary>
        private UCBillDeptUserDate ucBillDeptUserDate1;
    }
}
