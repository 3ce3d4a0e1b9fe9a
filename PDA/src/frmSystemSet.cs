/*
 * Loads every element child of the SystemSetDomain node in the settings file into a two-column
 * table bound to the grid, so each setting is one editable row. Saving walks the rows, writes each
 * value back through ConfigFile under its element name, then rereads ServiceIP, WebService and
 * CommunicationWay into SysParameter and constructs a WebService after that refresh. Any exception
 * while saving is shown in a message box and the form stays open with the edits intact.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace PDA
{
    /// <summary>
    /// 系统设置: every setting of SystemSet.xml as a row (name, value) to edit; 保存 writes them back
    /// through ConfigFile, and the service address and link mode take effect at once.
    /// </summary>
    public class frmSystemSet : FormBase
    {
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts without columns; the Load handler adds them, and column 0 then holds the element
        /// name that btnSave_Click uses as the key for each write.
        /// </summary>
        private DataTable dtSet = new DataTable("SystemSet");

        public frmSystemSet()
        {
            InitializeComponent();
        }

        private void frmSystemSet_Load(object sender, EventArgs e)
        {
            dtSet.Columns.Add("设置项", typeof(string));
            dtSet.Columns.Add("值", typeof(string));
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(ConfigFile.systemSetPath);
            XmlNode domain = xDoc.SelectSingleNode("//SystemSetDomain");
            foreach (XmlNode node in domain.ChildNodes)
            {
                // Only element nodes become rows, so comments or whitespace nodes inside
                // SystemSetDomain never reach the grid or the save loop.
                if (node.NodeType == XmlNodeType.Element)
                    dtSet.Rows.Add(node.Name, node.InnerText);
            }
            // Marked read-only after the rows are added, so the names cannot be edited and each
            // saved row still matches an element in the file.
            dtSet.Columns[0].ReadOnly = true;
            dataGrid1.DataSource = dtSet;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                ConfigFile configFile = new ConfigFile();
                foreach (DataRow dr in dtSet.Rows)
                {
                    configFile.SetNodeValue(dr[0].ToString(), dr[1].ToString());
                }
                SysParameter.ServiceIP = configFile.GetNodeValue("ServiceIP");
                SysParameter.WebService = configFile.GetNodeValue("WebService");
                SysParameter.CommunicationWay = configFile.GetNodeValue("CommunicationWay");
                // Built only after the three SysParameter values are refreshed; the new instance
                // is not stored.
                new WebService();
                MessageBox.Show("保存成功。");
                // Reached only when every write and read succeeded; any exception jumps to the
                // catch and the form stays open.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.TabIndex = 0;
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 33);
            this.btnSave.Location = new System.Drawing.Point(3, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 24);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(81, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.panel1);
            this.Name = "frmSystemSet";
            this.Text = "系统设置";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSystemSet_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
