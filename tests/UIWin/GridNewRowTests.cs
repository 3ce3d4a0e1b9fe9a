using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// A bill's line grid with its new-entry row on (AllowUserToAddRows, the designers' default), bound through a BindingSource:
    /// lines the screens add to the table from code (copy dialogs, bills made from other bills) and a click into the new-entry row
    /// show as grid rows one for one, and the grid rows the screens' save checks walk are the table's lines followed by the one
    /// new-entry row.
    /// </summary>
    public class GridNewRowTests
    {
        [Fact]
        public void LinesAddedFromCodeAreTheGridRowsTheSaveCheckWalks()
        {
            DataTable lines = new DataTable("CG_PurchaseOrderDtl");
            lines.Columns.Add("SysNo", typeof(int));
            lines.Columns.Add("InGoodsID", typeof(int));
            lines.Columns.Add("Quantity", typeof(decimal)).DefaultValue = 1m;
            var bs = new BindingSource { DataSource = lines };
            var grid = new XFDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true, DataSource = bs };
            var form = new Form();
            form.Controls.Add(grid);
            try
            {
                form.Show();
                Application.DoEvents();
                lines.Rows.Add(1, 701, 7m);
                Application.DoEvents();
                lines.Rows.Add(2, 702, 3m);
                Application.DoEvents();
                // a click into the new-entry row starts one line (left without goods here)
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["InGoodsID"];
                Application.DoEvents();
                // the save's start in the bill screens: end the line edit, drop lines without goods, then walk the grid rows
                bs.EndEdit();
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                SetDataGridViewColumn.RemoveDataGridViewNullRow(grid, "InGoodsID");
                Application.DoEvents();

                Assert.Equal(new[] { 701, 702 }, lines.Rows.Cast<DataRow>().Select(r => (int)r["InGoodsID"]));
                Assert.Equal(3, grid.Rows.Count);
                Assert.True(grid.Rows[2].IsNewRow);
                Assert.Equal(new[] { 7m, 3m }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToDecimal(r.Cells["Quantity"].Value)));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ColumnSettingsMadeBeforeTheGridIsShownStay()
        {
            // the screens' Init: bind the result, then caption, hide, format and order its generated columns, all before the
            // grid's window exists
            DataTable result = new DataTable();
            result.Columns.Add("InGoodsID", typeof(int));
            result.Columns.Add("GoodsName", typeof(string));
            result.Columns.Add("Quantity", typeof(decimal));
            result.Rows.Add(701, "螺丝", 2.5m);
            var grid = new XFDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
            var form = new Form();
            form.Controls.Add(grid);
            grid.DataSource = result;
            grid.Columns["InGoodsID"].Visible = false;
            grid.Columns["GoodsName"].HeaderText = "货品名称";
            grid.Columns["Quantity"].HeaderText = "数量";
            grid.Columns["Quantity"].DefaultCellStyle.Format = "N2";
            grid.Columns["Quantity"].DisplayIndex = 0;
            string order = DisplayOrder(grid);
            try
            {
                form.Show();
                Application.DoEvents();

                Assert.False(grid.Columns["InGoodsID"].Visible);
                Assert.Equal("货品名称", grid.Columns["GoodsName"].HeaderText);
                Assert.Equal(order, DisplayOrder(grid));
                Assert.Equal("2.50", grid.Rows[0].Cells["Quantity"].FormattedValue);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void DropDownColumnShowsTheNameAndTakesThePickedItemsId()
        {
            // 资产卡片's 附资产 grid: the screen replaces the id column by a plain drop-down column over the asset types
            DataTable types = new DataTable("FA_AssetType");
            types.Columns.Add("InAssetTypeID", typeof(int));
            types.Columns.Add("AssetTypeName", typeof(string));
            types.Rows.Add(1, "办公设备");
            types.Rows.Add(2, "电子设备");
            DataTable cards = new DataTable("FA_AssetInfo");
            cards.Columns.Add("AssetInfoName", typeof(string));
            cards.Columns.Add("InAssetTypeID", typeof(int));
            cards.Rows.Add("KB", 2);
            var grid = new XFDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
            var form = new Form();
            form.Controls.Add(grid);
            grid.DataSource = cards.DefaultView;
            grid.Columns.Remove("InAssetTypeID");
            var column = new DataGridViewComboBoxColumn { DataSource = types, DataPropertyName = "InAssetTypeID", DisplayMember = "AssetTypeName", ValueMember = "InAssetTypeID" };
            grid.Columns.Insert(1, column);
            try
            {
                form.Show();
                Application.DoEvents();
                DataGridViewCell cell = grid.Rows[0].Cells[column.Index];

                Assert.Equal("电子设备", cell.FormattedValue);
                Assert.Equal(1, cell.ParseFormattedValue("办公设备", cell.InheritedStyle, null, null));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void FieldsTheLoadAddsToTheTableComeAfterTheScreensColumns()
        {
            // 资产卡片: its grid is bound and laid out at Init; the card's load brings fields the designer's table lacks (seq, 标志)
            DataTable cards = new DataTable("FA_AssetInfo");
            cards.Columns.Add("AssetInfoName", typeof(string));
            cards.Columns.Add("AssetBarCode", typeof(string));
            var grid = new XFDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
            var form = new Form();
            form.Controls.Add(grid);
            grid.DataSource = cards.DefaultView;
            grid.Columns["AssetBarCode"].DisplayIndex = 0;
            string order = DisplayOrder(grid);
            cards.Columns.Add("seq", typeof(int));
            cards.Rows.Add("KB", "ZC0002", 1);
            try
            {
                form.Show();
                Application.DoEvents();

                Assert.Equal(order + ",seq", DisplayOrder(grid));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void MovingToALineCellAlreadyInViewKeepsTheGridWhereItIs()
        {
            // a bill's lines as the screens lay them out: ids hidden between the goods column (frozen, first) and the shown ones
            DataTable lines = new DataTable("CG_PurchaseOrderDtl");
            foreach (string name in new[] { "SysNo", "GoodsName", "InGoodsID", "GoodsID", "Spec", "InUnitID", "UnitName", "Price", "Quantity", "Remark" })
                lines.Columns.Add(name, typeof(string));
            lines.Rows.Add("1", "螺丝", "701", "G0001");
            var grid = new XFDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, DataSource = new BindingSource { DataSource = lines } };
            var form = new Form { ClientSize = new System.Drawing.Size(41 + 5 * 100 + 50, 200) };
            form.Controls.Add(grid);
            try
            {
                form.Show();
                Application.DoEvents();
                foreach (string name in new[] { "SysNo", "InGoodsID", "InUnitID" }) grid.Columns[name].Visible = false;
                grid.Columns["GoodsName"].Frozen = true;
                grid.Columns["GoodsName"].DisplayIndex = 0;
                Application.DoEvents();
                // 货品名称 货品编号 规格 单位 单价 are in view: moving (as Tab does) to 单位 scrolls nothing
                grid.CurrentCell = grid.Rows[0].Cells["Spec"];
                grid.CurrentCell = grid.Rows[0].Cells["UnitName"];
                Application.DoEvents();

                Assert.Equal(0, grid.HorizontalScrollingOffset);
                Assert.True(grid.GetCellDisplayRectangle(grid.Columns["GoodsName"].Index, 0, false).Width > 0);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void DateCellPassedThroughEmptyStaysEmpty()
        {
            // 资产领用单: 计划退还日期 typed, then Tab through 实际退还日期 and save
            DataTable lines = new DataTable("FA_AssetUseDtl");
            lines.Columns.Add("PlanReturnDate", typeof(DateTime));
            lines.Columns.Add("DoReturnDate", typeof(DateTime));
            lines.Rows.Add(new DateTime(2026, 12, 31), DBNull.Value);
            var grid = new XFDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, DataSource = new BindingSource { DataSource = lines } };
            var form = new Form();
            form.Controls.Add(grid);
            try
            {
                form.Show();
                Application.DoEvents();
                grid.CurrentCell = grid.Rows[0].Cells["DoReturnDate"];
                grid.BeginEdit(true);
                Application.DoEvents();
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                grid.EndEdit();
                grid.BindingContext[grid.DataSource].EndCurrentEdit();

                Assert.Equal(DBNull.Value, lines.Rows[0]["DoReturnDate"]);
                Assert.Equal(new DateTime(2026, 12, 31), lines.Rows[0]["PlanReturnDate"]);
            }
            finally
            {
                form.Dispose();
            }
        }

        static string DisplayOrder(DataGridView grid)
        {
            return string.Join(",", grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name));
        }
    }
}
