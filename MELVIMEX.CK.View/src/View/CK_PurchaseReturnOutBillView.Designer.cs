namespace MELVIMEX.CK.View.View
{
    partial class CK_PurchaseReturnOutBillView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfPicBoxPay = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxPay)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Text = "供 应 商";
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.Location = new System.Drawing.Point(13, 8);
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.Text = "采购退货出库单";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.Controls.Add(this.xfPicBoxPay);
            this.xfPanelTop.Controls.SetChildIndex(this.xfPicBoxPay, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfLblInCompanyID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxPhone, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfComBoxTreInTransportID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxDoPlace, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfDatTimPicDoTime, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBtnInCompanyID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxPoClear, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxContacter, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfLblTitle, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxMobile, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxPoClearTime, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxFax, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.ucBillDefItems1, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfCmbBoxTrePayment, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfCmbBoxTrePaymentMethod, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfCmbBoxTreDeliveryTerms, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBtnInFreightID, 0);
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(94, 231);
            // 
            // xfTxtBoxDoPlace
            // 
            this.xfTxtBoxDoPlace.Location = new System.Drawing.Point(94, 205);
            // 
            // xfTxtBoxPhone
            // 
            this.xfTxtBoxPhone.Location = new System.Drawing.Point(94, 73);
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(619, 47);
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(358, 73);
            // 
            // xfTxtBoxFax
            // 
            this.xfTxtBoxFax.Location = new System.Drawing.Point(619, 73);
            // 
            // xfTxtBtnInFreightID
            // 
            this.xfTxtBtnInFreightID.Location = new System.Drawing.Point(94, 179);
            // 
            // xfTxtBoxPoClear
            // 
            this.xfTxtBoxPoClear.Location = new System.Drawing.Point(358, 99);
            // 
            // xfDatTimPicDoTime
            // 
            this.xfDatTimPicDoTime.Location = new System.Drawing.Point(358, 126);
            // 
            // xfCmbBoxTreDeliveryTerms
            // 
            this.xfCmbBoxTreDeliveryTerms.Location = new System.Drawing.Point(94, 152);
            // 
            // xfCmbBoxTrePayment
            // 
            this.xfCmbBoxTrePayment.Location = new System.Drawing.Point(619, 99);
            // 
            // xfTxtBoxPoClearTime
            // 
            this.xfTxtBoxPoClearTime.Location = new System.Drawing.Point(94, 126);
            // 
            // xfPicBoxPay
            // 
            this.xfPicBoxPay.Key = 0;
            this.xfPicBoxPay.Location = new System.Drawing.Point(257, 5);
            this.xfPicBoxPay.Name = "xfPicBoxPay";
            this.xfPicBoxPay.Size = new System.Drawing.Size(52, 29);
            this.xfPicBoxPay.TabIndex = 134;
            this.xfPicBoxPay.TabStop = false;
            this.xfPicBoxPay.Visible = false;
            // 
            // CK_PurchaseReturnOutBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_PurchaseReturnOutBillView";
            this.TabText = "采购退货出库编辑";
            this.Text = "采购退货出库编辑";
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
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxPay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public MELVIMEX.UI.Win.Controls.XFPictureBox xfPicBoxPay;
    }
}
