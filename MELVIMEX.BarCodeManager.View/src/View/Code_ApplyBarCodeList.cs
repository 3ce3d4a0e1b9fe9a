/*
 * Lists barcode generation requests in a grid and lets the user filter, open, create and delete
 * them. Init sets the table and key names, calls base.Init and then does the first LoadData.
 * LoadData clears the first table of dsList and refills it through Code_ApplyBarCodeControl, using
 * the base class's FilterCondition and InCossCompanyID, then hands the table to ListDataSource.
 * FilterData puts the conditions from the three search fields in front of the caller's filter and
 * reloads. Delete checks each selected request for stocked codes before it removes the request's
 * barcode values and then the request itself.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.Scanner;
using MELVIMEX.BarCodeManager.View.Control;

namespace MELVIMEX.BarCodeManager.View.View
{
    /// <summary>
    /// List screen for barcode generation requests; the base list form supplies the grid, the
    /// goods-type tree and the filter and open/new/delete plumbing, this class fills in names,
    /// columns and filter text.
    /// </summary>
    public class Code_ApplyBarCodeList : ListStandard
    {
        /// <summary>
        /// Holds dtList at index 0 and dtSelect at index 1, in the order InitializeComponent adds
        /// them, so the Tables[0] used by LoadData is dtList.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblApplyBarCodeID;
        private XFTextBox xfTxtBoxApplyBarCodeID;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private XFLable xfLblDoBillUser;
        private XFTextButton xfTxtBtnDoBillUser;
        private XFLable xfLblDoBillDate;
        private XFDateTimePicker xfDatTimPicDoBillDate;
        private XFLable xfLblInGoodsID;
        private XFLable xfLblApplyBatch;
        private XFTextBox xfTxtBoxApplyBatch;
        /// <summary>
        /// Has one column, InGoodsID, which is added through the InGoodsID01 field.
        /// </summary>
        private DataTable dtSelect;
        private DataColumn InGoodsID01;
        /// <summary>
        /// A selection box tied to Base_Goods through GoodsName; its trimmed text supplies the
        /// goods-name condition in GetFilter.
        /// </summary>
        private UCSelectTextBox xfTxtBtnInGoodsID;
        private System.ComponentModel.IContainer components = null;

        public Code_ApplyBarCodeList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so the captions are applied when
        /// the form first loads.
        /// </summary>
        private void Code_ApplyBarCodeList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            TabText = this.Text;
            // These names bind the base list to the request table and its key columns; the tree on
            // the left is built from Base_GoodsType by name, tag and parent columns.
            InObjectIDName = "InApplyBarCodeID";
            ObjectIDName = "ApplyBarCodeID";
            MainObjectName = "Code_ApplyBarCode";
            TableOrViewName = "Base_GoodsType";
            TextColumnName = "GoodsTypeName";
            TagColumName = "InGoodsTypeID";
            ParentColumnName = "ParentGoodsTypeID";
            RootCaption = "货品类别";
            FunctionID = "Code_ApplyBarCodeList";
            // Names are set before base.Init, which can read them; the first load follows.
            base.Init();
            LoadData();
            xfDataGridView.IsOpenGoods = false;
        }

        //设置DataGridView的列头的可视性和名称
        private void SetColumnCaption()
        {
            // The grid has no columns until data has been bound, and setting captions then would
            // throw on missing column names.
            if (xfDataGridView.Columns.Count > 0)
            {
                // Moves the RatifyState column to the first display position, ahead of the request
                // number.
                xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;
                xfDataGridView.Columns["ApplyBarCodeID"].HeaderText = "生码单号";
                xfDataGridView.Columns["IsExecute"].HeaderText = "生码状态";
                xfDataGridView.Columns["ApplyDate"].HeaderText = "生码日期";
                //对生码货品信息的显示
                xfDataGridView.Columns["GoodsID"].HeaderText = "货品编号"; 	//Base_Goods 
                xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";     //Base_Goods
                xfDataGridView.Columns["Spec"].HeaderText = "规格"; 	//Base_Goods 
                xfDataGridView.Columns["Model"].HeaderText = "型号";     //Base_Goods
                xfDataGridView.Columns["PackLevel"].HeaderText = "包装层次";     //Base_Goods
                xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridView.Columns["Amount"].HeaderText = "生码数量";
                xfDataGridView.Columns["ApplyUserName"].HeaderText = "生码人";	//Sys_User
                xfDataGridView.Columns["PrintCount"].HeaderText = "打印数量";
                xfDataGridView.Columns["OutCompCount"].HeaderText = "出库数量"; //被销售出库
                xfDataGridView.Columns["ActiveCount"].HeaderText = "激活数量";//就是激活数量
                xfDataGridView.Columns["OffCount"].HeaderText = "注销数量";//被激活了,但是退货后需要注销
                xfDataGridView.Columns["ApplyDate"].HeaderText = "生码日期";
                xfDataGridView.Columns["ApplyBatch"].HeaderText = "批次";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["RelTypeName"].HeaderText = "条码的关联方式";
                xfDataGridView.Columns["RelCreateName"].HeaderText = "条码生成方式";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["UnitQuantity"].HeaderText = "单位数量";
                // The number of decimals shown for UnitQuantity follows the system parameter, e.g.
                // FormatNumber 2 gives "N2", shown as 1,234.50.
                xfDataGridView.Columns["UnitQuantity"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber.ToString(); 

                // Shared column defaults and grid styling are applied only after the captions and
                // format have been set.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // Key and foreign-key columns are hidden after the shared column styling, which
                // could otherwise show them again.
                xfDataGridView.Columns["InApplyBarCodeID"].Visible = false;
                xfDataGridView.Columns["InGoodsID"].Visible = false;	//Base_Goods
                xfDataGridView.Columns["InGoodsTypeID"].Visible = false; //Base_GoodsType
                xfDataGridView.Columns["ApplyUser"].Visible = false ;		//Sys_User
                xfDataGridView.Columns["InRelCodeTypeID"].Visible = false; //Base_Relation
                xfDataGridView.Columns["DoBillUser"].Visible = false;		//Sys_User
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            // Reloads after the base setup, so the grid shows rows for the FilterCondition that is
            // current at that moment.
            LoadData();
        }
        public override void LoadData()
        {
            base.LoadData();
            // The old rows are cleared so the reload replaces them instead of adding to them.
            dsList.Tables[0].Clear();

            // Fills dsList in place; FilterCondition and InCossCompanyID both come from the base
            // class, and FilterData updates the first of them.
            Code_ApplyBarCodeControl.LoadData(FilterCondition, dsList, InCossCompanyID);

            // The freshly filled dtList becomes the list's data source, so the grid is rebound
            // after every reload.
            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue) 
        {
            // Open and New both use the single shared edit view for requests.
            MainEdit = Code_ApplyBarCodeView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue) 
        {
            MainEdit = Code_ApplyBarCodeView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// The base handling runs first, and then the same list of bills is passed on to
        /// Code_ApplyBarCodeControl.DeleteBill.
        /// </summary>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            Code_ApplyBarCodeControl.DeleteBill(deleteBills);
        }
        public override void Delete()
        {
            // Nothing happens without a selected row, so no confirmation is shown for an empty
            // selection.
            if (xfDataGridView.SelectedRows.Count == 0)
                return;
            if (MsgBox.ShowMsgYesNo("确定要删除吗?") == DialogResult.Yes)
            {
                //循环选择的多个记录删除
                List<int> _inApplyBarCodeIDs = new List<int>();
                // All IDs are copied before anything is deleted, because LoadData inside the loop
                // clears and rebinds the grid, which would change SelectedRows while the loop is
                // still reading it.
                foreach (DataGridViewRow li in xfDataGridView.SelectedRows)
                    _inApplyBarCodeIDs.Add(QConvert.ToInt32(li.Cells["InApplyBarCodeID"].Value));
                foreach (int _inApplyBarCodeID in _inApplyBarCodeIDs)
                {
                    // A new manager is created for each ID; its storage check decides whether the
                    // deletion goes ahead.
                    Code_OperationInStorageManager _Code_OperationInStorageManager = new Code_OperationInStorageManager();
                    //如果该条生码单已有入库行为的，则不能删除
                    bool _result = _Code_OperationInStorageManager.GetStorageCountByInApplyID(_inApplyBarCodeID);
                    // A false result means codes from this request are already in stock; the loop
                    // stops here, so later selected rows stay undeleted, while rows handled before
                    // this one are already deleted.
                    if (_result == false)
                    {
                        MessageBox.Show("此生码记录生成的条码已经入库，不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }

                    // Barcode values go first, then the request itself, so no barcode values are
                    // left pointing at a removed request.
                    _Code_OperationInStorageManager.DeleteBarCodeValue(_inApplyBarCodeID);
                    Code_ApplyBarCodeManager _Code_ApplyBarCodeManager = new Code_ApplyBarCodeManager();
                    // Removes the request row for this ID once its barcode values have been
                    // deleted.
                    _Code_ApplyBarCodeManager.DeleteBill(_inApplyBarCodeID);
                    MessageBox.Show("删除成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The list is reloaded after every single deletion, and a success message
                    // shows for each row, so deleting N rows gives N messages and N reloads.
                    LoadData();
                }//foreach
            }

        }
        /// <summary>
        /// Example: search batch "B" and caller filter "X" give " ApplyBatch like '%B%'  and X",
        /// which becomes the FilterCondition read by LoadData.
        /// </summary>
        public override void FilterData(string filter)
        {
            // The filter is handed to the base class first so that LoadData below reads the new
            // FilterCondition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        /// <summary>
        /// Returns "" when all three search fields are empty, so the caller's filter then passes
        /// through unchanged.
        /// </summary>
        private string GetFilter()
        {
            string _filter = "";
            // Each filled-in field adds one condition followed by " and "; the string is then put
            // in front of the caller's filter, which must begin with a condition. Example: number
            // "A1" and batch "B" give " ApplyBarCodeID like '%A1%'  and  ApplyBatch like '%B%'
            // and ".
            if (xfTxtBoxApplyBarCodeID.Text != null && !xfTxtBoxApplyBarCodeID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                _filter += string.Format(" ApplyBarCodeID like '%{0}%' ", xfTxtBoxApplyBarCodeID.Text.ToString().Replace("'", "''"));
                // The condition has just been appended, so the length is always above 1 here and "
                // and " is always added; the caller's filter supplies the condition that follows
                // it.
                if (_filter.Length > 1) _filter += " and ";
            }
            // Only this field is trimmed, so a goods name of only spaces adds no condition, while
            // a single space in the number or batch field adds like '% %'.
            if (xfTxtBtnInGoodsID.Text.Trim().Length > 0)
            {
                // The goods name is matched with no % wildcards, so only the exact name matches;
                // the number and batch fields match any part.
                _filter += string.Format(" V_Base_Goods.GoodsName  like  '{0}' ", xfTxtBtnInGoodsID.Text.ToString().Replace("'", "''"));
                if (_filter.Length > 1) _filter += " and ";
            }
            if (xfTxtBoxApplyBatch.Text != null && !xfTxtBoxApplyBatch.Text.ToString().Equals(""))
            {
                // Same pattern as the number field: the batch matches anywhere in ApplyBatch, with
                // single quotes doubled.
                _filter += string.Format(" ApplyBatch like '%{0}%' ", xfTxtBoxApplyBatch.Text.ToString().Replace("'", "''"));
                if (_filter.Length > 1) _filter += " and ";
            }
            return _filter;
        }

        /// <summary>
        /// Disposes the components container, which owns the labels, text boxes, date picker and
        /// binding source created with it, before the base form is disposed.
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
        /// Adds the number, goods-name and batch search pairs to the top panel of the inner split
        /// container, binds bsList to dtList in dsList, and hooks up the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.InGoodsID01 = new System.Data.DataColumn();
            this.xfLblApplyBarCodeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxApplyBarCodeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxApplyBatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblApplyBatch = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(1032, 541);
            this.xfSplitContainer1.SplitterDistance = 154;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(154, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxApplyBarCodeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblApplyBarCodeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxApplyBatch);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblApplyBatch);
            this.xfSplitContainer2.Size = new System.Drawing.Size(872, 541);
            this.xfSplitContainer2.SplitterDistance = 62;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList,
            this.dtSelect});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // dtSelect
            // 
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
            this.InGoodsID01});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InGoodsID01
            // 
            this.InGoodsID01.ColumnName = "InGoodsID";
            // 
            // xfLblApplyBarCodeID
            // 
            this.xfLblApplyBarCodeID.Location = new System.Drawing.Point(36, 36);
            this.xfLblApplyBarCodeID.Name = "xfLblApplyBarCodeID";
            this.xfLblApplyBarCodeID.Size = new System.Drawing.Size(55, 15);
            this.xfLblApplyBarCodeID.TabIndex = 0;
            this.xfLblApplyBarCodeID.Text = "生码单号";
            this.xfLblApplyBarCodeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxApplyBarCodeID
            // 
            this.xfTxtBoxApplyBarCodeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxApplyBarCodeID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxApplyBarCodeID.MaxLength = 60;
            this.xfTxtBoxApplyBarCodeID.Name = "xfTxtBoxApplyBarCodeID";
            this.xfTxtBoxApplyBarCodeID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxApplyBarCodeID.TabIndex = 0;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(7, 6);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(54, 19);
            this.xfLblRemark.TabIndex = 0;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(62, 6);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(100, 19);
            this.xfMulTxtBoxRemark.TabIndex = 15;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(7, 29);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(54, 19);
            this.xfLblDoBillUser.TabIndex = 0;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = null;
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(62, 29);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = null;
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = null;
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 16;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = null;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(7, 52);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblDoBillDate.TabIndex = 0;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(62, 52);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(100, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 17;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBoxApplyBatch
            // 
            this.xfTxtBoxApplyBatch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxApplyBatch.Location = new System.Drawing.Point(598, 36);
            this.xfTxtBoxApplyBatch.MaxLength = 60;
            this.xfTxtBoxApplyBatch.Name = "xfTxtBoxApplyBatch";
            this.xfTxtBoxApplyBatch.Size = new System.Drawing.Size(145, 21);
            this.xfTxtBoxApplyBatch.TabIndex = 4;
            // 
            // xfLblApplyBatch
            // 
            this.xfLblApplyBatch.Location = new System.Drawing.Point(541, 38);
            this.xfLblApplyBatch.Name = "xfLblApplyBatch";
            this.xfLblApplyBatch.Size = new System.Drawing.Size(56, 16);
            this.xfLblApplyBatch.TabIndex = 4;
            this.xfLblApplyBatch.Text = "生码批次";
            this.xfLblApplyBatch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(294, 36);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(57, 18);
            this.xfLblInGoodsID.TabIndex = 3;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.AcceptsReturn = false;
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(356, 35);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.SelectName = "GoodsName";
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(164, 22);
            this.xfTxtBtnInGoodsID.TabIndex = 9;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // Code_ApplyBarCodeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 566);
            this.Name = "Code_ApplyBarCodeList";
            this.TabText = "生码单管理";
            this.Text = "生码单管理";
            this.Load += new System.EventHandler(this.Code_ApplyBarCodeList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
