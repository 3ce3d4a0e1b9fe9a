namespace MELVIMEX.XS.View.View
{
    partial class XS_Gathering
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
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTotalMoney = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxChargeMoney = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.f10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSwipingCard = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxGatheringMoney = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.BackColor = System.Drawing.Color.Transparent;
            this.xfLable1.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(125, 107);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(124, 27);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "销售金额";
            // 
            // xfTxtBoxTotalMoney
            // 
            this.xfTxtBoxTotalMoney.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxTotalMoney.Location = new System.Drawing.Point(258, 102);
            this.xfTxtBoxTotalMoney.MaxLength = 60;
            this.xfTxtBoxTotalMoney.Name = "xfTxtBoxTotalMoney";
            this.xfTxtBoxTotalMoney.Size = new System.Drawing.Size(242, 38);
            this.xfTxtBoxTotalMoney.TabIndex = 0;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.BackColor = System.Drawing.Color.Transparent;
            this.xfLable2.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable2.ForeColor = System.Drawing.Color.White;
            this.xfLable2.Location = new System.Drawing.Point(125, 174);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(124, 27);
            this.xfLable2.TabIndex = 0;
            this.xfLable2.Text = "收款金额";
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.BackColor = System.Drawing.Color.Transparent;
            this.xfLable3.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable3.ForeColor = System.Drawing.Color.White;
            this.xfLable3.Location = new System.Drawing.Point(181, 323);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(68, 27);
            this.xfLable3.TabIndex = 0;
            this.xfLable3.Text = "找零";
            // 
            // xfTxtBoxChargeMoney
            // 
            this.xfTxtBoxChargeMoney.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxChargeMoney.Location = new System.Drawing.Point(258, 314);
            this.xfTxtBoxChargeMoney.MaxLength = 60;
            this.xfTxtBoxChargeMoney.Name = "xfTxtBoxChargeMoney";
            this.xfTxtBoxChargeMoney.Size = new System.Drawing.Size(242, 38);
            this.xfTxtBoxChargeMoney.TabIndex = 3;
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Location = new System.Drawing.Point(201, 395);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(131, 50);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ContextMenuStrip = this.contextMenuStrip1;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(378, 395);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(131, 50);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.f10ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(89, 26);
            // 
            // f10ToolStripMenuItem
            // 
            this.f10ToolStripMenuItem.Name = "f10ToolStripMenuItem";
            this.f10ToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.f10ToolStripMenuItem.Text = "F10";
            this.f10ToolStripMenuItem.Visible = false;
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.BackColor = System.Drawing.Color.Transparent;
            this.xfLable4.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLable4.ForeColor = System.Drawing.Color.White;
            this.xfLable4.Location = new System.Drawing.Point(124, 244);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(124, 27);
            this.xfLable4.TabIndex = 0;
            this.xfLable4.Text = "刷卡金额";
            // 
            // xfTxtBoxSwipingCard
            // 
            this.xfTxtBoxSwipingCard.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSwipingCard.Location = new System.Drawing.Point(258, 241);
            this.xfTxtBoxSwipingCard.MaxLength = 60;
            this.xfTxtBoxSwipingCard.Name = "xfTxtBoxSwipingCard";
            this.xfTxtBoxSwipingCard.Size = new System.Drawing.Size(242, 38);
            this.xfTxtBoxSwipingCard.TabIndex = 2;
            this.xfTxtBoxSwipingCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxSwipingCard_KeyDown);
            // 
            // xfTxtBoxGatheringMoney
            // 
            this.xfTxtBoxGatheringMoney.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGatheringMoney.Location = new System.Drawing.Point(258, 171);
            this.xfTxtBoxGatheringMoney.MaxLength = 60;
            this.xfTxtBoxGatheringMoney.Name = "xfTxtBoxGatheringMoney";
            this.xfTxtBoxGatheringMoney.Size = new System.Drawing.Size(242, 38);
            this.xfTxtBoxGatheringMoney.TabIndex = 1;
            this.xfTxtBoxGatheringMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxGatheringMoney_KeyDown);
            // 
            // XS_Gathering
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.ClientSize = new System.Drawing.Size(710, 478);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.xfTxtBoxChargeMoney);
            this.Controls.Add(this.xfLable3);
            this.Controls.Add(this.xfTxtBoxSwipingCard);
            this.Controls.Add(this.xfLable4);
            this.Controls.Add(this.xfTxtBoxGatheringMoney);
            this.Controls.Add(this.xfLable2);
            this.Controls.Add(this.xfTxtBoxTotalMoney);
            this.Controls.Add(this.xfLable1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "XS_Gathering";
            this.Text = "收款";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XS_Gathering_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTotalMoney;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxChargeMoney;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancel;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSwipingCard;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem f10ToolStripMenuItem;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGatheringMoney;
    }
}
