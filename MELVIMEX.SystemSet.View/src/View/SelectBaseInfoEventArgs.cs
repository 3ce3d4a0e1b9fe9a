/*
 * Carries one selection's details as plain read/write properties: a table name, a bill's id and
 * name, a contact's id and name with phone and mobile numbers, and two SQL strings. Nothing is
 * validated or derived, so strings stay null and ids stay 0 until a caller sets them.
 */
namespace MELVIMEX.SystemSet.View.View
{
    public class SelectBaseInfoEventArgs
    {
        public SelectBaseInfoEventArgs()
        { }
        private string _TableName;
        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }
        private int _InBillID;
        public int InBillID
        {
            get { return _InBillID; }
            set { _InBillID = value; }
        }
        private string _BillName;
        public string BillName
        {
            get { return _BillName; }
            set { _BillName = value; }
        }
        private int _InContactorID;
        public int InContactorID
        {
            get { return _InContactorID; }
            set { _InContactorID = value; }
        }
        private string _Contacter;
        public string Contacter
        {
            get { return _Contacter; }
            set { _Contacter = value; }
        }
        private string _Phone;
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }
        private string _Mobile;
        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }
        /// <summary>
        /// Holds SQL text exactly as assigned, next to SubSql; nothing here checks or combines the
        /// two.
        /// </summary>
        private string _MainSql;
        public string MainSql
        {
            get { return _MainSql; }
            set { _MainSql = value; }
        }
        private string _SubSql;
        public string SubSql
        {
            get { return _SubSql; }
            set { _SubSql = value; }
        }
    }
}
