using MELVIMEX.UI.Win.Common.DataControls;
namespace MELVIMEX.AntiCounterfeit.View.View
{
    partial class FW_SelectCancelList
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTabControl1 = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfMuliTxtBoxReason = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxEnd = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxStart = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnGoods = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInDefRuleID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfTxtBtnInGoodsFile = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnApplyCodeFile = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnFile = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxImportFile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfMuliTxtBoxFile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.xfTxtBtnInGoodsIDApply = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInApplyBarCodeID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInApplyBarCodeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMuliTxtBoxApplyReason = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCanceBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.dsBarCodeValue = new System.Data.DataSet();
            this.dtCode_BarCodeValue = new System.Data.DataTable();
            this.BarCodeValue = new System.Data.DataColumn();
            this.xfTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCodeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_BarCodeValue)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfBtnSelect);
            this.xfPanel1.Controls.Add(this.xfLable9);
            this.xfPanel1.Controls.Add(this.xfTabControl1);
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Controls.Add(this.xfBtnCanceBarCode);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(694, 518);
            this.xfPanel1.TabIndex = 0;
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.ForeColor = System.Drawing.Color.Black;
            this.xfBtnSelect.Location = new System.Drawing.Point(298, 466);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(111, 23);
            this.xfBtnSelect.TabIndex = 17;
            this.xfBtnSelect.Text = "历史注销查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfLable9
            // 
            this.xfLable9.AutoSize = true;
            this.xfLable9.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable9.ForeColor = System.Drawing.Color.Red;
            this.xfLable9.Location = new System.Drawing.Point(294, 28);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(98, 21);
            this.xfLable9.TabIndex = 16;
            this.xfLable9.Text = "条码注销";
            // 
            // xfTabControl1
            // 
            this.xfTabControl1.Controls.Add(this.tabPage1);
            this.xfTabControl1.Controls.Add(this.tabPage2);
            this.xfTabControl1.Controls.Add(this.tabPage3);
            this.xfTabControl1.Location = new System.Drawing.Point(73, 93);
            this.xfTabControl1.Name = "xfTabControl1";
            this.xfTabControl1.SelectedIndex = 0;
            this.xfTabControl1.Size = new System.Drawing.Size(549, 355);
            this.xfTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage1.Controls.Add(this.xfMuliTxtBoxReason);
            this.tabPage1.Controls.Add(this.xfTxtBoxEnd);
            this.tabPage1.Controls.Add(this.xfTxtBoxStart);
            this.tabPage1.Controls.Add(this.xfTxtBtnGoods);
            this.tabPage1.Controls.Add(this.xfTxtBtnInDefRuleID);
            this.tabPage1.Controls.Add(this.xfLable5);
            this.tabPage1.Controls.Add(this.xfLable3);
            this.tabPage1.Controls.Add(this.xfLable4);
            this.tabPage1.Controls.Add(this.xfLable2);
            this.tabPage1.Controls.Add(this.xfLable1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(541, 330);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "1";
            this.tabPage1.Text = "按码段注销";
            // 
            // xfMuliTxtBoxReason
            // 
            this.xfMuliTxtBoxReason.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMuliTxtBoxReason.Location = new System.Drawing.Point(94, 248);
            this.xfMuliTxtBoxReason.MaxLength = 200;
            this.xfMuliTxtBoxReason.Multiline = true;
            this.xfMuliTxtBoxReason.Name = "xfMuliTxtBoxReason";
            this.xfMuliTxtBoxReason.Size = new System.Drawing.Size(353, 61);
            this.xfMuliTxtBoxReason.TabIndex = 26;
            // 
            // xfTxtBoxEnd
            // 
            this.xfTxtBoxEnd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxEnd.Location = new System.Drawing.Point(94, 193);
            this.xfTxtBoxEnd.MaxLength = 60;
            this.xfTxtBoxEnd.Name = "xfTxtBoxEnd";
            this.xfTxtBoxEnd.Size = new System.Drawing.Size(354, 21);
            this.xfTxtBoxEnd.TabIndex = 25;
            // 
            // xfTxtBoxStart
            // 
            this.xfTxtBoxStart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxStart.Location = new System.Drawing.Point(93, 137);
            this.xfTxtBoxStart.MaxLength = 60;
            this.xfTxtBoxStart.Name = "xfTxtBoxStart";
            this.xfTxtBoxStart.Size = new System.Drawing.Size(354, 21);
            this.xfTxtBoxStart.TabIndex = 24;
            // 
            // xfTxtBtnGoods
            // 
            this.xfTxtBtnGoods.BorderColor = System.Drawing.Color.Blue;
            this.xfTxtBtnGoods.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnGoods.FunctionName = "Base_GoodsView";
            this.xfTxtBtnGoods.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnGoods.InObjectIDName = "InGoodsID";
            this.xfTxtBtnGoods.Key = 0;
            this.xfTxtBtnGoods.Location = new System.Drawing.Point(93, 22);
            this.xfTxtBtnGoods.Name = "xfTxtBtnGoods";
            this.xfTxtBtnGoods.ObjectIDName = "GoodsID";
            this.xfTxtBtnGoods.ObjectName = "GoodsName";
            this.xfTxtBtnGoods.Size = new System.Drawing.Size(354, 21);
            this.xfTxtBtnGoods.TabIndex = 23;
            this.xfTxtBtnGoods.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnGoods.ButtonClick += new System.EventHandler(this.xfTxtBtnGoods_ButtonClick);
            // 
            // xfTxtBtnInDefRuleID
            // 
            this.xfTxtBtnInDefRuleID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInDefRuleID.Enabled = false;
            this.xfTxtBtnInDefRuleID.FunctionName = "Code_DefRuleView";
            this.xfTxtBtnInDefRuleID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInDefRuleID.InObjectIDName = "InDefRuleID";
            this.xfTxtBtnInDefRuleID.Key = 0;
            this.xfTxtBtnInDefRuleID.Location = new System.Drawing.Point(94, 78);
            this.xfTxtBtnInDefRuleID.Name = "xfTxtBtnInDefRuleID";
            this.xfTxtBtnInDefRuleID.ObjectIDName = "DefRuleID";
            this.xfTxtBtnInDefRuleID.ObjectName = "DefRuleName";
            this.xfTxtBtnInDefRuleID.ReadOnly = true;
            this.xfTxtBtnInDefRuleID.Size = new System.Drawing.Size(354, 21);
            this.xfTxtBtnInDefRuleID.TabIndex = 23;
            this.xfTxtBtnInDefRuleID.TableNameOrViewName = "Code_DefRule";
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.ForeColor = System.Drawing.Color.Blue;
            this.xfLable5.Location = new System.Drawing.Point(37, 253);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(53, 12);
            this.xfLable5.TabIndex = 0;
            this.xfLable5.Text = "注销原因";
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.ForeColor = System.Drawing.Color.Blue;
            this.xfLable3.Location = new System.Drawing.Point(37, 198);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 12);
            this.xfLable3.TabIndex = 0;
            this.xfLable3.Text = "结束码段";
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.ForeColor = System.Drawing.Color.Blue;
            this.xfLable4.Location = new System.Drawing.Point(36, 26);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 12);
            this.xfLable4.TabIndex = 0;
            this.xfLable4.Text = "货品名称";
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = System.Drawing.Color.Blue;
            this.xfLable2.Location = new System.Drawing.Point(36, 141);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 12);
            this.xfLable2.TabIndex = 0;
            this.xfLable2.Text = "起始码段";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(37, 84);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "条码规则";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage2.Controls.Add(this.xfTxtBtnInGoodsFile);
            this.tabPage2.Controls.Add(this.xfLable12);
            this.tabPage2.Controls.Add(this.xfTxtBtnApplyCodeFile);
            this.tabPage2.Controls.Add(this.xfLable11);
            this.tabPage2.Controls.Add(this.xfBtnFile);
            this.tabPage2.Controls.Add(this.xfTxtBoxImportFile);
            this.tabPage2.Controls.Add(this.xfMuliTxtBoxFile);
            this.tabPage2.Controls.Add(this.xfLable7);
            this.tabPage2.Controls.Add(this.xfLable6);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(541, 330);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "2";
            this.tabPage2.Text = "按文件注销";
            // 
            // xfTxtBtnInGoodsFile
            // 
            this.xfTxtBtnInGoodsFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsFile.Enabled = false;
            this.xfTxtBtnInGoodsFile.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsFile.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsFile.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsFile.Key = 0;
            this.xfTxtBtnInGoodsFile.Location = new System.Drawing.Point(98, 88);
            this.xfTxtBtnInGoodsFile.Name = "xfTxtBtnInGoodsFile";
            this.xfTxtBtnInGoodsFile.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsFile.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsFile.ReadOnly = true;
            this.xfTxtBtnInGoodsFile.Size = new System.Drawing.Size(354, 21);
            this.xfTxtBtnInGoodsFile.TabIndex = 36;
            this.xfTxtBtnInGoodsFile.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable12
            // 
            this.xfLable12.AutoSize = true;
            this.xfLable12.Location = new System.Drawing.Point(41, 90);
            this.xfLable12.Name = "xfLable12";
            this.xfLable12.Size = new System.Drawing.Size(53, 12);
            this.xfLable12.TabIndex = 35;
            this.xfLable12.Text = "货品名称";
            // 
            // xfTxtBtnApplyCodeFile
            // 
            this.xfTxtBtnApplyCodeFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnApplyCodeFile.FunctionName = "Code_ApplyBarCodeView";
            this.xfTxtBtnApplyCodeFile.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnApplyCodeFile.InObjectIDName = "InApplyBarCodeID";
            this.xfTxtBtnApplyCodeFile.Key = 0;
            this.xfTxtBtnApplyCodeFile.Location = new System.Drawing.Point(98, 22);
            this.xfTxtBtnApplyCodeFile.Name = "xfTxtBtnApplyCodeFile";
            this.xfTxtBtnApplyCodeFile.ObjectIDName = "ApplyBarCodeID";
            this.xfTxtBtnApplyCodeFile.ObjectName = "ApplyBarCodeID";
            this.xfTxtBtnApplyCodeFile.Size = new System.Drawing.Size(354, 21);
            this.xfTxtBtnApplyCodeFile.TabIndex = 33;
            this.xfTxtBtnApplyCodeFile.TableNameOrViewName = "Code_ApplyBarCode";
            this.xfTxtBtnApplyCodeFile.ButtonClick += new System.EventHandler(this.xfTxtBtnApplyCodeFile_ButtonClick);
            // 
            // xfLable11
            // 
            this.xfLable11.ForeColor = System.Drawing.Color.Blue;
            this.xfLable11.Location = new System.Drawing.Point(17, 22);
            this.xfLable11.Name = "xfLable11";
            this.xfLable11.Size = new System.Drawing.Size(74, 21);
            this.xfLable11.TabIndex = 34;
            this.xfLable11.Text = "生码单";
            this.xfLable11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnFile
            // 
            this.xfBtnFile.Location = new System.Drawing.Point(453, 153);
            this.xfBtnFile.Name = "xfBtnFile";
            this.xfBtnFile.Size = new System.Drawing.Size(66, 23);
            this.xfBtnFile.TabIndex = 30;
            this.xfBtnFile.Text = "选择...";
            this.xfBtnFile.UseVisualStyleBackColor = true;
            this.xfBtnFile.Click += new System.EventHandler(this.xfBtnFile_Click);
            // 
            // xfTxtBoxImportFile
            // 
            this.xfTxtBoxImportFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxImportFile.Location = new System.Drawing.Point(98, 154);
            this.xfTxtBoxImportFile.MaxLength = 60;
            this.xfTxtBoxImportFile.Name = "xfTxtBoxImportFile";
            this.xfTxtBoxImportFile.Size = new System.Drawing.Size(354, 21);
            this.xfTxtBoxImportFile.TabIndex = 29;
            // 
            // xfMuliTxtBoxFile
            // 
            this.xfMuliTxtBoxFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMuliTxtBoxFile.Location = new System.Drawing.Point(98, 227);
            this.xfMuliTxtBoxFile.MaxLength = 200;
            this.xfMuliTxtBoxFile.Multiline = true;
            this.xfMuliTxtBoxFile.Name = "xfMuliTxtBoxFile";
            this.xfMuliTxtBoxFile.Size = new System.Drawing.Size(354, 74);
            this.xfMuliTxtBoxFile.TabIndex = 28;
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.ForeColor = System.Drawing.Color.Blue;
            this.xfLable7.Location = new System.Drawing.Point(29, 156);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(65, 12);
            this.xfLable7.TabIndex = 27;
            this.xfLable7.Text = "注销的文件";
            // 
            // xfLable6
            // 
            this.xfLable6.AutoSize = true;
            this.xfLable6.ForeColor = System.Drawing.Color.Blue;
            this.xfLable6.Location = new System.Drawing.Point(38, 229);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 12);
            this.xfLable6.TabIndex = 27;
            this.xfLable6.Text = "注销原因";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage3.Controls.Add(this.xfTxtBtnInGoodsIDApply);
            this.tabPage3.Controls.Add(this.xfLable10);
            this.tabPage3.Controls.Add(this.xfTxtBtnInApplyBarCodeID);
            this.tabPage3.Controls.Add(this.xfLblInApplyBarCodeID);
            this.tabPage3.Controls.Add(this.xfMuliTxtBoxApplyReason);
            this.tabPage3.Controls.Add(this.xfLable8);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(541, 330);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Tag = "3";
            this.tabPage3.Text = "按生码单注销";
            // 
            // xfTxtBtnInGoodsIDApply
            // 
            this.xfTxtBtnInGoodsIDApply.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsIDApply.Enabled = false;
            this.xfTxtBtnInGoodsIDApply.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsIDApply.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsIDApply.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsIDApply.Key = 0;
            this.xfTxtBtnInGoodsIDApply.Location = new System.Drawing.Point(105, 113);
            this.xfTxtBtnInGoodsIDApply.Name = "xfTxtBtnInGoodsIDApply";
            this.xfTxtBtnInGoodsIDApply.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsIDApply.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsIDApply.ReadOnly = true;
            this.xfTxtBtnInGoodsIDApply.Size = new System.Drawing.Size(355, 21);
            this.xfTxtBtnInGoodsIDApply.TabIndex = 34;
            this.xfTxtBtnInGoodsIDApply.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable10
            // 
            this.xfLable10.AutoSize = true;
            this.xfLable10.Location = new System.Drawing.Point(46, 117);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(53, 12);
            this.xfLable10.TabIndex = 33;
            this.xfLable10.Text = "货品名称";
            // 
            // xfTxtBtnInApplyBarCodeID
            // 
            this.xfTxtBtnInApplyBarCodeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInApplyBarCodeID.FunctionName = "Code_ApplyBarCodeView";
            this.xfTxtBtnInApplyBarCodeID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInApplyBarCodeID.InObjectIDName = "InApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.Key = 0;
            this.xfTxtBtnInApplyBarCodeID.Location = new System.Drawing.Point(106, 39);
            this.xfTxtBtnInApplyBarCodeID.Name = "xfTxtBtnInApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.ObjectIDName = "ApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.ObjectName = "ApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.Size = new System.Drawing.Size(354, 21);
            this.xfTxtBtnInApplyBarCodeID.TabIndex = 31;
            this.xfTxtBtnInApplyBarCodeID.TableNameOrViewName = "Code_ApplyBarCode";
            this.xfTxtBtnInApplyBarCodeID.ButtonClick += new System.EventHandler(this.xfTxtBtnInApplyBarCodeID_ButtonClick);
            // 
            // xfLblInApplyBarCodeID
            // 
            this.xfLblInApplyBarCodeID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInApplyBarCodeID.Location = new System.Drawing.Point(26, 39);
            this.xfLblInApplyBarCodeID.Name = "xfLblInApplyBarCodeID";
            this.xfLblInApplyBarCodeID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInApplyBarCodeID.TabIndex = 32;
            this.xfLblInApplyBarCodeID.Text = "生码单";
            this.xfLblInApplyBarCodeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMuliTxtBoxApplyReason
            // 
            this.xfMuliTxtBoxApplyReason.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMuliTxtBoxApplyReason.Location = new System.Drawing.Point(105, 198);
            this.xfMuliTxtBoxApplyReason.MaxLength = 200;
            this.xfMuliTxtBoxApplyReason.Multiline = true;
            this.xfMuliTxtBoxApplyReason.Name = "xfMuliTxtBoxApplyReason";
            this.xfMuliTxtBoxApplyReason.Size = new System.Drawing.Size(355, 74);
            this.xfMuliTxtBoxApplyReason.TabIndex = 30;
            // 
            // xfLable8
            // 
            this.xfLable8.AutoSize = true;
            this.xfLable8.ForeColor = System.Drawing.Color.Blue;
            this.xfLable8.Location = new System.Drawing.Point(46, 200);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(53, 12);
            this.xfLable8.TabIndex = 27;
            this.xfLable8.Text = "注销原因";
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(543, 466);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 1;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnCanceBarCode
            // 
            this.xfBtnCanceBarCode.Location = new System.Drawing.Point(73, 466);
            this.xfBtnCanceBarCode.Name = "xfBtnCanceBarCode";
            this.xfBtnCanceBarCode.Size = new System.Drawing.Size(75, 23);
            this.xfBtnCanceBarCode.TabIndex = 1;
            this.xfBtnCanceBarCode.Text = "注销";
            this.xfBtnCanceBarCode.UseVisualStyleBackColor = true;
            this.xfBtnCanceBarCode.Click += new System.EventHandler(this.xfBtnCanceBarCode_Click);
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
            // FW_SelectCancelList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 518);
            this.Controls.Add(this.xfPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FW_SelectCancelList";
            this.ShowInTaskbar = false;
            this.Text = "条码注销";
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCodeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_BarCodeValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private UI.Win.Controls.XFButton xfBtnCanceBarCode;
        private UI.Win.Controls.XFPanel xfPanel1;
        private UI.Win.Controls.XFButton xfBtnClose;
        private UI.Win.Controls.XFTabControl xfTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private UI.Win.Controls.XFTextBox xfTxtBoxEnd;
        private UI.Win.Controls.XFTextBox xfTxtBoxStart;
        private XFTextButton xfTxtBtnGoods;
        private XFTextButton xfTxtBtnInDefRuleID;
        private UI.Win.Controls.XFLable xfLable3;
        private UI.Win.Controls.XFLable xfLable4;
        private UI.Win.Controls.XFLable xfLable2;
        private UI.Win.Controls.XFLable xfLable1;
        private System.Windows.Forms.TabPage tabPage2;
        private UI.Win.Controls.XFLable xfLable5;
        private UI.Win.Controls.XFTextBox xfMuliTxtBoxReason;
        private UI.Win.Controls.XFLable xfLable6;
        private UI.Win.Controls.XFTextBox xfTxtBoxImportFile;
        private UI.Win.Controls.XFTextBox xfMuliTxtBoxFile;
        private UI.Win.Controls.XFLable xfLable7;
        private UI.Win.Controls.XFLable xfLable9;
        private UI.Win.Controls.XFButton xfBtnFile;
        private XFTextButton xfTxtBtnInGoodsFile;
        private UI.Win.Controls.XFLable xfLable12;
        private XFTextButton xfTxtBtnApplyCodeFile;
        private UI.Win.Controls.XFLable xfLable11;
        private System.Windows.Forms.TabPage tabPage3;
        private UI.Win.Controls.XFTextBox xfMuliTxtBoxApplyReason;
        private UI.Win.Controls.XFLable xfLable8;
        private UI.Win.Controls.XFButton xfBtnSelect;
        private XFTextButton xfTxtBtnInGoodsIDApply;
        private UI.Win.Controls.XFLable xfLable10;
        private XFTextButton xfTxtBtnInApplyBarCodeID;
        private UI.Win.Controls.XFLable xfLblInApplyBarCodeID;
        private System.Data.DataSet dsBarCodeValue;
        private System.Data.DataTable dtCode_BarCodeValue;
        private System.Data.DataColumn BarCodeValue;
    }
}
