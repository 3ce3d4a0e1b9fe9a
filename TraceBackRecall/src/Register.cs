/*
 * Walks the user through software registration against either a local or a network dongle, as
 * chosen by SysParameter.DogType ("0" local, "1" network). On load it checks for an existing
 * registration; if there is none, the user fetches the serial, submits contact details to the
 * WebServiceRegister SOAP service to get a code, then registers. A code is accepted only when it
 * equals EncryptDecrypt.Encrypt of the trimmed serial, and that check decides whether the register
 * button is enabled. Buttons unlock in order: get serial, then submit, then register.
 * RegisterSucessed subscribers receive the outcome just before the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using TraceBackRecall.WebReference;

namespace TraceBackRecall
{
    /// <summary>
    ///   软件注册
    /// </summary>
    public class Register : BaseForm
    {
        #region 控件

        private System.ComponentModel.IContainer components = null;

        private XFTextBox xfTxtBoxRegID;
        private XFButton xfBtnRegister;
        private XFButton xfBtnCancel;
        private XFButton xfBtnGetDogIndex;
        private XFTextBox xfTxtBoxIndex;
        private XFButton xfBtnGetRegisterID;
        private XFTextBox xfTxtBoxCompanyName;
        private XFTextBox xfTxtBoxContacter;
        private XFTextBox xfTxtBoxTelPhone;
        private XFTextBox xfTxtBoxEmail;
        private XFTextBox xfTxtBoxQQ;
        private XFLable xfLable1;
        private XFLable xfLable7;
        private XFLable xfLable2;
        private XFLable xfLable4;
        private XFLable xfLable3;
        private XFLable xfLable5;
        private XFLable xfLable6;
        private RichTextBox richTextBox1;
        private Label label1;
        private XFLable xfLable8;
        private XFTextBox xfTxtBoxAddress;
        private XFLable xfLable9;
        private XFTextBox xfTxtMobile;
        private XFLable xfLable10;
        private XFTextBox xfTxtBoxTechnician;

        #endregion

        /// <summary>
        /// Set by Load when a stored registration verifies, and by the register click; its value at
        /// click time is what RegisterSucessed handlers receive.
        /// </summary>
        private bool isRegisterSucess = false;  // 是否注册成功

        public Register()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Private backing delegate so the form can invoke it directly; the public event's add and
        /// remove only forward to it.
        /// </summary>
        private event RegisterSucessedEventHander _RegisterSucessed;

        /// <summary>
        ///   注册完成事件
        /// </summary>
        public event RegisterSucessedEventHander RegisterSucessed
        {
            add { _RegisterSucessed += value; }
            remove { _RegisterSucessed -= value; }
        }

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
            this.xfTxtBoxRegID = new XFTextBox(this.components);
            this.xfBtnRegister = new XFButton(this.components);
            this.xfBtnCancel = new XFButton(this.components);
            this.xfBtnGetDogIndex = new XFButton(this.components);
            this.xfTxtBoxIndex = new XFTextBox(this.components);
            this.xfBtnGetRegisterID = new XFButton(this.components);
            this.xfTxtBoxCompanyName = new XFTextBox(this.components);
            this.xfTxtBoxContacter = new XFTextBox(this.components);
            this.xfTxtBoxTelPhone = new XFTextBox(this.components);
            this.xfTxtBoxEmail = new XFTextBox(this.components);
            this.xfTxtBoxQQ = new XFTextBox(this.components);
            this.xfLable1 = new XFLable(this.components);
            this.xfLable7 = new XFLable(this.components);
            this.xfLable2 = new XFLable(this.components);
            this.xfLable4 = new XFLable(this.components);
            this.xfLable3 = new XFLable(this.components);
            this.xfLable5 = new XFLable(this.components);
            this.xfLable6 = new XFLable(this.components);
            this.richTextBox1 = new RichTextBox();
            this.label1 = new Label();
            this.xfLable8 = new XFLable(this.components);
            this.xfTxtBoxAddress = new XFTextBox(this.components);
            this.xfLable9 = new XFLable(this.components);
            this.xfTxtMobile = new XFTextBox(this.components);
            this.xfLable10 = new XFLable(this.components);
            this.xfTxtBoxTechnician = new XFTextBox(this.components);
            this.SuspendLayout();
            // 
            // xfTxtBoxRegID
            // 
            this.xfTxtBoxRegID.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxRegID.Location = new Point(87, 368);
            this.xfTxtBoxRegID.MaxLength = 2000;
            this.xfTxtBoxRegID.Multiline = true;
            this.xfTxtBoxRegID.Name = "xfTxtBoxRegID";
            this.xfTxtBoxRegID.Size = new Size(384, 40);
            this.xfTxtBoxRegID.TabIndex = 10;
            this.xfTxtBoxRegID.Tag = "0";
            this.xfTxtBoxRegID.TextChanged += new EventHandler(this.xfTxtBoxRegID_TextChanged);
            // 
            // xfBtnRegister
            // 
            this.xfBtnRegister.Enabled = false;
            this.xfBtnRegister.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfBtnRegister.Location = new Point(173, 418);
            this.xfBtnRegister.Name = "xfBtnRegister";
            this.xfBtnRegister.Size = new Size(94, 27);
            this.xfBtnRegister.TabIndex = 11;
            this.xfBtnRegister.Text = "注册";
            this.xfBtnRegister.UseVisualStyleBackColor = true;
            this.xfBtnRegister.Click += new EventHandler(this.xfBtnRegister_Click);
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfBtnCancel.Location = new Point(311, 418);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new Size(94, 27);
            this.xfBtnCancel.TabIndex = 12;
            this.xfBtnCancel.Text = "关闭";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new EventHandler(this.xfBtnCancel_Click);
            // 
            // xfBtnGetDogIndex
            // 
            this.xfBtnGetDogIndex.Enabled = false;
            this.xfBtnGetDogIndex.Font = new Font("宋体", 9.5F);
            this.xfBtnGetDogIndex.Location = new Point(477, 153);
            this.xfBtnGetDogIndex.Name = "xfBtnGetDogIndex";
            this.xfBtnGetDogIndex.Size = new Size(90, 23);
            this.xfBtnGetDogIndex.TabIndex = 10;
            this.xfBtnGetDogIndex.Text = "获取序列号";
            this.xfBtnGetDogIndex.UseVisualStyleBackColor = true;
            this.xfBtnGetDogIndex.Click += new EventHandler(this.xfBtnGetDogIndex_Click);
            // 
            // xfTxtBoxIndex
            // 
            this.xfTxtBoxIndex.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxIndex.Location = new Point(87, 154);
            this.xfTxtBoxIndex.MaxLength = 1000;
            this.xfTxtBoxIndex.Multiline = true;
            this.xfTxtBoxIndex.Name = "xfTxtBoxIndex";
            this.xfTxtBoxIndex.Size = new Size(384, 38);
            this.xfTxtBoxIndex.TabIndex = 0;
            this.xfTxtBoxIndex.Tag = "0";
            // 
            // xfBtnGetRegisterID
            // 
            this.xfBtnGetRegisterID.Enabled = false;
            this.xfBtnGetRegisterID.Font = new Font("宋体", 9.5F);
            this.xfBtnGetRegisterID.Location = new Point(233, 338);
            this.xfBtnGetRegisterID.Name = "xfBtnGetRegisterID";
            this.xfBtnGetRegisterID.Size = new Size(93, 23);
            this.xfBtnGetRegisterID.TabIndex = 9;
            this.xfBtnGetRegisterID.Text = "提交";
            this.xfBtnGetRegisterID.UseVisualStyleBackColor = true;
            this.xfBtnGetRegisterID.Click += new EventHandler(this.xfBtnGetRegisterID_Click);
            // 
            // xfTxtBoxCompanyName
            // 
            this.xfTxtBoxCompanyName.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxCompanyName.Location = new Point(87, 198);
            this.xfTxtBoxCompanyName.MaxLength = 50;
            this.xfTxtBoxCompanyName.Multiline = true;
            this.xfTxtBoxCompanyName.Name = "xfTxtBoxCompanyName";
            this.xfTxtBoxCompanyName.Size = new Size(384, 21);
            this.xfTxtBoxCompanyName.TabIndex = 1;
            this.xfTxtBoxCompanyName.Tag = "0";
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxContacter.Location = new Point(87, 254);
            this.xfTxtBoxContacter.MaxLength = 50;
            this.xfTxtBoxContacter.Multiline = true;
            this.xfTxtBoxContacter.Name = "xfTxtBoxContacter";
            this.xfTxtBoxContacter.Size = new Size(163, 21);
            this.xfTxtBoxContacter.TabIndex = 3;
            this.xfTxtBoxContacter.Tag = "0";
            // 
            // xfTxtBoxTelPhone
            // 
            this.xfTxtBoxTelPhone.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxTelPhone.Location = new Point(311, 254);
            this.xfTxtBoxTelPhone.MaxLength = 50;
            this.xfTxtBoxTelPhone.Multiline = true;
            this.xfTxtBoxTelPhone.Name = "xfTxtBoxTelPhone";
            this.xfTxtBoxTelPhone.Size = new Size(160, 21);
            this.xfTxtBoxTelPhone.TabIndex = 4;
            this.xfTxtBoxTelPhone.Tag = "0";
            // 
            // xfTxtBoxEmail
            // 
            this.xfTxtBoxEmail.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxEmail.Location = new Point(311, 282);
            this.xfTxtBoxEmail.MaxLength = 50;
            this.xfTxtBoxEmail.Multiline = true;
            this.xfTxtBoxEmail.Name = "xfTxtBoxEmail";
            this.xfTxtBoxEmail.Size = new Size(160, 21);
            this.xfTxtBoxEmail.TabIndex = 6;
            this.xfTxtBoxEmail.Tag = "0";
            // 
            // xfTxtBoxQQ
            // 
            this.xfTxtBoxQQ.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxQQ.Location = new Point(87, 310);
            this.xfTxtBoxQQ.MaxLength = 20;
            this.xfTxtBoxQQ.Multiline = true;
            this.xfTxtBoxQQ.Name = "xfTxtBoxQQ";
            this.xfTxtBoxQQ.Size = new Size(163, 21);
            this.xfTxtBoxQQ.TabIndex = 7;
            this.xfTxtBoxQQ.Tag = "0";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Font = new Font("宋体", 9.5F);
            this.xfLable1.ForeColor = Color.Blue;
            this.xfLable1.Location = new Point(27, 202);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new Size(59, 13);
            this.xfLable1.TabIndex = 14;
            this.xfLable1.Text = "公司名称";
            this.xfLable1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.Font = new Font("宋体", 9.5F);
            this.xfLable7.ForeColor = Color.Blue;
            this.xfLable7.Location = new Point(65, 315);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new Size(21, 13);
            this.xfLable7.TabIndex = 18;
            this.xfLable7.Text = "QQ";
            this.xfLable7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Font = new Font("宋体", 9.5F);
            this.xfLable2.Location = new Point(35, 368);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new Size(46, 13);
            this.xfLable2.TabIndex = 2;
            this.xfLable2.Tag = "0";
            this.xfLable2.Text = "注册码";
            this.xfLable2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Font = new Font("宋体", 9.5F);
            this.xfLable4.ForeColor = Color.Blue;
            this.xfLable4.Location = new Point(40, 159);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new Size(46, 13);
            this.xfLable4.TabIndex = 11;
            this.xfLable4.Text = "序列号";
            this.xfLable4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Font = new Font("宋体", 9.5F);
            this.xfLable3.ForeColor = Color.Blue;
            this.xfLable3.Location = new Point(27, 256);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new Size(59, 13);
            this.xfLable3.TabIndex = 15;
            this.xfLable3.Text = "操作人员";
            this.xfLable3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.Font = new Font("宋体", 9.5F);
            this.xfLable5.ForeColor = Color.Blue;
            this.xfLable5.Location = new Point(252, 258);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new Size(59, 13);
            this.xfLable5.TabIndex = 16;
            this.xfLable5.Text = "固定电话";
            this.xfLable5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLable6
            // 
            this.xfLable6.AutoSize = true;
            this.xfLable6.Font = new Font("宋体", 9.5F);
            this.xfLable6.ForeColor = Color.Blue;
            this.xfLable6.Location = new Point(269, 287);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new Size(42, 13);
            this.xfLable6.TabIndex = 17;
            this.xfLable6.Text = "Email";
            this.xfLable6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = Color.FromArgb(216, 225, 234);
            this.richTextBox1.BorderStyle = BorderStyle.None;
            this.richTextBox1.Location = new Point(47, 11);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(434, 118);
            this.richTextBox1.TabIndex = 19;
            this.richTextBox1.Text = "注册指南,步骤如下：\n\t1.获取序列号(必须要插入加密狗才可以获取序列号)。\n\t2.填写公司名称、公司地址、操作人员、固定电话、手机、Email、QQ、技术人员等信息。\n\t3.机器联接网络时点击“提交”获取注册码;未联接网络时请填写“软件注册信息表”传真给我们获取注册码。\n\t4.输入注册码后点击“注册”完成注册。";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(54, 132);
            this.label1.Name = "label1";
            this.label1.Size = new Size(377, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "温馨提示：为了确保您能够得到我们最真诚的服务请填写正确的信息！";
            // 
            // xfLable8
            // 
            this.xfLable8.AutoSize = true;
            this.xfLable8.Font = new Font("宋体", 9.5F);
            this.xfLable8.ForeColor = Color.Blue;
            this.xfLable8.Location = new Point(27, 230);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new Size(59, 13);
            this.xfLable8.TabIndex = 22;
            this.xfLable8.Text = "公司地址";
            this.xfLable8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAddress
            // 
            this.xfTxtBoxAddress.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxAddress.Location = new Point(87, 225);
            this.xfTxtBoxAddress.MaxLength = 80;
            this.xfTxtBoxAddress.Multiline = true;
            this.xfTxtBoxAddress.Name = "xfTxtBoxAddress";
            this.xfTxtBoxAddress.Size = new Size(384, 21);
            this.xfTxtBoxAddress.TabIndex = 2;
            this.xfTxtBoxAddress.Tag = "0";
            // 
            // xfLable9
            // 
            this.xfLable9.AutoSize = true;
            this.xfLable9.Font = new Font("宋体", 9.5F);
            this.xfLable9.ForeColor = Color.Blue;
            this.xfLable9.Location = new Point(53, 286);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new Size(33, 13);
            this.xfLable9.TabIndex = 24;
            this.xfLable9.Text = "手机";
            this.xfLable9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfTxtMobile
            // 
            this.xfTxtMobile.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtMobile.Location = new Point(87, 282);
            this.xfTxtMobile.MaxLength = 50;
            this.xfTxtMobile.Multiline = true;
            this.xfTxtMobile.Name = "xfTxtMobile";
            this.xfTxtMobile.Size = new Size(163, 21);
            this.xfTxtMobile.TabIndex = 5;
            this.xfTxtMobile.Tag = "0";
            // 
            // xfLable10
            // 
            this.xfLable10.AutoSize = true;
            this.xfLable10.Font = new Font("宋体", 9.5F);
            this.xfLable10.ForeColor = Color.Blue;
            this.xfLable10.Location = new Point(252, 313);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new Size(59, 13);
            this.xfLable10.TabIndex = 26;
            this.xfLable10.Text = "技术人员";
            this.xfLable10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTechnician
            // 
            this.xfTxtBoxTechnician.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxTechnician.Location = new Point(311, 311);
            this.xfTxtBoxTechnician.MaxLength = 50;
            this.xfTxtBoxTechnician.Multiline = true;
            this.xfTxtBoxTechnician.Name = "xfTxtBoxTechnician";
            this.xfTxtBoxTechnician.Size = new Size(160, 21);
            this.xfTxtBoxTechnician.TabIndex = 8;
            this.xfTxtBoxTechnician.Tag = "0";
            // 
            // Register
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(579, 467);
            this.Controls.Add(this.xfLable10);
            this.Controls.Add(this.xfTxtBoxTechnician);
            this.Controls.Add(this.xfLable9);
            this.Controls.Add(this.xfTxtMobile);
            this.Controls.Add(this.xfLable8);
            this.Controls.Add(this.xfTxtBoxAddress);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.xfLable7);
            this.Controls.Add(this.xfLable6);
            this.Controls.Add(this.xfLable5);
            this.Controls.Add(this.xfLable3);
            this.Controls.Add(this.xfLable1);
            this.Controls.Add(this.xfBtnGetRegisterID);
            this.Controls.Add(this.xfTxtBoxQQ);
            this.Controls.Add(this.xfTxtBoxEmail);
            this.Controls.Add(this.xfTxtBoxTelPhone);
            this.Controls.Add(this.xfTxtBoxContacter);
            this.Controls.Add(this.xfTxtBoxCompanyName);
            this.Controls.Add(this.xfTxtBoxIndex);
            this.Controls.Add(this.xfLable4);
            this.Controls.Add(this.xfBtnGetDogIndex);
            this.Controls.Add(this.xfBtnCancel);
            this.Controls.Add(this.xfBtnRegister);
            this.Controls.Add(this.xfTxtBoxRegID);
            this.Controls.Add(this.xfLable2);
            this.MaximizeBox = false;
            this.Name = "Register";
            this.ShowInTaskbar = false;
            this.Text = "软件注册";
            this.Load += new EventHandler(this.Register_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Register_Load(object sender, EventArgs e)
        {
            // Load starts from an unregistered state; the title suffix is replaced outright by
            // "已注册" only when a registration verifies.
            xfTxtBoxRegID.Text = "";
            this.Text = this.Text + "(未注册)";
            xfTxtBoxRegID.Enabled = true;
            isRegisterSucess = false;

            if (SysParameter.DogType.Equals("0"))  // 本地加密狗
            {
                // If the dongle cannot be found or opened, Load returns with the get-serial button
                // still disabled, so no registration path is offered.
                if (!SecretDog.GetDog()) return;
                if (!SecretDog.OpenDog()) return;

                // A null key means nothing is stored yet, so only fetching the serial is enabled.
                RegistryKey regKey = RegisterSoft.ReadRegedit();
                if (regKey != null)
                {
                    // The serial must be filled before the code: setting the code box fires
                    // TextChanged, which compares against whatever serial is present.
                    if (regKey.GetValue("I") != null) xfTxtBoxIndex.Text = regKey.GetValue("I").ToString();
                    if (regKey.GetValue("R") != null) xfTxtBoxRegID.Text = regKey.GetValue("R").ToString();

                    // The expected serial is SID followed by GetDID, e.g. "A1" + "77" gives
                    // "A177"; a stored pair passes only if its serial equals this and its code
                    // equals Encrypt of it, so a pair saved from a dongle with another GetDID
                    // value fails.
                    string strIndex = SysParameter.SID + SecretDog.GetDID();
                    string strRegID = EncryptDecrypt.Encrypt(xfTxtBoxIndex.Text.Trim());
                    if (xfTxtBoxIndex.Text.Trim() == strIndex && xfTxtBoxRegID.Text.Trim() == strRegID)
                    {
                        this.Text = "已注册";
                        xfBtnGetDogIndex.Enabled = false;
                        xfBtnRegister.Enabled = false;
                        xfTxtBoxIndex.Enabled = false;
                        xfTxtBoxRegID.Enabled = false;
                        isRegisterSucess = true;
                    }
                    else
                    {
                        // On a mismatch both boxes are cleared, so the user restarts by fetching a
                        // fresh serial.
                        xfTxtBoxRegID.Text = "";
                        xfTxtBoxIndex.Text = "";
                        xfBtnGetDogIndex.Enabled = true;
                    }
                }
                else
                {
                    xfBtnGetDogIndex.Enabled = true;
                    xfTxtBoxRegID.Text = "";
                }
            }
            else if (SysParameter.DogType.Equals("1"))  // 网络加密狗
            {
                // If login fails, Load ends with every button at its designer default.
                if (NetDongle.LoginNetDongle(SysParameter.ServerName))
                {
                    // A UserReadData result of 2 counts as registered; the code box is then filled
                    // by recomputing Encrypt of the serial, not by reading a stored value.
                    if (NetDongle.UserReadData().Equals(2))
                    {
                        this.Text = "已注册";
                        xfTxtBoxIndex.Text = SysParameter.SID + NetDongle.GetHID();
                        xfBtnGetDogIndex.Enabled = false;
                        xfBtnRegister.Enabled = false;
                        xfTxtBoxIndex.Enabled = false;
                        xfTxtBoxRegID.Enabled = false;
                        xfTxtBoxRegID.Text = EncryptDecrypt.Encrypt(xfTxtBoxIndex.Text.Trim());
                        isRegisterSucess = true;
                    }
                    else
                    {
                        xfTxtBoxRegID.Text = "";
                        xfTxtBoxIndex.Text = "";
                        xfBtnGetDogIndex.Enabled = true;
                    }
                }
            }
        }

        private void xfBtnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                // Only emptiness is rejected here; the button is enabled only after the match
                // check passes.
                if (!(xfTxtBoxRegID.Text.Trim().Length > 0))
                {
                    MessageBox.Show("【注册码】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (SysParameter.DogType.Equals("0"))
                {
                    if (!SecretDog.GetDog()) return;
                    if (!SecretDog.OpenDog()) return;
                    // Stores the trimmed serial and code through RegisterSoft, which Load later
                    // reads back through ReadRegedit and verifies.
                    RegisterSoft.WriterRegedit(xfTxtBoxIndex.Text.Trim(), xfTxtBoxRegID.Text.Trim());
                    isRegisterSucess = true;
                }
                else if (SysParameter.DogType.Equals("1"))
                {
                    // For the network dongle, success depends only on UserWriteData returning
                    // true; the code text is not passed to it.
                    if (NetDongle.UserWriteData()) isRegisterSucess = true;
                }

                // Raised with the outcome even when it is false, and the form then closes either
                // way; an exception from the dongle or registry calls skips both, shows the
                // failure message and leaves the form open.
                if (_RegisterSucessed != null) _RegisterSucessed(isRegisterSucess);
                this.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("注册软件失败");
            }
        }

        private void xfTxtBoxRegID_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke and on every programmatic assignment, recomputing the
            // expected code from the current serial.
            string strRegID = EncryptDecrypt.Encrypt(xfTxtBoxIndex.Text.Trim());
            if (strRegID.Equals(xfTxtBoxRegID.Text.Trim()))
                xfBtnRegister.Enabled = true;
            else
                xfBtnRegister.Enabled = false;
        }

        private void xfBtnGetDogIndex_Click(object sender, EventArgs e)
        {
            if (SysParameter.DogType.Equals("0"))
            {
                // Uses the same serial format that Load verifies, so a code issued for it passes
                // the later check.
                xfTxtBoxIndex.Text = SysParameter.SID + SecretDog.GetDID();
            }
            else if (SysParameter.DogType.Equals("1"))
            {
                xfTxtBoxIndex.Text = SysParameter.SID + NetDongle.GetHID();
            }
            // Submit is enabled even if DogType is neither value, in which case the serial box
            // keeps its old text.
            xfBtnGetRegisterID.Enabled = true;
        }

        private void xfBtnGetRegisterID_Click(object sender, EventArgs e)
        {
            // Fields are checked in on-screen order and only the first empty one is reported; the
            // test uses untrimmed text, so whitespace-only input passes, while the service
            // receives trimmed values.
            if (xfTxtBoxIndex.Text == "")
            {
                MsgBox.ShowMsgOKInformation("【序列号】不能为空！");
            }
            else if (xfTxtBoxCompanyName.Text == "")
            {
                MsgBox.ShowMsgOKInformation("【公司名称】不能为空！");
            }
            else if (xfTxtBoxAddress.Text == "")
            {
                MsgBox.ShowMsgOKInformation("【公司地址】不能为空！");
            }
            else if (xfTxtBoxContacter.Text == "")
            {
                MsgBox.ShowMsgOKInformation("【操作人员】不能为空！");
            }
            else if (xfTxtBoxTelPhone.Text == "")
            {
                MsgBox.ShowMsgOKInformation("【固定电话】不能为空！");
            }
            else if (xfTxtMobile.Text == "")
            {
                MsgBox.ShowMsgOKInformation("【手机】不能为空！");
            }
            else if (xfTxtBoxEmail.Text == "")
            {
                MsgBox.ShowMsgOKInformation("【Email】不能为空！");
            }
            else if (xfTxtBoxQQ.Text == "")
            {
                MsgBox.ShowMsgOKInformation("【QQ】不能为空！");
            }
            else if (xfTxtBoxTechnician.Text == "")
            {
                MsgBox.ShowMsgOKInformation("【技术人员】不能为空！");
            }
            else
            {
                // Cancelling the confirmation returns with every field and button unchanged.
                if (MsgBox.ShowMsgOKCancel("请确认填写的信息是否正确，确认要提交获取注册码吗？") == DialogResult.Cancel) return;

                // The SOAP call is synchronous, so the form is unresponsive until the reply
                // arrives; the wait cursor marks that period.
                this.Cursor = Cursors.WaitCursor;
                WebServiceRegister webService = new WebServiceRegister();
                // Assigning the reply fires TextChanged, which already applies the match check;
                // the explicit check below repeats it.
                xfTxtBoxRegID.Text = webService.GetRegister2015(SysParameter.SID,
                                                                xfTxtBoxIndex.Text.Trim(),
                                                                xfTxtBoxCompanyName.Text.Trim(),
                                                                xfTxtBoxContacter.Text.Trim(),
                                                                xfTxtBoxTelPhone.Text.Trim(),
                                                                xfTxtMobile.Text.Trim(),
                                                                xfTxtBoxEmail.Text.Trim(),
                                                                xfTxtBoxQQ.Text.Trim(),
                                                                xfTxtBoxTechnician.Text.Trim(),
                                                                xfTxtBoxAddress.Text.Trim(),
                                                                SysParameter.DogType);
                this.Cursor = Cursors.Default;
                // One reply per fetched serial: submitting again requires pressing get-serial
                // again, which re-enables this button.
                xfBtnGetRegisterID.Enabled = false;

                string strRegID = EncryptDecrypt.Encrypt(xfTxtBoxIndex.Text.Trim());
                if (strRegID.Equals(xfTxtBoxRegID.Text.Trim()))
                {
                    xfBtnRegister.Enabled = true;
                }
                else
                {
                    xfBtnRegister.Enabled = false;
                }
            }
        }
    }
}
