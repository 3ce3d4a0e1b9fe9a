using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.Statistics.View
{
    partial class CK_StorageMatiralDtlStatisticsView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CK_StorageMatiralDtlStatisticsView));
            this.xfTxtBtnInTeamsGroupsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInProductLineID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInTeamsGroupsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInWorkShopID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblProductLine = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInWorkShopID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(24, 9);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(299, 7);
            this.xfDatTimPicEndTime.Size = new System.Drawing.Size(154, 21);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(94, 7);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(259, 11);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(37, 11);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(519, 7);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(715, 10);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(666, 10);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(459, 8);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInTeamsGroupsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInTeamsGroupsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWorkShopID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInWorkShopID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInProductLineID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblProductLine);
            this.xfSplitContainer2.Size = new System.Drawing.Size(819, 541);
            this.xfSplitContainer2.SplitterDistance = 83;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(762, 10);
            // 
            // xfTxtBtnInTeamsGroupsID
            // 
            this.xfTxtBtnInTeamsGroupsID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInTeamsGroupsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInTeamsGroupsID.BtnShow = true;
            this.xfTxtBtnInTeamsGroupsID.FunctionName = "SC_TeamsGroupsView";
            this.xfTxtBtnInTeamsGroupsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInTeamsGroupsID.InObjectIDName = "InTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.IsMaxShow = true;
            this.xfTxtBtnInTeamsGroupsID.Key = 0;
            this.xfTxtBtnInTeamsGroupsID.Location = new System.Drawing.Point(701, 56);
            this.xfTxtBtnInTeamsGroupsID.Name = "xfTxtBtnInTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.ObjectIDName = "TeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.objectIDValue = null;
            this.xfTxtBtnInTeamsGroupsID.ObjectName = "TeamsGroupName";
            this.xfTxtBtnInTeamsGroupsID.objectNameValue = null;
            this.xfTxtBtnInTeamsGroupsID.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBtnInTeamsGroupsID.TabIndex = 52;
            this.xfTxtBtnInTeamsGroupsID.TableNameOrViewName = "SC_TeamsGroups";
            this.xfTxtBtnInTeamsGroupsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInTeamsGroupsID_ButtonClick);
            // 
            // xfTxtBtnInProductLineID
            // 
            this.xfTxtBtnInProductLineID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInProductLineID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInProductLineID.BtnShow = true;
            this.xfTxtBtnInProductLineID.FunctionName = "SC_ProductLineView";
            this.xfTxtBtnInProductLineID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInProductLineID.InObjectIDName = "InProductLineID";
            this.xfTxtBtnInProductLineID.IsMaxShow = true;
            this.xfTxtBtnInProductLineID.Key = 0;
            this.xfTxtBtnInProductLineID.Location = new System.Drawing.Point(518, 56);
            this.xfTxtBtnInProductLineID.Name = "xfTxtBtnInProductLineID";
            this.xfTxtBtnInProductLineID.ObjectIDName = "ProductLineID";
            this.xfTxtBtnInProductLineID.objectIDValue = null;
            this.xfTxtBtnInProductLineID.ObjectName = "ProductLineName";
            this.xfTxtBtnInProductLineID.objectNameValue = null;
            this.xfTxtBtnInProductLineID.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBtnInProductLineID.TabIndex = 50;
            this.xfTxtBtnInProductLineID.TableNameOrViewName = "SC_ProductLine";
            this.xfTxtBtnInProductLineID.ButtonClick += new System.EventHandler(this.xfTxtBtnInProductLineID_ButtonClick);
            // 
            // xfLblInTeamsGroupsID
            // 
            this.xfLblInTeamsGroupsID.Location = new System.Drawing.Point(666, 56);
            this.xfLblInTeamsGroupsID.Name = "xfLblInTeamsGroupsID";
            this.xfLblInTeamsGroupsID.Size = new System.Drawing.Size(32, 21);
            this.xfLblInTeamsGroupsID.TabIndex = 51;
            this.xfLblInTeamsGroupsID.Text = "班组";
            this.xfLblInTeamsGroupsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInWorkShopID
            // 
            this.xfTxtBtnInWorkShopID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInWorkShopID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInWorkShopID.BtnShow = true;
            this.xfTxtBtnInWorkShopID.FunctionName = "SC_WorkShopView";
            this.xfTxtBtnInWorkShopID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkShopID.InObjectIDName = "InWorkShopID";
            this.xfTxtBtnInWorkShopID.IsMaxShow = true;
            this.xfTxtBtnInWorkShopID.Key = 0;
            this.xfTxtBtnInWorkShopID.Location = new System.Drawing.Point(299, 56);
            this.xfTxtBtnInWorkShopID.Name = "xfTxtBtnInWorkShopID";
            this.xfTxtBtnInWorkShopID.ObjectIDName = "WorkShopID";
            this.xfTxtBtnInWorkShopID.objectIDValue = null;
            this.xfTxtBtnInWorkShopID.ObjectName = "WorkShopName";
            this.xfTxtBtnInWorkShopID.objectNameValue = null;
            this.xfTxtBtnInWorkShopID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInWorkShopID.TabIndex = 49;
            this.xfTxtBtnInWorkShopID.TableNameOrViewName = "SC_WorkShop";
            this.xfTxtBtnInWorkShopID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWorkShopID_ButtonClick);
            // 
            // xfLblProductLine
            // 
            this.xfLblProductLine.Location = new System.Drawing.Point(469, 56);
            this.xfLblProductLine.Name = "xfLblProductLine";
            this.xfLblProductLine.Size = new System.Drawing.Size(44, 21);
            this.xfLblProductLine.TabIndex = 47;
            this.xfLblProductLine.Text = "生产线";
            this.xfLblProductLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInWorkShopID
            // 
            this.xfLblInWorkShopID.Location = new System.Drawing.Point(236, 56);
            this.xfLblInWorkShopID.Name = "xfLblInWorkShopID";
            this.xfLblInWorkShopID.Size = new System.Drawing.Size(59, 21);
            this.xfLblInWorkShopID.TabIndex = 48;
            this.xfLblInWorkShopID.Text = "车间";
            this.xfLblInWorkShopID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(239, 31);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(58, 21);
            this.xfLblInGoodsID.TabIndex = 46;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(37, 33);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(54, 19);
            this.xfLblStorageInBillID.TabIndex = 44;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按车间统计",
            "按生产线统计",
            "按班组统计",
            "按货品统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(94, 32);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(141, 20);
            this.xfComboBoxStatisticsType.TabIndex = 43;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(457, 31);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(60, 21);
            this.xfLable2.TabIndex = 73;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(518, 30);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(141, 22);
            this.xfTxtBoxGoodsName.TabIndex = 72;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(299, 32);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(152, 20);
            this.ucGoodsID.TabIndex = 74;
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(94, 57);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(141, 20);
            this.xfComBoxBillTypeID.TabIndex = 76;
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(38, 56);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(54, 21);
            this.xfLblInBillTypeID.TabIndex = 75;
            this.xfLblInBillTypeID.Text = "单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CK_StorageMatiralDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 566);
            this.Name = "CK_StorageMatiralDtlStatisticsView";
            this.ShowInTaskbar = true;
            this.Text = "生产领料(退还)明细";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInProductLineID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblProductLine;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkShopID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWorkShopID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInTeamsGroupsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTeamsGroupsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Common.UCGoodsID ucGoodsID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInBillTypeID;



    }
}
