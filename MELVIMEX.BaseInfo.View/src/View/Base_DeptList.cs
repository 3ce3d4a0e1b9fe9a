/*
 * Shows departments as a tree and a grid, narrowed by a search panel of department ID, name,
 * parent department and charger. Init sets the table and column names first, calls the base setup,
 * then loads data. LoadData empties dtList, refills it through Base_DeptControl and hands it to
 * the grid. FilterData turns the panel fields into conditions, puts them before the given filter,
 * then reloads. New and Open set MainEdit to the department edit view before the base call, and
 * Delete refuses to remove the built-in department.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.View
{
    public class Base_DeptList : ListStandard
    {
        /// <summary>
        /// Holds two tables: dtList, which is Tables[0] because it is added first and feeds bsList
        /// and the grid, and dtSelect, which backs the search controls.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        /// <summary>
        /// Its TableName is "dtSelect", and bsSelct binds its ParentDeptID column to the
        /// parent-department tree's Key.
        /// </summary>
        private DataTable dataTable1;
        private DataColumn Charger0;
        private BindingSource bsSelct;
        private DataColumn ParentDeptIDSelect;
        private BindingSource bsList;
        private XFLable xfLblDeptID;
        private XFTextBox xfTxtBoxDeptID;
        private XFTextBox xfTxtBoxDeptName;
        private XFLable xfLblCharger;
        private XFLable xfLblParentDeptID;
        private XFComboBoxTree xfComBoxTreParentDeptID;
        private XFLable xfLblDeptName;
        private XFTextButtonUser xfTxtBtnCharger;

        #region 生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dataTable1 = new System.Data.DataTable();
            this.Charger0 = new System.Data.DataColumn();
            this.ParentDeptIDSelect = new System.Data.DataColumn();
            this.xfLblDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDeptID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxDeptName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCharger = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblParentDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreParentDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.bsSelct = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblDeptName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnCharger = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelct)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.SplitterDistance = 153;
            // 
            // xfTreeView
            // 
            this.xfTreeView.LineColor = System.Drawing.Color.Black;
            this.xfTreeView.Size = new System.Drawing.Size(153, 541);
            // 
            // xfSplitContainer2
            // 
            
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDeptID);
            
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreParentDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblParentDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxDeptName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDeptName);
            
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCharger);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnCharger);
            this.xfSplitContainer2.Size = new System.Drawing.Size(633, 541);
            this.xfSplitContainer2.SplitterDistance = 90;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList,
            this.dataTable1});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.Charger0,
            this.ParentDeptIDSelect});
            this.dataTable1.TableName = "dtSelect";
            // 
            // Charger0
            // 
            this.Charger0.ColumnName = "Charger";
            // 
            // ParentDeptIDSelect
            // 
            this.ParentDeptIDSelect.ColumnName = "ParentDeptID";
            // 
            // xfLblDeptID
            // 
            this.xfLblDeptID.Location = new System.Drawing.Point(40, 40);
            this.xfLblDeptID.Name = "xfLblDeptID";
            this.xfLblDeptID.Size = new System.Drawing.Size(54, 13);
            
            this.xfLblDeptID.TabIndex = 1;
            this.xfLblDeptID.Text = "部门编号";
            this.xfLblDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxDeptID
            // 
            this.xfTxtBoxDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxDeptID.Location = new System.Drawing.Point(94, 36);
            this.xfTxtBoxDeptID.MaxLength = 60;
            this.xfTxtBoxDeptID.Name = "xfTxtBoxDeptID";
            this.xfTxtBoxDeptID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xfTxtBoxDeptID.Size = new System.Drawing.Size(166, 21);
            
            this.xfTxtBoxDeptID.TabIndex = 1;
            // 
            // xfTxtBoxDeptName
            // 
            this.xfTxtBoxDeptName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxDeptName.Location = new System.Drawing.Point(356, 36);
            this.xfTxtBoxDeptName.MaxLength = 60;
            this.xfTxtBoxDeptName.Name = "xfTxtBoxDeptName";
            this.xfTxtBoxDeptName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xfTxtBoxDeptName.Size = new System.Drawing.Size(161, 21);
            
            this.xfTxtBoxDeptName.TabIndex = 2;
            // 
            // xfLblCharger
            // 
            this.xfLblCharger.Location = new System.Drawing.Point(299, 67);
            this.xfLblCharger.Name = "xfLblCharger";
            this.xfLblCharger.Size = new System.Drawing.Size(54, 11);
            
            this.xfLblCharger.TabIndex = 5;
            this.xfLblCharger.Text = "负责人";
            this.xfLblCharger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLblParentDeptID
            // 
            this.xfLblParentDeptID.Location = new System.Drawing.Point(32, 68);
            this.xfLblParentDeptID.Name = "xfLblParentDeptID";
            this.xfLblParentDeptID.Size = new System.Drawing.Size(61, 12);
            
            this.xfLblParentDeptID.TabIndex = 7;
            this.xfLblParentDeptID.Text = "上级部门";
            this.xfLblParentDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreParentDeptID
            // 
            this.xfComBoxTreParentDeptID.AcceptsReturn = true;
            this.xfComBoxTreParentDeptID.AllowUserAdd = true;
            this.xfComBoxTreParentDeptID.BackColor = System.Drawing.SystemColors.Window;
            this.xfComBoxTreParentDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreParentDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSelct, "ParentDeptID", true));
            this.xfComBoxTreParentDeptID.Filter = "";
            this.xfComBoxTreParentDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreParentDeptID.ForeColor = System.Drawing.Color.Black;
            this.xfComBoxTreParentDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentDeptID.Imagelist = null;
            this.xfComBoxTreParentDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreParentDeptID.Key = 0;
            this.xfComBoxTreParentDeptID.Location = new System.Drawing.Point(94, 63);
            this.xfComBoxTreParentDeptID.Name = "xfComBoxTreParentDeptID";
            this.xfComBoxTreParentDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreParentDeptID.ObjectName = "DeptName";
            this.xfComBoxTreParentDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreParentDeptID.RootCaption = "部门信息";
            this.xfComBoxTreParentDeptID.Size = new System.Drawing.Size(166, 22);
            
            this.xfComBoxTreParentDeptID.TabIndex = 6;
            this.xfComBoxTreParentDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreParentDeptID.WidthAdd = 0;
            // 
            // bsSelct
            // 
            this.bsSelct.DataMember = "dtSelect";
            this.bsSelct.DataSource = this.dsList;
            // 
            // xfLblDeptName
            // 
            this.xfLblDeptName.Location = new System.Drawing.Point(299, 38);
            this.xfLblDeptName.Name = "xfLblDeptName";
            this.xfLblDeptName.Size = new System.Drawing.Size(54, 17);
            
            this.xfLblDeptName.TabIndex = 2;
            this.xfLblDeptName.Text = "部门名称";
            this.xfLblDeptName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnCharger
            // 
            this.xfTxtBtnCharger.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnCharger.FunctionName = "Base_UserView";
            this.xfTxtBtnCharger.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCharger.InObjectIDName = "InUserID";
            this.xfTxtBtnCharger.IsMaxShow = true;
            this.xfTxtBtnCharger.Key = 0;
            this.xfTxtBtnCharger.Location = new System.Drawing.Point(356, 63);
            this.xfTxtBtnCharger.Name = "xfTxtBtnCharger";
            this.xfTxtBtnCharger.ObjectIDName = "UserID";
            this.xfTxtBtnCharger.objectIDValue = null;
            this.xfTxtBtnCharger.ObjectName = "UserName";
            this.xfTxtBtnCharger.objectNameValue = null;
            this.xfTxtBtnCharger.Size = new System.Drawing.Size(161, 21);
            
            this.xfTxtBtnCharger.TabIndex = 70;
            this.xfTxtBtnCharger.TableNameOrViewName = "Base_User";
            // 
            // Base_DeptList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Base_DeptList";
            this.TabText = "部门信息";
            this.Text = "部门信息";
            this.Load += new System.EventHandler(this.Base_DeptList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        public Base_DeptList()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
       
        /// <summary>
        /// Every name is assigned before base.Init() runs, and LoadData is called only after it, so
        /// the list loads with this setup in place.
        /// </summary>
        public override void Init()
        {         
            this.TabText = this.Text;//作为TAB的名称
            InObjectIDName = "InDeptID";
            ObjectIDName = "DeptID"; //作为编号列的列名(用于模糊查询)
            MainObjectName = "Base_Dept"; //作为新增,编辑的状态的判断依据，应该是最底层的那一张表的表名
            TableOrViewName = "Base_Dept"; //界面数据区DataTable的的表名			
            TextColumnName = "DeptName";
            TagColumName = "InDeptID";
            ParentColumnName = "ParentDeptID";
            RootCaption = "部门";
            FunctionID = "Base_DeptList";//2006-06-06

            base.Init();
            LoadData(); //此时自动加载数据
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clearing first keeps a repeated load, such as one from InitForm or FilterData, from
            // adding the same rows twice.
            dsList.Tables[0].Clear();

            // FilterCondition is passed as it is, so results follow the latest FilterData call.
            BaseInfo.View.Control.Base_DeptControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit has to point at the department edit view before base.New runs.
            MainEdit = Base_DeptView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        //编辑
        public override void Open(int inObjectIDValue)
        {
            MainEdit = Base_DeptView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }      
       
        public override void Delete()
        {
            // With no current row the method returns before any selection check or deletion.
            if (xfDataGridView.CurrentRow == null)
                return;

            bool DeletFlag = false;
            foreach (DataGridViewRow r in xfDataGridView.SelectedRows)
            {               
                // If any one selected row has the built-in department name, the whole delete is
                // stopped, even when other rows could be removed.
                if (Convert.ToString(r.Cells["DeptName"].Value).ToLower().Equals("系统管理"))
                {
                    MessageBox.Show("默认的系统管理部不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            } 
            
            if (DeletFlag) return;
            base.Delete();
        }

        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base runs first, then Base_DeptControl deletes by the same list of IDs.
            base.DeleteBill(deleteBills); //父类上的函数是一个虚函数,用来删除数据
            //根据单据的ID数组，进行删除
            MELVIMEX.BaseInfo.View.Control.Base_DeptControl.DeleteBill(deleteBills);
        }      
        //刷新
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }
        //自定义条件查询
        public override void FilterData(string filter)
        {
            // Panel conditions come first. Each one ends in " and ", so the caller's filter joins
            // on after the last of them.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        private string GetFilter()
        {
            string filter = "";
            // Example: DeptID text A'B becomes " Base_Dept.DeptID like '%A''B%' " followed by "
            // and ". The quote is doubled by Replace.
            if (xfTxtBoxDeptID.Text != null && !xfTxtBoxDeptID.Text.ToString().Equals(""))
            {
                filter += String.Format(" Base_Dept.DeptID like '%{0}%' ", xfTxtBoxDeptID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBoxDeptName.Text != null && !xfTxtBoxDeptName.Text.ToString().Equals(""))
            {
                filter += String.Format(" Base_Dept.DeptName like '%{0}%' ", xfTxtBoxDeptName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // A Key of 0 means no parent is chosen, so no parent condition is added. The charger
            // check below works the same way.
            if (xfComBoxTreParentDeptID.Key != 0)
            {
                filter += String.Format(" Base_Dept.ParentDeptID = {0} ", xfComBoxTreParentDeptID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBtnCharger.Key != 0)
            {
                filter += String.Format(" Base_Dept.Charger = {0} ", xfTxtBtnCharger.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }

            return filter;
        }
        //2006-06-01 自定义列名的问题
        private void Base_DeptList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        //设置表格列
        private void SetColumnCaption()
        {
            // The grid has columns only after data is bound. Without this guard the lookups by
            // name below would fail on an empty grid.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["DeptID"].HeaderText = "部门编号";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门名称";
                xfDataGridView.Columns["ParentDeptID"].HeaderText = "上级部门";
                xfDataGridView.Columns["ChargerUserName"].HeaderText = "负责人";
                xfDataGridView.Columns["TelPhone"].HeaderText = "固定电话";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                //外观控制
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                                
                //2006-06-06 自定义
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                //2006-06-06 自定义
                xfDataGridView.SetDGColumnsStyle();
                //特殊根据代码隐藏
                xfDataGridView.Columns["InDeptID"].Visible = false;
                // Hiding comes after SetCustomDefColumn and SetDGColumnsStyle, so those calls
                // cannot show these ID columns again.
                xfDataGridView.Columns["Charger"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;

            }
        }

    }
}
