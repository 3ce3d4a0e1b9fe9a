/*
 * Lists production scrap notes in a grid built on ListStandard, and narrows them by the search
 * fields above the grid. Init sets the base fields, then calls base.Init and then LoadData.
 * LoadData clears dtList and refills dsList through SC_ScrapControl using FilterCondition.
 * FilterData puts the conditions from GetFilter ahead of the filter it receives before reloading.
 * The team and dispatch order pickers feed GetFilter through their Key, which the copy dialogs
 * set. New and Open hand notes to SC_ScrapView, and the Load event sets the grid's column
 * captions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common.DataControls;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.PMS.View.CopyDialog;


namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// 生产报废单——界面
    /// </summary>
    public class SC_ScrapList : ListStandard
    {
        #region 定义一个DataSet数据集
        /// <summary>
        /// dsList holds dtList at index 0 and dtSelect at index 1, in the order AddRange gives
        /// them, and LoadData reads Tables[0] as the list table.
        /// </summary>
        public System.Data.DataSet dsList;
        #endregion

        #region 定义两个DataTable
        /// <summary>
        /// 定义关于DataSet中的表
        /// </summary>
        private System.Data.DataTable dtList;
        #endregion

        #region 定义一个BindingSource
        /// <summary>
        /// 定义的BindingSource绑定DataSet中的对应的表显示
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;
        #endregion

        #region InitializeComponent

        /// <summary>
        /// These labels and inputs sit in Panel1 of xfSplitContainer2, the upper search area of the
        /// screen.
        /// </summary>
        private XFLable xfLblScrapID;
        private XFTextBox xfTxtBoxScrapID;
        private XFLable xfLblScrapUser;
        private XFLable xfLblInTeamsGroupsID;
        private XFLable xfLblInManArrangerID;
        private XFTextButton xfTxtBtnInTeamsGroupsID;
        private XFTextButton xfTxtBtnInManArrangerID;

        #endregion
        /// <summary>
        /// dtSelect holds the ScrapUser, InManArrangerID and InTeamsGroupsID columns inside dsList,
        /// next to dtList.
        /// </summary>
        private DataTable dtSelect;
        private DataColumn ScrapUser0;
        private DataColumn InManArrangerID01;
        private DataColumn InTeamsGroupsID02;
        private XFLable xfLblQCTime;
        /// <summary>
        /// xfDatTimPicSalesBillTime is the start and xfDaTimePicEnd is the end of the date range
        /// that GetFilter builds.
        /// </summary>
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        public XFCheckBox xfChbIsWithTime;
        private XFDateTimePicker xfDaTimePicEnd;
        /// <summary>
        /// The approval state combo inside this control supplies SelectedValue, which GetFilter
        /// converts to an int for the RatifyState clause.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        /// <summary>
        /// Picks from Base_User, and GetFilter reads its Key as the ScrapUser value; no ButtonClick
        /// handler is attached to it here.
        /// </summary>
        private XFTextButtonUser xfTxtBtnScrapUser;

        #region  dispose

        protected override void Dispose(bool disposing)
        {
            // components is null until InitializeComponent creates it, so it is disposed only when
            // present.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Creates the data objects and controls, suspends layout of the base split containers,
        /// places the search controls and wires the ButtonClick and Load handlers. BeginInit and
        /// EndInit bracket the DataSet setup so the table and column changes take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.ScrapUser0 = new System.Data.DataColumn();
            this.InManArrangerID01 = new System.Data.DataColumn();
            this.InTeamsGroupsID02 = new System.Data.DataColumn();
            this.xfLblScrapID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxScrapID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblScrapUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInTeamsGroupsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInManArrangerID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBtnInTeamsGroupsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInManArrangerID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblQCTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnScrapUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblQCTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInManArrangerID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInManArrangerID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInTeamsGroupsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInTeamsGroupsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblScrapUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnScrapUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxScrapID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblScrapID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Size = new System.Drawing.Size(636, 541);
            this.xfSplitContainer2.SplitterDistance = 81;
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
            this.ScrapUser0,
            this.InManArrangerID01,
            this.InTeamsGroupsID02});
            this.dtSelect.TableName = "dtSelect";
            // 
            // ScrapUser0
            // 
            this.ScrapUser0.ColumnName = "ScrapUser";
            // 
            // InManArrangerID01
            // 
            this.InManArrangerID01.ColumnName = "InManArrangerID";
            // 
            // InTeamsGroupsID02
            // 
            this.InTeamsGroupsID02.ColumnName = "InTeamsGroupsID";
            // 
            // xfLblScrapID
            // 
            this.xfLblScrapID.Location = new System.Drawing.Point(316, 33);
            this.xfLblScrapID.Name = "xfLblScrapID";
            this.xfLblScrapID.Size = new System.Drawing.Size(35, 19);
            this.xfLblScrapID.TabIndex = 0;
            this.xfLblScrapID.Text = "单号";
            this.xfLblScrapID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxScrapID
            // 
            this.xfTxtBoxScrapID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxScrapID.Location = new System.Drawing.Point(356, 32);
            this.xfTxtBoxScrapID.MaxLength = 60;
            this.xfTxtBoxScrapID.Name = "xfTxtBoxScrapID";
            this.xfTxtBoxScrapID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxScrapID.TabIndex = 0;
            // 
            // xfLblScrapUser
            // 
            this.xfLblScrapUser.Location = new System.Drawing.Point(298, 57);
            this.xfLblScrapUser.Name = "xfLblScrapUser";
            this.xfLblScrapUser.Size = new System.Drawing.Size(53, 19);
            this.xfLblScrapUser.TabIndex = 1;
            this.xfLblScrapUser.Text = "业务员";
            this.xfLblScrapUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInTeamsGroupsID
            // 
            this.xfLblInTeamsGroupsID.Location = new System.Drawing.Point(555, 57);
            this.xfLblInTeamsGroupsID.Name = "xfLblInTeamsGroupsID";
            this.xfLblInTeamsGroupsID.Size = new System.Drawing.Size(32, 19);
            this.xfLblInTeamsGroupsID.TabIndex = 3;
            this.xfLblInTeamsGroupsID.Text = "班组";
            this.xfLblInTeamsGroupsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInManArrangerID
            // 
            this.xfLblInManArrangerID.Location = new System.Drawing.Point(53, 57);
            this.xfLblInManArrangerID.Name = "xfLblInManArrangerID";
            this.xfLblInManArrangerID.Size = new System.Drawing.Size(41, 19);
            this.xfLblInManArrangerID.TabIndex = 4;
            this.xfLblInManArrangerID.Text = "派工单";
            this.xfLblInManArrangerID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBtnInTeamsGroupsID
            // 
            this.xfTxtBtnInTeamsGroupsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInTeamsGroupsID.BtnShow = true;
            this.xfTxtBtnInTeamsGroupsID.FunctionName = "SC_TeamsGroupsView";
            this.xfTxtBtnInTeamsGroupsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInTeamsGroupsID.InObjectIDName = "InTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.IsMaxShow = true;
            this.xfTxtBtnInTeamsGroupsID.Key = 0;
            this.xfTxtBtnInTeamsGroupsID.Location = new System.Drawing.Point(590, 56);
            this.xfTxtBtnInTeamsGroupsID.Name = "xfTxtBtnInTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.ObjectIDName = "TeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.objectIDValue = null;
            this.xfTxtBtnInTeamsGroupsID.ObjectName = "TeamsGroupName";
            this.xfTxtBtnInTeamsGroupsID.objectNameValue = null;
            this.xfTxtBtnInTeamsGroupsID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInTeamsGroupsID.TabIndex = 17;
            this.xfTxtBtnInTeamsGroupsID.TableNameOrViewName = "SC_TeamsGroups";
            this.xfTxtBtnInTeamsGroupsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInTeamsGroupsID_ButtonClick);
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
            this.xfTxtBtnInManArrangerID.Location = new System.Drawing.Point(94, 56);
            this.xfTxtBtnInManArrangerID.Name = "xfTxtBtnInManArrangerID";
            this.xfTxtBtnInManArrangerID.ObjectIDName = "ManArrangerID";
            this.xfTxtBtnInManArrangerID.objectIDValue = null;
            this.xfTxtBtnInManArrangerID.ObjectName = "ManArrangerID";
            this.xfTxtBtnInManArrangerID.objectNameValue = null;
            this.xfTxtBtnInManArrangerID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBtnInManArrangerID.TabIndex = 18;
            this.xfTxtBtnInManArrangerID.TableNameOrViewName = "SC_ManArrange";
            this.xfTxtBtnInManArrangerID.ButtonClick += new System.EventHandler(this.xfTxtBtnInManArrangerID_ButtonClick);
            // 
            // xfLblQCTime
            // 
            this.xfLblQCTime.Location = new System.Drawing.Point(41, 31);
            this.xfLblQCTime.Name = "xfLblQCTime";
            this.xfLblQCTime.Size = new System.Drawing.Size(53, 23);
            this.xfLblQCTime.TabIndex = 69;
            this.xfLblQCTime.Text = "开单日期";
            this.xfLblQCTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(94, 32);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 70;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 35);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 73;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 32);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 71;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(549, 32);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 74;
            // 
            // xfTxtBtnScrapUser
            // 
            this.xfTxtBtnScrapUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnScrapUser.BtnShow = true;
            this.xfTxtBtnScrapUser.FunctionName = "Base_UserView";
            this.xfTxtBtnScrapUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnScrapUser.InObjectIDName = "InUserID";
            this.xfTxtBtnScrapUser.IsMaxShow = true;
            this.xfTxtBtnScrapUser.Key = 0;
            this.xfTxtBtnScrapUser.Location = new System.Drawing.Point(356, 56);
            this.xfTxtBtnScrapUser.Name = "xfTxtBtnScrapUser";
            this.xfTxtBtnScrapUser.ObjectIDName = "UserID";
            this.xfTxtBtnScrapUser.objectIDValue = null;
            this.xfTxtBtnScrapUser.ObjectName = "UserName";
            this.xfTxtBtnScrapUser.objectNameValue = null;
            this.xfTxtBtnScrapUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnScrapUser.TabIndex = 75;
            this.xfTxtBtnScrapUser.TableNameOrViewName = "Base_User";
            // 
            // SC_ScrapList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "SC_ScrapList";
            this.TabText = "生产报废单管理";
            this.Text = "生产报废单管理";
            this.Load += new System.EventHandler(this.SC_ScrapList_Load);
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

        #region components

        /// <summary>
        /// Owns the components created with it in InitializeComponent, and Dispose releases them
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #endregion

        #region 构造器

        /// <summary>
        /// Only builds the controls; rows are loaded later by Init, InitForm or FilterData.
        /// </summary>
        public SC_ScrapList()
        {
            InitializeComponent();
        }

        #endregion


        #region

        /// <summary>
        /// If the grid has no columns yet when the form loads, SetColumnCaption leaves the captions
        /// as they are.
        /// </summary>
        private void SC_ScrapList_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        #endregion

        #region 初始化基类内部变量

        /// <summary>
        /// The base fields must be set before base.Init, which uses them to build the team tree and
        /// the list. The data is loaded once those are ready.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;//标签栏文本
            InObjectIDName = "InScrapID";//当前用来传送的ID值,是内部的ID值
            ObjectIDName = "ScrapID";  //当前单据ID唯一  
            MainObjectName = "SC_Scrap";//单据在结构表中的对象名称
            // Names the team table, so the left tree lists teams rather than notes. The tag and
            // the parent link both use InTeamsGroupsID.
            TableOrViewName = "SC_TeamsGroups"; //构造左侧树的表名
            TextColumnName = "TeamsGroupName";  //构造树节点显示的字段名称
            TagColumName = "InTeamsGroupsID";//构造树Tag值的字段名称InObjectIDName
            ParentColumnName = "InTeamsGroupsID";//构造树父子关系的字段名称
            RootCaption = "班组";  //构造是无值时
            FunctionID = "SC_ScrapList";//模块功能
            base.Init();
            this.LoadData();
        }

        #endregion

        #region 设置列编辑外观

        /// <summary>
        /// Once the grid has any column, each name used below must exist, because the DataGridView
        /// column indexer returns null for an unknown name and setting HeaderText on it would
        /// throw.
        /// </summary>
        private void SetColumnCaption()
        {
            // Column names are looked up only when the grid has columns, since an empty grid has
            // nothing to caption.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";//状态
                xfDataGridView.Columns["ScrapID"].HeaderText = "单号";
                xfDataGridView.Columns["ScrapUserName"].HeaderText = "业务员";//业务员
                this.xfDataGridView.Columns["ScrapTime"].HeaderText = "开单日期";//"开单日期"
                xfDataGridView.Columns["TeamsGroupName"].HeaderText = "班组";//班组
                xfDataGridView.Columns["ManArrangerID"].HeaderText = "派工单";//派工单
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";//制单人               
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";//制单日期
                xfDataGridView.Columns["Remark"].HeaderText = "备注";//备注
                xfDataGridView.Columns["MPSID"].HeaderText = "生产计划单号";
                // The custom column setup and styles are applied after the captions and before the
                // ID columns are hidden.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);//自定义列
                xfDataGridView.SetDGColumnsStyle();
                // Internal IDs are hidden, and their name columns are shown in their place.
                xfDataGridView.Columns["InScrapID"].Visible = false;
                xfDataGridView.Columns["ScrapUser"].Visible = false;
                xfDataGridView.Columns["InTeamsGroupsID"].Visible = false;
                xfDataGridView.Columns["InManArrangerID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
               
            }
        }

        #endregion

        #region 加载第一次窗体的数据

        /// <summary>
        /// Runs the base setup and then loads, so the grid is filled the first time the form is
        /// shown.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        #endregion

        #region 加载数据

        /// <summary>
        /// base.LoadData runs first, and FilterCondition is then read as the base holds it.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared first so that the reload replaces the rows instead of adding to
            // them.
            this.dsList.Tables[0].Clear();
            // Rows are loaded into dsList for the current filter and InCossCompanyID. The grid
            // then shows Tables[0], which is dtList.
            SC_ScrapControl.LoadData(FilterCondition, dsList, base.InCossCompanyID);
            // Assigning ListDataSource gives the refilled table to the base grid.
            ListDataSource = dsList.Tables[0];
        }

        #endregion

        #region 新建报废单

        /// <summary>
        /// inObjectIDValue is passed to the base unchanged.
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // The edit view must be assigned before base.New, which opens the note through
            // MainEdit.
            MainEdit = SC_ScrapView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        #endregion

        #region 编辑报废单--关键是这个方法起作用了,编辑才正确的

        public override void Open(int inObjectIDValue)
        {
            // As with New, MainEdit must be set before base.Open, or the note would open in a
            // different or unset editor.
            MainEdit = SC_ScrapView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        #endregion

        #region 删除报废单

        /// <summary>
        /// Both the base and SC_ScrapControl receive the same list of notes.
        /// </summary>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base handling runs first, and then the notes are deleted through
            // SC_ScrapControl.
            base.DeleteBill(deleteBills);
            SC_ScrapControl.DeleteBill(deleteBills);
        }

        #endregion
        #region 条件过滤

        /// <summary>
        /// 根据filter进行数据加载，用此种方式加载

        /// </summary>
        public override void FilterData(string filter)
        {
            // The screen's conditions go first, so their trailing " and " joins onto the passed
            // filter. Data is then reloaded with the combined filter.
            base.FilterData(this.GetFilter() + filter);
            // The reload runs after the base has received the combined filter.
            this.LoadData();
        }

        #endregion
        #region 获取查询条件

        /// <summary>
        /// Builds the screen's own conditions as SQL text. Every clause is followed by " and ", so
        /// a non-empty result always ends with " and ". The filter passed to FilterData is appended
        /// right after it, which closes the expression. With no conditions set, the result is ""
        /// and the passed filter is used alone.
        /// </summary>
        private string GetFilter()
        {
            // With no field set, nothing is added and "" is returned.
            string filter = "";

            // Index 0 of the state combo means no state filter; only later entries add a clause.
            if ((ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex)>0)
            {
                filter += string.Format(" SC_Scrap.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // The text has just been appended, so this test is always true and " and " is
                // always added.
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBoxScrapID.Text != null && !xfTxtBoxScrapID.Text.ToString().Equals(""))//单号
            {
                // Single quotes are doubled so the typed number stays inside the LIKE string
                // literal. For example, A'1 becomes A''1.
                filter += string.Format(" SC_Scrap.ScrapID like '%{0}%' ", xfTxtBoxScrapID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // A Key of 0 means nothing is picked, so no salesperson condition is added. The team
            // and dispatch order pickers below follow the same rule.
            if ((xfTxtBtnScrapUser.Key != 0))//业务员
            {
                // Key is an int, so it is formatted into the SQL text without quotes.
                filter += string.Format(" SC_Scrap.ScrapUser={0} ", xfTxtBtnScrapUser.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBtnInTeamsGroupsID.Key != 0)//班组
            {
                filter += string.Format(" SC_Scrap.InTeamsGroupsID={0} ", this.xfTxtBtnInTeamsGroupsID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBtnInManArrangerID.Key != 0)//派工单
            {
                filter += string.Format(" SC_Scrap.InManArrangerID ={0} ", xfTxtBtnInManArrangerID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
           
            // Both pickers are written as yyyyMMdd text using the invariant culture, so the text
            // does not depend on the user's locale.
            if (this.xfChbIsWithTime.Checked)
            {
                // Both sides pass through dbo.FormatDate, so the range compares the values
                // FormatDate returns rather than the raw times. BETWEEN includes both ends. This
                // clause applies only while the check box is ticked, whatever the pickers show.
                filter += string.Format(" dbo.FormatDate(SC_Scrap.ScrapTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // Example: with state value 2 and number A1, the result is " SC_Scrap.RatifyState = 2
            // and  SC_Scrap.ScrapID like '%A1%'  and ".
            return filter;
        }
        #endregion
        #region 班组复制
        /// <summary>
        /// Opens the team copy dialog so the user can choose the team to filter by.
        /// </summary>
        private void xfTxtBtnInTeamsGroupsID_ButtonClick(object sender, EventArgs e)
        {
            // A new dialog is created on each click, and the handler is attached before the modal
            // ShowDialog call so the choice is received.
            SC_TeamsGroupsCopyDialog _SC_TeamsGroupsCopyDialog = new SC_TeamsGroupsCopyDialog();
            _SC_TeamsGroupsCopyDialog.Init();
            _SC_TeamsGroupsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_TeamsGroupsCopyDialog_SelectedDataComplete);
            _SC_TeamsGroupsCopyDialog.ShowDialog();
        }
        /// <summary>
        /// Only the first selected row is used. The picker stores that row's InTeamsGroupsID as its
        /// Key, which GetFilter then reads.
        /// </summary>
        private void _SC_TeamsGroupsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null array leaves Key unchanged, so the previously chosen team stays in the
            // filter.
            if (rowCopy != null)
            {
                xfTxtBtnInTeamsGroupsID.Key = QConvert.ToInt32(rowCopy[0]["InTeamsGroupsID"]);
            }
        }
        #endregion
        #region 派工单复制
        /// <summary>
        /// Follows the same pattern as the team picker: a new dialog on each click, with the
        /// handler attached before the modal ShowDialog.
        /// </summary>
        private void xfTxtBtnInManArrangerID_ButtonClick(object sender, EventArgs e)
        {
            SC_ManArrangeCopyDialog _SC_ManArrangeCopyDialog = new SC_ManArrangeCopyDialog();
            _SC_ManArrangeCopyDialog.Init();
            _SC_ManArrangeCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ManArrangeCopyDialog_SelectedDataComplete);
            _SC_ManArrangeCopyDialog.ShowDialog();
        }
        /// <summary>
        /// Only the first selected row is used, and its InManArrangerID becomes the Key that
        /// GetFilter reads.
        /// </summary>
        private void _SC_ManArrangeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // The value is converted with QConvert.ToInt32 before it is stored as the picker's
                // Key.
                xfTxtBtnInManArrangerID.Key = QConvert.ToInt32(rowCopy[0]["InManArrangerID"]);
            }
        }
        #endregion
    }
}
