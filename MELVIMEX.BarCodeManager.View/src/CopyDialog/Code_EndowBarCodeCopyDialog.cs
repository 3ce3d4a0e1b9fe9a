/*
 * Shows saved records of type Code_EndowBarCode in a list so the user can pick one to copy. Init
 * sets the properties that the CopyMulitDataBase base class reads and hides the tree panel, then
 * loads the list. LoadData refills a one-table data set through Code_EndowBarCodeControl's static
 * query and binds that table to the grid. When the form loads, the grid columns get their headers
 * and the key column InEndowBarCodeID is hidden.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BarCodeManager.Logic;
namespace MELVIMEX.BarCodeManager.View.CopyDialog
{
    /// <summary>
    /// 拷贝数据界面
    /// </summary>
    public partial class Code_EndowBarCodeCopyDialog : CopyMulitDataBase
    {
        //数据处理类
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;

        /// <summary>
        /// The single unnamed table added here is the Tables[0] that LoadData clears and refills;
        /// without it that index would throw.
        /// </summary>
        public Code_EndowBarCodeCopyDialog()
        {
            InitializeComponent();
            dsList = new DataSet();
            dsList.Tables.Add();
        }

        /// <summary>
        /// Runs after the grid is populated, which SetColumnCaption needs because it only acts when
        /// columns exist.
        /// </summary>
        private void Code_EndowBarCodeCopyDialog_Load(object sender, EventArgs e)
        {
            //设置表头
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化接口
        /// </summary>
        public override void Init()
        {
            base.Init();

            // Names the key column; it matches the column hidden in SetColumnCaption and is
            // presumably what Select uses to find a row.
            InObjectIDName = "InEndowBarCodeID";
            MainObjectName = "Code_EndowBarCode";
            FunctionID = "Code_EndowBarCodeView";
                        TableOrViewName = "";
                        TextColumnName = "";
                        TagColumName = "";
                        ParentColumnName = "";
                        RootCaption = "生码单";
                        FilterCondition =  " ";

                        //不显示树
                        xfSplitContainer1.Panel1Collapsed = true;
            // Runs last so that FilterCondition and the other base properties are already set when
            // the query runs.
            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            // Clear removes the previous rows before the query, and the table is then reassigned
            // to ListDataSource so the grid shows the new result.
            base.LoadData();

            dsList.Tables[0].Clear();
            MELVIMEX.BarCodeManager.View.Control.Code_EndowBarCodeControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 根据ID定位表格行
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Select(int inObjectIDValue)
        {
            // Adds nothing of its own; it defers to the base class to find the row by ID.
            base.Select(inObjectIDValue);
        }

        /// <summary>
        /// 设置GridView表头
        /// </summary>
        private void SetColumnCaption()
        {
            // Guards against an empty grid; beyond this, each named column must exist, because the
            // string indexer returns null for an unknown name and setting HeaderText on it throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                        
                                xfDataGridView.Columns["EndowBarCodeID"].HeaderText = "赋码代号";
                        
                                xfDataGridView.Columns["EndowBarCodeName"].HeaderText = "赋码名称";
                        
                                xfDataGridView.Columns["InApplyBarCodeID"].HeaderText = "生码单编号";
                        
                                xfDataGridView.Columns["DoBillUser"].HeaderText = "赋码人";
                        
                                xfDataGridView.Columns["DoBillDate"].HeaderText = "赋码日期";
                        
                                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                        
                                // Shared column defaults and grid style are applied after the
                                // captions; the key column stays in the grid for row identity but
                                // is hidden from the user.
                                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                        
                xfDataGridView.SetDGColumnsStyle();
                //主键隐藏
                                xfDataGridView.Columns["InEndowBarCodeID"].Visible = false;
                                
            }
        }
    }
}
