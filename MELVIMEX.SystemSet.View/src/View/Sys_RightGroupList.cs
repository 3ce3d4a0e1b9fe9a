/*
 * List form for right groups. It builds a bound data set with the group columns and fills it
 * through the right-group control's static loader, using the base list form's filter condition. It
 * opens or creates records in the shared Sys_RightGroupView. Init sets the base form's key names
 * and function ID, calls base.Init, then loads; the Load event renames and hides grid columns. A
 * search joins the two text boxes' like-conditions with any filter passed in, hands the result to
 * the base form and reloads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.View.Control;

namespace MELVIMEX.SystemSet.View.View
{
    /// <summary>
    /// 权限组列表表单
    /// </summary>
    public class Sys_RightGroupList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// 该表单列表使用的数据集
        /// </summary>
        public DataSet dsList;
        private System.Data.DataTable dtList;
        #region Column
        private System.Data.DataColumn mainColInRightGroupID;
        private System.Data.DataColumn mainColRightGroupID;
        private System.Data.DataColumn mainColRightGroupName;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        #endregion
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRightGroupID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRightGroupID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRightGroupName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRightGroupName;
        #region 窗体控件初始化
        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInRightGroupID = new System.Data.DataColumn();
            this.mainColRightGroupID = new System.Data.DataColumn();
            this.mainColRightGroupName = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.xfLblRightGroupID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRightGroupID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRightGroupName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRightGroupName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            this.xfSplitContainer1.SplitterDistance = 125;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(125, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRightGroupID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRightGroupID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRightGroupName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRightGroupName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(661, 548);
            this.xfSplitContainer2.SplitterDistance = 55;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.Columns.AddRange(new System.Data.DataColumn[] {
            this.mainColInRightGroupID,
            this.mainColRightGroupID,
            this.mainColRightGroupName,
            this.mainColDoBillUser,
            this.mainColDoBillDate,
            this.mainColRemark});
            this.dtList.TableName = "dtList";
            // 
            // mainColInRightGroupID
            // 
            this.mainColInRightGroupID.ColumnName = "InRightGroupID";
            this.mainColInRightGroupID.DataType = typeof(int);
            // 
            // mainColRightGroupID
            // 
            this.mainColRightGroupID.ColumnName = "RightGroupID";
            // 
            // mainColRightGroupName
            // 
            this.mainColRightGroupName.ColumnName = "RightGroupName";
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
            // mainColRemark
            // 
            this.mainColRemark.ColumnName = "Remark";
            // 
            // xfLblRightGroupID
            // 
            this.xfLblRightGroupID.Location = new System.Drawing.Point(25, 34);
            this.xfLblRightGroupID.Name = "xfLblRightGroupID";
            this.xfLblRightGroupID.Size = new System.Drawing.Size(66, 19);
            this.xfLblRightGroupID.TabIndex = 0;
            this.xfLblRightGroupID.Text = "权限组编号";
            this.xfLblRightGroupID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRightGroupID
            // 
            this.xfTxtBoxRightGroupID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRightGroupID.Location = new System.Drawing.Point(95, 33);
            this.xfTxtBoxRightGroupID.MaxLength = 60;
            this.xfTxtBoxRightGroupID.Name = "xfTxtBoxRightGroupID";
            this.xfTxtBoxRightGroupID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxRightGroupID.TabIndex = 0;
            // 
            // xfLblRightGroupName
            // 
            this.xfLblRightGroupName.Location = new System.Drawing.Point(288, 34);
            this.xfLblRightGroupName.Name = "xfLblRightGroupName";
            this.xfLblRightGroupName.Size = new System.Drawing.Size(69, 19);
            this.xfLblRightGroupName.TabIndex = 1;
            this.xfLblRightGroupName.Text = "权限组名称";
            this.xfLblRightGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRightGroupName
            // 
            this.xfTxtBoxRightGroupName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRightGroupName.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxRightGroupName.MaxLength = 60;
            this.xfTxtBoxRightGroupName.Name = "xfTxtBoxRightGroupName";
            this.xfTxtBoxRightGroupName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxRightGroupName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Sys_RightGroupList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "Sys_RightGroupList";
            this.TabText = "权限组管理";
            this.Text = "权限组管理";
            this.Load += new System.EventHandler(this.Sys_RightGroupList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 初始化
        /// <summary>
        /// 构造方法
        /// </summary>
        public Sys_RightGroupList()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the form's Load event. Captions are applied here, and SetColumnCaption does
        /// nothing if the grid has no columns yet.
        /// </summary>
        private void Sys_RightGroupList_Load(object sender, EventArgs e)
        {
            //自定义DataGridView 的Column
            SetColumnCaption();
        }

        /// <summary>
        /// 窗体初始化时调用
        /// </summary>
        public override void Init()
        {
            //选项卡的标题
            TabText = Text;

            //特别注意：由于各列表相关SQL语句变化较大，在BaseListForm中根本无法预见其特点，所以无法将ListDataSource放在baseListForm中
            base.InObjectIDName = "InRightGroupID";
            base.ObjectIDName = "RightGroupID";
            base.MainObjectName = "Sys_RightGroup";
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            base.FunctionID = "Sys_RightGroupList";

            // Runs only after the key, object and function names above are assigned. The
            // tree-related names stay empty, and the tree panel is collapsed after loading.
            base.Init();
            LoadData();
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            xfSplitContainer1.Panel1Collapsed = true;
        }
        #endregion

        #region 基本操作

        /// <summary>
        /// 重置当前窗体所有数据，并重新加载网格中的数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Removes the previous rows so a reload replaces the results instead of adding to
            // them; the table and its columns are kept.
            dsList.Tables[0].Clear();

            Sys_RightGroupControl.LoadData(FilterCondition,dsList);

            this.ListDataSource = dsList.Tables[0];
        }
        //新增
        /// <summary>
        /// 创建一张新单
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // MainEdit is pointed at the shared Sys_RightGroupView instance before the base call;
            // Open below does the same before base.Open.
            MainEdit = Sys_RightGroupView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        //打开
        /// <summary>
        /// 打开一张新单，即激活单据修改状态
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            MainEdit = Sys_RightGroupView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// 批量删除单据
        /// </summary>
        /// <param name="deleteBills">待删除单据ID列表</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base step runs first. The right-group control's static batch delete then
            // receives the same list of IDs.
            base.DeleteBill(deleteBills);

            Sys_RightGroupControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 执行过滤
        /// </summary>
        public override void FilterData(string filter)
        {
            //父类过滤
            base.FilterData(GetFilter() + filter);
            // Reloads the grid through LoadData, which queries with the base form's
            // FilterCondition.
            LoadData();
        }
        #endregion

        private void SetColumnCaption()
        {
            if (xfDataGridView.Columns.Count > 0)
            {
                //自定义列
                this.xfDataGridView.Columns["RightGroupID"].HeaderText = "权限组编号";
                this.xfDataGridView.Columns["RightGroupName"].HeaderText = "权限组名称";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                //自动设置列宽
                UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);

                //设置网格样式
                xfDataGridView.SetDGColumnsStyle();

                // InRightGroupID and DoBillUser remain in the bound data, but are hidden after the
                // width and style setup above.
                this.xfDataGridView.Columns["InRightGroupID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;

            }
        }

        /// <summary>
        /// 窗体初始化时调用
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // Reloads the list after the base form is reinitialized, just as Init ends with a
            // load.
            LoadData();
        }

        /// <summary>
        /// 处理过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string filter = "";

            if (xfTxtBoxRightGroupID.Text != null && !xfTxtBoxRightGroupID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the quoted pattern.
                // Example: A'1 gives RightGroupID like '%A''1%'.
                filter += string.Format(" RightGroupID like '%{0}%' ", xfTxtBoxRightGroupID.Text.ToString().Replace("'", "''"));
                // The formatted text is always longer than one character, so " and " is appended
                // after every part that is added.
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBoxRightGroupName.Text != null && !xfTxtBoxRightGroupName.Text.ToString().Equals(""))
            {
                filter += string.Format(" RightGroupName like '%{0}%' ", xfTxtBoxRightGroupName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            // Example: ID x and name y give " RightGroupID like '%x%'  and  RightGroupName like
            // '%y%'  and ", ready for FilterData to append the caller's filter. With both boxes
            // empty the result is an empty string.
            return filter;
        }
    }
}
