/*
 * Dialog that lists approved production dispatch bills (RatifyState=3) for copying, on top of the
 * shared CopyMulitMainORSubDataBase form. Init sets the names the base class needs, including the
 * production-line tree settings, and then loads. LoadData clears dsList, adds the approval filter,
 * fills the table through SC_ManArrangeControl and hands it to the base grid. The two search boxes
 * add LIKE clauses before the filter passed to FilterData, which then reloads. On form Load, the
 * master and detail grid columns get Chinese captions, a number format and hidden key columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.View.Control;

namespace MELVIMEX.PMS.View.CopyDialog
{
    /// <summary>
    /// 生产派工单
    /// </summary>
    public class SC_ManArrangeCopyDialog : CopyMulitMainORSubDataBase
    {

        #region 构造

        public SC_ManArrangeCopyDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region 业务相关

        private void SC_ManArrangeCopyDialog_Load(object sender, EventArgs e)
        {
            // Runs on the form's Load event, so captions are set once, against whatever columns
            // the grids have by then.
            SetColumnCaption();
        }

        public override void Init()
        {
            // These names are set before base.Init() so that the base initialisation sees them.
            base.FunctionID = "SC_ManArrangeView"; //功能编号
            //以下必须赋值，否则任务单没有数据
            base.MainObjectName = "SC_ManArrange";

            base.InObjectIDName = "InManArrangerID";
            base.TableOrViewName = "SC_ProductLine";
            base.TextColumnName = "ProductLineName";
            base.TagColumName = "InProductLineID";
            base.ParentColumnName = "InProductLineID";
            base.RootCaption = "生产车间";

            base.Init();

            // Set after base.Init() returns, so this value is the one in place when LoadData runs
            // just below.
            base.SubObjectName = "v_SC_ManArrangeDtl"; //子表不用任务单，而直接用生产派工单
            LoadData();
        }

        public override void LoadData()
        {
            // Clearing first means each reload replaces the rows instead of adding to them.
            dsList.Tables[0].Clear();
            // The approval condition is added here in the view, because the control's list loader
            // must not be given a RatifyState filter. Example: FilterCondition "X" becomes "X and
            // SC_ManArrange.RatifyState=3", and an empty one becomes "
            // SC_ManArrange.RatifyState=3".
            if (base.FilterCondition.Length > 0)
                base.FilterCondition += " and  SC_ManArrange.RatifyState=3";
            else
                base.FilterCondition = " SC_ManArrange.RatifyState=3";
            // Rows are limited to the logged-in user's company.
            SC_ManArrangeControl.LoadData(base.FilterCondition, dsList, UserInfo.InCompanyID);

            // The grid's source is set before base.LoadData() so the base class works on the
            // freshly filled table.
            base.ListDataSource = dsList.Tables[0];
            base.LoadData();
        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        /// <summary>	
        /// 设置DataGrid的相关列的Caption
        /// </summary>
        private void SetColumnCaption()
        {

            // Each name indexed below must exist in the loaded columns, so this list has to follow
            // the columns returned by the list query.
            if (xfDataGridView.Columns.Count > 1)
            {
                xfDataGridView.Columns["ManArrangerID"].HeaderText = "派工单号";
                xfDataGridView.Columns["SysNo_ProcessingDtl"].HeaderText = "工序处理单";
                xfDataGridView.Columns["WorkOperProcessingID"].HeaderText = "预处理单";
                xfDataGridView.Columns["FlowCardNo"].HeaderText = "流程卡";
                xfDataGridView.Columns["Quantity"].HeaderText = "加工数量";
                xfDataGridView.Columns["GoodsName"].HeaderText = "加工货品";
                xfDataGridView.Columns["WorkShopName"].HeaderText = "生产车间";
                xfDataGridView.Columns["ProductLineName"].HeaderText = "生产线";
                xfDataGridView.Columns["TeamsTimesName"].HeaderText = "班组";
                xfDataGridView.Columns["WorkOperationName"].HeaderText = "工序资料";
                xfDataGridView.Columns["ManArrangeUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["ManArrangeDate"].HeaderText = "开单日期";
                xfDataGridView.Columns["ManArrangeStartDate"].HeaderText = "起始时间";
                xfDataGridView.Columns["ManArrangeEndDate"].HeaderText = "结束时间";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["DeptName"].HeaderText = "业务部门";

                // Captions are set first. The shared column definitions and grid style are then
                // applied, and after that the number format and the column hiding.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                //格式化显示
                xfDataGridView.Columns["Quantity"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;

                // Internal keys and user IDs are hidden; the matching name columns above stay
                // visible.
                xfDataGridView.Columns["InMPSID"].Visible = false;
                xfDataGridView.Columns["RatifyState"].Visible = false;
                xfDataGridView.Columns["InManArrangerID"].Visible = false;
                xfDataGridView.Columns["InGoodsID"].Visible = false;
                xfDataGridView.Columns["InWorkShopID"].Visible = false;
                xfDataGridView.Columns["InProductLineID"].Visible = false;
                xfDataGridView.Columns["InTeamsTimesID"].Visible = false;
                xfDataGridView.Columns["InWorkOperationID"].Visible = false;
                xfDataGridView.Columns["ManArrangeUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InBOMID"].Visible = false;
                xfDataGridView.Columns["BOMDtlSysNo"].Visible = false;
                xfDataGridView.Columns["MSPInGoodsID"].Visible = false;
            }
            // The detail grid is guarded with > 0, while the master grid above uses > 1.
            if (xfDataGridViewDtl.Columns.Count > 0)
            {
                xfDataGridViewDtl.Columns["UserName"].HeaderText = "人员";
                xfDataGridViewDtl.Columns["WorkPostName"].HeaderText = "工序岗位";
                xfDataGridViewDtl.Columns["WorkPostName"].Width = 250;
                xfDataGridViewDtl.Columns["TeamsGroupName"].HeaderText = "班组";

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();

                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                xfDataGridViewDtl.Columns["InManArrangerID"].Visible = false;
                xfDataGridViewDtl.Columns["WorkUser"].Visible = false;
                xfDataGridViewDtl.Columns["InWorkPostID"].Visible = false;
                xfDataGridViewDtl.Columns["InTeamsGroupsID"].Visible = false;
            }
        }

        public override void FilterData(string filter)
        {
            // The search-box clauses go in front of the caller's filter, because GetFilter ends
            // every clause with " and ".
            base.FilterData(GetFilter() + filter);
            // Reloads at once. LoadData then adds the approval condition to whatever
            // FilterCondition now holds.
            LoadData(); //重新过滤数据
        }

        /// <summary>
        /// Each non-empty box adds one LIKE clause followed by " and ". Single quotes are doubled.
        /// Example: a flow card value of O'K gives " SC_ManArrange.FlowCardNo like '%O''K%'  and ".
        /// With both boxes empty, the result is an empty string.
        /// </summary>
        public string GetFilter()
        {
            string strWhere = "";
            if ((xfTxtBoxFlowCardID.Text != null) && (!xfTxtBoxFlowCardID.Text.ToString().Equals("")))
            {
                strWhere += string.Format(" SC_ManArrange.FlowCardNo like '%{0}%' ", xfTxtBoxFlowCardID.Text.ToString().Replace("'", "''"));
                if (strWhere.Length > 1)
                    strWhere += " and ";
            }
            if ((xfTxtBoxManArrangerID.Text != null) && (!xfTxtBoxManArrangerID.Text.ToString().Equals("")))
            {
                strWhere += string.Format(" SC_ManArrange.ManArrangerID like '%{0}%' ", xfTxtBoxManArrangerID.Text.ToString().Replace("'", "''"));
                if (strWhere.Length > 1)
                    strWhere += " and ";
            }
            return strWhere;
        }

        #endregion

        #region Components

        /// <summary>
        /// Frees the designer-owned components container, then lets the base form dispose its own
        /// resources.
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
        /// Designer-generated layout. It creates dsList with one table, dtList, binds bsList to it,
        /// and places the two search boxes and their labels in the upper panel of
        /// xfSplitContainer2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInManArrangerID = new System.Data.DataColumn();
            this.mainColManArrangeID = new System.Data.DataColumn();
            this.mainColManArrangerID = new System.Data.DataColumn();
            this.mainColSysNo_ProcessingDtl = new System.Data.DataColumn();
            this.mainColInWorkShopID = new System.Data.DataColumn();
            this.mainColWorkShopName = new System.Data.DataColumn();
            this.mainColInProductLineID = new System.Data.DataColumn();
            this.mainColProductLineName = new System.Data.DataColumn();
            this.mainColInWorkOperationID = new System.Data.DataColumn();
            this.mainColWorkOperationName = new System.Data.DataColumn();
            this.mainColManArrangeUser = new System.Data.DataColumn();
            this.mainColManArrangeUserName = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillUserName = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFlowCardID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfBtnSelectOk = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxManArrangerID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblManArrangeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(744, 493);
            this.xfSplitContainer1.SplitterDistance = 159;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(159, 493);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxFlowCardID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxManArrangerID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblManArrangeID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(579, 493);
            this.xfSplitContainer2.SplitterDistance = 60;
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
            // mainColInManArrangerID
            // 
            this.mainColInManArrangerID.ColumnName = "InManArrangerID";
            this.mainColInManArrangerID.DataType = typeof(int);
            // 
            // mainColManArrangeID
            // 
            this.mainColManArrangeID.ColumnName = "ManArrangeID";
            // 
            // mainColManArrangerID
            // 
            this.mainColManArrangerID.ColumnName = "ManArrangerID";
            // 
            // mainColSysNo_ProcessingDtl
            // 
            this.mainColSysNo_ProcessingDtl.ColumnName = "SysNo_ProcessingDtl";
            this.mainColSysNo_ProcessingDtl.DataType = typeof(int);
            // 
            // mainColInWorkShopID
            // 
            this.mainColInWorkShopID.ColumnName = "InWorkShopID";
            this.mainColInWorkShopID.DataType = typeof(int);
            // 
            // mainColWorkShopName
            // 
            this.mainColWorkShopName.ColumnName = "WorkShopName";
            // 
            // mainColInProductLineID
            // 
            this.mainColInProductLineID.ColumnName = "InProductLineID";
            this.mainColInProductLineID.DataType = typeof(int);
            // 
            // mainColProductLineName
            // 
            this.mainColProductLineName.ColumnName = "ProductLineName";
            // 
            // mainColInWorkOperationID
            // 
            this.mainColInWorkOperationID.ColumnName = "InWorkOperationID";
            this.mainColInWorkOperationID.DataType = typeof(int);
            // 
            // mainColWorkOperationName
            // 
            this.mainColWorkOperationName.ColumnName = "WorkOperationName";
            // 
            // mainColManArrangeUser
            // 
            this.mainColManArrangeUser.ColumnName = "ManArrangeUser";
            this.mainColManArrangeUser.DataType = typeof(int);
            // 
            // mainColManArrangeUserName
            // 
            this.mainColManArrangeUserName.ColumnName = "ManArrangeUserName";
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
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(36, 37);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(41, 12);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "流程卡";
            // 
            // xfTxtBoxFlowCardID
            // 
            this.xfTxtBoxFlowCardID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxFlowCardID.Location = new System.Drawing.Point(82, 32);
            this.xfTxtBoxFlowCardID.MaxLength = 60;
            this.xfTxtBoxFlowCardID.Name = "xfTxtBoxFlowCardID";
            this.xfTxtBoxFlowCardID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxFlowCardID.TabIndex = 1;
            // 
            // xfBtnSelectOk
            // 
            this.xfBtnSelectOk.Location = new System.Drawing.Point(243, 7);
            this.xfBtnSelectOk.Name = "xfBtnSelectOk";
            this.xfBtnSelectOk.Size = new System.Drawing.Size(45, 23);
            this.xfBtnSelectOk.TabIndex = 15;
            this.xfBtnSelectOk.Text = "查询";
            this.xfBtnSelectOk.UseVisualStyleBackColor = true;
            // 
            // xfTxtBoxManArrangerID
            // 
            this.xfTxtBoxManArrangerID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxManArrangerID.Location = new System.Drawing.Point(347, 32);
            this.xfTxtBoxManArrangerID.MaxLength = 60;
            this.xfTxtBoxManArrangerID.Name = "xfTxtBoxManArrangerID";
            this.xfTxtBoxManArrangerID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxManArrangerID.TabIndex = 4;
            // 
            // xfLblManArrangeID
            // 
            this.xfLblManArrangeID.Location = new System.Drawing.Point(289, 33);
            this.xfLblManArrangeID.Name = "xfLblManArrangeID";
            this.xfLblManArrangeID.Size = new System.Drawing.Size(56, 20);
            this.xfLblManArrangeID.TabIndex = 3;
            this.xfLblManArrangeID.Text = "派工单号";
            this.xfLblManArrangeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SC_ManArrangeCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "SC_ManArrangeCopyDialog";
            this.Text = "生产派工单";
            this.Load += new System.EventHandler(this.SC_ManArrangeCopyDialog_Load);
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

        #region Variables
        /// <summary>
        /// Public list DataSet. Its first table, dtList, is cleared and refilled on every LoadData
        /// and becomes the base grid's ListDataSource.
        /// </summary>
        public DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInManArrangerID;
        private System.Data.DataColumn mainColManArrangeID;
        private System.Data.DataColumn mainColManArrangerID;
        private System.Data.DataColumn mainColSysNo_ProcessingDtl;
        private System.Data.DataColumn mainColInWorkShopID;
        private System.Data.DataColumn mainColWorkShopName;
        private System.Data.DataColumn mainColInProductLineID;
        private System.Data.DataColumn mainColProductLineName;
        private System.Data.DataColumn mainColInWorkOperationID;
        private System.Data.DataColumn mainColWorkOperationName;
        private System.Data.DataColumn mainColManArrangeUser;
        private System.Data.DataColumn mainColManArrangeUserName;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillUserName;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        private BindingSource bsList;
        /// <summary>
        /// Holds the designer components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private XFTextBox xfTxtBoxFlowCardID;
        private XFLable xfLable1;
        private XFButton xfBtnSelectOk;
        private XFTextBox xfTxtBoxManArrangerID;
        private XFLable xfLblManArrangeID;

        #endregion
    }
}
