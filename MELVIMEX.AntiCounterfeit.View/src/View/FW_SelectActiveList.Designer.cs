namespace MELVIMEX.AntiCounterfeit.View.View
{
    partial class FW_SelectActiveList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfTabConEnable = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage0 = new System.Windows.Forms.TabPage();
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLisBoxSalesOutBill = new MELVIMEX.UI.Win.Controls.XFListBox(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfTxtBtnInGoodsFile = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnApplyCode = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnChooseFile = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxFile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfButton1 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfButton2 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.xfTxtBtnGoods = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInDefRuleID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxEndBar = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxStartBar = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfButton3 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfButton4 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnActive = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfDatTimPicActiveDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnActiveUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfbtnSelectActiveList = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.dsBarCodeValue = new System.Data.DataSet();
            this.dtCode_BarCodeValue = new System.Data.DataTable();
            this.BarCodeValue = new System.Data.DataColumn();
            this.xfTabConEnable.SuspendLayout();
            this.tabPage0.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.xfGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCodeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_BarCodeValue)).BeginInit();
            this.SuspendLayout();
            // 
            // xfTabConEnable
            // 
            this.xfTabConEnable.Controls.Add(this.tabPage0);
            this.xfTabConEnable.Controls.Add(this.tabPage2);
            this.xfTabConEnable.Controls.Add(this.tabPage3);
            this.xfTabConEnable.Location = new System.Drawing.Point(56, 81);
            this.xfTabConEnable.Name = "xfTabConEnable";
            this.xfTabConEnable.SelectedIndex = 0;
            this.xfTabConEnable.Size = new System.Drawing.Size(582, 200);
            this.xfTabConEnable.TabIndex = 1;
            // 
            // tabPage0
            // 
            this.tabPage0.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.tabPage0.Controls.Add(this.xfBtnSelect);
            this.tabPage0.Controls.Add(this.xfLisBoxSalesOutBill);
            this.tabPage0.Location = new System.Drawing.Point(4, 21);
            this.tabPage0.Name = "tabPage0";
            this.tabPage0.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage0.Size = new System.Drawing.Size(574, 175);
            this.tabPage0.TabIndex = 3;
            this.tabPage0.Tag = "SALESBill";
            this.tabPage0.Text = "销售出库开单激活";
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(415, 66);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(70, 23);
            this.xfBtnSelect.TabIndex = 1;
            this.xfBtnSelect.Text = "选择";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfLisBoxSalesOutBill
            // 
            this.xfLisBoxSalesOutBill.FormattingEnabled = true;
            this.xfLisBoxSalesOutBill.ItemHeight = 12;
            this.xfLisBoxSalesOutBill.Location = new System.Drawing.Point(89, 7);
            this.xfLisBoxSalesOutBill.Name = "xfLisBoxSalesOutBill";
            this.xfLisBoxSalesOutBill.Size = new System.Drawing.Size(283, 160);
            this.xfLisBoxSalesOutBill.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.tabPage2.Controls.Add(this.xfTxtBtnInGoodsFile);
            this.tabPage2.Controls.Add(this.xfLable12);
            this.tabPage2.Controls.Add(this.xfTxtBtnApplyCode);
            this.tabPage2.Controls.Add(this.xfLable6);
            this.tabPage2.Controls.Add(this.xfBtnChooseFile);
            this.tabPage2.Controls.Add(this.xfTxtBoxFile);
            this.tabPage2.Controls.Add(this.xfLable5);
            this.tabPage2.Controls.Add(this.xfButton1);
            this.tabPage2.Controls.Add(this.xfButton2);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(574, 175);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "FILE";
            this.tabPage2.Text = "文件激活";
            // 
            // xfTxtBtnInGoodsFile
            // 
            this.xfTxtBtnInGoodsFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInGoodsFile.BtnShow = true;
            this.xfTxtBtnInGoodsFile.Enabled = false;
            this.xfTxtBtnInGoodsFile.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsFile.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsFile.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsFile.IsMaxShow = true;
            this.xfTxtBtnInGoodsFile.Key = 0;
            this.xfTxtBtnInGoodsFile.Location = new System.Drawing.Point(145, 115);
            this.xfTxtBtnInGoodsFile.Name = "xfTxtBtnInGoodsFile";
            this.xfTxtBtnInGoodsFile.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsFile.objectIDValue = null;
            this.xfTxtBtnInGoodsFile.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsFile.objectNameValue = null;
            this.xfTxtBtnInGoodsFile.ReadOnly = true;
            this.xfTxtBtnInGoodsFile.Size = new System.Drawing.Size(354, 21);
            this.xfTxtBtnInGoodsFile.TabIndex = 31;
            this.xfTxtBtnInGoodsFile.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable12
            // 
            this.xfLable12.AutoSize = true;
            this.xfLable12.Location = new System.Drawing.Point(89, 119);
            this.xfLable12.Name = "xfLable12";
            this.xfLable12.Size = new System.Drawing.Size(53, 12);
            this.xfLable12.TabIndex = 30;
            this.xfLable12.Text = "货品名称";
            this.xfLable12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnApplyCode
            // 
            this.xfTxtBtnApplyCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnApplyCode.BtnShow = true;
            this.xfTxtBtnApplyCode.FunctionName = "Code_ApplyBarCodeView";
            this.xfTxtBtnApplyCode.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnApplyCode.InObjectIDName = "InApplyBarCodeID";
            this.xfTxtBtnApplyCode.IsMaxShow = true;
            this.xfTxtBtnApplyCode.Key = 0;
            this.xfTxtBtnApplyCode.Location = new System.Drawing.Point(145, 38);
            this.xfTxtBtnApplyCode.Name = "xfTxtBtnApplyCode";
            this.xfTxtBtnApplyCode.ObjectIDName = "ApplyBarCodeID";
            this.xfTxtBtnApplyCode.objectIDValue = null;
            this.xfTxtBtnApplyCode.ObjectName = "ApplyBarCodeID";
            this.xfTxtBtnApplyCode.objectNameValue = null;
            this.xfTxtBtnApplyCode.Size = new System.Drawing.Size(354, 21);
            this.xfTxtBtnApplyCode.TabIndex = 24;
            this.xfTxtBtnApplyCode.TableNameOrViewName = "Code_ApplyBarCode";
            this.xfTxtBtnApplyCode.ButtonClick += new System.EventHandler(this.xfTxtBtnApplyCode_ButtonClick);
            // 
            // xfLable6
            // 
            this.xfLable6.ForeColor = System.Drawing.Color.Blue;
            this.xfLable6.Location = new System.Drawing.Point(36, 41);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(106, 12);
            this.xfLable6.TabIndex = 25;
            this.xfLable6.Text = "生码单";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnChooseFile
            // 
            this.xfBtnChooseFile.Location = new System.Drawing.Point(435, 74);
            this.xfBtnChooseFile.Name = "xfBtnChooseFile";
            this.xfBtnChooseFile.Size = new System.Drawing.Size(64, 23);
            this.xfBtnChooseFile.TabIndex = 23;
            this.xfBtnChooseFile.Text = "选择...";
            this.xfBtnChooseFile.UseVisualStyleBackColor = true;
            this.xfBtnChooseFile.Click += new System.EventHandler(this.xfBtnChooseFile_Click);
            // 
            // xfTxtBoxFile
            // 
            this.xfTxtBoxFile.Location = new System.Drawing.Point(144, 76);
            this.xfTxtBoxFile.MaxLength = 60;
            this.xfTxtBoxFile.Name = "xfTxtBoxFile";
            this.xfTxtBoxFile.Size = new System.Drawing.Size(285, 21);
            this.xfTxtBoxFile.TabIndex = 22;
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.ForeColor = System.Drawing.Color.Blue;
            this.xfLable5.Location = new System.Drawing.Point(89, 78);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(53, 12);
            this.xfLable5.TabIndex = 21;
            this.xfLable5.Text = "导入文件";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfButton1
            // 
            this.xfButton1.Location = new System.Drawing.Point(313, 204);
            this.xfButton1.Name = "xfButton1";
            this.xfButton1.Size = new System.Drawing.Size(75, 23);
            this.xfButton1.TabIndex = 20;
            this.xfButton1.Text = "关闭";
            this.xfButton1.UseVisualStyleBackColor = true;
            // 
            // xfButton2
            // 
            this.xfButton2.Location = new System.Drawing.Point(212, 204);
            this.xfButton2.Name = "xfButton2";
            this.xfButton2.Size = new System.Drawing.Size(75, 23);
            this.xfButton2.TabIndex = 19;
            this.xfButton2.Text = "激活";
            this.xfButton2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.tabPage3.Controls.Add(this.xfTxtBtnGoods);
            this.tabPage3.Controls.Add(this.xfLable10);
            this.tabPage3.Controls.Add(this.xfTxtBtnInDefRuleID);
            this.tabPage3.Controls.Add(this.xfTxtBoxEndBar);
            this.tabPage3.Controls.Add(this.xfTxtBoxStartBar);
            this.tabPage3.Controls.Add(this.xfLable8);
            this.tabPage3.Controls.Add(this.xfLable7);
            this.tabPage3.Controls.Add(this.xfLable9);
            this.tabPage3.Controls.Add(this.xfButton3);
            this.tabPage3.Controls.Add(this.xfButton4);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(574, 175);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Tag = "CODE";
            this.tabPage3.Text = "码段激活";
            // 
            // xfTxtBtnGoods
            // 
            this.xfTxtBtnGoods.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnGoods.BtnShow = true;
            this.xfTxtBtnGoods.FunctionName = "Base_GoodsView";
            this.xfTxtBtnGoods.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnGoods.InObjectIDName = "InGoodsID";
            this.xfTxtBtnGoods.IsMaxShow = true;
            this.xfTxtBtnGoods.Key = 0;
            this.xfTxtBtnGoods.Location = new System.Drawing.Point(139, 24);
            this.xfTxtBtnGoods.Name = "xfTxtBtnGoods";
            this.xfTxtBtnGoods.ObjectIDName = "GoodsID";
            this.xfTxtBtnGoods.objectIDValue = null;
            this.xfTxtBtnGoods.ObjectName = "GoodsName";
            this.xfTxtBtnGoods.objectNameValue = null;
            this.xfTxtBtnGoods.Size = new System.Drawing.Size(353, 21);
            this.xfTxtBtnGoods.TabIndex = 27;
            this.xfTxtBtnGoods.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnGoods.ButtonClick += new System.EventHandler(this.xfTxtBtnGoods_ButtonClick);
            // 
            // xfLable10
            // 
            this.xfLable10.AutoSize = true;
            this.xfLable10.ForeColor = System.Drawing.Color.Blue;
            this.xfLable10.Location = new System.Drawing.Point(83, 30);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(53, 12);
            this.xfLable10.TabIndex = 26;
            this.xfLable10.Text = "货品名称";
            this.xfLable10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInDefRuleID
            // 
            this.xfTxtBtnInDefRuleID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInDefRuleID.BtnShow = true;
            this.xfTxtBtnInDefRuleID.Enabled = false;
            this.xfTxtBtnInDefRuleID.FunctionName = "Code_DefRuleView";
            this.xfTxtBtnInDefRuleID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInDefRuleID.InObjectIDName = "InDefRuleID";
            this.xfTxtBtnInDefRuleID.IsMaxShow = true;
            this.xfTxtBtnInDefRuleID.Key = 0;
            this.xfTxtBtnInDefRuleID.Location = new System.Drawing.Point(139, 59);
            this.xfTxtBtnInDefRuleID.Name = "xfTxtBtnInDefRuleID";
            this.xfTxtBtnInDefRuleID.ObjectIDName = "DefRuleID";
            this.xfTxtBtnInDefRuleID.objectIDValue = null;
            this.xfTxtBtnInDefRuleID.ObjectName = "DefRuleName";
            this.xfTxtBtnInDefRuleID.objectNameValue = null;
            this.xfTxtBtnInDefRuleID.ReadOnly = true;
            this.xfTxtBtnInDefRuleID.Size = new System.Drawing.Size(353, 21);
            this.xfTxtBtnInDefRuleID.TabIndex = 25;
            this.xfTxtBtnInDefRuleID.TableNameOrViewName = "Code_DefRule";
            // 
            // xfTxtBoxEndBar
            // 
            this.xfTxtBoxEndBar.Location = new System.Drawing.Point(139, 130);
            this.xfTxtBoxEndBar.MaxLength = 60;
            this.xfTxtBoxEndBar.Name = "xfTxtBoxEndBar";
            this.xfTxtBoxEndBar.Size = new System.Drawing.Size(353, 21);
            this.xfTxtBoxEndBar.TabIndex = 24;
            // 
            // xfTxtBoxStartBar
            // 
            this.xfTxtBoxStartBar.Location = new System.Drawing.Point(139, 96);
            this.xfTxtBoxStartBar.MaxLength = 60;
            this.xfTxtBoxStartBar.Name = "xfTxtBoxStartBar";
            this.xfTxtBoxStartBar.Size = new System.Drawing.Size(353, 21);
            this.xfTxtBoxStartBar.TabIndex = 24;
            // 
            // xfLable8
            // 
            this.xfLable8.ForeColor = System.Drawing.Color.Blue;
            this.xfLable8.Location = new System.Drawing.Point(83, 128);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(53, 12);
            this.xfLable8.TabIndex = 23;
            this.xfLable8.Text = "结束码段";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable7
            // 
            this.xfLable7.ForeColor = System.Drawing.Color.Blue;
            this.xfLable7.Location = new System.Drawing.Point(83, 96);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(53, 12);
            this.xfLable7.TabIndex = 23;
            this.xfLable7.Text = "起始码段";
            this.xfLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable9
            // 
            this.xfLable9.Location = new System.Drawing.Point(83, 59);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(53, 12);
            this.xfLable9.TabIndex = 23;
            this.xfLable9.Text = "条码规则";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfButton3
            // 
            this.xfButton3.Location = new System.Drawing.Point(332, 208);
            this.xfButton3.Name = "xfButton3";
            this.xfButton3.Size = new System.Drawing.Size(75, 23);
            this.xfButton3.TabIndex = 20;
            this.xfButton3.Text = "关闭";
            this.xfButton3.UseVisualStyleBackColor = true;
            // 
            // xfButton4
            // 
            this.xfButton4.Location = new System.Drawing.Point(231, 208);
            this.xfButton4.Name = "xfButton4";
            this.xfButton4.Size = new System.Drawing.Size(75, 23);
            this.xfButton4.TabIndex = 19;
            this.xfButton4.Text = "激活";
            this.xfButton4.UseVisualStyleBackColor = true;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable2.ForeColor = System.Drawing.Color.Red;
            this.xfLable2.Location = new System.Drawing.Point(286, 29);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(98, 21);
            this.xfLable2.TabIndex = 15;
            this.xfLable2.Text = "条码激活";
            // 
            // xfBtnActive
            // 
            this.xfBtnActive.Location = new System.Drawing.Point(112, 444);
            this.xfBtnActive.Name = "xfBtnActive";
            this.xfBtnActive.Size = new System.Drawing.Size(75, 23);
            this.xfBtnActive.TabIndex = 17;
            this.xfBtnActive.Text = "激活";
            this.xfBtnActive.UseVisualStyleBackColor = true;
            this.xfBtnActive.Click += new System.EventHandler(this.xfBtnActive_Click);
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Location = new System.Drawing.Point(508, 444);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.xfBtnCancel.TabIndex = 18;
            this.xfBtnCancel.Text = "关闭";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // xfDatTimPicActiveDate
            // 
            this.xfDatTimPicActiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicActiveDate.Location = new System.Drawing.Point(392, 21);
            this.xfDatTimPicActiveDate.Name = "xfDatTimPicActiveDate";
            this.xfDatTimPicActiveDate.Size = new System.Drawing.Size(176, 21);
            this.xfDatTimPicActiveDate.TabIndex = 12;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(15, 64);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(57, 24);
            this.xfLblDoBillUser.TabIndex = 7;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable4
            // 
            this.xfLable4.ForeColor = System.Drawing.Color.Blue;
            this.xfLable4.Location = new System.Drawing.Point(312, 20);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(74, 24);
            this.xfLable4.TabIndex = 13;
            this.xfLable4.Text = "激活日期";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Empty;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(77, 67);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(186, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 6;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBtnActiveUser
            // 
            this.xfTxtBtnActiveUser.BackColor = System.Drawing.Color.White;
            this.xfTxtBtnActiveUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnActiveUser.BtnShow = true;
            this.xfTxtBtnActiveUser.FunctionName = "Base_UserView";
            this.xfTxtBtnActiveUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnActiveUser.InObjectIDName = "InUserID";
            this.xfTxtBtnActiveUser.IsMaxShow = true;
            this.xfTxtBtnActiveUser.Key = 0;
            this.xfTxtBtnActiveUser.Location = new System.Drawing.Point(77, 22);
            this.xfTxtBtnActiveUser.Name = "xfTxtBtnActiveUser";
            this.xfTxtBtnActiveUser.ObjectIDName = "UserID";
            this.xfTxtBtnActiveUser.objectIDValue = null;
            this.xfTxtBtnActiveUser.ObjectName = "UserName";
            this.xfTxtBtnActiveUser.objectNameValue = null;
            this.xfTxtBtnActiveUser.Size = new System.Drawing.Size(186, 21);
            this.xfTxtBtnActiveUser.TabIndex = 10;
            this.xfTxtBtnActiveUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnActiveUser.ButtonClick += new System.EventHandler(this.xfTxtBtnActiveUser_ButtonClick);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(312, 65);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(74, 24);
            this.xfLblDoBillDate.TabIndex = 9;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.ForeColor = System.Drawing.Color.Blue;
            this.xfLable3.Location = new System.Drawing.Point(17, 19);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(54, 24);
            this.xfLable3.TabIndex = 11;
            this.xfLable3.Text = "激活人";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(392, 66);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(176, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 8;
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Controls.Add(this.xfTxtBtnActiveUser);
            this.xfGroupBox1.Controls.Add(this.xfLblDoBillDate);
            this.xfGroupBox1.Controls.Add(this.xfTxtBtnDoBillUser);
            this.xfGroupBox1.Controls.Add(this.xfLable3);
            this.xfGroupBox1.Controls.Add(this.xfLblDoBillUser);
            this.xfGroupBox1.Controls.Add(this.xfLable4);
            this.xfGroupBox1.Controls.Add(this.xfDatTimPicDoBillDate);
            this.xfGroupBox1.Controls.Add(this.xfDatTimPicActiveDate);
            this.xfGroupBox1.Location = new System.Drawing.Point(56, 301);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(582, 109);
            this.xfGroupBox1.TabIndex = 19;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "激活信息";
            // 
            // xfbtnSelectActiveList
            // 
            this.xfbtnSelectActiveList.ForeColor = System.Drawing.Color.Black;
            this.xfbtnSelectActiveList.Location = new System.Drawing.Point(302, 444);
            this.xfbtnSelectActiveList.Name = "xfbtnSelectActiveList";
            this.xfbtnSelectActiveList.Size = new System.Drawing.Size(109, 23);
            this.xfbtnSelectActiveList.TabIndex = 17;
            this.xfbtnSelectActiveList.Text = "历史激活查询";
            this.xfbtnSelectActiveList.UseVisualStyleBackColor = true;
            this.xfbtnSelectActiveList.Click += new System.EventHandler(this.xfbtnSelectActiveList_Click);
            // 
            // dsBarCodeValue
            // 
            this.dsBarCodeValue.DataSetName = "dsBarCodeValue";
            this.dsBarCodeValue.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCode_BarCodeValue});
            // 
            // dtCode_BarCodeValue
            // 
            this.dtCode_BarCodeValue.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue});
            this.dtCode_BarCodeValue.TableName = "Code_BarCodeValue";
            // 
            // BarCodeValue
            // 
            this.BarCodeValue.ColumnName = "BarCodeValue";
            // 
            // FW_SelectActiveList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(694, 518);
            this.Controls.Add(this.xfGroupBox1);
            this.Controls.Add(this.xfBtnCancel);
            this.Controls.Add(this.xfTabConEnable);
            this.Controls.Add(this.xfBtnActive);
            this.Controls.Add(this.xfLable2);
            this.Controls.Add(this.xfbtnSelectActiveList);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FW_SelectActiveList";
            this.ShowInTaskbar = false;
            this.Text = "条码激活";
            this.xfTabConEnable.ResumeLayout(false);
            this.tabPage0.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCodeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_BarCodeValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MELVIMEX.UI.Win.Controls.XFTabControl xfTabConEnable;
        private System.Windows.Forms.TabPage tabPage2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnActive;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCancel;
        private MELVIMEX.UI.Win.Controls.XFButton xfButton1;
        private MELVIMEX.UI.Win.Controls.XFButton xfButton2;
        private System.Windows.Forms.TabPage tabPage3;
        private MELVIMEX.UI.Win.Controls.XFButton xfButton3;
        private MELVIMEX.UI.Win.Controls.XFButton xfButton4;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicActiveDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnActiveUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnChooseFile;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFile;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnApplyCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxEndBar;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStartBar;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInDefRuleID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnGoods;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable10;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnSelectActiveList;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsFile;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable12;
        private System.Data.DataSet dsBarCodeValue;
        private System.Data.DataTable dtCode_BarCodeValue;
        private System.Data.DataColumn BarCodeValue;
        private System.Windows.Forms.TabPage tabPage0;
        private MELVIMEX.UI.Win.Controls.XFListBox xfLisBoxSalesOutBill;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
    }
}
