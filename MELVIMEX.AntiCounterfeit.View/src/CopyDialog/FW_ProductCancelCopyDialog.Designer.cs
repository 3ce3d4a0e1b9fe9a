using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.AntiCounterfeit.View.CopyDialog
{
    partial class FW_ProductCancelCopyDialog
    {
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInCancelID;
        private System.Data.DataColumn mainColCancelType;
        private System.Data.DataColumn mainColInApplyBarCodeID;
        private System.Data.DataColumn mainColInGoodsID;
        private System.Data.DataColumn mainColCancelReason;
        private System.Data.DataColumn mainColOffCount;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Windows.Forms.BindingSource bsList;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInCancelID = new System.Data.DataColumn();
            this.mainColCancelType = new System.Data.DataColumn();
            this.mainColInApplyBarCodeID = new System.Data.DataColumn();
            this.mainColInGoodsID = new System.Data.DataColumn();
            this.mainColCancelReason = new System.Data.DataColumn();
            this.mainColOffCount = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(742, 491);
            this.xfSplitContainer1.SplitterDistance = 219;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(219, 541);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 465);
            this.xfPnlSelect.Size = new System.Drawing.Size(742, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Size = new System.Drawing.Size(742, 491);
            this.xfSplitContainer2.SplitterDistance = 27;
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
            // mainColInCancelID
            // 
            this.mainColInCancelID.ColumnName = "InCancelID";
            this.mainColInCancelID.DataType = typeof(int);
            // 
            // mainColCancelType
            // 
            this.mainColCancelType.ColumnName = "CancelType";
            // 
            // mainColInApplyBarCodeID
            // 
            this.mainColInApplyBarCodeID.ColumnName = "InApplyBarCodeID";
            this.mainColInApplyBarCodeID.DataType = typeof(int);
            // 
            // mainColInGoodsID
            // 
            this.mainColInGoodsID.ColumnName = "InGoodsID";
            this.mainColInGoodsID.DataType = typeof(int);
            // 
            // mainColCancelReason
            // 
            this.mainColCancelReason.ColumnName = "CancelReason";
            // 
            // mainColOffCount
            // 
            this.mainColOffCount.ColumnName = "OffCount";
            this.mainColOffCount.DataType = typeof(int);
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // FW_ProductCancelCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 516);
            this.Name = "FW_ProductCancelCopyDialog";
            this.Text = "产品注销管理";
            this.Load += new System.EventHandler(this.FW_ProductCancelCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
