/*
 * Lets the user pick one data source from the values in LabelConfig.DataSource and hands it back
 * to the caller. The Load event and an OK from the settings dialog both call
 * LoadDataSourceSetting, which rebuilds the list from the dictionary. Selecting or clicking an
 * item copies its text into the hidden txtDsName. That text is the state read by the OK check and
 * by AssemblyValue, and OK closes the dialog only once it is non-empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelbeRix.Controls.RibbonControls;

namespace CustomControls.Control
{
    /// <summary>
    /// Dialog that lists LabelConfig.DataSource entries; on OK the caller reads AssemblyValue,
    /// which carries the chosen entry behind a "DS:" prefix.
    /// </summary>
    public class frmALDataSource : ChildBaseForm
    {
        private ListBox listDataSource;
        private TextBox txtDsName;
        private SelbeRix.Controls.RibbonControls.GroupBox groupBox1;
        private FlowLayoutPanel flowLayoutPanel1;
        private GlassButton btnOk;
        private GlassButton btnCancel;
        private GlassButton btnDataSource;
        private IContainer components = null;

        /// <summary>
        /// Reads txtDsName each time it is called, so an entry named Main yields "DS:Main", and
        /// with nothing chosen it yields just "DS:".
        /// </summary>
        public string AssemblyValue
        {
            get
            {
                return "DS:" + this.txtDsName.Text;
            }
        }

        public frmALDataSource()
        {
            this.InitializeComponent();
        }

        private void btnDataSource_Click(object sender, EventArgs e)
        {
            // The list is rebuilt only when the settings dialog returns OK, so cancelled edits
            // leave the current list in place.
            if (new frmDataSourceMain().ShowDialog() == DialogResult.OK)
                this.LoadDataSourceSetting();
        }

        private void LoadDataSourceSetting()
        {
            // Clearing first keeps a reload from appending duplicate entries.
            if (this.listDataSource.Items.Count > 0)
                this.listDataSource.Items.Clear();

            // The list shows the dictionary's values, not its keys, so txtDsName and AssemblyValue
            // carry a value string.
            foreach (string str in LabelConfig.DataSource.Keys)
                this.listDataSource.Items.Add(LabelConfig.DataSource[str]);
            // A name whose entry was removed in the settings is cleared; one that remains is kept.
            if (!this.listDataSource.Items.Contains(this.txtDsName.Text))
                this.txtDsName.Text = string.Empty;
        }

        private void frmALDataSource_Load(object sender, EventArgs e)
        {
            this.LoadDataSourceSetting();
        }

        private void listDataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without this check, SelectedItem would be null when nothing is selected, and calling
            // ToString on it would throw.
            if (this.listDataSource.SelectedItems.Count <= 0)
                return;
            
            // The hidden txtDsName holds the selection; this handler is also wired to Click, so
            // clicking the already selected item still refills it.
            this.txtDsName.Text = this.listDataSource.SelectedItem.ToString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty name keeps the dialog open and shows message 1012 instead of closing with
            // OK.
            if (this.txtDsName.Text.Length > 0)
                this.DialogResult = DialogResult.OK;
            else
                Helper.ShowMessageBox(1012);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel closes the dialog through its own DialogResult. btnOk has none, so btnOk_Click
        /// can set OK itself or keep the form open when nothing is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmALDataSource));
            this.groupBox1 = new SelbeRix.Controls.RibbonControls.GroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnOk = new GlassButton();
            this.btnCancel = new GlassButton();
            this.btnDataSource = new GlassButton();
            this.listDataSource = new ListBox();
            this.txtDsName = new TextBox();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listDataSource
            // 
            this.listDataSource.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.listDataSource.Location = new Point(6, 31);
            this.listDataSource.Name = "listDataSource";
            this.listDataSource.Size = new Size(309, 134);
            this.listDataSource.TabIndex = 0;
            this.listDataSource.SelectedIndexChanged += new EventHandler(this.listDataSource_SelectedIndexChanged);
            this.listDataSource.Click += new EventHandler(this.listDataSource_SelectedIndexChanged);
            // 
            // txtDsName
            // 
            this.txtDsName.Location = new Point(109, 3);
            this.txtDsName.Name = "txtDsName";
            this.txtDsName.Size = new Size(91, 22);
            this.txtDsName.TabIndex = 11;
            this.txtDsName.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.listDataSource);
            this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.txtDsName);
            this.groupBox1.Location = new Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(321, 171);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "数据源";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.BackColor = Color.Transparent;
            this.flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.btnOk);
            this.flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.btnCancel);
            this.flowLayoutPanel1.Location = new Point(139, 182);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(187, 42);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.Transparent;
            this.btnOk.BackImage = (Image)componentResourceManager.GetObject("btnOk.BackImage");
            this.btnOk.Location = new Point(3, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(86, 36);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.BackImage = (Image)componentResourceManager.GetObject("btnCancel.BackImage");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(95, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(86, 36);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnDataSource
            // 
            this.btnDataSource.BackColor = Color.Transparent;
            this.btnDataSource.BackImage = (Image)componentResourceManager.GetObject("btnDataSource.BackImage");
            this.btnDataSource.Location = new Point(15, 185);
            this.btnDataSource.Name = "btnDataSource";
            this.btnDataSource.Size = new Size(121, 36);
            this.btnDataSource.TabIndex = 1;
            this.btnDataSource.Text = "数据源设置(&S)";
            this.btnDataSource.UseVisualStyleBackColor = true;
            this.btnDataSource.Click += new EventHandler(this.btnDataSource_Click);
            // 
            // frmALDataSource
            // 
            this.AutoScaleDimensions = new SizeF(8f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(331, 228);
            this.Controls.Add((System.Windows.Forms.Control)this.btnDataSource);
            this.Controls.Add((System.Windows.Forms.Control)this.flowLayoutPanel1);
            this.Controls.Add((System.Windows.Forms.Control)this.groupBox1);
            this.Location = new Point(0, 0);
            this.Name = "frmALDataSource";
            this.Text = "组合数据源";
            this.Load += new EventHandler(this.frmALDataSource_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
