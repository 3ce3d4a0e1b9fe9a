/*
 * Shows a filterable list of stock-transfer orders. Init sets up the warehouse tree and key names
 * on the base list form, fills the transfer-type combo and loads the data, and the Load event then
 * formats the grid columns. A search goes through FilterData, which puts the WHERE fragment built
 * by GetFilter in front of the caller's filter. LoadData then clears dsList's first table, refills
 * it through CK_TransferControl.LoadData using the base FilterCondition, and rebinds the grid. New
 * and Open point MainEdit at the CK_TransferView instance before handing over to the base, and the
 * two warehouse pickers store the chosen ID in a Key that GetFilter reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// List form for stock-transfer orders. The tree on the left lists warehouses, and the grid is
    /// filtered by the conditions built in GetFilter.
    /// </summary>
    public class CK_TransferList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// Holds dtList and dtSelect in that order. LoadData depends on dtList being Tables[0],
        /// which follows from the order of the AddRange call in InitializeComponent.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        /// <summary>
        /// Bound in the designer to the dtList member of dsList. LoadData feeds the grid by setting
        /// ListDataSource to the table itself.
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferTime;

        private DataTable dtSelect;
        private DataColumn InWareHouseID;
        private DataColumn InWareHouseID_1;
        private DataColumn InTransportID;        
        private DataColumn TransferUser;
        /// <summary>
        /// When ticked, GetFilter adds the date-range condition built from the two pickers below.
        /// When it is unticked, the pickers are ignored.
        /// </summary>
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        /// <summary>
        /// End of the date range. Its value is formatted as yyyyMMdd for the upper bound of
        /// BETWEEN.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        /// <summary>
        /// Start of the date range, formatted the same way for the lower bound.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTransportID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWareHouseID_1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferUser;
        private UCBillDefItems ucBillDefItems1;
        private UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnTransferUser;
        /// <summary>
        /// Transport-method picker. GetFilter reads only its Text and matches it against
        /// TransportName as a substring, not by ID.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComboBoxTree1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID_1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        /// <summary>
        /// Transfer-type combo. Init binds it to the relation-type table, so its SelectedValue is a
        /// RelTypeID.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboxInTransferType;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTransferID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        /// <summary>
        /// Progress combo with four fixed display strings. GetFilter compares the chosen text
        /// directly with TransferState.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboxInTransferState;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing the container releases every component that was built with this.components as
        /// its owner, such as the labels, the binding source and the combo boxes, before the base
        /// form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.InWareHouseID = new System.Data.DataColumn();
            this.InWareHouseID_1 = new System.Data.DataColumn();
            this.InTransportID = new System.Data.DataColumn();
            this.TransferUser = new System.Data.DataColumn();
            this.xfLblTransferTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInWareHouseID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInTransportID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInWareHouseID_1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTransferUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfComboBoxTree1 = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBtnTransferUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInWareHouseID_1 = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfComboxInTransferType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTransferID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboxInTransferState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(1191, 548);
            this.xfSplitContainer1.SplitterDistance = 193;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(193, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWareHouseID_1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnTransferUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucBillDefItems1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTransferID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxTransferID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);

            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTransferTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInWareHouseID_1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTransferUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboxInTransferType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTree1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInTransportID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboxInTransferState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);


            this.xfSplitContainer2.Size = new System.Drawing.Size(992, 548);
            this.xfSplitContainer2.SplitterDistance = 193;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList,
            this.dtSelect});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // dtSelect
            // 
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
            this.InWareHouseID,
            this.InWareHouseID_1,
            this.InTransportID,
            this.TransferUser});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InWareHouseID
            // 
            this.InWareHouseID.ColumnName = "InWareHouseID";
            // 
            // InWareHouseID_1
            // 
            this.InWareHouseID_1.ColumnName = "InWareHouseID_1";
            // 
            // InTransportID
            // 
            this.InTransportID.ColumnName = "InTransportID";
            // 
            // TransferUser
            // 
            this.TransferUser.ColumnName = "TransferUser";
            // 
            // xfLblTransferTime
            // 
            this.xfLblTransferTime.Location = new System.Drawing.Point(39, 33);
            this.xfLblTransferTime.Name = "xfLblTransferTime";
            this.xfLblTransferTime.Size = new System.Drawing.Size(55, 19);
            this.xfLblTransferTime.TabIndex = 5;
            this.xfLblTransferTime.Text = "开单时间";
            this.xfLblTransferTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 35);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 58;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 33);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 56;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 33);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 54;
            // 
            // xfLblTransferID
            // 
            this.xfLblTransferID.Location = new System.Drawing.Point(38, 59);
            this.xfLblTransferID.Name = "xfLblTransferID";
            this.xfLblTransferID.Size = new System.Drawing.Size(56, 19);
            this.xfLblTransferID.TabIndex = 59;
            this.xfLblTransferID.Text = "单号";
            this.xfLblTransferID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInWareHouseID
            // 
            this.xfLblInWareHouseID.Location = new System.Drawing.Point(38, 84);
            this.xfLblInWareHouseID.Name = "xfLblInWareHouseID";
            this.xfLblInWareHouseID.Size = new System.Drawing.Size(56, 19);
            this.xfLblInWareHouseID.TabIndex = 61;
            this.xfLblInWareHouseID.Text = "调出仓库";
            this.xfLblInWareHouseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInTransportID
            // 
            this.xfLblInTransportID.Location = new System.Drawing.Point(561, 84);
            this.xfLblInTransportID.Name = "xfLblInTransportID";
            this.xfLblInTransportID.Size = new System.Drawing.Size(56, 19);
            this.xfLblInTransportID.TabIndex = 63;
            this.xfLblInTransportID.Text = "运输方式";
            this.xfLblInTransportID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblInWareHouseID_1
            // 
            this.xfLblInWareHouseID_1.Location = new System.Drawing.Point(301, 84);
            this.xfLblInWareHouseID_1.Name = "xfLblInWareHouseID_1";
            this.xfLblInWareHouseID_1.Size = new System.Drawing.Size(55, 19);
            this.xfLblInWareHouseID_1.TabIndex = 62;
            this.xfLblInWareHouseID_1.Text = "调入仓库";
            this.xfLblInWareHouseID_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblTransferUser
            // 
            this.xfLblTransferUser.Location = new System.Drawing.Point(311, 59);
            this.xfLblTransferUser.Name = "xfLblTransferUser";
            this.xfLblTransferUser.Size = new System.Drawing.Size(45, 19);
            this.xfLblTransferUser.TabIndex = 64;
            this.xfLblTransferUser.Text = "业务员";
            this.xfLblTransferUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.Location = new System.Drawing.Point(1, 107);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 2, 1, 10, 10, 18, 250);
            this.ucBillDefItems1.MUserDefKey = 0;
            this.ucBillDefItems1.MUserDefNumeric = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefNumeric1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefString = null;
            this.ucBillDefItems1.MUserDefString1 = null;
            this.ucBillDefItems1.MUserDefString2 = null;
            this.ucBillDefItems1.Name = "ucBillDefItems1";
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 84);
            this.ucBillDefItems1.TabIndex = 69;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 33);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 72;
            // 
            // xfComboBoxTree1
            // 
            this.xfComboBoxTree1.AcceptsReturn = false;
            this.xfComboBoxTree1.AllowUserAdd = true;
            this.xfComboBoxTree1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComboBoxTree1.Filter = "";
            this.xfComboBoxTree1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTree1.HotColor = System.Drawing.Color.Empty;
            this.xfComboBoxTree1.Imagelist = null;
            this.xfComboBoxTree1.InObjectIDName = "InTransportID";
            this.xfComboBoxTree1.Key = 0;
            this.xfComboBoxTree1.Location = new System.Drawing.Point(620, 82);
            this.xfComboBoxTree1.Name = "xfComboBoxTree1";
            this.xfComboBoxTree1.ObjectIDName = "TransportID";
            this.xfComboBoxTree1.ObjectName = "TransportName";
            this.xfComboBoxTree1.ParentInObjectIDName = "ParentTransportID";
            this.xfComboBoxTree1.RootCaption = "运输方式";
            this.xfComboBoxTree1.Size = new System.Drawing.Size(164, 22);
            this.xfComboBoxTree1.TabIndex = 74;
            this.xfComboBoxTree1.TableNameOrViewName = "Base_Transport";
            this.xfComboBoxTree1.WidthAdd = 0;
            // 
            // xfTxtBtnTransferUser
            // 
            this.xfTxtBtnTransferUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnTransferUser.BtnShow = true;
            this.xfTxtBtnTransferUser.FilterSql = "";
            this.xfTxtBtnTransferUser.FunctionName = "Base_UserView";
            this.xfTxtBtnTransferUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnTransferUser.InObjectIDName = "InUserID";
            this.xfTxtBtnTransferUser.IsMaxShow = true;
            this.xfTxtBtnTransferUser.Key = 0;
            this.xfTxtBtnTransferUser.Location = new System.Drawing.Point(356, 58);
            this.xfTxtBtnTransferUser.Name = "xfTxtBtnTransferUser";
            this.xfTxtBtnTransferUser.ObjectIDName = "UserID";
            this.xfTxtBtnTransferUser.objectIDValue = null;
            this.xfTxtBtnTransferUser.ObjectName = "UserName";
            this.xfTxtBtnTransferUser.objectNameValue = null;
            this.xfTxtBtnTransferUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnTransferUser.TabIndex = 75;
            this.xfTxtBtnTransferUser.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.FunctionName = "";
            this.xfTxtBtnInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new System.Drawing.Point(95, 83);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 76;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick_1);
            // 
            // xfTxtBtnInWareHouseID_1
            // 
            this.xfTxtBtnInWareHouseID_1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInWareHouseID_1.BtnShow = true;
            this.xfTxtBtnInWareHouseID_1.FunctionName = "";
            this.xfTxtBtnInWareHouseID_1.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID_1.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID_1.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID_1.Key = 0;
            this.xfTxtBtnInWareHouseID_1.Location = new System.Drawing.Point(356, 83);
            this.xfTxtBtnInWareHouseID_1.Name = "xfTxtBtnInWareHouseID_1";
            this.xfTxtBtnInWareHouseID_1.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID_1.objectIDValue = null;
            this.xfTxtBtnInWareHouseID_1.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID_1.objectNameValue = null;
            this.xfTxtBtnInWareHouseID_1.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInWareHouseID_1.TabIndex = 77;
            this.xfTxtBtnInWareHouseID_1.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID_1.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_1_ButtonClick_1);
            // 
            // xfComboxInTransferType
            // 
            this.xfComboxInTransferType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboxInTransferType.Enabled = false;
            this.xfComboxInTransferType.Location = new System.Drawing.Point(620, 32);
            this.xfComboxInTransferType.Name = "xfComboxInTransferType";
            this.xfComboxInTransferType.Size = new System.Drawing.Size(164, 20);
            this.xfComboxInTransferType.TabIndex = 78;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(561, 32);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(56, 19);
            this.xfLable1.TabIndex = 79;
            this.xfLable1.Text = "调拨方式";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBoxTransferID
            // 
            this.xfTxtBoxTransferID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxTransferID.Location = new System.Drawing.Point(95, 58);
            this.xfTxtBoxTransferID.MaxLength = 60;
            this.xfTxtBoxTransferID.Name = "xfTxtBoxTransferID";
            this.xfTxtBoxTransferID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxTransferID.TabIndex = 80;

            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(561, 57);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(56, 19);
            this.xfLable2.TabIndex = 79;
            this.xfLable2.Text = "调拨进度";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // xfComboxInTransferState
            // 
            this.xfComboxInTransferState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboxInTransferState.Items.AddRange(new object[] {
            "--全部--",
            "申请未调出",
            "已调出未调入",
            "已完成"});
            this.xfComboxInTransferState.Location = new System.Drawing.Point(620, 57);
            this.xfComboxInTransferState.Name = "xfComboxInTransferState";
            this.xfComboxInTransferState.Size = new System.Drawing.Size(164, 20);
            this.xfComboxInTransferState.TabIndex = 78;
            // 
            // CK_TransferList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1191, 573);
            this.Name = "CK_TransferList";
            this.TabText = "调拨订单管理";
            this.Text = "调拨订单管理";
            this.Load += new System.EventHandler(this.CK_TransferList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        /// <summary>
        /// Only builds the controls. Data is loaded later by Init or InitForm, not by the
        /// constructor.
        /// </summary>
        public CK_TransferList()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载窗口调入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CK_TransferList_Load(object sender, EventArgs e)
        {
            // The Load handler only formats columns. If the grid has no columns yet at this point,
            // SetColumnCaption does nothing.
            SetColumnCaption();
        }

        /// <summary>
        /// 重写init方法
        /// </summary>
        public override void Init()
        {
            // The base properties below name the key columns and the warehouse table for the
            // left-hand tree. base.Init runs after all of them are assigned, so it sees these
            // values.
            this.TabText = this.Text;
            base.InObjectIDName = "InTransferID";
            base.ObjectIDName = "TransferID";
            base.MainObjectName = "CK_Transfer";
            base.TableOrViewName = "Base_WareHouse";
            base.TextColumnName = "WareHouseName";
            base.TagColumName = "InWareHouseID";
            base.ParentColumnName = "ParentWareHouseID";
            base.RootCaption = "仓库";
            base.FunctionID = "CK_TransferList";
            base.Init();
            // This runs after base.Init, so the grid gets the InObjectIDName that was set above.
            xfDataGridView.SubInIDName = base.InObjectIDName;

            // A new manager and table are created on every Init call, so the combo's data source
            // is replaced rather than added to.
            MELVIMEX.BaseInfo.Logic.Base_RelTypeManager baseRelTypeMgr = new Base_RelTypeManager();
            // A "--全部--" row with ID 0 is inserted at position 0. GetFilter skips index 0, so this
            // row means "no transfer-type condition". The row is filled by position, so the first
            // two columns of the returned table must be the ID and the name.
            DataTable RelTypeIDDT = baseRelTypeMgr.GetBase_RelType(EnumBase_RelType.调拨方式);
            DataRow dr = RelTypeIDDT.NewRow();
            dr[0] = 0;
            dr[1] = "--全部--";
            RelTypeIDDT.Rows.InsertAt(dr, 0);

            // The combo is bound with RelTypeName shown and RelTypeID as the value. Selecting the
            // inserted row gives SelectedIndex 0, which GetFilter skips.
            xfComboxInTransferType.ReadAble(false);
            xfComboxInTransferType.DataSource = RelTypeIDDT;
            xfComboxInTransferType.DisplayMember = "RelTypeName";
            xfComboxInTransferType.ValueMember = "RelTypeID";
            // The combo box is bound before LoadData, so the first load already sees a valid
            // selection.
            LoadData();
        }

        /// <summary>
        /// 重写加载数据方法
        /// </summary>
        public override void LoadData()
        {          
            // The base load runs first. The transfer table is then cleared and filled.
            base.LoadData();
            // The table is cleared first so that a reload replaces the rows instead of adding to
            // them.
            dsList.Tables[0].Clear();
            // Fills dsList in place from the current base FilterCondition and the InCossCompanyID
            // value.
            MELVIMEX.CK.View.Control.CK_TransferControl.LoadData(base.FilterCondition, dsList,this.InCossCompanyID);
            // The source is assigned only after the fill, so the grid binds to the complete
            // result.
            this.ListDataSource = this.dsList.Tables[0];
        }

        /// <summary>
        /// 设置列
        /// </summary>
        private void SetColumnCaption()
        {            
            // Columns are indexed by name, and a missing column would throw. That is why nothing
            // is done until the grid has columns, which happens once data is bound.
            if (xfDataGridView.Columns.Count > 0)
            {
                // Every column named from here to the end of the block must exist in the bound
                // table. The DataGridView column indexer returns null for an unknown name, so the
                // property access would throw.
                xfDataGridView.Columns["RatifyState"].Width = 70;
                // DisplayIndex 0 moves the approval state to the leftmost position whatever its
                // place in the data.
                xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;
                // Header texts are set before the shared helpers below run, and those helpers
                // receive the grid with these captions already in place.
                xfDataGridView.Columns["TransferID"].HeaderText = "单号";
                xfDataGridView.Columns["WareHouseName"].HeaderText = "调出仓库";
                xfDataGridView.Columns["WareHouseName_1"].HeaderText = "调入仓库";                
                xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                xfDataGridView.Columns["DeptName"].HeaderText = "调拨部门";
                xfDataGridView.Columns["TransferUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["TransferTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RelTypeName"].HeaderText = "调拨方式";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["TransferState"].HeaderText = "调拨进度";

                // MainObjectName is the CK_Transfer value assigned in Init, and the price and
                // money display is keyed by CK_TransferView.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CK_TransferView");

                // The ID columns stay in the grid for keys and lookups but are hidden from the
                // user. The names must match the columns returned by CK_TransferControl.LoadData.
                xfDataGridView.Columns["InTransferID"].Visible = false;
                // The warehouse, transport, department and user ID columns are hidden. Their name
                // columns stay visible.
                xfDataGridView.Columns["InWareHouseID"].Visible = false;
                xfDataGridView.Columns["InWareHouseID_1"].Visible = false;
                xfDataGridView.Columns["InTransportID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["TransferUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;

                //自定义字段设置             
                ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                // The custom-field control gets the same MainObjectName as the grid helpers and
                // the split container that holds it. SetUserDefLabelText1 is called only after
                // these are set.
                ucBillDefItems1.MainObjectName = MainObjectName;
                ucBillDefItems1.XFSplitContainer = xfSplitContainer2;
                // The custom-field control is given the current size of the filter panel and the
                // split container it lives in.
                this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(xfSplitContainer2.Panel1.Width, xfSplitContainer2.Panel1.Height);
                this.ucBillDefItems1.SetUserDefLabelText1();
            }

        }

        /// <summary>
        /// Runs the base form initialisation and then reloads, so the list reflects whatever filter
        /// the base holds at that point.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        #region 表操作
        /// <summary>
        /// The same CK_TransferView instance is reused for both New and Open. If it does not
        /// implement IViewEdit, the as cast leaves MainEdit null.
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must be set before the base call, which opens the editor through it.
            this.MainEdit = CK_TransferView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// Same pattern as New: MainEdit is assigned, then the base opens the bill with the given
        /// ID.
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = CK_TransferView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.Open(inObjectIDValue);
        }
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handling runs first, then the transfer rows are deleted through
            // CK_TransferControl.
            base.DeleteBill(deleteBills);
            // Receives the same ArrayList that the base call was given.
            MELVIMEX.CK.View.Control.CK_TransferControl.DeleteBill(deleteBills);
        }
        #endregion

        #region 检索

        public override void ReSetFilter()
        {
            // The base reset runs first, so the index set below overrides whatever it left in the
            // progress combo.
            base.ReSetFilter();
            // Index 1 is the second progress item, not "--全部--". After a reset the list therefore
            // shows only orders applied for but not yet shipped out.
            xfComboxInTransferState.SelectedIndex = 1;
        }

        /// <summary>
        /// Example: if only the approval state with value 2 is chosen, base.FilterData receives "
        /// CK_Transfer.RatifyState = 2  and " followed by the caller's filter.
        /// </summary>
        public override void FilterData(string filter)
        {
            // The local conditions go first because GetFilter leaves a trailing " and " that the
            // passed-in filter completes.
            base.FilterData(GetFilter() + filter);
            // The list is reloaded straight away, so each search results in a fresh query.
            LoadData();
        }

        /// <summary>
        /// Builds the WHERE fragment from the search controls. Every clause that is added ends with
        /// " and ", so FilterData can append its own condition straight after it. When no control
        /// is set, the result is empty and only the caller's filter is passed on.
        /// </summary>
        private string GetFilter()
        {
            // Clauses are added in a fixed order, and each one contributes its own leading and
            // trailing spaces.
            string filter = "";
            // Index 0 of each combo box is the "all" entry, so only an index above 0 adds a
            // condition.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // The condition is built from SelectedValue, not from the display text, and is
                // converted to an integer.
                filter += string.Format(" CK_Transfer.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfComboxInTransferType.SelectedIndex > 0)
            {
                // SelectedValue here is the RelTypeID bound in Init.
                filter += string.Format(" CK_Transfer.InTransferType = {0} ", QConvert.ToInt32(xfComboxInTransferType.SelectedValue));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // Text values are matched as substrings with LIKE. Single quotes are doubled so the
            // value stays inside the SQL literal.
            if (xfTxtBoxTransferID.Text != null && !xfTxtBoxTransferID.Text.ToString().Equals(""))
            {
                // Example: the text A'1 becomes " TransferID like '%A''1%'  and ".
                filter += string.Format(" TransferID like '%{0}%' ", xfTxtBoxTransferID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfComboBoxTree1.Text != null && !xfComboBoxTree1.Text.ToString().Equals(""))
            {
                // The displayed transport name is matched as a substring, so a partial name also
                // matches.
                filter += string.Format(" TransportName like '%{0}%' ", xfComboBoxTree1.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            
            // A Key of 0 means no warehouse or user is picked, so that field adds no condition.
            if (xfTxtBtnInWareHouseID.Key != 0)
            {
                // Example: a Key of 5 gives " CK_Transfer.InWareHouseID =5  and ". The Key is set
                // by the dialog handler for the source warehouse.
                filter += string.Format(" CK_Transfer.InWareHouseID ={0} ", xfTxtBtnInWareHouseID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBtnInWareHouseID_1.Key != 0)
            {
                // This Key is set by the handler for the target warehouse and is compared with
                // InWareHouseID_1.
                filter += string.Format("  CK_Transfer.InWareHouseID_1 ={0} ", xfTxtBtnInWareHouseID_1.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBtnTransferUser.Key != 0)
            {
                // The user picker's Key is compared with the TransferUser column.
                filter += string.Format(" CK_Transfer.TransferUser = {0} ", xfTxtBtnTransferUser.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            // The date range is applied only when the checkbox is ticked. Both ends go through
            // dbo.FormatDate and BETWEEN includes both bounds.
            if (xfChbIsWithTime.Checked)
            {
                // Invariant culture keeps the yyyyMMdd digits independent of the user's locale.
                // The start picker is the lower bound and the end picker the upper bound.
                filter += string.Format(" dbo.FormatDate(TransferTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                // The three custom text fields follow the same substring pattern as the transfer
                // ID, each on its own column.
                filter += string.Format(" MUserDefString like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString1 like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString2 like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // A zero or unparsable number is treated as "not entered", so filtering for a value of
            // exactly 0 is not possible.
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                // The test parses Text, but the clause uses TextValue and compares it as a quoted
                // literal.
                filter += string.Format(" MUserDefNumeric = '{0}' ", ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                filter += string.Format(" MUserDefNumeric1 = '{0}' ", ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // A custom key of 0 means nothing is picked, the same rule as for the warehouse keys.
            if (ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                filter += string.Format(" MUserDefKey = {0} ", ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            // The custom date is applied only when its picker checkbox is ticked. SetColumnCaption
            // turns that checkbox on.
            if (ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                // Only the calendar day is compared, because both sides go through dbo.FormatDate.
                filter += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }

            // An empty text or the "--全部--" entry adds no progress condition. Any other item is
            // matched by its display text, so the item strings must equal the stored TransferState
            // values.
            if ((xfComboxInTransferState.Text != null && !xfComboxInTransferState.Text.ToString().Equals("")))
            {
                if (xfComboxInTransferState.Text != "--全部--")
                {
                    // Example: choosing 已完成 adds " TransferState='已完成' and ". The text is trimmed
                    // before it is inserted.
                    filter += string.Format(" TransferState='{0}'", xfComboxInTransferState.Text.Trim());
                    if (filter.Length > 1)
                        filter += " and ";
                }
            }
            // The result is either empty or ends with " and ", depending on whether any clause was
            // added.
            return filter;
        }

        #endregion

        #region 事件
        //仓库1
        private void xfTxtBtnInWareHouseID_ButtonClick_1(object sender, EventArgs e)
        {
            // A new dialog is created and subscribed on every click. ShowDialog blocks until the
            // user closes it, and the selection arrives through the event.
            Base_WareHouseCopyDialog Copy = new Base_WareHouseCopyDialog();
            // Only one warehouse can be chosen, and the handler reads just the first selected row.
            Copy.IsCanMultiSelect = false;
            Copy.Init();
            Copy.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            Copy.ShowDialog();
        }
        /// <summary>
        /// Handles the dialog's SelectedDataComplete event for the source-warehouse picker.
        /// </summary>
        void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the current source-warehouse Key unchanged.
            if (rowCopy == null || rowCopy.Length == 0)
                return;
            // The dialog rows must contain an InWareHouseID column, because the DataRow indexer
            // throws for an unknown column name.
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
        //仓库2
        private void xfTxtBtnInWareHouseID_1_ButtonClick_1(object sender, EventArgs e)
        {
            // Same flow as the source-warehouse button, but wired to the handler that sets the
            // target warehouse Key.
            Base_WareHouseCopyDialog Copy = new Base_WareHouseCopyDialog();
            Copy.IsCanMultiSelect = false;
            Copy.Init();
            Copy.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete1);
            Copy.ShowDialog();
        }

        void _Base_WareHouseCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the current target-warehouse Key unchanged.
            // The ID is read from the dialog's InWareHouseID column, the same as for the source
            // warehouse.
            if (rowCopy == null || rowCopy.Length == 0)
                return;
            // Only the Key is assigned here. GetFilter reads it on the next search.
            xfTxtBtnInWareHouseID_1.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
        #endregion
    }
}
