/*
 * Shows a lookup dialog that lists asset-delete documents as header rows with their detail lines,
 * for the CopyOneMainAndMulitSubDataBase base to pick from. Init sets the header and detail object
 * names and then calls LoadData. LoadData empties dsList's table and refills it through
 * FA_AssetDeleteControl.LoadData, using the inherited FilterCondition and the user's company, then
 * passes the table to ListDataSource. FilterData puts the conditions from the search controls in
 * front of the supplied filter and reloads. The Load event sets grid captions and formats, and the
 * user button opens a picker whose choice becomes the user key that GetFilter reads.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common.DataControls;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.View.Control;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.FA.View.CopyDialog
{
    /// <summary>
    /// The grids, split containers and tree used here come from the base class; this class adds the
    /// search controls and the asset-delete specifics.
    /// </summary>
    public class FA_AssetDeleteCopyDialog : CopyOneMainAndMulitSubDataBase
    {
        #region Disings
        /// <summary>
        /// Holds the single table dtList, which LoadData reaches as Tables[0], clears and refills
        /// on every load.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        /// <summary>
        /// Department tree combo built from Base_Dept; GetFilter reads its Key, which the designer
        /// starts at 0.
        /// </summary>
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxInDeptID;
        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID;
        /// <summary>
        /// When unchecked, GetFilter ignores both date pickers.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetDeleteID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetDeleteID;
        /// <summary>
        /// Start of the delete-date range; xfDatTimPicDeleteDate2 is the end.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDeleteDate1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDeleteDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDeleteDate2;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FA_AssetDeleteCopyDialog()
        {
            InitializeComponent();
            // Both grids have their context menus removed, so this lookup offers no right-click
            // actions.
            xfDataGridView.conMenStrDataGrid = null;
            xfDataGridView.ContextMenuStrip = null;
            xfDataGridViewDtl.conMenStrDataGrid = null;
            xfDataGridViewDtl.ContextMenuStrip = null;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so captions are set when the form is shown rather
        /// than inside LoadData.
        /// </summary>
        private void FA_AssetBorrowCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            // These names tie the dialog to the FA_AssetDelete header and FA_AssetDeleteDtl lines;
            // LoadData runs once at the end, after they are set.
            InObjectIDName = "InAssetDeleteID";
            MainObjectName = "FA_AssetDelete";
            FunctionID = "FA_AssetDeleteView";
            // The tree-side settings are left empty; the designer collapses the panel that holds
            // xfTreeView.
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";

            SubObjectName = "FA_AssetDeleteDtl";

            LoadData();
        }

        public override void LoadData()
        {
            // The base load runs first, and then this class fills its own table.
            base.LoadData();
            // The table is cleared before reloading so rows from the previous filter do not pile
            // up under the new result.
            dsList.Tables[0].Clear();
            // The company restriction is passed as its own argument, separate from the filter
            // string.
            FA_AssetDeleteControl.LoadData(FilterCondition, dsList,UserInfo.InCompanyID);
            // The base receives the refilled table as the list to show.
            ListDataSource = dsList.Tables[0];
        }

        private void SetColumnCaption()
        {
            #region 主表区域
            // Captions are set only once the grids have columns, since the indexers below would
            // throw on a missing column name.
            if (xfDataGridView.Columns.Count > 0)
            {
                //资产删除单(FA_AssetDelete)
                xfDataGridView.Columns["InAssetDeleteID"].Visible = false;
                xfDataGridView.Columns["AssetDeleteID"].HeaderText = "单号";
                xfDataGridView.Columns["DeleteDate"].HeaderText = "删除日期";
                xfDataGridView.Columns["InComID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["Dr"].Visible = false;
                xfDataGridView.Columns["CompanyName"].HeaderText = "经办公司";
                xfDataGridView.Columns["DeptName"].HeaderText = "经办部门";
                xfDataGridView.Columns["UserName"].HeaderText = "经办人";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";
                // Applied to the header grid only after its captions and visibility are set.
                xfDataGridView.SetDGColumnsStyle();
            }
            #endregion

            #region 细表区域
            // Checked on its own, because the detail grid can have columns even when the header
            // grid has none.
            if (xfDataGridViewDtl.Columns.Count > 0)
            {
                //资产删除单细表(FA_AssetDeleteDtl)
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


                
                #region 设置显示格式
                // Display precision follows the system parameters: quantities use FormatNumber
                // decimals, money uses FormatNumberMoney.
                xfDataGridViewDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}",SysParameter.FormatNumber);
                // For example, if FormatNumberMoney is 2, the format is "N2" and 1234.5 shows as
                // 1,234.50, with separators taken from the current culture.
                xfDataGridViewDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                #endregion
                //不显示的列
                xfDataGridViewDtl.Columns["Dr"].Visible = false;
                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                // InAssetDeleteID links each detail line to its header and is hidden in both
                // grids.
                xfDataGridViewDtl.Columns["InAssetDeleteID"].Visible = false;
            }
            #endregion
        }


        /// <summary>
        /// Example: with every search control empty and filter "X", the base receives "
        /// FA_AssetDelete.RatifyState =3  and X".
        /// </summary>
        public override void FilterData(string filter)
        {
            // The dialog's own conditions go in front of the supplied filter, then the list is
            // reloaded with the combined condition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private string GetFilter()
        {
            // The clauses are built as raw SQL text, column names qualified with FA_AssetDelete
            // where needed.
            string tmpResult = "";

            // Only documents with RatifyState 3 are ever listed, whatever the user enters; this
            // clause is always first.
            tmpResult += string.Format(" FA_AssetDelete.RatifyState =3 ");
            // Every clause, this first fixed one included, is followed by " and ", so the returned
            // string always ends in " and " and relies on FilterData to append the caller's
            // condition after it.
            if (tmpResult.Length > 1) tmpResult += " and ";

            if (xfTxtBoxAssetDeleteID.Text != null && !xfTxtBoxAssetDeleteID.Text.ToString().Equals(""))
            {
                // Quotes in the typed number are doubled before it is placed inside the LIKE
                // literal, and the value matches anywhere in AssetDeleteID.
                tmpResult += string.Format(" AssetDeleteID like '%{0}%' ", xfTxtBoxAssetDeleteID.Text.ToString().Replace("'", "''"));
                // This length check is always true by now, because the fixed RatifyState clause is
                // already present.
                if (tmpResult.Length > 1) tmpResult += " and ";
            }

            // The condition tests the combo's Text but filters on its Key, so a department applies
            // only when text is showing.
            if (xfCmbBoxInDeptID.Text != null && !xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                // The Key is put inside quotes as a literal; after the designer sets it, it stays
                // 0 until a department is chosen.
                tmpResult += string.Format(" FA_AssetDelete.InDeptID = '{0}' ", xfCmbBoxInDeptID.Key);
                if (tmpResult.Length > 1) tmpResult += " and ";
            }

            if (xfTxtBtnInUserID.Text != null && !xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                // Key holds whatever the picker last set; the designer starts it at 0, and typing
                // text alone does not change it.
                tmpResult += string.Format(" FA_AssetDelete.InUserID = '{0}' ", xfTxtBtnInUserID.Key);
                if (tmpResult.Length > 1) tmpResult += " and ";
            }

            // Each picker value is written as eight digits, year then month then day, in the
            // invariant culture, so the current culture cannot change the text sent to
            // dbo.FormatDate.
            if (xfChbIsWithTime.Checked)
            {
                // The range clause is appended only when the box is ticked; otherwise both pickers
                // are ignored. Both ends pass through dbo.FormatDate on each side, so the
                // comparison covers whole days from the first picker's day to the second's.
                tmpResult += string.Format(" dbo.FormatDate(DeleteDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicDeleteDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicDeleteDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (tmpResult.Length > 1) tmpResult += " and ";
            }
           
            // The result always ends in " and ", including when the RatifyState clause is the only
            // condition.
            return tmpResult;
        }

        private void xfTxtBtnInUserID_ButtonClick(object sender, EventArgs e)
        {
            // A fresh user picker is created on each click, and its completion handler writes the
            // chosen user's InUserID into the button's Key.
            Base_UserCopyDialog _Base_UserCopyDialog = new Base_UserCopyDialog();
            // Multi-select is switched off before Init, so that setting is already in place when
            // the picker initialises.
            _Base_UserCopyDialog.IsCanMultiSelect = false;
            _Base_UserCopyDialog.Init();
            // The handler is attached before the modal ShowDialog, so it is in place when the user
            // confirms a choice.
            _Base_UserCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            _Base_UserCopyDialog.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current Key unchanged.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the first selected row is used; the dialog is opened with multi-select off,
                // so there is at most one.
                xfTxtBtnInUserID.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the labels, check box, text box and date pickers created with it;
            // the combo tree, the text button and the data objects are not added to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Collapses the tree panel of xfSplitContainer1, places every search control in the
        /// 86-pixel top panel of xfSplitContainer2, and wires the Load and ButtonClick handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfCmbBoxInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBoxAssetDeleteID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetDeleteID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDeleteDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDeleteDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDeleteDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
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
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Panel1MinSize = 0;
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 0;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(0, 550);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetDeleteID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetDeleteID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicDeleteDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDeleteDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicDeleteDate2);
            this.xfSplitContainer2.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer2.SplitterDistance = 86;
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
            this.xfCmbBoxInDeptID.Location = new System.Drawing.Point(592, 28);
            this.xfCmbBoxInDeptID.Name = "xfCmbBoxInDeptID";
            this.xfCmbBoxInDeptID.ObjectIDName = "DeptID";
            this.xfCmbBoxInDeptID.ObjectName = "DeptName";
            this.xfCmbBoxInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfCmbBoxInDeptID.RootCaption = "部门";
            this.xfCmbBoxInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfCmbBoxInDeptID.TabIndex = 105;
            this.xfCmbBoxInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfCmbBoxInDeptID.WidthAdd = 0;
            // 
            // xfTxtBtnInUserID
            // 
            this.xfTxtBtnInUserID.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnInUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInUserID.BtnShow = true;
            this.xfTxtBtnInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnInUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnInUserID.IsMaxShow = true;
            this.xfTxtBtnInUserID.Key = 0;
            this.xfTxtBtnInUserID.Location = new System.Drawing.Point(83, 56);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInUserID.TabIndex = 104;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            this.xfTxtBtnInUserID.ButtonClick += new System.EventHandler(this.xfTxtBtnInUserID_ButtonClick);
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(532, 29);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 102;
            this.xfLblInDeptID.Text = "业务部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(28, 58);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInUserID.TabIndex = 103;
            this.xfLblInUserID.Text = "业务员";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(12, 36);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 101;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfTxtBoxAssetDeleteID
            // 
            this.xfTxtBoxAssetDeleteID.Location = new System.Drawing.Point(345, 31);
            this.xfTxtBoxAssetDeleteID.MaxLength = 60;
            this.xfTxtBoxAssetDeleteID.Name = "xfTxtBoxAssetDeleteID";
            this.xfTxtBoxAssetDeleteID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetDeleteID.TabIndex = 96;
            // 
            // xfLblAssetDeleteID
            // 
            this.xfLblAssetDeleteID.Location = new System.Drawing.Point(260, 31);
            this.xfLblAssetDeleteID.Name = "xfLblAssetDeleteID";
            this.xfLblAssetDeleteID.Size = new System.Drawing.Size(84, 19);
            this.xfLblAssetDeleteID.TabIndex = 99;
            this.xfLblAssetDeleteID.Text = "删除单号";
            this.xfLblAssetDeleteID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDeleteDate1
            // 
            this.xfDatTimPicDeleteDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDeleteDate1.Location = new System.Drawing.Point(84, 31);
            this.xfDatTimPicDeleteDate1.Name = "xfDatTimPicDeleteDate1";
            this.xfDatTimPicDeleteDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicDeleteDate1.TabIndex = 98;
            // 
            // xfLblDeleteDate
            // 
            this.xfLblDeleteDate.Location = new System.Drawing.Point(29, 33);
            this.xfLblDeleteDate.Name = "xfLblDeleteDate";
            this.xfLblDeleteDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblDeleteDate.TabIndex = 100;
            this.xfLblDeleteDate.Text = "开单日期";
            this.xfLblDeleteDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDeleteDate2
            // 
            this.xfDatTimPicDeleteDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDeleteDate2.Location = new System.Drawing.Point(166, 31);
            this.xfDatTimPicDeleteDate2.Name = "xfDatTimPicDeleteDate2";
            this.xfDatTimPicDeleteDate2.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicDeleteDate2.TabIndex = 97;
            // 
            // FA_AssetDeleteCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_AssetDeleteCopyDialog";
            this.Text = "资产删除";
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
    }
}
