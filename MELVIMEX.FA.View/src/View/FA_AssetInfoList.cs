/*
 * A list screen for fixed-asset records, built on ListStandard, with a panel of search fields
 * above the inherited grid. The grid rows come from dsList, which LoadData clears and refills
 * through FA_AssetInfoControl. The panel's values become a SQL condition in GetFilter, which
 * FilterData puts in front of the caller's filter before passing it to the base class and
 * reloading. Init sets the base-class identifiers, loads the data, hides the tree panel and the
 * grid's delete menu item, and then sets the column captions. New and Open set MainEdit to
 * FA_AssetInfoView.Instance before handing over to the base class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.View.Control;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 资产信息明细
    /// </summary>
    public class FA_AssetInfoList : ListStandard
    {
        /// <summary>
        /// Holds the one table, dtList, that bsList binds to by the DataMember "dtList"; LoadData
        /// empties and refills that table, and the grid's ListDataSource is set to it.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private XFLable xfLblAssetInfoID;
        private XFTextBox xfTxtBoxAssetInfoID;
        private XFLable xfLblAssetInfoName;
        private XFTextBox xfTxtBoxAssetInfoName;
        private XFLable xfLable1;
        /// <summary>
        /// The keeper picker; GetFilter uses its Key as the Keeper value, and picking a user also
        /// sets the company and department boxes.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnKeeper;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private XFLable xfLblInDeptID;
        public XFLable xfLable10;
        private XFLable xfLable40;
        private XFLable xfLblSaleUser;
        private XFTextBox xfTxtBoxStoragePlace;
        private XFLable xfLable14;
        private XFTextBox xfTxtBoxSpec;
        private XFTextBox xftxtBoxModel;
        private XFLable xfLable3;
        private XFLable xfLable2;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTreInAssetStateID;
        private XFLable xfLable7;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInAssetTypeID;
        private XFLable xfLable4;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany xfComboBoxTreeCompany;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComboBoxTreeStoragePlace;
        /// <summary>
        /// The barcode search box; GetFilter matches its text anywhere inside AssetBarCode.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxAssetBarCode;
        /// <summary>
        /// Its first item is an empty string, which GetFilter treats as no borrow-state condition;
        /// the other two items each map to one BorrowState value.
        /// </summary>
        private XFComboBox xfComboBoxBorrowState;
        private XFLable xfLable6;
        private XFLable xfLable5;
        private XFComboBox xfComboBoxUseReturnState;

        /// <summary>
        /// Disposes the components container, which owns the controls that were constructed with
        /// it, and then lets the base form dispose its own resources.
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
        /// The Windows Forms designer layout: layout is suspended while the filter controls go into
        /// xfSplitContainer2.Panel1, and it is resumed at the end so the controls are arranged
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetInfoID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetInfoID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetInfoName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetInfoName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnKeeper = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable40 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStoragePlace = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable14 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xftxtBoxModel = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxTreInAssetStateID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInAssetTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxTreeCompany = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany();
            this.xfComboBoxTreeStoragePlace = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxAssetBarCode = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxBorrowState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfComboBoxUseReturnState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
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
            this.xfSplitContainer1.IsSplitterFixed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(935, 465);
            this.xfSplitContainer1.SplitterDistance = 167;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(167, 465);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxBorrowState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxUseReturnState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable6);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxTreInAssetStateID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxStoragePlace);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable7);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xftxtBoxModel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInAssetTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetBarCode);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnKeeper);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable14);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeCompany);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetInfoName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetInfoID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeStoragePlace);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetInfoName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable40);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable10);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetInfoID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(762, 465);
            this.xfSplitContainer2.SplitterDistance = 159;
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
            // xfLblAssetInfoID
            // 
            this.xfLblAssetInfoID.Location = new System.Drawing.Point(271, 35);
            this.xfLblAssetInfoID.Name = "xfLblAssetInfoID";
            this.xfLblAssetInfoID.Size = new System.Drawing.Size(79, 19);
            this.xfLblAssetInfoID.TabIndex = 1;
            this.xfLblAssetInfoID.Text = "资产编号";
            this.xfLblAssetInfoID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetInfoID
            // 
            this.xfTxtBoxAssetInfoID.Location = new System.Drawing.Point(354, 33);
            this.xfTxtBoxAssetInfoID.MaxLength = 60;
            this.xfTxtBoxAssetInfoID.Name = "xfTxtBoxAssetInfoID";
            this.xfTxtBoxAssetInfoID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxAssetInfoID.TabIndex = 0;
            // 
            // xfLblAssetInfoName
            // 
            this.xfLblAssetInfoName.Location = new System.Drawing.Point(526, 33);
            this.xfLblAssetInfoName.Name = "xfLblAssetInfoName";
            this.xfLblAssetInfoName.Size = new System.Drawing.Size(67, 19);
            this.xfLblAssetInfoName.TabIndex = 2;
            this.xfLblAssetInfoName.Text = "资产名称";
            this.xfLblAssetInfoName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetInfoName
            // 
            this.xfTxtBoxAssetInfoName.Location = new System.Drawing.Point(598, 31);
            this.xfTxtBoxAssetInfoName.MaxLength = 60;
            this.xfTxtBoxAssetInfoName.Name = "xfTxtBoxAssetInfoName";
            this.xfTxtBoxAssetInfoName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetInfoName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(3, 60);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(90, 19);
            this.xfLable1.TabIndex = 2;
            this.xfLable1.Text = "资产类别";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnKeeper
            // 
            this.xfTxtBtnKeeper.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnKeeper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnKeeper.BtnShow = true;
            this.xfTxtBtnKeeper.FilterSql = "";
            this.xfTxtBtnKeeper.FunctionName = "Base_UserView";
            this.xfTxtBtnKeeper.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnKeeper.InObjectIDName = "InUserID";
            this.xfTxtBtnKeeper.IsMaxShow = true;
            this.xfTxtBtnKeeper.Key = 0;
            this.xfTxtBtnKeeper.Location = new System.Drawing.Point(95, 110);
            this.xfTxtBtnKeeper.Name = "xfTxtBtnKeeper";
            this.xfTxtBtnKeeper.ObjectIDName = "UserID";
            this.xfTxtBtnKeeper.objectIDValue = null;
            this.xfTxtBtnKeeper.ObjectName = "UserName";
            this.xfTxtBtnKeeper.objectNameValue = null;
            this.xfTxtBtnKeeper.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnKeeper.TabIndex = 91;
            this.xfTxtBtnKeeper.TableNameOrViewName = "Base_User";
            this.xfTxtBtnKeeper.ButtonClickBefore += new System.EventHandler(this.xfTxtBtnKeeper_ButtonClickBefore);
            this.xfTxtBtnKeeper.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTxtBtnKeeper_SelectComplete);
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(598, 82);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门信息";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreInDeptID.TabIndex = 90;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInDeptID.Location = new System.Drawing.Point(526, 85);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(67, 19);
            this.xfLblInDeptID.TabIndex = 89;
            this.xfLblInDeptID.Text = "保管部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable10
            // 
            this.xfLable10.ForeColor = System.Drawing.Color.Black;
            this.xfLable10.Location = new System.Drawing.Point(271, 85);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(79, 19);
            this.xfLable10.TabIndex = 86;
            this.xfLable10.Text = "保管公司";
            this.xfLable10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable40
            // 
            this.xfLable40.ForeColor = System.Drawing.Color.Black;
            this.xfLable40.Location = new System.Drawing.Point(271, 113);
            this.xfLable40.Name = "xfLable40";
            this.xfLable40.Size = new System.Drawing.Size(79, 19);
            this.xfLable40.TabIndex = 84;
            this.xfLable40.Text = "存放地点";
            this.xfLable40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.ForeColor = System.Drawing.Color.Black;
            this.xfLblSaleUser.Location = new System.Drawing.Point(3, 112);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(90, 19);
            this.xfLblSaleUser.TabIndex = 85;
            this.xfLblSaleUser.Text = "保管人";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStoragePlace
            // 
            this.xfTxtBoxStoragePlace.Location = new System.Drawing.Point(598, 111);
            this.xfTxtBoxStoragePlace.MaxLength = 10;
            this.xfTxtBoxStoragePlace.Name = "xfTxtBoxStoragePlace";
            this.xfTxtBoxStoragePlace.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxStoragePlace.TabIndex = 92;
            // 
            // xfLable14
            // 
            this.xfLable14.ForeColor = System.Drawing.Color.Black;
            this.xfLable14.Location = new System.Drawing.Point(526, 113);
            this.xfLable14.Name = "xfLable14";
            this.xfLable14.Size = new System.Drawing.Size(67, 19);
            this.xfLable14.TabIndex = 93;
            this.xfLable14.Text = "所在位置";
            this.xfLable14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(354, 57);
            this.xfTxtBoxSpec.MaxLength = 10;
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxSpec.TabIndex = 95;
            // 
            // xftxtBoxModel
            // 
            this.xftxtBoxModel.Location = new System.Drawing.Point(598, 55);
            this.xftxtBoxModel.MaxLength = 10;
            this.xftxtBoxModel.Name = "xftxtBoxModel";
            this.xftxtBoxModel.Size = new System.Drawing.Size(165, 21);
            this.xftxtBoxModel.TabIndex = 94;
            // 
            // xfLable3
            // 
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(526, 57);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(67, 19);
            this.xfLable3.TabIndex = 97;
            this.xfLable3.Text = "资产型号";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Black;
            this.xfLable2.Location = new System.Drawing.Point(271, 59);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(79, 19);
            this.xfLable2.TabIndex = 96;
            this.xfLable2.Text = "资产规格";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxTreInAssetStateID
            // 
            this.xfCmbBoxTreInAssetStateID.AcceptsReturn = false;
            this.xfCmbBoxTreInAssetStateID.AllowUserAdd = true;
            this.xfCmbBoxTreInAssetStateID.BackColor = System.Drawing.Color.White;
            this.xfCmbBoxTreInAssetStateID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTreInAssetStateID.Filter = "";
            this.xfCmbBoxTreInAssetStateID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTreInAssetStateID.ForeColor = System.Drawing.Color.Blue;
            this.xfCmbBoxTreInAssetStateID.HotColor = System.Drawing.Color.Blue;
            this.xfCmbBoxTreInAssetStateID.Imagelist = null;
            this.xfCmbBoxTreInAssetStateID.InObjectIDName = "InAssetStateID";
            this.xfCmbBoxTreInAssetStateID.Key = 0;
            this.xfCmbBoxTreInAssetStateID.Location = new System.Drawing.Point(95, 82);
            this.xfCmbBoxTreInAssetStateID.Name = "xfCmbBoxTreInAssetStateID";
            this.xfCmbBoxTreInAssetStateID.ObjectIDName = "AssetStateID";
            this.xfCmbBoxTreInAssetStateID.ObjectName = "AssetStateName";
            this.xfCmbBoxTreInAssetStateID.ParentInObjectIDName = "ParentAssetStateID";
            this.xfCmbBoxTreInAssetStateID.RootCaption = "资产状态";
            this.xfCmbBoxTreInAssetStateID.Size = new System.Drawing.Size(165, 22);
            this.xfCmbBoxTreInAssetStateID.TabIndex = 99;
            this.xfCmbBoxTreInAssetStateID.TableNameOrViewName = "FA_AssetState";
            this.xfCmbBoxTreInAssetStateID.WidthAdd = 0;
            // 
            // xfLable7
            // 
            this.xfLable7.ForeColor = System.Drawing.Color.Black;
            this.xfLable7.Location = new System.Drawing.Point(3, 85);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(90, 19);
            this.xfLable7.TabIndex = 98;
            this.xfLable7.Text = "资产状态";
            this.xfLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInAssetTypeID
            // 
            this.xfComBoxTreInAssetTypeID.AcceptsReturn = false;
            this.xfComBoxTreInAssetTypeID.AllowUserAdd = true;
            this.xfComBoxTreInAssetTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInAssetTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInAssetTypeID.Filter = "";
            this.xfComBoxTreInAssetTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInAssetTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInAssetTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInAssetTypeID.Imagelist = null;
            this.xfComBoxTreInAssetTypeID.InObjectIDName = "InAssetTypeID";
            this.xfComBoxTreInAssetTypeID.Key = 0;
            this.xfComBoxTreInAssetTypeID.Location = new System.Drawing.Point(95, 57);
            this.xfComBoxTreInAssetTypeID.Name = "xfComBoxTreInAssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectIDName = "AssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectName = "AssetTypeName";
            this.xfComBoxTreInAssetTypeID.ParentInObjectIDName = "ParentAssetTypeID";
            this.xfComBoxTreInAssetTypeID.RootCaption = "资产类别";
            this.xfComBoxTreInAssetTypeID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreInAssetTypeID.TabIndex = 102;
            this.xfComBoxTreInAssetTypeID.TableNameOrViewName = "FA_AssetType";
            this.xfComBoxTreInAssetTypeID.WidthAdd = 0;
            // 
            // xfLable4
            // 
            this.xfLable4.ForeColor = System.Drawing.Color.Black;
            this.xfLable4.Location = new System.Drawing.Point(3, 35);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(90, 19);
            this.xfLable4.TabIndex = 96;
            this.xfLable4.Text = "资产条码";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxTreeCompany
            // 
            this.xfComboBoxTreeCompany.AcceptsReturn = false;
            this.xfComboBoxTreeCompany.AllowUserAdd = true;
            this.xfComboBoxTreeCompany.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfComboBoxTreeCompany.Filter = "";
            this.xfComboBoxTreeCompany.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTreeCompany.HotColor = System.Drawing.Color.Empty;
            this.xfComboBoxTreeCompany.Imagelist = null;
            this.xfComboBoxTreeCompany.InObjectIDName = "InCompanyID";
            this.xfComboBoxTreeCompany.Key = 0;
            this.xfComboBoxTreeCompany.Location = new System.Drawing.Point(354, 82);
            this.xfComboBoxTreeCompany.Name = "xfComboBoxTreeCompany";
            this.xfComboBoxTreeCompany.ObjectIDName = "CompanyID";
            this.xfComboBoxTreeCompany.ObjectName = "CompanyName";
            this.xfComboBoxTreeCompany.ParentInObjectIDName = "ParentCompanyID";
            this.xfComboBoxTreeCompany.RootCaption = "保管公司";
            this.xfComboBoxTreeCompany.Size = new System.Drawing.Size(165, 22);
            this.xfComboBoxTreeCompany.TabIndex = 103;
            this.xfComboBoxTreeCompany.TableNameOrViewName = "Base_Company";
            this.xfComboBoxTreeCompany.WidthAdd = 0;
            // 
            // xfComboBoxTreeStoragePlace
            // 
            this.xfComboBoxTreeStoragePlace.AcceptsReturn = false;
            this.xfComboBoxTreeStoragePlace.AllowUserAdd = true;
            this.xfComboBoxTreeStoragePlace.BackColor = System.Drawing.Color.White;
            this.xfComboBoxTreeStoragePlace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComboBoxTreeStoragePlace.Filter = "";
            this.xfComboBoxTreeStoragePlace.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTreeStoragePlace.ForeColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeStoragePlace.HotColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeStoragePlace.Imagelist = null;
            this.xfComboBoxTreeStoragePlace.InObjectIDName = "InStoragePlaceID";
            this.xfComboBoxTreeStoragePlace.Key = 0;
            this.xfComboBoxTreeStoragePlace.Location = new System.Drawing.Point(354, 110);
            this.xfComboBoxTreeStoragePlace.Name = "xfComboBoxTreeStoragePlace";
            this.xfComboBoxTreeStoragePlace.ObjectIDName = "StoragePlaceID";
            this.xfComboBoxTreeStoragePlace.ObjectName = "StoragePlaceName";
            this.xfComboBoxTreeStoragePlace.ParentInObjectIDName = "ParentStoragePlaceID";
            this.xfComboBoxTreeStoragePlace.RootCaption = "存放地点";
            this.xfComboBoxTreeStoragePlace.Size = new System.Drawing.Size(165, 22);
            this.xfComboBoxTreeStoragePlace.TabIndex = 90;
            this.xfComboBoxTreeStoragePlace.TableNameOrViewName = "FA_StoragePlace";
            this.xfComboBoxTreeStoragePlace.WidthAdd = 0;
            // 
            // xfTxtBoxAssetBarCode
            // 
            this.xfTxtBoxAssetBarCode.AcceptsReturn = false;
            this.xfTxtBoxAssetBarCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxAssetBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxAssetBarCode.Location = new System.Drawing.Point(95, 32);
            this.xfTxtBoxAssetBarCode.Name = "xfTxtBoxAssetBarCode";
            this.xfTxtBoxAssetBarCode.SelectName = "AssetBarCode";
            this.xfTxtBoxAssetBarCode.Size = new System.Drawing.Size(165, 22);
            this.xfTxtBoxAssetBarCode.TabIndex = 136;
            this.xfTxtBoxAssetBarCode.TableNameOrViewName = "FA_AssetInfo";
            // 
            // xfLable5
            // 
            this.xfLable5.ForeColor = System.Drawing.Color.Black;
            this.xfLable5.Location = new System.Drawing.Point(3, 136);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(90, 19);
            this.xfLable5.TabIndex = 84;
            this.xfLable5.Text = "借用归还状态";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable6
            // 
            this.xfLable6.ForeColor = System.Drawing.Color.Black;
            this.xfLable6.Location = new System.Drawing.Point(271, 135);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(79, 19);
            this.xfLable6.TabIndex = 93;
            this.xfLable6.Text = "领用退还状态";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxBorrowState
            // 
            this.xfComboBoxBorrowState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxBorrowState.FormattingEnabled = true;
            this.xfComboBoxBorrowState.Items.AddRange(new object[] {
            "",
            "未借用",
            "借用未归还"});
            this.xfComboBoxBorrowState.Location = new System.Drawing.Point(95, 136);
            this.xfComboBoxBorrowState.Name = "xfComboBoxBorrowState";
            this.xfComboBoxBorrowState.Size = new System.Drawing.Size(165, 20);
            this.xfComboBoxBorrowState.TabIndex = 139;
            // 
            // xfComboBoxUseReturnState
            // 
            this.xfComboBoxUseReturnState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxUseReturnState.FormattingEnabled = true;
            this.xfComboBoxUseReturnState.Items.AddRange(new object[] {
            "",
            "未领用",
            "领用未退还"});
            this.xfComboBoxUseReturnState.Location = new System.Drawing.Point(354, 136);
            this.xfComboBoxUseReturnState.Name = "xfComboBoxUseReturnState";
            this.xfComboBoxUseReturnState.Size = new System.Drawing.Size(165, 20);
            this.xfComboBoxUseReturnState.TabIndex = 139;
            // 
            // FA_AssetInfoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 490);
            this.Name = "FA_AssetInfoList";
            this.TabText = "资产信息管理";
            this.Text = "资产信息管理";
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

        /// <summary>
        /// Starts as null; InitializeComponent creates it first, because most controls register
        /// with it in their constructors.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The CellFormatting handler is hooked after InitializeComponent, so the form is fully
        /// built before any grid cell is formatted.
        /// </summary>
        public FA_AssetInfoList()
        {
            InitializeComponent();
            xfDataGridView.CellFormatting += new DataGridViewCellFormattingEventHandler(xfDataGridView_CellFormatting);
        }
        private void xfDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells report index -1, so they are skipped here before any row lookup.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // The ParentAssetInfoID column must be in the grid even though SetColumnCaption hides
            // it; every row where it converts to a positive number is drawn in blue.
            if (QConvert.ToInt32(xfDataGridView.Rows[e.RowIndex].Cells["ParentAssetInfoID"].Value) > 0)
            {
                xfDataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Applies the captions again so the headers are correct once the form has loaded.
        /// </summary>
        private void FA_AssetInfoList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        #region 重写事件
        /// <summary>
        /// These names are set before base.Init so they are already in place when it runs; the tree
        /// source is the company table, but the tree panel is collapsed below.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            InObjectIDName = "InAssetInfoID";
            ObjectIDName = "AssetInfoID";
            MainObjectName = "FA_AssetInfo";
            TableOrViewName = "Base_Company";
            TextColumnName = "CompanyName";
            TagColumName = "InCompanyID";
            ParentColumnName = "ParentCompanyID";
            RootCaption = "公司";
            FunctionID = "FA_AssetInfoList";
            base.Init();
            // Data is loaded before SetColumnCaption because captions can only be set once the
            // grid has columns.
            this.LoadData();
            this.xfSplitContainer1.Panel1Collapsed = true;            //隐藏树显示
            // Hides the grid's context-menu item with the key tsmi_Delete.
            this.xfDataGridView.conMenStrDataGrid.Items["tsmi_Delete"].Visible = false;
            SetColumnCaption();
        }

        /// <summary>
        /// Does nothing while the grid has no columns; once it has columns, every name used here
        /// must exist, because a missing name returns null from the indexer and the property access
        /// then throws.
        /// </summary>
        private void SetColumnCaption()
        {
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["AssetInfoID"].HeaderText = "资产编号";
                this.xfDataGridView.Columns["AssetInfoName"].HeaderText = "资产名称";
                this.xfDataGridView.Columns["Spec"].HeaderText = "资产规格";
                this.xfDataGridView.Columns["Model"].HeaderText = "资产型号";
                this.xfDataGridView.Columns["UseYear"].HeaderText = "使用年限";
                this.xfDataGridView.Columns["BuyDate"].HeaderText = "购置日期";
                this.xfDataGridView.Columns["Quantity"].HeaderText = "资产数量";
                this.xfDataGridView.Columns["OriginalCost"].HeaderText = "资产原值";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "保管公司";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "保管部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "保管人";
                this.xfDataGridView.Columns["SupplierName"].HeaderText = "供应商";
                this.xfDataGridView.Columns["AssetStateName"].HeaderText = "资产状态";
                this.xfDataGridView.Columns["AssetSourceName"].HeaderText = "购置方式";
                this.xfDataGridView.Columns["FactoryNumber"].HeaderText = "出厂编号";
                this.xfDataGridView.Columns["AssetBarCode"].HeaderText = "资产条码";
                this.xfDataGridView.Columns["StoragePlaceName"].HeaderText = "存放地点";
                this.xfDataGridView.Columns["StoragePlace"].HeaderText = "所在位置";
                this.xfDataGridView.Columns["Warranty"].HeaderText = "保修期(月)";
                this.xfDataGridView.Columns["IsTakeStock"].HeaderText = "盘点";
                this.xfDataGridView.Columns["IsDepreciation"].HeaderText = "折旧";
                this.xfDataGridView.Columns["ResidualsRate"].HeaderText = "残值率%";
                this.xfDataGridView.Columns["DepreciationState"].Visible = false;
                this.xfDataGridView.Columns["MonthCarryDepreciation"].HeaderText = "月提折旧";
                this.xfDataGridView.Columns["AccumulatedDepreciation"].HeaderText = "累计折旧";
                this.xfDataGridView.Columns["NetWorth"].HeaderText = "资产净值";
                this.xfDataGridView.Columns["DepreciationStartDate"].HeaderText = "折旧起算日期";
                this.xfDataGridView.Columns["DepreciationEndDate"].HeaderText = "折旧到期日期";
                this.xfDataGridView.Columns["RegisterDate"].HeaderText = "登记日期";
                this.xfDataGridView.Columns["AssetTypeName"].HeaderText = "资产类别";
                this.xfDataGridView.Columns["UnitName"].HeaderText = "计量单位";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["RecordNumber"].HeaderText = "入帐编号";
                this.xfDataGridView.Columns["BorrowState"].HeaderText = "借用状态";
                this.xfDataGridView.Columns["UseReturnState"].HeaderText = "领用状态";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridView.Columns["StorageInBillID"].HeaderText = "采购入库单";

                this.xfDataGridView.Columns["UserDef1"].HeaderText = "自定义1";
                this.xfDataGridView.Columns["UserDef2"].HeaderText = "自定义2";
                this.xfDataGridView.Columns["UserDef3"].HeaderText = "自定义3";
                this.xfDataGridView.Columns["UserDef4"].HeaderText = "自定义4";
                this.xfDataGridView.Columns["UserDef5"].HeaderText = "自定义5";
                this.xfDataGridView.Columns["UserDef6"].HeaderText = "自定义6";
                this.xfDataGridView.Columns["UserDef7"].HeaderText = "自定义7";
                this.xfDataGridView.Columns["UserDef8"].HeaderText = "自定义8";
                this.xfDataGridView.Columns["UserDef9"].HeaderText = "自定义9";
                this.xfDataGridView.Columns["UserDef10"].HeaderText = "自定义10";
                this.xfDataGridView.Columns["UserDef11"].HeaderText = "自定义11";
                this.xfDataGridView.Columns["UserDef12"].HeaderText = "自定义12";
                this.xfDataGridView.Columns["UserDef13"].HeaderText = "自定义13";
                this.xfDataGridView.Columns["UserDef14"].HeaderText = "自定义14";
                this.xfDataGridView.Columns["UserDef15"].HeaderText = "自定义15";
                this.xfDataGridView.Columns["UserDef16"].HeaderText = "自定义16";

                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InCompanyID"].Visible = false;
                this.xfDataGridView.Columns["InSupplierID"].Visible = false;
                this.xfDataGridView.Columns["InAssetStateID"].Visible = false;
                this.xfDataGridView.Columns["InAssetSourceID"].Visible = false;
                this.xfDataGridView.Columns["InAssetTypeID"].Visible = false;
                this.xfDataGridView.Columns["InAssetStateID"].Visible = false;
                this.xfDataGridView.Columns["InUnitID"].Visible = false;
                this.xfDataGridView.Columns["InDepreciationTypeID"].Visible = false;
                this.xfDataGridView.Columns["InAssetInfoID"].Visible = false;
                this.xfDataGridView.Columns["ParentAssetInfoID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["Keeper"].Visible = false;
                this.xfDataGridView.Columns["InStoragePlaceID"].Visible = false;
                this.xfDataGridView.Columns["seq"].Visible = false;
                this.xfDataGridView.Columns["StorageInBill_SysNo"].Visible = false;
                this.xfDataGridView.Columns["InGoodsID"].Visible = false;
                // The 标志 column is used only after SetDGColumnsStyle; it is moved to the first
                // position at width 38, with the barcode in second place.
                this.xfDataGridView.SetDGColumnsStyle();
                this.xfDataGridView.Columns["标志"].DisplayIndex = 0;
                this.xfDataGridView.Columns["标志"].Width = 38;
                this.xfDataGridView.Columns["AssetBarCode"].DisplayIndex = 1;
                //数值列格式化显示
                this.xfDataGridView.Columns["UseYear"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);                                    //使用年限 
                // Years, quantities and rates use FormatNumber, money columns use
                // FormatNumberMoney; a value of 2 gives the format "N2", so 1234.5 shows as
                // 1,234.50 with the culture's separators.
                this.xfDataGridView.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);                                   //资产数量
                this.xfDataGridView.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);                            //资产原值
                this.xfDataGridView.Columns["ResidualsRate"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);                                //残值率
                this.xfDataGridView.Columns["MonthCarryDepreciation"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);                     //月提折旧
                this.xfDataGridView.Columns["AccumulatedDepreciation"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);                    //累计折旧
                this.xfDataGridView.Columns["NetWorth"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);                                  //资产净值 
            }
        }

        /// <summary>
        /// Reloads the list after the base class has reset the form.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }
        /// <summary>
        /// Fills dsList from FA_AssetInfoControl with FilterCondition plus fixed exclusion clauses,
        /// then gives the refilled table to the base list.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Empties the table so the fill starts with no rows from the last load.
            dsList.Tables[0].Clear();
            // The clauses leave out rows with Dr 1, QuitState 1, a non-zero DisposeState or
            // UseReturnState 2; isnull turns nulls into 0 for each test. With a non-empty
            // FilterCondition they are joined to it by "and".
            if (FilterCondition.Length > 0)
                MELVIMEX.FA.View.Control.FA_AssetInfoControl.LoadData(FilterCondition + " and  isnull(FA_AssetInfo.Dr,0)<>1 and isnull(FA_AssetInfo.QuitState,0)<>1 AND ISNULL(DisposeState,0)=0 AND isnull(UseReturnState,0)<>2 ", dsList);
            else//不显示报废的资产
                FA_AssetInfoControl.LoadData("   isnull(FA_AssetInfo.Dr,0)<>1 and isnull(FA_AssetInfo.QuitState,0)<>1 AND ISNULL(DisposeState,0)=0  AND isnull(UseReturnState,0)<>2 ", dsList);
            
            // The grid's ListDataSource is set to the refilled table.
            ListDataSource = dsList.Tables[0];
        }
        /// <summary>
        /// MainEdit is set to the FA_AssetInfoView instance before base.New runs; if that instance
        /// does not implement IViewEdit, the as-cast gives null.
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            this.MainEdit = FA_AssetInfoView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// The same MainEdit setup as New, this time for opening an existing record by its id.
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = FA_AssetInfoView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// The base class handles the list first, then FA_AssetInfoControl.DeleteBill gets the same
        /// list of records.
        /// </summary>
        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            FA_AssetInfoControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// The panel's conditions come before the caller's filter, and the list is reloaded
        /// afterwards.
        /// </summary>
        public override void FilterData(string filter)
        {
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        #endregion



        /// <summary>
        /// 获取查询文本
        /// </summary>
        private string GetFilter()
        {
            // Each filled field adds a clause followed by " and ", so the result is empty or ends
            // in " and ", and the filter the caller appends completes the expression. For example,
            // ID "A1" and name "Pump" give " AssetInfoID like '%A1%'  and  AssetInfoName like
            // '%Pump%'  and ". Single quotes in text fields are doubled before being put into the
            // SQL.
            string result = "";

            //资产编号
            if (xfTxtBoxAssetInfoID.Text != null && !xfTxtBoxAssetInfoID.Text.ToString().Equals(""))
            {
                result += string.Format(" AssetInfoID like '%{0}%' ", xfTxtBoxAssetInfoID.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }

            if (xfTxtBoxAssetBarCode.Text != null && !xfTxtBoxAssetBarCode.Text.ToString().Equals(""))
            {
                result += string.Format(" AssetBarCode like '%{0}%' ", xfTxtBoxAssetBarCode.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }


            //所在位置
            if (xfTxtBoxStoragePlace.Text != null && !xfTxtBoxStoragePlace.Text.ToString().Equals(""))
            {
                result += string.Format(" StoragePlace like '%{0}%' ", xfTxtBoxStoragePlace.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }

            //资产型号
            if (xftxtBoxModel.Text != null && !xftxtBoxModel.Text.ToString().Equals(""))
            {
                result += string.Format(" Model like '%{0}%' ", xftxtBoxModel.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }

            //资产规格
            if (xfTxtBoxSpec.Text != null && !xfTxtBoxSpec.Text.ToString().Equals(""))
            {
                result += string.Format(" Spec like '%{0}%' ", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }

            //资产名称
            if (xfTxtBoxAssetInfoName.Text != null && !xfTxtBoxAssetInfoName.Text.ToString().Equals(""))
            {
                result += string.Format(" AssetInfoName like '%{0}%' ", xfTxtBoxAssetInfoName.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }
            //资产类别
            if (xfComBoxTreInAssetTypeID.Text != null && !xfComBoxTreInAssetTypeID.Text.ToString().Equals(""))
            {
                // Tree boxes are tested on their Text but filter on their integer Key.
                result += string.Format(" FA_AssetInfo.InAssetTypeID={0}", xfComBoxTreInAssetTypeID.Key);
                if (result.Length > 1)
                    result += " and ";
            }

            //资产状态
            if (xfCmbBoxTreInAssetStateID.Text != null && !xfCmbBoxTreInAssetStateID.Text.ToString().Equals(""))
            {
                result += string.Format(" FA_AssetInfo.InAssetStateID={0}", xfCmbBoxTreInAssetStateID.Key);
                if (result.Length > 1)
                    result += " and ";
            }

            //公司
            if (xfComboBoxTreeCompany.Text != null && !xfComboBoxTreeCompany.Text.ToString().Equals(""))
            {
                result += string.Format(" FA_AssetInfo.InCompanyID={0}", xfComboBoxTreeCompany.Key);
                if (result.Length > 1)
                    result += " and ";
            }

            //管理人员
            if (xfTxtBtnKeeper.Text != null && !xfTxtBtnKeeper.Text.ToString().Equals(""))
            {
                // The keeper filter compares FA_AssetInfo.Keeper with the picker's Key.
                result += string.Format(" FA_AssetInfo.Keeper={0}", xfTxtBtnKeeper.Key);
                if (result.Length > 1)
                    result += " and ";
            }

            //部门
            if (xfComBoxTreInDeptID.Text != null && !xfComBoxTreInDeptID.Text.ToString().Equals(""))
            {
                result += string.Format(" FA_AssetInfo.InDeptID={0}", xfComBoxTreInDeptID.Key);
                if (result.Length > 1)
                    result += " and ";
            }

            //存放地点
            if (xfComboBoxTreeStoragePlace.Text != null && !xfComboBoxTreeStoragePlace.Text.ToString().Equals(""))
            {
                result += string.Format(" FA_AssetInfo.InStoragePlaceID={0}", xfComboBoxTreeStoragePlace.Key);
                if (result.Length > 1)
                    result += " and ";
            }

            // The list can hold only its three items, so any non-empty text is one of the two
            // states: 未借用 matches BorrowState null or 0, and 借用未归还 matches 1.
            if (!this.xfComboBoxBorrowState.Text.Equals(""))//借用归还状态
            {
                if (this.xfComboBoxBorrowState.Text.Equals("未借用"))
                {
                    result += string.Format(" isnull(FA_AssetInfo.BorrowState,0)=0 ");
                }
                else if (this.xfComboBoxBorrowState.Text.Equals("借用未归还"))
                {
                    result += string.Format(" isnull(FA_AssetInfo.BorrowState,0)=1 ");
                } 
                if (result.Length > 1)
                    result += " and ";
            }

            // 未领用 matches UseReturnState null or 0, and 领用未退还 matches 1; LoadData already leaves
            // out state 2.
            if (!this.xfComboBoxUseReturnState.Text.Equals(""))//领用退还状态
            {
                if (this.xfComboBoxUseReturnState.Text.Equals("未领用"))
                {
                    result += string.Format(" isnull(FA_AssetInfo.UseReturnState,0)=0 ");
                }
                else if (this.xfComboBoxUseReturnState.Text.Equals("领用未退还"))
                {
                    result += string.Format(" isnull(FA_AssetInfo.UseReturnState,0)=1 ");
                }
                if (result.Length > 1)
                    result += " and ";
            }

            return result;


        }
        /// <summary>
        /// Limits the user picker to the chosen company and department before it opens. With
        /// company 3 and department 7 the text becomes " Base_User.InCompanyID= 3 AND
        /// Base_User.InDeptID= 7 AND", and the trailing AND is then removed. With neither chosen,
        /// FilterSql becomes an empty string, which replaces any earlier filter.
        /// </summary>
        private void xfTxtBtnKeeper_ButtonClickBefore(object sender, EventArgs e)
        {
            string filterSql = "";
            if (this.xfComboBoxTreeCompany.Key > 0)
                filterSql += " Base_User.InCompanyID= " + this.xfComboBoxTreeCompany.Key + " AND";
            if (this.xfComBoxTreInDeptID.Key > 0)
                filterSql += " Base_User.InDeptID= " + this.xfComBoxTreInDeptID.Key + " AND";
            if (filterSql.EndsWith("AND"))
                filterSql = filterSql.Substring(0, filterSql.Length - 3);
            this.xfTxtBtnKeeper.FilterSql = filterSql;
        }

        /// <summary>
        /// An empty or null selection changes nothing; otherwise the first selected user's
        /// InCompanyID and InDeptID become the company and department keys.
        /// </summary>
        private void xfTxtBtnKeeper_SelectComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            this.xfComboBoxTreeCompany.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
            this.xfComBoxTreInDeptID.Key = QConvert.ToInt32(rowCopy[0]["InDeptID"]);
        }

    }
}
