/*
 * A list screen for payment method records built on ListStandard. Init gives the base class this
 * screen's table, key and text column names, then loads the data. LoadData empties the single
 * table in dsList, has Base_PaymentMethodControl fill it using the base FilterCondition, and
 * passes the table to the base as ListDataSource. FilterData puts conditions from the ID and name
 * text boxes in front of the incoming filter before reloading. New and Open point MainEdit at the
 * shared Base_PaymentMethodView instance before handing off to the base.
 */
namespace MELVIMEX.BaseInfo.View.View
{
    using MELVIMEX.BaseInfo.View.Control;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.UI.Win.Controls;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class Base_PaymentMethodList : ListStandard
    {
        private BindingSource bsList;
        private IContainer components = null;
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private XFLable xfLblPaymentMethodID;
        private XFLable xfLblPaymentMethodName;
        private XFTextBox xfTxtBoxPaymentMethodID;
        private XFTextBox xfTxtBoxPaymentMethodName;

        public Base_PaymentMethodList()
        {
            this.InitializeComponent();
        }

        private void Base_PaymentMethodList_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base step runs first, then the control removes the same records.
            base.DeleteBill(deleteBills);
            Base_PaymentMethodControl.DeleteBill(deleteBills);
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
            // The text-box clauses come first, then the caller's filter. For example, ID box "A1"
            // with filter "x" gives " PaymentMethodID like '%A1%'  and x".
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// Each non-empty box adds a substring LIKE match. Single quotes are doubled, so O'Neil
        /// becomes O''Neil inside the literal. Every clause ends with " and ", so FilterData
        /// appends its argument after it. With both boxes empty the result is "".
        /// </summary>
        private string GetFilter()
        {
            string str = "";
            if ((this.xfTxtBoxPaymentMethodID.Text != null) && !this.xfTxtBoxPaymentMethodID.Text.ToString().Equals(""))
            {
                str = str + string.Format(" PaymentMethodID like '%{0}%' ", this.xfTxtBoxPaymentMethodID.Text.ToString().Replace("'", "''"));
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            if ((this.xfTxtBoxPaymentMethodName.Text != null) && !this.xfTxtBoxPaymentMethodName.Text.ToString().Equals(""))
            {
                str = str + string.Format(" PaymentMethodName like '%{0}%' ", this.xfTxtBoxPaymentMethodName.Text.ToString().Replace("'", "''"));
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            return str;
        }

        public override void Init()
        {
            this.TabText = base.Text;
            base.InObjectIDName = "InPaymentMethodID";
            base.ObjectIDName = "PaymentMethodID";
            base.MainObjectName = "Base_PaymentMethod";
            base.TableOrViewName = "Base_PaymentMethod";
            base.TextColumnName = "PaymentMethodName";
            base.TagColumName = "InPaymentMethodID";
            base.ParentColumnName = "InPaymentMethodID";
            base.RootCaption = "收付款途径";
            base.FunctionID = "Base_PaymentMethodList";
            // The names are assigned before base.Init, so it runs with this screen's settings; the
            // list is then loaded.
            base.Init();
            this.LoadData();
        }

        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblPaymentMethodID = new XFLable(this.components);
            this.xfTxtBoxPaymentMethodID = new XFTextBox(this.components);
            this.xfLblPaymentMethodName = new XFLable(this.components);
            this.xfTxtBoxPaymentMethodName = new XFTextBox(this.components);
            this.bsList = new BindingSource(this.components);
            ((ISupportInitialize)this.dsList).BeginInit();
            ((ISupportInitialize)this.dtList).BeginInit();
            ((ISupportInitialize)this.bsList).BeginInit();
            base.SuspendLayout();
            base.xfSplitContainer1.Panel1.SuspendLayout();
            base.xfSplitContainer1.Panel2.SuspendLayout();
            base.xfSplitContainer1.SuspendLayout();
            base.xfSplitContainer1.SplitterDistance = 0x97;
            base.xfTreeView.Size = new Size(0x97, 0x217);
            base.xfSplitContainer2.Panel1.SuspendLayout();
            base.xfSplitContainer2.SuspendLayout();
            base.xfSplitContainer2.FixedPanel = FixedPanel.Panel1;
            base.xfSplitContainer2.IsSplitterFixed = true;
            base.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPaymentMethodID);
            base.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPaymentMethodID);
            base.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPaymentMethodName);
            base.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPaymentMethodName);
            base.xfSplitContainer2.Size = new Size(0x27b, 0x217);
            base.xfSplitContainer2.SplitterDistance = 0x39;
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] { this.dtList });
            this.dtList.TableName = "dtList";
            this.xfLblPaymentMethodID.Location = new Point(0, 0x22);
            this.xfLblPaymentMethodID.Name = "xfLblPaymentMethodID";
            this.xfLblPaymentMethodID.Size = new Size(90, 0x13);
            this.xfLblPaymentMethodID.TabIndex = 1;
            this.xfLblPaymentMethodID.Text = "编号";
            this.xfLblPaymentMethodID.TextAlign = ContentAlignment.MiddleRight;
            this.xfTxtBoxPaymentMethodID.BorderStyle = BorderStyle.Fixed3D;
            this.xfTxtBoxPaymentMethodID.Location = new Point(0x5d, 0x22);
            this.xfTxtBoxPaymentMethodID.MaxLength = 60;
            this.xfTxtBoxPaymentMethodID.Name = "xfTxtBoxPaymentMethodID";
            this.xfTxtBoxPaymentMethodID.Size = new Size(0xa7, 0x15);
            this.xfTxtBoxPaymentMethodID.TabIndex = 0;
            this.xfLblPaymentMethodName.Location = new Point(0x12d, 0x22);
            this.xfLblPaymentMethodName.Name = "xfLblPaymentMethodName";
            this.xfLblPaymentMethodName.Size = new Size(0x37, 0x10);
            this.xfLblPaymentMethodName.TabIndex = 2;
            this.xfLblPaymentMethodName.Text = "名称";
            this.xfLblPaymentMethodName.TextAlign = ContentAlignment.MiddleRight;
            this.xfTxtBoxPaymentMethodName.BorderStyle = BorderStyle.Fixed3D;
            this.xfTxtBoxPaymentMethodName.Location = new Point(0x164, 0x22);
            this.xfTxtBoxPaymentMethodName.MaxLength = 60;
            this.xfTxtBoxPaymentMethodName.Name = "xfTxtBoxPaymentMethodName";
            this.xfTxtBoxPaymentMethodName.Size = new Size(0xa1, 0x15);
            this.xfTxtBoxPaymentMethodName.TabIndex = 1;
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x318, 0x236);
            base.Name = "Base_PaymentMethodList";
            base.TabText = "收付款途径管理";
            this.Text = "收付款途径管理";
            base.Load += new EventHandler(this.Base_PaymentMethodList_Load);
            ((ISupportInitialize)this.dsList).EndInit();
            ((ISupportInitialize)this.dtList).EndInit();
            ((ISupportInitialize)this.bsList).EndInit();
            base.xfSplitContainer1.Panel1.ResumeLayout(false);
            base.xfSplitContainer1.Panel2.ResumeLayout(false);
            base.xfSplitContainer1.ResumeLayout(false);
            base.xfSplitContainer2.Panel1.ResumeLayout(false);
            base.xfSplitContainer2.Panel1.PerformLayout();
            base.xfSplitContainer2.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public override void LoadData()
        {
            base.LoadData();
            // The table is emptied first so rows from a previous load are not kept alongside the
            // new ones.
            this.dsList.Tables[0].Clear();
            Base_PaymentMethodControl.LoadData(base.FilterCondition, this.dsList);
            base.ListDataSource = this.dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit must be set before base.New so the base uses the payment method editor.
            base.MainEdit = Base_PaymentMethodView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            // As in New, the editor is set before the base opens the record.
            base.MainEdit = Base_PaymentMethodView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        private void SetColumnCaption()
        {
            // This is skipped while the grid has no columns, because the lookups by name below
            // expect the bound payment method columns.
            if (base.xfDataGridView.Columns.Count > 0)
            {
                base.xfDataGridView.Columns["PaymentMethodID"].HeaderText = "收付款途径编号";
                base.xfDataGridView.Columns["PaymentMethodName"].HeaderText = "收付款途径";
                base.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                base.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                base.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                base.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(base.xfDataGridView);
                base.xfDataGridView.SetDGColumnsStyle();
                base.xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                base.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
    }
}
