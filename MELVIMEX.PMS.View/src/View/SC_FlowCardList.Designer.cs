namespace MELVIMEX.PMS.View.View {
    partial class SC_FlowCardList {
        public global::System.Data.DataSet dsList;

        private global::System.Data.DataTable dtList;

        private global::System.Windows.Forms.BindingSource bsList;

        private global::MELVIMEX.UI.Win.Controls.XFLable xfLblWorkFlowCardID;

        private global::MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkFlowCardID;

        private global::MELVIMEX.UI.Win.Controls.XFLable xfLblWorkFlowCardNo;

        private global::MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkFlowCardNo;

        private global::MELVIMEX.UI.Win.Controls.XFLable xfLblInManArrangerID;

        private global::MELVIMEX.UI.Win.Controls.XFLable xfLblInWorkOperationID;

        private global::MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;

        private global::MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInManArrangerID;

        private global::MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkOperationID;

        private global::System.Data.DataTable dtSelect;

        private global::System.Data.DataColumn InManArrangerID;

        private global::System.Data.DataColumn InWorkOperationID;

        private global::System.Data.DataColumn InGoodsID;

        private global::MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new global::System.Data.DataSet();
            this.dtList = new global::System.Data.DataTable();
            this.dtSelect = new global::System.Data.DataTable();
            this.InManArrangerID = new global::System.Data.DataColumn();
            this.InWorkOperationID = new global::System.Data.DataColumn();
            this.InGoodsID = new global::System.Data.DataColumn();
            this.xfLblWorkFlowCardID = new global::MELVIMEX.UI.Win.Controls.XFLable( this.components );
            this.xfTxtBoxWorkFlowCardID = new global::MELVIMEX.UI.Win.Controls.XFTextBox( this.components );
            this.xfLblWorkFlowCardNo = new global::MELVIMEX.UI.Win.Controls.XFLable( this.components );
            this.xfTxtBoxWorkFlowCardNo = new global::MELVIMEX.UI.Win.Controls.XFTextBox( this.components );
            this.xfLblInManArrangerID = new global::MELVIMEX.UI.Win.Controls.XFLable( this.components );
            this.xfLblInWorkOperationID = new global::MELVIMEX.UI.Win.Controls.XFLable( this.components );
            this.xfLblInGoodsID = new global::MELVIMEX.UI.Win.Controls.XFLable( this.components );
            this.bsList = new global::System.Windows.Forms.BindingSource( this.components );
            this.xfTxtBtnInManArrangerID = new global::MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInWorkOperationID = new global::MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInGoodsID = new global::MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods( this.components );
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtSelect)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.SplitterDistance = 103;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new global::System.Drawing.Size( 103, 541 );
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add( this.xfTxtBoxWorkFlowCardNo );
            this.xfSplitContainer2.Panel1.Controls.Add( this.xfLblWorkFlowCardNo );
            this.xfSplitContainer2.Panel1.Controls.Add( this.xfLblInGoodsID );
            this.xfSplitContainer2.Panel1.Controls.Add( this.xfTxtBoxWorkFlowCardID );
            this.xfSplitContainer2.Panel1.Controls.Add( this.xfTxtBtnInManArrangerID );
            this.xfSplitContainer2.Panel1.Controls.Add( this.xfTxtBtnInWorkOperationID );
            this.xfSplitContainer2.Panel1.Controls.Add( this.xfLblWorkFlowCardID );
            this.xfSplitContainer2.Panel1.Controls.Add( this.xfLblInWorkOperationID );
            this.xfSplitContainer2.Panel1.Controls.Add( this.xfTxtBtnInGoodsID );
            this.xfSplitContainer2.Panel1.Controls.Add( this.xfLblInManArrangerID );
            this.xfSplitContainer2.Size = new global::System.Drawing.Size( 683, 541 );
            this.xfSplitContainer2.SplitterDistance = 89;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange( new global::System.Data.DataTable[] {
            this.dtList,
            this.dtSelect} );
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // dtSelect
            // 
            this.dtSelect.Columns.AddRange( new global::System.Data.DataColumn[] {
            this.InManArrangerID,
            this.InWorkOperationID,
            this.InGoodsID} );
            this.dtSelect.TableName = "dtSelect";
            // 
            // InManArrangerID
            // 
            this.InManArrangerID.ColumnName = "InManArrangerID";
            // 
            // InWorkOperationID
            // 
            this.InWorkOperationID.ColumnName = "InWorkOperationID";
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            // 
            // xfLblWorkFlowCardID
            // 
            this.xfLblWorkFlowCardID.Location = new global::System.Drawing.Point( 58, 36 );
            this.xfLblWorkFlowCardID.Name = "xfLblWorkFlowCardID";
            this.xfLblWorkFlowCardID.Size = new global::System.Drawing.Size( 36, 19 );
            this.xfLblWorkFlowCardID.TabIndex = 0;
            this.xfLblWorkFlowCardID.Text = "单号";
            this.xfLblWorkFlowCardID.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkFlowCardID
            // 
            this.xfTxtBoxWorkFlowCardID.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkFlowCardID.Location = new global::System.Drawing.Point( 95, 35 );
            this.xfTxtBoxWorkFlowCardID.MaxLength = 60;
            this.xfTxtBoxWorkFlowCardID.Name = "xfTxtBoxWorkFlowCardID";
            this.xfTxtBoxWorkFlowCardID.Size = new global::System.Drawing.Size( 165, 21 );
            this.xfTxtBoxWorkFlowCardID.TabIndex = 0;
            // 
            // xfLblWorkFlowCardNo
            // 
            this.xfLblWorkFlowCardNo.Location = new global::System.Drawing.Point( 275, 36 );
            this.xfLblWorkFlowCardNo.Name = "xfLblWorkFlowCardNo";
            this.xfLblWorkFlowCardNo.Size = new global::System.Drawing.Size( 76, 19 );
            this.xfLblWorkFlowCardNo.TabIndex = 1;
            this.xfLblWorkFlowCardNo.Text = "流程卡";
            this.xfLblWorkFlowCardNo.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkFlowCardNo
            // 
            this.xfTxtBoxWorkFlowCardNo.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkFlowCardNo.Location = new global::System.Drawing.Point( 356, 35 );
            this.xfTxtBoxWorkFlowCardNo.MaxLength = 60;
            this.xfTxtBoxWorkFlowCardNo.Name = "xfTxtBoxWorkFlowCardNo";
            this.xfTxtBoxWorkFlowCardNo.Size = new global::System.Drawing.Size( 164, 21 );
            this.xfTxtBoxWorkFlowCardNo.TabIndex = 1;
            // 
            // xfLblInManArrangerID
            // 
            this.xfLblInManArrangerID.Location = new global::System.Drawing.Point( 43, 62 );
            this.xfLblInManArrangerID.Name = "xfLblInManArrangerID";
            this.xfLblInManArrangerID.Size = new global::System.Drawing.Size( 51, 19 );
            this.xfLblInManArrangerID.TabIndex = 2;
            this.xfLblInManArrangerID.Text = "派工单";
            this.xfLblInManArrangerID.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInWorkOperationID
            // 
            this.xfLblInWorkOperationID.Location = new global::System.Drawing.Point( 584, 37 );
            this.xfLblInWorkOperationID.Name = "xfLblInWorkOperationID";
            this.xfLblInWorkOperationID.Size = new global::System.Drawing.Size( 45, 19 );
            this.xfLblInWorkOperationID.TabIndex = 3;
            this.xfLblInWorkOperationID.Text = "本工序";
            this.xfLblInWorkOperationID.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new global::System.Drawing.Point( 296, 62 );
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new global::System.Drawing.Size( 55, 19 );
            this.xfLblInGoodsID.TabIndex = 4;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBtnInManArrangerID
            // 
            this.xfTxtBtnInManArrangerID.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInManArrangerID.BtnShow = true;
            this.xfTxtBtnInManArrangerID.FunctionName = "SC_ManArrangeView";
            this.xfTxtBtnInManArrangerID.HotColor = global::System.Drawing.Color.Blue;
            this.xfTxtBtnInManArrangerID.InObjectIDName = "InManArrangerID";
            this.xfTxtBtnInManArrangerID.IsMaxShow = true;
            this.xfTxtBtnInManArrangerID.Key = 0;
            this.xfTxtBtnInManArrangerID.Location = new global::System.Drawing.Point( 95, 61 );
            this.xfTxtBtnInManArrangerID.Name = "xfTxtBtnInManArrangerID";
            this.xfTxtBtnInManArrangerID.ObjectIDName = "ManArrangerID";
            this.xfTxtBtnInManArrangerID.objectIDValue = null;
            this.xfTxtBtnInManArrangerID.ObjectName = "ManArrangerID";
            this.xfTxtBtnInManArrangerID.objectNameValue = null;
            this.xfTxtBtnInManArrangerID.Size = new global::System.Drawing.Size( 165, 21 );
            this.xfTxtBtnInManArrangerID.TabIndex = 6;
            this.xfTxtBtnInManArrangerID.TableNameOrViewName = "SC_ManArrange";
            this.xfTxtBtnInManArrangerID.ButtonClick += new global::System.EventHandler( this.xfTxtBtnInManArrangerID_ButtonClick );
            // 
            // xfTxtBtnInWorkOperationID
            // 
            this.xfTxtBtnInWorkOperationID.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInWorkOperationID.BtnShow = true;
            this.xfTxtBtnInWorkOperationID.FunctionName = "SC_WorkOperationView";
            this.xfTxtBtnInWorkOperationID.HotColor = global::System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkOperationID.InObjectIDName = "InWorkOperationID";
            this.xfTxtBtnInWorkOperationID.IsMaxShow = true;
            this.xfTxtBtnInWorkOperationID.Key = 0;
            this.xfTxtBtnInWorkOperationID.Location = new global::System.Drawing.Point( 632, 36 );
            this.xfTxtBtnInWorkOperationID.Name = "xfTxtBtnInWorkOperationID";
            this.xfTxtBtnInWorkOperationID.ObjectIDName = "WorkOperationID";
            this.xfTxtBtnInWorkOperationID.objectIDValue = null;
            this.xfTxtBtnInWorkOperationID.ObjectName = "WorkOperationName";
            this.xfTxtBtnInWorkOperationID.objectNameValue = null;
            this.xfTxtBtnInWorkOperationID.Size = new global::System.Drawing.Size( 148, 21 );
            this.xfTxtBtnInWorkOperationID.TabIndex = 8;
            this.xfTxtBtnInWorkOperationID.TableNameOrViewName = "SC_WorkOperation";
            this.xfTxtBtnInWorkOperationID.ButtonClick += new global::System.EventHandler( this.xfTxtBtnCur_InWorkOperationID_ButtonClick );
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = global::System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new global::System.Drawing.Point( 356, 61 );
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new global::System.Drawing.Size( 164, 21 );
            this.xfTxtBtnInGoodsID.TabIndex = 70;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // SC_FlowCardList
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size( 792, 566 );
            this.Name = "SC_FlowCardList";
            this.TabText = "工序处理单管理";
            this.Text = "工序处理单管理";
            this.Load += new global::System.EventHandler( this.SC_FlowCardList_Load );
            this.xfSplitContainer1.Panel1.ResumeLayout( false );
            this.xfSplitContainer1.Panel2.ResumeLayout( false );
            this.xfSplitContainer1.ResumeLayout( false );
            this.xfSplitContainer2.Panel1.ResumeLayout( false );
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout( false );
            ((global::System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtSelect)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion
    }
}
