/*
 * Shows outsourced companies in a grid and lets the user filter, open, add and delete them. Rows
 * are loaded by Base_FactoryCompanyControl.LoadData into the first table of dsList and then handed
 * to the base list form. Init sets base-class properties (ID column names, main object, the
 * category tree's source table and columns) before calling base.Init. FilterData joins the
 * criteria from the search panel, built by GetFilter, with the caller's filter and then reloads. A
 * chosen region is widened to itself plus every region below it through the recursive
 * GetAllRegionID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.BaseInfo.View.View;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// Search panel controls are placed in xfSplitContainer2.Panel1; the grid, tree and split
    /// containers come from ListStandard.
    /// </summary>
    public class Base_FactoryCompanyList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// Holds dtList at index 0 and dtSelect at index 1, in AddRange order, so Tables[0] in
        /// LoadData is dtList.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        /// <summary>
        /// Bound to the dtList member of dsList.
        /// </summary>
        private BindingSource bsList;
        private XFLable xfLblFactoryCompanyID;
        private XFTextBox xfTxtBoxFactoryCompanyID;
        private XFLable xfLblFactoryCompanyName;
        private XFTextBox xfTxtBoxFactoryCompanyName;
        private XFLable xfLblCorporate;
        private XFTextBox xfTxtBoxCorporate;
        private XFLable xfLblAddress;
        private XFMulitTextBox xfMulTxtBoxAddress;
        private XFLable xfLblPostCode;
        private XFTextBox xfTxtBoxPostCode;
        private XFLable xfLblWebSite;
        private XFTextBox xfTxtBoxWebSite;
        private XFComboBoxTree xfComBoxTreInRegionID;
        private XFLable xfLable2;
        /// <summary>
        /// Has one column, named "InRegionID".
        /// </summary>
        private DataTable dtSelect;
        private DataColumn InRegionID01;
        private XFComboBoxTree xfCmbTreCreditability;
        private XFComboBoxTree xfCmboBoxTreCooperateStateID;
        private XFLable xfLblCreditRatings;
        private XFLable xfLblCooperateState;
        private XFLable xfLblSaleUser;
        private XFLable xfLblType;
        private XFComboBoxTree xfComBoxTreInCliClassID;
        private XFLable xfLblInCliClassID;
        private XFTextButtonUser xfTxtBtnSaleUser;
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
            // Disposing is only true on an explicit Dispose call; components then releases the
            // designer-created controls that were given this container.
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
            this.dtSelect = new System.Data.DataTable();
            this.InRegionID01 = new System.Data.DataColumn();
            this.xfLblFactoryCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFactoryCompanyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblFactoryCompanyName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFactoryCompanyName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCorporate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCorporate = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAddress = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxAddress = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblPostCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPostCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblWebSite = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWebSite = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreInRegionID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbTreCreditability = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmboBoxTreCooperateStateID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblCreditRatings = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCooperateState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblType = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInCliClassID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInCliClassID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSaleUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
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
            this.xfSplitContainer1.SplitterDistance = 149;
            this.xfTreeView.Size = new System.Drawing.Size(149, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxFactoryCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmboBoxTreCooperateStateID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblFactoryCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCreditRatings);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCorporate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCorporate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInCliClassID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCliClassID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxFactoryCompanyName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblFactoryCompanyName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbTreCreditability);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCooperateState);
            this.xfSplitContainer2.Size = new System.Drawing.Size(637, 541);
            this.xfSplitContainer2.SplitterDistance = 112;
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
            this.InRegionID01});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InRegionID01
            // 
            this.InRegionID01.ColumnName = "InRegionID";
            // 
            // xfLblFactoryCompanyID
            // 
            this.xfLblFactoryCompanyID.Location = new System.Drawing.Point(14, 36);
            this.xfLblFactoryCompanyID.Name = "xfLblFactoryCompanyID";
            this.xfLblFactoryCompanyID.Size = new System.Drawing.Size(78, 19);
            this.xfLblFactoryCompanyID.TabIndex = 0;
            this.xfLblFactoryCompanyID.Text = "企业编号";
            this.xfLblFactoryCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFactoryCompanyID
            // 
            this.xfTxtBoxFactoryCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxFactoryCompanyID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxFactoryCompanyID.MaxLength = 60;
            this.xfTxtBoxFactoryCompanyID.Name = "xfTxtBoxFactoryCompanyID";
            this.xfTxtBoxFactoryCompanyID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxFactoryCompanyID.TabIndex = 0;
            // 
            // xfLblFactoryCompanyName
            // 
            this.xfLblFactoryCompanyName.Location = new System.Drawing.Point(261, 36);
            this.xfLblFactoryCompanyName.Name = "xfLblFactoryCompanyName";
            this.xfLblFactoryCompanyName.Size = new System.Drawing.Size(89, 19);
            this.xfLblFactoryCompanyName.TabIndex = 1;
            this.xfLblFactoryCompanyName.Text = "企业名称";
            this.xfLblFactoryCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFactoryCompanyName
            // 
            this.xfTxtBoxFactoryCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxFactoryCompanyName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxFactoryCompanyName.MaxLength = 60;
            this.xfTxtBoxFactoryCompanyName.Name = "xfTxtBoxFactoryCompanyName";
            this.xfTxtBoxFactoryCompanyName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxFactoryCompanyName.TabIndex = 1;
            // 
            // xfLblCorporate
            // 
            this.xfLblCorporate.Location = new System.Drawing.Point(563, 35);
            this.xfLblCorporate.Name = "xfLblCorporate";
            this.xfLblCorporate.Size = new System.Drawing.Size(54, 19);
            this.xfLblCorporate.TabIndex = 4;
            this.xfLblCorporate.Text = "法人代表";
            this.xfLblCorporate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCorporate
            // 
            this.xfTxtBoxCorporate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCorporate.Location = new System.Drawing.Point(623, 34);
            this.xfTxtBoxCorporate.MaxLength = 60;
            this.xfTxtBoxCorporate.Name = "xfTxtBoxCorporate";
            this.xfTxtBoxCorporate.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxCorporate.TabIndex = 2;
            // 
            // xfLblAddress
            // 
            this.xfLblAddress.Location = new System.Drawing.Point(7, 6);
            this.xfLblAddress.Name = "xfLblAddress";
            this.xfLblAddress.Size = new System.Drawing.Size(54, 19);
            this.xfLblAddress.TabIndex = 0;
            this.xfLblAddress.Text = "联系地址";
            this.xfLblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxAddress
            // 
            this.xfMulTxtBoxAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxAddress.Location = new System.Drawing.Point(62, 6);
            this.xfMulTxtBoxAddress.MaxLength = 100;
            this.xfMulTxtBoxAddress.Multiline = true;
            this.xfMulTxtBoxAddress.Name = "xfMulTxtBoxAddress";
            this.xfMulTxtBoxAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxAddress.Size = new System.Drawing.Size(100, 19);
            this.xfMulTxtBoxAddress.TabIndex = 15;
            // 
            // xfLblPostCode
            // 
            this.xfLblPostCode.Location = new System.Drawing.Point(7, 29);
            this.xfLblPostCode.Name = "xfLblPostCode";
            this.xfLblPostCode.Size = new System.Drawing.Size(54, 19);
            this.xfLblPostCode.TabIndex = 0;
            this.xfLblPostCode.Text = "邮政编码";
            this.xfLblPostCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPostCode
            // 
            this.xfTxtBoxPostCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxPostCode.Location = new System.Drawing.Point(62, 29);
            this.xfTxtBoxPostCode.MaxLength = 60;
            this.xfTxtBoxPostCode.Name = "xfTxtBoxPostCode";
            this.xfTxtBoxPostCode.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxPostCode.TabIndex = 16;
            // 
            // xfLblWebSite
            // 
            this.xfLblWebSite.Location = new System.Drawing.Point(7, 52);
            this.xfLblWebSite.Name = "xfLblWebSite";
            this.xfLblWebSite.Size = new System.Drawing.Size(54, 19);
            this.xfLblWebSite.TabIndex = 0;
            this.xfLblWebSite.Text = "网址";
            this.xfLblWebSite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWebSite
            // 
            this.xfTxtBoxWebSite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWebSite.Location = new System.Drawing.Point(62, 52);
            this.xfTxtBoxWebSite.MaxLength = 60;
            this.xfTxtBoxWebSite.Name = "xfTxtBoxWebSite";
            this.xfTxtBoxWebSite.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxWebSite.TabIndex = 17;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfComBoxTreInRegionID
            // 
            this.xfComBoxTreInRegionID.AcceptsReturn = false;
            this.xfComBoxTreInRegionID.AllowUserAdd = true;
            this.xfComBoxTreInRegionID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInRegionID.Filter = "";
            this.xfComBoxTreInRegionID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInRegionID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.Imagelist = null;
            this.xfComBoxTreInRegionID.InObjectIDName = "InRegionID";
            this.xfComBoxTreInRegionID.Key = 0;
            this.xfComBoxTreInRegionID.Location = new System.Drawing.Point(94, 59);
            this.xfComBoxTreInRegionID.Name = "xfComBoxTreInRegionID";
            this.xfComBoxTreInRegionID.ObjectIDName = "RegionID";
            this.xfComBoxTreInRegionID.ObjectName = "RegionName";
            this.xfComBoxTreInRegionID.ParentInObjectIDName = "ParentRegionID";
            this.xfComBoxTreInRegionID.RootCaption = "地区";
            this.xfComBoxTreInRegionID.Size = new System.Drawing.Size(166, 22);
            this.xfComBoxTreInRegionID.TabIndex = 3;
            this.xfComBoxTreInRegionID.TableNameOrViewName = "Base_Region";
            this.xfComBoxTreInRegionID.WidthAdd = 0;
            // 
            // xfCmbTreCreditability
            // 
            this.xfCmbTreCreditability.AcceptsReturn = false;
            this.xfCmbTreCreditability.AllowUserAdd = true;
            this.xfCmbTreCreditability.BackColor = System.Drawing.Color.White;
            this.xfCmbTreCreditability.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbTreCreditability.Filter = "";
            this.xfCmbTreCreditability.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbTreCreditability.ForeColor = System.Drawing.Color.Blue;
            this.xfCmbTreCreditability.HotColor = System.Drawing.Color.Blue;
            this.xfCmbTreCreditability.Imagelist = null;
            this.xfCmbTreCreditability.InObjectIDName = "InCreditabilityID";
            this.xfCmbTreCreditability.Key = 0;
            this.xfCmbTreCreditability.Location = new System.Drawing.Point(356, 84);
            this.xfCmbTreCreditability.Name = "xfCmbTreCreditability";
            this.xfCmbTreCreditability.ObjectIDName = "CreditabilityID";
            this.xfCmbTreCreditability.ObjectName = "CreditabilityName";
            this.xfCmbTreCreditability.ParentInObjectIDName = "ParentCreditabilityID";
            this.xfCmbTreCreditability.RootCaption = "信用程度";
            this.xfCmbTreCreditability.Size = new System.Drawing.Size(161, 22);
            this.xfCmbTreCreditability.TabIndex = 7;
            this.xfCmbTreCreditability.TableNameOrViewName = "Base_Creditability";
            this.xfCmbTreCreditability.WidthAdd = 0;
            // 
            // xfCmboBoxTreCooperateStateID
            // 
            this.xfCmboBoxTreCooperateStateID.AcceptsReturn = false;
            this.xfCmboBoxTreCooperateStateID.AllowUserAdd = true;
            this.xfCmboBoxTreCooperateStateID.BackColor = System.Drawing.Color.White;
            this.xfCmboBoxTreCooperateStateID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmboBoxTreCooperateStateID.Filter = "";
            this.xfCmboBoxTreCooperateStateID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmboBoxTreCooperateStateID.ForeColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.HotColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.Imagelist = null;
            this.xfCmboBoxTreCooperateStateID.InObjectIDName = "InCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.Key = 0;
            this.xfCmboBoxTreCooperateStateID.Location = new System.Drawing.Point(94, 85);
            this.xfCmboBoxTreCooperateStateID.Name = "xfCmboBoxTreCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectIDName = "CooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectName = "CooperateStateName";
            this.xfCmboBoxTreCooperateStateID.ParentInObjectIDName = "ParentCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.RootCaption = "合作状态";
            this.xfCmboBoxTreCooperateStateID.Size = new System.Drawing.Size(166, 22);
            this.xfCmboBoxTreCooperateStateID.TabIndex = 6;
            this.xfCmboBoxTreCooperateStateID.TableNameOrViewName = "Base_CooperateState";
            this.xfCmboBoxTreCooperateStateID.WidthAdd = 0;
            // 
            // xfLblCreditRatings
            // 
            this.xfLblCreditRatings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfLblCreditRatings.Location = new System.Drawing.Point(39, 85);
            this.xfLblCreditRatings.Name = "xfLblCreditRatings";
            this.xfLblCreditRatings.Size = new System.Drawing.Size(54, 21);
            this.xfLblCreditRatings.TabIndex = 50;
            this.xfLblCreditRatings.Text = "合作状态";
            this.xfLblCreditRatings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCooperateState
            // 
            this.xfLblCooperateState.Location = new System.Drawing.Point(299, 86);
            this.xfLblCooperateState.Name = "xfLblCooperateState";
            this.xfLblCooperateState.Size = new System.Drawing.Size(54, 21);
            this.xfLblCooperateState.TabIndex = 49;
            this.xfLblCooperateState.Text = "信用额度";
            this.xfLblCooperateState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Location = new System.Drawing.Point(298, 62);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(54, 17);
            this.xfLblSaleUser.TabIndex = 52;
            this.xfLblSaleUser.Text = "业务员";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblType
            // 
            this.xfLblType.Location = new System.Drawing.Point(23, 60);
            this.xfLblType.Name = "xfLblType";
            this.xfLblType.Size = new System.Drawing.Size(69, 19);
            this.xfLblType.TabIndex = 53;
            this.xfLblType.Text = "所在地区";
            this.xfLblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInCliClassID
            // 
            this.xfComBoxTreInCliClassID.AcceptsReturn = false;
            this.xfComBoxTreInCliClassID.AllowUserAdd = true;
            this.xfComBoxTreInCliClassID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInCliClassID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInCliClassID.Filter = "";
            this.xfComBoxTreInCliClassID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInCliClassID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInCliClassID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInCliClassID.Imagelist = null;
            this.xfComBoxTreInCliClassID.InObjectIDName = "InCliClassID";
            this.xfComBoxTreInCliClassID.Key = 0;
            this.xfComBoxTreInCliClassID.Location = new System.Drawing.Point(623, 60);
            this.xfComBoxTreInCliClassID.Name = "xfComBoxTreInCliClassID";
            this.xfComBoxTreInCliClassID.ObjectIDName = "CliClassID";
            this.xfComBoxTreInCliClassID.ObjectName = "CliClassName";
            this.xfComBoxTreInCliClassID.ParentInObjectIDName = "ParentCliClassID";
            this.xfComBoxTreInCliClassID.RootCaption = "企业类型";
            this.xfComBoxTreInCliClassID.Size = new System.Drawing.Size(161, 22);
            this.xfComBoxTreInCliClassID.TabIndex = 5;
            this.xfComBoxTreInCliClassID.TableNameOrViewName = "Base_CliClass";
            this.xfComBoxTreInCliClassID.WidthAdd = 0;
            // 
            // xfLblInCliClassID
            // 
            this.xfLblInCliClassID.Location = new System.Drawing.Point(555, 62);
            this.xfLblInCliClassID.Name = "xfLblInCliClassID";
            this.xfLblInCliClassID.Size = new System.Drawing.Size(62, 21);
            this.xfLblInCliClassID.TabIndex = 55;
            this.xfLblInCliClassID.Text = "企业类型";
            this.xfLblInCliClassID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSaleUser
            // 
            this.xfTxtBtnSaleUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(356, 59);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBtnSaleUser.TabIndex = 70;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            // 
            // Base_FactoryCompanyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Base_FactoryCompanyList";
            this.TabText = "委外企业管理";
            this.Text = "委外企业管理";
            this.Load += new System.EventHandler(this.Base_FactoryCompanyList_Load);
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
        /// 显示列表界面，并必须设定相关属性
        /// </summary>
        public Base_FactoryCompanyList()
        {
            // Builds every control and data object before any override below can touch them.
            InitializeComponent();
        }


        private void Base_FactoryCompanyList_Load(object sender, EventArgs e)
        {
            // Headers are set once on Load, so they only take effect if the grid already has its
            // columns by then.
            SetColumnCaption();
        }
        /// <summary>
        /// 设置绑定列的标题
        /// </summary>
        private void SetColumnCaption()
        {
            // An empty grid is skipped. Otherwise each column named below must exist in the loaded
            // data, because a missing name gives a null column and the HeaderText assignment
            // throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["FactoryCompanyID"].HeaderText = "委外企业编号";
                xfDataGridView.Columns["FactoryCompanyName"].HeaderText = "委外企业名称";
                xfDataGridView.Columns["Corporate"].HeaderText = "法人代表";
                xfDataGridView.Columns["Bank"].HeaderText = "银行账户名称";
                xfDataGridView.Columns["BanKNo"].HeaderText = "银行账户号";
                xfDataGridView.Columns["TaxNo"].HeaderText = "税务号";
                xfDataGridView.Columns["Address"].HeaderText = "联系地址";
                xfDataGridView.Columns["PostCode"].HeaderText = "邮政编码";
                xfDataGridView.Columns["WebSite"].HeaderText = "网址";
                xfDataGridView.Columns["RegionName"].HeaderText = "地区";
                xfDataGridView.Columns["CliClassName"].HeaderText = "企业类型";
                xfDataGridView.Columns["SaleUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["CooperateDate"].HeaderText = "合作日期";
                xfDataGridView.Columns["CooperateStateName"].HeaderText = "合作状态";
                xfDataGridView.Columns["CreditabilityName"].HeaderText = "信誉等级";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // Headers are assigned before the shared column definitions and styling run.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // The key and ID columns are hidden after the styling calls, so any Visible value
                // those calls set is overwritten here.
                xfDataGridView.Columns["InFactoryCompanyID"].Visible = false;
                xfDataGridView.Columns["InRegionID"].Visible = false;
                xfDataGridView.Columns["InCliClassID"].Visible = false;
                xfDataGridView.Columns["SaleUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["CooperateState"].Visible = false;
                xfDataGridView.Columns["CreditRatings"].Visible = false;
            }
        }


        public override void InitForm()
        {
            // The base initialisation runs before the grid is filled.
            base.InitForm();
            LoadData();
        }
        /// <summary>
        /// 初始化。
        /// </summary>
        public override void Init()
        {
            // These values must be set before base.Init() so they are already in place when it
            // runs.
            TabText = Text;
            InObjectIDName = "InFactoryCompanyID";
            ObjectIDName = "FactoryCompanyID";
            MainObjectName = "Base_FactoryCompany";
            // The tree source is the company-type table, not the company table; TagColumName
            // supplies InCliClassID as each node's tag.
            TableOrViewName = "Base_CliClass";
            TextColumnName = "CliClassName";
            TagColumName = "InCliClassID";
            ParentColumnName = "ParentCliClassID";
            RootCaption = "企业类型";
            FunctionID = "Base_FactoryCompanyList";
            base.Init();

            // Data is loaded here and again in InitForm.
            LoadData();
        }
        /// <summary>
        /// 绑定列表数据。数据是来自数据层
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Old rows are cleared so that reloading replaces the grid contents instead of adding
            // to them.
            dsList.Tables[0].Clear();
            // The current FilterCondition and InCossCompanyID decide which rows the control fills
            // into dsList.
            MELVIMEX.BaseInfo.View.Control.Base_FactoryCompanyControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            ListDataSource = dsList.Tables[0];
        }
        /// <summary>
        /// 新增按钮按下时，调用InitEdit();ShowEdit()显示编辑窗口，装载样式加载器
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit is pointed at the shared edit view before base.New, which works with
            // MainEdit.
            MainEdit = Base_FactoryCompanyView.Instance as IViewEdit;

            base.New(inObjectIDValue);
        }
        /// <summary>
        /// 用户单击修改返回，是否修改数据。
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            MainEdit = Base_FactoryCompanyView.Instance as IViewEdit;

            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// 用户单击删除功能
        /// </summary>
        /// <param name="deleteBills">要删除的单据的集合</param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base list handling runs first; after that the control deletes the same
            // collection of bills.
            base.DeleteBill(deleteBills);
            MELVIMEX.BaseInfo.View.Control.Base_FactoryCompanyControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 过滤
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            // Each clause from GetFilter ends in " and ", so the caller's filter completes the
            // expression. For example, ID text "A1" plus filter "x=1" gives " FactoryCompanyID
            // like '%A1%'  and x=1".
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Stays empty when every text box is blank and every key is 0.
            string strReturn = "";
            if (xfTxtBoxFactoryCompanyID.Text != null && !xfTxtBoxFactoryCompanyID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the text stays inside the SQL literal; "AB'C"
                // becomes '%AB''C%'.
                strReturn += string.Format(" FactoryCompanyID like '%{0}%' ", xfTxtBoxFactoryCompanyID.Text.ToString().Replace("'", "''"));
                if (strReturn.Length > 1)
                    strReturn = strReturn + " and ";
            }

            if (xfTxtBoxFactoryCompanyName.Text != null && !xfTxtBoxFactoryCompanyName.Text.ToString().Equals(""))
            {
                strReturn += string.Format(" FactoryCompanyName like '%{0}%' ", xfTxtBoxFactoryCompanyName.Text.ToString().Replace("'", "''"));
                if (strReturn.Length > 1)
                    strReturn = strReturn + " and ";
            }

            // A key of 0 means no selection, so the criterion is left out.
            if (xfComBoxTreInCliClassID.Key != 0)
            {
                strReturn += string.Format(" Base_FactoryCompany.InCliClassID = '{0}' ", xfComBoxTreInCliClassID.Key);
                if (strReturn.Length > 1)
                    strReturn = strReturn + " and ";
            }
            // For example, if GetAllChild(5) returns rows 7 and 8, GetAllChild(7) returns none,
            // GetAllChild(8) returns 9 and GetAllChild(9) returns none, the list becomes
            // "(5,7,8,9,". Removing the last comma and closing it gives "(5,7,8,9)".
            if (xfComBoxTreInRegionID.Key != 0)
            {
                System.Text.StringBuilder sbRegionID = new StringBuilder();
                sbRegionID.Append("(");
                sbRegionID = GetAllRegionID(sbRegionID, xfComBoxTreInRegionID.Key);
                // GetAllRegionID always appends at least the start ID with a comma, so there is a
                // trailing comma to drop here.
                sbRegionID.Remove(sbRegionID.Length - 1, 1);
                sbRegionID.Append(")");
                strReturn += string.Format(" Base_FactoryCompany.inRegionID in {0} ",
                    sbRegionID.ToString());
                if (strReturn.Length > 1)
                    strReturn = strReturn + " and ";
            }

            if (xfTxtBoxCorporate.Text != null && !xfTxtBoxCorporate.Text.ToString().Equals(""))
            {
                strReturn += string.Format(" Corporate like '%{0}%' ", xfTxtBoxCorporate.Text.ToString().Replace("'", "''"));
                if (strReturn.Length > 1)
                    strReturn = strReturn + " and ";
            }

            // The Key decides whether a salesperson is chosen, but the match uses the displayed
            // Text against the user name.
            if (xfTxtBtnSaleUser.Key != 0)
            {
                strReturn += string.Format(" v_Base_User_1.UserName like '%{0}%' ", xfTxtBtnSaleUser.Text.ToString().Replace("'", "''"));
                if (strReturn.Length > 1)
                    strReturn = strReturn + " and ";
            }

            if (xfCmboBoxTreCooperateStateID.Key != 0)
            {
                // Cooperation state and credit rating are compared with the chosen tree node's key
                // as a quoted value.
                strReturn += string.Format(" Base_FactoryCompany.CooperateState = '{0}' ", xfCmboBoxTreCooperateStateID.Key);
                if (strReturn.Length > 1)
                    strReturn = strReturn + " and ";
            }

            if (xfCmbTreCreditability.Key != 0)
            {
                strReturn += string.Format(" Base_FactoryCompany.CreditRatings = '{0}' ", xfCmbTreCreditability.Key);
                if (strReturn.Length > 1)
                    strReturn = strReturn + " and ";
            }
            // Returns either an empty string or clauses that each end in " and ".
            return strReturn;
        }

        /// <summary>
        /// 根据父亲ID获取父亲的所有下级节点，无限级别
        /// </summary>
        /// <param name="parentRegionID">起始根节点的ID</param>
        /// <param name="sbRegionID">用于收集节点ID的StringBuilder，递归调用时一直传递同一个实例；为null时新建一个</param>
        /// <returns></returns>
        public StringBuilder GetAllRegionID(StringBuilder sbRegionID, int parentRegionID)
        {
            // Each call, including each recursive one, creates its own manager.
            Base_RegionManager mger = new Base_RegionManager();
            // A null builder is replaced, so a caller can start with null. The same instance is
            // then shared through every recursive call.
            if (sbRegionID == null)
            {
                sbRegionID = new StringBuilder();

            }
            DataTable dt = mger.GetAllChild(parentRegionID);
            // The start ID is written first, then the IDs below it, each followed by a comma.
            sbRegionID.Append(parentRegionID + ",");
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // A child with no rows of its own is appended directly. Otherwise the
                    // recursive call appends that child as its start ID, followed by everything
                    // beneath it.
                    DataTable dtson = mger.GetAllChild(QConvert.ToInt32(dr["InRegionID"]));
                    if (dtson.Rows.Count == 0)
                    {
                        sbRegionID.Append(dr["InRegionID"].ToString() + ",");
                    }
                    else
                    {
                        GetAllRegionID(sbRegionID, QConvert.ToInt32(dr["InRegionID"]));

                    }
                }
            }
            // Returns the same builder that was passed in, or the new one when null was given.
            return sbRegionID;
        }
    }
}
