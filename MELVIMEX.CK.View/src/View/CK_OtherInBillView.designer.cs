namespace MELVIMEX.CK.View.View
{
    partial class CK_OtherInBillView
    {
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxBillTypeID;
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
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
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.Text = "其它入库单";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.Controls.Add(this.xfLblInBillTypeID);
            this.xfPanelTop.Controls.Add(this.xfComBoxBillTypeID);
            this.xfPanelTop.Controls.SetChildIndex(this.xfComBoxTreInTransportID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxContacter, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxPhone, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxMobile, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfDatTimPicDoTime, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxDoPlace, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxPoClear, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxStorageInBillID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBtnInFreightID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxPoClearTime, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxFax, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.ucBillDefItems1, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfCmbBoxTrePayment, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfCmbBoxTrePaymentMethod, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfCmbBoxTreDeliveryTerms, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfLblInCompanyID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBtnInCompanyID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfLblTitle, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfComBoxBillTypeID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfLblInBillTypeID, 0);
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(355, 47);
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(164, 21);
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(275, 46);
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(18, 46);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(69, 21);
            this.xfLblInBillTypeID.TabIndex = 136;
            this.xfLblInBillTypeID.Text = "单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsCK_StorageInBill, "InBillTypeID", true));
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(92, 46);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(163, 20);
            this.xfComBoxBillTypeID.TabIndex = 135;
            this.xfComBoxBillTypeID.SelectedIndexChanged += new System.EventHandler(this.xfComBoxBillTypeID_SelectedIndexChanged);
            // 
            // CK_OtherInBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_OtherInBillView";
            this.TabText = "其它入库编辑";
            this.Text = "其它入库单编辑";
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

        #endregion

        private System.ComponentModel.IContainer components = null;
    }
}
