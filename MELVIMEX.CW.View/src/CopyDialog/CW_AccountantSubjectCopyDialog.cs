/*
 * A dialog for choosing accounting subjects, built on CopyMulitDataBase. Init fills in the base
 * class's table and column names, picks a FunctionID from InSubjectID, hides the tree panel, then
 * calls LoadData. For categories 5, 6 and 7, LoadData walks TreeDataSource recursively through
 * GetAccountantSubject to gather descendant IDs into an SQL IN filter. It then fills dsList
 * through CW_AccountantSubjectControl and hands the table to ListDataSource. TreeViewAfterSelect
 * uses the same walk to filter BillList in memory, and FilterData just reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.CW.View.Control;


namespace MELVIMEX.CW.View.CopyDialog
{
    public class CW_AccountantSubjectCopyDialog : CopyMulitDataBase
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInSubjectID;
        private System.Data.DataColumn mainColSubjectID;
        private System.Data.DataColumn mainColSubjectName;
        private System.Data.DataColumn mainColSubjectShortName;
        private System.Data.DataColumn mainColRemark;
        private System.Data.DataColumn mainColParentSubjectID;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Windows.Forms.BindingSource bsList;
 
        public CW_AccountantSubjectCopyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.mainColInSubjectID = new System.Data.DataColumn();
            this.mainColSubjectID = new System.Data.DataColumn();
            this.mainColSubjectName = new System.Data.DataColumn();
            this.mainColSubjectShortName = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.mainColParentSubjectID = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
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
            this.xfSplitContainer1.SplitterDistance = 168;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(168, 550);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Size = new System.Drawing.Size(620, 550);
            this.xfSplitContainer2.SplitterDistance = 27;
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
            // mainColInSubjectID
            // 
            this.mainColInSubjectID.ColumnName = "InSubjectID";
            this.mainColInSubjectID.DataType = typeof(int);
            // 
            // mainColSubjectID
            // 
            this.mainColSubjectID.ColumnName = "SubjectID";
            // 
            // mainColSubjectName
            // 
            this.mainColSubjectName.ColumnName = "SubjectName";
            // 
            // mainColSubjectShortName
            // 
            this.mainColSubjectShortName.ColumnName = "SubjectShortName";
            // 
            // mainColRemark
            // 
            this.mainColRemark.ColumnName = "Remark";
            // 
            // mainColParentSubjectID
            // 
            this.mainColParentSubjectID.ColumnName = "ParentSubjectID";
            this.mainColParentSubjectID.DataType = typeof(int);
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // CW_AccountantSubjectCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.MinimizeBox = false;
            this.Name = "CW_AccountantSubjectCopyDialog";
            this.TabText = "会计科目管理";
            this.Text = "会计科目管理";
            this.Load += new System.EventHandler(this.CW_AccountantSubjectCopyDialog_Load);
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


        /// <summary>
        /// 会计科目类别
        /// </summary>
        private int _inSubjectID = 0;
        /// <summary>
        /// Subject category that drives both the FunctionID choice in Init and the filter built in
        /// LoadData; both read it, so it must be set before Init runs.
        /// </summary>
        public int InSubjectID
        {
            get { return _inSubjectID; }
            set { _inSubjectID = value; }
        }



        private void CW_AccountantSubjectCopyDialog_Load(object sender, EventArgs e)
        {
            // Captions are applied on Load, after Init has bound data; if the grid has no columns
            // yet, SetColumnCaption does nothing.
            SetColumnCaption();
        }

        public override void Init()
        {
            base.Init();



            this.InObjectIDName = "InSubjectID";
            this.MainObjectName = "CW_AccountantSubject";
            this.TableOrViewName = "CW_AccountantSubject";
            this.TextColumnName = "SubjectName";
            this.TagColumName = "InSubjectID";
            this.ParentColumnName = "ParentSubjectID";


            // Categories 5, 7 and 6 each get their own FunctionID; every other value, including
            // the default 0, falls back to the general subject view.
            if (_inSubjectID == 5) 
            {
                this.FunctionID = "CW_BankAccountView";
            }
            else if (_inSubjectID == 7) 
            {
                this.FunctionID = "CW_ChargeTypeView";
            }
            else if (_inSubjectID == 6)
            {
                this.FunctionID = "CW_OtherIncomeView";
            }
            else 
            {
                this.FunctionID = "CW_AccountantSubjectView";
            }

            this.RootCaption = "会计科目";
            // A blank condition, so categories other than 5, 6 and 7 reach
            // CW_AccountantSubjectControl.LoadData with no real restriction.
            this.FilterCondition = " ";
            this.xfSplitContainer1.Panel1Collapsed = true; //隐藏左侧树形菜单
            // LoadData runs last so every name and FilterCondition set above is already in place.
            this.LoadData();
        }


        public override void LoadData()
        {
            base.LoadData();

            // The shared table is emptied first so a reload replaces the rows instead of adding to
            // them.
            dsList.Tables[0].Clear();
            if (_inSubjectID == 5)
            {
                // The seed "0," keeps the IN list from being empty when no descendants exist, and
                // the final comma is cut by Substring. Example: children 9 and 10, where 10 has
                // child 11, give "0,9,11,10," then "0,9,11,10", and this branch appends ",8".
                string subjectList = "0,";
                // Starts from the direct children of subjects 5, 2 and 1, so only their
                // descendants are collected; 8 is added to the list by hand on the next line.
                DataRow[] dr = this.TreeDataSource.Select("ParentSubjectID=5 or ParentSubjectID=2 or ParentSubjectID=1 ");
                GetAccountantSubject(dr, this.TreeDataSource, ref subjectList);
                this.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", subjectList.Substring(0, subjectList.Length - 1) + ",8");
            }
            else if (_inSubjectID == 6)
            {
                string subjectList = "0,";
                DataRow[] dr = this.TreeDataSource.Select("ParentSubjectID=6 ");
                GetAccountantSubject(dr, this.TreeDataSource, ref subjectList);
                this.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", subjectList.Substring(0, subjectList.Length - 1));
            }
            else if (_inSubjectID == 7) 
            {
                string subjectList = "0,";
                DataRow[] dr = this.TreeDataSource.Select("ParentSubjectID=7 ");
                GetAccountantSubject(dr, this.TreeDataSource, ref subjectList);
                this.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", subjectList.Substring(0, subjectList.Length - 1));
            }

            // For categories outside 5, 6 and 7, FilterCondition keeps whatever value it already
            // had, such as the blank set in Init.
            CW_AccountantSubjectControl.LoadData(FilterCondition, dsList);
            this.ListDataSource = dsList.Tables[0];
        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        #region 设置标题
        private void SetColumnCaption()
        {
            // Every column named below is looked up by name, including ones not declared in dtList
            // such as TotalMoney, PaymentName and UserName, so the loaded data must supply them.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["SubjectID"].HeaderText = "科目ID";
                this.xfDataGridView.Columns["SubjectName"].HeaderText = "科目名称";
                this.xfDataGridView.Columns["SubjectShortName"].HeaderText = "科目简称";
                this.xfDataGridView.Columns["TotalMoney"].HeaderText = "账户余额";
                this.xfDataGridView.Columns["PaymentName"].HeaderText = "结算方式";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["ParentSubjectName"].HeaderText = "科目父名称";
                this.xfDataGridView.Columns["UserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                this.xfDataGridView.Columns["TotalMoney"].Visible = false;
                this.xfDataGridView.Columns["InSubjectID"].Visible = false;
                this.xfDataGridView.Columns["IsSys"].Visible = false;
                this.xfDataGridView.Columns["ParentSubjectID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
        #endregion

        #region 显示指定节点下的所有科目

        /// <summary>
        /// 获取树节点选中时
        /// </summary>
        public override void TreeViewAfterSelect(TreeViewEventArgs e)
        {
            string subjectList = "0,";
            // Null event data or a null node leaves the current filter unchanged.
            if (e == null) return;
            if (e.Node == null) return;
            if (e.Node.Parent == null)
            {   //选择根节点，取消过滤
                // The root node clears the in-memory list filter without reloading.
                this.BillList.Filter = "1=1";
            }
            else if (e.Node.IsSelected && e.Node.Tag == null)            //选择默认节点，取消过滤
                this.FilterCondition = "1=1";
            else
            {
                //选择子节点，过滤
                DataRow[] dr = this.TreeDataSource.Select("ParentSubjectID =" + e.Node.Tag.ToString());
                GetAccountantSubject(dr, this.TreeDataSource,ref subjectList);
                // Builds a DataView filter such as "InSubjectID in (0,9,11,10)". It covers only
                // the descendants of the selected node, not the node itself, and the 0 seed keeps
                // the list valid for a leaf.
                this.BillList.Filter = string.Format("{0} in (" + subjectList.Substring(0, subjectList.Length - 1) + ")", this.TagColumName);
            }
        }

        /// <summary>
        /// 显示指定科目下的所有科目
        /// </summary>
        public void GetAccountantSubject(DataRow[] drChild, DataTable dtSource, ref string subjectList)
        { 
            // Depth-first walk. For each row it first recurses into rows whose ParentSubjectID
            // equals that row's InSubjectID, then appends the row's own ID, so children always
            // come before their parent in the list.
            if (drChild == null) return;

            foreach (DataRow dr in drChild)
            {
                DataRow[] dr1 = dtSource.Select("ParentSubjectID =" + dr["InSubjectID"].ToString());
                if (dr1.Length > 0)
                {
                    GetAccountantSubject(dr1, dtSource,ref subjectList);
                }
                // Each ID is followed by a comma, which is why callers cut the last character.
                subjectList += dr["InSubjectID"].ToString() + ",";
            }
        }

        #endregion

        public override void FilterData(string filter)
        {
            // The filter argument is ignored; the reload rebuilds the list from InSubjectID and
            // FilterCondition.
            LoadData();
        }


    }
}
