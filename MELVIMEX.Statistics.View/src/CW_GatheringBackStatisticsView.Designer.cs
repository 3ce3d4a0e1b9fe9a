#region using

using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.XS.Logic;
using MELVIMEX.BaseInfo.Logic;

#endregion

namespace MELVIMEX.Statistics.View
{
    partial class CW_GatheringBackStatisticsView
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region 基础控件
        private XFTextButton xfTxtBtnInCompanyID;
        private XFLable xfLblInCompanyID1;
        private XFLable xfLblPaymentAccountID;
        private XFTextButton xfTxtBtnPaymentAccountID;
        private XFTextButtonUser xfTxtBtnUser;
        private XFLable xfLblBuyerUser;
        private XFComboBox xfComboBoxStatisticsType;
        private XFLable xfLblStorageInBillID;
        #endregion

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

        #region XR代码生成器产生代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInCompanyID1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPaymentAccountID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnPaymentAccountID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(16, 10);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(284, 6);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(86, 6);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(251, 8);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(31, 11);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(489, 7);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(648, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(432, 7);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnPaymentAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPaymentAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.SplitterDistance = 54;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(284, 30);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 30;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfLblInCompanyID1
            // 
            this.xfLblInCompanyID1.Location = new System.Drawing.Point(242, 30);
            this.xfLblInCompanyID1.Name = "xfLblInCompanyID1";
            this.xfLblInCompanyID1.Size = new System.Drawing.Size(35, 21);
            this.xfLblInCompanyID1.TabIndex = 29;
            this.xfLblInCompanyID1.Text = "客户";
            this.xfLblInCompanyID1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPaymentAccountID
            // 
            this.xfLblPaymentAccountID.Location = new System.Drawing.Point(433, 30);
            this.xfLblPaymentAccountID.Name = "xfLblPaymentAccountID";
            this.xfLblPaymentAccountID.Size = new System.Drawing.Size(55, 21);
            this.xfLblPaymentAccountID.TabIndex = 32;
            this.xfLblPaymentAccountID.Tag = "00";
            this.xfLblPaymentAccountID.Text = "收款账户";
            this.xfLblPaymentAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBtnPaymentAccountID
            // 
            this.xfTxtBtnPaymentAccountID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnPaymentAccountID.BtnShow = true;
            this.xfTxtBtnPaymentAccountID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnPaymentAccountID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnPaymentAccountID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnPaymentAccountID.IsMaxShow = true;
            this.xfTxtBtnPaymentAccountID.Key = 0;
            this.xfTxtBtnPaymentAccountID.Location = new System.Drawing.Point(489, 30);
            this.xfTxtBtnPaymentAccountID.Name = "xfTxtBtnPaymentAccountID";
            this.xfTxtBtnPaymentAccountID.ObjectIDName = "SubjectID";
            this.xfTxtBtnPaymentAccountID.objectIDValue = null;
            this.xfTxtBtnPaymentAccountID.ObjectName = "SubjectName";
            this.xfTxtBtnPaymentAccountID.objectNameValue = null;
            this.xfTxtBtnPaymentAccountID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnPaymentAccountID.TabIndex = 31;
            this.xfTxtBtnPaymentAccountID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnPaymentAccountID.Tag = "0";
            this.xfTxtBtnPaymentAccountID.ButtonClick += new System.EventHandler(this.xfTxtBtnPaymentAccountID_ButtonClick);
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(682, 31);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBtnUser.TabIndex = 149;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblBuyerUser
            // 
            this.xfLblBuyerUser.Location = new System.Drawing.Point(636, 31);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 21);
            this.xfLblBuyerUser.TabIndex = 148;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按单位统计",
            "按账户统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(86, 30);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(143, 20);
            this.xfComboBoxStatisticsType.TabIndex = 150;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(19, 29);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(65, 19);
            this.xfLblStorageInBillID.TabIndex = 151;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_GatheringBackStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_GatheringBackStatisticsView";
            this.Text = "销售退款统计";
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
