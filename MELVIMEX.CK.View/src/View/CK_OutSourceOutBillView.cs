/*
 * Edits an outsourced-processing out bill as a variant of the shared out-bill view. A static
 * Instance hands out one live form and creates a new one once the old one is disposed. BeforeInit
 * sets the bill type and points the company picker at factory companies. When a bill is processed
 * with type 17, a dialog loaded by name picks one record. Its first row becomes a detail line
 * carrying its unfinished quantity, and its id is written into the header's RelBillID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.Logic;
using XFControls = MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;


namespace MELVIMEX.CK.View.View
{
	public class CK_OutSourceOutBillView : CK_OutBillView
	{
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

        #region ' Windows 窗体设计器生成的代码 '
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            this.SuspendLayout();
            // xfLblInCompanyID
            this.xfLblInCompanyID.Text = "委外企业";
            // xfLblTitle
            this.xfLblTitle.Location = new System.Drawing.Point(13, 8);
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.Text = "委外加工出库单";
            // CK_OutSourceOutBillView
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_OutSourceOutBillView";
            this.TabText = "委外加工出库编辑";
            this.Text = "委外加工出库编辑";
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //Windows 窗体设计器所必需的变量。
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region constructor function

        private static BaseForm _BaseForm;

        /// <summary>
        /// Creates the form lazily and replaces it after it has been disposed. The setter lets
        /// callers swap in another form.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_OutSourceOutBillView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }
        public CK_OutSourceOutBillView()
		{
			//该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
		}
		public override void BeforeInit()
		{
			base.BeforeInit();
            InBillTypeID = 68;

            xfTxtBtnInCompanyID.FunctionName = "Base_FactoryCompanyView";
            xfTxtBtnInCompanyID.InObjectIDName = "InFactoryCompanyID";
            xfTxtBtnInCompanyID.ObjectIDName = "FactoryCompanyID";
            xfTxtBtnInCompanyID.ObjectName = "FactoryCompanyName";
            xfTxtBtnInCompanyID.TableNameOrViewName = "Base_FactoryCompany";
        }
       
        /// <summary>
        /// Runs the base enabling first, then resets every Execute drop-down item. The item tagged
        /// SHAREBILL stays enabled; the rest are disabled only when BillRatifyState is 3.
        /// </summary>
        public override void ToolStripItemEnabled(int inBillTypeID)
        {
            base.ToolStripItemEnabled(inBillTypeID);
            string tag;
            foreach (ToolStripItem item in this.tsBtn_Execute.DropDownItems)
            {
                tag = item.Tag.ToString();
                if (tag.Equals("SHAREBILL")) item.Enabled = true;
                else
                {
                    if (this.BillRatifyState == 3) item.Enabled = false;
                    else item.Enabled = true;
                }
            }
        }
        public override void BillDispose(DataRowView rowView, int inBillTypeID, string UseInBillTypeID)
        {
            base.BillDispose(rowView, inBillTypeID, UseInBillTypeID);
            // Only bill type 17 opens the selection dialog; other types get only the base
            // handling.
            if (inBillTypeID == 17)
            {
                SelectFactoryCompany(rowView, inBillTypeID);
            }
        }

        private void SelectFactoryCompany(DataRowView rowView, int inBillTypeID)
        {
            // The dialog is resolved by assembly and type name and held as dynamic. Its members
            // are bound at run time, so a mismatch surfaces only when this line runs.
            dynamic dialog = Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_ExtendWorkCopyDialog");
            dialog.Init();
            dialog.IsCanMultiSelect = false;
            // The handler is attached before ShowDialog, which blocks until the dialog closes.
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ExtendWorkCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        private void _SC_ExtendWorkCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection does nothing; only the first row is used.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                BillRelObject newBillRelObject = new BillRelObject();
                newBillRelObject.InObjectIDValue = QConvert.ToInt32(rowCopy[0]["InExtendWorkID"]);
                newBillRelObject.ObjectIDValue = QConvert.ToString(rowCopy[0]["ExtendWorkID"]);
                newBillRelObject.ObjectTableName = "SC_ExtendWork";


                if (rowCopy != null && rowCopy.Length > 0)
                {
                    // The quantity passed is ProcessQuantity minus FinishQuantity. For example,
                    // 100 processed and 30 finished adds a line for 70.
                    StorageOutBillDtl(rowCopy[0], QConvert.ToDecimal(rowCopy[0]["ProcessQuantity"]) - QConvert.ToDecimal(rowCopy[0]["FinishQuantity"]), newBillRelObject);
                    if (this.bsCK_StorageOutBill != null)
                    {
                        DataRowView rowView = this.bsCK_StorageOutBill.Current as DataRowView;
                        // Writes the chosen ExtendWorkID into the current header row, and EndEdit
                        // commits the change to the bound data.
                        rowView["RelBillID"] = rowCopy[0]["ExtendWorkID"];
                        this.bsCK_StorageOutBill.EndEdit();
                    }

                    SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageOutBillDtl, "InGoodsID");
                }
            }
            
        }
        #endregion
    }
}
