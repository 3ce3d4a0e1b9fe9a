/*
 * Edits a purchase-return stock-out bill, building on the general stock-out bill form it inherits
 * from. A bill gets its content in one of two ways: callers set one of three relation properties
 * before NewOpenBill runs, which then copies header and detail rows from a purchase bill, purchase
 * order or purchase storage-in bill into the new bill and clears all three; or, on an open bill,
 * BillDispose sends a chosen menu type to a copy dialog whose completion handler copies the
 * selected rows into the controls and the detail grid. Detail lines are added through the
 * inherited StorageOutBillDtl, and empty grid rows are removed afterwards. ToolStripItemEnabled
 * switches the relation menu items and a paid-state picture by ratification state and money
 * totals, and two menu types open payment forms from the finance module.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI;

using System.Data;
using System.Drawing;
using MELVIMEX.BaseInfo.Logic;

using MELVIMEX.SolveZa;
using MELVIMEX.PMS.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.CW.Logic;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.CG.Logic;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_PurchaseReturnOutBillView : CK_OutBillView
    {
        public CK_PurchaseReturnOutBillView()
        {
            // Adds xfPicBoxPay to the inherited top panel, so it must run before anything below
            // touches that picture box.
            InitializeComponent();
            
        }

        /// <summary>
        /// One shared form kept for Instance; being static, every caller of Instance gets the same
        /// object until it is disposed or replaced.
        /// </summary>
        private static UI.Win.Common.BaseForm _BaseForm = null;

        public static UI.Win.Common.BaseForm Instance
        {
            get
            {
                // A new form is built when none exists or the last one was closed and disposed, so
                // reopening after a close never hands back a disposed form.
                if (_BaseForm == null || _BaseForm.IsDisposed) _BaseForm = new CK_PurchaseReturnOutBillView();
                return _BaseForm;
            }
            // Assigning null makes the next get build a fresh form.
            set { _BaseForm = value; }
        }

        #region Set,Get器

        /// <summary>
        /// Source purchase bill for the next new bill. NewOpenBill reads it and then sets it back
        /// to null, so it affects only one new bill; copying needs both InObjectIDValue and
        /// InBillTypeIDValue above 0.
        /// </summary>
        private BillRelObject _BRO_CG_PurchaseBill = null;
        /// <summary>
        /// 采购单主表纪录Set器
        /// </summary>
        public BillRelObject BRO_CG_PurchaseBill
        {
            get { return _BRO_CG_PurchaseBill; }
            set { _BRO_CG_PurchaseBill = value; }
        }
        /// <summary>
        /// Source purchase storage-in bill for the next new bill; only InObjectIDValue above 0 is
        /// required, and the bill type written to the new bill comes from this form rather than
        /// from this object.
        /// </summary>
        private BillRelObject _BRO_CG_PurchaseStorageIn = null;
        /// <summary>
        /// 采购单入库主表纪录Set器
        /// </summary>
        public BillRelObject BRO_CG_PurchaseStorageIn
        {
            get { return _BRO_CG_PurchaseStorageIn; }
            set { _BRO_CG_PurchaseStorageIn = value; }
        }
        /// <summary>
        /// Source purchase order for the next new bill; like the purchase bill relation it needs
        /// both InObjectIDValue and InBillTypeIDValue above 0 and is cleared by NewOpenBill.
        /// </summary>
        private BillRelObject _BRO_CG_PurchaseOrder = null;
        /// <summary>
        /// 采购单订单主表纪录Set器
        /// </summary>
        public BillRelObject BRO_CG_PurchaseOrder
        {
            get { return _BRO_CG_PurchaseOrder; }
            set { _BRO_CG_PurchaseOrder = value; }
        }

        #endregion
    
        /// <summary>
        /// 初始化之前的一些操作
        /// </summary>
        public override void BeforeInit()
        {
            // The base runs first so the bill type and lookup settings below override whatever it
            // set.
            base.BeforeInit();
            //单据类型
            InBillTypeID = 8;

            // Points the company lookup at Base_Supplier, keeping SupplierID as the key and
            // SupplierName as the shown text, so the company on this bill is picked from
            // suppliers.
            xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";

        }

        /// <summary>
        /// 单据关联操作
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        /// <param name="UseInBillTypeID"></param>
        public override void BillDispose(System.Data.DataRowView rowView, int inBillTypeID, string UseInBillTypeID)
        {
            // The base handles its own menu types first; the branches below are exclusive and add
            // the purchase relation types, the refund bill (64) and 80.
            base.BillDispose(rowView, inBillTypeID, UseInBillTypeID);
            //采购单 采购入库
            if (inBillTypeID == 4)
            {
                // The chosen type is passed on so the purchase bill dialog only lists bills of
                // that type.
                SelectCG_PurchaseBill(rowView, inBillTypeID);
            }//订单
            else if (inBillTypeID == 1)
            {
                SelectCG_PurchaseOrder(rowView);
            }//采购入库直查
            else if (inBillTypeID == 6)
            {
                SelectCG_PurchaseStorageIn(rowView);
            }
            else if (inBillTypeID == 64)
                CreateCW_PaymentBack(rowView);//新建付款退款
            else if (inBillTypeID == 80)
            {
                // The form is loaded by assembly and type name and used through dynamic, so its
                // members are resolved only when this branch runs. It gets this bill's id and the
                // row's TotalMainMoney, and is shown modally.
                dynamic form = MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_PaymentReturnViewProcess");
                form.BillID = this.CurrObjectIDValue;//单据号
                form.TotalMoney = QConvert.ToDecimal(rowView["TotalMainMoney"]);//应付款
                form.Init();
                form.ShowDialog();
            }
        }
        public override void ControlsNewModifyDelete()
        {
            // The base sets the control states first; this override then only hides the paid
            // picture.
            base.ControlsNewModifyDelete();

            // On a new bill the paid picture from the previously shown bill is hidden;
            // ToolStripItemEnabled shows it again only when the bill qualifies.
            if (this.OperationType == "NEW")
            {
                xfPicBoxPay.Visible = false;
            }
        }
        /// <summary>
        /// NewOpenBill 执行完调此方法
        /// </summary>
        public override void NewOpenBill()
        {
            // The base creates the blank bill row first; the copy methods below write into
            // bsCK_StorageOutBill.Current, so they need that row. If several relations are set,
            // all run in the order order, purchase bill, storage-in: later header values overwrite
            // earlier ones and detail lines add up.
            base.NewOpenBill();
            //订单传过来的
            if (_BRO_CG_PurchaseOrder != null) CreateCK_StorageOutBillFormPurchaseOrder();
            //采购单传过来的
            if (_BRO_CG_PurchaseBill != null) CreateCK_StorageOutBillFormPurchase();
            //采购入库直接传过来的
            if (_BRO_CG_PurchaseStorageIn != null) CreateCK_StorageOutBillFormPurchaseStorageIn();

            // Clearing all three means the next NewOpenBill starts blank unless a caller sets a
            // relation again.
            _BRO_CG_PurchaseOrder = null;
            _BRO_CG_PurchaseBill = null;
            _BRO_CG_PurchaseStorageIn = null;
            
        }

        /// <summary>
        ///  是否使工具栏按钮可用
        /// </summary>
        /// <param name="inBillTypeID">单据类型ID</param>
        public override void ToolStripItemEnabled(int inBillTypeID)
        {
            // After the base, every Execute dropdown item gets its Enabled value here, overriding
            // what the base set for those items.
            base.ToolStripItemEnabled(inBillTypeID);

            DataRowView rowStockInOut = this.bsCK_StorageOutBill.Current as DataRowView;
            // Without a current bill row the items keep the states the base gave them.
            if (rowStockInOut == null) return;
            // Worked example: TotalMainMoney 1000, BillPaySumMoney 600 and ChargeOffMoney 400 give
            // 1000 <= 1000, so the picture shows; with ChargeOffMoney 300 it is 1000 > 900 and the
            // picture is hidden.
            decimal decTotalMoney = QConvert.ToDecimal(rowStockInOut["TotalMainMoney"]);
            decimal decBillPaySumMoney = QConvert.ToDecimal(rowStockInOut["BillPaySumMoney"]);
            decimal decChargeOffMoney = QConvert.ToDecimal(rowStockInOut["ChargeOffMoney"]);

            string strTag;
            foreach (ToolStripItem item in tsBtn_Execute.DropDownItems)
            {
                // Each dropdown item needs a Tag, since ToString is called on it directly.
                strTag = item.Tag.ToString();

                // Items tagged SHAREBILL are disabled whatever the bill state.
                if (strTag.Equals("SHAREBILL"))
                    item.Enabled = false;
                else
                {
                    // With BillRatifyState 3 the relation types 4, 1 and 6 are disabled and every
                    // other item enabled; in any other state this is reversed, so copying from
                    // purchase documents is only offered before state 3. The picture is set inside
                    // the loop, so with no items, or only SHAREBILL items, it is left as it was.
                    if (BillRatifyState == 3)
                    {
                        if (decTotalMoney <= decBillPaySumMoney + decChargeOffMoney)//未退款
                        {
                            xfPicBoxPay.Image = Properties.Resources.已过账;
                            xfPicBoxPay.Visible = true;
                        }
                        else
                        {
                            xfPicBoxPay.Visible = false;
                        }

                        //采购单 采购入库 订单
                        if (strTag.Equals("4") || strTag.Equals("1") || strTag.Equals("6"))
                            item.Enabled = false;
                        else
                            item.Enabled = true;
                    }
                    else
                    {
                        //采购单 采购入库 订单
                        if (strTag.Equals("4") || strTag.Equals("1") || strTag.Equals("6"))
                            item.Enabled = true;
                        else
                            item.Enabled = false;

                        xfPicBoxPay.Visible = false;
                    }
                }
            }

        }

        /// <summary>
        /// 新建付款退款
        /// </summary>
        /// <param name="rowView"></param>
        private void CreateCW_PaymentBack(DataRowView rowView)
        {
            // Nothing to do without a selected row.
            if (rowView == null) return;
            // Without create permission for CW_PaymentBackList the method returns with no message.
            if (!UI.Win.Common.RightControl.IsEnableCreate("CW_PaymentBackList")) return;

            CW_PaymentManager mgr = new CW_PaymentManager();
            // Reads the amounts still to refund for this stock-out bill by its internal id,
            // passing 8, the same value BeforeInit sets as this form's bill type.
            DataTable dtNeedPayMoney = mgr.GetCG_PurchaseBackNeedPayMoney(QConvert.ToInt32(rowView["InStorageOutBillID"]), 8);//出库进出类型8
            // Rows are summed, so a positive total means money is still owed; e.g. rows of 300 and
            // -100 give 200 and the refund form opens, while a total of 0 or below only shows the
            // message.
            decimal decNeedPayMoney = 0;
            foreach (DataRow dr in dtNeedPayMoney.Rows)
            {
                decNeedPayMoney += QConvert.ToDecimal(dr["NeedPayMoney"]);
            }

            if (decNeedPayMoney <= 0)
            {
                MsgBox.ShowMsgOKInformation("此单据已经全部退款完毕！");
            }
            else
            {
                // Loaded by name and used through dynamic, so a renamed member on that form fails
                // only when this line runs.
                dynamic form = MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_PaymentBackView");

                // Tells the refund form which stock-out bill it comes from: internal id, shown
                // bill id and table name, handed over through its BRO_CG_PurchaseBill property.
                BillRelObject bro = new BillRelObject();
                bro.InObjectIDValue = QConvert.ToInt32(rowView["InStorageOutBillID"]);
                bro.ObjectIDValue = QConvert.ToString(rowView["StorageOutBillID"]);
                bro.ObjectTableName = "CK_StorageOutBill";
                form.BRO_CG_PurchaseBill = bro;

                // The same table used for the total is passed on, so the form works from the
                // amounts just checked.
                form.DtNeedPayMoney = dtNeedPayMoney;
                form.InSupplierID = QConvert.ToInt32(rowView["InCompanyID"]);
                form.FunctionID = "CW_PaymentBackView";
                // Init must come before NewOpenBill; EndEdit then commits the new bill row, and
                // Show docks the form in this form's DockPanel without blocking, unlike the modal
                // form of type 80.
                form.Init();

                form.NewOpenBill();
                form.EndEdit();
                form.Show(this.DockPanel);
            }
        }

        //根据采购表和采购表明细表   生成出库表和出库明细表
        private void CreateCK_StorageOutBillFormPurchase()
        {
            // Guards direct calls; NewOpenBill already checks this.
            if (_BRO_CG_PurchaseBill == null) return;
            // Both the internal id and the bill type must be set; otherwise nothing is copied.
            if (_BRO_CG_PurchaseBill.InObjectIDValue > 0 && _BRO_CG_PurchaseBill.InBillTypeIDValue > 0)
            {
                //从采购单 获取记录
                CG_PurchaseBillManager purchaseMgr = new CG_PurchaseBillManager();
                // Header and detail tables of the purchase bill, both looked up by its internal
                // id.
                DataTable dtPurchase = purchaseMgr.GetPurchaseBillObject(_BRO_CG_PurchaseBill.InObjectIDValue);
                DataTable dtPurchaseDtl = purchaseMgr.GetPurchaseBillDtl(_BRO_CG_PurchaseBill.InObjectIDValue);

                // The header is only filled when the new bill row exists; the detail loop below
                // runs either way.
                if (dtCK_StorageOutBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsCK_StorageOutBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        // BeginEdit and EndEdit group the field writes into one edit of the
                        // current row.
                        rowView.BeginEdit();
                        //来往业务类型
                        rowView["InBillTypeID"] = _BRO_CG_PurchaseBill.InBillTypeIDValue;

                        // Copies the purchase header, renaming fields where the two bills differ:
                        // BuyerUser goes to SaleUser, InSupplierID to InCompanyID, SupContacter,
                        // SupPhone and SupMobile to Contacter, Phone and Mobile, AOGTime to DoTime
                        // and AOGPlace to DoPlace. RelBillID gets the shown bill id, not the
                        // internal one.
                        if (dtPurchase.Rows.Count > 0)
                        {
                            rowView["InDeptID"] = dtPurchase.Rows[0]["InDeptID"];
                            rowView["SaleUser"] = dtPurchase.Rows[0]["BuyerUser"];
                            rowView["InCompanyID"] = dtPurchase.Rows[0]["InSupplierID"];
                            rowView["Contacter"] = dtPurchase.Rows[0]["SupContacter"];
                            rowView["Phone"] = dtPurchase.Rows[0]["SupPhone"];
                            rowView["Mobile"] = dtPurchase.Rows[0]["SupMobile"];
                            rowView["InPOClearID"] = dtPurchase.Rows[0]["InPOClearID"];
                            rowView["POClearTime"] = dtPurchase.Rows[0]["POClearTime"];
                            rowView["InTransportID"] = dtPurchase.Rows[0]["InTransportID"];
                            rowView["DoTime"] = dtPurchase.Rows[0]["AOGTime"];
                            rowView["DoPlace"] = dtPurchase.Rows[0]["AOGPlace"];
                            rowView["InContactorID"] = dtPurchase.Rows[0]["InContactorID"];
                            rowView["InFreightID"] = dtPurchase.Rows[0]["InFreightID"];
                            rowView["InPaymentID"] = dtPurchase.Rows[0]["InPaymentID"];
                            rowView["InPaymentMethodID"] = dtPurchase.Rows[0]["InPaymentMethodID"];
                            rowView["InDeliveryTermsID"] = dtPurchase.Rows[0]["InDeliveryTermsID"];
                            rowView["Remark"] = dtPurchase.Rows[0]["Remark"];
                            rowView["RelBillID"] = _BRO_CG_PurchaseBill.ObjectIDValue;

                            // User-defined fields share names on both bills and are copied one to
                            // one.
                            rowView["MUserDefString"] = dtPurchase.Rows[0]["MUserDefString"];
                            rowView["MUserDefString1"] = dtPurchase.Rows[0]["MUserDefString1"];
                            rowView["MUserDefString2"] = dtPurchase.Rows[0]["MUserDefString2"];
                            rowView["MUserDefKey"] = dtPurchase.Rows[0]["MUserDefKey"];
                            rowView["MUserDefNumeric"] = dtPurchase.Rows[0]["MUserDefNumeric"];
                            rowView["MUserDefNumeric1"] = dtPurchase.Rows[0]["MUserDefNumeric1"];
                            rowView["MUserDefDateTime"] = dtPurchase.Rows[0]["MUserDefDateTime"];
                        }

                        // The PoClear box gets its Key set directly, besides the InPOClearID
                        // written to the row.
                        xfTxtBoxPoClear.Key = QConvert.ToInt32(dtPurchase.Rows[0]["InPOClearID"]);

                        rowView.EndEdit();
                    }
                }
                // Each purchase detail row becomes one stock-out line with its full Quantity, tied
                // to the purchase bill through the relation object.
                foreach (DataRow sourceRow in dtPurchaseDtl.Rows)
                {
                    StorageOutBillDtl(sourceRow, QConvert.ToDecimal(sourceRow["Quantity"]), _BRO_CG_PurchaseBill);
                }

                // Drops grid rows whose InGoodsID is empty, so only lines with goods remain.
                UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");
            }
        }

        //根据采购入库单和入库明细表   生成出库表和出库明细表
        private void CreateCK_StorageOutBillFormPurchaseStorageIn()
        {
            // Guards direct calls; NewOpenBill already checks this.
            if (_BRO_CG_PurchaseStorageIn == null) return;
            // Only the internal id is checked here; no source bill type is needed.
            if (_BRO_CG_PurchaseStorageIn.InObjectIDValue > 0)
            {
                //从采购入库单 获取记录
                CK_StorageInBillManager purchaseMgr = new CK_StorageInBillManager();
                Base_SupplierManager supMgr = new Base_SupplierManager();
                // Header and detail of the storage-in bill, both looked up by its internal id.
                DataTable dtPurchase = purchaseMgr.GetStorageDirectInBill(_BRO_CG_PurchaseStorageIn.InObjectIDValue);
                DataTable dtPurchaseDtl = purchaseMgr.GetStorageDirectInBillDtl(_BRO_CG_PurchaseStorageIn.InObjectIDValue);

                if (dtCK_StorageOutBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsCK_StorageOutBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        rowView.BeginEdit();
                        //来往业务类型
                        rowView["InBillTypeID"] = InBillTypeID;

                        // Field names match the source bill here, so most values copy straight
                        // across, including Fax, which the purchase bill and order paths do not
                        // set.
                        if (dtPurchase.Rows.Count > 0)
                        {
                            rowView["InDeptID"] = dtPurchase.Rows[0]["InDeptID"];
                            rowView["SaleUser"] = dtPurchase.Rows[0]["SaleUser"];
                            rowView["InCompanyID"] = dtPurchase.Rows[0]["InCompanyID"];
                            rowView["Contacter"] = dtPurchase.Rows[0]["Contacter"];
                            rowView["Phone"] = dtPurchase.Rows[0]["Phone"];
                            rowView["Mobile"] = dtPurchase.Rows[0]["Mobile"];
                            rowView["Fax"] = dtPurchase.Rows[0]["Fax"];
                            rowView["InPOClearID"] = dtPurchase.Rows[0]["InPOClearID"];
                            rowView["POClearTime"] = dtPurchase.Rows[0]["POClearTime"];
                            rowView["InTransportID"] = dtPurchase.Rows[0]["InTransportID"];
                            rowView["DoTime"] = dtPurchase.Rows[0]["DoTime"];
                            // DoPlace comes from the supplier's address, looked up by the copied
                            // InCompanyID, rather than from the storage-in bill.
                            rowView["DoPlace"] = supMgr.GetSupplierAddress(QConvert.ToInt32(dtPurchase.Rows[0]["InCompanyID"]));
                            rowView["InContactorID"] = dtPurchase.Rows[0]["InContactorID"];
                            rowView["InFreightID"] = dtPurchase.Rows[0]["InFreightID"];
                            rowView["InPaymentID"] = dtPurchase.Rows[0]["InPaymentID"];
                            rowView["InPaymentMethodID"] = dtPurchase.Rows[0]["InPaymentMethodID"];
                            rowView["InDeliveryTermsID"] = dtPurchase.Rows[0]["InDeliveryTermsID"];
                            rowView["Remark"] = dtPurchase.Rows[0]["Remark"];
                            rowView["RelBillID"] = _BRO_CG_PurchaseStorageIn.ObjectIDValue;

                            rowView["MUserDefString"] = dtPurchase.Rows[0]["MUserDefString"];
                            rowView["MUserDefString1"] = dtPurchase.Rows[0]["MUserDefString1"];
                            rowView["MUserDefString2"] = dtPurchase.Rows[0]["MUserDefString2"];
                            rowView["MUserDefKey"] = dtPurchase.Rows[0]["MUserDefKey"];
                            rowView["MUserDefNumeric"] = dtPurchase.Rows[0]["MUserDefNumeric"];
                            rowView["MUserDefNumeric1"] = dtPurchase.Rows[0]["MUserDefNumeric1"];
                            rowView["MUserDefDateTime"] = dtPurchase.Rows[0]["MUserDefDateTime"];

                        }

                        // Same direct Key assignment as in the purchase bill path.
                        xfTxtBoxPoClear.Key = QConvert.ToInt32(dtPurchase.Rows[0]["InPOClearID"]);

                        rowView.EndEdit();
                    }
                }

                // Every storage-in detail row is added with its full Quantity; this path has no
                // duplicate check, unlike the storage-in dialog handler.
                foreach (DataRow sourceRow in dtPurchaseDtl.Rows)
                {
                    StorageOutBillDtl(sourceRow, QConvert.ToDecimal(sourceRow["Quantity"]), _BRO_CG_PurchaseStorageIn);
                }

                UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");
            }
        }

        //根据订单和订单明细表生成出库表和出库明细表
        private void CreateCK_StorageOutBillFormPurchaseOrder()
        {
            // Guards direct calls; NewOpenBill already checks this.
            if (_BRO_CG_PurchaseOrder == null) return;
            if (_BRO_CG_PurchaseOrder.InObjectIDValue > 0 && _BRO_CG_PurchaseOrder.InBillTypeIDValue > 0)
            {
                //从订单 获取记录
                CG_PurchaseOrderManager poMgr = new CG_PurchaseOrderManager();
                // Header through the order manager's unfinished-order query, details by the same
                // internal id.
                DataTable dtPurchaseOrder = poMgr.GetNoFinish_CG_PurchaseOrder(_BRO_CG_PurchaseOrder.InObjectIDValue);
                DataTable dtPurchaseOrderDtl = poMgr.GetCG_PurchaseOrderDtl(_BRO_CG_PurchaseOrder.InObjectIDValue, 0);

                if (dtCK_StorageOutBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsCK_StorageOutBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        rowView.BeginEdit();
                        //来往业务类型
                        rowView["InBillTypeID"] = _BRO_CG_PurchaseOrder.InBillTypeIDValue;

                        // Same field mapping as the purchase bill path, taken from the order's
                        // columns, with RelBillID set to the order's shown id.
                        if (dtPurchaseOrder.Rows.Count > 0)
                        {
                            rowView["InDeptID"] = dtPurchaseOrder.Rows[0]["InDeptID"];
                            rowView["SaleUser"] = dtPurchaseOrder.Rows[0]["BuyerUser"];
                            rowView["InCompanyID"] = dtPurchaseOrder.Rows[0]["InSupplierID"];
                            rowView["Contacter"] = dtPurchaseOrder.Rows[0]["SupContacter"];
                            rowView["Phone"] = dtPurchaseOrder.Rows[0]["SupPhone"];
                            rowView["Mobile"] = dtPurchaseOrder.Rows[0]["SupMobile"];
                            rowView["InPOClearID"] = dtPurchaseOrder.Rows[0]["InPOClearID"];
                            rowView["POClearTime"] = dtPurchaseOrder.Rows[0]["POClearTime"];
                            rowView["InTransportID"] = dtPurchaseOrder.Rows[0]["InTransportID"];
                            rowView["DoTime"] = dtPurchaseOrder.Rows[0]["AOGTime"];
                            rowView["DoPlace"] = dtPurchaseOrder.Rows[0]["AOGPlace"];
                            rowView["InContactorID"] = dtPurchaseOrder.Rows[0]["InContactorID"];
                            rowView["InFreightID"] = dtPurchaseOrder.Rows[0]["InFreightID"];
                            rowView["InPaymentID"] = dtPurchaseOrder.Rows[0]["InPaymentID"];
                            rowView["InPaymentMethodID"] = dtPurchaseOrder.Rows[0]["InPaymentMethodID"];
                            rowView["InDeliveryTermsID"] = dtPurchaseOrder.Rows[0]["InDeliveryTermsID"];
                            rowView["Remark"] = dtPurchaseOrder.Rows[0]["Remark"];
                            rowView["RelBillID"] = _BRO_CG_PurchaseOrder.ObjectIDValue;

                            rowView["MUserDefString"] = dtPurchaseOrder.Rows[0]["MUserDefString"];
                            rowView["MUserDefString1"] = dtPurchaseOrder.Rows[0]["MUserDefString1"];
                            rowView["MUserDefString2"] = dtPurchaseOrder.Rows[0]["MUserDefString2"];
                            rowView["MUserDefKey"] = dtPurchaseOrder.Rows[0]["MUserDefKey"];
                            rowView["MUserDefNumeric"] = dtPurchaseOrder.Rows[0]["MUserDefNumeric"];
                            rowView["MUserDefNumeric1"] = dtPurchaseOrder.Rows[0]["MUserDefNumeric1"];
                            rowView["MUserDefDateTime"] = dtPurchaseOrder.Rows[0]["MUserDefDateTime"];
                        }

                        // Same direct Key assignment as in the other copy paths.
                        xfTxtBoxPoClear.Key = QConvert.ToInt32(dtPurchaseOrder.Rows[0]["InPOClearID"]);

                        rowView.EndEdit();
                    }
                }

                // Each order detail row is added with its full Quantity, tied to the order through
                // the relation object.
                foreach (DataRow sourceRow in dtPurchaseOrderDtl.Rows)
                {
                    StorageOutBillDtl(sourceRow, QConvert.ToDecimal(sourceRow["Quantity"]), _BRO_CG_PurchaseOrder);
                }

                UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");
            }
        }

        //采购单关联
        private void SelectCG_PurchaseBill(DataRowView rowView, int inBillTypeID)
        {
            // A company must be chosen, meaning both a nonzero Key and non-blank text; otherwise a
            // message is shown and no dialog opens.
            if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("请先选择来往单位");
                return;
            }
            // The copy dialog is loaded by assembly and type name and used through dynamic.
            dynamic form = MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.CG.View", "MELVIMEX.CG.View.CopyDialog.CG_PurchaseBillCopyDialog2");
            // Both values are integers joined into the filter text; e.g. company Key 25 and type 4
            // limit the list to bills with RatifyState 3, inSupplierID=25 and inBillTypeID=4.
            string strAddFilter = "  CG_PurchaseBill.RatifyState=3  and  CG_PurchaseBill.inSupplierID="
                + xfTxtBtnInCompanyID.Key + " and  CG_PurchaseBill.inBillTypeID=" + inBillTypeID;

            form.AddFilter = strAddFilter;
            form.UseNoFinish = false;
            form.InBillTypeID = "4"; ;//表示只能关联新采购  
            form.Init();
            // The handler is attached after Init and before the modal ShowDialog, so it runs when
            // the user confirms a selection in the dialog.
            form.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataComplete3EventHander(_CG_PurchaseBillCopyDialog_SelectedDataComplete);
            form.ShowDialog();
        }
        void _CG_PurchaseBillCopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowSubCopy)
        {
            // At least one header row and one detail row are required; only the first header row
            // is used.
            if (rowMainCopy == null || rowMainCopy.Length <= 0 || rowSubCopy == null || rowSubCopy.Length <= 0) return;
            // Header values go straight into the on-screen controls here, whereas the NewOpenBill
            // copy paths write them into the bill row.
            xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy[0]["InPOClearID"]);
            // Convert.ToDateTime is used here rather than QConvert; a missing settlement time
            // leaves the box as it is.
            if (rowMainCopy[0]["PoClearTime"] != DBNull.Value)
                xfTxtBoxPoClearTime.Value = Convert.ToDateTime(rowMainCopy[0]["PoClearTime"]);

            xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy[0]["InTransportID"]);
            xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy[0]["InFreightID"]);

            xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentID"]);
            xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentMethodID"]);
            xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy[0]["InDeliveryTermsID"]);

            xfMulTxtBoxRemark.Text = QConvert.ToString(rowMainCopy[0]["Remark"]);
            xfTxtBoxDoPlace.Text = QConvert.ToString(rowMainCopy[0]["AOGPlace"]);

            ucBillDefItems1.xfTxtBoxMUserDefString.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString"]);
            ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);
            ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);
            ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);
            ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);

            // The relation object records the source purchase bill by internal and shown id; every
            // added line carries it.
            BillRelObject bro = new BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InPurchaseBillID"]);
            bro.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["PurchaseBillID"]);
            bro.ObjectTableName = "CG_PurchaseBill";

            // Lines are added after those already in the grid; this handler does not skip lines
            // already present.
            foreach (DataRow row in rowSubCopy)
            {
                StorageOutBillDtl(row, QConvert.ToDecimal(row["Quantity"]), bro);
            }
            UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");

            // RelBillID holds a single bill id, so after several selections only the last chosen
            // bill's id remains; EndEdit commits the change.
            if (bsCK_StorageOutBill != null)
            {
                DataRowView rowView = bsCK_StorageOutBill.Current as DataRowView;
                rowView["RelBillID"] = bro.ObjectIDValue;
                bsCK_StorageOutBill.EndEdit();
            }
        }

        //订单关联
        private void SelectCG_PurchaseOrder(DataRowView rowView)
        {
            // Same company check as for purchase bills.
            if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("请先选择来往单位");
                return;
            }
            dynamic form = MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.CG.View", "MELVIMEX.CG.View.CopyDialog.CG_PurchaseOrderCopyDialog");
            // The supplier is passed as a property instead of a filter text, and no ratify state
            // or bill type restriction is set here.
            form.InSupplierID = xfTxtBtnInCompanyID.Key;
            form.Init();
            // Runs when the order dialog confirms a selection.
            form.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataComplete3EventHander(_CG_PurchaseOrderCopyDialog_SelectedDataComplete);
            form.ShowDialog();
        }
        void _CG_PurchaseOrderCopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            // At least one header row and one detail row are required; only the first header row
            // is used.
            if (rowMainCopy == null || rowMainCopy.Length <= 0 || rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy[0]["InPOClearID"]);
            // A missing PoClearTime leaves the date box unchanged.
            if (rowMainCopy[0]["PoClearTime"] != DBNull.Value)
                xfTxtBoxPoClearTime.Value = Convert.ToDateTime(rowMainCopy[0]["PoClearTime"]);

            xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy[0]["InTransportID"]);
            xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy[0]["InFreightID"]);

            xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentID"]);
            xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentMethodID"]);
            xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy[0]["InDeliveryTermsID"]);

            xfMulTxtBoxRemark.Text = QConvert.ToString(rowMainCopy[0]["Remark"]);
            xfTxtBoxDoPlace.Text = QConvert.ToString(rowMainCopy[0]["AOGPlace"]);

            ucBillDefItems1.xfTxtBoxMUserDefString.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString"]);
            ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);
            ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);
            ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);
            ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);

            // The relation object records the source order by internal and shown id.
            BillRelObject bro = new BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InPurchaseOrderID"]);
            bro.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["PurchaseOrderID"]);
            bro.ObjectTableName = "CG_PurchaseOrder";

            // Lines are added after those already in the grid without checking for lines already
            // present.
            foreach (DataRow row in rowCopy)
            {
                StorageOutBillDtl(row, QConvert.ToDecimal(row["Quantity"]), bro);
            }
            UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");

            // Sets RelBillID to the order's shown id and commits it.
            if (bsCK_StorageOutBill != null)
            {
                DataRowView rowView = bsCK_StorageOutBill.Current as DataRowView;
                rowView["RelBillID"] = bro.ObjectIDValue;
                bsCK_StorageOutBill.EndEdit();
            }
        }

        //采购入库直查
        private void SelectCG_PurchaseStorageIn(DataRowView rowView)
        {
            // Same company check as for purchase bills.
            if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("请先选择来往单位");
                return;
            }
            // This dialog comes from this assembly's CopyDialog namespace and is built directly,
            // not loaded by name.
            CK_StorageInBillAllCopyDialog form = new CK_StorageInBillAllCopyDialog();

            // This filter begins with " and", unlike the purchase bill filter; e.g. company Key 25
            // limits the list to storage-in bills with RatifyState 3 and inCompanyID=25.
            string strAddFilter = " and CK_StorageInBill.RatifyState=3"
                + "  and  CK_StorageInBill.inCompanyID=" + xfTxtBtnInCompanyID.Key;

            form.AddFilter = strAddFilter;
            form.Init();
            // This dialog reports a single header row rather than an array.
            form.SelectedDataComplete2 += new MELVIMEX.UI.Win.Common.SelectedDataComplete2EventHander(_CK_StorageInBillCopyDialog_SelectedDataComplete2);
            form.ShowDialog();
        }
        void _CK_StorageInBillCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // A header row and at least one detail row are required.
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0) return;

            // Unlike the two CG handlers, this one sets neither PoClearTime nor DoPlace.
            xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy["InPOClearID"]);

            xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy["InTransportID"]);
            xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy["InFreightID"]);

            xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy["InPaymentID"]);
            xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy["InPaymentMethodID"]);
            xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy["InDeliveryTermsID"]);

            xfMulTxtBoxRemark.Text = QConvert.ToString(rowMainCopy["Remark"]);

            ucBillDefItems1.xfTxtBoxMUserDefString.Text = QConvert.ToString(rowMainCopy["MUserDefString"]);
            ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy["MUserDefString1"]);
            ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy["MUserDefString2"]);
            ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy["MUserDefKey"]);
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy["MUserDefNumeric"]);
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy["MUserDefNumeric1"]);
            ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy["MUserDefDateTime"]);

            // The relation object records the source storage-in bill by internal and shown id.
            BillRelObject bro = new BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowMainCopy["InStorageInBillID"]);
            bro.ObjectIDValue = QConvert.ToString(rowMainCopy["StorageInBillID"]);
            bro.ObjectTableName = "CK_StorageInBill";

            // A source line is skipped when a grid row already has the same InGoodsID, a RelBillID
            // equal to the source StorageInBillID and the same PurchaseBatch; e.g. goods 12 with
            // batch B1 from the same bill is skipped if present, while batch B2 is added.
            bool flag;
            foreach (DataRow row in rowSubCopy)
            {
                flag = false;
                foreach (DataGridViewRow dgvRow in xfdgCK_StorageOutBillDtl.Rows)
                {
                    // The comparison uses the grid cells' formatted text against the source
                    // values' ToString, so both must render the same for a match.
                    if (QConvert.ToString(dgvRow.Cells["InGoodsID"].FormattedValue).Equals(row["InGoodsID"].ToString())
                        && QConvert.ToString(dgvRow.Cells["RelBillID"].FormattedValue).Equals(row["StorageInBillID"].ToString())
                        && QConvert.ToString(dgvRow.Cells["PurchaseBatch"].FormattedValue).Equals(row["PurchaseBatch"].ToString()))
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    StorageOutBillDtl(row, QConvert.ToDecimal(row["Quantity"]), bro);
                }
            }
            // Drops grid rows whose InGoodsID is empty, so only lines with goods remain.
            UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");

            // Sets RelBillID to the storage-in bill's shown id and commits it.
            if (bsCK_StorageOutBill != null)
            {
                DataRowView rowView = bsCK_StorageOutBill.Current as DataRowView;
                rowView["RelBillID"] = bro.ObjectIDValue;
                bsCK_StorageOutBill.EndEdit();
            }
        }
    }
}
