/*
 * Shows the goods custom-column rows from Base_CustomDefColumnSetManager in a grid where only the
 * Description caption can be edited, and writes back only the edited rows when OK is pressed. The
 * table is loaded in the Load event, so the grid stays empty until the form is shown. btnOK_Click
 * then reads the same dtColumns table and uses RowState to find the edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    /// <summary>
    /// 商品自定义项名设置: lists the Base_Goods rows of Base_CustomDefColumnSet (column, caption);
    /// 确定 saves each changed caption through Base_CustomDefColumnSetManager.
    /// </summary>
    public class Base_GoodsCustomDefColumnSet : Form
    {
        private DataGridView dgvColumns;
        private Button btnOK;
        private Button btnCancel;
        private DataTable dtColumns;

        public Base_GoodsCustomDefColumnSet()
        {
            this.Text = "商品自定义项名设置";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.Size = new System.Drawing.Size(420, 420);

            dgvColumns = new DataGridView();
            dgvColumns.Name = "dgvColumns";
            dgvColumns.Dock = DockStyle.Fill;
            dgvColumns.AllowUserToAddRows = false;
            dgvColumns.AllowUserToDeleteRows = false;
            dgvColumns.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            Panel pnlButtons = new Panel();
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Height = 34;
            btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = "确定";
            btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOK.Location = new System.Drawing.Point(240, 5);
            btnCancel = new Button();
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "取消";
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.Location = new System.Drawing.Point(325, 5);
            pnlButtons.Controls.Add(btnOK);
            pnlButtons.Controls.Add(btnCancel);

            // The grid is added before the bottom panel. Docking lays out the later-added control
            // first, so the panel takes the bottom edge and the grid fills the rest.
            this.Controls.Add(dgvColumns);
            this.Controls.Add(pnlButtons);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;

            btnOK.Click += new EventHandler(btnOK_Click);
            // Cancel closes without saving, and the edits remain only in dtColumns.
            btnCancel.Click += delegate { this.DialogResult = DialogResult.Cancel; this.Close(); };
            this.Load += new EventHandler(Base_GoodsCustomDefColumnSet_Load);
        }

        private void Base_GoodsCustomDefColumnSet_Load(object sender, EventArgs e)
        {
            Base_CustomDefColumnSetManager manager = new Base_CustomDefColumnSetManager();
            dtColumns = manager.LoadGoodsCustomDefColumnSetData();
            dgvColumns.DataSource = dtColumns;
            foreach (DataGridViewColumn col in dgvColumns.Columns)
            {
                // Every column except ColumnName and Description is hidden, and only Description
                // can be edited.
                col.Visible = col.DataPropertyName == "ColumnName" || col.DataPropertyName == "Description";
                col.ReadOnly = col.DataPropertyName != "Description";
            }
            // Headers are renamed only when the column exists, so a table without one of these
            // columns still loads.
            if (dgvColumns.Columns.Contains("ColumnName")) dgvColumns.Columns["ColumnName"].HeaderText = "自定义项";
            if (dgvColumns.Columns.Contains("Description")) dgvColumns.Columns["Description"].HeaderText = "项名";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both calls commit an edit that is still in progress, in the grid and in the bound
            // row, so a caption typed without leaving the cell still counts as Modified.
            dgvColumns.EndEdit();
            BindingContext[dtColumns].EndCurrentEdit();
            Base_CustomDefColumnSetManager manager = new Base_CustomDefColumnSetManager();
            foreach (DataRow row in dtColumns.Rows)
            {
                // Only rows whose RowState is Modified are saved, with one manager call per row
                // carrying the column name and its new caption.
                if (row.RowState != DataRowState.Modified) continue;
                manager.SaveGoodsCustomDefColumnSetData(QConvert.ToString(row["ColumnName"]), QConvert.ToString(row["Description"]));
            }
            // AcceptChanges runs after the loop, so a save that throws leaves the rows Modified
            // and the form open.
            dtColumns.AcceptChanges();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
