using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.Logic;
using System.Security.Cryptography;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.PMS.View.CopyDialog;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// 生产加工单编辑
    /// </summary>
    public class SC_ProcessingView : EditEnterpriseForm
    {
        #region 1.属性字段
        /// <summary>
        /// 本窗体的实例
        /// </summary>
        static private BaseForm _BaseForm;
        /// <summary>
        /// 界面逻辑控制类
        /// </summary>
        private SC_ProcessingControl _SC_ProcessingControl;
        /// <summary>
        /// 上游单据关联对象
        /// </summary>
        private BillRelObject _BRO_SC_Processing = null;
        #endregion

        #region 2.构造函数，窗体初始化
        /// <summary>
        /// Keeps itself in the static _BaseForm, so Instance hands back this same form until it is
        /// disposed.
        /// </summary>
        public SC_ProcessingView()
        {
            //设置本窗体的龙实例
            InitializeComponent();
            // Stored after InitializeComponent, so the instance that Instance returns already has
            // its controls and data tables. Building another SC_ProcessingView replaces the stored
            // reference.
            _BaseForm = this;
            // InitializeComponent sets AllowUserToDeleteRows to false, so this line has to come
            // after it. ToolStripControlsEnabledVisible later resets the flag from OperationType.
            xfdgSC_ProcessingDtl.AllowUserToDeleteRows = true;

            this.Shown += new EventHandler(SC_ProcessingView_Shown);
        }
        #endregion

        /// <summary>
        /// Runs once when the form is first shown. NewComplete attaches ProcessQuantity_TextChanged
        /// again for each new bill. The "NEW" branch of ExecuteToolStripCommandBefore detaches it
        /// first, so each "NEW" removes one subscription before NewComplete adds one back.
        /// </summary>
        void SC_ProcessingView_Shown(object sender, EventArgs e)
        {
            //加工数量的值改变则方法
            xfProcessQuantity.TextChanged += new EventHandler(ProcessQuantity_TextChanged);
            //默认为不可用
            xfComBoxGetType.Enabled = false;
        }

        #region 3.属性实现
        /// <summary>
        /// 生产加工单编辑的实例
        /// </summary>
        static public BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a fresh one is built in its place.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {

                    // The constructor already stores the new form in _BaseForm, so this assignment
                    // holds the same reference.
                    _BaseForm = new SC_ProcessingView();
                }
                return _BaseForm;
            }
            // Setting null, or a form that is later disposed, makes the next get build a new
            // SC_ProcessingView.
            set
            {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// 上游单据关联对象
        /// </summary>
        public BillRelObject BRO_SC_Processing
        {
            get
            {
                return _BRO_SC_Processing;
            }
            // NewOpenBill calls CreateSC_Processing only when this is set, and CreateSC_Processing
            // also needs InObjectIDValue above 0. Leaving it null opens a blank new bill.
            set
            {
                _BRO_SC_Processing = value;
            }
        }
        #endregion
        #region 4.Load 事件
        /// <summary>
        /// Wired to Load in InitializeComponent but empty; grid setup happens from Init instead.
        /// </summary>
        private void SC_ProcessingView_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 设置各列的列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns are looked up by name. The grid's string indexer returns null for an unknown
            // name, and the property access on it then throws. So every name below must exist in
            // dtSC_ProcessingDtl, and the captions only run once the grid has generated its
            // columns.
            if (this.xfdgSC_ProcessingDtl == null) return;
            // A grid with no bound DataSource has no generated columns yet, and the name lookups
            // below would fail on it.
            if (this.xfdgSC_ProcessingDtl.Columns.Count == 0) return;
            // dtSC_ProcessingDtl gets all its columns in InitializeComponent, so this check is
            // about the table's schema rather than the binding.
            if (this.dtSC_ProcessingDtl.Columns.Count > 0)
            {
                // The hidden columns, SysNo, InGoodsID, InProcessingID, BOMDtlSysNo, Dr and
                // InUnitID, are keys and flags that the code reads or writes but the user does not
                // edit.
                this.xfdgSC_ProcessingDtl.Columns["SysNo"].Visible = false;
                this.xfdgSC_ProcessingDtl.Columns["WorkOperProcessingID"].HeaderText = "预处理单";
                this.xfdgSC_ProcessingDtl.Columns["InGoodsID"].Visible = false;
                this.xfdgSC_ProcessingDtl.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfdgSC_ProcessingDtl.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfdgSC_ProcessingDtl.Columns["Spec"].HeaderText = "规格";
                this.xfdgSC_ProcessingDtl.Columns["Model"].HeaderText = "型号";
                this.xfdgSC_ProcessingDtl.Columns["BarCode"].HeaderText = "商品条码";
                this.xfdgSC_ProcessingDtl.Columns["ShortName"].HeaderText = "商品简称";
                this.xfdgSC_ProcessingDtl.Columns["UnitName"].HeaderText = "单位";


                // DisplayIndex changes only the on-screen order, not the DataTable column order,
                // so code that uses column names is unaffected. Setting one column's DisplayIndex
                // shifts the others; here the order starts with WorkOperProcessingID, GoodsName
                // and GoodsID, and Spec goes to position 4.
                this.xfdgSC_ProcessingDtl.Columns["WorkOperProcessingID"].DisplayIndex = 0;
                this.xfdgSC_ProcessingDtl.Columns["GoodsName"].DisplayIndex = 1;
                this.xfdgSC_ProcessingDtl.Columns["GoodsID"].DisplayIndex = 2;
                this.xfdgSC_ProcessingDtl.Columns["Spec"].DisplayIndex = 4;


                this.xfdgSC_ProcessingDtl.Columns["Quantity"].HeaderText = "加工数量";
                // SysParameter.FormatNumber sets the decimal places. With 2 the format is "N2", so
                // 1234.5 shows as "1,234.50". Init gives xfProcessQuantity.intDecimal the same
                // value, so the header and detail quantities round alike.
                this.xfdgSC_ProcessingDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                this.xfdgSC_ProcessingDtl.Columns["Remark"].HeaderText = "备注";
                this.xfdgSC_ProcessingDtl.Columns["InProcessingID"].Visible = false;
                this.xfdgSC_ProcessingDtl.Columns["BOMDtlSysNo"].Visible = false;
                this.xfdgSC_ProcessingDtl.Columns["Dr"].Visible = false;
                this.xfdgSC_ProcessingDtl.Columns["InUnitID"].Visible = false;

                // These captions cover the goods fields that GetProcessingDtlData and
                // PretreatmentAnalyseFromProcessOutProduct copy from the process-line query into
                // each new detail row.
                this.xfdgSC_ProcessingDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                this.xfdgSC_ProcessingDtl.Columns["PassDays"].HeaderText = "过期天数";
                this.xfdgSC_ProcessingDtl.Columns["MemoryCode"].HeaderText = "助记码";
                this.xfdgSC_ProcessingDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                this.xfdgSC_ProcessingDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                this.xfdgSC_ProcessingDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                this.xfdgSC_ProcessingDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                // Runs inside the same guard because it needs the InWorkOperationID column. It
                // fills the operation choices from every work operation that GetAllBill returns.
                this.SetInWorkOperationID();
                // 设置自定义信息
                SetDataGridViewColumn.SetCustomDefColumn(this.xfdgSC_ProcessingDtl);
                // Styling from the shared SetDataGridViewColumn helpers follows the captions. The
                // back colours applied here are applied again by ExecuteToolStripCommandComplete
                // after each toolbar command.
                SetDataGridViewColumn.SetReadOnlyFormat(this.xfdgSC_ProcessingDtl);
                this.xfdgSC_ProcessingDtl.SetDGColumnsStyle();
                SetDataGridViewColumn.SetDGVColumnBackColor(this.xfdgSC_ProcessingDtl);
            }
        }

        /// <summary>
        /// Uses the same three guards as SetColumnCaption, so an activation before the grid is
        /// bound does nothing.
        /// </summary>
        private void SC_ProcessingView_Activated(object sender, EventArgs e)
        {
            if (this.xfdgSC_ProcessingDtl == null) return;
            if (this.xfdgSC_ProcessingDtl.Columns.Count == 0) return;
            if (this.dtSC_ProcessingDtl.Columns.Count > 0)
            {
                // Runs on every activation and hides SysNo and InGoodsID again.
                this.xfdgSC_ProcessingDtl.Columns["SysNo"].Visible = false;
                this.xfdgSC_ProcessingDtl.Columns["InGoodsID"].Visible = false;
            }
        }

        void SetInWorkOperationID()
        {
            // A new manager is created on each call, and the whole work-operation table is read
            // again whenever SetColumnCaption runs.
            SC_WorkOperationManager _SC_WorkOperationManager = new SC_WorkOperationManager();
            DataTable dt = _SC_WorkOperationManager.GetAllBill();
            // The InWorkOperationID column set up here is the one the save check reads through its
            // formatted value, and the one the detail builders fill from the query or from
            // Base_GoodsManager.
            SetDataGridViewColumn.SetDataGridViewComboBoxColumn(xfdgSC_ProcessingDtl, dt, "InWorkOperationID", "WorkOperationName",
                "InWorkOperationID", "工序");
        }

        #endregion
        #region 5.重载父类的方法
        /// <summary>
        /// 设置票据菜单属性
        /// </summary>
        private void SetBillMeun()
        {
            // The base call sets the shared bill buttons first. The Ratify button is then shown
            // for this form, and ToolStripControlsEnabledVisible shows it again after each state
            // change.
            base.BillExecuteControlsVisible();
            tsBtn_Ratify.Visible = true;
            Base_BillDisposeManager _Base_BillDisposeManager = new Base_BillDisposeManager();
            // Builds one Execute menu item per row that GetBillDisposeFunction returns for this
            // form name. Tag holds InBillTypeID, which tsmItem_Click switches on. The items are
            // only added, never cleared, so each call adds another set.
            DataTable dt = _Base_BillDisposeManager.GetBillDisposeFunction(this.Name);
            // An empty result adds no items, so the Execute drop-down gets no entries from this
            // form.
            foreach (DataRow dr in dt.Rows)
            {
                ToolStripMenuItem tsmItem = new ToolStripMenuItem();
                // Tag is kept as a string. tsmItem_Click turns it back into an int with
                // QConvert.ToInt32 before its switch.
                tsmItem.Tag = dr["InBillTypeID"].ToString();
                tsmItem.Text = dr["BillName"].ToString();
                // The item Name takes UseInBillTypeID. The click handler here does not read it.
                tsmItem.Name = dr["UseInBillTypeID"].ToString();
                tsmItem.Click += new EventHandler(tsmItem_Click);
                // All items share tsmItem_Click, which tells them apart only by Tag.
                tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItem });
            }
        }

        /// <summary>
        /// 初始化操作
        /// 调用方法：父类方法，
        /// 1、把view窗体赋予控制类：把本窗体的实例传递给逻辑控制。view和控制类：通过构造方法传值。
        /// 2、调用逻辑控制类的各种用户事件方法---逻辑控制类中定义
        /// 3、主实体名称，主实体主键名称
        /// *4、编辑明细数据源 每一个窗体都设置
        /// *5、设置编辑器明细的数据格式
        /// </summary>
        public override void Init()
        {
            // TabText is copied before base.Init runs, so the base form sees this form's caption.
            base.TabText = this.Text;
            // The base form is initialised before the control class, the object names and the data
            // set are assigned.
            base.Init();

            //初始化控制类
            _SC_ProcessingControl = new SC_ProcessingControl(this);
            // The control class is built with this form and registered before the object names
            // below are set.
            base.ViewControl = _SC_ProcessingControl;

            //主实体名称,必须输入
            base.MainObjectName = "SC_Processing";
            //主实体主键名称，必须输入
            base.ObjectIDName = "ProcessingID";
            //主实体内存主键名称，必须输入
            base.InObjectIDName = "InProcessingID";

            //本窗体的DataSet
            base.ObjectDataSet = dsSC_Processing;
            ////所有明细编辑器的数据集DataSet必须设置.
            this.xfdgSC_ProcessingDtl.ObjectDataSet = base.ObjectDataSet;
            // SubObjectName becomes "SC_ProcessingDtl". That has to equal the TableName of
            // dtSC_ProcessingDtl, and SubInIDName "SysNo" has to be its row key.
            this.xfdgSC_ProcessingDtl.MainObjectName = base.MainObjectName;
            // The grid gets the header's key name InProcessingID, which is also a column of
            // dtSC_ProcessingDtl, so detail rows can be tied to their header.
            this.xfdgSC_ProcessingDtl.InObjectIDName = base.InObjectIDName;
            this.xfdgSC_ProcessingDtl.SubObjectName = base.MainObjectName + "Dtl";
            this.xfdgSC_ProcessingDtl.SubInIDName = "SysNo";
            // this.Name is "SC_ProcessingView" from InitializeComponent, the same name SetBillMeun
            // passes to GetBillDisposeFunction.
            this.xfdgSC_ProcessingDtl.FormName = this.Name;
            //明细所有编辑器必须绑定数据源BindingSource.
            this.xfdgSC_ProcessingDtl.DataSource = bsSC_ProcessingDtl;
            ////设置明细列标题
            SetColumnCaption();
            // Runs after the grid gets its DataSource, because SetColumnCaption returns early
            // while the grid has no columns.
            SetBillMeun();
            //生成报错按钮是否可见 通过单据类型执行报错 // 执行按钮可见
            tsBtn_Report.Visible = true;
            // Execute is shown here. Its drop-down items come from SetBillMeun, and tsmItem_Click
            // acts on them.
            tsBtn_Execute.Visible = true;
            tsSepExecuteHeader.Visible = true;
            tsBtn_Copy.Visible = true;
            xfProcessQuantity.intDecimal = SysParameter.FormatNumber;
        }

        /// <summary>
        /// 【为数据源生成空数据运行】
        /// 只执行一次:在Init()方法中调用
        /// </summary>
        public override void EndInit()
        {
            // Adds no work beyond the base class.
            base.EndInit();//基类的方法不能删除
        }

        /// <summary>
        /// 【转到【编辑状态】时的编辑操作---结束编辑】
        /// 调用方法1.点击【修改】时 2.列表界面查询某张单据-查看单据时
        /// </summary>
        public override void EndEdit()
        {
            // The base edit ends first, and then the current header row is committed. A null
            // Current, when there is no header row, is skipped.
            base.EndEdit();//基类的方法不能删除
            // Pushes any pending edit of the header row into dtSC_Processing.
            if (bsSC_Processing.Current != null)
            {
                (bsSC_Processing.Current as DataRowView).EndEdit();
            }
        }
        /// <summary>
        /// 【新增】当前单据
        /// 执行方法：1.用户点击【新增】 2.【保存新增】
        /// </summary>
        public override void NewBill()
        {
            // Adds nothing beyond the base. The per-bill setup happens in NewComplete.
            base.NewBill();//基类的方法不能删除
        }

        /// <summary>
        /// 【新增单据完成】
        /// 执行方法：1、用户点击【新增】、2、【保存新增】
        /// 注：在窗体中的新增列 默认值不能由存储过程设置，用SolveZa.SysInfoManage.SetNewDefault_Bill实现
        /// </summary>
        public override void NewComplete()
        {
            // The handler is attached only after the base has finished building the new bill. Any
            // text the base puts in the quantity box during that time does not rewrite the detail
            // rows.
            base.NewComplete();
            // 加工数量的值改变则方法
            xfProcessQuantity.TextChanged += new EventHandler(ProcessQuantity_TextChanged);
            //默认为不可用
            xfComBoxGetType.Enabled = false;
        }

        /// <summary>
        /// 【以修改方式打开单据完成】
        /// </summary>
        public override void ModifyBill()
        {
            // The accumulation mode stays disabled when an existing bill opens. Choosing BOM
            // analysis in xfComBoxPretreatmentAnalyse enables it.
            base.ModifyBill();//基类的方法不能删除
            //默认为不可用
            xfComBoxGetType.Enabled = false;
        }

        /// <summary>
        /// 新增并打开单据
        /// </summary>
        public override void NewOpenBill()
        {
            // CreateSC_Processing writes into bsSC_Processing.Current, so it runs after the base
            // has opened the new bill.
            base.NewOpenBill();
            if (_BRO_SC_Processing != null)
                CreateSC_Processing();
        }

        /// <summary>
        /// 【执行工具条操作的（执行前判断）】
        /// 执行方法：1、工具条操作，
        /// 2、菜单和右键菜单
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Checks run in a fixed order and stop at the first failure, with one message each.
            // For "SAVE", a Key of 0 or blank text counts as not picked. Both binding sources are
            // ended before the detail check, so a cell still being edited is included. For "NEW",
            // the quantity handler is detached; NewComplete attaches it again.
            bool b = true;
            // The comparison is exact and case-sensitive, so only "SAVE" and "NEW" reach the
            // branches below. Any other command returns true.
            if (commandName.Equals("SAVE"))
            {
                //此处用于判断 主表和明细表的必填项：
                if (QConvert.ToString(xfTxtBoxProcessingID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【生产加工单号】不能为空！");
                    b = false;
                    return b;
                }
                // The flow card number is required. The check reads the text box content, not the
                // row.
                if (QConvert.ToString(xfTxtBoxWorkFlowCardNo.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【流程卡】不能为空！");
                    b = false;
                    return b;
                }
                // Key 0 is the unpicked state. Blank text fails too, even when a Key is set.
                if (xfTxtBtnInMPSID.Key == 0 || xfTxtBtnInMPSID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【生产计划单】不能为空！");
                    b = false;
                    return b;
                }

                // Goods and routing use the same test as the plan: a Key of 0 or blank text fails.
                if (xfTxtBtnInGoodsID.Key == 0 || xfTxtBtnInGoodsID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【货品】不能为空！");
                    b = false;
                    return b;
                }

                if (xfTxtBtnInProcessLineID.Key == 0 || xfTxtBtnInProcessLineID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【工艺线路】不能为空！");
                    b = false;
                    return b;
                }
                if (QConvert.ToString(xfTxtBoxProcessingID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【生产加工单号】不能为空！");
                    b = false;
                    return b;
                }
                // Company, department and salesperson come from ucBillDeptUserDate1, which is
                // bound to InComID, InDeptID and InUserID.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    b = false;
                    return b;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    b = false;
                    return b;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    b = false;
                    return b;
                }
                ////编辑器保存前要先提交一次编辑编辑状态
                if (bsSC_ProcessingDtl != null)
                    bsSC_ProcessingDtl.EndEdit();
                ////编辑器保存前要先提交一次编辑编辑状态
                if (bsSC_Processing != null)
                    bsSC_Processing.EndEdit();
                #region 检查单据是否发生业务 如果从第二行开始商品编号为null就表示没发生业务
                // When the grid holds exactly one row, the save is refused if that row's InGoodsID
                // formats to 0 or is empty.
                int iRowCount = this.xfdgSC_ProcessingDtl.Rows.Count;
                // The grid row count decides this check, not the row count of dtSC_ProcessingDtl.
                if (iRowCount == 1)
                {
                    int ii = QConvert.ToInt32(this.xfdgSC_ProcessingDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (ii == 0)
                    {
                        MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        b = false;
                        return b;
                    }
                }
                #endregion
                //// 如果从第二行开始商品编号不为null 就表示发生业务
                int index = 1;
                // Every row except the last is checked. With 3 grid rows, rows 0 and 1 are checked
                // and row 2 is skipped. On the first failure it shows a message, sets b to false
                // and leaves the loop, and the method still reaches the final return.
                foreach (DataGridViewRow dr in this.xfdgSC_ProcessingDtl.Rows)
                {
                    if (index < this.xfdgSC_ProcessingDtl.Rows.Count)
                    {
                        // The formatted value is the text the cell shows. A row with no operation
                        // chosen gives an empty string and stops the save.
                        if (QConvert.ToString(dr.Cells["InWorkOperationID"].FormattedValue).Equals(""))
                        {
                            // The two detail checks show their messages through MessageBox with
                            // the title 提示. The header checks use MsgBox instead.
                            MessageBox.Show("【工序】不能为空！", "提示",
                                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            b = false;
                            break;
                        }
                        // Quantity must be above 0, so an empty or zero quantity fails.
                        if (QConvert.ToSingle(dr.Cells["Quantity"].FormattedValue) <= 0)
                        {
                            // QConvert.ToSingle converts the shown quantity. A value of 0, or a
                            // negative one, stops the loop here.
                            MessageBox.Show("数量必须为大于0!", "提示",
                                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            b = false;
                            break;
                        }
                    }
                    // The counter goes up for every row, so the comparison above skips only the
                    // final row.
                    index++;
                }
            }
            else if (commandName.Equals("NEW"))
            {
                //加工数量的值改变则方法
                xfProcessQuantity.TextChanged -= new EventHandler(ProcessQuantity_TextChanged);
            }
            // Reached by every command other than SAVE, and by a SAVE that passed the header and
            // single-row checks. For SAVE, b is false here only when a detail check broke the
            // loop.
            return b;
        }

        /// <summary>
        /// 【执行工具条操作】（执行后操作）
        /// 执行方法：执行工具条操作成功后，必须设置DataGridView背影色
        /// 1、工具条操作，
        /// 2、菜单和右键菜单
        /// </summary>
        /// <param name="commandName"></param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // The base command handling runs first, and then the colours are reapplied.
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // Back colours are reapplied after every command, whether it succeeded or not.
            SetDataGridViewColumn.SetDGVColumnBackColor(this.xfdgSC_ProcessingDtl);
        }

        /// <summary>
        /// 【根据当前单据状态设置工具条可用性】
        /// 执行方法：1、新增、2、删除、3、执行保存操作【保存成功l表格明细及CONTROLS显示】，4、查询
        /// 
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            tsBtn_Ratify.Visible = true;

            // OperationType decides whether detail rows can be deleted, replacing the true set in
            // the constructor.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(this.xfdgSC_ProcessingDtl, OperationType);
        }

        /// <summary>
        /// 审核后生产计划单的已下达数量加上加工数量, 撤销审核后减去
        /// </summary>
        public override void RatifyCompelete(bool isRatify)
        {
            // Runs before base.RatifyCompelete. MainRow supplies the header's ProcessQuantity and
            // InMPSID, and isRatify is passed through so the same call serves both ratify and its
            // reversal.
            _SC_ProcessingControl.SC_ProcessingManager.UpdateMPSQuantity(QConvert.ToDecimal(MainRow["ProcessQuantity"]), QConvert.ToInt32(MainRow["InMPSID"]), isRatify);
            base.RatifyCompelete(isRatify);
        }
        #endregion
        #region 6.窗体中方法
        private void xfTxtBtnInMPSID_ButtonClick(object sender, EventArgs e)
        {
            SC_MPSCopyDialog _SC_MPSCopyDialog = new SC_MPSCopyDialog();
            // Only the first selected row is read, so single selection matches the handler.
            _SC_MPSCopyDialog.IsCanMultiSelect = false;
            // Init runs before the handler is attached and before the dialog is shown.
            _SC_MPSCopyDialog.Init();
            _SC_MPSCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_MPSCopyDialog_SelectedDataComplete);
            _SC_MPSCopyDialog.ShowDialog();
        }

        private void _SC_MPSCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {

                // Key is bound to the header's InMPSID with OnPropertyChanged, and the goods and
                // routing keys below are bound the same way.
                xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowCopy[0]["InMPSID"]);
                xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                xfTxtBoxBOMVersions.Text = QConvert.ToString(rowCopy[0]["BOMVersions"]);
                // Remaining quantity is plan minus released. For example, Quantity 100 with
                // ReleasedQuantity 30 gives 70. Setting Text fires ProcessQuantity_TextChanged on
                // the old detail rows before GetProcessingDtlData replaces them.
                xfProcessQuantity.Text = QConvert.ToString(QConvert.ToDecimal(rowCopy[0]["Quantity"]) - QConvert.ToDecimal(rowCopy[0]["ReleasedQuantity"]));
                // The routing Key must be set before GetProcessingDtlData runs, because that
                // method reads it from this control.
                xfTxtBtnInProcessLineID.Key = QConvert.ToInt32(rowCopy[0]["InProcessLineID"]);
                // Written to the row as CreateSC_Processing does: Mono does not pull text set here into the row on save (.NET does)
                DataRowView drv = bsSC_Processing.Current as DataRowView;
                drv["BOMVersions"] = xfTxtBoxBOMVersions.Text;
                // The text just set is converted back to decimal for the row. With Quantity 100
                // and ReleasedQuantity 30, the row gets 70.
                drv["ProcessQuantity"] = QConvert.ToDecimal(xfProcessQuantity.Text);
                //取得生产加工单明细

                GetProcessingDtlData();
            }
        }

        /// <summary>
        /// Called after a plan is picked, when the accumulation mode or BOM analysis is chosen, and
        /// from CreateSC_Processing. It returns nothing. Its result is the rebuilt
        /// dtSC_ProcessingDtl, which the grid shows through bsSC_ProcessingDtl.
        /// </summary>
        private void GetProcessingDtlData()
        {
            SC_ProcessLineManager _SC_ProcessLineManager = new SC_ProcessLineManager();
            // The routing, goods, BOM version and header quantity are read from the controls at
            // call time. They must already hold the values just picked.
            DataTable dt = _SC_ProcessLineManager.GetProcessLineDtl2(xfTxtBtnInProcessLineID.Key, xfTxtBtnInGoodsID.Key, xfTxtBoxBOMVersions.Text.Trim(), QConvert.ToDecimal(xfProcessQuantity.Text));
            // With no result only a message is shown, and the existing detail rows stay as they
            // are.
            if (dt == null || dt.Rows.Count <= 0)
            {
                // Only a message is shown. The old detail rows stay, and the save checks still
                // apply to them.
                MsgBox.ShowMsgOK("加工的货品未设定BOM结构！");
            }
            else
            {
                // Each existing detail row is deleted through SC_ProcessingManager by its SysNo
                // before the table is cleared. Clear then AcceptChanges leaves an empty table with
                // no pending changes.
                SC_ProcessingManager _SC_ProcessingManager = new SC_ProcessingManager();
                //先删除临时工单
                foreach (DataRow dr in dtSC_ProcessingDtl.Rows)
                {
                    // Each row's SysNo is passed to DeleteSC_ProcessingDtl before the table is
                    // emptied.
                    _SC_ProcessingManager.DeleteSC_ProcessingDtl(QConvert.ToInt32(dr["SysNo"]));

                }
                dtSC_ProcessingDtl.Clear();
                dtSC_ProcessingDtl.AcceptChanges();

                #region 同一货品不合并分析
                // Only the exact text "同一货品不合计分析" gives one row per result row. "同一货品合计分析", or no
                // selection at all, falls to the summing branch.
                if (xfComBoxGetType.Text.Equals("同一货品不合计分析"))
                {
                    // Adds one detail row per result row, so a goods that appears in several BOM
                    // lines gets several rows.
                    foreach (DataRow dr in dt.Rows)
                    {
                        // NewRow gives a row with the table's schema. The row is not part of the
                        // table until Rows.Add.
                        DataRow dr1 = dtSC_ProcessingDtl.NewRow();
                        // Every new row gets a SysNo from Sys_BillInIDValueManager and a
                        // WorkOperProcessingID from IDCreator, one call each per row.
                        dr1["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_ProcessingDtl");
                        // WorkOperProcessingID is the first column shown in the grid, under the
                        // 预处理单 caption.
                        dr1["WorkOperProcessingID"] = new IDCreator().GetIdentity();
                        dr1["InWorkOperationID"] = dr["InWorkOperationID"];
                        dr1["InGoodsID"] = dr["InGoodsID"];
                        // Every column named here must exist in the query result, because the
                        // DataRow string indexer throws for an unknown name.
                        dr1["GoodsID"] = dr["GoodsID"];
                        dr1["GoodsName"] = dr["GoodsName"];
                        dr1["Spec"] = dr["Spec"];
                        dr1["ShortName"] = dr["ShortName"];
                        dr1["InUnitID"] = dr["InUnitID"];
                        dr1["UnitName"] = dr["UnitName"];
                        dr1["BarCode"] = dr["BarCode"];
                        dr1["GoodsTypeName"] = dr["GoodsTypeName"];
                        dr1["PassDays"] = dr["PassDays"];
                        dr1["MemoryCode"] = dr["MemoryCode"];
                        dr1["StockMostCount"] = dr["StockMostCount"];
                        dr1["StockLeastCount"] = dr["StockLeastCount"];
                        dr1["WorkOperationName"] = dr["WorkOperationName"];
                        dr1["ProcessLineName"] = dr["ProcessLineName"];
                        dr1["UserDef1"] = dr["UserDef1"];
                        dr1["UserDef2"] = dr["UserDef2"];
                        dr1["UserDef3"] = dr["UserDef3"];
                        dr1["UserDef4"] = dr["UserDef4"];
                        dr1["UserDef5"] = dr["UserDef5"];
                        dr1["UserDef6"] = dr["UserDef6"];
                        dr1["UserDef7"] = dr["UserDef7"];
                        dr1["UserDef8"] = dr["UserDef8"];
                        dr1["UserDef9"] = dr["UserDef9"];
                        dr1["UserDef10"] = dr["UserDef10"];
                        dr1["UserDef11"] = dr["UserDef11"];
                        dr1["UserDef12"] = dr["UserDef12"];
                        dr1["Model"] = dr["Model"];
                        dr1["GoodsCustomAName"] = dr["GoodsCustomAName"];
                        dr1["GoodsCustomBName"] = dr["GoodsCustomBName"];
                        // Quantity is taken from NeedQty. This branch copies no Remark.
                        dr1["Quantity"] = dr["NeedQty"];
                        // BOMDtlSysNo keeps the BOM line that produced this detail row.
                        dr1["BOMDtlSysNo"] = dr["BOMDtlSysNo"];
                        // Once added, the row appears in the grid through bsSC_ProcessingDtl.
                        dtSC_ProcessingDtl.Rows.Add(dr1);
                    }

                }
                #endregion
                #region 同一货品有累加计算
                else
                {

                    foreach (DataRow dr in dt.Rows)
                    {
                        // Rows are matched by InGoodsID. The first result row for a goods creates
                        // the detail row and fixes its operation, names and BOMDtlSysNo. Later
                        // rows for that goods only add their NeedQty. For example, NeedQty 2 then
                        // 3 for the same goods gives one row with Quantity 5.
                        DataRow[] drR = dtSC_ProcessingDtl.Select(string.Format("InGoodsID={0}", QConvert.ToInt32(dr["InGoodsID"])));
                        // DataTable.Select returns an empty array when nothing matches, so the
                        // length test decides whether this goods is new.
                        if (drR == null || drR.Length == 0)
                        {

                            // The new row takes every field from the first result row for this
                            // goods, including its BOMDtlSysNo.
                            DataRow dr1 = dtSC_ProcessingDtl.NewRow();
                            dr1["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_ProcessingDtl");
                            dr1["WorkOperProcessingID"] = new IDCreator().GetIdentity();
                            dr1["InWorkOperationID"] = dr["InWorkOperationID"];
                            dr1["InGoodsID"] = dr["InGoodsID"];
                            dr1["GoodsID"] = dr["GoodsID"];
                            dr1["GoodsName"] = dr["GoodsName"];
                            dr1["Spec"] = dr["Spec"];
                            dr1["InUnitID"] = dr["InUnitID"];
                            dr1["UnitName"] = dr["UnitName"];
                            dr1["ShortName"] = dr["ShortName"];
                            dr1["Model"] = dr["Model"];
                            dr1["BarCode"] = dr["BarCode"];
                            dr1["GoodsTypeName"] = dr["GoodsTypeName"];
                            dr1["PassDays"] = dr["PassDays"];
                            dr1["MemoryCode"] = dr["MemoryCode"];
                            dr1["StockMostCount"] = dr["StockMostCount"];
                            dr1["StockLeastCount"] = dr["StockLeastCount"];
                            dr1["WorkOperationName"] = dr["WorkOperationName"];
                            dr1["ProcessLineName"] = dr["ProcessLineName"];
                            dr1["UserDef1"] = dr["UserDef1"];
                            dr1["UserDef2"] = dr["UserDef2"];
                            dr1["UserDef3"] = dr["UserDef3"];
                            dr1["UserDef4"] = dr["UserDef4"];
                            dr1["UserDef5"] = dr["UserDef5"];
                            dr1["UserDef6"] = dr["UserDef6"];
                            dr1["UserDef7"] = dr["UserDef7"];
                            dr1["UserDef8"] = dr["UserDef8"];
                            dr1["UserDef9"] = dr["UserDef9"];
                            dr1["UserDef10"] = dr["UserDef10"];
                            dr1["UserDef11"] = dr["UserDef11"];
                            dr1["UserDef12"] = dr["UserDef12"];
                            dr1["GoodsCustomAName"] = dr["GoodsCustomAName"];
                            dr1["GoodsCustomBName"] = dr["GoodsCustomBName"];
                            // Only the summing branch copies Remark.
                            dr1["Remark"] = dr["Remark"];
                            // The first NeedQty starts the total that later rows for the same
                            // goods add to.
                            dr1["Quantity"] = dr["NeedQty"];
                            dr1["BOMDtlSysNo"] = dr["BOMDtlSysNo"];
                            dtSC_ProcessingDtl.Rows.Add(dr1);
                        }
                        else
                        {
                            // Adds to the first detail row that matches InGoodsID, which is the
                            // row created earlier in this loop.
                            DataRow[] drRs = dtSC_ProcessingDtl.Select(string.Format("InGoodsID={0}", QConvert.ToInt32(dr["InGoodsID"])));
                            // Selects again instead of reusing drR. Both searches use the same
                            // filter and find the same rows.
                            drRs[0]["Quantity"] = QConvert.ToDecimal(drRs[0]["Quantity"]) + QConvert.ToDecimal(dr["NeedQty"]);
                        }
                    }
                }
                #endregion
            }

        }

        /// <summary>
        /// Multi-select is not turned off here, but the handler reads only the first selected row.
        /// </summary>
        private void xfTxtBtnInProcessLineID_ButtonClick(object sender, EventArgs e)
        {
            SC_ProcessLineCopyDialog _SC_ProcessLineCopyDialog = new SC_ProcessLineCopyDialog();
            _SC_ProcessLineCopyDialog.Init();
            _SC_ProcessLineCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ProcessLineCopyDialog_SelectedDataComplete);
            _SC_ProcessLineCopyDialog.ShowDialog();
        }

        private void _SC_ProcessLineCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {

                // Only the routing Key changes. The detail rows are not rebuilt here.
                xfTxtBtnInProcessLineID.Key = QConvert.ToInt32(rowCopy[0]["InProcessLineID"]);

            }
        }

        private void xfdgSC_ProcessingDtl_CellButtonClick(object sender, EventArgs e)
        {
            // Opened from a detail-cell button. Multi-select stays at the dialog's default, and
            // every selected row becomes a detail row.
            Base_GoodsCopyDialog _Base_GoodsCopyDialog = new Base_GoodsCopyDialog();
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            _Base_GoodsCopyDialog.ShowDialog();
        }

        private void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Adds one row per selected goods with just the goods, its default operation, name and
            // spec. Quantity stays empty until the user fills it in.
            if (rowCopy == null) return;
            // One manager serves all the selected goods.
            Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
            foreach (DataRow drSelect in rowCopy)
            {
                DataRow drP = dtSC_ProcessingDtl.NewRow();
                // Each row gets its own SysNo and WorkOperProcessingID, as in the BOM builders.
                drP["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_ProcessingDtl");
                drP["WorkOperProcessingID"] = new IDCreator().GetIdentity();
                drP["InGoodsID"] = drSelect["InGoodsID"];
                // The operation is looked up for each goods through Base_GoodsManager.
                drP["InWorkOperationID"] = _Base_GoodsManager.GetInWorkOperationID(QConvert.ToInt32(drP["InGoodsID"]));
                drP["GoodsName"] = drSelect["GoodsName"];
                drP["Spec"] = drSelect["Spec"];
                dtSC_ProcessingDtl.Rows.Add(drP);
            }
            // Runs once after all selected goods have been added, keyed on InGoodsID.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgSC_ProcessingDtl, "InGoodsID");
        }

        private void xfTxtBtnInGoodsID_ButtonClick(object sender, EventArgs e)
        {
            Base_GoodsCopyDialog _Base_GoodsCopyDialog = new Base_GoodsCopyDialog();
            // Single selection, because only the first row is read.
            _Base_GoodsCopyDialog.IsCanMultiSelect = false;
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete1);
            _Base_GoodsCopyDialog.ShowDialog();
        }

        private void _Base_GoodsCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {

                // Only the goods Key changes. The BOM version, the quantity and the details stay
                // as they were.
                xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);

            }
        }

        /// <summary>
        /// Each change of the header quantity overwrites Quantity on every detail row with that
        /// same value. With a header of 50, every row becomes 50, whatever its NeedQty was.
        /// </summary>
        private void ProcessQuantity_TextChanged(object sender, EventArgs e)
        {
            foreach (DataRow dr in dtSC_ProcessingDtl.Rows)
            {
                // QConvert.ToDecimal reads the box text again for each row of the loop.
                dr["Quantity"] = QConvert.ToDecimal(xfProcessQuantity.Text);
            }
        }

        /// <summary>
        /// Runs whenever the selected index changes, including changes made from code, and rebuilds
        /// from the current header controls.
        /// </summary>
        private void xfComBoxGetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the accumulation mode rebuilds the detail rows from scratch.
            GetProcessingDtlData();
        }

        private void xfBtnCreateFlowCode_Click(object sender, EventArgs e)
        {
            // Makes the same confirmation and the same Create_SC_FlowCard call as
            // Create_SC_Procssing. Only OK goes on.
            DialogResult dr = MsgBox.ShowMsgOKCancel("确定要生成工序处理单吗？");
            if (dr == DialogResult.OK)
            {
                SC_FlowCardManager _SC_FlowCardManager = new SC_FlowCardManager();
                int createdCount = 0;
                // The processing id comes from Tag, which is bound to InProcessingID. The returned
                // string is shown to the user as is.
                string message = _SC_FlowCardManager.Create_SC_FlowCard(QConvert.ToInt32(xfTxtBoxProcessingID.Tag), out createdCount);
                // The message from the manager is shown as it comes back. createdCount is not
                // read.
                MsgBox.ShowMsgOK(message);
            }
        }


        private void tsmItem_Click(object sender, EventArgs e)
        {
            // Does nothing when no header row is current.
            DataRowView drView = bsSC_Processing.Current as DataRowView;
            if (drView == null) return;
            // An exact type comparison. The items that SetBillMeun creates are plain
            // ToolStripMenuItem objects, so they pass.
            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                // Tag holds the InBillTypeID set in SetBillMeun. Any value other than 74 is
                // ignored.
                int _InBillTypeID = QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);
                switch (_InBillTypeID)
                {
                    case 74: //74	自建加工单分解工序处理单
                        this.Create_SC_Procssing();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 根据工序处理单生成工序处理单单
        /// </summary>
        public void Create_SC_Procssing()
        {
            // Reached through tsmItem_Click from the Execute menu item whose Tag is 74.
            DialogResult dr = MsgBox.ShowMsgOKCancel("确定要生成工序处理单吗？");
            if (dr == DialogResult.OK)
            {
                SC_FlowCardManager _SC_FlowCardManager = new SC_FlowCardManager();
                int _MakeNumber= 0;
                // The out count is filled but not read. Only the returned message is shown.
                string ErrorString = _SC_FlowCardManager.Create_SC_FlowCard(QConvert.ToInt32(xfTxtBoxProcessingID.Tag), out _MakeNumber);
                // The manager's returned string is shown as it comes back.
                MsgBox.ShowMsgOK(ErrorString);
            }
        }
        /// <summary>
        ///  根据上面传过来的计划单进行创建 主要是赋值 再加上子表
        /// </summary>
        public void CreateSC_Processing()
        {
            // Needs an upstream bill with InObjectIDValue above 0.
            if (_BRO_SC_Processing == null) return;
            // InObjectIDValue is passed straight to GetNoFinishSC_MPS.
            if (_BRO_SC_Processing.InObjectIDValue > 0)
            {
                SC_MPSManager _SC_MPSManager = new SC_MPSManager();
                // Reads Rows[0] without a row-count check, so GetNoFinishSC_MPS must return at
                // least one row.
                DataTable dt = _SC_MPSManager.GetNoFinishSC_MPS(_BRO_SC_Processing.InObjectIDValue);
                // Current is the header row that base.NewOpenBill opened.
                DataRowView drv = bsSC_Processing.Current as DataRowView;
                drv["InGoodsID"] = dt.Rows[0]["InGoodsID"];
                drv["InMPSID"] = dt.Rows[0]["InMPSID"];
                drv["BOMVersions"] = dt.Rows[0]["BOMVersions"];
                // Same remaining quantity as the plan dialog: Quantity minus ReleasedQuantity.
                drv["ProcessQuantity"] = QConvert.ToDecimal(dt.Rows[0]["Quantity"]) - QConvert.ToDecimal(dt.Rows[0]["ReleasedQuantity"]);
                drv["InProcessLineID"] = dt.Rows[0]["InProcessLineID"];
                // The row edit is committed before the controls are filled from it below.
                drv.EndEdit();
                // Goods, routing, BOMVersions and quantity are copied into the controls because
                // GetProcessingDtlData reads the controls, not the row. Setting the quantity text
                // also fires ProcessQuantity_TextChanged.
                xfTxtBtnInGoodsID.Key = QConvert.ToInt32(drv["InGoodsID"]);
                xfTxtBtnInProcessLineID.Key = QConvert.ToInt32(drv["InProcessLineID"]);
                xfTxtBoxBOMVersions.Text = QConvert.ToString(drv["BOMVersions"]);
                xfProcessQuantity.Text = QConvert.ToString(drv["ProcessQuantity"]);

                // Rebuilds the details from the values just copied into the controls, using
                // whatever accumulation mode xfComBoxGetType shows at that moment.
                GetProcessingDtlData();
            }
        }

        private void xfComBoxPretreatmentAnalyse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the BOM mode enables the accumulation choice and rebuilds from the BOM. Any
            // other selection disables it and rebuilds from the routing outputs.
            if (xfComBoxPretreatmentAnalyse.Text == "根据货品BOM结构分析")
            {
                xfComBoxGetType.Enabled = true;
                GetProcessingDtlData();
            }
            else
            {
                // Disabled because the routing-output mode never reads the accumulation choice.
                xfComBoxGetType.Enabled = false;
                this.PretreatmentAnalyseFromProcessOutProduct();
            }
        }

        #region 预处理单分析模式
        /// <summary>
        /// Called when routing-output analysis is chosen. It rebuilds dtSC_ProcessingDtl the way
        /// GetProcessingDtlData does, but from GetProcessLineDtl4.
        /// </summary>
        private void PretreatmentAnalyseFromProcessOutProduct()
        {
            SC_ProcessLineManager _SC_ProcessLineManager = new SC_ProcessLineManager();
            // Queried by goods and header quantity only. Routing and BOM version are not passed.
            DataTable dt = _SC_ProcessLineManager.GetProcessLineDtl4(xfTxtBtnInGoodsID.Key, QConvert.ToDecimal(xfProcessQuantity.Text));
            if (dt == null || dt.Rows.Count <= 0)
            {
                MsgBox.ShowMsgOK("加工的货品未设定工序产出品！");
            }
            else
            {
                // Existing rows are removed the same way as in GetProcessingDtlData. When the
                // query is empty they stay as they are.
                SC_ProcessingManager _SC_ProcessingManager = new SC_ProcessingManager();
                // 先删除临时工单
                foreach (DataRow dr in dtSC_ProcessingDtl.Rows)
                {
                    // Deletes each row by SysNo before clearing, as the BOM path does.
                    _SC_ProcessingManager.DeleteSC_ProcessingDtl(QConvert.ToInt32(dr["SysNo"]));
                }
                dtSC_ProcessingDtl.Clear();
                dtSC_ProcessingDtl.AcceptChanges();

                // Adds one detail row per result row.
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow dr1 = dtSC_ProcessingDtl.NewRow();
                    dr1["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_ProcessingDtl");
                    // New SysNo and WorkOperProcessingID for every row, as in the other builders.
                    dr1["WorkOperProcessingID"] = new IDCreator().GetIdentity();
                    dr1["InWorkOperationID"] = dr["InWorkOperationID"];
                    // In this mode the goods comes from OutInGoodsID, and BOMDtlSysNo and Remark
                    // are left empty.
                    dr1["InGoodsID"] = dr["OutInGoodsID"];
                    dr1["GoodsID"] = dr["GoodsID"];
                    dr1["GoodsName"] = dr["GoodsName"];
                    dr1["Spec"] = dr["Spec"];
                    dr1["ShortName"] = dr["ShortName"];
                    dr1["InUnitID"] = dr["InUnitID"];
                    dr1["UnitName"] = dr["UnitName"];
                    dr1["BarCode"] = dr["BarCode"];
                    dr1["GoodsTypeName"] = dr["GoodsTypeName"];
                    dr1["PassDays"] = dr["PassDays"];
                    dr1["MemoryCode"] = dr["MemoryCode"];
                    dr1["StockMostCount"] = dr["StockMostCount"];
                    dr1["StockLeastCount"] = dr["StockLeastCount"];
                    dr1["WorkOperationName"] = dr["WorkOperationName"];
                    dr1["ProcessLineName"] = dr["ProcessLineName"];
                    dr1["UserDef1"] = dr["UserDef1"];
                    dr1["UserDef2"] = dr["UserDef2"];
                    dr1["UserDef3"] = dr["UserDef3"];
                    dr1["UserDef4"] = dr["UserDef4"];
                    dr1["UserDef5"] = dr["UserDef5"];
                    dr1["UserDef6"] = dr["UserDef6"];
                    dr1["UserDef7"] = dr["UserDef7"];
                    dr1["UserDef8"] = dr["UserDef8"];
                    dr1["UserDef9"] = dr["UserDef9"];
                    dr1["UserDef10"] = dr["UserDef10"];
                    dr1["UserDef11"] = dr["UserDef11"];
                    dr1["UserDef12"] = dr["UserDef12"];
                    dr1["Model"] = dr["Model"];
                    dr1["GoodsCustomAName"] = dr["GoodsCustomAName"];
                    dr1["GoodsCustomBName"] = dr["GoodsCustomBName"];
                    // Quantity is taken from the result's Quantity column, not NeedQty, and rows
                    // are never summed by goods.
                    dr1["Quantity"] = dr["Quantity"];
                    // Once added, the row appears in the grid through bsSC_ProcessingDtl.
                    dtSC_ProcessingDtl.Rows.Add(dr1);
                }
            }
        }
        #endregion
        #endregion
        #region 7.Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding sources and the XF controls that InitializeComponent
            // builds with it, so they are disposed with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs whether or not the managed resources were disposed above.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsSC_Processing = new System.Data.DataSet();
            this.dtSC_Processing = new System.Data.DataTable();
            this.InProcessingID0 = new System.Data.DataColumn();
            this.ProcessingID1 = new System.Data.DataColumn();
            this.InGoodsID2 = new System.Data.DataColumn();
            this.InMPSID3 = new System.Data.DataColumn();
            this.InProcessLineID4 = new System.Data.DataColumn();
            this.ProcessQuantity5 = new System.Data.DataColumn();
            this.FinishQuantity6 = new System.Data.DataColumn();
            this.ProcessTime7 = new System.Data.DataColumn();
            this.FinishTime8 = new System.Data.DataColumn();
            this.IsFinish9 = new System.Data.DataColumn();
            this.RatifyState10 = new System.Data.DataColumn();
            this.DoBillUser11 = new System.Data.DataColumn();
            this.DoBillDate12 = new System.Data.DataColumn();
            this.Remark13 = new System.Data.DataColumn();
            this.ProcessDate = new System.Data.DataColumn();
            this.BOMVersions = new System.Data.DataColumn();
            this.FlowCardNo = new System.Data.DataColumn();
            this.InUserID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtSC_ProcessingDtl = new System.Data.DataTable();
            this.SysNo14 = new System.Data.DataColumn();
            this.WorkOperProcessingID = new System.Data.DataColumn();
            this.InGoodsID15 = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.Quantity16 = new System.Data.DataColumn();
            this.InWorkOperationID17 = new System.Data.DataColumn();
            this.InProcessingID18 = new System.Data.DataColumn();
            this.GoodsName06 = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.BOMDtlSysNo = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.GoodsTypeName = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.MemoryCode = new System.Data.DataColumn();
            this.StockMostCount = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.WorkOperationName = new System.Data.DataColumn();
            this.ProcessLineName = new System.Data.DataColumn();
            this.UserDef1 = new System.Data.DataColumn();
            this.UserDef2 = new System.Data.DataColumn();
            this.UserDef3 = new System.Data.DataColumn();
            this.UserDef4 = new System.Data.DataColumn();
            this.UserDef5 = new System.Data.DataColumn();
            this.UserDef6 = new System.Data.DataColumn();
            this.UserDef7 = new System.Data.DataColumn();
            this.UserDef8 = new System.Data.DataColumn();
            this.UserDef9 = new System.Data.DataColumn();
            this.UserDef10 = new System.Data.DataColumn();
            this.UserDef11 = new System.Data.DataColumn();
            this.UserDef12 = new System.Data.DataColumn();
            this.Remark19 = new System.Data.DataColumn();
            this.InUnitID = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.bsSC_Processing = new System.Windows.Forms.BindingSource(this.components);
            this.bsSC_ProcessingDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblProcessingID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxProcessingID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInMPSID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInProcessLineID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInProcessLineID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblProcessQuantity = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblProcessTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicProcessTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblFinishTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicFinishTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicProcessDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLlblProcessDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgSC_ProcessingDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBOMVersions = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblWorkFlowCardNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkFlowCardNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfComBoxPretreatmentAnalyse = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxGetType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfProcessQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_Processing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_Processing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ProcessingDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_Processing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ProcessingDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_ProcessingDtl)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgSC_ProcessingDtl);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(803, 490);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgSC_ProcessingDtl, 0);
            // 
            // dsSC_Processing
            // 
            this.dsSC_Processing.DataSetName = "dsSC_Processing";
            this.dsSC_Processing.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_Processing,
            this.dtSC_ProcessingDtl});
            // 
            // dtSC_Processing
            // 
            this.dtSC_Processing.Columns.AddRange(new System.Data.DataColumn[] {
            this.InProcessingID0,
            this.ProcessingID1,
            this.InGoodsID2,
            this.InMPSID3,
            this.InProcessLineID4,
            this.ProcessQuantity5,
            this.FinishQuantity6,
            this.ProcessTime7,
            this.FinishTime8,
            this.IsFinish9,
            this.RatifyState10,
            this.DoBillUser11,
            this.DoBillDate12,
            this.Remark13,
            this.ProcessDate,
            this.BOMVersions,
            this.FlowCardNo,
            this.InUserID,
            this.InDeptID,
            this.InComID});
            this.dtSC_Processing.TableName = "SC_Processing";
            // 
            // InProcessingID0
            // 
            this.InProcessingID0.ColumnName = "InProcessingID";
            this.InProcessingID0.DataType = typeof(int);
            // 
            // ProcessingID1
            // 
            this.ProcessingID1.ColumnName = "ProcessingID";
            this.ProcessingID1.MaxLength = 30;
            // 
            // InGoodsID2
            // 
            this.InGoodsID2.ColumnName = "InGoodsID";
            this.InGoodsID2.DataType = typeof(int);
            // 
            // InMPSID3
            // 
            this.InMPSID3.ColumnName = "InMPSID";
            this.InMPSID3.DataType = typeof(int);
            // 
            // InProcessLineID4
            // 
            this.InProcessLineID4.ColumnName = "InProcessLineID";
            this.InProcessLineID4.DataType = typeof(int);
            // 
            // ProcessQuantity5
            // 
            this.ProcessQuantity5.ColumnName = "ProcessQuantity";
            this.ProcessQuantity5.DataType = typeof(decimal);
            // 
            // FinishQuantity6
            // 
            this.FinishQuantity6.ColumnName = "FinishQuantity";
            this.FinishQuantity6.DataType = typeof(decimal);
            // 
            // ProcessTime7
            // 
            this.ProcessTime7.ColumnName = "ProcessTime";
            this.ProcessTime7.DataType = typeof(System.DateTime);
            // 
            // FinishTime8
            // 
            this.FinishTime8.ColumnName = "FinishTime";
            this.FinishTime8.DataType = typeof(System.DateTime);
            // 
            // IsFinish9
            // 
            this.IsFinish9.ColumnName = "IsFinish";
            this.IsFinish9.DataType = typeof(bool);
            // 
            // RatifyState10
            // 
            this.RatifyState10.ColumnName = "RatifyState";
            this.RatifyState10.DataType = typeof(short);
            // 
            // DoBillUser11
            // 
            this.DoBillUser11.ColumnName = "DoBillUser";
            this.DoBillUser11.DataType = typeof(int);
            // 
            // DoBillDate12
            // 
            this.DoBillDate12.ColumnName = "DoBillDate";
            this.DoBillDate12.DataType = typeof(System.DateTime);
            // 
            // Remark13
            // 
            this.Remark13.ColumnName = "Remark";
            this.Remark13.MaxLength = 100;
            // 
            // ProcessDate
            // 
            this.ProcessDate.ColumnName = "ProcessDate";
            this.ProcessDate.DataType = typeof(System.DateTime);
            // 
            // BOMVersions
            // 
            this.BOMVersions.ColumnName = "BOMVersions";
            // 
            // FlowCardNo
            // 
            this.FlowCardNo.ColumnName = "FlowCardNo";
            // 
            // InUserID
            // 
            this.InUserID.ColumnName = "InUserID";
            this.InUserID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtSC_ProcessingDtl
            // 
            this.dtSC_ProcessingDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo14,
            this.WorkOperProcessingID,
            this.InGoodsID15,
            this.GoodsID,
            this.Quantity16,
            this.InWorkOperationID17,
            this.InProcessingID18,
            this.GoodsName06,
            this.Spec,
            this.Model,
            this.BOMDtlSysNo,
            this.ShortName,
            this.UnitName,
            this.BarCode,
            this.GoodsTypeName,
            this.dataColumn5,
            this.MemoryCode,
            this.StockMostCount,
            this.dataColumn8,
            this.WorkOperationName,
            this.ProcessLineName,
            this.UserDef1,
            this.UserDef2,
            this.UserDef3,
            this.UserDef4,
            this.UserDef5,
            this.UserDef6,
            this.UserDef7,
            this.UserDef8,
            this.UserDef9,
            this.UserDef10,
            this.UserDef11,
            this.UserDef12,
            this.Remark19,
            this.InUnitID,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.dataColumn1});
            this.dtSC_ProcessingDtl.TableName = "SC_ProcessingDtl";
            // 
            // SysNo14
            // 
            this.SysNo14.ColumnName = "SysNo";
            this.SysNo14.DataType = typeof(int);
            // 
            // WorkOperProcessingID
            // 
            this.WorkOperProcessingID.ColumnName = "WorkOperProcessingID";
            // 
            // InGoodsID15
            // 
            this.InGoodsID15.ColumnName = "InGoodsID";
            this.InGoodsID15.DataType = typeof(int);
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // Quantity16
            // 
            this.Quantity16.ColumnName = "Quantity";
            this.Quantity16.DataType = typeof(decimal);
            // 
            // InWorkOperationID17
            // 
            this.InWorkOperationID17.ColumnName = "InWorkOperationID";
            this.InWorkOperationID17.DataType = typeof(int);
            // 
            // InProcessingID18
            // 
            this.InProcessingID18.ColumnName = "InProcessingID";
            this.InProcessingID18.DataType = typeof(int);
            // 
            // GoodsName06
            // 
            this.GoodsName06.ColumnName = "GoodsName";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // BOMDtlSysNo
            // 
            this.BOMDtlSysNo.ColumnName = "BOMDtlSysNo";
            this.BOMDtlSysNo.DataType = typeof(int);
            // 
            // ShortName
            // 
            this.ShortName.ColumnName = "ShortName";
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // BarCode
            // 
            this.BarCode.ColumnName = "BarCode";
            // 
            // GoodsTypeName
            // 
            this.GoodsTypeName.ColumnName = "GoodsTypeName";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "PassDays";
            // 
            // MemoryCode
            // 
            this.MemoryCode.ColumnName = "MemoryCode";
            // 
            // StockMostCount
            // 
            this.StockMostCount.ColumnName = "StockMostCount";
            this.StockMostCount.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "StockLeastCount";
            this.dataColumn8.DataType = typeof(int);
            // 
            // WorkOperationName
            // 
            this.WorkOperationName.ColumnName = "WorkOperationName";
            // 
            // ProcessLineName
            // 
            this.ProcessLineName.ColumnName = "ProcessLineName";
            // 
            // UserDef1
            // 
            this.UserDef1.ColumnName = "UserDef1";
            // 
            // UserDef2
            // 
            this.UserDef2.ColumnName = "UserDef2";
            // 
            // UserDef3
            // 
            this.UserDef3.ColumnName = "UserDef3";
            // 
            // UserDef4
            // 
            this.UserDef4.ColumnName = "UserDef4";
            // 
            // UserDef5
            // 
            this.UserDef5.ColumnName = "UserDef5";
            // 
            // UserDef6
            // 
            this.UserDef6.ColumnName = "UserDef6";
            // 
            // UserDef7
            // 
            this.UserDef7.ColumnName = "UserDef7";
            // 
            // UserDef8
            // 
            this.UserDef8.ColumnName = "UserDef8";
            // 
            // UserDef9
            // 
            this.UserDef9.ColumnName = "UserDef9";
            this.UserDef9.DataType = typeof(decimal);
            // 
            // UserDef10
            // 
            this.UserDef10.ColumnName = "UserDef10";
            this.UserDef10.DataType = typeof(decimal);
            // 
            // UserDef11
            // 
            this.UserDef11.ColumnName = "UserDef11";
            this.UserDef11.DataType = typeof(decimal);
            // 
            // UserDef12
            // 
            this.UserDef12.ColumnName = "UserDef12";
            this.UserDef12.DataType = typeof(decimal);
            // 
            // Remark19
            // 
            this.Remark19.ColumnName = "Remark";
            this.Remark19.MaxLength = 100;
            // 
            // InUnitID
            // 
            this.InUnitID.ColumnName = "InUnitID";
            this.InUnitID.DataType = typeof(int);
            // 
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // bsSC_Processing
            // 
            this.bsSC_Processing.DataMember = "SC_Processing";
            this.bsSC_Processing.DataSource = this.dsSC_Processing;
            // 
            // bsSC_ProcessingDtl
            // 
            this.bsSC_ProcessingDtl.DataMember = "SC_ProcessingDtl";
            this.bsSC_ProcessingDtl.DataSource = this.dsSC_Processing;
            // 
            // xfLblProcessingID
            // 
            this.xfLblProcessingID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblProcessingID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblProcessingID.ForeColor = System.Drawing.Color.White;
            this.xfLblProcessingID.Location = new System.Drawing.Point(397, 13);
            this.xfLblProcessingID.Name = "xfLblProcessingID";
            this.xfLblProcessingID.Size = new System.Drawing.Size(29, 21);
            this.xfLblProcessingID.TabIndex = 0;
            this.xfLblProcessingID.Text = "单号";
            this.xfLblProcessingID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxProcessingID
            // 
            this.xfTxtBoxProcessingID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxProcessingID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSC_Processing, "InProcessingID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxProcessingID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_Processing, "ProcessingID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxProcessingID.Location = new System.Drawing.Point(430, 13);
            this.xfTxtBoxProcessingID.MaxLength = 30;
            this.xfTxtBoxProcessingID.Name = "xfTxtBoxProcessingID";
            this.xfTxtBoxProcessingID.Size = new System.Drawing.Size(146, 21);
            this.xfTxtBoxProcessingID.TabIndex = 0;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(346, 51);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(37, 21);
            this.xfLblInGoodsID.TabIndex = 1;
            this.xfLblInGoodsID.Text = "货品";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_Processing, "InGoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(384, 50);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(400, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 1;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID_ButtonClick);
            // 
            // xfLblInMPSID
            // 
            this.xfLblInMPSID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInMPSID.Location = new System.Drawing.Point(17, 50);
            this.xfLblInMPSID.Name = "xfLblInMPSID";
            this.xfLblInMPSID.Size = new System.Drawing.Size(77, 21);
            this.xfLblInMPSID.TabIndex = 2;
            this.xfLblInMPSID.Text = "生产计划单";
            this.xfLblInMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInMPSID
            // 
            this.xfTxtBtnInMPSID.BtnShow = true;
            this.xfTxtBtnInMPSID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_Processing, "InMPSID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInMPSID.FunctionName = "SC_MPSView";
            this.xfTxtBtnInMPSID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInMPSID.InObjectIDName = "InMPSID";
            this.xfTxtBtnInMPSID.IsMaxShow = true;
            this.xfTxtBtnInMPSID.Key = 0;
            this.xfTxtBtnInMPSID.Location = new System.Drawing.Point(101, 50);
            this.xfTxtBtnInMPSID.Name = "xfTxtBtnInMPSID";
            this.xfTxtBtnInMPSID.ObjectIDName = "MPSID";
            this.xfTxtBtnInMPSID.objectIDValue = null;
            this.xfTxtBtnInMPSID.ObjectName = "MPSID";
            this.xfTxtBtnInMPSID.objectNameValue = null;
            this.xfTxtBtnInMPSID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInMPSID.TabIndex = 0;
            this.xfTxtBtnInMPSID.TableNameOrViewName = "SC_MPS";
            this.xfTxtBtnInMPSID.ButtonClick += new System.EventHandler(this.xfTxtBtnInMPSID_ButtonClick);
            // 
            // xfLblInProcessLineID
            // 
            this.xfLblInProcessLineID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInProcessLineID.Location = new System.Drawing.Point(318, 78);
            this.xfLblInProcessLineID.Name = "xfLblInProcessLineID";
            this.xfLblInProcessLineID.Size = new System.Drawing.Size(63, 21);
            this.xfLblInProcessLineID.TabIndex = 3;
            this.xfLblInProcessLineID.Text = "工艺线路";
            this.xfLblInProcessLineID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInProcessLineID
            // 
            this.xfTxtBtnInProcessLineID.BackColor = System.Drawing.Color.White;
            this.xfTxtBtnInProcessLineID.BtnShow = true;
            this.xfTxtBtnInProcessLineID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_Processing, "InProcessLineID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInProcessLineID.FunctionName = "SC_ProcessLineView";
            this.xfTxtBtnInProcessLineID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInProcessLineID.InObjectIDName = "InProcessLineID";
            this.xfTxtBtnInProcessLineID.IsMaxShow = true;
            this.xfTxtBtnInProcessLineID.Key = 0;
            this.xfTxtBtnInProcessLineID.Location = new System.Drawing.Point(384, 78);
            this.xfTxtBtnInProcessLineID.Name = "xfTxtBtnInProcessLineID";
            this.xfTxtBtnInProcessLineID.ObjectIDName = "ProcessLineID";
            this.xfTxtBtnInProcessLineID.objectIDValue = null;
            this.xfTxtBtnInProcessLineID.ObjectName = "ProcessLineName";
            this.xfTxtBtnInProcessLineID.objectNameValue = null;
            this.xfTxtBtnInProcessLineID.ReadOnly = true;
            this.xfTxtBtnInProcessLineID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInProcessLineID.TabIndex = 2;
            this.xfTxtBtnInProcessLineID.TableNameOrViewName = "SC_ProcessLine";
            this.xfTxtBtnInProcessLineID.ButtonClick += new System.EventHandler(this.xfTxtBtnInProcessLineID_ButtonClick);
            // 
            // xfLblProcessQuantity
            // 
            this.xfLblProcessQuantity.ForeColor = System.Drawing.Color.Blue;
            this.xfLblProcessQuantity.Location = new System.Drawing.Point(575, 79);
            this.xfLblProcessQuantity.Name = "xfLblProcessQuantity";
            this.xfLblProcessQuantity.Size = new System.Drawing.Size(61, 21);
            this.xfLblProcessQuantity.TabIndex = 4;
            this.xfLblProcessQuantity.Text = "加工数量";
            this.xfLblProcessQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblProcessTime
            // 
            this.xfLblProcessTime.Location = new System.Drawing.Point(295, 105);
            this.xfLblProcessTime.Name = "xfLblProcessTime";
            this.xfLblProcessTime.Size = new System.Drawing.Size(88, 21);
            this.xfLblProcessTime.TabIndex = 6;
            this.xfLblProcessTime.Text = "计划生产日期";
            this.xfLblProcessTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicProcessTime
            // 
            this.xfDatTimPicProcessTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_Processing, "ProcessTime", true));
            this.xfDatTimPicProcessTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_Processing, "ProcessTime", true));
            this.xfDatTimPicProcessTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicProcessTime.Location = new System.Drawing.Point(384, 105);
            this.xfDatTimPicProcessTime.Name = "xfDatTimPicProcessTime";
            this.xfDatTimPicProcessTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicProcessTime.TabIndex = 4;
            // 
            // xfLblFinishTime
            // 
            this.xfLblFinishTime.Location = new System.Drawing.Point(558, 107);
            this.xfLblFinishTime.Name = "xfLblFinishTime";
            this.xfLblFinishTime.Size = new System.Drawing.Size(81, 21);
            this.xfLblFinishTime.TabIndex = 7;
            this.xfLblFinishTime.Text = "计划完工日期";
            this.xfLblFinishTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicFinishTime
            // 
            this.xfDatTimPicFinishTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_Processing, "FinishTime", true));
            this.xfDatTimPicFinishTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_Processing, "FinishTime", true));
            this.xfDatTimPicFinishTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicFinishTime.Location = new System.Drawing.Point(637, 106);
            this.xfDatTimPicFinishTime.Name = "xfDatTimPicFinishTime";
            this.xfDatTimPicFinishTime.Size = new System.Drawing.Size(147, 21);
            this.xfDatTimPicFinishTime.TabIndex = 5;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(20, 134);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 12;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_Processing, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(101, 132);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(438, 21);
            this.xfMulTxtBoxRemark.TabIndex = 6;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(18, 7);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 14;
            this.xfLblTitle.Text = "生产加工单";
            // 
            // xfDatTimPicProcessDate
            // 
            this.xfDatTimPicProcessDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicProcessDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_Processing, "ProcessDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicProcessDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_Processing, "ProcessDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicProcessDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicProcessDate.Location = new System.Drawing.Point(641, 13);
            this.xfDatTimPicProcessDate.Name = "xfDatTimPicProcessDate";
            this.xfDatTimPicProcessDate.Size = new System.Drawing.Size(146, 21);
            this.xfDatTimPicProcessDate.TabIndex = 7;
            this.xfDatTimPicProcessDate.Value = new System.DateTime(2010, 11, 13, 0, 0, 0, 0);
            // 
            // xfLlblProcessDate
            // 
            this.xfLlblProcessDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLlblProcessDate.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLlblProcessDate.ForeColor = System.Drawing.Color.White;
            this.xfLlblProcessDate.Location = new System.Drawing.Point(585, 13);
            this.xfLlblProcessDate.Name = "xfLlblProcessDate";
            this.xfLlblProcessDate.Size = new System.Drawing.Size(53, 21);
            this.xfLlblProcessDate.TabIndex = 7;
            this.xfLlblProcessDate.Text = "开单日期";
            this.xfLlblProcessDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdgSC_ProcessingDtl
            // 
            this.xfdgSC_ProcessingDtl.AllowUserToDeleteRows = false;
            this.xfdgSC_ProcessingDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgSC_ProcessingDtl.CellClickColumnName = "GoodsName,UnitName";
            this.xfdgSC_ProcessingDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSC_ProcessingDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_ProcessingDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgSC_ProcessingDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSC_ProcessingDtl.DefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgSC_ProcessingDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSC_ProcessingDtl.EditShowDropDownGoodsForm = false;
            this.xfdgSC_ProcessingDtl.EnableHeadersVisualStyles = false;
            this.xfdgSC_ProcessingDtl.FormName = "";
            this.xfdgSC_ProcessingDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgSC_ProcessingDtl.InObjectIDName = "";
            this.xfdgSC_ProcessingDtl.IsEnterToTab = true;
            this.xfdgSC_ProcessingDtl.IsOpenGoods = true;
            this.xfdgSC_ProcessingDtl.IsShowSelectBtn = true;
            this.xfdgSC_ProcessingDtl.IsUseEditCell = true;
            this.xfdgSC_ProcessingDtl.Location = new System.Drawing.Point(0, 195);
            this.xfdgSC_ProcessingDtl.MainObjectName = "";
            this.xfdgSC_ProcessingDtl.ModelName = "";
            this.xfdgSC_ProcessingDtl.ModoleDGName = "";
            this.xfdgSC_ProcessingDtl.MultiSelect = false;
            this.xfdgSC_ProcessingDtl.Name = "xfdgSC_ProcessingDtl";
            this.xfdgSC_ProcessingDtl.ObjectDataSet = null;
            this.xfdgSC_ProcessingDtl.OwnerForm = null;
            this.xfdgSC_ProcessingDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_ProcessingDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgSC_ProcessingDtl.RowTemplate.Height = 23;
            this.xfdgSC_ProcessingDtl.Size = new System.Drawing.Size(803, 256);
            this.xfdgSC_ProcessingDtl.StatisticsTypeName = "";
            this.xfdgSC_ProcessingDtl.SubInIDName = "";
            this.xfdgSC_ProcessingDtl.SubObjectName = "";
            this.xfdgSC_ProcessingDtl.TabIndex = 13;
            this.xfdgSC_ProcessingDtl.UCBillDefItems = null;
            this.xfdgSC_ProcessingDtl.UCBillQtyMoney = null;
            this.xfdgSC_ProcessingDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgSC_ProcessingDtl.CellButtonClick += new System.EventHandler(this.xfdgSC_ProcessingDtl_CellButtonClick);
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLable1.Location = new System.Drawing.Point(42, 107);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(52, 21);
            this.xfLable1.TabIndex = 15;
            this.xfLable1.Text = "BOM版本";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBOMVersions
            // 
            this.xfTxtBoxBOMVersions.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_Processing, "BOMVersions", true));
            this.xfTxtBoxBOMVersions.Enabled = false;
            this.xfTxtBoxBOMVersions.Location = new System.Drawing.Point(101, 105);
            this.xfTxtBoxBOMVersions.MaxLength = 60;
            this.xfTxtBoxBOMVersions.Name = "xfTxtBoxBOMVersions";
            this.xfTxtBoxBOMVersions.ReadOnly = true;
            this.xfTxtBoxBOMVersions.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxBOMVersions.TabIndex = 16;
            // 
            // xfLblWorkFlowCardNo
            // 
            this.xfLblWorkFlowCardNo.ForeColor = System.Drawing.Color.Blue;
            this.xfLblWorkFlowCardNo.Location = new System.Drawing.Point(48, 80);
            this.xfLblWorkFlowCardNo.Name = "xfLblWorkFlowCardNo";
            this.xfLblWorkFlowCardNo.Size = new System.Drawing.Size(47, 21);
            this.xfLblWorkFlowCardNo.TabIndex = 28;
            this.xfLblWorkFlowCardNo.Text = "流程卡";
            this.xfLblWorkFlowCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkFlowCardNo
            // 
            this.xfTxtBoxWorkFlowCardNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_Processing, "FlowCardNo", true));
            this.xfTxtBoxWorkFlowCardNo.Location = new System.Drawing.Point(101, 78);
            this.xfTxtBoxWorkFlowCardNo.MaxLength = 30;
            this.xfTxtBoxWorkFlowCardNo.Name = "xfTxtBoxWorkFlowCardNo";
            this.xfTxtBoxWorkFlowCardNo.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxWorkFlowCardNo.TabIndex = 27;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 451);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(803, 39);
            this.xfPanelBottom.TabIndex = 29;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsSC_Processing, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsSC_Processing, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsSC_Processing, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsSC_Processing, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsSC_Processing, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 5, 28, 9, 39, 21, 296);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 7);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(803, 32);
            this.ucBillDeptUserDate1.TabIndex = 27;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfComBoxPretreatmentAnalyse);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfComBoxGetType);
            this.xfPanelTop.Controls.Add(this.xfLable4);
            this.xfPanelTop.Controls.Add(this.xfProcessQuantity);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblWorkFlowCardNo);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicProcessDate);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicFinishTime);
            this.xfPanelTop.Controls.Add(this.xfLlblProcessDate);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxWorkFlowCardNo);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxProcessingID);
            this.xfPanelTop.Controls.Add(this.xfLblFinishTime);
            this.xfPanelTop.Controls.Add(this.xfLblProcessingID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxBOMVersions);
            this.xfPanelTop.Controls.Add(this.xfLblInGoodsID);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicProcessTime);
            this.xfPanelTop.Controls.Add(this.xfLblProcessQuantity);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLblInMPSID);
            this.xfPanelTop.Controls.Add(this.xfLblProcessTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInProcessLineID);
            this.xfPanelTop.Controls.Add(this.xfLblInProcessLineID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInMPSID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(803, 195);
            this.xfPanelTop.TabIndex = 30;
            // 
            // xfComBoxPretreatmentAnalyse
            // 
            this.xfComBoxPretreatmentAnalyse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxPretreatmentAnalyse.FormattingEnabled = true;
            this.xfComBoxPretreatmentAnalyse.Items.AddRange(new object[] {
            "根据货品BOM结构分析",
            "根据工序产出品结构分析"});
            this.xfComBoxPretreatmentAnalyse.Location = new System.Drawing.Point(123, 164);
            this.xfComBoxPretreatmentAnalyse.Name = "xfComBoxPretreatmentAnalyse";
            this.xfComBoxPretreatmentAnalyse.Size = new System.Drawing.Size(244, 20);
            this.xfComBoxPretreatmentAnalyse.TabIndex = 33;
            this.xfComBoxPretreatmentAnalyse.SelectedIndexChanged += new System.EventHandler(this.xfComBoxPretreatmentAnalyse_SelectedIndexChanged);
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLable2.Location = new System.Drawing.Point(17, 168);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(101, 12);
            this.xfLable2.TabIndex = 32;
            this.xfLable2.Text = "预处理单分析模式";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxGetType
            // 
            this.xfComBoxGetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxGetType.Enabled = false;
            this.xfComBoxGetType.FormattingEnabled = true;
            this.xfComBoxGetType.Items.AddRange(new object[] {
            "同一货品不合计分析",
            "同一货品合计分析"});
            this.xfComBoxGetType.Location = new System.Drawing.Point(463, 164);
            this.xfComBoxGetType.Name = "xfComBoxGetType";
            this.xfComBoxGetType.Size = new System.Drawing.Size(154, 20);
            this.xfComBoxGetType.TabIndex = 31;
            this.xfComBoxGetType.SelectedIndexChanged += new System.EventHandler(this.xfComBoxGetType_SelectedIndexChanged);
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLable4.Location = new System.Drawing.Point(384, 168);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(77, 12);
            this.xfLable4.TabIndex = 30;
            this.xfLable4.Text = "货品累积模式";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfProcessQuantity
            // 
            this.xfProcessQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_Processing, "ProcessQuantity", true));
            this.xfProcessQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfProcessQuantity.IsInput = true;
            this.xfProcessQuantity.Location = new System.Drawing.Point(637, 78);
            this.xfProcessQuantity.Name = "xfProcessQuantity";
            this.xfProcessQuantity.Size = new System.Drawing.Size(147, 21);
            this.xfProcessQuantity.TabIndex = 29;
            this.xfProcessQuantity.Text = "0.00";
            // 
            // SC_ProcessingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 515);
            this.Name = "SC_ProcessingView";
            this.TabText = "生产加工单";
            this.Text = "生产加工单编辑";
            this.Load += new System.EventHandler(this.SC_ProcessingView_Load);
            this.Activated += new System.EventHandler(this.SC_ProcessingView_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_Processing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_Processing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ProcessingDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_Processing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ProcessingDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_ProcessingDtl)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
        #region 8.数据集,表DataSet定义

        /// <summary>
        /// Public, and Init sets it as the form's ObjectDataSet.
        /// </summary>
        public DataSet dsSC_Processing;
        /// <summary>
        /// The header table SC_Processing. bsSC_Processing exposes its current row to the header
        /// controls.
        /// </summary>
        private DataTable dtSC_Processing;
        private DataColumn InProcessingID0;
        private DataColumn ProcessingID1;
        private DataColumn InGoodsID2;
        private DataColumn InMPSID3;
        private DataColumn InProcessLineID4;
        private DataColumn ProcessQuantity5;
        private DataColumn FinishQuantity6;
        private DataColumn ProcessTime7;
        private DataColumn FinishTime8;
        private DataColumn IsFinish9;
        private DataColumn RatifyState10;
        private DataColumn DoBillUser11;
        private DataColumn DoBillDate12;
        private DataColumn Remark13;
        /// <summary>
        /// The detail table SC_ProcessingDtl. Its TableName must equal the SubObjectName set in
        /// Init.
        /// </summary>
        private DataTable dtSC_ProcessingDtl;
        private DataColumn SysNo14;
        /// <summary>
        /// Detail InGoodsID, an int. The summing branch selects rows on it with an InGoodsID={0}
        /// filter.
        /// </summary>
        private DataColumn InGoodsID15;
        /// <summary>
        /// Detail Quantity, a decimal, shown in the grid with SysParameter.FormatNumber decimal
        /// places.
        /// </summary>
        private DataColumn Quantity16;
        /// <summary>
        /// An int column. The save check requires it on each row except the last.
        /// </summary>
        private DataColumn InWorkOperationID17;
        private DataColumn InProcessingID18;
        private DataColumn Remark19;
        private IContainer components = null;

        #endregion
        #region 9.编辑器绑定的BindingSource定义
        /// <summary>
        /// The header controls bind here, most with OnPropertyChanged, so their values reach the
        /// row as they change.
        /// </summary>
        private BindingSource bsSC_Processing;
        /// <summary>
        /// Init sets this as the grid's DataSource.
        /// </summary>
        private BindingSource bsSC_ProcessingDtl;

        #endregion
        #region 10.窗体上控件定义

        private XFLable xfLblProcessingID;
        /// <summary>
        /// Tag is bound to InProcessingID and Text to ProcessingID, so flow-card creation reads the
        /// key from Tag.
        /// </summary>
        private XFTextBox xfTxtBoxProcessingID;
        private XFLable xfLblInGoodsID;
        /// <summary>
        /// Key is bound to InGoodsID. GetProcessingDtlData and
        /// PretreatmentAnalyseFromProcessOutProduct read it.
        /// </summary>
        private XFTextButton xfTxtBtnInGoodsID;
        private XFLable xfLblInMPSID;
        /// <summary>
        /// Key is bound to InMPSID. The save check requires it.
        /// </summary>
        private XFTextButton xfTxtBtnInMPSID;
        private XFLable xfLblInProcessLineID;
        /// <summary>
        /// A read-only box with its Key bound to InProcessLineID. It is set through the routing
        /// dialog or from a plan.
        /// </summary>
        private XFTextButton xfTxtBtnInProcessLineID;
        private XFLable xfLblProcessQuantity;
        private XFLable xfLblProcessTime;
        private XFDateTimePicker xfDatTimPicProcessTime;
        private XFLable xfLblFinishTime;
        private XFDateTimePicker xfDatTimPicFinishTime;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private DataColumn GoodsName06;
        private XFLable xfLblTitle;
        private DataColumn ProcessDate;
        private XFLable xfLlblProcessDate;
        private XFDataGridView xfdgSC_ProcessingDtl;
        private XFDateTimePicker xfDatTimPicProcessDate;
        private DataColumn Spec;
        private DataColumn WorkOperProcessingID;
        private DataColumn BOMDtlSysNo;
        /// <summary>
        /// Disabled and read-only, bound to BOMVersions and filled when a plan is picked.
        /// </summary>
        private XFTextBox xfTxtBoxBOMVersions;
        private XFLable xfLable1;
        private DataColumn BOMVersions;
        private DataColumn GoodsID;
        private XFLable xfLblWorkFlowCardNo;
        private XFTextBox xfTxtBoxWorkFlowCardNo;
        private DataColumn FlowCardNo;
        private XFPanel xfPanelBottom;
        private XFPanel xfPanelTop;
        private DataColumn ShortName;
        private DataColumn UnitName;
        private DataColumn BarCode;
        private DataColumn GoodsTypeName;
        /// <summary>
        /// The column named PassDays.
        /// </summary>
        private DataColumn dataColumn5;
        private DataColumn StockMostCount;
        /// <summary>
        /// The int column named StockLeastCount.
        /// </summary>
        private DataColumn dataColumn8;
        private DataColumn WorkOperationName;
        private DataColumn ProcessLineName;
        private DataColumn UserDef1;
        private DataColumn UserDef2;
        private DataColumn UserDef3;
        private DataColumn UserDef4;
        private DataColumn UserDef5;
        private DataColumn UserDef6;
        private DataColumn MemoryCode;
        private DataColumn UserDef7;
        private DataColumn UserDef8;
        private DataColumn UserDef10;
        private DataColumn UserDef11;
        private DataColumn UserDef12;
        /// <summary>
        /// The decimal column UserDef9. It is public, unlike the other UserDef columns.
        /// </summary>
        public DataColumn UserDef9;
        private DataColumn InUnitID;
        private DataColumn Model;
        private DataColumn GoodsCustomAName;
        private DataColumn GoodsCustomBName;
        /// <summary>
        /// The column named Dr, a bool with a default of false, hidden in the grid.
        /// </summary>
        private DataColumn dataColumn1;
        /// <summary>
        /// Text is bound to ProcessQuantity without OnPropertyChanged. Init sets intDecimal.
        /// </summary>
        private XFDecimalTextBox xfProcessQuantity;
        /// <summary>
        /// Binds DoBillDate, DoBillUser, InComID, InDeptID and InUserID. The save check reads its
        /// company, department and salesperson boxes.
        /// </summary>
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private DataColumn InUserID;
        private DataColumn InDeptID;
        private DataColumn InComID;
        /// <summary>
        /// Holds 同一货品不合计分析 and 同一货品合计分析. It stays disabled until BOM analysis is chosen.
        /// </summary>
        private XFComboBox xfComBoxGetType;
        private XFLable xfLable4;
        /// <summary>
        /// Holds the BOM analysis and routing-output analysis modes. A change of selection triggers
        /// a rebuild of the details.
        /// </summary>
        private XFComboBox xfComBoxPretreatmentAnalyse;
        private XFLable xfLable2;

        #endregion
    }
}
