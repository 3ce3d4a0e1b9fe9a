/*
 * Shows a copy dialog that lists daily-receive bills in a main grid, with a detail grid beneath.
 * Init sets up the base class for a bill-type tree built from Base_BillType (text BillTypeName,
 * tag InBillTypeID, parent ParentBillTypeID) and sets the object and function names, then calls
 * LoadData. LoadData clears and refills the first table of dsList through CK_DailyReceiveControl,
 * passes it to the list grid and replaces DtSubTable with rows from CK_DailyReceiveManager. The
 * Load handler renames, hides and formats the columns of each grid, but only for a grid that
 * already has columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;

using MELVIMEX.CK.View.Control;
using MELVIMEX.CK.Logic;

using MELVIMEX.SolveZa;
namespace MELVIMEX.CK.View.CopyDialog
{
    /// <summary>
    /// 复制的对话框
    /// </summary>
    public class CK_DailyReceiveCopyBackDialogAllDtl : CopyMulitMainAndMulitSubDataBase
    {
        /// <summary>
        /// Holds the list that LoadData fills; dtList, built in InitializeComponent, is its only
        /// table, so Tables[0] refers to dtList.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        /// <summary>
        /// Designer-configured column objects; each gets a name and, for ID, date and state fields,
        /// a data type in InitializeComponent.
        /// </summary>
        private DataColumn mainColInSalesBillID;
        private DataColumn mainColSalesBillID;
        private DataColumn mainColSalesBillTime;
        private DataColumn mainColInBillTypeID;
        private DataColumn mainColBillTypeName;
        private DataColumn mainColInClientID;
        private DataColumn mainColClientName;
        private DataColumn mainColCliContacter;
        private DataColumn mainColCliPhone;
        private DataColumn mainColInDeptID;
        private DataColumn mainColDeptName;
        private DataColumn mainColSalesMan;
        private DataColumn mainColInPOClearID;
        private DataColumn mainColPOClearName;
        private DataColumn mainColContractNO;
        private DataColumn mainColSendTime;
        private DataColumn mainColInTransportID;
        private DataColumn mainColTransportName;
        private DataColumn mainColSendPlace;
        private DataColumn mainColRatifyState;
        private DataColumn mainColDoBillUser;
        private DataColumn mainColDoBillUserName;
        private DataColumn mainColDoBillDate;
        private DataColumn mainColRemark;
        private BindingSource bsList;

        /// <summary>
        /// Owns bsList, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Backing value for InBillTypeID, starting at 0; the property only stores and returns it.
        /// </summary>
        private int _inBillTypeID = 0;
        /// <summary>
        /// 业务类型ID
        /// </summary>
        public int InBillTypeID
        {
            get { return this._inBillTypeID; }
            set { this._inBillTypeID = value; }
        }

        #region 实用器

        /// <summary>
        /// 设计器需要
        /// </summary>
        public CK_DailyReceiveCopyBackDialogAllDtl()
        {
            // Must run before Init, because LoadData clears dsList.Tables[0], and only this call
            // creates dsList and adds dtList to it.
            InitializeComponent();
        }

        #endregion

        #region 显示

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CK_DailyReceiveCopyDialogAllDtl_Load(object sender, EventArgs e)
        {
            // Applies captions and visibility when the form loads; if neither grid has columns
            // yet, the guards in SetColumnCaption skip all of it.
            SetColumnCaption();
        }


        /// <summary>
        /// 加载单据类型树
        /// </summary>
        public override void Init()
        {
            // The base setup runs first. The names below are assigned afterwards but before
            // LoadData, so the base LoadData call already sees them.
            base.Init();
            InObjectIDName = "InDailyReceiveID";//这要相应的具体的ID 不然会出错 和表没有任何关系
            MainObjectName = "CK_DailyReceive";
            FunctionID = "CK_DailyReceiveView";
            TableOrViewName = "Base_BillType";
            TextColumnName = "BillTypeName";
            TagColumName = "InBillTypeID";
            ParentColumnName = "ParentBillTypeID";
            RootCaption = "单据类型";
            // Fills the grids immediately. The tree panel is collapsed right after, so only the
            // grid side of the splitter shows.
            LoadData();
            //第一次加载的时候初始化了一次split 之后懒得让他出现了
            xfSplitContainer1.Panel1Collapsed = true;
        }

        /// <summary>
        /// Backing value for ClientName; LoadData filters by FilterCondition and company ID, not by
        /// this value.
        /// </summary>
        private string _ClientName = "";
        /// <summary>
        /// 通过客户名称查询
        /// </summary>
        public string ClientName
        {
            get { return _ClientName; }
            set { _ClientName = value; }
        }

        /// <summary>
        /// 填充数据库
        /// </summary>
        public override void LoadData()
        {
            // The base load runs before the fill below, which passes FilterCondition to
            // CK_DailyReceiveControl.
            base.LoadData();
            // Removes the rows of the previous load, so a repeated LoadData call does not leave
            // old rows next to the new ones.
            dsList.Tables[0].Clear();
            // Fills dsList using the current filter and the user's company ID.
            CK_DailyReceiveControl.LoadData(FilterCondition, dsList, UserInfo.InCompanyID);
            // The grid's source is assigned only after the table is filled.
            this.ListDataSource = dsList.Tables[0];
            CK_DailyReceiveManager manager = new CK_DailyReceiveManager();
            // DtSubTable is replaced on every load with the result of this call, which is passed
            // the fixed argument 0.
            DtSubTable = manager.GetNoFinishCK_DailyReceiveBackDtl(0);
        }

        /// <summary>
        /// Every column named here must exist once a grid has columns, because the name indexer of
        /// DataGridViewColumnCollection returns null for an unknown name and the property access
        /// then throws a NullReferenceException.
        /// </summary>
        private void SetColumnCaption()
        {
            // Guards against a grid that is not yet bound, since the name lookups below would fail
            // on an empty column collection.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["DailyReceiveID"].HeaderText = "日常领用单号";
                this.xfDataGridView.Columns["ReceiveDate"].HeaderText = "领用日期";
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "领用部门";
                this.xfDataGridView.Columns["ClientName"].HeaderText = "客户名称";
                this.xfDataGridView.Columns["ReceiveManName"].HeaderText = "领用人";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Contacter"].HeaderText = "联系人";
                this.xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                this.xfDataGridView.Columns["Mobile"].HeaderText = "手机号码";
                this.xfDataGridView.Columns["Fax"].HeaderText = "传真";

                // ClientName gets a caption above but is hidden here, so the caption matters only
                // if another step shows it again.
                this.xfDataGridView.Columns["InContactorID"].Visible = false;
                this.xfDataGridView.Columns["ClientName"].Visible = false;
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "总完成数量";
                this.xfDataGridView.Columns["TotalBackQuantity"].HeaderText = "总退还数量";
                this.xfDataGridView.Columns["BackBillTime"].HeaderText = "退还日期";
                // Shared helpers run twice, first with MainObjectName and then without it, before
                // quantity and price formatting is applied.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, this.MainObjectName);//放在最前面 怕有重复设置
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);//放在最前面 怕有重复设置
                SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // Uses the literal "CK_DailyReceiveView", which equals the FunctionID that Init
                // assigns; the detail grid passes FunctionID instead.
                SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CK_DailyReceiveView");
                // These ID columns are hidden after the shared helpers, so any visibility those
                // helpers set for them is overridden here.
                this.xfDataGridView.Columns["InDailyReceiveID"].Visible = false;
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["InClientID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["ReceiveMan"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
            if (this.xfDataGridViewDtl.Columns.Count > 0)
            {
                // Sets GoodsName to display index 1, making it the second visible position however
                // the columns arrive from the data.
                this.xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1;



                this.xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                this.xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                this.xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                this.xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                this.xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                this.xfDataGridViewDtl.Columns["NoFinishQuantity"].HeaderText = "未完成数量";
                this.xfDataGridViewDtl.Columns["Price"].HeaderText = "单价";
                this.xfDataGridViewDtl.Columns["TotalMoney"].HeaderText = "总金额";
                this.xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "默认仓库";
                this.xfDataGridViewDtl.Columns["purchaseBatch"].HeaderText = "批次";
                this.xfDataGridViewDtl.Columns["ValidityDate"].HeaderText = "过期日期";
                this.xfDataGridViewDtl.Columns["ManuDate"].HeaderText = "生产日期";
                this.xfDataGridViewDtl.Columns["RelBillID"].HeaderText = "关联单据号";
                this.xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                this.xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                this.xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";

                this.xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                this.xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                this.xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                this.xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                this.xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridViewDtl.Columns["BackQuantity"].HeaderText = "退还数量";
                this.xfDataGridViewDtl.Columns["Width"].HeaderText = "宽度";
                this.xfDataGridViewDtl.Columns["length"].HeaderText = "长度";
                this.xfDataGridViewDtl.Columns["Height"].HeaderText = "高度";
                this.xfDataGridViewDtl.Columns["Weight"].HeaderText = "重量";
                this.xfDataGridViewDtl.Columns["Totallength"].HeaderText = "总长度";
                this.xfDataGridViewDtl.Columns["TotalVolume"].HeaderText = "总体积";
                this.xfDataGridViewDtl.Columns["TotalArea"].HeaderText = "总面积";
                this.xfDataGridViewDtl.Columns["TotalWeight"].HeaderText = "总重量";

                this.xfDataGridViewDtl.Columns["SUserDefString"].HeaderText = "子自定义0";
                this.xfDataGridViewDtl.Columns["SUserDefString1"].HeaderText = "子自定义1";
                this.xfDataGridViewDtl.Columns["SUserDefString2"].HeaderText = "子自定义2";
                this.xfDataGridViewDtl.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
                this.xfDataGridViewDtl.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
                this.xfDataGridViewDtl.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
                this.xfDataGridViewDtl.Columns["IsStorageFIFO"].HeaderText = "仓库先进先出";
                this.xfDataGridViewDtl.Columns["CostMethod"].HeaderText = "计价方法";
                this.xfDataGridViewDtl.Columns["BaseUnitName"].HeaderText = "基本单位";
                // BackQuantity received a caption earlier but is hidden with these quantity
                // columns.
                this.xfDataGridViewDtl.Columns["DailyReceiveID"].Visible = false;
                this.xfDataGridViewDtl.Columns["BackQuantity"].Visible = false;
                this.xfDataGridViewDtl.Columns["FinishQuantity"].Visible = false;
                this.xfDataGridViewDtl.Columns["BaseQuantity"].Visible = false;
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridViewDtl);//放在最前面 怕有重复设置
                this.xfDataGridViewDtl.SetDGColumnsStyle();
                // The base-class version is used here with FunctionID, which depends on Init
                // having run before Load.
                base.SetPriceMoneyDisply(this.xfDataGridViewDtl, this.FunctionID);
                SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridViewDtl);
                SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridViewDtl);
                // Runs after SetReadOnlyFormat, so this black header colour is the last one
                // applied to Quantity.
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;
                // Key and link columns are hidden last, after all the formatting helpers, so they
                // stay out of view.
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InDailyReceiveID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelSysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelBillTableName"].Visible = false;
                this.xfDataGridViewDtl.Columns["InWareHouseID"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelInBillID"].Visible = false;

            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, and with it bsList, only when disposing is true, then
        /// lets the base release the rest.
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
        /// Builds dsList with its single table dtList, binds bsList to that table by name, sets the
        /// splitter and tree sizes, and wires the Load handler. BeginInit and SuspendLayout are
        /// paired with EndInit and ResumeLayout at the end, so initialization and layout are
        /// applied in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInSalesBillID = new System.Data.DataColumn();
            this.mainColSalesBillID = new System.Data.DataColumn();
            this.mainColSalesBillTime = new System.Data.DataColumn();
            this.mainColInBillTypeID = new System.Data.DataColumn();
            this.mainColBillTypeName = new System.Data.DataColumn();
            this.mainColInClientID = new System.Data.DataColumn();
            this.mainColClientName = new System.Data.DataColumn();
            this.mainColCliContacter = new System.Data.DataColumn();
            this.mainColCliPhone = new System.Data.DataColumn();
            this.mainColInDeptID = new System.Data.DataColumn();
            this.mainColDeptName = new System.Data.DataColumn();
            this.mainColSalesMan = new System.Data.DataColumn();
            this.mainColInPOClearID = new System.Data.DataColumn();
            this.mainColPOClearName = new System.Data.DataColumn();
            this.mainColContractNO = new System.Data.DataColumn();
            this.mainColSendTime = new System.Data.DataColumn();
            this.mainColInTransportID = new System.Data.DataColumn();
            this.mainColTransportName = new System.Data.DataColumn();
            this.mainColSendPlace = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillUserName = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.SplitterDistance = 162;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(162, 550);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Size = new System.Drawing.Size(626, 550);
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // mainColInSalesBillID
            // 
            this.mainColInSalesBillID.ColumnName = "InSalesBillID";
            this.mainColInSalesBillID.DataType = typeof(int);
            // 
            // mainColSalesBillID
            // 
            this.mainColSalesBillID.ColumnName = "SalesBillID";
            // 
            // mainColSalesBillTime
            // 
            this.mainColSalesBillTime.ColumnName = "SalesBillTime";
            this.mainColSalesBillTime.DataType = typeof(System.DateTime);
            // 
            // mainColInBillTypeID
            // 
            this.mainColInBillTypeID.ColumnName = "InBillTypeID";
            this.mainColInBillTypeID.DataType = typeof(short);
            // 
            // mainColBillTypeName
            // 
            this.mainColBillTypeName.ColumnName = "BillTypeName";
            // 
            // mainColInClientID
            // 
            this.mainColInClientID.ColumnName = "InClientID";
            this.mainColInClientID.DataType = typeof(int);
            // 
            // mainColClientName
            // 
            this.mainColClientName.ColumnName = "ClientName";
            // 
            // mainColCliContacter
            // 
            this.mainColCliContacter.ColumnName = "CliContacter";
            // 
            // mainColCliPhone
            // 
            this.mainColCliPhone.ColumnName = "CliPhone";
            // 
            // mainColInDeptID
            // 
            this.mainColInDeptID.ColumnName = "InDeptID";
            this.mainColInDeptID.DataType = typeof(int);
            // 
            // mainColDeptName
            // 
            this.mainColDeptName.ColumnName = "DeptName";
            // 
            // mainColSalesMan
            // 
            this.mainColSalesMan.ColumnName = "SalesMan";
            this.mainColSalesMan.DataType = typeof(int);
            // 
            // mainColInPOClearID
            // 
            this.mainColInPOClearID.ColumnName = "InPOClearID";
            this.mainColInPOClearID.DataType = typeof(int);
            // 
            // mainColPOClearName
            // 
            this.mainColPOClearName.ColumnName = "POClearName";
            // 
            // mainColContractNO
            // 
            this.mainColContractNO.ColumnName = "ContractNO";
            // 
            // mainColSendTime
            // 
            this.mainColSendTime.ColumnName = "SendTime";
            this.mainColSendTime.DataType = typeof(System.DateTime);
            // 
            // mainColInTransportID
            // 
            this.mainColInTransportID.ColumnName = "InTransportID";
            this.mainColInTransportID.DataType = typeof(int);
            // 
            // mainColTransportName
            // 
            this.mainColTransportName.ColumnName = "TransportName";
            // 
            // mainColSendPlace
            // 
            this.mainColSendPlace.ColumnName = "SendPlace";
            // 
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(short);
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // mainColDoBillUserName
            // 
            this.mainColDoBillUserName.ColumnName = "DoBillUserName";
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // 
            // mainColRemark
            // 
            this.mainColRemark.ColumnName = "Remark";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // CK_DailyReceiveCopyBackDialogAllDtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Name = "CK_DailyReceiveCopyBackDialogAllDtl";
            this.Text = "日常领用开单";
            this.Load += new System.EventHandler(this.CK_DailyReceiveCopyDialogAllDtl_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
