/*
 * Edits one asset borrow bill: a header row in bsFA_AssetBorrow and detail rows in
 * bsFA_AssetBorrowDtl, both tables of dsFA_AssetBorrow. Init must run before the form is used,
 * because it creates the business control object, gives the detail grid and the barcode scanner
 * control the dataset and object names, then sets column captions and adds the return menu item.
 * On save, ExecuteToolStripCommandBefore checks the header fields and each detail row before the
 * base form goes on. The menu item opens a new return bill linked to the current borrow bill.
 */
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.FA.View.Control;
using MELVIMEX.Scanner;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetBorrowView : EditEnterpriseForm
    {
        /// <summary>
        /// 个例
        /// </summary>
        private static BaseForm _BaseForm = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FA_AssetBorrowView()
        {
            // Each new form replaces the static instance, so Instance returns the most recently
            // built form while it is still alive.
            InitializeComponent();
            _BaseForm = this;
            this.Shown += new EventHandler(FA_AssetBorrowView_Shown);
        }

        /// <summary>
        /// 个例
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A closed form is disposed, so the next read builds a fresh form instead of
                // returning the dead one.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new FA_AssetBorrowView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }


        /// <summary>
        /// 设置表头
        /// </summary>
        private void SetColumnCaption()
        {
            // The grid columns are looked up by name, so this must run after Init has bound the
            // grid to bsFA_AssetBorrowDtl, which generates those columns.
            if (dtFA_AssetBorrowDtl.Columns.Count > 0)
            {
                xfdgFA_AssetBorrowDtl.Columns["SysNo"].Visible = false;
                xfdgFA_AssetBorrowDtl.Columns["InAssetBorrowID"].Visible = false;
                xfdgFA_AssetBorrowDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                xfdgFA_AssetBorrowDtl.Columns["PlanReturnDate"].HeaderText = "计划归还日期";
                xfdgFA_AssetBorrowDtl.Columns["DoReturnDate"].HeaderText = "实际归还日期";
                xfdgFA_AssetBorrowDtl.Columns["AssetTypeName"].HeaderText = "资产类别";
                xfdgFA_AssetBorrowDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                xfdgFA_AssetBorrowDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                xfdgFA_AssetBorrowDtl.Columns["Spec"].HeaderText = "资产规格";
                xfdgFA_AssetBorrowDtl.Columns["Model"].HeaderText = "资产型号";
                xfdgFA_AssetBorrowDtl.Columns["BuyDate"].HeaderText = "购置日期";
                xfdgFA_AssetBorrowDtl.Columns["Quantity"].HeaderText = "资产数量";
                xfdgFA_AssetBorrowDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                xfdgFA_AssetBorrowDtl.Columns["CompanyName"].HeaderText = "保管公司";
                xfdgFA_AssetBorrowDtl.Columns["DeptName"].HeaderText = "保管部门";
                xfdgFA_AssetBorrowDtl.Columns["UserName"].HeaderText = "保管人";
                xfdgFA_AssetBorrowDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";
                xfdgFA_AssetBorrowDtl.Columns["Remark"].HeaderText = "备注";

                // The decimal places come from system parameters; for example, if FormatNumber is
                // 2, the format becomes "N2" and 1234.5 shows as 1,234.50 under the current
                // culture.
                xfdgFA_AssetBorrowDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfdgFA_AssetBorrowDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                xfdgFA_AssetBorrowDtl.Columns["Dr"].Visible = false;
                xfdgFA_AssetBorrowDtl.SetDGColumnsStyle();

                // Read-only formatting and back colour are applied after the captions and the
                // shared grid style, and the barcode column is moved to the first position between
                // them.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetBorrowDtl);
                xfdgFA_AssetBorrowDtl.Columns["AssetBarCode"].DisplayIndex = 0;
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDGVColumnBackColor(xfdgFA_AssetBorrowDtl);
            }
        }


        private void FA_AssetBorrowView_Shown(object sender, EventArgs e)
        {
            // Hides SysNo again once the form is on screen, if the grid has columns by then.
            if (xfdgFA_AssetBorrowDtl.Columns.Count > 0)
            {
                xfdgFA_AssetBorrowDtl.Columns["SysNo"].Visible = false;
            }
        }

        /// <summary>
        /// 单据菜单栏设置
        /// </summary>
        private void SetBillMeun()
        {
            base.BillExecuteControlsVisible();
            // Approval is shown on top of the base bill controls; the return item goes into the
            // Execute drop-down, and each call to this method adds another copy.
            this.tsBtn_Ratify.Visible = true; //单据审核按钮

            System.Windows.Forms.ToolStripMenuItem tsmItemAssetReturn = new System.Windows.Forms.ToolStripMenuItem();
            tsmItemAssetReturn.Tag = "0";
            tsmItemAssetReturn.Text = "生成归还单";
            tsmItemAssetReturn.Name = "AssetReturn";
            tsmItemAssetReturn.Click += new System.EventHandler(this.tsmItem_Click);
            this.tsBtn_Execute.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmItemAssetReturn });


        }

        private void tsmItem_Click(object sender, System.EventArgs e)
        {
            // Does nothing without a current borrow row or without create rights on the return
            // list.
            DataRowView rowView = bsFA_AssetBorrow.Current as DataRowView;
            if (rowView == null)
                return;
            if (!RightControl.IsEnableCreate("FA_AssetReturnList"))
                return;
            FA_AssetReturnView fa_AssetReturnView = new FA_AssetReturnView();

            // The link carries the borrow bill's internal id, bill number and table name. It is
            // set before Init and NewOpenBill so the new return bill is opened with the link
            // already in place.
            BillRelObject billRelObject = new BillRelObject();
            billRelObject.InObjectIDValue = QConvert.ToInt32(rowView["InAssetBorrowID"]);
            billRelObject.ObjectIDValue = QConvert.ToString(rowView["AssetBorrowID"]);
            billRelObject.ObjectTableName = "FA_AssetBorrow";
            fa_AssetReturnView.BRO_FA_AssetBorrow = billRelObject;
            fa_AssetReturnView.FunctionID = "FA_AssetReturnView";
            fa_AssetReturnView.Init();
            fa_AssetReturnView.NewOpenBill();
            fa_AssetReturnView.EndEdit();
            // The return bill opens in the same dock panel as this form.
            fa_AssetReturnView.Show(base.DockPanel);
        }


        private FA_AssetBorrowControl _FA_AssetBorrowControl;
        /// <summary>
        /// 数据初始化
        /// </summary>
        public override void Init()
        {
            // TabText is copied from Text before base.Init runs.
            this.TabText = this.Text;
            base.Init();

            // The control object gets this form as its owner and becomes the form's ViewControl.
            this._FA_AssetBorrowControl = new MELVIMEX.FA.View.Control.FA_AssetBorrowControl(this);
            this.ViewControl = _FA_AssetBorrowControl;//设置业务控制对象
            this.MainObjectName = "FA_AssetBorrow";
            this.ObjectIDName = "AssetBorrowID";
            this.InObjectIDName = "InAssetBorrowID";

            // The grid shares the form's dataset and main object name, so it works on the same
            // tables as the header binding.
            this.ObjectDataSet = dsFA_AssetBorrow;
            this.xfdgFA_AssetBorrowDtl.ObjectDataSet = ObjectDataSet;
            this.xfdgFA_AssetBorrowDtl.MainObjectName = MainObjectName;

            // The detail binding is set again here, then given to the grid. SubObjectName becomes
            // "FA_AssetBorrowDtl", which matches the detail table name, and SysNo is the detail
            // key.
            this.bsFA_AssetBorrowDtl.DataSource = dsFA_AssetBorrow;
            this.bsFA_AssetBorrowDtl.DataMember = "FA_AssetBorrowDtl";
            this.xfdgFA_AssetBorrowDtl.DataSource = this.bsFA_AssetBorrowDtl;
            this.xfdgFA_AssetBorrowDtl.SubObjectName = this.MainObjectName + "Dtl";
            this.xfdgFA_AssetBorrowDtl.SubInIDName = "SysNo";
            // Asset lookups from the grid only offer assets whose BorrowState, Dr, QuitState and
            // UseReturnState are all 0; isnull makes a NULL count as 0.
            this.xfdgFA_AssetBorrowDtl.DataFilter = " isnull(FA_AssetInfo.BorrowState,0)=0 and isnull(FA_AssetInfo.Dr,0)=0 and isnull(FA_AssetInfo.QuitState,0)=0 and isnull(FA_AssetInfo.UseReturnState,0)=0   ";
            this.xfdgFA_AssetBorrowDtl.FormName = this.Name;

            this.tsBtn_Copy.Visible = false;

            // The scanner control uses the same dataset, names, grid and header binding as the
            // form, so scanned assets land in this bill's detail table. SQLFilter only admits rows
            // whose Dr is 0 or NULL.
            ucAssetBarCode1.SetScanGunPoint();
            ucAssetBarCode1.DsBillSource = dsFA_AssetBorrow;
            ucAssetBarCode1.MainObjectName = MainObjectName;
            ucAssetBarCode1.SubObjectName = this.MainObjectName + "Dtl";
            ucAssetBarCode1.InObjectIDName = InObjectIDName;
            ucAssetBarCode1.ObjectIDName = ObjectIDName;
            ucAssetBarCode1.XfDgv = xfdgFA_AssetBorrowDtl;
            ucAssetBarCode1.SQLFilter = " and isnull(Dr,0)=0 ";
            ucAssetBarCode1.ScannerAssetBillType = EnumScannerAssetBillType.CallAssetBorrow;
            ucAssetBarCode1.BindingSource = bsFA_AssetBorrow;
            // Must come after the grid's DataSource is set above, or the named columns would not
            // exist.
            SetColumnCaption();
            //菜单栏显示与隐藏
            SetBillMeun();

        }


        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public override void EndEdit()
        {
            // After the base form ends its edit, any pending edit on the current header row is
            // committed into the DataTable.
            base.EndEdit();
            if (bsFA_AssetBorrow.Current != null)
            {
                (bsFA_AssetBorrow.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 保存之前
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Any command other than SAVE, or a save on a bill whose RatifyState is InExecute,
            // passes unchecked. With no current header row, every command is stopped.
            bool isContinue = true;
            DataRowView drFA_AssetBorrow = bsFA_AssetBorrow.Current as DataRowView;
            if (drFA_AssetBorrow == null)
                return false;
            if (commandName.Equals("SAVE") && QConvert.ToInt32(drFA_AssetBorrow["RatifyState"]) != (int)EnumRatifyState.InExecute)
            {
                // Checks run in a fixed order, and the first failure shows its message and stops
                // the save. A Key of 0 means nothing was picked.
                if (this.xfTxtBoxAssetBorrowID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOK("单号不能为空!");
                    isContinue = false;
                    return isContinue;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0)
                {
                    MsgBox.ShowMsgOK("公司不能为空!");
                    isContinue = false;
                    return isContinue;
                }
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0)
                {
                    MsgBox.ShowMsgOK("部门不能为空!");
                    isContinue = false;
                    return isContinue;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0)
                {
                    MsgBox.ShowMsgOK("业务员不能为空!");
                    isContinue = false;
                    return isContinue;
                }

                // Pending edits in both bindings and the grid are committed first, so the row
                // checks below see the values just typed.
                if (bsFA_AssetBorrow != null)
                    bsFA_AssetBorrow.EndEdit();
                if (bsFA_AssetBorrowDtl != null)
                    bsFA_AssetBorrowDtl.EndEdit();
                this.xfdgFA_AssetBorrowDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);

                // Rows with an empty barcode are removed before counting, and the grid's child
                // controls are cleared.
                SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgFA_AssetBorrowDtl, "AssetBarCode");
                this.xfdgFA_AssetBorrowDtl.Controls.Clear();
                int i = 0;
                // i counts only real rows and gives the row number in the message. For example, if
                // the third real row has a PlanReturnDate of DBNull or "", the message names row 3
                // and the save stops.
                foreach (DataGridViewRow dgvr in xfdgFA_AssetBorrowDtl.Rows)
                {
                    if (!dgvr.IsNewRow)
                    {
                        i++;
                        if (dgvr.Cells["PlanReturnDate"].Value.Equals(DBNull.Value) || dgvr.Cells["PlanReturnDate"].Value.Equals(""))
                        {
                            MsgBox.ShowMsgOK("第" + i + "行的计划归还日期不能为空！");
                            return false;
                        }
                    }
                }
                // With no detail rows left, the user is asked to confirm, and that answer decides
                // whether the save goes on.
                if (i <= 0)
                {
                    isContinue = MessageInfo.ShowMessageTrueBusiness();
                    if (!isContinue)
                        return isContinue;
                }


            }
            return isContinue;
        }

        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // Read-only asset formatting is applied again after every command, whether or not it
            // succeeded.
            SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetBorrowDtl);
        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Whether detail rows can be deleted follows the current OperationType.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgFA_AssetBorrowDtl, base.OperationType);
        }

    }
}
