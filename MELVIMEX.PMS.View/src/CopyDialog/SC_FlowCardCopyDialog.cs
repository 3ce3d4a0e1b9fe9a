/*
 * Shows a copy dialog that lists flow cards still waiting for storage, together with their send
 * rows as sub data, so the user can pick rows from them. Init sets the main and sub object names,
 * the ID column, the function ID and a SQL condition, then calls LoadData. LoadData asks
 * SC_FlowCardManager.GetNeedStorageFlowCard for the rows that match that condition plus any
 * FilterCondition, and hands them to the base class. Three lookup buttons each open another copy
 * dialog, and the row picked there sets the button's Key; GetFilter turns filled boxes and
 * non-zero keys into SQL fragments that FilterData puts in front of the caller's filter before
 * reloading. On Load, SetColumnCaption renames and hides columns in the main and detail grids.
 */
namespace MELVIMEX.PMS.View.CopyDialog
{
    /// <summary>
    ///
    /// </summary>
    public class SC_FlowCardCopyDialog : MELVIMEX.UI.Win.Common.CopyOnlyMulitSubDataBase
    {
        /// <summary>
        ///
        /// </summary>
        public SC_FlowCardCopyDialog()
        {
            // Builds the designer controls and wires the Load and ButtonClick handlers. It also
            // adjusts xfSplitContainer1, xfSplitContainer2 and xfTreeView, which come from the
            // base class and so already exist once the base constructor has run.
            InitializeComponent();
        }
        /// <summary>
        ///
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from a finalizer;
            // components owns bsList and the labels and text boxes created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        ///
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region 组件设计器生成的代码
        /// <summary>
        ///
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInWorkFlowCardID = new System.Data.DataColumn();
            this.mainColWorkFlowCardID = new System.Data.DataColumn();
            this.mainColWorkFlowCardNo = new System.Data.DataColumn();
            this.mainColInManArrangerID = new System.Data.DataColumn();
            this.mainColInWorkOperationID = new System.Data.DataColumn();
            this.mainColInGoodsID = new System.Data.DataColumn();
            this.mainColIsFinish = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBtnInWorkOperationID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInManArrangerID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblWorkFlowCardID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkFlowCardID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblWorkFlowCardNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkFlowCardNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInManArrangerID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInWorkOperationID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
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
            this.xfSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer1.Panel1Collapsed = true;
            //
            // xfSplitContainer1.Panel2
            //
            this.xfSplitContainer1.Size = new System.Drawing.Size(742, 491);
            this.xfSplitContainer1.SplitterDistance = 219;
            //
            // xfTreeView
            //
            this.xfTreeView.Size = new System.Drawing.Size(219, 541);
            //
            // xfSplitContainer2.Panel1
            //
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxWorkFlowCardID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInManArrangerID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInManArrangerID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblWorkFlowCardID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxWorkFlowCardNo);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblWorkFlowCardNo);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWorkOperationID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInWorkOperationID);
            //
            // xfSplitContainer2.Panel2
            //
            this.xfSplitContainer2.Size = new System.Drawing.Size(742, 491);
            this.xfSplitContainer2.SplitterDistance = 80;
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
            this.mainColInWorkFlowCardID,
            this.mainColWorkFlowCardID,
            this.mainColWorkFlowCardNo,
            this.mainColInManArrangerID,
            this.mainColInWorkOperationID,
            this.mainColInGoodsID,
            this.mainColIsFinish,
            this.mainColRemark,
            this.mainColDoBillUser,
            this.mainColDoBillDate});
            this.dtList.TableName = "dtList";
            //
            // mainColInWorkFlowCardID
            //
            this.mainColInWorkFlowCardID.ColumnName = "InFlowCardID";
            this.mainColInWorkFlowCardID.DataType = typeof(int);
            //
            // mainColWorkFlowCardID
            //
            this.mainColWorkFlowCardID.ColumnName = "WorkFlowCardID";
            //
            // mainColWorkFlowCardNo
            //
            this.mainColWorkFlowCardNo.ColumnName = "WorkFlowCardNo";
            //
            // mainColInManArrangerID
            //
            this.mainColInManArrangerID.ColumnName = "InManArrangerID";
            this.mainColInManArrangerID.DataType = typeof(int);
            //
            // mainColInWorkOperationID
            //
            this.mainColInWorkOperationID.ColumnName = "InWorkOperationID";
            this.mainColInWorkOperationID.DataType = typeof(int);
            //
            // mainColInGoodsID
            //
            this.mainColInGoodsID.ColumnName = "InGoodsID";
            this.mainColInGoodsID.DataType = typeof(int);
            //
            // mainColIsFinish
            //
            this.mainColIsFinish.ColumnName = "IsFinish";
            this.mainColIsFinish.DataType = typeof(bool);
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
            // xfTxtBtnInWorkOperationID
            //
            this.xfTxtBtnInWorkOperationID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInWorkOperationID.BtnShow = true;
            this.xfTxtBtnInWorkOperationID.FunctionName = "SC_WorkOperationView";
            this.xfTxtBtnInWorkOperationID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkOperationID.InObjectIDName = "InWorkOperationID";
            this.xfTxtBtnInWorkOperationID.IsMaxShow = true;
            this.xfTxtBtnInWorkOperationID.Key = 0;
            this.xfTxtBtnInWorkOperationID.Location = new System.Drawing.Point(614, 28);
            this.xfTxtBtnInWorkOperationID.Name = "xfTxtBtnInWorkOperationID";
            this.xfTxtBtnInWorkOperationID.ObjectIDName = "WorkOperationID";
            this.xfTxtBtnInWorkOperationID.objectIDValue = null;
            this.xfTxtBtnInWorkOperationID.ObjectName = "WorkOperationName";
            this.xfTxtBtnInWorkOperationID.objectNameValue = null;
            this.xfTxtBtnInWorkOperationID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBtnInWorkOperationID.TabIndex = 20;
            this.xfTxtBtnInWorkOperationID.TableNameOrViewName = "SC_WorkOperation";
            this.xfTxtBtnInWorkOperationID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWorkOperationID_ButtonClick);
            //
            // xfTxtBtnInManArrangerID
            //
            this.xfTxtBtnInManArrangerID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInManArrangerID.BtnShow = true;
            this.xfTxtBtnInManArrangerID.FunctionName = "SC_ManArrangeView";
            this.xfTxtBtnInManArrangerID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInManArrangerID.InObjectIDName = "InManArrangerID";
            this.xfTxtBtnInManArrangerID.IsMaxShow = true;
            this.xfTxtBtnInManArrangerID.Key = 0;
            this.xfTxtBtnInManArrangerID.Location = new System.Drawing.Point(86, 53);
            this.xfTxtBtnInManArrangerID.Name = "xfTxtBtnInManArrangerID";
            this.xfTxtBtnInManArrangerID.ObjectIDName = "ManArrangerID";
            this.xfTxtBtnInManArrangerID.objectIDValue = null;
            this.xfTxtBtnInManArrangerID.ObjectName = "ManArrangerID";
            this.xfTxtBtnInManArrangerID.objectNameValue = null;
            this.xfTxtBtnInManArrangerID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBtnInManArrangerID.TabIndex = 18;
            this.xfTxtBtnInManArrangerID.TableNameOrViewName = "SC_ManArrange";
            this.xfTxtBtnInManArrangerID.ButtonClick += new System.EventHandler(this.xfTxtBtnInManArrangerID_ButtonClick);
            //
            // xfTxtBtnInGoodsID
            //
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(352, 53);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(167, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 19;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID_ButtonClick);
            //
            // xfLblWorkFlowCardID
            //
            this.xfLblWorkFlowCardID.Location = new System.Drawing.Point(46, 29);
            this.xfLblWorkFlowCardID.Name = "xfLblWorkFlowCardID";
            this.xfLblWorkFlowCardID.Size = new System.Drawing.Size(37, 19);
            this.xfLblWorkFlowCardID.TabIndex = 10;
            this.xfLblWorkFlowCardID.Text = "单号";
            this.xfLblWorkFlowCardID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // xfTxtBoxWorkFlowCardID
            //
            this.xfTxtBoxWorkFlowCardID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkFlowCardID.Location = new System.Drawing.Point(86, 28);
            this.xfTxtBoxWorkFlowCardID.MaxLength = 60;
            this.xfTxtBoxWorkFlowCardID.Name = "xfTxtBoxWorkFlowCardID";
            this.xfTxtBoxWorkFlowCardID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxWorkFlowCardID.TabIndex = 9;
            //
            // xfLblWorkFlowCardNo
            //
            this.xfLblWorkFlowCardNo.Location = new System.Drawing.Point(260, 29);
            this.xfLblWorkFlowCardNo.Name = "xfLblWorkFlowCardNo";
            this.xfLblWorkFlowCardNo.Size = new System.Drawing.Size(90, 19);
            this.xfLblWorkFlowCardNo.TabIndex = 12;
            this.xfLblWorkFlowCardNo.Text = "流程卡";
            this.xfLblWorkFlowCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // xfTxtBoxWorkFlowCardNo
            //
            this.xfTxtBoxWorkFlowCardNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkFlowCardNo.Location = new System.Drawing.Point(352, 28);
            this.xfTxtBoxWorkFlowCardNo.MaxLength = 60;
            this.xfTxtBoxWorkFlowCardNo.Name = "xfTxtBoxWorkFlowCardNo";
            this.xfTxtBoxWorkFlowCardNo.Size = new System.Drawing.Size(167, 21);
            this.xfTxtBoxWorkFlowCardNo.TabIndex = 11;
            //
            // xfLblInManArrangerID
            //
            this.xfLblInManArrangerID.Location = new System.Drawing.Point(14, 54);
            this.xfLblInManArrangerID.Name = "xfLblInManArrangerID";
            this.xfLblInManArrangerID.Size = new System.Drawing.Size(69, 19);
            this.xfLblInManArrangerID.TabIndex = 13;
            this.xfLblInManArrangerID.Text = "派工单";
            this.xfLblInManArrangerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // xfLblInWorkOperationID
            //
            this.xfLblInWorkOperationID.Location = new System.Drawing.Point(522, 29);
            this.xfLblInWorkOperationID.Name = "xfLblInWorkOperationID";
            this.xfLblInWorkOperationID.Size = new System.Drawing.Size(90, 19);
            this.xfLblInWorkOperationID.TabIndex = 14;
            this.xfLblInWorkOperationID.Text = "加工工序";
            this.xfLblInWorkOperationID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // xfLblInGoodsID
            //
            this.xfLblInGoodsID.Location = new System.Drawing.Point(309, 54);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(41, 19);
            this.xfLblInGoodsID.TabIndex = 15;
            this.xfLblInGoodsID.Text = "半成品";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // SC_FlowCardCopyDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 516);
            this.Name = "SC_FlowCardCopyDialog";
            this.Text = "工序流程卡";
            this.Load += new System.EventHandler(this.SC_FlowCardCopyDialog_Load);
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
        #endregion 组件设计器生成的代码
        /// <summary>
        ///
        /// </summary>
        public System.Data.DataSet dsList;
        /// <summary>
        ///
        /// </summary>
        private System.Data.DataTable dtList;
        /// <summary>
        ///
        /// </summary>
        private System.Data.DataColumn mainColInWorkFlowCardID;
        /// <summary>
        ///
        /// </summary>
        private System.Data.DataColumn mainColWorkFlowCardID;
        /// <summary>
        ///
        /// </summary>
        private System.Data.DataColumn mainColWorkFlowCardNo;
        /// <summary>
        ///
        /// </summary>
        private System.Data.DataColumn mainColInManArrangerID;
        /// <summary>
        ///
        /// </summary>
        private System.Data.DataColumn mainColInWorkOperationID;
        /// <summary>
        ///
        /// </summary>
        private System.Data.DataColumn mainColInGoodsID;
        /// <summary>
        ///
        /// </summary>
        private System.Data.DataColumn mainColIsFinish;
        /// <summary>
        ///
        /// </summary>
        private System.Data.DataColumn mainColRemark;
        /// <summary>
        ///
        /// </summary>
        private System.Data.DataColumn mainColDoBillUser;
        /// <summary>
        ///
        /// </summary>
        private System.Data.DataColumn mainColDoBillDate;

        /// <summary>
        ///
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SC_FlowCardCopyDialog_Load(object sender, System.EventArgs e)
        {
            // Runs on Load. SetColumnCaption touches a grid only if it already has columns, so
            // captions appear only when data was bound before the form loaded.
            SetColumnCaption();
        }

        #region Init
        /// <summary>
        ///
        /// </summary>
        public override void Init()
        {
            // The base initialisation runs first, and this dialog's own values are assigned after
            // it, so these are the values in effect when LoadData runs at the end.
            base.Init();

            this.MainObjectName = "SC_FlowCard";
            this.InObjectIDName = "InFlowCardID";

            // The tree source and column names are set empty; the designer also collapses
            // xfSplitContainer1.Panel1.
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";

            this.FunctionID = "SC_FlowCardView";

            //设置从对象
            this.Condition = @" SC_FlowCard.InFlowCardID in (select InFlowCardID from SC_FlowCardSend  where isNull(SC_FlowCardSend.Dr,0)<>1 and SysNo NOT IN (SELECT  RelSysNo FROM  dbo.CK_StorageInBillDtl WHERE RelBillTableName = 'SC_FlowCard' and isNull(CK_StorageInBillDtl.Dr,0)<>1 ) AND (dbo.SC_FlowCardSend.SendType = 2))";

            // The Condition above keeps only flow cards that have an SC_FlowCardSend row with
            // SendType 2 and Dr not equal to 1 (null counts as 0). That row's SysNo must also not
            // appear as RelSysNo in any CK_StorageInBillDtl row that has RelBillTableName
            // 'SC_FlowCard' and Dr not 1.
            this.SubObjectName = "SC_FlowCardSendStorage";
            // Init ends by loading, so a caller only needs to call Init before ShowDialog to get a
            // filled list.
            this.LoadData();
        } 
        #endregion;

        #region LoadData
        /// <summary>
        ///
        /// </summary>
        public override void LoadData()
        {
            // Tables[0] is dtList, the only table added to dsList, and it is emptied so that no
            // rows carry over from an earlier load.
            this.dsList.Tables[0].Clear();

            MELVIMEX.PMS.Logic.SC_FlowCardManager objectManager = new MELVIMEX.PMS.Logic.SC_FlowCardManager();
            // A non-empty FilterCondition is joined after the fixed Condition with " and ". For
            // example, Condition C and FilterCondition " SC_FlowCard.FlowCardNo like '%7%' " give
            // the query text "C and  SC_FlowCard.FlowCardNo like '%7%' ".
            if (this.FilterCondition.Length > 0)
            {
                this.ListDataSource = objectManager.GetNeedStorageFlowCard(this.Condition + " and " + this.FilterCondition);
            }
            else
                this.ListDataSource = objectManager.GetNeedStorageFlowCard(this.Condition);
            // The base load is called only after ListDataSource has been replaced, so it receives
            // the rows just queried.
            base.LoadData();
        }
        #endregion

        #region Select
        /// <summary>
        /// 根据ID选择值
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Select(int inObjectIDValue)
        {
            // Adds nothing to the base selection by ID.
            base.Select(inObjectIDValue);
        }
        #endregion

        #region SetColumnCaption
        /// <summary>
        /// 
        /// </summary>
        private void SetColumnCaption()
        {
            // Each column named below must exist once the main grid has any columns. The name
            // indexer returns null for an unknown name, and setting a property on that null
            // throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["FlowCardID"].HeaderText = "上工序处理单号";
                this.xfDataGridView.Columns["FlowCardNo"].HeaderText = "流程卡";
                this.xfDataGridView.Columns["ManArrangerID"].HeaderText = "派工单";
                this.xfDataGridView.Columns["WorkOperationName"].HeaderText = "上工序";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "上工序半成品";
                this.xfDataGridView.Columns["IsFinish"].Visible = false;
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";

                // The ID columns are hidden after both styling calls, so their Visible = false is
                // the setting that stays.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                this.xfDataGridView.Columns["InFlowCardID"].Visible = false;
                this.xfDataGridView.Columns["InManArrangerID"].Visible = false;
                this.xfDataGridView.Columns["InWorkOperationID"].Visible = false;
                this.xfDataGridView.Columns["InGoodsID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
            // The detail grid must have more than one column, not just one, before its captions
            // are set.
            if (this.xfDataGridViewDtl.Columns.Count > 1)
            {
                this.xfDataGridViewDtl.Columns["SendID"].HeaderText = "报送单编号";
                this.xfDataGridViewDtl.Columns["DoDate"].HeaderText = "处理日期";
                this.xfDataGridViewDtl.Columns["UserName"].HeaderText = "处理人";
                this.xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "仓库";
                this.xfDataGridViewDtl.Columns["Quantity_Y"].HeaderText = "正品数量";
                this.xfDataGridViewDtl.Columns["Quantity_N"].HeaderText = "次品数量";
                this.xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridViewDtl.Columns["DealUser"].Visible = false;
                this.xfDataGridViewDtl.Columns["SendType"].Visible = false;
                this.xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                //货品公共显示
                this.xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                this.xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                this.xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                this.xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                this.xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                this.xfDataGridViewDtl.Columns["PassDays"].HeaderText = "有效期";
                this.xfDataGridViewDtl.Columns["UnitName"].HeaderText = "计量单位";
                this.xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                this.xfDataGridViewDtl.Columns["weight"].HeaderText = "重量";
                this.xfDataGridViewDtl.Columns["height"].HeaderText = "高度";
                this.xfDataGridViewDtl.Columns["Width"].HeaderText = "宽度";
                this.xfDataGridViewDtl.Columns["Length"].HeaderText = "长度";
                this.xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                this.xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                this.xfDataGridViewDtl.Columns["IsStorageFIFO"].HeaderText = "仓库先进先出";
                this.xfDataGridViewDtl.Columns["PurchasePrice"].HeaderText = "采购价";
                this.xfDataGridViewDtl.Columns["CostMethod"].Visible = false;
                // ProcessLineName and WorkOperationName get captions only when SysParameter.SID
                // equals "3000Z"; otherwise both are hidden.
                if (MELVIMEX.SolveZa.SysParameter.SID.Equals("3000Z"))
                {
                    this.xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                    this.xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "工序";
                }
                else
                {
                    this.xfDataGridViewDtl.Columns["ProcessLineName"].Visible = false;
                    this.xfDataGridViewDtl.Columns["WorkOperationName"].Visible = false;

                }
                // The number of decimals comes from SysParameter.FormatNumber. For example, a
                // value of 2 gives "N2", which shows 1234.5 as 1,234.50 with the culture's
                // separators.
                this.xfDataGridViewDtl.Columns["Quantity_Y"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
                this.xfDataGridViewDtl.Columns["Quantity_N"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridViewDtl);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridViewDtl);
                // Set after SetReadOnlyFormat, so this colour overrides any header colour that
                // call gave the WareHouseName column.
                this.xfDataGridViewDtl.Columns["WareHouseName"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;
                this.xfDataGridViewDtl.SetDGColumnsStyle();

                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InFlowCardID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InGoodsCustomAID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InGoodsCustomBID"].Visible = false;
                // InWareHouseID is the only detail column checked with Contains before use; the
                // grid is assumed to hold all the other columns named here.
                if(this.xfDataGridViewDtl.Columns.Contains("InWareHouseID"))
                {
                    this.xfDataGridViewDtl.Columns["InWareHouseID"].Visible = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInWorkOperationID_ButtonClick(object sender, System.EventArgs e)
        {
            // Opens a modal, single-select work-operation dialog. Init runs before the completion
            // handler is attached and before ShowDialog, so the list is loaded when the dialog
            // appears.
            SC_WorkOperationCopyDialog multiCopyDialog = new SC_WorkOperationCopyDialog();
            multiCopyDialog.IsCanMultiSelect = false;
            multiCopyDialog.Init();
            multiCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(this._SC_WorkOperationCopyDialog_SelectedDataComplete);
            multiCopyDialog.ShowDialog();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _SC_WorkOperationCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // Only a null array is skipped; the first row's InWorkOperationID becomes the button's
            // Key, and GetFilter reads a non-zero Key as "criterion set".
            if (rowCopy != null)
            {
                this.xfTxtBtnInWorkOperationID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInManArrangerID_ButtonClick(object sender, System.EventArgs e)
        {
            // Unlike the other two lookups, IsCanMultiSelect is not set here, so this dialog keeps
            // its own default; the handler still reads only the first row.
            SC_ManArrangeCopyDialog multiCopyDialog = new SC_ManArrangeCopyDialog();
            multiCopyDialog.Init();
            multiCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(this._SC_ManArrangeCopyDialog_SelectedDataComplete);
            multiCopyDialog.ShowDialog();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _SC_ManArrangeCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // Stores the first picked row's InManArrangerID as the Key, which switches on the
                // dispatch-order criterion in GetFilter.
                this.xfTxtBtnInManArrangerID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InManArrangerID"]);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInGoodsID_ButtonClick(object sender, System.EventArgs e)
        {
            // Same flow as the work-operation lookup, but it uses the goods copy dialog from the
            // BaseInfo view assembly, again in single-select mode.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog multiCopyDialog = new BaseInfo.View.CopyDialog.Base_GoodsCopyDialog();
            multiCopyDialog.IsCanMultiSelect = false;
            multiCopyDialog.Init();
            multiCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(this._Base_GoodsCopyDialog_SelectedDataComplete);
            multiCopyDialog.ShowDialog();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_GoodsCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // Stores the first picked row's InGoodsID as the Key, which switches on the
                // goods-name criterion in GetFilter.
                this.xfTxtBtnInGoodsID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The panel criteria come first and the caller's filter second, because every fragment
            // from GetFilter ends in " and ". For example, card number "A1" with filter "x=1"
            // gives " SC_FlowCard.FlowCardNo like '%A1%'  and x=1". After that, LoadData queries
            // again.
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Each criterion that is present adds a LIKE clause and a trailing " and ". With
            // nothing filled in, the result is the empty string and the caller's filter is used
            // alone.
            string tempFilter = "";
            if (this.xfTxtBoxWorkFlowCardID.Text != null && !this.xfTxtBoxWorkFlowCardID.Text.ToString().Equals(""))
            {
                // The text is wrapped in % on both sides so it matches anywhere in the value, and
                // each single quote is doubled, so ab'c becomes ab''c and stays inside the SQL
                // literal.
                tempFilter += string.Format(" SC_FlowCard.FlowCardID like '%{0}%' ", this.xfTxtBoxWorkFlowCardID.Text.ToString().Replace("'", "''"));
                if (tempFilter.Length > 1)
                    tempFilter += " and ";
            }
            if (this.xfTxtBoxWorkFlowCardNo.Text != null && !this.xfTxtBoxWorkFlowCardNo.Text.ToString().Equals(""))
            {
                tempFilter += string.Format(" SC_FlowCard.FlowCardNo like '%{0}%' ", this.xfTxtBoxWorkFlowCardNo.Text.ToString().Replace("'", "''"));
                if (tempFilter.Length > 1)
                    tempFilter += " and ";
            }
            // The lookup criteria use Key only to tell whether a choice was made; 0, the
            // designer's starting value, means none. The clause then matches the button's
            // displayed Text, not the Key.
            if (this.xfTxtBtnInManArrangerID.Key != 0)
            {
                tempFilter += string.Format(" SC_ManArrange.ManArrangerID like '%{0}%' ", this.xfTxtBtnInManArrangerID.Text.ToString().Replace("'", "''"));
                if (tempFilter.Length > 1)
                    tempFilter += " and ";
            }
            if (this.xfTxtBtnInWorkOperationID.Key != 0)
            {
                // Matches on the operation name shown in the button, joined through
                // SC_WorkOperation.
                tempFilter += string.Format(" SC_WorkOperation.WorkOperationName like '%{0}%' ", this.xfTxtBtnInWorkOperationID.Text.ToString().Replace("'", "''"));
                if (tempFilter.Length > 1)
                    tempFilter += " and ";
            }
            if (this.xfTxtBtnInGoodsID.Key != 0)
            {
                // Matches on the goods name through v_Base_Goods; the query behind
                // GetNeedStorageFlowCard must expose that alias for this clause to resolve.
                tempFilter += string.Format(" v_Base_Goods.GoodsName like '%{0}%' ", this.xfTxtBtnInGoodsID.Text.ToString().Replace("'", "''"));
                if (tempFilter.Length > 1)
                    tempFilter += " and ";
            }
            // The returned text ends in " and " whenever it is not empty, so it is only valid with
            // something appended after it.
            return tempFilter;
        }

        /// <summary>
        /// 
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkOperationID;
        /// <summary>
        /// 
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInManArrangerID;
        /// <summary>
        /// 
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;

        /// <summary>
        /// 
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWorkFlowCardID;
        /// <summary>
        /// 
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkFlowCardID;
        /// <summary>
        /// 
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWorkFlowCardNo;
        /// <summary>
        /// 
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkFlowCardNo;
        /// <summary>
        /// 
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInManArrangerID;
        /// <summary>
        /// 
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWorkOperationID;
        /// <summary>
        /// 
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
    }
}
