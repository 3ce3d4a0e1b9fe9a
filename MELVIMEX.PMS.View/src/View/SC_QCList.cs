/*
 * A searchable list form for SC_QC bills, built on ListStandard. Init sets the object identity
 * properties, runs base.Init and then loads data. The filter controls in the top panel feed
 * GetFilter, which builds an SQL condition fragment. FilterData puts that fragment in front of the
 * caller's filter, passes the result to the base and reloads. LoadData clears the first table of
 * dsList and refills it through SC_QCControl. On Load, SetColumnCaption sets the grid's column
 * headers and hides its key columns.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.UI.Win.Controls;


namespace MELVIMEX.PMS.View.View
{
    public class SC_QCList :ListStandard
    {
        /// <summary>
        /// Holds dtList and dtSelect. dtList is added first, so it is Tables[0], the table that
        /// LoadData clears and refills.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblQCID;
        private XFTextBox xfTxtBoxQCID;
        private XFLable xfLblQCUser;
        private DataTable dtSelect;
        private DataColumn QCUser;
        private DataColumn FlowCardSend_SysNo;
        private XFDateTimePicker xfDaTimePicEnd;
        private XFLable xfLblQCTime;
        /// <summary>
        /// When checked, GetFilter limits QCTime to the range between the two date pickers.
        /// </summary>
        public XFCheckBox xfChbIsWithTime;
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        private UCRatifyState ucRatifyState1;
        /// <summary>
        /// User picker over Base_User. A Key of 0 means no user is picked, so GetFilter adds no
        /// user clause.
        /// </summary>
        private XFTextButtonUser xfTxtBtnQCUser;
        private System.ComponentModel.IContainer components = null;

        public SC_QCList()
        {
            InitializeComponent(); 
        }

         protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

         /// <summary>
         /// Creates the filter controls and places them in the top panel of xfSplitContainer2. It
         /// binds bsList to the dtList member of dsList and hooks the Load event.
         /// </summary>
         private void InitializeComponent()
         {
             this.components = new System.ComponentModel.Container();
             this.dsList = new System.Data.DataSet();
             this.dtList = new System.Data.DataTable();
             this.dtSelect = new System.Data.DataTable();
             this.QCUser = new System.Data.DataColumn();
             this.FlowCardSend_SysNo = new System.Data.DataColumn();
             this.xfLblQCID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
             this.xfTxtBoxQCID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
             this.xfLblQCUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
             this.bsList = new System.Windows.Forms.BindingSource(this.components);
             this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
             this.xfLblQCTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
             this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
             this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
             this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
             this.xfTxtBtnQCUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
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
             // 
             // xfSplitContainer2
             // 
             this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
             this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnQCUser);
             this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblQCTime);
             this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
             this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
             this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxQCID);
             this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblQCID);
             this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblQCUser);
             this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
             this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
             this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
             this.xfSplitContainer2.SplitterDistance = 81;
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
            this.QCUser,
            this.FlowCardSend_SysNo});
             this.dtSelect.TableName = "dtSelect";
             // 
             // QCUser
             // 
             this.QCUser.ColumnName = "QCUser";
             // 
             // FlowCardSend_SysNo
             // 
             this.FlowCardSend_SysNo.Caption = "FlowCardSend_SysNo";
             this.FlowCardSend_SysNo.ColumnName = "FlowCardSend_SysNo";
             // 
             // xfLblQCID
             // 
             this.xfLblQCID.Location = new System.Drawing.Point(60, 56);
             this.xfLblQCID.Name = "xfLblQCID";
             this.xfLblQCID.Size = new System.Drawing.Size(34, 23);
             this.xfLblQCID.TabIndex = 0;
             this.xfLblQCID.Text = "单号";
             this.xfLblQCID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // xfTxtBoxQCID
             // 
             this.xfTxtBoxQCID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
             this.xfTxtBoxQCID.Location = new System.Drawing.Point(95, 56);
             this.xfTxtBoxQCID.MaxLength = 60;
             this.xfTxtBoxQCID.Name = "xfTxtBoxQCID";
             this.xfTxtBoxQCID.Size = new System.Drawing.Size(165, 21);
             this.xfTxtBoxQCID.TabIndex = 0;
             // 
             // xfLblQCUser
             // 
             this.xfLblQCUser.Location = new System.Drawing.Point(295, 55);
             this.xfLblQCUser.Name = "xfLblQCUser";
             this.xfLblQCUser.Size = new System.Drawing.Size(56, 23);
             this.xfLblQCUser.TabIndex = 1;
             this.xfLblQCUser.Text = "业务员";
             this.xfLblQCUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // bsList
             // 
             this.bsList.DataMember = "dtList";
             this.bsList.DataSource = this.dsList;
             // 
             // xfDaTimePicEnd
             // 
             this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
             this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 32);
             this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
             this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
             this.xfDaTimePicEnd.TabIndex = 66;
             // 
             // xfLblQCTime
             // 
             this.xfLblQCTime.Location = new System.Drawing.Point(40, 32);
             this.xfLblQCTime.Name = "xfLblQCTime";
             this.xfLblQCTime.Size = new System.Drawing.Size(54, 20);
             this.xfLblQCTime.TabIndex = 64;
             this.xfLblQCTime.Text = "开单时间";
             this.xfLblQCTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // xfChbIsWithTime
             // 
             this.xfChbIsWithTime.AutoSize = true;
             this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 35);
             this.xfChbIsWithTime.Name = "xfChbIsWithTime";
             this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
             this.xfChbIsWithTime.TabIndex = 68;
             this.xfChbIsWithTime.UseVisualStyleBackColor = true;
             // 
             // xfDatTimPicSalesBillTime
             // 
             this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
             this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 32);
             this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
             this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
             this.xfDatTimPicSalesBillTime.TabIndex = 65;
             // 
             // ucRatifyState1
             // 
             this.ucRatifyState1.Location = new System.Drawing.Point(315, 32);
             this.ucRatifyState1.Name = "ucRatifyState1";
             this.ucRatifyState1.Size = new System.Drawing.Size(212, 21);
             this.ucRatifyState1.TabIndex = 70;
             // 
             // xfTxtBtnQCUser
             // 
             this.xfTxtBtnQCUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
             this.xfTxtBtnQCUser.BtnShow = true;
             this.xfTxtBtnQCUser.FunctionName = "Base_UserView";
             this.xfTxtBtnQCUser.HotColor = System.Drawing.Color.Blue;
             this.xfTxtBtnQCUser.InObjectIDName = "InUserID";
             this.xfTxtBtnQCUser.IsMaxShow = true;
             this.xfTxtBtnQCUser.Key = 0;
             this.xfTxtBtnQCUser.Location = new System.Drawing.Point(356, 56);
             this.xfTxtBtnQCUser.Name = "xfTxtBtnQCUser";
             this.xfTxtBtnQCUser.ObjectIDName = "UserID";
             this.xfTxtBtnQCUser.objectIDValue = null;
             this.xfTxtBtnQCUser.ObjectName = "UserName";
             this.xfTxtBtnQCUser.objectNameValue = null;
             this.xfTxtBtnQCUser.Size = new System.Drawing.Size(164, 21);
             this.xfTxtBtnQCUser.TabIndex = 71;
             this.xfTxtBtnQCUser.TableNameOrViewName = "Base_User";
             // 
             // SC_QCList
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.ClientSize = new System.Drawing.Size(792, 566);
             this.Name = "SC_QCList";
             this.TabText = "生产质检单管理";
             this.Text = "生产质检单管理";
             this.Load += new System.EventHandler(this.SC_QCList_Load);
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
         /// Fires on Load. If no grid columns exist yet, SetColumnCaption does nothing.
         /// </summary>
         private void SC_QCList_Load(object sender, EventArgs e)
         {
             SetColumnCaption();
         }


        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            this.InObjectIDName = "InQCID";
            this.ObjectIDName = "QCID";
            this.MainObjectName = "SC_QC";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "SC_QCList";
            // The base initialisation runs only after the identity properties above are assigned.
            base.Init();
            // LoadData runs after base.Init, so the properties above are set before any data is
            // read.
            this.LoadData();
            this.xfSplitContainer1.Panel1Collapsed = true;
        }

         private void SetColumnCaption()
         {
             // The columns exist only after data has been bound; with no columns, the indexers
             // below would find nothing to set.
             if (xfDataGridView.Columns.Count > 0)
             {
                 xfDataGridView.Columns["QCID"].HeaderText = "单号";
                 xfDataGridView.Columns["QCUserName"].HeaderText = "业务员";
                 xfDataGridView.Columns["QCTime"].HeaderText = "开单时间";
                 xfDataGridView.Columns["FlowCardID"].HeaderText = "报送单";
                 xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                 xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                 xfDataGridView.Columns["Remark"].HeaderText = "备注";
                 xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                 
                 //列显示与隐藏(自定义设置)
                 xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                 SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                 //列显示与隐藏(默认设置)
                 xfDataGridView.SetDGColumnsStyle();
                 // These columns are hidden after the custom and default settings are applied, so
                 // neither setting can show them again.
                 this.xfDataGridView.Columns["InQCID"].Visible = false;
                 this.xfDataGridView.Columns["QCUser"].Visible = false;
                 this.xfDataGridView.Columns["FlowCardSend_SysNo"].Visible = false;
                 this.xfDataGridView.Columns["DoBillUser"].Visible = false;
             }
         }

         /// <summary>
         /// 显示当前数据
         /// </summary>
         public override void InitForm()
         {
             base.InitForm();
             // Reloads data after the base InitForm, so the grid shows current rows.
             this.LoadData();
         }

        /// <summary>
        /// 读取数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared before it is refilled, so results from the last query are not
            // merged with the new rows.
            dsList.Tables[0].Clear();
            // Fills dsList using the current FilterCondition and InCossCompanyID.
            SC_QCControl.LoadData(this.FilterCondition, dsList, this.InCossCompanyID);
            // Points the grid at the refreshed first table.
            ListDataSource = this.dsList.Tables[0];
        }

        //打开详细数据
        public override void New(int inObjectIDValue)
        {
            // The edit view is assigned before base.New or base.Open runs, because the base call
            // uses MainEdit.
            this.MainEdit = SC_QCView.Instance as IViewEdit;
            base.New(inObjectIDValue);

        }

        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = SC_QCView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base handling runs first, then SC_QCControl deletes the same list of bills.
            SC_QCControl.DeleteBill(deleteBills);
        }

        //重新读取数据
        public override void FilterData(string filter)
        {
            // The custom clauses come first because GetFilter ends with a dangling " and "
            // whenever it returns anything.
            base.FilterData(GetFilter() + filter);
            // The reload uses the filter that base.FilterData has just been given.
            this.LoadData();

        }

        /// <summary>
        /// 获取自定义过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string filter = "";

            // Index 0 of the approval state list is skipped, so that entry adds no condition.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // With a SelectedValue of 2, this clause is " SC_QC.RatifyState = 2 ", and the
                // line below then appends " and ".
                filter += string.Format(" SC_QC.RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // filter is never empty here, so the length check always passes and the joining
                // "and" is always added.
                if (filter.Length > 1) filter += " and ";
            }

            // Only an empty string is skipped. Text made only of spaces still adds a like clause
            // with those spaces.
            if (this.xfTxtBoxQCID.Text != null && !this.xfTxtBoxQCID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so typed text stays inside the SQL string literal; the
                // match is a substring match anywhere in QCID.
                filter += string.Format(" SC_QC.QCID like '%{0}%' ", this.xfTxtBoxQCID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfChbIsWithTime.Checked)
            {
                // Both bounds and the column go through dbo.FormatDate, so the range is compared
                // on that function's output rather than the raw picker values, which include the
                // time of day.
                filter += string.Format(" dbo.FormatDate(SC_QC.QCTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }
            // Key 0 means no staff member has been picked, so the clause is added only for a real
            // selection.
            if (this.xfTxtBtnQCUser.Key != 0)
            {
                // The column name is not prefixed with a table name. With Key 5 the clause is "
                // QCUser=5", and the line below then appends " and ".
                filter += string.Format(" QCUser={0}", this.xfTxtBtnQCUser.Key);
                if (filter.Length > 1) filter += " and ";
            }

            // Returns "" when no control is set. Otherwise it returns the clauses joined with "
            // and " and ending in " and ". For example, approval state 1 plus user 7 gives "
            // SC_QC.RatifyState = 1  and  QCUser=7 and ".
            return filter;
        }


    }
}
