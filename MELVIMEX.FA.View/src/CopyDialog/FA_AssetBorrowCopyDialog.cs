/*
 * Lets the user search approved asset borrow slips that still have unreturned items and pick one,
 * with the detail lines shown in a second grid. Init sets the object names, runs the first
 * LoadData and collapses the tree panel. LoadData adds a fixed clause to FilterCondition: the slip
 * must be approved and must still have unreturned items. It then fills dsList through
 * FA_AssetBorrowControl for the current company. FilterData puts the criteria that GetFilter
 * builds from the number, department and borrower boxes in front of the passed filter, then
 * reloads. The Load handler renames and hides the grid columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.FA;
using MELVIMEX.FA.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using WeifenLuo.WinFormsUI.Docking;

namespace MELVIMEX.FA.View.CopyDialog
{
    public class FA_AssetBorrowCopyDialog : MELVIMEX.UI.Win.Common.CopyOneMainAndMulitSubDataBase
    {
        /// <summary>
        /// Receives each load. Its first table is handed to the main grid through ListDataSource.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        /// <summary>
        /// Department picker, filled as a tree from Base_Dept. GetFilter puts its Key in the query,
        /// not its text.
        /// </summary>
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        /// <summary>
        /// Borrower picker over Base_User. Like the department picker, its Key is used in the query
        /// once its text is non-empty.
        /// </summary>
        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID;
        private XFTextBox xfTxtBoxAssetBorrowID;
        private XFLable xfLblAssetBorrowID;

        /// <summary>
        /// Disposes the designer container, which owns the labels and text box created with it,
        /// before the base dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 自动产生的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfCmbBoxInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetBorrowID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetBorrowID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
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
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetBorrowID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetBorrowID);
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
            this.xfCmbBoxInDeptID.Key = ((int)(0));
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
            this.xfLblInDeptID.Text = "借用部门";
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
            this.xfTxtBtnInUserID.Key = ((int)(0));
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
            this.xfLblInUserID.Text = "借用人";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetBorrowID
            // 
            this.xfTxtBoxAssetBorrowID.Location = new System.Drawing.Point(83, 31);
            this.xfTxtBoxAssetBorrowID.MaxLength = 60;
            this.xfTxtBoxAssetBorrowID.Name = "xfTxtBoxAssetBorrowID";
            this.xfTxtBoxAssetBorrowID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetBorrowID.TabIndex = 94;
            // 
            // xfLblAssetBorrowID
            // 
            this.xfLblAssetBorrowID.Location = new System.Drawing.Point(0, 30);
            this.xfLblAssetBorrowID.Name = "xfLblAssetBorrowID";
            this.xfLblAssetBorrowID.Size = new System.Drawing.Size(77, 19);
            this.xfLblAssetBorrowID.TabIndex = 95;
            this.xfLblAssetBorrowID.Text = "借用单号";
            this.xfLblAssetBorrowID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FA_AssetBorrowCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_AssetBorrowCopyDialog";
            this.Text = "资产借用单";
            this.Load += new System.EventHandler(this.FA_AssetBorrowCopyDialog_Load);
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
        #endregion
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clears the context menus of both the main and detail grids after InitializeComponent, so
        /// neither grid keeps a right-click menu.
        /// </summary>
        public FA_AssetBorrowCopyDialog()
        {
            InitializeComponent();
            xfDataGridView.conMenStrDataGrid = null;
            xfDataGridView.ContextMenuStrip = null;
            xfDataGridViewDtl.conMenStrDataGrid = null;
            xfDataGridViewDtl.ContextMenuStrip = null;
        }



        /// <summary>
        /// SetColumnCaption looks every column up by name, so it only acts once the loaded table
        /// has columns.
        /// </summary>
        private void FA_AssetBorrowCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// Sets the names before LoadData, which reads FilterCondition. The single space means no
        /// user filter, so LoadData replaces it with the fixed condition. The tree fields are left
        /// empty and the tree panel is collapsed.
        /// </summary>
        public override void Init()
        {
            base.Init();
            this.InObjectIDName = "InAssetBorrowID";
            this.MainObjectName = "FA_AssetBorrow";
            this.FunctionID = "FA_AssetBorrowView";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FilterCondition = " ";
            SubObjectName = "FA_AssetBorrowNoReturn";
            LoadData();
            this.xfSplitContainer1.Panel1Collapsed = true;
        }

        /// <summary>
        /// Clears the previous rows, then builds the condition. A user filter gets the fixed clause
        /// appended after 'and'; an empty or single-space filter is replaced by it. Example: after
        /// Init, FilterCondition is ' ', so only slips with RatifyState 3 are kept, and only if
        /// they have a detail row whose DoReturnDate is null or empty.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            dsList.Tables[0].Clear();
            if (FilterCondition.Length > 0 && !FilterCondition.Equals(" "))
                FilterCondition += "and  FA_AssetBorrow.RatifyState=3  and FA_AssetBorrow.InAssetBorrowID in( SELECT FA_AssetBorrowDtl.InAssetBorrowID from FA_AssetBorrowDtl where  ISNULL(FA_AssetBorrowDtl.DoReturnDate,'')=''  )  ";
            else
                FilterCondition = "   FA_AssetBorrow.RatifyState=3  and FA_AssetBorrow.InAssetBorrowID in( SELECT FA_AssetBorrowDtl.InAssetBorrowID from FA_AssetBorrowDtl where  ISNULL(FA_AssetBorrowDtl.DoReturnDate,'')=''  )  ";
            // Loads for the logged-in user's company only. The filled table then becomes the
            // grid's source.
            MELVIMEX.FA.View.Control.FA_AssetBorrowControl.LoadData(FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            this.ListDataSource = dsList.Tables[0];
        }

        private void SetColumnCaption()
        {

            // Skips captioning while the loaded table has no columns, since each name lookup below
            // needs that column to exist.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                xfDataGridView.Columns["InAssetBorrowID"].Visible = false;
                xfDataGridView.Columns["AssetBorrowID"].HeaderText = "单号";
                xfDataGridView.Columns["BorrowDate"].HeaderText = "借用日期";
                xfDataGridView.Columns["InComID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注(借用原因)";
                xfDataGridView.Columns["Dr"].Visible = false;
                xfDataGridView.Columns["CompanyName"].HeaderText = "借用单位";
                xfDataGridView.Columns["DeptName"].HeaderText = "借用部门";
                xfDataGridView.Columns["UserName"].HeaderText = "借用人";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";
                this.xfDataGridView.SetDGColumnsStyle();
            }


            // The detail grid is checked on its own column count, because it can be empty while
            // the main grid is not.
            if (this.xfDataGridViewDtl.Columns.Count > 0)
            {
                xfDataGridViewDtl.Columns["InAssetBorrowID"].Visible = false;
                xfDataGridViewDtl.Columns["AssetBorrowID"].HeaderText = "借用单号";
                xfDataGridViewDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                xfDataGridViewDtl.Columns["AssetTypeName"].HeaderText = "资产类别";
                xfDataGridViewDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                xfDataGridViewDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                xfDataGridViewDtl.Columns["Spec"].HeaderText = "资产规格";
                xfDataGridViewDtl.Columns["Model"].HeaderText = "资产型号";
                xfDataGridViewDtl.Columns["BuyDate"].HeaderText = "购置日期";
                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "资产数量";
                xfDataGridViewDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                xfDataGridViewDtl.Columns["CompanyName"].HeaderText = "保管公司";
                xfDataGridViewDtl.Columns["DeptName"].HeaderText = "保管部门";
                xfDataGridViewDtl.Columns["UserName"].HeaderText = "保管人";
                xfDataGridViewDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";
                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                // Moves the barcode column to the second display position.
                xfDataGridViewDtl.Columns["AssetBarCode"].DisplayIndex = 1;
            }
        }

        /// <summary>
        /// Search-box criteria come before the passed filter. The reload then adds the fixed
        /// approval clause.
        /// </summary>
        public override void FilterData(string filter)
        {
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Builds an SQL fragment from each filled search box and ends each criterion with ' and '.
        /// Example: number A'1 alone gives " AssetBorrowID like '%A''1%'  and ", with the quote
        /// doubled for SQL. A filled picker adds an equality on its Key.
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            if (this.xfTxtBoxAssetBorrowID.Text != null && !this.xfTxtBoxAssetBorrowID.Text.ToString().Equals(""))
            {
                filter += string.Format(" AssetBorrowID like '%{0}%' ", this.xfTxtBoxAssetBorrowID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfCmbBoxInDeptID.Text != null && !this.xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                filter += string.Format(" FA_AssetBorrow.InDeptID = '{0}' ", this.xfCmbBoxInDeptID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBtnInUserID.Text != null && !this.xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                filter += string.Format(" FA_AssetBorrow.InUserID = '{0}' ", this.xfTxtBtnInUserID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            return filter;
        }
    }
}
