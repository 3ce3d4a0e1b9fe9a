/*
 * Looks up, through the web service, the assembly scans recorded for one flow card. The list is
 * shown in a grid and the row count is reported. A query runs from the button or from Enter in the
 * box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 装配采集查询 (wireless): the assembly scans the server holds for a flow card (its number or card number), newest first.
    /// </summary>
    public class Frm_SC_FlowCardProcessScanQuery : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtFlowCardID;
        private Button btnQuery;
        private Label lblInfo;
        private DataGrid dgScan;
        private Button btnClose;

        public Frm_SC_FlowCardProcessScanQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called by the opener once the properties above are set, before the screen shows.
        /// </summary>
        public void Init()
        {
            txtFlowCardID.Focus();
        }

        /// <summary>
        /// 查询: the scans of flow card flowCardID; answers how many.
        /// </summary>
        public int Query(string flowCardID)
        {
            // The typed value is trimmed before it is sent.
            DataTable dt = WebService._Service.PDA_QueryFlowCardProcessScan(flowCardID.Trim());
            dt.TableName = "TableValues";
            dgScan.DataSource = dt;
            // For example, 12 rows give 共12条记录; no rows give a message naming the card.
            lblInfo.Text = dt.Rows.Count > 0 ? "共" + dt.Rows.Count.ToString() + "条记录" : "工序处理单" + flowCardID.Trim() + "没有装配采集记录";
            // Returns the row count so callers can act on it without reading the label.
            return dt.Rows.Count;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Query(txtFlowCardID.Text);
        }

        private void txtFlowCardID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Marks Enter as handled so the text box does not act on it.
                e.Handled = true;
                Query(txtFlowCardID.Text);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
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
            this.txtFlowCardID = new TextBox(); this.btnQuery = new Button(); this.lblInfo = new Label();
            this.dgScan = new DataGrid(); this.btnClose = new Button();
            this.SuspendLayout();
            this.txtFlowCardID.SetBounds(3, 3, 200, 23);
            this.txtFlowCardID.KeyPress += new KeyPressEventHandler(this.txtFlowCardID_KeyPress);
            this.btnQuery.Text = "查询"; this.btnQuery.SetBounds(208, 2, 60, 25);
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.lblInfo.SetBounds(3, 30, 630, 20);
            this.dgScan.SetBounds(0, 54, 638, 364);
            this.btnClose.Text = "退出"; this.btnClose.SetBounds(21, 424, 72, 23);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.Controls.AddRange(new Control[] { txtFlowCardID, btnQuery, lblInfo, dgScan, btnClose });
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "Frm_SC_FlowCardProcessScanQuery";
            this.Text = "装配采集查询";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
