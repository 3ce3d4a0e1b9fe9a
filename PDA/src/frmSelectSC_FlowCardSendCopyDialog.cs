/*
 * Shows a two-level picker. The upper grid lists records from PDAUpDown.GetSC_FlowCardSend for the
 * current user and InWorkOperationID, and the lower grid lists the detail rows of the selected
 * upper row. The caller sets InWorkOperationID, calls Init, then shows the form. Double-clicking a
 * lower-grid row copies that row's values into the public properties and asks for confirmation. A
 * Yes answer sets DialogResult to OK so the caller can read those properties, and the cancel
 * button sets DialogResult to Cancel.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;

namespace PDA
{
    /// <summary>
    /// Dialog whose public properties carry the chosen detail row back to the caller after it
    /// returns DialogResult.OK.
    /// </summary>
    public class frmSelectSC_FlowCardSendCopyDialog : System.Windows.Forms.Form {
        /// <summary>
        /// Lower grid; despite its name it is bound to dtSC_FlowCardSendDtl, the detail rows.
        /// </summary>
        private DataGrid dataGridSC_FlowCardSend;
        private Panel panel1;
        private Label label1;
        /// <summary>
        /// Upper grid, bound to dtSC_FlowCardSend; moving its current cell reloads the lower grid.
        /// </summary>
        private DataGrid dataGridSC_FlowCard;
        private Splitter splitter1;
        private Button btnClose;

        /// <summary>
        /// Disposes the designer container along with the form when called with disposing true.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        // Windows 窗体设计器支持所必需的
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts as an empty table, so the Rows.Count checks in the event handlers see zero until
        /// Init replaces it.
        /// </summary>
        private DataTable dtSC_FlowCardSend = new DataTable();
        private DataTable dtSC_FlowCardSendDtl = new DataTable();
        /// <summary>
        /// Must be set before Init, which passes it to the query that fills the upper grid.
        /// </summary>
        private int m_InWorkOperationID;
        /// <summary>
        /// This and the following fields up to m_Quantity_N are filled from the selected lower-grid
        /// row by the double-click handler.
        /// </summary>
        private int m_ParentSysNo;
        private int m_Pre_InFlowCardID;
        private int m_Pre_InWorkOperationID;
        private string m_Pre_WorkOperationName;
        private int m_Pre_InGoodsID;
        private string m_Pre_GoodsName;
        private decimal m_Quantity_Y;
        private decimal m_Quantity_N;

        public frmSelectSC_FlowCardSendCopyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当前工序系统编号
        /// </summary>
        public int InWorkOperationID
        {
            get
            {
                return m_InWorkOperationID;
            }
            set
            {
                m_InWorkOperationID = value;
            }
        }

        /// <summary>
        /// 工序待处理单系统编号
        /// </summary>
        public int ParentSysNo
        {
            get
            {
                return m_ParentSysNo;
            }
            set
            {
                m_ParentSysNo = value;
            }
        }

        /// <summary>
        /// 传前工序单系统编号
        /// </summary>
        public int Pre_InFlowCardID
        {
            get
            {
                return m_Pre_InFlowCardID;
            }
            set
            {
                m_Pre_InFlowCardID = value;
            }
        }

        /// <summary>
        /// 传前工序系统编号
        /// </summary>
        public int Pre_InWorkOperationID
        {
            get
            {
                return m_Pre_InWorkOperationID;
            }
            set
            {
                m_Pre_InWorkOperationID = value;
            }
        }

        /// <summary>
        /// 传前工序
        /// </summary>
        public string Pre_WorkOperationName
        {
            get
            {
                return m_Pre_WorkOperationName;
            }
            set
            {
                m_Pre_WorkOperationName = value;
            }
        }

        /// <summary>
        /// 货品系统编号
        /// </summary>
        public int Pre_InGoodsID
        {
            get
            {
                return m_Pre_InGoodsID;
            }
            set
            {
                m_Pre_InGoodsID = value;
            }
        }

        /// <summary>
        /// 半成品名称
        /// </summary>
        public string Pre_GoodsName
        {
            get
            {
                return m_Pre_GoodsName;
            }
            set
            {
                m_Pre_GoodsName = value;
            }
        }

        /// <summary>
        /// 正品数量
        /// </summary>
        public decimal Quantity_Y
        {
            get
            {
                return m_Quantity_Y;
            }
            set
            {
                m_Quantity_Y = value;
            }
        }

        /// <summary>
        /// 次品数量
        /// </summary>
        public decimal Quantity_N
        {
            get
            {
                return m_Quantity_N;
            }
            set
            {
                m_Quantity_N = value;
            }
        }

        //初始化数据方法
        public void Init()
        {
            // Loads the upper list for the logged-in user and the current operation, binds it, and
            // then loads the details of its first row.
            dtSC_FlowCardSend=PDAUpDown.GetSC_FlowCardSend(SysParameter.InUserID,
                InWorkOperationID);
            // The name must be "SC_FlowCardSend", because SetDGStyle maps its table style by
            // TableName; a different name leaves the grid with default columns.
            dtSC_FlowCardSend.TableName = "SC_FlowCardSend";
            PublicFuction.FormatNumberQuantity(dtSC_FlowCardSend);
            dataGridSC_FlowCard.DataSource = dtSC_FlowCardSend;
            // Each call adds another table style to the upper grid.
            SetDGStyle();

            // With no upper rows, FlowCardID stays 0 and the detail query is still run with 0.
            int FlowCardID = 0;
            if (dtSC_FlowCardSend != null && dtSC_FlowCardSend.Rows.Count > 0)
                FlowCardID =QConvert.ToInt32( dtSC_FlowCardSend.Rows[0]["InFlowCardID"] );

            // The same TableName, formatting and binding steps are repeated in
            // dataGridSC_FlowCard_CurrentCellChanged; keep the two in step.
            dtSC_FlowCardSendDtl = PDAUpDown.GetSC_FlowCardSendDtl(FlowCardID);
            dtSC_FlowCardSendDtl.TableName = "SC_FlowCardSendDtl";
            PublicFuction.FormatNumberQuantity(dtSC_FlowCardSendDtl);
            dataGridSC_FlowCardSend.DataSource = dtSC_FlowCardSendDtl;

            SetDGStyleDtl();
        }

        //设置列表格样式
        private void SetDGStyle()
        {
            // Builds the visible column layout of the upper grid in display order.
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            tableStyle.MappingName = dtSC_FlowCardSend.TableName;

            // Width 0 hides the column but keeps it at position 0, which
            // dataGridSC_FlowCard_CurrentCellChanged reads by index.
            DataGridTextBoxColumn column = new DataGridTextBoxColumn();
            column.MappingName = "InFlowCardID";
            column.HeaderText = "工序单系统编号";
            column.Width = 0;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "FlowCardID";
            column.HeaderText = "工序单号";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "FlowCardNo";
            column.HeaderText = "流程卡";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "ManArrangerID";
            column.HeaderText = "派工单";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "WorkOperationName";
            column.HeaderText = "上工序";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "WorkOperProcessingID";
            column.HeaderText = "预处理单号";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "GoodsName";
            column.HeaderText = "上工序半成品";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "MPSID";
            column.HeaderText = "生产计划单号";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "ProcessingID";
            column.HeaderText = "生产加工单号";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "SalesOrderID";
            column.HeaderText = "销售订单号";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "Remark";
            column.HeaderText = "备注";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "UserName";
            column.HeaderText = "制单人";
            column.Width = 70;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "DoBillDate";
            column.HeaderText = "制单日期";
            column.Width = 70;
            tableStyle.GridColumnStyles.Add(column);

            dataGridSC_FlowCard.TableStyles.Add(tableStyle);
        }

        //设置列表格样式
        private void SetDGStyleDtl()
        {
            // Column order here sets the indexes that dataGridSC_FlowCardSend_DoubleClick reads:
            // SysNo 0, SendID 1, InFlowCardID 2, FlowCardID 3, Pre_InWorkOperationID 4,
            // Pre_WorkOperationName 5, InGoodsID 6, GoodsName 7, WorkOperationName 8, Quantity_Y
            // 9, Quantity_N 10. Inserting or moving a column shifts these.
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            tableStyle.MappingName = dtSC_FlowCardSendDtl.TableName;

            // Hidden columns (width 0) still occupy an index, so they count toward the positions
            // used by the double-click handler.
            DataGridTextBoxColumn column = new DataGridTextBoxColumn();
            column.MappingName = "SysNo";
            column.HeaderText = "系统编号";
            column.Width = 0;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "SendID";
            column.HeaderText = "报送单编号";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "InFlowCardID";
            column.HeaderText = "工序单系统编号";
            column.Width = 0;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "FlowCardID";
            column.HeaderText = "工序单号";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "Pre_InWorkOperationID";
            column.HeaderText = "当前工序系统编号";
            column.Width = 0;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "Pre_WorkOperationName";
            column.HeaderText = "当前工序";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "InGoodsID";
            column.HeaderText = "货品系统编号";
            column.Width = 0;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "GoodsName";
            column.HeaderText = "货品名称";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "WorkOperationName";
            column.HeaderText = "下工序";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "Quantity_Y";
            column.HeaderText = "正品数量";
            column.Width = 70;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "Quantity_N";
            column.HeaderText = "次品数量";
            column.Width = 70;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "DoDate";
            column.HeaderText = "处理日期";
            column.Width = 70;
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "UserName";
            column.HeaderText = "处理人";
            column.Width = 100;
            tableStyle.GridColumnStyles.Add(column);

            dataGridSC_FlowCardSend.TableStyles.Add(tableStyle);
        }

        //编辑双击
        private void dataGridSC_FlowCardSend_DoubleClick(object sender, System.EventArgs e)
        {
            // With no detail rows there is no current cell to read, so the double-click does
            // nothing.
            if (dtSC_FlowCardSendDtl.Rows.Count > 0)
            {
                // The grid indexer [row, column] reads by styled column position. Position 0, the
                // hidden SysNo, becomes ParentSysNo.
                ParentSysNo = QConvert.ToInt32(dataGridSC_FlowCardSend[dataGridSC_FlowCardSend.CurrentCell.RowNumber, 0]);
                string sendID = QConvert.ToString(dataGridSC_FlowCardSend[dataGridSC_FlowCardSend.CurrentCell.RowNumber, 1]);
                Pre_InFlowCardID = QConvert.ToInt32(dataGridSC_FlowCardSend[dataGridSC_FlowCardSend.CurrentCell.RowNumber, 2]);
                string Pre_FlowCardID = QConvert.ToString(dataGridSC_FlowCardSend[dataGridSC_FlowCardSend.CurrentCell.RowNumber, 3]);
                Pre_InWorkOperationID = QConvert.ToInt32(dataGridSC_FlowCardSend[dataGridSC_FlowCardSend.CurrentCell.RowNumber, 4]);
                Pre_WorkOperationName = QConvert.ToString(dataGridSC_FlowCardSend[dataGridSC_FlowCardSend.CurrentCell.RowNumber, 5]);
                Pre_InGoodsID = QConvert.ToInt32(dataGridSC_FlowCardSend[dataGridSC_FlowCardSend.CurrentCell.RowNumber, 6]);
                Pre_GoodsName = QConvert.ToString(dataGridSC_FlowCardSend[dataGridSC_FlowCardSend.CurrentCell.RowNumber, 7]);
                // Index 8, the next-operation name, is skipped; 9 and 10 are the good and
                // defective quantities.
                Quantity_Y = QConvert.ToDecimal(dataGridSC_FlowCardSend[dataGridSC_FlowCardSend.CurrentCell.RowNumber, 9]);
                Quantity_N = QConvert.ToDecimal(dataGridSC_FlowCardSend[dataGridSC_FlowCardSend.CurrentCell.RowNumber, 10]);

                // The prompt is one line of segments joined with two spaces; no line breaks are
                // inserted.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0}", "确定要接收:");
                sb.AppendFormat("{0}", "  上工序处理单:" + Pre_FlowCardID);
                sb.AppendFormat("{0}", "  上工序名称:" + Pre_WorkOperationName);
                sb.AppendFormat("{0}", "  报送单:" + sendID);
                sb.AppendFormat("{0}", "  货品名称:" + Pre_GoodsName);
                // Formatting with SysParameter.FormatNumber applies only to the message;
                // Quantity_Y itself keeps the unformatted value.
                sb.AppendFormat("{0}", "  正品数量:" + QConvert.ToString(QConvert.ToFormatNumber(QConvert.ToDecimal(Quantity_Y), SysParameter.FormatNumber)));
                sb.AppendFormat("{0}", "  次品数量:" + QConvert.ToString(QConvert.ToFormatNumber(QConvert.ToDecimal(Quantity_N), SysParameter.FormatNumber)));
                sb.AppendFormat("{0}", " 的数据吗?");

                // Yes sets DialogResult to OK, which ends a modal dialog. No leaves the dialog
                // open, but the properties already hold this row's values.
                if (MessageBox.Show(sb.ToString(), "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    this.DialogResult = DialogResult.OK;
            }
        }

        //当列表前指针一变化事件
        private void dataGridSC_FlowCard_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // Skipped when the upper table is empty, because there is then no current row to read.
            if (dtSC_FlowCardSend.Rows.Count > 0)
            {
                // Position 0 is the hidden InFlowCardID column, so the detail query uses the
                // internal id rather than the displayed number.
                int FlowCardID = QConvert.ToInt32(dataGridSC_FlowCard[dataGridSC_FlowCard.CurrentCell.RowNumber, 0]);
                dtSC_FlowCardSendDtl = PDAUpDown.GetSC_FlowCardSendDtl(FlowCardID);
                // Resetting the TableName lets the table style added once in Init keep matching
                // the new table, so SetDGStyleDtl is not called again here.
                dtSC_FlowCardSendDtl.TableName = "SC_FlowCardSendDtl";
                PublicFuction.FormatNumberQuantity(dtSC_FlowCardSendDtl);
                dataGridSC_FlowCardSend.DataSource = dtSC_FlowCardSendDtl;
            }
        }

        /// <summary>
        /// Layout: the panel docks to the bottom, the upper grid and a splitter dock to the top,
        /// and the detail grid fills the rest. Docking order follows the order of Controls.Add
        /// below, so reordering those calls changes the layout.
        /// </summary>
        private void InitializeComponent() {
            this.dataGridSC_FlowCardSend = new System.Windows.Forms.DataGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridSC_FlowCard = new System.Windows.Forms.DataGrid();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridSC_FlowCardSend
            // 
            this.dataGridSC_FlowCardSend.BackgroundColor = System.Drawing.Color.Gray;
            this.dataGridSC_FlowCardSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridSC_FlowCardSend.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dataGridSC_FlowCardSend.Location = new System.Drawing.Point(0, 107);
            this.dataGridSC_FlowCardSend.Name = "dataGridSC_FlowCardSend";
            this.dataGridSC_FlowCardSend.Size = new System.Drawing.Size(638, 318);
            this.dataGridSC_FlowCardSend.TabIndex = 0;
            this.dataGridSC_FlowCardSend.DoubleClick += new System.EventHandler(this.dataGridSC_FlowCardSend_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 425);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 30);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 20);
            this.label1.Text = "提示:请双击报送记录进行选择!";
            // 
            // dataGridSC_FlowCard
            // 
            this.dataGridSC_FlowCard.BackgroundColor = System.Drawing.Color.Gray;
            this.dataGridSC_FlowCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridSC_FlowCard.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dataGridSC_FlowCard.Location = new System.Drawing.Point(0, 0);
            this.dataGridSC_FlowCard.Name = "dataGridSC_FlowCard";
            this.dataGridSC_FlowCard.Size = new System.Drawing.Size(638, 101);
            this.dataGridSC_FlowCard.TabIndex = 0;
            this.dataGridSC_FlowCard.CurrentCellChanged += new System.EventHandler(this.dataGridSC_FlowCard_CurrentCellChanged);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 101);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(638, 6);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(196, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 20);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "取消";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSelectSC_FlowCardSendCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.dataGridSC_FlowCardSend);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.dataGridSC_FlowCard);
            this.Controls.Add(this.panel1);
            this.Name = "frmSelectSC_FlowCardSendCopyDialog";
            this.Text = "选择数据";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Cancel tells the caller that nothing was chosen; the properties may still hold values
        /// from a row for which No was answered.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            // Setting DialogResult ends a modal dialog; Close also closes the form when it was
            // shown without ShowDialog.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
