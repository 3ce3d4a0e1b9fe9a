using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.PMS.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.PMS.View.View
{
    partial class SC_ManArrangeView
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsSC_ManArrange = new System.Data.DataSet();
            this.dtSC_ManArrange = new System.Data.DataTable();
            this.InManArrangerID0 = new System.Data.DataColumn();
            this.ManArrangerID1 = new System.Data.DataColumn();
            this.SysNo_ProcessingDtl3 = new System.Data.DataColumn();
            this.InWorkShopID4 = new System.Data.DataColumn();
            this.InProductLineID5 = new System.Data.DataColumn();
            this.InWorkOperationID6 = new System.Data.DataColumn();
            this.ManArrangeUser7 = new System.Data.DataColumn();
            this.DoBillUser8 = new System.Data.DataColumn();
            this.DoBillDate9 = new System.Data.DataColumn();
            this.Remark10 = new System.Data.DataColumn();
            this.InGoodsID11 = new System.Data.DataColumn();
            this.ManArrangeDate = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.InTeamsTimesID = new System.Data.DataColumn();
            this.ManArrangeStartDate = new System.Data.DataColumn();
            this.ManArrangeEndDate = new System.Data.DataColumn();
            this.FlowCardNo = new System.Data.DataColumn();
            this.InMPSID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtSC_ManArrangeDtl = new System.Data.DataTable();
            this.SysNo11 = new System.Data.DataColumn();
            this.InManArrangerID12 = new System.Data.DataColumn();
            this.InTeamsGroupsID13 = new System.Data.DataColumn();
            this.InWorkPostID14 = new System.Data.DataColumn();
            this.WorkUser15 = new System.Data.DataColumn();
            this.UserName05 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.bsSC_ManArrange = new System.Windows.Forms.BindingSource(this.components);
            this.bsSC_ManArrangeDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblManArrangeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxManArrangerID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSysNo_ProcessingDtl = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSysNo_ProcessingDtl = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInWorkShopID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInWorkShopID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInWorkOperationID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInWorkOperationID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfdgSC_ManArrangeDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicManArrangeDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInProductLineID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInProductLineID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreeTeamsTimes = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblProcessTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicManArrangeStartTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblFinishTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicManArrangeEndDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblWorkFlowCardNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkFlowCardNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLblInMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInMPSID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_ManArrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ManArrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ManArrangeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ManArrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ManArrangeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_ManArrangeDtl)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(172, 6);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgSC_ManArrangeDtl);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(806, 492);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgSC_ManArrangeDtl, 0);
            // 
            // dsSC_ManArrange
            // 
            this.dsSC_ManArrange.DataSetName = "dsSC_ManArrange";
            this.dsSC_ManArrange.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_ManArrange,
            this.dtSC_ManArrangeDtl});
            // 
            // dtSC_ManArrange
            // 
            this.dtSC_ManArrange.Columns.AddRange(new System.Data.DataColumn[] {
            this.InManArrangerID0,
            this.ManArrangerID1,
            this.SysNo_ProcessingDtl3,
            this.InWorkShopID4,
            this.InProductLineID5,
            this.InWorkOperationID6,
            this.ManArrangeUser7,
            this.DoBillUser8,
            this.DoBillDate9,
            this.Remark10,
            this.InGoodsID11,
            this.ManArrangeDate,
            this.RatifyState,
            this.InTeamsTimesID,
            this.ManArrangeStartDate,
            this.ManArrangeEndDate,
            this.FlowCardNo,
            this.InMPSID,
            this.InDeptID,
            this.InComID});
            this.dtSC_ManArrange.TableName = "SC_ManArrange";
            // 
            // InManArrangerID0
            // 
            this.InManArrangerID0.ColumnName = "InManArrangerID";
            this.InManArrangerID0.DataType = typeof(int);
            // 
            // ManArrangerID1
            // 
            this.ManArrangerID1.ColumnName = "ManArrangerID";
            this.ManArrangerID1.MaxLength = 30;
            // 
            // SysNo_ProcessingDtl3
            // 
            this.SysNo_ProcessingDtl3.ColumnName = "SysNo_ProcessingDtl";
            this.SysNo_ProcessingDtl3.DataType = typeof(int);
            // 
            // InWorkShopID4
            // 
            this.InWorkShopID4.ColumnName = "InWorkShopID";
            this.InWorkShopID4.DataType = typeof(int);
            // 
            // InProductLineID5
            // 
            this.InProductLineID5.ColumnName = "InProductLineID";
            this.InProductLineID5.DataType = typeof(int);
            // 
            // InWorkOperationID6
            // 
            this.InWorkOperationID6.ColumnName = "InWorkOperationID";
            this.InWorkOperationID6.DataType = typeof(int);
            // 
            // ManArrangeUser7
            // 
            this.ManArrangeUser7.ColumnName = "ManArrangeUser";
            this.ManArrangeUser7.DataType = typeof(int);
            // 
            // DoBillUser8
            // 
            this.DoBillUser8.ColumnName = "DoBillUser";
            this.DoBillUser8.DataType = typeof(int);
            // 
            // DoBillDate9
            // 
            this.DoBillDate9.ColumnName = "DoBillDate";
            this.DoBillDate9.DataType = typeof(System.DateTime);
            // 
            // Remark10
            // 
            this.Remark10.ColumnName = "Remark";
            this.Remark10.MaxLength = 100;
            // 
            // InGoodsID11
            // 
            this.InGoodsID11.ColumnName = "InGoodsID";
            // 
            // ManArrangeDate
            // 
            this.ManArrangeDate.ColumnName = "ManArrangeDate";
            this.ManArrangeDate.DataType = typeof(System.DateTime);
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            // 
            // InTeamsTimesID
            // 
            this.InTeamsTimesID.ColumnName = "InTeamsTimesID";
            this.InTeamsTimesID.DataType = typeof(int);
            // 
            // ManArrangeStartDate
            // 
            this.ManArrangeStartDate.ColumnName = "ManArrangeStartDate";
            this.ManArrangeStartDate.DataType = typeof(System.DateTime);
            // 
            // ManArrangeEndDate
            // 
            this.ManArrangeEndDate.ColumnName = "ManArrangeEndDate";
            this.ManArrangeEndDate.DataType = typeof(System.DateTime);
            // 
            // FlowCardNo
            // 
            this.FlowCardNo.ColumnName = "FlowCardNo";
            // 
            // InMPSID
            // 
            this.InMPSID.ColumnName = "InMPSID";
            this.InMPSID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtSC_ManArrangeDtl
            // 
            this.dtSC_ManArrangeDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo11,
            this.InManArrangerID12,
            this.InTeamsGroupsID13,
            this.InWorkPostID14,
            this.WorkUser15,
            this.UserName05,
            this.dataColumn1});
            this.dtSC_ManArrangeDtl.TableName = "SC_ManArrangeDtl";
            // 
            // SysNo11
            // 
            this.SysNo11.ColumnName = "SysNo";
            this.SysNo11.DataType = typeof(int);
            // 
            // InManArrangerID12
            // 
            this.InManArrangerID12.ColumnName = "InManArrangerID";
            this.InManArrangerID12.DataType = typeof(int);
            // 
            // InTeamsGroupsID13
            // 
            this.InTeamsGroupsID13.ColumnName = "InTeamsGroupsID";
            this.InTeamsGroupsID13.DataType = typeof(int);
            // 
            // InWorkPostID14
            // 
            this.InWorkPostID14.ColumnName = "InWorkPostID";
            this.InWorkPostID14.DataType = typeof(int);
            // 
            // WorkUser15
            // 
            this.WorkUser15.ColumnName = "WorkUser";
            this.WorkUser15.DataType = typeof(int);
            // 
            // UserName05
            // 
            this.UserName05.ColumnName = "UserName";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // bsSC_ManArrange
            // 
            this.bsSC_ManArrange.DataMember = "SC_ManArrange";
            this.bsSC_ManArrange.DataSource = this.dsSC_ManArrange;
            // 
            // bsSC_ManArrangeDtl
            // 
            this.bsSC_ManArrangeDtl.DataMember = "SC_ManArrangeDtl";
            this.bsSC_ManArrangeDtl.DataSource = this.dsSC_ManArrange;
            // 
            // xfLblManArrangeID
            // 
            this.xfLblManArrangeID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblManArrangeID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblManArrangeID.ForeColor = System.Drawing.Color.White;
            this.xfLblManArrangeID.Location = new System.Drawing.Point(429, 7);
            this.xfLblManArrangeID.Name = "xfLblManArrangeID";
            this.xfLblManArrangeID.Size = new System.Drawing.Size(33, 21);
            this.xfLblManArrangeID.TabIndex = 0;
            this.xfLblManArrangeID.Text = "单号";
            this.xfLblManArrangeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxManArrangerID
            // 
            this.xfTxtBoxManArrangerID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxManArrangerID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxManArrangerID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ManArrange, "ManArrangerID", true));
            this.xfTxtBoxManArrangerID.Location = new System.Drawing.Point(463, 7);
            this.xfTxtBoxManArrangerID.MaxLength = 30;
            this.xfTxtBoxManArrangerID.Name = "xfTxtBoxManArrangerID";
            this.xfTxtBoxManArrangerID.Size = new System.Drawing.Size(129, 21);
            this.xfTxtBoxManArrangerID.TabIndex = 0;
            // 
            // xfLblSysNo_ProcessingDtl
            // 
            this.xfLblSysNo_ProcessingDtl.ForeColor = System.Drawing.Color.Blue;
            this.xfLblSysNo_ProcessingDtl.Location = new System.Drawing.Point(16, 73);
            this.xfLblSysNo_ProcessingDtl.Name = "xfLblSysNo_ProcessingDtl";
            this.xfLblSysNo_ProcessingDtl.Size = new System.Drawing.Size(72, 21);
            this.xfLblSysNo_ProcessingDtl.TabIndex = 2;
            this.xfLblSysNo_ProcessingDtl.Text = "预处理单";
            this.xfLblSysNo_ProcessingDtl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSysNo_ProcessingDtl
            // 
            this.xfTxtBtnSysNo_ProcessingDtl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnSysNo_ProcessingDtl.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_ManArrange, "SysNo_ProcessingDtl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnSysNo_ProcessingDtl.FunctionName = "SC_ProcessingView";
            this.xfTxtBtnSysNo_ProcessingDtl.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSysNo_ProcessingDtl.InObjectIDName = "SysNo";
            this.xfTxtBtnSysNo_ProcessingDtl.IsMaxShow = true;
            this.xfTxtBtnSysNo_ProcessingDtl.Key = 0;
            this.xfTxtBtnSysNo_ProcessingDtl.Location = new System.Drawing.Point(91, 73);
            this.xfTxtBtnSysNo_ProcessingDtl.Name = "xfTxtBtnSysNo_ProcessingDtl";
            this.xfTxtBtnSysNo_ProcessingDtl.ObjectIDName = "WorkOperProcessingID";
            this.xfTxtBtnSysNo_ProcessingDtl.objectIDValue = null;
            this.xfTxtBtnSysNo_ProcessingDtl.ObjectName = "WorkOperProcessingID";
            this.xfTxtBtnSysNo_ProcessingDtl.objectNameValue = null;
            this.xfTxtBtnSysNo_ProcessingDtl.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnSysNo_ProcessingDtl.TabIndex = 2;
            this.xfTxtBtnSysNo_ProcessingDtl.TableNameOrViewName = "SC_ProcessingDtl";
            this.xfTxtBtnSysNo_ProcessingDtl.ButtonClick += new System.EventHandler(this.xfTxtBtnSysNo_ProcessingDtl_ButtonClick);
            // 
            // xfLblInWorkShopID
            // 
            this.xfLblInWorkShopID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInWorkShopID.Location = new System.Drawing.Point(270, 99);
            this.xfLblInWorkShopID.Name = "xfLblInWorkShopID";
            this.xfLblInWorkShopID.Size = new System.Drawing.Size(56, 21);
            this.xfLblInWorkShopID.TabIndex = 3;
            this.xfLblInWorkShopID.Text = "生产车间";
            this.xfLblInWorkShopID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInWorkShopID
            // 
            this.xfTxtBtnInWorkShopID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInWorkShopID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_ManArrange, "InWorkShopID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInWorkShopID.FunctionName = "SC_WorkShopView";
            this.xfTxtBtnInWorkShopID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkShopID.InObjectIDName = "InWorkShopID";
            this.xfTxtBtnInWorkShopID.IsMaxShow = true;
            this.xfTxtBtnInWorkShopID.Key = 0;
            this.xfTxtBtnInWorkShopID.Location = new System.Drawing.Point(329, 99);
            this.xfTxtBtnInWorkShopID.Name = "xfTxtBtnInWorkShopID";
            this.xfTxtBtnInWorkShopID.ObjectIDName = "WorkShopID";
            this.xfTxtBtnInWorkShopID.objectIDValue = null;
            this.xfTxtBtnInWorkShopID.ObjectName = "WorkShopName";
            this.xfTxtBtnInWorkShopID.objectNameValue = null;
            this.xfTxtBtnInWorkShopID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInWorkShopID.TabIndex = 3;
            this.xfTxtBtnInWorkShopID.TableNameOrViewName = "SC_WorkShop";
            this.xfTxtBtnInWorkShopID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWorkShopID_ButtonClick);
            // 
            // xfLblInWorkOperationID
            // 
            this.xfLblInWorkOperationID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInWorkOperationID.Location = new System.Drawing.Point(54, 99);
            this.xfLblInWorkOperationID.Name = "xfLblInWorkOperationID";
            this.xfLblInWorkOperationID.Size = new System.Drawing.Size(34, 21);
            this.xfLblInWorkOperationID.TabIndex = 5;
            this.xfLblInWorkOperationID.Text = "工序";
            this.xfLblInWorkOperationID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInWorkOperationID
            // 
            this.xfTxtBtnInWorkOperationID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInWorkOperationID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_ManArrange, "InWorkOperationID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInWorkOperationID.FunctionName = "SC_WorkOperationView";
            this.xfTxtBtnInWorkOperationID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkOperationID.InObjectIDName = "InWorkOperationID";
            this.xfTxtBtnInWorkOperationID.IsMaxShow = true;
            this.xfTxtBtnInWorkOperationID.Key = 0;
            this.xfTxtBtnInWorkOperationID.Location = new System.Drawing.Point(91, 99);
            this.xfTxtBtnInWorkOperationID.Name = "xfTxtBtnInWorkOperationID";
            this.xfTxtBtnInWorkOperationID.ObjectIDName = "WorkOperationID";
            this.xfTxtBtnInWorkOperationID.objectIDValue = null;
            this.xfTxtBtnInWorkOperationID.ObjectName = "WorkOperationName";
            this.xfTxtBtnInWorkOperationID.objectNameValue = null;
            this.xfTxtBtnInWorkOperationID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInWorkOperationID.TabIndex = 5;
            this.xfTxtBtnInWorkOperationID.TableNameOrViewName = "SC_WorkOperation";
            this.xfTxtBtnInWorkOperationID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWorkOperationID_ButtonClick);
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(32, 127);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(53, 21);
            this.xfLblRemark.TabIndex = 9;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ManArrange, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(91, 126);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(392, 21);
            this.xfMulTxtBoxRemark.TabIndex = 9;
            // 
            // xfdgSC_ManArrangeDtl
            // 
            this.xfdgSC_ManArrangeDtl.AllowUserToDeleteRows = false;
            this.xfdgSC_ManArrangeDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgSC_ManArrangeDtl.CellClickColumnName = "UserName";
            this.xfdgSC_ManArrangeDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSC_ManArrangeDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_ManArrangeDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgSC_ManArrangeDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSC_ManArrangeDtl.DefaultCellStyle = dataGridViewCellStyle7;
            this.xfdgSC_ManArrangeDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSC_ManArrangeDtl.EnableHeadersVisualStyles = false;
            this.xfdgSC_ManArrangeDtl.FormName = "";
            this.xfdgSC_ManArrangeDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgSC_ManArrangeDtl.InObjectIDName = "";
            this.xfdgSC_ManArrangeDtl.IsEnterToTab = true;
            this.xfdgSC_ManArrangeDtl.IsOpenGoods = true;
            this.xfdgSC_ManArrangeDtl.IsUseEditCell = true;
            this.xfdgSC_ManArrangeDtl.Location = new System.Drawing.Point(0, 156);
            this.xfdgSC_ManArrangeDtl.MainObjectName = "";
            this.xfdgSC_ManArrangeDtl.ModelName = "";
            this.xfdgSC_ManArrangeDtl.ModoleDGName = "";
            this.xfdgSC_ManArrangeDtl.MultiSelect = false;
            this.xfdgSC_ManArrangeDtl.Name = "xfdgSC_ManArrangeDtl";
            this.xfdgSC_ManArrangeDtl.ObjectDataSet = null;
            this.xfdgSC_ManArrangeDtl.OwnerForm = null;
            this.xfdgSC_ManArrangeDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_ManArrangeDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.xfdgSC_ManArrangeDtl.RowTemplate.Height = 23;
            this.xfdgSC_ManArrangeDtl.Size = new System.Drawing.Size(806, 302);
            this.xfdgSC_ManArrangeDtl.StatisticsTypeName = "";
            this.xfdgSC_ManArrangeDtl.SubInIDName = "";
            this.xfdgSC_ManArrangeDtl.SubObjectName = "";
            this.xfdgSC_ManArrangeDtl.TabIndex = 10;
            this.xfdgSC_ManArrangeDtl.UCBillDefItems = null;
            this.xfdgSC_ManArrangeDtl.UCBillQtyMoney = null;
            this.xfdgSC_ManArrangeDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgSC_ManArrangeDtl.CellButtonClick += new System.EventHandler(this.xfdgSC_ManArrangeDtl_CellButtonClick);
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(273, 73);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInGoodsID.TabIndex = 3;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_ManArrange, "InGoodsID", true));
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(329, 73);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.ReadOnly = true;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 2;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(30, 14);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 13;
            this.xfLblTitle.Text = "生产派工单";
            // 
            // xfDatTimPicManArrangeDate
            // 
            this.xfDatTimPicManArrangeDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicManArrangeDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ManArrange, "ManArrangeDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicManArrangeDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_ManArrange, "ManArrangeDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicManArrangeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicManArrangeDate.Location = new System.Drawing.Point(668, 8);
            this.xfDatTimPicManArrangeDate.Name = "xfDatTimPicManArrangeDate";
            this.xfDatTimPicManArrangeDate.Size = new System.Drawing.Size(134, 21);
            this.xfDatTimPicManArrangeDate.TabIndex = 8;
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(607, 8);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(57, 21);
            this.xfLable1.TabIndex = 8;
            this.xfLable1.Text = "开单时间";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInProductLineID
            // 
            this.xfLblInProductLineID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInProductLineID.Location = new System.Drawing.Point(511, 99);
            this.xfLblInProductLineID.Name = "xfLblInProductLineID";
            this.xfLblInProductLineID.Size = new System.Drawing.Size(46, 21);
            this.xfLblInProductLineID.TabIndex = 15;
            this.xfLblInProductLineID.Text = "生产线";
            this.xfLblInProductLineID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInProductLineID
            // 
            this.xfTxtBtnInProductLineID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInProductLineID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_ManArrange, "InProductLineID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInProductLineID.FunctionName = "SC_ProductLineView";
            this.xfTxtBtnInProductLineID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInProductLineID.InObjectIDName = "InProductLineID";
            this.xfTxtBtnInProductLineID.IsMaxShow = true;
            this.xfTxtBtnInProductLineID.Key = 0;
            this.xfTxtBtnInProductLineID.Location = new System.Drawing.Point(560, 99);
            this.xfTxtBtnInProductLineID.Name = "xfTxtBtnInProductLineID";
            this.xfTxtBtnInProductLineID.ObjectIDName = "ProductLineID";
            this.xfTxtBtnInProductLineID.objectIDValue = null;
            this.xfTxtBtnInProductLineID.ObjectName = "ProductLineName";
            this.xfTxtBtnInProductLineID.objectNameValue = null;
            this.xfTxtBtnInProductLineID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInProductLineID.TabIndex = 14;
            this.xfTxtBtnInProductLineID.TableNameOrViewName = "SC_ProductLine";
            this.xfTxtBtnInProductLineID.ButtonClick += new System.EventHandler(this.xfTxtBtnInProductLineID_ButtonClick);
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Blue;
            this.xfLable2.Location = new System.Drawing.Point(520, 127);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(37, 21);
            this.xfLable2.TabIndex = 3;
            this.xfLable2.Text = "班次";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreeTeamsTimes
            // 
            this.xfComBoxTreeTeamsTimes.AcceptsReturn = false;
            this.xfComBoxTreeTeamsTimes.AllowUserAdd = true;
            this.xfComBoxTreeTeamsTimes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreeTeamsTimes.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_ManArrange, "InTeamsTimesID", true));
            this.xfComBoxTreeTeamsTimes.Filter = "";
            this.xfComBoxTreeTeamsTimes.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreeTeamsTimes.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreeTeamsTimes.Imagelist = null;
            this.xfComBoxTreeTeamsTimes.InObjectIDName = "InTeamsTimesID";
            this.xfComBoxTreeTeamsTimes.Key = 0;
            this.xfComBoxTreeTeamsTimes.Location = new System.Drawing.Point(560, 126);
            this.xfComBoxTreeTeamsTimes.Name = "xfComBoxTreeTeamsTimes";
            this.xfComBoxTreeTeamsTimes.ObjectIDName = "TeamsTimesID";
            this.xfComBoxTreeTeamsTimes.ObjectName = "TeamsTimesName";
            this.xfComBoxTreeTeamsTimes.ParentInObjectIDName = "ParentTeamsTimesID";
            this.xfComBoxTreeTeamsTimes.RootCaption = "班次";
            this.xfComBoxTreeTeamsTimes.Size = new System.Drawing.Size(154, 22);
            this.xfComBoxTreeTeamsTimes.TabIndex = 16;
            this.xfComBoxTreeTeamsTimes.TableNameOrViewName = "SC_TeamsTimes";
            // 
            // xfLblProcessTime
            // 
            this.xfLblProcessTime.Location = new System.Drawing.Point(33, 47);
            this.xfLblProcessTime.Name = "xfLblProcessTime";
            this.xfLblProcessTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblProcessTime.TabIndex = 18;
            this.xfLblProcessTime.Text = "起始日期";
            this.xfLblProcessTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicManArrangeStartTime
            // 
            this.xfDatTimPicManArrangeStartTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ManArrange, "ManArrangeStartDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicManArrangeStartTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_ManArrange, "ManArrangeStartDate", true));
            this.xfDatTimPicManArrangeStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicManArrangeStartTime.Location = new System.Drawing.Point(91, 47);
            this.xfDatTimPicManArrangeStartTime.Name = "xfDatTimPicManArrangeStartTime";
            this.xfDatTimPicManArrangeStartTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicManArrangeStartTime.TabIndex = 17;
            // 
            // xfLblFinishTime
            // 
            this.xfLblFinishTime.Location = new System.Drawing.Point(265, 47);
            this.xfLblFinishTime.Name = "xfLblFinishTime";
            this.xfLblFinishTime.Size = new System.Drawing.Size(63, 21);
            this.xfLblFinishTime.TabIndex = 20;
            this.xfLblFinishTime.Text = "结束日期";
            this.xfLblFinishTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicManArrangeEndDate
            // 
            this.xfDatTimPicManArrangeEndDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ManArrange, "ManArrangeEndDate", true));
            this.xfDatTimPicManArrangeEndDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_ManArrange, "ManArrangeEndDate", true));
            this.xfDatTimPicManArrangeEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicManArrangeEndDate.Location = new System.Drawing.Point(329, 47);
            this.xfDatTimPicManArrangeEndDate.Name = "xfDatTimPicManArrangeEndDate";
            this.xfDatTimPicManArrangeEndDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicManArrangeEndDate.TabIndex = 19;
            // 
            // xfLblWorkFlowCardNo
            // 
            this.xfLblWorkFlowCardNo.ForeColor = System.Drawing.Color.Blue;
            this.xfLblWorkFlowCardNo.Location = new System.Drawing.Point(509, 47);
            this.xfLblWorkFlowCardNo.Name = "xfLblWorkFlowCardNo";
            this.xfLblWorkFlowCardNo.Size = new System.Drawing.Size(48, 21);
            this.xfLblWorkFlowCardNo.TabIndex = 30;
            this.xfLblWorkFlowCardNo.Text = "流程卡";
            this.xfLblWorkFlowCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkFlowCardNo
            // 
            this.xfTxtBoxWorkFlowCardNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkFlowCardNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ManArrange, "FlowCardNo", true));
            this.xfTxtBoxWorkFlowCardNo.Location = new System.Drawing.Point(560, 47);
            this.xfTxtBoxWorkFlowCardNo.MaxLength = 30;
            this.xfTxtBoxWorkFlowCardNo.Name = "xfTxtBoxWorkFlowCardNo";
            this.xfTxtBoxWorkFlowCardNo.ReadOnly = true;
            this.xfTxtBoxWorkFlowCardNo.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxWorkFlowCardNo.TabIndex = 29;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 458);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(806, 34);
            this.xfPanelBottom.TabIndex = 31;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsSC_ManArrange, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsSC_ManArrange, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsSC_ManArrange, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsSC_ManArrange, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsSC_ManArrange, "ManArrangeUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 2, 27, 13, 58, 50, 937);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 2);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(806, 32);
            this.ucBillDeptUserDate1.TabIndex = 0;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfLblInMPSID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInMPSID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxWorkFlowCardNo);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblWorkFlowCardNo);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicManArrangeDate);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInWorkOperationID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxManArrangerID);
            this.xfPanelTop.Controls.Add(this.xfLblProcessTime);
            this.xfPanelTop.Controls.Add(this.xfLblManArrangeID);
            this.xfPanelTop.Controls.Add(this.xfLblInWorkOperationID);
            this.xfPanelTop.Controls.Add(this.xfLblInGoodsID);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicManArrangeStartTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInWorkShopID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInProductLineID);
            this.xfPanelTop.Controls.Add(this.xfLblFinishTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnSysNo_ProcessingDtl);
            this.xfPanelTop.Controls.Add(this.xfLblInWorkShopID);
            this.xfPanelTop.Controls.Add(this.xfLblInProductLineID);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicManArrangeEndDate);
            this.xfPanelTop.Controls.Add(this.xfLblSysNo_ProcessingDtl);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfComBoxTreeTeamsTimes);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(806, 156);
            this.xfPanelTop.TabIndex = 32;
            // 
            // xfLblInMPSID
            // 
            this.xfLblInMPSID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInMPSID.Location = new System.Drawing.Point(483, 73);
            this.xfLblInMPSID.Name = "xfLblInMPSID";
            this.xfLblInMPSID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInMPSID.TabIndex = 32;
            this.xfLblInMPSID.Text = "生产计划单";
            this.xfLblInMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInMPSID
            // 
            this.xfTxtBtnInMPSID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInMPSID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_ManArrange, "InMPSID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInMPSID.FunctionName = "SC_MPSView";
            this.xfTxtBtnInMPSID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInMPSID.InObjectIDName = "InMPSID";
            this.xfTxtBtnInMPSID.IsMaxShow = true;
            this.xfTxtBtnInMPSID.Key = 0;
            this.xfTxtBtnInMPSID.Location = new System.Drawing.Point(560, 73);
            this.xfTxtBtnInMPSID.Name = "xfTxtBtnInMPSID";
            this.xfTxtBtnInMPSID.ObjectIDName = "MPSID";
            this.xfTxtBtnInMPSID.objectIDValue = null;
            this.xfTxtBtnInMPSID.ObjectName = "MPSID";
            this.xfTxtBtnInMPSID.objectNameValue = null;
            this.xfTxtBtnInMPSID.ReadOnly = true;
            this.xfTxtBtnInMPSID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInMPSID.TabIndex = 31;
            this.xfTxtBtnInMPSID.TableNameOrViewName = "SC_MPS";
            // 
            // SC_ManArrangeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 517);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SC_ManArrangeView";
            this.TabText = "生产派工单编辑";
            this.Text = "生产派工单编辑";
            this.Load += new System.EventHandler(this.SC_ManArrangeView_Load);
            this.Activated += new System.EventHandler(this.SC_ManArrangeView_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_ManArrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ManArrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ManArrangeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ManArrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ManArrangeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_ManArrangeDtl)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Data.DataTable dtSC_ManArrange;
        private System.Data.DataColumn InManArrangerID0;
        private System.Data.DataColumn ManArrangerID1;
        private System.Data.DataColumn SysNo_ProcessingDtl3;
        private System.Data.DataColumn InWorkShopID4;
        private System.Data.DataColumn InProductLineID5;
        private System.Data.DataColumn InWorkOperationID6;
        private System.Data.DataColumn ManArrangeUser7;
        private System.Data.DataColumn DoBillUser8;
        private System.Data.DataColumn DoBillDate9;
        private System.Data.DataColumn Remark10;
        private System.Data.DataTable dtSC_ManArrangeDtl;
        private System.Data.DataColumn InManArrangerID12;
        private System.Data.DataColumn InTeamsGroupsID13;
        private System.Data.DataColumn InWorkPostID14;
        private System.Data.DataColumn WorkUser15;
        private System.Windows.Forms.BindingSource bsSC_ManArrange;
        private System.Windows.Forms.BindingSource bsSC_ManArrangeDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblManArrangeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxManArrangerID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSysNo_ProcessingDtl;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSysNo_ProcessingDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWorkShopID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkShopID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWorkOperationID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkOperationID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSC_ManArrangeDtl;
        private System.Data.DataColumn UserName05;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private System.Data.DataColumn InGoodsID11;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInProductLineID;
        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInProductLineID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicManArrangeDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreeTeamsTimes;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private System.Data.DataColumn ManArrangeDate;
        private System.Data.DataColumn RatifyState;
        private System.Data.DataColumn InTeamsTimesID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblProcessTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicManArrangeStartTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFinishTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicManArrangeEndDate;
        private System.Data.DataColumn ManArrangeStartDate;
        private System.Data.DataColumn ManArrangeEndDate;
        private System.Data.DataColumn FlowCardNo;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWorkFlowCardNo;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkFlowCardNo;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn InMPSID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInMPSID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInMPSID;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn dataColumn1;
        public System.Data.DataColumn SysNo11;
        private System.Data.DataColumn InComID;
    }
}
