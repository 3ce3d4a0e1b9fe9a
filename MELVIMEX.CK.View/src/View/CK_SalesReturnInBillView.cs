/*
 * Edits a sales-return stock-in bill on top of CK_InBillView, with bill type 15 and the company
 * picker bound to clients. A caller can set one of the four BillRelObject properties before the
 * bill opens. NewOpenBill then copies that source bill's header into the current row of
 * bsCK_StorageInBill, adds its lines through StorageInBillDtl, and clears the property. The
 * Execute dropdown is routed by BillDispose. Codes 9, 12 and 14 open pickers whose selection
 * callbacks append lines and set the header's RelBillID. Code 65 opens a CW_GatheringBackView form
 * and code 81 opens a modal dialog. ToolStripItemEnabled decides which dropdown items are usable
 * and whether the paid picture shows, from the ratify state and the bill's amounts.
 */
using System;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.CW.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.XS.Logic;


using MELVIMEX.UI.Win.Controls;
using System.Windows.Forms;




namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 销售退货入库单
    /// </summary>
    public partial class CK_SalesReturnInBillView : CK_InBillView
    {
        public CK_SalesReturnInBillView()
        {
            InitializeComponent();
            // Every construction overwrites the static cache, so Instance hands back the most
            // recently built form until that form is disposed.
            _BaseForm = this;
        
        }
        #region 私有字段

        /// <summary>
        /// 对象构造封装四
        /// 保存关联的编号 
        /// 保存关联对象的实体
        /// </summary>
        private BillRelObject _BRO_XS_SalesBill = null;  //销售单（用于直接调出新增）
        /// <summary>
        /// Read only by CreateCK_StorageInBillFormSalesStorageOut, which checks InObjectIDValue
        /// alone; like the other three fields, it is non-null only from being set until NewOpenBill
        /// resets it.
        /// </summary>
        private BillRelObject _BRO_XS_SalesStorageOut = null; //直接销售单（用于直接调出新增）
        /// <summary>
        /// Beyond the source IDs, its DtBillDtl table is searched per line to pick the quantity to
        /// bring in.
        /// </summary>
        private BillRelObject _BRO_XS_StorageCheckOut = null; //取得发货单对象
        /// <summary>
        /// Consumed by CreateCK_StorageInBillFormSalesOrder, which needs both InObjectIDValue and
        /// InBillTypeIDValue above zero.
        /// </summary>
        private BillRelObject _BRO_XS_SalesOrder = null;  //销售订单对象

        #endregion

        #region 用于自动生成CS文件
        /// <summary>
        /// 当前窗体的实例化对象(属性)
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// 返回本窗体实例化对象(属性)
        /// </summary>
        public static new BaseForm Instance
        {
            // Static and declared with new, so it hides the base class's Instance; a closed
            // (disposed) form is replaced by a fresh one on the next read instead of being
            // returned.
            get
            {
                //判断窗体是否被释放
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_SalesReturnInBillView();
                }
                return _BaseForm;
            }
            // Replaces the cached form outright; a disposed value is caught again by the getter's
            // IsDisposed check.
            set
            {
                _BaseForm = value;
            }
        }
        /// <summary>
        /// 对象构造封装四
        /// 保存关联的编号 
        /// 保存关联对象的实体
        /// </summary>
        public BillRelObject BRO_XS_SalesBill
        {
            // Set this before NewOpenBill runs; NewOpenBill reads it once and then sets it back to
            // null, so a second open of the same form starts empty.
            set { _BRO_XS_SalesBill = value; }
            get { return _BRO_XS_SalesBill; }
        }

        /// <summary>
        /// Same life cycle as BRO_XS_SalesBill; only the internal ID inside it must be above zero
        /// for the import to run.
        /// </summary>
        public BillRelObject BRO_XS_SalesStorageOut
        {
            set { _BRO_XS_SalesStorageOut = value; }
            get { return _BRO_XS_SalesStorageOut; }
        }
        /// <summary>
        /// Same life cycle; its DtBillDtl must be non-null because
        /// CreateCK_StorageInBillFormXSSalesCheckOut calls Select on it for every source line.
        /// </summary>
        public BillRelObject BRO_XS_StorageCheckOut
        {
            set { _BRO_XS_StorageCheckOut = value; }
            get { return _BRO_XS_StorageCheckOut; }
        }

        /// <summary>
        /// Same life cycle; the order's lines come in with their full Quantity, not a remaining
        /// amount.
        /// </summary>
        public BillRelObject BRO_XS_SalesOrder
        {
            set { _BRO_XS_SalesOrder = value; }
            get { return _BRO_XS_SalesOrder; }
        }
        #endregion

        /// <summary>
        /// 初始化之前
        /// </summary>
        public override void BeforeInit()
        {
            // The base runs first so the type code and picker settings below are what remain in
            // force; 15 is the same code passed to GetXS_SaleBackPayMoney in CreateCW_Gathering.
            base.BeforeInit();
            //操作类型（上下游业务和内部业务，使用哪个通用选择窗体）
            this.InBillTypeID = 15;

            //设置公用选择窗体的参数
            xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";//设置功能编码
            // These settings tie the picker to the Base_Client table, mapping its ClientID and
            // ClientName to the bill's InClientID field.
            xfTxtBtnInCompanyID.InObjectIDName = "InClientID";//单据表的字段,当前名称
            xfTxtBtnInCompanyID.ObjectIDName = "ClientID";    //设置明细表当前字段名称,一般取(主键所对应字段InObjectIDName相同)
            xfTxtBtnInCompanyID.ObjectName = "ClientName";    //当前字段后缀名,一般取(主键所对应字段InObjectIDName)单据表倒数第二个字段
            xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client"; //设置,查询表的名称
        }

        /// <summary>
        /// 初始化以后,所有相关的东西都加载完毕以后
        /// 打开单据
        /// </summary>
        public override void NewOpenBill()
        {

            //继承执行基类方法
            base.NewOpenBill();
            //如果存在发货对象
            if (_BRO_XS_SalesBill != null) CreateCK_StorageInBillFormSales();
            //如果存在直接销售单对象
            if (_BRO_XS_SalesStorageOut != null) CreateCK_StorageInBillFormSalesStorageOut();
            //如果存在发货对象
            if (_BRO_XS_StorageCheckOut != null) CreateCK_StorageInBillFormXSSalesCheckOut();
            //如果存在订单对象
            if (_BRO_XS_SalesOrder != null) CreateCK_StorageInBillFormSalesOrder();
            // The imports above run in a fixed order; if more than one source is set, later ones
            // overwrite the header fields and append their lines to earlier ones. Clearing all
            // four here stops a reused instance from importing again on its next open.
            _BRO_XS_SalesBill = null;
            _BRO_XS_SalesStorageOut = null;
            _BRO_XS_StorageCheckOut = null;
            _BRO_XS_SalesOrder = null;
        }

        /// <summary>
        /// 控制New,Modify,Delete状态下控件的呈现
        /// </summary>
        public override void ControlsNewModifyDelete()
        {
            // The base sets control states first; a new bill has no payment state yet, so the paid
            // picture is hidden on top of that.
            base.ControlsNewModifyDelete();
            if (OperationType == "NEW")
            {
                this.xfPicBoxPay.Visible = false;
            }

        }

        /// <summary>
        /// 业务处理方法
        /// </summary>
        /// <param name="inBillTypeID">单据类型ID</param>
        /// <param name="rowView">行视图</param>
        public override void BillDispose(DataRowView rowView, int inBillTypeID, string UseInBillTypeID)
        {
            // The base handles its own codes first; any code not listed below does nothing more
            // here.
            base.BillDispose(rowView, inBillTypeID, UseInBillTypeID);

            switch (inBillTypeID)
            {
                case 9:
                    //调用订单
                    SelectXS_SalesOrder(rowView, inBillTypeID);
                    break;
                case 12:
                    //调用销售单
                    SelectXS_SalesBill(rowView, inBillTypeID);
                    break;
                case 14:
                    //调用发货单
                    SelectXS_SalesStorageOut(rowView, inBillTypeID);
                    break;
                case 65:
                    CreateCW_Gathering(rowView, inBillTypeID);
                    break;
                case 81:
                    // Loaded by assembly and type name and typed dynamic, so its members BillID,
                    // TotalMoney and Init are resolved only at run time, and a renamed member
                    // fails then rather than at build.
                    dynamic cW_GatheringBackViewProcess = Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_GatheringBackViewProcess");
                    cW_GatheringBackViewProcess.BillID = this.xfTxtBoxStorageInBillID.Text;
                    // The dialog gets the bill number from the text box and the total from the
                    // clicked row; Init runs before ShowDialog, which blocks until it is closed.
                    cW_GatheringBackViewProcess.TotalMoney = QConvert.ToDecimal(rowView["TotalMainMoney"]);
                    cW_GatheringBackViewProcess.Init();
                    cW_GatheringBackViewProcess.ShowDialog();
                    break;
            }

        }

        /// <summary>
        /// 控制工具栏按钮的状态
        /// </summary>
        /// <param name="inBillTypeID"></param>
        public override void ToolStripItemEnabled(int inBillTypeID)
        {
            // With no current row, the states left by the base stay as they are.
            base.ToolStripItemEnabled(inBillTypeID);//继承基类，有权限用管理审核执行的单据才为TRUE
            DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
            if (rowView == null)
                return;

            // Worked case: total 100, paid 60 and charged off 40 gives 100 <= 100, so a ratified
            // bill shows the paid picture; with paid 50 and charged off 30, 100 > 80 and it is
            // hidden.
            decimal totalMoney = QConvert.ToDecimal(rowView["TotalMainMoney"]);
            decimal payMony = QConvert.ToDecimal(rowView["BillPaySumMoney"]);
            decimal chargeOffMoney = QConvert.ToDecimal(rowView["ChargeOffMoney"]);
            string buttonTag = "";
            // Every dropdown item must carry a Tag, since its text decides the item's state; the
            // loop overrides whatever the base set for each item.
            foreach (ToolStripItem li in this.tsBtn_Execute.DropDownItems)
            {
                buttonTag = li.Tag.ToString();
                // The SHAREBILL item is disabled in every state.
                if (buttonTag.Equals("SHAREBILL"))
                    li.Enabled = false;
                else
                {
                    // At ratify state 3 only the follow-up items 65 and 81 are usable; in any
                    // other state those two are disabled and the rest enabled. The picture is
                    // worked out again for each item, with the same result every time.
                    if (BillRatifyState == 3)
                    {
                        //新架构没有建到账信息表，所以不显示
                        if (!SysParameter.SID.Equals("3000G"))
                        {
                            if (totalMoney <= payMony + chargeOffMoney)
                            {
                                this.xfPicBoxPay.Image = Properties.Resources.已过账;
                                this.xfPicBoxPay.Visible = true;
                            }
                            else
                            {
                                this.xfPicBoxPay.Visible = false;
                            }
                        }
                        else
                            this.xfPicBoxPay.Visible = false;

                        if (buttonTag.Equals("65") || buttonTag.Equals("81"))
                            li.Enabled = true;
                        else
                            li.Enabled = false;
                    }
                    else
                    {
                        if (buttonTag.Equals("65") || buttonTag.Equals("81"))
                            li.Enabled = false;
                        else
                            li.Enabled = true;

                        this.xfPicBoxPay.Visible = false;
                    }
                }
            }
        }

        #region 调用其他单据

        /// <summary>
        /// 调用销售订单
        /// </summary>
        /// <param name="rowView">当前行视图</param>
        /// <param name="inBillTypeID">销售订单的ID</param>
        void SelectXS_SalesOrder(DataRowView rowView, int inBillTypeID)
        {
            // A client must be chosen first: a zero Key or a blank text both stop the picker from
            // opening.
            if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("请先选择来往单位");
                return;
            }

            dynamic o = Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.CopyDialog.XS_SalesOrderWithChildCopyDialog");
            // Only ratified orders (RatifyState=3) of the chosen client are listed; the numeric
            // Key is joined straight into the condition text, which begins with " and ".
            o.Condition = " and XS_SalesOrder.RatifyState=3 " + " and XS_SalesOrder.inClientID=" + this.xfTxtBtnInCompanyID.Key;
            o.Init();
            // The handler is attached after Init and before the modal ShowDialog, so it is in
            // place when the user confirms a selection.
            o.SelectedDataComplete += new SelectedDataCompleteEventHander(_XS_SalesOrderWithChildCopyDialog_SelectedDataComplete);
            o.ShowDialog();
        }
        /// <summary>
        /// Runs when the order picker returns its selected detail rows; null or empty selections
        /// change nothing.
        /// </summary>
        void _XS_SalesOrderWithChildCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return; ;

            // The picked lines are of one sales order; its IDs link the header and lines to it.
            BillRelObject bro = new BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowCopy[0]["InSalesOrderID"]);
            bro.ObjectIDValue = QConvert.ToString(rowCopy[0]["SalesOrderID"]);
            bro.ObjectTableName = "XS_SalesOrder";
            // Each picked row becomes one stock-in line with its own Quantity, all linked to the
            // same order.
            foreach (DataRow li in rowCopy)
            {
                this.StorageInBillDtl(li, QConvert.ToDecimal(li["Quantity"]), bro);
            }
            // The header's RelBillID takes the order number, and EndEdit commits that change to
            // the bound row.
            if (bsCK_StorageInBill != null)
            {
                DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
                rowView["RelBillID"] = bro.ObjectIDValue;
                bsCK_StorageInBill.EndEdit();
            }
            // Every import path in this form ends with this call on the InGoodsID column, after
            // all lines are added.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
        }

        /// <summary>
        /// 调用销售发货单
        /// </summary>
        /// <param name="rowView">当前行视图</param>
        /// <param name="inBillTypeID">销售发货单</param>
        void SelectXS_SalesBill(DataRowView rowView, int inBillTypeID)
        {
            // Same client check as for orders: no picker opens without a chosen client.
            if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("请先选择来往单位");
                return;
            }

            dynamic o = Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.CopyDialog.XS_SalesBillCopyDialog");
            o.InBillTypeID = inBillTypeID;
            // The filter, with no leading "and", keeps ratified sales bills of the clicked type
            // and client; clicking item 12 with client Key 7 gives "XS_SalesBill.RatifyState=3 and
            // XS_SalesBill.InBillTypeID=12 and XS_SalesBill.inClientID=7".
            o.AddFilter = "  XS_SalesBill.RatifyState=3 and XS_SalesBill.InBillTypeID=" + inBillTypeID + " and XS_SalesBill.inClientID=" + this.xfTxtBtnInCompanyID.Key;
            o.Init();
            // This picker uses a two-array callback, returning the selected header rows as well as
            // their detail rows.
            o.SelectedDataComplete += new SelectedDataComplete3EventHander(_XS_SalesBillCopyDialog_SelectedDataComplete);
            o.ShowDialog();
        }
        /// <summary>
        /// Fills the on-screen header boxes from the picked sales bill, then appends its lines and
        /// links the bill to it.
        /// </summary>
        void _XS_SalesBillCopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // The header fields are taken from the first picked main row only. An empty
            // POClearTime leaves the box as it is.
            xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy[0]["InPOClearID"]);
            // Convert.ToDateTime cannot take DBNull, which is why this check is needed.
            if (rowMainCopy[0]["POClearTime"] != DBNull.Value)
                this.xfTxtBoxPoClearTime.Value = Convert.ToDateTime(rowMainCopy[0]["POClearTime"]);
            xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy[0]["InTransportID"]);
            xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy[0]["InFreightID"]);
            xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentID"]);
            xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy[0]["InPaymentMethodID"]);
            xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy[0]["InDeliveryTermsID"]);
            this.xfMulTxtBoxRemark.Text = QConvert.ToString(rowMainCopy[0]["Remark"]);
            this.xfTxtBoxDoPlace.Text = QConvert.ToString(rowMainCopy[0]["SendPlace"]);
            // The user-defined header fields are copied as text into the ucBillDefItems1 controls,
            // including the numeric, key and date ones.
            this.ucBillDefItems1.xfTxtBoxMUserDefString.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString"]);
            this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);
            this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);
            this.ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);
            this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);
            this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);
            this.ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);


            // The link object comes from the first header row, the same one the header fields were
            // taken from.
            BillRelObject bro = new BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InSalesBillID"]);
            bro.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["SalesBillID"]);
            bro.ObjectTableName = "XS_SalesBill";
            foreach (DataRow li in rowCopy)
            {
                this.StorageInBillDtl(li, QConvert.ToDecimal(li["Quantity"]), bro);
            }
            if (bsCK_StorageInBill != null)
            {
                DataRowView rowView2 = bsCK_StorageInBill.Current as DataRowView;
                rowView2["RelBillID"] = bro.ObjectIDValue;
                bsCK_StorageInBill.EndEdit();
            }
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
        }

        /// <summary>
        /// 调用销售发货单
        /// </summary>
        /// <param name="rowView">当前行视图</param>
        /// <param name="inBillTypeID">销售发货单</param>
        void SelectXS_SalesStorageOut(DataRowView rowView, int inBillTypeID)
        {
            if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("请先选择来往单位");
                return;
            }
            // Lists stock-out bill lines of type 14 or 32, given as a comma-separated string, for
            // the chosen client only.
            CK_StorageOutBillSubCopyDialog cK_StorageOutBillSubCopyDialog = new CK_StorageOutBillSubCopyDialog();
            cK_StorageOutBillSubCopyDialog.DataSign = "S";
            cK_StorageOutBillSubCopyDialog.InBillTypeID = "14,32";
            cK_StorageOutBillSubCopyDialog.Filter = " and  CK_StorageOutBill.inCompanyID=" + this.xfTxtBtnInCompanyID.Key;
            cK_StorageOutBillSubCopyDialog.Init();
            cK_StorageOutBillSubCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CK_StorageOutBillSubCopyDialog_SelectedDataComplete);
            cK_StorageOutBillSubCopyDialog.ShowDialog();
        }
        /// <summary>
        /// Runs when the stock-out picker returns its selected rows; null or empty selections
        /// change nothing.
        /// </summary>
        void _CK_StorageOutBillSubCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // The header's RelBillID takes the first picked row's delivery; each added line is
            // linked to its own delivery below, as rows from several deliveries may be picked.
            BillRelObject bro = new BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowCopy[0]["InStorageOutBillID"]);
            bro.ObjectIDValue = QConvert.ToString(rowCopy[0]["StorageOutBillID"]);
            bro.ObjectTableName = "CK_StorageOutBill";

            // A picked row is skipped when the grid already has a line with the same goods,
            // delivery number and purchase batch, compared as formatted text; picking goods 5,
            // delivery D1, batch B2 twice adds only one line.
            bool flag;
            foreach (DataRow li in rowCopy)
            {
                flag = false;
                foreach (DataGridViewRow liRow in xfdgCK_StorageInBillDtl.Rows)
                {
                    if (QConvert.ToString(liRow.Cells["InGoodsID"].FormattedValue).Equals(li["InGoodsID"].ToString())
                        && QConvert.ToString(liRow.Cells["RelBillID"].FormattedValue).Equals(li["StorageOutBillID"].ToString())
                         && QConvert.ToString(liRow.Cells["PurchaseBatch"].FormattedValue).Equals(li["PurchaseBatch"].ToString()))
                    {
                        flag = true;
                        break;
                    }
                }
                //不存在
                if (!flag)
                {
                    // Each added line is linked to its own delivery's IDs, with the table name
                    // taken from the header's link object.
                    BillRelObject lineBro = new BillRelObject();
                    lineBro.InObjectIDValue = QConvert.ToInt32(li["InStorageOutBillID"]);
                    lineBro.ObjectIDValue = QConvert.ToString(li["StorageOutBillID"]);
                    lineBro.ObjectTableName = bro.ObjectTableName;
                    StorageInBillDtl(li, QConvert.ToDecimal(li["Quantity"]), lineBro);
                }
            }
            if (bsCK_StorageInBill != null)
            {
                DataRowView rowView2 = bsCK_StorageInBill.Current as DataRowView;
                rowView2["RelBillID"] = bro.ObjectIDValue;
                bsCK_StorageInBill.EndEdit();
            }
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
        }
        #endregion

        #region 创建对象

        /// <summary>
        /// 假如存在销售发货单，调用创建对象方法
        /// </summary>
        void CreateCK_StorageInBillFormSales()
        {
            // Nothing is imported unless both the source's internal ID and its bill type are above
            // zero.
            if (_BRO_XS_SalesBill == null)
                return;

            if (_BRO_XS_SalesBill.InObjectIDValue > 0 && _BRO_XS_SalesBill.InBillTypeIDValue > 0)
            {
                XS_SalesBillManager bll = new XS_SalesBillManager();

                //销售发货单对象，然后组织成销售发货单
                DataTable dtXS_SalesBill = bll.GetSalesBillObject(_BRO_XS_SalesBill.InObjectIDValue);
                //销售发货单明细表，然后组织成销售发货单明细表
                DataTable dtXS_SalesBillDtl = bll.GetSalesBillDtl(_BRO_XS_SalesBill.InObjectIDValue);

                // The header is filled only when the stock-in table has rows and a current row;
                // the lines below are added even when it has none.
                if (dtCK_StorageInBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        // The source's column names differ from the bill's: SalesMan goes to
                        // SaleUser, InClientID to InCompanyID, the Cli fields to the contact
                        // fields, and SendTime and SendPlace to DoTime and DoPlace.
                        rowView.BeginEdit();
                        //from备份获取的数据，数据类型字典，然后在备份，这里指定字段绑定，要不没有收录一定错误
                        rowView["InBillTypeID"] = _BRO_XS_SalesBill.InBillTypeIDValue;
                        if (dtXS_SalesBill.Rows.Count > 0)
                        {
                            rowView["InDeptID"] = dtXS_SalesBill.Rows[0]["InDeptID"];
                            rowView["SaleUser"] = dtXS_SalesBill.Rows[0]["SalesMan"];
                            rowView["InCompanyID"] = dtXS_SalesBill.Rows[0]["InClientID"];
                            rowView["Contacter"] = dtXS_SalesBill.Rows[0]["CliContacter"];
                            rowView["Phone"] = dtXS_SalesBill.Rows[0]["CliPhone"];
                            rowView["Mobile"] = dtXS_SalesBill.Rows[0]["CliMobile"];
                            rowView["Fax"] = dtXS_SalesBill.Rows[0]["CliFax"];
                            rowView["InPOClearID"] = dtXS_SalesBill.Rows[0]["InPOClearID"];
                            rowView["InTransportID"] = dtXS_SalesBill.Rows[0]["InTransportID"];
                            rowView["DoTime"] = dtXS_SalesBill.Rows[0]["SendTime"];
                            rowView["DoPlace"] = dtXS_SalesBill.Rows[0]["SendPlace"];
                            rowView["InContactorID"] = dtXS_SalesBill.Rows[0]["InContactorID"];
                            rowView["InFreightID"] = dtXS_SalesBill.Rows[0]["InFreightID"];
                            rowView["InPaymentID"] = dtXS_SalesBill.Rows[0]["InPaymentID"];
                            rowView["InPaymentMethodID"] = dtXS_SalesBill.Rows[0]["InPaymentMethodID"];
                            rowView["InDeliveryTermsID"] = dtXS_SalesBill.Rows[0]["InDeliveryTermsID"];
                            rowView["Remark"] = dtXS_SalesBill.Rows[0]["Remark"];
                            rowView["POClearTime"] = dtXS_SalesBill.Rows[0]["POClearTime"];
                            rowView["RelBillID"] = _BRO_XS_SalesBill.ObjectIDValue;
                            rowView["MUserDefString"] = dtXS_SalesBill.Rows[0]["MUserDefString"];
                            rowView["MUserDefString1"] = dtXS_SalesBill.Rows[0]["MUserDefString1"];
                            rowView["MUserDefString2"] = dtXS_SalesBill.Rows[0]["MUserDefString2"];
                            rowView["MUserDefKey"] = dtXS_SalesBill.Rows[0]["MUserDefKey"];
                            rowView["MUserDefNumeric"] = dtXS_SalesBill.Rows[0]["MUserDefNumeric"];
                            rowView["MUserDefNumeric1"] = dtXS_SalesBill.Rows[0]["MUserDefNumeric1"];
                            rowView["MUserDefDateTime"] = dtXS_SalesBill.Rows[0]["MUserDefDateTime"];
                            // The bill date is set to today in the format from
                            // SysParameter.DateFormat, not copied from the source.
                            rowView["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        }
                        // The PO clear box is set by key as well, from the same first header row.
                        xfTxtBoxPoClear.Key = QConvert.ToInt32(dtXS_SalesBill.Rows[0]["InPOClearID"]);
                        rowView.EndEdit();
                    }
                }

                // Each source line brings in its NoFinishQuantity rather than its full quantity.
                foreach (DataRow li in dtXS_SalesBillDtl.Rows)
                {
                    this.StorageInBillDtl(li, QConvert.ToDecimal(li["NoFinishQuantity"]), _BRO_XS_SalesBill);
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
            }
        }

        /// <summary>
        /// Imports a ratified sales order into the new bill; it mirrors
        /// CreateCK_StorageInBillFormSales, but each line brings in its full Quantity.
        /// </summary>
        void CreateCK_StorageInBillFormSalesOrder()
        {
            if (_BRO_XS_SalesOrder == null)
                return;

            // Both the internal ID and the bill type must be above zero, or nothing is read.
            if (_BRO_XS_SalesOrder.InObjectIDValue > 0 && _BRO_XS_SalesOrder.InBillTypeIDValue > 0)
            {
                XS_SalesOrderManager bll = new XS_SalesOrderManager();

                //销售订单对象，然后组织成销售订单
                DataTable dt = bll.GetXS_SaleOrder(_BRO_XS_SalesOrder.InObjectIDValue);
                //销售订单明细表，然后组织成销售订单明细表
                DataTable dtDtl = bll.GetXS_SalesOrderDtl(_BRO_XS_SalesOrder.InObjectIDValue);

                if (dtCK_StorageInBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        rowView.BeginEdit();
                        //from备份获取的数据，数据类型字典，然后在备份，这里指定字段绑定，要不没有收录一定错误
                        rowView["InBillTypeID"] = _BRO_XS_SalesOrder.InBillTypeIDValue;
                        if (dt.Rows.Count > 0)
                        {
                            rowView["InDeptID"] = dt.Rows[0]["InDeptID"];
                            rowView["SaleUser"] = dt.Rows[0]["SalesMan"];
                            rowView["InCompanyID"] = dt.Rows[0]["InClientID"];
                            rowView["Contacter"] = dt.Rows[0]["CliContacter"];
                            rowView["Phone"] = dt.Rows[0]["CliPhone"];
                            rowView["Mobile"] = dt.Rows[0]["CliMobile"];
                            rowView["Fax"] = dt.Rows[0]["CliFax"];
                            rowView["InPOClearID"] = dt.Rows[0]["InPOClearID"];
                            rowView["InTransportID"] = dt.Rows[0]["InTransportID"];
                            rowView["DoTime"] = dt.Rows[0]["SendTime"];
                            rowView["DoPlace"] = dt.Rows[0]["SendPlace"];
                            rowView["InContactorID"] = dt.Rows[0]["InContactorID"];
                            rowView["InFreightID"] = dt.Rows[0]["InFreightID"];
                            rowView["InPaymentID"] = dt.Rows[0]["InPaymentID"];
                            rowView["InPaymentMethodID"] = dt.Rows[0]["InPaymentMethodID"];
                            rowView["InDeliveryTermsID"] = dt.Rows[0]["InDeliveryTermsID"];
                            rowView["Remark"] = dt.Rows[0]["Remark"];
                            rowView["POClearTime"] = dt.Rows[0]["POClearTime"];
                            rowView["RelBillID"] = _BRO_XS_SalesOrder.ObjectIDValue;
                            rowView["MUserDefString"] = dt.Rows[0]["MUserDefString"];
                            rowView["MUserDefString1"] = dt.Rows[0]["MUserDefString1"];
                            rowView["MUserDefString2"] = dt.Rows[0]["MUserDefString2"];
                            rowView["MUserDefKey"] = dt.Rows[0]["MUserDefKey"];
                            rowView["MUserDefNumeric"] = dt.Rows[0]["MUserDefNumeric"];
                            rowView["MUserDefNumeric1"] = dt.Rows[0]["MUserDefNumeric1"];
                            rowView["MUserDefDateTime"] = dt.Rows[0]["MUserDefDateTime"];
                            rowView["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        }
                        xfTxtBoxPoClear.Key = QConvert.ToInt32(dt.Rows[0]["InPOClearID"]);
                        rowView.EndEdit();
                    }
                }

                foreach (DataRow li in dtDtl.Rows)
                {
                    this.StorageInBillDtl(li, QConvert.ToDecimal(li["Quantity"]), _BRO_XS_SalesOrder);
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
            }
        }

        /// <summary>
        /// 假如存在直接销售单，调用创建对象方法
        /// </summary>
        void CreateCK_StorageInBillFormSalesStorageOut()
        {
            if (_BRO_XS_SalesStorageOut == null)
                return;

            // Only the internal ID is checked here, and InBillTypeID is not written to the header,
            // so the bill keeps the type it opened with.
            if (_BRO_XS_SalesStorageOut.InObjectIDValue > 0)
            {
                CK_StorageOutBillManager bll = new CK_StorageOutBillManager();

                //直接发货单对象，然后组织成直接发货单
                DataTable dtCK_StorageOutBillHead = bll.GetStorageDirectOutBill(_BRO_XS_SalesStorageOut.InObjectIDValue);
                //直接发货单明细表，然后组织成直接发货单明细表
                DataTable dtCK_StorageOutBillHeadDtl = bll.GetStorageDirectOutBillDtl(_BRO_XS_SalesStorageOut.InObjectIDValue);

                if (dtCK_StorageInBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        rowView.BeginEdit();

                        if (dtCK_StorageOutBillHead.Rows.Count > 0)
                        {
                            rowView["InDeptID"] = dtCK_StorageOutBillHead.Rows[0]["InDeptID"];
                            rowView["SaleUser"] = dtCK_StorageOutBillHead.Rows[0]["SaleUser"];
                            rowView["InCompanyID"] = dtCK_StorageOutBillHead.Rows[0]["InCompanyID"];
                            rowView["Contacter"] = dtCK_StorageOutBillHead.Rows[0]["Contacter"];
                            rowView["Phone"] = dtCK_StorageOutBillHead.Rows[0]["Phone"];
                            rowView["Mobile"] = dtCK_StorageOutBillHead.Rows[0]["Mobile"];
                            rowView["Fax"] = dtCK_StorageOutBillHead.Rows[0]["Fax"];
                            rowView["InPOClearID"] = dtCK_StorageOutBillHead.Rows[0]["InPOClearID"];
                            rowView["InTransportID"] = dtCK_StorageOutBillHead.Rows[0]["InTransportID"];
                            rowView["DoTime"] = dtCK_StorageOutBillHead.Rows[0]["DOTime"];
                            // DoPlace is set to the user's company address, not copied from the
                            // source bill.
                            rowView["DoPlace"] = UserInfo.CompanyAddress;
                            rowView["InContactorID"] = dtCK_StorageOutBillHead.Rows[0]["InContactorID"];
                            rowView["InFreightID"] = dtCK_StorageOutBillHead.Rows[0]["InFreightID"];
                            rowView["InPaymentID"] = dtCK_StorageOutBillHead.Rows[0]["InPaymentID"];
                            rowView["InPaymentMethodID"] = dtCK_StorageOutBillHead.Rows[0]["InPaymentMethodID"];
                            rowView["InDeliveryTermsID"] = dtCK_StorageOutBillHead.Rows[0]["InDeliveryTermsID"];
                            rowView["Remark"] = dtCK_StorageOutBillHead.Rows[0]["Remark"];
                            rowView["POClearTime"] = dtCK_StorageOutBillHead.Rows[0]["POClearTime"];
                            rowView["RelBillID"] = _BRO_XS_SalesStorageOut.ObjectIDValue;
                            rowView["MUserDefString"] = dtCK_StorageOutBillHead.Rows[0]["MUserDefString"];
                            rowView["MUserDefString1"] = dtCK_StorageOutBillHead.Rows[0]["MUserDefString1"];
                            rowView["MUserDefString2"] = dtCK_StorageOutBillHead.Rows[0]["MUserDefString2"];
                            rowView["MUserDefKey"] = dtCK_StorageOutBillHead.Rows[0]["MUserDefKey"];
                            rowView["MUserDefNumeric"] = dtCK_StorageOutBillHead.Rows[0]["MUserDefNumeric"];
                            rowView["MUserDefNumeric1"] = dtCK_StorageOutBillHead.Rows[0]["MUserDefNumeric1"];
                            rowView["MUserDefDateTime"] = dtCK_StorageOutBillHead.Rows[0]["MUserDefDateTime"];
                            rowView["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        }
                        xfTxtBoxPoClear.Key = QConvert.ToInt32(dtCK_StorageOutBillHead.Rows[0]["InPOClearID"]);
                        rowView.EndEdit();
                    }
                }

                foreach (DataRow li in dtCK_StorageOutBillHeadDtl.Rows)
                {
                    // Lines come in with their full Quantity and all share the one link object
                    // from the caller.
                    this.StorageInBillDtl(li, QConvert.ToDecimal(li["Quantity"]), _BRO_XS_SalesStorageOut);
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
            }
        }

        /// <summary>
        /// 假如存在销售发货单，调用创建对象方法
        /// </summary>
        void CreateCK_StorageInBillFormXSSalesCheckOut()
        {
            if (_BRO_XS_StorageCheckOut == null)
                return;

            // Same guard and header mapping as CreateCK_StorageInBillFormSales; only the choice of
            // line quantity differs.
            if (_BRO_XS_StorageCheckOut.InObjectIDValue > 0 && _BRO_XS_StorageCheckOut.InBillTypeIDValue > 0)
            {
                XS_SalesBillManager bll = new XS_SalesBillManager();

                //销售发货单对象，然后组织成销售发货单
                DataTable dtXS_SalesBill = bll.GetSalesBillObject(_BRO_XS_StorageCheckOut.InObjectIDValue);
                //销售发货单明细表，然后组织成销售发货单明细表
                DataTable dtXS_SalesBillDtl = bll.GetSalesBillDtl(_BRO_XS_StorageCheckOut.InObjectIDValue);

                if (dtCK_StorageInBill.Rows.Count > 0)
                {
                    DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        rowView.BeginEdit();
                        //from备份获取的数据，数据类型字典，然后在备份，这里指定字段绑定，要不没有收录一定错误
                        rowView["InBillTypeID"] = _BRO_XS_StorageCheckOut.InBillTypeIDValue;
                        if (dtXS_SalesBill.Rows.Count > 0)
                        {
                            rowView["InDeptID"] = dtXS_SalesBill.Rows[0]["InDeptID"];
                            rowView["SaleUser"] = dtXS_SalesBill.Rows[0]["SalesMan"];
                            rowView["InCompanyID"] = dtXS_SalesBill.Rows[0]["InClientID"];
                            rowView["Contacter"] = dtXS_SalesBill.Rows[0]["CliContacter"];
                            rowView["Phone"] = dtXS_SalesBill.Rows[0]["CliPhone"];
                            rowView["Mobile"] = dtXS_SalesBill.Rows[0]["CliMobile"];
                            rowView["Fax"] = dtXS_SalesBill.Rows[0]["CliFax"];
                            rowView["InPOClearID"] = dtXS_SalesBill.Rows[0]["InPOClearID"];
                            rowView["InTransportID"] = dtXS_SalesBill.Rows[0]["InTransportID"];
                            rowView["DoTime"] = dtXS_SalesBill.Rows[0]["SendTime"];
                            rowView["DoPlace"] = dtXS_SalesBill.Rows[0]["SendPlace"];
                            rowView["InContactorID"] = dtXS_SalesBill.Rows[0]["InContactorID"];
                            rowView["InFreightID"] = dtXS_SalesBill.Rows[0]["InFreightID"];
                            rowView["InPaymentID"] = dtXS_SalesBill.Rows[0]["InPaymentID"];
                            rowView["InPaymentMethodID"] = dtXS_SalesBill.Rows[0]["InPaymentMethodID"];
                            rowView["InDeliveryTermsID"] = dtXS_SalesBill.Rows[0]["InDeliveryTermsID"];
                            rowView["Remark"] = dtXS_SalesBill.Rows[0]["Remark"];
                            rowView["POClearTime"] = dtXS_SalesBill.Rows[0]["POClearTime"];
                            rowView["RelBillID"] = _BRO_XS_StorageCheckOut.ObjectIDValue;
                            rowView["MUserDefString"] = dtXS_SalesBill.Rows[0]["MUserDefString"];
                            rowView["MUserDefString1"] = dtXS_SalesBill.Rows[0]["MUserDefString1"];
                            rowView["MUserDefString2"] = dtXS_SalesBill.Rows[0]["MUserDefString2"];
                            rowView["MUserDefKey"] = dtXS_SalesBill.Rows[0]["MUserDefKey"];
                            rowView["MUserDefNumeric"] = dtXS_SalesBill.Rows[0]["MUserDefNumeric"];
                            rowView["MUserDefNumeric1"] = dtXS_SalesBill.Rows[0]["MUserDefNumeric1"];
                            rowView["MUserDefDateTime"] = dtXS_SalesBill.Rows[0]["MUserDefDateTime"];
                            rowView["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        }
                        xfTxtBoxPoClear.Key = QConvert.ToInt32(dtXS_SalesBill.Rows[0]["InPOClearID"]);
                        rowView.EndEdit();
                    }
                }
                // Each source line is matched to DtBillDtl rows whose RelSysNo equals its SysNo.
                // With a match, the first match's QualityAmount is used; without one, the line's
                // NoFinishQuantity. For example, a line with SysNo 42 and a DtBillDtl row of
                // RelSysNo 42 and QualityAmount 3 comes in with 3.
                DataRow[] dataRows;
                foreach (DataRow li in dtXS_SalesBillDtl.Rows)
                {
                    //如果存在部分发货的记录
                    dataRows = this._BRO_XS_StorageCheckOut.DtBillDtl.Select(string.Format("RelSysNo={0}",QConvert.ToInt32(li["SysNo"])));
                    //如果没有记录
                    if (dataRows == null || dataRows.Length <= 0)
                        this.StorageInBillDtl(li, QConvert.ToDecimal(li["NoFinishQuantity"]), _BRO_XS_StorageCheckOut);
                    else
                        this.StorageInBillDtl(li, QConvert.ToDecimal(dataRows[0]["QualityAmount"]), _BRO_XS_StorageCheckOut);
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
            }
        }
        #endregion

        #region 生成其他单据

        /// <summary>
        /// Opens a CW_GatheringBackView form for what is still owed on this bill; it needs a
        /// current row and the create right on CW_GatheringBackList.
        /// </summary>
        void CreateCW_Gathering(DataRowView rowView, int inBillTypeID)
        {
            if (rowView == null)
                return;
            if (!RightControl.IsEnableCreate("CW_GatheringBackList"))
                return;

            CW_GatheringManager bll = new CW_GatheringManager();
            // The amount still owed is the sum of NeedPayMoney over every returned row; rows of 30
            // and 20 give 50, so the form opens, while a sum of 0 or less only shows a message.
            DataTable dtNeedPayMoney = bll.GetXS_SaleBackPayMoney(QConvert.ToInt32(rowView["InStorageInBillID"]), 15);
            decimal needPayMoney = 0;
            foreach (DataRow li in dtNeedPayMoney.Rows)
            {
                needPayMoney += QConvert.ToDecimal(li["NeedPayMoney"]);
            }

            if (needPayMoney <= 0)
                MsgBox.ShowMsgOKInformation("此单据已经全部退款完毕！");
            else
            {
                dynamic cw_GatheringBackView = Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_GatheringBackView");
                // The link object points the new form back at this stock-in bill, carrying the
                // clicked item's type code.
                BillRelObject br = new BillRelObject();
                br.InObjectIDValue = QConvert.ToInt32(rowView["InStorageInBillID"]);
                br.ObjectIDValue = QConvert.ToString(rowView["StorageInBillID"]);
                br.InBillTypeIDValue = inBillTypeID;
                br.ObjectTableName = "CK_StorageInBill";
                // The properties are set before Init and NewOpenBill are called, and Show docks
                // the form in this DockPanel without blocking, unlike the modal dialog for code
                // 81.
                cw_GatheringBackView.BRO_XS_SalesBill = br;
                cw_GatheringBackView.DtNeedGatheringMoney = dtNeedPayMoney;
                cw_GatheringBackView.InClientID = QConvert.ToInt32(rowView["InCompanyID"]);
                cw_GatheringBackView._InBillTypeID = 41;
                cw_GatheringBackView.FunctionID = "CW_GatheringBackView";
                cw_GatheringBackView.Init();
                cw_GatheringBackView.NewOpenBill();
                cw_GatheringBackView.EndEdit();
                cw_GatheringBackView.Show(this.DockPanel);
            }
        }
        #endregion
    }
}
