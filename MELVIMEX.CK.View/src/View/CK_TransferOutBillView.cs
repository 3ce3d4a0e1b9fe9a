/*
 * Defines the edit form for transfer outbound bills, reached through a static Instance property
 * that rebuilds the form once it is disposed. BeforeInit sets the bill type and the detail grid's
 * click column, and EndInit disables New and Copy after base setup. RatifyCancelBill first asks
 * CK_TransferManager for the matching transfer inbound bill. It refuses the cancellation while
 * that bill's RatifyState is 3.
 */
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using System;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.CK.View.View
{
    public class CK_TransferOutBillView : CK_OutBillSimpleView
    {
        /// <summary>
        /// Backing store for Instance, shared by every caller in the process.
        /// </summary>
        static BaseForm _BaseForm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            this.xfLblTitle.Text = "调拨出库单";
            // 
            // CK_TransferOutBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_TransferOutBillView";
            this.TabText = "调拨出库编辑";
            this.Text = "调拨出库编辑";
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        public CK_TransferOutBillView()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The getter returns the stored form unless it is null or disposed, in which case it
        /// builds a new one; setting null forces the next get to build a fresh form.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null
                    || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_TransferOutBillView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }


        public override void BeforeInit()
        {
            base.BeforeInit();

            this.InBillTypeID = 51; //OutBillTypeID

            xfdgCK_StorageOutBillDtl.CellClickColumnName = "PurchaseBatch";
        }

        public override void EndInit()
        {
            base.EndInit();

            // Disabled after base.EndInit so the base setup cannot turn them back on.
            tsBtn_New.Enabled = false;
            tsBtn_Copy.Enabled = false;          
        }


        /// <summary>
        /// Looks up the inbound bill linked to CurrInObjectIDValue; a null or empty result skips
        /// the check and goes straight to the base cancellation.
        /// </summary>
        public override void RatifyCancelBill()
        {
            //判断对应入库单是否已经撤销审核
            CK_TransferManager ctm = new CK_TransferManager();
            DataTable dt = ctm.GetCK_TransferOutToInStorage_CancelRatify(CurrInObjectIDValue);
            if (dt != null && dt.Rows.Count>0)
            {
                // Only the first row is checked: RatifyState 3 shows a message naming the inbound
                // bill from column 1 and returns without calling base, while any other value, such
                // as 2, falls through.
                if (QConvert.ToInt32(dt.Rows[0]["RatifyState"]).Equals(3))
                {
                    MsgBox.ShowMsgOKInformation("调拨方式为异步调拨，并且调拨出库单" + CurrObjectIDValue + "对应的调拨入库单" + dt.Rows[0][1] + "已经审核，请先撤销调拨入库单!");
                    return;
                }
            }


            base.RatifyCancelBill();
        }
    }
}
