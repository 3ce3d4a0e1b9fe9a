/*
 * Runs the goods list screen on top of ListStandard: a goods-type tree on the left and a grid of
 * goods with a search panel above it. Init configures the base with the tree source and key
 * columns, applies a default "enabled goods" condition, loads rows through
 * Base_GoodsControl.LoadData into the first table of dsList, and adds two context-menu items that
 * set or clear the PDA download flag through Base_GoodsManager. FilterData puts the clauses built
 * by GetFilter in front of the caller's filter, passes the result to the base and reloads. While
 * the user moves through grid rows, a frmTopMost window shows the current goods' picture; it is
 * hidden on row leave and closed whenever the data reloads, a record opens or the form closes.
 * Column captions are set on Load, and the row handlers are attached on Shown.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.View;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.BaseInfo.View.View
{
    public class Base_GoodsList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// Holds dtList, which is added first and so is Tables[0], the table LoadData fills, and
        /// dtSelect, which has the InUnitID and InGoodsTypeID columns.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        /// <summary>
        /// Bound to the "dtList" member of dsList in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblShortName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblThirdSalePric;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfThirdSalePric;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSupplierID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID_1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSupplierID_1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblLeastOrderAmount;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfLeastOrderAmount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStockMostCount;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfStockMostCount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStockLeastCount;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfStockLeastCount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InUnitID;
        private System.Data.DataColumn InGoodsTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsID;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtMemoryCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxModel;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxBarCode;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxShortName;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsOpen;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsOpenOff;


        /// <summary>
        /// Set from WindowState at the end of Init.
        /// </summary>
        private System.Windows.Forms.FormWindowState fwsPrevious;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Picture window for the current row: created in Init, recreated in RowEnter when null or
        /// disposed, hidden on RowLeave, and closed in LoadData, Open and FormClosing.
        /// </summary>
        private frmTopMost myTopMost;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            this.xfLblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblShortName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblThirdSalePric = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfThirdSalePric = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInSupplierID_1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInSupplierID_1 = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblLeastOrderAmount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLeastOrderAmount = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfLblStockMostCount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfStockMostCount = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfLblStockLeastCount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfStockLeastCount = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.InUnitID = new System.Data.DataColumn();
            this.InGoodsTypeID = new System.Data.DataColumn();
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsID = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtMemoryCode = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxModel = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxBarCode = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxShortName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfChkBoxIsOpen = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkBoxIsOpenOff = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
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
            this.xfSplitContainer1.SplitterDistance = 150;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(150, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxIsOpenOff);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtMemoryCode);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxModel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxIsOpen);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxBarCode);
            this.xfSplitContainer2.Size = new System.Drawing.Size(636, 541);
            this.xfSplitContainer2.SplitterDistance = 109;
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
            this.InUnitID,
            this.InGoodsTypeID});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InUnitID
            // 
            this.InUnitID.ColumnName = "InUnitID";
            // 
            // InGoodsTypeID
            // 
            this.InGoodsTypeID.ColumnName = "InGoodsTypeID";
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Location = new System.Drawing.Point(39, 35);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(53, 19);
            this.xfLblGoodsID.TabIndex = 0;
            this.xfLblGoodsID.Text = "货品编号";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.Location = new System.Drawing.Point(300, 35);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(53, 19);
            this.xfLblGoodsName.TabIndex = 1;
            this.xfLblGoodsName.Text = "货品名称";
            this.xfLblGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblShortName
            // 
            this.xfLblShortName.Location = new System.Drawing.Point(566, 38);
            this.xfLblShortName.Name = "xfLblShortName";
            this.xfLblShortName.Size = new System.Drawing.Size(53, 13);
            this.xfLblShortName.TabIndex = 2;
            this.xfLblShortName.Text = "货品简称";
            this.xfLblShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(40, 64);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(53, 14);
            this.xfLblInGoodsTypeID.TabIndex = 3;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(290, 62);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(63, 18);
            this.xfLblSpec.TabIndex = 4;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblThirdSalePric
            // 
            this.xfLblThirdSalePric.Location = new System.Drawing.Point(7, 6);
            this.xfLblThirdSalePric.Name = "xfLblThirdSalePric";
            this.xfLblThirdSalePric.Size = new System.Drawing.Size(54, 19);
            this.xfLblThirdSalePric.TabIndex = 0;
            this.xfLblThirdSalePric.Text = "三级批发价";
            this.xfLblThirdSalePric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfThirdSalePric
            // 
            this.xfThirdSalePric.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfThirdSalePric.Location = new System.Drawing.Point(62, 6);
            this.xfThirdSalePric.Name = "xfThirdSalePric";
            this.xfThirdSalePric.Size = new System.Drawing.Size(100, 21);
            this.xfThirdSalePric.TabIndex = 15;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(7, 29);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInSupplierID.TabIndex = 0;
            this.xfLblInSupplierID.Text = "主供应商";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.FunctionName = null;
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = null;
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(62, 29);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = null;
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = null;
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 16;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = null;
            // 
            // xfLblInSupplierID_1
            // 
            this.xfLblInSupplierID_1.Location = new System.Drawing.Point(7, 52);
            this.xfLblInSupplierID_1.Name = "xfLblInSupplierID_1";
            this.xfLblInSupplierID_1.Size = new System.Drawing.Size(54, 19);
            this.xfLblInSupplierID_1.TabIndex = 0;
            this.xfLblInSupplierID_1.Text = "次供应商";
            this.xfLblInSupplierID_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInSupplierID_1
            // 
            this.xfTxtBtnInSupplierID_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInSupplierID_1.BtnShow = true;
            this.xfTxtBtnInSupplierID_1.FunctionName = null;
            this.xfTxtBtnInSupplierID_1.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID_1.InObjectIDName = null;
            this.xfTxtBtnInSupplierID_1.IsMaxShow = true;
            this.xfTxtBtnInSupplierID_1.Key = 0;
            this.xfTxtBtnInSupplierID_1.Location = new System.Drawing.Point(62, 52);
            this.xfTxtBtnInSupplierID_1.Name = "xfTxtBtnInSupplierID_1";
            this.xfTxtBtnInSupplierID_1.ObjectIDName = null;
            this.xfTxtBtnInSupplierID_1.objectIDValue = null;
            this.xfTxtBtnInSupplierID_1.ObjectName = null;
            this.xfTxtBtnInSupplierID_1.objectNameValue = null;
            this.xfTxtBtnInSupplierID_1.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBtnInSupplierID_1.TabIndex = 17;
            this.xfTxtBtnInSupplierID_1.TableNameOrViewName = null;
            // 
            // xfLblLeastOrderAmount
            // 
            this.xfLblLeastOrderAmount.Location = new System.Drawing.Point(7, 75);
            this.xfLblLeastOrderAmount.Name = "xfLblLeastOrderAmount";
            this.xfLblLeastOrderAmount.Size = new System.Drawing.Size(54, 19);
            this.xfLblLeastOrderAmount.TabIndex = 0;
            this.xfLblLeastOrderAmount.Text = "最小订货批量";
            this.xfLblLeastOrderAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLeastOrderAmount
            // 
            this.xfLeastOrderAmount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfLeastOrderAmount.Location = new System.Drawing.Point(62, 75);
            this.xfLeastOrderAmount.Name = "xfLeastOrderAmount";
            this.xfLeastOrderAmount.Size = new System.Drawing.Size(100, 21);
            this.xfLeastOrderAmount.TabIndex = 18;
            // 
            // xfLblStockMostCount
            // 
            this.xfLblStockMostCount.Location = new System.Drawing.Point(7, 98);
            this.xfLblStockMostCount.Name = "xfLblStockMostCount";
            this.xfLblStockMostCount.Size = new System.Drawing.Size(54, 19);
            this.xfLblStockMostCount.TabIndex = 0;
            this.xfLblStockMostCount.Text = "库存上限";
            this.xfLblStockMostCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfStockMostCount
            // 
            this.xfStockMostCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfStockMostCount.Location = new System.Drawing.Point(62, 98);
            this.xfStockMostCount.Name = "xfStockMostCount";
            this.xfStockMostCount.Size = new System.Drawing.Size(100, 21);
            this.xfStockMostCount.TabIndex = 19;
            // 
            // xfLblStockLeastCount
            // 
            this.xfLblStockLeastCount.Location = new System.Drawing.Point(7, 121);
            this.xfLblStockLeastCount.Name = "xfLblStockLeastCount";
            this.xfLblStockLeastCount.Size = new System.Drawing.Size(54, 19);
            this.xfLblStockLeastCount.TabIndex = 0;
            this.xfLblStockLeastCount.Text = "库存下限";
            this.xfLblStockLeastCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfStockLeastCount
            // 
            this.xfStockLeastCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfStockLeastCount.Location = new System.Drawing.Point(62, 121);
            this.xfStockLeastCount.Name = "xfStockLeastCount";
            this.xfStockLeastCount.Size = new System.Drawing.Size(100, 21);
            this.xfStockLeastCount.TabIndex = 20;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(7, 144);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(54, 19);
            this.xfLblDoBillUser.TabIndex = 0;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = null;
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(62, 144);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = null;
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = null;
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 21;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = null;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(7, 167);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblDoBillDate.TabIndex = 0;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(62, 167);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(100, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 22;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(7, 190);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(54, 19);
            this.xfLblRemark.TabIndex = 0;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(62, 190);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(100, 19);
            this.xfMulTxtBoxRemark.TabIndex = 23;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfComBoxTreInGoodsTypeID
            // 
            this.xfComBoxTreInGoodsTypeID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsTypeID.Filter = "";
            this.xfComBoxTreInGoodsTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.Imagelist = null;
            this.xfComBoxTreInGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.Key = 0;
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(95, 60);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(166, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 3;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(557, 62);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(63, 18);
            this.xfLable3.TabIndex = 4;
            this.xfLable3.Text = "商品条码";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(164, 22);
            this.xfTxtBoxGoodsName.TabIndex = 1;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsID
            // 
            this.xfTxtBoxGoodsID.AcceptsReturn = false;
            this.xfTxtBoxGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsID.Location = new System.Drawing.Point(95, 34);
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";
            this.xfTxtBoxGoodsID.SelectName = "GoodsID";
            this.xfTxtBoxGoodsID.Size = new System.Drawing.Size(166, 22);
            this.xfTxtBoxGoodsID.TabIndex = 0;
            this.xfTxtBoxGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtMemoryCode
            // 
            this.xfTxtMemoryCode.AcceptsReturn = false;
            this.xfTxtMemoryCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtMemoryCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtMemoryCode.Location = new System.Drawing.Point(95, 86);
            this.xfTxtMemoryCode.Name = "xfTxtMemoryCode";
            this.xfTxtMemoryCode.SelectName = "MemoryCode";
            this.xfTxtMemoryCode.Size = new System.Drawing.Size(166, 22);
            this.xfTxtMemoryCode.TabIndex = 6;
            this.xfTxtMemoryCode.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(29, 88);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(63, 18);
            this.xfLable4.TabIndex = 12;
            this.xfLable4.Text = "助记码";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(317, 88);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(36, 18);
            this.xfLable5.TabIndex = 15;
            this.xfLable5.Text = "型号";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(356, 60);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(164, 22);
            this.xfTxtBoxSpec.TabIndex = 4;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.AcceptsReturn = false;
            this.xfTxtBoxModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(356, 86);
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.SelectName = "Model";
            this.xfTxtBoxModel.Size = new System.Drawing.Size(164, 22);
            this.xfTxtBoxModel.TabIndex = 7;
            this.xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxBarCode
            // 
            this.xfTxtBoxBarCode.AcceptsReturn = false;
            this.xfTxtBoxBarCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxBarCode.Location = new System.Drawing.Point(622, 60);
            this.xfTxtBoxBarCode.Name = "xfTxtBoxBarCode";
            this.xfTxtBoxBarCode.SelectName = "BarCode";
            this.xfTxtBoxBarCode.Size = new System.Drawing.Size(161, 22);
            this.xfTxtBoxBarCode.TabIndex = 5;
            this.xfTxtBoxBarCode.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxShortName
            // 
            this.xfTxtBoxShortName.AcceptsReturn = false;
            this.xfTxtBoxShortName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxShortName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxShortName.Location = new System.Drawing.Point(622, 33);
            this.xfTxtBoxShortName.Name = "xfTxtBoxShortName";
            this.xfTxtBoxShortName.SelectName = "ShortName";
            this.xfTxtBoxShortName.Size = new System.Drawing.Size(161, 22);
            this.xfTxtBoxShortName.TabIndex = 2;
            this.xfTxtBoxShortName.TableNameOrViewName = "Base_Goods";
            // 
            // xfChkBoxIsOpen
            // 
            this.xfChkBoxIsOpen.AutoSize = true;
            this.xfChkBoxIsOpen.Checked = true;
            this.xfChkBoxIsOpen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChkBoxIsOpen.Location = new System.Drawing.Point(622, 89);
            this.xfChkBoxIsOpen.Name = "xfChkBoxIsOpen";
            this.xfChkBoxIsOpen.Size = new System.Drawing.Size(48, 16);
            this.xfChkBoxIsOpen.TabIndex = 97;
            this.xfChkBoxIsOpen.Text = "启用";
            this.xfChkBoxIsOpen.UseVisualStyleBackColor = true;
            this.xfChkBoxIsOpen.CheckedChanged += new System.EventHandler(this.xfChkBoxIsOpen_CheckedChanged);
            // 
            // xfChkBoxIsOpenOff
            // 
            this.xfChkBoxIsOpenOff.AutoSize = true;
            this.xfChkBoxIsOpenOff.Location = new System.Drawing.Point(700, 88);
            this.xfChkBoxIsOpenOff.Name = "xfChkBoxIsOpenOff";
            this.xfChkBoxIsOpenOff.Size = new System.Drawing.Size(60, 16);
            this.xfChkBoxIsOpenOff.TabIndex = 98;
            this.xfChkBoxIsOpenOff.Text = "不启用";
            this.xfChkBoxIsOpenOff.UseVisualStyleBackColor = true;
            this.xfChkBoxIsOpenOff.CheckedChanged += new System.EventHandler(this.xfChkBoxIsOpenOff_CheckedChanged);
            // 
            // Base_GoodsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Base_GoodsList";
            this.TabText = "货品信息管理";
            this.Text = "货品信息管理";
            this.Load += new System.EventHandler(this.Base_GoodsList_Load);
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

        public Base_GoodsList()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // The closing handler makes sure the picture window does not outlive this form.
            this.FormClosing += new FormClosingEventHandler(Base_GoodsList_FormClosing);
            this.Shown += new EventHandler(Base_GoodsList_Shown);
        }

        /// <summary>
        /// Shown fires only the first time the form is displayed, so rows entered before that point
        /// do not open the picture window.
        /// </summary>
        void Base_GoodsList_Shown(object sender, EventArgs e)
        {
            this.xfDataGridView.RowEnter += new DataGridViewCellEventHandler(xfDataGridView_RowEnter);
            this.xfDataGridView.RowLeave += new DataGridViewCellEventHandler(xfDataGridView_RowLeave);
        }


        /// <summary>
        /// Captions are applied on Load; SetColumnCaption does nothing if the grid has no columns
        /// yet.
        /// </summary>
        private void Base_GoodsList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }


        /// <summary>
        /// 初始化界面
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            // These keys tell the base class how to build the type tree: nodes come from
            // Base_GoodsType, with GoodsTypeName as text, InGoodsTypeID as tag and
            // ParentGoodsTypeID as parent, while list records are Base_Goods keyed by InGoodsID
            // and GoodsID.
            base.InObjectIDName = "InGoodsID";
            base.ObjectIDName = "GoodsID";
            base.MainObjectName = "Base_Goods";
            base.TableOrViewName = "Base_GoodsType";
            base.TextColumnName = "GoodsTypeName";
            base.TagColumName = "InGoodsTypeID";
            base.ParentColumnName = "ParentGoodsTypeID";
            base.RootCaption = "货品类型";
            base.FunctionID = "Base_GoodsList";//功能ID
            
            xfDataGridView.IsOpenGoods = false;
            // The designer creates the "enabled" box already checked, so by default only enabled
            // goods load. isnull(IsOpen,1)=1 also counts rows whose IsOpen is null as enabled.
            // This must be set before base.Init and LoadData, because LoadData passes
            // FilterCondition to Base_GoodsControl.
            if (((CheckBox)xfChkBoxIsOpen).Checked)
            {
                base.FilterCondition = "  isnull(IsOpen,1) =1 ";
            }
            base.Init();
            this.LoadData();

            //增加可下载右键菜单项
            ToolStripMenuItem setDownPDAMenuItem = new ToolStripMenuItem();
            // Both items carry the tag "DownPDA" and differ only in the flag value their handlers
            // pass to UpdateBaseGoodsDownToPDA.
            setDownPDAMenuItem.Text = "设置可下载至采集器";
            setDownPDAMenuItem.Tag = "DownPDA";
            setDownPDAMenuItem.Click += new EventHandler(tsitemSetDownPDA_Click);
            xfDataGridView.conMenStrDataGrid.Items.Add(setDownPDAMenuItem);
            ToolStripMenuItem cancelDownPDAMenuItem = new ToolStripMenuItem();
            cancelDownPDAMenuItem.Text = "取消可下载至采集器";
            cancelDownPDAMenuItem.Tag = "DownPDA";
            cancelDownPDAMenuItem.Click += new EventHandler(tsitemCancelDownPDA_Click);
            xfDataGridView.conMenStrDataGrid.Items.Add(cancelDownPDAMenuItem);
            this.fwsPrevious = this.WindowState;
            // Created after the first LoadData. If it were created before, the close call inside
            // LoadData would close it at once.
            myTopMost = new frmTopMost(this);
        }

        /// <summary>
        /// 设置可下载至采集器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsitemSetDownPDA_Click(object sender, EventArgs e)
        {
            // With no selected rows the command does nothing. Cancelling the confirmation also
            // leaves the data unchanged.
            if (xfDataGridView.SelectedRows.Count <= 0) return;
            if (MELVIMEX.SolveZa.MsgBox.ShowMsgOKCancel("确定要将选中的记录设置可下载至采集器吗？") == DialogResult.Cancel)
                return;
            UpdateBaseGoodsDownToPDA(1);
        }

        /// <summary>
        /// 取消可下载至采集器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsitemCancelDownPDA_Click(object sender, EventArgs e)
        {
            if (xfDataGridView.SelectedRows.Count <= 0) return;
            if (MELVIMEX.SolveZa.MsgBox.ShowMsgOKCancel("确定要将选中的记录取消可下载至采集器吗？") == DialogResult.Cancel)
                return;
            UpdateBaseGoodsDownToPDA(0);
        }

        /// <summary>
        /// down is the new flag value: 1 sets the download flag and 0 clears it. The method sums
        /// the results of UpdateBase_GoodsIsDownToPDA for each selected row, using the hidden
        /// InGoodsID cell. For example, three selected rows that each return 1 give iCount 3, which
        /// shows a success message and reloads. If every call returns 0, nothing is shown and the
        /// grid is not refreshed.
        /// </summary>
        private void UpdateBaseGoodsDownToPDA(int down)
        { 
            int iCount = 0;
            foreach (DataGridViewRow dr in xfDataGridView.SelectedRows)
            {
                iCount += Base_GoodsManager.UpdateBase_GoodsIsDownToPDA(QConvert.ToInt32(dr.Cells["InGoodsID"].Value), down);
            }
            if (iCount > 0)
            {
                if (down == 1)
                    MsgBox.ShowMsgOK("设置成功！");
                else
                    MsgBox.ShowMsgOK("取消成功！");
                this.LoadData();
            }
        }

       
        /// <summary>
        /// 加载其他控件的数据
        /// </summary>
        public override void LoadData()
        {
            // Runs the base load first, then refills Tables[0] from scratch. Without the Clear,
            // each reload would add the new rows to the old ones.
            base.LoadData();
            dsList.Tables[0].Clear();
            Base_GoodsControl.LoadData(base.FilterCondition, dsList);
            // The filled table is handed to the base list, which shows it in the grid.
            base.ListDataSource = dsList.Tables[0];
            // The reloaded rows replace whatever row the picture belonged to, so the window is
            // closed. RowEnter reopens it on the next row entered.
            if (myTopMost != null)
                myTopMost.Close();
        }

        /// <summary>
        /// 设置DataGridView的列名
        /// </summary>
        private void SetColumnCaption()
        {
            // Looking up a column by name returns null when it does not exist, so every column
            // named below must be in the loaded data, or setting its properties throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridView.Columns["BarCode"].HeaderText = "商品条码";
                xfDataGridView.Columns["ShortName"].HeaderText = "货品简称";
                xfDataGridView.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfDataGridView.Columns["Spec"].HeaderText = "规格";
                xfDataGridView.Columns["Model"].HeaderText = "型号";
                xfDataGridView.Columns["PassDays"].HeaderText = "有效期(天)";
                xfDataGridView.Columns["UnitName"].HeaderText = "计量单位";
                xfDataGridView.Columns["MemoryCode"].HeaderText = "助记码";
                xfDataGridView.Columns["PurchasePrice"].HeaderText = "采购价";
                xfDataGridView.Columns["SalePrice"].HeaderText = "销售价";
                xfDataGridView.Columns["SecondSalePrice"].HeaderText = "二级批发价";
                xfDataGridView.Columns["ThirdSalePrice"].HeaderText = "三级批发价";
                xfDataGridView.Columns["CostPrice"].HeaderText = "成本指导价";
                xfDataGridView.Columns["LowerSalePrice"].HeaderText = "销售限价";
                xfDataGridView.Columns["UnitQty"].HeaderText = "单位数量";
                xfDataGridView.Columns["CostMethod"].HeaderText = "计价方法";
                xfDataGridView.ReadOnly = true;
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);

                // Money columns use the "N" numeric format, with the decimal count taken from
                // SysParameter.FormatNumberMoney. For example, with 2 the format is "N2", so
                // 1234.5 shows as 1,234.50 with the current culture's separators.
                xfDataGridView.Columns["PurchasePrice"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                xfDataGridView.Columns["SalePrice"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                xfDataGridView.Columns["SecondSalePrice"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                xfDataGridView.Columns["ThirdSalePrice"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                xfDataGridView.Columns["CostPrice"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                xfDataGridView.Columns["LowerSalePrice"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                xfDataGridView.Columns["weight"].HeaderText = "重量";
                xfDataGridView.Columns["height"].HeaderText = "高度";
                xfDataGridView.Columns["Width"].HeaderText = "宽度";
                xfDataGridView.Columns["Length"].HeaderText = "长度";
                xfDataGridView.Columns["IsStorageFIFO"].HeaderText = "仓库先进先出";
                xfDataGridView.Columns["StockMostCount"].HeaderText = "库存上限";
                xfDataGridView.Columns["StockLeastCount"].HeaderText = "库存下限";
                xfDataGridView.Columns["SerialNumber"].HeaderText = "流水号";
                xfDataGridView.Columns["WareHouseName"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;

                // The process-line and operation columns get captions only when SysParameter.SID
                // equals "3000Z"; otherwise they are hidden.
                if (SysParameter.SID.Equals("3000Z"))
                {
                    xfDataGridView.Columns["ProcessLineName"].HeaderText = "工艺路线";
                    xfDataGridView.Columns["WorkOperationName"].HeaderText = "工序";
                }
                else
                {
                    xfDataGridView.Columns["ProcessLineName"].Visible = false;
                    xfDataGridView.Columns["WorkOperationName"].Visible = false;
                }

                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["WareHouseName"].HeaderText = "默认仓库";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["DefRuleName"].HeaderText = "规则名称";
                
                
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["GoodsCustomAName"].HeaderText = "自定义A";
                xfDataGridView.Columns["GoodsCustomBName"].HeaderText = "自定义B";
                xfDataGridView.Columns["IsAssDisembly"].HeaderText = "可组装拆卸";
                xfDataGridView.Columns["IsDownToPDA"].HeaderText = "可下载至采集器";
                xfDataGridView.Columns["weight"].HeaderText = "重量";
                xfDataGridView.Columns["height"].HeaderText = "高度";
                xfDataGridView.Columns["Width"].HeaderText = "宽度";
                xfDataGridView.Columns["Length"].HeaderText = "长度";
                xfDataGridView.Columns["IsOpen"].HeaderText = "启用";
                // The shared custom-column and style helpers run after the captions are set and
                // before the ID columns are hidden below.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // These internal IDs stay in the data but are hidden from view. InGoodsID is still
                // read from the hidden cell by RowEnter and UpdateBaseGoodsDownToPDA.
                xfDataGridView.Columns["InUnitID"].Visible = false;
                xfDataGridView.Columns["InGoodsTypeID"].Visible = false;
                xfDataGridView.Columns["InGoodsID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InDefRuleID"].Visible = false;
                xfDataGridView.Columns["InProcessLineID"].Visible = false;
                xfDataGridView.Columns["InWorkOperationID"].Visible = false;
                xfDataGridView.Columns["InWareHouseID"].Visible = false;
                xfDataGridView.Columns["InGoodsCustomAID"].Visible = false;
                xfDataGridView.Columns["InGoodsCustomBID"].Visible = false;
            }
        }

        public override void InitForm()
        {
            // The base initialisation runs first, then the list reloads with the current
            // FilterCondition.
            base.InitForm();
            LoadData();
        }
        /// <summary>
        /// 新建按键事件。
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must point to the goods editor before base.New runs, so that the base class
            // uses this form's editor.
            base.MainEdit = Base_GoodsView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        /// <summary>
        /// 打开按键事件。
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            // The editor is set the same way as in New. Afterwards the picture window is closed so
            // it does not stay open over the editor.
            base.MainEdit = Base_GoodsView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
            if (myTopMost != null)
            {
                myTopMost.Close();
            }
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base deletion runs first, then Base_GoodsControl.DeleteBill receives the same
            // list of records.
            base.DeleteBill(deleteBills);
            Base_GoodsControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            // GetFilter ends each clause with " and ", so the caller's filter is appended as the
            // last term of the combined condition. The list reloads after the base has the new
            // filter.
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }

        private string GetFilter()
        {
            // Each non-empty search box adds a LIKE '%text%' clause, with single quotes doubled.
            // For example, BarCode "69" and GoodsName "A'b" give " BarCode like '%69%'  and
            // GoodsName like '%A''b%'  and ". The Length check is always true right after a clause
            // is appended, so " and " always follows.
            string result = "";

            if (xfTxtBoxBarCode.Text != null && !xfTxtBoxBarCode.Text.ToString().Equals(""))
            {
                result += string.Format(" BarCode like '%{0}%' ", xfTxtBoxBarCode.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }
            if (xfTxtBoxGoodsID.Text != null && !xfTxtBoxGoodsID.Text.ToString().Equals(""))
            {
                result += string.Format(" GoodsID like '%{0}%' ", xfTxtBoxGoodsID.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }
            
            if (xfTxtBoxGoodsName.Text != null && !xfTxtBoxGoodsName.Text.ToString().Equals(""))
            {
                result += string.Format(" GoodsName like '%{0}%' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }
            if (xfTxtBoxShortName.Text != null && !xfTxtBoxShortName.Text.ToString().Equals(""))
            {
                result += string.Format(" ShortName like '%{0}%' ", xfTxtBoxShortName.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }
            
            // Key 0 means no type has been picked. The type is matched by the text shown in the
            // tree box against GoodsTypeName, not by its ID.
            if (xfComBoxTreInGoodsTypeID.Key != 0)
            {
                result += string.Format(" GoodsTypeName like '%{0}%' ", xfComBoxTreInGoodsTypeID.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }
            if (xfTxtBoxSpec.Text != null && !xfTxtBoxSpec.Text.ToString().Equals(""))
            {
                result += string.Format(" Spec like '%{0}%' ", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }
            if (xfTxtBoxModel.Text != null && !xfTxtBoxModel.Text.ToString().Equals(""))
            {
                result += string.Format(" Model like '%{0}%' ", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }
            if (xfTxtMemoryCode.Text != null && !xfTxtMemoryCode.Text.ToString().Equals(""))
            {
                result += string.Format(" MemoryCode like '%{0}%' ", xfTxtMemoryCode.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }
            // The two status boxes clear each other, so at most one of these IsOpen clauses is
            // added. If both are unchecked, no status condition is added and goods with any IsOpen
            // value match.
            if (xfChkBoxIsOpen.Checked)
            {
                result += " isnull(IsOpen,1) =1 ";
                if (result.Length > 1)
                    result += " and ";
            }
            if (xfChkBoxIsOpenOff.Checked)
            {
                result += " IsOpen =0 ";
                if (result.Length > 1)
                    result += " and ";
            }

            return result;

        }

        void Base_GoodsList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The picture window is closed here so it does not remain open after this form closes.
            if (myTopMost != null)
                myTopMost.Close();
        }

        void xfDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indices belong to header cells, which have no goods record.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            // The window may have been disposed, for example if the user closed it, so a new one
            // is created before use.
            if (myTopMost == null || myTopMost.IsDisposed)
                myTopMost = new frmTopMost(this);

            // The picture is looked up by the hidden InGoodsID of the entered row.
            int goodsID = QConvert.ToInt32(this.xfDataGridView.Rows[e.RowIndex].Cells["InGoodsID"].Value);
            if (myTopMost != null)
            {
                myTopMost.ShowBaseGoodsPict(goodsID);
            }
            // Focus returns to the grid after the picture window is shown.
            xfDataGridView.Focus();
        }

        void xfDataGridView_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The window is only hidden, not closed, so the next RowEnter can reuse it.
            if (myTopMost != null && !myTopMost.IsDisposed)
                myTopMost.Hide();
        }

        private void xfChkBoxIsOpen_CheckedChanged(object sender, EventArgs e)
        {
            // Checking "enabled" unchecks "not enabled". That sets the other box's Checked to
            // false, and its handler does nothing for an unchecked box, so the two handlers do not
            // loop.
            if (((CheckBox)sender).Checked)
            {
                xfChkBoxIsOpenOff.Checked = false;
            }
            
        }

        private void xfChkBoxIsOpenOff_CheckedChanged(object sender, EventArgs e)
        {
            // This mirrors the "enabled" handler. Unchecking a box never changes the other one, so
            // both may end up unchecked.
            if (((CheckBox)sender).Checked)
            {
                xfChkBoxIsOpen.Checked = false;
            }
        }
    }
}
