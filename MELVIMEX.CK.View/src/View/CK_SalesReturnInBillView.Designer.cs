namespace MELVIMEX.CK.View.View
{
    partial class CK_SalesReturnInBillView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfPicBoxPay = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxPay)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.Text = "销售退货入库单";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.Controls.Add(this.xfPicBoxPay);
            this.xfPanelTop.Controls.SetChildIndex(this.xfComBoxTreInTransportID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfPicBoxPay, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxContacter, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxPhone, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBtnInCompanyID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxMobile, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfDatTimPicDoTime, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxDoPlace, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfLblInCompanyID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxPoClear, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxStorageInBillID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfLblTitle, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBtnInFreightID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxPoClearTime, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxFax, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.ucBillDefItems1, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfCmbBoxTrePayment, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfCmbBoxTrePaymentMethod, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfCmbBoxTreDeliveryTerms, 0);
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Text = "客    户";
            // 
            // xfTxtBoxDoPlace
            // 
            this.xfTxtBoxDoPlace.Location = new System.Drawing.Point(92, 179);
            // 
            // xfComBoxTreInTransportID
            // 
            this.xfComBoxTreInTransportID.Location = new System.Drawing.Point(92, 99);
            // 
            // xfTxtBtnInFreightID
            // 
            this.xfTxtBtnInFreightID.Location = new System.Drawing.Point(356, 99);
            // 
            // xfCmbBoxTrePaymentMethod
            // 
            this.xfCmbBoxTrePaymentMethod.Location = new System.Drawing.Point(356, 152);
            // 
            // xfCmbBoxTrePayment
            // 
            this.xfCmbBoxTrePayment.Location = new System.Drawing.Point(92, 152);
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(92, 205);
            // 
            // xfTxtBoxPhone
            // 
            this.xfTxtBoxPhone.Location = new System.Drawing.Point(92, 73);
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(621, 47);
            // 
            // xfPicBoxPay
            // 
            this.xfPicBoxPay.Key = 0;
            this.xfPicBoxPay.Location = new System.Drawing.Point(264, 5);
            this.xfPicBoxPay.Name = "xfPicBoxPay";
            this.xfPicBoxPay.Size = new System.Drawing.Size(52, 29);
            this.xfPicBoxPay.TabIndex = 136;
            this.xfPicBoxPay.TabStop = false;
            this.xfPicBoxPay.Visible = false;
            // 
            // CK_SalesReturnInBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_SalesReturnInBillView";
            this.TabText = "销售退货入库编辑";
            this.Text = "销售退货入库单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillDtl)).EndInit();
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
