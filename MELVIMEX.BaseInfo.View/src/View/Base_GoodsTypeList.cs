/*
 * Shows goods categories as a docked list screen built on ListStandard, with a category tree
 * beside a grid and search fields above it. Init gives the base class the Base_GoodsType table,
 * key, code, name and parent column names, then LoadData fills dsList's first table through
 * Base_GoodsTypeControl and binds it to the grid. The code, name and parent-picker fields build a
 * condition that FilterData puts before the caller's filter and then reloads with. New and Open
 * give the base class Base_GoodsTypeView.Instance as the edit form. Delete refuses rows flagged
 * IsSystem, and DeleteBill passes the list to Base_GoodsTypeControl after the base class handles
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data.Sql;
using System.Data.SqlClient;
using MELVIMEX.UI.Win.Common;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// The tree, grid and split containers used here come from ListStandard; this class adds only
    /// the three search fields to the grid's top panel.
    /// </summary>
    public class Base_GoodsTypeList : ListStandard
    {
        /// <summary>
        /// Holds dtList at index 0, which LoadData fills and the grid shows, and dtSelect, whose
        /// single ParentGoodsTypeID column is the parent picker's binding source.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblGoodsTypeID;
        private XFTextBox xfTxtBoxGoodsTypeID;
        private XFLable xfLblGoodsTypeName;
        private XFTextBox xfTxtBoxGoodsTypeName;
        private XFLable xfLblParentGoodsTypeID;
        /// <summary>
        /// The picker reads Base_GoodsType, shows GoodsTypeName and nests entries by
        /// ParentGoodsTypeID; its Key starts at 0.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreParentGoodsTypeID;
        /// <summary>
        /// Binds the picker's Key to dtSelect.ParentGoodsTypeID with formatting enabled.
        /// </summary>
        private BindingSource bsSelect;
        private DataTable dataTable1;
        private DataColumn ParentGoodsTypeID0;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The top panel is fixed at 61 pixels with a locked splitter, and tab order runs code,
        /// name, then parent picker.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dataTable1 = new System.Data.DataTable();
            this.ParentGoodsTypeID0 = new System.Data.DataColumn();
            this.xfLblGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblGoodsTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsTypeName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblParentGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreParentGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.bsSelect = new System.Windows.Forms.BindingSource(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1MinSize = 150;
            this.xfSplitContainer1.SplitterDistance = 150;
            // 
            // xfTreeView
            // 
            this.xfTreeView.LineColor = System.Drawing.Color.Black;
            this.xfTreeView.Size = new System.Drawing.Size(150, 541);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreParentGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblParentGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsTypeName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGoodsTypeName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(636, 541);
            this.xfSplitContainer2.SplitterDistance = 61;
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
            this.ParentGoodsTypeID0});
            this.dataTable1.TableName = "dtSelect";
            // 
            // ParentGoodsTypeID0
            // 
            this.ParentGoodsTypeID0.ColumnName = "ParentGoodsTypeID";
            // 
            // xfLblGoodsTypeID
            // 
            this.xfLblGoodsTypeID.Location = new System.Drawing.Point(25, 34);
            this.xfLblGoodsTypeID.Name = "xfLblGoodsTypeID";
            this.xfLblGoodsTypeID.Size = new System.Drawing.Size(66, 16);
            this.xfLblGoodsTypeID.TabIndex = 1;
            this.xfLblGoodsTypeID.Text = "类型编号";
            this.xfLblGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsTypeID
            // 
            this.xfTxtBoxGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsTypeID.Location = new System.Drawing.Point(94, 33);
            this.xfTxtBoxGoodsTypeID.MaxLength = 60;
            this.xfTxtBoxGoodsTypeID.Name = "xfTxtBoxGoodsTypeID";
            this.xfTxtBoxGoodsTypeID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxGoodsTypeID.TabIndex = 0;
            // 
            // xfLblGoodsTypeName
            // 
            this.xfLblGoodsTypeName.Location = new System.Drawing.Point(294, 36);
            this.xfLblGoodsTypeName.Name = "xfLblGoodsTypeName";
            this.xfLblGoodsTypeName.Size = new System.Drawing.Size(61, 15);
            this.xfLblGoodsTypeName.TabIndex = 2;
            this.xfLblGoodsTypeName.Text = "货品类型";
            this.xfLblGoodsTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsTypeName
            // 
            this.xfTxtBoxGoodsTypeName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsTypeName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxGoodsTypeName.MaxLength = 60;
            this.xfTxtBoxGoodsTypeName.Name = "xfTxtBoxGoodsTypeName";
            this.xfTxtBoxGoodsTypeName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxGoodsTypeName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLblParentGoodsTypeID
            // 
            this.xfLblParentGoodsTypeID.Location = new System.Drawing.Point(564, 37);
            this.xfLblParentGoodsTypeID.Name = "xfLblParentGoodsTypeID";
            this.xfLblParentGoodsTypeID.Size = new System.Drawing.Size(53, 16);
            this.xfLblParentGoodsTypeID.TabIndex = 5;
            this.xfLblParentGoodsTypeID.Text = "上级类型名称";
            this.xfLblParentGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreParentGoodsTypeID
            // 
            this.xfComBoxTreParentGoodsTypeID.AcceptsReturn = false;
            this.xfComBoxTreParentGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreParentGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreParentGoodsTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSelect, "ParentGoodsTypeID", true));
            this.xfComBoxTreParentGoodsTypeID.Filter = "";
            this.xfComBoxTreParentGoodsTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreParentGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfComBoxTreParentGoodsTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentGoodsTypeID.Imagelist = null;
            this.xfComBoxTreParentGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreParentGoodsTypeID.Key = 0;
            this.xfComBoxTreParentGoodsTypeID.Location = new System.Drawing.Point(620, 34);
            this.xfComBoxTreParentGoodsTypeID.Name = "xfComBoxTreParentGoodsTypeID";
            this.xfComBoxTreParentGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreParentGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreParentGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreParentGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreParentGoodsTypeID.Size = new System.Drawing.Size(161, 22);
            this.xfComBoxTreParentGoodsTypeID.TabIndex = 2;
            this.xfComBoxTreParentGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            // 
            // bsSelect
            // 
            this.bsSelect.DataMember = "dtSelect";
            this.bsSelect.DataSource = this.dsList;
            // 
            // Base_GoodsTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Base_GoodsTypeList";
            this.TabText = "货品类型";
            this.Text = "货品类型";
            this.Load += new System.EventHandler(this.Base_GoodsTypeList_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.bsSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the controls; no data is loaded until Init runs.
        /// </summary>
        public Base_GoodsTypeList()
        {
            InitializeComponent();
        }

        private void Base_GoodsTypeList_Load(object sender, EventArgs e)
        {
            // Headers are set only at Load; the LoadData reloads in this class do not call
            // SetColumnCaption again.
            SetColumnCaption();
        }

        private void SetColumnCaption()
        {
            
            // Columns exist only once data is bound; with an empty grid nothing is renamed, and
            // indexing an unknown column name would throw.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["GoodsTypeID"].HeaderText = "货品类型编号";
                xfDataGridView.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfDataGridView.Columns["ParentGoodsTypeName"].HeaderText = "上级类型名称";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["IsSystem"].HeaderText = "系统默认";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                //自定义列数据保存为配置文件，每次装载后设置显示文字
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                //设置列格式
                this.xfDataGridView.SetDGColumnsStyle();


                // Ids are hidden after the custom settings are applied, so those settings cannot
                // show them again.
                xfDataGridView.Columns["InGoodsTypeID"].Visible=false;
                xfDataGridView.Columns["ParentGoodsTypeID"].Visible=false;
                xfDataGridView.Columns["DoBillUser"].Visible=false;
                
            }
        }

        /// <summary>
        /// These names must be set before base.Init, which builds the tree and grid from them.
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;

            base.InObjectIDName = "InGoodsTypeID";    //内码编号字段名
            base.ObjectIDName = "GoodsTypeID";      //编码字段名
            base.MainObjectName = "Base_GoodsType";        //主表对象名
            base.TableOrViewName = "Base_GoodsType";    //主表视图
            base.TextColumnName = "GoodsTypeName";        //显示列的字段名
            base.TagColumName = "InGoodsTypeID";           //Tag列的字段名
            base.ParentColumnName = "ParentGoodsTypeID";  //父列字段名
            base.RootCaption = "货品类型";//树根结点显示的标题
            base.FunctionID = "Base_GoodsTypeList";//功能号
         
            // The names above are now in place, and the first load follows so the grid is filled
            // after the base class has set up the tree and grid.
            base.Init();

            LoadData();
           
        }

       
        /// <summary>
        /// The table is cleared first so reloading replaces the rows instead of adding to them, and
        /// the grid is bound only after the load.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Tables[0] is dtList, the first table added to dsList in InitializeComponent.
            dsList.Tables[0].Clear();
          
            Base_GoodsTypeControl.LoadData(base.FilterCondition, dsList);
            
            // The grid is handed dtList itself, so later clears and loads show directly in it.
            base.ListDataSource = dsList.Tables[0];
        }

        public override void InitForm()
        {
            base.InitForm();
            // The base class runs first, then the list is reloaded with the current
            // FilterCondition.
            LoadData();
        }
        /// <summary>
        /// The edit form is assigned before base.New so the base class opens this form for the new
        /// category.
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // With "as", a view that does not implement IViewEdit leaves MainEdit null instead of
            // throwing.
            base.MainEdit = Base_GoodsTypeView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.New(inObjectIDValue);

        }

        /// <summary>
        /// Same as New, so a change opens in this form.
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = Base_GoodsTypeView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.Open(inObjectIDValue);
           
        }



        /// <summary>
        /// The base class runs first, then the rows are removed through Base_GoodsTypeControl.
        /// </summary>
        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            Base_GoodsTypeControl.DeleteBill(deleteBills);
        }

        

        /// <summary>
        /// Only the current row is checked; a row flagged IsSystem is refused before the base
        /// delete runs.
        /// </summary>
        public override void Delete()
        {
            if (xfDataGridView.CurrentRow == null) return;
            // The flag comes from the grid cell, so it reflects the loaded row and not a fresh
            // read from the table.
            if ((MELVIMEX.SolveZa.QConvert.ToBoolean(xfDataGridView.CurrentRow.Cells["IsSystem"].Value)))
            {
                MessageBox.Show("系统默认的货品类型不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            base.Delete();
           
        }

        /// <summary>
        /// The screen's own search fields come first, then the passed filter, and the list is
        /// reloaded with the combined condition.
        /// </summary>
        public override void FilterData(string filter)
        {
            // Example: code field "A1" and caller filter "IsSystem=0" give " GoodsTypeID like
            // '%A1%'  and IsSystem=0".
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// Each non-empty clause ends with " and ", so the result is either empty or ends in " and
        /// "; FilterData relies on that by appending the caller's filter straight after it.
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            // Only null or exactly empty text is skipped; text made only of spaces still adds a
            // clause.
            if (xfTxtBoxGoodsTypeID.Text!=null && !xfTxtBoxGoodsTypeID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so typed text cannot close the SQL string literal; the
                // value is matched as a substring anywhere in the code.
                filter += string.Format(" {0} like '%{1}%' ", "GoodsTypeID", xfTxtBoxGoodsTypeID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBoxGoodsTypeName.Text!=null && !xfTxtBoxGoodsTypeName.Text.ToString().Equals(""))
            {
                // The name is qualified with Base_GoodsType while the parent clause uses
                // v_Base_GoodsType, so the query this condition joins must expose both names.
                filter += string.Format(" Base_GoodsType.{0} like '%{1}%' ", "GoodsTypeName", xfTxtBoxGoodsTypeName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
       

            // Key 0 means no parent chosen; the parent is then matched by its displayed name
            // through v_Base_GoodsType, not by its key.
            if (xfComBoxTreParentGoodsTypeID.Key!=0)
            {
                // The picker's displayed text is used, so choosing "Metals" adds "
                // v_Base_GoodsType.GoodsTypeName like '%Metals%' " and also matches any parent
                // name containing it.
                filter += string.Format(" v_Base_GoodsType.{0} like '%{1}%' ", "GoodsTypeName", xfComBoxTreParentGoodsTypeID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

   

            return filter;
        }
    }
}
