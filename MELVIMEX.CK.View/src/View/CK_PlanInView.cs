/*
 * Edits an inbound plan bill held in dsCK_PlanIn: one header row in the CK_PlanIn table and its
 * goods lines in CK_PlanInDtl, shown through bsCK_PlanIn and bsCK_PlanInDtl. Init wires the
 * control object and passes the object names and the data set to the detail grid. It then fills
 * the Execute drop-down from the bill-dispose table for this form's Name.
 * ExecuteToolStripCommandBefore checks a bill before SAVE, and ToolStripControlsEnabledVisible
 * decides which drop-down items are enabled. Clicking item tag 23 opens a CK_ManufactureInBillView
 * linked to the current plan, and tag 9 appends lines copied from a sales-order dialog.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.CK.View.Control;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_PlanInView : EditEnterpriseForm
    {
        #region 自动生成代码

        /// <summary>
        /// Makes the newest instance the one Instance returns, and turns row deletion back on after
        /// the designer set it to false.
        /// </summary>
        public CK_PlanInView()
        {
            InitializeComponent();
            _BaseForm = this;
            xfdgCK_PlanInDtl.AllowUserToDeleteRows = true;
        }
        /// <summary>
        /// Shared by every instance; each constructor call overwrites it, so it always holds the
        /// most recently built form.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Builds a fresh form only when none exists or the stored one is disposed; otherwise it
        /// returns the same form again.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_PlanInView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        /// <summary>
        /// Created in Init with this form as its argument and also assigned to ViewControl, so both
        /// refer to the same object.
        /// </summary>
        private CK_PlanInControl _CK_PlanInControl;

        /// <summary>
        /// TabText is copied from Text before base.Init runs. ObjectDataSet must be set before the
        /// grid receives it, and the grid's DataSource must be bound before SetColumnCaption, which
        /// does nothing on a grid with no columns.
        /// </summary>
        public override void Init()
        {
            base.TabText = Text;
            base.Init();
            _CK_PlanInControl = new CK_PlanInControl(this);
            ViewControl = _CK_PlanInControl;

            MainObjectName = "CK_PlanIn";
            ObjectIDName = "PlanInID";
            InObjectIDName = "InPlanInID";

            ObjectDataSet = dsCK_PlanIn;
            xfdgCK_PlanInDtl.ObjectDataSet = ObjectDataSet;
            xfdgCK_PlanInDtl.MainObjectName = MainObjectName;
            xfdgCK_PlanInDtl.InObjectIDName = InObjectIDName;
            // Yields "CK_PlanInDtl", the same name as the detail table and the detail binding
            // source's DataMember.
            xfdgCK_PlanInDtl.SubObjectName = MainObjectName + "Dtl";
            xfdgCK_PlanInDtl.SubInIDName = "SysNo";
            xfdgCK_PlanInDtl.FormName = Name;

            xfdgCK_PlanInDtl.DataSource = bsCK_PlanInDtl;
            xfdgCK_PlanInDtl.UCBillQtyMoney = ucBillQtyMoney1;

            SetColumnCaption(xfdgCK_PlanInDtl);
            SetBillMeun();

            this.tsBtn_Copy.Visible = true;

            // Hides the amount, tax and main-money label/box pairs of the totals control; its
            // other parts are left as they are.
            this.ucBillQtyMoney1.xfLblTotalAmountMoney.Visible = false;
            this.ucBillQtyMoney1.xfDeTxtBoxTotalAmountMoney.Visible = false;

            this.ucBillQtyMoney1.xfLblTotalTaxMoney.Visible = false;
            this.ucBillQtyMoney1.xfDecTxtBoxTotalTaxMoney.Visible = false;

            this.ucBillQtyMoney1.xfLblTotalMainMoney.Visible = false;
            this.ucBillQtyMoney1.xfDecTxtBoxTotalMainMoney.Visible = false;
        }

        /// <summary>
        /// Looks each column up by name; the collection returns null for an unknown name, so every
        /// name here must be a detail-table column or the property access throws.
        /// </summary>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            // Moves GoodsName to the first display position and freezes it so it stays in view
            // while the grid scrolls sideways.
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            xfdgView.Columns["GoodsName"].Frozen = true;
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["Quantity"].HeaderText = "数量";
            xfdgView.Columns["FinishQuantity"].HeaderText = "已完成数量";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, Name, ucBillQtyMoney1);

            // The four integer key columns are hidden last, after the shared helpers have run on
            // the grid.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InPlanInID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        /// <summary>
        /// Each returned row becomes one Execute item: Tag holds InBillTypeID, which the click
        /// handler and the enabling logic read, Text holds BillName, and Name holds
        /// UseInBillTypeID. Items are appended, never cleared, and a null or empty table adds none.
        /// </summary>
        private void SetBillMeun()
        {
            BillExecuteControlsVisible();
            this.tsBtn_Ratify.Visible = true;
            MELVIMEX.BaseInfo.Logic.Base_BillDisposeManager m = new Base_BillDisposeManager();
            DataTable dt = m.GetBillDisposeFunction(Name);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    ToolStripMenuItem tsmItem = new ToolStripMenuItem();
                    tsmItem.Tag = dr["InBillTypeID"].ToString();
                    tsmItem.Text = dr["BillName"].ToString();
                    tsmItem.Name = dr["UseInBillTypeID"].ToString();
                    tsmItem.Click += new EventHandler(tsmItem_Click);
                    this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItem });
                }
            }
        }

        #endregion

        #region 自动执行操作

        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// Commits the pending edit of the current header row so that values typed in bound
        /// controls reach the DataRow; nothing happens when there is no header row.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (bsCK_PlanIn.Current != null)
            {
                DataRowView dv = bsCK_PlanIn.Current as DataRowView;
                dv.EndEdit();
                xfdgCK_PlanInDtl.AutoGenerateColumns = true;
            }
        }

        /// <summary>
        /// Only "SAVE" is checked; any other command returns true. The checks run in order and stop
        /// at the first failure with a message. The bill number must not be blank. Company,
        /// department and user each need both a nonzero Key and non-blank text.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;
            if (commandName.Equals("SAVE"))
            {
                if (this.xfTxtBoxPlanInID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    result = false;
                    return result;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    result = false;
                    return result;
                }
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    result = false;
                    return result;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    result = false;
                    return result;
                }
                // Pending edits in both binding sources and the grid are committed first, so the
                // row checks below read the latest values.
                if (bsCK_PlanInDtl != null) bsCK_PlanInDtl.EndEdit();
                if (bsCK_PlanIn != null) bsCK_PlanIn.EndEdit();
                this.xfdgCK_PlanInDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);

                //验证商品名 
                int iRow = this.xfdgCK_PlanInDtl.Rows.Count;
                // A grid with exactly one row is refused when that row's InGoodsID converts to 0;
                // with two or more rows this check is skipped.
                if (iRow == 1)
                {
                    int goodsID = QConvert.ToInt32(this.xfdgCK_PlanInDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (goodsID == 0)
                    {
                        MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        result = false;
                        return result;
                    }
                }
                // The counter skips the last grid row. For example, with 3 rows only the rows
                // where i is 1 and 2 are checked. The first quantity of 0 or less stops the loop,
                // and the message shows the 1-based row index.
                int i = 1;
                foreach (DataGridViewRow dr in this.xfdgCK_PlanInDtl.Rows)
                {
                    if (i < this.xfdgCK_PlanInDtl.Rows.Count)
                    {
                        if (QConvert.ToDecimal(dr.Cells["Quantity"].FormattedValue) <= 0)
                        {
                            MessageBox.Show("第" + (dr.Index + 1) + "行记录的【数量】必须大于0且不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dr.Cells["Quantity"].Selected = true;
                            result = false;
                            break;
                        }
                    }
                    i++;
                }
                // Runs even when the quantity check failed, because break only leaves the loop.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_PlanInDtl, "InGoodsID");
            }
            return result;
        }
        /// <summary>
        /// 新开单、打开单据、审核单据
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            // The Execute button itself is always enabled here. Only an opened bill with
            // BillRatifyState 3 takes the special path, where just the items tagged "SHAREBILL" or
            // "23" are enabled. Every other case calls setEnable(true), which disables the item
            // tagged "23". So the tag-23 item is enabled only for an opened bill in state 3.
            base.ToolStripControlsEnabledVisible();
            this.tsBtn_Execute.Enabled = true;
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCK_PlanInDtl, OperationType);
            #region 设置按钮的权限

            if (OperationType == "OPEN")
            {
                if (BillRatifyState == 3)
                {
                    foreach (ToolStripItem item in this.tsBtn_Execute.DropDownItems)
                    {
                        string tag = item.Tag.ToString();
                        if (item.Tag.ToString().Equals("SHAREBILL"))
                            item.Enabled = true;
                        else if (tag == "23")
                            item.Enabled = true;
                        else
                            item.Enabled = false;
                    }
                }
                else
                {
                    setEnable(true);
                }
            }
            else
            {
                setEnable(true);
            }
            #endregion
        }

        /// <summary>
        /// The item tagged "23" always gets the opposite of enable, so setEnable(false) would
        /// enable only that item.
        /// </summary>
        public void setEnable(bool enable)
        {
            foreach (ToolStripItem item in this.tsBtn_Execute.DropDownItems)
            {
                string tag = item.Tag.ToString();
                if (tag == "23")
                    item.Enabled = !enable;
                else
                    item.Enabled = enable;
            }
        }

        /// <summary>
        /// Read-only formatting is reapplied after every command, whether or not it succeeded.
        /// </summary>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfdgCK_PlanInDtl);
        }
        #endregion

        /// <summary>
        /// Needs a current header row. The item's string Tag is converted to an int, and only 23
        /// and 9 do anything.
        /// </summary>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            DataRowView drView = this.bsCK_PlanIn.Current as DataRowView;
            if (drView == null) return;
            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                switch (QConvert.ToInt32(((ToolStripMenuItem)sender).Tag))
                {
                    case 23:
                        IDataAccess m_DataAccess = DALFactory.CreateDataAccess(); ;
                        // Calls proc_GetSaveButNoRatifyBill with the table name, an empty second
                        // argument and the bill number in the text box.
                        DataTable dtData = m_DataAccess.GetDataTableByProc("proc_GetSaveButNoRatifyBill", new object[] { "CK_PlanIn", "", this.xfTxtBoxPlanInID.Text });
                        // When rows come back, a dialog is shown first, and the new bill is
                        // created only if the dialog raises CreateContinueDataComplete. Otherwise
                        // the bill is created directly.
                        if (dtData != null && dtData.Rows.Count > 0)
                        {
                            ShowViewNoRatifyShowDialog frm = new ShowViewNoRatifyShowDialog();
                            frm.TableName = "CK_PlanIn";
                            frm.BillID = this.xfTxtBoxPlanInID.Text;
                            frm.FunctionName = "CK_ManufactureInBillView";
                            frm.Init();
                            frm.CreateContinueDataComplete += new CreateContinueDataCompleteEventHander(_ShowViewNoRatifyShowDialog_CreateContinueDataComplete);
                            frm.ShowDialog();
                        }
                        else
                        {
                            CreateCK_StorageInView(drView, 23);
                        }
                        break;
                    case 9:
                        SelectXS_SalesOrder();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the header row current when the dialog fires the event, not the row current at
        /// click time.
        /// </summary>
        private void _ShowViewNoRatifyShowDialog_CreateContinueDataComplete()
        {
            DataRowView drView = this.bsCK_PlanIn.Current as DataRowView;
            if (drView == null) return;
            CreateCK_StorageInView(drView, 23);
        }

        private void SelectXS_SalesOrder()
        {
            // The dialog is loaded by assembly and type name and held as dynamic, so Init,
            // SelectedDataComplete and ShowDialog are bound at run time; a missing member throws a
            // RuntimeBinderException.
            dynamic copyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.CopyDialog.XS_SalesOrderCopyDialog");
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataComplete3EventHander(_XS_SalesOrderCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        private void _XS_SalesOrderCopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            // Nothing happens when no main row or no line rows were chosen. Only the first main
            // row feeds Remark and the related bill number, which is taken from SalesOrderID.
            if (rowMainCopy.Length <= 0 || rowCopy == null || rowCopy.Length <= 0) return;
            xfMulTxtBoxRemark.Text = QConvert.ToString(rowMainCopy[0]["Remark"]);
            xfTxtBoxRelBillID.Text = QConvert.ToString(rowMainCopy[0]["SalesOrderID"]);
            // Lines are appended to any detail rows already present, each with the quantity from
            // its own source row.
            foreach (DataRow dr in rowCopy)
            {
                AddCK_PlanInDtls(dr, QConvert.ToDecimal(dr["Quantity"]));
            }
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_PlanInDtl, "InGoodsID");
            if (bsCK_PlanIn != null)
            {
                // Commits the current header row's pending edit after Remark and the related bill
                // number were set through their controls.
                bsCK_PlanIn.EndEdit();
            }
        }
     
        private void xfTxtBtnInTeamsGroupsID_ButtonClick(object sender, EventArgs e)
        {
            dynamic copyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_TeamsGroupsCopyDialog");
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_TeamsGroupsCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        private void _SC_TeamsGroupsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the first selected row is used. Key is bound to InTeamsGroupID with
                // OnPropertyChanged, so the header column follows the new Key.
                xfTxtBtnInTeamsGroupsID.Key = QConvert.ToInt32(rowCopy[0]["InTeamsGroupsID"]);
            }
        }

        #region 创建相应单据

        /// <summary>
        /// Does nothing without create rights on "CK_ManufactureInBillList". The new form gets the
        /// plan's internal ID, its bill number, bill type 23 and the source table name through
        /// BRO_CK_PlanIn. The form is then initialised, a new bill is opened and committed, and the
        /// form is shown in this form's DockPanel.
        /// </summary>
        private void CreateCK_StorageInView(DataRowView rowView, int tag)
        {
            if (!RightControl.IsEnableCreate("CK_ManufactureInBillList")) return;
            CK_ManufactureInBillView xFForms = new CK_ManufactureInBillView(); ;
            BillRelObject billRelObject = new BillRelObject();
            billRelObject.InObjectIDValue = QConvert.ToInt32(rowView["InPlanInID"]);
            billRelObject.ObjectIDValue = QConvert.ToString(rowView["PlanInID"]);
            billRelObject.InBillTypeIDValue = 23;
            billRelObject.ObjectTableName = "CK_PlanIn";
            xFForms.BRO_CK_PlanIn = billRelObject;

            xFForms.FunctionID = "CK_ManufactureInBillView";
            xFForms.Init();
            xFForms.NewOpenBill();
            xFForms.EndEdit();
            xFForms.Show(DockPanel);
        }

        /// <summary>
        /// Each new line fetches its own SysNo from Sys_BillInIDValueManager and copies the goods
        /// columns of the same name. Every copied column must exist in the source row, or the
        /// DataRow indexer throws. InPlanInID, FinishQuantity, Remark and Dr are left unset.
        /// </summary>
        private void AddCK_PlanInDtls(DataRow row, decimal quantity)
        {
            DataRow drCK_PlanInDtl = dtCK_PlanInDtl.NewRow();
            drCK_PlanInDtl["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_PlanInDtl");
            drCK_PlanInDtl["InGoodsID"] = row["InGoodsID"];
            drCK_PlanInDtl["GoodsID"] = row["GoodsID"];
            drCK_PlanInDtl["ShortName"] = row["ShortName"];
            drCK_PlanInDtl["GoodsName"] = row["GoodsName"];
            drCK_PlanInDtl["Spec"] = row["Spec"];
            drCK_PlanInDtl["Model"] = row["Model"];
            drCK_PlanInDtl["InUnitID"] = row["InUnitID"];
            drCK_PlanInDtl["UnitName"] = row["UnitName"];
            drCK_PlanInDtl["BarCode"] = row["BarCode"];
            drCK_PlanInDtl["GoodsTypeName"] = row["GoodsTypeName"];
            drCK_PlanInDtl["PassDays"] = row["PassDays"];
            drCK_PlanInDtl["MemoryCode"] = row["MemoryCode"];
            drCK_PlanInDtl["StockMostCount"] = row["StockMostCount"];
            drCK_PlanInDtl["StockLeastCount"] = row["StockLeastCount"];
            drCK_PlanInDtl["WorkOperationName"] = row["WorkOperationName"];
            drCK_PlanInDtl["ProcessLineName"] = row["ProcessLineName"];
            drCK_PlanInDtl["Quantity"] = quantity;
            drCK_PlanInDtl["UserDef1"] = row["UserDef1"];
            drCK_PlanInDtl["UserDef2"] = row["UserDef2"];
            drCK_PlanInDtl["UserDef3"] = row["UserDef3"];
            drCK_PlanInDtl["UserDef4"] = row["UserDef4"];
            drCK_PlanInDtl["UserDef5"] = row["UserDef5"];
            drCK_PlanInDtl["UserDef6"] = row["UserDef6"];
            drCK_PlanInDtl["UserDef7"] = row["UserDef7"];
            drCK_PlanInDtl["UserDef8"] = row["UserDef8"];
            drCK_PlanInDtl["UserDef9"] = row["UserDef9"];
            drCK_PlanInDtl["UserDef10"] = row["UserDef10"];
            drCK_PlanInDtl["UserDef11"] = row["UserDef11"];
            drCK_PlanInDtl["UserDef12"] = row["UserDef12"];
            drCK_PlanInDtl["GoodsCustomAName"] = row["GoodsCustomAName"];
            drCK_PlanInDtl["GoodsCustomBName"] = row["GoodsCustomBName"];
            // Adding the row to the table makes it appear in the grid through bsCK_PlanInDtl.
            dtCK_PlanInDtl.Rows.Add(drCK_PlanInDtl);
        }

        #endregion

        private void xfTxtBoxRelBillID_TextChanged(object sender, EventArgs e)
        {

        }

    }
}
