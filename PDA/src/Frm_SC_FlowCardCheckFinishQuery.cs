/*
 * For a flow card and an assembly's main code, asks the web service which parts are needed and how
 * many of each have been scanned or are missing. The verification chosen in the drop-down is sent
 * as its displayed text. The answer is shown in a grid, and a one-line verdict is built from it
 * and returned. Check runs from the button or from Enter in the main-code box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 装配用料校验 (wireless): for a flow card and an assembly's main code, the parts it needs by the verification chosen
    /// (工序产出品物料关系 or the goods' BOM; 无: the parts scanned) with how many are scanned and lack, and whether it is complete.
    /// </summary>
    public class Frm_SC_FlowCardCheckFinishQuery : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        private ComboBox comboBoxVerification;
        private TextBox txtFlowCardID;
        private TextBox txtMainBarCode;
        private Button btnQuery;
        private Label lblInfo;
        private DataGrid dgNeed;
        private Button btnClose;

        public Frm_SC_FlowCardCheckFinishQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called by the opener once the properties above are set, before the screen shows.
        /// </summary>
        public void Init()
        {
            // Index 1 starts on 参考工序产出品物料关系 rather than 无.
            comboBoxVerification.SelectedIndex = 1;
            txtFlowCardID.Focus();
        }

        /// <summary>
        /// 校验 assembly mainBarCode of flow card flowCardID; answers the message shown.
        /// </summary>
        public string Check(string flowCardID, string mainBarCode)
        {
            // The combo text goes to the server unchanged, and both codes are trimmed.
            DataTable dt = WebService._Service.PDA_ScanOnlyCode_FlowCardCheckFinishOneScan2(comboBoxVerification.Text, flowCardID.Trim(), mainBarCode.Trim());
            dt.TableName = "TableValues";
            dgNeed.DataSource = dt;
            int lack = 0;
            // Counts part kinds, not quantities: three rows with two showing LackQuantity above 0
            // give 缺料2种.
            foreach (DataRow dr in dt.Rows)
            {
                if (QConvert.ToDecimal(dr["LackQuantity"]) > 0) lack++;
            }
            // Completion is read from the first row's IsFinish only.
            if (dt.Rows.Count <= 0)
                lblInfo.Text = "没有用料记录";
            else if (QConvert.ToInt32(dt.Rows[0]["IsFinish"]) == 1)
                lblInfo.Text = "已完成一个装配件";
            else
                lblInfo.Text = "未完成装配，缺料" + lack.ToString() + "种";
            // The same text that is shown is returned, so callers see what the operator sees.
            return lblInfo.Text;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Check(txtFlowCardID.Text, txtMainBarCode.Text);
        }

        private void txtMainBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Marks Enter as handled so the text box does not process the key itself.
                e.Handled = true;
                Check(txtFlowCardID.Text, txtMainBarCode.Text);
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
            this.comboBoxVerification = new ComboBox(); this.txtFlowCardID = new TextBox(); this.txtMainBarCode = new TextBox();
            this.btnQuery = new Button(); this.lblInfo = new Label(); this.dgNeed = new DataGrid(); this.btnClose = new Button();
            this.SuspendLayout();
            this.comboBoxVerification.DropDownStyle = ComboBoxStyle.DropDownList; this.comboBoxVerification.SetBounds(3, 3, 200, 23);
            this.comboBoxVerification.Items.AddRange(new object[] { "无", "参考工序产出品物料关系", "参考货品BOM结构分析" });
            this.txtFlowCardID.SetBounds(3, 30, 160, 23);
            this.txtMainBarCode.SetBounds(168, 30, 200, 23);
            this.txtMainBarCode.KeyPress += new KeyPressEventHandler(this.txtMainBarCode_KeyPress);
            this.btnQuery.Text = "校验"; this.btnQuery.SetBounds(373, 29, 60, 25);
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.lblInfo.ForeColor = System.Drawing.Color.Blue; this.lblInfo.SetBounds(3, 57, 630, 20);
            this.dgNeed.SetBounds(0, 80, 638, 338);
            this.btnClose.Text = "退出"; this.btnClose.SetBounds(21, 424, 72, 23);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.Controls.AddRange(new Control[] { comboBoxVerification, txtFlowCardID, txtMainBarCode, btnQuery, lblInfo, dgNeed, btnClose });
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "Frm_SC_FlowCardCheckFinishQuery";
            this.Text = "装配用料校验";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
