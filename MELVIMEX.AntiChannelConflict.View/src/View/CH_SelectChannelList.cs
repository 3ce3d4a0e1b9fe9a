/*
 * Runs a list window of barcode lookup records on top of ListStandard. Init sets the object names,
 * then calls base.Init and loads the data. The Load event then sets column captions and hides key
 * columns. FilterData puts this window's panel conditions in front of the caller's filter, hands
 * the result to the base class, and reloads. LoadData clears the first table of dsList and refills
 * it through CH_SelectChannelControl using the base class's FilterCondition. New and Open point
 * MainEdit at the shared CH_SelectChannelView instance before the base call, and DeleteBill sends
 * the same list to the base class and then to CH_SelectChannelControl.
 */
namespace MELVIMEX.AntiChannelConflict.View.View
{
    using MELVIMEX.AntiChannelConflict.View.Control;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.UI.Win.Common.DataControls;
    using MELVIMEX.SolveZa;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// List window for anti-diversion barcode lookups. The filter panel above the grid narrows the
    /// rows, and records are opened, created or deleted through the edit view.
    /// </summary>
    public class CH_SelectChannelList : ListStandard
    {
        /// <summary>
        /// The date range takes part in the filter only while this box is checked.
        /// </summary>
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        /// <summary>
        /// A drop-down list whose items are the three result texts added in InitializeComponent;
        /// GetFilter reads only its Text.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxResult;
        /// <summary>
        /// End of the date range; xfDatTimPicSelectTime holds the start. GetFilter formats both as
        /// yyyy-MM-dd, so the time of day never reaches the filter.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicEndTime;
        /// <summary>
        /// Picks a salesperson from Base_User, keyed by UserID and shown by UserName per the
        /// designer settings; GetFilter reads both its Key and its Text.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnDealUserID;

        /// <summary>
        /// 构造方法
        /// </summary>
        public CH_SelectChannelList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent; it sets captions and visibility
        /// only and loads no data.
        /// </summary>
        private void CH_SelectChannelList_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            // These names must be set before base.Init, which runs with them in place.
            this.InObjectIDName = "InSelectChannelID";
            this.ObjectIDName = "SelectChannelID";
            this.MainObjectName = "CH_SelectChannel";
            // These names are left empty; the first split panel, which holds xfTreeView, is
            // collapsed in the designer.
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "CH_SelectChannelList";
            base.Init();
            // Loads the list once on init, so the grid already has its columns when the Load event
            // sets their captions.
            LoadData();
        }

