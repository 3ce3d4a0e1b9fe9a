/*
 * Lists receipt bills in a multi-row selection dialog built on the shared copy-dialog base class.
 * Init names the key column, object and function, sets a blank filter, then calls LoadData.
 * LoadData empties the single table in dsList, has the receipt controller's static loader refill
 * it for the logged-in user's company, and hands that table to ListDataSource. When the form
 * loads, the grid columns get Chinese captions, custom column settings and styling, and the
 * internal key column is hidden. Select adds nothing to the base behaviour.
 */
using System; 
using System.Windows.Forms; 
using System.Data;
using System.ComponentModel;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.View.Control;
namespace MELVIMEX.CW.View.CopyDialog
{
    ///<summary>
    ///CW_GatheringCopyDialog 
    ///</summary>	
    public class CW_GatheringCopyDialog :  MELVIMEX.UI.Win.Common.CopyMulitDataBase
	{
        /// <summary>
        /// Holds the single list table that LoadData clears and refills; the grid reads it through
        /// ListDataSource, not through bsList.
        /// </summary>
        public DataSet dsList; 
		/// <summary>
		/// The only table in dsList, so Tables[0] in LoadData always refers to it. Its name
		/// "dtList" is also the DataMember that bsList binds by.
		/// </summary>
		private DataTable dtList;
		private DataColumn mainColInGatheringID;
		private DataColumn mainColGatheringID;
		private DataColumn mainColBillTime;
		private DataColumn mainColInCompanyID;
		private DataColumn mainColCompanyTypeID;
		private DataColumn mainColInUserID;
		private DataColumn mainColInDeptID;
		private DataColumn mainColGatheringAccountID;
		private DataColumn mainColGatheringMoney;
		private DataColumn mainColRatifyState;
		private DataColumn mainColSummary;
		private DataColumn mainColRemark;
		private DataColumn mainColDoBillUser;
		private DataColumn mainColDoBillDate;
		private BindingSource bsList;
		/// <summary>
		/// Owns bsList, so disposing it in Dispose also releases the binding source.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor only builds the components; no rows are loaded until Init runs.
        /// </summary>
        public CW_GatheringCopyDialog()
		{
            InitializeComponent();
		}

        /// <summary>
        /// Captions are set on Load rather than in the constructor because the grid columns only
        /// exist once LoadData has bound the list.
        /// </summary>
        private void CW_GatheringCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption(); 
        }

