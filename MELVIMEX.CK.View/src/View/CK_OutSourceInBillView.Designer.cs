namespace MELVIMEX.CK.View.View
{
    partial class CK_OutSourceInBillView
    {
        private System.ComponentModel.IContainer components = null;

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
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.Text = "委外生产入库单";
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Text = "委外企业";
            // 
            // CK_OutSourceInBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_OutSourceInBillView";
            this.TabText = "委外生产入库编辑";
            this.Text = "委外生产入库单编辑";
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
