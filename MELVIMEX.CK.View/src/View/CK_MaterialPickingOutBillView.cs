/*
 * Edit form for a production material-picking outbound bill, built on the shared outbound bill
 * view. A new bill can be prefilled from one of two sources set before NewOpenBill: a
 * take-materials record in BRO_StorMaterielBill, or a quick-assembly record in BRO_Assembly. Both
 * are cleared after use. The Execute dropdown is filled from a table of bill-dispose functions
 * keyed by the form name. Its items either open a dialog that copies unfinished take-materials
 * lines into this bill, or open a return-in bill linked to the current one. The static Instance
 * property reuses one open form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.Model;
using MELVIMEX.PMS.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 生产领料出库单据编辑
    /// </summary>
    public class CK_MaterialPickingOutBillView : MELVIMEX.CK.View.View.CK_OutBillSimpleView
    {
        /// <summary>
        /// Backs Instance; it is replaced whenever it is null or the form it holds has been
        /// disposed.
        /// </summary>
        private static BaseForm _BaseForm;  //用于打开编辑窗体的静态变量
        /// <summary>
        /// Set by the caller before NewOpenBill to prefill from a take-materials record;
        /// NewOpenBill resets it to null afterwards.
        /// </summary>
        private BillRelObject _BRO_StorMaterielBill = null;
        private CK_AddStorageOutDtl _CK_AddStorageOutDtl = new CK_AddStorageOutDtl();

        private int _inBillTypeID;//入库类别ID
        /// <summary>
        /// Second prefill source, for quick assembly; it is applied only when BRO_StorMaterielBill
        /// is null, and NewOpenBill also resets it.
        /// </summary>
        private BillRelObject _BRO_Assembly = null;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组建设计器创建的代码

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.Location = new System.Drawing.Point(13, 8);
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.Text = "生产领料出库单";
            // 
            // CK_MaterialPickingOutBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_MaterialPickingOutBillView";
            this.TabText = "生产领料出库编辑";
            this.Text = "生产领料出库编辑";
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        public CK_MaterialPickingOutBillView()
        {
            InitializeComponent();
        }

        #region 属性

        //用于打开编辑窗体的静态变量
        public static BaseForm Instance
        {
            // Creates a new form lazily when none exists or the previous one was closed and
            // disposed, so callers get a usable form; the setter lets callers replace it directly.
            get
            {

                if (_BaseForm == null || _BaseForm.IsDisposed == true)
                {
                    _BaseForm = new CK_MaterialPickingOutBillView();

                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }
        /// <summary>
        /// 生产领料出库对象
        /// </summary>
        public BillRelObject BRO_StorMaterielBill
        {
            get { return _BRO_StorMaterielBill; }
            set { _BRO_StorMaterielBill = value; }
        }

        /// <summary>
        /// Wraps the private field _inBillTypeID, which is separate from the inherited InBillTypeID
        /// that BeforeInit sets.
        /// </summary>
        public int _InBillTypeID
        {
            get { return _inBillTypeID; }
            set { _inBillTypeID = value; }
        }

        public BillRelObject BRO_Assembly
        {
            get { return _BRO_Assembly; }
            set { _BRO_Assembly = value; }
        }

        #endregion

        #region 初始化方法

        /// <summary>
        /// 初始化方法
        /// </summary>
        public override void BeforeInit()
        {
            // The base call comes first; the helper then receives the inherited binding source and
            // detail table, and SetBillMeun adds the Execute dropdown items.
            base.BeforeInit();       
    
            //单据明细数据源
            _CK_AddStorageOutDtl.BsCK_StorageOutBill = this.bsCK_StorageOutBill;
            _CK_AddStorageOutDtl.DtCK_StorageOutBillDtl = this.dtCK_StorageOutBillDtl;
            SetBillMeun();
            this.InBillTypeID = 52; //出库单ID
        }

        #endregion

        /// <summary>
        /// The base call prepares the new bill first, then the two prefill sources are checked in
        /// order. If both are set, only the take-materials one is applied. Both are cleared
        /// afterwards so a later new bill is not prefilled again.
        /// </summary>
        public override void NewOpenBill()
        {
            base.NewOpenBill();
            if (_BRO_StorMaterielBill != null) //BillRelObject对象-生产领料
                CreateCK_StorMaterielBill();
            else if (_BRO_Assembly != null) //BillRelObject对象--快速组装
                CreateCK_MaterialBillFromCKAssembly();

            _BRO_StorMaterielBill = null;

            _BRO_Assembly = null;
        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            base.SetUpPDAVisible();
        }
        //单据关联操作菜单设置
        private void SetBillMeun()
        {
            //单据操作栏显示的列
            base.BillExecuteControlsVisible();
            // Each row returned for this form's Name becomes one menu item: InBillTypeID goes into
            // Tag, which ToolStripItemEnabled and tsmItem_Click read later; BillName goes into
            // Text and UseInBillTypeID into Name. A null or empty table adds no items.
            Base_BillDisposeManager bmsBillDispose = new Base_BillDisposeManager();
            DataTable dtBillDispose = bmsBillDispose.GetBillDisposeFunction(this.Name);
            if (dtBillDispose != null && dtBillDispose.Rows.Count > 0)
            {
                //循环将菜单加入到下拉菜单里
                foreach (DataRow dr in dtBillDispose.Rows)
                {
                    ToolStripMenuItem tsmItem = new ToolStripMenuItem();
                    tsmItem.Tag = dr["InBillTypeID"].ToString();
                    tsmItem.Text = dr["BillName"].ToString();
                    tsmItem.Name = dr["UseInBillTypeID"].ToString();
                    // All items share one click handler, which branches on the item's Tag.
                    tsmItem.Click += new EventHandler(tsmItem_Click);
                    this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItem });
                }
            }
        }
        /// <summary>
        /// 可用状态
        /// </summary>
        public override void ToolStripItemEnabled(int inBillTypeID)
        {
            // Calls ToString on the Tag of every dropdown item. SHAREBILL items are always
            // disabled. Otherwise, when BillRatifyState is 3, the item tagged 21 is disabled; in
            // any other state the item tagged 53 is disabled, and all remaining items are enabled.
            // For example, in state 3, items tagged 21, 53 and 60 become disabled, enabled and
            // enabled.
            base.ToolStripItemEnabled(inBillTypeID);
            String tag = "";
            //生产领料出库单
            foreach (ToolStripItem tsItem in this.tsBtn_Execute.DropDownItems)
            {
                tag = tsItem.Tag.ToString();
                //共享按钮不可点击
                if (tag.Equals("SHAREBILL")) tsItem.Enabled = false;
                else
                {
                    if (base.BillRatifyState == 3)
                    {
                        if (tag.Equals("21"))
                            tsItem.Enabled = false;
                        else
                            tsItem.Enabled = true;
                    }
                    else
                    {
                        if (tag.Equals("53"))
                            tsItem.Enabled = false;
                        else
                            tsItem.Enabled = true;
                    }
                }
            }

        }

        private void tsmItem_Click(object sender, EventArgs e)
        {
            // Nothing happens without a current bill row. The Tag is converted to an int: 21 opens
            // the take-materials dialog, 53 opens a linked return-in bill, and any other value
            // does nothing.
            DataRowView drv = this.bsCK_StorageOutBill.Current as DataRowView;
            if (drv != null)
            {
                if (sender.GetType() == typeof(ToolStripMenuItem))
                {
                    int inTag = QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);
                    if (inTag == 21)
                    {
                        SelectSC_TakeMaterials();
                    }
                    else if (inTag ==
                        53)
                    {
                        this.CreateCK_MaterialReturnInBillView(drv);
                    }

                }
            }
        }
        /// <summary>
        /// 关联生产领料
        /// 打开保存时(编辑或新增)，生成或更新窗体
        /// </summary>
        private void CreateCK_StorMaterielBill()
        {
            if (_BRO_StorMaterielBill == null) return;
            // Prefill runs only when both IDs are positive and the bill table already has a row.
            // Header columns found in both tables are copied from the first take-materials row.
            // Bill type, the taking user's department, SaleUser, new-bill state, related bill ID,
            // today's formatted date and the current user are then written over them.
            if (_BRO_StorMaterielBill.InObjectIDValue > 0 && _BRO_StorMaterielBill.InBillTypeIDValue > 0)
            {
                SC_TakeMaterialsManager takeMManager = new SC_TakeMaterialsManager();
                Base_UserManager baseUserManager = new Base_UserManager();
                DataTable dtTakeMaterial = takeMManager.GetTakeMaterialsObject(_BRO_StorMaterielBill.InObjectIDValue);
                DataTable dtTakeMaterialsDtl = takeMManager.GetNoFinishSC_TakeMaterialsDtl(_BRO_StorMaterielBill.InObjectIDValue, true);
                if (dtCK_StorageOutBill.Rows.Count > 0)
                {
                    DataRowView drv = this.bsCK_StorageOutBill.Current as DataRowView;
                    if (drv != null)
                    {
                        drv.BeginEdit();

                        foreach (DataColumn dc in (dtTakeMaterial.Columns))
                        {
                            if (dtCK_StorageOutBill.Columns.Contains(dc.ColumnName))
                                drv[dc.ColumnName] = dtTakeMaterial.Rows[0][dc.ColumnName];
                        }
                        drv["InBillTypeID"] = _BRO_StorMaterielBill.InBillTypeIDValue;
                        drv["InDeptID"] = baseUserManager.GetUserDeptByInUserID(
                            QConvert.ToInt32(dtTakeMaterial.Rows[0]["TakeUser"]));
                        drv["SaleUser"] = QConvert.ToInt32(dtTakeMaterial.Rows[0]["TakeUser"]);
                        drv["RatifyState"] = (int)State.NewBill;
                        drv["RelBillID"] = _BRO_StorMaterielBill.ObjectIDValue;
                        drv["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        drv["DoBillUser"] = UserInfo.InUserID;
                        drv.EndEdit();
                    }
                    // Each unfinished detail line fetched above is added as an outbound line,
                    // using its NoFinishQuantity as the quantity.
                    foreach (DataRow dr in dtTakeMaterialsDtl.Rows)
                    {
                        StorageOutBillDtl(dr, QConvert.ToDecimal(dr["NoFinishQuantity"]),
                            _BRO_StorMaterielBill);
                    }

                    // Called after the lines are added; it drops detail-grid rows keyed on an
                    // empty InGoodsID.
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageOutBillDtl, "InGoodsID");
                }

            }
        }

        /// <summary>
        /// 选择关联生产领料
        /// </summary>
        private void SelectSC_TakeMaterials()
        {
            // The dialog is loaded by assembly and type name and used through dynamic, so its
            // members are bound at run time. The filter keeps take-materials bills with
            // RatifyState 3 and InBillTypeID 21 that have at least one detail line where Quantity
            // minus FinishQuantity, with nulls counted as 0, is above zero. For example, Quantity
            // 10 with FinishQuantity 4 qualifies, but 10 with 10 does not.
            dynamic _SC_TakeMaterialsCopyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_TakeMaterialsCopyDialog");
            string filter =
             " SC_TakeMaterials.RatifyState=3 and  dbo.SC_TakeMaterials.InBillTypeID=21" +
             " and    InTakeMaterialsID in (select InTakeMaterialsID from dbo.SC_TakeMaterialsDtl  Where isnull(Quantity,0)-isnull(FinishQuantity,0)>0) ";
            _SC_TakeMaterialsCopyDialog.UseNoFinish = true;
            _SC_TakeMaterialsCopyDialog.AddFilter = filter;
            _SC_TakeMaterialsCopyDialog.Init();
            // Attached before the modal ShowDialog call so that a selection made in the dialog
            // reaches the handler below.
            _SC_TakeMaterialsCopyDialog.SelectedDataComplete += new SelectedDataComplete3EventHander(_SC_TakeMaterialsCopyDialog_SelectedDataComplete);
            _SC_TakeMaterialsCopyDialog.ShowDialog();
        }
        //生产领料关联回顶事件
        private void _SC_TakeMaterialsCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowMainCopy, System.Data.DataRow[] rowCopy)
        {
            // Acts only when both header rows and detail rows were selected. Only the first header
            // row supplies the remark and the link, while every selected detail row is added with
            // its NoFinishQuantity.
            if (rowMainCopy != null && rowMainCopy.Length > 0 && rowCopy != null && rowCopy.Length > 0)
            {
                this.xfMulTxtBoxRemark.Text = rowMainCopy[0]["Remark"].ToString();
                BillRelObject billRelObject = new BillRelObject();
                billRelObject.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InTakeMaterialsID"]);
                billRelObject.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["TakeMaterialsID"]);
                billRelObject.ObjectTableName = "SC_TakeMaterials";
                foreach (DataRow dr in rowCopy)
                {
                    StorageOutBillDtl(dr, QConvert.ToDecimal(dr["NoFinishQuantity"]), billRelObject);
                }
                if (bsCK_StorageOutBill != null)
                {
                    DataRowView drvIn = bsCK_StorageOutBill.Current as DataRowView;
                    // Stores the source bill number as the current header's RelBillID, then
                    // commits the edit through the binding source.
                    drvIn["RelBillID"] = billRelObject.ObjectIDValue;
                    bsCK_StorageOutBill.EndEdit();
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageOutBillDtl, "InGoodsID");
            }
        }

        /// <summary>
        ///  打开保存时(编辑或新增)，生成或更新窗体
        ///  创建快速组装的出库单
        /// </summary>
        private void CreateCK_MaterialBillFromCKAssembly()
        {
            // The header gets a generated remark naming the source, plus RelBillID; each assembly
            // detail row then becomes an outbound line that uses NeedQty as its quantity.
            if (_BRO_Assembly == null) return;
            DataRowView drvCM_MaterialPicking = this.bsCK_StorageOutBill.Current as DataRowView;
            if (drvCM_MaterialPicking != null)
            {
                drvCM_MaterialPicking.BeginEdit();
                //出库单表
                drvCM_MaterialPicking["Remark"] = "此单是由【" + _BRO_Assembly.ObjectIDValue + "】快速组装生成的业务单据。";
                drvCM_MaterialPicking["RelBillID"] = _BRO_Assembly.ObjectIDValue;
                drvCM_MaterialPicking.EndEdit();
            }
            bsCK_StorageOutBill.EndEdit();
            //出库单明细表
            foreach (DataRow row in _BRO_Assembly.DtBillDtl.Rows)
            {
                this.StorageOutBillDtl(row, QConvert.ToDecimal(row["NeedQty"]), _BRO_Assembly);
            }
            
        }
        /// <summary>
        /// 开单:生产领料退料入库
        /// </summary>
        /// <param name="rowView"></param>
        private void CreateCK_MaterialReturnInBillView(DataRowView rowView)
        {
            // Returns silently when the user may not create bills from the return-in list.
            if (!RightControl.IsEnableCreate("CK_MaterialReturnInBillList"))
                return;
            CK_MaterialReturnInBillView ckView = new CK_MaterialReturnInBillView();
            BillRelObject billRelObject = new BillRelObject();
            // The link carries this bill's internal ID, bill number, table name and type 53. It is
            // handed to the new form before Init and NewOpenBill, which is the same order this
            // form's own prefill relies on. The new form is then docked into this form's
            // DockPanel.
            billRelObject.InObjectIDValue = QConvert.ToInt32(rowView["InStorageOutBillID"]);
            billRelObject.ObjectIDValue = QConvert.ToString(rowView["StorageOutBillID"]);
            billRelObject.ObjectTableName = "CK_StorageOutBill";
            billRelObject.InBillTypeIDValue = 53;
            ckView.BRO_MaterialReturnIn = billRelObject;
            ckView.FunctionID = "CK_MaterialReturnInBillView";
            ckView.Init();
            ckView.NewOpenBill();
            ckView.EndEdit();
            ckView.Show(DockPanel);
        }
    }
}
