using MELVIMEX.UI.Win.Common.DataControls;
namespace MELVIMEX.FA.View.CopyDialog
{
    partial class FA_AssetQuitCopyDialog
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
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblAssetQuitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblQuitDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicQuitDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicQuitDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfCmbBoxInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnInExitID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInExitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetQuitID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1.Panel1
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
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetQuitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblQuitDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicQuitDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicQuitDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInExitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInExitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetQuitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer2.SplitterDistance = 88;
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
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(12, 34);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 116;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfLblAssetQuitID
            // 
            this.xfLblAssetQuitID.Location = new System.Drawing.Point(260, 30);
            this.xfLblAssetQuitID.Name = "xfLblAssetQuitID";
            this.xfLblAssetQuitID.Size = new System.Drawing.Size(80, 19);
            this.xfLblAssetQuitID.TabIndex = 109;
            this.xfLblAssetQuitID.Text = "退出单号";
            this.xfLblAssetQuitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblQuitDate
            // 
            this.xfLblQuitDate.Location = new System.Drawing.Point(30, 32);
            this.xfLblQuitDate.Name = "xfLblQuitDate";
            this.xfLblQuitDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblQuitDate.TabIndex = 110;
            this.xfLblQuitDate.Text = "退出日期";
            this.xfLblQuitDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicQuitDate2
            // 
            this.xfDatTimPicQuitDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicQuitDate2.Location = new System.Drawing.Point(166, 31);
            this.xfDatTimPicQuitDate2.Name = "xfDatTimPicQuitDate2";
            this.xfDatTimPicQuitDate2.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicQuitDate2.TabIndex = 107;
            // 
            // xfDatTimPicQuitDate1
            // 
            this.xfDatTimPicQuitDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicQuitDate1.Location = new System.Drawing.Point(84, 31);
            this.xfDatTimPicQuitDate1.Name = "xfDatTimPicQuitDate1";
            this.xfDatTimPicQuitDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicQuitDate1.TabIndex = 108;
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
            this.xfCmbBoxInDeptID.Location = new System.Drawing.Point(83, 57);
            this.xfCmbBoxInDeptID.Name = "xfCmbBoxInDeptID";
            this.xfCmbBoxInDeptID.ObjectIDName = "DeptID";
            this.xfCmbBoxInDeptID.ObjectName = "DeptName";
            this.xfCmbBoxInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfCmbBoxInDeptID.RootCaption = "部门";
            this.xfCmbBoxInDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfCmbBoxInDeptID.TabIndex = 115;
            this.xfCmbBoxInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfCmbBoxInDeptID.WidthAdd = 0;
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
            this.xfTxtBtnInUserID.Location = new System.Drawing.Point(348, 57);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBtnInUserID.TabIndex = 118;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBtnInExitID
            // 
            this.xfTxtBtnInExitID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInExitID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInExitID.BtnShow = true;
            this.xfTxtBtnInExitID.FunctionName = "FA_AssetExitView";
            this.xfTxtBtnInExitID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInExitID.InObjectIDName = "InAssetExitID";
            this.xfTxtBtnInExitID.IsMaxShow = true;
            this.xfTxtBtnInExitID.Key = 0;
            this.xfTxtBtnInExitID.Location = new System.Drawing.Point(601, 30);
            this.xfTxtBtnInExitID.Name = "xfTxtBtnInExitID";
            this.xfTxtBtnInExitID.ObjectIDName = "AssetExitID";
            this.xfTxtBtnInExitID.objectIDValue = null;
            this.xfTxtBtnInExitID.ObjectName = "AssetExitName";
            this.xfTxtBtnInExitID.objectNameValue = null;
            this.xfTxtBtnInExitID.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBtnInExitID.TabIndex = 117;
            this.xfTxtBtnInExitID.TableNameOrViewName = "FA_AssetExit";
            this.xfTxtBtnInExitID.ButtonClick += new System.EventHandler(this.xfTxtBtnInExitID_ButtonClick);
            // 
            // xfLblInExitID
            // 
            this.xfLblInExitID.Location = new System.Drawing.Point(544, 31);
            this.xfLblInExitID.Name = "xfLblInExitID";
            this.xfLblInExitID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInExitID.TabIndex = 113;
            this.xfLblInExitID.Text = "退出方式";
            this.xfLblInExitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(291, 58);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInUserID.TabIndex = 112;
            this.xfLblInUserID.Text = "退出人";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetQuitID
            // 
            this.xfTxtBoxAssetQuitID.Location = new System.Drawing.Point(348, 30);
            this.xfTxtBoxAssetQuitID.MaxLength = 60;
            this.xfTxtBoxAssetQuitID.Name = "xfTxtBoxAssetQuitID";
            this.xfTxtBoxAssetQuitID.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBoxAssetQuitID.TabIndex = 106;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(24, 58);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 111;
            this.xfLblInDeptID.Text = "退出部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FA_AssetQuitCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_AssetQuitCopyDialog";
            this.Text = "资产退出";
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
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetQuitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblQuitDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicQuitDate2;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicQuitDate1;
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxInDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnInUserID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInExitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInExitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetQuitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
    }
}
