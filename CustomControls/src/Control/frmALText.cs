/*
 * Modal dialog that collects free text and hands it back prefixed as a text item. OK closes the
 * dialog only when the box holds text, and Cancel closes it through its preset DialogResult.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SelbeRix.Controls.RibbonControls;
using SelbeRix.Controls;


namespace CustomControls.Control
{
	/// <summary>
	/// frmALText 的摘要说明。
	/// </summary>
	public class frmALText : ChildBaseForm
	{
        private TextBox txtText;
        private SelbeRix.Controls.RibbonControls.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private GlassButton btnOk;
        private GlassButton btnCancel;
        private bool isBarcode = false;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmALText()
		{
            InitializeComponent();
		}

         /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmALText));
            this.txtText = new System.Windows.Forms.TextBox();
            this.groupBox2 = new SelbeRix.Controls.RibbonControls.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOk = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnCancel = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(6, 33);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(313, 128);
            this.txtText.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txtText);
            this.groupBox2.Location = new System.Drawing.Point(5, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(325, 168);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.Text = "文本内容";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.btnOk);
            this.flowLayoutPanel2.Controls.Add(this.btnCancel);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(143, 178);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(187, 42);
            this.flowLayoutPanel2.TabIndex = 6;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackImage")));
            this.btnOk.Location = new System.Drawing.Point(3, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(86, 36);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(95, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 36);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmALText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 225);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.groupBox2);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmALText";
            this.Text = "添加组合文本";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion


        public  bool IsBarcode
        {
            get
            {
                return isBarcode;
            }
            set
            {
                isBarcode = value;
                // Only a true value changes the box, by disabling the input method editor. Setting
                // false afterwards leaves it disabled.
                if (value)
                {
                    this.txtText.ImeMode = ImeMode.Disable;
                } 
            }

        }
        public string AssemblyValue
        {
            get
            {
                // Example: typed text "ABC" is returned as "TE:ABC".
                return "TE:" + this.txtText.Text;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Any non-empty text, even spaces only, sets DialogResult to OK, which closes a modal
            // dialog. Empty text keeps the dialog open and shows message 1002.
            if (this.txtText.Text.Length > 0)
            {
                this.DialogResult = DialogResult.OK;
            }   
            else
            {
                Helper.ShowMessageBox(1002);
            }
        }
	}
}
