/*
 * Runs assembly scanning at a work post against flow cards cached on the handheld. Init fills the
 * card and work-post lists from local tables, fixes the default verification and "+" mode, and
 * only then wires the card list so its reload shows that card's scans. Each scan goes to the
 * server, and the local SC_FlowCardProcessScan table is updated only from what the server answers.
 * The grid is reloaded from that table after every scan and every change of card. Focus moves
 * between the two code boxes to guide the next scan.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 工序处理 (装配采集, wireless only): 下载 keeps the server's open flow cards (one by its number, or those of the last days)
    /// on the handheld (SC_FlowCard); at a work post a main (assembly) code is scanned, then, with 扫描子件, each sub (part) code
    /// put into it ("-" takes one off). The server records the scan (PDA_ScanOnlyCode_FlowCardProcessScan, checked by the
    /// verification chosen) and answers the row recorded, kept in SC_FlowCardProcessScan, or a message row (returnValue,
    /// returnInfo; "0": the rows taken off, taken off here too). When an assembly is complete the next one starts.
    /// </summary>
    public class Frm_SC_FlowCardView : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtFlowCardID;
        private Button btnDownLoad;
        private ComboBox comboBoxFlowCard;
        private ComboBox comboBoxWorkPost;
        private ComboBox comboBoxVerification;
        private ComboBox comboBoxType;
        private CheckBox chkScanSub;
        private TextBox txtMainBarCode;
        private TextBox txtSubBarCode;
        private Label lblMessage;
        private DataGrid dgScan;
        private Button btnClose;

        public Frm_SC_FlowCardView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called by the opener once the properties above are set, before the screen shows.
        /// </summary>
        public void Init()
        {
            LoadFlowCard();
            // Work posts come from the local SC_WorkPost table; the selected value is
            // InWorkPostID.
            comboBoxWorkPost.DataSource = new DB().GetData("Select InWorkPostID,WorkPostName from SC_WorkPost order by WorkPostID");
            comboBoxWorkPost.ValueMember = "InWorkPostID";
            comboBoxWorkPost.DisplayMember = "WorkPostName";
            // Starts on 参考工序产出品物料关系, and comboBoxType index 0 is "+".
            comboBoxVerification.SelectedIndex = 1;
            comboBoxType.SelectedIndex = 0;
            // Wired after the first bind, so filling the list does not reload scans; LoadScan then
            // runs once, explicitly.
            comboBoxFlowCard.SelectedIndexChanged += new EventHandler(comboBoxFlowCard_SelectedIndexChanged);
            LoadScan();
        }

        private void LoadFlowCard()
        {
            comboBoxFlowCard.DataSource = SC_FlowCard.GetSC_FlowCard();
            comboBoxFlowCard.ValueMember = "InFlowCardID";
            comboBoxFlowCard.DisplayMember = "FlowCardID";
        }

        private int InFlowCardID
        {
            // Gives 0 when no card is selected, for example when none has been downloaded yet.
            get { return comboBoxFlowCard.SelectedIndex < 0 ? 0 : QConvert.ToInt32(comboBoxFlowCard.SelectedValue); }
        }

        private void LoadScan()
        {
            DataTable dt = SC_FlowCardProcessScan.GetSC_FlowCardProcessScan(InFlowCardID);
            dt.TableName = "SC_FlowCardProcessScan";
            dgScan.DataSource = dt;
        }

        /// <summary>
        /// 下载: the server's open flow cards (flowCardID: that one) kept on the handheld; answers how many the server sent.
        /// </summary>
        public int DownLoad(string flowCardID)
        {
            // An empty flowCardID leaves the choice of cards to the server, using the company and
            // DayStep settings.
            DataTable dt = WebService._Service.GetSC_FlowCard(flowCardID.Trim(), SysParameter.InCompanyID, SysParameter.DayStep);
            foreach (DataRow dr in dt.Rows)
            {
                SC_FlowCard.AddNewSC_FlowCard(QConvert.ToInt32(dr["InFlowCardID"]), QConvert.ToString(dr["FlowCardID"]), QConvert.ToString(dr["FlowCardNo"]),
                    QConvert.ToString(dr["ManArrangerID"]), QConvert.ToInt32(dr["InWorkOperationID"]), QConvert.ToString(dr["WorkOperationName"]),
                    QConvert.ToString(dr["GoodsName"]), QConvert.ToString(dr["MPSID"]), QConvert.ToString(dr["ProcessingID"]),
                    QConvert.ToString(dr["SalesOrderID"]), QConvert.ToInt32(dr["InGoodsID"]), QConvert.ToInt32(dr["SysNo_ProcessingDtl"]));
            }
            // Rebinds the list so the newly stored cards appear.
            LoadFlowCard();
            if (flowCardID.Trim().Length > 0)
                comboBoxFlowCard.Text = flowCardID.Trim();
            lblMessage.Text = dt.Rows.Count > 0 ? "下载" + dt.Rows.Count.ToString() + "张工序处理单" : "没有工序处理单记录";
            // Returns the number of rows the server sent, not how many were stored.
            return dt.Rows.Count;
        }

        /// <summary>
        /// One scan of the flow card and work post chosen: the main code, with 扫描子件 the sub code put into it; answers the
        /// message shown.
        /// </summary>
        public string ScanProcess(string mainBarCode, string subBarCode)
        {
            mainBarCode = mainBarCode.Trim();
            subBarCode = subBarCode.Trim();
            string message;
            // The main code is always required; the sub code is required only while 扫描子件 is
            // ticked.
            if (mainBarCode.Length == 0)
                message = "主条码不能为空";
            else if (chkScanSub.Checked && subBarCode.Length == 0)
                message = "次条码不能为空";
            else
            {
                // A null selection converts to 0 and is sent as is.
                int inWorkPostID = QConvert.ToInt32(comboBoxWorkPost.SelectedValue);
                DataTable dt = WebService._Service.PDA_ScanOnlyCode_FlowCardProcessScan(comboBoxVerification.Text, comboBoxType.Text, InFlowCardID,
                    inWorkPostID, mainBarCode, subBarCode, chkScanSub.Checked, SysParameter.InUserID);
                // No table, or an empty one, counts as a failed scan, and nothing is changed
                // locally.
                if (dt == null || dt.Rows.Count <= 0)
                    message = "采集失败";
                else if (dt.Columns.Contains("returnValue"))
                {
                    // "0": the server took the rows off, so are they here
                    if (QConvert.ToString(dt.Rows[0]["returnValue"]).Equals("0"))
                    {
                        // Removes the same row the server removed: the sub-code row when 扫描子件 is
                        // ticked, otherwise the main-code row.
                        if (chkScanSub.Checked)
                            SC_FlowCardProcessScan.DeleteSC_FlowCardSubProcessScan(InFlowCardID, inWorkPostID, subBarCode, mainBarCode);
                        else
                            SC_FlowCardProcessScan.DeleteSC_FlowCardMainProcessScan(InFlowCardID, inWorkPostID, mainBarCode);
                    }
                    // Any returnValue, whether "0" or not, shows the server's returnInfo.
                    message = QConvert.ToString(dt.Rows[0]["returnInfo"]);
                }
                else
                {
                    // A normal answer is the recorded row itself, copied into the local table.
                    DataRow dr = dt.Rows[0];
                    SC_FlowCardProcessScan.AddNewSC_FlowCardProcessScan(QConvert.ToInt32(dr["SysNo"]), QConvert.ToInt32(dr["InFlowCardID"]),
                        QConvert.ToInt32(dr["InWorkPostID"]), QConvert.ToInt32(dr["ScanUserID"]), QConvert.ToString(dr["BarCodeValue"]),
                        QConvert.ToString(dr["RelBarCodeValue"]), QConvert.ToInt32(dr["MainInGoodsID"]), QConvert.ToInt32(dr["SubInGoodsID"]),
                        Convert.ToDateTime(dr["ScanDate"]));
                    // The message starts with 完成 on purpose, because the focus step below tests
                    // for it.
                    message = QConvert.ToInt32(dr["IsFinish"]) == 1 ? "完成一个装配件，继续下一个装配件处理。" : "采集成功";
                }
            }
            lblMessage.Text = message;
            // the next scan: a new assembly after a complete one (or without sub codes), else the next part
            txtSubBarCode.Text = "";
            // A finished assembly, or main-only scanning, clears the main code for the next one.
            // Otherwise the main code stays so the next part goes into the same assembly.
            if (!chkScanSub.Checked || message.StartsWith("完成"))
            {
                txtMainBarCode.Text = "";
                txtMainBarCode.Focus();
            }
            else
                txtSubBarCode.Focus();
            // Reloads the grid from the local table so it reflects any add or delete above.
            LoadScan();
            return message;
        }

        private void comboBoxFlowCard_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadScan();
        }

        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            DownLoad(txtFlowCardID.Text);
        }

        private void txtMainBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                // In "+" mode with parts, Enter only moves on to the part box. In "-" mode the
                // scan runs at once, so the part code must already be typed in.
                if (chkScanSub.Checked && comboBoxType.Text.Equals("+"))
                    txtSubBarCode.Focus();
                else
                    ScanProcess(txtMainBarCode.Text, txtSubBarCode.Text);
            }
        }

        private void txtSubBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                // The sub box always sends the scan with both codes.
                ScanProcess(txtMainBarCode.Text, txtSubBarCode.Text);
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
            this.txtFlowCardID = new TextBox(); this.btnDownLoad = new Button(); this.comboBoxFlowCard = new ComboBox();
            this.comboBoxWorkPost = new ComboBox(); this.comboBoxVerification = new ComboBox(); this.comboBoxType = new ComboBox();
            this.chkScanSub = new CheckBox(); this.txtMainBarCode = new TextBox(); this.txtSubBarCode = new TextBox();
            this.lblMessage = new Label(); this.dgScan = new DataGrid(); this.btnClose = new Button();
            this.SuspendLayout();
            this.txtFlowCardID.SetBounds(3, 3, 160, 23);
            this.btnDownLoad.Text = "下载"; this.btnDownLoad.SetBounds(168, 2, 60, 25);
            this.btnDownLoad.Click += new EventHandler(this.btnDownLoad_Click);
            this.comboBoxFlowCard.DropDownStyle = ComboBoxStyle.DropDownList; this.comboBoxFlowCard.SetBounds(234, 3, 160, 23);
            this.comboBoxWorkPost.DropDownStyle = ComboBoxStyle.DropDownList; this.comboBoxWorkPost.SetBounds(3, 30, 160, 23);
            this.comboBoxVerification.DropDownStyle = ComboBoxStyle.DropDownList; this.comboBoxVerification.SetBounds(168, 30, 180, 23);
            this.comboBoxVerification.Items.AddRange(new object[] { "无", "参考工序产出品物料关系", "参考货品BOM结构分析" });
            this.comboBoxType.DropDownStyle = ComboBoxStyle.DropDownList; this.comboBoxType.SetBounds(352, 30, 44, 23);
            this.comboBoxType.Items.AddRange(new object[] { "+", "-" });
            this.chkScanSub.Text = "扫描子件"; this.chkScanSub.Checked = true; this.chkScanSub.SetBounds(400, 31, 90, 20);
            this.txtMainBarCode.SetBounds(3, 57, 230, 23);
            this.txtMainBarCode.KeyPress += new KeyPressEventHandler(this.txtMainBarCode_KeyPress);
            this.txtSubBarCode.SetBounds(238, 57, 230, 23);
            this.txtSubBarCode.KeyPress += new KeyPressEventHandler(this.txtSubBarCode_KeyPress);
            this.lblMessage.ForeColor = System.Drawing.Color.Blue; this.lblMessage.SetBounds(3, 84, 630, 20);
            this.dgScan.SetBounds(0, 108, 638, 310);
            this.btnClose.Text = "退出"; this.btnClose.SetBounds(21, 424, 72, 23);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.Controls.AddRange(new Control[] { txtFlowCardID, btnDownLoad, comboBoxFlowCard, comboBoxWorkPost, comboBoxVerification,
                comboBoxType, chkScanSub, txtMainBarCode, txtSubBarCode, lblMessage, dgScan, btnClose });
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "Frm_SC_FlowCardView";
            this.Text = "工序处理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
