/*
 * Edits purchase goods-in bills: a CK_InBillView with bill type 6 and a supplier lookup. A new
 * bill can be prefilled from a purchase bill, a purchase order, a quality check-out or bar-code
 * applications. Callers set the BRO_* properties or the code fields before NewOpenBill, which uses
 * them and then clears them. The bill-processing menu goes through BillDispose, which opens copy
 * dialogs that pull lines from approved source bills, or opens payment, charge-off, return-out and
 * process forms for the current bill. ToolStripItemEnabled decides which menu entries work and
 * whether the paid stamp shows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CG.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.CW.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;

using MELVIMEX.CK.View.Properties;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 采购收货入库单
    /// </summary>
    public partial class CK_StorageInBillView : CK_InBillView
    {
        /// <summary>
        /// Static so that Instance can hand back one shared form; the constructor also stores
        /// itself here, so the form built most recently becomes the instance.
        /// </summary>
        static private BaseForm _BaseForm = null;  //窗体实例
        private BillRelObject _BRO_CG_PurchaseBill = null;
        private BillRelObject _BRO_CG_PurchaseOrder = null;
        private BillRelObject _BRO_CG_StorageCheckOut = null;
        /// <summary>
        /// Non-zero only between a caller setting InApplyBarCodeID and the next NewOpenBill, which
        /// imports from it and resets it to 0.
        /// </summary>
        private int inApplyBarCodeID = 0; //生码ID
        /// <summary>
        /// Only used to build the Remark text of a bill created from a code application;
        /// NewOpenBill does not reset it.
        /// </summary>
        private string applyBarCodeID = ""; //生码单号
        /// <summary>
        /// Each entry is converted to an int id and imported by
        /// CreateSCStorageBillFromApplyOldCode; NewOpenBill empties the list afterwards so the next
        /// new bill starts without entries.
        /// </summary>
        private ArrayList inApplyList = new ArrayList();
        /// <summary>
        /// Filled by the first CreateCW_Payment step and read by the second, which may run later
        /// from a dialog callback, so it is kept on the form rather than passed as an argument.
        /// </summary>
        private DataTable dtNeedPayMoney = null;

        /// <summary>
        /// 构造函数，初始化各个控件
        /// </summary>
        public CK_StorageInBillView()
        {
            // Must run before the form is published through _BaseForm, so Instance never hands out
            // a form without its controls.
            InitializeComponent();
            _BaseForm = this; 
        }
        
        /// <summary>
        /// 返回本窗体实例
        /// </summary>
        static public BaseForm Instance
        {
            get 
            {
                // A closed form is disposed but the static reference keeps it, so IsDisposed is
                // checked as well as null; either case builds a fresh form.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_StorageInBillView();
                }
                return _BaseForm;
            }
            // Lets callers replace or clear the shared form; setting null makes the next get
            // construct a new one.
            set { _BaseForm = value; }
        }

        /// <summary>
        /// 采购单相关信息
        /// </summary>
        public BillRelObject BRO_CG_PurchaseBill
        {
            get { return _BRO_CG_PurchaseBill; }
            set { _BRO_CG_PurchaseBill = value; }
        }

        /// <summary>
        /// 采购订单相关信息
        /// </summary>
        public BillRelObject BRO_CG_PurchaseOrder
        {
            get { return _BRO_CG_PurchaseOrder; }
            set { _BRO_CG_PurchaseOrder = value; }
        }

        /// <summary>
        /// 质检报告单相关信息
        /// </summary>
        public BillRelObject BRO_CG_StorageCheckOut
        {
            get { return _BRO_CG_StorageCheckOut; }
            set { _BRO_CG_StorageCheckOut = value; }
        }

        /// <summary>
        /// 生成采购入库单，生码ID
        /// </summary>
        public int InApplyBarCodeID
        {
            get { return inApplyBarCodeID; }
            set { inApplyBarCodeID = value; }
        }

        /// <summary>
        /// 生成采购入库单，生码号
        /// </summary>
        public string ApplyBarCodeID
        {
            get { return applyBarCodeID; }
            set { applyBarCodeID = value; }
        }

        /// <summary>
        /// 生成采购入库单，刷新单据集合
        /// </summary>
        public ArrayList InApplyList
        {
            get { return inApplyList; }
            set { inApplyList = value; }
        }

        #region 重载方法 BeforeInit
        /// <summary>
        /// 初始化内:在初始化其他数据之前做的初始化工作
        /// </summary>
        public override void BeforeInit()
        {
            // The base setup runs first, so the type id and lookup settings below replace whatever
            // the base assigned.
            base.BeforeInit();
            // Base code reads InBillTypeID to tell this bill kind apart;
            // CreateCK_StorageInBillFormPurchaseOrder also copies it into the header row.
            InBillTypeID = 6; //采购收货入库单
            // Points the company picker at the supplier list: lookup form, table, and the key and
            // name columns it returns into Key and Text.
            xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
        }
        #endregion

        #region 重载方法 NewOpenBill
        /// <summary>
        /// 新建并打开一个单据: 重载了此方法
        /// </summary>
        public override void NewOpenBill()
        {
            // The base creates the empty header row that the Create* helpers below read through
            // bsCK_StorageInBill.Current, so it has to run first.
            base.NewOpenBill();
            // The source checks are independent ifs, not else-ifs, so if a caller set more than
            // one source, each of them adds its lines in this order.
            if (_BRO_CG_PurchaseBill != null)
                CreateCK_StorageInBillFormPurchase();
            if (_BRO_CG_PurchaseOrder != null)
                CreateCK_StorageInBillFormPurchaseOrder();
            if (_BRO_CG_StorageCheckOut != null)
                CreateCK_StorageInBillFormCGPurchareCheckOut();
            if (inApplyBarCodeID != 0)
                CreateSCStorageBillFromApplyCode(); //生码生成采购入库单
            if (inApplyList.Count != 0)
                CreateSCStorageBillFromApplyOldCode();  //刷新旧码生成采购入库单
            // Clearing the one-shot inputs here keeps a later NewOpenBill on the same shared
            // instance from repeating the import.
            inApplyBarCodeID = 0;
            inApplyList.Clear();
            _BRO_CG_PurchaseBill = null;
            _BRO_CG_PurchaseOrder = null;
            _BRO_CG_StorageCheckOut = null; 
        }
        #endregion

        #region 重载方法 ControlsNewModifyDelete
        /// <summary>
        /// 重载方法:新建时隐藏过账标识
        /// </summary>
        public override void ControlsNewModifyDelete()
        {
            // Runs after the base has set OperationType and the control states for the current
            // mode.
            base.ControlsNewModifyDelete();
            if (OperationType == "NEW")
            {
                // ToolStripItemEnabled may have shown the paid stamp for the bill viewed before,
                // so a new bill hides it.
                xfPicBoxPay.Visible = false;
            }    
        }
        #endregion

        #region 重载方法 SetBillMeun
        /// <summary>
        /// 设置单据菜单
        /// </summary>
        public override void SetBillMeun()
        {
            base.SetBillMeun();

            // Adds the asset menu item after the base has built the standard drop-down items.
            CreateAssetInfo();
        }
        #endregion

        /// <summary>
        /// 单据处理 : 如果单据没有审核才可以进行单据处理
        /// </summary>
        /// <param name="rowView">选择的那条数据</param>
        /// <param name="inBillTypeID">单据ID:进出模块标识</param>
        /// <param name="UseInBillTypeID">单据ID:功能模块标识</param>
        public override void BillDispose(DataRowView rowView, int inBillTypeID, string UseInBillTypeID)
        {
            // Handles the common cases in the base first; ids not listed below are handled only
            // there.
            base.BillDispose(rowView,inBillTypeID,UseInBillTypeID);
            
            switch (inBillTypeID)
            {
                case 4: //4	采购发票 生成 采购收货入库单
                    // The id is passed on as a string because the copy dialog's InBillTypeID is
                    // set from it as given.
                    SelectCG_PurchaseBill(rowView, QConvert.ToString(inBillTypeID));
                    break;
                case 1: //1	采购订单 生成  采购收货入库单
                    SelectCG_PurchaseOrder(rowView, QConvert.ToString(inBillTypeID));
                    break;
                case 27: //27	付款申请单
                    // Payment, process view, charge-off and return-out act on the current saved
                    // bill; ToolStripItemEnabled enables them only once the bill is approved.
                    CreateCW_Payment(rowView,inBillTypeID);
                    break;
                case 69: //对本单的单据处理,查看执行过程
                    SelectStorageInBillPaymentProcess(rowView);
                    break;
                case 77: //77	采购销账单
                    CreateCW_ChargeOffSup(rowView);
                    break;
                case 8: //8	采购退货出库单
                    CreateCK_PurchaseReturnOutBillView(rowView);
                    break;
            }
        }

        /// <summary>
        /// 单据处理:功能按钮状态
        /// </summary>
        public override void ToolStripItemEnabled(int inBillTypeID)
        {
            // Evaluated for the bound current header row; without one, the base result stands and
            // the stamp is left as it is.
            base.ToolStripItemEnabled(inBillTypeID);
            DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
            if (rowView == null) return;
            // Paid test: the stamp shows when total <= paid + charged off. For example, 1000
            // against 600 paid plus 400 charged off gives 1000 <= 1000 and shows it; 600 plus 300
            // gives 900 and hides it.
            decimal decTotalMainMoney = QConvert.ToDecimal(rowView["TotalMainMoney"]);   //单据总本币金额
            decimal decBillPaySumMoney = QConvert.ToDecimal(rowView["BillPaySumMoney"]);  //单据总收付款金额
            decimal decChargeOffMoney = QConvert.ToDecimal(rowView["ChargeOffMoney"]); //销账总金额
            string tag;
            // Every drop-down item must carry a Tag, because Tag.ToString() is called on each. The
            // stamp is set inside this loop, so it is only updated when the menu has at least one
            // item.
            foreach (ToolStripItem item in tsBtn_Execute.DropDownItems)
            {
                tag = item.Tag.ToString();
                // The share entry is disabled whatever the approval state.
                if (tag.Equals("SHAREBILL"))
                    item.Enabled = false;
                else
                {
                    // 3 is the same value assetInfo_Click treats as approved.
                    if (BillRatifyState == 3) //单据已审核
                    {
                        // The paid stamp is only evaluated when SysParameter.SID is not "3000G";
                        // with that SID the stamp stays hidden.
                        if (!SysParameter.SID.Equals("3000G")) //不是特定客户
                        {
                            if (decTotalMainMoney <= decBillPaySumMoney + decChargeOffMoney)
                            {
                                xfPicBoxPay.Image = Resources.已过账;
                                xfPicBoxPay.Visible = true;
                            }
                            else
                            {
                                xfPicBoxPay.Visible = false;
                            }
                        }
                        else //特定客户
                        {
                            xfPicBoxPay.Visible = false;
                        }


                        // The tags enabled here are the same numbers BillDispose routes to
                        // payment, process view, charge-off and return-out, so those actions only
                        // work on an approved bill.
                        if (tag.Equals("27") || tag.Equals("69") || tag.Equals("77") || tag.Equals("8"))
                            item.Enabled = true;
                        else if (tag.Equals("AssetInfo") && SysParameter.SID.Equals("3000G"))
                            item.Enabled = true;
                        else
                            item.Enabled = false;
                    }
                    else
                    {
                        // Before approval the rule flips: the follow-up actions are disabled and
                        // every other entry, such as copying from source bills, is enabled.
                        if (tag.Equals("27") || tag.Equals("69") || tag.Equals("77") || tag.Equals("8"))
                            item.Enabled = false;
                        else
                            item.Enabled = true;

                        xfPicBoxPay.Visible = false;
                    }
                }
            }
        }

        #region 从采购收货入库单生成付款申请单
        /// <summary>
        /// 从采购收货入库单生成付款申请单
        /// </summary>
        /// <param name="rowView"></param>
        private void CreateCW_Payment(DataRowView rowView,int inBillTypeID)
        {
            // Returns quietly when there is no current row or the user may not create payment
            // lists.
            if (rowView == null) return;
            if (!RightControl.IsEnableCreate("CW_PaymentList")) return;
            CW_PaymentManager mgr = new CW_PaymentManager();
            // The amount still owed is looked up by the bill's internal id with type 6, which
            // matches this form's InBillTypeID.
            dtNeedPayMoney = mgr.GetCG_PurchaseNeedPayMoney(QConvert.ToInt32(rowView["InStorageInBillID"]), 6); //应付款金额
            IDataAccess myDbHelper = DALFactory.CreateDataAccess();
            // Asks the stored procedure for bills saved but not yet approved that relate to the
            // current bill. Any such row sends the user through a dialog first; otherwise the
            // payment form opens at once.
            DataTable dtNo = myDbHelper.GetDataTableByProc("proc_GetSaveButNoRatifyBill", new object[] { "CK_StorageInBill", "", CurrObjectIDValue });
            if (dtNo != null && dtNo.Rows.Count > 0)
            {
                ShowViewNoRatifyShowDialog outShowViewNoRatifyShowDialog = new ShowViewNoRatifyShowDialog();
                outShowViewNoRatifyShowDialog.TableName = "CK_StorageInBill";
                outShowViewNoRatifyShowDialog.BillID = CurrObjectIDValue;
                outShowViewNoRatifyShowDialog.NextTableName = "";
                outShowViewNoRatifyShowDialog.FunctionName = "CW_PaymentView";
                outShowViewNoRatifyShowDialog.Init();
                // The payment form is only created if the dialog raises
                // CreateContinueDataComplete; closing it without continuing creates nothing.
                outShowViewNoRatifyShowDialog.CreateContinueDataComplete += new CreateContinueDataCompleteEventHander(_OutShowViewNoRatifyShowDialog_CreateContinueDataComplete);
                outShowViewNoRatifyShowDialog.ShowDialog();
            }
            else
            {
                CreateCW_Payment( rowView);
            }
            
            
        }

        /// <summary>
        /// Re-reads the current row instead of keeping the one from the first step, so it uses
        /// whatever row is current when the dialog finishes.
        /// </summary>
        private void _OutShowViewNoRatifyShowDialog_CreateContinueDataComplete()
        {
            DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
            if (rowView == null) return;
            CreateCW_Payment( rowView);
        }

        private void CreateCW_Payment( DataRowView rowView)
        {
            // Created by assembly and type name and used as dynamic, so a wrong member name below
            // only fails at runtime with a binder exception.
            dynamic paymentView = Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_PaymentView");
            // The relation handed over carries both the internal id and the visible bill number of
            // this goods-in bill, so the payment form can link back to it.
            BillRelObject bro = new BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowView["InStorageInBillID"]);
            bro.ObjectIDValue = QConvert.ToString(rowView["StorageInBillID"]);
            bro.ObjectTableName = "CK_StorageInBill";
            paymentView.BRO_CG_PurchaseBill = bro;
            paymentView.DtNeedPayMoney = dtNeedPayMoney;
            paymentView.InSupplierID = QConvert.ToInt32(rowView["InCompanyID"]);
            paymentView.FunctionID = "CW_PaymentView";
            paymentView._InBillTypeID = 42;
            // Properties are set before Init and NewOpenBill because the target's NewOpenBill
            // reads its BRO and amount properties, the same way this form's NewOpenBill does.
            paymentView.Init();
            paymentView.NewOpenBill();
            paymentView.EndEdit();
            paymentView.Show(DockPanel);
        }
        #endregion

        #region 从采购收货入库单创建采购退货出库单
        /// <summary>
        /// 从采购收货入库单创建采购退货出库单
        /// </summary>
        private void CreateCK_PurchaseReturnOutBillView( DataRowView rowView)
        {
            // Built like the payment form, but with a direct constructor because the return-out
            // view is in this assembly.
            if (rowView == null) return;
            if (!RightControl.IsEnableCreate("CK_PurchaseReturnOutBillList")) return;
            CK_PurchaseReturnOutBillView returnOut = new CK_PurchaseReturnOutBillView();
            BillRelObject bro = new BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowView["InStorageInBillID"]);
            bro.ObjectIDValue = QConvert.ToString(rowView["StorageInBillID"]);
            bro.ObjectTableName = "CK_StorageInBill";
            // The return-out form reads this relation in its own NewOpenBill to prefill from this
            // goods-in bill.
            returnOut.BRO_CG_PurchaseStorageIn = bro;
            returnOut.FunctionID = "CK_PurchaseReturnOutBillView";
            returnOut.Init();
            returnOut.NewOpenBill();
            returnOut.EndEdit();
            returnOut.Show(DockPanel);
        }
        #endregion

        #region 选择采购单
        /// <summary>
        /// 选择采购单
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void SelectCG_PurchaseBill( DataRowView rowView, string inBillTypeID)
        {
            // The copy filter is built from the supplier key, so a supplier must be chosen first;
            // key 0 or blank text stops here with a message.
            if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("请先选择来往单位");
                return;
            }
            dynamic dialog = Function.GetInstance.GetBaseForm("MELVIMEX.CG.View", "MELVIMEX.CG.View.CopyDialog.CG_PurchaseBillCopyDialog2");
            dialog.InBillTypeID = inBillTypeID;
            // Lists approved type-4 purchase bills of this supplier that no non-deleted goods-in
            // bill already names in RelBillID, so each purchase bill is received only once.
            string AddFilter = "  CG_PurchaseBill.InBillTypeID=4 and    CG_PurchaseBill.InSupplierID= " + xfTxtBtnInCompanyID.Key + " and   CG_PurchaseBill.RatifyState=3  " +
                               " and   PurchaseBillID not in (select RelBillID from CK_StorageInBill where RelBillID is not null and isNull(CK_StorageInBill.Dr,0)<>1)";
            // UseNoFinish is set before Init so the dialog is set up for unfinished quantities
            // from the start.
            dialog.UseNoFinish = true;
            dialog.AddFilter = AddFilter;
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataComplete3EventHander(_CG_PurchaseBillCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }
        private void _CG_PurchaseBillCopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            // Both arrays must be non-empty; an empty selection changes nothing.
            if (rowMainCopy == null || rowMainCopy.Length <= 0) return;

            if (rowCopy == null || rowCopy.Length <= 0) return;

            // Header fields come only from the first selected main row; other selected main rows
            // add lines but not header data.
            xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy[0]["InPOClearID"]);
            // A source row without a clear time leaves the box as it is.
            if (rowMainCopy[0]["POClearTime"] != DBNull.Value)
                xfTxtBoxPoClearTime.Value = Convert.ToDateTime(rowMainCopy[0]["POClearTime"]);
            xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy[0]["InTransportID"]);
            xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy[0]["InFreightID"]);
            xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentID"]);
            xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentMethodID"]);
            xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy[0]["InDeliveryTermsID"]);
            xfMulTxtBoxRemark.Text = QConvert.ToString(rowMainCopy[0]["Remark"]);
            xfTxtBoxDoPlace.Text = QConvert.ToString(rowMainCopy[0]["AOGPlace"]);
            //发票自定义项
            ucBillDefItems1.xfTxtBoxMUserDefString.Text = Convert.ToString(rowMainCopy[0]["MUserDefString"]);//单据自定义项1
            ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);//单据自定义项2
            ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);//单据自定义项3
            ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);//单据自定义项4
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);//单据自定义项5
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);//单据自定义项6
            ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);//单据自定义项7
            //创建关联订单关系
            BillRelObject bro = new BillRelObject();
            // Every copied line is linked to the first main row's purchase bill, whichever main
            // row it came from.
            bro.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InPurchaseBillID"]);
            bro.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["PurchaseBillID"]);
            bro.ObjectTableName = "CG_PurchaseBill";
            // A line is skipped when the grid already holds the same goods from the same purchase
            // bill. Both sides are compared as strings, using FormattedValue for grid cells; for
            // example goods 12 from bill PB001 is added once even if picked twice.
            foreach (DataRow rowSelect in rowCopy)
            {
                bool isAdd = false;
                foreach (DataGridViewRow rowCK in xfdgCK_StorageInBillDtl.Rows)
                {
                    if (QConvert.ToString(rowCK.Cells["InGoodsID"].FormattedValue).Equals(rowSelect["InGoodsID"].ToString()) &&
                        QConvert.ToString(rowCK.Cells["RelBillID"].FormattedValue).Equals(rowSelect["PurchaseBillID"].ToString()))
                    {
                        isAdd = true;
                        break;
                    }
                }
                if (!isAdd)
                {
                    // The line quantity is the source's NoFinishQuantity, so only the part not yet
                    // received is proposed.
                    StorageInBillDtl(rowSelect, QConvert.ToDecimal(rowSelect["NoFinishQuantity"]), bro);
                }
            }
            // Drops grid rows with an empty InGoodsID, such as the blank row left for new entry,
            // after the copied lines are added.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
            //设置来源
            DataRowView rowStorageIn;
            if (bsCK_StorageInBill != null)
            {
                rowStorageIn = bsCK_StorageInBill.Current as DataRowView;
                // Records the source bill number on the header; the purchase bill filter above
                // relies on this column to hide bills already received.
                rowStorageIn["RelBillID"] = bro.ObjectIDValue;
                bsCK_StorageInBill.EndEdit();
            }
        }
        #endregion

        #region 选择采购订单
        /// <summary>
        /// 选择采购订单
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void SelectCG_PurchaseOrder(DataRowView rowView, string inBillTypeID)
        {
            // Same supplier precondition as the purchase bill copy, because the filter and the
            // dialog's InSupplierID both use the key.
            if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("请先选择来往单位");
                return;
            }
            dynamic dialog = Function.GetInstance.GetBaseForm("MELVIMEX.CG.View", "MELVIMEX.CG.View.CopyDialog.CG_PurchaseOrderCopyDialog");
            dialog.InSupplierID = xfTxtBtnInCompanyID.Key;
            // Keeps approved orders of this supplier with at least one non-deleted line still open
            // after finished and unapproved quantities. For example, 100 ordered, 60 finished and
            // 30 pending gives 10 > 0 and the order shows; 40 pending gives 0 and it does not.
            string AddFilter = "  CG_PurchaseOrder.InSupplierID= " + xfTxtBtnInCompanyID.Key + " and   CG_PurchaseOrder.RatifyState=3  " +
                               " and    InPurchaseOrderID in (select InPurchaseOrderID from CG_PurchaseOrderDtl " +
                               "Where isNull(Dr,0)<>1 and isnull(Quantity,0)-isnull(FinishQuantity,0)-isNull((dbo.GetNORatifyQuantity(sysNo,'CG_PurchaseOrder')),0)>0)  ";
            dialog.AddFilter = AddFilter;
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataComplete3EventHander(__CG_PurchaseOrderCopyDialogDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        private void __CG_PurchaseOrderCopyDialogDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            // Same empty-selection guard and header copy as the purchase bill handler.
            if (rowMainCopy == null || rowMainCopy.Length <= 0) return;

            if (rowCopy == null || rowCopy.Length <= 0) return;

            xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy[0]["InPOClearID"]);
            if (rowMainCopy[0]["POClearTime"] != DBNull.Value)
                xfTxtBoxPoClearTime.Value = Convert.ToDateTime(rowMainCopy[0]["POClearTime"]);
            xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy[0]["InTransportID"]);
            xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy[0]["InFreightID"]);
            xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentID"]);
            xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentMethodID"]);
            xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy[0]["InDeliveryTermsID"]);
            xfMulTxtBoxRemark.Text = QConvert.ToString(rowMainCopy[0]["Remark"]);
            xfTxtBoxDoPlace.Text = QConvert.ToString(rowMainCopy[0]["AOGPlace"]);
            //发票自定义项
            ucBillDefItems1.xfTxtBoxMUserDefString.Text = Convert.ToString(rowMainCopy[0]["MUserDefString"]);//单据自定义项1
            ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);//单据自定义项2
            ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);//单据自定义项3
            ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);//单据自定义项4
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);//单据自定义项5
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);//单据自定义项6
            ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);//单据自定义项7
            //创建关联订单关系
            BillRelObject bro = new BillRelObject();
            // Every line copied is linked to the first main row's order.
            bro.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InPurchaseOrderID"]);
            bro.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["PurchaseOrderID"]);
            bro.ObjectTableName = "CG_PurchaseOrder";
            foreach (DataRow rowSelect in rowCopy)
            {
                bool isAdd = false;
                foreach (DataGridViewRow rowCK in xfdgCK_StorageInBillDtl.Rows)
                {
                    // Duplicates are found by order line: a grid row whose RelSysNo equals the
                    // source SysNo blocks that line, so one order line is added at most once.
                    if (QConvert.ToString(rowCK.Cells["RelSysNo"].FormattedValue).Equals(rowSelect["SysNo"].ToString()))
                    {
                        isAdd = true;
                        break;
                    }
                }
                if (!isAdd)
                {
                    // Proposes the order line's open NoFinishQuantity.
                    StorageInBillDtl(rowSelect, QConvert.ToDecimal(rowSelect["NoFinishQuantity"]), bro);
                }
            }
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
            //设置来源
            DataRowView rowStorageIn;
            if (bsCK_StorageInBill != null)
            {
                rowStorageIn = bsCK_StorageInBill.Current as DataRowView;
                // Writes the order number into RelBillID and commits the header edit so the
                // binding source takes the value.
                rowStorageIn["RelBillID"] = bro.ObjectIDValue;
                bsCK_StorageInBill.EndEdit();
            }
        }
        #endregion

        #region 采购发票生成采购入库单
        /// <summary>
        /// 采购发票生成采购入库单
        /// </summary>
        private void CreateCK_StorageInBillFormPurchase()
        {
            // Runs from NewOpenBill when BRO_CG_PurchaseBill is set; both the internal id and the
            // bill type must be positive, otherwise nothing is copied.
            if (_BRO_CG_PurchaseBill == null) return;
            if (_BRO_CG_PurchaseBill.InObjectIDValue > 0 && _BRO_CG_PurchaseBill.InBillTypeIDValue > 0)
            { 
                //采购单
                CG_PurchaseBillManager myPurchase = new CG_PurchaseBillManager();
                // dtRe holds the purchase bill header and dtDt its unfinished lines for type 4.
                DataTable dtRe = myPurchase.GetPurchaseBillObject(_BRO_CG_PurchaseBill.InObjectIDValue);
                //采购单表体
                DataTable dtDt = myPurchase.GetNoFinishCG_PurchaseBillDtl(_BRO_CG_PurchaseBill.InObjectIDValue, "4", true);
                // Only fills the header when the base NewOpenBill has produced a row.
                if (dtCK_StorageInBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        rowView.BeginEdit();
                        // The bill type comes from the caller's relation object, not from this
                        // form's InBillTypeID.
                        rowView["InBillTypeID"] = _BRO_CG_PurchaseBill.InBillTypeIDValue;
                        rowView.EndEdit();
                        if (dtRe.Rows.Count > 0)
                        { 
                            // Maps purchase bill columns to goods-in columns where the names
                            // differ: BuyerUser to SaleUser, InSupplierID to InCompanyID,
                            // SupContacter and the other Sup* fields to contact fields, AOGTime
                            // and AOGPlace to DoTime and DoPlace.
                            rowView["InDeptID"] = dtRe.Rows[0]["InDeptID"];
                            rowView["SaleUser"] = dtRe.Rows[0]["BuyerUser"];
                            rowView["InCompanyID"] = dtRe.Rows[0]["InSupplierID"];
                            rowView["Contacter"] = dtRe.Rows[0]["SupContacter"];
                            rowView["Phone"] = dtRe.Rows[0]["SupPhone"];
                            rowView["Mobile"] = dtRe.Rows[0]["SupMobile"];
                            rowView["Fax"] = dtRe.Rows[0]["SupFax"];
                            rowView["POClearTime"] = dtRe.Rows[0]["POClearTime"];
                            rowView["InPOClearID"] = dtRe.Rows[0]["InPOClearID"];
                            rowView["InTransportID"] = dtRe.Rows[0]["InTransportID"];
                            rowView["DoTime"] = dtRe.Rows[0]["AOGTime"];
                            rowView["DoPlace"] = dtRe.Rows[0]["AOGPlace"];
                            rowView["InContactorID"] = dtRe.Rows[0]["InContactorID"];
                            rowView["InFreightID"] = dtRe.Rows[0]["InFreightID"];
                            rowView["InPaymentID"] = dtRe.Rows[0]["InPaymentID"];
                            rowView["InPaymentMethodID"] = dtRe.Rows[0]["InPaymentMethodID"];
                            rowView["InDeliveryTermsID"] = dtRe.Rows[0]["InDeliveryTermsID"];
                            rowView["Remark"] = dtRe.Rows[0]["Remark"];
                            rowView["MUserDefString"] = dtRe.Rows[0]["MUserDefString"];
                            rowView["MUserDefString1"] = dtRe.Rows[0]["MUserDefString1"];
                            rowView["MUserDefString2"] = dtRe.Rows[0]["MUserDefString2"];
                            rowView["MUserDefKey"] = dtRe.Rows[0]["MUserDefKey"];
                            rowView["MUserDefNumeric"] = dtRe.Rows[0]["MUserDefNumeric"];
                            rowView["MUserDefNumeric1"] = dtRe.Rows[0]["MUserDefNumeric1"];
                            rowView["MUserDefDateTime"] = dtRe.Rows[0]["MUserDefDateTime"];
                            rowView["RelBillID"] = _BRO_CG_PurchaseBill.ObjectIDValue;
                            // The bill date is stored as text formatted with
                            // SysParameter.DateFormat for today, not as the source bill's date.
                            rowView["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        }
                        // The clearance box is set directly as well, since its key is shown from
                        // the control rather than only from the row.
                        xfTxtBoxPoClear.Key = QConvert.ToInt32(dtRe.Rows[0]["InPOClearID"]);
                    }
                }

                // Adds every unfinished line with its full open quantity; unlike the copy dialog
                // path, there is no duplicate check against lines already in the grid.
                foreach (DataRow rowSelect in dtDt.Rows)
                {
                    StorageInBillDtl(rowSelect, QConvert.ToDecimal(rowSelect["NoFinishQuantity"]), _BRO_CG_PurchaseBill);
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
            }
        }
        #endregion

        #region 采购质检生成采购入库单
        /// <summary>
        /// 采购质检生成采购入库单
        /// </summary>
        private void CreateCK_StorageInBillFormCGPurchareCheckOut()
        {
            // Runs from NewOpenBill when BRO_CG_StorageCheckOut is set, and needs the same
            // positive id and type as the other sources.
            if (_BRO_CG_StorageCheckOut == null) return;
            if (_BRO_CG_StorageCheckOut.InObjectIDValue > 0 && _BRO_CG_StorageCheckOut.InBillTypeIDValue > 0)
            {
                DataTable dtRe = null;
                DataTable dtDt = null;
                // The checked goods can stem from either a purchase bill or a purchase order;
                // ObjectTableName selects the manager, and the code after this assumes it is one
                // of these two names.
                if (_BRO_CG_StorageCheckOut.ObjectTableName.Equals("CG_PurchaseBill"))
                {
                    //采购单
                    CG_PurchaseBillManager myPurchase = new CG_PurchaseBillManager();
                    dtRe = myPurchase.GetPurchaseBillObject(_BRO_CG_StorageCheckOut.InObjectIDValue);
                    //采购单表体
                    dtDt = myPurchase.GetNoFinishCG_PurchaseBillDtl(_BRO_CG_StorageCheckOut.InObjectIDValue, "4", true);
                }
                else if (_BRO_CG_StorageCheckOut.ObjectTableName.Equals("CG_PurchaseOrder"))
                {
                    CG_PurchaseOrderManager myPO = new CG_PurchaseOrderManager();
                    // For orders, the header and unfinished lines come from the order manager,
                    // with 0 as the second argument for the lines.
                    dtRe = myPO.GetNoFinish_CG_PurchaseOrder(_BRO_CG_StorageCheckOut.InObjectIDValue);
                    dtDt = myPO.GetNoFinishCG_PurchaseOrderDtl(_BRO_CG_StorageCheckOut.InObjectIDValue,0);
                }

                if (dtCK_StorageInBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        rowView.BeginEdit();
                        // Like the purchase bill path, the type comes from the relation object.
                        rowView["InBillTypeID"] = _BRO_CG_StorageCheckOut.InBillTypeIDValue;
                        rowView.EndEdit();
                        if (dtRe.Rows.Count > 0)
                        {
                            rowView["InDeptID"] = dtRe.Rows[0]["InDeptID"];
                            rowView["SaleUser"] = dtRe.Rows[0]["BuyerUser"];
                            rowView["InCompanyID"] = dtRe.Rows[0]["InSupplierID"];
                            rowView["Contacter"] = dtRe.Rows[0]["SupContacter"];
                            rowView["Phone"] = dtRe.Rows[0]["SupPhone"];
                            rowView["Mobile"] = dtRe.Rows[0]["SupMobile"];
                            rowView["Fax"] = dtRe.Rows[0]["SupFax"];
                            rowView["POClearTime"] = dtRe.Rows[0]["POClearTime"];
                            rowView["InPOClearID"] = dtRe.Rows[0]["InPOClearID"];
                            rowView["InTransportID"] = dtRe.Rows[0]["InTransportID"];
                            rowView["DoTime"] = dtRe.Rows[0]["AOGTime"];
                            rowView["DoPlace"] = dtRe.Rows[0]["AOGPlace"];
                            rowView["InContactorID"] = dtRe.Rows[0]["InContactorID"];
                            rowView["InFreightID"] = dtRe.Rows[0]["InFreightID"];
                            rowView["InPaymentID"] = dtRe.Rows[0]["InPaymentID"];
                            rowView["InPaymentMethodID"] = dtRe.Rows[0]["InPaymentMethodID"];
                            rowView["InDeliveryTermsID"] = dtRe.Rows[0]["InDeliveryTermsID"];
                            rowView["Remark"] = dtRe.Rows[0]["Remark"];
                            rowView["MUserDefString"] = dtRe.Rows[0]["MUserDefString"];
                            rowView["MUserDefString1"] = dtRe.Rows[0]["MUserDefString1"];
                            rowView["MUserDefString2"] = dtRe.Rows[0]["MUserDefString2"];
                            rowView["MUserDefKey"] = dtRe.Rows[0]["MUserDefKey"];
                            rowView["MUserDefNumeric"] = dtRe.Rows[0]["MUserDefNumeric"];
                            rowView["MUserDefNumeric1"] = dtRe.Rows[0]["MUserDefNumeric1"];
                            rowView["MUserDefDateTime"] = dtRe.Rows[0]["MUserDefDateTime"];
                            // RelBillID takes the bill number carried in the check-out relation.
                            rowView["RelBillID"] = _BRO_CG_StorageCheckOut.ObjectIDValue;
                            rowView["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        }
                        xfTxtBoxPoClear.Key = QConvert.ToInt32(dtRe.Rows[0]["InPOClearID"]);
                    }
                }

                DataRow[] rows;
                foreach (DataRow rowSelect in dtDt.Rows)
                {
                    // Looks for a check-out row tied to this source line through RelSysNo. When
                    // one is found its QualityAmount is used, otherwise the open quantity. For
                    // example, line SysNo 15 with 50 open and a check-out row of 45 gives 45.
                    rows = _BRO_CG_StorageCheckOut.DtBillDtl.Select(string.Format("RelSysNo={0}", QConvert.ToInt32(rowSelect["SysNo"])));
                    if (rows == null || rows.Length <= 0)
                        StorageInBillDtl(rowSelect, QConvert.ToDecimal(rowSelect["NoFinishQuantity"]), _BRO_CG_StorageCheckOut);
                    else
                        StorageInBillDtl(rowSelect, QConvert.ToDecimal(rows[0]["QualityAmount"]), _BRO_CG_StorageCheckOut);
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
            }
        }
        #endregion

        #region 采购订单生成采购入库单
        /// <summary>
        /// 采购订单生成采购入库单
        /// </summary>
        private void CreateCK_StorageInBillFormPurchaseOrder()
        {
            // Runs from NewOpenBill when BRO_CG_PurchaseOrder is set; needs a positive id and bill
            // type.
            if (_BRO_CG_PurchaseOrder == null) return;
            if (_BRO_CG_PurchaseOrder.InObjectIDValue > 0 && _BRO_CG_PurchaseOrder.InBillTypeIDValue > 0)
            {
                //采购单
                CG_PurchaseOrderManager myPurchase = new CG_PurchaseOrderManager();
                // Header and unfinished lines come from the order manager, the same calls the
                // check-out path uses for orders.
                DataTable dtRe = myPurchase.GetNoFinish_CG_PurchaseOrder(_BRO_CG_PurchaseOrder.InObjectIDValue);
                //采购单表体
                DataTable dtDt = myPurchase.GetNoFinishCG_PurchaseOrderDtl(_BRO_CG_PurchaseOrder.InObjectIDValue, 0);
                if (dtCK_StorageInBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        rowView.BeginEdit();
                        // Unlike the other two source paths, the type here is this form's own
                        // InBillTypeID (6 after BeforeInit).
                        rowView["InBillTypeID"] = InBillTypeID;
                        rowView.EndEdit();
                        if (dtRe.Rows.Count > 0)
                        {
                            rowView["InDeptID"] = dtRe.Rows[0]["InDeptID"];
                            rowView["SaleUser"] = dtRe.Rows[0]["BuyerUser"];
                            rowView["InCompanyID"] = dtRe.Rows[0]["InSupplierID"];
                            rowView["Contacter"] = dtRe.Rows[0]["SupContacter"];
                            rowView["Phone"] = dtRe.Rows[0]["SupPhone"];
                            rowView["Mobile"] = dtRe.Rows[0]["SupMobile"];
                            rowView["Fax"] = dtRe.Rows[0]["SupFax"];
                            rowView["POClearTime"] = dtRe.Rows[0]["POClearTime"];
                            rowView["InPOClearID"] = dtRe.Rows[0]["InPOClearID"];
                            rowView["InTransportID"] = dtRe.Rows[0]["InTransportID"];
                            rowView["DoTime"] = dtRe.Rows[0]["AOGTime"];
                            rowView["DoPlace"] = dtRe.Rows[0]["AOGPlace"];
                            rowView["InContactorID"] = dtRe.Rows[0]["InContactorID"];
                            rowView["InFreightID"] = dtRe.Rows[0]["InFreightID"];
                            rowView["InPaymentID"] = dtRe.Rows[0]["InPaymentID"];
                            rowView["InPaymentMethodID"] = dtRe.Rows[0]["InPaymentMethodID"];
                            rowView["InDeliveryTermsID"] = dtRe.Rows[0]["InDeliveryTermsID"];
                            rowView["Remark"] = dtRe.Rows[0]["Remark"];
                            rowView["MUserDefString"] = dtRe.Rows[0]["MUserDefString"];
                            rowView["MUserDefString1"] = dtRe.Rows[0]["MUserDefString1"];
                            rowView["MUserDefString2"] = dtRe.Rows[0]["MUserDefString2"];
                            rowView["MUserDefKey"] = dtRe.Rows[0]["MUserDefKey"];
                            rowView["MUserDefNumeric"] = dtRe.Rows[0]["MUserDefNumeric"];
                            rowView["MUserDefNumeric1"] = dtRe.Rows[0]["MUserDefNumeric1"];
                            rowView["MUserDefDateTime"] = dtRe.Rows[0]["MUserDefDateTime"];
                            // RelBillID records the order number in the same column used for
                            // purchase bills.
                            rowView["RelBillID"] = _BRO_CG_PurchaseOrder.ObjectIDValue;
                            rowView["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        }
                        xfTxtBoxPoClear.Key = QConvert.ToInt32(dtRe.Rows[0]["InPOClearID"]);
                    }
                }

                foreach (DataRow rowSelect in dtDt.Rows)
                {
                    // Adds each open order line with its NoFinishQuantity, without checking the
                    // grid for duplicates.
                    StorageInBillDtl(rowSelect, QConvert.ToDecimal(rowSelect["NoFinishQuantity"]), _BRO_CG_PurchaseOrder);
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
            }
        }
        #endregion

        /// <summary>
        /// 生成采购销帐单
        /// </summary>
        /// <param name="rowView"></param>
        private void CreateCW_ChargeOffSup(DataRowView rowView)
        {
            // Stops quietly without the right to create charge-off lists.
            if (!RightControl.IsEnableCreate("CW_ChargeOffSupList")) return;
            dynamic CW_ChargeOffSupView = Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_ChargeOffSupView");
            BillRelObject bro = new BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowView["InStorageInBillID"]);
            bro.ObjectIDValue = QConvert.ToString(rowView["StorageInBillID"]);

            CK_StorageInBillManager mgr = new CK_StorageInBillManager();
            // The manager returns the amount of this bill still open for charge-off; zero means
            // nothing is left, so no charge-off form is opened.
            decimal dec = mgr.GetStorageInBillChargeOffMoney(QConvert.ToInt32(rowView["InStorageInBillID"]));

            if(dec==0)
            {
                MsgBox.ShowMsgOK("此单已过账,不能生成采购销账单!");
                return;
            }

            CW_ChargeOffSupView.BRO_CW_ChargeOffSup = bro;
            // The supplier comes from the picker on this form, not from the row passed in.
            CW_ChargeOffSupView._InSupplierID = QConvert.ToInt32(xfTxtBtnInCompanyID.Key);
            CW_ChargeOffSupView.FunctionID = "CW_ChargeOffSupView";
            // The open amount goes to the new form so it can offer at most this much for
            // charge-off.
            CW_ChargeOffSupView.SpareChargeOffMoney = dec;
            CW_ChargeOffSupView.Init();
            CW_ChargeOffSupView.NewOpenBill();
            CW_ChargeOffSupView.EndEdit();
            // Shown with plain Show(), not docked into DockPanel as the payment and return-out
            // forms are.
            CW_ChargeOffSupView.Show();
        }

        /// <summary>
        /// 单据处理:查看执行过程
        /// </summary>
        private void SelectStorageInBillPaymentProcess(DataRowView rowView)
        {
            // Opens a modal view of the payment process for the current bill, keyed by
            // CurrObjectIDValue and compared against the bill's total.
            dynamic process = Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_PaymentViewProcess");
            process.BillID = CurrObjectIDValue;
            process.TotalMoney = QConvert.ToDecimal(rowView["TotalMainMoney"]);
            process.Init();
            process.ShowDialog();
        }

        #region 从旧码生成采购入库单
        /// <summary>
        /// 从旧码生成采购入库单
        /// </summary>
        private void CreateSCStorageBillFromApplyOldCode()
        {
            // Runs from NewOpenBill when InApplyList has entries; each entry is imported in list
            // order.
            if (inApplyList.Count == 0) return;
            SqlDataAccess da = new SqlDataAccess();
            DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
            // Imports only when there is a current header row; without one, nothing is imported.
            if (rowView != null)
            {
                rowView.BeginEdit();
                rowView["InBillTypeID"] = 6; //采购收货入库单
                string strApply = "";
                for (int i = 0; i < inApplyList.Count; i++)
                {
                    strApply = inApplyList[i] + ",";
                    // StorageImportBarCode is inherited; it is called once per entry with the id
                    // converted to an int.
                    StorageImportBarCode(QConvert.ToInt32(inApplyList[i]));
                }
            }
            // Drops empty grid rows after all the imports.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
        }
        #endregion

        #region 从生码生成采购入库单
        /// <summary>
        /// 从生码生成采购入库单
        /// </summary>
        private void CreateSCStorageBillFromApplyCode()
        {
            // Runs from NewOpenBill when InApplyBarCodeID is non-zero.
            if (inApplyBarCodeID == 0) return;
            DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
            if (rowView != null)
            {
                rowView.BeginEdit();
                rowView["InBillTypeID"] = 6; //采购收货入库单
                // The remark records the code application number from ApplyBarCodeID and today's
                // short date, so that field should be set along with the id.
                rowView["Remark"] = "生码单号为：【" + ApplyBarCodeID + "】在时间为：【" + DateTime.Now.ToShortDateString() + "】生成采购收货入库单！";
                rowView.EndEdit();
            }
            // Called outside the row check, so the import runs even when there is no current
            // header row.
            StorageImportBarCode(inApplyBarCodeID);
        }
        #endregion

        /// <summary>
        /// 特定客户增加资产信息功能
        /// </summary>
        private void CreateAssetInfo()
        {
            // The asset entry is added only when SysParameter.SID is "3000G"; ToolStripItemEnabled
            // checks the same value before enabling it.
            if (SysParameter.SID.Equals("3000G")) //特定客户
            {
                ToolStripMenuItem assetInfo = new ToolStripMenuItem();
                // The Tag "AssetInfo" is what ToolStripItemEnabled and assetInfo_Click test for.
                assetInfo.Tag = "AssetInfo";
                assetInfo.Text = "资产信息登记";
                assetInfo.Name = "AssetInfo";
                assetInfo.Click += new EventHandler(assetInfo_Click);
                tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { assetInfo });
            }
        }

        private void assetInfo_Click(object sender, EventArgs e)
        {
            // Asset details can only be registered for an approved bill (state 3).
            if (BillRatifyState != 3)
            {
                MsgBox.ShowMsgOK("请先审核单据后再登记资产信息！"); 
                return;
            }

            if ((sender as ToolStripMenuItem).Tag.Equals("AssetInfo"))
            {
                // Several selected cells may lie in one row, so the row SysNo values are collected
                // without repeats; exactly one distinct row must remain.
                ArrayList arrySysNo = new ArrayList();
                string strSysNo;
                foreach (DataGridViewCell cell in xfdgCK_StorageInBillDtl.SelectedCells)
                {
                    strSysNo = QConvert.ToString(xfdgCK_StorageInBillDtl.Rows[cell.RowIndex].Cells["SysNo"].Value);
                    if (!arrySysNo.Contains(strSysNo))
                        arrySysNo.Add(strSysNo);
                }

                if (arrySysNo.Count == 0)
                { 
                    MsgBox.ShowMsgOK("请先选择生成资产信息的货品记录！");
                    return;
                }
                if (arrySysNo.Count > 1)
                { 
                    MsgBox.ShowMsgOK("一次只能选择一行货品记录！");
                    return;
                }

                // After the check above every selected cell is in the same row, so the first
                // cell's row index stands for it.
                int selRowIndex = xfdgCK_StorageInBillDtl.SelectedCells[0].RowIndex;

                int sysNo = QConvert.ToInt32(xfdgCK_StorageInBillDtl.Rows[selRowIndex].Cells["SysNo"].Value);
                decimal decBaseQuantity = QConvert.ToDecimal(xfdgCK_StorageInBillDtl.Rows[selRowIndex].Cells["baseQuantity"].Value)
                                ;//基本数量

                MELVIMEX.FA.Logic.FA_AssetInfoManager assetMgr = new MELVIMEX.FA.Logic.FA_AssetInfoManager();
                // Existing asset records for this line come from the first returned row only; its
                // Quantity is what is already registered.
                DataTable dtAsset = assetMgr.HasFA_AssetInfoByStorageInBill_SysNo(sysNo);
                decimal decQuantity = 0,decOriginalCost=0;
                if (dtAsset != null && dtAsset.Rows.Count > 0)
                {
                    decQuantity += QConvert.ToDecimal(dtAsset.Rows[0]["Quantity"]);
                    decOriginalCost += QConvert.ToDecimal(dtAsset.Rows[0]["OriginalCost"]);
                }

                // Stops when the line's base quantity is fully registered. For example, 10
                // received with 10 registered stops here, while 6 registered goes on.
                if (decBaseQuantity <= decQuantity)
                {
                    MsgBox.ShowMsgOK("选择数据行的货品已经完成资产登记！");
                    return;
                }

                // The header is taken as the first row of the bill table, and the detail row is
                // found by SysNo in the data table rather than the grid.
                DataRow rowInBill = dtCK_StorageInBill.Rows[0];
                DataRow[] rows = dtCK_StorageInBillDtl.Select(string.Format("SysNo={0}", sysNo));
                if (rows == null || rows.Length <= 0)
                { 
                    MsgBox.ShowMsgOK("货品数据信息不存在！");
                    return;
                }

                // The asset form gets both the header row and the detail row before Init and
                // NewOpenBill, so its new record can start from them, and it opens modally over
                // DockPanel.
                dynamic assetInfoView = Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetInfoView");
                assetInfoView.FunctionID = "FA_AssetInfoView";
                assetInfoView.RowStorageIn = rowInBill;
                assetInfoView.RowStorageInDtl = rows[0];
                assetInfoView.Init();
                assetInfoView.NewOpenBill();
                assetInfoView.ShowDialog(DockPanel);
            }
        }

    }
}
