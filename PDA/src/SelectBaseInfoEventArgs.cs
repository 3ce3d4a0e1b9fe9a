/*
 * Holds what was picked: a table name, a bill's integer id and name, a contact's id and name, the
 * phone, mobile and fax numbers, and two SQL strings.
 */
namespace PDA
{
    /// <summary>
    /// 选择往来单位参数类
    /// </summary>
    public class SelectBaseInfoEventArgs
    {
        public string TableName { get; set; }

        public int InBillID { get; set; }

        public string BillName { get; set; }

        public int InContactorID { get; set; }

        public string Contacter { get; set; }

        public string Phone { get; set; }

        public string Mobile { get; set; }

        public string Fax { get; set; }

        /// <summary>
        /// MainSql and SubSql are plain strings of SQL text; this class does not check or escape
        /// them.
        /// </summary>
        public string MainSql { get; set; }

        public string SubSql { get; set; }
    }
}
