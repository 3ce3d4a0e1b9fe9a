using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.AntiCounterfeit.View.View
{
    partial class FW_SelectCancelApplyList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInApplyBarCodeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInApplyBarCodeID;
        private System.Windows.Forms.BindingSource bsList;
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnGoods;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblApplyBatch;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxApplyBatch;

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
            this.xfTxtBtnInApplyBarCodeID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInApplyBarCodeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfTxtBtnGoods = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblApplyBatch = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxApplyBatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(886, 467);
            this.xfSplitContainer1.SplitterDistance = 114;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(114, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInApplyBarCodeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInApplyBarCodeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxApplyBatch);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblApplyBatch);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnGoods);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Size = new System.Drawing.Size(886, 467);
            this.xfSplitContainer2.SplitterDistance = 59;
            // 
            // xfTxtBtnInApplyBarCodeID
            // 
            this.xfTxtBtnInApplyBarCodeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInApplyBarCodeID.BtnShow = true;
            this.xfTxtBtnInApplyBarCodeID.FunctionName = "Code_ApplyBarCodeView";
            this.xfTxtBtnInApplyBarCodeID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInApplyBarCodeID.InObjectIDName = "InApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.IsMaxShow = true;
            this.xfTxtBtnInApplyBarCodeID.Key = 0;
            this.xfTxtBtnInApplyBarCodeID.Location = new System.Drawing.Point(94, 32);
            this.xfTxtBtnInApplyBarCodeID.Name = "xfTxtBtnInApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.ObjectIDName = "ApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.objectIDValue = null;
            this.xfTxtBtnInApplyBarCodeID.ObjectName = "ApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.objectNameValue = null;
            this.xfTxtBtnInApplyBarCodeID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBtnInApplyBarCodeID.TabIndex = 15;
            this.xfTxtBtnInApplyBarCodeID.TableNameOrViewName = "Code_ApplyBarCode";
            this.xfTxtBtnInApplyBarCodeID.ButtonClick += new System.EventHandler(this.xfTxtBtnInApplyBarCodeID_ButtonClick);
            // 
            // xfLblInApplyBarCodeID
            // 
            this.xfLblInApplyBarCodeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInApplyBarCodeID.Location = new System.Drawing.Point(25, 32);
            this.xfLblInApplyBarCodeID.Name = "xfLblInApplyBarCodeID";
            this.xfLblInApplyBarCodeID.Size = new System.Drawing.Size(66, 21);
            this.xfLblInApplyBarCodeID.TabIndex = 16;
            this.xfLblInApplyBarCodeID.Text = "生码单";
            this.xfLblInApplyBarCodeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // xfTxtBtnGoods
            // 
            this.xfTxtBtnGoods.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnGoods.BtnShow = true;
            this.xfTxtBtnGoods.FunctionName = "Base_GoodsView";
            this.xfTxtBtnGoods.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnGoods.InObjectIDName = "InGoodsID";
            this.xfTxtBtnGoods.IsMaxShow = true;
            this.xfTxtBtnGoods.Key = 0;
            this.xfTxtBtnGoods.Location = new System.Drawing.Point(623, 32);
            this.xfTxtBtnGoods.Name = "xfTxtBtnGoods";
            this.xfTxtBtnGoods.ObjectIDName = "GoodsID";
            this.xfTxtBtnGoods.objectIDValue = null;
            this.xfTxtBtnGoods.ObjectName = "GoodsName";
            this.xfTxtBtnGoods.objectNameValue = null;
            this.xfTxtBtnGoods.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnGoods.TabIndex = 25;
            this.xfTxtBtnGoods.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnGoods.ButtonClick += new System.EventHandler(this.xfTxtBtnGoods_ButtonClick);
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(564, 36);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 12);
            this.xfLable4.TabIndex = 24;
            this.xfLable4.Text = "货品名称";
            // 
            // xfLblApplyBatch
            // 
            this.xfLblApplyBatch.Location = new System.Drawing.Point(296, 33);
            this.xfLblApplyBatch.Name = "xfLblApplyBatch";
            this.xfLblApplyBatch.Size = new System.Drawing.Size(56, 16);
            this.xfLblApplyBatch.TabIndex = 27;
            this.xfLblApplyBatch.Text = "申请批次";
            this.xfLblApplyBatch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxApplyBatch
            // 
            this.xfTxtBoxApplyBatch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxApplyBatch.Location = new System.Drawing.Point(356, 32);
            this.xfTxtBoxApplyBatch.MaxLength = 60;
            this.xfTxtBoxApplyBatch.Name = "xfTxtBoxApplyBatch";
            this.xfTxtBoxApplyBatch.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxApplyBatch.TabIndex = 26;
            // 
            // FW_SelectCancelApplyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(886, 492);
            this.Name = "FW_SelectCancelApplyList";
            this.Text = "条码注销统计";
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
