using System;
using System.Windows.Forms;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 表格列集合: looks columns up by name ignoring case, as .NET's DataGridViewColumnCollection does
    /// (Mono's compares case-sensitively, so Columns["length"] misses a column "Length" that a data set
    /// named otherwise than the screen's code).
    /// </summary>
    public class XFDataGridViewColumnCollection : DataGridViewColumnCollection
    {
        public XFDataGridViewColumnCollection(DataGridView dataGridView) : base(dataGridView)
        {
        }

        public new DataGridViewColumn this[int index]
        {
            get { return base[index]; }
        }

        public new DataGridViewColumn this[string columnName]
        {
            get
            {
                DataGridViewColumn exact = base[columnName];
                if (exact != null || columnName == null) return exact;
                foreach (DataGridViewColumn column in this)
                    if (string.Equals(column.Name, columnName, StringComparison.OrdinalIgnoreCase)) return column;
                return null;
            }
        }

        public new bool Contains(string columnName)
        {
            return this[columnName] != null;
        }
    }
}
