/*
 * A Windows Forms editor for sales delivery out-of-storage bills, built on the inherited out-bill
 * form and kept as one shared instance through Instance. Callers set one of three relation objects
 * (sales bill, sales order or assembly) before NewOpenBill. NewOpenBill copies that source's
 * header and unfinished lines into the new bill, then clears all three. BillDispose turns
 * related-bill menu choices into copy dialogs that add lines to this bill, or into child forms for
 * gathering, customer charge-off, return-in and the type-70 process dialog. ToolStripItemEnabled
 * switches those menu items and a paid picture by ratify state, and BeforRatify lets the user stop
 * ratification after an out-quantity check.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// The master table, binding sources, detail grid and StorageOutBillDtl row helper used below
    /// come from CK_OutBillView. This class fills them rather than declaring its own.
    /// </summary>
    public class CK_StorageOutBillView : MELVIMEX.CK.View.View.CK_OutBillView
    {
        /// <summary>
        /// Shared by every caller of Instance. It is rebuilt whenever it is null or has been
        /// disposed, so closing the form and asking again yields a new one.
        /// </summary>
        private static BaseForm _BaseForm;

        /// <summary>
        /// Pending copy sources. Each is set from outside through its property, read once by
        /// NewOpenBill and then reset to null.
        /// </summary>
        private BillRelObject _BRO_XS_SalesBill = null;//销售单 需要的对象关系
        private BillRelObject _BRO_XS_SalesOrder = null;// 销售订单 需要的对象关系
        private BillRelObject _BRO_Assembly = null;//需要组装单的对象
        /// <summary>
        /// Filled by CreateCW_Gathering before it decides between the direct path and the
        /// unratified-bill dialog. CreateGathering passes it on, so the deferred path reuses the
        /// value fetched earlier.
        /// </summary>
        DataTable dtNeedGatheringMoney = null;//需要收付款金额

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Header picture shown only while the bill is ratified and fully settled. It starts hidden
        /// and is hidden again for new bills.
        /// </summary>
        public MELVIMEX.UI.Win.Controls.XFPictureBox xfPicBoxPay;

        public CK_StorageOutBillView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lazily creates the form. The setter lets a caller replace or clear the shared instance.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_StorageOutBillView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// These three properties exist so another form can hand over a source bill before calling
        /// NewOpenBill. Setting one after NewOpenBill has no effect until the next NewOpenBill.
        /// </summary>
        public BillRelObject BRO_XS_SalesBill
        {
            get { return _BRO_XS_SalesBill; }
            set { _BRO_XS_SalesBill = value; }
        }

        public BillRelObject BRO_XS_SalesOrder
        {
            get { return _BRO_XS_SalesOrder; }
            set { _BRO_XS_SalesOrder = value; }
        }

        public BillRelObject BRO_Assembly
        {
            get { return _BRO_Assembly; }
            set { _BRO_Assembly = value; }
        }

        /// <summary>
        /// 初始化数据前调用
        /// </summary>
        public override void BeforeInit()
        {
            // Runs after the base hook, so these assignments are the last ones made here.
            base.BeforeInit();
            // Marks the bill as a sales out bill. This type also goes into the master row by the
            // sales-order copy path.
            this.InBillTypeID = (int)XFBillType.SalesOutBill_14;
            // Points the company lookup at the client list, giving it the ID and name column names
            // it uses when searching Base_Client.
            xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            xfTxtBtnInCompanyID.ObjectName = "ClientName";
            xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
        }

        /// <summary>
        /// 新建，修改，删除后使控件的可用性
        /// </summary>
        public override void ControlsNewModifyDelete()
        {
            base.ControlsNewModifyDelete();
            // Only NEW hides the picture. After modify or delete its visibility is left to
            // ToolStripItemEnabled.
            if (this.OperationType == "NEW")
            {
                xfPicBoxPay.Visible = false;
            }
        }

        /// <summary>
        /// 新建单据，新开单据
        /// </summary>
        public override void NewOpenBill()
        {
            // The copy methods write into the current master row, so the base new-bill work runs
            // first. Without a current row they skip the header and only add detail lines.
            base.NewOpenBill();
            // The sales-bill copy is a separate if, while the order and assembly copies form an
            // if/else. Assembly runs only when no sales order is set. For example, sales bill and
            // assembly set with no order runs both copies.
            if (_BRO_XS_SalesBill != null) this.CreateCK_StorageOutBillFormSales();
            if (_BRO_XS_SalesOrder != null) this.CreateCK_StorageOutBillFormSalesOrder();
            else if (_BRO_Assembly != null) this.CreateXS_SaleBillFromCKAssembly();

            // Clearing all three stops a later NewOpenBill on the same shared instance from
            // copying the same source again.
            _BRO_XS_SalesBill = null;
            _BRO_XS_SalesOrder = null;
            _BRO_Assembly = null;
        }

        /// <summary>
        /// 执行带关系的单据菜单
        /// </summary>
        /// <param name="rowView">当前行</param>
        /// <param name="inBillTypeID">关系单据类型</param>
        /// <param name="UseInBillTypeID">当前单据的使用性质</param>
        public override void BillDispose(DataRowView rowView, int inBillTypeID, string UseInBillTypeID)
        {
            // The base handles its own menu items first. SalesBill_12 opens the sales-bill copy
            // dialog. The remaining types form one else-if chain: order copy, gathering, customer
            // charge-off, return-in, and the type-70 dialog.
            base.BillDispose(rowView, inBillTypeID, UseInBillTypeID);
            if (inBillTypeID == (int)XFBillType.SalesBill_12) SelectXS_SalesBill(rowView, inBillTypeID);
            if (inBillTypeID == (int)XFBillType.SalesOrder_9) this.SelectXS_SalesOrder(rowView, inBillTypeID);
            else if (inBillTypeID == (int)XFBillType.SalesCash_28) this.CreateCW_Gathering(rowView, inBillTypeID);
            else if (inBillTypeID == (int)XFBillType.ChargeOffClient_78) this.CreateCW_ChargeOffClient(rowView);
            else if (inBillTypeID == (int)XFBillType.SalesReturn_15) this.CreateCK_SalesReturnIn(rowView);
            else if (inBillTypeID == 70) this.SelectStroageOutBillGatheringProcess(rowView);
        }

        /// <summary>
        /// 控件状态
        /// </summary>
        public override void ToolStripItemEnabled(int inBillTypeID)
        {
            base.ToolStripItemEnabled(inBillTypeID);
            // With no current row the method returns before touching the items or the picture, so
            // both keep their previous state.
            DataRowView drv = this.bsCK_StorageOutBill.Current as DataRowView;
            if (drv == null)
                return;
            // These three amounts drive only the paid picture. They are read once and checked
            // again on each loop pass.
            Decimal IdrTotalMainMoney = QConvert.ToDecimal(drv["TotalMainMoney"]);
            Decimal IdrBillPaySumMoney = QConvert.ToDecimal(drv["BillPaySumMoney"]);
            Decimal IdrChargeOffMoney = QConvert.ToDecimal(drv["ChargeOffMoney"]);
            String billTypeID;
            //设置隐藏还是显示
            foreach (ToolStripItem tsi in this.tsBtn_Execute.DropDownItems)
            {
                // Tags hold bill-type numbers as text, so they are compared with the enum value's
                // ToString and with the literal "70".
                billTypeID = tsi.Tag.ToString();
                // SHAREBILL is disabled in every state.
                if (billTypeID.Equals("SHAREBILL"))
                    tsi.Enabled = false;
                else
                {
                    // After ratification only the follow-up items (gathering 28, 70, charge-off
                    // 78, return 15) are enabled. Before it the same set is disabled and every
                    // other non-SHAREBILL item is enabled.
                    if (this.BillRatifyState == XFBillRatifyState.Ratified)
                    {
                        // Example: total 1000, paid 600, charged off 400 gives 1000 <= 1000, so
                        // the picture shows; with paid 599 it hides. Because this sits inside the
                        // loop, the picture is only updated when the menu has at least one
                        // non-SHAREBILL item.
                        if (IdrTotalMainMoney <= IdrBillPaySumMoney + IdrChargeOffMoney)//如果收款金额大于等于应收款项则显示图片
                        {
                            // The image comes from the project resources and is set each time the
                            // condition holds.
                            xfPicBoxPay.Image = MELVIMEX.CK.View.Properties.Resources.已过账;
                            xfPicBoxPay.Visible = true;
                        }
                        else
                        {
                            xfPicBoxPay.Visible = false;
                        }
                        // These four follow-up documents can only be started from a ratified bill.
                        if (billTypeID.Equals(((int)XFBillType.SalesCash_28).ToString()) || billTypeID.Equals("70") || billTypeID.Equals(((int)XFBillType.ChargeOffClient_78).ToString()) || billTypeID.Equals(((int)XFBillType.SalesReturn_15).ToString()))
                            tsi.Enabled = true;
                        else
                            tsi.Enabled = false;
                    }
                    else
                    {
                        // Before ratification the copy sources stay usable and the follow-ups are
                        // blocked.
                        if (billTypeID.Equals(((int)XFBillType.SalesCash_28).ToString()) || billTypeID.Equals("70") || billTypeID.Equals(((int)XFBillType.ChargeOffClient_78).ToString()) || billTypeID.Equals(((int)XFBillType.SalesReturn_15).ToString()))
                            tsi.Enabled = false;
                        else
                            tsi.Enabled = true;

                        // An unratified bill never shows the paid picture, whatever the amounts.
                        xfPicBoxPay.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// 单据生成时检测
        /// </summary>
        /// <returns>是否可继续</returns>
        public override bool BeforRatify()
        {
            // Starts at true, so ratification continues when the check returns nothing, or when
            // the dialog closes with a result other than Cancel or OK.
            bool blttempLamd = true;
            MELVIMEX.CK.Logic.CK_StorageOutBillManager tempBLL = new MELVIMEX.CK.Logic.CK_StorageOutBillManager();
            // Asks the logic layer, using the current bill's internal ID and this form's name, for
            // rows to show the user. A null or empty table means continue without asking.
            System.Data.DataTable tempDT = tempBLL.WhenBillRatiySaveJudgeOutQty(CurrInObjectIDValue, "CK_StorageOutBillView");
            if (tempDT != null && tempDT.Rows.Count > 0)
            {
                MELVIMEX.CK.View.View.frmWhenBillRatiySaveJudgeOutQty tempfrm = new MELVIMEX.CK.View.View.frmWhenBillRatiySaveJudgeOutQty();
                tempfrm.DtOutQty = tempDT;
                tempfrm.Init();
                // The dialog is modal. Cancel stops ratification and OK lets it proceed.
                DialogResult tempdgret = tempfrm.ShowDialog();
                if (tempdgret == DialogResult.Cancel)
                {
                    blttempLamd = false;
                }
                else if (tempdgret == DialogResult.OK)
                {
                    blttempLamd = true;
                }
            }
            return blttempLamd;
        }

        #region 复制生成单据

        #region 复制生成发货出库单
        /// <summary>
        /// 复制发货出库单
        /// </summary>
        private void CreateCK_StorageOutBillFormSales()
        {
            // Repeats the caller's null check, so the method is also harmless when called
            // directly.
            if (_BRO_XS_SalesBill == null) return;
            // Both the source's internal ID and its bill type must be positive. Otherwise the new
            // bill is left untouched.
            if (_BRO_XS_SalesBill.InObjectIDValue > 0 && _BRO_XS_SalesBill.InBillTypeIDValue > 0)
            {
                MELVIMEX.XS.Logic.XS_SalesBillManager tempBLL = new MELVIMEX.XS.Logic.XS_SalesBillManager();
                // The master comes from the bill's internal ID. The detail holds only unfinished
                // lines for the source's original bill type.
                System.Data.DataTable tempDTMaster = tempBLL.GetSalesBillObject(_BRO_XS_SalesBill.InObjectIDValue);
                System.Data.DataTable tempDTDtl = tempBLL.GetNoFinishXS_SalesBillDtl(_BRO_XS_SalesBill.InObjectIDValue, _BRO_XS_SalesBill.OriginalInBillTypeIDValue, true);
                Decimal IdrDisCount = 0;
                // Header fields are copied only when the master table has a row and a current row
                // exists. Detail lines are added either way.
                if (this.dtCK_StorageOutBill.Rows.Count > 0)
                {
                    DataRowView drCurrent = this.bsCK_StorageOutBill.Current as DataRowView;
                    if (drCurrent != null)
                    {
                        // BeginEdit and EndEdit commit all the field copies as one edit of the
                        // current row.
                        drCurrent.BeginEdit();
                        // The bill type comes from the relation object, unlike the sales-order
                        // path, which fixes it to SalesOutBill_14.
                        drCurrent["InBillTypeID"] = _BRO_XS_SalesBill.InBillTypeIDValue;
                        if (tempDTMaster.Rows.Count > 0)
                        {
                            drCurrent["InDeptID"] = tempDTMaster.Rows[0]["InDeptID"];
                            drCurrent["SaleUser"] = tempDTMaster.Rows[0]["SalesMan"];

                            // The sales bill's client becomes this bill's company, and its
                            // Cli-prefixed contact fields fill the contact boxes.
                            drCurrent["InCompanyID"] = tempDTMaster.Rows[0]["InClientID"];

                            drCurrent["Contacter"] = tempDTMaster.Rows[0]["CliContacter"];
                            drCurrent["Phone"] = tempDTMaster.Rows[0]["CliPhone"];
                            drCurrent["Mobile"] = tempDTMaster.Rows[0]["CliMobile"];
                            drCurrent["Fax"] = tempDTMaster.Rows[0]["CliFax"];

                            drCurrent["InPOClearID"] = tempDTMaster.Rows[0]["InPOClearID"];
                            drCurrent["InTransportID"] = tempDTMaster.Rows[0]["InTransportID"];

                            // The source's send time and place become this bill's DoTime and
                            // DoPlace.
                            drCurrent["DoTime"] = tempDTMaster.Rows[0]["SendTime"];
                            drCurrent["DoPlace"] = tempDTMaster.Rows[0]["SendPlace"];

                            drCurrent["InContactorID"] = tempDTMaster.Rows[0]["InContactorID"];
                            drCurrent["InFreightID"] = tempDTMaster.Rows[0]["InFreightID"];

                            drCurrent["InPaymentID"] = tempDTMaster.Rows[0]["InPaymentID"];
                            drCurrent["InPaymentMethodID"] = tempDTMaster.Rows[0]["InPaymentMethodID"];
                            drCurrent["InDeliveryTermsID"] = tempDTMaster.Rows[0]["InDeliveryTermsID"];

                            drCurrent["Remark"] = tempDTMaster.Rows[0]["Remark"];
                            drCurrent["TotalDisCount"] = tempDTMaster.Rows[0]["TotalDisCount"];
                            IdrDisCount = QConvert.ToDecimal(drCurrent["TotalDisCount"]);
                            drCurrent["POClearTime"] = tempDTMaster.Rows[0]["POClearTime"];
                            // RelBillID stores the source's bill number. SelectXS_SalesBill's
                            // filter uses this link to hide sales bills already tied to a
                            // non-deleted out bill.
                            drCurrent["RelBillID"] = _BRO_XS_SalesBill.ObjectIDValue;
                            drCurrent["MUserDefString"] = tempDTMaster.Rows[0]["MUserDefString"];
                            drCurrent["MUserDefString1"] = tempDTMaster.Rows[0]["MUserDefString1"];
                            drCurrent["MUserDefString2"] = tempDTMaster.Rows[0]["MUserDefString2"];
                            drCurrent["MUserDefKey"] = tempDTMaster.Rows[0]["MUserDefKey"];
                            drCurrent["MUserDefNumeric"] = tempDTMaster.Rows[0]["MUserDefNumeric"];
                            drCurrent["MUserDefNumeric1"] = tempDTMaster.Rows[0]["MUserDefNumeric1"];
                            drCurrent["MUserDefDateTime"] = tempDTMaster.Rows[0]["MUserDefDateTime"];
                        }
                        // Row 0 of the master table is read only when the table has rows.
                        if (tempDTMaster.Rows.Count > 0)
                            this.xfTxtBoxPoClear.Key = SolveZa.QConvert.ToInt32(tempDTMaster.Rows[0]["InPOClearID"]);
                        drCurrent.EndEdit();
                    }
                }
                // Each unfinished line is added through the inherited helper. Its remaining
                // NoFinishQuantity is the out quantity, and the relation object tags the line with
                // its source.
                foreach (DataRow drDtl in tempDTDtl.Rows)
                {
                    this.StorageOutBillDtl(drDtl, QConvert.ToDecimal(drDtl["NoFinishQuantity"]), _BRO_XS_SalesBill);
                }
                // Drops grid rows whose InGoodsID is empty, such as a blank entry row left among
                // the added lines.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");
            }
        }
        #endregion

        #region 复制销售订单生成出库单
        private void CreateCK_StorageOutBillFormSalesOrder()
        {
            if (_BRO_XS_SalesOrder == null) return;
            // Only the order's internal ID is checked here. The bill type is not needed because it
            // is fixed below.
            if (_BRO_XS_SalesOrder.InObjectIDValue > 0)
            {
                MELVIMEX.XS.Logic.XS_SalesOrderManager tempBLL = new MELVIMEX.XS.Logic.XS_SalesOrderManager();
                // Both master and detail are requested as not-finished records. The detail call
                // passes 0 as its second argument.
                System.Data.DataTable tempDTMaster = tempBLL.GetNoFinish_XS_SalesOrder(_BRO_XS_SalesOrder.InObjectIDValue);

                System.Data.DataTable tempDTDtl = tempBLL.GetNoFinish_XS_SalesOrderDtl(_BRO_XS_SalesOrder.InObjectIDValue, 0);
                Decimal IdrDisCount = 0;
                if (this.dtCK_StorageOutBill.Rows.Count > 0)
                {
                    DataRowView drCurrent = this.bsCK_StorageOutBill.Current as DataRowView;
                    if (drCurrent != null)
                    {
                        drCurrent.BeginEdit();
                        // The type is fixed to sales out, whatever the order's own type.
                        drCurrent["InBillTypeID"] = (int)XFBillType.SalesOutBill_14;
                        if (tempDTMaster.Rows.Count > 0)
                        {
                            drCurrent["InDeptID"] = tempDTMaster.Rows[0]["InDeptID"];
                            drCurrent["SaleUser"] = tempDTMaster.Rows[0]["SalesMan"];

                            drCurrent["InCompanyID"] = tempDTMaster.Rows[0]["InClientID"];

                            drCurrent["Contacter"] = tempDTMaster.Rows[0]["CliContacter"];
                            drCurrent["Phone"] = tempDTMaster.Rows[0]["CliPhone"];
                            drCurrent["Mobile"] = tempDTMaster.Rows[0]["CliMobile"];
                            drCurrent["Fax"] = tempDTMaster.Rows[0]["CliFax"];

                            drCurrent["InPOClearID"] = tempDTMaster.Rows[0]["InPOClearID"];
                            drCurrent["InTransportID"] = tempDTMaster.Rows[0]["InTransportID"];

                            drCurrent["DoTime"] = tempDTMaster.Rows[0]["SendTime"];
                            drCurrent["DoPlace"] = tempDTMaster.Rows[0]["SendPlace"];

                            drCurrent["InContactorID"] = tempDTMaster.Rows[0]["InContactorID"];
                            drCurrent["InFreightID"] = tempDTMaster.Rows[0]["InFreightID"];

                            drCurrent["InPaymentID"] = tempDTMaster.Rows[0]["InPaymentID"];
                            drCurrent["InPaymentMethodID"] = tempDTMaster.Rows[0]["InPaymentMethodID"];
                            drCurrent["InDeliveryTermsID"] = tempDTMaster.Rows[0]["InDeliveryTermsID"];

                            drCurrent["Remark"] = tempDTMaster.Rows[0]["Remark"];
                            drCurrent["TotalDisCount"] = tempDTMaster.Rows[0]["TotalDisCount"];
                            IdrDisCount = QConvert.ToDecimal(drCurrent["TotalDisCount"]);
                            drCurrent["POClearTime"] = tempDTMaster.Rows[0]["POClearTime"];
                            // Links this bill to the order's number, as the sales-bill path does.
                            drCurrent["RelBillID"] = _BRO_XS_SalesOrder.ObjectIDValue;
                            drCurrent["MUserDefString"] = tempDTMaster.Rows[0]["MUserDefString"];
                            drCurrent["MUserDefString1"] = tempDTMaster.Rows[0]["MUserDefString1"];
                            drCurrent["MUserDefString2"] = tempDTMaster.Rows[0]["MUserDefString2"];
                            drCurrent["MUserDefKey"] = tempDTMaster.Rows[0]["MUserDefKey"];
                            drCurrent["MUserDefNumeric"] = tempDTMaster.Rows[0]["MUserDefNumeric"];
                            drCurrent["MUserDefNumeric1"] = tempDTMaster.Rows[0]["MUserDefNumeric1"];
                            drCurrent["MUserDefDateTime"] = tempDTMaster.Rows[0]["MUserDefDateTime"];

                        }
                        // Row 0 of the master table is read only when the table has rows.
                        if (tempDTMaster.Rows.Count > 0)
                            this.xfTxtBoxPoClear.Key = SolveZa.QConvert.ToInt32(tempDTMaster.Rows[0]["InPOClearID"]);
                        drCurrent.EndEdit();
                    }
                }
                foreach (DataRow drDtl in tempDTDtl.Rows)
                {
                    this.StorageOutBillDtl(drDtl, QConvert.ToDecimal(drDtl["NoFinishQuantity"]), _BRO_XS_SalesOrder);
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");
            }
        }
        #endregion

        #region 组装单生成销售出库单
        /// <summary>
        /// An assembly source copies no header fields from elsewhere. It only writes a remark
        /// naming the assembly bill number and sets RelBillID.
        /// </summary>
        private void CreateXS_SaleBillFromCKAssembly()
        {
            if (_BRO_Assembly == null) return;
            DataRowView drCurrent = this.bsCK_StorageOutBill.Current as DataRowView;
            if (drCurrent != null)
            {
                drCurrent.BeginEdit();
                drCurrent["Remark"] = "此单是由【" + _BRO_Assembly.ObjectIDValue + "】快速组装生成的业务单据。";
                drCurrent["RelBillID"] = _BRO_Assembly.ObjectIDValue;
                drCurrent.EndEdit();
            }
            // Pushes the header edit through the binding source before detail lines are added.
            this.bsCK_StorageOutBill.EndEdit();
            foreach (DataRow dr in _BRO_Assembly.DtBillDtl.Rows)
            {
                // Assembly lines use their NeedQty column as the out quantity, so DtBillDtl must
                // carry that column.
                this.StorageOutBillDtl(dr, QConvert.ToDecimal(dr["NeedQty"]), _BRO_Assembly);
            }
        }
        #endregion

        #region 复制销售收款单
        /// <summary>
        /// 复制销售收款单
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void CreateCW_Gathering(DataRowView rowView, int inBillTypeID)
        {
            // A null row does nothing. Without create permission on the gathering list the method
            // returns silently.
            if (rowView == null) return;
            if (RightControl.IsEnableCreate("CW_GatheringList"))//检测是否可以新建
            {
                MELVIMEX.CW.Logic.CW_GatheringManager logicBll = new MELVIMEX.CW.Logic.CW_GatheringManager();
                // The amount still to be collected for this out bill is fetched before the branch,
                // so both the direct and the dialog paths can use it.
                dtNeedGatheringMoney = logicBll.GetXS_SalesNeedGatheringMoney(
                    QConvert.ToInt32(rowView["InStorageOutBillID"]),
                    (int)XFBillType.SalesOutBill_14
                    );
                IDataAccess service = DALFactory.CreateDataAccess();
                // The procedure lists bills that are saved but not yet ratified for this out bill.
                // If any exist, the user sees them first and gathering is created only when the
                // dialog reports continue.
                DataTable tempDT = service.GetDataTableByProc("proc_GetSaveButNoRatifyBill",
                    new object[] { 
                                    "CK_StorageOutBill",
                                    "",
                                    CurrObjectIDValue 
                                  }
                   );
                if (tempDT != null && tempDT.Rows.Count > 0)
                {
                    ShowViewNoRatifyShowDialog tempOutShowViewNoRatifyShowDialog = new ShowViewNoRatifyShowDialog();
                    tempOutShowViewNoRatifyShowDialog.TableName = "CK_StorageOutBill";
                    tempOutShowViewNoRatifyShowDialog.BillID = CurrObjectIDValue;
                    tempOutShowViewNoRatifyShowDialog.NextTableName = "";
                    tempOutShowViewNoRatifyShowDialog.FunctionName = "CW_GatheringView";
                    tempOutShowViewNoRatifyShowDialog.Init();
                    // Each call creates a new dialog and subscribes the handler to that dialog
                    // only.
                    tempOutShowViewNoRatifyShowDialog.CreateContinueDataComplete+=new CreateContinueDataCompleteEventHander(_OutShowViewNoRatifyShowDialog_CreateContinueDataComplete);
                    tempOutShowViewNoRatifyShowDialog.ShowDialog();
                }
                else
                {
                    CreateGathering(rowView);
                }
            }
        }

        void _OutShowViewNoRatifyShowDialog_CreateContinueDataComplete()
        {
            // Uses the form's current row when the event fires, not the row first passed to
            // CreateCW_Gathering.
            DataRowView drvcurrent = bsCK_StorageOutBill.Current as DataRowView;
            if (drvcurrent == null) return;
            CreateGathering(drvcurrent);
        }

        public void CreateGathering(DataRowView rowView)
        {
            // The form is loaded by assembly and type name and used as dynamic. Every member set
            // below is resolved at run time, so a rename in the target form only fails when this
            // line runs.
            dynamic childForm = Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_GatheringView");
            MELVIMEX.SolveZa.BillRelObject bro = new MELVIMEX.SolveZa.BillRelObject();
            // The relation object carries this out bill's internal ID, its number and the table
            // name the gathering form receives.
            bro.InObjectIDValue = QConvert.ToInt32(rowView["InStorageOutBillID"]);
            bro.ObjectIDValue = QConvert.ToString(rowView["StorageOutBillID"]);
            bro.ObjectTableName = "CK_StorageOut";
            childForm.BRO_XS_SalesBill = bro;
            childForm.DtNeedGatheringMoney = dtNeedGatheringMoney;
            childForm.InClientID = QConvert.ToInt32(rowView["InCompanyID"]);
            // The child bill type is SalesCash_40, while the menu item that leads here is
            // SalesCash_28.
            childForm._InBillTypeID = (int)XFBillType.SalesCash_40;
            childForm.FunctionID = "CW_GatheringView";
            // The relation object, money table and client must be set before Init and NewOpenBill,
            // the same set-then-NewOpenBill order this form's own sources follow.
            childForm.Init();
            childForm.NewOpenBill();
            childForm.EndEdit();
            childForm.Show(this.DockPanel);
        }
        #endregion 复制销售收款单

        #region 复制 销售发货单
        private void SelectXS_SalesBill(DataRowView rowView, int inBillTypeID)
        {
            // A client must be chosen first: the lookup key must be nonzero and its text
            // non-blank.
            if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("请先选择来往单位");
                return;
            }
            dynamic childForm = Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.CopyDialog.XS_SalesBillCopyDialog");
            childForm.InBillTypeID = inBillTypeID;
            childForm.UseNoFinish = true;
            // Lists ratified sales bills (RatifyState 3) of the chosen type and client. It
            // excludes those whose number is already the RelBillID of an out bill with Dr not
            // equal to 1.
            childForm.AddFilter = string.Format(" XS_SalesBill.RatifyState=3   and  XS_SalesBill.InBillTypeID= {0}  and  XS_SalesBill.inClientID={1} and  SalesBillID not in (select RelBillID from CK_StorageOutBill where RelBillID is not null and  isNull(CK_StorageOutBill.Dr,0)<>1)"
                , inBillTypeID, xfTxtBtnInCompanyID.Key);
            childForm.Init();
            // Selected rows come back through this event while the dialog is still modal.
            childForm.SelectedDataComplete += new SelectedDataComplete3EventHander(_XS_SalesBillCopyDialog_SelectedDataComplete);
            childForm.ShowDialog();
        }

        /// <summary>
        /// rowMainCopy[0] is the chosen bill's master row and rowCopy its selected lines. Only the
        /// first master row is read.
        /// </summary>
        void _XS_SalesBillCopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            if (rowMainCopy == null || rowCopy == null) return;
            // An empty selection changes nothing, header included.
            if (rowCopy.Length <= 0) return;
            // Here the header controls are set directly, whereas the NewOpenBill copy path writes
            // into the master data row.
            this.xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy[0]["InPOClearID"]);
            // Convert.ToDateTime is used here, unlike the QConvert calls around it; an empty
            // PoClearTime leaves the box as it is.
            if (rowMainCopy[0]["PoClearTime"] != DBNull.Value)
                this.xfTxtBoxPoClearTime.Value = Convert.ToDateTime(rowMainCopy[0]["PoClearTime"]);
            this.xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy[0]["InTransportID"]);
            this.xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy[0]["InFreightID"]);
            this.xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentID"]);
            this.xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentMethodID"]);
            this.xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy[0]["InDeliveryTermsID"]);
            this.xfMulTxtBoxRemark.Text = QConvert.ToString(rowMainCopy[0]["Remark"]);
            this.xfTxtBoxDoPlace.Text = QConvert.ToString(rowMainCopy[0]["SendPlace"]);

            this.ucBillDefItems1.xfTxtBoxMUserDefString.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString"]);
            this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);
            this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);
            this.ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);
            this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);
            this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);
            this.ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);

            // One relation object for the chosen sales bill is shared by every line added in this
            // pass.
            BillRelObject bro = new BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InSalesBillID"]);
            bro.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["SalesBillID"]);
            bro.ObjectTableName = "XS_SalesBill";

            bool IsExist;
            // A line is skipped when the grid already has a row with the same goods, the same
            // RelBillID and the same gift flag. For example, goods 101 already copied as a
            // non-gift from this bill is skipped, while the same goods as a gift is added.
            foreach (DataRow dr in rowCopy)
            {
                IsExist = false;
                foreach (DataGridViewRow dgvr in this.xfdgCK_StorageOutBillDtl.Rows)
                {
                    if (QConvert.ToString(dgvr.Cells["InGoodsID"].FormattedValue).Equals(dr["InGoodsID"].ToString())
                        && QConvert.ToString(dgvr.Cells["RelBillID"].FormattedValue).Equals(dr["SalesBillID"].ToString())
                        && QConvert.ToBoolean(dgvr.Cells["IsGift"].FormattedValue).Equals(QConvert.ToBoolean(dr["IsGift"]))
                        )
                    {
                        IsExist = true;
                        break;
                    }
                }
                if (!IsExist)
                {
                    this.StorageOutBillDtl(dr, QConvert.ToDecimal(dr["NoFinishQuantity"]), bro);//剩余数量
                }
            }
            // The blank-row cleanup runs after all additions, so the duplicate scan above also
            // sees any blank row.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");
            if (bsCK_StorageOutBill != null)
            {
                DataRowView drv = bsCK_StorageOutBill.Current as DataRowView;
                // Links the master to this sales bill. Once saved, the copy filter no longer
                // offers this bill.
                drv["RelBillID"] = bro.ObjectIDValue;
                bsCK_StorageOutBill.EndEdit();
            }
        }
        #endregion 复制 销售发货单

        #region 复制销售订单
        private void SelectXS_SalesOrder(DataRowView rowView, int inBillTypeID)
        {
            if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("请先选择来往单位");
                return;
            }
            dynamic childForm = Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.CopyDialog.XS_SalesOrderCopyDialog");
            // Offers ratified orders of the chosen client that still have a non-deleted line with
            // quantity left. Example: quantity 10, finished 6 and unratified 4 gives 0, so the
            // order is not listed.
            childForm.AddFilter = string.Format(" XS_SalesOrder.RatifyState=3   and  XS_SalesOrder.inClientID={0} and  InSalesOrderID in (select InSalesOrderID from XS_SalesOrderDtl Where  isNull(Dr,0)<>1 and isnull(Quantity,0)-isnull(FinishQuantity,0)-isNull((dbo.GetNORatifyQuantity(sysNo,'XS_SalesOrder')),0)>0) ", xfTxtBtnInCompanyID.Key);

            // Unlike the sales-bill dialog, this one also gets the client ID directly.
            childForm.InClientID = xfTxtBtnInCompanyID.Key;
            childForm.Init();
            childForm.SelectedDataComplete += new SelectedDataComplete3EventHander(_XS_SalesOrderCopyDialog_SelectedDataComplete);
            childForm.ShowDialog();
        }

        /// <summary>
        /// Same steps as the sales-bill handler, keyed by SalesOrderID and InSalesOrderID. The
        /// duplicate check compares grid RelBillID with the order number.
        /// </summary>
        void _XS_SalesOrderCopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            if (rowMainCopy == null || rowCopy == null) return;
            if (rowCopy.Length <= 0) return;
            xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy[0]["InPOClearID"]);
            if (rowMainCopy[0]["PoClearTime"] != DBNull.Value)
                xfTxtBoxPoClearTime.Value = Convert.ToDateTime(rowMainCopy[0]["PoClearTime"]);
            xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy[0]["InTransportID"]);
            xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy[0]["InFreightID"]);
            xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentID"]);
            xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentMethodID"]);
            xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy[0]["InDeliveryTermsID"]);
            xfMulTxtBoxRemark.Text = QConvert.ToString(rowMainCopy[0]["Remark"]);
            xfTxtBoxDoPlace.Text = QConvert.ToString(rowMainCopy[0]["SendPlace"]);

            this.ucBillDefItems1.xfTxtBoxMUserDefString.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString"]);
            this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);
            this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);
            this.ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);
            this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);
            this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);
            this.ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);

            // This relation object marks each added line as coming from XS_SalesOrder.
            BillRelObject bro = new BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InSalesOrderID"]);
            bro.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["SalesOrderID"]);
            bro.ObjectTableName = "XS_SalesOrder";

            bool IsExist;
            foreach (DataRow dr in rowCopy)
            {
                IsExist = false;
                foreach (DataGridViewRow dgvr in this.xfdgCK_StorageOutBillDtl.Rows)
                {
                    if (QConvert.ToString(dgvr.Cells["InGoodsID"].FormattedValue).Equals(dr["InGoodsID"].ToString())
                        && QConvert.ToString(dgvr.Cells["RelBillID"].FormattedValue).Equals(dr["SalesOrderID"].ToString())
                        && QConvert.ToBoolean(dgvr.Cells["IsGift"].FormattedValue).Equals(QConvert.ToBoolean(dr["IsGift"]))
                        )
                    {
                        IsExist = true;
                        break;
                    }
                }
                if (!IsExist)
                {
                    this.StorageOutBillDtl(dr, QConvert.ToDecimal(dr["NoFinishQuantity"]), bro);//剩余数量
                }
            }
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");
            if (bsCK_StorageOutBill != null)
            {
                DataRowView drv = bsCK_StorageOutBill.Current as DataRowView;
                drv["RelBillID"] = bro.ObjectIDValue;
                bsCK_StorageOutBill.EndEdit();
            }
        }

        #endregion 复制销售订单

        /// <summary>
        /// 生成退货入库单
        /// </summary>
        /// <param name="rowView"></param>
        private void CreateCK_SalesReturnIn(DataRowView rowView)
        {
            // Without create permission on the return-in list the method returns silently.
            if (!RightControl.IsEnableCreate("CK_SalesReturnInBillList")) return;
            // The return-in form sits in this assembly, so it is constructed directly rather than
            // loaded by name.
            MELVIMEX.CK.View.View.CK_SalesReturnInBillView childForm = new CK_SalesReturnInBillView();
            MELVIMEX.SolveZa.BillRelObject bro = new MELVIMEX.SolveZa.BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowView["InStorageOutBillID"]);
            bro.ObjectIDValue = QConvert.ToString(rowView["StorageOutBillID"]);
            bro.ObjectTableName = "CK_StorageOutBill";
            // The return-in form receives this out bill as its source before Init and NewOpenBill,
            // following the same hand-over order.
            childForm.BRO_XS_SalesStorageOut = bro;
            childForm.FunctionID = "CK_SalesReturnInBillView";
            childForm.Init();
            childForm.NewOpenBill();
            childForm.EndEdit();
            childForm.Show(this.DockPanel);
        }

        /// <summary>
        /// 生成销销账单
        /// </summary>
        /// <param name="rowView"></param>
        private void CreateCW_ChargeOffClient(DataRowView rowView)
        {
            if (!RightControl.IsEnableCreate("CW_ChargeOffClientList")) return;
            dynamic childForm = Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_ChargeOffClientView");
            MELVIMEX.SolveZa.BillRelObject bro = new MELVIMEX.SolveZa.BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowView["InStorageOutBillID"]);
            bro.ObjectIDValue = QConvert.ToString(rowView["StorageOutBillID"]);
            MELVIMEX.CK.Logic.CK_StorageOutBillManager bll = new MELVIMEX.CK.Logic.CK_StorageOutBillManager();
            // Asks for the amount still open for charge-off on this out bill. Only exactly zero
            // blocks; any other value, even negative, opens the form.
            decimal spareChargeOffMoney = bll.GetStorageOutBillChargeOffMoney(QConvert.ToInt32(rowView["InStorageOutBillID"]));
            if (spareChargeOffMoney == 0)
            {
                MsgBox.ShowMsgOK("此单已过账,不能生成销售销账单!");
                return;
            }
            else
            {
                childForm.BRO_CW_ChargeOffClient = bro;
                // The client comes from the header lookup, not from the passed row.
                childForm.InClientID = QConvert.ToInt32(xfTxtBtnInCompanyID.Key);
                childForm.FunctionID = "CW_ChargeOffClientView";
                childForm.SpareChargeOffMoney = spareChargeOffMoney;
                childForm.Init();
                childForm.NewOpenBill();
                childForm.EndEdit();
                // Shown as a plain window, not docked, unlike the gathering and return-in forms.
                childForm.Show();
            }
        }

        /// <summary>
        /// 审核完成的 过账 时间段 处理
        /// </summary>
        private void SelectStroageOutBillGatheringProcess(DataRowView rowView)
        {
            // A modal dialog that gets the current bill's ID and its total main money.
            dynamic childForm = Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_GatheringViewProcess");
            childForm.BillID = CurrObjectIDValue;
            childForm.TotalMoney = QConvert.ToDecimal(rowView["TotalMainMoney"]);
            childForm.Init();
            childForm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// xfPicBoxPay is created inside components, so disposing the container releases it before
        /// the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It adds xfPicBoxPay to the top panel, moves the inherited header
        /// controls and sets the client-label, title and tab texts. Each SetChildIndex(…, 0) moves
        /// a control to the front, so xfPicBoxPay, set last, ends up in front of the others.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfPicBoxPay = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxPay)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Text = "客    户";
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.Location = new System.Drawing.Point(13, 8);
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.Text = "销售发货出库单";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.Controls.Add(this.xfPicBoxPay);
            this.xfPanelTop.Controls.SetChildIndex(this.xfLblInCompanyID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxPhone, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfComBoxTreInTransportID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxDoPlace, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfDatTimPicDoTime, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBtnInCompanyID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxPoClear, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxContacter, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfLblTitle, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxMobile, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxPoClearTime, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxFax, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.ucBillDefItems1, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfCmbBoxTrePayment, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfCmbBoxTrePaymentMethod, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfCmbBoxTreDeliveryTerms, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBtnInFreightID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfPicBoxPay, 0);
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(94, 231);
            // 
            // xfTxtBoxDoPlace
            // 
            this.xfTxtBoxDoPlace.Location = new System.Drawing.Point(94, 205);
            // 
            // xfTxtBoxPhone
            // 
            this.xfTxtBoxPhone.Location = new System.Drawing.Point(94, 73);
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(619, 47);
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(358, 73);
            // 
            // xfTxtBoxFax
            // 
            this.xfTxtBoxFax.Location = new System.Drawing.Point(619, 73);
            // 
            // xfTxtBtnInFreightID
            // 
            this.xfTxtBtnInFreightID.Location = new System.Drawing.Point(94, 179);
            // 
            // xfTxtBoxPoClear
            // 
            this.xfTxtBoxPoClear.Location = new System.Drawing.Point(358, 99);
            // 
            // xfDatTimPicDoTime
            // 
            this.xfDatTimPicDoTime.Location = new System.Drawing.Point(358, 126);
            // 
            // xfCmbBoxTreDeliveryTerms
            // 
            this.xfCmbBoxTreDeliveryTerms.Location = new System.Drawing.Point(94, 152);
            // 
            // xfCmbBoxTrePayment
            // 
            this.xfCmbBoxTrePayment.Location = new System.Drawing.Point(619, 99);
            // 
            // xfTxtBoxPoClearTime
            // 
            this.xfTxtBoxPoClearTime.Location = new System.Drawing.Point(94, 126);
            // 
            // xfPicBoxPay
            // 
            this.xfPicBoxPay.Key = 0;
            this.xfPicBoxPay.Location = new System.Drawing.Point(257, 5);
            this.xfPicBoxPay.Name = "xfPicBoxPay";
            this.xfPicBoxPay.Size = new System.Drawing.Size(52, 29);
            this.xfPicBoxPay.TabIndex = 133;
            this.xfPicBoxPay.TabStop = false;
            this.xfPicBoxPay.Visible = false;
            // 
            // CK_StorageOutBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_StorageOutBillView";
            this.TabText = "销售发货出库编辑";
            this.Text = "销售发货出库编辑";
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxPay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
