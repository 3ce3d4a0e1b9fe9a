/*
 * Edit form for an assembly bill. The header holds the assembled goods, its unit, BOM version,
 * warehouse, ordered and finished quantities and price, and the detail lines are built from that
 * goods' BOM; barcodes are captured by scanning or by file import. All data lives in the dataset
 * dsCK_AssDisembly, whose header, detail and two barcode tables are bound through BindingSources.
 * The base EditEnterpriseForm runs the New/Open/Save/Ratify/Delete commands and calls the
 * overrides here before and after each one. Choosing a BOM version, or opening a new bill from a
 * BillRelObject, deletes the bill's stored lines and rebuilds them from the BOM; the header
 * quantity boxes then scale every line by its Rate. Scans and imports call stored procedures that
 * return either a status code or refreshed line quantities, after which the finished quantity is
 * read again from the manager. Init must run before use, because it creates the control and
 * manager objects and connects the grid to the dataset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.View.Control;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.PMS.Logic;
using System.IO;
using Microsoft.Win32;
using System.Threading;
using System.Data.OleDb;
using WeifenLuo.WinFormsUI.Docking;
namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 组装拆卸编辑窗体
    /// </summary>
    public partial class CK_AssDisemblyView : EditEnterpriseForm
    {
        #region 属性

        /// <summary>
        /// Shared instance behind the static Instance property. The constructor overwrites it, so
        /// Instance returns the form built most recently for as long as that form is not disposed.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// 组装拆卸控制层对象
        /// </summary>
        private MELVIMEX.CK.View.Control.CK_AssDisemblyControl _CK_AssDisemblyControl;
        /// <summary>
        /// Manager for bill-level queries: the union lookup, quantity totals, and barcode reads and
        /// deletes. Init creates it only if it is null, so every handler that uses it depends on
        /// Init having run first.
        /// </summary>
        private CK_AssDisemblyManager _CK_AssDisemblyManager;
        /// <summary>
        /// Link to another bill. If it is set before NewOpenBill, it pre-fills the new header and
        /// drives line generation, and NewOpenBill then clears it so that it affects only one new
        /// bill.
        /// </summary>
        private MELVIMEX.SolveZa.BillRelObject _BRO_Assembly = null;
        /// <summary>
        /// Union-select menu item, one per form. CreateUnionSelectMeun adds it to the Execute
        /// drop-down only when it is not already there, so rebuilding the menu does not add it or
        /// its click handler twice.
        /// </summary>
        private ToolStripMenuItem tsmItemUnionSelect = new ToolStripMenuItem();
        /// <summary>
        /// Bill type written into a header after the NEW command and passed to both scan
        /// procedures. ToolStripItemEnabled enables different Execute items for type 60 and type
        /// 62.
        /// </summary>
        private int _InBillTypeID = 60;
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public CK_AssDisemblyView()
        {
            // The designer-built grid must exist before the handlers below can attach to it.
            InitializeComponent();
            // Registers this form as the shared instance even when it is built directly rather
            // than through Instance.
            _BaseForm = this;
            // The designer turns row deletion off; it is turned on here.
            // ToolStripControlsEnabledVisible later sets it again for each operation type through
            // SetDgvAllowUserToDeleteRows.
            xfdgCK_AssDisemblyDtl.AllowUserToDeleteRows = true;
            // Recomputes a line's TotalMoney from its Quantity and Price after any cell edit in
            // that line.
            xfdgCK_AssDisemblyDtl.CellValueChanged += new DataGridViewCellEventHandler(xfdgCK_AssDisemblyDtl_CellValueChanged);
            // Cell buttons let the user pick a different warehouse for a single line.
            xfdgCK_AssDisemblyDtl.CellButtonClick += new System.EventHandler(xfdgCK_AssDisemblyDtl_CellButtonClick);
            // Removing a line also removes that line's captured child barcodes, both on the server
            // and in the local barcode table.
            xfdgCK_AssDisemblyDtl.UserDeletingRow += new DataGridViewRowCancelEventHandler(xfdgCK_AssDisemblyDtl_UserDeletingRowComplete);
        }

        /// <summary>
        /// Lets a caller hand over the source bill before calling NewOpenBill. NewOpenBill reads it
        /// once and then resets it to null.
        /// </summary>
        public MELVIMEX.SolveZa.BillRelObject BRO_Assembly
        {
            get { return _BRO_Assembly; }
            set { _BRO_Assembly = value; }
        }
        /// <summary>
        /// Lazy accessor that hides the base Instance. A missing or disposed form is replaced with
        /// a new one that has not been through Init.
        /// </summary>
        public new static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_AssDisemblyView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }
        /// <summary>
        /// 设置列名称
        /// </summary>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Grid columns exist only after DataSource is set, and Init sets it before calling
            // this. A grid with no columns is skipped instead of failing on the name lookups
            // below.
            if (xfdgView == null || xfdgView.Columns.Count == 0)
                return;
            // Freezing the goods name and moving it to display slot 0 keeps it visible while the
            // user scrolls horizontally.
            xfdgView.Columns["GoodsName"].Frozen = true;
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["WareHouseName"].Visible = false;
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["Price"].HeaderText = "单价";
            xfdgView.Columns["Rate"].HeaderText = "比例数";
            xfdgView.Columns["virtualQuantity"].HeaderText = "单据数量";
            xfdgView.Columns["Quantity"].HeaderText = "完工数量";
            xfdgView.Columns["BarCodeCount"].HeaderText = "条码数量";
            xfdgView.Columns["TotalMoney"].HeaderText = "总金额";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            xfdgView.Columns["PurchaseBatch"].HeaderText = "批号";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            // Line prices are filled from the BOM's sale price when lines are generated, so they
            // are not editable in the grid.
            xfdgView.Columns["Price"].ReadOnly = true;
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            //子自定义信息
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
            // Rate is shown with the system's number of decimals. For example, with FormatNumber 2
            // the format is "N2", so a rate of 1.5 displays as 1.50.
            xfdgView.Columns["Rate"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);

            // The shared helpers apply custom-field settings, style, read-only formatting and
            // price visibility. The key columns are hidden only after these run, so this method
            // has the last word on their visibility.
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            //取是否显示采购
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, Name, ucBillQtyMoney1);
            // These internal ids and the batch number stay in the table for saving and lookups but
            // are hidden from the user.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InAssDisemblyID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["InWareHouseID"].Visible = false;
            xfdgView.Columns["PurchaseBatch"].Visible = false;
            // virtualQuantity and Rate are derived values. Each line's virtualQuantity is the
            // header's ordered quantity times its Rate, set by
            // xfDecimalTextBoxVirtualQuantity_TextChanged, so neither column is editable.
            xfdgView.Columns["virtualQuantity"].ReadOnly = true;
            xfdgView.Columns["Rate"].ReadOnly = true;
            // CurQty is filled from the rows the scan and import procedures return for each line.
            xfdgView.Columns["CurQty"].HeaderText = "当次已采集数量";
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        /// <summary>
        /// 设置单据业务菜单
        /// </summary>
        private void SetBillMeun()
        {
            // Lets the base show the bill-processing (Execute) toolbar button before its drop-down
            // items are added.
            base.BillExecuteControlsVisible();//设置单据处理功能

            MELVIMEX.BaseInfo.Logic.Base_BillDisposeManager disposeManager = new MELVIMEX.BaseInfo.Logic.Base_BillDisposeManager();
            // Reads the processing functions configured for this form's Name. Each row becomes a
            // menu item whose Tag holds the target bill type; tsmItem_Click uses the Tag to pick
            // an action, and ToolStripItemEnabled uses it to enable or disable the item.
            DataTable dtExecute = disposeManager.GetBillDisposeFunction(this.Name);
            if (dtExecute != null && dtExecute.Rows.Count > 0)
            {
                ToolStripMenuItem tsmItemDispose;
                foreach (DataRow dr in dtExecute.Rows)
                {
                    tsmItemDispose = new ToolStripMenuItem();
                    tsmItemDispose.Tag = dr["InBillTypeID"].ToString();
                    tsmItemDispose.Text = dr["BillName"].ToString();
                    // The item's Name holds the UseInBillTypeID value from the configuration row.
                    tsmItemDispose.Name = dr["UseInBillTypeID"].ToString();
                    tsmItemDispose.Click += new EventHandler(tsmItem_Click);
                    tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItemDispose });
                }
                // The union-select item is added only when at least one processing function is
                // configured.
                CreateUnionSelectMeun();
            }
        }


        private void tsmItem_Click(object sender, EventArgs e)
        {
            // Nothing is created unless a header row is current.
            DataRowView rowView = bsCK_AssDisembly.Current as DataRowView;
            if (rowView != null)
            {
                if (sender.GetType() == typeof(ToolStripMenuItem))
                {
                    // SetBillMeun stores the Tag as a string, so it is converted back to a number
                    // here. Only type 56 has an action; any other tag does nothing.
                    int inBillTypeID = QConvert.ToInt32((sender as ToolStripMenuItem).Tag);
                    switch (inBillTypeID)
                    {
                        case 56://组装出库单
                            CreateCK_StorageOutBill(rowView, inBillTypeID);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 生成出库单
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void CreateCK_StorageOutBill(DataRowView rowView, int inBillTypeID)
        {
            if (rowView == null)
                return;
            // A bill that is still being created has no saved id yet, and the out bill must refer
            // to it by that id.
            if (this.OperationType == "NEW")
            {
                MsgBox.ShowMsgOK("请先保存单据!");
                return;
            }
            // Checks the user's right to create entries in the out bill list. When the right is
            // missing, the method returns without any message.
            if (!RightControl.IsEnableCreate("CK_AssemblyOutBillList"))
                return;
            CK_AssemblyOutBillView editForm = new CK_AssemblyOutBillView();
            // Describes this assembly bill to the new form: its numeric id, bill number, the
            // chosen bill type and its table name. The out bill view receives it through
            // BRO_CK_AssDisembly.
            MELVIMEX.SolveZa.BillRelObject CK_AssDisembly = new MELVIMEX.SolveZa.BillRelObject();
            CK_AssDisembly.InObjectIDValue = QConvert.ToInt32(rowView["InAssDisemblyID"]);
            CK_AssDisembly.ObjectIDValue = QConvert.ToString(rowView["AssDisemblyID"]);
            CK_AssDisembly.InBillTypeIDValue = inBillTypeID;
            CK_AssDisembly.ObjectTableName = "CK_AssDisembly";
            editForm.BRO_CK_AssDisembly = CK_AssDisembly;
            editForm.FunctionID = "CK_AssDisemblyView";
            // The order matters. Init prepares the form, NewOpenBill consumes the link object,
            // EndEdit commits the new row, and the form is then shown docked in this form's
            // DockPanel.
            editForm.Init();
            editForm.NewOpenBill();
            editForm.EndEdit();
            editForm.Show(this.DockPanel);
        }

        private void CreateUnionSelectMeun()
        {
            // Guards against adding the item, and its Click subscription, a second time.
            if (!tsBtn_Execute.DropDownItems.Contains(tsmItemUnionSelect))
            {
                tsmItemUnionSelect.Enabled = true;
                tsmItemUnionSelect.Tag = "UnionSelect";
                tsmItemUnionSelect.Text = "联查";
                tsmItemUnionSelect.Name = "UnionSelect";
                tsmItemUnionSelect.Click += new EventHandler(tsmItemUnionSelect_Click);
                tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItemUnionSelect });
            }
        }

        private void tsmItemUnionSelect_Click(object sender, EventArgs e)
        {
            frmUnionSelect frmSelect = new frmUnionSelect();
            frmSelect.BillName = "组装";
            frmSelect.Function1Name = "CK_AssemblyOutBillView";
            frmSelect.Function2Name = "CK_AssemblyInBillView";
            // The union form shows the bill number from the header text box, and the lookups below
            // use the numeric id kept in that box's Tag.
            frmSelect.MainBillID = this.xfTxtBoxAssDisemblyID.Text;
            DataTable dtUnionSelect = new DataTable("CK_AssemblyOutBillView");
            // Finds out bills linked to this assembly. Only the first row is used: column 0 is
            // taken as the linked bill's internal id and column 1 as its number. The DataTable
            // created just above is replaced by the query result.
            dtUnionSelect = _CK_AssDisemblyManager.UnionSelect(QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag), "CK_AssDisembly", "CK_StorageOutBill");
            if (dtUnionSelect.Rows.Count > 0)
            {
                frmSelect.Next1InBillID = QConvert.ToInt32(dtUnionSelect.Rows[0][0]);
                frmSelect.Next1BillID = dtUnionSelect.Rows[0][1].ToString();
            }
            dtUnionSelect = new DataTable("CK_AssemblyInBillView");
            // The same lookup against storage in bills fills the second link slot of the union
            // form.
            dtUnionSelect = _CK_AssDisemblyManager.UnionSelect(QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag), "CK_AssDisembly", "CK_StorageInBill");
            if (dtUnionSelect.Rows.Count > 0)
            {
                frmSelect.Next2InBillID = QConvert.ToInt32(dtUnionSelect.Rows[0][0]);
                frmSelect.Next2BillID = dtUnionSelect.Rows[0][1].ToString();
            }
            // Init runs after all link fields are set, so the form can build its entries from
            // them.
            frmSelect.Init();
            frmSelect.Show();
        }
        /// <summary>
        ///初始化 EnterpriseTemplate 的新实例
        /// </summary>
        public override void Init()
        {
            // Copies the caption into the docking tab text before base initialisation runs.
            this.TabText = this.Text;
            base.Init();
            // The controller is built around this form and registered as ViewControl, which the
            // base uses to run commands.
            _CK_AssDisemblyControl = new MELVIMEX.CK.View.Control.CK_AssDisemblyControl(this);//创建控制器对象
            this.ViewControl = _CK_AssDisemblyControl;
            // The manager is created only once, so repeated Init calls reuse it.
            if (_CK_AssDisemblyManager == null)
                _CK_AssDisemblyManager = new CK_AssDisemblyManager();

            // These names tell the base which table in ObjectDataSet is the header and which
            // columns hold its numeric id and bill number. The grid's sub-object name below
            // appends "Dtl", which matches the designer table CK_AssDisemblyDtl.
            this.MainObjectName = "CK_AssDisembly";
            this.InObjectIDName = "InAssDisemblyID";
            this.ObjectIDName = "AssDisemblyID";
            this.ObjectDataSet = dsCK_AssDisembly;
            // In the summary strip, only the ordered quantity (relabelled here), the finished
            // quantity and the main money are shown.
            ucBillQtyMoney1.xfPanelTotalVirtualQuantity.Visible = true;
            ucBillQtyMoney1.xfPanelTotalQuantity.Visible = true;
            ucBillQtyMoney1.xfLblTotalVirtualQuantity.Text = "单据数量";
            ucBillQtyMoney1.xfPanelFinishQuantity.Visible = false;
            ucBillQtyMoney1.xfPanelTotalAmountMoney.Visible = false;
            ucBillQtyMoney1.xfPanelTotalTaxMoney.Visible = false;
            ucBillQtyMoney1.xfPanelTotalMainMoney.Visible = true;
            ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = false;
            //显示数据到DataGridView，每次需调用
            this.xfdgCK_AssDisemblyDtl.ObjectDataSet = this.ObjectDataSet;
            this.xfdgCK_AssDisemblyDtl.MainObjectName = this.MainObjectName;
            this.xfdgCK_AssDisemblyDtl.InObjectIDName = this.InObjectIDName;
            this.xfdgCK_AssDisemblyDtl.SubObjectName = this.MainObjectName + "Dtl";
            this.xfdgCK_AssDisemblyDtl.SubInIDName = "SysNo";
            this.xfdgCK_AssDisemblyDtl.UCBillQtyMoney = ucBillQtyMoney1;
            this.xfdgCK_AssDisemblyDtl.FormName = this.Name;
            // DataSource is assigned after the naming properties, so the grid has its columns when
            // SetColumnCaption runs on the next line.
            this.xfdgCK_AssDisemblyDtl.DataSource = bsCK_AssDisemblyDtl;
            this.SetColumnCaption(this.xfdgCK_AssDisemblyDtl);
            this.xfdgCK_AssDisemblyDtl.XFPanelTopSize = this.xfPanelTop.Size;

            // Quantity boxes use the system's quantity decimals, and the price and money boxes use
            // the money decimals.
            xfQuantity.intDecimal = SysParameter.FormatNumber;
            xfDecimalTextBoxVirtualQuantity.intDecimal = SysParameter.FormatNumber;
            xfTxtBoxNumPrice.intDecimal = SysParameter.FormatNumberMoney;
            xfTxtBoxNumTotalMoney.intDecimal = SysParameter.FormatNumberMoney;
            // Builds the Execute drop-down from configuration. ToolStripControlsEnabledVisible
            // later enables its items by bill type.
            SetBillMeun();
            // From now on, choosing a unit copies that unit's purchase price into the header price
            // box.
            xfComboBoxUnit.SelectedIndexChanged += new System.EventHandler(this.xfComboBoxUnit_SelectedIndexChanged);
            tsBtn_Report.Visible = true;
            tsBtn_Copy.Visible = false;
            // Sets the default scan settings: no decryption, unique-barcode type, add mode.
            // Setting Text on these drop-down lists selects the matching item, and their change
            // handlers clear the barcode box and focus it.
            xfComboBoxEncry.Text = "不解密";
            xfcombCodeType.Text = "唯一条码";
            xfComboBoxAdd.Text = "+";
        }


        /// <summary>
        /// 设置控件状态
        /// </summary>
        public override void EndInit()
        {
            // After the base finishes, the two barcode view buttons are enabled.
            base.EndInit();
            xfBtnEnable();
        }

        /// <summary>
        /// 编辑数据
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Only runs when a header row is current. The row's edit is committed before the
            // version list is rebound from it.
            if (bsCK_AssDisembly.Current != null)
            {
                (bsCK_AssDisembly.Current as DataRowView).EndEdit();
                // Rebinding the list moves its selection. With the handler attached, that move
                // would delete the bill's lines and regenerate them, so the handler is detached
                // for the duration.
                this.xfComBoxBOMVersions.SelectedIndexChanged -= new System.EventHandler(this.xfComBoxBOMVersions_SelectedIndexChanged);
                // Fills the list with the header goods' BOM versions and selects the version
                // stored in the header.
                BindBOMVersions(QConvert.ToInt32((bsCK_AssDisembly.Current as DataRowView)["InGoodsID"]));
                this.xfComBoxBOMVersions.SelectedIndexChanged += new System.EventHandler(this.xfComBoxBOMVersions_SelectedIndexChanged);
            }
        }
     
        /// <summary>
        /// 打开当前单据
        /// </summary>
        /// <param name="inObjectID">单据ID</param>
        public override void OpenCurrentBill(int inObjectID)
        {
            // Loading a bill moves the bound version list, and the version list of the bill's goods is bound here (the
            // list opens a bill without EndEdit, which binds it too). The handler stays off while the bill loads, so
            // that its stored lines are not deleted and rebuilt from the BOM.
            this.xfComBoxBOMVersions.SelectedIndexChanged -= new System.EventHandler(this.xfComBoxBOMVersions_SelectedIndexChanged);
            base.OpenCurrentBill(inObjectID);
            DataRowView rowView = bsCK_AssDisembly.Current as DataRowView;
            if (rowView != null)
            {
                //读取单据绑定排序单位 
                BindUnitSource(QConvert.ToInt32(rowView["InGoodsID"]));
                // BindUnitSource clears the selection and swaps the data source, so the stored
                // unit is selected again explicitly.
                this.xfComboBoxUnit.SelectedValue = rowView["InUnitID"].ToString();
                BindBOMVersions(QConvert.ToInt32(rowView["InGoodsID"]));
            }
            this.xfComBoxBOMVersions.SelectedIndexChanged += new System.EventHandler(this.xfComBoxBOMVersions_SelectedIndexChanged);
        }
        /// <summary>
        /// Runs before each toolbar command, and returning false cancels the command. NEW clears
        /// the barcode box. SAVE checks the required fields in a fixed order and stops at the first
        /// missing one with a message.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool isSuccess = true;
            switch (commandName)
            {
                case "NEW":
                    this.OperationType = "NEW";
                    xfTxtBoxBarCode.Text = "";
                    break;
                case "SAVE":
                    if (this.xfTxtBoxAssDisemblyID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                        isSuccess = false;
                        return isSuccess;
                    }

                    // A picker counts as empty if its Key is 0 or its text is blank, so both the
                    // id and the displayed name must be present.
                    if (xfTxtBtnInGoodsID.Key == 0 || xfTxtBtnInGoodsID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【货品】不能为空！");
                        isSuccess = false;
                        return isSuccess;
                    }
                    if (xfComboBoxUnit.Text.Equals(""))
                    {
                        MsgBox.ShowMsgOKInformation("【单位】不能为空！");
                        isSuccess = false;
                        return isSuccess;
                    }
                    // The ordered quantity must be above zero. For example, the default text
                    // "0.00" converts to 0 and blocks the save.
                    if (QConvert.ToSingle(xfDecimalTextBoxVirtualQuantity.Text) <= 0)
                    {
                        MsgBox.ShowMsgOKInformation("【下单数量】不能为空或0！");
                        isSuccess = false;
                        return isSuccess;
                    }
                    if (xfTxtBtnInWareHouseID.Key == 0 || xfTxtBtnInWareHouseID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("主体信息中的【仓库】不能为空！");
                        isSuccess = false;
                        return isSuccess;
                    }
                    // Company, department and salesperson come from the bottom strip control, and
                    // each needs both a key and visible text.
                    if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                        isSuccess = false;
                        return isSuccess;
                    }
                    if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                        isSuccess = false;
                        return isSuccess;
                    }
                    if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                    {
                        MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                        isSuccess = false;
                        return isSuccess;
                    }
                    // Pending edits are pushed into the rows first, so a value still being edited
                    // in the grid or a header box is saved as well.
                    if (bsCK_AssDisemblyDtl != null)
                        bsCK_AssDisemblyDtl.EndEdit();
                    if (bsCK_AssDisembly != null)
                        bsCK_AssDisembly.EndEdit();
                    // Drops grid rows with no InGoodsID, such as the blank new row, so they are
                    // not saved as lines.
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_AssDisemblyDtl, "InGoodsID");
                    break;
            }
            return isSuccess;
        }

        /// <summary>
        /// 判断执行命令是否成功,执行工具按命令
        /// </summary>
        /// <param name="isSuccess">判断执行命令是否成功</param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            switch (commandName)
            {
                case "NEW":
                    // After NEW, the base has added an empty header row, and that row is stamped
                    // with this form's bill type.
                    DataRowView rowView = bsCK_AssDisembly.Current as DataRowView;
                    if (rowView != null)
                        rowView["InBillTypeID"] = _InBillTypeID;
                    break;

            }
            // Read-only formatting is applied again after every command, since a command can
            // change whether the bill is editable.
            SetDataGridViewColumn.SetReadOnlyFormat(this.xfdgCK_AssDisemblyDtl);
        }


        /// <summary>
        /// 操作类型,控制工具条的Enable状态
        /// </summary>  
        public override void ToolStripControlsEnabledVisible()
        {
            // The base sets the standard toolbar state first; everything below adjusts it for this
            // bill.
            base.ToolStripControlsEnabledVisible();
            // Whether lines can be deleted follows the operation type.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCK_AssDisemblyDtl, OperationType);
            // The Execute menu, scanning and import start out enabled. They are then narrowed down
            // by bill state and type.
            tsBtn_Execute.Enabled = true;
            tsmItemUnionSelect.Enabled = true;
            DataRowView rowView = bsCK_AssDisembly.Current as DataRowView;
            // With no header row, the defaults above are left as they are.
            if (rowView == null)
                return;
            int inBillTypeID = QConvert.ToInt32(rowView["InBillTypeID"]);
            tsmItemUnionSelect.Visible = true;
            this.xfTxtBoxBarCode.Enabled = true;
            xfBtnFilePath.Enabled = true;
            xfBtnImportBarCode.Enabled = true;
            if (this.OperationType == "OPEN")
            {
                // An opened bill in ratify state 3 has scanning and both import buttons locked.
                // Its Execute items stay enabled only for sharing and union select, plus the item
                // tagged 57 when the bill type is 62. Any other state falls through to
                // ToolStripItemEnabled.
                if (this.BillRatifyState == 3)
                {
                    tsmItemUnionSelect.Enabled = true;
                    this.xfTxtBoxBarCode.Enabled = false;
                    xfBtnFilePath.Enabled = false;
                    xfBtnImportBarCode.Enabled = false;
                    foreach (ToolStripItem tsiExecute in tsBtn_Execute.DropDownItems)
                    {
                        // Processing items carry a bill type number in their Tag, while the union
                        // item carries "UnionSelect".
                        string tag = tsiExecute.Tag.ToString();
                        if (tsiExecute.Tag.ToString().Equals("SHAREBILL") || tsiExecute.Tag.ToString().Equals("UnionSelect"))
                            tsiExecute.Enabled = true;
                        else
                        {
                            if (inBillTypeID == 62)
                            {
                                if (tag == "57")
                                    tsiExecute.Enabled = true;
                                else
                                    tsiExecute.Enabled = false;

                            }
                            else
                            {
                                tsiExecute.Enabled = false;
                            }
                        }

                    }
                    // For type 62 in that state, cancelling the ratification is also disabled.
                    if (inBillTypeID == 62)
                        tsBtn_Ratify.DropDownItems["tsMenIte_CancelRatify"].Enabled = false;
                }
                else
                {
                    ToolStripItemEnabled(inBillTypeID);
                }
            }
            else
            {
                ToolStripItemEnabled(inBillTypeID);
            }
        }

        /// <summary>
        /// Share and union items are always enabled. Type 60 enables only the item tagged 56, and
        /// type 62 only the one tagged 58; for any other type the processing items keep whatever
        /// state they had.
        /// </summary>
        private void ToolStripItemEnabled(int inBillTypeID)
        {
            foreach (ToolStripItem tsiExecute in tsBtn_Execute.DropDownItems)
            {
                string tag = tsiExecute.Tag.ToString();
                if (tsiExecute.Tag.ToString().Equals("SHAREBILL") || tsiExecute.Tag.ToString().Equals("UnionSelect"))
                    tsiExecute.Enabled = true;
                else
                {
                    if (inBillTypeID == 60)
                    {
                        if (tag == "56")
                            tsiExecute.Enabled = true;
                        else
                            tsiExecute.Enabled = false;
                    }
                    else if (inBillTypeID == 62)
                    {
                        if (tag == "58")
                            tsiExecute.Enabled = true;
                        else
                            tsiExecute.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// 打开新建单据
        /// </summary>
        public override void NewOpenBill()
        {
            // The base adds the new header row. Pre-filling happens only when a link object was
            // supplied.
            base.NewOpenBill();
            if (_BRO_Assembly == null)
                return;
            DataRowView rowView = bsCK_AssDisembly.Current as DataRowView;
            if (rowView != null)
            {
                // BeginEdit and EndEdit wrap the field assignments into a single row edit.
                rowView.BeginEdit();
                // The link's InObjectIDValue is the goods to assemble, and its ObjectIDValue is
                // the BOM version.
                rowView["InGoodsID"] = _BRO_Assembly.InObjectIDValue;
                // Units and versions are bound for the linked goods. dtUnit then holds the unit
                // list used for the default unit below.
                BindUnitSource(_BRO_Assembly.InObjectIDValue);
                BindBOMVersions(_BRO_Assembly.InObjectIDValue);
                rowView["Versions"] = _BRO_Assembly.ObjectIDValue;
                // New bills opened from a link are always type 60, the same value as
                // _InBillTypeID.
                rowView["InBillTypeID"] = 60;
                // InBillTypeIDValue carries the warehouse key; the unit is the first of the units
                // BindUnitSource has just listed, the one the unit box offers first on a new order.
                rowView["InUnitID"] = dtUnit.Rows[0]["InUnitID"];
                rowView["InWareHouseID"] = _BRO_Assembly.InBillTypeIDValue;
                // The link's BillQty becomes the ordered quantity.
                rowView["virtualQuantity"] = _BRO_Assembly.BillQty;
                rowView.EndEdit();
                // Builds the lines from the BOM for the linked goods and version.
                SetCK_AssDisemblyDtl(_BRO_Assembly.InObjectIDValue, _BRO_Assembly.ObjectIDValue);
            }
            // Cleared so that a later NEW without a link does not pre-fill again.
            this._BRO_Assembly = null;
        }
        /// <summary>
        /// 审核单据
        /// </summary>
        public override void RatifyBill()
        {
            // A bill can be ratified only after a finished quantity above zero has been captured.
            if (QConvert.ToSingle(xfQuantity.Text) <= 0)
            {
                MsgBox.ShowMsgOKInformation("【完工数量】不能为空或0！");
                return;
            }
            DataTable dtUnionSelect = new DataTable("CK_StorageOutBill");
            // Ratification also requires at least one out bill linked to this assembly. The lookup
            // is by the numeric id in the bill number box's Tag.
            dtUnionSelect = _CK_AssDisemblyManager.UnionSelect(QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag), "CK_AssDisembly", "CK_StorageOutBill");
            if(dtUnionSelect.Rows.Count<=0)
            {
                MsgBox.ShowMsgOKInformation("请先点击【单据处理】生成【组装出库单】,再审核单据！");
                return;
            }
            base.RatifyBill();
        }

        /// <summary>
        /// 审核撤销单据
        /// </summary>
        public override void RatifyCancelBill()
        {            
            //判断是否已经出库
            bool isExistRecord = this._CK_AssDisemblyManager.JudgIsOutQuantity(this.xfTxtBoxAssDisemblyID.Text);
            // The manager looks up out records by bill number. If any exist, the ratification
            // cannot be cancelled.
            if (isExistRecord)
            {
                MsgBox.ShowMsgOK("此组装单已经出库,不能撤销审核！");
                return;
            }            
            base.RatifyCancelBill();
        }
        /// <summary>
        /// 添加完方法的操作
        /// </summary>
        public override void SaveComplete()
        {
            // After the base save, the goods' available stock is updated for this bill.
            base.SaveComplete();
            UpdateGoodsAvailableStock("-");
        }
        /// <summary>
        /// 更新货品可用库存
        /// </summary>
        private void UpdateGoodsAvailableStock(string operation)
        {
            // Calls the save procedure with the company, the table name, the bill id, the bill
            // type, the assembled goods and the ordered quantity. All of these are read from the
            // first header row.
            IDataAccess _da = DALFactory.GetDataAccess();
            _da.ExecuteProc("proc_CKStorageAvailableStockAssDisemblySave", new Object[] { QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InComID"]), "CK_AssDisembly", QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InAssDisemblyID"]), QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InBillTypeID"]), QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InGoodsID"]), QConvert.ToDecimal(dtCK_AssDisembly.Rows[0]["VirtualQuantity"])});
        }
        /// <summary>
        /// 删除完方法的操作
        /// </summary>
        public override void DeleteComplete()
        {
            // After a delete, the ratify procedure is called with the same header values plus a
            // trailing '-' character argument.
            base.DeleteComplete();
            IDataAccess _da = DALFactory.GetDataAccess();
            _da.ExecuteProc("proc_CKStorageAvailableStockAssDisemblyRatify", new Object[] { QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InComID"]), "CK_AssDisembly", QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InAssDisemblyID"]), QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InBillTypeID"]), QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InGoodsID"]), QConvert.ToDecimal(dtCK_AssDisembly.Rows[0]["VirtualQuantity"]), '-' });
        }

        /// <summary>
        /// 刷新Form方法完成时执行
        /// </summary>
        public override void RefreshBill()
        {
            // Refreshing rebinds the header row, and that moves the BOM version combo. The refresh
            // reloads through OpenCurrentBill, which keeps the handler off, so that a refresh
            // reloads the saved lines instead of regenerating them.
            base.RefreshBill();
        }
        /// <summary>
        /// 刷新完成后的操作
        /// </summary>
        public override void RefreshComplete()
        {
            // Nothing is added to the base refresh completion.
            base.RefreshComplete();            
        }

        private void xfTxtBtnInGoodsID_ButtonClick(object sender, EventArgs e)
        {
            // The goods picker allows a single choice and lists only goods flagged
            // IsAssDisembly=1, meaning goods that can be assembled.
            Base_GoodsCopyDialog frmCopyBillQJ = new Base_GoodsCopyDialog();
            frmCopyBillQJ.IsCanMultiSelect = false;
            frmCopyBillQJ.Condition = " Base_Goods.IsAssDisembly=1 ";
            frmCopyBillQJ.Init();
            frmCopyBillQJ.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            // The dialog is modal, so the selection handler runs before ShowDialog returns.
            frmCopyBillQJ.ShowDialog();
        }

        private void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Closing the dialog with nothing chosen leaves the header unchanged.
            if (rowCopy == null || rowCopy.Length == 0)
                return;
            // Setting Key writes InGoodsID into the header through the OnPropertyChanged binding.
            xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);

            // Group users take the warehouse from the chosen goods row. Other users get their
            // company's default warehouse if one exists; if none does, the warehouse is left as it
            // was.
            if (Base_CompanyManager.JudgeIsGroupUser())
                xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
            else
            {
                Base_WareHouseManager _Base_WareHouseManager = new Base_WareHouseManager();
                DataTable dtDefaultWareHouseName = _Base_WareHouseManager.GetDefaultWareHouseName(UserInfo.InCompanyID);
                if (dtDefaultWareHouseName.Rows.Count > 0)
                    xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(dtDefaultWareHouseName.Rows[0]["InWareHouseID"]);
            }
            // The header edit is committed before the lists are rebound, because BindBOMVersions
            // reads the stored version from the current header row.
            bsCK_AssDisembly.EndEdit();
            BindUnitSource(QConvert.ToInt32(rowCopy[0]["InGoodsID"]));
            // Only the version list is rebound here. Lines are built by the version handler or by
            // NewOpenBill.
            BindBOMVersions(this.xfTxtBtnInGoodsID.Key);
        }

        #region 绑定单位来源
        /// <summary>
        /// Unit list of the current header goods, with columns InUnitID, the display column "单位"
        /// and the purchase price column. NewOpenBill takes row 0 as the default unit. The table
        /// starts with no columns, and the unit handler checks for that.
        /// </summary>
        private DataTable dtUnit = new DataTable();
        /// <summary>
        /// 绑定单位来源
        /// </summary>
        private void BindUnitSource(int inGoodsID)
        {
            Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
            // Replaces dtUnit with the units of the given goods.
            dtUnit = _Base_GoodsManager.GetBase_GoodsUnit(inGoodsID);
            this.xfComboBoxUnit.DisplayMember = "单位";
            this.xfComboBoxUnit.ValueMember = "InUnitID";
            // Members are set and the selection cleared before DataSource is assigned, so the box
            // binds straight to the new table's columns.
            this.xfComboBoxUnit.SelectedIndex = -1;
            this.xfComboBoxUnit.DataSource = dtUnit;
        }
        /// <summary>
        /// 绑定关联的BOM版本信息
        /// </summary>
        private void BindBOMVersions(int inGoodsID)
        {
            // Needs a current header row. The stored version is read before the list is replaced,
            // then selected again by value afterwards.
            DataRowView rowView = bsCK_AssDisembly.Current as DataRowView;
            string versions = QConvert.ToString(rowView["Versions"]);
            // Versions serves as both the display text and the value, so the header's Versions
            // string selects the matching entry directly.
            this.xfComBoxBOMVersions.DataSource = SC_MPSManager.GetGoods_BOMVersions(inGoodsID);
            this.xfComBoxBOMVersions.DisplayMember = "Versions";
            this.xfComBoxBOMVersions.ValueMember = "Versions";
            this.xfComBoxBOMVersions.SelectedValue = versions;
        }
        #endregion

        /// <summary>
        /// 单位改变时事件
        /// </summary>
        private void xfComboBoxUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While a data source is being attached, SelectedValue can be a whole DataRowView
            // rather than a unit id; that state is skipped.
            if (QConvert.ToString(this.xfComboBoxUnit.SelectedValue) == "System.Data.DataRowView")
                return;
            int inUnitID = QConvert.ToInt32(this.xfComboBoxUnit.SelectedValue);
            // dtUnit has no InUnitID column until a goods has been bound, so nothing happens
            // before then.
            if (!dtUnit.Columns.Contains("InUnitID"))
                return;
            // Finds the chosen unit's row. For example, unit 3 gives the filter "InUnitID=3", and
            // no match leaves the price unchanged.
            DataRow[] dr = dtUnit.Select(string.Format("InUnitID={0}", inUnitID));
            if (dr == null || dr.Length <= 0)
                return;           
            // Copies that unit's purchase price into the price box. The box's TextChanged handler
            // then recomputes the total money.
            this.xfTxtBoxNumPrice.Text = QConvert.ToDecimal(dr[0]["采购价格"]).ToString();         
        }

        private void xfComBoxBOMVersions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Detached while the lines are rebuilt, so that anything touching the combo during the
            // rebuild cannot start a second rebuild.
            this.xfComBoxBOMVersions.SelectedIndexChanged -= new System.EventHandler(this.xfComBoxBOMVersions_SelectedIndexChanged);
            // Rebuilds the lines for the header goods and the version text now shown.
            SetCK_AssDisemblyDtl(xfTxtBtnInGoodsID.Key, this.xfComBoxBOMVersions.Text.Trim());
            this.xfComBoxBOMVersions.SelectedIndexChanged += new System.EventHandler(this.xfComBoxBOMVersions_SelectedIndexChanged);
        }
        /// <summary>
        /// 产生组装明细
        /// </summary>
        private void SetCK_AssDisemblyDtl(int inGoodsID, string versions)
        {
            Base_BOMManager _Base_BOMManager = new Base_BOMManager();
            // BOM component rows for the given goods and version. Each row carries the component
            // goods, unit, quantity, sale price and warehouse.
            DataTable dtBomDetail = _Base_BOMManager.GetGoodsBomDtl(inGoodsID, versions);
            // The bill's stored lines are deleted on the server and then cleared locally, so the
            // line set always matches exactly one BOM.
            _CK_AssDisemblyManager.DeleteAssDisemblyDtl(QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag));
            dtCK_AssDisemblyDtl.Rows.Clear();
            // Header edits are committed before the new lines are added.
            bsCK_AssDisembly.EndEdit();
            Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
            DataRow[] dr;
            foreach (DataRow dataRow in dtBomDetail.Rows)
            {
                // A component goods is added only once. If the BOM lists the same goods twice, the
                // later rows are skipped.
                dr = dtCK_AssDisemblyDtl.Select(string.Format("InGoodsID={0}", QConvert.ToInt32(dataRow["InGoodsID"])));
                if (dr != null && dr.Length > 0)
                { }
                else
                {
                    DataRow dtrow = dtCK_AssDisemblyDtl.NewRow();
                    // Each new line gets a fresh SysNo from the id service. Barcode rows refer to
                    // it through ParentSysNo.
                    dtrow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_AssDisemblyDtl");
                    dtrow["InAssDisemblyID"] = QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag);
                    // The line is keyed to this bill by the numeric id in the bill number box's
                    // Tag.
                    dtrow["InGoodsID"] = dataRow["InGoodsID"];
                    dtrow["GoodsName"] = dataRow["GoodsName"];
                    dtrow["GoodsID"] = dataRow["GoodsID"];
                    dtrow["ShortName"] = dataRow["ShortName"];
                    dtrow["BarCode"] = dataRow["BarCode"];
                    dtrow["Spec"] = dataRow["Spec"];
                    dtrow["Model"] = dataRow["Model"];
                    dtrow["InUnitID"] = dataRow["InUnitID"];
                    dtrow["UnitName"] = dataRow["UnitName"];
                    dtrow["BaseUnitName"] = dataRow["UnitName"];
                    // Rate is the BOM quantity of this component per assembled unit. For example,
                    // Rate 2 with an ordered quantity of 5 gives a line virtualQuantity of 10
                    // through the header quantity handler.
                    dtrow["Rate"] = QConvert.ToDecimal(dataRow["Quantity"]);
                    bool isBatch = false;
                    // Goods the manager reports as batch-managed get a new batch number, taken
                    // from the PurchaseBatch id rule using a freshly drawn id.
                    isBatch = _Base_GoodsManager.IsExistPurchase(QConvert.ToInt32(dataRow["InGoodsID"]), out isBatch);
                    if (isBatch)
                    {
                        int BillInID = Sys_BillInIDValueManager.GetBillInIDValue("PurchaseBatch");
                        dtrow["PurchaseBatch"] = Sys_BillIDRuleManager.GetBillIDValue("PurchaseBatch", BillInID);
                    }
                    // The line price comes from the BOM row's sale price, which is why
                    // SetColumnCaption makes the Price column read-only.
                    dtrow["Price"] = dataRow["SalePrice"];
                    dtrow["TotalMoney"] = QConvert.ToDecimal(dtrow["Quantity"]) * QConvert.ToDecimal(dtrow["Price"]);
                    dtrow["InWareHouseID"] = QConvert.ToInt32(dataRow["InWareHouseID"]);
                    // The warehouse name is looked up in Base_WareHouse by the component's
                    // warehouse id, with one query per line.
                    MELVIMEX.DataBaseAccess.SqlDataAccess dataAccess = new MELVIMEX.DataBaseAccess.SqlDataAccess();
                    dtrow["WareHouseName"] = dataAccess.GetColumnValueObject("InWareHouseID", QConvert.ToInt32(dataRow["InWareHouseID"]), "WareHouseName", "Base_WareHouse");
                    dtrow["GoodsTypeName"] = dataRow["GoodsTypeName"];
                    dtrow["PassDays"] = dataRow["PassDays"];
                    dtrow["MemoryCode"] = dataRow["MemoryCode"];
                    dtrow["StockMostCount"] = dataRow["StockMostCount"];
                    dtrow["StockLeastCount"] = dataRow["StockLeastCount"];
                    dtrow["WorkOperationName"] = dataRow["WorkOperationName"];
                    dtrow["ProcessLineName"] = dataRow["ProcessLineName"];
                    dtrow["UserDef1"] = dataRow["UserDef1"];
                    dtrow["UserDef2"] = dataRow["UserDef2"];
                    dtrow["UserDef3"] = dataRow["UserDef3"];
                    dtrow["UserDef4"] = dataRow["UserDef4"];
                    dtrow["UserDef5"] = dataRow["UserDef5"];
                    dtrow["UserDef6"] = dataRow["UserDef6"];
                    dtrow["UserDef7"] = dataRow["UserDef7"];
                    dtrow["UserDef8"] = dataRow["UserDef8"];
                    dtrow["UserDef9"] = dataRow["UserDef9"];
                    dtrow["UserDef10"] = dataRow["UserDef10"];
                    dtrow["UserDef11"] = dataRow["UserDef11"];
                    dtrow["UserDef12"] = dataRow["UserDef12"];
                    dtrow["GoodsCustomAName"] = dataRow["GoodsCustomAName"];
                    dtrow["GoodsCustomBName"] = dataRow["GoodsCustomBName"];
                    dtrow["Length"] = dataRow["Length"];
                    dtrow["Width"] = dataRow["Width"];
                    dtrow["Height"] = dataRow["Height"];
                    dtrow["Weight"] = dataRow["Weight"];
                    dtCK_AssDisemblyDtl.Rows.Add(dtrow);
                }
            }
            // Removes any grid rows left without a goods id after the rebuild.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_AssDisemblyDtl, "InGoodsID");
        }
        /// <summary>
        /// 入仓库弹出窗体
        /// </summary>
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            // Modal warehouse picker for the header. It allows one choice and is handled by
            // _Base_WareHouseCopyDialog_SelectedDataComplete2.
            Base_WareHouseCopyDialog _Base_WareHouseCopyDialog = new Base_WareHouseCopyDialog();
            _Base_WareHouseCopyDialog.IsCanMultiSelect = false;
            _Base_WareHouseCopyDialog.Init();
            _Base_WareHouseCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete2);
            _Base_WareHouseCopyDialog.ShowDialog();
        }

        private void _Base_WareHouseCopyDialog_SelectedDataComplete2(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length == 0)
                return;
            // Setting Key stores InWareHouseID in the header through the binding.
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }

        /// <summary>
        /// 数量发生改变
        /// </summary>
        private void xfDecimalTextBoxVirtualQuantity_TextChanged(object sender, EventArgs e)
        {
            // Each line's virtualQuantity is the ordered quantity times its Rate, for example 5 ×
            // 2 = 10. This runs on every text change, including changes made when the binding
            // fills the box.
            decimal quantity = QConvert.ToDecimal(xfDecimalTextBoxVirtualQuantity.Text);           
            foreach (DataRow rowDtl in dtCK_AssDisemblyDtl.Rows)
            {               
                rowDtl["VirtualQuantity"] = quantity * QConvert.ToDecimal(rowDtl["Rate"]);
            }
        }

        /// <summary>
        /// 数量发生改变
        /// </summary>
        private void xfQuantity_TextChanged(object sender, EventArgs e)
        {
            // Header money is the finished quantity times the price. For example, 4 × 12.50 gives
            // 50.00 in the money format.
            decimal quantity = QConvert.ToDecimal(xfQuantity.Text);
            xfTxtBoxNumTotalMoney.Text = QConvert.ToFormatNumberMoney(quantity * QConvert.ToDecimal(xfTxtBoxNumPrice.Text));
            // Each line's Quantity becomes the finished quantity times its Rate. For example, 4
            // with Rate 3 gives 12. The scan and import handlers set this box after copying
            // per-line quantities, so this loop runs after that copy.
            foreach (DataRow rowDtl in dtCK_AssDisemblyDtl.Rows)
            {          
                rowDtl["Quantity"] = quantity * QConvert.ToDecimal(rowDtl["Rate"]);
            }
        }
         /// <summary>
       /// 价格改变
       /// </summary>
        private void xfTxtBoxNumPrice_TextChanged(object sender, EventArgs e)
        {
            // Price edits recompute the header money in the same way as quantity edits do.
            xfTxtBoxNumTotalMoney.Text = QConvert.ToFormatNumberMoney(QConvert.ToDecimal(xfQuantity.Text) * QConvert.ToDecimal(xfTxtBoxNumPrice.Text));
        }
       
        /// <summary>
        /// 只扫描组装码
        /// </summary>        
        private void xfCheckBoxOnlyAssemblyBarCode_CheckedChanged(object sender, EventArgs e)
        {
            // Changes only the label text. The flag itself is bound to OnlyAssemblyBarCode and is
            // passed to the "+" scan procedure.
            if (xfCheckBoxOnlyAssemblyBarCode.Checked)
                this.xfLblBarCode.Text = "组装条码";
            else
                this.xfLblBarCode.Text = "条码";
        }

        private void xfcombCodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the code type clears any half-typed barcode and returns focus for the next
            // scan.
            xfTxtBoxBarCode.Text = "";
            xfTxtBoxBarCode.Focus();
        }

        private void xfComboBoxAdd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching between add and remove also discards pending input.
            xfTxtBoxBarCode.Text = "";
            xfTxtBoxBarCode.Focus();
        }

        private void xfComboBoxEncry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching decryption on or off also discards pending input.
            xfTxtBoxBarCode.Text = "";
            xfTxtBoxBarCode.Focus();
        }

        /// <summary>
        /// The checks below run on every key press, and only Enter submits the barcode. A missing
        /// field therefore shows its message while the user is still typing.
        /// </summary>
        private void xfTxtBoxBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e == null) return;
            // Scanning needs a saved bill, because both procedures work on the bill id held in the
            // bill number box's Tag.
            if (this.OperationType == "NEW")
            {
                MsgBox.ShowMsgOK("请先保存单据再扫描条码！");
                xfTxtBoxBarCode.Text = "";
                xfTxtBoxBarCode.Focus();
                return;
            }
            if (xfTxtBtnInGoodsID.Key == 0 || xfTxtBtnInGoodsID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("【货品】不能为空！");
                return;
            }
            if (xfComboBoxUnit.Text.Equals(""))
            {
                MsgBox.ShowMsgOKInformation("【单位】不能为空！");
                return;
            }
            if (xfTxtBtnInWareHouseID.Key == 0 || xfTxtBtnInWareHouseID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("主体信息中的【仓库】不能为空！");
                return;
            }
            if (QConvert.ToSingle(xfDecimalTextBoxVirtualQuantity.Text) <= 0)
            {
                MsgBox.ShowMsgOKInformation("【下单数量】不能为空或0！");
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                string bar_code = xfTxtBoxBarCode.Text;
                try
                {
                    // An exception from decryption is taken to mean the input was not encrypted.
                    // Setting the mode back to "不解密" runs that combo's handler, which clears and
                    // focuses the barcode box.
                    if (xfComboBoxEncry.Text.Equals("解密"))
                        bar_code = EncryptDecrypt.Decrypt(bar_code);
                }
                catch (Exception)
                {
                    MsgBox.ShowMsgOK("条码未加密不需要解密！");
                    xfComboBoxEncry.Text = "不解密";
                    return;
                }
                IDataAccess da = DALFactory.GetDataAccess();
                DataTable dt = new DataTable();
                // "+" captures the code through PDA_ScanOnlyCode_AssDisembly, passing the code
                // type and the only-assembly flag. "-" removes it through the _Cancel procedure,
                // passing the code, bill id, bill type and code type.
                if (xfComboBoxAdd.Text.Equals("+"))
                {
                    dt = da.GetDataTableByProc(
                     "PDA_ScanOnlyCode_AssDisembly",
                     new object[]{
                                bar_code, 
                                QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag),1,0,this._InBillTypeID,
                                this.xfcombCodeType.Text, this.xfCheckBoxOnlyAssemblyBarCode.Checked});
                }
                else if (xfComboBoxAdd.Text.Equals("-"))
                {
                    dt = da.GetDataTableByProc(
                    "PDA_ScanOnlyCode_AssDisembly_Cancel",
                    new object[] { 
                                bar_code,  
                                QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag), 
                                _InBillTypeID,
                                this.xfcombCodeType.Text });
                }
                
                // A first column named returnValue means the result is a status row. Otherwise the
                // rows are updated lines, matched to local lines by InGoodsID and SysNo.
                if (dt != null)
                {
                    if (dt.Columns[0].ColumnName.Equals("returnValue"))
                    {
                        // Codes 0, 1, 2, 4, 5, 6 and 7 only show the matching message, and nothing
                        // local changes. Codes 3 and 8 also update the form.
                        if (dt.Rows[0]["returnValue"].ToString() == "0")
                        {
                            System.Windows.Forms.MessageBox.Show("该条码已经采集，请检查！");
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "1")
                        {
                            System.Windows.Forms.MessageBox.Show("该条码不存在于系统，请检查！");
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "2")
                        {
                            System.Windows.Forms.MessageBox.Show("不允许采集不在明细中的货品条码，请检查！");
                        }                        
                        else if (dt.Rows[0]["returnValue"].ToString() == "3")
                        {
                            // Code 3 means one product was completed. The finished quantity is
                            // read again from the server and the scan label is set back.
                            decimal dclQuantity = _CK_AssDisemblyManager.GetCK_AssDisemblyQuantity(QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag));
                            xfQuantity.Text = dclQuantity.ToString();
                            if (xfCheckBoxOnlyAssemblyBarCode.Checked)
                                this.xfLblBarCode.Text = "组装条码";
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("已完成一个产品操作,请继续下一个！");
                                this.xfLblBarCode.Text = "条码";
                            }
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "4")
                        {
                            System.Windows.Forms.MessageBox.Show("已经超过一个组装所需的比例数量，请检查！");
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "5")
                        {
                            System.Windows.Forms.MessageBox.Show("不允许采集不是主表的货品条码，请检查！");
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "6")
                        {
                            System.Windows.Forms.MessageBox.Show("条码对应的货品不存在单据中，请检查！");
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "7")
                        {
                            System.Windows.Forms.MessageBox.Show("条码对应的货品未出库不能进行组装，请检查！");
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "8")
                        {
                            // Code 8 rows carry line updates along with the status. They are
                            // copied the same way as a plain result, and the user is then asked
                            // for the assembly barcode.
                            foreach (DataRow dr in dt.Rows)
                            {
                                DataRow[] drs = dtCK_AssDisemblyDtl.Select(string.Format("InGoodsID={0} and SysNo={1}",
                                 QConvert.ToInt32(dr["InGoodsID"]), QConvert.ToInt32(dr["SysNo"])));
                                if (drs != null && drs.Length > 0)
                                {
                                    // BaseQuantity is kept equal to Quantity. CurQty shows how
                                    // much was collected in this session.
                                    drs[0]["Quantity"] = QConvert.ToDecimal(dr["Quantity"]);
                                    drs[0]["BaseQuantity"] = QConvert.ToDecimal(dr["Quantity"]);
                                    drs[0]["CurQty"] = dr["CurQty"];
                                }
                            }
                            decimal dclQuantity = _CK_AssDisemblyManager.GetCK_AssDisemblyQuantity(QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag));
                            xfQuantity.Text = dclQuantity.ToString();
                            System.Windows.Forms.MessageBox.Show("配件条码扫描完毕,请扫组装条码！");
                        }
                    }
                    else
                    {
                        // Plain result: each returned row updates its matching local line, and
                        // rows without a match are ignored.
                        foreach (DataRow dr in dt.Rows)
                        {
                            DataRow[] drs = dtCK_AssDisemblyDtl.Select(string.Format("InGoodsID={0} and SysNo={1}",
                                QConvert.ToInt32(dr["InGoodsID"]), QConvert.ToInt32(dr["SysNo"])));
                            if (drs != null && drs.Length > 0)
                            {
                                drs[0]["Quantity"] = QConvert.ToDecimal(dr["Quantity"]);
                                drs[0]["BaseQuantity"] = QConvert.ToDecimal(dr["Quantity"]);
                                drs[0]["CurQty"] = dr["CurQty"];
                            }
                        }
                        // The finished quantity comes from the server total rather than being
                        // summed locally.
                        decimal dclQuantity = _CK_AssDisemblyManager.GetCK_AssDisemblyQuantity(QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag));
                        xfQuantity.Text = dclQuantity.ToString();
                    }

                    // Reloads both barcode tables into the dataset. The fields are then taken from
                    // the dataset by name, so the view buttons and DeleteBarCode use whatever
                    // tables the manager left there.
                    _CK_AssDisemblyManager.GetCK_AssDisemblyBarCode(QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag), dsCK_AssDisembly);
                    this.dtCK_AssDisemblyBar = dsCK_AssDisembly.Tables["CK_AssDisemblyBar"];
                    this.dtCK_AssDisemblyBarCode = dsCK_AssDisembly.Tables["CK_AssDisemblyBarCode"];
                    // Cleared and focused, ready for the next scan.
                    xfTxtBoxBarCode.Text = "";
                    xfTxtBoxBarCode.Focus();
                }
            }
        }

        private void xfBtnViewMainBarCode_Click(object sender, EventArgs e)
        {
            // A null Tag means no bill id is loaded, so there is nothing to show.
            if (this.xfTxtBoxAssDisemblyID.Tag == null)
                return;
            CK_StorageBillBarCodeView frmCK_StoragenBillBarCodeView = new CK_StorageBillBarCodeView();
            // Uses the in-memory main barcode table if it has rows, and loads it from the server
            // only when it is empty.
            if (!(dtCK_AssDisemblyBar.Rows.Count > 0))
                dtCK_AssDisemblyBar = _CK_AssDisemblyManager.GetCK_AssDisemblyBar(QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag));
            frmCK_StoragenBillBarCodeView.DtCK_StoragenBillBarCode = dtCK_AssDisemblyBar;
            // The dialog is filtered to the header goods. GoodsID is passed as an empty string and
            // the name is taken from the picker text.
            frmCK_StoragenBillBarCodeView.InGoodsID = QConvert.ToInt32(this.xfTxtBtnInGoodsID.Key);
            frmCK_StoragenBillBarCodeView.GoodsID = "";
            frmCK_StoragenBillBarCodeView.GoodsName = QConvert.ToString(this.xfTxtBtnInGoodsID.Text);
            frmCK_StoragenBillBarCodeView.InStorageBillID = QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag);
            frmCK_StoragenBillBarCodeView.StorageBillID = this.xfTxtBoxAssDisemblyID.Text;
            frmCK_StoragenBillBarCodeView.RelFunctionID = this.FunctionID;
            frmCK_StoragenBillBarCodeView.FunctionID = "CK_AssDisemblyView";
            // Passes the ratify state so the barcode form can adjust what it allows for a ratified
            // bill.
            frmCK_StoragenBillBarCodeView.BillRatifyState = this.BillRatifyState;
            frmCK_StoragenBillBarCodeView.Text = "组装拆卸单的条码";
            frmCK_StoragenBillBarCodeView.Init();

            frmCK_StoragenBillBarCodeView.ShowDialog();
        }

        private void xfBtnAssemblyBarCode_Click(object sender, EventArgs e)
        {
            if (this.xfTxtBoxAssDisemblyID.Tag == null)
                return;
            CK_StorageBillBarCodeView frmCK_StoragenBillBarCodeView = new CK_StorageBillBarCodeView();
            // Always reloads the child barcodes from the server. The field is replaced by the
            // returned table, and DeleteBarCode later works on that table.
            this.dtCK_AssDisemblyBarCode = _CK_AssDisemblyManager.GetCK_AssDisemblyBarCode(QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag));
            frmCK_StoragenBillBarCodeView.DtCK_StoragenBillBarCode = dtCK_AssDisemblyBarCode;
            frmCK_StoragenBillBarCodeView.InStorageBillID = QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag);
            frmCK_StoragenBillBarCodeView.StorageBillID = this.xfTxtBoxAssDisemblyID.Text;
            frmCK_StoragenBillBarCodeView.RelFunctionID = this.FunctionID;
            frmCK_StoragenBillBarCodeView.FunctionID = "CK_AssDisemblyView";
            frmCK_StoragenBillBarCodeView.BillRatifyState = this.BillRatifyState;
            frmCK_StoragenBillBarCodeView.Text = "组装拆卸单的条码";
            frmCK_StoragenBillBarCodeView.Init();

            frmCK_StoragenBillBarCodeView.ShowDialog();
        }

        private void xfBtnFilePath_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            ImportDataShow(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        private void ImportDataShow()
        {
            // The file filter comes from the Tag of whichever type box is checked, with Text
            // taking priority over Excel. If neither is checked, the filter is empty.
            string filter = "";
            if (xfCheBoxText.Checked)
                filter = xfCheBoxText.Tag.ToString();
            else if (xfCheBoxExcel.Checked)
                filter = xfCheBoxExcel.Tag.ToString();
            
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = filter;
            if (open.ShowDialog() == DialogResult.OK)
            {
                SelectDataFileFileCompleteDelegate dataFileFileComplete = new SelectDataFileFileCompleteDelegate(SelectDataFileFile);
                // The chosen path is handled through Invoke on the form's thread. If the form has
                // no window handle yet, the choice is dropped.
                if (this.IsHandleCreated)
                {
                    this.Invoke(dataFileFileComplete, new object[] { open.FileName });
                }
            }
        }
        /// <summary>
        /// 读取Excel数据信息
        /// </summary>        
        private void SelectDataFileFile(string filePath)
        {
            // For an Excel file, the sheet names (TABLE_NAME) are listed and the first is
            // selected. The header-row flag is passed on, and text files need no sheet choice.
            this.xfTxtBoxFilePath.Text = filePath;
            if (xfCheBoxExcel.Checked)
            {
                DataTable dt = ImportDataFromFile.GetExcelFirstTableName(filePath, xfCheBoxImportFirstRow.Checked);
                if (dt != null && dt.Rows.Count > 0)
                {
                    this.comBoxTableName.DataSource = dt;
                    this.comBoxTableName.DisplayMember = "TABLE_NAME";
                    this.comBoxTableName.ValueMember = "TABLE_NAME";
                    this.comBoxTableName.SelectedIndex = 0;
                    this.comBoxTableName.Enabled = true;
                }
            }
        }

        private void xfBtnImportBarCode_Click(object sender, EventArgs e)
        {
            // Checks run in order: a file must be chosen, then a code type, and then the user must
            // confirm.
            if (xfTxtBoxFilePath.Text.Equals(""))
            {
                System.Windows.Forms.MessageBox.Show("请选择你要导入数据的文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (xfcombCodeType.Text.Equals(""))
            {
                System.Windows.Forms.MessageBox.Show("请先选择条码类型", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                System.Windows.Forms.DialogResult dr = MsgBox.ShowMsgOKCancel("确定要导入条码吗？");
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    // The file's codes are first merged, without duplicates, into
                    // dtCK_AssDisemblyBar. Then every row of that table is sent to the capture
                    // procedure, including rows that were there before this import.
                    if (xfCheBoxText.Checked)
                    {
                        ReadTextFileBarCode(this.xfTxtBoxFilePath.Text.Trim(),  true);
                    }
                    else if (xfCheBoxExcel.Checked)
                    {
                        if (this.comBoxTableName.SelectedValue == null)
                        {
                            System.Windows.Forms.MessageBox.Show("请选择你要导入数据的文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        ReadExcelBarCode(this.xfTxtBoxFilePath.Text.Trim(), this.comBoxTableName.SelectedValue.ToString());
                    }
                    IDataAccess da = DALFactory.GetDataAccess();
                    DataTable dt = new DataTable();
                    foreach (DataRow dr1 in dtCK_AssDisemblyBar.Rows)
                    {
                        // Same procedure and arguments as a "+" scan, except that the
                        // only-assembly flag is always true.
                        dt = da.GetDataTableByProc("PDA_ScanOnlyCode_AssDisembly", 
                            new object[]{dr1["BarCodeValue"].ToString(),
                                QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag),
                                1,0,_InBillTypeID,this.xfcombCodeType.Text, true});

                        // For codes 0, 1, 2, 4 and 5 the user is asked whether to continue, and
                        // answering No stops the loop. Code 3 reads the finished quantity again.
                        // Any other code passes without a message.
                        if (dt.Columns[0].ColumnName.Equals("returnValue"))
                        {
                            if (dt.Rows[0]["returnValue"].ToString() == "0")
                            {
                                if (System.Windows.Forms.MessageBox.Show("该条码已经采集，请检查！是否继续导入？", "提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                                {
                                    break;
                                }
                            }
                            else if (dt.Rows[0]["returnValue"].ToString() == "1")
                            {
                                if (System.Windows.Forms.MessageBox.Show("该条码不存在于系统，请检查！是否继续导入？", "提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                                {
                                    break;
                                }
                            }
                            else if (dt.Rows[0]["returnValue"].ToString() == "2")
                            {
                                if (System.Windows.Forms.MessageBox.Show("不允许采集不在明细中的货品条码，请检查！是否继续导入？", "提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                                {
                                    break;
                                }
                            }
                            else if (dt.Rows[0]["returnValue"].ToString() == "3")
                            {
                                decimal dclQuantity = _CK_AssDisemblyManager.GetCK_AssDisemblyQuantity(QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag));
                                xfQuantity.Text = dclQuantity.ToString();
                                if (xfCheckBoxOnlyAssemblyBarCode.Checked)
                                    this.xfLblBarCode.Text = "组装条码";
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("已完成一个产品操作,请继续下一个！");
                                    this.xfLblBarCode.Text = "条码";
                                }
                            }
                            else if (dt.Rows[0]["returnValue"].ToString() == "4")
                            {
                                if (System.Windows.Forms.MessageBox.Show("已经超过一个组装所需的比例数量，请检查！是否继续导入？", "提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                                {
                                    break;
                                }
                            }
                            else if (dt.Rows[0]["returnValue"].ToString() == "5")
                            {
                                if (System.Windows.Forms.MessageBox.Show("不允许采集不是主表的货品条码，请检查！是否继续导入？", "提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Line results copy Quantity, CurQty and TotalMoney. The scan path
                            // copies BaseQuantity instead of TotalMoney.
                            foreach (DataRow drResult in dt.Rows)
                            {
                                DataRow[] drs = dtCK_AssDisemblyDtl.Select(string.Format("InGoodsID={0} and SysNo={1}",
                                 QConvert.ToInt32(drResult["InGoodsID"]),QConvert.ToInt32(drResult["SysNo"])));
                                if (drs != null && drs.Length > 0)
                                {
                                    drs[0]["Quantity"] = drResult["Quantity"];
                                    drs[0]["CurQty"] = drResult["CurQty"];
                                    drs[0]["TotalMoney"] = drResult["TotalMoney"];
                                }
                            }
                        }
                    }
                    // After the loop, the finished quantity is read once more from the server.
                    decimal dclQuantity1 = _CK_AssDisemblyManager.GetCK_AssDisemblyQuantity(QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag));
                    xfQuantity.Text = dclQuantity1.ToString();
                    System.Windows.Forms.MessageBox.Show("导入条码完成！");
                }
            }
        }

        private void ReadTextFileBarCode(string filePath, bool isSpliter)
        {
            // An empty path means there is nothing to read.
            if (filePath == "")
                return;
            string[] sBarCode = new string[0];
            try
            {
                using (StreamReader sr = new StreamReader(filePath))
                {
                    string strBar;
                    while ((strBar = sr.ReadLine()) != null)
                    {
                        // Only the first comma-separated field of each line is used. For example,
                        // "ABC123,5" yields "ABC123".
                        sBarCode = strBar.Trim().Split(Convert.ToChar(','));

                        // Codes already in the table are skipped, so reading the same file twice
                        // adds nothing.
                        DataRow[] dr = dtCK_AssDisemblyBar.Select(string.Format("BarCodeValue='{0}'",
                            QConvert.ToString(sBarCode[0]).Trim()));
                        if (dr.Length > 0)
                        { }
                        else
                        {
                            DataRow drNew = dtCK_AssDisemblyBar.NewRow();
                            drNew["BarCodeValue"] = QConvert.ToString(sBarCode[0]).Trim();
                            // New rows are tied to this bill's numeric id.
                            drNew["InAssDisemblyID"] = QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag);                       
                            dtCK_AssDisemblyBar.Rows.Add(drNew);
                        }
                    }
                    sr.Close();
                }
            }
            catch (Exception e)
            {
                // Any read error is shown. Rows added before the error stay in the table.
                System.Windows.Forms.MessageBox.Show("读取TXT文件错误:" + e.Message);
            }
        }

        private void ReadExcelBarCode(string excelFileName, string tableName)
        {
            string strExcel = string.Empty;
            // The helper builds the OLE DB connection string using the header-row flag. An empty
            // result ends the import quietly.
            string strConn = StringOperation.ExcelConnString(excelFileName, xfCheBoxImportFirstRow.Checked);
            if (string.IsNullOrEmpty(strConn))
                return;
            DataTable dataSource = new DataTable();
            OleDbConnection conn = new OleDbConnection(strConn);
            try
            {
                // The whole chosen sheet is read. The sheet name is bracketed as OLE DB expects.
                strExcel = string.Format("Select * from [{0}] ", tableName);
                using (OleDbDataAdapter adapter = new OleDbDataAdapter(strExcel, conn))
                {
                    adapter.Fill(dataSource);
                    foreach (DataRow dataRow in dataSource.Rows)
                    {
                        // Only the first column of each sheet row is taken as the barcode, and
                        // duplicates are skipped as in the text reader.
                        DataRow[] dr = dtCK_AssDisemblyBar.Select(string.Format("BarCodeValue='{0}'",
                            QConvert.ToString(dataRow[0]).Trim()));
                        if (dr.Length > 0)
                        { }
                        else
                        {
                            DataRow drNew = dtCK_AssDisemblyBar.NewRow();
                            drNew["BarCodeValue"] = QConvert.ToString(dataRow[0]).Trim();
                            drNew["InAssDisemblyID"] = QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag);                           
                            dtCK_AssDisemblyBar.Rows.Add(drNew);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("读取表[" + tableName + "]信息出错:" + ex.Message);
            }
            finally
            {
                // The connection is closed even when filling or merging fails.
                conn.Close();
            }
        }

        void xfdgCK_AssDisemblyDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells and negative indexes are ignored.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // Commits the edited cell so that the Quantity and Price read below are current.
            this.Validate();
            // Detached so that writing TotalMoney does not run this handler again.
            this.xfdgCK_AssDisemblyDtl.CellValueChanged -= new DataGridViewCellEventHandler(xfdgCK_AssDisemblyDtl_CellValueChanged);
            // For example, Quantity 3 and Price 4.50 give 13.50. The total is recomputed whichever
            // column of the line changed.
            this.xfdgCK_AssDisemblyDtl.Rows[e.RowIndex].Cells["TotalMoney"].Value = QConvert.ToDecimal(this.xfdgCK_AssDisemblyDtl.Rows[e.RowIndex].Cells["Quantity"].Value) * QConvert.ToDecimal(this.xfdgCK_AssDisemblyDtl.Rows[e.RowIndex].Cells["Price"].Value);
            this.xfdgCK_AssDisemblyDtl.CellValueChanged += new DataGridViewCellEventHandler(xfdgCK_AssDisemblyDtl_CellValueChanged);
        }

        private void xfdgCK_AssDisemblyDtl_UserDeletingRowComplete(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e == null)
                return;
            // Runs before the row leaves the grid, while its SysNo and InGoodsID can still be
            // read. The deletion itself is not cancelled.
            DeleteBarCode(QConvert.ToInt32(e.Row.Cells["SysNo"].Value), QConvert.ToInt32(e.Row.Cells["InGoodsID"].Value));
        }
        /// <summary>
        ///删除条码 
        /// </summary>        
        private void DeleteBarCode(int sysNo, int inGoodsID)
        {
            // Without a bill id there are no stored barcodes to remove.
            if (this.xfTxtBoxAssDisemblyID.Tag == null)
                return;
            // Server-side removal of the line's barcodes, keyed by line SysNo, goods and bill.
            _CK_AssDisemblyManager.DeleteAssDisemblyBarCode(sysNo, inGoodsID, QConvert.ToInt32(this.xfTxtBoxAssDisemblyID.Tag));
            // Local child barcodes of the line. For example, a line with SysNo 15 and goods 7
            // matches "ParentSysNo=15 and InGoodsID=7".
            DataRow[] dr = dtCK_AssDisemblyBarCode.Select(string.Format("ParentSysNo={0} and InGoodsID={1}", sysNo, inGoodsID));
            if (dr == null)
                return;
            foreach (DataRow drChild in dr)
            {
                // DataRow.Delete removes rows that were only added, and marks loaded rows as
                // deleted.
                drChild.Delete();
            }
        }
        #region 设置其他仓库
        private void xfdgCK_AssDisemblyDtl_CellButtonClick(object sender, EventArgs e)
        {
            // Needs a current cell, so the dialog knows which line to change.
            if (e == null || this.xfdgCK_AssDisemblyDtl.CurrentCell == null)
                return;
            int rowIndex = this.xfdgCK_AssDisemblyDtl.CurrentCell.RowIndex;
            // Only the warehouse column's button opens the picker. Buttons in other columns do
            // nothing here.
            if (this.xfdgCK_AssDisemblyDtl.CurrentCell.OwningColumn.Name.Equals("WareHouseName"))
            {
                Base_WareHouseCopyDialog _Base_WareHouseCopyDialog = new Base_WareHouseCopyDialog();
                _Base_WareHouseCopyDialog.IsCanMultiSelect = false;
                // The picker is given the line's goods id, so it can relate its list to that
                // goods.
                _Base_WareHouseCopyDialog.InGoodsID = QConvert.ToInt32(this.xfdgCK_AssDisemblyDtl.Rows[rowIndex].Cells["InGoodsID"].Value);
                _Base_WareHouseCopyDialog.Init();
                _Base_WareHouseCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(this._Base_WareHouseCopyDialog_SelectedDataComplete1);
                _Base_WareHouseCopyDialog.ShowDialog();
            }
        }

        private void _Base_WareHouseCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0 && this.xfdgCK_AssDisemblyDtl.CurrentRow != null)
            {
                // Writes both the warehouse id and name into the current line. Only the name
                // column is visible.
                this.xfdgCK_AssDisemblyDtl.CurrentRow.Cells["InWareHouseID"].Value = rowCopy[0]["InWareHouseID"];
                this.xfdgCK_AssDisemblyDtl.CurrentRow.Cells["WareHouseName"].Value = rowCopy[0]["WareHouseName"];
                // Clears any empty grid rows after the edit.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_AssDisemblyDtl, "InGoodsID");
            }
        }
        #endregion
        /// <summary>
        /// 设置按钮状态可用
        /// </summary>
        private void xfBtnEnable()
        {
            // Called from EndInit. ToolStripControlsEnabledVisible does not change these two
            // buttons.
            xfBtnAssemblyBarCode.Enabled = true;
            xfBtnViewMainBarCode.Enabled = true;
        }
    }
}
