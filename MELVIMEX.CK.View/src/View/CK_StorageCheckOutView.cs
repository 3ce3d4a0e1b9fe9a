/*
 * Edits a receiving inspection bill: one header row and its detail lines, held in a DataSet of two
 * tables that binding sources tie to the header controls and the detail grid. Init wires the data
 * set, grid and custom-field panel, fills the bill type list and builds the execute menu from
 * configured functions. NewOpenBill then copies lines from a purchase bill or purchase order
 * handed in through relation objects. The execute menu opens copy dialogs whose handlers append
 * detail lines through AddCK_StorageCheckOutDtls, or opens a purchase or sales return form that
 * shares this form's detail table. Editing the arrived or failed quantity recomputes the passed
 * quantity, a rebind refreshes the totals panel, and a save is blocked until the header fields are
 * filled and no quantity is negative.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.CK.View.Control;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.SolveZa;
using MELVIMEX.XS.Logic;
using MELVIMEX.CW.Logic;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// The form builds on EditEnterpriseForm, which supplies the toolbar buttons, OperationType,
    /// BillRatifyState, ViewControl, the object-name properties and the Init, NewOpenBill, EndEdit
    /// and toolbar hooks overridden below.
    /// </summary>
    public class CK_StorageCheckOutView : EditEnterpriseForm
    {
        #region 变量定义

        /// <summary>
        /// Static, so it is shared by every caller of Instance in the process. It holds a single
        /// form reference at a time.
        /// </summary>
        private static BaseForm _BaseForm = null;
        /// <summary>
        /// Created in Init with this form as its argument and then handed to the base class as
        /// ViewControl.
        /// </summary>
        private CK_StorageCheckOutControl _CK_StorageCheckOutControl = null;

        /// <summary>
        /// Public data set that holds the header table "CK_StorageCheckOut" and the detail table
        /// "CK_StorageCheckOutDtl". Init passes it to the base class and the grid as ObjectDataSet.
        /// </summary>
        public DataSet dsCK_StorageCheckOut = null;
        /// <summary>
        /// Detail table. Lines are added by AddCK_StorageCheckOutDtls and by the outsourced-work
        /// handler. The same instance is handed to the return-bill forms, so it must not be
        /// replaced while such a form is open.
        /// </summary>
        private DataTable dtCK_StorageCheckOutDtl;
        private DataColumn SysNo0;
        private DataColumn InStorageCheckOutID1;
        private DataColumn InGoodsID2;
        private DataColumn Quantity3;
        private DataColumn AOGQuantity4;
        private DataColumn QualityAmount5;
        private DataColumn DisQualityAmount6;
        private DataColumn ManuDate7;
        private DataColumn ValidityDate8;
        private DataColumn Remark9;
        /// <summary>
        /// Header table. Code reaches its current row through bsCK_StorageCheckOut.Current rather
        /// than by index.
        /// </summary>
        private DataTable dtCK_StorageCheckOut;
        private DataColumn InStorageCheckOutID10;
        private DataColumn StorageCheckOutID11;
        /// <summary>
        /// Source bill number on the header. It is bound to the related-bill text box, and the copy
        /// dialog filters compare candidate bill numbers against it.
        /// </summary>
        private DataColumn RelBillID;
        private DataColumn CheckUser13;
        private DataColumn CheckTime14;
        private DataColumn RatifyState15;
        private DataColumn InDeptID16;
        private DataColumn DoBillUser18;
        private DataColumn DoBillDate19;
        private DataColumn Remark20;
        /// <summary>
        /// Feeds the detail grid from the "CK_StorageCheckOutDtl" member of the data set.
        /// </summary>
        private BindingSource bsCK_StorageCheckOutDtl;
        /// <summary>
        /// Feeds every header control. Its Current row is the one the toolbar rules, the save
        /// checks and the execute actions read.
        /// </summary>
        private BindingSource bsCK_StorageCheckOut;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageCheckOutID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStorageCheckOutID;
        /// <summary>
        /// The label's Tag is bound to RelBillTableName, so assigning a table name to Tag records
        /// which kind of bill the lines came from.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInPurchaseBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicCheckTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private XFDataGridView xfdgCK_StorageCheckOutDtl;
        private DataColumn GoodsName;
        private DataColumn GoodsID;
        private DataColumn Spec;
        private DataColumn UnitName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        /// <summary>
        /// SelectedValue is bound to InBillTypeID, so choosing a type writes the internal type id
        /// into the header row.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInBillTypeID;
        private DataColumn InBillTypeID;
        /// <summary>
        /// Text is bound to RelBillID and Tag to RelInBillID. The copy handlers set both to record
        /// the source bill on the header.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRelBillID;
        private DataColumn RelInBillID11;
        private DataColumn RelBillTableName12;
        //单据关联对象
        BillRelObject _BRO_CG_PurchaseBill = null;
        BillRelObject _BRO_CG_PurchaseOrder = null;
        /// <summary>
        /// Read only by CreateCK_StorageCheckOutFormSales.
        /// </summary>
        BillRelObject _BRO_XS_SalesBill = null;
        /// <summary>
        /// Header panel. Its size is passed to the custom-field panel and to the grid in Init.
        /// </summary>
        MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private DataColumn InUnitID14;
        private DataColumn Price15;
        private DataColumn TotalMoney21;
        private DataColumn BarCode18;
        private DataColumn GoodsTypeName19;
        private DataColumn PassDays20;
        private DataColumn MemoryCode21;
        private DataColumn StockMostCount22;
        private DataColumn StockLeastCount23;
        private DataColumn WorkOperationName24;
        private DataColumn ProcessLineName25;
        private DataColumn UserDef126;
        private DataColumn UserDef227;
        private DataColumn UserDef328;
        private DataColumn UserDef429;
        private DataColumn UserDef530;
        private DataColumn UserDef631;
        private DataColumn UserDef732;
        private DataColumn UserDef833;
        private DataColumn UserDef934;
        private DataColumn UserDef1035;
        private DataColumn UserDef1136;
        private DataColumn UserDef1237;
        private DataColumn ShortName;
        /// <summary>
        /// Bottom panel that holds the four total labels written by SetDatatTotal.
        /// </summary>
        MELVIMEX.UI.Win.Controls.XFPanel xfPanelTotal;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblQualityAmount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDisQualityAmount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblQuantity;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAOGQuantity;
        private DataColumn Model;
        private DataColumn GoodsCustomAName;
        private DataColumn GoodsCustomBName;
        private DataColumn MUserDefString;
        private DataColumn MUserDefString1;
        private DataColumn MUserDefString2;
        private DataColumn MUserDefDateTime;
        private DataColumn MUserDefKey;
        private DataColumn MUserDefNumeric;
        private DataColumn MUserDefNumeric1;
        private DataColumn Length;
        private DataColumn Width;
        private DataColumn Height;
        private DataColumn Weight;
        private DataColumn TotalLength;
        private DataColumn TotalArea;
        private DataColumn TotalVolume;
        private DataColumn TotalWeight;
        private DataColumn SUserDefString;
        private DataColumn SUserDefString1;
        private DataColumn SUserDefString2;
        private DataColumn SUserDefDateTime;
        private DataColumn SUserDefNumeric;
        private DataColumn SUserDefNumeric1;
        /// <summary>
        /// Company, department, salesperson and billing date strip. It is bound to InComID,
        /// InDeptID, CheckUser (as InUserID), DoBillUser and DoBillDate of the header, and the save
        /// checks read its keys.
        /// </summary>
        MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        /// <summary>
        /// Header custom-field panel bound to the seven MUserDef columns of the header row.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCBillDefItems ucBillDefItems1;
        /// <summary>
        /// Detail column named "Dr", of type bool, that defaults to false for each new line.
        /// </summary>
        private DataColumn dataColumn1;
        private DataColumn InComID;
        /// <summary>
        /// Detail column holding the SysNo of the source detail row a line was copied from.
        /// </summary>
        private DataColumn RelSysNo;
        private DataColumn BaseUnitName;
        private DataColumn BaseQuantity;
        /// <summary>
        /// Red hint label telling the user that the passed quantity is computed from the arrived
        /// and failed quantities.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        /// <summary>
        /// Designer container. The binding sources and most XF controls register with it, and
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 类的构造函数、属性及方法

        public CK_StorageCheckOutView()
        {
            InitializeComponent();
            // Each new instance replaces the shared one, so Instance returns the most recently
            // constructed form.
            _BaseForm = this;
            // Row deletion starts enabled here, although the designer sets it off. The toolbar
            // refresh changes it later according to the operation type.
            xfdgCK_StorageCheckOutDtl.AllowUserToDeleteRows = true;
        }

        /// <summary>
        /// A caller that opens the form through Instance gets the same window as long as it is
        /// still open. Setting the property to null makes the next get build a fresh form.
        /// </summary>
        public static BaseForm Instance
        {
            get { 
                // One shared form instance is kept. A new one is created when none exists or when
                // the last one was closed and disposed.
                if (_BaseForm == null || _BaseForm.IsDisposed) _BaseForm = new CK_StorageCheckOutView();
                return _BaseForm; }
            set { _BaseForm = value; }
        }

        #region 单据关联对象 属性
        /// <summary>
        /// 单据关联对象 属性
        /// </summary>
        public BillRelObject BRO_CG_PurchaseBill
        {
            // The caller sets this before NewOpenBill. After NewOpenBill returns it is null again.
            get { return _BRO_CG_PurchaseBill; }
            set { _BRO_CG_PurchaseBill = value; }
        }
        /// <summary>
        /// The caller sets this before NewOpenBill. It is cleared there in the same way as the
        /// purchase bill relation.
        /// </summary>
        public BillRelObject BRO_CG_PurchaseOrder
        {
            get { return _BRO_CG_PurchaseOrder; }
            set { _BRO_CG_PurchaseOrder = value; }
        }
        /// <summary>
        /// Holds a sales bill relation. NewOpenBill neither reads nor clears this one.
        /// </summary>
        public BillRelObject BRO_XS_SalesBill
        {
            get { return _BRO_XS_SalesBill; }
            set { _BRO_XS_SalesBill = value; }
        }
        #endregion
        #endregion

        #region 控件事件
        /// <summary>
        /// Attached in InitializeComponent. It reruns the toolbar rules whenever the selected bill
        /// type changes.
        /// </summary>
        private void xfComBoxBillTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The combo change is pushed into the header row first, because the toolbar refresh
            // reads InBillTypeID from that row.
            bsCK_StorageCheckOut.EndEdit();
            //本单单据状态设置工具栏显示
            ToolStripControlsEnabledVisible();
        }
        #endregion

        #region 设置表格数据 SetColumnCaption(MELVIMEX.UI.Win.Common.XFDataGridView xfdgView)
        /// <summary>
        /// 设置表格数据
        /// </summary>
        /// <param name="xfdgView">:MELVIMEX.UI.Win.Common.XFDataGridView</param>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Skipped before binding gives the grid its columns. After that, every column named
            // below must exist, or the indexer throws.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;

            // Goods name is frozen and moved to the first position, so it stays visible while
            // scrolling.
            xfdgView.Columns["GoodsName"].Frozen = true;
            // A display index of 0 puts goods name before every other visible column.
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;

            // Captions are looked up by column name, so a renamed data column must be renamed here
            // too.
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["Price"].HeaderText = "单价";
            xfdgView.Columns["AOGQuantity"].HeaderText = "到货数量";
            xfdgView.Columns["Quantity"].HeaderText = "检验数量";
            xfdgView.Columns["DisQualityAmount"].HeaderText = "不合格数量";
            xfdgView.Columns["QualityAmount"].HeaderText = "合格数量";
            xfdgView.Columns["ManuDate"].HeaderText = "生产日期";
            xfdgView.Columns["ValidityDate"].HeaderText = "有效期至";
            xfdgView.Columns["TotalMoney"].HeaderText = "总金额";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";

            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["Width"].HeaderText = "宽度";
            // Lookup by name in the grid's column collection ignores case, so "length" and
            // "Totallength" find the Length and TotalLength columns.
            xfdgView.Columns["length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";
            xfdgView.Columns["Totallength"].HeaderText = "总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";

            // The six detail custom columns get placeholder captions numbered 0 to 5 in column
            // order before SetCustomDefColumn runs.
            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";

            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            // RelSysNo is hidden, but it must stay in the table to keep the link to the source
            // line.
            xfdgView.Columns["RelSysNo"].Visible = false;
            //设置自定義
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            //设置GRID 列式样
            xfdgView.SetDGColumnsStyle();
            //设置只读属性
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            // Price and money columns are shown or hidden according to the settings for this form
            // name. The key columns below are hidden afterwards, so that step cannot show them
            // again.
            base.SetPriceMoneyDisply(xfdgView, this.Name);//设置隐藏列
            // These keys identify the line, the header, the goods and the unit. They are needed in
            // the table but mean nothing to the user.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InStorageCheckOutID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;

            // The passed quantity is read-only because it is meant to follow from the arrived and
            // failed quantities, as the red hint on the form says.
            xfdgView.Columns["QualityAmount"].ReadOnly = true;
            // Column back colours are applied last, once every visibility and read-only flag for
            // this grid has been set.
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);



        }
        #endregion

        #region 设置表菜单 SetBillMeun()
        /// <summary>
        /// 设置表菜单
        /// </summary>
        private void SetBillMeun()
        {
            // Base helper that shows the copy and relation buttons before the execute drop-down is
            // filled.
            BillExecuteControlsVisible();//Copy,关联按钮显示
            // The approve button is always shown on this form, whatever the configured function
            // list returns.
            tsBtn_Ratify.Visible = true;
            // The function list is looked up by this form's Name, so each bill form gets its own
            // configured execute items.
            Base_BillDisposeManager manager = new Base_BillDisposeManager();
             // Each returned row must supply InBillTypeID, BillName and UseInBillTypeID, because
             // all three are read by name below.
             DataTable dtBillDas = manager.GetBillDisposeFunction(this.Name);
            // With no configured functions, the execute drop-down stays empty.
            if (dtBillDas == null || dtBillDas.Rows.Count <= 0) return;

            // Adds one execute menu item per configured function. The Tag holds the bill type that
            // tsmItem_Click switches on and the toolbar rules compare. The Name holds
            // UseInBillTypeID.
            foreach (DataRow dr in dtBillDas.Rows)
            {
                ToolStripMenuItem tsmiBillTypeID = new ToolStripMenuItem();
                tsmiBillTypeID.Tag = dr["InBillTypeID"].ToString();
                tsmiBillTypeID.Text = dr["BillName"].ToString();
                tsmiBillTypeID.Name = dr["UseInBillTypeID"].ToString();
                tsmiBillTypeID.Click += new System.EventHandler(this.tsmItem_Click);
                // Items are appended without clearing the drop-down, so this must run once per
                // form instance, which Init ensures.
                tsBtn_Execute.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{ tsmiBillTypeID });
            }
       }
        #endregion
        #region 初始化视图 Init()
        /// <summary>
        /// 初始化视图
        /// </summary>
        public override void Init()
        {
            // The tab caption copies the window text set by the designer.
            this.TabText = this.Text;
            // The base Init runs first, so the base members it prepares exist before this form
            // sets its own values.
            base.Init();
            // The control object needs this form, so it is created after base.Init and before the
            // object names are set.
            _CK_StorageCheckOutControl = new CK_StorageCheckOutControl(this);
            // The base class reaches the control object through ViewControl from here on.
            this.ViewControl = _CK_StorageCheckOutControl;


            //给主对像，内部ID,子对像，外部ID 传值
            this.MainObjectName = "CK_StorageCheckOut";
            this.ObjectIDName = "StorageCheckOutID";
            this.InObjectIDName = "InStorageCheckOutID";
            // The object names and data set must be set before the grid and the custom-field
            // panel, which copy them below.
            this.ObjectDataSet = dsCK_StorageCheckOut;

            //单据自定义4个TAG传值
            ucBillDefItems1.MainObjectName = this.MainObjectName;
            // The custom-field panel gets the header panel itself so that it can resize it.
            ucBillDefItems1.XFPanelTop = xfPanelTop;
            // The custom-field panel gets a top panel height of 194 while keeping the current
            // width.
            ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(xfPanelTop.Size.Width, 194);
            // Runs after MainObjectName is set, because the labels are looked up for that object.
            ucBillDefItems1.SetUserDefLabelText();
           
            // The grid is wired to the header name, the detail table name (the header name plus
            // "Dtl") and SysNo as the line key before binding. SetColumnCaption needs the bound
            // columns to exist.
            xfdgCK_StorageCheckOutDtl.ObjectDataSet = this.ObjectDataSet;
            xfdgCK_StorageCheckOutDtl.MainObjectName = this.MainObjectName;
            xfdgCK_StorageCheckOutDtl.InObjectIDName = this.InObjectIDName;
            // "CK_StorageCheckOutDtl" matches the detail table name in the data set.
            xfdgCK_StorageCheckOutDtl.SubObjectName = this.MainObjectName + "Dtl";
            xfdgCK_StorageCheckOutDtl.SubInIDName = "SysNo";
            xfdgCK_StorageCheckOutDtl.UCBillDefItems = ucBillDefItems1;
            xfdgCK_StorageCheckOutDtl.FormName = this.Name;
            // Binding creates the grid columns, which SetColumnCaption then looks up by name.
            xfdgCK_StorageCheckOutDtl.DataSource = bsCK_StorageCheckOutDtl;
            SetColumnCaption(xfdgCK_StorageCheckOutDtl);
            // The grid gets the header panel size only after the captions are set.
            xfdgCK_StorageCheckOutDtl.XFPanelTopSize = xfPanelTop.Size;
            // Bill types are fetched per form name, like the execute functions.
            MELVIMEX.BaseInfo.Logic.Base_BillTypeManager billTypeManager = new MELVIMEX.BaseInfo.Logic.Base_BillTypeManager();
            // The bill type list holds the types configured for this form. The selected value is
            // the internal type id bound to InBillTypeID.
            xfComBoxBillTypeID.DataSource = billTypeManager.GetBase_BillType(this.Name);
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";
  
            // The execute menu must exist before any toolbar refresh, because the refresh enables
            // its items by Tag.
            SetBillMeun();
            // The totals panel is filled once from whatever the detail table holds at this point.
            SetDatatTotal();
            // The handler is attached after the first SetDatatTotal call, so the totals start out
            // computed from the current detail table.
            xfdgCK_StorageCheckOutDtl.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(xfdgCK_StorageCheckOutDtl_DataBindingComplete);
            // Attached here rather than in the designer, so the passed-quantity calculation only
            // runs once the grid is bound and captioned.
            xfdgCK_StorageCheckOutDtl.CellValueChanged += new DataGridViewCellEventHandler(xfdgCK_StorageCheckOutDtl_CellValueChanged);
        }
        #endregion
        #region 完成初始化 EndInit()
        /// <summary>
        /// 完成初始化
        /// </summary>
        public override void EndInit()
        {
            // Adds nothing to the base class's end of initialisation.
            base.EndInit();
        }
        #endregion

        #region 结束编辑 EndEdit()
        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndEdit()
        {
            // The base class commits its own pending edits first.
            base.EndEdit();
            // Commits edits on the current header row beyond what the base class ends.
            if (bsCK_StorageCheckOut.Current != null)
            {
                (this.bsCK_StorageCheckOut.Current as DataRowView).EndEdit();
            }
        }
        #endregion
        #region 执行工具栏命令之前 ExecuteToolStripCommandBefore()
        /// <summary>
        /// 执行工具栏命令之前
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Returns false to cancel the toolbar command. Only "SAVE" is checked here; every
            // other command passes through as true.
            bool isEnable = true;
   
            // The command name is compared exactly, so only upper-case "SAVE" triggers the checks.
            if (commandName.Equals("SAVE"))
            {
                #region 保存检查

                // The save checks run in a fixed order: bill type, bill number, company,
                // department, then salesperson. Only the first missing field is reported, and
                // focus goes to the bill type combo only for the first check.
                if (QConvert.ToString(xfComBoxBillTypeID.Text).Equals(""))
                {
                    // The check reads the combo's text, not its value, so any listed type counts
                    // as chosen.
                    MsgBox.ShowMsgOKInformation("【单据类型】不能为空，请先选择单据类型。");
                    xfComBoxBillTypeID.Focus();
                    isEnable = false;
                    return isEnable;
                }
                // Leading and trailing spaces are ignored, so a bill number of only spaces is
                // rejected.
                if (xfTxtBoxStorageCheckOutID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    isEnable = false;
                    return isEnable;
                }
                // A company counts as filled only when both its key is non-zero and its text is
                // non-blank. The department and salesperson checks below follow the same rule.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    isEnable = false;
                    return isEnable;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    isEnable = false;
                    return isEnable;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    isEnable = false;
                    return isEnable;
                }

                // Pending edits in the detail source, the header source and the grid are all
                // committed first. Without this, the checks below would read stale cell values,
                // such as a quantity still being typed.
                if (this.bsCK_StorageCheckOutDtl != null) bsCK_StorageCheckOutDtl.EndEdit();
                if (this.bsCK_StorageCheckOut != null) bsCK_StorageCheckOut.EndEdit();
                // Pushes the value in a cell that is still being edited into the grid before the
                // grid rows are read.
                xfdgCK_StorageCheckOutDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);//提交保存
                // Lines with no InGoodsID are removed before the quantity checks, so blank grid
                // rows never trigger the negative-quantity messages.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageCheckOutDtl, "InGoodsID");

                // Clears controls hosted inside the grid, such as an open editing control or
                // drop-down, before the rows are read.
                xfdgCK_StorageCheckOutDtl.Controls.Clear();


                int i = 1;
                // The checks read each cell's FormattedValue, the displayed text, and convert it
                // with QConvert.ToDecimal.
                foreach (DataGridViewRow drvRow in xfdgCK_StorageCheckOutDtl.Rows)
                {
                    // Each detail line with a negative arrived, inspected, passed or failed
                    // quantity blocks the save. The first such cell is selected and the loop
                    // stops, so only one problem is reported per save attempt.
                    if (i < xfdgCK_StorageCheckOutDtl.Rows.Count)
                    {
                        // The checks run in the order arrived, inspected, passed, failed, so on a
                        // line with several negatives the arrived quantity is reported first.
                        if (QConvert.ToDecimal(drvRow.Cells["AOGQuantity"].FormattedValue) < 0)
                        {
                            MessageBox.Show("【到货数量】不能为负数,请校对数量！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            drvRow.Cells["AOGQuantity"].Selected = true;
                            isEnable = false;
                            break;
                        }


                        if (QConvert.ToDecimal(drvRow.Cells["Quantity"].FormattedValue) < 0)
                        {
                            MessageBox.Show("【检验数量】不能为负数,请校对数量！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            drvRow.Cells["Quantity"].Selected = true;
                            isEnable = false;
                            break;
                        }

                        if (QConvert.ToDecimal(drvRow.Cells["QualityAmount"].FormattedValue) < 0)
                        {
                            MessageBox.Show("【合格数量】不能为负数,请校对数量！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            drvRow.Cells["QualityAmount"].Selected = true;
                            isEnable = false;
                            break;
                        }


                        if (QConvert.ToDecimal(drvRow.Cells["DisQualityAmount"].FormattedValue) < 0)
                        {
                            MessageBox.Show("【不合格数量】不能为负数,请校对数量！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            drvRow.Cells["DisQualityAmount"].Selected = true;
                            isEnable = false;
                            break;
                        }


                    }
                }

                // The row count is taken after the empty lines were removed, so a count of 1 means
                // at most one line remains.
                int dtRowCount = xfdgCK_StorageCheckOutDtl.Rows.Count;
                int InGoodID = 0;
                // If only one row is left after the empty lines were removed and it still has no
                // goods id, the bill has no business lines and cannot be saved.
                if (dtRowCount == 1)
                {
                    // A single remaining row whose goods id converts to 0 means no goods were
                    // entered on the bill.
                    InGoodID = QConvert.ToInt32(xfdgCK_StorageCheckOutDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (InGoodID == 0)
                    {
                        MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        isEnable = false;
                        return isEnable;
                    }
                }
                #endregion
            }
            // True here means every check passed, or the command was not "SAVE".
            return isEnable;
        }
        #endregion

        #region 执行工具栏命令完成后 ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        /// <summary>
        /// 执行工具栏命令完成后
        /// </summary>
        /// <param name="commandName"></param>
        /// <param name="isSuccess"></param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // The base class finishes the command first. The read-only pass then works on whatever
            // state that left.
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // After any command the grid's read-only formatting is reapplied, since saving or
            // approving can change which cells may be edited.
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgCK_StorageCheckOutDtl);
        }
        #endregion

        #region 根据操作状态设置工具栏的样式 ToolStripControlsEnabledVisible()
        /// <summary>
        /// 根据操作状态设置工具栏的样式
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            // The base class sets the standard toolbar first, and this override adjusts the
            // execute menu on top of it.
            base.ToolStripControlsEnabledVisible();
            // Whether grid rows can be deleted follows the current operation type, which overrides
            // the constructor's setting once the toolbar refreshes.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCK_StorageCheckOutDtl, OperationType);
            // The execute button starts enabled. ToolStripItemEnabled turns it off again when no
            // bill type is chosen.
            this.tsBtn_Execute.Enabled = true;
            DataRowView drv = this.bsCK_StorageCheckOut.Current as DataRowView;
            // Without a current header row the menu items are left as they were, after the execute
            // button has been enabled.
            if (drv == null) return;
            // The bill type comes from the header row, not the combo, which is why the combo
            // handler commits the row first.
            int inBillTypeID = QConvert.ToInt32(drv["InBillTypeID"]);
            // A new bill follows the per-type rules of ToolStripItemEnabled.
            if (OperationType == "NEW")
            {
                ToolStripItemEnabled(inBillTypeID);
            }
            else if (OperationType == "OPEN")
            {
                // An approved bill (RatifyState 3) cannot copy in more lines, so source tags 4, 13
                // and 17 are disabled. Shared-bill is enabled. Type 7 may start a purchase return
                // (6), type 16 a sales return (15), and every other item is disabled.
                if (this.BillRatifyState == 3)
                {
                    // For example, an approved type 7 bill ends with "6" and "SHAREBILL" enabled
                    // and "1", "4", "13", "15" and "17" disabled.
                    string tagText = "";
                    //已经审批单据，设置单据执行菜单
                    foreach (ToolStripItem item in tsBtn_Execute.DropDownItems)
                    {
                        // Every drop-down item needs a non-null Tag here, or ToString throws.
                        tagText = item.Tag.ToString();
                        if (tagText.Equals("4") || tagText.Equals("13")||tagText.Equals("17")) item.Enabled = false;
                        else if (tagText.Equals("SHAREBILL")) item.Enabled = true;
                        else if (inBillTypeID == 7 && tagText.Equals("6"))
                            item.Enabled = true;
                        else if (inBillTypeID == 16 && tagText.Equals("15"))
                            item.Enabled = true;
                        else
                            item.Enabled = false;
                    }
                }
                else
                    ToolStripItemEnabled(inBillTypeID);
            }
            else
                ToolStripItemEnabled(inBillTypeID);
        }

        /// <summary>
        /// Enables the execute items that can feed lines into a bill of the given type. It is used
        /// for new bills and for bills that are not yet approved.
        /// </summary>
        private void ToolStripItemEnabled(int inBillTypeID)
        {
            // With no bill type chosen, the whole execute menu is disabled.
            if (inBillTypeID == 0)
                this.tsBtn_Execute.Enabled = false;
            else
            {
                this.tsBtn_Execute.Enabled = true;
                string tagText = "";
                foreach (ToolStripItem item in tsBtn_Execute.DropDownItems)
                {
                    // Every drop-down item needs a non-null Tag here too.
                    tagText = item.Tag.ToString();
                    // Shared-bill is available only for approved bills, so it is always disabled
                    // here.
                    if (tagText.Equals("SHAREBILL")) item.Enabled = false;
                    else
                    {
                        // Each bill type enables only its own source: type 7 enables purchase bill
                        // (4) and purchase order (1), type 16 enables sales bill (13), type 24
                        // enables outsourced work (17), and type 35 enables none. Items under any
                        // other type keep their previous Enabled state.
                        if (inBillTypeID == 7)
                        {
                            // For a type 7 bill, purchase orders (1) and purchase bills (4) are
                            // the only sources. Return items such as "6" are disabled.
                            if (tagText.Equals("4") || tagText.Equals("1"))
                                item.Enabled = true;
                            else
                                item.Enabled = false;
                        }
                        else if (inBillTypeID == 16)
                        {
                            // For a type 16 bill, sales bills (13) are the only source.
                            if (tagText.Equals("13"))
                                item.Enabled = true;
                            else
                                item.Enabled = false;
                        }
                        else if (inBillTypeID == 24)
                        {
                            // For a type 24 bill, outsourced work (17) is the only source.
                            if (tagText.Equals("17"))
                                item.Enabled = true;
                            else
                                item.Enabled = false;
                        }
                        else if (inBillTypeID == 35)
                        {
                            // Type 35 has no copy source, so every item except shared-bill goes
                            // through this branch and is disabled.
                            item.Enabled = false;
                        }

                    }
                }

            }
        }
        #endregion
        #region 新增或开单 NewOpenBill()
        /// <summary>
        /// 新增或开单
        /// </summary>
        public override void NewOpenBill()
        {
            // The base class creates the new header row first, so the copy methods below have a
            // current row to fill.
            base.NewOpenBill();

            // A relation object passed in from another form is applied only once. Both are cleared
            // afterwards so the next new bill does not copy the same source again.
            if (_BRO_CG_PurchaseBill != null)
                CreateCK_StorageCheckOutFormPurchase();
            if (_BRO_CG_PurchaseOrder != null)
                CreateCK_StorageCheckOutFormPurchaseOrder();
            _BRO_CG_PurchaseBill = null;
            _BRO_CG_PurchaseOrder = null;
        }
        #endregion
        #region 通过单据关联新增单据 CreateCK_StorageCheckOutFormPurchase()
        /// <summary>
        /// 通过单据关联新增单据
        /// </summary>
        private void CreateCK_StorageCheckOutFormPurchase()
        {
            // Nothing is copied when no purchase bill relation was handed in.
            if (_BRO_CG_PurchaseBill == null) return;
            // Copying happens only when the relation carries a positive type, a positive internal
            // id and a non-empty bill number.
            if (_BRO_CG_PurchaseBill.InBillTypeIDValue > 0 && _BRO_CG_PurchaseBill.InObjectIDValue > 0 && !_BRO_CG_PurchaseBill.ObjectIDValue.Equals(""))
            {
                MELVIMEX.CG.Logic.CG_PurchaseBillManager cG_PurchaseBillManager = new MELVIMEX.CG.Logic.CG_PurchaseBillManager();
                // The source header and its detail lines are both fetched by the internal id
                // carried in the relation.
                DataTable dtCG = cG_PurchaseBillManager.GetPurchaseBillObject(_BRO_CG_PurchaseBill.InObjectIDValue);
                DataTable dtCGDtl = cG_PurchaseBillManager.GetPurchaseBillDtl(_BRO_CG_PurchaseBill.InObjectIDValue);

                //主表写入


                if (dtCK_StorageCheckOut.Rows.Count > 0)
                {
                    // The current header row is the one that NewOpenBill just created.
                    DataRowView drv = this.bsCK_StorageCheckOut.Current as DataRowView;
                    // Every header field except CheckUser comes from the first source row.
                    // CheckUser is rewritten on each pass, so it ends up as the DoBillUser of the
                    // last row returned.
                    foreach (DataRow dr in dtCG.Rows)
                    {
                        // The source DoBillUser goes into CheckUser, which is the header field
                        // shown as the salesperson.
                        drv["CheckUser"] = dr["DoBillUser"];
                        drv["MUserDefString"] = dtCG.Rows[0]["MUserDefString"];
                        drv["MUserDefString1"] = dtCG.Rows[0]["MUserDefString1"];
                        drv["MUserDefString2"] = dtCG.Rows[0]["MUserDefString2"];
                        drv["MUserDefKey"] = dtCG.Rows[0]["MUserDefKey"];
                        drv["MUserDefNumeric"] = dtCG.Rows[0]["MUserDefNumeric"];
                        drv["MUserDefNumeric1"] = dtCG.Rows[0]["MUserDefNumeric1"];
                        drv["MUserDefDateTime"] = dtCG.Rows[0]["MUserDefDateTime"];
                    }

                    if (drv != null)
                    {
                        drv.BeginEdit();
                        // Links the header to the source bill by type, internal id, bill number
                        // and table name. These fields are what the return-bill actions read back
                        // later.
                        drv["InBillTypeID"] = _BRO_CG_PurchaseBill.InBillTypeIDValue;
                        drv["RelInBillID"] = _BRO_CG_PurchaseBill.InObjectIDValue;
                        drv["RelBillID"] = _BRO_CG_PurchaseBill.ObjectIDValue;
                        drv["RelBillTableName"] = "CG_PurchaseBill";
                        drv.EndEdit();
                    }

                }

                // Every source line is added, with no duplicate-goods check like the copy dialogs
                // use.
                foreach (DataRow dr in dtCGDtl.Rows)
                {
                    AddCK_StorageCheckOutDtls(dr);
                }
                // Removes grid rows left without a goods id once the copied lines are in.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageCheckOutDtl, "InGoodsID");

            }
        }
        #endregion
        #region 通过单据关联采购订单新增单据 CreateCK_StorageCheckOutFormPurchaseOrder()
        /// <summary>
        /// 通过单据关联采购订单新增单据
        /// </summary>
        private void CreateCK_StorageCheckOutFormPurchaseOrder()
        {
            // Same steps as the purchase bill copy, but the header data comes from
            // GetNoFinish_CG_PurchaseOrder and the relation is recorded as "CG_PurchaseOrder".
            if (_BRO_CG_PurchaseOrder == null) return;
            if (_BRO_CG_PurchaseOrder.InBillTypeIDValue > 0 && _BRO_CG_PurchaseOrder.InObjectIDValue > 0 && !_BRO_CG_PurchaseOrder.ObjectIDValue.Equals(""))
            {
                MELVIMEX.CG.Logic.CG_PurchaseOrderManager cG_PurchaseOrderManager = new MELVIMEX.CG.Logic.CG_PurchaseOrderManager();
                // The header is fetched by the order's internal id from the relation.
                DataTable dtCG = cG_PurchaseOrderManager.GetNoFinish_CG_PurchaseOrder(_BRO_CG_PurchaseOrder.InObjectIDValue);
                DataTable dtCGDtl = cG_PurchaseOrderManager.GetPurchaseOrderDtl(_BRO_CG_PurchaseOrder.InObjectIDValue);

                //主表写入

                if (dtCK_StorageCheckOut.Rows.Count > 0)
                {
                    // Header fields are copied from the order header in the same way as for
                    // purchase bills: CheckUser from DoBillUser, the custom fields from the first
                    // row.
                    DataRowView drv = this.bsCK_StorageCheckOut.Current as DataRowView;
                    foreach (DataRow dr in dtCG.Rows)
                    {
                        drv["CheckUser"] = dr["DoBillUser"];
                        drv["MUserDefString"] = dtCG.Rows[0]["MUserDefString"];
                        drv["MUserDefString1"] = dtCG.Rows[0]["MUserDefString1"];
                        drv["MUserDefString2"] = dtCG.Rows[0]["MUserDefString2"];
                        drv["MUserDefKey"] = dtCG.Rows[0]["MUserDefKey"];
                        drv["MUserDefNumeric"] = dtCG.Rows[0]["MUserDefNumeric"];
                        drv["MUserDefNumeric1"] = dtCG.Rows[0]["MUserDefNumeric1"];
                        drv["MUserDefDateTime"] = dtCG.Rows[0]["MUserDefDateTime"];
                    }

                    if (drv != null)
                    {
                        drv.BeginEdit();
                        // The relation's type, id and number are written in one edit so the bound
                        // controls refresh together.
                        drv["InBillTypeID"] = _BRO_CG_PurchaseOrder.InBillTypeIDValue;
                        drv["RelInBillID"] = _BRO_CG_PurchaseOrder.InObjectIDValue;
                        drv["RelBillID"] = _BRO_CG_PurchaseOrder.ObjectIDValue;
                        drv["RelBillTableName"] = "CG_PurchaseOrder";
                        drv.EndEdit();
                    }

                }

                // Each order line becomes a detail line through the shared builder.
                foreach (DataRow dr in dtCGDtl.Rows)
                {
                    AddCK_StorageCheckOutDtls(dr);
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageCheckOutDtl, "InGoodsID");

            }
        }
        #endregion
        #region 通过单据关联销售单据 CreateCK_StorageCheckOutFormSales()
        /// <summary>
        /// 通过单据关联销售单据
        /// </summary>
        private void CreateCK_StorageCheckOutFormSales()
        {
            // Same pattern for a sales bill relation. The header's CheckUser is taken from the
            // sales bill's SalesMan instead of DoBillUser.
            if (_BRO_XS_SalesBill == null) return;
            if (_BRO_XS_SalesBill.InBillTypeIDValue > 0 && _BRO_XS_SalesBill.InObjectIDValue > 0 && !_BRO_XS_SalesBill.ObjectIDValue.Equals(""))
            {
                XS_SalesBillManager cG_PurchaseBillManager = new XS_SalesBillManager();
                // Header and detail rows are fetched by the sales bill's internal id.
                DataTable dtXS = cG_PurchaseBillManager.GetSalesBillObject(_BRO_XS_SalesBill.InObjectIDValue);
                DataTable dtXSDtl = cG_PurchaseBillManager.GetSalesBillDtl(_BRO_XS_SalesBill.InObjectIDValue);

                //主表写入


                if (dtCK_StorageCheckOut.Rows.Count > 0)
                {
                    DataRowView drv = this.bsCK_StorageCheckOut.Current as DataRowView;
                    if (drv != null)
                    {


                        drv.BeginEdit();
                        // The bill type is set from the relation before the header values are
                        // copied.
                        drv["InBillTypeID"] = _BRO_XS_SalesBill.InBillTypeIDValue;
                        // The sales header may come back empty. In that case only the type and
                        // relation fields are set, and CheckUser and the custom fields keep their
                        // current values.
                        if (dtXS.Rows.Count > 0)
                        {
                            drv["CheckUser"] = dtXS.Rows[0]["SalesMan"];
                            drv["MUserDefString"] = dtXS.Rows[0]["MUserDefString"];
                            drv["MUserDefString1"] = dtXS.Rows[0]["MUserDefString1"];
                            drv["MUserDefString2"] = dtXS.Rows[0]["MUserDefString2"];
                            drv["MUserDefKey"] = dtXS.Rows[0]["MUserDefKey"];
                            drv["MUserDefNumeric"] = dtXS.Rows[0]["MUserDefNumeric"];
                            drv["MUserDefNumeric1"] = dtXS.Rows[0]["MUserDefNumeric1"];
                            drv["MUserDefDateTime"] = dtXS.Rows[0]["MUserDefDateTime"];
                        }
                        // The relation fields are written whether or not a sales header row was
                        // found.
                        drv["RelInBillID"] = _BRO_XS_SalesBill.InObjectIDValue;
                        drv["RelBillID"] = _BRO_XS_SalesBill.ObjectIDValue;
                        drv["RelBillTableName"] = "XS_SalesBill";
                        drv.EndEdit();
                    }

                }
                // Each sales line becomes a detail line through the shared builder.
                foreach (DataRow dr in dtXSDtl.Rows)
                {
                    AddCK_StorageCheckOutDtls(dr);
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageCheckOutDtl, "InGoodsID");

            }
        }
        #endregion
        #region 添加子表数据行 AddCK_StorageCheckOutDtls(DataRow row)

        /// <summary>
        /// 添加子表数据行
        /// </summary>
        /// <param name="row"></param>
        private void AddCK_StorageCheckOutDtls(DataRow row)
        {

            // Builds one detail line from a row of a purchase bill, purchase order or sales bill.
            // The source row must carry every column read here, or the indexer throws.
            DataRow dr = dtCK_StorageCheckOutDtl.NewRow();
            // Each new detail line draws its SysNo from the bill id allocator for
            // "CK_StorageCheckOutDtl", so lines added from different sources never share a key.
            dr["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageCheckOutDtl");
            // Goods data is copied field by field, so the source row needs InGoodsID, GoodsID,
            // GoodsName, ShortName, Spec, Model, InUnitID, UnitName and the goods attribute
            // columns.
            dr["InGoodsID"] = row["InGoodsID"];
            dr["GoodsID"] = row["GoodsID"];
            dr["GoodsName"] = row["GoodsName"]; dr["ShortName"] = row["ShortName"];
            dr["Spec"] = row["Spec"];
            dr["Model"] = row["Model"];
            dr["InUnitID"] = row["InUnitID"];
            dr["UnitName"] = row["UnitName"];
            dr["BarCode"] = row["BarCode"];
            dr["GoodsTypeName"] = row["GoodsTypeName"];
            dr["PassDays"] = row["PassDays"];
            dr["MemoryCode"] = row["MemoryCode"];
            dr["StockMostCount"] = row["StockMostCount"];
            dr["StockLeastCount"] = row["StockLeastCount"];
            dr["WorkOperationName"] = row["WorkOperationName"];
            dr["ProcessLineName"] = row["ProcessLineName"];
            // The source Quantity also becomes the inspected quantity.
            dr["Quantity"] = row["Quantity"];
            dr["Price"] = row["Price"];


            // A copied line assumes everything arrived and passed. Arrived and passed quantities
            // both take the source quantity, and failed starts at 0 for staff to adjust.
            dr["AOGQuantity"] = row["Quantity"];//到货数量
            dr["QualityAmount"] = row["Quantity"];//合格数量
            // The string "0" is converted to the float column type when it is assigned.
            dr["DisQualityAmount"] = "0";//不合格数量
            // Line amount is price times quantity. For example, a price of 2.5 and a quantity of 4
            // gives a TotalMoney of 10.
            dr["TotalMoney"] = QConvert.ToDecimal(row["Price"]) * QConvert.ToDecimal(row["Quantity"]);

            // UserDef1 to UserDef12 are copied as they are. UserDef9 to UserDef12 are float
            // columns here, so those source values must convert to float.
            dr["UserDef1"] = row["UserDef1"];
            dr["UserDef2"] = row["UserDef2"];
            dr["UserDef3"] = row["UserDef3"];
            dr["UserDef4"] = row["UserDef4"];
            dr["UserDef5"] = row["UserDef5"];
            dr["UserDef6"] = row["UserDef6"];
            dr["UserDef7"] = row["UserDef7"];
            dr["UserDef8"] = row["UserDef8"];
            dr["UserDef9"] = row["UserDef9"];
            dr["UserDef10"] = row["UserDef10"];
            dr["UserDef11"] = row["UserDef11"];
            dr["UserDef12"] = row["UserDef12"];
            // When the source row has no BaseUnitName column, the line's own unit name is used as
            // the base unit. BaseQuantity always starts equal to the source quantity, with no unit
            // conversion applied.
            if (dr.Table.Columns.Contains("BaseUnitName") && !row.Table.Columns.Contains("BaseUnitName"))
                dr["BaseUnitName"] = row["UnitName"];
            else if (dr.Table.Columns.Contains("BaseUnitName") && row.Table.Columns.Contains("BaseUnitName"))
                dr["BaseUnitName"] = row["BaseUnitName"];
            if (dr.Table.Columns.Contains("BaseQuantity"))
                dr["BaseQuantity"] = row["Quantity"];
            // The custom goods names and the four size fields are taken from the source unchanged.
            dr["GoodsCustomAName"] = row["GoodsCustomAName"];
            dr["GoodsCustomBName"] = row["GoodsCustomBName"];
            dr["Length"] = row["Length"];
            dr["Width"] = row["Width"];
            dr["Height"] = row["Height"];
            dr["Weight"] = row["Weight"];

            //子表统计列-计算
            dr["TotalLength"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(dr["Quantity"]);
            dr["TotalArea"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(dr["Width"]) * QConvert.ToDecimal(dr["Quantity"]);
            dr["TotalVolume"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(dr["Width"]) * QConvert.ToDecimal(dr["Height"]) * QConvert.ToDecimal(dr["Quantity"]);
            dr["TotalWeight"] = QConvert.ToDecimal(row["Weight"]) * QConvert.ToDecimal(dr["Quantity"]);
            // RelSysNo keeps the SysNo of the source detail row, linking this line back to the
            // line it was copied from. The grid hides this column.
            dr["RelSysNo"] = row["SysNo"];
            // The line is added directly to the data table, and the bound grid picks it up through
            // the binding source.
            dtCK_StorageCheckOutDtl.Rows.Add(dr);
        }

        #endregion

        #region 菜单事件
        /// <summary>
        /// Shared click handler for every item that SetBillMeun adds to the execute drop-down.
        /// </summary>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            // Every execute-menu action requires a bill type to be chosen first, and all of them
            // need a current header row.
            if (QConvert.ToString(xfComBoxBillTypeID.Text).Equals(""))
            {
                MsgBox.ShowMsgOKInformation("单据类型不能为空，请先选择单据类型。");
                xfComBoxBillTypeID.Focus();
                return;
            }
            DataRowView drv = this.bsCK_StorageCheckOut.Current as DataRowView;
            if (drv != null)
            {
                // Only menu items are handled. Any other sender type is ignored.
                if (sender.GetType() == typeof(ToolStripMenuItem))
                {
                    // The menu Tag is the source bill type id. 1, 4, 13 and 17 pick source lines.
                    // 6 and 15 start return bills. 5, 14 and 16 do nothing here.
                    int itemSelect = QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);
                    switch (itemSelect)
                    {

                        // Purchase order lines are picked from a dialog. The current row is not
                        // passed on, since the handler writes to the bound controls.
                        case 1:
                            //采购订单
                            SelectCG_PurchaseOrder();
                            break;
                        // Purchase bill lines are picked in the same way.
                        case 4:
                            //采购入货单
                            SelectCG_PurchaseBill();
                            break;
                        // The sales and outsourced-work pickers receive the current row and the
                        // menu's type id.
                        case 13:
                            SelectXS_SalesBill(drv, itemSelect);
                            break;
                        case 17:
                            SelectFactoryCompany(drv, itemSelect);
                            break;
                        // Purchase and sales returns open a new form seeded with this bill's
                        // relation fields and detail table.
                        case 6:
                            //采购退货单
                            CreatePurchaseToCK_StorageInBill(drv, itemSelect);
                            break;
                        case 15:
                            CreateSalesToCK_StorageInBill(drv, itemSelect);
                            break;
                        case 5:
                            break;
                        case 14:
                            break;
                        case 16:
                            break;

                    }

                }
            }
        }
        #endregion
        #region 单据关联选择采购订单 SelectCG_PurchaseOrder()
        /// <summary>
        /// 单据关联选择采购订单
        /// </summary>
        private void SelectCG_PurchaseOrder()
        {
            // The dialog is loaded by assembly and type name and used as dynamic, so its members
            // are resolved only at run time.
            dynamic fCopy = Function.GetInstance.GetBaseForm("MELVIMEX.CG.View", "MELVIMEX.CG.View.CopyDialog.CG_PurchaseOrderCopyDialog");
            // Offers only approved purchase orders that are not already the related bill of a
            // non-deleted inspection bill. Rows with Dr equal to 1 are treated as deleted, and a
            // null RelBillID counts as an empty string.
            string filter = "  CG_PurchaseOrder.RatifyState=3  and PurchaseOrderID not in (select isnull(RelBillID,'') from CK_StorageCheckOut where isNull(CK_StorageCheckOut.Dr,0)<>1)";


            // The filter is set before Init, and the handler before ShowDialog, so a selection
            // made in the modal dialog reaches this form.
            fCopy.AddFilter = filter;
            fCopy.Init();
            fCopy.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataComplete3EventHander(_CG_PurchaseOrderCopyDialog_SelectedDataComplete);
            fCopy.ShowDialog();
        }

        /// <summary>
        /// 通过单据关联采购单查询
        /// </summary>
        /// <param name="rowMainCopy"></param>
        /// <param name="rowCopy"></param>
        private void _CG_PurchaseOrderCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowMainCopy, System.Data.DataRow[] rowCopy)
        {
            // rowMainCopy holds the selected order headers and rowCopy their detail lines. An
            // empty selection changes nothing.
            if (rowMainCopy == null || rowCopy == null || rowCopy.Length <= 0) return;
            // Only the first selected header becomes the related bill shown in the text box and
            // its Tag. The label's Tag holds the source table name, which is bound to
            // RelBillTableName.
            xfTxtBoxRelBillID.Text = rowMainCopy[0]["PurchaseOrderID"].ToString();
            // The internal order id goes into the Tag, which is bound to RelInBillID.
            xfTxtBoxRelBillID.Tag = rowMainCopy[0]["InPurchaseOrderID"];
            xfLblInPurchaseBillID.Tag = "CG_PurchaseOrder";
            bool isExist;
            foreach (DataRow dr in rowCopy)
            {
                isExist = false;
                foreach (DataGridViewRow drvRow in xfdgCK_StorageCheckOutDtl.Rows)
                {
                    // A goods item already on the grid is not added again. The match compares
                    // InGoodsID as text, so copying from a second source bill skips goods that are
                    // already present, and their quantities are not merged.
                    if (QConvert.ToString(drvRow.Cells["InGoodsID"].FormattedValue).Equals(dr["InGoodsID"].ToString()))
                    {
                        isExist = true;
                        break;
                    }
                }
                if (!isExist)
                {
                    AddCK_StorageCheckOutDtls(dr);
                }
            }
            // Clears any grid row left without goods after the new lines were added.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageCheckOutDtl, "InGoodsID");
        }
        #endregion

        #region 单据关联选择采购入货单 SelectCG_PurchaseBill()
        /// <summary>
        /// 单据关联选择采购入货单
        /// </summary>
        private void SelectCG_PurchaseBill()
        {
            // The purchase bill dialog is loaded the same way as the order dialog.
            dynamic fCopy = Function.GetInstance.GetBaseForm("MELVIMEX.CG.View", "MELVIMEX.CG.View.CopyDialog.CG_PurchaseBillCopyDialog");
            // Lets the user pick several detail lines of a purchase bill.
            fCopy.SelectMulitSub = true;
            // Purchase bills must be of bill type 4, approved, and not yet referenced by a
            // non-deleted inspection bill.
            string filter = " CG_PurchaseBill.InBillTypeID=4  and CG_PurchaseBill.RatifyState=3  and PurchaseBillID not in (select isnull(RelBillID,'') from CK_StorageCheckOut where isNull(CK_StorageCheckOut.Dr,0)<>1)";


            fCopy.AddFilter = filter;
            fCopy.Init();
            // This dialog reports through SelectedDataComplete2, which passes a single header row
            // and an array of detail rows.
            fCopy.SelectedDataComplete2 += new MELVIMEX.UI.Win.Common.SelectedDataComplete2EventHander(_CG_PurchaseBillCopyDialog_SelectedDataComplete2);
            fCopy.ShowDialog();
        }

        /// <summary>
        /// Takes purchase bill headers and lines as arrays. It records the first header as the
        /// related bill and adds the lines whose goods are not on the grid yet.
        /// </summary>
        private void _CG_PurchaseBillCopyDialog2_SelectedDataComplete(System.Data.DataRow[] rowMainCopy, System.Data.DataRow[] rowCopy)
        {
            if (rowMainCopy == null || rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBoxRelBillID.Text = rowMainCopy[0]["PurchaseBillID"].ToString();
            xfTxtBoxRelBillID.Tag = rowMainCopy[0]["InPurchaseBillID"];
            xfLblInPurchaseBillID.Tag = "CG_PurchaseBill";
            bool isExist;
            foreach (DataRow dr in rowCopy)
            {
                isExist = false;
                foreach (DataGridViewRow drvRow in xfdgCK_StorageCheckOutDtl.Rows)
                {
                    if (QConvert.ToString(drvRow.Cells["InGoodsID"].FormattedValue).Equals(dr["InGoodsID"].ToString()))
                    {
                        isExist = true;
                        break;
                    }
                }
                if (!isExist)
                {
                    AddCK_StorageCheckOutDtls(dr);
                }
            }
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageCheckOutDtl, "InGoodsID");

        }

        /// <summary>
        /// Handles the single-header selection from the purchase bill dialog. The related-bill
        /// fields come from that header, and the duplicate-goods rule is the same as for orders.
        /// </summary>
        private void _CG_PurchaseBillCopyDialog_SelectedDataComplete2(System.Data.DataRow rowMainCopy, System.Data.DataRow[] rowSubCopy)
        {
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0) return;
            xfTxtBoxRelBillID.Text = rowMainCopy["PurchaseBillID"].ToString();
            xfTxtBoxRelBillID.Tag = rowMainCopy["InPurchaseBillID"];
            xfLblInPurchaseBillID.Tag = "CG_PurchaseBill";
            bool isExist;
            foreach (DataRow dr in rowSubCopy)
            {
                isExist = false;
                foreach (DataGridViewRow drvRow in xfdgCK_StorageCheckOutDtl.Rows)
                {
                    if (QConvert.ToString(drvRow.Cells["InGoodsID"].FormattedValue).Equals(dr["InGoodsID"].ToString()))
                    {
                        isExist = true;
                        break;
                    }
                }
                if (!isExist)
                {
                    AddCK_StorageCheckOutDtls(dr);
                }
            }
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageCheckOutDtl, "InGoodsID");

        }

        #endregion
        #region 单据关联生成采购退货单 CreatePurchaseToCK_StorageInBill(DataRowView rowView, int inBillTypeID)
        /// <summary>
        /// 单据关联生成采购退货单
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void CreatePurchaseToCK_StorageInBill(DataRowView rowView, int inBillTypeID)
        {
            // rowView is the current header row passed in by tsmItem_Click.
            if (rowView == null) return;
            // Nothing opens when the user has no create right on the storage-in list.
            if (!MELVIMEX.UI.Win.Common.RightControl.IsEnableCreate("CK_StorageInBillList")) return;
            //打开采购退货单
            CK_StorageInBillView fCK_WarehouseInBill = new CK_StorageInBillView();
            BillRelObject bro_CK_WarehousingInBill = new BillRelObject();
            // The return bill is linked to this bill's source bill, read from RelInBillID and
            // RelBillID, not to the inspection bill itself.
            bro_CK_WarehousingInBill.InObjectIDValue = QConvert.ToInt32(rowView["RelInBillID"]);
            bro_CK_WarehousingInBill.ObjectIDValue = QConvert.ToString(rowView["RelBillID"]);
            // The new return bill is fixed to type 6, a purchase return. It inherits this bill's
            // relation fields and the detail table itself, passed by reference rather than copied.
            bro_CK_WarehousingInBill.InBillTypeIDValue = 6;
            // The source table name is passed on, so the return form knows which kind of bill the
            // lines came from.
            bro_CK_WarehousingInBill.ObjectTableName = QConvert.ToString(rowView["RelBillTableName"]);
            // The return form gets the live detail table, so any changes it makes to these rows
            // are also visible here.
            bro_CK_WarehousingInBill.DtBillDtl = dtCK_StorageCheckOutDtl;
            fCK_WarehouseInBill.BRO_CG_StorageCheckOut = bro_CK_WarehousingInBill;
            // FunctionID names the target form, and may be used for its settings and rights.
            fCK_WarehouseInBill.FunctionID = "CK_StorageInBillView";
            // Init must run before NewOpenBill, since NewOpenBill on the target form reads the
            // relation object set just above.
            fCK_WarehouseInBill.Init();
            fCK_WarehouseInBill.NewOpenBill();
            // Commits the rows that the target form filled in during NewOpenBill.
            fCK_WarehouseInBill.EndEdit();
            // The return form opens as a separate docked window. This method returns at once and
            // this bill stays open.
            fCK_WarehouseInBill.Show(this.DockPanel);
        }
        #endregion
        #region 单据关联生成销售退货 CreateSalesToCK_StorageInBill(DataRowView rowView, int inBillTypeID)
        /// <summary>
        /// Mirrors the purchase return. It checks the create right on "CK_SalesReturnInBillList",
        /// opens CK_SalesReturnInBillView, and passes the relation through BRO_XS_StorageCheckOut
        /// with type 15.
        /// </summary>
        private void CreateSalesToCK_StorageInBill(DataRowView rowView, int inBillTypeID)
        {
            if (rowView == null) return;
            if (!MELVIMEX.UI.Win.Common.RightControl.IsEnableCreate("CK_SalesReturnInBillList")) return;
            //打开销售退货单
            CK_SalesReturnInBillView fCK_WarehouseInBill = new CK_SalesReturnInBillView();
            BillRelObject bro_CK_WarehousingInBill = new BillRelObject();
            bro_CK_WarehousingInBill.InObjectIDValue = QConvert.ToInt32(rowView["RelInBillID"]);
            bro_CK_WarehousingInBill.ObjectIDValue = QConvert.ToString(rowView["RelBillID"]);
            // The sales return is fixed to type 15. The detail table is shared with the new form
            // in the same way as for purchase returns.
            bro_CK_WarehousingInBill.InBillTypeIDValue = 15;
            bro_CK_WarehousingInBill.ObjectTableName = QConvert.ToString(rowView["RelBillTableName"]);
            bro_CK_WarehousingInBill.DtBillDtl = dtCK_StorageCheckOutDtl;
            fCK_WarehouseInBill.BRO_XS_StorageCheckOut = bro_CK_WarehousingInBill;
            fCK_WarehouseInBill.FunctionID = "CK_SalesReturnInBillView";
            fCK_WarehouseInBill.Init();
            fCK_WarehouseInBill.NewOpenBill();
            fCK_WarehouseInBill.EndEdit();
            fCK_WarehouseInBill.Show(this.DockPanel);
        }
        #endregion
        #region 单据关联选择销售单 SelectXS_SalesBill(DataRowView rowView, int inBillTypeID)
        /// <summary>
        /// 单据关联选择销售单
        /// </summary>
        private void SelectXS_SalesBill(DataRowView rowView, int inBillTypeID)
        {
            // The sales bill dialog is loaded by name and used as dynamic.
            dynamic fCopy = Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.CopyDialog.XS_SalesBillCopyDialog");
            // The dialog receives the menu's type id, which also restricts its filter below.
            fCopy.InBillTypeID = inBillTypeID;

            // Only approved sales bills of the chosen type are listed. The type is the integer tag
            // of the menu item, so the filter text gets no quoting.
            string filter = "  XS_SalesBill.RatifyState=3 and XS_SalesBill.InBillTypeID=" + inBillTypeID;
            fCopy.AddFilter = filter;
            fCopy.Init();
            // This dialog reports through the two-array SelectedDataComplete event.
            fCopy.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataComplete3EventHander(_XS_SalesBillCopyDialog_SelectedDataComplete);
            fCopy.ShowDialog();



        }
        /// <summary>
        /// 通过单据关联销售单查询
        /// </summary>
        /// <param name="rowMainCopy"></param>
        /// <param name="rowCopy"></param>
        private void _XS_SalesBillCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowMainCopy, System.Data.DataRow[] rowCopy)
        {
            // Only rowCopy is checked and read. The header array is ignored.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Here the related bill number and id come from the first detail row, not from the
            // header rows.
            xfTxtBoxRelBillID.Text = rowCopy[0]["SalesBillID"].ToString();
            xfTxtBoxRelBillID.Tag = rowCopy[0]["InSalesBillID"];
            // Records "XS_SalesBill" as the related table through the label's bound Tag.
            xfLblInPurchaseBillID.Tag = "XS_SalesBill";
            bool isExist;
            foreach (DataRow dr in rowCopy)
            {
                isExist = false;
                foreach (DataGridViewRow drvRow in xfdgCK_StorageCheckOutDtl.Rows)
                {
                    if (QConvert.ToString(drvRow.Cells["InGoodsID"].FormattedValue).Equals(dr["InGoodsID"].ToString()))
                    {
                        isExist = true;
                        break;
                    }
                }
                if (!isExist)
                {
                    AddCK_StorageCheckOutDtls(dr);
                }
            }
            // Clears grid rows left without goods after the sales lines were added.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageCheckOutDtl, "InGoodsID");
        }
        #endregion

        #region 单据关联选择委外加工单单 SelectFactoryCompany(DataRowView rowView, int inBillTypeID)
        /// <summary>
        /// 单据关联选择委外加工单单
        /// </summary>
        private void SelectFactoryCompany(DataRowView rowView, int inBillTypeID)
        {
            // The outsourced-work dialog gets no filter from this form.
            dynamic fCopy = Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_ExtendWorkCopyDialog");

            // Only one outsourced work order can be picked, and only rowCopy[0] is used to build
            // the single line.
            fCopy.IsCanMultiSelect = false;
            fCopy.Init();
            // This dialog's event passes a single array of selected rows.
            fCopy.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_SC_ExtendWorkCopyDialog_SelectedDataComplete);
            fCopy.ShowDialog();



        }
        /// <summary>
        /// 通过委外加工单位查询
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _SC_ExtendWorkCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // An empty or null selection skips the new line, but the empty-row cleanup and the
            // header commit below still run.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBoxRelBillID.Text = rowCopy[0]["ExtendWorkID"].ToString();
                xfTxtBoxRelBillID.Tag = rowCopy[0]["InExtendWorkID"];
                xfLblInPurchaseBillID.Tag = "SC_ExtendWork";
                // The goods code, name and spec are read from Base_Goods by InGoodsID, and the
                // unit name from Base_Unit, in five separate single-value lookups.
                MELVIMEX.DataBaseAccess.SqlDataAccess da = new MELVIMEX.DataBaseAccess.SqlDataAccess();

                int inGoodsID = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                // The goods' unit id is looked up from Base_Goods so that the unit name can be
                // read from Base_Unit.
                int unitid = QConvert.ToInt32(da.GetColumnValueObject("InGoodsID", inGoodsID, "inUnitID", "Base_Goods"));


                // Only the line key, goods id, code, name, spec, unit name and the quantities are
                // filled here. InUnitID, Price, TotalMoney and RelSysNo stay empty.
                DataRow drls = dtCK_StorageCheckOutDtl.NewRow();
                drls["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageCheckOutDtl");
                drls["InGoodsID"] = inGoodsID;
                drls["GoodsID"] = da.GetColumnValueObject("InGoodsID", inGoodsID,"GoodsID", "Base_Goods");
                drls["GoodsName"] = da.GetColumnValueObject("InGoodsID", inGoodsID, "GoodsName", "Base_Goods");
                drls["Spec"] = da.GetColumnValueObject("InGoodsID", inGoodsID, "Spec", "Base_Goods");
                drls["UnitName"] = da.GetColumnValueObject("inUnitID", unitid, "unitName", "Base_Unit");
                // The work order's ProcessQuantity becomes the inspected quantity.
                drls["Quantity"] = rowCopy[0]["ProcessQuantity"];

                // As with the other sources, arrived and passed start at the processed quantity
                // and failed starts at 0.
                drls["AOGQuantity"] = rowCopy[0]["ProcessQuantity"];//到货数量
                drls["QualityAmount"] = rowCopy[0]["ProcessQuantity"];//合格数量
                drls["DisQualityAmount"] = "0";//不合格数量
                // Only one line is added, from the first selected work order.
                dtCK_StorageCheckOutDtl.Rows.Add(drls); 
            }
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageCheckOutDtl, "InGoodsID");
            // Commits the header so that the related-bill fields set through the bound controls
            // reach the data row.
            if (this.bsCK_StorageCheckOut != null) bsCK_StorageCheckOut.EndEdit();

        }
        #endregion


        #region 控件事件

        /// <summary>
        /// Attached in Init, and the only caller of SetDatatTotal after the first fill.
        /// </summary>
        private void xfdgCK_StorageCheckOutDtl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Rebinding the grid, for example after rows are added from a source bill, refreshes
            // the running totals in the bottom panel.
            SetDatatTotal();
        }

        /// <summary>
        /// 单元格值改变: 合格数量=到货数量-不合格数量
        /// </summary>
        private void xfdgCK_StorageCheckOutDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells (row index -1) and row-header cells (column index -1) are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string columnName = xfdgCK_StorageCheckOutDtl.Columns[e.ColumnIndex].Name;
            // Setting QualityAmount below raises this event again for that column, and this check
            // ends the second call.
            if (!columnName.Equals("AOGQuantity") && !columnName.Equals("DisQualityAmount")) return;
            DataGridViewRow row = xfdgCK_StorageCheckOutDtl.Rows[e.RowIndex];
            // For example, arrived 10 and failed 2 set passed to 8. The read-only flag does not
            // block a value assigned in code. The totals panel is not refreshed here.
            row.Cells["QualityAmount"].Value = QConvert.ToDecimal(row.Cells["AOGQuantity"].Value) - QConvert.ToDecimal(row.Cells["DisQualityAmount"].Value);
        }

        #region 设置表格统计值
        /// <summary>
        /// 设置表格统计值
        /// </summary>
        private void SetDatatTotal()
        {
            // Sums arrived, inspected, failed and passed quantities over the live detail rows. For
            // example, two lines arriving with 10 and 5 show "到货数量:15". Null or empty cells are
            // converted by QConvert.ToDecimal before being added.
            decimal AOGQuantityCount = 0;//合计到货数量
            decimal QuantityCount = 0; //合计检验数量
            decimal DisQualityAmountCount = 0;//合计不合格数量
            decimal QualityAmountCount = 0;//合计合格数量



            // The detail table is summed rather than the grid rows, so the grid's empty new-entry
            // row is never counted.
            foreach (DataRow dr in dtCK_StorageCheckOutDtl.Rows)
            {
                // Deleted and detached rows are skipped, because reading a field of a deleted
                // DataRow throws and these rows are no longer part of the bill.
                if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached)
                {
                    AOGQuantityCount += QConvert.ToDecimal(dr["AOGQuantity"]);
                    QuantityCount += QConvert.ToDecimal(dr["Quantity"]);
                    DisQualityAmountCount += QConvert.ToDecimal(dr["DisQualityAmount"]);
                    QualityAmountCount += QConvert.ToDecimal(dr["QualityAmount"]);
                 }
            }

            // Each label shows its caption followed by the total formatted by
            // QConvert.ToFormatNumber.
            xfLblAOGQuantity.Text = "到货数量:" + QConvert.ToFormatNumber(AOGQuantityCount);
            xfLblQuantity.Text = "检验数量:" + QConvert.ToFormatNumber(QuantityCount);
            xfLblDisQualityAmount.Text = "不合格数量:" + QConvert.ToFormatNumber(DisQualityAmountCount);
            xfLblQualityAmount.Text = "合格数量:" + QConvert.ToFormatNumber(QualityAmountCount);  
          
        }

        #endregion
        #endregion

        #region 资源清理
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer components container before the base form is disposed.
            if (disposing && (components != null))
            {
                // Releases the designer container and every component registered with it,
                // including both binding sources.
                components.Dispose();
            }
            // The base form releases its own resources after this form's components.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCK_StorageCheckOut = new System.Data.DataSet();
            this.dtCK_StorageCheckOut = new System.Data.DataTable();
            this.InStorageCheckOutID10 = new System.Data.DataColumn();
            this.StorageCheckOutID11 = new System.Data.DataColumn();
            this.InBillTypeID = new System.Data.DataColumn();
            this.RelBillID = new System.Data.DataColumn();
            this.CheckUser13 = new System.Data.DataColumn();
            this.CheckTime14 = new System.Data.DataColumn();
            this.RatifyState15 = new System.Data.DataColumn();
            this.InDeptID16 = new System.Data.DataColumn();
            this.DoBillUser18 = new System.Data.DataColumn();
            this.DoBillDate19 = new System.Data.DataColumn();
            this.Remark20 = new System.Data.DataColumn();
            this.RelInBillID11 = new System.Data.DataColumn();
            this.RelBillTableName12 = new System.Data.DataColumn();
            this.MUserDefString = new System.Data.DataColumn();
            this.MUserDefString1 = new System.Data.DataColumn();
            this.MUserDefString2 = new System.Data.DataColumn();
            this.MUserDefDateTime = new System.Data.DataColumn();
            this.MUserDefKey = new System.Data.DataColumn();
            this.MUserDefNumeric = new System.Data.DataColumn();
            this.MUserDefNumeric1 = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtCK_StorageCheckOutDtl = new System.Data.DataTable();
            this.SysNo0 = new System.Data.DataColumn();
            this.InStorageCheckOutID1 = new System.Data.DataColumn();
            this.InGoodsID2 = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode18 = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID14 = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.AOGQuantity4 = new System.Data.DataColumn();
            this.Quantity3 = new System.Data.DataColumn();
            this.QualityAmount5 = new System.Data.DataColumn();
            this.DisQualityAmount6 = new System.Data.DataColumn();
            this.Price15 = new System.Data.DataColumn();
            this.TotalMoney21 = new System.Data.DataColumn();
            this.ManuDate7 = new System.Data.DataColumn();
            this.ValidityDate8 = new System.Data.DataColumn();
            this.PassDays20 = new System.Data.DataColumn();
            this.MemoryCode21 = new System.Data.DataColumn();
            this.StockMostCount22 = new System.Data.DataColumn();
            this.StockLeastCount23 = new System.Data.DataColumn();
            this.WorkOperationName24 = new System.Data.DataColumn();
            this.ProcessLineName25 = new System.Data.DataColumn();
            this.UserDef126 = new System.Data.DataColumn();
            this.UserDef227 = new System.Data.DataColumn();
            this.UserDef328 = new System.Data.DataColumn();
            this.UserDef429 = new System.Data.DataColumn();
            this.UserDef530 = new System.Data.DataColumn();
            this.UserDef631 = new System.Data.DataColumn();
            this.UserDef732 = new System.Data.DataColumn();
            this.UserDef833 = new System.Data.DataColumn();
            this.UserDef934 = new System.Data.DataColumn();
            this.UserDef1035 = new System.Data.DataColumn();
            this.UserDef1136 = new System.Data.DataColumn();
            this.UserDef1237 = new System.Data.DataColumn();
            this.Remark9 = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.Length = new System.Data.DataColumn();
            this.Width = new System.Data.DataColumn();
            this.Height = new System.Data.DataColumn();
            this.Weight = new System.Data.DataColumn();
            this.TotalLength = new System.Data.DataColumn();
            this.TotalArea = new System.Data.DataColumn();
            this.TotalVolume = new System.Data.DataColumn();
            this.TotalWeight = new System.Data.DataColumn();
            this.SUserDefString = new System.Data.DataColumn();
            this.SUserDefString1 = new System.Data.DataColumn();
            this.SUserDefString2 = new System.Data.DataColumn();
            this.SUserDefDateTime = new System.Data.DataColumn();
            this.SUserDefNumeric = new System.Data.DataColumn();
            this.SUserDefNumeric1 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.RelSysNo = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
            this.bsCK_StorageCheckOutDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_StorageCheckOut = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblStorageCheckOutID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStorageCheckOutID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInPurchaseBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCheckTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicCheckTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfdgCK_StorageCheckOutDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRelBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfPanelTotal = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLblQualityAmount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDisQualityAmount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblQuantity = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblAOGQuantity = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageCheckOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageCheckOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageCheckOutDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageCheckOutDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageCheckOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_StorageCheckOutDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.xfPanelTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(192, 6);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCK_StorageCheckOutDtl);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTotal);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTotal, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCK_StorageCheckOutDtl, 0);
            // 
            // dsCK_StorageCheckOut
            // 
            this.dsCK_StorageCheckOut.DataSetName = "dsCK_StorageCheckOut";
            this.dsCK_StorageCheckOut.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_StorageCheckOut,
            this.dtCK_StorageCheckOutDtl});
            // 
            // dtCK_StorageCheckOut
            // 
            this.dtCK_StorageCheckOut.Columns.AddRange(new System.Data.DataColumn[] {
            this.InStorageCheckOutID10,
            this.StorageCheckOutID11,
            this.InBillTypeID,
            this.RelBillID,
            this.CheckUser13,
            this.CheckTime14,
            this.RatifyState15,
            this.InDeptID16,
            this.DoBillUser18,
            this.DoBillDate19,
            this.Remark20,
            this.RelInBillID11,
            this.RelBillTableName12,
            this.MUserDefString,
            this.MUserDefString1,
            this.MUserDefString2,
            this.MUserDefDateTime,
            this.MUserDefKey,
            this.MUserDefNumeric,
            this.MUserDefNumeric1,
            this.InComID});
            this.dtCK_StorageCheckOut.TableName = "CK_StorageCheckOut";
            // 
            // InStorageCheckOutID10
            // 
            this.InStorageCheckOutID10.ColumnName = "InStorageCheckOutID";
            this.InStorageCheckOutID10.DataType = typeof(int);
            // 
            // StorageCheckOutID11
            // 
            this.StorageCheckOutID11.ColumnName = "StorageCheckOutID";
            this.StorageCheckOutID11.MaxLength = 30;
            // 
            // InBillTypeID
            // 
            this.InBillTypeID.ColumnName = "InBillTypeID";
            // 
            // RelBillID
            // 
            this.RelBillID.ColumnName = "RelBillID";
            // 
            // CheckUser13
            // 
            this.CheckUser13.ColumnName = "CheckUser";
            this.CheckUser13.DataType = typeof(int);
            // 
            // CheckTime14
            // 
            this.CheckTime14.ColumnName = "CheckTime";
            this.CheckTime14.DataType = typeof(System.DateTime);
            // 
            // RatifyState15
            // 
            this.RatifyState15.ColumnName = "RatifyState";
            this.RatifyState15.DataType = typeof(short);
            // 
            // InDeptID16
            // 
            this.InDeptID16.ColumnName = "InDeptID";
            this.InDeptID16.DataType = typeof(int);
            // 
            // DoBillUser18
            // 
            this.DoBillUser18.ColumnName = "DoBillUser";
            this.DoBillUser18.DataType = typeof(int);
            // 
            // DoBillDate19
            // 
            this.DoBillDate19.ColumnName = "DoBillDate";
            this.DoBillDate19.DataType = typeof(System.DateTime);
            // 
            // Remark20
            // 
            this.Remark20.ColumnName = "Remark";
            this.Remark20.MaxLength = 1000;
            // 
            // RelInBillID11
            // 
            this.RelInBillID11.ColumnName = "RelInBillID";
            this.RelInBillID11.DataType = typeof(int);
            // 
            // RelBillTableName12
            // 
            this.RelBillTableName12.ColumnName = "RelBillTableName";
            // 
            // MUserDefString
            // 
            this.MUserDefString.ColumnName = "MUserDefString";
            // 
            // MUserDefString1
            // 
            this.MUserDefString1.ColumnName = "MUserDefString1";
            // 
            // MUserDefString2
            // 
            this.MUserDefString2.ColumnName = "MUserDefString2";
            // 
            // MUserDefDateTime
            // 
            this.MUserDefDateTime.ColumnName = "MUserDefDateTime";
            this.MUserDefDateTime.DataType = typeof(System.DateTime);
            // 
            // MUserDefKey
            // 
            this.MUserDefKey.ColumnName = "MUserDefKey";
            this.MUserDefKey.DataType = typeof(int);
            // 
            // MUserDefNumeric
            // 
            this.MUserDefNumeric.ColumnName = "MUserDefNumeric";
            this.MUserDefNumeric.DataType = typeof(decimal);
            // 
            // MUserDefNumeric1
            // 
            this.MUserDefNumeric1.ColumnName = "MUserDefNumeric1";
            this.MUserDefNumeric1.DataType = typeof(decimal);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtCK_StorageCheckOutDtl
            // 
            this.dtCK_StorageCheckOutDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo0,
            this.InStorageCheckOutID1,
            this.InGoodsID2,
            this.GoodsName,
            this.GoodsID,
            this.GoodsTypeName19,
            this.ShortName,
            this.BarCode18,
            this.Spec,
            this.Model,
            this.InUnitID14,
            this.UnitName,
            this.AOGQuantity4,
            this.Quantity3,
            this.QualityAmount5,
            this.DisQualityAmount6,
            this.Price15,
            this.TotalMoney21,
            this.ManuDate7,
            this.ValidityDate8,
            this.PassDays20,
            this.MemoryCode21,
            this.StockMostCount22,
            this.StockLeastCount23,
            this.WorkOperationName24,
            this.ProcessLineName25,
            this.UserDef126,
            this.UserDef227,
            this.UserDef328,
            this.UserDef429,
            this.UserDef530,
            this.UserDef631,
            this.UserDef732,
            this.UserDef833,
            this.UserDef934,
            this.UserDef1035,
            this.UserDef1136,
            this.UserDef1237,
            this.Remark9,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.Length,
            this.Width,
            this.Height,
            this.Weight,
            this.TotalLength,
            this.TotalArea,
            this.TotalVolume,
            this.TotalWeight,
            this.SUserDefString,
            this.SUserDefString1,
            this.SUserDefString2,
            this.SUserDefDateTime,
            this.SUserDefNumeric,
            this.SUserDefNumeric1,
            this.dataColumn1,
            this.RelSysNo,
            this.BaseUnitName,
            this.BaseQuantity});
            this.dtCK_StorageCheckOutDtl.TableName = "CK_StorageCheckOutDtl";
            // 
            // SysNo0
            // 
            this.SysNo0.ColumnName = "SysNo";
            this.SysNo0.DataType = typeof(int);
            // 
            // InStorageCheckOutID1
            // 
            this.InStorageCheckOutID1.ColumnName = "InStorageCheckOutID";
            this.InStorageCheckOutID1.DataType = typeof(int);
            // 
            // InGoodsID2
            // 
            this.InGoodsID2.ColumnName = "InGoodsID";
            this.InGoodsID2.DataType = typeof(int);
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsTypeName19
            // 
            this.GoodsTypeName19.ColumnName = "GoodsTypeName";
            // 
            // ShortName
            // 
            this.ShortName.ColumnName = "ShortName";
            // 
            // BarCode18
            // 
            this.BarCode18.ColumnName = "BarCode";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // InUnitID14
            // 
            this.InUnitID14.ColumnName = "InUnitID";
            this.InUnitID14.DataType = typeof(int);
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // AOGQuantity4
            // 
            this.AOGQuantity4.ColumnName = "AOGQuantity";
            this.AOGQuantity4.DataType = typeof(float);
            // 
            // Quantity3
            // 
            this.Quantity3.ColumnName = "Quantity";
            this.Quantity3.DataType = typeof(float);
            // 
            // QualityAmount5
            // 
            this.QualityAmount5.ColumnName = "QualityAmount";
            this.QualityAmount5.DataType = typeof(float);
            // 
            // DisQualityAmount6
            // 
            this.DisQualityAmount6.ColumnName = "DisQualityAmount";
            this.DisQualityAmount6.DataType = typeof(float);
            // 
            // Price15
            // 
            this.Price15.ColumnName = "Price";
            this.Price15.DataType = typeof(decimal);
            // 
            // TotalMoney21
            // 
            this.TotalMoney21.ColumnName = "TotalMoney";
            this.TotalMoney21.DataType = typeof(decimal);
            // 
            // ManuDate7
            // 
            this.ManuDate7.ColumnName = "ManuDate";
            this.ManuDate7.DataType = typeof(System.DateTime);
            // 
            // ValidityDate8
            // 
            this.ValidityDate8.ColumnName = "ValidityDate";
            this.ValidityDate8.DataType = typeof(System.DateTime);
            // 
            // PassDays20
            // 
            this.PassDays20.ColumnName = "PassDays";
            this.PassDays20.DataType = typeof(int);
            // 
            // MemoryCode21
            // 
            this.MemoryCode21.ColumnName = "MemoryCode";
            // 
            // StockMostCount22
            // 
            this.StockMostCount22.ColumnName = "StockMostCount";
            this.StockMostCount22.DataType = typeof(decimal);
            // 
            // StockLeastCount23
            // 
            this.StockLeastCount23.ColumnName = "StockLeastCount";
            this.StockLeastCount23.DataType = typeof(decimal);
            // 
            // WorkOperationName24
            // 
            this.WorkOperationName24.ColumnName = "WorkOperationName";
            // 
            // ProcessLineName25
            // 
            this.ProcessLineName25.ColumnName = "ProcessLineName";
            // 
            // UserDef126
            // 
            this.UserDef126.ColumnName = "UserDef1";
            // 
            // UserDef227
            // 
            this.UserDef227.ColumnName = "UserDef2";
            // 
            // UserDef328
            // 
            this.UserDef328.ColumnName = "UserDef3";
            // 
            // UserDef429
            // 
            this.UserDef429.ColumnName = "UserDef4";
            // 
            // UserDef530
            // 
            this.UserDef530.ColumnName = "UserDef5";
            // 
            // UserDef631
            // 
            this.UserDef631.ColumnName = "UserDef6";
            // 
            // UserDef732
            // 
            this.UserDef732.ColumnName = "UserDef7";
            // 
            // UserDef833
            // 
            this.UserDef833.ColumnName = "UserDef8";
            // 
            // UserDef934
            // 
            this.UserDef934.ColumnName = "UserDef9";
            this.UserDef934.DataType = typeof(float);
            // 
            // UserDef1035
            // 
            this.UserDef1035.ColumnName = "UserDef10";
            this.UserDef1035.DataType = typeof(float);
            // 
            // UserDef1136
            // 
            this.UserDef1136.ColumnName = "UserDef11";
            this.UserDef1136.DataType = typeof(float);
            // 
            // UserDef1237
            // 
            this.UserDef1237.ColumnName = "UserDef12";
            this.UserDef1237.DataType = typeof(float);
            // 
            // Remark9
            // 
            this.Remark9.ColumnName = "Remark";
            this.Remark9.MaxLength = 100;
            // 
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // Length
            // 
            this.Length.ColumnName = "Length";
            this.Length.DataType = typeof(decimal);
            // 
            // Width
            // 
            this.Width.ColumnName = "Width";
            this.Width.DataType = typeof(decimal);
            // 
            // Height
            // 
            this.Height.ColumnName = "Height";
            this.Height.DataType = typeof(decimal);
            // 
            // Weight
            // 
            this.Weight.ColumnName = "Weight";
            this.Weight.DataType = typeof(decimal);
            // 
            // TotalLength
            // 
            this.TotalLength.ColumnName = "TotalLength";
            this.TotalLength.DataType = typeof(decimal);
            // 
            // TotalArea
            // 
            this.TotalArea.ColumnName = "TotalArea";
            this.TotalArea.DataType = typeof(decimal);
            // 
            // TotalVolume
            // 
            this.TotalVolume.ColumnName = "TotalVolume";
            this.TotalVolume.DataType = typeof(decimal);
            // 
            // TotalWeight
            // 
            this.TotalWeight.ColumnName = "TotalWeight";
            this.TotalWeight.DataType = typeof(decimal);
            // 
            // SUserDefString
            // 
            this.SUserDefString.ColumnName = "SUserDefString";
            // 
            // SUserDefString1
            // 
            this.SUserDefString1.ColumnName = "SUserDefString1";
            // 
            // SUserDefString2
            // 
            this.SUserDefString2.ColumnName = "SUserDefString2";
            // 
            // SUserDefDateTime
            // 
            this.SUserDefDateTime.ColumnName = "SUserDefDateTime";
            this.SUserDefDateTime.DataType = typeof(System.DateTime);
            // 
            // SUserDefNumeric
            // 
            this.SUserDefNumeric.ColumnName = "SUserDefNumeric";
            this.SUserDefNumeric.DataType = typeof(decimal);
            // 
            // SUserDefNumeric1
            // 
            this.SUserDefNumeric1.ColumnName = "SUserDefNumeric1";
            this.SUserDefNumeric1.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // RelSysNo
            // 
            this.RelSysNo.ColumnName = "RelSysNo";
            this.RelSysNo.DataType = typeof(int);
            // 
            // BaseUnitName
            // 
            this.BaseUnitName.ColumnName = "BaseUnitName";
            // 
            // BaseQuantity
            // 
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
            // 
            // bsCK_StorageCheckOutDtl
            // 
            this.bsCK_StorageCheckOutDtl.DataMember = "CK_StorageCheckOutDtl";
            this.bsCK_StorageCheckOutDtl.DataSource = this.dsCK_StorageCheckOut;
            // 
            // bsCK_StorageCheckOut
            // 
            this.bsCK_StorageCheckOut.DataMember = "CK_StorageCheckOut";
            this.bsCK_StorageCheckOut.DataSource = this.dsCK_StorageCheckOut;
            // 
            // xfLblStorageCheckOutID
            // 
            this.xfLblStorageCheckOutID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblStorageCheckOutID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblStorageCheckOutID.ForeColor = System.Drawing.Color.White;
            this.xfLblStorageCheckOutID.Location = new System.Drawing.Point(365, 10);
            this.xfLblStorageCheckOutID.Name = "xfLblStorageCheckOutID";
            this.xfLblStorageCheckOutID.Size = new System.Drawing.Size(32, 21);
            this.xfLblStorageCheckOutID.TabIndex = 0;
            this.xfLblStorageCheckOutID.Text = "单号";
            this.xfLblStorageCheckOutID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStorageCheckOutID
            // 
            this.xfTxtBoxStorageCheckOutID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxStorageCheckOutID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_StorageCheckOut, "InStorageCheckOutID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStorageCheckOutID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageCheckOut, "StorageCheckOutID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStorageCheckOutID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxStorageCheckOutID.Location = new System.Drawing.Point(398, 10);
            this.xfTxtBoxStorageCheckOutID.MaxLength = 30;
            this.xfTxtBoxStorageCheckOutID.Name = "xfTxtBoxStorageCheckOutID";
            this.xfTxtBoxStorageCheckOutID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxStorageCheckOutID.TabIndex = 0;
            // 
            // xfLblInPurchaseBillID
            // 
            this.xfLblInPurchaseBillID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_StorageCheckOut, "RelBillTableName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfLblInPurchaseBillID.Location = new System.Drawing.Point(290, 49);
            this.xfLblInPurchaseBillID.Name = "xfLblInPurchaseBillID";
            this.xfLblInPurchaseBillID.Size = new System.Drawing.Size(65, 21);
            this.xfLblInPurchaseBillID.TabIndex = 1;
            this.xfLblInPurchaseBillID.Text = "关联单据号";
            this.xfLblInPurchaseBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCheckTime
            // 
            this.xfLblCheckTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblCheckTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblCheckTime.ForeColor = System.Drawing.Color.White;
            this.xfLblCheckTime.Location = new System.Drawing.Point(561, 10);
            this.xfLblCheckTime.Name = "xfLblCheckTime";
            this.xfLblCheckTime.Size = new System.Drawing.Size(60, 21);
            this.xfLblCheckTime.TabIndex = 3;
            this.xfLblCheckTime.Text = "开单时间";
            this.xfLblCheckTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicCheckTime
            // 
            this.xfDatTimPicCheckTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicCheckTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageCheckOut, "CheckTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicCheckTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_StorageCheckOut, "CheckTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicCheckTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicCheckTime.Location = new System.Drawing.Point(622, 10);
            this.xfDatTimPicCheckTime.Name = "xfDatTimPicCheckTime";
            this.xfDatTimPicCheckTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicCheckTime.TabIndex = 3;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(48, 73);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(40, 21);
            this.xfLblRemark.TabIndex = 9;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageCheckOut, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(91, 74);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(685, 21);
            this.xfMulTxtBoxRemark.TabIndex = 9;
            // 
            // xfdgCK_StorageCheckOutDtl
            // 
            this.xfdgCK_StorageCheckOutDtl.AllowUserToDeleteRows = false;
            this.xfdgCK_StorageCheckOutDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCK_StorageCheckOutDtl.CellClickColumnName = "GoodsName,UnitName,Price,Quantity";
            this.xfdgCK_StorageCheckOutDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCK_StorageCheckOutDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StorageCheckOutDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCK_StorageCheckOutDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCK_StorageCheckOutDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCK_StorageCheckOutDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCK_StorageCheckOutDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCK_StorageCheckOutDtl.EditShowDropDownGoodsForm = true;
            this.xfdgCK_StorageCheckOutDtl.EnableHeadersVisualStyles = false;
            this.xfdgCK_StorageCheckOutDtl.FormName = "";
            this.xfdgCK_StorageCheckOutDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCK_StorageCheckOutDtl.InObjectIDName = "";
            this.xfdgCK_StorageCheckOutDtl.IsEnterToTab = true;
            this.xfdgCK_StorageCheckOutDtl.IsOpenGoods = true;
            this.xfdgCK_StorageCheckOutDtl.IsShowSelectBtn = true;
            this.xfdgCK_StorageCheckOutDtl.IsUseEditCell = true;
            this.xfdgCK_StorageCheckOutDtl.Location = new System.Drawing.Point(0, 182);
            this.xfdgCK_StorageCheckOutDtl.MainObjectName = "";
            this.xfdgCK_StorageCheckOutDtl.ModelName = "";
            this.xfdgCK_StorageCheckOutDtl.ModoleDGName = "";
            this.xfdgCK_StorageCheckOutDtl.MultiSelect = false;
            this.xfdgCK_StorageCheckOutDtl.Name = "xfdgCK_StorageCheckOutDtl";
            this.xfdgCK_StorageCheckOutDtl.ObjectDataSet = null;
            this.xfdgCK_StorageCheckOutDtl.OwnerForm = null;
            this.xfdgCK_StorageCheckOutDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StorageCheckOutDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCK_StorageCheckOutDtl.RowTemplate.Height = 23;
            this.xfdgCK_StorageCheckOutDtl.Size = new System.Drawing.Size(794, 302);
            this.xfdgCK_StorageCheckOutDtl.StatisticsTypeName = "";
            this.xfdgCK_StorageCheckOutDtl.SubInIDName = "";
            this.xfdgCK_StorageCheckOutDtl.SubObjectName = "";
            this.xfdgCK_StorageCheckOutDtl.TabIndex = 10;
            this.xfdgCK_StorageCheckOutDtl.UCBillDefItems = null;
            this.xfdgCK_StorageCheckOutDtl.UCBillQtyMoney = null;
            this.xfdgCK_StorageCheckOutDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(22, 10);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 15;
            this.xfLblTitle.Text = "收货检验单";
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsCK_StorageCheckOut, "InBillTypeID", true));
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(91, 48);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(163, 20);
            this.xfComBoxBillTypeID.TabIndex = 25;
            this.xfComBoxBillTypeID.SelectedIndexChanged += new System.EventHandler(this.xfComBoxBillTypeID_SelectedIndexChanged);
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(34, 48);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(54, 21);
            this.xfLblInBillTypeID.TabIndex = 24;
            this.xfLblInBillTypeID.Text = "单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRelBillID
            // 
            this.xfTxtBoxRelBillID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_StorageCheckOut, "RelInBillID", true));
            this.xfTxtBoxRelBillID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageCheckOut, "RelBillID", true));
            this.xfTxtBoxRelBillID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxRelBillID.Location = new System.Drawing.Point(356, 48);
            this.xfTxtBoxRelBillID.MaxLength = 30;
            this.xfTxtBoxRelBillID.Name = "xfTxtBoxRelBillID";
            this.xfTxtBoxRelBillID.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBoxRelBillID.TabIndex = 26;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxRelBillID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicCheckTime);
            this.xfPanelTop.Controls.Add(this.xfComBoxBillTypeID);
            this.xfPanelTop.Controls.Add(this.xfLblCheckTime);
            this.xfPanelTop.Controls.Add(this.xfLblInPurchaseBillID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxStorageCheckOutID);
            this.xfPanelTop.Controls.Add(this.xfLblInBillTypeID);
            this.xfPanelTop.Controls.Add(this.xfLblStorageCheckOutID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 182);
            this.xfPanelTop.TabIndex = 29;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = System.Drawing.Color.Red;
            this.xfLable2.Location = new System.Drawing.Point(524, 55);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(335, 12);
            this.xfLable2.TabIndex = 38;
            this.xfLable2.Text = "温馨提示:填写到货数量与不合格数量,系统自动计算合格数量.";
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsCK_StorageCheckOut, "MUserDefDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsCK_StorageCheckOut, "MUserDefKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsCK_StorageCheckOut, "MUserDefNumeric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsCK_StorageCheckOut, "MUserDefNumeric1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsCK_StorageCheckOut, "MUserDefString1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsCK_StorageCheckOut, "MUserDefString2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsCK_StorageCheckOut, "MUserDefString", true));
            this.ucBillDefItems1.Location = new System.Drawing.Point(-3, 97);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 2, 1, 12, 0, 32, 484);
            this.ucBillDefItems1.MUserDefKey = 0;
            this.ucBillDefItems1.MUserDefNumeric = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefNumeric1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefString = null;
            this.ucBillDefItems1.MUserDefString1 = null;
            this.ucBillDefItems1.MUserDefString2 = null;
            this.ucBillDefItems1.Name = "ucBillDefItems1";
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 84);
            this.ucBillDefItems1.TabIndex = 27;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xfPanelTotal
            // 
            this.xfPanelTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanelTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfPanelTotal.Controls.Add(this.xfLblQualityAmount);
            this.xfPanelTotal.Controls.Add(this.xfLblDisQualityAmount);
            this.xfPanelTotal.Controls.Add(this.xfLblQuantity);
            this.xfPanelTotal.Controls.Add(this.xfLblAOGQuantity);
            this.xfPanelTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelTotal.Location = new System.Drawing.Point(0, 484);
            this.xfPanelTotal.Name = "xfPanelTotal";
            this.xfPanelTotal.Size = new System.Drawing.Size(794, 27);
            this.xfPanelTotal.TabIndex = 11;
            // 
            // xfLblQualityAmount
            // 
            this.xfLblQualityAmount.AutoSize = true;
            this.xfLblQualityAmount.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblQualityAmount.Location = new System.Drawing.Point(591, 6);
            this.xfLblQualityAmount.Name = "xfLblQualityAmount";
            this.xfLblQualityAmount.Size = new System.Drawing.Size(65, 12);
            this.xfLblQualityAmount.TabIndex = 0;
            this.xfLblQualityAmount.Text = "合格数量:0";
            // 
            // xfLblDisQualityAmount
            // 
            this.xfLblDisQualityAmount.AutoSize = true;
            this.xfLblDisQualityAmount.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblDisQualityAmount.Location = new System.Drawing.Point(393, 6);
            this.xfLblDisQualityAmount.Name = "xfLblDisQualityAmount";
            this.xfLblDisQualityAmount.Size = new System.Drawing.Size(77, 12);
            this.xfLblDisQualityAmount.TabIndex = 0;
            this.xfLblDisQualityAmount.Text = "不合格数量:0";
            // 
            // xfLblQuantity
            // 
            this.xfLblQuantity.AutoSize = true;
            this.xfLblQuantity.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblQuantity.Location = new System.Drawing.Point(208, 6);
            this.xfLblQuantity.Name = "xfLblQuantity";
            this.xfLblQuantity.Size = new System.Drawing.Size(65, 12);
            this.xfLblQuantity.TabIndex = 0;
            this.xfLblQuantity.Text = "检验数量:0";
            // 
            // xfLblAOGQuantity
            // 
            this.xfLblAOGQuantity.AutoSize = true;
            this.xfLblAOGQuantity.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblAOGQuantity.Location = new System.Drawing.Point(10, 6);
            this.xfLblAOGQuantity.Name = "xfLblAOGQuantity";
            this.xfLblAOGQuantity.Size = new System.Drawing.Size(65, 12);
            this.xfLblAOGQuantity.TabIndex = 0;
            this.xfLblAOGQuantity.Text = "到货数量:0";
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCK_StorageCheckOut, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCK_StorageCheckOut, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCK_StorageCheckOut, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCK_StorageCheckOut, "CheckUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCK_StorageCheckOut, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 2, 1, 13, 47, 31, 390);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 511);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 30;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // CK_StorageCheckOutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_StorageCheckOutView";
            this.TabText = "收货检验单";
            this.Text = "收货检验单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageCheckOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageCheckOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageCheckOutDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageCheckOutDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageCheckOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_StorageCheckOutDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.xfPanelTotal.ResumeLayout(false);
            this.xfPanelTotal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



        #endregion







    }
}
