/*
 * A WinForms list screen for asset disposal bills. Its filter panel builds a SQL condition
 * fragment in GetFilter, and FilterData hands that to the base list before LoadData refills dsList
 * through FA_AssetDisposeControl and binds the table to the base grid. Init sets the bill's key
 * and column names, collapses the tree panel and loads once. The Load event then renames and
 * formats the grid columns. New and Open point the base at the FA_AssetDisposeView editor before
 * delegating, and the two lookup buttons open pick dialogs whose handlers store the chosen ID in
 * the button's Key for later filtering.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;

using MELVIMEX.SolveZa;

using MELVIMEX.UI.Win.Controls;
using MELVIMEX.FA.View.Control;

using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.BaseInfo.View.CopyDialog;
namespace MELVIMEX.FA.View.View
{
    public class FA_AssetDisposeList : ListStandard
    {
        /// <summary>
        /// Holds the single table dtList that LoadData clears and refills in place, so the grid and
        /// bsList keep pointing at the same table object across reloads.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private IContainer components = null;
        /// <summary>
        /// Bound to dsList with DataMember "dtList", so it follows the rows of the same table the
        /// grid receives through ListDataSource.
        /// </summary>
        private BindingSource bsList;
        private XFLable xfLblAssetDisposeID;
        private XFTextBox xfTxtBoxAssetDisposeID;
        private XFLable xfLblInDisposalWayID;
        private XFLable xfLblInDeptID;
        private XFLable xfLblInUserID;
        private XFLable xfLblDisposeDate;
        private XFDateTimePicker xfDatTimPicDisposeDate1;
        private XFLable xfLblInFactoryCompanyID;
        private XFLable xfLblDr;
        private XFTextBoxNumber xfDr;
        /// <summary>
        /// Approval state picker; GetFilter reads its inner combo box and treats index 0 as no
        /// filter.
        /// </summary>
        private UCRatifyState ucRatifyState1;
        private XFDateTimePicker xfDatTimPicDisposeDate2;
        private XFTextButton xfTxtBtnInDisposalWayID;
        private XFTextButton xfTxtBtnInFactoryCompanyID;
        /// <summary>
        /// Tree combo over Base_Dept that uses ParentDeptID to nest departments; GetFilter uses its
        /// Key, not its text, in the department clause.
        /// </summary>
        public XFComboBoxTree xfCmbBoxInDeptID;
        /// <summary>
        /// Turns the date range from the two pickers on or off; when unchecked, the pickers' values
        /// are ignored.
        /// </summary>
        private XFCheckBox xfChbIsWithTime;
        private XFTextButtonUser xfTxtBtnInUserID;

        public FA_AssetDisposeList()
        {
            InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every component, suspends layout, sets properties and resumes layout. It also
        /// wires the two lookup buttons to their dialog handlers and Load to the column styling.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetDisposeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetDisposeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInDisposalWayID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDisposeDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDisposeDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInFactoryCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDr = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDr = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicDisposeDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnInDisposalWayID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInFactoryCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfCmbBoxInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(0, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicDisposeDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDisposeDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicDisposeDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetDisposeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInFactoryCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInFactoryCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDisposalWayID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetDisposeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInDisposalWayID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(786, 548);
            this.xfSplitContainer2.SplitterDistance = 106;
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
            // xfLblAssetDisposeID
            // 
            this.xfLblAssetDisposeID.Location = new System.Drawing.Point(301, 32);
            this.xfLblAssetDisposeID.Name = "xfLblAssetDisposeID";
            this.xfLblAssetDisposeID.Size = new System.Drawing.Size(54, 19);
            this.xfLblAssetDisposeID.TabIndex = 70;
            this.xfLblAssetDisposeID.Text = "处置单号";
            this.xfLblAssetDisposeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetDisposeID
            // 
            this.xfTxtBoxAssetDisposeID.Location = new System.Drawing.Point(356, 32);
            this.xfTxtBoxAssetDisposeID.MaxLength = 60;
            this.xfTxtBoxAssetDisposeID.Name = "xfTxtBoxAssetDisposeID";
            this.xfTxtBoxAssetDisposeID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxAssetDisposeID.TabIndex = 0;
            // 
            // xfLblInDisposalWayID
            // 
            this.xfLblInDisposalWayID.Location = new System.Drawing.Point(554, 60);
            this.xfLblInDisposalWayID.Name = "xfLblInDisposalWayID";
            this.xfLblInDisposalWayID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDisposalWayID.TabIndex = 71;
            this.xfLblInDisposalWayID.Text = "处置方式";
            this.xfLblInDisposalWayID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(555, 33);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 75;
            this.xfLblInDeptID.Text = "经办部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(38, 59);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInUserID.TabIndex = 76;
            this.xfLblInUserID.Text = "经办人";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDisposeDate
            // 
            this.xfLblDisposeDate.Location = new System.Drawing.Point(40, 34);
            this.xfLblDisposeDate.Name = "xfLblDisposeDate";
            this.xfLblDisposeDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblDisposeDate.TabIndex = 77;
            this.xfLblDisposeDate.Text = "开单日期";
            this.xfLblDisposeDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDisposeDate1
            // 
            this.xfDatTimPicDisposeDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDisposeDate1.Location = new System.Drawing.Point(95, 32);
            this.xfDatTimPicDisposeDate1.Name = "xfDatTimPicDisposeDate1";
            this.xfDatTimPicDisposeDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicDisposeDate1.TabIndex = 7;
            // 
            // xfLblInFactoryCompanyID
            // 
            this.xfLblInFactoryCompanyID.Location = new System.Drawing.Point(301, 58);
            this.xfLblInFactoryCompanyID.Name = "xfLblInFactoryCompanyID";
            this.xfLblInFactoryCompanyID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInFactoryCompanyID.TabIndex = 80;
            this.xfLblInFactoryCompanyID.Text = "委托公司";
            this.xfLblInFactoryCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDr
            // 
            this.xfLblDr.Location = new System.Drawing.Point(7, 6);
            this.xfLblDr.Name = "xfLblDr";
            this.xfLblDr.Size = new System.Drawing.Size(54, 19);
            this.xfLblDr.TabIndex = 0;
            this.xfLblDr.Text = "删除标志";
            this.xfLblDr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDr
            // 
            this.xfDr.Location = new System.Drawing.Point(62, 6);
            this.xfDr.Name = "xfDr";
            this.xfDr.Size = new System.Drawing.Size(100, 21);
            this.xfDr.TabIndex = 15;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicDisposeDate2
            // 
            this.xfDatTimPicDisposeDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDisposeDate2.Location = new System.Drawing.Point(177, 32);
            this.xfDatTimPicDisposeDate2.Name = "xfDatTimPicDisposeDate2";
            this.xfDatTimPicDisposeDate2.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicDisposeDate2.TabIndex = 7;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(54, 81);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(208, 21);
            this.ucRatifyState1.TabIndex = 81;
            // 
            // xfTxtBtnInDisposalWayID
            // 
            this.xfTxtBtnInDisposalWayID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInDisposalWayID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInDisposalWayID.BtnShow = true;
            this.xfTxtBtnInDisposalWayID.FunctionName = "FA_DisposalWayView";
            this.xfTxtBtnInDisposalWayID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInDisposalWayID.InObjectIDName = "InDisposalWayID";
            this.xfTxtBtnInDisposalWayID.IsMaxShow = true;
            this.xfTxtBtnInDisposalWayID.Key = 0;
            this.xfTxtBtnInDisposalWayID.Location = new System.Drawing.Point(612, 58);
            this.xfTxtBtnInDisposalWayID.Name = "xfTxtBtnInDisposalWayID";
            this.xfTxtBtnInDisposalWayID.ObjectIDName = "DisposalWayID";
            this.xfTxtBtnInDisposalWayID.objectIDValue = null;
            this.xfTxtBtnInDisposalWayID.ObjectName = "DisposalWayName";
            this.xfTxtBtnInDisposalWayID.objectNameValue = null;
            this.xfTxtBtnInDisposalWayID.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnInDisposalWayID.TabIndex = 82;
            this.xfTxtBtnInDisposalWayID.TableNameOrViewName = "FA_DisposalWay";
            this.xfTxtBtnInDisposalWayID.ButtonClick += new System.EventHandler(this.xfTxtBtnInDisposalWayID_ButtonClick);
            // 
            // xfTxtBtnInFactoryCompanyID
            // 
            this.xfTxtBtnInFactoryCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInFactoryCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInFactoryCompanyID.BtnShow = true;
            this.xfTxtBtnInFactoryCompanyID.FunctionName = "Base_FactoryCompanyView";
            this.xfTxtBtnInFactoryCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInFactoryCompanyID.InObjectIDName = "InFactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.IsMaxShow = true;
            this.xfTxtBtnInFactoryCompanyID.Key = 0;
            this.xfTxtBtnInFactoryCompanyID.Location = new System.Drawing.Point(356, 57);
            this.xfTxtBtnInFactoryCompanyID.Name = "xfTxtBtnInFactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.ObjectIDName = "FactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.objectIDValue = null;
            this.xfTxtBtnInFactoryCompanyID.ObjectName = "FactoryCompanyName";
            this.xfTxtBtnInFactoryCompanyID.objectNameValue = null;
            this.xfTxtBtnInFactoryCompanyID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInFactoryCompanyID.TabIndex = 83;
            this.xfTxtBtnInFactoryCompanyID.TableNameOrViewName = "Base_FactoryCompany";
            this.xfTxtBtnInFactoryCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInFactoryCompanyID_ButtonClick);
            // 
            // xfCmbBoxInDeptID
            // 
            this.xfCmbBoxInDeptID.AcceptsReturn = false;
            this.xfCmbBoxInDeptID.AllowUserAdd = true;
            this.xfCmbBoxInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxInDeptID.Filter = "";
            this.xfCmbBoxInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxInDeptID.Imagelist = null;
            this.xfCmbBoxInDeptID.InObjectIDName = "InDeptID";
            this.xfCmbBoxInDeptID.Key = 0;
            this.xfCmbBoxInDeptID.Location = new System.Drawing.Point(611, 32);
            this.xfCmbBoxInDeptID.Name = "xfCmbBoxInDeptID";
            this.xfCmbBoxInDeptID.ObjectIDName = "DeptID";
            this.xfCmbBoxInDeptID.ObjectName = "DeptName";
            this.xfCmbBoxInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfCmbBoxInDeptID.RootCaption = "部门";
            this.xfCmbBoxInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfCmbBoxInDeptID.TabIndex = 90;
            this.xfCmbBoxInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfCmbBoxInDeptID.WidthAdd = 0;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 35);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 88;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfTxtBtnInUserID
            // 
            this.xfTxtBtnInUserID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInUserID.BtnShow = true;
            this.xfTxtBtnInUserID.FilterSql = "";
            this.xfTxtBtnInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnInUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnInUserID.IsMaxShow = true;
            this.xfTxtBtnInUserID.Key = 0;
            this.xfTxtBtnInUserID.Location = new System.Drawing.Point(95, 57);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInUserID.TabIndex = 91;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            // 
            // FA_AssetDisposeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetDisposeList";
            this.TabText = "资产处置管理";
            this.Text = "资产处置管理";
            this.Load += new System.EventHandler(this.FA_AssetDisposeList_Load);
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

        #region 初始画界面
        /// <summary>
        /// Styling waits for Load, and SetColumnCaption does nothing unless dsList already has
        /// columns.
        /// </summary>
        private void FA_AssetDisposeList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        /// <summary>
        /// 初始画界面
        /// </summary>
        override public void Init()
        {
            // TabText is copied from Text before base.Init, so the tab shows the form title.
            base.TabText = base.Text;

            // The base is initialised first; the names set after it tell the base list which
            // column holds the hidden key (InAssetDisposeID) and which shows the bill number.
            base.Init();
            base.InObjectIDName = "InAssetDisposeID";
            base.ObjectIDName = "AssetDisposeID";
            base.MainObjectName = "FA_AssetDispose";

            // The tree-source names are blank because the tree panel is collapsed and has no data.
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            // A single space instead of an empty string; FilterData replaces it on the first
            // filter run.
            base.FilterCondition = " ";
            // This list has no side tree, so the tree panel stays collapsed.
            xfSplitContainer1.Panel1Collapsed = true;
            base.FunctionID = "FA_AssetDisposeList";
            // The first load runs with the single-space FilterCondition set above.
            LoadData();
        }
        #endregion

        #region 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        override public void LoadData()
        {
            // The base hook runs before the table is cleared and refilled.
            base.LoadData();
            // Rows are cleared before loading so a new query replaces the old results instead of
            // adding to them.
            dsList.Tables[0].Clear();

            // The control fills dsList in place, scoped by the current filter and
            // base.InCossCompanyID.
            FA_AssetDisposeControl.LoadData(base.FilterCondition, this.dsList, base.InCossCompanyID);
            // Reassigning the same table after each fill lets the base list show the fresh rows.
            base.ListDataSource = dsList.Tables[0];

        }

        #endregion

        #region 新增单据事件

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        override public void New(Int32 inObjectIDValue)
        {
            // MainEdit has to be assigned before base.New, which opens that editor for the new
            // bill.
            base.MainEdit = FA_AssetDisposeView.Instance as IViewEdit;
            // The base receives the ID unchanged and opens the editor assigned just above.
            base.New(inObjectIDValue);
        }
        #endregion

        #region 打开单据事件

        /// <summary>
        /// 打开单据事件
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // Open uses the same editor instance as New, so both paths edit bills in one
            // FA_AssetDisposeView.
            base.MainEdit = FA_AssetDisposeView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        #endregion

        #region 删除单据事件
        /// <summary>
        /// 删除单据事件
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handler runs before the bills are removed through FA_AssetDisposeControl.
            base.DeleteBill(deleteBills);
            // The same ArrayList of bills goes to both calls unchanged.
            FA_AssetDisposeControl.DeleteBill(deleteBills);
        }
        #endregion

        #region 局部刷新单据事件
        /// <summary>
        /// 局部刷新单据事件
        /// </summary>
        public override void FilterData(String filter)
        {
            // The base filter is set before reloading because LoadData passes base.FilterCondition
            // to the query; calling LoadData first would fetch with the old condition. GetFilter
            // always ends in " and " when any field is set, so the caller's filter text is
            // appended after it and completes the expression.
            base.FilterData(GetFilter() + filter);
            // Reloads with the condition just stored, so the grid shows only matching bills.
            LoadData();
        }
        #endregion

        #region 设置DataGrid的样式,主要是设置列的标准、主要中文等

        /// <summary>
        /// 设置DataGrid的样式,主要是设置列的标准、主要中文等
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns exist only after data has loaded; with no schema the named column lookups
            // below would fail, so styling is skipped.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                // Key columns are hidden while their matching name columns stay visible with
                // captions; each lookup is by name, so a column missing from the loaded data would
                // make that line fail.
                xfDataGridView.Columns["InAssetDisposeID"].Visible = false;
                xfDataGridView.Columns["AssetDisposeID"].HeaderText = "处置单号";
                xfDataGridView.Columns["InDisposalWayID"].Visible = false;
                xfDataGridView.Columns["DisposalWayName"].HeaderText = "处置方式";//处置方式
                xfDataGridView.Columns["DisposeTotalMoney"].HeaderText = "处置总价";
                xfDataGridView.Columns["DisposeReason"].HeaderText = "处置原因";
                xfDataGridView.Columns["InComID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
              
                xfDataGridView.Columns["CompanyName"].HeaderText = "处置单位";
                xfDataGridView.Columns["DeptName"].HeaderText = "处置部门";
                xfDataGridView.Columns["UserName"].HeaderText = "处置人";
                xfDataGridView.Columns["DisposeDate"].HeaderText = "处置日期";

                xfDataGridView.Columns["DisposeMoney"].HeaderText = "处置费用";
                xfDataGridView.Columns["InFactoryCompanyID"].Visible = false;
                xfDataGridView.Columns["FactoryCompanyName"].HeaderText = "委托公司";
                xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";

                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // Dr is hidden and gets no caption.
                xfDataGridView.Columns["Dr"].Visible = false;

                // The decimal places for money come from SysParameter.FormatNumberMoney; with 2
                // the format is "N2", so 1234.5 shows as 1,234.50.
                xfDataGridView.Columns["DisposeMoney"].DefaultCellStyle.Format = string.Format("N{0}",SysParameter.FormatNumberMoney);


                // The total uses the same money precision as DisposeMoney, so both money columns
                // show the same number of decimals.
                xfDataGridView.Columns["DisposeTotalMoney"].DefaultCellStyle.Format = string.Format("N{0}",SysParameter.FormatNumberMoney);


                // Called after captions and formats are set so the shared grid styling applies to
                // the final columns.
                xfDataGridView.SetDGColumnsStyle();

            }
        }
        #endregion

        #region 初始化窗体
        /// <summary>
        /// 初始化窗体
        /// </summary>
        override public void InitForm()
        {
            // The reload uses whatever FilterCondition the base holds at this point.
            base.InitForm();
            //基本资料初始化
            LoadData();
        }
        #endregion
        #region 拼成过滤的SQL语句
        /// <summary>
        /// 拼成过滤的SQL语句
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Builds a SQL condition fragment from the filter fields. Each set field adds a clause
            // followed by " and ", so the result is empty when nothing is set, and otherwise ends
            // in a trailing " and ". Example: approval state 2 plus bill text "07" gives "
            // FA_AssetDispose.RatifyState = 2  and  AssetDisposeID like '%07%'  and ".
            string filterCondition = "";

            // Index 0 of the approval list means no state filter; only a later entry adds a
            // clause.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {

                // SelectedValue is converted to an integer, so the state is written without
                // quotes; a state value of 3 gives "FA_AssetDispose.RatifyState = 3".
                filterCondition += string.Format(" FA_AssetDispose.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));

                // The length check passes whenever a clause was just appended, so each clause gets
                // the trailing " and ".
                if (filterCondition.Length > 1)
                    filterCondition = filterCondition + " and ";
            }


            // Only non-empty text adds the bill number clause; blank text leaves the bill number
            // unfiltered.
            if (xfTxtBoxAssetDisposeID.Text != null && !xfTxtBoxAssetDisposeID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the quoted like
                // pattern; "%" around it matches the number anywhere in the bill ID.
                filterCondition += string.Format(" AssetDisposeID like '%{0}%' ", xfTxtBoxAssetDisposeID.Text.ToString().Replace("'", "''"));
                if (filterCondition.Length > 1) filterCondition = filterCondition + " and ";
            }

            // The visible text decides whether the filter applies, but the clause uses Key. Key is
            // set from the picker dialog, so text typed without picking can leave Key at its
            // previous value or 0.
            if (xfTxtBtnInFactoryCompanyID.Text != null && !xfTxtBtnInFactoryCompanyID.Text.ToString().Equals(""))
            {
                // Key is written inside quotes, so a Key of 15 gives
                // "FA_AssetDispose.InFactoryCompanyID = '15'".
                filterCondition += string.Format(" FA_AssetDispose.InFactoryCompanyID = '{0}' ", xfTxtBtnInFactoryCompanyID.Key);
                if (filterCondition.Length > 1) filterCondition = filterCondition + " and ";
            }

            if (xfTxtBtnInDisposalWayID.Text != null && !xfTxtBtnInDisposalWayID.Text.ToString().Equals(""))
            {
                // Uses the Key stored by _FA_DisposalWayCopyDialog_SelectedDataComplete.
                filterCondition += string.Format(" FA_AssetDispose.InDisposalWayID = '{0}' ", xfTxtBtnInDisposalWayID.Key);
                if (filterCondition.Length > 1) filterCondition = filterCondition + " and ";
            }


            if (xfTxtBtnInUserID.Text != null && !xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                // The user picker sets its own Key; there is no handler for it in this class.
                filterCondition += string.Format(" FA_AssetDispose.InUserID = '{0}' ", xfTxtBtnInUserID.Key);
                if (filterCondition.Length > 1) filterCondition = filterCondition + " and ";
            }

            if (xfCmbBoxInDeptID.Text != null && !xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                // The department Key comes from the node chosen in the tree combo.
                filterCondition += string.Format(" FA_AssetDispose.InDeptID = '{0}' ", xfCmbBoxInDeptID.Key);
                if (filterCondition.Length > 1) filterCondition = filterCondition + " and ";
            }



            // Dates only filter when the checkbox is ticked. Both sides go through dbo.FormatDate,
            // so the bounds and the stored date are compared in the same form, and both ends are
            // included by between.
            if (xfChbIsWithTime.Checked)
            {
                // The picker values are written as yyyyMMdd, whatever the culture.
                filterCondition += string.Format(" dbo.FormatDate(DisposeDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                        xfDatTimPicDisposeDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicDisposeDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                // The date clause gets the same trailing " and " as the others, so the caller's
                // filter still joins cleanly.
                if (filterCondition.Length > 1) filterCondition = filterCondition + " and ";

            }

            // Returns "" when no field is set, and FilterData then passes only the caller's filter
            // text.
            return filterCondition;
        }
        #endregion
        /// <summary>
        /// Each click builds a new single-select dialog. The handler is attached before the modal
        /// ShowDialog, so the chosen row arrives while the dialog is open.
        /// </summary>
        private void xfTxtBtnInDisposalWayID_ButtonClick(object sender, EventArgs e)
        {
            FA_DisposalWayCopyDialog copyDialog = new FA_DisposalWayCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_DisposalWayCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }
        /// <summary>
        /// Receives the rows chosen in the disposal-way dialog.
        /// </summary>
        private void _FA_DisposalWayCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Returns when the dialog was closed without a choice; otherwise only the first row is
            // used, since multi-select is turned off.
            if (rowCopy == null || rowCopy.Length <= 0) return;

            // Only Key is set here; the display text is left to the text-button control.
            xfTxtBtnInDisposalWayID.Key = QConvert.ToInt32(rowCopy[0]["InDisposalWayID"]);

        }
        /// <summary>
        /// Follows the same pattern as the disposal-way lookup but opens the factory company
        /// dialog.
        /// </summary>
        private void xfTxtBtnInFactoryCompanyID_ButtonClick(object sender, EventArgs e)
        {
            Base_FactoryCompanyNameCopyDialog moneyCopyDialog = new Base_FactoryCompanyNameCopyDialog();
            moneyCopyDialog.IsCanMultiSelect = false;
            moneyCopyDialog.Init();
            moneyCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete1);
            moneyCopyDialog.ShowDialog();
        }
        /// <summary>
        /// Receives the rows chosen in the factory company dialog and applies the same
        /// empty-selection check as the disposal-way handler.
        /// </summary>
        private void _Base_CompanyCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;

            // The first row's InFactoryCompanyID becomes the Key that GetFilter writes into the
            // company clause.
            xfTxtBtnInFactoryCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
        }

    }
}
