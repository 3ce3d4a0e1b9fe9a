/*
 * Shows stock purchase batches that have expired or will expire within a configured number of
 * days, optionally narrowed by goods, warehouse and batch. Init builds a fixed SQL condition,
 * makes the grid read-only and calls LoadData. LoadData joins the on-screen criteria with that
 * condition, fetches the rows through CK_GoodsStockManager, appends a total row and binds the
 * result. Double-clicking a row opens the barcode view for that row's batch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.Statistics.View.CK;

namespace MELVIMEX.Statistics.View
{
    public class CK_GoodsOverDayTipView : MELVIMEX.UI.Win.Common.BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPurchaseBatch;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvStockPurchase;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel3;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnReset;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExport;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;

        /// <summary>
        /// Set only by Init. Before Init it is null, so a LoadData call then appends nothing and
        /// omits the expiry and company conditions.
        /// </summary>
        private string filter;
        private DataTable dtStock;

        public CK_GoodsOverDayTipView()
        {
            InitializeComponent();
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnReset = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxPurchaseBatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfdgvStockPurchase = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel3 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel1.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvStockPurchase)).BeginInit();
            this.xfPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfBtnReset);
            this.xfPanel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanel1.Controls.Add(this.xfBtnSelect);
            this.xfPanel1.Controls.Add(this.xfTxtBoxPurchaseBatch);
            this.xfPanel1.Controls.Add(this.xfLable2);
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(794, 52);
            this.xfPanel1.TabIndex = 0;
            // 
            // xfBtnReset
            // 
            this.xfBtnReset.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnReset.Location = new System.Drawing.Point(638, 15);
            this.xfBtnReset.Name = "xfBtnReset";
            this.xfBtnReset.Size = new System.Drawing.Size(51, 23);
            this.xfBtnReset.TabIndex = 150;
            this.xfBtnReset.Text = "清空";
            this.xfBtnReset.UseVisualStyleBackColor = true;
            this.xfBtnReset.Click += new System.EventHandler(this.xfBtnReset_Click);
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(162, 16);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 101;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnSelect.Location = new System.Drawing.Point(578, 15);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(53, 23);
            this.xfBtnSelect.TabIndex = 2;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfTxtBoxPurchaseBatch
            // 
            this.xfTxtBoxPurchaseBatch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxPurchaseBatch.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxPurchaseBatch.Location = new System.Drawing.Point(393, 16);
            this.xfTxtBoxPurchaseBatch.MaxLength = 60;
            this.xfTxtBoxPurchaseBatch.Name = "xfTxtBoxPurchaseBatch";
            this.xfTxtBoxPurchaseBatch.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxPurchaseBatch.TabIndex = 1;
            // 
            // xfLable2
            // 
            this.xfLable2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(360, 20);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(29, 12);
            this.xfLable2.TabIndex = 0;
            this.xfLable2.Text = "批次";
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(105, 20);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "货品名称";
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfdgvStockPurchase);
            this.xfPanel2.Controls.Add(this.xfPanel3);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel2.Location = new System.Drawing.Point(0, 52);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(794, 523);
            this.xfPanel2.TabIndex = 1;
            // 
            // xfdgvStockPurchase
            // 
            this.xfdgvStockPurchase.AllowUserToDeleteRows = false;
            this.xfdgvStockPurchase.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfdgvStockPurchase.CellClickColumnName = "";
            this.xfdgvStockPurchase.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvStockPurchase.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvStockPurchase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvStockPurchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvStockPurchase.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvStockPurchase.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvStockPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvStockPurchase.EditShowDropDownGoodsForm = false;
            this.xfdgvStockPurchase.EnableHeadersVisualStyles = false;
            this.xfdgvStockPurchase.FormName = "";
            this.xfdgvStockPurchase.GridColor = System.Drawing.Color.FromArgb(165, 190, 188);
            this.xfdgvStockPurchase.InObjectIDName = "";
            this.xfdgvStockPurchase.IsEnterToTab = true;
            this.xfdgvStockPurchase.IsOpenGoods = true;
            this.xfdgvStockPurchase.IsShowSelectBtn = true;
            this.xfdgvStockPurchase.IsUseEditCell = true;
            this.xfdgvStockPurchase.IsUserDelete = true;
            this.xfdgvStockPurchase.Location = new System.Drawing.Point(0, 0);
            this.xfdgvStockPurchase.MainObjectName = "";
            this.xfdgvStockPurchase.ModelName = "";
            this.xfdgvStockPurchase.ModoleDGName = "";
            this.xfdgvStockPurchase.Name = "xfdgvStockPurchase";
            this.xfdgvStockPurchase.ObjectDataSet = null;
            this.xfdgvStockPurchase.OwnerForm = null;
            this.xfdgvStockPurchase.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvStockPurchase.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvStockPurchase.RowTemplate.Height = 23;
            this.xfdgvStockPurchase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvStockPurchase.Size = new System.Drawing.Size(794, 479);
            this.xfdgvStockPurchase.StatisticsTypeName = "";
            this.xfdgvStockPurchase.SubInIDName = "";
            this.xfdgvStockPurchase.SubObjectName = "";
            this.xfdgvStockPurchase.TabIndex = 0;
            this.xfdgvStockPurchase.UCBillDefItems = null;
            this.xfdgvStockPurchase.UCBillQtyMoney = null;
            this.xfdgvStockPurchase.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvStockPurchase.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvStockPurchase_CellDoubleClick);
            // 
            // xfPanel3
            // 
            this.xfPanel3.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfPanel3.Controls.Add(this.xfBtnExport);
            this.xfPanel3.Controls.Add(this.xfBtnClose);
            this.xfPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel3.Location = new System.Drawing.Point(0, 479);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new System.Drawing.Size(794, 44);
            this.xfPanel3.TabIndex = 5;
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnExport.Location = new System.Drawing.Point(476, 9);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new System.Drawing.Size(45, 23);
            this.xfBtnExport.TabIndex = 48;
            this.xfBtnExport.Text = "导出";
            this.xfBtnExport.UseVisualStyleBackColor = true;
            this.xfBtnExport.Click += new System.EventHandler(this.xfBtnExportExcel_Click);
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnClose.Location = new System.Drawing.Point(586, 9);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(45, 23);
            this.xfBtnClose.TabIndex = 47;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // CK_GoodsOverDayTipView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.xfPanel2);
            this.Controls.Add(this.xfPanel1);
            this.Name = "CK_GoodsOverDayTipView";
            this.TabText = "货品过期预警";
            this.Text = "货品过期预警";
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvStockPurchase)).EndInit();
            this.xfPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private int inGoodsID = 0;
        /// <summary>
        /// The setter also pushes the value into the goods picker's Key, which LoadData reads, so
        /// callers can preselect a goods filter. The getter does not follow later changes made in
        /// the picker.
        /// </summary>
        public int InGoodsID
        {
            get { return inGoodsID; }
            set
            {
                this.inGoodsID = value;
                this.xfTxtBtnInGoodsID.Key = inGoodsID;
            }
        }

        /// <summary>
        /// No control edits this value. Only callers set it, and 0 means no warehouse condition.
        /// </summary>
        int inWareHouseID = 0;
        public int InWareHouseID
        {
            get { return inWareHouseID; }
            set
            {
                inWareHouseID = value;
            }
        }

        public override void Init()
        {
            base.Init();

            base.TabText = this.Text;
            // Expiry is ValidityDate, or ManuDate plus passdays when ValidityDate is null. With
            // TipOverDay 30, a batch expiring in 10 days gives datediff 10 ≤ 30 and is listed, and
            // an already expired batch gives a negative value and is also listed.
            this.filter = " and ManuDate is not Null "
                         +" and datediff(dd, getdate(),isnull(ValidityDate,ManuDate+passdays))<="+SysParameter.TipOverDay
                         +" and V_base_user.inCompanyID="+UserInfo.InCompanyID;

            xfdgvStockPurchase.FormName = this.Name;
            xfdgvStockPurchase.AllowUserToAddRows = false;
            xfdgvStockPurchase.conMenStrDataGrid.Items["tsmi_Delete"].Visible = false;
            xfdgvStockPurchase.ReadOnly = true;
            this.LoadData();
        }

        public void LoadData()
        {
            // Each fragment starts with " and ", so the pieces can be concatenated in any order.
            // An empty picker, warehouse or batch box adds no condition.
            string strFilter = "";
            if (xfTxtBtnInGoodsID.Key != 0)
            {
                strFilter += " and V_Base_Goods_Info.inGoodsID=" + xfTxtBtnInGoodsID.Key;
            }
            if (inWareHouseID != 0)
            {
                strFilter += " and CK_StorageInBillDtl.inWareHouseID=" + inWareHouseID;
            }
            if (xfTxtBoxPurchaseBatch.Text.Trim().Length > 0)
            {
                // Doubling single quotes keeps a batch such as O'1 inside the SQL string literal
                // as 'O''1'.
                strFilter += " and CK_StorageInBillDtl.PurchaseBatch='" + xfTxtBoxPurchaseBatch.Text.Trim().Replace("'", "''") + "'";
            }
            if (this.filter != "")
            {
                strFilter += this.filter;
            }

            CK_GoodsStockManager ckGoods = new CK_GoodsStockManager();
            dtStock = ckGoods.GetGoodsStockPurchase(strFilter);

            // Sums 库存量 over the fetched rows and appends a 总计 row that sets only the name and
            // quantity, leaving its other cells empty. This row is bound, shown and exported with
            // the data.
            Decimal inQty = new decimal(0);
            foreach (DataRow dr in dtStock.Rows)
            {
                inQty += QConvert.ToDecimal(dr["库存量"]);
            }
            DataRow newDr = dtStock.NewRow();
            newDr["货品名称"] = "总计";
            newDr["库存量"] = inQty;
            dtStock.Rows.Add(newDr);

            xfdgvStockPurchase.DataSource = dtStock;
            // With FormatNumber 2 the format becomes "N2", so 1234.5 displays as 1,234.50.
            xfdgvStockPurchase.Columns["库存量"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;

            SetDataGridViewColumn.SetCustomDefColumn(xfdgvStockPurchase);
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgvStockPurchase);
            xfdgvStockPurchase.SetDGColumnsStyle();
        }

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void xfBtnExportExcel_Click(object sender, EventArgs e)
        {
            DialogResult isExport = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (isExport == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                ExportToExcel.DataGridViewExportToExcel(xfdgvStockPurchase, "货品过期预警");
                this.Cursor = Cursors.Default;
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfdgvStockPurchase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            // Overwrites the batch box with the clicked row's batch, so the next Select search
            // filters by that batch.
            this.xfTxtBoxPurchaseBatch.Text = QConvert.ToString(xfdgvStockPurchase.Rows[e.RowIndex].Cells["批次"].Value);

            if (this.xfTxtBoxPurchaseBatch.Text == "") return;

            CK_BarCodeByPurchaseView view = new CK_BarCodeByPurchaseView();
            view.PurchaseBatch = this.xfTxtBoxPurchaseBatch.Text;
            view.Init();
            view.ShowDialog();
        }

        /// <summary>
        /// Clears only the batch box and the goods picker. The grid keeps its rows until Select
        /// reruns LoadData, and InWareHouseID stays as it was.
        /// </summary>
        private void xfBtnReset_Click(object sender, EventArgs e)
        {
            xfTxtBoxPurchaseBatch.Text = "";
            xfTxtBtnInGoodsID.Key = 0;
        }
    }
}
