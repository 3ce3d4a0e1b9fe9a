/*
 * Edits a production material requisition: one header row in the SC_TakeMaterials table and its
 * detail rows in SC_TakeMaterialsDtl, shown through the two binding sources. Init registers the
 * tables and the detail grid with the base edit form. It then formats the grid columns and builds
 * the Execute drop-down from bill-dispose rows. Picking a dispatch order or a processing record
 * fills header keys and stores five analysis inputs in private fields. Changing the analysis mode
 * then rebuilds every detail row from those inputs, so a selection must come first or the lookups
 * run with zeros. Execute item 52 opens a linked material picking outbound bill.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.XS.View.View;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.PMS.View.CopyDialog;
using MELVIMEX.CK.View.View;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.PMS.Logic;


namespace MELVIMEX.PMS.View.View
{
    public partial class SC_TakeMaterialsView : EditEnterpriseForm
    {
        /// <summary>
        /// Single shared form reference. The constructor overwrites it with every new instance, so
        /// Instance returns the most recently constructed view.
        /// </summary>
        private static BaseForm _BaseForm = null;
        /// <summary>
        /// Set to the SC_TakeMaterials bill type in Init and stamped into the header row whenever a
        /// NEW command completes.
        /// </summary>
        private int _inBillTypeID;
        /// <summary>
        /// Created in Init and handed to the base form as its ViewControl.
        /// </summary>
        private SC_TakeMaterialsControl _SC_TakeMaterialsControl;

        public SC_TakeMaterialsView()
            : base()
        {
            InitializeComponent();

            _BaseForm = this;
            // Overrides the designer's false. ToolStripControlsEnabledVisible later resets row
            // deletion from the current operation type.
            xfdgSC_TakeMaterialsDtl.AllowUserToDeleteRows = true;
        }

        /// <summary>
        /// Hides the base Instance. It builds a fresh view when none exists or the stored one has
        /// been disposed, and otherwise reuses the stored one.
        /// </summary>
        public static new BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new SC_TakeMaterialsView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        /// <summary>
        /// Init overwrites the backing field, so a value set before Init does not survive it.
        /// </summary>
        public int InBillTypeID
        {
            get { return _inBillTypeID; }
            set { _inBillTypeID = value; }
        }

        private void SC_TakeMaterialsView_Load(object sender, EventArgs e)
        {
            // Subscribing here makes the BarCode hiding run once the form is first shown, after
            // Init has already given BarCode a caption.
            this.Shown += SC_TakeMaterialsView_Shown;
        }

        private void SC_TakeMaterialsView_Shown(object sender, EventArgs e)
        {
            // Guards against a grid that has no BarCode column, where a name lookup would fail.
            if (xfdgSC_TakeMaterialsDtl.Columns.Contains("BarCode"))
            {
                xfdgSC_TakeMaterialsDtl.Columns["BarCode"].Visible = false;
            }
        }

        /// <summary>
        /// The base form is initialised before the controller, table names and data set are
        /// assigned, and the grid is configured only after those base values exist because it
        /// copies them.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            //_SC_TakeMaterialsControl初始化
            _SC_TakeMaterialsControl = new SC_TakeMaterialsControl(this);
            //将_SC_TakeMaterialsControl赋值给ViewControl        
            base.ViewControl = _SC_TakeMaterialsControl;
            //将表名赋值给MainObjectName            
            base.MainObjectName = "SC_TakeMaterials";
            //将表主键赋值给ObjectIDName  
            base.ObjectIDName = "TakeMaterialsID";
            //将表主键所统一的内部编号名赋给InObjectIDName     
            base.InObjectIDName = "InTakeMaterialsID";
            //将dsSC_TakeMaterials赋值给ObjectDataSet 
            base.ObjectDataSet = dsSC_TakeMaterials;

            xfdgSC_TakeMaterialsDtl.ObjectDataSet = base.ObjectDataSet;
            xfdgSC_TakeMaterialsDtl.MainObjectName = base.MainObjectName;
            xfdgSC_TakeMaterialsDtl.InObjectIDName = base.InObjectIDName;
            // Yields "SC_TakeMaterialsDtl", which matches the detail table name in the data set.
            xfdgSC_TakeMaterialsDtl.SubObjectName = base.MainObjectName + "Dtl";
            xfdgSC_TakeMaterialsDtl.SubInIDName = "SysNo";
            xfdgSC_TakeMaterialsDtl.FormName = this.Name;
            // The binding source is assigned before SetColumnCaption, so the grid has columns for
            // it to configure. SetColumnCaption returns without doing anything on an empty grid.
            xfdgSC_TakeMaterialsDtl.DataSource = bsSC_TakeMaterialsDtl;
            SetColumnCaption(xfdgSC_TakeMaterialsDtl);
            // Every bill created from this form is tagged with this type. ToolStripItemEnabled
            // later uses it to decide the Execute menu.
            _inBillTypeID = (int)InBillTypeEnum.SC_TakeMaterials;
            SetBillMeun();
            tsBtn_Report.Visible = true;
            tsBtn_Copy.Visible = true;
        }


        //*******************
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Past this guard, every column named below must exist in the detail grid, because
            // each one is looked up by name and dereferenced directly.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            // Moving GoodsName to the first position and freezing it keeps the goods name on
            // screen while the other columns scroll horizontally.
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
            // Price and TotalMoney stay in the table but are hidden in this bill's grid.
            xfdgView.Columns["Price"].Visible = false;
            xfdgView.Columns["TotalMoney"].Visible = false;
            xfdgView.Columns["FinishQuantity"].HeaderText = "完成数量";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["Width"].HeaderText = "宽度";
            xfdgView.Columns["length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";
            xfdgView.Columns["Totallength"].HeaderText = "总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";
            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
            xfdgView.Columns["RelBillID"].HeaderText = "引用单据号";
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            // Captions are set first and the shared style helpers run afterwards, with the form
            // name passed so the price and money display can be set per form.
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, this.Name);
            // The system parameter decides whether users may type quantities. When it is off,
            // Quantity is read-only and only the analysis rebuild fills it.
            if (SysParameter.EnableSC_Quantity)
            {
                xfdgView.Columns["Quantity"].ReadOnly = false;
            }
            else
            {
                xfdgView.Columns["Quantity"].ReadOnly = true;
            }
            // Internal keys and reference columns are hidden after the helper calls, so these
            // assignments are the last ones this method makes to their visibility.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InTakeMaterialsID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["RelSysNo"].Visible = false;
            xfdgView.Columns["RelInBillID"].Visible = false;
            xfdgView.Columns["RelBillTableName"].Visible = false;
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        /// <summary>
        /// Adds one Execute menu item per bill-dispose row returned for this form's name. Each
        /// item's Tag holds InBillTypeID as a string, its Text holds BillName, and its Name holds
        /// UseInBillTypeID. The enable logic compares those Tags with "21", "52" and "SHAREBILL",
        /// and the click handler parses them as integers.
        /// </summary>
        private void SetBillMeun()
        {
            BillExecuteControlsVisible();
            this.tsBtn_Ratify.Visible = true;
            Base_BillDisposeManager dalBillDispose = new Base_BillDisposeManager();
            DataTable dt = dalBillDispose.GetBillDisposeFunction(this.Name);
            foreach (DataRow row in dt.Rows)
            {
                ToolStripMenuItem tsmItem = new ToolStripMenuItem();
                tsmItem.Tag = row["InBillTypeID"].ToString();
                tsmItem.Text = row["BillName"].ToString();
                tsmItem.Name = row["UseInBillTypeID"].ToString();
                tsmItem.Click += new EventHandler(tsmItem_Click);
                this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItem });
            }
        }

        /// <summary>
        /// Adds nothing beyond the base behaviour.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

       

        /// <summary>
        /// Runs after each toolbar command. Only NEW is handled here.
        /// </summary>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);

            if (commandName.Equals("NEW"))
            {
                // The bill type is written into the new header row whether or not the command
                // succeeded, so ToolStripControlsEnabledVisible reads a non-zero type for a fresh
                // bill.
                DataRowView currView = bsSC_TakeMaterials.Current as DataRowView;
                if (currView != null)
                    currView["InBillTypeID"] = _inBillTypeID;
            }
        }

        /// <summary>
        /// Once the base edit ends, the current header row's pending edit is committed, so bound
        /// control values land in the DataRow.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (bsSC_TakeMaterials.Current != null)
            {
                (bsSC_TakeMaterials.Current as DataRowView).EndEdit();
            }
        }

        //执行操作前的控制检查，如果检查失败，返回“false”，相反返回“true”.
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Checks run in a fixed order: bill number, company, department, then user. The first
            // failure shows its message and stops the save. A Key of 0 or blank text both count as
            // missing.
            bool value = true;
            if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(xfTxtBoxTakeMaterialsID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【生产领料单号】不能为空！");
                    return value = false;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    return value = false;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    return value = false;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    return value = false;
                }

                //把单据表身 ，把表头数据到控件绑定的数据源里(控件绑定的格式化的值Text)
                if (bsSC_TakeMaterialsDtl != null) bsSC_TakeMaterialsDtl.EndEdit();
                if (bsSC_TakeMaterials != null) bsSC_TakeMaterials.EndEdit();

                //如果单据表身有记录但全为全为空值(InGoodsId==0)时，不能保存表身数据
                //如果单据表身有记录且记录数大于1时，表身数据保存不受影响，由这里的SAVE判断。
                int rowCount = xfdgSC_TakeMaterialsDtl.Rows.Count;
                // Only a grid with exactly one row is checked. If that row's InGoodsID converts to
                // 0, the save is refused. With zero rows, or two or more rows, this method allows
                // the save.
                if (rowCount == 1)
                {
                    int inGoodsID = QConvert.ToInt32(xfdgSC_TakeMaterialsDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (inGoodsID == 0)
                    {
                        MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        return value = false;
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Starts from the base toolbar state and enables Execute. It then narrows the Execute
        /// items by operation type, bill type and ratify state of the current header row. With no
        /// current row, Execute stays enabled and no item is changed.
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();

            //设置表身是否可删除
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(this.xfdgSC_TakeMaterialsDtl, base.OperationType);

            this.tsBtn_Execute.Enabled = true;

            DataRowView currView = this.bsSC_TakeMaterials.Current as DataRowView;
            if (currView == null) return;

            int inBillTypeID = QConvert.ToInt32(currView["InBillTypeID"]);
            // A NEW bill and any operation other than OPEN both fall through to
            // ToolStripItemEnabled. OPEN takes its own path only when the bill is approved.
            if (this.OperationType == "NEW")
                ToolStripItemEnabled(inBillTypeID);
            else if (OperationType == "OPEN")
            {
                // On an approved bill, item "21" is disabled and SHAREBILL is enabled. For
                // SC_TakeMaterials bills, only item "52" is enabled among the rest. Items of other
                // bill types are left as they were.
                if (base.BillRatifyState == (int)EnumRatifyState.审核通过)
                {
                    string itemTag;
                    foreach (ToolStripItem subitem in this.tsBtn_Execute.DropDownItems)
                    {
                        // The Tags compared here are the strings SetBillMeun stored from the
                        // InBillTypeID column.
                        itemTag = subitem.Tag.ToString();

                        if (itemTag.Equals("21"))
                            subitem.Enabled = false;
                        else if (itemTag.Equals("SHAREBILL"))
                            subitem.Enabled = true;
                        else
                        {
                            if (inBillTypeID == (int)InBillTypeEnum.SC_TakeMaterials)
                            {
                                if (itemTag.Equals("52"))
                                    subitem.Enabled = true;
                                else
                                    subitem.Enabled = false;
                            }
                        }
                    }  
                }
                else
                    ToolStripItemEnabled(inBillTypeID);
            }
            else
                ToolStripItemEnabled(inBillTypeID);
        }

        /// <summary>
        /// A bill type of 0 disables the whole Execute button. SHAREBILL items are always disabled.
        /// A SC_TakeMaterialsBack bill enables only item "21". Any other non-zero type disables
        /// each remaining item and the Execute button too. Example: a SC_TakeMaterials bill whose
        /// menu holds "52" ends with both "52" and Execute disabled. If the menu holds only
        /// SHAREBILL items, Execute stays enabled.
        /// </summary>
        private void ToolStripItemEnabled(int inBillTypeID)
        {
            if (inBillTypeID == 0)
                tsBtn_Execute.Enabled = false;
            else
            {
                tsBtn_Execute.Enabled = true;
                string itemTag;
                foreach (ToolStripItem item in tsBtn_Execute.DropDownItems)
                {
                    itemTag = item.Tag.ToString();
                    if (itemTag.Equals("SHAREBILL"))
                        item.Enabled = false;
                    else
                    {
                        if (inBillTypeID == (int)InBillTypeEnum.SC_TakeMaterialsBack)
                        {
                            // Tag holds a string from SetBillMeun, so this Equals compares string
                            // values.
                            if (item.Tag.Equals("21"))
                                item.Enabled = true;
                            else
                                item.Enabled = false;
                        }
                        else
                        {
                            item.Enabled = false;
                            tsBtn_Execute.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the dispatch-order picker. Init runs before the completion handler is attached and
        /// before the modal dialog is shown.
        /// </summary>
        private void xfTxtBtnInManArrangerID_ButtonClick(object sender, EventArgs e)
        {
            SC_ManArrangeCopyDialog2 dg = new SC_ManArrangeCopyDialog2();
            dg.Init();
            dg.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_SC_ManArrangeCopyDialog2_SelectedDataComplete2);
            dg.ShowDialog();
        }

        /// <summary>
        /// Copies the dispatch order's workshop, product line, shift, plan, processing and dispatch
        /// keys into the bound header controls. It also stores the BOM, BOM detail, quantity, goods
        /// and operation values that the analysis-mode change reads. The team group comes from the
        /// first sub row when any sub rows are returned.
        /// </summary>
        private void _SC_ManArrangeCopyDialog2_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowMainCopy != null)
            {
                xfTxtBtnInManArrangerID.Key = QConvert.ToInt32(rowMainCopy["InManArrangerID"]);
                xfComBoxInTeamsTimesID.Key = QConvert.ToInt32(rowMainCopy["InTeamsTimesID"]);
                xfTxtBtnInWorkShopID.Key = QConvert.ToInt32(rowMainCopy["InWorkShopID"]);
                xfTxtBtnInProductLineID.Key = QConvert.ToInt32(rowMainCopy["InProductLineID"]);
                xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowMainCopy["InMPSID"]);
                xfTxtBtnSysNo_ProcessingDtl.Key = QConvert.ToInt32(rowMainCopy["SysNo_ProcessingDtl"]);
                // The BOM id is taken directly from the dispatch row here. The processing-record
                // handler instead looks it up from the goods and the BOM version.
                InBOMID = QConvert.ToInt32(rowMainCopy["InBOMID"]);
                BOMDtlSysNo = QConvert.ToInt32(rowMainCopy["BOMDtlSysNo"]);
                Quantity = QConvert.ToDecimal(rowMainCopy["Quantity"]);
                InGoodsID = QConvert.ToInt32(rowMainCopy["MSPInGoodsID"]);
                InWorkOperationID = QConvert.ToInt32(rowMainCopy["InWorkOperationID"]);
            }
            if (rowSubCopy != null && rowSubCopy.Length > 0)
            {
                xfTxtBtnInTeamsGroupsID.Key = QConvert.ToInt32(rowSubCopy[0]["InTeamsGroupsID"]);
            }
        }

        /// <summary>
        /// Inputs for xfComBoxGoodsAnalyse_SelectedIndexChanged. They stay 0 until a dispatch order
        /// or processing record is chosen, and only those two handlers assign them.
        /// </summary>
        private int InBOMID = 0;
        private int BOMDtlSysNo = 0;
        private decimal Quantity = 0;
        private int InGoodsID = 0;
        private int InWorkOperationID = 0;

        /// <summary>
        /// The menu item's Tag is parsed as a bill type, and only 52 is handled. For 52, the code
        /// first looks for bills already saved from this requisition number but not yet ratified.
        /// If any exist, a dialog lists them, and its continue callback creates the outbound bill.
        /// Otherwise the outbound bill is created immediately.
        /// </summary>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            DataRowView currView = bsSC_TakeMaterials.Current as DataRowView;
            if (currView != null)
            {
                if (sender.GetType() == typeof(ToolStripMenuItem))
                {
                    int inBillTypeID = QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);
                    switch (inBillTypeID)
                    {
                        case 52:
                            IDataAccess dalCurrNoRatify = DALFactory.CreateDataAccess();
                            // The procedure receives the source table name, an empty string and
                            // the current requisition number.
                            DataTable dtCurrNoRatify =
                                dalCurrNoRatify.GetDataTableByProc("proc_GetSaveButNoRatifyBill", "SC_TakeMaterials",
                                                                   "", this.xfTxtBoxTakeMaterialsID.Text);
                            if (dtCurrNoRatify != null && dtCurrNoRatify.Rows.Count > 0)
                            {
                                ShowViewNoRatifyShowDialog frmShowSave = new ShowViewNoRatifyShowDialog();
                                frmShowSave.TableName = "SC_TakeMaterials";
                                frmShowSave.BillID = this.xfTxtBoxTakeMaterialsID.Text;
                                frmShowSave.FunctionName = "CK_MaterialPickingOutBillView";
                                frmShowSave.Init();
                                frmShowSave.CreateContinueDataComplete += new CreateContinueDataCompleteEventHander(_ShowViewNoRatifyShowDialog_CreateContinueDataComplete);
                                frmShowSave.ShowDialog();
                            }
                            else
                            {
                                Create_CK_StorageOutBill(currView, 52);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Called when the user chooses to continue in the not-ratified dialog. It re-reads the
        /// current header row at that moment and returns if there is none.
        /// </summary>
        private void _ShowViewNoRatifyShowDialog_CreateContinueDataComplete()
        {
            DataRowView currView = this.bsSC_TakeMaterials.Current as DataRowView;
            if (currView == null) return;
            Create_CK_StorageOutBill(currView, 52);
        }

        //出库部分********************************************************************
        private void Create_CK_StorageOutBill(DataRowView rowView, int inBillTypeID)
        {
            // Stops silently when there is no row or the user lacks create rights on the picking
            // outbound bill list.
            if (rowView == null) return;
            if (!RightControl.IsEnableCreate("CK_MaterialPickingOutBillList")) return;
            var frm = new CK_MaterialPickingOutBillView();
            // The relation object carries this requisition's internal id, bill number, bill type
            // and table name. It is assigned to the new form before Init and NewOpenBill are
            // called.
            BillRelObject bro = new BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowView["InTakeMaterialsID"]);
            bro.ObjectIDValue = QConvert.ToString(rowView["TakeMaterialsID"]);
            bro.InBillTypeIDValue = inBillTypeID;
            bro.ObjectTableName = "SC_TakeMaterials";
            frm.BRO_StorMaterielBill = bro;
            frm.FunctionID = "CK_MaterialPickingOutBillView";
            frm.Init();
            // The new bill is opened and its edit committed before the form is shown docked in
            // this form's dock panel.
            frm.NewOpenBill();
            frm.EndEdit();
            frm.Show(DockPanel);
        }

        //出库部分********************************************************************

        private void xfTxtBtnInWorkShopID_ButtonClick(object sender, EventArgs e)
        {
            SC_WorkShopCopyDialog dg = new SC_WorkShopCopyDialog();
            // Single selection only, so the handler reads just the first returned row.
            dg.IsCanMultiSelect = false;
            dg.Init();
            dg.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_WorkShopCopyDialog_SelectedDataComplete);
            dg.ShowDialog();
        }

        private void _SC_WorkShopCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the workshop key unchanged.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInWorkShopID.Key = QConvert.ToInt32(rowCopy[0]["InWorkShopID"]);
            }
        }

        private void xfTxtBtnInProductLineID_ButtonClick(object sender, EventArgs e)
        {
            SC_ProductLineCopyDialog dg = new SC_ProductLineCopyDialog();
            dg.IsCanMultiSelect = false;
            dg.Init();
            dg.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ProductLineCopyDialog_SelectedDataComplete);
            dg.ShowDialog();
        }

        private void _SC_ProductLineCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInProductLineID.Key = QConvert.ToInt32(rowCopy[0]["InProductLineID"]);
            }
        }

        private void xfTxtBtnInTeamsGroupsID_ButtonClick(object sender, EventArgs e)
        {
            // Unlike the workshop and product line pickers, multi-select is not turned off here.
            // The handler uses only the first selected row.
            SC_TeamsGroupsCopyDialog dg = new SC_TeamsGroupsCopyDialog();
            dg.Init();
            dg.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_TeamsGroupsCopyDialog_SelectedDataComplete);
            dg.ShowDialog();
        }

        private void _SC_TeamsGroupsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only null is checked before row 0 is read.
            if (rowCopy != null)
            {
                xfTxtBtnInTeamsGroupsID.Key = QConvert.ToInt32(rowCopy[0]["InTeamsGroupsID"]);
            }
        }

        private void xfTxtBtnSysNo_ProcessingDtl_ButtonClick(object sender, EventArgs e)
        {
            SC_ProcessingCopyDialog dg = new SC_ProcessingCopyDialog();
            dg.Init();
            dg.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ProcessingCopyDialog_SelectedDataComplete);
            dg.ShowDialog();
        }

        /// <summary>
        /// Sets the processing and plan keys from the first selected row and gets the BOM id from
        /// the goods id and the BOM version. It also stores the BOM detail, quantity, goods and
        /// operation values for the next analysis rebuild.
        /// </summary>
        private void _SC_ProcessingCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                xfTxtBtnSysNo_ProcessingDtl.Key = QConvert.ToInt32(rowCopy[0]["SysNo"]);
                xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowCopy[0]["InMPSID"]);
                Base_BOMManager dalBOM = new Base_BOMManager();
                InBOMID = dalBOM.GetInBomID(QConvert.ToInt32(rowCopy[0]["MSPInGoodsID"]), QConvert.ToString(rowCopy[0]["BOMVersions"]));
                BOMDtlSysNo = QConvert.ToInt32(rowCopy[0]["BOMDtlSysNo"]);
                Quantity = QConvert.ToDecimal(rowCopy[0]["Quantity"]);
                InGoodsID = QConvert.ToInt32(rowCopy[0]["MSPInGoodsID"]);
                InWorkOperationID = QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
            }
        }

        /// <summary>
        /// Every mode change clears all detail rows first, including rows typed in by hand. Only
        /// the exact BOM-analysis text takes the first branch. Any other text, including the second
        /// item, uses the operation-output analysis. Example: a lookup that returns 3 rows triggers
        /// 3 SysNo allocations and adds 3 detail rows, each with Quantity equal to BaseQuantity
        /// equal to that row's NeedQty.
        /// </summary>
        private void xfComBoxGoodsAnalyse_SelectedIndexChanged(object sender, EventArgs e)
        {
            dtSC_TakeMaterialsDtl.Clear();
            if (xfComBoxGoodsAnalyse.Text == "根据货品BOM结构分析")
            {
                SC_ProcessLineManager dalProcessLine = new SC_ProcessLineManager();
                // Uses the BOM id, the BOM detail number and the quantity stored by the last
                // dispatch or processing selection. All are 0 if neither has been made.
                DataTable dtBomDtls = dalProcessLine.GetProcessLineDtl3(InBOMID, BOMDtlSysNo, Quantity);
                foreach (DataRow row in dtBomDtls.Rows)
                {
                    DataRow rowSub = dtSC_TakeMaterialsDtl.NewRow();
                    // A new detail key is requested for every row, so rows from one rebuild never
                    // share a SysNo.
                    int j = Sys_BillInIDValueManager.GetBillInIDValue("SC_TakeMaterialsDtl");
                    rowSub["SysNo"] = j;
                    // The text box Tag is bound to the header's InTakeMaterialsID, so each new row
                    // is linked to the current header.
                    rowSub["InTakeMaterialsID"] = xfTxtBoxTakeMaterialsID.Tag;
                    rowSub["InGoodsID"] = row["InGoodsID"];
                    rowSub["GoodsID"] = row["GoodsID"];
                    rowSub["ShortName"] = row["ShortName"];
                    rowSub["GoodsName"] = row["GoodsName"];
                    rowSub["UnitName"] = row["UnitName"];
                    rowSub["InUnitID"] = row["InUnitID"];
                    rowSub["BarCode"] = row["BarCode"];
                    rowSub["GoodsTypeName"] = row["GoodsTypeName"];
                    rowSub["PassDays"] = row["PassDays"];
                    rowSub["MemoryCode"] = row["MemoryCode"];
                    rowSub["StockMostCount"] = row["StockMostCount"];
                    rowSub["StockLeastCount"] = row["StockLeastCount"];
                    rowSub["WorkOperationName"] = row["WorkOperationName"];
                    rowSub["ProcessLineName"] = row["ProcessLineName"];
                    rowSub["UserDef1"] = row["UserDef1"];
                    rowSub["UserDef2"] = row["UserDef2"];
                    rowSub["UserDef3"] = row["UserDef3"];
                    rowSub["UserDef4"] = row["UserDef4"];
                    rowSub["UserDef5"] = row["UserDef5"];
                    rowSub["UserDef6"] = row["UserDef6"];
                    rowSub["UserDef7"] = row["UserDef7"];
                    rowSub["UserDef8"] = row["UserDef8"];
                    rowSub["UserDef9"] = row["UserDef9"];
                    rowSub["UserDef10"] = row["UserDef10"];
                    rowSub["UserDef11"] = row["UserDef11"];
                    rowSub["UserDef12"] = row["UserDef12"];
                    rowSub["Model"] =row["Model"];
                    rowSub["GoodsCustomAName"] = row["GoodsCustomAName"];
                    rowSub["GoodsCustomBName"] = row["GoodsCustomBName"];
                    rowSub["Quantity"] = row["NeedQty"];
                    // The base quantity starts equal to the required quantity.
                    rowSub["BaseQuantity"] = rowSub["Quantity"];
                    dtSC_TakeMaterialsDtl.Rows.Add(rowSub);
                }
            }
            else
            {
                SC_ProcessLineManager dalProcessLine = new SC_ProcessLineManager();
                // Uses the stored goods, work operation and quantity instead of the BOM values.
                // Each row is filled the same way as in the BOM branch.
                DataTable dtBomDtls = dalProcessLine.GetProcessNeedMaterials(InGoodsID, InWorkOperationID, Quantity);
                foreach (DataRow row in dtBomDtls.Rows)
                {
                    DataRow rowSub = dtSC_TakeMaterialsDtl.NewRow();
                    int j = Sys_BillInIDValueManager.GetBillInIDValue("SC_TakeMaterialsDtl");
                    rowSub["SysNo"] = j;
                    rowSub["InTakeMaterialsID"] = xfTxtBoxTakeMaterialsID.Tag;
                    rowSub["InGoodsID"] = row["InGoodsID"];
                    rowSub["GoodsID"] = row["GoodsID"];
                    rowSub["ShortName"] = row["ShortName"];
                    rowSub["GoodsName"] = row["GoodsName"];
                    rowSub["UnitName"] = row["UnitName"];
                    rowSub["InUnitID"] = row["InUnitID"];
                    rowSub["BarCode"] = row["BarCode"];
                    rowSub["GoodsTypeName"] = row["GoodsTypeName"];
                    rowSub["PassDays"] = row["PassDays"];
                    rowSub["MemoryCode"] = row["MemoryCode"];
                    rowSub["StockMostCount"] = row["StockMostCount"];
                    rowSub["StockLeastCount"] = row["StockLeastCount"];
                    rowSub["WorkOperationName"] = row["WorkOperationName"];
                    rowSub["ProcessLineName"] = row["ProcessLineName"];
                    rowSub["UserDef1"] = row["UserDef1"];
                    rowSub["UserDef2"] = row["UserDef2"];
                    rowSub["UserDef3"] = row["UserDef3"];
                    rowSub["UserDef4"] = row["UserDef4"];
                    rowSub["UserDef5"] = row["UserDef5"];
                    rowSub["UserDef6"] = row["UserDef6"];
                    rowSub["UserDef7"] = row["UserDef7"];
                    rowSub["UserDef8"] = row["UserDef8"];
                    rowSub["UserDef9"] = row["UserDef9"];
                    rowSub["UserDef10"] = row["UserDef10"];
                    rowSub["UserDef11"] = row["UserDef11"];
                    rowSub["UserDef12"] = row["UserDef12"];
                    rowSub["Model"] = row["Model"];
                    rowSub["GoodsCustomAName"] = row["GoodsCustomAName"];
                    rowSub["GoodsCustomBName"] = row["GoodsCustomBName"];
                    rowSub["Quantity"] = row["NeedQty"];
                    rowSub["BaseQuantity"] = rowSub["Quantity"];
                    dtSC_TakeMaterialsDtl.Rows.Add(rowSub);
                }
            }
        }
    }
}
