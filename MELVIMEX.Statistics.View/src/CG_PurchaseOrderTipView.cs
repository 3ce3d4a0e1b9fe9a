/*
 * Shows purchase orders whose goods have not yet been received, in a read-only grid that the user
 * filters by order number, supplier, goods and order date. LoadData turns the filter controls into
 * a SQL WHERE fragment, passes it to CG_PurchaseOrderManager, and binds the returned table to the
 * grid. Init must run LoadData before it touches columns by name, because those columns exist only
 * once a table is bound. Double-clicking a row opens that order in its edit form, the export
 * button writes the grid to Excel, and the clear button resets the filters without re-querying.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.Logic;
using MELVIMEX.CG.Logic;
namespace MELVIMEX.Statistics.View
{
    public class CG_PurchaseOrderTipView : BaseForm
    {
        //未收货预警的数据
        private DataTable _dtNoPurchaseDelivery;

        public CG_PurchaseOrderTipView()
        {
            InitializeComponent();
            // With no blank new-row line, Rows.Count counts data rows only, which is what the
            // export check depends on.
            xfdgvPurchaseOrderProcess.AllowUserToAddRows = false;
            xfdgvPurchaseOrderProcess.AllowUserToDeleteRows = false;
           

        }

     
        /// <summary>
        /// Setting this does not rebind the grid, and Init's LoadData overwrites whatever was set.
        /// </summary>
        public DataTable DtNoPurchaseDelivery
        {
            get { return _dtNoPurchaseDelivery; }
            set { _dtNoPurchaseDelivery = value; }
        }

        /// <summary>
        /// 窗口初始化
        /// </summary>
        public override void Init()
        {



            TabText = Text;
            base.Init();
            // Must come before the column setup below: looking up a column name such as 采购内部号 only
            // works once a bound table supplies it, otherwise the lookup returns null and setting
            // Visible throws.
            LoadData();
            Parent = Owner;
            StartPosition = FormStartPosition.Manual;
         
            xfdgvPurchaseOrderProcess.DataSource = _dtNoPurchaseDelivery;
            xfdgvPurchaseOrderProcess.ReadOnly = true;
            xfdgvPurchaseOrderProcess.Columns["采购内部号"].Visible = false;
            xfdgvPurchaseOrderProcess.ContextMenuStrip = null;
            // The digit count comes from SysParameter.FormatNumber, so a value of 2 gives "N2" and
            // 1234.5 displays as 1,234.50.
            xfdgvPurchaseOrderProcess.Columns["订购数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfdgvPurchaseOrderProcess.Columns["未收货量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

        /// <summary>
        /// 数据加载
        /// </summary>
        private void LoadData()
        {
            // Starting from an always-true condition lets every filter below be appended with a
            // leading " and ".
            string strWhere = " 1=1 ";

            //管理员看到全部
            if (!UserInfo.IsAdminRight)
                strWhere += string.Format(" and  CG_PurchaseOrder.BuyerUser in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);

            //订单号
            if (QConvert.ToString(xfTxtBoxPurchaseOrderID.Text.Trim()) != "")
            {
                // Each single quote in the typed text is doubled so the value stays inside the SQL
                // string literal; for example, O'Neil becomes O''Neil.
                strWhere += string.Format(" and  CG_PurchaseOrder.PurchaseOrderID like '%{0}%'", xfTxtBoxPurchaseOrderID.Text.Trim().Replace("'", "''"));
            }

            //供应商
            if (QConvert.ToString(xfTxtBoxSupplierID.Text.Trim()) != "")
            {
                strWhere += string.Format(" and  Base_Supplier.SupplierID  like '%{0}%'", xfTxtBoxSupplierID.Text.Trim().Replace("'", "''"));
            }
            if (QConvert.ToString(xfTxtBoxSupplierName.Text.Trim()) != "")
            {
                strWhere += string.Format(" and  Base_Supplier.SupplierName  like '%{0}%'", xfTxtBoxSupplierName.Text.Trim().Replace("'", "''"));
            }
            //货品名称
            if (QConvert.ToString(xfTxtBoxGoodsName.Text.Trim()) != "")
            {
                strWhere += string.Format(" and  GoodsName like '%{0}%'", xfTxtBoxGoodsName.Text.Trim().Replace("'", "''"));
            }

            //货品编号
            if (QConvert.ToString(ucGoodsID.Filter.Trim()) != "")
            {
                // The control's Filter text is inserted as is after the CG_PurchaseOrderDtl.
                // prefix, so it must begin with a column of that table.
                strWhere += string.Format(" and CG_PurchaseOrderDtl.{0}", ucGoodsID.Filter);
            }

            //验证开单时间
            if (xfChbIsWithTime.Checked)
            {
                // Both picker values are written as eight-digit yyyyMMdd strings with the
                // invariant culture, and both sides pass through dbo.FormatDate; BETWEEN includes
                // both the start and the end day.
                strWhere += string.Format(" and  dbo.FormatDate(OrderTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDaTimePicStart.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }

            //查询出所有采购未到货的订单数量
            CG_PurchaseOrderManager aCG_PurchaseOrder = new CG_PurchaseOrderManager();
            // SysParameter.BeforeCGDay is passed along with the WHERE fragment, and the result
            // replaces both the field and the grid's data source.
            _dtNoPurchaseDelivery = aCG_PurchaseOrder.GetAllPurchaseOrderProcess(strWhere, SysParameter.BeforeCGDay);
            xfdgvPurchaseOrderProcess.DataSource = _dtNoPurchaseDelivery;

        }

        //双击显示详细信息
        private void xfdgvPurchaseOrderProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header cell reports an index of -1, so clicks on headers are ignored.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;
            try
            {

                this.Cursor = Cursors.WaitCursor;
                //采购单的内部号
                Int32 PurchaseOrderInID = QConvert.ToInt32(xfdgvPurchaseOrderProcess.Rows[e.RowIndex].Cells["采购内部号"].Value);
                // Only a positive internal ID opens a form; any other value does nothing.
                if (PurchaseOrderInID > 0)
                {
                    BaseForm openForm = Function.GetInstance.OpenFunctionEditBase("CG_PurchaseOrderView", PurchaseOrderInID);
                    // If the opened form is not an EditBaseForm, the cast gives null and the next
                    // line throws, which the catch below reports as a message.
                    EditBaseForm openEditBaseForm = openForm as EditBaseForm;
                    openEditBaseForm.OperationType = "OPEN";

                    openEditBaseForm.OpenCurrentBill(PurchaseOrderInID);
                    // The order form docks beside this one when this form is docked, and otherwise
                    // opens as a separate window.
                    if (DockPanel != null)
                    {
                        openEditBaseForm.Show(DockPanel);
                    }
                    else
                    {
                        openEditBaseForm.Show();
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Resets the cursor on the failure path too, so it does not stay as the wait
                // cursor after an error.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        //导出
        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // Because row adding is disabled in the constructor, zero here means the query
            // returned nothing.
            if (xfdgvPurchaseOrderProcess.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("没有你所要导出的数据。");

            }
            else
            {
                DialogResult saveResult = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (saveResult == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Exports the grid's current contents under the title 采购订单预警.
                    ExportToExcel.DataGridViewExportToExcel(xfdgvPurchaseOrderProcess, "采购订单预警");
                    this.Cursor = Cursors.Default;
                }
            }
        }

        #region 事件
        /// <summary>
        /// 关闭
        /// </summary>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        //查询
        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            // Re-runs the query with whatever the filter controls hold right now.
            LoadData();
        }
       

      
        /// <summary>
        /// 清空查询条件
        /// </summary>
        private void xfbtnClear_Click(object sender, EventArgs e)
        {
            // Only resets the controls; the grid keeps its old rows until 查询 is pressed again.
            xfChbIsWithTime.Checked = false;
            ucGoodsID.Clear();
            xfTxtBoxGoodsName.Text = "";
            xfTxtBoxSupplierID.Text = "";
            xfTxtBoxSupplierName.Text = "";
            xfTxtBoxPurchaseOrderID.Text = "";
        }

        #endregion

        #region Windows 窗体设计器生成的代码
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

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CG_PurchaseOrderTipView));
            this.xfdgvPurchaseOrderProcess = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfDaTimePicStart = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPurchaseOrderID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPurchaseOrderID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxSupplierName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfbtnClear = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLblClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSupplierID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblClientName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel3 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvPurchaseOrderProcess)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            this.xfPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfdgvPurchaseOrderProcess
            // 
            this.xfdgvPurchaseOrderProcess.AllowUserToDeleteRows = false;
            this.xfdgvPurchaseOrderProcess.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvPurchaseOrderProcess.CellClickColumnName = "";
            this.xfdgvPurchaseOrderProcess.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvPurchaseOrderProcess.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvPurchaseOrderProcess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvPurchaseOrderProcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvPurchaseOrderProcess.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvPurchaseOrderProcess.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvPurchaseOrderProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvPurchaseOrderProcess.EditShowDropDownGoodsForm = false;
            this.xfdgvPurchaseOrderProcess.EnableHeadersVisualStyles = false;
            this.xfdgvPurchaseOrderProcess.FormName = "";
            this.xfdgvPurchaseOrderProcess.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvPurchaseOrderProcess.InObjectIDName = "";
            this.xfdgvPurchaseOrderProcess.IsEnterToTab = true;
            this.xfdgvPurchaseOrderProcess.IsOpenGoods = true;
            this.xfdgvPurchaseOrderProcess.IsShowSelectBtn = true;
            this.xfdgvPurchaseOrderProcess.IsUseEditCell = true;
            this.xfdgvPurchaseOrderProcess.IsUserDelete = true;
            this.xfdgvPurchaseOrderProcess.Location = new System.Drawing.Point(0, 0);
            this.xfdgvPurchaseOrderProcess.MainObjectName = "";
            this.xfdgvPurchaseOrderProcess.ModelName = "";
            this.xfdgvPurchaseOrderProcess.ModoleDGName = "";
            this.xfdgvPurchaseOrderProcess.Name = "xfdgvPurchaseOrderProcess";
            this.xfdgvPurchaseOrderProcess.ObjectDataSet = null;
            this.xfdgvPurchaseOrderProcess.OwnerForm = null;
            this.xfdgvPurchaseOrderProcess.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvPurchaseOrderProcess.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvPurchaseOrderProcess.RowTemplate.Height = 23;
            this.xfdgvPurchaseOrderProcess.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvPurchaseOrderProcess.Size = new System.Drawing.Size(794, 456);
            this.xfdgvPurchaseOrderProcess.StatisticsTypeName = "";
            this.xfdgvPurchaseOrderProcess.SubInIDName = "";
            this.xfdgvPurchaseOrderProcess.SubObjectName = "";
            this.xfdgvPurchaseOrderProcess.TabIndex = 0;
            this.xfdgvPurchaseOrderProcess.UCBillDefItems = null;
            this.xfdgvPurchaseOrderProcess.UCBillQtyMoney = null;
            this.xfdgvPurchaseOrderProcess.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvPurchaseOrderProcess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvPurchaseOrderProcess_CellDoubleClick);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfBtnExport);
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel1.Location = new System.Drawing.Point(0, 531);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(794, 44);
            this.xfPanel1.TabIndex = 2;
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel2.Controls.Add(this.xfDaTimePicStart);
            this.xfPanel2.Controls.Add(this.xfChbIsWithTime);
            this.xfPanel2.Controls.Add(this.xfLblSalesBillTime);
            this.xfPanel2.Controls.Add(this.xfDaTimePicEnd);
            this.xfPanel2.Controls.Add(this.ucGoodsID);
            this.xfPanel2.Controls.Add(this.xfLblInGoodsID);
            this.xfPanel2.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfPanel2.Controls.Add(this.xfLable2);
            this.xfPanel2.Controls.Add(this.xfLblPurchaseOrderID);
            this.xfPanel2.Controls.Add(this.xfTxtBoxPurchaseOrderID);
            this.xfPanel2.Controls.Add(this.xfTxtBoxSupplierName);
            this.xfPanel2.Controls.Add(this.xfbtnClear);
            this.xfPanel2.Controls.Add(this.xfBtnSelect);
            this.xfPanel2.Controls.Add(this.xfLblClientID);
            this.xfPanel2.Controls.Add(this.xfTxtBoxSupplierID);
            this.xfPanel2.Controls.Add(this.xfLblClientName);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel2.Location = new System.Drawing.Point(0, 0);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(794, 75);
            this.xfPanel2.TabIndex = 3;
            // 
            // xfDaTimePicStart
            // 
            this.xfDaTimePicStart.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDaTimePicStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicStart.Location = new System.Drawing.Point(532, 40);
            this.xfDaTimePicStart.Name = "xfDaTimePicStart";
            this.xfDaTimePicStart.Size = new System.Drawing.Size(84, 21);
            this.xfDaTimePicStart.TabIndex = 91;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(462, 46);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 94;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(477, 42);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 92;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(614, 40);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(82, 21);
            this.xfDaTimePicEnd.TabIndex = 93;
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(532, 13);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(164, 20);
            this.ucGoodsID.TabIndex = 90;           
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(475, 13);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(54, 21);
            this.xfLblInGoodsID.TabIndex = 89;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(306, 11);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(141, 22);
            this.xfTxtBoxGoodsName.TabIndex = 76;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable2
            // 
            this.xfLable2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable2.Location = new System.Drawing.Point(254, 12);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 21);
            this.xfLable2.TabIndex = 75;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblPurchaseOrderID
            // 
            this.xfLblPurchaseOrderID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblPurchaseOrderID.Location = new System.Drawing.Point(49, 16);
            this.xfLblPurchaseOrderID.Name = "xfLblPurchaseOrderID";
            this.xfLblPurchaseOrderID.Size = new System.Drawing.Size(31, 17);
            this.xfLblPurchaseOrderID.TabIndex = 68;
            this.xfLblPurchaseOrderID.Text = "单号";
            this.xfLblPurchaseOrderID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPurchaseOrderID
            // 
            this.xfTxtBoxPurchaseOrderID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxPurchaseOrderID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxPurchaseOrderID.Location = new System.Drawing.Point(86, 12);
            this.xfTxtBoxPurchaseOrderID.MaxLength = 60;
            this.xfTxtBoxPurchaseOrderID.Name = "xfTxtBoxPurchaseOrderID";
            this.xfTxtBoxPurchaseOrderID.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBoxPurchaseOrderID.TabIndex = 67;
            this.xfTxtBoxPurchaseOrderID.TabStop = false;
            // 
            // xfTxtBoxSupplierName
            // 
            this.xfTxtBoxSupplierName.AcceptsReturn = false;
            this.xfTxtBoxSupplierName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxSupplierName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSupplierName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSupplierName.Location = new System.Drawing.Point(306, 41);
            this.xfTxtBoxSupplierName.Name = "xfTxtBoxSupplierName";
            this.xfTxtBoxSupplierName.SelectName = "SupplierName";
            this.xfTxtBoxSupplierName.Size = new System.Drawing.Size(141, 22);
            this.xfTxtBoxSupplierName.TabIndex = 63;
            this.xfTxtBoxSupplierName.TableNameOrViewName = "Base_Supplier";
            // 
            // xfbtnClear
            // 
            this.xfbtnClear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfbtnClear.Location = new System.Drawing.Point(725, 40);
            this.xfbtnClear.Name = "xfbtnClear";
            this.xfbtnClear.Size = new System.Drawing.Size(59, 23);
            this.xfbtnClear.TabIndex = 46;
            this.xfbtnClear.Tag = "0";
            this.xfbtnClear.Text = "清空";
            this.xfbtnClear.UseVisualStyleBackColor = true;
            this.xfbtnClear.Click += new System.EventHandler(this.xfbtnClear_Click);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnSelect.Location = new System.Drawing.Point(725, 13);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(59, 23);
            this.xfBtnSelect.TabIndex = 46;
            this.xfBtnSelect.Tag = "0";
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfLblClientID
            // 
            this.xfLblClientID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblClientID.Location = new System.Drawing.Point(10, 42);
            this.xfLblClientID.Name = "xfLblClientID";
            this.xfLblClientID.Size = new System.Drawing.Size(70, 19);
            this.xfLblClientID.TabIndex = 37;
            this.xfLblClientID.Text = "供应商编号";
            this.xfLblClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSupplierID
            // 
            this.xfTxtBoxSupplierID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxSupplierID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSupplierID.Location = new System.Drawing.Point(85, 41);
            this.xfTxtBoxSupplierID.MaxLength = 60;
            this.xfTxtBoxSupplierID.Name = "xfTxtBoxSupplierID";
            this.xfTxtBoxSupplierID.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBoxSupplierID.TabIndex = 36;
            // 
            // xfLblClientName
            // 
            this.xfLblClientName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblClientName.Location = new System.Drawing.Point(234, 42);
            this.xfLblClientName.Name = "xfLblClientName";
            this.xfLblClientName.Size = new System.Drawing.Size(71, 21);
            this.xfLblClientName.TabIndex = 38;
            this.xfLblClientName.Text = "供应商名称";
            this.xfLblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanel3
            // 
            this.xfPanel3.BackColor = System.Drawing.Color.White;
            this.xfPanel3.Controls.Add(this.xfdgvPurchaseOrderProcess);
            this.xfPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel3.Location = new System.Drawing.Point(0, 75);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new System.Drawing.Size(794, 456);
            this.xfPanel3.TabIndex = 4;
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnExport.Location = new System.Drawing.Point(494, 9);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new System.Drawing.Size(45, 23);
            this.xfBtnExport.TabIndex = 48;
            this.xfBtnExport.Text = "导出";
            this.xfBtnExport.UseVisualStyleBackColor = true;
            this.xfBtnExport.Click += new System.EventHandler(this.xfBtnExport_Click);
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnClose.Location = new System.Drawing.Point(604, 9);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(45, 23);
            this.xfBtnClose.TabIndex = 47;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // CG_PurchaseOrderTipView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.xfPanel3);
            this.Controls.Add(this.xfPanel2);
            this.Controls.Add(this.xfPanel1);
            this.Name = "CG_PurchaseOrderTipView";
            this.Tag = "采购未收货预警";
            this.Text = "采购未收货预警";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvPurchaseOrderProcess)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            this.xfPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Bound to _dtNoPurchaseDelivery; its CellDoubleClick event is wired to the handler that
        /// opens the order.
        /// </summary>
        private XFDataGridView xfdgvPurchaseOrderProcess;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;

        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxSupplierName;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSupplierID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientName;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel3;
   
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPurchaseOrderID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPurchaseOrderID;   
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private UCGoodsID ucGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnClear;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicStart;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExport;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        #endregion
    }
}
