/*
 * Shows assembly/disassembly bills in a master grid with a detail grid for the copy-bill flow, on
 * top of the CopyMulitMainAndMulitSubDataBase dialog base. The designer code builds dsList with
 * one table, dtList, and binds bsList to it. Init fills the base class's naming properties,
 * prepends FilterStr to FilterCondition and calls LoadData. LoadData refills dsList through
 * CK_AssDisemblyControl, hands its first table to the base list, chooses the detail table by
 * InBillTypeID and then re-captions both grids, so FilterStr and InBillTypeID must be set before
 * Init. SetColumnCaption runs both on form load and after each LoadData, and skips any grid that
 * has no columns yet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.Logic;
using MELVIMEX.CK.View.Control;

namespace MELVIMEX.CK.View.CopyDialog
{
    /// <summary> 
    ///组装拆卸单复制单据-单据显示明细对话框
    /// </summary>
    public class CK_AssDisemblyCopyDialogAllDtl : CopyMulitMainAndMulitSubDataBase
    {
        /// <summary>
        /// Public and bound through bsList; LoadData clears its first table and has it refilled on
        /// every load.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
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
        private System.Windows.Forms.BindingSource bsList; 
        private System.ComponentModel.IContainer components = null;
                
        #region 释放资源
        /// <summary>
        /// Disposing the components container also releases bsList, which was created inside it;
        /// the base form is disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
                
        #region InitializeComponent
        /// <summary>
        /// Designer-built setup. The Suspend/BeginInit calls at the start and the Resume/EndInit
        /// calls at the end bracket all property changes, so layout and binding settle once. It
        /// also resizes the base form's split containers and tree, names the form and wires the
        /// Load handler.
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
            this.xfSplitContainer2.SplitterDistance = 33;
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
            // CK_AssDisemblyCopyDialogAllDtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Name = "CK_AssDisemblyCopyDialogAllDtl";
            this.Text = "组装拆卸单";
            this.Load += new System.EventHandler(this.CK_AssDisemblyCopyDialogAllDtl_Load);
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
        #endregion

        /// <summary>
        /// Selects which unfinished-detail query LoadData uses; at the default 0 no branch matches
        /// and LoadData does not assign DtSubTable.
        /// </summary>
        int _inBillTypeID=0;           
             
        public CK_AssDisemblyCopyDialogAllDtl()
            : base()
        {
            // Only builds the controls; no data is read until Init is called.
            InitializeComponent();

        }

        /// <summary>
        /// 单据类型
        /// </summary>
        public int InBillTypeID 
        {
            get { return _inBillTypeID; }
            set { _inBillTypeID = value; }
        }

        /// <summary>
        /// 过滤的SQl语句
        /// </summary>
        string _filterStr = string.Empty;
        /// <summary>
        /// Read once in Init and placed in front of FilterCondition, so it must be set before Init.
        /// LoadData reads FilterCondition, not this value, so later changes do nothing until Init
        /// runs again.
        /// </summary>
        public string FilterStr
        {
            get { return _filterStr; }
            set { _filterStr = value; }
        }

        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CK_AssDisemblyCopyDialogAllDtl_Load(object sender, EventArgs e)
        {
            // Applies captions once the form loads, in case the grids were bound before the form
            // was shown. On empty grids the call does nothing, because SetColumnCaption checks for
            // columns first.
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化数据信息
        /// </summary>
        public override void Init()
        {
            base.Init();
            // The base dialog is told the main object name, its ID column, and the bill-type table
            // with its text, tag and parent columns and root caption; the tree they describe is
            // collapsed at the end of Init.
            this.MainObjectName = "CK_AssDisembly";
            this.InObjectIDName = StringData.CK_AssDisembly.InAssDisemblyID;
            this.TableOrViewName = StringData.Base_BillType.TABLE;
            this.TextColumnName = StringData.Base_BillType.BillTypeName;
            this.TagColumName = StringData.Base_BillType.InBillTypeID;
            this.ParentColumnName = StringData.Base_BillType.ParentBillTypeID;
            this.RootCaption = "单据类型";

            // Plain string concatenation with no separator: FilterStr goes before whatever
            // FilterCondition already holds, so FilterStr must carry its own spacing and
            // connectives. For example, FilterStr "A " with FilterCondition "B" gives "A B".
            this.FilterCondition = this.FilterStr + this.FilterCondition;
            // Loading happens only after FilterCondition is final, because LoadData passes
            // FilterCondition on as the filter.
            LoadData();       
            //设置不能显示树。
            xfSplitContainer1.Panel1Collapsed = true;

        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The first table is cleared after base.LoadData, so each reload replaces the rows
            // instead of appending to them.
            dsList.Tables[0].Clear();
            
            CK_AssDisemblyManager _CK_AssDisemblyManager=new CK_AssDisemblyManager();
            // Master rows come from the static CK_AssDisemblyControl.LoadData with the combined
            // filter and the current user's company ID. The manager created above is used only for
            // the detail queries below.
            MELVIMEX.CK.View.Control.CK_AssDisemblyControl .LoadData(this.FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            
            // The base dialog shows the refreshed table as its master list.
            this.ListDataSource = dsList.Tables[0];
            // Each listed bill type picks a different unfinished-detail query, each called with
            // argument 0. For example, with InBillTypeID 62 DtSubTable comes from
            // GetNoFinishCK_DisAssDisemblyDtl(0); any other value assigns nothing.
            if (_inBillTypeID == 60)
            { DtSubTable = _CK_AssDisemblyManager.GetNoFinishCK_AssDisemblyDtl(0); }
            else if (_inBillTypeID == 62)
            { DtSubTable = _CK_AssDisemblyManager.GetNoFinishCK_DisAssDisemblyDtl(0); }
            else if (_inBillTypeID == 57)
            { DtSubTable = _CK_AssDisemblyManager.GetNoFinishCK_DisAssDisemblyDtlIn(0); }
            // Captions are reapplied after the data is reassigned, so the headers match the
            // freshly loaded grids.
            SetColumnCaption();
        }
        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // A grid with no columns is skipped. Column names read without a Contains check must
            // be present in the loaded data, while the checked ones are optional.
            if (xfDataGridView.Columns.Count > 0)
            {                
                xfDataGridView.Columns[StringData.CK_AssDisembly.AssDisemblyID].HeaderText = "组装拆卸单号";
                xfDataGridView.Columns[StringData.CK_AssDisembly.AssDisemblyDate].HeaderText = "开单日期";
                xfDataGridView.Columns[StringData.CK_AssDisembly.InBillTypeID].Visible = false;
                xfDataGridView.Columns[StringData.CK_AssDisembly.BillTypeName].HeaderText = "单据类型";
                xfDataGridView.Columns[StringData.CK_AssDisembly.RatifyState].HeaderText = "状态";
                xfDataGridView.Columns[StringData.CK_AssDisembly.WareHouseName].HeaderText = "仓库";
                xfDataGridView.Columns[StringData.CK_AssDisembly.Remark].HeaderText = "备注";
                xfDataGridView.Columns[StringData.CK_AssDisembly.DeptName].HeaderText = "部门";
                xfDataGridView.Columns[StringData.CK_AssDisembly.PurchaseBatch].HeaderText = "批次";
                xfDataGridView.Columns["virtualQuantity"].HeaderText = "下单数量";
                xfDataGridView.Columns[StringData.CK_AssDisembly.Quantity].HeaderText = "完工数量";
                xfDataGridView.Columns[StringData.CK_AssDisembly.Price].HeaderText = "价格";
                xfDataGridView.Columns[StringData.CK_AssDisembly.TotalMoney].HeaderText = "金额";
                xfDataGridView.Columns[StringData.CK_AssDisembly.GoodsID].HeaderText = "货品编号";
                xfDataGridView.Columns[StringData.CK_AssDisembly.GoodsName].HeaderText = "货品名称";
                xfDataGridView.Columns[StringData.CK_AssDisembly.AssDisemblyName].HeaderText = "业务员";
                xfDataGridView.Columns[StringData.CK_AssDisembly.DoBillUserName].HeaderText = "制单人";
                xfDataGridView.Columns[StringData.CK_AssDisembly.DoBillDate].HeaderText = "制单日期";
                
                // Shared styling runs after the captions are set. The two header colours are then
                // set to black afterwards, so they end black whatever SetReadOnlyFormat applied.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
                xfDataGridView.Columns[StringData.CK_AssDisembly.WareHouseName].HeaderCell.Style.ForeColor = Color.Black;
                xfDataGridView.Columns[StringData.CK_AssDisembly.Quantity].HeaderCell.Style.ForeColor = Color.Black;
                // The master grid's price and money display is keyed by the view name
                // "CK_AssDisemblyView", whereas the detail grid below uses the dialog's
                // FunctionID.
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CK_AssDisemblyView", null);
                // Internal ID and user columns stay in the data but are hidden from the grid.
                xfDataGridView.Columns[StringData.CK_AssDisembly.InAssDisemblyID].Visible = false;
                xfDataGridView.Columns[StringData.CK_AssDisembly.InWareHouseID].Visible = false;
                xfDataGridView.Columns[StringData.CK_AssDisembly.InDeptID].Visible = false;
                xfDataGridView.Columns[StringData.CK_AssDisembly.InGoodsID].Visible = false;
                xfDataGridView.Columns[StringData.CK_AssDisembly.AssDisemblyUser].Visible = false;
                xfDataGridView.Columns[StringData.CK_AssDisembly.DoBillUser].Visible = false;
                xfDataGridView.Columns[StringData.CK_AssDisembly.InComID].Visible = false;

                // Number formats follow the system decimal setting: with FormatNumber 2 the format
                // string is "N2", and 1234.5 shows as 1,234.50 under an en-US culture. Each column
                // is checked first because it may be absent.
                if (xfDataGridView.Columns.Contains("virtualQuantity"))
                {
                    xfDataGridView.Columns["virtualQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SolveZa.SysParameter.FormatNumber);
                }
                if (xfDataGridView.Columns.Contains(StringData.CK_AssDisembly.Quantity))
                {
                    xfDataGridView.Columns[StringData.CK_AssDisembly.Quantity].DefaultCellStyle.Format = string.Format("N{0}", SolveZa.SysParameter.FormatNumber);
                }
                if (xfDataGridView.Columns.Contains(StringData.CK_AssDisembly.TotalMoney))
                {
                    xfDataGridView.Columns[StringData.CK_AssDisembly.TotalMoney].DefaultCellStyle.Format = string.Format("N{0}", SolveZa.SysParameter.FormatNumber);
                }
            }
            // The detail grid follows the same pattern, but later blocks overwrite earlier
            // captions. When AssDisemblyDate is present, Price becomes 价格 instead of 单价,
            // TotalMoney becomes 金额 instead of 总金额, and WareHouseName becomes 仓库 instead of 默认仓库.
            if (xfDataGridViewDtl.Columns.Count > 0)
            {
                // DisplayIndex 1 moves goods name to the second visible position without changing
                // its place in the column collection.
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.GoodsName].DisplayIndex = 1;

                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.Quantity].HeaderText = "数量";
                xfDataGridViewDtl.Columns[CK_AssDisemblyDtlView.Field.VirtualQuantity].HeaderText = "单据数量";
                xfDataGridViewDtl.Columns[CK_AssDisemblyDtlView.Field.Rate].HeaderText = "比例";

                xfDataGridViewDtl.Columns[StringData.Base_Goods.BarCode].HeaderText = "商品条码";
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.GoodsID].HeaderText = "货品编号";
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.GoodsName].HeaderText = "货品名称";
                xfDataGridViewDtl.Columns[StringData.Base_Goods.ShortName].HeaderText = "货品简称";
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.Spec].HeaderText = "规格";
                xfDataGridViewDtl.Columns[StringData.Base_Goods.Model].HeaderText = "型号";
                xfDataGridViewDtl.Columns[StringData.Base_Goods.UnitName].HeaderText = "单位";
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.Quantity].HeaderText = "数量";
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.Price].HeaderText = "单价";
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.TotalMoney].HeaderText = "总金额";
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.WareHouseName].HeaderText = "默认仓库";
                xfDataGridViewDtl.Columns["purchaseBatch"].HeaderText = "批次";
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.GoodsTypeName].HeaderText = "货品类型";
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.PassDays].HeaderText = "过期天数";
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.MemoryCode].HeaderText = "助记码";
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.StockMostCount].HeaderText = "库存上限";
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.StockLeastCount].HeaderText = "库存下限";
                xfDataGridViewDtl.Columns[StringData.Base_WorkOperation.WorkOperationName].HeaderText = "加工工序";
                xfDataGridViewDtl.Columns[StringData.Base_ProcessLine.ProcessLineName].HeaderText = "工艺路线";
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.Remark].HeaderText = "备注";

                // Only the first name of each group is checked, and the rest of the group is read
                // as if it always comes with it; for example, length, Height and Weight are
                // assumed present whenever Width is.
                if (xfDataGridViewDtl.Columns.Contains(StringData.CK_AssDisemblyDtl.Width))
                {
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.Width].HeaderText = "宽度";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.length].HeaderText = "长度";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.Height].HeaderText = "高度";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.Weight].HeaderText = "重量";
                }
                if (xfDataGridViewDtl.Columns.Contains(StringData.CK_AssDisemblyDtl.Totallength))
                {
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.Totallength].HeaderText = "总长度";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.TotalVolume].HeaderText = "总体积";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.TotalArea].HeaderText = "总面积";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.TotalWeight].HeaderText = "总重量";
                }
                if (xfDataGridViewDtl.Columns.Contains(StringData.CK_AssDisemblyDtl.SUserDefString))
                {
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.SUserDefString].HeaderText = "子自定义0";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.SUserDefString1].HeaderText = "子自定义1";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.SUserDefString2].HeaderText = "子自定义2";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.SUserDefDateTime].HeaderText = "子自定义3";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.SUserDefNumeric].HeaderText = "子自定义4";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.SUserDefNumeric1].HeaderText = "子自定义5";
                }
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.IsStorageFIFO].HeaderText = "仓库先进先出";
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.CostMethod].HeaderText = "计价方法";

                // Base quantity and barcode count are hidden only when the loaded detail carries
                // them.
                if (xfDataGridViewDtl.Columns.Contains(StringData.CK_AssDisemblyDtl.BaseQuantity))
                {
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.BaseQuantity].Visible = false;
                }
                if (xfDataGridViewDtl.Columns.Contains(StringData.CK_AssDisemblyDtl.BarCodeCount))
                {
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.BarCodeCount].Visible = false;
                }              

                // Shared styling comes first, then price/money display by this dialog's
                // FunctionID, quantity format and read-only format; the header colours set after
                // these are the final ones.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();
                SetPriceMoneyDisply(xfDataGridViewDtl, this.FunctionID);
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridViewDtl);

                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl);
                xfDataGridViewDtl.Columns[StringData.CK_AssDisembly.Quantity].HeaderCell.Style.ForeColor = Color.Black;
                xfDataGridViewDtl.Columns[StringData.CK_AssDisembly.WareHouseName].HeaderCell.Style.ForeColor = Color.Black;
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.InAssDisemblyID].Visible = false;
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.InGoodsID].Visible = false;
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.InUnitID].Visible = false;
                if (xfDataGridViewDtl.Columns.Contains(StringData.CK_AssDisembly.AssDisemblyID))
                {
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisembly.AssDisemblyID].HeaderText = "组装拆卸单号";
                }
                if (xfDataGridViewDtl.Columns.Contains(StringData.CK_AssDisemblyDtl.SysNO))
                {
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.SysNO].Visible = false;
                }

                if (xfDataGridViewDtl.Columns.Contains(StringData.CK_AssDisemblyDtl.CurQty))
                {
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.CurQty].Visible = false;
                }

                // This block applies only when the detail rows carry AssDisemblyDate. It then
                // captions or hides the bill-level columns listed below, all of which are assumed
                // present along with it.
                if (xfDataGridViewDtl.Columns.Contains(StringData.CK_AssDisemblyDtl.AssDisemblyDate))
                {
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisembly.AssDisemblyDate].HeaderText = "业务日期";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.InBillTypeID].Visible = false;
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.RatifyState].Visible = false;
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.WareHouseName].HeaderText = "仓库";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.Remark].HeaderText = "备注";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.InDeptID].Visible = false;
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisembly.PurchaseBatch].Visible=false ;
                    xfDataGridViewDtl.Columns["virtualQuantity"].HeaderText = "下单数量";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisembly.Quantity].HeaderText = "完工数量";                    
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.Price].HeaderText = "价格";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.TotalMoney].HeaderText = "金额";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.AssDisemblyUser].Visible = false;
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.DoBillUser].Visible = false;
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.Versions].HeaderText = "版本";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.DoBillDate].HeaderText = "制单日期";
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.OnlyAssemblyBarCode].Visible = false;
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.TotalQuantity].Visible = false;
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.TotalMainMoney].Visible = false;
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.TotalVirtualQuantity].Visible = false;
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.InComID].Visible = false;
                }
                // The warehouse ID column is hidden in every case, and its second variant only
                // when present.
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.InWareHouseID].Visible = false;
                if (xfDataGridViewDtl.Columns.Contains(StringData.CK_AssDisemblyDtl.InWareHouseID1))
                {
                    xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.InWareHouseID1].Visible = false;
                }
                xfDataGridViewDtl.Columns[StringData.CK_AssDisemblyDtl.InWareHouseID].Visible = false;
            }
        }

    }
     
}
