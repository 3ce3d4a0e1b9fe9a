/*
 * Lists asset stock-take bills in a data grid and routes the list form's menu actions to them.
 * LoadData applies the grid style before binding the table. Every action that changes a bill, or
 * may change one, reloads the table afterwards, either directly or from the Closing event of the
 * barcode form it opens. IsCanCQ guards opening a bill and asks the server for its ratify state
 * only in the wireless communication mode. Delete and View read the selected row by column
 * position from the grid, so they depend on the column order set in SetDGStyle.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace PDA
{
    /// <summary>
    /// frmFA_AssetTakeStockList 的摘要说明。
    /// </summary>
    public class frmFA_AssetTakeStockList : frmBaseFormList
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the result of the last LoadDataSource. The row-count checks in Delete, DeleteAll
        /// and View read this table, not the grid, so it must be reloaded after any change.
        /// </summary>
        private DataTable dtFA_AssetTakeStock = new DataTable();
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnMenu
            // 
            this.btnMenu.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 422);
            this.panel2.Size = new System.Drawing.Size(638, 33);
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            // 
            // dataGrid1
            // 
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.None;
            this.dataGrid1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dataGrid1.Size = new System.Drawing.Size(638, 422);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(638, 422);
            // 
            // frmFA_AssetTakeStockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmFA_AssetTakeStockList";
            this.Text = "资产盘点";
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public frmFA_AssetTakeStockList()
        {
            InitializeComponent();
        }
        #region LoadData  加载数据
        /**/
        /// <summary>
        /// 装载数据
        /// </summary> 
        public override void LoadData()
        {
            base.LoadData();
            // SetDGStyle registers the style under the mapping name FA_AssetTakeStock, and
            // LoadDataSource gives the table that same name so the grid uses the style.
            SetDGStyle();
            LoadDataSource();

        }
        private void LoadDataSource()
        {
            // Replaces the whole table on each call. The name must stay FA_AssetTakeStock,
            // otherwise the grid matches no style and falls back to default columns.
            this.dtFA_AssetTakeStock = FA_AssetTakeStock.GetFA_AssetTakeStock();
            dtFA_AssetTakeStock.TableName = "FA_AssetTakeStock";
            this.dataGrid1.DataSource = dtFA_AssetTakeStock;
            // The designer leaves the grid undocked. It fills the panel only once data is bound.
            dataGrid1.Dock = DockStyle.Fill;
            // Shows the row count, e.g. three rows gives 总共3条记录.
            this.lblInfo.Text = "总共" + this.dtFA_AssetTakeStock.Rows.Count.ToString() + "条记录";

        }

        /**/
        /// <summary>
        /// 表格设置
        /// </summary> 
        private void SetDGStyle()
        {
            DataGridTableStyle dts = new DataGridTableStyle();
            dts.MappingName = "FA_AssetTakeStock";

            DataGridColumnStyle textcol = new DataGridTextBoxColumn();
            textcol.MappingName = "InAssetTakeStockID";
            textcol.HeaderText = "系统编号";
            // Width 0 hides the internal ID but keeps it as grid column 0, which Delete and View
            // read as the key. Reordering these columns changes the indexes those methods use.
            textcol.Width = 0;
            dts.GridColumnStyles.Add(textcol);


            textcol = new DataGridTextBoxColumn();
            textcol.MappingName = "AssetTakeStockID";
            textcol.HeaderText = "盘点单号";
            textcol.Width = 100;
            dts.GridColumnStyles.Add(textcol);
            textcol = new DataGridTextBoxColumn();
            textcol.MappingName = "AssetTakeStockName";
            textcol.HeaderText = "任务名称";
            textcol.Width = 100;
            dts.GridColumnStyles.Add(textcol);
            textcol = new DataGridTextBoxColumn();
            textcol.MappingName = "TakeStockType";
            textcol.HeaderText = "盘点类型";
            textcol.Width = 100;
            dts.GridColumnStyles.Add(textcol);
            textcol = new DataGridTextBoxColumn();
            textcol.MappingName = "TakeStockDate";
            textcol.HeaderText = "开单日期";
            textcol.Width = 100;
            dts.GridColumnStyles.Add(textcol);
            textcol = new DataGridTextBoxColumn();
            textcol.MappingName = "EndBuyDate";
            textcol.HeaderText = "资产截至日期";
            textcol.Width = 100;
            dts.GridColumnStyles.Add(textcol);
            textcol = new DataGridTextBoxColumn();
            textcol.MappingName = "EndTakeStockDate";
            textcol.HeaderText = "盘点截至日期";
            textcol.Width = 100;
            dts.GridColumnStyles.Add(textcol);
            textcol = new DataGridTextBoxColumn();
            textcol.MappingName = "RatifyState";
            textcol.HeaderText = "审核状态";
            textcol.Width = 100;
            dts.GridColumnStyles.Add(textcol);
            dataGrid1.TableStyles.Add(dts);
        }
        #endregion

        /**/
        /// <summary>
        /// 新增操作
        /// </summary> 
        public override void New()
        {
            base.New();
            try
            {
                frmFA_AssetTakeStockView f = new frmFA_AssetTakeStockView();
                f.Text = this.Text;
                f.Init();
                // On OK, the view form's InBillID, BillID and AssetTakeStockBillName are carried
                // into the barcode form opened next.
                DialogResult d = f.ShowDialog();
                if (d == DialogResult.OK)
                {
                    if (IsCanCQ(f.InBillID))
                    {
                        frmFA_AssetTakeStockBarcode frmFA_AssetTakeStockBarcode = new frmFA_AssetTakeStockBarcode();
                        frmFA_AssetTakeStockBarcode.InAssetTakeStockID = f.InBillID;
                        frmFA_AssetTakeStockBarcode.AssetTakeStockID = f.BillID;
                        frmFA_AssetTakeStockBarcode.AssetTakeStockName = f.AssetTakeStockBillName;
                        frmFA_AssetTakeStockBarcode.Text = this.Text;
                        // A bill opened from here gets this fixed ratify text instead of a value
                        // read from the grid.
                        frmFA_AssetTakeStockBarcode.RatifyInfo = "未申请审核";
                        frmFA_AssetTakeStockBarcode.Init();

                        // Reloads the list when the barcode form closes, so the bill shows up once
                        // the user leaves that form.
                        frmFA_AssetTakeStockBarcode.Closing += new System.ComponentModel.CancelEventHandler(_frmFA_AssetTakeStockBarCode_Closing);
                        frmFA_AssetTakeStockBarcode.ShowDialog();
                    }
                }
                else
                {
                   // On cancel the list reloads at once. The OK path reloads only through the
                   // Closing handler, and not at all when IsCanCQ refuses.
                   LoadDataSource();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialogs or from loading is only shown as a message, and
                // nothing is retried.
                MessageBox.Show(ex.Message);
            }


        }
        private void _frmFA_AssetTakeStockBarCode_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LoadDataSource();
        }
        #region IsCanCQ 判断是否可以打开单据
        /**/
        /// <summary>
        /// 判断是否可以打开单据
        /// </summary>
        /// <param name="inAssetTakeStockID">系统编码</param>
        /// <returns>True可以，False不可以</returns>
        public bool IsCanCQ(int inAssetTakeStockID)
        {
            bool f = true;
            // Outside the wireless mode no server check is made, so the bill is always allowed.
            if (SysParameter.CommunicationWay.Equals("无线"))
            {
                int j = PDAUpDown.PDA_GetBillRatifyState("FA_AssetTakeStock", inAssetTakeStockID);

                // A ratify state of 0 is treated as a deleted bill: the user is told and false is
                // returned. Any other value allows opening.
                if (j == 0)
                {
                    MessageBox.Show("单据已被删除不能打开!", "提示");
                    f = false;
                }
            }
            return f;
        }
        #endregion
        /// <summary>
        /// 删除操作
        /// </summary>
        public override void Delete()
        {
            base.Delete();
            // On an empty list nothing happens, and the confirm dialog is skipped as well.
            if (this.dtFA_AssetTakeStock.Rows.Count > 0)
            {
                if (MessageBox.Show("确认要删除选中的记录吗?", "提示", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    return;
                // The key comes from hidden column 0 of the current grid row, not from the cached
                // table, so it relies on the grid order matching the column styles.
                int iinAssetTakeStockID = QConvert.ToInt32(dataGrid1[dataGrid1.CurrentCell.RowNumber, 0]);
                int i = FA_AssetTakeStock.DeleteAssetTakeStock(iinAssetTakeStockID);
                // A positive return counts as success, and only success reloads the list.
                if (i > 0)
                {
                    MessageBox.Show("删除成功!", "提示");
                    LoadDataSource();
                }
                else
                {
                    MessageBox.Show("删除失败!", "提示");
                }


            }
        }
        /**/
        /// <summary>
        /// 删除操作
        /// </summary> 
        public override void DeleteAll()
        {
            base.DeleteAll();
            if (this.dtFA_AssetTakeStock.Rows.Count > 0)
            {
                if (MessageBox.Show("确认要删除全部的记录吗?", "提示", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    return;
                int i = 0;
                // Deletes each cached row by its InAssetTakeStockID and adds up the results.
                // Success is reported when the sum is positive, e.g. results 1, 0, 1 give 2 and
                // 删除成功.
                foreach (DataRow dr in dtFA_AssetTakeStock.Rows)
                {
                    i = i + FA_AssetTakeStock.DeleteAssetTakeStock(QConvert.ToInt32(dr["InAssetTakeStockID"]));
                }

                if (i > 0)
                {
                    MessageBox.Show("删除成功!", "提示");
                    LoadDataSource();
                }
                else
                {
                    MessageBox.Show("删除失败!", "提示");
                }
            }
        }
        /**/
        /// <summary>
        /// 查看操作
        /// </summary> 
        public override void View()
        {
            base.View();
            if (this.dtFA_AssetTakeStock.Rows.Count > 0)
            {
                // Columns 0, 1, 2 and 7 of the current row give the internal ID, bill number, task
                // name and ratify state, in the order laid out in SetDGStyle.
                int inAssetTakeStockID = QConvert.ToInt32(dataGrid1[dataGrid1.CurrentCell.RowNumber, 0]);
                string assetTakeStockID = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, 1]);
                string AssetTakeStockName = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, 2]);
                string info = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, 7]);
                if (IsCanCQ(inAssetTakeStockID))
                {
                    frmFA_AssetTakeStockBarcode frmFA_AssetTakeStockBarcode = new frmFA_AssetTakeStockBarcode();
                    frmFA_AssetTakeStockBarcode.InAssetTakeStockID = inAssetTakeStockID;
                    frmFA_AssetTakeStockBarcode.AssetTakeStockID = assetTakeStockID;
                    frmFA_AssetTakeStockBarcode.AssetTakeStockName = AssetTakeStockName;
                    frmFA_AssetTakeStockBarcode.RatifyInfo = info;
                    frmFA_AssetTakeStockBarcode.Init();
                    // Reloads the list on close, as in New, through a separate handler that does
                    // the same thing.
                    frmFA_AssetTakeStockBarcode.Closing += new System.ComponentModel.CancelEventHandler(_frmFA_AssetTakeStockBarcode_Closing);
                    frmFA_AssetTakeStockBarcode.ShowDialog();
                }


            }
        }
        private void _frmFA_AssetTakeStockBarcode_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LoadDataSource();
        }


    }
}
