/*
 * Shows a read-only list of barcode generation orders with their activation counts, taken from
 * FW_ProductActiveManager.GetApllyActive under the form's current filter condition. Init hides the
 * create, open and delete commands, runs the base setup, loads the data, and then sets the grid
 * captions and hides the key columns. Three filter controls (an order picker, a batch text box and
 * a goods picker) feed GetFilter, and FilterData puts those clauses in front of the base filter
 * before reloading. Each picker opens a dialog that is created from its type name, and its
 * selection handler stores only the chosen key in the control.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.AntiCounterfeit.Logic;
using MELVIMEX.AntiCounterfeit.View.Control;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.AntiCounterfeit.View.View
{
    /// <summary>
    /// 条码激活统计表
    /// </summary>
    public class FW_SelectActiveApplyList : ListStandard
    {
        /// <summary>
        /// Order picker. Its Key starts at 0, and GetFilter reads 0 as no order chosen.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInApplyBarCodeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInApplyBarCodeID;
        private System.Windows.Forms.BindingSource bsList;
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        /// <summary>
        /// Goods picker. GetFilter tests its Key but writes its objectNameValue into the clause.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnGoods;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblApplyBatch;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxApplyBatch;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A single manager instance is kept for the form and reused on every load.
        /// </summary>
        private FW_ProductActiveManager _FW_ProductActiveManager = new FW_ProductActiveManager();

        public FW_SelectActiveApplyList()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            this.TabText = this.Text;
            this.MainObjectName = "Code_ApplyBarCode";
            this.FunctionID = "Code_ApplyBarCodeView";
            this.tsBtn_Delete.Visible = false;
            this.tsBtn_New.Visible = false;
            this.tsBtn_Open.Visible = false;
            // The context-menu delete is hidden as well as the toolbar button, because this list
            // is read-only.
            this.xfDataGridView.conMenStrDataGrid.Items["tsmi_Delete"].Visible = false;

            // The properties above are set before base.Init so that the base class sees them, and
            // captions come after LoadData because the grid columns only exist once data is bound.
            base.Init();
            LoadData();
            //调用公共方法设置数据gridview的caption
            SetColumnCaption();
        } 

        /// <summary>
        /// 根据测试模版调整数据gridview表头显示
        /// </summary>
        private void SetColumnCaption()
        {
            // The guard skips all caption and style work while the grid has no columns, so none of
            // the name lookups below runs on an unbound grid.
            if (this.xfDataGridView.Columns.Count> 0)
            {
                 // Every name indexed here must be a column returned by GetApllyActive, or the
                 // lookup throws.
                 this.xfDataGridView.Columns["ApplyBarCodeID"].HeaderText = "生码单编号";
                this.xfDataGridView.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridView.Columns["ApplyBatch"].HeaderText = "申请批次";
                this.xfDataGridView.Columns["PackLevel"].HeaderText = "包装层次";
                this.xfDataGridView.Columns["RelTypeName"].HeaderText = "包装形式";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridView.Columns["Amount"].HeaderText = "申请数量";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["ActiveCount"].HeaderText = "激活数量";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // The fill mode is set before the shared column defaults so that those defaults
                // can still adjust the widths.
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // The internal key columns are hidden after the shared style calls. Like the
                // captions, these names must be present in the query result.
                this.xfDataGridView.Columns["InApplyBarCodeID"].Visible = false;
                this.xfDataGridView.Columns["InGoodsID"].Visible = false;
            }
        }

        /// <summary>
        /// The query reads the current FilterCondition, so any filter has to be in place before
        /// this method is called.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The manager query yields a new table on each load, and the binding source is pointed
            // at it so that the form shows the current result.
            base.ListDataSource = _FW_ProductActiveManager.GetApllyActive(this.FilterCondition);
            this.bsList.DataSource = this.ListDataSource;
           
        }

        private void xfTxtBtnInApplyBarCodeID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog is created from an assembly name and a full type name, and the as cast
            // expects it to derive from CopyMulitDataBase.
            CopyMulitDataBase dia = Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.CopyDialog.Code_ApplyBarCodeCopyDialog") as CopyMulitDataBase;
            // Only generation orders with IsExecute=1 are offered, since activations are counted
            // only against those.
            dia.Condition = string.Format(" IsExecute=1 ");
            dia.IsCanMultiSelect = false;
            // Init runs after Condition and IsCanMultiSelect are set, and the handler is attached
            // before ShowDialog so that it is in place when the modal dialog reports a selection.
            dia.Init();
            dia.SelectedDataComplete += new SelectedDataCompleteEventHander(_Code_ApplyBarCodeCopyDialog_SelectedDataComplete);
            dia.ShowDialog();
        }
        private void _Code_ApplyBarCodeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty selection or a cancelled dialog leaves the current key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Only the first row is read, which matches the single-select setting on the dialog.
            this.xfTxtBtnInApplyBarCodeID.Key = QConvert.ToInt32(rowCopy[0]["InApplyBarCodeID"]);
        }


        public override void FilterData(string filter)
        {
            // The control filters are put before the base filter, and each clause from GetFilter
            // ends with " and " so that the two join; for example, an order with key 5 gives "
            // Code_ApplyBarCode.InApplyBarCodeID = 5  and " followed by the caller's filter.
            base.FilterData(GetFilter() + filter);
            // Reloading runs the query again, so the grid shows the rows that match the new
            // filter.
            this.LoadData();
        }

        /// <summary>
        /// Builds the clauses from the three controls and returns an empty string when none is set.
        /// Each Length &gt; 1 check is always true once a clause has been appended, so every clause
        /// ends with " and ". For example, with no order chosen, batch text A'1 and no goods
        /// chosen, the result is " Code_ApplyBarCode.ApplyBatch like '%A''1%'  and ".
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            // A key of 0 means no order is chosen, so no clause is added.
            if (this.xfTxtBtnInApplyBarCodeID.Key != 0)
            {
                filter += string.Format(" Code_ApplyBarCode.InApplyBarCodeID = {0} ", this.xfTxtBtnInApplyBarCodeID.Key );
                if (filter.Length > 1)
                    filter += " and ";
            }
            // The batch is matched as a substring, with wildcards on both sides, and the text box
            // limits input to 60 characters.
            if (this.xfTxtBoxApplyBatch.Text != null && !this.xfTxtBoxApplyBatch.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so that the typed batch text stays inside the SQL
                // literal.
                filter += string.Format(" Code_ApplyBarCode.ApplyBatch like '%{0}%' ", this.xfTxtBoxApplyBatch.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // The goods filter matches on the name text, not on the InGoodsID key, so goods that
            // share part of a name are included too.
            if (this.xfTxtBtnGoods.Key != 0)
            {
                // The goods name is matched with wildcards on both sides, and its quotes are
                // doubled in the same way as the batch text.
                filter += string.Format(" GoodsName like '%{0}%' ", this.xfTxtBtnGoods.objectNameValue.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            return filter;
        }

        private void xfTxtBtnGoods_ButtonClick(object sender, EventArgs e)
        {
             // This dialog is restricted through FilterCondition, whereas the order dialog uses
             // Condition.
             CopyMulitDataBase selectDlg = Function.GetInstance.GetBaseForm("MELVIMEX.BaseInfo.View", "MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog") as CopyMulitDataBase;
             // Only goods with a non-zero InDefRuleID are offered.
             selectDlg.FilterCondition = " Base_Goods.InDefRuleID!=0";
            // Single selection is set here as well, so the handler reads only the first row.
            selectDlg.IsCanMultiSelect = false;
            selectDlg.Init();
            selectDlg.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            selectDlg.ShowDialog();
        }
        private void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Only the key is set here, and the name used by GetFilter is read from
            // objectNameValue on the same control.
            this.xfTxtBtnGoods.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
        }

        /// <summary>
        /// Disposes the designer container, which holds the labels, the text box and the binding
        /// source, and then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that places the filter controls in the top panel of xfSplitContainer2
        /// and collapses the tree panel. bsList starts out bound to the empty dtList inside dsList
        /// until LoadData points it at the query result.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfTxtBtnInApplyBarCodeID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInApplyBarCodeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfTxtBtnGoods = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblApplyBatch = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxApplyBatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(886, 467);
            this.xfSplitContainer1.SplitterDistance = 114;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(114, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInApplyBarCodeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInApplyBarCodeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxApplyBatch);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblApplyBatch);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnGoods);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Size = new System.Drawing.Size(886, 467);
            this.xfSplitContainer2.SplitterDistance = 57;
            // 
            // xfTxtBtnInApplyBarCodeID
            // 
            this.xfTxtBtnInApplyBarCodeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInApplyBarCodeID.BtnShow = true;
            this.xfTxtBtnInApplyBarCodeID.FunctionName = "Code_ApplyBarCodeView";
            this.xfTxtBtnInApplyBarCodeID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInApplyBarCodeID.InObjectIDName = "InApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.IsMaxShow = true;
            this.xfTxtBtnInApplyBarCodeID.Key = 0;
            this.xfTxtBtnInApplyBarCodeID.Location = new System.Drawing.Point(95, 33);
            this.xfTxtBtnInApplyBarCodeID.Name = "xfTxtBtnInApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.ObjectIDName = "ApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.objectIDValue = null;
            this.xfTxtBtnInApplyBarCodeID.ObjectName = "ApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.objectNameValue = null;
            this.xfTxtBtnInApplyBarCodeID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInApplyBarCodeID.TabIndex = 15;
            this.xfTxtBtnInApplyBarCodeID.TableNameOrViewName = "Code_ApplyBarCode";
            this.xfTxtBtnInApplyBarCodeID.ButtonClick += new System.EventHandler(this.xfTxtBtnInApplyBarCodeID_ButtonClick);
            // 
            // xfLblInApplyBarCodeID
            // 
            this.xfLblInApplyBarCodeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInApplyBarCodeID.Location = new System.Drawing.Point(17, 33);
            this.xfLblInApplyBarCodeID.Name = "xfLblInApplyBarCodeID";
            this.xfLblInApplyBarCodeID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInApplyBarCodeID.TabIndex = 16;
            this.xfLblInApplyBarCodeID.Text = "生码单";
            this.xfLblInApplyBarCodeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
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
            // xfTxtBtnGoods
            // 
            this.xfTxtBtnGoods.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnGoods.BtnShow = true;
            this.xfTxtBtnGoods.FunctionName = "Base_GoodsView";
            this.xfTxtBtnGoods.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnGoods.InObjectIDName = "InGoodsID";
            this.xfTxtBtnGoods.IsMaxShow = true;
            this.xfTxtBtnGoods.Key = 0;
            this.xfTxtBtnGoods.Location = new System.Drawing.Point(623, 33);
            this.xfTxtBtnGoods.Name = "xfTxtBtnGoods";
            this.xfTxtBtnGoods.ObjectIDName = "GoodsID";
            this.xfTxtBtnGoods.objectIDValue = null;
            this.xfTxtBtnGoods.ObjectName = "GoodsName";
            this.xfTxtBtnGoods.objectNameValue = null;
            this.xfTxtBtnGoods.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnGoods.TabIndex = 25;
            this.xfTxtBtnGoods.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnGoods.ButtonClick += new System.EventHandler(this.xfTxtBtnGoods_ButtonClick);
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(567, 38);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 12);
            this.xfLable4.TabIndex = 24;
            this.xfLable4.Text = "货品名称";
            // 
            // xfLblApplyBatch
            // 
            this.xfLblApplyBatch.Location = new System.Drawing.Point(299, 35);
            this.xfLblApplyBatch.Name = "xfLblApplyBatch";
            this.xfLblApplyBatch.Size = new System.Drawing.Size(56, 16);
            this.xfLblApplyBatch.TabIndex = 27;
            this.xfLblApplyBatch.Text = "申请批次";
            this.xfLblApplyBatch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxApplyBatch
            // 
            this.xfTxtBoxApplyBatch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxApplyBatch.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxApplyBatch.MaxLength = 60;
            this.xfTxtBoxApplyBatch.Name = "xfTxtBoxApplyBatch";
            this.xfTxtBoxApplyBatch.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxApplyBatch.TabIndex = 26;
            // 
            // FW_SelectActiveApplyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(886, 492);
            this.Name = "FW_SelectActiveApplyList";
            this.Text = "条码激活统计";
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
