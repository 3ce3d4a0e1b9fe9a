/*
 * Shows recall result bills in a filterable grid and opens Recall_ResultView to create or edit
 * one. Init names the key columns and main object, then loads the rows. Each load clears the first
 * table of dsList and has Recall_ResultControl fill it with the base filter and cross-company ID.
 * FilterData puts the conditions built from the search panel in front of the given filter, then
 * reloads. The application picker fills a Key that GetFilter reads, and the user picker's Key is
 * read the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.Recall.Logic;

using MELVIMEX.Recall.View.Control;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.Recall.View.View
{
    /// <summary>
    /// 召回结果单管理列表
    /// </summary>
    public class Recall_ResultList : ListStandard
    {
        #region 初始化
        /// <summary>
        /// Its first table, dtList, has no designed columns; the grid's columns come from what the
        /// load puts into it.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblRecallTime;
        private DataTable dtSelect;
        private DataColumn InApplyID;
        private DataColumn RecallUser;
        public XFCheckBox xfChbIsWithTime;
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        private XFDateTimePicker xfDaTimePicEnd;
        private XFLable xfLblRecallUser;
        private XFTextButton xfTxtBtnInApplyID;
        private XFTextBox xfTxtBoxResultID;
        private XFLable xfLblInApplyID;
        private XFLable xfLblResultID;
        private XFTextButtonUser xfTxtBtnRecallUser;
        private System.ComponentModel.IContainer components = null;

        public Recall_ResultList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载时设置列标题
        /// </summary>
        private void Recall_ResultList_Load(object sender, EventArgs e)
        {
            // Captions can only be set once the grid has columns, which the guard in
            // SetColumnCaption checks.
            SetColumnCaption();
        }

        /// <summary>
        /// 召回结果列表初始化
        /// </summary>
        public override void Init()
        {
            // InResultID and ResultID match the key columns that SetColumnCaption hides or
            // captions and that the control copies into detail rows.
            this.TabText = this.Text;
            this.InObjectIDName = "InResultID";
            this.ObjectIDName = "ResultID";
            this.MainObjectName = "Recall_Result";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "Recall_ResultList";
            base.Init();

            //加载单据
            LoadData();

            //收起左边树栏          
            this.xfSplitContainer1.Panel1Collapsed = true;
        }
        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // An empty table with no columns skips captions and hiding. Otherwise every column
            // named below must exist, since a name not found returns null and setting a property
            // on it throws.
            if (this.dsList.Tables[0].Columns.Count > 0)
            {
                xfDataGridView.Columns["ApplyID"].HeaderText = "召回申请单";
                xfDataGridView.Columns["ResultID"].HeaderText = "召回结果单号";
                xfDataGridView.Columns["RecallUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["RecallTime"].HeaderText = "召回时间";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["RecallResult"].HeaderText = "召回结果";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                // Internal IDs and user and department keys are hidden, leaving the display names
                // visible.
                xfDataGridView.Columns["InResultID"].Visible = false;
                xfDataGridView.Columns["InApplyID"].Visible = false;
                xfDataGridView.Columns["RecallUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
            }
        }

        /// <summary>
        /// 在基类的基础上添加加载列表
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        /// <summary>
        /// 加载列表
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Clear removes the rows but keeps the columns, so the manager refills a table that
            // already has its columns.
            this.dsList.Tables[0].Clear();
            Recall_ResultControl.LoadData(base.FilterCondition, this.dsList, base.InCossCompanyID);
            // Binds the refilled table to the grid.
            base.ListDataSource = this.dsList.Tables[0];
        }
        #endregion

        #region 数据操作
        /// <summary>
        /// 新增召回结果单
        /// </summary>
        /// <param name="inObjectIDValue">新增时不用面板上的主键</param>
        public override void New(int inObjectIDValue)
        {
            // The shared Recall_ResultView instance becomes the edit form before the base opens
            // it; if it is not an IViewEdit, the cast gives null.
            base.MainEdit = Recall_ResultView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开召回结果单
        /// </summary>
        /// <param name="inObjectIDValue">参数</param>
        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = Recall_ResultView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除召回结果单
        /// </summary>
        /// <param name="deleteBills">删除的主键集合</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handles its part first, then the same key list goes to the manager to
            // delete the bills.
            base.DeleteBill(deleteBills);
            //调用
            Recall_ResultControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 筛选
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // LoadData reads base.FilterCondition, so the combined filter applies to this reload.
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// 获取筛选条件
        /// </summary> 
        private string GetFilter()
        {
            // Every added condition is followed by " and ", so a non-empty result joins to the
            // filter passed to FilterData as its last clause. A result number of R01 alone gives "
            // Recall_Result.ResultID like '%R01%'  and ".
            string strWhere = "";
            #region 单据号码
            if (!QConvert.ToString(xfTxtBoxResultID.Text).Equals(""))
            {
                // Each single quote is doubled so the typed text stays inside the SQL string
                // literal.
                strWhere += string.Format(" Recall_Result.ResultID like '%{0}%' ", xfTxtBoxResultID.Text.ToString().Replace("'", "''"));
                if (strWhere.Length > 1) strWhere += " and ";
            }
            #endregion

            #region 招回时间
            if (xfChbIsWithTime.Checked)
            {
                // Both pickers are written as eight digits (year, month, day) with the invariant
                // culture, so the literal does not depend on regional settings. The between range
                // includes both ends.
                strWhere += string.Format(" dbo.FormatDate(Recall_Result.RecallTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (strWhere.Length > 1) strWhere += " and ";
            }
            #endregion

            #region 业务员
            // A Key of 0 means no user chosen, which is its designer value.
            if (xfTxtBtnRecallUser.Key != 0)
            {
                strWhere += string.Format(" Recall_Result.RecallUser = {0} ", xfTxtBtnRecallUser.Key);
                if (strWhere.Length > 1) strWhere += " and ";
            }
            #endregion

            #region 召回申请单
            if (xfTxtBtnInApplyID.Key != 0)
            {
                // Filters on Recall_Apply rather than Recall_Result, so the query behind the list
                // must include that table.
                strWhere += string.Format(" Recall_Apply.InApplyID ={0} ", xfTxtBtnInApplyID.Key);
                if (strWhere.Length > 1) strWhere += " and ";
            }
            #endregion

            return strWhere;
        }

        /// <summary>
        /// 选择召回申请单
        /// </summary>
        private void xfTxtBtnInApplyID_ButtonClick(object sender, EventArgs e)
        {
            // A single-select dialog. The handler is attached before ShowDialog, which blocks
            // until the dialog closes.
            MELVIMEX.Recall.View.CopyDialog.Recall_ApplyCopyDialog form = new MELVIMEX.Recall.View.CopyDialog.Recall_ApplyCopyDialog();
            form.IsCanMultiSelect = false;
            form.Init();
            form.SelectedDataComplete += new SelectedDataCompleteEventHander(_Recall_ApplyCopyDialog_SelectedDataComplete);
            form.ShowDialog();
        }

        private void _Recall_ApplyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the earlier Key unchanged. Otherwise only the first
            // row's InApplyID is used.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInApplyID.Key = QConvert.ToInt32(rowCopy[0]["InApplyID"]);
            }
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when called from Dispose rather than a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// dsList holds dtList and dtSelect in that order, so Tables[0] elsewhere is dtList. bsList
        /// is bound to dtList.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.InApplyID = new System.Data.DataColumn();
            this.RecallUser = new System.Data.DataColumn();
            this.xfLblRecallTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRecallUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBtnInApplyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxResultID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInApplyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblResultID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnRecallUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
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
            // 
            // xfSplitContainer1.Panel2
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(974, 548);
            this.xfSplitContainer1.SplitterDistance = 153;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(153, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInApplyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxResultID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInApplyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblResultID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRecallTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRecallUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnRecallUser);
            this.xfSplitContainer2.Size = new System.Drawing.Size(815, 548);
            this.xfSplitContainer2.SplitterDistance = 83;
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
            this.InApplyID,
            this.RecallUser});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InApplyID
            // 
            this.InApplyID.ColumnName = "InApplyID";
            // 
            // RecallUser
            // 
            this.RecallUser.ColumnName = "RecallUser";
            // 
            // xfLblRecallTime
            // 
            this.xfLblRecallTime.Location = new System.Drawing.Point(39, 34);
            this.xfLblRecallTime.Name = "xfLblRecallTime";
            this.xfLblRecallTime.Size = new System.Drawing.Size(55, 19);
            this.xfLblRecallTime.TabIndex = 3;
            this.xfLblRecallTime.Text = "召回时间";
            this.xfLblRecallTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 36);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 73;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 32);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 70;
            // 
            // xfLblRecallUser
            // 
            this.xfLblRecallUser.Location = new System.Drawing.Point(285, 35);
            this.xfLblRecallUser.Name = "xfLblRecallUser";
            this.xfLblRecallUser.Size = new System.Drawing.Size(66, 19);
            this.xfLblRecallUser.TabIndex = 2;
            this.xfLblRecallUser.Text = "召回负责人";
            this.xfLblRecallUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 32);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 71;
            // 
            // xfTxtBtnInApplyID
            // 
            this.xfTxtBtnInApplyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInApplyID.BtnShow = true;
            this.xfTxtBtnInApplyID.FunctionName = "Recall_ApplyView";
            this.xfTxtBtnInApplyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInApplyID.InObjectIDName = "InApplyID";
            this.xfTxtBtnInApplyID.IsMaxShow = true;
            this.xfTxtBtnInApplyID.Key = 0;
            this.xfTxtBtnInApplyID.Location = new System.Drawing.Point(356, 56);
            this.xfTxtBtnInApplyID.Name = "xfTxtBtnInApplyID";
            this.xfTxtBtnInApplyID.ObjectIDName = "ApplyID";
            this.xfTxtBtnInApplyID.objectIDValue = null;
            this.xfTxtBtnInApplyID.ObjectName = "ApplyID";
            this.xfTxtBtnInApplyID.objectNameValue = null;
            this.xfTxtBtnInApplyID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInApplyID.TabIndex = 77;
            this.xfTxtBtnInApplyID.TableNameOrViewName = "Recall_Apply";
            this.xfTxtBtnInApplyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInApplyID_ButtonClick);
            // 
            // xfTxtBoxResultID
            // 
            this.xfTxtBoxResultID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxResultID.Location = new System.Drawing.Point(95, 56);
            this.xfTxtBoxResultID.MaxLength = 60;
            this.xfTxtBoxResultID.Name = "xfTxtBoxResultID";
            this.xfTxtBoxResultID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxResultID.TabIndex = 76;
            // 
            // xfLblInApplyID
            // 
            this.xfLblInApplyID.Location = new System.Drawing.Point(279, 58);
            this.xfLblInApplyID.Name = "xfLblInApplyID";
            this.xfLblInApplyID.Size = new System.Drawing.Size(72, 19);
            this.xfLblInApplyID.TabIndex = 74;
            this.xfLblInApplyID.Text = "召回申请单";
            this.xfLblInApplyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblResultID
            // 
            this.xfLblResultID.Location = new System.Drawing.Point(63, 58);
            this.xfLblResultID.Name = "xfLblResultID";
            this.xfLblResultID.Size = new System.Drawing.Size(31, 19);
            this.xfLblResultID.TabIndex = 75;
            this.xfLblResultID.Text = "单号";
            this.xfLblResultID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnRecallUser
            // 
            this.xfTxtBtnRecallUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnRecallUser.BtnShow = true;
            this.xfTxtBtnRecallUser.FunctionName = "Base_UserView";
            this.xfTxtBtnRecallUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnRecallUser.InObjectIDName = "InUserID";
            this.xfTxtBtnRecallUser.IsMaxShow = true;
            this.xfTxtBtnRecallUser.Key = 0;
            this.xfTxtBtnRecallUser.Location = new System.Drawing.Point(356, 32);
            this.xfTxtBtnRecallUser.Name = "xfTxtBtnRecallUser";
            this.xfTxtBtnRecallUser.ObjectIDName = "UserID";
            this.xfTxtBtnRecallUser.objectIDValue = null;
            this.xfTxtBtnRecallUser.ObjectName = "UserName";
            this.xfTxtBtnRecallUser.objectNameValue = null;
            this.xfTxtBtnRecallUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnRecallUser.TabIndex = 78;
            this.xfTxtBtnRecallUser.TableNameOrViewName = "Base_User";
            // 
            // Recall_ResultList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 573);
            this.Name = "Recall_ResultList";
            this.TabText = "召回结果单管理";
            this.Text = "召回结果单管理";
            this.Load += new System.EventHandler(this.Recall_ResultList_Load);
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
    }
}