        /// <summary>
        /// Looks up each grid column by name, so every name here must be a column in the table that
        /// CH_SelectChannelControl.LoadData returns. A missing name gives a null column and the
        /// HeaderText or Visible assignment throws.
        /// </summary>
        private void SetColumnCaption()
        {
            // Without this check, an empty table with no columns would make the name lookups below
            // throw.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                this.xfDataGridView.Columns["SelectChannelID"].HeaderText = "单号";
                this.xfDataGridView.Columns["BarCodeValue"].HeaderText = "查询的条码";
                this.xfDataGridView.Columns["SelectUser"].HeaderText = "查询人员";
                this.xfDataGridView.Columns["SelectTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                this.xfDataGridView.Columns["Area"].HeaderText = "联系地区";
                this.xfDataGridView.Columns["DealUserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["Result"].HeaderText = "正品";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // These columns stay in the data for filtering and keys but are not shown in the
                // grid.
                this.xfDataGridView.Columns["InSelectChannelID"].Visible = false;
                this.xfDataGridView.Columns["SaleArea"].Visible = false;
                this.xfDataGridView.Columns["DealUserID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        /// <summary>
        /// 加载FORM数据
        /// </summary>
        public override void InitForm()
        {
            // Reloads after the base setup, so the grid reflects whatever FilterCondition the base
            // class holds at that moment.
            base.InitForm();
            this.LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            // The base call runs before the table is cleared and refilled.
            base.LoadData();
            // Clear the table first, or the new rows would be appended to the previous result.
            this.dsList.Tables[0].Clear();

            // Fills dsList from the current FilterCondition, which FilterData builds from the
            // panel fields plus the caller's filter.
            CH_SelectChannelControl.LoadData(base.FilterCondition, dsList);
            // The grid is bound again to the same first table on every load, including after an
            // empty result.
            base.ListDataSource = this.dsList.Tables[0];
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit is set before the base call so that New and Open act on this record's edit
            // view.
            base.MainEdit = CH_SelectChannelView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // Same assignment as in New, so the edit view is set no matter which of the two runs
            // first.
            base.MainEdit = CH_SelectChannelView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The list is not reloaded here, so any refresh of the grid after a delete has to come
            // from elsewhere.
            CH_SelectChannelControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The conditions from this window's filter panel come first, followed by the caller's
            // filter, and the list is then reloaded.
            base.FilterData(this.GetFilter() + filter);
            // LoadData picks up the condition just passed to the base class.
            LoadData();
        }

        /// <summary>
        /// Builds one clause for each filled-in field. Each clause is followed by " and ", so
        /// whenever any field is set the result ends with " and " and relies on the caller's filter
        /// to complete it. If every field is empty, the result is empty.
        /// </summary>
        private string GetFilter()
        {
            String strFilter = "";
            // Only null and "" are skipped. Text made of spaces still counts, so a single space
            // gives SelectChannelID like '% %'.
            if ((this.xfTxtBoxSelectChannelID.Text != null) && (!this.xfTxtBoxSelectChannelID.Text.ToString().Equals("")))
            {
                // Single quotes are doubled so the text stays inside the SQL string literal. For
                // example, O'Neil becomes O''Neil.
                strFilter += String.Format(" SelectChannelID like '%{0}%' ", this.xfTxtBoxSelectChannelID.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            if ((this.xfTxtBoxBarCodeValue.Text != null) && (!this.xfTxtBoxBarCodeValue.Text.ToString().Equals("")))
            {
                strFilter += String.Format(" BarCodeValue like '%{0}%' ", this.xfTxtBoxBarCodeValue.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            if ((this.xfTxtBoxSelectUser.Text != null) && (!this.xfTxtBoxSelectUser.Text.ToString().Equals("")))
            {
                strFilter += String.Format(" SelectUser like '%{0}%' ", this.xfTxtBoxSelectUser.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            if (this.xfChbIsWithTime.Checked)
            {
                // Both dates are compared as whole days through dbo.FormatDate, so the range
                // includes both the start day and the end day.
                strFilter += String.Format(" dbo.FormatDate(SelectTime)  between dbo.FormatDate('{0}')and dbo.FormatDate('{1}') ", xfDatTimPicSelectTime.Value.ToString("yyyy-MM-dd"), xfDateTimePicEndTime.Value.ToString("yyyy-MM-dd"));
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            if ((xfTxtBoxPhone.Text != null) && (!xfTxtBoxPhone.Text.ToString().Equals("")))
            {
                strFilter += String.Format(" Phone like '%{0}%' ", xfTxtBoxPhone.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            // SaleArea is hidden in the grid but can still be filtered on here.
            if ((xfTxtBoxSaleArea.Text != null) && (!xfTxtBoxSaleArea.Text.ToString().Equals("")))
            {
                strFilter += String.Format(" SaleArea like '%{0}%' ", xfTxtBoxSaleArea.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            // A Key of 0 means no salesperson has been picked. The match uses the picked user's
            // display name against v_Base_User, not the ID.
            if (this.xfTxtBtnDealUserID.Key != 0)
            {
                // The match uses LIKE with wildcards on both sides, so the picked name also
                // matches any longer UserName that contains it.
                strFilter += String.Format(" v_Base_User.UserName like '%{0}%' ", this.xfTxtBtnDealUserID.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            // The combo is a drop-down list, so this text is either empty or one of its three
            // fixed result texts.
            if (!QConvert.ToString(this.xfCmbBoxResult.Text).Equals(""))
            {
                // None of the three option texts contains another, so choosing one does not also
                // match the other two by substring.
                strFilter += String.Format(" Result like '%{0}%' ", this.xfCmbBoxResult.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }

            // Either empty or ending in " and "; FilterData appends the caller's filter directly
            // after it.
            return strFilter;
        }

        #region Windows 窗体设计器生成的代码


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components built with this container are disposed with it; the base form then
            // disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.DealUserID = new System.Data.DataColumn();
            this.xfLblSelectChannelID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSelectChannelID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBarCodeValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSelectUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSelectUser = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSelectTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSelectTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSaleArea = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSaleArea = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDealUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblResult = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfCmbBoxResult = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfDateTimePicEndTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBtnDealUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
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
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.SplitterDistance = 153;
            this.xfTreeView.Size = new System.Drawing.Size(153, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSelectChannelID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSelectChannelID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPhone);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPhone);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBarCodeValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleArea);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDealUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSelectTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnDealUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblResult);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSelectTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSaleArea);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxResult);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDateTimePicEndTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSelectUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSelectUser);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 109;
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
            this.DealUserID});
            this.dtSelect.TableName = "dtSelect";
            // 
            // DealUserID
            // 
            this.DealUserID.ColumnName = "DealUserID";
            // 
            // xfLblSelectChannelID
            // 
            this.xfLblSelectChannelID.Location = new System.Drawing.Point(58, 61);
            this.xfLblSelectChannelID.Name = "xfLblSelectChannelID";
            this.xfLblSelectChannelID.Size = new System.Drawing.Size(36, 19);
            this.xfLblSelectChannelID.TabIndex = 0;
            this.xfLblSelectChannelID.Text = "单号";
            this.xfLblSelectChannelID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSelectChannelID
            // 
            this.xfTxtBoxSelectChannelID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSelectChannelID.Location = new System.Drawing.Point(95, 59);
            this.xfTxtBoxSelectChannelID.MaxLength = 60;
            this.xfTxtBoxSelectChannelID.Name = "xfTxtBoxSelectChannelID";
            this.xfTxtBoxSelectChannelID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxSelectChannelID.TabIndex = 0;
            // 
            // xfLblBarCodeValue
            // 
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(295, 61);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Size = new System.Drawing.Size(56, 19);
            this.xfLblBarCodeValue.TabIndex = 1;
            this.xfLblBarCodeValue.Text = "查询条码";
            this.xfLblBarCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(356, 59);
            this.xfTxtBoxBarCodeValue.MaxLength = 60;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 1;
            // 
            // xfLblSelectUser
            // 
            this.xfLblSelectUser.Location = new System.Drawing.Point(288, 35);
            this.xfLblSelectUser.Name = "xfLblSelectUser";
            this.xfLblSelectUser.Size = new System.Drawing.Size(63, 19);
            this.xfLblSelectUser.TabIndex = 2;
            this.xfLblSelectUser.Text = "查询人员";
            this.xfLblSelectUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSelectUser
            // 
            this.xfTxtBoxSelectUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSelectUser.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxSelectUser.MaxLength = 60;
            this.xfTxtBoxSelectUser.Name = "xfTxtBoxSelectUser";
            this.xfTxtBoxSelectUser.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBoxSelectUser.TabIndex = 2;
            // 
            // xfLblSelectTime
            // 
            this.xfLblSelectTime.Location = new System.Drawing.Point(38, 35);
            this.xfLblSelectTime.Name = "xfLblSelectTime";
            this.xfLblSelectTime.Size = new System.Drawing.Size(56, 19);
            this.xfLblSelectTime.TabIndex = 3;
            this.xfLblSelectTime.Text = "开单日期";
            this.xfLblSelectTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSelectTime
            // 
            this.xfDatTimPicSelectTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSelectTime.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicSelectTime.Name = "xfDatTimPicSelectTime";
            this.xfDatTimPicSelectTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSelectTime.TabIndex = 3;
            // 
            // xfLblPhone
            // 
            this.xfLblPhone.Location = new System.Drawing.Point(41, 87);
            this.xfLblPhone.Name = "xfLblPhone";
            this.xfLblPhone.Size = new System.Drawing.Size(53, 19);
            this.xfLblPhone.TabIndex = 4;
            this.xfLblPhone.Text = "固定电话";
            this.xfLblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPhone
            // 
            this.xfTxtBoxPhone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxPhone.Location = new System.Drawing.Point(95, 85);
            this.xfTxtBoxPhone.MaxLength = 60;
            this.xfTxtBoxPhone.Name = "xfTxtBoxPhone";
            this.xfTxtBoxPhone.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxPhone.TabIndex = 4;
            // 
            // xfLblSaleArea
            // 
            this.xfLblSaleArea.Location = new System.Drawing.Point(293, 87);
            this.xfLblSaleArea.Name = "xfLblSaleArea";
            this.xfLblSaleArea.Size = new System.Drawing.Size(58, 19);
            this.xfLblSaleArea.TabIndex = 6;
            this.xfLblSaleArea.Text = "销售区域";
            this.xfLblSaleArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSaleArea
            // 
            this.xfTxtBoxSaleArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSaleArea.Location = new System.Drawing.Point(356, 85);
            this.xfTxtBoxSaleArea.MaxLength = 60;
            this.xfTxtBoxSaleArea.Name = "xfTxtBoxSaleArea";
            this.xfTxtBoxSaleArea.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBoxSaleArea.TabIndex = 6;
            // 
            // xfLblDealUserID
            // 
            this.xfLblDealUserID.Location = new System.Drawing.Point(564, 87);
            this.xfLblDealUserID.Name = "xfLblDealUserID";
            this.xfLblDealUserID.Size = new System.Drawing.Size(43, 19);
            this.xfLblDealUserID.TabIndex = 7;
            this.xfLblDealUserID.Text = "业务员";
            this.xfLblDealUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblResult
            // 
            this.xfLblResult.Location = new System.Drawing.Point(547, 61);
            this.xfLblResult.Name = "xfLblResult";
            this.xfLblResult.Size = new System.Drawing.Size(60, 19);
            this.xfLblResult.TabIndex = 8;
            this.xfLblResult.Text = "查询结果";
            this.xfLblResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfCmbBoxResult
            // 
            this.xfCmbBoxResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxResult.FormattingEnabled = true;
            this.xfCmbBoxResult.Items.AddRange(new object[] {
            "正品未窜货",
            "正品窜货",
            "假冒伪劣货品"});
            this.xfCmbBoxResult.Location = new System.Drawing.Point(610, 60);
            this.xfCmbBoxResult.Name = "xfCmbBoxResult";
            this.xfCmbBoxResult.Size = new System.Drawing.Size(146, 20);
            this.xfCmbBoxResult.TabIndex = 21;
            // 
            // xfDateTimePicEndTime
            // 
            this.xfDateTimePicEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicEndTime.Location = new System.Drawing.Point(177, 34);
            this.xfDateTimePicEndTime.Name = "xfDateTimePicEndTime";
            this.xfDateTimePicEndTime.Size = new System.Drawing.Size(83, 21);
            this.xfDateTimePicEndTime.TabIndex = 69;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 37);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 70;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfTxtBtnDealUserID
            // 
            this.xfTxtBtnDealUserID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDealUserID.BtnShow = true;
            this.xfTxtBtnDealUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnDealUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDealUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnDealUserID.IsMaxShow = true;
            this.xfTxtBtnDealUserID.Key = 0;
            this.xfTxtBtnDealUserID.Location = new System.Drawing.Point(610, 85);
            this.xfTxtBtnDealUserID.Name = "xfTxtBtnDealUserID";
            this.xfTxtBtnDealUserID.ObjectIDName = "UserID";
            this.xfTxtBtnDealUserID.objectIDValue = null;
            this.xfTxtBtnDealUserID.ObjectName = "UserName";
            this.xfTxtBtnDealUserID.objectNameValue = null;
            this.xfTxtBtnDealUserID.Size = new System.Drawing.Size(146, 21);
            this.xfTxtBtnDealUserID.TabIndex = 71;
            this.xfTxtBtnDealUserID.TableNameOrViewName = "Base_User";
            // 
            // CH_SelectChannelList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CH_SelectChannelList";
            this.TabText = "窜货查询管理";
            this.Text = "窜货查询管理";
            this.Load += new System.EventHandler(this.CH_SelectChannelList_Load);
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

        /// <summary>
        /// Tables[0] is dtList because it is added first in InitializeComponent; LoadData,
        /// SetColumnCaption and bsList all depend on that order.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        /// <summary>
        /// Bound to the "dtList" member of dsList, so it sees the same table that LoadData clears
        /// and refills.
        /// </summary>
        private BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSelectChannelID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSelectChannelID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSelectUser;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSelectUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSelectTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSelectTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPhone;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPhone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleArea;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSaleArea;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDealUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblResult;
        /// <summary>
        /// The second table in dsList, with a single DealUserID column defined in the designer.
        /// </summary>
        private DataTable dtSelect;
        private DataColumn DealUserID;
        /// <summary>
        /// Owns the controls created with it in InitializeComponent and is disposed in Dispose when
        /// disposing is true.
        /// </summary>
        private IContainer components = null;
        #endregion
    }
}
