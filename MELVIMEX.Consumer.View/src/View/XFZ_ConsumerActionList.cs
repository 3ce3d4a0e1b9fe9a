/*
 * Builds a list screen of consumer complaint action records. Init sets the key and object names,
 * then LoadData fills dsList's single table through XFZ_ConsumerActionControl and binds it as
 * ListDataSource. FilterData puts the filter panel's conditions from GetFilter in front of the
 * caller's filter and reloads. New and Open hand the record to the shared XFZ_ConsumerActionView
 * instance, and DeleteBill sends the selected keys to the control class. The check-number picker
 * is filled from a single-select copy dialog whose event sets its Key.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Consumer.Logic;
using MELVIMEX.Consumer.View.CopyDialog;
using MELVIMEX.Consumer.View.Control;
namespace MELVIMEX.Consumer.View.View
{
    /// <summary>
    /// 投诉信息处理单 列表
    /// </summary>
    public class XFZ_ConsumerActionList : ListStandard
    {
        /// <summary>
        /// Holds one table, dtList; LoadData clears and refills Tables[0], and SetColumnCaption
        /// reads its column count.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        /// <summary>
        /// Bound to the dtList member of dsList in InitializeComponent.
        /// </summary>
        private BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInConsumerCheckID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblActionUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInConsumerCheckID;
        /// <summary>
        /// When checked, GetFilter adds an ActionDate range taken from the two date pickers.
        /// </summary>
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblActionDate;
        /// <summary>
        /// Start of the ActionDate range; xfDaTimePicEnd holds the end.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        /// <summary>
        /// GetFilter reads this control's combo SelectedIndex and SelectedValue to build the
        /// RatifyState condition.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        /// <summary>
        /// Its Key is a user id matched against ActionUser; 0 adds no condition.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnCheckUser;
        private System.ComponentModel.IContainer components = null;

        public XFZ_ConsumerActionList()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent.
        /// </summary>
        private void XFZ_ConsumerActionList_Load(object sender, System.EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            // Fields must be set before base.Init, unlike the copy dialog, since the base list
            // uses them while initialising.
            TabText = Text;
            InObjectIDName = "InConsumerActionID";
            ObjectIDName = "ConsumerActionID";
            MainObjectName = "XFZ_ConsumerAction";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FunctionID = "XFZ_ConsumerActionList";

            base.Init();

            LoadData();
            // Collapsed again after loading; the designer also collapses it, in case base.Init or
            // LoadData re-expands the tree panel.
            xfSplitContainer1.Panel1Collapsed = true;
        }
        /// <summary>
        /// Columns are looked up by name, so every name used below must exist in the loaded table's
        /// schema.
        /// </summary>
        private void SetColumnCaption()
        {
            // Checks dsList rather than the grid; it works only while ListDataSource is
            // dsList.Tables[0], so a failed or empty load skips all caption lookups.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                this.xfDataGridView.Columns["ConsumerActionID"].HeaderText = "单号";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["ConsumerCheckID"].HeaderText = "投诉信息检验单号";
                this.xfDataGridView.Columns["ConsumerCheckID"].Width = 150;
                this.xfDataGridView.Columns["ActionResult"].HeaderText = "投诉信息处理结果";
                this.xfDataGridView.Columns["ActionResult"].Width = 300;
                this.xfDataGridView.Columns["ActionUserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["ActionDate"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                
                //半自定义列方式
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                //用户自定义设置表格
                xfDataGridView.SetDGColumnsStyle();
                // These Visible settings come after the two style calls, so they are the last
                // settings made here for these columns.
                this.xfDataGridView.Columns["InConsumerActionID"].Visible = false;
                this.xfDataGridView.Columns["InConsumerCheckID"].Visible = false;
                this.xfDataGridView.Columns["ActionUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
            }
        }

        /// <summary>
        /// 初始化界面。由FrmMaster的窗体Load事件调用
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // Data is loaded both here and in Init, so opening the form queries twice.
            this.LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();

            // The table is cleared first so the loader fills an empty table and rows from a
            // previous filter are not kept.
            dsList.Tables[0].Clear();
            // The control fills dsList from the current FilterCondition and InCossCompanyID.
            // ListDataSource is reassigned afterwards so the grid gets the refreshed table.
            XFZ_ConsumerActionControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 设置视图跟编辑界面
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // Both New and Open share the singleton edit view; it must be assigned before the base
            // call that opens it.
            MainEdit = XFZ_ConsumerActionView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit = XFZ_ConsumerActionView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// 删除单据。不重新装载数据
        /// </summary>
        /// <param name="deleteBills">删除单据;删除单据的数组，内容：单据主键</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base handles the grid side first, then rows are deleted by key; the list is not
            // reloaded here.
            XFZ_ConsumerActionControl.DeleteBill(deleteBills);
        }
        public override void FilterData(string filter)
        {
            // GetFilter always ends with " and " when it adds anything, so the caller's filter
            // must be a complete condition to close the expression. Example: state 1 and no other
            // criteria gives " XFZ_ConsumerAction.RatifyState = 1  and " + filter.
            base.FilterData(GetFilter() + filter);
            // LoadData reads FilterCondition, so the reload comes after the base call that
            // receives the combined filter.
            this.LoadData();
        }

        /// <summary>
        /// Each clause that is added is followed by " and ". Example: state index 0, check key 12,
        /// user 0, box unchecked gives " XFZ_ConsumerAction.InConsumerCheckID = 12 and ". With
        /// nothing selected the result is empty and FilterData passes only the caller's filter.
        /// </summary>
        private string GetFilter()
        {
            string rtn = "";
            // Index 0 is taken as "no state filter"; only later entries add a condition.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // The combo's selected value is written as an integer into the clause.
                rtn += string.Format(" XFZ_ConsumerAction.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // rtn is non-empty here, so this check always passes and every clause is followed
                // by " and ".
                if (rtn.Length > 1) rtn += " and ";
            }
            // Key 0 means nothing picked in the text button, so no condition is added.
            if (this.xfTxtBtnInConsumerCheckID.Key != 0)
            {
                rtn += string.Format(" XFZ_ConsumerAction.InConsumerCheckID = {0}", this.xfTxtBtnInConsumerCheckID.Key);
                if (rtn.Length > 1) rtn += " and ";
            }
            // Same pattern as the check number. The picked user's Key goes into an ActionUser
            // comparison.
            if (xfTxtBtnCheckUser.Key != 0)
            {
                rtn += string.Format(" XFZ_ConsumerAction.ActionUser = {0}", this.xfTxtBtnCheckUser.Key);
                if (rtn.Length > 1) rtn += " and ";
            }
            if (this.xfChbIsWithTime.Checked)
            {
                // Both dates pass through dbo.FormatDate, so the range compares formatted dates
                // with both ends included; the picker values are put into the text as yyyyMMdd,
                // whatever the culture.
                rtn += string.Format("  dbo.FormatDate(ActionDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') "
                    , this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (rtn.Length > 1) rtn += " and ";
            }
            return rtn;
        }

        /// <summary>
        /// Wired to the check-number picker's ButtonClick; it opens the copy dialog modally to
        /// choose one check record.
        /// </summary>
        private void xfTxtBtnInConsumerCheckID_ButtonClick(object sender, System.EventArgs e)
        {
            XFZ_ConsumerCheckIsTrueCopyDialog f = new XFZ_ConsumerCheckIsTrueCopyDialog();
            // Single selection keeps the handler's use of rowCopy[0] meaningful.
            f.IsCanMultiSelect = false;
            f.Init();
            // Subscribed before ShowDialog, because the event fires while the modal dialog is
            // open.
            f.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_XFZ_ConsumerCheckCopyDialog_SelectedDataComplete);
            f.ShowDialog();
        }
        /// <summary>
        /// Copies the chosen row's InConsumerCheckID into the picker's Key, which the next
        /// GetFilter call turns into a condition.
        /// </summary>
        private void _XFZ_ConsumerCheckCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null array means the dialog closed without a choice, so the previous key is kept;
            // an empty, non-null array would fail at index 0.
            if (rowCopy != null)
            {
                this.xfTxtBtnInConsumerCheckID.Key = QConvert.ToInt32(rowCopy[0]["InConsumerCheckID"]);
            }
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which owns the labels, binding source and other
            // controls created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblInConsumerCheckID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblActionUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBtnInConsumerCheckID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblActionDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnCheckUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblActionDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInConsumerCheckID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInConsumerCheckID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblActionUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnCheckUser);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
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
            // xfLblInConsumerCheckID
            // 
            this.xfLblInConsumerCheckID.Location = new System.Drawing.Point(60, 60);
            this.xfLblInConsumerCheckID.Name = "xfLblInConsumerCheckID";
            this.xfLblInConsumerCheckID.Size = new System.Drawing.Size(34, 19);
            this.xfLblInConsumerCheckID.TabIndex = 0;
            this.xfLblInConsumerCheckID.Text = "单号";
            this.xfLblInConsumerCheckID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblActionUser
            // 
            this.xfLblActionUser.Location = new System.Drawing.Point(311, 60);
            this.xfLblActionUser.Name = "xfLblActionUser";
            this.xfLblActionUser.Size = new System.Drawing.Size(44, 19);
            this.xfLblActionUser.TabIndex = 2;
            this.xfLblActionUser.Text = "处理人";
            this.xfLblActionUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBtnInConsumerCheckID
            // 
            this.xfTxtBtnInConsumerCheckID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInConsumerCheckID.BtnShow = true;
            this.xfTxtBtnInConsumerCheckID.FunctionName = "ConsumerCheckView";
            this.xfTxtBtnInConsumerCheckID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInConsumerCheckID.InObjectIDName = "InConsumerCheckID";
            this.xfTxtBtnInConsumerCheckID.IsMaxShow = true;
            this.xfTxtBtnInConsumerCheckID.Key = 0;
            this.xfTxtBtnInConsumerCheckID.Location = new System.Drawing.Point(95, 58);
            this.xfTxtBtnInConsumerCheckID.Name = "xfTxtBtnInConsumerCheckID";
            this.xfTxtBtnInConsumerCheckID.ObjectIDName = "ConsumerCheckID";
            this.xfTxtBtnInConsumerCheckID.objectIDValue = null;
            this.xfTxtBtnInConsumerCheckID.ObjectName = "ConsumerCheckID";
            this.xfTxtBtnInConsumerCheckID.objectNameValue = null;
            this.xfTxtBtnInConsumerCheckID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInConsumerCheckID.TabIndex = 19;
            this.xfTxtBtnInConsumerCheckID.TableNameOrViewName = "XFZ_ConsumerCheck";
            this.xfTxtBtnInConsumerCheckID.ButtonClick += new System.EventHandler(this.xfTxtBtnInConsumerCheckID_ButtonClick);
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 37);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 83;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfLblActionDate
            // 
            this.xfLblActionDate.Location = new System.Drawing.Point(40, 35);
            this.xfLblActionDate.Name = "xfLblActionDate";
            this.xfLblActionDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblActionDate.TabIndex = 79;
            this.xfLblActionDate.Text = "处理日期";
            this.xfLblActionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 33);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 80;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 33);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 81;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 33);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(210, 21);
            this.ucRatifyState1.TabIndex = 84;
            // 
            // xfTxtBtnCheckUser
            // 
            this.xfTxtBtnCheckUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnCheckUser.BtnShow = true;
            this.xfTxtBtnCheckUser.FunctionName = "Base_UserView";
            this.xfTxtBtnCheckUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCheckUser.InObjectIDName = "InUserID";
            this.xfTxtBtnCheckUser.IsMaxShow = true;
            this.xfTxtBtnCheckUser.Key = 0;
            this.xfTxtBtnCheckUser.Location = new System.Drawing.Point(356, 58);
            this.xfTxtBtnCheckUser.Name = "xfTxtBtnCheckUser";
            this.xfTxtBtnCheckUser.ObjectIDName = "UserID";
            this.xfTxtBtnCheckUser.objectIDValue = null;
            this.xfTxtBtnCheckUser.ObjectName = "UserName";
            this.xfTxtBtnCheckUser.objectNameValue = null;
            this.xfTxtBtnCheckUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnCheckUser.TabIndex = 85;
            this.xfTxtBtnCheckUser.TableNameOrViewName = "Base_User";
            // 
            // XFZ_ConsumerActionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "XFZ_ConsumerActionList";
            this.TabText = "投诉信息处理管理";
            this.Text = "投诉信息处理管理";
            this.Load += new System.EventHandler(this.XFZ_ConsumerActionList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
