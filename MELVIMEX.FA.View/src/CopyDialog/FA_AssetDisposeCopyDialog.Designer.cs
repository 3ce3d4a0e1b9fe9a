using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.FA.View.CopyDialog
{
    partial class FA_AssetDisposeCopyDialog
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
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDatTimPicDisposeDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDisposeDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDisposeDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblAssetDisposeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInFactoryCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInFactoryCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDisposalWayID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetDisposeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnInDisposalWayID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Panel1MinSize = 0;
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 0;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(0, 550);
            // 
            // xfSplitContainer2
            // 
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicDisposeDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDisposeDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicDisposeDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetDisposeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInFactoryCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInFactoryCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDisposalWayID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetDisposeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInDisposalWayID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer2.SplitterDistance = 86;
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
            // xfTxtBtnInUserID
            // 
            this.xfTxtBtnInUserID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInUserID.BtnShow = true;
            this.xfTxtBtnInUserID.FilterSql = "";
            this.xfTxtBtnInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnInUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnInUserID.IsMaxShow = true;
            this.xfTxtBtnInUserID.Key = 0;
            this.xfTxtBtnInUserID.Location = new System.Drawing.Point(85, 56);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInUserID.TabIndex = 108;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(13, 34);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 106;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDatTimPicDisposeDate2
            // 
            this.xfDatTimPicDisposeDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDisposeDate2.Location = new System.Drawing.Point(167, 31);
            this.xfDatTimPicDisposeDate2.Name = "xfDatTimPicDisposeDate2";
            this.xfDatTimPicDisposeDate2.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicDisposeDate2.TabIndex = 95;
            // 
            // xfLblDisposeDate
            // 
            this.xfLblDisposeDate.Location = new System.Drawing.Point(30, 33);
            this.xfLblDisposeDate.Name = "xfLblDisposeDate";
            this.xfLblDisposeDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblDisposeDate.TabIndex = 100;
            this.xfLblDisposeDate.Text = "处置日期";
            this.xfLblDisposeDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDisposeDate1
            // 
            this.xfDatTimPicDisposeDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDisposeDate1.Location = new System.Drawing.Point(85, 31);
            this.xfDatTimPicDisposeDate1.Name = "xfDatTimPicDisposeDate1";
            this.xfDatTimPicDisposeDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicDisposeDate1.TabIndex = 94;
            // 
            // xfLblAssetDisposeID
            // 
            this.xfLblAssetDisposeID.Location = new System.Drawing.Point(291, 31);
            this.xfLblAssetDisposeID.Name = "xfLblAssetDisposeID";
            this.xfLblAssetDisposeID.Size = new System.Drawing.Size(54, 19);
            this.xfLblAssetDisposeID.TabIndex = 96;
            this.xfLblAssetDisposeID.Text = "处置单号";
            this.xfLblAssetDisposeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxInDeptID
            // 
            this.xfCmbBoxInDeptID.AcceptsReturn = false;
            this.xfCmbBoxInDeptID.AllowUserAdd = true;
            this.xfCmbBoxInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxInDeptID.Filter = "";
            this.xfCmbBoxInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxInDeptID.Imagelist = null;
            this.xfCmbBoxInDeptID.InObjectIDName = "InDeptID";
            this.xfCmbBoxInDeptID.Key = 0;
            this.xfCmbBoxInDeptID.Location = new System.Drawing.Point(601, 31);
            this.xfCmbBoxInDeptID.Name = "xfCmbBoxInDeptID";
            this.xfCmbBoxInDeptID.ObjectIDName = "DeptID";
            this.xfCmbBoxInDeptID.ObjectName = "DeptName";
            this.xfCmbBoxInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfCmbBoxInDeptID.RootCaption = "部门";
            this.xfCmbBoxInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfCmbBoxInDeptID.TabIndex = 107;
            this.xfCmbBoxInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfCmbBoxInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(545, 32);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 98;
            this.xfLblInDeptID.Text = "经办部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInFactoryCompanyID
            // 
            this.xfTxtBtnInFactoryCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInFactoryCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInFactoryCompanyID.BtnShow = true;
            this.xfTxtBtnInFactoryCompanyID.FunctionName = "Base_FactoryCompanyView";
            this.xfTxtBtnInFactoryCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInFactoryCompanyID.InObjectIDName = "InFactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.IsMaxShow = true;
            this.xfTxtBtnInFactoryCompanyID.Key = 0;
            this.xfTxtBtnInFactoryCompanyID.Location = new System.Drawing.Point(346, 56);
            this.xfTxtBtnInFactoryCompanyID.Name = "xfTxtBtnInFactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.ObjectIDName = "FactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.objectIDValue = null;
            this.xfTxtBtnInFactoryCompanyID.ObjectName = "FactoryCompanyName";
            this.xfTxtBtnInFactoryCompanyID.objectNameValue = null;
            this.xfTxtBtnInFactoryCompanyID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInFactoryCompanyID.TabIndex = 105;
            this.xfTxtBtnInFactoryCompanyID.TableNameOrViewName = "Base_FactoryCompany";
            this.xfTxtBtnInFactoryCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInFactoryCompanyID_ButtonClick);
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(28, 58);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInUserID.TabIndex = 99;
            this.xfLblInUserID.Text = "经办人";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInFactoryCompanyID
            // 
            this.xfLblInFactoryCompanyID.Location = new System.Drawing.Point(291, 57);
            this.xfLblInFactoryCompanyID.Name = "xfLblInFactoryCompanyID";
            this.xfLblInFactoryCompanyID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInFactoryCompanyID.TabIndex = 102;
            this.xfLblInFactoryCompanyID.Text = "委托公司";
            this.xfLblInFactoryCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDisposalWayID
            // 
            this.xfLblInDisposalWayID.Location = new System.Drawing.Point(544, 59);
            this.xfLblInDisposalWayID.Name = "xfLblInDisposalWayID";
            this.xfLblInDisposalWayID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDisposalWayID.TabIndex = 97;
            this.xfLblInDisposalWayID.Text = "处置方式";
            this.xfLblInDisposalWayID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetDisposeID
            // 
            this.xfTxtBoxAssetDisposeID.Location = new System.Drawing.Point(346, 31);
            this.xfTxtBoxAssetDisposeID.MaxLength = 60;
            this.xfTxtBoxAssetDisposeID.Name = "xfTxtBoxAssetDisposeID";
            this.xfTxtBoxAssetDisposeID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxAssetDisposeID.TabIndex = 92;
            // 
            // xfTxtBtnInDisposalWayID
            // 
            this.xfTxtBtnInDisposalWayID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInDisposalWayID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInDisposalWayID.BtnShow = true;
            this.xfTxtBtnInDisposalWayID.FunctionName = "FA_DisposalWayView";
            this.xfTxtBtnInDisposalWayID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInDisposalWayID.InObjectIDName = "InDisposalWayID";
            this.xfTxtBtnInDisposalWayID.IsMaxShow = true;
            this.xfTxtBtnInDisposalWayID.Key = 0;
            this.xfTxtBtnInDisposalWayID.Location = new System.Drawing.Point(602, 57);
            this.xfTxtBtnInDisposalWayID.Name = "xfTxtBtnInDisposalWayID";
            this.xfTxtBtnInDisposalWayID.ObjectIDName = "DisposalWayID";
            this.xfTxtBtnInDisposalWayID.objectIDValue = null;
            this.xfTxtBtnInDisposalWayID.ObjectName = "DisposalWayName";
            this.xfTxtBtnInDisposalWayID.objectNameValue = null;
            this.xfTxtBtnInDisposalWayID.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnInDisposalWayID.TabIndex = 104;
            this.xfTxtBtnInDisposalWayID.TableNameOrViewName = "FA_DisposalWay";
            this.xfTxtBtnInDisposalWayID.ButtonClick += new System.EventHandler(this.xfTxtBtnInDisposalWayID_ButtonClick);
            // 
            // FA_AssetDisposeCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_AssetDisposeCopyDialog";
            this.Text = "资产处置";
            this.Load += new System.EventHandler(this.FA_AssetBorrowCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;

        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnInUserID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private XFDateTimePicker xfDatTimPicDisposeDate2;
        private XFLable xfLblDisposeDate;
        private XFDateTimePicker xfDatTimPicDisposeDate1;
        private XFLable xfLblAssetDisposeID;
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxInDeptID;
        private XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInFactoryCompanyID;
        private XFLable xfLblInUserID;
        private XFLable xfLblInFactoryCompanyID;
        private XFLable xfLblInDisposalWayID;
        private XFTextBox xfTxtBoxAssetDisposeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInDisposalWayID;
    }
}
