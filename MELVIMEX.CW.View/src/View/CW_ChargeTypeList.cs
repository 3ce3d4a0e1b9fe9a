/*
 * Lists accounting subjects restricted to ParentSubjectID 7 in a grid, on top of the ListStandard
 * list form. Init and InitForm call LoadData, which adds that restriction to the inherited
 * FilterCondition, fills dsList through CW_AccountantSubjectControl and hands the table to the
 * base list. The three search boxes feed GetFilter, whose text FilterData passes to the base
 * before reloading. New and Open route editing to the CW_ChargeTypeView instance, and the Load
 * event renames and hides grid columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.CW.Logic;
using MELVIMEX.CW.View.Control;



namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 	<para>名称：CW_ChargeTypeList </para>
    /// 	<para>说明：</para>
    /// </summary>
    public class CW_ChargeTypeList : ListStandard
    {
        #region 成员变量
        /// <summary>
        /// 数据集合
        /// </summary>
        public DataSet dsList;
        /// <summary>
        /// 主数据
        /// </summary>
        private DataTable dtList;
        /// <summary> 
        /// 列表数据绑定源。 
        /// </summary> 
        private BindingSource bsList;

        #region Designer Controls

        /// <summary>
        /// Search inputs read only by GetFilter; each non-empty box adds one LIKE condition to the
        /// filter.
        /// </summary>
        private XFLable xfLblSubjectID;
        private XFTextBox xfTxtBoxSubjectID;
        private XFLable xfLblSubjectName;
        private XFTextBox xfTxtBoxSubjectName;
        private XFLable xfLblSubjectShortName;
        private XFTextBox xfTxtBoxSubjectShortName;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        #endregion

        #region 成员方法

        #region Designer generated code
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
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.SplitterDistance = 139;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(139, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSubjectID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSubjectID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSubjectName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSubjectName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSubjectShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSubjectShortName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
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
            this.xfLblSubjectID.Location = new System.Drawing.Point(41, 35);
            this.xfLblSubjectID.Name = "xfLblSubjectID";
            this.xfLblSubjectID.Size = new System.Drawing.Size(54, 19);
            this.xfLblSubjectID.TabIndex = 0;
            this.xfLblSubjectID.Text = "科目编号";
            this.xfLblSubjectID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSubjectID
            // 
            this.xfTxtBoxSubjectID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSubjectID.Location = new System.Drawing.Point(95, 34);
            this.xfTxtBoxSubjectID.MaxLength = 60;
            this.xfTxtBoxSubjectID.Name = "xfTxtBoxSubjectID";
            this.xfTxtBoxSubjectID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxSubjectID.TabIndex = 0;
            // 
            // xfLblSubjectName
            // 
            this.xfLblSubjectName.Location = new System.Drawing.Point(297, 35);
            this.xfLblSubjectName.Name = "xfLblSubjectName";
            this.xfLblSubjectName.Size = new System.Drawing.Size(54, 19);
            this.xfLblSubjectName.TabIndex = 1;
            this.xfLblSubjectName.Text = "科目名称";
            this.xfLblSubjectName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSubjectName
            // 
            this.xfTxtBoxSubjectName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSubjectName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxSubjectName.MaxLength = 60;
            this.xfTxtBoxSubjectName.Name = "xfTxtBoxSubjectName";
            this.xfTxtBoxSubjectName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxSubjectName.TabIndex = 1;
            this.xfTxtBoxSubjectName.TabStop = false;
            // 
            // xfLblSubjectShortName
            // 
            this.xfLblSubjectShortName.Location = new System.Drawing.Point(552, 35);
            this.xfLblSubjectShortName.Name = "xfLblSubjectShortName";
            this.xfLblSubjectShortName.Size = new System.Drawing.Size(54, 19);
            this.xfLblSubjectShortName.TabIndex = 2;
            this.xfLblSubjectShortName.Text = "科目简称";
            this.xfLblSubjectShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSubjectShortName
            // 
            this.xfTxtBoxSubjectShortName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSubjectShortName.Location = new System.Drawing.Point(607, 34);
            this.xfTxtBoxSubjectShortName.MaxLength = 60;
            this.xfTxtBoxSubjectShortName.Name = "xfTxtBoxSubjectShortName";
            this.xfTxtBoxSubjectShortName.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxSubjectShortName.TabIndex = 2;
            this.xfTxtBoxSubjectShortName.TabStop = false;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // CW_ChargeTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_ChargeTypeList";
            this.TabText = "费用类型管理";
            this.Text = "费用类型管理";
            this.Load += new System.EventHandler(this.CW_ChargeTypeList_Load);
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
        /// 构造函数
        /// </summary>
        public CW_ChargeTypeList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Column captions are set on Load, after Init has already loaded data into the grid.
        /// </summary>
        private void CW_ChargeTypeList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // These base properties are assigned before base.Init() so they are already set when
            // it runs; InSubjectID and SubjectID name the grid columns used as keys.
            base.TabText = this.Text;
            base.InObjectIDName = "InSubjectID";
            base.ObjectIDName = "SubjectID";
            base.MainObjectName = "CW_AccountantSubject";
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";

            base.FunctionID = "CW_ChargeTypeList";
            
            base.Init();            

            // Data is loaded only after base initialisation has finished.
            LoadData();
        }

        /// <summary>
        /// 处理表格标题显示
        /// </summary>
        private void SetColumnCaption()
        {
            // Skipped while the grid has no columns; otherwise every name below must exist in the
            // loaded table, because each column is looked up by name.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["SubjectID"].HeaderText = "科目编号";
                xfDataGridView.Columns["SubjectName"].HeaderText = "科目名称";
                xfDataGridView.Columns["TotalMoney"].Visible = false;//总账金额
                xfDataGridView.Columns["SubjectShortName"].HeaderText = "科目简称";
                xfDataGridView.Columns["PaymentName"].HeaderText = "结算方式";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["IsSys"].HeaderText = "系统默认";
                xfDataGridView.Columns["ParentSubjectName"].HeaderText = "上级科目";
                xfDataGridView.Columns["UserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";

                // Column styling is applied before the key and bookkeeping columns are hidden, so
                // those hides come last; IsSys keeps its caption but ends up hidden.
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                xfDataGridView.Columns["InSubjectID"].Visible = false;
                xfDataGridView.Columns["ParentSubjectID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["IsSys"].Visible = false;
                       
            }
        }

        /// <summary>
        /// 初始化界面数据
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// 载入数据
        /// </summary>
        public override void LoadData()
        {
            // The base load runs first, and the local query then reuses the inherited
            // FilterCondition.
            base.LoadData();

            // Cleared so rows from an earlier load are replaced rather than added to.
            dsList.Tables[0].Clear();
            // The ParentSubjectID=7 restriction is always part of the query, joined with "and"
            // when a filter already exists or used alone when it is empty.
            if (FilterCondition.Length > 0)
                FilterCondition += "  and  CW_AccountantSubject.ParentSubjectID=7  ";
            else
                FilterCondition = "  CW_AccountantSubject.ParentSubjectID=7    ";
            CW_AccountantSubjectControl.LoadData(FilterCondition, dsList);
            // The grid reads its rows from the first table of dsList.
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="inObjectIDValue">单据内码值</param>
        public override void New(int inObjectIDValue)
        {
            // The shared edit view is set as MainEdit before base.New, which then works with it
            // for the new record.
            this.MainEdit = CW_ChargeTypeView.Instance as IViewEdit;

            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="inObjectIDValue">单据内码值</param>
        public override void Open(int inObjectIDValue)
        {
            // Same edit view as New, assigned before base.Open.
            this.MainEdit = CW_ChargeTypeView.Instance as IViewEdit;

            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">单据列表集合</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base list handling runs first, then the same list of records is deleted through
            // the subject control.
            base.DeleteBill(deleteBills);

            CW_AccountantSubjectControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter">存储当前编辑内部的单据数据集合</param>
        public override void FilterData(string filter)
        {
            // The search-box conditions go in front of the caller's filter, and the list is then
            // reloaded with them.
            base.FilterData(GetFilter() + filter);

            LoadData();
        }

        /// <summary>
        /// 组合过滤条件串
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Local variable that hides the inherited FilterCondition; it starts with the parent
            // restriction plus a trailing "and".
            string FilterCondition = "  CW_AccountantSubject.ParentSubjectID=7 and ";

            if (xfTxtBoxSubjectID.Text != null
                && !xfTxtBoxSubjectID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the text stays inside the literal; for input a'b
                // this adds " CW_AccountantSubject.SubjectID like '%a''b%' ".
                FilterCondition += string.Format(" CW_AccountantSubject.SubjectID like '%{0}%' ",
                    xfTxtBoxSubjectID.Text.ToString().Replace("'", "''"));

                // The string is always longer than one character here, so " and " is always
                // appended, ready for the next condition or the caller's filter.
                if (FilterCondition.Length > 1)
                    FilterCondition += " and ";
            }
            if (xfTxtBoxSubjectShortName.Text != null
                && !xfTxtBoxSubjectShortName.Text.ToString().Equals(""))
            {
                FilterCondition += string.Format(" CW_AccountantSubject.SubjectShortName like '%{0}%' ",
                    xfTxtBoxSubjectShortName.Text.ToString().Replace("'", "''"));

                if (FilterCondition.Length > 1)
                    FilterCondition += " and ";
            }
            if (xfTxtBoxSubjectName.Text != null
                && !xfTxtBoxSubjectName.Text.ToString().Equals(""))
            {
                FilterCondition += string.Format(" CW_AccountantSubject.SubjectName like '%{0}%' ",
                    xfTxtBoxSubjectName.Text.ToString().Replace("'", "''"));

                if (FilterCondition.Length > 1)
                    FilterCondition += " and ";
            }

            // Always ends with " and ", so FilterData appends its filter directly after it.
            return FilterCondition;
        }

        #endregion        
    }
}
