/*
 * A WinForms edit form for a bill made of one header row and its detail rows. Both live in
 * dsSC_TakeMaterials, in the tables SC_TakeMaterials and SC_TakeMaterialsDtl, and reach the
 * controls through two binding sources. Init connects the detail grid to that dataset and builds
 * the Execute drop-down from bill-dispose rows; ToolStripControlsEnabledVisible then enables those
 * items by operation type, ratify state and header bill type. Lookup buttons open copy dialogs
 * whose callbacks set header keys and store BOM and work-operation context in private fields.
 * Changing the analysis-mode combo box clears the details and rebuilds them from that stored
 * context, while the Execute items either open a material-return inbound bill or copy lines from
 * other bills.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.View.CopyDialog;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.PMS.Logic;
using System.Data;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.PMS.View.View
{
    public partial class SC_TakeMaterialsBackView : EditEnterpriseForm
    {
        /// <summary>
        /// Backs Instance. The constructor also writes it, so the most recently built form becomes
        /// Instance even when it was not created through the getter.
        /// </summary>
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm = null;  //档案编辑窗体基类
        /// <summary>
        /// Created in Init and handed to the base class as ViewControl; it stays null until Init
        /// has run.
        /// </summary>
        private MELVIMEX.PMS.View.Control.SC_TakeMaterialsControl _SC_TakeMaterialsControl;
        /// <summary>
        /// InBOMID, BOMDtlSysNo, Quantity, InGoodsID and InWorkOperationID are filled by the
        /// dispatch-list and processing dialog callbacks and read only by
        /// xfComBoxGoodsAnalyse_SelectedIndexChanged. Until one of those dialogs returns a row,
        /// they are 0.
        /// </summary>
        int InBOMID = 0;
        int BOMDtlSysNo = 0;
        decimal Quantity = 0;
        int InGoodsID = 0;
        int InWorkOperationID = 0;
        /// <summary>
        /// The designer leaves AllowUserToDeleteRows false; the constructor turns it on.
        /// ToolStripControlsEnabledVisible resets it later according to OperationType.
        /// </summary>
        public SC_TakeMaterialsBackView()
        {
            InitializeComponent();
            _BaseForm = this;
            xfdgSC_TakeMaterialsDtl.AllowUserToDeleteRows = true;

        }

        #region 属性

        /// <summary>
        /// Returns the cached form, or builds a new one when none exists or the cached one has been
        /// disposed. Callers therefore never get a disposed form back, but they may get one whose
        /// state is left over from earlier use.
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new SC_TakeMaterialsBackView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// 单据关联单据类型
        /// </summary>
        private int _inBillTypeID;

        /// <summary>
        /// Exposes the same field that Init overwrites, so a value set here before Init is lost.
        /// </summary>
        public int _InBillTypeID
        {
            get { return _inBillTypeID; }
            set { _inBillTypeID = value; }
        }
        #endregion

        #region  控件事件
        /// <summary>
        /// Shown is subscribed here rather than in the designer, so the BarCode column is hidden
        /// only after the grid has generated its columns and SetColumnCaption has set their
        /// headers.
        /// </summary>
        private void SC_TakeMaterialsView_Load(object sender, System.EventArgs e)
        {
            this.Shown += new EventHandler(SC_TakeMaterialsView_Shown);
        }

        /// <summary>
        /// Hides the barcode column even though SetColumnCaption gives it a header text; the
        /// Contains check avoids a failure if the grid has no such column.
        /// </summary>
        private void SC_TakeMaterialsView_Shown(object sender, EventArgs e)
        {
            if (this.xfdgSC_TakeMaterialsDtl.Columns.Contains("BarCode"))
            {
                this.xfdgSC_TakeMaterialsDtl.Columns["BarCode"].Visible = false;
            }
        }

        #endregion

        #region 实现虚方法

        /// <summary>
        /// Order matters here. ObjectDataSet must be assigned before it is copied to the grid, and
        /// the grid's DataSource must be set before SetColumnCaption, because that method returns
        /// at once when the grid has no columns yet.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            base.Init();

            // The view control receives this form, and registering it as ViewControl lets the base
            // class send its commands through it.
            _SC_TakeMaterialsControl = new MELVIMEX.PMS.View.Control.SC_TakeMaterialsControl(this);
            ViewControl = _SC_TakeMaterialsControl;

            // These names tell the base class which table is the header and which column holds its
            // internal key; the grid gets the same names below so it can link detail rows to the
            // header.
            MainObjectName = "SC_TakeMaterials";
            ObjectIDName = "TakeMaterialsID";
            InObjectIDName = "InTakeMaterialsID";
            ObjectDataSet = dsSC_TakeMaterials;

            // Every bill opened or created in this form is treated as this type.
            // ExecuteToolStripCommandComplete stamps it onto new header rows.
            _inBillTypeID = (int)MELVIMEX.SolveZa.InBillTypeEnum.SC_TakeMaterialsBack;

            this.xfdgSC_TakeMaterialsDtl.ObjectDataSet = this.ObjectDataSet;
            this.xfdgSC_TakeMaterialsDtl.MainObjectName = this.MainObjectName;
            this.xfdgSC_TakeMaterialsDtl.InObjectIDName = this.InObjectIDName;
            this.xfdgSC_TakeMaterialsDtl.SubObjectName = MainObjectName + "Dtl";
            this.xfdgSC_TakeMaterialsDtl.SubInIDName = "SysNo";
            this.xfdgSC_TakeMaterialsDtl.FormName = this.Name;

            // Binding the detail source generates one grid column per column of the
            // SC_TakeMaterialsDtl table, and SetColumnCaption then looks those columns up by name.
            this.xfdgSC_TakeMaterialsDtl.DataSource = bsSC_TakeMaterialsDtl;

            //设置表头列名
            SetColumnCaption(xfdgSC_TakeMaterialsDtl);

            // Builds the Execute drop-down once per Init. Calling Init again would add the items a
            // second time, because nothing here clears DropDownItems.
            SetBillMeun();

            //打印，复制功能状态
            this.tsBtn_Report.Visible = true;
            this.tsBtn_Copy.Visible = true;
        }

        /// <summary>
        /// 设置表格表头显示名称
        /// </summary>
        /// <param name="xfdgView"></param>
        private void SetColumnCaption(MELVIMEX.UI.Win.Common.XFDataGridView xfdgView)
        {
            // Every name looked up below has to exist as a grid column, which holds as long as the
            // grid is bound to the detail table defined in the designer.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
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
            xfdgView.Columns["FinishQuantity"].HeaderText = "完成数量";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["Width"].HeaderText = "宽度";
            xfdgView.Columns["length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";
            xfdgView.Columns["Totallength"].HeaderText = "总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";
            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
            xfdgView.Columns["RelBillID"].HeaderText = "引用单据号";
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";


            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            //设置只读项
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            //设置金额数的显示形式
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, this.Name);
            // This runs after SetReadOnlyFormat, so the system parameter alone decides whether
            // Quantity can be edited, whatever that helper set for the column.
            if (SysParameter.EnableSC_Quantity)
            {
                xfdgView.Columns["Quantity"].ReadOnly = false;
            }
            else
            {
                xfdgView.Columns["Quantity"].ReadOnly = true;
            }
            // Key and link columns stay in the row data, where the copy and rebuild handlers write
            // them, but are hidden from the user.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InTakeMaterialsID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["RelSysNo"].Visible = false;
            xfdgView.Columns["RelInBillID"].Visible = false;
            xfdgView.Columns["RelBillTableName"].Visible = false;
            //设置列背景色
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        /// <summary>
        /// Adds one menu item for each row returned for this form's name. The Tag holds the
        /// InBillTypeID as a string; tsmItem_Click and both enable methods compare against that
        /// string, and an item tagged SHAREBILL is handled separately there.
        /// </summary>
        private void SetBillMeun()
        {
            //显示有关票据处理菜单
            BillExecuteControlsVisible();
            this.tsBtn_Ratify.Visible = true;



            MELVIMEX.BaseInfo.Logic.Base_BillDisposeManager DisposeMana = new MELVIMEX.BaseInfo.Logic.Base_BillDisposeManager();
            System.Data.DataTable dt = DisposeMana.GetBillDisposeFunction(this.Name);

            ToolStripMenuItem tsmItem;
            foreach (DataRow var in dt.Rows)
            {
                tsmItem = new System.Windows.Forms.ToolStripMenuItem();
                // Tag is stored as a string so that the later var.Tag.Equals(...ToString())
                // comparisons match; storing an int would make those comparisons fail.
                tsmItem.Tag = var["InBillTypeID"].ToString();
                tsmItem.Text = var["BillName"].ToString();
                tsmItem.Name = var["UseInBillTypeID"].ToString();
                tsmItem.Click += new System.EventHandler(this.tsmItem_Click);
                this.tsBtn_Execute.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmItem });
            }


        }

        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// After a NEW command, the new header row gets this form's bill type. Without it,
        /// InBillTypeID would stay empty and ToolStripItemEnabled would disable the whole Execute
        /// button.
        /// </summary>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            if (commandName.Equals("NEW"))
            {
                DataRowView rowView = this.bsSC_TakeMaterials.Current as DataRowView;
                if (rowView != null)
                    rowView["InBillTypeID"] = this._inBillTypeID;
            }
        }

        /// <summary>
        /// After the base commit, the current header row's edit is ended too, so bound values typed
        /// into the header controls reach the DataTable.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (bsSC_TakeMaterials.Current != null)
            {
                (bsSC_TakeMaterials.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 保存操作前定义的操作
        /// </summary>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool b = true;
            // Checks run only for SAVE, in a fixed order: bill number, company, department, then
            // user. The first one that fails shows its message and returns false, which stops the
            // save.
            if (commandName.Equals("SAVE"))
            {
                //校验单据必填项目，例如单据编号
                if (QConvert.ToString(this.xfTxtBoxTakeMaterialsID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【生产领料单号】不能为空！");
                    b = false;
                    return b;
                }

                if ((ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0) || (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0))
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    b = false;
                    return b;
                }

                if ((ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0) || (ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0))
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    b = false;
                    return b;
                }

                if ((ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0) || (ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0))
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    b = false;
                    return b;
                }

                // Pending grid and header edits are committed before the rows are counted, so a
                // line still being typed is included in the check.
                if (this.bsSC_TakeMaterialsDtl != null) bsSC_TakeMaterialsDtl.EndEdit();
                if (this.bsSC_TakeMaterials != null) bsSC_TakeMaterials.EndEdit();

                int rowCount = this.xfdgSC_TakeMaterialsDtl.Rows.Count;

                // Only an exact count of one is checked. A single grid row whose InGoodsID
                // converts to 0 is treated as a bill with no lines; when there are two or more
                // rows, this check is skipped.
                if (rowCount == 1)
                {
                    int inGoodsID = MELVIMEX.SolveZa.QConvert.ToInt32(this.xfdgSC_TakeMaterialsDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (inGoodsID == 0)
                    {
                        MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        b = false;
                        return b;
                    }
                }
            }
            return b;
        }


        /// <summary>
        /// Execute is enabled first and then narrowed. NEW, and any state other than NEW or OPEN,
        /// use ToolStripItemEnabled; OPEN uses it only while the bill is not ratified. A missing
        /// current row leaves Execute enabled and every item as it was.
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            //设置datagridview的allow Delete属性
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgSC_TakeMaterialsDtl, OperationType);
            this.tsBtn_Execute.Enabled = true;
            DataRowView rowViewSC_TakeMaterials = this.bsSC_TakeMaterials.Current as System.Data.DataRowView;
            if (rowViewSC_TakeMaterials == null)
                return;
            // A header with no bill type converts to 0 here, and ToolStripItemEnabled then
            // disables Execute as a whole.
            int inBillTypeID = QConvert.ToInt32(rowViewSC_TakeMaterials["InBillTypeID"]);
            if (this.OperationType == "NEW")
                ToolStripItemEnabled(inBillTypeID);
            else if (this.OperationType == "OPEN")
            {
                // On a ratified bill, SHAREBILL items are enabled. For a material-return bill only
                // the CK_MaterialReturn item stays usable, so the bill can be turned into a return
                // inbound bill but no more lines can be copied into it.
                if (this.BillRatifyState == (int)EnumRatifyState.审核通过)
                {
                    string tag;
                    foreach (System.Windows.Forms.ToolStripItem var in this.tsBtn_Execute.DropDownItems)
                    {
                        tag = var.Tag.ToString();
                        if (tag.Equals("SHAREBILL"))
                            var.Enabled = true;
                        else
                        {
                            // For any other bill type, the non-share items keep whatever Enabled
                            // state they already had.
                            if (inBillTypeID == (int)MELVIMEX.SolveZa.InBillTypeEnum.SC_TakeMaterialsBack)
                            {
                                if (tag.Equals(((int)InBillTypeEnum.CK_MaterialReturn).ToString()))
                                    var.Enabled = true;
                                else
                                    var.Enabled = false;
                            }
                        }
                    }
                }
                else
                {
                    ToolStripItemEnabled(inBillTypeID);
                }
            }
            else
                ToolStripItemEnabled(inBillTypeID);
        }

        /// <summary>
        /// Counterpart of the ratified branch, used for unratified bills: only the SC_TakeMaterials
        /// item is enabled, so lines can be copied in. A ratified bill leaves the items unchanged
        /// here.
        /// </summary>
        private void ToolStripItemEnabled(int inBillTypeID)
        {
            // A header with no bill type cannot run any Execute item.
            if (inBillTypeID == 0)
                this.tsBtn_Execute.Enabled = false;
            else
            {
                // Before ratification, SHAREBILL items are disabled.
                if (!(this.BillRatifyState == (int)EnumRatifyState.审核通过))//审核后，不允许操作
                {
                    string tag;
                    foreach (System.Windows.Forms.ToolStripItem var in this.tsBtn_Execute.DropDownItems)
                    {
                        tag = var.Tag.ToString();
                        if (tag.Equals("SHAREBILL"))
                            var.Enabled = false;
                        else
                        {
                            if (inBillTypeID == (int)MELVIMEX.SolveZa.InBillTypeEnum.SC_TakeMaterialsBack)
                            {
                                if (var.Tag.Equals(((int)InBillTypeEnum.SC_TakeMaterials).ToString()))
                                    var.Enabled = true;
                                else
                                    var.Enabled = false;
                            }
                            else
                            {
                                // For any other bill type, the first non-share item reached
                                // disables both itself and the whole Execute button.
                                var.Enabled = false;
                                this.tsBtn_Execute.Enabled = false;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 自定义事件

        /// <summary>
        /// A fresh dialog is built on each click, so the handler is attached to that dialog only
        /// and does not pile up on earlier ones.
        /// </summary>
        private void xfTxtBtnInManArrangerID_ButtonClick(object sender, EventArgs e)
        {
            SC_ManArrangeCopyDialog2 SC_BillsOrderCopyDialog = new SC_ManArrangeCopyDialog2();
            SC_BillsOrderCopyDialog.Init();
            SC_BillsOrderCopyDialog.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_SC_ManArrangeCopyDialog2_SelectedDataComplete2);
            SC_BillsOrderCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Sets header keys from the chosen dispatch row and stores the BOM and work-operation
        /// context used by the analysis-mode rebuild. Here the BOM id is read directly from the
        /// row, while the processing callback looks it up instead. The team group comes from the
        /// first selected detail row only.
        /// </summary>
        void _SC_ManArrangeCopyDialog2_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowMainCopy != null)
            {
                xfTxtBtnInManArrangerID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy["InManArrangerID"]);
                xfComBoxInTeamsTimesID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy["InTeamsTimesID"]);
                xfTxtBtnInWorkShopID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy["InWorkShopID"]);
                xfTxtBtnInProductLineID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy["InProductLineID"]);
                xfTxtBtnInMPSID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy["InMPSID"]);
                xfTxtBtnSysNo_ProcessingDtl.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy["SysNo_ProcessingDtl"]);
                InBOMID = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy["InBOMID"]);
                BOMDtlSysNo = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy["BOMDtlSysNo"]);
                Quantity = MELVIMEX.SolveZa.QConvert.ToDecimal(rowMainCopy["Quantity"]);
                InGoodsID = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy["MSPInGoodsID"]);
                InWorkOperationID = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy["InWorkOperationID"]);
            }
            if (rowSubCopy != null && rowSubCopy.Length > 0)
            {
                xfTxtBtnInTeamsGroupsID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowSubCopy[0]["InTeamsGroupsID"]);
            }

        }

        /// <summary>
        /// 菜单项单击事件，是单据处理菜单项的通用处理方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmItem_Click(object sender, System.EventArgs e)
        {
            // Does nothing when no header row is current. The menu tag decides the action, and a
            // tag that matches neither case falls through the switch without effect.
            DataRowView rowViewMain = this.bsSC_TakeMaterials.Current as System.Data.DataRowView;
            if (rowViewMain != null)
            {
                if (sender.GetType() == typeof(System.Windows.Forms.ToolStripMenuItem))
                {
                    int inBillTypeID = MELVIMEX.SolveZa.QConvert.ToInt32(((System.Windows.Forms.ToolStripMenuItem)sender).Tag);
                    switch (inBillTypeID)
                    {
                        case (int)InBillTypeEnum.CK_MaterialReturn:
                            //生产退料单开退料入库单操作
                            Create_CK_StorageInBill(rowViewMain, inBillTypeID);
                            break;
                        case (int)InBillTypeEnum.SC_TakeMaterials:
                            SelectSC_TakeMaterials(rowViewMain, inBillTypeID);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Nothing opens when the user lacks create rights on the inbound bill list. The new bill
        /// receives this bill's internal id, number, the menu's bill type and its table name as its
        /// source reference.
        /// </summary>
        private void Create_CK_StorageInBill(System.Data.DataRowView rowView, int inBillTypeID)
        {
            if (rowView == null) return;
            if (!RightControl.IsEnableCreate("CK_StorageInBillList")) return;
            MELVIMEX.CK.View.View.CK_MaterialReturnInBillView StorageInBillView = new MELVIMEX.CK.View.View.CK_MaterialReturnInBillView();
            //填写来往信息
            BillRelObject billRelObject = new BillRelObject();
            billRelObject.InObjectIDValue = MELVIMEX.SolveZa.QConvert.ToInt32(rowView["InTakeMaterialsID"]);
            billRelObject.ObjectIDValue = MELVIMEX.SolveZa.QConvert.ToString(rowView["TakeMaterialsID"]);
            billRelObject.InBillTypeIDValue = inBillTypeID;
            billRelObject.ObjectTableName = "SC_TakeMaterials";
            StorageInBillView.BRO_StorMaterielBill = billRelObject;

            StorageInBillView.FunctionID = "CK_StorageInBillView";
            // Init must run before NewOpenBill so the target form is set up to create a new bill.
            // EndEdit then commits the values filled from the reference before the form is docked
            // next to this one.
            StorageInBillView.Init();
            StorageInBillView.NewOpenBill();
            //调用父窗体的存储其他行属性信息过程
            StorageInBillView.EndEdit();
            StorageInBillView.Show(this.DockPanel);
        }

        private void SelectSC_TakeMaterials(System.Data.DataRowView rowView, int inBillTypeID)
        {
            SC_TakeMaterialsCopyDialog billCopyDialog = new SC_TakeMaterialsCopyDialog();
            // The filter limits the dialog to bills with RatifyState 3 whose InBillTypeID equals
            // the menu tag. The id is an int, so the concatenated text holds only digits.
            string strFilter = " SC_TakeMaterials.RatifyState=3 and dbo.SC_TakeMaterials.InBillTypeID= " + inBillTypeID;
            billCopyDialog.AddFilter = strFilter;
            billCopyDialog.Init();
            billCopyDialog.SelectedDataComplete += new SelectedDataComplete3EventHander(this._SC_TakeMaterialsCopyDialog_SelectedDataComplete);
            billCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Appends one detail row for each selected source line that is not already present. Every
        /// appended row records its source line and the first selected header as its reference
        /// bill, even when several headers were chosen.
        /// </summary>
        void _SC_TakeMaterialsCopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                bool b;
                DataRow newRow;
                int NewInIDValue;
                foreach (DataRow var in rowCopy)
                {
                    //验证单据明细重复货品信息
                    b = false;
                    // A line counts as a duplicate when a grid row already has the same InGoodsID
                    // and a RelBillID equal to the first selected header's number, so copying the
                    // same bill twice adds nothing the second time.
                    foreach (DataGridViewRow rowDetail in this.xfdgSC_TakeMaterialsDtl.Rows)
                    {
                        if (QConvert.ToString(rowDetail.Cells["InGoodsID"].FormattedValue).Equals(var["InGoodsID"].ToString())
                            && QConvert.ToString(rowDetail.Cells["RelBillID"].FormattedValue).Equals(rowMainCopy[0]["TakeMaterialsID"].ToString()))
                        {
                            b = true;
                            break;
                        }
                    }
                    if (!b)
                    {
                        newRow = dtSC_TakeMaterialsDtl.NewRow();
                        // Each detail row draws its own SysNo from the id service before it is
                        // added, so rows added in one loop do not share a key.
                        NewInIDValue = Sys_BillInIDValueManager.GetBillInIDValue("SC_TakeMaterialsDtl");
                        newRow["SysNo"] = NewInIDValue;
                        newRow["InTakeMaterialsID"] = this.xfTxtBoxTakeMaterialsID.Tag;
                        newRow["InGoodsID"] = var["InGoodsID"];
                        newRow["GoodsID"] = var["GoodsID"];
                        newRow["GoodsName"] = var["GoodsName"];
                        newRow["Spec"] = var["Spec"];
                        newRow["InUnitID"] = var["InUnitID"];
                        newRow["UnitName"] = var["UnitName"];
                        newRow["Quantity"] = var["Quantity"];
                        newRow["BaseQuantity"] = newRow["Quantity"];
                        newRow["Price"] = var["Price"];
                        // Money uses the source quantity. For example, Quantity 5 at Price 2 gives
                        // TotalMoney 10, and BaseQuantity simply repeats Quantity.
                        newRow["TotalMoney"] = MELVIMEX.SolveZa.QConvert.ToDecimal(var["Quantity"]) * MELVIMEX.SolveZa.QConvert.ToDecimal(newRow["Price"]);
                        newRow["RelSysNo"] = var["SysNo"];
                        newRow["RelInBillID"] = rowMainCopy[0]["InTakeMaterialsID"];
                        newRow["RelBillID"] = rowMainCopy[0]["TakeMaterialsID"];
                        newRow["RelBillTableName"] = "SC_TakeMaterials";
                        newRow["UserDef1"] = var["UserDef1"];
                        newRow["UserDef2"] = var["UserDef2"];
                        newRow["UserDef3"] = var["UserDef3"];
                        newRow["UserDef4"] = var["UserDef4"];
                        newRow["UserDef5"] = var["UserDef5"];
                        newRow["UserDef6"] = var["UserDef6"];
                        newRow["UserDef7"] = var["UserDef7"];
                        newRow["UserDef8"] = var["UserDef8"];
                        newRow["UserDef9"] = var["UserDef9"];
                        newRow["UserDef10"] = var["UserDef10"];
                        newRow["UserDef11"] = var["UserDef11"];
                        newRow["UserDef12"] = var["UserDef12"];
                        newRow["GoodsCustomAName"] = var["GoodsCustomAName"];
                        newRow["GoodsCustomBName"] = var["GoodsCustomBName"];
                        newRow["Length"] = var["Length"];
                        newRow["Width"] = var["Width"];
                        newRow["Height"] = var["Height"];
                        newRow["Weight"] = var["Weight"];
                        // The totals multiply the source dimensions by the copied quantity. With
                        // Length 2, Width 3, Height 4, Weight 1.5 and Quantity 5, this gives
                        // TotalLength 10, TotalArea 30, TotalVolume 120 and TotalWeight 7.5.
                        newRow["TotalLength"] = MELVIMEX.SolveZa.QConvert.ToDecimal(var["Length"]) * MELVIMEX.SolveZa.QConvert.ToDecimal(newRow["Quantity"]);
                        newRow["TotalArea"] = MELVIMEX.SolveZa.QConvert.ToDecimal(var["Length"]) * MELVIMEX.SolveZa.QConvert.ToDecimal(newRow["Width"]) * MELVIMEX.SolveZa.QConvert.ToDecimal(newRow["Quantity"]);
                        newRow["TotalVolume"] = MELVIMEX.SolveZa.QConvert.ToDecimal(var["Length"]) * MELVIMEX.SolveZa.QConvert.ToDecimal(newRow["Width"]) * MELVIMEX.SolveZa.QConvert.ToDecimal(newRow["Height"]) * MELVIMEX.SolveZa.QConvert.ToDecimal(newRow["Quantity"]);
                        newRow["TotalWeight"] = MELVIMEX.SolveZa.QConvert.ToDecimal(var["Weight"]) * MELVIMEX.SolveZa.QConvert.ToDecimal(newRow["Quantity"]);
                        dtSC_TakeMaterialsDtl.Rows.Add(newRow);
                    }
                }

                // Afterwards, grid rows with an empty InGoodsID are removed, so blank lines left
                // in the grid do not stay between the copied ones.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgSC_TakeMaterialsDtl, "InGoodsID");
            }
        }

        private void xfTxtBtnInWorkShopID_ButtonClick(object sender, EventArgs e)
        {
            SC_WorkShopCopyDialog SC_WorkShopCopyDialog = new SC_WorkShopCopyDialog();
            SC_WorkShopCopyDialog.IsCanMultiSelect = false;
            SC_WorkShopCopyDialog.Init();
            SC_WorkShopCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_WorkShopCopyDialog_SelectedDataComplete);
            SC_WorkShopCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Only the first selected row is used; the dialog is set to single selection before it
        /// opens.
        /// </summary>
        void _SC_WorkShopCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInWorkShopID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InWorkShopID"]);
            }
        }

        private void xfTxtBtnInProductLineID_ButtonClick(object sender, EventArgs e)
        {
            SC_ProductLineCopyDialog SC_ProductLineCopyDialog = new SC_ProductLineCopyDialog();
            SC_ProductLineCopyDialog.IsCanMultiSelect = false;
            SC_ProductLineCopyDialog.Init();
            SC_ProductLineCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ProductLineCopyDialog_SelectedDataComplete);
            SC_ProductLineCopyDialog.ShowDialog();
        }

        void _SC_ProductLineCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {

            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInProductLineID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InProductLineID"]);
            }
        }

        private void xfTxtBtnInTeamsGroupsID_ButtonClick(object sender, EventArgs e)
        {
            SC_TeamsGroupsCopyDialog SC_TeamsGroupsCopyDialog = new SC_TeamsGroupsCopyDialog();
            SC_TeamsGroupsCopyDialog.Init();
            SC_TeamsGroupsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_TeamsGroupsCopyDialog_SelectedDataComplete);
            SC_TeamsGroupsCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Takes the team group from the first returned row.
        /// </summary>
        void _SC_TeamsGroupsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                xfTxtBtnInTeamsGroupsID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InTeamsGroupsID"]);
            }
        }

        private void xfTxtBtnSysNo_ProcessingDtl_ButtonClick(object sender, EventArgs e)
        {
            SC_ProcessingCopyDialog SC_ProcessingCopyDialog = new SC_ProcessingCopyDialog();
            SC_ProcessingCopyDialog.Init();
            SC_ProcessingCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ProcessingCopyDialog_SelectedDataComplete);
            SC_ProcessingCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Sets the processing-line and production-plan keys. It also stores the context for the
        /// analysis-mode rebuild, replacing whatever the dispatch callback stored before.
        /// </summary>
        void _SC_ProcessingCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                xfTxtBtnSysNo_ProcessingDtl.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["SysNo"]);
                xfTxtBtnInMPSID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InMPSID"]);
                Base_BOMManager BOMMana = new MELVIMEX.BaseInfo.Logic.Base_BOMManager();
                // The BOM id is found from the output goods and its BOM version, not read directly
                // from the row as the dispatch callback does.
                InBOMID = BOMMana.GetInBomID(MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["MSPInGoodsID"]), QConvert.ToString(rowCopy[0]["BOMVersions"]));
                BOMDtlSysNo = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["BOMDtlSysNo"]);
                Quantity = MELVIMEX.SolveZa.QConvert.ToDecimal(rowCopy[0]["Quantity"]);
                InGoodsID = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["MSPInGoodsID"]);
                InWorkOperationID = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);

            }
        }

        /// <summary>
        /// Rebuilds the whole detail list from the context stored by the last dialog callback. The
        /// choice of branch depends on the combo box's display text, so it must stay identical to
        /// the first item added in the designer.
        /// </summary>
        private void xfComBoxGoodsAnalyse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first removes every existing detail line, including ones typed by hand or
            // copied from other bills, before the new lines are generated.
            this.dtSC_TakeMaterialsDtl.Clear();
            // The BOM mode asks for materials by BOM id, BOM detail line and quantity. Any other
            // selection asks by output goods, work operation and quantity. When no dialog has run
            // yet, all of these are 0.
            if (this.xfComBoxGoodsAnalyse.Text == "根据货品BOM结构分析")
            {
                //BOM结构分析要料
                SC_ProcessLineManager SC_ProcessLineManager = new SC_ProcessLineManager();
                DataTable dtProcessLine = SC_ProcessLineManager.GetProcessLineDtl3(InBOMID, BOMDtlSysNo, Quantity);
                foreach (DataRow row in dtProcessLine.Rows)
                {
                    DataRow newRow = dtSC_TakeMaterialsDtl.NewRow();
                    int NewInIDValue = Sys_BillInIDValueManager.GetBillInIDValue("SC_TakeMaterialsDtl");
                    newRow["SysNo"] = NewInIDValue;
                    newRow["InTakeMaterialsID"] = this.xfTxtBoxTakeMaterialsID.Tag;
                    newRow["InGoodsID"] = row["InGoodsID"];
                    newRow["GoodsID"] = row["GoodsID"];
                    newRow["ShortName"] = row["ShortName"];
                    newRow["GoodsName"] = row["GoodsName"];
                    newRow["UnitName"] = row["UnitName"];
                    newRow["InUnitID"] = row["InUnitID"];
                    newRow["BarCode"] = row["BarCode"];
                    newRow["GoodsTypeName"] = row["GoodsTypeName"];
                    newRow["PassDays"] = row["PassDays"];
                    newRow["MemoryCode"] = row["MemoryCode"];
                    newRow["StockMostCount"] = row["StockMostCount"];
                    newRow["StockLeastCount"] = row["StockLeastCount"];
                    newRow["WorkOperationName"] = row["WorkOperationName"];
                    newRow["ProcessLineName"] = row["ProcessLineName"];
                    newRow["UserDef1"] = row["UserDef1"];
                    newRow["UserDef2"] = row["UserDef2"];
                    newRow["UserDef3"] = row["UserDef3"];
                    newRow["UserDef4"] = row["UserDef4"];
                    newRow["UserDef5"] = row["UserDef5"];
                    newRow["UserDef6"] = row["UserDef6"];
                    newRow["UserDef7"] = row["UserDef7"];
                    newRow["UserDef8"] = row["UserDef8"];
                    newRow["UserDef9"] = row["UserDef9"];
                    newRow["UserDef10"] = row["UserDef10"];
                    newRow["UserDef11"] = row["UserDef11"];
                    newRow["UserDef12"] = row["UserDef12"];
                    newRow["Model"] = row["Model"];
                    newRow["GoodsCustomAName"] = row["GoodsCustomAName"];
                    newRow["GoodsCustomBName"] = row["GoodsCustomBName"];
                    // The required quantity returned by the query becomes the line quantity;
                    // price, money and size totals are left empty in this rebuild.
                    newRow["Quantity"] = row["NeedQty"];
                    newRow["BaseQuantity"] = newRow["Quantity"];
                    dtSC_TakeMaterialsDtl.Rows.Add(newRow);
                }
            }
            else
            {
                //工序加工产出品需求分析。
                SC_ProcessLineManager SC_ProcessLineManager = new SC_ProcessLineManager();
                // Same row mapping as the BOM branch; only the source query differs.
                DataTable dtProcessLine = SC_ProcessLineManager.GetProcessNeedMaterials(InGoodsID, InWorkOperationID, Quantity);
                foreach (DataRow row in dtProcessLine.Rows)
                {
                    DataRow newRow = dtSC_TakeMaterialsDtl.NewRow();
                    int NewInIDValue = Sys_BillInIDValueManager.GetBillInIDValue("SC_TakeMaterialsDtl");
                    newRow["SysNo"] = NewInIDValue;
                    newRow["InTakeMaterialsID"] = this.xfTxtBoxTakeMaterialsID.Tag;
                    newRow["InGoodsID"] = row["InGoodsID"];
                    newRow["GoodsID"] = row["GoodsID"];
                    newRow["ShortName"] = row["ShortName"];
                    newRow["GoodsName"] = row["GoodsName"];
                    newRow["UnitName"] = row["UnitName"];
                    newRow["InUnitID"] = row["InUnitID"];
                    newRow["BarCode"] = row["BarCode"];
                    newRow["GoodsTypeName"] = row["GoodsTypeName"];
                    newRow["PassDays"] = row["PassDays"];
                    newRow["MemoryCode"] = row["MemoryCode"];
                    newRow["StockMostCount"] = row["StockMostCount"];
                    newRow["StockLeastCount"] = row["StockLeastCount"];
                    newRow["WorkOperationName"] = row["WorkOperationName"];
                    newRow["ProcessLineName"] = row["ProcessLineName"];
                    newRow["UserDef1"] = row["UserDef1"];
                    newRow["UserDef2"] = row["UserDef2"];
                    newRow["UserDef3"] = row["UserDef3"];
                    newRow["UserDef4"] = row["UserDef4"];
                    newRow["UserDef5"] = row["UserDef5"];
                    newRow["UserDef6"] = row["UserDef6"];
                    newRow["UserDef7"] = row["UserDef7"];
                    newRow["UserDef8"] = row["UserDef8"];
                    newRow["UserDef9"] = row["UserDef9"];
                    newRow["UserDef10"] = row["UserDef10"];
                    newRow["UserDef11"] = row["UserDef11"];
                    newRow["UserDef12"] = row["UserDef12"];
                    newRow["Model"] = row["Model"];
                    newRow["GoodsCustomAName"] = row["GoodsCustomAName"];
                    newRow["GoodsCustomBName"] = row["GoodsCustomBName"];
                    newRow["Quantity"] = row["NeedQty"];
                    newRow["BaseQuantity"] = newRow["Quantity"];
                    dtSC_TakeMaterialsDtl.Rows.Add(newRow);
                }
            }
        }

        #endregion
    }
}
