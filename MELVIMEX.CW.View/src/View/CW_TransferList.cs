/*
 * Shows the bank transfer list. GetFilter turns the search panel into a SQL condition. FilterData
 * puts that condition in front of the caller's filter and reloads. LoadData clears the first table
 * of dsList, refills it through CW_TransferControl and gives it to the base grid as its data
 * source. Init sets the table and key names the base depends on, then loads once. New and Open
 * choose the shared edit form before handing off to the base, and column captions are applied when
 * the form loads.
 */
namespace MELVIMEX.CW.View.View
{
    using MELVIMEX.CW.View.Control;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.UI.Win.Common.DataControls;
    using MELVIMEX.UI.Win.Controls;
    using MELVIMEX.SolveZa;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// List screen for bank transfers. It builds a filter from the search controls, loads the rows
    /// through CW_TransferControl, and opens rows in CW_TransferView.
    /// </summary>
    public class CW_TransferList : ListStandard
    {
        /// <summary>
        /// Bound to the dtList table of dsList through DataMember.
        /// </summary>
        private BindingSource bsList;
        private IContainer components = null;
        /// <summary>
        /// Holds dtList at index 0, the table that LoadData clears and refills.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private DataTable dtSelect;
        private XFComboBoxTree xfComBoxTreInDeptID;
        /// <summary>
        /// Turns on the date-range clause in GetFilter while checked.
        /// </summary>
        public XFCheckBox xfChbIsWithTime;
        private XFDateTimePicker xfDaTimePicEnd;
        /// <summary>
        /// Supplies the lower end of the date range in GetFilter; xfDaTimePicEnd supplies the upper
        /// end.
        /// </summary>
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        private XFLable xfLable1;
        private XFLable xfLable2;
        private XFLable xfLblInUserID;
        private XFLable xfLblMPSID;
        private XFLable xfLblOrderDate;
        private XFTextBox xfTxtBoxInTransferID;
        /// <summary>
        /// Picks a row from Base_User, and its Key becomes the InUserID value that GetFilter uses.
        /// </summary>
        private XFTextButtonUser xfTxtBtnUser;
        private UCRatifyState ucRatifyState1;

