/*
 * Shows asset-use documents that still have detail lines awaiting return, with their details in a
 * second grid, in a copy dialog built on CopyOneMainAndMulitSubDataBase. Init assigns the object
 * names, leaves the tree settings blank, loads the list, and then collapses the first split panel.
 * LoadData clears dsList's table and adds a subquery on FA_AssetUseDtl to FilterCondition. It then
 * fetches rows for the company in UserInfo.InCompanyID through FA_AssetUseControl.LoadData and
 * binds them as ListDataSource. FilterData turns the document number, department and user controls
 * into SQL clauses, hands them with the caller's filter to the base, and reloads; the Load handler
 * sets captions and hidden columns for both grids.
 */
namespace MELVIMEX.FA.View.CopyDialog
{
    using MELVIMEX.UI.Win.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FA_AssetUseCopyDialog : CopyOneMainAndMulitSubDataBase
    {
        private DataTable dtList;
        public DataSet dsList;
        private BindingSource bsList;
        /// <summary>
        /// Department picker over Base_Dept. GetFilter reads its Key, not its text, and
        /// InitializeComponent sets that Key to 0.
        /// </summary>
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        /// <summary>
        /// User picker configured with the Base_User table and the InUserID key name; GetFilter
        /// uses its Key as the InUserID value.
        /// </summary>
        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetUseID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetUseID;
        private IContainer components = null;

        public FA_AssetUseCopyDialog()
        {
            this.InitializeComponent();
            // Both the main grid and the detail grid lose their context menus.
            base.xfDataGridView.conMenStrDataGrid = null;
            base.xfDataGridView.ContextMenuStrip = null;
            base.xfDataGridViewDtl.conMenStrDataGrid = null;
            base.xfDataGridViewDtl.ContextMenuStrip = null;
        }

        private void FA_AssetUseCopyDialog_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        public override void Init()
        {
            base.Init();
            base.InObjectIDName = "InAssetUseID";
            base.MainObjectName = "FA_AssetUse";
            base.FunctionID = "FA_AssetUseView";
            // The tree settings are left blank and the first split panel is collapsed after
            // loading, so only the grids are used.
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            base.FilterCondition = " ";
            // The detail object name is set before LoadData runs.
            base.SubObjectName = "FA_AssetUseNoReturn";
            this.LoadData();
            // Hides the first split panel, whose tree has no table or column names to show.
            base.xfSplitContainer1.Panel1Collapsed = true;
        }

        public override void LoadData()
        {
            base.LoadData();
            this.dsList.Tables[0].Clear();
          	// A blank or single-space condition is replaced by the subquery; any other condition
          	// has it appended with 'and'. Either way, only documents with a detail line whose
          	// NeedReturn is 1 and whose DoReturnDate is null or empty are listed.
          	if (this.FilterCondition.Length > 0 && !this.FilterCondition.Equals(" ")) {
				this.FilterCondition += "and  FA_AssetUse.InAssetUseID in( SELECT FA_AssetUseDtl.InAssetUseID from FA_AssetUseDtl where isnull(FA_AssetUseDtl.NeedReturn,0)=1 AND ISNULL(FA_AssetUseDtl.DoReturnDate,'')=''  )  ";
			} else {
				this.FilterCondition = "   FA_AssetUse.InAssetUseID in( SELECT FA_AssetUseDtl.InAssetUseID from FA_AssetUseDtl where isnull(FA_AssetUseDtl.NeedReturn,0)=1 AND ISNULL(FA_AssetUseDtl.DoReturnDate,'')=''  )  ";
			}
            // Rows are also limited to the company in UserInfo.InCompanyID, which is passed
            // separately from the text filter.
            MELVIMEX.FA.View.Control.FA_AssetUseControl.LoadData(this.FilterCondition, this.dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            base.ListDataSource = this.dsList.Tables[0];
        }

        private void SetColumnCaption()
        {
            // The main-grid block is guarded by the list table's columns, while the detail block
            // below checks the detail grid's own columns; each block is skipped until its columns
            // exist.
            if (this.dsList.Tables[0].Columns.Count > 0)
            {
                // Internal ids, Dr and the creator id stay in the table but are hidden.
                this.xfDataGridView.Columns["InAssetUseID"].Visible = false;
                this.xfDataGridView.Columns["AssetUseID"].HeaderText = "单号";
                this.xfDataGridView.Columns["UseDate"].HeaderText = "领用日期";
                this.xfDataGridView.Columns["InComID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注(领用原因)";
                this.xfDataGridView.Columns["Dr"].Visible = false;
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "领用单位";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "领用部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "领用人";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";                
                this.xfDataGridView.SetDGColumnsStyle();
            }
            if (this.xfDataGridViewDtl.Columns.Count > 0)
            {
                this.xfDataGridViewDtl.Columns["InAssetUseID"].Visible = false;
                this.xfDataGridViewDtl.Columns["AssetUseID"].HeaderText = "领用单号";
                this.xfDataGridViewDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                this.xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridViewDtl.Columns["AssetTypeName"].HeaderText = "资产类别";
                this.xfDataGridViewDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                this.xfDataGridViewDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                this.xfDataGridViewDtl.Columns["Spec"].HeaderText = "资产规格";
                this.xfDataGridViewDtl.Columns["Model"].HeaderText = "资产型号";
                this.xfDataGridViewDtl.Columns["BuyDate"].HeaderText = "购置日期";
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderText = "资产数量";
                this.xfDataGridViewDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                this.xfDataGridViewDtl.Columns["CompanyName"].HeaderText = "保管公司";
                this.xfDataGridViewDtl.Columns["DeptName"].HeaderText = "保管部门";
                this.xfDataGridViewDtl.Columns["UserName"].HeaderText = "保管人";
                this.xfDataGridViewDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                // Moves the barcode to display position 1, next to the first column, whatever its
                // place in the data.
                this.xfDataGridViewDtl.Columns["AssetBarCode"].DisplayIndex = 1;
            }

        }

        public override void FilterData(string filter)
        {
            // The control clauses come first and each ends with ' and ', so the caller's filter
            // completes the expression before the reload.
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// Builds up to three clauses: a LIKE on AssetUseID and equality tests on
        /// FA_AssetUse.InDeptID and FA_AssetUse.InUserID, each only when that control's text is
        /// non-empty. For example, number U01 with department Key 5 gives " AssetUseID like '%U01%'
        /// and  FA_AssetUse.InDeptID = '5'  and ".
        /// </summary>
        private string GetFilter()
        {
            string str = "";
            if ((this.xfTxtBoxAssetUseID.Text != null) && !this.xfTxtBoxAssetUseID.Text.ToString().Equals(""))
            {
                // Doubling single quotes keeps the typed number inside the SQL literal.
                str = str + string.Format(" AssetUseID like '%{0}%' ", this.xfTxtBoxAssetUseID.Text.ToString().Replace("'", "''"));
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            // Whether to add the clause is judged by the displayed text, but the clause is built
            // from Key.
            if ((this.xfCmbBoxInDeptID.Text != null) && !this.xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                str = str + string.Format(" FA_AssetUse.InDeptID = '{0}' ", this.xfCmbBoxInDeptID.Key);
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            if ((this.xfTxtBtnInUserID.Text != null) && !this.xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                str = str + string.Format(" FA_AssetUse.InUserID = '{0}' ", this.xfTxtBtnInUserID.Key);
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            return str;
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes what the container holds; the labels and the number box were created with
            // it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfCmbBoxInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetUseID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetUseID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 543);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetUseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetUseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(639, 543);
            this.xfSplitContainer2.SplitterDistance = 87;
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
            // xfCmbBoxInDeptID
            // 
            this.xfCmbBoxInDeptID.AcceptsReturn = false;
            this.xfCmbBoxInDeptID.AllowUserAdd = true;
            this.xfCmbBoxInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxInDeptID.Filter = "";
            this.xfCmbBoxInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxInDeptID.Imagelist = null;
            this.xfCmbBoxInDeptID.InObjectIDName = "InDeptID";
            this.xfCmbBoxInDeptID.Key = 0;
            this.xfCmbBoxInDeptID.Location = new System.Drawing.Point(444, 32);
            this.xfCmbBoxInDeptID.Name = "xfCmbBoxInDeptID";
            this.xfCmbBoxInDeptID.ObjectIDName = "DeptID";
            this.xfCmbBoxInDeptID.ObjectName = "DeptName";
            this.xfCmbBoxInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfCmbBoxInDeptID.RootCaption = "部门";
            this.xfCmbBoxInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfCmbBoxInDeptID.TabIndex = 93;
            this.xfCmbBoxInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfCmbBoxInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(388, 33);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 90;
            this.xfLblInDeptID.Text = "领用部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInUserID
            // 
            this.xfTxtBtnInUserID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInUserID.BtnShow = true;
            this.xfTxtBtnInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnInUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnInUserID.IsMaxShow = true;
            this.xfTxtBtnInUserID.Key = 0;
            this.xfTxtBtnInUserID.Location = new System.Drawing.Point(83, 58);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInUserID.TabIndex = 92;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(28, 60);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInUserID.TabIndex = 91;
            this.xfLblInUserID.Text = "领用人";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetUseID
            // 
            this.xfTxtBoxAssetUseID.Location = new System.Drawing.Point(83, 31);
            this.xfTxtBoxAssetUseID.MaxLength = 60;
            this.xfTxtBoxAssetUseID.Name = "xfTxtBoxAssetUseID";
            this.xfTxtBoxAssetUseID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetUseID.TabIndex = 94;
            // 
            // xfLblAssetUseID
            // 
            this.xfLblAssetUseID.Location = new System.Drawing.Point(0, 30);
            this.xfLblAssetUseID.Name = "xfLblAssetUseID";
            this.xfLblAssetUseID.Size = new System.Drawing.Size(77, 19);
            this.xfLblAssetUseID.TabIndex = 95;
            this.xfLblAssetUseID.Text = "领用单号";
            this.xfLblAssetUseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FA_AssetUseCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_AssetUseCopyDialog";
            this.Text = "资产领用单";
            this.Load += new System.EventHandler(this.FA_AssetUseCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
