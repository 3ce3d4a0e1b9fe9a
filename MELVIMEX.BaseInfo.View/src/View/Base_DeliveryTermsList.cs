/*
 * Lists delivery terms in a grid on top of ListStandard. Init sets the table, key and text column
 * names the base works with, then loads. LoadData empties the first table of dsList, refills it
 * through Base_DeliveryTermsControl using FilterCondition, and binds it as ListDataSource.
 * FilterData turns the two search boxes into a LIKE condition, hands it to the base and reloads.
 * New and Open point MainEdit at Base_DeliveryTermsView.Instance before the base opens the record.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;

using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_DeliveryTermsList : ListStandard
    {
        public DataSet dsList = null;
        private DataTable dtList = null;
        private BindingSource bsList;

        private XFLable xfLblDeliveryTermsID;
        private XFTextBox xfTxtBoxDeliveryTermsID;
        private XFLable xfLblDeliveryTermsName;
        private XFTextBox xfTxtBoxDeliveryTermsName;

        public Base_DeliveryTermsList()
        {
            InitializeComponent();
        }

        #region 页面
        private void Base_DeliveryTermsList_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        /// <summary>
        /// Every name is assigned before base.Init() runs, and the first load happens only after
        /// it.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            this.InObjectIDName = "InDeliveryTermsID";
            this.ObjectIDName = "DeliveryTermsID";
            this.MainObjectName = "Base_DeliveryTerms";
            this.TableOrViewName = "Base_DeliveryTerms";
            this.TextColumnName = "DeliveryTermsName";
            this.TagColumName = "InDeliveryTermsID";
            this.ParentColumnName = "InDeliveryTermsID";
            this.RootCaption = "交货方式";
            this.FunctionID = "Base_DeliveryTermsList";
            base.Init();
            this.LoadData();
        }

        private void SetColumnCaption()
        {
            // The guard skips captions while the grid has no columns. Once it has any, each named
            // column must exist, because an indexer that finds no match returns null and the
            // property assignment then throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["DeliveryTermsID"].HeaderText = "交货方式编号";
                this.xfDataGridView.Columns["DeliveryTermsName"].HeaderText = "交货方式";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                this.xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
        #endregion

        #region Override
        public override void LoadData()
        {
            base.LoadData();
            // Emptying the table first means the refill starts from no rows, not on top of the
            // previous result.
            this.dsList.Tables[0].Clear();
            Base_DeliveryTermsControl.LoadData(this.FilterCondition, this.dsList);
            this.ListDataSource = this.dsList.Tables[0];
        }

        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit is set before the base call so that base.New works with this edit view.
            this.MainEdit = Base_DeliveryTermsView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = Base_DeliveryTermsView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base runs first, then the control deletes the listed records.
            base.DeleteBill(deleteBills);
            Base_DeliveryTermsControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            string boxFilter = GetFilter();
            // The trailing " and " joins the box clauses to a caller filter. With no caller filter
            // it is cut off. For example, ID box "A1" alone gives " DeliveryTermsID like '%A1%' ".
            // If both boxes are empty, only the caller filter is passed.
            if (string.IsNullOrEmpty(filter) && boxFilter.EndsWith(" and "))
                boxFilter = boxFilter.Substring(0, boxFilter.Length - " and ".Length);
            base.FilterData(boxFilter + filter);
            this.LoadData();
        }

        private string GetFilter()
        {
            string filter = "";
            // Each non-empty box adds a clause ending in " and ". Single quotes are doubled so
            // typed text stays inside the literal: O'K becomes 'O''K'.
            if (this.xfTxtBoxDeliveryTermsID.Text != null && !this.xfTxtBoxDeliveryTermsID.Text.ToString().Equals(""))
            {
                filter += string.Format(" DeliveryTermsID like '%{0}%' ", this.xfTxtBoxDeliveryTermsID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBoxDeliveryTermsName.Text != null && !this.xfTxtBoxDeliveryTermsName.Text.ToString().Equals(""))
            {
                filter += string.Format(" DeliveryTermsName like '%{0}%' ", this.xfTxtBoxDeliveryTermsName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            return filter;

        }
        #endregion
    }
}
