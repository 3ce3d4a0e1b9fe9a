/*
 * Edit form for a repair result bill: the header row is bound through bsService_RepairResult, and
 * the detail rows of the Service_RepairResultDtl table are shown in the grid. Init hands the
 * form's dataset and object names to the base form and the grid, and only then sets the column
 * captions. ExecuteToolStripCommandBefore blocks SAVE until the required header fields are filled.
 * Two copy dialogs fill the header from a repair apply and append part rows to the detail table.
 * Approving or unapproving the bill is passed on to the linked repair apply.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.Service.View.CopyDialog;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View;

namespace MELVIMEX.Service.View.View
{
    public partial class Service_RepairResultView : EditEnterpriseForm
    {
        /// <summary>
        /// Shared by all instances; every constructor call overwrites it, so Instance returns the
        /// most recently built form until that form is disposed.
        /// </summary>
        static BaseForm _BaseForm;
        private Control.Service_RepairResultControl _Service_RepairResultControl;

        #region 构造函数 Service_RepairResultView
        /// <summary>
        /// 构造函数
        /// </summary>
        public Service_RepairResultView()
        {
            InitializeComponent();
            _BaseForm = this;
            // Overrides the designer's false so rows can be deleted;
            // ToolStripControlsEnabledVisible later sets this again from OperationType.
            xfdgService_RepairResultDtl.AllowUserToDeleteRows = true;
        }
        #endregion

        #region 静态实例
        public static BaseForm Instance
        {
            get
            {
                // Builds a new form when none exists or the last one was disposed, so callers
                // never receive a disposed instance.
                if ((_BaseForm == null) || (_BaseForm.IsDisposed))
                {
                    _BaseForm = new Service_RepairResultView();
                }
                return _BaseForm;
            }
            // Assigning null makes the next get build a fresh form.
            set { _BaseForm = value; }
        }
        #endregion

        private void Service_RepairResultView_Load(object sender, EventArgs e)
        {

        }

        #region 设置列
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Returns early while the grid has no columns yet; the lookups below expect every
            // named column to exist.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            xfdgView.Columns["InRepairResultID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;

            xfdgView.Columns["GoodsID"].HeaderText = "配件编号";
            xfdgView.Columns["GoodsName"].HeaderText = "配件名称";
            xfdgView.Columns["BarCodeValue"].HeaderText = "条码号";
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["UnitName"].HeaderText = "单位";

            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["Dr"].Visible = false;

            // GoodsName is shown first; it is also the only column whose cell button opens the
            // goods dialog in xfdgService_RepairResultDtl_CellButtonClick.
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
        }
        #endregion

        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // The tab caption is copied from the window title before base.Init runs.
            TabText = this.Text;
            base.Init();

            _Service_RepairResultControl = new Control.Service_RepairResultControl(this);
            ViewControl = _Service_RepairResultControl;

            MainObjectName = "Service_RepairResult";
            ObjectIDName = "RepairResultID";
            InObjectIDName = "InRepairResultID";

            // The grid receives the same dataset and names as the form, so it works on the tables
            // inside dsService_RepairResult.
            ObjectDataSet = dsService_RepairResult;

            xfdgService_RepairResultDtl.ObjectDataSet = ObjectDataSet;
            xfdgService_RepairResultDtl.MainObjectName = MainObjectName;
            xfdgService_RepairResultDtl.InObjectIDName = InObjectIDName;
            // This yields "Service_RepairResultDtl", which matches the detail table's TableName.
            xfdgService_RepairResultDtl.SubObjectName = MainObjectName + "Dtl";
            // SysNo is the detail row key; _Base_GoodsCopyDialog_SelectedDataComplete fills it for
            // each new row.
            xfdgService_RepairResultDtl.SubInIDName = "SysNo";
            xfdgService_RepairResultDtl.DataSource = bsService_RepairResultDtl;//数据源

            //设置单元格自动增长填充整个DataGridView 
            xfdgService_RepairResultDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            // Must run after DataSource is set, because the columns are generated from the
            // binding.
            SetColumnCaption(xfdgService_RepairResultDtl);
        }
        #endregion

        #region 结束初始化
        /// <summary>
        /// 结束初始化
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }
        #endregion

        #region 结束编辑
        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            // Commits pending edits of the current header row to its DataRow so that values typed
            // into bound controls reach the dataset. Current is null when there is no header row.
            if (bsService_RepairResult.Current != null)
            {
                (bsService_RepairResult.Current as DataRowView).EndEdit();
            }
        }
        #endregion

        #region 操作命令
        /// <summary>
        /// 操作之前
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Only SAVE is validated; every other command passes with true.
            bool isSuccess = true;
            #region 保存
            if (commandName.Equals("SAVE"))
            {
                // The checks stop at the first empty field, show a message and return false so the
                // save does not go ahead.
                if (xfTxtBoxRepairResultID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                // A Key of 0 means no apply was picked; the key and the visible text must both be
                // present.
                if (xfTxtBtnInRepairApplyID.Key == 0
                    || xfTxtBtnInRepairApplyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【维修申请单号】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                if (xfTxtBoxBarCodeValue.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【产品条码】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                if (xfMulTxtBoxSolution.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【解决方法】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                if (xfMulTxtBoxResultInfo.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【维修结果】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                // Company, department and user are checked on the inner pickers of the shared bill
                // footer control.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0
                    || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0
                    || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }

                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0
                    || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                
            }
            #endregion
            return isSuccess;
        }

        /// <summary>
        /// 显示工具栏控件
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Row deletion in the detail grid now depends on the current operation type, replacing
            // the constructor's setting.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgService_RepairResultDtl, OperationType); //是否允许删除行
        }

        /// <summary>
        /// 审核 变动维修申请单的处理状态
        /// </summary>
        public override void RatifyCompelete(bool isRatify)
        {
            base.RatifyCompelete(isRatify);
            // After the base approval step, the linked apply is updated by its key with the same
            // flag, so approving or unapproving this bill is mirrored on the apply.
            new MELVIMEX.Service.Logic.Service_RepairApplyManager().UpdateService_RepairApplyState(xfTxtBtnInRepairApplyID.Key, isRatify);
        }
        #endregion

        #region 选择(检索源单)
        private void xfTxtBtnInRepairApplyID_ButtonClick(object sender, EventArgs e)
        {
            Service_RepairApplyCopyDialog _Service_RepairApplyCopyDialog = new Service_RepairApplyCopyDialog();
            _Service_RepairApplyCopyDialog.Condition = " IsFinish=0  and Service_RepairApply.RatifyState=3 ";//设置检索条件(只可检索审核过的)
            // Single selection, because the header holds one apply key.
            _Service_RepairApplyCopyDialog.IsCanMultiSelect = false;
            _Service_RepairApplyCopyDialog.Init();
            // Each click creates a new dialog, so the handler is attached once per dialog.
            _Service_RepairApplyCopyDialog.SelectedDataComplete += _Service_RepairApplyCopyDialog_SelectedDataComplete; //选择后执行
            _Service_RepairApplyCopyDialog.ShowDialog();
        }

        void _Service_RepairApplyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the header unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;

            // Only the first selected row is used. Setting Key writes InRepairApplyID back to the
            // row through its OnPropertyChanged binding, and the barcode is copied from the apply.
            xfTxtBtnInRepairApplyID.Key = QConvert.ToInt32(rowCopy[0]["InRepairApplyID"]);
            xfTxtBoxBarCodeValue.Text = QConvert.ToString(rowCopy[0]["BarCodeValue"]);
        }
        #endregion

        #region xfdgService_RepairResultDtl_CellButtonClick选择
        private void xfdgService_RepairResultDtl_CellButtonClick(object sender, EventArgs e)
        {
            // Does nothing without event data or a current cell.
            if (e == null) return;
            if (xfdgService_RepairResultDtl.CurrentCell == null) return;
            // Other columns ignore the cell button.
            if (xfdgService_RepairResultDtl.CurrentCell.OwningColumn.Name.Equals("GoodsName"))
            {
                Base_GoodsCopyDialog _Base_GoodsCopyDialog;
                _Base_GoodsCopyDialog = new Base_GoodsCopyDialog();
                _Base_GoodsCopyDialog.Init();
                _Base_GoodsCopyDialog.SelectedDataComplete += _Base_GoodsCopyDialog_SelectedDataComplete; //选择后执行
                _Base_GoodsCopyDialog.ShowDialog();
            }
        }

        private void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            foreach (DataRow dr in rowCopy)
            {
                // Each selected goods row becomes a new detail row. Only the key, goods and unit
                // columns are filled; Dr keeps its default of false.
                DataRow row = dtService_RepairResultDtl.NewRow();
                // A fresh SysNo is fetched for each row, so selecting three goods makes three
                // separate calls.
                row["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Service_RepairResultDtl");
                row["InGoodsID"] = dr["InGoodsID"];
                row["GoodsID"] = dr["GoodsID"];
                row["GoodsName"] = dr["GoodsName"];
                row["InUnitID"] = dr["InUnitID"];
                row["UnitName"] = dr["UnitName"];
                dtService_RepairResultDtl.Rows.Add(row);
            }
            // After the rows are appended, grid rows whose InGoodsID is empty are removed.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgService_RepairResultDtl, "InGoodsID"); //删除产品为空的列
        }
        #endregion
    }
}
