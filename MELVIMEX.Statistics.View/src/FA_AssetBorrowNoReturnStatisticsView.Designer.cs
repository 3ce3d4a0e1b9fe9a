namespace MELVIMEX.Statistics.View
{
    partial class FA_AssetBorrowNoReturnStatisticsView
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInAssetTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfComboBoxTreeBorrowDept = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBoxBorrowUser = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBoxAssetInfoName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(8, 11);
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
            this.xfLblEnd.Location = new System.Drawing.Point(243, 12);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(23, 12);
            this.xfLblStart.Text = "借用日期";
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(78, 31);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(696, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.AutoSize = true;
            this.xfLblInCmpID.Location = new System.Drawing.Point(24, 35);
            this.xfLblInCmpID.Size = new System.Drawing.Size(53, 12);
            this.xfLblInCmpID.Text = "借用单位";
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInAssetTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTextBoxAssetInfoName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeBorrowDept);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable8);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTextBoxBorrowUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.SplitterDistance = 82;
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
            // xfComboBoxTreeBorrowDept
            // 
            this.xfComboBoxTreeBorrowDept.AcceptsReturn = false;
            this.xfComboBoxTreeBorrowDept.AllowUserAdd = true;
            this.xfComboBoxTreeBorrowDept.BackColor = System.Drawing.Color.White;
            this.xfComboBoxTreeBorrowDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComboBoxTreeBorrowDept.Filter = "";
            this.xfComboBoxTreeBorrowDept.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTreeBorrowDept.ForeColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeBorrowDept.HotColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeBorrowDept.Imagelist = null;
            this.xfComboBoxTreeBorrowDept.InObjectIDName = "InDeptID";
            this.xfComboBoxTreeBorrowDept.Key = 0;
            this.xfComboBoxTreeBorrowDept.Location = new System.Drawing.Point(282, 30);
            this.xfComboBoxTreeBorrowDept.Name = "xfComboBoxTreeBorrowDept";
            this.xfComboBoxTreeBorrowDept.ObjectIDName = "DeptID";
            this.xfComboBoxTreeBorrowDept.ObjectName = "DeptName";
            this.xfComboBoxTreeBorrowDept.ParentInObjectIDName = "ParentDeptID";
            this.xfComboBoxTreeBorrowDept.RootCaption = "借用部门";
            this.xfComboBoxTreeBorrowDept.Size = new System.Drawing.Size(142, 22);
            this.xfComboBoxTreeBorrowDept.TabIndex = 132;
            this.xfComboBoxTreeBorrowDept.TableNameOrViewName = "Base_Dept";
            this.xfComboBoxTreeBorrowDept.WidthAdd = 0;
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
            this.xfLable3.Text = "借用部门";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(444, 35);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(41, 12);
            this.xfLable4.TabIndex = 134;
            this.xfLable4.Text = "借用人";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTextBoxBorrowUser
            // 
            this.xfTextBoxBorrowUser.Location = new System.Drawing.Point(488, 31);
            this.xfTextBoxBorrowUser.MaxLength = 60;
            this.xfTextBoxBorrowUser.Name = "xfTextBoxBorrowUser";
            this.xfTextBoxBorrowUser.Size = new System.Drawing.Size(142, 21);
            this.xfTextBoxBorrowUser.TabIndex = 140;
            // 
            // xfTextBoxAssetInfoName
            // 
            this.xfTextBoxAssetInfoName.Location = new System.Drawing.Point(78, 54);
            this.xfTextBoxAssetInfoName.MaxLength = 60;
            this.xfTextBoxAssetInfoName.Name = "xfTextBoxAssetInfoName";
            this.xfTextBoxAssetInfoName.Size = new System.Drawing.Size(142, 21);
            this.xfTextBoxAssetInfoName.TabIndex = 150;
            // 
            // xfLable8
            // 
            this.xfLable8.AutoSize = true;
            this.xfLable8.Location = new System.Drawing.Point(24, 58);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(53, 12);
            this.xfLable8.TabIndex = 149;
            this.xfLable8.Text = "资产名称";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FA_AssetBorrowNoReturnStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FA_AssetBorrowNoReturnStatisticsView";
            this.TabText = "资产借用未归还明细统计";
            this.Text = "资产借用未归还明细统计";
            this.Load += new System.EventHandler(this.FA_AssetBorrowNoReturnStatisticsView_Load);
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInAssetTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComboBoxTreeBorrowDept;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBoxBorrowUser;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBoxAssetInfoName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
    }
}