        public CW_TransferList()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created parts, and they are released only on an
            // explicit dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each clause is added only when its control is set, and each clause is followed by " and
        /// ". A non-empty result therefore always ends in " and ", so FilterData must append a
        /// condition after it. An empty result means no search criteria were set.
        /// </summary>
        private string GetFilter()
        {
            // Clauses are appended in this order: state, number, user, date range, department.
            string str = "";
            // Index 0 is treated as "all states", so selecting it adds no condition.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                str = str + string.Format("  CW_Transfer.RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // Always passes here, because the clause just appended is longer than one
                // character.
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            if ((this.xfTxtBoxInTransferID.Text != null) && !this.xfTxtBoxInTransferID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed number stays inside the SQL literal. For
                // example, A'1 becomes '%A''1%'. The match is a substring search.
                str = str + string.Format(" TransferID like '%{0}%' ", this.xfTxtBoxInTransferID.Text.ToString().Replace("'", "''"));
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            // A key of 0 means no salesperson is selected.
            if (this.xfTxtBtnUser.Key != 0)
            {
                // The user key is written between quotes.
                str = str + string.Format(" CW_Transfer.InUserID ='{0}' ", this.xfTxtBtnUser.Key);
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            // The date range applies only while the checkbox is ticked. Both ends go through
            // dbo.FormatDate, so times of day are compared after formatting.
            if (this.xfChbIsWithTime.Checked)
            {
                // Both pickers are written as eight digits of year, month and day with the
                // invariant culture, so the digits do not depend on the machine's calendar
                // settings. Under SQL BETWEEN, a start later than the end matches no rows.
                str = str + string.Format(" dbo.FormatDate(CW_Transfer.TransferDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            // Filters on the chosen department's key.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                // The clause names v_Base_Dept, so the list query must include that view.
                str = str + string.Format(" v_Base_Dept.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            // For example, a state value of 1 and user key 7 give "  CW_Transfer.RatifyState = 1
            // and  CW_Transfer.InUserID ='7'  and ".
            return str;
        }

        /// <summary>
        /// Designer layout code. Layout is suspended and the data objects are put in BeginInit so
        /// that all properties are applied together. dtList is added before dtSelect, which makes
        /// it Tables[0] for LoadData. The Load event is hooked here for caption setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new DataSet();
            this.dtList = new DataTable();
            this.dtSelect = new DataTable();
            this.xfLblMPSID = new XFLable(this.components);
            this.xfTxtBoxInTransferID = new XFTextBox(this.components);
            this.bsList = new BindingSource(this.components);
            this.xfDatTimPicSalesBillTime = new XFDateTimePicker(this.components);
            this.xfLblOrderDate = new XFLable(this.components);
            this.xfChbIsWithTime = new XFCheckBox(this.components);
            this.xfDaTimePicEnd = new XFDateTimePicker(this.components);
            this.ucRatifyState1 = new UCRatifyState();
            this.xfLblInUserID = new XFLable(this.components);
            this.xfTxtBtnUser = new XFTextButtonUser(this.components);
            this.xfLable1 = new XFLable(this.components);
            this.xfComBoxTreInDeptID = new XFComboBoxTree();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.dsList.BeginInit();
            this.dtList.BeginInit();
            this.dtSelect.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            base.SuspendLayout();
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblOrderDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxInTransferID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblMPSID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Size = new Size(0x318, 0x21d);
            this.xfSplitContainer2.SplitterDistance = 0x56;
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new DataTable[] { this.dtList, this.dtSelect });
            this.dtList.TableName = "dtList";
            this.dtSelect.TableName = "dtSelect";
            this.xfLblMPSID.Location = new Point(0x11b, 0x24);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new Size(0x44, 0x13);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = ContentAlignment.MiddleRight;
            this.xfTxtBoxInTransferID.Location = new Point(0x164, 0x23);
            this.xfTxtBoxInTransferID.MaxLength = 60;
            this.xfTxtBoxInTransferID.Name = "xfTxtBoxInTransferID";
            this.xfTxtBoxInTransferID.Size = new Size(0xa4, 0x15);
            this.xfTxtBoxInTransferID.TabIndex = 0;
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            this.xfDatTimPicSalesBillTime.Format = DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new Point(0x5e, 0x23);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new Size(0x54, 0x15);
            this.xfDatTimPicSalesBillTime.TabIndex = 0x51;
            this.xfLblOrderDate.Location = new Point(0x29, 0x25);
            this.xfLblOrderDate.Name = "xfLblOrderDate";
            this.xfLblOrderDate.Size = new Size(0x35, 0x10);
            this.xfLblOrderDate.TabIndex = 80;
            this.xfLblOrderDate.Text = "转账日期";
            this.xfLblOrderDate.TextAlign = ContentAlignment.MiddleRight;
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new Point(0x17, 0x26);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 0x54;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            this.xfDaTimePicEnd.Format = DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new Point(177, 0x23);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new Size(0x53, 0x15);
            this.xfDaTimePicEnd.TabIndex = 0x52;
            this.ucRatifyState1.Location = new Point(0x35, 0x3d);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new Size(0xd0, 0x15);
            this.ucRatifyState1.TabIndex = 0x56;
            this.xfLblInUserID.Location = new Point(0x228, 0x23);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new Size(0x30, 0x15);
            this.xfLblInUserID.TabIndex = 90;
            this.xfLblInUserID.Text = "业务员";
            this.xfLblInUserID.TextAlign = ContentAlignment.MiddleRight;
            this.xfTxtBtnUser.BorderColor = Color.Black;
            this.xfTxtBtnUser.BorderStyle = BorderStyle.FixedSingle;
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new Point(0x25e, 0x23);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new Size(0xa3, 0x15);
            this.xfTxtBtnUser.TabIndex = 0x5b;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            this.xfLable1.Location = new Point(0x11b, 0x3e);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new Size(0x44, 0x13);
            this.xfLable1.TabIndex = 0x5c;
            this.xfLable1.Text = "部门";
            this.xfLable1.TextAlign = ContentAlignment.MiddleRight;
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BorderStyle = BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xfComBoxTreInDeptID.HotColor = Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new Point(0x165, 60);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new Size(0xa5, 0x16);
            this.xfComBoxTreInDeptID.TabIndex = 0x7d;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x318, 0x236);
            base.Name = "CW_TransferList";
            this.TabText = "银行转账管理";
            this.Text = "银行转账管理";
            base.Load += new EventHandler(this.CW_TransferList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.dsList.EndInit();
            this.dtList.EndInit();
            this.dtSelect.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void SetColumnCaption()
        {
            // With no columns yet, all caption and visibility setup is skipped.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                // The lookups by column name throw if a column is missing, so the list query must
                // return every column named here.
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审批状态";
                this.xfDataGridView.Columns["TransferID"].HeaderText = "转账单号";
                this.xfDataGridView.Columns["TransferDate"].HeaderText = "转账日期";
                this.xfDataGridView.Columns["FromInSubjectName"].HeaderText = "转出银行";
                this.xfDataGridView.Columns["ToInSubjectName"].HeaderText = "转入银行";
                this.xfDataGridView.Columns["TransferMoney"].HeaderText = "金额";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // Decimal places come from a system setting. For example, a setting of 2 gives
                // "N2", which shows 1234.5 as 1,234.50.
                this.xfDataGridView.Columns["TransferMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                // The key columns stay in the table for opening and deleting rows, but they are
                // hidden from the grid.
                this.xfDataGridView.Columns["InTransferID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["FromInSubjectID"].Visible = false;
                this.xfDataGridView.Columns["ToInSubjectID"].Visible = false;
            }
        }

        private void CW_TransferList_Load(object sender, EventArgs e)
        {
            // Captions are applied on Load, and only when columns already exist.
            this.SetColumnCaption();
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base is called first, then the rows are deleted through the control.
            base.DeleteBill(deleteBills);
            // The same list of selected bills is passed to the static control delete.
            CW_TransferControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // The built filter must come first, because it ends in " and " and the caller's filter
            // completes it.
            base.FilterData(this.GetFilter() + filter);
            // Reloads right away, and LoadData passes base.FilterCondition to the control.
            this.LoadData();
        }

        public override void Init()
        {
            // The tab shows the form's own caption.
            this.TabText = this.Text;
            // These names tie the grid to the CW_Transfer table and to its InTransferID and
            // TransferID columns. They must be set before base.Init.
            base.InObjectIDName = "InTransferID";
            base.ObjectIDName = "TransferID";
            base.MainObjectName = "CW_Transfer";
            // These are blank, so no tree or lookup source is set for this list.
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            // Names this screen to the base under CW_TransferList.
            base.FunctionID = "CW_TransferList";
            base.Init();
            // Fills the grid once initialization is done.
            this.LoadData();
        }

        public override void InitForm()
        {
            base.InitForm();
            // InitForm also reloads, after the base form setup.
            this.LoadData();
        }

        public override void LoadData()
        {
            // The base step runs first, before the table is refilled.
            base.LoadData();
            // The table is cleared first, because the load fills the existing table and old rows
            // would otherwise stay.
            this.dsList.Tables[0].Clear();
            // InCossCompanyID is passed unchanged as the company scope.
            CW_TransferControl.LoadData(base.FilterCondition, this.dsList, base.InCossCompanyID);
            // The refilled table is handed back to the base grid.
            base.ListDataSource = this.dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // Both New and Open share the single CW_TransferView instance as the edit form.
            base.MainEdit = CW_TransferView.Instance as IViewEdit;
            // MainEdit must be set before base.New, which works with it.
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = CW_TransferView.Instance as IViewEdit;
            // Same order as New: set the edit form first, then open the given key.
            base.Open(inObjectIDValue);
        }
    }
}
