/*
 * A dialog that lists outbound sales bills for selection, built on CopyMulitDataBase. Init
 * configures the base with the bill ID column, the main object and the bill-type tree source,
 * hides the tree panel, and calls LoadData. LoadData clears the local table, sets ListDataSource
 * from CK_StorageOutBillManager.GetNeedAcitveSaleOutBill and lets the base bind it. On form load,
 * SetColumnCaption applies Chinese headers and hides ID columns, but only if the grid already has
 * columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.CK.View.CopyDialog
{
    /// <summary>
    /// 销售出库开单
    /// </summary>
    public class CK_StorageOutBillCopyDialog : CopyMulitDataBase
    {


        /// <summary>
        /// Holds dtList, whose schema is declared in InitializeComponent. bsList binds to it by the
        /// DataMember name "dtList".
        /// </summary>
        public System.Data.DataSet dsList;

        private DataTable dtList;
        private DataColumn mainColInStorageOutBillID;
        private DataColumn mainColStorageOutBillID;
        private DataColumn mainColInBillTypeID;
        private DataColumn mainColRatifyState;
        private DataColumn mainColInDeptID;
        private DataColumn mainColSaleUser;
        private DataColumn mainColDoBillUser;
        private DataColumn mainColDoBillDate;
        private DataColumn mainColRemark;
        private BindingSource bsList;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInStorageOutBillID = new System.Data.DataColumn();
            this.mainColStorageOutBillID = new System.Data.DataColumn();
            this.mainColInBillTypeID = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.mainColInDeptID = new System.Data.DataColumn();
            this.mainColSaleUser = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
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
            this.xfSplitContainer1.SplitterDistance = 171;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(171, 550);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Size = new System.Drawing.Size(617, 550);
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
            this.dtList.Columns.AddRange(new System.Data.DataColumn[] {
            this.mainColInStorageOutBillID,
            this.mainColStorageOutBillID,
            this.mainColInBillTypeID,
            this.mainColRatifyState,
            this.mainColInDeptID,
            this.mainColSaleUser,
            this.mainColDoBillUser,
            this.mainColDoBillDate,
            this.mainColRemark});
            this.dtList.TableName = "dtList";
            // 
            // mainColInStorageOutBillID
            // 
            this.mainColInStorageOutBillID.ColumnName = "InStorageOutBillID";
            this.mainColInStorageOutBillID.DataType = typeof(int);
            // 
            // mainColStorageOutBillID
            // 
            this.mainColStorageOutBillID.ColumnName = "StorageOutBillID";
            // 
            // mainColInBillTypeID
            // 
            this.mainColInBillTypeID.ColumnName = "InBillTypeID";
            this.mainColInBillTypeID.DataType = typeof(short);
            // 
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(short);
            // 
            // mainColInDeptID
            // 
            this.mainColInDeptID.ColumnName = "InDeptID";
            this.mainColInDeptID.DataType = typeof(int);
            // 
            // mainColSaleUser
            // 
            this.mainColSaleUser.ColumnName = "SaleUser";
            this.mainColSaleUser.DataType = typeof(int);
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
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
            // CK_StorageOutBillCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.MinimizeBox = false;
            this.Name = "CK_StorageOutBillCopyDialog";
            this.Text = "销售出库开单";
            this.Load += new System.EventHandler(this.CK_StorageOutBillCopyDialog_Load);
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

        public CK_StorageOutBillCopyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions are applied here, at form load, rather than in the constructor.
        /// </summary>
        private void CK_StorageOutBillCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        public override void Init()
        {
            // The base initialises first, and the names below then override its settings before
            // data is loaded.
            base.Init();
            this.InObjectIDName = "InStorageOutBillID";
            this.MainObjectName = "CK_StorageOutBill";
            this.TableOrViewName = "Base_BillType";
            this.TextColumnName = "BillTypeName";
            this.TagColumName = "InBillTypeID";
            this.ParentColumnName = "ParentBillTypeID";
            this.RootCaption = "";
            this.FunctionID = "CK_StorageOutBillView";
            // The bill-type tree panel is collapsed, so the dialog shows only the list.
            this.xfSplitContainer1.Panel1Collapsed = true;
            LoadData();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            //进入界面需加载数据
            dsList.Tables[0].Clear();
            // ListDataSource must be assigned before base.LoadData, which binds it.
            CK_StorageOutBillManager cK_StorageOutBillManager = new CK_StorageOutBillManager();
            //销售出库...
            this.ListDataSource = cK_StorageOutBillManager.GetNeedAcitveSaleOutBill();
            base.LoadData();
        }

        /// <summary>
        /// 选中
        /// </summary>
        /// <param name="inObjectIDValue">单据ID</param>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }
        #region 设置列标题
        private void SetColumnCaption()
        {
            // An empty grid is skipped. Otherwise each named column must exist, or the indexer
            // throws.
            if(this.xfDataGridView.Columns.Count>0)
            {
                this.xfDataGridView.Columns["StorageOutBillID"].HeaderText = "出库单号";
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                this.xfDataGridView.Columns["ClientName"].HeaderText = "客户名称";
                this.xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                this.xfDataGridView.Columns["Contacter"].HeaderText = "联系人";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["SaleUserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["StorageBillTime"].HeaderText = "开单日期";
                //设置自定义列
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                //设置单价金额显示
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CK_StorageOutBillView", (UCBillQtyMoney)null);
                // Internal ID columns are hidden after the shared styling and price-display setup.
                this.xfDataGridView.Columns["InStorageOutBillID"].Visible = false;
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["SaleUser"].Visible = false;               
            }
        }
        #endregion
    }
}
