/*
 * Shows a dialog with two grids: the recalled barcodes for one client on the left, and on the
 * right the barcodes shipped on a sales outbound bill that are missing from the recall list. The
 * caller sets DtBarCode, InClientID and InStorageBillID, then calls Init. Init filters the recall
 * table's default view by client, binds it, builds the not-recalled rows through
 * GetNoRecallBarCode and binds those. The export button passes the not-recalled table to an export
 * dialog and writes a log entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace MELVIMEX.Recall.View.View
{
    /// <summary>
    /// 显示召回条码列表
    /// </summary>
    public class Recall_ResultBarView : MELVIMEX.UI.Win.Common.BaseForm
    {
        /// <summary>
        /// 条码数据集
        /// </summary>
        private System.Data.DataSet dsBarCodeList;
        /// <summary>
        /// 条码列表
        /// </summary>
        private System.Data.DataTable dtBarCodeList;
        /// <summary>
        /// Designer column of the left table; Init rebinds the left grid to DtBarCode's view, so
        /// this table's schema is not what the grid finally shows.
        /// </summary>
        private System.Data.DataColumn BarCodeValue;
        private System.Windows.Forms.BindingSource bsBarCodeList;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvBarCodeValueList;
        /// <summary>
        /// Right-hand grid, bound through bsNoRecallBarCode to dtNoRecallBarCode.
        /// </summary>
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvNoRecallBarCode;
        /// <summary>
        /// 未召回条码列表
        /// </summary>
        private System.Data.DataTable dtNoRecallBarCode;
        /// <summary>
        /// Named BarCodeValue1 in code, but its column name is "BarCodeValue", the same name
        /// GetNoRecallBarCode and SetColumnCaptionNoRecall index by.
        /// </summary>
        private System.Data.DataColumn BarCodeValue1;
        private System.Windows.Forms.BindingSource bsNoRecallBarCode;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding sources, grids, panels and buttons created in
            // InitializeComponent, so disposing it releases all of them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsBarCodeList = new System.Data.DataSet();
            this.dtBarCodeList = new System.Data.DataTable();
            this.BarCodeValue = new System.Data.DataColumn();
            this.dtNoRecallBarCode = new System.Data.DataTable();
            this.SalesBillID = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.ClientName = new System.Data.DataColumn();
            this.BarCodeValue1 = new System.Data.DataColumn();
            this.bsBarCodeList = new System.Windows.Forms.BindingSource(this.components);
            this.xfdgvBarCodeValueList = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgvNoRecallBarCode = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.bsNoRecallBarCode = new System.Windows.Forms.BindingSource(this.components);
            this.xfSplitContainer1 = new MELVIMEX.UI.Win.Controls.XFSplitContainer(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfbtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnNoRecallBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCodeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCodeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNoRecallBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBarCodeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBarCodeValueList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvNoRecallBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNoRecallBarCode)).BeginInit();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfPanel1.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsBarCodeList
            // 
            this.dsBarCodeList.DataSetName = "dsBarCodeList";
            this.dsBarCodeList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBarCodeList,
            this.dtNoRecallBarCode});
            // 
            // dtBarCodeList
            // 
            this.dtBarCodeList.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue});
            this.dtBarCodeList.TableName = "dtBarCodeList";
            // 
            // BarCodeValue
            // 
            this.BarCodeValue.ColumnName = "BarCodeValue";
            // 
            // dtNoRecallBarCode
            // 
            this.dtNoRecallBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.SalesBillID,
            this.GoodsName,
            this.ClientName,
            this.BarCodeValue1});
            this.dtNoRecallBarCode.TableName = "dtNoRecallBarCode";
            // 
            // SalesBillID
            // 
            this.SalesBillID.ColumnName = "SalesBillID";
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // ClientName
            // 
            this.ClientName.ColumnName = "ClientName";
            // 
            // BarCodeValue1
            // 
            this.BarCodeValue1.ColumnName = "BarCodeValue";
            // 
            // bsBarCodeList
            // 
            this.bsBarCodeList.DataMember = "dtBarCodeList";
            this.bsBarCodeList.DataSource = this.dsBarCodeList;
            // 
            // xfdgvBarCodeValueList
            // 
            this.xfdgvBarCodeValueList.AllowUserToAddRows = false;
            this.xfdgvBarCodeValueList.AllowUserToDeleteRows = false;
            this.xfdgvBarCodeValueList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvBarCodeValueList.CellClickColumnName = "";
            this.xfdgvBarCodeValueList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvBarCodeValueList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBarCodeValueList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvBarCodeValueList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvBarCodeValueList.DefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvBarCodeValueList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvBarCodeValueList.EditShowDropDownGoodsForm = false;
            this.xfdgvBarCodeValueList.EnableHeadersVisualStyles = false;
            this.xfdgvBarCodeValueList.FormName = "";
            this.xfdgvBarCodeValueList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvBarCodeValueList.InObjectIDName = "";
            this.xfdgvBarCodeValueList.IsEnterToTab = true;
            this.xfdgvBarCodeValueList.IsOpenGoods = true;
            this.xfdgvBarCodeValueList.IsShowSelectBtn = true;
            this.xfdgvBarCodeValueList.IsUseEditCell = true;
            this.xfdgvBarCodeValueList.Location = new System.Drawing.Point(0, 0);
            this.xfdgvBarCodeValueList.MainObjectName = "";
            this.xfdgvBarCodeValueList.ModelName = "";
            this.xfdgvBarCodeValueList.ModoleDGName = "";
            this.xfdgvBarCodeValueList.Name = "xfdgvBarCodeValueList";
            this.xfdgvBarCodeValueList.ObjectDataSet = null;
            this.xfdgvBarCodeValueList.OwnerForm = null;
            this.xfdgvBarCodeValueList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvBarCodeValueList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgvBarCodeValueList.RowTemplate.Height = 23;
            this.xfdgvBarCodeValueList.Size = new System.Drawing.Size(244, 515);
            this.xfdgvBarCodeValueList.StatisticsTypeName = "";
            this.xfdgvBarCodeValueList.SubInIDName = "";
            this.xfdgvBarCodeValueList.SubObjectName = "";
            this.xfdgvBarCodeValueList.TabIndex = 0;
            this.xfdgvBarCodeValueList.UCBillDefItems = null;
            this.xfdgvBarCodeValueList.UCBillQtyMoney = null;
            this.xfdgvBarCodeValueList.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfdgvNoRecallBarCode
            // 
            this.xfdgvNoRecallBarCode.AllowUserToAddRows = false;
            this.xfdgvNoRecallBarCode.AllowUserToDeleteRows = false;
            this.xfdgvNoRecallBarCode.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvNoRecallBarCode.CellClickColumnName = "";
            this.xfdgvNoRecallBarCode.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvNoRecallBarCode.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvNoRecallBarCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgvNoRecallBarCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvNoRecallBarCode.DefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgvNoRecallBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvNoRecallBarCode.EditShowDropDownGoodsForm = false;
            this.xfdgvNoRecallBarCode.EnableHeadersVisualStyles = false;
            this.xfdgvNoRecallBarCode.FormName = "";
            this.xfdgvNoRecallBarCode.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvNoRecallBarCode.InObjectIDName = "";
            this.xfdgvNoRecallBarCode.IsEnterToTab = true;
            this.xfdgvNoRecallBarCode.IsOpenGoods = true;
            this.xfdgvNoRecallBarCode.IsShowSelectBtn = true;
            this.xfdgvNoRecallBarCode.IsUseEditCell = true;
            this.xfdgvNoRecallBarCode.Location = new System.Drawing.Point(0, 0);
            this.xfdgvNoRecallBarCode.MainObjectName = "";
            this.xfdgvNoRecallBarCode.ModelName = "";
            this.xfdgvNoRecallBarCode.ModoleDGName = "";
            this.xfdgvNoRecallBarCode.Name = "xfdgvNoRecallBarCode";
            this.xfdgvNoRecallBarCode.ObjectDataSet = null;
            this.xfdgvNoRecallBarCode.OwnerForm = null;
            this.xfdgvNoRecallBarCode.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvNoRecallBarCode.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.xfdgvNoRecallBarCode.RowTemplate.Height = 23;
            this.xfdgvNoRecallBarCode.Size = new System.Drawing.Size(546, 515);
            this.xfdgvNoRecallBarCode.StatisticsTypeName = "";
            this.xfdgvNoRecallBarCode.SubInIDName = "";
            this.xfdgvNoRecallBarCode.SubObjectName = "";
            this.xfdgvNoRecallBarCode.TabIndex = 1;
            this.xfdgvNoRecallBarCode.UCBillDefItems = null;
            this.xfdgvNoRecallBarCode.UCBillQtyMoney = null;
            this.xfdgvNoRecallBarCode.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // bsNoRecallBarCode
            // 
            this.bsNoRecallBarCode.DataMember = "dtNoRecallBarCode";
            this.bsNoRecallBarCode.DataSource = this.dsBarCodeList;
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.xfSplitContainer1.Name = "xfSplitContainer1";
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1.Controls.Add(this.xfdgvBarCodeValueList);
            // 
            // xfSplitContainer1.Panel2
            // 
            this.xfSplitContainer1.Panel2.Controls.Add(this.xfdgvNoRecallBarCode);
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 515);
            this.xfSplitContainer1.SplitterDistance = 244;
            this.xfSplitContainer1.TabIndex = 2;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfSplitContainer1);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(794, 515);
            this.xfPanel1.TabIndex = 3;
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfbtnCancel);
            this.xfPanel2.Controls.Add(this.xfBtnNoRecallBarCode);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel2.Location = new System.Drawing.Point(0, 515);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(794, 53);
            this.xfPanel2.TabIndex = 4;
            // 
            // xfbtnCancel
            // 
            this.xfbtnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfbtnCancel.Location = new System.Drawing.Point(441, 10);
            this.xfbtnCancel.Name = "xfbtnCancel";
            this.xfbtnCancel.Size = new System.Drawing.Size(97, 32);
            this.xfbtnCancel.TabIndex = 1;
            this.xfbtnCancel.Text = "关闭";
            this.xfbtnCancel.UseVisualStyleBackColor = true;
            this.xfbtnCancel.Click += new System.EventHandler(this.xfbtnCancel_Click);
            // 
            // xfBtnNoRecallBarCode
            // 
            this.xfBtnNoRecallBarCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnNoRecallBarCode.Location = new System.Drawing.Point(257, 10);
            this.xfBtnNoRecallBarCode.Name = "xfBtnNoRecallBarCode";
            this.xfBtnNoRecallBarCode.Size = new System.Drawing.Size(97, 32);
            this.xfBtnNoRecallBarCode.TabIndex = 0;
            this.xfBtnNoRecallBarCode.Text = "导出未召回的码";
            this.xfBtnNoRecallBarCode.UseVisualStyleBackColor = true;
            this.xfBtnNoRecallBarCode.Click += new System.EventHandler(this.xfBtnNoRecallBarCode_Click);
            // 
            // Recall_ResultBarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfPanel1);
            this.Controls.Add(this.xfPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.Name = "Recall_ResultBarView";
            this.ShowInTaskbar = false;
            this.Text = "条码";
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCodeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCodeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNoRecallBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBarCodeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvBarCodeValueList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvNoRecallBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNoRecallBarCode)).EndInit();
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Stays null until InitializeComponent creates the container, which is why Dispose checks
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MELVIMEX.UI.Win.Controls.XFSplitContainer xfSplitContainer1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnCancel;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnNoRecallBarCode;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn ClientName;
        private System.Data.DataColumn SalesBillID;
        /// <summary>
        /// 整个条码列表
        /// </summary>
        private System.Data.DataTable dtBarCode;
        /// <summary>
        /// 客户ID
        /// </summary>
        private int inClientID;
        /// <summary>
        /// 销售发货单ID
        /// </summary>
        private int inStorageBillID;

        /// <summary>
        /// 构造方法
        /// </summary>
        public Recall_ResultBarView()
        {
            // Must run before Init, because Init uses the binding sources and grids created here.
            InitializeComponent();
        }

        /// <summary>
        /// 条码列表
        /// </summary>               
        public System.Data.DataTable DtBarCode
        {
            get
            {
                return dtBarCode;
            }
            set
            {
                dtBarCode = value;
            }
        }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int InClientID
        {
            get
            {
                return inClientID;
            }
            set
            {
                inClientID = value;
            }
        }

        /// <summary>
        /// 销售发货单ID
        /// </summary>
        public int InStorageBillID
        {
            get
            {
                return inStorageBillID;
            }
            set
            {
                inStorageBillID = value;
            }
        }

        /// <summary>
        /// 窗口初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            MELVIMEX.BarCodeManager.Logic.Code_OperationInStorageManager mgr = new MELVIMEX.BarCodeManager.Logic.Code_OperationInStorageManager();

            if(dtBarCode != null)
            {
                // The filter names the column inClientID, so DtBarCode needs a column of that
                // name. It only affects DefaultView; DataTable.Select in GetNoRecallBarCode still
                // searches every row.
                this.dtBarCode.DefaultView.RowFilter = string.Format("inClientID={0}", inClientID);
            }
            if (dtBarCode != null)
            {
                // Replaces the designer's binding to dsBarCodeList.dtBarCodeList with the filtered
                // view, so the left grid shows only this client's rows.
                bsBarCodeList.DataSource = dtBarCode.DefaultView;
                //将BarCodeValueList数据集绑定到DataGridView上
                xfdgvBarCodeValueList.DataSource = bsBarCodeList;
                //设置DataGridView的列标题
                SetColumnCaption();
                //未召回条码
                bsNoRecallBarCode.DataSource = GetNoRecallBarCode(inStorageBillID.ToString());
                xfdgvNoRecallBarCode.DataSource = bsNoRecallBarCode;
                //设置DataGridView的列标题。
                SetColumnCaptionNoRecall();
            }
        }

        /// <summary>
        /// 设置DataGridView的列标题
        /// </summary>
        public void SetColumnCaption()
        {
            // Columns exist only after binding produces them, so an unbound grid is left
            // untouched.
            if (xfdgvBarCodeValueList.Columns.Count == 0)
                return;
            // The Columns indexer returns null for an unknown name, so DtBarCode must contain
            // BarCodeValue, SysNo, ParentSysNo and inClientID for these lines to succeed.
            xfdgvBarCodeValueList.Columns["BarCodeValue"].HeaderText = "召回条码";
            xfdgvBarCodeValueList.Columns["SysNo"].Visible = false;
            xfdgvBarCodeValueList.Columns["ParentSysNo"].Visible = false;
            xfdgvBarCodeValueList.Columns["inClientID"].Visible = false;
            xfdgvBarCodeValueList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// 设置未召回条码的DataGridView的列标题。
        /// </summary>
        public void SetColumnCaptionNoRecall()
        {
            if (xfdgvNoRecallBarCode.Columns.Count == 0)
                return;
            xfdgvNoRecallBarCode.Columns["BarCodeValue"].HeaderText = "未召回条码";
            xfdgvNoRecallBarCode.Columns["SalesBillID"].HeaderText = "销售发货出库单";
            xfdgvNoRecallBarCode.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgvNoRecallBarCode.Columns["ClientName"].HeaderText = "客户名称";
            xfdgvNoRecallBarCode.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// 获取未召回的条码
        /// </summary>
        /// <param name="inSalesBillID">销售发货单ID</param>
        /// <returns></returns>
        public DataTable GetNoRecallBarCode(string inSalesBillID)
        {
            //查询该销售单出库的条码
            MELVIMEX.BarCodeManager.Logic.Code_OperationOutStorageManager mgr = new MELVIMEX.BarCodeManager.Logic.Code_OperationOutStorageManager();
            // Fetches every barcode shipped on the given outbound bill, with StorageOutBillID,
            // GoodsName and ClientName per row.
            DataTable dtResult = mgr.GetBarCodeList("CK_StorageOutBill.InStorageOutBillID", inSalesBillID);
            DataRow[] dr;
            DataRow dr1;
            foreach (DataRow d in dtResult.Rows)
            {
                // Single quotes are doubled for the filter syntax: a value O'K becomes '
                // BarCodeValue = 'O''K' '. The search runs over the whole DtBarCode, not the
                // client-filtered view.
                dr = dtBarCode.Select(string.Format(" BarCodeValue = '{0}' ", d["BarCodeValue"].ToString().Replace("'", "''")));
                // No match means the shipped barcode was not recalled, so it is copied into
                // dtNoRecallBarCode.
                if (dr.Length <= 0)
                {
                    dr1 = dtNoRecallBarCode.NewRow();
                    dr1["SalesBillID"] = d["StorageOutBillID"];
                    dr1["BarCodeValue"] = d["BarCodeValue"];
                    dr1["GoodsName"] = d["GoodsName"];
                    dr1["ClientName"] = d["ClientName"];
                    dtNoRecallBarCode.Rows.Add(dr1);
                }

            }
            // Rows are appended to the form's own table without clearing it first, so the result
            // accumulates across calls; Init calls this once.
            return dtNoRecallBarCode;
        }

        private void xfbtnCancel_Click(object sender, EventArgs e)
        {
            // Closing the form disposes it through Dispose.
            this.Close();
        }

        private void xfBtnNoRecallBarCode_Click(object sender, EventArgs e)
        {
            // The export dialog reads the same dtNoRecallBarCode instance the right grid shows.
            MELVIMEX.UI.Win.Common.ExportDataToFileForm ExporDataForm = new MELVIMEX.UI.Win.Common.ExportDataToFileForm();
            ExporDataForm.DtSource = dtNoRecallBarCode;
            ExporDataForm.Init();
            ExporDataForm.ShowDialog();
            // The log entry is written once ShowDialog returns, whatever the user did in the
            // export dialog.
            MELVIMEX.SystemSet.Logic.Sys_LogManager.InsertSys_Log(this.Text, "导出未召回条码", "", "成功");
        }
    }
}
