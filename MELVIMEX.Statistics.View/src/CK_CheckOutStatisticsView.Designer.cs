using MELVIMEX.SolveZa;
namespace MELVIMEX.Statistics.View
{
    partial class CK_CheckOutStatisticsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CK_CheckOutStatisticsView));
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxGoodsShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInFactoryCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(34, 11);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(315, 9);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(105, 9);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(274, 10);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(51, 13);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(540, 9);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(737, 10);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(685, 10);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(482, 10);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInMPSID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInFactoryCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Size = new System.Drawing.Size(974, 447);
            this.xfSplitContainer2.SplitterDistance = 130;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(789, 10);
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(12, 34);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(93, 19);
            this.xfLblStorageInBillID.TabIndex = 3;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按供应商统计",
            "按货品统计",
            "按业务员统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(105, 33);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 2;
            this.xfComboBoxStatisticsType.Tag = "";
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(12, 82);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(93, 19);
            this.xfLblInGoodsID.TabIndex = 15;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(463, 33);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(71, 21);
            this.xfLblInSupplierID.TabIndex = 13;
            this.xfLblInSupplierID.Text = "供应商";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(540, 33);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 12;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInSupplierID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSupplierID_ButtonClick);
            // 
            // xfLblBuyerUser
            // 
            this.xfLblBuyerUser.Location = new System.Drawing.Point(253, 57);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(56, 20);
            this.xfLblBuyerUser.TabIndex = 16;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(315, 33);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(142, 20);
            this.xfComBoxBillTypeID.TabIndex = 29;
            this.xfComBoxBillTypeID.SelectedIndexChanged += new System.EventHandler(this.xfComBoxBillTypeID_SelectedIndexChanged);
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(253, 33);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(56, 20);
            this.xfLblInBillTypeID.TabIndex = 28;
            this.xfLblInBillTypeID.Text = "单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(253, 107);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(56, 20);
            this.xfLblSpec.TabIndex = 146;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(315, 105);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxSpec.TabIndex = 147;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(315, 81);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxGoodsName.TabIndex = 145;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(463, 81);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(71, 21);
            this.xfLblInGoodsTypeID.TabIndex = 144;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInGoodsTypeID
            // 
            this.xfComBoxTreInGoodsTypeID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsTypeID.Filter = "";
            this.xfComBoxTreInGoodsTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.Imagelist = null;
            this.xfComBoxTreInGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.Key = 0;
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(540, 80);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 143;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfTxtBoxGoodsShortName
            // 
            this.xfTxtBoxGoodsShortName.Location = new System.Drawing.Point(105, 107);
            this.xfTxtBoxGoodsShortName.MaxLength = 60;
            this.xfTxtBoxGoodsShortName.Name = "xfTxtBoxGoodsShortName";
            this.xfTxtBoxGoodsShortName.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxGoodsShortName.TabIndex = 142;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(12, 107);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(93, 19);
            this.xfLable1.TabIndex = 140;
            this.xfLable1.Text = "货品简称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(253, 82);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(56, 20);
            this.xfLable2.TabIndex = 141;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInFactoryCompanyID
            // 
            this.xfTxtBtnInFactoryCompanyID.BtnShow = true;
            this.xfTxtBtnInFactoryCompanyID.FunctionName = "Base_FactoryCompanyView";
            this.xfTxtBtnInFactoryCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInFactoryCompanyID.InObjectIDName = "InFactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.IsMaxShow = true;
            this.xfTxtBtnInFactoryCompanyID.Key = 0;
            this.xfTxtBtnInFactoryCompanyID.Location = new System.Drawing.Point(105, 57);
            this.xfTxtBtnInFactoryCompanyID.Name = "xfTxtBtnInFactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.ObjectIDName = "FactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.objectIDValue = null;
            this.xfTxtBtnInFactoryCompanyID.ObjectName = "FactoryCompanyName";
            this.xfTxtBtnInFactoryCompanyID.objectNameValue = null;
            this.xfTxtBtnInFactoryCompanyID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInFactoryCompanyID.TabIndex = 148;
            this.xfTxtBtnInFactoryCompanyID.TableNameOrViewName = "Base_FactoryCompany";
            this.xfTxtBtnInFactoryCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInFactoryCompanyID_ButtonClick);
            // 
            // xfLblInMPSID
            // 
            this.xfLblInMPSID.Location = new System.Drawing.Point(12, 57);
            this.xfLblInMPSID.Name = "xfLblInMPSID";
            this.xfLblInMPSID.Size = new System.Drawing.Size(93, 19);
            this.xfLblInMPSID.TabIndex = 149;
            this.xfLblInMPSID.Text = "委外加工企业";
            this.xfLblInMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(540, 57);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInClientID.TabIndex = 25;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(463, 57);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(71, 21);
            this.xfLable3.TabIndex = 150;
            this.xfLable3.Text = "客户";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(316, 57);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBtnUser.TabIndex = 152;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(105, 81);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(142, 20);
            this.ucGoodsID.TabIndex = 153;
            // 
            // CK_CheckOutStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 472);
            this.Name = "CK_CheckOutStatisticsView";
            this.Text = "检验单统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSupplierID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBuyerUser;
        private MELVIMEX.BaseInfo.Logic.Base_GoodsTypeManager _Base_GoodsTypeManager = new MELVIMEX.BaseInfo.Logic.Base_GoodsTypeManager();
        
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsShortName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInFactoryCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInMPSID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
        private MELVIMEX.UI.Win.Common.UCGoodsID ucGoodsID;


    }
}
