/*
 * A dialog built on CopyMulitDataBase that lists team-group detail rows for picking. Init sets the
 * base's key column, object name and permission function ID, collapses the left panel and loads
 * data. LoadData gets rows from SC_TeamsGroupsManager.GetTeamsGroup using the filter property and
 * gives them to the base as ListDataSource. When the form's Load event fires, SetColumnCaption
 * renames, sizes and hides grid columns. The filter must be set before Init runs, because LoadData
 * reads it then.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.PMS.View.CopyDialog
{
    /// <summary>
    /// Form holding the team-group detail list; its grid and split container come from the base
    /// class.
    /// </summary>
    public class SC_TeamsGroupsChildInfoCopyDialog : CopyMulitDataBase
    {
        private string _filter;
        public DataSet dsList;
        private DataTable dtList;
        private DataColumn mainColInTeamsGroupsID;
        private DataColumn mainColTeamsGroupsID;
        private DataColumn mainColTeamsGroupName;
        private DataColumn mainColInTeamsTimesID;
        private DataColumn mainColTeamsTimesName;
        private DataColumn mainColCharger;
        private DataColumn mainColChargerName;
        private DataColumn mainColDoBillUser;
        private DataColumn mainColDoBillUserName;
        private DataColumn mainColDoBillDate;
        private DataColumn mainColRemark;
        private BindingSource bsList;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The constructor only builds the designer components; no data is loaded until Init runs.
        /// </summary>
        public SC_TeamsGroupsChildInfoCopyDialog()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        /// <summary>
        /// Read by every LoadData call and passed as is to GetTeamsGroup, so a change takes effect
        /// on the next load, and an unset value passes null.
        /// </summary>
        public string filter
        {
            get { return _filter; }
            set { _filter = value; }
        }

        //窗体加载事件
        //优化外观
        private void SC_TeamsGroupsCopyDialog_Load(object sender, EventArgs e)
        {
            //设置列标题
            SetColumnCaption();

        }
        #region 重载方法
        /// <summary>
        /// 赋相关值
        /// </summary>
        public override void Init()
        {
            // The base is initialised first, so the values assigned below are the ones in place
            // when LoadData runs at the end of this method.
            base.Init();
            //绑定数据表对象-----必须的
            base.InObjectIDName = "InTeamsGroupsID";
            // InTeamsGroupsID, the key column name, is also one of the ID columns hidden in
            // SetColumnCaption.
            base.MainObjectName = "SC_TeamsGroups";

            //如果窗体是数据字典类设置 表或视图名称和文本列名称 ---- 获取数据来源条件
            base.TableOrViewName = "";
            // Left as empty strings along with the tree settings below; the rows come from
            // ListDataSource set in LoadData.
            base.TextColumnName = "";
            base.TagColumName = "";
            //如果是树 必须设置父列名
            base.ParentColumnName = "";
            //设置树的根目录说明文字
            base.RootCaption = "";

            //用作用户权限判断
            base.FunctionID = "SC_TeamsGroupsView";
            //隐藏左边的部门面板
            this.xfSplitContainer1.Panel1Collapsed = true;
            //加载数据
            LoadData();

        }
        /// <summary>
        /// 加载列表数据
        /// </summary>
        public override void LoadData()
        {
            // A new manager is created on every call, so nothing carries over between loads.
            MELVIMEX.PMS.Logic.SC_TeamsGroupsManager objSetMgr = new MELVIMEX.PMS.Logic.SC_TeamsGroupsManager();
            //设置数据源
            base.ListDataSource = objSetMgr.GetTeamsGroup(_filter);
            //这个方法必须调用，载入数据源
            base.LoadData();
        }

        /// <summary>
        /// 定位焦点
        /// </summary>
        public override void Select(int inObjectIDValue)
        {
            // The override adds nothing and only forwards inObjectIDValue to the base.
            base.Select(inObjectIDValue);
        }
        #endregion
        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // With one column or fewer the whole block is skipped; once it runs, every name below
            // must exist, since the name indexer returns null for an unknown column and the next
            // property access then throws NullReferenceException.
            if (this.xfDataGridView.Columns.Count > 1)
            {

                //班组名称
                this.xfDataGridView.Columns["TeamsGroupName"].HeaderText = "班组名称";

                //工序岗位 
                this.xfDataGridView.Columns["WorkPostName"].HeaderText = "工序岗位";
                // Only this column gets a fixed width, 250 pixels.
                this.xfDataGridView.Columns["WorkPostName"].Width = 250;

                //分工员工
                this.xfDataGridView.Columns["UserName"].HeaderText = "员工";

                // The shared column helpers run after the captions are set and before the ID
                // columns are hidden.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // These columns are hidden, not removed, so their values stay in each row.
                this.xfDataGridView.Columns["SysNo"].Visible = false;
                this.xfDataGridView.Columns["InTeamsGroupsID"].Visible = false;
                this.xfDataGridView.Columns["InWorkPostID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only when disposing is true, and the base is
            // disposed in either case.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInTeamsGroupsID = new System.Data.DataColumn();
            this.mainColTeamsGroupsID = new System.Data.DataColumn();
            this.mainColTeamsGroupName = new System.Data.DataColumn();
            this.mainColInTeamsTimesID = new System.Data.DataColumn();
            this.mainColTeamsTimesName = new System.Data.DataColumn();
            this.mainColCharger = new System.Data.DataColumn();
            this.mainColChargerName = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillUserName = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(744, 493);
            this.xfSplitContainer1.SplitterDistance = 158;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(158, 541);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 462);
            this.xfPnlSelect.Size = new System.Drawing.Size(744, 31);
            this.xfPnlSelect.Visible = true;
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
            this.dtList.Columns.AddRange(new System.Data.DataColumn[] {
            this.mainColInTeamsGroupsID,
            this.mainColTeamsGroupsID,
            this.mainColTeamsGroupName,
            this.mainColInTeamsTimesID,
            this.mainColTeamsTimesName,
            this.mainColCharger,
            this.mainColChargerName,
            this.mainColDoBillUser,
            this.mainColDoBillUserName,
            this.mainColDoBillDate,
            this.mainColRemark});
            // 
            // mainColInTeamsGroupsID
            // 
            this.mainColInTeamsGroupsID.ColumnName = "InTeamsGroupsID";
            this.mainColInTeamsGroupsID.DataType = typeof(int);
            // 
            // mainColTeamsGroupsID
            // 
            this.mainColTeamsGroupsID.ColumnName = "TeamsGroupsID";
            // 
            // mainColTeamsGroupName
            // 
            this.mainColTeamsGroupName.ColumnName = "TeamsGroupName";
            // 
            // mainColInTeamsTimesID
            // 
            this.mainColInTeamsTimesID.ColumnName = "InTeamsTimesID";
            this.mainColInTeamsTimesID.DataType = typeof(int);
            // 
            // mainColTeamsTimesName
            // 
            this.mainColTeamsTimesName.ColumnName = "TeamsTimesName";
            // 
            // mainColCharger
            // 
            this.mainColCharger.ColumnName = "Charger";
            this.mainColCharger.DataType = typeof(int);
            // 
            // mainColChargerName
            // 
            this.mainColChargerName.ColumnName = "ChargerName";
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // mainColDoBillUserName
            // 
            this.mainColDoBillUserName.ColumnName = "DoBillUserName";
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
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // SC_TeamsGroupsChildInfoCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "SC_TeamsGroupsChildInfoCopyDialog";
            this.Text = "班组资料明细";
            this.Load += new System.EventHandler(this.SC_TeamsGroupsCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
