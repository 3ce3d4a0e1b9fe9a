/*
 * Edits one cash charge bill: a single header row in the CW_CashCharge table and its expense lines
 * in CW_CashChargeDtl, both held in dsCW_CashCharge. Init hands the dataset and object names to
 * the base form and the detail grid. Expense lines are added through the subject picker dialog.
 * SetDataTotal sums the line amounts into RealPay and the money label, and runs after a bill is
 * opened, after each grid rebinding and before saving. On SAVE the header fields, the lines and
 * the cash balance are checked, and any failure stops the base save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.CW.View.Control;
using MELVIMEX.CW.Logic;
using MELVIMEX.CW.View.CopyDialog;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 《单据》《编辑页面》用于编辑《基础信息》
    /// </summary> 
    public partial class CW_CashChargeView : MELVIMEX.UI.Win.Common.EditEnterpriseForm
    {
        /// <summary>
        /// Shared by all instances. The constructor overwrites it on every construction, so
        /// Instance returns the most recently created form.
        /// </summary>
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
        /// <summary>
        /// Created in Init, not in the constructor, and given this form as its view.
        /// </summary>
        private MELVIMEX.CW.View.Control.CW_CashChargeControl _CW_CashChargeControl;

        /// <summary>
        /// 构造方法
        /// </summary>
        public CW_CashChargeView()
        {
            InitializeComponent();
            _BaseForm = this;
            // Overrides the false set in InitializeComponent. ToolStripControlsEnabledVisible
            // later sets it again according to OperationType.
            xfdgCW_CashChargeDtl.AllowUserToDeleteRows = true;
        }

        /// <summary>
        /// 窗体单例实例调用的方法
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                // A closed (disposed) form is replaced by a new one, so callers never get a dead
                // form back.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_CashChargeView();
                }
                return _BaseForm;
            }
            set{_BaseForm=value;}
        }

        /// <summary>
        /// Columns are looked up by name, so the grid must already have columns generated from the
        /// detail table. Init sets DataSource before calling this. The early returns cover a null
        /// grid or a grid with no columns yet.
        /// </summary>
        private void SetColumnCaption(MELVIMEX.UI.Win.Common.XFDataGridView xfdgView)
        {
            if ((xfdgView == null)) return;
            if (xfdgView.Columns.Count == 0) return;
            if (dtCW_CashChargeDtl.Columns.Count > 0)
            {
                //子表存在的时候才做设置
                //User Added
                xfdgView.Columns["SysNo"].Visible=false;
                // Key and flag columns are hidden. SubjectName is made read-only and moved first
                // because its value only comes from the subject picker.
                xfdgView.Columns["InSubjectID"].Visible = false; ;
                xfdgView.Columns["SubjectID"].HeaderText="费用编号";
                xfdgView.Columns["SubjectName"].HeaderText="费用名称";
                xfdgView.Columns["Money"].HeaderText="金额";
                xfdgView.Columns["Remark"].HeaderText="备注";  
                xfdgView.Columns["InCashID"].Visible = false;
                xfdgView.Columns["Dr"].Visible = false;
                xfdgView.Columns["SubjectName"].ReadOnly=true;
                xfdgView.Columns["SubjectName"].DisplayIndex=0;
                xfdgView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                xfdgView.Columns["Money"].DefaultCellStyle.Format="N";
                
            }
        }

        /// <summary>
        /// 初始化方法,子类需要重新此方法
        /// </summary>
        public override void Init()
        {
            // TabText is copied from Text before base.Init runs.
            TabText = Text;
            base.Init();

            _CW_CashChargeControl = new MELVIMEX.CW.View.Control.CW_CashChargeControl(this);

            this.ViewControl = _CW_CashChargeControl;
            MainObjectName = "CW_CashCharge";
            ObjectIDName = "CashID";
            InObjectIDName = "InCashID";
            // Must be set before the grid settings below, which read this.ObjectDataSet and
            // this.MainObjectName.
            ObjectDataSet = this.dsCW_CashCharge;

            xfdgCW_CashChargeDtl.ObjectDataSet = this.ObjectDataSet;
            xfdgCW_CashChargeDtl.MainObjectName = this.MainObjectName;
            xfdgCW_CashChargeDtl.InObjectIDName = this.InObjectIDName;
            // Gives "CW_CashChargeDtl", which matches the detail table name.
            xfdgCW_CashChargeDtl.SubObjectName = this.MainObjectName + "Dtl";
            xfdgCW_CashChargeDtl.SubInIDName = "SysNo"; ;
            xfdgCW_CashChargeDtl.FormName = this.Name;
            xfdgCW_CashChargeDtl.DataSource = this.bsCW_CashChargeDtl;

            SetColumnCaption(this.xfdgCW_CashChargeDtl);            
            // Every rebinding of the grid, such as opening another bill, recomputes the total.
            this.xfdgCW_CashChargeDtl.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(xfdgCW_CashChargeDtl_DataBindingComplete);
            tsBtn_Copy.Visible = false;
        }


        /// <summary>
        /// 在BingdingSource和BindingNavigator绑定数据集合后
        /// </summary>
        /// <remarks>
        /// 1:执行增加行刷新等界面编辑初始化操作;<br/> 
        /// 2:这里父类初始化界面扩展操作;
        /// </remarks>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 退出当前编辑页面时调用的方法 
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Commits any pending edit in the current header row, so bound values are not lost on
            // leaving the page.
            if (bsCW_CashCharge.Current != null)
            {
                (bsCW_CashCharge.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 查询显示一条单据，打开当前所选单据，设置新建单据不能操作
        /// </summary>
        /// <remarks>此方法在不能满足基本需求时，子类需要重新</remarks> 
        public override void OpenCurrentBill(int inObjectID)
        {
            base.OpenCurrentBill(inObjectID);

            // After the bill loads, RealPay is recomputed from its lines, so any stored RealPay is
            // replaced by the sum of the Money values.
            SetDataTotal();
            
        }

        /// <summary>
        /// 单击工具条上button时执行的扩展方法,在基类执行之前先执行
        /// </summary>
        /// <param name="commandName">按钮的CommandName属性</param>
        /// <returns>继续执行基类方法commandName|true;不执行基类方法commandName|false</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            //obting false, stop executing the parent form's toolStripMenuCommandHandle            
            bool returnValue = true;
            // Only SAVE is checked. Every other command returns true and continues into the base
            // handler.
            if (commandName.Equals("SAVE"))
            {
                #region 《生效前》编辑状态下自定义的执行前处理逻辑
                
                // The checks run in this order: bill number, company, department, salesman. The
                // first failure shows its message and returns false, which cancels the base save.
                if (xfTxtBoxCashID.Text.Trim() == "")
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    return returnValue = false;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    return returnValue = false;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【部门】不能为空！");
                    return returnValue = false;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    return returnValue = false;
                }
                //删除空行和数据不完整的行
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCW_CashChargeDtl, "SysNo");
                // Commits the cell being edited after empty rows are removed, so the checks below
                // see the typed values.
                this.xfdgCW_CashChargeDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);

                //User Defined 
                int _Cnt = this.xfdgCW_CashChargeDtl.Rows.Count;
                int _InSubjectID;
                // The missing-subject check runs only when the grid holds exactly one row.
                if (_Cnt == 1)
                {
                    _InSubjectID = MELVIMEX.SolveZa.QConvert.ToInt32(this.xfdgCW_CashChargeDtl.Rows[0].Cells["InSubjectID"].FormattedValue);
                    if (_InSubjectID == 0)
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("没有选择费用，不能保存");
                        return returnValue = false;
                    }
                }                
                // 实付金额 from the lines as saved (a line typed before clicking elsewhere raised no recount under Mono)
                SetDataTotal();
                // RealPay has just been recomputed from the lines and is compared with the balance
                // of subject 8. For example, lines of 50 and 30 give 80; with a balance of 70 the
                // save is refused and the message shows 70.
                CW_AccountantSubjectManager accountantSubjectManager = new CW_AccountantSubjectManager();
                decimal subjectMoney = accountantSubjectManager.GetCW_AccountantSubjectTotalMoney(8);//取得现金账目余额
                if (MELVIMEX.SolveZa.QConvert.ToDecimal(xfTxtBoxRealPay.Text.Trim()) > subjectMoney)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【现金】账户余额不足，目前余额为：" + subjectMoney.ToString()+" 元");
                    return returnValue = false;
                }
                // Both binding sources commit only after every check has passed.
                if (bsCW_CashChargeDtl != null) bsCW_CashChargeDtl.EndEdit();
                if (bsCW_CashCharge != null) bsCW_CashCharge.EndEdit();
                #endregion
            }
            return returnValue;

        }

        /// <summary>
        /// 设置按钮的可操作性,此方法应该重写
        /// </summary> 
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Whether rows may be deleted follows the current OperationType.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCW_CashChargeDtl, OperationType);
        }

        private void SetDataTotal()
        {
            // The total is summed as decimal, matching Money and RealPay, so amounts are written
            // back exactly; e.g. rows of 10.10 and 20.20 sum to 30.30.
            decimal _Total = 0;
            foreach (DataRow dataRow in this.dtCW_CashChargeDtl.Rows)
            {
                // Deleted rows are skipped, because reading a field of a deleted DataRow throws.
                // Removed lines therefore do not count toward the total.
                if (dataRow.RowState != DataRowState.Deleted && dataRow.RowState != DataRowState.Detached)
                {
                    _Total += MELVIMEX.SolveZa.QConvert.ToDecimal(dataRow["Money"]);
                }
            }
            xfLblMoney.Text = "金额:" + _Total.ToString();

            // Without a current header row only the label changes, and RealPay is left untouched.
            DataRowView dataRowView = this.bsCW_CashCharge.Current as DataRowView;
            if (dataRowView != null) 
            {
                dataRowView["RealPay"] = _Total;
                xfTxtBoxRealPay.Text = _Total.ToString();
            }
        }

        private void xfdgCW_CashChargeDtl_CellButtonClick(object sender, EventArgs e)
        {
            // GetAccountantSubject appends ids to this by ref, each followed by a comma. The
            // leading "0," keeps the IN list non-empty, and Substring drops the trailing comma.
            // For example, "0,12,15," becomes "0,12,15".
            string filterCondition = "0,";
            CW_AccountantSubjectCopyDialog _CW_AccountantSubjectCopyDialog2 = new CW_AccountantSubjectCopyDialog();
            _CW_AccountantSubjectCopyDialog2.InSubjectID = 7;
            _CW_AccountantSubjectCopyDialog2.Init();
            // Starts from the children of subject 7, leaving out subjects 9 and 10.
            System.Data.DataRow[] _rowArray = _CW_AccountantSubjectCopyDialog2.TreeDataSource.Select("ParentSubjectID=7 and InSubjectID<>9 and InSubjectID<>10");
            _CW_AccountantSubjectCopyDialog2.GetAccountantSubject(_rowArray, (System.Data.DataTable)_CW_AccountantSubjectCopyDialog2.TreeDataSource, ref filterCondition);
            _CW_AccountantSubjectCopyDialog2.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", filterCondition.Substring(0, filterCondition.Length - 1));
            _CW_AccountantSubjectCopyDialog2.LoadData();
            // The handler is attached before the modal ShowDialog, so selections made in the
            // dialog reach this form.
            _CW_AccountantSubjectCopyDialog2.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog2_SelectedDataComplete);
            _CW_AccountantSubjectCopyDialog2.ShowDialog();
        }

        /// <summary>
        /// Each chosen subject becomes a new detail line. Its SysNo comes from GetBillInIDValue,
        /// and Money is left unset for the user to enter. Lines without an InSubjectID are then
        /// removed.
        /// </summary>
        private void _CW_AccountantSubjectCopyDialog2_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            foreach (System.Data.DataRow dataRow in rowCopy)
            {
                System.Data.DataRow row = dtCW_CashChargeDtl.NewRow();
                row["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("CW_CashChargeDtl");
                row["InSubjectID"] = dataRow["InSubjectID"];
                row["SubjectID"] = dataRow["SubjectID"];
                row["SubjectName"] = dataRow["SubjectName"];
                dtCW_CashChargeDtl.Rows.Add(row);
            }
            //删除InSubjectID=0的行
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCW_CashChargeDtl, "InSubjectID");
        }

        private void xfdgCW_CashChargeDtl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            SetDataTotal();
        }

        private void xfdgCW_CashChargeDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Events for header cells carry index -1 and are ignored. Only real cell edits trigger
            // form validation.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            this.Validate();
        }

    }
}
