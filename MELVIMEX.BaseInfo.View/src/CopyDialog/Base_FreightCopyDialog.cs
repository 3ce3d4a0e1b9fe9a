/*
 * A copy-selection dialog that shows freight-company records in a main grid and their contact rows
 * in a detail grid, both inherited from CopyOnlyMulitSubDataBase. Init sets the main and sub
 * object names and the tree settings, then calls LoadData. LoadData refills dsList through
 * Base_FreightControl, scoped to the current user's company, and passes the table to the base
 * before the base's own LoadData runs. When the form loads, captions and visibility are applied to
 * both grids if they already have columns.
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

    public class Base_FreightCopyDialog : CopyOnlyMulitSubDataBase
    {
        private IContainer components = null;
        public DataSet dsList;
        private DataTable dtList;
        /// <summary>
        /// The list table is bound through the dataset by its "dtList" member. The binding source
        /// is created with the components container, which owns it.
        /// </summary>
        private BindingSource bsList;

        public Base_FreightCopyDialog()
        {
            this.InitializeComponent();
        }

        private void Base_FreightCopyDialog_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // This disposes the container, and with it bsList, which InitializeComponent
                // registered there.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.dsList = new DataSet();
            this.dtList = new DataTable();
            this.bsList = new BindingSource(this.components);
            base.xfSplitContainer1.Panel1.SuspendLayout();
            base.xfSplitContainer1.Panel2.SuspendLayout();
            base.xfSplitContainer1.SuspendLayout();
            base.xfSplitContainer2.Panel1.SuspendLayout();
            base.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.dsList).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.dtList).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.bsList).BeginInit();
            base.SuspendLayout();
            base.xfSplitContainer1.Panel1Collapsed = true;
            base.xfSplitContainer1.Size = new System.Drawing.Size(794, 0x21f);
            base.xfSplitContainer1.SplitterDistance = 0xc9;
            base.xfTreeView.Size = new System.Drawing.Size(0xc9, 0x21d);
            base.xfSplitContainer2.Size = new System.Drawing.Size(794, 0x21f);
            base.xfSplitContainer2.SplitterDistance = 30;
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new DataTable[] { this.dtList });
            this.dtList.TableName = "dtList";
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(794, 0x238);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MinimizeBox = false;
            base.Name = "Base_FreightCopyDialog";
            this.Text = "物流公司信息";
            base.Load += new EventHandler(this.Base_FreightCopyDialog_Load);
            base.xfSplitContainer1.Panel1.ResumeLayout(false);
            base.xfSplitContainer1.Panel2.ResumeLayout(false);
            base.xfSplitContainer1.ResumeLayout(false);
            base.xfSplitContainer2.Panel1.ResumeLayout(false);
            base.xfSplitContainer2.Panel1.PerformLayout();
            base.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.dsList).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.dtList).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.bsList).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public override void Init()
        {
            base.Init();
            base.InObjectIDName = "InFreightID";
            base.MainObjectName = "Base_Freight";
            base.FunctionID = "Base_FreightView";
            // SubObjectName names the detail object whose rows fill xfDataGridViewDtl. The tree
            // settings that follow point at the goods-type table and its parent column.
            base.SubObjectName = "Base_FreightDtl";
            base.TableOrViewName = "Base_GoodsType";
            base.TextColumnName = "GoodsTypeName";
            base.TagColumName = "InGoodsTypeID";
            base.ParentColumnName = "ParentGoodsTypeID";
            base.RootCaption = "货品类型";
            base.FilterCondition = " ";
            this.LoadData();
        }

        public override void LoadData()
        {
            // The dataset is cleared so repeated loads do not stack rows, because the fill goes
            // into the same dsList each time.
            this.dsList.Tables[0].Clear();
            // FilterCondition is passed on its own, and the company id from UserInfo limits rows
            // to the current company.
            Base_FreightControl.LoadData(base.FilterCondition, this.dsList, UserInfo.InCompanyID);
            base.ListDataSource = this.dsList.Tables[0];
            // The base load runs last, after ListDataSource has been assigned from the freshly
            // filled table.
            base.LoadData();
        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        private void SetColumnCaption()
        {
            if (base.xfDataGridView.Columns.Count > 0)
            {
                base.xfDataGridView.Columns["FreightID"].HeaderText = "物流公司编号";
                base.xfDataGridView.Columns["FreightName"].HeaderText = "物流公司名称";
                base.xfDataGridView.Columns["Corporate"].HeaderText = "法人代表";
                base.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单员";
                base.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                base.xfDataGridView.Columns["CooperateDate"].HeaderText = "合作日期";
                base.xfDataGridView.Columns["CooperateStateName"].Visible = false;
                base.xfDataGridView.Columns["CreditRatings"].Visible = false;
                base.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                base.xfDataGridView.Columns["Address"].HeaderText = "联系地址";
                base.xfDataGridView.Columns["WebSite"].HeaderText = "网址";
                base.xfDataGridView.Columns["PostCode"].HeaderText = "邮政编码";
                SetDataGridViewColumn.SetCustomDefColumn(base.xfDataGridView);
                base.xfDataGridView.SetDGColumnsStyle();
                base.xfDataGridView.Columns["DoBillUser"].Visible = false;
                base.xfDataGridView.Columns["InFreightID"].Visible = false;
            }
            // The detail grid is only configured once it has more than one column. Otherwise these
            // name lookups would find nothing.
            if (base.xfDataGridViewDtl.Columns.Count > 1)
            {
                // Freezing the contact-name column keeps it in view while the remaining detail
                // columns scroll horizontally.
                base.xfDataGridViewDtl.Columns["Contacter"].Frozen = true;
                base.xfDataGridViewDtl.Columns["Job"].HeaderText = "职务";
                base.xfDataGridViewDtl.Columns["Contacter"].HeaderText = "联系人";
                base.xfDataGridViewDtl.Columns["Phone"].HeaderText = "固定电话";
                base.xfDataGridViewDtl.Columns["Mobile"].HeaderText = "移动电话";
                base.xfDataGridViewDtl.Columns["Email"].HeaderText = "Email";
                base.xfDataGridViewDtl.Columns["MSN"].HeaderText = "MSN";
                base.xfDataGridViewDtl.Columns["Skype"].HeaderText = "Skype";
                base.xfDataGridViewDtl.Columns["QQ"].HeaderText = "QQ";
                base.xfDataGridViewDtl.Columns["Fax"].HeaderText = "传真";
                base.xfDataGridViewDtl.Columns["Sex"].HeaderText = "性别";
                SetDataGridViewColumn.SetCustomDefColumn(base.xfDataGridView);
                base.xfDataGridView.SetDGColumnsStyle();
                // SysNo, Dr and the parent key stay in the bound data but are hidden from the
                // user.
                base.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                base.xfDataGridViewDtl.Columns["Dr"].Visible = false;
                base.xfDataGridViewDtl.Columns["InFreightID"].Visible = false;
            }
        }
    }
}
