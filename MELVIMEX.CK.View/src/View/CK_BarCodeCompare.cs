/*
 * A WinForms form that shows two lists for one outbound stock bill side by side: the barcodes
 * recorded as shipped on the right, and the barcodes returned for that bill on the left. It can
 * export either list, or a merged list, to Excel. Callers set StorageBillID, OutSysNo, ClientName
 * and DtTime, and then Init runs both queries and binds the results to the grids. The merged
 * export reads the two tables Init fills and pairs their rows by position.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 条码对比
    /// </summary>
    public class CK_BarCodeCompare : BaseForm
    {
        #region 控件

        private System.ComponentModel.IContainer components = null;
        private XFSplitContainer xfSplitContainer1;
        private XFPanel xfPanel1;
        private XFDataGridView xfdgvReturnBarCode;
        private XFDataGridView xfdgvNeedReturn;
        private XFPanel xfPanel2;
        private XFButton xfBtnExportCode;
        private XFButton xfBtnReturnBarCode;
        private XFButton xfBtnExportBarCode;

        #endregion 控件

        #region 对象和变量

        /// <summary>
        /// 普通出库单-出库条码管理
        /// </summary>
        private Code_OperationOutStorageManager _Code_OperationOutStorageManager = new Code_OperationOutStorageManager();

        /// <summary>
        /// Source of the returned-barcode list, which is looked up by bill number alone.
        /// </summary>
        private Base_ConsumerManager _Base_ConsumerManager = new Base_ConsumerManager();

        /// <summary>
        /// The bill number is passed to both queries in Init and is written into the first row of
        /// the merged export.
        /// </summary>
        private string storageBillID;
        private string clientName;
        private DateTime dtTime;
        /// <summary>
        /// Only the shipped-barcode query uses this number; the returned-barcode query ignores it.
        /// </summary>
        private int outSysNo;

        /// <summary>
        /// 未返回条码
        /// </summary>
        private DataTable dtNeedBarCodeValue;

        /// <summary>
        /// 已返回条码
        /// </summary>
        private DataTable dtReturnBarCodeValue;

        #endregion 对象和变量

        #region 构造函数

        public CK_BarCodeCompare()
        {
            InitializeComponent();
            // Turning off the blank entry row means users cannot type extra barcodes into either
            // grid.
            xfdgvNeedReturn.AllowUserToAddRows = false;
            xfdgvReturnBarCode.AllowUserToAddRows = false;
        }

        #endregion 构造函数

        #region 属性

        /// <summary>
        /// 普通出库单单号
        /// </summary>
        public string StorageBillID
        {
            get { return storageBillID; }
            set { storageBillID = value; }
        }

        /// <summary>
        /// 领用单位
        /// </summary>
        public string ClientName
        {
            get { return clientName; }
            set { clientName = value; }
        }

        /// <summary>
        /// 出库日期
        /// </summary>
        public DateTime DtTime
        {
            get { return dtTime; }
            set { dtTime = value; }
        }

        /// <summary>
        /// 出库系统编号
        /// </summary>
        public int OutSysNo
        {
            get { return outSysNo; }
            set { outSysNo = value; }
        }

        #endregion 属性

        #region 自定义方法

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            this.TabText = this.Text;
            //获取未返回条码
            dtNeedBarCodeValue = _Code_OperationOutStorageManager.GetBarCodeValue(OutSysNo, StorageBillID);


            //获取返回条码
            dtReturnBarCodeValue = _Base_ConsumerManager.GetReturnBarCodeValue(StorageBillID);

            //绑定
            xfdgvNeedReturn.DataSource = dtNeedBarCodeValue;
            // The grids are bound straight to the loaded tables, so each per-grid export writes
            // exactly what the queries returned.
            xfdgvReturnBarCode.DataSource = dtReturnBarCodeValue;
            //设置单元列宽自动适应整个DataGridView宽度
            xfdgvReturnBarCode.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            xfdgvNeedReturn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        #endregion 自定义方法

        #region 事件

        /// <summary>
        /// 导出未返回的条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnExportCode_Click(object sender, EventArgs e)
        {
            //提示对话框
            DialogResult result = MessageBox.Show("你确认要导出未返回的条码吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            //判断
            if (result == DialogResult.Yes)
            {
                // The wait cursor shows while the right-hand grid of shipped barcodes is written
                // out.
                this.Cursor = Cursors.WaitCursor;
                ExportToExcel.DataGridViewExportToExcel(xfdgvNeedReturn, "条码");

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 导出已返回的条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnReturnBarCode_Click(object sender, EventArgs e)
        {
            //提示对话框
            DialogResult result = MessageBox.Show("你确认要导出已返回的条码吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            //判断
            if (result == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                // Exports the left-hand grid (Panel1), which holds the returned barcodes.
                ExportToExcel.DataGridViewExportToExcel(xfdgvReturnBarCode, "条码");

                this.Cursor = Cursors.Default;
            }
        }

        #endregion 事件

        /// <summary>
        /// 导出所有条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnExportBarCode_Click(object sender, EventArgs e)
        {
            //提示对话框
            DialogResult result = MessageBox.Show("你确认要导出所有的条码吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            //判断
            if (result == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                // A separate table gives the merged export its own five-column layout, independent
                // of the two bound grids.
                DataTable dt = new DataTable();
                dt.Columns.Add("出库单号");
                dt.Columns.Add("出库日期");
                dt.Columns.Add("客户名称");
                dt.Columns.Add("返回条码");
                dt.Columns.Add("未返回条码");

                // The longer list drives the loop, and a tie takes this branch. With 5 shipped and
                // 3 returned barcodes, 5 rows are built and rows 4 and 5 leave 返回条码 empty.
                if (dtNeedBarCodeValue.Rows.Count >= dtReturnBarCodeValue.Rows.Count)
                {
                    int m = 0;
                    foreach (DataRow dr in dtNeedBarCodeValue.Rows)
                    {
                        DataRow drow = dt.NewRow();
                        // The bill number, date and client are written only on the first row;
                        // later rows leave them blank.
                        if (m == 0)
                        {
                            drow["出库单号"] = StorageBillID;
                            drow["出库日期"] = dtTime;
                            drow["客户名称"] = clientName;
                        }
                        // Only the first column of each query result is copied.
                        drow["未返回条码"] = dr[0];
                        // Row m exists when the count is at least m + 1; once the shorter list
                        // runs out, its cell stays empty.
                        if (dtReturnBarCodeValue.Rows.Count >= (m + 1))
                        {
                            drow["返回条码"] = dtReturnBarCodeValue.Rows[m][0];
                        }
                        dt.Rows.Add(drow);
                        m++;
                    }
                }
                else
                {
                    int m = 0;
                    // This mirrors the branch above when more barcodes have been returned than
                    // shipped. With 2 shipped and 4 returned, 4 rows are built and rows 3 and 4
                    // have no 未返回条码.
                    foreach (DataRow dr in dtReturnBarCodeValue.Rows)
                    {
                        DataRow drow = dt.NewRow();
                        if (m == 0)
                        {
                            drow["出库单号"] = StorageBillID;
                            drow["出库日期"] = dtTime;
                            drow["客户名称"] = clientName;
                        }
                        drow["返回条码"] = dr[0];
                        if (dtNeedBarCodeValue.Rows.Count >= (m + 1))
                        {
                            drow["未返回条码"] = dtNeedBarCodeValue.Rows[m][0];
                        }
                        dt.Rows.Add(drow);
                        m++;
                    }
                }

                //初始化model
                XFDataGridView dgvData = new XFDataGridView();
                dgvData.BindingContext = this.BindingContext;
                dgvData.DataSource = dt;
                ExportToExcel.DataGridViewExportToExcel(dgvData, "条码");

                this.Cursor = Cursors.Default;
            }
        }

        #region 设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns every control created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the returned-barcode grid sits in the left split panel, the
        /// shipped-barcode grid in the right, and the three export buttons in a bottom strip
        /// anchored to the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfSplitContainer1 = new XFSplitContainer(this.components);
            this.xfdgvReturnBarCode = new XFDataGridView(this.components);
            this.xfdgvNeedReturn = new XFDataGridView(this.components);
            this.xfPanel1 = new XFPanel(this.components);
            this.xfPanel2 = new XFPanel(this.components);
            this.xfBtnReturnBarCode = new XFButton(this.components);
            this.xfBtnExportCode = new XFButton(this.components);
            this.xfBtnExportBarCode = new XFButton(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvReturnBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvNeedReturn)).BeginInit();
            this.xfPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Dock = DockStyle.Fill;
            this.xfSplitContainer1.Location = new Point(0, 0);
            this.xfSplitContainer1.Name = "xfSplitContainer1";
            this.xfSplitContainer1.Panel1.Controls.Add(this.xfdgvReturnBarCode);
            this.xfSplitContainer1.Panel2.Controls.Add(this.xfdgvNeedReturn);
            this.xfSplitContainer1.Size = new Size(742, 404);
            this.xfSplitContainer1.SplitterDistance = 359;
            this.xfSplitContainer1.TabIndex = 0;
            // 
            // xfdgvReturnBarCode
            // 
            this.xfdgvReturnBarCode.AllowUserToDeleteRows = false;
            this.xfdgvReturnBarCode.CellClickColumnName = "";
            this.xfdgvReturnBarCode.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.xfdgvReturnBarCode.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.xfdgvReturnBarCode.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvReturnBarCode.Dock = DockStyle.Fill;
            this.xfdgvReturnBarCode.EnableHeadersVisualStyles = false;
            this.xfdgvReturnBarCode.FormName = "";
            this.xfdgvReturnBarCode.Location = new Point(0, 0);
            this.xfdgvReturnBarCode.ModelName = "";
            this.xfdgvReturnBarCode.ModoleDGName = "";
            this.xfdgvReturnBarCode.Name = "xfdgvReturnBarCode";
            this.xfdgvReturnBarCode.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.xfdgvReturnBarCode.RowTemplate.Height = 23;
            this.xfdgvReturnBarCode.Size = new Size(359, 404);
            this.xfdgvReturnBarCode.StatisticsTypeName = "";
            this.xfdgvReturnBarCode.TabIndex = 0;
            // 
            // xfdgvNeedReturn
            // 
            this.xfdgvNeedReturn.AllowUserToDeleteRows = false;
            this.xfdgvNeedReturn.CellClickColumnName = "";
            this.xfdgvNeedReturn.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.xfdgvNeedReturn.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.xfdgvNeedReturn.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvNeedReturn.Dock = DockStyle.Fill;
            this.xfdgvNeedReturn.EnableHeadersVisualStyles = false;
            this.xfdgvNeedReturn.FormName = "";
            this.xfdgvNeedReturn.Location = new Point(0, 0);
            this.xfdgvNeedReturn.ModelName = "";
            this.xfdgvNeedReturn.ModoleDGName = "";
            this.xfdgvNeedReturn.Name = "xfdgvNeedReturn";
            this.xfdgvNeedReturn.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.xfdgvNeedReturn.RowTemplate.Height = 23;
            this.xfdgvNeedReturn.Size = new Size(379, 404);
            this.xfdgvNeedReturn.StatisticsTypeName = "";
            this.xfdgvNeedReturn.TabIndex = 0;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = Color.White;
            this.xfPanel1.Controls.Add(this.xfSplitContainer1);
            this.xfPanel1.Dock = DockStyle.Fill;
            this.xfPanel1.Location = new Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new Size(742, 404);
            this.xfPanel1.TabIndex = 1;
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = Color.FromArgb(216, 225, 234);
            this.xfPanel2.Controls.Add(this.xfBtnExportBarCode);
            this.xfPanel2.Controls.Add(this.xfBtnReturnBarCode);
            this.xfPanel2.Controls.Add(this.xfBtnExportCode);
            this.xfPanel2.Dock = DockStyle.Bottom;
            this.xfPanel2.Location = new Point(0, 404);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new Size(742, 42);
            this.xfPanel2.TabIndex = 2;
            // 
            // xfBtnReturnBarCode
            // 
            this.xfBtnReturnBarCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.xfBtnReturnBarCode.Location = new Point(455, 11);
            this.xfBtnReturnBarCode.Name = "xfBtnReturnBarCode";
            this.xfBtnReturnBarCode.Size = new Size(132, 23);
            this.xfBtnReturnBarCode.TabIndex = 1;
            this.xfBtnReturnBarCode.Text = "导出已返回的条码";
            this.xfBtnReturnBarCode.UseVisualStyleBackColor = true;
            this.xfBtnReturnBarCode.Click += new EventHandler(this.xfBtnReturnBarCode_Click);
            // 
            // xfBtnExportCode
            // 
            this.xfBtnExportCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.xfBtnExportCode.Location = new Point(597, 11);
            this.xfBtnExportCode.Name = "xfBtnExportCode";
            this.xfBtnExportCode.Size = new Size(132, 23);
            this.xfBtnExportCode.TabIndex = 0;
            this.xfBtnExportCode.Text = "导出未返回的条码";
            this.xfBtnExportCode.UseVisualStyleBackColor = true;
            this.xfBtnExportCode.Click += new EventHandler(this.xfBtnExportCode_Click);
            // 
            // xfBtnExportBarCode
            // 
            this.xfBtnExportBarCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.xfBtnExportBarCode.Location = new Point(314, 11);
            this.xfBtnExportBarCode.Name = "xfBtnExportBarCode";
            this.xfBtnExportBarCode.Size = new Size(132, 23);
            this.xfBtnExportBarCode.TabIndex = 2;
            this.xfBtnExportBarCode.Text = "导出所有条码";
            this.xfBtnExportBarCode.UseVisualStyleBackColor = true;
            this.xfBtnExportBarCode.Click += new EventHandler(this.xfBtnExportBarCode_Click);
            // 
            // CK_BarCodeCompare
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(742, 446);
            this.Controls.Add(this.xfPanel1);
            this.Controls.Add(this.xfPanel2);
            this.Name = "CK_BarCodeCompare";
            this.Text = "查看条码";
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvReturnBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvNeedReturn)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion 设计器生成的代码
    }
}
