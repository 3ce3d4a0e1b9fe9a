/*
 * Shows MRP records in a list screen built on ListStandard, backed by an in-memory table with
 * eight columns that is bound to the list through a BindingSource, with filter controls above the
 * grid. Init sets the key, table and caption names the base class works from, then loads data.
 * LoadData clears the table, has SC_MRPControl refill it from FilterCondition, and hands it to the
 * base list. New and Open point MainEdit at the SC_MRPView instance before the base acts, and
 * DeleteBill runs the base step and then SC_MRPControl's.
 */
using MELVIMEX.UI.Win.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.PMS.View.Control;

namespace MELVIMEX.PMS.View.View
{

    /// <summary>
    /// 物料需求计划主记录列表界面
    /// </summary>
    public class SC_MRPList : MELVIMEX.UI.Win.Common.ListStandard
    {
        #region 变量定义
        /// <summary>
        /// 数据集对象
        /// </summary>
        public DataSet dsList;
        #endregion

        #region 控件初始化定义
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The BindingSource and every XF control were created with this.components, so
            // disposing the container releases them only on an explicit Dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base form still frees its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInMRPID = new System.Data.DataColumn();
            this.mainColMRPID = new System.Data.DataColumn();
            this.mainColMRPDate = new System.Data.DataColumn();
            this.mainColIsSafeStoreage = new System.Data.DataColumn();
            this.mainColIsWeekMerge = new System.Data.DataColumn();
            this.mainColIsLossRatio = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.xfLblMRPID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMRPID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblMRPDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicMRPDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblIsSafeStoreage = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxIsSafeStoreage = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblIsWeekMerge = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxIsWeekMerge = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblIsLossRatio = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxIsLossRatio = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfCmbBoxMPSDate = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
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
            this.xfSplitContainer1.SplitterDistance = 125;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(125, 548);
            // 
            // xfSplitContainer2
            // 
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxMPSDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblMRPID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxMRPID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblMRPDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicMRPDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblIsSafeStoreage);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxIsSafeStoreage);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblIsWeekMerge);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxIsWeekMerge);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblIsLossRatio);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxIsLossRatio);
            this.xfSplitContainer2.Size = new System.Drawing.Size(661, 548);
            this.xfSplitContainer2.SplitterDistance = 71;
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
            this.mainColInMRPID,
            this.mainColMRPID,
            this.mainColMRPDate,
            this.mainColIsSafeStoreage,
            this.mainColIsWeekMerge,
            this.mainColIsLossRatio,
            this.mainColDoBillUser,
            this.mainColDoBillDate});
            this.dtList.TableName = "dtList";
            // 
            // mainColInMRPID
            // 
            this.mainColInMRPID.ColumnName = "InMRPID";
            this.mainColInMRPID.DataType = typeof(int);
            // 
            // mainColMRPID
            // 
            this.mainColMRPID.ColumnName = "MRPID";
            // 
            // mainColMRPDate
            // 
            this.mainColMRPDate.ColumnName = "MRPDate";
            this.mainColMRPDate.DataType = typeof(System.DateTime);
            // 
            // mainColIsSafeStoreage
            // 
            this.mainColIsSafeStoreage.ColumnName = "IsSafeStoreage";
            this.mainColIsSafeStoreage.DataType = typeof(bool);
            // 
            // mainColIsWeekMerge
            // 
            this.mainColIsWeekMerge.ColumnName = "IsWeekMerge";
            this.mainColIsWeekMerge.DataType = typeof(bool);
            // 
            // mainColIsLossRatio
            // 
            this.mainColIsLossRatio.ColumnName = "IsLossRatio";
            this.mainColIsLossRatio.DataType = typeof(bool);
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // 
            // xfLblMRPID
            // 
            this.xfLblMRPID.Location = new System.Drawing.Point(7, 6);
            this.xfLblMRPID.Name = "xfLblMRPID";
            this.xfLblMRPID.Size = new System.Drawing.Size(54, 19);
            this.xfLblMRPID.TabIndex = 0;
            this.xfLblMRPID.Text = "计划编号";
            this.xfLblMRPID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxMRPID
            // 
            this.xfTxtBoxMRPID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxMRPID.Location = new System.Drawing.Point(62, 6);
            this.xfTxtBoxMRPID.MaxLength = 60;
            this.xfTxtBoxMRPID.Name = "xfTxtBoxMRPID";
            this.xfTxtBoxMRPID.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBoxMRPID.TabIndex = 0;
            // 
            // xfLblMRPDate
            // 
            this.xfLblMRPDate.Location = new System.Drawing.Point(7, 35);
            this.xfLblMRPDate.Name = "xfLblMRPDate";
            this.xfLblMRPDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblMRPDate.TabIndex = 1;
            this.xfLblMRPDate.Text = "计划日期";
            this.xfLblMRPDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicMRPDate
            // 
            this.xfDatTimPicMRPDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicMRPDate.Location = new System.Drawing.Point(94, 33);
            this.xfDatTimPicMRPDate.Name = "xfDatTimPicMRPDate";
            this.xfDatTimPicMRPDate.Size = new System.Drawing.Size(107, 21);
            this.xfDatTimPicMRPDate.TabIndex = 1;
            // 
            // xfLblIsSafeStoreage
            // 
            this.xfLblIsSafeStoreage.Location = new System.Drawing.Point(226, 9);
            this.xfLblIsSafeStoreage.Name = "xfLblIsSafeStoreage";
            this.xfLblIsSafeStoreage.Size = new System.Drawing.Size(54, 19);
            this.xfLblIsSafeStoreage.TabIndex = 2;
            this.xfLblIsSafeStoreage.Text = "考虑安全库存";
            this.xfLblIsSafeStoreage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxIsSafeStoreage
            // 
            this.xfChkBoxIsSafeStoreage.Location = new System.Drawing.Point(281, 5);
            this.xfChkBoxIsSafeStoreage.Name = "xfChkBoxIsSafeStoreage";
            this.xfChkBoxIsSafeStoreage.Size = new System.Drawing.Size(100, 19);
            this.xfChkBoxIsSafeStoreage.TabIndex = 2;
            // 
            // xfLblIsWeekMerge
            // 
            this.xfLblIsWeekMerge.Location = new System.Drawing.Point(226, 28);
            this.xfLblIsWeekMerge.Name = "xfLblIsWeekMerge";
            this.xfLblIsWeekMerge.Size = new System.Drawing.Size(54, 19);
            this.xfLblIsWeekMerge.TabIndex = 3;
            this.xfLblIsWeekMerge.Text = "按周合并需求";
            this.xfLblIsWeekMerge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxIsWeekMerge
            // 
            this.xfChkBoxIsWeekMerge.Location = new System.Drawing.Point(281, 28);
            this.xfChkBoxIsWeekMerge.Name = "xfChkBoxIsWeekMerge";
            this.xfChkBoxIsWeekMerge.Size = new System.Drawing.Size(100, 19);
            this.xfChkBoxIsWeekMerge.TabIndex = 3;
            // 
            // xfLblIsLossRatio
            // 
            this.xfLblIsLossRatio.Location = new System.Drawing.Point(226, 50);
            this.xfLblIsLossRatio.Name = "xfLblIsLossRatio";
            this.xfLblIsLossRatio.Size = new System.Drawing.Size(54, 19);
            this.xfLblIsLossRatio.TabIndex = 4;
            this.xfLblIsLossRatio.Text = "考虑损耗率";
            this.xfLblIsLossRatio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxIsLossRatio
            // 
            this.xfChkBoxIsLossRatio.Location = new System.Drawing.Point(281, 50);
            this.xfChkBoxIsLossRatio.Name = "xfChkBoxIsLossRatio";
            this.xfChkBoxIsLossRatio.Size = new System.Drawing.Size(100, 19);
            this.xfChkBoxIsLossRatio.TabIndex = 4;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfCmbBoxMPSDate
            // 
            this.xfCmbBoxMPSDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxMPSDate.FormattingEnabled = true;
            this.xfCmbBoxMPSDate.Items.AddRange(new object[] {
            "",
            ">",
            "=",
            "<"});
            this.xfCmbBoxMPSDate.Location = new System.Drawing.Point(60, 33);
            this.xfCmbBoxMPSDate.Name = "xfCmbBoxMPSDate";
            this.xfCmbBoxMPSDate.Size = new System.Drawing.Size(33, 20);
            this.xfCmbBoxMPSDate.TabIndex = 29;
            // 
            // SC_MRPList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "SC_MRPList";
            this.TabText = "物料需要计划MRP管理";
            this.Text = "物料需要计划MRP管理";
            this.Load += new System.EventHandler(this.SC_MRPList_Load);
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
        /// 设计器变量
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// dtList is the only table of dsList, and LoadData reaches it as Tables[0];
        /// SetColumnCaption looks up grid columns by these column names, so renaming one here
        /// breaks that lookup.
        /// </summary>
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInMRPID;
        private System.Data.DataColumn mainColMRPID;
        private System.Data.DataColumn mainColMRPDate;
        private System.Data.DataColumn mainColIsSafeStoreage;
        private System.Data.DataColumn mainColIsWeekMerge;
        private System.Data.DataColumn mainColIsLossRatio;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMRPID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMRPID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMRPDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicMRPDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblIsSafeStoreage;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsSafeStoreage;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblIsWeekMerge;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsWeekMerge;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblIsLossRatio;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsLossRatio;
        /// <summary>
        /// Its items are an empty entry and the operators &gt;, = and &lt;, and it sits just left
        /// of the plan date picker.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxMPSDate;
        #endregion


        /// <summary>
        /// 构造函数
        /// </summary>
        public SC_MRPList()
        {
            // Also wires the Load event to SC_MRPList_Load, so captions are set once the form
            // loads.
            this.InitializeComponent();
        }

        #region 重写基类方法（界面的初始化）
        /// <summary>
        /// 界面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SC_MRPList_Load(object sender, EventArgs e)
        {
            // Captions are applied only if the grid already has columns by load time.
            SetColumnCaption();
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            // These names are read by base.Init below, so they must be set first; for example
            // InMRPID is the int key column and MRPID the text shown as each row's label.
            this.InObjectIDName = "InMRPID";
            this.ObjectIDName = "MRPID";
            this.MainObjectName = "SC_MRP";
            this.TableOrViewName = "SC_MRP";
            this.TextColumnName = "MRPID";
            this.TagColumName = "InMRPID";
            this.ParentColumnName = "InMRPID";
            this.RootCaption = "MRP";
            this.FunctionID = "SC_MRPList";
            base.Init();
            // Fills the list once the base has set itself up from the names above.
            LoadData();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Clearing first stops a reload from appending the new rows after the old ones.
            dsList.Tables[0].Clear();
            SC_MRPControl.LoadData(FilterCondition, dsList);
            // Passes the refilled table to the base list for display.
            this.ListDataSource = dsList.Tables[0];
        }

        #region 重写右菜单
        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(Int32 inObjectIDValue)
        {
            // MainEdit must be set before base.New runs; the as cast leaves it null if the
            // instance is not an IViewEdit.
            this.MainEdit = SC_MRPView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.New(inObjectIDValue);
        }
        /// <summary>
        /// 打开数据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = SC_MRPView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base step runs first, then SC_MRPControl receives the same list of bills.
            base.DeleteBill(deleteBills);
            SC_MRPControl.DeleteBill(deleteBills);
        }

        #endregion
        /// <summary>
        /// 数据过滤条件
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // GetFilter returns an empty string, so the base gets filter as given, e.g.
            // "MRPID='A1'" stays "MRPID='A1'", and LoadData then reloads with it.
            base.FilterData(this.GetFilter() + filter);
            LoadData();
        }
        /// <summary>
        /// 设置列头
        /// </summary>
        private void SetColumnCaption()
        {
            // Each name lookup below assumes that column exists in the grid.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["MRPID"].HeaderText = "计划编号";
                xfDataGridView.Columns["MRPDate"].HeaderText = "计划日期";
                xfDataGridView.Columns["IsSafeStoreage"].HeaderText = "考虑安全库存";
                xfDataGridView.Columns["IsWeekMerge"].HeaderText = "按周合并需求";
                xfDataGridView.Columns["IsLossRatio"].HeaderText = "考虑损耗率";
                xfDataGridView.Columns["DoBillUser"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // InMRPID stays in the data as the row key but is not shown.
                this.xfDataGridView.Columns["InMRPID"].Visible = false;

            }
        }
        #endregion
        /// <summary>
        /// 初始化加载
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // Reloads so the list reflects the current FilterCondition.
            LoadData();
        }
        /// <summary>
        /// 筛选条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Nothing is appended, so it adds no condition to the filter.
            string strFilter = "";

            return strFilter;
        }



    }
}
