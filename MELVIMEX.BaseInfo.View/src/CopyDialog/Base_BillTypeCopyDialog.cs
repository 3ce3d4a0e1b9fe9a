/*
 * A copy-selection dialog that lists bill-type records in the grid inherited from
 * CopyMulitDataBase. Init sets the base class's object, table and column names, then calls
 * LoadData. LoadData clears the dataset, refills it through Base_BillTypeControl using
 * FilterCondition plus AddFilter, and hands the table to the base as the list source. FilterData
 * passes the combined filter to the base and then reloads. When the form loads, the grid columns
 * get captions and are hidden or shown.
 */
namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    using MELVIMEX.BaseInfo.View.Control;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.SolveZa;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public class Base_BillTypeCopyDialog : CopyMulitDataBase
    {
        private IContainer components = null;
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        /// <summary>
        /// Backing field for AddFilter. It stays null until set, and string concatenation in
        /// LoadData treats null as empty.
        /// </summary>
        private string p;

        public Base_BillTypeCopyDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Extra filter text appended after FilterCondition on every LoadData. It keeps narrowing
        /// each reload until it is changed.
        /// </summary>
        public string AddFilter
        {
            get
            {
                return this.p;
            }
            set
            {
                this.p = value;
            }
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent.
        /// </summary>
        private void Base_RegionCopyDialog_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void FilterData(string filter)
        {
            // GetFilter returns an empty string, so only the caller's filter reaches the base. The
            // reload that follows refreshes the list.
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
        }

        private void InitializeComponent()
        {
            this.dsList = new DataSet();
            this.dtList = new DataTable();
            base.xfSplitContainer1.Panel1.SuspendLayout();
            base.xfSplitContainer1.Panel2.SuspendLayout();
            base.xfSplitContainer1.SuspendLayout();
            base.xfSplitContainer2.Panel1.SuspendLayout();
            base.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.dsList).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.dtList).BeginInit();
            base.SuspendLayout();
            base.xfSplitContainer1.Panel1Collapsed = true;
            base.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            base.xfSplitContainer1.SplitterDistance = 0x95;
            base.xfTreeView.Size = new System.Drawing.Size(0x95, 0x21f);
            base.xfPnlSelect.Location = new System.Drawing.Point(0, 0x1ba);
            base.xfPnlSelect.Size = new System.Drawing.Size(0x29d, 0x1a);
            base.xfSplitContainer2.Panel1Collapsed = true;
            base.xfSplitContainer2.Size = new System.Drawing.Size(794, 543);
            base.xfSplitContainer2.SplitterDistance = 0x36;
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new DataTable[] { this.dtList });
            this.dtList.TableName = "dtList";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(794, 0x238);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MinimizeBox = false;
            base.Name = "Base_BillTypeCopyDialog";
            this.Text = "单据类型资料";
            base.Load += new EventHandler(this.Base_RegionCopyDialog_Load);
            base.xfSplitContainer1.Panel1.ResumeLayout(false);
            base.xfSplitContainer1.Panel2.ResumeLayout(false);
            base.xfSplitContainer1.ResumeLayout(false);
            base.xfSplitContainer2.Panel1.ResumeLayout(false);
            base.xfSplitContainer2.Panel1.PerformLayout();
            base.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.dsList).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.dtList).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private string GetFilter()
        {
            return "";
        }

        public override void Init()
        {
            base.Init();
            // These settings must be assigned before LoadData below, because LoadData reads
            // FilterCondition.
            base.InObjectIDName = "InBillTypeID";
            base.MainObjectName = "Base_BillType";
            base.FunctionID = "Base_BillTypeView";
            base.TableOrViewName = "Base_BillType";
            base.TextColumnName = "BillTypeName";
            base.TagColumName = "InBillTypeID";
            base.ParentColumnName = "ParentBillTypeID";
            base.RootCaption = "单位";
            // With FilterCondition set to a single space and AddFilter null, the criteria LoadData
            // passes on are just " ".
            base.FilterCondition = " ";
            this.LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clearing first stops rows from an earlier load from piling up, since every call
            // refills the same dataset.
            this.dsList.Tables[0].Clear();
            Base_BillTypeControl.LoadData(base.FilterCondition + this.AddFilter, this.dsList);
            base.ListDataSource = this.dsList.Tables[0];
        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        private void SetColumnCaption()
        {
            // On a grid that is not yet bound, the named lookups find no column, so captions are
            // set only once columns exist.
            if (base.xfDataGridView.Columns.Count > 0)
            {
                base.xfDataGridView.Columns["BillTypeID"].HeaderText = "类型编号";
                base.xfDataGridView.Columns["BillTypeName"].HeaderText = "类型名称";
                base.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                base.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                base.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                SetDataGridViewColumn.SetCustomDefColumn(base.xfDataGridView);
                base.xfDataGridView.SetDGColumnsStyle();
                base.xfDataGridView.Columns["ParentBillTypeID"].Visible = false;
                base.xfDataGridView.Columns["FunctionID"].Visible = false;
                base.xfDataGridView.Columns["ParentBillTypeName"].HeaderText = "上级单据名称";
                base.xfDataGridView.Columns["FunctionID"].HeaderText = "模板";
                base.xfDataGridView.Columns["Description"].HeaderText = "描述";
                base.xfDataGridView.Columns["IsSysBill"].HeaderText = "系统默认";
                base.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";
                base.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                base.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                base.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                base.xfDataGridView.Columns["TypeCode"].HeaderText = "类别";
            }
        }
    }
}
