/*
 * Edits a fixed-asset depreciation bill: one master row in FA_AssetDepreciation is bound to the
 * header controls, and detail rows in FA_AssetDepreciationDtl are shown in the grid. Init wires
 * the control object, the data set and the grid binding, then adds two commands to the Execute
 * menu. The detail table is filled either by loading every qualifying asset for the chosen company
 * and month, or by picking assets in a copy dialog. Both paths build their rows through
 * AddDepreciationAsset. The depreciation command then sets this month's amount and raises the
 * accumulated total, and the save check requires every detail row to carry a positive amount.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.View.Control;
using System.Data;
using MELVIMEX.FA.Logic;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 类名： AssetDepreciationView
    /// 功能描述：资产折旧		
    /// </summary>
    public partial class FA_AssetDepreciationView : EditEnterpriseForm
    {
        #region 初始变量
        /// <summary>
        /// Shared across the class. The constructor overwrites it with each new form, so Instance
        /// hands back the most recently built form that is still undisposed.
        /// </summary>
        private static BaseForm _BaseForm = null;									//当前编辑的窗体
        private FA_AssetDepreciationControl _FA_AssetDepreciationControl = null;
        /// <summary>
        /// The two menu items are fields, not locals, so that Init can test whether they are
        /// already in the Execute drop-down before adding them again.
        /// </summary>
        private ToolStripMenuItem tsBtn_SelectAllGoods = new ToolStripMenuItem();
        private ToolStripMenuItem tsBtn_Depreciation = new ToolStripMenuItem();
        /// <summary>
        /// Returns the cached form and builds a new one only when none exists or the cached one has
        /// been disposed. Callers therefore reuse one open editor instead of opening duplicates.
        /// </summary>
        public new static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                    _BaseForm = new FA_AssetDepreciationView();
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }
        #endregion

        #region 构造函数
        public FA_AssetDepreciationView()
        {
            InitializeComponent();
            _BaseForm = this;
            // Hides SysNo once more after the form is shown, because the grid may regenerate its
            // columns after Init has run.
            this.Shown += new EventHandler(FA_AssetDepreciationView_Shown);
        }
        #endregion

        #region 公共
        /// <summary>
        /// 设置表头
        /// </summary>
        private void SetColumnCaption()
        {
            // The guard tests the data table's column count, while every line below indexes grid
            // columns by name. The grid must already be bound to bsFA_AssetDepreciationDtl, which
            // is why Init calls this after setting DataSource.
            if (dtFA_AssetDepreciationDtl.Columns.Count > 0)
            {
                xfdgFA_AssetDepreciationDtl.Columns["SysNo"].Visible = false;
                xfdgFA_AssetDepreciationDtl.Columns["InAssetDepreciationID"].Visible = false;

                xfdgFA_AssetDepreciationDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                xfdgFA_AssetDepreciationDtl.Columns["Remark"].HeaderText = "备注";


                xfdgFA_AssetDepreciationDtl.Columns["AssetTypeName"].HeaderText = "资产类别";
                xfdgFA_AssetDepreciationDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                xfdgFA_AssetDepreciationDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                xfdgFA_AssetDepreciationDtl.Columns["Spec"].HeaderText = "资产规格";
                xfdgFA_AssetDepreciationDtl.Columns["Model"].HeaderText = "资产型号";
                xfdgFA_AssetDepreciationDtl.Columns["BuyDate"].HeaderText = "购置日期";
                xfdgFA_AssetDepreciationDtl.Columns["Quantity"].HeaderText = "资产数量";
                xfdgFA_AssetDepreciationDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                xfdgFA_AssetDepreciationDtl.Columns["ResidualsRate"].HeaderText = "残值率%";
                xfdgFA_AssetDepreciationDtl.Columns["MonthCarryDepreciation"].HeaderText = "月提折旧";
                xfdgFA_AssetDepreciationDtl.Columns["AccumulatedDepreciation"].HeaderText = "累计折旧";
                xfdgFA_AssetDepreciationDtl.Columns["NetWorth"].HeaderText = "资产净值";
                xfdgFA_AssetDepreciationDtl.Columns["MonthDepreciationValue"].HeaderText = "本月折旧额";
                xfdgFA_AssetDepreciationDtl.Columns["CompanyName"].HeaderText = "保管公司";
                xfdgFA_AssetDepreciationDtl.Columns["DeptName"].HeaderText = "保管部门";
                xfdgFA_AssetDepreciationDtl.Columns["UserName"].HeaderText = "保管人";
                xfdgFA_AssetDepreciationDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";
                xfdgFA_AssetDepreciationDtl.Columns["UseYear"].HeaderText = "使用年限";
                xfdgFA_AssetDepreciationDtl.Columns["Remark"].HeaderText = "备注";

                xfdgFA_AssetDepreciationDtl.Columns["AssetBarCode"].DisplayIndex = 0;
                xfdgFA_AssetDepreciationDtl.Columns["Dr"].Visible = false;
                xfdgFA_AssetDepreciationDtl.Columns["InDepreciationTypeID"].Visible = false;

                // The format is "N" followed by a digit count from the system parameters. For
                // example, a FormatNumberMoney of 2 gives "N2", so 1234.5 displays as 1,234.50.
                xfdgFA_AssetDepreciationDtl.Columns["Quantity"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
                xfdgFA_AssetDepreciationDtl.Columns["OriginalCost"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
                xfdgFA_AssetDepreciationDtl.Columns["ResidualsRate"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
                xfdgFA_AssetDepreciationDtl.Columns["MonthCarryDepreciation"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
                xfdgFA_AssetDepreciationDtl.Columns["AccumulatedDepreciation"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
                xfdgFA_AssetDepreciationDtl.Columns["NetWorth"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
                xfdgFA_AssetDepreciationDtl.Columns["MonthDepreciationValue"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
                xfdgFA_AssetDepreciationDtl.Columns["UseYear"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;

                // Applied before the DisplayIndex assignments that follow, so the money columns
                // end up in positions 9 to 14 whatever order this helper leaves behind.
                SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetDepreciationDtl);

                xfdgFA_AssetDepreciationDtl.Columns["OriginalCost"].DisplayIndex = 9;
                xfdgFA_AssetDepreciationDtl.Columns["ResidualsRate"].DisplayIndex = 10;
                xfdgFA_AssetDepreciationDtl.Columns["MonthCarryDepreciation"].DisplayIndex = 11;
                xfdgFA_AssetDepreciationDtl.Columns["AccumulatedDepreciation"].DisplayIndex = 12;
                xfdgFA_AssetDepreciationDtl.Columns["MonthDepreciationValue"].DisplayIndex = 13;
                xfdgFA_AssetDepreciationDtl.Columns["NetWorth"].DisplayIndex = 14;
                xfdgFA_AssetDepreciationDtl.SetDGColumnsStyle();
                SetDataGridViewColumn.SetDGVColumnBackColor(xfdgFA_AssetDepreciationDtl);
            }
        }
        #endregion

        #region 重载方法
        /// <summary>
        /// 重载Init方法
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            // The base Init runs before the control object and data set are assigned, and the code
            // after it relies on state the base sets up, such as tsBtn_Execute.
            base.Init();

            _FA_AssetDepreciationControl = new FA_AssetDepreciationControl(this);
            // ViewControl receives the control object built on this form, so toolbar commands run
            // by the base form go through it.
            this.ViewControl = _FA_AssetDepreciationControl;

            #region 传递子表参数
            //设置表名称
            MainObjectName = "FA_AssetDepreciation";

            //设置主键字段
            ObjectIDName = "AssetDepreciationID";
            // The readable bill number lives in AssetDepreciationID, and the integer key that
            // links master and detail lives in InAssetDepreciationID.
            InObjectIDName = "InAssetDepreciationID";

            //设定界面数据集
            ObjectDataSet = dsFA_AssetDepreciation;

            // The grid gets the same data set, master name and detail names as the form so that
            // its own row handling writes to the same tables. SubInIDName points it at SysNo as
            // the per-row key.
            xfdgFA_AssetDepreciationDtl.ObjectDataSet = ObjectDataSet;
            //设置主表名称 
            xfdgFA_AssetDepreciationDtl.MainObjectName = MainObjectName;
            //设置明代绑定源
            bsFA_AssetDepreciationDtl.DataSource = dsFA_AssetDepreciation;
            // Rebinding the detail source here repeats the designer setup. It keeps the grid
            // pointed at dsFA_AssetDepreciation even if the data set was swapped before Init.
            bsFA_AssetDepreciationDtl.DataMember = "FA_AssetDepreciationDtl";
            //设置子表数据集
            xfdgFA_AssetDepreciationDtl.DataSource = bsFA_AssetDepreciationDtl;
            //设置子表表名称
            xfdgFA_AssetDepreciationDtl.SubObjectName = MainObjectName + "Dtl";
            //设置子表关联字段名称
            xfdgFA_AssetDepreciationDtl.SubInIDName = "SysNo";
            #endregion

            // Must come after the grid's DataSource is set, because the captions and formats
            // address grid columns created by that binding.
            SetColumnCaption();

            // The Contains guards make repeated Init calls harmless: without them each call would
            // add another menu entry and attach another Click handler, so one click would run the
            // command several times.
            if (!tsBtn_Execute.DropDownItems.Contains(tsBtn_SelectAllGoods))
            {
                tsBtn_SelectAllGoods.Name = "tsBtn_SelectAllGoods";
                tsBtn_SelectAllGoods.Text = "分析折旧资产";
                tsBtn_SelectAllGoods.Click += new EventHandler(tsBtn_SelectAllGoods_Click);
                tsBtn_Execute.DropDownItems.Add(tsBtn_SelectAllGoods);
            }
            if (!tsBtn_Execute.DropDownItems.Contains(tsBtn_Depreciation))
            {
                tsBtn_Depreciation.Name = "tsBtn_Depreciation";
                tsBtn_Depreciation.Text = "计提折旧";
                tsBtn_Depreciation.Click += new EventHandler(tsBtn_Depreciation_Click);
                tsBtn_Execute.DropDownItems.Add(tsBtn_Depreciation);
            }
            // Copying an existing bill is not offered for this bill type, so the inherited copy
            // button is hidden.
            tsBtn_Copy.Visible = false;
        }

        /// <summary>
        /// 重载 EndInit
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 重载 EndEdit
        /// </summary>
        public override void EndEdit()
        {
            // After the base commit, the current master DataRowView is ended as well, so header
            // values typed into bound controls reach the DataRow before any save reads it.
            base.EndEdit();

            if (bsFA_AssetDepreciation.Current != null)
            {
                (bsFA_AssetDepreciation.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 重载ExecuteToolStripCommandBefore
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Returning false cancels the command. With no current master row there is nothing to
            // act on, so every command is refused.
            bool isCan = true;
            DataRowView drv = bsFA_AssetDepreciation.Current as DataRowView;
            if (drv == null) return false;

            #region 如果执行新增操作和编辑操作,判断必须输入的项目
            // Only a SAVE on a bill that is not yet approved is validated. Other commands, and
            // saves of approved bills, pass with isCan still true.
            if (commandName.Equals("SAVE") && QConvert.ToInt32(drv["RatifyState"]) != (int)EnumRatifyState.审核通过)
            {
                if (xfTxtBoxAssetDepreciationID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOK("单号不能为空!");
                    isCan = false;
                    return isCan;
                }
                // A Key of 0 in the company, department or user pickers means nothing was chosen.
                // Each check stops at its first failure with its own message.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0)
                {
                    MsgBox.ShowMsgOK("经办公司不能为空!");
                    isCan = false;
                    return isCan;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0)
                {
                    MsgBox.ShowMsgOK("经办部门不能为空!");
                    isCan = false;
                    return isCan;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0)
                {
                    MsgBox.ShowMsgOK("经办人不能为空!");
                    isCan = false;
                    return isCan;
                }
                // The month handler is detached while edits are committed and blank rows are
                // removed. Otherwise a ValueChanged raised during this step could run the handler
                // that clears all detail rows of a new bill. It is reattached right after.
                this.xfDatTimPicDepreciationMonth.ValueChanged -= new EventHandler(xfDatTimPicDepreciationMonth_ValueChanged);
                if (bsFA_AssetDepreciation != null) bsFA_AssetDepreciation.EndEdit();
                if (bsFA_AssetDepreciationDtl != null) bsFA_AssetDepreciationDtl.EndEdit();

                xfdgFA_AssetDepreciationDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // Detail rows without an asset barcode are dropped before the amounts are checked,
                // so an empty trailing row is not reported as a missing amount.
                SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgFA_AssetDepreciationDtl, "AssetBarCode");
                xfdgFA_AssetDepreciationDtl.Controls.Clear();
                this.xfDatTimPicDepreciationMonth.ValueChanged += new EventHandler(xfDatTimPicDepreciationMonth_ValueChanged);

                // tempRow counts real detail rows, skipping the grid's new-row placeholder. The
                // loop stops at the first row whose amount is 0 or less.
                int tempRow = 0;
                foreach (DataGridViewRow row in xfdgFA_AssetDepreciationDtl.Rows)
                {
                    if (row.IsNewRow) continue;
                    tempRow += 1;
                    if (QConvert.ToDecimal(row.Cells["MonthDepreciationValue"].Value) <= 0)
                    {
                        // Row.Index is zero-based, so the message adds one. For example, the third
                        // grid row has Index 2 and is reported as row 3.
                        MessageBox.Show("第" + (row.Index + 1) + "行记录的【本月折旧额】必须大于0且不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        row.Cells["MonthDepreciationValue"].Selected = true;
                        isCan = false;
                        break;
                    }
                }
                // A bill with no detail rows is not rejected outright. The MessageInfo prompt
                // decides, and its answer becomes the result.
                if (tempRow <= 0)
                {
                    isCan = MessageInfo.ShowMessageNotBusiness();
                    if (!isCan) return isCan;
                }
            }
            #endregion
            return isCan;
        }

        /// <summary>
        /// 重载ExecuteToolStripCommandComplete
        /// </summary>
        /// <param name="commandName"></param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // Runs after every command, successful or not, because the base completion step can
            // reset the grid's column states.
            SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetDepreciationDtl);
        }

        /// <summary>
        /// 根据单据状态控制工具栏按扭是否可用
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();

            // The base method decides button states first. For any bill not yet approved, the
            // Execute menu holding the analyse and depreciate commands is then forced back on.
            if (BillRatifyState != (int)EnumRatifyState.审核通过)
            {
                tsBtn_Execute.Enabled = true;
                tsBtn_Execute.Visible = true;
            }
        }
        #endregion

        #region 窗体事件
        void FA_AssetDepreciationView_Shown(object sender, EventArgs e)
        {
            if (xfdgFA_AssetDepreciationDtl.Columns.Count > 0)
            {
                xfdgFA_AssetDepreciationDtl.Columns["SysNo"].Visible = false;
            }
        }
        /// <summary>
        /// 获取所有的折旧资产
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tsBtn_SelectAllGoods_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMsgOKCancel("确定要获取所有的折旧资产吗？") == DialogResult.OK)
            {
                DataSet ds = new DataSet();
                DataTable Dt = new DataTable("FA_AssetInfo");
                ds.Tables.Add(Dt);
                // Existing detail rows are cleared before loading, so this command replaces the
                // bill's lines rather than adding to them.
                dtFA_AssetDepreciationDtl.Rows.Clear();
                #region AssetInfoManager.LoadData(string sqlWhere, DataSet IDataSet);
                // The filter keeps assets flagged for depreciation that are still active, belong
                // to the chosen company, and whose depreciation start and end months include the
                // selected month. It also excludes barcodes already on a bill with RatifyState 3
                // for that same month. The month is passed as yyyy-MM-dd and compared at yyyyMM
                // precision, so the day does not matter.
                string strWhere = string.Format(" isnull(FA_AssetInfo.IsDepreciation,0)=1 \r\n  and isnull(FA_AssetInfo.Dr,0)=0 \r\n  and isnull(FA_AssetInfo.QuitState,0)=0 \r\n  and isnull(FA_AssetInfo.UseReturnState,0)<>2 \r\n  and isnull(FA_AssetInfo.InCompanyID,0)={0} \r\n  and dbo.GetFormatDate (DepreciationStartDate,'yyyyMM') <=dbo.GetFormatDate('{1}','yyyyMM')\r\n  AND dbo.GetFormatDate(DepreciationEndDate,'yyyyMM') >=dbo.GetFormatDate ('{1}','yyyyMM') \r\n  and FA_AssetInfo.AssetBarCode not in(\r\n      SELECT AssetBarCode \r\n      FROM FA_AssetDepreciation \r\n      LEFT JOIN FA_AssetDepreciationDtl ON FA_AssetDepreciation.InAssetDepreciationID=FA_AssetDepreciationDtl.InAssetDepreciationID\r\n      WHERE RatifyState=3 AND dbo.GetFormatDate(FA_AssetDepreciation.DepreciationMonth,'yyyyMM')=dbo.GetFormatDate('{1}','yyyyMM')\r\n      )"
                                , ucBillDeptUserDate1.InCompanyID
                                , this.xfDatTimPicDepreciationMonth.Value.ToString("yyyy-MM-dd"));
                FA_AssetInfoManager.LoadData(strWhere, ds);
                #endregion
                // Tables[0] is expected to be the FA_AssetInfo table created above, which is the
                // first table added to ds.
                if (ds == null || ds.Tables.Count <= 0) return;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    AddDepreciationAsset(row);
                }
                // The cleanup runs after all rows are added, so any blank grid row left at the end
                // is removed.
                SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgFA_AssetDepreciationDtl, "AssetBarCode");
            }
        }

        /// <summary>
        /// 选择折旧的资产
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void xfdgFA_AssetDepreciationDtl_CellButtonClick(object sender, EventArgs e)
        {
            // Unlike the bulk load, this filter does not check the quit or return states. It tests
            // the depreciation period against the current date, while the exclusion of already
            // approved bills uses the selected month.
            FA_AssetInfoCopyDialog dialog = new FA_AssetInfoCopyDialog();
            string filter = string.Format(" isnull(FA_AssetInfo.IsDepreciation,0)=1 \r\n  and isnull(FA_AssetInfo.InCompanyID,0)={0} \r\n  and dbo.GetFormatDate (DepreciationStartDate,'yyyyMM') <=dbo.GetFormatDate(getdate(),'yyyyMM')\r\n  AND dbo.GetFormatDate(DepreciationEndDate,'yyyyMM') >=dbo.GetFormatDate (getdate(),'yyyyMM') \r\n  and FA_AssetInfo.AssetBarCode not in(\r\n      SELECT AssetBarCode \r\n      FROM FA_AssetDepreciation \r\n      LEFT JOIN FA_AssetDepreciationDtl ON FA_AssetDepreciation.InAssetDepreciationID=FA_AssetDepreciationDtl.InAssetDepreciationID\r\n      WHERE RatifyState=3 AND dbo.GetFormatDate(FA_AssetDepreciation.DepreciationMonth,'yyyyMM')=dbo.GetFormatDate('{1}','yyyyMM')\r\n      )"
                               , ucBillDeptUserDate1.InCompanyID
                               , this.xfDatTimPicDepreciationMonth.Value.ToString("yyyy-MM-dd"));
            dialog.Filter = filter;
            dialog.Init();
            dialog.xfPnlSelect.Visible = true;
            // Selected rows arrive through SelectedDataComplete rather than from the return value
            // of ShowDialog.
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_AssetInfoCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        /// <summary>
        /// 选择折旧的资产
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _FA_AssetInfoCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            foreach (DataRow row in rowCopy)
            {
                bool isExist = false;
                string barCode = QConvert.ToString(row["AssetBarCode"]);
                // Duplicates are found by matching the barcode against rows already in the detail
                // table. Each duplicate is reported on its own and skipped, while the remaining
                // selected rows are still added.
                DataRow[] temp = dtFA_AssetDepreciationDtl.Select(string.Format("AssetBarCode='{0}'", barCode));
                if (temp != null && temp.Length > 0)
                {
                    MsgBox.ShowMsgOK("单据中已经存在 资产名称：" + row["AssetInfoName"].ToString() + " 资产编号：" + row["AssetInfoID"].ToString() + " 资产条码：" + row["AssetBarCode"].ToString() + "的记录!");
                    isExist = true;
                }
                if (isExist) continue;
                AddDepreciationAsset(row);
            }
            SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgFA_AssetDepreciationDtl, "AssetBarCode");
        }

        /// <summary>
        /// 添加折旧资产
        /// </summary>
        /// <param name="row"></param>
        private void AddDepreciationAsset(DataRow row)
        {
            // Copies asset details from a source row into a new detail row. MonthDepreciationValue
            // is left unset here, so tsBtn_Depreciation_Click treats the new row as still needing
            // this month's amount.
            DataRow rowNew = dtFA_AssetDepreciationDtl.NewRow();

            // A fresh SysNo is requested on each call, giving every added detail row its own key
            // for the grid's SubInIDName.
            int sysno = Sys_BillInIDValueManager.GetBillInIDValue("FA_AssetDepreciationDtl");
            rowNew["SysNo"] = sysno;
            rowNew["AssetBarCode"] = row["AssetBarCode"];
            rowNew["AssetInfoName"] = row["AssetInfoName"];
            rowNew["AssetInfoID"] = row["AssetInfoID"];
            rowNew["Spec"] = row["Spec"];
            rowNew["Model"] = row["Model"];
            rowNew["Quantity"] = row["Quantity"];
            rowNew["OriginalCost"] = row["OriginalCost"];
            rowNew["BuyDate"] = row["BuyDate"];
            rowNew["CompanyName"] = row["CompanyName"];
            rowNew["DeptName"] = row["DeptName"];
            rowNew["UserName"] = row["UserName"];
            rowNew["Remark"] = row["Remark"];
            rowNew["AssetTypeName"] = row["AssetTypeName"];
            if (dtFA_AssetDepreciationDtl.Columns.Contains("StoragePlaceName")) rowNew["StoragePlaceName"] = row["StoragePlaceName"];
            if (dtFA_AssetDepreciationDtl.Columns.Contains("ResidualsRate")) rowNew["ResidualsRate"] = row["ResidualsRate"];
            if (dtFA_AssetDepreciationDtl.Columns.Contains("MonthCarryDepreciation")) rowNew["MonthCarryDepreciation"] = row["MonthCarryDepreciation"];
            if (dtFA_AssetDepreciationDtl.Columns.Contains("AccumulatedDepreciation")) rowNew["AccumulatedDepreciation"] = row["AccumulatedDepreciation"];
            if (dtFA_AssetDepreciationDtl.Columns.Contains("NetWorth")) rowNew["NetWorth"] = row["NetWorth"];
            rowNew["UseYear"] = row["UseYear"];
            // The depreciation type is copied only when the source table carries that column.
            // Otherwise the new row keeps its default, which later feeds
            // GetMonthDepreciationValue.
            if (row.Table.Columns.Contains("InDepreciationTypeID")) rowNew["InDepreciationTypeID"] = row["InDepreciationTypeID"];
            dtFA_AssetDepreciationDtl.Rows.Add(rowNew);
        }

        /// <summary>
        /// 提取折旧的资产
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tsBtn_Depreciation_Click(object sender, EventArgs e)
        {
            // Counts all rows in the table, including ones marked Deleted. Those are skipped
            // inside the loop.
            if (dtFA_AssetDepreciationDtl.Rows.Count <= 0)
            {
                MsgBox.ShowMsgOKInformation("请选择折旧的资产!"); ; return;
            }

            if (MsgBox.ShowMsgOKCancel("确定要计提折旧吗？") == DialogResult.OK)
            {
                foreach (DataRow row in dtFA_AssetDepreciationDtl.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    decimal monthCarryDepreciation = QConvert.ToDecimal(row["MonthCarryDepreciation"]);
                    #region 获取本月折旧额   int AssetDepreciation.GetMonthDepreciationValue(Decimal ResidualsRate, Decimal UseYear, Decimal OriginalCost, Decimal NetWorth, Int32 DepreciationTypeId)
                    // Only rows whose amount is 0 or less are filled, so rows that already have an
                    // amount keep it and their accumulated total is not raised again. Example:
                    // MonthDepreciationValue 0, MonthCarryDepreciation 150,
                    // AccumulatedDepreciation 1200 gives a MonthDepreciationValue of 150 and an
                    // AccumulatedDepreciation of 1350.
                    if (QConvert.ToDecimal(row["MonthDepreciationValue"]) <= 0)
                    {
                        // A stored monthly charge above 0 is used as is. Otherwise the amount is
                        // computed from the residual rate, useful years, original cost, net worth
                        // and depreciation type.
                        if (monthCarryDepreciation <= 0)
                        {
                            AssetDepreciation ad = new AssetDepreciation();
                            monthCarryDepreciation = ad.GetMonthDepreciationValue(QConvert.ToDecimal(row["ResidualsRate"]), QConvert.ToDecimal(row["UseYear"]), QConvert.ToDecimal(row["OriginalCost"]), QConvert.ToDecimal(row["NetWorth"]), QConvert.ToInt32(row["InDepreciationTypeID"]));
                        }
                        row["MonthDepreciationValue"] = monthCarryDepreciation;
                        // Only this month's amount and the accumulated total are written. NetWorth
                        // and MonthCarryDepreciation in the row are left unchanged.
                        row["AccumulatedDepreciation"] = QConvert.ToDecimal(row["AccumulatedDepreciation"]) + monthCarryDepreciation;
                    }
                    #endregion
                }
            }
        }

        void xfDatTimPicDepreciationMonth_ValueChanged(object sender, EventArgs e)
        {
            // On a new bill the detail rows were chosen for the previous month, so changing the
            // month discards them. In other operation types the rows are kept.
            if (OperationType.Equals("NEW"))
            {
                dtFA_AssetDepreciationDtl.Rows.Clear(); ;
            }
        }

        #endregion
    }
}
