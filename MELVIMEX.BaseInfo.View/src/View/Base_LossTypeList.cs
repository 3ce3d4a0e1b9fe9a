/*
 * Shows loss types in a grid on a `ListStandard` form and narrows the list with two search boxes.
 * `Init` sets the key and object names, runs the base initialisation and loads the rows.
 * `LoadData` empties `dsList`'s only table, has `Base_LossTypeControl` refill it using
 * `FilterCondition`, and then binds the grid. `FilterData` puts the search-box clauses in front of
 * the incoming filter and reloads. On Load the grid columns get captions, and the two key columns
 * are hidden.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.Control;


namespace MELVIMEX.BaseInfo.View.View
{
    public class Base_LossTypeList : ListStandard
    {
        public Base_LossTypeList()
        {
            InitializeComponent();
        }

        #region 窗口事件

        private void Base_LossTypeList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        #endregion

        #region 基类方法

        public override void Init()
        {
            #region 窗口属性

            this.TabText = this.Text;
            // These names must match the column names in dtList.
            InObjectIDName = "InLossTypeID";
            // `InLossTypeID` is the int column in `dtList`, while `LossTypeID` is the code column
            // that is shown and searched.
            ObjectIDName = "LossTypeID";
            MainObjectName = "Base_LossType";
            // The tree settings stay empty; the panel holding `xfTreeView` is collapsed in
            // `InitializeComponent`.
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";

            FunctionID = "Base_LossTypeList";

            #endregion 窗口属性

            // The window properties above must be set before the base initialisation runs.
            base.Init();

            // `InitForm` also calls `LoadData`, so the table can be filled more than once; the
            // clear in `LoadData` keeps that harmless.
            LoadData();

        }

        public override void LoadData()
        {
            base.LoadData();

            // The rows are cleared before reloading so they are not added twice to the same table.
            this.dsList.Tables[0].Clear();
            // `Tables[0]` is `dtList`, the only table added to `dsList` in `InitializeComponent`.
            Base_LossTypeControl.LoadData(FilterCondition, dsList);
            // The grid is bound only after the table has been refilled.
            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // The editor has to be set before the base call, which opens it.
            MainEdit = Base_LossTypeView.Instance as IViewEdit;

            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit = Base_LossTypeView.Instance as IViewEdit;

            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handling runs first, and then the selected entries are deleted through the
            // control.
            base.DeleteBill(deleteBills);
            Base_LossTypeControl.DeleteBill(deleteBills);
        }

        #endregion

        #region 过滤方法

        public override void FilterData(string filter)
        {
            // The filter clauses go before the incoming filter text, so that text has to complete
            // the trailing " and ".
            filter = GetFilter()  + filter;
            // Example: ID box "A1", name box empty, incoming "X" gives " LossTypeID like '%A1%'
            // and X". With both boxes empty the incoming filter passes through unchanged.
            base.FilterData(filter);
            // The rows are reloaded right away, so the grid reflects the new filter.
            LoadData();
        }

        #endregion

        private void SetColumnCaption()
        {
            // Skipped when the grid has no columns yet, because the indexers by name need the
            // columns to exist.
            if (xfDataGridView.Columns.Count > 0)
            {
                // `DoBillUserName` is not one of the columns defined for `dtList` here, so the
                // grid must get it from the loaded data.
                xfDataGridView.Columns["LossTypeID"].HeaderText = "报损类型编号";
                xfDataGridView.Columns["LossTypeName"].HeaderText = "报损类型";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                // Fill mode is set before the user-defined column format is applied, so saved
                // widths can take effect.
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // 写入用户自定义格式
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                // 设置表格样式
                xfDataGridView.SetDGColumnsStyle();

                // These columns are hidden after the custom format and style calls, so those calls
                // do not make them visible again.
                xfDataGridView.Columns["InLossTypeID"].Visible = false;
                // `DoBillUser` holds a short number; the readable `DoBillUserName` column is shown
                // instead.
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            // The data is reloaded after the base form setup.
            LoadData();
        }

        #region 过滤相关方法
        /// <summary>
        /// Builds the list filter from the two search boxes. Each non-empty box adds a clause with
        /// a trailing " and ", so the result is empty or ends in " and ". Example: code "A1" gives
        /// " LossTypeID like '%A1%'  and ".
        /// </summary>
        private string GetFilter()
        {
            // The two blocks are independent, so either box alone or both together can build the
            // filter.
            string strFilter = "";  
            // 类型编号
            if (xfTxtBoxLossTypeID.Text != null &&
 			    !xfTxtBoxLossTypeID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so typed text stays inside the literal; for example,
                // O'K becomes '%O''K%'. After the clause is appended the length is well over 1, so
                // " and " is always added.
                strFilter = strFilter +
						    string.Format(" LossTypeID like '%{0}%' ", xfTxtBoxLossTypeID.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter = strFilter + " and ";
            }
		    // 报损类型
		    if (xfTxtBoxLossTypeName.Text != null &&
			    !xfTxtBoxLossTypeName.Text.ToString().Equals(""))
            {
                // The name clause follows the ID clause, so with both boxes filled the result
                // reads "<ID clause>  and <name clause>  and ".
                strFilter = strFilter +
						    string.Format(" LossTypeName like '%{0}%' ", xfTxtBoxLossTypeName.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter = strFilter + " and ";
            }
            return strFilter;	
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // `components` holds the labels, text boxes and binding source created with it in
            // `InitializeComponent`, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗口设计器生成的代码.
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInLossTypeID = new System.Data.DataColumn();
            this.mainColLossTypeID = new System.Data.DataColumn();
            this.mainColLossTypeName = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.xfLblLossTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxLossTypeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblLossTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxLossTypeName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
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
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            this.xfSplitContainer1.SplitterDistance = 125;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(125, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxLossTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblLossTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxLossTypeName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblLossTypeName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 548);
            this.xfSplitContainer2.SplitterDistance = 62;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.Columns.AddRange(new System.Data.DataColumn[] {
            this.mainColInLossTypeID,
            this.mainColLossTypeID,
            this.mainColLossTypeName,
            this.mainColDoBillUser,
            this.mainColDoBillDate,
            this.mainColRemark});
            this.dtList.TableName = "dtList";
            // 
            // mainColInLossTypeID
            // 
            this.mainColInLossTypeID.ColumnName = "InLossTypeID";
            this.mainColInLossTypeID.DataType = typeof(int);
            // 
            // mainColLossTypeID
            // 
            this.mainColLossTypeID.ColumnName = "LossTypeID";
            // 
            // mainColLossTypeName
            // 
            this.mainColLossTypeName.ColumnName = "LossTypeName";
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(short);
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // 
            // mainColRemark
            // 
            this.mainColRemark.ColumnName = "Remark";
            // 
            // xfLblLossTypeID
            // 
            this.xfLblLossTypeID.Location = new System.Drawing.Point(12, 35);
            this.xfLblLossTypeID.Name = "xfLblLossTypeID";
            this.xfLblLossTypeID.Size = new System.Drawing.Size(79, 19);
            this.xfLblLossTypeID.TabIndex = 0;
            this.xfLblLossTypeID.Text = "类型编号";
            this.xfLblLossTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxLossTypeID
            // 
            this.xfTxtBoxLossTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxLossTypeID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxLossTypeID.MaxLength = 60;
            this.xfTxtBoxLossTypeID.Name = "xfTxtBoxLossTypeID";
            this.xfTxtBoxLossTypeID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxLossTypeID.TabIndex = 0;
            // 
            // xfLblLossTypeName
            // 
            this.xfLblLossTypeName.Location = new System.Drawing.Point(294, 35);
            this.xfLblLossTypeName.Name = "xfLblLossTypeName";
            this.xfLblLossTypeName.Size = new System.Drawing.Size(57, 19);
            this.xfLblLossTypeName.TabIndex = 1;
            this.xfLblLossTypeName.Text = "报损类型";
            this.xfLblLossTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxLossTypeName
            // 
            this.xfTxtBoxLossTypeName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxLossTypeName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxLossTypeName.MaxLength = 60;
            this.xfTxtBoxLossTypeName.Name = "xfTxtBoxLossTypeName";
            this.xfTxtBoxLossTypeName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxLossTypeName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Base_LossTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "Base_LossTypeList";
            this.TabText = "报损类型管理";
            this.Text = "报损类型管理";
            this.Load += new System.EventHandler(this.Base_LossTypeList_Load);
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

        #endregion

        /// <summary>
        /// `dsList` is the grid's source; `LoadData` binds its table directly, and `bsList` also
        /// points at `dtList` through `DataMember`.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private DataColumn mainColInLossTypeID;
        private DataColumn mainColLossTypeID;
        private DataColumn mainColLossTypeName;
        private DataColumn mainColDoBillUser;
        private DataColumn mainColDoBillDate;
        private DataColumn mainColRemark;
        private BindingSource bsList;
        private XFLable xfLblLossTypeID;
        /// <summary>
        /// The two search boxes take at most 60 characters each.
        /// </summary>
        private XFTextBox xfTxtBoxLossTypeID;
        private XFLable xfLblLossTypeName;
        private XFTextBox xfTxtBoxLossTypeName;


        
    }
}
