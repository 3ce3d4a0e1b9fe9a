/*
 * Splits one existing barcode into new barcodes by unit quantity. A query reads the goods, barcode
 * rule, unit and original quantity for the scanned code and clears both grids. The user then fills
 * the child-spec grid with (unit quantity, barcode count) rows. The split button builds one
 * application, one pack level and one set of rule-item detail rows per spec row, saves them, and
 * calls a stored procedure per application. Finally the split runs against the original code and
 * the result grid is refreshed. The split button is enabled only by a query and disabled again
 * when a save starts, so each split needs a fresh query.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;


namespace MELVIMEX.CK.View.View
{
    public partial class CK_SplitView : BaseForm
    {
        /// <summary>
        /// Supplies goods lookup, quantity lookup and the final SplitBarCode call for the original
        /// code.
        /// </summary>
        Code_OperationInStorageManager _Code_OperationInStorageManager = new Code_OperationInStorageManager();
        /// <summary>
        /// Comma-separated InApplyBarCodeID values from the last split, passed to the quantity
        /// lookup and to SplitBarCode.
        /// </summary>
        string applyStr = string.Empty;
        /// <summary>
        /// Result rows shown in the right-hand grid; Init loads it with "-1" so the grid gets its
        /// column layout before any split exists.
        /// </summary>
        DataTable dtBarCodeQuantity = new DataTable();
        Code_ApplyBarCodeManager _Code_ApplyBarCodeManager = new Code_ApplyBarCodeManager();
        BindingSource bsBarCode = new BindingSource();

        /// <summary>
        /// Call Init after construction; the grid column settings there need the data sources bound
        /// first.
        /// </summary>
        public CK_SplitView()
        {
            InitializeComponent();

            this.xfTxtBoxOriginalBarCode.KeyDown += new KeyEventHandler(xfTxtBoxOriginalBarCode_KeyDown);
         
        }
      
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // Binds the spec grid to the table itself, so the columns named below exist before
            // their headers and visibility are set.
            base.Init();

            bsCode_Apply.DataSource = dtCode_ChildSpec;
            this.xfdgvApplyCode.DataSource = bsCode_Apply;
            this.xfdgvApplyCode.Columns["ChildSpec"].HeaderText = "单位数量";
            this.xfdgvApplyCode.Columns["Quantity"].HeaderText = "条码个数";
            // The apply ID column is filled by CreateBarCode and is kept hidden from the user.
            this.xfdgvApplyCode.Columns["InApplyBarCodeID"].Visible = false;
            this.xfdgvApplyCode.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgvApplyCode.ContextMenuStrip = null;
            this.xfdgvBarCodeValue.ContextMenuStrip = null;

            // Passing "-1" loads the column set for the results grid; the column "单位数量" referenced
            // two lines down must come back from this call.
            dtBarCodeQuantity = _Code_ApplyBarCodeManager.GetBarCodeValueQuantity("-1");
            bsBarCode.DataSource = dtBarCodeQuantity;
            xfdgvBarCodeValue.DataSource = bsBarCode;
            // Shows unit quantities with the system's configured number of decimals, e.g.
            // FormatNumber 2 gives "N2".
            xfdgvBarCodeValue.Columns["单位数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfdgvBarCodeValue.ReadOnly = true;
            xfdgvBarCodeValue.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private void xfBtnSplit_Click(object sender, EventArgs e)
        {
            //校验通过的话保存
            CreateBarCode();
        }
  
        /// <summary>
        /// Barcode rule and unit of the queried goods, set by xfbtnSelect_Click and read by
        /// CreateBarCode when building level and detail rows.
        /// </summary>
        private int inDefRuleID = 0;
        private int inUnitID = 0;

        /// <summary>
        /// 生成条形码
        /// </summary>
        private void CreateBarCode()
        {
            // Validation runs in order and stops at the first failure, so only one message is
            // shown per click.
            if (xfTxtBtnInGoodsID.Key==0 )
            {
                MsgBox.ShowMsgOK("请选择你要生成条码的货品名称");
                return;
            }
            else
                if (this.xfdgvApplyCode.Rows.Count == 1)
                {
                    // A row count of 1 is treated as no split rows entered.
                    MsgBox.ShowMsgOK("请输入你要生成条码的规则");
                    return;
                }
            if (this.xfTxtBoxOriginalBarCode.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOK("原始条码不能为空");
                return;
            }

            if (this.xfTxtBtnInGoodsID.Key == 0)
            {
                MsgBox.ShowMsgOK("货品名称不能为空");
                return;
            }

            // QConvert turns the displayed text into a number; an original quantity of 0 stops the
            // split.
            if (MELVIMEX.SolveZa.QConvert.ToDecimal(this.xfTxtBoxOriginalQuantity.Text) == 0)
            {
                MsgBox.ShowMsgOK("原始单位数量不能为空");
                return;
            }

            MELVIMEX.BaseInfo.Logic.Base_GoodsManager _Base_GoodsManager = new MELVIMEX.BaseInfo.Logic.Base_GoodsManager();
            // Re-reads the goods so the rule ID is current at split time; if no goods row comes
            // back, the value from the last query stays in use.
            DataTable dtGoods = _Base_GoodsManager.GetBase_Goods(xfTxtBtnInGoodsID.Key);

            if (dtGoods.Rows.Count > 0)
            {
                this.inDefRuleID = MELVIMEX.SolveZa.QConvert.ToInt32(dtGoods.Rows[0]["InDefRuleID"]);
                if (inDefRuleID == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("该货品没有绑定条码规则，则请在货品资料里面绑定条码规则！");
                    return;
                }
            }

            bool isRight = true;
            //弹出确定框,确定要生成码吗？
            if (MsgBox.ShowMsgYesNo("确定要分割条码吗?") == DialogResult.Yes)
            {
                // Clears the three generated tables (application, detail, level) from any earlier
                // attempt; table 3, the user's spec rows, is kept.
                dsCode.Tables[0].Rows.Clear();
                dsCode.Tables[1].Rows.Clear();
                dsCode.Tables[2].Rows.Clear();
                // Collects each new application ID; nothing else in this method reads it.
                ArrayList HaveInUpApplySysNo = new ArrayList();

               
                DataRow drCode_ApplyBarCode;
                DataRow drCode_ChildSpec;
                string chldSpec;
                DataRow drCode_ApplyBarCodeLevel;                 
                int InApplyBarCodeID;
                int evder;
               
                
                // Each spec row becomes one application, one level row and one detail row per rule
                // item.
                foreach (DataRow drCode_ChildSpec1 in dtCode_ChildSpec.Rows)
                {
                    drCode_ChildSpec = drCode_ChildSpec1;
                    chldSpec = MELVIMEX.SolveZa.QConvert.ToString(drCode_ChildSpec["ChildSpec"]);
                    drCode_ApplyBarCode = dtCode_ApplyBarCode2.NewRow();

                    // The ID is written back into the spec row as well, so the print view, which
                    // receives this table, can find the generated applications.
                    InApplyBarCodeID = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCode");
										HaveInUpApplySysNo.Add (InApplyBarCodeID);
                    drCode_ChildSpec["InApplyBarCodeID"] = InApplyBarCodeID;
                    drCode_ApplyBarCode["InApplyBarCodeID"] = InApplyBarCodeID;
                    // The application number is the generated bill number with "_" and the unit
                    // quantity appended, so each spec row gets its own number.
                    drCode_ApplyBarCode["ApplyBarCodeID"] = MELVIMEX.SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue("Code_ApplyBarCode", drCode_ApplyBarCode["InApplyBarCodeID"]) + "_" + chldSpec;
                    drCode_ApplyBarCode["InRelCodeTypeID"] = 1;                  
                    drCode_ApplyBarCode["InGoodsID"] = xfTxtBtnInGoodsID.Key;                
                    // Each application draws its own batch number from the CreateBarBatch
                    // sequence.
                    evder = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("CreateBarBatch");
                    drCode_ApplyBarCode["ApplyBatch"] = MELVIMEX.SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue("CreateBarBatch", evder);
                    drCode_ApplyBarCode["Amount"] = drCode_ChildSpec["Quantity"];//数量
                    drCode_ApplyBarCode["ApplyUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                    drCode_ApplyBarCode["ApplyDate"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
                    drCode_ApplyBarCode["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                    drCode_ApplyBarCode["DoBillDate"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
                    drCode_ApplyBarCode["CreateCodeUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                    drCode_ApplyBarCode["CreateCodeDate"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
                    drCode_ApplyBarCode["RatifyState"] =(int)BillBarCodeRatifyState.Ratified;//系统生成
                    drCode_ApplyBarCode["IsExecute"] = 1; // 已生成
                    drCode_ApplyBarCode["ApplyType"] = 1;
                    drCode_ApplyBarCode["PrintCount"] = 0;//打印次数
                    drCode_ApplyBarCode["Packlevel"] = 1;
                    drCode_ApplyBarCode["UnitQuantity"] = chldSpec;

                    drCode_ApplyBarCode["IsRemainder"] = 1;  //内部可用                
                     drCode_ApplyBarCode["OPType"] = 1;
                 
                    drCode_ApplyBarCode["InComID"] = MELVIMEX.SolveZa.UserInfo.InCompanyID;
                    dtCode_ApplyBarCode2.Rows.Add(drCode_ApplyBarCode);

                    // Single pack level with rate 1, and a count equal to the number of barcodes
                    // asked for in this spec row.
                    drCode_ApplyBarCodeLevel = dtCode_ApplyBarCodeLevel.NewRow();
                    drCode_ApplyBarCodeLevel["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeLevel");
                    drCode_ApplyBarCodeLevel["InApplyBarCodeID"] = InApplyBarCodeID;
                    drCode_ApplyBarCodeLevel["InDefRuleID"] = inDefRuleID;
                    drCode_ApplyBarCodeLevel["InUnitID"] = this.inUnitID;
                    drCode_ApplyBarCodeLevel["Packlevel"] = 1;
                    drCode_ApplyBarCodeLevel["Count"] = drCode_ChildSpec["Quantity"];//数量
                    drCode_ApplyBarCodeLevel["Rate"] = 1;
                    drCode_ApplyBarCodeLevel["IsCreate"] = 1;
                    dtCode_ApplyBarCodeLevel.Rows.Add(drCode_ApplyBarCodeLevel);

                    Code_DefRuleManager _Code_DefRuleManager = new MELVIMEX.BarCodeManager.Logic.Code_DefRuleManager();
                    // Rule items for the goods' barcode rule; each becomes a detail row whose
                    // ItemPara depends on the item name.
                    DataTable dtCode_ApplyBarCodeDtlItems = _Code_DefRuleManager.GetItemColumns(inDefRuleID);

                    foreach (DataRow drCode_ApplyBarCodeDtlItems in dtCode_ApplyBarCodeDtlItems.Rows)
                    {
                        DataRow drCode_ApplyBarCodeDtl = dtCode_ApplyBarCodeDtl.NewRow();

                        drCode_ApplyBarCodeDtl["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeDtl");
                        // Links the detail row to the level row just created through its SysNo.
                        drCode_ApplyBarCodeDtl["ParentSysNo"] = drCode_ApplyBarCodeLevel["SysNo"];
                        drCode_ApplyBarCodeDtl["InItemID"] = drCode_ApplyBarCodeDtlItems["InItemID"];
                        drCode_ApplyBarCodeDtl["inDefRuleID"] = this.inDefRuleID;
                        // Items are matched by their Chinese item name; unit quantity takes this
                        // spec row's value, goods barcode takes the item's BarCode.
                        if (MELVIMEX.SolveZa.QConvert.ToString(drCode_ApplyBarCodeDtlItems["ItemName"]) == "单位数量")
                            drCode_ApplyBarCodeDtl["ItemPara"] = chldSpec;
                        else if (MELVIMEX.SolveZa.QConvert.ToString(drCode_ApplyBarCodeDtlItems["ItemName"]) == "商品条码")
                            drCode_ApplyBarCodeDtl["ItemPara"] = drCode_ApplyBarCodeDtlItems["BarCode"];//货号
                        else if (MELVIMEX.SolveZa.QConvert.ToString(drCode_ApplyBarCodeDtlItems["ItemName"]) == "客户编号")
                        {
                            // Takes the client control's Tag as the item value.
                            drCode_ApplyBarCodeDtl["ItemPara"] = this.xfTxtBtnInClientID.Tag;//客户ID
                        }
                        else if (MELVIMEX.SolveZa.QConvert.ToString(drCode_ApplyBarCodeDtlItems["ItemName"]) == "供应商编号")
                        {
                            drCode_ApplyBarCodeDtl["ItemPara"] = this.xfTxtBtnInSupplierID.Tag;// 供应商ID
                        }
                        else if (MELVIMEX.SolveZa.QConvert.ToString(drCode_ApplyBarCodeDtlItems["ItemName"]) == "批次")
                        {
                            // A rule with a batch item needs the batch box filled; an empty box
                            // marks the run as failed and leaves the item loop, while the outer
                            // loop goes on building rows for the remaining spec rows.
                            if (xfTxtBoxBatch.Text.Trim().Length == 0)
                            {
                                MsgBox.ShowMsgOK("请输入批次！");
                                xfTxtBoxBatch.Focus();
                                isRight = false;
                                break;
                            }
                            drCode_ApplyBarCodeDtl["ItemPara"] = xfTxtBoxBatch.Text;
                        }
                        else if (MELVIMEX.SolveZa.QConvert.ToString(drCode_ApplyBarCodeDtlItems["ItemName"]) == "日期")//日期
                        {
                            // The item's ItemFomat is used as the DateTime format string for the
                            // current time.
                            drCode_ApplyBarCodeDtl["ItemPara"] = DateTime.Now.ToString(MELVIMEX.SolveZa.QConvert.ToString(drCode_ApplyBarCodeDtlItems["ItemFomat"]));
                        }
                        else
                        {
                            // Any other item keeps the fixed parameter stored on the rule item.
                            drCode_ApplyBarCodeDtl["ItemPara"] = drCode_ApplyBarCodeDtlItems["ItemPara"];
                        }
                        drCode_ApplyBarCodeDtl["Sequences"] = drCode_ApplyBarCodeDtlItems["Sequences"];
                        drCode_ApplyBarCodeDtl["ItemLenght"] = drCode_ApplyBarCodeDtlItems["ItemLenght"];
                        drCode_ApplyBarCodeDtl["ItemFomat"] = drCode_ApplyBarCodeDtlItems["ItemFomat"];
                        drCode_ApplyBarCodeDtl["Remark"] = drCode_ApplyBarCodeDtlItems["Remark"];

                        dtCode_ApplyBarCodeDtl.Rows.Add(drCode_ApplyBarCodeDtl);

                    }

                }

                // Returning here saves nothing; the rows built so far are cleared on the next
                // attempt.
                if (!isRight)
                {
                    return;
                }
                                         
                this.Cursor = Cursors.WaitCursor;
                // Stays disabled after the save; only a new query turns the button back on.
                this.xfBtnSplit.Enabled = false;
                try
                {
                    IDataAccess dao = DALFactory.GetDataAccess();
                    
                    // Count - 1 saves tables 0 to 2 and leaves out Code_ChildSpec, the last table,
                    // which exists only on the form.
                    for (int i = 0; i < dsCode.Tables.Count - 1;i++ )
                    {
                        dao.Save(dsCode.Tables[i]);
                    }

                  
                        applyStr = "";
                        foreach (DataRow row in dtCode_ApplyBarCode2.Rows)
                        {
                            drCode_ApplyBarCode = row;
                            InApplyBarCodeID = MELVIMEX.SolveZa.QConvert.ToInt32(drCode_ApplyBarCode["InApplyBarCodeID"]);
                            evder = MELVIMEX.SolveZa.QConvert.ToInt32(drCode_ApplyBarCode["Amount"]);
                            applyStr = applyStr + "," + InApplyBarCodeID;
                            // Called once per saved application with its ID, the goods, the
                            // barcode count (Amount) and the user, after the application rows are
                            // saved.
                            dao.GetDataTableByProc("proc_CreatePackRelation",
                                InApplyBarCodeID, this.xfTxtBtnInGoodsID.Key, evder, MELVIMEX.SolveZa.UserInfo.InUserID);

                        }

                        // Clears the client, supplier and batch inputs so they are entered again
                        // for the next split.
                        xfTxtBtnInClientID.Key = 0;
                        xfTxtBtnInClientID.Tag = "";
                        xfTxtBtnInSupplierID.Key = 0;
                        xfTxtBtnInSupplierID.Tag = "";
                        xfTxtBoxBatch.Text = "";
                    
                        // Drops the leading comma, e.g. ",101,102" becomes "101,102".
                        applyStr = applyStr.Substring(1);

                        dtBarCodeQuantity = _Code_ApplyBarCodeManager.GetBarCodeValueQuantity(applyStr);

                        //分割原始条码，生成新的条码
                        string strMessage = string.Empty;
                        // The method's return value replaces whatever the out parameter set; an
                        // empty string means the split succeeded.
                        strMessage = _Code_OperationInStorageManager.SplitBarCode(xfTxtBoxOriginalBarCode.Text, applyStr, UserInfo.InUserID,out strMessage);
                        
                        if (strMessage.Length == 0)
                        {
                      
                            // Binds the grid straight to the new table, replacing the earlier
                            // binding source.
                            xfdgvBarCodeValue.DataSource = dtBarCodeQuantity;
                            MsgBox.ShowMsgOK("分割完成！");
                    }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("分割失败"+strMessage);
                        }
                    
                    
                }
                catch (Exception ed)
                {
                    // Any exception from the save, the procedure or the split ends up here.
                    System.Windows.Forms.MessageBox.Show("生成失败!" + ed.Message, "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    isRight = false;
                    this.Cursor = Cursors.Default;
                }
                this.Cursor = Cursors.Default;
            }

        }      

        /// <summary>
        /// 快捷查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void xfTxtBoxOriginalBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e == null)
                return;

            // Enter runs the same query as the query button, after resetting the shown quantity.
            if (e.KeyCode == Keys.Return)
            {
                this.xfTxtBoxOriginalQuantity.Text = "0";
                xfbtnSelect_Click(null, null);
            }
        }


        private void xfbtnSelect_Click(object sender, EventArgs e)
        {
            // Only an empty box is rejected here; surrounding spaces are passed on to the lookup.
            if (xfTxtBoxOriginalBarCode.Text == "")
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("原始条码不能为空"); return;
            }
            this.xfTxtBoxOriginalQuantity.Text = "0";
            // Resolves the goods from the scanned code; the goods row then supplies the rule and
            // unit used later by CreateBarCode.
            this.xfTxtBtnInGoodsID.Key = _Code_OperationInStorageManager.GetInGoodsID(xfTxtBoxOriginalBarCode.Text);

            MELVIMEX.BaseInfo.Logic.Base_GoodsManager _Base_GoodsManager = new MELVIMEX.BaseInfo.Logic.Base_GoodsManager();
            DataTable dtGoods = _Base_GoodsManager.GetBase_Goods(xfTxtBtnInGoodsID.Key);

            if (dtGoods.Rows.Count > 0)
            {
                this.inDefRuleID = MELVIMEX.SolveZa.QConvert.ToInt32(dtGoods.Rows[0]["InDefRuleID"]);
                this.inUnitID = MELVIMEX.SolveZa.QConvert.ToInt32(dtGoods.Rows[0]["InUnitID"]);
            }

            // Shows how many units the original code holds; CreateBarCode refuses to split when
            // this reads 0.
            this.xfTxtBoxOriginalQuantity.Text = MELVIMEX.SolveZa.QConvert.ToString(_Code_OperationInStorageManager.GetQuantity(xfTxtBoxOriginalBarCode.Text));//条码数量
            
            xfBtnSplit.Enabled = true;
            // Clears both the user's spec rows and the last results, so rows from a previous code
            // are never split against a new one.
            dtBarCodeQuantity.Rows.Clear();
            dtCode_ChildSpec.Rows.Clear();
            // Rebinds the grids to the tables directly rather than through the binding sources set
            // in Init.
            xfdgvApplyCode.DataSource = dtCode_ChildSpec;
            xfdgvBarCodeValue.DataSource = dtBarCodeQuantity;

           
        }
        /// <summary>
        /// 查询分割记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnSelectView_Click(object sender, EventArgs e)
      {
            // Shows split records for the code currently in the box; OriginalCode is set before
            // Init so the list can use it.
            CK_SplitList  split=new  CK_SplitList ();
            split.OriginalCode = xfTxtBoxOriginalBarCode.Text;
            split.Init();
            split.ShowDialog();
        }
     
        /// <summary>
        /// 客户名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            // A new single-select dialog is created on each click, with the handler attached to
            // that instance only.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog _Base_ClientCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            _Base_ClientCopyDialog.IsCanMultiSelect = false;
            _Base_ClientCopyDialog.Init();
            _Base_ClientCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            _Base_ClientCopyDialog.ShowDialog();
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the current client unchanged.
            if (rowCopy == null) return;
            if (rowCopy.Length <= 0) return;
            // Only the first selected row is used: its internal ID goes to Key and its code to
            // objectIDValue.
            this.xfTxtBtnInClientID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["inClientID"]);
            this.xfTxtBtnInClientID.objectIDValue = MELVIMEX.SolveZa.QConvert.ToString(rowCopy[0]["ClientID"]);
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog _Base_SupplierCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog();
            _Base_SupplierCopyDialog.IsCanMultiSelect = false;
            _Base_SupplierCopyDialog.Init();
            _Base_SupplierCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            _Base_SupplierCopyDialog.ShowDialog();
        }

        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the current supplier unchanged.
            if (rowCopy == null) return;
            if (rowCopy.Length <= 0) return;
            // Only the first selected row is used: its internal ID goes to Key and its code to
            // objectIDValue.
            this.xfTxtBtnInSupplierID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
            this.xfTxtBtnInSupplierID.objectIDValue = MELVIMEX.SolveZa.QConvert.ToString(rowCopy[0]["SupplierID"]);
        }

        /// <summary>
        /// Runs the same split path as the split button.
        /// </summary>
        private void xfButton1_Click(object sender, EventArgs e)
        {
            //校验通过的话保存
            CreateBarCode();
        }
        /// <summary>
        /// 打印条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnPrint_Click(object sender, EventArgs e)
        {
            // Builds the print form from its assembly and type name; with dynamic, the members set
            // below are checked only at run time.
            dynamic _Code_FastCreatePrintView = Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.View.Code_FastCreatePrintView");
            // Passes the spec table, which after a split holds the generated application IDs in
            // its InApplyBarCodeID column.
            _Code_FastCreatePrintView.dtCode_ChildSpec = this.dtCode_ChildSpec;
            _Code_FastCreatePrintView.InGoodsID = xfTxtBtnInGoodsID.Key; ;
            _Code_FastCreatePrintView.WindowState = FormWindowState.Maximized;
            _Code_FastCreatePrintView.Init();
            
            // Opens the print view as a document in this form's dock panel rather than as a modal
            // dialog.
            _Code_FastCreatePrintView.Show(this.DockPanel); 
        }


    }
    
}
