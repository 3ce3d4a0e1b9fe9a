/*
 * Edit form for a production QC bill whose header row lives in table SC_QC and detail rows in
 * SC_QCDtl, both in dsSC_QC and reached through the bsSC_QC and bsSC_QCDtl binding sources. Init
 * hands the dataset and object names to the base form and the detail grid, binds the grid, then
 * sets its columns. The flow-card button opens a copy dialog, and its selection callback appends
 * detail rows filled from goods data and sets the flow-card and plan keys. Editing Quantity or
 * DisQualityAmount recomputes QualityAmount, and SAVE is refused until the required header fields
 * and goods are present.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.PMS.View.View
{
    public partial class SC_QCView : MELVIMEX.UI.Win.Common.EditEnterpriseForm
    {
        #region 构造函数
        /// <summary>
        /// Registers the new form as the shared instance, then turns row deletion back on after the
        /// designer set it off.
        /// </summary>
        public SC_QCView()
        {
            InitializeComponent();
            _BaseForm = this;
            xfdgSC_QCDtl.AllowUserToDeleteRows = true;
        }
        #endregion
        #region 私有变量
        /// <summary>
        /// Shared by every SC_QCView; the constructor overwrites it, so Instance returns the most
        /// recently constructed form while that form is not disposed.
        /// </summary>
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm = null;
        #endregion
        #region 公有变量

        /// <summary>
        /// Created in Init and handed to the base form as ViewControl; null until Init runs.
        /// </summary>
        private MELVIMEX.PMS.View.Control.SC_QCControl _SC_QCControl = null;
        #endregion
        #region 公有属性
        /// <summary>
        /// Builds a new form only when none exists or the stored one is disposed; otherwise the
        /// same form is returned on each call.
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get { 
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new SC_QCView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }
        #endregion
        #region 私有方法
        /// <summary>
        /// Returns early when the grid is null or has no columns yet, so it must run after the grid
        /// is bound; every name looked up here must be a column of SC_QCDtl.
        /// </summary>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            if (xfdgView == null || xfdgView.Columns.Count == 0)
                return;

            // Goods name is moved to the first position and frozen so it stays visible while
            // scrolling sideways.
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            xfdgView.Columns["GoodsName"].Frozen = true;
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Quantity"].HeaderText = "抽检数量";
            xfdgView.Columns["QualityAmount"].HeaderText = "合格数量";
            xfdgView.Columns["DisQualityAmount"].HeaderText = "不合格数量";
            xfdgView.Columns["Price"].Visible = false;
            xfdgView.Columns["TotalMoney"].Visible = false;
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            xfdgView.Columns["Remark"].HeaderText = "备注";

            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
           

            // The two number formats below are set after these shared helpers so they override
            // whatever format the helpers leave; with FormatNumber 2 the format is "N2" and 12.5
            // shows as 12.50.
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, this.Name);
            xfdgView.Columns["DisQualityAmount"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfdgView.Columns["QualityAmount"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            

            //隐藏列
            xfdgView.Columns["SysNo"].Visible = false;
            // Key columns stay in the table for saving but are hidden from the user.
            xfdgView.Columns["InQCID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;

            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
            
        }
        #endregion
        #region 公有方法
        /// <summary>
        /// base.Init runs before the control and object names are set; the grid's DataSource is
        /// assigned before SetColumnCaption so that columns exist to caption, and SubObjectName
        /// becomes "SC_QCDtl", the detail table name.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();

            _SC_QCControl = new SC_QCControl(this);
            base.ViewControl = _SC_QCControl;

            base.MainObjectName = "SC_QC";
            base.ObjectIDName = "QCID";
            base.InObjectIDName = "InQCID";
            base.ObjectDataSet = dsSC_QC;

            xfdgSC_QCDtl.ObjectDataSet = base.ObjectDataSet;
            xfdgSC_QCDtl.MainObjectName = base.MainObjectName;
            xfdgSC_QCDtl.InObjectIDName = base.InObjectIDName;
            xfdgSC_QCDtl.SubObjectName = base.MainObjectName + "Dtl";
            xfdgSC_QCDtl.SubInIDName = "SysNo";
            xfdgSC_QCDtl.FormName = this.Name;
            xfdgSC_QCDtl.DataSource = bsSC_QCDtl;
            // Subscribed here rather than in the designer, so the QualityAmount calculation is
            // only active once Init has run.
            xfdgSC_QCDtl.CellValueChanged += new DataGridViewCellEventHandler(xfdgSC_QCDtl_CellValueChanged);

            SetColumnCaption(xfdgSC_QCDtl);


            this.tsBtn_Report.Visible = true;

            // The Execute menu and its separator are shown only when the button has at least one
            // drop-down item.
            if (tsBtn_Execute.DropDownItems.Count > 0)
            {
                this.tsBtn_Execute.Visible = true;
                this.tsSepExecuteHeader.Visible = true;
            }

            this.tsBtn_Copy.Visible = true;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// Also commits the pending edit on the current header row so values typed into bound
        /// controls reach the DataRow.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (bsSC_QC.Current != null)
            {
                (bsSC_QC.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// Returning false cancels the command; only SAVE is checked, and the first failing check
        /// shows its message and stops. A picker counts as empty when its Key is 0 or its text is
        /// blank.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool bResult = true;
            if (commandName.Equals("SAVE"))
            {
                //必须填入主数据 业务部门 业务员 公司                
                if (this.xfTxtBtnFlowCardSend_SysNo.Key == 0 || xfTxtBtnFlowCardSend_SysNo.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("报送单不能为空！");
                    bResult = false;
                    return bResult;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    bResult = false;
                    return bResult;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    bResult = false;
                    return bResult;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    bResult = false;
                    return bResult;
                }



                // Pending grid and header edits are committed before the rows are inspected below.
                if (bsSC_QCDtl != null)
                    bsSC_QCDtl.EndEdit();
                if (bsSC_QC != null)
                    bsSC_QC.EndEdit();

                // Only a grid of exactly one row is checked: if that row's InGoodsID converts to 0
                // the bill has no goods and saving is refused; other row counts pass this check.
                int iRowsCount = this.xfdgSC_QCDtl.Rows.Count;
                if (iRowsCount == 1)
                {
                    int iGoodsID = QConvert.ToInt32(this.xfdgSC_QCDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (iGoodsID == 0)
                    {
                        MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        bResult = false;
                        return bResult;
                    }
                }





            }


            return bResult;
        }

        /// <summary>
        /// Column background colors are reapplied after every command, whatever its result.
        /// </summary>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgSC_QCDtl);
        }

        /// <summary>
        /// The ratify button is forced visible after the base logic, and row deletion is switched
        /// according to the current OperationType.
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            base.tsBtn_Ratify.Visible = true;     //审核        
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgSC_QCDtl, OperationType);

        }
        #endregion   
        #region 事件
        /// <summary>
        /// The dialog opens only when a header row is current; its selection comes back through
        /// SelectedDataComplete2.
        /// </summary>
        private void xfTxtBtnFlowCardSend_SysNo_ButtonClick(object sender, EventArgs e)
        {
            DataRowView rowView_MainData = bsSC_QC.Current as DataRowView;
            if (rowView_MainData != null)
            {
                MELVIMEX.PMS.View.CopyDialog.SC_WorkSendGoodsCopyDialog frm = new MELVIMEX.PMS.View.CopyDialog.SC_WorkSendGoodsCopyDialog();
                frm.Init();
                frm.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_SC_WorkSendGoodsCopyDialog_SelectedDataComplete2);
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// 单元格值改变: 合格数量=抽检数量-不合格数量
        /// </summary>
        private void xfdgSC_QCDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes come from header cells and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string columnName = xfdgSC_QCDtl.Columns[e.ColumnIndex].Name;
            // Only the two input columns trigger the update; writing QualityAmount raises this
            // event again but exits here, so it does not loop.
            if (!columnName.Equals("Quantity") && !columnName.Equals("DisQualityAmount")) return;
            DataGridViewRow row = xfdgSC_QCDtl.Rows[e.RowIndex];
            // Example: Quantity 100 and DisQualityAmount 3 give QualityAmount 97.
            row.Cells["QualityAmount"].Value = QConvert.ToDecimal(row.Cells["Quantity"].Value) - QConvert.ToDecimal(row.Cells["DisQualityAmount"].Value);
        }
        /// <summary>
        /// Appends one detail row per selected row; every new row takes its goods from rowMainCopy
        /// and its quantity from that row's Quantity_Y.
        /// </summary>
        void _SC_WorkSendGoodsCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowCopy)
        {
            // A null selection leaves the bill unchanged.
            if (rowCopy == null)
                return;
            MELVIMEX.BaseInfo.Logic.Base_GoodsManager manager = new BaseInfo.Logic.Base_GoodsManager();
            foreach (DataRow row in rowCopy)
            {
                System.Data.DataRow newRow = this.dtSC_QCDtl.NewRow();

                // Each detail row receives its SysNo from the bill ID value manager for SC_QCDtl.
                newRow["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("SC_QCDtl");

                newRow["InGoodsID"] = rowMainCopy["InGoodsID"];

                // Goods attributes below are read from the first row of this lookup; it is
                // repeated on each pass for the same goods ID.
                DataTable dtGoodsInfo = manager.GetBase_Goods(QConvert.ToInt32(rowMainCopy["InGoodsID"]));

                newRow["GoodsName"] = rowMainCopy["GoodsName"];
                // A new row starts fully qualified: QualityAmount equals the sampled quantity and
                // DisQualityAmount is 0.
                newRow["Quantity"] = row["Quantity_Y"];
                newRow["QualityAmount"] = row["Quantity_Y"];
                newRow["DisQualityAmount"] = 0;

                newRow["GoodsID"] = dtGoodsInfo.Rows[0]["GoodsID"];
                newRow["ShortName"] = dtGoodsInfo.Rows[0]["ShortName"];
                newRow["UnitName"] = dtGoodsInfo.Rows[0]["UnitName"];
                newRow["Spec"] = dtGoodsInfo.Rows[0]["Spec"];
                newRow["InUnitID"] = dtGoodsInfo.Rows[0]["InUnitID"];
                newRow["BarCode"] = dtGoodsInfo.Rows[0]["BarCode"];
                newRow["GoodsTypeName"] = dtGoodsInfo.Rows[0]["GoodsTypeName"];
                newRow["PassDays"] = dtGoodsInfo.Rows[0]["PassDays"];
                newRow["MemoryCode"] = dtGoodsInfo.Rows[0]["MemoryCode"];
                newRow["StockMostCount"] = dtGoodsInfo.Rows[0]["StockMostCount"];
                newRow["StockLeastCount"] = dtGoodsInfo.Rows[0]["StockLeastCount"];
                newRow["WorkOperationName"] = dtGoodsInfo.Rows[0]["WorkOperationName"];
                newRow["ProcessLineName"] = dtGoodsInfo.Rows[0]["ProcessLineName"];
                newRow["UserDef1"] = dtGoodsInfo.Rows[0]["UserDef1"];
                newRow["UserDef2"] = dtGoodsInfo.Rows[0]["UserDef2"];
                newRow["UserDef3"] = dtGoodsInfo.Rows[0]["UserDef3"];
                newRow["UserDef4"] = dtGoodsInfo.Rows[0]["UserDef4"];
                newRow["UserDef5"] = dtGoodsInfo.Rows[0]["UserDef5"];
                newRow["UserDef6"] = dtGoodsInfo.Rows[0]["UserDef6"];
                newRow["UserDef7"] = dtGoodsInfo.Rows[0]["UserDef7"];
                newRow["UserDef8"] = dtGoodsInfo.Rows[0]["UserDef8"];
                newRow["UserDef9"] = dtGoodsInfo.Rows[0]["UserDef9"];
                newRow["UserDef10"] = dtGoodsInfo.Rows[0]["UserDef10"];
                newRow["UserDef11"] = dtGoodsInfo.Rows[0]["UserDef11"];
                newRow["UserDef12"] = dtGoodsInfo.Rows[0]["UserDef12"];


                // Adding to the table shows the row in the grid through bsSC_QCDtl.
                this.dtSC_QCDtl.Rows.Add(newRow);

                // Set on every pass, so after the loop the flow-card key holds the SysNo of the
                // last selected row.
                this.xfTxtBtnFlowCardSend_SysNo.Key = QConvert.ToInt32(row["SysNo"]);
               
            }

            if (rowMainCopy != null)
            {
                // The plan key is taken from the main copied row after all detail rows are added.
                this.xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowMainCopy["InMPSID"]);
            }
            
        }
        #endregion

    }
}
