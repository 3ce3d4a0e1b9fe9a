/*
 * Lists accounting subjects in a grid, with search controls above it and a subject tree beside it,
 * on top of the shared ListStandard list behaviour. The search panel's text boxes and tree combo
 * are turned into a filter string, which LoadData passes to CW_AccountantSubjectControl to refill
 * dsList before binding its first table to the grid. Init sets the table, key and tree column
 * names and then calls base.Init. New and Open point MainEdit at the subject edit view before
 * delegating. Delete refuses rows flagged as system defaults, and column captions are applied when
 * the form loads.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View.Control;

namespace MELVIMEX.CW.View.View
{
	/// <summary>
	///  会计科目列表。
	/// </summary>
	public class CW_AccountantSubjectList : ListStandard
	{
        /// <summary>
        /// Designer-owned container; the label, text boxes and binding source are created with it,
        /// so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public CW_AccountantSubjectList()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Holds the single table dtList, so Tables[0] in LoadData is dtList; bsList is bound to it
        /// through DataMember "dtList".
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSubjectID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSubjectID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSubjectName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSubjectName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSubjectShortName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSubjectShortName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblParentSubjectID;
        private XFComboBoxTree xfComBoxTreParentSubjectID;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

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
            this.xfLblParentSubjectID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreParentSubjectID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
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
            this.xfSplitContainer1.SplitterDistance = 125;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(125, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSubjectID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreParentSubjectID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSubjectID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblParentSubjectID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSubjectShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSubjectShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSubjectName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSubjectName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 84;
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
            this.xfTxtBoxSubjectID.Location = new System.Drawing.Point(95, 33);
            this.xfTxtBoxSubjectID.MaxLength = 60;
            this.xfTxtBoxSubjectID.Name = "xfTxtBoxSubjectID";
            this.xfTxtBoxSubjectID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxSubjectID.TabIndex = 0;
            // 
            // xfLblSubjectName
            // 
            this.xfLblSubjectName.Location = new System.Drawing.Point(297, 59);
            this.xfLblSubjectName.Name = "xfLblSubjectName";
            this.xfLblSubjectName.Size = new System.Drawing.Size(54, 19);
            this.xfLblSubjectName.TabIndex = 1;
            this.xfLblSubjectName.Text = "科目名称";
            this.xfLblSubjectName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSubjectName
            // 
            this.xfTxtBoxSubjectName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSubjectName.Location = new System.Drawing.Point(356, 58);
            this.xfTxtBoxSubjectName.MaxLength = 60;
            this.xfTxtBoxSubjectName.Name = "xfTxtBoxSubjectName";
            this.xfTxtBoxSubjectName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxSubjectName.TabIndex = 1;
            // 
            // xfLblSubjectShortName
            // 
            this.xfLblSubjectShortName.Location = new System.Drawing.Point(297, 34);
            this.xfLblSubjectShortName.Name = "xfLblSubjectShortName";
            this.xfLblSubjectShortName.Size = new System.Drawing.Size(54, 19);
            this.xfLblSubjectShortName.TabIndex = 2;
            this.xfLblSubjectShortName.Text = "科目简称";
            this.xfLblSubjectShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSubjectShortName
            // 
            this.xfTxtBoxSubjectShortName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSubjectShortName.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxSubjectShortName.MaxLength = 60;
            this.xfTxtBoxSubjectShortName.Name = "xfTxtBoxSubjectShortName";
            this.xfTxtBoxSubjectShortName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxSubjectShortName.TabIndex = 2;
            // 
            // xfLblParentSubjectID
            // 
            this.xfLblParentSubjectID.Location = new System.Drawing.Point(20, 59);
            this.xfLblParentSubjectID.Name = "xfLblParentSubjectID";
            this.xfLblParentSubjectID.Size = new System.Drawing.Size(74, 19);
            this.xfLblParentSubjectID.TabIndex = 4;
            this.xfLblParentSubjectID.Text = "科目父编号";
            this.xfLblParentSubjectID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfComBoxTreParentSubjectID
            // 
            this.xfComBoxTreParentSubjectID.AcceptsReturn = false;
            this.xfComBoxTreParentSubjectID.AllowUserAdd = true;
            this.xfComBoxTreParentSubjectID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreParentSubjectID.Filter = "";
            this.xfComBoxTreParentSubjectID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreParentSubjectID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreParentSubjectID.Imagelist = null;
            this.xfComBoxTreParentSubjectID.InObjectIDName = "InSubjectID";
            this.xfComBoxTreParentSubjectID.Key = 0;
            this.xfComBoxTreParentSubjectID.Location = new System.Drawing.Point(95, 57);
            this.xfComBoxTreParentSubjectID.Name = "xfComBoxTreParentSubjectID";
            this.xfComBoxTreParentSubjectID.ObjectIDName = "SubjectID";
            this.xfComBoxTreParentSubjectID.ObjectName = "SubjectName";
            this.xfComBoxTreParentSubjectID.ParentInObjectIDName = "ParentSubjectID";
            this.xfComBoxTreParentSubjectID.RootCaption = "科目父ID";
            this.xfComBoxTreParentSubjectID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreParentSubjectID.TabIndex = 5;
            this.xfComBoxTreParentSubjectID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfComBoxTreParentSubjectID.WidthAdd = 0;
            // 
            // CW_AccountantSubjectList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_AccountantSubjectList";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.TabText = "会计科目编辑";
            this.Text = "会计科目编辑";
            this.Load += new System.EventHandler(this.CW_AccountantSubjectList_Load);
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

		private void CW_AccountantSubjectList_Load(object sender, EventArgs e)
		{
            // Captions are set on Load because the grid only has named columns once Init has
            // loaded data into it.
            SetColumnCaption();
		}

		public override void Init()
		{
            // All of these names are assigned before base.Init() runs, so they are in place for
            // it; LoadData then does the first fill.
            TabText = Text; 
            InObjectIDName = "InSubjectID";
            ObjectIDName = "SubjectID";
            MainObjectName = "CW_AccountantSubject";
            TableOrViewName = "CW_AccountantSubject";
			TextColumnName = "SubjectName";
			TagColumName ="InSubjectID";             
            ParentColumnName = "ParentSubjectID";
            RootCaption = "会计科目";
            FunctionID = "CW_AccountantSubjectList";

            base.Init();

            LoadData();
            // The designer starts this panel collapsed, so it only opens after Init has loaded the
            // data.
            xfSplitContainer1.Panel1Collapsed = false;          

        }

        private void SetColumnCaption()
        {
            // Each indexer below assumes that column name exists in the loaded table; with no
            // columns the whole block is skipped.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["SubjectID"].HeaderText = "科目编号";
                xfDataGridView.Columns["SubjectName"].HeaderText = "科目名称";
                xfDataGridView.Columns["IsSys"].HeaderText = "系统默认";
                xfDataGridView.Columns["TotalMoney"].HeaderText = "账户余额";
                xfDataGridView.Columns["PaymentName"].HeaderText = "结算方式";
                xfDataGridView.Columns["SubjectShortName"].HeaderText = "科目简称";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["ParentSubjectName"].HeaderText = "上级科目";
                xfDataGridView.Columns["UserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                
                // The money column uses the system decimal setting, e.g. FormatNumberMoney = 2
                // gives "N2", shown as 1,234.50 for 1234.5.
                xfDataGridView.Columns["TotalMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                // Key and parent ID columns stay in the data for lookups and deletes but are
                // hidden from the user.
                xfDataGridView.Columns["InSubjectID"].Visible = false;
                xfDataGridView.Columns["ParentSubjectID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Rows are cleared before refilling so repeated loads do not append duplicates; the
            // table's columns are kept.
            dsList.Tables[0].Clear();
            CW_AccountantSubjectControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit is reassigned on every call so the base class opens the subject edit view,
            // whether for a new record or an existing one.
            MainEdit = CW_AccountantSubjectView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit = CW_AccountantSubjectView.Instance as IViewEdit;
			base.Open(inObjectIDValue);
		}

		public override void DeleteBill(ArrayList deleteBills)
		{
            base.DeleteBill(deleteBills);
            // The base handling runs first, then the controller deletes the same list of bills.
            CW_AccountantSubjectControl.DeleteBill(deleteBills);
        }

        public override void Delete()
        {
            if (xfDataGridView.CurrentRow == null) return;

            // A null or missing IsSys value goes through QConvert.ToBoolean; only a true result
            // blocks the delete.
            if (QConvert.ToBoolean(xfDataGridView.CurrentRow.Cells["IsSys"].Value) )
            {
                MessageBox.Show("系统默认的科目不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                base.Delete();
            }
        }

        public override void FilterData(string filter)
        {
            // The filter is rebuilt from the search controls, then the grid is reloaded with it.
            base.FilterData(GetFilter());
            LoadData();
        }

        /// <summary>
        /// 从界面控件里构造过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string strFilter = "";

            // Each filled box adds a LIKE clause with single quotes doubled, so an ID of O'K
            // becomes like '%O''K%'.
            if (xfTxtBoxSubjectID.Text != null && !xfTxtBoxSubjectID.Text.ToString().Equals(""))
            {
                strFilter += string.Format(" CW_AccountantSubject.SubjectID like '%{0}%' ", 
                    xfTxtBoxSubjectID.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter += " and ";
            }

            if (xfTxtBoxSubjectShortName.Text != null && !xfTxtBoxSubjectShortName.Text.ToString().Equals(""))
            {
                strFilter += string.Format(" CW_AccountantSubject.SubjectShortName like '%{0}%' ",
                    xfTxtBoxSubjectShortName.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter += " and ";
            }

            if (xfTxtBoxSubjectName.Text != null && !xfTxtBoxSubjectName.Text.ToString().Equals(""))
            {
                strFilter += string.Format(" CW_AccountantSubject.SubjectName like '%{0}%' ",
                    xfTxtBoxSubjectName.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter += " and ";
            }

            // Key 0, the designer default, means no parent is chosen; otherwise the parent's
            // displayed name is matched against the aliased table CW_AccountantSubject_1.
            if (xfComBoxTreParentSubjectID.Key != 0)
            {
                strFilter += string.Format(" CW_AccountantSubject_1.SubjectName like '%{0}%' ",
                    xfComBoxTreParentSubjectID.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter += " and ";
            }



            // With every box empty and no parent chosen, an empty string is returned.
            return strFilter;
        }
    }
}
