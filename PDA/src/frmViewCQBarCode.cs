/*
 * Read-only viewer form for a table of barcodes. The caller sets FrmText, DtBarCode and TableName,
 * then calls Init. Init sets the window title, adds a column layout when the table name is
 * "PackagingDtl", binds the grid and shows the row count in the bottom label. The four-column
 * layout uses the same columns that Packaging.GetPackagingDtlData and the other PackagingDtl
 * queries select.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace PDA
{
    /// <summary>
    /// Summary description for frmViewCQBarCode.
    /// </summary>
    public class frmViewCQBarCode : System.Windows.Forms.Form
    {
        /// <summary>
        /// The controls are public, so callers can adjust them before or after Init.
        /// </summary>
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label lblInfo;
        public System.Windows.Forms.DataGrid dataGrid1;
        public System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region 用于赋值的属性
        /// <summary>
        /// 窗口标识符
        /// </summary>
        private string frmText;
        /// <summary>
        /// Becomes the window title when Init runs.
        /// </summary>
        public string FrmText
        {
            get { return frmText; }
            set { frmText = value; }
        }
        /// <summary>
        /// 数据源
        /// </summary>
        private DataTable dtBarCode;
        /// <summary>
        /// Must be assigned before Init, which reads its row count and renames it.
        /// </summary>
        public DataTable DtBarCode
        {
            get { return dtBarCode; }
            set { dtBarCode = value; }
        }
        /// <summary>
        /// Decides whether a column style is added, and is also written into DtBarCode.TableName.
        /// </summary>
        private string tableName;
        /// <summary>
        /// 数据源表名
        /// </summary>
        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }
        #endregion
        public frmViewCQBarCode()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.lblInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 426);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 29);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(173, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(52, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "退出";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(3, 3);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(171, 20);
            this.lblInfo.Text = "共总0条记录";
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dataGrid1.Location = new System.Drawing.Point(0, 0);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(638, 426);
            this.dataGrid1.TabIndex = 1;
            // 
            // frmViewCQBarCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.panel1);
            this.Name = "frmViewCQBarCode";
            this.Text = "frmViewCQBarCode";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region 初始化界面
        /// <summary>
        /// Set the three properties first: Init uses all of them and dereferences DtBarCode.
        /// </summary>
        public void Init()
        {
            this.Text = FrmText;
            // Any other name, including null, leaves the grid with the default columns taken from
            // the table.
            switch (TableName)
            {
                case "PackagingDtl":
                    SetDGStylePackagingDtl();
                    break;
                default:
                    break;
            }
            dataGrid1.DataSource = DtBarCode;
            // Renames the caller's own DataTable, so the table keeps this name after the form
            // closes.
            this.DtBarCode.TableName = TableName;
            // For example, a table with 12 rows shows 共总12条记录.
            this.lblInfo.Text = "共总" + DtBarCode.Rows.Count + "条记录";
        }
        #endregion
        #region 包装明细的DataGrid表格
        /// <summary>
        /// Builds a style for BarCodeValue, RelBarCodeValue, Layer and IsUp; the widths
        /// 100+100+80+80 add up to 360 pixels, narrower than the 638-pixel form.
        /// </summary>
        private void SetDGStylePackagingDtl()
        {
            DataGridTableStyle theDataGridTableStyle = new DataGridTableStyle();
            // A DataGrid applies this style only while MappingName equals the TableName of the
            // bound table, which Init sets to TableName.
            theDataGridTableStyle.MappingName = this.TableName;
            DataGridColumnStyle theBarCodeValue = new DataGridTextBoxColumn();
            theBarCodeValue.MappingName = "BarCodeValue";
            theBarCodeValue.HeaderText = "条码";
            theBarCodeValue.Width = 100;
            theDataGridTableStyle.GridColumnStyles.Add(theBarCodeValue);

            DataGridColumnStyle theRelBarCodeValue = new DataGridTextBoxColumn();
            theRelBarCodeValue.MappingName = "RelBarCodeValue";
            theRelBarCodeValue.HeaderText = "包装条码";
            theRelBarCodeValue.Width = 100;
            theDataGridTableStyle.GridColumnStyles.Add(theRelBarCodeValue);

            DataGridColumnStyle theLayer = new DataGridTextBoxColumn();
            theLayer.MappingName = "Layer";
            theLayer.HeaderText = "包装级别";
            theLayer.Width = 80;
            theDataGridTableStyle.GridColumnStyles.Add(theLayer);

            DataGridColumnStyle theIsUp = new DataGridTextBoxColumn();
            theIsUp.MappingName = "IsUp";
            theIsUp.HeaderText = "是否上传";
            theIsUp.Width = 80;
            theDataGridTableStyle.GridColumnStyles.Add(theIsUp);

            this.dataGrid1.TableStyles.Add(theDataGridTableStyle);
        }
        #endregion

        /// <summary>
        /// The exit button only closes this form; the caller's DataTable is left as it is.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
