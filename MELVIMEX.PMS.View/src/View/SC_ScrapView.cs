/*
 * Edits one production scrap bill. The header is one row of table SC_Scrap, bound through
 * bsSC_Scrap to the top and bottom controls, and the detail lines are table SC_ScrapDtl, bound
 * through bsSC_ScrapDtl to the grid. Init must run before the form is used: it creates the control
 * object, hands the shared DataSet and key names to the base form and the grid, and then sets the
 * grid captions. On SAVE, ExecuteToolStripCommandBefore checks the required header fields and
 * commits pending edits. Picking a dispatch order from the copy dialog fills the header keys and
 * appends one detail line built from the goods record.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.View.Control;

using MELVIMEX.PMS.Logic;

using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;

using MELVIMEX.PMS.View.View;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.View.CopyDialog;
using MELVIMEX.SystemSet.Logic;


namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// 生产报废单
    /// </summary>
    public partial class SC_ScrapView : EditEnterpriseForm
    {
        #region 构造函数

        /// <summary>
        /// 生产报废单查看编辑构造函数
        /// </summary>
        public SC_ScrapView()
        {
            InitializeComponent();
             // Registering this form as the shared instance means Instance returns it instead of
             // building a second one.
             _BaseForm = this;
             // This overrides the designer's false for AllowUserToDeleteRows;
             // ToolStripControlsEnabledVisible later resets it from OperationType.
             xfdgSC_ScrapDtl.AllowUserToDeleteRows = true;
        }

        #endregion

        #region 属性成员

        /// <summary>
        /// 生产报废单查看编辑对象实例
        /// </summary>
        private static BaseForm _BaseForm;

        /// <summary>
        /// 生产报废单查看编辑对象属性
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a closed instance is replaced just
                // like a missing one.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new SC_ScrapView();
                }
                return _BaseForm;
            }

            set
            {
                _BaseForm = value;
            }
        }

         /// <summary>
         /// Stays null until Init creates it.
         /// </summary>
         SC_ScrapControl _SC_ScrapControl;

        #endregion

        #region 成员方法

         /// <summary>
         /// 设置列标题
         /// </summary>
         /// <param name="xfdgView">数据表格</param>
         private void SetColumnCaption(XFDataGridView xfdgView)
         {
             // Columns exist only after the grid has a DataSource, so calling this earlier does
             // nothing. Every name used below must be a column of SC_ScrapDtl, because the string
             // indexer gives null for an unknown name.
             if (xfdgView == null || xfdgView.Columns.Count == 0) return;
             // GoodsName is moved to the first position and frozen, so it stays visible while the
             // user scrolls sideways.
             xfdgView.Columns["GoodsName"].DisplayIndex = 0;
             xfdgView.Columns["GoodsName"].Frozen = true;
             
             xfdgView.Columns["GoodsName"].HeaderText = "货品名称";             
             xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
             xfdgView.Columns["ShortName"].HeaderText = "货品简称";
             
             xfdgView.Columns["BarCode"].HeaderText = "商品条码";
             xfdgView.Columns["UnitName"].HeaderText = "单位";
            
             xfdgView.Columns["Spec"].HeaderText = "规格";
             xfdgView.Columns["Model"].HeaderText = "型号";
             
             xfdgView.Columns["Quantity"].HeaderText = "数量";
             xfdgView.Columns["Price"].Visible = false;
             xfdgView.Columns["TotalMoney"].Visible = false;
            
             xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";            
             xfdgView.Columns["PassDays"].HeaderText = "过期天数";             
            
             xfdgView.Columns["MemoryCode"].HeaderText = "助记码";             
             xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";           
             xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
             
             xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
             xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
             xfdgView.Columns["Remark"].HeaderText = "备注";
             xfdgView.Columns["Reason"].HeaderText = "报废原因";
            
             // The shared helpers run after the captions are set, and before the key columns are
             // hidden.
             SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
             xfdgView.SetDGColumnsStyle();
             SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
             SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, this.Name);

             // Internal keys are hidden after the helpers run, so any visibility the helpers set
             // on these columns is overridden.
             xfdgView.Columns["SysNo"].Visible = false;
             xfdgView.Columns["InScrapID"].Visible = false;
             xfdgView.Columns["InGoodsID"].Visible = false;
             xfdgView.Columns["InUnitID"].Visible = false;
             SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
         }


        #region 基类方法

        /// <summary>
        /// 初始化界面，增加控制层初始化
        /// </summary>
        public override void Init()
        {
           
            // The tab caption is replaced with the window caption before the base initialisation
            // runs.
            TabText = this.Text;

            base.Init();
            // The control object needs the form, so it is created after base.Init and stored as
            // ViewControl.
            _SC_ScrapControl = new SC_ScrapControl(this);
            ViewControl = _SC_ScrapControl;
            //表头的信息
            MainObjectName = "SC_Scrap";
            // The bill number column is ScrapID and the internal key is InScrapID, both in the
            // header table SC_Scrap.
            ObjectIDName = "ScrapID";
            InObjectIDName = "InScrapID";
            ObjectDataSet = dsSC_Scrap;

            // The grid gets the same DataSet and names. Its detail table name is derived as
            // SC_ScrapDtl, with SysNo as the row key.
            xfdgSC_ScrapDtl.ObjectDataSet = ObjectDataSet;
            xfdgSC_ScrapDtl.MainObjectName = MainObjectName;
            xfdgSC_ScrapDtl.InObjectIDName = InObjectIDName;
            xfdgSC_ScrapDtl.SubObjectName = MainObjectName + "Dtl";
            xfdgSC_ScrapDtl.SubInIDName = "SysNo";
            xfdgSC_ScrapDtl.FormName = this.Name;

            // This must come before SetColumnCaption, which finds no columns until the binding has
            // created them.
            xfdgSC_ScrapDtl.DataSource = bsSC_ScrapDtl;

            SetColumnCaption(xfdgSC_ScrapDtl);

            tsBtn_Report.Visible = true;
            // The Execute button and its separator appear only when the button has menu entries.
            if (tsBtn_Execute.DropDownItems.Count > 0)
            {
                tsBtn_Execute.Visible = true;
                tsSepExecuteHeader.Visible = true;
            }
            tsBtn_Copy.Visible = true;
        }

        /// <summary>
        /// 窗口初始化完成后，显示数据前设置
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();            
        }


        /// <summary>
        /// 准备执行保存、审核等操作前执行逐步确认
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Current is null when the binding source holds no header row. Otherwise the row view
            // is ended so that typed but uncommitted values reach the DataRow.
            if (bsSC_Scrap.Current != null)
            {
                (bsSC_Scrap.Current as DataRowView).EndEdit();
            }

        }

        /// <summary>
        /// 状态更改时控制工具栏
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Ratify is shown after the base has set the toolbar for the current state.
            tsBtn_Ratify.Visible = true;
            // Whether detail rows may be deleted follows the current OperationType.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgSC_ScrapDtl, OperationType);
        }

        /// <summary>
        /// 执行工具栏前，特殊处理
        /// </summary>
        /// <param name="commandName">工具栏命令名</param>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool bRet = true;
            // Only SAVE is checked; every other command returns true unchanged.
            if (commandName.Equals("SAVE"))
            {
                // The checks run in order, and the first failure shows its message and returns
                // false, so the user sees one missing field at a time.
                if (QConvert.ToString(xfTxtBoxScrapID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("生产报废单号不能为空！");
                    bRet = false;
                    return bRet;
                }
                // A selector counts as empty when its Key is 0 or its text is blank, so a typed
                // name without a chosen key fails.
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 ||
                    ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    bRet = false;
                    return bRet;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 ||
                   ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务人员】不能为空！");
                    bRet = false;
                    return bRet;
                }
                if (xfTxtBtnInTeamsGroupsID.Key == 0 ||
                    xfTxtBtnInTeamsGroupsID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("班组不能为空！");
                    bRet = false;
                    return bRet;
                }
                if (xfTxtBtnInManArrangerID.Key == 0 ||
                    xfTxtBtnInManArrangerID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("派工单编号不能为空！");
                    bRet = false;
                    return bRet;
                }
                // Detail edits are committed before the header edits, so the save sees the values
                // still being edited.
                if (bsSC_ScrapDtl != null) bsSC_ScrapDtl.EndEdit();
                if (bsSC_Scrap != null) bsSC_Scrap.EndEdit();
            }
            return bRet;
        }

        /// <summary>
        /// 执行工具栏后，特殊处理
        /// </summary>
        /// <param name="commandName">命令名</param>
        /// <param name="isSuccess">是否成功</param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // Runs after every command, whether it succeeded or failed.
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgSC_ScrapDtl);
        }
        #endregion

        #endregion        

        #region 其他控件方法

        private void xfTxtBtnInTeamsGroupsID_ButtonClick(object sender, EventArgs e)
        {
            // A new dialog is built, initialised and subscribed on each click, and ShowDialog
            // blocks until it closes.
            SC_TeamsGroupsCopyDialog _SC_TeamsGroupsCopyDialog = new SC_TeamsGroupsCopyDialog();
            _SC_TeamsGroupsCopyDialog.Init();
            _SC_TeamsGroupsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_TeamsGroupsCopyDialog_SelectedDataComplete);
            _SC_TeamsGroupsCopyDialog.ShowDialog();
        }

        /// <summary>
        /// 选中复制窗口的数据行事件
        /// </summary>
        /// <param name="rowCopy">复制的数据行</param>
        void _SC_TeamsGroupsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null selection leaves the key unchanged; only the first selected row is used.
            if (rowCopy != null)
            {
                xfTxtBtnInTeamsGroupsID.Key = QConvert.ToInt32(rowCopy[0]["InTeamsGroupsID"]);
            }
        }

        private void xfTxtBtnInManArrangerID_ButtonClick(object sender, EventArgs e)
        {
            SC_ManArrangeCopyDialog2 _SC_ManArrangeCopyDialog2 = new SC_ManArrangeCopyDialog2();
            _SC_ManArrangeCopyDialog2.Init();
            _SC_ManArrangeCopyDialog2.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_SC_ManArrangeCopyDialog2_SelectedDataComplete2);
            _SC_ManArrangeCopyDialog2.ShowDialog();
        }

        void _SC_ManArrangeCopyDialog2_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // The goods manager is created even when no main row comes back.
            Base_GoodsManager bCopy = new Base_GoodsManager();
            if (rowMainCopy != null)
            {

                // Both the dispatch order key and the production plan key come from the selected
                // dispatch row, which fills the read-only plan field.
                xfTxtBtnInManArrangerID.Key = QConvert.ToInt32(rowMainCopy["InManArrangerID"]);
                xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowMainCopy["InMPSID"]);
                // The new line gets its SysNo from Sys_BillInIDValueManager for SC_ScrapDtl.
                DataRow rowGoods = dtSC_ScrapDtl.NewRow();
                rowGoods["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_ScrapDtl");
                // Goods key, name and quantity come from the dispatch row; all other goods details
                // come from the first row of the goods lookup.
                rowGoods["InGoodsID"] = rowMainCopy["InGoodsID"];
                rowGoods["GoodsName"] = rowMainCopy["GoodsName"];
                rowGoods["Quantity"] = rowMainCopy["Quantity"];
                DataTable dtb = bCopy.GetBase_Goods(QConvert.ToInt32(rowMainCopy["InGoodsID"]));
                //查询货品副表信息
                rowGoods["ShortName"] = dtb.Rows[0]["ShortName"];
                rowGoods["GoodsID"] = dtb.Rows[0]["GoodsID"];
                rowGoods["UnitName"] = dtb.Rows[0]["UnitName"];
                rowGoods["Spec"] = dtb.Rows[0]["Spec"];
                rowGoods["InUnitID"] = dtb.Rows[0]["InUnitID"];
                rowGoods["BarCode"] = dtb.Rows[0]["BarCode"];
                rowGoods["GoodsTypeName"] = dtb.Rows[0]["GoodsTypeName"];
                rowGoods["PassDays"] = dtb.Rows[0]["PassDays"];
                rowGoods["MemoryCode"] = dtb.Rows[0]["MemoryCode"];
                rowGoods["StockMostCount"] = dtb.Rows[0]["StockMostCount"];
                rowGoods["StockLeastCount"] = dtb.Rows[0]["StockLeastCount"];
                rowGoods["WorkOperationName"] = dtb.Rows[0]["WorkOperationName"];
                rowGoods["ProcessLineName"] = dtb.Rows[0]["ProcessLineName"];
                rowGoods["UserDef1"] = dtb.Rows[0]["UserDef1"];
                rowGoods["UserDef2"] = dtb.Rows[0]["UserDef2"];
                rowGoods["UserDef3"] = dtb.Rows[0]["UserDef3"];
                rowGoods["UserDef4"] = dtb.Rows[0]["UserDef4"];
                rowGoods["UserDef5"] = dtb.Rows[0]["UserDef5"];
                rowGoods["UserDef6"] = dtb.Rows[0]["UserDef6"];
                rowGoods["UserDef7"] = dtb.Rows[0]["UserDef7"];
                rowGoods["UserDef8"] = dtb.Rows[0]["UserDef8"];
                rowGoods["UserDef9"] = dtb.Rows[0]["UserDef9"];
                rowGoods["UserDef10"] = dtb.Rows[0]["UserDef10"];
                rowGoods["UserDef11"] = dtb.Rows[0]["UserDef11"];
                rowGoods["UserDef12"] = dtb.Rows[0]["UserDef12"];
                // Adding the row to the table shows it in the grid through bsSC_ScrapDtl. Existing
                // lines are kept, so each completed pick appends one more line.
                dtSC_ScrapDtl.Rows.Add(rowGoods);
            }
            // The first sub row supplies the business user and the team, provided the dialog
            // returned at least one sub row.
            if (rowSubCopy != null && rowSubCopy.Length > 0)
            {

                ucBillDeptUserDate1.xfTxtBtnInUserID.Key = QConvert.ToInt32(rowSubCopy[0]["WorkUser"]);
                xfTxtBtnInTeamsGroupsID.Key = QConvert.ToInt32(rowSubCopy[0]["InTeamsGroupsID"]);
            }
        }


        private void xfTxtBtnScrapUser_ButtonClick(object sender, EventArgs e)
        {
            // The user dialog allows only a single selection.
            Base_UserCopyDialog _Base_UserCopyDialog = new Base_UserCopyDialog();
            _Base_UserCopyDialog.IsCanMultiSelect = false;
            _Base_UserCopyDialog.Init();
            _Base_UserCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            _Base_UserCopyDialog.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // Only the first row's InUserID is used, and it is set on the user selector inside
                // the bottom control, whose InUserID is bound to ScrapUser.
                ucBillDeptUserDate1.xfTxtBtnInUserID.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
            }
        }
        #endregion
    }
}
