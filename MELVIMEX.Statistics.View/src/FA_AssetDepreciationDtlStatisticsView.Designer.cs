namespace MELVIMEX.Statistics.View
{
    partial class FA_AssetDepreciationDtlStatisticsView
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfComBoxTreInAssetTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(25, 8);
            this.xfChbIsWithTime.Visible = false;
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.CustomFormat = "yyyy-MM";
            this.xfDatTimPicEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(301, 6);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.CustomFormat = "yyyy-MM";
            this.xfDatTimPicStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(96, 6);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(261, 10);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(41, 9);
            this.xfLblStart.Text = "折旧月份";
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(513, 7);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(723, 4);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(673, 4);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(451, 7);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInAssetTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.SplitterDistance = 59;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(773, 4);
            // 
            // xfComBoxTreInAssetTypeID
            // 
            this.xfComBoxTreInAssetTypeID.AcceptsReturn = false;
            this.xfComBoxTreInAssetTypeID.AllowUserAdd = true;
            this.xfComBoxTreInAssetTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInAssetTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInAssetTypeID.Filter = "";
            this.xfComBoxTreInAssetTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInAssetTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInAssetTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInAssetTypeID.Imagelist = null;
            this.xfComBoxTreInAssetTypeID.InObjectIDName = "InAssetTypeID";
            this.xfComBoxTreInAssetTypeID.Key = 0;
            this.xfComBoxTreInAssetTypeID.Location = new System.Drawing.Point(95, 31);
            this.xfComBoxTreInAssetTypeID.Name = "xfComBoxTreInAssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectIDName = "AssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectName = "AssetTypeName";
            this.xfComBoxTreInAssetTypeID.ParentInObjectIDName = "ParentAssetTypeID";
            this.xfComBoxTreInAssetTypeID.RootCaption = "资产类别";
            this.xfComBoxTreInAssetTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInAssetTypeID.TabIndex = 96;
            this.xfComBoxTreInAssetTypeID.TableNameOrViewName = "FA_AssetType";
            this.xfComBoxTreInAssetTypeID.WidthAdd = 0;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(27, 30);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(61, 24);
            this.xfLable1.TabIndex = 97;
            this.xfLable1.Text = "资产类别";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FA_AssetDepreciationDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FA_AssetDepreciationDtlStatisticsView";
            this.Text = "资产折旧明细统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInAssetTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
    }
}
