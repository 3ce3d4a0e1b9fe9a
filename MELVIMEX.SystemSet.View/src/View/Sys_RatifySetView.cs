/*
 * Edit form for one approval-flow setting: a header row in the Sys_RatifySet table and an ordered
 * grid of approvers in Sys_RatifySetDtl, both held in dsSys_RatifySet. Init registers the table
 * and key names with the base form, binds the detail grid, sets its captions and loads the module
 * list. Before a save, ExecuteToolStripCommandBefore checks the required header fields and, for
 * new records, rejects a second flow for the same module, department and company. A company must
 * be picked first, because the grid's button opens a user picker filtered by that company and
 * writes the chosen user into the current detail row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.View.Control;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.SystemSet.View.View
{
    public partial class Sys_RatifySetView : EditBaseForm
    {
        /// <summary>
        /// One shared form instance, handed out by Instance and replaced whenever the constructor
        /// runs.
        /// </summary>
        private static BaseForm _BaseForm;
        Control.Sys_RatifySetControl _Sys_RatifySetControl;

        /// <summary>
        /// Each construction overwrites the cached instance and allows row deletion, even though
        /// the designer turned deletion off.
        /// </summary>
        public Sys_RatifySetView()
        {
            InitializeComponent();
            _BaseForm = this;
            this.xfdgSys_RatifySetDtl.AllowUserToDeleteRows = true;
        }
        /// <summary>
        /// 创建实例
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A fresh form is built when none exists yet or the cached one has been closed and
                // disposed, so callers never get a disposed form.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Sys_RatifySetView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        #region 设置列名称


        /// <summary>
        /// 设置子表名称
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns exist only after the grid's DataSource is bound, so nothing happens on an
            // unbound grid; each named column must exist or the indexer fails.
            if (xfdgSys_RatifySetDtl.Columns.Count > 0)
            {
                //设置list窗口列名称
                //表头
                xfdgSys_RatifySetDtl.Columns["SysNo"].Visible = false;
                xfdgSys_RatifySetDtl.Columns["InRatifySetID"].Visible = false;
                xfdgSys_RatifySetDtl.Columns["IndexNo"].HeaderText = "序号级别";
                xfdgSys_RatifySetDtl.Columns["RatifyUser"].Visible = false;
                xfdgSys_RatifySetDtl.Columns["RatifyUserName"].HeaderText = "审核人";
                xfdgSys_RatifySetDtl.Columns["Remark"].HeaderText = "备注";
                xfdgSys_RatifySetDtl.Columns["RatifyUserName"].ReadOnly = true;
                xfdgSys_RatifySetDtl.Columns["Dr"].Visible = false;

                // IndexNo is shown first and is read-only because the approver level is filled in
                // by code when a user is picked.
                xfdgSys_RatifySetDtl.Columns["IndexNo"].DisplayIndex = 0;
                xfdgSys_RatifySetDtl.Columns["IndexNo"].ReadOnly = true;
                xfdgSys_RatifySetDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        #endregion

        #region 非查录按钮的方法
        /// <summary>
        /// 获得模块数据
        /// </summary>
        private void Right_FT_Function_NeedRatify()
        {
            // Fills the module drop-down with the functions returned for the current SID, showing
            // Description and storing FunctionID as the value.
            Right_FT_FunctionManager _manager = new Right_FT_FunctionManager();
            DataTable dt = _manager.GetRight_FT_Function_NeedRatify(SysParameter.SID);
            xfComBoxFunctionID.DataSource = dt;           
            xfComBoxFunctionID.DisplayMember = "Description";
            xfComBoxFunctionID.ValueMember = "FunctionID";
            // Leaves no module selected, so a new record starts without one and the save check on
            // the module catches it.
            xfComBoxFunctionID.SelectedIndex = -1;
        }
        #endregion


        #region BaseForm接口的重写
        /// <summary>
        /// 初始化控件
        /// </summary>
        public override void Init()
        {

            // TabText is copied from Text before base.Init runs.
            this.TabText = this.Text;
            base.Init();
            // Defaults the company to the logged-in user's company, which the approver picker
            // relies on.
            this.xfTxtBtnInCompanyID.Key = UserInfo.InCompanyID;
            _Sys_RatifySetControl = new Sys_RatifySetControl(this);
            base.ViewControl = _Sys_RatifySetControl;
            base.MainObjectName = "Sys_RatifySet";                //设置主表名称设置主表
            base.ObjectIDName = "RatifySetID";                       //设置主表编码名称设置主表
            base.InObjectIDName = "InRatifySetID";                //设置主内部表编码名称设置主表
            base.ObjectDataSet = this.dsSys_RatifySet;           //设置数据集
            //绑定子窗口
            xfdgSys_RatifySetDtl.FormName = this.Name;           // 设置子窗口Name
            // The detail binding source is pointed straight at the detail table before the grid is
            // bound, so the grid's columns come from Sys_RatifySetDtl.
            bsSys_RatifySetDtl.DataSource = dtSys_RatifySetDtl; //设置子表数据源
            xfdgSys_RatifySetDtl.DataSource = bsSys_RatifySetDtl;//设置子表绑定控件数据源
            xfdgSys_RatifySetDtl.ObjectDataSet = dsSys_RatifySet;//设置子表dataSet
            xfdgSys_RatifySetDtl.SubObjectName = "Sys_RatifySetDtl";//设置子表名称
            xfdgSys_RatifySetDtl.InObjectIDName = "InRatifySetID"; //设置主内部表id
            xfdgSys_RatifySetDtl.SubInIDName = "SysNo";            //设置子内部表id
            // Must follow the grid binding above, otherwise the grid has no columns and captions
            // are skipped.
            SetColumnCaption();                                  // 设置子表名称
            Right_FT_Function_NeedRatify();
            // Disables the first item of the grid's context menu.
            xfdgSys_RatifySetDtl.ContextMenuStrip.Items[0].Enabled = false;

        }



        /// <summary>
        /// 初始化表创建完成后添加自定义方法
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();

        }
        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndEdit()
        {

            base.EndEdit();
            // Commits pending edits on the current header row to the DataTable after the base form
            // ends its edit.
            if (bsSys_RatifySet.Current != null) ((DataRowView)bsSys_RatifySet.Current).EndEdit();
        }


        /// <summary>
        ///命令执行 
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool _ret = true;
            // Only SAVE is validated; every other command passes through with true.
            if (commandName.Equals("SAVE"))
            {


                // Checks run in order and stop at the first failure, showing one message and
                // returning false so the save does not proceed.
                if (this.xfTxtBoxRatifySetID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    _ret = false; return _ret;
                }
                 // A company key of 0 means no company has been chosen.
                 if (xfTxtBtnInCompanyID.Key == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    _ret = false; return _ret;
                }

                // The department is judged by the tree combo's displayed text, not its key.
                if (QConvert.ToString(this.xfComBoxTreInDeptID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【申请审核部门】不能为空！（部门为模块单据制单人所在的部门）");
                    _ret = false; return _ret;
                }
                if (QConvert.ToString(this.xfComBoxFunctionID.SelectedValue).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【模块】不能为空！");
                    _ret = false; return _ret;
                }
                Sys_RatifySetManager ratifyManager = new Sys_RatifySetManager();
                // The duplicate check runs only for new records; a result of 1 means the same
                // module, department and company already have a flow.
                if (OperationType.Equals("NEW"))
                {
                    int result = ratifyManager.IsExistRatifySet(QConvert.ToString(xfComBoxFunctionID.SelectedValue), xfComBoxTreInDeptID.Key, xfTxtBtnInCompanyID.Key);
                    if (result == 1)
                    {
                        MsgBox.ShowMsgOKInformation("同个部门在同个模块只能设置一个审核流程！");
                        _ret = false; return _ret;

                    }
                }
                // Pushes bound control values into the header row before the save goes ahead.
                if (bsSys_RatifySet != null) bsSys_RatifySet.EndEdit();
            }
            return _ret;
        }

        #endregion

        #region 对子窗口的事件处理

        /// <summary>
        /// The user picker needs a company, since its filter uses the company key; without one the
        /// click is refused.
        /// </summary>
        private void xfdgSys_RatifySetDtl_CellButtonClick(object sender, EventArgs e)
        {
            if (xfTxtBtnInCompanyID.Key == 0)
            {
                MsgBox.ShowMsgOK("请先选择公司");
                return;
            }
            MELVIMEX.SystemSet.View.CopyDialog.Sys_UserRightCopyDialog _User = new MELVIMEX.SystemSet.View.CopyDialog.Sys_UserRightCopyDialog();
            _User.IsCanMultiSelect = false; //设置单选
            // Limits choices to users of the chosen company who hold approval rights, excluding
            // the user named 系统管理员.
            _User.FilterCondition = " InCompanyID ="+ xfTxtBtnInCompanyID.Key+ " and IsRatifyRight =1 and UserName!='系统管理员'";
            _User.Init();
            // The handler fills the grid row that is current when the dialog returns.
            _User.SelectedDataComplete += new SelectedDataCompleteEventHander(_Sys_UserRightCopyDialog_SelectedDataComplete);
            _User.ShowDialog();
        }

        void _Sys_UserRightCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the row unchanged; otherwise only the first
            // selected row is used.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // A row without SysNo is new, so it gets an internal ID from the bill ID manager
                // for Sys_RatifySetDtl.
                if (QConvert.ToString(xfdgSys_RatifySetDtl.CurrentRow.Cells["SysNo"].Value).Equals(""))
                {
                    IDCreator insertOld = new IDCreator();
                    xfdgSys_RatifySetDtl.CurrentRow.Cells["SysNo"].Value = Sys_BillInIDValueManager.GetBillInIDValue("Sys_RatifySetDtl");                   
                    xfdgSys_RatifySetDtl.CurrentRow.Cells["IndexNo"].Value = xfdgSys_RatifySetDtl.Rows.Count;
                }
                xfdgSys_RatifySetDtl.CurrentRow.Cells["RatifyUser"].Value = rowCopy[0]["InUserID"].ToString();
                xfdgSys_RatifySetDtl.CurrentRow.Cells["RatifyUserName"].Value = rowCopy[0]["UserName"].ToString();
                // The approver level is the 1-based row position, for example the third grid row
                // gets IndexNo 3.
                xfdgSys_RatifySetDtl.CurrentRow.Cells["IndexNo"].Value = xfdgSys_RatifySetDtl.CurrentRow.Index+1;
               
                this.xfdgSys_RatifySetDtl.Controls.Clear();
                // Commits the filled cells to the current detail row.
                if (bsSys_RatifySetDtl.Current != null) ((DataRowView)bsSys_RatifySetDtl.Current).EndEdit();
            }
        }
        #endregion
        

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_CompanyCopyDialog _Base_Company = new MELVIMEX.BaseInfo.View.CopyDialog.Base_CompanyCopyDialog();            
            _Base_Company.IsCanMultiSelect = false; 
            _Base_Company.Init();            
            _Base_Company.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete);
            _Base_Company.ShowDialog();
        }

        /// <summary>
        /// Copies the picked company's internal ID and name into the company field, which the save
        /// check and the approver filter read.
        /// </summary>
        void _Base_CompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
                this.xfTxtBtnInCompanyID.Text = QConvert.ToString(rowCopy[0]["CompanyName"]);
            }
        }
    }
}
