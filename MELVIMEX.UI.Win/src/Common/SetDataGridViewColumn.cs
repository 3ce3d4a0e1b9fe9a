/*
 * Helpers that apply the common column conventions to DataGridViews and work on the table behind a
 * grid. Number columns are right-aligned with an N format whose decimals come from SysParameter;
 * Price and Money columns use the money setting. Read-only columns get a grey back colour.
 * GetTable finds the DataTable behind a grid's binding, and the placeholder-row helpers delete
 * rows through it. DisplayComboBoxCell maps picks and shown text through the item table itself.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.SolveZa;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 表格列的统一设置: number/date formats, read-only colouring, empty placeholder rows.
    /// </summary>
    public static class SetDataGridViewColumn
    {
        /// <summary>只读单元格的底色</summary>
        public static readonly Color ReadOnlyBackColor = Color.FromArgb(236, 236, 236);

        /// <summary>
        /// Case-insensitive substring test, so UnitPrice, taxmoney and MONEYTOTAL all match.
        /// </summary>
        private static bool IsMoneyColumn(string name)
        {
            return name.IndexOf("Price", StringComparison.OrdinalIgnoreCase) >= 0 || name.IndexOf("Money", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static bool IsNumeric(Type t)
        {
            // Integer types are not included, so int columns keep the grid's default format and
            // alignment.
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float);
        }

        /// <summary>默认列格式: numbers right-aligned with the system decimals, dates as yyyy-MM-dd</summary>
        public static void SetCustomDefColumn(this DataGridView dgv)
        {
            if (dgv == null) return;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                Type t = col.ValueType;
                // Columns without a value type are left alone.
                if (t == null) continue;
                if (IsNumeric(t))
                {
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // The format is N plus a decimal count. For example, a money setting of 2
                    // gives N2, which shows 1234.5 as 1,234.50 in the current culture's
                    // separators.
                    col.DefaultCellStyle.Format = "N" + (IsMoneyColumn(col.DataPropertyName) ? SysParameter.FormatNumberMoney : SysParameter.FormatNumber);
                }
                else if (t == typeof(DateTime))
                {
                    col.DefaultCellStyle.Format = "yyyy-MM-dd";
                }
            }
        }

        /// <summary>默认列格式(对象名仅用于区分调用者)</summary>
        public static void SetCustomDefColumn(this DataGridView dgv, string mainObjectName)
        {
            SetCustomDefColumn(dgv);
        }

        /// <summary>只读列着灰色</summary>
        public static void SetReadOnlyFormat(this DataGridView dgv)
        {
            if (dgv == null) return;
            foreach (DataGridViewColumn col in dgv.Columns)
                col.DefaultCellStyle.BackColor = (col.ReadOnly || dgv.ReadOnly) ? ReadOnlyBackColor : dgv.DefaultCellStyle.BackColor;
        }

        /// <summary>资产表格的只读格式</summary>
        public static void SetReadOnlyAssetFormat(DataGridView dgv)
        {
            SetReadOnlyFormat(dgv);
        }

        /// <summary>可编辑列白底, 只读列灰底</summary>
        public static void SetDGVColumnBackColor(DataGridView dgv)
        {
            SetReadOnlyFormat(dgv);
        }

        /// <summary>价格、金额列的格式</summary>
        public static void SetPriceMoneyDisply(this DataGridView dgv, string functionName, UCBillQtyMoney ucBillQtyMoney)
        {
            if (dgv == null) return;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                // Falls back to the column name when DataPropertyName is null, so unbound price
                // and money columns are formatted too.
                if (!IsMoneyColumn(col.DataPropertyName ?? col.Name)) continue;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            }
        }

        public static void SetPriceMoneyDisply(this DataGridView dgv, string functionName)
        {
            SetPriceMoneyDisply(dgv, functionName, null);
        }

        /// <summary>货品资料列表的价格格式</summary>
        public static void SetBaseGoodsPriceMoneyDisply(DataGridView dgv)
        {
            SetPriceMoneyDisply(dgv, "Base_GoodsList", null);
        }

        /// <summary>列表中数量列的格式</summary>
        public static void SetListQuantityFormat(this DataGridView dgv)
        {
            if (dgv == null) return;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                // Matches any data property containing Quantity in any case, such as Quantity or
                // SQuantity. It uses the general number decimals, not the money ones.
                if ((col.DataPropertyName ?? "").IndexOf("Quantity", StringComparison.OrdinalIgnoreCase) < 0) continue;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
            }
        }

        /// <summary>浏览(OPEN)时不能删除行, 新建、修改时可以</summary>
        public static void SetDgvAllowUserToDeleteRows(DataGridView dgv, string operationType)
        {
            if (dgv == null) return;
            // The comparison is exact and case-sensitive: only "OPEN" blocks deleting, while
            // "open" or any other operation allows it.
            dgv.AllowUserToDeleteRows = operationType != "OPEN";
        }

        /// <summary>删除键列为空或0的占位行</summary>
        public static void RemoveDataGridViewNullRow(DataGridView dgv, string keyColumnName)
        {
            DataTable dt = GetTable(dgv);
            if (dt == null || !dt.Columns.Contains(keyColumnName)) return;
            // Walks backwards and skips rows already marked deleted. Reading a field of a deleted
            // row throws, and Delete on a newly added row removes it from the collection, which
            // would shift the later indices in a forward loop.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                // Rows whose key converts to 0 are treated as empty placeholder lines.
                if (QConvert.ToInt32(row[keyColumnName]) == 0) row.Delete();
            }
        }

        /// <summary>删除条码列为空的占位行</summary>
        public static void RemoveDataGridViewNullRowBarCode(DataGridView dgv, string barCodeColumnName)
        {
            DataTable dt = GetTable(dgv);
            if (dt == null || !dt.Columns.Contains(barCodeColumnName)) return;
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                // Whitespace-only barcodes count as empty, so "  " is removed just like "".
                if (QConvert.ToString(row[barCodeColumnName]).Trim() == "") row.Delete();
            }
        }

        /// <summary>表格绑定的表(DataTable, DataView 或 BindingSource)</summary>
        public static DataTable GetTable(DataGridView dgv)
        {
            if (dgv == null) return null;
            object source = dgv.DataSource;
            BindingSource bs = source as BindingSource;
            if (bs != null)
            {
                // A BindingSource whose list is a DataView gives that view's table directly.
                // Otherwise its own DataSource is checked below.
                if (bs.List is DataView) return ((DataView)bs.List).Table;
                source = bs.DataSource;
            }
            if (source is DataTable) return (DataTable)source;
            if (source is DataView) return ((DataView)source).Table;
            DataSet ds = source as DataSet;
            // A DataSet binding needs the grid's DataMember to name one of its tables. Any other
            // source yields null.
            if (ds != null && !string.IsNullOrEmpty(dgv.DataMember) && ds.Tables.Contains(dgv.DataMember)) return ds.Tables[dgv.DataMember];
            return null;
        }

        /// <summary>选中行的货品内码表(InGoodsID), for the goods filter of the reports</summary>
        public static DataTable GetDGVSelectedRowGoodsIDToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable("Goods");
            dt.Columns.Add("InGoodsID", typeof(int));
            if (dgv == null) return dt;
            // Accepts either InGoodsID or the 货品INID column. A grid with neither gives an empty
            // table that has just the column.
            string col = dgv.Columns.Contains("InGoodsID") ? "InGoodsID" : (dgv.Columns.Contains("货品INID") ? "货品INID" : null);
            if (col == null) return dt;
            foreach (DataGridViewRow row in dgv.SelectedRows)
            {
                int id = QConvert.ToInt32(row.Cells[col].Value);
                // Ids of 0 are dropped and duplicates are added once. For example, selected rows
                // for goods 5, 5 and 8 yield two rows, 5 and 8.
                if (id != 0 && dt.Select("InGoodsID=" + id).Length == 0) dt.Rows.Add(id);
            }
            return dt;
        }

        /// <summary>选中行某整数键列的值</summary>
        public static System.Collections.Generic.List<int> GetDataGridViewSelectedRowsKeysInt(DataGridView dgv, string keyColumnName)
        {
            System.Collections.Generic.List<int> keys = new System.Collections.Generic.List<int>();
            if (dgv == null || !dgv.Columns.Contains(keyColumnName)) return keys;
            foreach (DataGridViewRow row in dgv.SelectedRows)
                keys.Add(QConvert.ToInt32(row.Cells[keyColumnName].Value));
            return keys;
        }

        /// <summary>把一列换成下拉列(数据来自 dtSource)</summary>
        public static void SetDataGridViewComboBoxColumn(DataGridView dgv, DataTable dtSource, string columnName, string displayMember, string valueMember, string headerText)
        {
            if (dgv == null || !dgv.Columns.Contains(columnName)) return;
            DataGridViewColumn old = dgv.Columns[columnName];
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
            col.CellTemplate = new DisplayComboBoxCell();
            col.Name = columnName;
            // The new column binds to the same data property as the one it replaces, so the stored
            // value is unchanged and only how it is shown and edited differs.
            col.DataPropertyName = old.DataPropertyName;
            col.HeaderText = headerText;
            col.DataSource = dtSource;
            col.DisplayMember = displayMember;
            col.ValueMember = valueMember;
            col.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            int index = old.Index;
            dgv.Columns.Remove(old);
            // Reinserted at the old index so the column keeps its place. Only the settings set
            // above carry over; width and other settings do not.
            dgv.Columns.Insert(index, col);
        }

        /// <summary>
        /// A pick in the box is committed as its item's value and a value shows as its item's text: Mono parses the shown
        /// text as the value's type (工序岗位 "装配岗" as an int), so the pick was refused and the line kept its old value,
        /// and it showed the bare value.
        /// </summary>
        internal class DisplayComboBoxCell : DataGridViewComboBoxCell
        {
            public DisplayComboBoxCell() { }

            /// <summary>下拉列自己的下拉单元格换成本单元格(XFDataGridView)</summary>
            internal DisplayComboBoxCell(DataGridViewComboBoxColumn column)
            {
                DataSource = column.DataSource; DisplayMember = column.DisplayMember; ValueMember = column.ValueMember; DisplayStyle = column.DisplayStyle;
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
            {
                // Only a DataTable item source is searched. The first row whose display text
                // equals the chosen text supplies the stored value, and anything unmatched falls
                // to the base parsing.
                DataTable items = DataSource as DataTable;
                if (items != null && formattedValue != null)
                    foreach (DataRow item in items.Rows)
                        if (Convert.ToString(item[DisplayMember]) == Convert.ToString(formattedValue)) return item[ValueMember];
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter,
                DataGridViewDataErrorContexts context)
            {
                // Null values and non-DataTable sources fall through to the base formatting.
                // Otherwise the first matching item's display text is shown.
                DataTable items = DataSource as DataTable;
                if (items != null && value != null)
                    foreach (DataRow item in items.Rows)
                        // 如 .NET (数据表的查找把键换成列的类型): 文本列的内码 "1" 显示内码为 1 的项
                        if (Equals(item[ValueMember], value) || value is string && Convert.ToString(item[ValueMember]) == (string)value) return Convert.ToString(item[DisplayMember]);
                return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }
        }

        /// <summary>整单终止/取消终止: sets every line's stop flag (IsSStop) to the header's</summary>
        public static void SetDGVBillStopOrCanceStopStateChange(DataTable dtDtl, bool isStop)
        {
            // Tables without an IsSStop column are left unchanged.
            if (dtDtl == null || !dtDtl.Columns.Contains("IsSStop")) return;
            foreach (DataRow row in dtDtl.Rows)
                if (row.RowState != DataRowState.Deleted) row["IsSStop"] = isStop;
        }
    }
}
