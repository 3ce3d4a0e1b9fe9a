/*
 * Dialog that lists serial-number variables from LabelConfig.VariableTable and lets the user pick
 * one. Selecting a row builds a preview from that row's text columns and stores the variable name
 * in a hidden text box. OK accepts the pick only when a name is stored, and AssemblyValue then
 * returns it with a "VN:" prefix. The settings button opens frmSerialNo and reloads the list when
 * that dialog returns OK.
 */
using System;
using SelbeRix.Common;
using System.Windows.Forms;
using System.Data;
namespace CustomControls.Control
{
    public class frmALVariable : ChildBaseForm
    {
        /// <summary>
        /// Hidden box holding the selected variable's name. The user cannot type in it; the
        /// selection handler fills it, and AssemblyValue and btnOk_Click read it.
        /// </summary>
        private TextBox txtVName;
        private SelbeRix.Controls.RibbonControls.GroupBox groupBox12;
        private SelbeRix.Controls.RibbonControls.GlassButton button1;
        private Label lbPreView;
        private SelbeRix.Controls.RibbonControls.GroupBox groupBox11;
        private ListBox listVariable;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private SelbeRix.Controls.RibbonControls.GlassButton btnOk;
        private SelbeRix.Controls.RibbonControls.GlassButton btnCancel;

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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmALVariable));
            this.txtVName = new System.Windows.Forms.TextBox();
            this.groupBox12 = new SelbeRix.Controls.RibbonControls.GroupBox();
            this.button1 = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.lbPreView = new System.Windows.Forms.Label();
            this.groupBox11 = new SelbeRix.Controls.RibbonControls.GroupBox();
            this.listVariable = new System.Windows.Forms.ListBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOk = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnCancel = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtVName
            // 
            this.txtVName.Location = new System.Drawing.Point(207, 238);
            this.txtVName.Name = "txtVName";
            this.txtVName.Size = new System.Drawing.Size(139, 22);
            this.txtVName.TabIndex = 2;
            this.txtVName.Visible = false;
            // 
            // groupBox12
            // 
            this.groupBox12.BackColor = System.Drawing.Color.Transparent;
            this.groupBox12.Controls.Add(this.button1);
            this.groupBox12.Controls.Add(this.lbPreView);
            this.groupBox12.Location = new System.Drawing.Point(244, 5);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(304, 208);
            this.groupBox12.TabIndex = 4;
            this.groupBox12.Text = "序列号格式预览";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackImage = ((System.Drawing.Image)(resources.GetObject("button1.BackImage")));
            this.button1.Location = new System.Drawing.Point(172, 166);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(126, 36);
            this.button1.TabIndex = 0;
            this.button1.Text = "序序列号设置(&S)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // lbPreView
            // 
            this.lbPreView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPreView.Location = new System.Drawing.Point(4, 77);
            this.lbPreView.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPreView.Name = "lbPreView";
            this.lbPreView.Size = new System.Drawing.Size(296, 48);
            this.lbPreView.TabIndex = 0;
            this.lbPreView.Text = "没有序列号";
            this.lbPreView.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.Color.Transparent;
            this.groupBox11.Controls.Add(this.listVariable);
            this.groupBox11.Location = new System.Drawing.Point(6, 5);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(233, 208);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.Text = "序列号列表";
            // 
            // listVariable
            // 
            this.listVariable.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listVariable.FormattingEnabled = true;
            this.listVariable.ItemHeight = 14;
            this.listVariable.Location = new System.Drawing.Point(4, 31);
            this.listVariable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.listVariable.Name = "listVariable";
            this.listVariable.Size = new System.Drawing.Size(225, 172);
            this.listVariable.TabIndex = 0;
            this.listVariable.SelectedIndexChanged += new System.EventHandler(this.listVariable_SelectedIndexChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.btnOk);
            this.flowLayoutPanel2.Controls.Add(this.btnCancel);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(361, 219);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(187, 42);
            this.flowLayoutPanel2.TabIndex = 5;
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
            // frmALVariable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 266);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.txtVName);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmALVariable";
            this.Text = "添加组合序列号";
            this.Load += new System.EventHandler(this.frmALVariable_Load);
            this.groupBox12.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frmALVariable()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 返回序列号代码
        /// </summary>
        public string AssemblyValue
        {
            get
            {                
                // For a row named Lot this gives "VN:Lot"; with nothing selected it is just "VN:".
                return "VN:" + txtVName.Text;
            }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            frmSerialNo f1 = new frmSerialNo();
            // The list is reloaded only on OK, so a cancelled settings dialog leaves the list and
            // preview as they were.
            if (f1.ShowDialog() == DialogResult.OK)
            {
                LoadVariable();//重新加载序列号列表       
            }
        }
      
        /// <summary>
        /// 加载序列号列表
        /// </summary>
        private void LoadVariable()
        {
            // Clearing first keeps repeated loads from adding duplicate entries.
            if (listVariable.Items.Count > 0)
            {
                listVariable.Items.Clear();
            }
            if (SelbeRixHelper.CheckNotNullOrEmpty(LabelConfig.VariableTable))
            {
         
                // Rows are added in table order, so a list index equals the row index used in
                // listVariable_SelectedIndexChanged.
                foreach (DataRow dr in LabelConfig.VariableTable.Rows)
                {
                    // Only the first column of each row is shown.
                    listVariable.Items.Add(dr[0].ToString());//将序列号放入“序列号列表”
                }
            }
            
        }

        private void frmALVariable_Load(object sender, EventArgs e)//加载序列号列表
        {
            LoadVariable();
        }

        private void listVariable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared; the preview then keeps its last
            // text.
            if (listVariable.SelectedItems.Count > 0)
            {
                lbPreView.Text = LabelConfig.VariableTable.Rows[listVariable.SelectedIndex]["StartText"].ToString();
                lbPreView.Text += LabelConfig.VariableTable.Rows[listVariable.SelectedIndex]["SplitText"].ToString();
                lbPreView.Text += LabelConfig.VariableTable.Rows[listVariable.SelectedIndex]["StartValue"].ToString();
                // The separator goes before EndText only when EndText is non-empty. For example,
                // "A", "-", "001" and "B" give "A-001-B", while an empty EndText gives "A-001".
                if (LabelConfig.VariableTable.Rows[listVariable.SelectedIndex]["EndText"].ToString().Length > 0)
                {
                    lbPreView.Text += LabelConfig.VariableTable.Rows[listVariable.SelectedIndex]["SplitText"].ToString();
                }
                lbPreView.Text += LabelConfig.VariableTable.Rows[listVariable.SelectedIndex]["EndText"].ToString();
                txtVName.Text = LabelConfig.VariableTable.Rows[listVariable.SelectedIndex]["VeriableName"].ToString();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A name is present only after a row has been selected; otherwise the helper shows
            // message 1014 and the dialog stays open.
            if (txtVName.Text.Length > 0)
            {
                // Setting DialogResult closes a modal dialog and returns OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                Helper.ShowMessageBox(1014);
            }
        }
    
    }
}
