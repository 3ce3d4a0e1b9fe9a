using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.AntiCounterfeit.View.View {
    partial class FW_SelectTruthList {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnClear = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfGroupBox2 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfCheBoxResult = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBtnDealUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxArea = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxSelectUser = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSave = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfCheBoxDeCrypt = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfbtnSelectTruthList = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtn3000HSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfGroupBox2.SuspendLayout();
            this.xfGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable1.ForeColor = System.Drawing.Color.Red;
            this.xfLable1.Location = new System.Drawing.Point(265, 36);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(98, 21);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "防伪查询";
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(345, 87);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(57, 23);
            this.xfBtnSelect.TabIndex = 1;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(99, 51);
            this.xfTxtBoxBarCodeValue.MaxLength = 60;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(372, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 2;
            this.xfTxtBoxBarCodeValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCodeValue_KeyDown);
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(52, 56);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(41, 12);
            this.xfLable2.TabIndex = 3;
            this.xfLable2.Text = "防伪码";
            // 
            // xfBtnClear
            // 
            this.xfBtnClear.Location = new System.Drawing.Point(414, 87);
            this.xfBtnClear.Name = "xfBtnClear";
            this.xfBtnClear.Size = new System.Drawing.Size(57, 23);
            this.xfBtnClear.TabIndex = 4;
            this.xfBtnClear.Text = "清空";
            this.xfBtnClear.UseVisualStyleBackColor = true;
            this.xfBtnClear.Click += new System.EventHandler(this.xfBtnClear_Click);
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(43, 92);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 12);
            this.xfLable3.TabIndex = 5;
            this.xfLable3.Text = "固定电话";
            // 
            // xfTxtBoxPhone
            // 
            this.xfTxtBoxPhone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxPhone.Location = new System.Drawing.Point(102, 86);
            this.xfTxtBoxPhone.MaxLength = 60;
            this.xfTxtBoxPhone.Name = "xfTxtBoxPhone";
            this.xfTxtBoxPhone.Size = new System.Drawing.Size(151, 21);
            this.xfTxtBoxPhone.TabIndex = 6;
            // 
            // xfGroupBox2
            // 
            this.xfGroupBox2.Controls.Add(this.xfCheBoxResult);
            this.xfGroupBox2.Controls.Add(this.xfTxtBtnDealUserID);
            this.xfGroupBox2.Controls.Add(this.xfLable7);
            this.xfGroupBox2.Controls.Add(this.xfLable6);
            this.xfGroupBox2.Controls.Add(this.xfTxtBoxArea);
            this.xfGroupBox2.Controls.Add(this.xfTxtBoxSelectUser);
            this.xfGroupBox2.Controls.Add(this.xfTxtBoxPhone);
            this.xfGroupBox2.Controls.Add(this.xfLable3);
            this.xfGroupBox2.Controls.Add(this.xfLable5);
            this.xfGroupBox2.Controls.Add(this.xfLable4);
            this.xfGroupBox2.Location = new System.Drawing.Point(78, 242);
            this.xfGroupBox2.Name = "xfGroupBox2";
            this.xfGroupBox2.Size = new System.Drawing.Size(530, 170);
            this.xfGroupBox2.TabIndex = 5;
            this.xfGroupBox2.TabStop = false;
            this.xfGroupBox2.Text = "查询详情";
            // 
            // xfCheBoxResult
            // 
            this.xfCheBoxResult.AutoSize = true;
            this.xfCheBoxResult.Enabled = false;
            this.xfCheBoxResult.Location = new System.Drawing.Point(52, 138);
            this.xfCheBoxResult.Name = "xfCheBoxResult";
            this.xfCheBoxResult.Size = new System.Drawing.Size(15, 14);
            this.xfCheBoxResult.TabIndex = 23;
            this.xfCheBoxResult.UseVisualStyleBackColor = true;
            // 
            // xfTxtBtnDealUserID
            // 
            this.xfTxtBtnDealUserID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDealUserID.BtnShow = true;
            this.xfTxtBtnDealUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnDealUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDealUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnDealUserID.IsMaxShow = true;
            this.xfTxtBtnDealUserID.Key = 0;
            this.xfTxtBtnDealUserID.Location = new System.Drawing.Point(323, 84);
            this.xfTxtBtnDealUserID.Name = "xfTxtBtnDealUserID";
            this.xfTxtBtnDealUserID.ObjectIDName = "UserID";
            this.xfTxtBtnDealUserID.objectIDValue = null;
            this.xfTxtBtnDealUserID.ObjectName = "UserName";
            this.xfTxtBtnDealUserID.objectNameValue = null;
            this.xfTxtBtnDealUserID.Size = new System.Drawing.Size(151, 21);
            this.xfTxtBtnDealUserID.TabIndex = 21;
            this.xfTxtBtnDealUserID.TableNameOrViewName = "Base_User";
            this.xfTxtBtnDealUserID.ButtonClick += new System.EventHandler(this.xfTxtBtnDealUserID_ButtonClick);
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.ForeColor = System.Drawing.Color.Red;
            this.xfLable7.Location = new System.Drawing.Point(71, 139);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(29, 12);
            this.xfLable7.TabIndex = 22;
            this.xfLable7.Text = "正品";
            // 
            // xfLable6
            // 
            this.xfLable6.AutoSize = true;
            this.xfLable6.Location = new System.Drawing.Point(276, 88);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(41, 12);
            this.xfLable6.TabIndex = 8;
            this.xfLable6.Text = "操作人";
            // 
            // xfTxtBoxArea
            // 
            this.xfTxtBoxArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxArea.Location = new System.Drawing.Point(321, 32);
            this.xfTxtBoxArea.MaxLength = 60;
            this.xfTxtBoxArea.Name = "xfTxtBoxArea";
            this.xfTxtBoxArea.Size = new System.Drawing.Size(151, 21);
            this.xfTxtBoxArea.TabIndex = 7;
            // 
            // xfTxtBoxSelectUser
            // 
            this.xfTxtBoxSelectUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSelectUser.Location = new System.Drawing.Point(100, 32);
            this.xfTxtBoxSelectUser.MaxLength = 60;
            this.xfTxtBoxSelectUser.Name = "xfTxtBoxSelectUser";
            this.xfTxtBoxSelectUser.Size = new System.Drawing.Size(151, 21);
            this.xfTxtBoxSelectUser.TabIndex = 2;
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.Location = new System.Drawing.Point(262, 37);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(53, 12);
            this.xfLable5.TabIndex = 3;
            this.xfLable5.Text = "联系地区";
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(41, 39);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 12);
            this.xfLable4.TabIndex = 3;
            this.xfLable4.Text = "查询人员";
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Location = new System.Drawing.Point(538, 450);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(82, 23);
            this.xfBtnCancel.TabIndex = 10;
            this.xfBtnCancel.Text = "关闭";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // xfBtnSave
            // 
            this.xfBtnSave.Location = new System.Drawing.Point(78, 450);
            this.xfBtnSave.Name = "xfBtnSave";
            this.xfBtnSave.Size = new System.Drawing.Size(81, 23);
            this.xfBtnSave.TabIndex = 9;
            this.xfBtnSave.Text = "保存";
            this.xfBtnSave.UseVisualStyleBackColor = true;
            this.xfBtnSave.Click += new System.EventHandler(this.xfBtnSave_Click);
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Controls.Add(this.xfCheBoxDeCrypt);
            this.xfGroupBox1.Controls.Add(this.xfBtnClear);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfGroupBox1.Controls.Add(this.xfBtnSelect);
            this.xfGroupBox1.Controls.Add(this.xfLable2);
            this.xfGroupBox1.Location = new System.Drawing.Point(79, 83);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(529, 140);
            this.xfGroupBox1.TabIndex = 4;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "防伪码";
            // 
            // xfCheBoxDeCrypt
            // 
            this.xfCheBoxDeCrypt.AutoSize = true;
            this.xfCheBoxDeCrypt.Location = new System.Drawing.Point(284, 91);
            this.xfCheBoxDeCrypt.Name = "xfCheBoxDeCrypt";
            this.xfCheBoxDeCrypt.Size = new System.Drawing.Size(48, 16);
            this.xfCheBoxDeCrypt.TabIndex = 5;
            this.xfCheBoxDeCrypt.Text = "解密";
            this.xfCheBoxDeCrypt.UseVisualStyleBackColor = true;
            // 
            // xfbtnSelectTruthList
            // 
            this.xfbtnSelectTruthList.ForeColor = System.Drawing.Color.Black;
            this.xfbtnSelectTruthList.Location = new System.Drawing.Point(222, 450);
            this.xfbtnSelectTruthList.Name = "xfbtnSelectTruthList";
            this.xfbtnSelectTruthList.Size = new System.Drawing.Size(106, 23);
            this.xfbtnSelectTruthList.TabIndex = 18;
            this.xfbtnSelectTruthList.Text = "内部防伪查询";
            this.xfbtnSelectTruthList.UseVisualStyleBackColor = true;
            this.xfbtnSelectTruthList.Click += new System.EventHandler(this.xfbtnSelectTruthList_Click);
            // 
            // xfBtn3000HSelect
            // 
            this.xfBtn3000HSelect.ForeColor = System.Drawing.Color.Black;
            this.xfBtn3000HSelect.Location = new System.Drawing.Point(382, 450);
            this.xfBtn3000HSelect.Name = "xfBtn3000HSelect";
            this.xfBtn3000HSelect.Size = new System.Drawing.Size(106, 23);
            this.xfBtn3000HSelect.TabIndex = 19;
            this.xfBtn3000HSelect.Text = "外部防伪查询";
            this.xfBtn3000HSelect.UseVisualStyleBackColor = true;
            this.xfBtn3000HSelect.Click += new System.EventHandler(this.xfBtn3000HSelect_Click);
            // 
            // FW_SelectTruthList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(694, 518);
            this.Controls.Add(this.xfBtn3000HSelect);
            this.Controls.Add(this.xfGroupBox2);
            this.Controls.Add(this.xfLable1);
            this.Controls.Add(this.xfBtnCancel);
            this.Controls.Add(this.xfGroupBox1);
            this.Controls.Add(this.xfbtnSelectTruthList);
            this.Controls.Add(this.xfBtnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FW_SelectTruthList";
            this.ShowInTaskbar = false;
            this.Text = "防伪查询";
            this.xfGroupBox2.ResumeLayout(false);
            this.xfGroupBox2.PerformLayout();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private XFLable xfLable1;
        private XFButton xfBtnSelect;
        private XFTextBox xfTxtBoxBarCodeValue;
        private XFLable xfLable2;
        private XFButton xfBtnClear;
        private XFLable xfLable3;
        private XFTextBox xfTxtBoxPhone;
        private XFGroupBox xfGroupBox2;
        private XFTextBox xfTxtBoxArea;
        private XFTextBox xfTxtBoxSelectUser;
        private XFLable xfLable5;
        private XFLable xfLable4;
        private XFButton xfBtnCancel;
        private XFButton xfBtnSave;
        private XFLable xfLable6;
        private XFTextButton xfTxtBtnDealUserID;
        private XFCheckBox xfCheBoxResult;
        private XFLable xfLable7;
        private XFGroupBox xfGroupBox1;
        private XFButton xfbtnSelectTruthList;
        private XFButton xfBtn3000HSelect;
        private XFCheckBox xfCheBoxDeCrypt;
    }
}
