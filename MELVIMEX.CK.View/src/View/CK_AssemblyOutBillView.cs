/*
 * Edit form for an assembly outbound bill, built on the simple outbound bill view and kept as one
 * shared instance through Instance. BeforeInit sets the bill type, hands this form's bill binding
 * source and detail table to a detail helper, and adds menu entries under the Execute button.
 * Detail lines come from an assembly/disassembly source bill in two ways. If a caller sets
 * BRO_CK_AssDisembly before NewOpenBill, the new bill is filled with that source's unfinished
 * lines. Otherwise a menu entry opens a copy dialog, and the chosen lines are added unless the
 * grid already holds them. Both paths pass each source row to StorageOutBillDtl and then drop grid
 * rows whose InGoodsID is empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.Logic;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.View.View;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.View.CopyDialog;

namespace MELVIMEX.CK.View.View
{
    public class CK_AssemblyOutBillView : CK_OutBillSimpleView
    {
        /// <summary>
        /// Shared form behind Instance.
        /// </summary>
        private static BaseForm _BaseForm;

        /// <summary>
        /// Source relation read once by the next NewOpenBill, which then clears it.
        /// </summary>
        private BillRelObject _BRO_CK_AssDisembly = null;
        public BillRelObject BRO_CK_AssDisembly
        {
            get { return _BRO_CK_AssDisembly; }
            set { _BRO_CK_AssDisembly = value; }
        }
        CK_AddStorageOutDtl _CK_AddStorageOutDtl = new CK_AddStorageOutDtl();

        private System.ComponentModel.IContainer components = null;

        public CK_AssemblyOutBillView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the same form until it is disposed, then builds a new one; the setter can
        /// replace the shared form.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_AssemblyOutBillView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }
       
        public override void BeforeInit()
        {
            base.BeforeInit();
            // Set after base.BeforeInit, so this value replaces any value the base assigns.
            this.InBillTypeID = 56;

            _CK_AddStorageOutDtl.BsCK_StorageOutBill = this.bsCK_StorageOutBill;
            _CK_AddStorageOutDtl.DtCK_StorageOutBillDtl = this.dtCK_StorageOutBillDtl;
            // The helper is wired before the menus are built, so it is ready before any menu
            // click.
            SetBillMeun();

        
        }
        /// <summary>
        /// The base creates the new bill row first, so CreateCK_AssDisemblyBill has a current row
        /// to edit. The relation is cleared afterwards, so later new bills open empty.
        /// </summary>
        public override void NewOpenBill()
        {
            base.NewOpenBill();

            if (_BRO_CK_AssDisembly != null) CreateCK_AssDisemblyBill();
            _BRO_CK_AssDisembly = null;
        }
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            SetUpPDAVisible();
        }
        /// <summary>
        /// Builds one menu item per row returned for this form's Name. Tag holds InBillTypeID, Text
        /// holds BillName and Name holds UseInBillTypeID, and every item uses tsmItem_Click. A null
        /// or empty table adds no items.
        /// </summary>
        private void SetBillMeun()
        {
            BillExecuteControlsVisible();
            Base_BillDisposeManager bll = new Base_BillDisposeManager();
            DataTable dt = bll.GetBillDisposeFunction(this.Name);
            if (dt != null && dt.Rows.Count > 0)
            {
                ToolStripMenuItem tsmi;
                foreach (DataRow row in dt.Rows)
                {
                    tsmi = new ToolStripMenuItem();
                    tsmi.Tag = row["InBillTypeID"].ToString();
                    tsmi.Text = row["BillName"].ToString();
                    tsmi.Name = row["UseInBillTypeID"].ToString();
                    tsmi.Click += new EventHandler(tsmItem_Click);

                    tsBtn_Execute.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {tsmi});//允许扩展菜单控件
                }
            }
        }
        /// <summary>
        /// Needs a current bill row. Only an item whose Tag converts to 60 opens the source dialog;
        /// any other tag does nothing.
        /// </summary>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            DataRowView rowView = bsCK_StorageOutBill.Current as DataRowView;
            if (rowView != null)
            {
                if (sender.GetType() == typeof(ToolStripMenuItem))
                {
                    int inBillTypeID = QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);
                    string iUseInBillTypeID = QConvert.ToString(((ToolStripMenuItem)sender).Name);
                    if (inBillTypeID == 60)
                    {

                        SelectCK_AssDisemblyView(rowView, inBillTypeID);
                    }
                }
            }
        }
        #region 创建源单
        /// <summary>
        /// 根据组装拆卸单创建出库单
        /// </summary>
        private void CreateCK_AssDisemblyBill()
        {
            // Both ids must be positive. Otherwise the bill stays as the base created it.
            if (_BRO_CK_AssDisembly == null) return;
            if (_BRO_CK_AssDisembly.InObjectIDValue > 0 && _BRO_CK_AssDisembly.InBillTypeIDValue > 0)
            {
                CK_AssDisemblyManager bll = new CK_AssDisemblyManager();
                Base_UserManager bllUser = new Base_UserManager();
              
                DataTable dt = bll.GetNoFinishCK_AssDisemblyDtl(_BRO_CK_AssDisembly.InObjectIDValue);
                if (dt != null)
                {
                    DataRowView rowView = bsCK_StorageOutBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        // Header fields are written inside one BeginEdit/EndEdit pair. They link
                        // the bill to the source through RelBillID and set RatifyState to 1.
                        rowView.BeginEdit();
                        rowView["InBillTypeID"] = _BRO_CK_AssDisembly.InBillTypeIDValue;
                        rowView["InDeptID"] = UserInfo.InDeptID;
                        rowView["SaleUser"] = UserInfo.InUserID;
                        rowView["RatifyState"] = 1;
                        rowView["RelBillID"] = _BRO_CK_AssDisembly.ObjectIDValue;
                        rowView.EndEdit();
                    }

                    foreach (DataRow row in dt.Rows)
                    {
                        // Only the remaining quantity is copied. For example, VirtualQuantity 10
                        // and Quantity 4 give a line for 6.
                        StorageOutBillDtl(row, QConvert.ToDecimal(row["VirtualQuantity"]) - QConvert.ToDecimal(row["Quantity"]),_BRO_CK_AssDisembly);
                    }
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");//删除行数据全为空行
                }
            }
        }
        private void SelectCK_AssDisemblyView(DataRowView rowView, int inBillTypeID)
        {

            CK_AssDisemblyCopyDialogAllDtl f = new CK_AssDisemblyCopyDialogAllDtl();
            // The dialog lists only type-60 source bills with RatifyState 1 whose Dr is not 1, and
            // a null Dr counts as 0.
            f.FilterStr = " CK_AssDisembly.InBillTypeID =60  and  CK_AssDisembly.RatifyState=1  and  isNull(CK_AssDisembly.Dr,0)<>1 ";
            f.InBillTypeID = inBillTypeID;
            f.Init();
            // The handler is attached before the modal ShowDialog, so it runs while the dialog is
            // open.
            f.SelectedDataComplete += new SelectedDataComplete3EventHander(__CK_AssDisemblyCopyDialogAllDtl_SelectedDataComplete);
            f.ShowDialog();
        }
        /// <summary>
        /// The source id is taken from the first header row, and rows are skipped when header or
        /// detail rows are null or empty. Unlike the new-bill path, the full VirtualQuantity is
        /// copied.
        /// </summary>
        void __CK_AssDisemblyCopyDialogAllDtl_SelectedDataComplete(System.Data.DataRow[] rowMainCopy, System.Data.DataRow[] rowCopy)
        {
            if (rowMainCopy == null || rowCopy == null || rowCopy.Length <= 0) return;
            BillRelObject bLL_CK_AssDisembly = new BillRelObject();
            bLL_CK_AssDisembly.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InAssDisemblyID"]);
            bLL_CK_AssDisembly.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["AssDisemblyID"]);
            bLL_CK_AssDisembly.ObjectTableName = "CK_AssDisembly";

            bool isexist;

            foreach (DataRow rowRDC in rowCopy)
            {
                isexist = false;

                foreach (DataGridViewRow row in xfdgCK_StorageOutBillDtl.Rows)
                {
                    // Skips a source line when a grid row has the same InGoodsID and RelBillID
                    // equals the line's AssDisemblyID, both compared as text. Picking the same
                    // line twice adds it only once.
                    if (QConvert.ToString(row.Cells["InGoodsID"].FormattedValue).Equals(rowRDC["InGoodsID"].ToString()) && QConvert.ToString(row.Cells["RelBillID"].FormattedValue).Equals(rowRDC["AssDisemblyID"].ToString()))
                    {
                        isexist = true;
                        break;
                    }
                }
                if (!isexist)
                {
                    StorageOutBillDtl(rowRDC, QConvert.ToDecimal(rowRDC["VirtualQuantity"]), bLL_CK_AssDisembly);

                }
            }
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");//删除行数据全为空行
            if (bsCK_StorageOutBill != null)
            {
                DataRowView rowViewDemand = bsCK_StorageOutBill.Current as DataRowView;
                // Every copy writes the latest selected source id to the bill header's RelBillID.
                rowViewDemand["RelBillID"] = bLL_CK_AssDisembly.ObjectIDValue;
                bsCK_StorageOutBill.EndEdit();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.Text = "组装出库单";
            // 
            // CK_AssemblyOutBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_AssemblyOutBillView";
            this.TabText = "组装出库编辑";
            this.Text = "组装出库编辑";
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
