/*
 * Edits an inbound stock bill of type 53 that can be seeded from two kinds of source bill, or by
 * selecting one interactively. BeforeInit binds the shared detail helper to the bill's binding
 * source and detail table and builds a drop-down of actions from Base_BillDisposeManager. The
 * actions are keyed on the form's Name. NewOpenBill then runs whichever turn-over was requested
 * through BRO_StorMaterielBill or BRO_MaterialReturnIn and clears both relation objects. Each
 * turn-over copies the source header into the current bill row and adds detail rows through the
 * helper. Choosing the menu item whose Tag matches SC_TakeMaterials opens a copy dialog, and its
 * selection is added as detail rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.UI.Win.Common;

using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.XS.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.PMS.Logic;
using MELVIMEX.BarCodeManager.Logic;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 生产退料入库单编辑
    /// </summary>
    public class CK_MaterialReturnInBillView : CK_InBillSimpleView
    {

        #region --  字段  ----

        private System.ComponentModel.IContainer components = null;
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
        private MELVIMEX.SolveZa.BillRelObject _BRO_StorMaterielBill = null;//生产领料对象
        private MELVIMEX.SolveZa.BillRelObject _BRO_MaterialReturnIn = null;//生产直接退料对象
        /// <summary>
        /// Shared by both turn-over methods. It is usable only after BeforeInit has bound it to the
        /// bill data, while the selection handler builds its own helper for each row.
        /// </summary>
        private CK_AddStorageInDtl _CK_AddStorageInDtl = new CK_AddStorageInDtl();

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public CK_MaterialReturnInBillView()
        {
            InitializeComponent();
            // Each new instance replaces the cached form, so Instance returns the most recently
            // constructed one.
            _BaseForm = this;
        }
        #region  ===验证单例===

        /// <summary>
        /// 验证单例
        /// </summary>
        /// <returns></returns>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_MaterialReturnInBillView(); ;
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        /// <summary>
        /// 生产领料对象
        /// </summary>
        public MELVIMEX.SolveZa.BillRelObject BRO_StorMaterielBill
        {
            get { return _BRO_StorMaterielBill; }
            set { _BRO_StorMaterielBill = value; }
        }

        /// <summary>
        /// 生产直接退料对象
        /// </summary>
        public MELVIMEX.SolveZa.BillRelObject BRO_MaterialReturnIn
        {
            get { return _BRO_MaterialReturnIn; }
            set { _BRO_MaterialReturnIn = value; }
        }

        #endregion

        #region ==重载方法==

        /// <summary>
        /// 初始化之前设置的参数
        /// </summary>
        public override void BeforeInit()
        {
            base.BeforeInit();

            //添加数据集,供增加入库单明细使用
            _CK_AddStorageInDtl.BsCK_StorageInBill = this.bsCK_StorageInBill;
            _CK_AddStorageInDtl.DtCK_StorageInBillDtl = this.dtCK_StorageInBillDtl;
            // The menu lookup uses this.Name, which InitializeComponent has already set by this
            // point.
            SetBillMeun();
            //设置入库单类型ID:InBillTypeID=53
            //赋值到OutBillType,InBillType全局变量
            InBillTypeID = 53;
        }
        /// <summary>
        /// 单据初始化后显示
        /// </summary>
        public override void NewOpenBill()
        {
            base.NewOpenBill();
           
                // If both relation objects are set, both turn-overs run in this order. The second
                // one overwrites the header fields set by the first and appends its detail rows to
                // the ones already added.
                if (_BRO_StorMaterielBill != null) CreateCK_StorMaterielBill();
                if (_BRO_MaterialReturnIn != null) CreateCK_MaterialReturnIn();
            // Both are cleared so the next NewOpenBill does not repeat the prefill.
            _BRO_StorMaterielBill = null;
            _BRO_MaterialReturnIn = null;
        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Called after the base toolbar setup so its visibility changes are applied last.
            SetUpPDAVisible();
        }
        /// <summary>
        /// 生成
        /// </summary>
        private void SetBillMeun()
        {
            // Runs before any menu items are added. A null or empty table leaves the drop-down
            // without added items.
            BillExecuteControlsVisible();
            Base_BillDisposeManager mgr = new Base_BillDisposeManager();
            DataTable dt = mgr.GetBillDisposeFunction(this.Name);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    ToolStripMenuItem tsmItem = new ToolStripMenuItem();
                    // The Tag holds the bill type ID that tsmItem_Click converts back to an int.
                    // The Name holds UseInBillTypeID, and the Text holds the display name.
                    tsmItem.Tag = dr["InBillTypeID"].ToString();
                    tsmItem.Text = dr["BillName"].ToString();
                    tsmItem.Name = dr["UseInBillTypeID"].ToString();
                    tsmItem.Click += new EventHandler(tsmItem_Click);
                    this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItem });
                }
            }
        }

        /// <summary>
        ///生成选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            DataRowView drCurrent = this.bsCK_StorageInBill.Current as DataRowView;
            // Without a current bill row the click does nothing.
            if (drCurrent != null)
            {
                if (sender.GetType() == typeof(ToolStripMenuItem))
                {
                    int intBillID = QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);

                    // Only the requisition type is handled, and any other tag does nothing. For
                    // example, a Tag of "12" selects the dialog only when SC_TakeMaterials equals
                    // 12.
                    if (intBillID == (int)SelectTypeEnum.SC_TakeMaterials)
                        SelectSC_TakeMaterials();
                }
            }
        }
        #endregion

        #region===生产领料单 翻单===

        void CreateCK_StorMaterielBill()
        {
            if (_BRO_StorMaterielBill == null) return;
            // The source ID and the target bill type must both be positive.
            if (this._BRO_StorMaterielBill.InObjectIDValue > 0 && this._BRO_StorMaterielBill.InBillTypeIDValue > 0)
            {
                MELVIMEX.PMS.Logic.SC_TakeMaterialsManager bll = new SC_TakeMaterialsManager();
                MELVIMEX.BaseInfo.Logic.Base_UserManager uBLL = new Base_UserManager();
                DataTable dt1 = bll.GetTakeMaterialsObject(this._BRO_StorMaterielBill.InObjectIDValue);
                // dt1 supplies the source header and dt2 the source's unfinished detail lines.
                DataTable dt2 = bll.GetNoFinishSC_TakeMaterialsDtl(this._BRO_StorMaterielBill.InObjectIDValue, true);
                // The header is filled only when a bill row exists. dt1 is read at row 0, so an
                // empty result fills nothing.
                if (dt1.Rows.Count > 0 && dtCK_StorageInBill.Rows.Count > 0)
                {
                    DataRowView v = this.bsCK_StorageInBill.Current as DataRowView;
                    if (v != null)
                    {
                        v.BeginEdit();
                        // Copies every source column whose name also exists in the inbound bill
                        // table. The explicit assignments that follow run after the copy, so they
                        // win over any same-named source values.
                        foreach (DataColumn dc in dt1.Columns)
                        {
                            if (dtCK_StorageInBill.Columns.Contains(dc.ColumnName)) 
                                v[dc.ColumnName] = dt1.Rows[0][dc.ColumnName];
                        }
                        v["InBillTypeID"] = _BRO_StorMaterielBill.InBillTypeIDValue;
                        // The department is looked up from the source's TakeUser, and the same
                        // user is stored as SaleUser.
                        v["InDeptID"] = uBLL.GetUserDeptByInUserID(QConvert.ToInt32(dt1.Rows[0]["TakeUser"]));
                        v["SaleUser"] = QConvert.ToInt32(dt1.Rows[0]["TakeUser"]);
                           // The bill date is stored as text in the system date format.
                           v["DoBillDate"] =DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
                        v["RatifyState"] = RatifyState.SaveApply;
                        v["RelBillID"] = _BRO_StorMaterielBill.ObjectIDValue;
                        v.EndEdit();
                    };
                    foreach (DataRow orderRow in dt2.Rows)
                    {
                        // Each detail row takes the source line's remaining NoFinishQuantity as
                        // its quantity.
                        _CK_AddStorageInDtl.AddCK_StorageInBillDtlRows(orderRow, QConvert.ToDecimal(orderRow["NoFinishQuantity"]), _BRO_StorMaterielBill);
                    }
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageInBillDtl, "InGoodsID");
                }
            }
        }

        #endregion

        #region===生产领料单 选单===

        private void SelectSC_TakeMaterials()
        {
            // The dialog is created by assembly and type name and used through dynamic. AddFilter,
            // Init, SelectedDataComplete and ShowDialog are therefore resolved only when this
            // runs. The filter is set before Init, and the handler is attached before the modal
            // ShowDialog.
            dynamic takeMaterialsCopyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_TakeMaterialsCopyDialog");
            string strAddFilter = "SC_TakeMaterials.RatifyState=3  and dbo.SC_TakeMaterials.InBillTypeID=22";
            takeMaterialsCopyDialog.AddFilter = strAddFilter;
            takeMaterialsCopyDialog.Init();
            takeMaterialsCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataComplete3EventHander(_SC_TakeMaterialsCopyDialog_SelectedDataComplete1);
            takeMaterialsCopyDialog.ShowDialog();
        }
        private void _SC_TakeMaterialsCopyDialog_SelectedDataComplete1(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            // Both the header selection and the line selection must be non-empty. Only the first
            // header row is used.
            if (rowMainCopy == null || rowMainCopy.Length <= 0) return;
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfMulTxtBoxRemark.Text = rowMainCopy[0]["Remark"].ToString();
            // The relation object carries the numeric source ID, the source bill number and the
            // table name. No bill type ID is set on it here.
            BillRelObject bro = new BillRelObject();
            bro.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InTakeMaterialsID"]);
            bro.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["TakeMaterialsID"]);
            bro.ObjectTableName = "CK_TakeMaterials";
            foreach (DataRow dataRow in rowCopy)
            {
                CK_AddStorageInDtl addDtl = new CK_AddStorageInDtl();
                addDtl.BsCK_StorageInBill = this.bsCK_StorageInBill;
                addDtl.DtCK_StorageInBillDtl = dtCK_StorageInBillDtl;
                // Here the quantity is the selected line's Quantity, not a remaining amount.
                addDtl.AddCK_StorageInBillDtlRows(dataRow, QConvert.ToDecimal(dataRow["Quantity"]), bro);
            }

            if (this.bsCK_StorageInBill != null)
            {
                DataRowView v = this.bsCK_StorageInBill.Current as DataRowView;
                // RelBillID is set to the selected source bill number, and EndEdit on the binding
                // source commits the header change.
                v["RelBillID"] = rowMainCopy[0]["TakeMaterialsID"];
                this.bsCK_StorageInBill.EndEdit();
            }
            SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageInBillDtl, "InGoodsID");
        }
        #endregion

        #region===生产直接退料单 翻单===

        void CreateCK_MaterialReturnIn()
        {
            if (_BRO_MaterialReturnIn == null) return;
            // Only the source ID is checked on this path; the bill type ID on the relation object
            // is not required.
            if (this._BRO_MaterialReturnIn.InObjectIDValue > 0)
            {
                CK_StorageOutBillManager outMgr = new CK_StorageOutBillManager();
                DataTable dt1 = outMgr.GetStorageDirectOutBill(this._BRO_MaterialReturnIn.InObjectIDValue);
                DataTable dt2 = outMgr.GetStorageDirectOutBillDtl(this._BRO_MaterialReturnIn.InObjectIDValue);
                // The source header and its lines must both have rows, otherwise nothing is
                // prefilled.
                if (dt1.Rows.Count > 0 && dt2.Rows.Count > 0)
                {
                    DataRowView v = this.bsCK_StorageInBill.Current as DataRowView;
                    if (v != null)
                    {
                        v.BeginEdit();
                        foreach (DataColumn dc in dt1.Columns)
                        {
                            if (dtCK_StorageInBill.Columns.Contains(dc.ColumnName)) 
                                v[dc.ColumnName] = dt1.Rows[0][dc.ColumnName];
                        }
                        // The bill type is fixed at 53, matching BeforeInit, rather than taken
                        // from the relation object.
                        v["InBillTypeID"] = 53;
                        // Department, user and company come from the source header, while
                        // DoBillUser below is the logged-in user.
                        v["InDeptID"] = QConvert.ToInt32(dt1.Rows[0]["InDeptID"]);
                        v["SaleUser"] = QConvert.ToInt32(dt1.Rows[0]["SaleUser"]);
                        v["RatifyState"] = RatifyState.SaveApply;
                        v["InCompanyID"] = QConvert.ToInt32(dt1.Rows[0]["InCompanyID"]);
                        v["RelBillID"] = _BRO_MaterialReturnIn.ObjectIDValue;
                         v["DoBillDate"] =DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
                        v["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                        v.EndEdit();
                    };
                    foreach (DataRow orderRow in dt2.Rows)
                    {
                        // Each source line's Quantity becomes the quantity of its new detail row.
                        _CK_AddStorageInDtl.AddCK_StorageInBillDtlRows(orderRow, QConvert.ToDecimal(orderRow["Quantity"]), _BRO_MaterialReturnIn);
                    }
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageInBillDtl, "InGoodsID");
                }
            }
        }

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.Text = "生产退料入库单";
            // 
            // CK_MaterialReturnInBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_MaterialReturnInBillView";
            this.TabText = "生产退料入库编辑";
            this.Text = "生产退料入库单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
