namespace MELVIMEX.Statistics.View
{
    partial class FA_AssetServiceNoFinishStatisticsView
    {
        private System.ComponentModel.IContainer components = null;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInAssetTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComboBoxTreeSenderDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComboBoxTreeInAssetSourceID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBoxSenderInUserID;


        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInAssetTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfComboBoxTreeSenderDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxTreeInAssetSourceID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBoxSenderInUserID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(8, 10);
            this.xfChbIsWithTime.Visible = false;

            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(282, 7);

            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(78, 7);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(243, 10);

            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(23, 12);
            this.xfLblStart.Text = "送修日期";

            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(78, 31);

            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(698, 7);

            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(649, 7);

            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.AutoSize = true;
            this.xfLblInCmpID.Location = new System.Drawing.Point(24, 35);
            this.xfLblInCmpID.Size = new System.Drawing.Size(53, 12);
            this.xfLblInCmpID.Text = "送修公司";
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeInAssetSourceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable6);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInAssetTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeSenderDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTextBoxSenderInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.SplitterDistance = 78;

            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.AutoSize = true;
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(432, 11);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(53, 12);
            this.xfLblInGoodsTypeID.TabIndex = 33;
            this.xfLblInGoodsTypeID.Text = "资产类别";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.xfComBoxTreInAssetTypeID.Location = new System.Drawing.Point(488, 6);
            this.xfComBoxTreInAssetTypeID.Name = "xfComBoxTreInAssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectIDName = "AssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectName = "AssetTypeName";
            this.xfComBoxTreInAssetTypeID.ParentInObjectIDName = "ParentAssetTypeID";
            this.xfComBoxTreInAssetTypeID.RootCaption = "资产类别";
            this.xfComBoxTreInAssetTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInAssetTypeID.TabIndex = 32;
            this.xfComBoxTreInAssetTypeID.TableNameOrViewName = "FA_AssetType";
            this.xfComBoxTreInAssetTypeID.WidthAdd = 0;
            // 
            // xfComboBoxTreeSenderDeptID
            // 
            this.xfComboBoxTreeSenderDeptID.AcceptsReturn = false;
            this.xfComboBoxTreeSenderDeptID.AllowUserAdd = true;
            this.xfComboBoxTreeSenderDeptID.BackColor = System.Drawing.Color.White;
            this.xfComboBoxTreeSenderDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComboBoxTreeSenderDeptID.Filter = "";
            this.xfComboBoxTreeSenderDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTreeSenderDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeSenderDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeSenderDeptID.Imagelist = null;
            this.xfComboBoxTreeSenderDeptID.InObjectIDName = "InDeptID";
            this.xfComboBoxTreeSenderDeptID.Key = 0;
            this.xfComboBoxTreeSenderDeptID.Location = new System.Drawing.Point(282, 30);
            this.xfComboBoxTreeSenderDeptID.Name = "xfComboBoxTreeSenderDeptID";
            this.xfComboBoxTreeSenderDeptID.ObjectIDName = "DeptID";
            this.xfComboBoxTreeSenderDeptID.ObjectName = "DeptName";
            this.xfComboBoxTreeSenderDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComboBoxTreeSenderDeptID.RootCaption = "送修部门";
            this.xfComboBoxTreeSenderDeptID.Size = new System.Drawing.Size(142, 22);
            this.xfComboBoxTreeSenderDeptID.TabIndex = 132;
            this.xfComboBoxTreeSenderDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComboBoxTreeSenderDeptID.WidthAdd = 0;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.BackColor = System.Drawing.Color.Transparent;
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(228, 35);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 12);
            this.xfLable3.TabIndex = 133;
            this.xfLable3.Text = "送修部门";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(444, 35);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(41, 12);
            this.xfLable4.TabIndex = 134;
            this.xfLable4.Text = "送修人";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfComboBoxTreeInAssetSourceID
            // 
            this.xfComboBoxTreeInAssetSourceID.AcceptsReturn = false;
            this.xfComboBoxTreeInAssetSourceID.AllowUserAdd = true;
            this.xfComboBoxTreeInAssetSourceID.BackColor = System.Drawing.Color.White;
            this.xfComboBoxTreeInAssetSourceID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComboBoxTreeInAssetSourceID.Filter = "";
            this.xfComboBoxTreeInAssetSourceID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTreeInAssetSourceID.ForeColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeInAssetSourceID.HotColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeInAssetSourceID.Imagelist = null;
            this.xfComboBoxTreeInAssetSourceID.InObjectIDName = "InAssetSourceID";
            this.xfComboBoxTreeInAssetSourceID.Key = 0;
            this.xfComboBoxTreeInAssetSourceID.Location = new System.Drawing.Point(78, 53);
            this.xfComboBoxTreeInAssetSourceID.Name = "xfComboBoxTreeInAssetSourceID";
            this.xfComboBoxTreeInAssetSourceID.ObjectIDName = "AssetSourceID";
            this.xfComboBoxTreeInAssetSourceID.ObjectName = "AssetSourceName";
            this.xfComboBoxTreeInAssetSourceID.ParentInObjectIDName = "ParentAssetSourceID";
            this.xfComboBoxTreeInAssetSourceID.RootCaption = "购置方式";
            this.xfComboBoxTreeInAssetSourceID.Size = new System.Drawing.Size(142, 22);
            this.xfComboBoxTreeInAssetSourceID.TabIndex = 136;
            this.xfComboBoxTreeInAssetSourceID.TableNameOrViewName = "FA_AssetSource";
            this.xfComboBoxTreeInAssetSourceID.WidthAdd = 0;
            // 
            // xfLable6
            // 
            this.xfLable6.AutoSize = true;
            this.xfLable6.BackColor = System.Drawing.Color.Transparent;
            this.xfLable6.ForeColor = System.Drawing.Color.Black;
            this.xfLable6.Location = new System.Drawing.Point(24, 58);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 12);
            this.xfLable6.TabIndex = 137;
            this.xfLable6.Text = "购置方式";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTextBoxSenderInUserID
            // 
            this.xfTextBoxSenderInUserID.Location = new System.Drawing.Point(488, 31);
            this.xfTextBoxSenderInUserID.MaxLength = 60;
            this.xfTextBoxSenderInUserID.Name = "xfTextBoxSenderInUserID";
            this.xfTextBoxSenderInUserID.Size = new System.Drawing.Size(142, 21);
            this.xfTextBoxSenderInUserID.TabIndex = 140;
            // 
            // FA_AssetServiceNoFinishStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FA_AssetServiceNoFinishStatisticsView";
            this.Text = "资产维修未完成明细表";
            this.Load += new System.EventHandler(this.FA_AssetServiceNoFinishStatisticsView_Load);
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
