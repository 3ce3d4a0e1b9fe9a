/*
 * Lists accounting subjects whose parent subject ID is 6, and narrows the list with three text
 * boxes that partially match subject ID, name and short name. Init gives the base list form its
 * key, table and function names, then loads. Each load clears the single table in dsList, adds the
 * parent-6 condition to FilterCondition, fills the table through CW_AccountantSubjectControl and
 * binds it as ListDataSource. New and Open point MainEdit at the shared CW_OtherIncomeView
 * instance before the base runs. Column captions are set when the form's Load event fires.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.CW.View.Control;
using MELVIMEX.CW.Logic;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 其它收入类型管理
    /// </summary>
    public class CW_OtherIncomeList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// The designer gives this data set one table, dtList, which LoadData reaches as Tables[0].
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSubjectID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSubjectID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSubjectName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSubjectName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSubjectShortName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSubjectShortName;
        private System.ComponentModel.IContainer components = null;

        public CW_OtherIncomeList()
        {
            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
        }

        /// <summary>
        /// 加载表单，列名需要有可能动态变化，重写此方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CW_OtherIncomeList_Load(object sender, EventArgs e)
        {
            // Runs on Load, so captions are applied to whatever columns the grid already has by
            // then.
            SetColumnCaption();
        }

        public override void Init()
        {
            this.TabText = this.Text;

            this.InObjectIDName = "InSubjectID";
            this.ObjectIDName = "SubjectID";
            this.MainObjectName = "CW_AccountantSubject";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "CW_AccountantSubjectList";
            base.Init();

            // Init and InitForm both end with LoadData, so either entry point leaves the grid
            // filled.
            LoadData();
        }

        private void SetColumnCaption()
        {
            // With no columns bound yet, nothing is renamed; once columns exist, each name below
            // must be present, because a missing name yields null and the property access throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["SubjectID"].HeaderText = "科目编号";
                xfDataGridView.Columns["SubjectName"].HeaderText = "科目名称";
                xfDataGridView.Columns["TotalMoney"].Visible = false;
                xfDataGridView.Columns["SubjectShortName"].HeaderText = "科目简称";
                xfDataGridView.Columns["PaymentName"].HeaderText = "结算方式";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["ParentSubjectName"].HeaderText = "上级科目";
                xfDataGridView.Columns["UserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // These four columns are hidden after the two style calls, so their visibility
                // here is what remains in effect.
                xfDataGridView.Columns["InSubjectID"].Visible = false;
                xfDataGridView.Columns["ParentSubjectID"].Visible = false;
                xfDataGridView.Columns["IsSys"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }

        }

        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// 加载表单
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The table is emptied first so repeated loads replace rows instead of adding to them.
            dsList.Tables[0].Clear();

            // With an empty FilterCondition it becomes " CW_AccountantSubject.ParentSubjectID=6
            // "; otherwise the same condition is appended with "and".
            if (this.FilterCondition.Length > 0) this.FilterCondition += "  and  CW_AccountantSubject.ParentSubjectID=6    ";
            else this.FilterCondition = " CW_AccountantSubject.ParentSubjectID=6    ";
            CW_AccountantSubjectControl.LoadData(this.FilterCondition, dsList);
            this.ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit is set before base.New, so the base works with the shared edit view, which
            // is null if that instance is not an IViewEdit.
            this.MainEdit = CW_OtherIncomeView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = CW_OtherIncomeView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }


        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base step runs first, then the same list of bills is deleted through
            // CW_AccountantSubjectControl.
            CW_AccountantSubjectControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // The text-box conditions go in front of the caller's filter, then the list reloads
            // with the combined condition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private string GetFilter()
        {
            // Starts with the parent-6 condition and a trailing "and", and each nonempty box adds
            // a clause plus another "and". For example, SubjectID "10" alone gives
            // "...ParentSubjectID=6 and  ...SubjectID like '%10%'  and ", so the caller's filter
            // must complete it.
            string filter = " CW_AccountantSubject.ParentSubjectID=6 and ";

            if (xfTxtBoxSubjectID.Text != null && !xfTxtBoxSubjectID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so a typed apostrophe stays inside the SQL literal.
                filter += string.Format(" CW_AccountantSubject.SubjectID like '%{0}%' ", xfTxtBoxSubjectID.Text.ToString().Replace("'", "''"));
                // Always true here, since filter already holds the nonempty prefix.
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (xfTxtBoxSubjectShortName.Text != null && !xfTxtBoxSubjectShortName.Text.ToString().Equals(""))
            {
                filter += string.Format(" CW_AccountantSubject.SubjectShortName like '%{0}%' ", xfTxtBoxSubjectShortName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBoxSubjectName.Text != null && !xfTxtBoxSubjectName.Text.ToString().Equals(""))
            {
                filter += string.Format(" CW_AccountantSubject.SubjectName like '%{0}%' ", xfTxtBoxSubjectName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            // The result always ends in "and", whichever boxes are filled.
            return filter;
        }
        #region " 代码由Windows 窗体设计器生成 "

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, and base.Dispose runs in both
            // cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.xfLblSubjectID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSubjectID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSubjectName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSubjectName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSubjectShortName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSubjectShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(882, 548);
            this.xfSplitContainer1.SplitterDistance = 139;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(139, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSubjectID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSubjectID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSubjectName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSubjectName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSubjectShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSubjectShortName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(882, 548);
            this.xfSplitContainer2.SplitterDistance = 61;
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
            // xfLblSubjectID
            // 
            this.xfLblSubjectID.Location = new System.Drawing.Point(40, 34);
            this.xfLblSubjectID.Name = "xfLblSubjectID";
            this.xfLblSubjectID.Size = new System.Drawing.Size(54, 19);
            this.xfLblSubjectID.TabIndex = 0;
            this.xfLblSubjectID.Text = "科目编号";
            this.xfLblSubjectID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSubjectID
            // 
            this.xfTxtBoxSubjectID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSubjectID.Location = new System.Drawing.Point(94, 32);
            this.xfTxtBoxSubjectID.MaxLength = 60;
            this.xfTxtBoxSubjectID.Name = "xfTxtBoxSubjectID";
            this.xfTxtBoxSubjectID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxSubjectID.TabIndex = 0;
            // 
            // xfLblSubjectName
            // 
            this.xfLblSubjectName.Location = new System.Drawing.Point(300, 34);
            this.xfLblSubjectName.Name = "xfLblSubjectName";
            this.xfLblSubjectName.Size = new System.Drawing.Size(54, 19);
            this.xfLblSubjectName.TabIndex = 1;
            this.xfLblSubjectName.Text = "科目名称";
            this.xfLblSubjectName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSubjectName
            // 
            this.xfTxtBoxSubjectName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSubjectName.Location = new System.Drawing.Point(356, 32);
            this.xfTxtBoxSubjectName.MaxLength = 60;
            this.xfTxtBoxSubjectName.Name = "xfTxtBoxSubjectName";
            this.xfTxtBoxSubjectName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxSubjectName.TabIndex = 1;
            // 
            // xfLblSubjectShortName
            // 
            this.xfLblSubjectShortName.Location = new System.Drawing.Point(552, 34);
            this.xfLblSubjectShortName.Name = "xfLblSubjectShortName";
            this.xfLblSubjectShortName.Size = new System.Drawing.Size(54, 19);
            this.xfLblSubjectShortName.TabIndex = 2;
            this.xfLblSubjectShortName.Text = "科目简称";
            this.xfLblSubjectShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSubjectShortName
            // 
            this.xfTxtBoxSubjectShortName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSubjectShortName.Location = new System.Drawing.Point(609, 32);
            this.xfTxtBoxSubjectShortName.MaxLength = 60;
            this.xfTxtBoxSubjectShortName.Name = "xfTxtBoxSubjectShortName";
            this.xfTxtBoxSubjectShortName.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxSubjectShortName.TabIndex = 2;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // CW_OtherIncomeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 573);
            this.Name = "CW_OtherIncomeList";
            this.TabText = "其它收入类型管理";
            this.Text = "其它收入类型管理";
            this.Load += new System.EventHandler(this.CW_OtherIncomeList_Load);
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
