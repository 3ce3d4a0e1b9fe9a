/*
 * Edit form for an asset stock-take bill: the header row lives in table FA_AssetTakeStock, bound
 * to the top controls through bsFA_AssetTakeStock, and the detail rows live in
 * FA_AssetTakeStockDtl, shown in the grid through bsFA_AssetTakeStockDtl. Init must run first; it
 * gives the base class, the grid and the barcode control the same dataset and the same object
 * names. The "analyse" menu and the picker dialog both add detail rows through AddTakStockAsset.
 * The context-menu items rewrite DoType on the selected rows, and they are enabled only while the
 * bill is not approved. Saving is checked in ExecuteToolStripCommandBefore, and tsBtn_Up_Click
 * syncs the bill with the handheld device's database file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.Scanner;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.FA.Logic;
using MELVIMEX.Scanner.Communication;
using MELVIMEX.UI.Win.Common.DataControls;


namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetTakeStockView : EditEnterpriseForm
    {
        //保存 BaseForm 实例
        private static BaseForm _BaseForm;

        /// <summary>
        /// Controller created in Init and handed to the base class as ViewControl; it stays null
        /// until Init runs.
        /// </summary>
        private MELVIMEX.FA.View.Control.FA_AssetTakeStockControl _FA_AssetTakeStockControl;

        /// <summary>
        /// After the designer controls are built, this instance is stored as the shared form, so
        /// Instance returns it instead of building a second one.
        /// </summary>
        public FA_AssetTakeStockView()
        {

            InitializeComponent();

            _BaseForm = this;

            this.Shown += new EventHandler(FA_AssetTakeStockView_Shown);
        }

        //创建窗体实例
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            // Lazy single instance: a new form is built only when none is stored or the stored one
            // has been disposed, for example after it was closed. Assigning null through the
            // setter forces a fresh form on the next get.
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new FA_AssetTakeStockView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        #region 设置DataGridView中列格式及标题
        /// <summary>
        /// 设置DataGridView中列格式及标题
        /// </summary>
        private  void SetColumnCaption(MELVIMEX.UI.Win.Common.XFDataGridView xfdgv)
        {
            // Columns exist only once the grid has a bound data source. Every name indexed below
            // must be a column of FA_AssetTakeStockDtl, because a missing name returns null and
            // the next member access throws.
            if (xfdgv.Columns.Count > 0)
            {
                xfdgv.Columns["SysNo"].Visible = false;
                xfdgv.Columns["InAssetTakeStockID"].Visible = false;
                xfdgv.Columns["AssetBarCode"].HeaderText = "资产条码";
                xfdgv.Columns["Remark"].HeaderText = "备注";

                xfdgv.Columns["AssetTypeName"].HeaderText = "资产类别";
                xfdgv.Columns["AssetInfoName"].HeaderText = "资产名称";
                xfdgv.Columns["AssetInfoID"].HeaderText = "资产编号";
                xfdgv.Columns["Spec"].HeaderText = "资产规格";
                xfdgv.Columns["Model"].HeaderText = "资产型号";
                xfdgv.Columns["BuyDate"].HeaderText = "购置日期";
                xfdgv.Columns["Quantity"].HeaderText = "资产数量";
                xfdgv.Columns["OriginalCost"].HeaderText = "资产原值";
                xfdgv.Columns["CompanyName"].HeaderText = "保管公司";
                xfdgv.Columns["DeptName"].HeaderText = "保管部门";
                xfdgv.Columns["UserName"].HeaderText = "保管人";
                xfdgv.Columns["StoragePlaceName"].HeaderText = "存放地点";
                xfdgv.Columns["DoType"].HeaderText = "盘点状态";

                 // AssetBarCode is the third column of the table; this moves it to the first
                 // display position without changing the table order.
                 xfdgv.Columns["AssetBarCode"].DisplayIndex = 0;
                xfdgv.Columns["Dr"].Visible = false;
                

                // The read-only formatting is applied before the number formats. The formats take
                // their decimal places from SysParameter: if FormatNumberMoney is 2, the format is
                // "N2" and 1234.5 shows as 1,234.50.
                SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgv);
                xfdgv.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                xfdgv.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);


                xfdgv.SetDGColumnsStyle();

                SetDataGridViewColumn.SetDGVColumnBackColor(xfdgv);
            }
        }
        #endregion


        /// <summary>
        /// Hides SysNo again once the form is on screen, with the same guard as SetColumnCaption
        /// for a grid that has no columns yet.
        /// </summary>
        private void FA_AssetTakeStockView_Shown(object sender, EventArgs e)
        {
            if (xfdgFA_AssetTakeStockDtl.Columns.Count > 0)
            {
                xfdgFA_AssetTakeStockDtl.Columns["SysNo"].Visible = false;
            }
        }


        /// <summary>
        /// Rebuilds the barcode control's filter from the bill's company whenever the checkbox
        /// changes. The fragment begins with " and " and refers to v_FA_AssetInfo. For company 5
        /// unchecked, it keeps assets with InCompanyID=5; checked, it also keeps companies whose
        /// ParentCompanyID is 5, which is one level of child companies only.
        /// </summary>
        private void xfChecBoxIsSubCompany_CheckedChanged(object sender, EventArgs e)
        {
            string SQLStr = "";
            if (xfChecBoxIsSubCompany.Checked)
                SQLStr = string.Format(" and isnull(v_FA_AssetInfo.IsTakeStock,0)=1 and (v_FA_AssetInfo.InCompanyID={0}  or v_FA_AssetInfo.InCompanyID in( SELECT InCompanyID FROM Base_Company WHERE ParentCompanyID={0} )) and isnull(v_FA_AssetInfo.Dr,0)<>1 ", ucBillDeptUserDate1.InCompanyID);
            else
                SQLStr = string.Format(" and isnull(v_FA_AssetInfo.IsTakeStock,0)=1 and v_FA_AssetInfo.InCompanyID={0} and isnull(v_FA_AssetInfo.Dr,0)<>1 ", ucBillDeptUserDate1.InCompanyID);

            ucAssetBarCode1.SQLFilter = SQLStr;
        }


        /// <summary>
        /// Replaces every detail row with the assets that match the chosen stock-take type and
        /// company scope. It returns early when no type is chosen or the user cancels the
        /// confirmation.
        /// </summary>
        private void tsBtn_SelectAllGoods_Click(object sender, EventArgs e)
        {
            if (xfComBoxTakeStockType.Text.Equals(""))
            {
                MsgBox.ShowMsgOKWarning("盘点类型不能为空！");
                return;
            }

            if (MsgBox.ShowMsgOKCancel("确定要获取所有的盘点资产吗？") == DialogResult.OK)
            {
                DataSet ds = new DataSet();          
                DataTable dtAssetInfo = new DataTable("FA_AssetInfo");
                ds.Tables.Add(dtAssetInfo);

                // Existing rows are cleared before loading, so rows added earlier by hand are
                // lost; the confirmation above protects against doing this by accident.
                dtFA_AssetTakeStockDtl.Rows.Clear();

                string SQLFilter = "";
                // For "主资产", only assets with no parent (ParentAssetInfoID null or 0) are kept.
                // Both types keep only countable assets and drop those marked deleted, those with
                // a nonzero QuitState and those with UseReturnState 2.
                if (xfComBoxTakeStockType.Text.Equals("主资产"))  //只有主资产
                {
                    SQLFilter = string.Format(" isnull(FA_AssetInfo.IsTakeStock,0)=1   and isnull(ParentAssetInfoID,0)=0   and isnull(FA_AssetInfo.Dr,0)=0   and isnull(FA_AssetInfo.QuitState,0)=0    and isnull(FA_AssetInfo.UseReturnState,0)<>2 ");
                }
                else if (xfComBoxTakeStockType.Text.Equals("主资产+附资产"))  //主资产+附资产
                {
                    SQLFilter = string.Format(" isnull(FA_AssetInfo.IsTakeStock,0)=1     and isnull(FA_AssetInfo.Dr,0)=0   and isnull(FA_AssetInfo.QuitState,0)=0    and isnull(FA_AssetInfo.UseReturnState,0)<>2 ", ucBillDeptUserDate1.InCompanyID);
                }


                // Adds the company scope to the filter, using the same rule as the checkbox
                // handler but written against FA_AssetInfo.
                if (xfChecBoxIsSubCompany.Checked)  //是否含下属公司
                    SQLFilter += string.Format(" and (FA_AssetInfo.InCompanyID={0} or FA_AssetInfo.InCompanyID in(SELECT InCompanyID FROM Base_Company WHERE ParentCompanyID={0}) ) ", ucBillDeptUserDate1.InCompanyID);
                else
                    SQLFilter += string.Format(" and FA_AssetInfo.InCompanyID={0} ", ucBillDeptUserDate1.InCompanyID);

                // LoadData fills the local dataset. The first table's rows are then copied one by
                // one into the detail table.
                FA_AssetInfoManager.LoadData(SQLFilter, ds);
                if (ds == null || ds.Tables.Count <= 0) return;

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    AddTakStockAsset(row);
                }
                // Formatting is reapplied after the rows are added, and grid rows with an empty
                // AssetBarCode are removed.
                SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetTakeStockDtl);
                SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgFA_AssetTakeStockDtl, "AssetBarCode");
            }
        }

        /// <summary>
        /// 导出未盘资产
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtn_ExportGoods_Click(object sender, EventArgs e)
        {
            // Asks the manager for the current bill's rows with status "未盘", using the bill's
            // internal id, and writes them to an Excel export under the given title.
            DataTable dtBillSource = FA_AssetTakeStockManager.GetFA_AssetTakeStockExport(CurrInObjectIDValue, "未盘");
            ExportToExcel.DataTableExportToExcel(dtBillSource, "未盘点的资产列表");
        }

        #region  虚方法重载 ************************************************************
        /// <summary>
        /// Order matters: base.Init runs before the controller is created. The names and
        /// ObjectDataSet are then set so that the base class, the grid and the barcode control all
        /// point at dsFA_AssetTakeStock.
        /// </summary>
        public override void Init()            //Form层初始化参数
        {

            this.TabText = this.Text;

            base.Init();

            _FA_AssetTakeStockControl = new MELVIMEX.FA.View.Control.FA_AssetTakeStockControl(this);

            //下面的赋值不能缺少
            ViewControl = _FA_AssetTakeStockControl;

            // MainObjectName equals the header table name, so MainObjectName + "Dtl" gives
            // "FA_AssetTakeStockDtl", the detail table name used for SubObjectName below.
            MainObjectName = "FA_AssetTakeStock";
            ObjectIDName = "AssetTakeStockID";      //编号
            InObjectIDName = "InAssetTakeStockID";    //内码

            ObjectDataSet = dsFA_AssetTakeStock;           //dsFA_AssetTakeStock

            xfdgFA_AssetTakeStockDtl.ObjectDataSet = ObjectDataSet;
            xfdgFA_AssetTakeStockDtl.MainObjectName = MainObjectName;

            //临时表
            bsFA_AssetTakeStockDtl.DataSource = dsFA_AssetTakeStock;
            bsFA_AssetTakeStockDtl.DataMember = "FA_AssetTakeStockDtl";
            xfdgFA_AssetTakeStockDtl.DataSource = bsFA_AssetTakeStockDtl;

            xfdgFA_AssetTakeStockDtl.FormName = this.Name;

            xfdgFA_AssetTakeStockDtl.SubObjectName = MainObjectName + "Dtl";
            // Detail rows are identified by SysNo, the value AddTakStockAsset fills from the bill
            // id generator.
            xfdgFA_AssetTakeStockDtl.SubInIDName = "SysNo";   //column name 

            tsBtn_Copy.Visible = false;

            xfComBoxTakeStockType.SelectedText = "主资产";


            // Called here because the grid has just been given its DataSource, so its columns now
            // exist.
            SetColumnCaption(xfdgFA_AssetTakeStockDtl);

            ///////扫描条码加载资产///////////////
            InitAddMenus();
            ucAssetBarCode1.SetScanGunPoint();
            ucAssetBarCode1.DsBillSource = dsFA_AssetTakeStock;
            ucAssetBarCode1.MainObjectName = MainObjectName;
            ucAssetBarCode1.SubObjectName = MainObjectName + "Dtl";
            ucAssetBarCode1.InObjectIDName = InObjectIDName;
            ucAssetBarCode1.ObjectIDName = ObjectIDName;
            ucAssetBarCode1.XfDgv = xfdgFA_AssetTakeStockDtl;
            // The first scanner filter uses the logged-in user's company, not the bill's company;
            // toggling the sub-company checkbox later replaces it with the bill's company.
            string SQLFilter2 = string.Format(" and isnull(v_FA_AssetInfo.IsTakeStock,0)=1 and v_FA_AssetInfo.InCompanyID={0} and isnull(v_FA_AssetInfo.Dr,0)<>1 ", MELVIMEX.SolveZa.UserInfo.InCompanyID);
            ucAssetBarCode1.SQLFilter = SQLFilter2;
            // This replaces the AA_AssetInfo bill type set in the designer.
            ucAssetBarCode1.ScannerAssetBillType = EnumScannerAssetBillType.FA_AssetTakeStock;
            ucAssetBarCode1.BindingSource = bsFA_AssetTakeStock;
            ////////////////////////////////////

        }

        /// <summary>
        /// 初始化附加菜单
        /// </summary>
        private void InitAddMenus()
        {
            // The Contains checks stop the items from being added, and their Click handlers from
            // being attached, a second time if Init runs again. The item objects are created once
            // per form instance.
            if (!tsBtn_Execute.DropDownItems.Contains(tsBtn_SelectAllGoods))
            {
                tsBtn_SelectAllGoods.Name = "tsBtn_SelectAllGoods";
                tsBtn_SelectAllGoods.Text = "分析盘点资产";
                tsBtn_SelectAllGoods.Click += new System.EventHandler(this.tsBtn_SelectAllGoods_Click);
                tsBtn_Execute.DropDownItems.Add(tsBtn_SelectAllGoods);
            }
            if (!tsBtn_Execute.DropDownItems.Contains(tsBtn_ExportGoods))
            {
                tsBtn_ExportGoods.Name = "tsBtn_SelectAllGoods";
                tsBtn_ExportGoods.Text = "导出未盘资产";
                tsBtn_ExportGoods.Click += new System.EventHandler(this.tsBtn_ExportGoods_Click);
                tsBtn_Execute.DropDownItems.Add(tsBtn_ExportGoods);
            }


            // Both context items start disabled; ToolStripControlsEnabledVisible enables them for
            // bills that are not approved. Their Name values are the lookup keys used there, so
            // renaming them breaks that lookup.
            if (!xfdgFA_AssetTakeStockDtl.conMenStrDataGrid.Items.Contains(tsitemSetDownPDA))
            {
                tsitemSetDownPDA.Enabled = false;
                tsitemSetDownPDA.Text = "设置已盘";
                tsitemSetDownPDA.Name = "IsStock";
                tsitemSetDownPDA.Tag = "IsStock";
                tsitemSetDownPDA.Click += new System.EventHandler(this.tsitemSetDownPDA_Click);
                xfdgFA_AssetTakeStockDtl.conMenStrDataGrid.Items.Add(tsitemSetDownPDA);
            }

            if (!xfdgFA_AssetTakeStockDtl.conMenStrDataGrid.Items.Contains(tsitemCancelDownPDA))
            {
                tsitemCancelDownPDA.Enabled = false;
                tsitemCancelDownPDA.Text = "取消已盘";
                tsitemCancelDownPDA.Name = "NoStock";
                tsitemCancelDownPDA.Tag = "NoStock";
                tsitemCancelDownPDA.Click += new System.EventHandler(this.tsitemCancelDownPDA_Click);
                xfdgFA_AssetTakeStockDtl.conMenStrDataGrid.Items.Add(tsitemCancelDownPDA);
            }
        }


        public override void EndInit()          //FormView层set 参数之后掉用的  
        {
            base.EndInit();
        }

        /// <summary>
        /// After the base work, pending edits on the current header row view are committed, so
        /// values typed into the bound controls reach the DataRow.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            if (bsFA_AssetTakeStock.Current != null)
            {
                (bsFA_AssetTakeStock.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 保存主表或增加行前验证
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool IsExecute = true;
            // Any command returns false when there is no current header row. Only SAVE is checked,
            // and only for bills that are not approved.
            DataRowView dr = bsFA_AssetTakeStock.Current as DataRowView;
            if (dr == null) return false;
            // Checks run in a fixed order: bill number, company, department, user, task name,
            // type. The first failure shows its message and stops the save. A Key of 0 on a picker
            // means nothing is selected.
            if (commandName.Equals("SAVE"))   // "SAVE" 保存状态
            {
                if (QConvert.ToInt32(dr["RatifyState"]) != (int)EnumRatifyState.审核通过)
                {
                    if (xfTxtBoxAssetTakeStockID.Text.Trim().Length == 0)
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOK("单号不能为空!");
                        IsExecute = false;
                        return IsExecute;
                    }
                    if (((XFComboBoxTree)ucBillDeptUserDate1.xfTxtBtnInCompanyID).Key == 0)
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOK("公司不能为空!");
                        IsExecute = false;
                        return IsExecute;
                    }
                    if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0)
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOK("部门不能为空!");
                        IsExecute = false;
                        return IsExecute;
                    }
                    if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0)
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOK("业务员不能为空!");
                        IsExecute = false;
                        return IsExecute;
                    }

                    if (xfTxtBoxAssetTakeStockName.Text.Equals(""))
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOKWarning("盘点任务不能为空！");
                        IsExecute = false;
                        return IsExecute;
                    }

                    if (xfComBoxTakeStockType.Text.Equals(""))
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOKWarning("盘点类型不能为空！");
                        IsExecute = false;
                        return IsExecute;
                    }

                    #region 验证资产商品行


                    // Pending edits on both binding sources and the grid are committed first, so
                    // the empty-barcode removal and the row count see the latest values.
                    if (bsFA_AssetTakeStock != null) bsFA_AssetTakeStock.EndEdit();
                    if (bsFA_AssetTakeStockDtl != null) bsFA_AssetTakeStockDtl.EndEdit();
                    xfdgFA_AssetTakeStockDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);

                    SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgFA_AssetTakeStockDtl, "AssetBarCode");

                    xfdgFA_AssetTakeStockDtl.Controls.Clear();

                    // The new-row placeholder is not counted: 3 data rows plus the placeholder
                    // gives 3. With zero rows, the user's answer from ShowMessageTrueBusiness
                    // decides whether the save goes on.
                    int RowCount = 0;
                    foreach (DataGridViewRow dgr in xfdgFA_AssetTakeStockDtl.Rows)
                    {
                        if (!dgr.IsNewRow) RowCount++;
                    }

                    if (RowCount <= 0)
                    {
                        IsExecute = MessageInfo.ShowMessageTrueBusiness();
                        if (!IsExecute) return IsExecute;
                    }

                    #endregion

                }
            }

            return IsExecute;
        }


        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // Read-only formatting is reapplied after every toolbar command, whether or not it
            // succeeded.
            SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetTakeStockDtl);
        }

        /// <summary>
        /// 更改是否允许某些操作 删除行，增加行 ，可修改
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            // Row deletion follows OperationType. For bills that are not approved, the Execute
            // menu and both DoType items are enabled. For approved bills, only the DoType items
            // are disabled, and the Execute button keeps whatever state the base class gave it.
            base.ToolStripControlsEnabledVisible();

            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgFA_AssetTakeStockDtl, OperationType);

            if (BillRatifyState != (int)EnumRatifyState.审核通过)
            {
                tsBtn_Execute.Visible = true;
                tsBtn_Execute.Enabled = true;

                xfdgFA_AssetTakeStockDtl.conMenStrDataGrid.Items["IsStock"].Enabled = true;
                xfdgFA_AssetTakeStockDtl.conMenStrDataGrid.Items["NoStock"].Enabled = true;
            }
            else if (BillRatifyState == (int)EnumRatifyState.审核通过)
            {
                xfdgFA_AssetTakeStockDtl.conMenStrDataGrid.Items["IsStock"].Enabled = false;
                xfdgFA_AssetTakeStockDtl.conMenStrDataGrid.Items["NoStock"].Enabled = false;
            }
            SetUpPDAVisible();
        }
        #endregion



        /// <summary>
        /// Opens the multi-select asset picker. The picker is limited to countable assets of the
        /// bill's company, plus direct child companies when the checkbox is set. This filter checks
        /// only IsTakeStock and the company, not the deletion, quit or return fields used by the
        /// analyse menu.
        /// </summary>
        private void xfdgFA_AssetTakeStockDtl_CellButtonClick(object sender, EventArgs e)
        {
            if (xfComBoxTakeStockType.Text.Equals(""))
            {
                MsgBox.ShowMsgOK("盘点类型不能为空!");
                return;
            }
            string Filter = string.Format(" isnull(FA_AssetInfo.IsTakeStock,0)=1 and FA_AssetInfo.InCompanyID={0} ", ucBillDeptUserDate1.InCompanyID);
            if (xfChecBoxIsSubCompany.Checked)
            {
                Filter = string.Format(" isnull(FA_AssetInfo.IsTakeStock,0)=1 and (FA_AssetInfo.InCompanyID={0}  or FA_AssetInfo.InCompanyID in( SELECT InCompanyID FROM Base_Company WHERE ParentCompanyID={0} ))", ucBillDeptUserDate1.InCompanyID);
            }


            FA_AssetInfoCopyDialog _FA_AssetInfoCopyDialog = new FA_AssetInfoCopyDialog();
            _FA_AssetInfoCopyDialog.Filter = Filter;
            _FA_AssetInfoCopyDialog.Init();
            _FA_AssetInfoCopyDialog.xfPnlSelect.Visible = true;//设置多选按钮显示
            _FA_AssetInfoCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_AssetInfoCopyDialog_SelectedDataComplete);
            _FA_AssetInfoCopyDialog.ShowDialog();
        }
        /// <summary>
        /// 选中弹出框中的资产后。添加到单据中
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _FA_AssetInfoCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Each chosen asset is matched by barcode against the rows already in the bill. Single
            // quotes are doubled for the DataTable.Select expression, so a barcode A'1 is searched
            // as 'A''1'.
            if (rowCopy == null || rowCopy.Length <= 0) return;

            foreach (DataRow dr in rowCopy)
            {

                string _AssetBarCode = QConvert.ToString(dr["AssetBarCode"]);

                DataRow[] selectRows = dtFA_AssetTakeStockDtl.Select(string.Format("AssetBarCode='{0}'", _AssetBarCode.Replace("'", "''")));
                if (selectRows != null && selectRows.Length > 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("单据中已经存在 资产名称："
                        + dr["AssetInfoName"].ToString() + " 资产编号："
                        + dr["AssetInfoID"].ToString() + " 资产条码："
                        + dr["AssetBarCode"].ToString() + "的记录!");
                    // At the first duplicate the loop stops: rows chosen before it are already
                    // added, and that row and every row after it are skipped. A barcode repeated
                    // within one selection is caught too, because the earlier copy is already in
                    // the table.
                    break;
                }
                AddTakStockAsset(dr);
            }
            SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetTakeStockDtl);
            SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgFA_AssetTakeStockDtl, "AssetBarCode");
        }

        private void AddTakStockAsset(DataRow row)
        {
            // Builds a detail row from an asset row; the source row must have every column read
            // here. InAssetTakeStockID is left unset and Dr is not filled.
            DataRow drNew = dtFA_AssetTakeStockDtl.NewRow();

            // One id is requested from the generator for each added row, so analysing 500 assets
            // makes 500 calls.
            int sysNo = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("FA_AssetTakeStockDtl");
            drNew["SysNo"] = sysNo;
            drNew["AssetBarCode"] = row["AssetBarCode"];
            drNew["DoType"] = "未盘";
            drNew["AssetInfoName"] = row["AssetInfoName"];
            drNew["AssetInfoID"] = row["AssetInfoID"];
            drNew["Spec"] = row["Spec"];
            drNew["Model"] = row["Model"];
            drNew["Quantity"] = row["Quantity"];
            drNew["OriginalCost"] = row["OriginalCost"];
            drNew["BuyDate"] = row["BuyDate"];
            drNew["CompanyName"] = row["CompanyName"];
            drNew["DeptName"] = row["DeptName"];
            drNew["UserName"] = row["UserName"];
            drNew["Remark"] = row["Remark"];
            drNew["AssetTypeName"] = row["AssetTypeName"];
            // The Contains check is on the detail table, not on the source row, so the source row
            // must still carry StoragePlaceName.
            if (dtFA_AssetTakeStockDtl.Columns.Contains("StoragePlaceName"))
                drNew["StoragePlaceName"] = row["StoragePlaceName"];

            dtFA_AssetTakeStockDtl.Rows.Add(drNew);
        }

        /// <summary>
        /// Requires at least one selected cell and an OK answer. It then writes the enum member's
        /// name as the DoType text.
        /// </summary>
        private void tsitemCancelDownPDA_Click(object sender, EventArgs e)
        {
            if (xfdgFA_AssetTakeStockDtl.SelectedCells.Count <= 0) return;
            if (MsgBox.ShowMsgOKCancel("确定要将选中的记录设置为未盘吗？") == DialogResult.Cancel) return;

            UpdateBaseGoodsDownToPDA(MELVIMEX.SolveZa.EnumAssetTakeStockDoType.未盘点.ToString());
        }

        /// <summary>
        /// Same flow as the cancel handler, but with the other enum member.
        /// </summary>
        private void tsitemSetDownPDA_Click(object sender, EventArgs e)
        {
            if (xfdgFA_AssetTakeStockDtl.SelectedCells.Count <= 0) return;
            if (MsgBox.ShowMsgOKCancel("确定要将选中的记录设置为正常吗？") == DialogResult.Cancel) return;

            UpdateBaseGoodsDownToPDA(MELVIMEX.SolveZa.EnumAssetTakeStockDoType.已盘点.ToString());
        }
        /// <summary>
        /// 更新选中行的盘点状态
        /// </summary>
        private void UpdateBaseGoodsDownToPDA(string down)
        {
            // The loop runs over cells, not rows, so a row with several selected cells gets the
            // same value written once per cell. The placeholder row is skipped, so it never
            // becomes a real row. Writing through the grid cell sends the value to the bound
            // DataRow.
            foreach (DataGridViewCell cell in xfdgFA_AssetTakeStockDtl.SelectedCells)
            {
                if (xfdgFA_AssetTakeStockDtl.Rows[cell.RowIndex].IsNewRow) { continue; }
                xfdgFA_AssetTakeStockDtl.Rows[cell.RowIndex].Cells["DoType"].Value = down;
            }
        }



        private void tsBtn_Up_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // A bill still in NEW state is only checked and saved, then the method returns
                // without talking to the device; the upload needs a second click once the bill is
                // saved.
                if (OperationType.Equals("NEW"))
                {
                    bool isSuccess = ExecuteToolStripCommandBefore("SAVE");
                    if (isSuccess)
                    {
                        Save();
                    }
                    return;
                }
                // Steps run in order: copy the device database to the PC path, merge this bill
                // into it, then copy it back. A failure at any step shows a message and stops
                // before the later steps.
                bool success = PCPDACopyFile.CopyFileFromPDAToPC(SysParameter.DevicePDADBPath, SysParameter.PcPDADBPath);
                if (!success)
                {
                    MessageBox.Show("下载采集器数据库文件失败，请检查采集器是否正常连接到电脑机器" +
                        "以入参数设置中采集器数据库文件的路径是否正确!", "提示");
                    this.Cursor = Cursors.Default;
                    return;
                }

                //检查、更新单据
                EventHandler<EventArgs> delUpFile = delegate(Object obj, EventArgs args)
                {
                    DataSet ds = SynchroBaseInfoManager.GetDataSet(MainObjectName, CurrObjectIDValue, "");
                    SynchroBaseInfoManager.AddOrUpdatePDABaseInfo(ds);
                };
                // The merge runs in a waiting box; any text left in its Message is treated as an
                // error and aborts before the file goes back to the device.
                FrmWaitingBox sbox = new FrmWaitingBox(delUpFile, 3600 * 10, "正在处理，请等待......", true, true);
                sbox.ShowDialog(this);
                string errorMsg = sbox.Message;
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    MessageBox.Show(errorMsg);
                    this.Cursor = Cursors.Default;
                    return;
                }
                success = PCPDACopyFile.CopyFileFromPCToPDA(SysParameter.PcPDADBPath, SysParameter.DevicePDADBPath);
                if (!success)
                {
                    MessageBox.Show("上传采集器数据库失败!", "提示");
                    this.Cursor = Cursors.Default;
                    return;
                }
                MessageBox.Show("上传盘点单到采集器成功!", "提示");
            }
            catch (Exception ex)
            {
                // On an exception the cursor is reset and the message is shown; the reset after
                // the catch then runs again.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "错误");
            }
            this.Cursor = Cursors.Default;
        }
    }
}
