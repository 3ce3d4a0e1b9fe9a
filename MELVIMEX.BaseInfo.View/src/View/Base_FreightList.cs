/*
 * Shows logistics companies in the list grid of a ListStandard form and lets the user narrow them
 * with code, name and cooperation-state fields. Init (or InitForm) runs the base setup and then
 * LoadData, which clears dsList, refills it through Base_FreightControl using the current
 * FilterCondition and InCossCompanyID, and rebinds the grid. FilterData puts the clauses from
 * GetFilter in front of the caller's text, hands the result to the base form and reloads. New and
 * Open point MainEdit at Base_FreightView.Instance before the base form opens a record, and the
 * Load event sets the grid captions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;

using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common.DataControls;

using System.Data.Common;
using MELVIMEX.DataBaseAccess;


namespace MELVIMEX.BaseInfo.View.View
{
    public class Base_FreightList : ListStandard
    {
        public Base_FreightList()
        {
            // Builds the filter controls, dsList and bsList and wires the Load handler; no data is
            // loaded until Init or InitForm runs.
            InitializeComponent();
        }

        #region 列表窗体初始化
        /// <summary>
        /// Runs once when the form loads. Captions are applied only if the grid already has columns
        /// at that point, and nothing else in this class calls SetColumnCaption.
        /// </summary>
        private void Base_FreightList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void Init()
        {
            // The tab caption follows the form's Text, which InitializeComponent sets to the same
            // title.
            this.TabText = this.Text;

            // These names are set before base.Init so they are in place when it runs.
            InObjectIDName = "InFreightID";
            ObjectIDName = "FreightID";
            MainObjectName = "Base_Freight";

            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";

            FunctionID = "Base_FreightList";

            // Data is loaded only after the base setup has finished.
            base.Init();
            // Init and InitForm both end with LoadData, so after either one the grid is filled
            // from the current FilterCondition.
            LoadData();
        }
        #endregion

        #region 更改列表中列的名称
        private void SetColumnCaption()
        {
            // The grid has no columns until data is bound, and the name lookups below would fail
            // without them. Every name used below must exist as a column.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["FreightID"].HeaderText = "物流公司编号";
                xfDataGridView.Columns["FreightName"].HeaderText = "物流公司名称";
                xfDataGridView.Columns["Corporate"].HeaderText = "法人代表";
                xfDataGridView.Columns["CooperateDate"].HeaderText = "合作时间";
                xfDataGridView.Columns["CooperateStateName"].HeaderText = "合作状态";
                // CreditRatings is hidden before the style calls below, so unlike the three
                // columns hidden at the end, those calls may make it visible again.
                xfDataGridView.Columns["CreditRatings"].Visible = false;
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                xfDataGridView.Columns["Address"].HeaderText = "联系地址";
                xfDataGridView.Columns["WebSite"].HeaderText = "网址";
                xfDataGridView.Columns["PostCode"].HeaderText = "邮政编码";


                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                //将列表显示的列按设置的方式显示
                xfDataGridView.SetDGColumnsStyle();

                // These are set after the style calls, so these columns end up hidden whatever
                // those calls apply.
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InFreightID"].Visible = false;

                // WebSite gets a caption above but is hidden here, so that caption only shows if
                // the column is made visible again.
                xfDataGridView.Columns["WebSite"].Visible = false;
            }
        }
        #endregion

        #region Form本身响应函数

        public override void InitForm()
        {
            base.InitForm();

            LoadData();
        }
        #endregion

        #region 数据函数

        public override void LoadData()
        {
            base.LoadData();

            // Rows are cleared first so a reload replaces the list instead of adding to it.
            dsList.Tables[0].Clear();

            // The current FilterCondition limits which rows are loaded into dsList.
            Base_FreightControl.LoadData(FilterCondition, dsList, InCossCompanyID);

            // The grid is rebound to the refreshed table after every load.
            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // The edit view must be assigned before the base call opens it.
            MainEdit = Base_FreightView.Instance as IViewEdit;
            // If Instance does not implement IViewEdit, the as cast leaves MainEdit null rather
            // than throwing.
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            // The edit view must be assigned before the base call opens it.
            MainEdit = Base_FreightView.Instance as IViewEdit;
            // As in New, the shared Base_FreightView.Instance handles both new and existing
            // records.
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base step runs before the records are deleted through Base_FreightControl.
            base.DeleteBill(deleteBills);
            Base_FreightControl.DeleteBill(deleteBills);
        }

        #endregion

        /// <summary>
        /// 根据过滤条件查询
        /// </summary>
        public override void FilterData(string filter)
        {
            // GetFilter's clauses come first and each ends with " and ", so the caller's filter
            // text is joined after them into one condition.
            base.FilterData(GetFilter() + filter);

            // With the code box holding A1 and filter text X, the base form receives " FreightID
            // like '%A1%'  and X"; this reload then uses whatever condition it stored.
            LoadData();
        }

        /// <summary>
        /// Builds the SQL-style prefix from the filter boxes. Any non-empty result ends in " and ",
        /// so it forms a complete condition only when text is joined after it, as FilterData does.
        /// </summary>
        private string GetFilter()
        {
            // Each filled field adds one clause followed by " and ". With only the code box
            // holding "A1", the result is " FreightID like '%A1%'  and ".
            string filter = "";

            // An empty text box adds no clause, so with all fields empty the result is an empty
            // string.
            if (xfTxtBoxFreightID.Text != null && !xfTxtBoxFreightID.Text.ToString().Equals(""))
            {
                // A single quote is doubled so typed text stays inside the literal. O'Neil becomes
                // O''Neil.
                filter += String.Format(" FreightID like '%{0}%' ", xfTxtBoxFreightID.Text.ToString().Replace("'", "''"));
                // The clause has just been appended, so this length check is always true here.
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (xfTxtBoxFreightName.Text != null && !xfTxtBoxFreightName.Text.ToString().Equals(""))
            {
                // With code A1 and name B both filled, the string so far is " FreightID like
                // '%A1%'  and  FreightName like '%B%'  and ".
                filter += String.Format(" FreightName like '%{0}%' ", xfTxtBoxFreightName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            // Whitespace-only text counts as empty. A non-empty state is matched exactly by its
            // display name, not with like.
            if (xfCmboBoxTreCooperateStateID.Text.Trim().Length > 0)
            {
                // Compares the combo's shown Text with CooperateStateName, the ObjectName set in
                // InitializeComponent, not with a state ID. Quotes are doubled as above.
                filter += String.Format(" CooperateStateName = '{0}' ", xfCmboBoxTreCooperateStateID.Text.Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            return filter;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns bsList and the controls created with it in InitializeComponent,
                // so they are disposed with the form.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblFreightID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFreightID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblFreightName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFreightName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAddress = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxAddress = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblWebSite = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWebSite = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPostCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPostCode = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfLblInCliClassID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInCliClassID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfCmboBoxTreCooperateStateID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblCreditRatings = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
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
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            this.xfSplitContainer1.SplitterDistance = 125;
            //
            // xfTreeView
            //
            this.xfTreeView.Size = new System.Drawing.Size(125, 541);
            //
            // xfSplitContainer2
            //
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxFreightID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblFreightID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmboBoxTreCooperateStateID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCreditRatings);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxFreightName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblFreightName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 548);
            this.xfSplitContainer2.SplitterDistance = 63;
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
            // xfLblFreightID
            // 
            this.xfLblFreightID.Location = new System.Drawing.Point(0, 35);
            this.xfLblFreightID.Name = "xfLblFreightID";
            this.xfLblFreightID.Size = new System.Drawing.Size(97, 20);
            this.xfLblFreightID.TabIndex = 0;
            this.xfLblFreightID.Text = "物流公司编号";
            this.xfLblFreightID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFreightID
            // 
            this.xfTxtBoxFreightID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxFreightID.Location = new System.Drawing.Point(94, 35);
            this.xfTxtBoxFreightID.MaxLength = 60;
            this.xfTxtBoxFreightID.Name = "xfTxtBoxFreightID";
            this.xfTxtBoxFreightID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxFreightID.TabIndex = 0;
            // 
            // xfLblFreightName
            // 
            this.xfLblFreightName.Location = new System.Drawing.Point(271, 36);
            this.xfLblFreightName.Name = "xfLblFreightName";
            this.xfLblFreightName.Size = new System.Drawing.Size(85, 20);
            this.xfLblFreightName.TabIndex = 1;
            this.xfLblFreightName.Text = "物流公司名称";
            this.xfLblFreightName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFreightName
            // 
            this.xfTxtBoxFreightName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxFreightName.Location = new System.Drawing.Point(356, 35);
            this.xfTxtBoxFreightName.MaxLength = 60;
            this.xfTxtBoxFreightName.Name = "xfTxtBoxFreightName";
            this.xfTxtBoxFreightName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxFreightName.TabIndex = 1;
            // 
            // xfLblAddress
            // 
            this.xfLblAddress.Location = new System.Drawing.Point(7, 6);
            this.xfLblAddress.Name = "xfLblAddress";
            this.xfLblAddress.Size = new System.Drawing.Size(54, 19);
            this.xfLblAddress.TabIndex = 0;
            this.xfLblAddress.Text = "联系地址";
            this.xfLblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxAddress
            // 
            this.xfMulTxtBoxAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxAddress.Location = new System.Drawing.Point(62, 6);
            this.xfMulTxtBoxAddress.MaxLength = 100;
            this.xfMulTxtBoxAddress.Multiline = true;
            this.xfMulTxtBoxAddress.Name = "xfMulTxtBoxAddress";
            this.xfMulTxtBoxAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxAddress.Size = new System.Drawing.Size(100, 19);
            this.xfMulTxtBoxAddress.TabIndex = 15;
            // 
            // xfLblWebSite
            // 
            this.xfLblWebSite.Location = new System.Drawing.Point(7, 29);
            this.xfLblWebSite.Name = "xfLblWebSite";
            this.xfLblWebSite.Size = new System.Drawing.Size(54, 19);
            this.xfLblWebSite.TabIndex = 0;
            this.xfLblWebSite.Text = "网址";
            this.xfLblWebSite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWebSite
            // 
            this.xfTxtBoxWebSite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWebSite.Location = new System.Drawing.Point(62, 29);
            this.xfTxtBoxWebSite.MaxLength = 60;
            this.xfTxtBoxWebSite.Name = "xfTxtBoxWebSite";
            this.xfTxtBoxWebSite.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxWebSite.TabIndex = 16;
            // 
            // xfLblPostCode
            // 
            this.xfLblPostCode.Location = new System.Drawing.Point(7, 52);
            this.xfLblPostCode.Name = "xfLblPostCode";
            this.xfLblPostCode.Size = new System.Drawing.Size(54, 19);
            this.xfLblPostCode.TabIndex = 0;
            this.xfLblPostCode.Text = "邮政编码";
            this.xfLblPostCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPostCode
            // 
            this.xfPostCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfPostCode.Location = new System.Drawing.Point(62, 52);
            this.xfPostCode.Name = "xfPostCode";
            this.xfPostCode.Size = new System.Drawing.Size(100, 21);
            this.xfPostCode.TabIndex = 17;
            // 
            // xfLblInCliClassID
            // 
            this.xfLblInCliClassID.Location = new System.Drawing.Point(7, 75);
            this.xfLblInCliClassID.Name = "xfLblInCliClassID";
            this.xfLblInCliClassID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInCliClassID.TabIndex = 0;
            this.xfLblInCliClassID.Text = "企业类型";
            this.xfLblInCliClassID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInCliClassID
            //
            this.xfComBoxTreInCliClassID.AcceptsReturn = false;
            this.xfComBoxTreInCliClassID.AllowUserAdd = true;
            this.xfComBoxTreInCliClassID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInCliClassID.Filter = "";
            this.xfComBoxTreInCliClassID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInCliClassID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInCliClassID.Imagelist = null;
            this.xfComBoxTreInCliClassID.InObjectIDName = null;
            this.xfComBoxTreInCliClassID.Key = ((ushort)(0));
            this.xfComBoxTreInCliClassID.Location = new System.Drawing.Point(62, 75);
            this.xfComBoxTreInCliClassID.Name = "xfComBoxTreInCliClassID";
            this.xfComBoxTreInCliClassID.ObjectIDName = null;
            this.xfComBoxTreInCliClassID.ObjectName = null;
            this.xfComBoxTreInCliClassID.ParentInObjectIDName = null;
            this.xfComBoxTreInCliClassID.RootCaption = "[根结点]";
            this.xfComBoxTreInCliClassID.Size = new System.Drawing.Size(100, 22);
            this.xfComBoxTreInCliClassID.TabIndex = 18;
            this.xfComBoxTreInCliClassID.TableNameOrViewName = null;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfCmboBoxTreCooperateStateID
            //
            this.xfCmboBoxTreCooperateStateID.AcceptsReturn = false;
            this.xfCmboBoxTreCooperateStateID.AllowUserAdd = true;
            this.xfCmboBoxTreCooperateStateID.BackColor = System.Drawing.Color.White;
            this.xfCmboBoxTreCooperateStateID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmboBoxTreCooperateStateID.Filter = "";
            this.xfCmboBoxTreCooperateStateID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmboBoxTreCooperateStateID.ForeColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.HotColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.Imagelist = null;
            this.xfCmboBoxTreCooperateStateID.InObjectIDName = "InCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.Key = ((ushort)(0));
            this.xfCmboBoxTreCooperateStateID.Location = new System.Drawing.Point(629, 35);
            this.xfCmboBoxTreCooperateStateID.Name = "xfCmboBoxTreCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectIDName = "CooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectName = "CooperateStateName";
            this.xfCmboBoxTreCooperateStateID.ParentInObjectIDName = "ParentCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.RootCaption = "合作状态";
            this.xfCmboBoxTreCooperateStateID.Size = new System.Drawing.Size(161, 22);
            this.xfCmboBoxTreCooperateStateID.TabIndex = 42;
            this.xfCmboBoxTreCooperateStateID.TableNameOrViewName = "Base_CooperateState";
            // 
            // xfLblCreditRatings
            // 
            this.xfLblCreditRatings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfLblCreditRatings.Location = new System.Drawing.Point(563, 35);
            this.xfLblCreditRatings.Name = "xfLblCreditRatings";
            this.xfLblCreditRatings.Size = new System.Drawing.Size(61, 21);
            this.xfLblCreditRatings.TabIndex = 43;
            this.xfLblCreditRatings.Text = "合作状态";
            this.xfLblCreditRatings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Base_FreightList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "Base_FreightList";
            this.TabText = "物流公司信息管理";
            this.Text = "物流公司信息管理";
            this.Load += new System.EventHandler(this.Base_FreightList_Load);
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

        #region 窗体数据变量
        //列表用的DataSet
        public DataSet dsList;

        //默认的DataTable
        DataTable dtList;

        private BindingSource bsList;
        private XFLable xfLblFreightID;
        /// <summary>
        /// The code filter box. GetFilter reads its Text, which MaxLength limits to 60 characters.
        /// </summary>
        private XFTextBox xfTxtBoxFreightID;
        private XFLable xfLblFreightName;
        /// <summary>
        /// The name filter box, which GetFilter reads the same way as the code box.
        /// </summary>
        private XFTextBox xfTxtBoxFreightName;
        private XFLable xfLblAddress;
        private XFMulitTextBox xfMulTxtBoxAddress;
        private XFLable xfLblWebSite;
        private XFTextBox xfTxtBoxWebSite;
        private XFLable xfLblPostCode;
        private XFTextBoxNumber xfPostCode;
        private XFLable xfLblInCliClassID;
        private XFComboBoxTree xfComBoxTreInCliClassID;
        /// <summary>
        /// Lists entries from Base_CooperateState. GetFilter uses its Text as the cooperation-state
        /// filter.
        /// </summary>
        private XFComboBoxTree xfCmboBoxTreCooperateStateID;
        private XFLable xfLblCreditRatings;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
