/*
 * Lists product cancellation records in a copy-selection dialog built on CopyMulitDataBase. Init
 * fills in the base class settings (key column InCancelID, object name, function ID, filter),
 * hides the New button and then calls LoadData. LoadData empties the dsList table, refills it
 * through FW_ProductCancelControl with the current filter and hands it to the base as the list
 * source. On form load, grid headers are renamed and ID columns hidden by column name.
 */
namespace MELVIMEX.AntiCounterfeit.View.CopyDialog
{
    using MELVIMEX.AntiCounterfeit.View.Control;
    using MELVIMEX.UI.Win.Common;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FW_ProductCancelCopyDialog : CopyMulitDataBase
    {
        private IContainer components = null;

        public FW_ProductCancelCopyDialog()
        {
            this.InitializeComponent();
        }

        private void FW_ProductCancelCopyDialog_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        public override void Init()
        {
            // These base properties are set before base.Init() runs, so they are in place when it
            // does.
            base.InObjectIDName = "InCancelID";
            base.MainObjectName = "FW_ProductCancel";
            base.FunctionID = "FW_SelectCancelList";
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            base.FilterCondition = " ";
            base.Init();
            this.tsBtn_New.Visible = false;
            this.LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clearing first keeps repeated loads from adding rows onto earlier ones.
            this.dsList.Tables[0].Clear();
            FW_ProductCancelControl.LoadData(base.FilterCondition, this.dsList);
            base.ListDataSource = this.dsList.Tables[0];
        }

        public override void NewBill()
        {
            base.Cursor = Cursors.WaitCursor;
            // Opens the form registered under FunctionID, and shows nothing if no form is
            // returned.
            BaseForm form = Function.GetInstance.GetBaseForm(base.FunctionID);
            if (form != null)
            {
                form.Show();
            }
        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        private void SetColumnCaption()
        {
            // Headers are set only when the table already has columns. Names such as GoodsName and
            // DoBillUserName must come from the loaded data, because the designer does not define
            // them.
            if (this.dsList.Tables[0].Columns.Count > 0)
            {
                this.xfDataGridView.Columns["CancelType"].HeaderText = "注销类型";
                this.xfDataGridView.Columns["InApplyBarCodeID"].HeaderText = "生码单ID";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "货品";
                this.xfDataGridView.Columns["CancelReason"].HeaderText = "注销原因";
                this.xfDataGridView.Columns["OffCount"].HeaderText = "当次注销数量";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                this.xfDataGridView.Columns["InCancelID"].Visible = false;
                this.xfDataGridView.Columns["ApplyBarCodeID"].Visible = false;
                this.xfDataGridView.Columns["InGoodsID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
    }
}
