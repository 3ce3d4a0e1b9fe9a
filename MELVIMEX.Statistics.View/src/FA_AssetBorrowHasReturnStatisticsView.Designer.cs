namespace MELVIMEX.Statistics.View
{
    partial class FA_AssetBorrowHasReturnStatisticsView
    {
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInAssetTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComboBoxTreeBorrowDept;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBoxBorrowUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComboBoxTreeReturnCom;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComboBoxTreeReturnDept;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBoxReturnUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBoxAssetInfoName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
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
            this.xfComboBoxTreeReturnDept = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTextBoxReturnUser = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxTreeReturnCom = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBoxAssetInfoName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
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
            this.xfLblEnd.Location = new System.Drawing.Point(244, 11);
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
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(648, 7);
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
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeReturnCom);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeReturnDept);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTextBoxReturnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTextBoxAssetInfoName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeBorrowDept);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable8);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTextBoxBorrowUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInAssetTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.SplitterDistance = 109;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.AutoSize = true;
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(432, 10);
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
            this.xfComboBoxTreeBorrowDept.RootCaption = "使用部门";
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
            // xfComboBoxTreeReturnDept
            // 
            this.xfComboBoxTreeReturnDept.AcceptsReturn = false;
            this.xfComboBoxTreeReturnDept.AllowUserAdd = true;
            this.xfComboBoxTreeReturnDept.BackColor = System.Drawing.Color.White;
            this.xfComboBoxTreeReturnDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComboBoxTreeReturnDept.Filter = "";
            this.xfComboBoxTreeReturnDept.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTreeReturnDept.ForeColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeReturnDept.HotColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeReturnDept.Imagelist = null;
            this.xfComboBoxTreeReturnDept.InObjectIDName = "InDeptID";
            this.xfComboBoxTreeReturnDept.Key = 0;
            this.xfComboBoxTreeReturnDept.Location = new System.Drawing.Point(282, 54);
            this.xfComboBoxTreeReturnDept.Name = "xfComboBoxTreeReturnDept";
            this.xfComboBoxTreeReturnDept.ObjectIDName = "DeptID";
            this.xfComboBoxTreeReturnDept.ObjectName = "DeptName";
            this.xfComboBoxTreeReturnDept.ParentInObjectIDName = "ParentDeptID";
            this.xfComboBoxTreeReturnDept.RootCaption = "归还部门";
            this.xfComboBoxTreeReturnDept.Size = new System.Drawing.Size(142, 22);
            this.xfComboBoxTreeReturnDept.TabIndex = 141;
            this.xfComboBoxTreeReturnDept.TableNameOrViewName = "Base_Dept";
            this.xfComboBoxTreeReturnDept.WidthAdd = 0;
            // 
            // xfTextBoxReturnUser
            // 
            this.xfTextBoxReturnUser.Location = new System.Drawing.Point(488, 55);
            this.xfTextBoxReturnUser.MaxLength = 60;
            this.xfTextBoxReturnUser.Name = "xfTextBoxReturnUser";
            this.xfTextBoxReturnUser.Size = new System.Drawing.Size(142, 21);
            this.xfTextBoxReturnUser.TabIndex = 144;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(444, 59);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(41, 12);
            this.xfLable1.TabIndex = 143;
            this.xfLable1.Text = "归还人";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.BackColor = System.Drawing.Color.Transparent;
            this.xfLable2.ForeColor = System.Drawing.Color.Black;
            this.xfLable2.Location = new System.Drawing.Point(228, 59);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 12);
            this.xfLable2.TabIndex = 142;
            this.xfLable2.Text = "归还部门";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxTreeReturnCom
            // 
            this.xfComboBoxTreeReturnCom.AcceptsReturn = false;
            this.xfComboBoxTreeReturnCom.AllowUserAdd = true;
            this.xfComboBoxTreeReturnCom.BackColor = System.Drawing.Color.White;
            this.xfComboBoxTreeReturnCom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComboBoxTreeReturnCom.Filter = "";
            this.xfComboBoxTreeReturnCom.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTreeReturnCom.ForeColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeReturnCom.HotColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeReturnCom.Imagelist = null;
            this.xfComboBoxTreeReturnCom.InObjectIDName = "InCompanyID";
            this.xfComboBoxTreeReturnCom.Key = 0;
            this.xfComboBoxTreeReturnCom.Location = new System.Drawing.Point(78, 54);
            this.xfComboBoxTreeReturnCom.Name = "xfComboBoxTreeReturnCom";
            this.xfComboBoxTreeReturnCom.ObjectIDName = "CompanyID";
            this.xfComboBoxTreeReturnCom.ObjectName = "CompanyName";
            this.xfComboBoxTreeReturnCom.ParentInObjectIDName = "ParentCompanyID";
            this.xfComboBoxTreeReturnCom.RootCaption = "归还单位";
            this.xfComboBoxTreeReturnCom.Size = new System.Drawing.Size(142, 22);
            this.xfComboBoxTreeReturnCom.TabIndex = 145;
            this.xfComboBoxTreeReturnCom.TableNameOrViewName = "Base_Company";
            this.xfComboBoxTreeReturnCom.WidthAdd = 0;
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.BackColor = System.Drawing.Color.Transparent;
            this.xfLable5.ForeColor = System.Drawing.Color.Black;
            this.xfLable5.Location = new System.Drawing.Point(24, 59);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(53, 12);
            this.xfLable5.TabIndex = 146;
            this.xfLable5.Text = "归还单位";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTextBoxAssetInfoName
            // 
            this.xfTextBoxAssetInfoName.Location = new System.Drawing.Point(78, 79);
            this.xfTextBoxAssetInfoName.MaxLength = 60;
            this.xfTextBoxAssetInfoName.Name = "xfTextBoxAssetInfoName";
            this.xfTextBoxAssetInfoName.Size = new System.Drawing.Size(142, 21);
            this.xfTextBoxAssetInfoName.TabIndex = 150;
            // 
            // xfLable8
            // 
            this.xfLable8.AutoSize = true;
            this.xfLable8.Location = new System.Drawing.Point(24, 83);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(53, 12);
            this.xfLable8.TabIndex = 149;
            this.xfLable8.Text = "资产名称";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FA_AssetBorrowHasReturnStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FA_AssetBorrowHasReturnStatisticsView";
            this.TabText = "资产借用已归还明细统计";
            this.Text = "资产借用已归还明细统计";
            this.Load += new System.EventHandler(this.FA_AssetBorrowHasReturnStatisticsView_Load);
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
