/*
 * Edits an asset delete bill held in dsFA_AssetDelete, with one header row in FA_AssetDelete and
 * asset rows in FA_AssetDeleteDtl. Init hands the base form, the detail grid and the barcode scan
 * control the same dataset and the same table and key names, so rows added by scanning, by the
 * grid's select dialog or by typing all land in FA_AssetDeleteDtl. Before a save,
 * ExecuteToolStripCommandBefore checks the header fields, commits pending edits and drops rows
 * with a blank barcode, then counts the remaining detail rows. The grid's cell button opens an
 * asset picker, and each chosen asset whose barcode is not yet in the bill is expanded into detail
 * rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.FA.View.Control;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.FA.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetDeleteView : EditEnterpriseForm
    {
        #region --窗体变量--

        /// <summary>
        /// Shared form instance. The constructor overwrites it on every construction, so Instance
        /// returns the most recently built form until that form is disposed.
        /// </summary>
        private static BaseForm _BaseForm = null;
        /// <summary>
        /// Created in Init and handed to base.ViewControl.
        /// </summary>
        private FA_AssetDeleteControl _FA_AssetDeleteControl;

        #endregion

        #region --构造函数--

        public FA_AssetDeleteView()
        {
            InitializeComponent();
            _BaseForm = this;

            // SysNo is hidden again once the form is shown, after the grid's columns exist.
            this.Shown += new EventHandler(FA_AssetDeleteView_Shown);

        }

        #endregion

        #region --属性--

        public static BaseForm Instance
        {
            get
            {
                // A disposed form, for example one that was closed, is replaced on the next get.
                // Setting the property to null forces a new form the same way.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new FA_AssetDeleteView();
                }

                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        #endregion

        #region --方法--
        /// <summary>
        /// 插入列标题名称
        /// </summary>
        private void SetColumnCaption()
        {
            // This tests the table's column count, but the lines below index grid columns by name,
            // so the grid's columns must carry the same names as the bound table's columns.
            if (dtFA_AssetDeleteDtl.Columns.Count > 0)
            {
                this.xfdgFA_AssetDeleteDtl.Columns["SysNo"].Visible = false;
                this.xfdgFA_AssetDeleteDtl.Columns["InAssetDeleteID"].Visible = false;
                this.xfdgFA_AssetDeleteDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                this.xfdgFA_AssetDeleteDtl.Columns["Remark"].HeaderText = "备注";
                this.xfdgFA_AssetDeleteDtl.Columns["AssetTypeName"].HeaderText = "资产类别";
                this.xfdgFA_AssetDeleteDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                this.xfdgFA_AssetDeleteDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                this.xfdgFA_AssetDeleteDtl.Columns["Spec"].HeaderText = "资产规格";
                this.xfdgFA_AssetDeleteDtl.Columns["Model"].HeaderText = "资产型号";
                this.xfdgFA_AssetDeleteDtl.Columns["BuyDate"].HeaderText = "购置日期";
                this.xfdgFA_AssetDeleteDtl.Columns["Quantity"].HeaderText = "资产数量";
                this.xfdgFA_AssetDeleteDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                this.xfdgFA_AssetDeleteDtl.Columns["CompanyName"].HeaderText = "保管公司";
                this.xfdgFA_AssetDeleteDtl.Columns["DeptName"].HeaderText = "保管部门";
                this.xfdgFA_AssetDeleteDtl.Columns["UserName"].HeaderText = "保管人";
                this.xfdgFA_AssetDeleteDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";

                //格式化
                this.xfdgFA_AssetDeleteDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                // Decimal places come from system parameters. For example, FormatNumberMoney = 2
                // gives "N2", so 1234.5 shows as 1,234.50.
                this.xfdgFA_AssetDeleteDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                // Moves the barcode column to the far left, whatever its position in the table.
                this.xfdgFA_AssetDeleteDtl.Columns["AssetBarCode"].DisplayIndex = 0;//资产条码

                this.xfdgFA_AssetDeleteDtl.Columns["Dr"].Visible = false;


                this.xfdgFA_AssetDeleteDtl.SetDGColumnsStyle();

                // The same read-only formatting is applied again after every toolbar command in
                // ExecuteToolStripCommandComplete.
                SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetDeleteDtl);

                SetDataGridViewColumn.SetDGVColumnBackColor(xfdgFA_AssetDeleteDtl);

            }
        }

        #endregion

        /// <summary>
        /// 隐藏跳字段
        /// </summary>
        void FA_AssetDeleteView_Shown(object sender, EventArgs e)
        {
            if (this.xfdgFA_AssetDeleteDtl.Columns.Count > 0)
            {
                this.xfdgFA_AssetDeleteDtl.Columns["SysNo"].Visible = false;

            }
        }

        #region --窗体事件--

        /// <summary>
        /// --窗体初始化--
        /// </summary>
        public override void Init()
        {
            // TabText is copied before base.Init runs.
            this.TabText = this.Text;
            base.Init();

            _FA_AssetDeleteControl = new FA_AssetDeleteControl(this);
            base.ViewControl = _FA_AssetDeleteControl;

            // These names must match the dataset's table and column names, because the grid and
            // the barcode control below receive the same values.
            base.MainObjectName = "FA_AssetDelete";
            base.ObjectIDName = "AssetDeleteID";
            base.InObjectIDName = "InAssetDeleteID";

            base.ObjectDataSet = this.dsFA_AssetDelete;

            // Binds to the same dataset and member as the designer setup, so the grid and the
            // barcode control share one detail table.
            this.bsFA_AssetDeleteDtl.DataSource = this.dsFA_AssetDelete;
            this.bsFA_AssetDeleteDtl.DataMember = "FA_AssetDeleteDtl";

            this.xfdgFA_AssetDeleteDtl.ObjectDataSet = base.ObjectDataSet;
            this.xfdgFA_AssetDeleteDtl.MainObjectName = base.MainObjectName;
            this.xfdgFA_AssetDeleteDtl.DataSource = this.bsFA_AssetDeleteDtl;

            // The sub-object name resolves to "FA_AssetDeleteDtl", the detail table's name. SysNo
            // is the detail key, filled by _FA_AssetInfoCopyDialog_SelectedDataComplete.
            this.xfdgFA_AssetDeleteDtl.SubObjectName = base.MainObjectName + "Dtl";
            this.xfdgFA_AssetDeleteDtl.SubInIDName = "SysNo";

            this.xfdgFA_AssetDeleteDtl.FormName = Name;
            // Excludes assets whose Dr is non-zero. A null Dr counts as 0.
            this.xfdgFA_AssetDeleteDtl.DataFilter = " isnull(FA_AssetInfo.Dr,0)=0 ";

            this.tsBtn_Copy.Visible = false;

            // This must run after the grid's DataSource is set, since the column captions need the
            // bound columns to exist.
            SetColumnCaption();

            // The scan control gets the same dataset, names, grid and header binding source, so
            // scanned assets are written into the bill's detail table.
            this.ucAssetBarCode1.SetScanGunPoint();
            this.ucAssetBarCode1.DsBillSource = dsFA_AssetDelete;
            this.ucAssetBarCode1.MainObjectName = this.MainObjectName;//单据
            this.ucAssetBarCode1.SubObjectName = this.MainObjectName + "Dtl";//单据明细
            this.ucAssetBarCode1.InObjectIDName = this.InObjectIDName;
            this.ucAssetBarCode1.ObjectIDName = this.ObjectIDName;
            this.ucAssetBarCode1.XfDgv = xfdgFA_AssetDeleteDtl;
            this.ucAssetBarCode1.SQLFilter = "  ";
            this.ucAssetBarCode1.ScannerAssetBillType = Scanner.EnumScannerAssetBillType.FA_AssetDelete;
            this.ucAssetBarCode1.BindingSource = this.bsFA_AssetDelete;
        }
        /// <summary>
        /// --使界面为编辑状态--
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();

        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the current header row so its bound values reach the DataRow. Current is
            // null when the binding source has no rows.
            if (bsFA_AssetDelete.Current != null)
            {
                ((DataRowView)bsFA_AssetDelete.Current).EndEdit();
            }
        }

        #region --工具条事件--

        /// <summary>
        /// --执行工具条命令(执行之前)--
        /// </summary>
        /// <param name="commandName">按钮名称</param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;

            // With no current header row, every command is refused, not only SAVE.
            DataRowView dr = bsFA_AssetDelete.Current as DataRowView;
            if (dr == null)
                return false;

            if (commandName.Equals("SAVE"))
            {
                // Bills whose RatifyState equals 审核通过 skip all of the checks below.
                if (dr != null && QConvert.ToInt32(dr["RatifyState"]) != (int)EnumRatifyState.审核通过)//已终审状态不检查
                {
                    if (this.xfTxtBoxAssetDeleteID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOK("单号不能为空!");
                        result = false;
                        return result;
                    }

                    // A Key of 0 means no company, department or user has been chosen.
                    if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0)
                    {
                        MsgBox.ShowMsgOK("经办公司不能为空!");
                        result = false;
                        return result;
                    }

                    if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0)
                    {
                        MsgBox.ShowMsgOK("经办部门不能为空!");
                        result = false;
                        return result;
                    }

                    if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0)
                    {
                        MsgBox.ShowMsgOK("经办人员不能为空!");
                        result = false;
                        return result;
                    }

                    // Header edits, detail edits and the grid's current cell edit are all flushed
                    // before rows are counted, so values still being typed are included.
                    if (bsFA_AssetDelete != null)
                        bsFA_AssetDelete.EndEdit();
                    if (bsFA_AssetDeleteDtl != null)
                        bsFA_AssetDeleteDtl.EndEdit();

                    this.xfdgFA_AssetDeleteDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    // Rows with an empty barcode are removed before counting, and the grid's
                    // hosted child controls are cleared.
                    SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgFA_AssetDeleteDtl, "AssetBarCode");
                    this.xfdgFA_AssetDeleteDtl.Controls.Clear();

                    int num = 0;
                    // The grid's placeholder new row is not counted. For example, three filled
                    // rows plus the blank new row give num = 3.
                    foreach (DataGridViewRow item in this.xfdgFA_AssetDeleteDtl.Rows)
                    {
                        if (!item.IsNewRow)
                            num = num + 1;
                    }
                    // With no detail rows, MessageInfo.ShowMessageTrueBusiness decides whether the
                    // save continues. A false result aborts it.
                    if (!(num > 0))
                    {
                        result = MessageInfo.ShowMessageTrueBusiness();
                        if (!result)
                            return result;
                    }
                }
            }
            return result;
        }

        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetDeleteDtl);
        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Whether the user may delete grid rows follows the current OperationType.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgFA_AssetDeleteDtl, base.OperationType);
        }

        #endregion

        /// <summary>
        /// --查询资产--
        /// </summary>
        private void xfdgFA_AssetDeleteDtl_CellButtonClick(object sender, EventArgs e)
        {
            FA_AssetInfoCopyDialog copyDialog = new FA_AssetInfoCopyDialog();
            // The picker lists only assets whose Dr is 0 or null.
            copyDialog.Filter = string.Format(" isnull({0}.Dr,0)=0  ", "FA_AssetInfo");
            copyDialog.Init();

            copyDialog.xfPnlSelect.Visible = true;//是否可以选择
            // Chosen rows come back through _FA_AssetInfoCopyDialog_SelectedDataComplete while the
            // dialog is open, because ShowDialog is modal.
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_AssetInfoCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        void _FA_AssetInfoCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection changes nothing.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            foreach (DataRow infos in rowCopy)
            {
                // Apostrophes are doubled to keep the Select literal valid, so A'1 becomes 'A''1'.
                // When the barcode is already in the bill, that asset and all of its sub-info rows
                // are skipped.
                DataRow[] dr = dtFA_AssetDeleteDtl.Select(string.Format("AssetBarCode='{0}'", QConvert.ToString(infos["AssetBarCode"]).Replace("'", "''")));
                if (dr == null || dr.Length <= 0)
                {
                    // Loads the asset and its sub-info rows by InAssetInfoID. Each returned row
                    // becomes its own detail row.
                    DataTable dtInfos = FA_AssetInfoManager.GetFA_AssetInfoAndSubInfoByInAssetInfoID(QConvert.ToInt32(infos["InAssetInfoID"]));
                    if (dtInfos != null && dtInfos.Rows.Count > 0)
                    {
                        foreach (DataRow drInfo in dtInfos.Rows)
                        {
                            DataRow drInsert = dtFA_AssetDeleteDtl.NewRow();
                            // Every inserted row takes a new key from the bill ID generator for
                            // FA_AssetDeleteDtl.
                            int subInID = Sys_BillInIDValueManager.GetBillInIDValue("FA_AssetDeleteDtl");
                            drInsert["SysNo"] = subInID;

                            // Only columns present in both tables are copied. Any other detail
                            // column keeps its default value.
                            foreach (DataColumn dc in dtFA_AssetDeleteDtl.Columns)
                            {
                                if (dtInfos.Columns.Contains(dc.ColumnName))
                                {
                                    drInsert[dc.ColumnName] = drInfo[dc.ColumnName];
                                }
                            }
                            dtFA_AssetDeleteDtl.Rows.Add(drInsert);
                        }
                    }
                }
            }
            // Blank-barcode grid rows are cleared again after the new rows are appended.
            SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgFA_AssetDeleteDtl, "AssetBarCode");
        }

        #endregion
    }
}
