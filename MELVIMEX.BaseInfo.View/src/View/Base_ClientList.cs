/*
 * Shows a client list window built on ListStandard. A designer-built panel of filter fields sits
 * above the inherited grid and company-type tree. Init sets the key and hierarchy names, calls
 * base.Init, loads the list once and fills the price-type drop-down. FilterData joins the clauses
 * from GetFilter with the incoming filter and reloads through LoadData. LoadData fills the first
 * table of dsList through Base_ClientControl and assigns it to ListDataSource. Region fields are
 * expanded into IN lists by the recursive GetAllRegionID, which shares one lazily created region
 * manager, and ExportToExcel reuses GetFilter to export with the current field values.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.Control;
using System.Text;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// The split containers, tree view and grid used by the designer code and by SetColumnCaption
    /// are not declared here, so they are inherited from ListStandard.
    /// </summary>
    public class Base_ClientList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// Holds dtList and dataTable1, added in that order, so Tables[0] is always dtList, and
        /// LoadData relies on that index.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;

        private XFLable xfLblClientID;
        private XFTextBox xfTxtBoxClientID;
        private XFLable xfLblClientName;
        private XFLable xfLblInRegionID;
        private XFComboBoxTree xfComBoxTreInRegionID;
        private XFLable xfLblInCliClassID;
        private XFComboBoxTree xfComBoxTreInCliClassID;
        private XFLable xfLblTaxNo;
        private XFTextBox xfTxtBoxTaxNo;
        private XFLable xfLblAddress;
        private XFMulitTextBox xfMulTxtBoxAddress;
        private XFLable xfLblPostCode;
        private XFMaskedTextBox xfMasTxtBoxPostCode;
        private XFLable xfLblWebSite;
        private XFTextBox xfTxtBoxWebSite;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        /// <summary>
        /// Its table name is "dtSelect", which is the DataMember that bsSelect binds to.
        /// </summary>
        private DataTable dataTable1;
        private BindingSource bsSelect;
        private XFLable xfLblSaleUser;
        private XFLable xfLable3;
        private XFComboBoxTree xfCmbAddressRegionName;
        private XFComboBoxTree xfCmbTreCreditability;
        private XFComboBoxTree xfCmboBoxTreCooperateStateID;
        private XFLable xfLblCreditRatings;
        private XFLable xfLblCooperateState;
        private UCSelectTextBox xfTxtBoxClientName;
        private XFComboBox xfCmbBoxPrice;
        private XFLable xfLable6;
        private XFTextBox xfTxtBoxContacter;
        private XFTextBox xfTxtBoxMobile;
        private XFTextBox xfTxtBoxTelephone;
        private XFLable xfLable4;
        private XFLable xfLable1;
        private XFLable xfLable5;
        private XFTextButtonUser xfTxtBtnSaleUser;
        /// <summary>
        /// Stays null until GetAllRegionID first runs. After that, one instance serves every region
        /// expansion on this form.
        /// </summary>
        private Base_RegionManager _Base_RegionManager = null;

        #region 自动生成代码
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the controls. No data is loaded until Init runs.
        /// </summary>
        public Base_ClientList()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call. Only then are the designer
            // components in the container released before the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and the data objects are wrapped in BeginInit/EndInit, so properties
        /// can be set in any order without triggering layout or binding work until the end. Only
        /// the controls added to xfSplitContainer2.Panel1 appear in the filter area. Each tree
        /// combo starts with Key 0, which GetFilter reads as nothing chosen for the
        /// cooperation-status and credit combos.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dataTable1 = new System.Data.DataTable();
            this.xfLblClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxClientID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblClientName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInRegionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInRegionID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.bsSelect = new System.Windows.Forms.BindingSource(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblInCliClassID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInCliClassID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblTaxNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTaxNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAddress = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxAddress = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblPostCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMasTxtBoxPostCode = new MELVIMEX.UI.Win.Controls.XFMaskedTextBox(this.components);
            this.xfLblWebSite = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWebSite = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbAddressRegionName = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbTreCreditability = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmboBoxTreCooperateStateID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblCreditRatings = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCooperateState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxClientName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxTelephone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxPrice = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSaleUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(976, 541);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.LineColor = System.Drawing.Color.Black;
            this.xfTreeView.Size = new System.Drawing.Size(149, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmboBoxTreCooperateStateID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCreditRatings);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxClientName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCooperateState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbTreCreditability);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxMobile);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblClientName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInCliClassID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxTelephone);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbAddressRegionName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable6);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxPrice);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCliClassID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(821, 541);
            this.xfSplitContainer2.SplitterDistance = 144;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList,
            this.dataTable1});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // dataTable1
            // 
            this.dataTable1.TableName = "dtSelect";
            // 
            // xfLblClientID
            // 
            this.xfLblClientID.Location = new System.Drawing.Point(38, 35);
            this.xfLblClientID.Name = "xfLblClientID";
            this.xfLblClientID.Size = new System.Drawing.Size(53, 21);
            this.xfLblClientID.TabIndex = 1;
            this.xfLblClientID.Text = "客户编号";
            this.xfLblClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxClientID
            // 
            this.xfTxtBoxClientID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxClientID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxClientID.MaxLength = 60;
            this.xfTxtBoxClientID.Name = "xfTxtBoxClientID";
            this.xfTxtBoxClientID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxClientID.TabIndex = 0;
            // 
            // xfLblClientName
            // 
            this.xfLblClientName.Location = new System.Drawing.Point(299, 35);
            this.xfLblClientName.Name = "xfLblClientName";
            this.xfLblClientName.Size = new System.Drawing.Size(53, 21);
            this.xfLblClientName.TabIndex = 2;
            this.xfLblClientName.Text = "客户名称";
            this.xfLblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInRegionID
            // 
            this.xfLblInRegionID.Location = new System.Drawing.Point(299, 61);
            this.xfLblInRegionID.Name = "xfLblInRegionID";
            this.xfLblInRegionID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInRegionID.TabIndex = 4;
            this.xfLblInRegionID.Text = "经销区域";
            this.xfLblInRegionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInRegionID
            // 
            this.xfComBoxTreInRegionID.AcceptsReturn = true;
            this.xfComBoxTreInRegionID.AllowUserAdd = true;
            this.xfComBoxTreInRegionID.BackColor = System.Drawing.SystemColors.Window;
            this.xfComBoxTreInRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInRegionID.Filter = "";
            this.xfComBoxTreInRegionID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInRegionID.ForeColor = System.Drawing.Color.White;
            this.xfComBoxTreInRegionID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.Imagelist = null;
            this.xfComBoxTreInRegionID.InObjectIDName = "InRegionID";
            this.xfComBoxTreInRegionID.Key = 0;
            this.xfComBoxTreInRegionID.Location = new System.Drawing.Point(356, 61);
            this.xfComBoxTreInRegionID.Name = "xfComBoxTreInRegionID";
            this.xfComBoxTreInRegionID.ObjectIDName = "RegionID";
            this.xfComBoxTreInRegionID.ObjectName = "RegionName";
            this.xfComBoxTreInRegionID.ParentInObjectIDName = "ParentRegionID";
            this.xfComBoxTreInRegionID.RootCaption = "地区资料";
            this.xfComBoxTreInRegionID.Size = new System.Drawing.Size(161, 22);
            this.xfComBoxTreInRegionID.TabIndex = 4;
            this.xfComBoxTreInRegionID.TableNameOrViewName = "Base_Region";
            this.xfComBoxTreInRegionID.WidthAdd = 0;
            // 
            // bsSelect
            // 
            this.bsSelect.DataMember = "dtSelect";
            this.bsSelect.DataSource = this.dsList;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLblInCliClassID
            // 
            this.xfLblInCliClassID.Location = new System.Drawing.Point(569, 40);
            this.xfLblInCliClassID.Name = "xfLblInCliClassID";
            this.xfLblInCliClassID.Size = new System.Drawing.Size(54, 13);
            this.xfLblInCliClassID.TabIndex = 5;
            this.xfLblInCliClassID.Text = "企业类型";
            this.xfLblInCliClassID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInCliClassID
            // 
            this.xfComBoxTreInCliClassID.AcceptsReturn = false;
            this.xfComBoxTreInCliClassID.AllowUserAdd = true;
            this.xfComBoxTreInCliClassID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInCliClassID.Filter = "";
            this.xfComBoxTreInCliClassID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInCliClassID.ForeColor = System.Drawing.Color.White;
            this.xfComBoxTreInCliClassID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInCliClassID.Imagelist = null;
            this.xfComBoxTreInCliClassID.InObjectIDName = "InCliClassID";
            this.xfComBoxTreInCliClassID.Key = 0;
            this.xfComBoxTreInCliClassID.Location = new System.Drawing.Point(624, 35);
            this.xfComBoxTreInCliClassID.Name = "xfComBoxTreInCliClassID";
            this.xfComBoxTreInCliClassID.ObjectIDName = "CliClassID";
            this.xfComBoxTreInCliClassID.ObjectName = "CliClassName";
            this.xfComBoxTreInCliClassID.ParentInObjectIDName = "ParentCliClassID";
            this.xfComBoxTreInCliClassID.RootCaption = "企业类型";
            this.xfComBoxTreInCliClassID.Size = new System.Drawing.Size(161, 22);
            this.xfComBoxTreInCliClassID.TabIndex = 2;
            this.xfComBoxTreInCliClassID.TableNameOrViewName = "Base_CliClass";
            this.xfComBoxTreInCliClassID.WidthAdd = 0;
            // 
            // xfLblTaxNo
            // 
            this.xfLblTaxNo.Location = new System.Drawing.Point(7, 6);
            this.xfLblTaxNo.Name = "xfLblTaxNo";
            this.xfLblTaxNo.Size = new System.Drawing.Size(54, 19);
            this.xfLblTaxNo.TabIndex = 0;
            this.xfLblTaxNo.Text = "纳税号";
            // 
            // xfTxtBoxTaxNo
            // 
            this.xfTxtBoxTaxNo.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxTaxNo.Location = new System.Drawing.Point(62, 6);
            this.xfTxtBoxTaxNo.MaxLength = 60;
            this.xfTxtBoxTaxNo.Name = "xfTxtBoxTaxNo";
            this.xfTxtBoxTaxNo.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxTaxNo.TabIndex = 15;
            // 
            // xfLblAddress
            // 
            this.xfLblAddress.Location = new System.Drawing.Point(7, 29);
            this.xfLblAddress.Name = "xfLblAddress";
            this.xfLblAddress.Size = new System.Drawing.Size(54, 19);
            this.xfLblAddress.TabIndex = 0;
            this.xfLblAddress.Text = "联系地址";
            // 
            // xfMulTxtBoxAddress
            // 
            this.xfMulTxtBoxAddress.Location = new System.Drawing.Point(62, 29);
            this.xfMulTxtBoxAddress.MaxLength = 100;
            this.xfMulTxtBoxAddress.Multiline = true;
            this.xfMulTxtBoxAddress.Name = "xfMulTxtBoxAddress";
            this.xfMulTxtBoxAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxAddress.Size = new System.Drawing.Size(100, 19);
            this.xfMulTxtBoxAddress.TabIndex = 16;
            // 
            // xfLblPostCode
            // 
            this.xfLblPostCode.Location = new System.Drawing.Point(7, 52);
            this.xfLblPostCode.Name = "xfLblPostCode";
            this.xfLblPostCode.Size = new System.Drawing.Size(54, 19);
            this.xfLblPostCode.TabIndex = 0;
            this.xfLblPostCode.Text = "邮编";
            // 
            // xfMasTxtBoxPostCode
            // 
            this.xfMasTxtBoxPostCode.Location = new System.Drawing.Point(62, 52);
            this.xfMasTxtBoxPostCode.Maked = MELVIMEX.SolveZa.EnumMasks.None;
            this.xfMasTxtBoxPostCode.Name = "xfMasTxtBoxPostCode";
            this.xfMasTxtBoxPostCode.Size = new System.Drawing.Size(100, 21);
            this.xfMasTxtBoxPostCode.TabIndex = 17;
            // 
            // xfLblWebSite
            // 
            this.xfLblWebSite.Location = new System.Drawing.Point(7, 75);
            this.xfLblWebSite.Name = "xfLblWebSite";
            this.xfLblWebSite.Size = new System.Drawing.Size(54, 19);
            this.xfLblWebSite.TabIndex = 0;
            this.xfLblWebSite.Text = "公司主页";
            // 
            // xfTxtBoxWebSite
            // 
            this.xfTxtBoxWebSite.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxWebSite.Location = new System.Drawing.Point(62, 75);
            this.xfTxtBoxWebSite.MaxLength = 60;
            this.xfTxtBoxWebSite.Name = "xfTxtBoxWebSite";
            this.xfTxtBoxWebSite.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxWebSite.TabIndex = 18;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(7, 98);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(54, 19);
            this.xfLblRemark.TabIndex = 0;
            this.xfLblRemark.Text = "备注";
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(62, 98);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(100, 19);
            this.xfMulTxtBoxRemark.TabIndex = 19;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Location = new System.Drawing.Point(38, 90);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(53, 21);
            this.xfLblSaleUser.TabIndex = 22;
            this.xfLblSaleUser.Text = "业务员";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbAddressRegionName
            // 
            this.xfCmbAddressRegionName.AcceptsReturn = true;
            this.xfCmbAddressRegionName.AllowUserAdd = true;
            this.xfCmbAddressRegionName.BackColor = System.Drawing.SystemColors.Window;
            this.xfCmbAddressRegionName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbAddressRegionName.Filter = "";
            this.xfCmbAddressRegionName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbAddressRegionName.ForeColor = System.Drawing.Color.White;
            this.xfCmbAddressRegionName.HotColor = System.Drawing.Color.Blue;
            this.xfCmbAddressRegionName.Imagelist = null;
            this.xfCmbAddressRegionName.InObjectIDName = "InRegionID";
            this.xfCmbAddressRegionName.Key = 0;
            this.xfCmbAddressRegionName.Location = new System.Drawing.Point(624, 62);
            this.xfCmbAddressRegionName.Name = "xfCmbAddressRegionName";
            this.xfCmbAddressRegionName.ObjectIDName = "RegionID";
            this.xfCmbAddressRegionName.ObjectName = "RegionName";
            this.xfCmbAddressRegionName.ParentInObjectIDName = "ParentRegionID";
            this.xfCmbAddressRegionName.RootCaption = "地区资料";
            this.xfCmbAddressRegionName.Size = new System.Drawing.Size(161, 22);
            this.xfCmbAddressRegionName.TabIndex = 5;
            this.xfCmbAddressRegionName.TableNameOrViewName = "Base_Region";
            this.xfCmbAddressRegionName.WidthAdd = 0;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(569, 66);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(54, 13);
            this.xfLable3.TabIndex = 4;
            this.xfLable3.Text = "所在地区";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.xfCmbTreCreditability.Location = new System.Drawing.Point(356, 89);
            this.xfCmbTreCreditability.Name = "xfCmbTreCreditability";
            this.xfCmbTreCreditability.ObjectIDName = "CreditabilityID";
            this.xfCmbTreCreditability.ObjectName = "CreditabilityName";
            this.xfCmbTreCreditability.ParentInObjectIDName = "ParentCreditabilityID";
            this.xfCmbTreCreditability.RootCaption = "信用额度";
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
            this.xfCmboBoxTreCooperateStateID.Location = new System.Drawing.Point(94, 61);
            this.xfCmboBoxTreCooperateStateID.Name = "xfCmboBoxTreCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectIDName = "CooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectName = "CooperateStateName";
            this.xfCmboBoxTreCooperateStateID.ParentInObjectIDName = "ParentCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.RootCaption = "合作状态";
            this.xfCmboBoxTreCooperateStateID.Size = new System.Drawing.Size(166, 22);
            this.xfCmboBoxTreCooperateStateID.TabIndex = 3;
            this.xfCmboBoxTreCooperateStateID.TableNameOrViewName = "Base_CooperateState";
            this.xfCmboBoxTreCooperateStateID.WidthAdd = 0;
            // 
            // xfLblCreditRatings
            // 
            this.xfLblCreditRatings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfLblCreditRatings.Location = new System.Drawing.Point(38, 61);
            this.xfLblCreditRatings.Name = "xfLblCreditRatings";
            this.xfLblCreditRatings.Size = new System.Drawing.Size(53, 21);
            this.xfLblCreditRatings.TabIndex = 37;
            this.xfLblCreditRatings.Text = "合作状态";
            this.xfLblCreditRatings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCooperateState
            // 
            this.xfLblCooperateState.Location = new System.Drawing.Point(299, 90);
            this.xfLblCooperateState.Name = "xfLblCooperateState";
            this.xfLblCooperateState.Size = new System.Drawing.Size(53, 21);
            this.xfLblCooperateState.TabIndex = 36;
            this.xfLblCooperateState.Text = "信用额度";
            this.xfLblCooperateState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxClientName
            // 
            this.xfTxtBoxClientName.AcceptsReturn = false;
            this.xfTxtBoxClientName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxClientName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxClientName.Location = new System.Drawing.Point(356, 35);
            this.xfTxtBoxClientName.Name = "xfTxtBoxClientName";
            this.xfTxtBoxClientName.SelectName = "ClientName";
            this.xfTxtBoxClientName.Size = new System.Drawing.Size(161, 22);
            this.xfTxtBoxClientName.TabIndex = 1;
            this.xfTxtBoxClientName.TableNameOrViewName = "Base_Client";
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(94, 115);
            this.xfTxtBoxContacter.MaxLength = 60;
            this.xfTxtBoxContacter.Name = "xfTxtBoxContacter";
            this.xfTxtBoxContacter.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxContacter.TabIndex = 73;
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(356, 116);
            this.xfTxtBoxMobile.MaxLength = 60;
            this.xfTxtBoxMobile.Name = "xfTxtBoxMobile";
            this.xfTxtBoxMobile.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxMobile.TabIndex = 74;
            // 
            // xfTxtBoxTelephone
            // 
            this.xfTxtBoxTelephone.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxTelephone.Location = new System.Drawing.Point(624, 91);
            this.xfTxtBoxTelephone.MaxLength = 60;
            this.xfTxtBoxTelephone.Name = "xfTxtBoxTelephone";
            this.xfTxtBoxTelephone.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxTelephone.TabIndex = 75;
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(299, 117);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 21);
            this.xfLable4.TabIndex = 71;
            this.xfLable4.Text = "移动电话";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(569, 95);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(54, 13);
            this.xfLable1.TabIndex = 70;
            this.xfLable1.Text = "固定电话";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(38, 114);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(53, 21);
            this.xfLable5.TabIndex = 72;
            this.xfLable5.Text = "联系人";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxPrice
            // 
            this.xfCmbBoxPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxPrice.FormattingEnabled = true;
            this.xfCmbBoxPrice.Location = new System.Drawing.Point(624, 118);
            this.xfCmbBoxPrice.Name = "xfCmbBoxPrice";
            this.xfCmbBoxPrice.Size = new System.Drawing.Size(161, 20);
            this.xfCmbBoxPrice.TabIndex = 77;
            // 
            // xfLable6
            // 
            this.xfLable6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfLable6.Location = new System.Drawing.Point(569, 122);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(54, 13);
            this.xfLable6.TabIndex = 78;
            this.xfLable6.Text = "价格类型";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSaleUser
            // 
            this.xfTxtBtnSaleUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSaleUser.BtnShow = true;
            this.xfTxtBtnSaleUser.FilterSql = "";
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(94, 89);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBtnSaleUser.TabIndex = 79;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            // 
            // Base_ClientList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 566);
            this.Name = "Base_ClientList";
            this.TabText = "客户资料";
            this.Text = "客户资料";
            this.Load += new System.EventHandler(this.Base_ClientList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region 窗体初始化及加载

        /// <summary>
        /// Runs once when the form loads. If the grid has no columns yet at that point,
        /// SetColumnCaption does nothing and the captions are not set.
        /// </summary>
        private void Base_ClientList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// The column names used here must all match the columns returned by the loader. Otherwise
        /// the first missing name throws when indexed.
        /// </summary>
        private void SetColumnCaption()
        {
           
            // Columns exist only after data has been bound. The name indexers below fail if any
            // named column is missing from the loaded table.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                // The client name is frozen and moved to the first position so it stays visible
                // while the grid scrolls sideways.
                this.xfDataGridView.Columns["ClientName"].Frozen = true;
                // DisplayIndex 0 only changes where the column is shown. The column keeps its
                // position in the Columns collection.
                this.xfDataGridView.Columns["ClientName"].DisplayIndex = 0;

                // The captions are set before SetCustomDefColumn and SetDGColumnsStyle, so those
                // calls see the final header texts.
                this.xfDataGridView.Columns["ClientID"].HeaderText = "客户编号";
                this.xfDataGridView.Columns["ClientShortName"].HeaderText = "客户简称";
                this.xfDataGridView.Columns["ClientName"].HeaderText = "客户名称";
                this.xfDataGridView.Columns["Corporate"].HeaderText = "法人代表";
                this.xfDataGridView.Columns["AddressRegionName"].HeaderText = "所在地区";
                this.xfDataGridView.Columns["RegionName"].HeaderText = "经销区域";
                this.xfDataGridView.Columns["CliClassName"].HeaderText = "企业类型";
                this.xfDataGridView.Columns["Bank"].HeaderText = "开户银行";
                this.xfDataGridView.Columns["BanKNo"].HeaderText = "账号";
                this.xfDataGridView.Columns["TaxNo"].HeaderText = "纳税号";
                this.xfDataGridView.Columns["Address"].HeaderText = "联系地址";
                this.xfDataGridView.Columns["PostCode"].HeaderText = "邮编";
                this.xfDataGridView.Columns["WebSite"].HeaderText = "网页地址";
                this.xfDataGridView.Columns["SaleUser"].HeaderText = "业务员";
                this.xfDataGridView.Columns["Balance"].HeaderText = "付款余额";
                this.xfDataGridView.Columns["NeedPayMoney"].HeaderText = "应收款";
                this.xfDataGridView.Columns["CreditabilityName"].HeaderText = "信用额度";
                this.xfDataGridView.Columns["CreditLine"].HeaderText = "信用额度值";
                this.xfDataGridView.Columns["CooperateStateName"].HeaderText = "合作状态";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                this.xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                this.xfDataGridView.Columns["DeliveryTermsName"].HeaderText = "交货方式";
                this.xfDataGridView.Columns["PaymentName"].HeaderText = "结算方式";
                this.xfDataGridView.Columns["PaymentMethodName"].HeaderText = "收款途径";
                this.xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "公司";

                // Custom column settings and the shared style are applied after the captions. The
                // money formats that follow are set last, so they override both.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                // Runs after the custom column settings, so the shared style is applied on top of
                // them.
                xfDataGridView.SetDGColumnsStyle();

                // This uses the system money precision. For example, with a precision of 2 the
                // format is "N2", and 1234.5 is shown as 1,234.50.
                this.xfDataGridView.Columns["Balance"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
                this.xfDataGridView.Columns["NeedPayMoney"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
                this.xfDataGridView.Columns["CreditLine"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
                
                // Key columns are hidden but stay in the table so that open and delete can still
                // read them.
                this.xfDataGridView.Columns["CreditRatings"].Visible = false;

                // Hidden columns keep their values in the bound rows, so code that reads the
                // current row can still reach these keys.
                this.xfDataGridView.Columns["InClientID"].Visible = false;
                this.xfDataGridView.Columns["InRegionID"].Visible = false;
                this.xfDataGridView.Columns["AddressInRegionID"].Visible = false;
                this.xfDataGridView.Columns["InCliClassID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InTransportID"].Visible = false;
                this.xfDataGridView.Columns["InPOClearID"].Visible = false;
                this.xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                this.xfDataGridView.Columns["InFreightID"].Visible = false;
            }
        }
        #endregion

        #region IListStandard 成员
        /// <summary>
        /// The tree settings name Base_CliClass as the hierarchy. Nodes show CliClassName, carry
        /// InCliClassID as their tag and nest by ParentCliClassID.
        /// </summary>
        public override void Init()
        {
            // All of these names must be set before base.Init, which reads them to build the list
            // and the class tree.
            TabText = Text;
            InObjectIDName = "InClientID";//内码
            ObjectIDName = "ClientID";//主键名
            MainObjectName = "Base_Client";//主键表名
            TableOrViewName = "Base_CliClass";//层次结构表名
            TextColumnName = "CliClassName";//树结点显示的列名
            TagColumName = "InCliClassID";
            ParentColumnName = "ParentCliClassID";
            RootCaption = "企业类型";
            
            FunctionID = "Base_ClientList";//该功能的编码
           
            base.Init();
            // The list is loaded once here with no extra filter.
            LoadData();

            Base_CustomDefColumnSetManager oManager = new Base_CustomDefColumnSetManager();
            // The returned table must have SysNo and Description columns, or the row indexers
            // below throw. If it loads price types A and B, the final order is "--请选择--", 销售价,
            // 最近价, A, B.
            DataTable be = oManager.LoadGoodsCustomDefColumnPriceData();
            // The three fixed choices are inserted at rows 0 to 2, so they always appear before
            // the loaded price types. GetFilter treats -1 as "no filter".
            DataRow bf = be.NewRow();
            bf["SysNo"] = -1;
            bf["Description"] = "--请选择--";
            be.Rows.InsertAt(bf, 0);
            DataRow bg = be.NewRow();
            bg["SysNo"] = 0;
            bg["Description"] = "销售价";
            be.Rows.InsertAt(bg, 1);
            DataRow bh = be.NewRow();
            bh["SysNo"] = 1;
            bh["Description"] = "最近价";
            be.Rows.InsertAt(bh, 2);
            // DataSource is set before DisplayMember and ValueMember, so SelectedValue returns
            // SysNo once these are assigned.
            this.xfCmbBoxPrice.DataSource = be;
            this.xfCmbBoxPrice.DisplayMember = "Description";
            this.xfCmbBoxPrice.ValueMember = "SysNo";
        }
        /// <summary>
        /// 加载资料清单
        /// </summary>
        public override void LoadData()
        {
            // The base logic runs before the rows are cleared and refilled here.
            base.LoadData();

            // Clear the previous rows first so a reload replaces the list instead of appending to
            // it.
            this.dsList.Tables[0].Clear();
            // Fills dsList.Tables[0], which is dtList, with the current FilterCondition, so it
            // must run after base.LoadData and after any FilterData call.
            Base_ClientControl.LoadData(FilterCondition,this.dsList,this.InCossCompanyID);
            // Reassigned on every load, so the grid is rebound to the same, now refilled, table.
            this.ListDataSource = this.dsList.Tables[0];
        }

        /// <summary>
        /// 刷新页面
        /// </summary>
        public override void InitForm()
        {
            // A refresh reruns the base setup and then reloads with whatever FilterCondition is
            // current.
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="inObjectIDValue">初始化对象关键码</param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must be assigned before base.New, which opens the edit view through it.
            base.MainEdit = Base_ClientView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            // New and Open both use the same Base_ClientView.Instance, so one edit view serves
            // both adding and editing.
            base.New(inObjectIDValue);
        }


        /// <summary>
        /// 查看、修改，删除记录（或ID)
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // MainEdit must be assigned before base.Open, which opens the edit view through it.
            base.MainEdit = Base_ClientView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
           base.Open( inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">删除单据的集合</param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // Runs the base delete handling first, then deletes the client records themselves.
            base.DeleteBill(deleteBills);
            // Receives the same collection that was passed to the base handler.
            Base_ClientControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 列表传入的筛选条件
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // Every clause from GetFilter ends with " and ". The filter passed in here must supply
            // the final condition that closes that chain.
            base.FilterData(GetFilter()+filter);
            // LoadData reads FilterCondition, so it must come after base.FilterData. If GetFilter
            // and filter are both empty, an empty condition is passed.
            LoadData();
        }
        /// <summary>
        /// Builds the list search condition from the filter fields. Each non-empty field adds one
        /// clause, and each clause is followed by " and ". With no field filled, the result is an
        /// empty string.
        /// </summary>
        private string GetFilter()
        {
            // The clauses are added in a fixed order: ID, name, contact fields, company type, the
            // two regions, salesperson, cooperation status, credit level, then price type.
            string filter = "";
            if (xfTxtBoxClientID.Text != null && !xfTxtBoxClientID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                // For example, O'Neil becomes O''Neil.
                filter += string.Format(" ClientID like '%{0}%' ", xfTxtBoxClientID.Text.ToString().Replace("'", "''"));
                // After a clause has been added, the length is always greater than 1, so " and "
                // is always appended. For example, ID A1 with name Co gives " ClientID like '%A1%'
                // and  ClientName like '%Co%'  and ".
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBoxClientName.Text != null && !xfTxtBoxClientName.Text.ToString().Equals(""))
            {
                filter += string.Format(" ClientName like '%{0}%' ", xfTxtBoxClientName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";

            }

            if (xfTxtBoxContacter.Text!=null && !xfTxtBoxContacter.Text.ToString().Equals(""))
            {
                // These three contact clauses name their columns through Base_ClientDtl, so the
                // query that receives them has to include a source called Base_ClientDtl.
                filter += string.Format(" Base_ClientDtl.Contacter like '%{0}%' ", xfTxtBoxContacter.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";            
            }
            if (xfTxtBoxTelephone.Text!=null && !xfTxtBoxTelephone.Text.ToString().Equals(""))
            {
                filter += string.Format(" Base_ClientDtl.phone like '%{0}%' ", xfTxtBoxTelephone.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";            
            }
            if (xfTxtBoxMobile.Text!=null && !xfTxtBoxMobile.Text.ToString().Equals(""))
            {
                filter += string.Format(" Base_ClientDtl.Mobile like '%{0}%' ", xfTxtBoxMobile.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";            
            }

            // The company type is matched on its displayed name, not on its key, so this clause
            // needs an exact name match.
            if (this.xfComBoxTreInCliClassID.Text.Trim().Length > 0)
            {
                filter += string.Format(" CliClassName = '{0}' ", this.xfComBoxTreInCliClassID.Text.Trim().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            // Unlike the company-type check, this test does not trim, so text made only of spaces
            // still adds a region clause.
            if (xfComBoxTreInRegionID.Text != null && !xfComBoxTreInRegionID.Text.ToString().Equals(""))
            {
                // For example, if region 5 has a child 7 with no children and a child 8 whose
                // child is 9, the builder holds "(5,7,8,9,". The trailing comma is then removed,
                // giving "(5,7,8,9)".
                StringBuilder sbRegionID = new StringBuilder();
                sbRegionID.Append("(");
                // The return value is used because GetAllRegionID returns the builder it filled.
                sbRegionID = GetAllRegionID(sbRegionID, this.xfComBoxTreInRegionID.Key);
                // GetAllRegionID always appends at least the root id and a comma, so the builder
                // is never only "(" when this removal runs.
                sbRegionID.Remove(sbRegionID.Length - 1, 1);
                sbRegionID.Append(")");

                // A selected region also matches every region below it, because the IN list holds
                // the whole subtree.
                filter += string.Format(" Base_Client.inRegionID in {0} ", sbRegionID.ToString());
                if (filter.Length > 1) filter += " and ";
            }

            // The address region is expanded the same way as the sales region, but it is matched
            // against AddressInRegionID.
            if (xfCmbAddressRegionName.Text != null && !xfCmbAddressRegionName.Text.ToString().Equals(""))
            {
                StringBuilder sbRegionID = new StringBuilder();
                sbRegionID.Append("(");
                sbRegionID = GetAllRegionID(sbRegionID, this.xfCmbAddressRegionName.Key);
                sbRegionID.Remove(sbRegionID.Length - 1, 1);
                sbRegionID.Append(")");

                filter += string.Format(" AddressInRegionID in {0} ", sbRegionID.ToString());
                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBtnSaleUser.Text != null && !xfTxtBtnSaleUser.Text.ToString().Equals(""))
            {
                // Filters on the selected user's key, not on the name shown in the box.
                filter += string.Format(" v_Base_User.InUserID = '{0}' ", xfTxtBtnSaleUser.Key);
                if (filter.Length > 1) filter += " and ";
            }

            // Key 0 means no cooperation status is chosen, so no clause is added.
            if (this.xfCmboBoxTreCooperateStateID.Key  != 0)
            {
                // The numeric key is written without quotes. For example, key 3 gives "
                // Base_Client.CooperateState = 3 ".
                filter += string.Format(" Base_Client.CooperateState = {0} ", xfCmboBoxTreCooperateStateID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            // Key 0 means no credit level is chosen, so no clause is added.
            if (this.xfCmbTreCreditability .Key !=0)
            {
                filter += string.Format(" Base_Client.CreditRatings = {0} ", xfCmbTreCreditability.Key);
                if (filter.Length > 1) filter += " and ";
            }
            // -1 is the "--请选择--" row that Init inserts. Any other value, including 0 and 1,
            // filters on the price type.
            if (QConvert.ToInt32(this.xfCmbBoxPrice.SelectedValue) != -1)
            {
                // SelectedValue is the SysNo of the chosen row. For example, 销售价 gives "
                // Base_Client.PriceType =0 ".
                filter += string.Format(" Base_Client.PriceType ={0} ", this.xfCmbBoxPrice.SelectedValue);
                if (filter.Length > 1) filter += " and ";
            }

            // Unless it is empty, the result still ends with " and ", which callers must close or
            // trim.
            return filter;
 
        }

        /// <summary>
        /// 获取地区及其所有下级地区的InRegionID
        /// </summary>
        /// <param name="sbRegionID">用于追加地区内码的字符串</param>
        /// <param name="parentRegionID">根地区的内码</param>
        /// <returns>追加了地区内码的字符串</returns>
        public StringBuilder GetAllRegionID(StringBuilder sbRegionID,int parentRegionID)
        {
            // The manager is created on first use and reused by later recursive calls.
            if (_Base_RegionManager == null)
            {
                _Base_RegionManager = new Base_RegionManager();
            }

            // If null is passed, a new builder is created, and only the return value gives it back
            // to the caller.
            if (sbRegionID == null)
            {
                sbRegionID = new StringBuilder();
            }

            // Each call issues one query for the direct children of parentRegionID, plus one query
            // per child to check whether that child has children.
            DataTable dtRegion = _Base_RegionManager.GetAllChild(parentRegionID);

            // The root id is always appended, even when it has no children.
            sbRegionID.Append(parentRegionID + ",");

            if (dtRegion.Rows.Count > 0)
            {
                DataTable dtTemp;
                // A child that has children is queried twice: once here to test it, and again as
                // the root of the recursive call. Recursion goes as deep as the region tree.
                foreach (DataRow dr in dtRegion.Rows)
                {

                    dtTemp = _Base_RegionManager.GetAllChild(QConvert.ToInt32(dr["InRegionID"]));
                    // A child with no children of its own is appended directly. A child that has
                    // children is passed to the recursive call, which appends it as that call's
                    // root, together with its subtree.
                    if (dtTemp.Rows.Count == 0)
                    {
                        sbRegionID.Append(dr["InRegionID"].ToString() + ",");

                    }
                    else
                    {
                        // The recursive call appends into the same builder, so its result does not
                        // need to be captured.
                        GetAllRegionID(sbRegionID, QConvert.ToInt32(dr["InRegionID"]));
                    }
                }

            }
            return sbRegionID;
        }

       public override void ExportToExcel()
       {
           // The wait cursor is reset only at the end of this method. An exception thrown in
           // between leaves it showing.
           this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
           // This manager is used only for the export query below.
           MELVIMEX.BaseInfo.Logic.Base_ClientManager  oParentManager = new MELVIMEX.BaseInfo.Logic.Base_ClientManager();

           // Reapplies the search fields to FilterCondition so the export matches the current
           // field values.
           string exportFilter = GetFilter();
           // Removes the trailing joiner left by GetFilter. For example, " ClientID like '%A%'
           // and " becomes " ClientID like '%A%' ". Unlike FilterData, no outside filter is added
           // here.
           if (exportFilter.EndsWith(" and ")) exportFilter = exportFilter.Substring(0, exportFilter.Length - " and ".Length);
           // This also replaces the FilterCondition that later list reloads use, so a refresh
           // after exporting filters by the same fields.
           base.FilterData(exportFilter);

           // The export uses its own loader, so its columns may differ from the grid's, and none
           // of the captions or hidden-column settings from SetColumnCaption apply to it.
           DataTable dtview = oParentManager.LoadDataExport(FilterCondition);
           // The sheet title is the same text as the form's Text.
           MELVIMEX.UI.Win.Common.ExportToExcel.DataTableExportToExcel(dtview, "客户资料");

           this.Cursor = System.Windows.Forms.Cursors.Default;
       }
        #endregion
    }
}