        #region CopyMulitDataBase成员
        /// <summary>
        /// Base Init runs first so the settings below are not overwritten; LoadData must come last
        /// because it reads FilterCondition.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Names the same column that SetColumnCaption hides, so the key is kept in the data
            // but not shown.
            InObjectIDName = "InGatheringID";
            MainObjectName = "CW_Gathering";
            FunctionID = "CW_GatheringView";
            TableOrViewName = "";
            TextColumnName = "";//表头
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "会计科目";
            // A single space, not an empty string, is passed on as the extra filter condition to
            // the business layer.
            FilterCondition = " ";
            // Init both configures and fills the list, so calling it again reloads the rows.
            LoadData();
        }
        public override void LoadData()
        {
            base.LoadData();
            // Clearing first keeps a reload from appending duplicate rows to the previous result.
            this.dsList.Tables[0].Clear();
            // Rows are limited to the logged-in user's company.
            MELVIMEX.CW.View.Control.CW_GatheringControl.LoadData(this.FilterCondition, this.dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            // Assigned after the fill, so the grid binds to the newly loaded rows rather than to
            // an empty table.
            this.ListDataSource = this.dsList.Tables[0];
        }
        public override void Select(int inObjectIDValue)
        {
            // The override only forwards the ID to the base class.
            base.Select(inObjectIDValue);
        }      
        #endregion

        private void SetColumnCaption()
        {
            // With no columns bound there is nothing to caption, and indexing by name would throw.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                // Every name indexed here must match a column returned by the load, or the indexer
                // returns null and setting HeaderText throws.
                this.xfDataGridView.Columns["GatheringID"].HeaderText = "现金费用编号";
                this.xfDataGridView.Columns["BillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["InCompanyID"].HeaderText = "单位";
                this.xfDataGridView.Columns["CompanyTypeID"].HeaderText = "单位类型";
                this.xfDataGridView.Columns["InUserID"].HeaderText = "经手人";
                this.xfDataGridView.Columns["InDeptID"].HeaderText = "部门";
                this.xfDataGridView.Columns["GatheringAccountID"].HeaderText = "收款账户";
                this.xfDataGridView.Columns["GatheringMoney"].HeaderText = "收款金额";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Summary"].HeaderText = "摘要";
                this.xfDataGridView.Columns["Remark"].HeaderText = "附加说明";
                this.xfDataGridView.Columns["DoBillUser"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";

                // Custom column settings are applied after the captions and before the style pass.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);//客户化列的设置

                // Styling runs after the custom column settings, and the key column is hidden only
                // after both.
                this.xfDataGridView.SetDGColumnsStyle();
                // The internal key stays hidden but must remain in the table, since InObjectIDName
                // selects rows by it.
                this.xfDataGridView.Columns["InGatheringID"].Visible = false;
            } 
        }

        #region 组建设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// components is created in InitializeComponent, so the null check matters only if
			// disposal happens before that call.
			if(disposing && ( components != null ))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended and dsList, dtList and bsList are put into BeginInit before any
		/// property is set; the matching ResumeLayout and EndInit calls come at the end in the same
		/// grouping, so bindings are resolved only once everything is configured.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new DataSet();
            this.dtList = new DataTable();
            this.mainColInGatheringID = new DataColumn();
            this.mainColGatheringID = new DataColumn();
            this.mainColBillTime = new DataColumn();
            this.mainColInCompanyID = new DataColumn();
            this.mainColCompanyTypeID = new DataColumn();
            this.mainColInUserID = new DataColumn();
            this.mainColInDeptID = new DataColumn();
            this.mainColGatheringAccountID = new DataColumn();
            this.mainColGatheringMoney = new DataColumn();
            this.mainColRatifyState = new DataColumn();
            this.mainColSummary = new DataColumn();
            this.mainColRemark = new DataColumn();
            this.mainColDoBillUser = new DataColumn();
            this.mainColDoBillDate = new DataColumn();
            this.bsList = new BindingSource(this.components);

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
            this.xfSplitContainer1.SplitterDistance = 164;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(164, 550);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 465);
            this.xfPnlSelect.Size = new System.Drawing.Size(584, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Size = new System.Drawing.Size(624, 550);
            this.xfSplitContainer2.SplitterDistance = 27;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // mainColInGatheringID
            // 
            this.mainColInGatheringID.ColumnName = "InGatheringID";
            this.mainColInGatheringID.DataType = typeof(int);
            // 
            // mainColGatheringID
            // 
            this.mainColGatheringID.ColumnName = "GatheringID";
            // 
            // mainColBillTime
            // 
            this.mainColBillTime.ColumnName = "BillTime";
            this.mainColBillTime.DataType = typeof(System.DateTime);
            // 
            // mainColInCompanyID
            // 
            this.mainColInCompanyID.ColumnName = "InCompanyID";
            this.mainColInCompanyID.DataType = typeof(int);
            // 
            // mainColCompanyTypeID
            // 
            this.mainColCompanyTypeID.ColumnName = "CompanyTypeID";
            this.mainColCompanyTypeID.DataType = typeof(short);
            // 
            // mainColInUserID
            // 
            this.mainColInUserID.ColumnName = "InUserID";
            this.mainColInUserID.DataType = typeof(int);
            // 
            // mainColInDeptID
            // 
            this.mainColInDeptID.ColumnName = "InDeptID";
            this.mainColInDeptID.DataType = typeof(int);
            // 
            // mainColGatheringAccountID
            // 
            this.mainColGatheringAccountID.ColumnName = "GatheringAccountID";
            this.mainColGatheringAccountID.DataType = typeof(int);
            // 
            // mainColGatheringMoney
            // 
            this.mainColGatheringMoney.ColumnName = "GatheringMoney";
            // 
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(int);
            // 
            // mainColSummary
            // 
            this.mainColSummary.ColumnName = "Summary";
            // 
            // mainColRemark
            // 
            this.mainColRemark.ColumnName = "Remark";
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
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // CW_GatheringCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Name = "CW_GatheringCopyDialog";
            this.TabText = "收款单管理";
            this.Text = "收款单管理";

            this.Load += new EventHandler(CW_GatheringCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            (this.dsList as System.ComponentModel.ISupportInitialize).EndInit();
            (this.dtList as System.ComponentModel.ISupportInitialize).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
