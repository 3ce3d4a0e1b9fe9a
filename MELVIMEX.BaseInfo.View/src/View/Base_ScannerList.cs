/*
 * Lists scanner records in a grid with a scanner ID filter box, built on ListStandard. Init and
 * InitForm both end with LoadData. LoadData clears dsList's first table, has Base_ScannerControl
 * refill it under FilterCondition, and binds that table as ListDataSource. FilterData puts a LIKE
 * clause built from the text box in front of the caller's filter, then reloads. New and Open point
 * MainEdit at the shared Base_ScannerView instance before calling the base. Delete and DeleteBill
 * guard and extend the base deletion.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.BaseInfo.View.View
{
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.UI.Win.Controls;
    using MELVIMEX.BaseInfo.View.Control;

    public partial class Base_ScannerList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// dsList's first table is dtList from the designer. LoadData refills that table and binds
        /// it directly, while bsList also points at it.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblScannerID;
        private XFTextBox xfTxtBoxScannerID;

        public Base_ScannerList()
        {
            InitializeComponent();
        }

        private void Base_ScannerList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            //设 置Tab的标题.
            this.TabText = this.Text;
            //设 置ID列.
            this.InObjectIDName = "InScannerID";
            this.ObjectIDName = "ScannerID";
            //设 置数据锁的Key
            this.MainObjectName = "Base_Scanner";

            //Tree
            this.TableOrViewName = "";
            // The tree settings stay empty, and the designer also collapses
            // xfSplitContainer1.Panel1.
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";

            //功能ID
            this.FunctionID = "Base_ScannerList";
            base.Init();
            LoadData();
        }

        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        private void SetColumnCaption()
        {
            // Columns exist only once data is bound. The names below must match fields returned by
            // Base_ScannerControl.LoadData, or the indexer yields null and the assignment throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["ScannerID"].HeaderText = "型号";
                this.xfDataGridView.Columns["OEMModel"].HeaderText = "OEM型号";
                this.xfDataGridView.Columns["DBType"].HeaderText = "数据库文件类型";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                //隐藏掉ID列
                this.xfDataGridView.Columns["InScannerID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        public override void LoadData()
        {
            base.LoadData();
            //清空列表
            this.dsList.Tables[0].Clear();
            //加载大表
            Base_ScannerControl.LoadData(this.FilterCondition, this.dsList);
            //设置绑定源
            this.ListDataSource = this.dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            //新增时的界面
            this.MainEdit = Base_ScannerView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            //修改或查看界面
            this.MainEdit = Base_ScannerView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void Delete()
        {
            if (xfDataGridView.CurrentRow == null)
                return;

            // One match anywhere in the selection blocks base.Delete for every selected row, and
            // the message appears once for each matching row.
            bool flage = false;
            foreach (DataGridViewRow dataGridView in this.xfDataGridView.SelectedRows)
            {
                // Assumes the grid has an OEMModel column with a non-null value; a missing
                // column or null cell throws here.
                if (dataGridView.Cells["OEMModel"].Value.ToString().ToLower().Equals("系统管理"))
                {
                    MessageBox.Show("默认的系统管理职务不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    flage = true;
                }
            }
            if (flage == false)
                base.Delete();
        }

        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base deletion runs first, then the same list goes to
            // Base_ScannerControl.DeleteBill.
            base.DeleteBill(deleteBills);
            //修改缓存表
            Base_ScannerControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            //过滤数据
            base.FilterData(GetFilter() + filter);
            //刷新数据
            LoadData();
        }

        private string GetFilter()
        {
            string filter = "";    //过滤字符串

            //ID
            if (this.xfTxtBoxScannerID.Text != null && !this.xfTxtBoxScannerID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled, so the text A'1 yields " ScannerID like '%A''1%' ".
                // The following " and " is always appended because the string is longer than 1 at
                // this point, which leaves room for the caller's filter. An empty box returns "",
                // and the caller's filter is passed on alone.
                filter += String.Format(" ScannerID like '%{0}%' ", this.xfTxtBoxScannerID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            return filter;
        }
    }
}
