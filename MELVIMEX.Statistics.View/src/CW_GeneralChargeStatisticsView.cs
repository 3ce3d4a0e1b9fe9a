/*
 * Shows totals of general charge bills grouped by partner, by payment account or by accounting
 * subject, with a filter panel above a grid. GetFilter reads the grouping and the lookup keys and
 * builds an SQL fragment of " and ..." conditions. The table aliases in that fragment depend on
 * the grouping. LoadData passes the fragment and the grouping to a stored procedure, and the
 * result becomes the list source. The partner type combo reconfigures the partner lookup through
 * SetBindInCompanyID, and the lookup's ObjectName then decides both which partner dialog opens and
 * which partner type condition is added. UpdateSearchFormVarle copies IDs from the current row
 * into the lookup keys, and Open2 hands the same filter state to the detail statistics view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.SolveZa;
using MELVIMEX.CG.Logic;
using MELVIMEX.XS.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.FA.Logic;
using MELVIMEX.CW.View.CopyDialog;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// Uses inherited members such as xfChbIsWithTime, the two date pickers, xfCmbCompanyID,
    /// xfDataGridView and the two statistics column dictionaries; this class only positions them
    /// and reads them.
    /// </summary>
    public class CW_GeneralChargeStatisticsView : UI.Win.Common.SearchListStandard
    {

        /// <summary>
        /// Subject lookup; a nonzero Key adds an InSubjectID condition, and its button is handled
        /// by xfTxtBtnInClientID_ButtonClick.
        /// </summary>
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSubjectID;
        private UI.Win.Controls.XFLable xfLblInSupplierID;
        private UI.Win.Controls.XFLable xfLblStorageInBillID;
        /// <summary>
        /// Its Text selects the case in GetFilter and UpdateSearchFormVarle, so the three item
        /// strings must match those case labels exactly.
        /// </summary>
        private UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        /// <summary>
        /// Partner lookup whose table, view and column names are blank here and are filled by
        /// SetBindInCompanyID when a partner type is chosen.
        /// </summary>
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private UI.Win.Controls.XFLable xfLblInCompanyID;
        private UI.Win.Controls.XFLable xfLblPaymentAccountID;
        /// <summary>
        /// Payment account lookup, limited by its button handler to the subjects gathered under
        /// parent subject 5.
        /// </summary>
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnPaymentAccountID;
        /// <summary>
        /// Partner type; changing it clears the partner key and rebinds the partner lookup.
        /// </summary>
        private UI.Win.Controls.XFComboBox xfComBoxCompType;
        private UI.Win.Controls.XFLable xfLable2;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, not from a finalizer; the
            // base class then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfTxtBtnInSubjectID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPaymentAccountID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnPaymentAccountID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfComBoxCompType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(9, 7);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(290, 6);
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(80, 6);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(251, 9);
            // 
            // xfLblStart
            // 
            this.xfLblStart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xfLblStart.Location = new System.Drawing.Point(23, 9);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(501, 6);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(699, 7);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(650, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(442, 8);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInSubjectID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxCompType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnPaymentAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPaymentAccountID);
            this.xfSplitContainer2.SplitterDistance = 79;
            // 
            // xfTxtBtnInSubjectID
            // 
            this.xfTxtBtnInSubjectID.BtnShow = true;
            this.xfTxtBtnInSubjectID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnInSubjectID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSubjectID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnInSubjectID.IsMaxShow = true;
            this.xfTxtBtnInSubjectID.Key = 0;
            this.xfTxtBtnInSubjectID.Location = new System.Drawing.Point(290, 55);
            this.xfTxtBtnInSubjectID.Name = "xfTxtBtnInSubjectID";
            this.xfTxtBtnInSubjectID.ObjectIDName = "SubjectID";
            this.xfTxtBtnInSubjectID.objectIDValue = null;
            this.xfTxtBtnInSubjectID.ObjectName = "SubjectName";
            this.xfTxtBtnInSubjectID.objectNameValue = null;
            this.xfTxtBtnInSubjectID.Size = new System.Drawing.Size(144, 21);
            this.xfTxtBtnInSubjectID.TabIndex = 28;
            this.xfTxtBtnInSubjectID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnInSubjectID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(232, 58);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(42, 18);
            this.xfLblInSupplierID.TabIndex = 27;
            this.xfLblInSupplierID.Text = "科目";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(16, 32);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(58, 19);
            this.xfLblStorageInBillID.TabIndex = 26;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按单位统计",
            "按付款账户统计",
            "按科目统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(80, 31);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 25;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(501, 30);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 30;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Location = new System.Drawing.Point(448, 30);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(35, 21);
            this.xfLblInCompanyID.TabIndex = 29;
            this.xfLblInCompanyID.Text = "单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPaymentAccountID
            // 
            this.xfLblPaymentAccountID.Location = new System.Drawing.Point(19, 55);
            this.xfLblPaymentAccountID.Name = "xfLblPaymentAccountID";
            this.xfLblPaymentAccountID.Size = new System.Drawing.Size(55, 21);
            this.xfLblPaymentAccountID.TabIndex = 32;
            this.xfLblPaymentAccountID.Text = "付款账户";
            this.xfLblPaymentAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnPaymentAccountID
            // 
            this.xfTxtBtnPaymentAccountID.BtnShow = true;
            this.xfTxtBtnPaymentAccountID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnPaymentAccountID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnPaymentAccountID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnPaymentAccountID.IsMaxShow = true;
            this.xfTxtBtnPaymentAccountID.Key = 0;
            this.xfTxtBtnPaymentAccountID.Location = new System.Drawing.Point(80, 55);
            this.xfTxtBtnPaymentAccountID.Name = "xfTxtBtnPaymentAccountID";
            this.xfTxtBtnPaymentAccountID.ObjectIDName = "SubjectID";
            this.xfTxtBtnPaymentAccountID.objectIDValue = null;
            this.xfTxtBtnPaymentAccountID.ObjectName = "SubjectName";
            this.xfTxtBtnPaymentAccountID.objectNameValue = null;
            this.xfTxtBtnPaymentAccountID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnPaymentAccountID.TabIndex = 31;
            this.xfTxtBtnPaymentAccountID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnPaymentAccountID.ButtonClick += new System.EventHandler(this.xfTxtBtnPaymentAccountID_ButtonClick);
            // 
            // xfComBoxCompType
            // 
            this.xfComBoxCompType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxCompType.FormattingEnabled = true;
            this.xfComBoxCompType.Items.AddRange(new object[] {
            "客户",
            "供应商",
            "物流公司"});
            this.xfComBoxCompType.Location = new System.Drawing.Point(290, 31);
            this.xfComBoxCompType.Name = "xfComBoxCompType";
            this.xfComBoxCompType.Size = new System.Drawing.Size(143, 20);
            this.xfComBoxCompType.TabIndex = 34;
            this.xfComBoxCompType.SelectedIndexChanged += new System.EventHandler(this.xfComBoxCompType_SelectedIndexChanged);
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(228, 30);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(57, 21);
            this.xfLable2.TabIndex = 33;
            this.xfLable2.Text = "单位类型";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_GeneralChargeStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_GeneralChargeStatisticsView";
            this.Text = "一般费用单统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; the defaults and the first query wait for Init.
        /// </summary>
        public CW_GeneralChargeStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: setting SelectedIndex to 0 raises SelectedIndexChanged, which binds the
        /// partner lookup to clients before FilterData runs the first query, so the first load
        /// already carries the A.CompanyTypeID='客户' condition.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            base.Init();
            this.ListFormType = 1;
           
            this.xfComboBoxStatisticsType.Text = "按单位统计";
            this.xfComBoxCompType.SelectedIndex = 0;
           
            FilterData("");
            // The grid's context menu is removed after the first load.
            this.xfDataGridView.ContextMenuStrip = null;
        }
        public override void LoadData()
        {

            base.LoadData();
        }
        /// <summary>
        /// 其它自定义统计
        /// </summary>
        /// <param name="type"></param>
        /// <param name="strWhere"></param>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            // type.ToString("D") gives the enum's underlying number as text, and Convert.ToInt32
            // turns it back into an int; the procedure also receives the list name
            // CW_GeneralChargeList, the where fragment and the current user's ID.
            base.LoadData();
            // Results go into a fresh one-table DataSet, so each call hands ListDataSource a new
            // table instead of adding to the previous rows.
            DataSet dsNew = new DataSet();
            dsNew.Tables.Add("tempnew");
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            dataAccess.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", dsNew, dsNew.Tables[0].TableName, Convert.ToInt32(type.ToString("D")), "CW_GeneralChargeList", strWhere, SolveZa.UserInfo.InUserID);
            base.ListDataSource = dsNew.Tables[0];
        }
        /// <summary>
        /// The filter argument is not used; the conditions are rebuilt from the controls on every
        /// call.
        /// </summary>
        public override void FilterData(string filter)
        {
            GetFilter();
        }
        /// <summary>
        /// 过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Every piece starts with " and ", so each can be appended after a preceding
            // condition; with no filters set, the fragment stays empty.
            string whereClause = "";
            // Nothing is loaded and an empty clause is returned unless SelectedText is empty.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                // Any Text other than the three labels leaves the clause empty and triggers no
                // load.
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按单位统计":
                        // The type condition follows the lookup's ObjectName, not the combo text:
                        // a supplier or client adds a CompanyTypeID test, while a freight company
                        // adds none.
                        if (this.xfComBoxCompType.Text != "")
                        {
                            if (this.xfTxtBtnInCompanyID.ObjectName == "SupplierName")
                                whereClause += " and  A.CompanyTypeID='供应商' ";
                            else
                                if (this.xfTxtBtnInCompanyID.ObjectName == "ClientName")
                                    whereClause += " and A.CompanyTypeID='客户' ";
                        }
                        // A Key of 0 means nothing is selected and the test is skipped; Key 12,
                        // for example, appends " and  A.InCompanyID= 12".
                        if (xfTxtBtnInCompanyID.Key != 0)
                        {
                            whereClause = whereClause + " and  A.InCompanyID= " + xfTxtBtnInCompanyID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            whereClause = whereClause + " and  A.PaymentAccountID= " + xfTxtBtnPaymentAccountID.Key;
                        }
                        // In this grouping the subject is read through alias D, unlike B in the
                        // payment account grouping and A in the subject grouping.
                        if (xfTxtBtnInSubjectID.Key != 0)
                        {
                            whereClause = whereClause + " and  D.InSubjectID= " + xfTxtBtnInSubjectID.Key;
                        }

                        if (this.xfChbIsWithTime.Checked)
                        {
                            // Both ends are written as yyyyMMdd, whatever the culture, and passed through
                            // dbo.FormatDate, so time of day is dropped. For example, 1 to 3 March
                            // includes bills from any hour on the 3rd.
                            whereClause = whereClause + String.Format(" and dbo.FormatDate(A.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // xfCmbCompanyID filters alias G in all three groupings, and a value of 0
                        // skips the test.
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            whereClause = whereClause + " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        // Both column dictionaries are cleared and only 金额, seeded with zero, is
                        // added before each load, so entries from an earlier grouping do not carry
                        // over.
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("金额", Decimal.Zero);
                        // Besides the clause, this enum member is the only thing that differs
                        // between the three load calls.
                        this.LoadData(eumCWStatisticsAnalyseType.CW_GeneralChargeIn_Sum_CompanyID, whereClause);
                        break;
                    // Same tests as the partner grouping except that the subject condition uses
                    // alias B.
                    case "按付款账户统计":
                        if (this.xfComBoxCompType.Text != "")
                        {
                            if (this.xfTxtBtnInCompanyID.ObjectName == "SupplierName")
                                whereClause += " and  A.CompanyTypeID='供应商' ";
                            else
                                if (this.xfTxtBtnInCompanyID.ObjectName == "ClientName")
                                    whereClause += " and A.CompanyTypeID='客户' ";
                        }
                        if (xfTxtBtnInCompanyID.Key != 0)
                        {
                            whereClause = whereClause + " and  A.InCompanyID= " + xfTxtBtnInCompanyID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            whereClause = whereClause + " and  A.PaymentAccountID= " + xfTxtBtnPaymentAccountID.Key;
                        }
                        if (xfTxtBtnInSubjectID.Key != 0)
                        {
                            whereClause = whereClause + " and  B.InSubjectID= " + xfTxtBtnInSubjectID.Key;
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            whereClause = whereClause + String.Format(" and dbo.FormatDate(A.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            whereClause = whereClause + " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("金额", Decimal.Zero);
                        this.LoadData(eumCWStatisticsAnalyseType.CW_GeneralChargeIn_Sum_BankAccount, whereClause);
                        break;
                    // In this grouping the aliases swap: bill fields (CompanyTypeID, InCompanyID,
                    // PaymentAccountID, BillTime) use B and the subject uses A.
                    case "按科目统计":
                        if (this.xfComBoxCompType.Text != "")
                        {
                            if (this.xfTxtBtnInCompanyID.ObjectName == "SupplierName")
                                whereClause += " and  B.CompanyTypeID='供应商' ";
                            else
                                if (this.xfTxtBtnInCompanyID.ObjectName == "ClientName")
                                    whereClause += " and B.CompanyTypeID='客户' ";
                        }
                        if (xfTxtBtnInCompanyID.Key != 0)
                        {
                            whereClause = whereClause + " and  B.InCompanyID= " + xfTxtBtnInCompanyID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            whereClause = whereClause + " and  B.PaymentAccountID= " + xfTxtBtnPaymentAccountID.Key;
                        }
                        if (xfTxtBtnInSubjectID.Key != 0)
                        {
                            whereClause = whereClause + " and  A.InSubjectID= " + xfTxtBtnInSubjectID.Key;
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            whereClause = whereClause + String.Format(" and dbo.FormatDate(B.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            whereClause = whereClause + " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("金额", Decimal.Zero);
                        this.LoadData(eumCWStatisticsAnalyseType.CW_GeneralChargeIn_Sum_AccountantSubject, whereClause);
                        break;
                }
            }
            return whereClause;
        }

        #region IBaseFormFunction 成员

        /// <summary>
        /// Copies the date range, partner type, all three lookup keys, the grouping text and
        /// xfCmbCompanyID into the detail view, and sets them all before calling view.Init.
        /// </summary>
        public override void Open2()
        {
            try
            {
               
                CW_GeneralChargeDtlStatisticsView view = new CW_GeneralChargeDtlStatisticsView();
                view.IsChecked = this.xfChbIsWithTime.Checked;
                view.StartTime = this.xfDatTimPicStartDate.Value;
                view.EndTime = this.xfDatTimPicEndTime.Value;
                view.FunctionID = this.FunctionID;
                view.CompanyType = xfComBoxCompType.Text;
                view.InCompanyID = this.xfTxtBtnInCompanyID.Key;
                view.InSubjectID = this.xfTxtBtnInSubjectID.Key;
                view.PaymentAccountID = this.xfTxtBtnPaymentAccountID.Key;
                view.StatisticsType = this.xfComboBoxStatisticsType.Text;            

                // InComapnyID, spelled as declared, receives xfCmbCompanyID's value, which is
                // separate from InCompanyID, the partner key.
                view.InComapnyID = QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                view.Init();
                view.Show(DockPanel);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region IBaseFormFunction 成员

        /// <summary>
        /// For the current grouping, this copies the current row's ID for that grouping into its
        /// lookup and clears the other keys, so the filter then selects just that row's partner,
        /// account or subject. A column is read only if the grid has it, and CurrentRow must not be
        /// null when it does.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (this.xfComboBoxStatisticsType.Text)
            {
                case "按单位统计":
                    this.xfTxtBtnInSubjectID.Key = 0;
                    // The partner type is restored from the row as text. Setting Text raises
                    // SelectedIndexChanged, which resets the partner key to 0 and rebinds the
                    // lookup, so the key is copied from the row after it.
                    if (this.xfDataGridView.Columns.Contains("单位类型"))
                        this.xfComBoxCompType.Text = this.xfDataGridView.CurrentRow.Cells["单位类型"].Value.ToString();
                    if (this.xfDataGridView.Columns.Contains("单位INID"))
                        this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["单位INID"].Value);
                    this.xfTxtBtnPaymentAccountID.Key = 0;
                    break;
                case "按付款账户统计":
                    this.xfTxtBtnInSubjectID.Key = 0;
                    if (this.xfDataGridView.Columns.Contains("账户INID"))
                        this.xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["账户INID"].Value);
                    this.xfTxtBtnInCompanyID.Key = 0;
                    break;
                case "按科目统计":
                    this.xfTxtBtnPaymentAccountID.Key = 0;
                    if (this.xfDataGridView.Columns.Contains("科目INID"))
                        this.xfTxtBtnInSubjectID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["科目INID"].Value);
                    this.xfTxtBtnInCompanyID.Key = 0;
                    break;
            }
        }
        #endregion
        #region 选择单位ID
        /// <summary>
        /// ObjectName is set by SetBindInCompanyID, so the dialog opened matches the chosen partner
        /// type; with the blank designer settings no branch matches and nothing opens.
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            if (this.xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
            {
                Base_ClientNameCopyDialog dlg2 = new Base_ClientNameCopyDialog();
                dlg2.IsCanMultiSelect = false;
                dlg2.Init();
                dlg2.SelectedDataComplete += new UI.Win.Common.SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
                dlg2.ShowDialog();
            }
            else if (this.xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
            {
                Base_SupplierNameCopyDialog dlg2 = new Base_SupplierNameCopyDialog();
                dlg2.IsCanMultiSelect = false;
                dlg2.Init();
                dlg2.SelectedDataComplete += new UI.Win.Common.SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
                dlg2.ShowDialog();
            }
            else if (this.xfTxtBtnInCompanyID.ObjectName.Equals("FreightName"))
            {
                Base_FreightNameCopyDialog dlg2 = new Base_FreightNameCopyDialog();
                dlg2.IsCanMultiSelect = false;
                dlg2.Init();
                dlg2.SelectedDataComplete += new UI.Win.Common.SelectedDataCompleteEventHander(_Base_FreightCopyDialog_SelectedDataComplete);
                dlg2.ShowDialog();
            }
        }

        /// <summary>
        /// Multi-select is off, so only the first row is read; a null or empty selection leaves the
        /// key unchanged, as in the two handlers below.
        /// </summary>
        private void _Base_FreightCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFreightID"]);
        }

        private void _Base_SupplierCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }
        #endregion

        private void xfTxtBtnPaymentAccountID_ButtonClick(object sender, EventArgs e)
        {
            // Seeded with "0," so the list is never empty and ends in a comma before
            // GetAccountantSubject extends it through ref.
            string allInSubjectIDs = "0,";
            CW_AccountantSubjectCopyDialog dlg2 = new CW_AccountantSubjectCopyDialog();
            dlg2.IsCanMultiSelect = false;
            dlg2.InSubjectID = 5;//现金
            dlg2.Init();
            // Rows whose ParentSubjectID is 5 form the starting set passed to GetAccountantSubject
            // along with the whole tree table.
            DataRow[] dataRows = dlg2.TreeDataSource.Select("ParentSubjectID=5 ");
            dlg2.GetAccountantSubject(dataRows, dlg2.TreeDataSource, ref allInSubjectIDs);
            // Substring drops the final character, the trailing comma, and ",8" is appended;
            // "0,12," becomes "CW_AccountantSubject.InSubjectID in (0,12,8)".
            dlg2.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", allInSubjectIDs.Substring(0, allInSubjectIDs.Length - 1) + ",8");
            // FilterCondition is assigned before LoadData, and the completion handler is attached
            // before ShowDialog.
            dlg2.LoadData();
            dlg2.SelectedDataComplete += new UI.Win.Common.SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete);
            dlg2.ShowDialog();
        }

        /// <summary>
        /// Stores the chosen account's InSubjectID as the payment account key.
        /// </summary>
        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            this.xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }

        /// <summary>
        /// Handles the subject lookup's button despite its name; unlike the payment account dialog,
        /// it sets no FilterCondition.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            CW_AccountantSubjectCopyDialog dlg2 = new CW_AccountantSubjectCopyDialog();
            dlg2.IsCanMultiSelect = false;
            dlg2.Init();
            dlg2.SelectedDataComplete += new UI.Win.Common.SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete1);
            dlg2.ShowDialog();
        }

        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete1(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            this.xfTxtBtnInSubjectID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }
        /// <summary>
        /// Clears the partner key before rebinding, because an ID picked for one partner type
        /// belongs to a different table than the next type.
        /// </summary>
        private void xfComBoxCompType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.xfTxtBtnInCompanyID.Key = 0;
            this.SetBindInCompanyID();
        }

        /// <summary>
        /// 绑定往来单位的资料
        /// </summary>
        private void SetBindInCompanyID()
        {
            // Maps each partner type to its view, ID columns and table; the ObjectName set here is
            // what GetFilter and xfTxtBtnInCompanyID_ButtonClick branch on. With no selection, the
            // lookup keeps its previous settings.
            if (this.xfComBoxCompType.SelectedItem == null)
                return;
            if (this.xfComBoxCompType.SelectedItem.ToString() == "供应商")
            {
                this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
                this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
                this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
                this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
                this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
            }
            else
                if (this.xfComBoxCompType.SelectedItem.ToString() == "客户")
                {
                    this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
                    this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
                    this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
                    this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
                    this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
                }
                else
                    if (this.xfComBoxCompType.SelectedItem.ToString() == "物流公司")
                    {
                        this.xfTxtBtnInCompanyID.FunctionName = "Base_FreightView";
                        this.xfTxtBtnInCompanyID.InObjectIDName = "InFreightID";
                        this.xfTxtBtnInCompanyID.ObjectIDName = "FreightID";
                        this.xfTxtBtnInCompanyID.ObjectName = "FreightName";
                        this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Freight";
                    }
        }
    }
}
